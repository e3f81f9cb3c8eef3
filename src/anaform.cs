/*
 * Main window of a payment program: it loads members and their invoice totals into a grouped grid,
 * checks each row for missing payment data, and writes one fixed-width bank file per group,
 * logging each written line. anaform_Load copies Settings.ini values into the static SqlClass
 * settings and fills the cooperative and bank pickers. A one-shot timer then connects
 * DiaClass.Class1 after the form appears. yukle joins three sources in order: KOOPERATIF rows give
 * firm and period numbers, DiaClass.Class1 returns the current-account cards and invoices for
 * them, and UYE rows add bank, account and payee data. gridkontrol then fills the hidden ERROR and
 * ERRORVAL columns, which drive row colours, tooltips and which rows the file writers include. All
 * SQL work shares one static SqlClass command, connection and reader, so each query clears its
 * parameters and closes its reader before the next one runs.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;


namespace MustahsilOdeme
{
    public partial class anaform : XtraForm
    {
        public anaform()
        {
            InitializeComponent();
            // Sets the application-wide default skin after the designer layout is built; it
            // affects every DevExpress form that uses the default look and feel.
            UserLookAndFeel.Default.SetSkinStyle("Office 2010 Silver");
        }

        /// <summary>
        /// User name typed when payment files are created; Logkaydet stores it as KULLANICI on
        /// every log row written in that run.
        /// </summary>
        string Inputresult = "";

        /// <summary>
        /// Reader and writer for Settings.ini, created in anaform_Load and created again by the SMS
        /// handler; Odeme_Closed writes through it, so it must exist before the payment-reason
        /// combo closes.
        /// </summary>
        IniFile MyIni;
      
        /// <summary>
        /// Runs once when the form loads. Database settings are copied into SqlClass before
        /// sqlbaglan opens the connection, so the order of these reads matters. If the connection
        /// fails the method returns early: the bank lists stay empty, the cooperative list is not
        /// loaded and the timer that connects DiaClass.Class1 is never started.
        /// </summary>
        private void anaform_Load(object sender, EventArgs e)
        {
            // Settings.ini is looked for beside the executable, not in the working directory.
            MyIni = new IniFile(Path.GetDirectoryName(Application.ExecutablePath) + "\\Settings.ini");

            SqlClass.server = MyIni.Read("Sql", "server");
            SqlClass.sa = MyIni.Read("Sql", "sa");
            SqlClass.password = MyIni.Read("Sql", "password");
            SqlClass.database = MyIni.Read("Sql", "database");
            SqlClass.rstdatabase = MyIni.Read("Sql", "rstdatabase");

            // Restores the payment reason picked last time, which Odeme_Closed saves under
            // Odeme/ack.
            comboBoxEdit1.Text = MyIni.Read("Odeme", "ack");

            // The firm and period read here only label the status bar item; yukle takes its firm
            // and period numbers from KOOPERATIF rows instead.
            string firma = MyIni.Read("Sql", "firma");
            string donem = MyIni.Read("Sql", "donem");
            barStaticItem1.Caption = firma + "  "+ donem;

            // The radio items carry the values "1" to "12" as strings, so the month is stored as
            // text; the Equals checks below compare against those strings, not against numbers.
            radioGroup1.EditValue = Convert.ToString(DateTime.Now.Month);
            // smsdata is a shared static table and its columns are added only here; adding a
            // column name that already exists throws, so this must not run twice on the same
            // table.
            ModuleClass.smsdata.Columns.Add("ID");
            ModuleClass.smsdata.Columns.Add("TARIH");
            ModuleClass.smsdata.Columns.Add("ADI");
            ModuleClass.smsdata.Columns.Add("TEL");
            ModuleClass.smsdata.Columns.Add("SMS");

            // Last day of the chosen month: take the first day, add one month, then subtract one
            // day. For month 2 in a non-leap year, 1 February becomes 1 March, then 28 February.
            DateTime ilktarihi = new DateTime(DateTime.Now.Year, Convert.ToInt32(radioGroup1.EditValue), 1);
            ilktarihi = ilktarihi.AddMonths(1);
            DateTime sontarihi = ilktarihi.AddDays(-1);

            tarih1.DateTime = new DateTime(DateTime.Now.Year, Convert.ToInt32(radioGroup1.EditValue), 1);
            tarih2.DateTime = sontarihi;

            // Pre-fills the payment and tax descriptions with the month's name; the same set of
            // texts is repeated in radioGroup1_SelectedIndexChanged, so both places must change
            // together.
            if (radioGroup1.EditValue.Equals("1"))
            {
               
                acktex.Text = "OCAK AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "OCAK AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("2"))
            {
                
                acktex.Text = "ŞUBAT AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "ŞUBAT AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("3"))
            {
                 
                acktex.Text = "MART AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "MART AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("4"))
            {
                
                acktex.Text = "NİSAN AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "NİSAN AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("5"))
            {
                
                acktex.Text = "MAYIS AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "MAYIS AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("6"))
            {
                acktex.Text = "HAZİRAN AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "HAZİRAN AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("7"))
            {
                acktex.Text = "TEMMUZ AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "TEMMUZ AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("8"))
            {
                acktex.Text = "AĞUSTOS AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "AĞUSTOS AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("9"))
            {
                acktex.Text = "EYLÜL AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "EYLÜL AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("10"))
            {
                acktex.Text = "EKİM AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "EKİM AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("11"))
            {
                acktex.Text = "KASIM AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "KASIM AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("12"))
            {
                acktex.Text = "ARALIK AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "ARALIK AYI VERGİ ÖDEMESİ";
            }
            odemetarihi.DateTime = DateTime.Now;

            // Everything after this uses SqlClass.con, so the method stops here when the
            // connection cannot be opened.
            if (!SqlClass.sqlbaglan()) return;

            // Each bank's NO is the item value and "NO-ADI" its text, in both the filter combo and
            // the grid's Banka column editor, so grid cells holding a NO display the bank's name.
            foreach (Banka it in ModuleClass.BankaList)
            {
                bankacombo.Properties.Items.Add(new ImageComboBoxItem(it.NO + "-" + it.ADI, it.NO));
                bankaComboBox1.Items.Add(new ImageComboBoxItem(it.NO + "-" + it.ADI, it.NO));
            }
            // A WinForms timer ticks only through the message loop, so the remote connection is
            // attempted after Load returns and the form is on screen, rather than delaying its
            // first paint.
            timer1.Enabled = true;
            kooperatifoku();
        }
        /// <summary>
        /// The timer is disabled first, so the connection is tried only once whatever the interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            DiaConnect();
        }
        /// <summary>
        /// Logs in through DiaClass.Class1 with the OBVAVOSettings values. Success is signalled
        /// only by the exact string "ok"; any other string is treated as the error text and shown
        /// as it is.
        /// </summary>
        void DiaConnect()
        {
            string result = DiaClass.Class1.Baglan(OBVAVOSettings.DiaApikey, OBVAVOSettings.DiaUser, OBVAVOSettings.DiaPassword, OBVAVOSettings.DiaSunucu);
            if (result.Equals("ok"))
            {
                // Appends a note to the window title so a successful connection is visible.
                this.Text = this.Text + " (Dia Bağlantısı Yapıldı)";
            }
            else
            {
                MessageBox.Show("DiaMesaj-->" + result);
            }
        }
        /// <summary>
        /// Keeps tarih1, tarih2 and the two descriptions in step with the chosen month, always
        /// within the current year; tarih1 becomes the 1st and tarih2 the last day, computed the
        /// same way as in anaform_Load.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
          
            DateTime ilktarihi = new DateTime(DateTime.Now.Year, Convert.ToInt32(radioGroup1.EditValue), 1);
            ilktarihi = ilktarihi.AddMonths(1);
            DateTime sontarihi = ilktarihi.AddDays(-1);

            tarih1.DateTime = new DateTime(DateTime.Now.Year, Convert.ToInt32(radioGroup1.EditValue), 1);
            tarih2.DateTime = sontarihi;

            if (radioGroup1.EditValue.Equals("1"))
            {

                acktex.Text = "OCAK AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "OCAK AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("2"))
            {
               
                acktex.Text = "ŞUBAT AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "ŞUBAT AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("3"))
            {
                
                acktex.Text = "MART AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "MART AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("4"))
            {
                
                acktex.Text = "NİSAN AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "NİSAN AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("5"))
            {
                acktex.Text = "MAYIS AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "MAYIS AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("6"))
            {
                acktex.Text = "HAZİRAN AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "HAZİRAN AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("7"))
            {
                acktex.Text = "TEMMUZ AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "TEMMUZ AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("8"))
            {
                acktex.Text = "AĞUSTOS AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "AĞUSTOS AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("9"))
            {
                acktex.Text = "EYLÜL AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "EYLÜL AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("10"))
            {
                acktex.Text = "EKİM AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "EKİM AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("11"))
            {
                acktex.Text = "KASIM AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "KASIM AYI VERGİ ÖDEMESİ";
            }
            if (radioGroup1.EditValue.Equals("12"))
            {
                acktex.Text = "ARALIK AYI SÜT BEDELİ ÖDEMESİ";
                vodacktex.Text = "ARALIK AYI VERGİ ÖDEMESİ";
            }
        }
        private void kooperatifoku()
        {
            koperatifcombo.Properties.Items.Clear();
            SqlClass.cmd.Connection = SqlClass.con;
            // The database name comes from settings and is joined into the SQL text, because a
            // database name cannot be passed as a parameter.
            SqlClass.cmd.CommandText = "SELECT * FROM " + SqlClass.rstdatabase + "..KOOPERATIF";
            SqlClass.rs = SqlClass.cmd.ExecuteReader();
            while (SqlClass.rs.Read())
            {
                if (SqlClass.rs["FLAG"].ToString() == "1")
                {
                    koperatifcombo.Properties.Items.Add(new ImageComboBoxItem(SqlClass.rs["KOD"].ToString() + "- " + SqlClass.rs["ADI"].ToString(), SqlClass.rs["KOD"].ToString()));
                }
            }
            // The shared reader must be closed before SqlClass.cmd runs again; an open reader
            // blocks further commands on the same connection unless multiple active result sets
            // are enabled.
            SqlClass.rs.Close();
            // Leaves nothing selected, so simpleButton1_Click asks for a choice before any load.
            koperatifcombo.SelectedIndex = -1;
        }

        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Editor = new TextEdit() { Properties = { UseSystemPasswordChar = true } };
            args.Caption = "Ayarlar Girişi";
            args.Prompt = "Parola";
            args.DefaultResponse = "";
      
            // Opens the connection settings dialog modally and disposes it once it closes.
            baglantiayar frm = new baglantiayar();
            frm.ShowDialog();
            frm.Dispose();
        }
        private void barLargeButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            koperatifform frm = new koperatifform();
            frm.ShowDialog();
            frm.Dispose();
            // Reloads the cooperative list after the definitions dialog closes, so added, edited
            // or re-flagged cooperatives show up in the picker.
            kooperatifoku();
        }
        private void barLargeButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uyeform frm = new uyeform();
            frm.ShowDialog();
            frm.Dispose();
        }
        private void Odeme_Closed(object sender, ClosedEventArgs e)
        {
            // Saves the picked payment reason as soon as the dropdown closes; anaform_Load reads
            // it back on the next start.
            MyIni.Write("Odeme", "ack", comboBoxEdit1.Text);
        }
       
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (koperatifcombo.SelectedIndex == -1)
            {
                MessageBox.Show("Kooperatif Seçininiz.");
                return;
            }
              
            // Mode 1 loads the rows of the single selected cooperative.
            yukle(1);
        }
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (bankacombo.SelectedIndex == -1)
            {
                MessageBox.Show("Banka Seçininiz.");
                return;
            }
               
            // Mode 2 loads the rows of every cooperative assigned to the selected bank.
            yukle(2);
        }
        /// <summary>
        /// Builds the grid's table in four stages, each announced in labelControl9. It finds firm
        /// and period numbers in KOOPERATIF for the chosen cooperative (tip 1) or bank (tip 2),
        /// lists each firm's current-account cards, adds each card's invoice totals for the date
        /// range, and then joins each card with its UYE record. A service failure or exception
        /// shows a message and stops, and the grid keeps its previous data source.
        /// </summary>
        private void yukle(int tip)
        {
            
            // Shows the progress panel and lets the message loop paint it before the long,
            // blocking work starts.
            panelControl1.Visible = true;
            Application.DoEvents();

            popupControlContainer1.HidePopup();
            // This is the table the grid is bound to. Its column names must match the FieldName
            // values of the designer's grid columns. The Double columns default to 0, so
            // gridkontrol can convert NET even on rows where nothing set it.
            DataTable ServisData = new DataTable();
            ServisData.Columns.Add("KOOPKODU");
            ServisData.Columns.Add("KOOP");
            ServisData.Columns.Add("ADI");
            ServisData.Columns.Add("SOYADI");
            ServisData.Columns.Add("TEL");
            ServisData.Columns.Add("BIRIMFIYAT", typeof(Double)).DefaultValue = 0;
            ServisData.Columns.Add("TUTAR", typeof(Double)).DefaultValue = 0;
            ServisData.Columns.Add("IND", typeof(Double)).DefaultValue = 0;
            ServisData.Columns.Add("NET", typeof(Double)).DefaultValue = 0;
            ServisData.Columns.Add("TOPLAMMIKTAR", typeof(Double)).DefaultValue = 0;
            ServisData.Columns.Add("IBAN");
            ServisData.Columns.Add("BANKA");
            ServisData.Columns.Add("HESAPNO");
            ServisData.Columns.Add("HESAP");
            ServisData.Columns.Add("GRUP");
            ServisData.Columns.Add("ODM_AD");
            ServisData.Columns.Add("ODM_SOYAD");
            ServisData.Columns.Add("ODM_IBAN");
            ServisData.Columns.Add("VERGI_ODM");
            ServisData.Columns.Add("DOSYAADI");
            ServisData.Columns.Add("ceptel", typeof(string)).DefaultValue = "";
            ServisData.Columns.Add("ACIKLAMA1", typeof(string)).DefaultValue = "";
            ServisData.Columns.Add("stopaj", typeof(string)).DefaultValue = "";
            ServisData.Columns.Add("stopajyuzde", typeof(string)).DefaultValue = "";
            ServisData.Columns.Add("borsa", typeof(string)).DefaultValue = "";
            ServisData.Columns.Add("borsayuzde", typeof(string)).DefaultValue = "";
            ServisData.Columns.Add("bagkur", typeof(string)).DefaultValue = "";
            ServisData.Columns.Add("bagkuryuzde", typeof(string)).DefaultValue = "";
            ServisData.Columns.Add("ek3", typeof(string)).DefaultValue = "";
            ServisData.Columns.Add("ek3yuzde", typeof(string)).DefaultValue = "";
            ServisData.Columns.Add("ek1", typeof(string)).DefaultValue = "";
            ServisData.Columns.Add("ek1yuzde", typeof(string)).DefaultValue = "";
            ServisData.Columns.Add("komisyon", typeof(string)).DefaultValue = "";
            ServisData.Columns.Add("komisyonyuzde", typeof(string)).DefaultValue = "";
            // ERROR and ERRORVAL are the hidden status columns that gridkontrol fills in.
            ServisData.Columns.Add("ERROR").DefaultValue = "";
            ServisData.Columns.Add("ERRORVAL").DefaultValue = "0";
            // With neither picker set there is nothing to filter on, so the method returns before
            // any query runs.
            if (koperatifcombo.SelectedIndex == -1 && bankacombo.SelectedIndex == -1)
            {
                
                return;
            }
            else
            {
                // These lists run in parallel: entry i of FirmaList and entry i of DonemList come
                // from the same KOOPERATIF row and are passed together to the service.
                List<string> FirmaList = new List<string>();
                List<string> DonemList = new List<string>();

                labelControl9.Text = "Kooperatifler Yükleniyor...";
                Application.DoEvents();
                if (tip==1)
                {
                    SqlClass.cmd.Connection = SqlClass.con;
                    SqlClass.cmd.CommandText = "SELECT * FROM " + SqlClass.rstdatabase + "..KOOPERATIF WHERE KOD=@KOD";
                    SqlClass.cmd.Parameters.Clear();
                    // EditValue is the KOD that kooperatifoku stored as the item value; a null
                    // value is sent as an empty string.
                    SqlClass.cmd.Parameters.AddWithValue("@KOD", koperatifcombo.EditValue?.ToString() ?? "");
                    SqlClass.rs = SqlClass.cmd.ExecuteReader();
                    while (SqlClass.rs.Read())
                    {
                        if (SqlClass.rs["FLAG"].ToString() == "1")
                        {
                            try
                            {
                                // Only the part before the first '-' is kept, so a stored value
                                // such as "3- Name" becomes "3"; a value without '-' is kept
                                // whole.
                                FirmaList.Add(SqlClass.rs["FIRMA"].ToString().Split('-')[0]);
                                DonemList.Add(SqlClass.rs["DONEM"].ToString().Split('-')[0]);
                            }
                            catch
                            {

                            }
                        }
                    }
                    SqlClass.rs.Close();
                    SqlClass.cmd.Parameters.Clear();
                }
                if (tip == 2)
                {
                    SqlClass.cmd.Connection = SqlClass.con;
                    SqlClass.cmd.CommandText = "SELECT * FROM " + SqlClass.rstdatabase + "..KOOPERATIF WHERE BANKA=@BANKA";
                    SqlClass.cmd.Parameters.Clear();
                    // EditValue is the bank NO that anaform_Load stored as the item value.
                    SqlClass.cmd.Parameters.AddWithValue("@BANKA", bankacombo.EditValue?.ToString() ?? "");
                    SqlClass.rs = SqlClass.cmd.ExecuteReader();
                    while (SqlClass.rs.Read())
                    {
                        if (SqlClass.rs["FLAG"].ToString() == "1")
                        {
                            try
                            {
                                FirmaList.Add(SqlClass.rs["FIRMA"].ToString().Split('-')[0]);
                                DonemList.Add(SqlClass.rs["DONEM"].ToString().Split('-')[0]);
                            }
                            catch
                            {

                            }
                        }
                    }
                    SqlClass.rs.Close();
                    SqlClass.cmd.Parameters.Clear();
                }
             


                labelControl9.Text = "Üyeler Yükleniyor...";
                Application.DoEvents();

                // Staging table with one row per current-account card across all firms; invoice
                // totals are added into it before the join with UYE.
                DataTable ServisData2 = new DataTable();
                ServisData2.Columns.Add("firmaNO", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("donemNO", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("CARIREF", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("CARIKOD", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("UNVAN", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("NET", typeof(Double)).DefaultValue = 0;
                ServisData2.Columns.Add("ceptel", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("TOPLAMMIKTAR", typeof(Double)).DefaultValue = 0;
                ServisData2.Columns.Add("BIRIMFIYAT", typeof(Double)).DefaultValue = 0;
                ServisData2.Columns.Add("ACIKLAMA1", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("stopaj", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("stopajyuzde", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("borsa", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("borsayuzde", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("bagkur", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("bagkuryuzde", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("ek3", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("ek3yuzde", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("ek1", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("ek1yuzde", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("komisyon", typeof(string)).DefaultValue = "";
                ServisData2.Columns.Add("komisyonyuzde", typeof(string)).DefaultValue = "";

                for (int i = 0; i < FirmaList.Count; i++)
                {
                    try
                    {
                        // Fills DiaClass.Class1.CariTumListesi with this firm and period's cards;
                        // the list is read straight after the call.
                        string result = DiaClass.Class1.CariKartlistele(FirmaList[i], DonemList[i]);
                        if (!result.Equals("ok"))
                        {
                            // One failing firm stops the whole load, and the cards already fetched
                            // are dropped together with the local tables.
                            MessageBox.Show("Cariler Yüklenemedi..." + Environment.NewLine + result);
                            return;
                        }
                        foreach (DiaClass.CariItem item in DiaClass.Class1.CariTumListesi)
                        {

                            DataRow row2 = ServisData2.NewRow();
                            row2["firmaNO"] = FirmaList[i];
                            row2["donemNO"] = DonemList[i];
                            row2["CARIREF"] = item._key;
                            row2["CARIKOD"] = item.carikartkodu;
                            row2["UNVAN"] = item.unvan;
                            // Numbers start at 0 and the deduction fields at "0", so a card with
                            // no invoice in range still converts cleanly later on; such a card
                            // ends with NET 0, which gridkontrol flags.
                            row2["NET"] = 0;
                            row2["TOPLAMMIKTAR"] = 0;
                            row2["BIRIMFIYAT"] = 0;
                            row2["ceptel"] = item.ceptel;
                            row2["ACIKLAMA1"] = "";
                            row2["stopaj"] = "0";
                            row2["stopajyuzde"] = "";
                            row2["borsa"] = "0";
                            row2["borsayuzde"] = "";
                            row2["bagkur"] = "0";
                            row2["bagkuryuzde"] = "";
                            row2["ek3"] = "0";
                            row2["ek3yuzde"] = "";
                            row2["ek1"] = "0";
                            row2["ek1yuzde"] = "";
                            row2["komisyon"] = "0";
                            row2["komisyonyuzde"] = "";



                            ServisData2.Rows.Add(row2);
                        }
                    }
                    catch (Exception ee)
                    {
                        MessageBox.Show(ee.Message);
                        return;
                    }
                }
                labelControl9.Text = "Müstahsiller Yükleniyor...";
                Application.DoEvents();

                // The range sent to the service runs from tarih1 to the day after tarih2, both
                // written as yyyy-MM-dd; with tarih2 on the 30th of a 30-day month, end is the 1st
                // of the next month.
                DateTime sontarihi = tarih2.DateTime.AddDays(1);

                string begin = tarih1.DateTime.Year.ToString() + "-" + tarih1.DateTime.Month.ToString("00") + "-" + tarih1.DateTime.Day.ToString("00");
                string end = sontarihi.Year.ToString() + "-" + sontarihi.Month.ToString("00") + "-" + sontarihi.Day.ToString("00");

                // Müstahsiller
                progressBarControl1.Properties.Maximum = ServisData2.Rows.Count;

                // For each card, the invoices and their detail lines are fetched for its firm,
                // period and range, then filtered to the card's CARIKOD. The fetch is repeated for
                // every card, so cards of the same firm receive the same lists.
                for (int i = 0; i < ServisData2.Rows.Count; i++)
                {
                    Application.DoEvents();
                    progressBarControl1.EditValue = i;
                    try
                    {
                        // A failed invoice fetch stops the load and shows the service's message.
                        string result3 = DiaClass.Class1.GetFatura("15", ServisData2.Rows[i]["firmaNO"].ToString(), ServisData2.Rows[i]["donemNO"].ToString(), begin, end);
                        if (!result3.Equals("ok"))
                        {
                            MessageBox.Show("Faturalar Yüklenemedi..." + Environment.NewLine + result3);
                            return;
                        }
                        string result4 = DiaClass.Class1.GetFaturaAyrintili("15", ServisData2.Rows[i]["firmaNO"].ToString(), ServisData2.Rows[i]["donemNO"].ToString(), begin, end);
                        if (!result4.Equals("ok"))
                        {
                            MessageBox.Show("Ayrıntılı Faturalar Yüklenemedi..." + Environment.NewLine + result4);
                            return;
                        }

                        foreach (DiaClass.FaturaItem item in DiaClass.Class1.FaturaListesi)
                        {
                            // Only this card's invoices are added; CARIKOD must match exactly,
                            // including letter case.
                            if (item.CARIKOD.Equals(ServisData2.Rows[i]["CARIKOD"].ToString()))
                            {
                                // NET and TOPLAMMIKTAR are summed over all the card's invoices:
                                // the stored value is read back, the invoice's value is added and
                                // the sum is stored again with two decimals.
                                double NET_OLD = double.Parse(ServisData2.Rows[i]["NET"].ToString());
                                // The service value is turned into the local number form by
                                // removing ',' and then changing '.' to ','. "1,234.56" becomes
                                // "1234,56", which double.Parse reads as 1234.56 only under a
                                // culture whose decimal separator is a comma.
                                double NET_NEW = double.Parse(item.NET.Replace(",", "").Replace(".", ","));
                                ServisData2.Rows[i]["NET"] = (NET_NEW + NET_OLD).ToString("n2");

                                double TOPLAMMIKTAR_OLD = double.Parse(ServisData2.Rows[i]["TOPLAMMIKTAR"].ToString());
                                double TOPLAMMIKTAR_NEW = double.Parse(item.TOPLAMMIKTAR.Replace(",", "").Replace(".", ","));
                                ServisData2.Rows[i]["TOPLAMMIKTAR"] = (TOPLAMMIKTAR_NEW + TOPLAMMIKTAR_OLD).ToString("n2");


                                

                                // Unlike NET and TOPLAMMIKTAR, the description and deduction
                                // fields are overwritten, so when a card has several invoices the
                                // last matching one is kept.
                                ServisData2.Rows[i]["ACIKLAMA1"] = item.ACIKLAMA1;
                                ServisData2.Rows[i]["stopaj"] = double.Parse(item.stopaj.Replace(",", "").Replace(".", ","));
                                ServisData2.Rows[i]["stopajyuzde"] = double.Parse(item.stopajyuzde.Replace(",", "").Replace(".", ","));
                                ServisData2.Rows[i]["borsa"] = double.Parse(item.borsa.Replace(",", "").Replace(".", ","));
                                ServisData2.Rows[i]["borsayuzde"] = double.Parse(item.borsayuzde.Replace(",", "").Replace(".", ","));
                                ServisData2.Rows[i]["bagkur"] = double.Parse(item.bagkur.Replace(",", "").Replace(".", ","));
                                ServisData2.Rows[i]["bagkuryuzde"] = double.Parse(item.bagkuryuzde.Replace(",", "").Replace(".", ","));
                                ServisData2.Rows[i]["ek3"] = double.Parse(item.ek3.Replace(",", "").Replace(".", ","));
                                ServisData2.Rows[i]["ek3yuzde"] = double.Parse(item.ek3yuzde.Replace(",", "").Replace(".", ","));
                                ServisData2.Rows[i]["ek1"] = double.Parse(item.ek1.Replace(",", "").Replace(".", ","));
                                ServisData2.Rows[i]["ek1yuzde"] = double.Parse(item.ek1yuzde.Replace(",", "").Replace(".", ","));
                                ServisData2.Rows[i]["komisyon"] = double.Parse(item.komisyon.Replace(",", "").Replace(".", ","));
                                ServisData2.Rows[i]["komisyonyuzde"] = double.Parse(item.komisyonyuzde.Replace(",", "").Replace(".", ","));

                                // Detail lines are linked to the invoice through _key_scf_fatura.
                                // Every matching line overwrites BIRIMFIYAT, so the last line's
                                // unit price remains, stored with four decimals.
                                foreach (DiaClass.FaturaItemayrintili itemayr in DiaClass.Class1.FaturaListesi_ayrintili)
                                {
                                    if (itemayr._key_scf_fatura.Equals(item._key))
                                    {
                                        double BIRIMFIYAT_NEW = double.Parse(itemayr.birimfiyati.Replace(",", "").Replace(".", ","));
                                        ServisData2.Rows[i]["BIRIMFIYAT"] = BIRIMFIYAT_NEW.ToString("n4");
                                    }
                                }
                                

                            }
                        }
                    }
                    catch (Exception ee)
                    {
                        // A parse error on any field ends the whole load and shows the exception's
                        // message.
                        MessageBox.Show(ee.Message);
                        return;
                    }
                }
                labelControl9.Text = "Liste Tamamlanıyor...";
                Application.DoEvents();
                // Joins each card with its UYE row by firm number and CARIREF, which UYE stores as
                // LOGICALREF. The subqueries add the cooperative's account, bank and file-name
                // template through KOOPKODU, taking the first match. A card with no UYE row adds
                // no grid row; a card with several rows adds one grid row per UYE row.
                for (int i = 0; i < ServisData2.Rows.Count; i++)
                {
                    SqlClass.cmd.Connection = SqlClass.con;
                    SqlClass.cmd.CommandText = "SELECT UYE.*, HESAPNO=(SELECT TOP 1 HESAPNO FROM " + SqlClass.rstdatabase + "..KOOPERATIF WHERE KOD = UYE.KOOPKODU), HESAP=(SELECT TOP 1 HESAP FROM " + SqlClass.rstdatabase + "..KOOPERATIF WHERE KOD= UYE.KOOPKODU), BANKA=(SELECT TOP 1 BANKA FROM " + SqlClass.rstdatabase + "..KOOPERATIF WHERE KOD= UYE.KOOPKODU), DOSYAADI=(SELECT TOP 1 DOSYAADI FROM " + SqlClass.rstdatabase + "..KOOPERATIF WHERE KOD= UYE.KOOPKODU) FROM " + SqlClass.rstdatabase + "..UYE UYE WHERE FIRMANO=@FIRMANO AND LOGICALREF=@LOGICALREF";
                    SqlClass.cmd.Parameters.Clear();
                    SqlClass.cmd.Parameters.AddWithValue("@FIRMANO", ServisData2.Rows[i]["firmaNO"].ToString());
                    SqlClass.cmd.Parameters.AddWithValue("@LOGICALREF", ServisData2.Rows[i]["CARIREF"].ToString());
                    SqlClass.rs = SqlClass.cmd.ExecuteReader();
                    while (SqlClass.rs.Read())
                    {
                        DataRow row = ServisData.NewRow();
                        row["HESAPNO"] = SqlClass.rs["HESAPNO"].ToString();
                        row["HESAP"] = SqlClass.rs["HESAP"].ToString();
                        row["BANKA"] = SqlClass.rs["BANKA"].ToString();
                        row["KOOPKODU"] = SqlClass.rs["KOOPKODU"].ToString();
                        row["KOOP"] = SqlClass.rs["KOOP"].ToString();
                        // An empty AD falls back to the card code, so the row still carries a
                        // name.
                        if (!SqlClass.rs["AD"].ToString().Equals(""))
                        {
                            row["ADI"] = SqlClass.rs["AD"].ToString();

                        }
                        else
                        {
                            row["ADI"] = ServisData2.Rows[i]["CARIKOD"].ToString();
                        }
                        row["SOYADI"] = SqlClass.rs["SOYAD"].ToString();
                        // TUTAR and NET both start as the invoice net. IND keeps its default of 0,
                        // so NET equals TUTAR until grid_hiddeneditor recomputes it.
                        row["TUTAR"] = ServisData2.Rows[i]["NET"].ToString();
                        row["NET"] = ServisData2.Rows[i]["NET"].ToString();
                        row["TOPLAMMIKTAR"] = ServisData2.Rows[i]["TOPLAMMIKTAR"].ToString();
                        row["BIRIMFIYAT"] = ServisData2.Rows[i]["BIRIMFIYAT"].ToString();
                        row["IBAN"] = SqlClass.rs["IBAN"].ToString();
                        row["ODM_AD"] = SqlClass.rs["ODM_AD"].ToString();
                        row["ODM_SOYAD"] = SqlClass.rs["ODM_SOYAD"].ToString();
                        row["ODM_IBAN"] = SqlClass.rs["ODM_IBAN"].ToString();
                        row["VERGI_ODM"] = SqlClass.rs["VERGI_ODM"].ToString();

                        // The cooperative's file-name template is filled with the load time, not
                        // the payment date. #YIL gives the four-digit year, and #AY, #GUN, #SAAT,
                        // #DAKIKA and #SANIYE give two digits each; any '#' still left is then
                        // removed. In month 3 on day 7, "X_#AY#GUN" becomes "X_0307".
                        string DOSYAADI_ = SqlClass.rs["DOSYAADI"].ToString();
                        DOSYAADI_ = DOSYAADI_.Replace("#YIL", DateTime.Now.Year.ToString());
                        DOSYAADI_ = DOSYAADI_.Replace("#AY", DateTime.Now.Month.ToString("00"));
                        DOSYAADI_ = DOSYAADI_.Replace("#GUN", DateTime.Now.Day.ToString("00"));
                        DOSYAADI_ = DOSYAADI_.Replace("#SAAT", DateTime.Now.Hour.ToString("00"));
                        DOSYAADI_ = DOSYAADI_.Replace("#DAKIKA", DateTime.Now.Minute.ToString("00"));
                        DOSYAADI_ = DOSYAADI_.Replace("#SANIYE", DateTime.Now.Second.ToString("00"));
                        DOSYAADI_ = DOSYAADI_.Replace("#", "");
                        row["DOSYAADI"] = DOSYAADI_;

                        foreach (Banka b in ModuleClass.BankaList)
                        {
                            if (b.NO.Equals(SqlClass.rs["BANKA"].ToString()))
                            {
                                // GRUP, the grid's grouping key, is "NO- bank name KOOPKODU-KOOP".
                                // It is set only when the row's BANKA matches a known bank;
                                // otherwise it stays unset and reads as an empty string, and
                                // odemebutton1_Click skips such rows when it collects groups.
                                row["GRUP"] = b.NO + "- " + b.ADI + " " + SqlClass.rs["KOOPKODU"].ToString() + "-" + SqlClass.rs["KOOP"].ToString();
                            }
                        }

                        row["ceptel"] = ServisData2.Rows[i]["ceptel"].ToString();
                        row["ACIKLAMA1"] = ServisData2.Rows[i]["ACIKLAMA1"].ToString();
                        row["stopaj"] = ServisData2.Rows[i]["stopaj"].ToString();
                        row["stopajyuzde"] = ServisData2.Rows[i]["stopajyuzde"].ToString();
                        row["borsa"] = ServisData2.Rows[i]["borsa"].ToString();
                        row["borsayuzde"] = ServisData2.Rows[i]["borsayuzde"].ToString();
                        row["bagkur"] = ServisData2.Rows[i]["bagkur"].ToString();
                        row["bagkuryuzde"] = ServisData2.Rows[i]["bagkuryuzde"].ToString();
                        row["ek3"] = ServisData2.Rows[i]["ek3"].ToString();
                        row["ek3yuzde"] = ServisData2.Rows[i]["ek3yuzde"].ToString();
                        row["ek1"] = ServisData2.Rows[i]["ek1"].ToString();
                        row["ek1yuzde"] = ServisData2.Rows[i]["ek1yuzde"].ToString();
                        row["komisyon"] = ServisData2.Rows[i]["komisyon"].ToString();
                        row["komisyonyuzde"] = ServisData2.Rows[i]["komisyonyuzde"].ToString();
                        ServisData.Rows.Add(row);
                    }
                    SqlClass.rs.Close();
                    SqlClass.cmd.Parameters.Clear();
                }
              
                // Data yükleme işlemi
                gridControl1.DataSource = ServisData;
                // The view is grouped by GRUP in the designer and shows no expand buttons, so all
                // groups are opened here.
                gridView1.ExpandAllGroups();
                 // Status columns are filled only after the table is bound, because gridkontrol
                 // reads and writes through the grid view.
                 gridkontrol();
                labelControl9.Text = "";
                progressBarControl1.EditValue = 0;
                panelControl1.Visible = false;
            }
        }
        /// <summary>
        /// Recomputes the status of every data row. ERROR and ERRORVAL are cleared first. Then a
        /// missing cooperative account, a missing payee field, a missing file name or a zero NET
        /// each append one line to ERROR and set ERRORVAL to "2". A row with any message is left
        /// out of the payment files, is drawn in red and shows its messages as a tooltip.
        /// </summary>
        void gridkontrol()
        {
            for (int i = 0; i <= gridView1.DataRowCount - 1; i++)
            {
                gridView1.SetRowCellValue(i, "ERROR", "");
                gridView1.SetRowCellValue(i, "ERRORVAL", "");

                if (gridView1.GetRowCellValue(i, "HESAPNO").ToString().Equals(""))
                {
                    // Messages pile up in order, each ending with a line break, so a row missing
                    // both HESAPNO and HESAP shows two lines.
                    gridView1.SetRowCellValue(i, "ERROR", gridView1.GetRowCellValue(i, "ERROR")?.ToString() + "Kooperatif Hesap No Bulunamadı" + Environment.NewLine);
                    gridView1.SetRowCellValue(i, "ERRORVAL", "2");
                }
                if (gridView1.GetRowCellValue(i, "HESAP").ToString().Equals(""))
                {
                    gridView1.SetRowCellValue(i, "ERROR", gridView1.GetRowCellValue(i, "ERROR")?.ToString() + "Kooperatif Hesap Bulunamadı" + Environment.NewLine);
                    gridView1.SetRowCellValue(i, "ERRORVAL", "2");
                }
                if (gridView1.GetRowCellValue(i, "ODM_IBAN").ToString().Equals(""))
                {
                    gridView1.SetRowCellValue(i, "ERROR", gridView1.GetRowCellValue(i, "ERROR")?.ToString() + "Ödeme IBAN Bulunamadı" + Environment.NewLine);
                    gridView1.SetRowCellValue(i, "ERRORVAL", "2");
                }
                if (gridView1.GetRowCellValue(i, "ODM_AD").ToString().Equals(""))
                {
                    gridView1.SetRowCellValue(i, "ERROR", gridView1.GetRowCellValue(i, "ERROR")?.ToString() + "Ödeme Adı Bulunamadı" + Environment.NewLine);
                    gridView1.SetRowCellValue(i, "ERRORVAL", "2");
                }
                if (gridView1.GetRowCellValue(i, "ODM_SOYAD").ToString().Equals(""))
                {
                    gridView1.SetRowCellValue(i, "ERROR", gridView1.GetRowCellValue(i, "ERROR")?.ToString() + "Ödeme Soyadı Bulunamadı" + Environment.NewLine);
                    gridView1.SetRowCellValue(i, "ERRORVAL", "2");
                }
                if (gridView1.GetRowCellValue(i, "DOSYAADI").ToString().Equals(""))
                {
                    gridView1.SetRowCellValue(i, "ERROR", gridView1.GetRowCellValue(i, "ERROR")?.ToString() + "Dosya Adı Bulunamadı" + Environment.NewLine);
                    gridView1.SetRowCellValue(i, "ERRORVAL", "2");
                }
                // NET is converted through its text form, so it must be a number in the current
                // culture; the table's default of 0 covers rows where it was never set.
                if (Convert.ToDouble(gridView1.GetRowCellValue(i, "NET").ToString()) == 0)
                {
                    gridView1.SetRowCellValue(i, "ERROR", gridView1.GetRowCellValue(i, "ERROR")?.ToString() + "Tutar Bulunamadı" + Environment.NewLine);
                    gridView1.SetRowCellValue(i, "ERRORVAL", "2");

                }

            }
        }
        /// <summary>
        /// Colours every cell by its row's ERRORVAL: "" (passed gridkontrol) is green, "1" is blue
        /// and "2" is red. The table default "0" matches none of these, so such a row keeps its
        /// normal colour until gridkontrol has run.
        /// </summary>
        private void grid1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

            if (gridView1.GetRowCellValue(e.RowHandle, "ERRORVAL").Equals(""))
                e.Appearance.ForeColor = Color.Green;
            else if (gridView1.GetRowCellValue(e.RowHandle, "ERRORVAL").Equals("1"))
                e.Appearance.ForeColor = Color.Blue;
            else if (gridView1.GetRowCellValue(e.RowHandle, "ERRORVAL").Equals("2"))
                e.Appearance.ForeColor = Color.Red;
            else if (gridView1.GetRowCellValue(e.RowHandle, "ERRORVAL").Equals(""))
                e.Appearance.ForeColor = Color.Empty;

        }
        /// <summary>
        /// Removes the log rows of the given groups for the selected month number of this year,
        /// the rows that this run writes again.
        /// </summary>
        private void Logsil(List<string> gruplar)
        {
            SqlClass.cmd.Connection = SqlClass.con;
            SqlClass.cmd.CommandText = "DELETE FROM " + SqlClass.rstdatabase + "..LOG WHERE AY=@AY AND GRUP=@GRUP AND TARIH LIKE @YIL";
            // One DELETE runs per group with the same command text; the parameters are rebuilt
            // each time.
            foreach (string grup in gruplar)
            {
                SqlClass.cmd.Parameters.Clear();
                SqlClass.cmd.Parameters.AddWithValue("@AY", radioGroup1.EditValue?.ToString() ?? "");
                SqlClass.cmd.Parameters.AddWithValue("@GRUP", grup);
                // TARIH is written by Logkaydet as today's short date, which ends with the year.
                SqlClass.cmd.Parameters.AddWithValue("@YIL", "%" + DateTime.Now.Year.ToString());
                SqlClass.cmd.ExecuteNonQuery();
            }
            SqlClass.cmd.Parameters.Clear();
        }
        /// <summary>
        /// Inserts one LOG row for grid row i. The INSERT names no columns, so the parameters must
        /// stay in the LOG table's column order. On failure the message is shown and the calling
        /// writer goes on with its next line.
        /// </summary>
        private void Logkaydet(int i)
        {
            try
            {
                SqlClass.cmd.Connection = SqlClass.con;
                SqlClass.cmd.CommandText = @"INSERT INTO " + SqlClass.rstdatabase + "..LOG VALUES(@ACK,@AY,@BANKA,@KOOPKODU,@KOOP,@HESAPNO,@HESAP,@ADI,@SOYADI,@TUTAR,@IND,@VERGI_ODM,@IBAN,@ODM_AD,@ODM_SOYAD,@ODM_IBAN,@DOSYAADI,@GRUP,@KULLANICI,@TARIH)";
                SqlClass.cmd.Parameters.Clear();
                SqlClass.cmd.Parameters.AddWithValue("@ACK", acktex.Text);
                SqlClass.cmd.Parameters.AddWithValue("@AY", radioGroup1.EditValue?.ToString() ?? "");
                SqlClass.cmd.Parameters.AddWithValue("@BANKA", gridView1.GetRowCellValue(i, "BANKA").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@KOOPKODU", gridView1.GetRowCellValue(i, "KOOPKODU").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@KOOP", gridView1.GetRowCellValue(i, "KOOP").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@HESAPNO", gridView1.GetRowCellValue(i, "HESAPNO").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@HESAP", gridView1.GetRowCellValue(i, "HESAP").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@ADI", gridView1.GetRowCellValue(i, "ADI").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@SOYADI", gridView1.GetRowCellValue(i, "SOYADI").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@TUTAR", gridView1.GetRowCellValue(i, "TUTAR").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@IND", gridView1.GetRowCellValue(i, "IND").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@VERGI_ODM", gridView1.GetRowCellValue(i, "VERGI_ODM").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@IBAN", gridView1.GetRowCellValue(i, "IBAN").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@ODM_AD", gridView1.GetRowCellValue(i, "ODM_AD").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@ODM_SOYAD", gridView1.GetRowCellValue(i, "ODM_SOYAD").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@ODM_IBAN", gridView1.GetRowCellValue(i, "ODM_IBAN").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@DOSYAADI", gridView1.GetRowCellValue(i, "DOSYAADI").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@GRUP", gridView1.GetRowCellValue(i, "GRUP").ToString());
                SqlClass.cmd.Parameters.AddWithValue("@KULLANICI", Inputresult);
                SqlClass.cmd.Parameters.AddWithValue("@TARIH", DateTime.Now.ToShortDateString());

             
                SqlClass.cmd.ExecuteNonQuery();
                SqlClass.cmd.Parameters.Clear();
               
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }
        /// <summary>
        /// Writes the payment files. It asks for a user name, lets the user pick an output folder,
        /// collects problem messages, finds the groups for each bank, clears their log for the
        /// month and writes one file per group. Problem messages go into the shared
        /// ModuleClass.bankaolusturhata and, when there are any, are shown through kaydethataform.
        /// </summary>
        private void odemebutton1_Click(object sender, EventArgs e)
        {
            // A name is required; it becomes KULLANICI on each log row.
            Inputresult = XtraInputBox.Show("Kullanıcı Adı", "Kullanıcı Girişi", "");
            if (Inputresult.Equals(""))
            {
                MessageBox.Show("Kullanıcı Adı Giriniz.");
                return;
            }

            string folderpath_ = "";
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            try
            {
                // The last folder used is kept in folderpath.txt beside the program and offered as
                // the starting point; if the file cannot be read, as on the first run, the dialog
                // opens at its default.
                var s = File.ReadAllText(Path.GetDirectoryName(Application.ExecutablePath) + "\\folderpath.txt");
                dlg.SelectedPath = s;
            }
            catch { }
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                
                folderpath_ = dlg.SelectedPath;
                File.WriteAllText(Path.GetDirectoryName(Application.ExecutablePath) + "\\folderpath.txt",folderpath_);
            }
            else
            {
                MessageBox.Show("Hiçbir Klasör Seçilmedi");
                return;
            }
            //Ziraat
            if (!Directory.Exists(folderpath_ + "\\Ziraat Bankası"))
            {
                // Each bank code has its own subfolder, created when missing;
                // Directory.CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(folderpath_ + "\\Ziraat Bankası");
            }
            //Deniz
            if (!Directory.Exists(folderpath_ + "\\Denizbank"))
            {
                Directory.CreateDirectory(folderpath_ + "\\Denizbank");
            }
            //Kontroller
            ModuleClass.bankaolusturhata = "";

            List<string> GRUP_LIST = new List<string>();
            // These checks only build the message list. They stop no row from being written; that
            // is decided by ERROR inside the writers.
            for (int i = 0; i <= gridView1.DataRowCount - 1; i++)
            {
                if (gridView1.GetRowCellValue(i, "ODM_IBAN").ToString().Equals(""))
                {
                    ModuleClass.bankaolusturhata = ModuleClass.bankaolusturhata + gridView1.GetRowCellValue(i, "KOOP").ToString() + " Kayıtlarında " + gridView1.GetRowCellValue(i, "ODM_AD").ToString() + " " + gridView1.GetRowCellValue(i, "ODM_SOYAD").ToString() + " Carisinin IBAN Nosu Bulunamadı" + Environment.NewLine;
                }
                if (gridView1.GetRowCellValue(i, "ODM_AD").ToString().Equals(""))
                {
                    ModuleClass.bankaolusturhata = ModuleClass.bankaolusturhata + gridView1.GetRowCellValue(i, "KOOP").ToString() + " Kayıtlarında " + gridView1.GetRowCellValue(i, "ODM_AD").ToString() + " " + gridView1.GetRowCellValue(i, "ODM_SOYAD").ToString() + " Carisinin ADI Bulunamadı" + Environment.NewLine;
                }
                if (gridView1.GetRowCellValue(i, "ODM_SOYAD").ToString().Equals(""))
                {
                    ModuleClass.bankaolusturhata = ModuleClass.bankaolusturhata + gridView1.GetRowCellValue(i, "KOOP").ToString() + " Kayıtlarında " + gridView1.GetRowCellValue(i, "ODM_AD").ToString() + " " + gridView1.GetRowCellValue(i, "ODM_SOYAD").ToString() + " Carisinin SOYADI Bulunamadı" + Environment.NewLine;
                }
                if (gridView1.GetRowCellValue(i, "HESAPNO").ToString().Equals(""))
                {
                    ModuleClass.bankaolusturhata = ModuleClass.bankaolusturhata + gridView1.GetRowCellValue(i, "KOOP").ToString() + " İsimli Kooperatifin Hesap Numarası Bulunamadı" + Environment.NewLine;
                }
                if (gridView1.GetRowCellValue(i, "HESAP").ToString().Equals(""))
                {
                    ModuleClass.bankaolusturhata = ModuleClass.bankaolusturhata + gridView1.GetRowCellValue(i, "KOOP").ToString() + " İsimli Kooperatifin Hesabı Bulunamadı" + Environment.NewLine;
                }
            }

            // Distinct GRUP values per bank code: "1" goes to ziraatkaydet and "2" to denizkaydet.
            // Rows with another BANKA, an empty GRUP or an empty payee IBAN produce no file.
            List<string> ziraat = new List<string>();
            List<string> deniz = new List<string>();

            for (int i = 0; i <= gridView1.DataRowCount - 1; i++)
            {
                if (!gridView1.GetRowCellValue(i, "GRUP").ToString().Equals("") && !gridView1.GetRowCellValue(i, "ODM_IBAN").ToString().Equals(""))
                {
                    if (gridView1.GetRowCellValue(i, "BANKA").ToString().Equals("1") && !ziraat.Contains(gridView1.GetRowCellValue(i, "GRUP").ToString()))
                    {
                        ziraat.Add(gridView1.GetRowCellValue(i, "GRUP").ToString());
                    }
                    if (gridView1.GetRowCellValue(i, "BANKA").ToString().Equals("2") && !deniz.Contains(gridView1.GetRowCellValue(i, "GRUP").ToString()))
                    {
                        deniz.Add(gridView1.GetRowCellValue(i, "GRUP").ToString());
                    }
                }
            }

            // The month's log of these groups is deleted before any file is written. Rerunning
            // them for the same month therefore replaces their log rather than adding to it.
            Logsil(ziraat);
            Logsil(deniz);

            // One file per group. File.WriteAllText replaces any file of the same name, so when
            // two groups' templates give the same name, the last one written remains.
            foreach (var item in ziraat)
            {
                ziraatkaydet(item, folderpath_ + "\\Ziraat Bankası");
            }
            foreach (var item in deniz)
            {
                denizkaydet(item, folderpath_ + "\\Denizbank");
            }

            // The error window opens without blocking, and the completion message follows whether
            // or not there were errors.
            if (!ModuleClass.bankaolusturhata.Equals(""))
            {
                kaydethataform frm = new kaydethataform();
                frm.Show();
            }
            MessageBox.Show("Dosya Oluşturma Tamamlandı");

           

        }
        /// <summary>
        /// Writes one fixed-width file for the group: a header built from the first passing row,
        /// one detail line for each row whose GRUP matches and whose ERROR is empty, and a trailer
        /// with the line count and total. The file is named after the last written row's DOSYAADI.
        /// If no row passes, only the trailer is written and the name is empty before ".txt".
        /// </summary>
        private void ziraatkaydet(string grup, string folderpath_)
        {
            this.Cursor = Cursors.WaitCursor;

            StringBuilder builder = new StringBuilder();
            // Takes the code before the first '-' of the payment reason; "001- Maaş" gives "001".
            string paratipi = comboBoxEdit1.Text.Split('-')[0];
            double toplam = 0;
            int siram = 0;
            string firmadosyaadi = "";
            for (int i = 0; i <= gridView1.DataRowCount - 1; i++)
            {
                // Only rows of this group that passed gridkontrol are written; the header comes
                // from the first of them.
                if (gridView1.GetRowCellValue(i, "GRUP").ToString().Equals(grup) && gridView1.GetRowCellValue(i, "ERROR").ToString().Equals(""))
                {
                    if (siram == 0) // İLK SATIR MODEL
                    {
                        builder.Append("H");  // ZORUNLU
                        // The cooperative account number is left-padded with zeros to 11
                        // characters, so "12345" is written as "00000012345"; a longer number is
                        // written in full.
                        builder.Append(gridView1.GetRowCellValue(i, "HESAPNO").ToString().ToUpper().Trim().PadLeft(11, '0')); // ZORUNLU
                        builder.Append(gridView1.GetRowCellValue(i, "HESAP").ToString().ToUpper().Trim()); // ZORUNLU
                        builder.Append(paratipi.Trim()); // ZORUNLU
                        // The payment date is written as yyMMdd, followed by its time as HHmm and
                        // then twice as yyyyMMdd.
                        builder.Append(odemetarihi.DateTime.Year.ToString().Substring(2, 2) + odemetarihi.DateTime.Month.ToString("00") + odemetarihi.DateTime.Day.ToString("00")); // ZORUNLU
                        builder.Append(odemetarihi.DateTime.Hour.ToString("00") + odemetarihi.DateTime.Minute.ToString("00")); // ZORUNLU
                        builder.Append(odemetarihi.DateTime.Year.ToString() + odemetarihi.DateTime.Month.ToString("00") + odemetarihi.DateTime.Day.ToString("00")); // ZORUNLU
                        builder.Append(odemetarihi.DateTime.Year.ToString() + odemetarihi.DateTime.Month.ToString("00") + odemetarihi.DateTime.Day.ToString("00")); // ZORUNLU
                        // The literal "2" comes before the payment description, which is padded to
                        // 100 characters; a longer description is not cut.
                        builder.Append("2" + acktex.Text.PadRight(100, ' '));  // ZORUNLU ODEME TUR
                        builder.AppendLine();
                    }

                    // HER ODEME SATIRI MODEL
                    builder.Append("DH");  // ZORUNLU
                    try
                    {
                        // Characters 10 to 13 of the payee IBAN go into the detail line. A shorter
                        // IBAN is padded with spaces, so the line keeps its fixed layout.
                        builder.Append(gridView1.GetRowCellValue(i, "ODM_IBAN").ToString().ToUpper().PadRight(26, ' ').Substring(10, 4)); // ZORUNLU
                    }
                    catch
                    {

                    }
                    builder.Append("000"); // ZORUNLU
                    try
                    {
                        // Characters 14 to 25 of the payee IBAN are taken here, padded in the same
                        // way.
                        builder.Append(gridView1.GetRowCellValue(i, "ODM_IBAN").ToString().ToUpper().PadRight(26, ' ').Substring(14, 12));
                    }
                    catch
                    {

                    }
                    // The net amount has 15 integer digits and 2 decimals, so 1234.5 gives
                    // 000000000001234.50, with the current culture's decimal separator in place of
                    // '.'.
                    builder.Append(Convert.ToDouble(gridView1.GetRowCellValue(i, "NET")).ToString("000000000000000.00")); //ZORUNLU AraOzlan
                    builder.Append(gridView1.GetRowCellValue(i, "ODM_AD").ToString().ToUpper().PadRight(50, ' '));
                    builder.Append(gridView1.GetRowCellValue(i, "ODM_SOYAD").ToString().ToUpper().PadRight(50, ' '));
                    // VERGI_ODM "0" uses the payment description and "1" the tax description; any
                    // other value writes no description on the line.
                    if (gridView1.GetRowCellValue(i, "VERGI_ODM").ToString().ToUpper().Equals("0"))
                    {
                        builder.Append(acktex.Text.PadRight(100, ' '));
                    }
                    if (gridView1.GetRowCellValue(i, "VERGI_ODM").ToString().ToUpper().Equals("1"))
                    {
                        builder.Append(vodacktex.Text.PadRight(100, ' '));
                    }

                    // The full payee IBAN closes the line, without padding.
                    builder.Append(gridView1.GetRowCellValue(i, "ODM_IBAN").ToString().ToUpper());

                    builder.AppendLine();


                    // The total and count feed the trailer. The file name is taken from every
                    // written row, so the last one wins.
                    toplam = toplam + Convert.ToDouble(gridView1.GetRowCellValue(i, "NET"));
                    siram = siram + 1;
                    firmadosyaadi = gridView1.GetRowCellValue(i, "DOSYAADI").ToString();
                    // One LOG row is inserted per payment line written. Logsil has already removed
                    // the group's earlier entries for the month before this runs.
                    Logkaydet(i);
                }

            }
            // The trailer is "T", the line count in 7 digits, then the total in the amount format;
            // three lines totalling 1500 give T0000003 followed by 000000000001500.00.
            builder.Append("T" + siram.ToString("0000000") + toplam.ToString("000000000000000.00"));
            builder.AppendLine();




            File.WriteAllText(folderpath_ + "\\" + firmadosyaadi + ".txt", builder.ToString(), Encoding.GetEncoding(28603));
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Writes the other bank's fixed-width file for the group. It uses the same row filter and
        /// naming as ziraatkaydet but a different layout: a "B" header from the first passing row,
        /// a "D" line per row and a "T" trailer that holds only the line count.
        /// </summary>
        private void denizkaydet(string grup, string folderpath_)
        {
            this.Cursor = Cursors.WaitCursor;
            string firmadosyaadi = "";
            StringBuilder builder = new StringBuilder();
            string paratipi = comboBoxEdit1.Text.Split('-')[0];
            double toplam = 0;
            int siram = 0;

            for (int i = 0; i <= gridView1.DataRowCount - 1; i++)
            {
                if (gridView1.GetRowCellValue(i, "GRUP").ToString().Equals(grup) && gridView1.GetRowCellValue(i, "ERROR").ToString().Equals(""))
                {
                    if (siram == 0) // İLK SATIR MODEL
                    {

                        // The header holds the cooperative name in upper case with spaces removed,
                        // padded or cut to exactly 15 characters, then the payment date as
                        // ddMMyyyy.
                        builder.Append("B" + gridView1.GetRowCellValue(i, "KOOP").ToString().ToUpper().Replace(" ", "").PadRight(15, ' ').Substring(0, 15) + odemetarihi.DateTime.Day.ToString("00") + odemetarihi.DateTime.Month.ToString("00") + odemetarihi.DateTime.Year.ToString() + ""); // ZORUNLU

                        builder.AppendLine();
                    }
                    builder.Append("D");
                    // HESAPNO is written padded to 27 characters, then its characters 4 to 8 are
                    // written padded to 23. A HESAPNO shorter than 9 characters gives spaces there.
                    builder.Append(gridView1.GetRowCellValue(i, "HESAPNO").ToString().ToUpper().PadRight(27, ' ')); // ZORUNLU
                    builder.Append(gridView1.GetRowCellValue(i, "HESAPNO").ToString().ToUpper().PadRight(9, ' ').Substring(4, 5).PadRight(23, ' ')); // ZORUNLU
                    // The payee IBAN is padded to 37 characters and the payee's full name to 130;
                    // longer values are not cut.
                    builder.Append(gridView1.GetRowCellValue(i, "ODM_IBAN").ToString().ToUpper().PadRight(37, ' '));
                    builder.Append((gridView1.GetRowCellValue(i, "ODM_AD").ToString().ToUpper() + " " + gridView1.GetRowCellValue(i, "ODM_SOYAD").ToString().ToUpper()).PadRight(130, ' '));
                    // Only the payment description is written here; this layout does not look at
                    // VERGI_ODM.
                    builder.Append(acktex.Text.PadRight(96, ' '));
                    builder.Append(Convert.ToDouble(gridView1.GetRowCellValue(i, "NET")).ToString("000000000000000.00")); //ZORUNLU AraOzlan
                    // The currency code, TRY unless edited, is padded to 5 characters.
                    builder.Append(doviztex.Text.PadRight(5, ' '));

                    // The date as ddMMyyyy takes 8 characters and is filled to 12 with trailing
                    // zeros.
                    builder.Append((odemetarihi.DateTime.Day.ToString("00") + odemetarihi.DateTime.Month.ToString("00") + odemetarihi.DateTime.Year.ToString()).PadRight(12, '0'));

                    builder.AppendLine();

                    toplam = toplam + Convert.ToDouble(gridView1.GetRowCellValue(i, "NET"));
                    siram = siram + 1;
                    firmadosyaadi = gridView1.GetRowCellValue(i, "DOSYAADI").ToString();
                    Logkaydet(i);
                }

            }

            // The trailer count has 5 digits, so 12 lines give T00012.
            builder.Append("T" + siram.ToString("00000"));
            builder.AppendLine();


            File.WriteAllText(folderpath_ + "\\" + firmadosyaadi + ".txt", builder.ToString(), Encoding.GetEncoding(28603));
            this.Cursor = Cursors.Default;
        }

        private void barLargeButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the log list modally.
            Logform frm = new Logform();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Runs whenever a cell editor closes. After TUTAR or IND is edited, NET is set to TUTAR
        /// minus IND, for example 1000 - 150 = 850. Every row is then checked again, so a corrected
        /// or newly zero NET changes the row's status at once.
        /// </summary>
        private void grid_hiddeneditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (view.FocusedColumn.FieldName.Equals("TUTAR") || view.FocusedColumn.FieldName.Equals("IND"))
            {
                double tutar = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "TUTAR"));
                double ind = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "IND"));
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "NET", tutar - ind);
            }
            gridkontrol();

        }
        /// <summary>
        /// Shows the row's ERROR text as a tooltip while the pointer is over one of its cells, and
        /// hides it elsewhere, including over headers and group rows.
        /// </summary>
        private void gridmousemove(object sender, MouseEventArgs e)
        {
            var info = gridView1.CalcHitInfo(e.Location);
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell && !gridView1.GetRowCellValue(info.RowHandle, "ERROR").ToString().Equals(""))
            {
                this.toolTipController1.ShowHint(gridView1.GetRowCellValue(info.RowHandle, "ERROR").ToString(), gridView1.GridControl.PointToScreen(e.Location));
            }
            else
            {
                this.toolTipController1.HideHint();
            }
        }

        private void labelControl5_Click(object sender, EventArgs e)
        {

        }
        private void progressPanel1_Click(object sender, EventArgs e)
        {

        }
        private void labelControl9_Click(object sender, EventArgs e)
        {

        }

        private void barLargeButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the grid as shown, grouping included, to an xlsx file that the user names.
            saveFileDialog1.Filter = "Excell|*.xlsx";
            saveFileDialog1.FileName = "Ödeme Kayıtları.xlsx";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
               
                gridControl1.ExportToXlsx(saveFileDialog1.FileName);
               
            }
            else
            {
                MessageBox.Show("Hiçbir Dosya Seçilmedi");
                return;
            }
        }

        private void barLargeButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Sends one bulk SMS request for every grid row that has a mobile number. The body is
        /// built from three resource templates: "sms1" once with the credentials, "smsmesaj" once
        /// per recipient, and "sms2" once at the end. A copy with the password masked is saved as
        /// sms.txt, the body is posted, and the result is logged through ModuleClass.SmsLogkaydet.
        /// </summary>
        private void barLargeButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Settings are read again, so changes made since start-up are used.
            MyIni = new IniFile(Path.GetDirectoryName(Application.ExecutablePath) + "\\Settings.ini");
            string sms_user = MyIni.Read("Sms", "sms_user");
            string sms_parola = MyIni.Read("Sms", "sms_parola");
            string sms_baslik = MyIni.Read("Sms", "sms_baslik");
            // The gateway's address; the fixed one unless the settings name another.
            string sms_url = MyIni.Read("Sms", "sms_url");


            // User, password and header are required; the address may be empty.
            if (sms_user.Equals(""))
            {
                MessageBox.Show("Sms Ayarları Bulunamadı.");
                return;
            }
            if (sms_parola.Equals(""))
            {
                MessageBox.Show("Sms Ayarları Bulunamadı.");
                return;
            }
            if (sms_baslik.Equals(""))
            {
                MessageBox.Show("Sms Ayarları Bulunamadı.");
                return;
            }




            // smsdata is emptied so it holds only this send's recipients when SmsLogkaydet runs.
            ModuleClass.smsdata.Rows.Clear();





            string mesaj = Properties.Resources.ResourceManager.GetString("sms1").Replace("#baslik#", sms_baslik).Replace("#kullanıcı#", sms_user).Replace("#parola#", sms_parola);

            // Rows with an empty ceptel are skipped; rows are not filtered by ERROR here.
            for (int i = 0; i <= gridView1.DataRowCount - 1; i++)
            {
                if (!gridView1.GetRowCellValue(i, "ceptel").ToString().Equals(""))
                {
                    string messages = "Sayın " + gridView1.GetRowCellValue(i, "KOOP").ToString() + " Ortağımız " + Environment.NewLine;
                    messages = messages + gridView1.GetRowCellValue(i, "ADI").ToString() + " " + gridView1.GetRowCellValue(i, "SOYADI").ToString() + " ," + Environment.NewLine;
                    // The year comes from tarih1 and the month name from the selected radio item's
                    // description, for example "Mart" for value "3".
                    messages = messages + tarih1.DateTime.Year.ToString() + " " + this.radioGroup1.Properties.Items[radioGroup1.SelectedIndex].Description + " ayı müstahsil bilgileri:" + Environment.NewLine;

                    messages = messages + "Yağ Ortalaması: " + gridView1.GetRowCellValue(i, "ACIKLAMA1")?.ToString() + Environment.NewLine;
                    // Quantity and unit price use "#,###.###", which prints zero as an empty
                    // string. The deductions and NET use "#,##0.00#", which prints 0 as "0.00" and
                    // 12.5 as "12.50". Separators follow the current culture.
                    messages = messages + "Süt Miktarı: " + Convert.ToDouble(gridView1.GetRowCellValue(i, "TOPLAMMIKTAR")).ToString("#,###.###") + " Lt" + Environment.NewLine;
                    messages = messages + "Birim Fiyatı: " + Convert.ToDouble(gridView1.GetRowCellValue(i, "BIRIMFIYAT")).ToString("#,###.###") + " TL" + Environment.NewLine;
                    messages = messages + "Stopaj: " + Convert.ToDouble(gridView1.GetRowCellValue(i, "stopaj")).ToString("#,##0.00#") + " TL" + Environment.NewLine;
                    messages = messages + "Borsa: " + Convert.ToDouble(gridView1.GetRowCellValue(i, "borsa")).ToString("#,##0.00#") + " TL" + Environment.NewLine;
                    messages = messages + "Bağkur: " + Convert.ToDouble(gridView1.GetRowCellValue(i, "bagkur")).ToString("#,##0.00#") + " TL" + Environment.NewLine;
                    messages = messages + "Birlik: " + Convert.ToDouble(gridView1.GetRowCellValue(i, "komisyon")).ToString("#,##0.00#") + " TL" + Environment.NewLine;
                    messages = messages + "Birim Koop. Kesintisi: " + Convert.ToDouble(gridView1.GetRowCellValue(i, "ek1")).ToString("#,##0.00#") + " TL" + Environment.NewLine;
                    messages = messages + "Malzeme Kesintisi: " + Convert.ToDouble(gridView1.GetRowCellValue(i, "ek3")).ToString("#,##0.00#") + " TL" + Environment.NewLine;
                    messages = messages + "Ödenecek Tutar: " + Convert.ToDouble(gridView1.GetRowCellValue(i, "NET")).ToString("#,##0.00#") + " TL" + Environment.NewLine;
                    messages = messages + "Bilginize Sunarız";


                    // Each recipient's block is appended to the single request, with the message
                    // and number filled into the template; the text is inserted as it is.
                    mesaj = mesaj + Properties.Resources.ResourceManager.GetString("smsmesaj").Replace("#mesaj#", messages).Replace("#telnumara#", gridView1.GetRowCellValue(i, "ceptel").ToString());
                    DataRow row2 = ModuleClass.smsdata.NewRow();
                    row2["ADI"] = gridView1.GetRowCellValue(i, "ADI").ToString() + " " + gridView1.GetRowCellValue(i, "SOYADI").ToString();
                    row2["TEL"] = gridView1.GetRowCellValue(i, "ceptel").ToString();
                    // The log copy replaces line breaks with spaces; ID and TARIH are left unset
                    // here.
                    row2["SMS"] = messages.Replace(Environment.NewLine, " ");
                    ModuleClass.smsdata.Rows.Add(row2);
                }
            }

            mesaj = mesaj + Properties.Resources.ResourceManager.GetString("sms2");
           

            // Every occurrence of the password in the body is masked before the copy is saved in
            // the program's base folder.
            File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "\\sms.txt", mesaj.Replace(sms_parola, "*****"));

            string result = "";
            string response = "";
            using (WebClient client = new WebClient())
            {
                client.Headers.Add("Content-Type", "text/xml; charset=UTF-8");
                byte[] requestByteArray = Encoding.UTF8.GetBytes(mesaj);
                try
                {
                    // The default gateway address is used unless sms_url is set. UploadData throws
                    // WebException when the connection fails or the server returns an error
                    // status.
                    byte[] responseByteArray = client.UploadData(sms_url.Equals("") ? "https://smsgw.mutlucell.com/smsgw-ws/sndblkex" : sms_url, "POST", requestByteArray);
                    response = Encoding.UTF8.GetString(responseByteArray);
                }
                catch (WebException ee)
                {
                    // A failed connection is shown as a send error.
                    result = ee.Message;
                }
            }


            // A reply starting with "$" counts as success. Any other reply is looked up among the
            // known error codes and otherwise shown as empty, or as the connection's error.
            if (response.StartsWith("$"))
            {
                result = "ok";
                MessageBox.Show("Sms Gönderim Tamamlandı");
             
            }
            else
            {
                // Each code is compared with the whole reply; a reply with any text around a code
                // matches none of them.
                if (response.Equals("20"))
                {
                    result = "20: Post edilen xml eksik veya hatalı.";
                }
                if (response.Equals("21"))
                {
                    result = "21: Kullanılan originatöre sahip değilsiniz";
                }
                if (response.Equals("22"))
                {
                    result = "22: Kontörünüz yetersiz";
                }
                if (response.Equals("23"))
                {
                    result = "23: Kullanıcı adı ya da parolanız hatalı.";
                }

                if (response.Equals("24"))
                {
                    result = "24: Şu anda size ait başka bir işlem aktif.";
                }
                if (response.Equals("25"))
                {
                    result = "25: SMSC Stopped(Bu hatayı alırsanız, işlemi 1 - 2 dk sonra tekrar deneyin)";
                }
                if (response.Equals("30"))
                {
                    result = "30: Hesap Aktivasyonu sağlanmamış";
                }
                MessageBox.Show("Sms Gönderim Hatası: " + Environment.NewLine + result);
            }
            // Runs on every outcome, so smsdata's rows are logged even after a failed send.
            ModuleClass.SmsLogkaydet();


        }

        private void barLargeButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the free-text SMS window modally.
            genelsmsform frm = new genelsmsform();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void barLargeButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the SMS log window modally.
            smslogform frm = new smslogform();
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
