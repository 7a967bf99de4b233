/*
 * Stores service contracts: the Contratos header, its per-object amounts (ContratosValores), their
 * adjustments, linked items (ContratosItens), taxation rows, and the object catalogue, and it
 * turns recurring amounts into receivable titles in Titulos. Single statements go through the
 * private wrappers over ComandosSql with the shared connection string. The multi-step writes
 * (Incluir, Alterar, RegistrarTitulosRecorrentes, IncluirAjuste) open their own connection and
 * transaction, so the header, children, titles and due-date advances commit or roll back together.
 * Contract and title ids are computed inside the insert batch, with the issuer id in the last four
 * digits. Exibir rebuilds a contract by calling ExibirContratoValor and ExibirObjeto, which issue
 * further queries per object.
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
    /// Contratos de serviço: o contrato (Contratos) com os valores de cada objeto
    /// (ContratosValores), os ajustes desses valores, os itens vinculados (ContratosItens), as
    /// tributações, o cadastro de objetos (ContratosObjetos) e a geração dos títulos recorrentes.
    /// </summary>
    public class DALContratos
    {
        /// <summary>
        /// These four helpers bind the connection string, so callers pass only SQL and parameters.
        /// P builds a named parameter through ComandosSql.P.
        /// </summary>
        private static DataTable Consultar(string sql, params SqlParameter[] p) => ComandosSql.Consultar(Dados.StringDeConexao, sql, p);
        private static int Executar(string sql, params SqlParameter[] p) => ComandosSql.Executar(Dados.StringDeConexao, sql, p);
        private static object Escalar(string sql, params SqlParameter[] p) => ComandosSql.Escalar(Dados.StringDeConexao, sql, p);
        private static SqlParameter P(string nome, object valor) => ComandosSql.P(nome, valor);

        #region Contratos

        public void Incluir(Contratos contrato)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            cn.Open();
            SqlTransaction t = cn.BeginTransaction();
            try
            {
                // The new id is (max id / 10000 + 1) * 10000 + idEmitente, using integer division
                // on BIGINT. With a max of 30002 and issuer 2: 30002/10000 = 3, plus 1 is 4, times
                // 10000 is 40000, plus 2 gives 40002. An empty table gives 10000 + idEmitente. The
                // issuer stays in the low four digits only while it is below 10000.
                SqlCommand cmd = new SqlCommand(
                    "DECLARE @idContrato BIGINT " +
                    "SELECT @idContrato = (COALESCE(MAX(idContrato / 10000), 0) + 1) * 10000 + @idEmitente FROM Contratos " +
                    "INSERT INTO Contratos (idContrato, idEmitente, idPessoa, Numero, DataInicial, DataFinal, Observacoes, Cadastro, Atualizacao, QtdMesesAjuste, xDocumentoUnico, " +
                    "  Periodicidade, VenctoInicial, VenctoAtual, DeducaoISS, DestacarISS, ProtestoAutomatico, idGFinanceiro, ProxAjustMes, ProxAjustAno) " +
                    "VALUES (@idContrato, @idEmitente, @idPessoa, @Numero, @DataInicial, @DataFinal, @Observacoes, GETDATE(), GETDATE(), @QtdMesesAjuste, @xDocumentoUnico, " +
                    "  @Periodicidade, @VenctoInicial, @VenctoAtual, @DeducaoISS, @DestacarISS, @ProtestoAutomatico, @idGFinanceiro, @ProxAjustMes, @ProxAjustAno) " +
                    "SELECT @idContrato", cn, t);
                ParametrosContrato(cmd, contrato);
                // The issuer comes from Util.EmitentePadrao, not from the contract object.
                // ParametrosContrato does not add it because the update never changes the issuer.
                cmd.Parameters.AddWithValue("@idEmitente", Util.EmitentePadrao.idEmitente);
                // ExecuteScalar reads the final SELECT @idContrato. The id is stored on the object
                // so GravarFilhos writes the children under it.
                contrato.idContrato = Convert.ToInt64(cmd.ExecuteScalar());

                // The children use the same connection and transaction, so a failing child insert
                // also removes the new header on rollback.
                GravarFilhos(contrato, cn, t);
                t.Commit();
            }
            catch (Exception ex)
            {
                t.Rollback();
                // Callers receive a plain Exception that carries only the message text of the
                // original error.
                throw new Exception(ex.Message);
            }
            finally { cn.Close(); }
        }

        /// <summary>
        /// Updates the header fields and refreshes Atualizacao. Cadastro, idEmitente and idContrato
        /// are never changed here.
        /// </summary>
        public void Alterar(Contratos contrato)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            cn.Open();
            SqlTransaction t = cn.BeginTransaction();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    "UPDATE Contratos SET idPessoa = @idPessoa, Numero = @Numero, DataInicial = @DataInicial, DataFinal = @DataFinal, Observacoes = @Observacoes, Atualizacao = GETDATE(), " +
                    "  QtdMesesAjuste = @QtdMesesAjuste, xDocumentoUnico = @xDocumentoUnico, Periodicidade = @Periodicidade, VenctoInicial = @VenctoInicial, VenctoAtual = @VenctoAtual, " +
                    "  DeducaoISS = @DeducaoISS, DestacarISS = @DestacarISS, ProtestoAutomatico = @ProtestoAutomatico, idGFinanceiro = @idGFinanceiro, ProxAjustMes = @ProxAjustMes, ProxAjustAno = @ProxAjustAno " +
                    "WHERE idContrato = @idContrato", cn, t);
                ParametrosContrato(cmd, contrato);
                cmd.Parameters.AddWithValue("@idContrato", contrato.idContrato);
                cmd.ExecuteNonQuery();

                // A contract loaded through Exibir has non-null Objetos, Itens and Trib lists, so
                // saving it rewrites all three child tables.
                GravarFilhos(contrato, cn, t);
                t.Commit();
            }
            catch (Exception ex)
            {
                t.Rollback();
                throw new Exception(ex.Message);
            }
            finally { cn.Close(); }
        }

        /// <summary>
        /// Fills the parameters shared by the insert and the update. Null references and null
        /// values become DBNull, so the columns are stored as NULL.
        /// </summary>
        private static void ParametrosContrato(SqlCommand cmd, Contratos c)
        {
            cmd.Parameters.AddWithValue("@idPessoa", c.Pessoa?.idPessoa ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Numero", (object)c.Numero ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@DataInicial", c.DataInicial);
            cmd.Parameters.AddWithValue("@DataFinal", (object)c.DataFinal ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@Observacoes", (object)c.Observacoes ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@QtdMesesAjuste", c.QtdMesesAjuste);
            cmd.Parameters.AddWithValue("@xDocumentoUnico", c.xDocumentoUnico);
            cmd.Parameters.AddWithValue("@Periodicidade", c.Periodicidade);
            cmd.Parameters.AddWithValue("@VenctoInicial", (object)c.VenctoInicial ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@VenctoAtual", (object)c.VenctoAtual ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@DeducaoISS", c.DeducaoISS);
            cmd.Parameters.AddWithValue("@DestacarISS", c.DestacarISS);
            cmd.Parameters.AddWithValue("@ProtestoAutomatico", c.ProtestoAutomatico);
            // A missing group or a group with id 0 stores NULL, not 0. For example, GFinanceiro
            // with idGFinanceiro 0 fails the > 0 test and sends DBNull.
            cmd.Parameters.AddWithValue("@idGFinanceiro", (c.GFinanceiro?.idGFinanceiro ?? 0) > 0 ? (object)c.GFinanceiro.idGFinanceiro : DBNull.Value);
            cmd.Parameters.AddWithValue("@ProxAjustMes", c.ProxAjustMes);
            cmd.Parameters.AddWithValue("@ProxAjustAno", c.ProxAjustAno);
        }

        /// <summary>Regrava os valores por objeto, os itens vinculados e as tributações do contrato (as listas nulas ficam como estão).</summary>
        private static void GravarFilhos(Contratos contrato, SqlConnection cn, SqlTransaction t)
        {
            // Every child statement is built on the caller's connection and transaction and always
            // receives @idContrato. The id is read from the contract at each call, so it is the
            // value Incluir just assigned.
            Action<string, Action<SqlCommand>> exec = (sql, parametros) =>
            {
                SqlCommand cmd = new SqlCommand(sql, cn, t);
                cmd.Parameters.AddWithValue("@idContrato", contrato.idContrato);
                parametros?.Invoke(cmd);
                cmd.ExecuteNonQuery();
            };

            if (contrato.Objetos != null)
            {
                // The pattern is delete then reinsert, so an empty list clears the rows while a
                // null list skips the table. Only ContratosValores is cleared here;
                // ContratosValoresAjuste rows for the same contract and object remain.
                exec("DELETE FROM ContratosValores WHERE idContrato = @idContrato", null);
                foreach (ContratosValores v in contrato.Objetos)
                    exec("INSERT INTO ContratosValores (idContrato, idObjeto, Valor, QtdParcelas, VenctoInicial, VenctoAtual, Periodicidade, DeducaoISS, DestacarISS, ProtestoAutomatico) " +
                         "VALUES (@idContrato, @idObjeto, @Valor, @QtdParcelas, @VenctoInicial, @VenctoAtual, @Periodicidade, @DeducaoISS, @DestacarISS, @ProtestoAutomatico)", cmd =>
                    {
                        // An entry without an Objeto is stored with idObjeto 0.
                        cmd.Parameters.AddWithValue("@idObjeto", v.Objeto?.idObjeto ?? 0);
                        cmd.Parameters.AddWithValue("@Valor", v.Valor);
                        cmd.Parameters.AddWithValue("@QtdParcelas", v.QtdParcelas);
                        cmd.Parameters.AddWithValue("@VenctoInicial", v.VenctoInicial);
                        cmd.Parameters.AddWithValue("@VenctoAtual", v.VenctoAtual);
                        cmd.Parameters.AddWithValue("@Periodicidade", v.Periodicidade);
                        cmd.Parameters.AddWithValue("@DeducaoISS", v.DeducaoISS);
                        cmd.Parameters.AddWithValue("@DestacarISS", v.DestacarISS);
                        cmd.Parameters.AddWithValue("@ProtestoAutomatico", v.ProtestoAutomatico);
                    });
            }

            if (contrato.Itens != null)
            {
                exec("DELETE FROM ContratosItens WHERE idContrato = @idContrato", null);
                foreach (ContratosItens i in contrato.Itens)
                    exec("INSERT INTO ContratosItens (idContrato, idObjeto, Descricao, Valor) VALUES (@idContrato, @idObjeto, @Descricao, @Valor)", cmd =>
                    {
                        // A positive idObjeto on the item wins; otherwise the linked
                        // ContratoObjeto's id is used, or 0 when neither exists. For example,
                        // idObjeto 0 with a ContratoObjeto of id 5 stores 5.
                        cmd.Parameters.AddWithValue("@idObjeto", i.idObjeto > 0 ? i.idObjeto : i.ContratoObjeto?.idObjeto ?? 0);
                        cmd.Parameters.AddWithValue("@Descricao", (object)i.Descricao ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@Valor", i.Valor);
                    });
            }

            if (contrato.Trib != null)
            {
                // The taxation rows are replaced as given. Exibir fills Trib by grouping the
                // items, so saving a loaded contract rebuilds this table from the current items.
                exec("DELETE FROM ContratosTributacoes WHERE idContrato = @idContrato", null);
                foreach (ContratosTributacoes tr in contrato.Trib)
                    exec("INSERT INTO ContratosTributacoes (idContrato, listaServico, cnaeServico, aliquota, valor) VALUES (@idContrato, @listaServico, @cnaeServico, @aliquota, @valor)", cmd =>
                    {
                        cmd.Parameters.AddWithValue("@listaServico", tr.listaServico);
                        cmd.Parameters.AddWithValue("@cnaeServico", (object)tr.cnaeServico ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@aliquota", tr.aliquota);
                        cmd.Parameters.AddWithValue("@valor", tr.valor);
                    });
            }
        }

        /// <summary>Exclui o contrato com valores, ajustes, itens e tributações; títulos já gerados impedem a exclusão.</summary>
        public void Excluir(long idContrato)
        {
            // The check for generated titles runs before anything is deleted, so a refused
            // contract keeps all of its rows.
            if (Convert.ToInt32(Escalar("SELECT COUNT(1) FROM Titulos WHERE idContrato = @idContrato", P("@idContrato", idContrato)) ?? 0) > 0)
                throw new Exception("Este contrato possui títulos gerados e não pode ser excluído.");

            // The five deletes go in one batch, children first and the Contratos row last, so no
            // child rows of this contract remain once the header is gone.
            Executar("DELETE FROM ContratosValoresAjuste WHERE idContrato = @idContrato; " +
                     "DELETE FROM ContratosValores WHERE idContrato = @idContrato; " +
                     "DELETE FROM ContratosItens WHERE idContrato = @idContrato; " +
                     "DELETE FROM ContratosTributacoes WHERE idContrato = @idContrato; " +
                     "DELETE FROM Contratos WHERE idContrato = @idContrato;", P("@idContrato", idContrato));
        }

        /// <summary>
        /// Returns the contracts whose ids are listed, ordered by id. A null or empty list returns
        /// an empty list without querying. The ids are written into the IN clause as numbers.
        /// </summary>
        public List<Contratos> Exibir(List<long> ids)
        {
            var lista = new List<Contratos>();
            if (ids == null || !ids.Any()) return lista;

            // ValorTotal comes from SqlValorContrato: the item sum for document-unique contracts,
            // otherwise the per-object sum, each 0 when there are no rows.
            DataTable dt = Consultar(
                "SELECT c.*, p.Nome, g.DescFull AS GFDescFull, " +
                "  " + SqlValorContrato + " AS ValorTotal " +
                "FROM Contratos c LEFT JOIN Pessoas p ON p.idPessoa = c.idPessoa LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = c.idGFinanceiro " +
                $"WHERE c.idContrato IN ({string.Join(", ", ids)}) ORDER BY c.idContrato");

            foreach (DataRow dr in dt.Rows)
            {
                // ComandosSql.Preencher copies the row's columns into the model. Pessoa and
                // GFinanceiro are set afterwards from the joined data.
                Contratos c = ComandosSql.Preencher<Contratos>(dr);
                // Each contract with a person makes one more query through DALPessoas.Exibir.
                c.Pessoa = dr["idPessoa"] == DBNull.Value ? null : new DALPessoas().Exibir(Convert.ToInt64(dr["idPessoa"]));
                c.GFinanceiro = dr["idGFinanceiro"] == DBNull.Value ? null :
                    new GFinanceirosH { idGFinanceiro = Convert.ToInt64(dr["idGFinanceiro"]), DescFull = dr["GFDescFull"].ToString() };
                // DBNull.ToString() gives an empty string, so DescFull is empty when the contract
                // has no group.
                c.DescFull = dr["GFDescFull"].ToString();

                // Each object is loaded through ExibirContratoValor, which queries the value row,
                // the object and its adjustments. The number of round trips therefore grows with
                // contracts times objects.
                c.Objetos = Consultar("SELECT idObjeto FROM ContratosValores WHERE idContrato = @idContrato ORDER BY idObjeto", P("@idContrato", c.idContrato))
                    .Rows.Cast<DataRow>().Select(r => ExibirContratoValor(c.idContrato, Convert.ToInt32(r["idObjeto"]))).ToList();
                // The item's Descricao is taken from ContratosObjetos, not from
                // ContratosItens.Descricao, which is not selected. Saving the contract afterwards
                // writes the object's description into the item row.
                c.Itens = Consultar("SELECT ci.idContrato, ci.idObjeto, o.Descricao, ci.Valor FROM ContratosItens ci LEFT JOIN ContratosObjetos o ON o.idObjeto = ci.idObjeto WHERE ci.idContrato = @idContrato", P("@idContrato", c.idContrato))
                    .Rows.Cast<DataRow>().Select(r =>
                    {
                        ContratosItens it = ComandosSql.Preencher<ContratosItens>(r);
                        it.ContratoObjeto = ExibirObjeto(it.idObjeto);
                        return it;
                    }).ToList();
                // as tributações do contrato: os seus itens por lista de serviço e CNAE do serviço (ContratosItensTributacao), com a alíquota de ISS e o total
                c.Trib = Consultar("SELECT ci.idContrato, COALESCE(i.listaServico, 0) AS listaServico, COALESCE(i.cnaeServico, '') AS cnaeServico, MAX(COALESCE(i.ALIQT_ISS, 0)) AS aliquota, SUM(ci.Valor) AS valor " +
                                   "FROM ContratosItens ci JOIN ContratosObjetos o ON o.idObjeto = ci.idObjeto LEFT JOIN Itens i ON i.idItem = o.idItem " +
                                   "WHERE ci.idContrato = @idContrato GROUP BY ci.idContrato, COALESCE(i.listaServico, 0), COALESCE(i.cnaeServico, '')", P("@idContrato", c.idContrato))
                    .Rows.Cast<DataRow>().Select(ComandosSql.Preencher<ContratosTributacoes>).ToList();
                // Trib here is derived from the items grouped by service list and CNAE: items with
                // no linked Itens row fall into group 0 and an empty CNAE, aliquota is the highest
                // ISS rate in the group, and valor is the item total.
                lista.Add(c);
            }
            return lista;
        }

        /// <summary>O valor do contrato c: os seus itens no de documento único, senão os seus valores por objeto.</summary>
        private const string SqlValorContrato =
            "(CASE WHEN c.xDocumentoUnico = 1 THEN (SELECT COALESCE(SUM(i.Valor), 0) FROM ContratosItens i WHERE i.idContrato = c.idContrato) ELSE (SELECT COALESCE(SUM(v.Valor), 0) FROM ContratosValores v WHERE v.idContrato = c.idContrato) END)";

        /// <summary>
        /// Os contratos da lista (ctrRelatContratos), com as colunas que a grade e os filtros da tela nomeiam; o filtro vem
        /// como a tela o monta (começa por WHERE) e vale sobre essas colunas. Valor é o total dos itens do contrato de documento
        /// único, senão dos valores por objeto; Reajuste é o período de QtdMesesAjuste como frmContratos o mostra; UltimoReajuste
        /// a data do último ajuste dos seus valores; DescObjetos os seus objetos; ProximoReajuste o mês/ano de ProxAjustMes/ProxAjustAno.
        /// </summary>
        public DataTable Relatorio(String filtro)
            => Consultar("SELECT * FROM (SELECT c.idContrato, c.Numero, c.idPessoa, p.Nome, c.DataInicial, c.DataFinal, c.VenctoAtual, c.Periodicidade, c.xDocumentoUnico, c.DeducaoISS, " +
                         "  " + SqlValorContrato + " AS Valor, " +
                         "  (CASE c.QtdMesesAjuste WHEN 1 THEN N'a cada mês' WHEN 2 THEN N'a cada dois meses' WHEN 3 THEN N'a cada três meses' WHEN 4 THEN N'a cada quatro meses' " +
                         "    WHEN 6 THEN N'a cada seis meses' WHEN 24 THEN N'a cada dois anos' WHEN 36 THEN N'a cada três anos' ELSE N'a cada ano' END) AS Reajuste, " +
                         "  (SELECT MAX(a.DataAjuste) FROM ContratosValoresAjuste a WHERE a.idContrato = c.idContrato) AS UltimoReajuste, " +
                         "  STUFF((SELECT ', ' + o.Descricao FROM ContratosObjetos o WHERE o.idObjeto IN (SELECT v.idObjeto FROM ContratosValores v WHERE v.idContrato = c.idContrato " +
                         "    UNION SELECT i.idObjeto FROM ContratosItens i WHERE i.idContrato = c.idContrato) ORDER BY o.Descricao FOR XML PATH('')), 1, 2, '') AS DescObjetos, " +
                         "  RIGHT('0' + CAST(c.ProxAjustMes AS VARCHAR(2)), 2) + '/' + CAST(c.ProxAjustAno AS VARCHAR(4)) AS ProximoReajuste, c.ProxAjustMes AS MesProximoReajuste, c.ProxAjustAno AS AnoProximoReajuste, " +
                         "  c.Observacoes, c.Cadastro, c.Atualizacao " +
                         "FROM Contratos c LEFT JOIN Pessoas p ON p.idPessoa = c.idPessoa) r " +
                         $"{filtro} ORDER BY Nome, Numero");

        /// <summary>
        /// Lists titles of contracts whose due date falls in the range. The end bound is dataFim's
        /// date plus one day minus one second, so all of dataFim's day is included. A title without
        /// a note appears once with null note columns; a title with several notes appears once per
        /// note.
        /// </summary>
        public DataTable RelatContratosNF(DateTime dataIni, DateTime dataFim)
            => Consultar("SELECT c.idContrato, c.Numero AS Contrato, p.Nome, t.idTitulo, t.Vencimento, t.Total, df.idDFiscal, df.Numero, df.Serie, df.Modelo, df.Emissao, df.TotalNota, df.Status " +
                         "FROM Titulos t JOIN Contratos c ON c.idContrato = t.idContrato LEFT JOIN Pessoas p ON p.idPessoa = c.idPessoa " +
                         "LEFT JOIN TitulosDocFiscal n ON n.idTitulo = t.idTitulo LEFT JOIN DocumentosFiscais df ON df.idDFiscal = n.idDFiscal " +
                         "WHERE t.Vencimento BETWEEN @ini AND @fim ORDER BY p.Nome, c.Numero, t.Vencimento",
                P("@ini", dataIni.Date), P("@fim", dataFim.Date.AddDays(1).AddSeconds(-1)));

        /// <summary>Vincula ao título a nota gerada dele; o título de documento único tem uma nota por tributação.</summary>
        public void VincularNota(long idTitulo, long idDFiscal)
            => Executar("INSERT INTO TitulosDocFiscal (idTitulo, idDFiscal) VALUES (@idTitulo, @idDFiscal)", P("@idTitulo", idTitulo), P("@idDFiscal", idDFiscal));

        /// <summary>
        /// Counts only paid titles (DataBaixa set) for this contract and object pair.
        /// </summary>
        public bool ExisteTituloBaixado(long idContrato, int idObjeto)
            => Convert.ToInt32(Escalar("SELECT COUNT(1) FROM Titulos WHERE idContrato = @idContrato AND idObjeto = @idObjeto AND DataBaixa IS NOT NULL",
                P("@idContrato", idContrato), P("@idObjeto", idObjeto)) ?? 0) > 0;

        /// <summary>
        /// Lists per-object amounts (not linked items) of the person's contracts that have no end
        /// date or end today or later, for selection lists. DescFull joins the contract number and
        /// object description.
        /// </summary>
        public DataTable ListaContratosObjetos(long idPessoa)
            => Consultar("SELECT c.idContrato, c.Numero, v.idObjeto, o.Descricao, v.Valor, c.Numero + ' - ' + o.Descricao AS DescFull " +
                         "FROM Contratos c JOIN ContratosValores v ON v.idContrato = c.idContrato JOIN ContratosObjetos o ON o.idObjeto = v.idObjeto " +
                         "WHERE c.idPessoa = @idPessoa AND (c.DataFinal IS NULL OR c.DataFinal >= CAST(GETDATE() AS DATE)) ORDER BY c.Numero, o.Descricao",
                P("@idPessoa", idPessoa));

        #endregion

        #region Objetos

        /// <summary>
        /// The next object id is MAX + 1, computed in the same batch that inserts the row. It is
        /// written back to objeto.idObjeto from the final SELECT.
        /// </summary>
        public void IncluirObjeto(ContratosObjetos objeto)
        {
            objeto.idObjeto = Convert.ToInt32(Escalar(
                "DECLARE @idObjeto INT SELECT @idObjeto = COALESCE(MAX(idObjeto), 0) + 1 FROM ContratosObjetos " +
                "INSERT INTO ContratosObjetos (idObjeto, idItem, Descricao, Recorrente, idGFinanceiro) VALUES (@idObjeto, @idItem, @Descricao, @Recorrente, @idGFinanceiro) " +
                "SELECT @idObjeto",
                P("@idItem", objeto.idItem), P("@Descricao", objeto.Descricao), P("@Recorrente", objeto.Recorrente), P("@idGFinanceiro", objeto.GFinanceiro?.idGFinanceiro)));
        }

        /// <summary>
        /// Overwrites every editable column of the object, including its group.
        /// </summary>
        public void AlterarObjeto(ContratosObjetos objeto)
            => Executar("UPDATE ContratosObjetos SET idItem = @idItem, Descricao = @Descricao, Recorrente = @Recorrente, idGFinanceiro = @idGFinanceiro WHERE idObjeto = @idObjeto",
                P("@idItem", objeto.idItem), P("@Descricao", objeto.Descricao), P("@Recorrente", objeto.Recorrente), P("@idGFinanceiro", objeto.GFinanceiro?.idGFinanceiro), P("@idObjeto", objeto.idObjeto));

        /// <summary>
        /// Returns null when no object has that id. The group comes from the join, and Item is
        /// loaded only when idItem has a value above zero, since a null idItem fails the &gt; 0
        /// test.
        /// </summary>
        public ContratosObjetos ExibirObjeto(int idObjeto)
        {
            DataTable dt = Consultar("SELECT o.*, g.DescFull FROM ContratosObjetos o LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = o.idGFinanceiro WHERE o.idObjeto = @idObjeto", P("@idObjeto", idObjeto));
            if (dt.Rows.Count == 0) return null;
            DataRow dr = dt.Rows[0];
            ContratosObjetos o = ComandosSql.Preencher<ContratosObjetos>(dr);
            o.GFinanceiro = dr["idGFinanceiro"] == DBNull.Value ? null : new GFinanceirosH { idGFinanceiro = Convert.ToInt64(dr["idGFinanceiro"]), DescFull = dr["DescFull"].ToString() };
            if (o.idItem > 0) o.Item = new DALItens().Exibir(o.idItem.Value, 1, 0, 0, true, false, false);
            return o;
        }

        public void ExcluirObjeto(int idObjeto)
        {
            // The two counts are added, so any use either as a per-object amount or as a linked
            // item blocks the delete.
            if (Convert.ToInt32(Escalar("SELECT (SELECT COUNT(1) FROM ContratosValores WHERE idObjeto = @idObjeto) + (SELECT COUNT(1) FROM ContratosItens WHERE idObjeto = @idObjeto)", P("@idObjeto", idObjeto)) ?? 0) > 0)
                throw new Exception("Este objeto está vinculado a um ou mais contratos e não pode ser excluído.");
            Executar("DELETE FROM ContratosObjetos WHERE idObjeto = @idObjeto", P("@idObjeto", idObjeto));
        }

        public DataTable RelatObjetos(Boolean linhaSelecione, Boolean linhaTodos, Boolean soRecorrentes)
        {
            string sql = "";
            if (linhaSelecione) sql += "SELECT NULL AS idObjeto, '(Selecione)' AS Descricao, NULL AS idItem, NULL AS Recorrente, NULL AS idGFinanceiro, NULL AS GFinanceiro, NULL AS DescItem, 0 AS Ordem UNION ALL ";
            if (linhaTodos) sql += "SELECT 0, '(Todos)', NULL, NULL, NULL, NULL, NULL, 1 UNION ALL ";
            sql += "SELECT o.idObjeto, o.Descricao AS Descricao, o.idItem, o.Recorrente, o.idGFinanceiro, g.DescFull, i.Descricao AS DescItem, 2 AS Ordem FROM ContratosObjetos o LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = o.idGFinanceiro " +
                   "LEFT JOIN Itens i ON i.idItem = o.idItem " +
                   (soRecorrentes ? "WHERE o.Recorrente = 1 " : string.Empty) + "ORDER BY Ordem, Descricao";
            return Consultar(sql);
        }

        #endregion

        #region Valores do objeto no contrato

        /// <summary>
        /// Returns null when the pair has no value row. Otherwise the result also carries the
        /// object and its adjustments as a DataTable.
        /// </summary>
        public ContratosValores ExibirContratoValor(long idContrato, int idObjeto)
        {
            DataTable dt = Consultar("SELECT * FROM ContratosValores WHERE idContrato = @idContrato AND idObjeto = @idObjeto", P("@idContrato", idContrato), P("@idObjeto", idObjeto));
            if (dt.Rows.Count == 0) return null;
            ContratosValores v = ComandosSql.Preencher<ContratosValores>(dt.Rows[0]);
            v.Objeto = ExibirObjeto(idObjeto);
            v.Ajustes = RelatAjustes(idContrato, idObjeto);
            return v;
        }

        /// <summary>
        /// Removes the pair's adjustments, linked item and amount in one batch. Titles already
        /// generated for the object are not touched.
        /// </summary>
        public void ExcluirValores(long idContrato, int idObjeto)
            => Executar("DELETE FROM ContratosValoresAjuste WHERE idContrato = @idContrato AND idObjeto = @idObjeto; " +
                        "DELETE FROM ContratosItens WHERE idContrato = @idContrato AND idObjeto = @idObjeto; " +
                        "DELETE FROM ContratosValores WHERE idContrato = @idContrato AND idObjeto = @idObjeto;",
                P("@idContrato", idContrato), P("@idObjeto", idObjeto));

        /// <summary>
        /// Unions the per-object amounts with the linked items of document-unique contracts. Items
        /// take the contract's due dates and flags and count as one parcel. ValParcela is Valor /
        /// QtdParcelas when there is more than one parcel, so 1200 over 12 gives 100, and 0 or 1
        /// parcels gives the full value.
        /// </summary>
        public DataTable RelacaoContratosValores(long idContrato)
            => Consultar("SELECT v.idContrato, v.idObjeto, o.Descricao, v.Valor, v.QtdParcelas, (CASE WHEN v.QtdParcelas > 1 THEN v.Valor / v.QtdParcelas ELSE v.Valor END) AS ValParcela, " +
                         "  v.VenctoInicial, v.VenctoAtual, v.Periodicidade, v.DeducaoISS, v.DestacarISS, v.ProtestoAutomatico, o.Recorrente, g.DescFull " +
                         "FROM ContratosValores v JOIN ContratosObjetos o ON o.idObjeto = v.idObjeto LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = o.idGFinanceiro WHERE v.idContrato = @idContrato " +
                         "UNION ALL SELECT i.idContrato, i.idObjeto, o.Descricao, i.Valor, 1, i.Valor, c.VenctoInicial, c.VenctoAtual, c.Periodicidade, c.DeducaoISS, c.DestacarISS, c.ProtestoAutomatico, o.Recorrente, g.DescFull " +
                         "FROM ContratosItens i JOIN Contratos c ON c.idContrato = i.idContrato JOIN ContratosObjetos o ON o.idObjeto = i.idObjeto LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = o.idGFinanceiro " +
                         "WHERE i.idContrato = @idContrato AND c.xDocumentoUnico = 1 ORDER BY Descricao",
                P("@idContrato", idContrato));

        #endregion

        #region Recorrência

        /// <summary>Vencimento seguinte conforme a periodicidade (índices de Frequencia).</summary>
        public static DateTime ProximoVencimento(DateTime vencimento, int periodicidade)
        {
            // Index 6 and any unlisted value fall to the default of one month. Month steps keep
            // the day where it exists, otherwise they clamp to the month's last day. Because each
            // step starts from the previous due date, a day-31 schedule that lands on day 28 then
            // stays on day 28.
            switch (periodicidade)
            {
                case 0: return vencimento.AddDays(1);
                case 1: return vencimento.AddDays(7);
                case 2: return vencimento.AddDays(10);
                case 3: return vencimento.AddDays(15);
                case 4: return vencimento.AddDays(20);
                case 5: return vencimento.AddDays(28);
                case 7: return vencimento.AddMonths(2);
                case 8: return vencimento.AddMonths(3);
                case 9: return vencimento.AddMonths(4);
                case 10: return vencimento.AddMonths(6);
                case 11: return vencimento.AddYears(1);
                default: return vencimento.AddMonths(1);
            }
        }

        /// <summary>
        /// Gera os títulos a receber dos objetos recorrentes dos contratos vigentes, um por vencimento
        /// (a parcela do valor) do vencimento atual até o fim do período e não depois do fim do contrato, e avança o vencimento atual;
        /// o contrato de documento único gera um título (objeto 0) com a soma dos seus itens.
        /// Um vencimento que já tem título do contrato e objeto não é gerado de novo.
        /// </summary>
        public void RegistrarTitulosRecorrentes(DateTime dataIni, DateTime dataFim)
        {
            // Reads every due amount before the transaction opens. It takes the per-object rows
            // plus one row per document-unique contract with idObjeto 0 and the item sum as its
            // value. Only recurring objects or that row are kept, with VenctoAtual not after
            // dataFim and the contract not ended before it. The group is the object's, falling
            // back to the contract's.
            DataTable dt = Consultar(
                "SELECT c.idContrato, c.idEmitente, c.idPessoa, c.Numero, c.DataFinal, v.idObjeto, ISNULL(o.Descricao, N'Documento único') AS Descricao, v.Valor, v.QtdParcelas, v.VenctoAtual, v.Periodicidade, v.ProtestoAutomatico, " +
                "  COALESCE(o.idGFinanceiro, c.idGFinanceiro) AS idGFinanceiro " +
                "FROM Contratos c JOIN (SELECT idContrato, idObjeto, Valor, QtdParcelas, VenctoAtual, Periodicidade, ProtestoAutomatico FROM ContratosValores UNION ALL " +
                "  SELECT d.idContrato, 0, SUM(i.Valor), 1, d.VenctoAtual, d.Periodicidade, d.ProtestoAutomatico FROM Contratos d JOIN ContratosItens i ON i.idContrato = d.idContrato " +
                "  WHERE d.xDocumentoUnico = 1 GROUP BY d.idContrato, d.VenctoAtual, d.Periodicidade, d.ProtestoAutomatico) v ON v.idContrato = c.idContrato " +
                "LEFT JOIN ContratosObjetos o ON o.idObjeto = v.idObjeto " +
                "WHERE (o.Recorrente = 1 OR v.idObjeto = 0) AND v.VenctoAtual <= @fim AND (c.DataFinal IS NULL OR c.DataFinal >= v.VenctoAtual)",
                P("@fim", dataFim.Date));

            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            cn.Open();
            SqlTransaction t = cn.BeginTransaction();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    DateTime vencto = Convert.ToDateTime(dr["VenctoAtual"]);
                    int periodicidade = Convert.ToInt32(dr["Periodicidade"]);
                    // A null QtdParcelas or one below 1 counts as 1 parcel.
                    int parcelas = Math.Max(1, dr["QtdParcelas"] == DBNull.Value ? 1 : Convert.ToInt32(dr["QtdParcelas"]));
                    // Each due date receives Valor / parcelas rounded to two places. For example,
                    // 1000 over 3 gives 333.33, so three parcels add up to 999.99.
                    decimal parcela = Math.Round(Convert.ToDecimal(dr["Valor"]) / parcelas, 2);
                    DateTime? novoVenctoAtual = null;

                    // Generates one title per due date from VenctoAtual onward while the date is
                    // not after dataFim and not after DataFinal. Example with a monthly schedule
                    // due on day 10 and dataFim on day 5 two months later: titles for the first
                    // two months are created, and the loop stops at the third day 10.
                    while (vencto <= dataFim.Date && (dr["DataFinal"] == DBNull.Value || vencto <= Convert.ToDateTime(dr["DataFinal"])))
                    {
                        // IF NOT EXISTS means a rerun over the same range adds no second title for
                        // the same contract, object and due date, while the loop still advances.
                        // The title id uses the same formula as contracts. Each insert runs inside
                        // the transaction, so it sees the ids assigned just before it.
                        SqlCommand cmd = new SqlCommand(
                            "IF NOT EXISTS (SELECT 1 FROM Titulos WHERE idContrato = @idContrato AND idObjeto = @idObjeto AND Vencimento = @Vencimento) " +
                            "BEGIN " +
                            "  DECLARE @idTitulo BIGINT " +
                            "  SELECT @idTitulo = (COALESCE(MAX(idTitulo / 10000), 0) + 1) * 10000 + @idEmitente FROM Titulos " +
                            "  INSERT INTO Titulos (idTitulo, idEmitente, RP, idPessoa, idGFinanceiro, Emissao, Documento, Vencimento, VencimentoOriginal, Historico, Valor, Total, TotalPago, " +
                            "    BoletoProtestar, idContrato, idObjeto, Inativo, Cadastro, Atualizacao) " +
                            "  VALUES (@idTitulo, @idEmitente, 'R', @idPessoa, @idGFinanceiro, GETDATE(), @Documento, @Vencimento, @Vencimento, @Historico, @Valor, @Valor, 0, " +
                            "    @Protestar, @idContrato, @idObjeto, 0, GETDATE(), GETDATE()) " +
                            "END", cn, t);
                        cmd.Parameters.AddWithValue("@idContrato", dr["idContrato"]);
                        cmd.Parameters.AddWithValue("@idObjeto", dr["idObjeto"]);
                        cmd.Parameters.AddWithValue("@idEmitente", dr["idEmitente"]);
                        cmd.Parameters.AddWithValue("@idPessoa", dr["idPessoa"]);
                        cmd.Parameters.AddWithValue("@idGFinanceiro", dr["idGFinanceiro"]);
                        cmd.Parameters.AddWithValue("@Documento", dr["Numero"]);
                        cmd.Parameters.AddWithValue("@Vencimento", vencto);
                        // The history text combines the contract number with the object
                        // description, or with the document-unique label.
                        cmd.Parameters.AddWithValue("@Historico", $"Contrato {dr["Numero"]} - {dr["Descricao"]}");
                        cmd.Parameters.AddWithValue("@Valor", parcela);
                        cmd.Parameters.AddWithValue("@Protestar", dr["ProtestoAutomatico"]);
                        cmd.ExecuteNonQuery();
                        vencto = ProximoVencimento(vencto, periodicidade);
                        // Holds the first due date not yet generated. It stays null if the loop
                        // body never ran, and then nothing is updated.
                        novoVenctoAtual = vencto;
                    }

                    if (novoVenctoAtual.HasValue)
                    {
                        // idObjeto 0 marks the document-unique row, so its next due date goes to
                        // Contratos.VenctoAtual; other rows advance their ContratosValores row.
                        // @idObjeto is added in both cases, and the contract update ignores it.
                        SqlCommand upd = new SqlCommand(Convert.ToInt32(dr["idObjeto"]) == 0 ? "UPDATE Contratos SET VenctoAtual = @VenctoAtual WHERE idContrato = @idContrato"
                            : "UPDATE ContratosValores SET VenctoAtual = @VenctoAtual WHERE idContrato = @idContrato AND idObjeto = @idObjeto", cn, t);
                        upd.Parameters.AddWithValue("@VenctoAtual", novoVenctoAtual.Value);
                        upd.Parameters.AddWithValue("@idContrato", dr["idContrato"]);
                        upd.Parameters.AddWithValue("@idObjeto", dr["idObjeto"]);
                        upd.ExecuteNonQuery();
                    }
                }
                // All titles and due-date advances commit together. An error rolls back every
                // title written in this run.
                t.Commit();
            }
            catch (Exception ex)
            {
                t.Rollback();
                throw new Exception(ex.Message);
            }
            finally { cn.Close(); }
        }

        /// <summary>Novo vencimento para os títulos em aberto informados.</summary>
        public void AtualizarTitulosEmAberto(long[] codigos, DateTime vencimento)
        {
            // A null or empty array returns without touching the database.
            if (codigos == null || codigos.Length == 0) return;
            // Only open titles (DataBaixa null) get the new due date. The ids are written into the
            // IN clause as numbers.
            Executar($"UPDATE Titulos SET Vencimento = @Vencimento, Atualizacao = GETDATE() WHERE DataBaixa IS NULL AND idTitulo IN ({string.Join(", ", codigos)})",
                P("@Vencimento", vencimento));
        }

        /// <summary>
        /// Fixa os títulos em aberto do contrato que vencem no período: deixam de seguir os valores
        /// do objeto (idObjeto limpo), e um ajuste posterior não os altera.
        /// </summary>
        public bool FixarTitulos(long idContrato, DateTime dataInicial, DateTime dataFinal)
            => Executar("UPDATE Titulos SET idObjeto = NULL, Atualizacao = GETDATE() WHERE idContrato = @idContrato AND DataBaixa IS NULL AND Vencimento BETWEEN @ini AND @fim",
                P("@idContrato", idContrato), P("@ini", dataInicial.Date), P("@fim", dataFinal.Date)) >= 0;

        /// <summary>
        /// Same as the overload above but limited to one object. Clearing idObjeto is what keeps
        /// these titles out of IncluirAjuste's update, which matches titles on idObjeto. The result
        /// is true whenever Executar reports zero or more rows, including when no title matched.
        /// </summary>
        public bool FixarTitulos(long idContrato, int idObjeto, DateTime dataInicial, DateTime dataFinal)
            => Executar("UPDATE Titulos SET idObjeto = NULL, Atualizacao = GETDATE() WHERE idContrato = @idContrato AND idObjeto = @idObjeto AND DataBaixa IS NULL AND Vencimento BETWEEN @ini AND @fim",
                P("@idContrato", idContrato), P("@idObjeto", idObjeto), P("@ini", dataInicial.Date), P("@fim", dataFinal.Date)) >= 0;

        #endregion

        #region Ajustes

        /// <summary>
        /// Registra o ajuste, passa o valor do objeto no contrato ao valor atualizado, refaz os títulos
        /// em aberto do objeto e marca o próximo ajuste do contrato.
        /// </summary>
        public void IncluirAjuste(ContratosValoresAjuste ajuste, short ProxMes, short ProxAno)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            cn.Open();
            SqlTransaction t = cn.BeginTransaction();
            try
            {
                // Runs as one batch. idAjuste is numbered per contract and object pair, starting
                // at 1. The amount becomes ValorAtualizado as given; Operacao and Percentual are
                // only stored. Open titles of the pair due on or after DataAjuste get
                // ValorAtualizado divided by QtdParcelas when that is above 1, so 1200 over 12
                // gives 100 per title. The contract's next adjustment month and year are then set.
                SqlCommand cmd = new SqlCommand(
                    "DECLARE @idAjuste INT " +
                    "SELECT @idAjuste = COALESCE(MAX(idAjuste), 0) + 1 FROM ContratosValoresAjuste WHERE idContrato = @idContrato AND idObjeto = @idObjeto " +
                    "INSERT INTO ContratosValoresAjuste (idContrato, idObjeto, idAjuste, DataAjuste, Descricao, ValorInicial, Operacao, Percentual, ValorAtualizado) " +
                    "VALUES (@idContrato, @idObjeto, @idAjuste, @DataAjuste, @Descricao, @ValorInicial, @Operacao, @Percentual, @ValorAtualizado) " +
                    "UPDATE ContratosValores SET Valor = @ValorAtualizado WHERE idContrato = @idContrato AND idObjeto = @idObjeto " +
                    "UPDATE Titulos SET Valor = @ValorAtualizado / (CASE WHEN v.QtdParcelas > 1 THEN v.QtdParcelas ELSE 1 END), Total = @ValorAtualizado / (CASE WHEN v.QtdParcelas > 1 THEN v.QtdParcelas ELSE 1 END), Atualizacao = GETDATE() " +
                    "  FROM Titulos JOIN ContratosValores v ON v.idContrato = Titulos.idContrato AND v.idObjeto = Titulos.idObjeto " +
                    "  WHERE Titulos.idContrato = @idContrato AND Titulos.idObjeto = @idObjeto AND Titulos.DataBaixa IS NULL AND Titulos.Vencimento >= @DataAjuste " +
                    "UPDATE Contratos SET ProxAjustMes = @ProxMes, ProxAjustAno = @ProxAno, Atualizacao = GETDATE() WHERE idContrato = @idContrato " +
                    "SELECT @idAjuste", cn, t);
                ParametrosAjuste(cmd, ajuste);
                cmd.Parameters.AddWithValue("@ProxMes", ProxMes);
                cmd.Parameters.AddWithValue("@ProxAno", ProxAno);
                // The id comes from the batch's final SELECT @idAjuste.
                ajuste.idAjuste = Convert.ToInt32(cmd.ExecuteScalar());
                t.Commit();
            }
            catch (Exception ex)
            {
                t.Rollback();
                throw new Exception(ex.Message);
            }
            finally { cn.Close(); }
        }

        private static void ParametrosAjuste(SqlCommand cmd, ContratosValoresAjuste a)
        {
            cmd.Parameters.AddWithValue("@idContrato", a.idContrato);
            cmd.Parameters.AddWithValue("@idObjeto", a.idObjeto);
            cmd.Parameters.AddWithValue("@DataAjuste", a.DataAjuste);
            cmd.Parameters.AddWithValue("@Descricao", (object)a.Descricao ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@ValorInicial", a.ValorInicial);
            cmd.Parameters.AddWithValue("@Operacao", (object)a.Operacao ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@Percentual", a.Percentual);
            cmd.Parameters.AddWithValue("@ValorAtualizado", a.ValorAtualizado);
        }

        /// <summary>
        /// Rewrites the adjustment record only, without a transaction. ContratosValores.Valor and
        /// the titles are not recalculated to match.
        /// </summary>
        public void AlterarAjuste(ContratosValoresAjuste ajuste)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                SqlCommand cmd = new SqlCommand(
                    "UPDATE ContratosValoresAjuste SET DataAjuste = @DataAjuste, Descricao = @Descricao, ValorInicial = @ValorInicial, Operacao = @Operacao, Percentual = @Percentual, ValorAtualizado = @ValorAtualizado " +
                    "WHERE idContrato = @idContrato AND idObjeto = @idObjeto AND idAjuste = @idAjuste", cn);
                ParametrosAjuste(cmd, ajuste);
                cmd.Parameters.AddWithValue("@idAjuste", ajuste.idAjuste);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { cn.Close(); }
        }

        /// <summary>
        /// Deletes the record only; the amount keeps the value the adjustment set.
        /// </summary>
        public void ExcluirAjuste(long idContrato, int idObjeto, int idAjuste)
            => Executar("DELETE FROM ContratosValoresAjuste WHERE idContrato = @idContrato AND idObjeto = @idObjeto AND idAjuste = @idAjuste",
                P("@idContrato", idContrato), P("@idObjeto", idObjeto), P("@idAjuste", idAjuste));

        /// <summary>
        /// Deletes every adjustment of the pair. The current amount and the titles stay as they
        /// are.
        /// </summary>
        public void ExcluirAjuste(long idContrato, int idObjeto)
            => Executar("DELETE FROM ContratosValoresAjuste WHERE idContrato = @idContrato AND idObjeto = @idObjeto",
                P("@idContrato", idContrato), P("@idObjeto", idObjeto));

        /// <summary>
        /// Returns null when no adjustment matches the three keys.
        /// </summary>
        public ContratosValoresAjuste ExibirAjuste(long idContrato, int idObjeto, int idAjuste)
        {
            DataTable dt = Consultar("SELECT * FROM ContratosValoresAjuste WHERE idContrato = @idContrato AND idObjeto = @idObjeto AND idAjuste = @idAjuste",
                P("@idContrato", idContrato), P("@idObjeto", idObjeto), P("@idAjuste", idAjuste));
            return dt.Rows.Count > 0 ? ComandosSql.Preencher<ContratosValoresAjuste>(dt.Rows[0]) : null;
        }

        /// <summary>
        /// Adjustments of one object, in date order, with idAjuste breaking ties.
        /// </summary>
        public DataTable RelatAjustes(long idContrato, int idObjeto)
            => Consultar("SELECT a.*, o.Descricao AS Objeto FROM ContratosValoresAjuste a LEFT JOIN ContratosObjetos o ON o.idObjeto = a.idObjeto " +
                         "WHERE a.idContrato = @idContrato AND a.idObjeto = @idObjeto ORDER BY a.DataAjuste, a.idAjuste",
                P("@idContrato", idContrato), P("@idObjeto", idObjeto));

        /// <summary>
        /// All adjustments of the contract, grouped by object description and then in date order.
        /// </summary>
        public DataTable RelatAjustes(long idContrato)
            => Consultar("SELECT a.*, o.Descricao AS Objeto FROM ContratosValoresAjuste a LEFT JOIN ContratosObjetos o ON o.idObjeto = a.idObjeto " +
                         "WHERE a.idContrato = @idContrato ORDER BY o.Descricao, a.DataAjuste, a.idAjuste",
                P("@idContrato", idContrato));

        #endregion

        #region Itens vinculados

        /// <summary>
        /// Deleting any item of the same contract and object first keeps at most one item per pair,
        /// so this call also acts as an update.
        /// </summary>
        public void IncluirItem(ContratosItens item)
            => Executar("DELETE FROM ContratosItens WHERE idContrato = @idContrato AND idObjeto = @idObjeto; " +
                        "INSERT INTO ContratosItens (idContrato, idObjeto, Descricao, Valor) VALUES (@idContrato, @idObjeto, @Descricao, @Valor)",
                P("@idContrato", item.idContrato), P("@idObjeto", item.idObjeto), P("@Descricao", item.Descricao), P("@Valor", item.Valor));

        /// <summary>
        /// Returns null when the pair has no item; otherwise the object is loaded as well.
        /// </summary>
        public ContratosItens ExibirItem(long idContrato, int idObjeto)
        {
            DataTable dt = Consultar("SELECT * FROM ContratosItens WHERE idContrato = @idContrato AND idObjeto = @idObjeto", P("@idContrato", idContrato), P("@idObjeto", idObjeto));
            if (dt.Rows.Count == 0) return null;
            ContratosItens item = ComandosSql.Preencher<ContratosItens>(dt.Rows[0]);
            item.ContratoObjeto = ExibirObjeto(idObjeto);
            return item;
        }

        /// <summary>
        /// Items with the object description for grids; an item whose object is missing still
        /// appears, with a null Objeto.
        /// </summary>
        public DataTable RelatObjetoItens(long idContrato)
            => Consultar("SELECT ci.idContrato, ci.idObjeto, o.Descricao AS Objeto, ci.Descricao, ci.Valor FROM ContratosItens ci LEFT JOIN ContratosObjetos o ON o.idObjeto = ci.idObjeto " +
                         "WHERE ci.idContrato = @idContrato ORDER BY o.Descricao, ci.Descricao", P("@idContrato", idContrato));

        /// <summary>
        /// Removes the single item of the pair.
        /// </summary>
        public void ExcluirItem(long idContrato, int idObjeto)
            => Executar("DELETE FROM ContratosItens WHERE idContrato = @idContrato AND idObjeto = @idObjeto", P("@idContrato", idContrato), P("@idObjeto", idObjeto));

        /// <summary>
        /// Removes every linked item of the contract.
        /// </summary>
        public void ExcluirItem(long idContrato)
            => Executar("DELETE FROM ContratosItens WHERE idContrato = @idContrato", P("@idContrato", idContrato));

        /// <summary>Itens do contrato cujo serviço (item do objeto) tem a lista de serviço e o CNAE da tributação.</summary>
        public List<ContratosItens> ContratosItensTributacao(ContratosTributacoes tributacao)
        {
            // The match treats a null listaServico as 0 and a null CNAE as an empty string on both
            // sides. This mirrors the grouping Exibir uses to build Trib, so each of those groups
            // maps back to its items.
            DataTable dt = Consultar(
                "SELECT ci.idContrato, ci.idObjeto, ci.Descricao, ci.Valor FROM ContratosItens ci " +
                "JOIN ContratosObjetos o ON o.idObjeto = ci.idObjeto LEFT JOIN Itens i ON i.idItem = o.idItem " +
                "WHERE ci.idContrato = @idContrato AND COALESCE(i.listaServico, 0) = @listaServico AND COALESCE(i.cnaeServico, '') = COALESCE(@cnaeServico, '') " +
                "ORDER BY ci.idObjeto",
                P("@idContrato", tributacao.idContrato), P("@listaServico", tributacao.listaServico), P("@cnaeServico", tributacao.cnaeServico));
            // Each item's object is loaded by a separate ExibirObjeto call.
            return dt.Rows.Cast<DataRow>().Select(dr =>
            {
                ContratosItens item = ComandosSql.Preencher<ContratosItens>(dr);
                item.ContratoObjeto = ExibirObjeto(item.idObjeto);
                return item;
            }).ToList();
        }

        #endregion
    }
}
