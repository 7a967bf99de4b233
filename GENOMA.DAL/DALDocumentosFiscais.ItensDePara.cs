/*
 * Adds SQL Server helpers to the fiscal-document data class: a decimal parameter builder, a check
 * whether an NF-e key already belongs to an MDFe, a lookup that maps a supplier's item codes to
 * internal items and barcodes, and a save that stores a log file's bytes against a fiscal
 * document. Each method opens its own connection from Dados.StringDeConexao, and no state is
 * shared between them. Database errors are mostly rethrown as plain exceptions carrying only the
 * original message.
 */
using System;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using Auxiliar;
using System.Data.SqlClient;

using System.IO;

using System.Windows.Forms;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// Adds a decimal parameter fixed at precision 18 and scale 4, rounding the value first so
        /// it fits the column, e.g. 1.23455 becomes 1.2346 and -1.23455 becomes -1.2346.
        /// </summary>
        private static void AddDec(SqlCommand cmd, string name, decimal value)
        {
            var p = cmd.Parameters.Add(name, System.Data.SqlDbType.Decimal);
            p.Precision = 18;
            p.Scale = 4;
            p.Value = Math.Round(value, 4, MidpointRounding.AwayFromZero);
        }

        public bool VerificarExistenciaMDFe(string chaveNFe)
        {
            // COUNT is folded into 1 or 0, so ExecuteScalar returns that integer and
            // Convert.ToBoolean turns 1 into true.
            string comando = "SELECT CASE WHEN COUNT(1) > 0 THEN 1 ELSE 0 END";
            comando += "\r\nFROM MDFeItens mi JOIN MDFe m ON m.idMDFe = mi.idMDFe";
            // Only MDFe headers with status AU or EN count, so items under any other status leave
            // the result false.
            comando += "\r\nWHERE m.Status IN('AU', 'EN') AND mi.ChaveNFe = @chaveNFe";

            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            SqlCommand cmd = new SqlCommand(comando, conexao);
            cmd.Parameters.AddWithValue("@chaveNFe", chaveNFe);

            try
            {
                conexao.Open();
                return Convert.ToBoolean(cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception with the message only, so the original exception
                // type is not passed on.
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        private System.Collections.Generic.List<NFFornItensDePara> ItensDePara(System.Collections.Generic.List<string> codsForn, string CPFCNPJ)
        {
            SqlConnection SqlCon = new SqlConnection(Dados.StringDeConexao);

            try
            {
                SqlCon.Open();
            }
            catch (Exception ex)
            {
                SqlCon.Close();
                SqlCon.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            // Builds one named parameter per supplier code, e.g. three codes give @codFornItem0,
            // @codFornItem1 and @codFornItem2, which keeps the codes out of the SQL text.
            System.Collections.Generic.List<string> nomesParametros = new System.Collections.Generic.List<string>();
            for (int indice = 0; indice < codsForn.Count; indice++)
                nomesParametros.Add("@codFornItem" + indice);

            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.AppendLine("SELECT");
            strBuilder.AppendLine("	dp.codFornItem,");
            strBuilder.AppendLine("	dp.idItem,");
            strBuilder.AppendLine("	dp.idCodBarras,");
            strBuilder.AppendLine("	dp.desFornItem,");
            strBuilder.AppendLine("	i.Descricao,");
            strBuilder.AppendLine("    icb.Codigo");
            strBuilder.AppendLine("FROM NFFornItensDePara dp");
            strBuilder.AppendLine("JOIN Itens i ON i.idItem = dp.idItem");
            strBuilder.AppendLine("JOIN ItensCodBarras icb ON icb.idItem = dp.idItem AND icb.idCodBarras = dp.idCodBarras");
            // With an empty code list the clause becomes IN (''), which keeps the SQL valid and
            // matches only rows whose supplier code is empty.
            strBuilder.AppendLine("WHERE dp.codFornItem IN (" + (nomesParametros.Count > 0 ? String.Join(", ", nomesParametros) : "''") + ")");
            strBuilder.AppendLine("AND dp.CPFCNPJ = @CPFCNPJ");

            SqlCommand SqlCmd = SqlCon.CreateCommand();
            SqlCmd.CommandText = strBuilder.ToString();
            for (int indice = 0; indice < nomesParametros.Count; indice++)
                SqlCmd.Parameters.AddWithValue(nomesParametros[indice], (object)codsForn[indice] ?? string.Empty);
            SqlCmd.Parameters.AddWithValue("@CPFCNPJ", CPFCNPJ);
            SqlDataReader sqlDr;
            try
            {
                // CloseConnection makes the reader's Close further down also close the connection.
                sqlDr = SqlCmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                SqlCon.Close();
                SqlCon.Dispose();
                throw new Exception(ex.Message);
            }
            // The result is null, not an empty list, when nothing matches, so callers must check
            // for null.
            System.Collections.Generic.List<NFFornItensDePara> listReturn = null;
            // Because both joins are inner joins, a mapping whose item or barcode row is missing
            // is not returned.
            if (sqlDr.HasRows)
            {
                listReturn = new System.Collections.Generic.List<NFFornItensDePara>();
                while (sqlDr.Read())
                {
                    listReturn.Add(new NFFornItensDePara
                    {
                        codFornItem = sqlDr["codFornItem"].ToString(),
                        idItem = Convert.ToInt64(sqlDr["idItem"]),
                        idCodBarras = Convert.ToInt32(sqlDr["idCodBarras"]),
                        desFornItem = sqlDr["desFornItem"].ToString(),
                        Descricao = sqlDr["Descricao"].ToString(),
                        Codigo = sqlDr["Codigo"].ToString()
                    });
                }
            }
            sqlDr.Close();
            return listReturn;
        }

        public void SalvarLog(long idDFiscal, string ArqLog)
        {
            SqlConnection SqlCon = new SqlConnection(Dados.StringDeConexao);

            try
            {
                SqlCon.Open();
            }
            catch (Exception ex)
            {
                SqlCon.Close();
                SqlCon.Dispose();
                throw new Exception(ex.Message);
            }

            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

            // Keeps a single row per idDFiscal: it updates the row's ArqLog when it exists and
            // inserts one otherwise.
            strBuilder.AppendLine("IF EXISTS(SELECT idDFiscal FROM DocumentosFiscaisArquivos WHERE idDFiscal = @idDFiscal)");
            strBuilder.AppendLine("BEGIN");
            strBuilder.AppendLine("	UPDATE DocumentosFiscaisArquivos SET ArqLog = @ArqLog");
            strBuilder.AppendLine("	WHERE idDFiscal = @idDFiscal");

            strBuilder.AppendLine("END ELSE BEGIN");
            strBuilder.AppendLine("	INSERT INTO DocumentosFiscaisArquivos(idDFiscal, ArqLog)");
            strBuilder.AppendLine("	VALUES(@idDFiscal, @ArqLog)");
            strBuilder.AppendLine("END");

            // The transaction wraps the check and the write so they are committed together or
            // rolled back on error.
            var transaction = SqlCon.BeginTransaction();

            SqlCommand SqlCmd = SqlCon.CreateCommand();

            SqlCmd.Transaction = transaction;
            SqlCmd.CommandText = strBuilder.ToString();

            // Reads the whole log file into memory and sends its bytes as the ArqLog parameter.
            SqlCmd.Parameters.AddWithValue("@ArqLog", File.ReadAllBytes(ArqLog));
            SqlCmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            try
            {
                SqlCmd.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                SqlCon.Close();
                SqlCon.Dispose();
            }
        }
    }
}
