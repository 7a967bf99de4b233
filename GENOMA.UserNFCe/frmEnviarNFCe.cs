/*
 * Issues one fiscal document for a sales attendance inside a small dialog. When the form is shown
 * it builds either a consumer NFC-e or a model 55 document from the attendance and hands it to the
 * emitter, then waits for results pushed through the static DFeEventHub events, which are
 * subscribed in Load and removed in FormClosed. Log events are echoed into the list box. Return
 * events decide the outcome: some codes start a status query, success codes print or share the
 * document and close, a configured error path retries in contingency, and a duplicate can be
 * accepted after a permission login. The Exit button starts disabled and is enabled only by the
 * failure paths in Enviar or after a return event has been handled.
 */
using ArquivosTEF;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Brivilia.GenomaERP.NFCe.Implementacao;
using Brivilia.GenomaERP.NFCeXML.Implementacao;
using Brivilia.GenomaNFe.NFeXml.Implementacao;
using WelvaRa;

namespace GENOMA.UserNFCe
{
    public partial class frmEnviarNFCe : Form
    {
        #region Propriedades
        /// <summary>
        /// Attendance the document is built from; Enviar may replace its person and address when a
        /// different CNPJ was typed.
        /// </summary>
        private Atendimentos Atend { get; set; }
        /// <summary>
        /// Current fiscal document. Enviar sets it, then the event payload or GerarArquivoPDF may
        /// replace it, so later steps always read the latest instance. It stays null until Enviar
        /// reaches a build step.
        /// </summary>
        private DocumentosFiscais DF { get; set; }
        private readonly BLLDocumentosFiscais ObjDF = new BLLDocumentosFiscais();
        private readonly BLLPessoas ObjPessoa = new BLLPessoas();
        private readonly BLLAtendimentos ObjAtend = new BLLAtendimentos();
        private X509Certificate2 Certificado { get; set; }
        /// <summary>
        /// TEF responses to print once when the form closes; null means there is nothing to print.
        /// </summary>
        private List<TEF_Resposta> Tefs { get; set; }
        /// <summary>
        /// CPF or CNPJ typed for the document. An empty value still qualifies for the consumer
        /// branch when the person is a consumer or an individual.
        /// </summary>
        private string CPFCNPJ { get; set; } = string.Empty;
        private long idContaCaixa { get; set; }
        /// <summary>
        /// Guard that lets Impressao run at most once per form, even if two success events arrive.
        /// </summary>
        private bool imprimindo = false;
        private bool TefImpresso { get; set; }
        /// <summary>
        /// Countdown in seconds shown on the query button; each timer tick lowers it by one.
        /// </summary>
        private int NovaConsulta { get; set; }

        /// <summary>
        /// autorizada e enviada ao consumidor
        /// </summary>
        public bool Autorizada { get; private set; }

        /// <summary>
        /// Key passed in and forwarded when the NFC-e is built; the context menu can replace it.
        /// </summary>
        public string ChaveDF { get; private set; }

        /// <summary>
        /// Zero while no document exists.
        /// </summary>
        public long IdDFiscal => this.DF?.idDFiscal ?? 0;

        /// <summary>
        /// True only when the document model is "55"; false while DF is null.
        /// </summary>
        public bool Modelo55 => (DF?.Modelo ?? "") == "55";
        #endregion

        #region Construtor
        /// <summary>
        /// Only stores the inputs; nothing is sent until the Shown event.
        /// </summary>
        public frmEnviarNFCe(Atendimentos _atend, long _idContaCaixa, string _cpfcnpj, List<TEF_Resposta> _tefs, string _chave)
        {
            InitializeComponent();
            this.Tefs = _tefs;
            this.idContaCaixa = _idContaCaixa;
            this.Atend = _atend;
            CPFCNPJ = _cpfcnpj;
            ChaveDF = _chave;
        }
        #endregion

