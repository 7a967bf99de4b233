namespace GENOMA.UserInterface
{
    partial class frmMetasConfig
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMetasConfig));
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabAcessoGrupo = new DevExpress.XtraTab.XtraTabControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabPage();
            this.gpConfig = new DevExpress.XtraEditors.GroupControl();
            this.lblIndicador = new System.Windows.Forms.Label();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.pcClasses = new DevExpress.XtraEditors.PanelControl();
            this.dgvClasses = new System.Windows.Forms.DataGridView();
            this.txtValorMeta = new zFerramentas.zCaixaValores();
            this.lblValorMeta = new System.Windows.Forms.Label();
            this.chkUsaClasse = new System.Windows.Forms.CheckBox();
            this.chkExibirMeta = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gpIndicadores = new DevExpress.XtraEditors.GroupControl();
            this.listIndicadores = new System.Windows.Forms.ListView();
            this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
            this.tabDados = new DevExpress.XtraTab.XtraTabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tvAGIncluir = new System.Windows.Forms.TreeView();
            this.panel11 = new System.Windows.Forms.Panel();
            this.btRemoverTodos = new zFerramentas.zBotao();
            this.btRemoverUm = new zFerramentas.zBotao();
            this.btAdicionarTodos = new zFerramentas.zBotao();
            this.btAdicionarUm = new zFerramentas.zBotao();
            this.gpAcessos = new DevExpress.XtraEditors.GroupControl();
            this.tvAGInclusos = new System.Windows.Forms.TreeView();
            this.panel10 = new System.Windows.Forms.Panel();
            this.txtBusca = new zFerramentas.zCaixaTexto();
            this.btPesquisar2 = new zFerramentas.zBotao();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btLimitar = new DevExpress.XtraEditors.SimpleButton();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorMeta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidIndicador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdClasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabAcessoGrupo)).BeginInit();
            this.tabAcessoGrupo.SuspendLayout();
            this.tabPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpConfig)).BeginInit();
            this.gpConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcClasses)).BeginInit();
            this.pcClasses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpIndicadores)).BeginInit();
            this.gpIndicadores.SuspendLayout();
            this.tabDados.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpAcessos)).BeginInit();
            this.gpAcessos.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(784, 42);
            this.pnCabecalho.TabIndex = 10;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(784, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Configurar Metas";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabAcessoGrupo);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(784, 519);
            this.panelControl1.TabIndex = 9;
            // 
            // tabAcessoGrupo
            // 
            this.tabAcessoGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAcessoGrupo.Location = new System.Drawing.Point(5, 5);
            this.tabAcessoGrupo.Name = "tabAcessoGrupo";
            this.tabAcessoGrupo.SelectedTabPage = this.tabPrincipal;
            this.tabAcessoGrupo.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabAcessoGrupo.Size = new System.Drawing.Size(777, 470);
            this.tabAcessoGrupo.TabIndex = 0;
            this.tabAcessoGrupo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPrincipal,
            this.tabDados});
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Controls.Add(this.gpConfig);
            this.tabPrincipal.Controls.Add(this.panel2);
            this.tabPrincipal.Controls.Add(this.gpIndicadores);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.Padding = new System.Windows.Forms.Padding(8);
            this.tabPrincipal.Size = new System.Drawing.Size(771, 464);
            this.tabPrincipal.Text = "Relação de grupos de acesso";
            // 
            // gpConfig
            // 
            this.gpConfig.Controls.Add(this.lblIndicador);
            this.gpConfig.Controls.Add(this.btGravar);
            this.gpConfig.Controls.Add(this.pcClasses);
            this.gpConfig.Controls.Add(this.txtValorMeta);
            this.gpConfig.Controls.Add(this.lblValorMeta);
            this.gpConfig.Controls.Add(this.chkUsaClasse);
            this.gpConfig.Controls.Add(this.chkExibirMeta);
            this.gpConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpConfig.Enabled = false;
            this.gpConfig.Location = new System.Drawing.Point(390, 8);
            this.gpConfig.Name = "gpConfig";
            this.gpConfig.Padding = new System.Windows.Forms.Padding(8);
            this.gpConfig.Size = new System.Drawing.Size(373, 448);
            this.gpConfig.TabIndex = 3;
            this.gpConfig.Text = "Configuração";
            // 
            // lblIndicador
            // 
            this.lblIndicador.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblIndicador.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndicador.ForeColor = System.Drawing.Color.Gray;
            this.lblIndicador.Location = new System.Drawing.Point(10, 30);
            this.lblIndicador.Name = "lblIndicador";
            this.lblIndicador.Padding = new System.Windows.Forms.Padding(8);
            this.lblIndicador.Size = new System.Drawing.Size(353, 52);
            this.lblIndicador.TabIndex = 604;
            this.lblIndicador.Text = "...";
            this.lblIndicador.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Image = global::GENOMA.UserInterface.Properties.Resources.disk;
            this.btGravar.Location = new System.Drawing.Point(285, 412);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 603;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // pcClasses
            // 
            this.pcClasses.Controls.Add(this.dgvClasses);
            this.pcClasses.Location = new System.Drawing.Point(13, 131);
            this.pcClasses.Name = "pcClasses";
            this.pcClasses.Size = new System.Drawing.Size(347, 275);
            this.pcClasses.TabIndex = 17;
            // 
            // dgvClasses
            // 
            this.dgvClasses.AllowUserToAddRows = false;
            this.dgvClasses.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvClasses.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvClasses.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvClasses.BackgroundColor = System.Drawing.Color.White;
            this.dgvClasses.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvClasses.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvClasses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClasses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescricao,
            this.colValorMeta,
            this.xcolidIndicador,
            this.xcolIdClasse});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvClasses.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvClasses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClasses.Enabled = false;
            this.dgvClasses.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvClasses.Location = new System.Drawing.Point(2, 2);
            this.dgvClasses.Name = "dgvClasses";
            this.dgvClasses.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvClasses.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvClasses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvClasses.Size = new System.Drawing.Size(343, 271);
            this.dgvClasses.TabIndex = 1;
            this.dgvClasses.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvClasses_CellValidated);
            this.dgvClasses.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvClasses_CellValidating);
            this.dgvClasses.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvClasses_EditingControlShowing);
            // 
            // txtValorMeta
            // 
            this.txtValorMeta.AceitarEditar = true;
            this.txtValorMeta.AceitarNegativo = true;
            this.txtValorMeta.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorMeta.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorMeta.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorMeta.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorMeta.CasasDecimais = ((short)(4));
            this.txtValorMeta.EnterToTab = true;
            this.txtValorMeta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorMeta.ForeColor = System.Drawing.Color.Black;
            this.txtValorMeta.Location = new System.Drawing.Point(236, 104);
            this.txtValorMeta.MaxLength = 14;
            this.txtValorMeta.Name = "txtValorMeta";
            this.txtValorMeta.Porcentagem = false;
            this.txtValorMeta.Size = new System.Drawing.Size(116, 21);
            this.txtValorMeta.TabIndex = 3;
            this.txtValorMeta.Text = "0,0000";
            this.txtValorMeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorMeta.UserAlterPercent = false;
            this.txtValorMeta.EnabledChanged += new System.EventHandler(this.txtValorMeta_EnabledChanged);
            // 
            // lblValorMeta
            // 
            this.lblValorMeta.AutoSize = true;
            this.lblValorMeta.Location = new System.Drawing.Point(241, 88);
            this.lblValorMeta.Name = "lblValorMeta";
            this.lblValorMeta.Size = new System.Drawing.Size(111, 13);
            this.lblValorMeta.TabIndex = 2;
            this.lblValorMeta.Text = "Valor da meta mensal:";
            // 
            // chkUsaClasse
            // 
            this.chkUsaClasse.AutoSize = true;
            this.chkUsaClasse.Location = new System.Drawing.Point(21, 108);
            this.chkUsaClasse.Name = "chkUsaClasse";
            this.chkUsaClasse.Size = new System.Drawing.Size(197, 17);
            this.chkUsaClasse.TabIndex = 1;
            this.chkUsaClasse.Text = "Controlar separado por classificação";
            this.chkUsaClasse.UseVisualStyleBackColor = true;
            this.chkUsaClasse.CheckedChanged += new System.EventHandler(this.chkUsaClasse_CheckedChanged);
            // 
            // chkExibirMeta
            // 
            this.chkExibirMeta.AutoSize = true;
            this.chkExibirMeta.Checked = true;
            this.chkExibirMeta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExibirMeta.Location = new System.Drawing.Point(21, 85);
            this.chkExibirMeta.Name = "chkExibirMeta";
            this.chkExibirMeta.Size = new System.Drawing.Size(189, 17);
            this.chkExibirMeta.TabIndex = 0;
            this.chkExibirMeta.Text = "Exibir indicador no painel de metas";
            this.chkExibirMeta.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(382, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(8, 448);
            this.panel2.TabIndex = 4;
            // 
            // gpIndicadores
            // 
            this.gpIndicadores.Controls.Add(this.listIndicadores);
            this.gpIndicadores.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpIndicadores.Location = new System.Drawing.Point(8, 8);
            this.gpIndicadores.Name = "gpIndicadores";
            this.gpIndicadores.Size = new System.Drawing.Size(374, 448);
            this.gpIndicadores.TabIndex = 2;
            this.gpIndicadores.Text = "Relação de Indicadores";
            // 
            // listIndicadores
            // 
            this.listIndicadores.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listIndicadores.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcDescricao});
            this.listIndicadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listIndicadores.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listIndicadores.FullRowSelect = true;
            this.listIndicadores.GridLines = true;
            this.listIndicadores.HideSelection = false;
            this.listIndicadores.Location = new System.Drawing.Point(2, 22);
            this.listIndicadores.MultiSelect = false;
            this.listIndicadores.Name = "listIndicadores";
            this.listIndicadores.Size = new System.Drawing.Size(370, 424);
            this.listIndicadores.TabIndex = 1;
            this.listIndicadores.UseCompatibleStateImageBehavior = false;
            this.listIndicadores.View = System.Windows.Forms.View.Details;
            this.listIndicadores.SelectedIndexChanged += new System.EventHandler(this.listIndicadores_SelectedIndexChanged);
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Selecione um indicador para configurar a Meta";
            this.lvcDescricao.Width = 370;
            // 
            // tabDados
            // 
            this.tabDados.Controls.Add(this.panel8);
            this.tabDados.Controls.Add(this.panel10);
            this.tabDados.Controls.Add(this.panel9);
            this.tabDados.Name = "tabDados";
            this.tabDados.Padding = new System.Windows.Forms.Padding(8);
            this.tabDados.Size = new System.Drawing.Size(771, 464);
            this.tabDados.Text = "Dados do grupo de acesso";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.groupControl2);
            this.panel8.Controls.Add(this.panel11);
            this.panel8.Controls.Add(this.gpAcessos);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(8, 45);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(755, 386);
            this.panel8.TabIndex = 11;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.tvAGIncluir);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(392, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(363, 386);
            this.groupControl2.TabIndex = 35;
            this.groupControl2.Text = "Permissões que podem ser adicionadas ao grupo:";
            // 
            // tvAGIncluir
            // 
            this.tvAGIncluir.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvAGIncluir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAGIncluir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvAGIncluir.Location = new System.Drawing.Point(2, 22);
            this.tvAGIncluir.Name = "tvAGIncluir";
            this.tvAGIncluir.Size = new System.Drawing.Size(359, 362);
            this.tvAGIncluir.TabIndex = 5;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.btRemoverTodos);
            this.panel11.Controls.Add(this.btRemoverUm);
            this.panel11.Controls.Add(this.btAdicionarTodos);
            this.panel11.Controls.Add(this.btAdicionarUm);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(363, 0);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(4, 140, 4, 140);
            this.panel11.Size = new System.Drawing.Size(29, 386);
            this.panel11.TabIndex = 36;
            // 
            // btRemoverTodos
            // 
            this.btRemoverTodos.BackColor = System.Drawing.Color.Transparent;
            this.btRemoverTodos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRemoverTodos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverTodos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btRemoverTodos.FlatAppearance.BorderSize = 0;
            this.btRemoverTodos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRemoverTodos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRemoverTodos.ForeColor = System.Drawing.Color.Navy;
            this.btRemoverTodos.Image = global::GENOMA.UserInterface.Properties.Resources.setas_direita;
            this.btRemoverTodos.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btRemoverTodos.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btRemoverTodos.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btRemoverTodos.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btRemoverTodos.Location = new System.Drawing.Point(4, 204);
            this.btRemoverTodos.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btRemoverTodos.Name = "btRemoverTodos";
            this.btRemoverTodos.Size = new System.Drawing.Size(21, 21);
            this.btRemoverTodos.TabIndex = 15;
            this.btRemoverTodos.UseVisualStyleBackColor = false;
            // 
            // btRemoverUm
            // 
            this.btRemoverUm.BackColor = System.Drawing.Color.Transparent;
            this.btRemoverUm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRemoverUm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverUm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btRemoverUm.FlatAppearance.BorderSize = 0;
            this.btRemoverUm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRemoverUm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRemoverUm.ForeColor = System.Drawing.Color.Navy;
            this.btRemoverUm.Image = global::GENOMA.UserInterface.Properties.Resources.seta_direita;
            this.btRemoverUm.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btRemoverUm.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btRemoverUm.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btRemoverUm.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btRemoverUm.Location = new System.Drawing.Point(4, 225);
            this.btRemoverUm.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btRemoverUm.Name = "btRemoverUm";
            this.btRemoverUm.Size = new System.Drawing.Size(21, 21);
            this.btRemoverUm.TabIndex = 16;
            this.btRemoverUm.UseVisualStyleBackColor = false;
            // 
            // btAdicionarTodos
            // 
            this.btAdicionarTodos.BackColor = System.Drawing.Color.Transparent;
            this.btAdicionarTodos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAdicionarTodos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAdicionarTodos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAdicionarTodos.FlatAppearance.BorderSize = 0;
            this.btAdicionarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionarTodos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAdicionarTodos.ForeColor = System.Drawing.Color.Navy;
            this.btAdicionarTodos.Image = global::GENOMA.UserInterface.Properties.Resources.setas_esquerda;
            this.btAdicionarTodos.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionarTodos.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionarTodos.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionarTodos.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAdicionarTodos.Location = new System.Drawing.Point(4, 161);
            this.btAdicionarTodos.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAdicionarTodos.Name = "btAdicionarTodos";
            this.btAdicionarTodos.Size = new System.Drawing.Size(21, 21);
            this.btAdicionarTodos.TabIndex = 14;
            this.btAdicionarTodos.UseVisualStyleBackColor = false;
            // 
            // btAdicionarUm
            // 
            this.btAdicionarUm.BackColor = System.Drawing.Color.Transparent;
            this.btAdicionarUm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAdicionarUm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAdicionarUm.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAdicionarUm.FlatAppearance.BorderSize = 0;
            this.btAdicionarUm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionarUm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAdicionarUm.ForeColor = System.Drawing.Color.Navy;
            this.btAdicionarUm.Image = global::GENOMA.UserInterface.Properties.Resources.seta_esquerda;
            this.btAdicionarUm.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionarUm.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionarUm.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionarUm.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAdicionarUm.Location = new System.Drawing.Point(4, 140);
            this.btAdicionarUm.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAdicionarUm.Name = "btAdicionarUm";
            this.btAdicionarUm.Size = new System.Drawing.Size(21, 21);
            this.btAdicionarUm.TabIndex = 13;
            this.btAdicionarUm.UseVisualStyleBackColor = false;
            // 
            // gpAcessos
            // 
            this.gpAcessos.Controls.Add(this.tvAGInclusos);
            this.gpAcessos.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpAcessos.Location = new System.Drawing.Point(0, 0);
            this.gpAcessos.Name = "gpAcessos";
            this.gpAcessos.Size = new System.Drawing.Size(363, 386);
            this.gpAcessos.TabIndex = 4;
            this.gpAcessos.Text = "Permissões do grupo:";
            // 
            // tvAGInclusos
            // 
            this.tvAGInclusos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvAGInclusos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAGInclusos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvAGInclusos.Location = new System.Drawing.Point(2, 22);
            this.tvAGInclusos.Name = "tvAGInclusos";
            this.tvAGInclusos.Size = new System.Drawing.Size(359, 362);
            this.tvAGInclusos.TabIndex = 2;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.txtBusca);
            this.panel10.Controls.Add(this.btPesquisar2);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(8, 431);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(1, 4, 1, 0);
            this.panel10.Size = new System.Drawing.Size(755, 25);
            this.panel10.TabIndex = 12;
            // 
            // txtBusca
            // 
            this.txtBusca.AceitarEditar = true;
            this.txtBusca.AceitarVazio = true;
            this.txtBusca.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBusca.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBusca.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBusca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBusca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBusca.EnterToTab = false;
            this.txtBusca.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBusca.Location = new System.Drawing.Point(1, 4);
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.Size = new System.Drawing.Size(732, 21);
            this.txtBusca.TabIndex = 0;
            // 
            // btPesquisar2
            // 
            this.btPesquisar2.BackColor = System.Drawing.Color.Transparent;
            this.btPesquisar2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPesquisar2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPesquisar2.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPesquisar2.FlatAppearance.BorderSize = 0;
            this.btPesquisar2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPesquisar2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPesquisar2.ForeColor = System.Drawing.Color.Navy;
            this.btPesquisar2.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btPesquisar2.ImagemClique = null;
            this.btPesquisar2.ImagemFundo = null;
            this.btPesquisar2.ImagemInativo = null;
            this.btPesquisar2.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPesquisar2.ImagemMouse")));
            this.btPesquisar2.Location = new System.Drawing.Point(733, 4);
            this.btPesquisar2.Name = "btPesquisar2";
            this.btPesquisar2.Size = new System.Drawing.Size(21, 21);
            this.btPesquisar2.TabIndex = 1;
            this.btPesquisar2.UseVisualStyleBackColor = false;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btLimitar);
            this.panel9.Controls.Add(this.txtDescricao);
            this.panel9.Controls.Add(this.label1);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(8, 8);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(8, 8, 392, 8);
            this.panel9.Size = new System.Drawing.Size(755, 37);
            this.panel9.TabIndex = 11;
            // 
            // btLimitar
            // 
            this.btLimitar.Image = global::GENOMA.UserInterface.Properties.Resources.clock;
            this.btLimitar.Location = new System.Drawing.Point(612, 7);
            this.btLimitar.Name = "btLimitar";
            this.btLimitar.Size = new System.Drawing.Size(135, 23);
            this.btLimitar.TabIndex = 604;
            this.btLimitar.Text = "&Limitar tempo de uso";
            this.btLimitar.Visible = false;
            // 
            // txtDescricao
            // 
            this.txtDescricao.AceitarEditar = true;
            this.txtDescricao.AceitarVazio = true;
            this.txtDescricao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescricao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDescricao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescricao.EnterToTab = true;
            this.txtDescricao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new System.Drawing.Point(153, 8);
            this.txtDescricao.MaxLength = 30;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(210, 21);
            this.txtDescricao.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 21);
            this.label1.TabIndex = 10;
            this.label1.Text = "Descrição do grupo:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btFechar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 475);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(777, 42);
            this.panel1.TabIndex = 600;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(692, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 602;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição da classe";
            this.colDescricao.MaxInputLength = 30;
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Width = 88;
            // 
            // colValorMeta
            // 
            this.colValorMeta.DataPropertyName = "ValorMeta";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N4";
            this.colValorMeta.DefaultCellStyle = dataGridViewCellStyle5;
            this.colValorMeta.HeaderText = "Valor da meta mensal";
            this.colValorMeta.MaxInputLength = 14;
            this.colValorMeta.Name = "colValorMeta";
            this.colValorMeta.Width = 93;
            // 
            // xcolidIndicador
            // 
            this.xcolidIndicador.HeaderText = "idIndicador";
            this.xcolidIndicador.Name = "xcolidIndicador";
            this.xcolidIndicador.Visible = false;
            this.xcolidIndicador.Width = 85;
            // 
            // xcolIdClasse
            // 
            this.xcolIdClasse.DataPropertyName = "idClasse";
            this.xcolIdClasse.HeaderText = "idClasse";
            this.xcolIdClasse.Name = "xcolIdClasse";
            this.xcolIdClasse.Visible = false;
            this.xcolIdClasse.Width = 71;
            // 
            // frmMetasConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMetasConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurar Metas";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmConfigMetas_HelpButtonClicked);
            this.pnCabecalho.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabAcessoGrupo)).EndInit();
            this.tabAcessoGrupo.ResumeLayout(false);
            this.tabPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpConfig)).EndInit();
            this.gpConfig.ResumeLayout(false);
            this.gpConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcClasses)).EndInit();
            this.pcClasses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpIndicadores)).EndInit();
            this.gpIndicadores.ResumeLayout(false);
            this.tabDados.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpAcessos)).EndInit();
            this.gpAcessos.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabAcessoGrupo;
        private DevExpress.XtraTab.XtraTabPage tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabDados;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.TreeView tvAGIncluir;
        private System.Windows.Forms.Panel panel11;
        private zFerramentas.zBotao btRemoverTodos;
        private zFerramentas.zBotao btRemoverUm;
        private zFerramentas.zBotao btAdicionarTodos;
        private zFerramentas.zBotao btAdicionarUm;
        private DevExpress.XtraEditors.GroupControl gpAcessos;
        private System.Windows.Forms.TreeView tvAGInclusos;
        private System.Windows.Forms.Panel panel10;
        private zFerramentas.zCaixaTexto txtBusca;
        private zFerramentas.zBotao btPesquisar2;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.SimpleButton btLimitar;
        private zFerramentas.zCaixaTexto txtDescricao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraEditors.GroupControl gpIndicadores;
        private System.Windows.Forms.ListView listIndicadores;
        private System.Windows.Forms.ColumnHeader lvcDescricao;
        private DevExpress.XtraEditors.GroupControl gpConfig;
        private System.Windows.Forms.Panel panel2;
        private zFerramentas.zCaixaValores txtValorMeta;
        private System.Windows.Forms.Label lblValorMeta;
        private System.Windows.Forms.CheckBox chkUsaClasse;
        private System.Windows.Forms.CheckBox chkExibirMeta;
        private DevExpress.XtraEditors.PanelControl pcClasses;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private System.Windows.Forms.Label lblIndicador;
        private System.Windows.Forms.DataGridView dgvClasses;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorMeta;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidIndicador;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdClasse;


    }
}
