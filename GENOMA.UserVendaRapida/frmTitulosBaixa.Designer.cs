namespace GENOMA.UserVendaRapida
{
    partial class frmTitulosBaixa
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTitulosBaixa));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabTitulos = new DevExpress.XtraTab.XtraTabControl();
            this.tabDadosTitulos = new DevExpress.XtraTab.XtraTabPage();
            this.lblTxOutras = new System.Windows.Forms.Label();
            this.txtTxOutras = new zFerramentas.zCaixaValores();
            this.txtTxCartorio = new zFerramentas.zCaixaValores();
            this.lblTxCartorio = new System.Windows.Forms.Label();
            this.btCadeado = new zFerramentas.zBotao();
            this.lblDias = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtVencimento = new zFerramentas.zCaixaDatas();
            this.txtHistorico = new zFerramentas.zCaixaTexto();
            this.lblHistorico = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtInformado = new zFerramentas.zCaixaValores();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMulta = new zFerramentas.zCaixaValores();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDocumento = new zFerramentas.zCaixaTexto();
            this.txtTotal = new zFerramentas.zCaixaValores();
            this.label13 = new System.Windows.Forms.Label();
            this.lblDiferenca = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDiferenca = new zFerramentas.zCaixaValores();
            this.label16 = new System.Windows.Forms.Label();
            this.txtDataBaixa = new zFerramentas.zCaixaDatas();
            this.txtDesconto = new zFerramentas.zCaixaValores();
            this.txtValor = new zFerramentas.zCaixaValores();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtJuros = new zFerramentas.zCaixaValores();
            this.zPainel1 = new zFerramentas.zPainel();
            this.btPIX = new DevExpress.XtraEditors.SimpleButton();
            this.pnPagamentos = new DevExpress.XtraEditors.GroupControl();
            this.dgvPagtos = new System.Windows.Forms.DataGridView();
            this.btCheque = new DevExpress.XtraEditors.SimpleButton();
            this.btCartao = new DevExpress.XtraEditors.SimpleButton();
            this.btDinheiro = new DevExpress.XtraEditors.SimpleButton();
            this.txtCredPendente = new zFerramentas.zLabelValores();
            this.lblCredPendente = new System.Windows.Forms.Label();
            this.lblInfoCredPendente = new System.Windows.Forms.Label();
            this.tpObservacoes = new DevExpress.XtraTab.XtraTabPage();
            this.gpObservacoes = new DevExpress.XtraEditors.GroupControl();
            this.txtObs = new zFerramentas.zCaixaTexto();
            this.label2 = new System.Windows.Forms.Label();
            this.tpCreditoPendente = new DevExpress.XtraTab.XtraTabPage();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpTitulos = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.zpnTitulo = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblDocumento = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblUtilizar = new System.Windows.Forms.Label();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblValor = new System.Windows.Forms.Label();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblVencimento = new System.Windows.Forms.Label();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblCabecalhoCredPendente = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.colImagem = new System.Windows.Forms.DataGridViewImageColumn();
            this.xcoltPag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTroco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNSU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTitulos)).BeginInit();
            this.tabTitulos.SuspendLayout();
            this.tabDadosTitulos.SuspendLayout();
            this.zPainel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnPagamentos)).BeginInit();
            this.pnPagamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagtos)).BeginInit();
            this.tpObservacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpObservacoes)).BeginInit();
            this.gpObservacoes.SuspendLayout();
            this.tpCreditoPendente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpTitulos.SuspendLayout();
            this.zpnTitulo.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabTitulos);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(493, 588);
            this.panelControl1.TabIndex = 12;
            // 
            // tabTitulos
            // 
            this.tabTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTitulos.Location = new System.Drawing.Point(5, 5);
            this.tabTitulos.Name = "tabTitulos";
            this.tabTitulos.SelectedTabPage = this.tabDadosTitulos;
            this.tabTitulos.Size = new System.Drawing.Size(486, 539);
            this.tabTitulos.TabIndex = 603;
            this.tabTitulos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDadosTitulos,
            this.tpObservacoes,
            this.tpCreditoPendente});
            this.tabTitulos.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabTitulos_SelectedPageChanged);
            // 
            // tabDadosTitulos
            // 
            this.tabDadosTitulos.Controls.Add(this.lblTxOutras);
            this.tabDadosTitulos.Controls.Add(this.txtTxOutras);
            this.tabDadosTitulos.Controls.Add(this.txtTxCartorio);
            this.tabDadosTitulos.Controls.Add(this.lblTxCartorio);
            this.tabDadosTitulos.Controls.Add(this.btCadeado);
            this.tabDadosTitulos.Controls.Add(this.lblDias);
            this.tabDadosTitulos.Controls.Add(this.label7);
            this.tabDadosTitulos.Controls.Add(this.txtVencimento);
            this.tabDadosTitulos.Controls.Add(this.txtHistorico);
            this.tabDadosTitulos.Controls.Add(this.lblHistorico);
            this.tabDadosTitulos.Controls.Add(this.label6);
            this.tabDadosTitulos.Controls.Add(this.txtInformado);
            this.tabDadosTitulos.Controls.Add(this.labelControl3);
            this.tabDadosTitulos.Controls.Add(this.labelControl1);
            this.tabDadosTitulos.Controls.Add(this.label10);
            this.tabDadosTitulos.Controls.Add(this.txtMulta);
            this.tabDadosTitulos.Controls.Add(this.label11);
            this.tabDadosTitulos.Controls.Add(this.txtDocumento);
            this.tabDadosTitulos.Controls.Add(this.txtTotal);
            this.tabDadosTitulos.Controls.Add(this.label13);
            this.tabDadosTitulos.Controls.Add(this.lblDiferenca);
            this.tabDadosTitulos.Controls.Add(this.label15);
            this.tabDadosTitulos.Controls.Add(this.txtDiferenca);
            this.tabDadosTitulos.Controls.Add(this.label16);
            this.tabDadosTitulos.Controls.Add(this.txtDataBaixa);
            this.tabDadosTitulos.Controls.Add(this.txtDesconto);
            this.tabDadosTitulos.Controls.Add(this.txtValor);
            this.tabDadosTitulos.Controls.Add(this.label17);
            this.tabDadosTitulos.Controls.Add(this.label18);
            this.tabDadosTitulos.Controls.Add(this.txtJuros);
            this.tabDadosTitulos.Controls.Add(this.zPainel1);
            this.tabDadosTitulos.Name = "tabDadosTitulos";
            this.tabDadosTitulos.Padding = new System.Windows.Forms.Padding(5);
            this.tabDadosTitulos.Size = new System.Drawing.Size(480, 513);
            this.tabDadosTitulos.Text = "Dados principais";
            // 
            // lblTxOutras
            // 
            this.lblTxOutras.AutoSize = true;
            this.lblTxOutras.Location = new System.Drawing.Point(239, 170);
            this.lblTxOutras.Name = "lblTxOutras";
            this.lblTxOutras.Size = new System.Drawing.Size(89, 13);
            this.lblTxOutras.TabIndex = 646;
            this.lblTxOutras.Text = "Outras despesas:";
            // 
            // txtTxOutras
            // 
            this.txtTxOutras.AceitarEditar = true;
            this.txtTxOutras.AceitarNegativo = false;
            this.txtTxOutras.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTxOutras.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTxOutras.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTxOutras.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTxOutras.CasasDecimais = ((short)(2));
            this.txtTxOutras.EnterToTab = true;
            this.txtTxOutras.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxOutras.ForeColor = System.Drawing.Color.Black;
            this.txtTxOutras.Location = new System.Drawing.Point(334, 167);
            this.txtTxOutras.Name = "txtTxOutras";
            this.txtTxOutras.Porcentagem = false;
            this.txtTxOutras.Size = new System.Drawing.Size(104, 21);
            this.txtTxOutras.TabIndex = 9;
            this.txtTxOutras.Text = "0,00";
            this.txtTxOutras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTxOutras.UserAlterPercent = false;
            this.txtTxOutras.TextChanged += new System.EventHandler(this.JMD_Changed);
            // 
            // txtTxCartorio
            // 
            this.txtTxCartorio.AceitarEditar = true;
            this.txtTxCartorio.AceitarNegativo = false;
            this.txtTxCartorio.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTxCartorio.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTxCartorio.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTxCartorio.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTxCartorio.CasasDecimais = ((short)(2));
            this.txtTxCartorio.EnterToTab = true;
            this.txtTxCartorio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTxCartorio.ForeColor = System.Drawing.Color.Black;
            this.txtTxCartorio.Location = new System.Drawing.Point(120, 167);
            this.txtTxCartorio.Name = "txtTxCartorio";
            this.txtTxCartorio.Porcentagem = false;
            this.txtTxCartorio.Size = new System.Drawing.Size(104, 21);
            this.txtTxCartorio.TabIndex = 6;
            this.txtTxCartorio.Text = "0,00";
            this.txtTxCartorio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTxCartorio.UserAlterPercent = false;
            this.txtTxCartorio.TextChanged += new System.EventHandler(this.JMD_Changed);
            // 
            // lblTxCartorio
            // 
            this.lblTxCartorio.AutoSize = true;
            this.lblTxCartorio.Location = new System.Drawing.Point(21, 170);
            this.lblTxCartorio.Name = "lblTxCartorio";
            this.lblTxCartorio.Size = new System.Drawing.Size(93, 13);
            this.lblTxCartorio.TabIndex = 645;
            this.lblTxCartorio.Text = "Taxas de Cartório:";
            // 
            // btCadeado
            // 
            this.btCadeado.BackColor = System.Drawing.Color.Transparent;
            this.btCadeado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCadeado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCadeado.FlatAppearance.BorderSize = 0;
            this.btCadeado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCadeado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCadeado.ForeColor = System.Drawing.Color.Navy;
            this.btCadeado.Image = ((System.Drawing.Image)(resources.GetObject("btCadeado.Image")));
            this.btCadeado.ImagemClique = null;
            this.btCadeado.ImagemFundo = null;
            this.btCadeado.ImagemInativo = null;
            this.btCadeado.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btCadeado.ImagemMouse")));
            this.btCadeado.Location = new System.Drawing.Point(417, 32);
            this.btCadeado.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btCadeado.Name = "btCadeado";
            this.btCadeado.Size = new System.Drawing.Size(21, 21);
            this.btCadeado.TabIndex = 602;
            this.btCadeado.UseVisualStyleBackColor = false;
            this.btCadeado.Click += new System.EventHandler(this.btCadeado_Click);
            // 
            // lblDias
            // 
            this.lblDias.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDias.Location = new System.Drawing.Point(206, 86);
            this.lblDias.Name = "lblDias";
            this.lblDias.Size = new System.Drawing.Size(232, 21);
            this.lblDias.TabIndex = 640;
            this.lblDias.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(48, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 639;
            this.label7.Text = "Vencimento:";
            // 
            // txtVencimento
            // 
            this.txtVencimento.AceitarEditar = false;
            this.txtVencimento.AceitarVazio = false;
            this.txtVencimento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVencimento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtVencimento.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtVencimento.EnterToTab = true;
            this.txtVencimento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVencimento.Location = new System.Drawing.Point(120, 86);
            this.txtVencimento.MaxLength = 10;
            this.txtVencimento.Name = "txtVencimento";
            this.txtVencimento.Size = new System.Drawing.Size(80, 21);
            this.txtVencimento.TabIndex = 3;
            this.txtVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVencimento.Valor = new System.DateTime(((long)(0)));
            this.txtVencimento.ValorNullable = null;
            // 
            // txtHistorico
            // 
            this.txtHistorico.AceitarEditar = false;
            this.txtHistorico.AceitarVazio = true;
            this.txtHistorico.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHistorico.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtHistorico.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtHistorico.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHistorico.DisableCaret = false;
            this.txtHistorico.DisableSelection = false;
            this.txtHistorico.EnterToTab = true;
            this.txtHistorico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHistorico.Location = new System.Drawing.Point(120, 59);
            this.txtHistorico.MaxLength = 100;
            this.txtHistorico.Multiline = true;
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Size = new System.Drawing.Size(318, 21);
            this.txtHistorico.TabIndex = 2;
            // 
            // lblHistorico
            // 
            this.lblHistorico.AutoSize = true;
            this.lblHistorico.Location = new System.Drawing.Point(63, 62);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(51, 13);
            this.lblHistorico.TabIndex = 637;
            this.lblHistorico.Text = "Histórico:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(37, 431);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(122, 21);
            this.label6.TabIndex = 606;
            this.label6.Text = "Total informado:";
            // 
            // txtInformado
            // 
            this.txtInformado.AceitarEditar = false;
            this.txtInformado.AceitarNegativo = false;
            this.txtInformado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtInformado.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtInformado.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtInformado.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtInformado.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInformado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInformado.CasasDecimais = ((short)(2));
            this.txtInformado.EnterToTab = true;
            this.txtInformado.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInformado.ForeColor = System.Drawing.Color.Black;
            this.txtInformado.Location = new System.Drawing.Point(167, 430);
            this.txtInformado.Name = "txtInformado";
            this.txtInformado.Porcentagem = false;
            this.txtInformado.Size = new System.Drawing.Size(271, 22);
            this.txtInformado.TabIndex = 607;
            this.txtInformado.Text = "0,00";
            this.txtInformado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInformado.UserAlterPercent = false;
            this.txtInformado.TextChanged += new System.EventHandler(this.Totais_Changed);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.LineLocation = ((DevExpress.XtraEditors.LineLocation)(2));
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(5, 458);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl3.Size = new System.Drawing.Size(470, 5);
            this.labelControl3.TabIndex = 608;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineLocation = ((DevExpress.XtraEditors.LineLocation)(2));
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 192);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl1.Size = new System.Drawing.Size(470, 5);
            this.labelControl1.TabIndex = 603;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(292, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 37;
            this.label10.Text = "Multa:";
            // 
            // txtMulta
            // 
            this.txtMulta.AceitarEditar = true;
            this.txtMulta.AceitarNegativo = false;
            this.txtMulta.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtMulta.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMulta.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtMulta.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtMulta.CasasDecimais = ((short)(2));
            this.txtMulta.EnterToTab = true;
            this.txtMulta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMulta.ForeColor = System.Drawing.Color.Black;
            this.txtMulta.Location = new System.Drawing.Point(334, 140);
            this.txtMulta.Name = "txtMulta";
            this.txtMulta.Porcentagem = false;
            this.txtMulta.Size = new System.Drawing.Size(104, 21);
            this.txtMulta.TabIndex = 8;
            this.txtMulta.Text = "0,00";
            this.txtMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMulta.UserAlterPercent = false;
            this.txtMulta.TextChanged += new System.EventHandler(this.JMD_Changed);
            this.txtMulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VerificarPercentual_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(252, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 13);
            this.label11.TabIndex = 36;
            this.label11.Text = "Data da baixa:";
            // 
            // txtDocumento
            // 
            this.txtDocumento.AceitarEditar = false;
            this.txtDocumento.AceitarVazio = true;
            this.txtDocumento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDocumento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDocumento.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDocumento.DisableCaret = false;
            this.txtDocumento.DisableSelection = false;
            this.txtDocumento.EnterToTab = true;
            this.txtDocumento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDocumento.Location = new System.Drawing.Point(120, 32);
            this.txtDocumento.MaxLength = 100;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(126, 21);
            this.txtDocumento.TabIndex = 0;
            this.txtDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTotal
            // 
            this.txtTotal.AceitarEditar = false;
            this.txtTotal.AceitarNegativo = false;
            this.txtTotal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotal.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtTotal.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtTotal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotal.CasasDecimais = ((short)(2));
            this.txtTotal.EnterToTab = true;
            this.txtTotal.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(190, 203);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Porcentagem = false;
            this.txtTotal.Size = new System.Drawing.Size(248, 22);
            this.txtTotal.TabIndex = 605;
            this.txtTotal.Text = "0,00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.UserAlterPercent = false;
            this.txtTotal.TextChanged += new System.EventHandler(this.Totais_Changed);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(49, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 13);
            this.label13.TabIndex = 23;
            this.label13.Text = "Documento:";
            // 
            // lblDiferenca
            // 
            this.lblDiferenca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDiferenca.AutoSize = true;
            this.lblDiferenca.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiferenca.Location = new System.Drawing.Point(37, 470);
            this.lblDiferenca.Name = "lblDiferenca";
            this.lblDiferenca.Size = new System.Drawing.Size(79, 21);
            this.lblDiferenca.TabIndex = 609;
            this.lblDiferenca.Text = "Diferença:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(37, 203);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(146, 21);
            this.label15.TabIndex = 604;
            this.label15.Text = "Valor total do título:";
            // 
            // txtDiferenca
            // 
            this.txtDiferenca.AceitarEditar = false;
            this.txtDiferenca.AceitarNegativo = true;
            this.txtDiferenca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDiferenca.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtDiferenca.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtDiferenca.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtDiferenca.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDiferenca.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDiferenca.CasasDecimais = ((short)(2));
            this.txtDiferenca.EnterToTab = true;
            this.txtDiferenca.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiferenca.ForeColor = System.Drawing.Color.Black;
            this.txtDiferenca.Location = new System.Drawing.Point(167, 469);
            this.txtDiferenca.Name = "txtDiferenca";
            this.txtDiferenca.Porcentagem = false;
            this.txtDiferenca.Size = new System.Drawing.Size(271, 22);
            this.txtDiferenca.TabIndex = 610;
            this.txtDiferenca.Text = "0,00";
            this.txtDiferenca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiferenca.UserAlterPercent = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(38, 116);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 13);
            this.label16.TabIndex = 26;
            this.label16.Text = "Valor principal:";
            // 
            // txtDataBaixa
            // 
            this.txtDataBaixa.AceitarEditar = false;
            this.txtDataBaixa.AceitarVazio = false;
            this.txtDataBaixa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataBaixa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataBaixa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataBaixa.EnterToTab = true;
            this.txtDataBaixa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataBaixa.Location = new System.Drawing.Point(334, 32);
            this.txtDataBaixa.MaxLength = 10;
            this.txtDataBaixa.Name = "txtDataBaixa";
            this.txtDataBaixa.Size = new System.Drawing.Size(80, 21);
            this.txtDataBaixa.TabIndex = 1;
            this.txtDataBaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataBaixa.Valor = new System.DateTime(((long)(0)));
            this.txtDataBaixa.ValorNullable = null;
            this.txtDataBaixa.Leave += new System.EventHandler(this.txtDataBaixa_Leave);
            // 
            // txtDesconto
            // 
            this.txtDesconto.AceitarEditar = true;
            this.txtDesconto.AceitarNegativo = false;
            this.txtDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDesconto.CasasDecimais = ((short)(2));
            this.txtDesconto.EnterToTab = true;
            this.txtDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtDesconto.Location = new System.Drawing.Point(120, 140);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Porcentagem = false;
            this.txtDesconto.Size = new System.Drawing.Size(104, 21);
            this.txtDesconto.TabIndex = 5;
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesconto.UserAlterPercent = false;
            this.txtDesconto.TextChanged += new System.EventHandler(this.JMD_Changed);
            this.txtDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VerificarPercentual_KeyDown);
            // 
            // txtValor
            // 
            this.txtValor.AceitarEditar = false;
            this.txtValor.AceitarNegativo = false;
            this.txtValor.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValor.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValor.CasasDecimais = ((short)(2));
            this.txtValor.EnterToTab = true;
            this.txtValor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValor.ForeColor = System.Drawing.Color.Black;
            this.txtValor.Location = new System.Drawing.Point(120, 113);
            this.txtValor.Name = "txtValor";
            this.txtValor.Porcentagem = false;
            this.txtValor.Size = new System.Drawing.Size(104, 21);
            this.txtValor.TabIndex = 4;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.UserAlterPercent = false;
            this.txtValor.TextChanged += new System.EventHandler(this.JMD_Changed);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(58, 143);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 13);
            this.label17.TabIndex = 32;
            this.label17.Text = "Desconto:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(293, 116);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 13);
            this.label18.TabIndex = 31;
            this.label18.Text = "Juros:";
            // 
            // txtJuros
            // 
            this.txtJuros.AceitarEditar = true;
            this.txtJuros.AceitarNegativo = false;
            this.txtJuros.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtJuros.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtJuros.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtJuros.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtJuros.CasasDecimais = ((short)(2));
            this.txtJuros.EnterToTab = true;
            this.txtJuros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJuros.ForeColor = System.Drawing.Color.Black;
            this.txtJuros.Location = new System.Drawing.Point(334, 113);
            this.txtJuros.Name = "txtJuros";
            this.txtJuros.Porcentagem = false;
            this.txtJuros.Size = new System.Drawing.Size(104, 21);
            this.txtJuros.TabIndex = 7;
            this.txtJuros.Text = "0,00";
            this.txtJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJuros.UserAlterPercent = false;
            this.txtJuros.TextChanged += new System.EventHandler(this.JMD_Changed);
            this.txtJuros.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VerificarPercentual_KeyDown);
            // 
            // zPainel1
            // 
            this.zPainel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.zPainel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.zPainel1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
            this.zPainel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.zPainel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zPainel1.Controls.Add(this.btPIX);
            this.zPainel1.Controls.Add(this.pnPagamentos);
            this.zPainel1.Controls.Add(this.btCheque);
            this.zPainel1.Controls.Add(this.btCartao);
            this.zPainel1.Controls.Add(this.btDinheiro);
            this.zPainel1.Controls.Add(this.txtCredPendente);
            this.zPainel1.Controls.Add(this.lblCredPendente);
            this.zPainel1.Controls.Add(this.lblInfoCredPendente);
            this.zPainel1.Curvature = 4;
            this.zPainel1.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel1.Location = new System.Drawing.Point(18, 231);
            this.zPainel1.Name = "zPainel1";
            this.zPainel1.Padding = new System.Windows.Forms.Padding(8);
            this.zPainel1.Size = new System.Drawing.Size(444, 193);
            this.zPainel1.TabIndex = 10;
            this.zPainel1.TextPanel = null;
            // 
            // btPIX
            // 
            this.btPIX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPIX.Appearance.Options.UseTextOptions = true;
            this.btPIX.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btPIX.Image = global::GENOMA.UserVendaRapida.Properties.Resources.pix16x16;
            this.btPIX.ImageLocation = ((DevExpress.XtraEditors.ImageLocation)(1));
            this.btPIX.Location = new System.Drawing.Point(11, 11);
            this.btPIX.Name = "btPIX";
            this.btPIX.Size = new System.Drawing.Size(104, 24);
            this.btPIX.TabIndex = 611;
            this.btPIX.Text = "&PIX [F4]  ";
            this.btPIX.Click += new System.EventHandler(this.btPIX_Click);
            // 
            // pnPagamentos
            // 
            this.pnPagamentos.Controls.Add(this.dgvPagtos);
            this.pnPagamentos.Location = new System.Drawing.Point(121, 11);
            this.pnPagamentos.Name = "pnPagamentos";
            this.pnPagamentos.Size = new System.Drawing.Size(312, 114);
            this.pnPagamentos.TabIndex = 647;
            this.pnPagamentos.Text = "Pagamentos Informados:";
            // 
            // dgvPagtos
            // 
            this.dgvPagtos.AllowUserToAddRows = false;
            this.dgvPagtos.AllowUserToDeleteRows = false;
            this.dgvPagtos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPagtos.BackgroundColor = System.Drawing.Color.White;
            this.dgvPagtos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPagtos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPagtos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPagtos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colImagem,
            this.xcoltPag,
            this.colTipo,
            this.colQuantidade,
            this.colValorTotal,
            this.colTroco,
            this.colNSU});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPagtos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPagtos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPagtos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvPagtos.Location = new System.Drawing.Point(2, 22);
            this.dgvPagtos.Name = "dgvPagtos";
            this.dgvPagtos.ReadOnly = true;
            this.dgvPagtos.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPagtos.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPagtos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPagtos.Size = new System.Drawing.Size(308, 90);
            this.dgvPagtos.TabIndex = 7;
            this.dgvPagtos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPagtos_CellFormatting);
            this.dgvPagtos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPagtos_KeyDown);
            // 
            // btCheque
            // 
            this.btCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCheque.Appearance.Options.UseTextOptions = true;
            this.btCheque.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btCheque.Image = global::GENOMA.UserVendaRapida.Properties.Resources.cheque16x16;
            this.btCheque.ImageLocation = ((DevExpress.XtraEditors.ImageLocation)(1));
            this.btCheque.Location = new System.Drawing.Point(11, 101);
            this.btCheque.Name = "btCheque";
            this.btCheque.Size = new System.Drawing.Size(104, 24);
            this.btCheque.TabIndex = 614;
            this.btCheque.Text = "C&heque [F7]  ";
            this.btCheque.Click += new System.EventHandler(this.btCheque_Click);
            // 
            // btCartao
            // 
            this.btCartao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCartao.Appearance.Options.UseTextOptions = true;
            this.btCartao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btCartao.Image = global::GENOMA.UserVendaRapida.Properties.Resources.cartao16x16;
            this.btCartao.ImageLocation = ((DevExpress.XtraEditors.ImageLocation)(1));
            this.btCartao.Location = new System.Drawing.Point(11, 71);
            this.btCartao.Name = "btCartao";
            this.btCartao.Size = new System.Drawing.Size(104, 24);
            this.btCartao.TabIndex = 613;
            this.btCartao.Text = "Ca&rtão [F6]  ";
            this.btCartao.Click += new System.EventHandler(this.btCartao_Click);
            // 
            // btDinheiro
            // 
            this.btDinheiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDinheiro.Appearance.Options.UseTextOptions = true;
            this.btDinheiro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btDinheiro.Image = global::GENOMA.UserVendaRapida.Properties.Resources.dinheiro16x16;
            this.btDinheiro.ImageLocation = ((DevExpress.XtraEditors.ImageLocation)(1));
            this.btDinheiro.Location = new System.Drawing.Point(11, 41);
            this.btDinheiro.Name = "btDinheiro";
            this.btDinheiro.Size = new System.Drawing.Size(104, 24);
            this.btDinheiro.TabIndex = 612;
            this.btDinheiro.Text = "&Dinheiro [F5]  ";
            this.btDinheiro.Click += new System.EventHandler(this.btDinheiro_Click);
            // 
            // txtCredPendente
            // 
            this.txtCredPendente.CasasDecimais = ((short)(2));
            this.txtCredPendente.CorSeNegativo = System.Drawing.Color.Red;
            this.txtCredPendente.CorSePositivo = System.Drawing.Color.Black;
            this.txtCredPendente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtCredPendente.ExibirSimboloMoeda = false;
            this.txtCredPendente.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.txtCredPendente.ForeColor = System.Drawing.Color.Black;
            this.txtCredPendente.Location = new System.Drawing.Point(152, 162);
            this.txtCredPendente.Name = "txtCredPendente";
            this.txtCredPendente.Porcentagem = false;
            this.txtCredPendente.Size = new System.Drawing.Size(274, 23);
            this.txtCredPendente.TabIndex = 611;
            this.txtCredPendente.Text = "0,00";
            this.txtCredPendente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtCredPendente.UserAlterPercent = false;
            this.txtCredPendente.TextChanged += new System.EventHandler(this.DCCC_Changed);
            this.txtCredPendente.Click += new System.EventHandler(this.CredPendente_Click);
            // 
            // lblCredPendente
            // 
            this.lblCredPendente.AutoSize = true;
            this.lblCredPendente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCredPendente.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredPendente.Location = new System.Drawing.Point(19, 163);
            this.lblCredPendente.Name = "lblCredPendente";
            this.lblCredPendente.Size = new System.Drawing.Size(127, 21);
            this.lblCredPendente.TabIndex = 10;
            this.lblCredPendente.Text = "Crédito a utilizar:";
            this.lblCredPendente.Click += new System.EventHandler(this.CredPendente_Click);
            // 
            // lblInfoCredPendente
            // 
            this.lblInfoCredPendente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInfoCredPendente.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoCredPendente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblInfoCredPendente.Location = new System.Drawing.Point(11, 129);
            this.lblInfoCredPendente.Name = "lblInfoCredPendente";
            this.lblInfoCredPendente.Size = new System.Drawing.Size(422, 34);
            this.lblInfoCredPendente.TabIndex = 10;
            this.lblInfoCredPendente.Text = "Esta pessoa possui crédito pendente. Se desejar utilizá-lo, \r\nselecione o(s) título(s) na aba \"Crédito pendente\" logo acima.";
            this.lblInfoCredPendente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInfoCredPendente.Click += new System.EventHandler(this.CredPendente_Click);
            // 
            // tpObservacoes
            // 
            this.tpObservacoes.Controls.Add(this.gpObservacoes);
            this.tpObservacoes.Controls.Add(this.label2);
            this.tpObservacoes.Name = "tpObservacoes";
            this.tpObservacoes.Padding = new System.Windows.Forms.Padding(6);
            this.tpObservacoes.Size = new System.Drawing.Size(480, 513);
            this.tpObservacoes.Text = "Observações";
            // 
            // gpObservacoes
            // 
            this.gpObservacoes.Controls.Add(this.txtObs);
            this.gpObservacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpObservacoes.Location = new System.Drawing.Point(6, 50);
            this.gpObservacoes.Name = "gpObservacoes";
            this.gpObservacoes.Size = new System.Drawing.Size(468, 457);
            this.gpObservacoes.TabIndex = 13;
            this.gpObservacoes.Text = "Observações";
            // 
            // txtObs
            // 
            this.txtObs.AceitarEditar = true;
            this.txtObs.AceitarVazio = true;
            this.txtObs.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtObs.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtObs.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtObs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObs.DisableCaret = false;
            this.txtObs.DisableSelection = false;
            this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObs.EnterToTab = false;
            this.txtObs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObs.Location = new System.Drawing.Point(2, 22);
            this.txtObs.MaxLength = 3500;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(464, 433);
            this.txtObs.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(6, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(468, 44);
            this.label2.TabIndex = 635;
            this.label2.Text = "As informações escritas aqui serão gravadas no campo \"Observações\" do título, depois de concluída a baixa.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpCreditoPendente
            // 
            this.tpCreditoPendente.Controls.Add(this.tabPrincipal);
            this.tpCreditoPendente.Controls.Add(this.lblCabecalhoCredPendente);
            this.tpCreditoPendente.Name = "tpCreditoPendente";
            this.tpCreditoPendente.Padding = new System.Windows.Forms.Padding(7, 5, 5, 5);
            this.tpCreditoPendente.Size = new System.Drawing.Size(480, 513);
            this.tpCreditoPendente.Text = "Crédito pendente";
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(7, 65);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpTitulos;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(468, 443);
            this.tabPrincipal.TabIndex = 635;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTitulos});
            // 
            // tpTitulos
            // 
            this.tpTitulos.AutoScroll = true;
            this.tpTitulos.Controls.Add(this.panel2);
            this.tpTitulos.Controls.Add(this.zpnTitulo);
            this.tpTitulos.Name = "tpTitulos";
            this.tpTitulos.Size = new System.Drawing.Size(462, 437);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(462, 1);
            this.panel2.TabIndex = 13;
            // 
            // zpnTitulo
            // 
            this.zpnTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.zpnTitulo.Controls.Add(this.panel10);
            this.zpnTitulo.Controls.Add(this.labelControl2);
            this.zpnTitulo.Controls.Add(this.panel9);
            this.zpnTitulo.Controls.Add(this.labelControl4);
            this.zpnTitulo.Controls.Add(this.panel8);
            this.zpnTitulo.Controls.Add(this.labelControl5);
            this.zpnTitulo.Controls.Add(this.panel7);
            this.zpnTitulo.Controls.Add(this.labelControl6);
            this.zpnTitulo.Controls.Add(this.panel5);
            this.zpnTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.zpnTitulo.Location = new System.Drawing.Point(0, 0);
            this.zpnTitulo.Name = "zpnTitulo";
            this.zpnTitulo.Size = new System.Drawing.Size(462, 30);
            this.zpnTitulo.TabIndex = 12;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.lblDocumento);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(329, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(133, 30);
            this.panel10.TabIndex = 6;
            // 
            // lblDocumento
            // 
            this.lblDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDocumento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumento.ForeColor = System.Drawing.Color.Black;
            this.lblDocumento.Location = new System.Drawing.Point(0, 0);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(133, 30);
            this.lblDocumento.TabIndex = 3;
            this.lblDocumento.Text = "Documento";
            this.lblDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.LineLocation = ((DevExpress.XtraEditors.LineLocation)(4));
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(324, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(5, 30);
            this.labelControl2.TabIndex = 5;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.lblUtilizar);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(244, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(80, 30);
            this.panel9.TabIndex = 4;
            // 
            // lblUtilizar
            // 
            this.lblUtilizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUtilizar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUtilizar.ForeColor = System.Drawing.Color.Black;
            this.lblUtilizar.Location = new System.Drawing.Point(0, 0);
            this.lblUtilizar.Name = "lblUtilizar";
            this.lblUtilizar.Size = new System.Drawing.Size(80, 30);
            this.lblUtilizar.TabIndex = 3;
            this.lblUtilizar.Text = "Utilizar";
            this.lblUtilizar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl4.LineLocation = ((DevExpress.XtraEditors.LineLocation)(4));
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(239, 0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(5, 30);
            this.labelControl4.TabIndex = 3;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblValor);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(159, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(80, 30);
            this.panel8.TabIndex = 2;
            // 
            // lblValor
            // 
            this.lblValor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.ForeColor = System.Drawing.Color.Black;
            this.lblValor.Location = new System.Drawing.Point(0, 0);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(80, 30);
            this.lblValor.TabIndex = 3;
            this.lblValor.Text = "Valor total";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl5.LineLocation = ((DevExpress.XtraEditors.LineLocation)(4));
            this.labelControl5.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(154, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(5, 30);
            this.labelControl5.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblVencimento);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(74, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(80, 30);
            this.panel7.TabIndex = 0;
            // 
            // lblVencimento
            // 
            this.lblVencimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVencimento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencimento.ForeColor = System.Drawing.Color.Black;
            this.lblVencimento.Location = new System.Drawing.Point(0, 0);
            this.lblVencimento.Name = "lblVencimento";
            this.lblVencimento.Size = new System.Drawing.Size(80, 30);
            this.lblVencimento.TabIndex = 3;
            this.lblVencimento.Text = "Vencimento";
            this.lblVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl6.LineLocation = ((DevExpress.XtraEditors.LineLocation)(4));
            this.labelControl6.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(69, 0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(5, 30);
            this.labelControl6.TabIndex = 7;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(3);
            this.panel5.Size = new System.Drawing.Size(69, 30);
            this.panel5.TabIndex = 8;
            // 
            // lblCabecalhoCredPendente
            // 
            this.lblCabecalhoCredPendente.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCabecalhoCredPendente.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCabecalhoCredPendente.ForeColor = System.Drawing.Color.DimGray;
            this.lblCabecalhoCredPendente.Location = new System.Drawing.Point(7, 5);
            this.lblCabecalhoCredPendente.Name = "lblCabecalhoCredPendente";
            this.lblCabecalhoCredPendente.Size = new System.Drawing.Size(468, 60);
            this.lblCabecalhoCredPendente.TabIndex = 634;
            this.lblCabecalhoCredPendente.Text = "Os títulos abaixo estão em aberto em nome de\r\n{0}\r\nInforme o valor que deseja utilizar na caixa \"Utilizar\".";
            this.lblCabecalhoCredPendente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btOk);
            this.panel1.Controls.Add(this.btCancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 544);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(486, 42);
            this.panel1.TabIndex = 600;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(262, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(104, 23);
            this.btOk.TabIndex = 600;
            this.btOk.Text = "[F11] - &Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(372, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(104, 23);
            this.btCancelar.TabIndex = 601;
            this.btCancelar.Text = "[ESC] - &Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(493, 42);
            this.pnCabecalho.TabIndex = 13;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(493, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Baixa de Título";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // colImagem
            // 
            this.colImagem.HeaderText = "";
            this.colImagem.Name = "colImagem";
            this.colImagem.ReadOnly = true;
            this.colImagem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colImagem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colImagem.Width = 19;
            // 
            // xcoltPag
            // 
            this.xcoltPag.DataPropertyName = "tPag";
            this.xcoltPag.HeaderText = "tPag";
            this.xcoltPag.Name = "xcoltPag";
            this.xcoltPag.ReadOnly = true;
            this.xcoltPag.Visible = false;
            this.xcoltPag.Width = 54;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "Tipo";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Width = 53;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "Qtd";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle4;
            this.colQuantidade.HeaderText = "Qt";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            this.colQuantidade.Width = 43;
            // 
            // colValorTotal
            // 
            this.colValorTotal.DataPropertyName = "vPag";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.colValorTotal.DefaultCellStyle = dataGridViewCellStyle5;
            this.colValorTotal.HeaderText = "Valor total";
            this.colValorTotal.Name = "colValorTotal";
            this.colValorTotal.ReadOnly = true;
            this.colValorTotal.Width = 79;
            // 
            // colTroco
            // 
            this.colTroco.DataPropertyName = "Troco";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.colTroco.DefaultCellStyle = dataGridViewCellStyle6;
            this.colTroco.HeaderText = "Troco";
            this.colTroco.Name = "colTroco";
            this.colTroco.ReadOnly = true;
            this.colTroco.Width = 60;
            // 
            // colNSU
            // 
            this.colNSU.DataPropertyName = "NSU";
            this.colNSU.HeaderText = "NSU";
            this.colNSU.Name = "colNSU";
            this.colNSU.ReadOnly = true;
            this.colNSU.Visible = false;
            this.colNSU.Width = 55;
            // 
            // frmTitulosBaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 630);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitulosBaixa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Baixa de Título";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmTitulosBaixa_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmTituloBaixa_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTitulosBaixa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTitulos)).EndInit();
            this.tabTitulos.ResumeLayout(false);
            this.tabDadosTitulos.ResumeLayout(false);
            this.tabDadosTitulos.PerformLayout();
            this.zPainel1.ResumeLayout(false);
            this.zPainel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnPagamentos)).EndInit();
            this.pnPagamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagtos)).EndInit();
            this.tpObservacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpObservacoes)).EndInit();
            this.gpObservacoes.ResumeLayout(false);
            this.gpObservacoes.PerformLayout();
            this.tpCreditoPendente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpTitulos.ResumeLayout(false);
            this.zpnTitulo.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabTitulos;
        private DevExpress.XtraTab.XtraTabPage tabDadosTitulos;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label label10;
        private zFerramentas.zCaixaValores txtMulta;
        private System.Windows.Forms.Label label11;
        private zFerramentas.zCaixaTexto txtDocumento;
        private zFerramentas.zCaixaValores txtTotal;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblDiferenca;
        private System.Windows.Forms.Label label15;
        private zFerramentas.zCaixaValores txtDiferenca;
        private System.Windows.Forms.Label label16;
        private zFerramentas.zCaixaDatas txtDataBaixa;
        private zFerramentas.zCaixaValores txtDesconto;
        private zFerramentas.zCaixaValores txtValor;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private zFerramentas.zCaixaValores txtJuros;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label label6;
        private zFerramentas.zCaixaValores txtInformado;
        private zFerramentas.zCaixaTexto txtHistorico;
        private System.Windows.Forms.Label lblHistorico;
        private System.Windows.Forms.Label label7;
        private zFerramentas.zCaixaDatas txtVencimento;
        private System.Windows.Forms.Label lblDias;
        private zFerramentas.zPainel zPainel1;
        private zFerramentas.zBotao btCadeado;
        private System.Windows.Forms.Label lblTxOutras;
        private zFerramentas.zCaixaValores txtTxOutras;
        private zFerramentas.zCaixaValores txtTxCartorio;
        private System.Windows.Forms.Label lblTxCartorio;
        private DevExpress.XtraTab.XtraTabPage tpCreditoPendente;
        private System.Windows.Forms.Label lblInfoCredPendente;
        private zFerramentas.zLabelValores txtCredPendente;
        private System.Windows.Forms.Label lblCredPendente;
        private System.Windows.Forms.Label lblCabecalhoCredPendente;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpTitulos;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel zpnTitulo;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label lblDocumento;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lblUtilizar;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblValor;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblVencimento;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraTab.XtraTabPage tpObservacoes;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.GroupControl gpObservacoes;
        private zFerramentas.zCaixaTexto txtObs;
        private DevExpress.XtraEditors.SimpleButton btCheque;
        private DevExpress.XtraEditors.SimpleButton btCartao;
        private DevExpress.XtraEditors.SimpleButton btDinheiro;
        private DevExpress.XtraEditors.GroupControl pnPagamentos;
        private System.Windows.Forms.DataGridView dgvPagtos;
        private DevExpress.XtraEditors.SimpleButton btPIX;
        private System.Windows.Forms.DataGridViewImageColumn colImagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcoltPag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTroco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNSU;
    }
}
