// Stand-in for Microsoft SQL Server: CREATE/ALTER/DROP of databases, tables, indexes, views,
// functions, procedures and triggers (kept, bodies not run; ENABLE/DISABLE TRIGGER), foreign keys (checked; ON DELETE CASCADE or SET NULL, ON UPDATE CASCADE); EXEC; BACKUP/RESTORE DATABASE as copies of the database file.
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public partial class Motor
{
    public string MensagemErro => _erroCatch?.Message;

    public long? IdObjeto(string nome)
    {
        // A name starting with # is looked up among temp tables even without a tempdb prefix,
        // where SQL Server's OBJECT_ID('#t') gives NULL unless it is written tempdb..#t. The ids
        // are SQLite rowids, plus 100000 for rows of __tds_objetos, not SQL Server object ids.
        string n = nome.Split('.').Last().Trim('[', ']');
        var r = Escalar(n.StartsWith("#") ? "SELECT rowid FROM sqlite_temp_master WHERE name = @n" :
            "SELECT rowid FROM sqlite_master WHERE name = @n COLLATE NOCASE AND type IN ('table','view') UNION ALL SELECT 100000 + rowid FROM __tds_objetos WHERE nome = @n", ("@n", n));
        return r == null ? null : Convert.ToInt64(r);
    }

    public string NomeObjetoId(long id) => (string)(id >= 100000
        ? Escalar("SELECT nome FROM __tds_objetos WHERE rowid = @i", ("@i", id - 100000))
        : Escalar("SELECT name FROM sqlite_master WHERE rowid = @i", ("@i", id)));
    public long? NumeroErro => _erroCatch?.Numero;

    public bool GatilhoDesativado(long id) => Escalar("SELECT 1 FROM __tds_objetos WHERE rowid = @i AND tipo = 'TRD'", ("@i", id - 100000)) != null;

    /// <summary>ENABLE|DISABLE TRIGGER name ON table: a trigger disabled is kept as type 'TRD' (its body is not run either way).</summary>
    void AtivarGatilho(List<Tok> c)
    {
        int k = 2; string nome = NomeObjeto(c, ref k);
        if (Escalar("UPDATE __tds_objetos SET tipo = @t WHERE nome = @n AND tipo IN ('TR', 'TRD') RETURNING nome", ("@n", nome), ("@t", c[0].Is("DISABLE") ? "TRD" : "TR")) == null)
            throw new SqlErro(1088, $"Cannot find the object \"{nome}\" because it does not exist or you do not have permissions.");
    }

    static string NomeObjeto(List<Tok> c, ref int i)
    {
        // [db].[dbo].[X] / dbo.X / X
        string nome = c[i].S;
        // Every qualifier is dropped: [db].[dbo].[X], dbo.X, sales.X and db..X all name X. Two
        // tables of one name in different schemas, which SQL Server keeps apart, are one table
        // here.
        while (i + 2 < c.Count && c[i + 1].T == TT.Dot && (c[i + 2].Nome || c[i + 2].T == TT.Dot))
        {
            i++;
            while (c[i + 1].T == TT.Dot) i++;
            i++; nome = c[i].S;
        }
        i++;
        return nome;
    }

    bool Ddl(List<Tok> c)
    {
        string acao = c[0].U;
        int i = 1;
        // TRUNCATE runs as DELETE, so foreign-key triggers fire. Referencing rows give the DELETE
        // conflict error, or are deleted or set to NULL under ON DELETE CASCADE or SET NULL, where
        // SQL Server refuses TRUNCATE of any table that a foreign key references (error 4712).
        // Removing the sqlite_sequence row restarts the identity, as TRUNCATE does.
        if (acao == "TRUNCATE")
        {
            i = 2; string t = NomeObjeto(c, ref i);
            Exec2($"DELETE FROM \"{t}\""); try { Exec2($"DELETE FROM sqlite_sequence WHERE name = '{t.Replace("'", "''")}'"); } catch (SqliteException) { }
            Resultados.Add(new Resultado());
            return true;
        }
        if (c.Count > 2 && c[1].Is("OR") && c[2].Is("ALTER")) { acao = "ALTER"; i = 3; }
        bool unico = false;
        while (i < c.Count && c[i].IsAny("UNIQUE", "CLUSTERED", "NONCLUSTERED")) { if (c[i].Is("UNIQUE")) unico = true; i++; }
        string oque = i < c.Count ? c[i].U : "";
        if (oque == "PROC") oque = "PROCEDURE";
        switch (acao, oque)
        {
            case ("CREATE", "DATABASE"):
                Bases.Criar(c[i + 1].S); return true;
            case ("DROP", "DATABASE"):
                {
                    string n = Bases.NomeReal(c[i + 1].S) ?? throw new SqlErro(3701, $"Cannot drop the database '{c[i + 1].S}', because it does not exist or you do not have permission.");
                    if (n == Base) throw new SqlErro(3702, $"Cannot drop database \"{n}\" because it is currently in use.");
                    SqliteConnection.ClearAllPools();
                    foreach (var f in new[] { "", "-wal", "-shm" }) File.Delete(Bases.Arquivo(n) + f);
                    return true;
                }
            case ("ALTER", "DATABASE"): return true;
            case ("CREATE", "TABLE"):
                CriarTabela(c, c[i + 1].S.StartsWith("#"));
                _esquema = null;
                return true;
            case ("CREATE", "INDEX"):
                {
                    string nome = c[i + 1].S;
                    int k = i + 3; string tab = NomeObjeto(c, ref k);
                    int f = Fecha(c, k);
                    var cols = DividirVirgulas(c.GetRange(k + 1, f - k - 1)).Select(x => Lexer.Texto(x.Where(t => !t.IsAny("ASC", "DESC") || x.Count == 1)) + (x.Any(t => t.Is("DESC")) ? " DESC" : "")).ToList();
                    // Only the first column list is kept; INCLUDE and a WHERE filter are dropped,
                    // so a filtered UNIQUE index is unique over all rows here. IF NOT EXISTS lets
                    // a second index with a used name pass silently, where SQL Server raises error
                    // 1913. For example, CREATE INDEX IX ON dbo.Cli (Nome DESC) makes "Cli_IX" on
                    // "Cli" (Nome DESC).
                    Exec2($"CREATE {(unico ? "UNIQUE " : "")}INDEX IF NOT EXISTS \"{tab}_{nome}\" ON \"{tab}\" ({string.Join(", ", cols)})");
                    return true;
                }
            case ("DROP", "INDEX"):
                {
                    int k = i + 1; string nome = NomeObjeto(c, ref k);
                    string tab = k + 1 < c.Count && c[k].Is("ON") ? c[k + 1].S : null;
                    if (c.Count > k && c[k - 2].T == TT.Dot) { tab = c[k - 3].S; }
                    Exec2(tab != null ? $"DROP INDEX IF EXISTS \"{tab}_{nome}\"" : $"DROP INDEX IF EXISTS \"{nome}\"");
                    return true;
                }
            case ("CREATE", "VIEW"): case ("ALTER", "VIEW"):
                {
                    int k = i + 1; string nome = NomeObjeto(c, ref k);
                    while (!c[k].Is("AS")) k++;
                    // Everything between the name and AS is skipped, so a column list such as (a,
                    // b) and WITH SCHEMABINDING are lost, and the view's columns take the SELECT's
                    // names. The old view is dropped first, so CREATE VIEW on a used name replaces
                    // it instead of raising error 2714.
                    Exec2($"DROP VIEW IF EXISTS \"{nome}\"");
                    var corpo = c.Skip(k + 1).ToList();
                    Exec2($"CREATE VIEW \"{nome}\" AS " + Traduzir(corpo));
                    _esquema = null;
                    return true;
                }
            case ("CREATE", "FUNCTION"): case ("ALTER", "FUNCTION"): case ("CREATE", "PROCEDURE"): case ("ALTER", "PROCEDURE"):
                {
                    int k = i + 1; string nome = NomeObjeto(c, ref k);
                    string tipo = oque == "PROCEDURE" ? "P" : "FN";
                    if (oque == "FUNCTION")
                    {
                        int r = c.FindIndex(k, t => t.Is("RETURNS"));
                        if (r > 0 && c[r + 1].Is("TABLE")) tipo = "IF";
                        else if (r > 0 && c[r + 1].T == TT.Var) tipo = "TF";
                    }
                    using var cmd = Con.CreateCommand();
                    // INSERT OR REPLACE lets CREATE overwrite an existing procedure or function,
                    // where SQL Server raises error 2714, and lets ALTER create a missing one.
                    // Only the text is stored, so errors in the body surface when it runs, not at
                    // CREATE.
                    cmd.CommandText = "INSERT OR REPLACE INTO __tds_objetos (nome, tipo, definicao) VALUES (@n, @t, @d)";
                    cmd.Parameters.AddWithValue("@n", nome); cmd.Parameters.AddWithValue("@t", tipo);
                    cmd.Parameters.AddWithValue("@d", Lexer.Texto(c));
                    cmd.ExecuteNonQuery();
                    _esquema = null;
                    if (tipo == "FN") Funcoes2.RegistrarEscalar(Con, this, nome);
                    return true;
                }
            case ("CREATE", "TRIGGER"): case ("ALTER", "TRIGGER"):
                {
                    // kept so that OBJECT_ID and sys.triggers see it; the trigger body is not run by this server
                    int k = i + 1; string nome = NomeObjeto(c, ref k);
                    using var cmd = Con.CreateCommand();
                    cmd.CommandText = "INSERT OR REPLACE INTO __tds_objetos (nome, tipo, definicao) VALUES (@n, 'TR', @d)";
                    cmd.Parameters.AddWithValue("@n", nome); cmd.Parameters.AddWithValue("@d", Lexer.Texto(c));
                    cmd.ExecuteNonQuery();
                    return true;
                }
            case ("CREATE", "TYPE"):
                {
                    int k = i + 1; string nome = NomeObjeto(c, ref k);
                    if (k + 1 < c.Count && c[k].Is("AS") && c[k + 1].Is("TABLE"))
                    {
                        using var cmd = Con.CreateCommand();
                        cmd.CommandText = "INSERT OR REPLACE INTO __tds_objetos (nome, tipo, definicao) VALUES (@n, 'TT', @d)";
                        cmd.Parameters.AddWithValue("@n", nome); cmd.Parameters.AddWithValue("@d", Lexer.Texto(c.Skip(k + 2)));
                        cmd.ExecuteNonQuery();
                    }
                    return true;
                }
            // These statements are accepted and do nothing. DROP TRIGGER and DROP TYPE leave the
            // row in __tds_objetos, so OBJECT_ID still finds a dropped trigger and a dropped table
            // type can still be declared, where SQL Server removes both.
            case ("CREATE", "FULLTEXT"): case ("CREATE", "STATISTICS"): case ("CREATE", "SCHEMA"):
            case ("CREATE", "LOGIN"): case ("CREATE", "USER"): case ("DROP", "TRIGGER"):
            case ("DROP", "TYPE"): case ("DROP", "FULLTEXT"): case ("DROP", "STATISTICS"): case ("ALTER", "FULLTEXT"):
            case ("ALTER", "AUTHORIZATION"): case ("DROP", "USER"): case ("DROP", "LOGIN"): case ("DROP", "SCHEMA"):
                return true;
            case ("ALTER", "INDEX"):
                AlterarIndice(c); return true;
            case ("DROP", "TABLE"): case ("DROP", "VIEW"): case ("DROP", "FUNCTION"): case ("DROP", "PROCEDURE"):
                {
                    int k = i + 1;
                    bool seExiste = false;
                    if (c[k].Is("IF") && c[k + 1].Is("EXISTS")) { seExiste = true; k += 2; }
                    foreach (var item in DividirVirgulas(c.Skip(k).ToList()))
                    {
                        int z = 0; string nome = NomeObjeto(item, ref z);
                        if (oque == "TABLE" || oque == "VIEW")
                        {
                            bool temp = nome.StartsWith("#");
                            if (!seExiste && Escalar($"SELECT 1 FROM {(temp ? "sqlite_temp_master" : "sqlite_master")} WHERE name = @n COLLATE NOCASE AND type = @t", ("@n", nome), ("@t", oque.ToLowerInvariant())) == null)
                                throw new SqlErro(3701, $"Cannot drop the {oque.ToLowerInvariant()} '{nome}', because it does not exist or you do not have permission.", 11);
                            Exec2($"DROP {oque} IF EXISTS {(temp ? "temp." : "")}\"{nome}\"");
                            if (oque == "TABLE" && !temp)
                            {
                                // SQL Server refuses to drop a table that a foreign key still
                                // references (error 3726). Here the drop goes ahead, and every
                                // __fk trigger naming the table goes with it, including those of
                                // other tables' keys that point at it, so those tables' rows are
                                // no longer checked.
                                Escalar("DELETE FROM __tds_identidade WHERE tabela = @n", ("@n", nome));
                                // its foreign keys' checks and cascades go with it
                                var cascatas = new List<string>();
                                using (var cmd = Con.CreateCommand())
                                {
                                    cmd.CommandText = "SELECT name FROM sqlite_master WHERE type = 'trigger' AND substr(name, 1, 4) = '__fk' AND instr(lower(sql), lower(@d)) > 0";
                                    cmd.Parameters.AddWithValue("@d", $"\"{nome}\"");
                                    using var r = cmd.ExecuteReader();
                                    while (r.Read()) cascatas.Add(r.GetString(0));
                                }
                                foreach (var g in cascatas) Exec2($"DROP TRIGGER \"{g}\"");
                            }
                        }
                        else
                        {
                            // The row is deleted by name, whatever its type: DROP FUNCTION X also
                            // removes a procedure or table type named X, where SQL Server checks
                            // the type. A scalar function stays registered on the SQLite
                            // connection.
                            var n = Escalar("DELETE FROM __tds_objetos WHERE nome = @n RETURNING nome", ("@n", nome));
                            if (n == null && !seExiste) throw new SqlErro(3701, $"Cannot drop the {oque.ToLowerInvariant()} '{nome}', because it does not exist or you do not have permission.", 11);
                        }
                    }
                    _esquema = null;
                    return true;
                }
            case ("ALTER", "TABLE"):
                {
                    AlterarTabela(c);
                    int k = 2; string tab = NomeObjeto(c, ref k);
                    GatilhosDeData(tab, tab.StartsWith("#"));
                    _esquema = null;
                    return true;
                }
        }
        return false;
    }

    /// <summary>A table variable (or table-valued parameter) of a user table type: a temp table named as the variable.</summary>
    internal bool CriarVariavelTabela(string nomeVar, string tipo, TdsBuffer.Tvp linhas = null)
    {
        string t = tipo.Split('.').Last().Trim('[', ']', '"');
        var def = (string)Escalar("SELECT definicao FROM __tds_objetos WHERE nome = @n AND tipo = 'TT'", ("@n", t));
        if (def == null) return false;
        Exec($"DROP TABLE IF EXISTS temp.\"{nomeVar}\"");
        var toks = new List<Tok> { new Tok(TT.Ident, "CREATE"), new Tok(TT.Ident, "TABLE"), new Tok(TT.Ident, "#" + nomeVar) };
        toks.AddRange(Lexer.Ler(def));
        CriarTabela(toks, true, nomeVar);
        _vars[nomeVar] = new Variavel { Tipo = "table", Tabela = true };
        if (linhas != null)
            foreach (var l in linhas.Linhas)
            {
                using var cmd = Con.CreateCommand();
                cmd.CommandText = $"INSERT INTO temp.\"{nomeVar}\" VALUES ({string.Join(", ", l.Select((_, k) => "@p" + k))})";
                for (int k = 0; k < l.Length; k++) cmd.Parameters.AddWithValue("@p" + k, l[k] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        return true;
    }

    // ---------------- CREATE TABLE ----------------
    static string TipoSqlite(string tipoTsql)
    {
        // decimal, numeric and money become REAL, a double, which keeps about 15 to 17 significant
        // digits instead of SQL Server's exact decimal of up to 38. The declared type stays after
        // REAL so that GatilhosDeData can find the scale: decimal(18, 2) gives REAL decimal(18,2).
        string t = tipoTsql.ToLowerInvariant().Replace(" ", "").Replace("(max)", "(-1)");
        string b = t.Contains('(') ? t.Substring(0, t.IndexOf('(')) : t;
        return b switch
        {
            "decimal" or "numeric" or "money" or "smallmoney" or "float" => "REAL " + t,
            "real" => "real",
            "date" or "datetime" or "datetime2" or "smalldatetime" or "time" or "datetimeoffset" or "uniqueidentifier" or "xml" or "sysname" => "TEXT " + t,
            "varbinary" or "binary" or "image" or "timestamp" or "rowversion" => "BLOB " + t,
            _ => t
        };
    }

    internal void CriarTabela(List<Tok> c, bool temporaria, string nomeForcado = null)
    {
        int i = 2; string nome = NomeObjeto(c, ref i);
        if (nomeForcado != null) nome = nomeForcado;
        int f = Fecha(c, i);
        var itens = DividirVirgulas(c.GetRange(i + 1, f - i - 1));
        var defs = new List<string>();
        var restricoes = new List<string>();
        var identidade = new List<(string col, string tipo)>();
        var pk = new List<string>();
        var chaves = new List<(string nome, List<Tok> def)>();
        string nomePk = null;
        // identity column and the primary key of the table
        foreach (var it in itens)
        {
            int k = 0;
            if (it[0].Is("CONSTRAINT")) k = 2;
            if (it[k].Is("PRIMARY"))
            {
                int a = it.FindIndex(t => t.T == TT.LPar);
                pk = DividirVirgulas(it.GetRange(a + 1, Fecha(it, a) - a - 1)).Select(x => x[0].S).ToList();
                if (k == 2) nomePk = it[1].S;
            }
        }
        // constraint names are kept in the SQLite definition: errors name the constraint as SQL Server does
        string Nomeada(string n) => n == null ? "" : $"CONSTRAINT \"{n}\" ";
        foreach (var it in itens)
        {
            int k = 0;
            if (it.Count == 0) continue;
            if (it[0].Is("CONSTRAINT")) k = 2;
            if (it[k].IsAny("PRIMARY", "UNIQUE"))
            {
                int a = it.FindIndex(t => t.T == TT.LPar);
                var cols = DividirVirgulas(it.GetRange(a + 1, Fecha(it, a) - a - 1)).Select(x => "\"" + x[0].S + "\"").ToList();
                bool ehPk = it[k].Is("PRIMARY");
                if (ehPk && identidade.Count > 0 && cols.Count == 1 && cols[0] == "\"" + identidade[0].col + "\"") continue;
                // When an identity column exists, a PRIMARY KEY on other columns becomes UNIQUE.
                // SQLite's UNIQUE, and its PRIMARY KEY on a non-INTEGER column, accept NULL in any
                // number of rows unless NOT NULL is declared. SQL Server's primary key refuses
                // NULL, and its UNIQUE allows only one.
                restricoes.Add(Nomeada(k == 2 ? it[1].S : null) + (ehPk && identidade.Count == 0 ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", cols) + ")");
                continue;
            }
            if (it[k].Is("FOREIGN")) { chaves.Add((k == 2 ? it[1].S : null, it.Skip(k).ToList())); continue; }
            // CHECK constraints are not kept, so no row is rejected by one here as it would be in
            // SQL Server.
            if (it[k].IsAny("CHECK", "INDEX", "PERIOD")) continue;
            // column
            string col = it[0].S;
            int p = 1;
            if (p < it.Count && it[p].Is("AS"))
            {
                // computed column
                int fim = it.Count; if (it[^1].Is("PERSISTED")) fim--;
                defs.Add($"\"{col}\" GENERATED ALWAYS AS ({Traduzir(it.GetRange(p + 1, fim - p - 1))}) VIRTUAL");
                continue;
            }
            var tipoToks = new List<Tok>();
            if (p < it.Count && it[p].Nome) { tipoToks.Add(it[p]); p++; if (p < it.Count && it[p].T == TT.LPar) { int fp = Fecha(it, p); tipoToks.AddRange(it.GetRange(p, fp - p + 1)); p = fp + 1; } }
            string tipo = string.Concat(tipoToks.Select(t => t.T == TT.Quoted ? t.S : Tok.Render(t)));
            if (tipo.Contains('.')) tipo = tipo.Split('.').Last();
            bool notNull = false, ident = false, unique = false, colPk = false; string padrao = null, nomeRestricao = null;
            for (; p < it.Count; p++)
            {
                var t = it[p];
                // IDENTITY(seed, increment) loses its arguments, and AUTOINCREMENT counts from 1
                // by 1: IDENTITY(1000, 10) gives 1, 2, 3 here, where SQL Server gives 1000, 1010,
                // 1020. The identity column always becomes the rowid primary key, even when SQL
                // Server's table keys other columns.
                if (t.Is("IDENTITY")) { ident = true; if (p + 1 < it.Count && it[p + 1].T == TT.LPar) p = Fecha(it, p + 1); }
                else if (t.Is("NOT") && p + 1 < it.Count && it[p + 1].Is("NULL")) { notNull = true; p++; }
                else if (t.Is("CONSTRAINT")) p++;
                else if (t.Is("DEFAULT"))
                {
                    int ini = p + 1, fim = ini;
                    if (it[ini].T == TT.LPar) fim = Fecha(it, ini) + 1; else { fim = ini + 1; if (fim < it.Count && it[fim].T == TT.LPar) fim = Fecha(it, fim) + 1; }
                    padrao = Traduzir(it.GetRange(ini, fim - ini));
                    p = fim - 1;
                }
                else if (t.Is("PRIMARY")) { colPk = true; if (p >= 2 && it[p - 2].Is("CONSTRAINT")) nomeRestricao = it[p - 1].S; p++; }
                else if (t.Is("UNIQUE")) { unique = true; if (p >= 2 && it[p - 2].Is("CONSTRAINT")) nomeRestricao = it[p - 1].S; }
                else if (t.Is("REFERENCES") || t.Is("CHECK"))
                {
                    int ini = p;
                    while (p + 1 < it.Count && !it[p + 1].IsAny("NOT", "NULL", "DEFAULT", "CONSTRAINT", "IDENTITY")) { p++; if (it[p].T == TT.LPar) p = Fecha(it, p); }
                    if (t.Is("REFERENCES")) chaves.Add((ini >= 2 && it[ini - 2].Is("CONSTRAINT") ? it[ini - 1].S : null, Lexer.Ler($"FOREIGN KEY (\"{col}\")").Concat(it.GetRange(ini, p - ini + 1)).ToList()));
                }
                else if (t.Is("COLLATE")) p++;
            }
            string tb = tipo.ToLowerInvariant();
            bool texto = tb.Contains("char") || tb.Contains("text") || tb == "sysname" || tb == "uniqueidentifier";
            if (ident)
            {
                identidade.Add((col, tb.StartsWith("bigint") ? "bigint" : "int"));
                bool ehPk = pk.Count == 1 && pk[0].Equals(col, StringComparison.OrdinalIgnoreCase);
                defs.Add($"\"{col}\" INTEGER {Nomeada(colPk ? nomeRestricao : ehPk ? nomePk : null)}PRIMARY KEY AUTOINCREMENT");
                if (pk.Count > 0 && !ehPk)
                    restricoes.Add(Nomeada(nomePk) + "UNIQUE (" + string.Join(", ", pk.Select(x => "\"" + x + "\"")) + ")");
                continue;
            }
            var sb = new System.Text.StringBuilder($"\"{col}\" {TipoSqlite(tipo)}");
            if (colPk) sb.Append(" " + Nomeada(nomeRestricao) + "PRIMARY KEY");
            if (notNull) sb.Append(" NOT NULL");
            if (padrao != null) sb.Append(" DEFAULT (" + padrao + ")");
            // Every text column gets NOCASE, whatever COLLATE clause was given, since that clause
            // is skipped above. NOCASE folds only ASCII letters: 'abc' equals 'ABC' as in SQL
            // Server's CI collations, but 'ÉLIO' and 'élio' differ here, while SQL Server's CI
            // collations treat them as equal.
            if (texto) sb.Append(" COLLATE NOCASE");
            if (unique) sb.Append(" " + Nomeada(nomeRestricao) + "UNIQUE");
            defs.Add(sb.ToString());
        }
        // an identity column that is not the first primary key: drop the duplicate PRIMARY KEY clause
        if (identidade.Count > 0) restricoes.RemoveAll(r => r.Contains("PRIMARY KEY ("));
        string sql = $"CREATE {(temporaria ? "TEMP " : "")}TABLE \"{nome}\" ({string.Join(", ", defs.Concat(restricoes))})";
        Exec2(sql);
        GatilhosDeData(nome, temporaria);
        if (!temporaria) foreach (var (n, def) in chaves) ChaveEstrangeira(nome, n, def);
        if (!temporaria)
            foreach (var (col, tipo) in identidade)
            {
                Escalar("INSERT INTO __tds_identidade (tabela, coluna, tipo) VALUES (@t, @c, @y)", ("@t", nome), ("@c", col), ("@y", tipo));
                _tiposIdentidade = null;
            }
    }

    /// <summary>date/datetime and decimal columns keep SQL Server's values: a written value is converted to the column type
    /// (a date loses its time, text in another date format becomes 'yyyy-MM-dd HH:mm:ss.fff', a decimal is rounded to its scale).</summary>
    void GatilhosDeData(string tabela, bool temporaria)
    {
        string esquema = temporaria ? "temp." : "";
        var cols = new List<(string nome, string tipo)>();
        using (var cmd = Con.CreateCommand())
        {
            cmd.CommandText = $"SELECT name, type FROM {(temporaria ? "temp." : "main.")}pragma_table_info(@t)";
            cmd.Parameters.AddWithValue("@t", tabela);
            using var r = cmd.ExecuteReader();
            while (r.Read())
            {
                string t = r.IsDBNull(1) ? "" : r.GetString(1).ToLowerInvariant();
                if (t.StartsWith("text ")) t = t.Substring(5);
                if (t is "date" or "datetime" or "smalldatetime" or "datetime2" || t.StartsWith("datetime2(")) cols.Add((r.GetString(0), t == "date" ? "date" : "datetime"));
                else if (t.StartsWith("real decimal") || t.StartsWith("real numeric")) cols.Add((r.GetString(0), t.Substring(5)));
            }
        }
        string q = tabela.Replace("\"", "\"\"");
        Exec($"DROP TRIGGER IF EXISTS {esquema}\"__data_ins_{q}\"; DROP TRIGGER IF EXISTS {esquema}\"__data_upd_{q}\";");
        if (cols.Count == 0) return;
        string sets = string.Join(", ", cols.Select(c => $"\"{c.nome}\" = tsql_convert('{c.tipo}', \"{c.nome}\")"));
        string lista = string.Join(", ", cols.Select(c => $"\"{c.nome}\""));
        Exec($"CREATE {(temporaria ? "TEMP " : "")}TRIGGER \"__data_ins_{q}\" AFTER INSERT ON \"{q}\" BEGIN UPDATE \"{q}\" SET {sets} WHERE rowid = NEW.rowid; END;" +
             $"CREATE {(temporaria ? "TEMP " : "")}TRIGGER \"__data_upd_{q}\" AFTER UPDATE OF {lista} ON \"{q}\" BEGIN UPDATE \"{q}\" SET {sets} WHERE rowid = NEW.rowid; END;");
    }

    /// <summary>FOREIGN KEY (cols) REFERENCES T (cols): triggers check the key as SQL Server does (a row whose key, all of it
    /// given, has no parent row; a parent row deleted or its key changed while rows refer to it) and abort the statement with
    /// error 547's text (the database is named by TraduzirErro); with ON DELETE CASCADE a trigger on T deletes the referencing
    /// rows with their parent row instead, with ON DELETE SET NULL it sets their key columns to NULL; with ON UPDATE CASCADE
    /// a changed parent key is written into the referencing rows.</summary>
    void ChaveEstrangeira(string tabela, string nome, List<Tok> fk)
    {
        int k = fk.FindIndex(t => t.Is("REFERENCES")) + 1;
        string pai = NomeObjeto(fk, ref k);
        nome ??= "FK_" + tabela + "_" + pai;
        // Only these three actions are read. ON DELETE SET DEFAULT and ON UPDATE SET NULL or SET
        // DEFAULT act as NO ACTION and raise the conflict error, where SQL Server sets the
        // columns.
        bool cascata = Enumerable.Range(k, Math.Max(0, fk.Count - k - 2)).Any(x => fk[x].Is("ON") && fk[x + 1].Is("DELETE") && fk[x + 2].Is("CASCADE"));
        bool anular = Enumerable.Range(k, Math.Max(0, fk.Count - k - 3)).Any(x => fk[x].Is("ON") && fk[x + 1].Is("DELETE") && fk[x + 2].Is("SET") && fk[x + 3].Is("NULL"));
        bool seguir = Enumerable.Range(k, Math.Max(0, fk.Count - k - 2)).Any(x => fk[x].Is("ON") && fk[x + 1].Is("UPDATE") && fk[x + 2].Is("CASCADE"));
        List<string> Colunas(int a) => DividirVirgulas(fk.GetRange(a + 1, Fecha(fk, a) - a - 1)).Select(x => x[0].S).ToList();
        var filhas = Colunas(fk.FindIndex(t => t.T == TT.LPar));
        var pais = new List<string>();
        if (k < fk.Count && fk[k].T == TT.LPar) pais = Colunas(k);
        else
        {
            // no columns named: the parent's primary key
            using var cmd = Con.CreateCommand();
            cmd.CommandText = "SELECT name FROM pragma_table_info(@t) WHERE pk > 0 ORDER BY pk";
            cmd.Parameters.AddWithValue("@t", pai);
            using var r = cmd.ExecuteReader();
            while (r.Read()) pais.Add(r.GetString(0));
        }
        string Iguais(List<string> estas, string lado, List<string> aquelas) => string.Join(" AND ", estas.Select((c, x) => $"\"{c}\" = {lado}.\"{aquelas[x]}\""));
        string Erro(string comando, string tipo, string t, List<string> cols) =>
            $"SELECT RAISE(ABORT, 'The {comando} statement conflicted with the {tipo} constraint \"{nome}\". The conflict occurred in database \"\", table \"dbo.{t}\"{(cols.Count == 1 ? $", column ''{cols[0]}''" : "")}.')";
        string semPai = $"NOT EXISTS (SELECT 1 FROM \"{pai}\" WHERE {Iguais(pais, "NEW", filhas)})";
        string dados = string.Join(" AND ", filhas.Select(f => $"NEW.\"{f}\" IS NOT NULL"));
        string filhos = $"EXISTS (SELECT 1 FROM \"{tabela}\" WHERE {Iguais(filhas, "OLD", pais)}) AND NOT EXISTS (SELECT 1 FROM \"{pai}\" WHERE {Iguais(pais, "OLD", pais)})";
        string Lista(List<string> cols) => string.Join(", ", cols.Select(c => $"\"{c}\""));
        // These triggers fire after each row, while SQL Server checks a key at the end of the
        // statement. So one INSERT into a self-referencing table that adds a child row before its
        // parent row fails here.
        Exec2($"CREATE TRIGGER \"__fki_{nome}\" AFTER INSERT ON \"{tabela}\" WHEN {dados} AND {semPai} BEGIN {Erro("INSERT", "FOREIGN KEY", pai, pais)}; END");
        Exec2($"CREATE TRIGGER \"__fku_{nome}\" AFTER UPDATE OF {Lista(filhas)} ON \"{tabela}\" WHEN {dados} AND {semPai} BEGIN {Erro("UPDATE", "FOREIGN KEY", pai, pais)}; END");
        if (seguir)
            Exec2($"CREATE TRIGGER \"__fkp_{nome}\" AFTER UPDATE OF {Lista(pais)} ON \"{pai}\" BEGIN UPDATE \"{tabela}\" SET {string.Join(", ", filhas.Select((f, x) => $"\"{f}\" = NEW.\"{pais[x]}\""))} WHERE {Iguais(filhas, "OLD", pais)}; END");
        else
            Exec2($"CREATE TRIGGER \"__fkp_{nome}\" AFTER UPDATE OF {Lista(pais)} ON \"{pai}\" WHEN {filhos} BEGIN {Erro("UPDATE", "REFERENCE", tabela, filhas)}; END");
        if (anular)
            Exec2($"CREATE TRIGGER \"__fk_{nome}\" AFTER DELETE ON \"{pai}\" BEGIN UPDATE \"{tabela}\" SET {string.Join(", ", filhas.Select(f => $"\"{f}\" = NULL"))} WHERE {Iguais(filhas, "OLD", pais)}; END");
        else if (!cascata)
            Exec2($"CREATE TRIGGER \"__fkd_{nome}\" AFTER DELETE ON \"{pai}\" WHEN {filhos} BEGIN {Erro("DELETE", "REFERENCE", tabela, filhas)}; END");
        else
            Exec2($"CREATE TRIGGER \"__fk_{nome}\" AFTER DELETE ON \"{pai}\" BEGIN DELETE FROM \"{tabela}\" WHERE {Iguais(filhas, "OLD", pais)}; END");
    }

    void AlterarTabela(List<Tok> c)
    {
        int i = 2; string tab = NomeObjeto(c, ref i);
        // WITH CHECK or NOCHECK is stepped over, and existing rows are never validated when a key
        // is added, while SQL Server's default WITH CHECK validates them.
        if (i < c.Count && c[i].IsAny("WITH")) i += 2;
        if (i >= c.Count) return;
        // These do nothing. After NOCHECK CONSTRAINT the foreign-key triggers still check every
        // write, where SQL Server stops checking until CHECK CONSTRAINT.
        if (c[i].IsAny("CHECK", "NOCHECK", "ENABLE", "DISABLE", "SET", "REBUILD", "SWITCH")) return;
        if (c[i].Is("ADD"))
        {
            foreach (var it in DividirVirgulas(c.Skip(i + 1).ToList()))
            {
                int k = 0;
                if (it[0].Is("CONSTRAINT")) k = 2;
                if (it[k].Is("FOREIGN")) { if (!tab.StartsWith("#")) ChaveEstrangeira(tab, k == 2 ? it[1].S : null, it.Skip(k).ToList()); continue; }
                if (it[k].Is("CHECK")) continue;
                if (it[k].IsAny("PRIMARY", "UNIQUE"))
                {
                    int a = it.FindIndex(t => t.T == TT.LPar);
                    var cols = DividirVirgulas(it.GetRange(a + 1, Fecha(it, a) - a - 1)).Select(x => "\"" + x[0].S + "\"").ToList();
                    string nomeIx = k == 2 ? it[1].S : "UQ_" + tab + "_" + string.Join("_", cols).Replace("\"", "");
                    Exec2($"CREATE UNIQUE INDEX IF NOT EXISTS \"{tab}_{nomeIx}\" ON \"{tab}\" ({string.Join(", ", cols)})");
                    continue;
                }
                if (it[k].Is("DEFAULT"))
                {
                    int ini = k + 1, fim = it.FindIndex(ini, t => t.Is("FOR"));
                    string padrao = Traduzir(it.GetRange(ini, fim - ini));
                    MudarPadrao(tab, it[fim + 1].S, padrao);
                    continue;
                }
                // new column
                var def = new List<Tok> { new Tok(TT.Ident, "CREATE"), new Tok(TT.Ident, "TABLE"), new Tok(TT.Quoted, "__x"), new Tok(TT.LPar, "(") };
                def.AddRange(it); def.Add(new Tok(TT.RPar, ")"));
                string colDef = ColunaSqlite(def);
                bool notNull = it.Any(t => t.Is("NOT")) && !it.Any(t => t.Is("DEFAULT"));
                // SQLite adds no NOT NULL column without a default, so existing rows get '' even
                // in a numeric column, where SQL Server refuses the ALTER on a table with rows
                // (error 4901). An IDENTITY or UNIQUE column cannot be added by SQLite's ADD
                // COLUMN, though SQL Server adds one.
                if (notNull) colDef = colDef.Replace(" NOT NULL", " NOT NULL DEFAULT ('')");
                Exec2($"ALTER TABLE \"{tab}\" ADD COLUMN {colDef}");
            }
            return;
        }
        if (c[i].Is("DROP"))
        {
            int k = i + 1;
            if (c[k].Is("CONSTRAINT"))
            {
                foreach (var it in DividirVirgulas(c.Skip(k + 1).ToList()))
                {
                    // Nothing matching gives no error, where SQL Server raises error 3728. PRIMARY
                    // KEY and UNIQUE constraints from CREATE TABLE, and defaults from ADD DEFAULT,
                    // live in the table's definition, so dropping them changes nothing here.
                    Exec2($"DROP INDEX IF EXISTS \"{tab}_{it[^1].S}\"");
                    foreach (var g in new[] { "_", "i_", "u_", "p_", "d_" }) Exec2($"DROP TRIGGER IF EXISTS \"__fk{g}{it[^1].S}\"");
                }
                return;
            }
            if (c[k].Is("COLUMN")) k++;
            foreach (var it in DividirVirgulas(c.Skip(k).ToList())) Exec2($"ALTER TABLE \"{tab}\" DROP COLUMN \"{it[^1].S}\"");
            return;
        }
        if (c[i].Is("ALTER") && c[i + 1].Is("COLUMN"))
        {
            // change of type/nullability: the table is rebuilt with the new column definition
            var def = new List<Tok> { new Tok(TT.Ident, "CREATE"), new Tok(TT.Ident, "TABLE"), new Tok(TT.Quoted, "__x"), new Tok(TT.LPar, "(") };
            def.AddRange(c.Skip(i + 2)); def.Add(new Tok(TT.RPar, ")"));
            string colDef = ColunaSqlite(def);
            Reconstruir(tab, c[i + 2].S, _ => colDef);
            return;
        }
    }

    string ColunaSqlite(List<Tok> def)
    {
        // builds the SQLite column definition through CREATE TABLE on a scratch temp table
        Exec("DROP TABLE IF EXISTS temp.\"__x\"");
        CriarTabela(def, temporaria: true, nomeForcado: "__x");
        var sql = (string)Escalar("SELECT sql FROM sqlite_temp_master WHERE name = '__x'");
        Exec("DROP TABLE IF EXISTS temp.\"__x\"");
        int a = sql.IndexOf('(');
        return sql.Substring(a + 1, sql.Length - a - 2);
    }

    void MudarPadrao(string tab, string col, string padrao)
    {
        Reconstruir(tab, col, velho =>
        {
            var ts = Lexer.Ler(velho);
            int d = ts.FindIndex(t => t.Is("DEFAULT"));
            if (d >= 0) { int f = ts[d + 1].T == TT.LPar ? Fecha(ts, d + 1) : d + 1; ts.RemoveRange(d, f - d + 1); }
            int col2 = ts.FindIndex(t => t.Is("COLLATE"));
            var extra = Lexer.Ler("DEFAULT (" + padrao + ")");
            if (col2 >= 0) ts.InsertRange(col2, extra); else ts.AddRange(extra);
            return Lexer.Texto(ts);
        });
    }

    /// <summary>Rebuilds a table with one column definition changed (SQLite cannot alter a column).</summary>
    void Reconstruir(string tab, string col, Func<string, string> novaDef)
    {
        var sql = (string)Escalar("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @n COLLATE NOCASE", ("@n", tab))
            ?? throw new SqlErro(4902, $"Cannot find the object \"{tab}\" because it does not exist or you do not have permissions.");
        var ts = Lexer.Ler(sql);
        int a = ts.FindIndex(t => t.T == TT.LPar);
        int f = Fecha(ts, a);
        var itens = DividirVirgulas(ts.GetRange(a + 1, f - a - 1));
        bool achou = false;
        var novos = itens.Select(it =>
        {
            if (it[0].Nome && it[0].S.Equals(col, StringComparison.OrdinalIgnoreCase)) { achou = true; return novaDef(Lexer.Texto(it)); }
            return Lexer.Texto(it);
        }).ToList();
        if (!achou) throw new SqlErro(4924, $"ALTER TABLE ALTER COLUMN failed because column '{col}' does not exist in table '{tab}'.");
        var indices = new List<string>();
        using (var cmd = Con.CreateCommand())
        {
            cmd.CommandText = "SELECT sql FROM sqlite_master WHERE type IN ('index', 'trigger') AND tbl_name = @n COLLATE NOCASE AND sql IS NOT NULL";
            cmd.Parameters.AddWithValue("@n", tab);
            using var r = cmd.ExecuteReader();
            while (r.Read()) indices.Add(r.GetString(0));
        }
        string real = (string)Escalar("SELECT name FROM sqlite_master WHERE type = 'table' AND name = @n COLLATE NOCASE", ("@n", tab));
        var colunas = new List<string>();
        using (var cmd = Con.CreateCommand())
        {
            cmd.CommandText = $"SELECT name FROM pragma_table_info('{real.Replace("'", "''")}')";
            using var r = cmd.ExecuteReader();
            while (r.Read()) colunas.Add("\"" + r.GetString(0) + "\"");
        }
        string lista = string.Join(", ", colunas);
        Exec2($"CREATE TABLE \"__novo_{real}\" ({string.Join(", ", novos)})");
        Exec2($"INSERT INTO \"__novo_{real}\" ({lista}) SELECT {lista} FROM \"{real}\"");
        Exec2($"DROP TABLE \"{real}\"");
        Exec2($"ALTER TABLE \"__novo_{real}\" RENAME TO \"{real}\"");
        foreach (var ix in indices) Exec2(ix);
        GatilhosDeData(real, false);
    }

    // ---------------- EXEC ----------------
    void ComandoExec(List<Tok> c)
    {
        int i = 1;
        if (c.Count > 1 && c[1].T == TT.LPar)
        {
            // EXEC (@sql) / EXEC ('...')
            int f = Fecha(c, 1);
            var sql = Convert.ToString(Avaliar(c.GetRange(2, f - 2)));
            ExecutarLote(sql, null);
            return;
        }
        Variavel retorno = null;
        if (c.Count > 2 && c[1].T == TT.Var && c[2].T == TT.Op && c[2].S == "=")
        {
            _vars.TryGetValue(c[1].S, out retorno); i = 3;
        }
        string proc = NomeObjeto(c, ref i);
        var args = new List<(string nome, object valor, string tipo, bool saida)>();
        var alvos = new List<(string param, string var)>();
        foreach (var it in DividirVirgulas(c.Skip(i).ToList()))
        {
            if (it.Count == 0) continue;
            bool saida = it[^1].IsAny("OUTPUT", "OUT");
            var e = saida ? it.Take(it.Count - 1).ToList() : it;
            string nome = null;
            if (e.Count > 2 && e[0].T == TT.Var && e[1].T == TT.Op && e[1].S == "=") { nome = e[0].S; e = e.Skip(2).ToList(); }
            // DEFAULT becomes NULL, and ExecutarProcedimento writes that NULL over the parameter's
            // declared default. So EXEC p @x = DEFAULT gives @x NULL here but the default in SQL
            // Server.
            object v = e.Count == 1 && e[0].Is("DEFAULT") ? null : Avaliar(e);
            string tipo = e.Count == 1 && e[0].T == TT.Var && _vars.TryGetValue(e[0].S, out var vv) ? vv.Tipo : null;
            if (saida && e.Count == 1 && e[0].T == TT.Var) alvos.Add((nome ?? "#" + args.Count, e[0].S));
            args.Add((nome, v, tipo, saida));
        }
        string pu = proc.ToLowerInvariant();
        if (pu == "sp_executesql")
        {
            var pars = args.Select((a, k) => (a.nome ?? "", a.valor, a.tipo ?? "nvarchar", a.saida)).ToList();
            var decl = pars.Count > 1 ? Declaracoes(Convert.ToString(pars[1].valor)) : new();
            var nomes = decl.Keys.ToList();
            for (int k = 2; k < pars.Count; k++) if (pars[k].Item1 == "" && k - 2 < nomes.Count) pars[k] = (nomes[k - 2], pars[k].valor, pars[k].Item3, pars[k].saida);
            var salvo = Saidas.Count;
            ExecutarRpc("sp_executesql", pars);
            foreach (var s in Saidas.Skip(salvo).ToList())
            {
                var alvo = alvos.FirstOrDefault(a => a.param.Equals(s.nome, StringComparison.OrdinalIgnoreCase));
                if (alvo.var != null && _vars.TryGetValue(alvo.var, out var vx)) vx.Valor = s.valor;
            }
            Saidas.RemoveRange(salvo, Saidas.Count - salvo);
            return;
        }
        if (pu.StartsWith("sp_") || pu.StartsWith("xp_"))
        {
            switch (pu)
            {
                case "sp_fulltext_database": case "sp_db_vardecimal_storage_format": case "sp_addextendedproperty": case "sp_updateextendedproperty":
                case "sp_configure": case "sp_dboption": case "sp_updatestats": case "sp_msforeachtable": case "sp_addlogin": case "sp_adduser":
                case "sp_grantdbaccess": case "sp_addrolemember": case "sp_changedbowner": case "sp_recompile": case "sp_refreshview": case "sp_detach_db":
                    Resultados.Add(new Resultado()); return;
                case "sp_tablecollations_100": case "sp_tablecollations_90": case "sp_tablecollations":
                    {
                        string t = Convert.ToString(args[0].valor).Split('.').Last().Trim('[', ']');
                        var cols = new List<Coluna> { new Coluna { Nome = "colid", Tipo = "int" }, new Coluna { Nome = "name", Tipo = "nvarchar", Tamanho = 128 },
                            new Coluna { Nome = "tds_collation", Tipo = "varbinary", Tamanho = 5 }, new Coluna { Nome = "collation_name", Tipo = "nvarchar", Tamanho = 128 } };
                        var linhas = new List<object[]>();
                        using (var cmd = Con.CreateCommand())
                        {
                            cmd.CommandText = "SELECT cid + 1, name, type FROM pragma_table_info(@t)";
                            cmd.Parameters.AddWithValue("@t", t);
                            using var r = cmd.ExecuteReader();
                            while (r.Read())
                            {
                                string tp = r.IsDBNull(2) ? "" : r.GetString(2).ToLowerInvariant();
                                bool texto = tp.Contains("char") || tp.Contains("text");
                                linhas.Add(new object[] { r.GetInt64(0), r.GetString(1), texto ? TdsEscritor.Collation : null, texto ? "SQL_Latin1_General_CP1_CI_AS" : null });
                            }
                        }
                        Resultados.Add(new Resultado { Colunas = cols, Linhas = linhas });
                        return;
                    }
                case "sp_rename":
                    {
                        string velho = Convert.ToString(args[0].valor).Split('.').Last().Trim('[', ']'), novo = Convert.ToString(args[1].valor);
                        string[] partes = Convert.ToString(args[0].valor).Split('.');
                        if (partes.Length >= 2 && args.Count > 2 && Convert.ToString(args[2].valor).Equals("COLUMN", StringComparison.OrdinalIgnoreCase))
                            Exec2($"ALTER TABLE \"{partes[^2].Trim('[', ']')}\" RENAME COLUMN \"{velho}\" TO \"{novo}\"");
                        else Exec2($"ALTER TABLE \"{velho}\" RENAME TO \"{novo}\"");
                        _esquema = null;
                        return;
                    }
            }
        }
        var saidasAntes = Saidas.Count;
        object ret = ExecutarProcedimento(proc, args, false);
        if (retorno != null) retorno.Valor = ret;
        foreach (var (param, var) in alvos)
        {
            var s = Saidas.Skip(saidasAntes).FirstOrDefault(x => x.nome.Equals(param, StringComparison.OrdinalIgnoreCase));
            if (s.nome != null && _vars.TryGetValue(var, out var vx)) vx.Valor = s.valor;
        }
        Saidas.RemoveRange(saidasAntes, Saidas.Count - saidasAntes);
    }

    /// <summary>Runs a stored procedure of the database with the given arguments (named or by position).</summary>
    public object ExecutarProcedimento(string proc, List<(string nome, object valor, string tipo, bool saida)> args, bool rpc)
    {
        if (++_nivel > 32) { _nivel--; throw new SqlErro(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32)."); }
        try
        {
            var def = (string)Escalar("SELECT definicao FROM __tds_objetos WHERE nome = @n AND tipo = 'P'", ("@n", proc))
                ?? throw new SqlErro(2812, $"Could not find stored procedure '{proc}'.");
            var ts = Lexer.Ler(def);
            int k = 2; NomeObjeto(ts, ref k);
            int asI = k; int p = 0;
            for (; asI < ts.Count; asI++) { if (ts[asI].T == TT.LPar) p++; else if (ts[asI].T == TT.RPar) p--; else if (p == 0 && ts[asI].Is("AS")) break; }
            var parToks = ts.GetRange(k, asI - k);
            if (parToks.Count > 0 && parToks[0].T == TT.LPar && parToks[^1].T == TT.RPar) parToks = parToks.GetRange(1, parToks.Count - 2);
            var vars = new Dictionary<string, Variavel>(StringComparer.OrdinalIgnoreCase);
            var parametros = new List<(string nome, string tipo, bool saida)>();
            foreach (var it in DividirVirgulas(parToks.Where(t => !t.Is("WITH") && !t.Is("RECOMPILE")).ToList()))
            {
                if (it.Count == 0 || it[0].T != TT.Var) continue;
                int eq = it.FindIndex(t => t.T == TT.Op && t.S == "=");
                bool saida = it.Any(t => t.IsAny("OUTPUT", "OUT"));
                var tipoT = it.Skip(1).TakeWhile(t => !(t.T == TT.Op && t.S == "=") && !t.IsAny("OUTPUT", "OUT", "READONLY")).Where(t => !t.Is("AS")).ToList();
                string tipo = Lexer.Texto(tipoT);
                object padrao = null;
                if (eq > 0) padrao = Avaliar(it.Skip(eq + 1).TakeWhile(t => !t.IsAny("OUTPUT", "OUT", "READONLY")).ToList());
                vars[it[0].S] = new Variavel { Tipo = tipo, Valor = Funcoes.ConverterPara(tipo, padrao) };
                parametros.Add((it[0].S, tipo, saida));
            }
            for (int a = 0; a < args.Count; a++)
            {
                string nome = string.IsNullOrEmpty(args[a].nome) ? (a < parametros.Count ? parametros[a].nome : null) : args[a].nome;
                // A named argument that matches no parameter also gets this error, where SQL
                // Server reports error 8145. A parameter without a default that the call leaves
                // out stays NULL instead of raising error 201.
                if (nome == null || !vars.ContainsKey(nome)) throw new SqlErro(8144, $"Procedure or function {proc} has too many arguments specified.");
                vars[nome].Valor = Funcoes.ConverterPara(vars[nome].Tipo, args[a].valor);
            }
            vars["@__retorno"] = new Variavel { Tipo = "int", Valor = 0L };
            var corpo = Lexer.Texto(ts.Skip(asI + 1));
            ExecutarLote(corpo, vars);
            foreach (var (nome, tipo, saida) in parametros.Where(x => x.saida)) Saidas.Add((nome, vars[nome].Valor, tipo));
            return vars["@__retorno"].Valor;
        }
        finally { _nivel--; }
    }

    // ---------------- table-valued functions ----------------
    int _tvf;
    List<Tok> FuncaoTabela(string nome, List<List<Tok>> args)
    {
        var def = (string)Escalar("SELECT definicao FROM __tds_objetos WHERE nome = @n", ("@n", nome));
        var ts = Lexer.Ler(def);
        int k = 2; NomeObjeto(ts, ref k);
        int f = Fecha(ts, k);
        var pars = DividirVirgulas(ts.GetRange(k + 1, f - k - 1)).Where(x => x.Count > 0).ToList();
        int r = ts.FindIndex(f, t => t.Is("RETURNS"));
        if (ts[r + 1].Is("TABLE"))
        {
            // inline: RETURN (SELECT ...) with the arguments in place of the parameters
            int ret = ts.FindIndex(r, t => t.Is("RETURN"));
            var corpo = ts.Skip(ret + 1).ToList();
            if (corpo.Count > 0 && corpo[0].T == TT.LPar && Fecha(corpo, 0) == corpo.Count - 1) corpo = corpo.GetRange(1, corpo.Count - 2);
            var mapa = new Dictionary<string, List<Tok>>(StringComparer.OrdinalIgnoreCase);
            for (int a = 0; a < pars.Count; a++)
            {
                // A missing argument becomes NULL, where SQL Server refuses a call with too few
                // arguments (error 313).
                var arg = a < args.Count ? args[a] : Lexer.Ler("NULL");
                if (arg.Count == 1 && arg[0].Is("DEFAULT")) { int eq = pars[a].FindIndex(t => t.T == TT.Op && t.S == "="); arg = eq > 0 ? pars[a].Skip(eq + 1).ToList() : Lexer.Ler("NULL"); }
                var tipo = Lexer.Texto(pars[a].Skip(1).TakeWhile(t => !(t.T == TT.Op && t.S == "=")).Where(t => !t.Is("AS")));
                mapa[pars[a][0].S] = new List<Tok> { new Tok(TT.Ident, "CAST"), new Tok(TT.LPar, "(") }.Concat(arg).Append(new Tok(TT.Ident, "AS")).Concat(Lexer.Ler(tipo)).Append(new Tok(TT.RPar, ")")).ToList();
            }
            var sub = new List<Tok> { new Tok(TT.LPar, "(") };
            foreach (var t in corpo) { if (t.T == TT.Var && mapa.TryGetValue(t.S, out var sub2)) sub.AddRange(sub2); else sub.Add(t); }
            sub.Add(new Tok(TT.RPar, ")"));
            return Reescrever(sub);
        }
        {
            // multi-statement: the body fills the returned table variable, copied to a temp table
            string varTab = ts[r + 1].S;
            int tbl = r + 2; // TABLE
            int fc = Fecha(ts, tbl + 1);
            int asI = fc + 1; while (!ts[asI].Is("AS") && !ts[asI].Is("BEGIN")) asI++;
            if (ts[asI].Is("AS")) asI++;
            var vars = new Dictionary<string, Variavel>(StringComparer.OrdinalIgnoreCase);
            for (int a = 0; a < pars.Count; a++)
            {
                var tipo = Lexer.Texto(pars[a].Skip(1).TakeWhile(t => !(t.T == TT.Op && t.S == "=")).Where(t => !t.Is("AS")));
                object v = a < args.Count ? Avaliar(args[a]) : null;
                vars[pars[a][0].S] = new Variavel { Tipo = tipo, Valor = Funcoes.ConverterPara(tipo, v) };
            }
            string temp = "tvf_" + (++_tvf);
            var defTab = new List<Tok> { new Tok(TT.Ident, "CREATE"), new Tok(TT.Ident, "TABLE"), new Tok(TT.Ident, "#" + temp) };
            defTab.AddRange(ts.GetRange(tbl + 1, fc - tbl));
            // Every call of a function drops and refills the same table, named as its returned
            // variable. A query text returned by an earlier call therefore reads the latest call's
            // rows once a later call has run.
            Exec($"DROP TABLE IF EXISTS temp.\"{varTab}\"");
            CriarTabela(defTab, true, varTab);
            vars[varTab] = new Variavel { Tipo = "table", Tabela = true };
            var antes = Resultados.Count;
            var corpo = ts.Skip(asI).ToList();
            ExecutarLote(Lexer.Texto(corpo).Replace("RETURN ;", ""), vars);
            Resultados.RemoveRange(antes, Resultados.Count - antes);
            return Lexer.Ler($"(SELECT * FROM temp.\"{varTab}\")");
        }
    }

    // ---------------- BULK LOAD ----------------
    string _bulkTabela;

    /// <summary>insert bulk T (cols) with (...): the table that the next BULK LOAD message fills.</summary>
    void InserirBulk(List<Tok> c)
    {
        int i = 2; _bulkTabela = NomeObjeto(c, ref i);
        Resultados.Add(new Resultado());
    }

    /// <summary>BULK LOAD message: COLMETADATA, ROW tokens, DONE; rows go into the table named by insert bulk.</summary>
    public void CarregarBulk(TdsBuffer b)
    {
        if (_bulkTabela == null) throw new SqlErro(4022, "Bulk load data was expected but not sent.");
        var tipos = new List<TdsBuffer.TipoTds>(); var nomes = new List<string>();
        long n = 0;
        string tabela = _bulkTabela; _bulkTabela = null;
        string alvo = tabela.StartsWith("#") ? $"temp.\"{tabela}\"" : $"\"{tabela}\"";
        SqliteCommand cmd = null;
        while (!b.Fim)
        {
            byte tok = b.Byte();
            if (tok == 0x81)
            {
                int cnt = b.UShort();
                for (int k = 0; k < cnt; k++)
                {
                    b.UInt(); b.UShort();
                    var ti = b.LerTipo();
                    if (ti.T == 0x22 || ti.T == 0x23 || ti.T == 0x63) { int partes = b.Byte(); for (int z = 0; z < partes; z++) b.Unicode(b.UShort()); }
                    tipos.Add(ti); nomes.Add(b.BVarchar());
                }
                cmd = Con.CreateCommand();
                // Each row is an ordinary INSERT, so foreign-key and date triggers run on bulk
                // rows. SQL Server's bulk load checks no foreign key and fires no trigger unless
                // CHECK_CONSTRAINTS or FIRE_TRIGGERS is given, and the insert bulk options are not
                // read here.
                cmd.CommandText = $"INSERT INTO {alvo} ({string.Join(", ", nomes.Select(x => "\"" + x + "\""))}) VALUES ({string.Join(", ", nomes.Select((_, k) => "@p" + k))})";
            }
            else if (tok == 0xD1)
            {
                cmd.Parameters.Clear();
                for (int k = 0; k < tipos.Count; k++)
                {
                    var ti = tipos[k];
                    object v;
                    if (ti.T == 0x22 || ti.T == 0x23 || ti.T == 0x63)
                    {
                        int tp = b.Byte();
                        if (tp == 0) v = null;
                        else { b.Bytes(tp + 8); v = b.LerDadoTexto(ti); }
                    }
                    else if (ti.T == 0x6A || ti.T == 0x6C)
                    {
                        // Mono's SqlBulkCopy writes the length of the column metadata, then the sign and all 16 bytes
                        int len = b.Byte();
                        if (len == 0) v = null;
                        else
                        {
                            byte sinal = b.Byte();
                            decimal d = (decimal)new System.Numerics.BigInteger(b.Bytes(16), isUnsigned: true, isBigEndian: false);
                            for (int z = 0; z < ti.Escala; z++) d /= 10;
                            // The value is stored as a double, so digits past about 15 are lost.
                            // An unscaled value above about 7.9 × 10^28 overflows the decimal
                            // cast, though SQL Server's decimal takes 38 digits.
                            v = (double)(sinal == 0 ? -d : d);
                        }
                    }
                    else v = b.LerDado(ti).valor;
                    cmd.Parameters.AddWithValue("@p" + k, v ?? DBNull.Value);
                }
                cmd.ExecuteNonQuery();
                n++;
            }
            else if (tok == 0xFD) break;
            else break;
        }
        cmd?.Dispose();
        Resultados.Add(new Resultado { Afetadas = n });
    }

    // ---------------- MERGE ----------------
    /// <summary>MERGE runs as UPDATE ... FROM (matched), DELETE (not matched by source) and INSERT ... SELECT (not matched).</summary>
    void Merge(List<Tok> c)
    {
        int i = 1;
        if (c[i].Is("INTO")) i++;
        var alvo = new List<Tok>();
        while (!c[i].IsAny("AS", "USING") && !(c[i].Nome && c[i + 1].Is("USING") && alvo.Count > 0 && alvo[^1].T != TT.Dot)) alvo.Add(c[i++]);
        if (c[i].Is("AS")) i++;
        string aliasAlvo = c[i].Is("USING") ? alvo[^1].S : c[i++].S;
        i++; // USING
        int ini = i;
        int on = IndiceProf0De(c, "ON", i);
        var fonte = c.GetRange(ini, on - ini);   // source and its alias
        string aliasFonte = fonte[^1].S;
        int p = 0, w = on + 1;
        for (; w < c.Count; w++) { if (c[w].T == TT.LPar) p++; else if (c[w].T == TT.RPar) p--; else if (p == 0 && c[w].Is("WHEN")) break; }
        var cond = c.GetRange(on + 1, w - on - 1);
        var clausulas = new List<(string tipo, List<Tok> extra, List<Tok> acao)>();
        while (w < c.Count && c[w].Is("WHEN"))
        {
            int k = w + 1; string tipo;
            if (c[k].Is("MATCHED")) { tipo = "M"; k++; }
            else { k += 2; tipo = "N"; if (k < c.Count && c[k].Is("BY")) { tipo = c[k + 1].Is("SOURCE") ? "S" : "N"; k += 2; } }
            var extra = new List<Tok>();
            if (c[k].Is("AND")) { k++; while (!c[k].Is("THEN")) extra.Add(c[k++]); }
            k++; // THEN
            int fim = k; p = 0;
            // The scan stops at OUTPUT and nothing after it runs, so MERGE ... OUTPUT returns no
            // rows here.
            for (; fim < c.Count; fim++) { if (c[fim].T == TT.LPar) p++; else if (c[fim].T == TT.RPar) p--; else if (p == 0 && c[fim].IsAny("WHEN", "OUTPUT")) break; }
            clausulas.Add((tipo, extra, c.GetRange(k, fim - k)));
            w = fim;
        }
        List<Tok> L(string s) => Lexer.Ler(s);
        List<Tok> E(List<Tok> extra) => extra.Count == 0 ? new List<Tok>() : L("AND (").Concat(extra).Concat(L(")")).ToList();
        long total = 0;
        void Rodar(List<Tok> cmd)
        {
            var antes = Resultados.Count;
            ExecutarSql(cmd);
            total += Math.Max(0, _linhasUltimo);
            Resultados.RemoveRange(antes, Resultados.Count - antes);
        }
        var juncao = new List<Tok>(alvo); juncao.Add(new Tok(TT.Quoted, aliasAlvo));
        juncao.AddRange(L("JOIN")); juncao.AddRange(fonte); juncao.AddRange(L("ON (")); juncao.AddRange(cond); juncao.AddRange(L(")"));
        // The clauses run as separate statements: matched and BY SOURCE ones first, then inserts.
        // SQL Server decides once, against the rows as they were, which clause each row takes.
        // Here an UPDATE that changes an ON column can leave a row unmatched for the INSERT to add
        // again, and two WHEN MATCHED clauses can both act on one row.
        foreach (var (tipo, extra, acao) in clausulas.Where(x => x.tipo != "N"))
        {
            if (tipo == "M" && acao[0].Is("UPDATE"))
                Rodar(L($"UPDATE \"{aliasAlvo}\"").Concat(acao.Skip(1)).Concat(L("FROM")).Concat(juncao).Concat(extra.Count > 0 ? L("WHERE (").Concat(extra).Concat(L(")")) : new List<Tok>()).ToList());
            else if (tipo == "M" && acao[0].Is("DELETE"))
                Rodar(L($"DELETE \"{aliasAlvo}\" FROM").Concat(juncao).Concat(extra.Count > 0 ? L("WHERE (").Concat(extra).Concat(L(")")) : new List<Tok>()).ToList());
            else if (tipo == "S")
            {
                var naoExiste = L("WHERE NOT EXISTS (SELECT 1 FROM").Concat(fonte).Concat(L("WHERE")).Concat(cond).Concat(L(")")).Concat(E(extra)).ToList();
                if (acao[0].Is("DELETE")) Rodar(L($"DELETE \"{aliasAlvo}\" FROM").Concat(alvo).Concat(new[] { new Tok(TT.Quoted, aliasAlvo) }).Concat(naoExiste).ToList());
                else Rodar(L($"UPDATE \"{aliasAlvo}\"").Concat(acao.Skip(1)).Concat(L("FROM")).Concat(alvo).Concat(new[] { new Tok(TT.Quoted, aliasAlvo) }).Concat(naoExiste).ToList());
            }
        }
        foreach (var (tipo, extra, acao) in clausulas.Where(x => x.tipo == "N"))
        {
            // INSERT (cols) VALUES (vals) -> INSERT INTO alvo (cols) SELECT vals FROM fonte WHERE NOT EXISTS (...)
            int a = 1;
            var cols = new List<Tok>();
            if (acao[a].T == TT.LPar) { int f = Fecha(acao, a); cols = acao.GetRange(a, f - a + 1); a = f + 1; }
            var vals = new List<Tok>();
            if (acao[a].Is("VALUES")) { int f = Fecha(acao, a + 1); vals = acao.GetRange(a + 2, f - a - 2); }
            var cmd = L("INSERT INTO").Concat(alvo).Concat(cols).Concat(L("SELECT")).Concat(vals).Concat(L("FROM")).Concat(fonte)
                .Concat(L("WHERE NOT EXISTS (SELECT 1 FROM")).Concat(alvo).Concat(new[] { new Tok(TT.Quoted, aliasAlvo) }).Concat(L("WHERE")).Concat(cond).Concat(L(")")).Concat(E(extra)).ToList();
            Rodar(cmd);
        }
        _linhasUltimo = total;
        Resultados.Add(new Resultado { Afetadas = total });
    }

    // ---------------- BACKUP / RESTORE ----------------
    void CopiaSeguranca(List<Tok> c)
    {
        // BACKUP DATABASE [x] TO DISK = 'file' ... / RESTORE DATABASE [x] FROM DISK = 'file' ...
        if (c[1].IsAny("FILELISTONLY", "HEADERONLY", "VERIFYONLY", "LABELONLY"))
        {
            int dd = c.FindIndex(t => t.Is("DISK"));
            string bak = Convert.ToString(Avaliar(c.Skip(dd + 2).TakeWhile(t => !t.Is("WITH") && t.T != TT.Comma && t.T != TT.Semi).ToList())).Replace('\\', Path.DirectorySeparatorChar);
            // A backup here is a SQLite database file, known by its 'SQLite format 3' header. So a
            // .bak written by SQL Server fails with error 3241, and one made here cannot be
            // restored by SQL Server.
            bool valido = File.Exists(bak) && new FileInfo(bak).Length >= 16 && TdsEscritor.Latin1.GetString(File.ReadAllBytes(bak).AsSpan(0, 15)) == "SQLite format 3";
            if (!File.Exists(bak)) throw new SqlErro(3201, $"Cannot open backup device '{bak}'. Operating system error 2(The system cannot find the file specified.).");
            if (!valido) throw new SqlErro(3241, $"The media family on device '{bak}' is incorrectly formed. SQL Server cannot process this media family.");
            string logico = Path.GetFileNameWithoutExtension(bak);
            if (c[1].Is("VERIFYONLY")) { Mensagens.Add("The backup set on file 1 is valid."); Resultados.Add(new Resultado()); return; }
            if (c[1].Is("FILELISTONLY"))
            {
                var cols = new List<Coluna> { new Coluna { Nome = "LogicalName", Tipo = "nvarchar", Tamanho = 128 }, new Coluna { Nome = "PhysicalName", Tipo = "nvarchar", Tamanho = 260 },
                    new Coluna { Nome = "Type", Tipo = "varchar", Tamanho = 1 }, new Coluna { Nome = "FileGroupName", Tipo = "nvarchar", Tamanho = 128 },
                    new Coluna { Nome = "Size", Tipo = "decimal", Precisao = 20 }, new Coluna { Nome = "MaxSize", Tipo = "decimal", Precisao = 20 }, new Coluna { Nome = "FileId", Tipo = "bigint" } };
                long tam = new FileInfo(bak).Length;
                Resultados.Add(new Resultado { Colunas = cols, Linhas = new List<object[]> {
                    new object[] { logico, bak, "D", "PRIMARY", (decimal)tam, 35184372080640m, 1L },
                    new object[] { logico + "_log", bak, "L", null, 0m, 2199023255552m, 2L } } });
                return;
            }
            var colsH = new List<Coluna> { new Coluna { Nome = "BackupName", Tipo = "nvarchar", Tamanho = 128 }, new Coluna { Nome = "DatabaseName", Tipo = "nvarchar", Tamanho = 128 },
                new Coluna { Nome = "BackupStartDate", Tipo = "datetime" }, new Coluna { Nome = "BackupFinishDate", Tipo = "datetime" }, new Coluna { Nome = "BackupSize", Tipo = "decimal", Precisao = 20 } };
            var quando = File.GetLastWriteTime(bak);
            Resultados.Add(new Resultado { Colunas = colsH, Linhas = new List<object[]> { new object[] { logico, logico, quando, quando, (decimal)new FileInfo(bak).Length } } });
            return;
        }
        if (!c[1].Is("DATABASE")) throw new SqlErro(3013, "BACKUP/RESTORE of this kind is not supported.");
        string nome = c[2].T == TT.Var ? Convert.ToString(_vars[c[2].S].Valor) : c[2].S;
        int d = c.FindIndex(t => t.Is("DISK"));
        object arq = Avaliar(c.Skip(d + 2).TakeWhile(t => !t.Is("WITH") && t.T != TT.Comma && t.T != TT.Semi).ToList());
        string arquivo = Convert.ToString(arq).Replace('\\', Path.DirectorySeparatorChar);
        if (c[0].Is("BACKUP"))
        {
            string real = Bases.NomeReal(nome) ?? throw new SqlErro(911, $"Database '{nome}' does not exist.");
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(arquivo)));
            // The old file is deleted, as WITH INIT would do, where SQL Server's default NOINIT
            // appends the new backup set. WITH options such as DIFFERENTIAL or COPY_ONLY are not
            // read, and the message gives no page counts.
            if (File.Exists(arquivo)) File.Delete(arquivo);
            using (var bk = Con.CreateCommand())
            {
                if (real == Base) { bk.CommandText = "VACUUM INTO @f"; bk.Parameters.AddWithValue("@f", Path.GetFullPath(arquivo)); bk.ExecuteNonQuery(); }
                else
                {
                    using var o = new SqliteConnection("Data Source=" + Bases.Arquivo(real));
                    o.Open(); Funcoes.Registrar(o, this); using var b2 = o.CreateCommand(); b2.CommandText = "VACUUM INTO @f"; b2.Parameters.AddWithValue("@f", Path.GetFullPath(arquivo)); b2.ExecuteNonQuery();
                }
            }
            Mensagens.Add($"BACKUP DATABASE successfully processed.");
        }
        else
        {
            // Plain RESTORE does not check the file's format, and WITH MOVE and REPLACE are not
            // read. The file replaces the database file of that name, whatever database it came
            // from, where SQL Server refuses to overwrite another existing database without
            // REPLACE (error 3154).
            if (!File.Exists(arquivo)) throw new SqlErro(3201, $"Cannot open backup device '{arquivo}'. Operating system error 2(The system cannot find the file specified.).");
            string real = Bases.NomeReal(nome) ?? nome;
            if (real.Equals(Base, StringComparison.OrdinalIgnoreCase)) throw new SqlErro(3101, "Exclusive access could not be obtained because the database is in use.");
            SqliteConnection.ClearAllPools();
            string destino = Bases.Arquivo(real);
            File.Copy(arquivo, destino + ".restore", true);
            foreach (var f in new[] { "-wal", "-shm" }) File.Delete(destino + f);
            File.Move(destino + ".restore", destino, true);
            Bases.Geracao.AddOrUpdate(real, 1, (_, g) => g + 1);
            Mensagens.Add($"RESTORE DATABASE successfully processed.");
        }
        Resultados.Add(new Resultado());
    }
}

