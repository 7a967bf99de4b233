/*
 * Reads and writes accounting entry headers (PCLancamentos) and their line items
 * (PCLancamentosItens) in SQL Server through parameterized commands. Write methods open their own
 * SqlConnection from Dados.StringDeConexao and close it in finally. Read methods hand the
 * connection string to a SqlDataAdapter, which opens and closes the connection itself during Fill.
 * Incluir builds the header key on the server and writes it back onto the object; the item methods
 * take that key together with Codigo and idVersao as their composite key. Every method catches any
 * exception and throws a new plain Exception that carries only the original message.
 */
using System;
using System.Linq;
using GENOMA.Modelos;
using System.Data;
using System.Data.SqlClient;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    public class DALPCLancamentos
    {
        #region Métodos
        /// <summary>
        /// Inserts a header and sets pcLancamento.idPCLancamento from the database; the other
        /// fields of the object are sent as they are.
        /// </summary>
        public void Incluir(PCLancamentos pcLancamento)
        {
            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The key keeps the emitente id in its last four digits, and the block number
                // above them counts up per emitente. For emitente 3 with no rows, coalesce gives
                // 0, so the key is (0 + 1) * 10000 + 3 = 10003. With integer division and a
                // highest key of 20003, 20003/10000 = 2, so the next key is 30003. The trailing
                // select returns that emitente's highest key, which is the row just inserted.
                string sql =
                    " insert into PCLancamentos(idPCLancamento, " +
                    "       idEmitente, " +
                    "       DataLancamento, " +
                    "       RefMes, " +
                    "       RefAno, " +
                    "       Historico, " +
                    "       idVersao) " +
                    " values((select (coalesce(max(idPCLancamento/10000),0) + 1) * 10000 + @idEmitente from PCLancamentos where idEmitente = @idEmitente), " +
                    "       @idEmitente, " +
                    "       @DataLancamento, " +
                    "       @RefMes, " +
                    "       @RefAno, " +
                    "       @Historico, " +
                    "       @idVersao); " +
                    " select max(idPCLancamento) from PCLancamentos where idEmitente = @idEmitente; ";

                SqlCommand Comando = new SqlCommand(sql, Conexao);
                // The emitente comes from EmitentePadrao and not from pcLancamento.idEmitente, so
                // the object's own value is ignored on insert. The same parameter feeds both the
                // key subquery and the stored column.
                Comando.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                Comando.Parameters.AddWithValue("@DataLancamento", pcLancamento.DataLancamento);
                Comando.Parameters.AddWithValue("@RefMes", pcLancamento.RefMes);
                Comando.Parameters.AddWithValue("@RefAno", pcLancamento.RefAno);
                Comando.Parameters.AddWithValue("@Historico", pcLancamento.Historico);
                Comando.Parameters.AddWithValue("@idVersao", pcLancamento.idVersao);

                Conexao.Open();
                // The insert yields no result set, so ExecuteScalar reads the first column of the
                // trailing select's first row, which is the new key.
                pcLancamento.idPCLancamento = Convert.ToInt64(Comando.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception holding only the message text; the original
                // exception type and stack trace are not passed on. Every other catch block in
                // this class behaves the same way.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs whether Open and the command succeed or throw, so the connection is closed
                // on every path.
                Conexao.Close();
            }
        }

        /// <summary>
        /// Overwrites date, reference month and year, history and version of the header whose key
        /// matches. idEmitente and the key are left unchanged. If no row matches, nothing changes
        /// and no error is raised.
        /// </summary>
        public void Alterar(PCLancamentos pcLancamento)
        {
            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string sql =
                    " update PCLancamentos set " +
                    "       DataLancamento = @DataLancamento, " +
                    "       RefMes = @RefMes, " +
                    "       RefAno = @RefAno, " +
                    "       Historico = @Historico, " +
                    "       idVersao = @idVersao " +
                    " where idPCLancamento = @idPCLancamento";

                SqlCommand Comando = new SqlCommand(sql, Conexao);
                Comando.Parameters.AddWithValue("@DataLancamento", pcLancamento.DataLancamento);
                Comando.Parameters.AddWithValue("@RefMes", pcLancamento.RefMes);
                Comando.Parameters.AddWithValue("@RefAno", pcLancamento.RefAno);
                Comando.Parameters.AddWithValue("@Historico", pcLancamento.Historico);
                Comando.Parameters.AddWithValue("@idPCLancamento", pcLancamento.idPCLancamento);
                Comando.Parameters.AddWithValue("@idVersao", pcLancamento.idVersao);

                Conexao.Open();
                Comando.ExecuteNonQuery();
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
        /// Deletes only the header row with this key; item rows are removed one at a time through
        /// ExcluirItem.
        /// </summary>
        public void Excluir(long idPCLancamento)
        {
            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string sql =
                    " delete from PCLancamentos where idPCLancamento = @idPCLancamento ";

                SqlCommand Comando = new SqlCommand(sql, Conexao);
                Comando.Parameters.AddWithValue("@idPCLancamento", idPCLancamento);

                Conexao.Open();
                Comando.ExecuteNonQuery();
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
        /// Loads one header by key. If no row matches, dt.Rows[0] throws, and the catch rethrows it
        /// as a plain Exception.
        /// </summary>
        public PCLancamentos Exibir(long idPCLancamento)
        {
            try
            {
                SqlDataAdapter query = new SqlDataAdapter("select * from PCLancamentos where idPCLancamento = @id", Dados.StringDeConexao);
                query.SelectCommand.Parameters.AddWithValue("@id", idPCLancamento);
                DataTable dt = new DataTable();
                query.Fill(dt);
                query.Dispose();

                PCLancamentos pcLancamento = new PCLancamentos();
                // The key is copied from the argument rather than read from the row, because it is
                // the value the row was selected by.
                pcLancamento.idPCLancamento = idPCLancamento;
                pcLancamento.idEmitente = Convert.ToInt32(dt.Rows[0]["idEmitente"]);
                pcLancamento.DataLancamento = Convert.ToDateTime(dt.Rows[0]["DataLancamento"]);
                pcLancamento.RefMes = Convert.ToInt16(dt.Rows[0]["RefMes"]);
                pcLancamento.RefAno = Convert.ToInt16(dt.Rows[0]["RefAno"]);
                pcLancamento.Historico = dt.Rows[0]["Historico"].ToString();
                pcLancamento.idVersao = Convert.ToInt32(dt.Rows[0]["idVersao"]);

                return pcLancamento;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns headers whose DataLancamento falls between the two arguments; SQL between
        /// includes both ends.
        /// </summary>
        public DataTable Listar(DateTime DataLancamentoInicial, DateTime DataLancamentoFinal)
        {
            try
            {
                string sql =
                    " select * from PCLancamentos " +
                    " where DataLancamento between @Data1 and @Data2 " +
                    " order by Codigo ";

                SqlDataAdapter query = new SqlDataAdapter(sql, Dados.StringDeConexao);
                query.SelectCommand.Parameters.AddWithValue("@Data1", DataLancamentoInicial);
                query.SelectCommand.Parameters.AddWithValue("@Data2", DataLancamentoFinal);
                DataTable dt = new DataTable();
                query.Fill(dt);
                query.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Despite sharing the name, this overload reads item rows from PCLancamentosItens filtered
        /// by account code and version, not header rows.
        /// </summary>
        public DataTable Listar(string Codigo, int idVersao, DateTime? DataLancamentoInicial, DateTime? DataLancamentoFinal)
        {
            try
            {
                string sql =
                    " select * from PCLancamentosItens " +
                    " where Codigo = @Codigo " +
                    " and idVersao = @idVersao ";
                // The date range is applied only when both bounds are given; if only one is
                // supplied, no date filter is applied.
                if (DataLancamentoInicial.HasValue && DataLancamentoFinal.HasValue)
                    sql += " and DataLancamento between @Data1 and @Data2 ";
                sql += " order by Codigo ";

                SqlDataAdapter query = new SqlDataAdapter(sql, Dados.StringDeConexao);
                query.SelectCommand.Parameters.AddWithValue("@Codigo", Codigo);
                query.SelectCommand.Parameters.AddWithValue("@idVersao", idVersao);
                // Same condition as the SQL text above, so the @Data1 and @Data2 parameters exist
                // exactly when the query references them.
                if (DataLancamentoInicial.HasValue && DataLancamentoFinal.HasValue)
                {
                    query.SelectCommand.Parameters.AddWithValue("@Data1", DataLancamentoInicial);
                    query.SelectCommand.Parameters.AddWithValue("@Data2", DataLancamentoFinal);
                }
                DataTable dt = new DataTable();
                query.Fill(dt);
                query.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds a report of the items of one reference month and year, joined to their header and
        /// to contasH by Codigo and idVersao. Items with no matching contasH row are dropped by the
        /// inner join.
        /// </summary>
        public DataTable Relatorio(string filtro, int RefMes, int RefAno)
        {
            try
            {
                // Valor is signed: Tipo 'C' keeps it positive and any other Tipo negates it.
                // Credito and Debito split the unsigned amount by 'C' and 'D'. For example, Tipo
                // 'D' with Valor 150 gives Valor -150, Debito 150 and Credito null. Referencia
                // maps RefMes to a month name followed by '/' and the year, so RefMes 3 yields
                // 'MARÇO/' plus RefAno. Any RefMes outside 1 to 11 falls into the else branch as
                // 'DEZEMBRO'.
                string sql =
                    " select " +
                    "  i.idPCLancamento, " +
                    "  i.Codigo, " +
                    "  i.idVersao, " +
                    "  ch.Descricao, " +
                    "  case i.tipo when 'C' then i.Valor else i.Valor * -1 end Valor, " +
                    "  case i.tipo when 'C' then i.valor else null end Credito, " +
                    "  case i.tipo when 'D' then i.valor else null end Debito, " +
                    "  l.DataLancamento, " +
                    "  case l.RefMes" +
                    "       when 1 then 'JANEIRO'" +
                    "       when 2 then 'FEVEREIRO'" +
                    "       when 3 then 'MARÇO'" +
                    "       when 4 then 'ABRIL'" +
                    "       when 5 then 'MAIO'" +
                    "       when 6 then 'JUNHO'" +
                    "       when 7 then 'JULHO'" +
                    "       when 8 then 'AGOSTO'" +
                    "       when 9 then 'SETEMBRO'" +
                    "       when 10 then 'OUTUBRO'" +
                    "       when 11 then 'NOVEMBRO'" +
                    "       else 'DEZEMBRO' " +
                    "  end + '/' + cast(l.RefAno as varchar(4)) Referencia, " +
                    "  l.RefMes, " +
                    "  l.RefAno, " +
                    "  i.tipo, " +
                    "  ch.Reduzido, " +
                    "  ch.Caminho " +
                    "  from PCLancamentosItens i " +
                    "  join PCLancamentos l on l.idPCLancamento = i.idPCLancamento " +
                    "  join contasH ch on ch.Codigo = i.Codigo and ch.idVersao = i.idVersao " +
                    "  where (l.RefMes = @RefMes and l.RefAno = @RefAno) ";
                // filtro is appended directly to the SQL text after the where clause, so it must
                // begin with its own leading space and be valid SQL there, such as an " and ..."
                // condition or an order by. An empty string leaves the query unchanged.
                sql += filtro;

                SqlDataAdapter query = new SqlDataAdapter(sql, Dados.StringDeConexao);
                query.SelectCommand.Parameters.AddWithValue("@RefMes", RefMes);
                query.SelectCommand.Parameters.AddWithValue("@RefAno", RefAno);

                DataTable dt = new DataTable();
                query.Fill(dt);
                query.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists each distinct month and year pair that has headers, in chronological order, with a
        /// label of the year, two spaces, and the month name.
        /// </summary>
        public DataTable Referencia()
        {
            try
            {
                // Unlike Relatorio, this case expression has no else branch. A RefMes outside 1 to
                // 12 gives a NULL name, so the whole concatenated Descricao is NULL under SQL
                // Server's default null concatenation.
                string sql =
                    " select distinct " +
                    "	RefMes, RefAno, " +
                    "	cast(RefAno as varchar(4)) + '  ' + " +
                    "      case RefMes " +
                    "		when 1 then 'JANEIRO' " +
                    "		when 2 then 'FEVEREIRO' " +
                    "		when 3 then 'MARÇO' " +
                    "		when 4 then 'ABRIL' " +
                    "		when 5 then 'MAIO' " +
                    "		when 6 then 'JUNHO' " +
                    "		when 7 then 'JULHO' " +
                    "		when 8 then 'AGOSTO' " +
                    "		when 9 then 'SETEMBRO' " +
                    "		when 10 then 'OUTUBRO' " +
                    "		when 11 then 'NOVEMBRO' " +
                    "		when 12 then 'DEZEMBRO'" +
                    "      end Descricao" +
                    " from PCLancamentos " +
                    " order by RefAno, RefMes ";

                SqlDataAdapter query = new SqlDataAdapter(sql, Dados.StringDeConexao);

                DataTable dt = new DataTable();
                query.Fill(dt);
                query.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Upserts one item by the composite key idPCLancamento, Codigo and idVersao. If a matching
        /// row exists, only Valor and Tipo are overwritten; otherwise a new row is inserted with
        /// all five values.
        /// </summary>
        public void IncluirAlterarItem(PCLancamentosItens pclItem)
        {
            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The existence check and the write run as one batch in a single ExecuteNonQuery,
                // so the caller does not need to know whether the item already exists.
                string sql =
                    " if exists (select * from PCLancamentosItens " +
                    "             where idPCLancamento = @idPCLancamento " +
                    "             and Codigo = @Codigo " +
                    "             and idVersao = @idVersao) " +
                    " begin " +
                    "        update PCLancamentosItens set Valor = @Valor, Tipo = @Tipo " +
                    "        where idPCLancamento = @idPCLancamento " +
                    "        and Codigo = @Codigo " +
                    "        and idVersao = @idVersao; " +
                    " end else begin " +
                    "        insert into PCLancamentosItens(idPCLancamento, Codigo, idVersao, Tipo, Valor) " +
                    "        values(@idPCLancamento, @Codigo, @idVersao, @Tipo, @Valor); " +
                    " end ";

                SqlCommand Comando = new SqlCommand(sql, Conexao);
                Comando.Parameters.AddWithValue("@idPCLancamento", pclItem.idPCLancamento);
                Comando.Parameters.AddWithValue("@Codigo", pclItem.Codigo);
                Comando.Parameters.AddWithValue("@idVersao", pclItem.idVersao);
                Comando.Parameters.AddWithValue("@Tipo", pclItem.Tipo);
                Comando.Parameters.AddWithValue("@Valor", pclItem.Valor);

                Conexao.Open();
                Comando.ExecuteNonQuery();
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
        /// Deletes the item matching the three key fields. Tipo and Valor on the argument are not
        /// used, and a key with no match deletes nothing.
        /// </summary>
        public void ExcluirItem(PCLancamentosItens pclItem)
        {
            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string sql =
                    " delete from PCLancamentosItens " +
                    " where idPCLancamento = @idPCLancamento " +
                    " and Codigo = @Codigo " +
                    " and idVersao = @idVersao ";

                SqlCommand Comando = new SqlCommand(sql, Conexao);
                Comando.Parameters.AddWithValue("@idPCLancamento", pclItem.idPCLancamento);
                Comando.Parameters.AddWithValue("@Codigo", pclItem.Codigo);
                Comando.Parameters.AddWithValue("@idVersao", pclItem.idVersao);

                Conexao.Open();
                Comando.ExecuteNonQuery();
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
        /// Returns the items of one header, ordered by account code, with the account's Reduzido,
        /// Descricao and Natureza taken from PlanoContas. The inner join leaves out any item whose
        /// Codigo and idVersao have no PlanoContas row.
        /// </summary>
        public DataTable ListarItens(long idPCLancamento)
        {
            try
            {
                string sql =
                    " select i.idPCLancamento, i.Codigo, i.idVersao, i.Tipo, i.Valor, pc.Reduzido, pc.Descricao, pc.Natureza " +
                    "  from PCLancamentosItens i " +
                    "  join PlanoContas pc on pc.Codigo = i.Codigo and pc.idVersao = i.idVersao " +
                    "  where i.idPCLancamento = @id order by i.Codigo ";

                SqlDataAdapter query = new SqlDataAdapter(sql, Dados.StringDeConexao);
                query.SelectCommand.Parameters.AddWithValue("@id", idPCLancamento);
                DataTable dt = new DataTable();
                query.Fill(dt);
                query.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion
    }
}
