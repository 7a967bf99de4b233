/*
 * Handles the totals, payment, billing and lifecycle buttons of the fiscal note form, all working
 * on the current note held in DF and the service object objDF. CalcularNF reloads each saved item
 * of the grid, sums it into product or service totals, and writes them to the total and invoice
 * boxes; the invoice boxes and their Leave and TextChanged handlers then keep original, discount
 * and net value consistent. Cancelling and deleting check a date window, confirm, check
 * permission, change the status, reverse finance, and put stock back item by item before closing
 * the form. Closing the form either saves a reopened note or deletes an unfinished draft,
 * depending on the reaberta and alterado flags and the note status. Payment rows are summed by
 * DetPagto and compared with the note total to enable the payment buttons and to feed the credit
 * limit check.
 */
using Auxiliar;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Formularios;
using zFerramentas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmNF : Form
    {
        #region métodos

        /// <summary>
        /// Totals come from the stored items, fetched one by one through objDF.ExibirItem by the id
        /// in each grid row, so the grid must list items already saved under DF.idDFiscal. The tax
        /// totals BC_ICMS, ICMS, PIS and COFINS are only displayed and never enter ValTotal.
        /// </summary>
        private void CalcularNF()
        {
            decimal BC_ICMS = 0;
            decimal BC_ICMS_ST = 0;
            decimal TotalProdutos = 0;
            decimal TotalICMS = 0;
            decimal TotalICMS_ST = 0;
            decimal Seguro = 0;
            decimal Outros = 0;
            decimal Frete = 0;
            decimal Desconto = 0;
            decimal IPI = 0;
            decimal PIS = 0;
            decimal PISServicos = 0;
            decimal COFINS = 0;
            decimal COFINSServicos = 0;
            decimal TotalServicos = 0;
            decimal BC_ISS = 0;
            decimal TotalISS = 0;
            decimal ValTotal = 0;
            decimal ValTotal2 = 0;
            decimal ValLiquido = 0;
            decimal vII = 0;

            foreach (DataGridViewRow row in dgvItens.Rows)
            {
                // One lookup per row, so the item values used are the saved ones and not what the
                // grid cells show.
                DocumentosFiscaisItens DFI = objDF.ExibirItem(DF.idDFiscal, Convert.ToInt32(row.Cells["ColIDDFiscalItem"].Value));

                if (DFI.Tipo != 9) // SE NÃO FOR SERVIÇO
                {
                    BC_ICMS += DFI.BC_ICMS;
                    BC_ICMS_ST += DFI.BC_ICMS_ST;
                    TotalProdutos += DFI.ValorTotal;
                    TotalICMS += DFI.ICMS;
                    TotalICMS_ST += DFI.ICMS_ST;
                    IPI += DFI.IPI;
                    PIS += DFI.PIS;
                    COFINS += DFI.COFINS;
                }
                else // SE FOR SERVIÇO
                {
                    TotalServicos += DFI.ValorTotal;
                    BC_ISS += DFI.BCISS;
                    PISServicos += DFI.PIS;
                    COFINSServicos += DFI.COFINS;
                    TotalISS += DFI.ValorISS;
                }

                vII += DFI.Valor_II;
                Seguro += DFI.Seguro;
                Outros += DFI.Outros;
                Frete += DFI.Frete;
                Desconto += DFI.DescontoTotal;
            }

            // ICMS ST, IPI and import tax are added on top of goods and services; e.g. products
            // 100, services 50, freight 10, IPI 5 gives 165.
            ValTotal = TotalProdutos + TotalServicos + Frete + Seguro + Outros + IPI + TotalICMS_ST + vII;

            // With deduction on, ISS comes off the gross; with ISS 2.5 the 165 above becomes
            // 162.5.
            if (chkDeduzir.Checked)
                ValTotal -= TotalISS;

            ValTotal2 = Desconto;

            // Net invoice value: with a 7.5 discount, 162.5 - 7.5 = 155.
            ValLiquido = ValTotal - ValTotal2;

            // Same value as ValLiquido; it is shown as the note total.
            decimal ValCorrigido = ValTotal - Desconto;

            txtBaseCalcICMS.Text = BC_ICMS.ToString();
            txtBaseCalcICMSST.Text = BC_ICMS_ST.ToString();
            txtTotProdutos.Text = TotalProdutos.ToString();
            txtTotSeguro.Text = Seguro.ToString();
            txtPIS.Text = PIS.ToString();
            txtOutDesp.Text = Outros.ToString();
            txtTotICMS.Text = TotalICMS.ToString();
            txtTotICMSST.Text = TotalICMS_ST.ToString();
            txtTotFrete.Text = Frete.ToString();
            txtTotDesconto.Text = Desconto.ToString();
            txtTotIPI.Text = IPI.ToString();
            txtCOFINS.Text = COFINS.ToString();
            txtTotII.Text = vII.ToString();
            txtTotServicos.Text = TotalServicos.ToString();
            txtBaseCalcISS.Text = BC_ISS.ToString();
            txtPISServ.Text = PISServicos.ToString();
            txtTotISS.Text = TotalISS.ToString();
            txtCOFINSServ.Text = COFINSServicos.ToString();
            txtTotNota.Text = ValCorrigido.ToString();

            txtFaturaValOriginal.Text = ValTotal.ToString();
            txtFaturaValDesconto.Text = ValTotal2.ToString();
            txtFaturaValLiquido.Text = ValLiquido.ToString();

            // The invoice number defaults to the note number only when the user left it blank.
            if (string.IsNullOrEmpty(txtFaturaNumero.Text))
                txtFaturaNumero.Text = txtNumNF.Text;

            lblTotalNFe.Text = txtFaturaValLiquido.Text = ValLiquido.ToString();
            // Remaining amount against what was already entered as payment in lblTotalInformado.
            lblTroco.Text = (lblTotalNFe.Valor - lblTotalInformado.Valor).ToString();
        }

        // BOTÕES E EVENTOS ------------------
        private void btCalcularNF_Click(object sender, EventArgs e)
        {
            CalcularNF();
        }

        private void CalcularFatura_Leave(object sender, EventArgs e)
        {
            // The handler casts sender without checking, so it may only be attached to
            // zCaixaValores boxes.
            zFerramentas.zCaixaValores txt = (zFerramentas.zCaixaValores)sender;

            // Leaving the net box makes the discount follow it: original 200 and net 180 give
            // discount 20; leaving any other box recomputes the net from original minus discount
            // instead.
            if (txt.Name == "txtFaturaValLiquido")
            {
                txtFaturaValDesconto.Text = (txtFaturaValOriginal.Valor - txtFaturaValLiquido.Valor).ToString();
            }
            else
            {
                lblTotalNFe.Text = txtFaturaValLiquido.Text = (txtFaturaValOriginal.Valor - txtFaturaValDesconto.Valor).ToString();
            }
        }

        /// <summary>
        /// Keeps net and note total in step each time the original value changes, including when
        /// CalcularNF writes it.
        /// </summary>
        private void txtFaturaValOriginal_TextChanged(object sender, EventArgs e)
        {
            lblTotalNFe.Text = txtFaturaValLiquido.Text = (txtFaturaValOriginal.Valor - txtFaturaValDesconto.Valor).ToString();
        }

        private void frmNF_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Statuses AU, CA and PR mean the invoice is finished; any other status on close is an
            // unsaved draft that gets deleted, but a saved note reopened with Alterar is saved as it
            // stands, or held if that save fails. With a linked service record the user is asked first
            // and may cancel closing.
            if (NotaReabertaNaoGravada())
                e.Cancel = true;
            else if (DF != null && DF.TemAtendimentoRelacionado && DF.Status != "AU" && DF.Status != "CA" && DF.Status != "PR")
            {
                // Only a Yes here deletes the draft; No cancels closing and keeps the note and its
                // linked record as they are.
                if (MessageBox.Show(string.Format(
                    "A NF ainda NÃO foi gravada.\n\nDeseja realmente desistir da emissão desta nota fiscal e manter o atendimento número {0} aberto?",
                    DF.IdAtendDocFiscal.FirstOrDefault()), "Atenção...",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    e.Cancel = true;
                else
                    ExcluirNFNaoConcluida();
            }
            else
            {
                // Finished statuses AU, CA and PR are left untouched; anything else is deleted on
                // close.
                if (DF != null && DF.Status != "AU" && DF.Status != "CA" && DF.Status != "PR")
                    ExcluirNFNaoConcluida();
            }
        }

        /// <summary>
        /// Deletes the note with the flag false, unlike btExcluir_Click, which passes true after
        /// reversing finance and stock.
        /// </summary>
        private void ExcluirNFNaoConcluida()
        {
            objDF.Excluir(DF.idDFiscal, false);
            // Clears the id so the form no longer points at the removed record.
            idDFiscal = 0;
        }

        /// <summary>
        /// A saved note reopened with Alterar, whose stock, cash and titles ExcluirMovimetacao took back,
        /// is saved as it stands (Gravar posts them again) when it is left (close, Novo); true if it was not saved.
        /// </summary>
        private bool NotaReabertaNaoGravada()
        {
            // Only a reopened note still in status NF is saved; new notes and finished ones return
            // false so closing continues.
            if (!reaberta || DF == null || DF.Status != "NF") return false;
            Gravar();
            // Gravar is expected to set alterado when it succeeds, so a failed save returns true
            // and the caller keeps the form open.
            return !alterado;
        }

        private void btNumeroNF_Click(object sender, EventArgs e)
        {
            // All six number, series and model controls follow the permission result, so a denied
            // request also disables them.
            lblModelo.Enabled = txtModelo.Enabled = lblNumeroNota.Enabled = txtNumNF.Enabled = lblSerieNota.Enabled = txtSerie.Enabled = Permissao.Permitir("ALT_NUM_NOT_FIS_DUR_EMI", true);
        }

        private void cboTipoOperacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            VerificarTipoOperacao();
        }

        /// <summary>
        /// Index 0 loads entry natures and index 1 output natures; an imported coupon skips both
        /// and only hides the billing tab.
        /// </summary>
        private void VerificarTipoOperacao()
        {
            if (!CFImportado)
            {
                if (cboTipoOperacao.SelectedIndex == 0)
                {
                    // Entry notes take an entry date and time, filled with the current moment only
                    // when the date is still blank so an existing one is kept.
                    lblDEntrada.Enabled = lblHEntrada.Enabled = txtDEntrada.Enabled = txtHEntrada.Enabled = true;
                    if (string.IsNullOrEmpty(txtDEntrada.Text))
                    {
                        txtDEntrada.Text = DateTime.Now.ToShortDateString();
                        txtHEntrada.Text = DateTime.Now.ToShortTimeString();
                    }
                    CarregarNaturezaOperacao(TipoNatOpe.Entrada, NatOperacao);
                }
                else if (cboTipoOperacao.SelectedIndex == 1)
                {
                    // Output notes carry no entry date, so the boxes are cleared and locked, and
                    // the billing tab is shown.
                    lblDEntrada.Enabled = lblHEntrada.Enabled = txtDEntrada.Enabled = txtHEntrada.Enabled = false;
                    txtDEntrada.Text = txtHEntrada.Text = string.Empty;
                    CarregarNaturezaOperacao(TipoNatOpe.Saida, NatOperacao);
                    tpCobranca.PageVisible = true;
                }
            }
            else
            {
                tpCobranca.PageVisible = false;
            }

            if (DF != null)
            {
                // The note type mirrors the combo index even for imported coupons; with no
                // selection this is -1.
                DF.TipoOperacao = Convert.ToInt16(cboTipoOperacao.SelectedIndex);
            }
        }

        private void btAlterarNatOpe_Click(object sender, EventArgs e)
        {
            // The selection is remembered because the natures dialog may change the list and it is
            // reloaded below.
            int index = cboNatureza.SelectedIndex;
            frmNaturezas frm = new frmNaturezas();

            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            CarregarNaturezaOperacao(cboTipoOperacao.SelectedIndex == 1 ? TipoNatOpe.Saida : TipoNatOpe.Entrada, NatOperacao);

            // The old position is restored only if it still exists in the reloaded list; otherwise
            // the selection CarregarNaturezaOperacao left stays.
            if (index < cboNatureza.Items.Count)
                cboNatureza.SelectedIndex = index;
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            NovaNota();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            Gravar();
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (DF != null)
                {
                    // Server time is used so the window does not depend on the workstation clock.
                    DateTime agora = BLLGeral.DataHoraServidor;

                    // Notes issued in the current month and year can always be cancelled; others
                    // must pass the deadline test.
                    if (DF.Emissao.Month != agora.Month || DF.Emissao.Year != agora.Year)
                    {
                        // The deadline is fifteen days after the date UltimoDia gives for the
                        // issue date, which the message below describes as day 15 of the month
                        // after issue.
                        DateTime dataLimite = Auxiliar.DetalharData.UltimoDia(DF.Emissao).AddDays(15);

                        // The round trip through the short date string drops the time part before
                        // comparing.
                        DateTime prazoFinal = Convert.ToDateTime(dataLimite.ToShortDateString());

                        if (agora.Date > prazoFinal.Date)
                        {
                            MessageBox.Show("Cancelamento de Nota não autorizado!" + "\n\n" +
                        "O prazo máximo para cancelamento de Nota Fiscal (não eletrônica) é de até 15 dias do mês seguinte a data de emissão da nota.",
                        "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }

                    if (!(MessageBox.Show("Deseja realmente marcar esta Nota Fiscal como cancelada?",
                            "Cancelando Nota Fiscal...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                        return;

                    if (!Permissao.Permitir(DF.TipoOperacao == 1 ? "CAN_NOT_FIS_SAI" : "CAN_NOT_FIS_ENT", true))
                        return;

                    // A note reopened with Alterar and not saved again had its stock taken back
                    // by ExcluirMovimetacao.
                    bool devolvida = reaberta && DF.Status == "NF";

                    DF.StatusWrapper = StatusNotasFiscais.Cancelada;

                    // The cancelled status is saved before finance and stock are reversed, so an
                    // exception in those later steps is reported while the note stays marked as
                    // cancelled.
                    objDF.AtualizarStatus(DF);

                    if (!CFImportado)
                    {
                        // Imported coupons skip both finance and stock reversal.
                        GerenciarFinanceiro(true);

                        // Stock is left alone when the invoice did not move stock, when its
                        // service record was already billed, since that record moved the stock, or
                        // when Alterar already took it back.
                        if (!DF.NaoMovEstoque && !DF.TemAtendimentoFaturado && !devolvida)
                        {
                            BLLItens objItens = new BLLItens();

                            foreach (DataGridViewRow row in dgvItens.Rows)
                            {
                                CFOP cfop = objDF.ExibirCFOP(Convert.ToInt16(row.Cells["colCFOP"].Value));
                                DocumentosFiscaisItens DFI = objDF.ExibirItem(DF.idDFiscal, Convert.ToInt32(row.Cells["colIDDFiscalItem"].Value));

                                // CFOPs 5929 and 6929 are skipped, as are items whose xEstoque
                                // flag is off.
                                if (cfop.NumCFOP != 5929 && cfop.NumCFOP != 6929) // 5929;Reg.Anal.;Lançamento efetuado em decorrência de emissão de documento fiscal relativo a operação ou prestação também registrada em equipamento Emissor de Cupom Fiscal - ECF ; ;N;N;  
                                {
                                    if (DFI.xEstoque)
                                    {
                                        // Items under a CFOP of type S get their quantity added
                                        // back; any other type is removed through EstoqueRemove.
                                        if (cfop.Tipo == "S")
                                        {
                                            objItens.EstoqueAdd(DFI.idItem, DFI.idCodBarras, DFI.QtdeComercial);
                                        }
                                        else
                                        {
                                            objItens.EstoqueRemove(DFI);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Marks the form as having changed data before closing.
                    alterado = true;

                    MessageBox.Show("Documento Fiscal cancelado com sucesso.",
                        "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cboDestinatario_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue must be non-null, numeric and above zero; otherwise the stock
                // choice is locked and reset to its first entry.
                if (cboDestinatario.SelectedValue != null && Verificar.isNumero(cboDestinatario.SelectedValue.ToString()) && Convert.ToInt64(cboDestinatario.SelectedValue) > 0)
                {
                    BLLPessoas obj = new BLLPessoas();
                    Pessoas p = obj.Exibir(Convert.ToInt64(cboDestinatario.SelectedValue));

                    // Cheque needs a password when xCheque is set; titles need one for xPrazo, or
                    // for overdue titles when the config blocks that form of payment.
                    solSenhaCheque = p.xCheque;
                    solSenhaTitulo = (p.xPrazo || (p.TitulosVencidos && Config.FormaPagtoBloqTitVenc));

                    // The stock choice is only open when the recipient's CPF/CNPJ, normalised by
                    // Converter.toCPFCNPJ, equals the default issuer's CNPJ.
                    if (Converter.toCPFCNPJ(p.CPFCNPJ) != Converter.toCPFCNPJ(EmitentePadrao.CNPJ))
                    {
                        lblEstoque.Enabled = cboEstoque.Enabled = false;
                        cboEstoque.SelectedIndex = 0;
                    }
                    else
                    {
                        lblEstoque.Enabled = cboEstoque.Enabled = true;
                    }
                }
                else
                {
                    lblEstoque.Enabled = cboEstoque.Enabled = false;
                    cboEstoque.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (DF != null)
                {
                    DateTime agora = BLLGeral.DataHoraServidor;

                    // Deletion is stricter than cancellation: it is refused for any note outside
                    // the current month and year, with no grace period.
                    if (DF.Emissao.Month != agora.Month || DF.Emissao.Year != agora.Year)
                    {
                        MessageBox.Show("Não será possível excluir Nota Fiscal emitida em mês e ano diferente do atual.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    if (!(MessageBox.Show("Deseja realmente excluir esta Nota Fiscal?",
                            "Excluindo Nota Fiscal...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                        return;

                    if (!Permissao.Permitir("EXC_NOT_FIS_EMI", true))
                        return;

                    // A note reopened with Alterar and not saved again had the stock it moved
                    // taken back by ExcluirMovimetacao.
                    bool devolvida = reaberta && DF.Status == "NF";
                    // Before deletion the note is first marked cancelled so finance and stock are
                    // reversed exactly as in btCancelar_Click.
                    DF.StatusWrapper = StatusNotasFiscais.Cancelada;
                    objDF.AtualizarStatus(DF);

                    if (!CFImportado)
                    {
                        GerenciarFinanceiro(true);

                        // Unlike cancellation, deletion also reverses stock for invoices whose
                        // service record was already billed (the invoice itself moved none).
                        if (!DF.NaoMovEstoque && (!devolvida || DF.TemAtendimentoFaturado))
                        {
                            BLLItens objItens = new BLLItens();

                            foreach (DataGridViewRow row in dgvItens.Rows)
                            {
                                CFOP cfop = objDF.ExibirCFOP(Convert.ToInt16(row.Cells["colCFOP"].Value));
                                DocumentosFiscaisItens DFI = objDF.ExibirItem(DF.idDFiscal, Convert.ToInt32(row.Cells["colIDDFiscalItem"].Value));

                                // Same per-item rule as cancellation: CFOPs 5929 and 6929 and
                                // items without xEstoque are skipped, type S adds stock back,
                                // other types remove it.
                                if (cfop.NumCFOP != 5929 && cfop.NumCFOP != 6929) // 5929;Reg.Anal.;Lançamento efetuado em decorrência de emissão de documento fiscal relativo a operação ou prestação também registrada em equipamento Emissor de Cupom Fiscal - ECF ; ;N;N;  
                                {
                                    if (DFI.xEstoque)
                                    {
                                        if (cfop.Tipo == "S")
                                        {
                                            objItens.EstoqueAdd(DFI.idItem, DFI.idCodBarras, DFI.QtdeComercial);
                                        }
                                        else
                                        {
                                            objItens.EstoqueRemove(DFI);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The record is removed only after the reversals have run.
                    objDF.Excluir(DF.idDFiscal, true);

                    alterado = true;

                    MessageBox.Show("Documento Fiscal excluído com sucesso.",
                        "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void Imprimir()
        {
            // Printing is gated by the output-note insert permission, then by the user confirming
            // the printer is ready.
            if (!Permissao.Permitir("INC_NOT_FIS_SAI", true)) return;

            if (MessageBox.Show("Prepare a impressora matricial.\nClique em Ok quando estiver pronto.", "Imprimindo NF...",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                return;

            try
            {
                objDF.ImprimirNFMatricial(DF);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void frmNF_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btDestinatarioBuscar_Click(object sender, EventArgs e)
        {
            frmPessoasLocalizar frm = new frmPessoasLocalizar(false);

            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            // A cancelled search leaves Pessoa null; if the value is not in the list, the combo
            // falls back to its first entry.
            if (frm.Pessoa != null)
                cboDestinatario.SelectedValue = frm.Pessoa.idPessoa;

            if (cboDestinatario.SelectedIndex < 0)
                cboDestinatario.SelectedIndex = 0;

            // The address follows the same fallback to the first entry.
            if (frm.Endereco != null)
                cboDestinatarioEndereco.SelectedValue = frm.Endereco.idEndereco;

            if (cboDestinatarioEndereco.SelectedIndex < 0)
                cboDestinatarioEndereco.SelectedIndex = 0;

            cboResponsavel.Focus();
        }

        private void btObs_Click(object sender, EventArgs e)
        {
            frmObservacoesSelecionar frm = new frmObservacoesSelecionar();

            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            // An empty choice leaves the existing text in place.
            if (!string.IsNullOrEmpty(frm.obsSelecionada))
                txtInfoComplementar.Text = frm.obsSelecionada;
        }

        private void btCalcularNFe_Click(object sender, EventArgs e)
        {
            CalcularNF();
        }

        private void chkDeduzir_CheckedChanged(object sender, EventArgs e)
        {
            // Deducting ISS forces the ISS highlight on and locks it; unchecking only unlocks it
            // and keeps its state.
            if (chkDeduzir.Checked)
            {
                chkDestacar.Checked = true;
                chkDestacar.Enabled = false;
            }            
            else
                chkDestacar.Enabled = true;

            // The deduction changes ValTotal, so totals are recomputed at once.
            CalcularNF();
        }

        private void cboDestinatario_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter when the text is non-empty and made only of digits, since it must
            // equal its digits-only form.
            if (e.KeyCode == Keys.Return && cboDestinatario.Text == cboDestinatario.Text.toNumeros() && !string.IsNullOrEmpty(cboDestinatario.Text.toNumeros()))
            {
                e.Handled = true;
                BLLPessoas objPessoas = new BLLPessoas();

                // Text that is not a valid CPF or CNPJ is taken as the customer's auxiliary code,
                // e.g. "123" looks up code 123; text too long for an int gives no match.
                if (!cboDestinatario.Text.isCPFCNPJ(false)) // Código do cliente
                {
                    int idAuxiliar;
                    Pessoas obj = int.TryParse(cboDestinatario.Text, out idAuxiliar) ? objPessoas.ExibirPorIDAuxiliar(idAuxiliar) : null;

                    if (obj != null)
                    {
                        solSenhaCheque = !obj.xCheque;
                        solSenhaTitulo = !obj.xPrazo;

                        // The customer's ISS deduction setting is applied, which also recalculates
                        // the note through chkDeduzir_CheckedChanged.
                        chkDeduzir.Checked = obj.xDeduzISS;

                        cboDestinatario.SelectedValue = obj.idPessoa;

                        // An id missing from the combo list falls back to the first entry.
                        if (cboDestinatario.SelectedIndex < 0)
                            cboDestinatario.SelectedIndex = 0;
                    }
                }
                else // CNPJ ou CPF
                {
                    // Several people can share a CPF/CNPJ; the first one returned is used.
                    List<Pessoas> lstObj = objPessoas.ExibirPorCPFCNPJ(cboDestinatario.Text, false);

                    if (lstObj != null && lstObj.Any())
                    {
                        chkDeduzir.Checked = lstObj.First().xDeduzISS;

                        cboDestinatario.SelectedValue = lstObj[0].idPessoa;

                        if (cboDestinatario.SelectedIndex < 0)
                            cboDestinatario.SelectedIndex = 0;
                    }
                }
            }
        }

        private void btImpAtend_Click(object sender, EventArgs e)
        {
            if (!Permissao.Permitir("IMP_ATE_NOT_FIS_ELE", true))
                return;

            // The import form receives the current note number, model and responsible person.
            frmNFeImportAtend frmImport = new frmNFeImportAtend(txtNumNF.Valor32, txtModelo.Text, Convert.ToInt64(cboResponsavel.SelectedValue));
            frmImport.ShowDialog();

            // A positive id means the import created or picked a note; zero leaves the form as it
            // was.
            if (frmImport.IdDFiscal > 0)
            {
                idDFiscal = frmImport.IdDFiscal;

                // The note is reloaded and recalculated before the ids are added, so they are
                // appended to the DF that ExibirDados left in place.
                ExibirDados(false);
                CalcularNF();

                // Imported service record ids are appended to the ones already linked, not
                // replacing them.
                DF.IdAtendDocFiscal = DF.IdAtendDocFiscal.Concat(frmImport.AtendsSelecionados.Select(x => x.idAtendimento)).ToList();
            }
        }

        private void btBoletos_Click(object sender, EventArgs e)
        {
            Boleto();
        }

        private void Boleto()
        {
            if (DF == null) return;

            // Type 0 is an entry note; only output notes get bank slips.
            if (DF.TipoOperacao == 0)
            {
                MessageBox.Show("Somente notas de saída poderão gerar boletos bancários.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            List<Titulos> lista = objT.RelatTitulosBoletoNFe(DF?.idDFiscal ?? 0);            

            // With no titles for the note nothing happens and no message is shown.
            if (lista != null && lista.Any())
            {
                using (var frmBoletos = new frmBoletosEmitir(lista))
                {
                    if (frmBoletos.ShowDialog() == DialogResult.OK)
                    {
                        var boletosPDF = frmBoletos.BoletosPDF;
                        if (boletosPDF == null || !boletosPDF.Any())
                        {
                            MessageBox.Show("Nenhum boleto foi gerado para impressão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // Each PDF that exists is opened with its associated program; a failure on
                        // one is reported and the rest are still tried.
                        foreach (var caminho in boletosPDF)
                        {
                            try
                            {
                                if (File.Exists(caminho))
                                    System.Diagnostics.Process.Start(caminho);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao abrir boleto: " + ex.Message);
                            }
                        }
                    }
                }
            }
        }

        private Tuple<decimal, decimal> DetPagto()
        {
            decimal vTotal = 0;
            decimal vTroco = 0;
            
            // Rows whose type cell is "2" add their value net of change and add nothing to vTroco;
            // other rows add value and change separately. E.g. 100 with change 10, then type 2
            // with 50 and change 5, gives vTotal 145 and vTroco 10.
            foreach (DataGridViewRow row in dgvPagtos.Rows)
            {
                // A null type cell throws here.
                if (row.Cells["xcolDPtPag"].Value.ToString() != "2")
                {
                    vTotal += Convert.ToDecimal(row.Cells["colDPValorTotal"].Value);
                    vTroco += Convert.ToDecimal(row.Cells["colDPTroco"].Value);
                }
                else
                {
                    vTotal = vTotal + Convert.ToDecimal(row.Cells["colDPValorTotal"].Value) - Convert.ToDecimal(row.Cells["colDPTroco"].Value);
                }
            }

            return new Tuple<decimal, decimal>(vTotal, vTroco);
        }

        private void CarregarPagtos()
        {
            // The grid must be bound before DetPagto, which reads its rows.
            dgvPagtos.DataSource = objDF.RelatDFiscalDetalhesPagto(DF.idDFiscal);

            cboFormaPagto.SelectedIndex = FormaPagto();

            var dados = DetPagto();

            AnalisarPagamento(dados.Item1, dados.Item2);
        }

        private void AnalisarPagamento(decimal _valor, decimal _troco)
        {
            lblTotalInformado.Text = _valor.ToString("N2");
            // Positive means still unpaid: total 150, paid 145 with change 10 gives 150 - 135 =
            // 15, shown as Diferença; zero or below shows the change.
            decimal vDiferenca = lblTotalNFe.Valor - (_valor - _troco);

            if (vDiferenca > 0)
            {
                lblTroco.Text = vDiferenca.ToString("N2");
                lblInfoTroco.Text = "Diferença:";
            }
            else
            {
                lblTroco.Text = _troco.ToString("N2");
                lblInfoTroco.Text = "Troco:";
            }

            // Lets pending UI messages run before the buttons are switched.
            Application.DoEvents();
            // New payments are allowed only while an amount is still missing; cheque and card also
            // need an output note, index 1.
            btDinheiro.Enabled = btCarteira.Enabled = btPagPIX.Enabled = vDiferenca > 0;
            btCheque.Enabled = btCartao.Enabled = (vDiferenca > 0 && cboTipoOperacao.SelectedIndex == 1);
        }

        private bool AnalisePessoa(decimal valTotalAtendimento)
        {
            // Without a recipient, or when xLimitar is off, the sale passes.
            if (DF.destinatario != null)
            {
                // alerta de limete de crédito
                if (DF.destinatario.xLimitar)
                {
                    //se o limite avisa, mas pode vender
                    frmMensagemLimeteCliente frmMsg = new frmMensagemLimeteCliente(DF.destinatario.ValorLimite, DF.destinatario.ValorTitulosR, valTotalAtendimento);
                    // The limit window is shown for every limited customer, whether or not the
                    // limit is exceeded.
                    frmMsg.ShowInTaskbar = false;
                    frmMsg.ShowDialog();

                    // se o limite não avisa, só pode vender se tiver liberação pelo superior!
                    bool fValorUltrapassouLimite = (DF.destinatario.ValorLimite - DF.destinatario.ValorTitulosR - valTotalAtendimento) < 0;
                    // E.g. limit 1000, open titles 800, sale 300 gives -100, so the
                    // VEN_ACI_LIM_CLI permission is required; refusal returns false.
                    if (fValorUltrapassouLimite)
                        if (!Permissao.Permitir("VEN_ACI_LIM_CLI", true))
                            return false;
                }
            }
            return true;
        }

        private bool Validar(bool aceitaConsumidor)
        {
            // DF must not be null. The config's generic consumer is refused when the payment form
            // needs a named customer.
            if (!aceitaConsumidor && DF.destinatario != null && DF.idPessoa == Config.idConsumidor)
            {
                MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Forms that accept the consumer skip the credit limit check entirely.
            if (aceitaConsumidor)
                return true;

            //se passando o troco(valor que sai do caixa e vai para o cliente) dá pra  pegar a diferença!
            return AnalisePessoa(lblTroco.Valor);
        }
        #endregion
    }
}
