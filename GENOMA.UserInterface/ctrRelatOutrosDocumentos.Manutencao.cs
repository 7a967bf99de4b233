/*
 * Lists records in a grid, loads them on a worker thread and fills detail lists for the selected
 * record. Carregar joins the stored filter fragments into one WHERE clause and starts a thread.
 * The thread hands its DataTable to preencheDataGrid on the UI thread only if no newer load has
 * begun, which versaoCarga tracks. preencheDataGrid binds the rows and restores the selection from
 * indice, then resets indice to -1. Its alert and column setup run only while alertado and
 * confGrid are still false. Toolbar buttons reach the same actions as the menus through their Tag
 * names, and id_exec and executou_novo stop the same editing window from opening twice.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using zFerramentas;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using System.Linq.Expressions;
#endregion

namespace GENOMA.UserInterface
{
    public partial class ctrRelatOutrosDocumentos : UserControl
    {
        #region ListarItensPorAtendimento

        /// <summary>
        /// Clears lvItens before any guard, so an empty id list, a hidden details panel or another
        /// selected tab leaves the list empty. Otherwise it adds one row per item and a bold grey
        /// totals row.
        /// </summary>
        private void ListarItensPorAtendimento(List<long> ids)
        {
            // Limpar o Listview
            lvItens.Items.Clear();

            if (ids == null || !ids.Any())
                return;

            // Se o detalhes não estiver visível ou a aba selecionada for outra.
            if (!pnDetalhes.Visible || tabDetalhes.SelectedTabPage != tpListaItens)
                return;

            // Several ids use the combined RelacaoItensAtendimento query; exactly one id uses
            // ListaAtendItens for that single record.
            var lista = ids.Count > 1 ?
                        ObjA.RelacaoItensAtendimento(ids)
                        :
                        ObjA.ListaAtendItens(ids.First());

            // Se a lista não estiver vazia
            if (lista != null && lista.Any())
            {
                // One ListViewItem variable serves every item row and then the totals row built
                // after the loop.
                ListViewItem lvi;
                // The three subtotals add up only items that are not cancelled, although cancelled
                // items are still listed (in red).
                decimal SubTotalBruto = 0;
                decimal SubTotalDesconto = 0;
                decimal SubTotalAcrescimo = 0;

                // Status icons apply only when one id is shown: 1 when the item has a fiscal
                // document id, 3 when the selected grid row has a colDataFatura value, else 0.
                // This reads SelectedRows[0], so it relies on a selected row in the grid.
                foreach (var obj in lista)
                {
                    // Criar uma linha
                    lvi = new ListViewItem();

                    // Por default, usar a imagem índice 2
                    lvi.ImageIndex = 2;

                    // Se a lista for igual a 1, mudar o default
                    if (ids.Count == 1)
                    {
                        // Se faturado, passar o índice 1
                        if (obj.idDFiscal > 0)
                            lvi.ImageIndex = 1;
                        // Se finalizado, passar o índice 3
                        else if (dgvRelatOutrosDocumentos.SelectedRows[0].Cells["colDataFatura"].Value != DBNull.Value)
                            lvi.ImageIndex = 3;
                        // Se passar o índice 0
                        else
                            lvi.ImageIndex = 0;
                    }
                    // Somar nos totais apenas os itens não cancelados
                    if (!obj.Cancelado)
                    {
                        // The gross subtotal comes from quantity times unit price rather than
                        // obj.Total. For example, 2 × 10.00 adds 20.00; with a 1.00 discount and a
                        // 0.50 surcharge that item adds 19.50 to the net total.
                        SubTotalBruto += obj.Quantidade * obj.ValorUnitario;
                        SubTotalDesconto += obj.DescontoTotal;
                        SubTotalAcrescimo += obj.AcrescimoTotal;
                    }

                    // Montar uma linha de formato simples
                    lvi.SubItems.Add(Converter.toCodigo(obj.idItem.ToString(), 13));
                    // Item id and NCM are formatted by Converter.toCodigo with widths of 13 and 8,
                    // matching the code widths used elsewhere in this control.
                    lvi.SubItems.Add(Converter.toCodigo(obj.NCM.ToString(), 8));
                    lvi.SubItems.Add(obj.Descricao);
                    lvi.SubItems.Add(obj.idMedida);
                    lvi.SubItems.Add(obj.InfoAdicional);
                    lvi.SubItems.Add(obj.Quantidade.ToString("N3"));
                    lvi.SubItems.Add(obj.ValorUnitario.ToString("N2"));
                    lvi.SubItems.Add(obj.DescontoTotal.ToString("N2"));
                    lvi.SubItems.Add(obj.AcrescimoTotal.ToString("N2"));

                    // Each item row shows the model's own Total, while the totals row below
                    // recomputes its net value from the subtotals.
                    lvi.SubItems.Add(obj.Total.ToString("N2"));
                    // A missing Atendente gives an empty cell instead of throwing.
                    lvi.SubItems.Add((obj.Atendente?.Nome) ?? string.Empty);
                    lvi.SubItems.Add(obj.NomesTecnicosVirgula);

                    // Se não for um item válido, sujar a cor de fundo
                    if (!(obj.idItem > 0))
                        lvi.BackColor = Color.LavenderBlush;

                    // Se for um serviço
                    if (obj.EhTipoServico)
                        lvi.ForeColor = Color.Blue;

                    // Se estiver cancelado, mudar a cor da fonte
                    if (obj.Cancelado)
                        lvi.ForeColor = Color.Red;

                    // Adicionar a linha
                    lvItens.Items.Add(lvi);
                }

                // Criar uma linha criada com os totais
                lvi = new ListViewItem();
                // The item's Text is empty, so column 0 holds only the icon and each SubItems.Add
                // fills the next column. The twelve cells here line up with the twelve added for
                // each item: "Subtotal:" sits under quantity, the gross sum under unit price, then
                // discount, surcharge and net total. Keep both lists in the same order.
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("TOTALIZAÇÃO");
                lvi.SubItems.Add(""); // Medida
                lvi.SubItems.Add(""); // InfoAdicional
                lvi.SubItems.Add("Subtotal:");
                lvi.SubItems.Add(SubTotalBruto.ToString("N2"));
                lvi.SubItems.Add(SubTotalDesconto.ToString("N2"));
                lvi.SubItems.Add(SubTotalAcrescimo.ToString("N2"));
                // Net total = gross − discount + surcharge, e.g. 20.00 − 1.00 + 0.50 = 19.50.
                lvi.SubItems.Add((SubTotalBruto - SubTotalDesconto + SubTotalAcrescimo).ToString("N2"));
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");

                // Formatar a linha criada
                lvi.BackColor = Color.FromArgb(224, 224, 224);
                // Black text is set explicitly so the totals row never takes the blue or red used
                // for service or cancelled items.
                lvi.ForeColor = Color.Black;
                // Bold font built from the list's own family and size, so the totals row matches
                // the list text apart from weight.
                lvi.Font = new Font(lvItens.Font.FontFamily, lvItens.Font.Size, FontStyle.Bold);

                // Adicionar a linha criada
                lvItens.Items.Add(lvi);
            }
        }
        #endregion
        #region ListarItensDevolvidos
        /// <summary>
        /// Fills lvItensDev with returned items for the given ids. Unlike
        /// ListarItensPorAtendimento, it clears the list only after the guards pass, so hiding the
        /// panel or switching tabs keeps the previous rows.
        /// </summary>
        private void ListarItensDevolvidos(List<long> ids)
        {
            if (ids == null || !ids.Any())
                return;

            // Se o detalhes não estiver visível ou a aba selecionada for outra.
            if (!pnDetalhes.Visible || tabDetalhes.SelectedTabPage != tpItensDevolvidos)
                return;

            lvItensDev.Items.Clear();

            // Starts as an empty list so the null/empty check below works even when no query runs.
            var lista = new List<AtendimentosItens>();

            // Any non-empty id list, one id or many, goes through RelacaoItensDevolvidos.
            if (ids.Count >= 1)
                lista = ObjA.RelacaoItensDevolvidos(ids);

            // Se a lista não estiver vazia
            if (lista != null && lista.Any())
            {
                foreach (AtendimentosItens obj in lista)
                {
                    // Criar uma linha
                    var lvi = new ListViewItem();

                    // Montar uma linha de formato simples
                    lvi.Text = obj.idAtendimento.ToString("D13");
                    // "G" prints the last update as short date plus long time in the current
                    // culture.
                    lvi.SubItems.Add(obj.Atualizacao.ToString("G"));
                    lvi.SubItems.Add(obj.idItem.ToString("D13"));
                    lvi.SubItems.Add(obj.NCM.ToString());
                    lvi.SubItems.Add(obj.Descricao);
                    lvi.SubItems.Add(obj.Quantidade.ToString("N3"));
                    lvi.SubItems.Add(obj.ValorUnitario.ToString("N2"));
                    lvi.SubItems.Add(obj.Total.ToString("N2"));
                    lvi.SubItems.Add((obj.Atendente?.Nome) ?? string.Empty);

                    // Se for um serviço
                    if (obj.EhTipoServico)
                        lvi.ForeColor = Color.Blue;

                    // Se estiver cancelado, mudar a cor da fonte
                    if (obj.Cancelado)
                        lvi.ForeColor = Color.Red;

                    // Adicionar a linha
                    lvItensDev.Items.Add(lvi);
                }
            }
        }
        #endregion
        #region ListaFinanceiro
        /// <summary>
        /// Fills listFinanceiro with the financial entries of one record, colouring unpaid ones by
        /// due date. It returns without clearing when the panel is hidden or another tab is active.
        /// </summary>
        private void ListaFinanceiro(long id)
        {
            // Se o detalhes não estiver visível ou a aba selecionada for outra.
            if (!pnDetalhes.Visible || tabDetalhes.SelectedTabPage != tpFinanceiro)
                return;

            // Limpar a lista
            listFinanceiro.Items.Clear();

            // Aqui vai o model de detalhes
            var lista = ObjA.RelatFinanceiroPorAtendimento(id);

            // Se a lista não estiver vazia
            if (lista != null && lista.Any())
            {
                // Each row keeps its model object in Tag so other handlers can read the full entry
                // back from the selected row.
                foreach (var obj in lista)
                {
                    // Criar uma linha
                    var lvi = new ListViewItem();

                    // Adicionar uma tag de acordo com o Model
                    lvi.Tag = obj;

                    // The fifteen cells follow the column order of listFinanceiro, from type to
                    // amount paid, and the settlement date fills the sixteenth.
                    lvi.Text = obj.Tipo;
                    lvi.SubItems.Add(obj.DescConta);
                    lvi.SubItems.Add(obj.Emissao.ToString("d")); // Data de Emissao
                    lvi.SubItems.Add(obj.Documento);
                    lvi.SubItems.Add(obj.Historico);
                    lvi.SubItems.Add(obj.Vencimento.ToString("d")); // Vencimento
                    lvi.SubItems.Add(obj.Valor.ToString("N2"));
                    lvi.SubItems.Add(obj.Juros.ToString("N2"));
                    lvi.SubItems.Add(obj.Multa.ToString("N2"));
                    lvi.SubItems.Add(obj.TxCartorio.ToString("N2"));
                    lvi.SubItems.Add(obj.TxOutras.ToString("N2"));
                    lvi.SubItems.Add(obj.Deducao.ToString("N2"));
                    lvi.SubItems.Add(obj.Desconto.ToString("N2"));
                    lvi.SubItems.Add(obj.Total.ToString("N2"));
                    lvi.SubItems.Add(obj.TotalPago.ToString("N2")); // Total Pago

                    // Verificar se foi paga
                    if (obj.DataBaixa != null)
                        lvi.SubItems.Add(obj.DataBaixa.Value.ToString("d"));
                    // Se não foi paga
                    else
                    {
                        // An empty cell keeps the settlement-date column present so later columns
                        // do not shift.
                        lvi.SubItems.Add(string.Empty);

                        // Se o vencimento for menor que hoje (Vencido), mudar a cor da fonte da lista para vermelho
                        if (obj.Vencimento < DateTime.Today)
                            lvi.ForeColor = Color.Red;
                        // Se o vencimento for igual a hoje (Vence hoje), mudar a cor da fonte da lista para verde
                        else if (obj.Vencimento == DateTime.Today)
                            lvi.ForeColor = Color.Green;
                        // No mais, a data é maior que a de hoje (A vencer), mudar a cor da fonte da lista para azul
                        else
                            lvi.ForeColor = Color.Blue;
                    }

                    // Adicionar a linha
                    listFinanceiro.Items.Add(lvi);
                }
            }
        }
        #endregion
        #region ValidarOpcoes
        /// <summary>
        /// Enables or disables the actions that need rows. mnuConcluir stays enabled whenever
        /// Config.xInfoPagtos is true, even with an empty grid.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            // One chained assignment gives the five menu items the same state.
            mnuExportaExcel.Enabled = mnuMesclar.Enabled = mnuImprimir.Enabled = mnuAlterar.Enabled = mnuClonar.Enabled = ativar;
            // mnuConcluir is enabled when either Config.xInfoPagtos is true or rows are present.
            mnuConcluir.Enabled = Config.xInfoPagtos || ativar;
            // A BotoesFormularios over the same panel and menu is built again, and AlterarEnabled
            // runs after the menu flags change, as in the Load handler.
            var objBotoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            objBotoes.AlterarEnabled();
        }
        #endregion
        #region preencheDataGrid
        /// <summary>
        /// Runs on the UI thread via BeginInvoke from the worker methods. It binds the new table,
        /// updates the counter and menu states, and restores the selected row. It then shows the
        /// overdue alert and configures columns on the first pass only, and reapplies the text
        /// search and totals.
        /// </summary>
        void preencheDataGrid(DataTable dt)
        {
            dgvRelatOutrosDocumentos.DataSource = dt;

            // Singular text for exactly one row; zero and many use the plural form, e.g. "0
            // registros encontrados."
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = string.Format("{0} registros encontrados.", dt.Rows.Count.ToString());

            mnuNovo.Enabled = mnuGerenciarColunas.Enabled = true;
            mnuCancelar.Enabled = dgvRelatOutrosDocumentos.Rows.Count > 0;
            ValidarOpcoes(dgvRelatOutrosDocumentos.Rows.Count > 0);
            Cursor = Cursors.Default;
            dgvRelatOutrosDocumentos.Cursor = Cursors.Default;

            // indice inside the row range reselects that row in the current column. The -1 that
            // every load leaves behind selects the last row instead, and any other value leaves
            // the selection as binding set it.
            if (dgvRelatOutrosDocumentos.Rows.Count > 0)
                if (indice >= 0 && indice < dgvRelatOutrosDocumentos.Rows.Count)
                    dgvRelatOutrosDocumentos.CurrentCell = dgvRelatOutrosDocumentos.Rows[indice].Cells[dgvRelatOutrosDocumentos.CurrentCell.ColumnIndex];
                else if (indice == -1)
                    dgvRelatOutrosDocumentos.CurrentCell = dgvRelatOutrosDocumentos.Rows[dgvRelatOutrosDocumentos.Rows.Count - 1].Cells[dgvRelatOutrosDocumentos.CurrentCell.ColumnIndex];

            // The alert needs alertado false and a positive day setting; zero or negative
            // AtendAlertDias skips it entirely.
            if (alertado == false && Config.AtendAlertDias > 0)
            {
                // The cutoff uses the server clock, not the local one. With AtendAlertDias = 30 it
                // is the server date minus 30 days, and only its date part is passed to the count.
                DateTime data = BLLGeral.DataHoraServidor.AddDays(Config.AtendAlertDias * -1);

                // Count of records opened before the cutoff that are still not finished.
                int count = ObjA.QtdAtendAlert(data.Date);
                // Each plural word switches on count > 1. With count 1 the text reads "Existe ...
                // atendimento ... foi finalizado", and the number is spelled out by
                // Converter.toExtenso in lower case.
                if (count > 0)
                    MessageBox.Show(string.Format("Atenção!\n\n{0} {1} {2}, com data de abertura inferior a {3}, que ainda não {4} {5}.", (count > 1 ? "Existem" : "Existe"), Converter.toExtenso(count, string.Empty, string.Empty, string.Empty, string.Empty, true).ToLower(), (count > 1 ? "atendimentos" : "atendimento"), data.ToShortDateString(), (count > 1 ? "foram" : "foi"), (count > 1 ? "finalizados" : "finalizado")), "Alerta...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Set whether or not anything was found, so the count query runs only while
                // alertado is still false.
                alertado = true;
            }

            // configurar a grid
            if (!confGrid)
            {
                // Columns are configured before confGrid turns true, so width changes made during
                // configuration are not saved by the ColumnWidthChanged handler.
                GerenciarColunas.ConfigurarDataGrid(dgvRelatOutrosDocumentos, string.Empty);
                confGrid = true;
            }

            // Status checkboxes become usable only once a result has been bound.
            chkAbertos.Enabled = chkCancelados.Enabled = chkFaturados.Enabled = chkParcial.Enabled = chkFechados.Enabled = true;

            // Se a tela estiver em modo Pesquisar
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            // Se a tabTotais estiver visível, calcular os totais
            if (tabTotais.Visible)
                CalcularTotais();

            // Reset after use so the next load selects the last row unless a caller sets indice
            // again first.
            indice = -1;
            txtLocalizar.Focus();
        }
        #endregion
        #region Thread secundaria

        /// <summary>
        /// Runs on its own thread so the query does not block the UI. The UI update is queued with
        /// BeginInvoke and applied only if versao still equals versaoCarga. For example, if load 1
        /// is still running when load 2 starts, load 1's result is dropped. On an exception
        /// preencheDataGrid is never called, so the wait cursor and "Aguarde..." text stay.
        /// </summary>
        void ThreadSecundaria(DateTime dataIni, DateTime dataFim, string campoData, string filtro, int versao)
        {
            try
            {
                // Delegate to preencheDataGrid, called later inside the BeginInvoke callback on
                // the UI thread.
                var obj = new PreencheDataGrid(preencheDataGrid);

                var dt = ObjA.RelatAtendimentos(dataIni, dataFim, campoData, filtro);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) obj(dt); }));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Same pattern as ThreadSecundaria, but the query is by cashier id only, with no dates or
        /// SQL filter.
        /// </summary>
        void ThreadPorCaixa(long idCaixa, int versao)
        {
            try
            {
                var obj = new PreencheDataGrid(preencheDataGrid);

                var dt = ObjA.RelatAtendimentos(idCaixa);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) obj(dt); }));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Funções

        /// <summary>
        /// Opens the new-record form. executou_novo blocks a second call while one is running and
        /// is cleared on permission denial and at the end. In orçamento mode the type passed is
        /// "OR", otherwise Config.TipoDAVPadrao.
        /// </summary>
        protected void Novo()
        {
            if (executou_novo)
                return;

            executou_novo = true;

            if (!Permissao.Permitir("INC_ATE"))
            {
                executou_novo = false;
                return;
            }
            // Config.UsaConsultaPlaca chooses which of the two editing forms opens.
            if (Config.UsaConsultaPlaca)
            {
                var AtendimentoAuto = new frmAtendimentoAutoCentro(tpOrcam ? "OR" : Config.TipoDAVPadrao);
                // A modal form blocks until closed and then reloads the grid; in floating mode
                // Show returns at once and no reload happens here.
                if (!Config.xAtendFlutuante)
                {
                    AtendimentoAuto.ShowDialog();
                    Carregar();
                }
                else
                { AtendimentoAuto.Show(); }
            }
            else
            {
                var Atendimento = new frmAtendimento2(tpOrcam ? "OR" : Config.TipoDAVPadrao);
                if (!Config.xAtendFlutuante)
                {
                    Atendimento.ShowInTaskbar = false;
                    Atendimento.ShowDialog();
                    Carregar();
                }
                else
                { Atendimento.Show(); }
            }

            executou_novo = false;

        }

        /// <summary>
        /// Returns true only when the id is not already being opened and no open form has that id
        /// as Tag. A matching open form is restored and brought to front instead. id_exec is set
        /// even when false is returned, so callers must reset it to 0.
        /// </summary>
        private bool abrirTela(long id)
        {
            if (id_exec == id)
                return false;

            id_exec = id;

            foreach (Form tela in Application.OpenForms)
            {
                // Forms opened by Alterar carry the record id in Tag, which is what this lookup
                // matches.
                if (tela.Tag != null && Convert.ToInt64(tela.Tag) == id)
                {
                    tela.WindowState = FormWindowState.Normal;
                    tela.BringToFront();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Edits the single selected record. If a window for it is already open or being opened,
        /// that window is brought forward and id_exec is reset so a later call can open it again.
        /// Otherwise permission is checked, indice is saved so the reload reselects the row, and
        /// the matching form opens with Tag = id.
        /// </summary>
        protected void Alterar()
        {
            if (dgvRelatOutrosDocumentos.SelectedRows.Count != 1)
                return;

            long id = Convert.ToInt64(dgvRelatOutrosDocumentos.SelectedRows[0].Cells[colIDAtendimento.Name].Value);

            if (!abrirTela(id))
            {
                foreach (Form tela in Application.OpenForms)
                {
                    if (tela.Tag != null && Convert.ToInt64(tela.Tag) == id)
                    {
                        tela.WindowState = FormWindowState.Normal;
                        tela.BringToFront();
                    }
                }

                id_exec = 0;
            }
            else
            {
                if (!Permissao.Permitir("ALT_ATE"))
                {
                    id_exec = 0;
                    return;
                }

                // Saved before opening so a modal edit followed by Carregar restores this row.
                indice = dgvRelatOutrosDocumentos.SelectedRows[0].Index;

                if (Config.UsaConsultaPlaca)
                {
                    var atendimentoAuto = new frmAtendimentoAutoCentro(id);
                    // Tag = id lets abrirTela find this window later and prevents a duplicate.
                    atendimentoAuto.Tag = id;
                    if (!Config.xAtendFlutuante)
                    {
                        atendimentoAuto.ShowDialog();
                        Carregar();
                    }
                    else
                    { atendimentoAuto.Show(); }
                }
                else
                {
                    var atendimento = new frmAtendimento2(id);
                    atendimento.Tag = id;
                    if (!Config.xAtendFlutuante)
                    {
                        atendimento.ShowInTaskbar = false;
                        atendimento.ShowDialog();
                        Carregar();
                    }
                    else
                    { atendimento.Show(); }
                }


                // Cleared after the modal form closes, or at once in floating mode, so the same id
                // can be opened again.
                id_exec = 0;
            }
        }

        /// <summary>
        /// Opens the form that changes the record's attendant. It first asks
        /// ObjA.VerificarItensNaoIdentificados, where Item1 false blocks the change and Item2 is
        /// the message shown. Only after that passes does it check the ALT_ATE_TEC permission.
        /// </summary>
        protected void AlterarAtend()
        {
            if (dgvRelatOutrosDocumentos.SelectedRows.Count != 1)
                return;

            // Reads CurrentRow, unlike Alterar, which reads SelectedRows[0].
            var id = Convert.ToInt64(dgvRelatOutrosDocumentos.CurrentRow.Cells[colIDAtendimento.Name].Value);
            var valid = ObjA.VerificarItensNaoIdentificados(id);

            if (!valid.Item1)
            {
                MessageBox.Show(valid.Item2, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!Permissao.Permitir("ALT_ATE_TEC"))
                return;

            indice = dgvRelatOutrosDocumentos.CurrentRow.Index;

            // Chamar a frmAlterarAtend
            var frm = new frmAtendimentoAlterarAtend(id);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            Carregar();
            indice = -1;
        }

        /// <summary>
        /// Opens item conferência for the selected record and reloads only when the form reports it
        /// was not cancelled.
        /// </summary>
        protected void ConfItemRetirada()
        {
            if (dgvRelatOutrosDocumentos.SelectedRows.Count != 1)
                return;

            var id = Convert.ToInt64(dgvRelatOutrosDocumentos.SelectedRows[0].Cells[colIDAtendimento.Name].Value);

            // Chamar a conferência dos itens
            var frm = new frmAtendimentosConfItens(id, true);
            frm.ShowDialog();
            if (!frm.Cancelado)
                Carregar();
        }

        /// <summary>
        /// Builds an HTML report from the grid. The second title names the filtered attendant,
        /// capitalised by toPrimeiraMaiuscula, or else the visible type label, or stays empty.
        /// Totals are included only when tabTotais is visible.
        /// </summary>
        protected void Imprimir()
        {
            string titulo2;

            if (idAtendenteSelecionado > 0)
            {
                var atend = ObjP.Exibir(idAtendenteSelecionado);
                titulo2 = "Atendente: " + Auxiliar.Converter.toPrimeiraMaiuscula(atend.Nome);
            }
            else
                titulo2 = lblTipos.Visible ? "Tipo: " + lblTipos.Text : string.Empty;

            // Export styles are prepared before the grid is handed to the HTML generator.
            PrepararEstilosParaExportacao();

            var dados = new DadosGridToHTML
            {
                Dgv = dgvRelatOutrosDocumentos,
                Titulo1 = lblTitulo.Text,
                Titulo2 = titulo2,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                LogoTipo = EmitentePadrao.LogoTipo
            };

            Converter.GerarHTML(dados);
        }

        /// <summary>
        /// Each column is resized to its content. With confGrid set, every width that changes fires
        /// ColumnWidthChanged and is saved for the user.
        /// </summary>
        protected void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatOutrosDocumentos.Columns)
                dgvRelatOutrosDocumentos.AutoResizeColumn(c.Index);
        }

        protected void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatOutrosDocumentos, string.Empty);
        }

        /// <summary>
        /// Errors from the export are shown to the user instead of escaping the click handler.
        /// </summary>
        protected void ExportarExcel()
        {
            try
            {
                var obj = new DataGridViewToExcel();
                obj.ExportToExcel(dgvRelatOutrosDocumentos);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides first and then disposes the control, which also removes it from its parent.
        /// </summary>
        void Fechar()
        {
            Hide();
            this.Dispose();
        }
        #endregion

        /// <summary>
        /// Toolbar buttons created in Load carry the matching menu item name as Tag. The switch
        /// maps that name to the action, and tags not listed are ignored.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            var tag = ((zBotao)sender).Tag.ToString();

            switch (tag)
            {
                case "mnuNovo":
                    Novo();
                    break;

                case "mnuClonar":
                    Clonar();
                    break;

                case "mnuAlterar":
                    Alterar();
                    break;

                case "mnuAlterarAtend":
                    AlterarAtend();
                    break;

                case "mnuAlterarTipoAnotacoes":
                    AlterarTipoAnotacoes();
                    break;

                case "mnuCancelar":
                    Cancelar();
                    break;

                case "mnuDescancelar":
                    Descancelar();
                    break;

                case "mnuImprimir":
                    Imprimir();
                    break;

                case "mnuImprimirUnificado":
                    ImprimirUnificado();
                    break;

                case "mnuExportaExcel":
                    ExportarExcel();
                    break;

                case "mnuTotais":
                    Totais();
                    break;

                case "mnuConcluir":
                    Concluir();
                    break;

                case "mnuDesfazerFaturamento":
                    DesfazerFaturamento();
                    break;

                case "mnuDevolucao":
                    Devolucao();
                    break;

                case "mnuSeparar":
                    Separar();
                    break;

                case "mnuMesclar":
                    Mesclar();
                    break;

                case "mnuFiltrar":
                    FiltrarDados();
                    break;

                case "mnuPeriodo":
                    Periodo();
                    break;

                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;

                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;

                case "mnuExportarPDF":
                    ExportarPDF();
                    break;

                case "mnuFechar":
                    Fechar();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds sqlFiltro from scratch on every call: the first non-empty fragment gets "WHERE"
        /// and each later one gets "AND". With a status and a PEDIDO type it becomes " WHERE
        /// &lt;status&gt;  AND Tipo = 'PEDIDO' ". In orçamento mode only orçamentos are kept;
        /// otherwise Config.ORSeparado excludes them.
        /// </summary>
        private void Carregar()
        {
            sqlFiltro = string.Empty;

            if (!string.IsNullOrEmpty(sqlFiltroStatus))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroStatus);

            if (!string.IsNullOrEmpty(sqlFiltroTipo))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroTipo);

            if (!string.IsNullOrEmpty(sqlFiltroTipo2))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroTipo2);

            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);

            if (!string.IsNullOrEmpty(sqlFiltroClasse))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroClasse);

            if (!string.IsNullOrEmpty(sqlFiltroAtendente))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroAtendente);

            if (!string.IsNullOrEmpty(sqlFiltroTecnico))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroTecnico);

            if (!string.IsNullOrEmpty(sqlFiltroEntrega))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroEntrega);

            if (!string.IsNullOrEmpty(sqlFiltroPessoa))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroPessoa);

            if (!string.IsNullOrEmpty(sqlFiltroPorItem))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroPorItem);

            // The orçamento condition is added last, after all user filters.
            if (tpOrcam)
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", "Tipo = 'ORÇAMENTO'");
            else if (Config.ORSeparado)
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", "Tipo != 'ORÇAMENTO'");

            // Values are copied into locals before the thread starts, so the worker does not read
            // the text boxes or fields, which may change meanwhile.
            DateTime dataIni = txtDataIni.Valor, dataFim = txtDataFim.Valor;
            string campoData = campoFiltroData, filtro = sqlFiltro;
            // Each load gets a new version; only the latest one may update the grid.
            int versao = ++versaoCarga;
            var thr = new Thread(() => ThreadSecundaria(dataIni, dataFim, campoData, filtro, versao));
            Cursor = Cursors.WaitCursor;
            dgvRelatOutrosDocumentos.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            thr.Start();
        }

        /// <summary>
        /// Loads the records of one cashier id and remembers it in idCaixaSelecionado. The SQL
        /// filters and date range do not take part.
        /// </summary>
        private void Carregar(long idCaixa)
        {
            idCaixaSelecionado = idCaixa;

            int versao = ++versaoCarga;
            var thr = new Thread(() => ThreadPorCaixa(idCaixa, versao));
            Cursor = Cursors.WaitCursor;
            dgvRelatOutrosDocumentos.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            thr.Start();
        }

        /// <summary>
        /// Builds the toolbar with ClickBotoes as its handler. Without VIS_ATE_FEC_FAT_CAN it
        /// limits the status filter to partial or fully open records. It sets the details panel
        /// from the user profile and starts the first load.
        /// </summary>
        private void ctrRelatOutrosDocumentos_Load(object sender, EventArgs e)
        {

            mnuTecnicos.Visible = Config.PrestaServico;



            mnuBloquear.Enabled = Config.AtendParcial;

            var objBotoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            objBotoes.CriarBotoes(ClickBotoes);
            objBotoes.AlterarEnabled();

            if (!Permissao.Permitir("VIS_ATE_FEC_FAT_CAN", false))
            {
                // Keeps partial records, or records with no closing, cancellation or invoice date.
                sqlFiltroStatus = "((Parcial = 1) OR (Fechamento is null and DataCancelamento is null and DataFatura is null))";
                chkCancelados.Checked = false;
                chkFaturados.Checked = false;
                chkFechados.Checked = false;
            }

            // Handlers are attached after the checkboxes are cleared above, so those changes do
            // not fire Status_CheckedChanged.
            chkCancelados.CheckedChanged += Status_CheckedChanged;
            chkFaturados.CheckedChanged += Status_CheckedChanged;
            chkFechados.CheckedChanged += Status_CheckedChanged;

            // pnDetalhes.Visible also gates the three detail list methods, so with this off they
            // never query.
            pnDetalhes.Visible = divDetalhes.Visible = UsuarioAtual.Perfil.ExibirDetalhesRelatAtend;


            Carregar();
        }

        private void mnuNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void mnuAlterarAtend_Click(object sender, EventArgs e)
        {
            AlterarAtend();
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuExportaExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        /// <summary>
        /// Saves the new width per user, grid and column, but only after confGrid is set. Columns
        /// whose name begins with a lowercase "x" are skipped.
        /// </summary>
        private void dgvRelatOutrosDocumentos_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                var obj = new BLLDataGridColumns();
                obj.GravarLargura(UsuarioAtual.idPessoa, dgvRelatOutrosDocumentos.Name, e.Column.Name, e.Column.Width);
            }
        }

        /// <summary>
        /// Remembers the clicked column's bound field and value type for the text search. Clicks on
        /// the row header (ColumnIndex −1) are ignored. A column with no ValueType keeps the
        /// previous tipo_Busca.
        /// </summary>
        private void dgvRelatOutrosDocumentos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0)
                return;

            campo_busca = dgvRelatOutrosDocumentos.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatOutrosDocumentos.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatOutrosDocumentos.Columns[e.ColumnIndex].ValueType.ToString();
        }

        /// <summary>
        /// Filters the bound grid by the search text on the field last clicked. CalcularTotais is
        /// passed as a callback only while the totals tab is visible.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Filtrar.DataGrid(
                dgvRelatOutrosDocumentos,
                txtLocalizar.Text,
                campo_busca,
                tipo_Busca,
                lblQtdRegistros,
                tabTotais.Visible ? new Action(CalcularTotais) : null);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// Maps a plural menu label to the stored singular Tipo value and reloads. Any unlisted
        /// label clears the type filter.
        /// </summary>
        void FiltrarPorTipo(string t)
        {
            switch (t)
            {
                case "CONDICIONAIS":
                    sqlFiltroTipo = "Tipo = 'CONDICIONAL'";
                    break;
                case "GARANTIAS":
                    sqlFiltroTipo = "Tipo = 'GARANTIA'";
                    break;
                case "ORÇAMENTOS":
                    sqlFiltroTipo = "Tipo = 'ORÇAMENTO'";
                    break;
                case "ORDEM DE SERVIÇOS":
                    sqlFiltroTipo = "Tipo = 'ORDEM DE SERVIÇO'";
                    break;
                case "PEDIDOS":
                    sqlFiltroTipo = "Tipo = 'PEDIDO'";
                    break;
                case "LOCAÇÕES":
                    sqlFiltroTipo = "Tipo = 'LOCAÇÃO'";
                    break;
                case "BONIFICAÇÕES":
                    sqlFiltroTipo = "Tipo = 'BONIFICAÇÃO'";
                    break;
                case "VALES COMPRAS":
                    sqlFiltroTipo = "Tipo = 'VALE COMPRA'";
                    break;
                default:
                    sqlFiltroTipo = string.Empty;
                    break;
            }

            Carregar();
        }
    }
}
