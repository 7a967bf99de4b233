/*
 * Records how a fiscal document is paid and runs the document actions that depend on those
 * payments. Each payment button (cash, cheque, card, store credit, PIX) opens a dialog sized to
 * the balance shown in lblTroco. It turns the dialog's result into DetalhesPagto records saved
 * through ObjDF, then calls CarregarPagtos to reload the grid. AnalisarPagamento recomputes that
 * balance and decides which payment buttons are usable. Validar and AnalisePessoa gate the methods
 * that need an identified client within the credit limit. The rest prints boletos and duplicatas,
 * starts an MDF-e, keeps the list of CPF/CNPJ allowed to download the XML, and unlocks editing of
 * the access key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using WelvaRa;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserInterface.Formularios;
using GENOMA.UserInterface.Properties;
using GENOMA.UserGeral;
using Microsoft.VisualBasic;
using Brivilia.GenomaERP.NFCe;
using Brivilia.GenomaNFe.NFeXml;
using FendaTro;
using DataTable = System.Data.DataTable;
using DateTime = System.DateTime;
using Image = System.Drawing.Image;

namespace GENOMA.UserInterface
{
    public partial class frmNFe : Form
    {
        #region --- Controle do Pagamento ---
        /// <summary>
        /// Compares what has been paid with the document total, shows either the amount still owed
        /// or the change due, and enables payment buttons only while something is owed. _valor is
        /// the sum paid and _troco the change already given, so the net amount received is _valor
        /// minus _troco.
        /// </summary>
        private void AnalisarPagamento(decimal _valor, decimal _troco)
        {
            lblTotalInformado.Text = _valor.ToString("N2");
            // With nothing paid, a leftover change value is ignored so that the whole total shows
            // as owed.
            if (_valor == 0) _troco = 0;
            // Example: a total of 100 with 120 paid and 20 change gives 100 - (120 - 20) = 0, so
            // "Troco: 20" is shown. With 60 paid and no change it gives 40, shown as "Diferença:
            // 40".
            var diferenca = lblTotalNFe.Valor - (_valor - _troco);
            if (diferenca > 0)
            {
                // In this branch lblTroco holds the outstanding balance, and the payment handlers
                // pass lblTroco.Valor to their dialogs as the amount to pay.
                lblTroco.Text = diferenca.ToString("N2");
                lblInfoTroco.Text = "Diferença:";
            }
            else
            {
                lblTroco.Text = _troco.ToString("N2");
                lblInfoTroco.Text = "Troco:";
            }

            // Lets pending window messages run so the new label texts paint before the buttons
            // change state.
            Application.DoEvents();

            // Once the balance reaches zero or below, every button that creates a payment is
            // disabled, so no payment can push the document further into change.
            bool habCriarPagamento = diferenca > 0;
            btDinheiro.Enabled = habCriarPagamento;
            btPagPIX.Enabled = habCriarPagamento;
            btCarteira.Enabled = habCriarPagamento;
            // Store credit stays disabled, even with a balance due, when the document has a
            // register (idCaixa > 0) and a cash account id.
            if (DF?.Caixa?.idCaixa > 0 && DF.IdContaCaixa > 0) btCarteira.Enabled = false;
            // Cheque and card are offered only for operation index 1. The handlers treat index 0
            // as a return (Devolução).
            btCheque.Enabled = btCartao.Enabled = diferenca > 0 && cboTipoOperacao.SelectedIndex == 1;
        }

        /// <summary>
        /// Returns false only when the recipient is flagged xLimitar, the limit minus open
        /// receivables minus this amount is negative, and the user is denied permission
        /// "VEN_ACI_LIM_CLI". Example: a limit of 1000, 800 open and 300 requested gives -100, so
        /// permission is asked. Without a recipient, or when it is not flagged, the result is true.
        /// </summary>
        private bool AnalisePessoa(decimal valTotalAtendimento)
        {
            // permissão para usar ou reservar o limite de crédito, caso tenha

            if (DF.destinatario != null)
                if (DF.destinatario.xLimitar)
                {
                    // The dialog is shown for every flagged recipient, even one within the limit.
                    // Its result is not read, and the calculation below makes the decision.
                    new frmMensagemLimeteCliente(DF.destinatario.ValorLimite, DF.destinatario.ValorTitulosR, valTotalAtendimento)
                        .ShowDialog();

                    // caso ultrapasse o limite de crédito, solicita autorização
                    if (DF.destinatario.ValorLimite - DF.destinatario.ValorTitulosR - valTotalAtendimento < 0 &&
                        !Permissao.Permitir("VEN_ACI_LIM_CLI"))
                        return false;
                }

            // Reached when no recipient is set, the recipient is not limited, or the limit holds
            // or is overridden.
            return true;
        }

        /// <summary>
        /// aceitaConsumidor = true skips both the client check and the credit analysis. The cheque
        /// and store-credit handlers pass false, so they need a real client whose limit is checked.
        /// </summary>
        private bool Validar(bool aceitaConsumidor)
        {
            // The generic consumer record cannot take a payment that creates receivables, because
            // there is nobody to charge.
            // Without a document the caller's saved-document check shows its own message.
            if (DF == null) return true;
            // A payment is refused both when no recipient is set and when the document's person id
            // equals Config.idConsumidor.
            if (!aceitaConsumidor && (DF.destinatario == null || DF.idPessoa == Config.idConsumidor))
            {
                MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // The amount checked against the limit is the outstanding balance in lblTroco, not the
            // document total.
            return aceitaConsumidor || AnalisePessoa(lblTroco.Valor);
        }

        /// <summary>
        /// Adds one cash payment. Earlier cash records are kept, so repeated use adds more rows
        /// rather than replacing them.
        /// </summary>
        private void btDinheiro_Click(object sender, EventArgs e)
        {
            // Returns at once when the button is disabled, so calling the handler directly still
            // respects the state set by AnalisarPagamento.
            if (!btDinheiro.Enabled) return;
            if (DF == null || DF.idDFiscal <= 0)
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                //formulario de pagamento
                frmPagtoDinheiro _frm = new frmPagtoDinheiro(lblTroco.Valor, cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Despesa : TipoDetalhePagamento_DR.Receita,
                    cboFinalidade.SelectedIndex == 3);

                // The dialog can set Abort while being built, so this is checked before it is
                // shown.
                if (_frm.DialogResult == DialogResult.Abort) return;
                _frm.ShowInTaskbar = false;

                // Operation index 0 gives a Despesa (expense) detail and anything else a Receita
                // (income). Finalidade index 3 is passed as a flag to the dialog.
                _frm.ShowDialog();
                // A cancelled dialog leaves the stored payments untouched.
                if (_frm.cancelado) return;
                if (_frm.totalInformado > 0)
                {
                    // Item1 and Item2 are the payment and change totals already recorded for the
                    // document.
                    Tuple<decimal, decimal> xDf = DetPagto();//item 1 = valor pagto, item 2 = valor troco
                    // A negative result is the change owed on this cash amount. Example: total
                    // 100, 30 already paid with no change, and 80 in cash now gives 100 - 30 - 80
                    // = -10, so Troco becomes 10. A zero or positive result stores no change.
                    decimal valTroco = lblTotalNFe.Valor - (xDf.Item1 - xDf.Item2) - _frm.totalInformado;
                    DetalhesPagto _dPagto = new DetalhesPagto
                    {
                        id = DF.idDFiscal,
                        Documento = txtFaturaNumero.Text,
                        Vencimento = BLLGeral.DataHoraServidor.Date,
                        tPag = (short)MeiosPagto.Dinheiro,
                        vPag = _frm.totalInformado,
                        Troco = valTroco < 0 ? (valTroco * -1) : 0,
                        GFinanceiro = new GFinanceiros { idGFinanceiro = _frm.idGFinanceiro }
                    };
                    // The record takes the invoice number from txtFaturaNumero, today's server
                    // date as due date, and the financial group chosen in the dialog.
                    ObjDF.IncluirDetalhePagto(_dPagto);
                    // Reloads the payments grid so the new record shows up.
                    CarregarPagtos();
                }
            }
        }

        /// <summary>
        /// Replaces all cheque payments of the document with the rows filled in the cheque dialog.
        /// </summary>
        private void btCheque_Click(object sender, EventArgs e)
        {
            // Same disabled-state guard as the cash handler.
            if (!btCheque.Enabled) return;

            // validação mínima
            if (!Validar(false)) return;

            // Cheques are accepted only when Config.Cheque is 2. The message lists what values 1
            // and 3 mean.
            if (Config.Cheque != 2)
                MessageBox.Show(
                    "O sistema está configurado para:\n\n1 - Não trabalhar com cheques ou\n3 - Não controlar cheques, considerar como dinheiro",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else if (cboTipoOperacao.SelectedIndex == 0 /*Devolução*/)
                btCheque.Enabled = false;
            else if (DF == null || DF.idDFiscal <= 0)
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                // When solSenhaCheque is set, the user must also pass the "ACE_CHE_CLI_RES"
                // permission.
                if (solSenhaCheque)
                    if (!Permissao.Permitir("ACE_CHE_CLI_RES")) return;

                // The dialog receives the balance, the document id and its type, so it can work on
                // this document's cheques.
                frmPagtoCheque _frm = new frmPagtoCheque(lblTroco.Valor, DF.idDFiscal, TipoDoc.DocumentoFiscal,
                    cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Despesa : TipoDetalhePagamento_DR.Receita);
                _frm.ShowInTaskbar = false;

                _frm.ShowDialog();
                // Unlike the cash dialog, Abort is checked after the dialog closes. An aborted or
                // empty dialog returns before anything is deleted.
                if (_frm.DialogResult == DialogResult.Abort) return;
                if (_frm.totalInformado <= 0) return;

                // Existing cheque records are removed first, so the dialog's rows become the
                // complete set of cheques rather than being added to the old ones.
                ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, (short)MeiosPagto.Cheque);
                // Only rows with a positive value become records, one per cheque, each with its
                // own bank data, due date, change and financial group.
                foreach (DataGridViewRow row in _frm.dgvParc.Rows)
                    if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                    {
                        DetalhesPagto dpagto = new DetalhesPagto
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
                            tPag = (short)MeiosPagto.Cheque,
                            vPag = Convert.ToDecimal(row.Cells["colValor"].Value),
                            Troco = Convert.ToDecimal(row.Cells["colTroco"].Value),
                            GFinanceiro = new GFinanceiros
                            {
                                idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value)
                            }
                        };
                        ObjDF.IncluirDetalhePagto(dpagto);
                    }

                // Reloads the grid after all cheques are written.
                CarregarPagtos();
            }
        }

        /// <summary>
        /// Replaces all card payments of the document with the rows from the card dialog.
        /// </summary>
        private void btCartao_Click(object sender, EventArgs e)
        {
            if (!btCartao.Enabled) return;
            // Cards are refused if either the credit or the debit setting equals 1.
            if (Config.cCredito == 1 || Config.cDebito == 1)
                MessageBox.Show("O sistema está configurado para não trabalhar com cartões.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else if (cboTipoOperacao.SelectedIndex == 0 /*Devolução*/)
                btCartao.Enabled = false;
            else if (DF == null || DF.idDFiscal <= 0)
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                // The document number DF.Numero is passed to the dialog in addition to the
                // balance, the id and the type.
                frmPagtoCartao frm = new frmPagtoCartao(lblTroco.Valor, DF.idDFiscal, TipoDoc.DocumentoFiscal,
                    cboTipoOperacao.SelectedIndex == 0
                        ? TipoDetalhePagamento_DR.Despesa
                        : TipoDetalhePagamento_DR.Receita, DF.Numero);
                frm.ShowInTaskbar = false;

                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.Abort) return;
                // A dialog that records no value leaves the existing card payments untouched.
                if (frm.totalInformado <= 0) return;

                // Both credit and debit records are deleted because the dialog's rows can hold
                // either kind. Each new row's kind comes from its card.
                ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, (short)MeiosPagto.CartaoDeCredito);
                ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, (short)MeiosPagto.CartaoDeDebito);

                // One card lookup object serves every row of the loop.
                BLLCartoes objCarto = new BLLCartoes();

                foreach (DataGridViewRow r in frm.dgvParc.Rows)
                    if (Convert.ToDecimal(r.Cells["colValor"].Value) > 0)
                    {
                        // The card is loaded from the id in the row. Its tPag decides whether the
                        // record is stored as credit or debit.
                        Cartoes cartao = objCarto.Exibir(Convert.ToInt32(r.Cells["xcolidCartao"].Value));

                        DetalhesPagto dpagto = new DetalhesPagto
                        {
                            id = DF.idDFiscal,
                            Documento = r.Cells["colDocumento"].Value.ToString(),
                            cAut_Opc = r.Cells["colAutorizacao"].Value.ToString(),
                            Vencimento = Convert.ToDateTime(r.Cells["colVencimento"].Value),
                            tPag = cartao.tPag,
                            vPag = Convert.ToDecimal(r.Cells["colValor"].Value),
                            Cartao = cartao
                        };
                        // The network CNPJ is copied only when the card has a network with a
                        // non-empty CNPJ.
                        if (cartao.Rede != null && !string.IsNullOrEmpty(cartao.Rede.CNPJ))
                            dpagto.CNPJ_Opc = cartao.Rede.CNPJ;
                        dpagto.tBand_Opc = cartao.Bandeira.Opc;
                        // Card payments never carry change.
                        dpagto.Troco = 0;
                        dpagto.GFinanceiro = new GFinanceiros
                        {
                            idGFinanceiro = Convert.ToInt64(r.Cells["xcolidGFinanceiro"].Value)
                        };
                        // The record is tied to the card's own account (idConta).
                        dpagto.idCCP = cartao.idConta;
                        ObjDF.IncluirDetalhePagto(dpagto);
                    }

                // Reloads the grid after all card rows are written.
                CarregarPagtos();
            }
        }

        /// <summary>
        /// Replaces all store-credit (installment) payments of the document with the rows from the
        /// wallet dialog.
        /// </summary>
        private void btCarteira_Click(object sender, EventArgs e)
        {
            if (!btCarteira.Enabled) return;

            // validação
            if (!Validar(false)) return;

            // Validar(false) has already required a recipient other than the generic consumer, so
            // destinatario is set when this branch goes on.
            if (DF == null || DF.idDFiscal <= 0)
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                // se solicitar senha de reserva do crédito
                if (solSenhaTitulo)
                    if (!Permissao.Permitir("VEN_PRA_CLI_RES")) return;

                //formulario de carteira
                decimal valTroco = lblTroco.Valor;
                // The dialog's inputs are computed in advance: the balance, the document id and
                // type, a label, the operation direction, the financial flag, the client's default
                // term and an authorization code.
                long idDoc = DF.idDFiscal;
                int tpDoc = (int)TipoDoc.DocumentoFiscal;
                // The document label is "DF." followed by the invoice number, e.g. number 1234
                // gives "DF.1234".
                string numDoc = "DF." + txtNumNF.Valor64;
                TipoDetalhePagamento_DR tipoPagto = cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Despesa : TipoDetalhePagamento_DR.Receita;
                // The same Finalidade index 3 test that the cash dialog receives.
                bool gerarFinanceiro = cboFinalidade.SelectedIndex == 3;
                // The client's default number of days to the first due date is passed so the
                // dialog can suggest due dates.
                var PrazoPadraoDoCliente = DF.destinatario.QtdDias1Vencto;
                // The authorization comes from the first related attendance, or is empty when
                // there are none.
                var Autorizacao = DF.ListaAtendimentosRelacionados?.FirstOrDefault()?.Autorizacao ?? string.Empty;

                frmPagtoCarteira _frm = new frmPagtoCarteira(valTroco, idDoc, (TipoDoc)tpDoc, numDoc,
                    tipoPagto, gerarFinanceiro, PrazoPadraoDoCliente, Autorizacao);
                // An Abort set while the dialog was built stops before it is shown.
                if (_frm.DialogResult == DialogResult.Abort) return;

                _frm.ShowInTaskbar = false;
                _frm.ShowDialog();
                // An empty dialog keeps the existing store-credit records.
                if (_frm.totalInformado <= 0) return;

                // Old store-credit records are removed, so the dialog's installments replace them
                // completely.
                ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, (short)MeiosPagto.CreditoLoja);
                foreach (DataGridViewRow r in _frm.dgvParc.Rows)
                    if (Convert.ToDecimal(r.Cells["colValor"].Value) > 0)
                    {
                        // Portador and control number become null for empty cells, and the
                        // expected account and boleto account ids fall back to 0 when their cells
                        // are null.
                        DetalhesPagto dpagto = new DetalhesPagto
                        {
                            id = DF.idDFiscal,
                            Documento = r.Cells["colDocumento"].Value.ToString(),
                            Portador = r.Cells["colPortador"].Value?.ToString(),
                            cAut_Opc = r.Cells["colNumControle"].Value?.ToString(),
                            Vencimento = Convert.ToDateTime(r.Cells["colVencimento"].Value),
                            tPag = (short)MeiosPagto.CreditoLoja,
                            vPag = Convert.ToDecimal(r.Cells["colValor"].Value),
                            Troco = 0,
                            GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(r.Cells["xcolidGFinanceiro"].Value) },
                            idCCP = r.Cells["colidContaPrevista"].Value != null ? Convert.ToInt64(r.Cells["colidContaPrevista"].Value) : 0,
                            idContaBoleto = r.Cells["colidContaBoleto"].Value != null ? Convert.ToInt64(r.Cells["colidContaBoleto"].Value) : 0
                        };

                        ObjDF.IncluirDetalhePagto(dpagto);
                    }
                // Reloads the grid after all installments are written.
                CarregarPagtos();
            }
        }

        /// <summary>
        /// Adds one PIX payment. The dialog returns the amount, the financial group and the PIX
        /// account and key used.
        /// </summary>
        private void btPagPIX_Click(object sender, EventArgs e)
        {
            if (!btPagPIX.Enabled) return;

            // validação
            if (!Validar(true)) return;

            // Unlike the other handlers, this check returns explicitly instead of using an else
            // branch.
            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The button is disabled while the PIX dialog runs and is turned back on here only
            // when the dialog is cancelled.
            btPagPIX.Enabled = false;

            frmPIX frm = new frmPIX(DF.idDFiscal, lblTroco.Valor);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.cancelado)
            {
                btPagPIX.Enabled = true;
                return;
            }

            DetalhesPagto dpagto = new DetalhesPagto
            {
                id = DF.idDFiscal,
                Documento = $"PIX.{DF.idDFiscal}",
                Vencimento = BLLGeral.DataHoraServidor.Date,
                tPag = (short)MeiosPagto.PagamentoInstantaneoPIX,
                vPag = frm.valor,
                Troco = (lblTroco.Valor < frm.valor) ? frm.valor - lblTroco.Valor : 0,
                GFinanceiro = new GFinanceiros { idGFinanceiro = frm.idGFinanceiro },
                idCCP = frm.pix.idConta,
                ChavePIX = frm.pix.Chave,
                TipoChavePIXWrapper = frm.pix.TipoWrapper
            };
            // The record also keeps the PIX account, the key and its key type from the dialog.
            ObjDF.IncluirDetalhePagto(dpagto);

            CarregarPagtos();
        }
        #endregion

        #region --- Pagto: Atalhos e click ---
        /// <summary>
        /// Deletes every stored payment of the selected row's type, not only that row. For example,
        /// removing one cheque removes all cheques of the document.
        /// </summary>
        private void ExcluirPagto()
        {
            // Nothing happens without a selected row or without a "Yes" answer.
            if (dgvPagtos.SelectedRows.Count <= 0) return;

            if (MessageBox.Show("Deseja realmente excluir a forma de pagamento selecionada?",
                    "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, Convert.ToInt16(dgvPagtos.SelectedRows[0].Cells["xcolDPtPag"].Value));
            // Reloads the grid so the removed type disappears.
            CarregarPagtos();
        }

        private void dgvPagtos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 0 shows an icon chosen by the row's payment code.
            if (e.ColumnIndex == 0)
            {
                var tPag = Convert.ToInt16(dgvPagtos.Rows[e.RowIndex].Cells["xcolDPtPag"].Value);
                switch (tPag)
                {
                    // Codes 1, 2, 3/4, 5 and 17 get the cash, cheque, card, wallet and PIX icons.
                    // Any other code leaves the cell blank.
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
            // executa o método quando a tecla "Delete" for pressionada
            if (e.KeyCode == Keys.Delete)
            {
                // Marking the key as handled stops the grid's own Delete processing, so only
                // ExcluirPagto runs.
                e.Handled = true;
                ExcluirPagto();
            }
        }


        /// <summary>
        /// The remove button runs the same confirmed delete as the Delete key.
        /// </summary>
        private void btRemovePagto_Click(object sender, EventArgs e) => ExcluirPagto();
        #endregion

        #region --- Forma de Pagamento ---
        /// <summary>
        /// Returns 0, 1 or 2. It returns 2 directly for bonus (bonificação) attendances, also
        /// hiding both billing tabs and checking chkGerarFinanceiro. Otherwise it returns 1 when
        /// installment-type payments exist, and else 0 if the document moves the financial records
        /// (xMovimentaFinanceiro) or 2 if not.
        /// </summary>
        private int FormaPagto()
        {
            // verificar se nota foi gerada a partir de um atendimento
            if (DF.TemAtendimentoRelacionado)
                // vai identificar se o atendimento é do tipo bonificacao
                if (DF.AtendimentosDoTipoBonificacao)
                {
                    // Both billing tab pages are hidden together by the chained assignment.
                    tpCobranca.PageVisible = tpDuplicatasAvulsas.PageVisible = false;
                    chkGerarFinanceiro.Checked = true;
                    return 2;
                }
            // verificar se há cheque envolvido
            var temChq = false;
            // Scans the grid rows for a payment that creates future receivables.
            foreach (DataGridViewRow r in dgvPagtos.Rows)
            {
                var t = Convert.ToInt32(r.Cells["xcolDPtPag"].Value);
                // && binds tighter than ||. So a card counts only when its quantity is not "1 x",
                // while store credit and cheque always count.
                if ((t == (int)MeiosPagto.CartaoDeCredito || t == (int)MeiosPagto.CartaoDeDebito) && r.Cells["colDPQuantidade"].Value.ToString() != "1 x" ||
                    t == (int)MeiosPagto.CreditoLoja || t == (int)MeiosPagto.Cheque)
                {
                    temChq = true;
                    break;
                }
            }

            // For a document created from attendances, the stored payments of the first related
            // attendance are read instead of the document's own.
            var lstPagtos = DF.TemAtendimentoRelacionado ? ObjAt.RelatAtendDetalhesPagtos(DF.IdAtendDocFiscal[0]) :
                                                ObjDF.RelatDFiscalDetalhesPagtos(DF.idDFiscal);
            if (lstPagtos != null && lstPagtos.Any())
                foreach (var item in lstPagtos)
                    // verificar por Crediario ou Cheque
                    if (item.tPag == 5 || item.tPag == 2)
                    {
                        temChq = true;
                        break;
                    }

            // Example: a document with one single-installment card payment and
            // xMovimentaFinanceiro set returns 0.
            return temChq ? 1 : DF.xMovimentaFinanceiro ? 0 : 2;
        }
        #endregion


        /// <summary>
        /// Generates boletos for the document's titles and opens each generated PDF.
        /// </summary>
        private void Boleto()
        {
            if (DF == null) return;

            // Operation type 0 is refused, because only exit notes generate boletos.
            if (DF.TipoOperacao == 0)
            {
                MessageBox.Show("Somente notas de saída poderão gerar boletos bancários.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Uses the same title query as Duplicata, so both act on the same titles.
            var lstTitulos = ObjT.RelatTitulosBoletoNFe(DF.idDFiscal);
            if (lstTitulos != null && lstTitulos.Any())
            {
                using (var frm = new frmBoletosEmitir(lstTitulos))
                {
                    // PDFs are opened only when the dialog closes with OK.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var arquivosPDF = frm.BoletosPDF;
                        if (arquivosPDF == null || !arquivosPDF.Any())
                        {
                            MessageBox.Show("Nenhum boleto foi gerado para impressão.",
                                "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // Abrir cada PDF gerado
                        foreach (var arquivoPdf in arquivosPDF)
                        {
                            try
                            {
                                // Files that do not exist are skipped without a message.
                                if (System.IO.File.Exists(arquivoPdf))
                                {
                                    System.Diagnostics.Process.Start(arquivoPdf);
                                }
                            }
                            catch (Exception ex)
                            {
                                // An error opening one file is reported, and the loop goes on to
                                // the next file.
                                MessageBox.Show($"Erro ao abrir boleto: {ex.Message}");
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Não há títulos para geração de boletos.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Prints mercantile duplicatas for the document's titles, subject to the same exit-note
        /// rule as Boleto.
        /// </summary>
        private void Duplicata()
        {
            if (DF == null) return;

            if (DF.TipoOperacao == 0)
            {
                MessageBox.Show("Somente notas de saída poderão gerar duplicatas.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            var lstTitulos = ObjT.RelatTitulosBoletoNFe(DF.idDFiscal);
            if (lstTitulos != null && lstTitulos.Any())
                ObjT.ImprimirDuplicatasMercantil(lstTitulos, DF.idEndereco);
            else
                MessageBox.Show("Não há títulos para impressão de duplicatas.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void mnuGerarBoleto_Click(object sender, EventArgs e) => Boleto();

        private void mnuImpDuplicatas_Click(object sender, EventArgs e) => Duplicata();

        /// <summary>
        /// Builds an MDF-e from this document after the initial-data dialog and opens it for
        /// editing.
        /// </summary>
        private void mnuMDFe_Click(object sender, EventArgs e)
        {
            try
            {
                var frmDados = new frmMDFeDadosIniciais();
                frmDados.ShowDialog();
                // Closing the data dialog with cancel stops before anything is generated.
                if (frmDados.cancelar) return;

                var ObjMDFe = new BLLMDFe();
                // The MDF-e is generated from a list holding only this document's id. An id of
                // zero or less means nothing was created.
                var idMDfeNovo = ObjMDFe.GerarMDFeIdDFiscal(new List<long> { DF.idDFiscal }, frmDados.MF);
                if (idMDfeNovo <= 0) return;
                // This form's handlers are removed from the shared DFeEventHub while the MDF-e
                // form is open, so the results and logs that form produces do not reach this form.
                // They are attached again afterwards.
                DFeEventHub.OnRetDFe -= On_RetDFe;
                DFeEventHub.OnLogDFe -= On_Log;

                new frmMDFe(idMDfeNovo).ShowDialog();

                DFeEventHub.OnRetDFe += On_RetDFe;
                DFeEventHub.OnLogDFe += On_Log;
            }
            catch (Exception ex)
            {
                // Any error in generation or in the MDF-e form is shown as a message.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // CPFCNPJ autorizado ao download de xml - uso exclusivo com NF-e
        #region --- Item 4.05 – CPF/CNPJ -> NFe ---
        private void GravarCPFCNPJAutorizado()
        {
            // The store is rewritten from the list: every saved entry is deleted, each list item
            // is inserted, and the list is then reloaded so it matches what was stored.
            try
            {
                ObjDF.ExcluirNFeCNPJAutorizado(DF.idDFiscal);
                foreach (ListViewItem item in listaCPFCNPJAutorizados.Items)
                    ObjDF.IncluirNFeCNPJAutorizado(DF.idDFiscal, item.Text);
                ListarCPFCNPJAutorizado();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ListarCPFCNPJAutorizado()
        {
            // Also refreshes DF.NFeCNPJAutorizados, so the document object and the list stay in
            // step. An empty or null result leaves the list empty.
            DF.NFeCNPJAutorizados = ObjDF.ExibirNFeCNPJAutorizado(DF.idDFiscal);
            listaCPFCNPJAutorizados.Items.Clear();
            if (DF.NFeCNPJAutorizados != null && DF.NFeCNPJAutorizados.Any())
                foreach (var c in DF.NFeCNPJAutorizados)
                    listaCPFCNPJAutorizados.Items.Add(new ListViewItem { Text = c });
        }

        private void btAdicCPFCNPJAutorizado_Click(object sender, EventArgs e)
        {
            // At most 10 entries are allowed, and the limit is checked before the entered text is
            // validated.
            if (listaCPFCNPJAutorizados.Items.Count >= 10)
            {
                MessageBox.Show("Limite de 10 CPF ou CNPJ.", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtCPFCNPJAutorizado.Focus();
            }
            else if (!Verificar.isCPFCNPJ(txtCPFCNPJAutorizado.Text, false))
            {
                MessageBox.Show("É necessário informar um CPF ou CNPJ válido.", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtCPFCNPJAutorizado.Focus();
            }
            else
            {
                // Duplicates are found by exact text comparison, so the same number typed with
                // different formatting would pass this check.
                var jaExiste = false;
                foreach (ListViewItem item in listaCPFCNPJAutorizados.Items)
                    if (item.Text == txtCPFCNPJAutorizado.Text)
                    {
                        jaExiste = true;
                        break;
                    };
                if (!jaExiste)
                {
                    listaCPFCNPJAutorizados.Items.Add(new ListViewItem
                    { Text = txtCPFCNPJAutorizado.Text });
                    // Without a document the entry stays only in the list. With a document the
                    // whole list is saved again.
                    if (DF != null) GravarCPFCNPJAutorizado();
                }
                txtCPFCNPJAutorizado.Focus();
            }
        }

        private void listaCPFCNPJAutorizados_KeyDown(object sender, KeyEventArgs e)
        {
            // executa o método quando a tecla "Delete" for pressionada
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                // Only a single selected item is deleted. For a saved document it is removed from
                // storage and the list is reloaded, otherwise it is only removed from the list.
                if (listaCPFCNPJAutorizados.SelectedItems.Count == 1)
                    if (DF != null && DF.idDFiscal > 0)
                    {
                        ObjDF.ExcluirNFeCNPJAutorizado(DF.idDFiscal, listaCPFCNPJAutorizados.SelectedItems[0].Text);
                        ListarCPFCNPJAutorizado();
                    }
                    else
                        listaCPFCNPJAutorizados.Items.Remove(listaCPFCNPJAutorizados.SelectedItems[0]);
            }
        }
        #endregion
        // fim - CPFCNPJ autorizado ao download de xml - uso exclusivo com NF-e


        private void btCadeadoDescAuto_Click(object sender, EventArgs e)
        {
            // The financial discount field is enabled only while the "GER_DES_AUT_CLI" permission
            // is granted. A denial disables it again.
            lblFaturaValDescFinanc.Enabled = txtFaturaValDescFinanc.Enabled = Permissao.Permitir("GER_DES_AUT_CLI");
            txtFaturaValDescFinanc.Focus();
        }

        private void btEmailCanc_Click(object sender, EventArgs e)
        {
            try
            {
                // Produces the cancellation file to attach.
                var arquivo = ObjDF.ImprimirCancelamentoNFe(DF.idDFiscal, false, true);
                // The dialog starts with the recipient's stored emails.
                var frm = new frmEmails(DF.destinatario.Emails, "Enviar Cancelamento de NF-e por Email")
                {
                    ShowInTaskbar = false
                };
                frm.ShowDialog();
                // The email is sent only if at least one address was chosen, and carries the
                // cancellation protocol number.
                if (frm.emails.Count > 0)
                    EnviarCancelamentoPorEmail(arquivo, txtProtocoloCancelamento.Text, frm.emails);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btAlterarChave_Click(object sender, EventArgs e)
        {
            if (DF == null) return;
            // A login for "ChaveAcesso" must succeed before the access key can be edited.
            var frm = new frmNewLogin("ChaveAcesso");
            frm.ShowDialog();

            // The login result both unlocks the key field and enables saving.
            btSalvarChave.Enabled = txtChaveAcesso.AceitarEditar = frm.Permitir;
            txtChaveAcesso.Focus();
        }

        private void btSalvarChave_Click(object sender, EventArgs e)
        {
            // Only a key that passes isChaveNF is saved, after which editing is locked again. An
            // invalid key keeps editing open.
            if (Verificar.isChaveNF(txtChaveAcesso.Text, false) == true)
            {
                ObjDF.Alterar(DF.idDFiscal, txtChaveAcesso.Text);

                btSalvarChave.Enabled = txtChaveAcesso.AceitarEditar = false;
            }
            else
            {
                MessageBox.Show("É necessário informar uma chave válida.", "Dados inválidos...",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
