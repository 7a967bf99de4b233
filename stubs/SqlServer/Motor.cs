// Stand-in for Microsoft SQL Server: runs T-SQL batches of one session on SQLite (one file per
// database): control flow, variables, transactions, database commands and result typing.
using Microsoft.Data.Sqlite;
using System.Globalization;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

/// <summary>
/// Runs T-SQL batches for one session against a per-database SQLite file. ExecutarLote splits a
/// batch into statements. Executar walks them by index, handling BEGIN/END, TRY/CATCH, IF/ELSE and
/// WHILE, and sends everything else to Comando, which dispatches on the first keyword or passes the
/// SQL through Traduzir to SQLite. Result columns are typed afterwards from SQLite's declared
/// types, from CAST, literal or UNION hints, or else from the values themselves, and each value is
/// then converted to that type. A nesting count sits over a single SQLite BEGIN, COMMIT and
/// ROLLBACK, and SQLite errors are mapped to SQL Server error numbers.
/// </summary>
public class Resultado
{
    public List<Coluna> Colunas;
    public List<object[]> Linhas;
    public long Afetadas = -1;
}

public class Variavel { public string Tipo; public object Valor; public bool Tabela; }

class Retorno : Exception { }
class Quebra : Exception { }
class Continua : Exception { }

/// <summary>The database files of the data folder.</summary>
public static class Bases
{
    public static string Pasta;
    public static readonly object Trava = new object();

    public static string Arquivo(string nome) => Path.Combine(Pasta, nome + ".db");

    public static string NomeReal(string nome)
    {
        foreach (var f in Directory.GetFiles(Pasta, "*.db"))
        {
            var n = Path.GetFileNameWithoutExtension(f);
            if (string.Equals(n, nome, StringComparison.OrdinalIgnoreCase)) return n;
        }
        return null;
    }

    public static bool Existe(string nome) => NomeReal(nome) != null;

    /// <summary>Raised when a database file is replaced (RESTORE): sessions reopen it before their next request.</summary>
    public static readonly System.Collections.Concurrent.ConcurrentDictionary<string, int> Geracao = new(StringComparer.OrdinalIgnoreCase);

    public static List<string> Listar() => Directory.GetFiles(Pasta, "*.db").Select(Path.GetFileNameWithoutExtension)
        .OrderBy(n => n == "master" ? 0 : 1).ThenBy(n => n).ToList();

    public static void Criar(string nome, bool seExistir = true)
    {
        // A name containing a character that is invalid in a file name is rejected here with error
        // 102. SQL Server accepts such names when they are bracketed.
        if (string.IsNullOrWhiteSpace(nome) || nome.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            throw new SqlErro(102, $"Incorrect syntax near '{nome}'.", 15);
        lock (Trava)
        {
            if (Existe(nome))
            {
                if (seExistir) throw new SqlErro(1801, $"Database '{nome}' already exists. Choose a different database name.");
                return;
            }
            using var c = new SqliteConnection("Data Source=" + Arquivo(nome));
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "PRAGMA journal_mode=WAL; CREATE TABLE IF NOT EXISTS __tds_objetos (nome TEXT COLLATE NOCASE PRIMARY KEY, tipo TEXT, definicao TEXT);"
                + "CREATE TABLE IF NOT EXISTS __tds_identidade (tabela TEXT COLLATE NOCASE, coluna TEXT COLLATE NOCASE, tipo TEXT);";
            cmd.ExecuteNonQuery();
        }
    }
}

public partial class Motor
{
    readonly int _spid;
    public SqliteConnection Con;
    public string Base;
    public int TranCount;
    public bool Transacao => TranCount > 0;
    public List<int> MudancasTransacao = new();
    public string NovaBase;
    public bool NoCount, XactAbort;
    public List<Resultado> Resultados = new();
    public List<string> Mensagens = new();
    public List<(string nome, object valor, string tipo)> Saidas = new();
    public int RetornoRpc;
    Dictionary<string, Variavel> _vars = new(StringComparer.OrdinalIgnoreCase);
    long _linhasUltimo;
    bool _fmtOnly;
    readonly HashSet<int> _identidadeNaLista = new();
    // columns a UNION's first SELECT gives as a bare NULL, with the declared types of the next SELECT
    readonly Dictionary<int, string> _declUniao = new();
    object _identidade;
    SqlErro _erroCatch;
    int _nivel;

    public Motor(int spid) { _spid = spid; }
    int _geracao;

    /// <summary>Reopens the database when its file was replaced by a RESTORE of another session.</summary>
    public void Verificar()
    {
        if (Base == null || Bases.Geracao.GetValueOrDefault(Base) == _geracao) return;
        string b = Base;
        Con?.Close(); Con?.Dispose(); Con = null; TranCount = 0; Base = null;
        Usar(b);
        NovaBase = null;
    }

    public void Fechar()
    {
        if (Con == null) return;
        try { if (TranCount > 0) Exec("ROLLBACK"); } catch { }
        Con.Close(); Con.Dispose(); Con = null; TranCount = 0;
    }

