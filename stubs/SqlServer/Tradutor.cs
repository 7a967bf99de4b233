// Stand-in for Microsoft SQL Server: reads T-SQL into tokens, splits batches into statements and
// rewrites each statement into the SQLite dialect.
using System.Text;

namespace SqlServerStandIn;

public enum TT { Ident, Quoted, Str, Num, Var, Op, LPar, RPar, Comma, Semi, Dot, Blob }

public class Tok
{
    public TT T; public string S; public bool N;
    public Tok(TT t, string s, bool n = false) { T = t; S = s; N = n; }
    public bool Is(string kw) => T == TT.Ident && string.Equals(S, kw, StringComparison.OrdinalIgnoreCase);
    public bool IsAny(params string[] kws) => T == TT.Ident && kws.Any(k => string.Equals(S, k, StringComparison.OrdinalIgnoreCase));
    public bool Nome => T == TT.Ident || T == TT.Quoted;
    public string U => S.ToUpperInvariant();
    public override string ToString() => Render(this);

    public static string Render(Tok t) => t.T switch
    {
        TT.Quoted => "\"" + t.S.Replace("\"", "\"\"") + "\"",
        TT.Str => "'" + t.S.Replace("'", "''") + "'",
        TT.Ident when t.S.StartsWith("#") => "\"" + t.S + "\"",
        _ => t.S
    };
}

public static class Lexer
{
    public static List<Tok> Ler(string sql)
    {
        var r = new List<Tok>();
        int i = 0, n = sql.Length;
        while (i < n)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*')
            {
                int prof = 0;
                while (i < n)
                {
                    if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { prof++; i += 2; }
                    else if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { prof--; i += 2; if (prof == 0) break; }
                    else i++;
                }
                continue;
            }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
            {
                bool uni = c != '\'';
                if (uni) i++;
                var sb = new StringBuilder(); i++;
                while (true)
                {
                    if (i >= n) throw new SqlErro(105, "Unclosed quotation mark after the character string '" + sb + "'.");
                    if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(sql[i++]);
                }
                r.Add(new Tok(TT.Str, sb.ToString(), uni)); continue;
            }
            if (c == '[' || c == '"')
            {
                char fim = c == '[' ? ']' : '"';
                var sb = new StringBuilder(); i++;
                // An unclosed [ or " name is taken here up to the end of the text without any
                // error, unlike SQL Server, which rejects the statement with an unclosed quotation
                // mark error.
                while (i < n)
                {
                    if (sql[i] == fim) { if (i + 1 < n && sql[i + 1] == fim) { sb.Append(fim); i += 2; continue; } i++; break; }
                    sb.Append(sql[i++]);
                }
                string nome = sb.ToString();
                r.Add(nome.StartsWith("#") ? new Tok(TT.Ident, nome) : new Tok(TT.Quoted, nome)); continue;
            }
            if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
            {
                int s0 = i; i += 2;
                while (i < n && Uri.IsHexDigit(sql[i])) i++;
                r.Add(new Tok(TT.Blob, "X'" + sql.Substring(s0 + 2, i - s0 - 2) + "'")); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                int s0 = i;
                while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                {
                    i += 2; while (i < n && char.IsDigit(sql[i])) i++;
                }
                r.Add(new Tok(TT.Num, sql.Substring(s0, i - s0))); continue;
            }
            if (c == '@' || c == '#' || char.IsLetter(c) || c == '_')
            {
                int s0 = i; i++;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                string w = sql.Substring(s0, i - s0);
                r.Add(new Tok(c == '@' ? TT.Var : TT.Ident, w)); continue;
            }
            if (c == '(') { r.Add(new Tok(TT.LPar, "(")); i++; continue; }
            if (c == ')') { r.Add(new Tok(TT.RPar, ")")); i++; continue; }
            if (c == ',') { r.Add(new Tok(TT.Comma, ",")); i++; continue; }
            if (c == ';') { r.Add(new Tok(TT.Semi, ";")); i++; continue; }
            if (c == '.') { r.Add(new Tok(TT.Dot, ".")); i++; continue; }
            string op2 = i + 1 < n ? sql.Substring(i, 2) : "";
            if (op2 is "<>" or "!=" or "<=" or ">=" or "!<" or "!>" or "+=" or "-=" or "*=" or "/=" or "||")
            {
                r.Add(new Tok(TT.Op, op2 == "!<" ? ">=" : op2 == "!>" ? "<=" : op2)); i += 2; continue;
            }
            r.Add(new Tok(TT.Op, c.ToString())); i++;
        }
        return r;
    }

    public static string Texto(IEnumerable<Tok> toks)
    {
        var sb = new StringBuilder();
        Tok ant = null;
        foreach (var t in toks)
        {
            bool junto = ant != null && (t.T == TT.Dot || ant.T == TT.Dot || t.T == TT.Comma || t.T == TT.RPar || ant.T == TT.LPar
                || (t.T == TT.LPar && ant.T == TT.Ident));
            if (sb.Length > 0 && !junto) sb.Append(' ');
            sb.Append(Tok.Render(t));
            ant = t;
        }
        return sb.ToString();
    }
}

