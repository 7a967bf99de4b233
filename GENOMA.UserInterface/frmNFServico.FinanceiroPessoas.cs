/*
 * Turns a fiscal note's payment details into financial records, and drives the form's customer
 * picker and tax-withholding fields. GerirFinanceiro reads the payment lines of DF and, by payment
 * type and the Config settings, saves each one as either a cash-book entry (Lancamentos) or a
 * receivable/payable title (Titulos). The customer list is loaded on a worker thread, then handed
 * to preencheDataGrid on the UI thread through BeginInvoke. The full list is kept in
 * ListaDePessoas, filtered as the user types, and a chosen row goes through SelecionarPessoa into
 * TrocarPessoa. TrocarPessoa fills the labels and writes the person back into DF.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using Auxiliar;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using ImpressorasEtiqueta;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmNFServico : Form
    {
        #region CARREGAMENTO REMOTO PESSOAS

        /// <summary>
        /// Expects DF to be saved already, since every record is keyed by DF.idDFiscal and
        /// DF.idPessoa. It also reads txtNumNF and txtInfoComplementar for the document text, so
        /// their values must be final before it runs.
        /// </summary>
        private void GerirFinanceiro()
        {
            // The wait cursor is restored in the finally block, so it is reset even when a save
            // throws.
            Cursor = Cursors.WaitCursor;

            try
            {
                // Each payment line carries its type (tPag), its amounts (vPag, vPagFinal), its
                // due date, its card or cheque data and its financial group.
                var lctosPagto = objDF.ListarDetalhePagto(DF.idDFiscal, false);
                // These are per-kind sequence numbers used in the generated document codes.
                // Credit-card entries and credit-card titles share cRecebiveis, and the two debit
                // branches share cCartaoDebito. For example, two credit-card lines of 3
                // instalments on note 123 give NF123.1.3 and NF123.2.3.
                int cRecebiveis = 1, cCartaoDebito = 1, cCheques = 1, cNFSeP = 1;

                // With a null or empty list, nothing is written and the method just resets the
                // cursor.
                if (lctosPagto?.Any() ?? false) //Caso exista alguma forma de pagamento adicionada a tabela DetalhesPagto
                {
                    foreach (DetalhesPagto itemP in lctosPagto)
                    {
                        // A cash payment always becomes an immediate cash-book entry. All four
                        // dates are set to the server clock, so it counts as settled at once.
                        if (itemP.tPag == (int)MeiosPagto.Dinheiro)
                        {
                            Lancamentos lct = new Lancamentos();
                            lct.idDFiscal = DF.idDFiscal;
                            lct.idPessoa = DF.idPessoa;
                            lct.idCentro = 1;
                            lct.DataLancamento = BLLGeral.DataHoraServidor;
                            lct.DataCompensado = BLLGeral.DataHoraServidor;
                            lct.DataOcorrencia = BLLGeral.DataHoraServidor;
                            lct.DataVencimento = BLLGeral.DataHoraServidor;
                            // There is no sequence number here, so several cash lines on the same
                            // note all get the same document code, for example NF123.
                            lct.Documento = "NF" + txtNumNF.Valor64;
                            lct.Historico = lct.Documento + " - " + DF.Nome;
                            lct.Valor = itemP.vPagFinal;
                            lct.idGFinanceiro = itemP.GFinanceiro.idGFinanceiro;
                            lct.idEmitente = EmitentePadrao.idEmitente;
                            lct.NumControle = DF.idDFiscal.ToString();
                            lct.Obs = string.Format("Lançamento referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);
                            // Cash entries go to the configured default cash account. The card
                            // branches below use the card's own account instead.
                            lct.idConta = Config.idContaCaixaPadrao;

                            BLLLancamentos BLLLct = new BLLLancamentos();
                            BLLLct.Incluir(lct);
                        }
                        else if (itemP.tPag == (int)MeiosPagto.Cheque)
                        {
                            // With setting 3 the cheque is booked straight into the cash account.
                            // Any other value stores it as a receivable title carrying the
                            // cheque's bank data.
                            if (Config.Cheque == 3) //Movimenta no caixa
                            {
                                Lancamentos lct = new Lancamentos();
                                lct.idDFiscal = DF.idDFiscal;
                                lct.idPessoa = DF.idPessoa;
                                lct.idCentro = 1;
                                lct.DataLancamento = BLLGeral.DataHoraServidor;
                                lct.DataCompensado = BLLGeral.DataHoraServidor;
                                lct.DataOcorrencia = BLLGeral.DataHoraServidor;
                                lct.DataVencimento = BLLGeral.DataHoraServidor;
                                lct.Documento = string.Format("NF{0}.{1}.{2}", txtNumNF.Text, cCheques++, itemP.qtdParcelas);
                                lct.Historico = lct.Documento + " - " + DF.Nome;
                                lct.NumControle = "CK." + itemP.ckNumero;
                                lct.Valor = itemP.vPagFinal;
                                lct.idGFinanceiro = itemP.GFinanceiro.idGFinanceiro;
                                lct.idEmitente = EmitentePadrao.idEmitente;
                                lct.NumControle = DF.idDFiscal.ToString();
                                lct.Obs = string.Format("Lançamento referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);
                                lct.idConta = Config.idContaCaixaPadrao;

                                BLLLancamentos BLLLct = new BLLLancamentos();
                                BLLLct.Incluir(lct);
                            }
                            else
                            {
                                // The cheque title uses the face value vPag, not vPagFinal. Its
                                // due date comes from the payment line, and Emissao is the server
                                // time.
                                Titulos tCheque = new Titulos();
                                tCheque.RP = "R";
                                tCheque.idCentro = 1;
                                tCheque.idPessoa = DF.idPessoa;
                                tCheque.idDFiscal = DF.idDFiscal;
                                tCheque.Documento = string.Format("NF{0}.{1}.{2}", txtNumNF.Valor64, cCheques++, itemP.qtdParcelas);
                                tCheque.Historico = tCheque.Documento + " - " + DF.Nome;
                                tCheque.Vencimento = itemP.Vencimento;
                                tCheque.Emissao = BLLGeral.DataHoraServidor;
                                tCheque.Portador = "CHEQUE";
                                tCheque.Valor = itemP.vPag;
                                tCheque.Total = itemP.vPag;
                                tCheque.Portador = string.Empty;
                                // The cheque number is stored twice: prefixed as "CK.<number>" in
                                // NumControle, and raw in CkNumero.
                                tCheque.NumControle = "CK." + itemP.ckNumero;
                                tCheque.CkNumero = itemP.ckNumero;
                                tCheque.CkidBanco = itemP.ckidBanco;
                                tCheque.CkTitular = itemP.ckTitular;
                                tCheque.CkCPFCNPJ = itemP.ckCPFCNPJ;
                                tCheque.ckAgencia = itemP.ckAgencia;
                                tCheque.ckNumConta = itemP.ckNumConta;
                                // The change amount recorded on the payment line is kept with the
                                // cheque title.
                                tCheque.CkTroco = itemP.Troco;
                                tCheque.Cheque = true;
                                tCheque.idEmitente = EmitentePadrao.idEmitente;
                                tCheque.idGFinanceiro = itemP.GFinanceiro.idGFinanceiro;
                                tCheque.Obs = string.Format("Título referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);

                                BLLTitulos BLLtCheque = new BLLTitulos();
                                // The title value is passed as its own argument alongside the
                                // object itself.
                                BLLtCheque.Incluir(tCheque, tCheque.Valor, 1, 0);
                            }
                        }
                        else if (itemP.tPag == (int)MeiosPagto.CartaoDeCredito)
                        {
                            // The credit-card setting picks the branch. 3 books into the card's
                            // account, 2 creates a receivable title, and any other value saves
                            // nothing for that line.
                            if (Config.cCredito == 3)//Movimenta no caixa
                            {
                                Lancamentos lct = new Lancamentos();
                                lct.idDFiscal = DF.idDFiscal;
                                lct.idPessoa = DF.idPessoa;
                                lct.idCentro = 1;
                                lct.DataLancamento = BLLGeral.DataHoraServidor;
                                lct.DataCompensado = BLLGeral.DataHoraServidor;
                                lct.DataOcorrencia = BLLGeral.DataHoraServidor;
                                lct.DataVencimento = BLLGeral.DataHoraServidor;
                                lct.Documento = string.Format("NF{0}.{1}.{2}", txtNumNF.Valor64, cRecebiveis++, itemP.qtdParcelas);
                                lct.Historico = lct.Documento + " - " + DF.Nome;
                                lct.NumControle = itemP.cAut_Opc;
                                lct.Valor = itemP.vPagFinal;
                                lct.idGFinanceiro = itemP.GFinanceiro.idGFinanceiro;
                                lct.idEmitente = EmitentePadrao.idEmitente;
                                lct.NumControle = DF.idDFiscal.ToString();
                                lct.Obs = string.Format("Lançamento referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);
                                // The account comes from the card's configuration, not from
                                // Config.idContaCaixaPadrao.
                                lct.idConta = itemP.Cartao.idConta;

                                BLLLancamentos BLLLct = new BLLLancamentos();
                                BLLLct.Incluir(lct);
                            }
                            else if (Config.cCredito == 2) //Gera um recebível no Contas a Receber
                            {
                                // The card title records the card id and the fee. Portador is
                                // filled with the card's description and NumControle with the
                                // authorisation code (cAut_Opc).
                                Titulos tCartCred = new Titulos();
                                tCartCred.RP = "R";
                                tCartCred.Cartao = true;
                                tCartCred.idCartao = itemP.Cartao.idCartao;
                                // The fee is computed and rounded the same way as in the
                                // debit-card branch below, from vPag rather than vPagFinal.
                                tCartCred.TarifaCartao = Convert.ToDecimal(((itemP.Cartao.Tarifa * itemP.vPag)).ToString("N2"));
                                tCartCred.idCentro = 1;
                                tCartCred.idPessoa = DF.idPessoa;
                                tCartCred.idDFiscal = DF.idDFiscal;
                                tCartCred.Documento = string.Format("NF{0}.{1}.{2}", txtNumNF.Valor64, cRecebiveis++, itemP.qtdParcelas);
                                tCartCred.Historico = tCartCred.Documento + " - " + DF.Nome;
                                tCartCred.Vencimento = itemP.Vencimento;
                                tCartCred.Emissao = BLLGeral.DataHoraServidor;
                                tCartCred.Valor = itemP.vPag;
                                tCartCred.Total = itemP.vPag;
                                tCartCred.Portador = itemP.Cartao.Descricao;
                                tCartCred.NumControle = itemP.cAut_Opc;
                                tCartCred.idEmitente = EmitentePadrao.idEmitente;
                                tCartCred.idGFinanceiro = itemP.GFinanceiro.idGFinanceiro;
                                // The expected account is taken from the payment line's idCCP.
                                tCartCred.idContaPrevista = itemP.idCCP;
                                tCartCred.Obs = string.Format("Título referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);

                                BLLTitulos BLLtCartCred = new BLLTitulos();
                                BLLtCartCred.Incluir(tCartCred, tCartCred.Valor, 1, 0);
                            }
                        }
                        else if (itemP.tPag == (int)MeiosPagto.CartaoDeDebito)
                        {
                            // The debit-card branches mirror the credit-card ones, with the order
                            // of the checks swapped. 2 creates a title, 3 books into the card's
                            // account, and any other value saves nothing.
                            if (Config.cDebito == 2) //Gera um recebível no Contas a Receber
                            {
                                Titulos tCartDeb = new Titulos();
                                tCartDeb.RP = "R";
                                tCartDeb.Cartao = true;
                                tCartDeb.idCartao = itemP.Cartao.idCartao;
                                // Tarifa is stored as a fraction and the fee is rounded to two
                                // places. For example, 0.025 × 200.00 gives 5.00. The N2 text
                                // and Convert.ToDecimal both use the current culture, so the value
                                // parses back.
                                tCartDeb.TarifaCartao = Convert.ToDecimal(((itemP.Cartao.Tarifa * itemP.vPag)).ToString("N2"));
                                // From here on, the fields are the same as the credit-card title;
                                // only the sequence counter differs.
                                tCartDeb.idCentro = 1;
                                tCartDeb.idPessoa = DF.idPessoa;
                                tCartDeb.idDFiscal = DF.idDFiscal;
                                tCartDeb.Documento = string.Format("NF{0}.{1}.{2}", txtNumNF.Valor64, cCartaoDebito++, itemP.qtdParcelas);
                                tCartDeb.Historico = tCartDeb.Documento + " - " + DF.Nome;
                                tCartDeb.Vencimento = itemP.Vencimento;
                                tCartDeb.Emissao = BLLGeral.DataHoraServidor;
                                tCartDeb.Valor = itemP.vPag;
                                tCartDeb.Total = itemP.vPag;
                                tCartDeb.Portador = itemP.Cartao.Descricao;
                                tCartDeb.NumControle = itemP.cAut_Opc;
                                tCartDeb.idEmitente = EmitentePadrao.idEmitente;
                                tCartDeb.idGFinanceiro = itemP.GFinanceiro.idGFinanceiro;
                                tCartDeb.idContaPrevista = itemP.idCCP;
                                tCartDeb.Obs = string.Format("Título referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);

                                BLLTitulos BLLtCartDeb = new BLLTitulos();
                                BLLtCartDeb.Incluir(tCartDeb, tCartDeb.Valor, 1, 0);
                            }
                            else if (Config.cDebito == 3) //Movimenta no caixa
                            {
                                // The entry is booked into the card's account with vPagFinal and
                                // dated at server time.
                                Lancamentos lct = new Lancamentos();
                                lct.idDFiscal = DF.idDFiscal;
                                lct.idPessoa = DF.idPessoa;
                                lct.idCentro = 1;
                                lct.DataLancamento = BLLGeral.DataHoraServidor;
                                lct.DataCompensado = BLLGeral.DataHoraServidor;
                                lct.DataOcorrencia = BLLGeral.DataHoraServidor;
                                lct.DataVencimento = BLLGeral.DataHoraServidor;
                                // This counter is shared with the debit title branch, so mixed
                                // debit lines still get consecutive numbers.
                                lct.Documento = string.Format("NF{0}.{1}.{2}", txtNumNF.Valor64, cCartaoDebito++, itemP.qtdParcelas);
                                lct.Historico = lct.Documento + " - " + DF.Nome;
                                lct.NumControle = itemP.cAut_Opc;
                                lct.Valor = itemP.vPagFinal;
                                lct.idGFinanceiro = itemP.GFinanceiro.idGFinanceiro;
                                lct.idEmitente = EmitentePadrao.idEmitente;
                                lct.NumControle = DF.idDFiscal.ToString();
                                lct.Obs = string.Format("Lançamento referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);
                                lct.idConta = itemP.Cartao.idConta;

                                BLLLancamentos BLLLct = new BLLLancamentos();
                                BLLLct.Incluir(lct);
                            }
                        }
                        else if (itemP.tPag == (int)MeiosPagto.CreditoLoja) //Adiciona os dados do pagamento de NFSe a tabela de titulos
                        {
                            // This is the only branch whose R/P letter depends on the document. A
                            // TipoOperacao of 1 gives "R", and any other value gives "P".
                            Titulos tNFSeParceiro = new Titulos();
                            tNFSeParceiro.RP = DF.TipoOperacao == 1 ? "R" : "P";
                            tNFSeParceiro.idCentro = 1;
                            tNFSeParceiro.idPessoa = DF.idPessoa;
                            tNFSeParceiro.idDFiscal = DF.idDFiscal;

                            // A document code already on the payment line is kept, but each
                            // occurrence of the previa_numNFS text in it is replaced by DF.Numero.
                            // Without one, a code is built as
                            // NFS<number>.<sequence>.<instalments>.
                            if (!string.IsNullOrEmpty(itemP.Documento))
                            {
                                tNFSeParceiro.Documento = itemP.Documento.Replace(previa_numNFS, DF.Numero.ToString());
                                tNFSeParceiro.Historico = tNFSeParceiro.Documento + " - " + DF.Nome;
                            }
                            else
                            {
                                // For example, note 57, second line, 4 instalments gives
                                // NFS57.2.4.
                                tNFSeParceiro.Documento = string.Format("NFS{0}.{1}.{2}", DF.Numero, cNFSeP, itemP.qtdParcelas);
                                tNFSeParceiro.Historico = tNFSeParceiro.Documento + " - " + DF.Nome;
                            }

                            // When the setting is on, the boleto document number is
                            // "<note>/<sequence>", for example 57/1 and then 57/2.
                            if (Config.PreencherBolNumDocNFe)
                                tNFSeParceiro.BoletoNumeroDocumento = string.Format("{0}/{1}", DF.Numero, cNFSeP);
                            // The counter advances whether or not a document code was supplied, so
                            // the boleto numbers stay in step with the payment lines.
                            cNFSeP++;

                            tNFSeParceiro.Vencimento = itemP.Vencimento;
                            tNFSeParceiro.Emissao = BLLGeral.DataHoraServidor;
                            tNFSeParceiro.Valor = itemP.vPag;
                            tNFSeParceiro.Total = itemP.vPag;
                            // Portador comes from the payment line itself, unlike the card
                            // branches, which use the card description.
                            tNFSeParceiro.Portador = itemP.Portador;
                            tNFSeParceiro.NumControle = itemP.cAut_Opc;
                            tNFSeParceiro.idEmitente = EmitentePadrao.idEmitente;
                            tNFSeParceiro.idGFinanceiro = itemP.GFinanceiro.idGFinanceiro;
                            tNFSeParceiro.idContaPrevista = itemP.idCCP;
                            tNFSeParceiro.Obs = string.Format("Título referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);

                            BLLTitulos BLLtNFSeParceiro = new BLLTitulos();
                            BLLtNFSeParceiro.Incluir(tNFSeParceiro, tNFSeParceiro.Valor, 1, 0);
                        }
                        else if (itemP.tPag == (int)MeiosPagto.SemPagamento)
                        {
                            // A line with no payment still produces a cash-book entry, booked into
                            // the account given by idCCP.
                            Lancamentos lct = new Lancamentos();
                            lct.idDFiscal = DF.idDFiscal;
                            lct.idPessoa = DF.idPessoa;
                            lct.idCentro = 1;
                            lct.DataLancamento = BLLGeral.DataHoraServidor;
                            lct.DataCompensado = BLLGeral.DataHoraServidor;
                            lct.DataOcorrencia = BLLGeral.DataHoraServidor;
                            lct.DataVencimento = BLLGeral.DataHoraServidor;
                            // Documento is copied as is from the payment line. Historico is always
                            // rebuilt from the note number and the person's name.
                            lct.Documento = itemP.Documento;
                            lct.Historico = "NF" + txtNumNF.Valor64 + " - " + DF.Nome;
                            lct.Valor = itemP.vPagFinal;
                            lct.idGFinanceiro = itemP.GFinanceiro.idGFinanceiro;
                            lct.idEmitente = EmitentePadrao.idEmitente;
                            lct.NumControle = DF.idDFiscal.ToString();
                            lct.Obs = string.Format("Lançamento referente a Nota número {0}, série {1}.\n{2}", DF.Numero, DF.Serie, txtInfoComplementar.Text);
                            lct.idConta = itemP.idCCP;

                            BLLLancamentos BLLLct = new BLLLancamentos();
                            BLLLct.Incluir(lct);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the loop at the failing line. This method does not undo
                // records already passed to Incluir for earlier lines.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Métodos Básicos

        /// <summary>
        /// Shows the live character count of the service description.
        /// </summary>
        private void txtDiscriminacao_TextChanged(object sender, EventArgs e)
        {
            lblQtdCarac.Text = txtDiscriminacao.Text.Length.ToString();
        }

        /// <summary>
        /// Toggles Config.UsaNFSe between offline and online NFS-e creation, after
        /// InicializarObjNFSe succeeds and the user confirms. The prompt is worded from the current
        /// mode, so it always offers the opposite.
        /// </summary>
        private void pbWebService_Click(object sender, EventArgs e)
        {
            if (!InicializarObjNFSe())
                return;

            string mensagem = Config.UsaNFSe ?
                "Deseja tornar modo de envio da NFS-e OFFLINE?\n\n" +
                "Criação da NFS-e ficará offline e a emissão da nota não terá relação com a prefeitura.\n\n" +
                "Esta alteração não tem relação com a disponibilidade do WebService."
                :
                "Deseja tornar modo de envio da NFS-e ONLINE?\n\n" +
                "Criação da NFS-e passará a ter comunicação com a prefeitura.\n\n" +
                "Esta alteração não tem relação com a disponibilidade do WebService.";

            DialogResult resp = MessageBox.Show(mensagem, "Alternar Tipo de Nota...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resp != DialogResult.Yes)
                return;

            Config.UsaNFSe = !Config.UsaNFSe;
            // Refreshes the screen so it reflects the mode just switched.
            ConfigurarTela();
        }

        /// <summary>
        /// Turns each withheld amount into a percentage of the ISS calculation base. For example, a
        /// base of 1000 and a PIS of 6.50 gives 6.50 / 1000 × 100 = 0.65.
        /// </summary>
        private void CamposRetencao_Leave(object sender, EventArgs e)
        {
            //Cálcula a partir dos retidos, a porcentagem dos mesmos
            Decimal valorISSQN_BaseCalculo = txtBaseCalcISS.Valor;

            // A zero base would make every division below throw, so the fields are left as they
            // are.
            if (valorISSQN_BaseCalculo == 0)
                return;

            // decimal.ToString keeps the full scale of the result and uses the current culture,
            // for example 0.6500, not a rounded two-place value.
            txtPercRetPIS.Text = ((txtValRetPIS.Valor / valorISSQN_BaseCalculo) * 100).ToString();
            txtPercRetCSLL.Text = ((txtValRetCSLL.Valor / valorISSQN_BaseCalculo) * 100).ToString();
            txtPercBaseCalcIRRF.Text = ((txtBaseCalcIRRF.Valor / valorISSQN_BaseCalculo) * 100).ToString();
            txtPercRetIRRF.Text = ((txtValRetIRRF.Valor / valorISSQN_BaseCalculo) * 100).ToString();
            txtPercBaseRetPrevSocial.Text = ((txtBaseRetPrevSocial.Valor / valorISSQN_BaseCalculo) * 100).ToString();
            txtPercRetCOFINS.Text = ((txtValRetCOFINS.Valor / valorISSQN_BaseCalculo) * 100).ToString();
            txtPercRetPrevSocial.Text = ((txtRetPrevSocial.Valor / valorISSQN_BaseCalculo) * 100).ToString();

            // The note totals are recalculated after the percentages change.
            CalcularNF();
        }

        /// <summary>
        /// The reverse of CamposRetencao_Leave: each withheld value is the base times the field's
        /// ValorPercentual. A zero base needs no guard here, since it just yields zeros.
        /// </summary>
        private void CamposPorcentagemRetencao_Leave(object sender, EventArgs e)
        {
            //Cálcula a partir da porcentagem dos tributos, o valor retido
            Decimal valorISSQN_BaseCalculo = txtBaseCalcISS.Valor;

            txtValRetPIS.Text = (valorISSQN_BaseCalculo * txtPercRetPIS.ValorPercentual).ToString();
            txtValRetCSLL.Text = (valorISSQN_BaseCalculo * txtPercRetCSLL.ValorPercentual).ToString();
            txtBaseCalcIRRF.Text = (valorISSQN_BaseCalculo * txtPercBaseCalcIRRF.ValorPercentual).ToString();
            txtValRetIRRF.Text = (valorISSQN_BaseCalculo * txtPercRetIRRF.ValorPercentual).ToString();
            txtBaseRetPrevSocial.Text = (valorISSQN_BaseCalculo * txtPercBaseRetPrevSocial.ValorPercentual).ToString();
            txtValRetCOFINS.Text = (valorISSQN_BaseCalculo * txtPercRetCOFINS.ValorPercentual).ToString();
            txtRetPrevSocial.Text = (valorISSQN_BaseCalculo * txtPercRetPrevSocial.ValorPercentual).ToString();

            // The totals are recalculated again, so the withheld values feed into them.
            CalcularNF();
        }
        #endregion
        #region Métodos da Pessoa

        /// <summary>
        /// Loads the customer list on a new thread so the UI stays responsive. The wait cursors set
        /// here are put back to Default at the end of preencheDataGrid.
        /// </summary>
        private void CarregarGridPessoas()
        {
            System.Threading.Thread CarregarPessoas = new System.Threading.Thread(ThreadPessoas);
            Cursor = Cursors.WaitCursor;
            dgvListarPessoas.Cursor = Cursors.WaitCursor;

            CarregarPessoas.Start();
        }

        /// <summary>
        /// Preenche dados do grid
        /// </summary>
        /// <param name="dt"></param>
        private void preencheDataGrid(List<PessoasGrid> dt)
        {
            // ListaDePessoas keeps the unfiltered list, and FiltrarLocalizar always filters from
            // it.
            ListaDePessoas = dt;
            dgvListarPessoas.DataSource = ListaDePessoas;

            // Column setup runs only once for the life of the form; the confGridPessoas flag stops
            // later reloads from repeating it.
            if (!confGridPessoas)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvListarPessoas, string.Empty);
                confGridPessoas = true;
            }

            // Reapplies any text already typed, so a reload does not drop the user's filter.
            if (txtPessoa.Text != string.Empty)
                FiltrarLocalizar();


            // When a person is already chosen and the grid is hidden, focus goes on to the nature
            // field. Otherwise the search box gets focus with its text selected for retyping.
            if (pessoa != null && !dgvListarPessoas.Visible)
            {
                cboNatureza.Focus();
            }
            else
            {
                txtPessoa.Focus();
                txtPessoa.SelectAll();
            }

            this.Cursor = Cursors.Default;
            dgvListarPessoas.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The delegate matches preencheDataGrid, so BeginInvoke can pass the loaded list across to
        /// the UI thread.
        /// </summary>
        private delegate void CarregarPessoas(List<PessoasGrid> pessoasGrids);

        /// <summary>
        /// Carrega todas pessoas
        /// </summary>
        private void ThreadPessoas()
        {
            try
            {
                CarregarPessoas Carregar = preencheDataGrid;

                // With a loaded document, the query is narrowed by the SQL fragment to that
                // document's person. Otherwise all clients are fetched.
                if (DF != null)
                    BeginInvoke(Carregar, objP.LocalizarPessoa(string.Format("AND p.idPessoa = {0}", DF.idPessoa), TipoPessoa.Cliente, true));
                else
                    BeginInvoke(Carregar, objP.LocalizarPessoa(string.Empty, TipoPessoa.Cliente, false));
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as ThreadPessoas, but it queries every person type with no filter fragment.
        /// </summary>
        private void ThreadPessoasTodos()
        {
            try
            {
                CarregarPessoas Carregar = preencheDataGrid;
                BeginInvoke(Carregar, objP.LocalizarPessoa(string.Empty, TipoPessoa.Todos, true));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Realiza a busca de acordo com o que o usuário digitou
        /// </summary>
        private void FiltrarLocalizar()
        {
            string termo = txtPessoa.Text?.Trim().ToLower();
            if (string.IsNullOrEmpty(termo))
            {
                // Empty or whitespace-only text shows the full list again.
                dgvListarPessoas.DataSource = ListaDePessoas;
                return;
            }
            dgvListarPessoas.DataSource = (from x in ListaDePessoas
                                           where (!string.IsNullOrEmpty(x.Nome) && x.Nome.ToLower().Contains(termo)) ||
                                                 x.idPessoa.ToString().Contains(termo) ||
                                                 (x.CPFCNPJ ?? string.Empty).Contains(termo) ||
                                                 (!string.IsNullOrEmpty(x.Fantasia) && x.Fantasia.ToLower().Contains(termo))
                                           select x).ToList();
        }

        private void txtPessoa_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        private void dgvListarPessoas_VisibleChanged(object sender, EventArgs e)
        {
            // 372 leaves room for the open grid, and 72 is the collapsed header height;
            // TrocarPessoa also sets 72 directly.
            pnDestinatario.Height = dgvListarPessoas.Visible ? 372 : 72;
        }

        private void txtPessoa_KeyDown(object sender, KeyEventArgs e)
        {
            // The arrow keys move into the grid, but only when it has rows; otherwise focus stays
            // in the box.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                if (dgvListarPessoas.Rows.Count > 0)
                    dgvListarPessoas.Focus();
                return;
            }

            // Enter loads and shows the grid when nothing is bound yet or the list is empty. With
            // several rows it shows the grid and focuses it. Otherwise it tries to select the
            // current row directly.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

                if (((dgvListarPessoas.DataSource as List<PessoasGrid>)?.Count ?? 0) == 0)
                {
                    dgvListarPessoas.Visible = true;
                    CarregarGridPessoas();
                }

                else if (dgvListarPessoas.Rows.Count > 1)
                {
                    dgvListarPessoas.Visible = true;
                    dgvListarPessoas.Focus();
                }
                else
                {
                    SelecionarPessoa();
                }
            }
        }

        /// <summary>
        /// Reads the person from the pessoa field, so SelecionarPessoa must set it before calling
        /// this. An idEndereco of 0 or less clears the address instead of querying it.
        /// </summary>
        private void TrocarPessoa(long idPessoa, int idEndereco)
        {
            //Pega o endereco da pessoa que foi selecionada.
            //Caso não exista, deixa vazio

            if (idEndereco > 0)
                endereco = objP.ExibirEndereco(idPessoa, idEndereco);
            else
                endereco = null;

            if (endereco != null)
                txtEndereco.Text = endereco.Extenso;
            else
                txtEndereco.Text = string.Empty;

            dgvListarPessoas.Visible = false;
            pnDestinatario.Height = 72;
            txtPessoa.Text = pessoa.Nome;
            lblCodigo.Text = pessoa.idPessoa.ToString();
            lblIdentificacao.Text = pessoa.idAuxiliar.ToString();
            lblCPFCNPJ.Text = pessoa.CPFCNPJ;
            lblDataAtualizacao.Text = pessoa.Atualizacao.ToString("g");
            // The cheque and instalment password flags are set only for a new document or one with
            // status "NF". Instalment sales also require the password when the person has overdue
            // titles and the blocking setting is on.
            if (DF == null || DF.Status == "NF")
            {
                solSenhaCheque = pessoa.xCheque;
                solSenhaTitulo = (pessoa.xPrazo || (pessoa.TitulosVencidos && Config.FormaPagtoBloqTitVenc));
            }

            // The person's message and note pop up only for an existing document with status "NF",
            // not for a new one.
            if (DF != null && DF.Status == "NF")
            {
                if (pessoa.xExibirMensagem)
                    MessageBox.Show("MENSAGEM:\n\n" + pessoa.Mensagem, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (pessoa.xExibirObs)
                    MessageBox.Show("OBSERVAÇÃO:\n\n" + pessoa.Obs, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Writes the choice back into the document, so a later save uses this person.
            if (DF != null)
            {
                DF.idPessoa = pessoa.idPessoa;
                DF.destinatario = pessoa;
            }
        }

        private void SelecionarPessoa()
        {
            if (dgvListarPessoas.SelectedRows.Count == 1)
            {
                // The pattern match skips rows that are not bound to a PessoasGrid item.
                if (dgvListarPessoas.SelectedRows[0].DataBoundItem is PessoasGrid Pessoa)
                {
                    SelecionarPessoa(Pessoa.idPessoa, Pessoa.idEndereco);
                }
            }
        }

        /// <summary>
        /// Loads the full person record by id rather than using the grid row. This lets the search
        /// dialog select a person even before the grid has loaded.
        /// </summary>
        private void SelecionarPessoa(long idPessoa, int idEndereco)
        {
            pessoa = objP.Exibir(idPessoa);

            // Both checkboxes follow the same xDeduzISS flag. When no person is found they are
            // unchecked, and the method returns without touching the rest of the screen.
            chkDeduzir.Checked = pessoa?.xDeduzISS ?? false;
            chkDestacar.Checked = pessoa?.xDeduzISS ?? false;
            if (pessoa == null) return;

            TrocarPessoa(idPessoa, idEndereco);
            cboNatureza.Focus();
        }

        private void dgvListarPessoas_DoubleClick(object sender, EventArgs e)
        {
            SelecionarPessoa();
        }

        private void dgvListarPessoas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SelecionarPessoa();
            }
        }

        /// <summary>
        /// Opens the search dialog modally. The grid is reloaded when the dialog saved changes, or
        /// when a selection arrives and nothing is bound yet.
        /// </summary>
        private void btLocalizarPessoa_Click(object sender, EventArgs e)
        {
            frmPessoasLocalizar FormPes = new frmPessoasLocalizar(false);
            FormPes.ShowInTaskbar = false;
            FormPes.ShowDialog();

            if (FormPes.ClicouGravar)
                CarregarGridPessoas();

            if (FormPes.SelecionouPessoa)
            {
                if (dgvListarPessoas.DataSource == null)
                    CarregarGridPessoas();

                // With no address returned from the dialog, 0 is passed, which makes TrocarPessoa
                // clear the address field.
                SelecionarPessoa(FormPes.Pessoa.idPessoa, FormPes.Endereco?.idEndereco ?? 0);
            }
        }
        /// <summary>
        /// When the grid is closed, the box is put back to the chosen person's name, so leftover
        /// filter text does not stay there.
        /// </summary>
        private void txtPessoa_Leave(object sender, EventArgs e)
        {
            if (!dgvListarPessoas.Visible && pessoa != null)
                txtPessoa.Text = pessoa.Nome;
        }
        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenciarColunas.ConfigurarColunas(dgvListarPessoas, string.Empty);
        }

        /// <summary>
        /// Editing needs exactly one selected row and the ALT_CAD_PES permission. The editor
        /// receives the grid and the current row index.
        /// </summary>
        private void mnuAlterarPessoa_Click(object sender, EventArgs e)
        {
            if (dgvListarPessoas.SelectedRows.Count != 1) return;
            if (!Permissao.Permitir("ALT_CAD_PES", true))
            {
                return;
            }
            frmPessoas FormPes = new frmPessoas(((PessoasGrid)dgvListarPessoas.SelectedRows[0].DataBoundItem).idPessoa, dgvListarPessoas, dgvListarPessoas.CurrentRow.Index);
            FormPes.ShowInTaskbar = false;
            FormPes.ShowDialog();
            // After a save, the typed name is updated and the list reloaded, so the grid shows the
            // edited data.
            if (FormPes.GetGravou)
            {
                if (FormPes.GetPessoa != null)
                    txtPessoa.Text = FormPes.GetPessoa.Nome;
                CarregarGridPessoas();
            }
        }

        private void mnuAtualizarLista_Click(object sender, EventArgs e)
        {
            CarregarGridPessoas();
        }

        /// <summary>
        /// The first click loads the list lazily, and each click opens the grid with the text
        /// selected.
        /// </summary>
        private void txtPessoa_Click(object sender, EventArgs e)
        {
            if (dgvListarPessoas.DataSource == null)
                CarregarGridPessoas();

            dgvListarPessoas.Visible = true;
            txtPessoa.Focus();
            txtPessoa.SelectAll();
        }
        #endregion
    }
}
