using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Microsoft.VisualBasic;
using System.Linq;

using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using zFerramentas;
using WelvaRa;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;

namespace GENOMA.UserInterface
{
    public partial class frmNFe
    {
        #region Propriedades
        /// <summary>
        /// Define se houve alterações no cadastro
        /// </summary>
        bool Alterado
        {
            get;
            set;
        }
        /// <summary>
        /// Informa se houve registro de alterações
        /// </summary>
        public bool HouveAlteracao
        {
            get { return Alterado; }
        }
        /// <summary>
        /// Informações de referência da nota fiscal eletrônica.
        /// </summary>
        DocumentosFiscaisRefNF DFRefNF
        {
            get;
            set;
        }
        /// <summary>
        /// Informa o código do Documento Fiscal.
        /// </summary>
        long IdDF 
        {
            get;
            set;
        }
        /// <summary>
        /// Informa o código do Documento Fiscal.
        /// </summary>
        public long IdDFiscal
        {
            get { return IdDF; }
        }
        /// <summary>
        /// Informa a natureza de Operação.
        /// </summary>
        string NatOperacao
        {
            get;
            set;
        }
        /// <summary>
        /// Informa os dados da pessoa.
        /// </summary>
        Pessoas DadosPessoa
        {
            get;
            set;
        }
        /// <summary>
        /// Informa os dados da pessoa.
        /// </summary>
        public Pessoas Pessoa
        {
            get { return DadosPessoa; }
        }
        /// <summary>
        /// Informa os dados do endereço.
        /// </summary>
        Enderecos DadosEndereco
        {
            get;
            set;
        }
        /// <summary>
        /// Informa os dados do endereço.
        /// </summary>
        public Enderecos Endereco
        {
            get { return DadosEndereco; }
        }
        /// <summary>
        /// Informa o retorno do DFe.
        /// </summary>
        DFeRetorno DFeRet
        {
            get;
            set;
        }
        /// <summary>
        /// Informa o retorno do DFe.
        /// </summary>
        public DFeRetorno DFeRetorno
        {
            get { return DFeRet; }
        }
        #endregion Propriedades

        #region Eventos
        /// <summary>
        /// Starts with an empty handler so the event can be raised without a null check, even when
        /// nobody has subscribed.
        /// </summary>
        public event NotaEletronicaEventHandler OnRefresh = (sender, e) => { };
        #endregion Eventos

        #region DECLARACOES
        private readonly BLLDocumentosFiscais ObjDF = new BLLDocumentosFiscais();
        readonly BLLAtendimentos ObjAt = new BLLAtendimentos();
        readonly BLLPessoas ObjP = new BLLPessoas();
        readonly BLLTitulos ObjT = new BLLTitulos();
        bool solSenhaCheque = false;//Solicitar senha quando Editar ou Excluir
        bool solSenhaTitulo = false;//Solicitar senha quando Editar ou Excluir
        bool fecharSemPerguntar = false;//Fechar sem perguntar quando for chamado pelo Caixa/FPBriviliaDuplo
        string tipo = "I";
        Modelos.Enums.StatusNotasFiscais Status = Modelos.Enums.StatusNotasFiscais.NF;
        int qtdSeparadorDecimal = 0;
        int qtdSeparadorData = 0;

