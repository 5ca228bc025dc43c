using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

// The SQLite side: T-SQL rewrites, statement splitting, BIT/INT/DATETIME normalizing triggers (and
// the same conversions for parameters compared with such columns) and the conversions of values on
// their way out.
static class Sql
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    const RegexOptions I = RegexOptions.IgnoreCase;
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
    // tsnorm's kind of each column name: 0 datetime, 1 bit, 2 int; -1 for other types and for a name
    // that the schema declares with different kinds in different tables.
    static readonly Dictionary<string, int> Kinds = new(StringComparer.OrdinalIgnoreCase);

    public static SqliteConnection Open()
    {
        var c = new SqliteConnection("Data Source=mivatia;Mode=Memory;Cache=Shared");
        c.Open();
        c.CreateFunction("tsnorm", (object v, long kind) => Norm(v, kind), isDeterministic: true);
        return c;
    }

    // Splits on ';' where SQLite's tokenizer sees a complete statement, rewrites each piece, and
    // drops pieces that hold only comments.
    public static IEnumerable<string> Statements(string sql)
    {
        int start = 0;
        for (int i = sql.IndexOf(';'); i >= 0; i = sql.IndexOf(';', i + 1))
            if (SQLitePCL.raw.sqlite3_complete(sql[start..(i + 1)]) != 0)
            {
                var s = Rewrite(sql[start..(i + 1)]);
                if (s.Length > 0) yield return s;
                start = i + 1;
            }
        var last = Rewrite(sql[start..]);
        if (last.Length > 0) yield return last;
    }

    public static string Rewrite(string s)
    {
        s = Regex.Replace(s, @"^(\s+|--[^\n]*|/\*.*?\*/)+", "", RegexOptions.Singleline).TrimEnd().TrimEnd(';').TrimEnd();
        s = Regex.Replace(s, @"\bINT\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+PRIMARY\s+KEY\b", "INTEGER PRIMARY KEY AUTOINCREMENT", I);
        s = Regex.Replace(s, @"(?<!\bAS\s+)\bNVARCHAR\s*\(\s*MAX\s*\)", "TEXT COLLATE NOCASE", I);
        s = Regex.Replace(s, @"\bNVARCHAR\s*\(\s*MAX\s*\)", "TEXT", I);
        s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", "CURRENT_TIMESTAMP", I);
        // A parameter compared with an INT, BIT or DATETIME column converts as SQL Server converts it.
        s = Regex.Replace(s, @"\b(\w+)(\s*(?:[<>]?=|<>|<|>)\s*)(@\w+)", c => c.Groups[1].Value + c.Groups[2].Value + Typed(c.Groups[1].Value, c.Groups[3].Value));
        s = Regex.Replace(s, @"\b(\w+)\s+IN\s*\(\s*@[^)]*\)", c => Regex.Replace(c.Value, @"@\w+", p => Typed(c.Groups[1].Value, p.Value)), I);
        var m = Regex.Match(s, @"^(SELECT\s+(?:DISTINCT\s+)?)TOP\s*(?:\(\s*([^)\s]+)\s*\)|(\d+|@\w+))", I);
        if (m.Success) s = m.Groups[1].Value + s[m.Length..] + "\nLIMIT " + m.Groups[2].Value + m.Groups[3].Value;
        return s;
    }

    static string Typed(string column, string p) => Kinds.TryGetValue(column, out var k) && k >= 0 ? $"tsnorm({p}, {k})" : p;

    public static void Run(SqliteConnection c, string st)
    {
        using (var cmd = new SqliteCommand(st, c)) cmd.ExecuteNonQuery();
        AfterCreate(c, st);
    }

    // For a new table with BIT, INT or DATETIME columns: triggers that turn 'True'/'False'/'1'/'0'
    // into 1/0, '' into 0 and date text into DateFormat, as SQL Server converts them on the way in.
    public static void AfterCreate(SqliteConnection c, string st)
    {
        var m = Regex.Match(st, @"^CREATE\s+TABLE\s+(?:IF\s+NOT\s+EXISTS\s+)?[\[""]?(\w+)", I);
        if (!m.Success) return;
        string t = m.Groups[1].Value;
        var set = new List<string>();
        using (var q = new SqliteCommand($"SELECT name, upper(type) FROM pragma_table_info('{t}')", c))
        using (var r = q.ExecuteReader())
            while (r.Read())
            {
                int kind = r.GetString(1) switch { "BIT" => 1, "INT" or "INTEGER" => 2, "DATETIME" => 0, _ => -1 };
                Kinds[r.GetString(0)] = Kinds.TryGetValue(r.GetString(0), out var k) && k != kind ? -1 : kind;
                if (r.GetString(1) is "BIT" or "INT" or "DATETIME")
                    set.Add($"\"{r.GetString(0)}\" = tsnorm(\"{r.GetString(0)}\", {kind})");
            }
        if (set.Count == 0) return;
        var body = $"BEGIN UPDATE \"{t}\" SET {string.Join(", ", set)} WHERE rowid = NEW.rowid; END";
        foreach (var ev in new[] { "INSERT", "UPDATE" })
            using (var cmd = new SqliteCommand($"CREATE TRIGGER IF NOT EXISTS \"{t}_ts_{ev}\" AFTER {ev} ON \"{t}\" {body}", c))
                cmd.ExecuteNonQuery();
    }

    static object Norm(object v, long kind)
    {
        if (v is not string s) return v;
        s = s.Trim();
        if (kind == 2) return s.Length == 0 ? 0L : v;
        if (kind == 1) return s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "1" ? 1L
            : s.Equals("false", StringComparison.OrdinalIgnoreCase) || s == "0" ? 0L : v;
        return Date(s) is DateTime d ? d.ToString(DateFormat, Inv) : v;
    }

    // Column kinds: i int, l bigint, b bit, d datetime, m decimal(18,2), f float, s nvarchar(max).
    // Declared types decide; otherwise (INTEGER, TEXT, expressions) the values do.
    public static char Kind(string decl, List<object[]> rows, int col)
    {
        switch (decl.ToUpperInvariant())
        {
            case "INT": return 'i';
            case "BIT": return 'b';
            case "DATETIME": return 'd';
            case "DECIMAL": return 'm';
        }
        bool num = false, dbl = false, big = false;
        foreach (var row in rows)
            switch (row[col])
            {
                case long l: num = true; big |= l < int.MinValue || l > int.MaxValue; break;
                case double: num = dbl = true; break;
                case DBNull: break;
                default: return 's';
            }
        return !num ? 's' : dbl ? 'f' : big ? 'l' : 'i';
    }

    public static long? Long(object v) => v switch
    {
        long l => l,
        double d when d >= long.MinValue && d <= long.MaxValue => (long)d,
        string s when long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var l) => l,
        string s when double.TryParse(s, NumberStyles.Float, Inv, out var d) && Math.Abs(d) < 9e18 => (long)d,
        _ => null,
    };

    public static double? Double(object v) => v switch
    {
        long l => l,
        double d => d,
        string s when double.TryParse(s, NumberStyles.Float, Inv, out var d) => d,
        _ => null,
    };

    public static decimal? Decimal(object v)
    {
        if (v is string s && decimal.TryParse(s, NumberStyles.Float, Inv, out var m)) return m;
        try { return Double(v) is double d ? (decimal)d : null; } catch (OverflowException) { return null; }
    }

    public static bool? Bit(object v) => v switch
    {
        long l => l != 0,
        double d => d != 0,
        string s => Norm(s, 1) is long l ? l != 0 : null,
        _ => null,
    };

    public static DateTime? Date(object v) =>
        v is string s && DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out var d) ? d : null;

    public static string Text(object v) => v switch
    {
        DBNull => null,
        byte[] b => Encoding.UTF8.GetString(b),
        IFormattable f => f.ToString(null, Inv),
        _ => v.ToString(),
    };
}
