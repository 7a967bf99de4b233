namespace GENOMA.UserGeral
{
    partial class frmAtendItensAlterar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtendItensAlterar));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tpItensAtend = new DevExpress.XtraTab.XtraTabPage();
            this.gpItens = new DevExpress.XtraEditors.GroupControl();
            this.dgvItensAtend = new System.Windows.Forms.DataGridView();
            this.colidAtendimentoItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcrescimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolTipo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnBotoesItens = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblQtdItens = new zFerramentas.zLabelValores();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSubtotal = new zFerramentas.zLabelValores();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTituloDesconto = new System.Windows.Forms.Label();
            this.lblDescontos = new zFerramentas.zLabelValores();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTituloAcrescimo = new System.Windows.Forms.Label();
            this.lblAcrescimos = new zFerramentas.zLabelValores();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new System.Windows.Forms.Label();
            this.lblTotal = new zFerramentas.zLabelValores();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tpItensAtend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpItens)).BeginInit();
            this.gpItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItensAtend)).BeginInit();
            this.pnBotoesItens.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.panelControl1.Size = new System.Drawing.Size(884, 506);
            this.panelControl1.TabIndex = 5;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 5);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tpItensAtend;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(877, 457);
            this.xtraTabControl1.TabIndex = 603;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpItensAtend});
            // 
            // tpItensAtend
            // 
            this.tpItensAtend.Controls.Add(this.gpItens);
            this.tpItensAtend.Controls.Add(this.pnBotoesItens);
            this.tpItensAtend.Name = "tpItensAtend";
            this.tpItensAtend.Padding = new System.Windows.Forms.Padding(5);
            this.tpItensAtend.Size = new System.Drawing.Size(871, 451);
            this.tpItensAtend.Text = "Estado";
            // 
            // gpItens
            // 
            this.gpItens.Controls.Add(this.dgvItensAtend);
            this.gpItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpItens.Location = new System.Drawing.Point(5, 5);
            this.gpItens.Name = "gpItens";
            this.gpItens.Size = new System.Drawing.Size(861, 410);
            this.gpItens.TabIndex = 1;
            this.gpItens.Text = "Relação de itens lançados no atendimento:";
            // 
            // dgvItensAtend
            // 
            this.dgvItensAtend.AllowUserToAddRows = false;
            this.dgvItensAtend.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvItensAtend.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItensAtend.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvItensAtend.BackgroundColor = System.Drawing.Color.White;
            this.dgvItensAtend.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItensAtend.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItensAtend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItensAtend.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidAtendimentoItem,
            this.colCodigo,
            this.colDescricao,
            this.colQuantidade,
            this.colUM,
            this.colValUnitario,
            this.colSubtotal,
            this.colDesconto,
            this.colAcrescimo,
            this.colTotal,
            this.xcolIdItem,
            this.xcolidCodBarras,
            this.xcolTipo});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItensAtend.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItensAtend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItensAtend.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvItensAtend.Location = new System.Drawing.Point(2, 22);
            this.dgvItensAtend.Name = "dgvItensAtend";
            this.dgvItensAtend.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvItensAtend.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItensAtend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvItensAtend.Size = new System.Drawing.Size(857, 386);
            this.dgvItensAtend.TabIndex = 2;
            this.dgvItensAtend.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItensAtend_CellDoubleClick);
            this.dgvItensAtend.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItensAtend_CellEndEdit);
            this.dgvItensAtend.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItensAtend_CellFormatting);
            this.dgvItensAtend.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvItensAtend_CellValidating);
            this.dgvItensAtend.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvItensAtend_EditingControlShowing);
            // 
            // colidAtendimentoItem
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.Format = "D3";
            this.colidAtendimentoItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidAtendimentoItem.Frozen = true;
            this.colidAtendimentoItem.HeaderText = "Nº";
            this.colidAtendimentoItem.Name = "colidAtendimentoItem";
            this.colidAtendimentoItem.ReadOnly = true;
            this.colidAtendimentoItem.Width = 44;
            // 
            // colCodigo
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colCodigo.DefaultCellStyle = dataGridViewCellStyle6;
            this.colCodigo.Frozen = true;
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 65;
            // 
            // colDescricao
            // 
            this.colDescricao.Frozen = true;
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 88;
            // 
            // colQuantidade
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQuantidade.Frozen = true;
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.Width = 88;
            // 
            // colUM
            // 
            this.colUM.HeaderText = "Unidade de medida";
            this.colUM.Name = "colUM";
            this.colUM.ReadOnly = true;
            this.colUM.Width = 82;
            // 
            // colValUnitario
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colValUnitario.DefaultCellStyle = dataGridViewCellStyle8;
            this.colValUnitario.HeaderText = "Valor unitário";
            this.colValUnitario.Name = "colValUnitario";
            this.colValUnitario.ReadOnly = true;
            this.colValUnitario.Width = 87;
            // 
            // colSubtotal
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colSubtotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.colSubtotal.HeaderText = "Subtotal";
            this.colSubtotal.Name = "colSubtotal";
            this.colSubtotal.ReadOnly = true;
            this.colSubtotal.Width = 72;
            // 
            // colDesconto
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colDesconto.DefaultCellStyle = dataGridViewCellStyle10;
            this.colDesconto.HeaderText = "Desconto";
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.Width = 77;
            // 
            // colAcrescimo
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colAcrescimo.DefaultCellStyle = dataGridViewCellStyle11;
            this.colAcrescimo.HeaderText = "Acréscimo";
            this.colAcrescimo.Name = "colAcrescimo";
            this.colAcrescimo.Width = 80;
            // 
            // colTotal
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle12.Format = "N2";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle12;
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.Width = 56;
            // 
            // xcolIdItem
            // 
            this.xcolIdItem.HeaderText = "idItem";
            this.xcolIdItem.Name = "xcolIdItem";
            this.xcolIdItem.ReadOnly = true;
            this.xcolIdItem.Visible = false;
            this.xcolIdItem.Width = 62;
            // 
            // xcolidCodBarras
            // 
            this.xcolidCodBarras.HeaderText = "idCodBarras";
            this.xcolidCodBarras.Name = "xcolidCodBarras";
            this.xcolidCodBarras.ReadOnly = true;
            this.xcolidCodBarras.Visible = false;
            this.xcolidCodBarras.Width = 90;
            // 
            // xcolTipo
            // 
            this.xcolTipo.HeaderText = "Tipo";
            this.xcolTipo.Name = "xcolTipo";
            this.xcolTipo.Visible = false;
            this.xcolTipo.Width = 33;
            // 
            // pnBotoesItens
            // 
            this.pnBotoesItens.Controls.Add(this.label6);
            this.pnBotoesItens.Controls.Add(this.lblQtdItens);
            this.pnBotoesItens.Controls.Add(this.labelControl3);
            this.pnBotoesItens.Controls.Add(this.label4);
            this.pnBotoesItens.Controls.Add(this.lblSubtotal);
            this.pnBotoesItens.Controls.Add(this.labelControl2);
            this.pnBotoesItens.Controls.Add(this.lblTituloDesconto);
            this.pnBotoesItens.Controls.Add(this.lblDescontos);
            this.pnBotoesItens.Controls.Add(this.labelControl1);
            this.pnBotoesItens.Controls.Add(this.lblTituloAcrescimo);
            this.pnBotoesItens.Controls.Add(this.lblAcrescimos);
            this.pnBotoesItens.Controls.Add(this.labelControl4);
            this.pnBotoesItens.Controls.Add(this.label12);
            this.pnBotoesItens.Controls.Add(this.lblTotal);
            this.pnBotoesItens.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoesItens.Location = new System.Drawing.Point(5, 415);
            this.pnBotoesItens.Name = "pnBotoesItens";
            this.pnBotoesItens.Padding = new System.Windows.Forms.Padding(4);
            this.pnBotoesItens.Size = new System.Drawing.Size(861, 31);
            this.pnBotoesItens.TabIndex = 647;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(314, 4);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label6.Size = new System.Drawing.Size(116, 23);
            this.label6.TabIndex = 676;
            this.label6.Text = "Quantidade de itens:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQtdItens
            // 
            this.lblQtdItens.AutoSize = true;
            this.lblQtdItens.BackColor = System.Drawing.Color.Transparent;
            this.lblQtdItens.CasasDecimais = ((short)(0));
            this.lblQtdItens.CorSeNegativo = System.Drawing.Color.Red;
            this.lblQtdItens.CorSePositivo = System.Drawing.Color.Blue;
            this.lblQtdItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQtdItens.ExibirSimboloMoeda = false;
            this.lblQtdItens.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblQtdItens.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblQtdItens.Location = new System.Drawing.Point(430, 4);
            this.lblQtdItens.Name = "lblQtdItens";
            this.lblQtdItens.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblQtdItens.Porcentagem = false;
            this.lblQtdItens.Size = new System.Drawing.Size(14, 23);
            this.lblQtdItens.TabIndex = 677;
            this.lblQtdItens.Text = "0";
            this.lblQtdItens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQtdItens.UserAlterPercent = false;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(444, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 23);
            this.labelControl3.TabIndex = 675;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(460, 4);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label4.Size = new System.Drawing.Size(54, 23);
            this.label4.TabIndex = 673;
            this.label4.Text = "Subtotal:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.BackColor = System.Drawing.Color.Transparent;
            this.lblSubtotal.CasasDecimais = ((short)(2));
            this.lblSubtotal.CorSeNegativo = System.Drawing.Color.Red;
            this.lblSubtotal.CorSePositivo = System.Drawing.Color.Blue;
            this.lblSubtotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSubtotal.ExibirSimboloMoeda = false;
            this.lblSubtotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblSubtotal.ForeColor = System.Drawing.Color.Blue;
            this.lblSubtotal.Location = new System.Drawing.Point(514, 4);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblSubtotal.Porcentagem = false;
            this.lblSubtotal.Size = new System.Drawing.Size(31, 23);
            this.lblSubtotal.TabIndex = 674;
            this.lblSubtotal.Text = "0,00";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSubtotal.UserAlterPercent = false;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(545, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 23);
            this.labelControl2.TabIndex = 672;
            // 
            // lblTituloDesconto
            // 
            this.lblTituloDesconto.AutoSize = true;
            this.lblTituloDesconto.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloDesconto.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTituloDesconto.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblTituloDesconto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTituloDesconto.Location = new System.Drawing.Point(561, 4);
            this.lblTituloDesconto.Name = "lblTituloDesconto";
            this.lblTituloDesconto.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTituloDesconto.Size = new System.Drawing.Size(65, 23);
            this.lblTituloDesconto.TabIndex = 670;
            this.lblTituloDesconto.Text = "Descontos:";
            this.lblTituloDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescontos
            // 
            this.lblDescontos.AutoSize = true;
            this.lblDescontos.BackColor = System.Drawing.Color.Transparent;
            this.lblDescontos.CasasDecimais = ((short)(2));
            this.lblDescontos.CorSeNegativo = System.Drawing.Color.Red;
            this.lblDescontos.CorSePositivo = System.Drawing.Color.Red;
            this.lblDescontos.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDescontos.ExibirSimboloMoeda = false;
            this.lblDescontos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblDescontos.ForeColor = System.Drawing.Color.Red;
            this.lblDescontos.Location = new System.Drawing.Point(626, 4);
            this.lblDescontos.Name = "lblDescontos";
            this.lblDescontos.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblDescontos.Porcentagem = false;
            this.lblDescontos.Size = new System.Drawing.Size(31, 23);
            this.lblDescontos.TabIndex = 671;
            this.lblDescontos.Text = "0,00";
            this.lblDescontos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDescontos.UserAlterPercent = false;
            this.lblDescontos.TextChanged += new System.EventHandler(this.AtualizarLabels_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(657, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 23);
            this.labelControl1.TabIndex = 669;
            // 
            // lblTituloAcrescimo
            // 
            this.lblTituloAcrescimo.AutoSize = true;
            this.lblTituloAcrescimo.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloAcrescimo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTituloAcrescimo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblTituloAcrescimo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTituloAcrescimo.Location = new System.Drawing.Point(673, 4);
            this.lblTituloAcrescimo.Name = "lblTituloAcrescimo";
            this.lblTituloAcrescimo.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTituloAcrescimo.Size = new System.Drawing.Size(71, 23);
            this.lblTituloAcrescimo.TabIndex = 667;
            this.lblTituloAcrescimo.Text = "Acréscimos:";
            this.lblTituloAcrescimo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAcrescimos
            // 
            this.lblAcrescimos.AutoSize = true;
            this.lblAcrescimos.BackColor = System.Drawing.Color.Transparent;
            this.lblAcrescimos.CasasDecimais = ((short)(2));
            this.lblAcrescimos.CorSeNegativo = System.Drawing.Color.Red;
            this.lblAcrescimos.CorSePositivo = System.Drawing.Color.Blue;
            this.lblAcrescimos.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAcrescimos.ExibirSimboloMoeda = false;
            this.lblAcrescimos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblAcrescimos.ForeColor = System.Drawing.Color.Blue;
            this.lblAcrescimos.Location = new System.Drawing.Point(744, 4);
            this.lblAcrescimos.Name = "lblAcrescimos";
            this.lblAcrescimos.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblAcrescimos.Porcentagem = false;
            this.lblAcrescimos.Size = new System.Drawing.Size(31, 23);
            this.lblAcrescimos.TabIndex = 668;
            this.lblAcrescimos.Text = "0,00";
            this.lblAcrescimos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAcrescimos.UserAlterPercent = false;
            this.lblAcrescimos.TextChanged += new System.EventHandler(this.AtualizarLabels_TextChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(775, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 23);
            this.labelControl4.TabIndex = 666;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Dock = System.Windows.Forms.DockStyle.Right;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(791, 4);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label12.Size = new System.Drawing.Size(35, 23);
            this.label12.TabIndex = 664;
            this.label12.Text = "Total:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.CasasDecimais = ((short)(2));
            this.lblTotal.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTotal.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotal.ExibirSimboloMoeda = false;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblTotal.ForeColor = System.Drawing.Color.Blue;
            this.lblTotal.Location = new System.Drawing.Point(826, 4);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTotal.Porcentagem = false;
            this.lblTotal.Size = new System.Drawing.Size(31, 23);
            this.lblTotal.TabIndex = 665;
            this.lblTotal.Text = "0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotal.UserAlterPercent = false;
            this.lblTotal.TextChanged += new System.EventHandler(this.AtualizarLabels_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btGravar);
            this.panel1.Controls.Add(this.btSair);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 462);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(877, 42);
            this.panel1.TabIndex = 2;
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(637, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(112, 23);
            this.btGravar.TabIndex = 603;
            this.btGravar.Text = "[F3] - &Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.Location = new System.Drawing.Point(755, 9);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(112, 23);
            this.btSair.TabIndex = 601;
            this.btSair.Text = "[ESC] - &Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(884, 42);
            this.lblTitulo.TabIndex = 6;
            this.lblTitulo.Text = "Alterar informações dos Itens";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmAtendItensAlterar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 548);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendItensAlterar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alterar Informações dos Itens";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAtendItensAlterar_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmAtendItensAlterar_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAtendItensAlterar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tpItensAtend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpItens)).EndInit();
            this.gpItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItensAtend)).EndInit();
            this.pnBotoesItens.ResumeLayout(false);
            this.pnBotoesItens.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpItensAtend;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraEditors.GroupControl gpItens;
        private System.Windows.Forms.DataGridView dgvItensAtend;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private System.Windows.Forms.Panel pnBotoesItens;
        private System.Windows.Forms.Label label6;
        private zFerramentas.zLabelValores lblQtdItens;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Label label4;
        private zFerramentas.zLabelValores lblSubtotal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label lblTituloDesconto;
        private zFerramentas.zLabelValores lblDescontos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label lblTituloAcrescimo;
        private zFerramentas.zLabelValores lblAcrescimos;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Label label12;
        private zFerramentas.zLabelValores lblTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidAtendimentoItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcrescimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidCodBarras;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xcolTipo;
    }
}