        string ArquivoProtocolado = string.Empty;
        /// <summary>
        /// Reading this property has side effects. It resets the principal DFe directory and
        /// creates the month folder if it is missing. With Numero 123, Serie 1 and an emission in
        /// May 2024, the file is ".../Arquivos/PDF/202405/000000123-55-1.pdf".
        /// </summary>
        string ArquivoPDF
        {
            get
            {
                // Returns an empty string until a document is loaded, so callers must handle that
                // empty path.
                if (DF == null)
                    return String.Empty;

                string pasta = BLLNFe.PrepararPastaXMLs(false, Util.EmitentePadrao.LogoNFe);
                Util.Config.GetDFeFileDirectories.Principal = pasta;
                string pstMs = Path.Combine(pasta, "Arquivos", "PDF", string.Format("{0:yyyyMM}", DF.Emissao));
                if (!Directory.Exists(pstMs))
                    Directory.CreateDirectory(pstMs);

                return Path.Combine(pstMs, string.Format("{0:D9}-55-{1}.pdf", DF.Numero, DF.Serie));
            }
        }
        AmbienteNFe Ambiente = AmbienteNFe.Homologacao;
        bool editado = false;
        /// <summary>
        /// Receives the list returned by ListaPessoas.
        /// </summary>
        List<PessoasGrid> ListaDePessoas = new List<PessoasGrid>();//"ListaDePessoas" irá receber o retorno passado pela classe "ListaPessoas" e andamento continuado executado

        //"confGridPessoas" confere e grava no Banco de Dados 1x caso tenha incluido, alterado ou excluído Pessoa
        bool confGridPessoas;

        /// <summary>
        /// Flags a send in progress.
        /// </summary>
        private bool enviandoNota = false;

        #endregion
        #region Construtores
        public frmNFe()
        {
            InitializeComponent();
            CarregarCentro(-1);

            BotoesFormularios Botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);

            Botoes.CriarBotoes(ClickBotoes);

            // Verificar se o Ambiente está correto
            AnalisarAmbiente();

            txtDSaida.Text = DateTime.Today.ToShortDateString();
            txtHSaida.Text = DateTime.Now.ToLongTimeString();

            // Defaults for a new note: the first item in each of these combos.
            cboIndicPresenca.SelectedIndex = cboISSRegimeEspecial.SelectedIndex = cboEstoque.SelectedIndex = cboFinalidade.SelectedIndex = cboFormaPagto.SelectedIndex = cboTipoEmissao.SelectedIndex = cboidDest.SelectedIndex = 0;
            // Index 1 is the default for the reference document type and the operation type.
            cboRefNF_TipoDoc.SelectedIndex = cboTipoOperacao.SelectedIndex = 1;
            cboIndIEDest.SelectedIndex = 2;//Default para INDIEDest = Não Contribuinte

            // Date time for Issqn & Emissao
            txtDataPrestacaoISS.Text = txtDEmissao.Text = DateTime.Today.ToShortDateString();
            txtHEmissao.Text = DateTime.Now.ToLongTimeString();

            RefNF_Configurar();
            CarregarNaturezaOperacao(TipoNatOpe.Saida, NatOperacao);
            CarregarTranspEnd(-1);
            CarregarResponsavel(-1);
            CarregarUFCidadeRetencao();
            CarregarUFVeiculo();
            CarregarUFExportacao();
            CarregarUFIESubstituto();
            CarregarRefNF_UF();
            CarregarCFOPTransp();
            ConfChavePIX();

            // Separators come from the current culture. Parsing and formatting elsewhere in the
            // form follow the machine's regional settings.
            NumberFormatInfo d = CultureInfo.CurrentCulture.NumberFormat;
            this.separadorDecimal = d.NumberDecimalSeparator;
            this.separadorGrupo = d.NumberGroupSeparator;
            this.sinalNegativo = d.NegativeSign;
            DateTimeFormatInfo e = CultureInfo.CurrentCulture.DateTimeFormat;
            this.separadorData = e.DateSeparator;


