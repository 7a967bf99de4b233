// Stand-in for Microsoft SQL Server: the T-SQL built-in functions, registered on each SQLite connection.
using Microsoft.Data.Sqlite;
using SQLitePCL;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace SqlServerStandIn;

public static class Funcoes
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    /// <summary>Declared types of the result columns, read from a second prepare of the statement.</summary>
    public static string[] TiposDeclarados(SqliteConnection con, string sql, int n)
    {
        var r = new string[n];
        int rc = raw.sqlite3_prepare_v2(con.Handle, sql, out sqlite3_stmt st, out string _);
        if (rc != raw.SQLITE_OK || st == null) return r;
        try
        {
            int cnt = Math.Min(n, raw.sqlite3_column_count(st));
            for (int i = 0; i < cnt; i++)
            {
                var d = raw.sqlite3_column_decltype(st, i).utf8_to_string();
                r[i] = d;
            }
        }
        finally { raw.sqlite3_finalize(st); }
        return r;
    }

    static DateTime D(object v) => Datas.Ler(v);
    static string T(DateTime d) => Datas.Texto(d);

    // Latin1_General_CI_AS: case-insensitive, accents ordered next to their base letter
    const string ComAcento = "áàâãäéèêëíìîïóòôõöúùûüçñÁÀÂÃÄÉÈÊËÍÌÎÏÓÒÔÕÖÚÙÛÜÇÑ";
    const string SemAcento = "aaaaaeeeeiiiiooooouuuucnAAAAAEEEEIIIIOOOOOUUUUCN";
    static string Base(string s)
    {
        if (s.IndexOfAny(ComAcento.ToCharArray()) < 0) return s;
        var a = s.ToCharArray();
        for (int i = 0; i < a.Length; i++) { int k = ComAcento.IndexOf(a[i]); if (k >= 0) a[i] = SemAcento[k]; }
        return new string(a);
    }
    public static int Comparar(string a, string b)
    {
        int r = string.Compare(Base(a), Base(b), StringComparison.OrdinalIgnoreCase);
        return r != 0 ? r : string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
    }

    static readonly System.Collections.Concurrent.ConcurrentDictionary<string, System.Text.RegularExpressions.Regex> Padroes = new();
    /// <summary>T-SQL LIKE: % _ [abc] [a-z] [^a], case-insensitive.</summary>
    public static long? Like(object padrao, object valor, object escape)
    {
        if (padrao == null || valor == null) return null;
        string p = Str(padrao);
        string esc = escape == null ? null : Str(escape);
        var re = Padroes.GetOrAdd(p + "\u0001" + esc, _ =>
        {
            var sb = new StringBuilder("^");
            for (int i = 0; i < p.Length; i++)
            {
                char ch = p[i];
                if (esc != null && esc.Length == 1 && ch == esc[0] && i + 1 < p.Length) { sb.Append(System.Text.RegularExpressions.Regex.Escape(p[++i].ToString())); continue; }
                if (ch == '%') sb.Append(".*");
                else if (ch == '_') sb.Append('.');
                else if (ch == '[')
                {
                    int f = p.IndexOf(']', i + 1);
                    if (f < 0) { sb.Append("\\["); continue; }
                    string conj = p.Substring(i + 1, f - i - 1);
                    bool neg = conj.StartsWith("^");
                    if (neg) conj = conj.Substring(1);
                    sb.Append('[').Append(neg ? "^" : "").Append(conj.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                    i = f;
                }
                else sb.Append(System.Text.RegularExpressions.Regex.Escape(ch.ToString()));
            }
            sb.Append('$');
            return new System.Text.RegularExpressions.Regex(sb.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.CultureInvariant);
        });
        return re.IsMatch(Str(valor)) ? 1L : 0L;
    }

    public static void Registrar(SqliteConnection c, Motor m)
    {
        c.CreateCollation("NOCASE", Comparar);
        c.CreateFunction("upper", (object v) => v == null ? null : v is string || v is byte[] ? Str(v).ToUpperInvariant() : v, true);
        c.CreateFunction("lower", (object v) => v == null ? null : v is string || v is byte[] ? Str(v).ToLowerInvariant() : v, true);
        c.CreateFunction("replace", (object v, object de, object para) => v == null || de == null || para == null ? null
            : Str(de).Length == 0 ? Str(v) : Str(v).Replace(Str(de), Str(para), StringComparison.OrdinalIgnoreCase), true);
        c.CreateFunction("like", (object p, object v) => Like(p, v, null), true);
        c.CreateFunction("like", (object p, object v, object e) => Like(p, v, e), true);
        c.CreateFunction("tsql_getdate", () => T(DateTime.Now), false);
        c.CreateFunction("tsql_getutcdate", () => T(DateTime.UtcNow), false);
        c.CreateFunction("tsql_newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        c.CreateFunction("tsql_rand", () => Random.Shared.NextDouble(), false);
        // The seed argument is ignored in this stub, so each call returns a new random value,
        // unlike SQL Server, where RAND with a seed returns the same value for the same seed.
        c.CreateFunction("tsql_rand", (object s) => Random.Shared.NextDouble(), false);
        c.CreateFunction("tsql_len", (object s) => s == null ? (long?)null : (long)Str(s).TrimEnd(' ').Length, true);
        c.CreateFunction("tsql_charindex", (object a, object b) => CharIndex(a, b, 1), true);
        c.CreateFunction("tsql_charindex", (object a, object b, object s) => CharIndex(a, b, Convert.ToInt32(s ?? 1L)), true);
        c.CreateFunction("tsql_patindex", (object a, object b) => b == null ? (long?)null : PatIndex(Str(a), Str(b)), true);
        // A negative length gives an empty string in this stub for both LEFT and RIGHT, unlike SQL
        // Server, which raises an invalid length error.
        c.CreateFunction("tsql_left", (object s, object n) => s == null || n == null ? null : Left(Str(s), Convert.ToInt32(n)), true);
        c.CreateFunction("tsql_right", (object s, object n) => s == null || n == null ? null : Right(Str(s), Convert.ToInt32(n)), true);
        // A negative count gives an empty string in this stub, unlike SQL Server, where REPLICATE
        // returns NULL.
        c.CreateFunction("tsql_replicate", (object s, object n) => s == null || n == null ? null : string.Concat(Enumerable.Repeat(Str(s), Math.Max(0, Convert.ToInt32(n)))), true);
        c.CreateFunction("tsql_space", (object n) => n == null ? null : new string(' ', Math.Max(0, Convert.ToInt32(n))), true);
        // Any integer is cast straight to a UTF-16 char in this stub, unlike SQL Server, where
        // CHAR returns NULL for values outside 0 to 255.
        c.CreateFunction("tsql_char", (object n) => n == null ? null : ((char)Convert.ToInt32(n)).ToString(), true);
        c.CreateFunction("tsql_reverse", (object s) => s == null ? null : new string(Str(s).Reverse().ToArray()), true);
        // Input of any length is bracketed in this stub, unlike SQL Server, where QUOTENAME
        // returns NULL for input longer than 128 characters.
        c.CreateFunction("tsql_quotename", (object s) => s == null ? null : "[" + Str(s).Replace("]", "]]") + "]", true);
        c.CreateFunction("tsql_stuff", (object s, object ini, object len, object novo) => Stuff(s, ini, len, novo), true);
        // In these three overloads a number wider than the length is returned in full with no
        // padding, unlike SQL Server, where STR fills the whole result with asterisks, so
        // STR(123456, 3) gives "***".
        c.CreateFunction("tsql_str", (object n) => n == null ? null : Math.Round(Convert.ToDouble(n)).ToString(Inv).PadLeft(10), true);
        c.CreateFunction("tsql_str", (object n, object l) => n == null ? null : Math.Round(Convert.ToDouble(n)).ToString(Inv).PadLeft(Convert.ToInt32(l)), true);
        c.CreateFunction("tsql_str", (object n, object l, object d) => n == null ? null : Convert.ToDouble(n).ToString("F" + Convert.ToInt32(d), Inv).PadLeft(Convert.ToInt32(l)), true);
        c.CreateFunction("tsql_ceiling", (object n) => n == null ? null : n is long ? n : Math.Ceiling(Convert.ToDouble(n)), true);
        c.CreateFunction("tsql_floor", (object n) => n == null ? null : n is long ? n : Math.Floor(Convert.ToDouble(n)), true);
        c.CreateFunction("tsql_power", (object a, object b) => a == null || b == null ? (object)null : Math.Pow(Convert.ToDouble(a), Convert.ToDouble(b)), true);
        c.CreateFunction("tsql_sqrt", (object a) => a == null ? (double?)null : Math.Sqrt(Convert.ToDouble(a)), true);
        c.CreateFunction("tsql_log", (object a) => a == null ? (double?)null : Math.Log(Convert.ToDouble(a)), true);
        c.CreateFunction("tsql_round", (object a, object n) => Round(a, n, null), true);
        c.CreateFunction("tsql_round", (object a, object n, object f) => Round(a, n, f), true);
        // Only numbers and strings that double.TryParse reads with invariant float style count as
        // numeric in this stub, unlike SQL Server, where ISNUMERIC also gives 1 for strings such
        // as "$".
        c.CreateFunction("tsql_isnumeric", (object a) => a is long || a is double ? 1L : a is string s && double.TryParse(s, NumberStyles.Float, Inv, out _) ? 1L : 0L, true);
        c.CreateFunction("tsql_isdate", (object a) => Datas.TentarLer(a, out _) ? 1L : 0L, true);
        c.CreateFunction("tsql_eomonth", (object a) => a == null ? null : T(FimMes(D(a), 0)), true);
        c.CreateFunction("tsql_eomonth", (object a, object n) => a == null ? null : T(FimMes(D(a), Convert.ToInt32(n))), true);
        c.CreateFunction("tsql_datefromparts", (object y, object mo, object d) => y == null || mo == null || d == null ? null : T(new DateTime(Convert.ToInt32(y), Convert.ToInt32(mo), Convert.ToInt32(d))), true);
        c.CreateFunction("tsql_dateadd", (string p, object n, object d) => d == null || n == null ? null : T(DateAdd(p, Convert.ToDouble(n), D(d))), true);
        c.CreateFunction("tsql_dataop", (string op, object a, object b) => a == null || b == null ? null : T(TdsEscritor.Base1900.AddDays(op == "+" ? Dias(a) + Dias(b) : Dias(a) - Dias(b))), true);
        c.CreateFunction("tsql_datediff", (string p, object a, object b) => a == null || b == null ? (long?)null : DateDiff(p, D(a), D(b)), true);
        c.CreateFunction("tsql_datepart", (string p, object d) => d == null ? (long?)null : DatePart(p, D(d)), true);
        c.CreateFunction("tsql_datename", (string p, object d) => d == null ? null : DateName(p, D(d)), true);
        c.CreateFunction("tsql_convert", (string t, object v) => ConverterPara(t, v), true);
        c.CreateFunction("tsql_convert", (string t, object v, object estilo) => ConverterPara(t, v, estilo == null ? -1 : Convert.ToInt32(estilo)), true);
        c.CreateFunction("tsql_hashbytes", (string alg, object v, long uni) => Hash(alg, v, uni != 0), true);
        c.CreateFunction("tsql_fn_sqlvarbasetostr", (object v) => v == null ? null : v is byte[] b ? "0x" + Convert.ToHexString(b).ToLowerInvariant() : Str(v), true);
        c.CreateFunction("tsql_format", (object v, string f) => Formatar(v, f), true);
        // The culture argument is ignored and every value is formatted with the invariant culture
        // in this stub, unlike SQL Server, where FORMAT uses the given culture.
        c.CreateFunction("tsql_format", (object v, string f, string cult) => Formatar(v, f), true);
        c.CreateFunction("tsql_concat", (object[] a) => string.Concat(a.Select(x => x == null ? "" : Str(x))), true);
        c.CreateFunction("tsql_error_message", () => m.MensagemErro, false);
        c.CreateFunction("tsql_dec", (object v, long escala) => v == null ? null : v is string ? v : Math.Round(Convert.ToDecimal(v), (int)escala, MidpointRounding.AwayFromZero).ToString("F" + escala, Inv), true);
        c.CreateFunction("tsql_object_id", (object n) => n == null ? null : m.IdObjeto(Str(n)), false);
        // The object type argument is ignored, so any object with that name matches in this stub,
        // unlike SQL Server, where OBJECT_ID returns NULL when the object is of another type.
        c.CreateFunction("tsql_object_id", (object n, object t) => n == null ? null : m.IdObjeto(Str(n)), false);
        c.CreateFunction("tsql_object_name", (object id) => id == null ? null : m.NomeObjetoId(Convert.ToInt64(id)), false);
        // Any property name other than the three tested here gives 0 in this stub, unlike SQL
        // Server, where OBJECTPROPERTY returns NULL for a property it doesn't recognize.
        c.CreateFunction("tsql_objectproperty", (object id, object prop) => id == null || m.NomeObjetoId(Convert.ToInt64(id)) == null ? (long?)null
            : Str(prop).Equals("ExecIsTriggerDisabled", StringComparison.OrdinalIgnoreCase) ? (m.GatilhoDesativado(Convert.ToInt64(id)) ? 1L : 0L)
            : Str(prop).Equals("IsUserTable", StringComparison.OrdinalIgnoreCase) || Str(prop).Equals("IsTable", StringComparison.OrdinalIgnoreCase) ? (Convert.ToInt64(id) < 100000 ? 1L : 0L) : 0L, false);
        c.CreateFunction("tsql_error_number", () => m.NumeroErro, false);
    }

    static string Str(object v) => v switch
    {
        null => null,
        string s => s,
        double d => d.ToString(Inv),
        byte[] b => TdsEscritor.Latin1.GetString(b),
        _ => Convert.ToString(v, Inv)
    };

    static long? CharIndex(object a, object b, int ini)
    {
        if (a == null || b == null) return null;
        string s = Str(b), f = Str(a);
        if (ini < 1) ini = 1;
        if (ini > s.Length + 1) return 0;
        int i = s.IndexOf(f, ini - 1, StringComparison.OrdinalIgnoreCase);
        return i + 1;
    }

    static long PatIndex(string pad, string s)
    {
        // The % signs are stripped from both ends, and the rest is searched for anywhere in the
        // string as a .NET regular expression with _ as any character, unlike SQL Server, where
        // PATINDEX anchors the pattern wherever no % stands.
        var re = "^" + System.Text.RegularExpressions.Regex.Escape(pad.Trim('%')).Replace("_", ".") + "";
        var m = System.Text.RegularExpressions.Regex.Match(s, pad.Trim('%').Replace("_", "."), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        return m.Success ? m.Index + 1 : 0;
    }

    static string Left(string s, int n) => n <= 0 ? "" : n >= s.Length ? s : s.Substring(0, n);
    static string Right(string s, int n) => n <= 0 ? "" : n >= s.Length ? s : s.Substring(s.Length - n);

    static string Stuff(object s, object ini, object len, object novo)
    {
        if (s == null || ini == null || len == null) return null;
        string t = Str(s); int i = Convert.ToInt32(ini) - 1, l = Convert.ToInt32(len);
        if (i < 0 || i > t.Length) return null;
        l = Math.Min(l, t.Length - i);
        return t.Substring(0, i) + Str(novo ?? "") + t.Substring(i + l);
    }

    static object Round(object a, object n, object f)
    {
        if (a == null || n == null) return null;
        int casas = Convert.ToInt32(n);
        if (a is long l && casas >= 0) return l;
        decimal d = Convert.ToDecimal(a is string s ? double.Parse(s, Inv) : Convert.ToDouble(a));
        decimal fator = 1; for (int i = 0; i < Math.Abs(casas); i++) fator *= 10;
        decimal r;
        bool trunca = f != null && Convert.ToInt64(f) != 0;
        if (casas >= 0) r = trunca ? Math.Truncate(d * fator) / fator : Math.Round(d, casas, MidpointRounding.AwayFromZero);
        else r = (trunca ? Math.Truncate(d / fator) : Math.Round(d / fator, MidpointRounding.AwayFromZero)) * fator;
        return (double)r;
    }

    /// <summary>A datetime + / - operand in days from 1900-01-01: a number is days, a time of day ('00:00') its share of one.</summary>
    static double Dias(object v) => v is string s && !Datas.TentarLer(s, out _) && TimeSpan.TryParseExact(s.Trim(), new[] { @"h\:mm", @"h\:mm\:ss", @"h\:mm\:ss\.FFFFFFF" }, Inv, out var h)
        ? h.TotalDays : (D(v) - TdsEscritor.Base1900).TotalDays;

    static DateTime FimMes(DateTime d, int meses) { var x = new DateTime(d.Year, d.Month, 1).AddMonths(meses + 1).AddDays(-1); return x; }

    static string Parte(string p) => p.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => "year", "quarter" or "qq" or "q" => "quarter", "month" or "mm" or "m" => "month",
        "dayofyear" or "dy" or "y" => "dayofyear", "day" or "dd" or "d" => "day", "week" or "wk" or "ww" => "week",
        "weekday" or "dw" or "w" => "weekday", "hour" or "hh" => "hour", "minute" or "mi" or "n" => "minute",
        "second" or "ss" or "s" => "second", "millisecond" or "ms" => "millisecond",
        _ => throw new SqlErro(155, $"'{p}' is not a recognized datepart option.", 15)
    };

    static DateTime DateAdd(string p, double n, DateTime d)
    {
        int i = (int)Math.Truncate(n);
        return Parte(p) switch
        {
            "year" => d.AddYears(i), "quarter" => d.AddMonths(3 * i), "month" => d.AddMonths(i),
            "dayofyear" or "day" or "weekday" => d.AddDays(i), "week" => d.AddDays(7 * i), "hour" => d.AddHours(i),
            "minute" => d.AddMinutes(i), "second" => d.AddSeconds(i), _ => d.AddMilliseconds(i)
        };
    }

    static long DateDiff(string p, DateTime a, DateTime b)
    {
        switch (Parte(p))
        {
            case "year": return b.Year - a.Year;
            case "quarter": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
            case "month": return (b.Year - a.Year) * 12 + b.Month - a.Month;
            case "dayofyear": case "day": case "weekday": return (long)(b.Date - a.Date).TotalDays;
            case "week": return (long)((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7);
            case "hour": return (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours;
            case "minute": return (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes;
            case "second": return (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds;
            default: return (long)(b - a).TotalMilliseconds;
        }
    }

    static DateTime Trunc(DateTime d, long t) => new DateTime(d.Ticks - d.Ticks % t);

    static long DatePart(string p, DateTime d) => Parte(p) switch
    {
        "year" => d.Year, "quarter" => (d.Month - 1) / 3 + 1, "month" => d.Month, "dayofyear" => d.DayOfYear, "day" => d.Day,
        "week" => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
        "weekday" => (int)d.DayOfWeek + 1, "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second, _ => d.Millisecond
    };

    static readonly string[] Meses = { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };
    static string DateName(string p, DateTime d) => Parte(p) switch
    {
        "month" => d.ToString("MMMM", Inv),
        "weekday" => d.DayOfWeek.ToString(),
        _ => DatePart(p, d).ToString(Inv)
    };

    static byte[] Hash(string alg, object v, bool unicode)
    {
        if (v == null) return null;
        byte[] b = v is byte[] x ? x : (unicode ? Encoding.Unicode : TdsEscritor.Latin1).GetBytes(Str(v));
        return alg.ToUpperInvariant() switch
        {
            "MD5" => MD5.HashData(b), "SHA1" or "SHA" => SHA1.HashData(b), "SHA2_256" => SHA256.HashData(b), "SHA2_512" => SHA512.HashData(b),
            _ => throw new SqlErro(8116, $"Argument data type '{alg}' is invalid for argument 1 of hashbytes function.")
        };
    }

    static string Formatar(object v, string f)
    {
        if (v == null) return null;
        if (v is string s && Datas.TentarLer(s, out var dt)) return dt.ToString(f, Inv);
        if (v is long l) return l.ToString(f, Inv);
        return Convert.ToDouble(v).ToString(f, Inv);
    }

    /// <summary>CAST/CONVERT to a T-SQL type: returns the value as SQLite keeps it.</summary>
    public static object ConverterPara(string tipo, object v, int estilo = -1)
    {
        if (v == null || v is DBNull) return null;
        if (string.IsNullOrEmpty(tipo)) return v;
        string t = tipo.ToLowerInvariant().Replace(" ", "").Replace("[", "").Replace("]", "");
        int len = -1;
        int p = t.IndexOf('(');
        string args = null;
        if (p >= 0) { args = t.Substring(p + 1).TrimEnd(')'); t = t.Substring(0, p); if (args != "max" && !args.Contains(',')) int.TryParse(args, out len); }
        try
        {
            switch (t)
            {
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname": case "xml":
                    {
                        string s;
                        if (v is string sv && estilo >= 0 && Datas.TentarLer(sv, out var dt) && sv.Length >= 10 && sv[4] == '-') s = FormatoData(dt, estilo);
                        else s = Str(v);
                        if (p < 0 && (t == "varchar" || t == "nvarchar" || t == "char" || t == "nchar")) len = 30;
                        if (len > 0 && s.Length > len) s = s.Substring(0, len);
                        if ((t == "char" || t == "nchar") && len > 0) s = s.PadRight(len);
                        return s;
                    }
                case "int": case "integer": case "bigint": case "smallint": case "tinyint":
                    return v switch
                    {
                        long l => l, double d => (long)Math.Truncate(d), bool b => b ? 1L : 0L,
                        // a datetime: its days since 1900-01-01, rounded to the nearest day (from 12:00 up)
                        string s when DateTime.TryParseExact(s, Datas.Formato, Inv, DateTimeStyles.None, out var dt) => (long)Math.Round((dt - TdsEscritor.Base1900).TotalDays, MidpointRounding.AwayFromZero),
                        _ => long.Parse(Str(v).Trim(), NumberStyles.Integer, Inv)
                    };
                case "bit":
                    return v switch
                    {
                        long l => l != 0 ? 1L : 0L, double d => d != 0 ? 1L : 0L,
                        _ => Str(v).Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : Str(v).Trim().Equals("false", StringComparison.OrdinalIgnoreCase) ? 0L : long.Parse(Str(v).Trim(), Inv) != 0 ? 1L : 0L
                    };
                case "decimal": case "numeric": case "money": case "smallmoney": case "float": case "real":
                    {
                        double d = v is string s ? double.Parse(s.Trim(), NumberStyles.Float, Inv) : Convert.ToDouble(v);
                        int escala = t is "money" or "smallmoney" ? 4 : -1;
                        if ((t == "decimal" || t == "numeric"))
                        {
                            escala = 0;
                            if (args != null) { var ps = args.Split(','); escala = ps.Length > 1 ? int.Parse(ps[1]) : 0; }
                        }
                        if (escala >= 0) d = (double)Math.Round((decimal)d, escala, MidpointRounding.AwayFromZero);
                        return d;
                    }
                case "date":
                    return Datas.Texto(LerData(v, estilo).Date);
                case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset":
                    return Datas.Texto(LerData(v, estilo));
                case "time":
                    return LerData(v, estilo).ToString("HH:mm:ss", Inv);
                case "uniqueidentifier":
                    return v is byte[] g ? new Guid(g).ToString().ToUpperInvariant() : Guid.Parse(Str(v)).ToString().ToUpperInvariant();
                case "varbinary": case "binary": case "image":
                    return v is byte[] ? v : TdsEscritor.Latin1.GetBytes(Str(v));
                default:
                    return v;
            }
        }
        catch (FormatException)
        {
            throw new SqlErro(245, $"Conversion failed when converting the value '{Str(v)}' to data type {t}.");
        }
        catch (OverflowException)
        {
            throw new SqlErro(8115, $"Arithmetic overflow error converting expression to data type {t}.");
        }
    }

    static DateTime LerData(object v, int estilo)
    {
        if (v is string s && (estilo == 101 || estilo == 1))
            if (DateTime.TryParseExact(s.Trim(), new[] { "MM/dd/yyyy", "MM/dd/yy" }, Inv, DateTimeStyles.None, out var d1)) return d1;
        return Datas.Ler(v);
    }

    static string FormatoData(DateTime d, int estilo) => estilo switch
    {
        1 => d.ToString("MM/dd/yy", Inv), 101 => d.ToString("MM/dd/yyyy", Inv), 2 => d.ToString("yy.MM.dd", Inv), 102 => d.ToString("yyyy.MM.dd", Inv),
        3 => d.ToString("dd/MM/yy", Inv), 103 => d.ToString("dd/MM/yyyy", Inv), 4 => d.ToString("dd.MM.yy", Inv), 104 => d.ToString("dd.MM.yyyy", Inv),
        5 => d.ToString("dd-MM-yy", Inv), 105 => d.ToString("dd-MM-yyyy", Inv), 10 => d.ToString("MM-dd-yy", Inv), 110 => d.ToString("MM-dd-yyyy", Inv),
        108 or 8 => d.ToString("HH:mm:ss", Inv), 112 => d.ToString("yyyyMMdd", Inv), 12 => d.ToString("yyMMdd", Inv), 114 => d.ToString("HH:mm:ss:fff", Inv),
        120 or 20 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv), 121 or 21 => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv), 23 => d.ToString("yyyy-MM-dd", Inv),
        126 or 127 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv), 111 => d.ToString("yyyy/MM/dd", Inv), 11 => d.ToString("yy/MM/dd", Inv),
        _ => d.ToString("MMM dd yyyy h:mmtt", Inv)
    };
}
