/*
 * A Windows Forms dialog for viewing and editing a receivable or payable title, with three entry
 * points: by title id, by a row of an external grid with record navigation, or by a ready Titulos
 * object. Each constructor first builds the designer controls and fills the card, bank account and
 * cost-centre combos from the business layer. The Titulos constructor then normalises the type
 * into rp and reads the culture's separators. It sets the captions, builds the financial-group
 * tree, selects the title's group, and copies the title's fields into the boxes. HouveAlteracao
 * lets callers read the private TituloAlterado flag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

using GENOMA.Modelos;

using GENOMA.BLL;

using zFerramentas;
using GENOMA.UserInterface.Properties;

// CODIGOPAGAMENTOTITULOS !!! caso haja mudanças
// CODIGOPAGAMENTOTITULOS !!! caso haja mudanças

namespace GENOMA.UserInterface
{
    public partial class frmTitulosAlterar : Form
    {
        #region[Campos]

        #region[Objetos]

        /// <summary>
        /// Created only inside ExibirTreeView; anything calling into it, such as SelecectarGrupo in
        /// the Titulos constructor, must run after the tree is built or it meets null.
        /// </summary>
        ControleGFinanceiro objCGF;
        BLLTitulos objT = new BLLTitulos();

        #endregion

        #region[Variáveis]

        /// <summary>
        /// rp holds the title kind used for captions and the group tree; after the Titulos
        /// constructor it is only "P" or "R".
        /// </summary>
        private string separadorData,
                       separadorDecimal,
                       separadorGrupo,
                       rp = string.Empty;

        public decimal valorTotal = 0;
        private bool TituloAlterado { get; set; }

        /// <summary>
        /// Read-only view of TituloAlterado, so code outside the form can read the flag but only
        /// the form itself can change it.
        /// </summary>
        public bool HouveAlteracao
        {
            get { return TituloAlterado; }
        }
        #endregion

        #region[Inteiros]
        private int qtdSeparadorDecimal = 0,
                    qtdSeparadorData = 0;
        /// <summary>
        /// Index of the row in dgv that the grid-based constructor starts from, used by the
        /// navigation buttons.
        /// </summary>
        private int nRow = 0;
        #endregion

        #region[Booleanos]
        private bool editado = false;
        #endregion

        #region[Modelos]
        /// <summary>
        /// Instancia da classe de títulos para passar os valores para o form de alterar
        /// </summary>
        public Titulos Titulo;
        #endregion

        #region[Controles]
        private DataGridView dgv;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabTitulos;
        private DevExpress.XtraTab.XtraTabPage tpDadosTitulos;
        private zCaixaCombo cboCliente;
        private Label lblDocumento;
        private zCaixaTexto txtDocumento;
        private Label lblPessoa;
        private zCaixaTexto txtHistorico;
        private Label lblHistorico;
        private Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private Label lblNrControle;
        private zCaixaTexto txtNrControle;
        private Label lblVencimento;
        private zCaixaDatas txtVencimento;
        private Label lblEmissao;
        private zCaixaDatas txtEmissao;
        private zCaixaValores txtValor;
        private Label lblValor;
        private zCaixaTexto txtPortador;
        private Label label2;
        private ImageList imageList1;
        private DevExpress.XtraEditors.GroupControl gpGrupoFinanceiros;
        private DevExpress.XtraTab.XtraTabPage tpDadosParcelas;
        private CheckBox chkInativar;
        private Panel pnCabecalho;
        private Label lblTitulo;
        private Panel pnCadastro;
        private Label lblCadastro2;
        private Label lblCadastro1;
        private Panel pnAtualizacao;
        private Label lblAtualizacao2;
        private Label lblAtualizacao1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DataGridView dgvParcelas;
        private Label lblInfoComposicao;
        private Panel pnNavegacao;
        private Label lblRegistro;
        private zBotao btAnterior;
        private zBotao btPrimeiro;
        private zBotao btProximo;
        private zBotao btUltimo;
        private zBotao zBotao1;
        private Panel pnDataBaixa;
        private Label lblDataBaixa;
        private Label label4;
        private DevExpress.XtraTab.XtraTabPage tpVinculados;
        private ListView lvVinculados;
        private ColumnHeader lvColidTitulo;
        private ColumnHeader lvColDocumento;
        private ColumnHeader lvColNome;
        private ColumnHeader lvColVencimento;
        private ColumnHeader lvColValor;
        private ColumnHeader lvColJuros;
        private ColumnHeader lvColMulta;
        private ColumnHeader lvColDesconto;
        private ColumnHeader lvColTotal;
        private DevExpress.XtraTab.XtraTabPage tpParcelas;
        private ListView lvParcelas;
        private ColumnHeader colRidTitulo;
        private ColumnHeader colRDocumento;
        private ColumnHeader colRVencimento;
        private ColumnHeader colRValor;
        private ColumnHeader colRJuros;
        private ColumnHeader colRMulta;
        private ColumnHeader colRDesconto;
        private ColumnHeader colRTotal;
        private ColumnHeader colRTotalBaixa;
        private ColumnHeader colRDataBaixa;
        private DevExpress.XtraTab.XtraTabPage tpObs;
        private zCaixaTexto txtObs;
        private DataGridViewTextBoxColumn colIDTitulo;
        private DataGridViewTextBoxColumn colDocumento;
        private DataGridViewTextBoxColumn colNumControle;
        private DataGridViewTextBoxColumn colPortador;
        private DataGridViewTextBoxColumn colVencimento;
        private DataGridViewTextBoxColumn colValor;
        private DataGridViewTextBoxColumn colNumCheque;
        private DataGridViewTextBoxColumn colTroco;
        private zBotao btCadeadoVencimento;
        private zBotao btCadeadoValor;
        private zBotao btCadeadoEmissao;
        private DevExpress.Utils.ToolTipController toolTip;
        private CheckBox chkCartao;
        private zCaixaTexto txtNumeroDocumento;
        private Label lblNumDocumento;
        private Label lblNossoNumero;
        private zCaixaNumeros txtNossoNumero;
        private Label label7;
        private Label lblTxOutras;
        private Label lblTxCartorio;
        private Label label6;
        private Label label5;
        private Label label3;
        private zCaixaValores txtTotalFinal;
        private zCaixaValores txtTxOutras;
        private zCaixaValores txtTxCartorio;
        private zCaixaValores txtDesconto;
        private zCaixaValores txtMulta;
        private zCaixaValores txtJuros;
        private Label label10;
        private zCaixaDatas txtVencimentoOriginal;
        private ColumnHeader lvColTxCartorio;
        private ColumnHeader lvColTxOutras;
        private ColumnHeader colRTxCartorio;
        private ColumnHeader colRTxOutras;
        private Label label11;
        private zCaixaDatas txtDataProtesto;
        private Label lblCartao;
        private zBotao btAlterarCartao;
        private Label lblTarifa;
        private zCaixaValores txtTarifaV;
        private zCaixaCombo cboCartao;
        private Label label13;
        private zCaixaCombo cboCentro;
        private ContextMenuStrip ctxMenu;
        private ToolStripMenuItem mnuGerenciarCentro;
        private zBotao btLocalizarPessoa;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private Label label14;
        private zCaixaCombo cboConta;
        private Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btClonar;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton btProximoNumero;
        private ToolStripButton btImpBoleto;
        private ToolStripButton btDesfazBoleto;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btEmailBoleto;
        private ToolStripButton btWhatsBoleto;
        private Panel pnCodInterno;
        private Label lblCodigoInterno;
        private Label label12;
        private Panel panel5;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private Label label18;
        private zCaixaValores txtDeducoes;
        private Label label19;
        private Label label16;
        private Label label17;
        private Label label9;
        private Label label15;
        private Label label8;
        private Label label1;
        private ToolStripButton chkProtestoAutomatico;

        private IContainer components = null;
        #endregion
        
        #endregion

        #region[Contrutores]

        /// <summary>
        /// Leaves rp and the separators at their field defaults and hands the id to ExibirDados
        /// after the combos are loaded.
        /// </summary>
        public frmTitulosAlterar(long idTitulo)
        {
            InitializeComponent();

            CarregarCartoes();
            CarregarContasBancarias();
            CarregarCentro(-1);

            ExibirDados(idTitulo);
        }

        /// <summary>
        /// Keeps the caller's grid and starting row, shows the navigation panel and leaves
        /// displaying the record to botoesNavegacao.
        /// </summary>
        public frmTitulosAlterar(DataGridView d, int idRow)
        {
            InitializeComponent();

            CarregarCartoes();
            CarregarContasBancarias();
            CarregarCentro(-1);

            this.dgv = d;
            pnNavegacao.Visible = true;
            nRow = idRow;
            botoesNavegacao();
        }

        /// <summary>
        /// Construtor que recebe uma instancia da classe Titulos
        /// </summary>
        /// <param name="titulo">Titulo contendo dados a serem exibidos na tela</param>
        public frmTitulosAlterar(Titulos titulo)
        {
            InitializeComponent();

            CarregarCartoes();
            CarregarContasBancarias();
            CarregarCentro(-1);

            // normaliza o tipo para "P" ou "R" para montar a árvore de grupos corretamente
            rp = ((titulo.RP != "P") ? "R" : "P");

            // The person combo is filled with the title's idPessoa.
            CarregarClientes(titulo.idPessoa);

            // Date, decimal and group separators come from the current culture and are kept in
            // fields; this constructor itself does not use them.
            DateTimeFormatInfo formatoData = CultureInfo.CurrentCulture.DateTimeFormat;
            separadorData = formatoData.DateSeparator;

            NumberFormatInfo formatoNumero = CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = formatoNumero.NumberDecimalSeparator;
            separadorGrupo = formatoNumero.NumberGroupSeparator;


            //popular campos
            txtEmissao.Text = BLLGeral.DataHoraServidor.ToShortDateString();

            // Since rp was normalised just above, a title whose RP is "C" or anything else besides
            // "P" takes the "R" branch and gets the receivable captions.
            switch (rp)
            {
                case "R":
                    lblTitulo.Text = "Alteração de Título a Receber";
                    lblPessoa.Text = "Receber de:";
                    break;
                case "P":
                    lblTitulo.Text = "Alteração de Título a Pagar";
                    lblPessoa.Text = "Pagar a:";
                    break;
                case "C":
                    lblTitulo.Text = "Cadastro de Cheque";
                    lblPessoa.Text = "Recebido de:";
                    break;
                default:
                    break;
            }


            // Card, tariff and card-change controls appear for receivables only: rp "R" shows
            // them, rp "P" hides them.
            lblCartao.Visible = cboCartao.Visible =
            lblTarifa.Visible = txtTarifaV.Visible = btAlterarCartao.Visible = rp != "P";


            // Must follow the rp assignment, because the tree's filter is derived from rp, and
            // must precede SelecionarGrupo, which needs the objCGF it creates.
            ExibirTreeView();

            // seleciona o grupo padrão
            objCGF.SelecionarGrupo(titulo.idGFinanceiro);

            // preenche os campos
            txtEmissao.Text = titulo.Emissao.ToShortDateString();
            txtDocumento.Text = titulo.Documento;
            txtVencimento.Text = titulo.Vencimento.ToShortDateString();
            // "N2" gives two decimals with the current culture's separators, e.g. 1234.5 shows as
            // "1,234.50" under an en-US culture.
            txtValor.Text = titulo.Valor.ToString("N2");
            txtNumeroDocumento.Text = titulo.BoletoNumeroDocumento;
            // Null and empty both become an empty string, so the box is never given null.
            txtNossoNumero.Text = (string.IsNullOrEmpty(titulo.NossoNumero) ? string.Empty : titulo.NossoNumero);
            txtNrControle.Text = (string.IsNullOrEmpty(titulo.NumControle) ? string.Empty : titulo.NumControle);
            txtObs.Text = titulo.Obs;
            // The bearer box is set to "BOLETO" whatever the title holds.
            txtPortador.Text = "BOLETO";
            txtHistorico.Text = titulo.Historico;
            chkProtestoAutomatico.Checked = titulo.BoletoProtestar;

            // The title is stored only after every field has been displayed from it.
            Titulo = titulo;
        }

        #endregion

        #region[Métodos]

        /// <summary>
        /// Binds the active centres and selects by id when idCentro is positive, otherwise the
        /// first entry; the constructors pass -1, so they always get the first centre, and an empty
        /// list leaves no selection.
        /// </summary>
        private void CarregarCentro(long idCentro)
        {
            BLLCentros objCentro = new BLLCentros();
            cboCentro.DataSource = objCentro.Relatorio(string.Empty, true, false);
            cboCentro.ValueMember = "idCentro";
            cboCentro.DisplayMember = "Descricao";

            // Guarding on Count avoids setting SelectedIndex 0 on an empty combo, which would
            // throw.
            if (cboCentro.Items.Count > 0)
            {
                if (idCentro > 0)
                    cboCentro.SelectedValue = idCentro;
                else
                    cboCentro.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Binds the bank accounts with no explicit default selection, unlike the card and centre
        /// combos.
        /// </summary>
        private void CarregarContasBancarias()
        {
            BLLContas objConta = new BLLContas();
            cboConta.DataSource = objConta.ListarContas(true);
            cboConta.ValueMember = "idConta";
            cboConta.DisplayMember = "descricao";
        }

        /// <summary>
        /// Binds the card list by idCartao and Descricao.
        /// </summary>
        private void CarregarCartoes()
        {
            BLLCartoes objCartao = new BLLCartoes();
            cboCartao.DataSource = objCartao.ListaParaCombos(true);
            cboCartao.DisplayMember = "Descricao";
            cboCartao.ValueMember = "idCartao";
            // Forces the first card only when the binding left nothing selected, so a selection
            // made by the binding is kept.
            if (cboCartao.Items.Count > 0 && cboCartao.SelectedIndex < 0) cboCartao.SelectedIndex = 0;
        }

        /// <summary>
        /// Cria o tree view com os grupos de financeiros
        /// </summary>
        private void ExibirTreeView()
        {
            // Wait cursor shown while the tree control is built and added, restored to the default
            // at the end of the method.
            this.Cursor = Cursors.WaitCursor;

            // The tree filter is "D" for payables and "R" for receivables: rp "P" gives "D", rp
            // "R" gives "R"; the control fills the group box.
            objCGF = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, false, rp != "R" ? "D" : "R", false, false, 8);
            objCGF.Dock = DockStyle.Fill;

            // limpa os controles de Tree View da tela
            foreach (object item in gpGrupoFinanceiros.Controls)
                if (item is ControleGFinanceiro)
                    gpGrupoFinanceiros.Controls.Remove((ControleGFinanceiro)item);

            // adiciona o Tree view a tela
            gpGrupoFinanceiros.Controls.Add(objCGF);

            // The new tree is shown after it has been added to the group box.
            objCGF.Show();

            this.Cursor = Cursors.Default;
        }
        #endregion
    }
}
