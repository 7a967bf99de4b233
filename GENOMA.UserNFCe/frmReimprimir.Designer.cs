namespace GENOMA.UserNFCe
{
    partial class frmReimprimir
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReimprimir));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabDesconto = new DevExpress.XtraTab.XtraTabPage();
            this.txtSerie = new zFerramentas.zCaixaCodigoNumerico();
            this.lblInfo = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gpLista = new DevExpress.XtraEditors.GroupControl();
            this.btLocalizarNFCe = new zFerramentas.zBotao();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDataFinal = new zFerramentas.zCaixaDatas();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDataInicial = new zFerramentas.zCaixaDatas();
            this.lvNFCe = new System.Windows.Forms.ListView();
            this.lvcEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvcNumero = new System.Windows.Forms.ColumnHeader();
            this.lvcDestinatario = new System.Windows.Forms.ColumnHeader();
            this.lvcValor = new System.Windows.Forms.ColumnHeader();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtChave = new zFerramentas.zCaixaTexto();
            this.txtNumero = new zFerramentas.zCaixaCodigoNumerico();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEmissao = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.txtValor = new zFerramentas.zCaixaValores();
            this.lblValor = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btEnviarWhats = new DevExpress.XtraEditors.SimpleButton();
            this.btEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.gpProgresso = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblProgressoTitulo = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblInfoProgresso = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabDesconto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpLista)).BeginInit();
            this.gpLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpProgresso)).BeginInit();
            this.gpProgresso.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(574, 509);
            this.panelControl1.TabIndex = 3;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 5);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabDesconto;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(567, 460);
            this.xtraTabControl1.TabIndex = 603;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDesconto});
            // 
            // tabDesconto
            // 
            this.tabDesconto.Controls.Add(this.txtSerie);
            this.tabDesconto.Controls.Add(this.lblInfo);
            this.tabDesconto.Controls.Add(this.label6);
            this.tabDesconto.Controls.Add(this.gpLista);
            this.tabDesconto.Controls.Add(this.pictureBox1);
            this.tabDesconto.Controls.Add(this.label10);
            this.tabDesconto.Controls.Add(this.txtChave);
            this.tabDesconto.Controls.Add(this.txtNumero);
            this.tabDesconto.Controls.Add(this.label3);
            this.tabDesconto.Controls.Add(this.txtEmissao);
            this.tabDesconto.Controls.Add(this.label2);
            this.tabDesconto.Controls.Add(this.txtValor);
            this.tabDesconto.Controls.Add(this.lblValor);
            this.tabDesconto.Name = "tabDesconto";
            this.tabDesconto.Padding = new System.Windows.Forms.Padding(32);
            this.tabDesconto.Size = new System.Drawing.Size(561, 454);
            this.tabDesconto.Text = "Estado";
            // 
            // txtSerie
            // 
            this.txtSerie.AceitarVazio = true;
            this.txtSerie.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtSerie.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtSerie.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerie.DisableCaret = false;
            this.txtSerie.DisableSelection = false;
            this.txtSerie.EnterToTab = true;
            this.txtSerie.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerie.Location = new System.Drawing.Point(193, 70);
            this.txtSerie.MaxLength = 9;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.QuantDigitos = 3;
            this.txtSerie.Size = new System.Drawing.Size(60, 33);
            this.txtSerie.TabIndex = 1;
            this.txtSerie.Text = "001";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSerie.Leave += new System.EventHandler(this.txtSerie_Leave);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.DarkRed;
            this.lblInfo.Location = new System.Drawing.Point(341, 109);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(185, 23);
            this.lblInfo.TabIndex = 716;
            this.lblInfo.Text = "NFCe não encontrada!";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInfo.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(193, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 26);
            this.label6.TabIndex = 721;
            this.label6.Text = "Série:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpLista
            // 
            this.gpLista.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpLista.AppearanceCaption.Options.UseFont = true;
            this.gpLista.Controls.Add(this.btLocalizarNFCe);
            this.gpLista.Controls.Add(this.label5);
            this.gpLista.Controls.Add(this.txtDataFinal);
            this.gpLista.Controls.Add(this.label4);
            this.gpLista.Controls.Add(this.txtDataInicial);
            this.gpLista.Controls.Add(this.lvNFCe);
            this.gpLista.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpLista.Location = new System.Drawing.Point(32, 174);
            this.gpLista.Name = "gpLista";
            this.gpLista.Size = new System.Drawing.Size(497, 248);
            this.gpLista.TabIndex = 5;
            this.gpLista.Text = "Localize uma NFCe pela data de emissão:";
            // 
            // btLocalizarNFCe
            // 
            this.btLocalizarNFCe.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarNFCe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarNFCe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarNFCe.FlatAppearance.BorderSize = 0;
            this.btLocalizarNFCe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarNFCe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarNFCe.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarNFCe.Image = global::GENOMA.UserNFCe.Properties.Resources.lupa;
            this.btLocalizarNFCe.ImagemClique = null;
            this.btLocalizarNFCe.ImagemFundo = null;
            this.btLocalizarNFCe.ImagemInativo = null;
            this.btLocalizarNFCe.ImagemMouse = null;
            this.btLocalizarNFCe.Location = new System.Drawing.Point(328, 35);
            this.btLocalizarNFCe.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarNFCe.Name = "btLocalizarNFCe";
            this.btLocalizarNFCe.Size = new System.Drawing.Size(27, 27);
            this.btLocalizarNFCe.TabIndex = 7;
            this.btLocalizarNFCe.UseVisualStyleBackColor = false;
            this.btLocalizarNFCe.Click += new System.EventHandler(this.btLocalizarNFCe_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(210, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 19);
            this.label5.TabIndex = 5;
            this.label5.Text = "e";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.AceitarEditar = true;
            this.txtDataFinal.AceitarVazio = true;
            this.txtDataFinal.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDataFinal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDataFinal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFinal.EnterToTab = true;
            this.txtDataFinal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFinal.Location = new System.Drawing.Point(233, 35);
            this.txtDataFinal.MaxLength = 10;
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Size = new System.Drawing.Size(92, 27);
            this.txtDataFinal.TabIndex = 6;
            this.txtDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFinal.Valor = new System.DateTime(((long)(0)));
            this.txtDataFinal.ValorNullable = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 19);
            this.label4.TabIndex = 4;
            this.label4.Text = "Emissão entre";
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.AceitarEditar = true;
            this.txtDataInicial.AceitarVazio = true;
            this.txtDataInicial.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDataInicial.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDataInicial.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataInicial.EnterToTab = true;
            this.txtDataInicial.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataInicial.Location = new System.Drawing.Point(112, 35);
            this.txtDataInicial.MaxLength = 10;
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Size = new System.Drawing.Size(92, 27);
            this.txtDataInicial.TabIndex = 5;
            this.txtDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataInicial.Valor = new System.DateTime(((long)(0)));
            this.txtDataInicial.ValorNullable = null;
            // 
            // lvNFCe
            // 
            this.lvNFCe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcEmissao,
            this.lvcNumero,
            this.lvcDestinatario,
            this.lvcValor});
            this.lvNFCe.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvNFCe.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvNFCe.FullRowSelect = true;
            this.lvNFCe.GridLines = true;
            this.lvNFCe.HideSelection = false;
            this.lvNFCe.Location = new System.Drawing.Point(2, 68);
            this.lvNFCe.MultiSelect = false;
            this.lvNFCe.Name = "lvNFCe";
            this.lvNFCe.Size = new System.Drawing.Size(493, 178);
            this.lvNFCe.TabIndex = 8;
            this.lvNFCe.UseCompatibleStateImageBehavior = false;
            this.lvNFCe.View = System.Windows.Forms.View.Details;
            this.lvNFCe.SelectedIndexChanged += new System.EventHandler(this.lvNFCe_SelectedIndexChanged);
            // 
            // lvcEmissao
            // 
            this.lvcEmissao.Text = "Emissão";
            this.lvcEmissao.Width = 120;
            // 
            // lvcNumero
            // 
            this.lvcNumero.Text = "Número";
            this.lvcNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNumero.Width = 75;
            // 
            // lvcDestinatario
            // 
            this.lvcDestinatario.Text = "Destinatário";
            this.lvcDestinatario.Width = 195;
            // 
            // lvcValor
            // 
            this.lvcValor.Text = "Total";
            this.lvcValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValor.Width = 80;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GENOMA.UserNFCe.Properties.Resources.Impressora2;
            this.pictureBox1.Location = new System.Drawing.Point(32, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 719;
            this.pictureBox1.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(27, 106);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(156, 26);
            this.label10.TabIndex = 717;
            this.label10.Text = "Chave de acesso:";
            // 
            // txtChave
            // 
            this.txtChave.AceitarEditar = true;
            this.txtChave.AceitarVazio = true;
            this.txtChave.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtChave.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtChave.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtChave.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChave.DisableCaret = false;
            this.txtChave.DisableSelection = false;
            this.txtChave.EnterToTab = true;
            this.txtChave.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChave.Location = new System.Drawing.Point(32, 135);
            this.txtChave.MaxLength = 100;
            this.txtChave.Name = "txtChave";
            this.txtChave.Size = new System.Drawing.Size(494, 33);
            this.txtChave.TabIndex = 4;
            this.txtChave.Leave += new System.EventHandler(this.txtChave_Leave);
            // 
            // txtNumero
            // 
            this.txtNumero.AceitarVazio = true;
            this.txtNumero.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNumero.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtNumero.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumero.DisableCaret = false;
            this.txtNumero.DisableSelection = false;
            this.txtNumero.EnterToTab = true;
            this.txtNumero.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumero.Location = new System.Drawing.Point(32, 70);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.QuantDigitos = 9;
            this.txtNumero.Size = new System.Drawing.Size(155, 33);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(393, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 26);
            this.label3.TabIndex = 718;
            this.label3.Text = "Emissão:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmissao
            // 
            this.txtEmissao.AceitarEditar = false;
            this.txtEmissao.AceitarVazio = true;
            this.txtEmissao.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtEmissao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtEmissao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEmissao.EnterToTab = true;
            this.txtEmissao.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmissao.Location = new System.Drawing.Point(393, 70);
            this.txtEmissao.MaxLength = 10;
            this.txtEmissao.Name = "txtEmissao";
            this.txtEmissao.Size = new System.Drawing.Size(133, 33);
            this.txtEmissao.TabIndex = 3;
            this.txtEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEmissao.Valor = new System.DateTime(((long)(0)));
            this.txtEmissao.ValorNullable = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(70, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 26);
            this.label2.TabIndex = 715;
            this.label2.Text = "Nº da NFCe:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValor
            // 
            this.txtValor.AceitarEditar = false;
            this.txtValor.AceitarNegativo = false;
            this.txtValor.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValor.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValor.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValor.CasasDecimais = ((short)(2));
            this.txtValor.EnterToTab = true;
            this.txtValor.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValor.ForeColor = System.Drawing.Color.Black;
            this.txtValor.Location = new System.Drawing.Point(259, 70);
            this.txtValor.Name = "txtValor";
            this.txtValor.Porcentagem = false;
            this.txtValor.Size = new System.Drawing.Size(128, 33);
            this.txtValor.TabIndex = 2;
            this.txtValor.Text = "0";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.UserAlterPercent = false;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.Location = new System.Drawing.Point(259, 41);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(62, 26);
            this.lblValor.TabIndex = 716;
            this.lblValor.Text = "Valor:";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btEnviarWhats);
            this.panel1.Controls.Add(this.btEmail);
            this.panel1.Controls.Add(this.btOk);
            this.panel1.Controls.Add(this.btCancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 465);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(567, 42);
            this.panel1.TabIndex = 2;
            // 
            // btEnviarWhats
            // 
            this.btEnviarWhats.Enabled = false;
            this.btEnviarWhats.Image = global::GENOMA.UserNFCe.Properties.Resources.whatsapp_16;
            this.btEnviarWhats.Location = new System.Drawing.Point(327, 9);
            this.btEnviarWhats.Name = "btEnviarWhats";
            this.btEnviarWhats.Size = new System.Drawing.Size(112, 23);
            this.btEnviarWhats.TabIndex = 602;
            this.btEnviarWhats.Text = "[F5] Whats®";
            this.btEnviarWhats.Click += new System.EventHandler(this.btEnviarWhats_Click);
            // 
            // btEmail
            // 
            this.btEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btEmail.Location = new System.Drawing.Point(209, 9);
            this.btEmail.Name = "btEmail";
            this.btEmail.Size = new System.Drawing.Size(112, 23);
            this.btEmail.TabIndex = 601;
            this.btEmail.Text = "[F12] - &Email";
            this.btEmail.Click += new System.EventHandler(this.btEmail_Click);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(91, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(112, 23);
            this.btOk.TabIndex = 600;
            this.btOk.Text = "[F11] - &Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(445, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(112, 23);
            this.btCancelar.TabIndex = 603;
            this.btCancelar.Text = "[ESC] - &Sair";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(574, 42);
            this.label1.TabIndex = 4;
            this.label1.Text = "Reimprimir NFCe";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpProgresso
            // 
            this.gpProgresso.Controls.Add(this.panel4);
            this.gpProgresso.Location = new System.Drawing.Point(141, 342);
            this.gpProgresso.Name = "gpProgresso";
            this.gpProgresso.Size = new System.Drawing.Size(292, 97);
            this.gpProgresso.TabIndex = 57;
            this.gpProgresso.Text = "Enviando email. Aguarde!";
            this.gpProgresso.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.lblProgressoTitulo);
            this.panel4.Controls.Add(this.panel8);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(16);
            this.panel4.Size = new System.Drawing.Size(288, 73);
            this.panel4.TabIndex = 4;
            // 
            // lblProgressoTitulo
            // 
            this.lblProgressoTitulo.AutoSize = true;
            this.lblProgressoTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProgressoTitulo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressoTitulo.Location = new System.Drawing.Point(16, 16);
            this.lblProgressoTitulo.Name = "lblProgressoTitulo";
            this.lblProgressoTitulo.Size = new System.Drawing.Size(20, 16);
            this.lblProgressoTitulo.TabIndex = 3;
            this.lblProgressoTitulo.Text = "...";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblInfoProgresso);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(16, 37);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(256, 20);
            this.panel8.TabIndex = 2;
            // 
            // lblInfoProgresso
            // 
            this.lblInfoProgresso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfoProgresso.Location = new System.Drawing.Point(0, 0);
            this.lblInfoProgresso.Name = "lblInfoProgresso";
            this.lblInfoProgresso.Size = new System.Drawing.Size(256, 20);
            this.lblInfoProgresso.TabIndex = 1;
            this.lblInfoProgresso.Text = "...";
            this.lblInfoProgresso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmReimprimir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 551);
            this.Controls.Add(this.gpProgresso);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReimprimir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reimprimir NFCe";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmReimprimir_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmReimprimir_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReimprimir_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabDesconto.ResumeLayout(false);
            this.tabDesconto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpLista)).EndInit();
            this.gpLista.ResumeLayout(false);
            this.gpLista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpProgresso)).EndInit();
            this.gpProgresso.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabDesconto;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private zFerramentas.zCaixaTexto txtChave;
        private zFerramentas.zCaixaCodigoNumerico txtNumero;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zCaixaDatas txtEmissao;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zCaixaValores txtValor;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ListView lvNFCe;
        private System.Windows.Forms.ColumnHeader lvcEmissao;
        private System.Windows.Forms.ColumnHeader lvcNumero;
        private System.Windows.Forms.ColumnHeader lvcDestinatario;
        private System.Windows.Forms.ColumnHeader lvcValor;
        private DevExpress.XtraEditors.GroupControl gpLista;
        private System.Windows.Forms.Label label5;
        private zFerramentas.zCaixaDatas txtDataFinal;
        private System.Windows.Forms.Label label4;
        private zFerramentas.zCaixaDatas txtDataInicial;
        private zFerramentas.zBotao btLocalizarNFCe;
        private DevExpress.XtraEditors.SimpleButton btEmail;
        private DevExpress.XtraEditors.GroupControl gpProgresso;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblProgressoTitulo;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblInfoProgresso;
        private zFerramentas.zCaixaCodigoNumerico txtSerie;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton btEnviarWhats;
    }
}
