/*
 * Drives the attendance form's item lookup grids, the conclusion of a saved attendance, the
 * delivery time difference, the consumption item list, the client credit limit and the price table
 * choice. Two lookup grids, one for sale items and one for consumption items, share the same
 * pattern: typing filters a grid, moving through the grid copies the highlighted row into the
 * entry boxes, and Enter or double-click calls SelecionarItem. Both grids use the fields
 * itemSelecionado, itemConsumoSelecionado and busca, and the concluding code works on OutroDoc and
 * objAtend. Concluding requires a successful Gravar(false) first, then runs guard checks before
 * branching to a fiscal document, a contract or invoicing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System.Drawing.Imaging;
using Auxiliar;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimentoAutoCentro : Form
    {
        #region Métodos
        /// <summary>
        /// Métodos
        /// </summary>
        private void NavegarGridRelatItens(bool consumo)
        {
            // Copies the highlighted grid row into the entry boxes as the user moves through the
            // list, and clears the held item when there is no single selection.
            if (!consumo) // Para itens do pedido de venda
            {
                // Needs exactly one selected row; with none or several, the held item is dropped
                // and the unit price goes back to "0,00", so no stale price remains on screen.
                if (!dgvRelatSelItensOutroDocumento.Visible || dgvRelatSelItensOutroDocumento.SelectedRows.Count != 1)
                {
                    itemSelecionado = null;
                    txtValorUnitario.Text = "0,00";
                }
                else if (!txtDescricao.Focused)
                {
                    // Runs only while the description box lacks focus, so text the user is typing
                    // is not replaced by the highlighted row.
                    txtDescricao.Text = dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colDescricao"].Value.ToString();
                    // The price cell goes through Convert.ToDecimal and N2, e.g. 12.5 shows as
                    // "12,50" under the comma-decimal culture that the "0,00" reset assumes.
                    txtValorUnitario.Text = Convert.ToDecimal(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colPreco"].Value).ToString("N2");
                }
            }
            else // Para itens de consumo
            {
                // The consumption branch only drops the held item, because consumption entry has
                // no price box to reset.
                if (!dgvRelatSelItensConsumo.Visible || dgvRelatSelItensConsumo.SelectedRows.Count != 1)
                {
                    itemConsumoSelecionado = null;
                }
                else if (!txtDescricaoConsumo.Focused)
                    txtDescricaoConsumo.Text = dgvRelatSelItensConsumo.SelectedRows[0].Cells["colDescricaoConsumo"].Value.ToString();
            }
        }

        /// <summary>
        /// Entering the grid, for example with the arrow keys from the description box, shows the
        /// highlighted row at once, before any selection change.
        /// </summary>
        private void dgvRelatSelItensOutroDocumento_Enter(object sender, EventArgs e)
        {
            NavegarGridRelatItens(false);
        }

        private void dgvRelatSelItensOutroDocumento_SelectionChanged(object sender, EventArgs e)
        {
            NavegarGridRelatItens(false);
        }

        /// <summary>
        /// Double-click picks the row under the selection as the sale item.
        /// </summary>
        private void dgvRelatSelItensOutroDocumento_DoubleClick(object sender, EventArgs e)
        {
            SelecionarItem(false);
        }

        private void dgvRelatSelItensOutroDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress stops the DataGridView from handling Return itself by moving down a
            // row, so the row that gets picked is the one the user saw highlighted.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (dgvRelatSelItensOutroDocumento.SelectedRows.Count == 1)
                    SelecionarItem(false);
            }
        }

        /// <summary>
        /// Método que ajusta a largura da coluna para que todo o conteúdo seja visível no grid
        /// </summary>
        private void AjustarColunasItens()
        {
            // Panel height tells which list is open: dgvRelatSelItensConsumo_VisibleChanged sets
            // it to 324 while the consumption grid shows and to 54 otherwise, so above 100 means
            // the consumption list.
            if (pnLancaItensConsumo.Size.Height > 100)
            {
                foreach (DataGridViewColumn c in dgvRelatSelItensConsumo.Columns)
                    dgvRelatSelItensConsumo.AutoResizeColumn(c.Index);
            }
            else
            {
                foreach (DataGridViewColumn c in dgvRelatSelItensOutroDocumento.Columns)
                    dgvRelatSelItensOutroDocumento.AutoResizeColumn(c.Index);
            }
        }

        private void GerenColunasItens()
        {
            // Uses the same panel height test as AjustarColunasItens to choose which lookup grid's
            // columns to configure.
            UserGeral.GerenciarColunas.ConfigurarColunas(pnLancaItensConsumo.Size.Height < 100 ? dgvRelatSelItensOutroDocumento : dgvRelatSelItensConsumo, "");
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
        #endregion Métodos





        #region Metodos

        /// <summary>
        /// If the lookup grid is still showing when a value box gets focus, the single highlighted
        /// row is taken as if the user had picked it. With no single selection, the grid is only
        /// hidden.
        /// </summary>
        private void CaixaValores_Enter(object sender, EventArgs e)
        {
            if(dgvRelatSelItensOutroDocumento.Visible) // Se o gride de consulta do item ainda em exibição, realizar a troca de valores automaticamente
            {
                if (dgvRelatSelItensOutroDocumento.SelectedRows.Count == 1)
                {
                    SelecionarItem(false);
                    // Refills from itemSelecionado after SelecionarItem, so the boxes show the
                    // chosen item's own description and price instead of the grid cell text.
                    txtDescricao.Text = itemSelecionado.Descricao;
                    txtValorUnitario.Text = itemSelecionado.Preco.ToString("N2");
                }
                else
                    dgvRelatSelItensOutroDocumento.Visible = false;
            }
        }

        private void btNegociacao_Click(object sender, EventArgs e)
        {
            // A negotiation is tied to a stored attendance, so OutroDoc must exist and have a
            // positive idAtendimento; an unsaved attendance has an id of zero or less.
            if (OutroDoc == null || !(OutroDoc.idAtendimento > 0))
            {
                MessageBox.Show("É necessário salvar o atendimento para iniciar uma negociação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // The negotiation permission is checked only after the saved-attendance check, and
                // a refusal returns without further message here.
                if (!UserGeral.Permissao.Permitir("REA_NEG_ATE"))
                    return;

                frmAtendimento2Negociacao frm = new frmAtendimento2Negociacao(OutroDoc.idAtendimento) { ShowInTaskbar = false };
                frm.ShowDialog();

                // Only a confirmed negotiation reloads the items from storage, mapping each
                // AtendimentosItens to its ItensDataGrid, and reruns CalcularGridItens to refresh
                // totals; a cancelled dialog leaves the grid as it was.
                if (frm.ok) // Se clicou em ok, refresh na tela atendimento
                {
                    dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();
                    CalcularGridItens();
                }
            }
        }

        private void btConcluir_Click(object sender, EventArgs e)
        {
            // Gravar(false) must succeed first, because Concluir reloads the attendance by its id
            // and would otherwise check stale data. The result of Concluir is not used here.
            if (!Gravar(false))
                MessageBox.Show("É necessário gravar o Atendimento antes de concluí-lo.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                Concluir();
        }

        private bool Concluir()
        {
            // Returns true when a conclusion path runs to its end and false when a check stops it
            // or an error is caught. Each guard shows its own message and returns. Only users with
            // "CON_ATE_POR_NOT_FIS" reach the closing paths.
            try
            {
                // Item1 false means the attendance has items that are not identified, and Item2
                // carries the text to show.
                var retorno = objAtend.VerificarItensNaoIdentificados(OutroDoc.idAtendimento);
                if (!retorno.Item1)
                {
                    MessageBox.Show(retorno.Item2, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // Reloads the attendance through objAtend.Exibir, so every check below sees the
                // stored record and not the form fields; a null result stops without a message.
                Atendimentos modeloAtend = objAtend.Exibir(OutroDoc.idAtendimento, true);
                if (modeloAtend == null)
                    return false;

                // The order of the two DAV checks matters: a DAV with a linked DAV is refused
                // outright, while a DAV without one falls through to the question below.
                if (modeloAtend.DAV != 0 && modeloAtend.DAVVinculado != 0)
                {
                    MessageBox.Show(
                        "O documento selecionado é um DAV e portanto, não poderá ser concluído por este relatório." +
                        "\nPara concluir um DAV é necessário emitir um Cupom Fiscal.",
                        "Conclusão cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                if (modeloAtend.DAV != 0)
                {
                    // Without PDV use, an unlinked DAV passes silently. With PDV, answering No
                    // stops, and Yes only lets the remaining checks and the closing dialog run.
                    if (Config.UsaPDV)
                        if (MessageBox.Show("O documento selecionado já foi convertido em DAV." +
                                            "\nPara concluir um DAV é necessário emitir um Cupom Fiscal." +
                                            "\n\nDeseja exportar o DAV para o PDV novamente?", "Atenção...",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return false;
                }

                if (modeloAtend.Cancelado)
                {
                    MessageBox.Show("O Documento selecionado está cancelado e portanto," +
                                    "\nnão poderá ser concluído.",
                                    "Documento Cancelado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // A closed document may go on only when Parcial is set, meaning it was concluded
                // partly; a fully closed one stops and shows its closing date.
                if (modeloAtend.Fechado)
                {
                    if (!modeloAtend.Parcial)
                    {
                        MessageBox.Show("O Documento selecionado já foi concluído." +
                                        "\n\nData do Fechamento: " + modeloAtend.Fechamento.Value.ToShortDateString(),
                                        "Documento Fechado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                // Unless the config allows incomplete data, an address id of zero or less blocks
                // conclusion.
                if (!Config.PermiteDadosIncompletos)
                {
                    if (!(modeloAtend.idEndereco > 0))
                    {
                        MessageBox.Show(
                            "Não será possível concluir este documento, pois não há um endereço válido registrado.",
                            "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                // When partial entry is enabled, the attendance must be marked Finalizado before
                // it can be concluded.
                if (Config.AtendParcial && !modeloAtend.Finalizado)
                {
                    MessageBox.Show(
                        "A digitação do atendimento ainda não foi finalizada, portanto, o mesmo não poderá ser concluído.",
                        "Digitação não finalizada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (UserGeral.Permissao.Permitir("CON_ATE_POR_NOT_FIS"))
                {
                    // With EstoqueNegativoOrcam on, attendances of type "OR" are refused and must
                    // be changed to another type first.
                    if (Config.EstoqueNegativoOrcam && modeloAtend.Tipo == "OR")
                    {
                        MessageBox.Show(
                            "O sistema está configurado para não conferir estoque de atendimentos do tipo \"Orçamento\". " +
                            "Portanto, para concluir este atendimento, será necessário alterá-lo para outro tipo.",
                            "Orçamento...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    // A not yet invoiced attendance of type "LC" skips the closing dialog. A
                    // contract chosen for the client is registered, stock is removed for each
                    // item, and the method returns. Closing the picker without a choice returns
                    // false.
                    if (!modeloAtend.Faturado)
                    {
                        if (modeloAtend.Tipo == "LC")
                        {
                            frmContratoSelecionar frm = new frmContratoSelecionar(modeloAtend.idPessoa) { ShowInTaskbar = false };
                            frm.ShowDialog();

                            if (frm.Selecionado == null)
                            {
                                return false;
                            }
                            else
                            {
                                // The contract is registered before the item list is read; the try
                                // below covers only reading the items and removing stock.
                                objAtend.RegistrarContrato(modeloAtend.idAtendimento, frm.Selecionado.Item1,
                                    frm.Selecionado.Item2);
                                try
                                {
                                    List<AtendimentosItens> rows = objAtend.ListaAtendItens(modeloAtend.idAtendimento);
                                    // One EstoqueRemove call per item row read back from storage,
                                    // in list order.
                                    foreach (AtendimentosItens row in rows)
                                    {
                                        // Baixa dos itens do estoque
                                        objItem.EstoqueRemove(row);
                                    }
                                    MessageBox.Show("Documento anexado ao contrato com sucesso.", "GENOMA Empresarial...",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return true;
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;
                                }
                                finally
                                {
                                    // The finally block restores the default cursor on both the
                                    // success and the error return.
                                    Cursor = Cursors.Default;
                                }
                            }
                        }
                    }

                    // With xInfoPagtos, the newer closing dialog does the work itself and can send
                    // an attendance back through OnRequest while it is open. After it closes,
                    // DoEvents handles pending window messages and the method ends with true.
                    if (Config.xInfoPagtos)
                    {
                        frmSelTipoFechamento2 frmFecha2 = new frmSelTipoFechamento2(modeloAtend);
                        frmFecha2.OnRequest += FrmFecha2_OnRequest;
                        frmFecha2.ShowDialog();
                        Application.DoEvents();

                    }
                    else
                    {
                        // In the older path, frmSelTipoFechamento supplies Fechamento, TipoItens,
                        // Modelo and DestOperacao, which choose the branch and the data for the
                        // fiscal document.
                        BLLDocumentosFiscais bllDFiscal = new BLLDocumentosFiscais();

                        frmSelTipoFechamento frmFecha = new frmSelTipoFechamento(modeloAtend);
                        frmFecha.ShowDialog();

                        // The stock check runs only when the attendance is neither Faturado nor
                        // Parcial_P, the chosen items are not services only, the product total
                        // TotalP is positive, and a closing type was chosen.
                        if (!(modeloAtend.Faturado || modeloAtend.Parcial_P))
                        {
                            if (frmFecha.TipoItens != TipoFechamentoItens.Servicos && modeloAtend.TotalP > 0)
                            {
                                if (frmFecha.Fechamento != TipoFechamento.Nenhum)
                                {
                                    UserGeral.frmEstoqueIndisponivel frmEstq = new UserGeral.frmEstoqueIndisponivel();
                                    frmEstq.Ids = new List<long>() { modeloAtend.idAtendimento };
                                    // The shortage list is shown only when EstoqueIndisponivel
                                    // reports a shortage, and the user must choose Continuar to go
                                    // on.
                                    if (frmEstq.EstoqueIndisponivel())
                                    {
                                        frmEstq.ShowDialog();
                                        if (!frmEstq.Continuar)
                                            return false;
                                    }
                                }
                            }
                        }

                        // When the dialog returns TipoFechamento.Nenhum, none of these branches
                        // match and control reaches the final return true.
                        if (frmFecha.Fechamento == TipoFechamento.CF)
                        {
                            try
                            {
                                // A cupom fiscal route refuses any attendance with a service
                                // total. Otherwise it only converts the attendance to a DAV, which
                                // the DAV checks above then keep from being concluded here again.
                                if (modeloAtend.TotalS > 0)
                                {
                                    MessageBox.Show("Não é possível emitir Cupom Fiscal ou NFC-e de serviços.",
                                        "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;
                                }
                                modeloAtend = objAtend.AtendimentoToDAV(modeloAtend);
                                return true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(
                                    "Ocorreu um erro ao converter o atendimento em DAV." +
                                    "\nA mensagem abaixo poderá ajudá-lo a identificar o problema:" +
                                    "\n\n" + ex.Message +
                                    "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                                    "Cupom Fiscal...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                        else if (frmFecha.Fechamento == TipoFechamento.NFe)
                        {
                            // NF-e uses model "55". The form gets the object returned by
                            // AtendimentoToDFiscal, while the NF and service branches pass its
                            // idDFiscal.
                            frmNFe frmNFCe = new frmNFe(bllDFiscal.AtendimentoToDFiscal(modeloAtend, true, "55", frmFecha.TipoItens, frmFecha.DestOperacao));
                            frmNFCe.ShowDialog();
                            return true;
                        }
                        else if (frmFecha.Fechamento == TipoFechamento.NFServico)
                        {
                            // The service document is built with the service items only, so it takes no
                            // parts. Its model is "SE" when NFS-e is enabled and "SV" otherwise.
                            long idDFiscal = bllDFiscal.AtendimentoToDFiscal(modeloAtend, false,
                                Config.UsaNFSe ? "SE" : "SV", TipoFechamentoItens.Servicos,
                                frmFecha.DestOperacao).idDFiscal;
                            // The service form is chosen from the config: frmNFServico without
                            // NFS-e, frmNFSe for Plug Notas, frmNFSeACBrAPI for ACBrAPI, and
                            // frmNFSeFocus for any other API.
                            if (!Config.UsaNFSe)
                                new frmNFServico(idDFiscal, "PRESTAÇÃO DE SERVIÇOS").ShowDialog();
                            else if (Config.ApiNFSe != Modelos.Enums.ApiNFSe.PlugNotas)
                                if(Config.ApiNFSe != Modelos.Enums.ApiNFSe.ACBr)
                                    new frmNFSeFocus(idDFiscal, "").ShowDialog();
                                else
                                    new frmNFSeACBrAPI(idDFiscal, "").ShowDialog();
                            else
                                new frmNFSe(idDFiscal, "").ShowDialog();
                            // Returns true once the service form closes, whatever the user did in
                            // it; the NF-e and NF branches behave the same.
                            return true;
                        }
                        else if (frmFecha.Fechamento == TipoFechamento.NF)
                        {
                            // The NF branch uses the model chosen in the dialog and opens the
                            // document by id as a "VENDA".
                            frmNF frmDoc = new frmNF(
                                bllDFiscal.AtendimentoToDFiscal(modeloAtend, false, frmFecha.Modelo,
                                    frmFecha.TipoItens,
                                    frmFecha.DestOperacao).idDFiscal, false, "VENDA");
                            frmDoc.ShowDialog();
                            return true;
                        }
                        else if (frmFecha.Fechamento == TipoFechamento.Faturamento)
                        {
                            // With GerarFinanceiro set, frmConcluir must report concluido before
                            // invoicing. Without it, types "GA" and "BO" ask for confirmation, and
                            // other types invoice with no question.
                            if (modeloAtend.GerarFinanceiro)
                            {
                                // Configura se o atendimento será faturado em conta bancária ou em carteira.
                                frmConcluir frmCont = new frmConcluir(modeloAtend.idAtendimento);
                                frmCont.ShowDialog();
                                if (!frmCont.concluido)
                                    return false;
                            }
                            else
                            {
                                if (modeloAtend.Tipo == "GA")
                                {
                                    if (MessageBox.Show(
                                           "O sistema está configurado para não gerar dados financeiros" +
                                           "\npara atendimentos do tipo \"Garantia\"." +
                                           "\n\nDeseja continuar mesmo assim?", "Faturando \"Garantia\"...",
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        return false;
                                }
                                else if (modeloAtend.Tipo == "BO")
                                {
                                    if (MessageBox.Show(
                                           "Atendimento do tipo bonificação não gera dados financeiros." +
                                           "\n\nDeseja continuar mesmo assim?",
                                           "Faturando \"Bonificação\"...",
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        return false;
                                }
                            }

                            try
                            {
                                // Faturar receives the reloaded model; an error message is shown
                                // as raised, and the cursor is reset either way.
                                objAtend.Faturar(modeloAtend);
                                MessageBox.Show("Documento faturado com sucesso.", "GENOMA Empresarial...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (Exception e)
                            {
                                MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                Cursor = Cursors.Default;
                            }
                        }
                    }
                }
                else
                    return false;

                // Reached after the newer closing dialog, after an invoicing run, or when the
                // older dialog's choice matched no branch.
                return true;
            }
            catch (Exception ex)
            {
                // Catches anything the inner handlers do not, such as a failure in the checks or
                // in AtendimentoToDFiscal, and wraps its message in a general notice.
                MessageBox.Show("Ocorreu um erro ao tentar concluir este atendimento." +
                                "\nA mensagem abaixo poderá ajudá-lo a identificar o problema:" +
                                "\n\n" + ex.Message +
                                "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void FrmFecha2_OnRequest(object sender, Modelos.Base.Infraestructure.Events.Args.DataItemEventArgs<Atendimentos> e)
        {
            // Lets the closing dialog push an attendance back into this form through Exibir.
            Exibir(e.DataItem);
        }






        private void EntregaDiferenca()
        {
            // Both date boxes must hold valid dates; otherwise the label shows "...".
            if (Verificar.isDate(txtEntrega.Text) && Verificar.isDate(txtEntregaPrev.Text))
            {
                DateTime valorEntregaPrev = txtEntregaPrev.Valor;
                DateTime valorEntrega = txtEntrega.Valor;

                // A time box is optional, and only the hour and minute parts of its value are
                // added. For example, a forecast day at 14:30 and a delivery the next day at 09:00
                // reach DiferencaDataHora as those two date-times, and an empty time box leaves
                // midnight.
                if (!string.IsNullOrEmpty(txtHoraEntregaPrev.Text))
                {
                    valorEntregaPrev = valorEntregaPrev.AddHours(txtHoraEntregaPrev.Valor.Hours);
                    valorEntregaPrev = valorEntregaPrev.AddMinutes(txtHoraEntregaPrev.Valor.Minutes);
                }

                if (!string.IsNullOrEmpty(txtHoraEntrega.Text))
                {
                    valorEntrega = valorEntrega.AddHours(txtHoraEntrega.Valor.Hours);
                    valorEntrega = valorEntrega.AddMinutes(txtHoraEntrega.Valor.Minutes);
                }


                lblDataEntregaDif.Text = DetalharData.DiferencaDataHora(valorEntregaPrev, valorEntrega);
            }
            else
                lblDataEntregaDif.Text = "...";
        }


        private void EntregaDiferenca_Leave(object sender, EventArgs e)
        {
            // Recomputes the difference whenever focus leaves a control wired to this handler, so
            // the label follows each edit.
            EntregaDiferenca();
        }

        #endregion Metodos

        #region Itens de Consumo

        private void txtDescricaoConsumo_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move focus into the consumption grid only when it shows rows, and
            // SuppressKeyPress keeps the keys from acting in the text box.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.SuppressKeyPress = true;
                if (dgvRelatSelItensConsumo.Visible && dgvRelatSelItensConsumo.Rows.Count > 0)
                    dgvRelatSelItensConsumo.Focus();
            }
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;
                // Return or Tab picks the only row directly, moves into the grid when several rows
                // match, and does nothing when none match.
                if (dgvRelatSelItensConsumo.Visible)
                {
                    if (dgvRelatSelItensConsumo.Rows.Count == 1)
                    {
                        // Moves the current cell to the first row, keeping its column, so
                        // SelecionarItem acts on that row; the grid must already have a current
                        // cell.
                        dgvRelatSelItensConsumo.CurrentCell = dgvRelatSelItensConsumo.Rows[0].Cells[dgvRelatSelItensConsumo.CurrentCell.ColumnIndex];
                        SelecionarItem(true);
                        if (itemConsumoSelecionado != null)
                            txtDescricaoConsumo.Text = itemConsumoSelecionado.Descricao;
                    }
                    else if (dgvRelatSelItensConsumo.Rows.Count > 1)
                    {
                        dgvRelatSelItensConsumo.Focus();
                    }
                }
            }
        }

        private void txtDescricaoConsumo_TextChanged(object sender, EventArgs e)
        {
            // Filters only while the box has focus, so text set by code, as in
            // NavegarGridRelatItens or the reset on hide, does not filter the list again.
            if (txtDescricaoConsumo.Focused)
            {
                VerificarExibirGridItens(true);
                FiltrarLocalizarItem(true);
            }
        }

        private void txtDescricaoConsumo_Leave(object sender, EventArgs e)
        {
            // Leaving the box while matches show sends focus into the grid so the user can pick
            // one.
            if (dgvRelatSelItensConsumo.Visible)
            {
                dgvRelatSelItensConsumo.Focus();
            }
        }

        private void dgvRelatSelItensConsumo_Enter(object sender, EventArgs e)
        {
            NavegarGridRelatItens(true);
        }

        private void dgvRelatSelItensConsumo_SelectionChanged(object sender, EventArgs e)
        {
            NavegarGridRelatItens(true);
        }

        private void dgvRelatSelItensConsumo_DoubleClick(object sender, EventArgs e)
        {
            SelecionarItem(true);
        }

        private void dgvRelatSelItensConsumo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (dgvRelatSelItensConsumo.SelectedRows.Count == 1)
                    SelecionarItem(true);
            }
        }

        private void dgvRelatSelItensConsumo_VisibleChanged(object sender, EventArgs e)
        {
            // 324 and 54 are the panel heights that AjustarColunasItens and GerenColunasItens use
            // to tell the open list. Hiding the grid without a valid item (null, or idItem of zero
            // or less) clears the description unless it is being typed and resets the quantity.
            pnLancaItensConsumo.Height = dgvRelatSelItensConsumo.Visible ? 324 : 54;
            if (!dgvRelatSelItensConsumo.Visible && (itemConsumoSelecionado == null || !(itemConsumoSelecionado.idItem > 0)))
            {
                if (!txtDescricaoConsumo.Focused)
                    txtDescricaoConsumo.Text = string.Empty;
                txtQuantidadeConsumo.Text = "1,00";
            }
        }

        private void btAdicionarConsumo_Click(object sender, EventArgs e)
        {
            // An item must be held first. An item that EhProdutoFabricadoPelaEmpresa skips
            // AdicionarItemConsumo but still reloads the list, while a false result from
            // AdicionarItemConsumo leaves the list unchanged.
            if (itemConsumoSelecionado == null)
            {
                MessageBox.Show("É necessário selecionar um item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescricaoConsumo.Focus();
            }
            else
            {
                if (!itemConsumoSelecionado.EhProdutoFabricadoPelaEmpresa)
                {
                    if (!AdicionarItemConsumo(itemConsumoSelecionado))
                        return;
                }
                dgvItensConsumo.DataSource = objAtend.RelatItensConsumo(OutroDoc.idAtendimento);
            }
        }

        private void btExcluirItemConsumo_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order: rows exist, the "GER_ITEN_UTI_SER" permission, and that the
                // attendance is not a DAV, since DAV attendances may not change.
                if (dgvItensConsumo.Rows.Count <= 0)
                    return;

                if (!UserGeral.Permissao.Permitir("GER_ITEN_UTI_SER"))
                    return;

                if (OutroDoc != null && objAtend.IsDAV(OutroDoc.idAtendimento))
                {
                    MessageBox.Show("Este atendimento já foi convertido em DAV e portando,\nnão poderá ser alterado.", "Documento Auxiliar de Venda...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string lstProdutos = string.Empty;
                // Builds the confirmation text with one description per line and no leading
                // newline, e.g. two rows give "A\nB".
                foreach (DataGridViewRow row in dgvItensConsumo.SelectedRows)
                    if (string.IsNullOrEmpty(lstProdutos))
                        lstProdutos += row.Cells["colConsumo_Descricao"].Value.ToString();
                    else
                        lstProdutos += "\n" + row.Cells["colConsumo_Descricao"].Value.ToString();

                string msgConfirma = string.Empty;
                if (dgvItensConsumo.SelectedRows.Count > 1)// Se houver mais de um item, mostra mensagem plural
                {
                    msgConfirma = string.Format("Itens selecionados para exclusão:\n\n{0}", lstProdutos);
                    msgConfirma += "\n\nDeseja realmente continuar com a exclusão dos itens selecionados?";
                }
                else// Caso contrario, mostra mensagem singular
                {
                    msgConfirma = string.Format("Item selecionado para exclusão:\n\n{0}", lstProdutos);
                    msgConfirma += "\n\nDeseja realmente continuar com a exclusão do item selecionado?";
                }
                if (MessageBox.Show(msgConfirma, "Excluindo Item utilizado em serviços...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // Each selected row is deleted by its colConsumo_idAtendimentoItem, then the list
                // is reloaded from storage.
                foreach (DataGridViewRow row in dgvItensConsumo.SelectedRows)
                    objAtend.ExcluirItemConsumo(OutroDoc.idAtendimento, Convert.ToInt32(row.Cells["colConsumo_idAtendimentoItem"].Value));

                dgvItensConsumo.DataSource = objAtend.RelatItensConsumo(OutroDoc.idAtendimento);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btNovoItemConsumo_Click(object sender, EventArgs e)
        {
            // Clears both the held item and its barcode match, so the next add cannot reuse the
            // previous choice.
            itemConsumoSelecionado = null;
            itemCodBarraConsumoSelecionado = null;
            txtDescricaoConsumo.Text = string.Empty;
            txtQuantidadeConsumo.Text = "1,000";
            txtDescricaoConsumo.Focus();
        }

        /// <summary>
        /// Shows the row count and the summed quantities, e.g. rows with 2 and 0.5 give a count of
        /// 2 and a total of 2.5 in N3 format.
        /// </summary>
        private void RemoverAdicionarItemConsumo()
        {
            decimal totalItens;

            totalItens = 0;
            foreach (DataGridViewRow item in dgvItensConsumo.Rows)
                totalItens += Convert.ToDecimal(item.Cells["colConsumo_Quantidade"].Value);
            txtQtdItens.Text = dgvItensConsumo.Rows.Count.ToString();
            txtQtdItensTotal.Text = totalItens.ToString("N3");
        }

        private void dgvItensConsumo_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Runs on every add and remove, including rebinding, so the counters always follow the
            // grid.
            RemoverAdicionarItemConsumo();
        }

        private void dgvItensConsumo_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            RemoverAdicionarItemConsumo();
        }
        #endregion Itens de Consumo

        private void lblValorTotal_TextChanged(object sender, EventArgs e)
        {
            // Remaining credit is the limit minus open receivables minus this total, e.g. 1000 −
            // 300 − 250 gives 700 in N2 format; lblValorTotal must hold a decimal text.
            lblValorLimite.Text = (Pessoa.ValorLimite - Pessoa.ValorTitulosR - Convert.ToDecimal(lblValorTotal.Text)).ToString("N2");
        }
        private void Limite_Click(object sender, EventArgs e)
        {
            // The message form gets the same three values used for the limit label.
            frmMensagemLimeteCliente frm = new frmMensagemLimeteCliente(Pessoa.ValorLimite, Pessoa.ValorTitulosR, Convert.ToDecimal(lblValorTotal.Text));
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        private void btNovoItem_Click(object sender, EventArgs e)
        {
            // Needs "INC_PRO_EST"; the sale item list reloads only when the item form reports
            // Alterou, and focus returns to the description box either way.
            if (!UserGeral.Permissao.Permitir("INC_PRO_EST"))
                return;
            var frmItens = new frmItens();
            frmItens.ShowDialog();

            if (frmItens.Alterou)
            {
                CarregarDataGridItens(false);
            }

            txtDescricao.Focus();
        }
        private void mnuAtendItensGerenciarColunas_Click(object sender, EventArgs e)
        {
            UserGeral.GerenciarColunas.ConfigurarColunas(dgvItens, "");
        }


        private void SelTabPreco()
        {
            // A client is required, so a null Pessoa or an idPessoa of 0 stops before the
            // permission check.
            if ((Pessoa?.idPessoa ?? 0) == 0)
            {
                MessageBox.Show("É necessário selecionar um cliente antes\nde selecionar uma tabela de preço.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!UserGeral.Permissao.Permitir("SEL_TAB_PRE"))
                return;

            // lblTabelaPreco.Tag holds the current table id, and Convert.ToInt32 turns a null Tag
            // into 0.
            int old_tabela = Convert.ToInt32(lblTabelaPreco.Tag);
            frmTabelaPreco frmTabPreco = new frmTabelaPreco(old_tabela) { ShowInTaskbar = false };
            frmTabPreco.ShowDialog();
            if (!frmTabPreco.Ok)
                return;

            // Only a confirmed choice of a different table clears the description, stores the new
            // id and name, resets busca and reloads the item list with that table. Choosing the
            // same table changes nothing.
            if (frmTabPreco.tabelaSel != null)
                if (frmTabPreco.tabelaSel.idTabelaPreco != old_tabela)
                {
                    txtDescricao.Text = string.Empty;
                    lblTabelaPreco.Tag = frmTabPreco.tabelaSel.idTabelaPreco;
                    lblTabelaPreco.Text = frmTabPreco.tabelaSel.Descricao;
                    busca = false;
                    CarregarDataGridItens(false);
                }
        }

        private void btSelTabPreco_Click(object sender, EventArgs e)
        {
            SelTabPreco();
        }
        private void btxPedInserir_Click(object sender, EventArgs e)
        {
            ListarxPed();
        }
        private void btxPedRemover_Click(object sender, EventArgs e)
        {
            // Clears the purchase order number and item number in every row, not only the selected
            // ones, using DBNull as the empty value.
            foreach (DataGridViewRow dgvrow in dgvItemPedCompra.Rows)
            {
                dgvrow.Cells["colxPed"].Value = DBNull.Value;
                dgvrow.Cells["colnItemPed"].Value = DBNull.Value;
            }
        }
    }
}
