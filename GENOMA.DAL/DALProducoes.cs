/*
 * Manages production orders for the default issuer, from opening through closing, reopening,
 * cancelling and discarding. Opening copies the item's composition (ItensComposicao) into
 * ProducoesItens, scaled by the order quantity and priced at the issuer's current costs. Later
 * stock moves use that snapshot, not the live composition. FecharOuReabrir moves the finished item
 * and its inputs in ItensEmitente together, and reopening reverses the move with the opposite
 * sign. Descartar removes only the finished balance. Incluir, Alterar and FecharOuReabrir each run
 * their batch in one SqlTransaction; the other methods use the helpers. AtendToProducao opens
 * orders from service records and links them through ProducoesAtendimentos.
 */
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    /// <summary>
    /// Ordens de produção (Producoes): o lote de um item fabricado, os insumos pela ficha técnica
    /// (ItensComposicao, guardados em ProducoesItens na abertura), o fechamento que dá entrada do
    /// produzido e baixa dos insumos no estoque do emitente, e os atendimentos vinculados.
    /// </summary>
    public class DALProducoes
    {
        /// <summary>
        /// Thin wrappers that bind the shared connection string, as in the other DAL classes.
        /// </summary>
        private static DataTable Consultar(string sql, params SqlParameter[] p) => ComandosSql.Consultar(Dados.StringDeConexao, sql, p);
        private static int Executar(string sql, params SqlParameter[] p) => ComandosSql.Executar(Dados.StringDeConexao, sql, p);
        private static object Escalar(string sql, params SqlParameter[] p) => ComandosSql.Escalar(Dados.StringDeConexao, sql, p);
        private static SqlParameter P(string nome, object valor) => ComandosSql.P(nome, valor);
        /// <summary>
        /// Every cost, stock and id calculation in this class uses this issuer. With no default
        /// issuer it is 0, so the ItensEmitente joins match only rows of issuer 0.
        /// </summary>
        private static int idEmitente => Util.EmitentePadrao?.idEmitente ?? 0;

        /// <summary>Custos e insumos da ficha técnica do item (@idItem) para a quantidade (@Quantidade) da produção (@idProducao): na abertura e na alteração da aberta.</summary>
        private const string SqlCustoTotal = "(SELECT COALESCE(SUM(c.Quantidade * ie.Custo), 0) * @Quantidade FROM ItensComposicao c LEFT JOIN ItensEmitente ie ON ie.idItem = c.idItem AND ie.idEmitente = @idEmitente WHERE c.idPrincipal = @idItem)";
        /// <summary>
        /// Same sum as SqlCustoTotal, but with CustoMedio. Each composition line gives its per-unit
        /// quantity times the input cost, and the total is multiplied by the order quantity. Inputs
        /// 2 × 3.00 and 0.5 × 10.00 give 11.00 per unit, so 4 units cost 44.00. An input with no
        /// ItensEmitente row yields null, which SUM skips.
        /// </summary>
        private const string SqlCustoMedioTotal = "(SELECT COALESCE(SUM(c.Quantidade * ie.CustoMedio), 0) * @Quantidade FROM ItensComposicao c LEFT JOIN ItensEmitente ie ON ie.idItem = c.idItem AND ie.idEmitente = @idEmitente WHERE c.idPrincipal = @idItem)";
        private const string SqlInsumos = "INSERT INTO ProducoesItens (idProducao, idItem, Quantidade, Custo, CustoMedio) " +
            "SELECT @idProducao, c.idItem, c.Quantidade * @Quantidade, ie.Custo, ie.CustoMedio FROM ItensComposicao c LEFT JOIN ItensEmitente ie ON ie.idItem = c.idItem AND ie.idEmitente = @idEmitente WHERE c.idPrincipal = @idItem ";

        public void Incluir(Producoes producao)
        {
            // One connection and one transaction cover both the header insert and the input
            // snapshot, so a failure stores neither.
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            cn.Open();
            SqlTransaction t = cn.BeginTransaction();
            try
            {
                // The id packs a sequence and the issuer. The highest sequence over all orders (id
                // / 10000) is increased by one, multiplied by 10000, and the issuer is added. A
                // top id of 120003 gives sequence 12, so the next order of issuer 3 gets 130003.
                // QtdProduzida and QtdPerdida start at 0, and Abertura takes server time.
                SqlCommand cmd = new SqlCommand(
                    "DECLARE @idProducao BIGINT " +
                    "SELECT @idProducao = (COALESCE(MAX(idProducao / 10000), 0) + 1) * 10000 + @idEmitente FROM Producoes " +
                    "INSERT INTO Producoes (idProducao, idEmitente, idItem, idCodBarras, Lote, Abertura, Fabricacao, Validade, Quantidade, QtdProduzida, QtdPerdida, CustoTotal, CustoMedioTotal, idRespAbertura, Observacoes, Atualizacao) " +
                    "VALUES (@idProducao, @idEmitente, @idItem, @idCodBarras, @Lote, GETDATE(), @Fabricacao, @Validade, @Quantidade, 0, 0, " +
                    SqlCustoTotal + ", " + SqlCustoMedioTotal + ", @idRespAbertura, @Observacoes, GETDATE()) " +
                    SqlInsumos +
                    "SELECT @idProducao", cn, t);
                cmd.Parameters.AddWithValue("@idEmitente", idEmitente);
                cmd.Parameters.AddWithValue("@idItem", producao.Item?.idItem ?? 0);
                // Without a positive barcode id the order uses barcode 1. The null-conditional
                // comparison is false when Item is null, so idItem falls back to 0 and the barcode
                // to 1.
                cmd.Parameters.AddWithValue("@idCodBarras", producao.Item?.idCodBarras > 0 ? producao.Item.idCodBarras : 1);
                // Optional values are turned into DBNull.Value, because AddWithValue with a null
                // value would leave the parameter unsent.
                cmd.Parameters.AddWithValue("@Lote", (object)producao.Lote ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Fabricacao", (object)producao.Fabricacao ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Validade", (object)producao.Validade ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Quantidade", producao.Quantidade);
                cmd.Parameters.AddWithValue("@idRespAbertura", producao.idRespAbertura);
                cmd.Parameters.AddWithValue("@Observacoes", (object)producao.Observacoes ?? DBNull.Value);
                // ExecuteScalar returns the value of the final SELECT @idProducao. That value
                // becomes the object's id, which AtendToProducao relies on.
                producao.idProducao = Convert.ToInt64(cmd.ExecuteScalar());
                t.Commit();
            }
            catch (Exception ex)
            {
                // Rollback discards both the header and the inputs. Only the message is carried
                // into the new exception.
                t.Rollback();
                throw new Exception(ex.Message);
            }
            finally { cn.Close(); }
        }

        /// <summary>A aberta leva também o item, a quantidade, os custos, o responsável e os insumos, como Incluir; a fechada ou cancelada, só o lote, as datas e as observações.</summary>
        public void Alterar(Producoes producao)
        {
            // An order with neither Fechamento nor Cancelamento is open. This check runs before
            // the transaction and decides which columns the UPDATE touches.
            bool aberta = Escalar("SELECT idProducao FROM Producoes WHERE idProducao = @idProducao AND Fechamento IS NULL AND Cancelamento IS NULL", P("@idProducao", producao.idProducao)) != null;
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            cn.Open();
            SqlTransaction t = cn.BeginTransaction();
            try
            {
                // For an open order, the item, quantity, costs and opener are rewritten, and the
                // input snapshot is deleted and rebuilt, so a new quantity rescales every input
                // line. Closed or cancelled orders keep their snapshot. Reopening a closed order
                // reverses the stock from exactly those lines.
                SqlCommand cmd = new SqlCommand("UPDATE Producoes SET Lote = @Lote, Fabricacao = @Fabricacao, Validade = @Validade, Observacoes = @Observacoes, Atualizacao = GETDATE()" +
                     (aberta ? ", idItem = @idItem, idCodBarras = @idCodBarras, Quantidade = @Quantidade, CustoTotal = " + SqlCustoTotal + ", CustoMedioTotal = " + SqlCustoMedioTotal + ", idRespAbertura = @idRespAbertura" : "") +
                     " WHERE idProducao = @idProducao" + (aberta ? "; DELETE FROM ProducoesItens WHERE idProducao = @idProducao; " + SqlInsumos : ""), cn, t);
                // The same parameter set is sent in both cases. SQL Server ignores the parameters
                // the shorter statement does not reference, while the cost subqueries and
                // SqlInsumos need @idEmitente.
                cmd.Parameters.AddRange(new[] { P("@Lote", producao.Lote), P("@Fabricacao", producao.Fabricacao), P("@Validade", producao.Validade), P("@Observacoes", producao.Observacoes), P("@idProducao", producao.idProducao),
                P("@idItem", producao.Item?.idItem ?? 0), P("@idCodBarras", producao.Item?.idCodBarras > 0 ? producao.Item.idCodBarras : 1), P("@Quantidade", producao.Quantidade),
                P("@idRespAbertura", producao.idRespAbertura), P("@idEmitente", idEmitente) });
                // The header update and the snapshot rebuild run as one batch inside the
                // transaction.
                cmd.ExecuteNonQuery();
                t.Commit();
            }
            catch (Exception ex)
            {
                t.Rollback();
                throw new Exception(ex.Message);
            }
            finally { cn.Close(); }
        }

        public void Excluir(long idProducao)
        {
            if (Escalar("SELECT Fechamento FROM Producoes WHERE idProducao = @idProducao", P("@idProducao", idProducao)) != null)
                throw new Exception("Produção fechada não pode ser excluída. Reabra a produção primeiro.");
            // Links and input lines are deleted before the header, child tables first.
            Executar("DELETE FROM ProducoesAtendimentos WHERE idProducao = @idProducao; DELETE FROM ProducoesItens WHERE idProducao = @idProducao; DELETE FROM Producoes WHERE idProducao = @idProducao;",
                P("@idProducao", idProducao));
        }

        public Producoes Exibir(long idProducao)
        {
            // Returns null when no order has the id.
            DataTable dt = Consultar("SELECT * FROM Producoes WHERE idProducao = @idProducao", P("@idProducao", idProducao));
            if (dt.Rows.Count == 0) return null;
            Producoes producao = ComandosSql.Preencher<Producoes>(dt.Rows[0]);
            // The item is loaded only when the row has one. The barcode falls back to 1, as it
            // does when orders are written.
            if (dt.Rows[0]["idItem"] != DBNull.Value)
            {
                long idItem = Convert.ToInt64(dt.Rows[0]["idItem"]);
                int idCodBarras = dt.Rows[0]["idCodBarras"] == DBNull.Value ? 1 : Convert.ToInt32(dt.Rows[0]["idCodBarras"]);
                DALItens dalItens = new DALItens();
                producao.Item = dalItens.Exibir(idItem, idCodBarras, 0, 0, true, true, false);
                // Also attaches the item's barcode list from DALItens.
                producao.ListaCodBarrasCombo = dalItens.ItensListarCodBarrasCombo(idItem);
            }
            return producao;
        }

        /// <summary>Outra produção (diferente de idProducao) com o mesmo lote, ou null.</summary>
        public Producoes VerificarExistenciaLote(string lote, long idProducao)
        {
            // Cancelled orders are not counted as duplicates, and the given id is excluded so an
            // order does not collide with itself. A new order can pass 0, because generated ids
            // start at 10000.
            object id = Escalar("SELECT TOP 1 idProducao FROM Producoes WHERE Lote = @Lote AND idProducao <> @idProducao AND Cancelamento IS NULL", P("@Lote", lote), P("@idProducao", idProducao));
            // The full record of the first matching order is loaded through Exibir.
            return id == null ? null : Exibir(Convert.ToInt64(id));
        }

        /// <summary>
        /// Fecha a produção aberta (entrada do que foi produzido, menos a perda, e baixa dos insumos)
        /// ou reabre a fechada (desfaz os dois movimentos). Devolve a data do movimento.
        /// </summary>
        public DateTime FecharOuReabrir(long idProducao, long idResponsavel, decimal qtdProduzida, decimal qtdPerdida, string motivoPerda, DateTime? fabricacao = null, DateTime? validade = null)
        {
            // State is read before the transaction starts. A cancelled order can be neither closed
            // nor reopened, and a null Fechamento means this call closes.
            DataTable dt = Consultar("SELECT Fechamento, Cancelamento, QtdProduzida, QtdPerdida, idItem FROM Producoes WHERE idProducao = @idProducao", P("@idProducao", idProducao));
            if (dt.Rows.Count == 0) throw new Exception("Produção não encontrada.");
            if (dt.Rows[0]["Cancelamento"] != DBNull.Value) throw new Exception("Produção cancelada.");
            bool fechar = dt.Rows[0]["Fechamento"] == DBNull.Value;
            DateTime agora = DateTime.Now;

            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            cn.Open();
            SqlTransaction t = cn.BeginTransaction();
            try
            {
                // Closing takes produced minus lost from the arguments. Reopening ignores them and
                // uses the stored QtdProduzida − QtdPerdida, so it reverses exactly what the close
                // added. A close with 100 produced and 4 lost adds 96, and reopening later
                // subtracts 96.
                decimal qtdFinal = fechar ? qtdProduzida - qtdPerdida
                    : Convert.ToDecimal(dt.Rows[0]["QtdProduzida"] == DBNull.Value ? 0m : dt.Rows[0]["QtdProduzida"]) - Convert.ToDecimal(dt.Rows[0]["QtdPerdida"] == DBNull.Value ? 0m : dt.Rows[0]["QtdPerdida"]);
                // @sinal serves both directions. With +1 the finished item goes up and every input
                // goes down; with −1 both are reversed.
                int sinal = fechar ? 1 : -1;

                // The first UPDATE changes the finished item, the second subtracts each
                // ProducoesItens line of the opening snapshot, and the third marks the order. Only
                // existing ItensEmitente rows of the issuer change; no missing stock row is
                // created. Reopening keeps the stored quantities and writes the reopener into
                // idRespFechamento. Closing keeps the stored Fabricacao and Validade when null is
                // passed.
                SqlCommand cmd = new SqlCommand(
                    "UPDATE ItensEmitente SET Quantidade = COALESCE(ItensEmitente.Quantidade, 0) + @sinal * @qtdFinal, Atualizacao = GETDATE() " +
                    "  WHERE idEmitente = @idEmitente AND idItem = (SELECT idItem FROM Producoes WHERE idProducao = @idProducao) " +
                    "UPDATE ItensEmitente SET Quantidade = COALESCE(ItensEmitente.Quantidade, 0) - @sinal * pi.Quantidade, Atualizacao = GETDATE() " +
                    "  FROM ItensEmitente JOIN ProducoesItens pi ON pi.idItem = ItensEmitente.idItem WHERE pi.idProducao = @idProducao AND ItensEmitente.idEmitente = @idEmitente " +
                    (fechar
                        ? "UPDATE Producoes SET Fechamento = @agora, idRespFechamento = @idResponsavel, QtdProduzida = @qtdProduzida, QtdPerdida = @qtdPerdida, MotivoPerda = @motivoPerda, " +
                          "  Fabricacao = COALESCE(@fabricacao, Fabricacao), Validade = COALESCE(@validade, Validade), Atualizacao = GETDATE() WHERE idProducao = @idProducao"
                        : "UPDATE Producoes SET Fechamento = NULL, idRespFechamento = @idResponsavel, Atualizacao = @agora WHERE idProducao = @idProducao"), cn, t);
                cmd.Parameters.AddWithValue("@sinal", sinal);
                cmd.Parameters.AddWithValue("@qtdFinal", qtdFinal);
                cmd.Parameters.AddWithValue("@idEmitente", idEmitente);
                cmd.Parameters.AddWithValue("@idProducao", idProducao);
                cmd.Parameters.AddWithValue("@agora", agora);
                cmd.Parameters.AddWithValue("@idResponsavel", idResponsavel);
                cmd.Parameters.AddWithValue("@qtdProduzida", qtdProduzida);
                cmd.Parameters.AddWithValue("@qtdPerdida", qtdPerdida);
                // Optional arguments become DBNull.Value; under COALESCE a null fabricacao or
                // validade leaves the stored date unchanged.
                cmd.Parameters.AddWithValue("@motivoPerda", (object)motivoPerda ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@fabricacao", (object)fabricacao ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@validade", (object)validade ?? DBNull.Value);
                cmd.ExecuteNonQuery();
                t.Commit();
            }
            catch (Exception ex)
            {
                t.Rollback();
                throw new Exception(ex.Message);
            }
            finally { cn.Close(); }
            // The returned time is the value written to Fechamento on close, or to Atualizacao on
            // reopen.
            return agora;
        }

        public DateTime Cancelar(long idProducao, long idResponsavel)
        {
            if (Escalar("SELECT Fechamento FROM Producoes WHERE idProducao = @idProducao", P("@idProducao", idProducao)) != null)
                throw new Exception("Produção fechada não pode ser cancelada. Reabra a produção primeiro.");
            // No stock moves here, because an order that is not closed has moved none. The caller
            // receives the same time that is stored in Cancelamento.
            DateTime agora = DateTime.Now;
            Executar("UPDATE Producoes SET Cancelamento = @agora, idRespCancelamento = @idResponsavel, Atualizacao = GETDATE() WHERE idProducao = @idProducao",
                P("@agora", agora), P("@idResponsavel", idResponsavel), P("@idProducao", idProducao));
            return agora;
        }

        /// <summary>Descarta o lote vencido: o saldo produzido sai do estoque.</summary>
        public DateTime Descartar(long idProducao, long idResponsavel)
        {
            DateTime agora = DateTime.Now;
            // The stock update applies only while the order is closed and not yet discarded, so a
            // repeated call does not subtract twice. It removes QtdProduzida − QtdPerdida from the
            // finished item, for example 96 for 100 produced and 4 lost. The order row is stamped
            // with the discard time and responsible person in the same batch.
            Executar("UPDATE ItensEmitente SET Quantidade = COALESCE(ItensEmitente.Quantidade, 0) - (COALESCE(p.QtdProduzida, 0) - COALESCE(p.QtdPerdida, 0)), Atualizacao = GETDATE() " +
                     "FROM ItensEmitente JOIN Producoes p ON p.idItem = ItensEmitente.idItem WHERE p.idProducao = @idProducao AND ItensEmitente.idEmitente = @idEmitente AND p.Fechamento IS NOT NULL AND p.Descarte IS NULL; " +
                     "UPDATE Producoes SET Descarte = @agora, idRespDescarte = @idResponsavel, Atualizacao = GETDATE() WHERE idProducao = @idProducao",
                P("@idProducao", idProducao), P("@idEmitente", idEmitente), P("@agora", agora), P("@idResponsavel", idResponsavel));
            return agora;
        }

        /// <summary>
        /// Reads the opening snapshot, with totals computed from the stored unit costs, beside the
        /// issuer's current stock. Estoque is null where the issuer has no row.
        /// </summary>
        public DataTable ListaProducaoItens(long idProducao)
            => Consultar("SELECT pi.idItem, i.Descricao, i.Referencia, pi.Quantidade, pi.Custo, pi.CustoMedio, pi.Quantidade * pi.Custo AS CustoTotal, pi.Quantidade * pi.CustoMedio AS CustoMedioTotal, ie.Quantidade AS Estoque " +
                         "FROM ProducoesItens pi JOIN Itens i ON i.idItem = pi.idItem LEFT JOIN ItensEmitente ie ON ie.idItem = pi.idItem AND ie.idEmitente = @idEmitente " +
                         "WHERE pi.idProducao = @idProducao ORDER BY i.Descricao", P("@idProducao", idProducao), P("@idEmitente", idEmitente));

        /// <summary>Insumos da ficha técnica do item para a quantidade a produzir.</summary>
        public DataTable ListaProducaoItens(long idPrincipal, decimal quantidade)
            => Consultar("SELECT c.idItem, i.Descricao, i.Referencia, c.Quantidade * @quantidade AS Quantidade, ie.Custo, ie.CustoMedio, c.Quantidade * @quantidade * ie.Custo AS CustoTotal, " +
                         "  c.Quantidade * @quantidade * ie.CustoMedio AS CustoMedioTotal, ie.Quantidade AS Estoque " +
                         "FROM ItensComposicao c JOIN Itens i ON i.idItem = c.idItem LEFT JOIN ItensEmitente ie ON ie.idItem = c.idItem AND ie.idEmitente = @idEmitente " +
                         "WHERE c.idPrincipal = @idPrincipal ORDER BY c.Ordem, i.Descricao", P("@idPrincipal", idPrincipal), P("@quantidade", quantidade), P("@idEmitente", idEmitente));

        /// <summary>
        /// As colunas da lista (ctrRelatProducoes) com os nomes que ela liga, sobre os quais vão os filtros da tela;
        /// QtdAtend: o item nos atendimentos vinculados não cancelados; Estoque: o item no emitente. A subconsulta fica aberta: Relatorio a fecha
        /// (depois do período) com ") p" e põe depois dela a cláusula da tela.
        /// </summary>
        private const string SqlRelatorio =
            "SELECT * FROM (SELECT p.idProducao, p.Lote, p.Abertura, p.idItem, i.Descricao, i.Referencia, p.Fechamento, p.Fabricacao, p.Validade, p.Cancelamento, p.Descarte, " +
            "  p.Quantidade AS QtdProduzir, p.QtdProduzida, p.QtdPerdida, COALESCE(p.QtdProduzida, 0) - COALESCE(p.QtdPerdida, 0) AS QtdFinal, " +
            "  (SELECT COALESCE(SUM(ai.Quantidade * COALESCE(cb.Fator, 1)), 0) FROM ProducoesAtendimentos pa JOIN Atendimentos a ON a.idAtendimento = pa.idAtendimento JOIN AtendimentosItens ai ON ai.idAtendimento = pa.idAtendimento " +
            "    LEFT JOIN ItensCodBarras cb ON cb.idItem = ai.idItem AND cb.idCodBarras = ai.idCodBarras WHERE pa.idProducao = p.idProducao AND ai.idItem = p.idItem AND COALESCE(ai.Cancelado, 0) = 0 AND a.DataCancelamento IS NULL) AS QtdAtend, " +
            "  ie.Quantidade AS Estoque, p.MotivoPerda, p.CustoTotal, p.CustoMedioTotal, ra.Nome AS RespAbertura, rf.Nome AS RespFechamento, rc.Nome AS RespCancelamento, rd.Nome AS RespDescarte, " +
            "  p.Observacoes, p.Atualizacao " +
            "FROM Producoes p LEFT JOIN Itens i ON i.idItem = p.idItem LEFT JOIN ItensEmitente ie ON ie.idItem = p.idItem AND ie.idEmitente = @idEmitente " +
            "LEFT JOIN Pessoas ra ON ra.idPessoa = p.idRespAbertura LEFT JOIN Pessoas rf ON rf.idPessoa = p.idRespFechamento " +
            "LEFT JOIN Pessoas rc ON rc.idPessoa = p.idRespCancelamento LEFT JOIN Pessoas rd ON rd.idPessoa = p.idRespDescarte ";

        /// <summary>
        /// The filter text follows WHERE 1 = 1, so it has to start with AND and can use the column
        /// aliases of SqlRelatorio. The subquery is closed by ") p".
        /// </summary>
        public DataTable Relatorio(string filtro) => Consultar(SqlRelatorio + $") p WHERE 1 = 1 {filtro} ORDER BY p.Abertura DESC", P("@idEmitente", idEmitente));

        public DataTable Relatorio(string campoFiltroData, DateTime dataIni, DateTime dataFim, string sqlFiltro = "")
        {
            // Only these column names are accepted as the date field, matched case-insensitively;
            // anything else falls back to Abertura. This keeps the interpolated column name within
            // a fixed set.
            string campo = new[] { "Abertura", "Fechamento", "Cancelamento", "Descarte", "Fabricacao", "Validade", "Atualizacao" }
                .FirstOrDefault(c => c.Equals(campoFiltroData, StringComparison.OrdinalIgnoreCase)) ?? "Abertura";
            if (dataIni == DateTime.MinValue) // sem datas (os lotes vencidos da tela): sem período
                return Consultar(SqlRelatorio + $") p {sqlFiltro} ORDER BY p.{campo} DESC", P("@idEmitente", idEmitente));
            // The period covers whole days: @ini is midnight of dataIni and @fim is 23:59:59 of
            // dataFim. Here sqlFiltro comes right after ") p", so it must supply its own WHERE.
            return Consultar(SqlRelatorio + $"WHERE p.{campo} BETWEEN @ini AND @fim) p {sqlFiltro} ORDER BY p.{campo} DESC",
                P("@ini", dataIni.Date), P("@fim", dataFim.Date.AddDays(1).AddSeconds(-1)), P("@idEmitente", idEmitente));
        }

        /// <summary>Descrições (uma por linha) dos itens da lista que não têm ficha técnica; vazio se todos têm.</summary>
        public string ItemSemFichaTecnica(List<long> ids)
        {
            // An empty or null list returns an empty string without querying.
            if (ids == null || !ids.Any()) return string.Empty;
            // The ids are numbers joined into the IN list. Only items marked xIndustrializado that
            // have no composition row are returned, and DISTINCT lists each once.
            DataTable dt = Consultar($"SELECT DISTINCT i.Descricao FROM AtendimentosItens ai JOIN Itens i ON i.idItem = ai.idItem " +
                                     $"WHERE ai.idAtendimento IN ({string.Join(", ", ids)}) AND COALESCE(i.xIndustrializado, 0) = 1 " +
                                     $"AND NOT EXISTS (SELECT 1 FROM ItensComposicao c WHERE c.idPrincipal = i.idItem) ORDER BY i.Descricao");
            // Each description ends with a newline, the last one included.
            return string.Concat(dt.Rows.Cast<DataRow>().Select(dr => dr["Descricao"] + "\n"));
        }

        /// <summary>Abre uma produção por item fabricado dos atendimentos, na quantidade somada, e vincula os atendimentos.</summary>
        public bool AtendToProducao(List<long> ids)
        {
            // An empty or null list opens nothing and returns false.
            if (ids == null || !ids.Any()) return false;
            // Quantities are summed per item across all given service records, in base units: each
            // line's quantity is multiplied by its barcode Fator, or 1 when there is none.
            // Cancelled lines and items not marked xIndustrializado are left out.
            DataTable dt = Consultar($"SELECT ai.idItem, SUM(ai.Quantidade * COALESCE(cb.Fator, 1)) AS Quantidade FROM AtendimentosItens ai JOIN Itens i ON i.idItem = ai.idItem " +
                                     $"LEFT JOIN ItensCodBarras cb ON cb.idItem = ai.idItem AND cb.idCodBarras = ai.idCodBarras " +
                                     $"WHERE ai.idAtendimento IN ({string.Join(", ", ids)}) AND COALESCE(i.xIndustrializado, 0) = 1 AND COALESCE(ai.Cancelado, 0) = 0 GROUP BY ai.idItem");
            foreach (DataRow dr in dt.Rows)
            {
                // Each order gets barcode 1, the summed quantity and the current user as opener.
                // Lote, dates and observations stay empty.
                var producao = new Producoes
                {
                    Item = new Itens { idItem = Convert.ToInt64(dr["idItem"]), idCodBarras = 1 },
                    Quantidade = Convert.ToDecimal(dr["Quantidade"]),
                    idRespAbertura = Util.UsuarioAtual?.idPessoa ?? 0
                };
                // Incluir commits each order in its own transaction and fills idProducao before
                // the links are written. An error on a later item leaves the earlier orders in
                // place.
                Incluir(producao);
                // Every id is tried against every new order, but the INSERT ... WHERE EXISTS links
                // a service record only when it has a line for that order's item.
                foreach (long idAtendimento in ids)
                    Executar("INSERT INTO ProducoesAtendimentos (idProducao, idAtendimento) SELECT @idProducao, @idAtendimento " +
                             "WHERE EXISTS (SELECT 1 FROM AtendimentosItens WHERE idAtendimento = @idAtendimento AND idItem = @idItem)",
                        P("@idProducao", producao.idProducao), P("@idAtendimento", idAtendimento), P("@idItem", producao.Item.idItem));
            }
            // True when at least one order was opened.
            return dt.Rows.Count > 0;
        }

        /// <summary>
        /// Numero is a running count in service-id order. Quantidade is the record's quantity of
        /// the order's item in base units, and it is 0 when those lines or the record itself are
        /// cancelled.
        /// </summary>
        public DataTable ListaAtendVinculado(long idProducao)
            => Consultar("SELECT ROW_NUMBER() OVER (ORDER BY a.idAtendimento) AS Numero, a.idAtendimento, dbo.DescTipoAtendimento(a.Tipo) AS Tipo, a.Abertura, p.Nome, p.Fantasia, " +
                         "  (SELECT COALESCE(SUM(ai.Quantidade * COALESCE(cb.Fator, 1)), 0) FROM AtendimentosItens ai LEFT JOIN ItensCodBarras cb ON cb.idItem = ai.idItem AND cb.idCodBarras = ai.idCodBarras " +
                         "    WHERE ai.idAtendimento = a.idAtendimento AND ai.idItem = pr.idItem AND COALESCE(ai.Cancelado, 0) = 0 AND a.DataCancelamento IS NULL) AS Quantidade " +
                         "FROM ProducoesAtendimentos pa JOIN Producoes pr ON pr.idProducao = pa.idProducao JOIN Atendimentos a ON a.idAtendimento = pa.idAtendimento LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa WHERE pa.idProducao = @idProducao ORDER BY a.idAtendimento",
                P("@idProducao", idProducao));

        /// <summary>Saldo por lote do item: o produzido nos lotes fechados e não descartados.</summary>
        public DataTable EstoqueLotes(long idItem)
            => Consultar("SELECT p.idProducao, p.Lote, p.Fabricacao, p.Validade, COALESCE(p.QtdProduzida, 0) - COALESCE(p.QtdPerdida, 0) AS Quantidade FROM Producoes p " +
                         "WHERE p.idItem = @idItem AND p.Fechamento IS NOT NULL AND p.Cancelamento IS NULL AND p.Descarte IS NULL ORDER BY p.Validade, p.Lote",
                P("@idItem", idItem));

        /// <summary>Itens que podem ir para uma ordem de produção (fabricados, com ficha técnica).</summary>
        public DataTable ListarItensOP()
            => Consultar("SELECT i.idItem, i.Descricao, i.Referencia FROM Itens i WHERE COALESCE(i.xIndustrializado, 0) = 1 AND COALESCE(i.Inativo, 0) = 0 " +
                         "AND EXISTS (SELECT 1 FROM ItensComposicao c WHERE c.idPrincipal = i.idItem) ORDER BY i.Descricao");
    }
}
