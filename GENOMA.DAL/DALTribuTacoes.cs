/*
 * Reads and writes tax-setting rows in the Tributacoes table of a SQL Server database, where each
 * row belongs to one pair of idEmitente and idEstado. IncluirAlterar runs a lookup on that pair
 * and then hands the object to Incluir when no row exists or to Alterar when one does. Each write
 * opens its own connection and local transaction, commits a single statement, rolls back on
 * failure and closes the connection in a finally block. Excluir and Exibir take only a state and
 * use the default company from Util.EmitentePadrao. Listar joins to other tables to build grid
 * rows. Every caught error is rethrown as a plain Exception that carries only the original
 * message.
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
    /// <summary>
    /// Data access for Tributacoes rows. Writes use the StringDeConexao supplied by
    /// DataAccessBaseDB, and the constructors only pass an optional Conexoes through to that base.
    /// </summary>
    public class DALTributacoes : DataAccessBaseDB<Tributacoes>
    {
        #region Construtores
        public DALTributacoes() : base()
        {
        }
        public DALTributacoes(Conexoes conexao) : base(conexao)
        {
        }
        #endregion

        /// <summary>
        /// Chooses between insert and update by reading rows for the object's idEmitente and
        /// idEstado first. The lookup and the chosen write run on separate connections and are not
        /// in one transaction.
        /// </summary>
        public void IncluirAlterar(Tributacoes trib)
        {
            try
            {
                var sqlUpdate = "select * from Tributacoes where idEmitente = @idEmitente and idEstado = @idEstado;";
                // An adapter built from a connection string opens and closes its own connection
                // inside Fill, so no SqlConnection is managed here.
                SqlDataAdapter dataAdapter = new SqlDataAdapter(sqlUpdate, StringDeConexao);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@idEmitente", trib.idEmitente);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@idEstado", trib.idEstado);
                DataTable dataTable = new DataTable();
                dataAdapter.Fill(dataTable);
                dataAdapter.Dispose();
                // The number of matching rows picks the path. One or more rows, for example 1,
                // calls Alterar. 0 rows calls Incluir.
                if (dataTable.Rows.Count > 0)
                    Alterar(trib);
                else
                    Incluir(trib);

            }
            catch (Exception ex)
            {
                // The new Exception keeps only the message, so the original exception type and
                // inner exception are not passed to the caller.
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Inserts one row from every property of trib except Cadastro and Atualizacao, which are
        /// not part of the INSERT.
        /// </summary>
        public void Incluir(Tributacoes trib)
        {
            SqlConnection cn = new SqlConnection(base.StringDeConexao);

            // If Open fails, the connection is disposed before the message is rethrown, so nothing
            // below runs without an open connection.
            try
            {
                cn.Open();
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }

            // The column list and the VALUES list each hold 17 entries in the same order. Adding a
            // column means adding it to both lists and adding a matching parameter below.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO Tributacoes(");
            sb.AppendLine("     idEmitente,");
            sb.AppendLine("     idEstado,");
            sb.AppendLine("     idTabelaA,");
            sb.AppendLine("     idTabelaB,");
            sb.AppendLine("     MOD_BC_ICMS,");
            sb.AppendLine("     ALIQT_ICMS,");
            sb.AppendLine("     P_RED_BC_ICMS,");
            sb.AppendLine("     P_BC_OPE_PRO,");
            sb.AppendLine("     MOD_BC_ICMS_ST,");
            sb.AppendLine("     P_RED_BC_ICMS_ST,");
            sb.AppendLine("     P_MARG_VAL_ADIC_ICMS_ST,");
            sb.AppendLine("     ALIQT_ICMS_ST,");
            sb.AppendLine("     MOTIVO_DESON_ICMS,");
            sb.AppendLine("     UF_ICMS_ST_DEVID_OPER,");
            sb.AppendLine("     COM_PART_ICMS_INTER_UF,");
            sb.AppendLine("     ICMSST_DEVID_UF,");
            sb.AppendLine("     ALIQT_APLIC_CALC_CREDITO)");
            sb.AppendLine("VALUES(");
            sb.AppendLine("     @idEmitente,");
            sb.AppendLine("     @idEstado,");
            sb.AppendLine("     @idTabelaA,");
            sb.AppendLine("     @idTabelaB,");
            sb.AppendLine("     @MOD_BC_ICMS,");
            sb.AppendLine("     @ALIQT_ICMS,");
            sb.AppendLine("     @P_RED_BC_ICMS,");
            sb.AppendLine("     @P_BC_OPE_PRO,");
            sb.AppendLine("     @MOD_BC_ICMS_ST,");
            sb.AppendLine("     @P_RED_BC_ICMS_ST,");
            sb.AppendLine("     @P_MARG_VAL_ADIC_ICMS_ST,");
            sb.AppendLine("     @ALIQT_ICMS_ST,");
            sb.AppendLine("     @MOTIVO_DESON_ICMS,");
            sb.AppendLine("     @UF_ICMS_ST_DEVID_OPER,");
            sb.AppendLine("     @COM_PART_ICMS_INTER_UF,");
            sb.AppendLine("     @ICMSST_DEVID_UF,");
            sb.AppendLine("     @ALIQT_APLIC_CALC_CREDITO)");

            // SqlClient requires a command on a connection with an open local transaction to have
            // that transaction assigned, which is why cmd.Transaction is set before the command
            // runs.
            SqlTransaction trans = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sb.ToString();
            // AddWithValue infers each SQL type from the property's .NET type. Parameter names
            // must match the placeholders in the text built above.
            cmd.Parameters.AddWithValue("@idEmitente", trib.idEmitente);
            cmd.Parameters.AddWithValue("@idEstado", trib.idEstado);
            cmd.Parameters.AddWithValue("@idTabelaA", trib.idTabelaA);
            cmd.Parameters.AddWithValue("@idTabelaB", trib.idTabelaB);
            cmd.Parameters.AddWithValue("@MOD_BC_ICMS", trib.MOD_BC_ICMS);
            cmd.Parameters.AddWithValue("@ALIQT_ICMS", trib.ALIQT_ICMS);
            cmd.Parameters.AddWithValue("@P_RED_BC_ICMS", trib.P_RED_BC_ICMS);
            cmd.Parameters.AddWithValue("@P_BC_OPE_PRO", trib.P_BC_OPE_PRO);
            cmd.Parameters.AddWithValue("@MOD_BC_ICMS_ST", trib.MOD_BC_ICMS_ST);
            cmd.Parameters.AddWithValue("@P_RED_BC_ICMS_ST", trib.P_RED_BC_ICMS_ST);
            cmd.Parameters.AddWithValue("@P_MARG_VAL_ADIC_ICMS_ST", trib.P_MARG_VAL_ADIC_ICMS_ST);
            cmd.Parameters.AddWithValue("@ALIQT_ICMS_ST", trib.ALIQT_ICMS_ST);
            cmd.Parameters.AddWithValue("@MOTIVO_DESON_ICMS", trib.MOTIVO_DESON_ICMS);
            cmd.Parameters.AddWithValue("@UF_ICMS_ST_DEVID_OPER", trib.UF_ICMS_ST_DEVID_OPER);
            cmd.Parameters.AddWithValue("@COM_PART_ICMS_INTER_UF", trib.COM_PART_ICMS_INTER_UF);
            cmd.Parameters.AddWithValue("@ICMSST_DEVID_UF", trib.ICMSST_DEVID_UF);
            cmd.Parameters.AddWithValue("@ALIQT_APLIC_CALC_CREDITO", trib.ALIQT_APLIC_CALC_CREDITO);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
                // The timestamps are set on the caller's object from the local clock only after
                // the commit succeeds. They are never sent to the database.
                trib.Cadastro = DateTime.Now;
                trib.Atualizacao = DateTime.Now;
            }
            catch (Exception erro)
            {
                // The failed insert is rolled back before the rethrow. The finally block then
                // closes the connection on both the success path and the failure path.
                trans.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Overwrites every non-key column on all rows that match the pair. idEmitente and idEstado
        /// stay unchanged, and Cadastro is not touched. Atualizacao is set from the server's clock,
        /// and the caller's object is not updated. When no row matches, the statement still
        /// succeeds and commits.
        /// </summary>
        public void Alterar(Tributacoes trib)
        {
            SqlConnection cn = new SqlConnection(base.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE Tributacoes SET");
            sb.AppendLine("     idTabelaA = @idTabelaA,");
            sb.AppendLine("     idTabelaB = @idTabelaB,");
            sb.AppendLine("     MOD_BC_ICMS = @MOD_BC_ICMS,");
            sb.AppendLine("     ALIQT_ICMS = @ALIQT_ICMS,");
            sb.AppendLine("     P_RED_BC_ICMS = @P_RED_BC_ICMS,");
            sb.AppendLine("     P_BC_OPE_PRO = @P_BC_OPE_PRO,");
            sb.AppendLine("     MOD_BC_ICMS_ST = @MOD_BC_ICMS_ST,");
            sb.AppendLine("     P_RED_BC_ICMS_ST = @P_RED_BC_ICMS_ST,");
            sb.AppendLine("     P_MARG_VAL_ADIC_ICMS_ST = @P_MARG_VAL_ADIC_ICMS_ST,");
            sb.AppendLine("     ALIQT_ICMS_ST = @ALIQT_ICMS_ST,");
            sb.AppendLine("     MOTIVO_DESON_ICMS = @MOTIVO_DESON_ICMS,");
            sb.AppendLine("     UF_ICMS_ST_DEVID_OPER = @UF_ICMS_ST_DEVID_OPER,");
            sb.AppendLine("     COM_PART_ICMS_INTER_UF = @COM_PART_ICMS_INTER_UF,");
            sb.AppendLine("     ICMSST_DEVID_UF = @ICMSST_DEVID_UF,");
            sb.AppendLine("     ALIQT_APLIC_CALC_CREDITO = @ALIQT_APLIC_CALC_CREDITO,");
            // GETDATE() uses the database server's clock. Incluir uses the application's clock.
            sb.AppendLine("     Atualizacao = GETDATE()");
            // Matching is by idEmitente and idEstado together.
            sb.AppendLine("WHERE idEmitente = @idEmitente AND idEstado = @idEstado");

            // Uses the same open, transaction and cleanup pattern as Incluir.
            SqlTransaction trans = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@idEmitente", trib.idEmitente);
            cmd.Parameters.AddWithValue("@idEstado", trib.idEstado);
            cmd.Parameters.AddWithValue("@idTabelaA", trib.idTabelaA);
            cmd.Parameters.AddWithValue("@idTabelaB", trib.idTabelaB);
            cmd.Parameters.AddWithValue("@MOD_BC_ICMS", trib.MOD_BC_ICMS);
            cmd.Parameters.AddWithValue("@ALIQT_ICMS", trib.ALIQT_ICMS);
            cmd.Parameters.AddWithValue("@P_RED_BC_ICMS", trib.P_RED_BC_ICMS);
            cmd.Parameters.AddWithValue("@P_BC_OPE_PRO", trib.P_BC_OPE_PRO);
            cmd.Parameters.AddWithValue("@MOD_BC_ICMS_ST", trib.MOD_BC_ICMS_ST);
            cmd.Parameters.AddWithValue("@P_RED_BC_ICMS_ST", trib.P_RED_BC_ICMS_ST);
            cmd.Parameters.AddWithValue("@P_MARG_VAL_ADIC_ICMS_ST", trib.P_MARG_VAL_ADIC_ICMS_ST);
            cmd.Parameters.AddWithValue("@ALIQT_ICMS_ST", trib.ALIQT_ICMS_ST);
            cmd.Parameters.AddWithValue("@MOTIVO_DESON_ICMS", trib.MOTIVO_DESON_ICMS);
            cmd.Parameters.AddWithValue("@UF_ICMS_ST_DEVID_OPER", trib.UF_ICMS_ST_DEVID_OPER);
            cmd.Parameters.AddWithValue("@COM_PART_ICMS_INTER_UF", trib.COM_PART_ICMS_INTER_UF);
            cmd.Parameters.AddWithValue("@ICMSST_DEVID_UF", trib.ICMSST_DEVID_UF);
            cmd.Parameters.AddWithValue("@ALIQT_APLIC_CALC_CREDITO", trib.ALIQT_APLIC_CALC_CREDITO);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception erro)
            {
                trans.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Deletes the default company's row for a state. Zero matching rows is not an error; the
        /// commit still runs.
        /// </summary>
        public void Excluir(string idEstado)
        {
            // The company comes from Util.EmitentePadrao when the call runs, so the same idEstado
            // can delete a different row after the default company changes.
            SqlConnection cn = new SqlConnection(base.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }

            SqlTransaction trans = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = "DELETE Tributacoes WHERE idEmitente = @idEmitente AND idEstado = @idEstado";
            // Only rows of the current default company are removed. Rows for the same state under
            // other companies stay.
            cmd.Parameters.AddWithValue("@idEmitente", Util.EmitentePadrao.idEmitente);
            cmd.Parameters.AddWithValue("@idEstado", idEstado);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception erro)
            {
                trans.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }


        /// <summary>
        /// Returns the default company's Tributacoes row for a state, or null when none exists. If
        /// several rows match, each one overwrites the last, so the last row read is returned.
        /// </summary>
        public Tributacoes Exibir(string idEstado)
        {
            // Reads use Dados.StringDeConexao, while the write methods use the base class's
            // StringDeConexao.
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }
            // Only the default company's row is read, so an edit saved back through Alterar stays on it.
            SqlCommand dc = new SqlCommand("SELECT * FROM Tributacoes WHERE idEmitente = @idEmitente AND idEstado = @idEstado", cn);
            dc.Parameters.AddWithValue("@idEmitente", Util.EmitentePadrao.idEmitente);
            dc.Parameters.AddWithValue("@idEstado", idEstado);
            SqlDataReader dr;
            try
            {
                // With CloseConnection, closing the reader also closes cn, so no explicit
                // connection cleanup follows after the reader opens.
                dr = dc.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }

            Tributacoes retorno = null;
            // When there are no rows, the loop is skipped and retorno stays null.
            if (dr.HasRows == true)
            {
                while (dr.Read() == true)
                {
                    // Convert.ToInt32, ToInt16, ToDecimal, ToBoolean and ToDateTime throw
                    // InvalidCastException on a DBNull column. ToString on DBNull returns an empty
                    // string instead.
                    retorno = new Tributacoes()
                    {
                        idEmitente = Convert.ToInt32(dr["idEmitente"]),
                        idEstado = dr["idEstado"].ToString(),
                        idTabelaA = dr["idTabelaA"].ToString(),
                        idTabelaB = dr["idTabelaB"].ToString(),
                        MOD_BC_ICMS = Convert.ToInt16(dr["MOD_BC_ICMS"]),
                        ALIQT_ICMS = Convert.ToDecimal(dr["ALIQT_ICMS"]),
                        P_RED_BC_ICMS = Convert.ToDecimal(dr["P_RED_BC_ICMS"]),
                        P_BC_OPE_PRO = Convert.ToDecimal(dr["P_BC_OPE_PRO"]),
                        MOD_BC_ICMS_ST = Convert.ToInt16(dr["MOD_BC_ICMS_ST"]),
                        P_RED_BC_ICMS_ST = Convert.ToDecimal(dr["P_RED_BC_ICMS_ST"]),
                        P_MARG_VAL_ADIC_ICMS_ST = Convert.ToDecimal(dr["P_MARG_VAL_ADIC_ICMS_ST"]),
                        ALIQT_ICMS_ST = Convert.ToDecimal(dr["ALIQT_ICMS_ST"]),
                        MOTIVO_DESON_ICMS = Convert.ToInt16(dr["MOTIVO_DESON_ICMS"]),
                        UF_ICMS_ST_DEVID_OPER = dr["UF_ICMS_ST_DEVID_OPER"].ToString(),
                        COM_PART_ICMS_INTER_UF = Convert.ToBoolean(dr["COM_PART_ICMS_INTER_UF"]),
                        ICMSST_DEVID_UF = Convert.ToBoolean(dr["ICMSST_DEVID_UF"]),
                        ALIQT_APLIC_CALC_CREDITO = Convert.ToDecimal(dr["ALIQT_APLIC_CALC_CREDITO"]),
                        Cadastro = Convert.ToDateTime(dr["Cadastro"]),
                        Atualizacao = Convert.ToDateTime(dr["Atualizacao"])
                    };
                }
            }
            // Closing the reader releases the connection through CommandBehavior.CloseConnection.
            dr.Close();
            return retorno;
        }

        /// <summary>
        /// Returns the default company's rows for every state except the state of that company's
        /// city, sorted by idEstado, as grid items that include the state's code and description.
        /// </summary>
        public List<TributacoesGrid> Listar(int idEmitente)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("    t.idEstado,");
            sb.AppendLine("    uf.codEstado,");
            sb.AppendLine("    uf.Descricao,");
            sb.AppendLine("    t.idTabelaA,");
            sb.AppendLine("    t.idTabelaB,");
            // Rates are divided by 100 in SQL before display, so a stored ALIQT_ICMS of 18.00
            // comes back as 0.18. Exibir returns the undivided value.
            sb.AppendLine("    t.ALIQT_ICMS / 100 ALIQT_ICMS,");
            sb.AppendLine("    t.ALIQT_ICMS_ST / 100 ALIQT_ICMS_ST,");
            sb.AppendLine("    t.Cadastro,");
            sb.AppendLine("    t.Atualizacao");
            sb.AppendLine("FROM Tributacoes t");
            // These two joins keep only rows whose company appears in EmitentePadrao, which ties
            // the list to the default company.
            sb.AppendLine("JOIN Emitentes e ON e.idEmitente = t.idEmitente");
            sb.AppendLine("JOIN EmitentePadrao ep ON ep.idEmitente = e.idEmitente");
            // The company's city provides its home state, which the WHERE clause below uses.
            sb.AppendLine("JOIN cidades c ON c.idCidade = e.idCidade");
            sb.AppendLine("JOIN Estados uf ON uf.idEstado = t.idEstado");
            // Drops the home-state row. For a company whose city is in state X, the list contains
            // every configured state except X.
            sb.AppendLine("WHERE t.idEstado != c.idEstado");
            sb.AppendLine("ORDER BY t.idEstado");
            SqlCommand dc = new SqlCommand(sb.ToString(), cn);
            SqlDataReader dr;
            try
            {
                dr = dc.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }

            // The result is an empty list when nothing matches, never null.
            List<TributacoesGrid> retorno = new List<TributacoesGrid>();
            if (dr.HasRows == true)
            {
                while (dr.Read() == true)
                {
                    retorno.Add(new TributacoesGrid()
                    {
                        idEstado = dr["idEstado"].ToString(),
                        codEstado = Convert.ToInt32(dr["codEstado"]),
                        Descricao = dr["Descricao"].ToString(),
                        idTabelaA = dr["idTabelaA"].ToString(),
                        idTabelaB = dr["idTabelaB"].ToString(),
                        ALIQT_ICMS = Convert.ToDecimal(dr["ALIQT_ICMS"]),
                        ALIQT_ICMS_ST = Convert.ToDecimal(dr["ALIQT_ICMS_ST"]),
                        Cadastro = Convert.ToDateTime(dr["Cadastro"]),
                        Atualizacao = Convert.ToDateTime(dr["Atualizacao"])
                    });
                }
            }
            // Closing the reader closes the connection opened above.
            dr.Close();
            return retorno;
        }
    }
}
