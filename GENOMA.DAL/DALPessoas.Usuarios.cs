/*
 * Data access for users and the people they record: the login check, password and photo writes,
 * the list of active employee users, commission and receipt reports, and per-user profile rows.
 * Each method opens its own connection from the configured connection string, or lets a
 * SqlDataAdapter open one, and releases it before returning. Writes run inside a local transaction
 * that is committed only after the single command succeeds and is rolled back otherwise. Passwords
 * are written by GravarNovaSenha and cleared by ResetarSenha in the same hashed form that Login
 * compares against. A profile row must first be created by IncluirPerfil, because AlterarPerfil
 * only updates an existing row.
 */
using Auxiliar;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALPessoas : DataAccessBaseDB<Pessoas>
    {
        /// <summary>
        /// Returns the loaded person with permissions when the login is accepted, or null when it
        /// is not. A wrong password, an unknown login, or a login that fails the access checks all
        /// give the same null result.
        /// </summary>
        public Pessoas Login(string login, string senha)
        {
            Pessoas usuario = null;

            StringBuilder sql = new StringBuilder();
            // The outer check admits only a login that has access, is not inactive and is flagged
            // as an employee. If it fails, the batch returns no result set at all, and
            // ExecuteScalar yields null.
            sql.AppendLine("if exists (select idpessoa from Pessoas where login = @login and xAcesso = 1 and Inativo = 0 and xFuncionario = 1)");
            sql.AppendLine("begin");
            // A person whose stored password is NULL, as ResetarSenha leaves it, is matched by
            // login alone, and @senha is not compared in that branch.
            sql.AppendLine("    if exists (select idpessoa from Pessoas where login = @login and senha is null)");
            sql.AppendLine("    begin");
            sql.AppendLine("       select idPessoa from Pessoas where login = @login");
            sql.AppendLine("    end else begin");
            // HASHBYTES gives the 16-byte MD5 digest. fn_sqlvarbasetostr renders it as a
            // "0x"-prefixed hex string, and RIGHT(..., 32) keeps just the 32 hex digits. This must
            // produce exactly the text GravarNovaSenha stores, or no password will ever match.
            sql.AppendLine("       select idPessoa from Pessoas where login = @login and senha = RIGHT(sys.fn_sqlvarbasetostr(HASHBYTES('MD5', @senha)), 32)");
            sql.AppendLine("    end");
            sql.AppendLine("end");

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            SqlCommand comm = new SqlCommand(sql.ToString(), conn);
            // Both values are sent as parameters, so the login and the password never become part
            // of the SQL text.
            comm.Parameters.Add("@login", SqlDbType.VarChar).Value = login;
            comm.Parameters.Add("@senha", SqlDbType.VarChar).Value = senha;

            try
            {
                conn.Open();
                // ExecuteScalar reads the first column of the first row. When the password branch
                // finds no matching row, or the outer IF skips everything, the result is null.
                var idPessoa = comm.ExecuteScalar();
                if (idPessoa != null)
                {
                    // The id comes back as an object from the scalar query, so it is converted to
                    // long before the full person is loaded through Exibir.
                    usuario = Exibir(Convert.ToInt64(idPessoa));
                    // Permissions are loaded only after the person, because ListaPermissoes
                    // receives the loaded person object.
                    usuario.Permissoes = ListaPermissoes(usuario);
                    return usuario;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller as a plain Exception carrying only the message.
                // The finally block still closes the connection.
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Sets a new hashed password and a login for one person in one UPDATE, and also sets
        /// Integrar to 1. It returns true on success and throws on failure, so it never returns
        /// false.
        /// </summary>
        public bool GravarNovaSenha(long idPessoa, string Senha, string Login)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            // The transaction is begun only after the connection has opened. A failed open has
            // already closed the connection and thrown, before any transaction exists.
            SqlTransaction transaction = conn.BeginTransaction();
            SqlCommand comm = conn.CreateCommand();
            comm.Transaction = transaction;

            // The hash expression is the same one Login uses, so the stored value is the
            // 32-character hex digest. For example, any given password always stores the same 32
            // characters, which Login recomputes from the typed password.
            comm.CommandText = "UPDATE Pessoas SET Senha = RIGHT(sys.fn_sqlvarbasetostr(HASHBYTES('MD5', @senha)), 32), Login = @Login, Integrar = 1 WHERE idPessoa = @idPessoa";

            comm.Parameters.Add("@idPessoa", SqlDbType.BigInt).Value = idPessoa;
            comm.Parameters.Add("@Senha", SqlDbType.VarChar).Value = Senha;
            comm.Parameters.Add("@Login", SqlDbType.VarChar).Value = Login;

            try
            {
                comm.ExecuteNonQuery();
                // Commit runs only if ExecuteNonQuery did not throw. An id that matches no row
                // still commits, and the method still returns true.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            // Reached only after a successful commit, because every failure path above throws.
            return true;
        }

        /// <summary>
        /// Clears a person's password so that Login's NULL-password branch admits them by login
        /// alone, until GravarNovaSenha stores a new hash.
        /// </summary>
        public bool ResetarSenha(long idPessoa)
        {

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            SqlTransaction transaction = conn.BeginTransaction();
            SqlCommand comm = conn.CreateCommand();
            comm.Transaction = transaction;

            // Integrar is set to 1 here too, as in the other password and photo writes in this
            // class.
            comm.CommandText = "update Pessoas set senha = NULL, Integrar = 1 where idPessoa = @idPessoa";

            comm.Parameters.Add("@idPessoa", SqlDbType.BigInt).Value = idPessoa;


            try
            {
                comm.ExecuteNonQuery();
                transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Stores or clears a person's photo. A null image writes NULL to the column rather than
        /// leaving the old photo in place.
        /// </summary>
        public bool GravarFoto(long idPessoa, Image Foto)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            SqlTransaction transaction = conn.BeginTransaction();
            SqlCommand comm = conn.CreateCommand();
            comm.Transaction = transaction;

            comm.CommandText = "update Pessoas set Foto = @Foto, Integrar = 1 where idPessoa = @idPessoa";

            comm.Parameters.Add("@idPessoa", SqlDbType.BigInt).Value = idPessoa;
            // The parameter is typed SqlDbType.Image in both branches, so a NULL photo still goes
            // out as a typed binary parameter. A non-null image is turned into bytes by
            // Converter.toBytes.
            if (Foto != null)
                comm.Parameters.Add("@Foto", SqlDbType.Image).Value = Converter.toBytes(Foto);
            else
                comm.Parameters.Add("@Foto", SqlDbType.Image).Value = DBNull.Value;

            try
            {
                comm.ExecuteNonQuery();
                transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Lists id and name for every active employee with access, the same three conditions Login
        /// uses in its outer check. It returns null, not an empty list, when no row matches.
        /// </summary>
        public List<PessoasIdNome> Usuarios()
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("select");
            sql.AppendLine("    idPessoa id,");
            sql.AppendLine("    Nome");
            sql.AppendLine("from pessoas");
            // These filters must stay in step with the outer IF in Login, so that everyone listed
            // here can also log in.
            sql.AppendLine("where xFuncionario = 1");
            sql.AppendLine("and xAcesso = 1");
            sql.AppendLine("and inativo = 0");

            SqlCommand comm = new SqlCommand(sql.ToString(), conn);

            SqlDataReader dr;
            try
            {
                // CloseConnection ties the connection to the reader, so the dr.Close() call below
                // also closes the connection.
                dr = comm.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados", ex);
            }

            // The list stays null unless the reader has rows, so callers must handle a null
            // result.
            List<PessoasIdNome> lista = null;

            // The id column is aliased "id" in the SQL, and the loop reads it by that alias.
            if (dr.HasRows)
            {
                lista = new List<PessoasIdNome>();
                while (dr.Read())
                {
                    lista.Add(new PessoasIdNome()
                    {
                        Id = Convert.ToInt64(dr["id"]),
                        Nome = dr["Nome"].ToString()
                    });
                }
            }

            // Closing the reader also closes the connection, because of
            // CommandBehavior.CloseConnection.
            dr.Close();
            return lista;
        }

        /// <summary>
        /// Returns the rows of the RelatComisAtendente database function for one attendant and date
        /// range, ordered by Descricao.
        /// </summary>
        public DataTable RelatComissaoAtendente(long idAtendente, DateTime dataInicial, DateTime dataFinal, string filtro)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT * FROM RelatComisAtendente(@idAtendente, @DataIni, @DataFim)");
            // filtro is appended as raw SQL between the function call and ORDER BY, so it must be
            // empty or a complete WHERE clause. Its text is not parameterised.
            sql.AppendLine(filtro);
            sql.AppendLine("ORDER BY Descricao");

            SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), StringDeConexao);
            // The timeout is raised to 120 seconds from the ADO.NET default of 30, which gives
            // this report more time to run.
            da.SelectCommand.CommandTimeout = 120;
            da.SelectCommand.Parameters.AddWithValue("@idAtendente", idAtendente);
            da.SelectCommand.Parameters.AddWithValue("@DataIni", dataInicial);
            da.SelectCommand.Parameters.AddWithValue("@DataFim", dataFinal);

            DataTable dt = new DataTable();

            try
            {
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.Dispose();
            }
        }

        /// <summary>
        /// Totals sales and commission per person over a date range. Each item's value is quantity
        /// × unit price − discount, and its commission is that value × Comissao_a / 100. For
        /// example, 2 × 50 − 10 = 90, and with Comissao_a = 5 that gives 4.5. Rows are ordered by
        /// commission, highest first.
        /// </summary>
        public DataTable ComparaGraficoAtend(DateTime dataInicial, DateTime dataFinal, string filtro)
        {
            try
            {
                // filtro replaces {0} directly after "df.Status = 'AU'", so it must be empty or
                // begin with "and". The CFOP list and ranges here are the same as in
                // ComparaDiarioGraficoAtend, and a change to one should be made in both.
                string sql = string.Format(
                    " select   " +
                    "\tp.Nome,   " +
                    "\tSUM((dfi.QtdeTributavel * dfi.VUnitTributavel - DescontoTotal)) Venda,   " +
                    "\tSUM((dfi.QtdeTributavel * dfi.VUnitTributavel - DescontoTotal) * ie.Comissao_a / 100) Comissao  " +
                    "from DocumentosFiscaisItens dfi  " +
                    "join DocumentosFiscais df on df.idDFiscal = dfi.idDFiscal  " +
                    "join Itens i on i.idItem = dfi.idItem  " +
                    "join ItensEmitente ie on ie.idItem = i.idItem  " +
                    "join GruposH g on g.idGrupo = i.idGrupo  " +
                    "join Pessoas p on p.idPessoa = dfi.idPessoa  " +
                    "where df.Status = 'AU' {0}   " +
                    "\tand dfi.Cancelado = 0   " +
                    "\tand (dfi.CFOP in (5667, 6667, 5933, 6933)  " +
                    "\t\t        or (dfi.CFOP between 5100 and 5149)  " +
                    "\t\t        or (dfi.CFOP between 5250 and 5405)  " +
                    "\t\t        or (dfi.CFOP between 5650 and 5657)  " +
                    "\t\t        or (dfi.CFOP between 6100 and 6123)  " +
                    "\t\t        or (dfi.CFOP between 6250 and 6404)  " +
                    "\t\t        or (dfi.CFOP between 6650 and 6656)  " +
                    "\t\t        or (dfi.CFOP between 7100 and 7127)  " +
                    "\t\t        or (dfi.CFOP between 7250 and 7551)  " +
                    "\t\t        or (dfi.CFOP between 7651 and 7667))       and df.idDFiscal not in (select rf.idDFiscal from DocumentosFiscaisRefECF rf)   " +
                    "\tand df.Tipo in ('C', 'N') and df.TipoOperacao = 1   " +
                    "\tand cast(df.Cadastro as date) between @dataInicial and @dataFinal  " +
                    "group by p.Nome order by SUM((dfi.QtdeTributavel * dfi.VUnitTributavel - DescontoTotal) * ie.Comissao_a / 100) desc ", filtro);

                // Unlike the daily version, this query is not limited to the current emitente.
                SqlDataAdapter da = new SqlDataAdapter(sql, StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@dataInicial", dataInicial);
                da.SelectCommand.Parameters.AddWithValue("@dataFinal", dataFinal);

                DataTable dt = new DataTable();

                da.Fill(dt);

                // Dispose runs only on success. If Fill throws, the catch rethrows the message
                // without disposing the adapter.
                da.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gives the same sales and Comissao_a commission figures as ComparaGraficoAtend, but
        /// summed per calendar day of df.Cadastro instead of per person. It is limited to the
        /// current emitente.
        /// </summary>
        public DataTable ComparaDiarioGraficoAtend(long idAtendente, DateTime dataInicial, DateTime dataFinal, string filtro)
        {
            try
            {
                string sql = string.Format(
                    "  select " +
                    "\t\tCAST(df.Cadastro as date) Cadastro, " +
                    "\t\tSUM((dfi.QtdeTributavel * dfi.VUnitTributavel - dfi.DescontoTotal) * ie.Comissao_a / 100) Comissao, " +
                    "\t\tSUM(dfi.QtdeTributavel * dfi.VUnitTributavel - dfi.DescontoTotal) Venda " +
                    "\tfrom DocumentosFiscaisItens dfi " +
                    "\t\tjoin DocumentosFiscais df on df.idDFiscal = dfi.idDFiscal " +
                    "\t    join Itens i on i.idItem = dfi.idItem " +
                    "\t\tjoin ItensEmitente ie on ie.idItem = dfi.idItem " +
                    "\t\tjoin GruposH g on g.idGrupo = i.idGrupo " +
                    "\t\tjoin Pessoas p on p.idPessoa = dfi.idPessoa " +
                    "\twhere df.Status = 'AU' {0} " +
                    "\t\tand dfi.Cancelado = 0 " +
                    "\t\tand (dfi.CFOP in (5667, 6667, 5933, 6933)  " +
                    "\t\t        or (dfi.CFOP between 5100 and 5149)  " +
                    "\t\t        or (dfi.CFOP between 5250 and 5405)  " +
                    "\t\t        or (dfi.CFOP between 5650 and 5657)  " +
                    "\t\t        or (dfi.CFOP between 6100 and 6123)  " +
                    "\t\t        or (dfi.CFOP between 6250 and 6404)  " +
                    "\t\t        or (dfi.CFOP between 6650 and 6656)  " +
                    "\t\t        or (dfi.CFOP between 7100 and 7127)  " +
                    "\t\t        or (dfi.CFOP between 7250 and 7551)  " +
                    "\t\t        or (dfi.CFOP between 7651 and 7667))       and df.idDFiscal not in (select rf.idDFiscal from DocumentosFiscaisRefECF rf) " +
                    "\t\tand df.Tipo in ('C', 'N') and df.TipoOperacao = 1 " +
                    "\t\tand df.idEmitente = @idEmitente       and (dfi.idPessoa = @idAtendente or @idAtendente = 0) " +
                    "\t\tand cast(df.Cadastro as date) between @dataInicial and @dataFinal " +
                    "\tgroup by CAST(df.Cadastro as date) ", filtro);

                SqlDataAdapter da = new SqlDataAdapter(sql, StringDeConexao);
                // An idAtendente of 0 makes "@idAtendente = 0" true in the WHERE clause, so items
                // from every attendant are included.
                da.SelectCommand.Parameters.AddWithValue("@idAtendente", idAtendente);
                da.SelectCommand.Parameters.AddWithValue("@dataInicial", dataInicial);
                da.SelectCommand.Parameters.AddWithValue("@dataFinal", dataFinal);
                // The emitente comes from the session-wide EmitentePadrao, not from a method
                // argument.
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);

                DataTable dt = new DataTable();

                da.Fill(dt);

                da.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the rows of RelatComisTecnico for one technician and date range. filtro is
        /// appended raw before ORDER BY, as in RelatComissaoAtendente.
        /// </summary>
        public DataTable RelatComissaoTecnico(long idTecnico, DateTime dataInicial, DateTime dataFinal, string filtro)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT * from RelatComisTecnico(@idTecnico, @DataIni, @DataFim)");
            sql.AppendLine(filtro);
            sql.AppendLine("ORDER BY Descricao");

            SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), StringDeConexao);
            da.SelectCommand.CommandTimeout = 120;
            da.SelectCommand.Parameters.AddWithValue("@idTecnico", idTecnico);
            da.SelectCommand.Parameters.AddWithValue("@DataIni", dataInicial);
            da.SelectCommand.Parameters.AddWithValue("@DataFim", dataFinal);

            DataTable dt = new DataTable();

            try
            {
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.Dispose();
            }
        }

        /// <summary>
        /// Sums commission per person using Comissao_t, with the same value formula as the
        /// attendant reports. Items with CFOP 5929 or 6929 are left out.
        /// </summary>
        public DataTable ComparaGraficoTec(DateTime dataInicial, DateTime dataFinal, string filtro)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("\tp.Nome,");
            sql.AppendLine("\tSUM((dfi.QtdeTributavel * dfi.VUnitTributavel - dfi.DescontoTotal) * ie.Comissao_t / 100) Comissao");
            sql.AppendLine("FROM DocumentosFiscaisItens dfi");
            sql.AppendLine("\tjoin DocumentosFiscais df ON df.idDFiscal = dfi.idDFiscal");
            // The LEFT JOIN keeps items that have no row in DocumentosFiscaisItensAtend. For those
            // items dfia.idPessoa is NULL, and only idTecnico can match a person.
            sql.AppendLine("    left join DocumentosFiscaisItensAtend dfia ON dfia.idDFiscal = dfi.idDFiscal and dfia.idDFiscalItem = dfi.idDFiscalItem");
            sql.AppendLine("    join Itens i ON i.idItem = dfi.idItem");
            sql.AppendLine("\tjoin ItensEmitente ie ON ie.idItem = dfi.idItem");
            sql.AppendLine("    join GruposH g ON g.idGrupo = i.idGrupo");
            // A person matches either as the item's technician or as its attendance person. When
            // the two differ, the item's commission is counted once for each of them.
            sql.AppendLine("\tjoin Pessoas p ON (p.idPessoa = dfi.idTecnico or p.idPessoa = dfia.idPessoa)");
            // filtro is concatenated straight after "df.Status = 'AU' ", so it must be empty or
            // start with "and".
            sql.AppendLine("WHERE df.Status = 'AU' " + filtro);
            sql.AppendLine("\tand dfi.Cancelado = 0");
            sql.AppendLine("\tand dfi.CFOP not in (5929, 6929)");
            sql.AppendLine("\tand df.Tipo in ('C', 'N')");
            sql.AppendLine("\tand df.TipoOperacao = 1");
            sql.AppendLine("\tand CAST(df.Cadastro as date) between @dataInicial and @dataFinal");
            // Documents whose CPFCNPJ begins with the same ten characters as
            // EmitentePadrao.CNPJ_Base_Formatado are excluded.
            sql.AppendLine("\tand SUBSTRING(df.CPFCNPJ, 1, 10) != @CPFCNPJ");
            sql.AppendLine("GROUP BY p.Nome");
            // Unlike ComparaGraficoAtend, this sorts ascending, so the lowest commission comes
            // first.
            sql.AppendLine("ORDER BY SUM((dfi.QtdeTributavel * dfi.VUnitTributavel - dfi.DescontoTotal) * ie.Comissao_t / 100)");

            SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), StringDeConexao);
            da.SelectCommand.Parameters.AddWithValue("@dataInicial", dataInicial);
            da.SelectCommand.Parameters.AddWithValue("@dataFinal", dataFinal);
            da.SelectCommand.Parameters.AddWithValue("@CPFCNPJ", EmitentePadrao.CNPJ_Base_Formatado);

            DataTable dt = new DataTable();

            try
            {
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.Dispose();
            }
        }

        /// <summary>
        /// Gives the Comissao_t commission per calendar day for one technician, or for everyone
        /// when idTecnico is 0. It uses the same joins and exclusions as ComparaGraficoTec.
        /// </summary>
        public DataTable ComparaDiarioGraficoTec(long idTecnico, DateTime dataInicial, DateTime dataFinal, string filtro)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("\tCAST(df.Cadastro as date) Cadastro,");
            sql.AppendLine("\tSUM((dfi.QtdeTributavel * dfi.VUnitTributavel - dfi.DescontoTotal) * ie.Comissao_t / 100) Comissao");
            sql.AppendLine("FROM DocumentosFiscaisItens dfi");
            sql.AppendLine("\tjoin DocumentosFiscais df ON df.idDFiscal = dfi.idDFiscal");
            sql.AppendLine("    left join DocumentosFiscaisItensAtend dfia ON dfia.idDFiscal = dfi.idDFiscal and dfia.idDFiscalItem = dfi.idDFiscalItem");
            sql.AppendLine("    join Itens i ON i.idItem = dfi.idItem");
            sql.AppendLine("\tjoin ItensEmitente ie ON ie.idItem = dfi.idItem");
            sql.AppendLine("\tjoin GruposH g ON g.idGrupo = i.idGrupo");
            sql.AppendLine("\tjoin Pessoas p ON (p.idPessoa = dfi.idTecnico or p.idPessoa = dfia.idPessoa)");
            sql.AppendLine("WHERE df.Status = 'AU' " + filtro);
            sql.AppendLine("\tand dfi.Cancelado = 0");
            sql.AppendLine("\tand dfi.CFOP not in (5929, 6929)");
            sql.AppendLine("\tand df.Tipo in ('C', 'N')");
            sql.AppendLine("\tand df.TipoOperacao = 1");
            // When @idTecnico is 0, both halves are true and no item is excluded. Otherwise an
            // item passes if the id is its technician or its attendance person.
            sql.AppendLine("    and ((dfi.idTecnico = @idTecnico or @idTecnico = 0) or (dfia.idPessoa = @idTecnico or @idTecnico = 0))");
            sql.AppendLine("\tand CAST(df.Cadastro as date) between @dataInicial and @dataFinal");
            sql.AppendLine("\tand SUBSTRING(df.CPFCNPJ, 1, 10) != @CPFCNPJ");
            sql.AppendLine("GROUP BY CAST(df.Cadastro as date)");

            SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), StringDeConexao);
            da.SelectCommand.Parameters.AddWithValue("@idTecnico", idTecnico);
            da.SelectCommand.Parameters.AddWithValue("@dataInicial", dataInicial);
            da.SelectCommand.Parameters.AddWithValue("@dataFinal", dataFinal);
            da.SelectCommand.Parameters.AddWithValue("@CPFCNPJ", EmitentePadrao.CNPJ_Base_Formatado);

            DataTable dt = new DataTable();

            try
            {
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.Dispose();
            }
        }

        /// <summary>
        /// Returns the rows of RelatRecebPorAtend for a date range, ordered by DataBaixa. filtro is
        /// inserted raw between the function call and ORDER BY.
        /// </summary>
        public DataTable RelatRecebPorAtend(long idAtendente, DateTime dataIni, DateTime dataFim, string filtro)
        {
            string sql = "select * from RelatRecebPorAtend(@idAtendente, @dataIni, @dataFim) " + filtro + " order by DataBaixa";

            SqlDataAdapter da = new SqlDataAdapter(sql, StringDeConexao);
            // A positive id is passed as its string form. Zero or a negative id passes NULL to the
            // function instead.
            if (idAtendente > 0)
                da.SelectCommand.Parameters.AddWithValue("@idAtendente", idAtendente.ToString());
            else
                da.SelectCommand.Parameters.AddWithValue("@idAtendente", DBNull.Value);
            da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
            da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);

            try
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sums Valor per Vendedor from RelatRecebPorAtend over a date range. It returns null, not
        /// an empty list, when there are no rows.
        /// </summary>
        public List<DadosDescricaoValor> TotaisRecebPorAtend(DateTime dataIni, DateTime dataFim, string filtro)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try { conn.Open(); }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("    Vendedor,");
            sql.AppendLine("    SUM(Valor) Valor");
            // The attendant argument is the literal NULL, the same value RelatRecebPorAtend sends
            // for a non-positive id. filtro then sits between FROM and GROUP BY.
            sql.AppendLine("FROM RelatRecebPorAtend(null, @dataIni, @dataFim)");
            sql.AppendLine(filtro);
            sql.AppendLine("GROUP BY Vendedor");

            SqlCommand comm = conn.CreateCommand();
            comm.CommandText = sql.ToString();
            comm.Parameters.AddWithValue("@dataIni", dataIni);
            comm.Parameters.AddWithValue("@dataFim", dataFim);

            SqlDataReader dr;
            // CloseConnection makes the later dr.Close() release the connection as well.
            try { dr = comm.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // The list remains null when the query yields no rows.
            List<DadosDescricaoValor> lista = null;

            if (dr.HasRows)
            {
                lista = new List<DadosDescricaoValor>();

                while (dr.Read())
                {
                    lista.Add(new DadosDescricaoValor()
                    {
                        Descricao = dr["Vendedor"].ToString(),
                        Valor = Convert.ToDecimal(dr["Valor"])
                    });
                }
            }

            dr.Close();
            return lista;
        }

        /// <summary>
        /// Creates the profile row for a person, so that AlterarPerfil has a row to update later.
        /// </summary>
        public void IncluirPerfil(long idPessoa)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction transaction = conn.BeginTransaction();
            SqlCommand comm = conn.CreateCommand();
            comm.Transaction = transaction;

            // Only idPessoa is supplied, so every other column gets whatever the table provides
            // for an insert without it. Calling this twice for the same person either adds a
            // second row or fails, depending on the table's keys.
            comm.CommandText = "INSERT INTO PerfilUsuario(idPessoa) Values(@idPessoa)";
            comm.Parameters.AddWithValue("@idPessoa", idPessoa);

            try
            {
                comm.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Overwrites every profile column for perfil.idPessoa in one UPDATE. If no row exists for
        /// that id, nothing changes and no error is raised.
        /// </summary>
        public void AlterarPerfil(PerfilUsuario perfil)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try {conn.Open(); }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("UPDATE PerfilUsuario SET");
            sql.AppendLine("     ExibirDadosTopo = @ExibirDadosTopo,");
            sql.AppendLine("     ExibirDadosRodape = @ExibirDadosRodape,");
            sql.AppendLine("     ExibirData = @ExibirData,");
            sql.AppendLine("     ExibirLembretes = @ExibirLembretes,");
            sql.AppendLine("     ExibirPlanoFundo = @ExibirPlanoFundo,");
            sql.AppendLine("     ImagemFundo = @ImagemFundo,");
            sql.AppendLine("     Transparencia = @Transparencia,");
            sql.AppendLine("     Email = @Email,");
            sql.AppendLine("     SMTPHost = @SMTPHost,");
            sql.AppendLine("     Porta = @Porta,");
            sql.AppendLine("     Usuario = @Usuario,");
            sql.AppendLine("     Senha = @Senha,");
            sql.AppendLine("     SSL = @SSL,");
            sql.AppendLine("     EmailTemplate = @EmailTemplate,");
            sql.AppendLine("     MenuEstilo = @MenuEstilo,");
            sql.AppendLine("     ExibirDetalhesRelatAtend = @ExibirDetalhesRelatAtend");
            sql.AppendLine("WHERE idPessoa = @idPessoa");

            // The SQL text is built before the transaction begins. Only the command execution runs
            // inside the transaction.
            SqlTransaction transaction = conn.BeginTransaction();
            SqlCommand comm = conn.CreateCommand();
            comm.Transaction = transaction;

            comm.CommandText = sql.ToString();

            comm.Parameters.AddWithValue("@ExibirDadosTopo", perfil.ExibirDadosTopo);
            comm.Parameters.AddWithValue("@ExibirDadosRodape", perfil.ExibirDadosRodape);
            comm.Parameters.AddWithValue("@ExibirData", perfil.ExibirData);
            comm.Parameters.AddWithValue("@ExibirLembretes", perfil.ExibirLembretes);
            comm.Parameters.AddWithValue("@ExibirPlanoFundo", perfil.ExibirPlanoFundo);

            // A null background image is written as a typed NULL image. Otherwise the value is
            // cast to Image and converted to bytes.
            if (perfil.ImagemFundo != null)
                comm.Parameters.Add("@ImagemFundo", SqlDbType.Image).Value = Converter.toBytes((Image)perfil.ImagemFundo);
            else
                comm.Parameters.Add("@ImagemFundo", SqlDbType.Image).Value = DBNull.Value;

            comm.Parameters.AddWithValue("@Transparencia", perfil.Transparencia);

            // For Email, SMTPHost, Usuario and Senha, null and "" are both stored as NULL.
            if (string.IsNullOrEmpty(perfil.Email))
                comm.Parameters.AddWithValue("@Email", DBNull.Value);
            else
                comm.Parameters.AddWithValue("@Email", perfil.Email);

            if (string.IsNullOrEmpty(perfil.SMTPHost))
                comm.Parameters.AddWithValue("@SMTPHost", DBNull.Value);
            else
                comm.Parameters.AddWithValue("@SMTPHost", perfil.SMTPHost);

            comm.Parameters.AddWithValue("@Porta", perfil.Porta);

            if (string.IsNullOrEmpty(perfil.Usuario))
                comm.Parameters.AddWithValue("@Usuario", DBNull.Value);
            else
                comm.Parameters.AddWithValue("@Usuario", perfil.Usuario);

            // The password is stored encrypted only when it is non-empty. An empty password clears
            // the stored value.
            if (string.IsNullOrEmpty(perfil.Senha))
                comm.Parameters.AddWithValue("@Senha", DBNull.Value);
            else
            {
                // Criptografia.Encrypt produces the stored value, so whatever reads the password
                // back must use the matching Criptografia method.
                Criptografia cripto = new Criptografia();
                comm.Parameters.AddWithValue("@Senha", cripto.Encrypt(perfil.Senha));
            }

            comm.Parameters.AddWithValue("@SSL", perfil.SSL);
            comm.Parameters.AddWithValue("@EmailTemplate", perfil.EmailTemplate);
            comm.Parameters.AddWithValue("@MenuEstilo", perfil.MenuEstilo);
            // Parameters are matched by name, so adding @idPessoa before @ExibirDetalhesRelatAtend
            // does not affect the statement.
            comm.Parameters.AddWithValue("@idPessoa", perfil.idPessoa);
            comm.Parameters.AddWithValue("@ExibirDetalhesRelatAtend", perfil.ExibirDetalhesRelatAtend);

            try
            {
                comm.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Removes the profile row, or rows, for a person inside its own transaction. The person
        /// record itself is not touched.
        /// </summary>
        public void ExcluirPerfil(long idPessoa)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction transaction = conn.BeginTransaction();
            SqlCommand comm = conn.CreateCommand();
            comm.Transaction = transaction;

            // An id with no profile row deletes nothing and still commits without error.
            comm.CommandText = "DELETE FROM PerfilUsuario WHERE idPessoa = @idPessoa";

            comm.Parameters.AddWithValue("@idPessoa", idPessoa);

            try
            {
                comm.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
    }
}
