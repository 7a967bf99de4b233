namespace GENOMA.UserInterface
{
    partial class ctrRelatCheques
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatCheques));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tpLista = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatCheques = new zFerramentas.zGrade();
            this.colIDTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDGFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigoFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolDescricaoFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescFullFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHistorico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidAuxiliar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPFCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRGIE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelefone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNominal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colckTroco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colckCMC7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colckCPFCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colckTitular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAgencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colckNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colckBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataBaixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDVinculado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDEmitente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolOrdemCobranca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabControl();
            this.tabVinculados = new DevExpress.XtraTab.XtraTabPage();
            this.lvVinculados = new System.Windows.Forms.ListView();
            this.lvColidTitulo = new System.Windows.Forms.ColumnHeader();
            this.lvColDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvColNome = new System.Windows.Forms.ColumnHeader();
            this.lvColVencimento = new System.Windows.Forms.ColumnHeader();
            this.lvColValor = new System.Windows.Forms.ColumnHeader();
            this.lvColJuros = new System.Windows.Forms.ColumnHeader();
            this.lvColMulta = new System.Windows.Forms.ColumnHeader();
            this.lvColDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvColTotal = new System.Windows.Forms.ColumnHeader();
            this.tabContas = new DevExpress.XtraTab.XtraTabPage();
            this.lvTitulosPorPessoa = new System.Windows.Forms.ListView();
            this.lvcImagem = new System.Windows.Forms.ColumnHeader();
            this.lvcidTitulo = new System.Windows.Forms.ColumnHeader();
            this.lvcDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvcEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvcVencimento = new System.Windows.Forms.ColumnHeader();
            this.lvcHistorico = new System.Windows.Forms.ColumnHeader();
            this.lvcValor = new System.Windows.Forms.ColumnHeader();
            this.lvcJuros = new System.Windows.Forms.ColumnHeader();
            this.lvcMulta = new System.Windows.Forms.ColumnHeader();
            this.lvcTotal = new System.Windows.Forms.ColumnHeader();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.tpCheques = new DevExpress.XtraTab.XtraTabPage();
            this.lvCheques = new System.Windows.Forms.ListView();
            this.lvckCompensar = new System.Windows.Forms.ColumnHeader();
            this.lvckDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvckNumero = new System.Windows.Forms.ColumnHeader();
            this.lvckVencimento = new System.Windows.Forms.ColumnHeader();
            this.lvckValor = new System.Windows.Forms.ColumnHeader();
            this.lvckTroco = new System.Windows.Forms.ColumnHeader();
            this.lvckSaldo = new System.Windows.Forms.ColumnHeader();
            this.lvckCPFCNPJ = new System.Windows.Forms.ColumnHeader();
            this.lvckTitular = new System.Windows.Forms.ColumnHeader();
            this.lvckAgencia = new System.Windows.Forms.ColumnHeader();
            this.lvckNumConta = new System.Windows.Forms.ColumnHeader();
            this.lvckDescricao = new System.Windows.Forms.ColumnHeader();
            this.pnDivisor2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimeCobranca = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBaixar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDesfazerBaixa = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExibirGF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoABaixar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoBaixados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoABaixaBaixados = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoAVencer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoVencidos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoVencendoHoje = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoAtivos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoInativos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoAtivosInativos = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnTreeView = new System.Windows.Forms.Panel();
            this.gcGrupos = new DevExpress.XtraEditors.GroupControl();
            this.scDivisor = new DevExpress.XtraEditors.SplitterControl();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboFiltrarPor = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tpLista.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatCheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tabVinculados.SuspendLayout();
            this.tabContas.SuspendLayout();
            this.tpCheques.SuspendLayout();
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tpLista;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(231, 261);
            this.xtraTabControl1.TabIndex = 26;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpLista});
            // 
            // tpLista
            // 
            this.tpLista.Controls.Add(this.pcGrid);
            this.tpLista.Name = "tpLista";
            this.tpLista.Padding = new System.Windows.Forms.Padding(2);
            this.tpLista.Size = new System.Drawing.Size(225, 255);
            this.tpLista.Text = "Lista de Cheques";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatCheques);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(221, 251);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatCheques
            // 
            this.dgvRelatCheques.AllowUserToAddRows = false;
            this.dgvRelatCheques.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatCheques.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatCheques.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatCheques.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatCheques.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatCheques.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatCheques.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDTitulo,
            this.colEmissao,
            this.colDocumento,
            this.xcolIDGFinanceiro,
            this.colCodigoFinanceiro,
            this.xcolDescricaoFinanceiro,
            this.colDescFullFinanceiro,
            this.colVencimento,
            this.colHistorico,
            this.colIDPessoa,
            this.colidAuxiliar,
            this.colNome,
            this.colCPFCNPJ,
            this.colRGIE,
            this.colTelefone,
            this.colEmail,
            this.colNominal,
            this.colValor,
            this.colckTroco,
            this.colSaldo,
            this.colTotalPago,
            this.colckCMC7,
            this.colckCPFCNPJ,
            this.colckTitular,
            this.colAgencia,
            this.colNumConta,
            this.colckNumero,
            this.colckBanco,
            this.colDataBaixa,
            this.colObs,
            this.xcolIDVinculado,
            this.xcolIDEmitente,
            this.colCadastro,
            this.colAtualizacao,
            this.xcolOrdemCobranca});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatCheques.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatCheques.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatCheques.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatCheques.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatCheques.Name = "dgvRelatCheques";
            this.dgvRelatCheques.ReadOnly = true;
            this.dgvRelatCheques.RowHeadersVisible = false;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatCheques.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRelatCheques.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatCheques.Size = new System.Drawing.Size(221, 232);
            this.dgvRelatCheques.TabIndex = 1;
            this.dgvRelatCheques.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatCheques_CellClick);
            this.dgvRelatCheques.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatCheques_CellFormatting);
            this.dgvRelatCheques.SelectionChanged += new System.EventHandler(this.dgvRelatCheques_SelectionChanged);
            this.dgvRelatCheques.DoubleClick += new System.EventHandler(this.dgvRelatCheques_DoubleClick);
            // 
            // colIDTitulo
            // 
            this.colIDTitulo.DataPropertyName = "idTitulo";
            this.colIDTitulo.HeaderText = "Código";
            this.colIDTitulo.Name = "colIDTitulo";
            this.colIDTitulo.ReadOnly = true;
            this.colIDTitulo.Visible = false;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "emissao";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            this.colEmissao.DefaultCellStyle = dataGridViewCellStyle7;
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            // 
            // colDocumento
            // 
            this.colDocumento.DataPropertyName = "documento";
            this.colDocumento.HeaderText = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.ReadOnly = true;
            // 
            // xcolIDGFinanceiro
            // 
            this.xcolIDGFinanceiro.DataPropertyName = "idgfinanceiro";
            this.xcolIDGFinanceiro.HeaderText = "IDGFinanceiro";
            this.xcolIDGFinanceiro.Name = "xcolIDGFinanceiro";
            this.xcolIDGFinanceiro.ReadOnly = true;
            this.xcolIDGFinanceiro.Visible = false;
            // 
            // colCodigoFinanceiro
            // 
            this.colCodigoFinanceiro.DataPropertyName = "codigo";
            this.colCodigoFinanceiro.HeaderText = "Código do G. Financeiro";
            this.colCodigoFinanceiro.Name = "colCodigoFinanceiro";
            this.colCodigoFinanceiro.ReadOnly = true;
            // 
            // xcolDescricaoFinanceiro
            // 
            this.xcolDescricaoFinanceiro.DataPropertyName = "descricao";
            this.xcolDescricaoFinanceiro.HeaderText = "GFinanceiro";
            this.xcolDescricaoFinanceiro.Name = "xcolDescricaoFinanceiro";
            this.xcolDescricaoFinanceiro.ReadOnly = true;
            this.xcolDescricaoFinanceiro.Visible = false;
            // 
            // colDescFullFinanceiro
            // 
            this.colDescFullFinanceiro.DataPropertyName = "descfull";
            this.colDescFullFinanceiro.HeaderText = "Descrição do G. Financeiro completa";
            this.colDescFullFinanceiro.Name = "colDescFullFinanceiro";
            this.colDescFullFinanceiro.ReadOnly = true;
            // 
            // colVencimento
            // 
            this.colVencimento.DataPropertyName = "vencimento";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.colVencimento.DefaultCellStyle = dataGridViewCellStyle8;
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.ReadOnly = true;
            // 
            // colHistorico
            // 
            this.colHistorico.DataPropertyName = "historico";
            this.colHistorico.HeaderText = "Histórico";
            this.colHistorico.Name = "colHistorico";
            this.colHistorico.ReadOnly = true;
            // 
            // colIDPessoa
            // 
            this.colIDPessoa.DataPropertyName = "idpessoa";
            this.colIDPessoa.HeaderText = "Código da Pessoa";
            this.colIDPessoa.Name = "colIDPessoa";
            this.colIDPessoa.ReadOnly = true;
            // 
            // colidAuxiliar
            // 
            this.colidAuxiliar.DataPropertyName = "idAuxiliar";
            this.colidAuxiliar.HeaderText = "Identificação";
            this.colidAuxiliar.Name = "colidAuxiliar";
            this.colidAuxiliar.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "nome";
            this.colNome.HeaderText = "Nome da Pessoa";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colCPFCNPJ
            // 
            this.colCPFCNPJ.DataPropertyName = "CPFCNPJ";
            this.colCPFCNPJ.HeaderText = "CPF ou CNPJ da Pessoa";
            this.colCPFCNPJ.Name = "colCPFCNPJ";
            this.colCPFCNPJ.ReadOnly = true;
            // 
            // colRGIE
            // 
            this.colRGIE.DataPropertyName = "IE";
            this.colRGIE.HeaderText = "RG ou IE da Pessoa";
            this.colRGIE.Name = "colRGIE";
            this.colRGIE.ReadOnly = true;
            // 
            // colTelefone
            // 
            this.colTelefone.DataPropertyName = "Telefone";
            this.colTelefone.HeaderText = "Telefone da Pessoa";
            this.colTelefone.Name = "colTelefone";
            this.colTelefone.ReadOnly = true;
            // 
            // colEmail
            // 
            this.colEmail.DataPropertyName = "Email";
            this.colEmail.HeaderText = "Email da Pessoa";
            this.colEmail.Name = "colEmail";
            this.colEmail.ReadOnly = true;
            // 
            // colNominal
            // 
            this.colNominal.DataPropertyName = "Nominal";
            this.colNominal.HeaderText = "Nominal";
            this.colNominal.Name = "colNominal";
            this.colNominal.ReadOnly = true;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "valor";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colValor.DefaultCellStyle = dataGridViewCellStyle9;
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            // 
            // colckTroco
            // 
            this.colckTroco.DataPropertyName = "ckTroco";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colckTroco.DefaultCellStyle = dataGridViewCellStyle10;
            this.colckTroco.HeaderText = "Troco";
            this.colckTroco.Name = "colckTroco";
            this.colckTroco.ReadOnly = true;
            // 
            // colSaldo
            // 
            this.colSaldo.DataPropertyName = "Saldo";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colSaldo.DefaultCellStyle = dataGridViewCellStyle11;
            this.colSaldo.HeaderText = "Saldo";
            this.colSaldo.Name = "colSaldo";
            this.colSaldo.ReadOnly = true;
            // 
            // colTotalPago
            // 
            this.colTotalPago.DataPropertyName = "TotalPago";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.colTotalPago.DefaultCellStyle = dataGridViewCellStyle12;
            this.colTotalPago.HeaderText = "Total pago";
            this.colTotalPago.Name = "colTotalPago";
            this.colTotalPago.ReadOnly = true;
            // 
            // colckCMC7
            // 
            this.colckCMC7.DataPropertyName = "ckCMC7";
            this.colckCMC7.HeaderText = "CMC7";
            this.colckCMC7.Name = "colckCMC7";
            this.colckCMC7.ReadOnly = true;
            // 
            // colckCPFCNPJ
            // 
            this.colckCPFCNPJ.DataPropertyName = "ckCPFCNPJ";
            this.colckCPFCNPJ.HeaderText = "CPF ou CNPJ do Titular";
            this.colckCPFCNPJ.Name = "colckCPFCNPJ";
            this.colckCPFCNPJ.ReadOnly = true;
            // 
            // colckTitular
            // 
            this.colckTitular.DataPropertyName = "ckTitular";
            this.colckTitular.HeaderText = "Nome do Titular";
            this.colckTitular.Name = "colckTitular";
            this.colckTitular.ReadOnly = true;
            // 
            // colAgencia
            // 
            this.colAgencia.DataPropertyName = "ckAgencia";
            this.colAgencia.HeaderText = "Agência";
            this.colAgencia.Name = "colAgencia";
            this.colAgencia.ReadOnly = true;
            // 
            // colNumConta
            // 
            this.colNumConta.DataPropertyName = "ckNumConta";
            this.colNumConta.HeaderText = "Nº da Conta";
            this.colNumConta.Name = "colNumConta";
            this.colNumConta.ReadOnly = true;
            // 
            // colckNumero
            // 
            this.colckNumero.DataPropertyName = "ckNumero";
            this.colckNumero.HeaderText = "Nº do Cheque";
            this.colckNumero.Name = "colckNumero";
            this.colckNumero.ReadOnly = true;
            // 
            // colckBanco
            // 
            this.colckBanco.DataPropertyName = "Instituicao";
            this.colckBanco.HeaderText = "Instituição Bancária";
            this.colckBanco.Name = "colckBanco";
            this.colckBanco.ReadOnly = true;
            // 
            // colDataBaixa
            // 
            this.colDataBaixa.DataPropertyName = "databaixa";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "G";
            dataGridViewCellStyle13.NullValue = null;
            this.colDataBaixa.DefaultCellStyle = dataGridViewCellStyle13;
            this.colDataBaixa.HeaderText = "Data da compensação";
            this.colDataBaixa.Name = "colDataBaixa";
            this.colDataBaixa.ReadOnly = true;
            // 
            // colObs
            // 
            this.colObs.DataPropertyName = "obs";
            this.colObs.HeaderText = "Observações";
            this.colObs.Name = "colObs";
            this.colObs.ReadOnly = true;
            // 
            // xcolIDVinculado
            // 
            this.xcolIDVinculado.DataPropertyName = "idvinculado";
            this.xcolIDVinculado.HeaderText = "idVinculado";
            this.xcolIDVinculado.Name = "xcolIDVinculado";
            this.xcolIDVinculado.ReadOnly = true;
            this.xcolIDVinculado.Visible = false;
            // 
            // xcolIDEmitente
            // 
            this.xcolIDEmitente.DataPropertyName = "idemitente";
            this.xcolIDEmitente.HeaderText = "idEmitente";
            this.xcolIDEmitente.Name = "xcolIDEmitente";
            this.xcolIDEmitente.ReadOnly = true;
            this.xcolIDEmitente.Visible = false;
            // 
            // colCadastro
            // 
            this.colCadastro.DataPropertyName = "cadastro";
            dataGridViewCellStyle15.Format = "G";
            dataGridViewCellStyle15.NullValue = null;
            this.colCadastro.DefaultCellStyle = dataGridViewCellStyle15;
            this.colCadastro.HeaderText = "Data do Cadastro";
            this.colCadastro.Name = "colCadastro";
            this.colCadastro.ReadOnly = true;
            // 
            // colAtualizacao
            // 
            this.colAtualizacao.DataPropertyName = "atualizacao";
            dataGridViewCellStyle16.Format = "G";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle16;
            this.colAtualizacao.HeaderText = "Data de Atualização";
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            // 
            // xcolOrdemCobranca
            // 
            this.xcolOrdemCobranca.DataPropertyName = "OrdemCobranca";
            this.xcolOrdemCobranca.HeaderText = "OrdemCobranca";
            this.xcolOrdemCobranca.Name = "xcolOrdemCobranca";
            this.xcolOrdemCobranca.ReadOnly = true;
            this.xcolOrdemCobranca.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 232);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(221, 5);
            this.labelControl1.TabIndex = 3;
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarEditar = true;
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLocalizar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtLocalizar.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalizar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocalizar.DisableCaret = false;
            this.txtLocalizar.DisableSelection = false;
            this.txtLocalizar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 237);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(221, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 261);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(413, 5);
            this.splitterControl1.TabIndex = 30;
            this.splitterControl1.TabStop = false;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(0, 0);
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tabVinculados;
            this.tabDetalhes.Size = new System.Drawing.Size(413, 170);
            this.tabDetalhes.TabIndex = 25;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVinculados,
            this.tabContas,
            this.tpCheques});
            // 
            // tabVinculados
            // 
            this.tabVinculados.Controls.Add(this.lvVinculados);
            this.tabVinculados.Name = "tabVinculados";
            this.tabVinculados.Size = new System.Drawing.Size(407, 144);
            this.tabVinculados.Text = "Títulos Vinculados";
            // 
            // lvVinculados
            // 
            this.lvVinculados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvVinculados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvColidTitulo,
            this.lvColDocumento,
            this.lvColNome,
            this.lvColVencimento,
            this.lvColValor,
            this.lvColJuros,
            this.lvColMulta,
            this.lvColDesconto,
            this.lvColTotal});
            this.lvVinculados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvVinculados.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lvVinculados.FullRowSelect = true;
            this.lvVinculados.GridLines = true;
            this.lvVinculados.HideSelection = false;
            this.lvVinculados.Location = new System.Drawing.Point(0, 0);
            this.lvVinculados.Name = "lvVinculados";
            this.lvVinculados.Size = new System.Drawing.Size(407, 144);
            this.lvVinculados.TabIndex = 0;
            this.lvVinculados.UseCompatibleStateImageBehavior = false;
            this.lvVinculados.View = System.Windows.Forms.View.Details;
            this.lvVinculados.DoubleClick += new System.EventHandler(this.lvVinculados_DoubleClick);
            // 
            // lvColidTitulo
            // 
            this.lvColidTitulo.Text = "Código";
            this.lvColidTitulo.Width = 100;
            // 
            // lvColDocumento
            // 
            this.lvColDocumento.Text = "Documento";
            this.lvColDocumento.Width = 120;
            // 
            // lvColNome
            // 
            this.lvColNome.Text = "Nome do titular";
            this.lvColNome.Width = 300;
            // 
            // lvColVencimento
            // 
            this.lvColVencimento.Text = "Vencimento";
            this.lvColVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvColVencimento.Width = 80;
            // 
            // lvColValor
            // 
            this.lvColValor.Text = "Valor";
            this.lvColValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColValor.Width = 90;
            // 
            // lvColJuros
            // 
            this.lvColJuros.Text = "Juros";
            this.lvColJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColJuros.Width = 80;
            // 
            // lvColMulta
            // 
            this.lvColMulta.Text = "Multa";
            this.lvColMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColMulta.Width = 80;
            // 
            // lvColDesconto
            // 
            this.lvColDesconto.Text = "Desconto";
            this.lvColDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColDesconto.Width = 80;
            // 
            // lvColTotal
            // 
            this.lvColTotal.Text = "Total";
            this.lvColTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColTotal.Width = 90;
            // 
            // tabContas
            // 
            this.tabContas.Controls.Add(this.lvTitulosPorPessoa);
            this.tabContas.Name = "tabContas";
            this.tabContas.Size = new System.Drawing.Size(407, 144);
            this.tabContas.Text = "Títulos não baixados vinculados a mesma pessoa";
            // 
            // lvTitulosPorPessoa
            // 
            this.lvTitulosPorPessoa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvTitulosPorPessoa.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcImagem,
            this.lvcidTitulo,
            this.lvcDocumento,
            this.lvcEmissao,
            this.lvcVencimento,
            this.lvcHistorico,
            this.lvcValor,
            this.lvcJuros,
            this.lvcMulta,
            this.lvcTotal});
            this.lvTitulosPorPessoa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTitulosPorPessoa.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lvTitulosPorPessoa.FullRowSelect = true;
            this.lvTitulosPorPessoa.GridLines = true;
            this.lvTitulosPorPessoa.HideSelection = false;
            this.lvTitulosPorPessoa.Location = new System.Drawing.Point(0, 0);
            this.lvTitulosPorPessoa.Name = "lvTitulosPorPessoa";
            this.lvTitulosPorPessoa.Size = new System.Drawing.Size(407, 144);
            this.lvTitulosPorPessoa.SmallImageList = this.imagens;
            this.lvTitulosPorPessoa.TabIndex = 2;
            this.lvTitulosPorPessoa.UseCompatibleStateImageBehavior = false;
            this.lvTitulosPorPessoa.View = System.Windows.Forms.View.Details;
            // 
            // lvcImagem
            // 
            this.lvcImagem.Text = "";
            this.lvcImagem.Width = 24;
            // 
            // lvcidTitulo
            // 
            this.lvcidTitulo.Text = "Código";
            this.lvcidTitulo.Width = 100;
            // 
            // lvcDocumento
            // 
            this.lvcDocumento.Text = "Documento";
            this.lvcDocumento.Width = 120;
            // 
            // lvcEmissao
            // 
            this.lvcEmissao.Text = "Emissão";
            this.lvcEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcEmissao.Width = 115;
            // 
            // lvcVencimento
            // 
            this.lvcVencimento.Text = "Vencimento";
            this.lvcVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcVencimento.Width = 75;
            // 
            // lvcHistorico
            // 
            this.lvcHistorico.Text = "Histórico";
            this.lvcHistorico.Width = 320;
            // 
            // lvcValor
            // 
            this.lvcValor.Text = "Valor";
            this.lvcValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValor.Width = 85;
            // 
            // lvcJuros
            // 
            this.lvcJuros.Text = "Juros";
            this.lvcJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcJuros.Width = 70;
            // 
            // lvcMulta
            // 
            this.lvcMulta.Text = "Multa";
            this.lvcMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcMulta.Width = 70;
            // 
            // lvcTotal
            // 
            this.lvcTotal.Text = "Total";
            this.lvcTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotal.Width = 85;
            // 
            // imagens
            // 
            this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "setaReceber.png");
            this.imagens.Images.SetKeyName(1, "setaPagar.png");
            this.imagens.Images.SetKeyName(2, "assinatura.png");
            this.imagens.Images.SetKeyName(3, "creditcards.png");
            // 
            // tpCheques
            // 
            this.tpCheques.Controls.Add(this.lvCheques);
            this.tpCheques.Name = "tpCheques";
            this.tpCheques.Size = new System.Drawing.Size(407, 144);
            this.tpCheques.Text = "Relação de cheques vinculados ao cheque selecionado";
            // 
            // lvCheques
            // 
            this.lvCheques.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvCheques.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvckCompensar,
            this.lvckDocumento,
            this.lvckNumero,
            this.lvckVencimento,
            this.lvckValor,
            this.lvckTroco,
            this.lvckSaldo,
            this.lvckCPFCNPJ,
            this.lvckTitular,
            this.lvckAgencia,
            this.lvckNumConta,
            this.lvckDescricao});
            this.lvCheques.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCheques.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lvCheques.FullRowSelect = true;
            this.lvCheques.GridLines = true;
            this.lvCheques.HideSelection = false;
            this.lvCheques.Location = new System.Drawing.Point(0, 0);
            this.lvCheques.Name = "lvCheques";
            this.lvCheques.Size = new System.Drawing.Size(407, 144);
            this.lvCheques.TabIndex = 3;
            this.lvCheques.UseCompatibleStateImageBehavior = false;
            this.lvCheques.View = System.Windows.Forms.View.Details;
            // 
            // lvckCompensar
            // 
            this.lvckCompensar.Text = "Data compensação";
            this.lvckCompensar.Width = 115;
            // 
            // lvckDocumento
            // 
            this.lvckDocumento.Text = "Documento";
            this.lvckDocumento.Width = 110;
            // 
            // lvckNumero
            // 
            this.lvckNumero.Text = "Número";
            // 
            // lvckVencimento
            // 
            this.lvckVencimento.Text = "Vencimento";
            this.lvckVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvckVencimento.Width = 75;
            // 
            // lvckValor
            // 
            this.lvckValor.Text = "Valor";
            this.lvckValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvckValor.Width = 90;
            // 
            // lvckTroco
            // 
            this.lvckTroco.Text = "Troco";
            this.lvckTroco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvckTroco.Width = 70;
            // 
            // lvckSaldo
            // 
            this.lvckSaldo.Text = "Saldo";
            this.lvckSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvckSaldo.Width = 90;
            // 
            // lvckCPFCNPJ
            // 
            this.lvckCPFCNPJ.Text = "CPF e/ou CNPJ";
            this.lvckCPFCNPJ.Width = 120;
            // 
            // lvckTitular
            // 
            this.lvckTitular.Text = "Nome do titular";
            this.lvckTitular.Width = 350;
            // 
            // lvckAgencia
            // 
            this.lvckAgencia.Text = "Agência";
            // 
            // lvckNumConta
            // 
            this.lvckNumConta.Text = "Conta";
            this.lvckNumConta.Width = 70;
            // 
            // lvckDescricao
            // 
            this.lvckDescricao.Text = "Instituição Financeira";
            this.lvckDescricao.Width = 350;
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 496);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(718, 26);
            this.pnDivisor2.TabIndex = 29;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(715, 24);
            this.pcStatus.TabIndex = 20;
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQtdRegistros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdRegistros.Location = new System.Drawing.Point(22, 2);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            this.lblQtdRegistros.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblQtdRegistros.Size = new System.Drawing.Size(300, 20);
            this.lblQtdRegistros.TabIndex = 1;
            this.lblQtdRegistros.Text = "...";
            this.lblQtdRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btAtualizar
            // 
            this.btAtualizar.BackColor = System.Drawing.Color.Transparent;
            this.btAtualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAtualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAtualizar.FlatAppearance.BorderSize = 0;
            this.btAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btAtualizar.ForeColor = System.Drawing.Color.Navy;
            this.btAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.btAtualizar.ImagemClique = null;
            this.btAtualizar.ImagemFundo = null;
            this.btAtualizar.ImagemInativo = null;
            this.btAtualizar.ImagemMouse = null;
            this.btAtualizar.Location = new System.Drawing.Point(2, 2);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Text = "Atualizar lista...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista acim" +
    "a.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btAtualizar, superToolTip1);
            this.btAtualizar.TabIndex = 6;
            this.btAtualizar.UseVisualStyleBackColor = false;
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(718, 30);
            this.pnFerramentas.TabIndex = 27;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(177, 26);
            this.panel1.TabIndex = 26;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.mnuTipos});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(177, 26);
            this.msMenu.TabIndex = 18;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNovo,
            this.mnuAlterar,
            this.mnuExcluir,
            this.mnuOpcoesDivisor1,
            this.mnuImprimir,
            this.mnuImprimeCobranca,
            this.mnuExportaExcel,
            this.mnuTotais,
            this.toolStripSeparator1,
            this.mnuBaixar,
            this.mnuDesfazerBaixa,
            this.toolStripSeparator2,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuExibirGF,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuNovo
            // 
            this.mnuNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNovo.Name = "mnuNovo";
            this.mnuNovo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.mnuNovo.Size = new System.Drawing.Size(233, 22);
            this.mnuNovo.Text = "Novo Cheque...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(233, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Shift)));
            this.mnuExcluir.Size = new System.Drawing.Size(233, 22);
            this.mnuExcluir.Text = "Excluir";
            this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
            // 
            // mnuOpcoesDivisor1
            // 
            this.mnuOpcoesDivisor1.Name = "mnuOpcoesDivisor1";
            this.mnuOpcoesDivisor1.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.mnuImprimir.Size = new System.Drawing.Size(233, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuImprimeCobranca
            // 
            this.mnuImprimeCobranca.Image = global::GENOMA.UserInterface.Properties.Resources.printerCobranca;
            this.mnuImprimeCobranca.Name = "mnuImprimeCobranca";
            this.mnuImprimeCobranca.Size = new System.Drawing.Size(233, 22);
            this.mnuImprimeCobranca.Text = "Imprimir lista para Cobrança...";
            this.mnuImprimeCobranca.Click += new System.EventHandler(this.mnuImprimeCobranca_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(233, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.mnuTotais.Size = new System.Drawing.Size(233, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuBaixar
            // 
            this.mnuBaixar.Image = global::GENOMA.UserInterface.Properties.Resources.Financeiro16;
            this.mnuBaixar.Name = "mnuBaixar";
            this.mnuBaixar.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuBaixar.Size = new System.Drawing.Size(233, 22);
            this.mnuBaixar.Text = "Compensar...";
            this.mnuBaixar.Click += new System.EventHandler(this.mnuBaixar_Click);
            // 
            // mnuDesfazerBaixa
            // 
            this.mnuDesfazerBaixa.Image = global::GENOMA.UserInterface.Properties.Resources.Financeiro16x;
            this.mnuDesfazerBaixa.Name = "mnuDesfazerBaixa";
            this.mnuDesfazerBaixa.Size = new System.Drawing.Size(233, 22);
            this.mnuDesfazerBaixa.Text = "Desfazer compensação...";
            this.mnuDesfazerBaixa.Click += new System.EventHandler(this.mnuDesfazerBaixa_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(233, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.mnuFiltrar.Size = new System.Drawing.Size(233, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(233, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(233, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuExibirGF
            // 
            this.mnuExibirGF.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
            this.mnuExibirGF.Name = "mnuExibirGF";
            this.mnuExibirGF.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuExibirGF.Size = new System.Drawing.Size(233, 22);
            this.mnuExibirGF.Text = "Exibir Grupo Financeiro...";
            this.mnuExibirGF.Click += new System.EventHandler(this.mnuExibirGF_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Control)));
            this.mnuFechar.Size = new System.Drawing.Size(233, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuTipos
            // 
            this.mnuTipos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoABaixar,
            this.mnuTipoBaixados,
            this.mnuTipoABaixaBaixados,
            this.toolStripSeparator4,
            this.mnuTipoAVencer,
            this.mnuTipoVencidos,
            this.mnuTipoVencendoHoje,
            this.mnuTipoTodos,
            this.toolStripSeparator6,
            this.mnuTipoAtivos,
            this.mnuTipoInativos,
            this.mnuTipoAtivosInativos});
            this.mnuTipos.Name = "mnuTipos";
            this.mnuTipos.Size = new System.Drawing.Size(48, 22);
            this.mnuTipos.Text = "Tipos";
            // 
            // mnuTipoABaixar
            // 
            this.mnuTipoABaixar.Checked = true;
            this.mnuTipoABaixar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoABaixar.Name = "mnuTipoABaixar";
            this.mnuTipoABaixar.Size = new System.Drawing.Size(261, 22);
            this.mnuTipoABaixar.Text = "a Compensar";
            this.mnuTipoABaixar.Click += new System.EventHandler(this.Compensados_Click);
            // 
            // mnuTipoBaixados
            // 
            this.mnuTipoBaixados.Name = "mnuTipoBaixados";
            this.mnuTipoBaixados.Size = new System.Drawing.Size(261, 22);
            this.mnuTipoBaixados.Text = "Compensados";
            this.mnuTipoBaixados.Click += new System.EventHandler(this.Compensados_Click);
            // 
            // mnuTipoABaixaBaixados
            // 
            this.mnuTipoABaixaBaixados.Name = "mnuTipoABaixaBaixados";
            this.mnuTipoABaixaBaixados.Size = new System.Drawing.Size(261, 22);
            this.mnuTipoABaixaBaixados.Text = "Compensados e a Compensar";
            this.mnuTipoABaixaBaixados.Click += new System.EventHandler(this.Compensados_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(258, 6);
            // 
            // mnuTipoAVencer
            // 
            this.mnuTipoAVencer.Image = global::GENOMA.UserInterface.Properties.Resources.btAzul;
            this.mnuTipoAVencer.Name = "mnuTipoAVencer";
            this.mnuTipoAVencer.Size = new System.Drawing.Size(261, 22);
            this.mnuTipoAVencer.Text = "a Vencer";
            this.mnuTipoAVencer.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoVencidos
            // 
            this.mnuTipoVencidos.Image = global::GENOMA.UserInterface.Properties.Resources.btVermelho;
            this.mnuTipoVencidos.Name = "mnuTipoVencidos";
            this.mnuTipoVencidos.Size = new System.Drawing.Size(261, 22);
            this.mnuTipoVencidos.Text = "Vencidos";
            this.mnuTipoVencidos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoVencendoHoje
            // 
            this.mnuTipoVencendoHoje.Checked = true;
            this.mnuTipoVencendoHoje.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoVencendoHoje.Image = global::GENOMA.UserInterface.Properties.Resources.btVerde;
            this.mnuTipoVencendoHoje.Name = "mnuTipoVencendoHoje";
            this.mnuTipoVencendoHoje.Size = new System.Drawing.Size(261, 22);
            this.mnuTipoVencendoHoje.Text = "Vencendo hoje";
            this.mnuTipoVencendoHoje.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoTodos
            // 
            this.mnuTipoTodos.Name = "mnuTipoTodos";
            this.mnuTipoTodos.Size = new System.Drawing.Size(261, 22);
            this.mnuTipoTodos.Text = "a Vencer, Vencidos e Vencendo hoje";
            this.mnuTipoTodos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(258, 6);
            // 
            // mnuTipoAtivos
            // 
            this.mnuTipoAtivos.Checked = true;
            this.mnuTipoAtivos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoAtivos.Name = "mnuTipoAtivos";
            this.mnuTipoAtivos.Size = new System.Drawing.Size(261, 22);
            this.mnuTipoAtivos.Text = "Ativos";
            this.mnuTipoAtivos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // mnuTipoInativos
            // 
            this.mnuTipoInativos.Name = "mnuTipoInativos";
            this.mnuTipoInativos.Size = new System.Drawing.Size(261, 22);
            this.mnuTipoInativos.Text = "Inativos";
            this.mnuTipoInativos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // mnuTipoAtivosInativos
            // 
            this.mnuTipoAtivosInativos.Name = "mnuTipoAtivosInativos";
            this.mnuTipoAtivosInativos.Size = new System.Drawing.Size(261, 22);
            this.mnuTipoAtivosInativos.Text = "Ativos e Inativos";
            this.mnuTipoAtivosInativos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(718, 30);
            this.lblTitulo.TabIndex = 28;
            this.lblTitulo.Text = "Relação de Cheques Cadastrados";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.xtraTabControl1);
            this.panel2.Controls.Add(this.divisorTotais);
            this.panel2.Controls.Add(this.tabTotais);
            this.panel2.Controls.Add(this.splitterControl1);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(310, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(413, 436);
            this.panel2.TabIndex = 31;
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(231, 0);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 261);
            this.divisorTotais.TabIndex = 43;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(236, 0);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(177, 261);
            this.tabTotais.TabIndex = 44;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(171, 235);
            this.tpTotais.Text = "Totais";
            // 
            // lvTotais
            // 
            this.lvTotais.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvTotais.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcTotaisDescricao,
            this.lvcTotaisValor});
            this.lvTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTotais.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lvTotais.FullRowSelect = true;
            this.lvTotais.GridLines = true;
            this.lvTotais.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvTotais.HideSelection = false;
            this.lvTotais.Location = new System.Drawing.Point(0, 0);
            this.lvTotais.Name = "lvTotais";
            this.lvTotais.Size = new System.Drawing.Size(171, 235);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 70;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 100;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.tabDetalhes);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 266);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(413, 170);
            this.panel5.TabIndex = 31;
            // 
            // pnTreeView
            // 
            this.pnTreeView.Controls.Add(this.gcGrupos);
            this.pnTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnTreeView.Location = new System.Drawing.Point(5, 60);
            this.pnTreeView.Name = "pnTreeView";
            this.pnTreeView.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnTreeView.Size = new System.Drawing.Size(300, 436);
            this.pnTreeView.TabIndex = 32;
            this.pnTreeView.Visible = false;
            // 
            // gcGrupos
            // 
            this.gcGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGrupos.Location = new System.Drawing.Point(0, 0);
            this.gcGrupos.Name = "gcGrupos";
            this.gcGrupos.Size = new System.Drawing.Size(300, 433);
            this.gcGrupos.TabIndex = 16;
            this.gcGrupos.Text = "Grupos Financeiros";
            // 
            // scDivisor
            // 
            this.scDivisor.Location = new System.Drawing.Point(305, 60);
            this.scDivisor.Name = "scDivisor";
            this.scDivisor.Size = new System.Drawing.Size(5, 436);
            this.scDivisor.TabIndex = 33;
            this.scDivisor.TabStop = false;
            this.scDivisor.Visible = false;
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Location = new System.Drawing.Point(272, 176);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16, 16, 16, 16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 0;
            this.gpPeriodo.Text = "Período:";
            this.gpPeriodo.Visible = false;
            this.gpPeriodo.VisibleChanged += new System.EventHandler(this.gpPeriodo_VisibleChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtDataFim);
            this.panel3.Controls.Add(this.txtDataIni);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(18, 81);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 0, 104, 0);
            this.panel3.Size = new System.Drawing.Size(144, 43);
            this.panel3.TabIndex = 1;
            // 
            // txtDataFim
            // 
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = true;
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFim.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFim.Location = new System.Drawing.Point(72, 16);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtDataFim.TabIndex = 2;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFim.Valor = new System.DateTime(((long)(0)));
            this.txtDataFim.ValorNullable = null;
            // 
            // txtDataIni
            // 
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = true;
            this.txtDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataIni.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataIni.EnterToTab = true;
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataIni.Location = new System.Drawing.Point(0, 16);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtDataIni.TabIndex = 1;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIni.Valor = new System.DateTime(((long)(0)));
            this.txtDataIni.ValorNullable = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label2.Size = new System.Drawing.Size(125, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Data inicial:     Data final:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cboFiltrarPor);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(18, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(144, 43);
            this.panel4.TabIndex = 0;
            // 
            // cboFiltrarPor
            // 
            this.cboFiltrarPor.AceitarIndiceZero = false;
            this.cboFiltrarPor.AceitarVazio = false;
            this.cboFiltrarPor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFiltrarPor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFiltrarPor.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFiltrarPor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFiltrarPor.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboFiltrarPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltrarPor.EnterToTab = true;
            this.cboFiltrarPor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFiltrarPor.FormattingEnabled = true;
            this.cboFiltrarPor.Items.AddRange(new object[] {
            "Compensação",
            "Emissão",
            "Vencimento",
            "Data do cadastro",
            "Data de atualização"});
            this.cboFiltrarPor.Location = new System.Drawing.Point(0, 16);
            this.cboFiltrarPor.Name = "cboFiltrarPor";
            this.cboFiltrarPor.Size = new System.Drawing.Size(144, 21);
            this.cboFiltrarPor.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label1.Size = new System.Drawing.Size(53, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filtrar por:";
            // 
            // btOkPeriodo
            // 
            this.btOkPeriodo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btOkPeriodo.Location = new System.Drawing.Point(18, 130);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo.TabIndex = 3;
            this.btOkPeriodo.Text = "&Ok";
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // ctrRelatCheques
            // 
            this.AccessibleName = "Relação de Cheques";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.scDivisor);
            this.Controls.Add(this.pnTreeView);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatCheques";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(725, 522);
            this.Load += new System.EventHandler(this.frmRelatTitulos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tpLista.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatCheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tabVinculados.ResumeLayout(false);
            this.tabContas.ResumeLayout(false);
            this.tpCheques.ResumeLayout(false);
            this.pnDivisor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.pnTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpLista;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatCheques;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tabVinculados;
        private System.Windows.Forms.ListView lvVinculados;
        private System.Windows.Forms.ColumnHeader lvColidTitulo;
        private System.Windows.Forms.ColumnHeader lvColDocumento;
        private System.Windows.Forms.ColumnHeader lvColNome;
        private System.Windows.Forms.ColumnHeader lvColVencimento;
        private System.Windows.Forms.ColumnHeader lvColValor;
        private System.Windows.Forms.ColumnHeader lvColJuros;
        private System.Windows.Forms.ColumnHeader lvColMulta;
        private System.Windows.Forms.ColumnHeader lvColDesconto;
        private DevExpress.XtraTab.XtraTabPage tabContas;
        private System.Windows.Forms.Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnuExcluir;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor1;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStripMenuItem mnuBaixar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuExibirGF;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnTreeView;
        private DevExpress.XtraEditors.SplitterControl scDivisor;
        private DevExpress.XtraEditors.GroupControl gcGrupos;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuDesfazerBaixa;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimeCobranca;
        private System.Windows.Forms.ColumnHeader lvColTotal;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
        private System.Windows.Forms.ColumnHeader lvcTotaisValor;
        private System.Windows.Forms.ToolStripMenuItem mnuTotais;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.ListView lvTitulosPorPessoa;
        private System.Windows.Forms.ColumnHeader lvcImagem;
        private System.Windows.Forms.ColumnHeader lvcidTitulo;
        private System.Windows.Forms.ColumnHeader lvcDocumento;
        private System.Windows.Forms.ColumnHeader lvcEmissao;
        private System.Windows.Forms.ColumnHeader lvcVencimento;
        private System.Windows.Forms.ColumnHeader lvcHistorico;
        private System.Windows.Forms.ColumnHeader lvcValor;
        private System.Windows.Forms.ColumnHeader lvcJuros;
        private System.Windows.Forms.ColumnHeader lvcMulta;
        private System.Windows.Forms.ColumnHeader lvcTotal;
        private DevExpress.XtraTab.XtraTabPage tpCheques;
        private System.Windows.Forms.ListView lvCheques;
        private System.Windows.Forms.ColumnHeader lvckCompensar;
        private System.Windows.Forms.ColumnHeader lvckDocumento;
        private System.Windows.Forms.ColumnHeader lvckNumero;
        private System.Windows.Forms.ColumnHeader lvckVencimento;
        private System.Windows.Forms.ColumnHeader lvckValor;
        private System.Windows.Forms.ColumnHeader lvckTroco;
        private System.Windows.Forms.ColumnHeader lvckSaldo;
        private System.Windows.Forms.ColumnHeader lvckCPFCNPJ;
        private System.Windows.Forms.ColumnHeader lvckTitular;
        private System.Windows.Forms.ColumnHeader lvckAgencia;
        private System.Windows.Forms.ColumnHeader lvckNumConta;
        private System.Windows.Forms.ColumnHeader lvckDescricao;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private System.Windows.Forms.ToolStripMenuItem mnuTipos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoABaixar;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoBaixados;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoABaixaBaixados;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAVencer;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoVencidos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoVencendoHoje;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoTodos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAtivos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoInativos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAtivosInativos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDGFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigoFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolDescricaoFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescFullFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHistorico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidAuxiliar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPFCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRGIE;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelefone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNominal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colckTroco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn colckCMC7;
        private System.Windows.Forms.DataGridViewTextBoxColumn colckCPFCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colckTitular;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAgencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colckNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colckBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataBaixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObs;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDVinculado;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDEmitente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolOrdemCobranca;
    }
}
