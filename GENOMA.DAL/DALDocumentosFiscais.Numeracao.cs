/*
 * Reads and writes fiscal document data in SQL Server: the four free-text lines of a document,
 * duplicate-number checks, the next number and series to issue, the stock-availability stamp on
 * items, the stored XML files, and ISS retention on items. Every method opens its own connection
 * or adapter from Dados.StringDeConexao, so no connection or transaction is shared between calls.
 * Shared inputs are read from EmitentePadrao (emitter id, stock API flag) and Config.nfceConfig
 * (starting numbers). Most methods catch any failure and throw a new plain Exception that carries
 * only the original message, so callers cannot catch by the specific exception type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : GENOMA.DAL.Base.Classes.DataAccessBaseDB<DocumentosFiscais>
    {

        #region Métodos

        /// <summary>
        /// Overwrites all four line columns of one document in a single update, so a caller
        /// changing one line must pass the current values of the other three. An id that matches no
        /// row updates nothing and raises no error.
        /// </summary>
        public void GravarLinhas(long idDFiscal, string Linha1, string Linha2, string Linha3, string Linha4)
        {
            SqlConnection connection = new SqlConnection(Dados.StringDeConexao);
            try
            {
                const string sql = @" update DocumentosFiscais set
                                      Linha1 = @Linha1,
                                      Linha2 = @Linha2,
                                      Linha3 = @Linha3,
                                      Linha4 = @Linha4
                                  where idDFiscal = @idDFiscal; ";
                SqlCommand command = new SqlCommand(sql, connection);
                // A null or empty string is stored as SQL NULL, so passing "" clears the column
                // instead of storing an empty text.
                if (!string.IsNullOrEmpty(Linha1)) command.Parameters.AddWithValue("@Linha1", Linha1); else command.Parameters.AddWithValue("@Linha1", DBNull.Value);
                if (!string.IsNullOrEmpty(Linha2)) command.Parameters.AddWithValue("@Linha2", Linha2); else command.Parameters.AddWithValue("@Linha2", DBNull.Value);
                if (!string.IsNullOrEmpty(Linha3)) command.Parameters.AddWithValue("@Linha3", Linha3); else command.Parameters.AddWithValue("@Linha3", DBNull.Value);
                if (!string.IsNullOrEmpty(Linha4)) command.Parameters.AddWithValue("@Linha4", Linha4); else command.Parameters.AddWithValue("@Linha4", DBNull.Value);
                command.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                connection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs whether or not Open or the update succeeded, so the connection is not left
                // open after an exception.
                connection.Close();
            }
        }

        /// <summary>
        /// Returns true when some other type 'N' document already uses the same model, series,
        /// number and environment. Excluding idDFiscal means the record being edited does not count
        /// as its own duplicate.
        /// </summary>
        public bool NumeracaoDuplicada(int numero, string modelo, string serie, long idDFiscal, AmbienteNFe tpAmb)
        {
            try
            {
                const string sql = @" select
                                      df.idDFiscal
                                  from DocumentosFiscais df
                                  where df.Modelo = @modelo
                                  and df.Serie = @serie
                                  and df.Tipo = 'N'
                                  and df.Numero = @numero
                                  and df.Homolog = @tpAmb
                                  and df.idDFiscal != @idDFiscal ";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@modelo", modelo);
                da.SelectCommand.Parameters.AddWithValue("@serie", serie);
                da.SelectCommand.Parameters.AddWithValue("@numero", numero);
                // Homolog is stored as a flag: 1 for AmbienteNFe.Homologacao and 0 for any other
                // environment value.
                da.SelectCommand.Parameters.AddWithValue("@tpAmb", tpAmb != AmbienteNFe.Homologacao ? 0 : 1);
                da.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return (dt.Rows.Count > 0);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Builds one SQL batch that returns a single row (Numero, Serie) and returns it as
        /// (number, series). The series is the highest numeric Serie of type 'N' documents of the
        /// model, and the number is the highest Numero in that series plus one. When NFe is true,
        /// both lookups are limited to the environment, and the number is moved past the last
        /// invalidated range.
        /// </summary>
        public Tuple<int, int> ProximoNumeroSerieDF(bool NFe, string modelo, long idDFiscal, AmbienteNFe tpAmb)
        {
            SqlConnection connection = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // Opening is done apart from the query so that a failed Open still disposes the
                // connection before the error is rethrown.
                connection.Open();
            }
            catch (Exception e)
            {
                connection.Close();
                connection.Dispose();
                throw new Exception(e.Message);
            }

            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("declare @serie int");
            // Serie is cast to int so the maximum is numeric, which makes "10" rank above "9".
            // coalesce makes series 1 the result when the model has no type 'N' documents yet.
            sbSql.AppendLine("select @serie = coalesce(max(cast(df.Serie as int)), 1) ");
            sbSql.AppendLine("from DocumentosFiscais df");
            sbSql.AppendLine("where df.Tipo = 'N'");
            sbSql.AppendLine("and df.Modelo = @modelo");
            // The environment filter and the @tpAmb parameter are only added together when NFe is
            // true, so the batch never refers to a parameter that was not supplied.
            if (NFe)
                sbSql.AppendLine("and df.Homolog = @tpAmb");

            sbSql.AppendLine("declare @numero int");
            // coalesce with 0 makes the first number in an empty series 1.
            sbSql.AppendLine("select @numero = coalesce(max(df.Numero), 0) + 1");
            sbSql.AppendLine("from DocumentosFiscais df  ");
            sbSql.AppendLine("where df.tipo = 'N' ");
            sbSql.AppendLine("and df.Modelo = @modelo  ");
            if (NFe)
                sbSql.AppendLine("and df.Homolog = @tpAmb ");
            sbSql.AppendLine("and cast(df.Serie as int) = @serie");
            if (NFe)
            {
                sbSql.AppendLine("declare @ultimainutil int");
                sbSql.AppendLine("select @ultimainutil = coalesce(max(NumFinal), 0)");
                sbSql.AppendLine("from NFeInutilizacao");
                sbSql.AppendLine("where Modelo = @Modelo");
                sbSql.AppendLine("and Serie = @serie");
                sbSql.AppendLine("and Homolog = @tpAmb");
                // Skips invalidated numbers. For example, if the last issued number is 120 and the
                // highest NumFinal is 130, the @numero of 121 is at most 130, so 131 is returned.
                // If the last issued number is 140, 141 is returned.
                sbSql.AppendLine("select case when @numero <= @ultimainutil then @ultimainutil + 1 else @numero end Numero, @serie Serie");
            }
            else
            {
                sbSql.AppendLine("select @numero Numero, @serie Serie");
            }

            SqlCommand command = new SqlCommand(sbSql.ToString(), connection);
            command.Parameters.AddWithValue("@modelo", modelo);
            if (NFe)
                command.Parameters.AddWithValue("@tpAmb", tpAmb != AmbienteNFe.Homologacao ? 0 : 1);

            SqlDataReader read;
            try
            {
                // CloseConnection ties the connection to the reader, so read.Close() below also
                // closes the connection.
                read = command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                connection.Close();
                connection.Dispose();
                throw new Exception(e.Message);
            }

            int proxNumero = 0, proxSerie = 0;
            // The batch ends in a select with no FROM clause, so it yields one row. Number and
            // series stay 0 only if no row is read.
            if (read.HasRows)
            {
                while (read.Read())
                {
                    proxNumero = Convert.ToInt32(read["Numero"]);
                    proxSerie = Convert.ToInt32(read["Serie"]);
                }
            }
            read.Close();
            // For model 65, a configured starting number for the environment takes over when it is
            // higher than the computed number. For example, a computed 1 with
            // Homologacao_NumInicial 500 gives 500. The series is not changed, and modelo must not
            // be null here because Trim is called on it.
            if (modelo.Trim() == "65")
            {
                if (tpAmb == AmbienteNFe.Homologacao && Config.nfceConfig.Homologacao_NumInicial > proxNumero)
                    proxNumero = Config.nfceConfig.Homologacao_NumInicial;
                else if (tpAmb == AmbienteNFe.Producao && Config.nfceConfig.Producao_NumInicial > proxNumero)
                    proxNumero = Config.nfceConfig.Producao_NumInicial;
            }
            return new Tuple<int, int>(proxNumero, proxSerie);
        }

        /// <summary>
        /// Lists authorized (Status 'AU') type 'F' documents of the default emitter whose lines for
        /// the given item have not been made available yet. It returns number, Cadastro, quantity
        /// and name for each matching line.
        /// </summary>
        public DataTable ListaNFFPendente(long idItem)
        {
            try
            {
                const string sql = @" select
                                      df.Numero,
                                      df.Cadastro,
                                      dfi.QtdeComercial,
                                      df.Nome
                                  from DocumentosFiscaisItens dfi
                                  join DocumentosFiscais df on df.idDFiscal = dfi.idDFiscal
                                  where df.Tipo = 'F'
                                  and df.Status = 'AU'
                                  and df.idEmitente = @idEmitente
                                  and dfi.DataDisponivel is null
                                  and dfi.idItem = @idItem ";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idItem", idItem);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Stamps one item line as available using the database server clock, which removes it from
        /// ListaNFFPendente. When the stock API is enabled, it reloads the line and pushes an
        /// update for its product. A failure in that step is rethrown after the update has already
        /// been executed, and the update is not undone.
        /// </summary>
        public void DisponibilizarEstoque(long idDFiscal, int idDFiscalItem)
        {
            SqlConnection connection = new SqlConnection(Dados.StringDeConexao);
            try
            {
                const string sql = @" update DocumentosFiscaisItens set DataDisponivel = getdate() where idDFiscal = @idDFiscal and idDFiscalItem = @idDFiscalItem; ";

                SqlCommand command = new SqlCommand(sql, connection);

                command.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                command.Parameters.AddWithValue("@idDFiscalItem", idDFiscalItem);

                connection.Open();
                command.ExecuteNonQuery();

                if (EmitentePadrao.UsaAPIEstoque)
                {
                    DocumentosFiscaisItens item = this.ExibirItem(idDFiscal, idDFiscalItem);
                    // Lines with no linked product (idItem not above zero) are not sent to the
                    // stock API.
                    if (item.idItem > 0)
                    {
                        DALItens dalItem = new DALItens();
                        dalItem.APIEstoque_AtualizaProduto(item.idItem);
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Reverses DisponibilizarEstoque by clearing DataDisponivel, which puts the line back into
        /// ListaNFFPendente. It then syncs the stock API in the same way.
        /// </summary>
        public void IndisponibilizarEstoque(long idDFiscal, int idDFiscalItem)
        {
            SqlConnection connection = new SqlConnection(Dados.StringDeConexao);
            try
            {
                const string sql = @" update DocumentosFiscaisItens set DataDisponivel = null where idDFiscal = @idDFiscal and idDFiscalItem = @idDFiscalItem; ";

                SqlCommand command = new SqlCommand(sql, connection);

                command.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                command.Parameters.AddWithValue("@idDFiscalItem", idDFiscalItem);

                connection.Open();
                command.ExecuteNonQuery();

                if (EmitentePadrao.UsaAPIEstoque)
                {
                    DocumentosFiscaisItens item = this.ExibirItem(idDFiscal, idDFiscalItem);
                    if (item.idItem > 0)
                    {
                        DALItens dalItem = new DALItens();
                        dalItem.APIEstoque_AtualizaProduto(item.idItem);
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Lists every item line of a document with Marcado = 1 when it already has a
        /// DataDisponivel and 0 otherwise, ordered by line id. This gives the current state that
        /// DisponibilizarEstoque and IndisponibilizarEstoque change.
        /// </summary>
        public DataTable ListarItensDisponibilizar(long idDFiscal)
        {
            try
            {
                const string sql = @" select 
                                      case when dfi.DataDisponivel is null then 0 else 1 end Marcado,
                                      dfi.idDFiscalItem,
                                      dfi.idItem,
                                      dfi.Descricao,
                                      dfi.DataDisponivel
                                  from DocumentosFiscaisItens dfi
                                  join DocumentosFiscais df on df.idDFiscal = dfi.idDFiscal
                                  where df.idDFiscal = @idDFiscal
                                  order by idDFiscalItem ";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Writes the stored authorization XML, and the cancellation XML if any, to temporary .xml
        /// files and returns their paths. It returns two empty strings when no row qualifies, and
        /// an empty second path when there is no cancellation XML. The files are left on disk after
        /// the method returns.
        /// </summary>
        public Tuple<string, string> RecuperarArqXML(long idDFiscal)
        {
            try
            {
                StringBuilder sbSqlBuscaXMLBD = new StringBuilder();
                sbSqlBuscaXMLBD.AppendLine("select");
                // Passing through the xml type makes SQL Server parse the stored content, so
                // content that is not well-formed XML makes the query fail.
                sbSqlBuscaXMLBD.AppendLine("    cast(cast(dfa.ArquivoNFe as xml) as varchar(max)) ArquivoNFe,");
                sbSqlBuscaXMLBD.AppendLine("    cast(cast(dfa.ArquivoXMLCanc as xml) as varchar(max)) ArquivoNFeCanc");
                sbSqlBuscaXMLBD.AppendLine("from DocumentosFiscaisArquivos dfa");
                sbSqlBuscaXMLBD.AppendLine("join DocumentosFiscais df on df.idDFiscal = dfa.idDFiscal");
                sbSqlBuscaXMLBD.AppendLine("where dfa.idDFiscal = @idDFiscal");
                sbSqlBuscaXMLBD.AppendLine("    and dfa.ArquivoNFe is not null");
                sbSqlBuscaXMLBD.AppendLine("    and df.ChaveNfe is not null");
                // Only documents with a 44-character access key qualify.
                sbSqlBuscaXMLBD.AppendLine("    and len(df.ChaveNfe) = 44");
                // Only the first row is used below, so this order decides which row wins if
                // several are returned.
                sbSqlBuscaXMLBD.AppendLine("order by df.Emissao, df.Serie, df.Numero");

                SqlDataAdapter da = new SqlDataAdapter(sbSqlBuscaXMLBD.ToString(), Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                DataTable Tabela = new DataTable();
                da.Fill(Tabela);
                da.Dispose();

                if (Tabela.Rows.Count > 0)
                {
                    // GetTempFileName creates an empty file, and ChangeExtension points to a
                    // different path. Both .tmp files are removed only once both names are taken,
                    // so the second name cannot repeat the first.
                    string arqXML = System.IO.Path.GetTempFileName();
                    string arqXMLCanc = System.IO.Path.GetTempFileName();
                    System.IO.File.Delete(arqXML);
                    System.IO.File.Delete(arqXMLCanc);
                    // The .xml path is a new name. StreamWriter creates the file there, or
                    // overwrites it if it already exists.
                    arqXML = System.IO.Path.ChangeExtension(arqXML, "xml");
                    System.IO.StreamWriter arquivo = new System.IO.StreamWriter(arqXML);
                    // Column 0 cannot be DBNull because the query requires ArquivoNFe to be not
                    // null.
                    arquivo.Write(Tabela.Rows[0][0].ToString());
                    arquivo.Close();

                    arqXMLCanc = System.IO.Path.ChangeExtension(arqXMLCanc, "xml");
                    if (Tabela.Rows[0][1] != DBNull.Value)
                    {
                        System.IO.StreamWriter arquivoC = new System.IO.StreamWriter(arqXMLCanc);
                        arquivoC.Write(Tabela.Rows[0][1].ToString());
                        arquivoC.Close();
                    }
                    else
                        arqXMLCanc = String.Empty;

                    return new Tuple<string, string>(arqXML, arqXMLCanc);
                }

                return new Tuple<string, string>(String.Empty, String.Empty);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sets ISSValRetencao on every item of the document to that item's own ValorISS, or to 0
        /// when reter is false. The single update runs in a transaction that is rolled back on
        /// failure. Unlike the other methods, it rethrows the original exception unchanged. It
        /// returns true whenever no exception occurs, even when no rows match.
        /// </summary>
        public bool ReterISS(long idDFiscal, bool reter)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("UPDATE DocumentosFiscaisItens SET");
            // Only one of two fixed fragments, a column name or a literal 0, is concatenated into
            // the SQL text. The document id is passed as a parameter.
            sbSql.AppendLine("	ISSValRetencao = " + (reter ? "ValorISS" : "0"));
            sbSql.AppendLine("WHERE idDFiscal = @idDFiscal");

            using (SqlConnection conn = new SqlConnection(Dados.StringDeConexao))
            {
                conn.Open();
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    using (SqlCommand cmd = new SqlCommand(sbSql.ToString(), conn, tran))
                    {
                        cmd.Parameters.Add("@idDFiscal", SqlDbType.BigInt).Value = idDFiscal;
                        try
                        {
                            cmd.ExecuteNonQuery();
                            tran.Commit();
                        }
                        catch
                        {
                            tran.Rollback();
                            throw;
                        }
                    }
                }
            }
            return true;
        }

        #endregion
    }
}
