/*
 * xUnit tests that drive the main payment form through its DevExpress controls and a database,
 * checking rows loaded for a cooperative or bank, net recalculation after edits, startup with bad
 * settings, and saving cooperative and member definitions. Every test builds its own form and
 * disposes it with using. The dialog tests follow one order inside the callback: edit the dialog's
 * grid, click Kaydet, then queue Close with BeginInvoke.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MustahsilOdeme.Tests.Ortam;

namespace MustahsilOdeme.Tests
{
    public class VeriTests
    {
        [Fact]
        public void Kooperatif_yuklemesi_uyeleri_ayin_faturalarindan_toplar()
        {
            using (anaform form = Ac())
            {
                Yukle(form, "101");
                var satirlar = Satirlar(form);
                // Member order is asserted too, so the rows must come back as Ali, Veli, Ayşe.
                Assert.Equal(new[] { "Ali", "Veli", "Ayşe" }, satirlar.Select(s => s["ADI"]));
                var ali = satirlar[0];
                // Type 16 and April invoices are left out: 1500,50 + 499,50 only.
                Assert.Equal(2000.0, double.Parse(ali["NET"]));
                Assert.Equal(1300.5, double.Parse(ali["TOPLAMMIKTAR"]));
                Assert.Equal(1.665, double.Parse(ali["BIRIMFIYAT"]));
                Assert.Equal("1- Ziraat Bankası 101-Yeni Koop", ali["GRUP"]);
                Assert.Equal("12345", ali["HESAPNO"]);
                // The expected name uses the clock at assertion time, so it matches only when the
                // row was built on the same day.
                Assert.Equal("ZRT" + DateTime.Now.ToString("yyyyMMdd"), ali["DOSYAADI"]);
                Assert.Equal("", ali["ERROR"]);
                // Each expected error ends in a newline, so an exact match also shows that no
                // second error was appended.
                Assert.Equal("Ödeme IBAN Bulunamadı" + Environment.NewLine, satirlar[1]["ERROR"]);
                Assert.Equal("Tutar Bulunamadı" + Environment.NewLine, satirlar[2]["ERROR"]);
                Assert.Equal("2", satirlar[2]["ERRORVAL"]);
            }
        }

        [Fact]
        public void Banka_yuklemesi_yalniz_bankanin_aktif_kooperatiflerini_alir()
        {
            using (anaform form = Ac())
            {
                // The button, the radio value "3" and the first bank item set up a bank-wide load,
                // which simpleButton2 then runs.
                Alan<BarLargeButtonItem>(form, "barLargeButtonItem3").PerformClick();
                Alan<RadioGroup>(form, "radioGroup1").EditValue = "3";
                Alan<ImageComboBoxEdit>(form, "bankacombo").SelectedIndex = 0;
                Alan<SimpleButton>(form, "simpleButton2").PerformClick();
                // Three rows all coded 101 mean no member of any other cooperative may appear.
                Assert.Equal(new[] { "101", "101", "101" }, Satirlar(form).Select(s => s["KOOPKODU"]));
            }
        }

        [Fact]
        public void Kesinti_girilince_net_yeniden_hesaplanir()
        {
            using (anaform form = Ac())
            {
                Yukle(form, "102");
                GridView view = Alan<GridView>(form, "gridView1");
                // The edits go through the DataGridView found among the grid control's children,
                // not through the GridView.
                DataGridView tablo = Kontroller(Alan<GridControl>(form, "gridControl1")).OfType<DataGridView>().First();
                view.FocusedRowHandle = 0;
                view.FocusedColumn = view.Columns.First(c => c.FieldName == "IND");
                // BeginEdit(true) selects the cell text, setting EditingControl.Text replaces it,
                // and EndEdit commits it like typed input; the comma decimal is the form's number
                // format.
                tablo.BeginEdit(true);
                tablo.EditingControl.Text = "500,75";
                tablo.EndEdit();
                Assert.Equal(2000.0, Convert.ToDouble(view.GetRowCellValue(0, "NET")));
                view.FocusedColumn = view.Columns.First(c => c.FieldName == "TUTAR");
                tablo.BeginEdit(true);
                tablo.EditingControl.Text = "500,75";
                tablo.EndEdit();
                // With TUTAR set to the same 500,75 as the deduction, the row must now carry the
                // missing-amount error.
                Assert.Equal("Tutar Bulunamadı" + Environment.NewLine, view.GetRowCellValue(0, "ERROR"));
            }
        }

        [Fact]
        public void ERP_girisi_reddedilince_mesaji_gosterilir()
        {
            var mesajlar = Degistir("kbbsettings.ini", "SETTINGS", "DiaApikey", "yanlis", out anaform form);
            using (form)
            {
                // Exactly one message, the ERP's rejection, must be shown, and the title must stay
                // unchanged.
                Assert.Equal(new[] { "DiaMesaj-->Kullanıcı adı, parola veya apikey hatalı" }, mesajlar);
                Assert.Equal("Müstahsil Ödeme Sistemi", form.Text);
            }
        }

        [Fact]
        public void Yanlis_SQL_parolasinda_listeler_bos_kalir()
        {
            var mesajlar = Degistir("Settings.ini", "Sql", "password", "yanlis", out anaform form);
            using (form)
            {
                // sqlbaglan returned false: its error shown, the lists and the ERP login skipped.
                Assert.Single(mesajlar);
                Assert.Equal("Müstahsil Ödeme Sistemi", form.Text);
                Assert.Empty(Alan<ImageComboBoxEdit>(form, "koperatifcombo").Properties.Items);
                Assert.Empty(Alan<ImageComboBoxEdit>(form, "bankacombo").Properties.Items);
            }
        }

        [Fact]
        public void Kooperatif_tanimlari_eklenen_ve_silinen_kaydi_saklar()
        {
            using (anaform form = Ac())
            {
                var tanimlar = Alan<BarLargeButtonItem>(form, "barLargeButtonItem4");
                var mesajlar = Cevapla(() => tanimlar.PerformClick(), f =>
                {
                    ((DataTable)Kontroller(f).OfType<GridControl>().First().DataSource).Rows.Add("199", "Test Koop", "1-YENIKOOP", "1-2026", "1", "1", "1", "T", "1");
                    Tikla(f, "Kaydet");
                    f.BeginInvoke((Action)f.Close);
                });
                Assert.Equal(new[] { "Kayıt Tamamlandı" }, mesajlar);
                // The database is read directly to prove the row was written, not just kept in the
                // grid.
                Assert.Equal(1, Sorgu("SELECT * FROM MUSTAHSIL..KOOPERATIF WHERE KOD='199'").Rows.Count);
                var combo = Alan<ImageComboBoxEdit>(form, "koperatifcombo");
                // The main form's combo lists code and name joined by "- ", so this proves it was
                // refilled after the dialog closed.
                Assert.Contains("199- Test Koop", combo.Properties.Items.Cast<object>().Select(i => i.ToString()));

                Cevapla(() => tanimlar.PerformClick(), f =>
                {
                    GridView view = (GridView)Kontroller(f).OfType<GridControl>().First().MainView;
                    // Equals compares objects, so the KOD cell must hold the string "199"; First
                    // throws if the row is missing.
                    view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).First(i => view.GetRowCellValue(i, "KOD").Equals("199"));
                    Tikla(f, "Sil");
                    Tikla(f, "Kaydet");
                    f.BeginInvoke((Action)f.Close);
                });
                Assert.Equal(0, Sorgu("SELECT * FROM MUSTAHSIL..KOOPERATIF WHERE KOD='199'").Rows.Count);
                // After the delete only the other two cooperatives stay in the combo.
                Assert.Equal(2, combo.Properties.Items.Count);
            }
        }

        [Fact]
        public void Uye_tanimlarinda_degisen_uye_saklanir()
        {
            using (anaform form = Ac())
            {
                // Saving two different names in turn proves each save is written, not only the
                // first; the member is left named "Eski".
                foreach (string ad in new[] { "Eskiz", "Eski" })
                {
                    Cevapla(() => Alan<BarLargeButtonItem>(form, "barLargeButtonItem6").PerformClick(), f =>
                    {
                        GridView view = (GridView)Kontroller(f).OfType<GridControl>().First().MainView;
                        // LOGICALREF is matched as the string "3001", in the same way as KOD
                        // above.
                        view.SetRowCellValue(Enumerable.Range(0, view.DataRowCount).First(i => view.GetRowCellValue(i, "LOGICALREF").Equals("3001")), "AD", ad);
                        Tikla(f, "Kaydet");
                        f.BeginInvoke((Action)f.Close);
                    });
                    Assert.Equal(ad, Sorgu("SELECT AD FROM MUSTAHSIL..UYE WHERE FIRMANO='3' AND LOGICALREF='3001'").Rows[0][0]);
                }
            }
        }
    }
}
