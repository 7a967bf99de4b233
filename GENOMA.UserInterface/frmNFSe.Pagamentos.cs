/*
 * Handlers for the payment section of the fiscal document form. The card, carteira and PIX buttons
 * each open a dialog seeded with lblTroco.Valor and the saved document's idDFiscal. Card and
 * carteira results replace the stored details of their payment types, while PIX adds one detail;
 * every path ends in CarregarPagtos to reload dgvPagtos. Grid rows are deleted one payment type at
 * a time. FormaPagto derives a payment-form code from the grid and stored details, and
 * GerenciarFinanceiro deletes or builds the financial entries.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Modelos = GENOMA.Modelos;
using DAL = GENOMA.DAL;
using static GENOMA.Modelos.Util;
using Auxiliar;
using static GENOMA.Modelos.Enums;
using GENOMA.BLL;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmNFSe : Form
    {
        private void btCartao_Click(object sender, EventArgs e)
        {

            // Either flag equal to 1 blocks card entry before any other check runs.
            if (Config.cCredito == 1 || Config.cDebito == 1)
            {
                MessageBox.Show("O sistema está configurado para não trabalhar com cartões.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // When index 0 is selected the button is disabled as well as ignored, so it stays
            // unusable until something else enables it again.
            if (cboTipoOperacao.SelectedIndex == 0) //1-Entrada;0-Saída
            {
                btCartao.Enabled = false;
                return;
            }

            // Payment details are keyed by idDFiscal, so a document that is null or has no
            // positive id cannot take them yet.
            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            frmPagtoCartao frmPC =
                new frmPagtoCartao(lblTroco.Valor, DF.idDFiscal, TipoDoc.DocumentoFiscal,
                                   (cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Receita : TipoDetalhePagamento_DR.Despesa),
                                   txtNumNF.Valor32);
            frmPC.ShowInTaskbar = false;
            frmPC.ShowDialog();
            // Both exits come before the deletes below, so an aborted dialog or a zero total
            // leaves the stored card details as they were.
            if (frmPC.DialogResult == DialogResult.Abort) return;
            if (frmPC.totalInformado <= 0) return;

            // Types 3 and 4 are both cleared because either kind of card may be among the rows;
            // entering cards again replaces all earlier card details rather than adding to them.
            ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, 3);
            ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, 4);

            BLLCartoes objBLLC = new BLLCartoes();
            // Rows whose value is zero or less are skipped, so an unfilled installment line stores
            // nothing.
            foreach (DataGridViewRow l in frmPC.dgvParc.Rows)
                if (Convert.ToDecimal(l.Cells["colValor"].Value) > 0)
                {
                    // The card record, looked up from the hidden id column, supplies the detail's
                    // tPag, brand option and account, so each row lands as type 3 or 4 according
                    // to its card.
                    Modelos.Cartoes objCartoes = objBLLC.Exibir(Convert.ToInt32(l.Cells["xcolidCartao"].Value));

                    Modelos.DetalhesPagto dp = new Modelos.DetalhesPagto()
                    {
                        id = DF.idDFiscal,
                        Documento = l.Cells["colDocumento"].Value.ToString(),
                        cAut_Opc = l.Cells["colAutorizacao"].Value.ToString(),
                        Vencimento = Convert.ToDateTime(l.Cells["colVencimento"].Value),
                        tPag = objCartoes.tPag,
                        vPag = Convert.ToDecimal(l.Cells["colValor"].Value),
                        Cartao = objCartoes
                    };
                    // The network CNPJ is copied only when a network is present and its CNPJ is
                    // not empty; otherwise CNPJ_Opc keeps its default.
                    if (objCartoes.Rede != null && !String.IsNullOrEmpty(objCartoes.Rede.CNPJ)) dp.CNPJ_Opc = objCartoes.Rede.CNPJ;
                    dp.tBand_Opc = objCartoes.Bandeira.Opc;
                    dp.Troco = 0;
                    // Only the id is set on the financial group, which links the detail to an
                    // existing entry by reference.
                    dp.GFinanceiro = new Modelos.GFinanceiros() { idGFinanceiro = Convert.ToInt64(l.Cells["xcolidGFinanceiro"].Value) };
                    dp.idCCP = objCartoes.idConta;
                    ObjDF.IncluirDetalhePagto(dp);
                }

            CarregarPagtos();
        }

        private void btCarteira_Click(object sender, EventArgs e)
        {
            // Validar(false) runs before the saved-document check, so validation messages come
            // first.
            if (!Validar(false)) return;
            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (DF.destinatario == null)
            {
                MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // With solSenhaTitulo on, a refused permission returns before the dialog opens and
                // nothing changes.
                if (solSenhaTitulo)
                    if (!Permissao.Permitir("VEN_PRA_CLI_RES", true)) return;

                decimal NTRegLib = lblTroco.Valor;
                long chaveEnv = DF.idDFiscal;
                int TipDocu = 1;
                string cNfEsp = "NFS" + txtNumNF.Valor64;
                TipoDetalhePagamento_DR TipoDocLibCarteira = (cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Receita : TipoDetalhePagamento_DR.Despesa);
                // cudev is true only when the fourth finalidade entry (index 3) is selected.
                bool cudev = (cboFinalidade.SelectedIndex == 3);
                short QtdDias1Vencto = DF.destinatario.QtdDias1Vencto;
                // The authorization comes from the first related attendance; with no list or no
                // entries it is an empty string.
                string Autorizacao = (DF.ListaAtendimentosRelacionados?.FirstOrDefault()?.Autorizacao ?? string.Empty);
                frmPagtoCarteira frmPC = new frmPagtoCarteira(NTRegLib, chaveEnv, (TipoDoc)TipDocu, cNfEsp, TipoDocLibCarteira, cudev,
                                                              QtdDias1Vencto, Autorizacao);

                // This check runs before the dialog is shown, so it only catches an abort set
                // while the form was being built; closing the dialog without OK is caught below.
                if (frmPC.DialogResult == DialogResult.Abort) return;

                frmPC.ShowInTaskbar = false;
                frmPC.ShowDialog();
                // Unlike the card handler, Cancel also ends here, so closing the dialog keeps the
                // stored carteira details.
                if (frmPC.DialogResult == DialogResult.Abort || frmPC.DialogResult == DialogResult.Cancel) return;
                if (frmPC.totalInformado <= 0) return;

                // Only type 5 is cleared, leaving card, PIX and other details in place.
                ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, 5);
                foreach (DataGridViewRow l in frmPC.dgvParc.Rows)
                    if (Convert.ToDecimal(l.Cells["colValor"].Value) > 0)
                    {
                        Modelos.DetalhesPagto dp = new Modelos.DetalhesPagto()
                        {
                            id = DF.idDFiscal,
                            Documento = l.Cells["colDocumento"].Value.ToString(),
                            Portador = l.Cells["colPortador"].Value.ToString(),
                            cAut_Opc = l.Cells["colNumControle"].Value.ToString(),
                            Vencimento = Convert.ToDateTime(l.Cells["colVencimento"].Value),
                            tPag = 5,
                            vPag = Convert.ToDecimal(l.Cells["colValor"].Value),
                            Troco = 0,
                            GFinanceiro = new Modelos.GFinanceiros() { idGFinanceiro = Convert.ToInt64(l.Cells["xcolidGFinanceiro"].Value) }
                        };
                        // The planned-account and boleto-account ids are set only when their cells
                        // hold a value; otherwise the detail keeps its defaults.
                        if (l.Cells["colidContaPrevista"].Value != null)
                            dp.idCCP = Convert.ToInt64(l.Cells["colidContaPrevista"].Value);

                        if (l.Cells["colidContaBoleto"].Value != null)
                            dp.idContaBoleto = Convert.ToInt64(l.Cells["colidContaBoleto"].Value);

                        ObjDF.IncluirDetalhePagto(dp);
                    }
                CarregarPagtos();
            }
        }

        private void btPagPIX_Click(object sender, EventArgs e)
        {
            // Disabling the button while the dialog is open stops a second click from opening
            // another one; after a confirmed payment it stays disabled and only a cancel
            // re-enables it.
            if (!btPagPIX.Enabled) return;
            if (!Validar(true)) return;

            btPagPIX.Enabled = false;

            var frm = new frmPIX(DF.idDFiscal, lblTroco.Valor);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            if (frm.cancelado)
            {
                btPagPIX.Enabled = true;
                return;
            }

            // Each confirmed PIX inserts a new type 17 detail without clearing earlier ones, dated
            // with the server's date and referenced as PIX plus the document id.
            var dp = new Modelos.DetalhesPagto
            {
                id = DF.idDFiscal,
                Documento = $"PIX.{DF.idDFiscal}",
                Vencimento = BLLGeral.DataHoraServidor.Date,
                tPag = 17,
                vPag = frm.valor,
                Troco = lblTroco.Valor < frm.valor ? frm.valor - lblTroco.Valor : 0,
                GFinanceiro = new Modelos.GFinanceiros() { idGFinanceiro = frm.idGFinanceiro },
                idCCP = frm.pix.idConta,
                ChavePIX = frm.pix.Chave,
                TipoChavePIXWrapper = frm.pix.TipoWrapper
            };

            ObjDF.IncluirDetalhePagto(dp);
            CarregarPagtos();
        }

        private void ExcluirPagto()
        {

            if (dgvPagtos.SelectedRows.Count <= 0) return;
            if (MessageBox.Show("Deseja realmente excluir a forma de pagamento selecionada?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The delete works by payment type, so every detail sharing the selected row's tPag
            // goes, e.g. two rows of type 3 are both removed.
            ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, Convert.ToInt16(dgvPagtos.SelectedRows[0].Cells["xcolDPtPag"].Value));
            CarregarPagtos();
        }
        private void dgvPagtos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only column 0 gets an icon, chosen from the row's hidden tPag value.
            if (e.ColumnIndex == 0)
            {
                Int16 t = Convert.ToInt16(dgvPagtos.Rows[e.RowIndex].Cells["xcolDPtPag"].Value);
                switch (t)
                {
                    case 1:
                        e.Value = Properties.Resources.dinheiro16x16;
                        break;
                    case 2:
                        e.Value = Properties.Resources.cheque16x16;
                        break;
                    case 3:
                    case 4:
                        e.Value = Properties.Resources.cartao16x16;
                        break;
                    case 5:
                        e.Value = Properties.Resources.carteira16x16;
                        break;
                    case 17:
                        e.Value = Properties.Resources.pix16x16;
                        break;
                    // caso nao tenha icone pro tipoPag, deixa o tipoPag SEM imagem mesmo...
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
                // Marking the key handled keeps the grid from acting on Delete itself, so removal
                // goes only through the confirmation in ExcluirPagto.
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
            // The permission result sets both controls, so a refusal disables them again even if
            // they were enabled.
            lblFaturaValDescFinanc.Enabled = txtFaturaValDescFinanc.Enabled = Permissao.Permitir("GER_DES_AUT_CLI", true);
            txtFaturaValDescFinanc.Focus();
        }

        private void chkGerarFinanceiro_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking disables both the invoice and payment-detail panels together.
            pnFatura.Enabled = pnDetalhePagto.Enabled = chkGerarFinanceiro.Checked;
        }

        private int FormaPagto()
        {
            bool diversas = false;

            // A card row whose quantity text is anything but "1 x" counts as installments and
            // marks the payment as spread out.
            foreach (DataGridViewRow w in dgvPagtos.Rows)
                if ((Convert.ToInt32(w.Cells["xcolDPtPag"].Value) == 3 || Convert.ToInt32(w.Cells["xcolDPtPag"].Value) == 4) && w.Cells["colDPQuantidade"].Value.ToString() != "1 x")
                {
                    diversas = true;
                    break;
                }

            // Details come from the first related attendance when the document has both a billed
            // and a related attendance, otherwise from the document itself; a null or empty result
            // adds nothing.
            var detPagtos = (DF.TemAtendimentoFaturado && DF.TemAtendimentoRelacionado) ?
                            ObjAt.RelatAtendDetalhesPagtos(DF.IdAtendDocFiscal.FirstOrDefault()) :
                            ObjDF.RelatDFiscalDetalhesPagtos(DF.idDFiscal);
            if (detPagtos?.Any() ?? false)
                foreach (var w in detPagtos)
                    if (w.tPag == 5 || w.tPag == 2)
                    {
                        diversas = true;
                        break;
                    }

            // Result: 1 when cards in installments, carteira (5) or cheque (2) are found;
            // otherwise 0 when the document moves finances, else 2. For example, one card row at
            // "3 x" gives 1 whatever the other checks say.
            return (diversas) ? 1 : // usa a configuração detalhada do tPag para CREDIÁRIO (5) ou CHEQUE (2)
                                    // pois se olhar somente para o campo cPag, não vai identificar as coisas direito...
                    (DF.xMovimentaFinanceiro) ? 0 : 2;
        }

        private void GerenciarFinanceiro(bool cancelamento)
        {
            if (cancelamento)
            {
                // A failed deletion only shows a warning; the exception is not passed on, so the
                // caller's cancellation still counts as done.
                try { ObjDF.ExcluirFinanceiro(DF.idDFiscal); }
                catch (Exception ex)
                {
                    MessageBox.Show("ATENÇÃO!\n\nHouve um erro ao excluir a movimentação financeira referente a esta nota.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nOs procedimentos referentes a Nota Fiscal foram concluídos com sucesso." +
                                    "Apenas a movimentação financeira não foi excluída.", "Erro ao excluir movimentação financeira...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Financial entries are built only when a document exists, its Finalidade is not 2
                // and the generate-financial box is checked; any other case does nothing.
                if (DF != null)
                    if (DF.Finalidade != 2)
                        if (chkGerarFinanceiro.Checked)
                        {
                            GerirFinanceiro();
                        }
            }
            return;
        }
    }
}