/// <summary>Splits a batch into statements (T-SQL needs no semicolons between them).</summary>
public static class Divisor
{
    static readonly HashSet<string> Inicio = new(StringComparer.OrdinalIgnoreCase) {
        "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "DECLARE", "SET", "IF", "ELSE", "WHILE",
        "BEGIN", "END", "EXEC", "EXECUTE", "USE", "PRINT", "RETURN", "TRUNCATE", "GRANT", "DENY", "REVOKE", "BACKUP", "RESTORE",
        "COMMIT", "ROLLBACK", "SAVE", "RAISERROR", "THROW", "WITH", "MERGE", "OPEN", "CLOSE", "FETCH", "DEALLOCATE", "BREAK", "CONTINUE", "GOTO", "DBCC", "CHECKPOINT", "ENABLE", "DISABLE" };

    public static List<List<Tok>> Dividir(List<Tok> toks)
    {
        var res = new List<List<Tok>>();
        var atual = new List<Tok>();
        int prof = 0, caso = 0;
        void Fechar() { if (atual.Count > 0) res.Add(atual); atual = new List<Tok>(); caso = 0; }
        for (int i = 0; i < toks.Count; i++)
        {
            var t = toks[i];
            if (t.T == TT.LPar) prof++;
            if (t.T == TT.RPar) prof--;
            if (prof == 0 && t.T == TT.Semi) { Fechar(); continue; }
            if (t.Is("CASE")) caso++;
            if (prof == 0 && t.T == TT.Ident && Inicio.Contains(t.S) && NovoComando(atual, toks, i, caso))
            {
                Fechar();
                // a CREATE/ALTER of a view, procedure, function or trigger takes the rest of the batch
                if (t.IsAny("CREATE", "ALTER") && i + 1 < toks.Count)
                {
                    int k = i + 1;
                    if (toks[k].Is("OR") && k + 2 < toks.Count) k += 2;
                    if (toks[k].IsAny("VIEW", "PROC", "PROCEDURE", "FUNCTION", "TRIGGER"))
                    {
                        // This split accepts a CREATE or ALTER of a view, procedure, function or
                        // trigger even when other statements come before it in the batch. SQL
                        // Server rejects such a batch, because the statement must be the first one
                        // in it.
                        res.Add(toks.GetRange(i, toks.Count - i));
                        return res;
                    }
                }
                atual.Add(t);
                if (t.Is("BEGIN") && !(i + 1 < toks.Count && toks[i + 1].IsAny("TRAN", "TRANSACTION", "DISTRIBUTED")))
                {
                    if (i + 1 < toks.Count && toks[i + 1].IsAny("TRY", "CATCH")) atual.Add(toks[++i]);
                    Fechar();
                }
                else if (t.Is("END"))
                {
                    if (i + 1 < toks.Count && toks[i + 1].IsAny("TRY", "CATCH")) atual.Add(toks[++i]);
                    Fechar();
                }
                else if (t.Is("ELSE")) Fechar();
                continue;
            }
            if (t.Is("END") && caso > 0) caso--;
            atual.Add(t);
        }
        Fechar();
        return res;
    }

