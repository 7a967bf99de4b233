namespace GENOMA.UserVendaRapida
{
    partial class frmSelItemDevolucao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelItemDevolucao));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabAtendimentos = new DevExpress.XtraTab.XtraTabControl();
            this.tabLista = new DevExpress.XtraTab.XtraTabPage();
            this.dgvItemDispDevolv = new zFerramentas.zGrade();
            this.colidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdDisponivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcrescimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidAtendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFechamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolInfAdic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolBusca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctxGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.tabFormaPagto = new DevExpress.XtraTab.XtraTabControl();
            this.tpFormaPagto = new DevExpress.XtraTab.XtraTabPage();
            this.lvFormaPagto = new System.Windows.Forms.ListView();
            this.lvcImagem = new System.Windows.Forms.ColumnHeader();
            this.lvcTipo = new System.Windows.Forms.ColumnHeader();
            this.lvcDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvcVencimento = new System.Windows.Forms.ColumnHeader();
            this.lvcValor = new System.Windows.Forms.ColumnHeader();
            this.lvcTroco = new System.Windows.Forms.ColumnHeader();
            this.lvcPago = new System.Windows.Forms.ColumnHeader();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboFiltrarPor = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabAtendimentos)).BeginInit();
            this.tabAtendimentos.SuspendLayout();
            this.tabLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemDispDevolv)).BeginInit();
            this.ctxGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormaPagto)).BeginInit();
            this.tabFormaPagto.SuspendLayout();
            this.tpFormaPagto.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabAtendimentos);
            this.panelControl1.Controls.Add(this.splitterControl1);
            this.panelControl1.Controls.Add(this.tabFormaPagto);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(784, 519);
            this.panelControl1.TabIndex = 3;
            // 
            // tabAtendimentos
            // 
            this.tabAtendimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAtendimentos.Location = new System.Drawing.Point(5, 5);
            this.tabAtendimentos.Name = "tabAtendimentos";
            this.tabAtendimentos.SelectedTabPage = this.tabLista;
            this.tabAtendimentos.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabAtendimentos.Size = new System.Drawing.Size(777, 275);
            this.tabAtendimentos.TabIndex = 603;
            this.tabAtendimentos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabLista});
            // 
            // tabLista
            // 
            this.tabLista.Controls.Add(this.dgvItemDispDevolv);
            this.tabLista.Controls.Add(this.labelControl1);
            this.tabLista.Controls.Add(this.txtLocalizar);
            this.tabLista.Name = "tabLista";
            this.tabLista.Size = new System.Drawing.Size(771, 269);
            this.tabLista.Text = "Estado";
            // 
            // dgvItemDispDevolv
            // 
            this.dgvItemDispDevolv.AllowUserToAddRows = false;
            this.dgvItemDispDevolv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvItemDispDevolv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemDispDevolv.BackgroundColor = System.Drawing.Color.White;
            this.dgvItemDispDevolv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemDispDevolv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItemDispDevolv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemDispDevolv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidItem,
            this.colReferencia,
            this.colDescricao,
            this.colQtdDisponivel,
            this.colValUnitario,
            this.colSubTotal,
            this.colDesconto,
            this.colAcrescimo,
            this.colTotal,
            this.colNome,
            this.colidAtendimento,
            this.colAbertura,
            this.colFechamento,
            this.xcolInfAdic,
            this.xcolBusca});
            this.dgvItemDispDevolv.ContextMenuStrip = this.ctxGrid;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemDispDevolv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItemDispDevolv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemDispDevolv.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvItemDispDevolv.Location = new System.Drawing.Point(0, 0);
            this.dgvItemDispDevolv.Name = "dgvItemDispDevolv";
            this.dgvItemDispDevolv.ReadOnly = true;
            this.dgvItemDispDevolv.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvItemDispDevolv.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItemDispDevolv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemDispDevolv.Size = new System.Drawing.Size(771, 238);
            this.dgvItemDispDevolv.TabIndex = 1;
            this.dgvItemDispDevolv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemDispDevolv_CellDoubleClick);
            this.dgvItemDispDevolv.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItemDispDevolv_CellFormatting);
            this.dgvItemDispDevolv.SelectionChanged += new System.EventHandler(this.dgvItemDispDevolv_SelectionChanged);
            this.dgvItemDispDevolv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvItemDispDevolv_KeyDown);
            // 
            // colidItem
            // 
            this.colidItem.DataPropertyName = "idItem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colidItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidItem.HeaderText = "Código do Item";
            this.colidItem.Name = "colidItem";
            this.colidItem.ReadOnly = true;
            this.colidItem.Width = 120;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "Referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            this.colReferencia.Width = 120;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição do Item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 300;
            // 
            // colQtdDisponivel
            // 
            this.colQtdDisponivel.DataPropertyName = "qtdDisponivel";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N4";
            this.colQtdDisponivel.DefaultCellStyle = dataGridViewCellStyle6;
            this.colQtdDisponivel.HeaderText = "Quantidade Disponível";
            this.colQtdDisponivel.Name = "colQtdDisponivel";
            this.colQtdDisponivel.ReadOnly = true;
            this.colQtdDisponivel.Width = 96;
            // 
            // colValUnitario
            // 
            this.colValUnitario.DataPropertyName = "ValorUnitario";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.colValUnitario.DefaultCellStyle = dataGridViewCellStyle7;
            this.colValUnitario.HeaderText = "Valor unitário";
            this.colValUnitario.Name = "colValUnitario";
            this.colValUnitario.ReadOnly = true;
            this.colValUnitario.Width = 87;
            // 
            // colSubTotal
            // 
            this.colSubTotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colSubTotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.colSubTotal.HeaderText = "Subtotal";
            this.colSubTotal.Name = "colSubTotal";
            this.colSubTotal.ReadOnly = true;
            this.colSubTotal.Width = 72;
            // 
            // colDesconto
            // 
            this.colDesconto.DataPropertyName = "DescontoTotal";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colDesconto.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDesconto.HeaderText = "Desconto total";
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.ReadOnly = true;
            this.colDesconto.Width = 94;
            // 
            // colAcrescimo
            // 
            this.colAcrescimo.DataPropertyName = "AcrescimoTotal";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colAcrescimo.DefaultCellStyle = dataGridViewCellStyle10;
            this.colAcrescimo.HeaderText = "Acréscimo total";
            this.colAcrescimo.Name = "colAcrescimo";
            this.colAcrescimo.ReadOnly = true;
            this.colAcrescimo.Width = 96;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "Total";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle11;
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.Width = 56;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome do destinatário";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            this.colNome.Width = 300;
            // 
            // colidAtendimento
            // 
            this.colidAtendimento.DataPropertyName = "idAtendimento";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colidAtendimento.DefaultCellStyle = dataGridViewCellStyle12;
            this.colidAtendimento.HeaderText = "Código do Atendimento";
            this.colidAtendimento.Name = "colidAtendimento";
            this.colidAtendimento.ReadOnly = true;
            this.colidAtendimento.Width = 120;
            // 
            // colAbertura
            // 
            this.colAbertura.DataPropertyName = "Abertura";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "g";
            dataGridViewCellStyle13.NullValue = null;
            this.colAbertura.DefaultCellStyle = dataGridViewCellStyle13;
            this.colAbertura.HeaderText = "Abertura";
            this.colAbertura.Name = "colAbertura";
            this.colAbertura.ReadOnly = true;
            this.colAbertura.Width = 75;
            // 
            // colFechamento
            // 
            this.colFechamento.DataPropertyName = "Fechamento";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "g";
            this.colFechamento.DefaultCellStyle = dataGridViewCellStyle14;
            this.colFechamento.HeaderText = "Fechamento";
            this.colFechamento.Name = "colFechamento";
            this.colFechamento.ReadOnly = true;
            this.colFechamento.Width = 91;
            // 
            // xcolInfAdic
            // 
            this.xcolInfAdic.DataPropertyName = "InfAdic";
            this.xcolInfAdic.HeaderText = "Informação adicional";
            this.xcolInfAdic.Name = "xcolInfAdic";
            this.xcolInfAdic.ReadOnly = true;
            this.xcolInfAdic.Visible = false;
            this.xcolInfAdic.Width = 120;
            // 
            // xcolBusca
            // 
            this.xcolBusca.DataPropertyName = "Busca";
            this.xcolBusca.HeaderText = "Busca";
            this.xcolBusca.Name = "xcolBusca";
            this.xcolBusca.ReadOnly = true;
            this.xcolBusca.Visible = false;
            this.xcolBusca.Width = 60;
            // 
            // ctxGrid
            // 
            this.ctxGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas});
            this.ctxGrid.Name = "ctxGrid";
            this.ctxGrid.Size = new System.Drawing.Size(199, 48);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserVendaRapida.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(198, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas...";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserVendaRapida.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(198, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.Location = new System.Drawing.Point(0, 238);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.LineVisible = true;
            this.labelControl1.Size = new System.Drawing.Size(771, 5);
            this.labelControl1.TabIndex = 8;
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
            this.txtLocalizar.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 243);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(771, 26);
            this.txtLocalizar.TabIndex = 0;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            this.txtLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocalizar_KeyDown);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(5, 280);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(777, 5);
            this.splitterControl1.TabIndex = 605;
            this.splitterControl1.TabStop = false;
            // 
            // tabFormaPagto
            // 
            this.tabFormaPagto.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabFormaPagto.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tabFormaPagto.Location = new System.Drawing.Point(5, 285);
            this.tabFormaPagto.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.tabFormaPagto.Name = "tabFormaPagto";
            this.tabFormaPagto.SelectedTabPage = this.tpFormaPagto;
            this.tabFormaPagto.Size = new System.Drawing.Size(777, 190);
            this.tabFormaPagto.TabIndex = 604;
            this.tabFormaPagto.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpFormaPagto});
            // 
            // tpFormaPagto
            // 
            this.tpFormaPagto.Controls.Add(this.lvFormaPagto);
            this.tpFormaPagto.Name = "tpFormaPagto";
            this.tpFormaPagto.Size = new System.Drawing.Size(771, 164);
            this.tpFormaPagto.Text = "Forma de pagamento do Atendimento selecionado:";
            // 
            // lvFormaPagto
            // 
            this.lvFormaPagto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvFormaPagto.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcImagem,
            this.lvcTipo,
            this.lvcDocumento,
            this.lvcVencimento,
            this.lvcValor,
            this.lvcTroco,
            this.lvcPago});
            this.lvFormaPagto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFormaPagto.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvFormaPagto.FullRowSelect = true;
            this.lvFormaPagto.GridLines = true;
            this.lvFormaPagto.HideSelection = false;
            this.lvFormaPagto.Location = new System.Drawing.Point(0, 0);
            this.lvFormaPagto.MultiSelect = false;
            this.lvFormaPagto.Name = "lvFormaPagto";
            this.lvFormaPagto.Size = new System.Drawing.Size(771, 164);
            this.lvFormaPagto.SmallImageList = this.imagens;
            this.lvFormaPagto.TabIndex = 0;
            this.lvFormaPagto.UseCompatibleStateImageBehavior = false;
            this.lvFormaPagto.View = System.Windows.Forms.View.Details;
            // 
            // lvcImagem
            // 
            this.lvcImagem.Text = "";
            this.lvcImagem.Width = 24;
            // 
            // lvcTipo
            // 
            this.lvcTipo.Text = "Tipo";
            this.lvcTipo.Width = 130;
            // 
            // lvcDocumento
            // 
            this.lvcDocumento.Text = "Documento";
            this.lvcDocumento.Width = 150;
            // 
            // lvcVencimento
            // 
            this.lvcVencimento.Text = "Vencimento";
            this.lvcVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcVencimento.Width = 85;
            // 
            // lvcValor
            // 
            this.lvcValor.Text = "Valor";
            this.lvcValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValor.Width = 100;
            // 
            // lvcTroco
            // 
            this.lvcTroco.Text = "Troco";
            this.lvcTroco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTroco.Width = 100;
            // 
            // lvcPago
            // 
            this.lvcPago.Text = "Valor pago";
            this.lvcPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcPago.Width = 100;
            // 
            // imagens
            // 
            this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "dinheiro16x16.png");
            this.imagens.Images.SetKeyName(1, "cheque16x16.png");
            this.imagens.Images.SetKeyName(2, "creditcards.png");
            this.imagens.Images.SetKeyName(3, "cartao16x16.png");
            this.imagens.Images.SetKeyName(4, "carteira16x16.png");
            this.imagens.Images.SetKeyName(5, "pix16x16.png");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btPeriodo);
            this.panel1.Controls.Add(this.btOk);
            this.panel1.Controls.Add(this.btCancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 475);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(777, 42);
            this.panel1.TabIndex = 2;
            // 
            // btPeriodo
            // 
            this.btPeriodo.Image = global::GENOMA.UserVendaRapida.Properties.Resources.calendar;
            this.btPeriodo.Location = new System.Drawing.Point(7, 9);
            this.btPeriodo.Name = "btPeriodo";
            this.btPeriodo.Size = new System.Drawing.Size(75, 23);
            this.btPeriodo.TabIndex = 602;
            this.btPeriodo.Text = "&Período";
            this.btPeriodo.Click += new System.EventHandler(this.btPeriodo_Click);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(612, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 600;
            this.btOk.Text = "&Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(693, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 601;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(784, 42);
            this.lblTitulo.TabIndex = 4;
            this.lblTitulo.Text = "Lista de Itens disponíveis para Devolução";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Location = new System.Drawing.Point(302, 171);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 35;
            this.gpPeriodo.Text = "Período:";
            this.gpPeriodo.Visible = false;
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
            this.panel3.TabIndex = 35;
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
            this.txtDataFim.TabIndex = 36;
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
            this.txtDataIni.TabIndex = 35;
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
            this.label2.TabIndex = 35;
            this.label2.Text = "Data inicial:     Data final:";
            // 
            // btOkPeriodo
            // 
            this.btOkPeriodo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btOkPeriodo.Location = new System.Drawing.Point(18, 130);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo.TabIndex = 37;
            this.btOkPeriodo.Text = "&Ok";
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cboFiltrarPor);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(18, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(144, 43);
            this.panel4.TabIndex = 34;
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
            "Abertura",
            "Fechamento"});
            this.cboFiltrarPor.Location = new System.Drawing.Point(0, 16);
            this.cboFiltrarPor.Name = "cboFiltrarPor";
            this.cboFiltrarPor.Size = new System.Drawing.Size(144, 21);
            this.cboFiltrarPor.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label1.Size = new System.Drawing.Size(53, 16);
            this.label1.TabIndex = 34;
            this.label1.Text = "Filtrar por:";
            // 
            // frmSelItemDevolucao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelItemDevolucao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Itens disponíveis para Devolução";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAbrir_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmAbrir_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAbrir_KeyPress);
            this.Resize += new System.EventHandler(this.frmAbrirAtendimentos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabAtendimentos)).EndInit();
            this.tabAtendimentos.ResumeLayout(false);
            this.tabLista.ResumeLayout(false);
            this.tabLista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemDispDevolv)).EndInit();
            this.ctxGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabFormaPagto)).EndInit();
            this.tabFormaPagto.ResumeLayout(false);
            this.tpFormaPagto.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabAtendimentos;
        private DevExpress.XtraTab.XtraTabPage tabLista;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private System.Windows.Forms.Label lblTitulo;
        private zFerramentas.zGrade dgvItemDispDevolv;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.XtraTab.XtraTabControl tabFormaPagto;
        private DevExpress.XtraTab.XtraTabPage tpFormaPagto;
        private System.Windows.Forms.ListView lvFormaPagto;
        private System.Windows.Forms.ColumnHeader lvcTipo;
        private System.Windows.Forms.ColumnHeader lvcDocumento;
        private System.Windows.Forms.ColumnHeader lvcVencimento;
        private System.Windows.Forms.ColumnHeader lvcValor;
        private System.Windows.Forms.ColumnHeader lvcTroco;
        private System.Windows.Forms.ColumnHeader lvcPago;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.ColumnHeader lvcImagem;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.SimpleButton btPeriodo;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip ctxGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdDisponivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcrescimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidAtendimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAbertura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFechamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolInfAdic;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolBusca;
    }
}
