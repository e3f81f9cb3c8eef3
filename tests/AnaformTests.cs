/*
 * Drives the main form through Ortam's helpers and checks what a user would see. The tests cover
 * the state right after startup, the dates and descriptions set by choosing a month, a payment
 * reason that survives a restart through Settings.ini, an Excel export read back as a zip of XML
 * parts, and settings saved from the settings dialog that are read on the next start. Each test
 * opens its own form inside using, so the form is disposed before the next one starts. The restart
 * tests call Baslat, which keeps the settings files as the previous form left them.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MustahsilOdeme.Tests.Ortam;

namespace MustahsilOdeme.Tests
{
    public class AnaformTests
    {
        [Fact]
        public void Baslangic_ayi_listeleri_ve_ERP_baglantisini_kurar()
        {
            using (anaform form = Ac())
            {
                Assert.Equal("Müstahsil Ödeme Sistemi (Dia Bağlantısı Yapıldı)", form.Text);
                Assert.Equal("1-YENIKOOP  1-2026", Alan<BarStaticItem>(form, "barStaticItem1").Caption);
                // The start date is the first day of the current month, so this check holds
                // whenever the test is run.
                Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), Alan<DateEdit>(form, "tarih1").DateTime);
                Assert.Equal(new[] { "101- Yeni Koop", "102- Ova Koop" }, Alan<ImageComboBoxEdit>(form, "koperatifcombo").Properties.Items.Cast<object>().Select(i => i.ToString()));
                Assert.Equal(2, Alan<ImageComboBoxEdit>(form, "bankacombo").Properties.Items.Count);
            }
        }

        [Fact]
        public void Ay_secimi_tarihleri_ve_aciklamalari_ayarlar()
        {
            using (anaform form = Ac())
            {
                Alan<RadioGroup>(form, "radioGroup1").EditValue = "2";
                Assert.Equal(new DateTime(DateTime.Now.Year, 2, 1), Alan<DateEdit>(form, "tarih1").DateTime);
                // The end date is one day before the first of the next month, which gives 28 or 29
                // for February depending on the year without a fixed number.
                Assert.Equal(new DateTime(DateTime.Now.Year, 3, 1).AddDays(-1), Alan<DateEdit>(form, "tarih2").DateTime);
                Assert.Equal("ŞUBAT AYI SÜT BEDELİ ÖDEMESİ", Alan<TextEdit>(form, "acktex").Text);
                Assert.Equal("ŞUBAT AYI VERGİ ÖDEMESİ", Alan<TextEdit>(form, "vodacktex").Text);
            }
        }

        [Fact]
        public void Odeme_nedeni_saklanir_ve_sonraki_baslangicta_gelir()
        {
            using (anaform form = Ac())
            {
                ComboBoxEdit neden = Alan<ComboBoxEdit>(form, "comboBoxEdit1");
                // The value is chosen with the popup open, as a user would choose it; the check
                // after the using block shows it is in Settings.ini by the time the form is
                // disposed.
                neden.ShowPopup();
                neden.SelectedItem = "003- İkramiye";
                neden.ClosePopup();
            }
            // This is read after disposal, so anything the form writes while closing is included.
            Assert.Equal("003- İkramiye", new IniFile(Path.Combine(Klasor, "Settings.ini")).Read("Odeme", "ack"));
            // Baslat is used rather than Ac because Ac would copy Settings.ini from stubs over the
            // saved reason.
            using (anaform form = Baslat())
            {
                Assert.Equal("003- İkramiye", Alan<ComboBoxEdit>(form, "comboBoxEdit1").Text);
            }
        }

        [Fact]
        public void Excel_Kaydet_tablonun_satirlarini_yazar()
        {
            string dosya = Path.Combine(Klasor, "Ödeme Kayıtları.xlsx");
            File.Delete(dosya);
            using (anaform form = Ac())
            {
                Yukle(form, "101");
                SaveFileDialog dlg = Alan<SaveFileDialog>(form, "saveFileDialog1");
                // The save dialog is answered through Cevapla; its file name box and save button
                // are reached by their private field names, so the path is typed in as a user
                // would type it.
                Cevapla(() => Alan<BarLargeButtonItem>(form, "barLargeButtonItem8").PerformClick(), f =>
                {
                    Alan<Control>(dlg, "fileNameComboBox").Text = dosya;
                    Alan<Button>(dlg, "openSaveButton").PerformClick();
                });
            }
            // An xlsx file is a zip package, and joining every part under xl/ gives one string in
            // which headers, names and values can be searched without an Excel library.
            using (ZipArchive zip = ZipFile.OpenRead(dosya))
            {
                string metin = string.Concat(zip.Entries.Where(e => e.FullName.StartsWith("xl/")).Select(e => new StreamReader(e.Open()).ReadToEnd()));
                Assert.Contains("Net Tutar", metin);
                Assert.Contains("Yılmaz", metin);
                Assert.Contains("Demir", metin);
                // The angle brackets make the match a whole cell value of 2000 and not part of a
                // longer number.
                Assert.Contains(">2000<", metin);
            }
        }

        [Fact]
        public void Ayarlar_kaydedilenler_sonraki_baslangicta_okunur()
        {
            using (anaform form = Ac())
            {
                Cevapla(() => Alan<BarLargeButtonItem>(form, "barLargeButtonItem2").PerformClick(), f =>
                {
                    Kontroller(f).First(c => c.Name == "firma").Text = "2-OVAKOOP";
                    Kontroller(f).First(c => c.Name == "DiaPassword").Text = "yanlis";
                    Tikla(f, "Kaydet");
                });
            }
            anaform yeni = null;
            // The restart runs inside Cevapla because the wrong password saved above makes startup
            // show a message box, which would otherwise block.
            var mesajlar = Cevapla(() => yeni = Baslat());
            using (yeni)
            {
                Assert.Equal("2-OVAKOOP  1-2026", Alan<BarStaticItem>(yeni, "barStaticItem1").Caption);
                // SqlClass.server is static, so this checks the value loaded by the latest start.
                Assert.Equal("127.0.0.1,14333", SqlClass.server);
                Assert.Equal(new[] { "DiaMesaj-->Kullanıcı adı, parola veya apikey hatalı" }, mesajlar);
            }
        }
    }
}
