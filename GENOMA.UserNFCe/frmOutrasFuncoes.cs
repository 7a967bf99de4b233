/*
 * Shows a menu of eight point-of-sale utility actions and runs the chosen one. The user can pick
 * an entry from the list (Enter, double-click or the Ok button), or press F2–F9, which select an
 * entry and then call the same dispatcher. btOk_Click maps the list's selected index to a private
 * method. Most of these methods just open another modal form, while AdmTEF runs an administrative
 * card-terminal exchange and FinanceiroEstoque rebuilds the financial entries and stock movements
 * of NFC-e documents in a chosen period. The order of the list items must match both the index
 * checks in btOk_Click and the function-key mapping.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WelvaRa;
using ArquivosTEF;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Modal dialog holding the cash register and cash account it was opened with, and passing them
    /// to the actions that need them.
    /// </summary>
    public class frmOutrasFuncoes : Form
    {
        private PanelControl panelControl1;
        private XtraTabControl tabPrincipal;
        private XtraTabPage tabDesconto;
        private Panel pnBotoes;
        private SimpleButton btFechar;
        private Label label1;
        /// <summary>
        /// Its item positions are the action codes. Index 0 is configuration and index 7 is the
        /// opening/closing reprint, in the order filled by InitializeComponent.
        /// </summary>
        private ListBox listOpcoes;
        private SimpleButton btOk;

        /// <summary>
        /// Win32 call that brings a window to the foreground. MensagemTEF uses it so a
        /// card-terminal message is not hidden behind other windows.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SetForegroundWindow(int hWnd);

        /// <summary>   
        /// Caixa em uso
        /// </summary>
        Caixas Caixa { get; set; }
        /// <summary>
        /// Cash account id. A value of 0 or less makes the financial/stock validation refuse to
        /// run, and otherwise it becomes idConta on cash and cheque entries.
        /// </summary>
        private long IdContaCaixa { get; set; }

        /// <summary>
        /// Designer container, released in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region construtor
        /// <summary>
        /// The register and account are stored only after the form is built, and nothing here
        /// checks them. _caixa may be null as far as this form is concerned.
        /// </summary>
        public frmOutrasFuncoes(Caixas _caixa, long _idContaCaixa)
        {
            // Must run first, because listOpcoes and its items only exist after this call.
            InitializeComponent();
            // Preselects the first action so Enter or Ok right after opening runs the
            // configuration. This needs at least one item in the list.
            listOpcoes.SelectedIndex = 0;
            IdContaCaixa = _idContaCaixa;
            Caixa = _caixa;
        }
        #endregion

        #region eventos de controle
        
        /// <summary>
        /// Wired to the title-bar help button, which exists because HelpButton is on and the
        /// min/max boxes are off.
        /// </summary>
        private void frmOutrasFuncoes_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UserGeral.PedirAjuda.Ajudar();
        }
        /// <summary>
        /// Focus goes to the list after the form is shown, so arrow keys and Enter work at once.
        /// </summary>
        private void frmOutrasFuncoes_Shown(object sender, EventArgs e)
        {
            listOpcoes.Focus();
        }

        /// <summary>
        /// Because KeyPreview is on, this form-level handler sees keys before the focused control.
        /// Keys other than F2–F9, F11 and Escape pass through untouched.
        /// </summary>
        private void frmOutrasFuncoes_KeyDown(object sender, KeyEventArgs e)
        {
            // FinanceiroEstoque disables pnBotoes while it reprocesses documents. Shortcuts are
            // ignored during that time so no second action can start.
            if (!pnBotoes.Enabled) return;

            // F11 is part of this check but has no case below. It keeps the current selection and
            // only runs Ok, matching the "[F11] - &Ok" caption.
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.F3 || e.KeyCode == Keys.F4 || e.KeyCode == Keys.F5 ||
                e.KeyCode == Keys.F6 || e.KeyCode == Keys.F7 || e.KeyCode == Keys.F8 || e.KeyCode == Keys.F9 ||
                e.KeyCode == Keys.F11)
            {
                // Each function key selects the item at a fixed position, for example F5 selects
                // Items[3], so btOk_Click then sees SelectedIndex 3 and calls Reenviar.
                switch (e.KeyCode)
                {
                    case Keys.F2:
                        listOpcoes.SelectedItem = listOpcoes.Items[0];
                        break;

                    case Keys.F3:
                        listOpcoes.SelectedItem = listOpcoes.Items[1];
                        break;

                    case Keys.F4:
                        listOpcoes.SelectedItem = listOpcoes.Items[2];
                        break;

                    case Keys.F5:
                        listOpcoes.SelectedItem = listOpcoes.Items[3];
                        break;

                    case Keys.F6:
                        listOpcoes.SelectedItem = listOpcoes.Items[4];
                        break;

                    case Keys.F7:
                        listOpcoes.SelectedItem = listOpcoes.Items[5];
                        break;

                    case Keys.F8:
                        listOpcoes.SelectedItem = listOpcoes.Items[6];
                        break;

                    case Keys.F9:
                        listOpcoes.SelectedItem = listOpcoes.Items[7];
                        break;
                }
                // The key is marked handled before dispatch, so the focused list does not also
                // process it.
                e.Handled = true;
                btOk_Click(btOk, new EventArgs());
            }

            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the dialog the same way btFechar does.
                e.Handled = true;
                Close();
            }
        }

        /// <summary>
        /// Abre a configuração do emissor de NFC-e, se o usuário tiver permissão
        /// </summary>
        private void Configurar()
        {
            BLLContas bll = new BLLContas();

            // Reads the registry value idConta under HKEY_CURRENT_USER\GENOMA\NFCe. When that id
            // is positive but no account record is found, the method returns quietly and the
            // configuration form is not opened.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"GENOMA\NFCe", true);
            if (key != null)
            {
                long idConta = Convert.ToInt64(key.GetValue("idConta").ToString());

                // An id of 0 or less skips the account lookup and goes straight to the permission
                // check.
                if (idConta > 0)
                {
                    BLLContas bllConta = new BLLContas();
                    Contas conta = bllConta.Exibir(idConta);
                    if (conta == null) return;
                }
            }

            // Permissao.Permitir is called with the permission code and true. When it refuses,
            // this whole menu form closes, not just the action.
            if (!Permissao.Permitir("CON_EMI_NFC", true))
            {
                Close();
                return;
            }

            // The configuration form is modal and kept off the taskbar, so control returns here
            // only after it is closed.
            frmConfigNFCe frmConfigNFCe = new frmConfigNFCe();
            frmConfigNFCe.ShowInTaskbar = false;
            frmConfigNFCe.ShowDialog();
        }

        /// <summary>
        /// Executa a função de inutilizar o número da NFC-e
        /// </summary>
        private void Inutilizar()
        {
            // The numbering dialog gets the literal "65" and the current homologation setting. It
            // collects the range to void in frm.DFeInutil.
            var frm = new frmNFeInutilizarNumeros("65", Config.nfceConfig.Homologacao);
            frm.ShowDialog();

            // The steps run in a fixed order: range dialog, explicit confirmation, permission
            // check, then the actual call. Cancelling at any step leaves nothing done.
            if (!frm.Ok)
                return;

            if (MessageBox.Show("Confirma a inutilização de numeração de NFC-e?", "Inutilizando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            if (!Permissao.Permitir("INU_NUM_DOC_FIS", true)) return;

            try
            {
                // The cursor changes while the request is in progress. The finally block restores
                // it even when the call throws, and the exception text is shown to the user.
                this.Cursor = Cursors.AppStarting;
                // The engine is built with no fiscal document, because voiding works only on the
                // number range passed next.
                BriviliaNFeNFCe brivilia = new BriviliaNFeNFCe((DocumentosFiscais)null);
                brivilia.InutilizarNumeracao(frm.DFeInutil);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the reprint/e-mail form as a modal dialog with no taskbar entry.
        /// </summary>
        private void Reimprimir()
        {
            frmReimprimir frm = new frmReimprimir();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the form that resends documents left in off-line contingency or still processing.
        /// </summary>
        private void Reenviar()
        {
            frmReenviarContingencia reenviar = new frmReenviarContingencia();
            reenviar.ShowInTaskbar = false;
            reenviar.ShowDialog();
        }

        /// <summary>
        /// Runs the card terminal's administrative function, prints any receipt it returns, and
        /// then sends a cancel transaction built from that receipt's fields. Any message the
        /// terminal returns is shown through MensagemTEF.
        /// </summary>
        private void AdmTEF()
        {
            // Without UsaTEF in the NFC-e configuration, only an error box is shown and nothing is
            // sent to the terminal.
            if (!Config.nfceConfig.UsaTEF)
            {
                MessageBox.Show("Sistema configurado para não utilizar TEF.", "TEF", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The request object exchanges files through the configured request and response
            // folders. It also takes the GETCARD flag and manager type from the configuration.
            TEF_Requisicao _TEF_Requisicao = new TEF_Requisicao(
                Config.TEFPastaREQ, Config.TEFPastaRESP, Config.nfceConfig.UsaGETCARD, Config.nfceConfig.TipoGerenciadora);

            // Item1 tells whether the terminal manager is active and Item2 carries its message.
            // When it is inactive with a blank message, the method ends silently.
            Tuple<bool, string> tAtiv = _TEF_Requisicao.VerificaAtividade();

            if (tAtiv.Item1)
            {
                // Item1 is success, Item2 a message and Item3 the parsed response, which may be
                // null.
                Tuple<bool, string, TEF_Resposta> _ret = _TEF_Requisicao.Administrativo("1.0", "Genoma NFC-e");

                // A failure with a blank message does not stop here. It falls into the else
                // branch, where a null Item3 skips printing and the blank message is not shown.
                if (!_ret.Item1 && !string.IsNullOrWhiteSpace(_ret.Item2))
                    MensagemTEF(_ret.Item2, true);
                else
                {
                    // A receipt is printed only when the response exists, _028 is above zero and
                    // _009 equals the text "0". A response with _028 of 0 prints nothing.
                    if (_ret.Item3 != null && _ret.Item3._028 > 0 && _ret.Item3._009 == "0")
                    {
                        List<string> _imp = new List<string>();
                        // _028 is used as the number of _029 entries to read. For example, _028 =
                        // 3 copies _029[0] through _029[2].
                        for (int i = 0; i < _ret.Item3._028; i++)
                            _imp.Add(_ret.Item3._029[i]);

                        List<TEF_Resposta> rsp = new List<TEF_Resposta>();
                        rsp.Add(_ret.Item3);

                        // The whole response object, wrapped in a one-element list, is what gets
                        // printed.
                        Brivilia.GenomaERP.NFCe.Implementacao.ImpressaoTEF imp = new Brivilia.GenomaERP.NFCe.Implementacao.ImpressaoTEF();
                        imp.ImprimirTEF(rsp);

                        // The cancel request reuses _010, _027 and _001 from the response with the
                        // literal "4137". Its failure message is shown, but the administrative
                        // message below is still displayed afterwards.
                        Tuple<bool, string> tDesfTransacao = _TEF_Requisicao.Transacao(
                            AcaoTransacao.Cancela, _ret.Item3._010, _ret.Item3._027, _ret.Item3._001, "4137");

                        if (!tDesfTransacao.Item1 && !string.IsNullOrWhiteSpace(tDesfTransacao.Item2))
                            MensagemTEF(tDesfTransacao.Item2, true);
                    }

                    // This message is shown whether or not a receipt was printed.
                    if (!string.IsNullOrWhiteSpace(_ret.Item2)) MensagemTEF(_ret.Item2, true);
                }
            }
            else if (!string.IsNullOrWhiteSpace(tAtiv.Item2)) MensagemTEF(tAtiv.Item2, true);
        }

        /// <summary>
        /// Central dispatcher, shared by the Ok button, double-click, Enter and the function keys.
        /// A SelectedIndex of -1 or above 7 matches no branch and does nothing.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            if (listOpcoes.SelectedIndex == 0)
            {
                Configurar();
            }

            else if (listOpcoes.SelectedIndex == 1)
            {
                Inutilizar();
            }
            
            else if (listOpcoes.SelectedIndex == 2)
            {
                Reimprimir();
            }

            else if (listOpcoes.SelectedIndex == 3)
            {
                Reenviar();
            }

            else if (listOpcoes.SelectedIndex == 4)
            {
                AdmTEF();
            }

            else if (listOpcoes.SelectedIndex == 5)
            {
                // The integrity validation writes entries to IdContaCaixa, so it is refused when
                // no positive account id was given to the constructor.
                if (IdContaCaixa > 0)
                    FinanceiroEstoque();
                else MessageBox.Show("Nenhuma conta caixa configurada para essa função.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            else if (listOpcoes.SelectedIndex == 6)
            {
                BaixaCrediario();
            }

            else if (listOpcoes.SelectedIndex == 7)
            {
                ReimprimirAFCaixa();
            }
        }

        /// <summary>
        /// A double-click runs the selected action just like Ok.
        /// </summary>
        private void listOpcoes_DoubleClick(object sender, EventArgs e)
        {
            btOk_Click(btOk, new EventArgs());
        }

        /// <summary>
        /// Enter on the list runs the selected action. It is marked handled first so the list
        /// itself does not process the key.
        /// </summary>
        private void listOpcoes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btOk_Click(btOk, new EventArgs());
            }
        }

        /// <summary>
        /// Closes only this menu. Actions already finished are not undone.
        /// </summary>
        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Reprocesses NFC-e documents that the business layer reports as having no financial or
        /// stock postings in a user-chosen period. For each such document it rebuilds the financial
        /// entries from its payments and then the stock movements from its items.
        /// </summary>
        private void FinanceiroEstoque()
        {
            try
            {
                if (MessageBox.Show("Essa função irá percorrer todas as NFCe's que por algum motivo não movimentaram estoque e financeiro, refazendo os lançamentos.\n\nDeseja continuar?",
                    "Atenção...",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // The period dialog supplies dataini and datafim. Its cancelado flag ends the
                // method before anything is disabled.
                frmVerificarFinanceiroPeriodo frm = new frmVerificarFinanceiroPeriodo();
                frm.ShowInTaskbar = false;
                frm.ShowDialog();

                if (frm.cancelado)
                    return;

                // The tab and button panel are disabled during processing. This also makes the
                // form's key handler ignore shortcuts until the finally block re-enables both.
                tabPrincipal.Enabled = pnBotoes.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                BLLDocumentosFiscais bllDFiscal = new BLLDocumentosFiscais();
                BLLAtendimentos bll = new BLLAtendimentos();
                // The range bounds are passed as chosen. Which documents count as missing postings
                // is decided inside DFiscalSemFinanceiroEstoque.
                List<DocumentosFiscais> lDocFiscal = bllDFiscal.DFiscalSemFinanceiroEstoque(frm.dataini, frm.datafim);

                foreach (DocumentosFiscais docFiscal in lDocFiscal)
                {
                    // Payments are read for the first attendance linked to the document. With no
                    // linked attendance, FirstOrDefault passes the element type's default value.
                    List<DetalhesPagto> pagtos = bll.RelatAtendDetalhesPagtos(docFiscal.IdAtendDocFiscal.FirstOrDefault(), null);

                    // A document with no payments is skipped completely, so its stock is not
                    // reprocessed either.
                    if (pagtos != null && pagtos.Any())
                    {
                        try
                        {
                            // Finance runs before stock for each document. GerirFinanceiro shows
                            // its own errors and returns, so GerirEstoque still runs afterwards,
                            // while any other exception here only skips to the next document.
                            GerirFinanceiro(docFiscal, pagtos);

                            GerirEstoque(docFiscal, bllDFiscal.ExibirItens(docFiscal.idDFiscal));
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the confirmation, period dialog or document query throws.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the cursor and re-enables the panel and tab even after an error, so the
                // menu becomes usable again.
                this.Cursor = Cursors.Default;
                pnBotoes.Enabled = tabPrincipal.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the installment-receipt form with this dialog's register and cash account. It is
        /// gated by the "VIS_REL_CON_REC" permission.
        /// </summary>
        private void BaixaCrediario()
        {
            if (!Permissao.Permitir("VIS_REL_CON_REC", true)) return;

            frmBaixaCrediario frm = new frmBaixaCrediario(Caixa, IdContaCaixa);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the form that reprints cash-register opening and closing reports.
        /// </summary>
        private void ReimprimirAFCaixa()
        {
            frmReimprimirAFCaixa frm = new frmReimprimirAFCaixa();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        /// <summary>
        /// Creates one financial record per payment of the document. The payment's tPag picks the
        /// kind: 1 cash, 2 cheque, 3 credit card, 4 debit card, 5 other. Any other tPag value
        /// creates nothing.
        /// </summary>
        private void GerirFinanceiro(DocumentosFiscais dFiscal, List<DetalhesPagto> _pagtos)
        {
            // The wait cursor is set here and reset in finally, so after each document the cursor
            // returns to default.
            this.Cursor = Cursors.WaitCursor;

            // One try covers the whole loop. If a payment throws, the remaining payments of this
            // document are skipped, while records already sent to Incluir for earlier payments are
            // not rolled back here. A message then names the document.
            try
            {
                foreach (DetalhesPagto _pagto in _pagtos)
                {
                    //Dinheiro
                    if (_pagto.tPag == 1)
                    {
                        // Cash becomes a settled entry on the cash account, with every date set to
                        // the server's current time. It uses vPagFinal, while the titles below use
                        // vPag. Document and NumControle use the number padded to nine digits:
                        // Numero 1234 gives "NFCe000001234".
                        Lancamentos lDinheiro = new Lancamentos
                        {
                            idDFiscal = dFiscal.idDFiscal,
                            idPessoa = dFiscal.idPessoa,
                            idCentro = 1,
                            DataLancamento = BLLGeral.DataHoraServidor,
                            DataCompensado = BLLGeral.DataHoraServidor,
                            DataOcorrencia = BLLGeral.DataHoraServidor,
                            DataVencimento = BLLGeral.DataHoraServidor,
                            Documento = "NFCe" + dFiscal.Numero.ToString("000000000"),
                            Historico = "NFCe" + dFiscal.Numero.ToString("000000000") + " - " + dFiscal.Nome,
                            Valor = _pagto.vPagFinal,
                            idGFinanceiro = Config.idGFinanceiroDinheiro,
                            idEmitente = EmitentePadrao.idEmitente,
                            NumControle = dFiscal.Numero.ToString("000000000"),
                            Obs = string.Format("Lançamento gerado pelo emissor de NFC-e referente a Nota número {0}, série {1}.\nChave de acesso: {2}",
                            dFiscal.Numero,
                            dFiscal.Serie,
                            dFiscal.ChaveNFe),
                            idConta = IdContaCaixa
                        };
                        // Each record is saved as soon as it is built, one business-layer call per
                        // payment.
                        BLLLancamentos bllLanc = new BLLLancamentos();
                        bllLanc.Incluir(lDinheiro);
                    }

                    //Cheque
                    else if (_pagto.tPag == 2)
                    {
                        // With Config.Cheque equal to 3, a cheque is posted as an immediate
                        // cash-account entry like cash, using the cash financial group. Otherwise
                        // it becomes a receivable title.
                        if (Config.Cheque == 3)
                        {
                            Lancamentos lCheque = new Lancamentos
                            {
                                idDFiscal = dFiscal.idDFiscal,
                                idPessoa = dFiscal.idPessoa,
                                idCentro = 1,
                                DataLancamento = BLLGeral.DataHoraServidor,
                                DataCompensado = BLLGeral.DataHoraServidor,
                                DataOcorrencia = BLLGeral.DataHoraServidor,
                                DataVencimento = BLLGeral.DataHoraServidor,
                                Documento = "NFCe" + dFiscal.Numero.ToString("000000000"),
                                Historico = "NFCe" + dFiscal.Numero.ToString("000000000") + " - " + dFiscal.Nome,
                                Valor = _pagto.vPagFinal,
                                idGFinanceiro = Config.idGFinanceiroDinheiro,
                                idEmitente = EmitentePadrao.idEmitente,
                                NumControle = dFiscal.Numero.ToString("000000000"),
                                Obs = string.Format("Lançamento gerado pelo emissor de NFC-e referente a Nota número {0}, série {1}.\nChave de acesso: {2}",
                                dFiscal.Numero,
                                dFiscal.Serie,
                                dFiscal.ChaveNFe),
                                idConta = IdContaCaixa
                            };
                            BLLLancamentos bllLanc = new BLLLancamentos();
                            bllLanc.Incluir(lCheque);
                        }
                        else
                        {
                            // A cheque title keeps the bank details and change amount from the
                            // payment. NumControle is "CK." followed by the cheque number, and the
                            // due date is the payment's Vencimento rather than the server time.
                            Titulos tCheque = new Titulos
                            {
                                RP = "R",
                                idCentro = 1,
                                idPessoa = dFiscal.idPessoa,
                                idDFiscal = dFiscal.idDFiscal,
                                Historico = "NFCe" + dFiscal.Numero.ToString("000000000") + " - " + dFiscal.Nome,
                                Documento = "NFCe" + dFiscal.Numero.ToString("000000000"),
                                Vencimento = _pagto.Vencimento,
                                Emissao = BLLGeral.DataHoraServidor,
                                Valor = _pagto.vPag,
                                Total = _pagto.vPag,
                                Portador = "",
                                NumControle = "CK." + _pagto.ckNumero,
                                CkNumero = _pagto.ckNumero,
                                CkidBanco = _pagto.ckidBanco,
                                CkTitular = _pagto.ckTitular,
                                CkCPFCNPJ = _pagto.ckCPFCNPJ,
                                ckAgencia = _pagto.ckAgencia,
                                ckNumConta = _pagto.ckNumConta,
                                CkTroco = _pagto.Troco,
                                Cheque = true,
                                idEmitente = EmitentePadrao.idEmitente,
                                idGFinanceiro = Config.idGFinanceiroCarteira,
                                Obs = string.Format("Título gerado pelo emissor de NFe referente a Nota número {0}, série {1}.\nChave de acesso: {2}",
                                dFiscal.Numero,
                                dFiscal.Serie,
                                dFiscal.ChaveNFe)
                            };
                            BLLTitulos bllTitulo = new BLLTitulos();
                            // The title is saved with its own Valor and the literal arguments 1
                            // and 0.
                            bllTitulo.Incluir(tCheque, tCheque.Valor, 1, 0);
                        }
                    }

                    //Cartão de Crédito
                    else if (_pagto.tPag == 3)
                    {

                        // Config.cCredito chooses the outcome: 2 creates a receivable title, 3
                        // creates an immediate entry on the card's own account, and any other
                        // value records nothing for this payment.
                        if (Config.cCredito == 2)
                        {
                            // The card fee is Tarifa times vPag, formatted with "N2" and parsed
                            // back, which leaves two decimals. For example, Tarifa 0.0325 and vPag
                            // 57.90 give 1.88175, stored as 1.88. NumControle holds cAut_Opc.
                            Titulos tCartao = new Titulos
                            {
                                RP = "R",
                                Cartao = true,
                                idCartao = _pagto.Cartao.idCartao,
                                TarifaCartao = Convert.ToDecimal((_pagto.Cartao.Tarifa * _pagto.vPag).ToString("N2")),
                                idCentro = 1,
                                idPessoa = dFiscal.idPessoa,
                                idDFiscal = dFiscal.idDFiscal,
                                Historico = "NFCe" + dFiscal.Numero.ToString("000000000") + " - " + dFiscal.Nome,
                                Documento = "NFCe" + dFiscal.Numero.ToString("000000000"),
                                Vencimento = _pagto.Vencimento,
                                Emissao = BLLGeral.DataHoraServidor,
                                Valor = _pagto.vPag,
                                Total = _pagto.vPag,
                                Portador = _pagto.Cartao.Descricao,
                                NumControle = _pagto.cAut_Opc,
                                idEmitente = EmitentePadrao.idEmitente,
                                idGFinanceiro = Config.idGFinanceiroCartao,
                                Obs = string.Format("Título gerado pelo emissor de NFe referente a Nota número {0}, série {1}.\nChave de acesso: {2}\n\rRecebido com cartão de crédito: {3}", dFiscal.Numero, dFiscal.Serie, dFiscal.ChaveNFe, _pagto.Cartao.Descricao)
                            };
                            BLLTitulos bllTitulo = new BLLTitulos();
                            bllTitulo.Incluir(tCartao, tCartao.Valor, 1, 0);
                        }

                        else if (Config.cCredito == 3)
                        {
                            // The entry goes to _pagto.Cartao.idConta instead of the register's
                            // cash account, and it uses vPagFinal.
                            Lancamentos lCartao = new Lancamentos
                            {
                                idDFiscal = dFiscal.idDFiscal,
                                idPessoa = dFiscal.idPessoa,
                                idCentro = 1,
                                DataLancamento = BLLGeral.DataHoraServidor,
                                DataCompensado = BLLGeral.DataHoraServidor,
                                DataOcorrencia = BLLGeral.DataHoraServidor,
                                DataVencimento = BLLGeral.DataHoraServidor,
                                Documento = "NFCe" + dFiscal.Numero.ToString("000000000"),
                                Historico = "NFCe" + dFiscal.Numero.ToString("000000000") + " - " + dFiscal.Nome,
                                Valor = _pagto.vPagFinal,
                                idGFinanceiro = Config.idGFinanceiroCartao,
                                idEmitente = EmitentePadrao.idEmitente,
                                NumControle = dFiscal.Numero.ToString("000000000"),
                                Obs = string.Format("Lançamento gerado pelo emissor de NFC-e referente a Nota número {0}, série {1}.\nChave de acesso: {2}\n\rRecebido com cartão de crédito: {3}",
                                dFiscal.Numero, dFiscal.Serie, dFiscal.ChaveNFe, _pagto.Cartao.Descricao),
                                idConta = _pagto.Cartao.idConta
                            };
                            BLLLancamentos bllLanc = new BLLLancamentos();
                            bllLanc.Incluir(lCartao);
                        }
                    }

                    //Cartão de Débito
                    else if (_pagto.tPag == 4)
                    {
                        // Config.cDebito selects the outcome the same way cCredito does for
                        // credit: 2 creates a title, 3 creates an entry, and other values record
                        // nothing.
                        if (Config.cDebito == 2)
                        {
                            // Built the same way as the credit-card title, with the fee computed
                            // from Tarifa times vPag and rounded to two decimals. Only the Obs
                            // text names debit.
                            Titulos tCartao = new Titulos
                            {
                                RP = "R",
                                Cartao = true,
                                idCartao = _pagto.Cartao.idCartao,
                                TarifaCartao = Convert.ToDecimal((_pagto.Cartao.Tarifa * _pagto.vPag).ToString("N2")),
                                idCentro = 1,
                                idPessoa = dFiscal.idPessoa,
                                idDFiscal = dFiscal.idDFiscal,
                                Historico = "NFCe" + dFiscal.Numero.ToString("000000000") + " - " + dFiscal.Nome,
                                Documento = "NFCe" + dFiscal.Numero.ToString("000000000"),
                                Vencimento = _pagto.Vencimento,
                                Emissao = BLLGeral.DataHoraServidor,
                                Valor = _pagto.vPag,
                                Total = _pagto.vPag,
                                Portador = _pagto.Cartao.Descricao,
                                NumControle = _pagto.cAut_Opc,
                                idEmitente = EmitentePadrao.idEmitente,
                                idGFinanceiro = Config.idGFinanceiroCartao,
                                Obs = string.Format("Título gerado pelo emissor de NFe referente a Nota número {0}, série {1}.\nChave de acesso: {2}\n\rRecebido com cartão de débito: {3}", dFiscal.Numero, dFiscal.Serie, dFiscal.ChaveNFe, _pagto.Cartao.Descricao)
                            };
                            BLLTitulos bllTitulo = new BLLTitulos();
                            bllTitulo.Incluir(tCartao, tCartao.Valor, 1, 0);
                        }

                        else if (Config.cDebito == 3)
                        {
                            // Unlike the credit-card entry, this debit entry uses vPag rather than
                            // vPagFinal. It also goes to the card's own account.
                            Lancamentos lCartao = new Lancamentos
                            {
                                idDFiscal = dFiscal.idDFiscal,
                                idPessoa = dFiscal.idPessoa,
                                idCentro = 1,
                                DataLancamento = BLLGeral.DataHoraServidor,
                                DataCompensado = BLLGeral.DataHoraServidor,
                                DataOcorrencia = BLLGeral.DataHoraServidor,
                                DataVencimento = BLLGeral.DataHoraServidor,
                                Documento = "NFCe" + dFiscal.Numero.ToString("000000000"),
                                Historico = "NFCe" + dFiscal.Numero.ToString("000000000") + " - " + dFiscal.Nome,
                                Valor = _pagto.vPag,
                                idGFinanceiro = Config.idGFinanceiroCartao,
                                idEmitente = EmitentePadrao.idEmitente,
                                NumControle = dFiscal.Numero.ToString("000000000"),
                                Obs = string.Format("Lançamento gerado pelo emissor de NFC-e referente a Nota número {0}, série {1}.\nChave de acesso: {2}\n\rRecebido com cartão de débito: {3}",
                                dFiscal.Numero, dFiscal.Serie, dFiscal.ChaveNFe, _pagto.Cartao.Descricao),
                                idConta = _pagto.Cartao.idConta
                            };
                            BLLLancamentos bllLanc = new BLLLancamentos();
                            bllLanc.Incluir(lCartao);
                        }
                    }

                    //Outros
                    else if (_pagto.tPag == 5)
                    {
                        // Other payment types always become a receivable title in the wallet
                        // financial group. Its fields are filled step by step below.
                        Titulos tOutros = new Titulos
                        {
                            RP = "R",
                            idCentro = 1,
                            idPessoa = dFiscal.idPessoa,
                            idDFiscal = dFiscal.idDFiscal
                        };

                        // A non-empty cAut_Opc replaces the NFCe number in both Documento and
                        // Historico. For example, cAut_Opc "ABC" gives the history "ABC - "
                        // followed by the customer name.
                        if (!string.IsNullOrEmpty(_pagto.cAut_Opc))
                        {
                            tOutros.Historico = _pagto.cAut_Opc + " - " + dFiscal.Nome;
                            tOutros.Documento = _pagto.cAut_Opc;
                        }

                        else
                        {
                            tOutros.Historico = "NFCe" + dFiscal.Numero.ToString("000000000") + " - " + dFiscal.Nome;
                            tOutros.Documento = "NFCe" + dFiscal.Numero.ToString("000000000");
                        }

                        tOutros.Vencimento = _pagto.Vencimento;
                        tOutros.Emissao = BLLGeral.DataHoraServidor;
                        tOutros.Valor = _pagto.vPag;
                        tOutros.Total = _pagto.vPag;
                        tOutros.Portador = "";
                        tOutros.NumControle = "";
                        tOutros.idEmitente = EmitentePadrao.idEmitente;
                        tOutros.idGFinanceiro = Config.idGFinanceiroCarteira;
                        tOutros.Obs = string.Format("Título gerado pelo emissor de NFe referente a Nota número {0}, série {1}.\nChave de acesso: {2}",
                                dFiscal.Numero, dFiscal.Serie, dFiscal.ChaveNFe);

                        BLLTitulos bllTitulo = new BLLTitulos();
                        // Saved with the same literal arguments as the other titles.
                        bllTitulo.Incluir(tOutros, tOutros.Valor, 1, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message shows both the fiscal number and the internal id, so the failing
                // document can be found.
                MessageBox.Show("NFC-e nº: " + dFiscal.Numero.ToString() + " | Id: " + dFiscal.idDFiscal.ToString() + "\n\n" + ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies each item's quantity to stock, in a direction set by the document's operation
        /// type.
        /// </summary>
        private void GerirEstoque(DocumentosFiscais dFiscal, List<DocumentosFiscaisItens> _itens)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Nothing moves when the document is flagged NaoMovEstoque or its Finalidade
                // equals 2.
                if (!dFiscal.NaoMovEstoque && dFiscal.Finalidade != 2)
                {
                    BLLItens bllItem = new BLLItens();
                    BLLDocumentosFiscais bllDFiscal = new BLLDocumentosFiscais();
                    foreach (DocumentosFiscaisItens _item in _itens)
                    {
                        // Items with CFOP 5929 or 6929 are skipped, as are items whose xEstoque
                        // flag is false.
                        if (!(_item.CFOP == 5929 || _item.CFOP == 6929))
                        {
                            if (_item.xEstoque)
                            {
                                // TipoOperacao 0 adds QtdeComercial for the item and barcode id.
                                // Any other value removes stock using the whole item record.
                                if (dFiscal.TipoOperacao == 0)
                                {
                                    bllItem.EstoqueAdd(_item.idItem,
                                        _item.idCodBarras,
                                        _item.QtdeComercial);
                                }

                                else
                                {
                                    bllItem.EstoqueRemove(_item);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining items of this document. Movements already
                // applied stay, and the error names the document.
                MessageBox.Show("NFC-e nº: " + dFiscal.Numero.ToString() + " | Id: " + dFiscal.idDFiscal.ToString() + "\n\n" + ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows a terminal message as a modal dialog. espera is passed straight to frmMensagemTEF.
        /// </summary>
        private void MensagemTEF(string mensagem, bool espera)
        {
            frmMensagemTEF frm = new frmMensagemTEF(mensagem, espera);
            // Reading Handle creates the window before it is shown, so it can be brought to the
            // foreground before ShowDialog. The handle is narrowed to int to match the imported
            // signature.
            SetForegroundWindow(frm.Handle.ToInt32());
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the change/discount form, passing "D" when desconto is true and "T" otherwise.
        /// </summary>
        private void TrocoDescontoTEF(decimal valor, bool desconto)
        {
            frmTroco _frmTroco = new frmTroco(valor, desconto ? "D" : "T");
            _frmTroco.ShowDialog();
        }

        /// <summary>
        /// Standard designer disposal. Components are released only on an explicit dispose, and the
        /// base Form cleanup always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It places a headerless tab holding the option list, an Ok/Fechar
        /// panel docked at the bottom and a title label at the top. It also sets KeyPreview so the
        /// form's KeyDown receives the shortcuts, and wires the list, button and form events used
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutrasFuncoes));
            this.panelControl1 = new PanelControl();
            this.tabPrincipal = new XtraTabControl();
            this.tabDesconto = new XtraTabPage();
            this.listOpcoes = new ListBox();
            this.pnBotoes = new Panel();
            this.btOk = new SimpleButton();
            this.btFechar = new SimpleButton();
            this.label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tabDesconto.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabPrincipal);
            this.panelControl1.Controls.Add(this.pnBotoes);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new Padding(3, 3, 0, 0);
            this.panelControl1.Size = new Size(676, 330);
            this.panelControl1.TabIndex = 1;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = DockStyle.Fill;
            this.tabPrincipal.Location = new Point(5, 5);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tabDesconto;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new Size(669, 281);
            this.tabPrincipal.TabIndex = 603;
            this.tabPrincipal.TabPages.AddRange(new XtraTabPage[] {
            this.tabDesconto});
            // 
            // tabDesconto
            // 
            this.tabDesconto.Controls.Add(this.listOpcoes);
            this.tabDesconto.Name = "tabDesconto";
            this.tabDesconto.Padding = new Padding(32);
            this.tabDesconto.Size = new Size(663, 275);
            this.tabDesconto.Text = "Estado";
            // 
            // listOpcoes
            // 
            this.listOpcoes.BorderStyle = BorderStyle.None;
            this.listOpcoes.Dock = DockStyle.Fill;
            this.listOpcoes.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.listOpcoes.FormattingEnabled = true;
            this.listOpcoes.ItemHeight = 26;
            this.listOpcoes.Items.AddRange(new object[] {
            "[F2] - Configurar Emissor de NFCe",
            "[F3] - Inutilizar numeração",
            "[F4] - Reimprimir NFCe ou enviar por email",
            "[F5] - Reenviar NFCe em contingência off-line ou em processamento",
            "[F6] - Administrativo TEF",
            "[F7] - Validar integridade do financeiro e estoque",
            "[F8] - Recebimento de Crediário",
            "[F9] - Reimprimir abertura e/ou fechamento de Caixa"});
            this.listOpcoes.Location = new Point(32, 32);
            this.listOpcoes.Name = "listOpcoes";
            this.listOpcoes.Size = new Size(599, 211);
            this.listOpcoes.TabIndex = 0;
            this.listOpcoes.DoubleClick += new EventHandler(this.listOpcoes_DoubleClick);
            this.listOpcoes.KeyDown += new KeyEventHandler(this.listOpcoes_KeyDown);
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btOk);
            this.pnBotoes.Controls.Add(this.btFechar);
            this.pnBotoes.Dock = DockStyle.Bottom;
            this.pnBotoes.Location = new Point(5, 286);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new Size(669, 42);
            this.pnBotoes.TabIndex = 2;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btOk.Location = new Point(429, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(112, 23);
            this.btOk.TabIndex = 600;
            this.btOk.Text = "[F11] - &Ok";
            this.btOk.Click += new EventHandler(this.btOk_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btFechar.Location = new Point(547, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new Size(112, 23);
            this.btFechar.TabIndex = 601;
            this.btFechar.Text = "[ESC] - &Fechar";
            this.btFechar.Click += new EventHandler(this.btFechar_Click);
            // 
            // label1
            // 
            this.label1.BackColor = Color.White;
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(676, 42);
            this.label1.TabIndex = 2;
            this.label1.Text = "Outras Funções";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmOutrasFuncoes
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(676, 372);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOutrasFuncoes";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Outras Funções";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmOutrasFuncoes_HelpButtonClicked);
            this.Shown += new EventHandler(this.frmOutrasFuncoes_Shown);
            this.KeyDown += new KeyEventHandler(this.frmOutrasFuncoes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tabDesconto.ResumeLayout(false);
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
