// Stands in for: Microsoft SQL Server, the program's database server, which can't run here.
// A small TDS 7.4 server (the part the managed System.Data.SqlClient of Mono uses) that runs each
// statement on one SQLite file through Microsoft.Data.Sqlite, translating the T-SQL forms used.
//
// Build: dotnet build -c Release stubs/SqlServer
// Start: dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll <port> <login> <password> <dbfile> <schema.sql> [<sample.sql>]
//   The project's fixed settings (from the repository root):
//   dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll 14333 sa Sa.12345 stubs/SqlServer/data.sqlite src/Database.sql stubs/SqlServer/sample.sql
// It listens on 127.0.0.1:<port> and prints "listening on 127.0.0.1:<port>" once ready. At start the
// schema's missing tables are created; the sample file is applied only to a file that had no tables.
// Database names (Initial Catalog, "name..TABLE") are accepted and ignored: there is one file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

static class Program
{
    public static string Login, Pass, Cs;

    static void Main(string[] a)
    {
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        if (a.Length < 5)
        {
            Console.Error.WriteLine("usage: SqlServer <port> <login> <password> <dbfile> <schema.sql> [<sample.sql>]");
            Environment.Exit(2);
        }
        Login = a[1]; Pass = a[2];
        Cs = new SqliteConnectionStringBuilder { DataSource = Path.GetFullPath(a[3]), DefaultTimeout = 30 }.ToString();
        using (var db = new SqliteConnection(Cs))
        {
            db.Open();
            var c = db.CreateCommand();
            c.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type='table'";
            bool fresh = (long)c.ExecuteScalar() == 0;
            RunFile(db, a[4], true);
            if (fresh && a.Length > 5) RunFile(db, a[5], false);
        }
        var l = new TcpListener(IPAddress.Loopback, int.Parse(a[0]));
        l.Start();
        Console.WriteLine("listening on 127.0.0.1:" + a[0]);
        for (;;)
        {
            var s = l.AcceptTcpClient();
            new Thread(() => new Session(s).Run()) { IsBackground = true }.Start();
        }
    }

    static void RunFile(SqliteConnection db, string file, bool schema)
    {
        foreach (var st in Sql.Translate(File.ReadAllText(file)))
        {
            if (st == "") continue;
            var c = db.CreateCommand();
            c.CommandText = schema ? Regex.Replace(st, @"^CREATE\s+TABLE\s+(?!IF\b)", "CREATE TABLE IF NOT EXISTS ", RegexOptions.IgnoreCase) : st;
            c.ExecuteNonQuery();
        }
    }
}

// T-SQL to SQLite. String literals are masked (\u0001n\u0001) so that rewrites never touch them.
static class Sql
{
    const RegexOptions O = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
    static string R(string s, string p, string r) => Regex.Replace(s, p, r, O);

