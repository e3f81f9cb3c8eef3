/*
 * Runs the payment file step for two cooperatives and checks the fixed-width bank files at chosen
 * positions, the rows written to MUSTAHSIL..LOG, the error report of members skipped for lack of
 * an IBAN, and the log listing dialog. DosyaOlustur points the output at a fresh folder through
 * folderpath.txt, fixes the payment date and answers the user name prompt, so file names and
 * header dates are predictable. Bank files are read back with an encoding fetched by code page
 * number, which works because Ortam registers the code pages provider.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static MustahsilOdeme.Tests.Ortam;

namespace MustahsilOdeme.Tests
{
    public class OdemeTests
    {
        // "Dosya Oluştur" for the loaded grid, answered with user "test" and a new folder.
        static List<string> DosyaOlustur(anaform form, string klasor)
        {
            // The folder is deleted and made again so every file checked afterwards can only come
            // from this run.
            if (Directory.Exists(klasor)) Directory.Delete(klasor, true);
            Directory.CreateDirectory(klasor);
            // folderpath.txt beside the executable carries the target folder to the program, so no
            // folder dialog has to be answered.
            File.WriteAllText(Path.Combine(Klasor, "folderpath.txt"), klasor);
            Alan<BarLargeButtonItem>(form, "barLargeButtonItem5").PerformClick();
            // Fixing the payment date and time makes the bank file headers constant; the header
            // check below contains 260331, 1430 and 20260331 taken from this value.
            Alan<DateEdit>(form, "odemetarihi").DateTime = new DateTime(2026, 3, 31, 14, 30, 0);
            return Cevapla(() => Alan<SimpleButton>(form, "odemebutton1").PerformClick(), f =>
            {
                // The input box receives "test" as the user name, which later appears in the
                // KULLANICI column; every other dialog, confirmations included, is answered with
                // OK.
                if (f.Name == "XtraInputBox") Kontroller(f).OfType<TextBox>().First().Text = "test";
                Tikla(f, "OK");
            });
        }

        static string[] Satirlari(string dosya)
        {
            return File.ReadAllLines(dosya, Encoding.GetEncoding(28603));
        }

        [Fact]
        public void Ziraat_dosyasi_log_ve_hata_raporu_yazilir()
        {
            using (anaform form = Ac())
            {
                // This group's earlier run of the month is replaced; other groups, years and months stay.
                SqlCommand eski = new SqlCommand("DELETE FROM MUSTAHSIL..LOG WHERE AY IN ('3', '4'); INSERT INTO MUSTAHSIL..LOG (AY, GRUP, TARIH, ACK) VALUES ('3', @G, @T, 'eski'), ('3', @G, @Y, 'gecen yil'), ('3', '2- Denizbank 102-Ova Koop', @T, 'diger koop'), ('4', @G, @T, 'diger ay')", SqlClass.con);
                eski.Parameters.AddWithValue("@G", "1- Ziraat Bankası 101-Yeni Koop");
                eski.Parameters.AddWithValue("@T", DateTime.Now.ToShortDateString());
                eski.Parameters.AddWithValue("@Y", DateTime.Now.AddYears(-1).ToShortDateString());
                eski.ExecuteNonQuery();
                Yukle(form, "101");
                string klasor = Path.Combine(Klasor, "odeme");
                Assert.Equal(new[] { "Dosya Oluşturma Tamamlandı" }, DosyaOlustur(form, klasor));

                // Only Ali's row is written: Veli has no payee IBAN and Ayşe no amount.
                string[] satirlar = Satirlari(Path.Combine(klasor, "Ziraat Bankası", "ZRT" + DateTime.Now.ToString("yyyyMMdd") + ".txt"));
                Assert.Equal(3, satirlar.Length);
                // A fixed header length catches any field padded to the wrong width.
                Assert.Equal(146, satirlar[0].Length);
                Assert.StartsWith("H000000123456789001260331143020260331202603312MART AYI S", satirlar[0]);
                // The detail line carries the amount zero-padded to a fixed width, with a comma as
                // the decimal mark.
                Assert.StartsWith("DH0000000000000001001000000000002000,00AL", satirlar[1]);
                Assert.EndsWith("TR110001000000000000001001", satirlar[1]);
                // The trailer holds the record count and the total, here one record and the same
                // 2000,00.
                Assert.Equal("T0000001000000000002000,00", satirlar[2]);

                var log = Sorgu("SELECT * FROM MUSTAHSIL..LOG WHERE AY IN ('3', '4') ORDER BY AY, ACK");
                // Ordered by AY and then ACK, the surviving seeded rows sit around the new row,
                // and the missing 'eski' row shows that the earlier run was replaced.
                Assert.Equal(new object[] { "diger koop", "gecen yil", "MART AYI SÜT BEDELİ ÖDEMESİ", "diger ay" }, log.Rows.Cast<System.Data.DataRow>().Select(r => r["ACK"]));
                Assert.Equal("test", log.Rows[2]["KULLANICI"]);
                Assert.Equal("Ali", log.Rows[2]["ADI"]);
                // Seeded rows have no KULLANICI, so this removes them; the log listing count in
                // the other test then sees only real runs.
                new SqlCommand("DELETE FROM MUSTAHSIL..LOG WHERE KULLANICI IS NULL", SqlClass.con).ExecuteNonQuery();

                Form rapor = Application.OpenForms.OfType<kaydethataform>().Single();
                Assert.Equal("Yeni Koop Kayıtlarında Veli Demir Carisinin IBAN Nosu Bulunamadı" + Environment.NewLine, Kontroller(rapor).OfType<MemoEdit>().Single().Text);
                rapor.Close();
            }
        }

        [Fact]
        public void Denizbank_dosyasi_yazilir_ve_log_listelenir()
        {
            using (anaform form = Ac())
            {
                Yukle(form, "102");
                string klasor = Path.Combine(Klasor, "odeme");
                DosyaOlustur(form, klasor);

                string[] satirlar = Satirlari(Path.Combine(klasor, "Denizbank", "DNZ" + DateTime.Now.ToString("yyyyMMdd") + ".txt"));
                // The header and trailer are compared whole, and T00002 is the count of the two
                // detail lines.
                Assert.Equal(new[] { "BOVAKOOP        31032026", "T00002" }, new[] { satirlar[0], satirlar[3] });
                string ilk = "D" + "TR120013400001234567890001 " + "00134".PadRight(23) + "TR220013400000000000002001".PadRight(37);
                Assert.StartsWith(ilk + "HASAN ", satirlar[1]);
                // The amount's position is the fixed prefix plus 130 and 96 characters of later
                // fields, so a change to any earlier width moves it and fails this check.
                Assert.Equal(ilk.Length + 130 + 96, satirlar[1].IndexOf("000000000002500,75TRY  310320260000"));
                Assert.EndsWith("000000000001200,00TRY  310320260000", satirlar[2]);

                int listelenen = -1;
                Cevapla(() => Alan<BarLargeButtonItem>(form, "barLargeButtonItem7").PerformClick(), f =>
                {
                    listelenen = ((System.Data.DataTable)Kontroller(f).OfType<GridControl>().First().DataSource).Rows.Count;
                    f.Close();
                });
                // The listing dialog must show every log row, so its row count is compared with a
                // direct count of the table.
                Assert.Equal(Sorgu("SELECT * FROM MUSTAHSIL..LOG").Rows.Count, listelenen);
            }
        }
    }
}
