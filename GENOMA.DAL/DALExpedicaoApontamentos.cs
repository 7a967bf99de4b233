/*
 * Stores records carrying PesoBruto, Tara, a client and an item in ExpedicaoApontamentos and reads
 * them back, with every statement restricted to EmitentePadrao.idEmitente. Incluir generates
 * idApontamento in SQL and writes it back into the object it received, and Exibir loads one
 * record. Excluir and MarcarUtilizado only change the Excluido and Utilizado flags, so no row is
 * physically removed here. The three Relatorio overloads share one select that joins Pessoas and
 * Itens and computes PesoLiquido; they differ only in the where clause they append.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    public class DALExpedicaoApontamentos
    {
        // INSERT //
        public void Incluir(ExpedicaoApontamentos apontamento)
        {
            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // Two statements run in one batch. The insert builds the id from the block number:
                // the highest idApontamento across all emitentes divided by 10000, plus one, times
                // 10000, plus idEmitente, so max 20003 with emitente 3 gives 30003. The following
                // select returns the largest id whose last four digits equal this emitente, which
                // is the row just added. ExecuteScalar picks up that value because the insert
                // itself produces no result set.
                string sql = @" insert into ExpedicaoApontamentos
                                         (idEmitente,
                                          idApontamento,
                                          DataHora,
                                          idCliente,
                                          idItem,
                                          PesoBruto,
                                          Tara,
                                          Utilizado,
                                          Excluido)
                                          
                                  values (@idEmitente,
                                          (select (coalesce(max(idApontamento/10000),0) + 1) * 10000 + @idEmitente from ExpedicaoApontamentos),
                                          @DataHora,
                                          @idCliente,
                                          @idItem,
                                          @PesoBruto,
                                          @Tara,
                                          @Utilizado,
                                          @Excluido);
                                  select max(idApontamento) from ExpedicaoApontamentos where idApontamento % 10000 = @idEmitente; ";

                SqlCommand sqlComando = new SqlCommand(sql, sqlCon);

                sqlComando.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                sqlComando.Parameters.AddWithValue("@DataHora", apontamento.DataHora);
                sqlComando.Parameters.AddWithValue("@idCliente", apontamento.idCliente);
                sqlComando.Parameters.AddWithValue("@idItem", apontamento.idItem);
                sqlComando.Parameters.AddWithValue("@PesoBruto", apontamento.PesoBruto);
                sqlComando.Parameters.AddWithValue("@Tara", apontamento.Tara);
                sqlComando.Parameters.AddWithValue("@Utilizado", apontamento.Utilizado);
                sqlComando.Parameters.AddWithValue("@Excluido", apontamento.Excluido);


                sqlCon.Open();

                // The scalar goes through Convert.ToInt32 and is stored on the caller's object, so
                // after Incluir returns, apontamento.idApontamento holds the new key. The other
                // properties are not reloaded.
                int codigo = Convert.ToInt32(sqlComando.ExecuteScalar());
                apontamento.idApontamento = codigo;
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
            }
        }// fim do metodo Incluir

        /// <summary>
        /// Returns the current emitente's record with this id, or null when none exists. idEmitente
        /// and idApontamento are filled from the inputs rather than from the row.
        /// </summary>
        public ExpedicaoApontamentos Exibir(long idApontamento)
        {
            try
            {
                DataTable tabela = new DataTable();
                ExpedicaoApontamentos Apontamento = new ExpedicaoApontamentos();

                string sql = "select * from ExpedicaoApontamentos " +
                "where idApontamento = @idApontamento and idEmitente = @idEmitente";

                SqlDataAdapter sqlAdap = new SqlDataAdapter(sql, Dados.StringDeConexao);

                sqlAdap.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                sqlAdap.SelectCommand.Parameters.AddWithValue("@idApontamento", idApontamento);

                sqlAdap.Fill(tabela);
                sqlAdap.Dispose();

                // Only the first row is read; key plus emitente identify a single record.
                if (tabela.Rows.Count > 0)
                {
                    Apontamento.idEmitente = EmitentePadrao.idEmitente;
                    Apontamento.idApontamento = idApontamento;
                    Apontamento.DataHora = Convert.ToDateTime(tabela.Rows[0]["DataHora"]);
                    Apontamento.idCliente = Convert.ToInt64(tabela.Rows[0]["idCliente"]);
                    Apontamento.idItem = Convert.ToInt64(tabela.Rows[0]["idItem"]);
                    Apontamento.PesoBruto = Convert.ToDecimal(tabela.Rows[0]["PesoBruto"]);
                    Apontamento.Tara = Convert.ToDecimal(tabela.Rows[0]["Tara"]);
                    // A NULL in any of these columns makes the Convert call throw, which reaches
                    // the caller as the wrapped Exception.
                    Apontamento.Utilizado = Convert.ToBoolean(tabela.Rows[0]["Utilizado"]);
                    Apontamento.Excluido = Convert.ToBoolean(tabela.Rows[0]["Excluido"]);

                    return Apontamento;
                }
                else return null;
            }
            catch (Exception ex)
            {
                // As in every catch of this class, only the message survives; the original type
                // and stack trace are lost.
                throw new Exception(ex.Message);
            }
        } // fim do metodo Exibir

        /// <summary>
        /// Performs a soft delete: the row stays and only Excluido is set to 1. Relatorio calls
        /// with Excluido = false stop listing it, while Exibir, which has no Excluido filter, still
        /// returns it.
        /// </summary>
        public void Excluir(long idApontamento)
        {
            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = "update ExpedicaoApontamentos set Excluido = 1 " +
                    "where idApontamento = @idApontamento and idEmitente = @idEmitente";

                SqlCommand sqlComando = new SqlCommand(sql, sqlCon);

                sqlComando.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                sqlComando.Parameters.AddWithValue("@idApontamento", idApontamento);

                sqlCon.Open();
                sqlComando.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
            }
        } // fim do metodo Excluir

        /// <summary>
        /// Sets or clears the Utilizado flag of one record of the current emitente. An unknown id
        /// changes nothing and raises no error.
        /// </summary>
        public void MarcarUtilizado(long idApontamento, bool Utilizado)
        {
            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The flag goes into the SQL text as the literal 1 or 0 rather than as a
                // parameter, so true produces "set Utilizado = 1".
                string sql = "update ExpedicaoApontamentos set Utilizado = " + ((Utilizado == true)?"1":"0") +
                    " where idApontamento = @idApontamento and idEmitente = @idEmitente";

                SqlCommand sqlComando = new SqlCommand(sql, sqlCon);

                sqlComando.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                sqlComando.Parameters.AddWithValue("@idApontamento", idApontamento);

                sqlCon.Open();
                sqlComando.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
            }
        } // fim do metodo MarcarUtilizado

        /// <summary>
        /// Lists the current emitente's records whose DataHora falls in the range and whose
        /// Utilizado and Excluido flags equal the given values exactly. Passing false therefore
        /// selects only rows with that flag off, not both states.
        /// </summary>
        public DataTable Relatorio(DateTime DataIni, DateTime DataFim, bool Utilizado, bool Excluido)
        {
            try
            {
                // PesoLiquido is computed per row as PesoBruto minus Tara, e.g. 1250.50 - 200.00 =
                // 1050.50. The LEFT JOINs keep records with no matching client or item, returning
                // p.Nome or i.Descricao as NULL.
                string sql = @"SELECT a.idEmitente, a.idApontamento, a.DataHora, a.PesoBruto, a.Tara, ";
                       sql += @" (a.PesoBruto - a.Tara) PesoLiquido, a.idCliente, p.Nome, a.idItem, i.Descricao ";
                       sql += @" FROM ExpedicaoApontamentos a ";
                       sql += @" LEFT JOIN Pessoas p ON p.idPessoa = a.idCliente and p.idEmitente = a.idEmitente ";
                       sql += @" LEFT JOIN Itens i ON i.idItem = a.idItem and i.idEmitente = a.idEmitente ";
                       // BETWEEN includes both ends and compares full date-time values, so a
                       // DataFim with a midnight time leaves out later times on that day.
                       sql += @" WHERE a.idEmitente = @idEmitente AND a.DataHora BETWEEN @DataIni AND @DataFim ";
                       sql += @" AND a.Utilizado = @Utilizado and a.Excluido = @Excluido ";

                // The local DataTable is named Dados, which hides the Dados class, so the
                // connection string below is reached through the full name GENOMA.DAL.Dados.
                DataTable Dados = new DataTable();

                SqlDataAdapter sqlAdap = new SqlDataAdapter(sql, GENOMA.DAL.Dados.StringDeConexao);

                sqlAdap.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                sqlAdap.SelectCommand.Parameters.AddWithValue("@DataIni", DataIni);
                sqlAdap.SelectCommand.Parameters.AddWithValue("@DataFim", DataFim);
                sqlAdap.SelectCommand.Parameters.AddWithValue("@Utilizado", Utilizado);
                sqlAdap.SelectCommand.Parameters.AddWithValue("@Excluido", Excluido);

                sqlAdap.Fill(Dados);
                sqlAdap.Dispose();

                return Dados;
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } // fim do metodo Relatorio

        /// <summary>
        /// Same listing without a date range: every record of the current emitente with the given
        /// flag values.
        /// </summary>
        public DataTable Relatorio(bool Utilizado, bool Excluido)
        {
            try
            {
                string sql = @"SELECT a.idEmitente, a.idApontamento, a.DataHora, a.PesoBruto, a.Tara, ";
                sql += @" (a.PesoBruto - a.Tara) PesoLiquido, a.idCliente, p.Nome, a.idItem, i.Descricao ";
                sql += @" FROM ExpedicaoApontamentos a ";
                sql += @" LEFT JOIN Pessoas p ON p.idPessoa = a.idCliente and p.idEmitente = a.idEmitente ";
                sql += @" LEFT JOIN Itens i ON i.idItem = a.idItem and i.idEmitente = a.idEmitente ";
                sql += @" WHERE a.idEmitente = @idEmitente ";
                sql += @" AND a.Utilizado = @Utilizado and a.Excluido = @Excluido ";

                DataTable Dados = new DataTable();

                SqlDataAdapter sqlAdap = new SqlDataAdapter(sql, GENOMA.DAL.Dados.StringDeConexao);

                sqlAdap.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                sqlAdap.SelectCommand.Parameters.AddWithValue("@Utilizado", Utilizado);
                sqlAdap.SelectCommand.Parameters.AddWithValue("@Excluido", Excluido);

                sqlAdap.Fill(Dados);
                sqlAdap.Dispose();

                return Dados;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } // fim do metodo Relatorio

        public DataTable Relatorio(string filtro)
        {
            try
            {
                string sql = @"SELECT a.idEmitente, a.idApontamento, a.DataHora, a.PesoBruto, a.Tara, ";
                sql += @" (a.PesoBruto - a.Tara) PesoLiquido, a.idCliente, p.Nome, a.idItem, i.Descricao ";
                sql += @" FROM ExpedicaoApontamentos a ";
                sql += @" LEFT JOIN Pessoas p ON p.idPessoa = a.idCliente and p.idEmitente = a.idEmitente ";
                sql += @" LEFT JOIN Itens i ON i.idItem = a.idItem and i.idEmitente = a.idEmitente ";
                sql += @" WHERE a.idEmitente = @idEmitente AND " + filtro;

                DataTable Dados = new DataTable();

                SqlDataAdapter sqlAdap = new SqlDataAdapter(sql, GENOMA.DAL.Dados.StringDeConexao);

                sqlAdap.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);

                sqlAdap.Fill(Dados);
                sqlAdap.Dispose();

                return Dados;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } // fim do metodo Relatorio
    } // fim do DAL        
} // fim do namespace
