/*
 * Sends one typed text to a list of phone numbers through the SMS gateway and logs what was sent.
 * The click handler reads the [Sms] keys from Settings.ini and builds a single request body from
 * the resources sms1, smsmesaj (once per number) and sms2. It posts that body once, reports the
 * gateway's answer, and then writes ModuleClass.smsdata to SMSLOG through SmsLogkaydet.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace MustahsilOdeme
{
    /// <summary>
    /// Sends one text to the phone numbers written one a line, as one bulk request to the SMS
    /// gateway, and logs the messages like the payment SMS.
    /// </summary>
    public partial class genelsmsform : XtraForm
    {
        // The gateway's error codes, as the payment SMS reports them.
        static readonly Dictionary<string, string> hatalar = new Dictionary<string, string>
        {
            { "20", "20: Post edilen xml eksik veya hatalı." },
            { "21", "21: Kullanılan originatöre sahip değilsiniz" },
            { "22", "22: Kontörünüz yetersiz" },
            { "23", "23: Kullanıcı adı ya da parolanız hatalı." },
            { "24", "24: Şu anda size ait başka bir işlem aktif." },
            { "25", "25: SMSC Stopped(Bu hatayı alırsanız, işlemi 1 - 2 dk sonra tekrar deneyin)" },
            { "30", "30: Hesap Aktivasyonu sağlanmamış" }
        };

        public genelsmsform()
        {
            InitializeComponent();
        }

        private void gonderbutton_Click(object sender, EventArgs e)
        {
            IniFile MyIni = new IniFile(Path.GetDirectoryName(Application.ExecutablePath) + "\\Settings.ini");
            string sms_user = MyIni.Read("Sms", "sms_user");
            string sms_parola = MyIni.Read("Sms", "sms_parola");
            string sms_baslik = MyIni.Read("Sms", "sms_baslik");
            string sms_url = MyIni.Read("Sms", "sms_url");
            // sms_url may be empty; the fixed gateway address below is used then.
            if (sms_user.Equals("") || sms_parola.Equals("") || sms_baslik.Equals(""))
            {
                MessageBox.Show("Sms Ayarları Bulunamadı.");
                return;
            }
            // Splitting on both \r and \n leaves empty pieces; for example, "a\r\nb" gives "a",
            // "", "b". Trimming and filtering drop these pieces and any blank lines, giving "a",
            // "b".
            string[] numaralar = numaratex.Text.Split('\r', '\n').Select(s => s.Trim()).Where(s => s != "").ToArray();
            if (mesajtex.Text.Trim().Equals(""))
            {
                MessageBox.Show("Mesaj Giriniz.");
                return;
            }
            if (numaralar.Length == 0)
            {
                MessageBox.Show("Telefon Numarası Giriniz.");
                return;
            }

            // smsdata is shared, and clearing it first keeps rows from an earlier sending out of
            // this log.
            ModuleClass.smsdata.Rows.Clear();
            string mesaj = Properties.Resources.ResourceManager.GetString("sms1").Replace("#baslik#", sms_baslik).Replace("#kullanıcı#", sms_user).Replace("#parola#", sms_parola);
            foreach (string numara in numaralar)
            {
                // Each number adds its own block with the same text. #mesaj# and #telnumara# are
                // replaced in that block only, after sms1's markers were filled once.
                mesaj = mesaj + Properties.Resources.ResourceManager.GetString("smsmesaj").Replace("#mesaj#", mesajtex.Text).Replace("#telnumara#", numara);
                DataRow row = ModuleClass.smsdata.NewRow();
                row["TEL"] = numara;
                // ADI is not set in these rows, so SmsLogkaydet writes it as empty text. Line
                // breaks become spaces in the logged copy only.
                row["SMS"] = mesajtex.Text.Replace(Environment.NewLine, " ");
                ModuleClass.smsdata.Rows.Add(row);
            }
            mesaj = mesaj + Properties.Resources.ResourceManager.GetString("sms2");

            string response = "";
            string hata = "";
            using (WebClient client = new WebClient())
            {
                client.Headers.Add("Content-Type", "text/xml; charset=UTF-8");
                try
                {
                    // UploadData sends these bytes unchanged, so encoding the body as UTF-8
                    // matches the charset in the header.
                    response = Encoding.UTF8.GetString(client.UploadData(sms_url.Equals("") ? "https://smsgw.mutlucell.com/smsgw-ws/sndblkex" : sms_url, "POST", Encoding.UTF8.GetBytes(mesaj)));
                }
                catch (WebException ee)
                {
                    // Only a WebException is caught; response stays "" then.
                    hata = ee.Message;
                }
            }
            // A reply starting with $ counts as success; any other reply is looked up as an error
            // code.
            if (response.StartsWith("$"))
            {
                MessageBox.Show("Sms Gönderim Tamamlandı");
            }
            else
            {
                // An unknown code or an empty reply leaves result null, so the exception text is
                // shown instead. That text is "" when the call did not throw, for example on a
                // reply of "99".
                hatalar.TryGetValue(response, out string result);
                MessageBox.Show("Sms Gönderim Hatası: " + Environment.NewLine + (result ?? hata));
            }
            // Runs whether the sending worked or not, so failed attempts are logged too.
            ModuleClass.SmsLogkaydet();
        }
    }
}
