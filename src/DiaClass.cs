using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

// Client of the DIA ERP web service (api/v3, JSON over HTTP(S)). The program logs in once
// (Baglan) and then reads a firm/period's accounts, invoices and invoice lines. Every call returns
// "ok" or the error text; the lists hold the service's values as text, numbers written with "." as
// the decimal point, as anaform.yukle expects.
namespace DiaClass
{
    public class CariItem
    {
        public string _key, carikartkodu, unvan, ceptel;
    }

    public class FaturaItem
    {
        public string _key, CARIKOD, NET, TOPLAMMIKTAR, ACIKLAMA1;
        public string stopaj, stopajyuzde, borsa, borsayuzde, bagkur, bagkuryuzde;
        public string ek1, ek1yuzde, ek3, ek3yuzde, komisyon, komisyonyuzde;
    }

    public class FaturaItemayrintili
    {
        public string _key_scf_fatura, birimfiyati;
    }

    public static class Class1
    {
        // Session id of the last successful login, sent with every list call.
        public static string SessionId = "";
        // Base address of the service (the DiaSunucu setting) given at the last login.
        public static string Sunucu = "";

        public static List<CariItem> CariTumListesi = new List<CariItem>();
        public static List<FaturaItem> FaturaListesi = new List<FaturaItem>();
        public static List<FaturaItemayrintili> FaturaListesi_ayrintili = new List<FaturaItemayrintili>();

        public static string Baglan(string apikey, string user, string password, string sunucu)
        {
            Sunucu = (sunucu ?? "").Trim().TrimEnd('/');
            SessionId = "";
            var login = new JObject(
                new JProperty("username", user ?? ""),
                new JProperty("password", password ?? ""),
                new JProperty("disconnect_same_user", true),
                new JProperty("params", new JObject(new JProperty("apikey", apikey ?? ""))));
            JObject answer;
            string err = Call("sis", new JObject(new JProperty("login", login)), out answer);
            if (err != null) return err;
            SessionId = Text(answer["msg"]);
            return "ok";
        }

        public static string CariKartlistele(string firma, string donem)
        {
            CariTumListesi = new List<CariItem>();
            JArray rows;
            string err = List("scf_carikart_listele", firma, donem, null, out rows);
            if (err != null) return err;
            foreach (JToken r in rows)
                CariTumListesi.Add(new CariItem
                {
                    _key = Text(r["_key"]), carikartkodu = Text(r["carikartkodu"]),
                    unvan = Text(r["unvan"]), ceptel = Text(r["ceptel"])
                });
            return "ok";
        }

        public static string GetFatura(string turu, string firma, string donem, string begin, string end)
        {
            FaturaListesi = new List<FaturaItem>();
            JArray rows;
            string err = List("scf_fatura_listele", firma, donem, Filters(turu, begin, end), out rows);
            if (err != null) return err;
            foreach (JToken r in rows)
                FaturaListesi.Add(new FaturaItem
                {
                    _key = Text(r["_key"]), CARIKOD = Text(r["carikartkodu"]), NET = Text(r["net"]),
                    TOPLAMMIKTAR = Text(r["toplammiktar"]), ACIKLAMA1 = Text(r["aciklama1"]),
                    stopaj = Text(r["stopaj"]), stopajyuzde = Text(r["stopajyuzde"]),
                    borsa = Text(r["borsa"]), borsayuzde = Text(r["borsayuzde"]),
                    bagkur = Text(r["bagkur"]), bagkuryuzde = Text(r["bagkuryuzde"]),
                    ek1 = Text(r["ek1"]), ek1yuzde = Text(r["ek1yuzde"]),
                    ek3 = Text(r["ek3"]), ek3yuzde = Text(r["ek3yuzde"]),
                    komisyon = Text(r["komisyon"]), komisyonyuzde = Text(r["komisyonyuzde"])
                });
            return "ok";
        }

