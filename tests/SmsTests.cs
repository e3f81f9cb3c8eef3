/*
 * Checks SMS sending against a gateway that records each sent message in outbox.txt under stubs as
 * one JSON line with nums and text. Each test notes the outbox line count first and reads only
 * lines added after it, so messages from earlier tests do not matter. The payment SMS test also
 * checks the SMSLOG table, the sms.txt copy with the password masked, and the log listing dialog.
 * The error test changes Settings.ini between two sends, and the free-text test fills in the send
 * dialog.
 */
using DevExpress.XtraBars;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MustahsilOdeme.Tests.Ortam;

namespace MustahsilOdeme.Tests
{
    public class SmsTests
    {
        static readonly string Outbox = Path.Combine(Kok, "stubs", "SmsGateway", "outbox.txt");

        // The gateway's messages recorded since n lines of the outbox.
        static JObject[] Gonderilen(int n)
        {
            // Skip drops the lines that were there before the action, and JObject.Parse turns each
            // remaining line into one message.
            return File.ReadAllLines(Outbox).Skip(n).Select(JObject.Parse).ToArray();
        }

        static int Satir()
        {
            // The count is zero while the outbox does not exist yet, so the first run treats every
            // line as new.
            return File.Exists(Outbox) ? File.ReadAllLines(Outbox).Length : 0;
        }

        [Fact]
        public void Odeme_smsi_cep_telefonu_olan_uyelere_gider_ve_loglanir()
        {
            using (anaform form = Ac())
            {
                Yukle(form, "101");
                int once = Satir();
                int log = Sorgu("SELECT * FROM MUSTAHSIL..SMSLOG").Rows.Count;
                var mesajlar = Cevapla(() => Alan<BarLargeButtonItem>(form, "barLargeButtonItem9").PerformClick());

                Assert.Equal(new[] { "Sms Gönderim Tamamlandı" }, mesajlar);
                JObject[] giden = Gonderilen(once);
                // Only the two members with a mobile number get a message, in grid order.
                Assert.Equal(new[] { "5551112233", "5554445566" }, giden.Select(m => (string)m["nums"]));
                // Amounts use a dot for thousands and a comma for decimals, as the program formats
                // them.
                Assert.Contains("Ödenecek Tutar: 2.000,00 TL", (string)giden[0]["text"]);
                Assert.Contains("Süt Miktarı: 1.300,5 Lt", (string)giden[0]["text"]);
                // Taking the newest two by descending ID puts the second recipient first.
                var yeni = Sorgu("SELECT * FROM MUSTAHSIL..SMSLOG ORDER BY ID DESC").Rows.Cast<System.Data.DataRow>().Take(2).Select(r => r["TEL"]);
                Assert.Equal(new object[] { "5554445566", "5551112233" }, yeni);
                Assert.Equal(log + 2, Sorgu("SELECT * FROM MUSTAHSIL..SMSLOG").Rows.Count);
                string kopya = File.ReadAllText(Path.Combine(Klasor, "sms.txt"));
                // sms.txt keeps a copy of the request with the password replaced by asterisks, and
                // the configured password must not appear in it.
                Assert.Contains("pwd=\"*****\"", kopya);
                Assert.DoesNotContain("smspass", kopya);

                int listelenen = -1;
                Cevapla(() => Alan<BarLargeButtonItem>(form, "barLargeButtonItem11").PerformClick(), f =>
                {
                    // The count is kept only when the first row is the newest number, which shows
                    // the listing is newest first; otherwise -1 fails the check below.
                    listelenen = Kontroller(f).OfType<DevExpress.XtraGrid.GridControl>().First().MainView is DevExpress.XtraGrid.Views.Grid.GridView v && v.GetRowCellValue(0, "TEL").Equals("5554445566") ? v.DataRowCount : -1;
                    f.Close();
                });
                Assert.Equal(log + 2, listelenen);
            }
        }

        [Fact]
        public void Sms_hatalari_gosterilir()
        {
            using (anaform form = Ac())
            {
                Yukle(form, "101");
                int once = Satir();
                // The gateway refuses the wrong password with an error code; the empty user set
                // afterwards is caught before sending, with a different message.
                Ayar("Settings.ini", "Sms", "sms_parola", "yanlis");
                var mesajlar = Cevapla(() => Alan<BarLargeButtonItem>(form, "barLargeButtonItem9").PerformClick());
                Ayar("Settings.ini", "Sms", "sms_user", "");
                mesajlar.AddRange(Cevapla(() => Alan<BarLargeButtonItem>(form, "barLargeButtonItem9").PerformClick()));
                Assert.Equal(new[] { "Sms Gönderim Hatası: " + Environment.NewLine + "23: Kullanıcı adı ya da parolanız hatalı.", "Sms Ayarları Bulunamadı." }, mesajlar);
                // Neither failed attempt adds a line to the outbox.
                Assert.Equal(once, Satir());
            }
        }

        [Fact]
        public void Text_sms_iki_numaraya_gider()
        {
            using (anaform form = Ac())
            {
                int once = Satir();
                var mesajlar = Cevapla(() => Alan<BarLargeButtonItem>(form, "barLargeButtonItem10").PerformClick(), f =>
                {
                    Kontroller(f).First(c => c.Name == "mesajtex").Text = "Toplantı yarın";
                    // Numbers are separated by line breaks, and each one gets its own message.
                    Kontroller(f).First(c => c.Name == "numaratex").Text = "5550000001" + Environment.NewLine + "5550000002";
                    Tikla(f, "Gönder");
                    // The close is posted after the click, so the dialog closes once the send and
                    // its message box have been handled.
                    f.BeginInvoke((Action)f.Close);
                });
                Assert.Equal(new[] { "Sms Gönderim Tamamlandı" }, mesajlar);
                Assert.Equal(new[] { "5550000001|Toplantı yarın", "5550000002|Toplantı yarın" }, Gonderilen(once).Select(m => m["nums"] + "|" + m["text"]));
            }
        }
    }
}
