/*
 * Records how a saved service invoice is paid and links that to its financial records. The card,
 * account and PIX buttons each open a payment dialog for the amount in lblTroco, then write one
 * DetalhesPagto per paid row through ObjDF. The card and account buttons first delete the stored
 * details of their own tPag, and every change ends with CarregarPagtos reloading dgvPagtos. DF
 * must already be saved (idDFiscal > 0), since every detail is keyed by its idDFiscal. FormaPagto
 * sums up the payment mix as a code, and GerenciarFinanceiro deletes or generates the financial
 * movement for the document.
 */
using System;
using System.Windows.Forms;


using RelatorioFastReport;

using GENOMA.Modelos;

using GENOMA.BLL;
using System.Linq;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface {
    public partial class frmNFSeACBrAPI : Form
    {

        #region DETALHE PAGAMENTO ######################################################################

        /// <summary>
        /// Checks run in order: card configuration, operation type, then a saved document; any
        /// failure returns before the dialog opens.
        /// </summary>
        private void btCartao_Click(object sender, EventArgs e)
        {
            // If either the credit or the debit flag equals 1, card payment is refused outright.
            if (Config.cCredito == 1 || Config.cDebito == 1)
            {
                MessageBox.Show("O sistema está configurado para não trabalhar com cartões.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Index 0 disables the button without a message, so at the dialog call the index is
            // never 0 and the ternary always yields Receita.
            if (cboTipoOperacao.SelectedIndex == 0)
            {
                btCartao.Enabled = false;
                return;
            }
            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            frmPagtoCartao tela = new frmPagtoCartao(lblTroco.Valor, DF.idDFiscal, TipoDoc.DocumentoFiscal, (cboTipoOperacao.SelectedIndex == 0 ? Modelos.Enums.TipoDetalhePagamento_DR.Despesa : Modelos.Enums.TipoDetalhePagamento_DR.Receita), txtNumNF.Valor32);
            tela.ShowInTaskbar = false;
            tela.ShowDialog();

            // An aborted dialog or a total of zero or less returns here and leaves the stored card
            // details unchanged.
            if (tela.DialogResult == DialogResult.Abort)
                return;
            if (tela.totalInformado <= 0)
                return;

            // Deletes both tPag 3 and 4 (credit and debit in the grid icons) so that re-entering
            // cards replaces the earlier set instead of adding to it.
            ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, 3);
            ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, 4);

            BLLCartoes objCC = new BLLCartoes();
            foreach (DataGridViewRow r in tela.dgvParc.Rows)
            {
                // Rows with a value of zero or less are skipped and get no detail.
                if (Convert.ToDecimal(r.Cells["colValor"].Value) > 0)
                {
                    // Each row's card record supplies tPag, so whether a row is stored as credit
                    // or debit comes from the card's own setting, not from the dialog.
                    Cartoes cc = objCC.Exibir(Convert.ToInt32(r.Cells["xcolidCartao"].Value));

                    DetalhesPagto dp = new DetalhesPagto();
                    dp.id = DF.idDFiscal;
                    dp.Documento = r.Cells["colDocumento"].Value.ToString();
                    dp.cAut_Opc = r.Cells["colAutorizacao"].Value.ToString();
                    dp.Vencimento = Convert.ToDateTime(r.Cells["colVencimento"].Value);
                    dp.tPag = cc.tPag;
                    dp.vPag = Convert.ToDecimal(r.Cells["colValor"].Value);
                    dp.Cartao = cc;
                    // The CNPJ is filled only when the card has a network with a non-empty CNPJ.
                    if (cc.Rede != null && !string.IsNullOrEmpty(cc.Rede.CNPJ))
                        dp.CNPJ_Opc = cc.Rede.CNPJ;
                    dp.tBand_Opc = cc.Bandeira.Opc;
                    dp.Troco = 0;
                    // Only the id is set, which links the detail to the financial record chosen in
                    // the dialog row.
                    dp.GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(r.Cells["xcolidGFinanceiro"].Value) };
                    dp.idCCP = cc.idConta;

                    ObjDF.IncluirDetalhePagto(dp);
                }
            }
            CarregarPagtos();
        }

        private void btCarteira_Click(object sender, EventArgs e)
        {
            if (!Validar(false)) return;

            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A recipient is required because its QtdDias1Vencto feeds the dialog's first due
            // date.
            if (DF.destinatario == null)
            {
                MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // When solSenhaTitulo is set, the VEN_PRA_CLI_RES permission must be granted or
            // nothing happens.
            if (solSenhaTitulo)
                if (!Permissao.Permitir("VEN_PRA_CLI_RES", true)) return;

            decimal valor = lblTroco.Valor;
            long idDFiscal = DF.idDFiscal;
            int tDoc = 1;
            // The document label is "NFS" plus the invoice number, e.g. number 123 gives "NFS123".
            string documento = "NFS" + txtNumNF.Valor64.ToString();
            Modelos.Enums.TipoDetalhePagamento_DR recebe = (cboTipoOperacao.SelectedIndex == 0 ? Modelos.Enums.TipoDetalhePagamento_DR.Despesa : Modelos.Enums.TipoDetalhePagamento_DR.Receita);
            bool mostrarBtnPerfis = cboFinalidade.SelectedIndex == 3;
            short qtdDiasEntVcto1 = DF.destinatario.QtdDias1Vencto;
            // Takes the authorization of the first related attendance, or an empty string when the
            // list is null or empty.
            string autorizacao = DF.ListaAtendimentosRelacionados?.FirstOrDefault()?.Autorizacao ?? string.Empty;            

            frmPagtoCarteira tela = new frmPagtoCarteira(valor, idDFiscal, (TipoDoc)tDoc, documento, recebe, mostrarBtnPerfis, qtdDiasEntVcto1, autorizacao);
            // Checked before ShowDialog because the dialog can already be set to Abort when it is
            // constructed.
            if (tela.DialogResult == DialogResult.Abort) return;
            tela.ShowInTaskbar = false;
            tela.ShowDialog();

            if (tela.DialogResult == DialogResult.Abort || tela.DialogResult == DialogResult.Cancel) return;
            if (tela.totalInformado <= 0) return;

            // Only tPag 5 details are replaced here; card and PIX details remain.
            ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, 5);

            foreach (DataGridViewRow r in tela.dgvParc.Rows)
            {
                if (Convert.ToDecimal(r.Cells["colValor"].Value) > 0)
                {
                    DetalhesPagto dp = new DetalhesPagto();
                    dp.id = DF.idDFiscal;
                    dp.Documento = r.Cells["colDocumento"].Value.ToString();
                    dp.Portador = r.Cells["colPortador"].Value.ToString();
                    dp.cAut_Opc = r.Cells["colNumControle"].Value.ToString();
                    dp.Vencimento = Convert.ToDateTime(r.Cells["colVencimento"].Value);
                    // Every row is stored as tPag 5, whatever the portador column holds.
                    dp.tPag = 5;
                    dp.vPag = Convert.ToDecimal(r.Cells["colValor"].Value);
                    dp.Troco = 0;
                    dp.GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(r.Cells["xcolidGFinanceiro"].Value) };
                    // The expected account and the boleto account are optional and set only when
                    // their cells hold a value.
                    if (r.Cells["colidContaPrevista"].Value != null) dp.idCCP = Convert.ToInt64(r.Cells["colidContaPrevista"].Value);
                    if (r.Cells["colidContaBoleto"].Value != null) dp.idContaBoleto = Convert.ToInt64(r.Cells["colidContaBoleto"].Value);

                    ObjDF.IncluirDetalhePagto(dp);
                }
            }
            CarregarPagtos();
        }

        private void btPagPIX_Click(object sender, EventArgs e)
        {
            // Returns at once if the button is disabled, so a call made while a PIX is in progress
            // does nothing.
            if (!btPagPIX.Enabled) return;

            if (!Validar(true)) return;

            // The button stays disabled after a completed PIX and is re-enabled only when the
            // dialog is cancelled.
            btPagPIX.Enabled = false;            

            frmPIX formPIX = new frmPIX(DF.idDFiscal, lblTroco.Valor, default(LocalMiniImpressora));
            formPIX.ShowInTaskbar = false;
            formPIX.ShowDialog();

            if (formPIX.cancelado)
            {
                btPagPIX.Enabled = true;
                return;
            }

            // Troco is the excess of the PIX value over lblTroco, e.g. 120 paid against 100 gives
            // 20, and 80 paid gives 0.
            DetalhesPagto dp = new DetalhesPagto
            {
                id = DF.idDFiscal,
                Documento = $"PIX.{DF.idDFiscal}",
                Vencimento = BLLGeral.DataHoraServidor.Date,
                tPag = 17,
                vPag = formPIX.valor,
                Troco = lblTroco.Valor < formPIX.valor ? formPIX.valor - lblTroco.Valor : 0,
                GFinanceiro = new GFinanceiros { idGFinanceiro = formPIX.idGFinanceiro },
                idCCP = formPIX.pix.idConta,
                ChavePIX = formPIX.pix.Chave,
                TipoChavePIXWrapper = formPIX.pix.TipoWrapper
            };

            ObjDF.IncluirDetalhePagto(dp);

            CarregarPagtos();
        }

        /// <summary>
        /// Removes every stored detail with the selected row's tPag, not just that row; deleting a
        /// credit row removes all credit installments but leaves debit ones.
        /// </summary>
        private void ExcluirPagto()
        {
            if (dgvPagtos.SelectedRows.Count <= 0) return;

            if (MessageBox.Show("Deseja realmente excluir a forma de pagamento selecionada?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, Convert.ToInt16(dgvPagtos.SelectedRows[0].Cells["xcolDPtPag"].Value));

            CarregarPagtos();
        }

        private void dgvPagtos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only column 0 gets an icon, chosen from the row's tPag; any code not listed shows no
            // image.
            if (e.ColumnIndex == 0)
            {
                short tPag = Convert.ToInt16(dgvPagtos.Rows[e.RowIndex].Cells["xcolDPtPag"].Value);

                switch (tPag)
                {
                    case 1: // Dinheiro
                        e.Value = Properties.Resources.dinheiro16x16;
                        break;
                    case 2: // Cheque
                        e.Value = Properties.Resources.cheque16x16;
                        break;
                    case 3: // crédito 
                    case 4: // débito 
                        e.Value = Properties.Resources.cartao16x16;
                        break;
                    case 5: // Crediário
                        e.Value = Properties.Resources.carteira16x16;
                        break;
                    case 17: // Pagamento instantâneo 
                        e.Value = Properties.Resources.pix16x16;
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
                // Marked handled so the grid does not also act on Delete; removal goes through the
                // confirmation in ExcluirPagto.
                e.Handled = true;
                ExcluirPagto();
            }
        }

        private void btRemovePagto_Click(object sender, EventArgs e)
        {
            ExcluirPagto();
        }

        #endregion



        #region FATURAMENTO ############################################################################

        private void btCadeadoDescAuto_Click(object sender, EventArgs e)
        {
            // The label and discount field are enabled only when the GER_DES_AUT_CLI permission is
            // granted, and disabled otherwise.
            lblFaturaValDescFinanc.Enabled = txtFaturaValDescFinanc.Enabled = Permissao.Permitir("GER_DES_AUT_CLI", true);
            txtFaturaValDescFinanc.Focus();
        }

        #region DETALHE PAGAMENTO  ############################################################

        private void chkGerarFinanceiro_CheckedChanged(object sender, EventArgs e)
        {
            // Both payment panels are enabled exactly when the generate-financial box is checked.
            pnFatura.Enabled = pnDetalhePagto.Enabled = chkGerarFinanceiro.Checked;
        }

        /// <summary>
        /// Returns 1 when there are card installments or account/cheque payments, otherwise 0 if
        /// the document moves finances and 2 if it does not.
        /// </summary>
        private int FormaPagto()
        {
            bool temCrediario = false;
            foreach (DataGridViewRow l in dgvPagtos.Rows)
            {
                // A card row (tPag 3 or 4) counts only when its quantity text is not "1 x", i.e.
                // when it is split into installments.
                if ((Convert.ToInt32(l.Cells["xcolDPtPag"].Value) == 3
                    || Convert.ToInt32(l.Cells["xcolDPtPag"].Value) == 4)
                    && l.Cells["colDPQuantidade"].Value.ToString() != "1 x")
                {
                    temCrediario = true; // existem cartoes                             
                    break;
                }
            }
            // relaciona as formas de pagamento a nota se foram obtidas
            var temPagto = DF.TemAtendimentoFaturado && DF.TemAtendimentoRelacionado ? ObjAt.RelatAtendDetalhesPagtos(DF.IdAtendDocFiscal.FirstOrDefault()) : ObjDF.RelatDFiscalDetalhesPagtos(DF.idDFiscal);
            // A null or empty result skips the check, leaving the answer to the card rows alone.
            if (temPagto?.Any() == true)
            {
                foreach (var item in temPagto)
                {
                    if (item.tPag == 5 || item.tPag == 2)
                    {
                        temCrediario = true; // existem cheques
                        break;
                    }
                }
            }

            // Example: a single "1 x" card payment and no tPag 2 or 5 yields 0 when
            // xMovimentaFinanceiro is true and 2 when it is false.
            return temCrediario ? 1 : ((DF.xMovimentaFinanceiro) ? 0 : 2);
        }

        #endregion

        #endregion ############################################################################################

        #region FINANCEIRO #####################################################################################

        private void GerenciarFinanceiro(bool cancelamento)
        {
            if (cancelamento)
            {
                try
                {
                    // A failure is only shown as a warning and not rethrown, so the caller's
                    // cancellation finishes even when the financial records remain.
                    ObjDF.ExcluirFinanceiro(DF.idDFiscal);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ATENÇÃO!\n\nHouve um erro ao excluir a movimentação financeira referente a esta nota.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nOs procedimentos referentes a Nota Fiscal foram concluídos com sucesso.Apenas a movimentação financeira não foi excluída.", "Erro ao excluir movimentação financeira...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Generation runs only for a loaded document whose Finalidade is not 2 and only
                // when the generate-financial box is checked.
                if (DF != null && DF.Finalidade != 2)
                    if (chkGerarFinanceiro.Checked)
                        GerirFinanceiro();
            }
        }

        #endregion
        
    }
}