        /// <summary>
        /// Builds and sends the document; the result arrives later through On_RetDFe, not as a
        /// return value. A consumer or individual with an empty or valid CPF gets an NFC-e. A legal
        /// entity or a valid typed CNPJ gets a model 55 document. Any other combination logs an
        /// error and enables Exit.
        /// </summary>
        private void Enviar(bool ContingenciaForcada)
        {
            ///coleta dados para fazer uma venda modelo 65 (NFC-e)
            Certificado = EmitentePadrao.Certificado;

            // Without a certificate nothing is built, so on a first send DF is still null and the
            // log line is shown but not written to file.
            if (Certificado == null)
            {
                ExibirLinhaLog("Não existe certificado válido para assinatura!", true);
                btSair.Enabled = true;
                return;
            }
            ///verifica se é consumidor
            BriviliaNFeNFCe ZZNFCe;
            // Example: an individual with an empty CPFCNPJ enters here, while an individual with a
            // CNPJ typed fails isCPF and falls to the next test, where isCNPJ decides.
            if ((Atend.Pessoa.PessoaEhConsumidor || Atend.Pessoa.PessoaFisica) && (string.IsNullOrWhiteSpace(CPFCNPJ) || Auxiliar.Verificar.isCPF(CPFCNPJ, true)))
            {
                DF = ObjDF.AtendimentoToNFCe(Atend, 0, 0, this.CPFCNPJ, ChaveDF);
                // Forced contingency is applied only on this branch, and the change is persisted
                // through AlterarDetalhesContingencia before the document is sent. The automatic
                // retry in On_RetDFe is likewise limited to NFC-e documents.
                if (ContingenciaForcada)
                {
                    DF.TipoEmissao = 9;
                    DF.dhCont = BLLGeral.DataHoraServidor;
                    DF.JustContingencia = Modelos.Util.Config.nfceConfig.JustCont;
                    ObjDF.AlterarDetalhesContingencia(DF);
                }
            }
            else if (Atend.Pessoa.PessoaJuridica || Auxiliar.Verificar.isCNPJ(CPFCNPJ, false)) //ainda mais cnpj informado na tela
            {
                ///caso o CNPJ da nota seja diferente do CNPJ do atendimento, verificar se existe o CNPJ e, caso não exista, cadastrar e alterar 
                ///pessoa no atendimento para que a operação seja registrada no caixa...
                if (!string.IsNullOrWhiteSpace(CPFCNPJ) && Atend.Pessoa.CPFCNPJ != CPFCNPJ)
                {
                    // Looks the typed document up through the name report, and the first match
                    // wins. The match's billing address becomes the attendance address, so that
                    // match must have one.
                    var relat = ObjPessoa.RelatorioSimplesPorNome(CPFCNPJ);
                    if (relat != null && relat.Any())
                    {
                        Atend.idPessoa = relat.First().idPessoa;
                        Atend.idEndereco = relat.First().EnderecoCobranca.idEndereco;
                        Atend.Pessoa = relat.First();
                        Atend.Endereco = relat.First().EnderecoCobranca;
                        ObjAtend.Alterar(Atend, true, false);
                    }
                    else
                    {
                        // With no match, the person registration form opens prefilled with the
                        // document. If it closes without a saved person (null or id 0), the
                        // attendance keeps its original person and the model 55 document is still
                        // built.
                        frmPessoas frmPes = new frmPessoas(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, CPFCNPJ);
                        frmPes.ShowDialog();
                        Pessoas pesCad = frmPes.GetPessoa;
                        if ((pesCad?.idPessoa ?? 0) > 0)
                        {
                            Atend.idPessoa = pesCad.idPessoa;
                            Atend.idEndereco = pesCad.EnderecoCobranca.idEndereco;
                            Atend.Pessoa = pesCad;
                            Atend.Endereco = pesCad.EnderecoCobranca;
                            ObjAtend.Alterar(Atend, true, false);
                        }
                    }
                }
                DF = ObjDF.AtendimentoToDFiscal(Atend, true, "55", 0, 0);
            }
            else
            {
                ExibirLinhaLog("CPF/CNPJ informado inválido!", true);
                btSair.Enabled = true;
                return;
            }
            // The cash account is set on both build paths just before sending.
            DF.IdContaCaixa = idContaCaixa;
            ZZNFCe = new BriviliaNFeNFCe(DF);
            ZZNFCe.EmitirNF(false, DF.EhNFe);
        }

