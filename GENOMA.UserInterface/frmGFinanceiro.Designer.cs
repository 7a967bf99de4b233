namespace GENOMA.UserInterface
{
    partial class frmGFinanceiro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGFinanceiro));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabGrupoFinanceiros = new DevExpress.XtraTab.XtraTabControl();
            this.tpTreeView = new DevExpress.XtraTab.XtraTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnGruposFinanceiros = new System.Windows.Forms.Panel();
            this.gcGDespesa = new DevExpress.XtraEditors.GroupControl();
            this.tvGrupoDespesa = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Divisor1 = new DevExpress.XtraEditors.SplitterControl();
            this.gcGReceita = new DevExpress.XtraEditors.GroupControl();
            this.tvGrupoReceita = new System.Windows.Forms.TreeView();
            this.tpDataGrid = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dgvGFinanceiros = new System.Windows.Forms.DataGridView();
            this.colidGFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescFull = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolMovimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnalitico = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPrevValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btAlterar = new DevExpress.XtraEditors.SimpleButton();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.DefaultToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabGrupoFinanceiros)).BeginInit();
            this.tabGrupoFinanceiros.SuspendLayout();
            this.tpTreeView.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnGruposFinanceiros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGDespesa)).BeginInit();
            this.gcGDespesa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGReceita)).BeginInit();
            this.gcGReceita.SuspendLayout();
            this.tpDataGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGFinanceiros)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.toolTip.SetAllowHtmlText(this.panelControl1, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl1.Controls.Add(this.tabGrupoFinanceiros);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(984, 559);
            this.panelControl1.TabIndex = 8;
            // 
            // tabGrupoFinanceiros
            // 
            this.tabGrupoFinanceiros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tabGrupoFinanceiros.Appearance.ForeColor = System.Drawing.Color.White;
            this.tabGrupoFinanceiros.Appearance.Options.UseBackColor = true;
            this.tabGrupoFinanceiros.Appearance.Options.UseForeColor = true;
            this.tabGrupoFinanceiros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGrupoFinanceiros.Location = new System.Drawing.Point(5, 5);
            this.tabGrupoFinanceiros.Name = "tabGrupoFinanceiros";
            this.tabGrupoFinanceiros.SelectedTabPage = this.tpTreeView;
            this.tabGrupoFinanceiros.Size = new System.Drawing.Size(977, 510);
            this.tabGrupoFinanceiros.TabIndex = 603;
            this.tabGrupoFinanceiros.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTreeView,
            this.tpDataGrid});
            // 
            // tpTreeView
            // 
            this.tpTreeView.Appearance.PageClient.BackColor = System.Drawing.Color.Gray;
            this.tpTreeView.Appearance.PageClient.Options.UseBackColor = true;
            this.tpTreeView.Controls.Add(this.panel3);
            this.tpTreeView.Name = "tpTreeView";
            this.tpTreeView.Padding = new System.Windows.Forms.Padding(24);
            this.tpTreeView.Size = new System.Drawing.Size(971, 484);
            this.tpTreeView.Text = "Exibição em árvore";
            // 
            // panel3
            // 
            this.toolTip.SetAllowHtmlText(this.panel3, DevExpress.Utils.DefaultBoolean.Default);
            this.panel3.Controls.Add(this.pnGruposFinanceiros);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(24, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(923, 436);
            this.panel3.TabIndex = 611;
            // 
            // pnGruposFinanceiros
            // 
            this.toolTip.SetAllowHtmlText(this.pnGruposFinanceiros, DevExpress.Utils.DefaultBoolean.Default);
            this.pnGruposFinanceiros.Controls.Add(this.gcGDespesa);
            this.pnGruposFinanceiros.Controls.Add(this.Divisor1);
            this.pnGruposFinanceiros.Controls.Add(this.gcGReceita);
            this.pnGruposFinanceiros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnGruposFinanceiros.Location = new System.Drawing.Point(0, 0);
            this.pnGruposFinanceiros.Name = "pnGruposFinanceiros";
            this.pnGruposFinanceiros.Size = new System.Drawing.Size(923, 436);
            this.pnGruposFinanceiros.TabIndex = 608;
            // 
            // gcGDespesa
            // 
            this.toolTip.SetAllowHtmlText(this.gcGDespesa, DevExpress.Utils.DefaultBoolean.Default);
            this.gcGDespesa.Controls.Add(this.tvGrupoDespesa);
            this.gcGDespesa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGDespesa.Location = new System.Drawing.Point(464, 0);
            this.gcGDespesa.Name = "gcGDespesa";
            this.gcGDespesa.Size = new System.Drawing.Size(459, 436);
            this.gcGDespesa.TabIndex = 1;
            this.gcGDespesa.Text = "Grupos de Despesa";
            // 
            // tvGrupoDespesa
            // 
            this.tvGrupoDespesa.AllowDrop = true;
            this.toolTip.SetAllowHtmlText(this.tvGrupoDespesa, DevExpress.Utils.DefaultBoolean.Default);
            this.tvGrupoDespesa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGrupoDespesa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGrupoDespesa.ImageIndex = 0;
            this.tvGrupoDespesa.ImageList = this.imageList1;
            this.tvGrupoDespesa.Location = new System.Drawing.Point(2, 22);
            this.tvGrupoDespesa.Name = "tvGrupoDespesa";
            this.tvGrupoDespesa.SelectedImageIndex = 1;
            this.tvGrupoDespesa.Size = new System.Drawing.Size(455, 412);
            this.tvGrupoDespesa.TabIndex = 606;
            this.tvGrupoDespesa.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGrupoDespesa_AfterSelect);
            this.tvGrupoDespesa.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvGrupoDespesa_DragDrop);
            this.tvGrupoDespesa.DragOver += new System.Windows.Forms.DragEventHandler(this.tvGrupoDespesa_DragOver);
            this.tvGrupoDespesa.DoubleClick += new System.EventHandler(this.tvGrupos_DoubleClick);
            this.tvGrupoDespesa.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvGrupoDespesa_MouseDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "Control_RadioButton_d.bmp");
            this.imageList1.Images.SetKeyName(1, "Control_RadioButton.bmp");
            // 
            // Divisor1
            // 
            this.toolTip.SetAllowHtmlText(this.Divisor1, DevExpress.Utils.DefaultBoolean.Default);
            this.Divisor1.Appearance.BackColor = System.Drawing.Color.White;
            this.Divisor1.Appearance.Options.UseBackColor = true;
            this.Divisor1.Location = new System.Drawing.Point(459, 0);
            this.Divisor1.Name = "Divisor1";
            this.Divisor1.Size = new System.Drawing.Size(5, 436);
            this.Divisor1.TabIndex = 2;
            this.Divisor1.TabStop = false;
            // 
            // gcGReceita
            // 
            this.toolTip.SetAllowHtmlText(this.gcGReceita, DevExpress.Utils.DefaultBoolean.Default);
            this.gcGReceita.Controls.Add(this.tvGrupoReceita);
            this.gcGReceita.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcGReceita.Location = new System.Drawing.Point(0, 0);
            this.gcGReceita.Name = "gcGReceita";
            this.gcGReceita.Size = new System.Drawing.Size(459, 436);
            this.gcGReceita.TabIndex = 0;
            this.gcGReceita.Text = "Grupos de Receita";
            // 
            // tvGrupoReceita
            // 
            this.tvGrupoReceita.AllowDrop = true;
            this.toolTip.SetAllowHtmlText(this.tvGrupoReceita, DevExpress.Utils.DefaultBoolean.Default);
            this.tvGrupoReceita.BackColor = System.Drawing.SystemColors.Window;
            this.tvGrupoReceita.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGrupoReceita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGrupoReceita.ImageIndex = 0;
            this.tvGrupoReceita.ImageList = this.imageList1;
            this.tvGrupoReceita.Location = new System.Drawing.Point(2, 22);
            this.tvGrupoReceita.Name = "tvGrupoReceita";
            this.tvGrupoReceita.SelectedImageIndex = 1;
            this.tvGrupoReceita.Size = new System.Drawing.Size(455, 412);
            this.tvGrupoReceita.TabIndex = 3;
            this.tvGrupoReceita.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGrupos_AfterSelect);
            this.tvGrupoReceita.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvGrupoReceita_DragDrop);
            this.tvGrupoReceita.DragOver += new System.Windows.Forms.DragEventHandler(this.tvGrupoReceita_DragOver);
            this.tvGrupoReceita.DoubleClick += new System.EventHandler(this.tvGrupos_DoubleClick);
            this.tvGrupoReceita.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvGrupoReceita_MouseDown);
            // 
            // tpDataGrid
            // 
            this.tpDataGrid.Controls.Add(this.panelControl2);
            this.tpDataGrid.Name = "tpDataGrid";
            this.tpDataGrid.Padding = new System.Windows.Forms.Padding(24);
            this.tpDataGrid.Size = new System.Drawing.Size(971, 484);
            this.tpDataGrid.Text = "Exibição em grade";
            // 
            // panelControl2
            // 
            this.toolTip.SetAllowHtmlText(this.panelControl2, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl2.Controls.Add(this.dgvGFinanceiros);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(24, 24);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(923, 436);
            this.panelControl2.TabIndex = 9;
            // 
            // dgvGFinanceiros
            // 
            this.toolTip.SetAllowHtmlText(this.dgvGFinanceiros, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvGFinanceiros.AllowUserToAddRows = false;
            this.dgvGFinanceiros.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvGFinanceiros.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGFinanceiros.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvGFinanceiros.BackgroundColor = System.Drawing.Color.White;
            this.dgvGFinanceiros.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGFinanceiros.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGFinanceiros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGFinanceiros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidGFinanceiro,
            this.colDescFull,
            this.xcolMovimentacao,
            this.colTipo,
            this.colAnalitico,
            this.colPrevValor,
            this.xcolCodigo});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGFinanceiros.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGFinanceiros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGFinanceiros.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvGFinanceiros.Location = new System.Drawing.Point(2, 2);
            this.dgvGFinanceiros.Name = "dgvGFinanceiros";
            this.dgvGFinanceiros.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvGFinanceiros.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGFinanceiros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGFinanceiros.Size = new System.Drawing.Size(919, 432);
            this.dgvGFinanceiros.TabIndex = 0;
            this.dgvGFinanceiros.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGFinanceiros_CellEndEdit);
            this.dgvGFinanceiros.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvGFinanceiros_CellFormatting);
            this.dgvGFinanceiros.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvGFinanceiros_CellValidating);
            this.dgvGFinanceiros.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvGFinanceiros_EditingControlShowing);
            // 
            // colidGFinanceiro
            // 
            this.colidGFinanceiro.DataPropertyName = "idGFinanceiro";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colidGFinanceiro.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidGFinanceiro.HeaderText = "Código";
            this.colidGFinanceiro.Name = "colidGFinanceiro";
            this.colidGFinanceiro.ReadOnly = true;
            this.colidGFinanceiro.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colidGFinanceiro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colidGFinanceiro.Width = 46;
            // 
            // colDescFull
            // 
            this.colDescFull.DataPropertyName = "DescFull";
            this.colDescFull.HeaderText = "Descrição completa";
            this.colDescFull.Name = "colDescFull";
            this.colDescFull.ReadOnly = true;
            this.colDescFull.Width = 114;
            // 
            // xcolMovimentacao
            // 
            this.xcolMovimentacao.DataPropertyName = "Movimentacao";
            this.xcolMovimentacao.HeaderText = "Movimentacao";
            this.xcolMovimentacao.Name = "xcolMovimentacao";
            this.xcolMovimentacao.ReadOnly = true;
            this.xcolMovimentacao.Visible = false;
            this.xcolMovimentacao.Width = 101;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "Tipo";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Width = 52;
            // 
            // colAnalitico
            // 
            this.colAnalitico.DataPropertyName = "Analitico";
            this.colAnalitico.HeaderText = "Analítico";
            this.colAnalitico.Name = "colAnalitico";
            this.colAnalitico.ReadOnly = true;
            this.colAnalitico.Width = 53;
            // 
            // colPrevValor
            // 
            this.colPrevValor.DataPropertyName = "PrevValor";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.colPrevValor.DefaultCellStyle = dataGridViewCellStyle6;
            this.colPrevValor.HeaderText = "Previsão";
            this.colPrevValor.Name = "colPrevValor";
            this.colPrevValor.Width = 73;
            // 
            // xcolCodigo
            // 
            this.xcolCodigo.DataPropertyName = "Codigo";
            this.xcolCodigo.HeaderText = "Código";
            this.xcolCodigo.Name = "xcolCodigo";
            this.xcolCodigo.Visible = false;
            this.xcolCodigo.Width = 65;
            // 
            // panel1
            // 
            this.toolTip.SetAllowHtmlText(this.panel1, DevExpress.Utils.DefaultBoolean.Default);
            this.panel1.Controls.Add(this.btImprimir);
            this.panel1.Controls.Add(this.btFechar);
            this.panel1.Controls.Add(this.btAlterar);
            this.panel1.Controls.Add(this.btNovo);
            this.panel1.Controls.Add(this.btExcluir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 515);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(977, 42);
            this.panel1.TabIndex = 4;
            // 
            // btImprimir
            // 
            this.btImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImprimir.Location = new System.Drawing.Point(811, 9);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(75, 23);
            this.btImprimir.TabIndex = 604;
            this.btImprimir.Text = "I&mprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(892, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 605;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterar.Location = new System.Drawing.Point(649, 9);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(75, 23);
            this.btAlterar.TabIndex = 602;
            this.btAlterar.Text = "&Alterar";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(568, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 601;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExcluir.Location = new System.Drawing.Point(730, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 603;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // lblTitulo
            // 
            this.toolTip.SetAllowHtmlText(this.lblTitulo, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(984, 42);
            this.lblTitulo.TabIndex = 7;
            this.lblTitulo.Text = "Grupos Financeiros";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmGFinanceiro
            // 
            this.toolTip.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 601);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGFinanceiro";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grupos Financeiros";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmGFinanceiro_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabGrupoFinanceiros)).EndInit();
            this.tabGrupoFinanceiros.ResumeLayout(false);
            this.tpTreeView.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnGruposFinanceiros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGDespesa)).EndInit();
            this.gcGDespesa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGReceita)).EndInit();
            this.gcGReceita.ResumeLayout(false);
            this.tpDataGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGFinanceiros)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabGrupoFinanceiros;
        private DevExpress.XtraTab.XtraTabPage tpTreeView;
        private System.Windows.Forms.TreeView tvGrupoReceita;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btAlterar;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TreeView tvGrupoDespesa;
        private System.Windows.Forms.Panel pnGruposFinanceiros;
        private DevExpress.XtraEditors.SplitterControl Divisor1;
        private DevExpress.XtraEditors.GroupControl gcGDespesa;
        private DevExpress.XtraEditors.GroupControl gcGReceita;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.Utils.DefaultToolTipController toolTip;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private DevExpress.XtraTab.XtraTabPage tpDataGrid;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.DataGridView dgvGFinanceiros;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidGFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescFull;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolMovimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAnalitico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrevValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolCodigo;
    }
}
