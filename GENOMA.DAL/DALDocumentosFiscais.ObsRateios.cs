/*
 * Reads and edits the free-text observation rows of a fiscal document, spreads document-level
 * discount, freight, insurance and other charges over its items, and runs the lookups and report
 * queries on documents, items, CFOP codes and ECF registers. Each method builds its own
 * SqlConnection or SqlDataAdapter from Dados.StringDeConexao and releases it before returning, so
 * no connection state is shared between calls. Nearly every failure is caught and rethrown as a
 * plain Exception carrying only the original message. The four RatearXxx methods run the same
 * two-phase routine, each on its own item column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using System.Data;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        #region DOCUMENTOS FISCAIS OBS

        /// <summary>
        /// Overwrites xCampo and xTexto of the one observation identified by the pair idDFiscal
        /// plus idDFiscalObs. If no row has that pair, the UPDATE affects zero rows and the method
        /// returns without any error.
        /// </summary>
        public void AlterarObs(DocumentosFiscaisObs obs)
        {
            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string sql = @" update DocumentosFiscaisObs set
                                  xCampo = @xCampo,
                                  xTexto = @xTexto
 where idDFiscal = @idDFiscal and idDFiscalObs = @idDFiscalObs; ";

                SqlCommand cmd = new SqlCommand(sql, Conexao);

                cmd.Parameters.AddWithValue("@xCampo", obs.xCampo);
                cmd.Parameters.AddWithValue("@xTexto", obs.xTexto);
                cmd.Parameters.AddWithValue("@idDFiscal", obs.idDFiscal);
                cmd.Parameters.AddWithValue("@idDFiscalObs", obs.idDFiscalObs);

                Conexao.Open();

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Rewrapping drops the SqlException type, error number and stack trace, so callers
                // can only inspect the message text.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the connection opened above is closed in both
                // cases; Close on a connection that never opened does nothing.
                Conexao.Close();
            }
        }

        /// <summary>
        /// Removes a single observation by its composite key; a key that matches nothing deletes
        /// zero rows and raises no error.
        /// </summary>
        public void ExcluirObs(long idDFiscal, short idDFiscalObs)
        {
            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string sql = @" delete from DocumentosFiscaisObs 
 where idDFiscal = @idDFiscal and idDFiscalObs = @idDFiscalObs; ";

                SqlCommand cmd = new SqlCommand(sql, Conexao);
                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                cmd.Parameters.AddWithValue("@idDFiscalObs", idDFiscalObs);

                Conexao.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Conexao.Close();
            }
        }

        /// <summary>
        /// Unlike the overload above, this one deletes every observation of the document whose
        /// xCampo equals campo. If several rows share that field name, all of them go in one
        /// statement.
        /// </summary>
        public void ExcluirObs(long idDFiscal, string campo)
        {
            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string sql = @" delete from DocumentosFiscaisObs 
 where idDFiscal = @idDFiscal and xCampo = @campo ";

                SqlCommand cmd = new SqlCommand(sql, Conexao);
                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                cmd.Parameters.AddWithValue("@campo", campo);

                Conexao.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Conexao.Close();
            }
        }

        /// <summary>
        /// Returns the observation for the key pair, or null when no row matches. The key fields
        /// are copied from the arguments instead of being read from the row.
        /// </summary>
        public DocumentosFiscaisObs ExibirObs(long idDFiscal, short idDFiscalObs)
        {
            try
            {
                string sql = @" select *
from DocumentosFiscaisObs 
 where idDFiscal = @idDFiscal and idDFiscalObs = @idDFiscalObs; ";

                // A SqlDataAdapter built from a connection string opens its own connection for
                // Fill and closes it when Fill ends, so this method needs no explicit Open or
                // Close.
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                da.SelectCommand.Parameters.AddWithValue("@idDFiscalObs", idDFiscalObs);

                DataTable dt = new DataTable();
                da.Fill(dt);

                da.Dispose();
                // Only the first row is read. A NULL xCampo or xTexto becomes an empty string,
                // because DBNull.ToString() returns String.Empty.
                if (dt.Rows.Count > 0)
                {
                    return new DocumentosFiscaisObs
                    {
                        idDFiscal = idDFiscal,
                        idDFiscalObs = idDFiscalObs,
                        xCampo = dt.Rows[0]["xCampo"].ToString(),
                        xTexto = dt.Rows[0]["xTexto"].ToString()
                    };
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Returns every observation of the document in the order the server sends them. When the
        /// document has none, it returns null rather than an empty list, so callers must check for
        /// null before iterating.
        /// </summary>
        public List<DocumentosFiscaisObs> ExibirObs(long idDFiscal)
        {
            // The connection is opened and checked separately from the query. That way an open
            // failure disposes the connection before the exception is rethrown.
            SqlConnection connect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                connect.Open();
            }
            catch (Exception ex)
            {
                connect.Close();
                connect.Dispose();
                throw new Exception(ex.Message);
            }

            string sql = @"SELECT * FROM DocumentosFiscaisObs
                            WHERE idDFiscal = @idDFiscal";
            SqlCommand cmd = new SqlCommand(sql, connect);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            SqlDataReader rdr;
            try
            {
                // With CommandBehavior.CloseConnection, the rdr.Close() call at the end also
                // closes the connection, which is why there is no finally block here.
                rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                connect.Close();
                connect.Dispose();
                throw new Exception(ex.Message);
            }

            // Stays null unless HasRows is true, and that null is what the method returns for a
            // document without observations.
            List<DocumentosFiscaisObs> listaObs = null;
            if(rdr.HasRows)
            {
                listaObs = new List<DocumentosFiscaisObs>();

                while(rdr.Read())
                {
                    listaObs.Add(new DocumentosFiscaisObs
                    {
                        idDFiscal = idDFiscal,
                        idDFiscalObs = Convert.ToInt16(rdr["idDFiscalObs"]),
                        xCampo = rdr["xCampo"].ToString(),
                        xTexto = rdr["xTexto"].ToString()
                    });
                }
            }

            rdr.Close();
            return listaObs;
        }

        /// <summary>
        /// Gives the same rows as the list overload of ExibirObs, but as a DataTable with every
        /// column of DocumentosFiscaisObs. For a document with no observations, the table is empty
        /// rather than null.
        /// </summary>
        public DataTable ListarObs(long idDFiscal)
        {
            try
            {
                string sql = @" select * from DocumentosFiscaisObs where idDFiscal = @idDFiscal; ";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);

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

        #endregion

        /// <summary>
        /// Returns true only when none of the given CFOP codes is listed in TabelaCFOP with Tipo
        /// 'S'. For example, if 5102 has Tipo 'S' and 1102 does not, the list [1102] gives COUNT 0
        /// and returns true, while [1102, 5102] gives COUNT 1 and returns false.
        /// </summary>
        public bool CFOPsEntrada(List<int> CFOPs)
        {
            SqlConnection connect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                connect.Open();
            }
            catch (Exception ex)
            {
                connect.Close();
                connect.Dispose();
                throw new Exception(ex.Message);
            }

            SqlCommand command = connect.CreateCommand();
            // The codes are joined straight into the statement text, not passed as parameters. For
            // example, [1102, 2102] becomes "IN (1102,2102)".
            command.CommandText = "SELECT COUNT(1) FROM TabelaCFOP WHERE CFOP IN (" + String.Join(",", CFOPs) + ") AND Tipo = 'S'";

            bool result = false;
            try
            {
                // ExecuteScalar returns the single COUNT value; any count of zero or less maps to
                // true.
                result = (Convert.ToInt32(command.ExecuteScalar()) <= 0 ? true : false);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                connect.Close();
                connect.Dispose();
            }

            return result;
        }

        #region RATEAR FRETE/SEGURO/DESCONTO

        /// <summary>
        /// Phase one sets each item's DescontoTotal to its ValorTotal times Percentual, rounded to
        /// 2 decimals, and reads back the sum. Phase two adds any gap between that sum and Valor to
        /// a single item, so that the item discounts total exactly Valor. Items with Tipo 9 are
        /// left out of both phases.
        /// </summary>
        public void RatearDesconto(long idDFiscal, decimal Percentual, decimal Valor)
        {
            String sql;

            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Both statements run in one batch. The UPDATE returns no result set, so
                // ExecuteScalar picks up the SUM from the SELECT. Casting to decimal(18,2) rounds
                // each share. For example, with Percentual 0.1 and items of 33.33, 33.33 and
                // 33.34, each share becomes 3.33 and the sum is 9.99.
                sql = " UPDATE DocumentosFiscaisItens SET DescontoTotal = cast( ValorTotal "+ 
                    "  * @Percentual as decimal(18, 2)) WHERE idDFiscal = @idDFiscal  and Tipo != 9; "+
                    "  SELECT SUM(DescontoTotal) from DocumentosFiscaisItens WHERE idDFiscal = @idDFiscal "+
                    "  and Tipo != 9; ";
                SqlCommand cmd = new SqlCommand(sql, Conexao);
                cmd.Parameters.AddWithValue("@Percentual", Percentual);
                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

                Conexao.Open();

                decimal Total = Convert.ToDecimal(cmd.ExecuteScalar());

                // The connection is closed between the two phases and reopened before the
                // correction. A SqlConnection can be opened again after Close.
                Conexao.Close();

                // Continuing the example, if Valor is 10.00 and Total is 9.99, the difference of
                // 0.01 is added to one item, giving 3.34, 3.33 and 3.33. When the rounded shares
                // already add up to Valor, no second statement runs.
                if (Valor != Total)
                {
                    // The whole rounding difference, positive or negative, goes to the one item
                    // returned first by the TOP 1 subquery. That subquery has no ORDER BY, so the
                    // chosen item is whichever row the server returns first.
                    sql = " UPDATE DocumentosFiscaisItens SET DescontoTotal = DescontoTotal + @Diferenca" +
                        " WHERE idDFiscal = @idDFiscal  and Tipo != 9" +
                        " and idDFiscalItem = (select top 1 idDFiscalItem from DocumentosFiscaisItens WHERE idDFiscal = @idDFiscal  and Tipo != 9) ";
                    cmd = new SqlCommand(sql, Conexao);
                    cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                    cmd.Parameters.AddWithValue("@Diferenca", Valor - Total);

                    Conexao.Open();

                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection whether or not phase two ran or failed; Close on an
                // already closed connection does nothing.
                Conexao.Close();
            }
        }

        /// <summary>
        /// Spreads Valor over the Frete column with the same two phases as RatearDesconto. Each
        /// item with a Tipo other than 9 gets ValorTotal times Percentual, rounded to 2 decimals,
        /// and the remaining difference is added to one item.
        /// </summary>
        public void RatearFrete(long idDFiscal, decimal Percentual, decimal Valor)
        {
            String sql;

            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The UPDATE and SELECT are joined without a semicolon. SQL Server still parses
                // them as two statements, and ExecuteScalar returns the SUM(Frete) of the updated
                // items.
                sql = " UPDATE DocumentosFiscaisItens SET Frete = cast( ValorTotal "+ 
                    "  * @Percentual as decimal(18, 2)) WHERE idDFiscal = @idDFiscal  and Tipo != 9"+
                    "  SELECT SUM(Frete) from DocumentosFiscaisItens WHERE idDFiscal = @idDFiscal "+
                    "  and Tipo != 9; ";
                SqlCommand cmd = new SqlCommand(sql, Conexao);
                cmd.Parameters.AddWithValue("@Percentual", Percentual);
                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

                Conexao.Open();

                decimal Total = Convert.ToDecimal(cmd.ExecuteScalar());

                Conexao.Close();

                // Valor minus Total is the rounding gap. For example, a freight of 5.00 spread as
                // 1.67, 1.67 and 1.67 sums to 5.01, so -0.01 is added to one item.
                if (Valor != Total)
                {
                    sql = " UPDATE DocumentosFiscaisItens SET Frete = Frete + @Diferenca" +
                        " WHERE idDFiscal = @idDFiscal  and Tipo != 9" +
                        " and idDFiscalItem = (select top 1 idDFiscalItem from DocumentosFiscaisItens WHERE idDFiscal = @idDFiscal  and Tipo != 9) ";
                    cmd = new SqlCommand(sql, Conexao);
                    cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                    cmd.Parameters.AddWithValue("@Diferenca", Valor - Total);

                    Conexao.Open();

                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Conexao.Close();
            }
        }

        /// <summary>
        /// Does the same two-phase spread on the Seguro column. The item shares are rounded to 2
        /// decimals, and any difference from Valor is placed on the single item picked by the TOP 1
        /// subquery.
        /// </summary>
        public void RatearSeguro(long idDFiscal, decimal Percentual, decimal Valor)
        {
            String sql;

            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                sql = " UPDATE DocumentosFiscaisItens SET Seguro = cast( ValorTotal "+ 
                    "  * @Percentual as decimal(18, 2)) WHERE idDFiscal = @idDFiscal  and Tipo != 9"+
                    "  SELECT SUM(Seguro) from DocumentosFiscaisItens WHERE idDFiscal = @idDFiscal "+
                    "  and Tipo != 9; ";
                SqlCommand cmd = new SqlCommand(sql, Conexao);
                cmd.Parameters.AddWithValue("@Percentual", Percentual);
                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

                Conexao.Open();

                decimal Total = Convert.ToDecimal(cmd.ExecuteScalar());

                Conexao.Close();

                if (Valor != Total)
                {
                    sql = " UPDATE DocumentosFiscaisItens SET Seguro = Seguro + @Diferenca" +
                        " WHERE idDFiscal = @idDFiscal  and Tipo != 9" +
                        " and idDFiscalItem = (select top 1 idDFiscalItem from DocumentosFiscaisItens WHERE idDFiscal = @idDFiscal  and Tipo != 9) ";
                    cmd = new SqlCommand(sql, Conexao);
                    cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                    cmd.Parameters.AddWithValue("@Diferenca", Valor - Total);

                    Conexao.Open();

                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Conexao.Close();
            }
        }

        /// <summary>
        /// Does the same two-phase spread on the Outros column, excluding items with Tipo 9. After
        /// the correction step, the Outros values of those items sum to Valor.
        /// </summary>
        public void RatearOutrasDespesas(long idDFiscal, decimal Percentual, decimal Valor)
        {
            String sql;

            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                sql = " UPDATE DocumentosFiscaisItens SET Outros = cast( ValorTotal " +
                    "  * @Percentual as decimal(18, 2)) WHERE idDFiscal = @idDFiscal  and Tipo != 9" +
                    "  SELECT SUM(Outros) from DocumentosFiscaisItens WHERE idDFiscal = @idDFiscal " +
                    "  and Tipo != 9; ";
                SqlCommand cmd = new SqlCommand(sql, Conexao);
                cmd.Parameters.AddWithValue("@Percentual", Percentual);
                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

                Conexao.Open();

                decimal Total = Convert.ToDecimal(cmd.ExecuteScalar());

                Conexao.Close();

                if (Valor != Total)
                {
                    sql = " UPDATE DocumentosFiscaisItens SET Outros = Outros + @Diferenca" +
                        " WHERE idDFiscal = @idDFiscal  and Tipo != 9" +
                        " and idDFiscalItem = (select top 1 idDFiscalItem from DocumentosFiscaisItens WHERE idDFiscal = @idDFiscal  and Tipo != 9) ";
                    cmd = new SqlCommand(sql, Conexao);
                    cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                    cmd.Parameters.AddWithValue("@Diferenca", Valor - Total);

                    Conexao.Open();

                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Conexao.Close();
            }
        }

        #endregion

        /// <summary>
        /// Hands the whole spreading job to the stored procedure RatearValoresNF. It passes the
        /// document id, the amount and the Local text as parameters; how the amount is split is
        /// decided entirely on the server.
        /// </summary>
        public void RatearValoresNF (long idDFiscal, decimal Valor, string Local)
        {
            String sql;

            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The EXEC text lists the parameters in order, so the procedure receives them by
                // position: idDFiscal, then Valor, then Local.
                sql = "EXEC RatearValoresNF @idDFiscal, @Valor, @Local" ;

                SqlCommand cmd = new SqlCommand(sql, Conexao);
                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                cmd.Parameters.AddWithValue("@Valor", Valor);
                cmd.Parameters.AddWithValue("@Local", Local);

                Conexao.Open();

                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Conexao.Close();
            }
        }

        /// <summary>
        /// Returns every column of the table-valued function RelatItensCurvaABC for the given
        /// period, optional hours, item ids and group. The rows come back as a DataTable, in the
        /// order and shape the function produces.
        /// </summary>
        public DataTable RelatItensCurvaABC(DateTime dataInicial, DateTime dataFinal, TimeSpan? horaInicial, TimeSpan? horaFinal, List<string> idItens, string grupo)
        {
            String sql;
            sql = "SELECT * FROM RelatItensCurvaABC(@dataInicial, @dataFinal, @horaInicial, @horaFinal, @idItens, @grupo)";

            SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);

            da.SelectCommand.Parameters.AddWithValue("@dataInicial", dataInicial);
            da.SelectCommand.Parameters.AddWithValue("@dataFinal", dataFinal);

            // A parameter whose Value is null is not sent to the server, and the call then fails
            // for a missing parameter. A missing hour is therefore passed as DBNull.Value so that
            // the function receives SQL NULL.
            if (horaInicial != null)
                da.SelectCommand.Parameters.AddWithValue("@horaInicial", horaInicial);
            else
                da.SelectCommand.Parameters.AddWithValue("@horaInicial", DBNull.Value);

            if (horaFinal != null)
                da.SelectCommand.Parameters.AddWithValue("@horaFinal", horaFinal);
            else
                da.SelectCommand.Parameters.AddWithValue("@horaFinal", DBNull.Value);

            // All item ids travel as one string parameter, joined with comma and space. For
            // example, ["10", "25"] becomes "10, 25", and an empty list becomes an empty string.
            // Splitting that string is left to the function.
            da.SelectCommand.Parameters.AddWithValue("@idItens", String.Join(", ", idItens));
            da.SelectCommand.Parameters.AddWithValue("@grupo", grupo);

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
        /// Has the same parameter handling as RelatItensCurvaABC but reads the
        /// RelatItensCurvaABCQtd function, returning whatever columns that function yields.
        /// </summary>
        public DataTable RelatItensCurvaABCQtd(DateTime dataInicial, DateTime dataFinal, TimeSpan? horaInicial, TimeSpan? horaFinal, List<string> idItens, string grupo)
        {
            String sql;
            sql = "SELECT * FROM RelatItensCurvaABCQtd(@dataInicial, @dataFinal, @horaInicial, @horaFinal, @idItens, @grupo)";

            SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);

            da.SelectCommand.Parameters.AddWithValue("@dataInicial", dataInicial);
            da.SelectCommand.Parameters.AddWithValue("@dataFinal", dataFinal);

            // As above, a missing hour is sent as DBNull.Value so the function receives NULL
            // instead of the parameter being left out.
            if (horaInicial != null)
                da.SelectCommand.Parameters.AddWithValue("@horaInicial", horaInicial);
            else
                da.SelectCommand.Parameters.AddWithValue("@horaInicial", DBNull.Value);

            if (horaFinal != null)
                da.SelectCommand.Parameters.AddWithValue("@horaFinal", horaFinal);
            else
                da.SelectCommand.Parameters.AddWithValue("@horaFinal", DBNull.Value);

            // Item ids are again flattened into one comma-and-space separated string, for example
            // ["3", "7", "8"] becomes "3, 7, 8".
            da.SelectCommand.Parameters.AddWithValue("@idItens", String.Join(", ", idItens));
            da.SelectCommand.Parameters.AddWithValue("@grupo", grupo);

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
        /// Looks up the NumSerie of the ECF with the given NumECF. It returns String.Empty when no
        /// ECF has that number, and only the first row is used if several match.
        /// </summary>
        public String NumSerieFromNumECF(int NumECF)
        {
            try
            {
                #region SQL

                string sql = @"select NumSerie from ECFs where NumECF = @NumECF;";

                #endregion
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@NumECF", NumECF);

                DataTable dt = new DataTable();
                da.Fill(dt);

                da.Dispose();
                // An empty table means no matching ECF. Callers tell that case apart by the empty
                // string, not by null or an exception.
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["NumSerie"].ToString();
                }
                else
                {
                    return string.Empty;
                }
                
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Despite the parameter named NumSerie, this looks up an ECF by its serial number and
        /// returns its idConta. When no ECF has that serial number, it returns 0.
        /// </summary>
        public long idContaFromNumECF(String NumSerie)
        {
            try
            {
                #region SQL

                string sql = @"select idConta from ECFs where NumSerie = @NumSerie;";

                #endregion
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@NumSerie", NumSerie);

                DataTable dt = new DataTable();
                da.Fill(dt);

                da.Dispose();
                // Only the first matching row is read, and 0 stands for not found.
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToInt64(dt.Rows[0]["idConta"]);
                }
                else
                {
                    return 0;
                }

            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Counts the items of the given documents that are not cancelled (Cancelado = 0) and whose
        /// Tipo is not 9, summed over all the documents in one query.
        /// </summary>
        public Int32 qtdItensNaoISSQN(long[] idsDFiscal)
        {
            try
            {
                #region Related documents IDs

                String concatDFiscal = String.Empty;

                // Builds the IN list by hand. The first id starts the text and each later id is
                // appended after a comma, so {7, 9, 12} becomes "7,9,12".
                foreach (long id in idsDFiscal)
                    if (String.IsNullOrEmpty(concatDFiscal))
                        concatDFiscal = id.ToString();
                    else
                        concatDFiscal += "," + id.ToString();

                #endregion

                // The ids are formatted into the statement text instead of being bound as
                // parameters. COUNT returns a single row whose first column holds the total.
                string sql = String.Format("select count(1) from DocumentosFiscaisItens where idDFiscal in ({0}) and Tipo != 9 and Cancelado = 0;", concatDFiscal);

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);

                DataTable dt = new DataTable();
                da.Fill(dt);

                da.Dispose();
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToInt32(dt.Rows[0][0]);
                }
                else
                {
                    return 0;
                }

            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists documents of Tipo 'N' whose CPFCNPJ is the CNPJ of Util.EmitentePadrao but that
        /// were recorded under a different emitter. It keeps only those with no matching Tipo 'F'
        /// document, where a match has the same Numero, Modelo and Serie and a CPFCNPJ equal to the
        /// CNPJ of the emitter that recorded the Tipo 'N' one.
        /// </summary>
        public DataTable Transferencias()
        {
            try
            {
                #region SQL

                // The correlated subquery looks up the CNPJ of d1's own emitter in Emitentes. NOT
                // EXISTS then drops every d1 row for which a matching 'F' document is found.
                string sql = @" select *
from DocumentosFiscais d1 

 where d1.CPFCNPJ = @CNPJ and d1.Tipo = 'N' and d1.idEmitente != @idEmitente 

 and not exists (select *
                  from DocumentosFiscais d2
                  where d2.CPFCNPJ = (select e.CNPJ from Emitentes e where e.idEmitente = d1.idEmitente)
                  and d2.Tipo = 'F'
                  and d2.Numero = d1.Numero
                  and d2.Modelo = d1.Modelo
                  and d2.Serie = d1.Serie) ";

                #endregion

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);

                // Both values are read from Util.EmitentePadrao at call time, so the result
                // follows whichever emitter is set as the default when the method runs.
                da.SelectCommand.Parameters.AddWithValue("@CNPJ", Util.EmitentePadrao.CNPJ);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", Util.EmitentePadrao.idEmitente);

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

        public DataTable RelatCFOPUtilizados(TipoCFOP tc)
        {
            try
            {
                string concatEmitente = string.Empty;

                // For Entrada or Saida, a Tipo condition ending in "and" is prefixed to each WHERE
                // clause. Any other TipoCFOP value leaves the prefix empty, so the CFOPs of every
                // type are listed.
                switch (tc)
                {
                    case TipoCFOP.Entrada:
                        concatEmitente = "tc.Tipo = 'E' and";
                        break;
                    case TipoCFOP.Saida:
                        concatEmitente = "tc.Tipo = 'S' and";
                        break;
                    default:
                        concatEmitente = string.Empty;
                        break;
                }

                // The same {0} prefix goes into all three WHERE clauses, so the type filter
                // applies to each source. UNION removes duplicate rows across sources, and ORDER
                // BY CFOP keeps 0 first and 9999 last. For example, CFOPs 5102 and 1102 give the
                // order 0, 1102, 5102, 9999.
                string sql = String.Format(
                       " Select '(Todos)' Descricao, 0 CFOP " +
                       " UNION " +
                       " select distinct " +
                       "       cast(dfi.CFOP as varchar(4)) Descricao, " +
                       "       dfi.CFOP " +
                       " from DocumentosFiscaisItens dfi " +
                       " join DocumentosFiscais df on df.idDFiscal = dfi.idDFiscal " +
                       " join TabelaCFOP tc on tc.CFOP = dfi.CFOP " +
                       " where {0} df.idEmitente = @idEmitente " +

                       " UNION " +

                       " select distinct " +
                       "       cast(dft.CFOP as varchar(4)) Descricao, " +
                       "       dft.CFOP " +
                       " from DocumentosFiscaisTransp dft " +
                       " join TabelaCFOP tc on tc.CFOP = dft.CFOP " +
                       " where {0} dft.idEmitente = @idEmitente " +

                       " UNION " +

                       " select distinct " +
                       "       cast(dfe.CFOP as varchar(4)) Descricao, " +
                       "       dfe.CFOP " +
                       " from DocumentosFiscaisEnergia dfe " +
                       " join TabelaCFOP tc on tc.CFOP = dfe.CFOP " +
                       " where {0} dfe.idEmitente = @idEmitente " +

                       " UNION " +

                       " select '' Descricao, 9999 CFOP " +

                       " order by CFOP ", concatEmitente);

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", Util.EmitentePadrao.idEmitente);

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
        /// Returns the distinct Natureza values of ListaDocumentosFiscais in upper case and sorted,
        /// so values that differ only in case are merged into one. It returns null rather than an
        /// empty list when nothing matches.
        /// </summary>
        public List<string> RelatNOUtilizadas(string filtro)
        {
            // The caller passes only the condition, and "WHERE " is added here. The condition text
            // is inserted into the SQL verbatim. A null or empty filtro means no WHERE clause, so
            // all rows are read.
            if (!string.IsNullOrEmpty(filtro))
                filtro = "WHERE " + filtro;

            string sql = string.Format(
                       " select distinct upper(Natureza) Natureza " +
                       " from ListaDocumentosFiscais {0} order by Natureza ", filtro);

            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            SqlCommand cmd = new SqlCommand(sql, conexao);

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

            SqlDataReader rdr;
            try
            {
                rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(ex.Message);
            }

            // Stays null unless the reader has rows. Closing the reader below also closes the
            // connection, because the reader was opened with CloseConnection.
            List<string> retorno = null;

            if (rdr.HasRows)
            {
                retorno = new List<string>();

                while(rdr.Read())
                {
                    retorno.Add(rdr["Natureza"].ToString());
                }
            }

            rdr.Close();
            return retorno;
            
        }

        /// <summary>
        /// Returns the listed columns of ItensInseridos, sorted by Numero, Modelo, Serie and then
        /// idDFiscalItem.
        /// </summary>
        public DataTable RelatItensInseridos(String filtro)
        {
            try
            {
                #region SQL

                // Unlike RelatNOUtilizadas, this method adds no "WHERE" keyword. filtro is placed
                // verbatim after the view name, so it must carry its own WHERE, and an empty
                // string returns every row.
                string sql = string.Format(
                   " select " +
                   "      tipoDescricao, " +
                   "      tipoItem, " +
                   "	    idItem, " +
                   "      NCM, " +
                   "	    idCodBarras, " +
                   "	    Descricao, " +
                   "      DescMarca, " +
                   "	    QtdeComercial, " +
                   "	    VUnitComercial, " +
                   "	    valTotal, " +
                   "	    Frete, " +
                   "	    DescontoTotal, " +
                   "	    Outros, " +
                   "	    Seguro, " +
                   "	    IPI, " +
                   "	    ICMS_ST, " +
                   "	    Custo, " +
                   "	    custoTotal, " +
                   "	    idDFiscal, " +
                   "	    idDFiscalItem, " +
                   "      PedidoCompra, " +
                   "      NumItemPedidoCompra, " +
                   "	    Emissao, " +
                   "	    DataSaida, " +
                   "	    HoraSaida, " +
                   "	    DataEntrada, " +
                   "	    HoraEntrada, " +
                   "	    Cadastro, " +
                   "	    idResponsavel, " +
                   "	    Nome, " +
                   "	    Numero, " +
                   "	    Modelo, " +
                   "	    Serie, " +
                   "	    Status, " +
                   "	    Tipo, " +
                   "	    nomeFornec, " +
                   "	    CPFCNPJ, " +
                   "	    IE, " +
                   "	    idPessoa, " +
                   "	    CFOP, " +
                   "	    descricaoCFOP, " +
                   "	    SITTRIBPIS, " +
                   "	    SITTRIBCOFINS, " +
                   "	    SITTRIBIPI, " +
                   "	    idGrupo, " +
                   "	    Codigo, " +
                   "	    Referencia, " +
                   "	    DescFull " +
                   "from ItensInseridos {0} " +
                   "order by Numero, Modelo, Serie, idDFiscalItem ", filtro);

                #endregion

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);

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
        /// Loads every item of one document, ordered by idDFiscalItem, into
        /// DadosItensMesmoDocFiscal objects. Each object carries the barcode conversion Fator and
        /// the CFOP description. The method returns an empty list rather than null when nothing is
        /// found.
        /// </summary>
        public List<DadosItensMesmoDocFiscal> RelatItensMesmoDFiscal(long idDFiscal)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select");

            sql.AppendLine("    dfi.idDFiscalItem,");
            sql.AppendLine("    dfi.idItem,");
            sql.AppendLine("    dfi.Tipo,");
            sql.AppendLine("	dfi.Descricao,");
            sql.AppendLine("    icb.Fator,");
            sql.AppendLine("    dfi.QtdeComercial,");
            sql.AppendLine("    dfi.VUnitComercial,");
            sql.AppendLine("    dfi.ValorTotal,");
            sql.AppendLine("    dfi.Frete,");
            sql.AppendLine("    dfi.Outros,");
            sql.AppendLine("    dfi.Seguro,");
            sql.AppendLine("    dfi.IPI,");
            sql.AppendLine("    dfi.ICMS_ST,");
            sql.AppendLine("    dfi.AcrescimoTotal,");
            sql.AppendLine("    dfi.DescontoTotal,");
            sql.AppendLine("    dfi.Custo,");
            sql.AppendLine("    dfi.CustoMedio,");
            sql.AppendLine("    dfi.CFOP,");
            sql.AppendLine("    t.Descricao CFOPDescricao,");
            sql.AppendLine("    dfi.Cancelado");
            sql.AppendLine("from DocumentosFiscaisItens dfi");
            // This is an inner join, so an item without a matching idItem and idCodBarras row in
            // ItensCodBarras is not returned at all.
            sql.AppendLine("join ItensCodBarras icb on icb.idItem = dfi.idItem and icb.idCodBarras = dfi.idCodBarras");
            // A left join keeps items whose CFOP is missing from TabelaCFOP. Their CFOPDescricao
            // comes back as DBNull and ends up as an empty string.
            sql.AppendLine("left join TabelaCFOP t on t.CFOP = dfi.CFOP");
            sql.AppendLine("where dfi.idDFiscal = @idDFiscal");
            sql.AppendLine("order by dfi.idDFiscalItem");

            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            SqlCommand cmd = new SqlCommand(sql.ToString(), conexao);

            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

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

            SqlDataReader rdr;
            try
            {
                rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(ex.Message);
            }

            // Created before reading, so a document with no rows yields an empty list. The
            // ExibirObs list overload returns null in that case instead.
            List<DadosItensMesmoDocFiscal> retorno = new List<DadosItensMesmoDocFiscal>();

            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    // Each column is converted with Convert. Only CFOP is checked for DBNull, and
                    // a NULL CFOP maps to 0.
                    retorno.Add(new DadosItensMesmoDocFiscal
                    {
                        idDFiscalItem = Convert.ToInt32(rdr["idDFiscalItem"]),
                        idItem = Convert.ToInt64(rdr["idItem"]),
                        Tipo = Convert.ToInt32(rdr["Tipo"]),
                        Descricao = rdr["Descricao"].ToString(),
                        
                        QtdeComercial = Convert.ToDecimal(rdr["QtdeComercial"]),
                        VUnitComercial = Convert.ToDecimal(rdr["VUnitComercial"]),
                        ValorTotal = Convert.ToDecimal(rdr["ValorTotal"]),

                        ICMS_ST = Convert.ToDecimal(rdr["ICMS_ST"]),
                        Frete = Convert.ToDecimal(rdr["Frete"]),
                        Outros = Convert.ToDecimal(rdr["Outros"]),
                        Seguro = Convert.ToDecimal(rdr["Seguro"]),
                        IPI = Convert.ToDecimal(rdr["IPI"]),
                        AcrescimoTotal = Convert.ToDecimal(rdr["AcrescimoTotal"]),
                        DescontoTotal = Convert.ToDecimal(rdr["DescontoTotal"]),
                        Custo = Convert.ToDecimal(rdr["Custo"]),
                        CustoMedio = Convert.ToDecimal(rdr["CustoMedio"]),
                        
                        CFOP = rdr["CFOP"] != DBNull.Value ? Convert.ToInt16(rdr["CFOP"]) : (Int16)0,
                        Cancelado = Convert.ToBoolean(rdr["Cancelado"]),
                        Fator = Convert.ToDecimal(rdr["Fator"]),
                        CFOPDescricao = rdr["CFOPDescricao"].ToString()
                    });
                }
            }

            // Closing the reader also closes the connection, because the reader was opened with
            // CommandBehavior.CloseConnection.
            rdr.Close();
            return retorno;
        }
    }
}
