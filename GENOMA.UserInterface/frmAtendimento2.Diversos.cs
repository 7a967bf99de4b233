/*
 * Handles the class combo, the item search grid that drops down under the description box, and
 * some price and payment buttons of the attendance form. Typing in txtDescricao shows and filters
 * dgvRelatSelItensOutroDocumento, and the arrow keys move focus into that grid. Selection changes
 * preview the row in the description and price boxes. Enter, double-click or entering a value box
 * commits the row through SelecionarItem, and the code then reads the shared itemSelecionado.
 * Hiding the grid shrinks pnLancaItens and, when no item was chosen, clears the entry. Several
 * methods take a consumo flag that switches the same steps to dgvRelatSelItensConsumo.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.Modelos;
using GENOMA.BLL;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using DevExpress.XtraEditors;

namespace GENOMA.UserInterface
{
    partial class frmAtendimento2
    {
        private void CarregarClasses()
        {
            // Any exception from loading or binding the class list is shown in an error message
            // box instead of escaping the caller, which is often a menu handler.
            try
            {
                cboClasse.DataSource = objAtend.ListarClasses();
                cboClasse.ValueMember = "idClasse";
                cboClasse.DisplayMember = "Descricao";
                // Selecting the first entry keeps the combo from opening with no class chosen
                // after every reload.
                cboClasse.SelectedIndex = 0;
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuClasseNova_Click(object sender, EventArgs e)
        {
            // The permission check runs before the dialog opens, so a refused user never sees the
            // class editor.
            if (!Permissao.Permitir("GER_CLA_ATE", true)) { return; }

            frmAtendimento2Classe frm = new frmAtendimento2Classe();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            // The list is reloaded however the modal dialog was closed, so a class added there
            // shows up in the combo at once.
            CarregarClasses();
        }

        private void mnuClasseAlterar_Click(object sender, EventArgs e)
        {
            if (!Permissao.Permitir("GER_CLA_ATE", true)) { return; }
            // The editor receives the id of the class now selected in the combo, converted from
            // its bound value.
            frmAtendimento2Classe frm = new frmAtendimento2Classe(Convert.ToInt32(cboClasse.SelectedValue));
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            CarregarClasses();
        }

        private void mnuClasseAtualizar_Click(object sender, EventArgs e)
        {
            CarregarClasses();
        }

        private void pnTipoAtendimento_Resize(object sender, EventArgs e)
        {
            // Both combos get half the panel width by integer division, so a 301-pixel panel gives
            // each 150 pixels.
            cboTipoAtendimento.Width = cboClasse.Width = pnTipoAtendimento.Width / 2;
        }

        private void tpInfoInterna_Resize(object sender, EventArgs e)
        {
            // The two group boxes split the tab page width in half the same way.
            gpInfoInternas.Width = gpAnotacoes.Width = tpInfoInterna.Width / 2;
        }

        // ---------------------------------
        // ---| Seleção de Itens em lista |---
        // ---------------------------------

        private void dgvRelatSelItensOutroDocumento_VisibleChanged(object sender, EventArgs e)
        {
            // Each time the grid is shown, its item list is loaded again from the source.
            if (dgvRelatSelItensOutroDocumento.Visible)
            {
                CarregarDataGridItens(false);
            }

            // While the grid is shown the panel grows with the form, with a fixed offset: a
            // 754-pixel form gives 400. Hidden, the panel goes back to 98 pixels.
            pnLancaItens.Height = dgvRelatSelItensOutroDocumento.Visible ? this.Size.Height - 354 : 98;

            // A grid hidden without a real item chosen (null or id of zero or less) leaves no
            // stale preview behind.
            if (!dgvRelatSelItensOutroDocumento.Visible && (itemSelecionado == null || itemSelecionado.idItem <= 0))
            {
                // Text is only cleared when the user is not typing in the box, so the search text
                // under the cursor survives.
                if (!txtDescricao.Focused)
                    txtDescricao.Text = string.Empty;

                txtValorUnitario.Text = "0,00";
            }
        }

        // --- Exibir grid ---
        private void VerificarExibirGridItens(bool consumo)
        {
            // The grid is only loaded when it has no DataSource yet, so repeated calls reuse the
            // loaded list and only refilter it.
            if (!consumo)
            {
                if (dgvRelatSelItensOutroDocumento.DataSource == null)
                    CarregarDataGridItens(consumo);

                dgvRelatSelItensOutroDocumento.Visible = true;
            }
            else
            {
                if (dgvRelatSelItensConsumo.DataSource == null)
                    CarregarDataGridItens(consumo);

                dgvRelatSelItensConsumo.Visible = true;
            }

            FiltrarLocalizarItem(consumo);
        }

        // -- Eventos txtDescricao
        private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down are taken from the text box and move focus into the grid, but only when
            // it is shown and has rows.
            if (e.KeyCode == Keys.Down ||  e.KeyCode == Keys.Up)
            {
                e.Handled = true;

                if (dgvRelatSelItensOutroDocumento.Visible && dgvRelatSelItensOutroDocumento.Rows.Count > 0)
                    dgvRelatSelItensOutroDocumento.Focus();
            }
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                e.Handled = true;

                if (dgvRelatSelItensOutroDocumento.Visible)
                {
                    // With exactly one match, that row becomes current in the same column and is
                    // committed without the user entering the grid.
                    if (dgvRelatSelItensOutroDocumento.Rows.Count == 1)
                    {
                        dgvRelatSelItensOutroDocumento.CurrentCell = dgvRelatSelItensOutroDocumento.Rows[0].Cells[dgvRelatSelItensOutroDocumento.CurrentCell.ColumnIndex];
                        SelecionarItem(false);

                        // These lines read itemSelecionado as SelecionarItem left it and copy its
                        // description and price, with two decimals, into the entry boxes.
                        txtDescricao.Text = itemSelecionado.Descricao;
                        txtValorUnitario.Text = itemSelecionado.Preco.ToString("N2");
                    }
                    else if (dgvRelatSelItensOutroDocumento.Rows.Count > 1)
                        dgvRelatSelItensOutroDocumento.Focus();
                    else
                    {
                        // With no matching row, the text is taken as a free item. Technician,
                        // discount, surcharge and total are turned off, discount and surcharge are
                        // set to zero, unit value and subtotal become editable, and focus jumps to
                        // the quantity.
                        lblTecnico.Enabled = cboTecnico.Enabled = txtDesconto.Enabled = txtAcrescimo.Enabled = txtTotal.Enabled = false;
                        txtDesconto.Text = txtAcrescimo.Text =  "0,00";
                        txtValorUnitario.AceitarEditar = txtSubtotal.AceitarEditar = true;
                        dgvRelatSelItensOutroDocumento.Visible = false;
                        txtQuantidade.Focus();
                    }
                }
            }
        }

        private void txtDescricao_TextChanged(object sender, EventArgs e)
        {
            // Only typing by the user refilters. Text set by code while the box has no focus, as
            // NavegarGridRelatItens does, does not reopen or filter the grid.
            if (txtDescricao.Focused)
            {
                VerificarExibirGridItens(false);
                FiltrarLocalizarItem(false);
            }
        }

        private void txtDescricao_Leave(object sender, EventArgs e)
        {
            // Leaving the box while the grid is open sends focus into the grid, so the user picks
            // a row next.
            if (dgvRelatSelItensOutroDocumento.Visible)
            {
                dgvRelatSelItensOutroDocumento.Focus();
            }
        }

        // -- Eventos gridItem
        private void NavegarGridRelatItens(bool consumo)
        {
            if (!consumo)
            {
                // A hidden grid, or one with no row or several rows selected, clears the current
                // item and resets the price preview.
                if (!dgvRelatSelItensOutroDocumento.Visible || dgvRelatSelItensOutroDocumento.SelectedRows.Count != 1)
                {
                    itemSelecionado = null;
                    txtValorUnitario.Text = "0,00";
                }
                else if (!txtDescricao.Focused)
                {
                    txtDescricao.Text = dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colDescricao"].Value.ToString();
                    txtValorUnitario.Text = Convert.ToDecimal(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colPreco"].Value).ToString("N2");
                }

            }
            else
            {
                // The consumption branch follows the same rule but only previews the description.
                if (!dgvRelatSelItensConsumo.Visible || dgvRelatSelItensConsumo.SelectedRows.Count != 1)
                {
                    itemConsumoSelecionado = null;
                }
                else if (!txtDescricaoConsumo.Focused)
                    txtDescricaoConsumo.Text = dgvRelatSelItensConsumo.SelectedRows[0].Cells["colDescricaoConsumo"].Value.ToString();
            }
        }

        private void dgvRelatSelItensOutroDocumento_Enter(object sender, EventArgs e)
        {
            NavegarGridRelatItens(false);
        }

        private void dgvRelatSelItensOutroDocumento_SelectionChanged(object sender, EventArgs e)
        {
            NavegarGridRelatItens(false);
        }

        private void dgvRelatSelItensOutroDocumento_DoubleClick(object sender, EventArgs e)
        {
            SelecionarItem(false);
        }

        private void dgvRelatSelItensOutroDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Enter commits only when exactly one row is selected, and the keypress is
                // consumed either way.
                if (dgvRelatSelItensOutroDocumento.SelectedRows.Count == 1)
                    SelecionarItem(false);
            }
        }

        // -- Eventos CONTEXT MENU --

        private void AjustarColunasItens()
        {
            // Each column is sized to fit its contents, one by one.
            foreach (DataGridViewColumn colunas in dgvRelatSelItensOutroDocumento.Columns)
                dgvRelatSelItensOutroDocumento.AutoResizeColumn(colunas.Index);
        }

        private void GerenColunasItens()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatSelItensOutroDocumento, string.Empty);
        }

        private void mnuAjustarColunasItens_Click(object sender, EventArgs e)
        {
            AjustarColunasItens();
        }

        private void mnuGerenciarColunasItens_Click(object sender, EventArgs e)
        {
            GerenColunasItens();
        }

        private void mnuAtualizarListaItens_Click(object sender, EventArgs e)
        {
            // The menu is shared with the consumption grid, so the grid it was opened on is
            // reloaded. busca is cleared first, or the item list would not load again.
            bool consumo = menu.SourceControl == dgvRelatSelItensConsumo;
            if (!consumo) busca = false;
            CarregarDataGridItens(consumo);
        }

        // --- Control de Valores ---

        private void CaixaValores_Enter(object sender, EventArgs e)
        {
            // Moving into a value box while the grid is open either commits the single selected
            // row or closes the grid without choosing one.
            if (dgvRelatSelItensOutroDocumento.Visible)
            {
                if (dgvRelatSelItensOutroDocumento.SelectedRows.Count == 1)
                {
                    SelecionarItem(false);

                    txtDescricao.Text = itemSelecionado.Descricao;
                    txtValorUnitario.Text = itemSelecionado.Preco.ToString("N2");
                }
                else
                    dgvRelatSelItensOutroDocumento.Visible = false;
            }
        }

        private void btNegociacao_Click(object sender, EventArgs e)
        {
            // A negotiation needs a saved attendance, one whose id is greater than zero. The
            // permission is only checked after that.
            if (OutroDoc == null || OutroDoc.idAtendimento <= 0)
                MessageBox.Show("É necessário salvar o atendimento para iniciar uma negociação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                if (!Permissao.Permitir("REA_NEG_ATE", true))
                    return;

                frmAtendimento2Negociacao frm = new frmAtendimento2Negociacao(OutroDoc.idAtendimento);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();

                // When the negotiation dialog reports success, the items are read again for this
                // attendance, projected to their grid rows and totalled again.
                if (frm.ok)
                {
                    dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();
                    CalcularGridItens();
                }
            }
        }

        private void btLiberarFormaPagtoPrazo_Click(object sender, EventArgs e)
        {
            // These steps touch only the first two rows of the forward-payment grid.
            if (Permissao.Permitir("VEN_PRA_CLI_RES", true))
            {
                var imgBtn = dgvFormaPagtoPrazo.Rows[0].Cells[0];
                DataGridViewCell imgBtn1 = dgvFormaPagtoPrazo.Rows[1].Cells[0];
                var verdeFPP = Properties.Resources.zVerde;
                // Both rows get the same green image in their first column.
                imgBtn1.Value = imgBtn.Value = verdeFPP;

                string valorAviso;
                string valorAviso1;

                // Convert.ToString returns an empty string for a null cell, so the Replace calls
                // that follow always have a string to work on.
                valorAviso = Convert.ToString(dgvFormaPagtoPrazo.Rows[0].Cells[5].Value);
                valorAviso1 = Convert.ToString(dgvFormaPagtoPrazo.Rows[1].Cells[5].Value);

                // The two warning sentences are cut out of the message column, and any other text
                // in it is kept.
                dgvFormaPagtoPrazo.Rows[0].Cells[5].Value = valorAviso.Replace("Não vender a prazo para este cliente.", string.Empty).Replace("Cliente com pendências financeiras.", string.Empty);
                dgvFormaPagtoPrazo.Rows[1].Cells[5].Value = valorAviso1.Replace("Não vender a prazo para este cliente.", string.Empty).Replace("Cliente com pendências financeiras.", string.Empty);

                // Columns 2, 3 and 5 of both rows become editable, so the released payment can be
                // filled in.
                dgvFormaPagtoPrazo.Rows[0].Cells[2].ReadOnly = false;
                dgvFormaPagtoPrazo.Rows[0].Cells[3].ReadOnly = false;
                dgvFormaPagtoPrazo.Rows[0].Cells[5].ReadOnly = false;
                dgvFormaPagtoPrazo.Rows[1].Cells[2].ReadOnly = false;
                dgvFormaPagtoPrazo.Rows[1].Cells[3].ReadOnly = false;
                dgvFormaPagtoPrazo.Rows[1].Cells[5].ReadOnly = false;
            }
        }
    }
}
