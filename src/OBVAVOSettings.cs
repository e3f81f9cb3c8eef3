/*
 * Stores and reads a fixed set of string settings in kbbsettings.ini, a file in the running
 * executable's folder. Each property accessor first calls check(), which builds a new shared
 * IniFile handle and creates an empty file if none exists. It then reads or writes one key under
 * the SETTINGS section. Each key string matches its property name, so changing a key string
 * changes which stored value the property reaches. Every property is static except Deposelect.
 */
using System.IO;
using System.Windows.Forms;

namespace MustahsilOdeme
{
    /// <summary>
    /// The class has no instance state of its own, and every value lives in the file, so settings
    /// persist across runs.
    /// </summary>
    public class OBVAVOSettings
    {
        // Ini.Read ve Ini.Write fonksiyonları ini dosyasını okur ve yazar
        private static IniFile MyIni;
        /// <summary>
        /// Must run before each Read or Write. The path comes from Application.ExecutablePath on
        /// each call, so it points at the executable's folder rather than the current working
        /// directory.
        /// </summary>
        static void check()
        {
            // ini dosyası için değişken
            MyIni = new IniFile(Path.GetDirectoryName(Application.ExecutablePath) + "\\kbbsettings.ini");
            // On a first run, the first get finds an empty file here rather than no file. What
            // Read returns for the missing key is decided by IniFile.
            if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\kbbsettings.ini")) //Ayar dosyamız yoksa oluşturulur
            {
                // File.Create returns an open FileStream. Disposing it at once releases the
                // handle, so later writes to the same path are not blocked by this process.
                File.Create(Path.GetDirectoryName(Application.ExecutablePath) + "\\kbbsettings.ini").Dispose();
            }

        }

        //++++++++++++++++++++++++++++++
        //DIA DOĞRUDAN ENTEGRASYON AYARLARI
        //++++++++++++++++++++++++++++++
        public static string DiaSunucu
        {
            get
            {
                // For example, reading DiaSunucu before anything was saved creates kbbsettings.ini
                // if needed and then asks IniFile for key DiaSunucu in section SETTINGS.
                check();
                return MyIni.Read("SETTINGS", "DiaSunucu");
            }
            set
            {
                check();
                // Each assignment goes straight to IniFile.Write with no in-memory cache, so a
                // later get anywhere in the program reads the value through IniFile again.
                MyIni.Write("SETTINGS", "DiaSunucu", value);

            }
        }
        public static string DiaUser
        {
            get
            {
                check();
                return MyIni.Read("SETTINGS", "DiaUser");
            }
            set
            {
                check();
                MyIni.Write("SETTINGS", "DiaUser", value);
            }
        }
        public static string DiaPassword
        {
            get
            {
                check();
                return MyIni.Read("SETTINGS", "DiaPassword");
            }
            set
            {
                check();
                MyIni.Write("SETTINGS", "DiaPassword", value);
            }
        }
        public static string DiaFirma
        {
            get
            {
                check();
                return MyIni.Read("SETTINGS", "DiaFirma");
            }
            set
            {
                check();
                MyIni.Write("SETTINGS", "DiaFirma", value);
            }
        }
        public static string DiaDonem
        {
            get
            {
                check();
                return MyIni.Read("SETTINGS", "DiaDonem");
            }
            set
            {
                check();
                MyIni.Write("SETTINGS", "DiaDonem", value);
            }
        }
        public static string DiaFirmaNo
        {
            get
            {
                check();
                return MyIni.Read("SETTINGS", "DiaFirmaNo");
            }
            set
            {
                check();
                MyIni.Write("SETTINGS", "DiaFirmaNo", value);
            }
        }
        public static string DiaDonemNo
        {
            get
            {
                check();
                return MyIni.Read("SETTINGS", "DiaDonemNo");
            }
            set
            {
                check();
                MyIni.Write("SETTINGS", "DiaDonemNo", value);
            }
        }
        public static string DiaSube
        {
            get
            {
                check();
                return MyIni.Read("SETTINGS", "DiaSube");
            }
            set
            {
                check();
                MyIni.Write("SETTINGS", "DiaSube", value);
            }
        }
        public static string DiaDepo
        {
            get
            {
                check();
                return MyIni.Read("SETTINGS", "DiaDepo");
            }
            set
            {
                check();
                MyIni.Write("SETTINGS", "DiaDepo", value);
            }
        }
        public static string DiaApikey
        {
            get
            {
                check();
                return MyIni.Read("SETTINGS", "DiaApikey");
            }
            set
            {
                check();
                MyIni.Write("SETTINGS", "DiaApikey", value);
            }
        }

        public static string DiaBirimKod
        {
            get
            {
                check();
                return MyIni.Read("SETTINGS", "DiaBirimKod");
            }
            set
            {
                check();
                MyIni.Write("SETTINGS", "DiaBirimKod", value);
            }
        }
        public static string DiaOdemePlan
        {
            get
            {
                check();
                return MyIni.Read("SETTINGS", "DiaOdemePlan");
            }
            set
            {
                check();
                MyIni.Write("SETTINGS", "DiaOdemePlan", value);
            }
        }
        //++++++++++++++++++++++++++++++
        //DIA DOĞRUDAN ENTEGRASYON AYARLARI BİTTİ
        //++++++++++++++++++++++++++++++

        //SEÇTİĞİM DÖNEM VE ŞUBE BİLGİSİNİ SAKLADIĞIM YER
        public static string Donemselect
        {
            // Donemselect and Subeselect share the SETTINGS section with the Dia keys above, so
            // their key names must stay distinct from those.
            get
            {
                check();
                return MyIni.Read("SETTINGS", "Donemselect");
            }
            set
            {
                check();
                MyIni.Write("SETTINGS", "Donemselect", value);
            }
        }
        public static string Subeselect
        {
            get
            {
                check();
                return MyIni.Read("SETTINGS", "Subeselect");
            }
            set
            {
                check();
                MyIni.Write("SETTINGS", "Subeselect", value);
            }
        }
        /// <summary>
        /// This property is an instance member, unlike the others, so it is reached only through a
        /// OBVAVOSettings object; it still reads and writes the shared static file.
        /// </summary>
        public string Deposelect
        {
            // check() and MyIni are static, so every OBVAVOSettings instance sees the same
            // Deposelect value.
            get
            {
                check();
                return MyIni.Read("SETTINGS", "Deposelect");
            }
            set
            {
                check();
                MyIni.Write("SETTINGS", "Deposelect", value);
            }
        }

      
    }
}
