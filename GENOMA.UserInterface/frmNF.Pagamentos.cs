/*
 * Records and manages the payment details of the fiscal document open in this form. Each
 * payment-method button first checks configuration, operation type and that the document is saved
 * (idDFiscal > 0). It then opens a dialog seeded with the open amount from lblTroco and turns what
 * the dialog returns into DetalhesPagto records stored through objDF, and CarregarPagtos reloads
 * the grid. The cheque, card and store-credit buttons delete every stored detail of their type
 * before inserting one record per positive grid row, so each dialog replaces earlier entries of
 * that type; cash and PIX add one record without deleting. FormaPagto derives the payment-form
 * code from the stored details, and GerenciarFinanceiro removes or generates the financial
 * movements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.Modelos;
using DevExpress.XtraEditors;
using GENOMA.UserGeral;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    public partial class frmNF : Form
    {
        private void btDinheiro_Click(object sender, EventArgs e)
        {
            // Every detail record is keyed by DF.idDFiscal, so the document must already be
            // persisted; a null DF or an id of zero or less stops here with a message.
            if (DF == null || !(DF.idDFiscal > 0))
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // lblTroco.Valor is passed as the amount still open. Operation index 0 maps to Despesa
            // and any other index to Receita, and finalidade index 3 is passed to the dialog as a
            // flag.
            frmPagtoDinheiro frm = new frmPagtoDinheiro(lblTroco.Valor,
                cboTipoOperacao.SelectedIndex == 0 ? Modelos.Enums.TipoDetalhePagamento_DR.Despesa : Modelos.Enums.TipoDetalhePagamento_DR.Receita, 
                cboFinalidade.SelectedIndex == 3);
            // This is checked before the dialog is shown, so an Abort result already set when the
            // dialog is created means it never opens.
            if (frm.DialogResult == DialogResult.Abort) return;
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.cancelado || frm.totalInformado <= 0) return;
            Tuple<decimal, decimal> t = DetPagto();
            // The remaining balance is the invoice total minus the net already recorded (Item1
            // minus Item2 of DetPagto) minus the cash typed. Example: total 100, net recorded 60
            // and cash 50 give -10, so Troco becomes 10; cash 30 gives +10 and Troco 0.
            decimal val_troco = lblTotalNFe.Valor - (t.Item1 - t.Item2) - frm.totalInformado;
            Modelos.DetalhesPagto det = new Modelos.DetalhesPagto();
            det.id = DF.idDFiscal;
            det.Documento = txtFaturaNumero.Text;
            // The cash entry is dated with the server's current date with the time dropped, not
            // the local clock.
            det.Vencimento = GENOMA.BLL.BLLGeral.DataHoraServidor.Date;
            det.tPag = (short)Modelos.Enums.MeiosPagto.Dinheiro;
            det.vPag = frm.totalInformado;
            det.Troco = val_troco < 0 ? val_troco * -1 : 0;
            det.GFinanceiro = new Modelos.GFinanceiros() { idGFinanceiro = frm.idGFinanceiro };
            objDF.IncluirDetalhePagto(det);
            CarregarPagtos();
        }

        private void btCheque_Click(object sender, EventArgs e)
        {
            if (!Validar(false)) return;
            // Cheques are handled only when this setting is 2; any other value shows the message
            // and stops.
            if (Modelos.Util.Config.Cheque != 2)
            {
                MessageBox.Show("O sistema está configurado para:\n\n1 - Não trabalhar com cheques ou\n3 - Não controlar cheques, considerar como dinheiro",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Operation index 0 disables the button and returns silently, so cheques are only
            // accepted for the other operation type; the Despesa branch in the constructor call
            // below cannot be reached.
            if (cboTipoOperacao.SelectedIndex == 0)
            {
                btCheque.Enabled = false;
                return;
            }
            if (DF == null || !(DF.idDFiscal > 0))
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // When solSenhaCheque is set, the user must pass the permission check for this code
            // before the cheque dialog opens; a refusal returns without a message.
            if (solSenhaCheque && !Permissao.Permitir("ACE_CHE_CLI_RES", true)) return;
            frmPagtoCheque frm = new frmPagtoCheque(lblTroco.Valor, DF.idDFiscal, TipoDoc.DocumentoFiscal, 
                cboTipoOperacao.SelectedIndex == 0 ? Modelos.Enums.TipoDetalhePagamento_DR.Despesa : Modelos.Enums.TipoDetalhePagamento_DR.Receita);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.Abort) return;
            if (frm.totalInformado <= 0) return;
            // Every cheque already stored for the document is removed first, so the dialog's grid
            // becomes the full set of cheques. Rows with a value of zero or less are skipped.
            objDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, (short)Modelos.Enums.MeiosPagto.Cheque);
            foreach (DataGridViewRow row in frm.dgvParc.Rows)
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                {
                    Modelos.DetalhesPagto det = new Modelos.DetalhesPagto();
                    det.id = DF.idDFiscal;
                    det.Documento = txtFaturaNumero.Text;
                    // Each of these cells is read with ToString, so the dialog must fill them for
                    // every row with a positive value.
                    det.ckNumero = row.Cells["colNumCheque"].Value.ToString();
                    det.ckCMC7 = row.Cells["xcolCMC7"].Value.ToString();
                    det.ckidBanco = Convert.ToInt32(row.Cells["xcolCodBanco"].Value);
                    det.ckAgencia = row.Cells["xcolAgencia"].Value.ToString();
                    det.ckNumConta = row.Cells["xcolConta"].Value.ToString();
                    det.ckCPFCNPJ = row.Cells["xcolCPFCNPJ"].Value.ToString();
                    det.ckTitular = row.Cells["xcolTitular"].Value.ToString();
                    det.Vencimento = Convert.ToDateTime(row.Cells["colDatado"].Value);
                    det.tPag = (short)Modelos.Enums.MeiosPagto.Cheque;
                    det.vPag = Convert.ToDecimal(row.Cells["colValor"].Value);
                    det.Troco = Convert.ToDecimal(row.Cells["colTroco"].Value);
                    det.GFinanceiro = new Modelos.GFinanceiros() { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) };
                    objDF.IncluirDetalhePagto(det);
                }
            CarregarPagtos();
        }

        private void btCartao_Click(object sender, EventArgs e)
        {
            // Cards are refused when either the credit or the debit setting equals 1; both must
            // differ from 1 for the button to go on.
            if (Modelos.Util.Config.cCredito == 1 || Modelos.Util.Config.cDebito == 1)
            {
                MessageBox.Show("O sistema está configurado para não trabalhar com cartões.", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // As with cheques, operation index 0 disables the card button and returns without a
            // message.
            if (cboTipoOperacao.SelectedIndex == 0)
            {
                btCartao.Enabled = false;
                return;
            }
            if (DF == null || !(DF.idDFiscal > 0))
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            frmPagtoCartao frm = new frmPagtoCartao(lblTroco.Valor, DF.idDFiscal, TipoDoc.DocumentoFiscal, 
                cboTipoOperacao.SelectedIndex == 0 ? Modelos.Enums.TipoDetalhePagamento_DR.Despesa : Modelos.Enums.TipoDetalhePagamento_DR.Receita, DF.Numero);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.Abort) return;
            if (frm.totalInformado <= 0) return;
            // Both credit and debit details are cleared because each new row's type comes from its
            // own card's tPag, so one dialog can yield either kind.
            objDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, (short)Modelos.Enums.MeiosPagto.CartaoDeCredito);
            objDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, (short)Modelos.Enums.MeiosPagto.CartaoDeDebito);
            BLLCartoes datCartoes = new BLLCartoes();
            foreach (DataGridViewRow row in frm.dgvParc.Rows)
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                {
                    // Each row's card is loaded by xcolidCartao. The card supplies the payment
                    // type, the brand code, the account stored as idCCP and, when its network has
                    // a CNPJ, that CNPJ.
                    Cartoes cartao = datCartoes.Exibir(Convert.ToInt32(row.Cells["xcolidCartao"].Value));
                    Modelos.DetalhesPagto det = new Modelos.DetalhesPagto();
                    det.id = DF.idDFiscal;
                    det.Documento = row.Cells["colDocumento"].Value.ToString();
                    det.cAut_Opc = row.Cells["colAutorizacao"].Value.ToString();
                    det.Vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value);
                    det.tPag = cartao.tPag;
                    det.vPag = Convert.ToDecimal(row.Cells["colValor"].Value);
                    det.Cartao = cartao;
                    if (cartao.Rede != null && !string.IsNullOrEmpty(cartao.Rede.CNPJ)) det.CNPJ_Opc = cartao.Rede.CNPJ;
                    det.tBand_Opc = cartao.Bandeira.Opc;
                    det.Troco = 0;
                    det.GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) };
                    det.idCCP = cartao.idConta;
                    objDF.IncluirDetalhePagto(det);
                }
            CarregarPagtos();
        }

        private void btCarteira_Click(object sender, EventArgs e)
        {
            if (!Validar(false)) return;
            if (DF == null || !(DF.idDFiscal > 0))
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Store credit needs an identified customer, whose QtdDias1Vencto is passed on to the
            // dialog.
            if (DF.destinatario == null)
            {
                MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (solSenhaTitulo && !Permissao.Permitir("VEN_PRA_CLI_RES", true)) return;
            // The document label is "NFe" plus the invoice number; for example, number 1234 gives
            // NFe1234. The authorization of the first related service record is passed, or an
            // empty string when there is no list or no record.
            frmPagtoCarteira frm = new frmPagtoCarteira(lblTroco.Valor, DF.idDFiscal, TipoDoc.DocumentoFiscal, "NFe" + txtNumNF.Valor64.ToString(),
                cboTipoOperacao.SelectedIndex == 0 ? Modelos.Enums.TipoDetalhePagamento_DR.Despesa : Modelos.Enums.TipoDetalhePagamento_DR.Receita, 
                cboFinalidade.SelectedIndex == 3, DF.destinatario.QtdDias1Vencto, 
                DF.ListaAtendimentosRelacionados?.FirstOrDefault()?.Autorizacao ?? string.Empty);
            if (frm.DialogResult == DialogResult.Abort) return;
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            // Unlike the cash handler, Cancel also ends here, so only other results with a
            // positive total store anything.
            if (frm.DialogResult == DialogResult.Abort || frm.DialogResult == DialogResult.Cancel) return;
            if (frm.totalInformado <= 0) return;

            objDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, (short)Modelos.Enums.MeiosPagto.CreditoLoja);
            foreach (DataGridViewRow row in frm.dgvParc.Rows)
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                {
                    Modelos.DetalhesPagto det = new Modelos.DetalhesPagto();
                    det.id = DF.idDFiscal;
                    det.Documento = row.Cells["colDocumento"].Value.ToString();
                    det.Portador = row.Cells["colPortador"].Value.ToString();
                    det.cAut_Opc = row.Cells["colNumControle"].Value.ToString();
                    det.Vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value);
                    det.tPag = (short)Modelos.Enums.MeiosPagto.CreditoLoja;
                    det.vPag = Convert.ToDecimal(row.Cells["colValor"].Value);
                    det.Troco = 0;
                    det.GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) };
                    // The planned-account and bank-slip account cells are optional; a null cell
                    // leaves the matching field unset.
                    if (row.Cells["colidContaPrevista"].Value != null)
                        det.idCCP = Convert.ToInt64(row.Cells["colidContaPrevista"].Value);
                    if (row.Cells["colidContaBoleto"].Value != null)
                        det.idContaBoleto = Convert.ToInt64(row.Cells["colidContaBoleto"].Value);
                    objDF.IncluirDetalhePagto(det);
                }
            CarregarPagtos();
        }

        private void btPagPIX_Click(object sender, EventArgs e)
        {
            // The button is disabled before the dialog opens and re-enabled only when the dialog
            // is cancelled, so after a PIX is recorded it stays disabled. This check also ignores
            // any call that reaches the handler while it is disabled.
            if (!btPagPIX.Enabled) return;
            if (!Validar(true)) return;

            btPagPIX.Enabled = false;

            // The PIX dialog gets the document id and the open amount. It returns the value
            // received, the financial group and the PIX key data used below.
            frmPIX frmPIX = new frmPIX(DF.idDFiscal, lblTroco.Valor);
            frmPIX.ShowInTaskbar = false;
            frmPIX.ShowDialog();
            if (frmPIX.cancelado)
            {
                btPagPIX.Enabled = true;
                return;
            }

            Modelos.DetalhesPagto det = new Modelos.DetalhesPagto();
            det.id = DF.idDFiscal;
            det.Documento = $"PIX.{DF.idDFiscal}";
            det.Vencimento = GENOMA.BLL.BLLGeral.DataHoraServidor.Date;
            det.tPag = (short)Modelos.Enums.MeiosPagto.PagamentoInstantaneoPIX;
            det.vPag = frmPIX.valor;
            // Change is the part of the PIX value above the open amount: open 80 and PIX 100 give
            // Troco 20, while PIX 70 gives 0.
            det.Troco = lblTroco.Valor < frmPIX.valor ? frmPIX.valor - lblTroco.Valor : 0;
            det.GFinanceiro = new GFinanceiros() { idGFinanceiro = frmPIX.idGFinanceiro };
            det.idCCP = frmPIX.pix.idConta;
            det.ChavePIX = frmPIX.pix.Chave;
            det.TipoChavePIXWrapper = frmPIX.pix.TipoWrapper;

            objDF.IncluirDetalhePagto(det);
            CarregarPagtos();
        }

        private void ExcluirPagto()
        {
            if (dgvPagtos.SelectedRows.Count <= 0) return;
            if (MessageBox.Show("Deseja realmente excluir a forma de pagamento selecionada?", "Atenção...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Deletion is by payment type, so removing the selected row drops every stored detail
            // of that type, for example all cheques of the document.
            objDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, Convert.ToInt16(dgvPagtos.SelectedRows[0].Cells["xcolDPtPag"].Value));
            CarregarPagtos();
        }

        private void dgvPagtos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only column 0 is formatted. It gets the icon for the row's tPag, and an unlisted
            // type shows no image.
            if (e.ColumnIndex == 0)
            {
                var tPag = Convert.ToInt16(dgvPagtos.Rows[e.RowIndex].Cells["xcolDPtPag"].Value);
                switch (tPag)
                {
                    case (short)Modelos.Enums.MeiosPagto.Dinheiro:
                        e.Value = UserInterface.Properties.Resources.dinheiro16x16;
                        break;
                    case (short)Modelos.Enums.MeiosPagto.Cheque:
                        e.Value = UserInterface.Properties.Resources.cheque16x16;
                        break;
                    case (short)Modelos.Enums.MeiosPagto.CartaoDeCredito:
                    case (short)Modelos.Enums.MeiosPagto.CartaoDeDebito:
                        e.Value = UserInterface.Properties.Resources.cartao16x16;
                        break;
                    case (short)Modelos.Enums.MeiosPagto.CreditoLoja:
                        e.Value = UserInterface.Properties.Resources.carteira16x16;
                        break;
                    case (short)Modelos.Enums.MeiosPagto.PagamentoInstantaneoPIX:
                        e.Value = UserInterface.Properties.Resources.pix16x16;
                        break;
                    default:
                        e.Value = null;
                        break;
                }
            }
        }

        private void dgvPagtos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Marking the key handled keeps the grid's own Delete handling from running, so
                // removal goes only through ExcluirPagto and its confirmation.
                e.Handled = true;
                ExcluirPagto();
            }
        }

        private void btRemovePagto_Click(object sender, EventArgs e)
        {
            ExcluirPagto();
        }

        private void btCadeadoDescAuto_Click(object sender, EventArgs e)
        {
            // The financial discount field and its label are enabled only when the permission
            // check for this code passes; otherwise both are disabled again.
            lblFaturaValDescFinanc.Enabled = txtFaturaValDescFinanc.Enabled = Permissao.Permitir("GER_DES_AUT_CLI", true);
            txtFaturaValDescFinanc.Focus();
        }

        private void chkGerarFinanceiro_CheckedChanged(object sender, EventArgs e)
        {
            // With financial generation unchecked, both the invoice panel and the payment-detail
            // panel are disabled.
            pnFatura.Enabled = pnDetalhePagto.Enabled = chkGerarFinanceiro.Checked;
        }

        /// <summary>
        /// Returns the payment-form code. It is 1 when any type 3 or 4 row has more than one
        /// instalment or any stored detail is store credit or cheque. Otherwise it is 0 when the
        /// document moves finances and 2 when it does not. Example: a "3 x" card row gives 1; only
        /// cash with xMovimentaFinanceiro true gives 0.
        /// </summary>
        private int FormaPagto()
        {
            bool temPgtoDifCartoes = false; //Caso tenha um cartão dividido em várias parcelas é forçado que a forma é 1 - outros, mesmo sendo 1x
            foreach (DataGridViewRow r in dgvPagtos.Rows)
            {
                // The quantity text must equal "1 x" exactly; any other text counts as several
                // instalments.
                if ((Convert.ToInt32(r.Cells["xcolDPtPag"].Value) == 3 || Convert.ToInt32(r.Cells["xcolDPtPag"].Value) == 4) && r.Cells["colDPQuantidade"].Value.ToString() != "1 x")
                {
                    temPgtoDifCartoes = true;
                    break;
                }
            }
            // Se true é forçado para a forma de pagamento como "outros"
            List<Modelos.DetalhesPagto> lst;
            // For invoiced, related service records, details come from the first related id
            // greater than zero rather than from the document itself.
            if (DF.TemAtendimentoFaturado && DF.TemAtendimentoRelacionado)
                lst = objAt.RelatAtendDetalhesPagtos(DF.IdAtendDocFiscal.FirstOrDefault(x => x > 0));
            else
                lst = objDF.RelatDFiscalDetalhesPagtos(DF.idDFiscal);

            if (lst != null && lst.Any())
            {
                foreach (DetalhesPagto dp in lst)
                    if (dp.tPag == (short)Modelos.Enums.MeiosPagto.CreditoLoja || dp.tPag == (short)Modelos.Enums.MeiosPagto.Cheque)
                    {
                        temPgtoDifCartoes = true;
                        break;
                    }
            }

            return temPgtoDifCartoes == true ? 1 : (DF.xMovimentaFinanceiro ? 0 : 2);
        }

        /// <summary>
        /// With cancelamento true, the document's financial entries are deleted and any failure is
        /// only shown as a warning, so the fiscal steps already done stand. Otherwise
        /// GerirFinanceiro generates the entries, except for adjustment documents, when DF is null
        /// or when chkGerarFinanceiro is unchecked.
        /// </summary>
        private void GerenciarFinanceiro(bool cancelamento)
        {
            if (cancelamento)
            {
                try
                {
                    //Pode até ser que ele não troque a situação e não emita, pois quando ele sai desta tela do jeito que estiver ele grava
                    //Portanto ainda poderá ser impresso esta NFe.
                    objDF.ExcluirFinanceiro(DF.idDFiscal);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ATENÇÃO!\n\nHouve um erro ao excluir a movimentação financeira referente a esta nota.\n" +
                        "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message +
                        "\n\nOs procedimentos referentes a Nota Fiscal foram concluídos com sucesso." +
                        "Apenas a movimentação financeira não foi excluída.", "Erro ao excluir movimentação financeira...",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                if (DF != null && DF.Finalidade != (short)Modelos.FinalidadeNFe.Ajuste && chkGerarFinanceiro.Checked)
                {
                    // Movimenta financeiro
                    GerirFinanceiro();
                }
            }
        }
    }
}
