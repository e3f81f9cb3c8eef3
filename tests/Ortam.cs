/*
 * Shared helpers for the UI tests. Ac copies the stub settings files next to the executable and
 * calls Baslat, which shows the main form and waits for its startup timer to stop, so a test
 * begins only after loading is done. Alan reaches private controls by reflection. Cevapla handles
 * modal dialogs with a timer that keeps ticking while the code under test is blocked inside
 * ShowDialog. Yukle loads a cooperative into the grid, Satirlar reads the grid back, and Sorgu
 * queries the database through the program's open connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace MustahsilOdeme.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, beside the test runner, with the settings of
    /// stubs/ that point at the stand-ins (started by stubs/start), and answers its dialogs as a
    /// user would.
    /// </summary>
    static class Ortam
    {
        /// <summary>
        /// This is the folder of the running executable, where the program reads its settings and
        /// writes its files.
        /// </summary>
        public static readonly string Klasor = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// Going up four levels from the executable folder reaches the root that holds stubs/.
        /// </summary>
        public static readonly string Kok = Path.GetFullPath(Path.Combine(Klasor, "../../../.."));

        static Ortam()
        {
            // Registering the provider makes code page encodings available to Encoding.GetEncoding
            // by number, before any helper here is first used.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        public static anaform Ac()
        {
            foreach (string ad in new[] { "Settings.ini", "kbbsettings.ini" })
                File.Copy(Path.Combine(Kok, "stubs", ad), Path.Combine(Klasor, ad), true);
            return Baslat();
        }

        // Starts with the settings files as they are.
        public static anaform Baslat()
        {
            // smsdata is static, so it is reset to keep rows left by a previous form out of the
            // new one.
            ModuleClass.smsdata = new DataTable();
            anaform form = new anaform();
            form.Show();
            // Startup counts as finished once timer1 is disabled; Bekle pumps messages so that the
            // timer's Tick can actually run.
            Bekle(() => !Alan<System.Windows.Forms.Timer>(form, "timer1").Enabled);
            return form;
        }

        public static void Ayar(string dosya, string bolum, string anahtar, string deger)
        {
            new IniFile(Path.Combine(Klasor, dosya)).Write(bolum, anahtar, deger);
        }

        // Starts again with one setting changed; returns the messages shown meanwhile.
        public static List<string> Degistir(string dosya, string bolum, string anahtar, string deger, out anaform form)
        {
            anaform yeni = null;
            var mesajlar = Cevapla(() =>
            {
                // Opening and disposing first restores the stub settings, so the single change is
                // applied to a known base; all three steps run inside Cevapla because either start
                // may show messages.
                Ac().Dispose();
                Ayar(dosya, bolum, anahtar, deger);
                yeni = Baslat();
            });
            form = yeni;
            return mesajlar;
        }

        public static T Alan<T>(object o, string ad)
        {
            Type t = o.GetType();
            while (t.GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance) == null) t = t.BaseType;
            return (T)t.GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Bekle(Func<bool> kosul)
        {
            // The condition is checked before any wait, so the method returns at once if it
            // already holds; otherwise it gives up after 1001 waits of 20 ms, about 20 seconds.
            for (int i = 0; !kosul(); i++)
            {
                if (i > 1000) throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs is_ while a timer answers each modal dialog it opens: a message box's text is
        /// noted and the box closed, any other dialog goes to cevap. Returns the texts.
        /// </summary>
        public static List<string> Cevapla(Action is_, Action<Form> cevap = null)
        {
            List<string> mesajlar = new List<string>();
            HashSet<Form> gorulen = new HashSet<Form>();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // The open forms are copied with ToList because closing a form changes
                // Application.OpenForms while the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // gorulen makes sure each dialog is handled once, even though the timer ticks
                    // again while the dialog is closing or cevap is still working.
                    if (!f.Modal || !f.Visible || !gorulen.Add(f)) continue;
                    // A message box is recognised by its private msgbox_text field, and its text
                    // is recorded before the box closes.
                    FieldInfo metin = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (metin != null) mesajlar.Add((string)metin.GetValue(f));
                    // BeginInvoke posts the close or the answer, so the Tick handler returns first
                    // and the action runs later from the message loop.
                    f.BeginInvoke((Action)(() =>
                    {
                        if (metin != null) f.Close();
                        else cevap(f);
                    }));
                }
            };
            t.Start();
            try
            {
                is_();
            }
            finally
            {
                // Disposing the timer in finally stops it even when is_ throws, so later dialogs
                // are not answered by this call.
                t.Dispose();
            }
            return mesajlar;
        }

        public static IEnumerable<Control> Kontroller(Control c)
        {
            // Each control is listed before its children, recursively, so controls nested inside
            // panels and group boxes are found too.
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Kontroller(k)));
        }

        public static void Tikla(Form f, string metin)
        {
            // First throws when no button has exactly this text.
            Kontroller(f).OfType<Button>().First(b => b.Text == metin).PerformClick();
        }

        // The grid's rows, in shown order, as field -> text.
        public static List<Dictionary<string, string>> Satirlar(anaform form)
        {
            var view = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
            DataTable data = (DataTable)Alan<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource;
            // Rows are read by view row index through the view, so any sorting or filtering shown
            // in the grid is reflected in the result.
            return Enumerable.Range(0, view.DataRowCount).Select(i => data.Columns.Cast<DataColumn>()
                .ToDictionary(c => c.ColumnName, c => view.GetRowCellValue(i, c.ColumnName).ToString())).ToList();
        }

        // Loads the members of cooperative kod for March, as "Göster" does.
        public static void Yukle(anaform form, string kod)
        {
            // The order is barLargeButtonItem3, then month 3, then the cooperative whose item
            // Value equals kod, then simpleButton1; FindIndex gives -1 when kod is not in the
            // list.
            Alan<DevExpress.XtraBars.BarLargeButtonItem>(form, "barLargeButtonItem3").PerformClick();
            Alan<DevExpress.XtraEditors.RadioGroup>(form, "radioGroup1").EditValue = "3";
            var combo = Alan<DevExpress.XtraEditors.ImageComboBoxEdit>(form, "koperatifcombo");
            combo.SelectedIndex = combo.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().ToList().FindIndex(i => i.Value.Equals(kod));
            Alan<DevExpress.XtraEditors.SimpleButton>(form, "simpleButton1").PerformClick();
        }

        public static DataTable Sorgu(string sql)
        {
            DataTable data = new DataTable();
            // The query uses the program's own SqlClass.con, so it sees the same database the form
            // writes to.
            new System.Data.SqlClient.SqlDataAdapter(sql, SqlClass.con).Fill(data);
            return data;
        }
    }
}
