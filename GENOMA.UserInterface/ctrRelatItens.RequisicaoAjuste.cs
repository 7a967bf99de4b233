/*
 * Filters the item report by perishability or a date range, and drives the side panels for
 * purchase requisitions, stock adjustments and price tables, plus the ABC curve view. Each filter
 * menu handler unchecks its sibling items, toggles its own, writes a SQL fragment into
 * sqlFiltroPeriodo and then calls Carregar; the period box gpPeriodo builds a between-dates
 * fragment only when its OK button is pressed. Requisition and adjustment grids are filled from
 * the rows selected in dgvRelatItens, skipping item ids already present, and are saved by writing
 * the header, calling the items Excluir with the header id and 0, and then adding the grid rows
 * again. The ABC methods fetch a DataTable and post it through BeginInvoke, where a version number
 * drops results from requests that a newer one has replaced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class ctrRelatItens
    {
        /// <summary>
        /// Toggles the "perishable, not expired" filter. Every other type item, including the
        /// parent mnuTipoPereciveis, is unchecked first, so at most this item stays checked. A
        /// second click on an already checked item clears the filter and restores the full list
        /// title. Carregar is called after sqlFiltroPeriodo is assigned, so it sees the new value.
        /// </summary>
        private void mnuTipoPereciveisNaoVencidos_Click(object sender, EventArgs e)
        {
            mnuTipoNaoPereciveis.Checked = false;
            mnuTipoPereciveisVencidos.Checked = false;
            mnuTipoPereciveisTodos.Checked = false;
            mnuTipoPereciveis.Checked = false;
            mnuTipoPereciveisPeriodo.Checked = false;

            if (mnuTipoPereciveisNaoVencidos.Checked)
            {
                lblTitulo.Text = "Relação de Itens Cadastrados";
                mnuTipoPereciveisNaoVencidos.Checked = false;
                sqlFiltroPeriodo = string.Empty;
            }
            else
            {
                lblTitulo.Text = "Itens perecíveis não vencidos";
                mnuTipoPereciveisNaoVencidos.Checked = true;
                // The comparison is strict, so an item whose Validade falls on today's date is
                // left out of this list.
                sqlFiltroPeriodo = "(Perecivel = 1 and Validade > CAST(GETDATE() AS DATE))";
            }
            Carregar();
        }

        /// <summary>
        /// Uses the same toggle pattern, but also checks or unchecks the parent mnuTipoPereciveis
        /// together with this item, so the parent shows as checked while the "all perishables"
        /// filter is active.
        /// </summary>
        private void mnuTipoPereciveisTodos_Click(object sender, EventArgs e)
        {
            mnuTipoNaoPereciveis.Checked = false;
            mnuTipoPereciveisVencidos.Checked = false;
            mnuTipoPereciveisNaoVencidos.Checked = false;
            mnuTipoPereciveisPeriodo.Checked = false;

            if (mnuTipoPereciveisTodos.Checked)
            {
                lblTitulo.Text = "Relação de Itens Cadastrados";
                mnuTipoPereciveisTodos.Checked = mnuTipoPereciveis.Checked = false;
                sqlFiltroPeriodo = string.Empty;
            }
            else
            {
                lblTitulo.Text = "Itens perecíveis";
                mnuTipoPereciveisTodos.Checked = mnuTipoPereciveis.Checked = true;
                sqlFiltroPeriodo = "Perecivel = 1";
            }
            Carregar();
        }

        /// <summary>
        /// Unlike the other toggles, checking this item does not reload the list. Periodo(true)
        /// only opens the date box, and the filter is built and applied when that box's OK is
        /// pressed. Unchecking clears the filter and reloads at once.
        /// </summary>
        private void mnuTipoPereciveisPeriodo_Click(object sender, EventArgs e)
        {
            mnuTipoNaoPereciveis.Checked = false;
            mnuTipoPereciveisVencidos.Checked = false;
            mnuTipoPereciveisNaoVencidos.Checked = false;
            mnuTipoPereciveisTodos.Checked = false;

            if (mnuTipoPereciveisPeriodo.Checked)
            {
                lblTitulo.Text = "Relação de Itens Cadastrados";
                mnuTipoPereciveisPeriodo.Checked = mnuTipoPereciveis.Checked = false;
                sqlFiltroPeriodo = string.Empty;
                Carregar();
            }
            else
            {
                lblTitulo.Text = "Itens perecíveis";
                mnuTipoPereciveisPeriodo.Checked = mnuTipoPereciveis.Checked = true;
                Periodo(true);
            }
        }

        /// <summary>
        /// Shows or hides gpPeriodo, centred over the control. The FIL_PER_REL permission is
        /// checked only when the box is about to open, so closing it never asks for permission.
        /// With validade true, the field choice is locked to index 0, which btOkPeriodo2_Click maps
        /// to Validade. With false, the choice is unlocked, defaults to index 1 (Cadastro) and the
        /// perishable menu state is cleared.
        /// </summary>
        private void Periodo(bool validade)
        {
            if (!this.gpPeriodo.Visible && !GENOMA.UserGeral.Permissao.Permitir("FIL_PER_REL", true)) return;

            tabPrincipal.SelectedTabPage = tpItens;
            // Centring arithmetic: a 800x600 control and a 300x200 box give Location (250, 200).
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            // Visibility flips on each call, so a second call closes the box. Becoming visible
            // raises gpPeriodo_VisibleChanged, which focuses cboFiltrarPor. In the validade
            // branch, focus then moves on to the start date.
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible)
            {
                if (validade)
                {
                    cboFiltrarPor.Enabled = false;
                    cboFiltrarPor.SelectedIndex = 0;
                    txtPeriodoDataIni.Focus();
                }
                else
                {
                    lblTitulo.Text = "Relação de Itens Cadastrados";
                    mnuTipoPereciveis.Checked = mnuTipoPereciveisPeriodo.Checked = false;
                    cboFiltrarPor.Enabled = true;
                    cboFiltrarPor.SelectedIndex = 1;
                    cboFiltrarPor.Focus();
                }
            }
        }

        /// <summary>
        /// Applies the period box. Both texts must pass Auxiliar.Verificar.isDate, and the start
        /// must not be after the end. Dates are written as yyyyMMdd, an eight-digit string without
        /// separators, and between includes both ends. Index 0 filters perishables by Validade, 1
        /// by Cadastro and 2 by Atualizacao; the last two are cast to DATE so the time of day is
        /// ignored.
        /// </summary>
        private void btOkPeriodo2_Click(object sender, EventArgs e)
        {
            if (Auxiliar.Verificar.isDate(txtPeriodoDataIni.Text) && Auxiliar.Verificar.isDate(txtPeriodoDataFim.Text))
            {
                if (txtPeriodoDataIni.Valor > txtPeriodoDataFim.Valor)
                {
                    // This early return keeps the box open and skips Carregar, so the user can
                    // correct the dates.
                    MessageBox.Show("A data inicial deve ser menor ou igual a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtPeriodoDataIni.Focus();
                    return;
                }
                // Any other index leaves sqlFiltroPeriodo unchanged, so Carregar below reruns with
                // the previous filter.
                if (cboFiltrarPor.SelectedIndex == 0)
                    sqlFiltroPeriodo = string.Format("(Perecivel = 1 and Validade between '{0}' and '{1}')", txtPeriodoDataIni.Valor.ToString("yyyyMMdd"), txtPeriodoDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 1)
                    sqlFiltroPeriodo = string.Format("(CAST(Cadastro as DATE) between '{0}' and '{1}')", txtPeriodoDataIni.Valor.ToString("yyyyMMdd"), txtPeriodoDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 2)
                    sqlFiltroPeriodo = string.Format("(CAST(Atualizacao as DATE) between '{0}' and '{1}')", txtPeriodoDataIni.Valor.ToString("yyyyMMdd"), txtPeriodoDataFim.Valor.ToString("yyyyMMdd"));
            }
            else
            {
                // A missing or invalid date turns the OK into a reset: both date fields are
                // emptied, the perishable and period menu items are unchecked, and the filter is
                // cleared so the full list loads.
                lblTitulo.Text = "Relação de Itens Cadastrados";
                mnuTipoNaoPereciveis.Checked = false;
                txtPeriodoDataIni.Text = txtPeriodoDataFim.Text = string.Empty;
                mnuTipoPereciveisPeriodo.Checked = false;
                mnuTipoPereciveis.Checked = false;
                sqlFiltroPeriodo = string.Empty;
            }
            // On both branches, Carregar runs first and the box is hidden only afterwards.
            Carregar();
            gpPeriodo.Visible = false;
        }

        /// <summary>
        /// Toggles the non-perishable filter (Perecivel = 0) with the same pattern as the other
        /// type items. All sibling items, including the parent, are unchecked first.
        /// </summary>
        private void mnuTipoNaoPereciveis_Click(object sender, EventArgs e)
        {
            mnuTipoPereciveisVencidos.Checked = false;
            mnuTipoPereciveisNaoVencidos.Checked = false;
            mnuTipoPereciveis.Checked = false;
            mnuTipoPereciveisTodos.Checked = false;
            mnuTipoPereciveisPeriodo.Checked = false;

            if (mnuTipoNaoPereciveis.Checked)
            {
                lblTitulo.Text = "Relação de Itens Cadastrados";
                mnuTipoNaoPereciveis.Checked = false;
                sqlFiltroPeriodo = string.Empty;
            }
            else
            {
                lblTitulo.Text = "Itens não perecíveis";
                mnuTipoNaoPereciveis.Checked = true;
                sqlFiltroPeriodo = "Perecivel = 0";
            }
            Carregar();
        }

        /// <summary>
        /// Moves the list width halfway toward the chart width: a 600 chart and a 200 list give
        /// 400. DoEvents then processes pending window messages so the new layout is drawn at once.
        /// </summary>
        private void AjustarGraficoInventario()
        {
            listInventario.Width = (grafico.Width + listInventario.Width) / 2;
            Application.DoEvents();
        }

        #region Requisição
        /// <summary>
        /// Each call flips the shared panel tab_RC_AE_TP and its divider, so the same menu click
        /// opens and closes it. Only the requisition page is left visible. The item tab is selected
        /// on every call, whether the panel is opening or closing.
        /// </summary>
        private void RequisicaoCompra()
        {
            tabPrincipal.SelectedTabPage = tpItens;
            tab_RC_AE_TP.Visible = divisorRequisicao.Visible = !tab_RC_AE_TP.Visible;
            tpRequisicao.PageVisible = true;
            tpAjustEstoq.PageVisible = tpTabelaPreco.PageVisible = false;
        }
        #endregion

        #region Ajuste Estoque
        /// <summary>
        /// Requires CRI_AJU_EST. NovoAjuste runs before the toggle, so the grid, title and
        /// justification are reset on every call, including the one that closes the panel. After a
        /// save from an open panel, GravarAjuste's call here both resets the form and closes the
        /// panel.
        /// </summary>
        private void AjusteEstoque()
        {
            if (!GENOMA.UserGeral.Permissao.Permitir("CRI_AJU_EST", true)) return;

            NovoAjuste();

            tabPrincipal.SelectedTabPage = tpItens;
            tab_RC_AE_TP.Visible = divisorRequisicao.Visible = !tab_RC_AE_TP.Visible;
            tpAjustEstoq.PageVisible = true;
            tpRequisicao.PageVisible = tpTabelaPreco.PageVisible = false;
        }
        #endregion

        #region Tabelas de Preços
        /// <summary>
        /// Requires GER_TAB_PRE. Only when the panel has just become visible and idTabelaPreco is
        /// positive, the table header is loaded into tp. dgvTPItens is then emptied and refilled
        /// with one row per DataRow from BLL.RelatItens.
        /// </summary>
        private void TabelasPrecos()
        {
            if (!GENOMA.UserGeral.Permissao.Permitir("GER_TAB_PRE", true)) return;

            tabPrincipal.SelectedTabPage = tpItens;
            tab_RC_AE_TP.Visible = divisorRequisicao.Visible = !tab_RC_AE_TP.Visible;
            tpTabelaPreco.PageVisible = true;
            tpAjustEstoq.PageVisible = tpRequisicao.PageVisible = false;

            if (tab_RC_AE_TP.Visible && idTabelaPreco > 0)
            {
                GENOMA.BLL.BLLTabelaPreco BLL = new GENOMA.BLL.BLLTabelaPreco();
                tp = BLL.Exibir(idTabelaPreco);
                while (dgvTPItens.Rows.Count > 0) dgvTPItens.Rows.Remove(dgvTPItens.Rows[0]);
                txtTPTitulo.Text = tp.Descricao;
                chkCustoMedio.Checked = tp.UsaCustoMedio;

                DataTable dt = BLL.RelatItens(idTabelaPreco);
                foreach (DataRow dr in dt.Rows)
                {
                    dgvTPItens.Rows.Add(1);
                    // Pointing CurrentCell at the new last row makes CurrentRow that row, so the
                    // following writes land in it. Convert throws if idItem, Margem or Preco is
                    // DBNull.
                    dgvTPItens.CurrentCell = dgvTPItens.Rows[dgvTPItens.Rows.Count - 1].Cells["colTPidItem"];
                    dgvTPItens.CurrentRow.Cells["colTPidItem"].Value = Convert.ToInt64(dr["idItem"]);
                    dgvTPItens.CurrentRow.Cells["colTPDescricao"].Value = dr["Descricao"].ToString();
                    dgvTPItens.CurrentRow.Cells["colTPMargem"].Value = Convert.ToDecimal(dr["Margem"]);
                    dgvTPItens.CurrentRow.Cells["colTPPreco"].Value = Convert.ToDecimal(dr["Preco"]);
                }
            }
        }
        #endregion

        private void mnuRequisicao_Click(object sender, EventArgs e)
        {
            RequisicaoCompra();
        }

        private void mnuAjusteEstoque_Click(object sender, EventArgs e)
        {
            AjusteEstoque();
        }

        /// <summary>
        /// Keeps the list and chart split in step whenever the inventory page is resized.
        /// </summary>
        private void tpInventario_Resize(object sender, EventArgs e)
        {
            AjustarGraficoInventario();
        }

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.gpPeriodo.Visible) cboFiltrarPor.Focus();
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            // With false, the period box opens with the field choice enabled and set to Cadastro.
            Periodo(false);
        }

        #region Requisição

        /// <summary>
        /// Setting rq to null makes the next GravarRequisicao create a new header instead of
        /// updating the previous one.
        /// </summary>
        private void NovaRequisicao()
        {
            rq = null;
            while (dgvRequisicao.Rows.Count > 0) dgvRequisicao.Rows.Remove(dgvRequisicao.Rows[0]);
        }

        /// <summary>
        /// Copies the selected report rows into dgvRequisicao. A row whose xColTipo is 9 is
        /// rejected with its own message; an item id already in the grid is skipped without a
        /// message. New rows start with a zero quantity for the user to edit.
        /// </summary>
        private void AdicionarItemRequisicao()
        {
            if (dgvRelatItens.SelectedRows.Count > 0)
            {
                Boolean blnItemAdicionado = false;
                foreach (DataGridViewRow r in dgvRelatItens.SelectedRows)
                {
                    // A null or non-numeric type cell throws here, which stops the loop partway.
                    if (Convert.ToInt16(r.Cells["xColTipo"].Value.ToString()) == 9)
                    {
                        MessageBox.Show(string.Format("{0}\n\nItem do tipo serviço não pode ser adicionado a Requisição.", r.Cells["colDescricao"].Value.ToString()), "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        blnItemAdicionado = false;
                        // Ids are compared as Int64 because the grid holds them as the text of the
                        // source cell's FormattedValue.
                        foreach (DataGridViewRow s in dgvRequisicao.Rows)
                            if (Convert.ToInt64(s.Cells["colPCidItem"].Value) == Convert.ToInt64(r.Cells["colidItem"].Value))
                            {
                                blnItemAdicionado = true;
                                break;
                            }
                        if (!blnItemAdicionado)
                        {
                            dgvRequisicao.Rows.Add(1);
                            dgvRequisicao.CurrentCell = dgvRequisicao.Rows[dgvRequisicao.Rows.Count - 1].Cells["colPCidItem"];
                            dgvRequisicao.CurrentRow.Cells["colPCidItem"].Value = r.Cells["colidItem"].FormattedValue.ToString();
                            dgvRequisicao.CurrentRow.Cells["colPCDescricao"].Value = r.Cells["colDescricao"].FormattedValue.ToString();
                            // This literal uses a comma as the decimal mark. GravarRequisicao
                            // later parses it with Convert.ToDecimal under the current culture.
                            dgvRequisicao.CurrentRow.Cells["colPCQuantidade"].Value = "0,000";
                            dgvRequisicao.CurrentRow.Cells["xcolReferencia"].Value = r.Cells["colReferencia"].FormattedValue.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, removes every row that has at least one selected cell. For a
        /// requisition that is already saved (idRequisicao &gt; 0), an empty grid leads to a call
        /// to the items Excluir; otherwise GravarRequisicao re-saves the requisition, which also
        /// reopens frmRequisicao.
        /// </summary>
        private void ExcluirItemRequisicao()
        {
            if (dgvRequisicao.Rows.Count > 0)
            {
                if (MessageBox.Show("Deseja realmente excluir os itens selecionados da requisição?", "Excluindo item da requisição...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // Rows are collected first because removing them while enumerating
                    // SelectedCells would change that collection mid-loop. Contains stops a row
                    // with several selected cells from being listed twice.
                    List<DataGridViewRow> RowsToBeRemoved = new List<DataGridViewRow>();

                    foreach (DataGridViewCell c in dgvRequisicao.SelectedCells)
                    {
                        DataGridViewRow r = dgvRequisicao.Rows[c.RowIndex];

                        // Make sure we aren't adding the same row to the list more than once
                        if (!RowsToBeRemoved.Contains(r))
                        {
                            RowsToBeRemoved.Add(r);
                        }
                    }

                    // Remove the selected rows from the grid.
                    foreach (DataGridViewRow r in RowsToBeRemoved)
                    {
                        dgvRequisicao.Rows.Remove(r);
                    }

                    if (rq != null && rq.idRequisicao > 0 && dgvRequisicao.Rows.Count == 0) new GENOMA.BLL.BLLRequisicaoItens().Excluir(rq.idRequisicao, 0);
                    else if (rq != null && rq.idRequisicao > 0) GravarRequisicao();
                }
            }
        }

        /// <summary>
        /// Does nothing when the grid is empty. The header gets the current user as responsible and
        /// is updated when it already has an id, or inserted otherwise. The item rows below take
        /// rq.idRequisicao as it is after that call, so they rely on Incluir filling in the id. The
        /// items Excluir is called with the header id and 0, and then every grid row is added
        /// again, so stored rows follow the grid order.
        /// </summary>
        private void GravarRequisicao()
        {
            if (dgvRequisicao.Rows.Count > 0)
            {
                GENOMA.BLL.BLLRequisicao BLL_REQ = new GENOMA.BLL.BLLRequisicao();
                GENOMA.BLL.BLLRequisicaoItens BLL_REQ_ITENS = new GENOMA.BLL.BLLRequisicaoItens();

                if (rq == null) rq = new GENOMA.Modelos.Requisicao();
                rq.idResponsavel = GENOMA.Modelos.Util.UsuarioAtual.idPessoa;
                // rq cannot be null here because of the line above, so only idRequisicao > 0
                // decides between Alterar and Incluir.
                if (rq != null && rq.idRequisicao > 0)
                    BLL_REQ.Alterar(rq);
                else
                    BLL_REQ.Incluir(rq);

                BLL_REQ_ITENS.Excluir(rq.idRequisicao, 0);
                foreach (DataGridViewRow r in dgvRequisicao.Rows)
                {
                    GENOMA.Modelos.RequisicaoItens ri = new GENOMA.Modelos.RequisicaoItens();
                    ri.idRequisicao = rq.idRequisicao;
                    ri.idItem = Convert.ToInt64(r.Cells["colPCidItem"].Value);
                    ri.Descricao = r.Cells["colPCDescricao"].Value.ToString();
                    // A quantity that Convert.ToDecimal cannot parse throws here, and this method
                    // has no catch.
                    ri.Quantidade = Convert.ToDecimal(r.Cells["colPCQuantidade"].Value);
                    ri.Referencia = r.Cells["xcolReferencia"].Value.ToString();
                    BLL_REQ_ITENS.Incluir(ri);
                }

                // RequisicaoCompra flips the panel, so a save made from the open panel closes it
                // before frmRequisicao is shown modally.
                RequisicaoCompra();
                frmRequisicao frm = new frmRequisicao(rq.idRequisicao);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
            }
        }

        private void btReqAdicionar_Click(object sender, EventArgs e)
        {
            AdicionarItemRequisicao();
        }

        private void btReqNovo_Click(object sender, EventArgs e)
        {
            NovaRequisicao();
        }

        private void btReqExcluir_Click(object sender, EventArgs e)
        {
            ExcluirItemRequisicao();
        }

        private void btReqGravar_Click(object sender, EventArgs e)
        {
            GravarRequisicao();
        }

        /// <summary>
        /// Column index 2 is the quantity column, chosen by position rather than by name. TryParse
        /// uses the current culture. On failure, Cancel keeps the cell in edit mode, and SendKeys
        /// queues a keystroke to the control that has focus.
        /// </summary>
        private void dgvRequisicao_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                decimal d = 0;
                if (!Decimal.TryParse(e.FormattedValue.ToString(), out d))
                {
                    e.Cancel = true;
                    SendKeys.Send("{0}");
                }
            }
        }

        /// <summary>
        /// Highlights the text editor in light yellow with bold Calibri 9. In column 2 it also
        /// attaches dgvRequisicao_KeyPress to the editing control so keystrokes are filtered as
        /// they are typed.
        /// </summary>
        private void dgvRequisicao_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
                e.CellStyle.Font = new Font("Calibri", 9, FontStyle.Bold);
                if (dgvRequisicao.CurrentCell.ColumnIndex == 2) e.Control.KeyPress += new KeyPressEventHandler(dgvRequisicao_KeyPress);
            }
        }

        /// <summary>
        /// Allows digits, the decimal and group separators, and backspace (char 8); any other key
        /// is swallowed through Handled. qtdCaracteres counts the decimal separators already in the
        /// edited text. With a comma separator, "12,5" counts 1, so a further comma is refused.
        /// Group separators are not limited.
        /// </summary>
        private void dgvRequisicao_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvRequisicao.CurrentCell.ColumnIndex == 2)
            {
                String number = e.KeyChar.ToString();
                if (char.IsDigit(e.KeyChar) || number.Equals(separadorDecimal) || number.Equals(separadorGrupo) || e.KeyChar == 8)
                {
                    if (number.Equals(separadorDecimal))
                    {
                        qtdSeparadorDecimal = Auxiliar.Verificar.qtdCaracteres(dgvRequisicao.CurrentRow.Cells[dgvRequisicao.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);
                        if (qtdSeparadorDecimal == 1)
                            e.Handled = true;
                    }
                }
                else
                    e.Handled = true;
            }
        }
        #endregion

        #region Ajuste de estoque
        /// <summary>
        /// The title is the current time as yyyyMMdd-HHmmss: 8 + 1 + 6 = 15 characters, exactly the
        /// limit GravarAjuste enforces. The justification starts with that title and the current
        /// user's name.
        /// </summary>
        private void NovoAjuste()
        {
            ae = null;
            while (dgvAjustEstoq.Rows.Count > 0) dgvAjustEstoq.Rows.Remove(dgvAjustEstoq.Rows[0]);
            txtAETitulo.Text = DateTime.Now.ToString("yyyyMMdd") + "-" + DateTime.Now.ToString("HHmmss");
            txtAEJustificativa.Text = "AJUSTE DE ESTOQUE " + txtAETitulo.Text + "\r\nCRIADO POR: " + GENOMA.Modelos.Util.UsuarioAtual.Nome;
        }

        /// <summary>
        /// Copies the selected report rows into dgvAjustEstoq, taking each row's current quantity
        /// from colQuantidade. Service rows (xColTipo 9) and ids already in the grid are skipped. A
        /// warning is shown only when dgvRelatItens holds exactly one row; with 50 listed rows, a
        /// duplicate is skipped without a message.
        /// </summary>
        private void AdicionarItemAjustEstoq()
        {
            if (dgvRelatItens.SelectedRows.Count > 0)
            {
                Boolean blnItemAdicionado = (dgvRelatItens.Rows.Count == 1);
                foreach (DataGridViewRow r in dgvRelatItens.SelectedRows)
                {
                    Boolean jaAdicionado = false;
                    if (Convert.ToInt16(r.Cells["xColTipo"].Value.ToString()) == 9)
                    {
                        if (blnItemAdicionado)
                            MessageBox.Show("Itens do tipo serviço não podem ser adicionados ao Ajuste de Estoque.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        foreach (DataGridViewRow s in dgvAjustEstoq.Rows)
                            if (Convert.ToInt64(s.Cells["colAEidItem"].Value) == Convert.ToInt64(r.Cells["colidItem"].Value))
                            {
                                jaAdicionado = true;
                                break;
                            }
                        if (jaAdicionado)
                        {
                            if (blnItemAdicionado)
                                MessageBox.Show("O item selecionado já foi adicionado ao Ajuste de Estoque.", "Item repetido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            dgvAjustEstoq.Rows.Add(1);
                            dgvAjustEstoq.CurrentCell = dgvAjustEstoq.Rows[dgvAjustEstoq.Rows.Count - 1].Cells["colAEidItem"];
                            dgvAjustEstoq.CurrentRow.Cells["colAEidItem"].Value = r.Cells["colidItem"].FormattedValue.ToString();
                            dgvAjustEstoq.CurrentRow.Cells["colAEDescricao"].Value = r.Cells["colDescricao"].FormattedValue.ToString();
                            dgvAjustEstoq.CurrentRow.Cells["colAEQuantidade"].Value = r.Cells["colQuantidade"].FormattedValue.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the rows touched by the selection, using the same collect-then-remove pattern as
        /// the requisition grid. Nothing is stored here; the change is saved only when GravarAjuste
        /// runs.
        /// </summary>
        private void ExcluirItemAjuste()
        {
            if (dgvAjustEstoq.Rows.Count > 0)
            {
                if (MessageBox.Show("Deseja realmente excluir os itens selecionados do ajuste?", "Excluindo item do ajuste de estoque...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    List<DataGridViewRow> RowsToBeRemoved = new List<DataGridViewRow>();

                    foreach (DataGridViewCell c in dgvAjustEstoq.SelectedCells)
                    {
                        DataGridViewRow r = dgvAjustEstoq.Rows[c.RowIndex];
                        if (!RowsToBeRemoved.Contains(r))
                        {
                            RowsToBeRemoved.Add(r);
                        }
                    }

                    // Remove the selected rows from the grid.
                    foreach (DataGridViewRow r in RowsToBeRemoved)
                    {
                        dgvAjustEstoq.Rows.Remove(r);
                    }
                }
            }
        }

        /// <summary>
        /// Checks run in this order: title longer than 15, empty title, justification longer than
        /// 3500, empty justification. Each failure focuses the field and stops before anything is
        /// stored. The header is then updated or inserted, ExcluirItem is called with the header id
        /// and 0, and IncluirItem receives all grid ids joined by commas. Any exception is shown in
        /// a message and focus returns to the title.
        /// </summary>
        private void GravarAjuste()
        {
            try
            {
                if (dgvAjustEstoq.Rows.Count > 0)
                {
                    if (txtAETitulo.Text.Length > 15)
                    {
                        MessageBox.Show("O título não pode ser maior que 15 caracteres.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtAETitulo.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(txtAETitulo.Text))
                    {
                        MessageBox.Show("É necessário informar um título para gravar o Ajuste de Estoque.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtAETitulo.Focus();
                        return;
                    }
                    if (txtAEJustificativa.Text.Length > 3500)
                    {
                        MessageBox.Show("A justificativa não pode ser maior que 3500 caracteres.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtAEJustificativa.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(txtAEJustificativa.Text))
                    {
                        MessageBox.Show("É necessário informar uma justificativa para gravar o Ajuste de Estoque.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtAEJustificativa.Focus();
                        return;
                    }

                    GENOMA.BLL.BLLAjustEstoq BLL = new GENOMA.BLL.BLLAjustEstoq();
                    if (ae == null) ae = new GENOMA.Modelos.AjustEstoq();
                    ae.Titulo = txtAETitulo.Text;
                    ae.Justificativa = txtAEJustificativa.Text;
                    ae.idPessoa = GENOMA.Modelos.Util.UsuarioAtual.idPessoa;
                    if (ae != null && ae.idAjust > 0)
                        BLL.Alterar(ae);
                    else
                        BLL.Incluir(ae);

                    BLL.ExcluirItem(ae.idAjust, 0);
                    // Joins the ids into one string: grid ids 12, 40 and 7 become "12,40,7".
                    string itens = string.Empty;
                    foreach (DataGridViewRow r in dgvAjustEstoq.Rows)
                        if (string.IsNullOrEmpty(itens))
                            itens = r.Cells["colAEidItem"].Value.ToString();
                        else
                            itens += "," + r.Cells["colAEidItem"].Value.ToString();

                    BLL.IncluirItem(ae, itens);

                    MessageBox.Show("Ajuste de Estoque gravado com sucesso.\n\nPara imprimir e/ou aplicar alterações, vá em \"Relatórios\"\ne em seguida \"Ajustes de Estoque\".\n\n" + string.Format("Procure pelo Ajuste: \"{0}\".", ae.Titulo), "Ajuste de Estoque...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Re-runs the permission check, resets the form through NovoAjuste and flips
                    // the panel.
                    AjusteEstoque();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAETitulo.Focus();
            }
        }

        private void btAEAdicionar_Click(object sender, EventArgs e)
        {
            AdicionarItemAjustEstoq();
        }

        private void btAENovo_Click(object sender, EventArgs e)
        {
            NovoAjuste();
        }

        private void btAEExcluir_Click(object sender, EventArgs e)
        {
            ExcluirItemAjuste();
        }

        private void btAEGravar_Click(object sender, EventArgs e)
        {
            GravarAjuste();
        }
        #endregion

        /// <summary>
        /// CarregarABC runs whenever a page change starts while tpItens is the selected page.
        /// </summary>
        private void tabPrincipal_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (tabPrincipal.SelectedTabPage == tpItens)
            {
                CarregarABC();
            }
        }

        /// <summary>
        /// Runs through the delegate that BeginInvoke posts to the control's thread. It binds the
        /// same DataTable to both the chart and the grid. Columns are configured only on the first
        /// call, tracked by confGridABC. The cell at row indice is reselected only when that row
        /// exists. The search filter is reapplied when txtLocalizar has text, and the cursors are
        /// reset.
        /// </summary>
        private void preencheDataGridABC(DataTable dt)
        {
            GraficoCurvaABC.DataSource = dgvRelatItensCurvaABC.DataSource = dt;
            GraficoCurvaABC.DataBind();

            if (!confGridABC)
            {
                GENOMA.UserGeral.GerenciarColunas.ConfigurarDataGrid(dgvRelatItensCurvaABC, string.Empty);
                confGridABC = true;
            }

            // coluna stays -1 when no column is visible; CurrentCell is then left alone, because
            // it can only point at a visible cell.
            int coluna = -1;
            foreach (DataGridViewColumn c in dgvRelatItensCurvaABC.Columns)
                if (c.Visible)
                {
                    coluna = c.Index;
                    break;
                }

            if (coluna >= 0 && indice < dgvRelatItensCurvaABC.Rows.Count) dgvRelatItensCurvaABC.CurrentCell = dgvRelatItensCurvaABC.Rows[indice].Cells[coluna];
            if (!string.IsNullOrEmpty(txtLocalizar.Text)) FiltrarLocalizar();
            this.Cursor = Cursors.Default;
            dgvRelatItensCurvaABC.Cursor = Cursors.Default;

            txtDataIniABC.Focus();
        }

        /// <summary>
        /// Runs the value-based ABC query before BeginInvoke, so the query runs on the calling
        /// thread. The hour limits are passed only when both hour fields have text; otherwise null
        /// is sent for both. The delegate compares the captured versao with versaoABC when it runs.
        /// For example, a request made as version 3 that finishes after a newer request raised
        /// versaoABC to 4 is dropped.
        /// </summary>
        private void ThreadABC_ValorVendido_VendasRealizadas(List<string> idItens, int versao)
        {
            try
            {
                GENOMA.BLL.BLLDocumentosFiscais BLL = new GENOMA.BLL.BLLDocumentosFiscais();
                PreencheDataGridABC delegado = dt => { if (versao == versaoABC) preencheDataGridABC(dt); };

                // faz a chamada do método
                if (string.IsNullOrEmpty(txtHoraIniABC.Text) || string.IsNullOrEmpty(txtHoraFimABC.Text))
                    this.BeginInvoke(delegado, BLL.RelatItensCurvaABC(txtDataIniABC.Valor, txtDataFimABC.Valor, null, null, idItens, GrupoSelect));
                else
                    this.BeginInvoke(delegado, BLL.RelatItensCurvaABC(txtDataIniABC.Valor, txtDataFimABC.Valor, txtHoraIniABC.Valor, txtHoraFimABC.Valor, idItens, GrupoSelect));
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the value query, but it calls RelatItensCurvaABCQtd, the quantity-based
        /// variant, with the same date, hour, item and group arguments.
        /// </summary>
        private void ThreadABC_QuantidadeVendida_VendasRealizadas(List<string> idItens, int versao)
        {
            try
            {
                GENOMA.BLL.BLLDocumentosFiscais BLL = new GENOMA.BLL.BLLDocumentosFiscais();
                PreencheDataGridABC delegado = dt => { if (versao == versaoABC) preencheDataGridABC(dt); };

                // faz a chamada do método
                if (string.IsNullOrEmpty(txtHoraIniABC.Text) || string.IsNullOrEmpty(txtHoraFimABC.Text))
                    this.BeginInvoke(delegado, BLL.RelatItensCurvaABCQtd(txtDataIniABC.Valor, txtDataFimABC.Valor, null, null, idItens, GrupoSelect));
                else
                    this.BeginInvoke(delegado, BLL.RelatItensCurvaABCQtd(txtDataIniABC.Valor, txtDataFimABC.Valor, txtHoraIniABC.Valor, txtHoraFimABC.Valor, idItens, GrupoSelect));
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the curve from the cash movement source using only the date range. No hours, item
        /// list or group are passed, and results are dropped by the same version check.
        /// </summary>
        private void ThreadABC_ValorVendido_MovimentoCaixa(int versao)
        {
            try
            {
                GENOMA.BLL.BLLAtendimentos BLL = new GENOMA.BLL.BLLAtendimentos();
                PreencheDataGridABC delegado = dt => { if (versao == versaoABC) preencheDataGridABC(dt); };

                // faz a chamada do método
                this.BeginInvoke(delegado, BLL.RelatItensCurvaABCCaixaVendas(txtDataIniABC.Valor, txtDataFimABC.Valor));
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
