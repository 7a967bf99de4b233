namespace GENOMA.UserInterface
{
    partial class frmEstruturaDRE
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
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEstruturaDRE));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabEstrutura = new DevExpress.XtraTab.XtraTabControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabPage();
            this.gpDetalhamento = new DevExpress.XtraEditors.GroupControl();
            this.pnDetalhamento = new System.Windows.Forms.Panel();
            this.gpItem = new DevExpress.XtraEditors.GroupControl();
            this.lstItens = new System.Windows.Forms.ListView();
            this.colCodigo = new System.Windows.Forms.ColumnHeader();
            this.colDescConta = new System.Windows.Forms.ColumnHeader();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.gpGrupo = new DevExpress.XtraEditors.GroupControl();
            this.btAbaixo = new zFerramentas.zBotao();
            this.btAcima = new zFerramentas.zBotao();
            this.lstGrupos = new System.Windows.Forms.ListView();
            this.colDescricao = new System.Windows.Forms.ColumnHeader();
            this.btGrupoIncluir = new zFerramentas.zBotao();
            this.btGrupoAlterar = new zFerramentas.zBotao();
            this.btGrupoExcluir = new zFerramentas.zBotao();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescPrejuizo = new zFerramentas.zCaixaTexto();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescLucro = new zFerramentas.zCaixaTexto();
            this.lblVersao = new System.Windows.Forms.Label();
            this.cboVersao = new zFerramentas.zCaixaCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabEstrutura)).BeginInit();
            this.tabEstrutura.SuspendLayout();
            this.tabPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDetalhamento)).BeginInit();
            this.gpDetalhamento.SuspendLayout();
            this.pnDetalhamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpItem)).BeginInit();
            this.gpItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpGrupo)).BeginInit();
            this.gpGrupo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabEstrutura);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(712, 480);
            this.panelControl1.TabIndex = 9;
            // 
            // tabEstrutura
            // 
            this.tabEstrutura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEstrutura.Location = new System.Drawing.Point(5, 5);
            this.tabEstrutura.Name = "tabEstrutura";
            this.tabEstrutura.SelectedTabPage = this.tabPrincipal;
            this.tabEstrutura.Size = new System.Drawing.Size(705, 431);
            this.tabEstrutura.TabIndex = 0;
            this.tabEstrutura.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPrincipal});
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Controls.Add(this.gpDetalhamento);
            this.tabPrincipal.Controls.Add(this.label3);
            this.tabPrincipal.Controls.Add(this.txtDescPrejuizo);
            this.tabPrincipal.Controls.Add(this.label1);
            this.tabPrincipal.Controls.Add(this.txtDescLucro);
            this.tabPrincipal.Controls.Add(this.lblVersao);
            this.tabPrincipal.Controls.Add(this.cboVersao);
            this.tabPrincipal.Controls.Add(this.label2);
            this.tabPrincipal.Controls.Add(this.txtDescricao);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.Padding = new System.Windows.Forms.Padding(24);
            this.tabPrincipal.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(699, 405);
            this.tabPrincipal.Text = "Dados da Estrutura";
            // 
            // gpDetalhamento
            // 
            this.gpDetalhamento.Controls.Add(this.pnDetalhamento);
            this.gpDetalhamento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpDetalhamento.Location = new System.Drawing.Point(24, 126);
            this.gpDetalhamento.Name = "gpDetalhamento";
            this.gpDetalhamento.Size = new System.Drawing.Size(651, 255);
            this.gpDetalhamento.TabIndex = 4;
            this.gpDetalhamento.Text = "Detalhamento da Estrutura";
            // 
            // pnDetalhamento
            // 
            this.pnDetalhamento.Controls.Add(this.gpItem);
            this.pnDetalhamento.Controls.Add(this.splitterControl1);
            this.pnDetalhamento.Controls.Add(this.gpGrupo);
            this.pnDetalhamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDetalhamento.Location = new System.Drawing.Point(2, 22);
            this.pnDetalhamento.Name = "pnDetalhamento";
            this.pnDetalhamento.Size = new System.Drawing.Size(647, 231);
            this.pnDetalhamento.TabIndex = 4;
            // 
            // gpItem
            // 
            this.gpItem.Controls.Add(this.lstItens);
            this.gpItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpItem.Location = new System.Drawing.Point(326, 0);
            this.gpItem.Name = "gpItem";
            this.gpItem.Size = new System.Drawing.Size(321, 231);
            this.gpItem.TabIndex = 9;
            this.gpItem.Text = "Itens que compõem o Grupo selecionado ao lado";
            // 
            // lstItens
            // 
            this.lstItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCodigo,
            this.colDescConta});
            this.lstItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItens.FullRowSelect = true;
            this.lstItens.GridLines = true;
            this.lstItens.Location = new System.Drawing.Point(2, 22);
            this.lstItens.Name = "lstItens";
            this.lstItens.Size = new System.Drawing.Size(317, 207);
            this.lstItens.TabIndex = 9;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.View = System.Windows.Forms.View.Details;
            // 
            // colCodigo
            // 
            this.colCodigo.Text = "Código";
            this.colCodigo.Width = 95;
            // 
            // colDescConta
            // 
            this.colDescConta.Text = "Descrição da Conta";
            this.colDescConta.Width = 200;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(321, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 231);
            this.splitterControl1.TabIndex = 8;
            this.splitterControl1.TabStop = false;
            // 
            // gpGrupo
            // 
            this.gpGrupo.Controls.Add(this.btAbaixo);
            this.gpGrupo.Controls.Add(this.btAcima);
            this.gpGrupo.Controls.Add(this.lstGrupos);
            this.gpGrupo.Controls.Add(this.btGrupoIncluir);
            this.gpGrupo.Controls.Add(this.btGrupoAlterar);
            this.gpGrupo.Controls.Add(this.btGrupoExcluir);
            this.gpGrupo.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpGrupo.Location = new System.Drawing.Point(0, 0);
            this.gpGrupo.Name = "gpGrupo";
            this.gpGrupo.Size = new System.Drawing.Size(321, 231);
            this.gpGrupo.TabIndex = 4;
            this.gpGrupo.Text = "Grupos que compõem a Estrutura";
            // 
            // btAbaixo
            // 
            this.btAbaixo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAbaixo.BackColor = System.Drawing.Color.Transparent;
            this.btAbaixo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAbaixo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAbaixo.Enabled = false;
            this.btAbaixo.FlatAppearance.BorderSize = 0;
            this.btAbaixo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAbaixo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAbaixo.ForeColor = System.Drawing.Color.Navy;
            this.btAbaixo.Image = global::GENOMA.UserInterface.Properties.Resources.seta_abaixo2;
            this.btAbaixo.ImagemClique = null;
            this.btAbaixo.ImagemFundo = null;
            this.btAbaixo.ImagemInativo = null;
            this.btAbaixo.ImagemMouse = null;
            this.btAbaixo.Location = new System.Drawing.Point(225, 1);
            this.btAbaixo.Name = "btAbaixo";
            this.btAbaixo.Size = new System.Drawing.Size(18, 18);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.seta_abaixo2;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.seta_abaixo2;
            toolTipTitleItem1.Text = "Abaixo";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Move o grupo selecionado um nível abaixo.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btAbaixo, superToolTip1);
            this.btAbaixo.TabIndex = 9;
            this.btAbaixo.UseVisualStyleBackColor = false;
            this.btAbaixo.Click += new System.EventHandler(this.btAbaixo_Click);
            // 
            // btAcima
            // 
            this.btAcima.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAcima.BackColor = System.Drawing.Color.Transparent;
            this.btAcima.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAcima.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAcima.Enabled = false;
            this.btAcima.FlatAppearance.BorderSize = 0;
            this.btAcima.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAcima.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAcima.ForeColor = System.Drawing.Color.Navy;
            this.btAcima.Image = global::GENOMA.UserInterface.Properties.Resources.seta_acima2;
            this.btAcima.ImagemClique = null;
            this.btAcima.ImagemFundo = null;
            this.btAcima.ImagemInativo = null;
            this.btAcima.ImagemMouse = null;
            this.btAcima.Location = new System.Drawing.Point(201, 1);
            this.btAcima.Name = "btAcima";
            this.btAcima.Size = new System.Drawing.Size(18, 18);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.seta_acima2;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.seta_acima2;
            toolTipTitleItem2.Text = "Acima";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Move o grupo selecionado um nível acima.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btAcima, superToolTip2);
            this.btAcima.TabIndex = 8;
            this.btAcima.UseVisualStyleBackColor = false;
            this.btAcima.Click += new System.EventHandler(this.btAcima_Click);
            // 
            // lstGrupos
            // 
            this.lstGrupos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstGrupos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDescricao});
            this.lstGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstGrupos.FullRowSelect = true;
            this.lstGrupos.GridLines = true;
            this.lstGrupos.Location = new System.Drawing.Point(2, 22);
            this.lstGrupos.Name = "lstGrupos";
            this.lstGrupos.Size = new System.Drawing.Size(317, 207);
            this.lstGrupos.TabIndex = 7;
            this.lstGrupos.UseCompatibleStateImageBehavior = false;
            this.lstGrupos.View = System.Windows.Forms.View.Details;
            this.lstGrupos.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lstGrupos_ItemSelectionChanged);
            this.lstGrupos.Click += new System.EventHandler(this.lstGrupos_Click);
            // 
            // colDescricao
            // 
            this.colDescricao.Text = "Descrição do Grupo";
            this.colDescricao.Width = 295;
            // 
            // btGrupoIncluir
            // 
            this.btGrupoIncluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGrupoIncluir.BackColor = System.Drawing.Color.Transparent;
            this.btGrupoIncluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btGrupoIncluir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGrupoIncluir.FlatAppearance.BorderSize = 0;
            this.btGrupoIncluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGrupoIncluir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btGrupoIncluir.ForeColor = System.Drawing.Color.Navy;
            this.btGrupoIncluir.Image = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.btGrupoIncluir.ImagemClique = null;
            this.btGrupoIncluir.ImagemFundo = null;
            this.btGrupoIncluir.ImagemInativo = null;
            this.btGrupoIncluir.ImagemMouse = null;
            this.btGrupoIncluir.Location = new System.Drawing.Point(249, 1);
            this.btGrupoIncluir.Name = "btGrupoIncluir";
            this.btGrupoIncluir.Size = new System.Drawing.Size(18, 18);
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.table_add;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserInterface.Properties.Resources.table_add;
            toolTipTitleItem3.Text = "Novo";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Cadastrar um novo grupo.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTip.SetSuperTip(this.btGrupoIncluir, superToolTip3);
            this.btGrupoIncluir.TabIndex = 4;
            this.btGrupoIncluir.UseVisualStyleBackColor = false;
            this.btGrupoIncluir.Click += new System.EventHandler(this.btGrupoIncluir_Click);
            // 
            // btGrupoAlterar
            // 
            this.btGrupoAlterar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGrupoAlterar.BackColor = System.Drawing.Color.Transparent;
            this.btGrupoAlterar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btGrupoAlterar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGrupoAlterar.Enabled = false;
            this.btGrupoAlterar.FlatAppearance.BorderSize = 0;
            this.btGrupoAlterar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGrupoAlterar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btGrupoAlterar.ForeColor = System.Drawing.Color.Navy;
            this.btGrupoAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.btGrupoAlterar.ImagemClique = null;
            this.btGrupoAlterar.ImagemFundo = null;
            this.btGrupoAlterar.ImagemInativo = null;
            this.btGrupoAlterar.ImagemMouse = null;
            this.btGrupoAlterar.Location = new System.Drawing.Point(273, 1);
            this.btGrupoAlterar.Name = "btGrupoAlterar";
            this.btGrupoAlterar.Size = new System.Drawing.Size(18, 18);
            toolTipTitleItem4.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            toolTipTitleItem4.Text = "Alterar";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Alterar o grupo selecionado.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.toolTip.SetSuperTip(this.btGrupoAlterar, superToolTip4);
            this.btGrupoAlterar.TabIndex = 5;
            this.btGrupoAlterar.UseVisualStyleBackColor = false;
            this.btGrupoAlterar.Click += new System.EventHandler(this.btGrupoAlterar_Click);
            // 
            // btGrupoExcluir
            // 
            this.btGrupoExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGrupoExcluir.BackColor = System.Drawing.Color.Transparent;
            this.btGrupoExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btGrupoExcluir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGrupoExcluir.Enabled = false;
            this.btGrupoExcluir.FlatAppearance.BorderSize = 0;
            this.btGrupoExcluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGrupoExcluir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btGrupoExcluir.ForeColor = System.Drawing.Color.Navy;
            this.btGrupoExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btGrupoExcluir.ImagemClique = null;
            this.btGrupoExcluir.ImagemFundo = null;
            this.btGrupoExcluir.ImagemInativo = null;
            this.btGrupoExcluir.ImagemMouse = null;
            this.btGrupoExcluir.Location = new System.Drawing.Point(297, 1);
            this.btGrupoExcluir.Name = "btGrupoExcluir";
            this.btGrupoExcluir.Size = new System.Drawing.Size(18, 18);
            toolTipTitleItem5.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            toolTipTitleItem5.Text = "Excluir";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Excluir o grupo selecionado.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.toolTip.SetSuperTip(this.btGrupoExcluir, superToolTip5);
            this.btGrupoExcluir.TabIndex = 6;
            this.btGrupoExcluir.UseVisualStyleBackColor = false;
            this.btGrupoExcluir.Click += new System.EventHandler(this.btGrupoExcluir_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(399, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(199, 13);
            this.label3.TabIndex = 30;
            this.label3.Text = "Descrição quando resultado for prejuízo:";
            // 
            // txtDescPrejuizo
            // 
            this.txtDescPrejuizo.AceitarEditar = true;
            this.txtDescPrejuizo.AceitarVazio = true;
            this.txtDescPrejuizo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescPrejuizo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDescPrejuizo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescPrejuizo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescPrejuizo.EnterToTab = true;
            this.txtDescPrejuizo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescPrejuizo.Location = new System.Drawing.Point(399, 99);
            this.txtDescPrejuizo.MaxLength = 100;
            this.txtDescPrejuizo.Name = "txtDescPrejuizo";
            this.txtDescPrejuizo.Size = new System.Drawing.Size(273, 21);
            this.txtDescPrejuizo.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(120, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Descrição quando resultado for lucro:";
            // 
            // txtDescLucro
            // 
            this.txtDescLucro.AceitarEditar = true;
            this.txtDescLucro.AceitarVazio = true;
            this.txtDescLucro.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescLucro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDescLucro.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescLucro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescLucro.EnterToTab = true;
            this.txtDescLucro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescLucro.Location = new System.Drawing.Point(120, 99);
            this.txtDescLucro.MaxLength = 100;
            this.txtDescLucro.Name = "txtDescLucro";
            this.txtDescLucro.Size = new System.Drawing.Size(273, 21);
            this.txtDescLucro.TabIndex = 2;
            // 
            // lblVersao
            // 
            this.lblVersao.AutoSize = true;
            this.lblVersao.Location = new System.Drawing.Point(26, 35);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(88, 13);
            this.lblVersao.TabIndex = 26;
            this.lblVersao.Text = "Plano de Contas:";
            // 
            // cboVersao
            // 
            this.cboVersao.AceitarIndiceZero = false;
            this.cboVersao.AceitarVazio = true;
            this.cboVersao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboVersao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboVersao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboVersao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboVersao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVersao.EnterToTab = true;
            this.cboVersao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVersao.FormattingEnabled = true;
            this.cboVersao.Location = new System.Drawing.Point(120, 32);
            this.cboVersao.Name = "cboVersao";
            this.cboVersao.Size = new System.Drawing.Size(552, 21);
            this.cboVersao.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(56, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AceitarEditar = true;
            this.txtDescricao.AceitarVazio = true;
            this.txtDescricao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescricao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDescricao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.EnterToTab = true;
            this.txtDescricao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new System.Drawing.Point(120, 59);
            this.txtDescricao.MaxLength = 100;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(552, 21);
            this.txtDescricao.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btFechar);
            this.panel1.Controls.Add(this.btNovo);
            this.panel1.Controls.Add(this.btGravar);
            this.panel1.Controls.Add(this.btExcluir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 436);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(705, 42);
            this.panel1.TabIndex = 600;
            // 
            // btNovo
            // 
            this.btNovo.Location = new System.Drawing.Point(377, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 600;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Location = new System.Drawing.Point(458, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 601;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Location = new System.Drawing.Point(539, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 602;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(712, 42);
            this.pnCabecalho.TabIndex = 10;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(712, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Estrutura do DRE";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(620, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 603;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmEstruturaDRE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 522);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEstruturaDRE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GENOMA Empresarial";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmEstruturaDRE_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmEstruturaDRE_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabEstrutura)).EndInit();
            this.tabEstrutura.ResumeLayout(false);
            this.tabPrincipal.ResumeLayout(false);
            this.tabPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDetalhamento)).EndInit();
            this.gpDetalhamento.ResumeLayout(false);
            this.pnDetalhamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpItem)).EndInit();
            this.gpItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpGrupo)).EndInit();
            this.gpGrupo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GENOMA.Modelos.EstruturaDRE DRE;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabEstrutura;
        private DevExpress.XtraTab.XtraTabPage tabPrincipal;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblVersao;
        private zFerramentas.zCaixaCombo cboVersao;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zCaixaTexto txtDescricao;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zCaixaTexto txtDescPrejuizo;
        private System.Windows.Forms.Label label1;
        private zFerramentas.zCaixaTexto txtDescLucro;
        private DevExpress.XtraEditors.GroupControl gpDetalhamento;
        private DevExpress.XtraEditors.GroupControl gpItem;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.GroupControl gpGrupo;
        private System.Windows.Forms.Panel pnDetalhamento;
        private zFerramentas.zBotao btGrupoIncluir;
        private zFerramentas.zBotao btGrupoAlterar;
        private zFerramentas.zBotao btGrupoExcluir;
        private System.Windows.Forms.ListView lstItens;
        private System.Windows.Forms.ColumnHeader colCodigo;
        private System.Windows.Forms.ColumnHeader colDescConta;
        private System.Windows.Forms.ListView lstGrupos;
        private System.Windows.Forms.ColumnHeader colDescricao;
        private zFerramentas.zBotao btAbaixo;
        private zFerramentas.zBotao btAcima;
        private DevExpress.Utils.ToolTipController toolTip;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
