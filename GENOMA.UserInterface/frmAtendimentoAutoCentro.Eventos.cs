/*
 * Event handlers and helpers for a partial Form that edit the document held in OutroDoc and the
 * customer held in Pessoa. AlternarTipoAtendimento turns the type combo's index into a code on
 * OutroDoc.Tipo and gates the change with Permissao.Permitir. It then sets up the conditional tab,
 * checks stock when leaving "OR", and passes OutroDoc to objAtend.Alterar. AnalisePessoa shows
 * limit figures, runs permission checks and customer messages, then calls AnaliseFinanceira, which
 * flags or clears rows in dgvFormaPagtoVista and dgvFormaPagtoPrazo. The item grid handlers enable
 * the edit buttons and load a selected row into the entry fields, and the cash grid handlers
 * validate, format and recalculate its value column.
 */
namespace GENOMA.UserInterface
{
    #region Outras janelas, bibliotecas e variáveis
    using GENOMA.Modelos;
    using System;
    using System.Windows.Forms;
    using GENOMA.UserGeral;
    using GENOMA.BLL;
    using static GENOMA.Modelos.Util;
    #endregion

    public partial class frmAtendimentoAutoCentro : Form
    {
        #region Eventos
        /// <summary>
        /// Maps cboTipoAtendimento's index to a code on OutroDoc.Tipo. Indexes 3 to 5 shift with
        /// Config.PrestaServico: for example, index 4 gives "PE" when it is true and "LC" when
        /// false, and "BO" comes from index 5 or 6. With no OutroDoc, only the conditional tab is
        /// prepared and nothing is saved.
        /// </summary>
        private void AlternarTipoAtendimento()
        {
            // Runs first on every call, whether or not a document exists.
            TratarAbaPagamentos();

            if (OutroDoc != null)
            {
                // The previous code is kept so a change can be detected and rolled back.
                var tipoAtual = OutroDoc.Tipo;
                // An index outside 0 to 6, such as -1 with nothing selected, leaves Tipo
                // unchanged, so the check below sees no change.
                switch (cboTipoAtendimento.SelectedIndex)
                {
                    case 0:
                        OutroDoc.Tipo = "CD";
                        break;
                    case 1:
                        OutroDoc.Tipo = "GA";
                        break;
                    case 2:
                        OutroDoc.Tipo = "OR";
                        break;
                    case 3:
                        OutroDoc.Tipo = Config.PrestaServico ? "OS" : "PE";
                        break;
                    case 4:
                        OutroDoc.Tipo = Config.PrestaServico ? "PE" : "LC";
                        break;
                    case 5:
                        OutroDoc.Tipo = Config.PrestaServico ? "LC" : "BO";
                        break;
                    case 6:
                        OutroDoc.Tipo = "BO";
                        break;
                }

                // Only a real change needs ALT_TIP_ATE. When Permissao.Permitir refuses, the combo
                // is reset through AtualizarComboTipo, the old code is restored, and the save
                // below is skipped.
                if (tipoAtual != OutroDoc.Tipo &&
                    !Permissao.Permitir("ALT_TIP_ATE", true))
                {
                    AtualizarComboTipo(tipoAtual);
                    OutroDoc.Tipo = tipoAtual;
                }
                else
                {
                    // Reached both for an allowed change and for no change at all, so the save at
                    // the end runs in both cases. For "CD" the tab shows today plus two days,
                    // formatted by ToShortDateString in the current culture, with TextoCondicional
                    // as the note. Any other type hides the tab and blanks both fields.
                    if (OutroDoc.Tipo == "CD")
                    {
                        tpCondicional.PageVisible = true;
                        txtCondicionalData.Text = DateTime.Today.AddDays(2).ToShortDateString();
                        txtCondicionalObs.Text = TextoCondicional;
                    }
                    else
                    {
                        tpCondicional.PageVisible = false;
                        txtCondicionalData.Text = string.Empty;
                        txtCondicionalObs.Text = string.Empty;
                    }

                    // Moving away from "OR" while negative stock is off triggers a scan of every
                    // item row. A row with both an item id and a bar code id is checked for stock;
                    // any other row is listed as unidentified.
                    if (!Config.EstoqueNegativoAtend && tipoAtual == "OR" && OutroDoc.Tipo != "OR")
                    {
                        var lstItensdisp = string.Empty;
                        var lstItensni = string.Empty;
                        foreach (DataGridViewRow row in dgvItens.Rows)
                        {
                            if (row.Cells["colAtendIdItem"].Value != DBNull.Value &&
                                row.Cells["xcolAtendIDCodBarras"].Value != DBNull.Value)
                            {
                                // Reloads the item for this document through objItem.Exibir. Items
                                // of Tipo 9 are exempt; for any other item, 3 available against a
                                // row quantity of 5 puts that row's description on the shortage
                                // list.
                                var item = objItem.Exibir(Convert.ToInt64(row.Cells["colAtendIdItem"].Value), Convert.ToInt32(row.Cells["xcolAtendIDCodBarras"].Value), OutroDoc.idAtendimento, 0);
                                if (item.Tipo != 9 && item.QtdDisponivel < Convert.ToDecimal(row.Cells["colAtendQuantidade"].Value))
                                {
                                    // Descriptions are joined with newlines so the message box
                                    // shows one per line.
                                    if (string.IsNullOrEmpty(lstItensdisp))
                                        lstItensdisp = row.Cells["colAtendDescricao"].Value.ToString();
                                    else
                                        lstItensdisp += "\n" + row.Cells["colAtendDescricao"].Value.ToString();
                                }
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(lstItensni))
                                    lstItensni = row.Cells["colAtendDescricao"].Value.ToString();
                                else
                                    lstItensni += "\n" + row.Cells["colAtendDescricao"].Value.ToString();
                            }
                        }

                        // Unidentified items win over shortages: the user is told, the combo goes
                        // back to index 2 and Tipo to "OR", and no stock question is asked. The
                        // save below still runs with "OR".
                        if (!string.IsNullOrEmpty(lstItensni))
                        {
                            MessageBox.Show("ATENÇÃO!\n\nÉ necessário identificar os itens abaixo:\n\n" + lstItensni + "\n\nVerifique e tente novamente.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            cboTipoAtendimento.SelectedIndex = 2;
                            OutroDoc.Tipo = "OR";
                        }
                        else
                        {
                            // A shortage needs a Yes answer and then REA_ATE_SEM_EST_DIS. The ||
                            // short-circuits, so answering No skips the permission step. Either
                            // failure reverts to index 2 and "OR".
                            if (!string.IsNullOrEmpty(lstItensdisp))
                                if (MessageBox.Show("ATENÇÃO!\n\nNão há quantidade disponível para retirada dos seguintes itens:\n\n" + lstItensdisp + "\n\nDeseja realmente continuar com essa alteração?",
                                    "Estoque...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No ||
                                   !Permissao.Permitir("REA_ATE_SEM_EST_DIS", true))
                                {
                                    cboTipoAtendimento.SelectedIndex = 2;
                                    OutroDoc.Tipo = "OR";
                                }
                        }
                    }

                    // Saves OutroDoc with whatever Tipo it ended up with after any revert above.
                    // An exception only shows its message, and focus then stays where it was
                    // instead of moving to txtDescricao.
                    try
                    {
                        objAtend.Alterar(OutroDoc, false, true);
                        txtDescricao.Focus();
                    }
                    catch (Exception erro)
                    {
                        MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // Without a document, only index 0 has an effect. Other indexes leave the
                // conditional tab and its fields as they were.
                if (cboTipoAtendimento.SelectedIndex == 0)
                {
                    tpCondicional.PageVisible = cboTipoAtendimento.SelectedIndex == 0;
                    tpCondicional.PageVisible = true;
                    txtCondicionalData.Text = DateTime.Today.AddDays(2).ToShortDateString();
                    txtCondicionalObs.Text = TextoCondicional;
                }
            }
        }

        /// <summary>
        /// Returns false when Pessoa is null or any permission step refuses, and true once the
        /// messages are shown and AnaliseFinanceira has run. When exibirTelaLimites is true, a
        /// modal frmMensagemLimeteCliente is shown with the limit, the open amount and the total.
        /// </summary>
        private bool AnalisePessoa(decimal valTotalAtendimento, bool exibirTelaLimites = false)
        {
            if (Pessoa != null)
            {
                if (Pessoa.xLimitar)
                {
                    lblValorLimite.Visible = lblLimite.Visible = true;
                    // This label uses the text of lblValorTotal, not the parameter. With a limit
                    // of 1000, ValorTitulosR of 300 and a label total of 250, it shows 450 with
                    // two decimals in the current culture's N2 format.
                    lblValorLimite.Text = (Pessoa.ValorLimite - Pessoa.ValorTitulosR - Convert.ToDecimal(lblValorTotal.Text)).ToString("N2");
                    if (exibirTelaLimites)
                    {
                        var frmLimite = new frmMensagemLimeteCliente(Pessoa.ValorLimite, Pessoa.ValorTitulosR, valTotalAtendimento)
                        {
                            ShowInTaskbar = false
                        };
                        frmLimite.ShowDialog();
                    }

                    // This check uses the parameter: 1000 - 300 - 800 = -100 needs
                    // VEN_ACI_LIM_CLI. A refusal returns false before the remaining checks and
                    // without calling AnaliseFinanceira.
                    if (Pessoa.ValorLimite - Pessoa.ValorTitulosR - valTotalAtendimento < 0)
                        if (!Permissao.Permitir("VEN_ACI_LIM_CLI", true))
                            return false;
                }
                else
                {
                    // Customers without xLimitar get a zero label, and both limit labels are
                    // hidden.
                    lblValorLimite.Text = "0,00";
                    lblValorLimite.Visible = lblLimite.Visible = false;
                }

                // solSenhaTitulo is a form field; when it is set, VEN_PRA_CLI_RES must also pass,
                // whether or not the customer is limited.
                if (solSenhaTitulo)
                    if (!Permissao.Permitir("VEN_PRA_CLI_RES", true))
                        return false;

                // lblDivideDiferenca is shown only while both lblDiferenca and lblValorLimite are
                // visible.
                lblDivideDiferenca.Visible = (lblDiferenca.Visible && lblValorLimite.Visible);

                // The overdue check applies only when the config flag and
                // Pessoa.TitulosVencidosTolerancia are both true and the customer differs from the
                // document's. With no document, the id is compared to 0.
                if (Config.SolSenhaAtendTitulosVencidos && Pessoa.TitulosVencidosTolerancia &&
                    Pessoa.idPessoa != (OutroDoc?.idPessoa ?? 0))
                {
                    // Because the enclosing condition already requires a different customer, this
                    // is false only when gravou is true and OutroDoc is null. The value is passed
                    // as the second argument to Permitir.
                    var liberarAEsper = ((gravou && OutroDoc != null && Pessoa.idPessoa != OutroDoc.idPessoa) ||
                                         !gravou);
                    if (!Permissao.Permitir("REA_ATE_CLI_TIT_VEN", liberarAEsper))
                    {
                        // On refusal, liberarVenda is cleared and the customer rolls back: to the
                        // document's Pessoa through TrocarPessoa when a document exists, otherwise
                        // Novo() resets the form. Both paths return false.
                        liberarVenda = false;
                        if (OutroDoc != null)
                        {
                            Pessoa = OutroDoc.Pessoa;
                            TrocarPessoa(OutroDoc.idPessoa, OutroDoc.idEndereco);
                            return false;
                        }

                        Novo();
                        return false;
                    }

                    // Set only after this check passes; when the check is skipped, liberarVenda
                    // keeps its earlier value.
                    liberarVenda = true;
                }

                // Both notes are modal and shown one after the other, before the payment grids are
                // analysed.
                if (Pessoa.xExibirMensagem)
                    MessageBox.Show("MENSAGEM:\n\n" + Pessoa.Mensagem, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (Pessoa.xExibirObs)
                    MessageBox.Show("OBSERVAÇÃO:\n\n" + Pessoa.Obs, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                AnaliseFinanceira(valTotalAtendimento);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Flags payment rows in two passes: first Vista row 1 with Prazo row 0, then Prazo rows 0
        /// and 1. Both grids therefore need at least two rows. Prazo row 0 ends with the image and
        /// ReadOnly state set by the second pass.
        /// </summary>
        private void AnaliseFinanceira(decimal valTotalAtendimento)
        {
            if (Pessoa != null)
            {
                // Decides which message text is written, and which one is removed, in both passes.
                var bloqTitVenc = Pessoa.xRestricao && Config.FormaPagtoBloqTitVenc;
                if (dgvFormaPagtoVista.Rows.Count > 0 && dgvFormaPagtoPrazo.Rows.Count > 0)
                {
                    // Branch order matters: the cheque or restriction case wins, then the
                    // limit-reached case, and otherwise the flags are cleared.
                    if (Pessoa.xCheque | bloqTitVenc)
                    {
                        btLiberarFormaPagtoVista.Visible = true;
                        dgvFormaPagtoVista.Rows[1].Cells[0].Value =
                            dgvFormaPagtoPrazo.Rows[0].Cells[0].Value = Properties.Resources.zVermelho;
                        // Amounts are zeroed only for a new document or a changed customer, so an
                        // existing document for the same customer keeps its values.
                        if ((OutroDoc == null) || (OutroDoc != null && OutroDoc.idPessoa != Pessoa.idPessoa))
                        {
                            dgvFormaPagtoPrazo.Rows[0].Cells[3].Value = "1";
                            dgvFormaPagtoVista.Rows[1].Cells[2].Value = dgvFormaPagtoPrazo.Rows[0].Cells[4].Value =
                                dgvFormaPagtoPrazo.Rows[0].Cells[2].Value = "0,00";
                        }

                        // The pending-debts text is used only when the cell is empty and
                        // bloqTitVenc is true. Otherwise the cheque text replaces whatever is
                        // there, including "Limite de crédito atingido.".
                        dgvFormaPagtoPrazo.Rows[0].Cells[5].Value = (string.IsNullOrEmpty(Convert.ToString(dgvFormaPagtoPrazo.Rows[0].Cells[5].Value)) & bloqTitVenc ? "Cliente com pendências financeiras." : "Não aceitar cheque deste cliente.");
                        dgvFormaPagtoVista.Rows[1].Cells[3].Value = (string.IsNullOrEmpty(Convert.ToString(dgvFormaPagtoPrazo.Rows[1].Cells[3].Value)) & bloqTitVenc ? "Cliente com pendências financeiras." : "Não aceitar cheque deste cliente.");

                        // The flagged cells are locked in this branch and unlocked again in the
                        // clearing branch.
                        dgvFormaPagtoVista.Rows[1].Cells[2].ReadOnly =
                            dgvFormaPagtoVista.Rows[1].Cells[3].ReadOnly =
                                dgvFormaPagtoPrazo.Rows[0].Cells[5].ReadOnly =
                                    dgvFormaPagtoPrazo.Rows[0].Cells[3].ReadOnly =
                                        dgvFormaPagtoPrazo.Rows[0].Cells[2].ReadOnly = true;
                    }
                    else if (Pessoa.xLimitar && Pessoa.ValorLimite <= Pessoa.ValorTitulosR + valTotalAtendimento)
                    {
                        btLiberarFormaPagtoVista.Visible = true;
                        dgvFormaPagtoVista.Rows[1].Cells[0].Value =
                            dgvFormaPagtoPrazo.Rows[0].Cells[0].Value = Properties.Resources.zVermelho;
                        dgvFormaPagtoPrazo.Rows[0].Cells[3].Value = "1";
                        dgvFormaPagtoVista.Rows[1].Cells[2].Value = dgvFormaPagtoPrazo.Rows[0].Cells[4].Value =
                            dgvFormaPagtoPrazo.Rows[0].Cells[2].Value = "0,00";
                        // Unlike the branch above, existing text is kept, and the limit text goes
                        // only into an empty cell.
                        dgvFormaPagtoPrazo.Rows[0].Cells[5].Value = (string.IsNullOrEmpty(Convert.ToString(dgvFormaPagtoPrazo.Rows[0].Cells[5].Value)) ? "Limite de crédito atingido." : dgvFormaPagtoPrazo.Rows[0].Cells[5].Value.ToString());
                        dgvFormaPagtoVista.Rows[1].Cells[3].Value = (string.IsNullOrEmpty(Convert.ToString(dgvFormaPagtoVista.Rows[1].Cells[3].Value)) ? "Limite de crédito atingido." : dgvFormaPagtoVista.Rows[1].Cells[3].Value.ToString());

                        dgvFormaPagtoVista.Rows[1].Cells[2].ReadOnly =
                            dgvFormaPagtoVista.Rows[1].Cells[3].ReadOnly =
                                dgvFormaPagtoPrazo.Rows[0].Cells[5].ReadOnly =
                                    dgvFormaPagtoPrazo.Rows[0].Cells[3].ReadOnly =
                                        dgvFormaPagtoPrazo.Rows[0].Cells[2].ReadOnly = true;
                    }
                    else
                    {
                        // Clearing removes only the known flag texts with Replace and keeps any
                        // other text. The text removed depends on bloqTitVenc, so when it is true,
                        // "Não aceitar cheque deste cliente." stays in the cell.
                        btLiberarFormaPagtoVista.Visible = false;
                        dgvFormaPagtoVista.Rows[1].Cells[0].Value =
                            dgvFormaPagtoPrazo.Rows[0].Cells[0].Value = Properties.Resources.zVerde;
                        var val1 = Convert.ToString(dgvFormaPagtoPrazo.Rows[0].Cells[5].Value);
                        var val2 = Convert.ToString(dgvFormaPagtoVista.Rows[1].Cells[3].Value);
                        dgvFormaPagtoPrazo.Rows[0].Cells[5].Value = val1
                            .Replace(bloqTitVenc ? "Cliente com pendências financeiras." : "Não aceitar cheque deste cliente.", string.Empty)
                            .Replace("Limite de crédito atingido.", string.Empty);
                        dgvFormaPagtoVista.Rows[1].Cells[3].Value = val2
                            .Replace(bloqTitVenc ? "Cliente com pendências financeiras." : "Não aceitar cheque deste cliente.", string.Empty)
                            .Replace("Limite de crédito atingido.", string.Empty);

                        dgvFormaPagtoVista.Rows[1].Cells[2].ReadOnly =
                            dgvFormaPagtoVista.Rows[1].Cells[3].ReadOnly =
                                dgvFormaPagtoPrazo.Rows[0].Cells[5].ReadOnly =
                                    dgvFormaPagtoPrazo.Rows[0].Cells[3].ReadOnly =
                                        dgvFormaPagtoPrazo.Rows[0].Cells[2].ReadOnly = false;
                    }

                    // The right-hand test is the same as bloqTitVenc.
                    if (Pessoa.xPrazo || (Pessoa.xRestricao && Config.FormaPagtoBloqTitVenc))
                    {
                        btLiberarFormaPagtoPrazo.Visible = true;
                        dgvFormaPagtoPrazo.Rows[0].Cells[0].Value =
                            dgvFormaPagtoPrazo.Rows[1].Cells[0].Value = Properties.Resources.zVermelho;
                        // Same rule as the first pass: amounts are kept for an existing document
                        // with the same customer.
                        if ((OutroDoc == null) || (OutroDoc != null && OutroDoc.idPessoa != Pessoa.idPessoa))
                        {
                            dgvFormaPagtoPrazo.Rows[0].Cells[3].Value = dgvFormaPagtoPrazo.Rows[1].Cells[3].Value = "1";
                            dgvFormaPagtoPrazo.Rows[0].Cells[2].Value = dgvFormaPagtoPrazo.Rows[0].Cells[4].Value =
                                dgvFormaPagtoPrazo.Rows[1].Cells[2].Value = dgvFormaPagtoPrazo.Rows[1].Cells[4].Value =
                                    "0,00";
                        }

                        var val1 = Convert.ToString(dgvFormaPagtoPrazo.Rows[0].Cells[5].Value);
                        var val2 = Convert.ToString(dgvFormaPagtoPrazo.Rows[1].Cells[5].Value);
                        // An existing message is kept; only an empty cell gets the credit-term or
                        // pending-debts text.
                        dgvFormaPagtoPrazo.Rows[0].Cells[5].Value = string.IsNullOrEmpty(val1)
                            ? (bloqTitVenc
                              ? "Cliente com pendências financeiras."
                              : "Não vender a prazo para este cliente.")
                            : val1;
                        dgvFormaPagtoPrazo.Rows[1].Cells[5].Value = string.IsNullOrEmpty(val2)
                            ? (bloqTitVenc
                              ? "Cliente com pendências financeiras."
                              : "Não vender a prazo para este cliente.")
                            : val2;

                        dgvFormaPagtoPrazo.Rows[1].Cells[5].ReadOnly =
                            dgvFormaPagtoPrazo.Rows[1].Cells[3].ReadOnly =
                                dgvFormaPagtoPrazo.Rows[1].Cells[2].ReadOnly =
                                    dgvFormaPagtoPrazo.Rows[0].Cells[5].ReadOnly =
                                        dgvFormaPagtoPrazo.Rows[0].Cells[3].ReadOnly =
                                            dgvFormaPagtoPrazo.Rows[0].Cells[2].ReadOnly = true;
                    }
                    else if (Pessoa.xLimitar && Pessoa.ValorLimite <= Pessoa.ValorTitulosR + valTotalAtendimento)
                    {
                        btLiberarFormaPagtoPrazo.Visible = true;
                        dgvFormaPagtoPrazo.Rows[0].Cells[0].Value =
                            dgvFormaPagtoPrazo.Rows[1].Cells[0].Value = Properties.Resources.zVermelho;
                        dgvFormaPagtoPrazo.Rows[0].Cells[3].Value = dgvFormaPagtoPrazo.Rows[1].Cells[3].Value = "1";
                        dgvFormaPagtoPrazo.Rows[0].Cells[2].Value = dgvFormaPagtoPrazo.Rows[0].Cells[4].Value =
                            dgvFormaPagtoPrazo.Rows[1].Cells[2].Value = dgvFormaPagtoPrazo.Rows[1].Cells[4].Value =
                                "0,00";
                        // Both messages are overwritten unconditionally here, unlike the matching
                        // branch in the first pass.
                        dgvFormaPagtoPrazo.Rows[0].Cells[5].Value =
                            dgvFormaPagtoPrazo.Rows[1].Cells[5].Value = "Limite de crédito atingido.";

                        dgvFormaPagtoPrazo.Rows[1].Cells[5].ReadOnly =
                            dgvFormaPagtoPrazo.Rows[1].Cells[3].ReadOnly =
                                dgvFormaPagtoPrazo.Rows[1].Cells[2].ReadOnly =
                                    dgvFormaPagtoPrazo.Rows[0].Cells[5].ReadOnly =
                                        dgvFormaPagtoPrazo.Rows[0].Cells[3].ReadOnly =
                                            dgvFormaPagtoPrazo.Rows[0].Cells[2].ReadOnly = true;
                    }
                    else
                    {
                        btLiberarFormaPagtoPrazo.Visible = false;
                        dgvFormaPagtoPrazo.Rows[0].Cells[0].Value =
                            dgvFormaPagtoPrazo.Rows[1].Cells[0].Value = Properties.Resources.zVerde;
                        // Messages from the first pass's cheque text survive here, because only
                        // the credit-term, pending-debts and limit texts are removed.
                        var val1 = Convert.ToString(dgvFormaPagtoPrazo.Rows[0].Cells[5].Value);
                        var val2 = Convert.ToString(dgvFormaPagtoPrazo.Rows[1].Cells[5].Value);
                        dgvFormaPagtoPrazo.Rows[0].Cells[5].Value = val1
                            .Replace(bloqTitVenc ? "Cliente com pendências financeiras." : "Não vender a prazo para este cliente.", string.Empty)
                            .Replace("Limite de crédito atingido.", string.Empty);
                        dgvFormaPagtoPrazo.Rows[1].Cells[5].Value = val2
                            .Replace(bloqTitVenc ? "Cliente com pendências financeiras." : "Não vender a prazo para este cliente.", string.Empty)
                            .Replace("Limite de crédito atingido.", string.Empty);

                        dgvFormaPagtoPrazo.Rows[1].Cells[5].ReadOnly =
                            dgvFormaPagtoPrazo.Rows[1].Cells[3].ReadOnly =
                                dgvFormaPagtoPrazo.Rows[1].Cells[2].ReadOnly =
                                    dgvFormaPagtoPrazo.Rows[0].Cells[5].ReadOnly =
                                        dgvFormaPagtoPrazo.Rows[0].Cells[3].ReadOnly =
                                            dgvFormaPagtoPrazo.Rows[0].Cells[2].ReadOnly = false;
                    }
                }
            }
        }

        /// <summary>
        /// Acts only with a document that is not finalized, or on any document when
        /// Config.AtendParcial is off. The status label must also read "Aberto" and a row must be
        /// current. Both buttons are enabled only for a row that is not cancelled on a document
        /// whose DAV is 0 or less; otherwise they keep their state.
        /// </summary>
        private void dgvItens_SelectionChanged(object sender, EventArgs e)
        {
            if (OutroDoc != null && (!Config.AtendParcial || !OutroDoc.Finalizado))
            {
                if (lblStatus2.Text == "Aberto" && dgvItens.CurrentRow != null)
                {
                    var cancelada = Convert.ToBoolean(dgvItens.CurrentRow.Cells["xcolAtendCancelado"].Value);
                    btItemExcluir.Enabled = btAlterarItem.Enabled = (!cancelada && OutroDoc.DAV <= 0);
                }
            }
        }

        private void btAlterarItem_Click(object sender, EventArgs e) => BotaoAlterar();

        /// <summary>
        /// Loads the selected row into the entry fields, then sets AcaoItem to "A" and records
        /// QtdAlteracao, so that a later confirm treats the entry as an edit of that row.
        /// </summary>
        private void BotaoAlterar()
        {
            // With no rows, or with no row or more than one row selected, it does nothing.
            if (dgvItens.Rows.Count <= 0 || dgvItens.SelectedRows.Count != 1) return;
            // Stored before the checks below, so it changes even when editing is then refused.
            indiceItem = dgvItens.SelectedRows[0].Index;
            if (OutroDoc != null && objAtend.IsDAV(OutroDoc.idAtendimento))
            {
                MessageBox.Show("Este atendimento já foi convertido em DAV e portando,\nnão poderá ser alterado.", "Documento Auxiliar de Venda...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var itemAlterar = dgvItens.SelectedRows[0];
            IdAtendimentoItem = Convert.ToInt32(itemAlterar.Cells["colAtendnItem"].Value);

            // A non-empty result names who checked the item, and the edit stops.
            var retorno = objAtend.VerificarConferencia(OutroDoc.idAtendimento, IdAtendimentoItem);

            if (!string.IsNullOrEmpty(retorno))
            {
                MessageBox.Show("Item conferido por:\n" + retorno, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The permission is asked for last, so a refusal leaves the entry fields untouched.
            if (!Permissao.Permitir("ALT_ITE_ATE", true)) return;

            txtDescricao.Text = itemAlterar.Cells["colAtendDescricao"].Value.ToString();
            txtQuantidade.Text = itemAlterar.Cells["colAtendQuantidade"].Value.ToString();
            txtValorUnitario.Text = itemAlterar.Cells["colAtendValorUnitario"].Value.ToString();
            txtDesconto.Text = itemAlterar.Cells["colAtendDesconto"].Value.ToString();
            txtAcrescimo.Text = itemAlterar.Cells["colAtendAcrescimo"].Value.ToString();
            InfAdicAlteracao = itemAlterar.Cells["colAtendInfoAdicional"].Value.ToString();
            // Tipo 9 marks a service here, the same value the stock check exempts.
            TpItemAlteracao = Convert.ToInt16(itemAlterar.Cells["xcolAtendTipo"].Value) == 9 ? Modelos.Enums.TipoItem.Servico : Modelos.Enums.TipoItem.Produto;
            cboAtendente.SelectedValue = Convert.ToInt64(itemAlterar.Cells["xcolAtendIdAtendente"].Value);
            // A technician is loaded only for non-service rows that have one; otherwise cboTecnico
            // keeps its earlier selection.
            if (itemAlterar.Cells["xcolAtendIdTecnico"].Value != DBNull.Value && Convert.ToInt16(itemAlterar.Cells["xcolAtendTipo"].Value) != 9)
                cboTecnico.SelectedValue = Convert.ToInt64(itemAlterar.Cells["xcolAtendIdTecnico"].Value);

            // Rows whose item id is DBNull or 0 clear both selections, so
            // VerificarTipoItemSelecionado receives null.
            if (itemAlterar.Cells["colAtendIDItem"].Value != DBNull.Value &&
                Convert.ToInt64(itemAlterar.Cells["colAtendIDItem"].Value) > 0)
            {
                itemSelecionado = objItem.Exibir(Convert.ToInt64(itemAlterar.Cells["colAtendIDItem"].Value), Convert.ToInt32(itemAlterar.Cells["xcolAtendIDCodBarras"].Value), OutroDoc.idAtendimento, 0);

                itemCodBarraSelecionado = objItem.ExibirItemCodBarra(itemSelecionado.idItem, Convert.ToInt32(itemAlterar.Cells["xcolAtendIDCodBarras"].Value));
            }
            else
            {
                itemSelecionado = null;
                itemCodBarraSelecionado = null;
            }

            VerificarTipoItemSelecionado(itemSelecionado);

            AcaoItem = "A";
            // Records the original quantity read back from txtQuantidade after its text was set.
            QtdAlteracao = txtQuantidade.Valor;
            txtQuantidade.Focus();
        }

        /// <summary>
        /// For the value column, the text is reformatted with N2 and a negative amount is forced to
        /// "0,00", so -5 ends as zero. CalcularFormaPagto then runs after an edit in any column.
        /// </summary>
        private void dgvFormaPagtoVista_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && dgvFormaPagtoVista.CurrentRow.Cells["colFormaPagtoVistaValor"].Value != null)
                dgvFormaPagtoVista.CurrentRow.Cells["colFormaPagtoVistaValor"].Value = Convert.ToDecimal(dgvFormaPagtoVista.CurrentRow.Cells["colFormaPagtoVistaValor"].Value).ToString("N2");

            if (e.ColumnIndex == 2 && dgvFormaPagtoVista.CurrentRow.Cells["colFormaPagtoVistaValor"].Value != null &&
                Convert.ToDecimal(dgvFormaPagtoVista.CurrentRow.Cells["colFormaPagtoVistaValor"].Value) < 0)
                dgvFormaPagtoVista.CurrentRow.Cells["colFormaPagtoVistaValor"].Value = "0,00";

            CalcularFormaPagto();
        }

        /// <summary>
        /// Text in the value column that TryParse rejects, including an empty cell, cancels leaving
        /// the cell, and a keystroke is queued with SendKeys.
        /// </summary>
        private void dgvFormaPagtoVista_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                var valor = 0M;
                if (!decimal.TryParse(e.FormattedValue.ToString(), out valor))
                {
                    e.Cancel = true;
                    SendKeys.Send("{0}");
                }
            }
        }

        /// <summary>
        /// Every text editor in the cash grid gets a tinted background and bold Calibri 9. Only an
        /// editor opened in the value column has dgvFormaPagtoVista_KeyPress attached.
        /// </summary>
        private void dgvFormaPagtoVista_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                e.CellStyle.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);

                if (dgvFormaPagtoVista.CurrentCell.ColumnIndex == 2)
                    e.Control.KeyPress += new KeyPressEventHandler(dgvFormaPagtoVista_KeyPress);
            }
        }
        #endregion
    }
}
