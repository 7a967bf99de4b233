namespace GENOMA.UserInterface
{
    partial class frmLancamentosConciliacao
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLancamentosConciliacao));
            this.pcNota = new DevExpress.XtraEditors.PanelControl();
            this.tabGeral = new DevExpress.XtraTab.XtraTabControl();
            this.tpSelecionarItem = new DevExpress.XtraTab.XtraTabPage();
            this.gpLancamentos = new DevExpress.XtraEditors.GroupControl();
            this.dgvLancamentos = new System.Windows.Forms.DataGridView();
            this.xcolidLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHistorico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescFull = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbMarcarL = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNovo = new System.Windows.Forms.ToolStripButton();
            this.tsbAlterar = new System.Windows.Forms.ToolStripButton();
            this.tsbExcluir = new System.Windows.Forms.ToolStripButton();
            this.split1 = new DevExpress.XtraEditors.SplitterControl();
            this.gpTransacoesOfx = new DevExpress.XtraEditors.GroupControl();
            this.dgvTransacoesOfx = new System.Windows.Forms.DataGridView();
            this.colOfxData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOfxDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOfxValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOfxDC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOfxHistorico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbMarcar = new System.Windows.Forms.ToolStripButton();
            this.tsbDesmarcar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTitulo = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.lblContaBanco = new System.Windows.Forms.Label();
            this.lblNomeArquivo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pcNota)).BeginInit();
            this.pcNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabGeral)).BeginInit();
            this.tabGeral.SuspendLayout();
            this.tpSelecionarItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpLancamentos)).BeginInit();
            this.gpLancamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLancamentos)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpTransacoesOfx)).BeginInit();
            this.gpTransacoesOfx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransacoesOfx)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcNota
            // 
            this.pcNota.Controls.Add(this.tabGeral);
            this.pcNota.Controls.Add(this.panel4);
            this.pcNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcNota.Location = new System.Drawing.Point(0, 42);
            this.pcNota.Name = "pcNota";
            this.pcNota.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.pcNota.Size = new System.Drawing.Size(1008, 687);
            this.pcNota.TabIndex = 33;
            // 
            // tabGeral
            // 
            this.tabGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGeral.Location = new System.Drawing.Point(5, 5);
            this.tabGeral.Name = "tabGeral";
            this.tabGeral.SelectedTabPage = this.tpSelecionarItem;
            this.tabGeral.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabGeral.Size = new System.Drawing.Size(1001, 638);
            this.tabGeral.TabIndex = 1;
            this.tabGeral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpSelecionarItem});
            // 
            // tpSelecionarItem
            // 
            this.tpSelecionarItem.Controls.Add(this.gpLancamentos);
            this.tpSelecionarItem.Controls.Add(this.split1);
            this.tpSelecionarItem.Controls.Add(this.gpTransacoesOfx);
            this.tpSelecionarItem.Controls.Add(this.panel1);
            this.tpSelecionarItem.Name = "tpSelecionarItem";
            this.tpSelecionarItem.Padding = new System.Windows.Forms.Padding(8);
            this.tpSelecionarItem.Size = new System.Drawing.Size(995, 632);
            // 
            // gpLancamentos
            // 
            this.gpLancamentos.Controls.Add(this.dgvLancamentos);
            this.gpLancamentos.Controls.Add(this.toolStrip2);
            this.gpLancamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpLancamentos.Location = new System.Drawing.Point(500, 80);
            this.gpLancamentos.Name = "gpLancamentos";
            this.gpLancamentos.Size = new System.Drawing.Size(487, 544);
            this.gpLancamentos.TabIndex = 19;
            this.gpLancamentos.Text = "Lançamentos na conta selecionada no mesmo período do arquivo:";
            // 
            // dgvLancamentos
            // 
            this.dgvLancamentos.AllowUserToAddRows = false;
            this.dgvLancamentos.AllowUserToDeleteRows = false;
            this.dgvLancamentos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvLancamentos.BackgroundColor = System.Drawing.Color.White;
            this.dgvLancamentos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLancamentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLancamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLancamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xcolidLancamento,
            this.colData,
            this.colDocumento,
            this.colValor,
            this.colDC,
            this.colHistorico,
            this.colDescFull});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLancamentos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLancamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLancamentos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvLancamentos.Location = new System.Drawing.Point(2, 47);
            this.dgvLancamentos.MultiSelect = false;
            this.dgvLancamentos.Name = "dgvLancamentos";
            this.dgvLancamentos.ReadOnly = true;
            this.dgvLancamentos.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvLancamentos.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLancamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLancamentos.Size = new System.Drawing.Size(483, 495);
            this.dgvLancamentos.TabIndex = 2;
            this.dgvLancamentos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvLancamentos_CellFormatting);
            this.dgvLancamentos.SelectionChanged += new System.EventHandler(this.dgvLancamentos_SelectionChanged);
            // 
            // xcolidLancamento
            // 
            this.xcolidLancamento.DataPropertyName = "idLancamento";
            this.xcolidLancamento.HeaderText = "idLancamento";
            this.xcolidLancamento.Name = "xcolidLancamento";
            this.xcolidLancamento.ReadOnly = true;
            this.xcolidLancamento.Visible = false;
            this.xcolidLancamento.Width = 79;
            // 
            // colData
            // 
            this.colData.DataPropertyName = "DataEmissao";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            this.colData.DefaultCellStyle = dataGridViewCellStyle4;
            this.colData.HeaderText = "Data";
            this.colData.Name = "colData";
            this.colData.ReadOnly = true;
            this.colData.Width = 55;
            // 
            // colDocumento
            // 
            this.colDocumento.DataPropertyName = "Documento";
            this.colDocumento.HeaderText = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.ReadOnly = true;
            this.colDocumento.Width = 86;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "Valor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.colValor.DefaultCellStyle = dataGridViewCellStyle5;
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            this.colValor.Width = 56;
            // 
            // colDC
            // 
            this.colDC.DataPropertyName = "DC";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDC.DefaultCellStyle = dataGridViewCellStyle6;
            this.colDC.HeaderText = "DC";
            this.colDC.Name = "colDC";
            this.colDC.ReadOnly = true;
            this.colDC.Width = 46;
            // 
            // colHistorico
            // 
            this.colHistorico.DataPropertyName = "Historico";
            this.colHistorico.HeaderText = "Histórico";
            this.colHistorico.Name = "colHistorico";
            this.colHistorico.ReadOnly = true;
            this.colHistorico.Width = 73;
            // 
            // colDescFull
            // 
            this.colDescFull.DataPropertyName = "DescFull";
            this.colDescFull.HeaderText = "Grupo financeiro";
            this.colDescFull.Name = "colDescFull";
            this.colDescFull.ReadOnly = true;
            this.colDescFull.Width = 102;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbMarcarL,
            this.toolStripSeparator3,
            this.tsbNovo,
            this.tsbAlterar,
            this.tsbExcluir});
            this.toolStrip2.Location = new System.Drawing.Point(2, 22);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(483, 25);
            this.toolStrip2.TabIndex = 3;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbMarcarL
            // 
            this.tsbMarcarL.Image = global::GENOMA.UserInterface.Properties.Resources.zVerde;
            this.tsbMarcarL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMarcarL.Name = "tsbMarcarL";
            this.tsbMarcarL.Size = new System.Drawing.Size(64, 22);
            this.tsbMarcarL.Text = "Marcar";
            this.tsbMarcarL.Click += new System.EventHandler(this.tsbMarcar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbNovo
            // 
            this.tsbNovo.Enabled = false;
            this.tsbNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.tsbNovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNovo.Name = "tsbNovo";
            this.tsbNovo.Size = new System.Drawing.Size(56, 22);
            this.tsbNovo.Text = "Novo";
            this.tsbNovo.Click += new System.EventHandler(this.tsbNovo_Click);
            // 
            // tsbAlterar
            // 
            this.tsbAlterar.Enabled = false;
            this.tsbAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.tsbAlterar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAlterar.Name = "tsbAlterar";
            this.tsbAlterar.Size = new System.Drawing.Size(62, 22);
            this.tsbAlterar.Text = "Alterar";
            this.tsbAlterar.Click += new System.EventHandler(this.tsbAlterar_Click);
            // 
            // tsbExcluir
            // 
            this.tsbExcluir.Enabled = false;
            this.tsbExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.tsbExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExcluir.Name = "tsbExcluir";
            this.tsbExcluir.Size = new System.Drawing.Size(62, 22);
            this.tsbExcluir.Text = "Excluir";
            this.tsbExcluir.Click += new System.EventHandler(this.tsbExcluir_Click);
            // 
            // split1
            // 
            this.split1.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.split1.Location = new System.Drawing.Point(495, 80);
            this.split1.Name = "split1";
            this.split1.Size = new System.Drawing.Size(5, 544);
            this.split1.TabIndex = 21;
            this.split1.TabStop = false;
            // 
            // gpTransacoesOfx
            // 
            this.gpTransacoesOfx.Controls.Add(this.dgvTransacoesOfx);
            this.gpTransacoesOfx.Controls.Add(this.toolStrip1);
            this.gpTransacoesOfx.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpTransacoesOfx.Location = new System.Drawing.Point(8, 80);
            this.gpTransacoesOfx.Name = "gpTransacoesOfx";
            this.gpTransacoesOfx.Size = new System.Drawing.Size(487, 544);
            this.gpTransacoesOfx.TabIndex = 18;
            this.gpTransacoesOfx.Text = "Transações no arquivo selecionado:";
            // 
            // dgvTransacoesOfx
            // 
            this.dgvTransacoesOfx.AllowUserToAddRows = false;
            this.dgvTransacoesOfx.AllowUserToDeleteRows = false;
            this.dgvTransacoesOfx.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvTransacoesOfx.BackgroundColor = System.Drawing.Color.White;
            this.dgvTransacoesOfx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTransacoesOfx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTransacoesOfx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransacoesOfx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOfxData,
            this.colOfxDocumento,
            this.colOfxValor,
            this.colOfxDC,
            this.colOfxHistorico});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTransacoesOfx.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTransacoesOfx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTransacoesOfx.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvTransacoesOfx.Location = new System.Drawing.Point(2, 47);
            this.dgvTransacoesOfx.MultiSelect = false;
            this.dgvTransacoesOfx.Name = "dgvTransacoesOfx";
            this.dgvTransacoesOfx.ReadOnly = true;
            this.dgvTransacoesOfx.RowHeadersVisible = false;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvTransacoesOfx.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvTransacoesOfx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTransacoesOfx.Size = new System.Drawing.Size(483, 495);
            this.dgvTransacoesOfx.TabIndex = 1;
            this.dgvTransacoesOfx.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTransacoesOfx_CellFormatting);
            this.dgvTransacoesOfx.SelectionChanged += new System.EventHandler(this.dgvTransacoesOfx_SelectionChanged);
            // 
            // colOfxData
            // 
            this.colOfxData.DataPropertyName = "Data";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "d";
            this.colOfxData.DefaultCellStyle = dataGridViewCellStyle10;
            this.colOfxData.HeaderText = "Data";
            this.colOfxData.Name = "colOfxData";
            this.colOfxData.ReadOnly = true;
            this.colOfxData.Width = 55;
            // 
            // colOfxDocumento
            // 
            this.colOfxDocumento.DataPropertyName = "Documento";
            this.colOfxDocumento.HeaderText = "Documento";
            this.colOfxDocumento.Name = "colOfxDocumento";
            this.colOfxDocumento.ReadOnly = true;
            this.colOfxDocumento.Width = 86;
            // 
            // colOfxValor
            // 
            this.colOfxValor.DataPropertyName = "Valor";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colOfxValor.DefaultCellStyle = dataGridViewCellStyle11;
            this.colOfxValor.HeaderText = "Valor";
            this.colOfxValor.Name = "colOfxValor";
            this.colOfxValor.ReadOnly = true;
            this.colOfxValor.Width = 56;
            // 
            // colOfxDC
            // 
            this.colOfxDC.DataPropertyName = "DC";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOfxDC.DefaultCellStyle = dataGridViewCellStyle12;
            this.colOfxDC.HeaderText = "DC";
            this.colOfxDC.Name = "colOfxDC";
            this.colOfxDC.ReadOnly = true;
            this.colOfxDC.Width = 46;
            // 
            // colOfxHistorico
            // 
            this.colOfxHistorico.DataPropertyName = "Descricao";
            this.colOfxHistorico.HeaderText = "Histórico";
            this.colOfxHistorico.Name = "colOfxHistorico";
            this.colOfxHistorico.ReadOnly = true;
            this.colOfxHistorico.Width = 73;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbMarcar,
            this.tsbDesmarcar,
            this.toolStripSeparator1,
            this.tsbTitulo});
            this.toolStrip1.Location = new System.Drawing.Point(2, 22);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(483, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbMarcar
            // 
            this.tsbMarcar.Image = global::GENOMA.UserInterface.Properties.Resources.zVerde;
            this.tsbMarcar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMarcar.Name = "tsbMarcar";
            this.tsbMarcar.Size = new System.Drawing.Size(64, 22);
            this.tsbMarcar.Text = "Marcar";
            this.tsbMarcar.Click += new System.EventHandler(this.tsbMarcar_Click);
            // 
            // tsbDesmarcar
            // 
            this.tsbDesmarcar.Enabled = false;
            this.tsbDesmarcar.Image = global::GENOMA.UserInterface.Properties.Resources.zVermelho;
            this.tsbDesmarcar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDesmarcar.Name = "tsbDesmarcar";
            this.tsbDesmarcar.Size = new System.Drawing.Size(83, 22);
            this.tsbDesmarcar.Text = "Desmarcar";
            this.tsbDesmarcar.Click += new System.EventHandler(this.tsbDesmarcar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbTitulo
            // 
            this.tsbTitulo.Enabled = false;
            this.tsbTitulo.Image = global::GENOMA.UserInterface.Properties.Resources.Financeiro16;
            this.tsbTitulo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTitulo.Name = "tsbTitulo";
            this.tsbTitulo.Size = new System.Drawing.Size(57, 22);
            this.tsbTitulo.Text = "Título";
            this.tsbTitulo.Click += new System.EventHandler(this.tsbTitulo_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblPeriodo);
            this.panel1.Controls.Add(this.lblContaBanco);
            this.panel1.Controls.Add(this.lblNomeArquivo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(979, 72);
            this.panel1.TabIndex = 20;
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblPeriodo.Location = new System.Drawing.Point(201, 42);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(775, 21);
            this.lblPeriodo.TabIndex = 5;
            this.lblPeriodo.Text = "...";
            this.lblPeriodo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContaBanco
            // 
            this.lblContaBanco.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblContaBanco.Location = new System.Drawing.Point(201, 21);
            this.lblContaBanco.Name = "lblContaBanco";
            this.lblContaBanco.Size = new System.Drawing.Size(775, 21);
            this.lblContaBanco.TabIndex = 4;
            this.lblContaBanco.Text = "...";
            this.lblContaBanco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNomeArquivo
            // 
            this.lblNomeArquivo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblNomeArquivo.Location = new System.Drawing.Point(201, 0);
            this.lblNomeArquivo.Name = "lblNomeArquivo";
            this.lblNomeArquivo.Size = new System.Drawing.Size(775, 21);
            this.lblNomeArquivo.TabIndex = 3;
            this.lblNomeArquivo.Text = "...";
            this.lblNomeArquivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(0, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(195, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "Período do arquivo:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(0, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(195, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "Conta bancária do arquivo:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(195, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Local e nome do arquivo OFX:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btSair);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(5, 643);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1001, 42);
            this.panel4.TabIndex = 601;
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.Location = new System.Drawing.Point(916, 9);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(75, 23);
            this.btSair.TabIndex = 36;
            this.btSair.Text = "&Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(1008, 42);
            this.lblTitulo.TabIndex = 32;
            this.lblTitulo.Text = "Identificando Lançamento Bancário";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmLancamentosConciliacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.pcNota);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLancamentosConciliacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Identificando Lançamento Bancário";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmNFEntradaItemDePara_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.pcNota)).EndInit();
            this.pcNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabGeral)).EndInit();
            this.tabGeral.ResumeLayout(false);
            this.tpSelecionarItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpLancamentos)).EndInit();
            this.gpLancamentos.ResumeLayout(false);
            this.gpLancamentos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLancamentos)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpTransacoesOfx)).EndInit();
            this.gpTransacoesOfx.ResumeLayout(false);
            this.gpTransacoesOfx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransacoesOfx)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl pcNota;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraTab.XtraTabControl tabGeral;
        private DevExpress.XtraTab.XtraTabPage tpSelecionarItem;
        private System.Windows.Forms.DataGridView dgvTransacoesOfx;
        private System.Windows.Forms.DataGridView dgvLancamentos;
        private DevExpress.XtraEditors.GroupControl gpLancamentos;
        private DevExpress.XtraEditors.GroupControl gpTransacoesOfx;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.Label lblContaBanco;
        private System.Windows.Forms.Label lblNomeArquivo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidLancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHistorico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescFull;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbMarcar;
        private System.Windows.Forms.ToolStripButton tsbDesmarcar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbTitulo;
        private DevExpress.XtraEditors.SplitterControl split1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsbMarcarL;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbNovo;
        private System.Windows.Forms.ToolStripButton tsbAlterar;
        private System.Windows.Forms.ToolStripButton tsbExcluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOfxData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOfxDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOfxValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOfxDC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOfxHistorico;
    }
}