            // Freight mode comes from the issuer configuration through RetornarIndice, so config
            // codes above 4 select index 5.
            cboModalidadeFrete.SelectedIndex = RetornarIndice(Util.EmitentePadrao.nfeConfig.AutoModFrete, "ModFrete");
        }
        public frmNFe(DocumentosFiscais _docFiscal, bool _fecharSemPerguntar = false)
        {
            InitializeComponent();
            CarregarCentro(-1);
            this.IdDF = _docFiscal.idDFiscal;
            this.NatOperacao = _docFiscal.Natureza;
            // When true, the form closes without the unsaved-changes question.
            fecharSemPerguntar = _fecharSemPerguntar;
            cboRefNF_TipoDoc.SelectedIndex = 1;
            this.RefNF_Configurar();


            BotoesFormularios Botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            Botoes.CriarBotoes(ClickBotoes);
            this.AnalisarAmbiente();

            this.CarregarUFCidadeRetencao();
            CarregarUFVeiculo();
            CarregarUFExportacao();
            CarregarUFIESubstituto();
            CarregarRefNF_UF();
            CarregarCFOPTransp();
            ConfChavePIX();

            NumberFormatInfo d = CultureInfo.CurrentCulture.NumberFormat;
            this.separadorDecimal = d.NumberDecimalSeparator;
            this.separadorGrupo = d.NumberGroupSeparator;
            this.sinalNegativo = d.NegativeSign;
            DateTimeFormatInfo e = CultureInfo.CurrentCulture.DateTimeFormat;
            this.separadorData = e.DateSeparator;

            lblSerieNota.Enabled = lblNumeroNota.Enabled = txtSerie.Enabled = txtNumNF.Enabled = false;//Bloqueia Edição do Nº da Nota

            // Data is shown from the document passed in. CalcularNFe then totals its items before
            // the menu state is decided.
            this.ExibirDados(false, _docFiscal);
            this.CalcularNFe(_docFiscal.Itens);

            // Here the permission comes from the document passed in, not from a list of status
            // codes.
            mnuEnviarNotaSefaz.Enabled = mnuAlterar.Enabled = _docFiscal.StatusPodeSerExcluidoOuAlterado;
            this.AtivarEdicao(false);
        }
        public frmNFe(long _idDFiscal, string _NatOperacao)
        {
            InitializeComponent();
            CarregarCentro(-1);
            this.IdDF = _idDFiscal;
            this.NatOperacao = _NatOperacao;
            cboRefNF_TipoDoc.SelectedIndex = 1;
            this.RefNF_Configurar();

            BotoesFormularios Botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            Botoes.CriarBotoes(ClickBotoes);
            this.AnalisarAmbiente();

            this.CarregarUFCidadeRetencao();
            CarregarUFVeiculo();
            CarregarUFExportacao();
            CarregarUFIESubstituto();
            CarregarRefNF_UF();
            CarregarCFOPTransp();
            ConfChavePIX();


            NumberFormatInfo d = CultureInfo.CurrentCulture.NumberFormat;
            this.separadorDecimal = d.NumberDecimalSeparator;
            this.separadorGrupo = d.NumberGroupSeparator;
            this.sinalNegativo = d.NegativeSign;
            DateTimeFormatInfo e = CultureInfo.CurrentCulture.DateTimeFormat;
            this.separadorData = e.DateSeparator;

            lblSerieNota.Enabled = lblNumeroNota.Enabled = txtSerie.Enabled = txtNumNF.Enabled = false;//Bloqueia Edição do Nº da Nota

            this.ExibirDados(false, null);
            this.CalcularNFe(null);

            // Same status rule as the cash register constructor. DF must already be loaded by
            // ExibirDados, or this line throws.
            mnuEnviarNotaSefaz.Enabled = mnuAlterar.Enabled = !(new[] { "AU", "PR", "CA", "DN" }.Contains(this.DF.Status));
            this.AtivarEdicao(false);
        }
        /// <summary>
        /// Abrir .NFe vindo do caixa
        /// </summary>
        /// <param name="_idDFiscal"></param>
        /// <param name="_caixa"></param>
        /// <param name="_idContaCaixa"></param>
        public frmNFe(long _idDFiscal, Caixas _caixa, long _idContaCaixa)
        {
            InitializeComponent();
            CarregarCentro(-1);
            this.IdDF = _idDFiscal;
            // Return notes opened from the cash register always use this operation type, whatever
            // the document holds.
            this.NatOperacao = "DEVOLUCAO DE VENDA";
            cboRefNF_TipoDoc.SelectedIndex = 1;
            this.RefNF_Configurar();

            BotoesFormularios Botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            Botoes.CriarBotoes(ClickBotoes);
            this.AnalisarAmbiente();

            this.CarregarUFCidadeRetencao();
            CarregarUFVeiculo();
            CarregarUFExportacao();
            CarregarUFIESubstituto();
            CarregarRefNF_UF();
            CarregarCFOPTransp();
            ConfChavePIX();


            NumberFormatInfo d = CultureInfo.CurrentCulture.NumberFormat;
            this.separadorDecimal = d.NumberDecimalSeparator;
            this.separadorGrupo = d.NumberGroupSeparator;
            this.sinalNegativo = d.NegativeSign;
            DateTimeFormatInfo e = CultureInfo.CurrentCulture.DateTimeFormat;
            this.separadorData = e.DateSeparator;

            lblSerieNota.Enabled = lblNumeroNota.Enabled = txtSerie.Enabled = txtNumNF.Enabled = false;//Bloqueia Edição do Nº da Nota

            this.ExibirDados(false, null);
            this.CalcularNFe(null);



            // DF is read here, so these lines must stay after ExibirDados and CalcularNFe. They
            // link the return note to the cash register account it was opened from.
            DF.IdContaCaixa = _idContaCaixa;
            DF.Caixa = _caixa;

            // Sending and editing stay disabled whenever the loaded status is one of these codes.
            // The form then opens with editing turned off.
            mnuEnviarNotaSefaz.Enabled = mnuAlterar.Enabled = !(new[] { "AU", "PR", "CA", "DN" }.Contains(this.DF.Status));
            this.AtivarEdicao(false);
        }
        #endregion Construtores

