/*
 * Stores and reads delivery records for atendimento items. Each record holds a quantity, the
 * Retirado flag, an address, planned and actual dates, and an attendant. Every method opens its
 * own connection first; if Open fails, it disposes the connection and rethrows a plain Exception
 * with the message. Writes run a single statement inside a transaction, committing on success and
 * rolling back on error. Reads share the SELECT from SQLExibir, append a WHERE clause, and pass
 * the reader to Lista, which maps rows into nested objects and closes the reader and therefore the
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public static class DALAtendimentosItensEntrega
    {
        /// <summary>
        /// Inserts a delivery and writes the new identity back into entrega.idEntrega.
        /// entrega.AtendimentoItem, Endereco and Atendente must all be non-null, because their ids
        /// are read while the parameters are built.
        /// </summary>
        public static void Incluir(AtendimentosItensEntrega entrega)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            // Opening comes before any SQL is built, so a connection failure ends the call at
            // once, with the connection already disposed.
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO AtendimentosItensEntrega(");
            sb.AppendLine("	idAtendimento,");
            sb.AppendLine("	idAtendimentoItem,");
            sb.AppendLine("	Quantidade,");
            sb.AppendLine("	Retirado,");
            sb.AppendLine("	idEndereco,");
            sb.AppendLine("    DataPrevista,");
            sb.AppendLine("	DataEntrega,");
            sb.AppendLine("	idAtendente)");
            sb.AppendLine("VALUES(");
            sb.AppendLine("	@idAtendimento,");
            sb.AppendLine("	@idAtendimentoItem,");
            sb.AppendLine("	@Quantidade,");
            sb.AppendLine("	@Retirado,");
            sb.AppendLine("	@idEndereco,");
            sb.AppendLine("    @DataPrevista,");
            sb.AppendLine("	@DataEntrega,");
            sb.AppendLine("	@idAtendente)");
            // The INSERT itself returns no result set, so ExecuteScalar reads this SELECT.
            // @@IDENTITY is the last identity value generated on this connection, which becomes
            // the new idEntrega.
            sb.AppendLine("SELECT @@IDENTITY");

            // The command must be tied to the transaction. SqlClient refuses to run a command on a
            // connection with a pending local transaction unless cmd.Transaction is set.
            SqlTransaction trans = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            #region CMD

            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@idAtendimento", entrega.AtendimentoItem.idAtendimento);
            cmd.Parameters.AddWithValue("@idAtendimentoItem", entrega.AtendimentoItem.idAtendimentoItem);
            cmd.Parameters.AddWithValue("@Quantidade", entrega.Quantidade);
            cmd.Parameters.AddWithValue("@Retirado", entrega.Retirado);
            cmd.Parameters.AddWithValue("@idEndereco", entrega.Endereco.idEndereco);
            // Null dates are sent as DBNull.Value. A parameter whose value is null is not sent at
            // all, and the statement would then fail for a missing parameter.
            if (entrega.DataPrevista != null)
                cmd.Parameters.AddWithValue("@DataPrevista", entrega.DataPrevista);
            else
                cmd.Parameters.AddWithValue("@DataPrevista", DBNull.Value);
            if (entrega.DataEntrega != null)
                cmd.Parameters.AddWithValue("@DataEntrega", entrega.DataEntrega);
            else
                cmd.Parameters.AddWithValue("@DataEntrega", DBNull.Value);
            cmd.Parameters.AddWithValue("@idAtendente", entrega.Atendente.idPessoa);

            #endregion

            try
            {
                // Commit runs only after the id has been read. An error in either step rolls back
                // and is rethrown as a plain Exception, and finally disposes the connection.
                entrega.idEntrega = Convert.ToInt64(cmd.ExecuteScalar());
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Overwrites every editable column of the delivery found by idEntrega. idAtendimento and
        /// idAtendimentoItem are not part of the update, so the delivery stays on its item. An
        /// idEntrega that matches no row updates nothing and raises no error. Endereco and
        /// Atendente must be non-null, as in Incluir.
        /// </summary>
        public static void Alterar(AtendimentosItensEntrega entrega)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE AtendimentosItensEntrega SET");
            sb.AppendLine("	Quantidade = @Quantidade,");
            sb.AppendLine("	Retirado = @Retirado,");
            sb.AppendLine("	idEndereco = @idEndereco,");
            sb.AppendLine("    DataPrevista = @DataPrevista,");
            sb.AppendLine("	DataEntrega = @DataEntrega,");
            sb.AppendLine("	idAtendente = @idAtendente");
            sb.AppendLine("WHERE idEntrega = @idEntrega");

            SqlTransaction trans = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            #region CMD
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@Quantidade", entrega.Quantidade);
            cmd.Parameters.AddWithValue("@Retirado", entrega.Retirado);
            cmd.Parameters.AddWithValue("@idEndereco", entrega.Endereco.idEndereco);
            // Null dates become DBNull.Value for the same reason as in Incluir.
            if (entrega.DataPrevista != null)
                cmd.Parameters.AddWithValue("@DataPrevista", entrega.DataPrevista);
            else
                cmd.Parameters.AddWithValue("@DataPrevista", DBNull.Value);
            if (entrega.DataEntrega != null)
                cmd.Parameters.AddWithValue("@DataEntrega", entrega.DataEntrega);
            else
                cmd.Parameters.AddWithValue("@DataEntrega", DBNull.Value);
            cmd.Parameters.AddWithValue("@idAtendente", entrega.Atendente.idPessoa);
            cmd.Parameters.AddWithValue("@idEntrega", entrega.idEntrega);
            #endregion

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Deletes one delivery by id inside a transaction. An id with no row deletes nothing, and
        /// this is not reported.
        /// </summary>
        public static void Excluir(Int64 idEntrega)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = new StringBuilder();
            // T-SQL accepts DELETE without FROM, so this removes the matching row of
            // AtendimentosItensEntrega.
            sb.AppendLine("DELETE AtendimentosItensEntrega");
            sb.AppendLine("WHERE idEntrega = @idEntrega");

            SqlTransaction trans = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = trans;

            #region CMD
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@idEntrega", idEntrega);
            #endregion

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Returns the shared SELECT with no WHERE clause, so each reader appends its own filter
        /// lines after the last JOIN. It brings together the delivery, its item, the attendant's
        /// name, and the address with its city name.
        /// </summary>
        private static StringBuilder SQLExibir()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("	aie.idEntrega,");
            sb.AppendLine("	aie.idAtendimento,");
            sb.AppendLine("	aie.idAtendimentoItem,");
            sb.AppendLine("	aie.Quantidade,");
            sb.AppendLine("	aie.Retirado,");
            sb.AppendLine("	aie.idEndereco,");
            sb.AppendLine("	aie.DataPrevista,");
            sb.AppendLine("	aie.DataEntrega,");
            sb.AppendLine("	aie.idAtendente,");
            sb.AppendLine("	ai.idItem,");
            sb.AppendLine("	ai.idCodBarras,");
            // ai.Quantidade is aliased QtdTotal so it does not clash with the delivery's own
            // aie.Quantidade. Lista reads both columns by these names.
            sb.AppendLine("	ai.Quantidade QtdTotal,");
            sb.AppendLine("	ai.Descricao,");
            sb.AppendLine("	ai.InfoAdicional,");
            sb.AppendLine("	e.idPessoa,");
            sb.AppendLine("	e.Bairro,");
            sb.AppendLine("	e.CEP,");
            sb.AppendLine("	e.Logradouro,");
            sb.AppendLine("	e.Numero,");
            sb.AppendLine("	e.idCidade,");
            sb.AppendLine("	e.idUF,");
            sb.AppendLine("	e.Complemento,");
            sb.AppendLine("	c.Descricao Cidade,");
            sb.AppendLine("	p.Nome");
            sb.AppendLine("FROM AtendimentosItensEntrega aie");
            // Inner joins drop a delivery whose item, atendimento or attendant row is missing. The
            // item is matched on idAtendimento and idAtendimentoItem together.
            sb.AppendLine("JOIN AtendimentosItens ai ON ai.idAtendimento = aie.idAtendimento AND ai.idAtendimentoItem = aie.idAtendimentoItem");
            sb.AppendLine("JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento");
            sb.AppendLine("JOIN Pessoas p ON p.idPessoa = aie.idAtendente");
            // The address joins only when it belongs to the atendimento's idPessoa. Otherwise its
            // columns come back NULL, while aie.idEndereco is still filled.
            sb.AppendLine("LEFT JOIN Enderecos e ON e.idEndereco = aie.idEndereco AND e.idPessoa = a.idPessoa");
            sb.AppendLine("LEFT JOIN Cidades c ON c.idCidade = e.idCidade");
            return sb;
        }

        /// <summary>
        /// Maps each row to a delivery with a nested item, address and attendant. When the reader
        /// has no rows it returns null rather than an empty list, so every caller must handle null.
        /// </summary>
        private static List<AtendimentosItensEntrega> Lista(SqlDataReader dr)
        {
            List<AtendimentosItensEntrega> entregas = null;
            if (dr.HasRows)
            {
                entregas = new List<AtendimentosItensEntrega>();
                while (dr.Read())
                {
                    // idEntrega, idAtendimento, idAtendimentoItem, idItem, idCodBarras, QtdTotal,
                    // Quantidade, Retirado, idEndereco and idAtendente are converted without a
                    // DBNull check, so a NULL in any of them throws. When the address join found
                    // nothing, idPessoa and idCidade become 0 and the text fields become empty
                    // strings.
                    AtendimentosItensEntrega entrega = new AtendimentosItensEntrega
                    {
                        idEntrega = Convert.ToInt32(dr["idEntrega"]),
                        AtendimentoItem = new AtendimentosItens
                        {
                            idAtendimento = Convert.ToInt64(dr["idAtendimento"]),
                            idAtendimentoItem = Convert.ToInt32(dr["idAtendimentoItem"]),
                            idItem = Convert.ToInt64(dr["idItem"]),
                            idCodBarras = Convert.ToInt32(dr["idCodBarras"]),
                            Quantidade = Convert.ToDecimal(dr["QtdTotal"]),
                            Descricao = dr["Descricao"].ToString(),
                            InfoAdicional = dr["InfoAdicional"].ToString()
                        },
                        Quantidade = Convert.ToDecimal(dr["Quantidade"]),
                        Retirado = Convert.ToBoolean(dr["Retirado"]),
                        Endereco = new Enderecos
                        {
                            idEndereco = Convert.ToInt32(dr["idEndereco"]),
                            idPessoa = dr["idPessoa"] == DBNull.Value ? 0 : Convert.ToInt32(dr["idPessoa"]),
                            Bairro = dr["Bairro"].ToString(),
                            CEP = dr["CEP"].ToString(),
                            Logradouro = dr["Logradouro"].ToString(),
                            Numero = dr["Numero"].ToString(),
                            idCidade = dr["idCidade"] == DBNull.Value ? 0 : Convert.ToInt32(dr["idCidade"]),
                            idUF = dr["idUF"].ToString(),
                            Complemento = dr["Complemento"].ToString(),
                            Cidade = dr["Cidade"].ToString()
                        },
                        DataPrevista = dr["DataPrevista"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["DataPrevista"]),
                        DataEntrega = dr["DataEntrega"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["DataEntrega"]),
                        Atendente = new Pessoas
                        {
                            idPessoa = Convert.ToInt64(dr["idAtendente"]),
                            Nome = dr["Nome"].ToString()
                        }
                    };
                    entregas.Add(entrega);
                }
            }
            // The commands that reach Lista use CommandBehavior.CloseConnection, so closing the
            // reader here also closes their connection.
            dr.Close();
            return entregas;
        }

        /// <summary>
        /// Returns the delivery with this id, or null when none exists.
        /// </summary>
        public static AtendimentosItensEntrega Exibir(Int64 idEntrega)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = SQLExibir();
            sb.AppendLine("WHERE aie.idEntrega = @idEntrega");

            SqlCommand cmd = new SqlCommand(sb.ToString(), cn);
            cmd.Parameters.AddWithValue("@idEntrega", idEntrega);
            SqlDataReader dr;
            try
            {
                // With CloseConnection, the open connection now belongs to the reader and is
                // closed when Lista closes the reader. The connection is closed here only if
                // ExecuteReader itself fails.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }
            // Lista returns null for no rows, and the ?. operator turns that into a null result
            // instead of throwing.
            return Lista(dr)?.FirstOrDefault() ?? null;
        }

        /// <summary>
        /// Lists the deliveries of one atendimento item. Returns null, not an empty list, when
        /// there are none.
        /// </summary>
        public static List<AtendimentosItensEntrega> Exibir(Int64 idAtendimento, int idAtendimentoItem)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = SQLExibir();
            sb.AppendLine("WHERE aie.idAtendimento = @idAtendimento");
            sb.AppendLine("AND aie.idAtendimentoItem = @idAtendimentoItem");

            SqlCommand cmd = new SqlCommand(sb.ToString(), cn);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            cmd.Parameters.AddWithValue("@idAtendimentoItem", idAtendimentoItem);
            SqlDataReader dr;
            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }
            return Lista(dr);
        }

        /// <summary>
        /// Lists the deliveries of every item of one atendimento. Returns null when there are none.
        /// </summary>
        public static List<AtendimentosItensEntrega> EntregasPorAtendimento(Int64 idAtendimento)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = SQLExibir();
            sb.AppendLine("WHERE aie.idAtendimento = @idAtendimento");

            SqlCommand cmd = new SqlCommand(sb.ToString(), cn);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            SqlDataReader dr;
            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }
            return Lista(dr);
        }
    }
}