    // Splits a batch into statements (at ';' and GO lines), each translated. "" is a statement
    // that is accepted and does nothing here (SET ..., USE ...).
    public static List<string> Translate(string sql)
    {
        var lit = new List<string>();
        var b = new StringBuilder();
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i], n = i + 1 < sql.Length ? sql[i + 1] : '\0';
            if (c == '\'')
            {
                int j = i + 1;
                for (; j < sql.Length; j++)
                    if (sql[j] == '\'') { if (j + 1 < sql.Length && sql[j + 1] == '\'') j++; else break; }
                int k = b.Length;  // N'...' is a plain literal in SQLite
                if (k > 0 && (b[k - 1] == 'N' || b[k - 1] == 'n') && (k == 1 || !Word(b[k - 2]))) b.Length--;
                b.Append('\u0001').Append(lit.Count).Append('\u0001');
                lit.Add(sql.Substring(i, Math.Min(j + 1, sql.Length) - i));
                i = j;
            }
            else if (c == '-' && n == '-') { while (i + 1 < sql.Length && sql[i + 1] != '\n') i++; }
            else if (c == '/' && n == '*') { int e = sql.IndexOf("*/", i + 2); i = e < 0 ? sql.Length : e + 1; b.Append(' '); }
            else b.Append(c);
        }
        var res = new List<string>();
        foreach (var part in Regex.Split(b.ToString(), @"^\s*GO\s*$|;", O | RegexOptions.Multiline))
        {
            string s = part.Trim();
            if (s.Length == 0) continue;
            s = Fix(s);
            res.Add(Regex.Replace(s, "\u0001(\\d+)\u0001", m => lit[int.Parse(m.Groups[1].Value)]));
        }
        return res;
    }

    static bool Word(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '\u0001';

    static string Fix(string s)
    {
        if (Regex.IsMatch(s, @"^(SET|USE)\s", O)) return "";
        s = R(s, @"^(BEGIN|COMMIT|ROLLBACK)\s+TRAN(SACTION)?\b[\s\S]*$", "$1");
        s = R(s, @"^DELETE\s+(?!FROM\b)", "DELETE FROM ");
        s = R(s, @"(\[\w+\]|\b\w+)\.(\[?dbo\]?)?\.|(\[dbo\]|\bdbo)\.", "");   // db..T, db.dbo.T, dbo.T
        s = R(s, @"\bWITH\s*\(\s*NOLOCK\s*\)", "");
        s = R(s, @"\bGETDATE\s*\(\s*\)", "datetime('now','localtime')");
        s = R(s, @"\bISNULL\s*\(", "IFNULL(");
        s = R(s, @"\bLEN\s*\(", "LENGTH(");
        s = R(s, @"\bSCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY", "last_insert_rowid()");
        s = R(s, @"@@ROWCOUNT", "changes()");
        s = Regex.Replace(s, @"@\w+", m => m.Value.ToUpperInvariant());       // parameter names match case-blind
        s = R(s, @"(\u0001\d+\u0001)\s*\+", "$1 ||");                          // 'a' + x: string concatenation
        s = R(s, @"\+\s*(\u0001\d+\u0001)", "|| $1");
        if (Regex.IsMatch(s, @"^CREATE\s+TABLE\b", O))
        {
            // The seed and increment are dropped, so IDENTITY(100,5) numbers rows 1, 2, 3 as
            // SQLite's AUTOINCREMENT does, not 100, 105, 110 as SQL Server does.
            s = R(s, @"\b(big)?int\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+NOT\s+NULL)?(\s+PRIMARY\s+KEY)?", "INTEGER PRIMARY KEY AUTOINCREMENT");
            s = R(s, @"\s(NON)?CLUSTERED\b", " ");
            s = R(s, @"\b(n?(var)?char|n?text)\b(\s*\(\s*(\d+|max)\s*\))?", "TEXT COLLATE NOCASE");   // SQL Server compares case-blind
        }
        return Selects(s);
    }

    // For each SELECT (innermost last-to-first): "TOP n" becomes "LIMIT n" at the end of its scope,
    // and "alias = expr" items of its select list become "expr AS alias".
    static string Selects(string s)
    {
        var ms = Regex.Matches(s, @"\bSELECT\b", O);
        for (int k = ms.Count - 1; k >= 0; k--)
        {
            int p = ms[k].Index + 6;
            var t = Regex.Match(s.Substring(p), @"^(\s+(DISTINCT|ALL)\b)?\s+TOP\s*(\(\s*([^()]+?)\s*\)|(\d+|@\w+))(\s+PERCENT)?", O);
            string lim = null;
            if (t.Success)
            {
                lim = t.Groups[4].Success ? t.Groups[4].Value : t.Groups[5].Value;
                // A PERCENT after TOP is removed with it and only the number is kept. So TOP 10
                // PERCENT returns at most 10 rows, rather than ten percent of the rows as in SQL
                // Server.
                s = s.Remove(p + t.Groups[1].Length, t.Length - t.Groups[1].Length);
            }
            int from = -1, end = s.Length, d = 0;
            for (int i = p; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '(') d++;
                else if (c == ')') { if (d == 0) { end = i; break; } d--; }
                else if (d == 0 && from < 0 && string.Compare(s, i, "FROM", 0, 4, StringComparison.OrdinalIgnoreCase) == 0
                         && !Word(s[i - 1]) && (i + 4 >= s.Length || !Word(s[i + 4]))) from = i;
            }
            if (lim != null) s = s.Insert(end, " LIMIT " + lim + " ");
            int le = from < 0 ? end : from, st = p;
            var items = new List<string>();
            d = 0;
            for (int i = p; i <= le; i++)
            {
                if (i == le || (s[i] == ',' && d == 0)) { items.Add(s.Substring(st, i - st)); st = i + 1; }
                else if (s[i] == '(') d++;
                else if (s[i] == ')') d--;
            }
            items = items.Select(x => Regex.Replace(x, @"^(\s*)(\[[^\]]*\]|[A-Za-z_]\w*)\s*=(?!=)\s*([\s\S]*?)(\s*)$", "$1$3 AS $2$4")).ToList();
            s = s.Substring(0, p) + string.Join(",", items) + s.Substring(le);
        }
        return s;
    }
}