        #region Botoes
        private void mnuFechar_Click(object sender, EventArgs e) => this.Close();
        #endregion

        #region Carregar
        /// <summary>
        /// Habilita o pagamento via PIX quando houver chave PIX cadastrada.
        /// </summary>
        private void ConfChavePIX()
        {
            BLLPIX bllPix = new BLLPIX();
            List<PIX> chavesPix = bllPix.PIXs(0);
            // The button is enabled only when at least one PIX key is registered. A null list
            // counts as none.
            btPagPIX.Enabled = chavesPix?.Any() ?? false;
        }
        /// <summary>
        /// Carrega o ComboBox Natureza de Operação a partir da tabela DocumentosFiscaisNatOpe.
        /// </summary>
        private void CarregarNaturezaOperacao(TipoNatOpe _tipoNatOpe, string NatOpe)
        {
            BLLDocumentosFiscaisNatOpe bllNatOpe = new BLLDocumentosFiscaisNatOpe();
            List<DocumentosFiscaisNatOpe> DtNatOpe = bllNatOpe.Relatorio(_tipoNatOpe);
            if (DtNatOpe == null)
                DtNatOpe = new List<DocumentosFiscaisNatOpe>();
            if (!string.IsNullOrEmpty(NatOpe))
            {
                bool exist = DtNatOpe.Exists(x => x.Descricao == NatOpe);
                if (!exist)
                {
                    var _natOpe = new DocumentosFiscaisNatOpe()
                    {
                        Descricao = NatOpe,
                        Tipo = _tipoNatOpe
                    };
                    bllNatOpe.Incluir(_natOpe);
                    DtNatOpe.Add(_natOpe);
                }
            }

            cboNatureza.DataSource = DtNatOpe;
            cboNatureza.DisplayMember = "Descricao";
            cboNatureza.ValueMember = "Descricao";

            // If the requested value is not in the list, SelectedIndex stays -1 and the next check
            // falls back to the first item.
            if (!string.IsNullOrEmpty(NatOpe))
                cboNatureza.SelectedValue = NatOpe;
            if (cboNatureza.SelectedIndex < 0 && cboNatureza.Items.Count > 0)
                cboNatureza.SelectedIndex = 0;
        }
        /// <summary>
        /// Carrega o ComboBox Transportador e endereço a partir da tabela Pessoas.
        /// </summary>
        private void CarregarTranspEnd(long idPessoa)
        {
            DataSet DtTransportadores = ObjP.ListarTransportadorEnderecos(idPessoa);
            // The address list is the chosen carrier's addresses (the TxE relation), bound anew at
            // each carrier, as Mono's list controls take no DataSet relation paths.
            cboTransportador.DisplayMember = "Nome";
            cboTransportador.ValueMember = "idPessoa";
            cboTransportadorEndereco.DisplayMember = "Descricao";
            cboTransportadorEndereco.ValueMember = "idEndereco";
            cboTransportador.SelectedValueChanged -= cboTransportador_SelectionChangeCommitted;
            cboTransportador.SelectedValueChanged += cboTransportador_SelectionChangeCommitted;
            cboTransportador.DataSource = DtTransportadores.Tables["Transportador"];
            // Assumes the query returns at least one row. Setting index 0 on an empty source
            // throws.
            cboTransportador.SelectedIndex = 0;
        }
        /// <summary>
        /// Carrega o ComboBox Responsável a partir da tabela Pessoas.
        /// </summary>
        private void CarregarResponsavel(long idPessoa)
        {
            DataTable DtResponsavel = ObjP.ListarResponsaveis(idPessoa);
            cboResponsavel.DataSource = DtResponsavel;
            cboResponsavel.DisplayMember = "Nome";
            cboResponsavel.ValueMember = "idPessoa";

            // Preselects the logged-in user. The first row is used when the user is not in the
            // list.
            if (Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0)
                cboResponsavel.SelectedValue = Util.UsuarioAtual.idPessoa;
            if (cboResponsavel.SelectedIndex < 0)
                cboResponsavel.SelectedIndex = 0;
        }
        /// <summary>
        /// Carrega o ComboBox Estado e Cidades a partir da tabela de Enderecos.
        /// </summary>
        private void CarregarUFCidadeRetencao()
        {
            BLLPaises bllEndereco = new BLLPaises();
            var vDtEndereco = bllEndereco.Enderecamento(false);
            // The city list follows the state through cboTranspUFRetencao_SelectedValueChanged (the
            // ExC relation), as Mono's list controls take no DataSet relation paths.
            cboTranspUFRetencao.DisplayMember = cboTranspUFRetencao.ValueMember = "idEstado";
            cboTranspMunicipioRetencao.DisplayMember = "Descricao";
            cboTranspMunicipioRetencao.ValueMember = "idCidade";
            cboTranspUFRetencao.DataSource = vDtEndereco.Tables["Estados"];

            // Defaults to the issuer's state and city. The city combo shares the same data source,
            // so it follows the selected state.
            cboTranspUFRetencao.SelectedValue = Util.EmitentePadrao.idEstado;
            cboTranspMunicipioRetencao.SelectedValue = Util.EmitentePadrao.idCidade;
        }
        /// <summary>
        /// Carrega o ComboBox UF do veiculo.
        /// </summary>
        private void CarregarUFVeiculo()
        {
            cboUFVeiculo.DataSource = BLLEstados.ListarEstados(string.Empty, true, false);
            cboUFVeiculo.DisplayMember = "idEstado";
            cboUFVeiculo.ValueMember = "idEstado";
            cboUFVeiculo.SelectedValue = Util.EmitentePadrao.idEstado;
        }
        /// <summary>
        /// Carrega o ComboBox UF de Embarque Exportação.
        /// </summary>
        private void CarregarUFExportacao()
        {
            cboUFEmbarque.DataSource = BLLEstados.ListarEstados(string.Empty, true, false);
            cboUFEmbarque.DisplayMember = "idEstado";
            cboUFEmbarque.ValueMember = "idEstado";
            cboUFEmbarque.SelectedValue = Util.EmitentePadrao.idEstado;
        }
        /// <summary>
        /// Carrega o ComboBox UF da IE do Substituto Tributário.
        /// </summary>
        private void CarregarUFIESubstituto()
        {
            cboUFIESubstituto.DataSource = BLLEstados.ListarEstados(string.Empty, true, false);
            cboUFIESubstituto.DisplayMember = "idEstado";
            cboUFIESubstituto.ValueMember = "idEstado";
            // Index 0 keeps the combo from being left with nothing selected.
            cboUFIESubstituto.SelectedIndex = 0; //Zero para evitar erro de não selecionado
        }
        /// <summary>
        /// Carrega o ComboBox UF. RefNF_UF.
        /// </summary>
        private void CarregarRefNF_UF()
        {
            cboRefNF_UF.DataSource = BLLEstados.ListarEstados(string.Empty, true, false);
            cboRefNF_UF.DisplayMember = "Descricao";
            cboRefNF_UF.ValueMember = "idEstado";
            cboRefNF_UF.SelectedIndex = 0;
        }
        #endregion Carregar

