namespace GENOMA.UserInterface
{
    partial class frmAtendimento2Itens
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtendimento2Itens));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatSelItensOutroDocumento = new zFerramentas.zGrade();
            this.menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAtualizar = new System.Windows.Forms.ToolStripMenuItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.pnLancaItens = new System.Windows.Forms.Panel();
            this.lblAcrescimo = new System.Windows.Forms.Label();
            this.txtAcrescimo = new zFerramentas.zCaixaValores();
            this.btAdicionar2 = new zFerramentas.zBotao();
            this.cboTecnico = new zFerramentas.zCaixaCombo();
            this.lblTecnico = new System.Windows.Forms.Label();
            this.cboAtendente2 = new zFerramentas.zCaixaCombo();
            this.lblAtendente2 = new System.Windows.Forms.Label();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.txtSubtotal = new zFerramentas.zCaixaValores();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.txtDesconto = new zFerramentas.zCaixaValores();
            this.btAdicionar = new zFerramentas.zBotao();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblValorUnitario = new System.Windows.Forms.Label();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.txtQuantidade = new zFerramentas.zCaixaValores();
            this.txtTotal = new zFerramentas.zCaixaValores();
            this.txtValorUnitario = new zFerramentas.zCaixaValores();
            this.colIdItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNCM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescGenero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfAdic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.colLocalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolInativo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xcolFracao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatSelItensOutroDocumento)).BeginInit();
            this.menu.SuspendLayout();
            this.pnLancaItens.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(981, 218);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pcGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Size = new System.Drawing.Size(975, 212);
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatSelItensOutroDocumento);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(971, 208);
            this.pcGrid.TabIndex = 12;
            // 
            // dgvRelatSelItensOutroDocumento
            // 
            this.dgvRelatSelItensOutroDocumento.AllowUserToAddRows = false;
            this.dgvRelatSelItensOutroDocumento.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatSelItensOutroDocumento.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatSelItensOutroDocumento.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatSelItensOutroDocumento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatSelItensOutroDocumento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatSelItensOutroDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatSelItensOutroDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIdItem,
            this.xcolIdCodBarras,
            this.idCodigo,
            this.colNCM,
            this.colReferencia,
            this.colDescGenero,
            this.colDescricao,
            this.colInfAdic,
            this.colMarca,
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
            this.colLocalItem,
            this.colIdMedida,
            this.xcolInativo,
            this.xcolFracao});
            this.dgvRelatSelItensOutroDocumento.ContextMenuStrip = this.menu;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatSelItensOutroDocumento.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatSelItensOutroDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatSelItensOutroDocumento.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatSelItensOutroDocumento.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatSelItensOutroDocumento.Name = "dgvRelatSelItensOutroDocumento";
            this.dgvRelatSelItensOutroDocumento.ReadOnly = true;
            this.dgvRelatSelItensOutroDocumento.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatSelItensOutroDocumento.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatSelItensOutroDocumento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatSelItensOutroDocumento.Size = new System.Drawing.Size(971, 189);
            this.dgvRelatSelItensOutroDocumento.TabIndex = 5;
            this.dgvRelatSelItensOutroDocumento.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatSelItensOutroDocumento_CellClick);
            this.dgvRelatSelItensOutroDocumento.DoubleClick += new System.EventHandler(this.dgvRelatSelItensOutroDocumento_DoubleClick);
            this.dgvRelatSelItensOutroDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRelatSelItensOutroDocumento_KeyDown);
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.toolStripSeparator1,
            this.mnuAtualizar});
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(178, 76);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.Size = new System.Drawing.Size(177, 22);
            this.mnuAjustarColunas.Text = "Ajustar colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(177, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(174, 6);
            // 
            // mnuAtualizar
            // 
            this.mnuAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.mnuAtualizar.Name = "mnuAtualizar";
            this.mnuAtualizar.Size = new System.Drawing.Size(177, 22);
            this.mnuAtualizar.Text = "Atualizar lista";
            this.mnuAtualizar.Click += new System.EventHandler(this.mnuAtualizar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 189);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(971, 5);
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
            this.txtLocalizar.EnterToTab = false;
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 194);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(971, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            this.txtLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocalizar_KeyDown);
            // 
            // pnLancaItens
            // 
            this.pnLancaItens.Controls.Add(this.lblAcrescimo);
            this.pnLancaItens.Controls.Add(this.txtAcrescimo);
            this.pnLancaItens.Controls.Add(this.btAdicionar2);
            this.pnLancaItens.Controls.Add(this.cboTecnico);
            this.pnLancaItens.Controls.Add(this.lblTecnico);
            this.pnLancaItens.Controls.Add(this.cboAtendente2);
            this.pnLancaItens.Controls.Add(this.lblAtendente2);
            this.pnLancaItens.Controls.Add(this.lblSubtotal);
            this.pnLancaItens.Controls.Add(this.txtSubtotal);
            this.pnLancaItens.Controls.Add(this.lblDesconto);
            this.pnLancaItens.Controls.Add(this.txtDesconto);
            this.pnLancaItens.Controls.Add(this.btAdicionar);
            this.pnLancaItens.Controls.Add(this.lblTotal);
            this.pnLancaItens.Controls.Add(this.lblValorUnitario);
            this.pnLancaItens.Controls.Add(this.lblQuantidade);
            this.pnLancaItens.Controls.Add(this.txtQuantidade);
            this.pnLancaItens.Controls.Add(this.txtTotal);
            this.pnLancaItens.Controls.Add(this.txtValorUnitario);
            this.pnLancaItens.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnLancaItens.Location = new System.Drawing.Point(3, 221);
            this.pnLancaItens.Name = "pnLancaItens";
            this.pnLancaItens.Padding = new System.Windows.Forms.Padding(5);
            this.pnLancaItens.Size = new System.Drawing.Size(981, 57);
            this.pnLancaItens.TabIndex = 10;
            // 
            // lblAcrescimo
            // 
            this.lblAcrescimo.AutoSize = true;
            this.lblAcrescimo.Location = new System.Drawing.Point(569, 5);
            this.lblAcrescimo.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblAcrescimo.Name = "lblAcrescimo";
            this.lblAcrescimo.Size = new System.Drawing.Size(50, 13);
            this.lblAcrescimo.TabIndex = 642;
            this.lblAcrescimo.Text = "Acré. ($):";
            // 
            // txtAcrescimo
            // 
            this.txtAcrescimo.AceitarEditar = true;
            this.txtAcrescimo.AceitarNegativo = false;
            this.txtAcrescimo.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAcrescimo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAcrescimo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAcrescimo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAcrescimo.CasasDecimais = ((short)(2));
            this.txtAcrescimo.EnterToTab = true;
            this.txtAcrescimo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcrescimo.ForeColor = System.Drawing.Color.Black;
            this.txtAcrescimo.Location = new System.Drawing.Point(619, 2);
            this.txtAcrescimo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txtAcrescimo.Name = "txtAcrescimo";
            this.txtAcrescimo.Porcentagem = false;
            this.txtAcrescimo.Size = new System.Drawing.Size(70, 21);
            this.txtAcrescimo.TabIndex = 10;
            this.txtAcrescimo.Text = "0,00";
            this.txtAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcrescimo.UserAlterPercent = true;
            this.txtAcrescimo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAcrescimo_KeyPress);
            this.txtAcrescimo.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // btAdicionar2
            // 
            this.btAdicionar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdicionar2.BackColor = System.Drawing.Color.Transparent;
            this.btAdicionar2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAdicionar2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAdicionar2.FlatAppearance.BorderSize = 0;
            this.btAdicionar2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionar2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAdicionar2.ForeColor = System.Drawing.Color.Navy;
            this.btAdicionar2.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            this.btAdicionar2.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionar2.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionar2.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionar2.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAdicionar2.Location = new System.Drawing.Point(952, 28);
            this.btAdicionar2.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAdicionar2.Name = "btAdicionar2";
            this.btAdicionar2.Size = new System.Drawing.Size(21, 21);
            this.btAdicionar2.TabIndex = 15;
            this.btAdicionar2.UseVisualStyleBackColor = false;
            this.btAdicionar2.Click += new System.EventHandler(this.btAdicionar_Click);
            // 
            // cboTecnico
            // 
            this.cboTecnico.AceitarIndiceZero = true;
            this.cboTecnico.AceitarVazio = true;
            this.cboTecnico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTecnico.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTecnico.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTecnico.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTecnico.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTecnico.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTecnico.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboTecnico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTecnico.EnterToTab = true;
            this.cboTecnico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTecnico.FormattingEnabled = true;
            this.cboTecnico.Location = new System.Drawing.Point(619, 28);
            this.cboTecnico.Name = "cboTecnico";
            this.cboTecnico.Size = new System.Drawing.Size(333, 21);
            this.cboTecnico.TabIndex = 14;
            // 
            // lblTecnico
            // 
            this.lblTecnico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTecnico.AutoSize = true;
            this.lblTecnico.Location = new System.Drawing.Point(567, 31);
            this.lblTecnico.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblTecnico.Name = "lblTecnico";
            this.lblTecnico.Size = new System.Drawing.Size(49, 13);
            this.lblTecnico.TabIndex = 638;
            this.lblTecnico.Text = "Técnico:";
            // 
            // cboAtendente2
            // 
            this.cboAtendente2.AceitarIndiceZero = true;
            this.cboAtendente2.AceitarVazio = true;
            this.cboAtendente2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAtendente2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAtendente2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAtendente2.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboAtendente2.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboAtendente2.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboAtendente2.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboAtendente2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAtendente2.EnterToTab = true;
            this.cboAtendente2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAtendente2.FormattingEnabled = true;
            this.cboAtendente2.Location = new System.Drawing.Point(77, 28);
            this.cboAtendente2.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.cboAtendente2.Name = "cboAtendente2";
            this.cboAtendente2.Size = new System.Drawing.Size(486, 21);
            this.cboAtendente2.TabIndex = 13;
            // 
            // lblAtendente2
            // 
            this.lblAtendente2.AutoSize = true;
            this.lblAtendente2.Location = new System.Drawing.Point(18, 31);
            this.lblAtendente2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.lblAtendente2.Name = "lblAtendente2";
            this.lblAtendente2.Size = new System.Drawing.Size(59, 13);
            this.lblAtendente2.TabIndex = 636;
            this.lblAtendente2.Text = "Atendente:";
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.Location = new System.Drawing.Point(310, 5);
            this.lblSubtotal.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(49, 13);
            this.lblSubtotal.TabIndex = 621;
            this.lblSubtotal.Text = "Subtotal:";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.AceitarEditar = false;
            this.txtSubtotal.AceitarNegativo = false;
            this.txtSubtotal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtSubtotal.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSubtotal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSubtotal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtSubtotal.CasasDecimais = ((short)(2));
            this.txtSubtotal.EnterToTab = true;
            this.txtSubtotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotal.Location = new System.Drawing.Point(359, 2);
            this.txtSubtotal.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Porcentagem = false;
            this.txtSubtotal.Size = new System.Drawing.Size(75, 21);
            this.txtSubtotal.TabIndex = 8;
            this.txtSubtotal.Text = "0,00";
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotal.UserAlterPercent = false;
            this.txtSubtotal.Leave += new System.EventHandler(this.txtSubtotal_Leave);
            // 
            // lblDesconto
            // 
            this.lblDesconto.AutoSize = true;
            this.lblDesconto.Location = new System.Drawing.Point(440, 5);
            this.lblDesconto.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(53, 13);
            this.lblDesconto.TabIndex = 618;
            this.lblDesconto.Text = "Desc. ($):";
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
            this.txtDesconto.Location = new System.Drawing.Point(493, 2);
            this.txtDesconto.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Porcentagem = false;
            this.txtDesconto.Size = new System.Drawing.Size(70, 21);
            this.txtDesconto.TabIndex = 9;
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesconto.UserAlterPercent = true;
            this.txtDesconto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDesconto_KeyPress);
            this.txtDesconto.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // btAdicionar
            // 
            this.btAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdicionar.BackColor = System.Drawing.Color.Transparent;
            this.btAdicionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAdicionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAdicionar.FlatAppearance.BorderSize = 0;
            this.btAdicionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAdicionar.ForeColor = System.Drawing.Color.Navy;
            this.btAdicionar.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            this.btAdicionar.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionar.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionar.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btAdicionar.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAdicionar.Location = new System.Drawing.Point(952, 2);
            this.btAdicionar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAdicionar.Name = "btAdicionar";
            this.btAdicionar.Size = new System.Drawing.Size(21, 21);
            this.btAdicionar.TabIndex = 12;
            this.btAdicionar.UseVisualStyleBackColor = false;
            this.btAdicionar.Click += new System.EventHandler(this.btAdicionar_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(695, 5);
            this.lblTotal.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(34, 13);
            this.lblTotal.TabIndex = 616;
            this.lblTotal.Text = "Total:";
            // 
            // lblValorUnitario
            // 
            this.lblValorUnitario.AutoSize = true;
            this.lblValorUnitario.Location = new System.Drawing.Point(158, 5);
            this.lblValorUnitario.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblValorUnitario.Name = "lblValorUnitario";
            this.lblValorUnitario.Size = new System.Drawing.Size(71, 13);
            this.lblValorUnitario.TabIndex = 615;
            this.lblValorUnitario.Text = "Valor unitário:";
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.AutoSize = true;
            this.lblQuantidade.Location = new System.Drawing.Point(12, 5);
            this.lblQuantidade.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(65, 13);
            this.lblQuantidade.TabIndex = 614;
            this.lblQuantidade.Text = "Quantidade:";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.AceitarEditar = true;
            this.txtQuantidade.AceitarNegativo = false;
            this.txtQuantidade.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQuantidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQuantidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtQuantidade.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQuantidade.CasasDecimais = ((short)(3));
            this.txtQuantidade.EnterToTab = true;
            this.txtQuantidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuantidade.ForeColor = System.Drawing.Color.Black;
            this.txtQuantidade.Location = new System.Drawing.Point(77, 2);
            this.txtQuantidade.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Porcentagem = false;
            this.txtQuantidade.Size = new System.Drawing.Size(75, 21);
            this.txtQuantidade.TabIndex = 6;
            this.txtQuantidade.Text = "1,000";
            this.txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantidade.UserAlterPercent = false;
            this.txtQuantidade.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // txtTotal
            // 
            this.txtTotal.AceitarEditar = true;
            this.txtTotal.AceitarNegativo = false;
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotal.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotal.CasasDecimais = ((short)(2));
            this.txtTotal.EnterToTab = true;
            this.txtTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(729, 2);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Porcentagem = false;
            this.txtTotal.Size = new System.Drawing.Size(223, 21);
            this.txtTotal.TabIndex = 11;
            this.txtTotal.Text = "0,00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.UserAlterPercent = false;
            this.txtTotal.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // txtValorUnitario
            // 
            this.txtValorUnitario.AceitarEditar = false;
            this.txtValorUnitario.AceitarNegativo = false;
            this.txtValorUnitario.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorUnitario.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorUnitario.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorUnitario.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorUnitario.CasasDecimais = ((short)(2));
            this.txtValorUnitario.EnterToTab = true;
            this.txtValorUnitario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorUnitario.ForeColor = System.Drawing.Color.Black;
            this.txtValorUnitario.Location = new System.Drawing.Point(229, 2);
            this.txtValorUnitario.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txtValorUnitario.Name = "txtValorUnitario";
            this.txtValorUnitario.Porcentagem = false;
            this.txtValorUnitario.Size = new System.Drawing.Size(75, 21);
            this.txtValorUnitario.TabIndex = 7;
            this.txtValorUnitario.Text = "0,00";
            this.txtValorUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorUnitario.UserAlterPercent = false;
            this.txtValorUnitario.TextChanged += new System.EventHandler(this.txtValorUnitario_TextChanged);
            // 
            // colIdItem
            // 
            this.colIdItem.DataPropertyName = "iditem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colIdItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIdItem.HeaderText = "Código";
            this.colIdItem.Name = "colIdItem";
            this.colIdItem.ReadOnly = true;
            this.colIdItem.Width = 65;
            // 
            // xcolIdCodBarras
            // 
            this.xcolIdCodBarras.DataPropertyName = "idcodbarras";
            this.xcolIdCodBarras.HeaderText = "idCodBarras";
            this.xcolIdCodBarras.Name = "xcolIdCodBarras";
            this.xcolIdCodBarras.ReadOnly = true;
            this.xcolIdCodBarras.Visible = false;
            this.xcolIdCodBarras.Width = 90;
            // 
            // idCodigo
            // 
            this.idCodigo.DataPropertyName = "codigo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.idCodigo.DefaultCellStyle = dataGridViewCellStyle6;
            this.idCodigo.HeaderText = "Código de barras";
            this.idCodigo.Name = "idCodigo";
            this.idCodigo.ReadOnly = true;
            this.idCodigo.Width = 105;
            // 
            // colNCM
            // 
            this.colNCM.DataPropertyName = "NCM";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "00000000";
            this.colNCM.DefaultCellStyle = dataGridViewCellStyle7;
            this.colNCM.HeaderText = "NCM/NBS";
            this.colNCM.Name = "colNCM";
            this.colNCM.ReadOnly = true;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "Referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            // 
            // colDescGenero
            // 
            this.colDescGenero.DataPropertyName = "DescGenero";
            this.colDescGenero.HeaderText = "Descrição do gênero";
            this.colDescGenero.Name = "colDescGenero";
            this.colDescGenero.ReadOnly = true;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 88;
            // 
            // colInfAdic
            // 
            this.colInfAdic.DataPropertyName = "infAdic";
            this.colInfAdic.HeaderText = "Informações adicionais";
            this.colInfAdic.Name = "colInfAdic";
            this.colInfAdic.ReadOnly = true;
            // 
            // colMarca
            // 
            this.colMarca.DataPropertyName = "Marca";
            this.colMarca.HeaderText = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.ReadOnly = true;
            // 
            // colPrecoUnitario
            // 
            this.colPrecoUnitario.DataPropertyName = "precounitario";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colPrecoUnitario.DefaultCellStyle = dataGridViewCellStyle8;
            this.colPrecoUnitario.HeaderText = "Preço unitário";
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
            this.colQtdAtend.Name = "colQtdAtend";
            this.colQtdAtend.ReadOnly = true;
            // 
            // colQtdPendente
            // 
            this.colQtdPendente.DataPropertyName = "QtdPendente";
            this.colQtdPendente.HeaderText = "Quantidade pendente de entrada";
            this.colQtdPendente.Name = "colQtdPendente";
            this.colQtdPendente.ReadOnly = true;
            // 
            // colQtdDisponivel
            // 
            this.colQtdDisponivel.DataPropertyName = "QtdDisponivel";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N3";
            this.colQtdDisponivel.DefaultCellStyle = dataGridViewCellStyle15;
            this.colQtdDisponivel.HeaderText = "Quantidade disponível";
            this.colQtdDisponivel.Name = "colQtdDisponivel";
            this.colQtdDisponivel.ReadOnly = true;
            // 
            // colAplicacao
            // 
            this.colAplicacao.DataPropertyName = "obs";
            this.colAplicacao.HeaderText = "Observação e/ou Aplicação";
            this.colAplicacao.Name = "colAplicacao";
            this.colAplicacao.ReadOnly = true;
            // 
            // xcolBusca
            // 
            this.xcolBusca.DataPropertyName = "busca";
            this.xcolBusca.HeaderText = "Código, Código de Barras e/ou Descrição do item";
            this.xcolBusca.Name = "xcolBusca";
            this.xcolBusca.ReadOnly = true;
            this.xcolBusca.Visible = false;
            this.xcolBusca.Width = 166;
            // 
            // colLocalItem
            // 
            this.colLocalItem.DataPropertyName = "LocalItem";
            this.colLocalItem.HeaderText = "Localização";
            this.colLocalItem.Name = "colLocalItem";
            this.colLocalItem.ReadOnly = true;
            // 
            // colIdMedida
            // 
            this.colIdMedida.DataPropertyName = "idMedida";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colIdMedida.DefaultCellStyle = dataGridViewCellStyle16;
            this.colIdMedida.HeaderText = "UM";
            this.colIdMedida.Name = "colIdMedida";
            this.colIdMedida.ReadOnly = true;
            // 
            // xcolInativo
            // 
            this.xcolInativo.DataPropertyName = "inativo";
            this.xcolInativo.HeaderText = "Inativo";
            this.xcolInativo.Name = "xcolInativo";
            this.xcolInativo.ReadOnly = true;
            this.xcolInativo.Visible = false;
            this.xcolInativo.Width = 47;
            // 
            // xcolFracao
            // 
            this.xcolFracao.DataPropertyName = "Fracao";
            this.xcolFracao.HeaderText = "Fracao";
            this.xcolFracao.Name = "xcolFracao";
            this.xcolFracao.ReadOnly = true;
            this.xcolFracao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xcolFracao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xcolFracao.Visible = false;
            // 
            // frmAtendimento2Itens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 278);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.pnLancaItens);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimento2Itens";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Lançar Itens em Atendimento";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAtendimento2Itens_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmAtendimento2Itens_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAtendimento2Itens_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatSelItensOutroDocumento)).EndInit();
            this.menu.ResumeLayout(false);
            this.pnLancaItens.ResumeLayout(false);
            this.pnLancaItens.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.Panel pcGrid;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private System.Windows.Forms.Panel pnLancaItens;
        private System.Windows.Forms.Label lblAcrescimo;
        private zFerramentas.zCaixaValores txtAcrescimo;
        private zFerramentas.zBotao btAdicionar2;
        private zFerramentas.zCaixaCombo cboTecnico;
        private System.Windows.Forms.Label lblTecnico;
        private zFerramentas.zCaixaCombo cboAtendente2;
        private System.Windows.Forms.Label lblAtendente2;
        private System.Windows.Forms.Label lblSubtotal;
        private zFerramentas.zCaixaValores txtSubtotal;
        private System.Windows.Forms.Label lblDesconto;
        private zFerramentas.zCaixaValores txtDesconto;
        private zFerramentas.zBotao btAdicionar;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblValorUnitario;
        private System.Windows.Forms.Label lblQuantidade;
        private zFerramentas.zCaixaValores txtQuantidade;
        private zFerramentas.zCaixaValores txtTotal;
        private zFerramentas.zCaixaValores txtValorUnitario;
        private zFerramentas.zGrade dgvRelatSelItensOutroDocumento;
        private System.Windows.Forms.ContextMenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuAtualizar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn idCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNCM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescGenero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInfAdic;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarca;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocalItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdMedida;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xcolInativo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xcolFracao;
    }
}