// Little-endian token writer.
class W : BinaryWriter
{
    public static readonly Encoding U = Encoding.Unicode;
    public W() : base(new MemoryStream()) { }
    public byte[] Bytes => ((MemoryStream)BaseStream).ToArray();
    public void B(string s) { Write((byte)s.Length); Write(U.GetBytes(s)); }
    public void US(string s) { Write((ushort)s.Length); Write(U.GetBytes(s)); }
    public void Tok(int tok, W t) { var b = t.Bytes; Write((byte)tok); Write((ushort)b.Length); Write(b); }
    public void Done(int tok, int status, int cmd, long n) { Write((byte)tok); Write((ushort)status); Write((ushort)cmd); Write(n); }
    public void Env(int type, string nv, string ov) { var t = new W(); t.Write((byte)type); t.B(nv); t.B(ov); Tok(0xE3, t); }
    public void Env(int type, byte[] nv, byte[] ov) { var t = new W(); t.Write((byte)type); t.Write((byte)nv.Length); t.Write(nv); t.Write((byte)ov.Length); t.Write(ov); Tok(0xE3, t); }
    public void Error(int num, string msg, int cls = 16)
    {
        var t = new W(); t.Write(num); t.Write((byte)1); t.Write((byte)cls); t.US(msg); t.B("SQLSTANDIN"); t.B(""); t.Write(1); Tok(0xAA, t);
    }
}

// One client connection: its own thread and its own SQLite connection.
class Session
{
    static readonly byte[] Coll = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
    static readonly Encoding U = W.U;
    readonly TcpClient tcp;
    readonly NetworkStream ns;
    SqliteConnection db;
    int psize = 4096;
    byte pid;

    public Session(TcpClient t) { tcp = t; ns = t.GetStream(); }