    static bool NovoComando(List<Tok> atual, List<Tok> toks, int i, int caso)
    {
        var t = toks[i];
        if (atual.Count == 0) return true;
        var prim = atual[0];
        var ant = atual[^1];
        if (prim.Is("WITH"))
        {
            // the statement after the common table expressions decides
            int p = 0;
            foreach (var x in atual) { if (x.T == TT.LPar) p++; else if (x.T == TT.RPar) p--; else if (p == 0 && x.IsAny("SELECT", "INSERT", "UPDATE", "DELETE", "MERGE")) { prim = x; break; } }
            if (prim.Is("MERGE")) return false;
        }
        if (prim.Is("MERGE")) return false;
        if (t.Is("END")) return caso == 0;
        if (prim.Is("WITH") && ant.T == TT.RPar && t.IsAny("SELECT", "INSERT", "UPDATE", "DELETE", "MERGE"))
        {
            int p = 0; bool principal = false;
            foreach (var x in atual) { if (x.T == TT.LPar) p++; else if (x.T == TT.RPar) p--; else if (p == 0 && x.IsAny("SELECT", "INSERT", "UPDATE", "DELETE")) principal = true; }
            if (!principal) return false;
        }
        if (prim.Is("BEGIN") || prim.Is("COMMIT") || prim.Is("ROLLBACK"))
            return !(t.IsAny("TRAN", "TRANSACTION", "WORK"));
        if (t.Is("SELECT"))
        {
            if (ant.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT") || ant.T == TT.LPar) return false;
            if (prim.Is("INSERT") && !atual.Any(x => x.Is("VALUES") || x.Is("SELECT"))) return false;
            if (prim.Is("WITH") && ant.T == TT.RPar) return false;
            if (prim.IsAny("IF", "WHILE") && ant.IsAny("IF", "WHILE", "NOT", "EXISTS")) return false;
            if (prim.Is("DECLARE") && ant.Is("FOR")) return false;
            return true;
        }
        if (t.Is("SET"))
        {
            if (prim.Is("UPDATE") && !atual.Any(x => x.Is("SET"))) return false;
            if (ant.Is("ON") || ant.IsAny("DELETE", "UPDATE")) return false;
            return true;
        }
        if (t.IsAny("UPDATE", "DELETE")) return !(ant.Is("ON") || ant.Is("FOR") || ant.Is("OF") || prim.Is("GRANT") || prim.Is("DENY"));
        if (t.IsAny("INSERT")) return !(ant.Is("FOR") || ant.Is("OF") || prim.Is("GRANT"));
        if (t.IsAny("EXEC", "EXECUTE"))
        {
            if (prim.Is("INSERT") && !atual.Any(x => x.Is("VALUES") || x.Is("SELECT"))) return false;
            return !prim.IsAny("GRANT", "DENY", "REVOKE");
        }
        if (t.Is("WITH")) return i + 1 < toks.Count && toks[i + 1].Nome && !toks[i + 1].IsAny("CHECK", "NOCHECK", "NOLOCK", "TIES", "ROLLUP", "CUBE", "ENCRYPTION", "SCHEMABINDING", "RECOMPILE", "REPLACE", "MOVE", "NORECOVERY", "RECOVERY", "INIT", "FORMAT", "STATS", "NOINIT", "NOFORMAT", "COMPRESSION", "VALUES") && prim.T == TT.Ident && !prim.IsAny("BACKUP", "RESTORE", "CREATE", "ALTER", "RAISERROR");
        if (t.IsAny("DROP", "ALTER"))
            return !(prim.Is("ALTER") && atual.Count > 1 && atual[1].Is("TABLE") && i + 1 < toks.Count && !toks[i + 1].IsAny("TABLE", "VIEW", "INDEX", "PROCEDURE", "PROC",
                "FUNCTION", "DATABASE", "TRIGGER", "TYPE", "SCHEMA", "STATISTICS", "FULLTEXT", "USER", "LOGIN", "SYNONYM", "AUTHORIZATION"));
        if (t.Is("CLOSE") || t.Is("OPEN")) return !(prim.Is("ALTER"));
        if (t.IsAny("GRANT", "DENY", "REVOKE")) return !(ant.Is("WITH"));
        if (t.Is("ELSE")) return caso == 0;
        if (t.IsAny("BEGIN", "IF", "WHILE")) return true;
        if (t.Is("RETURN") || t.Is("PRINT")) return true;
        return !ant.IsAny("NOT", "WITH");
    }
}
