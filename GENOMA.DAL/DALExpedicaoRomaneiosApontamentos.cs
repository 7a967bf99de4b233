/*
 * Links weighed apontamentos from ExpedicaoApontamentos to romaneios in
 * ExpedicaoRomaneiosApontamentos, each link carrying a Conversao factor and a Preco, and builds
 * the reports used to assemble and price a romaneio. Incluir and Excluir add or drop single links,
 * while AtualizarConversao and AtualizarPreco change those values for all links of one item at
 * once. The reports compute net weight as PesoBruto minus Tara, final weight as net times
 * Conversao, and total as final weight times Preco. Agrupamentos yields the group ids, with 0 for
 * ungrouped items, that RelatorioEdicao takes as its filter. Every query is scoped to the emitente
 * in Modelos.Util.EmitentePadrao.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALExpedicaoRomaneiosApontamentos
    {
        /// <summary>
        /// Adds one link. The romaneio and apontamento ids are stored as the caller gives them,
        /// together with the current default emitente.
        /// </summary>
        public void Incluir(ExpedicaoRomaneiosApontamentos apontamento)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string query =
                    @" insert into ExpedicaoRomaneiosApontamentos(idEmitente, idRomaneio, idApontamento, Conversao, Preco) 
            values (@idEmitente, @idRomaneio, @idApontamento, @Conversao, @Preco); ";

                SqlCommand cmd = new SqlCommand(query, cn);

                cmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                cmd.Parameters.AddWithValue("@idRomaneio", apontamento.idRomaneio);
                cmd.Parameters.AddWithValue("@idApontamento", apontamento.idApontamento);
                cmd.Parameters.AddWithValue("@Conversao", apontamento.Conversao);
                cmd.Parameters.AddWithValue("@Preco", apontamento.Preco);

                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Removes the link for an apontamento whichever romaneio holds it. The apontamento then
        /// shows up again in RelatorioItensDisponiveis.
        /// </summary>
        public void Excluir(long idApontamento)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string query =
                    @" delete from ExpedicaoRomaneiosApontamentos where idEmitente = @idEmitente and idApontamento = @idApontamento; ";

                SqlCommand cmd = new SqlCommand(query, cn);

                cmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                cmd.Parameters.AddWithValue("@idApontamento", idApontamento);

                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Sets the same factor on every link in the romaneio whose apontamento is of the given
        /// item, so all weighings of one item share a conversion. RelatorioEdicao groups by item,
        /// Conversao and Preco, so this keeps such an item on one row there.
        /// </summary>
        public void AtualizarConversao(long idRomaneio, long idItem, decimal NovaConversao)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string query =
                    @" update ExpedicaoRomaneiosApontamentos set Conversao = @Conversao 
                        where idEmitente = @idEmitente and idRomaneio = @idRomaneio 
                        and idApontamento in (select idApontamento from ExpedicaoApontamentos 
                        where idEmitente = @idEmitente and idItem = @idItem); ";

                SqlCommand cmd = new SqlCommand(query, cn);

                cmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                cmd.Parameters.AddWithValue("@idRomaneio", idRomaneio);
                cmd.Parameters.AddWithValue("@idItem", idItem);
                cmd.Parameters.AddWithValue("@Conversao", NovaConversao);

                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Same item-wide update as AtualizarConversao, applied to Preco.
        /// </summary>
        public void AtualizarPreco(long idRomaneio, long idItem, decimal NovoPreco)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string query =
                    @" update ExpedicaoRomaneiosApontamentos set Preco = @Preco 
                        where idEmitente = @idEmitente and idRomaneio = @idRomaneio 
                        and idApontamento in (select idApontamento from ExpedicaoApontamentos 
                        where idEmitente = @idEmitente and idItem = @idItem); ";

                SqlCommand cmd = new SqlCommand(query, cn);

                cmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                cmd.Parameters.AddWithValue("@idRomaneio", idRomaneio);
                cmd.Parameters.AddWithValue("@idItem", idItem);
                cmd.Parameters.AddWithValue("@Preco", NovoPreco);

                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Returns null when the apontamento is not linked for the current emitente. A NULL
        /// Conversao or Preco makes Convert.ToDecimal throw, which comes back as the rethrown
        /// Exception.
        /// </summary>
        public ExpedicaoRomaneiosApontamentos Exibir(long idApontamento)
        {
            try
            {
                DataTable tabela = new DataTable();
                ExpedicaoRomaneiosApontamentos retorno = new ExpedicaoRomaneiosApontamentos();

                string query =
                    @"select * from ExpedicaoRomaneiosApontamentos 
						where idApontamento = @idApontamento and idEmitente = @idEmitente";

                SqlDataAdapter adapter = new SqlDataAdapter(query, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                adapter.SelectCommand.Parameters.AddWithValue("@idApontamento", idApontamento);

                adapter.Fill(tabela);
                adapter.Dispose();

                if (tabela.Rows.Count <= 0)
                    return null;

                retorno.idEmitente = Modelos.Util.EmitentePadrao.idEmitente;
                retorno.idApontamento = idApontamento;
                retorno.idRomaneio = Convert.ToInt64(tabela.Rows[0]["idRomaneio"]);
                retorno.Conversao = Convert.ToDecimal(tabela.Rows[0]["Conversao"]);
                retorno.Preco = Convert.ToDecimal(tabela.Rows[0]["Preco"]);
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the group ids to show for a romaneio. Unlike the other readers, it returns an
        /// empty table rather than null when nothing matches.
        /// </summary>
        public DataTable Agrupamentos(long idRomaneio, bool ExibeZerados)
        {
            try
            {
                DataTable tabela = new DataTable();
                bool ItensNaoAgrupados = false;
                string query = string.Empty;

                // Counts links whose item belongs to no group. A count always returns exactly one
                // row, so Rows[0] below exists. A link whose apontamento is missing has a NULL
                // idItem and is not counted, because NOT IN finds no match for NULL.
                query =
                    @" select count(1) qtde from ExpedicaoRomaneiosApontamentos ra 
                    left join ExpedicaoApontamentos a on a.idEmitente = ra.idEmitente and a.idApontamento = ra.idApontamento 
                    where ra.idEmitente = @idEmitente and ra.idRomaneio = @idRomaneio 
                    and idItem not in 
                    (select idItem from ExpedicaoGruposItens where idEmitente = ra.idEmitente) ";

                SqlDataAdapter adapter = new SqlDataAdapter(query, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                adapter.SelectCommand.Parameters.AddWithValue("@idRomaneio", idRomaneio);
                adapter.Fill(tabela);
                adapter.Dispose();

                if (Convert.ToInt64(tabela.Rows[0]["qtde"]) > 0)
                    ItensNaoAgrupados = true;

                // With ExibeZerados, every group of the emitente is listed, including groups with
                // nothing in this romaneio. Otherwise only groups with at least one item weighed
                // in it are listed.
                if (ExibeZerados)
                {
                    query =
@" select idGrupo from ExpedicaoGrupos where idEmitente = @idEmitente ";
                }
                else
                {
                    query =
@" select distinct g.idGrupo 
        from ExpedicaoGrupos g 
        left join ExpedicaoGruposItens gi on gi.idEmitente = g.idEmitente and gi.idGrupo = g.idGrupo 
        left join ExpedicaoApontamentos a on a.idEmitente = g.idEmitente and a.idItem = gi.idItem 
        where g.idEmitente = @idEmitente and a.idApontamento in 
        (select idApontamento from ExpedicaoRomaneiosApontamentos 
        where idEmitente = g.idEmitente and idRomaneio = @idRomaneio) ";
                }

                // Group 0 stands for ungrouped items and matches coalesce(gi.idGrupo, 0) in
                // RelatorioEdicao. UNION also drops duplicate ids.
                if (ItensNaoAgrupados)
                    query += " union select 0 idGrupo ";

                // A fresh table is needed because Fill appends to an existing table, which would
                // otherwise keep the count row.
                tabela = new DataTable();
                adapter = new SqlDataAdapter(query, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                adapter.SelectCommand.Parameters.AddWithValue("@idRomaneio", idRomaneio);
                adapter.Fill(tabela);
                adapter.Dispose();

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns one row per linked apontamento with its item and weights; for example, PesoBruto
        /// 1200 and Tara 200 give PesoLiquido 1000.
        /// </summary>
        public DataTable RelatorioItensInclusos(long idRomaneio)
        {
            try
            {
                DataTable tabela = new DataTable();

                // The filter on a.idEmitente drops links whose apontamento row is missing, since
                // those leave a.idEmitente NULL, so the left join to ExpedicaoApontamentos acts as
                // an inner join here. The join to ExpedicaoRomaneios keeps only links whose
                // romaneio exists.
                string query =
                    @" select ra.idEmitente, ra.idApontamento, 
                        i.idItem, i.Descricao, a.DataHora, a.PesoBruto, a.Tara, (a.PesoBruto - a.Tara) PesoLiquido 
                        from ExpedicaoRomaneiosApontamentos ra 
                        join ExpedicaoRomaneios r on r.idEmitente = ra.idEmitente and r.idRomaneio = ra.idRomaneio 
                        left join ExpedicaoApontamentos a on a.idEmitente = ra.idEmitente and a.idApontamento = ra.idApontamento 
                        left join Itens i on i.idEmitente = ra.idEmitente and i.idItem = a.idItem 
                        where a.idEmitente = @idEmitente and ra.idRomaneio = @idRomaneio ";

                SqlDataAdapter adapter = new SqlDataAdapter(query, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                adapter.SelectCommand.Parameters.AddWithValue("@idRomaneio", idRomaneio);

                adapter.Fill(tabela);
                adapter.Dispose();

                if (tabela.Rows.Count <= 0)
                    return null;

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists apontamentos of the emitente with Excluido = 0 that are not yet linked to any
        /// romaneio. An idPessoa above zero narrows the list to that client; zero or less lists all
        /// clients.
        /// </summary>
        public DataTable RelatorioItensDisponiveis(long idPessoa)
        {
            try
            {
                DataTable tabela = new DataTable();

                // Both conditional pieces depend on idPessoa > 0. The last piece also closes the
                // NOT IN subquery's parenthesis in either branch, so the two pieces must change
                // together.
                string query = 
                    @"select a.idApontamento, 
                        i.idItem, i.Descricao, a.DataHora, a.PesoBruto, a.Tara, (a.PesoBruto - a.Tara) PesoLiquido  
                        from ExpedicaoApontamentos a 
                        left join Pessoas p on p.idEmitente = a.idEmitente and p.idPessoa = a.idCliente 
                        left join itens i on i.idEmitente = a.idEmitente and i.idItem = a.idItem 
                        where a.idEmitente = @idEmitente " + (idPessoa > 0 ? " and a.idCliente = @idPessoa " : string.Empty) + 
                        " and Excluido = 0 and a.idApontamento not in (select idApontamento from ExpedicaoRomaneiosApontamentos " +
                        " where idEmitente = a.idEmitente " + (idPessoa > 0 ? " and idPessoa = a.idCliente) " : ")");

                SqlDataAdapter adapter = new SqlDataAdapter(query, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);

                // @idPessoa is added only when the query text references it.
                if (idPessoa > 0)
                    adapter.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);

                adapter.Fill(tabela);
                adapter.Dispose();

                if (tabela.Rows.Count <= 0)
                    return null;

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns per-item rows plus a TOTAL row for a romaneio. A negative idGrupo skips the
        /// group join and filter and covers all items; 0 keeps items in no group; a positive value
        /// keeps items of that group. For example, two weighings of one item, 1200/200 and 800/100,
        /// with Conversao 1.5 and Preco 2, give PesoLiquido 1700, PesoFinal 2550 and Total 5100.
        /// </summary>
        public DataTable RelatorioEdicao(long idRomaneio, long idGrupo)
        {
            try
            {
                DataTable tabela = new DataTable();

                string query =
                    @"(select ra.idEmitente, a.idItem, i.Descricao, sum(a.PesoBruto) PesoBruto, sum(a.Tara) Tara, 
                        sum(a.PesoBruto - a.Tara) PesoLiquido, 
                        ra.Conversao, 
                        sum((a.PesoBruto - a.Tara) * ra.Conversao) PesoFinal, ra.Preco, 
                        sum(((a.PesoBruto - a.Tara) * ra.Conversao) * ra.Preco) Total 
                        from ExpedicaoRomaneiosApontamentos ra 
                        left join ExpedicaoApontamentos a on a.idEmitente = ra.idEmitente and a.idApontamento = ra.idApontamento 
                        left join itens i on i.idEmitente = ra.idEmitente and i.idItem = a.idItem" +
                        (idGrupo < 0 ? string.Empty : "   left join ExpedicaoGruposItens gi on gi.idEmitente = ra.idEmitente and gi.idItem = a.idItem") +
                        @" where ra.idEmitente = @idEmitente and ra.idRomaneio = @idRomaneio";

                if (idGrupo >= 0)
                    query += " and coalesce(gi.idGrupo, 0) = @idGrupo";

                // Rows are grouped by item, Conversao and Preco, so an item whose links have
                // different factors or prices appears once per combination. The TOTAL part repeats
                // the same joins and group condition, so its sums cover the same links as the item
                // rows.
                query += @" group by ra.idEmitente, a.idItem, i.Descricao, ra.Conversao, ra.Preco) 
                    union 
                    (select ra.idEmitente, 0, 'TOTAL',  sum(a.PesoBruto) PesoBruto, sum(a.Tara) Tara, 
                        sum(a.PesoBruto - a.Tara)  PesoLiquido, 
                        0 Conversao, 
                        sum((a.PesoBruto - a.Tara) * ra.Conversao) PesoFinal, 0 Preco, 
                        sum(((a.PesoBruto - a.Tara) * ra.Conversao) * ra.Preco) Total 
                        from ExpedicaoRomaneiosApontamentos ra 
                        left join ExpedicaoApontamentos a on a.idEmitente = ra.idEmitente and a.idApontamento = ra.idApontamento 
                        left join itens i on i.idEmitente = ra.idEmitente and i.idItem = a.idItem" +
                        (idGrupo < 0 ? string.Empty : "   left join ExpedicaoGruposItens gi on gi.idEmitente = ra.idEmitente and gi.idItem = a.idItem") +
                        " where ra.idEmitente = @idEmitente and ra.idRomaneio = @idRomaneio ";

                if (idGrupo >= 0)
                    query += " and coalesce(gi.idGrupo, 0) = @idGrupo ";

                // The TOTAL row carries idItem 0, so descending order places it after the items
                // with positive ids.
                query += " group by ra.idEmitente) order by idItem desc ";

                SqlDataAdapter adapter = new SqlDataAdapter(query, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                adapter.SelectCommand.Parameters.AddWithValue("@idRomaneio", idRomaneio);
                
                // @idGrupo is added only in the branch whose query text uses it.
                if(idGrupo >= 0)
                    adapter.SelectCommand.Parameters.AddWithValue("@idGrupo", idGrupo);

                adapter.Fill(tabela);
                adapter.Dispose();

                if (tabela.Rows.Count <= 0)
                    return null;

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Computes totals by the same formulas as the TOTAL row of RelatorioEdicao, across the
        /// whole romaneio with no group filter. The literal 0 and 'TOTAL' columns have no alias, so
        /// callers read them by position.
        /// </summary>
        public DataTable RelatorioTotais(long idRomaneio)
        {
            try
            {
                DataTable tabela = new DataTable();

                string query =
                    @" select ra.idEmitente, 0, 'TOTAL',  sum(a.PesoBruto) PesoBruto, sum(a.Tara) Tara, 
                        sum(a.PesoBruto - a.Tara)  PesoLiquido, 
                        0 Conversao, 
                        sum((a.PesoBruto - a.Tara) * ra.Conversao) PesoFinal, 0 Preco, 
                        sum(((a.PesoBruto - a.Tara) * ra.Conversao) * ra.Preco) Total 
                        from ExpedicaoRomaneiosApontamentos ra 
                        left join ExpedicaoApontamentos a on a.idEmitente = ra.idEmitente and a.idApontamento = ra.idApontamento 
                        left join itens i on i.idEmitente = ra.idEmitente and i.idItem = a.idItem 
                        left join ExpedicaoGruposItens gi on gi.idEmitente = ra.idEmitente and gi.idItem = a.idItem 
                        where ra.idEmitente = @idEmitente and ra.idRomaneio = @idRomaneio 
                        group by ra.idEmitente ";

                SqlDataAdapter adapter = new SqlDataAdapter(query, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                adapter.SelectCommand.Parameters.AddWithValue("@idRomaneio", idRomaneio);

                adapter.Fill(tabela);
                adapter.Dispose();

                // An empty result becomes null.
                if (tabela.Rows.Count <= 0)
                    return null;

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