        #region FuncoesDeActions 
        /// <summary>
        /// Turns a stored configuration code into a combo box index. Each field has its own shift
        /// or cap, so each branch must match the item order of its combo. Unknown field names
        /// return 0.
        /// </summary>
        private int RetornarIndice(int valor, string campo)
        {
            int indice = 0;
            if (campo == "TipoEmissao")
            {
                // Codes up to 1 go to the first item. Higher codes are shifted down by 5, so code
                // 6 becomes index 1 and code 7 becomes index 2.
                if (valor <= 1)
                {
                    indice = 0;
                }
                else
                {
                    indice = valor - 5;
                }
            }
            else if (campo == "Finalidade")
            {
                // Codes start at 1, so Finalidade 1 becomes index 0.
                indice = valor - 1;
            }
            else if (campo == "TipoOperacao" || campo == "FormaPagamento")
            {
                indice = valor;
            }
            else if (campo == "ModFrete")
            {
                // Codes 0 to 4 map to themselves. Anything above 4 falls on index 5, so code 9
                // becomes 5.
                indice = (valor > 4) ? 5 : valor;
            }
            else if (campo == "IndicPresenca")
            {
                // Codes above 4 are capped at index 4, so code 9 becomes 4.
                indice = (valor > 4) ? 4 : valor;
            }
            else if (campo == "IndIEDest")
            {
                // Codes above 2 are capped at index 2, so code 9 becomes 2. Otherwise codes start
                // at 1, so 1 becomes 0 and 2 becomes 1.
                indice = (valor > 2) ? 2 : valor - 1;
            }
            else if (campo == "idDest")
            {
                indice = valor - 1;
            }
            return indice;
        }
        private string FuncDataHora(DateTime dataHora)
        {
            #region TimeZone

            TimeZone CurTimeZone = TimeZone.CurrentTimeZone;

            TimeZoneInfo localZone = TimeZoneInfo.Local;
            // Rebuilds the local clock time from UTC using only the base offset, so daylight
            // saving is not applied. With 13:30 UTC and a -03:00 base offset: (13 + -3 + 24) % 24
            // = 10, giving 10:30:00. Adding 24 before the modulo keeps the hour from going
            // negative.
            TimeSpan ts = new TimeSpan((CurTimeZone.ToUniversalTime(dataHora).Hour + localZone.BaseUtcOffset.Hours + 24) % 24, CurTimeZone.ToUniversalTime(dataHora).Minute, CurTimeZone.ToUniversalTime(dataHora).Second);

            // The date part comes from dataHora. The offset is written as a sign followed by
            // "hh:mm", so -03:00:00 becomes "-03:00". For that offset the result looks like
            // "2024-05-10T10:30:00-03:00".
            string horaAux = dataHora.ToString("yyyy-MM-dd") + "T" + ts.ToString() + (localZone.BaseUtcOffset < TimeSpan.Zero ? "-" : "+") + localZone.BaseUtcOffset.ToString(@"hh\:mm");
            #endregion TimeZone

            return horaAux;
        }
        #endregion
    }
}
