/*
 * Drives the payment-method part of the service form: it marks cash-row 1 and term rows 0 and 1 as
 * blocked or open from the client's credit flags, keeps grid cell edits to valid numbers, and
 * recomputes totals and the unpaid difference after each edit. AnaliseFinanceira sets the red or
 * green icons, the messages and the ReadOnly flags. The CellEndEdit handlers call
 * CalcularFormaPagto, which calls VerificarDiferenca to show or hide the difference labels. The
 * item-selection and alter-item handlers load a selected line into the entry fields, after
 * checking its DAV status, its conference and the user's permission. All of these work on shared
 * form state: Pessoa, OutroDoc, both grids and the total labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System.Windows.Media.TextFormatting;
using DevExpress.XtraEditors;
using System.Diagnostics.Eventing.Reader;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2 : Form
    {
        #region *** financeiro ***

        /// <summary>
        /// Runs only when a client is loaded and both grids have rows, and it indexes term rows 0
        /// and 1 and cash row 1 directly. The first block sets cash row 1 and term row 0. The
        /// second block then sets term rows 0 and 1. Column 0 holds the status icon, and the other
        /// columns are used as written: value in 2, installments in 3, and messages in 5 (term) or
        /// 3 (cash).
        /// </summary>
        private void AnaliseFinanceira(decimal valTotalAtendimento)
        {
            if (Pessoa != null)
            {
                // xStatus is true only when the client has a restriction and the configuration
                // blocks payment for clients with overdue titles.
                var xStatus = Pessoa.xRestricao && Config.FormaPagtoBloqTitVenc;
                // If either grid is empty, nothing is changed, so earlier icons, messages and
                // locks stay as they were.
                if (dgvFormaPagtoVista.Rows.Count > 0 && dgvFormaPagtoPrazo.Rows.Count > 0)
                {
                    // Blocks cheque-style payment when the client is flagged for cheques or
                    // xStatus holds. The release button lets a user with permission unlock it.
                    if (Pessoa.xCheque || xStatus) //Cheque mediante apresentacao
                    {
                        btLiberarFormaPagtoVista.Visible = true;
                        dgvFormaPagtoPrazo.Rows[0].Cells[0].Value = dgvFormaPagtoVista.Rows[1].Cells[0].Value = Properties.Resources.zVermelho;
                        // Values are zeroed only when no document is open or the open one belongs
                        // to a different client. This keeps amounts already entered on this
                        // client's own document.
                        if (OutroDoc == null ||
                            (OutroDoc != null && OutroDoc.idPessoa != Pessoa.idPessoa))
                        {
                            // The installment count is reset to 1, not 0, so the division in
                            // CalcularFormaPagto still has a nonzero divisor.
                            dgvFormaPagtoPrazo.Rows[0].Cells[3].Value = "1";
                            dgvFormaPagtoPrazo.Rows[0].Cells[4].Value = dgvFormaPagtoPrazo.Rows[0].Cells[2].Value = dgvFormaPagtoVista.Rows[1].Cells[2].Value = dgvFormaPagtoPrazo.Rows[0].Cells[2].Value = "0,00";
                        }
                        // An empty cell with xStatus true gets the pending-issues message.
                        // Otherwise the cheque message is written, replacing any earlier text.
                        dgvFormaPagtoPrazo.Rows[0].Cells[5].Value = string.IsNullOrEmpty(Convert.ToString(dgvFormaPagtoPrazo.Rows[0].Cells[5].Value)) && xStatus ? "Cliente com pendências financeiras." : "Não aceitar cheque deste cliente.";
                        dgvFormaPagtoVista.Rows[1].Cells[3].Value = string.IsNullOrEmpty(Convert.ToString(dgvFormaPagtoPrazo.Rows[1].Cells[3].Value)) && xStatus ? "Cliente com pendências financeiras." : "Não aceitar cheque deste cliente.";

                        // Locks value, installments and message on the blocked rows so they cannot
                        // be edited until released.
                        dgvFormaPagtoPrazo.Rows[0].Cells[2].ReadOnly = dgvFormaPagtoPrazo.Rows[0].Cells[3].ReadOnly = dgvFormaPagtoPrazo.Rows[0].Cells[5].ReadOnly = dgvFormaPagtoVista.Rows[1].Cells[2].ReadOnly = dgvFormaPagtoVista.Rows[1].Cells[3].ReadOnly = true;
                    }
                    else if (Pessoa.xLimitar && Pessoa.ValorLimite <= (Pessoa.ValorTitulosR + valTotalAtendimento)) //Limitar valor
                    {
                        // This branch runs when limiting is on and open titles plus this service
                        // reach the limit. Example: limit 1000, open titles 800, service 200 gives
                        // 1000 <= 1000, so the rows are blocked. Values are zeroed whatever
                        // document is open.
                        btLiberarFormaPagtoVista.Visible = true;
                        dgvFormaPagtoPrazo.Rows[0].Cells[0].Value = dgvFormaPagtoVista.Rows[1].Cells[0].Value = Properties.Resources.zVermelho;
                        dgvFormaPagtoPrazo.Rows[0].Cells[3].Value = "1";
                        dgvFormaPagtoPrazo.Rows[0].Cells[4].Value = dgvFormaPagtoPrazo.Rows[0].Cells[2].Value = dgvFormaPagtoVista.Rows[1].Cells[2].Value = dgvFormaPagtoPrazo.Rows[0].Cells[2].Value = "0,00";

                        // An existing message is kept, and the credit-limit text is written only
                        // into an empty cell.
                        dgvFormaPagtoPrazo.Rows[0].Cells[5].Value = string.IsNullOrEmpty(Convert.ToString(dgvFormaPagtoPrazo.Rows[0].Cells[5].Value)) ? "Limite de crédito atingido." : dgvFormaPagtoPrazo.Rows[0].Cells[5].Value.ToString();
                        dgvFormaPagtoVista.Rows[1].Cells[3].Value = string.IsNullOrEmpty(Convert.ToString(dgvFormaPagtoVista.Rows[1].Cells[3].Value)) ? "Limite de crédito atingido." : dgvFormaPagtoVista.Rows[1].Cells[3].Value.ToString();

                        dgvFormaPagtoPrazo.Rows[0].Cells[2].ReadOnly = dgvFormaPagtoPrazo.Rows[0].Cells[3].ReadOnly = dgvFormaPagtoPrazo.Rows[0].Cells[5].ReadOnly = dgvFormaPagtoVista.Rows[1].Cells[2].ReadOnly = dgvFormaPagtoVista.Rows[1].Cells[3].ReadOnly = true;
                    }
                    else
                    {
                        // Here xStatus is always false, because a true value would have taken the
                        // first branch. So only the cheque message and the limit message are
                        // stripped from the cells.
                        btLiberarFormaPagtoVista.Visible = false;
                        dgvFormaPagtoPrazo.Rows[0].Cells[0].Value = dgvFormaPagtoVista.Rows[1].Cells[0].Value = Properties.Resources.zVerde;
                        var vlr0 = Convert.ToString(dgvFormaPagtoPrazo.Rows[0].Cells[5].Value);
                        var vlr2 = Convert.ToString(dgvFormaPagtoVista.Rows[1].Cells[3].Value);
                        dgvFormaPagtoPrazo.Rows[0].Cells[5].Value = vlr0.Replace(xStatus ? "Cliente com pendências financeiras." : "Não aceitar cheque deste cliente.", string.Empty).Replace("Limite de crédito atingido.", string.Empty);
                        dgvFormaPagtoVista.Rows[1].Cells[3].Value = vlr2.Replace(xStatus ? "Cliente com pendências financeiras." : "Não aceitar cheque deste cliente.", string.Empty).Replace("Limite de crédito atingido.", string.Empty);

                        dgvFormaPagtoPrazo.Rows[0].Cells[2].ReadOnly = dgvFormaPagtoPrazo.Rows[0].Cells[3].ReadOnly = dgvFormaPagtoPrazo.Rows[0].Cells[5].ReadOnly = dgvFormaPagtoVista.Rows[1].Cells[2].ReadOnly = dgvFormaPagtoVista.Rows[1].Cells[3].ReadOnly = false;
                    }
                    // This block runs after the first one and rewrites term row 0's icon, values
                    // and ReadOnly flags. Its outcome is the one that holds for that row.
                    if (Pessoa.xPrazo || (Pessoa.xRestricao && Config.FormaPagtoBloqTitVenc)) //Negativado ou Restrito
                    {
                        btLiberarFormaPagtoPrazo.Visible = true;
                        // Both term rows are marked red here, which also covers term row 1 that
                        // the first block never touches.
                        dgvFormaPagtoPrazo.Rows[0].Cells[0].Value = dgvFormaPagtoPrazo.Rows[1].Cells[0].Value = Properties.Resources.zVermelho;
                        if (OutroDoc == null ||
                            (OutroDoc != null && OutroDoc.idPessoa != Pessoa.idPessoa))
                        {
                            dgvFormaPagtoPrazo.Rows[0].Cells[3].Value = dgvFormaPagtoPrazo.Rows[1].Cells[3].Value = "1";
                            dgvFormaPagtoPrazo.Rows[0].Cells[4].Value = dgvFormaPagtoPrazo.Rows[0].Cells[2].Value = dgvFormaPagtoPrazo.Rows[1].Cells[2].Value = dgvFormaPagtoPrazo.Rows[1].Cells[4].Value = "0,00";
                        }
                        // The texts are read before writing, so a message already present, such as
                        // one from the first block, is kept rather than replaced.
                        var vlr0 = Convert.ToString(dgvFormaPagtoPrazo.Rows[0].Cells[5].Value);
                        var vlr1 = Convert.ToString(dgvFormaPagtoPrazo.Rows[1].Cells[5].Value);
                        // Nested conditional: a non-empty cell keeps its text. An empty one gets
                        // the pending-issues message when xStatus holds, and the no-term-sale
                        // message otherwise.
                        dgvFormaPagtoPrazo.Rows[0].Cells[5].Value = string.IsNullOrEmpty(vlr0) ? xStatus ? "Cliente com pendências financeiras." : "Não vender a prazo para este cliente." : vlr0;
                        dgvFormaPagtoPrazo.Rows[1].Cells[5].Value = string.IsNullOrEmpty(vlr1) ? xStatus ? "Cliente com pendências financeiras." : "Não vender a prazo para este cliente." : vlr1;

                        dgvFormaPagtoPrazo.Rows[0].Cells[2].ReadOnly = dgvFormaPagtoPrazo.Rows[0].Cells[3].ReadOnly = dgvFormaPagtoPrazo.Rows[0].Cells[5].ReadOnly = dgvFormaPagtoPrazo.Rows[1].Cells[2].ReadOnly = dgvFormaPagtoPrazo.Rows[1].Cells[3].ReadOnly = dgvFormaPagtoPrazo.Rows[1].Cells[5].ReadOnly = true;
                    }
                    else if (Pessoa.xLimitar && Pessoa.ValorLimite <= (Pessoa.ValorTitulosR + valTotalAtendimento)) //Limitar valor
                    {
                        // The limit test is the same one as in the first block. Unlike there, both
                        // term rows are zeroed without looking at OutroDoc.
                        btLiberarFormaPagtoPrazo.Visible = true;
                        dgvFormaPagtoPrazo.Rows[0].Cells[0].Value = dgvFormaPagtoPrazo.Rows[1].Cells[0].Value = Properties.Resources.zVermelho;
                        dgvFormaPagtoPrazo.Rows[0].Cells[3].Value = dgvFormaPagtoPrazo.Rows[1].Cells[3].Value = "1";
                        dgvFormaPagtoPrazo.Rows[0].Cells[4].Value = dgvFormaPagtoPrazo.Rows[0].Cells[2].Value = dgvFormaPagtoPrazo.Rows[1].Cells[2].Value = dgvFormaPagtoPrazo.Rows[1].Cells[4].Value = "0,00";
                        // The limit message overwrites whatever text the two term message cells
                        // held.
                        dgvFormaPagtoPrazo.Rows[0].Cells[5].Value = dgvFormaPagtoPrazo.Rows[1].Cells[5].Value = "Limite de crédito atingido.";

                        dgvFormaPagtoPrazo.Rows[0].Cells[2].ReadOnly = dgvFormaPagtoPrazo.Rows[0].Cells[3].ReadOnly = dgvFormaPagtoPrazo.Rows[0].Cells[5].ReadOnly = dgvFormaPagtoPrazo.Rows[1].Cells[2].ReadOnly = dgvFormaPagtoPrazo.Rows[1].Cells[3].ReadOnly = dgvFormaPagtoPrazo.Rows[1].Cells[5].ReadOnly = true;
                    }
                    else
                    {
                        // xStatus is false in this branch, so the replace calls strip the
                        // no-term-sale and credit-limit texts, and the cells become editable
                        // again.
                        btLiberarFormaPagtoPrazo.Visible = false;
                        dgvFormaPagtoPrazo.Rows[0].Cells[0].Value = dgvFormaPagtoPrazo.Rows[1].Cells[0].Value = Properties.Resources.zVerde;
                        var vlr0 = Convert.ToString(dgvFormaPagtoPrazo.Rows[0].Cells[5].Value);
                        var vlr1 = Convert.ToString(dgvFormaPagtoPrazo.Rows[1].Cells[5].Value);
                        dgvFormaPagtoPrazo.Rows[0].Cells[5].Value = vlr0.Replace(xStatus ? "Cliente com pendências financeiras." : "Não vender a prazo para este cliente.", string.Empty).Replace("Limite de crédito atingido.", string.Empty);
                        dgvFormaPagtoPrazo.Rows[1].Cells[5].Value = vlr1.Replace(xStatus ? "Cliente com pendências financeiras." : "Não vender a prazo para este cliente.", string.Empty).Replace("Limite de crédito atingido.", string.Empty);

                        dgvFormaPagtoPrazo.Rows[0].Cells[2].ReadOnly = dgvFormaPagtoPrazo.Rows[0].Cells[3].ReadOnly = dgvFormaPagtoPrazo.Rows[0].Cells[5].ReadOnly = dgvFormaPagtoPrazo.Rows[1].Cells[2].ReadOnly = dgvFormaPagtoPrazo.Rows[1].Cells[3].ReadOnly = dgvFormaPagtoPrazo.Rows[1].Cells[5].ReadOnly = false;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Nothing happens without an open document. The unbraced nested if means the buttons are
        /// set only when partial service is off or the document is not finalized. Otherwise the
        /// buttons keep their current state.
        /// </summary>
        private void dgvItens_SelectionChanged(object sender, EventArgs e)
        {
            if (OutroDoc == null)
                return;
            //Se está em edição de atendimento parcial, então é para deixar continuar habilitado mesmo que tenha DAV lançado nele
            if (!Config.AtendParcial || !OutroDoc.Finalizado)
            if (lblStatus2.Text == Modelos.API.AtendimentoStatus.Aberto.ToString() && dgvItens.CurrentRow != null)
            {
                // The current line's cancel flag and the document's DAV number decide together
                // whether delete and alter are allowed.
                var cancelado = Convert.ToBoolean(dgvItens.CurrentRow.Cells["xcolAtendCancelado"].Value); 
                btItemExcluir.Enabled = btAlterarItem.Enabled = !cancelado && !(OutroDoc.DAV > 0);
            }
        }
        #region *** alterar item ***

        private void btAlterarItem_Click(object sender, EventArgs e)
        {
            BotaoAlterar();
        }
        /// <summary>
        /// Loads the single selected line into the entry fields for alteration. It stops early with
        /// a message if the document is already a DAV or the item has a conferrer, and it also
        /// stops when the permission check fails.
        /// </summary>
        private void BotaoAlterar()
        {
            // When no row is selected SelectedRows is empty, and nothing is done.
            if (dgvItens.Rows.Count > 0 && dgvItens.SelectedRows.Count == 1)
            {
                // The row index is stored before the checks, so it is updated even when a later
                // check returns early.
                indiceItem = dgvItens.SelectedRows[0].Index;
                // IsDAV is asked for the open document's id. If it says the document became a DAV,
                // the alteration is refused.
                if (OutroDoc != null && objAtend.IsDAV(OutroDoc.idAtendimento))
                {
                    MessageBox.Show("Este atendimento já foi convertido em DAV e portando,\nnão poderá ser alterado.", "Documento Auxiliar de Venda...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                var objRow = dgvItens.SelectedRows[0];

                IdAtendimentoItem = Convert.ToInt32(objRow.Cells["colAtendnItem"].Value);
                // A non-empty name returned for this document and item means someone already
                // checked the item, and it cannot be altered.
                var nomeConferente = objAtend.VerificarConferencia(OutroDoc.idAtendimento, IdAtendimentoItem);
                if (!string.IsNullOrEmpty(nomeConferente))
                {
                    MessageBox.Show("Item conferido por:\n" + nomeConferente, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Permission is checked after the DAV and conference checks, so those messages
                // appear even for users without this permission.
                if (!Permissao.Permitir("ALT_ITE_ATE", true)) return;
                txtDescricao.Text = objRow.Cells["colAtendDescricao"].Value.ToString();
                txtQuantidade.Text = objRow.Cells["colAtendQuantidade"].Value.ToString();
                txtValorUnitario.Text = objRow.Cells["colAtendValorUnitario"].Value.ToString();
                txtDesconto.Text = objRow.Cells["colAtendDesconto"].Value.ToString();
                txtAcrescimo.Text = objRow.Cells["colAtendAcrescimo"].Value.ToString();
                InfAdicAlteracao = objRow.Cells["colAtendInfoAdicional"].Value.ToString();

                // Item type 9 is a service; any other type is handled as a product.
                TpItemAlteracao = Convert.ToInt16(objRow.Cells["xcolAtendTipo"].Value) == 9 ? TipoItem.Servico : TipoItem.Produto;

                cboAtendente.SelectedValue = Convert.ToInt64(objRow.Cells["xcolAtendIdAtendente"].Value);
                // A technician is set only for non-service lines that have one stored; otherwise the
                // combo keeps its previous value.
                if (objRow.Cells["xcolAtendIdTecnico"].Value != DBNull.Value && !(Convert.ToInt16(objRow.Cells["xcolAtendTipo"].Value) == 9)) cboTecnico.SelectedValue = Convert.ToInt64(objRow.Cells["xcolAtendIdTecnico"].Value);

                // A positive item id loads the catalog item and its barcode entry. A zero or lower
                // id clears both, and the line is treated as having no linked item.
                if (Convert.ToInt64(objRow.Cells["colAtendIDItem"].Value) > 0)
                {
                    itemSelecionado = objItem.Exibir(Convert.ToInt64(objRow.Cells["colAtendIDItem"].Value), Convert.ToInt32(objRow.Cells["xcolAtendIDCodBarras"].Value), OutroDoc.idAtendimento);
                    itemCodBarraSelecionado = objItem.ExibirItemCodBarra(itemSelecionado.idItem, Convert.ToInt32(objRow.Cells["xcolAtendIDCodBarras"].Value));
                }
                else
                {
                    itemSelecionado = null;
                    itemCodBarraSelecionado = null;
                }

                // The loaded item, or null, is passed on so the form can adjust to the item's
                // type.
                VerificarTipoItemSelecionado(itemSelecionado);
                // "A" marks the entry fields as holding an alteration of an existing line.
                AcaoItem = "A";
                // Keeps the line's quantity as it was before any edit, taken from the freshly
                // filled quantity box.
                QtdAlteracao = txtQuantidade.Valor;
                txtQuantidade.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Formats the value column to two decimals after an edit and turns negatives into "0,00".
        /// Example: -5 is first formatted, then replaced by 0,00. Totals are recomputed after every
        /// edit, not only edits to the value column.
        /// </summary>
        private void dgvFormaPagtoVista_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && dgvFormaPagtoVista.CurrentRow.Cells["colFormaPagtoVistaValor"].Value != null)
                dgvFormaPagtoVista.CurrentRow.Cells["colFormaPagtoVistaValor"].Value = Convert.ToDecimal(dgvFormaPagtoVista.CurrentRow.Cells["colFormaPagtoVistaValor"].Value).ToString("N2");
            if (e.ColumnIndex == 2 && dgvFormaPagtoVista.CurrentRow.Cells["colFormaPagtoVistaValor"].Value != null && Convert.ToDecimal(dgvFormaPagtoVista.CurrentRow.Cells["colFormaPagtoVistaValor"].Value) < 0)
                dgvFormaPagtoVista.CurrentRow.Cells["colFormaPagtoVistaValor"].Value = "0,00";
            CalcularFormaPagto();
        }

        /// <summary>
        /// Refuses to leave the value cell while its text does not parse as a decimal. It then
        /// queues a keystroke with SendKeys while the cell stays in edit mode.
        /// </summary>
        private void dgvFormaPagtoVista_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                decimal temp;
                if (!Decimal.TryParse(e.FormattedValue.ToString(), out temp))
                {
                    e.Cancel = true;
                    SendKeys.Send("{0}");
                }
            }
        }

        /// <summary>
        /// Styles the text editor of any cell and attaches the key filter only when editing starts
        /// in the value column.
        /// </summary>
        private void dgvFormaPagtoVista_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
                e.CellStyle.Font = new Font("Calibri", 9, FontStyle.Bold);
                if (dgvFormaPagtoVista.CurrentCell.ColumnIndex == 2)
                    e.Control.KeyPress += new KeyPressEventHandler(dgvFormaPagtoVista_KeyPress);
            }
        }

        /// <summary>
        /// The column is checked again because the handler stays attached to the editing control
        /// after it is hooked up, even when other columns are edited.
        /// </summary>
        private void dgvFormaPagtoVista_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvFormaPagtoVista.CurrentCell.ColumnIndex == 2)
            {
                string teclaF = e.KeyChar.ToString();
                // Allows digits, the decimal and group separators, the minus sign and backspace
                // (code 8). Any other key is swallowed.
                if ((char.IsDigit(e.KeyChar)) || (teclaF.Equals(separadorDecimal)) || (teclaF.Equals(separadorGrupo)) || (teclaF.Equals(sinalNegativo)) || e.KeyChar == 8)
                {

                    // A decimal separator is swallowed when the count returned for the edited text
                    // is 1, so a second separator cannot be typed.
                    if (teclaF.Equals(separadorDecimal))
                    {
                        qtdSeparadorDecimal = Verificar.qtdCaracteres(dgvFormaPagtoVista.CurrentRow.Cells[dgvFormaPagtoVista.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);
                        if (qtdSeparadorDecimal == 1)
                        { e.Handled = true; }
                    }
                }
                else
                { e.Handled = true; }
            }
        }

        /// <summary>
        /// Does the same as the cash grid's handler, and also forces an installment count of zero
        /// or less back to "1". Without that, CalcularFormaPagto would divide by zero.
        /// </summary>
        private void dgvFormaPagtoPrazo_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoValor"].Value != null)
                dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoValor"].Value = Convert.ToDecimal(dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoValor"].Value).ToString("N2");
            if (e.ColumnIndex == 2 && dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoValor"].Value != null && Convert.ToDecimal(dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoValor"].Value) < 0)
                dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoValor"].Value = "0,00";
            if (e.ColumnIndex == 3 && dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoQtdParcela"].Value != null && Convert.ToDecimal(dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoQtdParcela"].Value) <= 0)
                dgvFormaPagtoPrazo.CurrentRow.Cells["colFormaPagtoPrazoQtdParcela"].Value = "1";
            CalcularFormaPagto();
        }

        /// <summary>
        /// Works the same way as the cash grid's validation, and applies only to the value column.
        /// </summary>
        private void dgvFormaPagtoPrazo_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                decimal temp;
                if (!Decimal.TryParse(e.FormattedValue.ToString(), out temp))
                {
                    e.Cancel = true;
                    SendKeys.Send("{0}");
                }
            }
        }

               
        /// <summary>
        /// Applies the same editing style and value-column key filter as the cash grid.
        /// </summary>
        private void dgvFormaPagtoPrazo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
                e.CellStyle.Font = new Font("Calibri", 9, FontStyle.Bold);
                if (dgvFormaPagtoPrazo.CurrentCell.ColumnIndex == 2)
                    e.Control.KeyPress += new KeyPressEventHandler(dgvFormaPagtoPrazo_KeyPress);
            }
        }

        /// <summary>
        /// Uses the same key rules as the cash grid's filter, applied to the term grid's value
        /// column.
        /// </summary>
        private void dgvFormaPagtoPrazo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvFormaPagtoPrazo.CurrentCell.ColumnIndex == 2)
            {
                string teclaF = e.KeyChar.ToString();
                if ((char.IsDigit(e.KeyChar)) || (teclaF.Equals(separadorDecimal)) || (teclaF.Equals(separadorGrupo)) || (teclaF.Equals(sinalNegativo)) || e.KeyChar == 8)
                {

                    if (teclaF.Equals(separadorDecimal))
                    {
                        qtdSeparadorDecimal = Verificar.qtdCaracteres(dgvFormaPagtoPrazo.CurrentRow.Cells[dgvFormaPagtoPrazo.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);
                        if (qtdSeparadorDecimal == 1)
                        { e.Handled = true; }
                    }
                }
                else
                { e.Handled = true; }
            }
        }

        #region *** metodo ***

        /// <summary>
        /// Sums the value column of each grid and shows each sum in its group caption. For each
        /// term row it also stores value divided by installments, so 300 over 3 gives 100. The
        /// difference is then the total label minus both sums.
        /// </summary>
        private void CalcularFormaPagto()
        {
                decimal valPagtoVista = 0;
                foreach (DataGridViewRow objRow in dgvFormaPagtoVista.Rows)
                    valPagtoVista += Convert.ToDecimal(objRow.Cells["colFormaPagtoVistaValor"].Value);
                gpFormaPagtoVista.Text = string.Format("Detalhes para pagamento à vista no total de {0}", (valPagtoVista.ToString("C2")));

                decimal valPagtoPrazo = 0;
                foreach (DataGridViewRow objRow in dgvFormaPagtoPrazo.Rows)
                {
                    valPagtoPrazo += Convert.ToDecimal(objRow.Cells["colFormaPagtoPrazoValor"].Value);
                    // A row whose installment cell is empty or zero makes this division fail. The
                    // CellEndEdit guard and the reset to 1 in AnaliseFinanceira keep the count at
                    // 1 or more.
                    objRow.Cells["colFormaPagtoPrazoValorParcela"].Value = Convert.ToDecimal(objRow.Cells["colFormaPagtoPrazoValor"].Value) / Convert.ToInt32(objRow.Cells["colFormaPagtoPrazoQtdParcela"].Value);
                }
                gpFormaPagtoPrazo.Text = string.Format("Detalhes para pagamento a prazo ou com Cartões no total de {0}", (valPagtoPrazo.ToString("C2")));

                // Example: total 500, cash 200 and term 300 give a difference of 0,00, which hides
                // the difference labels.
                lblValorDiferenca.Text = ((Convert.ToDecimal(lblValorTotal.Text) - valPagtoPrazo) - valPagtoVista).ToString("N2");
                VerificarDiferenca();
        }
        #endregion

        /// <summary>
        /// Shows the difference only while the payment tab is open and the amount is nonzero. On
        /// the consumption tab it moves focus to its description field.
        /// </summary>
        private void VerificarDiferenca()
        {
                lblDiferenca.Visible = lblValorDiferenca.Visible = tabDados.SelectedTabPage == tpFormaPagto && Convert.ToDecimal(lblValorDiferenca.Text) != 0;
                // The divide label appears only when the difference is shown and the limit label
                // is visible too.
                lblDivideDiferenca.Visible = lblDiferenca.Visible && lblValorLimite.Visible;
                if (tabDados.SelectedTabPage == tpItensConsumo)
                    txtDescricaoConsumo.Focus();
        }

        /// <summary>
        /// The labels are re-evaluated on every tab switch, because their visibility depends on
        /// which tab is selected.
        /// </summary>
        private void tabDados_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            VerificarDiferenca();
        }

        /// <summary>
        /// Requires the ACE_CHE_CLI_RES permission. It then releases only cash row 1, leaving term
        /// row 0 and the button's visibility as AnaliseFinanceira set them.
        /// </summary>
        private void btLiberarFormaPagtoVista_Click(object sender, EventArgs e)
        {
                if (Permissao.Permitir("ACE_CHE_CLI_RES", true))
                {
                // Both restriction messages are stripped here whichever branch wrote them, unlike
                // the xStatus-based removal in AnaliseFinanceira.
                dgvFormaPagtoVista.Rows[1].Cells[0].Value = Properties.Resources.zVerde;
                var vlr = Convert.ToString(dgvFormaPagtoVista.Rows[1].Cells[3].Value);
                dgvFormaPagtoVista.Rows[1].Cells[3].Value = vlr.Replace("Não aceitar cheque deste cliente.", string.Empty).Replace("Cliente com pendências financeiras.", string.Empty);

                // Only the value and message cells are unlocked, which is the same pair the
                // restriction branches locked.
                dgvFormaPagtoVista.Rows[1].Cells[2].ReadOnly = dgvFormaPagtoVista.Rows[1].Cells[3].ReadOnly = false;
                }
        }
    }
}
