/*
 * Runs the closing screen of one Atendimentos record: it shows its totals, records payments, bills
 * or unbills it, and turns it into a fiscal document or a DAV that is then sent, printed or
 * e-mailed. ExibirDados fills the labels and decides which buttons are allowed. Each payment
 * method writes through ObjA and ends in CarregarPagtos, which rebinds the grid and enables or
 * blocks the payment links. Emission sets DF and hands it to a client whose replies come back
 * through handlers hooked in Load and unhooked in FormClosed; those handlers update DF's status,
 * poll and fetch files. Atend, DF and the cached file paths are shared by all these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using System.Net.Mail;
using System.IO;
using BoletoNet;
using Auxiliar;
using zFerramentas;
using static GENOMA.Modelos.Enums;
using GENOMA.BLL.NotasFiscais;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using WelvaRa;
using FendaTro.Geral.Enumeradores;
using System.Threading;
using System.Threading.Tasks;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    public partial class frmSelTipoFechamento2 : Form
    {
        #region "Variáveis globais"

        /// <summary>
        /// Read from Config on every access, so the derived folders below follow ObterArquivoPDF
        /// when it rewrites Config.GetDFeFileDirectories.Principal.
        /// </summary>
        string DiretorioPrincipal => Config.GetDFeFileDirectories.Principal;
        string DiretorioSchemas => Path.Combine(DiretorioPrincipal, "SchemasNFe");
        string DiretorioArquivos => Path.Combine(DiretorioPrincipal, "Arquivos");
        /// <summary>
        /// Model-specific folders use DF.ModeloExtenso and fall back to "NFe" while DF is still
        /// null, so before any emission this is the Arquivos folder's tempNFe subfolder.
        /// </summary>
        string DiretorioTemp => Path.Combine(DiretorioArquivos, $"temp{(DF?.ModeloExtenso ?? "NFe")}");
        string DiretorioLog => Path.Combine(DiretorioArquivos, $"Log{(DF?.ModeloExtenso ?? "NFe")}");
        /// <summary>
        /// FileProtocol builds the authorized-XML path under this folder plus a yyyyMM subfolder.
        /// </summary>
        string DiretorioProc => Path.Combine(DiretorioArquivos, $"proc{(DF?.ModeloExtenso ?? "NFe")}");
        string DiretorioPdf => Path.Combine(DiretorioArquivos, $"PDF");


        #endregion

        #region "Atributos"

        /// <summary>
        /// Created again by each Zpn_ObterArquivos call and cancelled in OnFormClosing, so PlugNFSe
        /// downloads still running are stopped when the form closes.
        /// </summary>
        private CancellationTokenSource _ctsCancelProcessPlugNotas;

        /// <summary>
        /// Last boleto PDF path built by ObterBoletoPdf for an account without a boleto API.
        /// </summary>
        private string arquivoPDFBoleto;

        /// <summary>
        /// Holds the NFS-e report of the current DF; btEnviarEmail_Click sets it back to null
        /// before each document.
        /// </summary>
        private RelatorioFastReport.frmReport formReport;

        /// <summary>
        /// Written by ObterArquivoXML and by the three NFS-e download methods; the e-mail loop
        /// clears it when it moves to another document.
        /// </summary>
        private string arquivoXML;

        /// <summary>
        /// Written by ObterArquivoPDF and by the NFS-e download methods; the print and e-mail loops
        /// clear it per document.
        /// </summary>
        private string arquivoPDF;

        /// <summary>
        /// Read-only view of FoiAlterado for the code that opened the form; it turns true after the
        /// billing button is used or when ObjNF_OnNotify reports an authorized note.
        /// </summary>
        public bool Alterado
        {
            get { return this.FoiAlterado; }
        }

        /// <summary>
        /// Indica se foi faturado no fechamento
        /// do atendimento.
        /// </summary>
        bool FoiAlterado { get; set; }

        /// <summary>
        /// Se na tela de fechamento do atendimento
        /// o atendimento já havia sido faturado.
        /// </summary>
        bool FoiFaturado { get; set; }

        /// <summary>
        /// Determina se foi feito um pagamento com título
        /// o que exige senha.
        /// </summary>
        bool SolicitarSenhaTitulo { get; set; }

        /// <summary>
        /// Atendimento que está sendo utilizado.
        /// </summary>
        Atendimentos Atend { get; set; }

        /// <summary>
        /// Documento Fiscal que está sendo utilizado.
        /// </summary>
        DocumentosFiscais DF { get; set; }

        /// <summary>
        /// Raised from FormClosing with the current Atend; the empty default handler keeps the
        /// delegate non-null, so raising it needs no null check even with no subscribers.
        /// </summary>
        public event GENOMA.Modelos.Base.Infraestructure.Events.Handler.DataItemEventHandler<Atendimentos> OnRequest = (_, a) =>
            {
            };

        /// <summary>
        /// Set in EmitirNF from dicBLLNf for models outside the NF-e, NFC-e and NFS-e branches;
        /// FormClosing asks it to cancel processing when one was used.
        /// </summary>
        GENOMA.BLL.NotasFiscais.IBLLNf ObjNF;

        /// <summary>
        /// The three NFS-e clients are built once per form with the directory in effect at
        /// creation; EmitirNF picks one by Config.ApiNFSe, and their replies return through the
        /// EventHub handlers wired in Load.
        /// </summary>
        private readonly BeldeBex.NFSe.PlugNFSe ObjZpn = new BeldeBex.NFSe.PlugNFSe(Config.GetDFeFileDirectories.Principal);

        private readonly FendaTro.NFSe.ACBrNFSe ObjZacbr = new FendaTro.NFSe.ACBrNFSe(Config.GetDFeFileDirectories.Principal);

        /// <summary>
        /// Besides the token and directory, this client gets Config.NFSeNacional, which EmitirNF
        /// also checks to choose EmitirNacionalAsync or EmitirAsync.
        /// </summary>
        private readonly TelriNia.NFSe.FocusNFSe ObjZfocus = new TelriNia.NFSe.FocusNFSe(Config.GenomaTokenDFe, Config.GetDFeFileDirectories.Principal, Config.NFSeNacional);

        /// <summary>
        /// Stores the choice to open the NF screen on error; written on every checkbox change and
        /// read in Shown.
        /// </summary>
        BLLConfigConcluirAtendimento ObjConfigConcluirAtendimento = new BLLConfigConcluirAtendimento();

        /// <summary>
        /// Converts the atendimento into documents, deletes draft notes and saves the status
        /// changes made by the NFS-e reply handlers.
        /// </summary>
        BLLDocumentosFiscais ObjDF = new BLLDocumentosFiscais();

        ///<summary>BLL de Atendimento</summary>
        readonly BLLAtendimentos ObjA = new BLLAtendimentos();

        ///<summary>BLL de Títulos</summary>
        readonly BLLTitulos ObjT = new BLLTitulos();

        /// <summary>
        /// Guards the emit buttons against a second click while a conversion and send are starting;
        /// every early return of the emit handlers clears it, and ObjNF_OnRefresh skips its redraw
        /// while it is set.
        /// </summary>
        bool emitindoDFe = false;

        /// <summary>
        /// Looked up by DF.Modelo in EmitirNF; each entry is its own BLL instance built with the
        /// default emitter's certificate, and a model missing from the dictionary throws
        /// KeyNotFoundException there.
        /// </summary>
        Dictionary<string, IBLLNf> dicBLLNf = new Dictionary<string, IBLLNf>()
        {
            {"55", new BLLNfe(GENOMA.Modelos.Util.EmitentePadrao.Certificado) },
            {"65", new BLLNfe(GENOMA.Modelos.Util.EmitentePadrao.Certificado) },
            {"SE", new BLLNfse(GENOMA.Modelos.Util.EmitentePadrao.Certificado, (int)GENOMA.Modelos.Util.EmitentePadrao.CodCidade) }
        };

        #endregion

        #region "Construtores"

        /// <summary>
        /// Takes the atendimento to close and shows it at once; the form keeps this instance in
        /// Atend and replaces it whenever it reloads the record after billing, authorization or DAV
        /// conversion.
        /// </summary>
        public frmSelTipoFechamento2(Atendimentos _atend)
        {
            // Creates the controls, so it has to run before ExibirDados writes to them.
            InitializeComponent();

            ExibirDados(_atend);
        }

        /// <summary>
        /// Rebuilds the whole screen from an atendimento and is called again after note events and
        /// authorizations, so every button state is recomputed here from scratch; later assignments
        /// override earlier ones, and the payment grid is reloaded last.
        /// </summary>
        private void ExibirDados(Atendimentos _atend)
        {
            Atend = _atend;

            // Being billed is read from DataFatura; this flag selects both the label and the
            // action of the billing button.
            FoiFaturado = Atend.DataFatura.HasValue;

            // The internal-operation box shows only when the address is in another state than the
            // emitter; with no address the emitter's state is used, so the box stays hidden.
            chkOperacaoInterna.Visible = (Atend.Endereco?.idUF ?? EmitentePadrao.idEstado) != EmitentePadrao.idEstado;

            //habilita ou desabilita os botões que emitem notas conforme tipo de atendimento
            this.btNFCe.Enabled = (Atend.TotalP > 0 && !Atend.Parcial_P && Atend.TotalS == 0 && Atend.Pessoa.PessoaFisica);
            // NF-e needs products and a non-partial product total; the NFC-e rule above also
            // requires no services and a natural-person client. Config switches below can still
            // turn these off.
            this.btNFe.Enabled = (Atend.TotalP > 0 && !Atend.Parcial_P);
            // NFS-e needs services and a non-partial service total.
            this.btNFS.Enabled = (Atend.TotalS > 0 && !Atend.Parcial_S);
            // E-mail starts enabled only for a closed atendimento; ObjNF_OnNotify enables it after
            // an authorization.
            this.btEnviarEmail.Enabled = Atend.Fechado;

            lblTipo.Text = Converter.toPrimeiraMaiuscula(Atend.TipoExtenso) + ":";
            lblNumero.Text = Atend.idAtendimento.ToString();
            lblNome.Text = Converter.toPrimeiraMaiuscula(Atend.Pessoa.Nome);
            lblEndereco.Text = Converter.toPrimeiraMaiuscula(Atend.Endereco?.Extenso ?? string.Empty);
            lblValProdutos.Text = Atend.TotalP.ToString("N2");
            lblValServicos.Text = Atend.TotalS.ToString("N2");
            lblValDescontos.Text = Atend.Descontos.ToString("N2");
            // Freight is shown inside the additions, counting as zero with no Transporte;
            // additions 5.00 and freight 12.00 show 17.00.
            lblValAcrescimos.Text = (Atend.Acrescimos + (Atend.Transporte?.TotalFrete ?? 0)).ToString("N2");
            // The total with freight goes to three labels: lblTotalNFe becomes the target
            // AnalisarPagamento compares against, and lblTroco holds the full amount until
            // CarregarPagtos recomputes it.
            lblValor.Text = lblTotalNFe.Text = lblTroco.Text = Atend.TotalComFrete.ToString("N2");
            // Overwritten a few lines below by the Fechamento check, whose value is the one that
            // remains.
            btFaturamentoSimples.Enabled = (Atend.DAV <= 0);

            if (FoiFaturado)
            {
                // For a record already billed, the receipt button is allowed only when
                // TotalSemCarteira is above zero.
                TipoDetalhesPagto pagtos = ObjA.TipoPagtos(Atend.idAtendimento);

                btImprimirRecibo.Enabled = pagtos.TotalSemCarteira > 0;
                //Alterar texto do botão p/desfazer
                btFaturamentoSimples.Text = "&Desfazer Faturamento";
            }

            // Payments can be removed only while FaturadoFechadoCancelado is false; Faturar and
            // DesfazerFatura recompute this after they change the record.
            lnkRemoverPagto.Enabled = !Atend.FaturadoFechadoCancelado;
            // Billing and unbilling are blocked once the atendimento has a Fechamento date.
            btFaturamentoSimples.Enabled = (!Atend.Fechamento.HasValue);
            // Credit-sale clients and clients with overdue titles need VEN_PRA_CLI_RES when a
            // payment runs through AnalisePessoa.
            SolicitarSenhaTitulo = Atend.Pessoa.xPrazo || Atend.Pessoa.TitulosVencidos;

            // System switches can only turn emit buttons off: each is checked only when the
            // atendimento rules above allowed it.
            if (btNFe.Enabled)
                btNFe.Enabled = Config.UsaNFe;

            if (btNFS.Enabled)
                btNFS.Enabled = Config.UsaNFSe;

            // AnalisarUsoECF can set NFC-e back on in its last branch, but it runs only when the
            // button is already enabled.
            if (btNFCe.Enabled)
                AnalisarUsoECF();

            // Must come last: it reads lblTotalNFe set above to compute the difference and the
            // payment link states.
            CarregarPagtos();
        }

        /// <summary>
        /// Final gate for the NFC-e button: without Config.UsaPDV it is always off; with it the
        /// checks run in order and the first match disables the button, otherwise it is enabled.
        /// </summary>
        private void AnalisarUsoECF()
        {
            //Se o atendimento webservice não estiver configurado para usar ECF
            //desabilitar o botão para emissão de NFCe-ERP
            if (Config.UsaPDV)
            {
                // Type BO is never offered for NFC-e here.
                if (Atend.Tipo == "BO")
                {
                    btNFCe.Enabled = false;
                }
                else if (Atend.Pessoa.PessoaJuridica)
                {
                    // Legal-person clients are excluded before the state registration test.
                    btNFCe.Enabled = false;
                }
                else if ((Converter.toNumeros(Atend.Pessoa.IE).Length > 0 && Atend.Pessoa.PessoaJuridica) ||
                    (Converter.toNumeros(Atend.Endereco?.IE ?? string.Empty).Length > 0))
                {
                    // Reached through the address test, since the first half of the condition
                    // needs a legal person and those were already excluded above.
                    btNFCe.Enabled = false;

                    //Se UF do atendimento for diferente do estado do ambiente
                    //Não emite NFC-e
                }
                else if ((Atend.Endereco?.idUF ?? EmitentePadrao.idEstado) != EmitentePadrao.idEstado)
                {
                    btNFCe.Enabled = false;
                }
                else
                    btNFCe.Enabled = true;
            }
            else
                btNFCe.Enabled = false;
        }

        #endregion

        #region Eventos

        private void btSair_Click(object sender, EventArgs e)
        {
            // Closing goes through OnFormClosing and FormClosing, which cancel pending processing
            // and raise OnRequest with the current Atend.
            Close();
        }

        /// <summary>
        /// Desfaz o faturamento do atendimento selecionado
        /// </summary>
        /// <returns>Se desfez o faturamento retorna True</returns>
        private bool DesfazerFatura()
        {
            // Compares the billing day with the server's day as short date strings, so a record
            // billed on an earlier day is out of period. Unbilling then needs
            // DES_FAT_REA_DIA_DIF_ATU, on the same day DES_FAT_ATE. DataFatura set by Faturar
            // comes from the local clock, while this side uses server time.
            bool fora_periodo = Atend.DataFatura.HasValue && Convert.ToDateTime(Atend.DataFatura).ToShortDateString() != BLLGeral.DataHoraServidor.ToShortDateString();
            if (fora_periodo)
            {
                if (!Permissao.Permitir("DES_FAT_REA_DIA_DIF_ATU", true))
                    return false;
            }
            else
            {
                if (!Permissao.Permitir("DES_FAT_ATE", true))
                    return false;
            }
            // Asked only after the permission check, so a user without rights never sees the
            // confirmation.
            if (MessageBox.Show("O faturamento do documento selecionado será desfeito.\nDeseja continuar?", "Desfazer faturamento...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return false;

            try
            {
                // The second argument is true only when unbilling on the billing day itself.
                ObjA.DesfazerFaturar(Atend, !fora_periodo, true);
                // Local state mirrors the undo: with DataFatura cleared ExcluirPagto accepts
                // deletions again, and the button label switches back to billing.
                FoiFaturado = false;
                Atend.DataFatura = null;
                //Desabilita o botão de impressão do recibo.
                btImprimirRecibo.Enabled = false;
                btFaturamentoSimples.Text = "&Faturamento simples";
                lnkRemoverPagto.Enabled = !Atend.FaturadoFechadoCancelado;
            }
            catch (Exception ex)
            {
                // On failure none of the fields change, so FoiFaturado stays true and the method
                // returns false.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return !FoiFaturado;
        }

        private void frmSelTipoFechamento2_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is set on the form. F4 to F8
        /// call the same methods as the payment links, which return at once while their link is
        /// disabled; Vale Compra has no key.
        /// </summary>
        private void frmSelTipoFechamento2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    PagPIX();
                    break;
                case Keys.F5:
                    PagDinheiro();
                    break;
                case Keys.F6:
                    PagCartao();
                    break;
                case Keys.F7:
                    PagCheque();
                    break;
                case Keys.F8:
                    PagCarteira();
                    break;
                case Keys.Escape:
                    // Marked handled so the key is not processed further once the form closes.
                    e.Handled = true;
                    this.Close();
                    break;
                case Keys.P:
                    // Plain P falls through untouched; only Ctrl+P prints.
                    if (!e.Control)
                        break;
                    this.ImprimirAtendimento();
                    break;
            }
        }

        private void btImprimirRecibo_Click(object sender, EventArgs e)
        {
            // Enabled only after billing with payments outside carteira, as set in ExibirDados and
            // Faturar.
            ObjA.Recibo(Atend.idAtendimento);
        }

        /// <summary>
        /// Common check before a payment dialog. With aceitaConsumidor false the default consumer
        /// (Config.idConsumidor) is refused and the limit and credit rules of AnalisePessoa apply;
        /// with true the method accepts straight away, even when there is no Pessoa.
        /// </summary>
        bool Validar(bool aceitaConsumidor)
        {
            if (!aceitaConsumidor && Atend.Pessoa != null && Atend.Pessoa.idPessoa == Config.idConsumidor)
            {
                MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (aceitaConsumidor) return true;

            // Payment links are enabled only while lblTroco shows the outstanding difference, so
            // that is the amount checked against the credit limit.
            return AnalisePessoa(lblTroco.Valor);
        }

        /// <summary>
        /// Returns false with no Pessoa. For limited clients the limit dialog is always shown, then
        /// the excess test runs: limit 1000, open titles 700 and 400 due give 1000 - 700 - 400 =
        /// -100, so VEN_ACI_LIM_CLI is required. Clients with SolicitarSenhaTitulo also need
        /// VEN_PRA_CLI_RES.
        /// </summary>
        private bool AnalisePessoa(Decimal valTotalAtendimento)
        {
            if (Atend.Pessoa != null)
            {
                if (Atend.Pessoa.xLimitar)
                {
                    #region "Analisar limite do cliente"

                    //Ver se limite excedido
                    frmMensagemLimeteCliente msg = new frmMensagemLimeteCliente(Atend.Pessoa.ValorLimite, Atend.Pessoa.ValorTitulosR, valTotalAtendimento);
                    msg.ShowInTaskbar = false;
                    // The decision below reads nothing from this dialog; it only informs the user.
                    msg.ShowDialog();
                    bool limite_excedido = ((Atend.Pessoa.ValorLimite - Atend.Pessoa.ValorTitulosR) - valTotalAtendimento < 0);
                    if (limite_excedido) //Se o limite foi excedido
                        if (!Permissao.Permitir("VEN_ACI_LIM_CLI", true))
                            return false;

                    #endregion
                }

                if (SolicitarSenhaTitulo) //Verifica se o cliente é a prazo, caso positivo analisa as permissões de usuario
                    if (!Permissao.Permitir("VEN_PRA_CLI_RES", true))
                        return false;

                return true; //Retorna positivo
            }
            else
                return false;
        }

        /// <summary>
        /// Retorna o valor total dos pagamentos e o valor total do troco
        /// </summary>
        Tuple<decimal, decimal> DetPagto()
        {
            // Walks the bound grid rows. Non-cheque rows add the payment and its change
            // separately; cheque rows (code 2) add the payment minus its change and nothing to the
            // change total. Cash 120 with 20 change gives (120, 20); a cheque 120 with 20 change
            // gives (100, 0); both mean 100 paid net in AnalisarPagamento.
            decimal total = 0;
            decimal soma_troco = 0;

            foreach (DataGridViewRow row in dgvPagtos.Rows)
            {
                // Every row must have its hidden tPag cell filled, since its Value is turned into
                // text.
                if (row.Cells["xcoltPag"].Value.ToString() != "2")
                {
                    total += Convert.ToDecimal(row.Cells["colValorTotal"].Value);
                    soma_troco += Convert.ToDecimal(row.Cells["colTroco"].Value);
                }
                else
                {
                    total += Convert.ToDecimal(row.Cells["colValorTotal"].Value)
                        - Convert.ToDecimal(row.Cells["colTroco"].Value);
                }
            }

            return new Tuple<decimal, decimal>(total, soma_troco);
        }

        /// <summary>
        /// Atualiza o datagrid com os pagtos informados
        /// Chama o método que analisa o pagto
        /// </summary>
        void CarregarPagtos()
        {
            // Rebinding has to come first: DetPagto reads totals from the grid rows, not from the
            // data source.
            dgvPagtos.DataSource = ObjA.RelatAtendDetalhesPagto(Atend.idAtendimento);
            Tuple<decimal, decimal> pagto = DetPagto();
            AnalisarPagamento(pagto.Item1, pagto.Item2);
        }

        /// <summary>
        /// Diferença dos valores totais e informados
        /// - Mostra no totalizador e bloqueia formas de pagamento se for maior que zero
        /// - Troco: mostra no totalizador caso há diferença para menos
        /// </summary>
        /// <param name="_valor">total informado</param>
        void AnalisarPagamento(decimal _valor, decimal _troco)
        {
            // Total informado shows the gross sum, change included.
            lblTotalInformado.Text = _valor.ToString("N2");

            // dif is what is still due: total minus payments net of change. Total 100 with 60 paid
            // gives dif 40, shown as Diferença; 120 paid with 20 change gives dif 0, so Troco 20
            // is shown.
            decimal dif = lblTotalNFe.Valor - (_valor - _troco);
            if (dif > 0)
            {
                lblTroco.Text = dif.ToString("N2");
                lblInfoTroco.Text = "Diferença:";
            }
            else
            {
                lblTroco.Text = _troco.ToString("N2");
                lblInfoTroco.Text = "Troco:";
            }

            // Every payment link is enabled only while something is still due, which is what stops
            // further payments once the total is covered.
            bool habilita = dif > 0;
            lnkCarteira.Enabled = lnkVale.Enabled =  lnkCartao.Enabled = lnkCheque.Enabled = lnkDinheiro.Enabled = lnkPIX.Enabled = habilita;
            Application.DoEvents(); //Indispensável após bloquear forma de pagto p/corrigir bug no cálculo
        }

        /// <summary>
        /// Exclui uma forma de pagamento
        /// Verifica se está Carteira & se foi faturado
        /// </summary>
        void ExcluirPagto()
        {
            //permite excluir se há 1 pagto selecionado e o atendimento não foi fechado nem faturado
            if (dgvPagtos.SelectedRows.Count != 1 || Atend.Fechamento.HasValue || Atend.DataFatura.HasValue)
                return;

            if (MessageBox.Show("Deseja realmente excluir a forma de pagamento selecionada?", "Atenção...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // Deletes by the selected row's tPag code, the same call each payment method uses to
            // clear its type before re-adding rows; the reload then recomputes totals and link
            // states.
            ObjA.ExcluirDetalhePagto_tPag(Atend.idAtendimento, Convert.ToInt16(dgvPagtos.SelectedRows[0].Cells["xcoltPag"].Value), 0);
            CarregarPagtos();
        }

        private void lnkRemoverPagto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExcluirPagto();
        }

        void PagDinheiro()
        {
            // The link state is also the guard for the F5 key, so no cash is added once the total
            // is covered.
            if (!lnkDinheiro.Enabled)
                return;

            if (!Validar(true))
                return;

            // The dialog gets the amount still due; one that set Abort while being built is never
            // shown.
            frmPagtoDinheiro f = new frmPagtoDinheiro(lblTroco.Valor, TipoDetalhePagamento_DR.Receita);
            if (f.DialogResult == DialogResult.Abort)
                return;

            f.ShowInTaskbar = false;
            f.ShowDialog();
            // Nothing is stored when the user cancels or enters zero or less.
            if (f.cancelado || f.totalInformado <= 0)
                return;

            //Calcula o troco a ser dado
            decimal troco = lblTotalNFe.Valor - (lblTotalInformado.Valor + f.totalInformado);

            // Change is the overpaid part: total 100, already informed 30 and cash 80 give 100 -
            // 110 = -10, stored as Troco 10; an underpayment stores 0. The row is dated with the
            // server date and documented as FT plus the atendimento id.
            DetalhesPagto pagto = new DetalhesPagto();
            pagto.id = Atend.idAtendimento;
            pagto.Documento = String.Format("FT{0}", Atend.idAtendimento);
            pagto.Vencimento = BLLGeral.DataHoraServidor.Date;
            // Code 1 is what the grid's icon mapping shows with the cash image.
            pagto.tPag = 1;
            pagto.vPag = f.totalInformado;
            pagto.Troco = (troco < 0 ? troco * -1 : 0);
            pagto.GFinanceiro = new GFinanceiros { idGFinanceiro = f.idGFinanceiro };
            ObjA.IncluirDetalhePagto(pagto);
            CarregarPagtos();
        }

        private void lnkDinheiro_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PagDinheiro();
        }

        void PagCheque()
        {
            if (!lnkCheque.Enabled)
                return;

            // Cheques are recorded only when Config.Cheque is 2; the message lists the other two
            // settings.
            if (Config.Cheque != 2)
            {
                MessageBox.Show("O sistema está configurado para:\n\n" +
                    "1 - Não trabalhar com cheques ou\n" +
                    "3 - Não controlar cheques, considerar como dinheiro",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Cheques refuse the default consumer and run the client limit checks.
            if (!Validar(false))
                return;

            //Pessoa não permite cheque pergunta a senha
            if (Atend.Pessoa?.xCheque ?? false)
                if (!Permissao.Permitir("ACE_CHE_CLI_RES", true))
                    return;

            // The dialog receives the amount still due and the atendimento, and returns its rows
            // in dgvParc.
            frmPagtoCheque f = new frmPagtoCheque(lblTroco.Valor, Atend.idAtendimento, TipoDoc.Atendimento, TipoDetalhePagamento_DR.Receita);
            if (f.DialogResult == DialogResult.Abort)
                return;

            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.totalInformado <= 0)
                return;

            // All cheque payments (code 2) are cleared first, so the dialog's rows replace earlier
            // cheques instead of adding to them.
            ObjA.ExcluirDetalhePagto_tPag(Atend.idAtendimento, 2, 0);

            foreach (DataGridViewRow row in f.dgvParc.Rows)
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                {
                    // Only rows with a positive value are stored, each with its own bank data, due
                    // date, change and financial group read by column name from the dialog grid.
                    DetalhesPagto pagto = new DetalhesPagto();
                    pagto.id = Atend.idAtendimento;
                    pagto.Documento = String.Format("FT{0}", Atend.idAtendimento);
                    pagto.ckNumero = row.Cells["colNumCheque"].Value.ToString();
                    pagto.ckCMC7 = row.Cells["xcolCMC7"].Value.ToString();
                    pagto.ckidBanco = Convert.ToInt32(row.Cells["xcolCodBanco"].Value);
                    pagto.ckAgencia = row.Cells["xcolAgencia"].Value.ToString();
                    pagto.ckNumConta = row.Cells["xcolConta"].Value.ToString();
                    pagto.ckCPFCNPJ = row.Cells["xcolCPFCNPJ"].Value.ToString();
                    pagto.ckTitular = row.Cells["xcolTitular"].Value.ToString();
                    pagto.Vencimento = Convert.ToDateTime(row.Cells["colDatado"].Value);
                    pagto.tPag = 2;
                    pagto.vPag = Convert.ToDecimal(row.Cells["colValor"].Value);
                    pagto.Troco = Convert.ToDecimal(row.Cells["colTroco"].Value);
                    pagto.GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) };
                    ObjA.IncluirDetalhePagto(pagto);
                }

            CarregarPagtos();
        }

        private void lnkCheque_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PagCheque();
        }

        void PagCartao()
        {
            if (!lnkCartao.Enabled)
                return;

            // Either the credit or the debit switch set to 1 blocks every card.
            if (Config.cCredito == 1 || Config.cDebito == 1)
            {
                MessageBox.Show("O sistema está configurado para não trabalhar com cartões.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Cards accept the default consumer.
            if (!Validar(true))
                return;

            frmPagtoCartao f = new frmPagtoCartao(lblTroco.Valor, Atend.idAtendimento, TipoDoc.Atendimento, TipoDetalhePagamento_DR.Receita, 0);
            if (f.DialogResult == DialogResult.Abort)
                return;

            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.totalInformado <= 0)
                return;

            // Codes 3 and 4 are both cleared, as the grid shows both with the card icon; re-added
            // rows take their code from the chosen card's tPag.
            ObjA.ExcluirDetalhePagto_tPag(Atend.idAtendimento, 3, 0);
            ObjA.ExcluirDetalhePagto_tPag(Atend.idAtendimento, 4, 0);
            BLLCartoes objCartoes = new BLLCartoes();

            foreach (DataGridViewRow row in f.dgvParc.Rows)
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                {
                    // Each row loads its Cartoes record, which supplies the code, the brand
                    // option, the account idConta and, when its network has one, the CNPJ.
                    Cartoes c = objCartoes.Exibir(Convert.ToInt32(row.Cells["xcolidCartao"].Value));

                    DetalhesPagto pagto = new DetalhesPagto();
                    pagto.id = Atend.idAtendimento;
                    pagto.Documento = row.Cells["colDocumento"].Value.ToString();
                    pagto.cAut_Opc = row.Cells["colAutorizacao"].Value.ToString();
                    pagto.Vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value);
                    pagto.tPag = c.tPag;
                    pagto.vPag = Convert.ToDecimal(row.Cells["colValor"].Value);
                    pagto.Cartao = c;

                    if (c.Rede != null && !String.IsNullOrEmpty(c.Rede.CNPJ))
                        pagto.CNPJ_Opc = c.Rede.CNPJ;

                    pagto.tBand_Opc = c.Bandeira.Opc;
                    // Card payments never carry change.
                    pagto.Troco = 0;
                    pagto.GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) };
                    pagto.idCCP = c.idConta;
                    ObjA.IncluirDetalhePagto(pagto);
                }

            CarregarPagtos();
        }

        private void lnkCartao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PagCartao();
        }

        void PagCarteira()
        {
            if (!lnkCarteira.Enabled)
                return;

            // Carteira refuses the default consumer and runs the limit checks.
            if (!Validar(false))
                return;
            
            //analisa se cliente é a prazo
            if ((Atend.Pessoa?.TitulosVencidos ?? false) || (Atend.Pessoa?.xPrazo ?? false))
                if (!Permissao.Permitir("VEN_PRA_CLI_RES", true))
                    return;

            // The document defaults to FT plus the id; the client's days to the first due date and
            // the atendimento's Autorizacao go to the dialog as well.
            frmPagtoCarteira f = new frmPagtoCarteira(lblTroco.Valor, Atend.idAtendimento, TipoDoc.Atendimento, String.Format("FT{0}", Atend.idAtendimento), TipoDetalhePagamento_DR.Receita, false, Atend.Pessoa.QtdDias1Vencto, Atend.Autorizacao);
            if (f.DialogResult == DialogResult.Abort)
                return;

            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.totalInformado <= 0)
                return;

            // Earlier carteira entries (code 5) are replaced by this dialog's rows.
            ObjA.ExcluirDetalhePagto_tPag(Atend.idAtendimento, 5, 0);

            foreach (DataGridViewRow row in f.dgvParc.Rows)
                if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                {
                    DetalhesPagto pagto = new DetalhesPagto();
                    pagto.id = Atend.idAtendimento;
                    pagto.Documento = row.Cells["colDocumento"].Value.ToString();
                    pagto.Portador = row.Cells["colPortador"].Value.ToString();
                    pagto.cAut_Opc = row.Cells["colNumControle"].Value.ToString();
                    pagto.Vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value);
                    pagto.tPag = 5;
                    pagto.vPag = Convert.ToDecimal(row.Cells["colValor"].Value);
                    pagto.Troco = 0;
                    pagto.GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) };
                    // The planned account and the boleto account are optional per row and are set
                    // only when their cell has a value.
                    if(row.Cells["colidContaPrevista"].Value != null)
                        pagto.idCCP = Convert.ToInt64(row.Cells["colidContaPrevista"].Value);

                    if(row.Cells["colidContaBoleto"].Value != null)
                        pagto.idContaBoleto = Convert.ToInt64(row.Cells["colidContaBoleto"].Value);
                    
                    ObjA.IncluirDetalhePagto(pagto);
                }

            CarregarPagtos();
        }

        private void lnkCarteira_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PagCarteira();
        }

        void PagVale()
        {
            if (!lnkVale.Enabled)
                return;

            // Vale Compra accepts the default consumer.
            if (!Validar(true))
                return;

            //Desabilita p/evitar usuário acionar programaticamente mais de uma vez.
            lnkVale.Enabled = false;
            frmPagtoValeCompra f = new frmPagtoValeCompra();
            f.ShowInTaskbar = false;
            f.ShowDialog();
            // A cancelled dialog or no chosen title gives the link back; on success CarregarPagtos
            // sets it from the new difference.
            if(f.cancelado || !(f.idTitulo > 0))
            {
                lnkVale.Enabled = true;
                return;
            }

            Titulos _Titulo = null;
            try
            {
                // The title is looked up against the amount still due; a refusal from ObjT arrives
                // as an exception whose message is shown.
                _Titulo = ObjT.ExibirValeCompra(f.idTitulo, lblTroco.Valor);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lnkVale.Enabled = true;
                return;
            }

            //Calcula o troco a ser dado
            decimal troco = lblTotalNFe.Valor - (lblTotalInformado.Valor + _Titulo.Valor);

            try
            {
                // Stored as code 12 with the title's full value, Config's cash financial group and
                // default cash account, and change computed as for cash: total 100, informed 70
                // and a 50 vale give Troco 20.
                ObjA.IncluirDetalhePagto(new DetalhesPagto
                {
                    id = Atend.idAtendimento,
                    Documento = String.Format("FT{0}", Atend.idAtendimento),
                    Vencimento = BLLGeral.DataHoraServidor.Date,
                    tPag = 12,
                    vPag = _Titulo.Valor,
                    Troco = (troco < 0 ? troco * -1 : 0),
                    GFinanceiro = new GFinanceiros { idGFinanceiro = Config.idGFinanceiroDinheiro },
                    idTituloVale = _Titulo.idTitulo,
                    idCCP = Config.idContaCaixaPadrao
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lnkVale.Enabled = true;
                return;
            }

            CarregarPagtos();
        }

        private void lnkVale_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PagVale();
        }

        void PagPIX()
        {
            if (!lnkPIX.Enabled)
                return;

            if (!Validar(true))
                return;

            //Desabilita p/evitar usuário acionar programaticamente mais de uma vez.
            lnkPIX.Enabled = false;
            // The dialog gets the amount still due; its Pix object supplies the account, key and
            // key type stored below.
            frmPagtoPIX f = new frmPagtoPIX(lblTroco.Valor);
            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.Cancelado)
            {
                lnkPIX.Enabled = true;
                return;
            }

            // PIX is stored as code 17 with document PIX. plus the id and no change.
            DetalhesPagto _DetPag = new DetalhesPagto();
            _DetPag.id = Atend.idAtendimento;
            _DetPag.Documento = String.Format("PIX.{0}", Atend.idAtendimento);
            _DetPag.Vencimento = BLLGeral.DataHoraServidor.Date;
            _DetPag.tPag = 17;
            _DetPag.vPag = f.TotalInformado;
            _DetPag.Troco = 0;
            _DetPag.GFinanceiro = new GFinanceiros { idGFinanceiro = f.IdGFinanceiro };
            _DetPag.idCCP = f.Pix.idConta;
            _DetPag.ChavePIX = f.Pix.Chave;
            _DetPag.TipoChavePIXWrapper = f.Pix.TipoWrapper;
            ObjA.IncluirDetalhePagto(_DetPag);

            CarregarPagtos();
        }

        private void lnkPIX_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PagPIX();
        }

        private void dgvPagtos_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete goes through ExcluirPagto with the same checks as the link; Handled stops the
            // grid's own handling of the key.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                ExcluirPagto();
            }
        }

        private void dgvPagtos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 0 is the unbound image column; its picture comes from the hidden tPag cell of
            // the same row, and codes without a case show no image.
            if (e.ColumnIndex == 0)
            {
                Int16 tPag = Convert.ToInt16(dgvPagtos.Rows[e.RowIndex].Cells["xcoltPag"].Value);
                switch (tPag)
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

                    case 12:
                        e.Value = Properties.Resources.presente16x16;
                        break;

                    case 17:
                        e.Value = Properties.Resources.pix16x16;
                        break;

                    default:
                        e.Value = null;
                        break;
                }
            }
        }

        /// <summary>
        /// Faz o faturamento...
        /// </summary>
        /// <returns>Se faturou retorna True</returns>
        private bool Faturar(bool imprimirBoleto = true)
        {
            // With financial data the stored payments must add up exactly to the total with
            // freight: 150.00 paid as 100 and 50 passes, 100 and 49.99 stops. vPagFinal is summed,
            // and no payments count as 0.
            if (Atend.GerarFinanceiro)//Valida o total informado
            {
                // Kept on Atend because btNFe_Click and btNFS_Click copy these details into DF
                // after billing.
                Atend.DetalhesPagtos = ObjA.RelatAtendDetalhesPagtos(Atend.idAtendimento);

                decimal vPag = Atend.DetalhesPagtos?.Sum(x => x.vPagFinal) ?? 0;
                if (vPag != Atend.TotalComFrete)
                {
                    MessageBox.Show("É necessário informar o pagamento.\nVerifique e tente novamente.", "Faltam dados.", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }
            }

            else //O ATENDIMENTO NÃO GERA FINANCEIRO
            {
                // Without financial data, types GA and BO ask for confirmation; any other type
                // goes straight on.
                if (Atend.Tipo == "GA") //Tipo GARANTIA
                {
                    if (MessageBox.Show("O sistema está configurado para não gerar dados financeiros\npara atendimentos do tipo \"Garantia\".\n\n" +
                                        "Deseja continuar mesmo assim?", "Faturando \"Garantia\"...",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return false;
                }

                else if (Atend.Tipo == "BO") //Tipo BONIFICAÇÃO
                {
                    if (MessageBox.Show("Atendimento do tipo bonificação não gera dados financeiros.\n\n" +
                                        "Deseja continuar mesmo assim?", "Faturando \"Bonificação\"...",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return false;
                }
            }

            //Valida se os produtos estão disponíveis na loja em que o atendimento foi aberto
            //Caso não estejam deixa o usuário escolher se deseja continuar ou não o faturamento
            var frmEstqIndisponivel = new frmEstoqueIndisponivel();
            // Stock is checked for this atendimento only; the dialog appears only when something
            // is unavailable, and billing stops unless the user continues.
            frmEstqIndisponivel.Ids = new List<long> { Atend.idAtendimento };
            if (frmEstqIndisponivel.EstoqueIndisponivel())
            {
                frmEstqIndisponivel.ShowDialog();
                if (!frmEstqIndisponivel.Continuar)
                    return false;
            }

            try
            {
                // On success the screen switches to undo mode; DataFatura here comes from the
                // local clock.
                ObjA.Faturar(Atend);
                FoiFaturado = true;
                Atend.DataFatura = DateTime.Now;

                TipoDetalhesPagto pagto = ObjA.TipoPagtos(Atend.idAtendimento);
                btImprimirRecibo.Enabled = pagto.TotalSemCarteira > 0;

                btFaturamentoSimples.Text = "&Desfazer Faturamento";
                lnkRemoverPagto.Enabled = !Atend.FaturadoFechadoCancelado;
            }
            catch (Exception ex)
            {
                // A failed billing only shows the message; FoiFaturado keeps its earlier value,
                // which is what the method returns.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            // Automatic printing and the boleto step run after the try block whatever its outcome.
            if (Config.xImpAtendAuto)
                ImprimirAtendimento();

            // btNFS_Click passes false so boletos wait for the NFS-e authorization, where the
            // PlugNFSe handler calls ImprimirBoletos with the note's deductions.
            if (imprimirBoleto)
            {
                ImprimirBoletos();
            }

            return FoiFaturado;
        }

        /// <summary>
        /// Gerar os boletos dos títulos gerados.
        /// </summary>
        private void ImprimirBoletos(decimal deducao = 0)
        {
            // Only titles tied to an account take part, and only those still without a nosso
            // número are offered to the dialog.
            var ListaTitulos = ObjT.ExibirTitulosPorAtendimento(Atend.idAtendimento)
                .Where(x => (object)x.Conta != null);

            if (ListaTitulos?.Any() ?? false)
            {
                var TitulosSemBoleto = ListaTitulos
                    .Where(x => string.IsNullOrWhiteSpace(x.BoletoNossoNumero))
                    .ToList();

                // A positive deduction is spread over the titles without a boleto and saved before
                // the dialog builds them.
                if (deducao > 0 && (TitulosSemBoleto?.Any() ?? false))
                {
                    DistribuirDeducaoProporcionalComAjuste(TitulosSemBoleto, deducao);
                    ObjT.RegistrarDeducoes(TitulosSemBoleto);
                }

                // Opened whenever some account-linked title exists, even when every one already
                // has a boleto and the list is empty.
                using (var frm = new UserInterface.Formularios.frmBoletosEmitir(TitulosSemBoleto))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var arquivos = frm.BoletosPDF;
                        if (arquivos == null || !arquivos.Any())
                        {
                            MessageBox.Show("Nenhum boleto foi gerado para impressão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // Each file is opened with its associated program; a failure on one
                            // file is reported and the rest still open.
                            foreach (var file in arquivos)
                            {
                                try
                                {
                                    if (File.Exists(file))
                                        System.Diagnostics.Process.Start(file);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("Erro ao abrir boleto: " + ex.Message);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Distribui a dedução entre os títulos proporcionalmente ao valor de cada um.
        /// O último título recebe o restante, evitando diferença de arredondamento.
        /// </summary>
        public void DistribuirDeducaoProporcionalComAjuste(List<Titulos> titulos, decimal deducaoTotal)
        {
            // Each title but the last gets its share rounded to 2 places (Math.Round's default
            // rounds halves to even); the last gets the exact remainder so the parts add up.
            // Titles 100, 200 and 300 with deduction 10 get 1.67, 3.33, then 10 - 5.00 = 5.00. A
            // single title takes all of it; an empty list changes nothing.
            decimal totalTitulos = titulos.Sum(t => t.Valor);
            decimal deducaoDistribuida = 0;

            for (int i = 0; i < titulos.Count; i++)
            {
                Titulos titulo = titulos[i];
                if (i == titulos.Count - 1)
                {
                    titulo.Deducao = deducaoTotal - deducaoDistribuida;
                }
                else
                {
                    titulo.Deducao = Math.Round(deducaoTotal * (titulo.Valor / totalTitulos), 2);
                    deducaoDistribuida += titulo.Deducao;
                }
            }
        }

        /// <summary>
        /// Se houver uma impressora exclusiva para impressão de atendimentos
        /// O sistema envia o comando para imprimir cópia não fiscal do atendimento
        /// Endereço da impressora é obtido da configuração
        /// </summary>
        private void ImprimirAtendimento()
        {
            // With no dedicated printer path and no mini printer the atendimento goes to the PDF
            // export dialog; with a mini printer it is printed non-fiscally in the configured
            // model. A path set without a mini printer takes neither branch.
            if (String.IsNullOrEmpty(Config.CaminhoImpressoraAtendimento) && !Config.MiniImpressora)
            {
                frmExportarPDF f = new frmExportarPDF(Atend);
                f.ShowDialog();
            }
            else if (Config.MiniImpressora)
            {
                ObjA.AtendimentoNaoFiscal(Atend.idAtendimento, Config.ModeloMiniImpressora);
                return;
            }
        }
        #endregion

        /// <summary>
        /// One button bills or unbills, chosen by FoiFaturado; FoiAlterado turns true after either
        /// attempt, even a refused one.
        /// </summary>
        private void btFaturamentoSimples_Click(object sender, EventArgs e)
        {
            // The log line is cleared at the start of each action so older emission messages don't
            // linger.
            lblLogDFe.Text = string.Empty;

            if (!FoiFaturado)
            {
                if (Faturar())
                    MessageBox.Show("Documento faturado com sucesso.", "GENOMA ERP...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (DesfazerFatura())
                MessageBox.Show("Faturamento desfeito com sucesso.", "GENOMA ERP...", MessageBoxButtons.OK, MessageBoxIcon.Information);

            FoiAlterado = true;
        }

        /// <summary>
        /// With Config.xNFCeERP the record is billed if needed, converted to an NFC-e document and
        /// sent; otherwise it becomes a DAV and the form closes.
        /// </summary>
        private void btNFCe_Click(object sender, EventArgs e)
        {
            lblLogDFe.Text = string.Empty;

            // The shared NFC-e check runs before any local test, with its three text arguments
            // empty.
            if (!BLLGeral.AnalisarUsoNFCe(Atend, "", "", ""))
                return;

            if (Atend.TotalP <= 0)
            {
                MessageBox.Show("Atendimento que não contém produtos\nnão pode ser convertido em NFC-e", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Atend.TotalS > 0)
            {
                MessageBox.Show("Não é possível emitir NFC-e de serviços.", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // CON_ATE_DOC_AUX_VEN is required on both routes.
            if (!Permissao.Permitir("CON_ATE_DOC_AUX_VEN", true))
                return;

            if (Config.xNFCeERP)
            {
                // Blocks a repeat click; each early return below clears the flag.
                if (emitindoDFe) return;
                emitindoDFe = true;

                if (!FoiFaturado && !Faturar())
                {
                    emitindoDFe = false;
                    return;
                }

                try
                {
                    // DF now points at the new document, which EmitirNF and the reply handlers
                    // read.
                    DF = ObjDF.ConverterAtendimentoEmNFCe(Atend);
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Erro ao converter atendimento em NFC-e.\n{ex.Message}", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    emitindoDFe = false;
                    return;
                }

                //Libera os botões do atendimento p/outro lado de emissão de NF

                btFaturamentoSimples.Enabled = btNFCe.Enabled = btNFe.Enabled = btNFS.Enabled = false;

                // The emit and billing buttons stay off until a later ExibirDados recomputes them.
                EmitirNF();
                emitindoDFe = false;
            }
            else
            {
                if (Atend.TotalS > 0)
                {
                    MessageBox.Show("Não é possível emitir NFC-e de serviços.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                try
                {
                    // Atend is replaced by the returned DAV record before closing, so OnRequest
                    // hands the converted record to the caller.
                    Atend = ObjA.AtendimentoToDAV(Atend);
                    MessageBox.Show("Atendimento convertido em DAV com sucesso.", "GENOMA ERP...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }

        /// <summary>
        /// Bills first when needed, converts to a model 55 document with the destination from
        /// RetornarDestinoOperacao, fixes its payments and sends it.
        /// </summary>
        private void btNFe_Click(object sender, EventArgs e)
        {
            lblLogDFe.Text = string.Empty;

            // Same guard as the NFC-e route: a click while the flag is set does nothing.
            if (emitindoDFe) return;
            emitindoDFe = true;

            if (!FoiFaturado && !Faturar())
            {
                emitindoDFe = false;
                return;
            }

            try
            {
                // A conversion error clears the flag before rethrowing, so a later click is not
                // locked out.
                DF = ObjDF.AtendimentoToDFiscal(Atend, true, "55", TipoFechamentoItens.Produtos, RetornarDestinoOperacao());
            }
            catch
            {
                emitindoDFe = false;
                throw;
            }
            // An id of zero or less means no document was created, and emission stops.
            if (DF?.idDFiscal <= 0)
            {
                emitindoDFe = false;
                return;
            }

            // When the note total differs from Atend.Total, the payments become a single entry
            // with code 90; otherwise the atendimento's own payments are used.
            if (DF.TotalNota != Atend.Total)
                DF.DetalhesPagto = new[] { new DetalhesPagto() { tPag = 90 } }; //Outros

            else
                DF.DetalhesPagto = Atend.DetalhesPagtos;

            //Libera os botões do atendimento p/outro lado de emissão de NF
            btFaturamentoSimples.Enabled = btNFCe.Enabled = btNFe.Enabled = btNFS.Enabled = false;

            EmitirNF();
            emitindoDFe = false;
        }

        /// <summary>
        /// Same flow for services: billing without boletos, a document of model SE always treated
        /// as an internal operation, and the atendimento's payments copied as they are.
        /// </summary>
        private void btNFS_Click(object sender, EventArgs e)
        {
            lblLogDFe.Text = string.Empty;

            if (emitindoDFe) return;
            emitindoDFe = true;

            //Emite somente se tiver faturado ou se gerou o faturamento
            if (!FoiFaturado && !Faturar(false))
            {
                emitindoDFe = false;
                return;
            }

            try
            {
                // Services use DestinoDaOperacao.Interna without checking the address state.
                DF = ObjDF.AtendimentoToDFiscal(Atend, false, "SE", TipoFechamentoItens.Servicos, DestinoDaOperacao.Interna);
            }
            catch
            {
                emitindoDFe = false;
                throw;
            }
            if (DF?.idDFiscal <= 0)
            {
                emitindoDFe = false;
                return;
            }

            //Atualiza os pagamentos na DF
            DF.DetalhesPagto = Atend.DetalhesPagtos;

            //Libera os botões do atendimento p/outro lado de emissão de NF
            btFaturamentoSimples.Enabled = btNFCe.Enabled = btNFe.Enabled = btNFS.Enabled = false;
            EmitirNF();
            emitindoDFe = false;
        }

        /// <summary>
        /// Define o destino da operação da NF-e conforme configuração,
        /// UF do atendimento e opção de operação interna.
        /// </summary>
        private DestinoDaOperacao RetornarDestinoOperacao()
        {
            // Internal when the configuration forces it, when the address is in the emitter's
            // state or missing, or when the box is ticked; the box is ticked as a side effect so
            // the screen shows the choice used.
            if (Config.xOperacaoInterna || (Atend.Endereco?.idUF ?? EmitentePadrao.idEstado) == EmitentePadrao.idEstado || chkOperacaoInterna.Checked)
            {
                chkOperacaoInterna.Checked = true;
                return DestinoDaOperacao.Interna;
            }
            else
                return DestinoDaOperacao.Interestadual;
        }

        #region "Funções auxiliares"

        /// <summary>
        /// Builds the proc folder, a yyyyMM subfolder from DF.Emissao, and a file named key plus
        /// -proc plus the model name; returns an empty string when the subfolder can't be created.
        /// </summary>
        private string FileProtocol()
        {
            string path = Path.Combine(DiretorioProc, $"{DF.Emissao:yyyyMM}");
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch
                {
                    return string.Empty;
                }
            }
            return Path.Combine(path, $"{DF.ChaveNFe}-proc{DF.ModeloExtenso}.xml");
        }

        /// <summary>
        /// A document still in status NF is deleted unless the user wants the NF screen on errors;
        /// an authorized one reloads Atend, and the screen is redrawn only when no emission started
        /// here is flagged.
        /// </summary>
        private void ObjNF_OnRefresh(object sender, NotaEletronicaEventArgs e)
        {
            if (e.DocumentoFiscal.StatusWrapper == StatusNotasFiscais.NF && !this.chkAbrirTelaNF.Checked)
                ObjDF.Excluir(e.DocumentoFiscal.idDFiscal, false);

            lblLogDFe.Text = string.Empty;

            if (e.DocumentoFiscal.StatusWrapper == StatusNotasFiscais.Autorizada)
                Atend = ObjA.Exibir(Atend.idAtendimento);

            if (!emitindoDFe)
                ExibirDados(Atend);
        }

        /// <summary>
        /// Text and icon default to success; a missing or failed answer switches to the error code,
        /// 0000 when none is given.
        /// </summary>
        private void ObjNF_OnNotify(object sender, NotaEletronicaEventArgs e)
        {
            string str = "NF-e";
            MessageBoxIcon icone = MessageBoxIcon.Information;

            if (!(e.Resposta?.Sucesso ?? false))
            {
                str = "Código do erro: " + (e.Resposta?.CodigoErro ?? "0000");
                icone = MessageBoxIcon.Error;
            }

            // A note left sent (Enviado) with the offline message is retried by the BLL: only the log
            // label changes and no dialog is shown.
            if (e.DocumentoFiscal.StatusWrapper == StatusNotasFiscais.Enviado && e.Mensagem == "SEFAZ Offline")
            {
                lblLogDFe.Text = "SEFAZ Offline. Tentando enviar novamente...";
            }
            else if (e.DocumentoFiscal.StatusWrapper != StatusNotasFiscais.Autorizada)
            {
                // Any other non-authorized status shows the message with its request and response,
                // then redraws the screen.
                Formularios.MessageBoxXml.Show(e.Mensagem, str, MessageBoxButtons.OK, icone, e.Resposta, e.Envio);
                ExibirDados(Atend);
            }
            else
            {
                // Vincula a nota a venda no financeiro
                ObjA.AlterarDocumentoLancamentosTitulos(new List<long> { Atend.idAtendimento }, e.DocumentoFiscal.Numero);
                // Authorization marks the record changed, enables e-mail and prints the trimmed
                // document.
                FoiAlterado = true;
                btEnviarEmail.Enabled = true;
                ImprimirDocFiscal(e.DocumentoFiscal.Trim());
            }
            Cursor = Cursors.Default;
        }

        private void ObjNF_OnRetry(object sender, NotaEletronicaDetalhadaEventArgs e)
        {
            // Retry messages only update the log line.
            lblLogDFe.Text = e.Mensagem;
        }

        /// <summary>
        /// Prepares the XML folders with the default logo, then prints by kind: NFC-e through
        /// NFCeXml unless Config.nfceConfig.Impressao is 0, NF-e by opening its PDF from
        /// ObterArquivoPDF, NFS-e by fetching and opening only the PDF through Zpn_ObterArquivos.
        /// </summary>
        private void ImprimirDocFiscal(DocumentosFiscais df)
        {
            BLLNFe.PrepararPastaXMLs(false, Properties.Resources.LogoNFePadrao);

            if (df.EhNFCe)
            {
                if (Config.nfceConfig.Impressao == 0)
                    MessageBox.Show("Sistema configurado para não imprimir NFC-e", "Configuração...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                {
                    Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml NFCeXML = new Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml(null, EmitentePadrao);
                    NFCeXML.Imprimir(df, 1);
                }
            }
            else if (df.EhNFe)
            {
                string PathPDF = ObterArquivoPDF(df);
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = PathPDF;
                // UseShellExecute lets the system open the PDF in its registered viewer.
                p.StartInfo.UseShellExecute = true;
                p.Start();
            }
            else if (df.EhNFSe)
            {
                Zpn_ObterArquivos(true, true, false);
            }
        }

        /// <summary>
        /// Sends DF by kind: NF-e and NFC-e to BriviliaNFeNFCe, whose replies come through
        /// DFeEventHub; NFS-e to the client chosen by Config.ApiNFSe; other models to the BLL from
        /// dicBLLNf and its events. Being async void, it returns to the caller at the first await
        /// that doesn't finish at once, so on the NFS-e branches emitindoDFe is cleared while the
        /// request is still pending.
        /// </summary>
        private async void EmitirNF()
        {
            // The wait cursor is reset by the reply handlers, not here.
            Cursor = Cursors.WaitCursor;

            if (DF.EhNFe || DF.EhNFCe)
            {
                BriviliaNFeNFCe ObjZeus = new BriviliaNFeNFCe(DF);
                ObjZeus.EmitirNF();
            }

            else if (DF.EhNFSe)
            {
                if (Config.ApiNFSe == Modelos.Enums.ApiNFSe.PlugNotas)
                    await ObjZpn.Emitir(new GENOMA.Modelos.BeldeBex(DF).PlugNFSe);

                else if (Config.ApiNFSe == Modelos.Enums.ApiNFSe.ACBr)
                    await ObjZacbr.Emitir(new GENOMA.Modelos.FendaTro(DF).ACBrApiNFSe);

                else if (Config.ApiNFSe == Modelos.Enums.ApiNFSe.Focus)
                {
                    if (Config.NFSeNacional)
                        await ObjZfocus.EmitirNacionalAsync(new GENOMA.Modelos.TelriNiaNFe(DF).FocusNFSeNacional);

                    else
                        await ObjZfocus.EmitirAsync(new GENOMA.Modelos.TelriNiaNFe(DF).FocusNFSe);
                }
            }

            else
            {
                // The dictionary keeps one BLL per model for the form's lifetime, so each event is
                // unsubscribed before it is subscribed, leaving exactly one handler however often
                // the user emits.
                ObjNF = dicBLLNf[DF.Modelo];

                // Preparar eventos, pois 'refresh' muda de janela dependendo do modo de emissão
                ObjNF.OnRetry -= new GENOMA.Modelos.Base.Infraestructure.Events.Handler.NotaEletronicaEventHandler(ObjNF_OnRetry);
                ObjNF.OnRetry += new GENOMA.Modelos.Base.Infraestructure.Events.Handler.NotaEletronicaEventHandler(ObjNF_OnRetry);

                ObjNF.OnNotify -= new GENOMA.Modelos.Base.Infraestructure.Events.Handler.NotaEletronicaEventHandler(ObjNF_OnNotify);
                ObjNF.OnNotify += new GENOMA.Modelos.Base.Infraestructure.Events.Handler.NotaEletronicaEventHandler(ObjNF_OnNotify);

                ObjNF.OnRefresh -= new GENOMA.Modelos.Base.Infraestructure.Events.Handler.NotaEletronicaEventHandler(ObjNF_OnRefresh);
                ObjNF.OnRefresh += new GENOMA.Modelos.Base.Infraestructure.Events.Handler.NotaEletronicaEventHandler(ObjNF_OnRefresh);

                // Envia NF para emitir
                ObjNF.EmitirNF(DF);
            }
        }

        #endregion

        private void btImprimirAtendimento_Click(object sender, EventArgs e)
        {
            ImprimirAtendimento();
        }

        /// <summary>
        /// Only PIX rows open details; all PIX payments of the record are merged into one, with key
        /// and key type from the first and the value summed, so 30 and 20 show 50.
        /// </summary>
        private void dgvPagtos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //Abrir janela de detalhes do pgamento
            if (dgvPagtos.SelectedRows.Count != 1 || e.RowIndex < 0)
                return;

            if ((Convert.ToInt16(dgvPagtos.Rows[e.RowIndex].Cells[xcoltPag.Name].Value)) == (int)Modelos.Enums.MeiosPagto.PagamentoInstantaneoPIX)
            {
                var _LstPix = ObjA.RelatAtendDetalhesPagtos(Atend.idAtendimento, Modelos.Enums.MeiosPagto.PagamentoInstantaneoPIX);
                frmPIX f = new frmPIX(new DetalhesPagto
                {
                    id = Atend.idAtendimento,
                    ChavePIX = _LstPix.First().ChavePIX,
                    TipoChavePIX = _LstPix.First().TipoChavePIX,
                    vPag = _LstPix.Sum(p => p.vPag),
                    tPag = (short)Modelos.Enums.MeiosPagto.PagamentoInstantaneoPIX
                });

                f.ShowDialog();
            }
        }

        private void frmSelTipoFechamento2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The override below cancels the PlugNFSe token before calling the base method that
            // raises this event, so those downloads are already stopped here; OnRequest then gets
            // the latest Atend, possibly reloaded or turned into a DAV.
            ObjNF?.CancelarProcessamento();
            OnRequest(this, new DataItemEventArgs<Atendimentos>(Atend));
        }

        /// <summary>
        /// Returns null for a title without an account. API accounts go through GerarBoletosApi and
        /// take its first file; other accounts get a PDF named after the nosso número without / and
        /// -, so 12/345-6 becomes 123456.pdf in the account's boleto folder. Null also when the PDF
        /// can't be built.
        /// </summary>
        public string ObterBoletoPdf(Titulos titulo)
        {
            if (titulo.Conta == null)
                return null;

            // FirstOrDefault pulls only the first item of the lazy sequence, so only the first
            // group's file is written.
            if (titulo.Conta.ContaBoletoApi != null)
                return GerarBoletosApi(new[] { titulo }).FirstOrDefault();
            else
            {
                var boletoBancario = ObjT.ObterBoletoBancario(titulo);
                arquivoPDFBoleto = titulo.Conta.CaminhoBoleto + @"\" + boletoBancario.Boleto.NossoNumero.Replace("/", string.Empty).Replace("-", string.Empty) + ".pdf";
                if (boletoBancario.MontarPDF(arquivoPDFBoleto, false, string.Empty))
                    return arquivoPDFBoleto;
            }

            return null;
        }

        /// <summary>
        /// An iterator: nothing is requested or written until the result is enumerated. Titles
        /// returned by EmitirBoletoApi are grouped by nosso número, and one file is produced per
        /// group from its first title.
        /// </summary>
        private IEnumerable<string> GerarBoletosApi(IEnumerable<Titulos> titulos)
        {
            var titulosComBoleto = ObjT.EmitirBoletoApi(titulos).ToArray();
            if (!titulosComBoleto?.Any() ?? true)
                yield break;

            var grp = titulosComBoleto.GroupBy(x => x.BoletoNossoNumero);

            foreach (var tit in grp)
            {
                // A title whose account has no boleto API falls back to ObterBoletoPdf, which then
                // takes its bank branch.
                var titulo = tit.ToArray().FirstOrDefault();

                // Caso seja boleto bancário...
                if (titulo.Conta.ContaBoletoApi == null)
                    yield return ObterBoletoPdf(titulo);

                // Caso seja boleto API...
                else
                {
                    string caminhoArquivoBoleto = (titulo.Conta.CaminhoBoleto + @"\" + titulo.BoletoNossoNumero.Replace("/", string.Empty).Replace("-", string.Empty) + ".pdf");
                    // The PDF arrives as Base64 text and is decoded into the file, replacing any
                    // file with the same name.
                    File.WriteAllBytes(caminhoArquivoBoleto, Convert.FromBase64String(titulo.BoletoAtivo.Pdf));

                    yield return caminhoArquivoBoleto;
                }
            }
        }

        /// <summary>
        /// Recipients are DF.destinatario.Emails, or DF.Email when that list is empty; with neither
        /// nothing is sent. Each non-empty address gets its own EmailNFeAsync call, which is not
        /// awaited, so the cursor goes back to default as soon as the sends are started.
        /// </summary>
        private void EnviarNFePorEmail(string arquivoPDF, string arquivoXML, IEnumerable<string> arquivoBoletos)
        {
            try
            {
                List<string> emails = new List<string>();
                if (DF.destinatario.Emails.Count > 0)
                    emails = DF.destinatario.Emails;
                else if (!string.IsNullOrWhiteSpace(DF.Email))
                    emails.Add(DF.Email);

                if (!emails.Any()) return;

                Cursor = Cursors.WaitCursor;
                foreach (var item in emails)
                    if (!string.IsNullOrEmpty(item))

                        EmailNFeAsync(arquivoXML, arquivoPDF, arquivoBoletos, item,
                        "Nota Fiscal Eletrônica", DF.Numero.ToString(), DF.Serie, EmitentePadrao.RazaoSocial,
                        DF.TotalNota.ToString("C2"), DF.ChaveNFe, EmitentePadrao.Fone,
                        DF.Nome, BLLGeral.LinkNota(DF.ChaveNFe, DF.Homolog), true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao tentar enviar email.\n" +
                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message +
                    "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha ao enviar email...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds and sends one HTML message over SMTP with the emitter's address, credentials,
        /// host, port and SSL flag. With EmailTemplate the body is BLLGeral.EnvioNFeHTML formatted
        /// with param0 to param7 as {0} to {7}; otherwise the fixed body reads DF's fields directly
        /// and uses param7 as the link. Attachments are the PDF, the XML when its path is
        /// non-empty, and each boleto file that exists.
        /// </summary>
        public async void EmailNFeAsync(string xml, string pdf, IEnumerable<string> arqBoletos, string destinatario, string titulo, string param0, string param1, string param2,
                string param3, string param4, string param5, string param6, string param7, Boolean meColocarEmCopia)
        {
            MailMessage mailMessage = new MailMessage();
            SmtpClient smtlClient = new SmtpClient();
            Attachment anexoDanfe = new Attachment(pdf);
            Attachment anexoXml = new Attachment(xml);
            var boletos = new List<Attachment>();

            arqBoletos?.ToList().ForEach(arqBoleto =>
            {
                if (File.Exists(arqBoleto))
                    boletos.Add(new Attachment(arqBoleto));
            });

            try
            {
                string messageBody = string.Empty;

                if (EmitentePadrao.EmailTemplate)
                {
                    var body = BLLGeral.EnvioNFeHTML.ToString();

                    messageBody = string.Format(body, param0, param1, param2, param3, param4, param5, param6, param7);
                }
                else
                    messageBody = string.Format("<html>\t" +
                        "<body>\t\t" +
                        "<p align='justify'>" +
                        "<font face='Arial' style='font-size:15px; font-weight:bold'>Prezado cliente,</font><br /><br />\t\t" +
                        "<font face='Arial' style='font-size:15px'>\t\t" +
                        "Você está recebendo a Nota Fiscal Eletrônica número {0}, série {1} de {2}, no valor de {3}. " +
                        "Além disso, junto com a mercadoria seguirá o DANFE (Documento Auxiliar da Nota Fiscal Eletrônica), " +
                        "impresso em papel que acompanha o transporte da mesma." +
                        "<br /><br />\t\t" +
                        "Anexo à este e-mail você está recebendo também o arquivo XML da Nota Fiscal Eletrônica. Este arquivo " +
                        "deve ser armazenado eletronicamente por sua empresa pelo prazo de 05 (cinco) anos, conforme previsto na " +
                        "legislação tributária (Art. 173 do Código Tributário Nacional e § 4º da Lei 5.172 de 25/10/1966)." +
                        "<br /><br />\t\t" +
                        "O DANFE em papel pode ser arquivado para apresentação ao fisco quando solicitado. Todavia, se sua empresa " +
                        "também for emitente de NF-e, o arquivamento eletrônico do XML de seus fornecedores é obrigatório, sendo passível de " +
                        "fiscalização.<br /><br />\t\t" +
                        "Para se certificar que esta NF-e é válida, queira por favor consultar sua autenticidade no site nacional do projeto " +
                        "NFe <a href='{6}'>http://www.nfe.fazenda.gov.br</a>, utilizando a chave de acesso {4} contida no DANFE.</font><br /><br /><br />\t\t" +
                        "<font face='Arial' style='font-size:15px; font-weight:bold'>Havendo alguma dúvida, por favor, entre em contato pelo " +
                        "telefone: {5}<br /><br /><br />Atenciosamente,<br />{2}<br />Telefone: {5}</font><br /><br /><br /></p>\t\t" +
                        "<font face='Arial' style='font-size:11px; font-weight:bold'>" +
                        "<hr />\t\t" +
                        "Mensagem gerada automaticamente. Não é necessário responder." +
                        "<br /><br />\t\t" +
                        "Sistema GENOMA Empresarial." +
                        "<br />\t\t" +
                        "Fornecedor de Sistemas - (00) 0000 0000 - <a href='http://www.fornecedor.example'>http://www.fornecedor.example</a>\t\t" +
                        "</font>\t" +
                        "</body>" +
                        "</html>", DF.Numero, DF.Serie, EmitentePadrao.RazaoSocial, DF.TotalNota.ToString("C2"), DF.ChaveNFe, EmitentePadrao.Fone, param7);

                mailMessage.From = new MailAddress(EmitentePadrao.Email);
                mailMessage.To.Add(destinatario);

                if (meColocarEmCopia)
                    mailMessage.CC.Add(EmitentePadrao.Email);

                // Accents are removed from the subject when the emitter's NF-e configuration asks
                // for it.
                mailMessage.Subject = EmitentePadrao.nfeConfig.xRemoverAcentosAssuntoEmail ? Converter.toSemAcento(titulo) : titulo;
                mailMessage.Body = messageBody;

                if (!String.IsNullOrEmpty(xml))
                    mailMessage.Attachments.Add(anexoXml);

                mailMessage.Attachments.Add(anexoDanfe);

                foreach (var anexoBoleto in boletos)
                    mailMessage.Attachments.Add(anexoBoleto);

                mailMessage.IsBodyHtml = true;
                mailMessage.Priority = MailPriority.Normal;
                // Subject and body are both encoded as ISO-8859-1.
                mailMessage.SubjectEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1");
                mailMessage.BodyEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1");

                smtlClient.UseDefaultCredentials = false;
                smtlClient.Credentials = new System.Net.NetworkCredential(EmitentePadrao.Email, EmitentePadrao.Senha);
                smtlClient.Host = EmitentePadrao.SMTPHost;
                smtlClient.Port = EmitentePadrao.Porta;
                smtlClient.EnableSsl = EmitentePadrao.SSL;

                // Send errors are shown in a message box; the finally block disposes the XML and
                // PDF attachments, the message and the client whatever the result.
                await smtlClient.SendMailAsync(mailMessage);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                anexoXml.Dispose();
                anexoDanfe.Dispose();
                mailMessage.Dispose();
                smtlClient.Dispose();
            }
        }

        private RelatorioFastReport.frmReport ObterPDFNotadeServico(DocumentosFiscais df)
        {
            // The service-note report is built on the first call and reused until the e-mail of
            // the order's documents moves to the next one.
            if (formReport != null) return formReport;

            // The service code of the first item selects the TabelaLC116 entry given to the
            // report.
            TabelaListaServico servico = Modelos.Util.TabelaLC116.Where(x => x.Codigo == df.Itens.First().ListaServico).FirstOrDefault();

            // The report receives the document, its items, the emitter, city data from BLLNfse and
            // the NFS-e configuration, plus variables for a cancelled note (status CA) and for
            // homologation.
            return formReport = new RelatorioFastReport.frmReport(Properties.Resources.frxNFSe,
                        df.ToDataTable(),
                        df.Itens.ToDataTable(25, new DocumentosFiscaisItens { idDFiscal = df.idDFiscal }),
                        EmitentePadrao.ToDataTable(),
                        new BLLNfse(EmitentePadrao.Certificado, (int)EmitentePadrao.CodCidade).ObterDadosPrefeitura(df).ToDataTable(),
                        Modelos.Util.Config?.nfseConfig?.ToDataTable(),
                        servico.ToDataTable())
                        .AddVariaveis("Cancelada", df.Status == "CA")
                        .AddVariaveis("Homologacao", Modelos.Util.Config?.nfseConfig?.Homologacao ?? false);
        }

        private string ObterArquivoXML()
        {
            // The XML path is cached until the e-mail of the order's documents moves to the next
            // one, and built from the current DF. The NFS-e download methods overwrite it as well.
            if (!string.IsNullOrWhiteSpace(this.arquivoXML))
                return this.arquivoXML;

            // On every uncached call the XML is rebuilt from the stored document through BLLNfe
            // and written to the FileProtocol path.
            arquivoXML = FileProtocol();
            //Cria arquivo e salva no disco
            var docFiscalXml = new BLLNfe(EmitentePadrao.Certificado).ObterXmlDoDocumentoFiscal(DF);
            docFiscalXml.SaveXmlOnFile(arquivoXML);

            return arquivoXML;
        }

        private string ObterArquivoPDF(DocumentosFiscais df)
        {
            // The PDF path is cached until the print or e-mail of the order's documents moves to
            // the next one. The NFS-e download methods overwrite it with their own file.
            if (!string.IsNullOrWhiteSpace(this.arquivoPDF) && File.Exists(this.arquivoPDF))
                return this.arquivoPDF;

            string pathXML = string.Empty;
            // Writing Config.GetDFeFileDirectories.Principal also moves every Diretorio property
            // above, since they read it on each access.
            pathXML = BLLNFe.PrepararPastaXMLs(false, Modelos.Util.EmitentePadrao.LogoNFe);
            Config.GetDFeFileDirectories.Principal = pathXML;

            string pathPDF = Path.Combine(pathXML, "Arquivos", "PDF", $"{df.Emissao:yyyyMM}");
            if (!Directory.Exists(pathPDF))
                Directory.CreateDirectory(pathPDF);

            // The number is padded to nine digits: number 123, model 55 and series 1 give
            // 000000123-55-1.pdf in a yyyyMM folder; an existing file is returned without being
            // rebuilt.
            arquivoPDF = Path.Combine(pathPDF, string.Format("{0:D9}-{1}-{2}.pdf", df.Numero, df.Modelo.Trim(), df.Serie));
            if (File.Exists(this.arquivoPDF))
                return arquivoPDF;

            //Salva o PDF em formato A4
            if (df.EhNFe)
            {
                var nfeXml = new Brivilia.GenomaNFe.NFeXml.Implementacao.NFeXml(EmitentePadrao);
                // The NF-e DANFE is generated in A4 with the document's items and duplicates, then
                // opened.
                nfeXml.GerarDANFE(df, ObjDF.ExibirItens(df.idDFiscal), this.arquivoPDF, df.Duplicatas);
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = arquivoPDF;
                p.StartInfo.UseShellExecute = true;
                p.Start();
            }
            else if (df.EhNFCe)
            {
                Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml NFCeXml = new Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml(null, EmitentePadrao);
                // For NFC-e the path returned by DANFEA4 replaces the one built above.
                arquivoPDF = NFCeXml.DANFEA4(DF);
            }

            return arquivoPDF;
        }

        /// <summary>
        /// Sends the current DF. When an account-linked title has a boleto, the user picks boletos
        /// in frmBoletosEmitir and their PDFs are attached; NF-e and NFC-e go through
        /// EnviarNFePorEmail with PDF and XML, NFS-e through BLLEmailNFSe with the report named
        /// after the note number plus the boletos.
        /// </summary>
        private void EnviarEmail()
        {
            var ListaTitulos = ObjT.ExibirTitulosPorAtendimento(Atend.idAtendimento).Where(x => (object)x.Conta != null).ToList();
            IEnumerable<string> boletos = null;
            if (ListaTitulos?.Any(x => x.TemBoleto) ?? false)
            {
                using (var frmBoleto = new UserInterface.Formularios.frmBoletosEmitir(ListaTitulos))
                {
                    if (frmBoleto.ShowDialog() == DialogResult.OK)
                    {
                        boletos = frmBoleto.BoletosPDF;
                    }
                }
            }

            if (!DF.EhNFSe)
                EnviarNFePorEmail(ObterArquivoPDF(DF), ObterArquivoXML(), boletos);
            else if (DF.EhNFSe)
            {
                RelatorioFastReport.frmReport rep = ObterPDFNotadeServico(DF);
                IEnumerable<AnexoEmail> anexos = new[]
                {
                    rep.ObterAnexoEmail($"{DF.Numero}.pdf"),
                };

                if (boletos?.Any() ?? false)
                {
                    anexos = anexos
                        .Concat(boletos.Select(arquivoBoleto => new AnexoEmail(new FileInfo(arquivoBoleto))
                        {
                            TipoDeAnexo = TipoAnexoEmail.AplicacaoPdf,
                            NomeArquivo = Path.GetFileName(arquivoBoleto)
                        }))
                        .ToList();
                }

                BLLEmailNFSe bll = new BLLEmailNFSe();

                var email = new EmailNFSe()
                {
                    Anexos = anexos,
                    DocumentoFiscal = DF,
                    Emitente = Modelos.Util.EmitentePadrao
                };

                bll.EnviarAsync(email);
            }
        }

        private void btImprimirDF_Click(object sender, EventArgs e)
        {
            // Only authorized documents of this atendimento are printed, one after another.
            List<DocumentosFiscais> ListaDfs = ObjDF.DocFiscaisMesmoAtendimento(Atend.idAtendimento, false)?.Where(x => x.StatusWrapper == StatusNotasFiscais.Autorizada).ToList();
            if (!ListaDfs?.Any() ?? true)
            {
                MessageBox.Show("Nenhum documento fiscal para impressão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                foreach (DocumentosFiscais df in ListaDfs)
                {
                    // Clearing the cached path makes ObterArquivoPDF build the file for this
                    // document instead of reusing the previous one's.
                    arquivoPDF = null;
                    ImprimirDocFiscal(df);
                }
            }
        }

        private void btImprimirBoleto_Click(object sender, EventArgs e)
        {
            // Unlike ImprimirBoletos, all account-linked titles are offered, including those that
            // already have a boleto.
            var ListaTitulos = ObjT.ExibirTitulosPorAtendimento(Atend.idAtendimento).Where(x => (object)x.Conta != null).ToList();
            using (var frmBoleto = new UserInterface.Formularios.frmBoletosEmitir(ListaTitulos))
            {
                if (frmBoleto.ShowDialog() == DialogResult.OK)
                {
                    var arquivos = frmBoleto.BoletosPDF;
                    if (arquivos == null || !arquivos.Any())
                    {
                        MessageBox.Show("Nenhum boleto foi gerado para impressão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    foreach (var file in arquivos)
                    {
                        try
                        {
                            if (File.Exists(file))
                                System.Diagnostics.Process.Start(file);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Erro ao abrir boleto: " + ex.Message);
                        }
                    }
                }
            }
        }

        private void btEnviarEmail_Click(object sender, EventArgs e)
        {
            // Documents are listed for this atendimento and only authorized ones are e-mailed; any
            // exception stops the loop and is shown.
            var ListaDfs = ObjDF.ListarDocumentosFiscaisDosAtendimentos(new List<long>() { Atend.idAtendimento });
            var dfAutorizadas = ListaDfs.Where(x => x.StatusWrapper == StatusNotasFiscais.Autorizada).ToList();

            if (!dfAutorizadas?.Any() ?? true)
                MessageBox.Show("Nenhum documento fiscal para envio de email.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                try
                {
                    foreach (var df in dfAutorizadas)
                    {
                        // EnviarEmail reads DF, so DF is switched to each authorized document in
                        // turn, and the files kept for the previous one are dropped. The success
                        // message appears once the sends have been started.
                        DF = df;
                        arquivoPDF = arquivoXML = null;
                        formReport = null;
                        EnviarEmail();
                    }
                    MessageBox.Show("Email enviado com sucesso!", "Email...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void chkAbrirTelaNF_CheckedChanged(object sender, EventArgs e)
        {
            // Every change is saved at once, including the one made when Shown loads a stored
            // value that differs from the unchecked default.
            ObjConfigConcluirAtendimento.Gravar(new ConfigConcluirAtendimento()
            {
                AbrirTelaNFQuandoErro = this.chkAbrirTelaNF.Checked
            });
        }

        private void frmSelTipoFechamento2_Shown(object sender, EventArgs e)
        {
            var configs = ObjConfigConcluirAtendimento.Exibir();
            // Loaded in Shown, after the constructor and Load; with no stored setting the box
            // stays unchecked.
            this.chkAbrirTelaNF.Checked = configs.FirstOrDefault()?.AbrirTelaNFQuandoErro ?? false;
        }

        private void frmSelTipoFechamento2_Load(object sender, EventArgs e)
        {
            // Hooks this form to the static event hubs of the NF-e/NFC-e sender and of the three
            // NFS-e clients; the log events of all three NFS-e clients share On_Log_NFSe.
            DFeEventHub.OnRetDFe += new EventHandler<DFeRetorno>(On_Ret_Zeus);
            DFeEventHub.OnLogDFe += new EventHandler<string>(On_Log_Zeus);

            //PlugNfe
            BeldeBex.Geral.Classes.EventHub.On_Retorno += new EventHandler<BeldeBex.NFSe.Classes.Retorno>(On_ZpnRetorno);
            BeldeBex.Geral.Classes.EventHub.On_Log += new EventHandler<string>(On_Log_NFSe);

            //ACBrApi
            FendaTro.Geral.Classes.EventHub.On_Retorno += new EventHandler<FendaTro.NFSe.Classes.Retorno>(On_ZacbrRetorno);
            FendaTro.Geral.Classes.EventHub.On_Log += new EventHandler<string>(On_Log_NFSe);

            //TelriNia
            TelriNia.Geral.Classes.EventHub.On_Retorno += new EventHandler<TelriNia.NFSe.Classes.Retorno>(On_ZfocusRetorno);
            TelriNia.Geral.Classes.EventHub.On_Log += new EventHandler<string>(On_Log_NFSe);
        }

        private void frmSelTipoFechamento2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Each subscription from Load is removed with an equal delegate (same method, same
            // form); without this the static hubs would keep calling a closed form.
            WelvaRa.DFeEventHub.OnRetDFe -= new EventHandler<DFeRetorno>(On_Ret_Zeus);
            WelvaRa.DFeEventHub.OnLogDFe -= new EventHandler<string>(On_Log_Zeus);

            //PlugNfe
            BeldeBex.Geral.Classes.EventHub.On_Retorno -= new EventHandler<BeldeBex.NFSe.Classes.Retorno>(On_ZpnRetorno);
            BeldeBex.Geral.Classes.EventHub.On_Log -= new EventHandler<string>(On_Log_NFSe);

            //ACBrApi
            FendaTro.Geral.Classes.EventHub.On_Retorno -= new EventHandler<FendaTro.NFSe.Classes.Retorno>(On_ZacbrRetorno);
            FendaTro.Geral.Classes.EventHub.On_Log -= new EventHandler<string>(On_Log_NFSe);

            //TelriNia
            TelriNia.Geral.Classes.EventHub.On_Retorno -= new EventHandler<TelriNia.NFSe.Classes.Retorno>(On_ZfocusRetorno);
            TelriNia.Geral.Classes.EventHub.On_Log -= new EventHandler<string>(On_Log_NFSe);
        }

        /// <summary>
        /// Atualiza os dados após a autorização da NF, gera o DANFE quando
        /// ainda não existir e envia o email automaticamente se configurado
        /// </summary>
        /// <param name="existePDF">Se o PDF já foi gerado</param>
        /// <param name="pathXML">Caminho do XML autorizado</param>
        /// <param name="pathPDF">Caminho do PDF</param>
        private void Autorizada(bool existePDF, string pathXML, string pathPDF)
        {

            Atend = ObjA.Exibir(Atend.idAtendimento);
            ExibirDados(Atend);

            if (!existePDF)
            {
                if (DF.EhNFe)
                {
                    Brivilia.GenomaNFe.NFeXml.Implementacao.NFeXml nfeXml = new Brivilia.GenomaNFe.NFeXml.Implementacao.NFeXml(EmitentePadrao);
                    nfeXml.GerarDANFE(pathXML, pathPDF);
                }
                else if (DF.EhNFCe)
                {
                    // For NFC-e a missing PDF leads to printing the document once instead of
                    // writing a file.
                    Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml NFCeXML = new Brivilia.GenomaERP.NFCeXML.Implementacao.NFCeXml(null, EmitentePadrao);
                    NFCeXML.Imprimir(DF, 1);
                }
            }

            //Envia email automaticamente
            if (Config.NFeAutoEmail)
                EnviarEmail();
        }

        private void On_Ret_Zeus(object sender, DFeRetorno e)
        {
            if (e == null)
                return;

            // DF is replaced by the note in the reply, so Autorizada, EnviarEmail and the
            // deletions below work on that document.
            DF = e.NF;
            // Codes 128 and 135 start a status query for the sent note, whose answer arrives as
            // another reply; 100 and 150 go to Autorizada; any other code is shown as an error.
            if ((new int[] { 128, 135 }).Contains(e.Codigo))
            {
                BriviliaNFeNFCe objZeus = new BriviliaNFeNFCe(DF);

                objZeus.ConsultarStatusEnviada();
            }
            else if ((new int[] { 100, 150 }).Contains(e.Codigo))
            {
                Autorizada(e.ExistePDF, e.PathXML, e.PathPDF);
            }
            else
            {
                MessageBox.Show(e.Motivo, $"Código: {e.Codigo}", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // After an error a draft NFC-e (status NF) is deleted. For NF-e with the box
                // ticked, the NF screen opens unless one is already open, and afterwards the draft
                // is deleted or handled as authorized by its status; otherwise a draft is deleted.
                if (DF.EhNFCe)
                {
                    if (DF.StatusWrapper == StatusNotasFiscais.NF)
                        ObjDF.Excluir(DF.idDFiscal, false);
                }

                else if (DF.EhNFe && chkAbrirTelaNF.Checked)
                {
                    // Verifica se a tela de NF já não está aberta
                    var frm = Application.OpenForms["frmNFe"];
                    if (frm == null)
                    {
                        frmNFe TelaNF = new frmNFe(DF);
                        TelaNF.ShowDialog();
                        if (DF.StatusWrapper == StatusNotasFiscais.NF)
                            ObjDF.Excluir(DF.idDFiscal, false);

                        else if (DF.StatusWrapper == StatusNotasFiscais.Autorizada)
                            Autorizada(TelaNF.DFeRetorno.ExistePDF, TelaNF.DFeRetorno.PathXML, TelaNF.DFeRetorno.PathPDF);
                    }
                }

                else
                {
                    if (DF.StatusWrapper == StatusNotasFiscais.NF)
                        ObjDF.Excluir(DF.idDFiscal, false);
                }

                // On error Atend is only redrawn, not reloaded.
                ExibirDados(Atend);
            }

            Cursor = Cursors.Default;
        }

        private void On_Log_Zeus(object sender, string e)
        {
            // Log events can arrive from another thread; BeginInvoke re-posts the same handler on
            // the label's UI thread without waiting.
            if (lblLogDFe.InvokeRequired)
            {
                lblLogDFe.BeginInvoke(new EventHandler<string>(On_Log_Zeus), new object[] { sender, e });
            }
            else
                lblLogDFe.Text = $"» {e.Trim()}";
        }

        /// <summary>
        /// Handles each PlugNFSe reply for DF and drives the polling. Emission sets PR and saves
        /// the returned id and protocol, and the status change then queries after 10 seconds.
        /// CONCLUIDO fills number, code, key and dates, prints boletos and fetches files;
        /// PROCESSANDO queries again after 10 seconds; REJEITADO marks NF. A failed file download
        /// retries that file type after 10 seconds.
        /// </summary>
        private async void On_ZpnRetorno(object sender, BeldeBex.NFSe.Classes.Retorno e)
        {
            if (e.Success)
            {
                var statusAtual = DF.Status;

                #region "EMISSÃO"

                if (e.Metodo == BeldeBex.Geral.Enumeradores.Enums.Metodo.EmitirNota)
                {
                    DF.Status = "PR";
                    DF.BriviliaPlug = new GENOMA.Modelos.BeldeBex(null)
                    {
                        IdDFiscal = DF.idDFiscal,
                        Id = e.GetRetornoEmissao.documents.First().id,
                        ProtLote = e.GetRetornoEmissao.protocol
                    };

                    BLLBeldeBex.Salvar(DF.BriviliaPlug);
                }

                #endregion

                #region "CONSULTAR ID"

                else if (e.Metodo == BeldeBex.Geral.Enumeradores.Enums.Metodo.ConsultarNota)
                {
                    // Only the first query result is examined.
                    var retornoConsultaEmissao = e.ListaRetornoConsultaEmissao?.FirstOrDefault();
                    if (retornoConsultaEmissao.situacao == "CONCLUIDO")
                    {
                        DF.Status = "AU";
                        DF.Lote = retornoConsultaEmissao.lote.ToString();
                        DF.Numero = retornoConsultaEmissao.numeroNfse;
                        DF.CodVerificacao = retornoConsultaEmissao.codigoVerificacao;
                        DF.DataAutorizacao = retornoConsultaEmissao.autorizacao;
                        DF.ChaveNFe = retornoConsultaEmissao.chaveAcessoNfse;

                        // Boletos held back by Faturar(false) in btNFS_Click are printed now, with
                        // the note's ISS deductions spread over the titles still without a boleto.
                        ImprimirBoletos(DF.ISSTotDeducoes);

                        Zpn_ObterArquivos(false);

                        if (!DF.BriviliaPlug.SolicitouCancelamento)
                        {
                            Cursor = Cursors.Default;
                        }
                    }

                    else if (retornoConsultaEmissao.situacao == "PROCESSANDO")
                    {
                        //Processando parcial
                        await Task.Delay(10000);
                        Zpn_ConsultarId();
                    }

                    else if (retornoConsultaEmissao.situacao == "REJEITADO")
                    {
                        DF.Status = "NF";
                        ObjDF.AtualizarStatus(DF);
                        Cursor = Cursors.Default;
                    }
                }

                #endregion

                #region "OBTER ARQUIVO"

                else if (e.Metodo == BeldeBex.Geral.Enumeradores.Enums.Metodo.ObterArquivo)
                {
                    // Quando por requisição,pelo arquivo PDF, o XML está sendo gerado pela Nuvem.
                    if (!e.GetArquivos.Success)
                    {
                        //Aguarda 10 Segundos
                        await Task.Delay(10000);

                        // Nova tentativa
                        Zpn_ObterArquivos(false, e.GetArquivos.TipoDoArquivo == BeldeBex.Geral.Enumeradores.Enums.TipoArquivo.PDF, e.GetArquivos.TipoDoArquivo == BeldeBex.Geral.Enumeradores.Enums.TipoArquivo.XML);
                    }
                    return; // são duas requisições separadas
                }

                #endregion

                // Status changes are saved; a fresh PR starts the polling loop.
                if (statusAtual != DF.Status)
                {
                    ObjDF.AtualizarStatus(DF);

                    // Dependendo do status, tentar novamente
                    if (DF.Status == "PR")
                    {
                        await Task.Delay(10000);
                        Zpn_ConsultarId();
                    }
                }

                // The PlugNFSe record is saved after every successful reply that gets this far.
                BLLBeldeBex.Salvar(DF.BriviliaPlug);
            }
            else
            {
                Cursor = Cursors.Default;
                MessageBox.Show(e.ToString(), "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // A failure opens the NFS-e screen for the document when the user chose that.
                if (chkAbrirTelaNF.Checked)
                {
                    frmNFSe objtela = new frmNFSe(DF.idDFiscal, "");
                    objtela.ShowDialog();
                }
            }
        }

        /// <summary>
        /// ACBr counterpart: emission marks a denied note NF and shows its messages, otherwise sets
        /// PR and saves the ACBr id. Queries authorize, repeat every 5 seconds while processing, or
        /// report denial; file downloads retry after 5 seconds and store the NFS-e id from the XML
        /// as the key. A cancellation reply on an authorized DF triggers one more query.
        /// </summary>
        private async void On_ZacbrRetorno(object sender, FendaTro.NFSe.Classes.Retorno e)
        {
            if (e.Success)
            {
                var statusAtual = DF.Status;
                var nota = e.Notas?.FirstOrDefault();

                #region "EMISSÃO"

                if (e.Metodo == FendaTro.Geral.Enumeradores.Enums.Metodo.EmitirNota)
                {
                    if (nota?.Status.IsDenied() == true)
                    {
                        DF.Status = "NF";
                        ObjDF.AtualizarStatus(DF);

                        //Exibe os motivos de erro
                        string message = nota.MensagemCompleta;
                        MessageBox.Show(string.IsNullOrWhiteSpace(message) ? nota.ToString() : message, $"{nota.Status.ToString().ToUpper()}...",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    else if (e.Notas?.Any() ?? false)
                    {
                        DF.Status = "PR";

                        DF.BriviliaACBr = new GENOMA.Modelos.FendaTro(null)
                        {
                            IdDFiscal = DF.idDFiscal,
                            Id = e.Notas.FirstOrDefault().Id
                        };

                        BLLFendaTro.Salvar(DF.BriviliaACBr);
                    }
                }

                #endregion

                if (e.Metodo == FendaTro.Geral.Enumeradores.Enums.Metodo.ConsultarNota)
                {
                    #region "CONSULTAR ID"

                    if (nota.Status.IsAuthorized())
                    {
                        // A repeated authorization reply is ignored, so files are fetched only
                        // once.
                        if (DF.Status == "AU")
                            return;

                        DF.Status = "AU";
                        DF.Numero = int.Parse(nota.Numero);
                        // The field is chosen by length: up to 20 characters is a verification
                        // code, longer is stored as the key; a 9-character code fills
                        // CodVerificacao and leaves ChaveNFe empty.
                        DF.CodVerificacao = nota.CodigoVerificacao.Length <= 20 ? nota.CodigoVerificacao : string.Empty;
                        DF.ChaveNFe = nota.CodigoVerificacao.Length > 20 ? nota.CodigoVerificacao : string.Empty;
                        DF.DataAutorizacao = nota.DataEmissao;

                        // Files are fetched without opening the PDF.
                        Zacbr_ObterArquivos(false);

                        if (!DF.BriviliaACBr.SolicitouCancelamento)
                        {
                            Cursor = Cursors.Default;
                        }
                    }

                    else if (nota.Status.IsProcessed())
                    {
                        try
                        {
                            await Task.Delay(5000);
                        }
                        catch (OperationCanceledException)
                        {
                            return;
                        }
                        Zacbr_ConsultarId();
                    }

                    else if (nota.Status.IsDenied())
                    {
                        ObjDF.AtualizarStatus(DF);

                        //Exibe os motivos de erro
                        string message = nota.MensagemCompleta;
                        MessageBox.Show(string.IsNullOrWhiteSpace(message) ? nota.ToString() : message, $"{nota.Status.ToString().ToUpper()}...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    #endregion
                }

                #region "OBTER ARQUIVO"

                else if (e.Metodo == FendaTro.Geral.Enumeradores.Enums.Metodo.ObterArquivo)
                {
                    if (!e.GetArquivos.Success)
                    {
                        try
                        {
                            await Task.Delay(5000);
                        }
                        catch (OperationCanceledException)
                        {
                            return;
                        }
                        Zacbr_ObterArquivos(false,
                            e.GetArquivos.TipoDoArquivo == FendaTro.Geral.Enumeradores.Enums.TipoArquivo.PDF,
                            e.GetArquivos.TipoDoArquivo == FendaTro.Geral.Enumeradores.Enums.TipoArquivo.XML);
                    }
                    else
                    {
                        // Only an XML download with a non-empty id that differs from the stored
                        // key updates DF.ChaveNFe and saves it.
                        if (e.GetArquivos.TipoDoArquivo == FendaTro.Geral.Enumeradores.Enums.TipoArquivo.XML && !string.IsNullOrEmpty(e.GetArquivos.DadosParaLink.InfNfseId) && DF.ChaveNFe != e.GetArquivos.DadosParaLink.InfNfseId)
                        {
                            DF.ChaveNFe = e.GetArquivos.DadosParaLink.InfNfseId;

                            ObjDF.GravarChaveNFe(DF.idDFiscal, DF.ChaveNFe);
                        }
                    }
                    return; // são duas requisições separadas
                }

                #endregion

                if (statusAtual != DF.Status)
                {
                    ObjDF.AtualizarStatus(DF);

                    // Dependendo do status, tentar novamente
                    if (DF.Status == "PR")
                    {
                        //Processando parcial
                        try
                        {
                            await Task.Delay(5000);
                        }
                        catch (OperationCanceledException)
                        {
                            return;
                        }
                        Zacbr_ConsultarId();
                    }

                    ObjDF.AtualizarStatus(DF);
                }

                //Só consulta uma única vez
                else if (e.Status == FendaTro.Geral.Enumeradores.Enums.Status.cancelado && DF.Status == "AU" && e.Metodo == FendaTro.Geral.Enumeradores.Enums.Metodo.SolicitarCancelamento)
                {
                    ObjDF.AtualizarStatus(DF);
                    try
                    {
                        await Task.Delay(5000);
                    }
                    catch (OperationCanceledException)
                    {
                        return;
                    }

                    Zacbr_ConsultarId();
                    ObjDF.AtualizarStatus(DF);
                }
            }

            //ERROS
            else
            {
                // Errors are handled here only while DF has no ACBr record yet.
                if (DF.BriviliaACBr == null)
                {
                    ObjDF.AtualizarStatus(DF);

                    if (e.Erro != null)
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show(e.ToString(), "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        if (chkAbrirTelaNF.Checked)
                        {
                            frmNFSeACBrAPI objtela = new frmNFSeACBrAPI(DF.idDFiscal, "");
                            objtela.ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Focus counterpart keyed by DF.RefAPI: an emission reply other than
        /// processando_autorizacao marks NF and is shown, otherwise PR starts polling every 5
        /// seconds. autorizado fills the note and fetches files, erro_autorizacao is saved and
        /// shown; failures may open the Focus NFS-e screen.
        /// </summary>
        private async void On_ZfocusRetorno(object sender, TelriNia.NFSe.Classes.Retorno e)
        {
            // Se o manipulador estiver pendurado em outra thread, faça um 'BeginInvoke', para ser executado na thread da interface, evitando travar a interface.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<TelriNia.NFSe.Classes.Retorno>(On_ZfocusRetorno), new object[] { sender, e });
                return;
            }

            if (e.Success)
            {
                var statusAtual = DF.Status;

                #region "EMISSÃO"

                if (e.Metodo == TelriNia.Geral.Classes.Enums.Metodo.EmitirNota)
                {
                    if (e.Status != "processando_autorizacao")
                    {
                        DF.Status = "NF";
                        ObjDF.AtualizarStatus(DF);

                        MessageBox.Show(e.ToString(), $"{e.Status.ToUpper()}...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        DF.Status = "PR";
                    }
                }

                #endregion

                #region "CONSULTAR REF"

                else if (e.Metodo == TelriNia.Geral.Classes.Enums.Metodo.ConsultarNota)
                {
                    if (e.Status == "autorizado")
                    {
                        if (DF.Status == "AU")
                            return;

                        DF.Status = "AU";
                        DF.Numero = int.Parse(e.Numero);
                        // Same length rule as the ACBr handler: 20 characters or fewer is the
                        // verification code, longer is the key.
                        DF.CodVerificacao = e.CodigoVerificacao.Length <= 20 ? e.CodigoVerificacao : string.Empty;
                        DF.ChaveNFe = e.CodigoVerificacao.Length > 20 ? e.CodigoVerificacao : string.Empty;
                        DF.DataAutorizacao = e.DataEmissao;
                        
                        Zfocus_ObterArquivos(false);
                    }
                    else if (e.Status == "processando_autorizacao")
                    {
                        //Processando parcial
                        try
                        {
                            await Task.Delay(5000);
                        }
                        catch (OperationCanceledException)
                        {
                            return;
                        }
                        Zfocus_ConsultarRef();
                    }
                    else if (e.Status == "erro_autorizacao")
                    {
                        ObjDF.AtualizarStatus(DF);

                        MessageBox.Show(e.ToString(), $"{e.Status.ToUpper()}...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                #endregion

                if (statusAtual != DF.Status)
                {
                    ObjDF.AtualizarStatus(DF);

                    // Dependendo do status, tentar novamente
                    if (DF.Status == "PR")
                    {
                        //Processando parcial
                        try
                        {
                            await Task.Delay(5000);
                        }
                        catch (OperationCanceledException)
                        {
                            return;
                        }
                        Zfocus_ConsultarRef();
                    }

                    ObjDF.AtualizarStatus(DF);
                }

                //Só consulta uma única vez
                else if (e.Status == "cancelado" && DF.Status == "AU" && e.Metodo == TelriNia.Geral.Classes.Enums.Metodo.SolicitarCancelamento)
                {
                    ObjDF.AtualizarStatus(DF);

                    try
                    {
                        await Task.Delay(5000);
                    }
                    catch (OperationCanceledException)
                    {
                        return;
                    }
                    Zfocus_ConsultarRef();
                    ObjDF.AtualizarStatus(DF);
                }
            }
            else
            {
                Cursor = Cursors.Default;
                MessageBox.Show(e.ToString(), "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (chkAbrirTelaNF.Checked)
                {
                    frmNFSeFocus objtela = new frmNFSeFocus(DF.idDFiscal, "");
                    objtela.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Shared by the three NFS-e clients; marshals to the UI thread like On_Log_Zeus.
        /// </summary>
        private void On_Log_NFSe(object sender, string e)
        {
            if (lblLogDFe.InvokeRequired)
            {
                lblLogDFe.BeginInvoke(new EventHandler<string>(On_Log_NFSe), new object[] { sender, e });
            }
            else
                lblLogDFe.Text = $"» {e.Trim()}";
        }

        /// <summary>
        /// Files are named yyyyMMdd of the emission plus the document id, in the month folders from
        /// PathDFe. Each download is skipped when the file exists or its flag is false, both pass
        /// the token cancelled on close, and the PDF is opened at the end when abrirPdf is set.
        /// </summary>
        private async void Zpn_ObterArquivos(bool abrirPdf = true, bool pdf = true, bool xml = true)
        {
            // A new token per call replaces the previous one; OnFormClosing cancels whichever is
            // current.
            _ctsCancelProcessPlugNotas = new CancellationTokenSource();

            try
            {
                var pastas = new BeldeBex.Geral.Classes.PathDFe(Config.GetDFeFileDirectories.Principal, DF.Emissao, BeldeBex.Geral.Enumeradores.Enums.TipoDFe.NFSe);
                arquivoPDF = Path.Combine(pastas.PdfMesAno, $"{DF.Emissao:yyyyMMdd}_{DF.idDFiscal}.pdf");
                arquivoXML = Path.Combine(pastas.ProcMesAno, $"{DF.Emissao:yyyyMMdd}_{DF.idDFiscal}.xml");

                // The single & evaluates both sides; with two booleans the result is the same as
                // &&.
                if (!File.Exists(arquivoPDF) & pdf)
                    await ObjZpn.ObterArquivo(DF.BriviliaPlug.Id, DF.idDFiscal.ToString(), DF.Emissao, BeldeBex.Geral.Enumeradores.Enums.TipoArquivo.PDF, arquivoPDF, 15, _ctsCancelProcessPlugNotas.Token);

                if (!File.Exists(arquivoXML) & xml)
                    await ObjZpn.ObterArquivo(DF.BriviliaPlug.Id, DF.idDFiscal.ToString(), DF.Emissao, BeldeBex.Geral.Enumeradores.Enums.TipoArquivo.XML, arquivoXML, 15, _ctsCancelProcessPlugNotas.Token);

                if (abrirPdf)
                    System.Diagnostics.Process.Start(arquivoPDF);
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The XML comes first: downloaded when missing, otherwise its link data is read from the
        /// file. For DF.codIBGE 5002704 or 5008305 the PDF is fetched through that link; the API
        /// download then runs only if the PDF still doesn't exist. A cancelled note gets _cancelada
        /// in its PDF name.
        /// </summary>
        private async void Zacbr_ObterArquivos(bool abrirPdf = true, bool pdf = true, bool xml = true)
        {
            try
            {
                var pastas = new FendaTro.Geral.Classes.PathDFe(Config.GetDFeFileDirectories.Principal, DF.Emissao, FendaTro.Geral.Enumeradores.Enums.TipoDFe.NFSe);
                arquivoPDF = Path.Combine(pastas.PdfMesAno, $"{DF.Emissao:yyyyMMdd}_{DF.idDFiscal}{(DF.Status == "CA" ? "_cancelada" : "")}.pdf");
                arquivoXML = Path.Combine(pastas.ProcMesAno, $"{DF.Emissao:yyyyMMdd}_{DF.idDFiscal}.xml");

                FendaTro.Geral.Classes.LinkData lnkData;
                if (!File.Exists(arquivoXML))
                {
                    var retorno = await ObjZacbr.ObterArquivo(DF.BriviliaACBr.Id, DF.idDFiscal, DF.Emissao, FendaTro.Geral.Enumeradores.Enums.TipoArquivo.XML, arquivoXML);
                    lnkData = retorno?.GetArquivos?.DadosParaLink;
                }
                else
                {
                    lnkData = FendaTro.NFSe.Classes.CodigoIdXmlHelper.ObterCodigoId(arquivoXML);
                }

                if (lnkData != null && new[] { 5002704, 5008305 }.Contains(DF.codIBGE))
                {
                    await ObjZacbr.ObterPdfViaLink(lnkData, DF.idDFiscal, DateTime.Today, arquivoPDF);
                }

                if (!File.Exists(arquivoPDF) & pdf)
                    await ObjZacbr.ObterArquivo(DF.BriviliaACBr.Id, DF.idDFiscal, DF.Emissao, FendaTro.Geral.Enumeradores.Enums.TipoArquivo.PDF, arquivoPDF);

                if (abrirPdf)
                    System.Diagnostics.Process.Start(arquivoPDF);
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs without awaiting: when either file is missing it only starts a reference query,
        /// whose reply comes back through On_ZfocusRetorno, and the PDF is opened only if it
        /// already exists. Cancelled notes use the _cancelado suffix.
        /// </summary>
        private void Zfocus_ObterArquivos(bool abrirPdf = true)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var pastas = new TelriNia.Geral.Classes.PathDFe(Config.GetDFeFileDirectories.Principal, DF.Emissao, TelriNia.Geral.Classes.Enums.TipoDFe.NFSe);
                arquivoPDF = Path.Combine(pastas.PdfMesAno, $"{DF.Emissao:yyyyMMdd}_{DF.idDFiscal}{(DF.Status == "CA" ? "_cancelado" : "")}.pdf");
                arquivoXML = Path.Combine(pastas.ProcMesAno, $"{DF.Emissao:yyyyMMdd}_{DF.idDFiscal}.xml");

                if (!File.Exists(arquivoPDF) || !File.Exists(arquivoXML))
                {
                    Zfocus_ConsultarRef();
                }

                if (abrirPdf && File.Exists(arquivoPDF))
                    System.Diagnostics.Process.Start(arquivoPDF);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// These three queries are not awaited by their callers; results arrive through the
        /// clients' EventHub handlers, which call them again while a note is processing.
        /// </summary>
        private async void Zpn_ConsultarId()
        {
            await ObjZpn.Consultar(DF.BriviliaPlug.Id, DF.idDFiscal.ToString(), DF.Emissao);
        }

        private async void Zacbr_ConsultarId()
        {
            await ObjZacbr.ConsultarNFSe(DF.BriviliaACBr.Id, DF.idDFiscal, DF.Emissao);
        }

        private async void Zfocus_ConsultarRef()
        {
            await ObjZfocus.ConsultarAsync(DF.RefAPI, DF.idDFiscal, DF.Emissao);
        }

        /// <summary>
        /// Shows the full log text, which the one-line label may cut off.
        /// </summary>
        private void lblLogDFe_DoubleClick(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(lblLogDFe.Text))
                MessageBox.Show(lblLogDFe.Text, "Log...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Cancels and disposes the PlugNFSe token before the base call raises FormClosing, so
        /// pending downloads stop before OnRequest is raised.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this._ctsCancelProcessPlugNotas != null)
            {
                this._ctsCancelProcessPlugNotas.Cancel();
                this._ctsCancelProcessPlugNotas.Dispose();
                this._ctsCancelProcessPlugNotas = null;
            }

            base.OnFormClosing(e);
        }
    }
}