        public static string GetFaturaAyrintili(string turu, string firma, string donem, string begin, string end)
        {
            FaturaListesi_ayrintili = new List<FaturaItemayrintili>();
            JArray rows;
            string err = List("scf_fatura_listele_ayrintili", firma, donem, Filters(turu, begin, end), out rows);
            if (err != null) return err;
            foreach (JToken r in rows)
                FaturaListesi_ayrintili.Add(new FaturaItemayrintili
                {
                    _key_scf_fatura = Text(r["_key_scf_fatura"]), birimfiyati = Text(r["birimfiyati"])
                });
            return "ok";
        }

        // Invoices of one type dated from begin (inclusive) to end (exclusive), dates yyyy-MM-dd.
        static JArray Filters(string turu, string begin, string end)
        {
            return new JArray(Filter("turu", "=", turu), Filter("tarih", ">=", begin), Filter("tarih", "<", end));
        }

        static JObject Filter(string field, string op, string value)
        {
            return new JObject(new JProperty("field", field), new JProperty("operator", op), new JProperty("value", value ?? ""));
        }

        // Calls one scf list method of the firm and period; rows gets the "result" array.
        static string List(string method, string firma, string donem, JArray filters, out JArray rows)
        {
            rows = new JArray();
            var args = new JObject(
                new JProperty("session_id", SessionId),
                new JProperty("firma_kodu", Code(firma)),
                new JProperty("donem_kodu", Code(donem)));
            if (filters != null) args.Add("filters", filters);
            JObject answer;
            string err = Call("scf", new JObject(new JProperty(method, args)), out answer);
            if (err != null) return err;
            JArray result = answer["result"] as JArray;
            if (result == null) return "Hatalı cevap: result listesi yok";
            rows = result;
            return null;
        }

        // ERP firm and period codes are integers: sent as numbers when they are numeric.
        static JToken Code(string s)
        {
            long n;
            s = (s ?? "").Trim();
            return long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out n) ? new JValue(n) : new JValue(s);
        }

        // POSTs to <sunucu>/api/v3/<module>/json: null when the answer's code is 200, else its msg
        // (or the exception's message when the call fails).
        static string Call(string module, JObject request, out JObject answer)
        {
            answer = null;
            string body;
            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                using (var client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                    body = client.UploadString(Sunucu + "/api/v3/" + module + "/json", "POST",
                        request.ToString(Formatting.None));
                }
            }
            catch (WebException we)
            {
                // An HTTP error may still carry the service's JSON answer.
                body = null;
                if (we.Response != null)
                    using (var sr = new StreamReader(we.Response.GetResponseStream(), Encoding.UTF8))
                        body = sr.ReadToEnd();
                if (string.IsNullOrWhiteSpace(body) || !body.TrimStart().StartsWith("{")) return we.Message;
            }
            catch (Exception e)
            {
                return e.Message;
            }
            try
            {
                // Decimals keep the text of the number ("1500.50"); dates stay strings.
                answer = JsonConvert.DeserializeObject<JObject>(body, new JsonSerializerSettings
                {
                    FloatParseHandling = FloatParseHandling.Decimal,
                    DateParseHandling = DateParseHandling.None
                });
            }
            catch (Exception e)
            {
                return "Hatalı cevap: " + e.Message;
            }
            if (answer == null) return "Boş cevap";
            string code = Text(answer["code"]);
            if (code == "200") return null;
            string msg = Text(answer["msg"]);
            return msg != "" ? msg : "Hata kodu: " + code;
        }

        // A JSON value as text; numbers in invariant form ("1500.5" style, "." decimal point).
        static string Text(JToken t)
        {
            if (t == null || t.Type == JTokenType.Null || t.Type == JTokenType.Undefined) return "";
            JValue v = t as JValue;
            if (v == null) return t.ToString(Formatting.None);
            if (v.Type == JTokenType.Boolean) return (bool)v.Value ? "true" : "false";
            return Convert.ToString(v.Value, CultureInfo.InvariantCulture);
        }
    }
}