/// <summary>Scalar user functions: registered as SQLite functions that run their body.</summary>
public static class Funcoes2
{
    public static void RegistrarEscalar(SqliteConnection con, Motor m, string nome)
    {
        con.CreateFunction(nome, (object[] a) => m.ExecutarEscalar(nome, a), false);
    }
}

public partial class Motor
{
    public object ExecutarEscalar(string nome, object[] args)
    {
        var def = (string)Escalar("SELECT definicao FROM __tds_objetos WHERE nome = @n", ("@n", nome));
        var ts = Lexer.Ler(def);
        int k = 2; NomeObjeto(ts, ref k);
        int f = Fecha(ts, k);
        var pars = DividirVirgulas(ts.GetRange(k + 1, f - k - 1)).Where(x => x.Count > 0).ToList();
        int r = ts.FindIndex(f, t => t.Is("RETURNS"));
        int asI = r + 1; while (!ts[asI].IsAny("AS", "BEGIN")) asI++;
        string tipoRet = Lexer.Texto(ts.GetRange(r + 1, asI - r - 1).Where(t => !t.Is("WITH")));
        if (ts[asI].Is("AS")) asI++;
        var vars = new Dictionary<string, Variavel>(StringComparer.OrdinalIgnoreCase);
        for (int a = 0; a < pars.Count; a++)
        {
            var tipo = Lexer.Texto(pars[a].Skip(1).TakeWhile(t => !(t.T == TT.Op && t.S == "=")).Where(t => !t.Is("AS")));
            vars[pars[a][0].S] = new Variavel { Tipo = tipo, Valor = Funcoes.ConverterPara(tipo, a < args.Length ? args[a] : null) };
        }
        vars["@__retorno"] = new Variavel { Tipo = tipoRet, Valor = null };
        var antes = Resultados.Count;
        var salvo = _linhasUltimo;
        ExecutarLote(Lexer.Texto(ts.Skip(asI)), vars);
        _linhasUltimo = salvo;
        Resultados.RemoveRange(antes, Resultados.Count - antes);
        return Funcoes.ConverterPara(tipoRet, vars["@__retorno"].Valor);
    }
}
