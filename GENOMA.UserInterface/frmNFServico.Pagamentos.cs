/*
 * Manages the payment entries of a service fiscal document. Each button handler (cash, cheque,
 * card, wallet, PIX) opens a payment dialog sized to the amount still owed and writes its rows
 * through objDF. Each then calls CarregarPagtos, which rebinds dgvPagtos from the database, sets
 * the payment-method combo and recomputes totals via DetPagto and AnalisarPagamento.
 * AnalisarPagamento writes the remaining amount into lblTroco and turns the payment buttons on or
 * off; the handlers later read lblTroco.Valor as the amount to collect. Cheque, card and wallet
 * replace all existing entries of their tPag codes, while cash and PIX add a new entry each time.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Properties;
using System;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmNFServico : Form
    {
        /// <summary>
        /// Sums the bound grid into (informed total, change). Rows with tPag "2" add their total
        /// minus their change and add nothing to the change sum. Any other row adds its gross total
        /// and its change separately. For example, a cheque row of 50 with 10 change adds 40 to the
        /// total. A cash row of 50 with 10 change adds 50 to the total and 10 to the change. Both
        /// end up as a net 40 once AnalisarPagamento subtracts the change.
        /// </summary>
        private Tuple<decimal, decimal> DetPagto()
        {
            decimal valor = 0;
            decimal troco = 0;

            foreach (DataGridViewRow row in dgvPagtos.Rows)
            {
                if (row.Cells["xcolDPtPag"].Value.ToString() != "2")
                {
                    valor += Convert.ToDecimal(row.Cells["colDPValorTotal"].Value);
                    troco += Convert.ToDecimal(row.Cells["colDPTroco"].Value);
                }
                else
                {
                    valor += Convert.ToDecimal(row.Cells["colDPValorTotal"].Value) - Convert.ToDecimal(row.Cells["colDPTroco"].Value);
                }
            }

            return new Tuple<decimal, decimal>(valor, troco);
        }

        /// <summary>
        /// The payment method combo is set from the grid after the rebind below, so it reflects
        /// the freshly loaded payments.
        /// </summary>
        void CarregarPagtos()
        {
            // The grid must be rebound first: FormaPagto and DetPagto both read dgvPagtos.Rows, so
            // calling them before this line would use the previous payments.
            dgvPagtos.DataSource = objDF.RelatDFiscalDetalhesPagto(DF.idDFiscal);
            cboFormaPagto.SelectedIndex = FormaPagto();
            var det = DetPagto();
            AnalisarPagamento(det.Item1, det.Item2);
        }

        /// <summary>
        /// Uses the net paid amount (_valor - _troco) to compute what is still owed against
        /// lblTotalNFe.
        /// </summary>
        void AnalisarPagamento(decimal _valor, decimal _troco)
        {
            lblTotalInformado.Text = _valor.ToString("N2");
            // For example, a total of 100 with 60 informed and 0 change gives 40: "Diferença:"
            // shows 40 and the buttons stay enabled. With 120 informed and 20 change the result is
            // 0: "Troco:" shows 20 and the buttons are disabled.
            var _diferenca = lblTotalNFe.Valor - (_valor - _troco);

            if (_diferenca > 0)
            {
                lblTroco.Text = _diferenca.ToString("N2");
                lblInfoTroco.Text = "Diferença:";
            }
            else
            {
                // When nothing is owed, the label switches to showing the accumulated change
                // instead of the difference.
                lblTroco.Text = _troco.ToString("N2");
                lblInfoTroco.Text = "Troco:";
            }

            Application.DoEvents();
            // The payment buttons are enabled only while something remains unpaid. Cheque and card
            // also require cboTipoOperacao index 1, the same index their handlers treat as the
            // Receita operation type.
            btDinheiro.Enabled = _diferenca > 0;
            btCarteira.Enabled = _diferenca > 0;
            btPagPIX.Enabled = _diferenca > 0;
            btCheque.Enabled = btCartao.Enabled = _diferenca > 0 && cboTipoOperacao.SelectedIndex == 1;
        }

        /// <summary>
        /// Returns false only when the recipient has a credit limit, this sale would exceed it, and
        /// the user lacks the VEN_ACI_LIM_CLI permission. The informational limit dialog is shown
        /// whenever the limit flag is set, even if the limit is not exceeded.
        /// </summary>
        bool AnalisePessoa(decimal valTotalAtendimento)
        {
            if (DF.destinatario != null)
            {
                if (DF.destinatario.xLimitar)
                {
                    //MENSAGEM INFORMATIVA
                    var _msgCliente = new frmMensagemLimeteCliente(DF.destinatario.ValorLimite, DF.destinatario.ValorTitulosR, valTotalAtendimento);
                    _msgCliente.ShowInTaskbar = false;
                    _msgCliente.ShowDialog();

                    //Analisa a diferença -> Valor Limite - Valor Títulos - Valor do Atendimento < 0
                    var val = DF.destinatario.ValorLimite - DF.destinatario.ValorTitulosR - valTotalAtendimento < 0;
                    if (val)
                        //Não tem as permissões para arcar com limite excedido?
                        if (!Permissao.Permitir("VEN_ACI_LIM_CLI", true))
                            //N - Retorna pro último form.
                            return false;
                }
            }

            return true;
        }

        /// <summary>
        /// With aceitaConsumidor true this always returns true. With false it rejects a document
        /// whose idPessoa is the configured generic consumer and then applies the credit-limit
        /// check to the amount still owed in lblTroco.
        /// </summary>
        bool Validar(bool aceitaConsumidor)
        {
            if (aceitaConsumidor == false)
                if (DF.destinatario != null)
                    if (DF.idPessoa == Config.idConsumidor)
                    {
                        MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

            if (aceitaConsumidor) return true;
            return AnalisePessoa(lblTroco.Valor);
        }

        void btDinheiro_Click(object sender, EventArgs e)
        {
            // Index 0 of cboTipoOperacao is mapped to Despesa and any other index to Receita, the
            // same mapping the other handlers use.
            var tPag = cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Despesa : TipoDetalhePagamento_DR.Receita;

            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The dialog receives the outstanding amount from lblTroco. Its last argument is true
            // only when cboFinalidade index 3 is selected.
            var pagDin = new frmPagtoDinheiro(lblTroco.Valor, tPag, cboFinalidade.SelectedIndex == 3);
            if (pagDin.DialogResult == DialogResult.Abort) return;
            pagDin.ShowInTaskbar = false;
            pagDin.ShowDialog();

            if (pagDin.cancelado || pagDin.totalInformado <= 0)
                return;

            var det = DetPagto();
            // dif is the total minus the net amount already paid minus this cash amount, so a
            // negative value is overpayment. For example, a total of 100 with 60 already paid and
            // 50 in cash gives -10, which is stored as change 10.
            var dif = lblTotalNFe.Valor - (det.Item1 - det.Item2) - pagDin.totalInformado;

            var pagto = new DetalhesPagto
            {
                id = DF.idDFiscal,
                Documento = txtFaturaNumero.Text,
                Vencimento = BLLGeral.DataHoraServidor.Date,
                tPag = 1,
                vPag = pagDin.totalInformado,
                Troco = dif < 0 ? dif * -1 : 0,
                GFinanceiro = new GFinanceiros { idGFinanceiro = pagDin.idGFinanceiro }
            };

            // Cash is appended as a new tPag 1 entry; earlier cash entries are kept.
            objDF.IncluirDetalhePagto(pagto);

            CarregarPagtos();
        }
        void btCheque_Click(object sender, EventArgs e)
        {
            if (!Validar(false)) return;

            // Cheque details are recorded only when Config.Cheque is 2; any other setting shows
            // the message and stops.
            if (Config.Cheque != 2)
            {
                MessageBox.Show("O sistema está configurado para:\n\n1 - Não trabalhar com cheques ou\n3 - Não controlar cheques, considerar como dinheiro", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (cboTipoOperacao.SelectedIndex == 0)
            {
                btCheque.Enabled = false;
                return;
            }
            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // When solSenhaCheque is set, the user must pass the ACE_CHE_CLI_RES permission check
            // before the cheque dialog opens.
            if (solSenhaCheque)
                if (!Permissao.Permitir("ACE_CHE_CLI_RES", true))
                    return;

            var chk = new frmPagtoCheque(lblTroco.Valor, DF.idDFiscal, TipoDoc.DocumentoFiscal, cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Despesa : TipoDetalhePagamento_DR.Receita);

            chk.ShowInTaskbar = false;
            chk.ShowDialog();

            if (chk.DialogResult == DialogResult.Abort) return;

            if (chk.totalInformado <= 0)
                return;

            // All existing cheque entries (tPag 2) are removed first, so the rows in the dialog
            // grid become the complete cheque list. This delete runs only after the dialog
            // returned a positive total.
            objDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, 2);

            // Only rows with a positive value are saved, each carrying its own change and its own
            // financial group taken from the dialog grid.
            foreach (DataGridViewRow row in chk.dgvParc.Rows)
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                {
                    var pagto = new DetalhesPagto
                    {
                        id = DF.idDFiscal,
                        Documento = txtFaturaNumero.Text,
                        ckNumero = row.Cells["colNumCheque"].Value.ToString(),
                        ckCMC7 = row.Cells["xcolCMC7"].Value.ToString(),
                        ckidBanco = Convert.ToInt32(row.Cells["xcolCodBanco"].Value),
                        ckAgencia = row.Cells["xcolAgencia"].Value.ToString(),
                        ckNumConta = row.Cells["xcolConta"].Value.ToString(),
                        ckCPFCNPJ = row.Cells["xcolCPFCNPJ"].Value.ToString(),
                        ckTitular = row.Cells["xcolTitular"].Value.ToString(),
                        Vencimento = Convert.ToDateTime(row.Cells["colDatado"].Value),
                        tPag = 2,
                        vPag = Convert.ToDecimal(row.Cells["colValor"].Value),
                        Troco = Convert.ToDecimal(row.Cells["colTroco"].Value),
                        GFinanceiro = new GFinanceiros
                        {
                            idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value)
                        }
                    };

                    objDF.IncluirDetalhePagto(pagto);
                }

            CarregarPagtos();
        }
        void btCartao_Click(object sender, EventArgs e)
        {
            // Cards are refused when either the credit or the debit setting equals 1.
            if (Config.cCredito == 1 || Config.cDebito == 1)
            {
                MessageBox.Show("O sistema está configurado para não trabalhar com cartões.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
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

            var chk = new frmPagtoCartao(lblTroco.Valor, DF.idDFiscal, TipoDoc.DocumentoFiscal, cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Despesa : TipoDetalhePagamento_DR.Receita, txtNumNF.Valor32);

            chk.ShowInTaskbar = false;
            chk.ShowDialog();

            if (chk.DialogResult == DialogResult.Abort) return;

            if (chk.totalInformado <= 0)
                return;

            // Both card codes (3 and 4) are cleared, so the dialog's rows replace every card
            // entry. Each new row takes its tPag from the card record looked up by xcolidCartao.
            objDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, 3);
            objDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, 4);

            var objCart = new BLLCartoes();
            foreach (DataGridViewRow row in chk.dgvParc.Rows)
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                {
                    var cartao = objCart.Exibir(Convert.ToInt32(row.Cells["xcolidCartao"].Value));
                    var pagto = new DetalhesPagto
                    {
                        id = DF.idDFiscal,
                        Documento = row.Cells["colDocumento"].Value.ToString(),
                        cAut_Opc = row.Cells["colAutorizacao"].Value.ToString(),
                        Vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value),
                        tPag = cartao.tPag,
                        vPag = Convert.ToDecimal(row.Cells["colValor"].Value),
                        Cartao = cartao
                    };
                    // The acquirer CNPJ is copied only when the card has a network with a
                    // non-empty CNPJ. The brand code, account and zero change are always set.
                    if (cartao.Rede != null && !string.IsNullOrEmpty(cartao.Rede.CNPJ))
                        pagto.CNPJ_Opc = cartao.Rede.CNPJ;
                    pagto.tBand_Opc = cartao.Bandeira.Opc;
                    pagto.Troco = 0;
                    pagto.GFinanceiro = new GFinanceiros
                    {
                        idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value)
                    };
                    pagto.idCCP = cartao.idConta;

                    objDF.IncluirDetalhePagto(pagto);
                }

            CarregarPagtos();
        }
        /// <summary>
        /// Wallet payment needs a non-consumer client that passes the credit-limit check, a saved
        /// document and a recipient. It also needs the VEN_PRA_CLI_RES permission when
        /// solSenhaTitulo is set.
        /// </summary>
        void btCarteira_Click(object sender, EventArgs e)
        {
            if (!Validar(false)) return;
            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (DF.destinatario == null)
            {
                MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (solSenhaTitulo)
                if (!Permissao.Permitir("VEN_PRA_CLI_RES", true))
                    return;

            // The document reference passed is "NFS" followed by the note number. The
            // authorization comes from the first related attendance, or an empty string when there
            // is none.
            var pagCart = new frmPagtoCarteira(lblTroco.Valor, DF.idDFiscal, TipoDoc.DocumentoFiscal, "NFS" + txtNumNF.Valor64.ToString(),
                cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Despesa : TipoDetalhePagamento_DR.Receita, cboFinalidade.SelectedIndex == 3, DF.destinatario.QtdDias1Vencto,
                DF.ListaAtendimentosRelacionados?.FirstOrDefault()?.Autorizacao ?? string.Empty);

            if (pagCart.DialogResult == DialogResult.Abort) return;
            pagCart.ShowInTaskbar = false;
            pagCart.ShowDialog();
            // Both Abort and Cancel leave the existing wallet entries untouched, because the
            // delete below is skipped.
            if (pagCart.DialogResult == DialogResult.Abort || pagCart.DialogResult == DialogResult.Cancel) return;

            if (pagCart.totalInformado <= 0)
                return;

            // Existing tPag 5 entries are replaced by the rows of the dialog grid.
            objDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, 5);

            foreach (DataGridViewRow row in pagCart.dgvParc.Rows)
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                {
                    var pagto = new DetalhesPagto
                    {
                        id = DF.idDFiscal,
                        Documento = row.Cells["colDocumento"].Value.ToString(),
                        Portador = row.Cells["colPortador"].Value.ToString(),
                        cAut_Opc = row.Cells["colNumControle"].Value.ToString(),
                        Vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value),
                        tPag = 5,
                        vPag = Convert.ToDecimal(row.Cells["colValor"].Value),
                        Troco = 0,
                        GFinanceiro = new GFinanceiros
                        {
                            idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value)
                        }
                    };
                    // The expected account and boleto account are set only when their cells hold a
                    // value; otherwise the entry keeps its default for those fields.
                    if (row.Cells["colidContaPrevista"].Value != null)
                        pagto.idCCP = Convert.ToInt64(row.Cells["colidContaPrevista"].Value);
                    if (row.Cells["colidContaBoleto"].Value != null)
                        pagto.idContaBoleto = Convert.ToInt64(row.Cells["colidContaBoleto"].Value);

                    objDF.IncluirDetalhePagto(pagto);
                }

            CarregarPagtos();
        }
        void btPagPIX_Click(object sender, EventArgs e)
        {
            // The enabled check stops a second click from opening another PIX dialog.
            // Validar(true) always passes, so no client is required for PIX.
            if (!btPagPIX.Enabled) return;
            if (!Validar(true)) return;
            // The button stays disabled while the dialog is open. It is re-enabled on cancel, or
            // by AnalisarPagamento after the reload when the payment is saved.
            btPagPIX.Enabled = false;

            var frm = new frmPIX(DF.idDFiscal, lblTroco.Valor, LocalMiniImpressora.Num1);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            if (frm.cancelado)
            {
                btPagPIX.Enabled = true;
                return;
            }

            var pagto = new DetalhesPagto
            {
                id = DF.idDFiscal,
                Documento = $"PIX.{DF.idDFiscal}",
                Vencimento = BLLGeral.DataHoraServidor.Date,
                tPag = 17,
                vPag = frm.valor,
                Troco = lblTroco.Valor < frm.valor ? frm.valor - lblTroco.Valor : 0,
                GFinanceiro = new GFinanceiros { idGFinanceiro = frm.idGFinanceiro },
                idCCP = frm.pix.idConta,
                ChavePIX = frm.pix.Chave,
                TipoChavePIXWrapper = frm.pix.TipoWrapper
            };
            objDF.IncluirDetalhePagto(pagto);

            CarregarPagtos();
        }
        /// <summary>
        /// Deletes every entry sharing the selected row's tPag, not only that row. For example,
        /// removing one card row clears all card entries of that code.
        /// </summary>
        void ExcluirPagto()
        {
            if (dgvPagtos.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("Deseja realmente excluir a forma de pagamento selecionada?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                objDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, Convert.ToInt16(dgvPagtos.SelectedRows[0].Cells["xcolDPtPag"].Value));

                CarregarPagtos();
            }
        }
        void dgvPagtos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 0 shows an icon chosen by the row's tPag. Codes 3 and 4 share the card icon,
            // and unknown codes get no image.
            if (e.ColumnIndex == 0)
            {
                var tPag = Convert.ToInt16(dgvPagtos.Rows[e.RowIndex].Cells["xcolDPtPag"].Value);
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
        void dgvPagtos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The key is marked handled so the grid does not process Delete itself; removal
                // goes through the confirmation in ExcluirPagto.
                e.Handled = true;
                ExcluirPagto();
            }
        }
        void btRemovePagto_Click(object sender, EventArgs e)
        {
            ExcluirPagto();
        }

        void btCadeadoDescAuto_Click(object sender, EventArgs e)
        {
            // The discount field is enabled or disabled according to the GER_DES_AUT_CLI
            // permission result, so a denied check also locks it again.
            lblFaturaValDescFinanc.Enabled = txtFaturaValDescFinanc.Enabled = Permissao.Permitir("GER_DES_AUT_CLI", true);
            txtFaturaValDescFinanc.Focus();
        }
        void chkGerarFinanceiro_CheckedChanged(object sender, EventArgs e)
        {
            // Both the invoice panel and the payment-detail panel follow the checkbox together.
            pnFatura.Enabled = pnDetalhePagto.Enabled = chkGerarFinanceiro.Checked;
        }

        /// <summary>
        /// Returns an index for cboFormaPagto. It returns 1 when a grid card entry (tPag 3 or 4)
        /// has a quantity other than "1 x", or when a stored payment has tPag 5 or 2. It returns 2
        /// when the document does not move the financial records, and 0 otherwise.
        /// </summary>
        int FormaPagto()
        {
            var formaPagto = 0;


            var boolCartao = false;
            foreach (DataGridViewRow _row in dgvPagtos.Rows)
            {
                if ((Convert.ToInt32(_row.Cells["xcolDPtPag"].Value) == 3 || Convert.ToInt32(_row.Cells["xcolDPtPag"].Value) == 4)
                    && _row.Cells["colDPQuantidade"].Value.ToString() != "1 x")
                {
                    boolCartao = true;
                    break;
                }
            }

            // Stored payments come from the first related attendance when the document has both a
            // billed and a related attendance; otherwise they come from the fiscal document
            // itself. Either source may be null, which is treated as empty.
            var pagamentos = DF.TemAtendimentoFaturado && DF.TemAtendimentoRelacionado ?
                objAt.RelatAtendDetalhesPagtos(DF.IdAtendDocFiscal.FirstOrDefault(), null) :
                objDF.RelatDFiscalDetalhesPagtos(DF.idDFiscal, null);

            if (pagamentos?.Any() ?? false)
            {
                foreach (var a in pagamentos)
                    if (a.tPag == 5 || a.tPag == 2)
                    {
                        boolCartao = true;
                        break;
                    }
            }

            if (boolCartao) //Se for algum cartão -> Direto no Caixa
                return 1;


            //MOVIMENTAR FINANCEIRO
            if (!DF.xMovimentaFinanceiro)
                return 2; //Se não movimenta o financeiro -> Faturado/NF Entrega etc

            return formaPagto;
        }

        void GerenciarFinanceiro(bool cancelamento)
        {
            // In a cancellation a failure to delete the financial records is only shown as a
            // warning and is not rethrown, so the caller's note processing continues.
            if (cancelamento)
            {
                try
                {
                    objDF.ExcluirFinanceiro(DF.idDFiscal);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ATENÇÃO!\n\nHouve um erro ao excluir a movimentação financeira referente a esta nota.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" +
                        ex.Message + "\n\nOs procedimentos referentes a Nota Fiscal foram concluídos com sucesso." +
                        "Apenas a movimentação financeira não foi excluída.", "Erro ao excluir movimentação financeira...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Outside cancellation, financial records are generated only for an existing
                // document whose Finalidade is not 2 and only when chkGerarFinanceiro is checked.
                if (DF != null && DF.Finalidade != 2)
                {
                    if (chkGerarFinanceiro.Checked)
                    {
                        GerirFinanceiro();
                    }
                }
            }
        }

    }
}
