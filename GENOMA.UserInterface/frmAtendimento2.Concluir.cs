/*
 * Runs the conclusion of an atendimento and several smaller panels of the same form. Conclusion
 * first saves, then reloads the document from the business layer and applies a chain of guards. It
 * then either opens the newer closing dialog or lets the user pick a closing type and branches
 * into DAV conversion, fiscal documents, service notes or invoicing. The other handlers keep their
 * grids in step with the business layer through objAtend and OutroDoc.idAtendimento, so OutroDoc
 * must already point at a saved document. Those grids cover consumption items, purchase-order
 * references, delivery and pickup items, the price table and the customer credit figure.
 */
#region UsingDirectives

using Auxiliar;
using GENOMA.BLL;
using DevExpress.XtraEditors;
using GENOMA.Modelos;
using GENOMA.Modelos.Base;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2 : Form
    {
        #region Event

        /// <summary>
        /// Conclusion is only attempted after Gravar(false, false) reports success; when it returns
        /// false the user is told to save first and Concluir is never called.
        /// </summary>
        private void btConcluir_Click(object sender, EventArgs e)
        {
            if (!Gravar(false, false))
            {
                MessageBox.Show("É necessário gravar o Atendimento antes de concluí-lo.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (Concluir())
            {
            }
        }

        /// <summary>
        /// Each guard below shows its own message and returns false on failure, so their order
        /// decides which message the user sees first. Anything thrown and not caught by an inner
        /// handler lands in the outer catch, which shows a generic message and returns false.
        /// </summary>
        private bool Concluir()
        {
            try
            {
                // Item1 is the pass/fail flag and Item2 the text shown when it fails. This check
                // runs on the id before the document itself is loaded.
                Tuple<bool, string> resultado = objAtend.VerificarItensNaoIdentificados(OutroDoc.idAtendimento);

                if (!resultado.Item1)
                {
                    MessageBox.Show(resultado.Item2, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                // The document is reloaded from the business layer instead of being read from the
                // form's fields, so every guard below sees the state that Gravar just persisted. A
                // null result ends the conclusion silently with false.
                GENOMA.Modelos.Atendimentos atend = objAtend.Exibir(OutroDoc.idAtendimento, true, true);
                if (atend == null) return false;

                #region DAV

                // A DAV that also has a linked DAV is refused outright. A DAV without a link falls
                // through to the next check instead.
                if (atend.DAV != 0 && atend.DAVVinculado != 0)
                {
                    MessageBox.Show("O documento selecionado é um DAV e portanto, não poderá ser concluído por este relatório.\n" +
                        "Para concluir um DAV é necessário emitir um Cupom Fiscal.", "Conclusão cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // For an unlinked DAV the user is only prompted when UsaPDV is on: No stops here,
                // Yes continues through the remaining guards. With UsaPDV off the DAV passes on
                // without any prompt.
                if (atend.DAV != 0)
                {
                    if (Config.UsaPDV)
                    {
                        if (MessageBox.Show("O documento selecionado já foi convertido em DAV.\n" +
                            "Para concluir um DAV é necessário emitir um Cupom Fiscal.\n\nDeseja exportar o DAV para o PDV novamente?",
                            "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
                    }
                }

                #endregion

                #region Cancelado

                if (atend.Cancelado)
                {
                    MessageBox.Show("O Documento selecionado está cancelado e portanto,\nnão poderá ser concluído.",
                        "Documento Cancelado...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                #endregion

                #region Fechado

                // A closed document is refused only when it is not partial, so a closed partial
                // document goes on to be concluded again. Fechamento is read through .Value, so a
                // closed non-partial record is expected to carry a closing date; a missing one
                // raises an exception that the outer catch reports.
                if (atend.Fechado)
                {
                    if (!atend.Parcial)
                    {
                        MessageBox.Show("O Documento selecionado já foi concluído.\n\nData do Fechamento: "
                        + atend.Fechamento.Value.ToShortDateString(), "Documento Fechado...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }

                #endregion

                #region Endereço

                // The address requirement is skipped entirely when PermiteDadosIncompletos is set;
                // otherwise an idEndereco of zero or below fails.
                if (!Config.PermiteDadosIncompletos)
                {
                    if (!(atend.idEndereco > 0))
                    {
                        MessageBox.Show("Não será possível concluir este documento, pois não há um endereço válido registrado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }

                #endregion

                #region AtendParcial

                // Only when partial attendance is enabled must the typing be marked Finalizado;
                // with the option off, unfinished documents pass this guard.
                if (Config.AtendParcial)
                {
                    if (!atend.Finalizado)
                    {
                        MessageBox.Show("A digitação do atendimento ainda não foi finalizada, " +
                            "portanto, o mesmo não poderá ser concluído.", "Digitação não finalizada...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }

                #endregion

                #region Validacao


                // A false result from Permitir simply ends the conclusion with false and shows no
                // message here.
                if (!Permissao.Permitir("CON_ATE_POR_NOT_FIS", true)) return false;

                #endregion

                #region EstoqueNegativoOrcam

                // An "OR" document is refused only while EstoqueNegativoOrcam is on, and the user
                // is told to change its type.
                if (Config.EstoqueNegativoOrcam && atend.Tipo == "OR")
                {
                    MessageBox.Show("O sistema está configurado para não conferir estoque de atendimentos do tipo \"Orçamento\". " +
                                        "Portanto, para concluir este atendimento, será necessário alterá-lo para outro tipo.", "Orçamento...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                #endregion

                #region Locacao

                // An uninvoiced "LC" document never reaches the closing dialog. Instead the user
                // picks a contract, and cancelling it (Selecionado null) returns false. The two
                // tuple values are registered against the document, stock is removed for each of
                // its items, and the method returns true. RegistrarContrato sits outside the inner
                // try, so its exceptions reach the outer catch.
                if (!atend.Faturado && atend.Tipo == "LC")
                {
                    frmContratoSelecionar frmCS = new frmContratoSelecionar(atend.idPessoa);
                    frmCS.ShowInTaskbar = false;
                    frmCS.ShowDialog();

                    if (frmCS.Selecionado == null) return false;

                    objAtend.RegistrarContrato(atend.idAtendimento, frmCS.Selecionado.Item1, frmCS.Selecionado.Item2);

                    try
                    {
                        List<GENOMA.Modelos.AtendimentosItens> lista = objAtend.ListaAtendItens(atend.idAtendimento);

                        foreach (GENOMA.Modelos.AtendimentosItens a in lista)
                        {
                            objItem.EstoqueRemove(a);
                        }

                        MessageBox.Show("Documento anexado ao contrato com sucesso.",
                            "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        return true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }

                #endregion

                #region Fechamento

                // With xInfoPagtos on, frmSelTipoFechamento2 runs the whole closing. The handler
                // is attached before ShowDialog so requests raised while the modal is open reach
                // this form. Execution then falls through to the final return true, whatever
                // happened in the dialog.
                if (Config.xInfoPagtos)
                {
                    frmSelTipoFechamento2 frmFecha2 = new frmSelTipoFechamento2(atend);
                    frmFecha2.OnRequest += FrmFecha2_OnRequest;
                    frmFecha2.ShowDialog();
                    // Processes pending window messages after the modal closes, before control
                    // returns to the caller.
                    Application.DoEvents();
                }
                else
                {
                    BLLDocumentosFiscais bDFiscal = new BLLDocumentosFiscais();

                    #region Fechar Atendimento

                    // After this dialog closes, its Fechamento, TipoItens, DestOperacao and Modelo
                    // properties drive every branch below.
                    frmSelTipoFechamento frm = new frmSelTipoFechamento(atend, false);

                    frm.ShowDialog();

                    // The stock availability check only runs when all of these hold: the order is
                    // not invoiced, it is not partial on products, the chosen items are not the
                    // services only, and the product total is above zero.
                    if (!atend.Faturado && !atend.Parcial_P
                        && frm.TipoItens != TipoFechamentoItens.Servicos
                        && atend.TotalP > 0)
                    {
                        // With TipoFechamento.Nenhum no stock check is made. Otherwise the
                        // availability form is given this single id, and its dialog is shown only
                        // when EstoqueIndisponivel() reports a shortage. Continuar false then
                        // aborts. Example: TotalP 150, not invoiced, TipoItens products and
                        // Fechamento NFe runs the check; the same document with TipoItens Servicos
                        // skips it.
                        if (frm.Fechamento != TipoFechamento.Nenhum)
                        {
                            frmEstoqueIndisponivel frmEstInd = new frmEstoqueIndisponivel();
                            frmEstInd.Ids = new List<long>() { atend.idAtendimento };
                            if (frmEstInd.EstoqueIndisponivel())
                            {
                                frmEstInd.ShowDialog();
                                if (!frmEstInd.Continuar) return false;
                            }
                        }
                    }

                    #region Cupom

                    // A fiscal coupon refuses any document with service value. For example, TotalS
                    // 10 with TotalP 90 is refused even though most of it is products. Otherwise
                    // the document becomes a DAV and the method returns true at once, leaving its
                    // completion to the fiscal coupon step. Conversion errors get their own
                    // message and return false.
                    if (frm.Fechamento == TipoFechamento.CF)
                    {
                        try
                        {
                            if (atend.TotalS > 0)
                            {
                                MessageBox.Show("Não é possível emitir Cupom Fiscal ou NFC-e de serviços.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return false;
                            }

                            atend = objAtend.AtendimentoToDAV(atend);

                            return true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Ocorreu um erro ao converter o atendimento em DAV.\n" +
                                "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message +
                                "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Cupom Fiscal...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }

                    #endregion

                    #region NFe

                    else if (frm.Fechamento == TipoFechamento.NFe)
                    {
                        // The fiscal document is built with model "55" and handed as an object to
                        // frmNFe. The method returns true once that dialog closes, whatever the
                        // user did in it.
                        frmNFe frmNFE = new frmNFe(bDFiscal.AtendimentoToDFiscal(atend, true, "55", frm.TipoItens, frm.DestOperacao), false);

                        frmNFE.ShowDialog();

                        return true;
                    }

                    #endregion

                    #region NFSe

                    else if (frm.Fechamento == TipoFechamento.NFServico)
                    {
                        // The service document is always built from the service items. Its
                        // model is "SE" when electronic NFS-e is enabled and "SV" otherwise. The
                        // configured API then picks which form issues it.
                        long idDFiscal = bDFiscal.AtendimentoToDFiscal(atend, false, Config.UsaNFSe ? "SE" : "SV", TipoFechamentoItens.Servicos, frm.DestOperacao).idDFiscal;

                        // UsaNFSe off always opens the paper service-note form. With it on, any
                        // ApiNFSe value other than the two tested explicitly falls to the last
                        // form.
                        if (!Config.UsaNFSe) new frmNFServico(idDFiscal, "PRESTAÇÃO DE SERVIÇOS").ShowDialog();
                        else if (Config.ApiNFSe == ApiNFSe.PlugNotas) new frmNFSe(idDFiscal, "").ShowDialog();
                        else if (Config.ApiNFSe == ApiNFSe.ACBr) new frmNFSeACBrAPI(idDFiscal, "").ShowDialog();
                        else new frmNFSeFocus(idDFiscal, "").ShowDialog();

                        return true;
                    }

                    #endregion

                    #region Documento Fiscal (outro)

                    else if (frm.Fechamento == TipoFechamento.NF)
                    {
                        // For any other fiscal document the model comes from the dialog's Modelo,
                        // and only the new document's id is passed to frmNF.
                        frmNF frmNFIns = new frmNF(bDFiscal.AtendimentoToDFiscal(atend, false, frm.Modelo, frm.TipoItens, frm.DestOperacao).idDFiscal, false, "VENDA");

                        frmNFIns.ShowDialog();

                        return true;
                    }

                    #endregion

                    #region Recibo

                    else if (frm.Fechamento == TipoFechamento.Faturamento)
                    {
                        #region Gerar Financeiro

                        // When the document generates financial data, frmConcluir must end with
                        // concluido set or invoicing stops. Otherwise "GA" and "BO" types ask for
                        // confirmation, and every other type goes straight to invoicing without a
                        // prompt.
                        if (atend.GerarFinanceiro)
                        {
                            frmConcluir frmC = new frmConcluir(atend.idAtendimento);
                            frmC.ShowDialog();

                            if (!frmC.concluido) return false;
                        }
                        else
                        {
                            #region Conclusão

                            if (atend.Tipo == "GA")
                            {
                                if (MessageBox.Show("O sistema está configurado para não gerar dados financeiros\n" +
                                    "para atendimentos do tipo \"Garantia\".\n\nDeseja continuar mesmo assim?",
                                    "Faturando \"Garantia\"...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
                            }
                            else if (atend.Tipo == "BO")
                            {
                                if (MessageBox.Show("Atendimento do tipo bonificação não gera dados financeiros.\n\nDeseja continuar mesmo assim?",
                                    "Faturando \"Bonificação\"...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
                            }

                            #endregion
                        }

                        #endregion

                        try
                        {
                            // The catch below only shows the error message, so after a failed
                            // Faturar execution still reaches the final return true.
                            objAtend.Faturar(atend, 0L, 0L, true);
                            MessageBox.Show("Documento faturado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        finally
                        {
                            // The cursor is reset to the default whether Faturar succeeds or
                            // throws.
                            this.Cursor = Cursors.Default;
                        }
                    }

                    #endregion

                    #endregion
                }

                #endregion

                // Reached after the xInfoPagtos dialog, after invoicing, and when the chosen
                // Fechamento matches none of the branches above, for example Nenhum.
                return true;
            }
            catch (Exception ex)
            {
                // Catches anything not handled by an inner block, including exceptions from the
                // business-layer calls and dialogs, and reports it with the exception text.
                MessageBox.Show("Ocorreu um erro ao tentar concluir este atendimento.\n" +
                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message +
                    "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Redisplays the atendimento carried by the event, so changes made inside
        /// frmSelTipoFechamento2 show up on this form.
        /// </summary>
        private void FrmFecha2_OnRequest(object sender, Modelos.Base.Infraestructure.Events.Args.DataItemEventArgs<GENOMA.Modelos.Atendimentos> e)
        {
            Exibir(e.DataItem);
        }

        #endregion

        /// <summary>
        /// Shows the gap between the expected and the actual delivery. Both date fields must pass
        /// Verificar.isDate, otherwise the label shows "...". Each hour field adds only its hours
        /// and minutes, and only when its text is non-empty, so seconds are ignored. Example: an
        /// expected date with 14:30 becomes that date at 14:30 before DiferencaDataHora compares
        /// the two values.
        /// </summary>
        private void EntregaDiferenca()
        {
            if (Verificar.isDate(txtEntrega.Text) && Verificar.isDate(txtEntregaPrev.Text))
            {
                DateTime dtEntregaPrev = txtEntregaPrev.Valor;
                DateTime dtEntregaValor = txtEntrega.Valor;

                if (!string.IsNullOrEmpty(txtHoraEntregaPrev.Text))
                {
                    dtEntregaPrev = dtEntregaPrev.AddHours(txtHoraEntregaPrev.Valor.Hours);
                    dtEntregaPrev = dtEntregaPrev.AddMinutes(txtHoraEntregaPrev.Valor.Minutes);
                }

                if (!string.IsNullOrEmpty(txtHoraEntrega.Text))
                {
                    dtEntregaValor = dtEntregaValor.AddHours(txtHoraEntrega.Valor.Hours);
                    dtEntregaValor = dtEntregaValor.AddMinutes(txtHoraEntrega.Valor.Minutes);
                }

                lblDataEntregaDif.Text = DetalharData.DiferencaDataHora(dtEntregaPrev, dtEntregaValor);
            }
            else lblDataEntregaDif.Text = "...";
        }

        /// <summary>
        /// Bound to Leave, so the difference refreshes whenever focus leaves a field wired to it.
        /// </summary>
        private void EntregaDiferenca_Leave(object sender, EventArgs e) => EntregaDiferenca();

        #region Consumo

        #region Events

        /// <summary>
        /// Up and Down move focus into the suggestion grid only when it is visible and has rows.
        /// Enter and Tab with exactly one match select it at once; with several matches they move
        /// focus to the grid. Handled is set in both cases so the textbox's default key handling
        /// does not run.
        /// </summary>
        private void txtDescricaoConsumo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;

                if (dgvRelatSelItensConsumo.Visible && dgvRelatSelItensConsumo.Rows.Count > 0)
                    dgvRelatSelItensConsumo.Focus();
            }
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                e.Handled = true;

                if (dgvRelatSelItensConsumo.Visible)
                {
                    if (dgvRelatSelItensConsumo.Rows.Count == 1)
                    {
                        // The current cell is moved to row 0 while keeping its column, so
                        // SelecionarItem acts on the only match.
                        dgvRelatSelItensConsumo.CurrentCell =
                            dgvRelatSelItensConsumo.Rows[0].Cells[dgvRelatSelItensConsumo.CurrentCell.ColumnIndex];
                        SelecionarItem(true);

                        // Reads itemConsumoSelecionado right after SelecionarItem, so it relies on
                        // that call having set it.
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
            // Filtering runs only while the box has focus, so text assigned in code while focus is
            // elsewhere does not reopen or refilter the grid.
            if (txtDescricaoConsumo.Focused)
            {
                VerificarExibirGridItens(true);
                FiltrarLocalizarItem(true);
            }
        }

        private void txtDescricaoConsumo_Leave(object sender, EventArgs e)
        {
            // Leaving the textbox while matches are shown moves focus into the grid instead of
            // letting it go elsewhere.
            if (dgvRelatSelItensConsumo.Visible)
            {
                dgvRelatSelItensConsumo.Focus();
            }
        }

        private void dgvRelatSelItensConsumo_Enter(object sender, EventArgs e)
        {
            // Entering the grid and every selection change both go through NavegarGridRelatItens
            // with the same flag.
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

        /// <summary>
        /// Enter selects only when exactly one row is selected; Handled stops the grid from moving
        /// to the next row.
        /// </summary>
        private void dgvRelatSelItensConsumo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (dgvRelatSelItensConsumo.SelectedRows.Count == 1) SelecionarItem(true);
            }
        }

        private void dgvRelatSelItensConsumo_VisibleChanged(object sender, EventArgs e)
        {
            // The panel grows to show the suggestion grid and shrinks back when the grid hides.
            pnLancaItensConsumo.Height = (dgvRelatSelItensConsumo.Visible) ? Size.Height - 354 : 54;

            // When the grid hides without a usable selection (null, or idItem of zero or below),
            // the quantity is reset. The description is cleared only if the user is not typing in
            // it at that moment.
            if (!dgvRelatSelItensConsumo.Visible && (itemConsumoSelecionado == null || itemConsumoSelecionado.idItem <= 0))
            {
                if (!txtDescricaoConsumo.Focused)
                    txtDescricaoConsumo.Text = string.Empty;

                txtQuantidadeConsumo.Text = "1,00";
            }
        }

        #endregion

        #endregion

        #region Itens Consumo

        #region Events

        #region Toolbar

        /// <summary>
        /// Without a selection the user is sent back to the description box. Items flagged as made
        /// by the company skip AdicionarItemConsumo but still trigger the grid reload. A false
        /// result from AdicionarItemConsumo returns before the reload.
        /// </summary>
        private void btAdicionarConsumo_Click(object sender, EventArgs e)
        {
            if (itemConsumoSelecionado == null)
            {
                MessageBox.Show("É necessário selecionar um item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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

        /// <summary>
        /// Checks run in order: empty grid, permission, DAV lock, confirmation. Only after all pass
        /// are the selected rows deleted. The catch shows any exception text and leaves the grid as
        /// it was.
        /// </summary>
        private void btExcluirItemConsumo_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvItensConsumo.Rows.Count <= 0) return;
                if (!Permissao.Permitir("GER_ITEN_UTI_SER", true)) return;

                if (OutroDoc != null && objAtend.IsDAV(OutroDoc.idAtendimento))
                {
                    MessageBox.Show("Este atendimento já foi convertido em DAV e portando,\nnão poderá ser alterado.", "Documento Auxiliar de Venda...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                string itens = string.Empty;
                // Builds a newline-separated list of the selected descriptions; for example, rows
                // "A" and "B" give "A\nB".
                foreach (DataGridViewRow row in dgvItensConsumo.SelectedRows)
                    if (string.IsNullOrEmpty(itens))
                        itens += row.Cells["colConsumo_Descricao"].Value.ToString();
                    else
                        itens += "\n" + row.Cells["colConsumo_Descricao"].Value.ToString();

                string msg = string.Empty;

                // The wording switches between plural and singular according to how many rows are
                // selected.
                if (dgvItensConsumo.SelectedRows.Count > 1)
                {
                    msg = string.Format("Itens selecionados para exclusão:\n\n{0}", itens);
                    msg += "\n\nDeseja realmente continuar com a exclusão dos itens selecionados?";
                }
                else
                {
                    msg = string.Format("Item selecionado para exclusão:\n\n{0}", itens);
                    msg += "\n\nDeseja realmente continuar com a exclusão do item selecionado?";
                }

                if (MessageBox.Show(msg, "Excluindo Item utilizado em serviços...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                // Each selected row is deleted by its colConsumo_idAtendimentoItem converted to
                // int. The grid is reloaded only after the whole loop, so every row is read while
                // the old data is still bound.
                foreach (DataGridViewRow row in dgvItensConsumo.SelectedRows)
                    objAtend.ExcluirItemConsumo(OutroDoc.idAtendimento, Convert.ToInt32(row.Cells["colConsumo_idAtendimentoItem"].Value));

                dgvItensConsumo.DataSource = objAtend.RelatItensConsumo(OutroDoc.idAtendimento);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Clears both the selected item and its barcode selection, so btAdicionarConsumo will ask
        /// for a new item.
        /// </summary>
        private void btNovoItemConsumo_Click(object sender, EventArgs e)
        {
            itemConsumoSelecionado = null;
            itemCodBarraConsumoSelecionado = null;
            txtDescricaoConsumo.Text = string.Empty;
            txtQuantidadeConsumo.Text = "1,000";
            txtDescricaoConsumo.Focus();
        }

        #endregion

        #region Grid

        /// <summary>
        /// Sums the quantity column and counts the rows. Example: quantities 2 and 1.5 give a count
        /// of 2 and a total of 3.5, shown with three decimals in the current culture. It is called
        /// on both RowsAdded and RowsRemoved, so rebinding DataSource also refreshes the totals.
        /// </summary>
        private void RemoverAdicionarItemConsumo()
        {
            decimal qtd;
            qtd = 0;

            foreach (DataGridViewRow l in dgvItensConsumo.Rows)
                qtd += Convert.ToDecimal(l.Cells["colConsumo_Quantidade"].Value);
            txtQtdItens.Text = dgvItensConsumo.Rows.Count.ToString();
            txtQtdItensTotal.Text = qtd.ToString("N3");
        }

        private void dgvItensConsumo_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            RemoverAdicionarItemConsumo();
        }

        private void dgvItensConsumo_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            RemoverAdicionarItemConsumo();
        }

        #endregion

        #endregion

        #endregion

        #region Limite

        private void lblValorTotal_TextChanged(object sender, EventArgs e)
        {
            // Remaining credit equals the limit minus open receivables minus the current total.
            // Example: 5000 − 1200 − 800 shows 3000.00. lblValorTotal.Text must parse as a decimal
            // in the current culture.
            lblValorLimite.Text = (Pessoa.ValorLimite - Pessoa.ValorTitulosR - Convert.ToDecimal(lblValorTotal.Text)).ToString("N2");
        }

        private void Limite_Click(object sender, EventArgs e)
        {
            // Passes the same three figures used for lblValorLimite to the detail dialog.
            frmMensagemLimeteCliente frmMLC = new frmMensagemLimeteCliente(Pessoa.ValorLimite, Pessoa.ValorTitulosR, Convert.ToDecimal(this.lblValorTotal.Text));
            frmMLC.ShowInTaskbar = false;
            frmMLC.ShowDialog();
        }

        #endregion

        #region Itens

        private void btNovoItem_Click(object sender, EventArgs e)
        {
            // After the item form closes, the item grid is reloaded with busca cleared only when
            // the form reports Alterou.
            if (!Permissao.Permitir("INC_PRO_EST", true)) return;

            frmItens frm = new frmItens();
            frm.ShowDialog();
            if (frm.Alterou) { busca = false; CarregarDataGridItens(false); }

            txtDescricao.Focus();
        }

        #endregion

        private void mnuAtendItensGerenciarColunas_Click(object sender, EventArgs e)
        {
            // Opens the column configuration for the item grid with an empty second argument.
            GerenciarColunas.ConfigurarColunas(dgvItens, string.Empty);
        }

        #region Preço

        /// <summary>
        /// A label still showing "..." is taken to mean no customer has been chosen yet, so the
        /// price-table selector is refused.
        /// </summary>
        private void SelTabPreco()
        {
            if (lblTabelaPreco.Text == "...")
            {
                MessageBox.Show("É necessário selecionar um cliente antes\nde selecionar uma tabela de preço.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //Busca tabela selecionada no campo caso haja
            if (!Permissao.Permitir("SEL_TAB_PRE", true)) return;
            // The current table id is kept in the label's Tag; a null Tag converts to 0.
            int idTabela = Convert.ToInt32(lblTabelaPreco.Tag);

            frmTabelaPreco frmTP = new frmTabelaPreco(idTabela);
            frmTP.ShowInTaskbar = false;
            frmTP.ShowDialog();

            // Ok false means the dialog was dismissed, and nothing changes.
            if (!frmTP.Ok) return;

            // Choosing the same table changes nothing. A different one clears the search text,
            // stores the new id and description on the label, and reloads the item grid with busca
            // cleared.
            if (frmTP.tabelaSel != null && frmTP.tabelaSel.idTabelaPreco != idTabela)
            {
                txtDescricao.Text = string.Empty;
                lblTabelaPreco.Tag = frmTP.tabelaSel.idTabelaPreco;
                lblTabelaPreco.Text = frmTP.tabelaSel.Descricao;
                busca = false;
                CarregarDataGridItens(false);
            }
        }

        /// <summary>
        /// The label click and the button below both route to the same selection logic.
        /// </summary>
        private void lblTabelaPreco_Click(object sender, EventArgs e)
        {
            SelTabPreco();
        }

        private void btSelTabPreco_Click(object sender, EventArgs e)
        {
            SelTabPreco();
        }

        #endregion

        #region Pedido de Compra

        private void btxPedInserir_Click(object sender, EventArgs e)
        {
            ListarxPed();
        }

        /// <summary>
        /// Clears the purchase-order number and item in every row of the grid only; this handler
        /// writes nothing back to the business layer.
        /// </summary>
        private void btxPedRemover_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvItemPedCompra.Rows)
            {
                row.Cells["colxPed"].Value = DBNull.Value;
                row.Cells["colnItemPed"].Value = DBNull.Value;
            }
        }

        /// <summary>
        /// Rebuilds the purchase-order grid from the business layer, removing existing rows one at
        /// a time before adding a row per item.
        /// </summary>
        private void ListarxPed()
        {
            //Remove registros da datagridview
            while (dgvItemPedCompra.Rows.Count > 0)
            {
                dgvItemPedCompra.Rows.Remove(dgvItemPedCompra.Rows[0]);
            }

            List<GENOMA.Modelos.AtendimentosItens> lstAtendItens = objAtend.ListarItensxPed(OutroDoc.idAtendimento);

            foreach (GENOMA.Modelos.AtendimentosItens ai in lstAtendItens)
            {
                dgvItemPedCompra.Rows.Add(1);
                // Setting CurrentCell on the new row is what makes CurrentRow point at it, so the
                // following cell writes go to that row.
                dgvItemPedCompra.CurrentCell = dgvItemPedCompra.Rows[dgvItemPedCompra.Rows.Count - 1].Cells[2];

                dgvItemPedCompra.CurrentRow.Cells["colnItemPed_idAtendimento"].Value = ai.idAtendimento;
                dgvItemPedCompra.CurrentRow.Cells["colnItemPed_idAtendimentoItem"].Value = ai.idAtendimentoItem;

                // The order number and item are shown only when both are present; if either is
                // empty, both cells are blanked. Example: xPed "123" with an empty nItemPed leaves
                // both cells blank.
                if (!string.IsNullOrEmpty(ai.xPed) && !string.IsNullOrEmpty(ai.nItemPed))
                {
                    dgvItemPedCompra.CurrentRow.Cells["colxPed"].Value = ai.xPed;
                    dgvItemPedCompra.CurrentRow.Cells["colnItemPed"].Value = ai.nItemPed;
                }
                else
                {
                    dgvItemPedCompra.CurrentRow.Cells["colxPed"].Value = DBNull.Value;
                    dgvItemPedCompra.CurrentRow.Cells["colnItemPed"].Value = DBNull.Value;
                }
                dgvItemPedCompra.CurrentRow.Cells["colnItemPed_Descricao"].Value = ai.Descricao;

                dgvItemPedCompra.Focus();
            }
        }

        private void dgvItemPedCompra_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Every editing control gets the highlight color, a bold font and, for text boxes,
            // upper-case input.
            e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
            e.CellStyle.Font = new Font("Calibri", 9, FontStyle.Bold);

            if (e.Control is System.Windows.Forms.TextBox)
                ((System.Windows.Forms.TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;

            // A digit filter is attached to the editor whenever editing starts in column index 3.
            if (dgvItemPedCompra.CurrentCell.ColumnIndex == 3)
                e.Control.KeyPress += new KeyPressEventHandler(dgvItemPedCompra_KeyPress);
        }

        private void dgvItemPedCompra_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The column is checked again inside the handler, so keys typed into other columns are
            // not filtered. Digits and backspace (character 8) are allowed; any other key is
            // swallowed.
            if (dgvItemPedCompra.CurrentCell.ColumnIndex == 3)
            {
                if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8))
                    e.Handled = true;

            }
        }

        #endregion

        #region Entrega e Retirada

        /// <summary>
        /// Rebuilds the delivery grid. The grid is emptied before the id check, so a missing or
        /// unsaved document (id of zero or below) leaves it empty. A null or empty list also leaves
        /// it empty.
        /// </summary>
        private void CarregarEntregaRetirada()
        {
            //Remove registros da datagridview
            while (dgvEntregaItens.Rows.Count > 0)
            {
                dgvEntregaItens.Rows.Remove(dgvEntregaItens.Rows[0]);
            }

            if (OutroDoc == null || !(OutroDoc.idAtendimento > 0)) return;

            List<DadosAtendEntrega> lstItens = objAtend.RelatItensEntregaRetirada(OutroDoc.idAtendimento);

            if (lstItens != null && lstItens.Any())
            {
                foreach (DadosAtendEntrega dae in lstItens)
                {
                    dgvEntregaItens.Rows.Add(1);
                    // Moves CurrentRow to the newly added row so the writes below land there.
                    dgvEntregaItens.CurrentCell = dgvEntregaItens.Rows[dgvEntregaItens.Rows.Count - 1].Cells[0];

                    dgvEntregaItens.CurrentRow.Cells["colEntregaidAtendItem"].Value = dae.IdAtendimentoItem;
                    dgvEntregaItens.CurrentRow.Cells["colEntregaidItem"].Value = dae.IdItem;
                    dgvEntregaItens.CurrentRow.Cells["colEntregaDescricao"].Value = dae.Descricao;
                    dgvEntregaItens.CurrentRow.Cells["colEntregaMedida"].Value = dae.IdMedida;
                    dgvEntregaItens.CurrentRow.Cells["colEntregaQtd"].Value = dae.Quantidade;
                    dgvEntregaItens.CurrentRow.Cells["colEntregaPesoBruto"].Value = dae.PesoBruto; 
                    dgvEntregaItens.CurrentRow.Cells["colEntregaPesoLiquido"].Value = dae.PesoLiquido; 
                    dgvEntregaItens.CurrentRow.Cells["colEntregaSituacao"].Value = dae.Situacao;

                    dgvEntregaItens.Focus();
                }
            }
        }

        /// <summary>
        /// Shared by both pickup buttons. The sender is cast to SimpleButton; the one named
        /// btRetiradaFutura sets the type to Entrega, and any other sender means RetiradaImediata.
        /// </summary>
        private void tipoRetirada_Click(object sender, EventArgs e)
        {
            EntregaTipo tipo = EntregaTipo.RetiradaImediata;

            if (((SimpleButton)sender).Name == "btRetiradaFutura") tipo = EntregaTipo.Entrega;

            List<int> ids = new List<int>();

            // Only rows whose selection checkbox converts to true are collected; an empty list
            // makes the click do nothing.
            foreach (DataGridViewRow row in dgvEntregaItens.Rows)
                if (Convert.ToBoolean(row.Cells["colEntregaSel"].Value))
                    ids.Add(Convert.ToInt32(row.Cells["colEntregaidAtendItem"].Value));

            if (ids.Count > 0)
            {
                // No address is passed for pickup; the grid is reloaded afterwards to show the new
                // situation.
                objAtend.AlterarItemEntrega(OutroDoc.idAtendimento, ids, null, tipo, true);
                CarregarEntregaRetirada();
            }
        }

        /// <summary>
        /// Collects the checked rows the same way as tipoRetirada_Click, but first requires an
        /// address of the document's person.
        /// </summary>
        private void btEntregar_Click(object sender, EventArgs e)
        {
            List<int> ids = new List<int>();

            foreach (DataGridViewRow row in dgvEntregaItens.Rows)
                if (Convert.ToBoolean(row.Cells["colEntregaSel"].Value))
                    ids.Add(Convert.ToInt32(row.Cells["colEntregaidAtendItem"].Value));

            if (ids.Count > 0)
            {
                frmSelEndereco frm = new frmSelEndereco(OutroDoc.idPessoa);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();

                // Any id of zero or below, including a closed dialog with no choice, counts as no
                // address and aborts.
                if (!(frm.idEnderecoSelecionado > 0)) 
                {
                    MessageBox.Show("É necessário selecionar um endereço para realizar a entrega.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                objAtend.AlterarItemEntrega(OutroDoc.idAtendimento, ids, frm.idEnderecoSelecionado, EntregaTipo.Entrega, true);
                CarregarEntregaRetirada();
            }
        }
        #endregion

        private void dgvItens_DoubleClick(object sender, EventArgs e)
        {
            // Editing opens only when exactly one row is selected.
            if (dgvItens.SelectedRows.Count == 1) BotaoAlterar();
        }
    }
}
