namespace GENOMA.UserInterface
{
    partial class frmLocalizarItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocalizarItem));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabListaItens = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvLocalizarProduto = new zFerramentas.zGrade();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSelecionar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.colInativo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIdItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigoBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNCM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescGenero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfAdic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoMinimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescAutomatico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescMaximo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdAtend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdPendente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdDisponivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAplicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolBusca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolFracao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolFoto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabListaItens.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocalizarProduto)).BeginInit();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Empty;
            this.imageList1.Images.SetKeyName(0, "btCinza.png");
            this.imageList1.Images.SetKeyName(1, "btVerde.png");
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 63);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabListaItens;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(761, 458);
            this.xtraTabControl1.TabIndex = 49;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabListaItens});
            // 
            // tabListaItens
            // 
            this.tabListaItens.Controls.Add(this.pcGrid);
            this.tabListaItens.Name = "tabListaItens";
            this.tabListaItens.Padding = new System.Windows.Forms.Padding(2);
            this.tabListaItens.Size = new System.Drawing.Size(755, 452);
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvLocalizarProduto);
            this.pcGrid.Controls.Add(this.lblInfo2);
            this.pcGrid.Controls.Add(this.lblInfo1);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(751, 448);
            this.pcGrid.TabIndex = 12;
            // 
            // dgvLocalizarProduto
            // 
            this.dgvLocalizarProduto.AllowUserToAddRows = false;
            this.dgvLocalizarProduto.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvLocalizarProduto.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLocalizarProduto.BackgroundColor = System.Drawing.Color.White;
            this.dgvLocalizarProduto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLocalizarProduto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLocalizarProduto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLocalizarProduto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInativo,
            this.colIdItem,
            this.xcolIdCodBarras,
            this.colCodigoBarras,
            this.colNCM,
            this.colReferencia,
            this.colDescGenero,
            this.colDescricao,
            this.colInfAdic,
            this.colPrecoUnitario,
            this.colPreco,
            this.colPrecoMinimo,
            this.colDescAutomatico,
            this.colDescMaximo,
            this.colQuantidade,
            this.colQtdAtend,
            this.colQtdPendente,
            this.colQtdDisponivel,
            this.colAplicacao,
            this.xcolBusca,
            this.xcolIdMedida,
            this.xcolFracao,
            this.colCadastro,
            this.colAtualizacao,
            this.xcolFoto,
            this.colLocalItem});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLocalizarProduto.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLocalizarProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLocalizarProduto.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvLocalizarProduto.Location = new System.Drawing.Point(0, 36);
            this.dgvLocalizarProduto.Name = "dgvLocalizarProduto";
            this.dgvLocalizarProduto.ReadOnly = true;
            this.dgvLocalizarProduto.RowHeadersVisible = false;
            this.dgvLocalizarProduto.RowHeadersWidth = 62;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvLocalizarProduto.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvLocalizarProduto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLocalizarProduto.Size = new System.Drawing.Size(751, 393);
            this.dgvLocalizarProduto.TabIndex = 6;
            this.dgvLocalizarProduto.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvLocalizarProduto_CellFormatting);
            this.dgvLocalizarProduto.DoubleClick += new System.EventHandler(this.dgvLocalizarProduto_DoubleClick);
            this.dgvLocalizarProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvLocalizarProduto_KeyDown);
            // 
            // lblInfo2
            // 
            this.lblInfo2.AutoSize = true;
            this.lblInfo2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfo2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2.ForeColor = System.Drawing.Color.Maroon;
            this.lblInfo2.Location = new System.Drawing.Point(0, 17);
            this.lblInfo2.Margin = new System.Windows.Forms.Padding(3);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Padding = new System.Windows.Forms.Padding(8, 0, 8, 3);
            this.lblInfo2.Size = new System.Drawing.Size(36, 19);
            this.lblInfo2.TabIndex = 17;
            this.lblInfo2.Text = "...";
            this.lblInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfo2.Visible = false;
            // 
            // lblInfo1
            // 
            this.lblInfo1.AutoSize = true;
            this.lblInfo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfo1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1.ForeColor = System.Drawing.Color.Gray;
            this.lblInfo1.Location = new System.Drawing.Point(0, 0);
            this.lblInfo1.Margin = new System.Windows.Forms.Padding(3);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.lblInfo1.Size = new System.Drawing.Size(329, 17);
            this.lblInfo1.TabIndex = 16;
            this.lblInfo1.Text = "Selecione na lista abaixo um item correspondente a:";
            this.lblInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfo1.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 429);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(751, 5);
            this.labelControl1.TabIndex = 4;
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
            this.txtLocalizar.Location = new System.Drawing.Point(0, 434);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(751, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            this.txtLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocalizar_KeyDown);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(3, 3);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(761, 30);
            this.lblTitulo.TabIndex = 52;
            this.lblTitulo.Text = "Localizar Item";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(198, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(198, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(198, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNovo,
            this.mnuAlterar,
            this.toolStripSeparator1,
            this.mnuSelecionar,
            this.toolStripSeparator2,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 24);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuNovo
            // 
            this.mnuNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNovo.Name = "mnuNovo";
            this.mnuNovo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuNovo.Size = new System.Drawing.Size(198, 22);
            this.mnuNovo.Text = "Novo Item...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(198, 22);
            this.mnuAlterar.Text = "Alterar Item...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuSelecionar
            // 
            this.mnuSelecionar.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.mnuSelecionar.Name = "mnuSelecionar";
            this.mnuSelecionar.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuSelecionar.Size = new System.Drawing.Size(198, 22);
            this.mnuSelecionar.Text = "Selecionar";
            this.mnuSelecionar.Click += new System.EventHandler(this.mnuSelecionar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(195, 6);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(178, 26);
            this.panel1.TabIndex = 3;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Padding = new System.Windows.Forms.Padding(4, 1, 0, 1);
            this.msMenu.Size = new System.Drawing.Size(178, 26);
            this.msMenu.TabIndex = 2;
            this.msMenu.Text = "menuStrip1";
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(3, 33);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(761, 30);
            this.pnFerramentas.TabIndex = 51;
            // 
            // colInativo
            // 
            this.colInativo.DataPropertyName = "inativo";
            this.colInativo.HeaderText = "Inativo";
            this.colInativo.MinimumWidth = 8;
            this.colInativo.Name = "colInativo";
            this.colInativo.ReadOnly = true;
            this.colInativo.Width = 47;
            // 
            // colIdItem
            // 
            this.colIdItem.DataPropertyName = "iditem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colIdItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIdItem.HeaderText = "Código";
            this.colIdItem.MinimumWidth = 8;
            this.colIdItem.Name = "colIdItem";
            this.colIdItem.ReadOnly = true;
            this.colIdItem.Width = 65;
            // 
            // xcolIdCodBarras
            // 
            this.xcolIdCodBarras.DataPropertyName = "idcodbarras";
            this.xcolIdCodBarras.HeaderText = "idCodBarras";
            this.xcolIdCodBarras.MinimumWidth = 8;
            this.xcolIdCodBarras.Name = "xcolIdCodBarras";
            this.xcolIdCodBarras.ReadOnly = true;
            this.xcolIdCodBarras.Visible = false;
            this.xcolIdCodBarras.Width = 90;
            // 
            // colCodigoBarras
            // 
            this.colCodigoBarras.DataPropertyName = "codigo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCodigoBarras.DefaultCellStyle = dataGridViewCellStyle6;
            this.colCodigoBarras.HeaderText = "Código de barras";
            this.colCodigoBarras.MinimumWidth = 8;
            this.colCodigoBarras.Name = "colCodigoBarras";
            this.colCodigoBarras.ReadOnly = true;
            this.colCodigoBarras.Width = 105;
            // 
            // colNCM
            // 
            this.colNCM.DataPropertyName = "NCM";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "00000000";
            this.colNCM.DefaultCellStyle = dataGridViewCellStyle7;
            this.colNCM.HeaderText = "NCM/NBS";
            this.colNCM.MinimumWidth = 8;
            this.colNCM.Name = "colNCM";
            this.colNCM.ReadOnly = true;
            this.colNCM.Width = 150;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "Referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.MinimumWidth = 8;
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            this.colReferencia.Width = 150;
            // 
            // colDescGenero
            // 
            this.colDescGenero.DataPropertyName = "DescGenero";
            this.colDescGenero.HeaderText = "Descrição do gênero";
            this.colDescGenero.MinimumWidth = 8;
            this.colDescGenero.Name = "colDescGenero";
            this.colDescGenero.ReadOnly = true;
            this.colDescGenero.Width = 150;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.MinimumWidth = 8;
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 88;
            // 
            // colInfAdic
            // 
            this.colInfAdic.DataPropertyName = "InfAdic";
            this.colInfAdic.HeaderText = "Informação Complementar";
            this.colInfAdic.MinimumWidth = 8;
            this.colInfAdic.Name = "colInfAdic";
            this.colInfAdic.ReadOnly = true;
            this.colInfAdic.Width = 150;
            // 
            // colPrecoUnitario
            // 
            this.colPrecoUnitario.DataPropertyName = "precounitario";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colPrecoUnitario.DefaultCellStyle = dataGridViewCellStyle8;
            this.colPrecoUnitario.HeaderText = "Preço unitário";
            this.colPrecoUnitario.MinimumWidth = 8;
            this.colPrecoUnitario.Name = "colPrecoUnitario";
            this.colPrecoUnitario.ReadOnly = true;
            this.colPrecoUnitario.Width = 90;
            // 
            // colPreco
            // 
            this.colPreco.DataPropertyName = "preco";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colPreco.DefaultCellStyle = dataGridViewCellStyle9;
            this.colPreco.HeaderText = "Preço";
            this.colPreco.MinimumWidth = 8;
            this.colPreco.Name = "colPreco";
            this.colPreco.ReadOnly = true;
            this.colPreco.Width = 59;
            // 
            // colPrecoMinimo
            // 
            this.colPrecoMinimo.DataPropertyName = "precominimo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colPrecoMinimo.DefaultCellStyle = dataGridViewCellStyle10;
            this.colPrecoMinimo.HeaderText = "Preço mínimo";
            this.colPrecoMinimo.MinimumWidth = 8;
            this.colPrecoMinimo.Name = "colPrecoMinimo";
            this.colPrecoMinimo.ReadOnly = true;
            this.colPrecoMinimo.Width = 87;
            // 
            // colDescAutomatico
            // 
            this.colDescAutomatico.DataPropertyName = "descontoautomatico";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "P2";
            dataGridViewCellStyle11.NullValue = null;
            this.colDescAutomatico.DefaultCellStyle = dataGridViewCellStyle11;
            this.colDescAutomatico.HeaderText = "Desc. automático";
            this.colDescAutomatico.MinimumWidth = 8;
            this.colDescAutomatico.Name = "colDescAutomatico";
            this.colDescAutomatico.ReadOnly = true;
            this.colDescAutomatico.Width = 105;
            // 
            // colDescMaximo
            // 
            this.colDescMaximo.DataPropertyName = "descontomaximo";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "P2";
            this.colDescMaximo.DefaultCellStyle = dataGridViewCellStyle12;
            this.colDescMaximo.HeaderText = "Desc. máximo";
            this.colDescMaximo.MinimumWidth = 8;
            this.colDescMaximo.Name = "colDescMaximo";
            this.colDescMaximo.ReadOnly = true;
            this.colDescMaximo.Width = 90;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N3";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle13;
            this.colQuantidade.HeaderText = "Quantidade estoque";
            this.colQuantidade.MinimumWidth = 8;
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            this.colQuantidade.Width = 88;
            // 
            // colQtdAtend
            // 
            this.colQtdAtend.DataPropertyName = "qtdAtend";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N3";
            this.colQtdAtend.DefaultCellStyle = dataGridViewCellStyle14;
            this.colQtdAtend.HeaderText = "Quantidade atendimento";
            this.colQtdAtend.MinimumWidth = 8;
            this.colQtdAtend.Name = "colQtdAtend";
            this.colQtdAtend.ReadOnly = true;
            this.colQtdAtend.Width = 150;
            // 
            // colQtdPendente
            // 
            this.colQtdPendente.DataPropertyName = "QtdPendente";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N3";
            this.colQtdPendente.DefaultCellStyle = dataGridViewCellStyle15;
            this.colQtdPendente.HeaderText = "Quantidade pendente de entrada";
            this.colQtdPendente.MinimumWidth = 8;
            this.colQtdPendente.Name = "colQtdPendente";
            this.colQtdPendente.ReadOnly = true;
            this.colQtdPendente.Width = 150;
            // 
            // colQtdDisponivel
            // 
            this.colQtdDisponivel.DataPropertyName = "QtdDisponivel";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N3";
            this.colQtdDisponivel.DefaultCellStyle = dataGridViewCellStyle16;
            this.colQtdDisponivel.HeaderText = "Quantidade disponível";
            this.colQtdDisponivel.MinimumWidth = 8;
            this.colQtdDisponivel.Name = "colQtdDisponivel";
            this.colQtdDisponivel.ReadOnly = true;
            this.colQtdDisponivel.Width = 150;
            // 
            // colAplicacao
            // 
            this.colAplicacao.DataPropertyName = "obs";
            this.colAplicacao.HeaderText = "Observação e/ou Aplicação";
            this.colAplicacao.MinimumWidth = 8;
            this.colAplicacao.Name = "colAplicacao";
            this.colAplicacao.ReadOnly = true;
            this.colAplicacao.Width = 150;
            // 
            // xcolBusca
            // 
            this.xcolBusca.DataPropertyName = "busca";
            this.xcolBusca.HeaderText = "Código, Código de Barras e/ou Descrição do item";
            this.xcolBusca.MinimumWidth = 8;
            this.xcolBusca.Name = "xcolBusca";
            this.xcolBusca.ReadOnly = true;
            this.xcolBusca.Visible = false;
            this.xcolBusca.Width = 166;
            // 
            // xcolIdMedida
            // 
            this.xcolIdMedida.DataPropertyName = "idMedida";
            this.xcolIdMedida.HeaderText = "idMedida";
            this.xcolIdMedida.MinimumWidth = 8;
            this.xcolIdMedida.Name = "xcolIdMedida";
            this.xcolIdMedida.ReadOnly = true;
            this.xcolIdMedida.Visible = false;
            this.xcolIdMedida.Width = 150;
            // 
            // xcolFracao
            // 
            this.xcolFracao.DataPropertyName = "Fracao";
            this.xcolFracao.HeaderText = "Fracao";
            this.xcolFracao.MinimumWidth = 8;
            this.xcolFracao.Name = "xcolFracao";
            this.xcolFracao.ReadOnly = true;
            this.xcolFracao.Visible = false;
            this.xcolFracao.Width = 150;
            // 
            // colCadastro
            // 
            this.colCadastro.DataPropertyName = "Cadastro";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Format = "G";
            this.colCadastro.DefaultCellStyle = dataGridViewCellStyle17;
            this.colCadastro.HeaderText = "Cadastro";
            this.colCadastro.MinimumWidth = 8;
            this.colCadastro.Name = "colCadastro";
            this.colCadastro.ReadOnly = true;
            this.colCadastro.Width = 150;
            // 
            // colAtualizacao
            // 
            this.colAtualizacao.DataPropertyName = "Atualizacao";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "G";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle18;
            this.colAtualizacao.HeaderText = "Atualização";
            this.colAtualizacao.MinimumWidth = 8;
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            this.colAtualizacao.Width = 150;
            // 
            // xcolFoto
            // 
            this.xcolFoto.DataPropertyName = "Foto";
            this.xcolFoto.HeaderText = "Foto";
            this.xcolFoto.MinimumWidth = 8;
            this.xcolFoto.Name = "xcolFoto";
            this.xcolFoto.ReadOnly = true;
            this.xcolFoto.Visible = false;
            this.xcolFoto.Width = 150;
            // 
            // colLocalItem
            // 
            this.colLocalItem.DataPropertyName = "LocalItem";
            this.colLocalItem.HeaderText = "Local do item";
            this.colLocalItem.MinimumWidth = 8;
            this.colLocalItem.Name = "colLocalItem";
            this.colLocalItem.ReadOnly = true;
            this.colLocalItem.Width = 150;
            // 
            // frmLocalizarItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(764, 521);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLocalizarItem";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Localizar Item";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmLocalizarItem_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLocalizarItem_FormClosing);
            this.Shown += new System.EventHandler(this.frmLocalizarItem_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLocalizarItem_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabListaItens.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocalizarProduto)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnFerramentas.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabListaItens;
        private System.Windows.Forms.Panel pcGrid;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.Panel pnFerramentas;
        private zFerramentas.zGrade dgvLocalizarProduto;
        private System.Windows.Forms.ToolStripMenuItem mnuSelecionar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label lblInfo1;
        private System.Windows.Forms.Label lblInfo2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInativo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigoBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNCM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescGenero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInfAdic;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoMinimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescAutomatico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescMaximo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdAtend;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdPendente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdDisponivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAplicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolBusca;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdMedida;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolFracao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolFoto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocalItem;
    }
}
