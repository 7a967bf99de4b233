/*
 * Turns the payment breakdown of the form's current fiscal document into financial records, and
 * also handles the item-sequence button and form disposal. GerirFinanceiro reads the stored
 * payment details for DF.idDFiscal and walks them once, in list order. For each detail, its
 * payment type and the matching Config setting decide whether an immediate entry (Lancamentos,
 * saved through BLLLancamentos) or an open title (Titulos, saved through BLLTitulos) is created,
 * or nothing at all. Every record copies the same document fields (DF, the EmitentePadrao emitter,
 * and the note number and complementary info from the form's controls), so those must be loaded
 * before the method runs. Per-type counters number the records that share a payment type.
 */
using DevExpress.XtraEditors;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface {
    public partial class frmNF : Form {

        /// <summary>
        /// Each saved record is independent, so calling this twice for the same document creates
        /// every record again. Any exception stops the loop and is shown in a message box. Records
        /// already passed to Incluir before the failure are not undone here.
        /// </summary>
        private void GerirFinanceiro() {
            // The wait cursor is set before the try block, and the finally block resets it, so the
            // cursor comes back even if a save throws.
            this.Cursor = Cursors.WaitCursor;
            try {
                // The fiscal document id selects the payment rows. The second argument is passed
                // as false and not interpreted here.
                List<DetalhesPagto> pDetalhes = objDF.ListarDetalhePagto(DF.idDFiscal, false);

                // These are separate 1-based counters for cheques, credit cards, debit cards and
                // promissory notes. Each one fills the middle part of
                // "NF{note}.{seq}.{qtdParcelas}", so two cheques and one credit card on note 150
                // with 3 parcels give NF150.1.3, NF150.2.3 and NF150.1.3. A counter advances only
                // in a branch that actually builds a record.
                int iCartaoCredito = 1;
                int iCartaoDebito = 1;
                int iCheque = 1;
                int iNotaPromissoria = 1;

                // A null or empty detail list creates no records and shows no message.
                if (pDetalhes != null && pDetalhes.Any()) {
                    foreach (DetalhesPagto d in pDetalhes) {
                        // Cash is always posted right away into the default cash account, with no
                        // Config setting to check. It uses the final amount vPagFinal, and the
                        // document is just "NF" plus the note number, with no sequence.
                        if (d.tPag == (int)Modelos.Enums.MeiosPagto.Dinheiro) {
                            Lancamentos objLancamentos = new Lancamentos();

                            objLancamentos.idDFiscal = DF.idDFiscal;
                            objLancamentos.idPessoa = DF.idPessoa;
                            // Cost centre 1 is hard-coded in every record this method builds.
                            objLancamentos.idCentro = 1;
                            // All four dates come from the server clock, so the entry counts as
                            // both due and settled at the moment it is saved.
                            objLancamentos.DataLancamento = BLL.BLLGeral.DataHoraServidor;
                            objLancamentos.DataCompensado = BLL.BLLGeral.DataHoraServidor;
                            objLancamentos.DataOcorrencia = BLL.BLLGeral.DataHoraServidor;
                            objLancamentos.DataVencimento = BLL.BLLGeral.DataHoraServidor;
                            objLancamentos.Documento = "NF" + txtNumNF.Valor64.ToString();
                            objLancamentos.Historico = objLancamentos.Documento + " - " + DF.Nome;
                            // Entries (Lancamentos) take vPagFinal, while every title below takes
                            // vPag.
                            objLancamentos.Valor = d.vPagFinal;
                            // GFinanceiro is read in every branch, so a detail without one throws.
                            // The error is then shown by the catch block below.
                            objLancamentos.idGFinanceiro = d.GFinanceiro.idGFinanceiro;
                            objLancamentos.idEmitente = EmitentePadrao.idEmitente;
                            // For entries, the control number links back to the fiscal document
                            // id.
                            objLancamentos.NumControle = DF.idDFiscal.ToString();
                            objLancamentos.Obs = string.Format("Lançamento referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);
                            objLancamentos.idConta = Config.idContaCaixaPadrao;

                            BLL.BLLLancamentos objL = new BLL.BLLLancamentos();
                            // The second argument is passed as null in every entry save in this
                            // method.
                            objL.Incluir(objLancamentos, null);

                        } else if (d.tPag == (int)Modelos.Enums.MeiosPagto.Cheque) {
                            // A cheque setting of 3 posts the cheque as already cleared into the
                            // default cash account. Any other value opens a receivable title that
                            // carries the cheque data instead.
                            if (Config.Cheque == 3) { // Compensado
                                Lancamentos objLancamentos = new Lancamentos();

                                objLancamentos.idDFiscal = DF.idDFiscal;
                                objLancamentos.idPessoa = DF.idPessoa;
                                objLancamentos.idCentro = 1;
                                objLancamentos.DataLancamento = BLL.BLLGeral.DataHoraServidor;
                                objLancamentos.DataCompensado = BLL.BLLGeral.DataHoraServidor;
                                objLancamentos.DataOcorrencia = BLL.BLLGeral.DataHoraServidor;
                                objLancamentos.DataVencimento = BLL.BLLGeral.DataHoraServidor;
                                // This is the only generated document here built from
                                // txtNumNF.Text. Every other branch uses txtNumNF.Valor64.
                                objLancamentos.Documento = $"NF{txtNumNF.Text}.{iCheque++}.{d.qtdParcelas}";
                                objLancamentos.Historico = objLancamentos.Documento + " - " + DF.Nome;
                                objLancamentos.NumControle = "CK." + d.ckNumero;
                                objLancamentos.Valor = d.vPagFinal;
                                objLancamentos.idGFinanceiro = d.GFinanceiro.idGFinanceiro;
                                objLancamentos.idEmitente = EmitentePadrao.idEmitente;
                                // This assignment runs after the "CK." value above, so the saved
                                // entry keeps the fiscal document id as its control number.
                                objLancamentos.NumControle = DF.idDFiscal.ToString();
                                objLancamentos.Obs = string.Format("Lançamento referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);
                                objLancamentos.idConta = Config.idContaCaixaPadrao;

                                BLL.BLLLancamentos objL = new BLL.BLLLancamentos();
                                objL.Incluir(objLancamentos, null);

                            } else {
                                // Here the cheque becomes a receivable title ("R") due on the
                                // detail's own due date. It stores the cheque's bank, agency,
                                // account, holder, CPF/CNPJ and change (Troco), and it is flagged
                                // as a cheque.
                                Titulos objTitulos = new Titulos();
                                objTitulos.RP = "R";
                                objTitulos.idCentro = 1;
                                objTitulos.idPessoa = DF.idPessoa;
                                objTitulos.idDFiscal = DF.idDFiscal;
                                objTitulos.Documento = string.Format("NF{0}.{1}.{2}", txtNumNF.Valor64.ToString(), iCheque++, d.qtdParcelas);
                                objTitulos.Historico = objTitulos.Documento + " - " + DF.Nome;
                                objTitulos.Vencimento = d.Vencimento;
                                objTitulos.Emissao = BLL.BLLGeral.DataHoraServidor;
                                objTitulos.Portador = "CHEQUE";
                                objTitulos.Valor = d.vPag;
                                objTitulos.Total = d.vPag;
                                // Portador ends up empty, because this line replaces the "CHEQUE"
                                // value set a few lines above.
                                objTitulos.Portador = string.Empty;
                                objTitulos.NumControle = "CK." + d.ckNumero;
                                objTitulos.CkNumero = d.ckNumero;
                                objTitulos.CkidBanco = d.ckidBanco;
                                objTitulos.CkTitular = d.ckTitular;
                                objTitulos.CkCPFCNPJ = d.ckCPFCNPJ;
                                objTitulos.ckAgencia = d.ckAgencia;
                                objTitulos.ckNumConta = d.ckNumConta;
                                objTitulos.CkTroco = d.Troco;
                                objTitulos.Cheque = true;
                                objTitulos.idEmitente = EmitentePadrao.idEmitente;
                                objTitulos.idGFinanceiro = d.GFinanceiro.idGFinanceiro;
                                objTitulos.Obs = string.Format("Título referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);

                                BLL.BLLTitulos objT = new BLL.BLLTitulos();
                                // Each title save passes its own Valor, followed by 1 and 0.
                                objT.Incluir(objTitulos, objTitulos.Valor, 1, 0);
                            }
                        } else if (d.tPag == (int)Modelos.Enums.MeiosPagto.CartaoDeCredito) {
                            // The credit card setting decides what happens. A value of 2 opens a
                            // receivable title, 3 posts a cleared entry into the card's own
                            // account, and any other value records nothing for this detail and
                            // leaves the counter unchanged.
                            if (Config.cCredito == 2) {// titulo
                                Titulos pTitulo = new Titulos();
                                pTitulo.RP = "R";
                                pTitulo.Cartao = true;
                                pTitulo.idCartao = d.Cartao.idCartao;
                                // The card fee is Tarifa times vPag, rounded to two places by
                                // formatting with "N2" and parsing the text back. For example,
                                // 0.025 × 80.00 = 2.000 becomes "2.00" and then 2.00. Both steps
                                // use the current culture, so group separators in large values are
                                // parsed back the same way.
                                pTitulo.TarifaCartao = Convert.ToDecimal((d.Cartao.Tarifa * d.vPag).ToString("N2"));
                                pTitulo.idCentro = 1;
                                pTitulo.idPessoa = DF.idPessoa;
                                pTitulo.idDFiscal = DF.idDFiscal;
                                pTitulo.Documento = string.Format("NF{0}.{1}.{2}", txtNumNF.Valor64.ToString(), iCartaoCredito++, d.qtdParcelas);
                                pTitulo.Historico = pTitulo.Documento + " - " + DF.Nome;
                                pTitulo.Vencimento = d.Vencimento;
                                pTitulo.Emissao = BLL.BLLGeral.DataHoraServidor;
                                pTitulo.Valor = d.vPag;
                                pTitulo.Total = d.vPag;
                                pTitulo.Portador = d.Cartao.Descricao;
                                // The title's control number is the card authorisation code, and
                                // idContaPrevista takes the detail's idCCP.
                                pTitulo.NumControle = d.cAut_Opc;
                                pTitulo.idEmitente = EmitentePadrao.idEmitente;
                                pTitulo.idGFinanceiro = d.GFinanceiro.idGFinanceiro;
                                pTitulo.idContaPrevista = d.idCCP;
                                pTitulo.Obs = string.Format("Título referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);
                                BLL.BLLTitulos objT = new BLL.BLLTitulos();
                                objT.Incluir(pTitulo, pTitulo.Valor, 1, 0);

                            } else if (Config.cCredito == 3) { // compensado
                                // The card's idConta receives the money, not the default cash
                                // account used for cash and cheques.
                                Lancamentos objLancamentos = new Lancamentos();

                                objLancamentos.idDFiscal = DF.idDFiscal;
                                objLancamentos.idPessoa = DF.idPessoa;
                                objLancamentos.idCentro = 1;
                                objLancamentos.DataLancamento = BLL.BLLGeral.DataHoraServidor;
                                objLancamentos.DataCompensado = BLL.BLLGeral.DataHoraServidor;
                                objLancamentos.DataOcorrencia = BLL.BLLGeral.DataHoraServidor;
                                objLancamentos.DataVencimento = BLL.BLLGeral.DataHoraServidor;
                                objLancamentos.Documento = string.Format("NF{0}.{1}.{2}", txtNumNF.Valor64.ToString(), iCartaoCredito++, d.qtdParcelas);
                                objLancamentos.Historico = objLancamentos.Documento + " - " + DF.Nome;
                                objLancamentos.NumControle = d.cAut_Opc;
                                objLancamentos.Valor = d.vPagFinal;
                                objLancamentos.idGFinanceiro = d.GFinanceiro.idGFinanceiro;
                                objLancamentos.idEmitente = EmitentePadrao.idEmitente;
                                // This overwrites the authorisation code set above, so the saved
                                // entry keeps the fiscal document id as its control number.
                                objLancamentos.NumControle = DF.idDFiscal.ToString();
                                objLancamentos.Obs = string.Format("Lançamento referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);
                                objLancamentos.idConta = d.Cartao.idConta;

                                BLL.BLLLancamentos objL = new BLL.BLLLancamentos();
                                objL.Incluir(objLancamentos, null);
                            }
                        } else if (d.tPag == (int)Modelos.Enums.MeiosPagto.CartaoDeDebito) {
                            // Debit cards follow the same layout as credit cards, with their own
                            // setting and counter. A value of 2 opens a title with the card fee, 3
                            // posts an entry into the card's account, and other values record
                            // nothing.
                            if (Config.cDebito == 2) { //Titulo
                                Titulos pTitulo = new Titulos();
                                pTitulo.RP = "R";
                                pTitulo.Cartao = true;
                                pTitulo.idCartao = d.Cartao.idCartao;
                                // The fee is rounded the same way as for credit cards, for example
                                // 0.015 × 200.00 = 3.000, which becomes 3.00.
                                pTitulo.TarifaCartao = Convert.ToDecimal((d.Cartao.Tarifa * d.vPag).ToString("N2"));
                                pTitulo.idCentro = 1;
                                pTitulo.idPessoa = DF.idPessoa;
                                pTitulo.idDFiscal = DF.idDFiscal;
                                pTitulo.Documento = string.Format("NF{0}.{1}.{2}", txtNumNF.Valor64.ToString(), iCartaoDebito++, d.qtdParcelas);
                                pTitulo.Historico = pTitulo.Documento + " - " + DF.Nome;
                                pTitulo.Vencimento = d.Vencimento;
                                pTitulo.Emissao = BLL.BLLGeral.DataHoraServidor;
                                pTitulo.Valor = d.vPag;
                                pTitulo.Total = d.vPag;
                                pTitulo.Portador = d.Cartao.Descricao;
                                pTitulo.NumControle = d.cAut_Opc;
                                pTitulo.idEmitente = EmitentePadrao.idEmitente;
                                pTitulo.idGFinanceiro = d.GFinanceiro.idGFinanceiro;
                                pTitulo.idContaPrevista = d.idCCP;
                                pTitulo.Obs = string.Format("Título referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);

                                BLL.BLLTitulos objT = new BLL.BLLTitulos();
                                objT.Incluir(pTitulo, pTitulo.Valor, 1, 0);
                            } else if (Config.cDebito == 3) {// Compensado
                                // The entry uses vPagFinal and the card's account, just like the
                                // credit card entry above.
                                Lancamentos objLancamentos = new Lancamentos();

                                objLancamentos.idDFiscal = DF.idDFiscal;
                                objLancamentos.idPessoa = DF.idPessoa;
                                objLancamentos.idCentro = 1;
                                objLancamentos.DataLancamento = BLL.BLLGeral.DataHoraServidor;
                                objLancamentos.DataCompensado = BLL.BLLGeral.DataHoraServidor;
                                objLancamentos.DataOcorrencia = BLL.BLLGeral.DataHoraServidor;
                                objLancamentos.DataVencimento = BLL.BLLGeral.DataHoraServidor;
                                objLancamentos.Documento = string.Format("NF{0}.{1}.{2}", txtNumNF.Valor64.ToString(), iCartaoDebito++, d.qtdParcelas);
                                objLancamentos.Historico = objLancamentos.Documento + " - " + DF.Nome;
                                objLancamentos.NumControle = d.cAut_Opc;
                                objLancamentos.Valor = d.vPagFinal;
                                objLancamentos.idGFinanceiro = d.GFinanceiro.idGFinanceiro;
                                objLancamentos.idEmitente = EmitentePadrao.idEmitente;
                                // As in the credit branch, the fiscal document id replaces the
                                // authorisation code as the control number.
                                objLancamentos.NumControle = DF.idDFiscal.ToString();
                                objLancamentos.Obs = string.Format("Lançamento referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);
                                objLancamentos.idConta = d.Cartao.idConta;

                                BLL.BLLLancamentos objL = new BLL.BLLLancamentos();
                                objL.Incluir(objLancamentos, null);
                            }
                        } else if (d.tPag == (int)Modelos.Enums.MeiosPagto.CreditoLoja) { // Nota Promissória por parcelas
                            // Store credit is the only payment type that can set its own document
                            // number and Portador from the detail row.
                            Titulos objTitulos = new Titulos();
                            // Only promissory notes take their direction from the operation: "R"
                            // for an exit (sale) operation, "P" otherwise. Every other title here
                            // is always "R".
                            objTitulos.RP = DF.TipoOperacao == (int)OperacaoNota.Saida ? "R" : "P";
                            objTitulos.idCentro = 1;
                            objTitulos.idPessoa = DF.idPessoa;
                            objTitulos.idDFiscal = DF.idDFiscal;
                            // A document number given on the detail is used as it is. Otherwise
                            // one is generated from the note number and the promissory-note
                            // counter. The counter is not advanced inside the format call, because
                            // it is increased once below.
                            if (!string.IsNullOrEmpty(d.Documento)) {
                                objTitulos.Historico = d.Documento + " - " + DF.Nome;
                                objTitulos.Documento = d.Documento;
                            } else {
                                objTitulos.Documento = string.Format("NF{0}.{1}.{2}", txtNumNF.Valor64.ToString(), iNotaPromissoria, d.qtdParcelas);
                                objTitulos.Historico = objTitulos.Documento + " - " + DF.Nome;
                            }

                            // The promissory-note sequence advances for every note, whatever the
                            // setting says.
                            if (Config.PreencherBolNumDocNFe)
                                objTitulos.BoletoNumeroDocumento = $"{DF.Numero}/{iNotaPromissoria}";
                            // This increase happens after the boleto document number is built, so
                            // the first note gets "{Numero}/1" and the second gets "{Numero}/2".
                            iNotaPromissoria++;

                            objTitulos.Vencimento = d.Vencimento;
                            objTitulos.Emissao = BLL.BLLGeral.DataHoraServidor;
                            objTitulos.Valor = d.vPag;
                            objTitulos.Total = d.vPag;
                            objTitulos.Portador = d.Portador;
                            objTitulos.NumControle = d.cAut_Opc;
                            objTitulos.idEmitente = EmitentePadrao.idEmitente;
                            objTitulos.idGFinanceiro = d.GFinanceiro.idGFinanceiro;
                            // The expected receiving account comes from the detail's idCCP, the
                            // same field the card titles use.
                            objTitulos.idContaPrevista = d.idCCP;
                            objTitulos.Obs = string.Format("Título referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);

                            BLL.BLLTitulos objT = new BLL.BLLTitulos();
                            objT.Incluir(objTitulos, objTitulos.Valor, 1, 0);
                        } else if (d.tPag == (int)Modelos.Enums.MeiosPagto.ValeAlimentacao) { // Vale Alimentação
                            // Meal vouchers are always posted as an immediate entry, with no
                            // Config setting. The account comes from the detail's idCCP.
                            Lancamentos objLancamentos = new Lancamentos();
                            objLancamentos.idDFiscal = DF.idDFiscal;
                            objLancamentos.idPessoa = DF.idPessoa;
                            objLancamentos.idCentro = 1;
                            objLancamentos.DataLancamento = BLL.BLLGeral.DataHoraServidor;
                            objLancamentos.DataCompensado = BLL.BLLGeral.DataHoraServidor;
                            objLancamentos.DataOcorrencia = BLL.BLLGeral.DataHoraServidor;
                            objLancamentos.DataVencimento = BLL.BLLGeral.DataHoraServidor;
                            // The document number is copied from the detail without being
                            // generated, so an empty detail document stays empty. The note number
                            // shows only in Historico.
                            objLancamentos.Documento = d.Documento;
                            objLancamentos.Historico = "NF" + txtNumNF.Valor64.ToString() + " - " + DF.Nome;
                            objLancamentos.Valor = d.vPagFinal;
                            objLancamentos.idGFinanceiro = d.GFinanceiro.idGFinanceiro;
                            objLancamentos.idEmitente = EmitentePadrao.idEmitente;
                            objLancamentos.NumControle = DF.idDFiscal.ToString();
                            objLancamentos.Obs = string.Format("Lançamento referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);
                            objLancamentos.idConta = d.idCCP;

                            BLL.BLLLancamentos objL = new BLL.BLLLancamentos();
                            objL.Incluir(objLancamentos, null);
                        }
                    }
                }
            } catch (Exception Excpt) {
                // Only the exception text is shown. The method then returns normally, so callers
                // cannot tell that saving stopped partway.
                MessageBox.Show(Excpt.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// This does nothing until the form holds a saved fiscal document with a positive id.
        /// </summary>
        private void btSequencia_Click(object sender, EventArgs e) {
            if (DF == null || DF.idDFiscal <= 0) return;

            // The sequencing dialog receives only the document id and opens as a modal dialog.
            frmDocFiscaisItensSeq frm = new frmDocFiscaisItensSeq(DF.idDFiscal);
            DialogResult dr = frm.ShowDialog();

            // The item list is reloaded only when the dialog returns OK. Closing or cancelling it
            // leaves the list as it was. The false argument is passed to ListarItens as given.
            if (dr == DialogResult.OK)
                ListarItens(false);
        }

        #region Dispose
        /// <summary>
        /// When called from Dispose(), this releases the designer's components container before the
        /// base Form cleanup. When called from the finalizer, it skips that step and only runs the
        /// base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
