// Stand-in for the SMS gateway's bulk send service (sndblkex) that anaform and the SMS forms POST to.
// Run:  dotnet stubs/SmsGateway/bin/Release/net10.0/SmsGateway.dll <port> <user> <password> <org> <outbox file>
// e.g.  dotnet stubs/SmsGateway/bin/Release/net10.0/SmsGateway.dll 18092 smsuser smspass KOOP stubs/SmsGateway/outbox.txt
// Listens on http://127.0.0.1:<port>/ and takes POST /smsgw-ws/sndblkex with the body (text/xml, UTF-8)
//   <?xml version="1.0" encoding="UTF-8"?><smspack ka="USER" pwd="PASS" org="ORG">
//     <mesaj><metin>TEXT</metin><nums>NUM1,NUM2</nums></mesaj>...</smspack>
// Answers as the gateway does: "20" body not a well-formed smspack with at least one message that has
// text and numbers, "23" wrong user or password, "21" another originator (org); otherwise it appends one
// JSON line {"id","nums","text"} per message to the outbox file and answers "$<id>#<message count>".
// Ids increase across runs (continuing from the highest id already in the outbox).
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;

if (args.Length < 5)
{
    Console.Error.WriteLine("usage: SmsGateway <port> <user> <password> <org> <outbox file>");
    return 2;
}
string user = args[1], pass = args[2], org = args[3], outbox = args[4];
var jsonOut = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

long lastId = 0;
if (File.Exists(outbox))
    foreach (var line in File.ReadLines(outbox))
        try
        {
            using var doc = JsonDocument.Parse(line);
            if (long.TryParse(doc.RootElement.GetProperty("id").GetString(), out long n)) lastId = Math.Max(lastId, n);
        }
        catch (Exception) { } // a line that isn't ours is left alone

var http = new HttpListener();
http.Prefixes.Add($"http://127.0.0.1:{args[0]}/");
http.Start();
Console.WriteLine($"SmsGateway listening on http://127.0.0.1:{args[0]}/smsgw-ws/sndblkex");
while (true)
{
    var ctx = http.GetContext();
    string answer;
    string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
    if (ctx.Request.HttpMethod != "POST" || !path.Equals("/smsgw-ws/sndblkex", StringComparison.OrdinalIgnoreCase))
    {
        ctx.Response.StatusCode = 404;
        answer = "Not found";
    }
    else
    {
        try
        {
            answer = Send(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
        }
        catch (Exception e)
        {
            ctx.Response.StatusCode = 500;
            answer = e.Message;
        }
    }
    byte[] bytes = Encoding.UTF8.GetBytes(answer);
    ctx.Response.ContentType = "text/plain; charset=utf-8";
    ctx.Response.OutputStream.Write(bytes);
    ctx.Response.Close();
    Console.WriteLine($"{DateTime.Now:HH:mm:ss} {ctx.Request.HttpMethod} {path} -> {answer}");
}

string Send(string body)
{
    XElement pack;
    try { pack = XDocument.Parse(body).Root; }
    catch (XmlException) { return "20"; }
    if (pack == null || pack.Name.LocalName != "smspack") return "20";
    var messages = new List<(string nums, string text)>();
    foreach (var m in pack.Elements("mesaj"))
    {
        string text = (string)m.Element("metin");
        string nums = string.Join(",", ((string)m.Element("nums") ?? "")
            .Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
        if (string.IsNullOrEmpty(text) || nums == "") return "20";
        messages.Add((nums, text));
    }
    if (messages.Count == 0) return "20";
    if ((string)pack.Attribute("ka") != user || (string)pack.Attribute("pwd") != pass) return "23";
    if ((string)pack.Attribute("org") != org) return "21";

    string id = (++lastId).ToString();
    File.AppendAllLines(outbox, messages.Select(m =>
        JsonSerializer.Serialize(new Dictionary<string, string> { ["id"] = id, ["nums"] = m.nums, ["text"] = m.text }, jsonOut)));
    return $"${id}#{messages.Count}";
}
