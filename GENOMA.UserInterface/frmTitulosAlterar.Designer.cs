using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmTitulosAlterar
    {
        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnCabecalho = new Panel();
            this.lblTitulo = new Label();
            this.pnCodInterno = new Panel();
            this.label12 = new Label();
            this.lblCodigoInterno = new Label();
            this.pnNavegacao = new Panel();
            this.btPrimeiro = new zFerramentas.zBotao();
            this.btAnterior = new zFerramentas.zBotao();
            this.lblRegistro = new Label();
            this.btProximo = new zFerramentas.zBotao();
            this.btUltimo = new zFerramentas.zBotao();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabTitulos = new DevExpress.XtraTab.XtraTabControl();
            this.tpDadosTitulos = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new Panel();
            this.gpGrupoFinanceiros = new DevExpress.XtraEditors.GroupControl();
            this.lblPessoa = new Label();
            this.cboCliente = new zFerramentas.zCaixaCombo();
            this.btLocalizarPessoa = new zFerramentas.zBotao();
            this.lblDocumento = new Label();
            this.txtDocumento = new zFerramentas.zCaixaTexto();
            this.lblNrControle = new Label();
            this.txtNrControle = new zFerramentas.zCaixaTexto();
            this.label2 = new Label();
            this.txtPortador = new zFerramentas.zCaixaTexto();
            this.lblEmissao = new Label();
            this.txtEmissao = new zFerramentas.zCaixaDatas();
            this.btCadeadoEmissao = new zFerramentas.zBotao();
            this.lblHistorico = new Label();
            this.txtHistorico = new zFerramentas.zCaixaTexto();
            this.label1 = new Label();
            this.cboCentro = new zFerramentas.zCaixaCombo();
            this.ctxMenu = new ContextMenuStrip(this.components);
            this.mnuGerenciarCentro = new ToolStripMenuItem();
            this.label14 = new Label();
            this.cboConta = new zFerramentas.zCaixaCombo();
            this.groupBox2 = new GroupBox();
            this.lblValor = new Label();
            this.txtValor = new zFerramentas.zCaixaValores();
            this.btCadeadoValor = new zFerramentas.zBotao();
            this.label8 = new Label();
            this.label3 = new Label();
            this.txtJuros = new zFerramentas.zCaixaValores();
            this.label9 = new Label();
            this.label5 = new Label();
            this.txtMulta = new zFerramentas.zCaixaValores();
            this.label15 = new Label();
            this.label18 = new Label();
            this.txtDeducoes = new zFerramentas.zCaixaValores();
            this.label16 = new Label();
            this.label6 = new Label();
            this.txtDesconto = new zFerramentas.zCaixaValores();
            this.label17 = new Label();
            this.lblTxCartorio = new Label();
            this.txtTxCartorio = new zFerramentas.zCaixaValores();
            this.label19 = new Label();
            this.lblTxOutras = new Label();
            this.txtTxOutras = new zFerramentas.zCaixaValores();
            this.label13 = new Label();
            this.label7 = new Label();
            this.txtTotalFinal = new zFerramentas.zCaixaValores();
            this.groupBox1 = new GroupBox();
            this.lblVencimento = new Label();
            this.txtVencimento = new zFerramentas.zCaixaDatas();
            this.btCadeadoVencimento = new zFerramentas.zBotao();
            this.label10 = new Label();
            this.txtVencimentoOriginal = new zFerramentas.zCaixaDatas();
            this.groupBox4 = new GroupBox();
            this.chkCartao = new CheckBox();
            this.lblTarifa = new Label();
            this.txtTarifaV = new zFerramentas.zCaixaValores();
            this.lblCartao = new Label();
            this.cboCartao = new zFerramentas.zCaixaCombo();
            this.btAlterarCartao = new zFerramentas.zBotao();
            this.groupBox3 = new GroupBox();
            this.lblNumDocumento = new Label();
            this.txtNumeroDocumento = new zFerramentas.zCaixaTexto();
            this.lblNossoNumero = new Label();
            this.txtNossoNumero = new zFerramentas.zCaixaNumeros();
            this.label11 = new Label();
            this.txtDataProtesto = new zFerramentas.zCaixaDatas();
            this.toolStrip1 = new ToolStrip();
            this.btProximoNumero = new ToolStripButton();
            this.btImpBoleto = new ToolStripButton();
            this.btDesfazBoleto = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btEmailBoleto = new ToolStripButton();
            this.btWhatsBoleto = new ToolStripButton();
            this.chkProtestoAutomatico = new ToolStripButton();
            this.chkInativar = new CheckBox();
            this.tpDadosParcelas = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dgvParcelas = new DataGridView();
            this.colIDTitulo = new DataGridViewTextBoxColumn();
            this.colDocumento = new DataGridViewTextBoxColumn();
            this.colNumControle = new DataGridViewTextBoxColumn();
            this.colPortador = new DataGridViewTextBoxColumn();
            this.colVencimento = new DataGridViewTextBoxColumn();
            this.colValor = new DataGridViewTextBoxColumn();
            this.colNumCheque = new DataGridViewTextBoxColumn();
            this.colTroco = new DataGridViewTextBoxColumn();
            this.tpVinculados = new DevExpress.XtraTab.XtraTabPage();
            this.lvVinculados = new ListView();
            this.lvColidTitulo = new ColumnHeader();
            this.lvColDocumento = new ColumnHeader();
            this.lvColNome = new ColumnHeader();
            this.lvColVencimento = new ColumnHeader();
            this.lvColValor = new ColumnHeader();
            this.lvColJuros = new ColumnHeader();
            this.lvColMulta = new ColumnHeader();
            this.lvColDesconto = new ColumnHeader();
            this.lvColTxCartorio = new ColumnHeader();
            this.lvColTxOutras = new ColumnHeader();
            this.lvColTotal = new ColumnHeader();
            this.tpParcelas = new DevExpress.XtraTab.XtraTabPage();
            this.lvParcelas = new ListView();
            this.colRidTitulo = new ColumnHeader();
            this.colRDocumento = new ColumnHeader();
            this.colRVencimento = new ColumnHeader();
            this.colRValor = new ColumnHeader();
            this.colRJuros = new ColumnHeader();
            this.colRMulta = new ColumnHeader();
            this.colRDesconto = new ColumnHeader();
            this.colRTxCartorio = new ColumnHeader();
            this.colRTxOutras = new ColumnHeader();
            this.colRTotal = new ColumnHeader();
            this.colRTotalBaixa = new ColumnHeader();
            this.colRDataBaixa = new ColumnHeader();
            this.tpObs = new DevExpress.XtraTab.XtraTabPage();
            this.txtObs = new zFerramentas.zCaixaTexto();
            this.panel1 = new Panel();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btClonar = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnDataBaixa = new Panel();
            this.label4 = new Label();
            this.lblDataBaixa = new Label();
            this.pnCadastro = new Panel();
            this.lblCadastro1 = new Label();
            this.lblCadastro2 = new Label();
            this.pnAtualizacao = new Panel();
            this.lblAtualizacao1 = new Label();
            this.lblAtualizacao2 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTitulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpGrupoFinanceiros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParcelas)).BeginInit();
            this.pnCabecalho.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.tabTitulos.SuspendLayout();
            this.tpDadosTitulos.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.BackColor = Color.White;
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Controls.Add(this.pnNavegacao);
            this.pnCabecalho.Controls.Add(this.pnCodInterno);
            this.pnCabecalho.Dock = DockStyle.Top;
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new Size(800, 42);
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lblTitulo.ForeColor = Color.Navy;
            this.lblTitulo.Location = new Point(12, 11);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Alteração de Título";
            this.pnCodInterno.Controls.Add(this.label12);
            this.pnCodInterno.Controls.Add(this.lblCodigoInterno);
            this.pnCodInterno.Dock = DockStyle.Right;
            this.pnCodInterno.Name = "pnCodInterno";
            this.pnCodInterno.Size = new Size(110, 42);
            this.label12.AutoSize = true;
            this.label12.Location = new Point(6, 5);
            this.label12.Name = "label12";
            this.label12.Text = "Código interno:";
            this.lblCodigoInterno.AutoSize = true;
            this.lblCodigoInterno.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lblCodigoInterno.Location = new Point(6, 20);
            this.lblCodigoInterno.Name = "lblCodigoInterno";
            this.lblCodigoInterno.Text = "0";
            this.pnNavegacao.Controls.Add(this.btPrimeiro);
            this.pnNavegacao.Controls.Add(this.btAnterior);
            this.pnNavegacao.Controls.Add(this.lblRegistro);
            this.pnNavegacao.Controls.Add(this.btProximo);
            this.pnNavegacao.Controls.Add(this.btUltimo);
            this.pnNavegacao.Dock = DockStyle.Right;
            this.pnNavegacao.Name = "pnNavegacao";
            this.pnNavegacao.Size = new Size(210, 42);
            this.pnNavegacao.Visible = false;
            this.btPrimeiro.Location = new Point(4, 10);
            this.btPrimeiro.Name = "btPrimeiro";
            this.btPrimeiro.Size = new Size(24, 22);
            this.btPrimeiro.Text = "|<";
            this.btPrimeiro.Click += new System.EventHandler(this.btPrimeiro_Click);
            this.btAnterior.Location = new Point(30, 10);
            this.btAnterior.Name = "btAnterior";
            this.btAnterior.Size = new Size(24, 22);
            this.btAnterior.Text = "<";
            this.btAnterior.Click += new System.EventHandler(this.btAnterior_Click);
            this.lblRegistro.Location = new Point(56, 4);
            this.lblRegistro.Name = "lblRegistro";
            this.lblRegistro.Size = new Size(98, 34);
            this.lblRegistro.TextAlign = ContentAlignment.MiddleCenter;
            this.btProximo.Location = new Point(156, 10);
            this.btProximo.Name = "btProximo";
            this.btProximo.Size = new Size(24, 22);
            this.btProximo.Text = ">";
            this.btProximo.Click += new System.EventHandler(this.btProximo_Click);
            this.btUltimo.Location = new Point(182, 10);
            this.btUltimo.Name = "btUltimo";
            this.btUltimo.Size = new Size(24, 22);
            this.btUltimo.Text = ">|";
            this.btUltimo.Click += new System.EventHandler(this.btUltimo_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabTitulos);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new Padding(3);
            // 
            // tabTitulos
            // 
            this.tabTitulos.Dock = DockStyle.Fill;
            this.tabTitulos.Name = "tabTitulos";
            this.tabTitulos.SelectedTabPage = this.tpDadosTitulos;
            this.tabTitulos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tpDadosTitulos, this.tpDadosParcelas, this.tpVinculados, this.tpParcelas, this.tpObs });
            this.tabTitulos.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabTitulos_SelectedPageChanged);
            // 
            // tpDadosTitulos
            // 
            this.tpDadosTitulos.Controls.Add(this.panel2);
            this.tpDadosTitulos.Name = "tpDadosTitulos";
            this.tpDadosTitulos.Text = "Dados do título";
            this.panel2.Controls.Add(this.lblPessoa);
            this.panel2.Controls.Add(this.cboCliente);
            this.panel2.Controls.Add(this.btLocalizarPessoa);
            this.panel2.Controls.Add(this.lblDocumento);
            this.panel2.Controls.Add(this.txtDocumento);
            this.panel2.Controls.Add(this.lblNrControle);
            this.panel2.Controls.Add(this.txtNrControle);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtPortador);
            this.panel2.Controls.Add(this.lblEmissao);
            this.panel2.Controls.Add(this.txtEmissao);
            this.panel2.Controls.Add(this.btCadeadoEmissao);
            this.panel2.Controls.Add(this.lblHistorico);
            this.panel2.Controls.Add(this.txtHistorico);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cboCentro);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.cboConta);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.chkInativar);
            this.panel2.Controls.Add(this.gpGrupoFinanceiros);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.gpGrupoFinanceiros.Dock = DockStyle.Right;
            this.gpGrupoFinanceiros.Name = "gpGrupoFinanceiros";
            this.gpGrupoFinanceiros.Size = new Size(250, 480);
            this.gpGrupoFinanceiros.Text = "Grupo Financeiro:";
            this.lblPessoa.Location = new Point(6, 13);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new Size(104, 13);
            this.lblPessoa.Text = "Receber de:";
            this.lblPessoa.TextAlign = ContentAlignment.TopRight;
            this.cboCliente.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboCliente.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboCliente.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboCliente.EnterToTab = true;
            this.cboCliente.Location = new Point(115, 10);
            this.cboCliente.Name = "cboCliente";
            this.cboCliente.Size = new Size(389, 21);
            this.cboCliente.TabIndex = 0;
            this.cboCliente.KeyDown += new KeyEventHandler(this.cboCliente_KeyDown);
            this.btLocalizarPessoa.Location = new Point(507, 10);
            this.btLocalizarPessoa.Name = "btLocalizarPessoa";
            this.btLocalizarPessoa.Size = new Size(21, 21);
            this.btLocalizarPessoa.TabStop = false;
            this.btLocalizarPessoa.Text = "...";
            this.btLocalizarPessoa.Click += new System.EventHandler(this.btLocalizarPessoa_Click);
            this.lblDocumento.Location = new Point(6, 40);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new Size(104, 13);
            this.lblDocumento.Text = "Documento:";
            this.lblDocumento.TextAlign = ContentAlignment.TopRight;
            this.txtDocumento.CharacterCasing = CharacterCasing.Upper;
            this.txtDocumento.Location = new Point(115, 37);
            this.txtDocumento.MaxLength = 20;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new Size(110, 21);
            this.txtDocumento.TabIndex = 1;
            this.lblNrControle.Location = new Point(228, 40);
            this.lblNrControle.Name = "lblNrControle";
            this.lblNrControle.Size = new Size(80, 13);
            this.lblNrControle.Text = "Nº controle:";
            this.lblNrControle.TextAlign = ContentAlignment.TopRight;
            this.txtNrControle.CharacterCasing = CharacterCasing.Upper;
            this.txtNrControle.Location = new Point(313, 37);
            this.txtNrControle.MaxLength = 20;
            this.txtNrControle.Name = "txtNrControle";
            this.txtNrControle.Size = new Size(215, 21);
            this.txtNrControle.TabIndex = 2;
            this.label2.Location = new Point(6, 67);
            this.label2.Name = "label2";
            this.label2.Size = new Size(104, 13);
            this.label2.Text = "Portador:";
            this.label2.TextAlign = ContentAlignment.TopRight;
            this.txtPortador.CharacterCasing = CharacterCasing.Upper;
            this.txtPortador.Location = new Point(115, 64);
            this.txtPortador.MaxLength = 25;
            this.txtPortador.Name = "txtPortador";
            this.txtPortador.Size = new Size(110, 21);
            this.txtPortador.TabIndex = 3;
            this.lblEmissao.Location = new Point(228, 67);
            this.lblEmissao.Name = "lblEmissao";
            this.lblEmissao.Size = new Size(80, 13);
            this.lblEmissao.Text = "Emissão:";
            this.lblEmissao.TextAlign = ContentAlignment.TopRight;
            this.txtEmissao.Location = new Point(313, 64);
            this.txtEmissao.Name = "txtEmissao";
            this.txtEmissao.Size = new Size(80, 21);
            this.txtEmissao.TabIndex = 4;
            this.txtEmissao.TextAlign = HorizontalAlignment.Center;
            this.btCadeadoEmissao.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btCadeadoEmissao.Location = new Point(396, 64);
            this.btCadeadoEmissao.Name = "btCadeadoEmissao";
            this.btCadeadoEmissao.Size = new Size(21, 21);
            this.btCadeadoEmissao.TabStop = false;
            this.btCadeadoEmissao.Click += new System.EventHandler(this.btCadeadoEmissao_Click);
            this.lblHistorico.Location = new Point(6, 94);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new Size(104, 13);
            this.lblHistorico.Text = "Histórico:";
            this.lblHistorico.TextAlign = ContentAlignment.TopRight;
            this.txtHistorico.CharacterCasing = CharacterCasing.Upper;
            this.txtHistorico.Location = new Point(115, 91);
            this.txtHistorico.MaxLength = 100;
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Size = new Size(413, 21);
            this.txtHistorico.TabIndex = 5;
            this.label1.Location = new Point(6, 121);
            this.label1.Name = "label1";
            this.label1.Size = new Size(104, 13);
            this.label1.Text = "Centro de custo:";
            this.label1.TextAlign = ContentAlignment.TopRight;
            this.cboCentro.ContextMenuStrip = this.ctxMenu;
            this.cboCentro.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCentro.Location = new Point(115, 118);
            this.cboCentro.Name = "cboCentro";
            this.cboCentro.Size = new Size(413, 21);
            this.cboCentro.TabIndex = 6;
            this.ctxMenu.Items.AddRange(new ToolStripItem[] { this.mnuGerenciarCentro });
            this.ctxMenu.Name = "ctxMenu";
            this.mnuGerenciarCentro.Name = "mnuGerenciarCentro";
            this.mnuGerenciarCentro.Text = "Gerenciar centros de custo...";
            this.mnuGerenciarCentro.Click += new System.EventHandler(this.mnuGerenciarCentro_Click);
            this.label14.Location = new Point(6, 148);
            this.label14.Name = "label14";
            this.label14.Size = new Size(104, 13);
            this.label14.Text = "Conta prevista:";
            this.label14.TextAlign = ContentAlignment.TopRight;
            this.cboConta.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboConta.Location = new Point(115, 145);
            this.cboConta.Name = "cboConta";
            this.cboConta.Size = new Size(413, 21);
            this.cboConta.TabIndex = 7;
            // 
            // groupBox2: valores (total = valor + juros + multa - deduções - desconto + cartório + outras)
            // 
            this.groupBox2.Controls.AddRange(new Control[] { this.lblValor, this.txtValor, this.btCadeadoValor, this.label8, this.label3, this.txtJuros,
                this.label9, this.label5, this.txtMulta, this.label15, this.label18, this.txtDeducoes, this.label16, this.label6, this.txtDesconto,
                this.label17, this.lblTxCartorio, this.txtTxCartorio, this.label19, this.lblTxOutras, this.txtTxOutras, this.label13, this.label7, this.txtTotalFinal });
            this.groupBox2.Location = new Point(8, 172);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(520, 104);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Valores";
            Valor(this.lblValor, "Valor:", this.txtValor, 10, 18, 0);
            this.btCadeadoValor.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btCadeadoValor.Location = new Point(87, 34);
            this.btCadeadoValor.Name = "btCadeadoValor";
            this.btCadeadoValor.Size = new Size(21, 21);
            this.btCadeadoValor.TabStop = false;
            this.btCadeadoValor.Click += new System.EventHandler(this.btCadeadoValor_Click);
            Sinal(this.label8, "+", 113, 37);
            Valor(this.label3, "Juros:", this.txtJuros, 128, 18, 1);
            Sinal(this.label9, "+", 209, 37);
            Valor(this.label5, "Multa:", this.txtMulta, 224, 18, 2);
            Sinal(this.label15, "-", 305, 37);
            Valor(this.label18, "Deduções:", this.txtDeducoes, 320, 18, 3);
            Sinal(this.label16, "-", 401, 37);
            Valor(this.label6, "Desconto:", this.txtDesconto, 416, 18, 4);
            Sinal(this.label17, "+", 113, 79);
            Valor(this.lblTxCartorio, "Taxa cartório:", this.txtTxCartorio, 128, 60, 5);
            Sinal(this.label19, "+", 209, 79);
            Valor(this.lblTxOutras, "Outras taxas:", this.txtTxOutras, 224, 60, 6);
            Sinal(this.label13, "=", 401, 79);
            Valor(this.label7, "Total final:", this.txtTotalFinal, 416, 60, 7);
            this.txtTotalFinal.AceitarEditar = false;
            this.txtTotalFinal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.txtTotalFinal.TabStop = false;
            this.txtValor.TextChanged += new System.EventHandler(this.CalcTotalFinal_TextChanged);
            foreach (var caixa in new[] { this.txtJuros, this.txtMulta, this.txtDeducoes, this.txtDesconto, this.txtTxCartorio, this.txtTxOutras })
            {
                caixa.TextChanged += new System.EventHandler(this.CalcTotalFinal_TextChanged);
                caixa.KeyDown += new KeyEventHandler(this.VerificarPercentual_KeyDown);
            }
            // 
            // groupBox1: vencimento
            // 
            this.groupBox1.Controls.AddRange(new Control[] { this.lblVencimento, this.txtVencimento, this.btCadeadoVencimento, this.label10, this.txtVencimentoOriginal });
            this.groupBox1.Location = new Point(8, 280);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(250, 76);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vencimento";
            this.lblVencimento.AutoSize = true;
            this.lblVencimento.Location = new Point(8, 24);
            this.lblVencimento.Name = "lblVencimento";
            this.lblVencimento.Text = "Vencimento atual:";
            this.txtVencimento.Location = new Point(130, 20);
            this.txtVencimento.Name = "txtVencimento";
            this.txtVencimento.Size = new Size(80, 21);
            this.txtVencimento.TabIndex = 0;
            this.txtVencimento.TextAlign = HorizontalAlignment.Center;
            this.btCadeadoVencimento.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btCadeadoVencimento.Location = new Point(213, 20);
            this.btCadeadoVencimento.Name = "btCadeadoVencimento";
            this.btCadeadoVencimento.Size = new Size(21, 21);
            this.btCadeadoVencimento.TabStop = false;
            this.btCadeadoVencimento.Click += new System.EventHandler(this.btCadeadoVencimento_Click);
            this.label10.AutoSize = true;
            this.label10.Location = new Point(8, 51);
            this.label10.Name = "label10";
            this.label10.Text = "Vencimento original:";
            this.txtVencimentoOriginal.Location = new Point(130, 47);
            this.txtVencimentoOriginal.Name = "txtVencimentoOriginal";
            this.txtVencimentoOriginal.Size = new Size(80, 21);
            this.txtVencimentoOriginal.TabIndex = 1;
            this.txtVencimentoOriginal.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox4: cartão
            // 
            this.groupBox4.Controls.AddRange(new Control[] { this.chkCartao, this.lblTarifa, this.txtTarifaV, this.lblCartao, this.cboCartao, this.btAlterarCartao });
            this.groupBox4.Location = new Point(264, 280);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(264, 76);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Cartão";
            this.chkCartao.AutoSize = true;
            this.chkCartao.Location = new Point(8, 22);
            this.chkCartao.Name = "chkCartao";
            this.chkCartao.TabIndex = 0;
            this.chkCartao.Text = "Recebido em cartão";
            this.chkCartao.CheckedChanged += new System.EventHandler(this.chkCartao_CheckedChanged);
            this.lblTarifa.AutoSize = true;
            this.lblTarifa.Enabled = false;
            this.lblTarifa.Location = new Point(144, 24);
            this.lblTarifa.Name = "lblTarifa";
            this.lblTarifa.Text = "Tarifa:";
            this.txtTarifaV.CasasDecimais = 2;
            this.txtTarifaV.Enabled = false;
            this.txtTarifaV.Location = new Point(184, 20);
            this.txtTarifaV.Name = "txtTarifaV";
            this.txtTarifaV.Size = new Size(70, 21);
            this.txtTarifaV.TabIndex = 1;
            this.txtTarifaV.Text = "0,00";
            this.txtTarifaV.TextAlign = HorizontalAlignment.Right;
            this.lblCartao.AutoSize = true;
            this.lblCartao.Enabled = false;
            this.lblCartao.Location = new Point(8, 51);
            this.lblCartao.Name = "lblCartao";
            this.lblCartao.Text = "Cartão:";
            this.cboCartao.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCartao.Enabled = false;
            this.cboCartao.Location = new Point(56, 47);
            this.cboCartao.Name = "cboCartao";
            this.cboCartao.Size = new Size(174, 21);
            this.cboCartao.TabIndex = 2;
            this.cboCartao.SelectedIndexChanged += new System.EventHandler(this.cboCartao_SelectedIndexChanged);
            this.btAlterarCartao.Enabled = false;
            this.btAlterarCartao.Location = new Point(233, 47);
            this.btAlterarCartao.Name = "btAlterarCartao";
            this.btAlterarCartao.Size = new Size(21, 21);
            this.btAlterarCartao.TabStop = false;
            this.btAlterarCartao.Text = "...";
            this.btAlterarCartao.Click += new System.EventHandler(this.btAlterarCartao_Click);
            // 
            // groupBox3: boleto bancário
            // 
            this.groupBox3.Controls.AddRange(new Control[] { this.lblNumDocumento, this.txtNumeroDocumento, this.lblNossoNumero, this.txtNossoNumero, this.label11, this.txtDataProtesto, this.toolStrip1 });
            this.groupBox3.Location = new Point(8, 360);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(520, 86);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Boleto bancário";
            this.lblNumDocumento.AutoSize = true;
            this.lblNumDocumento.Location = new Point(8, 24);
            this.lblNumDocumento.Name = "lblNumDocumento";
            this.lblNumDocumento.Text = "Nº documento:";
            this.txtNumeroDocumento.Location = new Point(92, 20);
            this.txtNumeroDocumento.MaxLength = 15;
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new Size(90, 21);
            this.txtNumeroDocumento.TabIndex = 0;
            this.txtNumeroDocumento.TextChanged += new System.EventHandler(this.txtNumeroDocumento_TextChanged);
            this.lblNossoNumero.AutoSize = true;
            this.lblNossoNumero.Location = new Point(190, 24);
            this.lblNossoNumero.Name = "lblNossoNumero";
            this.lblNossoNumero.Text = "Nosso número:";
            this.txtNossoNumero.Location = new Point(272, 20);
            this.txtNossoNumero.Name = "txtNossoNumero";
            this.txtNossoNumero.Size = new Size(110, 21);
            this.txtNossoNumero.TabIndex = 1;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(388, 24);
            this.label11.Name = "label11";
            this.label11.Text = "Protesto:";
            this.txtDataProtesto.AceitarEditar = true;
            this.txtDataProtesto.AceitarVazio = true;
            this.txtDataProtesto.Location = new Point(438, 20);
            this.txtDataProtesto.Name = "txtDataProtesto";
            this.txtDataProtesto.Size = new Size(76, 21);
            this.txtDataProtesto.TabIndex = 2;
            this.txtDataProtesto.TextAlign = HorizontalAlignment.Center;
            this.toolStrip1.Dock = DockStyle.Bottom;
            this.toolStrip1.Font = new Font("Tahoma", 8.25F);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btProximoNumero, this.btImpBoleto, this.btDesfazBoleto, this.toolStripSeparator1, this.btEmailBoleto, this.btWhatsBoleto, this.chkProtestoAutomatico });
            this.toolStrip1.Name = "toolStrip1";
            this.btProximoNumero.Name = "btProximoNumero";
            this.btProximoNumero.Text = "Próximo nº";
            this.btProximoNumero.ToolTipText = "Usar o próximo número de boleto da conta";
            this.btProximoNumero.Click += new System.EventHandler(this.btProximoNumero_Click);
            this.btImpBoleto.Name = "btImpBoleto";
            this.btImpBoleto.Text = "Emitir boleto";
            this.btImpBoleto.Click += new System.EventHandler(this.btImpBoleto_Click);
            this.btDesfazBoleto.Name = "btDesfazBoleto";
            this.btDesfazBoleto.Text = "Cancelar boleto";
            this.btDesfazBoleto.Click += new System.EventHandler(this.btDesfazBoleto_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.btEmailBoleto.Name = "btEmailBoleto";
            this.btEmailBoleto.Text = "E-mail";
            this.btEmailBoleto.Click += new System.EventHandler(this.btEmailBoleto_Click);
            this.btWhatsBoleto.Name = "btWhatsBoleto";
            this.btWhatsBoleto.Text = "WhatsApp";
            this.btWhatsBoleto.Click += new System.EventHandler(this.btWhatsBoleto_Click);
            this.chkProtestoAutomatico.Alignment = ToolStripItemAlignment.Right;
            this.chkProtestoAutomatico.CheckOnClick = true;
            this.chkProtestoAutomatico.Name = "chkProtestoAutomatico";
            this.chkProtestoAutomatico.Text = "Protesto automático";
            this.chkInativar.AutoSize = true;
            this.chkInativar.Location = new Point(12, 454);
            this.chkInativar.Name = "chkInativar";
            this.chkInativar.TabIndex = 12;
            this.chkInativar.Text = "Título inativo";
            // 
            // tpDadosParcelas
            // 
            this.tpDadosParcelas.Controls.Add(this.panelControl2);
            this.tpDadosParcelas.Name = "tpDadosParcelas";
            this.tpDadosParcelas.PageVisible = false;
            this.tpDadosParcelas.Text = "Parcelas";
            this.panelControl2.Controls.Add(this.dgvParcelas);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            this.dgvParcelas.AllowUserToAddRows = false;
            this.dgvParcelas.AllowUserToDeleteRows = false;
            this.dgvParcelas.Columns.AddRange(new DataGridViewColumn[] { this.colIDTitulo, this.colDocumento, this.colNumControle, this.colPortador, this.colVencimento, this.colValor, this.colNumCheque, this.colTroco });
            this.dgvParcelas.Dock = DockStyle.Fill;
            this.dgvParcelas.Name = "dgvParcelas";
            this.dgvParcelas.RowHeadersVisible = false;
            this.dgvParcelas.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvParcelas_CellDoubleClick);
            this.dgvParcelas.CellValidated += new DataGridViewCellEventHandler(this.dgvParcelas_CellValidated);
            this.dgvParcelas.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgvParcelas_CellValidating);
            this.dgvParcelas.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvParcelas_EditingControlShowing);
            this.dgvParcelas.KeyDown += new KeyEventHandler(this.dgvParcelas_KeyDown);
            Coluna(this.colIDTitulo, "colIDTitulo", "Código", 70, true);
            Coluna(this.colDocumento, "colDocumento", "Documento", 100, true);
            Coluna(this.colNumControle, "colNumControle", "Nº controle", 100, false);
            Coluna(this.colPortador, "colPortador", "Portador", 100, false);
            Coluna(this.colVencimento, "colVencimento", "Vencimento", 80, false);
            Coluna(this.colValor, "colValor", "Valor", 80, false);
            Coluna(this.colNumCheque, "colNumCheque", "Nº cheque", 90, false);
            Coluna(this.colTroco, "colTroco", "Troco", 80, false);
            this.colValor.DefaultCellStyle.Format = this.colTroco.DefaultCellStyle.Format = "N2";
            // 
            // tpVinculados
            // 
            this.tpVinculados.Controls.Add(this.lvVinculados);
            this.tpVinculados.Name = "tpVinculados";
            this.tpVinculados.Text = "Títulos vinculados";
            this.lvVinculados.Columns.AddRange(new ColumnHeader[] { this.lvColidTitulo, this.lvColDocumento, this.lvColNome, this.lvColVencimento, this.lvColValor,
                this.lvColJuros, this.lvColMulta, this.lvColDesconto, this.lvColTxCartorio, this.lvColTxOutras, this.lvColTotal });
            Lista(this.lvVinculados, "lvVinculados");
            Cabecalho(this.lvColidTitulo, "Código", 110, false);
            Cabecalho(this.lvColDocumento, "Documento", 90, false);
            Cabecalho(this.lvColNome, "Nome", 160, false);
            Cabecalho(this.lvColVencimento, "Vencimento", 75, false);
            Cabecalho(this.lvColValor, "Valor", 70, true);
            Cabecalho(this.lvColJuros, "Juros", 60, true);
            Cabecalho(this.lvColMulta, "Multa", 60, true);
            Cabecalho(this.lvColDesconto, "Desconto", 60, true);
            Cabecalho(this.lvColTxCartorio, "Tx. cartório", 70, true);
            Cabecalho(this.lvColTxOutras, "Tx. outras", 70, true);
            Cabecalho(this.lvColTotal, "Total", 75, true);
            // 
            // tpParcelas
            // 
            this.tpParcelas.Controls.Add(this.lvParcelas);
            this.tpParcelas.Name = "tpParcelas";
            this.tpParcelas.Text = "Parcelas";
            this.lvParcelas.Columns.AddRange(new ColumnHeader[] { this.colRidTitulo, this.colRDocumento, this.colRVencimento, this.colRValor, this.colRJuros,
                this.colRMulta, this.colRDesconto, this.colRTxCartorio, this.colRTxOutras, this.colRTotal, this.colRTotalBaixa, this.colRDataBaixa });
            Lista(this.lvParcelas, "lvParcelas");
            Cabecalho(this.colRidTitulo, "Código", 110, false);
            Cabecalho(this.colRDocumento, "Documento", 90, false);
            Cabecalho(this.colRVencimento, "Vencimento", 75, false);
            Cabecalho(this.colRValor, "Valor", 70, true);
            Cabecalho(this.colRJuros, "Juros", 60, true);
            Cabecalho(this.colRMulta, "Multa", 60, true);
            Cabecalho(this.colRDesconto, "Desconto", 60, true);
            Cabecalho(this.colRTxCartorio, "Tx. cartório", 70, true);
            Cabecalho(this.colRTxOutras, "Tx. outras", 70, true);
            Cabecalho(this.colRTotal, "Total", 75, true);
            Cabecalho(this.colRTotalBaixa, "Total pago", 75, true);
            Cabecalho(this.colRDataBaixa, "Baixa", 75, false);
            // 
            // tpObs
            // 
            this.tpObs.Controls.Add(this.txtObs);
            this.tpObs.Name = "tpObs";
            this.tpObs.Text = "Observações";
            this.txtObs.Dock = DockStyle.Fill;
            this.txtObs.EnterToTab = false;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ScrollBars = ScrollBars.Vertical;
            // 
            // panel1: botões e datas do título
            // 
            this.panel1.Controls.AddRange(new Control[] { this.btNovo, this.btClonar, this.btGravar, this.btExcluir, this.btFechar, this.pnDataBaixa, this.pnCadastro, this.pnAtualizacao });
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(794, 44);
            Botao(this.btNovo, "Novo", 6);
            Botao(this.btClonar, "Clonar", 87);
            Botao(this.btGravar, "Gravar", 168);
            Botao(this.btExcluir, "Excluir", 249);
            Botao(this.btFechar, "Fechar", 330);
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            this.btClonar.Click += new System.EventHandler(this.btClonar_Click);
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            Data(this.pnDataBaixa, this.label4, "Baixado em:", this.lblDataBaixa, 420);
            this.pnDataBaixa.Visible = false;
            this.lblDataBaixa.ForeColor = Color.DarkGreen;
            Data(this.pnCadastro, this.lblCadastro1, "Cadastro:", this.lblCadastro2, 545);
            Data(this.pnAtualizacao, this.lblAtualizacao1, "Atualização:", this.lblAtualizacao2, 670);
            // 
            // frmTitulosAlterar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitulosAlterar";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Títulos";
            this.FormClosed += new FormClosedEventHandler(this.frmTitulosAlterar_FormClosed);
            this.Shown += new System.EventHandler(this.frmTitulosAlterar_Shown);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmTitulosAlterar_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpGrupoFinanceiros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParcelas)).EndInit();
            this.pnCabecalho.ResumeLayout(false);
            this.pnCabecalho.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tpDadosTitulos.ResumeLayout(false);
            this.tabTitulos.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void Valor(Label rotulo, string texto, zFerramentas.zCaixaValores caixa, int x, int y, int tab)
        {
            rotulo.AutoSize = true;
            rotulo.Location = new Point(x, y);
            rotulo.Text = texto;
            caixa.CasasDecimais = 2;
            caixa.Location = new Point(x, y + 16);
            caixa.Size = new Size(75, 21);
            caixa.TabIndex = tab;
            caixa.Text = "0,00";
            caixa.TextAlign = HorizontalAlignment.Right;
        }

        private static void Sinal(Label rotulo, string texto, int x, int y)
        {
            rotulo.AutoSize = true;
            rotulo.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            rotulo.Location = new Point(x, y);
            rotulo.Text = texto;
        }

        private static void Coluna(DataGridViewTextBoxColumn coluna, string nome, string titulo, int largura, bool somenteLeitura)
        {
            coluna.HeaderText = titulo;
            coluna.Name = nome;
            coluna.ReadOnly = somenteLeitura;
            coluna.Width = largura;
        }

        private static void Lista(ListView lista, string nome)
        {
            lista.Dock = DockStyle.Fill;
            lista.FullRowSelect = true;
            lista.GridLines = true;
            lista.Name = nome;
            lista.UseCompatibleStateImageBehavior = false;
            lista.View = View.Details;
        }

        private static void Cabecalho(ColumnHeader cabecalho, string titulo, int largura, bool direita)
        {
            cabecalho.Text = titulo;
            cabecalho.Width = largura;
            if (direita) cabecalho.TextAlign = HorizontalAlignment.Right;
        }

        private static void Botao(DevExpress.XtraEditors.SimpleButton botao, string texto, int x)
        {
            botao.Location = new Point(x, 10);
            botao.Size = new Size(75, 25);
            botao.Text = texto;
        }

        private static void Data(Panel painel, Label rotulo, string texto, Label valor, int x)
        {
            painel.Controls.Add(rotulo);
            painel.Controls.Add(valor);
            painel.Location = new Point(x, 3);
            painel.Size = new Size(122, 38);
            rotulo.AutoSize = true;
            rotulo.Location = new Point(2, 2);
            rotulo.Text = texto;
            valor.AutoSize = true;
            valor.Location = new Point(2, 19);
        }

        #endregion
    }
}