    public void Run()
    {
        bool logged = false;
        try
        {
            for (;;)
            {
                var (type, d) = Read();
                if (d == null) break;
                var o = new W();
                if (type == 0x12)       // PRELOGIN: version 15.0.2000, encryption not supported, no instance, no MARS
                    o.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 15, 0, 0x07, 0xD0, 0, 0, 2, 0, 0 });
                else if (type == 0x10) { logged = Login(d, o); if (!logged) { Send(o.Bytes); break; } }
                else if (type == 6) o.Done(0xFD, 0x20, 0, 0);   // ATTENTION: acknowledged
                else if (!logged) break;
                else if (type == 1) { int h = Hdr(d); Exec(U.GetString(d, h, d.Length - h), new Dictionary<string, object>(), o, false); }
                else if (type == 3) Rpc(d, o);
                else { o.Error(50000, "Unsupported TDS packet type " + type + "."); o.Done(0xFD, 2, 0, 0); }
                Send(o.Bytes);
            }
        }
        catch (Exception e) { if (!(e is IOException || e is SocketException)) Console.Error.WriteLine("session: " + e); }
        finally { db?.Dispose(); tcp.Close(); }
    }

    (int, byte[]) Read()
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        for (;;)
        {
            if (!Fill(h)) return (0, null);
            var p = new byte[Math.Max(0, (h[2] << 8 | h[3]) - 8)];
            if (!Fill(p)) return (0, null);
            ms.Write(p, 0, p.Length);
            if ((h[1] & 1) != 0) return (h[0], ms.ToArray());
        }
    }

    bool Fill(byte[] b)
    {
        for (int o = 0, r; o < b.Length; o += r)
            if ((r = ns.Read(b, o, b.Length - o)) <= 0) return false;
        return true;
    }

    void Send(byte[] b)
    {
        int off = 0;
        do
        {
            int n = Math.Min(psize - 8, b.Length - off);
            var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(off + n >= b.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[5] = 51; p[6] = ++pid;
            Buffer.BlockCopy(b, off, p, 8, n);
            ns.Write(p, 0, p.Length);
            off += n;
        } while (off < b.Length);
    }

    static int Hdr(byte[] d)   // length of ALL_HEADERS, 0 when there are none
    {
        int n = d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;
        return n >= 4 && n <= d.Length ? n : 0;
    }

    bool Login(byte[] d, W o)
    {
        int I(int at) => d[at] | d[at + 1] << 8;
        string F(int at) => U.GetString(d, I(at), I(at + 2) * 2);
        int ps = BitConverter.ToInt32(d, 8);
        string user = F(40), dbname = F(68);
        var pw = new byte[I(46) * 2];
        for (int i = 0; i < pw.Length; i++) { int x = d[I(44) + i] ^ 0xA5; pw[i] = (byte)((x << 4 | x >> 4) & 0xFF); }
        if (!string.Equals(user, Program.Login, StringComparison.OrdinalIgnoreCase) || U.GetString(pw) != Program.Pass)
        {
            o.Error(18456, "Login failed for user '" + user + "'.", 14);
            o.Done(0xFD, 2, 0, 0);
            return false;
        }
        db = new SqliteConnection(Program.Cs);
        db.Open();
        // Any database name is accepted and echoed back as the current database. SQL Server, by
        // contrast, fails the login when the named database does not exist or cannot be opened.
        o.Env(1, dbname == "" ? "master" : dbname, "master");
        o.Env(7, Coll, new byte[0]);
        o.Env(2, "us_english", "");
        var t = new W();
        t.Write((byte)1); t.Write(new byte[] { 0x74, 0, 0, 4 }); t.B("Microsoft SQL Server"); t.Write(new byte[] { 15, 0, 7, 0xD0 });
        o.Tok(0xAD, t);
        int old = psize;
        psize = ps == 0 ? 4096 : Math.Clamp(ps, 512, 32767);
        o.Env(4, psize.ToString(), old.ToString());
        o.Done(0xFD, 0, 0, 0);
        return true;
    }

    // Runs a batch (tok 0xFD DONE) or the statement of sp_executesql (tok 0xFF DONEINPROC).
    bool Exec(string sql, Dictionary<string, object> ps, W o, bool rpc)
    {
        int tok = rpc ? 0xFF : 0xFD;
        List<string> sts = Sql.Translate(sql);
        if (sts.Count == 0) sts.Add("");
        for (int k = 0; k < sts.Count; k++)
        {
            int more = rpc || k < sts.Count - 1 ? 1 : 0;
            // A failing statement ends the whole batch here. SQL Server instead runs on after
            // statement-level errors such as a duplicate key.
            try { One(sts[k], ps, o, tok, more); }
            catch (Exception e)
            {
                Err(o, e, sts[k]);
                o.Done(tok, 2 | (rpc ? 1 : 0), 0, 0);
                return false;
            }
        }
        return true;
    }

    void One(string st, Dictionary<string, object> ps, W o, int tok, int more)
    {
        if (st == "") { o.Done(tok, more, 0, 0); return; }
        using var c = db.CreateCommand();
        c.CommandText = st;
        foreach (var kv in ps) c.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
        string kw = Regex.Match(st, @"^\w+").Value.ToUpperInvariant();
        int cmd = kw == "SELECT" ? 0xC1 : kw == "INSERT" ? 0xC3 : kw == "DELETE" ? 0xC4 : kw == "UPDATE" ? 0xC5 : 0;
        using var r = c.ExecuteReader();
        int n = r.FieldCount;
        if (n == 0)
        {
            int ra = r.RecordsAffected;
            // A row count is always sent, because SET statements are dropped in translation. Under
            // SQL Server's SET NOCOUNT ON, these DONE tokens would carry no count.
            o.Done(tok, more | (ra >= 0 ? 0x10 : 0), cmd, Math.Max(ra, 0));
            return;
        }
        var decl = new string[n];
        for (int i = 0; i < n; i++) try { decl[i] = r.GetDataTypeName(i) ?? ""; } catch { decl[i] = ""; }
        var rows = new List<object[]>();
        while (r.Read()) { var v = new object[n]; r.GetValues(v); rows.Add(v); }
        var kind = new char[n];
        var plp = new bool[n];
        o.Write((byte)0x81); o.Write((ushort)n);
        for (int i = 0; i < n; i++)
        {
            kind[i] = Kind(rows, i, decl[i]);
            o.Write(0u); o.Write((ushort)1);
            switch (kind[i])
            {
                case 'I': o.Write((byte)0x26); o.Write((byte)4); break;
                case 'L': o.Write((byte)0x26); o.Write((byte)8); break;
                case 'F': o.Write((byte)0x6D); o.Write((byte)8); break;
                case 'T': o.Write((byte)0x6F); o.Write((byte)8); break;
                case 'X':
                    plp[i] = rows.Any(x => x[i] is byte[] b && b.Length > 8000);
                    o.Write((byte)0xA5); o.Write((ushort)(plp[i] ? 0xFFFF : 8000)); break;
                default:
                    plp[i] = rows.Any(x => Str(x[i]).Length > 4000);
                    o.Write((byte)0xE7); o.Write((ushort)(plp[i] ? 0xFFFF : 8000)); o.Write(Coll); break;
            }
            string name = r.GetName(i);
            o.B(name.Length > 128 ? name.Substring(0, 128) : name);
        }
        foreach (var row in rows)
        {
            o.Write((byte)0xD1);
            for (int i = 0; i < n; i++) Value(o, kind[i], plp[i], row[i]);
        }
        o.Done(tok, more | 0x10, 0xC1, rows.Count);
    }

    static string Str(object v) => v is DBNull ? "" : Convert.ToString(v, CultureInfo.InvariantCulture);

    // Column type from the values: integers, floats, blobs, datetime (declared so and parsable), else nvarchar.
    static char Kind(List<object[]> rows, int i, string decl)
    {
        var vs = rows.Select(x => x[i]).Where(v => !(v is DBNull)).ToList();
        bool date = Regex.IsMatch(decl, "date|time", RegexOptions.IgnoreCase);
        if (vs.Count == 0) return decl.ToUpperInvariant().Contains("INT") ? 'I' : date ? 'T' : 'S';
        // Types come from the stored values, not from the declared T-SQL type. A bit column comes
        // back as int, and a decimal or money column comes back as int when every value is whole
        // and as float otherwise. SQL Server would send bit, decimal or money.
        if (vs.All(v => v is long)) return vs.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? 'I' : 'L';
        if (vs.All(v => v is long || v is double)) return 'F';
        if (vs.All(v => v is byte[])) return 'X';
        if (date && vs.All(v => v is string s && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out _))) return 'T';
        return 'S';
    }

    static void Value(W o, char k, bool plp, object v)
    {
        if (v is DBNull)
        {
            if (plp) o.Write(ulong.MaxValue);
            else if (k == 'S' || k == 'X') o.Write((ushort)0xFFFF);
            else o.Write((byte)0);
            return;
        }
        switch (k)
        {
            case 'I': o.Write((byte)4); o.Write((int)(long)v); return;
            case 'L': o.Write((byte)8); o.Write((long)v); return;
            case 'F': o.Write((byte)8); o.Write(Convert.ToDouble(v)); return;
            case 'T':
                var t = DateTime.Parse((string)v, CultureInfo.InvariantCulture);
                o.Write((byte)8); o.Write((t.Date - new DateTime(1900, 1, 1)).Days);
                o.Write((uint)Math.Min(25919999, Math.Round(t.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond)));
                return;
        }
        var b = k == 'X' ? (byte[])v : U.GetBytes(Str(v));
        if (!plp) { o.Write((ushort)b.Length); o.Write(b); return; }
        o.Write((ulong)b.Length);
        if (b.Length > 0) { o.Write(b.Length); o.Write(b); }
        o.Write(0);
    }

    static void Err(W o, Exception e, string st)
    {
        string m = e.Message;
        int num = 50000;
        // Only these four SQLite messages get SQL Server numbers and wording. Any other failure,
        // such as a NULL in a NOT NULL column (515 in SQL Server), comes back as 50000 with
        // SQLite's own text.
        if (e is SqliteException)
        {
            m = Regex.Replace(m, @"^SQLite Error \d+: '([\s\S]*)'\.?$", "$1");
            if (m.StartsWith("no such table: ")) { num = 208; m = "Invalid object name '" + m.Substring(15) + "'."; }
            else if (m.StartsWith("no such column: ")) { num = 207; m = "Invalid column name '" + m.Substring(16) + "'."; }
            else if (m.Contains("UNIQUE constraint failed")) { num = 2627; m = "Violation of PRIMARY KEY constraint. Cannot insert duplicate key (" + m + ")."; }
            else if (m.Contains("syntax error")) { num = 102; m = "Incorrect syntax (" + m + ")."; }
        }
        Console.Error.WriteLine("error " + num + ": " + m + " in: " + st);
        o.Error(num, m);
    }

    // RPC: sp_executesql (proc id 10 or by name) with its parameters.
    void Rpc(byte[] d, W o)
    {
        int p = Hdr(d);
        while (p < d.Length)
        {
            int nl = d[p] | d[p + 1] << 8; p += 2;
            string proc;
            if (nl == 0xFFFF) { int id = d[p] | d[p + 1] << 8; proc = id == 10 ? "sp_executesql" : "procedure id " + id; p += 2; }
            else { proc = U.GetString(d, p, nl * 2); p += nl * 2; }
            p += 2;   // option flags
            var ps = new List<KeyValuePair<string, object>>();
            string err = null;
            try { while (p < d.Length && d[p] != 0xFF && d[p] != 0x80) ps.Add(Param(d, ref p)); }
            catch (Exception e) { err = e.Message; p = d.Length; }
            if (p < d.Length) p++;   // batch separator
            bool ok = false;
            if (err != null) o.Error(8016, "The RPC request could not be read: " + err);
            else if (!Regex.IsMatch(proc, @"(^|\.)sp_executesql$", RegexOptions.IgnoreCase)) o.Error(2812, "Could not find stored procedure '" + proc + "'.");
            else
            {
                var args = new Dictionary<string, object>();
                // The first two parameters, the statement and its declaration string, are not
                // bound. So declared types are never checked or applied as SQL Server does them,
                // and values keep the TDS type they arrived with. No output parameter values are
                // ever returned; only the return status token follows.
                foreach (var kv in ps.Skip(2)) args[kv.Key.ToUpperInvariant()] = kv.Value;
                ok = Exec(ps.Count > 0 ? ps[0].Value as string ?? "" : "", args, o, true);
            }
            o.Write((byte)0x79); o.Write(ok ? 0 : 1);
            o.Done(0xFE, (ok ? 0 : 2) | (p < d.Length ? 1 : 0), 0xE0, 0);
        }
    }

    static KeyValuePair<string, object> Param(byte[] d, ref int p)
    {
        int nl = d[p++];
        string name = U.GetString(d, p, nl * 2);
        p += nl * 2 + 1;   // name, status flags
        int t = d[p++], scale = 0, len;
        byte[] v;
        if (t == 0xE7 || t == 0xEF || t == 0xA7 || t == 0xAF || t == 0xA5 || t == 0xAD)
        {
            int max = d[p] | d[p + 1] << 8; p += 2;
            if (t != 0xA5 && t != 0xAD) p += 5;   // collation
            if (max == 0xFFFF)   // PLP: total length, chunks, 0
            {
                if (BitConverter.ToUInt64(d, p) == ulong.MaxValue) { p += 8; return new(name, null); }
                p += 8;
                var ms = new MemoryStream();
                for (int cl; (cl = BitConverter.ToInt32(d, p)) != 0; p += cl) { p += 4; ms.Write(d, p, cl); }
                p += 4;
                v = ms.ToArray();
            }
            else
            {
                len = d[p] | d[p + 1] << 8; p += 2;
                if (len == 0xFFFF) return new(name, null);
                v = d.Skip(p).Take(len).ToArray(); p += len;
            }
            return new(name, t == 0xA5 || t == 0xAD ? v : t == 0xE7 || t == 0xEF ? U.GetString(v) : Encoding.Latin1.GetString(v));
        }
        if (t == 0x63 || t == 0x23 || t == 0x22)   // ntext, text, image
        {
            p += t == 0x22 ? 4 : 9;
            len = BitConverter.ToInt32(d, p); p += 4;
            if (len < 0) return new(name, null);
            v = d.Skip(p).Take(len).ToArray(); p += len;
            return new(name, t == 0x63 ? U.GetString(v) : t == 0x23 ? Encoding.Latin1.GetString(v) : v);
        }
        int fixedLen = t switch { 0x30 => 1, 0x32 => 1, 0x34 => 2, 0x38 => 4, 0x7F => 8, 0x3B => 4, 0x3E => 8, 0x3D => 8, _ => -1 };
        if (fixedLen < 0)
        {
            if (t == 0x6A || t == 0x6C) { p += 2; scale = d[p++]; }           // decimal: size, precision, scale
            else if (t == 0x26 || t == 0x68 || t == 0x6D || t == 0x6F || t == 0x24) p++;
            else if (t != 0x28) throw new NotSupportedException("parameter type 0x" + t.ToString("X2"));
        }
        len = fixedLen >= 0 ? fixedLen : d[p++];
        if (len == 0) return new(name, null);
        v = d.Skip(p).Take(len).ToArray(); p += len;
        object r;
        switch (t)
        {
            case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:
                r = len == 1 ? v[0] : len == 2 ? BitConverter.ToInt16(v) : len == 4 ? BitConverter.ToInt32(v) : BitConverter.ToInt64(v); break;
            case 0x68: case 0x32: r = (long)v[0]; break;
            case 0x6D: case 0x3B: case 0x3E: r = len == 4 ? BitConverter.ToSingle(v) : BitConverter.ToDouble(v); break;
            case 0x6F: case 0x3D:
                r = new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v)).AddTicks((long)Math.Round(BitConverter.ToUInt32(v, 4) * (TimeSpan.TicksPerSecond / 300.0)));
                break;
            case 0x6A: case 0x6C:
                var m = v.Skip(1).Concat(new byte[16]).ToArray();
                r = new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), v[0] == 0, (byte)scale); break;
            case 0x24: r = new Guid(v).ToString(); break;
            default: r = new DateTime(1, 1, 1).AddDays(v[0] | v[1] << 8 | v[2] << 16); break;   // date
        }
        return new(name, r);
    }
}
