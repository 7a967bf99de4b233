/*
 * Builds the totals panel and runs the row actions of the documents report grid. CalcularTotais
 * puts each grid row into one group (open, closed, invoiced or cancelled) by which date cells hold
 * a value, and lists the sums in lvTotais. Totais shows or hides that panel behind a permission
 * check. Convert to DAV, return and split each need exactly one selected row, recheck its status,
 * ask for confirmation and permission, call ObjA and then reload through Carregar.
 * Status_CheckedChanged and DAVsAtendimentos_Click rebuild the filter strings sqlFiltroStatus and
 * sqlFiltroTipo2 before reloading, and ImprimirUnificado passes sqlFiltro and the date range to
 * ObjA.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatOutrosDocumentos : UserControl
    {
        #region Funções e Rotinas

        /// <summary>
        /// Calcula e apresenta os totais obtidos pelos registros da grade.
        /// </summary>
        private void CalcularTotais()
        {
            // Cleared first because each call appends a fixed set of 36 rows; without this,
            // repeated calls would stack one list on top of another.
            lvTotais.Items.Clear();
            decimal apTP = 0, apTS = 0, foTP = 0, foTS = 0, canTP = 0, canTS = 0, fatTP = 0, fatTS = 0; //Totais para agrupamentos na Aba Principal.
            decimal fePIX = 0, feDIN = 0, feCHQ = 0, feCAR = 0, feCAD = 0;    //Totais por tipo dentro de Fechados.
            decimal faPIX = 0, faDIN = 0, faCHQ = 0, faCAR = 0, faCAD = 0;    //Totais por tipo dentro de Faturados.
            // neDV and totVC collect amounts from both closed and invoiced rows, and neFT collects
            // freight from every row, whatever its status.
            decimal neDV = 0, neFT = 0, totVC = 0;    //Totais de Devolvido, Frete e Vale Compra.
            
            // With chkApenasSelecionados checked, only the selected rows are summed, so an empty
            // selection shows every total as 0,00.
            List<DataGridViewRow> rows = !chkApenasSelecionados.Checked ? dgvRelatOutrosDocumentos.Rows.Cast<DataGridViewRow>().ToList() : dgvRelatOutrosDocumentos.SelectedRows.Cast<DataGridViewRow>().ToList();

            foreach (DataGridViewRow row in rows)
            {
                // Freight is added before the status branch, so open and cancelled rows also count
                // toward "Total - Frete".
                neFT += Convert.ToDecimal(row.Cells["colFrete"].Value);
                // The order of the tests decides the group. A row with both Fechamento and
                // DataFatura filled counts only as closed. A row counts as cancelled only when
                // neither of those is set, and as open only when all three dates are DBNull. Each
                // row lands in exactly one group.
                if (row.Cells["colFechamento"].Value != DBNull.Value)   //FECHADO
                {
                    // Every amount is read with Convert.ToDecimal, so these cells must hold
                    // numbers; a null cell adds 0.
                    foTP += Convert.ToDecimal(row.Cells["colTotalProdutos"].Value);
                    foTS += Convert.ToDecimal(row.Cells["colTotalServicos"].Value);
                    fePIX += Convert.ToDecimal(row.Cells["colPIX"].Value);
                    feDIN += Convert.ToDecimal(row.Cells["colDinheiro"].Value);
                    feCHQ += Convert.ToDecimal(row.Cells["colCheque"].Value);
                    feCAR += Convert.ToDecimal(row.Cells["colCartao"].Value);
                    feCAD += Convert.ToDecimal(row.Cells["colCarteira"].Value);
                    // Returned amounts from closed rows go into the same neDV as those from
                    // invoiced rows.
                    neDV += Convert.ToDecimal(row.Cells["colTotalDevolvido"].Value);
                    totVC += Convert.ToDecimal(row.Cells["colValeCompra"].Value);
                }
                else if (row.Cells["colDataFatura"].Value != DBNull.Value)  //FATURADO
                {
                    fatTP += Convert.ToDecimal(row.Cells["colTotalProdutos"].Value);
                    fatTS += Convert.ToDecimal(row.Cells["colTotalServicos"].Value);
                    faPIX += Convert.ToDecimal(row.Cells["colPIX"].Value);
                    faDIN += Convert.ToDecimal(row.Cells["colDinheiro"].Value);
                    faCHQ += Convert.ToDecimal(row.Cells["colCheque"].Value);
                    faCAR += Convert.ToDecimal(row.Cells["colCartao"].Value);
                    faCAD += Convert.ToDecimal(row.Cells["colCarteira"].Value);
                    neDV += Convert.ToDecimal(row.Cells["colTotalDevolvido"].Value);
                    totVC += Convert.ToDecimal(row.Cells["colValeCompra"].Value);
                }
                else if (row.Cells["colDataCancelamento"].Value != DBNull.Value)    //CANCELADO
                {
                    // Cancelled rows add only their product and service totals; their payment,
                    // returned and voucher cells are ignored.
                    canTP += Convert.ToDecimal(row.Cells["colTotalProdutos"].Value);
                    canTS += Convert.ToDecimal(row.Cells["colTotalServicos"].Value);
                }
                else //ABERTO
                {
                    // The open group sums products and services only; payment columns of open rows
                    // are not read.
                    apTP += Convert.ToDecimal(row.Cells["colTotalProdutos"].Value);
                    apTS += Convert.ToDecimal(row.Cells["colTotalServicos"].Value);
                }
            }

            // Each list row carries its label as Text and the amount as the first subitem,
            // formatted "N2" (two decimals with the current culture's group separators). Colours
            // mark the group: green for open, blue for closed, dark green for invoiced, red for
            // cancelled and returned; each group's summary line is bold.
            ListViewItem item = new ListViewItem();
            item.Text = "Aberto - Produtos:";
            item.SubItems.Add(apTP.ToString("N2"));
            item.ForeColor = Color.Green;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Aberto - Serviços:";
            item.SubItems.Add(apTS.ToString("N2"));
            item.ForeColor = Color.Green;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Aberto - Geral:";
            item.SubItems.Add((apTP + apTS).ToString("N2"));
            item.ForeColor = Color.Green;
            // The bold font is built from the list's own font name and size, so it matches the
            // list apart from its weight.
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Fechado - Produtos:";
            item.SubItems.Add(foTP.ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Fechado - Serviços:";
            item.SubItems.Add(foTS.ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Fechado - Geral:";
            item.SubItems.Add((foTP + foTS).ToString("N2"));
            item.ForeColor = Color.Blue;
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Fechado - PIX:";
            item.SubItems.Add(fePIX.ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Fechado - Dinheiro:";
            item.SubItems.Add(feDIN.ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Fechado - Cheque:";
            item.SubItems.Add(feCHQ.ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Fechado - Cartão:";
            item.SubItems.Add(feCAR.ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Fechado - Carteira:";
            item.SubItems.Add(feCAD.ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Faturado - Produtos:";
            item.SubItems.Add(fatTP.ToString("N2"));
            item.ForeColor = Color.DarkGreen;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Faturado - Serviços:";
            item.SubItems.Add(fatTS.ToString("N2"));
            item.ForeColor = Color.DarkGreen;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Faturado - Vendido:";
            item.SubItems.Add((fatTP + fatTS).ToString("N2"));
            item.ForeColor = Color.DarkGreen;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Faturado - Devolvido:";
            // Because neDV also includes closed rows, this line always shows the same value as
            // "Total - Devolvido" further down.
            item.SubItems.Add(neDV.ToString("N2"));
            item.ForeColor = Color.Red;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Faturado - Final:";
            // Net invoiced amount. For example, fatTP 500, fatTS 200 and neDV 50 give 650,00.
            // Returns from closed rows are subtracted here too.
            item.SubItems.Add((fatTP + fatTS - neDV).ToString("N2"));
            item.ForeColor = Color.DarkGreen;
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Faturado - PIX:";
            item.SubItems.Add(faPIX.ToString("N2"));
            item.ForeColor = Color.DarkGreen;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Faturado - Dinheiro:";
            item.SubItems.Add(faDIN.ToString("N2"));
            item.ForeColor = Color.DarkGreen;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Faturado - Cheque:";
            item.SubItems.Add(faCHQ.ToString("N2"));
            item.ForeColor = Color.DarkGreen;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Faturado - Cartão:";
            item.SubItems.Add(faCAR.ToString("N2"));
            item.ForeColor = Color.DarkGreen;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Faturado - Carteira:";
            item.SubItems.Add(faCAD.ToString("N2"));
            item.ForeColor = Color.DarkGreen;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Faturado - Vale Compra:";
            // totVC also holds vouchers from closed rows, so this equals "Total - Vale Compra".
            item.SubItems.Add(totVC.ToString("N2"));
            item.ForeColor = Color.DarkGreen;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Cancelado - Produtos:";
            item.SubItems.Add(canTP.ToString("N2"));
            item.ForeColor = Color.Red;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Cancelado - Serviços:";
            item.SubItems.Add(canTS.ToString("N2"));
            item.ForeColor = Color.Red;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Cancelado - Geral:";
            item.SubItems.Add((canTP + canTS).ToString("N2"));
            item.ForeColor = Color.Red;
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Total - Produtos:";
            // Grand totals add the open, closed and invoiced groups only; cancelled sums are left
            // out.
            item.SubItems.Add((apTP + foTP + fatTP).ToString("N2"));
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Total - Serviços:";
            item.SubItems.Add((apTS + foTS + fatTS).ToString("N2"));
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Total - Frete:";
            item.SubItems.Add(neFT.ToString("N2"));
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Total - Devolvido:";
            item.SubItems.Add(neDV.ToString("N2"));
            item.ForeColor = Color.Red;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Total - Geral:";
            // Products plus services, minus returns, plus freight. For example, apTP 100, foTP
            // 200, apTS 50, neDV 30 and neFT 10, with the other sums at 0, give 100+200+50-30+10 =
            // 330,00.
            item.SubItems.Add((apTP + foTP + fatTP + (apTS + foTS + fatTS) - neDV + neFT).ToString("N2"));
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Total - PIX:";
            // Payment totals add only the closed and invoiced groups, because open and cancelled
            // rows never feed the payment sums.
            item.SubItems.Add((faPIX + fePIX).ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Total - Dinheiro:";
            item.SubItems.Add((faDIN + feDIN).ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Total - Cheque:";
            item.SubItems.Add((faCHQ + feCHQ).ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Total - Cartão:";
            item.SubItems.Add((faCAR + feCAR).ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Total - Carteira:";
            item.SubItems.Add((faCAD + feCAD).ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Total - Vale Compra:";
            item.SubItems.Add(totVC.ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
            // When the analysis page is showing, it is refreshed too, so it always reflects the
            // same set of rows.
            if (tabTotais.Visible && tabTotais.SelectedTabPage == tpAnalise) ExibirDadosAnalise();
        }

        /// <summary>
        /// Toggles the totals panel: it opens it, with freshly computed totals, when the panel or
        /// its totals page is hidden, and otherwise hides it.
        /// </summary>
        private void Totais()
        {
            if (!tabTotais.Visible || !tpTotais.PageVisible)
            {
                // The permission is checked every time the panel is opened; a refusal leaves
                // everything hidden and computes nothing.
                if (!Permissao.Permitir("VIS_TOT_REL")) return;
                CalcularTotais();
                // The chained assignment sets the analysis page, the tab control, the divider and
                // the totals page all to visible at once.
                tpAnalise.PageVisible = tabTotais.Visible = divisorTotais.Visible = tpTotais.PageVisible = true;
                tabTotais.SelectedTabPage = tpTotais;
            }
            else tpCaixa.PageVisible = divisorTotais.Visible = tabTotais.Visible = false;
        }
        /// <summary>
        /// Menu entry for showing or hiding the totals panel.
        /// </summary>
        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }

        /// <summary>
        /// Turns the single selected atendimento into a DAV. Grid cells are checked first, then the
        /// user confirms, then permission is checked, and the stored record is checked last.
        /// </summary>
        private void ConvertToDAV()
        {
            // With no selection or with several rows selected, it returns without any message.
            if (dgvRelatOutrosDocumentos.SelectedRows.Count != 1) return;
            //Verificar se o documento já não é um DAV...
            if (dgvRelatOutrosDocumentos.SelectedRows[0].Cells["colDAV"].Value != DBNull.Value)
            {
                MessageBox.Show("O documento selecionado já é um DAV.", "Conversão inválida...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //Se não estiver cancelado, nem fechado e nem faturado, pode converter-se em DAV...
            if (dgvRelatOutrosDocumentos.SelectedRows[0].Cells["colDataCancelamento"].Value != DBNull.Value || dgvRelatOutrosDocumentos.SelectedRows[0].Cells["colFechamento"].Value != DBNull.Value || dgvRelatOutrosDocumentos.SelectedRows[0].Cells["colDataFatura"].Value != DBNull.Value)
            {
                MessageBox.Show("O Atendimento selecionado está cancelado, fechado ou faturado.\n\nSelecione um atendimento que ainda não tenha sido Faturado, Fechado ou Cancelado, para convertê-lo em Documento Auxiliar de Venda.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Permission is checked only after the user has confirmed.
            if (MessageBox.Show("Deseja realmente converter o Atendimento selecionado em\nDocumento Auxiliar de Venda?", "Converter para DAV...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (!Permissao.Permitir("CON_ATE_DOC_AUX_VEN")) return;
            try
            {
                // The record is reloaded from ObjA by its id. The Tipo check below relies on this
                // stored record, not on the grid.
                Atendimentos E = ObjA.Exibir(Convert.ToInt64(dgvRelatOutrosDocumentos.SelectedRows[0].Cells[colIDAtendimento.Name].Value));
                // With Config.EstoqueNegativoOrcam on, an atendimento of Tipo "OR" is refused, and
                // its type must be changed before it can be converted.
                if (Config.EstoqueNegativoOrcam && E.Tipo == "OR")
                {
                    MessageBox.Show("O sistema está configurado para não conferir estoque de atendimentos do tipo \"Orçamento\". Portanto, para converter este atendimento em DAV, será necessário alterá-lo para outro tipo.", "Orçamento...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // On success, Carregar reloads the grid so the row shows its new DAV number. If an
                // exception occurs, the grid is not reloaded and the catch below shows only the
                // message.
                ObjA.AtendimentoToDAV(E);
                Carregar();
                MessageBox.Show("Conversão realizada com sucesso!", "Converter para DAV...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                // Any exception from loading or converting is shown to the user and not thrown on.
                MessageBox.Show(err.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuDevolucao_Click(object sender, EventArgs e)
        {
            Devolucao();
        }
        /// <summary>
        /// Starts a return for the one selected atendimento. It checks the contract link and status
        /// from the stored record, then lets frmAtendimentoDevolucao edit the return record that
        /// ObjA creates.
        /// </summary>
        private void Devolucao()
        {
            if (dgvRelatOutrosDocumentos.SelectedRows.Count != 1) return;
            // The id is read from CurrentRow, while the count check above uses SelectedRows.
            Atendimentos atendimento = ObjA.Exibir(Convert.ToInt64(dgvRelatOutrosDocumentos.CurrentRow.Cells[colIDAtendimento.Name].Value));
            //Verificar se o atendimento está no contrato...
            if (atendimento.idContrato > 0)
            {
                MessageBox.Show("O Atendimento selecionado está vinculado a um contrato.\n\nPara realizar a devolução dos itens, marque o contrato como encerrado.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only a status outside Cancelado, Fechado and Aberto can go on, which here means an
            // invoiced atendimento.
            if (atendimento.status == StatusAtend.Cancelado || atendimento.status == StatusAtend.Fechado || atendimento.status == StatusAtend.Aberto)
            {
                MessageBox.Show("O Atendimento selecionado está cancelado, fechado ou não faturado.\n\nSelecione um atendimento que não esteja Fechado ou Cancelado e que tenha sido Faturado, para realizar a Devolução do mesmo.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The return record is created by ObjA.AtendimentoToDevolucao before the dialog opens,
            // and its id is what the dialog receives.
            if (!Permissao.Permitir("REA_DEV_ATE_FAT")) return;
            //Pegar o id do atendimento_devolucao e alterar o status do atendimento original para devolvido.
            long idAtendimentoDevolucao = ObjA.AtendimentoToDevolucao(atendimento.idAtendimento);

            frmAtendimentoDevolucao FC = new frmAtendimentoDevolucao(idAtendimentoDevolucao);
            FC.ShowDialog();
            // The grid reloads only when the dialog reports gravou; closing it without saving
            // leaves the grid as it is.
            if (FC.gravou) Carregar();
        }

        private void listFinanceiro_DoubleClick(object sender, EventArgs e)
        {
            // Each item's Tag holds a DadosDetalhesFinanceiros. Its Tipo decides which editor
            // opens: a title (R or P) or a ledger entry (L, RelatFinanceiroPorAtendimento).
            DadosDetalhesFinanceiros dados = (DadosDetalhesFinanceiros) listFinanceiro.SelectedItems[0].Tag;
            if (dados.Tipo != "L")
            {
                // SelectedItems[0] needs at least one selected item. The title is loaded by
                // dados.id, and its RP picks the permission to check.
                BLLTitulos bllTitulos = new BLLTitulos();
                Titulos t = bllTitulos.Exibir(dados.id);
                // Any RP other than "P" is checked against the receivable permission.
                if (!Permissao.Permitir(t.RP != "P" ? "ALT_CON_REC" : "ALT_CON_PAG")) return;
                frmTitulosAlterar FC = new frmTitulosAlterar(Convert.ToInt64(t.idTitulo));
                FC.ShowInTaskbar = false;
                FC.ShowDialog();
            }
            else
            {
                if (!Permissao.Permitir("ALT_LAN_FIN")) return;
                // The ledger editor receives a list holding only this entry's id.
                var FC = new frmLancamentos(new List<long> { dados.id }, 0, false, false);
                FC.ShowInTaskbar = false;
                FC.ShowDialog();
            }
        }

        private void mnuSeparar_Click(object sender, EventArgs e)
        {
            Separar();
        }
        /// <summary>
        /// Splits the one selected atendimento into a products atendimento and a services
        /// atendimento through ObjA.Separar. Each check below returns early with a message, and the
        /// confirmation and permission come last.
        /// </summary>
        private void Separar()
        {
            try
            {
                if (dgvRelatOutrosDocumentos.SelectedRows.Count != 1) return;
                long id = Convert.ToInt64(dgvRelatOutrosDocumentos.CurrentRow.Cells[colIDAtendimento.Name].Value);
                //Aplicar a validação antes da passagem dos dados para o ObjA
                var valida = ObjA.VerificarItensNaoIdentificados(id);
                // The check returns a pair: Item1 false blocks the split, and Item2 holds the
                // message to show.
                if (!valida.Item1)
                {
                    MessageBox.Show(valida.Item2, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Atendimentos atendimento = ObjA.Exibir(id);
                // These dates come from the stored record; null means the date is not set. Any one
                // of the three blocks the split.
                if (atendimento.DataCancelamento != null || atendimento.Fechamento != null || atendimento.DataFatura != null)
                {
                    MessageBox.Show("O Atendimento selecionado está cancelado, fechado ou faturado.\n\nSelecione um atendimento que não esteja Fechado, Cancelado ou Faturado, para realizar a separação de produtos e serviços.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Both totals must be above zero. For example, TotalP 0 and TotalS 80 is refused
                // with txt set to "Serviços", naming the only kind the atendimento has.
                if (atendimento.TotalP <= 0 || atendimento.TotalS <= 0)
                {
                    string txt = atendimento.TotalP <= 0 ? "Serviços" : "Produtos";
                    MessageBox.Show($"O Atendimento selecionado não poderá ser separado em produtos e serviços pois, o mesmo possui somente {txt}.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Any DAV above 0 marks the document as a DAV, which cannot be split.
                if (atendimento.DAV > 0)
                {
                    MessageBox.Show("O documento selecionado é um DAV e portando,\nnão poderá ser separado em produtos e serviços.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (MessageBox.Show("Confirma a separação deste atendimento em dois atendimentos,\num com produtos e outro com serviços?\n\nApós este processo o atendimento selecionado será cancelado.", "Separando itens...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                if (!Permissao.Permitir("SEP_ATE_PRO_SER")) return;
                // After the split the grid is reloaded, so the new atendimentos appear.
                ObjA.Separar(atendimento.idAtendimento);
                Carregar();
            }
            catch (Exception err)
            {
                // Exceptions from the validation, loading or split are shown in a message box, and
                // the grid is not reloaded.
                MessageBox.Show(err.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared handler for the three type menu items. It works like a radio group: all three are
        /// unchecked, then the clicked one is checked.
        /// </summary>
        private void DAVsAtendimentos_Click(object sender, EventArgs e)
        {
            // lvItens is emptied before the reload, so no items from the previously selected row
            // remain.
            lvItens.Items.Clear();
            mnuTipoDAVs.Checked = mnuTipoAtendimentos.Checked = mnuTipoDAVsAtendimentos.Checked = false;
            var mnu = (ToolStripMenuItem) sender;
            // The filter is chosen by the sender's trimmed Name. A name not listed leaves
            // sqlFiltroTipo2 as it was, but still checks that item and reloads.
            switch (mnu.Name.Trim())
            {
                case "mnuTipoDAVsAtendimentos":
                    // An empty string applies no type filter, so both DAVs and plain atendimentos
                    // are listed.
                    sqlFiltroTipo2 = "";
                    break;
                case "mnuTipoAtendimentos":
                    sqlFiltroTipo2 = "DAV IS NULL";
                    break;
                case "mnuTipoDAVs":
                    sqlFiltroTipo2 = "DAV IS NOT NULL";
                    break;
            }
            mnu.Checked = true;
            Carregar();
        }

        /// <summary>
        /// Prints a combined report per client. The options dialog supplies FC.identifi, and this
        /// control supplies the current filter, date range, attendant and date field.
        /// </summary>
        private void ImprimirUnificado()
        {
            var FC = new frmAtendimento2ImpAgrupado() { ShowInTaskbar = false };
            FC.ShowDialog();
            // If the dialog is cancelled, nothing is printed.
            if (FC.cancelar) return;
            ObjA.ImprimirUnificadoPorCliente(sqlFiltro, txtDataIni.Valor, txtDataFim.Valor, idAtendenteSelecionado, FC.identifi, campoFiltroData);
        }
        private void mnuImprimirUnificado_Click(object sender, EventArgs e)
        {
            ImprimirUnificado();
        }
        #endregion

        /// <summary>
        /// Rebuilds sqlFiltroStatus and the summary label from the five status boxes, then reloads
        /// the grid.
        /// </summary>
        private void Status_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            // Contains tests the box name as a substring of the joined names. Only checking
            // chkCancelados, chkFaturados or chkFechados asks for permission; checking Abertos or
            // Parcial, or unchecking any box, does not.
            if ("chkCancelados|chkFaturados|chkFechados".Contains(chk.Name) && chk.Checked)
                if (!Permissao.Permitir("VIS_ATE_FEC_FAT_CAN"))
                {
                    // On refusal, all three restricted boxes are unchecked and nothing is reloaded
                    // here.
                    chkCancelados.Checked = chkFechados.Checked = chkFaturados.Checked = false;
                    return;
                }
            // All five boxes are disabled while the reload runs; the catch below enables them
            // again after a failure.
            chkAbertos.Enabled = chkCancelados.Enabled = chkFechados.Enabled = chkFaturados.Enabled = chkParcial.Enabled = false;
            //Retornar o filtro baseado nos status selecionados
            sqlFiltroStatus = "";
            const string sqlStatusAbertos = "(Fechamento is null and DataCancelamento is null and DataFatura is null)";
            const string sqlStatusCancelados = "(DataCancelamento is not null)";
            // Closed rows with Parcial = 1 are left out here, because they have their own
            // "Parcial" box.
            const string sqlStatusFechados = "(Fechamento is not null and Parcial = 0)";
            const string sqlStatusFaturados = "(DataFatura is not null and Fechamento is null and DataCancelamento is null)";
            const string sqlStatusParcial = "(Parcial = 1)";
            lblStatus.Text = string.Empty;
            if (chkFaturados.Checked)
            {
                sqlFiltroStatus = sqlStatusFaturados;
                lblStatus.Text = "Faturados";
            }
            if (chkFechados.Checked)
            {
                // Each checked box is put in front of the filter built so far, joined with OR. For
                // example, with Abertos and Fechados checked the filter becomes "(Abertos) OR
                // (Fechados)", and the label becomes "Abertos, Fechados".
                sqlFiltroStatus = sqlStatusFechados + (string.IsNullOrEmpty(sqlFiltroStatus) ? string.Empty : " OR " + sqlFiltroStatus);
                lblStatus.Text = "Fechados" + (string.IsNullOrEmpty(lblStatus.Text) ? string.Empty : ", " + lblStatus.Text);
            }
            if (chkCancelados.Checked)
            {
                sqlFiltroStatus = sqlStatusCancelados + (string.IsNullOrEmpty(sqlFiltroStatus) ? string.Empty : " OR " + sqlFiltroStatus);
                lblStatus.Text = "Cancelados" + (string.IsNullOrEmpty(lblStatus.Text) ? string.Empty : ", " + lblStatus.Text);
            }
            if (chkAbertos.Checked)
            {
                sqlFiltroStatus = sqlStatusAbertos + (string.IsNullOrEmpty(sqlFiltroStatus) ? string.Empty : " OR " + sqlFiltroStatus);
                lblStatus.Text = "Abertos" + (string.IsNullOrEmpty(lblStatus.Text) ? string.Empty : ", " + lblStatus.Text);
            }
            if (chkParcial.Checked)
            {
                sqlFiltroStatus = sqlStatusParcial + (string.IsNullOrEmpty(sqlFiltroStatus) ? string.Empty : " OR " + sqlFiltroStatus);
                lblStatus.Text = "Fechados parcialmente" + (string.IsNullOrEmpty(lblStatus.Text) ? string.Empty : ", " + lblStatus.Text);
            }
            // Wraps the OR chain in one outer pair of parentheses. With no box checked,
            // sqlFiltroStatus stays empty, which means no status filter.
            if (!string.IsNullOrEmpty(sqlFiltroStatus)) sqlFiltroStatus = $"({sqlFiltroStatus})";
            // The label and its divider show only when some of the five boxes are checked but not
            // all of them.
            lblDivisorStatus.Visible = lblStatus.Visible = !(chkAbertos.Checked && chkCancelados.Checked && chkFaturados.Checked && chkFechados.Checked && chkParcial.Checked) && (chkAbertos.Checked || chkCancelados.Checked || chkFaturados.Checked || chkFechados.Checked || chkParcial.Checked);
            try
            {
                Carregar();
            }
            catch (Exception ex)
            {
                // On failure, the status filter is cleared and the boxes are enabled again, so the
                // user can change the selection.
                sqlFiltroStatus = string.Empty;
                chkAbertos.Enabled = chkCancelados.Enabled = chkFaturados.Enabled = chkFechados.Enabled = chkParcial.Enabled = true;
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
