/*
 * Reads and writes cards, card brands, card networks, managers and the links between managers and
 * networks in a SQL Server database. Every public method opens its own SqlConnection from
 * Dados.StringDeConexao, runs one command and closes the connection before returning, so no state
 * is shared between calls and they can be made in any order. Writes run inside a transaction that
 * is committed on success and rolled back on failure. Reads stream rows through a SqlDataReader
 * into model objects. Errors are rethrown as a plain Exception that carries only the original
 * message, and a few foreign-key violations on delete are turned into user-facing Portuguese
 * messages.
 */
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    /// <summary>
    /// Has no fields, so an instance holds nothing between calls; each method builds, uses and
    /// releases its own connection, command and transaction.
    /// </summary>
    public class DALCartoes
    {
        /// <summary>
        /// Inserts a card and writes the new key back into cartao.idCartao, so the caller can use
        /// that object as a saved record once this returns without an exception.
        /// </summary>
        public void Incluir(Cartoes cartao)
        {
            // A new connection per call; it is closed and disposed on every path below, either in
            // the open-failure catch or in the finally block.
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                // Opening failed, so no transaction exists yet; the connection is released here
                // because the later finally block is never reached on this path.
                conexao.Close();
                conexao.Dispose();
                // Only the message survives; the original exception type and stack trace are not
                // carried into the new Exception.
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            // The key is computed inside the same SQL batch as the insert, one higher than the
            // largest existing key, so no identity column is relied on.
            str.AppendLine("DECLARE @idCartao BIGINT");
            // COALESCE covers an empty table: MAX returns NULL, which becomes 0, so the first card
            // gets 1; if the highest idCartao is 41 the new card gets 42.
            str.AppendLine("SELECT @idCartao = COALESCE(MAX(idCartao), 0) + 1 FROM Cartoes");
            str.AppendLine("INSERT INTO Cartoes(");
            str.AppendLine("	idCartao,");
            str.AppendLine("	idBandeira,");
            str.AppendLine("	idGFinanceiro,");
            str.AppendLine("	Descricao,");
            str.AppendLine("	Operacao,");
            str.AppendLine("	Tarifa,");
            str.AppendLine("	Dias1Vencto,");
            str.AppendLine("	idRede,");
            str.AppendLine("	idConta)");
            str.AppendLine("VALUES(");
            str.AppendLine("	@idCartao,");
            str.AppendLine("	@idBandeira,");
            str.AppendLine("	@idGFinanceiro,");
            str.AppendLine("	@Descricao,");
            str.AppendLine("	@Operacao,");
            str.AppendLine("	@Tarifa,");
            str.AppendLine("	@Dias1Vencto,");
            str.AppendLine("	@idRede,");
            str.AppendLine("	@idConta)");
            // Returns the key that was just used, so ExecuteScalar below can read it as the first
            // column of the first row.
            str.AppendLine("SELECT @idCartao");

            // The transaction wraps the whole batch, so the key calculation and the insert either
            // both take effect at commit or are both undone at rollback.
            SqlTransaction tr = conexao.BeginTransaction();
            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = str.ToString();
            cmd.Parameters.AddWithValue("@idBandeira", cartao.idBandeira);
            cmd.Parameters.AddWithValue("@idGFinanceiro", cartao.idGFinanceiro);
            cmd.Parameters.AddWithValue("@Descricao", cartao.Descricao);
            cmd.Parameters.AddWithValue("@Operacao", cartao.Operacao);
            cmd.Parameters.AddWithValue("@Tarifa", cartao.Tarifa);
            cmd.Parameters.AddWithValue("@Dias1Vencto", cartao.Dias1Vencto);
            // Any idRede of zero or less is stored as NULL, meaning the card has no network;
            // Listar and ExibirCartaoPorBandeira then get a NULL from their LEFT JOIN and leave
            // Rede as null.
            if (cartao.idRede <= 0)
                cmd.Parameters.AddWithValue("@idRede", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@idRede", cartao.idRede);
            cmd.Parameters.AddWithValue("@idConta", cartao.idConta);

            try
            {
                // ExecuteScalar returns the value of the final SELECT @idCartao; the BIGINT is
                // narrowed with Convert.ToInt32, which throws OverflowException for a key above
                // int.MaxValue, and that lands in the catch below.
                cartao.idCartao = Convert.ToInt32(cmd.ExecuteScalar());
                // Commit comes only after the key was read and assigned, so a failure in the
                // conversion also triggers the rollback.
                tr.Commit();
            }
            catch (Exception ex)
            {
                // Undoes the insert before the error is rethrown, so no half-written card remains.
                tr.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs after both commit and rollback, so the connection is released whether or
                // not the insert worked.
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Overwrites every editable column of the card whose idCartao matches; Cadastro is not
        /// touched, so the creation time kept by the database stays as it was.
        /// </summary>
        public void Alterar(Cartoes cartao)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            str.AppendLine("UPDATE Cartoes SET");
            str.AppendLine("    idBandeira = @idBandeira,");
            str.AppendLine("    idGFinanceiro = @idGFinanceiro,");
            str.AppendLine("    Descricao = @Descricao,");
            str.AppendLine("    Operacao = @Operacao,");
            str.AppendLine("    Tarifa = @Tarifa,");
            str.AppendLine("    idRede = @idRede,");
            str.AppendLine("    idConta = @idConta,");
            str.AppendLine("    Inativo = @Inativo,");
            str.AppendLine("    Dias1Vencto = @Dias1Vencto,");
            // The modification time comes from the database server clock, not from the object, so
            // any Atualizacao value set on cartao is ignored.
            str.AppendLine("    Atualizacao = GETDATE()");
            // If no row has this idCartao the UPDATE affects zero rows and the method still
            // returns normally; the affected-row count is not checked.
            str.AppendLine("WHERE idCartao = @idCartao");

            SqlTransaction tr = conexao.BeginTransaction();
            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = str.ToString();
            cmd.Parameters.AddWithValue("@idBandeira", cartao.idBandeira);
            cmd.Parameters.AddWithValue("@idGFinanceiro", cartao.idGFinanceiro);
            cmd.Parameters.AddWithValue("@Descricao", cartao.Descricao);
            cmd.Parameters.AddWithValue("@Operacao", cartao.Operacao);
            cmd.Parameters.AddWithValue("@Tarifa", cartao.Tarifa);
            // Same rule as in Incluir: a network id of zero or less clears the link by writing
            // NULL.
            if (cartao.idRede <= 0)
                cmd.Parameters.AddWithValue("@idRede", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@idRede", cartao.idRede);
            cmd.Parameters.AddWithValue("@idConta", cartao.idConta);
            cmd.Parameters.AddWithValue("@Dias1Vencto", cartao.Dias1Vencto);
            cmd.Parameters.AddWithValue("@idCartao", cartao.idCartao);
            // The bool is sent as 1 or 0, which matches how Listar reads the column back with
            // Convert.ToBoolean.
            cmd.Parameters.AddWithValue("@Inativo", cartao.Inativo ? 1 : 0);

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Flips the active flag of every card in the list in one UPDATE and stamps each one with
        /// the server time, so mixed selections are toggled individually rather than set to one
        /// common value.
        /// </summary>
        public void AlterarStatus(List<CartoesGrid> cartoes)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            str.AppendLine("UPDATE Cartoes SET");
            // A card with Inativo 1 becomes 0; any other value, including 0 or NULL, becomes 1.
            str.AppendLine("	Inativo = (CASE WHEN Inativo = 1 THEN 0 ELSE 1 END),");
            str.AppendLine("	Atualizacao = GETDATE()");
            // The ids are joined into the SQL text as a literal list: ids 3 and 7 give "WHERE
            // idCartao IN (3,7)"; an empty list gives "IN ()", which SQL Server rejects as a
            // syntax error, so the batch fails, is rolled back and the message is rethrown.
            str.AppendLine("WHERE idCartao IN (" + string.Join(",", cartoes.Select(x => x.idCartao).ToList()) + ")");

            // All listed cards change in one statement inside one transaction, so either all of
            // them are toggled or none are.
            SqlTransaction tr = conexao.BeginTransaction();
            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = str.ToString();

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Deletes one card by key; a missing key deletes nothing and raises no error.
        /// </summary>
        public void Excluir(int idCartao)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction tr = conexao.BeginTransaction();
            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = "DELETE Cartoes WHERE idCartao = @idCartao";
            cmd.Parameters.AddWithValue("@idCartao", idCartao);

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                // The constraint name is searched for in the database error text; when it appears,
                // titles still reference this card and the caller gets a readable message in place
                // of the raw SQL error.
                if (ex.Message.Contains("FK_Titulos_Cartoes"))
                    throw new Exception("Não foi possível excluir o cartão selecionado.\nExiste título vinculado ao mesmo.");
                else
                    throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Returns one card when idCartao is positive and every card when it is left at its default
        /// of 0, each with its financial group, brand and optional network attached.
        /// </summary>
        public List<Cartoes> Listar(int idCartao = 0)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            str.AppendLine("SELECT");
            str.AppendLine("	c.idCartao,");
            str.AppendLine("	c.Descricao,");
            str.AppendLine("	c.Operacao,");
            str.AppendLine("	c.Tarifa,");
            str.AppendLine("	c.Dias1Vencto,");
            str.AppendLine("	c.Cadastro,");
            str.AppendLine("	c.Atualizacao,");
            str.AppendLine("	c.idConta,");
            str.AppendLine("	c.Inativo,");
            str.AppendLine("	gh.idGFinanceiro gh_idGFinanceiro,");
            str.AppendLine("	gh.idSuperior gh_idSuperior,");
            str.AppendLine("	gh.Descricao gh_Descricao,");
            str.AppendLine("	gh.Movimentacao gh_Movimentacao,");
            str.AppendLine("	gh.CodigoD gh_CodigoD,");
            str.AppendLine("	gh.CodigoC gh_CodigoC,");
            str.AppendLine("	gh.idVersao gh_idVersao,");
            str.AppendLine("	gh.Analitico gh_Analitico,");
            str.AppendLine("	gh.Tipo gh_Tipo,");
            str.AppendLine("	gh.DescFull gh_DescFull,");
            str.AppendLine("	gh.Nivel gh_Nivel,");
            str.AppendLine("	gh.Codigo gh_Codigo,");
            str.AppendLine("	gh.PrevValor gh_PrevValor,");
            str.AppendLine("	cb.idBandeira cb_idBandeira,");
            str.AppendLine("	cb.Descricao cb_Descricao,");
            str.AppendLine("	cb.Opc cb_Opc,");
            str.AppendLine("	cr.idRede cr_idRede,");
            str.AppendLine("	cr.Nome cr_Nome,");
            str.AppendLine("	cr.CNPJ cr_CNPJ");
            str.AppendLine("FROM Cartoes c");
            // Inner joins mean a card whose idGFinanceiro or idBandeira has no matching row in
            // GFinanceiroH or CartoesBandeiras is left out of the result.
            str.AppendLine("JOIN GFinanceiroH gh ON gh.idGFinanceiro = c.idGFinanceiro");
            str.AppendLine("JOIN CartoesBandeiras cb ON cb.idBandeira = c.idBandeira");
            // LEFT JOIN keeps cards without a network; their cr_ columns come back as NULL.
            str.AppendLine("LEFT JOIN CartoesRedes cr ON cr.idRede = c.idRede");
            // One parameter serves both cases: with 0 the second condition is true for every row,
            // with 5 only the card whose key is 5 matches, assuming no card uses key 0.
            str.AppendLine("WHERE c.idCartao = @idCartao OR @idCartao = 0");

            SqlCommand cmd = new SqlCommand(str.ToString(), conexao);
            // Read commands do not use a transaction, unlike the write methods above.
            cmd.Parameters.AddWithValue("@idCartao", idCartao);

            SqlDataReader rd;
            try
            {
                // CloseConnection ties the connection to the reader, so rd.Close further down also
                // closes the connection; that is why there is no finally block here.
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                // Only the execution failure is handled; once the reader exists, an exception
                // while mapping rows leaves the reader and connection open until they are
                // collected.
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            // An empty list, not null, is returned when nothing matches, unlike the Relat methods
            // further down, which return null for no rows.
            List<Cartoes> cartoes = new List<Cartoes>();
            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    // The gh_ and cb_ aliases let the joined columns that share names such as
                    // Descricao and idGFinanceiro be read without clashes; nullable group columns
                    // become 0 or null, while Tarifa, the dates, idConta and the other group
                    // columns must not be NULL or the Convert calls throw.
                    cartoes.Add(new Cartoes
                    {
                        idCartao = Convert.ToInt32(rd["idCartao"]),
                        idBandeira = Convert.ToInt32(rd["cb_idBandeira"]),
                        idGFinanceiro = Convert.ToInt64(rd["gh_idGFinanceiro"]),
                        Descricao = rd["Descricao"].ToString(),
                        Operacao = rd["Operacao"].ToString(),
                        Tarifa = Convert.ToDecimal(rd["Tarifa"]),
                        Dias1Vencto = Convert.ToInt32(rd["Dias1Vencto"]),
                        Cadastro = Convert.ToDateTime(rd["Cadastro"]),
                        Atualizacao = Convert.ToDateTime(rd["Atualizacao"]),
                        idConta = Convert.ToInt64(rd["idConta"]),
                        Inativo = Convert.ToBoolean(rd["Inativo"]),
                        gFinanceiro = new GFinanceiros
                        {
                            idGFinanceiro = Convert.ToInt64(rd["gh_idGFinanceiro"]),
                            idSuperior = rd["gh_idSuperior"] != DBNull.Value ? Convert.ToInt64(rd["gh_idSuperior"]) : 0,
                            Descricao = rd["gh_Descricao"].ToString(),
                            Movimentacao = rd["gh_Movimentacao"].ToString(),
                            CodigoD = rd["gh_CodigoD"] != DBNull.Value ? rd["gh_CodigoD"].ToString() : null,
                            CodigoC = rd["gh_CodigoC"] != DBNull.Value ? rd["gh_CodigoC"].ToString() : null,
                            idVersao = rd["gh_idVersao"] != DBNull.Value ? Convert.ToInt32(rd["gh_idVersao"]) : 0,
                            Analitico = Convert.ToBoolean(rd["gh_Analitico"]),
                            Tipo = rd["gh_Tipo"].ToString(),
                            DescFull = rd["gh_DescFull"].ToString(),
                            Nivel = Convert.ToInt32(rd["gh_Nivel"]),
                            Codigo = rd["gh_Codigo"].ToString(),
                            PrevValor = Convert.ToDecimal(rd["gh_PrevValor"])
                        },
                        Bandeira = new CartoesBandeiras
                        {
                            idBandeira = Convert.ToInt32(rd["cb_idBandeira"]),
                            Descricao = rd["cb_Descricao"].ToString(),
                            Opc = Convert.ToInt16(rd["cb_Opc"])
                        },
                        Rede = rd["cr_idRede"] == DBNull.Value ? null : new CartoesRedes
                        {
                            idRede = Convert.ToInt32(rd["cr_idRede"]),
                            Nome = rd["cr_Nome"].ToString(),
                            CNPJ = rd["cr_CNPJ"].ToString()
                        }
                    });
                }
            }

            // Closing the reader also closes the connection because of
            // CommandBehavior.CloseConnection.
            rd.Close();

            return cartoes;
        }

        /// <summary>
        /// Looks up the card for one brand and one operation string, returning null when no card
        /// matches.
        /// </summary>
        public Cartoes ExibirCartaoPorBandeira(int idBandeira, string Operacao)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            // TOP 1 without ORDER BY lets SQL Server pick which card is returned when several
            // share the same brand and operation.
            str.AppendLine("SELECT TOP 1");
            str.AppendLine("	c.idCartao,");
            str.AppendLine("	c.Descricao,");
            str.AppendLine("	c.Operacao,");
            str.AppendLine("	c.Tarifa,");
            str.AppendLine("	c.Dias1Vencto,");
            str.AppendLine("	c.Cadastro,");
            str.AppendLine("	c.Atualizacao,");
            str.AppendLine("	c.idConta,");
            str.AppendLine("	c.Inativo,");
            str.AppendLine("	gh.idGFinanceiro gh_idGFinanceiro,");
            str.AppendLine("	gh.idSuperior gh_idSuperior,");
            str.AppendLine("	gh.Descricao gh_Descricao,");
            str.AppendLine("	gh.Movimentacao gh_Movimentacao,");
            str.AppendLine("	gh.CodigoD gh_CodigoD,");
            str.AppendLine("	gh.CodigoC gh_CodigoC,");
            str.AppendLine("	gh.idVersao gh_idVersao,");
            str.AppendLine("	gh.Analitico gh_Analitico,");
            str.AppendLine("	gh.Tipo gh_Tipo,");
            str.AppendLine("	gh.DescFull gh_DescFull,");
            str.AppendLine("	gh.Nivel gh_Nivel,");
            str.AppendLine("	gh.Codigo gh_Codigo,");
            str.AppendLine("	gh.PrevValor gh_PrevValor,");
            str.AppendLine("	cb.idBandeira cb_idBandeira,");
            str.AppendLine("	cb.Descricao cb_Descricao,");
            str.AppendLine("	cb.Opc cb_Opc,");
            str.AppendLine("	cr.idRede cr_idRede,");
            str.AppendLine("	cr.Nome cr_Nome,");
            str.AppendLine("	cr.CNPJ cr_CNPJ");
            str.AppendLine("FROM Cartoes c");
            str.AppendLine("JOIN GFinanceiroH gh ON gh.idGFinanceiro = c.idGFinanceiro");
            str.AppendLine("JOIN CartoesBandeiras cb ON cb.idBandeira = c.idBandeira");
            str.AppendLine("LEFT JOIN CartoesRedes cr ON cr.idRede = c.idRede");
            // Both conditions must match exactly; Operacao is compared as text, so the caller has
            // to pass the same value that Incluir or Alterar stored.
            str.AppendLine("WHERE c.idBandeira = @idBandeira");
            str.AppendLine("AND c.Operacao = @Operacao");

            SqlCommand cmd = new SqlCommand(str.ToString(), conexao);
            cmd.Parameters.AddWithValue("@idBandeira", idBandeira);
            cmd.Parameters.AddWithValue("@Operacao", Operacao);

            SqlDataReader rd;
            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            // Stays null when no row is found, so callers have to check the result before using
            // it.
            Cartoes cartao = null;
            if (rd.HasRows)
            {
                // With TOP 1 the loop runs at most once, so it only maps the single row.
                while (rd.Read())
                {
                    // Mapping is the same as in Listar, including NULL handling for the group
                    // columns and the optional network.
                    cartao = new Cartoes
                    {
                        idCartao = Convert.ToInt32(rd["idCartao"]),
                        idBandeira = Convert.ToInt32(rd["cb_idBandeira"]),
                        idGFinanceiro = Convert.ToInt64(rd["gh_idGFinanceiro"]),
                        Descricao = rd["Descricao"].ToString(),
                        Operacao = rd["Operacao"].ToString(),
                        Tarifa = Convert.ToDecimal(rd["Tarifa"]),
                        Dias1Vencto = Convert.ToInt32(rd["Dias1Vencto"]),
                        Cadastro = Convert.ToDateTime(rd["Cadastro"]),
                        Atualizacao = Convert.ToDateTime(rd["Atualizacao"]),
                        idConta = Convert.ToInt64(rd["idConta"]),
                        Inativo = Convert.ToBoolean(rd["Inativo"]),
                        gFinanceiro = new GFinanceiros
                        {
                            idGFinanceiro = Convert.ToInt64(rd["gh_idGFinanceiro"]),
                            idSuperior = rd["gh_idSuperior"] != DBNull.Value ? Convert.ToInt64(rd["gh_idSuperior"]) : 0,
                            Descricao = rd["gh_Descricao"].ToString(),
                            Movimentacao = rd["gh_Movimentacao"].ToString(),
                            CodigoD = rd["gh_CodigoD"] != DBNull.Value ? rd["gh_CodigoD"].ToString() : null,
                            CodigoC = rd["gh_CodigoC"] != DBNull.Value ? rd["gh_CodigoC"].ToString() : null,
                            idVersao = rd["gh_idVersao"] != DBNull.Value ? Convert.ToInt32(rd["gh_idVersao"]) : 0,
                            Analitico = Convert.ToBoolean(rd["gh_Analitico"]),
                            Tipo = rd["gh_Tipo"].ToString(),
                            DescFull = rd["gh_DescFull"].ToString(),
                            Nivel = Convert.ToInt32(rd["gh_Nivel"]),
                            Codigo = rd["gh_Codigo"].ToString(),
                            PrevValor = Convert.ToDecimal(rd["gh_PrevValor"])
                        },
                        Bandeira = new CartoesBandeiras
                        {
                            idBandeira = Convert.ToInt32(rd["cb_idBandeira"]),
                            Descricao = rd["cb_Descricao"].ToString(),
                            Opc = Convert.ToInt16(rd["cb_Opc"])
                        },
                        Rede = rd["cr_idRede"] == DBNull.Value ? null : new CartoesRedes
                        {
                            idRede = Convert.ToInt32(rd["cr_idRede"]),
                            Nome = rd["cr_Nome"].ToString(),
                            CNPJ = rd["cr_CNPJ"].ToString()
                        }
                    };
                }
            }

            rd.Close();

            return cartao;
        }

        /// <summary>
        /// Inserts a brand and writes the new key back into bandeira.idBandeira, using the same key
        /// scheme as Incluir.
        /// </summary>
        public void IncluirBandeira(CartoesBandeiras bandeira)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            str.AppendLine("DECLARE @idBandeira INT");
            // With brands 1, 2 and 4 present the new one gets 5; gaps left by deleted brands are
            // not reused, and an empty table starts at 1.
            str.AppendLine("SELECT @idBandeira = COALESCE(MAX(idBandeira), 0) + 1 FROM CartoesBandeiras");
            str.AppendLine("INSERT INTO CartoesBandeiras(idBandeira, Descricao, Opc)");
            str.AppendLine("VALUES(@idBandeira, @Descricao, @Opc)");
            str.AppendLine("SELECT @idBandeira");

            SqlTransaction tr = conexao.BeginTransaction();
            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = str.ToString();
            cmd.Parameters.AddWithValue("@Descricao", bandeira.Descricao);
            cmd.Parameters.AddWithValue("@Opc", bandeira.Opc);

            try
            {
                // The INT key from the final SELECT is converted and assigned before commit, so if
                // the conversion fails the insert is rolled back.
                bandeira.idBandeira = Convert.ToInt32(cmd.ExecuteScalar());
                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Updates the description and Opc of one brand by key; unlike Alterar it sets no
        /// modification time.
        /// </summary>
        public void AlterarBandeira(CartoesBandeiras bandeira)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            str.AppendLine("UPDATE CartoesBandeiras SET");
            str.AppendLine("     Descricao = @Descricao,");
            str.AppendLine("     Opc = @Opc");
            str.AppendLine("WHERE idBandeira = @idBandeira");

            SqlTransaction tr = conexao.BeginTransaction();
            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = str.ToString();
            cmd.Parameters.AddWithValue("@Descricao", bandeira.Descricao);
            cmd.Parameters.AddWithValue("@Opc", bandeira.Opc);
            // A key with no matching row updates nothing and still returns normally.
            cmd.Parameters.AddWithValue("@idBandeira", bandeira.idBandeira);

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Deletes one brand; the delete fails while cards still reference it through the named
        /// foreign key.
        /// </summary>
        public void ExcluirBandeira(int idBandeira)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction tr = conexao.BeginTransaction();
            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = "DELETE CartoesBandeiras WHERE idBandeira = @idBandeira";
            cmd.Parameters.AddWithValue("@idBandeira", idBandeira);

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                // A violation of FK_Cartoes_CartoesBandeiras is reported with a fixed message,
                // while any other error passes its original text through.
                if (ex.Message.Contains("FK_Cartoes_CartoesBandeiras"))
                    throw new Exception("Não FOI possível excluir a bandeira selecionada.\nExiste cartão vinculado a mesma.");
                else
                    throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Returns all brands sorted by description, or null when the table is empty.
        /// </summary>
        public List<CartoesBandeiras> RelatBandeiras()
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            // SELECT * is read back by column name, so only idBandeira, Descricao and Opc need to
            // exist; other columns are ignored.
            SqlCommand cmd = new SqlCommand("SELECT * FROM CartoesBandeiras ORDER BY Descricao", conexao);

            SqlDataReader rd;
            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            // Null is kept when there are no rows, so callers must test for null rather than for
            // an empty list.
            List<CartoesBandeiras> bandeiras = null;
            if (rd.HasRows)
            {
                bandeiras = new List<CartoesBandeiras>();

                while (rd.Read())
                {
                    // Opc is converted to Int16, so a value outside the short range throws during
                    // mapping.
                    bandeiras.Add(new CartoesBandeiras
                    {
                        idBandeira = Convert.ToInt32(rd["idBandeira"]),
                        Descricao = rd["Descricao"].ToString(),
                        Opc = Convert.ToInt16(rd["Opc"])
                    });
                }
            }

            rd.Close();

            return bandeiras;
        }

        /// <summary>
        /// Loads one brand by key and returns null when the key does not exist.
        /// </summary>
        public CartoesBandeiras ExibirBandeira(int idBandeira)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            str.AppendLine("SELECT");
            // The key is not selected because it is already known from the argument.
            str.AppendLine("    Descricao,");
            str.AppendLine("    Opc");
            str.AppendLine("FROM CartoesBandeiras");
            str.AppendLine("WHERE idBandeira = @idBandeira");

            SqlCommand cmd = new SqlCommand(str.ToString(), conexao);
            cmd.Parameters.AddWithValue("@idBandeira", idBandeira);

            SqlDataReader rd;
            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            CartoesBandeiras bandeira = null;

            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    // idBandeira comes from the argument, not from the row, which is why the query
                    // does not need to return it.
                    bandeira = new CartoesBandeiras
                    {
                        idBandeira = idBandeira,
                        Descricao = rd["Descricao"].ToString(),
                        Opc = Convert.ToInt16(rd["Opc"])
                    };
                }
            }

            rd.Close();

            return bandeira;
        }

        /// <summary>
        /// Looks a brand up by its description and returns null when none matches; whether case and
        /// accents matter depends on the column collation in the database.
        /// </summary>
        public CartoesBandeiras ExibirBandeira(string Descricao)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            str.AppendLine("SELECT");
            str.AppendLine("    idBandeira,");
            str.AppendLine("    Descricao,");
            str.AppendLine("    Opc");
            str.AppendLine("FROM CartoesBandeiras");
            str.AppendLine("WHERE Descricao = @Descricao");

            SqlCommand cmd = new SqlCommand(str.ToString(), conexao);
            cmd.Parameters.AddWithValue("@Descricao", Descricao);

            SqlDataReader rd;
            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            CartoesBandeiras bandeira = null;
            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    // If several brands share the description, each row overwrites the previous
                    // one and the last row read is returned.
                    bandeira = new CartoesBandeiras
                    {
                        idBandeira = Convert.ToInt32(rd["idBandeira"]),
                        Descricao = rd["Descricao"].ToString(),
                        Opc = Convert.ToInt16(rd["Opc"])
                    };
                }
            }

            rd.Close();

            return bandeira;
        }

        /// <summary>
        /// Inserts a network and writes the new key back into rede.idRede, with the same MAX plus
        /// one scheme as the card and brand inserts.
        /// </summary>
        public void IncluirRede(CartoesRedes rede)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            str.AppendLine("DECLARE @idRede INT");
            // With an empty table COALESCE turns the NULL maximum into 0, so the first network
            // gets 1.
            str.AppendLine("SELECT @idRede = COALESCE(MAX(idRede), 0) + 1 FROM CartoesRedes");
            str.AppendLine("INSERT INTO CartoesRedes(idRede, Nome, CNPJ)");
            str.AppendLine("VALUES(@idRede, @Nome, @CNPJ)");
            str.AppendLine("SELECT @idRede");

            SqlTransaction tr = conexao.BeginTransaction();
            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = str.ToString();
            cmd.Parameters.AddWithValue("@Nome", rede.Nome);
            cmd.Parameters.AddWithValue("@CNPJ", rede.CNPJ);

            try
            {
                // The new key is read from the final SELECT and stored before commit, so the
                // caller sees it only if the insert succeeded.
                rede.idRede = Convert.ToInt32(cmd.ExecuteScalar());
                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Overwrites the name and CNPJ of one network by key; a missing key changes nothing and
        /// raises no error.
        /// </summary>
        public void AlterarRede(CartoesRedes rede)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            str.AppendLine("UPDATE CartoesRedes SET");
            str.AppendLine("     Nome = @Nome,");
            str.AppendLine("     CNPJ = @CNPJ");
            str.AppendLine("WHERE idRede = @idRede");

            SqlTransaction tr = conexao.BeginTransaction();
            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = str.ToString();
            cmd.Parameters.AddWithValue("@Nome", rede.Nome);
            cmd.Parameters.AddWithValue("@CNPJ", rede.CNPJ);
            cmd.Parameters.AddWithValue("@idRede", rede.idRede);

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Deletes one network; the delete fails while cards still point to it.
        /// </summary>
        public void ExcluirRede(int idRede)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction tr = conexao.BeginTransaction();
            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = "DELETE CartoesRedes WHERE idRede = @idRede";
            cmd.Parameters.AddWithValue("@idRede", idRede);

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                // Only FK_Cartoes_CartoesRedes gets a friendly message, so a failure caused by
                // another reference, such as a manager link in CartoesCredenciadorasVinculos,
                // reaches the caller as the raw database message.
                if (ex.Message.Contains("FK_Cartoes_CartoesRedes"))
                    throw new Exception("Não foi possível excluir a rede selecionada.\nExiste cartão vinculado a mesma.");
                else
                    throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Returns all networks sorted by name, or null when there are none.
        /// </summary>
        public List<CartoesRedes> RelatRedes()
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            SqlCommand cmd = new SqlCommand("SELECT * FROM CartoesRedes ORDER BY Nome", conexao);

            SqlDataReader rd;
            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            // Same null-for-empty rule as RelatBandeiras.
            List<CartoesRedes> redes = null;
            if (rd.HasRows)
            {
                redes = new List<CartoesRedes>();

                while (rd.Read())
                {
                    // Nome and CNPJ are read with ToString, so a NULL in either column turns into
                    // an empty string.
                    redes.Add(new CartoesRedes
                    {
                        idRede = Convert.ToInt32(rd["idRede"]),
                        Nome = rd["Nome"].ToString(),
                        CNPJ = rd["CNPJ"].ToString()
                    });
                }
            }

            rd.Close();

            return redes;
        }

        /// <summary>
        /// Loads one network by key, or null when the key is not found.
        /// </summary>
        public CartoesRedes ExibirRede(int idRede)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            // The key is the only filter, so at most one row is expected and the loop below maps
            // it.
            SqlCommand cmd = new SqlCommand("SELECT * FROM CartoesRedes WHERE idRede = @idRede", conexao);
            cmd.Parameters.AddWithValue("@idRede", idRede);

            SqlDataReader rd;
            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            CartoesRedes rede = null;
            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    rede = new CartoesRedes
                    {
                        idRede = Convert.ToInt32(rd["idRede"]),
                        Nome = rd["Nome"].ToString(),
                        CNPJ = rd["CNPJ"].ToString()
                    };
                }
            }

            rd.Close();

            return rede;
        }

        /// <summary>
        /// Returns all managers sorted by name, or null when the table is empty; this class only
        /// reads them and has no write method for them.
        /// </summary>
        public List<CartoesGerenciadoras> RelatGerenciadoras()
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            SqlCommand cmd = new SqlCommand("SELECT * FROM CartoesGerenciadoras ORDER BY Nome", conexao);

            SqlDataReader rd;
            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            List<CartoesGerenciadoras> gerenciadoras = null;
            if (rd.HasRows)
            {
                gerenciadoras = new List<CartoesGerenciadoras>();

                while (rd.Read())
                {
                    // Only the key and the name are mapped, even though the query selects every
                    // column.
                    gerenciadoras.Add(new CartoesGerenciadoras { idGerenciadora = Convert.ToInt32(rd["idGerenciadora"]), Nome = rd["Nome"].ToString() });
                }
            }

            rd.Close();

            return gerenciadoras;
        }

        /// <summary>
        /// Adds one link between a manager and a network under a manager-side index and network
        /// code; no key is computed or read back here, so vinculo.idVinculo is left unchanged.
        /// </summary>
        public void IncluirCredenciadoraVinculada(CartoesCredenciadorasVinculos vinculo)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            // The insert lists no idVinculo column, so that column's value comes from the table
            // definition in the database.
            str.AppendLine("INSERT INTO CartoesCredenciadorasVinculos(");
            str.AppendLine("	idGerenciadora,");
            str.AppendLine("	IndiceCredenciadora,");
            str.AppendLine("	RedeCredenciadora,");
            str.AppendLine("	idRede)");
            str.AppendLine("VALUES(");
            str.AppendLine("	@idGerenciadora,");
            str.AppendLine("	@IndiceCredenciadora,");
            str.AppendLine("	@RedeCredenciadora,");
            str.AppendLine("	@idRede)");

            SqlTransaction tr = conexao.BeginTransaction();
            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = str.ToString();
            // All four values are required by the insert; a C# null string would be passed as a
            // missing parameter value and make the command fail.
            cmd.Parameters.AddWithValue("@idGerenciadora", vinculo.idGerenciadora);
            cmd.Parameters.AddWithValue("@IndiceCredenciadora", vinculo.IndiceCredenciadora);
            cmd.Parameters.AddWithValue("@RedeCredenciadora", vinculo.RedeCredenciadora);
            cmd.Parameters.AddWithValue("@idRede", vinculo.idRede);

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Rewrites the index, network code and network of one link found by idVinculo.
        /// </summary>
        public void AlterarCredenciadoraVinculada(CartoesCredenciadorasVinculos vinculo)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            str.AppendLine("UPDATE CartoesCredenciadorasVinculos SET");
            str.AppendLine("     IndiceCredenciadora = @IndiceCredenciadora,");
            str.AppendLine("     RedeCredenciadora = @RedeCredenciadora,");
            str.AppendLine("     idRede = @idRede");
            // The manager column is not part of the SET list, so a link cannot be moved to another
            // manager through this method.
            str.AppendLine("WHERE idVinculo = @idVinculo");

            SqlTransaction tr = conexao.BeginTransaction();
            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = str.ToString();
            cmd.Parameters.AddWithValue("@idVinculo", vinculo.idVinculo);
            cmd.Parameters.AddWithValue("@idGerenciadora", vinculo.idGerenciadora);
            cmd.Parameters.AddWithValue("@IndiceCredenciadora", vinculo.IndiceCredenciadora);
            cmd.Parameters.AddWithValue("@RedeCredenciadora", vinculo.RedeCredenciadora);
            cmd.Parameters.AddWithValue("@idRede", vinculo.idRede);

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Deletes one link by key; a key with no row deletes nothing and raises no error.
        /// </summary>
        public void ExcluirCredenciadoraVinculada(int idVinculo)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction tr = conexao.BeginTransaction();
            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = "DELETE CartoesCredenciadorasVinculos WHERE idVinculo = @idVinculo";
            cmd.Parameters.AddWithValue("@idVinculo", idVinculo);

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                // No constraint name is translated here, so every failure reaches the caller with
                // the raw database message.
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Lists the links of one manager ordered by index, each with a display string in Dados, or
        /// null when the manager has none.
        /// </summary>
        public List<CartoesCredenciadorasVinculos> RelatCredenciadorasVincula(int idGerenciadora)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            str.AppendLine("SELECT");
            str.AppendLine("	cv.idVinculo,");
            // The network key is taken from CartoesRedes through the join; it equals cv.idRede
            // because that is the join condition.
            str.AppendLine("	c.idRede,");
            str.AppendLine("	cv.RedeCredenciadora,");
            // CHAR(n) pads short values with spaces and cuts long ones to n characters: index 3,
            // code ABC, name Rede Um Ltda and CNPJ 123 give "3  - ABC      (Rede Um  - 123)"; if
            // any part is NULL the whole expression is normally NULL and Dados becomes an empty
            // string.
            str.AppendLine("	CAST(cv.IndiceCredenciadora AS CHAR(2)) + ' - ' +");
            str.AppendLine("	CAST(cv.RedeCredenciadora AS CHAR(8)) + ' (' + CAST(c.Nome AS CHAR(8)) + ' - ' +");
            str.AppendLine("	c.CNPJ + ')' Dados");
            str.AppendLine("FROM CartoesCredenciadorasVinculos cv");
            // Inner join, so a link whose network row is missing is left out of the list.
            str.AppendLine("JOIN CartoesRedes c ON c.idRede = cv.idRede");
            str.AppendLine("WHERE cv.idGerenciadora = @idGerenciadora");
            // Sorting by the numeric index keeps the rows in the order a manager numbers its
            // links, not in the alphabetical order of the display text.
            str.AppendLine("ORDER BY cv.IndiceCredenciadora");

            SqlCommand cmd = new SqlCommand(str.ToString(), conexao);
            cmd.Parameters.AddWithValue("@idGerenciadora", idGerenciadora);

            SqlDataReader rd;
            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            List<CartoesCredenciadorasVinculos> vinculos = null;
            if (rd.HasRows)
            {
                vinculos = new List<CartoesCredenciadorasVinculos>();

                while (rd.Read())
                {
                    // Only the key, network, code and display text are filled; idGerenciadora and
                    // IndiceCredenciadora are not set on these items even though the rows belong
                    // to the requested manager.
                    vinculos.Add(new CartoesCredenciadorasVinculos
                    {
                        idVinculo = Convert.ToInt32(rd["idVinculo"]),
                        idRede = Convert.ToInt32(rd["idRede"]),
                        RedeCredenciadora = rd["RedeCredenciadora"].ToString(),
                        Dados = rd["Dados"].ToString()
                    });
                }
            }

            rd.Close();

            return vinculos;
        }

        /// <summary>
        /// Loads one link by its key together with its network, or null when the key is not found
        /// or the network row is missing.
        /// </summary>
        public CartoesCredenciadorasVinculos ExibirCredenciadora(int idVinculo)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            str.AppendLine("SELECT");
            str.AppendLine("	ccv.idVinculo,");
            str.AppendLine("	ccv.idGerenciadora,");
            str.AppendLine("	ccv.IndiceCredenciadora,");
            str.AppendLine("	ccv.RedeCredenciadora,");
            str.AppendLine("	cr.idRede,");
            str.AppendLine("	cr.Nome,");
            str.AppendLine("	cr.CNPJ");
            str.AppendLine("FROM CartoesCredenciadorasVinculos ccv");
            // Inner join with CartoesRedes, so the result always has a Rede object when it is not
            // null.
            str.AppendLine("JOIN CartoesRedes cr on cr.idRede = ccv.idRede");
            str.AppendLine("WHERE ccv.idVinculo = @idVinculo");

            SqlCommand cmd = new SqlCommand(str.ToString(), conexao);
            cmd.Parameters.AddWithValue("@idVinculo", idVinculo);

            SqlDataReader rd;
            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            CartoesCredenciadorasVinculos vinculo = null;
            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    // idRede is read once for the link and again for the nested Rede, so both hold
                    // the same value.
                    vinculo = new CartoesCredenciadorasVinculos
                    {
                        idVinculo = Convert.ToInt32(rd["idVinculo"]),
                        idGerenciadora = Convert.ToInt32(rd["idGerenciadora"]),
                        IndiceCredenciadora = Convert.ToInt32(rd["IndiceCredenciadora"]),
                        RedeCredenciadora = rd["RedeCredenciadora"].ToString(),
                        idRede = Convert.ToInt32(rd["idRede"]),
                        Rede = new CartoesRedes
                        {
                            idRede = Convert.ToInt32(rd["idRede"]),
                            Nome = rd["Nome"].ToString(),
                            CNPJ = rd["CNPJ"].ToString()
                        }
                    };
                }
            }

            rd.Close();

            return vinculo;
        }

        /// <summary>
        /// Finds a manager's link by its numeric index; returns null when that index is not used by
        /// the manager.
        /// </summary>
        public CartoesCredenciadorasVinculos ExibirCredenciadora(int idGerenciadora, int IndiceCredenciadora)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            str.AppendLine("SELECT");
            str.AppendLine("	ccv.idVinculo,");
            str.AppendLine("	ccv.idGerenciadora,");
            str.AppendLine("	ccv.IndiceCredenciadora,");
            str.AppendLine("	ccv.RedeCredenciadora,");
            str.AppendLine("	cr.idRede,");
            str.AppendLine("	cr.Nome,");
            str.AppendLine("	cr.CNPJ");
            str.AppendLine("FROM CartoesCredenciadorasVinculos ccv");
            str.AppendLine("JOIN CartoesRedes cr on cr.idRede = ccv.idRede");
            str.AppendLine("WHERE ccv.idGerenciadora = @idGerenciadora");
            // If the table allows two links with the same manager and index, the loop below keeps
            // only the last row read.
            str.AppendLine("AND ccv.IndiceCredenciadora = @IndiceCredenciadora");

            SqlCommand cmd = new SqlCommand(str.ToString(), conexao);
            cmd.Parameters.AddWithValue("@idGerenciadora", idGerenciadora);
            cmd.Parameters.AddWithValue("@IndiceCredenciadora", IndiceCredenciadora);

            SqlDataReader rd;
            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            CartoesCredenciadorasVinculos vinculo = null;
            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    vinculo = new CartoesCredenciadorasVinculos
                    {
                        idVinculo = Convert.ToInt32(rd["idVinculo"]),
                        idGerenciadora = Convert.ToInt32(rd["idGerenciadora"]),
                        IndiceCredenciadora = Convert.ToInt32(rd["IndiceCredenciadora"]),
                        RedeCredenciadora = rd["RedeCredenciadora"].ToString(),
                        idRede = Convert.ToInt32(rd["idRede"]),
                        Rede = new CartoesRedes
                        {
                            idRede = Convert.ToInt32(rd["idRede"]),
                            Nome = rd["Nome"].ToString(),
                            CNPJ = rd["CNPJ"].ToString()
                        }
                    };
                }
            }

            rd.Close();

            return vinculo;
        }

        /// <summary>
        /// Finds a manager's link by its network code string; returns null when the manager has no
        /// link with that code.
        /// </summary>
        public CartoesCredenciadorasVinculos ExibirCredenciadora(int idGerenciadora, string RedeCredenciadora)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder str = new StringBuilder();
            str.AppendLine("SELECT");
            str.AppendLine("	ccv.idVinculo,");
            str.AppendLine("	ccv.idGerenciadora,");
            str.AppendLine("	ccv.IndiceCredenciadora,");
            str.AppendLine("	ccv.RedeCredenciadora,");
            str.AppendLine("	cr.idRede,");
            str.AppendLine("	cr.Nome,");
            str.AppendLine("	cr.CNPJ");
            str.AppendLine("FROM CartoesCredenciadorasVinculos ccv");
            str.AppendLine("JOIN CartoesRedes cr on cr.idRede = ccv.idRede");
            str.AppendLine("WHERE ccv.idGerenciadora = @idGerenciadora");
            // The code is compared as text, so it has to match what was stored by
            // IncluirCredenciadoraVinculada or AlterarCredenciadoraVinculada.
            str.AppendLine("AND ccv.RedeCredenciadora = @RedeCredenciadora");

            SqlCommand cmd = new SqlCommand(str.ToString(), conexao);
            cmd.Parameters.AddWithValue("@idGerenciadora", idGerenciadora);
            cmd.Parameters.AddWithValue("@RedeCredenciadora", RedeCredenciadora);

            SqlDataReader rd;
            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            CartoesCredenciadorasVinculos vinculo = null;
            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    // Each row read replaces the previous object, so with duplicate codes the last
                    // row read is the one returned.
                    vinculo = new CartoesCredenciadorasVinculos
                    {
                        idVinculo = Convert.ToInt32(rd["idVinculo"]),
                        idGerenciadora = Convert.ToInt32(rd["idGerenciadora"]),
                        IndiceCredenciadora = Convert.ToInt32(rd["IndiceCredenciadora"]),
                        RedeCredenciadora = rd["RedeCredenciadora"].ToString(),
                        idRede = Convert.ToInt32(rd["idRede"]),
                        Rede = new CartoesRedes
                        {
                            idRede = Convert.ToInt32(rd["idRede"]),
                            Nome = rd["Nome"].ToString(),
                            CNPJ = rd["CNPJ"].ToString()
                        }
                    };
                }
            }

            rd.Close();

            return vinculo;
        }
    }
}
