namespace GENOMA.UserVendaRapida
{
	partial class frmGravar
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGravar));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tpDetalhes = new DevExpress.XtraTab.XtraTabPage();
			this.btAlterarAtendente = new zFerramentas.zBotao();
			this.cboClasse = new zFerramentas.zCaixaCombo();
			this.lblClasse = new System.Windows.Forms.Label();
			this.cboAtendente = new zFerramentas.zCaixaCombo();
			this.label3 = new System.Windows.Forms.Label();
			this.txtCondicionalData = new zFerramentas.zCaixaDatas();
			this.lblCondicional = new System.Windows.Forms.Label();
			this.btLocalizarPessoa = new zFerramentas.zBotao();
			this.btAlterarCliente = new zFerramentas.zBotao();
			this.cboEndereco = new zFerramentas.zCaixaCombo();
			this.cboCliente = new zFerramentas.zCaixaCombo();
			this.label1 = new System.Windows.Forms.Label();
			this.cboTipo = new zFerramentas.zCaixaCombo();
			this.lblValor = new System.Windows.Forms.Label();
			this.lblTipo = new System.Windows.Forms.Label();
			this.tpObs = new DevExpress.XtraTab.XtraTabPage();
			this.txtObs = new zFerramentas.zCaixaTexto();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btFimNaoImprimir = new DevExpress.XtraEditors.SimpleButton();
			this.btFimImprimir = new DevExpress.XtraEditors.SimpleButton();
			this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.lblTitulo = new System.Windows.Forms.Label();
			this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
			this.gpProgresso = new DevExpress.XtraEditors.GroupControl();
			this.panel4 = new System.Windows.Forms.Panel();
			this.lblProgressoTitulo = new System.Windows.Forms.Label();
			this.panel8 = new System.Windows.Forms.Panel();
			this.lblInfoProgresso = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.tpDetalhes.SuspendLayout();
			this.tpObs.SuspendLayout();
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
			this.panelControl1.Size = new System.Drawing.Size(784, 294);
			this.panelControl1.TabIndex = 1;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(5, 5);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.tpDetalhes;
			this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.xtraTabControl1.Size = new System.Drawing.Size(777, 245);
			this.xtraTabControl1.TabIndex = 603;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpDetalhes,
            this.tpObs});
			// 
			// tpDetalhes
			// 
			this.tpDetalhes.Controls.Add(this.btAlterarAtendente);
			this.tpDetalhes.Controls.Add(this.cboClasse);
			this.tpDetalhes.Controls.Add(this.lblClasse);
			this.tpDetalhes.Controls.Add(this.cboAtendente);
			this.tpDetalhes.Controls.Add(this.label3);
			this.tpDetalhes.Controls.Add(this.txtCondicionalData);
			this.tpDetalhes.Controls.Add(this.lblCondicional);
			this.tpDetalhes.Controls.Add(this.btLocalizarPessoa);
			this.tpDetalhes.Controls.Add(this.btAlterarCliente);
			this.tpDetalhes.Controls.Add(this.cboEndereco);
			this.tpDetalhes.Controls.Add(this.cboCliente);
			this.tpDetalhes.Controls.Add(this.label1);
			this.tpDetalhes.Controls.Add(this.cboTipo);
			this.tpDetalhes.Controls.Add(this.lblValor);
			this.tpDetalhes.Controls.Add(this.lblTipo);
			this.tpDetalhes.Name = "tpDetalhes";
			this.tpDetalhes.Padding = new System.Windows.Forms.Padding(12);
			this.tpDetalhes.Size = new System.Drawing.Size(771, 219);
			this.tpDetalhes.Text = "Detalhes do Atendimento";
			// 
			// btAlterarAtendente
			// 
			this.btAlterarAtendente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btAlterarAtendente.BackColor = System.Drawing.Color.Transparent;
			this.btAlterarAtendente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btAlterarAtendente.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btAlterarAtendente.FlatAppearance.BorderSize = 0;
			this.btAlterarAtendente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btAlterarAtendente.Font = new System.Drawing.Font("Calibri", 15.75F);
			this.btAlterarAtendente.ForeColor = System.Drawing.Color.Navy;
			this.btAlterarAtendente.Image = global::GENOMA.UserVendaRapida.Properties.Resources.cadeado;
			this.btAlterarAtendente.ImagemClique = null;
			this.btAlterarAtendente.ImagemFundo = null;
			this.btAlterarAtendente.ImagemInativo = null;
			this.btAlterarAtendente.ImagemMouse = null;
			this.btAlterarAtendente.Location = new System.Drawing.Point(722, 172);
			this.btAlterarAtendente.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.btAlterarAtendente.Name = "btAlterarAtendente";
			this.btAlterarAtendente.Size = new System.Drawing.Size(34, 34);
			toolTipTitleItem1.Appearance.Image = global::GENOMA.UserVendaRapida.Properties.Resources.cadeado;
			toolTipTitleItem1.Appearance.Options.UseImage = true;
			toolTipTitleItem1.Image = global::GENOMA.UserVendaRapida.Properties.Resources.cadeado;
			toolTipTitleItem1.Text = "Alterar\r\nVendedor";
			superToolTip1.Items.Add(toolTipTitleItem1);
			this.toolTip.SetSuperTip(this.btAlterarAtendente, superToolTip1);
			this.btAlterarAtendente.TabIndex = 704;
			this.btAlterarAtendente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btAlterarAtendente.UseVisualStyleBackColor = false;
			this.btAlterarAtendente.Click += new System.EventHandler(this.btAlterarAtendente_Click);
			// 
			// cboClasse
			// 
			this.cboClasse.AceitarIndiceZero = true;
			this.cboClasse.AceitarVazio = false;
			this.cboClasse.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboClasse.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboClasse.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboClasse.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboClasse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboClasse.EnterToTab = true;
			this.cboClasse.Font = new System.Drawing.Font("Calibri", 15.75F);
			this.cboClasse.FormattingEnabled = true;
			this.cboClasse.Location = new System.Drawing.Point(157, 53);
			this.cboClasse.Name = "cboClasse";
			this.cboClasse.Size = new System.Drawing.Size(562, 34);
			this.cboClasse.TabIndex = 2;
			// 
			// lblClasse
			// 
			this.lblClasse.Font = new System.Drawing.Font("Calibri", 15.75F);
			this.lblClasse.Location = new System.Drawing.Point(20, 53);
			this.lblClasse.Name = "lblClasse";
			this.lblClasse.Size = new System.Drawing.Size(131, 34);
			this.lblClasse.TabIndex = 703;
			this.lblClasse.Text = "Classificação:";
			this.lblClasse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboAtendente
			// 
			this.cboAtendente.AceitarIndiceZero = true;
			this.cboAtendente.AceitarVazio = false;
			this.cboAtendente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboAtendente.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboAtendente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboAtendente.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboAtendente.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboAtendente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAtendente.Enabled = false;
			this.cboAtendente.EnterToTab = false;
			this.cboAtendente.Font = new System.Drawing.Font("Calibri", 15.75F);
			this.cboAtendente.FormattingEnabled = true;
			this.cboAtendente.Items.AddRange(new object[] {
            "Percentual (%)",
            "Valor ($)"});
			this.cboAtendente.Location = new System.Drawing.Point(157, 173);
			this.cboAtendente.Name = "cboAtendente";
			this.cboAtendente.Size = new System.Drawing.Size(562, 34);
			this.cboAtendente.TabIndex = 5;
			this.cboAtendente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboAtendente_KeyDown);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label3.Font = new System.Drawing.Font("Calibri", 15.75F);
			this.label3.Location = new System.Drawing.Point(15, 173);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(136, 34);
			this.label3.TabIndex = 628;
			this.label3.Text = "Vendedor:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCondicionalData
			// 
			this.txtCondicionalData.AceitarEditar = true;
			this.txtCondicionalData.AceitarVazio = true;
			this.txtCondicionalData.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtCondicionalData.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtCondicionalData.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtCondicionalData.Enabled = false;
			this.txtCondicionalData.EnterToTab = true;
			this.txtCondicionalData.Font = new System.Drawing.Font("Calibri", 15.75F);
			this.txtCondicionalData.Location = new System.Drawing.Point(589, 12);
			this.txtCondicionalData.MaxLength = 10;
			this.txtCondicionalData.Name = "txtCondicionalData";
			this.txtCondicionalData.Size = new System.Drawing.Size(130, 33);
			this.txtCondicionalData.TabIndex = 1;
			this.txtCondicionalData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCondicionalData.Valor = new System.DateTime(0L);
			this.txtCondicionalData.ValorNullable = null;
			// 
			// lblCondicional
			// 
			this.lblCondicional.Enabled = false;
			this.lblCondicional.Font = new System.Drawing.Font("Calibri", 15.75F);
			this.lblCondicional.Location = new System.Drawing.Point(380, 12);
			this.lblCondicional.Name = "lblCondicional";
			this.lblCondicional.Size = new System.Drawing.Size(203, 34);
			this.lblCondicional.TabIndex = 626;
			this.lblCondicional.Text = "Data para devolução:";
			this.lblCondicional.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btLocalizarPessoa
			// 
			this.btLocalizarPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btLocalizarPessoa.BackColor = System.Drawing.Color.Transparent;
			this.btLocalizarPessoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btLocalizarPessoa.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btLocalizarPessoa.FlatAppearance.BorderSize = 0;
			this.btLocalizarPessoa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btLocalizarPessoa.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btLocalizarPessoa.ForeColor = System.Drawing.Color.Navy;
			this.btLocalizarPessoa.Image = global::GENOMA.UserVendaRapida.Properties.Resources.lupa32x32;
			this.btLocalizarPessoa.ImagemClique = null;
			this.btLocalizarPessoa.ImagemFundo = null;
			this.btLocalizarPessoa.ImagemInativo = null;
			this.btLocalizarPessoa.ImagemMouse = null;
			this.btLocalizarPessoa.Location = new System.Drawing.Point(722, 93);
			this.btLocalizarPessoa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.btLocalizarPessoa.Name = "btLocalizarPessoa";
			this.btLocalizarPessoa.Size = new System.Drawing.Size(34, 34);
			toolTipTitleItem2.Appearance.Image = global::GENOMA.UserVendaRapida.Properties.Resources.lupa32x32;
			toolTipTitleItem2.Appearance.Options.UseImage = true;
			toolTipTitleItem2.Image = global::GENOMA.UserVendaRapida.Properties.Resources.lupa32x32;
			toolTipTitleItem2.Text = "Localizar\r\nCliente";
			superToolTip2.Items.Add(toolTipTitleItem2);
			this.toolTip.SetSuperTip(this.btLocalizarPessoa, superToolTip2);
			this.btLocalizarPessoa.TabIndex = 700;
			this.btLocalizarPessoa.UseVisualStyleBackColor = false;
			this.btLocalizarPessoa.Click += new System.EventHandler(this.btLocalizarPessoa_Click);
			// 
			// btAlterarCliente
			// 
			this.btAlterarCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btAlterarCliente.BackColor = System.Drawing.Color.Transparent;
			this.btAlterarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btAlterarCliente.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btAlterarCliente.FlatAppearance.BorderSize = 0;
			this.btAlterarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btAlterarCliente.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btAlterarCliente.ForeColor = System.Drawing.Color.Navy;
			this.btAlterarCliente.Image = global::GENOMA.UserVendaRapida.Properties.Resources.alterar32x32;
			this.btAlterarCliente.ImagemClique = null;
			this.btAlterarCliente.ImagemFundo = null;
			this.btAlterarCliente.ImagemInativo = null;
			this.btAlterarCliente.ImagemMouse = null;
			this.btAlterarCliente.Location = new System.Drawing.Point(722, 133);
			this.btAlterarCliente.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.btAlterarCliente.Name = "btAlterarCliente";
			this.btAlterarCliente.Size = new System.Drawing.Size(34, 34);
			toolTipTitleItem3.Appearance.Image = global::GENOMA.UserVendaRapida.Properties.Resources.alterar32x32;
			toolTipTitleItem3.Appearance.Options.UseImage = true;
			toolTipTitleItem3.Image = global::GENOMA.UserVendaRapida.Properties.Resources.alterar32x32;
			toolTipTitleItem3.Text = "Alterar\r\nCliente";
			superToolTip3.Items.Add(toolTipTitleItem3);
			this.toolTip.SetSuperTip(this.btAlterarCliente, superToolTip3);
			this.btAlterarCliente.TabIndex = 701;
			this.btAlterarCliente.UseVisualStyleBackColor = false;
			this.btAlterarCliente.Click += new System.EventHandler(this.btAlterarCliente_Click);
			// 
			// cboEndereco
			// 
			this.cboEndereco.AceitarIndiceZero = true;
			this.cboEndereco.AceitarVazio = true;
			this.cboEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboEndereco.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboEndereco.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboEndereco.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboEndereco.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboEndereco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEndereco.EnterToTab = true;
			this.cboEndereco.Font = new System.Drawing.Font("Calibri", 15.75F);
			this.cboEndereco.FormattingEnabled = true;
			this.cboEndereco.Items.AddRange(new object[] {
            "Percentual (%)",
            "Valor ($)"});
			this.cboEndereco.Location = new System.Drawing.Point(157, 133);
			this.cboEndereco.Name = "cboEndereco";
			this.cboEndereco.Size = new System.Drawing.Size(562, 34);
			this.cboEndereco.TabIndex = 4;
			// 
			// cboCliente
			// 
			this.cboCliente.AceitarIndiceZero = true;
			this.cboCliente.AceitarVazio = false;
			this.cboCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboCliente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboCliente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboCliente.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboCliente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboCliente.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboCliente.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboCliente.EnterToTab = true;
			this.cboCliente.Font = new System.Drawing.Font("Calibri", 15.75F);
			this.cboCliente.FormattingEnabled = true;
			this.cboCliente.Items.AddRange(new object[] {
            "Percentual (%)",
            "Valor ($)"});
			this.cboCliente.Location = new System.Drawing.Point(157, 93);
			this.cboCliente.Name = "cboCliente";
			this.cboCliente.Size = new System.Drawing.Size(562, 34);
			this.cboCliente.TabIndex = 3;
			this.cboCliente.Leave += new System.EventHandler(this.cboCliente_Leave);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.Font = new System.Drawing.Font("Calibri", 15.75F);
			this.label1.Location = new System.Drawing.Point(15, 133);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(136, 34);
			this.label1.TabIndex = 6;
			this.label1.Text = "Endereço:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboTipo
			// 
			this.cboTipo.AceitarIndiceZero = true;
			this.cboTipo.AceitarVazio = false;
			this.cboTipo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboTipo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboTipo.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboTipo.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTipo.EnterToTab = true;
			this.cboTipo.Font = new System.Drawing.Font("Calibri", 15.75F);
			this.cboTipo.FormattingEnabled = true;
			this.cboTipo.Items.AddRange(new object[] {
            "Condicional",
            "Orçamento",
            "Pedido"});
			this.cboTipo.Location = new System.Drawing.Point(157, 13);
			this.cboTipo.Name = "cboTipo";
			this.cboTipo.Size = new System.Drawing.Size(217, 34);
			this.cboTipo.TabIndex = 0;
			this.cboTipo.SelectionChangeCommitted += new System.EventHandler(this.cboTipo_SelectionChangeCommitted);
			// 
			// lblValor
			// 
			this.lblValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblValor.Font = new System.Drawing.Font("Calibri", 15.75F);
			this.lblValor.Location = new System.Drawing.Point(15, 93);
			this.lblValor.Name = "lblValor";
			this.lblValor.Size = new System.Drawing.Size(136, 34);
			this.lblValor.TabIndex = 3;
			this.lblValor.Text = "Cliente:";
			this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTipo
			// 
			this.lblTipo.Font = new System.Drawing.Font("Calibri", 15.75F);
			this.lblTipo.Location = new System.Drawing.Point(25, 13);
			this.lblTipo.Name = "lblTipo";
			this.lblTipo.Size = new System.Drawing.Size(126, 34);
			this.lblTipo.TabIndex = 4;
			this.lblTipo.Text = "Tipo:";
			this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tpObs
			// 
			this.tpObs.Controls.Add(this.txtObs);
			this.tpObs.Name = "tpObs";
			this.tpObs.Padding = new System.Windows.Forms.Padding(2);
			this.tpObs.Size = new System.Drawing.Size(771, 219);
			this.tpObs.Text = "Observações";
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
			this.txtObs.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtObs.Location = new System.Drawing.Point(2, 2);
			this.txtObs.MaxLength = 3500;
			this.txtObs.Multiline = true;
			this.txtObs.Name = "txtObs";
			this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtObs.Size = new System.Drawing.Size(767, 215);
			this.txtObs.TabIndex = 22;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btFimNaoImprimir);
			this.panel1.Controls.Add(this.btFimImprimir);
			this.panel1.Controls.Add(this.btCancelar);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(5, 250);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(777, 42);
			this.panel1.TabIndex = 2;
			// 
			// btFimNaoImprimir
			// 
			this.btFimNaoImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btFimNaoImprimir.Location = new System.Drawing.Point(421, 9);
			this.btFimNaoImprimir.Name = "btFimNaoImprimir";
			this.btFimNaoImprimir.Size = new System.Drawing.Size(170, 23);
			this.btFimNaoImprimir.TabIndex = 601;
			this.btFimNaoImprimir.Text = "[F12] - &Finalizar &sem Impressão";
			this.btFimNaoImprimir.Click += new System.EventHandler(this.btFimNaoImprimir_Click);
			// 
			// btFimImprimir
			// 
			this.btFimImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btFimImprimir.Location = new System.Drawing.Point(245, 9);
			this.btFimImprimir.Name = "btFimImprimir";
			this.btFimImprimir.Size = new System.Drawing.Size(170, 23);
			this.btFimImprimir.TabIndex = 600;
			this.btFimImprimir.Text = "[F11] - Finalizar c&om Impressão";
			this.btFimImprimir.Click += new System.EventHandler(this.btFimImprimir_Click);
			// 
			// btCancelar
			// 
			this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btCancelar.Location = new System.Drawing.Point(597, 9);
			this.btCancelar.Name = "btCancelar";
			this.btCancelar.Size = new System.Drawing.Size(170, 23);
			this.btCancelar.TabIndex = 602;
			this.btCancelar.Text = "[ESC] - &Cancelar";
			this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
			// 
			// lblTitulo
			// 
			this.lblTitulo.BackColor = System.Drawing.Color.White;
			this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
			this.lblTitulo.Location = new System.Drawing.Point(0, 0);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Size = new System.Drawing.Size(784, 42);
			this.lblTitulo.TabIndex = 2;
			this.lblTitulo.Text = "Gravar Atendimento";
			this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gpProgresso
			// 
			this.gpProgresso.Controls.Add(this.panel4);
			this.gpProgresso.Location = new System.Drawing.Point(246, 120);
			this.gpProgresso.Name = "gpProgresso";
			this.gpProgresso.Size = new System.Drawing.Size(292, 97);
			this.gpProgresso.TabIndex = 76;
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
			this.lblProgressoTitulo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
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
			// frmGravar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 336);
			this.Controls.Add(this.gpProgresso);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.lblTitulo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmGravar";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Gravar Atendimento";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmGravar_HelpButtonClicked);
			this.Shown += new System.EventHandler(this.frmGravar_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGravar_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmGravar_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.tpDetalhes.ResumeLayout(false);
			this.tpDetalhes.PerformLayout();
			this.tpObs.ResumeLayout(false);
			this.tpObs.PerformLayout();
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
		private DevExpress.XtraTab.XtraTabPage tpDetalhes;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.SimpleButton btFimImprimir;
		private DevExpress.XtraEditors.SimpleButton btCancelar;
		private System.Windows.Forms.Label lblTitulo;
		private zFerramentas.zCaixaCombo cboEndereco;
		private zFerramentas.zCaixaCombo cboCliente;
		private System.Windows.Forms.Label label1;
		private zFerramentas.zCaixaCombo cboTipo;
		private System.Windows.Forms.Label lblValor;
		private System.Windows.Forms.Label lblTipo;
		private zFerramentas.zBotao btLocalizarPessoa;
		private zFerramentas.zBotao btAlterarCliente;
		private DevExpress.Utils.ToolTipController toolTip;
		private zFerramentas.zCaixaDatas txtCondicionalData;
		private System.Windows.Forms.Label lblCondicional;
		private zFerramentas.zCaixaCombo cboAtendente;
		private System.Windows.Forms.Label label3;
		private DevExpress.XtraEditors.SimpleButton btFimNaoImprimir;
		private DevExpress.XtraTab.XtraTabPage tpObs;
		private zFerramentas.zCaixaTexto txtObs;
		private zFerramentas.zCaixaCombo cboClasse;
		private System.Windows.Forms.Label lblClasse;
		private DevExpress.XtraEditors.GroupControl gpProgresso;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label lblProgressoTitulo;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label lblInfoProgresso;
		private zFerramentas.zBotao btAlterarAtendente;
	}
}