    public void Usar(string nome)
    {
        var real = Bases.NomeReal(nome);
        if (real == null) throw new SqlErro(911, $"Database '{nome}' does not exist. Make sure that the name is entered correctly.");
        if (real == Base && Con != null) return;
        // SQL Server allows USE inside an open transaction. Here the session holds one SQLite
        // connection per database, so the statement fails with error 50000.
        if (TranCount > 0) throw new SqlErro(50000, "USE of another database inside an open transaction is not supported by this server.");
        Con?.Close(); Con?.Dispose();
        Con = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Bases.Arquivo(real), Pooling = false, DefaultTimeout = 60 }.ToString());
        Con.Open();
        Funcoes.Registrar(Con, this);
        Exec("PRAGMA busy_timeout=60000; PRAGMA synchronous=NORMAL;");
        using (var cmd = Con.CreateCommand())
        {
            cmd.CommandText = "SELECT nome FROM __tds_objetos WHERE tipo = 'FN'";
            var nomes = new List<string>();
            try { using var r = cmd.ExecuteReader(); while (r.Read()) nomes.Add(r.GetString(0)); } catch (SqliteException) { }
            foreach (var n in nomes) Funcoes2.RegistrarEscalar(Con, this, n);
        }
        if (Base != null && Base != real) NovaBase = real;
        Base = real;
        _geracao = Bases.Geracao.GetValueOrDefault(real);
        _esquema = null;
    }

    internal void Exec(string sql)
    {
        using var c = Con.CreateCommand();
        c.CommandText = sql;
        c.ExecuteNonQuery();
    }

    internal object Escalar(string sql, params (string, object)[] pars)
    {
        using var c = Con.CreateCommand();
        c.CommandText = sql;
        foreach (var (n, v) in pars) c.Parameters.AddWithValue(n, v ?? DBNull.Value);
        var r = c.ExecuteScalar();
        return r is DBNull ? null : r;
    }

    // ---------------- transactions ----------------
    public void Iniciar()
    {
        if (TranCount == 0) { Exec("BEGIN"); MudancasTransacao.Add(8); }
        TranCount++;
    }

    public void Confirmar(bool tm)
    {
        if (TranCount == 0) throw new SqlErro(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (tm) TranCount = 1;
        if (--TranCount == 0) { Exec("COMMIT"); MudancasTransacao.Add(9); }
    }

    public void Desfazer(bool tm)
    {
        if (TranCount == 0) throw new SqlErro(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        TranCount = 0;
        Exec("ROLLBACK");
        MudancasTransacao.Add(10);
    }

    public static bool ErroDesfazTransacao(SqlErro e) => false;

    public static SqlErro TraduzirErro(SqliteException e, SqliteConnection con = null)
    {
        string m = e.Message;
        if (SqlErro.Ultimo != null && m.Contains(SqlErro.Ultimo.Message)) return SqlErro.Ultimo;
        var um = Regex.Match(m, @"UNIQUE constraint failed: ([^']+)");
        if (um.Success)
        {
            var partes = um.Groups[1].Value.Split('.');
            string tabela = partes[0].Trim('\'');
            var cols = um.Groups[1].Value.TrimEnd('\'', '.').Split(", ").Select(x => x.Split('.').Last()).ToList();
            var (nome, indice) = con == null ? (null, false) : NomeRestricao(con, tabela, cols);
            if (indice)
                return new SqlErro(2601, $"Cannot insert duplicate key row in object 'dbo.{tabela}' with unique index '{nome}'.", 14);
            if (e.SqliteExtendedErrorCode == 1555)
                return new SqlErro(2627, $"Violation of PRIMARY KEY constraint '{nome ?? "PK_" + tabela}'. Cannot insert duplicate key in object 'dbo.{tabela}'.", 14);
            return new SqlErro(2627, $"Violation of UNIQUE KEY constraint '{nome ?? "UQ_" + tabela + "_" + string.Join("_", cols)}'. Cannot insert duplicate key in object 'dbo.{tabela}'.", 14);
        }
        var nn = Regex.Match(m, @"NOT NULL constraint failed: ([^.\s']+)\.([^.\s']+)");
        if (nn.Success)
            return new SqlErro(515, $"Cannot insert the value NULL into column '{nn.Groups[2].Value}', table '{nn.Groups[1].Value}'; column does not allow nulls. INSERT fails.");
        var nt = Regex.Match(m, @"no such table: (?:main\.)?([^\s']+)");
        if (nt.Success) return new SqlErro(208, $"Invalid object name '{nt.Groups[1].Value}'.");
        var nc = Regex.Match(m, @"no such column: ([^\s']+)");
        if (nc.Success) return new SqlErro(207, $"Invalid column name '{nc.Groups[1].Value.Split('.').Last()}'.");
        // SQL Server's message names the object in quotes. Here the name is left out and SQLite's
        // own text is appended.
        if (m.Contains("already exists")) return new SqlErro(2714, "There is already an object named in the database. " + m);
        var fk = Regex.Match(m, @"'(The \w+ statement conflicted with the (?:FOREIGN KEY|REFERENCE) constraint .*)'\.$", RegexOptions.Singleline);
        if (fk.Success) return new SqlErro(547, fk.Groups[1].Value.Replace("database \"\"", $"database \"{(con == null ? "" : Path.GetFileNameWithoutExtension(con.DataSource))}\""));
        if (m.Contains("FOREIGN KEY")) return new SqlErro(547, "The statement conflicted with a FOREIGN KEY constraint. " + m);
        if (m.Contains("syntax error")) return new SqlErro(102, "Incorrect syntax. " + m, 15);
        return new SqlErro(50000, m);
    }

    /// <summary>The name of the PRIMARY KEY/UNIQUE constraint (kept in the table's definition) or unique index
    /// ("table_name") on exactly these columns.</summary>
    static (string nome, bool indice) NomeRestricao(SqliteConnection con, string tabela, List<string> cols)
    {
        bool Iguais(IEnumerable<string> outras) => outras.Select(x => x.Trim().Trim('"')).OrderBy(x => x, StringComparer.OrdinalIgnoreCase)
            .SequenceEqual(cols.OrderBy(x => x, StringComparer.OrdinalIgnoreCase), StringComparer.OrdinalIgnoreCase);
        using var cmd = con.CreateCommand();
        cmd.CommandText = "SELECT type, name, sql FROM sqlite_master WHERE tbl_name = @t COLLATE NOCASE AND sql IS NOT NULL UNION ALL "
            + "SELECT type, name, sql FROM sqlite_temp_master WHERE tbl_name = @t COLLATE NOCASE AND sql IS NOT NULL";
        cmd.Parameters.AddWithValue("@t", tabela);
        var objetos = new List<(string tipo, string nome, string sql)>();
        using (var r = cmd.ExecuteReader()) while (r.Read()) objetos.Add((r.GetString(0), r.GetString(1), r.GetString(2)));
        foreach (var (tipo, nome, sql) in objetos)
        {
            if (tipo == "table")
            {
                foreach (Match x in Regex.Matches(sql, @"CONSTRAINT ""([^""]+)"" (?:PRIMARY KEY|UNIQUE) \(([^)]*)\)"))
                    if (Iguais(x.Groups[2].Value.Split(','))) return (x.Groups[1].Value, false);
                foreach (Match x in Regex.Matches(sql, @"""([^""]+)"" [^""]*?CONSTRAINT ""([^""]+)"" (?:PRIMARY KEY|UNIQUE)(?! \()"))
                    if (Iguais(new[] { x.Groups[1].Value })) return (x.Groups[2].Value, false);
            }
            else if (tipo == "index" && sql.StartsWith("CREATE UNIQUE", StringComparison.OrdinalIgnoreCase))
            {
                using var ic = con.CreateCommand();
                ic.CommandText = "SELECT name FROM pragma_index_info(@i)";
                ic.Parameters.AddWithValue("@i", nome);
                var colsIndice = new List<string>();
                using (var r = ic.ExecuteReader()) while (r.Read()) colsIndice.Add(r.IsDBNull(0) ? "" : r.GetString(0));
                if (Iguais(colsIndice))
                    return (nome.StartsWith(tabela + "_", StringComparison.OrdinalIgnoreCase) ? nome.Substring(tabela.Length + 1) : nome, true);
            }
        }
        return (null, false);
    }

    // ---------------- batches ----------------
    public void ExecutarLote(string sql, Dictionary<string, Variavel> vars)
    {
        var antes = _vars;
        _vars = vars ?? new(StringComparer.OrdinalIgnoreCase);
        try
        {
            var cmds = Divisor.Dividir(Lexer.Ler(sql));
            int i = 0;
            SqlErro conflito = null;
            try
            {
                // as in SQL Server (XACT_ABORT OFF), a foreign key conflict ends its statement only: the batch goes on and the error comes at its end
                while (i < cmds.Count)
                    try { i = Executar(cmds, i); }
                    catch (Exception e) when (!XactAbort && (e as SqlErro ?? (e is SqliteException s ? TraduzirErro(s, Con) : null)) is { Numero: 547 } erro)
                    {
                        conflito ??= erro;
                        i = Pular(cmds, i);
                    }
            }
            catch (Retorno) { }
            if (conflito != null) throw conflito;
        }
        finally
        {
            foreach (var v in _vars.Where(v => v.Value.Tabela).ToList())
                try { Exec($"DROP TABLE IF EXISTS temp.\"{v.Key}\""); } catch { }
            _vars = antes;
        }
    }

    public void ExecutarRpc(string proc, List<(string nome, object valor, string tipo, bool saida)> pars)
    {
        if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            if (pars.Count == 0) throw new SqlErro(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
            string sql = pars[0].valor as string ?? "";
            var vars = new Dictionary<string, Variavel>(StringComparer.OrdinalIgnoreCase);
            var tipos = pars.Count > 1 && pars[1].valor is string decl ? Declaracoes(decl) : new();
            for (int k = 2; k < pars.Count; k++)
            {
                var p = pars[k];
                string tipo = tipos.TryGetValue(p.nome, out var t) ? t : p.tipo;
                vars[p.nome] = new Variavel { Tipo = tipo, Valor = p.valor };
            }
            var antes = _vars; _vars = vars;
            try
            {
                foreach (var p in pars.Skip(2).Where(p => p.valor is TdsBuffer.Tvp).ToList())
                {
                    var tvp = (TdsBuffer.Tvp)p.valor;
                    if (!CriarVariavelTabela(p.nome, tvp.Tipo, tvp)) throw new SqlErro(2715, $"Column, parameter, or variable {p.nome}: Cannot find data type {tvp.Tipo}.");
                }
            }
            finally { _vars = antes; }
            ExecutarLote(sql, vars);
            foreach (var p in pars.Skip(2).Where(p => p.saida))
                Saidas.Add((p.nome, vars[p.nome].Valor, vars[p.nome].Tipo));
            return;
        }
        if (proc.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase)) return;
        var ret = ExecutarProcedimento(proc, pars, true);
        RetornoRpc = ret == null ? 0 : Convert.ToInt32(ret);
    }

    static Dictionary<string, string> Declaracoes(string decl)
    {
        var r = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (var item in DividirVirgulas(Lexer.Ler(decl)))
            if (item.Count > 1 && item[0].T == TT.Var)
                r[item[0].S] = Lexer.Texto(item.Skip(1).TakeWhile(t => !t.IsAny("OUTPUT", "OUT") && !(t.T == TT.Op && t.S == "=")));
        return r;
    }

    internal static List<List<Tok>> DividirVirgulas(List<Tok> ts)
    {
        var r = new List<List<Tok>>(); var at = new List<Tok>(); int p = 0;
        foreach (var t in ts)
        {
            if (t.T == TT.LPar) p++; else if (t.T == TT.RPar) p--;
            if (p == 0 && t.T == TT.Comma) { r.Add(at); at = new(); continue; }
            at.Add(t);
        }
        if (at.Count > 0) r.Add(at);
        return r;
    }

    int Pular(List<List<Tok>> cmds, int i)
    {
        var c = cmds[i];
        if (c[0].Is("BEGIN") && (c.Count == 1 || c[1].IsAny("TRY", "CATCH")))
        {
            i++;
            while (i < cmds.Count && !cmds[i][0].Is("END")) i = Pular(cmds, i);
            return i + 1;
        }
        if (c[0].IsAny("IF", "WHILE"))
        {
            i = Pular(cmds, i + 1);
            if (c[0].Is("IF") && i < cmds.Count && cmds[i][0].Is("ELSE")) i = Pular(cmds, i + 1);
            return i;
        }
        return i + 1;
    }

    int Executar(List<List<Tok>> cmds, int i)
    {
        var c = cmds[i];
        if (c[0].Is("BEGIN") && c.Count == 1)
        {
            i++;
            while (i < cmds.Count && !cmds[i][0].Is("END")) i = Executar(cmds, i);
            return i + 1;
        }
        if (c[0].Is("BEGIN") && c[1].Is("TRY"))
        {
            int fim = Pular(cmds, i);
            SqlErro erro = null;
            try
            {
                int j = i + 1;
                while (j < cmds.Count && !cmds[j][0].Is("END")) j = Executar(cmds, j);
            }
            catch (SqlErro e) { erro = e; }
            catch (SqliteException e) { erro = TraduzirErro(e, Con); }
            if (fim < cmds.Count && cmds[fim][0].Is("BEGIN") && cmds[fim].Count > 1 && cmds[fim][1].Is("CATCH"))
            {
                int depois = Pular(cmds, fim);
                if (erro != null)
                {
                    var antes = _erroCatch; _erroCatch = erro;
                    try { Executar(cmds, fim); } finally { _erroCatch = antes; }
                }
                return depois;
            }
            return fim;
        }
        if (c[0].Is("BEGIN") && c[1].Is("CATCH"))
        {
            i++;
            while (i < cmds.Count && !cmds[i][0].Is("END")) i = Executar(cmds, i);
            return i + 1;
        }
        if (c[0].Is("IF"))
        {
            bool v = Condicao(c.Skip(1).ToList());
            if (i + 1 >= cmds.Count) return i + 1;
            int depois = Pular(cmds, i + 1);
            if (v) Executar(cmds, i + 1); else DeclararPulados(cmds, i + 1, depois);
            if (depois < cmds.Count && cmds[depois][0].Is("ELSE"))
            {
                int fimElse = Pular(cmds, depois + 1);
                if (!v) Executar(cmds, depois + 1); else DeclararPulados(cmds, depois + 1, fimElse);
                return fimElse;
            }
            return depois;
        }
        if (c[0].Is("WHILE"))
        {
            var cond = c.Skip(1).ToList();
            int depois = Pular(cmds, i + 1);
            int voltas = 0;
            while (Condicao(cond))
            {
                // SQL Server puts no cap on the number of loop passes. Here the loop stops with
                // error 50000 after one million passes.
                if (++voltas > 1000000) throw new SqlErro(50000, "WHILE loop runs too long.");
                try { Executar(cmds, i + 1); }
                catch (Quebra) { break; }
                catch (Continua) { }
            }
            return depois;
        }
        if (c[0].Is("ELSE")) return Pular(cmds, i + 1);
        if (c[0].Is("END")) return i + 1;
        Comando(c);
        return i + 1;
    }

    bool Condicao(List<Tok> cond)
    {
        var sql = "SELECT CASE WHEN " + Traduzir(cond) + " THEN 1 ELSE 0 END";
        var r = Consultar(sql, out _);
        return r.Count > 0 && Convert.ToInt64(r[0][0] ?? 0L) == 1;
    }

    // ---------------- one statement ----------------
    void Comando(List<Tok> c)
    {
        var k = c[0];
        string kw = k.T == TT.Ident ? k.U : "";
        switch (kw)
        {
            case "USE":
                Usar(c[1].S); NovaBase = Base;
                return;
            case "SET": ComandoSet(c); return;
            case "DECLARE": Declarar(c); return;
            case "PRINT": Mensagens.Add(Convert.ToString(Avaliar(c.Skip(1).ToList()), CultureInfo.InvariantCulture)); return;
            case "RETURN":
                if (c.Count > 1 && _vars.ContainsKey("@__retorno")) _vars["@__retorno"].Valor = Avaliar(c.Skip(1).ToList());
                throw new Retorno();
            case "BREAK": throw new Quebra();
            case "CONTINUE": throw new Continua();
            case "BEGIN":
                // BEGIN DISTRIBUTED TRANSACTION starts an ordinary local transaction here, with no
                // coordinator.
                if (c.Count > 1 && c[1].Is("DISTRIBUTED")) { Iniciar(); return; }
                Iniciar(); return;
            case "COMMIT": if (TranCount > 0) Confirmar(false); else throw new SqlErro(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION."); return;
            case "ROLLBACK": Desfazer(false); return;
            // SQL Server's SAVE TRANSACTION sets a savepoint that ROLLBACK TRANSACTION name can
            // return to. Here it does nothing, and every ROLLBACK undoes the whole transaction.
            case "SAVE": return;
            case "RAISERROR":
                {
                    var args = DividirVirgulas(c.Skip(1).SkipWhile(t => t.T == TT.LPar).ToList());
                    string msg = Convert.ToString(Avaliar(args[0]));
                    int sev = args.Count > 1 ? Convert.ToInt32(Avaliar(args[1])) : 16;
                    if (sev <= 10) { Mensagens.Add(msg); return; }
                    // SQL Server substitutes the printf-style arguments into the message and keeps
                    // severities up to 25 (20 and above end the connection). Here the arguments
                    // after severity, including state, are ignored, and the severity is capped at
                    // 16.
                    throw new SqlErro(50000, msg, (byte)Math.Min(sev, 16));
                }
            case "THROW":
                {
                    if (c.Count == 1 && _erroCatch != null) throw _erroCatch;
                    var args = DividirVirgulas(c.Skip(1).ToList());
                    throw new SqlErro(Convert.ToInt32(Avaliar(args[0])), Convert.ToString(Avaliar(args[1])));
                }
            case "EXEC": case "EXECUTE": ComandoExec(c); return;
            // Permission statements, DBCC, CHECKPOINT and cursor statements are accepted without
            // effect here. SQL Server carries them out and can fail on them.
            case "GRANT": case "DENY": case "REVOKE": case "DBCC": case "CHECKPOINT": case "DEALLOCATE": case "CLOSE": case "OPEN": return;
            case "CREATE": case "ALTER": case "DROP": case "TRUNCATE":
                if (Ddl(c)) return;
                break;
            case "BACKUP": case "RESTORE": CopiaSeguranca(c); return;
            case "ENABLE": case "DISABLE": AtivarGatilho(c); return;
            case "MERGE": Merge(c); return;
            case "INSERT": if (c.Count > 1 && c[1].Is("BULK")) { InserirBulk(c); return; } break;
        }
        ExecutarSql(c);
    }

    void ComandoSet(List<Tok> c)
    {
        if (c.Count > 1 && c[1].T == TT.Var)
        {
            string nome = c[1].S;
            if (!_vars.TryGetValue(nome, out var v)) throw new SqlErro(137, $"Must declare the scalar variable \"{nome}\".", 15);
            var op = c[2].S;
            var expr = c.Skip(3).ToList();
            if (op.Length == 2) expr = new List<Tok> { new Tok(TT.Var, nome), new Tok(TT.Op, op.Substring(0, 1)) }.Concat(new[] { new Tok(TT.LPar, "(") }).Concat(expr).Append(new Tok(TT.RPar, ")")).ToList();
            v.Valor = Funcoes.ConverterPara(v.Tipo, Avaliar(expr));
            return;
        }
        if (c.Count > 2 && c[1].Is("NOCOUNT")) { NoCount = c[2].Is("ON"); return; }
        if (c.Count > 2 && c[1].Is("FMTONLY")) { _fmtOnly = c[2].Is("ON"); return; }
        if (c.Count > 2 && c[1].Is("XACT_ABORT")) { XactAbort = c[2].Is("ON"); return; }
        // SET TRANSACTION ISOLATION LEVEL, SET ANSI_*, SET DATEFORMAT, SET IDENTITY_INSERT ...: accepted
    }

    /// <summary>As in SQL Server, a DECLARE in a branch not taken still declares its variables (without a value).</summary>
    void DeclararPulados(List<List<Tok>> cmds, int de, int ate)
    {
        for (int k = de; k < ate && k < cmds.Count; k++)
            if (cmds[k][0].Is("DECLARE"))
                foreach (var item in DividirVirgulas(cmds[k].Skip(1).ToList()))
                    if (item.Count > 1 && item[0].T == TT.Var && !_vars.ContainsKey(item[0].S) && !item.Any(t => t.Is("TABLE")))
                        _vars[item[0].S] = new Variavel { Tipo = Lexer.Texto(item.Skip(item[1].Is("AS") ? 2 : 1).TakeWhile(t => !(t.T == TT.Op && t.S == "="))) };
    }

    void Declarar(List<Tok> c)
    {
        foreach (var item in DividirVirgulas(c.Skip(1).ToList()))
        {
            if (item.Count == 0 || item[0].T != TT.Var) continue;
            string nome = item[0].S;
            int p = 1;
            if (item.Count > p && item[p].Is("AS")) p++;
            if (item.Count > p && item[p].Is("TABLE"))
            {
                Exec($"DROP TABLE IF EXISTS temp.\"{nome}\"");
                var def = new List<Tok> { new Tok(TT.Ident, "CREATE"), new Tok(TT.Ident, "TABLE"), new Tok(TT.Ident, "#" + nome) };
                def.AddRange(item.Skip(p + 1));
                CriarTabela(def, temporaria: true, nomeForcado: nome);
                _vars[nome] = new Variavel { Tipo = "table", Tabela = true };
                continue;
            }
            var tipoToks = item.Skip(p).TakeWhile(t => !(t.T == TT.Op && t.S == "=")).ToList();
            if (tipoToks.Count == 1 || (tipoToks.Count == 3 && tipoToks[1].T == TT.Dot))
                if (Coluna.DeTipo("", tipoToks[^1].S) == null && CriarVariavelTabela(nome, tipoToks[^1].S)) continue;
            var v = new Variavel { Tipo = Lexer.Texto(tipoToks) };
            int eq = item.FindIndex(t => t.T == TT.Op && t.S == "=");
            _vars[nome] = v;
            if (eq > 0) v.Valor = Funcoes.ConverterPara(v.Tipo, Avaliar(item.Skip(eq + 1).ToList()));
        }
    }

    object Avaliar(List<Tok> expr)
    {
        var r = Consultar("SELECT " + Traduzir(expr), out _);
        return r.Count > 0 ? r[0][0] : null;
    }

    // ---------------- running SQL on SQLite ----------------
    List<object[]> Consultar(string sql, out List<Coluna> cols, bool tipar = false)
    {
        using var cmd = Con.CreateCommand();
        cmd.CommandText = sql;
        Vincular(cmd, sql);
        SqliteDataReader r;
        try { r = cmd.ExecuteReader(); }
        catch (InvalidOperationException e) when (e.Message.StartsWith("Must add values"))
        {
            var faltam = ReVar.Matches(sql).Select(m => m.Value).Where(n => !cmd.Parameters.Contains(n)).Distinct();
            throw new SqlErro(137, $"Must declare the scalar variable \"{string.Join("\", \"", faltam)}\".", 15);
        }
        using var _r = r;
        var linhas = new List<object[]>();
        cols = null;
        if (r.FieldCount > 0)
        {
            while (!(_fmtOnly && tipar) && r.Read())
            {
                var l = new object[r.FieldCount];
                for (int i = 0; i < l.Length; i++) l[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                linhas.Add(l);
            }
            if (tipar) cols = Tipar(sql, r, linhas);
        }
        _linhasUltimo = r.FieldCount > 0 && r.RecordsAffected < 0 ? linhas.Count : r.RecordsAffected;
        return linhas;
    }

    static readonly Regex ReVar = new Regex(@"@[\w@#$]+", RegexOptions.Compiled);

    void Vincular(SqliteCommand cmd, string sql)
    {
        if (sql.IndexOf('@') < 0) return;
        var vistos = new HashSet<string>(StringComparer.Ordinal);
        foreach (Match m in ReVar.Matches(sql))
        {
            if (!vistos.Add(m.Value)) continue;
            object v;
            if (m.Value.Equals("@__identidade", StringComparison.OrdinalIgnoreCase)) v = _identidade;
            else if (m.Value.Equals("@__linhas", StringComparison.OrdinalIgnoreCase)) v = _linhasUltimo;
            else if (m.Value.Equals("@__trancount", StringComparison.OrdinalIgnoreCase)) v = (long)TranCount;
            else if (_vars.TryGetValue(m.Value, out var var)) { if (var.Tabela) continue; v = var.Valor; }
            else continue;
            cmd.Parameters.AddWithValue(m.Value, v ?? DBNull.Value);
        }
    }

    void ExecutarSql(List<Tok> c)
    {
        // SELECT @a = x, @b = y FROM ...
        if (c[0].Is("SELECT"))
        {
            int p = 1;
            if (c.Count > p && c[p].Is("TOP")) p += c[p + 1].T == TT.LPar ? 4 : 2;
            if (c.Count > p + 1 && c[p].T == TT.Var && c[p + 1].T == TT.Op && c[p + 1].S == "=")
            {
                AtribuirSelect(c, p); return;
            }
        }
        // SELECT ... INTO #t FROM ...
        int into = c[0].Is("SELECT") ? IndiceProf0(c, "INTO") : -1;
        if (into > 0)
        {
            var nome = c[into + 1];
            var sem = c.Take(into).Concat(c.Skip(into + 2)).ToList();
            string alvo = nome.S.StartsWith("#") ? $"TEMP TABLE \"{nome.S}\"" : $"TABLE \"{nome.S}\"";
            Exec2($"CREATE {alvo} AS " + Traduzir(sem));
            Resultados.Add(new Resultado { Afetadas = _linhasUltimo });
            return;
        }
        _identidadeNaLista.Clear();
        _dicas.Clear();
        _declUniao.Clear();
        if (c[0].Is("SELECT"))
        {
            int from = IndiceProf0(c, "FROM");
            int ini = 1;
            if (c.Count > 1 && c[1].IsAny("DISTINCT", "ALL")) ini++;
            if (c.Count > ini + 1 && c[ini].Is("TOP")) ini += c[ini + 1].T == TT.LPar ? Fecha(c, ini + 1) - ini + 1 : 2;
            var itens = from > ini || (from < 0 && c.Count > ini) ? DividirVirgulas(c.GetRange(ini, (from > 0 ? from : c.Count) - ini)) : new List<List<Tok>>();
            if (!itens.Any(it => it.Any(t => t.T == TT.Op && t.S == "*") && it.Count <= 3))
                for (int k = 0; k < itens.Count; k++)
                {
                    if (itens[k].Any(t => t.IsAny("SCOPE_IDENTITY", "IDENT_CURRENT") || (t.T == TT.Var && t.S.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase))))
                        _identidadeNaLista.Add(k);
                    _dicas[k] = Dica(itens[k]);
                }
            // SQL Server types a UNION's column by the precedence of its types in every SELECT (int UNION bigint is
            // bigint); a bare NULL has no type: that column takes its type from the UNION's other SELECT
            int uniao = IndiceProf0(c, "UNION");
            if (uniao > ini)
            {
                var ramos = new List<List<List<Tok>>>();
                var decls = new List<string[]>();
                for (int de = 0, u; ramos != null && de < c.Count; de = u + (u + 1 < c.Count && c[u + 1].Is("ALL") ? 2 : 1))
                {
                    u = IndiceProf0De(c, "UNION", de);
                    if (u < 0) u = c.Count;
                    var ramo = c.GetRange(de, u - de);
                    int o = IndiceProf0(ramo, "ORDER");
                    if (o > 0) ramo = ramo.Take(o).ToList();
                    if (ramo.Count == 0 || !ramo[0].Is("SELECT")) { ramos = null; break; }
                    ramos.Add(ItensSelect(ramo));
                    decls.Add(Funcoes.TiposDeclarados(Con, Traduzir(ramo), ramos[^1].Count));
                }
                for (int k = 0; ramos != null && ramos.Count > 1 && k < ramos[0].Count; k++)
                {
                    var tipos = ramos.Select((r, b) => k >= r.Count ? "?" : r[k].Count > 0 && r[k][0].Is("NULL") && r[k].Count <= 3 ? null : TipoDoItem(r[k], decls[b][k])).ToList();
                    var numeros = tipos.Where(t => t != null).Select(t => Coluna.DeTipo("", t)).ToList();
                    if (numeros.Count > 0 && numeros.All(n => n != null && Numericos.Contains(n.Tipo))) _declUniao[k] = Precedencia(numeros);
                    else if (tipos[0] == null && k < decls[1].Length && decls[1][k] != null) _declUniao[k] = decls[1][k];
                }
            }
        }
        string sql = Traduzir(c);
        var linhas = Consultar(sql, out var cols, tipar: true);
        bool insere = c[0].Is("INSERT");
        // SQL Server's SCOPE_IDENTITY is NULL after an insert into a table without an identity
        // column. Here SQLite's last inserted rowid is taken after every INSERT, stored as a
        // double.
        if (insere) _identidade = (double)Con.CreateCommandScalar("SELECT last_insert_rowid()");
        if (cols != null) Resultados.Add(new Resultado { Colunas = cols, Linhas = linhas });
        else if (c[0].IsAny("INSERT", "UPDATE", "DELETE", "MERGE")) Resultados.Add(new Resultado { Afetadas = _linhasUltimo });
        else if (!c[0].IsAny("CREATE", "ALTER", "DROP")) Resultados.Add(new Resultado());
        if (cols != null && c[0].IsAny("INSERT", "UPDATE", "DELETE")) _linhasUltimo = linhas.Count;
    }

    static List<List<Tok>> ItensSelect(List<Tok> sel)
    {
        int i = 1;
        if (sel.Count > 1 && sel[1].IsAny("DISTINCT", "ALL")) i++;
        if (sel.Count > i + 1 && sel[i].Is("TOP")) i += sel[i + 1].T == TT.LPar ? Fecha(sel, i + 1) - i + 1 : 2;
        int f = IndiceProf0(sel, "FROM");
        return f > 0 && f < i ? new List<List<Tok>>() : DividirVirgulas(sel.GetRange(i, (f > 0 ? f : sel.Count) - i));
    }

    /// <summary>The type of a select item: the declared type of the column it is, or a number literal's (int, decimal(p,s)); "?" when unknown.</summary>
    string TipoDoItem(List<Tok> item, string decl)
    {
        if (decl != null) return decl == "INTEGER" ? TipoIdentidade(item.LastOrDefault(t => t.Nome)?.S ?? "") : decl;
        var ts = item;
        if (ts.Count > 1 && ts[^1].Nome) ts = ts.Take(ts.Count - (ts.Count > 2 && ts[^2].Is("AS") ? 2 : 1)).ToList();
        if (ts.Count == 2 && ts[0].T == TT.Op && ts[0].S is "-" or "+") ts = ts.Skip(1).ToList();
        if (ts.Count != 1 || ts[0].T != TT.Num) return "?";
        string n = ts[0].S;
        int pt = n.IndexOf('.');
        if (n.Contains('e') || n.Contains('E')) return "float";
        if (pt < 0) return long.TryParse(n, out var v) && v <= int.MaxValue ? "int" : $"decimal({Math.Min(38, n.Length)},0)";
        return $"decimal({Math.Min(38, Math.Max(1, n.Length - 1))},{n.Length - pt - 1})";
    }

    static readonly string[] Numericos = { "bit", "tinyint", "smallint", "int", "bigint", "smallmoney", "money", "decimal", "real", "float" };

    /// <summary>The type of highest precedence; among decimals the largest integer part and the largest scale.</summary>
    static string Precedencia(List<Coluna> tipos)
    {
        var maior = tipos.OrderBy(t => Array.IndexOf(Numericos, t.Tipo)).Last();
        if (maior.Tipo != "decimal") return maior.Tipo;
        int Inteiros(Coluna t) => t.Tipo switch { "decimal" => t.Precisao - t.Escala, "bit" => 1, "tinyint" => 3, "smallint" => 5, "int" => 10, "bigint" => 19, "smallmoney" => 6, _ => 15 };
        int escala = tipos.Max(t => t.Tipo == "decimal" ? t.Escala : t.Tipo.EndsWith("money") ? 4 : 0);
        return $"decimal({Math.Min(38, tipos.Max(Inteiros) + escala)},{escala})";
    }

    void Exec2(string sql)
    {
        using var cmd = Con.CreateCommand();
        cmd.CommandText = sql;
        Vincular(cmd, sql);
        _linhasUltimo = cmd.ExecuteNonQuery();
    }

    static int IndiceProf0(List<Tok> c, string kw)
    {
        int p = 0;
        for (int i = 0; i < c.Count; i++)
        {
            if (c[i].T == TT.LPar) p++; else if (c[i].T == TT.RPar) p--;
            else if (p == 0 && c[i].Is(kw)) return i;
        }
        return -1;
    }

    void AtribuirSelect(List<Tok> c, int p)
    {
        int from = IndiceProf0(c, "FROM");
        int fimLista = from > 0 ? from : c.Count;
        foreach (var kw in new[] { "WHERE", "ORDER", "GROUP" }) { int x = IndiceProf0(c, kw); if (x > 0 && x < fimLista) fimLista = x; }
        var itens = DividirVirgulas(c.GetRange(p, fimLista - p));
        var alvos = new List<string>();
        var nova = c.Take(p).ToList();
        foreach (var it in itens)
        {
            if (nova.Count > p) nova.Add(new Tok(TT.Comma, ","));
            alvos.Add(it[0].S);
            if (it[1].S.Length == 2)
                nova.AddRange(new[] { it[0], new Tok(TT.Op, it[1].S.Substring(0, 1)), new Tok(TT.LPar, "(") }.Concat(it.Skip(2)).Append(new Tok(TT.RPar, ")")));
            else nova.AddRange(it.Skip(2));
        }
        nova.AddRange(c.Skip(fimLista));
        var linhas = Consultar(Traduzir(nova), out _);
        foreach (var l in linhas)
            for (int i = 0; i < alvos.Count; i++)
                if (_vars.TryGetValue(alvos[i], out var v)) v.Valor = Funcoes.ConverterPara(v.Tipo, l[i]);
                else throw new SqlErro(137, $"Must declare the scalar variable \"{alvos[i]}\".", 15);
        _linhasUltimo = linhas.Count;
    }

    // ---------------- result typing ----------------
    static readonly Regex ReData = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$", RegexOptions.Compiled);

    List<Coluna> Tipar(string sql, SqliteDataReader r, List<object[]> linhas)
    {
        var decl = Funcoes.TiposDeclarados(Con, sql, r.FieldCount);
        foreach (var (k, tipo) in _declUniao) if (k < decl.Length) decl[k] = tipo;
        var cols = new List<Coluna>();
        for (int i = 0; i < r.FieldCount; i++)
        {
            string nome = r.GetName(i);
            if (nome.StartsWith("@") || nome.Contains('(') || nome.Contains(' ') || nome.StartsWith("'") || (nome.Length > 0 && char.IsDigit(nome[0]))) nome = "";
            Coluna col = null;
            if (decl[i] != null)
            {
                if (decl[i] == "INTEGER") col = new Coluna { Nome = nome, Tipo = TipoIdentidade(nome), Identity = true };
                else col = Coluna.DeTipo(nome, decl[i]);
            }
            if (col == null) col = Inferir(nome, linhas, i, _identidadeNaLista.Contains(i), _dicas.GetValueOrDefault(i));
            col.Nome = nome;
            cols.Add(col);
            foreach (var l in linhas) l[i] = Converter(col, l[i]);
        }
        return cols;
    }

    readonly Dictionary<int, Coluna> _dicas = new();

    /// <summary>Type an expression of the select list points to: a CAST/CONVERT target, a decimal literal or a typed column it uses.</summary>
    Coluna Dica(List<Tok> item)
    {
        var ts = item;
        int asI = ts.FindLastIndex(t => t.Is("AS"));
        if (asI > 0 && asI == ts.Count - 2) ts = ts.Take(asI).ToList();
        if (ts.Count == 0 || ts.Any(t => t.IsAny("COUNT", "COUNT_BIG", "LEN", "DATALENGTH", "CHARINDEX", "DATEDIFF", "DATEPART", "YEAR", "MONTH", "DAY", "ROW_NUMBER", "RANK", "DENSE_RANK"))) return null;
        var f = ts.FindIndex(t => t.IsAny("CAST", "CONVERT") );
        if (f == 0)
        {
            string tipo = null;
            if (ts[0].Is("CONVERT")) { int v = ts.FindIndex(t => t.T == TT.Comma); if (v > 2) tipo = Lexer.Texto(ts.GetRange(2, v - 2)); }
            else { int a = ts.FindLastIndex(t => t.Is("AS")); if (a > 0) tipo = Lexer.Texto(ts.GetRange(a + 1, ts.Count - a - 2)); }
            if (tipo != null) { var c = Coluna.DeTipo("", tipo.Replace(" ", "")); if (c != null) return c; }
        }
        if (ts.Count > 0 && ts[0].Is("CASE"))
        {
            // a CASE takes the type of its results (THEN/ELSE), not of the columns its conditions read
            bool resultado = false;
            var r = new List<Tok>();
            foreach (var t in ts)
                if (t.IsAny("WHEN", "END")) resultado = false;
                else if (t.IsAny("THEN", "ELSE")) resultado = true;
                else if (resultado) r.Add(t);
            ts = r;
        }
        Esquema();
        Coluna melhor = null;
        foreach (var t in ts)
        {
            // SQL Server types a literal such as 1.5 as decimal(2,1). Here any decimal literal
            // makes the item decimal(38, s), where s is the literal's scale but at least 2.
            if (t.T == TT.Num && t.S.Contains('.')) return new Coluna { Tipo = "decimal", Precisao = 38, Escala = (byte)Math.Max(2, t.S.Length - t.S.IndexOf('.') - 1) };
            if (!t.Nome || !_tiposColunas.TryGetValue(t.S, out var tp)) continue;
            var c = Coluna.DeTipo("", tp);
            if (c == null) continue;
            if (c.Tipo is "decimal" or "money" or "float" or "real") return new Coluna { Tipo = "decimal", Precisao = 38, Escala = c.Tipo == "decimal" ? c.Escala : (byte)4 };
            melhor ??= c;
        }
        return melhor;
    }

    static Coluna Inferir(string nome, List<object[]> linhas, int i, bool escala0, Coluna dica)
    {
        if (dica != null && linhas.All(l => l[i] == null || (l[i] is long && dica.Tipo is not ("varchar" or "nvarchar")) || (dica.Tipo is "decimal" && l[i] is double)
            || (dica.Tipo is "datetime" or "date" && l[i] is string s && Datas.TentarLer(s, out _))
            || (dica.Tipo is "varchar" or "nvarchar" && l[i] is string)))
        {
            if (dica.Tipo is "decimal" or "datetime" or "date" or "varchar" or "nvarchar" || linhas.All(l => l[i] == null))
            {
                var d = Coluna.DeTipo(nome, dica.Tipo == "decimal" ? $"decimal({dica.Precisao},{dica.Escala})" : dica.Tipo + (dica.Tipo.EndsWith("char") ? "(max)" : "")) ?? dica;
                if (d.Tipo == "date") d.Tipo = "datetime";
                return d;
            }
        }
        bool temLong = false, temDouble = false, temTexto = false, temBlob = false, todasDatas = true;
        long min = 0, max = 0; int escala = 0, tam = 0;
        foreach (var l in linhas)
        {
            var v = l[i];
            switch (v)
            {
                case null: break;
                case long n: temLong = true; min = Math.Min(min, n); max = Math.Max(max, n); break;
                case double d:
                    temDouble = true;
                    var s = Math.Round((decimal)d, 8).ToString(CultureInfo.InvariantCulture);
                    int pt = s.IndexOf('.');
                    if (pt >= 0) escala = Math.Max(escala, s.TrimEnd('0').Length - pt - 1);
                    break;
                case string s2: temTexto = true; tam = Math.Max(tam, s2.Length); if (!ReData.IsMatch(s2)) todasDatas = false; break;
                case byte[]: temBlob = true; break;
            }
        }
        if (temBlob) return new Coluna { Nome = nome, Tipo = "varbinary", Tamanho = -1 };
        if (temTexto)
        {
            if (todasDatas && !temLong && !temDouble) return new Coluna { Nome = nome, Tipo = "datetime" };
            return new Coluna { Nome = nome, Tipo = "nvarchar", Tamanho = tam <= 4000 ? 4000 : -1 };
        }
        // SQL Server gives an untyped expression the type of the expression itself. Here it is
        // inferred from the returned values. For example, the doubles 1.5 and 2.25 give
        // decimal(38,2). Text gives nvarchar(4000), or nvarchar(max) past 4000 characters.
        if (temDouble) return new Coluna { Nome = nome, Tipo = "decimal", Precisao = 38, Escala = (byte)(escala0 ? escala : Math.Max(escala, 2)) };
        if (temLong && (min < int.MinValue || max > int.MaxValue)) return new Coluna { Nome = nome, Tipo = "bigint" };
        return new Coluna { Nome = nome, Tipo = "int" };
    }

    Dictionary<string, string> _tiposIdentidade;
    string TipoIdentidade(string coluna)
    {
        if (_tiposIdentidade == null)
        {
            _tiposIdentidade = new(StringComparer.OrdinalIgnoreCase);
            using var cmd = Con.CreateCommand();
            cmd.CommandText = "SELECT coluna, tipo FROM __tds_identidade";
            try
            {
                using var r = cmd.ExecuteReader();
                while (r.Read()) _tiposIdentidade[r.GetString(0)] = r.GetString(1);
            }
            catch (SqliteException) { }
        }
        // SQL Server identity columns can also be tinyint, smallint or decimal. Here an identity
        // column is reported as bigint only when recorded so, and as int otherwise.
        return _tiposIdentidade.TryGetValue(coluna, out var t) && t == "bigint" ? "bigint" : "int";
    }

    public static object Converter(Coluna c, object v)
    {
        if (v == null || v is DBNull) return null;
        try
        {
            switch (c.Tipo)
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                    return v switch { long l => l, double d => (long)d, string s => long.Parse(s.Trim(), CultureInfo.InvariantCulture), bool b => b ? 1L : 0L, _ => Convert.ToInt64(v) };
                case "bit":
                    return v switch { long l => l != 0, double d => d != 0, string s => s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase), _ => Convert.ToBoolean(v) };
                case "decimal": case "money": case "smallmoney":
                    return v switch { long l => (decimal)l, double d => (decimal)d, string s => decimal.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture), _ => Convert.ToDecimal(v) };
                case "float": case "real":
                    return v switch { string s => double.Parse(s, CultureInfo.InvariantCulture), _ => Convert.ToDouble(v) };
                case "datetime": case "smalldatetime": case "date":
                    var dt = Datas.Ler(v);
                    return c.Tipo == "date" ? dt.Date : dt;
                case "uniqueidentifier":
                    return v is byte[] g ? new Guid(g) : Guid.Parse(Convert.ToString(v));
                case "time":
                    {
                        string s = Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
                        if (TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out var ts) && ts.Days == 0) return ts;
                        return Datas.Ler(v).TimeOfDay;
                    }
                case "varbinary":
                    return v is byte[] ? v : TdsEscritor.Latin1.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                default:
                    return v switch
                    {
                        string s => s,
                        byte[] b => TdsEscritor.Latin1.GetString(b),
                        double d => d.ToString(CultureInfo.InvariantCulture),
                        _ => Convert.ToString(v, CultureInfo.InvariantCulture)
                    };
            }
        }
        catch (FormatException)
        {
            throw new SqlErro(245, $"Conversion failed when converting the value '{v}' to data type {c.Tipo}.");
        }
    }
}

static class ConExt
{
    public static object CreateCommandScalar(this SqliteConnection c, string sql)
    {
        using var cmd = c.CreateCommand();
        cmd.CommandText = sql;
        return Convert.ToDouble(cmd.ExecuteScalar());
    }
}
