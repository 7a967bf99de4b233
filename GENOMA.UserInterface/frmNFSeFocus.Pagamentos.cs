/*
 * Records how a saved service invoice is paid and ties those payments to financial records. The
 * card, receivable and PIX buttons each open a dialog, then replace the stored payment details of
 * their own tPag codes with rows read from that dialog. Each handler then reloads the list through
 * CarregarPagtos. DF must already be saved (idDFiscal > 0) before any detail is written, because
 * every detail is keyed by that id. FormaPagto reduces the grid and stored details to a
 * payment-form code, and GerenciarFinanceiro either deletes or generates financial entries.
 */
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmNFSeFocus : Form
    {
        private void btCartao_Click(object sender, EventArgs e)
        {
            // A value of 1 in either the credit or the debit setting blocks the whole card flow,
            // so both card types are refused even if only one is switched off.
            if (Config.cCredito == 1 || Config.cDebito == 1)
            {
                MessageBox.Show("O sistema está configurado para não trabalhar com cartões.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Disabling the button here means later clicks do nothing while it stays disabled.
            if (cboTipoOperacao.SelectedIndex == 0)//Se Saida 
            {
                btCartao.Enabled = false;
                return;
            }

            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            frmPagtoCartao frmCartao = new frmPagtoCartao(lblTroco.Valor, DF.idDFiscal, TipoDoc.DocumentoFiscal, cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Receita : TipoDetalhePagamento_DR.Despesa, txtNumNF.Valor32);
            frmCartao.ShowInTaskbar = false;
            frmCartao.ShowDialog();

            // Abort or a zero total leaves the existing card details untouched, because the
            // deletions below only run after these checks.
            if (frmCartao.DialogResult == DialogResult.Abort)
                return;

            if (frmCartao.totalInformado <= 0)
                return;

            // Both card codes (3 and 4) are cleared before the rows are inserted, so repeating the
            // dialog replaces the card entries instead of duplicating them; each new row takes its
            // code from its own card's tPag.
            ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, 3);
            ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, 4);

            BLLCartoes BLL = new BLLCartoes();

            foreach (DataGridViewRow row in frmCartao.dgvParc.Rows)
            {
                // Rows with a zero or negative value are skipped, so an empty installment line
                // creates no detail.
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                {
                    Cartoes cartao = BLL.Exibir(Convert.ToInt32(row.Cells["xcolidCartao"].Value));

                    DetalhesPagto _DP = new DetalhesPagto();
                    _DP.id = DF.idDFiscal;
                    _DP.Documento = row.Cells["colDocumento"].Value.ToString();
                    _DP.cAut_Opc = row.Cells["colAutorizacao"].Value.ToString();
                    _DP.Vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value);
                    _DP.tPag = cartao.tPag;
                    _DP.vPag = Convert.ToDecimal(row.Cells["colValor"].Value);
                    _DP.Cartao = cartao;

                    // The CNPJ is set only when the card has a network with a non-empty CNPJ;
                    // otherwise CNPJ_Opc keeps its default.
                    if (cartao.Rede != null && !String.IsNullOrEmpty(cartao.Rede.CNPJ))
                        _DP.CNPJ_Opc = cartao.Rede.CNPJ;

                    _DP.tBand_Opc = cartao.Bandeira.Opc;
                    // Card payments never carry change, so Troco is fixed at zero.
                    _DP.Troco = 0;
                    _DP.GFinanceiro = new GFinanceiros() { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) };
                    _DP.idCCP = cartao.idConta;

                    ObjDF.IncluirDetalhePagto(_DP);
                }
            }

            CarregarPagtos();
        }

        private void btCarteira_Click(object sender, EventArgs e)
        {
            if (!Validar(false))
                return;

            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A receivable needs a customer, since the dialog takes the first-due-date day count
            // from DF.destinatario.
            if (DF.destinatario == null)
            {
                MessageBox.Show("É necessário identificar um cliente" + "\n" +
                    "para a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // When solSenhaTitulo is set, a refused "VEN_PRA_CLI_RES" permission stops the flow
            // before the dialog opens.
            if (solSenhaTitulo)
                if (!Permissao.Permitir("VEN_PRA_CLI_RES", true))
                    return;

            // The document label is "NFS" plus the invoice number, e.g. number 123 gives "NFS123";
            // the authorization comes from the first related attendance, or is empty when there is
            // none.
            frmPagtoCarteira frmCarteira = new frmPagtoCarteira(
                    lblTroco.Valor,
                    DF.idDFiscal,
                    TipoDoc.DocumentoFiscal,
                    "NFS" + txtNumNF.Valor64.ToString(),
                    cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Receita : TipoDetalhePagamento_DR.Despesa,
                    cboFinalidade.SelectedIndex == 3,
                    DF.destinatario.QtdDias1Vencto,
                    DF.ListaAtendimentosRelacionados?.FirstOrDefault()?.Autorizacao ?? string.Empty);

            // DialogResult is checked before ShowDialog, so a result of Abort set during
            // construction returns without ever showing the form.
            if (frmCarteira.DialogResult == DialogResult.Abort)
                return;

            frmCarteira.ShowInTaskbar = false;
            frmCarteira.ShowDialog();

            // Here Cancel also exits without changes, as well as Abort.
            if (frmCarteira.DialogResult == DialogResult.Abort || frmCarteira.DialogResult == DialogResult.Cancel)
                return;

            if (frmCarteira.totalInformado <= 0)
                return;

            // Only tPag 5 details are replaced, so card, cash or PIX details already stored are
            // kept.
            ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, 5);

            foreach (DataGridViewRow row in frmCarteira.dgvParc.Rows)
            {
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                {
                    DetalhesPagto DP = new DetalhesPagto();
                    DP.id = DF.idDFiscal;
                    DP.Documento = row.Cells["colDocumento"].Value.ToString();
                    DP.Portador = row.Cells["colPortador"].Value.ToString();
                    DP.cAut_Opc = row.Cells["colNumControle"].Value.ToString();
                    DP.Vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value);
                    // Every receivable row is stored as tPag 5, whatever the grid holds.
                    DP.tPag = 5;
                    DP.vPag = Convert.ToDecimal(row.Cells["colValor"].Value);

                    DP.Troco = 0;
                    DP.GFinanceiro = new GFinanceiros() { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) };

                    // The expected account and boleto account are optional, and are copied only
                    // when their cells are non-null.
                    if (row.Cells["colidContaPrevista"].Value != null)
                        DP.idCCP = Convert.ToInt64(row.Cells["colidContaPrevista"].Value);

                    if (row.Cells["colidContaBoleto"].Value != null)
                        DP.idContaBoleto = Convert.ToInt64(row.Cells["colidContaBoleto"].Value);
                    ObjDF.IncluirDetalhePagto(DP);
                }
            }

            CarregarPagtos();
        }

        private void btPagPIX_Click(object sender, EventArgs e)
        {
            // This guard makes a call made while the button is disabled return at once, so a
            // second PIX dialog can't open.
            if (!btPagPIX.Enabled)
                return;

            if (!Validar(true))
                return;

            // The button is re-enabled only when the dialog is cancelled, so after a recorded PIX
            // it stays disabled.
            btPagPIX.Enabled = false;

            frmPIX frmPIX = new frmPIX(DF.idDFiscal, lblTroco.Valor, LocalMiniImpressora.Atendimento);
            frmPIX.ShowInTaskbar = false;
            frmPIX.ShowDialog();

            if (frmPIX.cancelado)
            {
                btPagPIX.Enabled = true;
                return;
            }

            DetalhesPagto DP = new DetalhesPagto();
            DP.id = DF.idDFiscal;
            // The document text is built from the invoice id, e.g. id 42 gives "PIX.42".
            DP.Documento = $"PIX.{DF.idDFiscal}";
            // The due date is the server's date with the time cut off, not the local clock.
            DP.Vencimento = BLLGeral.DataHoraServidor.Date;
            DP.tPag = 17;
            DP.vPag = frmPIX.valor;
            // Change is the excess of the PIX value over lblTroco.Valor, e.g. PIX 100 against 80
            // gives 20, while PIX 50 against 80 gives 0.
            DP.Troco = lblTroco.Valor < frmPIX.valor ? frmPIX.valor - lblTroco.Valor : 0;
            DP.GFinanceiro = new GFinanceiros() { idGFinanceiro = frmPIX.idGFinanceiro };
            DP.idCCP = frmPIX.pix.idConta;
            DP.ChavePIX = frmPIX.pix.Chave;
            DP.TipoChavePIXWrapper = frmPIX.pix.TipoWrapper;

            ObjDF.IncluirDetalhePagto(DP);

            CarregarPagtos();
        }

        private void ExcluirPagto()
        {
            if (dgvPagtos.SelectedRows.Count <= 0)
                return;

            DialogResult dr = MessageBox.Show("Deseja realmente excluir a forma de pagamento selecionada?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr != DialogResult.Yes)
                return;

            // Deletion works by code, not by row: removing one tPag 3 row removes every tPag 3
            // detail of the document.
            Int16 _tPag = Convert.ToInt16(dgvPagtos.SelectedRows[0].Cells["xcolDPtPag"].Value);
            ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, _tPag);

            CarregarPagtos();
        }

        private void dgvPagtos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 0 shows an icon chosen from the row's tPag; codes 3 and 4 share the card
            // icon, and unknown codes show no image.
            if (e.ColumnIndex == 0)
            {//Icone do tPag
                Int16 tPag = Convert.ToInt16(dgvPagtos.Rows[e.RowIndex].Cells["xcolDPtPag"].Value);

                switch (tPag)
                {
                    case 1: e.Value = Resources.dinheiro16x16; break;
                    case 2: e.Value = Resources.cheque16x16; break;
                    case 3:
                    case 4: e.Value = Resources.cartao16x16; break;
                    case 5: e.Value = Resources.carteira16x16; break;
                    case 17: e.Value = Resources.pix16x16; break;
                    default: e.Value = null; break;
                }
            }
        }

        private void dgvPagtos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Handled is set so the grid does not also act on Delete itself.
                e.Handled = true;
                ExcluirPagto();
            }
        }

        private void btRemovePagto_Click(object sender, EventArgs e) => ExcluirPagto();

        private void btCadeadoDescAuto_Click(Object sender, EventArgs e)
        {
            // The permission result both enables and disables the discount field, so a refusal
            // locks it again; Focus is still called either way.
            bool isPerm = Permissao.Permitir("GER_DES_AUT_CLI", true);

            lblFaturaValDescFinanc.Enabled = txtFaturaValDescFinanc.Enabled = isPerm;

            txtFaturaValDescFinanc.Focus();
        }

        /// <summary>
        /// A single checkbox turns both the invoice panel and the payment-detail panel on or off.
        /// </summary>
        private void chkGerarFinanceiro_CheckedChanged(Object sender, EventArgs e) => pnFatura.Enabled = pnDetalhePagto.Enabled = chkGerarFinanceiro.Checked;

        /// <summary>
        /// Returns 1 when any card row (tPag 3 or 4) shows a quantity other than the text "1 x", or
        /// any stored detail is a receivable (5) or cheque (2); otherwise 0 when
        /// DF.xMovimentaFinanceiro is true and 2 when it is false. For example, a card split "3 x"
        /// gives 1, while a single cash payment on a moving document gives 0.
        /// </summary>
        private int FormaPagto() //A fórmula para verificar a forma do pagamento foi criada a partir dos detalhes dos pagamentos
        {
            bool escolhaporFatura = false;

            foreach (DataGridViewRow row in dgvPagtos.Rows)
            {
                // Quantity is compared as display text, so only the exact string "1 x" counts as a
                // single payment.
                if ((Convert.ToInt32(row.Cells["xcolDPtPag"].Value) == 3 || Convert.ToInt32(row.Cells["xcolDPtPag"].Value) == 4) && row.Cells["colDPQuantidade"].Value.ToString() != "1 x")
                {
                    escolhaporFatura = true;
                    break;
                }
            }

            //Pagamentos da tabela 'DetalhesPagto'
            List<DetalhesPagto> ListaDetPagtos = DF.TemAtendimentoFaturado && DF.TemAtendimentoRelacionado
                ? ObjAt.RelatAtendDetalhesPagtos(DF.IdAtendDocFiscal.FirstOrDefault(), null)
                : ObjDF.RelatDFiscalDetalhesPagtos(DF.idDFiscal, null);

            // When the document is billed through a related attendance, the stored details come
            // from the first linked attendance instead of the document itself; a null or empty
            // list leaves the grid-based result unchanged.
            if (ListaDetPagtos != null && ListaDetPagtos.Any())
            {
                foreach (DetalhesPagto ObjDP in ListaDetPagtos)
                {
                    if (ObjDP.tPag == 5 || ObjDP.tPag == 2)
                    {
                        escolhaporFatura = true;
                        break;
                    }
                }
            }

            return escolhaporFatura
                ? 1
                : DF.xMovimentaFinanceiro ? 0 : 2;
        }

        private void GerenciarFinanceiro(bool cancelamento)
        {
            // On cancellation the financial entries are deleted, and any error is only shown as a
            // warning and not rethrown, so the caller goes on as if the invoice steps succeeded.
            if (cancelamento)
            {
                try
                {
                    ObjDF.ExcluirFinanceiro(DF.idDFiscal);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ATENÇÃO!\n\nHouve um erro ao excluir a movimentação financeira referente a esta nota." +
                        "\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nOs procedimentos referentes a Nota Fiscal foram concluídos com sucesso." +
                        "Apenas a movimentação financeira não foi excluída."
                        , "Erro ao excluir movimentação financeira...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (DF != null && DF.Finalidade != (short)FinalidadeNFe.Devolucao && chkGerarFinanceiro.Checked)
            {
                // Financial entries are generated only for a non-null document that is not a
                // return (Devolucao) while the generate checkbox is checked; otherwise nothing
                // happens.
                GerirFinanceiro();
            }
        }
    }
}
