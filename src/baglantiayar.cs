/*
 * Builds one labelled text box per setting at run time and saves the values back when Kaydet is
 * pressed. The constructor reads each Settings.ini key listed in ayarlar, plus the four DIA values
 * of OBVAVOSettings, and Alan stacks a control for each one. kaydetbutton_Click writes the ini
 * keys back through IniFile.Write and copies the four DIA boxes back to OBVAVOSettings.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MustahsilOdeme
{
    /// <summary>
    /// Shows and saves the settings the program reads: Settings.ini's [Sql] and [Sms] keys and
    /// the DIA settings of OBVAVOSettings.
    /// </summary>
    public partial class baglantiayar : XtraForm
    {
        /// <summary>
        /// Settings.ini sits in the folder of the executable.
        /// </summary>
        IniFile MyIni = new IniFile(Path.GetDirectoryName(Application.ExecutablePath) + "\\Settings.ini");

        // Section and key of each Settings.ini field.
        static readonly string[,] ayarlar =
        {
            { "Sql", "server" }, { "Sql", "sa" }, { "Sql", "password" }, { "Sql", "database" },
            { "Sql", "rstdatabase" }, { "Sql", "firma" }, { "Sql", "donem" },
            { "Sms", "sms_user" }, { "Sms", "sms_parola" }, { "Sms", "sms_baslik" }, { "Sms", "sms_url" }
        };

        /// <summary>
        /// Keyed by the ini key name without its section, so key names must stay unique across
        /// sections; Add throws on a duplicate.
        /// </summary>
        Dictionary<string, TextEdit> alanlar = new Dictionary<string, TextEdit>();

        public baglantiayar()
        {
            InitializeComponent();
            for (int i = 0; i < ayarlar.GetLength(0); i++)
            {
                Alan(ayarlar[i, 1], MyIni.Read(ayarlar[i, 0], ayarlar[i, 1]));
            }
            Alan("DiaSunucu", OBVAVOSettings.DiaSunucu);
            Alan("DiaUser", OBVAVOSettings.DiaUser);
            Alan("DiaPassword", OBVAVOSettings.DiaPassword);
            Alan("DiaApikey", OBVAVOSettings.DiaApikey);
        }

        void Alan(string ad, string deger)
        {
            // Rows are 28 pixels apart, starting at y = 12. For example, the fifteenth field
            // (index 14) lands at 12 + 14 * 28 = 404, above the button at y 440.
            int y = 12 + alanlar.Count * 28;
            Controls.Add(new LabelControl { Text = ad + ":", Location = new Point(12, y + 3) });
            TextEdit tex = new TextEdit { Name = ad, Text = deger, Location = new Point(130, y), Size = new Size(300, 22) };
            Controls.Add(tex);
            alanlar.Add(ad, tex);
        }

        private void kaydetbutton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < ayarlar.GetLength(0); i++)
            {
                // Each Write rereads and rewrites the whole file, once per key. A key missing from
                // the file is added to its section, and the section is appended if it is missing
                // too.
                MyIni.Write(ayarlar[i, 0], ayarlar[i, 1], alanlar[ayarlar[i, 1]].Text);
            }
            OBVAVOSettings.DiaSunucu = alanlar["DiaSunucu"].Text;
            OBVAVOSettings.DiaUser = alanlar["DiaUser"].Text;
            OBVAVOSettings.DiaPassword = alanlar["DiaPassword"].Text;
            OBVAVOSettings.DiaApikey = alanlar["DiaApikey"].Text;
            MessageBox.Show("Ayarlar Kaydedildi");
            Close();
        }
    }
}
