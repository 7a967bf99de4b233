/*
 * Stores and reads four kinds of SQL Server records tied to a person id: bank accounts, one
 * complementary profile, partners, and person-specific item prices. Each write opens its own
 * SqlConnection, sends one parameterized batch and closes it. Each read fills a DataTable through
 * a SqlDataAdapter and maps the matched row or rows onto a model object. Account and partner
 * numbers are computed inside the insert batch as the next number within the person and written
 * back onto the passed object, so later Alterar or Excluir calls need that object. The list
 * readers reuse the matching Listar method and return null, not an empty list, when nothing is
 * found.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALPessoas : DataAccessBaseDB<Pessoas>
    {
        #region [ PESSOAS CONTAS ]

        #region [ Incluir(PessoasContas pr) ]
        /// <summary>
        /// Adds a bank account for pr.idPessoa and sets pr.idConta to the number the database
        /// assigned. The caller fills idPessoa, Tipo, idBanco, Agencia, Conta and optionally Obs,
        /// and any idConta already on pr is ignored.
        /// </summary>
        public void Incluir(PessoasContas pr)
        {
            // The using block disposes the connection even when Open or the command throws. The
            // Close in finally runs before that disposal.
            using (SqlConnection conexao = new SqlConnection(StringDeConexao))
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    // The next account number is computed per person in the same batch. With
                    // existing idConta values 1, 2 and 5, MAX is 5 and the new account gets 6.
                    // With none, COALESCE turns the NULL MAX into 0 and the first account gets 1.
                    // Numbers freed below the maximum are not reused, but deleting the highest one
                    // lets the next insert take it again.
                    sb.AppendLine("DECLARE @idConta INT;");
                    sb.AppendLine("SELECT @idConta = COALESCE(MAX(idConta), 0) + 1");
                    sb.AppendLine("FROM PessoasContas WHERE idPessoa = @idPessoa;");
                    
                    sb.AppendLine("INSERT INTO PessoasContas(");
                    sb.AppendLine("     idPessoa,");
                    sb.AppendLine("     idConta,");
                    sb.AppendLine("     Tipo,");
                    sb.AppendLine("     idBanco,");
                    sb.AppendLine("     Agencia,");
                    sb.AppendLine("     Conta,");
                    sb.AppendLine("     Obs)");
                    sb.AppendLine("VALUES(");
                    sb.AppendLine("     @idPessoa,");
                    sb.AppendLine("     @idConta,");
                    sb.AppendLine("     @Tipo,");
                    sb.AppendLine("     @idBanco,");
                    sb.AppendLine("     @Agencia,");
                    sb.AppendLine("     @Conta,");
                    sb.AppendLine("     @Obs);");
                    // The trailing SELECT makes the new number the batch's only result, which is
                    // the value ExecuteScalar returns below.
                    sb.AppendLine("SELECT @idConta;");

                    SqlCommand cmd = new SqlCommand(sb.ToString(), conexao);

                    cmd.Parameters.AddWithValue("@idPessoa", pr.idPessoa);
                    // Tipo is stored as a single letter: Corrente becomes C and every other
                    // PessoaTipoConta value becomes P. The readers map C back to Corrente and
                    // anything else to Poupanca, so this mapping and theirs must change together.
                    cmd.Parameters.AddWithValue("@Tipo", pr.Tipo == PessoaTipoConta.Corrente ? "C" : "P");
                    cmd.Parameters.AddWithValue("@idBanco", pr.idBanco);
                    cmd.Parameters.AddWithValue("@Agencia", pr.Agencia);
                    cmd.Parameters.AddWithValue("@Conta", pr.Conta);
                    // A null Obs is sent as DBNull because a parameter whose value is null counts
                    // as not supplied and the command would fail. An empty string is stored as it
                    // is.
                    cmd.Parameters.AddWithValue("@Obs", (object)pr.Obs ?? DBNull.Value);

                    conexao.Open();
                    // Writing the returned number back onto pr lets the caller pass the same
                    // object to Alterar or use its idConta with ExcluirPessoaConta straight away.
                    pr.idConta = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    // The caught exception is replaced by a new Exception carrying only its
                    // message, so callers of these methods cannot catch SqlException by type.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conexao.Close();
                }
            }
        }
        #endregion

        #region [ Alterar(PessoasContas pr) ]
        /// <summary>
        /// Overwrites every editable column of one account, found by the pair idPessoa and idConta;
        /// the key itself is never changed. If no row matches, nothing is updated and no error is
        /// raised, since the affected-row count from ExecuteNonQuery is discarded.
        /// </summary>
        public void Alterar(PessoasContas pr)
        {
            using (SqlConnection conexao = new SqlConnection(StringDeConexao))
            {
                try
                {
                    StringBuilder sb = new StringBuilder();

                    sb.AppendLine("UPDATE PessoasContas SET");
                    sb.AppendLine("     Tipo = @Tipo,");
                    sb.AppendLine("     idBanco = @idBanco,");
                    sb.AppendLine("     Agencia = @Agencia,");
                    sb.AppendLine("     Conta = @Conta,");
                    sb.AppendLine("     Obs = @Obs");
                    sb.AppendLine("WHERE idPessoa = @idPessoa");
                    sb.AppendLine("AND idConta = @idConta");

                    SqlCommand cmd = new SqlCommand(sb.ToString(), conexao);

                    // Uses the same C or P mapping as Incluir, and it must stay in step with the
                    // readers.
                    cmd.Parameters.AddWithValue("@Tipo", pr.Tipo == PessoaTipoConta.Corrente ? "C" : "P");
                    cmd.Parameters.AddWithValue("@idBanco", pr.idBanco);
                    cmd.Parameters.AddWithValue("@Agencia", pr.Agencia);
                    cmd.Parameters.AddWithValue("@Conta", pr.Conta);
                    // As in Incluir, a null Obs clears the column, while an empty string is
                    // written as empty.
                    cmd.Parameters.AddWithValue("@Obs", (object)pr.Obs ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@idPessoa", pr.idPessoa);
                    cmd.Parameters.AddWithValue("@idConta", pr.idConta);

                    conexao.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conexao.Close();
                }
            }
        }
        #endregion 

        #region [ ExcluirPessoaConta(long idPessoa, int idConta) ]
        /// <summary>
        /// Removes one account by its composite key, and deleting a key that does not exist is
        /// silent. Remaining accounts keep their numbers, and the next Incluir continues from the
        /// highest one left.
        /// </summary>
        public void ExcluirPessoaConta(long idPessoa, int idConta)
        {
            using (SqlConnection conexao = new SqlConnection(StringDeConexao))
            {
                try
                {
                    StringBuilder sb = new StringBuilder();

                    sb.AppendLine("DELETE PessoasContas");
                    sb.AppendLine("WHERE idPessoa = @idPessoa");
                    sb.AppendLine("AND idConta = @idConta");

                    SqlCommand cmd = new SqlCommand(sb.ToString(), conexao);

                    cmd.Parameters.AddWithValue("@idPessoa", idPessoa);
                    cmd.Parameters.AddWithValue("@idConta", idConta);

                    conexao.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conexao.Close();
                }
            }
        }
        #endregion 

        #region [ ExibirPessoasContas(long idPessoa, int idConta) ]
        /// <summary>
        /// Reads one account by idPessoa and idConta and returns null when no row matches. The key
        /// fields on the result are copied from the arguments, not from the row.
        /// </summary>
        public PessoasContas ExibirPessoasContas(long idPessoa, int idConta)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT * FROM PessoasContas");
                sb.AppendLine("WHERE idPessoa = @idPessoa");
                sb.AppendLine("AND idConta = @idConta");

                // Because the adapter is built from a connection string, it opens and closes its
                // own connection inside Fill, so no SqlConnection is managed here.
                SqlDataAdapter sd = new SqlDataAdapter(sb.ToString(), StringDeConexao);

                sd.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
                sd.SelectCommand.Parameters.AddWithValue("@idConta", idConta);

                DataTable dt = new DataTable();
                sd.Fill(dt);
                sd.Dispose();

                if (dt.Rows.Count > 0)
                {
                    PessoasContas pr = new PessoasContas();
                    pr.idPessoa = idPessoa;
                    pr.idConta = idConta;
                    // Only an exact C reads as Corrente; any other stored value, including NULL,
                    // reads as Poupanca.
                    pr.Tipo = dt.Rows[0]["Tipo"].ToString() == "C" ? PessoaTipoConta.Corrente : PessoaTipoConta.Poupanca;
                    pr.idBanco = Convert.ToInt32(dt.Rows[0]["idBanco"]);
                    pr.Agencia = dt.Rows[0]["Agencia"].ToString();
                    pr.Conta = dt.Rows[0]["Conta"].ToString();
                    // A NULL Obs comes back as an empty string because DBNull.ToString returns
                    // one, so a null written by Incluir does not read back as null.
                    pr.Obs = dt.Rows[0]["Obs"].ToString();
                    return pr;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion 

        #region [ ExibirPessoasContas(long idPessoa) ]
        /// <summary>
        /// Builds a model object for every account of a person from the table returned by
        /// ListarPessoasContas, mapping each row as the single-account reader does. It returns
        /// null, not an empty list, when the person has no accounts, so callers must check for null
        /// before iterating.
        /// </summary>
        public List<PessoasContas> ExibirPessoasContas(long idPessoa)
        {
            try
            {
                // Obter PessoaContas
                DataTable dt = ListarPessoasContas(idPessoa);
                // This null-on-empty result differs from ListarPessoasContas itself, which hands
                // back an empty table.
                if (dt.Rows.Count > 0)
                {
                    List<PessoasContas> lista = new List<PessoasContas>();

                    foreach (DataRow dr in dt.Rows)
                    {
                        PessoasContas pr = new PessoasContas();
                        pr.idPessoa = idPessoa;
                        pr.idConta = Convert.ToInt32(dr["idConta"]);
                        // Uses the same C-or-else rule as the single reader. Here idConta is read
                        // from each row because the list spans all of the person's accounts.
                        pr.Tipo = dr["Tipo"].ToString() == "C" ? PessoaTipoConta.Corrente : PessoaTipoConta.Poupanca;
                        pr.idBanco = Convert.ToInt32(dr["idBanco"]);
                        pr.Agencia = dr["Agencia"].ToString();
                        pr.Conta = dr["Conta"].ToString();
                        pr.Obs = dr["Obs"].ToString();
                        lista.Add(pr);
                    }

                    return lista;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion 

        #region [ ListarPessoasContas(long idPessoa) ] 
        /// <summary>
        /// Returns the raw PessoasContas rows for one person with every column, in whatever order
        /// the server yields, since there is no ORDER BY. The table is empty, not null, when there
        /// are none. ExibirPessoasContas depends on its column names Tipo, idBanco, Agencia, Conta,
        /// Obs and idConta.
        /// </summary>
        public DataTable ListarPessoasContas(long idPessoa)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT * FROM PessoasContas");
                sb.AppendLine("WHERE idPessoa = @idPessoa");

                SqlDataAdapter sd = new SqlDataAdapter(sb.ToString(), StringDeConexao);
                sd.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);

                DataTable dt = new DataTable();
                sd.Fill(dt);
                sd.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion 

        #endregion

        #region [ PESSOAS COMPLEMENTOS ]

        #region [ IncluirAlterar(PessoasComplementos pr) ]
        /// <summary>
        /// Inserts or updates the complementary record of a person, keyed only by idPessoa, so this
        /// method never creates a second row for the same person. The IF NOT EXISTS check and the
        /// chosen INSERT or UPDATE travel to the server as one batch.
        /// </summary>
        public void IncluirAlterar(PessoasComplementos pr)
        {
            using (SqlConnection conexao = new SqlConnection(StringDeConexao))
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("IF NOT EXISTS(SELECT * FROM PessoasComplementos WHERE idPessoa = @idPessoa) BEGIN");
                    sb.AppendLine("    INSERT INTO PessoasComplementos(");
                    sb.AppendLine("        idPessoa,");
                    sb.AppendLine("        LocalTrabalho,");
                    sb.AppendLine("        Endereco,");
                    sb.AppendLine("        Telefones,");
                    sb.AppendLine("        Profissao,");
                    sb.AppendLine("        RendaMensal,");
                    sb.AppendLine("        Admissao)");
                    sb.AppendLine("    VALUES(");
                    sb.AppendLine("        @idPessoa,");
                    sb.AppendLine("        @LocalTrabalho,");
                    sb.AppendLine("        @Endereco,");
                    sb.AppendLine("        @Telefones,");
                    sb.AppendLine("        @Profissao,");
                    sb.AppendLine("        @RendaMensal,");
                    sb.AppendLine("        @Admissao);");
                    sb.AppendLine("END ELSE BEGIN");
                    sb.AppendLine("    UPDATE PessoasComplementos SET");
                    sb.AppendLine("        LocalTrabalho = @LocalTrabalho,");
                    sb.AppendLine("        Endereco = @Endereco,");
                    sb.AppendLine("        Telefones = @Telefones,");
                    sb.AppendLine("        Profissao = @Profissao,");
                    sb.AppendLine("        RendaMensal = @RendaMensal,");
                    sb.AppendLine("        Admissao = @Admissao");
                    sb.AppendLine("    WHERE idPessoa = @idPessoa;");
                    sb.AppendLine("END");                   

                    SqlCommand cmd = new SqlCommand(sb.ToString(), conexao);

                    cmd.Parameters.AddWithValue("@idPessoa", pr.idPessoa);                    
                    // Text fields that are null or empty are all stored as NULL. When read back
                    // through ExibirPessoasComplementos, they appear as empty strings.
                    if (!string.IsNullOrEmpty(pr.LocalTrabalho)) cmd.Parameters.AddWithValue("@LocalTrabalho", pr.LocalTrabalho); else cmd.Parameters.AddWithValue("@LocalTrabalho", DBNull.Value);
                    if (!string.IsNullOrEmpty(pr.Endereco)) cmd.Parameters.AddWithValue("@Endereco", pr.Endereco); else cmd.Parameters.AddWithValue("@Endereco", DBNull.Value);
                    if (!string.IsNullOrEmpty(pr.Telefones)) cmd.Parameters.AddWithValue("@Telefones", pr.Telefones); else cmd.Parameters.AddWithValue("@Telefones", DBNull.Value);
                    if (!string.IsNullOrEmpty(pr.Profissao)) cmd.Parameters.AddWithValue("@Profissao", pr.Profissao); else cmd.Parameters.AddWithValue("@Profissao", DBNull.Value);
                    // RendaMensal is always sent as given, so a zero income is stored as 0, not
                    // NULL.
                    cmd.Parameters.AddWithValue("@RendaMensal", pr.RendaMensal);
                    // Admissao is nullable: without a value, the column is set to NULL on insert
                    // and cleared on update.
                    if (pr.Admissao != null) cmd.Parameters.AddWithValue("@Admissao", pr.Admissao.Value); else cmd.Parameters.AddWithValue("@Admissao", DBNull.Value);

                    conexao.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conexao.Close();
                }
            }
        }
        #endregion

        #region [ ExcluirPessoasComplementos(long idPessoa) ]
        /// <summary>
        /// Removes the person's complementary record; the statement does nothing when none exists.
        /// </summary>
        public void ExcluirPessoasComplementos(long idPessoa)
        {
            using (SqlConnection conexao = new SqlConnection(StringDeConexao))
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("DELETE PessoasComplementos");
                    sb.AppendLine("WHERE idPessoa = @idPessoa");

                    SqlCommand cmd = new SqlCommand(sb.ToString(), conexao);
                    cmd.Parameters.AddWithValue("@idPessoa", idPessoa);

                    conexao.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conexao.Close();
                }
            }
        }
        #endregion

        #region [ ExibirPessoasComplementos(long idPessoa) ]
        /// <summary>
        /// Reads the complementary record, or returns null when the person has none. NULL text
        /// columns become empty strings through ToString, while a NULL Admissao stays null because
        /// it is checked against DBNull before conversion.
        /// </summary>
        public PessoasComplementos ExibirPessoasComplementos(long idPessoa)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT * FROM PessoasComplementos");
                sb.AppendLine("WHERE idPessoa = @idPessoa");

                SqlDataAdapter sd = new SqlDataAdapter(sb.ToString(), StringDeConexao);
                sd.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);

                DataTable dt = new DataTable();
                sd.Fill(dt);
                sd.Dispose();

                if (dt.Rows.Count > 0)
                {
                    PessoasComplementos pr = new PessoasComplementos();
                    pr.idPessoa = idPessoa;
                    pr.LocalTrabalho = dt.Rows[0]["LocalTrabalho"].ToString();
                    pr.Endereco = dt.Rows[0]["Endereco"].ToString();
                    pr.Telefones = dt.Rows[0]["Telefones"].ToString();
                    pr.Profissao = dt.Rows[0]["Profissao"].ToString();
                    // The cast to DateTime? gives both branches of the conditional one type, which
                    // lets the false branch yield null.
                    pr.Admissao = dt.Rows[0]["Admissao"] != DBNull.Value ? (DateTime?)Convert.ToDateTime(dt.Rows[0]["Admissao"]) : null;
                    pr.RendaMensal = Convert.ToDecimal(dt.Rows[0]["RendaMensal"]);                    
                    return pr;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #endregion

        #region [ PESSOAS SÓCIOS ]

        #region [ Incluir(PessoasSocios ps) ]
        /// <summary>
        /// Adds a partner to a person and writes the assigned idSocio back onto ps, using the same
        /// next-number-per-person scheme as account insertion.
        /// </summary>
        public void Incluir(PessoasSocios ps)
        {
            using (SqlConnection conexao = new SqlConnection(StringDeConexao))
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    // For example, a person with partners 1 and 3 gets 4 next, and a person with
                    // no partners gets 1.
                    sb.AppendLine("DECLARE @idSocio INT;");
                    sb.AppendLine("SELECT @idSocio = COALESCE(MAX(idSocio), 0) + 1");
                    sb.AppendLine("FROM PessoasSocios WHERE idPessoa = @idPessoa;");

                    sb.AppendLine("INSERT INTO PessoasSocios(");
                    sb.AppendLine("     idPessoa,");
                    sb.AppendLine("     idSocio,");
                    sb.AppendLine("     Sexo,");
                    sb.AppendLine("     Nome,");
                    sb.AppendLine("     CPF,");
                    sb.AppendLine("     Nascimento,");
                    sb.AppendLine("     Telefones,");
                    sb.AppendLine("     Percentual,");
                    sb.AppendLine("     Adm)");
                    sb.AppendLine("VALUES(");
                    sb.AppendLine("     @idPessoa,");
                    sb.AppendLine("     @idSocio,");
                    sb.AppendLine("     @Sexo,");
                    sb.AppendLine("     @Nome,");
                    sb.AppendLine("     @CPF,");
                    sb.AppendLine("     @Nascimento,");
                    sb.AppendLine("     @Telefones,");
                    sb.AppendLine("     @Percentual,");
                    sb.AppendLine("     @Adm);");
                    sb.AppendLine("SELECT @idSocio;");

                    SqlCommand cmd = new SqlCommand(sb.ToString(), conexao);

                    cmd.Parameters.AddWithValue("@idPessoa", ps.idPessoa);
                    // Null or empty Sexo, Nome, CPF and Telefones are stored as NULL, as is a
                    // missing Nascimento. The readers later return empty strings and a null date
                    // for these.
                    if (!string.IsNullOrEmpty(ps.Sexo)) cmd.Parameters.AddWithValue("@Sexo", ps.Sexo); else cmd.Parameters.AddWithValue("@Sexo", DBNull.Value);
                    if (!string.IsNullOrEmpty(ps.Nome)) cmd.Parameters.AddWithValue("@Nome", ps.Nome); else cmd.Parameters.AddWithValue("@Nome", DBNull.Value);
                    if (!string.IsNullOrEmpty(ps.CPF)) cmd.Parameters.AddWithValue("@CPF", ps.CPF); else cmd.Parameters.AddWithValue("@CPF", DBNull.Value);
                    if (ps.Nascimento != null) cmd.Parameters.AddWithValue("@Nascimento", ps.Nascimento.Value); else cmd.Parameters.AddWithValue("@Nascimento", DBNull.Value);
                    if (!string.IsNullOrEmpty(ps.Telefones)) cmd.Parameters.AddWithValue("@Telefones", ps.Telefones); else cmd.Parameters.AddWithValue("@Telefones", DBNull.Value);
                    cmd.Parameters.AddWithValue("@Percentual", ps.Percentual);
                    // Adm is stored as the integer 1 for true and 0 for false. The readers turn it
                    // back with Convert.ToBoolean, where any nonzero number is true.
                    cmd.Parameters.AddWithValue("Adm", ps.Adm ? 1 : 0);

                    conexao.Open();
                    // ExecuteScalar yields the value of the final SELECT @idSocio, which becomes
                    // the caller's partner number.
                    ps.idSocio = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conexao.Close();
                }
            }
        }
        #endregion

        #region [ Alterar(PessoasSocios ps) ]
        /// <summary>
        /// Rewrites all partner fields for the row matched by idPessoa and idSocio, applying the
        /// same empty-to-NULL rules as Incluir. The key pair itself cannot be changed here, and a
        /// missing row is ignored without error.
        /// </summary>
        public void Alterar(PessoasSocios ps)
        {
            using (SqlConnection conexao = new SqlConnection(StringDeConexao))
            {
                try
                {
                    StringBuilder sb = new StringBuilder();

                    sb.AppendLine("UPDATE PessoasSocios SET");
                    sb.AppendLine("     Sexo = @Sexo,");
                    sb.AppendLine("     Nome = @Nome,");
                    sb.AppendLine("     CPF = @CPF,");
                    sb.AppendLine("     Nascimento = @Nascimento,");
                    sb.AppendLine("     Telefones = @Telefones,");
                    sb.AppendLine("     Percentual = @Percentual,");
                    sb.AppendLine("     Adm = @Adm");
                    sb.AppendLine("WHERE idPessoa = @idPessoa");
                    sb.AppendLine("AND idSocio = @idSocio");

                    SqlCommand cmd = new SqlCommand(sb.ToString(), conexao);

                    if (!string.IsNullOrEmpty(ps.Sexo)) cmd.Parameters.AddWithValue("@Sexo", ps.Sexo); else cmd.Parameters.AddWithValue("@Sexo", DBNull.Value);
                    if (!string.IsNullOrEmpty(ps.Nome)) cmd.Parameters.AddWithValue("@Nome", ps.Nome); else cmd.Parameters.AddWithValue("@Nome", DBNull.Value);
                    if (!string.IsNullOrEmpty(ps.CPF)) cmd.Parameters.AddWithValue("@CPF", ps.CPF); else cmd.Parameters.AddWithValue("@CPF", DBNull.Value);
                    if (ps.Nascimento != null) cmd.Parameters.AddWithValue("@Nascimento", ps.Nascimento.Value); else cmd.Parameters.AddWithValue("@Nascimento", DBNull.Value);
                    if (!string.IsNullOrEmpty(ps.Telefones)) cmd.Parameters.AddWithValue("@Telefones", ps.Telefones); else cmd.Parameters.AddWithValue("@Telefones", DBNull.Value);
                    cmd.Parameters.AddWithValue("@Percentual", ps.Percentual);
                    cmd.Parameters.AddWithValue("Adm", ps.Adm ? 1 : 0);
                    cmd.Parameters.AddWithValue("@idPessoa", ps.idPessoa);
                    cmd.Parameters.AddWithValue("@idSocio", ps.idSocio);

                    conexao.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conexao.Close();
                }
            }
        }
        #endregion 

        #region [ ExcluirPessoaSocio(long idPessoa, int idSocio) ]
        /// <summary>
        /// Deletes one partner by its composite key. The other partners keep their numbers, and a
        /// missing key is silently ignored.
        /// </summary>
        public void ExcluirPessoaSocio(long idPessoa, int idSocio)
        {
            using (SqlConnection conexao = new SqlConnection(StringDeConexao))
            {
                try
                {
                    StringBuilder sb = new StringBuilder();

                    sb.AppendLine("DELETE PessoasSocios");
                    sb.AppendLine("WHERE idPessoa = @idPessoa");
                    sb.AppendLine("AND idSocio = @idSocio");

                    SqlCommand cmd = new SqlCommand(sb.ToString(), conexao);

                    cmd.Parameters.AddWithValue("@idPessoa", idPessoa);
                    cmd.Parameters.AddWithValue("@idSocio", idSocio);

                    conexao.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conexao.Close();
                }
            }
        }
        #endregion 

        #region [ ExibirPessoasSocios(long idPessoa, int idSocio) ]
        /// <summary>
        /// Reads one partner by its key pair or returns null. Adm goes through Convert.ToBoolean,
        /// which accepts both a bit value and the integers written by Incluir and Alterar.
        /// </summary>
        public PessoasSocios ExibirPessoasSocios(long idPessoa, int idSocio)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT * FROM PessoasSocios");
                sb.AppendLine("WHERE idPessoa = @idPessoa");
                sb.AppendLine("AND idSocio = @idSocio");

                SqlDataAdapter sd = new SqlDataAdapter(sb.ToString(), StringDeConexao);

                sd.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
                sd.SelectCommand.Parameters.AddWithValue("@idSocio", idSocio);

                DataTable dt = new DataTable();
                sd.Fill(dt);
                sd.Dispose();

                if (dt.Rows.Count > 0)
                {
                    PessoasSocios pr = new PessoasSocios();
                    pr.idPessoa = idPessoa;
                    pr.idSocio = idSocio;
                    pr.Sexo = dt.Rows[0]["Sexo"].ToString();
                    pr.Nome = dt.Rows[0]["Nome"].ToString();
                    pr.CPF = dt.Rows[0]["CPF"].ToString();
                    // Nascimento is the only field mapped to null; text columns stored as NULL
                    // come back as empty strings.
                    pr.Nascimento = dt.Rows[0]["Nascimento"] != DBNull.Value ? (DateTime?)Convert.ToDateTime(dt.Rows[0]["Nascimento"]) : null;
                    pr.Telefones = dt.Rows[0]["Telefones"].ToString();
                    pr.Percentual = Convert.ToDecimal(dt.Rows[0]["Percentual"]);
                    pr.Adm = Convert.ToBoolean(dt.Rows[0]["Adm"]);
                    return pr;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion 

        #region [ ExibirPessoasSocios(long idPessoa) ]
        /// <summary>
        /// Maps every row from ListarPessoasSocios for the person into PessoasSocios objects,
        /// reading idSocio from each row. Like the account list, it returns null when the person
        /// has no partners.
        /// </summary>
        public List<PessoasSocios> ExibirPessoasSocios(long idPessoa)
        {
            try
            {
                // Obter ListarPessoasSocios
                DataTable dt = ListarPessoasSocios(idPessoa);
                // An empty table from ListarPessoasSocios leads to null here, never to an empty
                // list.
                if (dt.Rows.Count > 0)
                {
                    List<PessoasSocios> lista = new List<PessoasSocios>();

                    foreach (DataRow dr in dt.Rows)
                    {
                        PessoasSocios ps = new PessoasSocios();
                        ps.idPessoa = idPessoa;
                        ps.idSocio = Convert.ToInt32(dr["idSocio"]);
                        ps.Sexo = dr["Sexo"].ToString();
                        ps.Nome = dr["Nome"].ToString();
                        ps.CPF = dr["CPF"].ToString();
                        ps.Telefones = dr["Telefones"].ToString();
                        ps.Nascimento = dr["Nascimento"] != DBNull.Value ? (DateTime?)Convert.ToDateTime(dr["Nascimento"]) : null;
                        ps.Percentual = Convert.ToDecimal(dr["Percentual"]);
                        ps.Adm = Convert.ToBoolean(dr["Adm"]);
                        lista.Add(ps);
                    }

                    return lista;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion 

        #region [ ListarPessoasSocios(long idPessoa) ] 
        /// <summary>
        /// Returns the raw, unsorted partner rows for one person, or an empty table when there are
        /// none. The list reader relies on its column names.
        /// </summary>
        public DataTable ListarPessoasSocios(long idPessoa)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT * FROM PessoasSocios");
                sb.AppendLine("WHERE idPessoa = @idPessoa");

                SqlDataAdapter sd = new SqlDataAdapter(sb.ToString(), StringDeConexao);
                sd.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);

                DataTable dt = new DataTable();
                sd.Fill(dt);
                sd.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion 

        #endregion

        #region [ PESSOAS ITENS ]
        
        #region [ Incluir(PessoasItens pi) ]
        /// <summary>
        /// Records a person-specific price for an item barcode and, in the same batch, sets
        /// xItensExclusivos to 1 on that person. Unlike accounts and partners, the whole key
        /// (idPessoa, idCodBarras and idItem) comes from the caller, and nothing is written back
        /// onto pi.
        /// </summary>
        public void Incluir(PessoasItens pi)
        {
            using (SqlConnection conexao = new SqlConnection(StringDeConexao))
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("INSERT INTO PessoasItens(");
                    sb.AppendLine("     idPessoa,");
                    sb.AppendLine("     idCodBarras,");
                    sb.AppendLine("     idItem,");
                    sb.AppendLine("     Valor)");
                    sb.AppendLine("VALUES(");
                    sb.AppendLine("     @idPessoa,");
                    sb.AppendLine("     @idCodBarras,");
                    sb.AppendLine("     @idItem,");
                    sb.AppendLine("     @Valor);");
                    // The flag is set on every insert, whether or not it was already 1, and only
                    // for the person given.
                    sb.AppendLine("UPDATE Pessoas SET xItensExclusivos = 1");
                    sb.AppendLine("WHERE idPessoa = @idPessoa;");

                    SqlCommand cmd = new SqlCommand(sb.ToString(), conexao);
                    cmd.Parameters.AddWithValue("@idPessoa", pi.idPessoa);
                    cmd.Parameters.AddWithValue("@idCodBarras", pi.idCodBarras);
                    cmd.Parameters.AddWithValue("@idItem", pi.idItem);
                    cmd.Parameters.AddWithValue("@Valor", pi.Valor);

                    conexao.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conexao.Close();
                }
            }
        }
        #endregion

        #region [ Alterar(PessoasItens pi) ]
        /// <summary>
        /// Changes only the price of an existing person item and stamps Atualizacao with the
        /// server's current time through GETDATE. The key columns and Cadastro are left as they
        /// are. The person's xItensExclusivos flag is set to 1 again in the same batch, even when
        /// no item row matched.
        /// </summary>
        public void Alterar(PessoasItens pi)
        {
            using (SqlConnection conexao = new SqlConnection(StringDeConexao))
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("UPDATE PessoasItens SET Valor = @Valor, Atualizacao = GETDATE()");
                    sb.AppendLine("WHERE idPessoa = @idPessoa");
                    sb.AppendLine("AND idCodBarras = @idCodBarras");
                    sb.AppendLine("AND idItem = @idItem;");
                    sb.AppendLine("UPDATE Pessoas SET xItensExclusivos = 1");
                    sb.AppendLine("WHERE idPessoa = @idPessoa;");

                    SqlCommand cmd = new SqlCommand(sb.ToString(), conexao);
                    cmd.Parameters.AddWithValue("@Valor", pi.Valor);
                    cmd.Parameters.AddWithValue("@idPessoa", pi.idPessoa);
                    cmd.Parameters.AddWithValue("@idCodBarras", pi.idCodBarras);
                    cmd.Parameters.AddWithValue("@idItem", pi.idItem);

                    conexao.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conexao.Close();
                }
            }
        }
        #endregion

        #region [ ExcluirPessoaItem(PessoasItens pi) ]
        /// <summary>
        /// Deletes one person item by its three-part key, using only the key fields of pi. The
        /// xItensExclusivos flag on Pessoas is not changed by this method.
        /// </summary>
        public void ExcluirPessoaItem(PessoasItens pi)
        {
            using (SqlConnection conexao = new SqlConnection(StringDeConexao))
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("DELETE PessoasItens");
                    sb.AppendLine("WHERE idPessoa = @idPessoa");
                    sb.AppendLine("AND idCodBarras = @idCodBarras");
                    sb.AppendLine("AND idItem = @idItem");

                    SqlCommand cmd = new SqlCommand(sb.ToString(), conexao);
                    cmd.Parameters.AddWithValue("@idPessoa", pi.idPessoa);
                    cmd.Parameters.AddWithValue("@idCodBarras", pi.idCodBarras);
                    cmd.Parameters.AddWithValue("@idItem", pi.idItem);

                    conexao.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conexao.Close();
                }
            }
        }
        #endregion

        #region [ ExibirPessoasItens(long idPessoa, int idCodBarras, long idItem) ]
        /// <summary>
        /// Returns one person item joined with its catalogue data, or null. The inner joins drop
        /// the row when there is no matching Itens row or no matching ItensCodBarras row for the
        /// item and barcode.
        /// </summary>
        public PessoasItens ExibirPessoasItens(long idPessoa, int idCodBarras, long idItem)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT");
                sb.AppendLine("	pi.Valor,");
                sb.AppendLine("	pi.Cadastro,");
                sb.AppendLine("	pi.Atualizacao,");
                sb.AppendLine("	i.Descricao,");
                // Weights are scaled by the barcode's Fator: with pesoBruto 0.5 and Fator 12,
                // PesoBruto comes out as 6. The aliases PesoBruto and PesoLiquido are the column
                // names read below.
                sb.AppendLine("	i.pesoBruto * icb.Fator PesoBruto,");
                sb.AppendLine("	i.pesoLiquido * icb.Fator PesoLiquido");
                sb.AppendLine("FROM PessoasItens pi");
                sb.AppendLine("JOIN Itens i on i.idItem = pi.idItem");
                sb.AppendLine("JOIN ItensCodBarras icb on icb.idItem = pi.idItem and icb.idCodBarras = pi.idCodBarras");
                sb.AppendLine("WHERE pi.idPessoa = @idPessoa");
                sb.AppendLine("AND pi.idCodBarras = @idCodBarras");
                sb.AppendLine("AND pi.idItem = @idItem");                

                SqlDataAdapter sd = new SqlDataAdapter(sb.ToString(), StringDeConexao);
                sd.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
                sd.SelectCommand.Parameters.AddWithValue("@idCodBarras", idCodBarras);
                sd.SelectCommand.Parameters.AddWithValue("@idItem", idItem);
                DataTable dt = new DataTable();
                sd.Fill(dt);
                sd.Dispose();

                // Anything other than exactly one row, whether none or several, yields null.
                if (dt.Rows.Count == 1)
                {   
                    // The key fields come from the arguments, while Descricao and both weights
                    // come from the joined catalogue tables, not from PessoasItens.
                    return new PessoasItens()
                    {
                        idPessoa = idPessoa,
                        idCodBarras = idCodBarras,
                        idItem = idItem,
                        Descricao = dt.Rows[0]["Descricao"].ToString(),
                        Valor = Convert.ToDecimal(dt.Rows[0]["Valor"]),
                        Cadastro = Convert.ToDateTime(dt.Rows[0]["Cadastro"]),
                        Atualizacao = Convert.ToDateTime(dt.Rows[0]["Atualizacao"]),
                        PesoBruto = Convert.ToDecimal(dt.Rows[0]["PesoBruto"]),
                        PesoLiquido = Convert.ToDecimal(dt.Rows[0]["PesoLiquido"]),
                    };
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #endregion
    }
}
