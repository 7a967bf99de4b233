/*
 * Stores and reads rows of DocumentosFiscaisRefNF in SQL Server through ADO.NET. Each row belongs
 * to a parent idDFiscal and is numbered inside it by idDFiscalSeq. Incluir lets the database pick
 * the next number and writes it back onto the object passed in. Alterar and the two-key Excluir
 * and Exibir then address one row by that pair, while the one-key overloads, Relatorio and Listar
 * work on every row of a parent. Optional fields go to the database as NULL when empty or not
 * positive. Each method opens its own connection from Dados.StringDeConexao, and failures are
 * rethrown as a plain Exception that carries only the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;

using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALDocumentosFiscaisRefNF
    {
        /// <summary>
        /// Inserts one reference and stores the sequence number the database assigned in
        /// DFRefNF.idDFiscalSeq, replacing whatever value the caller had set there.
        /// </summary>
        public void Incluir(DocumentosFiscaisRefNF DFRefNF)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The subquery numbers rows per parent. If idDFiscal 10 already has sequences 1
                // and 2, the new row gets 3. With no rows, coalesce turns the NULL max into 0, so
                // the first row gets 1. The trailing select returns the highest sequence for the
                // parent, and ExecuteScalar reads it because the insert produces no result set of
                // its own.
                String sql =
                    " insert into DocumentosFiscaisRefNF( " +
                    " idDFiscal, " +
                    " idDFiscalSeq, " +
                    " TipoDoc, " +
                    " ChaveNFe, " +
                    " CodUF, " +
                    " AnoMes, " +
                    " CPFCNPJ, " +
                    " IEIsento, " +
                    " IEUF, " +
                    " IE, " +
                    " Modelo, " +
                    " Serie, " +
                    " NumNF) " +
                    " values( " +
                    " @idDFiscal, " +
                    " (select coalesce(max(idDFiscalSeq), 0) + 1 from DocumentosFiscaisRefNF where idDFiscal = @idDFiscal), " +
                    " @TipoDoc, " +
                    " @ChaveNFe, " +
                    " @CodUF, " +
                    " @AnoMes, " +
                    " @CPFCNPJ, " +
                    " @IEIsento, " +
                    " @IEUF, " +
                    " @IE, " +
                    " @Modelo, " +
                    " @Serie, " +
                    " @NumNF); " +
                    " select max(idDFiscalSeq) from DocumentosFiscaisRefNF where idDFiscal = @idDFiscal; ";

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idDFiscal", DFRefNF.idDFiscal);
                cmd.Parameters.AddWithValue("@idDFiscalSeq", DFRefNF.idDFiscalSeq);
                // TipoDoc is stored as the enum's name text, for example "NFE". The Exibir
                // overloads and Listar compare against that exact text, so a renamed enum member
                // would stop matching rows already stored.
                cmd.Parameters.AddWithValue("@TipoDoc", DFRefNF.TipoDoc.ToString());
                // Empty strings and numbers of zero or less are all written as NULL, so a stored 0
                // or "" cannot be told apart from an absent value when the row is read back.
                if (!string.IsNullOrEmpty(DFRefNF.ChaveNFe)) cmd.Parameters.AddWithValue("@ChaveNFe", DFRefNF.ChaveNFe); else cmd.Parameters.AddWithValue("@ChaveNFe", DBNull.Value);
                if (DFRefNF.CodUF > 0) cmd.Parameters.AddWithValue("@CodUF", DFRefNF.CodUF); else cmd.Parameters.AddWithValue("@CodUF", DBNull.Value);
                if (DFRefNF.AnoMes > 0) cmd.Parameters.AddWithValue("@AnoMes", DFRefNF.AnoMes); else cmd.Parameters.AddWithValue("@AnoMes", DBNull.Value);
                if (!string.IsNullOrEmpty(DFRefNF.CPFCNPJ)) cmd.Parameters.AddWithValue("@CPFCNPJ", DFRefNF.CPFCNPJ); else cmd.Parameters.AddWithValue("@CPFCNPJ", DBNull.Value);
                // The flag is written as the integer 1 or 0; the Exibir overloads turn it back
                // into a bool with Convert.ToBoolean.
                cmd.Parameters.AddWithValue("@IEIsento", DFRefNF.IEIsento ? 1 : 0);
                if (!string.IsNullOrEmpty(DFRefNF.IEUF)) cmd.Parameters.AddWithValue("@IEUF", DFRefNF.IEUF); else cmd.Parameters.AddWithValue("@IEUF", DBNull.Value);
                if (!string.IsNullOrEmpty(DFRefNF.IE)) cmd.Parameters.AddWithValue("@IE", DFRefNF.IE); else cmd.Parameters.AddWithValue("@IE", DBNull.Value);
                if (DFRefNF.Modelo > 0) cmd.Parameters.AddWithValue("@Modelo", DFRefNF.Modelo); else cmd.Parameters.AddWithValue("@Modelo", DBNull.Value);
                if (DFRefNF.Serie > 0) cmd.Parameters.AddWithValue("@Serie", DFRefNF.Serie); else cmd.Parameters.AddWithValue("@Serie", DBNull.Value);
                if (DFRefNF.NumNF > 0) cmd.Parameters.AddWithValue("@NumNF", DFRefNF.NumNF); else cmd.Parameters.AddWithValue("@NumNF", DBNull.Value);
                

                conn.Open();
                // The result is narrowed to Int16, so a parent whose sequence passes 32767 makes
                // Convert.ToInt16 throw an OverflowException, which the catch below rethrows.
                DFRefNF.idDFiscalSeq = Convert.ToInt16(cmd.ExecuteScalar());

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, so the connection is released even when Open
                // or the command throws.
                conn.Close();
            }
        }

        /// <summary>
        /// Overwrites every data column of the row found by idDFiscal and idDFiscalSeq, using the
        /// same NULL mapping as Incluir. If no row matches, nothing changes and no error is raised.
        /// </summary>
        public void Alterar(DocumentosFiscaisRefNF DFRefNF)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                String sql =
                    " update DocumentosFiscaisRefNF set " +
                    " TipoDoc = @TipoDoc, " +
                    " ChaveNFe = @ChaveNFe, " +
                    " CodUF = @CodUF, " +
                    " AnoMes = @AnoMes, " +
                    " CPFCNPJ = @CPFCNPJ, " +
                    " IEIsento = @IEIsento, " +
                    " IEUF = @IEUF, " +
                    " IE = @IE, " +
                    " Modelo = @Modelo, " +
                    " Serie = @Serie, " +
                    " NumNF = @NumNF " +
                    " where idDFiscal = @idDFiscal and idDFiscalSeq = @idDFiscalSeq; ";

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idDFiscal", DFRefNF.idDFiscal);
                cmd.Parameters.AddWithValue("@idDFiscalSeq", DFRefNF.idDFiscalSeq);
                cmd.Parameters.AddWithValue("@TipoDoc", DFRefNF.TipoDoc.ToString());
                if (!string.IsNullOrEmpty(DFRefNF.ChaveNFe)) cmd.Parameters.AddWithValue("@ChaveNFe", DFRefNF.ChaveNFe); else cmd.Parameters.AddWithValue("@ChaveNFe", DBNull.Value);
                if (DFRefNF.CodUF > 0) cmd.Parameters.AddWithValue("@CodUF", DFRefNF.CodUF); else cmd.Parameters.AddWithValue("@CodUF", DBNull.Value);
                if (DFRefNF.AnoMes > 0) cmd.Parameters.AddWithValue("@AnoMes", DFRefNF.AnoMes); else cmd.Parameters.AddWithValue("@AnoMes", DBNull.Value);
                if (!string.IsNullOrEmpty(DFRefNF.CPFCNPJ)) cmd.Parameters.AddWithValue("@CPFCNPJ", DFRefNF.CPFCNPJ); else cmd.Parameters.AddWithValue("@CPFCNPJ", DBNull.Value);
                cmd.Parameters.AddWithValue("@IEIsento", DFRefNF.IEIsento ? 1 : 0);
                if (!string.IsNullOrEmpty(DFRefNF.IEUF)) cmd.Parameters.AddWithValue("@IEUF", DFRefNF.IEUF); else cmd.Parameters.AddWithValue("@IEUF", DBNull.Value);
                if (!string.IsNullOrEmpty(DFRefNF.IE)) cmd.Parameters.AddWithValue("@IE", DFRefNF.IE); else cmd.Parameters.AddWithValue("@IE", DBNull.Value);
                if (DFRefNF.Modelo > 0) cmd.Parameters.AddWithValue("@Modelo", DFRefNF.Modelo); else cmd.Parameters.AddWithValue("@Modelo", DBNull.Value);
                if (DFRefNF.Serie > 0) cmd.Parameters.AddWithValue("@Serie", DFRefNF.Serie); else cmd.Parameters.AddWithValue("@Serie", DBNull.Value);
                if (DFRefNF.NumNF > 0) cmd.Parameters.AddWithValue("@NumNF", DFRefNF.NumNF); else cmd.Parameters.AddWithValue("@NumNF", DBNull.Value);
                

                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Deletes one reference and returns true whenever the statement runs, even if no row
        /// matched; errors come out as exceptions, never as false. Because Incluir uses max + 1,
        /// deleting sequence 3 of rows 1 to 3 lets 3 be handed out again, while deleting 2 leaves a
        /// permanent gap.
        /// </summary>
        public bool Excluir(Int64 idDFiscal, Int16 idDFiscalSeq)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                String sql = "";
                sql = " delete from DocumentosFiscaisRefNF where idDFiscal = @idDFiscal and idDFiscalSeq = @idDFiscalSeq; ";

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                cmd.Parameters.AddWithValue("@idDFiscalSeq", idDFiscalSeq);
                

                conn.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Removes every reference of the parent in one statement and returns true whatever the
        /// number of rows deleted, including zero.
        /// </summary>
        public bool Excluir(Int64 idDFiscal)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                String sql = "";
                sql = " delete from DocumentosFiscaisRefNF where idDFiscal = @idDFiscal; ";

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);


                conn.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Loads one reference into a DataTable and returns null unless exactly one row matches.
        /// The key fields are copied from the arguments rather than read from the row.
        /// </summary>
        public DocumentosFiscaisRefNF Exibir(Int64 idDFiscal, Int16 idDFiscalSeq)
        {
            try
            {
                String sql =
                    " select * from DocumentosFiscaisRefNF " +
                    " where idDFiscal = @idDFiscal and idDFiscalSeq = @idDFiscalSeq; ";

                SqlDataAdapter sda = new SqlDataAdapter(sql, Dados.StringDeConexao);
                sda.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                sda.SelectCommand.Parameters.AddWithValue("@idDFiscalSeq", idDFiscalSeq);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                sda.Dispose();

                if (dt.Rows.Count != 1)
                    return null;

                DocumentosFiscaisRefNF Retorno = new DocumentosFiscaisRefNF();
                Retorno.idDFiscal = idDFiscal;
                Retorno.idDFiscalSeq = idDFiscalSeq;
                // Text other than NF1, NFE or NFP leaves TipoDoc as the new object had it, whereas
                // the list overload falls back to NFE.
                if ((dt.Rows[0]["TipoDoc"]).ToString() == "NF1") Retorno.TipoDoc = TipoDFiscalRefNF.NF1;
                else if ((dt.Rows[0]["TipoDoc"]).ToString() == "NFE") Retorno.TipoDoc = TipoDFiscalRefNF.NFE;
                else if ((dt.Rows[0]["TipoDoc"]).ToString() == "NFP") Retorno.TipoDoc = TipoDFiscalRefNF.NFP;
                // A NULL column leaves the matching property at the value a newly created object
                // starts with.
                if ((dt.Rows[0]["ChaveNFe"]) != DBNull.Value) Retorno.ChaveNFe = (dt.Rows[0]["ChaveNFe"]).ToString();
                if ((dt.Rows[0]["CodUF"]) != DBNull.Value) Retorno.CodUF = Convert.ToInt16((dt.Rows[0]["CodUF"]));
                if ((dt.Rows[0]["AnoMes"]) != DBNull.Value) Retorno.AnoMes = Convert.ToInt16((dt.Rows[0]["AnoMes"]));
                if ((dt.Rows[0]["CPFCNPJ"]) != DBNull.Value) Retorno.CPFCNPJ = (dt.Rows[0]["CPFCNPJ"]).ToString();
                if ((dt.Rows[0]["IEIsento"]) != DBNull.Value) Retorno.IEIsento = Convert.ToBoolean((dt.Rows[0]["IEIsento"]));
                if ((dt.Rows[0]["IEUF"]) != DBNull.Value) Retorno.IEUF = (dt.Rows[0]["IEUF"]).ToString();
                if ((dt.Rows[0]["IE"]) != DBNull.Value) Retorno.IE = (dt.Rows[0]["IE"]).ToString();
                if ((dt.Rows[0]["Modelo"]) != DBNull.Value) Retorno.Modelo = Convert.ToInt16((dt.Rows[0]["Modelo"]));
                if ((dt.Rows[0]["Serie"]) != DBNull.Value) Retorno.Serie = Convert.ToInt16((dt.Rows[0]["Serie"]));
                if ((dt.Rows[0]["NumNF"]) != DBNull.Value) Retorno.NumNF = Convert.ToInt32((dt.Rows[0]["NumNF"]));
                
                

                return Retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the parent's references ordered by idDFiscalSeq. When there are none it returns
        /// null rather than an empty list, so callers must check for null.
        /// </summary>
        public List<DocumentosFiscaisRefNF> Exibir(Int64 idDFiscal)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The connection is opened in its own try so that a failed open is closed and
                // disposed before the exception is rethrown.
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder sbSQLCommand = new StringBuilder();
            sbSQLCommand.AppendLine("SELECT * FROM DocumentosFiscaisRefNF");
            sbSQLCommand.AppendLine("WHERE idDFiscal = @idDFiscal");
            sbSQLCommand.AppendLine("ORDER BY idDFiscalSeq");

            SqlCommand cmd = new SqlCommand(sbSQLCommand.ToString(), conn);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            SqlDataReader sdr;
            try
            {
                // CloseConnection ties the connection's lifetime to the reader, so the sdr.Close
                // below also closes the connection.
                sdr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            List<DocumentosFiscaisRefNF> Retorno = null;
            if (sdr.HasRows)
            {
                Retorno = new List<DocumentosFiscaisRefNF>();
                while (sdr.Read())
                {
                      // Each NULL column is mapped explicitly to null, 0 or false, and
                      // unrecognised TipoDoc text becomes NFE.
                      Retorno.Add(new DocumentosFiscaisRefNF
                        {
                            idDFiscal = idDFiscal,
                            idDFiscalSeq = Convert.ToInt16(sdr["idDFiscalSeq"]),
                            TipoDoc = sdr["TipoDoc"].ToString() == "NF1" ? TipoDFiscalRefNF.NF1 :
                                      sdr["TipoDoc"].ToString() == "NFE" ? TipoDFiscalRefNF.NFE :
                                      sdr["TipoDoc"].ToString() == "NFP" ? TipoDFiscalRefNF.NFP :
                                      TipoDFiscalRefNF.NFE,
                            ChaveNFe = sdr["ChaveNFe"] != DBNull.Value ? sdr["ChaveNFe"].ToString() : null,
                            CodUF = sdr["CodUF"] != DBNull.Value ? Convert.ToInt16(sdr["CodUF"]) : (Int16)0,
                            AnoMes = sdr["AnoMes"] != DBNull.Value ? Convert.ToInt16(sdr["AnoMes"]) : (Int16)0,
                            CPFCNPJ = sdr["CPFCNPJ"] != DBNull.Value ? sdr["CPFCNPJ"].ToString() : null,
                            IEIsento = sdr["IEIsento"] != DBNull.Value ? Convert.ToBoolean(sdr["IEIsento"]) : false,
                            IEUF = sdr["IEUF"] != DBNull.Value ? sdr["IEUF"].ToString() : null,
                            IE = sdr["IE"] != DBNull.Value ? sdr["IE"].ToString() : null,
                            Modelo = sdr["Modelo"] != DBNull.Value ? Convert.ToInt16(sdr["Modelo"]) : (Int16)0,
                            Serie = sdr["Serie"] != DBNull.Value ? Convert.ToInt16(sdr["Serie"]) : (Int16)0,
                            NumNF = sdr["NumNF"] != DBNull.Value ? Convert.ToInt32(sdr["NumNF"]) : 0,
                        });
                }
            }
            // Closing the reader also closes the connection because of CloseConnection; the
            // connection is closed on this path only when execution reaches this line.
            sdr.Close();

            return Retorno;
        }

        /// <summary>
        /// Returns every column of the parent's rows, ordered by sequence, for reporting. When the
        /// parent has no rows it returns an empty DataTable rather than null.
        /// </summary>
        public DataTable Relatorio(Int64 idDFiscal)
        {
                      
            try
            {
                String sql =
                    " select * from DocumentosFiscaisRefNF " +
                    " where idDFiscal = @idDFiscal " +
                    " order by idDFiscalSeq; ";

                SqlDataAdapter sda = new SqlDataAdapter(sql, Dados.StringDeConexao);

                sda.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);

                DataTable dt = new DataTable();
                sda.Fill(dt);
                sda.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds a two-column list of idDFiscalSeq and a text label named Dados. An NFE row shows
        /// as "NFE - " followed by ChaveNFe. Any other type shows the number, for example "NF1 - Nº
        /// 123" for NumNF 123. Under SQL Server's default null-concatenation setting, a NULL in the
        /// chosen column makes the whole label NULL.
        /// </summary>
        public DataTable Listar(Int64 idDFiscal)
        {
            try
            {
                String sql =
                    " select " +
	                " idDFiscalSeq, " +
	                " (TipoDoc + ' - ' +  " +
	                " case TipoDoc when 'NFE' then ChaveNFe else 'Nº ' + CAST(NumNF as varchar) end) Dados " +
                    " from DocumentosFiscaisRefNF " +
                    " where idDFiscal = @idDFiscal " +
                    " order by idDFiscalSeq; ";

                SqlDataAdapter sda = new SqlDataAdapter(sql, Dados.StringDeConexao);
                
                sda.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);

                DataTable dt = new DataTable();
                sda.Fill(dt);
                sda.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
