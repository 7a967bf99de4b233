/*
 * Reads and writes the Entrega or Retirada address rows attached to a fiscal document in the
 * DocumentosFiscaisEnderecos table, one row per document and address type. Each method opens its
 * own connection from Dados.StringDeConexao and closes it before returning, so no state is shared
 * between calls. Gravar inserts or updates a row keyed by document id and type, Excluir deletes
 * one or all of a document's rows, and Listar reads them back joined to their city. The type is
 * stored as the TipoSimples code and mapped back to the enum in Listar, so the two sides must
 * agree on that code.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;
using GENOMA.DAL;
using Auxiliar;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.Base.Infraestructure.Types;

namespace GENOMA.DAL
{
    public static class DALDocumentosFiscaisEnderecos
    {
        /// <summary>
        /// Saves one address as an upsert in a single SQL batch. If no row exists for the same
        /// idDFiscal and Tipo it is inserted; otherwise every non-key column is overwritten.
        /// Calling it twice with the same document and type leaves one row holding the latest
        /// values.
        /// </summary>
        public static void Gravar(DocumentosFiscaisEnderecos dfEndereco)
        {
            SqlConnection cnn = new SqlConnection(Dados.StringDeConexao);
            // If Open fails, the connection is disposed and the error surfaces as a plain
            // Exception carrying only the original message, so callers cannot catch a SqlException
            // here.
            try
            {
                cnn.Open();
            }
            catch (Exception ex)
            {
                cnn.Close();
                cnn.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder stbSQL = new StringBuilder();
            // The existence check and the insert or update run as one batch under the transaction
            // begun below, keyed by the pair idDFiscal and Tipo.
            stbSQL.AppendLine("IF NOT EXISTS(SELECT * FROM DocumentosFiscaisEnderecos WHERE idDFiscal = @idDFiscal AND Tipo = @Tipo)");
            stbSQL.AppendLine("BEGIN");
            stbSQL.AppendLine("    INSERT INTO DocumentosFiscaisEnderecos(");
            stbSQL.AppendLine("    	idDFiscal,");
            stbSQL.AppendLine("    	Tipo,");
            stbSQL.AppendLine("    	CPFCNPJ,");
            stbSQL.AppendLine("    	xNome,");
            stbSQL.AppendLine("    	idCidade,");
            stbSQL.AppendLine("    	xLgr,");
            stbSQL.AppendLine("    	nro,");
            stbSQL.AppendLine("    	xCpl,");
            stbSQL.AppendLine("    	xBairro,");
            stbSQL.AppendLine("    	CEP,");
            stbSQL.AppendLine("    	fone,");
            stbSQL.AppendLine("    	email,");
            stbSQL.AppendLine("    	IE)");
            stbSQL.AppendLine("    VALUES(");
            stbSQL.AppendLine("    	@idDFiscal,");
            stbSQL.AppendLine("    	@Tipo,");
            stbSQL.AppendLine("    	@CPFCNPJ,");
            stbSQL.AppendLine("    	@xNome,");
            stbSQL.AppendLine("    	@idCidade,");
            stbSQL.AppendLine("    	@xLgr,");
            stbSQL.AppendLine("    	@nro,");
            stbSQL.AppendLine("    	@xCpl,");
            stbSQL.AppendLine("    	@xBairro,");
            stbSQL.AppendLine("    	@CEP,");
            stbSQL.AppendLine("    	@fone,");
            stbSQL.AppendLine("    	@email,");
            stbSQL.AppendLine("    	@IE)");
            stbSQL.AppendLine("END ELSE BEGIN");
            stbSQL.AppendLine("	UPDATE DocumentosFiscaisEnderecos SET");
            stbSQL.AppendLine("		CPFCNPJ = @CPFCNPJ,");
            stbSQL.AppendLine("		xNome = @xNome,");
            stbSQL.AppendLine("		idCidade = @idCidade,");
            stbSQL.AppendLine("		xLgr = @xLgr,");
            stbSQL.AppendLine("		nro = @nro,");
            stbSQL.AppendLine("		xCpl = @xCpl,");
            stbSQL.AppendLine("		xBairro = @xBairro,");
            stbSQL.AppendLine("		CEP = @CEP,");
            stbSQL.AppendLine("		fone = @fone,");
            stbSQL.AppendLine("		email = @email,");
            stbSQL.AppendLine("		IE = @IE");
            stbSQL.AppendLine("	WHERE idDFiscal = @idDFiscal AND Tipo = @Tipo");
            stbSQL.AppendLine("END");

            // The command has to be bound to the transaction explicitly, because SqlClient will
            // not execute a command on a connection that has a pending local transaction unless
            // the command carries it.
            SqlTransaction trn = cnn.BeginTransaction();
            SqlCommand cmdSQL = cnn.CreateCommand(); cmdSQL.Transaction = trn;
            cmdSQL.CommandText = stbSQL.ToString();
            cmdSQL.Parameters.AddWithValue("@idDFiscal", dfEndereco.idDFiscal);
            // Tipo is written as the TipoSimples code, and Listar turns the stored value "E" back
            // into Entrega and any other value into Retirada.
            cmdSQL.Parameters.AddWithValue("@Tipo", dfEndereco.TipoSimples);
            cmdSQL.Parameters.AddWithValue("@CPFCNPJ", dfEndereco.CPFCNPJ);
            cmdSQL.Parameters.AddWithValue("@xNome", dfEndereco.xNome);
            // Only the city id is stored, so Cidade must be set on the model. Listar rebuilds the
            // rest of the city from its join.
            cmdSQL.Parameters.AddWithValue("@idCidade", dfEndereco.Cidade.idCidade);
            cmdSQL.Parameters.AddWithValue("@xLgr", dfEndereco.xLgr);
            cmdSQL.Parameters.AddWithValue("@nro", dfEndereco.nro);
            cmdSQL.Parameters.AddWithValue("@xCpl", dfEndereco.xCpl);
            cmdSQL.Parameters.AddWithValue("@xBairro", dfEndereco.xBairro);
            cmdSQL.Parameters.AddWithValue("@CEP", dfEndereco.CEP);
            cmdSQL.Parameters.AddWithValue("@fone", dfEndereco.fone);
            cmdSQL.Parameters.AddWithValue("@email", dfEndereco.email);
            cmdSQL.Parameters.AddWithValue("@IE", dfEndereco.IE);

            // A failure in the statement rolls back the whole batch, and the finally block
            // disposes the connection on both the success and the failure path.
            try
            {
                cmdSQL.ExecuteNonQuery();
                trn.Commit();
            }
            catch (Exception ex)
            {
                trn.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cnn.Close();
                cnn.Dispose();
            }
        }
        /// <summary>
        /// Deletes the addresses of one document. With tipo left null, every address row of that
        /// document is removed; with a value, only the row of that type is removed.
        /// </summary>
        public static void Excluir(long idDFiscal, TipoDFeEndereco? tipo = default(TipoDFeEndereco?))
        {
            SqlConnection cnn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cnn.Open();
            }
            catch (Exception ex)
            {
                cnn.Close();
                cnn.Dispose();
                throw new Exception(ex.Message);
            }
            SqlTransaction trn = cnn.BeginTransaction();
            SqlCommand cmdSQL = cnn.CreateCommand();
            cmdSQL.Transaction = trn;
            StringBuilder stbSQL = new StringBuilder();
            stbSQL.AppendLine("DELETE DocumentosFiscaisEnderecos");
            stbSQL.AppendLine("WHERE idDFiscal = @idDFiscal");
            cmdSQL.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            // The Tipo filter and its parameter are added together, only when a type is given, so
            // the SQL never refers to an unsupplied @Tipo.
            if (tipo != null)
            {
                stbSQL.AppendLine("AND Tipo = @Tipo");
                // The short code from TipoSimples is what gets compared with Tipo here, matching
                // what Gravar writes into that column.
                cmdSQL.Parameters.AddWithValue("@Tipo", new DocumentosFiscaisEnderecos { Tipo = tipo.Value }.TipoSimples);
            }
            // The text is assigned only after the optional filter has been appended, so it carries
            // the final WHERE clause.
            cmdSQL.CommandText = stbSQL.ToString();
            try
            {
                cmdSQL.ExecuteNonQuery();
                trn.Commit();
            }
            catch (Exception ex)
            {
                trn.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cnn.Close();
                cnn.Dispose();
            }
        }
        /// <summary>
        /// Returns the document's addresses with their city filled in from Cidades. When no row
        /// matches, the result is null rather than an empty list, so callers must check for null.
        /// </summary>
        public static List<DocumentosFiscaisEnderecos> Listar(long idDFiscal)
        {
            SqlConnection cnn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cnn.Open();
            }
            catch (Exception ex)
            {
                cnn.Close();
                cnn.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder stbSQL = new StringBuilder();
            stbSQL.AppendLine("SELECT");
            stbSQL.AppendLine("	dfe.idDFiscal,");
            stbSQL.AppendLine("	dfe.Tipo,");
            stbSQL.AppendLine("	dfe.CPFCNPJ,");
            stbSQL.AppendLine("	dfe.xNome,");
            stbSQL.AppendLine("	dfe.xLgr,");
            stbSQL.AppendLine("	dfe.nro,");
            stbSQL.AppendLine("	dfe.xCpl,");
            stbSQL.AppendLine("	dfe.xBairro,");
            stbSQL.AppendLine("	dfe.CEP,");
            stbSQL.AppendLine("	dfe.fone,");
            stbSQL.AppendLine("	dfe.email,");
            stbSQL.AppendLine("	dfe.IE,");
            stbSQL.AppendLine("	c.codCidade,");
            stbSQL.AppendLine("	c.Descricao,");
            stbSQL.AppendLine("	c.idCidade,");
            stbSQL.AppendLine("	c.idEstado,");
            stbSQL.AppendLine("	c.SIAFI");
            stbSQL.AppendLine("FROM DocumentosFiscaisEnderecos dfe");
            // This is an inner join, so an address whose idCidade has no row in Cidades is left
            // out of the result.
            stbSQL.AppendLine("JOIN Cidades c ON c.idCidade = dfe.idCidade");
            stbSQL.AppendLine("WHERE dfe.idDFiscal = @idDFiscal");
            SqlCommand cmdSQL = new SqlCommand(stbSQL.ToString(), cnn);
            cmdSQL.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            SqlDataReader dr;
            try
            {
                // CloseConnection ties the connection to the reader, so closing the reader at the
                // end also closes the connection. On failure the connection is closed and disposed
                // here instead.
                dr = cmdSQL.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cnn.Close();
                cnn.Dispose();
                throw new Exception(ex.Message);
            }
            List<DocumentosFiscaisEnderecos> dfeList = null;
            // With no rows the list is never created and null is returned.
            if (dr.HasRows)
            {
                dfeList = new List<DocumentosFiscaisEnderecos>();
                while (dr.Read())
                {
                    // The code "E" becomes Entrega and every other stored code becomes Retirada.
                    // The city code is built by converting a two-element int array of codCidade
                    // and SIAFI to TypeCodigoMunicipio, and Estado receives only its idEstado.
                    dfeList.Add(new DocumentosFiscaisEnderecos
                    {
                        idDFiscal = Convert.ToInt64(dr["idDFiscal"]),
                        Tipo = dr["Tipo"].ToString() == "E" ? TipoDFeEndereco.Entrega : TipoDFeEndereco.Retirada,
                        CPFCNPJ = dr["CPFCNPJ"].ToString(),
                        xNome = dr["xNome"].ToString(),
                        xLgr = dr["xLgr"].ToString(),
                        nro = dr["nro"].ToString(),
                        xCpl = dr["xCpl"].ToString(),
                        xBairro = dr["xBairro"].ToString(),
                        CEP = dr["CEP"].ToString(),
                        fone = dr["fone"].ToString(),
                        email = dr["email"].ToString(),
                        IE = dr["IE"].ToString(),
                        Cidade = new Cidades
                        {
                            codCidade = (TypeCodigoMunicipio)new int[] { Convert.ToInt32(dr["codCidade"]), Convert.ToInt32(dr["SIAFI"]) },
                            Descricao = dr["Descricao"].ToString(),
                            idCidade = Convert.ToInt32(dr["idCidade"]),
                            Estado = new Estados
                            {
                                idEstado = dr["idEstado"].ToString()
                            }
                        }
                    });
                }
            }
            // Closing the reader also closes the connection, because of CloseConnection above.
            dr.Close();
            return dfeList;
        }
    }
}