        /// <summary>
        /// Runs after a success code for an NFC-e. Autorizada is set before any printing choice, so
        /// it stays true even when printing is disabled or fails. With ImprimirDireto the print
        /// mode is 1. Otherwise a selection dialog returns the print mode and a WhatsApp flag.
        /// Printing takes precedence, and WhatsApp is sent only when the print mode is 0 or less.
        /// Exceptions are shown rather than rethrown, so ConclusaoProcesso still closes the form.
        /// </summary>
        private void Impressao()
        {
            try
            {
                if (this.imprimindo) return;
                imprimindo = true;
                btConsultar.Enabled = false;
                Autorizada = true;

                string local = "DANFCe.pdf";
                string pdf = Path.Combine(Application.StartupPath, local);
                if (Modelos.Util.Config.nfceConfig.Impressao == 0)
                {
                    string msg = "Sistema configurado para não imprimir NFC-e";
                    ExibirLinhaLog(msg, true);
                    MessageBox.Show(msg, "Sem impressão...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    int forcaImpressao = 1;
                    bool enviarWhats = false;
                    if (!Modelos.Util.Config.nfceConfig.ImprimirDireto)
                    {
                        frmSelTipoConcluir selTipo = new frmSelTipoConcluir();
                        selTipo.ShowDialog();
                        enviarWhats = selTipo.enviarWhats;
                        forcaImpressao = selTipo.imprimir;
                    }
                    if (forcaImpressao > 0)
                    {
                        NFCeXml NFCE = new NFCeXml(null, Modelos.Util.EmitentePadrao);
                        NFCE.Imprimir(DF, forcaImpressao);
                    }
                    else if (enviarWhats)
                    {
                        this.EnviarWhats();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads DF from storage by its id, replacing the field, before rendering; it returns the
        /// path produced by DANFEA4.
        /// </summary>
        private string GerarArquivoPDF()
        {
            DF = ObjDF.Exibir(DF.idDFiscal, true, true);
            NFCeXml nfce = new NFCeXml(null, Modelos.Util.EmitentePadrao);
            return nfce.DANFEA4(DF);
        }

        /// <summary>
        /// The WhatsApp dialog receives the reloaded DF and the PDF path, and it closes itself once
        /// the message is sent.
        /// </summary>
        private void EnviarWhats()
        {
            string path = GerarArquivoPDF();

            frmEnviarWhats frmZap = new frmEnviarWhats(DF, path);
            frmZap.SairAoEnviar = true;
            frmZap.ShowDialog();
        }

        /// <summary>
        /// Always appends the message to the list box and selects the last line so it scrolls into
        /// view. When salvar is true and DF exists, it also appends a timestamped line to a
        /// per-document text file under the NFC-e log folder.
        /// </summary>
        private void ExibirLinhaLog(string mensagem, bool salvar = true)
        {
            lbLog.Items.Add("» " + mensagem.Trim());
            lbLog.SelectedIndex = lbLog.Items.Count - 1;
            #region Salvar Log
            if (salvar && DF != null)
            {
                // The subfolder is the emission year and month in yyyyMM form. Any failure to
                // create it is swallowed, so logging never interrupts the send.
                string myPath = Path.Combine(Config.GetDFeFileDirectories.LogNFCe, DF.Emissao.ToString("yyyyMM"));
                try
                {
                    if (!Directory.Exists(myPath))
                        Directory.CreateDirectory(myPath);
                }
                catch { }
                try
                {
                    // Example: number 123 and series 1 give the file name 000000123_001.txt,
                    // because D9 and D3 pad with leading zeros.
                    string pathl = Path.Combine(myPath, $"{DF.Numero:D9}_{DF.Serie:D3}.txt");
                    File.AppendAllText(pathl, $"[{DateTime.Now:G}] [{DFeEventHub.NomeOrigem}] {mensagem}{Environment.NewLine}");
                }
                catch { }
            }
            #endregion
        }

        /// <summary>
        /// Sending starts on Shown, after Load has attached the hub handlers, so returns raised
        /// during the send have a listener.
        /// </summary>
        private void frmEnviarNFCe_Shown(object sender, EventArgs e)
        {
            Enviar(false);
        }

        /// <summary>
        /// F3 is consumed with no action. Escape closes the form only when Exit is enabled, so the
        /// dialog cannot be left while a send is pending.
        /// </summary>
        private void frmEnviarNFCe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                if (btSair.Enabled) Close();
            }
        }

        /// <summary>
        /// TEF receipts print here so they come out on every close path, and TefImpresso keeps a
        /// second close from printing them again.
        /// </summary>
        private void frmEnviarNFCe_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Tefs != null && !this.TefImpresso)
            {
                ImpressaoTEF impressaoTef = new ImpressaoTEF();
                impressaoTef.ImprimirTEF(this.Tefs);
                this.TefImpresso = true;
            }
        }

        /// <summary>
        /// Post-decrement shows the current value and then lowers it. At zero or below, the caption
        /// resets and the timer stops.
        /// </summary>
        private void tmrConsulta_Tick(object sender, EventArgs e)
        {
            if (NovaConsulta <= 0)
            {
                btConsultar.Text = "[F3] - Consultar";
                tmrConsulta.Enabled = false;
            }
            else
            {
                btConsultar.Text = $"[F3] - Consultar - {NovaConsulta--}s";
            }
        }
        /// <summary>
        /// Opens, through the shell, the same file path that ExibirLinhaLog writes; DF must not be
        /// null here.
        /// </summary>
        private void btLog_Click(object sender, EventArgs e)
        {
            Process pro = new Process();
            pro.StartInfo = new ProcessStartInfo(Path.Combine(Config.GetDFeFileDirectories.LogNFCe,
                $"{DF.Emissao:yyyyMM}", $"{DF.Numero:D9}_{DF.Serie:D3}.txt")) { UseShellExecute = true };
            pro.Start();
        }
        private void btSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Controle Visual 
        /// <summary>
        /// Marshals onto the control's UI thread with Invoke when needed. Then it uses reflection
        /// to set every public property whose name matches propName, ignoring case.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(d, new object[] { oControl, propName, propValue });
            }
            else
            {
                Type t = oControl.GetType();
                System.Reflection.PropertyInfo[] props = t.GetProperties();
                foreach (System.Reflection.PropertyInfo pi in props)
                {
                    if (pi.Name.ToUpper() == propName.ToUpper())
                    {
                        pi.SetValue(oControl, propValue, null);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Requires an existing document and a successful "ChaveAcesso" login. A new key replaces
        /// both DF.ChaveNFe and ChaveDF, and cNF is taken from the eight characters at index 35, so
        /// the key must be at least 43 characters long or Substring throws.
        /// </summary>
        private void mnuAlterarChaveNFCe_Click(object sender, EventArgs e)
        {
            if (DF == null) return;
            frmNewLogin frmLogin = new frmNewLogin("ChaveAcesso");
            frmLogin.ShowDialog();
            if (frmLogin.Permitir)
            {
                frmAlterarChaveNFCe frmAlt = new frmAlterarChaveNFCe(DF);
                frmAlt.ShowDialog();
                string chave = frmAlt.ChaveNFCe;
                if (!string.IsNullOrEmpty(chave))
                {
                    DF.cNF = chave.Substring(35, 8);
                    DF.ChaveNFe = ChaveDF = chave;
                }
            }
        }

        private void btAjuda_Click(object sender, EventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void lbLog_DoubleClick(object sender, EventArgs e)
        {
            if (lbLog.SelectedItem != null)
                MessageBox.Show(lbLog.SelectedItem.ToString(), "Log...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The hub events are static, so these handlers must be removed in FormClosed; otherwise
        /// the hub would keep calling a closed form.
        /// </summary>
        private void frmEnviarNFCe_Load(object sender, EventArgs e)
        {
            DFeEventHub.OnRetDFe += this.On_RetDFe;
            DFeEventHub.OnLogDFe += this.On_Log;
        }

        private void frmEnviarNFCe_FormClosed(object sender, FormClosedEventArgs e)
        {
            DFeEventHub.OnRetDFe -= this.On_RetDFe;
            DFeEventHub.OnLogDFe -= this.On_Log;
        }

        /// <summary>
        /// Only codes 100 and 150 print: an NFC-e goes through Impressao and a model 55 through
        /// ImprimirDANFE. Codes 101 and 151 go straight to closing, and the form closes in every
        /// case.
        /// </summary>
        private void ConclusaoProcesso(int codigo)
        {
            if (new int[] { 100, 150 }.Contains(codigo))
            {
                if (DF.EhNFCe) this.Impressao();
                else ImprimirDANFE();
            }
            Close();
        }

        /// <summary>
        /// Branches are tested in order and the first match wins. A null result marks the document
        /// as authorized and returns without enabling Exit.
        /// </summary>
        private void On_RetDFe(object sender, DFeRetorno e)
        {
            if (e == null)
            {
                this.Autorizada = true;
                return;
            }
            else if (new int[] { 128, 135 }.Contains(e.Codigo))
            {
                BriviliaNFeNFCe dFeNFeNFCe = new BriviliaNFeNFCe(DF);
                dFeNFeNFCe.ConsultarStatusEnviada();
                return;
            }
            else if (new int[] { 100, 101, 150, 151 }.Contains(e.Codigo))
            {
                // The event carries the updated document, which replaces DF before the conclusion
                // step.
                DF = e.NF;
                ConclusaoProcesso(e.Codigo);
            }
            else if (!new int[] { 0, 204, 539 }.Contains(e.Codigo) &&
                                DF.tpEmissaoNFe == TipoEmissaoNFe.Normal && DF.EhNFCe &&
                                Modelos.Util.Config.nfceConfig.ContForcada &&
                                new string[] { "NF", "GE", "AS" }.Contains(DF.Status))
            {
                ExibirLinhaLog("Sistema configurado para emitir em contingência em caso de erro na emissão!");
                ExibirLinhaLog("Emitindo em contingência automaticamente. Aguarde!");

                this.Enviar(ContingenciaForcada: true);
            }
            else if (DF.EhNFCe && e.Codigo == 204 && new int[] { 100, 150 }.Contains(e.Duplicada?.Codigo ?? 0))
            {
                MessageBox.Show($"Atenção!\n\nO número da NFC-e que você está tentando emitir já foi utilizado em outra nota fiscal e a mesma se encontra registrada na SEFAZ.\n\n" +
                                $"Número {DF.Numero}, série {DF.Serie}.", "Duplicidade...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                frmNewLogin frmLogin = new frmNewLogin("NFeDuplicada");
                frmLogin.ShowDialog();
                if (frmLogin.Permitir)
                {
                    DF = e.NF; //é a mesma NFC-e que já foi enviada!
                    DF.Status = "AU";
                    DF.ProtAutorizacao = e.Duplicada.Protocolo;
                    DF.verAplic = e.Duplicada.VerAplic;
                    DF.DataAutorizacao = e.Duplicada.Data;

                    BriviliaNFeNFCe NFCe = new BriviliaNFeNFCe(DF);
                    NFCe.ProcessarAutorizacao(null);
                    ConclusaoProcesso(e.Duplicada.Codigo);
                }
            }
            else if (DF.EhNFe)
            {
                Form fNFe = Application.OpenForms["frmNFe"];
                if (fNFe == null)
                {
                    frmNFe frmNFe = new frmNFe(DF, true);
                    ///Depois de ajustar as informações da nota fiscal, retorna para enviar a NFe
                    frmNFe.ShowDialog();
                    if (DF.StatusWrapper == StatusNotasFiscais.NF)
                    {//usuário cancelou a NFe - não permitiu ajustar os dados
                     //Cancelando a NFe
                        ObjDF.Excluir(DF.idDFiscal, false);
                    }
                    else if (DF.StatusWrapper == StatusNotasFiscais.Autorizada)
                    {//usuário Ajustou as informações e autorizou a nota
                        //atualiza a chave da Nota fiscal
                        DF = frmNFe.DFeRetorno.NF;
                        // Mostrando o DANFE
                        ConclusaoProcesso(100);
                    }
                }
            }
            // Reached by every branch that does not return, including after ConclusaoProcesso has
            // already closed the form.
            btSair.Enabled = true;
        }

        /// <summary>
        /// Side effects: it sets Config.GetDFeFileDirectories.Principal and creates the yyyyMM PDF
        /// folder. The file name pads the number to nine digits and leaves the series unpadded, as
        /// in 000000123-55-1.pdf.
        /// </summary>
        private string ArquivoPDF
        {
            get
            {
                if (DF == null) return string.Empty;
                var dirPDFs = BLLNFe.PrepararPastaXMLs(false, EmitentePadrao.LogoNFe);
                Config.GetDFeFileDirectories.Principal = dirPDFs;
                string diretorio = Path.Combine(dirPDFs, "Arquivos", "PDF", String.Format("{0:yyyyMM}", DF.Emissao));
                if (!Directory.Exists(diretorio))
                    Directory.CreateDirectory(diretorio);

                string arquivoDanfe = Path.Combine(diretorio, $"{DF.Numero:D9}-55-{DF.Serie}.pdf");
                return arquivoDanfe;
            }
        }

        /// <summary>
        /// Credit and debit card payments become duplicate rows in the DANFE. The PDF is then
        /// generated at ArquivoPDF and opened through the shell.
        /// </summary>
        private void ImprimirDANFE()
        {
            if (DF?.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar as informações antes de imprimir o DANFE.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            List<DFeDuplicatas> dups = new List<DFeDuplicatas>();
            ///Getão das duplicatas pagas usando cartão
            List<DetalhesPagto> det = ObjDF.RelatDFiscalDetalhesPagtos(DF.idDFiscal, new List<short> { (short)MeiosPagto.CartaoDeCredito, (short)MeiosPagto.CartaoDeDebito });
            if (det?.Any() ?? false)
            {
                foreach (DetalhesPagto d in det)
                {
                    dups.Add(new DFeDuplicatas() { Documento = d.Documento, Vencimento = d.Vencimento, Valor = d.vPag });
                }
            }

            string arquivoDanfe = this.ArquivoPDF;

            NFeXml nfXML = new NFeXml(EmitentePadrao);
            nfXML.GerarDANFE(DF, ObjDF.ExibirItens(DF.idDFiscal), arquivoDanfe, dups);

            Process pro = new Process();
            pro.StartInfo = new ProcessStartInfo(arquivoDanfe) { UseShellExecute = true };
            pro.Start();
        }

        /// <summary>
        /// Hub log lines are only shown, not written to the log file, because salvar is false.
        /// </summary>
        private void On_Log(object sender, string e)
        {
            ExibirLinhaLog(e, false);
        }
    }
}
