// Stand-in for Microsoft SQL Server: rewrites one T-SQL statement (tokens) into SQLite SQL.
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public partial class Motor
{
    // column name -> is text, for the string '+' of T-SQL
    Dictionary<string, bool> _esquema;
    // table.column -> is text, and the tables the statement's aliases name: a qualified column
    // takes the type it has in its own table (Numero is int in one table, nvarchar in another)
    readonly Dictionary<string, bool> _esquemaTabela = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, string> _aliases = new(StringComparer.OrdinalIgnoreCase);
    HashSet<string> _funcoesTabela;

    // column name -> declared type (of the first table that has it), and table.column -> its type in that table
    readonly Dictionary<string, string> _tiposColunas = new(StringComparer.OrdinalIgnoreCase);

    Dictionary<string, bool> Esquema()
    {
        if (_esquema != null) return _esquema;
        _tiposColunas.Clear();
        var r = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
        using var cmd = Con.CreateCommand();
        _esquemaTabela.Clear();
        cmd.CommandText = "SELECT p.name, p.type, m.name FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table','view')";
        using (var rd = cmd.ExecuteReader())
            while (rd.Read())
            {
                string n = rd.GetString(0); string t = rd.IsDBNull(1) ? "" : rd.GetString(1).ToLowerInvariant();
                bool texto = t.Contains("char") || t.Contains("text") || t.Contains("uniqueidentifier") || t.Contains("xml") || t.Contains("sysname");
                if (!r.ContainsKey(n)) r[n] = texto;
                _esquemaTabela[rd.GetString(2) + "." + n] = texto;
                if (!_tiposColunas.ContainsKey(n) && t.Length > 0 && t != "integer") _tiposColunas[n] = t;
                _tiposColunas[rd.GetString(2) + "." + n] = t;
            }
        _funcoesTabela = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        cmd.CommandText = "SELECT nome FROM __tds_objetos WHERE tipo IN ('IF','TF')";
        try
        {
            using var rd = cmd.ExecuteReader();
            while (rd.Read()) _funcoesTabela.Add(rd.GetString(0));
        }
        catch (SqliteException) { }
        return _esquema = r;
    }

    static readonly HashSet<string> FuncoesTexto = new(StringComparer.OrdinalIgnoreCase) {
        "tsql_left", "tsql_right", "substr", "upper", "lower", "ltrim", "rtrim", "trim", "replace", "tsql_replicate", "tsql_space",
        "tsql_str", "tsql_format", "tsql_concat", "tsql_newid", "char", "tsql_char", "quotename", "tsql_stuff", "reverse", "tsql_datename", "tsql_fn_sqlvarbasetostr" };

    /// <summary>
    /// DATALENGTH maps to SQLite length, which counts the characters of text. SQL Server counts
    /// bytes, so nvarchar 'abc' gives 3 here and 6 there. ISNULL maps to ifnull, which keeps the
    /// second argument as it is, unlike SQL Server, which converts it to the first argument's type
    /// (and may truncate it).
    /// </summary>
    static readonly Dictionary<string, string> Renomear = new(StringComparer.OrdinalIgnoreCase) {
        ["ISNULL"] = "ifnull", ["LEN"] = "tsql_len", ["CHARINDEX"] = "tsql_charindex", ["NEWID"] = "tsql_newid", ["SUBSTRING"] = "substr",
        ["GETDATE"] = "tsql_getdate", ["SYSDATETIME"] = "tsql_getdate", ["GETUTCDATE"] = "tsql_getutcdate", ["LEFT"] = "tsql_left", ["RIGHT"] = "tsql_right",
        ["REPLICATE"] = "tsql_replicate", ["SPACE"] = "tsql_space", ["STR"] = "tsql_str", ["CEILING"] = "tsql_ceiling", ["FLOOR"] = "tsql_floor",
        ["POWER"] = "tsql_power", ["SQRT"] = "tsql_sqrt", ["ROUND"] = "tsql_round", ["ISNUMERIC"] = "tsql_isnumeric", ["ISDATE"] = "tsql_isdate",
        ["EOMONTH"] = "tsql_eomonth", ["DATEFROMPARTS"] = "tsql_datefromparts", ["FORMAT"] = "tsql_format", ["CONCAT"] = "tsql_concat",
        ["HASHBYTES"] = "tsql_hashbytes", ["fn_sqlvarbasetostr"] = "tsql_fn_sqlvarbasetostr", ["DATALENGTH"] = "length", ["COUNT_BIG"] = "count",
        ["STUFF"] = "tsql_stuff", ["CHAR"] = "tsql_char", ["NCHAR"] = "tsql_char", ["ASCII"] = "unicode", ["UNICODE"] = "unicode", ["STRING_AGG"] = "group_concat",
        ["PATINDEX"] = "tsql_patindex", ["LOG"] = "tsql_log", ["ERROR_MESSAGE"] = "tsql_error_message", ["ERROR_NUMBER"] = "tsql_error_number",
        ["RAND"] = "tsql_rand", ["OBJECT_NAME"] = "tsql_object_name", ["OBJECTPROPERTY"] = "tsql_objectproperty", ["QUOTENAME"] = "tsql_quotename", ["REVERSE"] = "tsql_reverse", ["IIF"] = "iif"
    };

    static readonly HashSet<string> PartesData = new(StringComparer.OrdinalIgnoreCase) { "DATEADD", "DATEDIFF", "DATEPART", "DATENAME", "DATEDIFF_BIG" };

    static readonly System.Text.RegularExpressions.Regex ReDataLiteral = new(@"^\d{4}-\d\d-\d\d([ T]\d\d:\d\d(:\d\d(\.\d{1,3})?)?)?$");

    static readonly System.Text.RegularExpressions.Regex ReDataCompacta = new(@"^(\d{8}|\d\d/\d\d/\d{4}( \d\d:\d\d(:\d\d)?)?)$");

    /// <summary>A literal compared (=, <, >, BETWEEN) with a date column, a date variable or a date expression.</summary>
    bool ComparadoComData(List<Tok> ts, int i)
    {
        int k = i - 1;
        if (k >= 0 && ts[k].Is("AND") && k >= 2 && ts[k - 2].Is("BETWEEN")) k -= 2;
        if (k < 1) return false;
        if (!(ts[k].Is("BETWEEN") || (ts[k].T == TT.Op && ts[k].S is "=" or "<" or ">" or "<=" or ">=" or "<>" or "!="))) return false;
        int j = k - 1;
        var e = ts[j];
        if (e.T == TT.Var) return _vars.TryGetValue(e.S, out var v) && (v.Tipo ?? "").Contains("date", StringComparison.OrdinalIgnoreCase);
        if (e.Nome) { Esquema(); return _tiposColunas.TryGetValue(e.S, out var tp) && (tp.Contains("date") || tp.Contains("time")); }
        if (e.T == TT.RPar)
        {
            int p = 0, a = j;
            for (; a >= 0; a--) { if (ts[a].T == TT.RPar) p++; else if (ts[a].T == TT.LPar && --p == 0) break; }
            if (a <= 0) return false;
            var f = ts[a - 1];
            if (f.Is("tsql_convert")) return a + 1 < ts.Count && ts[a + 1].T == TT.Str && ts[a + 1].S.Contains("date", StringComparison.OrdinalIgnoreCase);
            return f.IsAny("tsql_getdate", "tsql_dateadd", "tsql_eomonth", "tsql_datefromparts", "max", "min") && (f.IsAny("max", "min") ? a + 1 < ts.Count && ts[a + 1].Nome && _tiposColunas.TryGetValue(ts[a + 1].S, out var t2) && t2.Contains("date") : true);
        }
        return false;
    }

    public string Traduzir(List<Tok> entrada) => Lexer.Texto(Reescrever(entrada));

    List<Tok> Reescrever(List<Tok> entrada)
    {
        var ts = new List<Tok>(entrada);
        TirarPrefixos(ts);
        OpenRowset(ts);
        Dml(ts);
        AliasIgual(ts);
        TabelasSistema(ts);
        var esq = Esquema();
        for (int i = 0; i < ts.Count; i++)
        {
            var t = ts[i];
            bool chamada = i + 1 < ts.Count && ts[i + 1].T == TT.LPar && t.T == TT.Ident;
            // Table hints are dropped and have no effect in this stub, whereas in SQL Server
            // NOLOCK, UPDLOCK, HOLDLOCK and the like change the locking and isolation of the read.
            if (t.T == TT.Ident && t.Is("WITH") && i + 1 < ts.Count && ts[i + 1].T == TT.LPar && i > 0 && (ts[i - 1].Nome || ts[i - 1].T == TT.Var))
            {
                // table hints: WITH (NOLOCK)
                int f = Fecha(ts, i + 1);
                if (ts.Skip(i + 2).Take(f - i - 2).All(x => x.T == TT.Ident || x.T == TT.Comma))
                { ts.RemoveRange(i, f - i + 1); i--; continue; }
            }
            if (t.T == TT.LPar && i > 0 && i + 2 < ts.Count && ts[i + 1].IsAny("NOLOCK", "READUNCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST") && ts[i + 2].T == TT.RPar)
            { ts.RemoveRange(i, 3); i--; continue; }
            if (t.T == TT.Str && t.N) { ts[i] = new Tok(TT.Str, t.S); }
            if (t.T == TT.Str && t.S.Length >= 10 && t.S.Length <= 23 && ReDataLiteral.IsMatch(t.S) && Datas.TentarLer(t.S, out var dl)) ts[i] = new Tok(TT.Str, Datas.Texto(dl));
            else if (t.T == TT.Str && t.S.Length == 10 && ReDataLiteral.IsMatch(t.S) && DateTime.TryParseExact(t.S, "yyyy-dd-MM", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var ydm))
                ts[i] = new Tok(TT.Str, Datas.Texto(ydm));   // year-day-month, as a server with a dmy language reads it
            else if (t.T == TT.Str && (t.S.Length == 8 || t.S.Length == 10 || t.S.Length == 19 || t.S.Length == 16) && ReDataCompacta.IsMatch(t.S) && ComparadoComData(ts, i)
                && DateTime.TryParseExact(t.S, new[] { "yyyyMMdd", "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy HH:mm" }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var dc))
                ts[i] = new Tok(TT.Str, Datas.Texto(dc));
            // Every collation name becomes NOCASE, so a case-sensitive or binary collation such as
            // Latin1_General_CS_AS compares case-insensitively in this stub, unlike SQL Server,
            // which honours the collation named.
            if (t.T == TT.Ident && t.Is("COLLATE") && i + 1 < ts.Count) { ts[i + 1] = new Tok(TT.Ident, "NOCASE"); i++; continue; }
            if (t.T == TT.Ident && t.IsAny("CURRENT_TIMESTAMP") && !chamada) { ts[i] = new Tok(TT.Ident, "tsql_getdate()"); continue; }
            if (t.T == TT.Var)
            {
                if (t.S.StartsWith("@@"))
                {
                    string u = t.U;
                    // @@ERROR is always 0 and @@FETCH_STATUS is always -1 in this stub, while SQL
                    // Server gives the last statement's error number and 0 after a successful
                    // FETCH. Any @@ name not listed becomes NULL, though SQL Server returns a
                    // value for each one it defines.
                    ts[i] = u switch
                    {
                        "@@IDENTITY" => new Tok(TT.Var, "@__identidade"),
                        "@@ROWCOUNT" => new Tok(TT.Var, "@__linhas"),
                        "@@TRANCOUNT" => new Tok(TT.Var, "@__trancount"),
                        "@@ERROR" => new Tok(TT.Num, "0"),
                        "@@SPID" => new Tok(TT.Num, _spid.ToString()),
                        "@@VERSION" => new Tok(TT.Str, "Microsoft SQL Server 2012 (stand-in on SQLite)"),
                        "@@SERVERNAME" => new Tok(TT.Str, "GENOMA-SQL"),
                        "@@FETCH_STATUS" => new Tok(TT.Num, "-1"),
                        _ => new Tok(TT.Ident, "NULL")
                    };
                }
                else if (_vars.TryGetValue(t.S, out var vv) && vv.Tabela) ts[i] = new Tok(TT.Quoted, t.S);
                else if (vv != null && vv.Valor is string && (vv.Tipo ?? "").Contains("char", StringComparison.OrdinalIgnoreCase) && ComparadoComData(ts, i))
                {
                    // a text parameter compared with a date is read as a date, as SQL Server converts it
                    ts.InsertRange(i, new[] { new Tok(TT.Ident, "tsql_convert"), new Tok(TT.LPar, "("), new Tok(TT.Str, "datetime"), new Tok(TT.Comma, ",") });
                    ts.Insert(i + 5, new Tok(TT.RPar, ")"));
                    i += 5;
                }
                continue;
            }
            if (!chamada) continue;
            string nome = t.S;
            if (nome.Equals("CAST", StringComparison.OrdinalIgnoreCase) || nome.Equals("TRY_CAST", StringComparison.OrdinalIgnoreCase))
            {
                int f = Fecha(ts, i + 1);
                int asI = -1, p = 0;
                for (int k = i + 2; k < f; k++)
                {
                    if (ts[k].T == TT.LPar) p++; else if (ts[k].T == TT.RPar) p--;
                    else if (p == 0 && ts[k].Is("AS")) asI = k;
                }
                if (asI < 0) continue;
                string tipo = Lexer.Texto(ts.GetRange(asI + 1, f - asI - 1)).Replace(" ", "");
                var expr = ts.GetRange(i + 2, asI - i - 2);
                expr = DecimalComoTexto(tipo, expr);
                var novo = new List<Tok> { new Tok(TT.Ident, "tsql_convert"), new Tok(TT.LPar, "("), new Tok(TT.Str, tipo), new Tok(TT.Comma, ",") };
                novo.AddRange(expr); novo.Add(new Tok(TT.RPar, ")"));
                ts.RemoveRange(i, f - i + 1); ts.InsertRange(i, novo);
                continue;
            }
            if (nome.Equals("CONVERT", StringComparison.OrdinalIgnoreCase) || nome.Equals("TRY_CONVERT", StringComparison.OrdinalIgnoreCase))
            {
                int f = Fecha(ts, i + 1);
                int v = i + 2, p = 0;
                for (; v < f; v++) { if (ts[v].T == TT.LPar) p++; else if (ts[v].T == TT.RPar) p--; else if (p == 0 && ts[v].T == TT.Comma) break; }
                string tipo = Lexer.Texto(ts.GetRange(i + 2, v - i - 2)).Replace(" ", "");
                {
                    int fimExpr = v + 1, q = 0;
                    for (; fimExpr < f; fimExpr++) { if (ts[fimExpr].T == TT.LPar) q++; else if (ts[fimExpr].T == TT.RPar) q--; else if (q == 0 && ts[fimExpr].T == TT.Comma) break; }
                    var ex = ts.GetRange(v + 1, fimExpr - v - 1);
                    var ex2 = DecimalComoTexto(tipo, ex);
                    if (ex2 != ex) { ts.RemoveRange(v + 1, fimExpr - v - 1); ts.InsertRange(v + 1, ex2); }
                }
                ts.RemoveRange(i + 2, v - i - 2);
                ts.Insert(i + 2, new Tok(TT.Str, tipo));
                ts[i] = new Tok(TT.Ident, "tsql_convert");
                continue;
            }
            if (PartesData.Contains(nome))
            {
                ts[i] = new Tok(TT.Ident, "tsql_" + nome.ToLowerInvariant().Replace("_big", ""));
                if (ts[i + 2].T == TT.Ident) ts[i + 2] = new Tok(TT.Str, ts[i + 2].S.ToLowerInvariant());
                continue;
            }
            if (nome.Equals("YEAR", StringComparison.OrdinalIgnoreCase) || nome.Equals("MONTH", StringComparison.OrdinalIgnoreCase) || nome.Equals("DAY", StringComparison.OrdinalIgnoreCase))
            {
                ts[i] = new Tok(TT.Ident, "tsql_datepart");
                ts.Insert(i + 2, new Tok(TT.Str, nome.ToLowerInvariant()));
                ts.Insert(i + 3, new Tok(TT.Comma, ","));
                continue;
            }
            if (nome.Equals("HASHBYTES", StringComparison.OrdinalIgnoreCase))
            {
                // a unicode argument (nvarchar variable, N'' literal, nvarchar column) hashes its UTF-16 bytes
                int f = Fecha(ts, i + 1);
                var arg = ts[f - 1];
                bool uni = (arg.T == TT.Var && _vars.TryGetValue(arg.S, out var av) && (av.Tipo ?? "").StartsWith("n", StringComparison.OrdinalIgnoreCase))
                    || (arg.T == TT.Str && arg.N);
                ts.Insert(f, new Tok(TT.Num, uni ? "1" : "0"));
                ts.Insert(f, new Tok(TT.Comma, ","));
                ts[i] = new Tok(TT.Ident, "tsql_hashbytes");
                continue;
            }
            // SCOPE_IDENTITY and @@IDENTITY read the same value in this stub. SQL Server keeps
            // them apart: SCOPE_IDENTITY ignores identity values generated in triggers, and
            // @@IDENTITY does not.
            if (nome.Equals("SCOPE_IDENTITY", StringComparison.OrdinalIgnoreCase))
            {
                ts.RemoveRange(i, 3); ts.Insert(i, new Tok(TT.Var, "@__identidade")); continue;
            }
            // The value comes from sqlite_sequence, so a table with no row there gives NULL. SQL
            // Server returns the identity seed for a table that has never held a row.
            if (nome.Equals("IDENT_CURRENT", StringComparison.OrdinalIgnoreCase))
            {
                int f = Fecha(ts, i + 1);
                string tab = ts[i + 2].S.Split('.').Last().Trim('[', ']');
                ts.RemoveRange(i, f - i + 1);
                ts.InsertRange(i, Lexer.Ler($"(SELECT CAST(seq AS REAL) FROM sqlite_sequence WHERE name = '{tab.Replace("'", "''")}')"));
                continue;
            }
            if (nome.Equals("OBJECT_ID", StringComparison.OrdinalIgnoreCase) && !(ts[i + 2].T == TT.Str && ts[i + 3].T == TT.RPar))
            { ts[i] = new Tok(TT.Ident, "tsql_object_id"); continue; }
            if (nome.Equals("OBJECT_ID", StringComparison.OrdinalIgnoreCase) || nome.Equals("DB_ID", StringComparison.OrdinalIgnoreCase)
                || nome.Equals("DB_NAME", StringComparison.OrdinalIgnoreCase) || nome.Equals("FULLTEXTSERVICEPROPERTY", StringComparison.OrdinalIgnoreCase)
                || nome.Equals("SERVERPROPERTY", StringComparison.OrdinalIgnoreCase) || nome.Equals("SUSER_SNAME", StringComparison.OrdinalIgnoreCase)
                || nome.Equals("USER_NAME", StringComparison.OrdinalIgnoreCase) || nome.Equals("HOST_NAME", StringComparison.OrdinalIgnoreCase)
                || nome.Equals("APP_NAME", StringComparison.OrdinalIgnoreCase) || nome.Equals("DATABASEPROPERTYEX", StringComparison.OrdinalIgnoreCase))
            {
                int f = Fecha(ts, i + 1);
                string arg = f > i + 2 && ts[i + 2].T == TT.Str ? ts[i + 2].S : null;
                Tok valor = ValorDeSistema(nome.ToUpperInvariant(), arg);
                ts.RemoveRange(i, f - i + 1); ts.Insert(i, valor);
                continue;
            }
            if (Renomear.TryGetValue(nome, out var novoNome)) { ts[i] = new Tok(TT.Ident, novoNome); continue; }
            if (_funcoesTabela != null && _funcoesTabela.Contains(nome) && i > 0 && (ts[i - 1].IsAny("FROM", "JOIN", "APPLY") || ts[i - 1].T == TT.Comma))
            {
                int f = Fecha(ts, i + 1);
                var args = DividirVirgulas(ts.GetRange(i + 2, f - i - 2));
                var sub = FuncaoTabela(nome, args);
                ts.RemoveRange(i, f - i + 1);
                ts.InsertRange(i, sub);
                i += sub.Count - 1;
                continue;
            }
        }
        Pivot(ts);
        ForXmlPath(ts);
        Top(ts);
        Output(ts);
        OffsetFetch(ts);
        Concatenacao(ts, esq);
        return ts;
    }

    /// <summary>DELETE t -> DELETE FROM t; INSERT t -> INSERT INTO t; UPDATE a SET .. FROM T a JOIN .. -> UPDATE T AS a SET .. FROM ..</summary>
    static void Dml(List<Tok> ts)
    {
        int ini = 0;
        if (ts.Count > 0 && ts[0].Is("WITH"))
        {
            int p = 0;
            for (ini = 0; ini < ts.Count; ini++) { if (ts[ini].T == TT.LPar) p++; else if (ts[ini].T == TT.RPar) p--; else if (p == 0 && ts[ini].IsAny("SELECT", "INSERT", "UPDATE", "DELETE")) break; }
            if (ini >= ts.Count) return;
        }
        if (ts.Count < ini + 2) return;
        if (ini > 0 && ts[ini].Is("DELETE") && ts[ini + 1].Is("FROM") && ini + 2 < ts.Count && ts[1].Nome && ts[2].Is("AS") && ts[3].T == TT.LPar
            && ts[ini + 2].S.Equals(ts[1].S, StringComparison.OrdinalIgnoreCase) && Fecha(ts, 3) == ini - 1)
        {
            // WITH x AS (SELECT ... FROM T ...) DELETE FROM x WHERE ... -> DELETE FROM T WHERE rowid IN (SELECT rid FROM (SELECT rowid rid, ... FROM T ...) WHERE ...)
            var corpo = ts.GetRange(4, ini - 5);
            int from = IndiceProf0De(corpo, "FROM", 0);
            if (corpo.Count > 0 && corpo[0].Is("SELECT") && from > 0 && from + 1 < corpo.Count && corpo[from + 1].Nome)
            {
                var tabela = corpo[from + 1];
                var novo = new List<Tok> { new Tok(TT.Ident, "DELETE"), new Tok(TT.Ident, "FROM"), tabela };
                novo.AddRange(Lexer.Ler("WHERE rowid IN (SELECT \"__rid\" FROM (SELECT rowid AS \"__rid\","));
                novo.AddRange(corpo.Skip(1));
                novo.Add(new Tok(TT.RPar, ")"));
                novo.AddRange(ts.Skip(ini + 3));
                novo.Add(new Tok(TT.RPar, ")"));
                ts.Clear(); ts.AddRange(novo);
                return;
            }
        }
        if (ts[ini].Is("INSERT") && !ts[ini + 1].Is("INTO")) { ts.Insert(ini + 1, new Tok(TT.Ident, "INTO")); return; }
        if (ts[ini].Is("DELETE"))
        {
            int k = ini + 1;
            if (ts[k].Is("TOP")) return;
            if (ts[k].Is("FROM"))
            {
                // DELETE FROM a FROM T a JOIN ... (second FROM)
                int f2 = IndiceProf0De(ts, "FROM", k + 1);
                if (f2 < 0) return;
                k++;
            }
            int from = IndiceProf0De(ts, "FROM", k);
            if (from < 0) { ts.Insert(k, new Tok(TT.Ident, "FROM")); return; }
            // DELETE a FROM T a JOIN X ... WHERE ... -> DELETE FROM T WHERE rowid IN (SELECT a.rowid FROM T a JOIN X ... WHERE ...)
            string alvo = ts[k].S;
            var resto = ts.GetRange(from + 1, ts.Count - from - 1);
            string tabela = alvo;
            for (int i = 0; i + 1 < resto.Count; i++)
                if (resto[i].Nome && (resto[i].S.Equals(alvo, StringComparison.OrdinalIgnoreCase) || (resto[i + 1].Nome && resto[i + 1].S.Equals(alvo, StringComparison.OrdinalIgnoreCase)) || (resto[i + 1].Is("AS") && i + 2 < resto.Count && resto[i + 2].S.Equals(alvo, StringComparison.OrdinalIgnoreCase))))
                {
                    tabela = resto[i].S;
                    // DELETE T FROM T a JOIN ...: the subquery reads the alias's rowid (T's there is the outer row's, which every row matches)
                    int a = resto[i + 1].Is("AS") ? i + 2 : i + 1;
                    if (tabela.Equals(alvo, StringComparison.OrdinalIgnoreCase) && a < resto.Count && resto[a].Nome && !resto[a].IsAny("WHERE", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "ON", "WITH"))
                        alvo = resto[a].S;
                    break;
                }
            var novo = new List<Tok>(ts.Take(ini));
            novo.AddRange(Lexer.Ler($"DELETE FROM \"{tabela.Replace("\"", "\"\"")}\" WHERE rowid IN (SELECT \"{alvo.Replace("\"", "\"\"")}\".rowid FROM"));
            novo.AddRange(resto);
            novo.Add(new Tok(TT.RPar, ")"));
            ts.Clear(); ts.AddRange(novo);
            return;
        }
        if (ts[ini].Is("UPDATE"))
        {
            int set = IndiceProf0De(ts, "SET", ini + 1);
            int from = IndiceProf0De(ts, "FROM", set + 1);
            if (set < 0) return;
            // SET a.Col = ... -> SET Col = ...
            for (int i = set + 1; i + 3 < ts.Count && (from < 0 || i < from); i++)
                if ((i == set + 1 || ts[i - 1].T == TT.Comma) && ts[i].Nome && ts[i + 1].T == TT.Dot && ts[i + 2].Nome && ts[i + 3].T == TT.Op && ts[i + 3].S == "=")
                { ts.RemoveRange(i, 2); if (from > 0) from -= 2; }
            if (from < 0 || set != ini + 2) return;
            string alvo = ts[ini + 1].S;
            int where = IndiceProf0De(ts, "WHERE", from + 1);
            int fimFrom = where < 0 ? ts.Count : where;
            // FROM items at depth 0: (join words, source tokens, ON condition)
            var itens = new List<(List<Tok> juncao, List<Tok> fonte, List<Tok> cond)>();
            var jun = new List<Tok>(); var fonte = new List<Tok>(); List<Tok> cond = null;
            int p = 0;
            for (int i = from + 1; i < fimFrom; i++)
            {
                var t = ts[i];
                if (t.T == TT.LPar) p++; else if (t.T == TT.RPar) p--;
                bool sep = p == 0 && (t.T == TT.Comma || t.IsAny("JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER"));
                if (sep)
                {
                    if (fonte.Count > 0) { itens.Add((jun, fonte, cond)); jun = new(); fonte = new(); cond = null; }
                    jun.Add(t); continue;
                }
                if (p == 0 && t.Is("ON") && cond == null) { cond = new List<Tok>(); continue; }
                if (cond != null) cond.Add(t); else fonte.Add(t);
            }
            if (fonte.Count > 0) itens.Add((jun, fonte, cond));
            int alvoIdx = -1; string tabela = null, alias = null;
            for (int k = 0; k < itens.Count; k++)
            {
                var f = itens[k].fonte;
                if (!f[0].Nome) continue;
                string al = f.Count >= 2 ? f[^1].S : null;
                if (f[0].S.Equals(alvo, StringComparison.OrdinalIgnoreCase) || (al != null && al.Equals(alvo, StringComparison.OrdinalIgnoreCase)))
                { alvoIdx = k; tabela = f[0].S; alias = al ?? f[0].S; break; }
            }
            if (alvoIdx < 0) return;
            var conds = new List<List<Tok>>();
            var novoFrom = new List<Tok>();
            for (int k = 0; k < itens.Count; k++)
            {
                var (j, f, c) = itens[k];
                if (k == alvoIdx) { if (c != null) conds.Add(c); continue; }
                bool externa = j.Any(x => x.IsAny("LEFT", "RIGHT", "FULL"));
                if (novoFrom.Count == 0) { novoFrom.AddRange(f); if (c != null) conds.Add(c); continue; }
                if (externa) { novoFrom.AddRange(j); novoFrom.AddRange(f); if (c != null) { novoFrom.Add(new Tok(TT.Ident, "ON")); novoFrom.AddRange(c); } }
                else { novoFrom.Add(new Tok(TT.Comma, ",")); novoFrom.AddRange(f); if (c != null) conds.Add(c); }
            }
            var whereOrig = where >= 0 ? ts.GetRange(where + 1, ts.Count - where - 1) : new List<Tok>();
            var novo = ts.GetRange(0, from);
            novo[ini + 1] = new Tok(TT.Quoted, tabela);
            if (!alias.Equals(tabela, StringComparison.OrdinalIgnoreCase)) novo.InsertRange(ini + 2, new[] { new Tok(TT.Ident, "AS"), new Tok(TT.Quoted, alias) });
            if (novoFrom.Count > 0) { novo.Add(new Tok(TT.Ident, "FROM")); novo.AddRange(novoFrom); }
            if (whereOrig.Count > 0) conds.Add(whereOrig);
            for (int k = 0; k < conds.Count; k++)
            {
                novo.Add(new Tok(TT.Ident, k == 0 ? "WHERE" : "AND"));
                novo.Add(new Tok(TT.LPar, "(")); novo.AddRange(conds[k]); novo.Add(new Tok(TT.RPar, ")"));
            }
            ts.Clear(); ts.AddRange(novo);
        }
    }

    static int IndiceProf0De(List<Tok> c, string kw, int de)
    {
        int p = 0;
        for (int i = de; i < c.Count; i++)
        {
            if (c[i].T == TT.LPar) p++; else if (c[i].T == TT.RPar) { p--; if (p < 0) return -1; }
            else if (p == 0 && c[i].Is(kw)) return i;
        }
        return -1;
    }

    /// <summary>SELECT alias = expr -> SELECT expr AS alias; with an ORDER BY, SELECT t.col -> SELECT t.col AS col
    /// (SQL Server binds ORDER BY col to that output column; SQLite would look for it in every table)</summary>
    static void AliasIgual(List<Tok> ts)
    {
        bool ordena = ts.Any(x => x.Is("ORDER"));
        for (int s = 0; s < ts.Count; s++)
        {
            if (!ts[s].Is("SELECT")) continue;
            int i = s + 1, p = 0;
            if (i < ts.Count && ts[i].IsAny("DISTINCT", "ALL")) i++;
            if (i < ts.Count && ts[i].Is("TOP")) i += ts[i + 1].T == TT.LPar ? Fecha(ts, i + 1) - i + 1 : 2;
            int inicioItem = i;
            for (; i < ts.Count; i++)
            {
                var t = ts[i];
                if (t.T == TT.LPar) { p++; continue; }
                if (t.T == TT.RPar) { if (--p < 0) break; continue; }
                if (p > 0) continue;
                if (t.IsAny("FROM", "WHERE", "INTO", "UNION", "ORDER", "GROUP") || t.T == TT.Semi) break;
                if (t.T == TT.Comma) { inicioItem = i + 1; continue; }
                if (ordena && i == inicioItem && t.Nome && i + 3 < ts.Count && ts[i + 1].T == TT.Dot && ts[i + 2].Nome
                    && (ts[i + 3].T == TT.Comma || ts[i + 3].IsAny("FROM", "UNION", "ORDER")))
                {
                    ts.InsertRange(i + 3, new[] { new Tok(TT.Ident, "AS"), new Tok(TT.Quoted, ts[i + 2].S) });
                    i += 4;
                    continue;
                }
                if (i == inicioItem && t.Nome && i + 2 < ts.Count && ts[i + 1].T == TT.Op && ts[i + 1].S == "=")
                {
                    // find the end of the item
                    int e = i + 2, q = 0;
                    for (; e < ts.Count; e++)
                    {
                        if (ts[e].T == TT.LPar) q++;
                        else if (ts[e].T == TT.RPar) { if (--q < 0) break; }
                        else if (q == 0 && (ts[e].T == TT.Comma || ts[e].IsAny("FROM", "WHERE", "INTO", "UNION", "ORDER", "GROUP"))) break;
                    }
                    var nome = t;
                    ts.RemoveRange(i, 2);
                    e -= 2;
                    ts.Insert(e, new Tok(TT.Ident, "AS"));
                    ts.Insert(e + 1, new Tok(TT.Quoted, nome.S));
                    i = e + 1;
                }
            }
        }
    }

    /// <summary>A decimal column converted to text keeps its scale (10.50, not 10.5).</summary>
    List<Tok> DecimalComoTexto(string tipo, List<Tok> expr)
    {
        if (!(tipo.Contains("char", StringComparison.OrdinalIgnoreCase))) return expr;
        if (!(expr.Count == 1 || (expr.Count == 3 && expr[1].T == TT.Dot)) || !expr[^1].Nome) return expr;
        Esquema();
        if (!_tiposColunas.TryGetValue(expr[^1].S, out var tp)) return expr;
        var c = Coluna.DeTipo("", tp);
        if (c == null || !(c.Tipo is "decimal" or "money" or "smallmoney")) return expr;
        int escala = c.Tipo == "decimal" ? c.Escala : 2;
        var r = new List<Tok> { new Tok(TT.Ident, "tsql_dec"), new Tok(TT.LPar, "(") };
        r.AddRange(expr); r.Add(new Tok(TT.Comma, ",")); r.Add(new Tok(TT.Num, escala.ToString())); r.Add(new Tok(TT.RPar, ")"));
        return r;
    }

    Tok ValorDeSistema(string f, string arg)
    {
        switch (f)
        {
            case "OBJECT_ID":
                {
                    if (arg == null) return new Tok(TT.Ident, "NULL");
                    string n = arg.Split('.').Last().Trim('[', ']');
                    bool temp = n.StartsWith("#");
                    var r = Escalar(temp ? "SELECT rowid FROM sqlite_temp_master WHERE name = @n" :
                        "SELECT rowid FROM sqlite_master WHERE name = @n COLLATE NOCASE UNION ALL SELECT 100000 + rowid FROM __tds_objetos WHERE nome = @n", ("@n", n));
                    return r == null ? new Tok(TT.Ident, "NULL") : new Tok(TT.Num, Convert.ToString(r));
                }
            case "DB_ID":
                {
                    var lista = Bases.Listar();
                    int idx = lista.FindIndex(x => x.Equals(arg ?? Base, StringComparison.OrdinalIgnoreCase));
                    return idx < 0 ? new Tok(TT.Ident, "NULL") : new Tok(TT.Num, (idx == 0 ? 1 : idx + 4).ToString());
                }
            // The argument is ignored and the current database name is always returned. SQL
            // Server's DB_NAME(id) names the database with that id, or gives NULL when there is
            // none.
            case "DB_NAME": return new Tok(TT.Str, Base);
            // Always 0, whatever property is asked for.
            case "FULLTEXTSERVICEPROPERTY": return new Tok(TT.Num, "0");
            case "SERVERPROPERTY":
                return (arg ?? "").ToUpperInvariant() switch
                {
                    "PRODUCTVERSION" => new Tok(TT.Str, "11.0.2100.60"),
                    "EDITION" => new Tok(TT.Str, "Express Edition"),
                    "SERVERNAME" or "MACHINENAME" => new Tok(TT.Str, "GENOMA-SQL"),
                    "ISFULLTEXTINSTALLED" => new Tok(TT.Num, "0"),
                    "INSTANCEDEFAULTBACKUPPATH" => new Tok(TT.Str, Directory.CreateDirectory(Path.Combine(Bases.Pasta, "Backup")).FullName),
                    "INSTANCEDEFAULTDATAPATH" or "INSTANCEDEFAULTLOGPATH" => new Tok(TT.Str, Bases.Pasta),
                    _ => new Tok(TT.Ident, "NULL")
                };
            // Gives 'ONLINE' for any database and any property. SQL Server returns the value of
            // the property named, for example the recovery model or the collation.
            case "DATABASEPROPERTYEX": return new Tok(TT.Str, "ONLINE");
            case "HOST_NAME": return new Tok(TT.Str, Environment.MachineName);
            // A fixed name; SQL Server returns the application name the connection supplied.
            case "APP_NAME": return new Tok(TT.Str, ".Net SqlClient Data Provider");
            // SUSER_SNAME and USER_NAME give 'sa' for any argument, while SQL Server returns the
            // login or database user of the session, or of the id passed.
            default: return new Tok(TT.Str, "sa");
        }
    }

    internal static int Fecha(List<Tok> ts, int abre)
    {
        int p = 0;
        for (int k = abre; k < ts.Count; k++)
        {
            if (ts[k].T == TT.LPar) p++;
            else if (ts[k].T == TT.RPar && --p == 0) return k;
        }
        throw new SqlErro(102, "Incorrect syntax near '('.", 15);
    }

    /// <summary>dbo.X, [db].dbo.X, db..X -> X</summary>
    static void TirarPrefixos(List<Tok> ts)
    {
        for (int i = 0; i < ts.Count; i++)
        {
            if (ts[i].Nome && ts[i].S.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 2 < ts.Count && ts[i + 1].T == TT.Dot && ts[i + 2].Nome)
            {
                int ini = i;
                if (i >= 2 && ts[i - 1].T == TT.Dot && ts[i - 2].Nome) ini = i - 2;
                ts.RemoveRange(ini, i + 2 - ini);
                i = ini;
            }
            else if (ts[i].Nome && i + 3 < ts.Count && ts[i + 1].T == TT.Dot && ts[i + 2].T == TT.Dot && ts[i + 3].Nome)
            {
                ts.RemoveRange(i, 3);
            }
            else if (ts[i].Nome && ts[i].S.Equals("sys", StringComparison.OrdinalIgnoreCase) && i + 2 < ts.Count && ts[i + 1].T == TT.Dot
                && ts[i + 2].T == TT.Ident && ts[i + 2].S.StartsWith("fn_", StringComparison.OrdinalIgnoreCase))
            {
                ts.RemoveRange(i, 2);
            }
        }
    }

    /// <summary>sys.databases, INFORMATION_SCHEMA.* : filled into temporary tables before the statement runs.</summary>
    void TabelasSistema(List<Tok> ts)
    {
        for (int i = 0; i + 2 < ts.Count; i++)
        {
            if (!(ts[i].Nome && ts[i + 1].T == TT.Dot && ts[i + 2].Nome)) continue;
            string a = ts[i].S.ToLowerInvariant(), b = ts[i + 2].S.ToLowerInvariant();
            int ini = i;
            if (i >= 2 && ts[i - 1].T == TT.Dot && ts[i - 2].Nome && ts[i - 2].S.Equals("master", StringComparison.OrdinalIgnoreCase)) ini = i - 2;
            string alvo = null;
            if (a == "sys" && (b == "databases" || b == "sysdatabases")) { alvo = "sys_databases"; PreencherBases(); }
            else if (a == "information_schema" && (b == "tables" || b == "columns" || b == "constraint_column_usage" || b == "routines" || b == "views"))
            { alvo = "is_" + b; PreencherInformationSchema(); }
            else if (a == "sys" && (b == "tables" || b == "objects" || b == "columns" || b == "indexes" || b == "views" || b == "procedures" || b == "sysobjects" || b == "dm_db_index_physical_stats" || b == "triggers"))
            { alvo = "sys_" + b; PreencherSys(); if (b == "dm_db_index_physical_stats") PreencherEstatisticasFisicas(); }
            if (alvo == null) continue;
            int fimNome = i + 3;
            if (b == "dm_db_index_physical_stats" && fimNome < ts.Count && ts[fimNome].T == TT.LPar) fimNome = Fecha(ts, fimNome) + 1;
            ts.RemoveRange(ini, fimNome - ini);
            ts.Insert(ini, new Tok(TT.Ident, "temp"));
            ts.Insert(ini + 1, new Tok(TT.Dot, "."));
            ts.Insert(ini + 2, new Tok(TT.Quoted, alvo));
            i = ini + 2;
        }
        for (int i = 0; i < ts.Count; i++)
            if (ts[i].Nome && (ts[i].S.Equals("sysdatabases", StringComparison.OrdinalIgnoreCase)) && (i == 0 || ts[i - 1].T != TT.Dot || true) && i > 0 && ts[i - 1].IsAny("FROM", "JOIN"))
            { ts[i] = new Tok(TT.Quoted, "sys_databases"); PreencherBases(); }
    }

    int _openrowset;
    /// <summary>OPENROWSET(BULK 'file', SINGLE_BLOB) -> a one-row temporary table with the file in BulkColumn.</summary>
    void OpenRowset(List<Tok> ts)
    {
        for (int i = 0; i + 3 < ts.Count; i++)
        {
            if (!(ts[i].Is("OPENROWSET") && ts[i + 1].T == TT.LPar && ts[i + 2].Is("BULK") && ts[i + 3].T == TT.Str)) continue;
            int f = Fecha(ts, i + 1);
            string arq = ts[i + 3].S.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(arq)) throw new SqlErro(4860, $"Cannot bulk load. The file \"{ts[i + 3].S}\" does not exist or you don't have file access rights.");
            string nome = "openrowset_" + (++_openrowset);
            Exec($"CREATE TEMP TABLE \"{nome}\" (BulkColumn BLOB)");
            using (var cmd = Con.CreateCommand())
            {
                cmd.CommandText = $"INSERT INTO temp.\"{nome}\" VALUES (@b)";
                cmd.Parameters.AddWithValue("@b", File.ReadAllBytes(arq));
                cmd.ExecuteNonQuery();
            }
            ts.RemoveRange(i, f - i + 1);
            ts.InsertRange(i, new[] { new Tok(TT.Ident, "temp"), new Tok(TT.Dot, "."), new Tok(TT.Quoted, nome) });
        }
    }

    void PreencherBases()
    {
        Exec("CREATE TEMP TABLE IF NOT EXISTS sys_databases (name TEXT COLLATE NOCASE, database_id int, state_desc TEXT, create_date TEXT, dbid int, filename TEXT); DELETE FROM temp.sys_databases;");
        var lista = Bases.Listar();
        for (int k = 0; k < lista.Count; k++)
        {
            int id = k == 0 ? 1 : k + 4;
            using var cmd = Con.CreateCommand();
            cmd.CommandText = "INSERT INTO temp.sys_databases VALUES (@n, @id, 'ONLINE', @d, @id, @f)";
            cmd.Parameters.AddWithValue("@n", lista[k]);
            cmd.Parameters.AddWithValue("@id", id);
            cmd.Parameters.AddWithValue("@d", Datas.Texto(File.GetCreationTime(Bases.Arquivo(lista[k]))));
            cmd.Parameters.AddWithValue("@f", Bases.Arquivo(lista[k]));
            cmd.ExecuteNonQuery();
        }
    }

    void PreencherInformationSchema()
    {
        Exec(@"CREATE TEMP TABLE IF NOT EXISTS is_tables (TABLE_CATALOG TEXT, TABLE_SCHEMA TEXT, TABLE_NAME TEXT COLLATE NOCASE, TABLE_TYPE TEXT);
CREATE TEMP TABLE IF NOT EXISTS is_views (TABLE_CATALOG TEXT, TABLE_SCHEMA TEXT, TABLE_NAME TEXT COLLATE NOCASE, VIEW_DEFINITION TEXT);
CREATE TEMP TABLE IF NOT EXISTS is_routines (ROUTINE_CATALOG TEXT, ROUTINE_SCHEMA TEXT, ROUTINE_NAME TEXT COLLATE NOCASE, ROUTINE_TYPE TEXT, ROUTINE_DEFINITION TEXT);
CREATE TEMP TABLE IF NOT EXISTS is_columns (TABLE_CATALOG TEXT, TABLE_SCHEMA TEXT, TABLE_NAME TEXT COLLATE NOCASE, COLUMN_NAME TEXT COLLATE NOCASE, ORDINAL_POSITION int,
  COLUMN_DEFAULT TEXT, IS_NULLABLE TEXT, DATA_TYPE TEXT, CHARACTER_MAXIMUM_LENGTH int, NUMERIC_PRECISION int, NUMERIC_SCALE int);
CREATE TEMP TABLE IF NOT EXISTS is_constraint_column_usage (TABLE_CATALOG TEXT, TABLE_SCHEMA TEXT, TABLE_NAME TEXT COLLATE NOCASE, COLUMN_NAME TEXT COLLATE NOCASE,
  CONSTRAINT_CATALOG TEXT, CONSTRAINT_SCHEMA TEXT, CONSTRAINT_NAME TEXT);
DELETE FROM temp.is_tables; DELETE FROM temp.is_columns; DELETE FROM temp.is_constraint_column_usage; DELETE FROM temp.is_views; DELETE FROM temp.is_routines;");
        using var cmd = Con.CreateCommand();
        cmd.Parameters.AddWithValue("@b", Base);
        // Only primary-key columns go into constraint_column_usage, under the made-up name PK_
        // plus the table name. SQL Server also lists the columns of foreign key, unique and check
        // constraints, under their real constraint names.
        cmd.CommandText = @"INSERT INTO temp.is_tables SELECT @b, 'dbo', name, CASE type WHEN 'table' THEN 'BASE TABLE' ELSE 'VIEW' END FROM sqlite_master
  WHERE type IN ('table','view') AND name NOT LIKE 'sqlite\_%' ESCAPE '\' AND name NOT LIKE '\_\_tds%' ESCAPE '\';
INSERT INTO temp.is_views SELECT @b, 'dbo', name, sql FROM sqlite_master WHERE type = 'view';
INSERT INTO temp.is_routines SELECT @b, 'dbo', nome, CASE WHEN tipo = 'P' THEN 'PROCEDURE' ELSE 'FUNCTION' END, definicao FROM __tds_objetos WHERE tipo <> 'TT';
INSERT INTO temp.is_columns SELECT @b, 'dbo', m.name, p.name, p.cid + 1, p.dflt_value, CASE WHEN p.""notnull"" THEN 'NO' ELSE 'YES' END,
  CASE WHEN p.type = 'INTEGER' THEN ifnull((SELECT tipo FROM __tds_identidade i WHERE i.tabela = m.name AND i.coluna = p.name), 'int') ELSE p.type END, NULL, NULL, NULL
  FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table','view') AND m.name NOT LIKE 'sqlite\_%' ESCAPE '\' AND m.name NOT LIKE '\_\_tds%' ESCAPE '\';
INSERT INTO temp.is_constraint_column_usage SELECT @b, 'dbo', m.name, p.name, @b, 'dbo', 'PK_' || m.name
  FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table' AND p.pk > 0;";
        cmd.ExecuteNonQuery();
        // T-SQL type name, length, precision and scale from the declared type
        var linhas = new List<(long rowid, string tipo)>();
        cmd.CommandText = "SELECT rowid, DATA_TYPE FROM temp.is_columns";
        using (var r = cmd.ExecuteReader()) while (r.Read()) linhas.Add((r.GetInt64(0), r.IsDBNull(1) ? "" : r.GetString(1)));
        foreach (var (id, tipo) in linhas)
        {
            var c = Coluna.DeTipo("", tipo.ToLowerInvariant().Replace("text ", "").Replace("blob ", "").Replace("real ", ""));
            string bruto = tipo.ToLowerInvariant().Replace("text ", "").Replace("blob ", "").Replace("real ", "");
            int pp = bruto.IndexOf('('); if (pp >= 0) bruto = bruto.Substring(0, pp);
            using var u = Con.CreateCommand();
            u.CommandText = "UPDATE temp.is_columns SET DATA_TYPE = @t, CHARACTER_MAXIMUM_LENGTH = @l, NUMERIC_PRECISION = @p, NUMERIC_SCALE = @s WHERE rowid = @id";
            u.Parameters.AddWithValue("@t", bruto.Trim());
            u.Parameters.AddWithValue("@l", c != null && (c.Tipo.Contains("char") || c.Tipo == "varbinary") ? c.Tamanho : DBNull.Value);
            // Precision and scale are filled only for decimal columns. SQL Server also reports
            // them for the other numeric types, for example precision 10 and scale 0 for int.
            u.Parameters.AddWithValue("@p", c != null && c.Tipo == "decimal" ? c.Precisao : DBNull.Value);
            u.Parameters.AddWithValue("@s", c != null && c.Tipo == "decimal" ? c.Escala : DBNull.Value);
            u.Parameters.AddWithValue("@id", id);
            u.ExecuteNonQuery();
        }
    }

    void PreencherSys()
    {
        // sys_indexes gives every index the type_desc NONCLUSTERED, even the primary key's, which
        // SQL Server by default creates as CLUSTERED. sys_triggers leaves parent_id NULL, where
        // SQL Server holds the object_id of the trigger's table.
        Exec(@"CREATE TEMP TABLE IF NOT EXISTS sys_objects (name TEXT COLLATE NOCASE, object_id int, type TEXT, type_desc TEXT, schema_id int);
CREATE TEMP TABLE IF NOT EXISTS sys_tables (name TEXT COLLATE NOCASE, object_id int, type TEXT, schema_id int);
CREATE TEMP TABLE IF NOT EXISTS sys_views (name TEXT COLLATE NOCASE, object_id int, type TEXT, schema_id int);
CREATE TEMP TABLE IF NOT EXISTS sys_procedures (name TEXT COLLATE NOCASE, object_id int, type TEXT, schema_id int);
CREATE TEMP TABLE IF NOT EXISTS sys_sysobjects (name TEXT COLLATE NOCASE, id int, xtype TEXT, type TEXT);
CREATE TEMP TABLE IF NOT EXISTS sys_columns (name TEXT COLLATE NOCASE, object_id int, column_id int);
CREATE TEMP TABLE IF NOT EXISTS sys_indexes (name TEXT COLLATE NOCASE, object_id int, index_id int, type_desc TEXT, is_unique bit, is_primary_key bit);
CREATE TEMP TABLE IF NOT EXISTS sys_dm_db_index_physical_stats (object_id int, index_id int, avg_fragmentation_in_percent REAL, page_count bigint, index_type_desc TEXT);
CREATE TEMP TABLE IF NOT EXISTS sys_triggers (name TEXT COLLATE NOCASE, object_id int, parent_id int, is_disabled bit);
DELETE FROM temp.sys_triggers;
INSERT INTO temp.sys_triggers SELECT nome, 100000 + rowid, NULL, tipo = 'TRD' FROM __tds_objetos WHERE tipo IN ('TR', 'TRD');
DELETE FROM temp.sys_objects; DELETE FROM temp.sys_tables; DELETE FROM temp.sys_views; DELETE FROM temp.sys_procedures; DELETE FROM temp.sys_sysobjects;
DELETE FROM temp.sys_columns; DELETE FROM temp.sys_indexes;
INSERT INTO temp.sys_objects SELECT name, rowid, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'X' END, CASE type WHEN 'table' THEN 'USER_TABLE' ELSE 'VIEW' END, 1
  FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite\_%' ESCAPE '\' AND name NOT LIKE '\_\_tds%' ESCAPE '\';
INSERT INTO temp.sys_objects SELECT nome, 100000 + rowid, tipo, CASE tipo WHEN 'P' THEN 'SQL_STORED_PROCEDURE' WHEN 'IF' THEN 'SQL_INLINE_TABLE_VALUED_FUNCTION'
  WHEN 'TF' THEN 'SQL_TABLE_VALUED_FUNCTION' ELSE 'SQL_SCALAR_FUNCTION' END, 1 FROM __tds_objetos;
INSERT INTO temp.sys_tables SELECT name, object_id, type, 1 FROM temp.sys_objects WHERE type = 'U';
INSERT INTO temp.sys_views SELECT name, object_id, type, 1 FROM temp.sys_objects WHERE type = 'V';
INSERT INTO temp.sys_procedures SELECT name, object_id, type, 1 FROM temp.sys_objects WHERE type = 'P';
INSERT INTO temp.sys_sysobjects SELECT name, object_id, type, type FROM temp.sys_objects;
INSERT INTO temp.sys_columns SELECT p.name, m.rowid, p.cid + 1 FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table','view');
INSERT INTO temp.sys_indexes SELECT i.name, m.rowid, i.rowid, 'NONCLUSTERED', l.""unique"", l.origin = 'pk' FROM sqlite_master i JOIN sqlite_master m ON m.name = i.tbl_name AND m.type = 'table' JOIN pragma_index_list(m.name) l ON l.name = i.name WHERE i.type = 'index';");
    }

    /// <summary>FROM src [a] PIVOT (AGG(x) FOR col IN ([v1], ...)) P -> FROM (SELECT others, AGG(CASE WHEN col = v1 THEN x END) "v1", ... FROM src a GROUP BY others) P</summary>
    void Pivot(List<Tok> ts)
    {
        for (int i = 1; i < ts.Count; i++)
        {
            if (!ts[i].Is("PIVOT") || ts[i + 1].T != TT.LPar) continue;
            int fim = Fecha(ts, i + 1);
            // source: back to the FROM of this level (a derived table's own FROM is inside its parentheses)
            int from = i - 1, prof = 0;
            for (; from >= 0; from--) { if (ts[from].T == TT.RPar) prof++; else if (ts[from].T == TT.LPar) prof--; else if (prof == 0 && ts[from].Is("FROM")) break; }
            if (from < 0) continue;
            var fonte = ts.GetRange(from + 1, i - from - 1);
            var corpo = ts.GetRange(i + 2, fim - i - 2);
            int forI = corpo.FindIndex(t => t.Is("FOR"));
            var agg = corpo.Take(forI).ToList();
            int inI = corpo.FindIndex(forI, t => t.Is("IN"));
            var col = corpo.GetRange(forI + 1, inI - forI - 1);
            var valores = DividirVirgulas(corpo.GetRange(inI + 2, corpo.Count - inI - 3)).Select(v => v[0].S).ToList();
            string tabela = fonte[0].S;
            var colunas = new List<string>();
            if (fonte[0].T == TT.LPar)
            {
                // a derived table: its columns are the names of its select list
                var sub = fonte.GetRange(1, Fecha(fonte, 0) - 1);
                int p = 0, f = 1;
                for (; f < sub.Count; f++) { if (sub[f].T == TT.LPar) p++; else if (sub[f].T == TT.RPar) p--; else if (p == 0 && sub[f].Is("FROM")) break; }
                colunas.AddRange(DividirVirgulas(sub.GetRange(1, f - 1)).Select(item => item[item.Count - 1].S));
            }
            else using (var cmd = Con.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM pragma_table_info(@t)";
                cmd.Parameters.AddWithValue("@t", tabela);
                using var r = cmd.ExecuteReader();
                while (r.Read()) colunas.Add(r.GetString(0));
            }
            var usadas = new HashSet<string>(agg.Concat(col).Where(t => t.Nome).Select(t => t.S), StringComparer.OrdinalIgnoreCase);
            var outras = colunas.Where(c => !usadas.Contains(c)).Select(c => "\"" + c + "\"").ToList();
            // AGG ( x ) -> AGG(CASE WHEN col = v THEN x END)
            int ap = agg.FindIndex(t => t.T == TT.LPar);
            var fn = agg.Take(ap).ToList();
            var x = agg.GetRange(ap + 1, agg.Count - ap - 2);
            var sel = new List<Tok>(Lexer.Ler("(SELECT"));
            foreach (var o in outras) { sel.AddRange(Lexer.Ler(o)); sel.Add(new Tok(TT.Comma, ",")); }
            for (int k = 0; k < valores.Count; k++)
            {
                if (k > 0) sel.Add(new Tok(TT.Comma, ","));
                string v = valores[k];
                var lit = double.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _) ? new Tok(TT.Num, v) : new Tok(TT.Str, v);
                sel.AddRange(fn); sel.Add(new Tok(TT.LPar, "(")); sel.AddRange(Lexer.Ler("CASE WHEN")); sel.AddRange(col);
                sel.Add(new Tok(TT.Op, "=")); sel.Add(lit); sel.Add(new Tok(TT.Ident, "THEN")); sel.AddRange(x); sel.Add(new Tok(TT.Ident, "END"));
                sel.Add(new Tok(TT.RPar, ")")); sel.Add(new Tok(TT.Quoted, v));
            }
            sel.Add(new Tok(TT.Ident, "FROM")); sel.AddRange(fonte);
            if (outras.Count > 0) { sel.AddRange(Lexer.Ler("GROUP BY " + string.Join(", ", outras))); }
            sel.Add(new Tok(TT.RPar, ")"));
            ts.RemoveRange(from + 1, fim - from);
            ts.InsertRange(from + 1, sel);
            i = from + sel.Count;
        }
    }

    /// <summary>(SELECT ', ', x AS [data()] FROM ... FOR XML PATH('')) -> (SELECT group_concat(', ' || x, '') FROM ...)</summary>
    static void ForXmlPath(List<Tok> ts)
    {
        // The pieces are joined as they are. SQL Server's FOR XML PATH output escapes XML
        // characters, so '&' comes out as '&amp;' there but stays '&' here.
        for (int i = 0; i + 3 < ts.Count; i++)
        {
            if (!(ts[i].Is("FOR") && ts[i + 1].Is("XML") && ts[i + 2].Is("PATH"))) continue;
            int fimPath = Fecha(ts, i + 3);
            // the SELECT of this level: walk back to the opening parenthesis
            int p = 0, a = i - 1;
            for (; a >= 0; a--) { if (ts[a].T == TT.RPar) p++; else if (ts[a].T == TT.LPar) { if (p == 0) break; p--; } }
            int sel = a + 1;
            if (!ts[sel].Is("SELECT")) continue;
            ts.RemoveRange(i, fimPath - i + 1);
            int from = sel + 1; p = 0;
            for (; from < i; from++) { if (ts[from].T == TT.LPar) p++; else if (ts[from].T == TT.RPar) p--; else if (p == 0 && ts[from].Is("FROM")) break; }
            var itens = DividirVirgulas(ts.GetRange(sel + 1, from - sel - 1));
            var expr = new List<Tok> { new Tok(TT.Ident, "group_concat"), new Tok(TT.LPar, "(") };
            for (int k = 0; k < itens.Count; k++)
            {
                var it = itens[k];
                int asI = it.FindLastIndex(t => t.Is("AS"));
                if (asI > 0) it = it.Take(asI).ToList();
                if (k > 0) expr.Add(new Tok(TT.Op, "||"));
                expr.AddRange(new[] { new Tok(TT.Ident, "ifnull"), new Tok(TT.LPar, "(") });
                expr.AddRange(it);
                expr.AddRange(new[] { new Tok(TT.Comma, ","), new Tok(TT.Str, ""), new Tok(TT.RPar, ")") });
            }
            expr.AddRange(new[] { new Tok(TT.Comma, ","), new Tok(TT.Str, ""), new Tok(TT.RPar, ")") });
            ts.RemoveRange(sel + 1, from - sel - 1);
            ts.InsertRange(sel + 1, expr);
        }
    }

    /// <summary>SELECT TOP n ... -> SELECT ... LIMIT n (per SELECT, nested ones included)</summary>
    static void Top(List<Tok> ts)
    {
        for (int i = 0; i < ts.Count; i++)
        {
            if (!ts[i].Is("TOP") || i == 0) continue;
            int sel = i - 1;
            if (ts[sel].IsAny("DISTINCT", "ALL")) sel--;
            if (sel < 0) continue;
            bool ehSelect = ts[sel].Is("SELECT");
            List<Tok> n;
            int fimN;
            if (ts[i + 1].T == TT.LPar) { fimN = Fecha(ts, i + 1); n = ts.GetRange(i + 1, fimN - i); }
            else { fimN = i + 1; n = new List<Tok> { ts[i + 1] }; }
            int fimTop = fimN;
            bool percent = fimTop + 1 < ts.Count && ts[fimTop + 1].Is("PERCENT");
            if (percent) fimTop++;
            if (fimTop + 2 < ts.Count && ts[fimTop + 1].Is("WITH") && ts[fimTop + 2].Is("TIES")) fimTop += 2;
            ts.RemoveRange(i, fimTop - i + 1);
            // TOP n PERCENT and a TOP on DELETE, UPDATE or INSERT are removed with no LIMIT put in
            // their place, so every row is returned or changed; SQL Server would stop at that
            // share or count. WITH TIES is dropped too, so LIMIT n cuts off tied rows that SQL
            // Server would keep.
            if (!ehSelect || percent) { i--; continue; }
            // end of this SELECT: closing parenthesis of its level or end of the statement
            int p = 0, k = i;
            for (; k < ts.Count; k++)
            {
                if (ts[k].T == TT.LPar) p++;
                else if (ts[k].T == TT.RPar) { if (p == 0) break; p--; }
                else if (p == 0 && ts[k].IsAny("UNION", "EXCEPT", "INTERSECT")) break;
            }
            var lim = new List<Tok> { new Tok(TT.Ident, "LIMIT") };
            lim.AddRange(n);
            ts.InsertRange(k, lim);
            i--;
        }
    }

    /// <summary>OUTPUT INSERTED.x / DELETED.x -> RETURNING x</summary>
    static void Output(List<Tok> ts)
    {
        int o = IndiceProf0(ts, "OUTPUT");
        if (o < 0 || !(ts[0].IsAny("INSERT", "UPDATE", "DELETE"))) return;
        int fim = o + 1, p = 0;
        for (; fim < ts.Count; fim++)
        {
            if (ts[fim].T == TT.LPar) p++; else if (ts[fim].T == TT.RPar) p--;
            else if (p == 0 && ts[fim].IsAny("VALUES", "SELECT", "DEFAULT", "FROM", "WHERE", "INTO", "EXEC", "EXECUTE")) break;
        }
        var cols = ts.GetRange(o + 1, fim - o - 1);
        ts.RemoveRange(o, fim - o);
        for (int i = 0; i + 1 < cols.Count; i++)
            if (cols[i].IsAny("INSERTED", "DELETED") && cols[i + 1].T == TT.Dot) { cols.RemoveRange(i, 2); i--; }
        // For an UPDATE, DELETED.col turns into a plain col in RETURNING, and SQLite fills that
        // with the row after the change. The old values that SQL Server returns for DELETED are
        // not available here.
        ts.Add(new Tok(TT.Ident, "RETURNING"));
        ts.AddRange(cols);
    }

    /// <summary>ORDER BY ... OFFSET n ROWS FETCH NEXT m ROWS ONLY -> LIMIT m OFFSET n</summary>
    static void OffsetFetch(List<Tok> ts)
    {
        for (int i = 0; i < ts.Count; i++)
        {
            if (!ts[i].Is("OFFSET") || i + 2 >= ts.Count || !ts[i + 2].IsAny("ROWS", "ROW")) continue;
            var off = ts[i + 1];
            int f = i + 3;
            Tok lim = new Tok(TT.Num, "-1");
            if (f + 4 < ts.Count && ts[f].Is("FETCH")) { lim = ts[f + 2]; ts.RemoveRange(f, 5); }
            ts.RemoveRange(i, 3);
            ts.InsertRange(i, new[] { new Tok(TT.Ident, "LIMIT"), lim, new Tok(TT.Ident, "OFFSET"), off });
        }
    }

    /// <summary>'a' + b -> 'a' || b where an operand is text</summary>
    void Concatenacao(List<Tok> ts, Dictionary<string, bool> esq)
    {
        _aliases.Clear();
        for (int i = 0; i + 1 < ts.Count; i++)
            if (ts[i].IsAny("FROM", "JOIN", "UPDATE", "INTO") && ts[i + 1].Nome)
            {
                int a = i + 2 < ts.Count && ts[i + 2].Is("AS") ? i + 3 : i + 2;
                _aliases[ts[i + 1].S] = ts[i + 1].S;
                if (a < ts.Count && ts[a].Nome && !ts[a].IsAny("WHERE", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "ON", "SET", "GROUP", "ORDER", "UNION", "VALUES", "OUTER", "SELECT", "HAVING", "LIMIT"))
                    _aliases[ts[a].S] = ts[i + 1].S;
            }
        AritmeticaDatas(ts);
        for (int i = 1; i + 1 < ts.Count; i++)
        {
            if (ts[i].T != TT.Op || (ts[i].S != "+" && ts[i].S != "+=")) continue;
            if (EhTexto(ts, i - 1, true, esq) || EhTexto(ts, i + 1, false, esq))
                ts[i] = new Tok(TT.Op, "||");
        }
    }

    /// <summary>datetime + n, datetime - n, datetime - datetime (an operand a date column or variable, GETDATE() or a date
    /// function, a CAST/CONVERT to a date type) -> tsql_dataop('+' or '-', a, b): SQL Server counts both in days from 1900-01-01</summary>
    void AritmeticaDatas(List<Tok> ts)
    {
        for (int i = 1; i + 1 < ts.Count; i++)
        {
            if (ts[i].T != TT.Op || ts[i].S is not ("+" or "-")) continue;
            int a = InicioOperando(ts, i - 1), f = FimOperando(ts, i + 1);
            if (a < 0 || f < 0 || (a > 0 && ts[a - 1].T == TT.Op && ts[a - 1].S is "*" or "/" or "%")) continue;
            for (int g; f + 2 < ts.Count && ts[f + 1].T == TT.Op && ts[f + 1].S is "*" or "/" or "%" && (g = FimOperando(ts, f + 2)) > 0;) f = g;
            if (!EhData(ts, a, i - 1) && !EhData(ts, i + 1, f)) continue;
            var novo = new List<Tok> { new(TT.Ident, "tsql_dataop"), new(TT.LPar, "("), new(TT.Str, ts[i].S), new(TT.Comma, ",") };
            novo.AddRange(ts.GetRange(a, i - a)); novo.Add(new Tok(TT.Comma, ","));
            novo.AddRange(ts.GetRange(i + 1, f - i)); novo.Add(new Tok(TT.RPar, ")"));
            ts.RemoveRange(a, f - a + 1); ts.InsertRange(a, novo);
            i += 4;   // on to the right operand, not yet looked at
        }
    }

    static readonly string[] NaoOperandos = { "SELECT", "THEN", "ELSE", "WHEN", "CASE", "END", "AND", "OR", "NOT", "WHERE", "ON", "SET", "RETURN", "BY", "LIKE", "BETWEEN", "IS", "AS", "IN", "NULL" };

    /// <summary>Start of the operand (a value, a column, a function call or a parenthesis) that ends at k; -1 when none does.</summary>
    static int InicioOperando(List<Tok> ts, int k)
    {
        if (ts[k].T == TT.RPar)
        {
            int p = 0, a = k;
            for (; a >= 0; a--) { if (ts[a].T == TT.RPar) p++; else if (ts[a].T == TT.LPar && --p == 0) break; }
            return a > 0 && ts[a - 1].T == TT.Ident && !ts[a - 1].IsAny(NaoOperandos) ? a - 1 : a;
        }
        if (ts[k].T is TT.Num or TT.Str or TT.Var) return k;
        if (!ts[k].Nome || ts[k].IsAny(NaoOperandos)) return -1;
        while (k >= 2 && ts[k - 1].T == TT.Dot && ts[k - 2].Nome) k -= 2;
        return k;
    }

    /// <summary>End of the operand that starts at b; -1 when none does.</summary>
    static int FimOperando(List<Tok> ts, int b)
    {
        if (ts[b].T == TT.LPar) return Fecha(ts, b);
        if (ts[b].T is TT.Num or TT.Str or TT.Var) return b;
        if (!ts[b].Nome || ts[b].IsAny(NaoOperandos)) return -1;
        if (ts[b].T == TT.Ident && b + 1 < ts.Count && ts[b + 1].T == TT.LPar) return Fecha(ts, b + 1);
        while (b + 2 < ts.Count && ts[b + 1].T == TT.Dot && ts[b + 2].Nome) b += 2;
        return b;
    }

    /// <summary>The operand from a to f is a datetime: a date column or variable, GETDATE() or a date function, a CAST/CONVERT
    /// to a date type, ISNULL/COALESCE/MAX/MIN of one, or one in parentheses.</summary>
    bool EhData(List<Tok> ts, int a, int f)
    {
        static bool TipoData(string t) => t != null && t.Contains("date", StringComparison.OrdinalIgnoreCase);
        var t = ts[a];
        if (t.T == TT.Var) return _vars.TryGetValue(t.S, out var v) && TipoData(v.Tipo);
        if (t.T == TT.LPar) { int g = FimOperando(ts, a + 1); return g > 0 && g < f && EhData(ts, a + 1, g); }
        if (t.T == TT.Ident && a < f && ts[a + 1].T == TT.LPar)
        {
            if (t.Is("tsql_convert")) return ts[a + 2].T == TT.Str && TipoData(ts[a + 2].S);
            if (t.IsAny("ifnull", "coalesce", "max", "min")) { int g = FimOperando(ts, a + 2); return g > 0 && EhData(ts, a + 2, g); }
            return t.IsAny("tsql_getdate", "tsql_getutcdate", "tsql_dateadd", "tsql_eomonth", "tsql_datefromparts", "tsql_dataop");
        }
        if (!t.Nome) return false;
        Esquema();
        string tipo = null;
        if (f == a + 2 && _aliases.TryGetValue(t.S, out var tabela)) _tiposColunas.TryGetValue(tabela + "." + ts[f].S, out tipo);
        else if (f == a) foreach (string tab in _aliases.Values) if (_tiposColunas.TryGetValue(tab + "." + t.S, out tipo)) break;
        return TipoData(tipo ?? (_tiposColunas.TryGetValue(ts[f].S, out var tc) ? tc : null));
    }

    bool EhTexto(List<Tok> ts, int k, bool esquerda, Dictionary<string, bool> esq)
    {
        var t = ts[k];
        if (t.T == TT.Str) return true;
        if (t.T == TT.Var) return _vars.TryGetValue(t.S, out var v) && v.Tipo != null && (v.Tipo.Contains("char", StringComparison.OrdinalIgnoreCase) || v.Tipo.Contains("text", StringComparison.OrdinalIgnoreCase));
        if (esquerda && t.T == TT.RPar)
        {
            int p = 0, a = k;
            for (; a >= 0; a--) { if (ts[a].T == TT.RPar) p++; else if (ts[a].T == TT.LPar && --p == 0) break; }
            if (a > 0 && ts[a - 1].T == TT.Ident && !ts[a - 1].IsAny("AND", "OR", "NOT", "IN", "ON", "WHERE", "SELECT", "THEN", "ELSE", "WHEN")) return FuncaoTexto(ts, a - 1, esq);
            return a >= 0 && GrupoTexto(ts, a + 1, k, esq);
        }
        if (!esquerda && t.T == TT.LPar) return GrupoTexto(ts, k + 1, Fecha(ts, k), esq);
        if (!esquerda && t.T == TT.Ident && k + 1 < ts.Count && ts[k + 1].T == TT.LPar) return FuncaoTexto(ts, k, esq);
        if (esquerda && t.Is("END"))
        {
            int p = 0, a = k - 1, casos = 0;
            for (; a >= 0; a--) { if (ts[a].T == TT.RPar) p++; else if (ts[a].T == TT.LPar) p--; else if (p == 0 && ts[a].Is("END")) casos++; else if (p == 0 && ts[a].Is("CASE")) { if (casos == 0) break; casos--; } }
            return a >= 0 && ValoresCasoTexto(ts, a + 1, k, esq);
        }
        if (!esquerda && t.Is("CASE"))
        {
            int p = 0, e = k + 1, casos = 0;
            for (; e < ts.Count; e++) { if (ts[e].T == TT.LPar) p++; else if (ts[e].T == TT.RPar) p--; else if (p == 0 && ts[e].Is("CASE")) casos++; else if (p == 0 && ts[e].Is("END")) { if (casos == 0) break; casos--; } }
            return ValoresCasoTexto(ts, k + 1, e, esq);
        }
        if (t.Nome && !t.IsAny("NULL", "END", "CASE"))
        {
            int c = k;
            if (!esquerda) while (c + 2 < ts.Count && ts[c + 1].T == TT.Dot && ts[c + 2].Nome) c += 2;
            if (c >= 2 && ts[c - 1].T == TT.Dot && _aliases.TryGetValue(ts[c - 2].S, out var tabela) && _esquemaTabela.TryGetValue(tabela + "." + ts[c].S, out var tt))
                return tt;
            // an unqualified column takes the type it has in a table the statement names
            if (c < 2 || ts[c - 1].T != TT.Dot)
                foreach (string tab in _aliases.Values)
                    if (_esquemaTabela.TryGetValue(tab + "." + ts[c].S, out var tu)) return tu;
            return esq.TryGetValue(ts[c].S, out var tx) && tx;
        }
        return false;
    }

    /// <summary>THEN/ELSE values of a CASE between ini and fim: text if one is text.</summary>
    bool ValoresCasoTexto(List<Tok> ts, int ini, int fim, Dictionary<string, bool> esq)
    {
        int p = 0;
        for (int i = ini; i < fim; i++)
        {
            if (ts[i].T == TT.LPar) p++; else if (ts[i].T == TT.RPar) p--;
            else if (p == 0 && ts[i].IsAny("THEN", "ELSE") && i + 1 < fim && EhTexto(ts, i + 1, false, esq)) return true;
        }
        return false;
    }

    /// <summary>An expression between ini and fim (exclusive) is text: it holds || or starts with text.</summary>
    bool GrupoTexto(List<Tok> ts, int ini, int fim, Dictionary<string, bool> esq)
    {
        if (ini >= fim) return false;
        int p = 0;
        for (int i = ini; i < fim; i++)
        {
            if (ts[i].T == TT.LPar) p++; else if (ts[i].T == TT.RPar) p--;
            else if (p == 0 && ts[i].T == TT.Op && ts[i].S == "||") return true;
            else if (p == 0 && ts[i].T == TT.Op) return false;
            else if (p == 0 && ts[i].IsAny("SELECT")) return false;
        }
        return EhTexto(ts, ini, false, esq) || EhTexto(ts, fim - 1, true, esq);
    }

    bool FuncaoTexto(List<Tok> ts, int f, Dictionary<string, bool> esq)
    {
        if (ts[f].Is("tsql_convert")) return f + 2 < ts.Count && ts[f + 2].T == TT.Str && (ts[f + 2].S.Contains("char", StringComparison.OrdinalIgnoreCase) || ts[f + 2].S.Contains("text", StringComparison.OrdinalIgnoreCase));
        if (ts[f].IsAny("ifnull", "coalesce", "iif", "nullif", "max", "min"))
        {
            int fim = Fecha(ts, f + 1), p = 0, ini = f + 2;
            for (int i = f + 2; i <= fim; i++)
            {
                if (i == fim || (p == 0 && ts[i].T == TT.Comma))
                {
                    if (!(ts[f].Is("iif") && ini == f + 2) && GrupoTexto(ts, ini, i, esq)) return true;
                    ini = i + 1; continue;
                }
                if (ts[i].T == TT.LPar) p++; else if (ts[i].T == TT.RPar) p--;
            }
            return false;
        }
        return FuncoesTexto.Contains(ts[f].S);
    }
}
