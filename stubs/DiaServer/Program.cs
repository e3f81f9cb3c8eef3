// Stand-in for the DIA ERP web service (api/v3, JSON over HTTP) that DiaClass.Class1 talks to.
// Run:  dotnet stubs/DiaServer/bin/Release/net10.0/DiaServer.dll <port> <user> <password> <apikey> <data.json>
// e.g.  dotnet stubs/DiaServer/bin/Release/net10.0/DiaServer.dll 18091 dia dia123 key-123 stubs/DiaServer/data.json
// Listens on http://127.0.0.1:<port>/ and answers POSTs:
//   /api/v3/sis/json {"login":{"username","password","disconnect_same_user","params":{"apikey"}}}
//        -> {"code":"200","msg":"<session id>"}, wrong user/password/apikey -> code 401
//   /api/v3/scf/json {"scf_carikart_listele"|"scf_fatura_listele"|"scf_fatura_listele_ayrintili":
//        {"session_id","firma_kodu","donem_kodu","filters":[{"field","operator","value"}]}}
//        -> {"code":"200","result":[...]}; unknown session 401, unknown firm/period 404, bad request 400.
// Filters: = != < <= > >=; numbers compare as numbers, other text (yyyy-MM-dd dates) ordinally. Invoice
// lines are filtered through their invoice. data.json (// comments allowed): {"firmalar":[{"firma_kodu","donem_kodu",
// "carikart":[...],"fatura":[...],"satir":[...]}]}; "{yil}" in it becomes the current year at load.
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

if (args.Length < 5)
{
    Console.Error.WriteLine("usage: DiaServer <port> <user> <password> <apikey> <data.json>");
    return 2;
}
string user = args[1], pass = args[2], apikey = args[3];
var firms = JsonNode.Parse(File.ReadAllText(args[4]).Replace("{yil}", DateTime.Now.Year.ToString()), null,
    new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip })["firmalar"].AsArray();
var sessions = new HashSet<string>();
var ops = new[] { "=", "!=", "<", "<=", ">", ">=" };
var jsonOut = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

var http = new HttpListener();
http.Prefixes.Add($"http://127.0.0.1:{args[0]}/");
http.Start();
Console.WriteLine($"DiaServer listening on http://127.0.0.1:{args[0]}/");
while (true)
{
    var ctx = http.GetContext();
    string path = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
    JsonObject answer;
    int status = 200;
    if (ctx.Request.HttpMethod != "POST" || (path != "/api/v3/sis/json" && path != "/api/v3/scf/json"))
    {
        status = 404;
        answer = Err("404", "Bulunamadı: " + ctx.Request.HttpMethod + " " + path);
    }
    else
    {
        try
        {
            string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
            answer = Answer(path == "/api/v3/sis/json", body);
        }
        catch (Exception e)
        {
            status = 500;
            answer = Err("500", e.Message);
        }
    }
    byte[] bytes = Encoding.UTF8.GetBytes(answer.ToJsonString(jsonOut));
    ctx.Response.StatusCode = status;
    ctx.Response.ContentType = "application/json; charset=utf-8";
    ctx.Response.OutputStream.Write(bytes);
    ctx.Response.Close();
}

JsonObject Answer(bool sis, string body)
{
    JsonObject req = null;
    try { req = JsonNode.Parse(body) as JsonObject; } catch (JsonException) { }
    if (req == null || req.Count != 1 || req.First().Value is not JsonObject p)
        return Err("400", "Geçersiz istek: tek servis çağrısı içeren bir JSON nesnesi bekleniyor");
    string method = req.First().Key;
    if (sis)
    {
        if (method != "login") return Err("404", "Bilinmeyen servis: " + method);
        if (Txt(p["username"]) != user || Txt(p["password"]) != pass || Txt(p["params"]?["apikey"]) != apikey)
            return Err("401", "Kullanıcı adı, parola veya apikey hatalı");
        if (Txt(p["disconnect_same_user"]) == "true") sessions.Clear(); // one user: drop its old sessions
        string id = Guid.NewGuid().ToString("N");
        sessions.Add(id);
        return new JsonObject { ["code"] = "200", ["msg"] = id };
    }
    if (method != "scf_carikart_listele" && method != "scf_fatura_listele" && method != "scf_fatura_listele_ayrintili")
        return Err("404", "Bilinmeyen servis: " + method);
    if (!sessions.Contains(Txt(p["session_id"])))
        return Err("401", "Geçersiz oturum (session_id); yeniden giriş yapın");
    string firma = Txt(p["firma_kodu"]), donem = Txt(p["donem_kodu"]);
    if (firma == "" || donem == "") return Err("400", "firma_kodu ve donem_kodu gerekli");
    var firm = firms.FirstOrDefault(f => Cmp(Txt(f["firma_kodu"]), firma) == 0 && Cmp(Txt(f["donem_kodu"]), donem) == 0);
    if (firm == null) return Err("404", $"Firma/dönem bulunamadı: {firma}/{donem}");

    var filters = new List<(string field, string op, string value)>();
    if (p["filters"] != null)
    {
        if (p["filters"] is not JsonArray fa) return Err("400", "filters bir liste olmalı");
        foreach (var f in fa)
        {
            string field = Txt(f?["field"]), op = Txt(f?["operator"]), value = Txt(f?["value"]);
            if (field == "" || !ops.Contains(op)) return Err("400", $"Geçersiz filtre: {f?.ToJsonString()}");
            if (field == "tarih" && !DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                return Err("400", "Geçersiz tarih (yyyy-MM-dd): " + value);
            filters.Add((field, op, value));
        }
    }
    bool Match(Func<string, JsonNode> get) => filters.All(f => Test(Cmp(Txt(get(f.field)), f.value), f.op));

    IEnumerable<JsonNode> rows;
    if (method == "scf_carikart_listele")
        rows = firm["carikart"].AsArray().Where(r => Match(k => r[k]));
    else if (method == "scf_fatura_listele")
        rows = firm["fatura"].AsArray().Where(r => Match(k => r[k]));
    else // a line's own fields first, then its invoice's
        rows = firm["satir"].AsArray().Where(r =>
        {
            var inv = firm["fatura"].AsArray().FirstOrDefault(i => Txt(i["_key"]) == Txt(r["_key_scf_fatura"]));
            return inv != null && Match(k => r[k] ?? inv[k]);
        });
    return new JsonObject { ["code"] = "200", ["result"] = new JsonArray(rows.Select(r => r.DeepClone()).ToArray()) };
}

static bool Test(int c, string op) => op switch
{
    "=" => c == 0, "!=" => c != 0, "<" => c < 0, "<=" => c <= 0, ">" => c > 0, _ => c >= 0
};

// Numbers compare by value, anything else as ordinal text.
static int Cmp(string a, string b)
{
    var inv = CultureInfo.InvariantCulture;
    if (decimal.TryParse(a, NumberStyles.Float, inv, out var x) && decimal.TryParse(b, NumberStyles.Float, inv, out var y))
        return x.CompareTo(y);
    return string.CompareOrdinal(a, b);
}

static string Txt(JsonNode n) => n switch
{
    null => "",
    JsonValue v when v.GetValueKind() == JsonValueKind.String => v.GetValue<string>(),
    _ => n.ToJsonString()
};

static JsonObject Err(string code, string msg) => new JsonObject { ["code"] = code, ["msg"] = msg };
