namespace GENOMA.UserGeral
{
    partial class ctrVisorPDV_Grid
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

        #region Component Designer generated code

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
            this.painel = new System.Windows.Forms.Panel();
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
            this.pnConfig = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.chkColAcrescimos = new System.Windows.Forms.CheckBox();
            this.chkColSubtotal = new System.Windows.Forms.CheckBox();
            this.chkColDescontos = new System.Windows.Forms.CheckBox();
            this.chkColCodigo = new System.Windows.Forms.CheckBox();
            this.chkColMedida = new System.Windows.Forms.CheckBox();
            this.cboFonte = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nudFonteSize = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.pnRodape = new System.Windows.Forms.Panel();
            this.lblFrete = new zFerramentas.zLabelValores();
            this.lblTituloFrete = new System.Windows.Forms.Label();
            this.btConfig = new zFerramentas.zBotao();
            this.lblAcrescimoTotal = new zFerramentas.zLabelValores();
            this.lblTituloAcrescimo = new System.Windows.Forms.Label();
            this.lblDescontoTotal = new zFerramentas.zLabelValores();
            this.lblTituloDesconto = new System.Windows.Forms.Label();
            this.lblSubtotal = new zFerramentas.zLabelValores();
            this.label6 = new System.Windows.Forms.Label();
            this.lblQtdItens = new System.Windows.Forms.Label();
            this.lblNumItens = new System.Windows.Forms.Label();
            this.painel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItensAtend)).BeginInit();
            this.pnConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFonteSize)).BeginInit();
            this.pnRodape.SuspendLayout();
            this.SuspendLayout();
            // 
            // painel
            // 
            this.painel.AutoScroll = true;
            this.painel.BackColor = System.Drawing.Color.Transparent;
            this.painel.Controls.Add(this.dgvItensAtend);
            this.painel.Controls.Add(this.pnConfig);
            this.painel.Controls.Add(this.pnRodape);
            this.painel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.painel.Location = new System.Drawing.Point(0, 0);
            this.painel.Name = "painel";
            this.painel.Size = new System.Drawing.Size(558, 327);
            this.painel.TabIndex = 0;
            // 
            // dgvItensAtend
            // 
            this.dgvItensAtend.AllowUserToAddRows = false;
            this.dgvItensAtend.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.dgvItensAtend.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItensAtend.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvItensAtend.BackgroundColor = System.Drawing.Color.White;
            this.dgvItensAtend.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItensAtend.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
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
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItensAtend.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItensAtend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItensAtend.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvItensAtend.Location = new System.Drawing.Point(0, 0);
            this.dgvItensAtend.Name = "dgvItensAtend";
            this.dgvItensAtend.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvItensAtend.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItensAtend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvItensAtend.Size = new System.Drawing.Size(558, 249);
            this.dgvItensAtend.TabIndex = 84;
            this.dgvItensAtend.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItensAtend_CellDoubleClick);
            this.dgvItensAtend.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItensAtend_CellEndEdit);
            this.dgvItensAtend.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItensAtend_CellFormatting);
            this.dgvItensAtend.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvItensAtend_CellValidating);
            this.dgvItensAtend.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvItensAtend_EditingControlShowing);
            this.dgvItensAtend.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvItensAtend_RowsAdded);
            this.dgvItensAtend.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvItensAtend_RowsRemoved);
            // 
            // colidAtendimentoItem
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colidAtendimentoItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidAtendimentoItem.Frozen = true;
            this.colidAtendimentoItem.HeaderText = "Nº";
            this.colidAtendimentoItem.Name = "colidAtendimentoItem";
            this.colidAtendimentoItem.ReadOnly = true;
            this.colidAtendimentoItem.Width = 28;
            // 
            // colCodigo
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colCodigo.DefaultCellStyle = dataGridViewCellStyle6;
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 60;
            // 
            // colDescricao
            // 
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 128;
            // 
            // colQuantidade
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQuantidade.HeaderText = "Qtd.";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.Width = 42;
            // 
            // colUM
            // 
            this.colUM.HeaderText = "Un.";
            this.colUM.Name = "colUM";
            this.colUM.ReadOnly = true;
            this.colUM.Width = 38;
            // 
            // colValUnitario
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colValUnitario.DefaultCellStyle = dataGridViewCellStyle8;
            this.colValUnitario.HeaderText = "Preço";
            this.colValUnitario.Name = "colValUnitario";
            this.colValUnitario.ReadOnly = true;
            this.colValUnitario.Width = 52;
            // 
            // colSubtotal
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colSubtotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.colSubtotal.HeaderText = "Subtotal";
            this.colSubtotal.Name = "colSubtotal";
            this.colSubtotal.ReadOnly = true;
            this.colSubtotal.Width = 52;
            // 
            // colDesconto
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colDesconto.DefaultCellStyle = dataGridViewCellStyle10;
            this.colDesconto.HeaderText = "Desc.";
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.Width = 40;
            // 
            // colAcrescimo
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colAcrescimo.DefaultCellStyle = dataGridViewCellStyle11;
            this.colAcrescimo.HeaderText = "Acré.";
            this.colAcrescimo.Name = "colAcrescimo";
            this.colAcrescimo.Width = 40;
            // 
            // colTotal
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle12;
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.Width = 55;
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
            // pnConfig
            // 
            this.pnConfig.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnConfig.Controls.Add(this.label1);
            this.pnConfig.Controls.Add(this.chkColAcrescimos);
            this.pnConfig.Controls.Add(this.chkColSubtotal);
            this.pnConfig.Controls.Add(this.chkColDescontos);
            this.pnConfig.Controls.Add(this.chkColCodigo);
            this.pnConfig.Controls.Add(this.chkColMedida);
            this.pnConfig.Controls.Add(this.cboFonte);
            this.pnConfig.Controls.Add(this.label3);
            this.pnConfig.Controls.Add(this.nudFonteSize);
            this.pnConfig.Controls.Add(this.label2);
            this.pnConfig.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnConfig.Location = new System.Drawing.Point(0, 249);
            this.pnConfig.Name = "pnConfig";
            this.pnConfig.Padding = new System.Windows.Forms.Padding(8);
            this.pnConfig.Size = new System.Drawing.Size(558, 58);
            this.pnConfig.TabIndex = 83;
            this.pnConfig.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(100, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Exibir colunas:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkColAcrescimos
            // 
            this.chkColAcrescimos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkColAcrescimos.AutoSize = true;
            this.chkColAcrescimos.Checked = true;
            this.chkColAcrescimos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkColAcrescimos.Location = new System.Drawing.Point(467, 34);
            this.chkColAcrescimos.Name = "chkColAcrescimos";
            this.chkColAcrescimos.Size = new System.Drawing.Size(80, 17);
            this.chkColAcrescimos.TabIndex = 7;
            this.chkColAcrescimos.Text = "Acréscimos";
            this.chkColAcrescimos.UseVisualStyleBackColor = true;
            this.chkColAcrescimos.CheckedChanged += new System.EventHandler(this.chkColAcrescimos_CheckedChanged);
            // 
            // chkColSubtotal
            // 
            this.chkColSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkColSubtotal.AutoSize = true;
            this.chkColSubtotal.Checked = true;
            this.chkColSubtotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkColSubtotal.Location = new System.Drawing.Point(313, 34);
            this.chkColSubtotal.Name = "chkColSubtotal";
            this.chkColSubtotal.Size = new System.Drawing.Size(65, 17);
            this.chkColSubtotal.TabIndex = 5;
            this.chkColSubtotal.Text = "Subtotal";
            this.chkColSubtotal.UseVisualStyleBackColor = true;
            this.chkColSubtotal.CheckedChanged += new System.EventHandler(this.chkColSubtotal_CheckedChanged);
            // 
            // chkColDescontos
            // 
            this.chkColDescontos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkColDescontos.AutoSize = true;
            this.chkColDescontos.Checked = true;
            this.chkColDescontos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkColDescontos.Location = new System.Drawing.Point(384, 34);
            this.chkColDescontos.Name = "chkColDescontos";
            this.chkColDescontos.Size = new System.Drawing.Size(77, 17);
            this.chkColDescontos.TabIndex = 6;
            this.chkColDescontos.Text = "Descontos";
            this.chkColDescontos.UseVisualStyleBackColor = true;
            this.chkColDescontos.CheckedChanged += new System.EventHandler(this.chkColDescontos_CheckedChanged);
            // 
            // chkColCodigo
            // 
            this.chkColCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkColCodigo.AutoSize = true;
            this.chkColCodigo.Checked = true;
            this.chkColCodigo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkColCodigo.Location = new System.Drawing.Point(181, 34);
            this.chkColCodigo.Name = "chkColCodigo";
            this.chkColCodigo.Size = new System.Drawing.Size(59, 17);
            this.chkColCodigo.TabIndex = 3;
            this.chkColCodigo.Text = "Código";
            this.chkColCodigo.UseVisualStyleBackColor = true;
            this.chkColCodigo.CheckedChanged += new System.EventHandler(this.chkColCodigo_CheckedChanged);
            // 
            // chkColMedida
            // 
            this.chkColMedida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkColMedida.AutoSize = true;
            this.chkColMedida.Checked = true;
            this.chkColMedida.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkColMedida.Location = new System.Drawing.Point(246, 34);
            this.chkColMedida.Name = "chkColMedida";
            this.chkColMedida.Size = new System.Drawing.Size(61, 17);
            this.chkColMedida.TabIndex = 4;
            this.chkColMedida.Text = "Medida";
            this.chkColMedida.UseVisualStyleBackColor = true;
            this.chkColMedida.CheckedChanged += new System.EventHandler(this.chkColMedida_CheckedChanged);
            // 
            // cboFonte
            // 
            this.cboFonte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFonte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFonte.FormattingEnabled = true;
            this.cboFonte.Location = new System.Drawing.Point(201, 7);
            this.cboFonte.Name = "cboFonte";
            this.cboFonte.Size = new System.Drawing.Size(201, 21);
            this.cboFonte.TabIndex = 1;
            this.cboFonte.TextChanged += new System.EventHandler(this.cboFonte_TextChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(158, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Fonte:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudFonteSize
            // 
            this.nudFonteSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudFonteSize.Location = new System.Drawing.Point(511, 8);
            this.nudFonteSize.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFonteSize.Minimum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudFonteSize.Name = "nudFonteSize";
            this.nudFonteSize.Size = new System.Drawing.Size(36, 20);
            this.nudFonteSize.TabIndex = 2;
            this.nudFonteSize.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudFonteSize.ValueChanged += new System.EventHandler(this.nudFonteSize_ValueChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(408, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Tamanho da fonte:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnRodape
            // 
            this.pnRodape.BackColor = System.Drawing.SystemColors.Control;
            this.pnRodape.Controls.Add(this.lblFrete);
            this.pnRodape.Controls.Add(this.lblTituloFrete);
            this.pnRodape.Controls.Add(this.btConfig);
            this.pnRodape.Controls.Add(this.lblAcrescimoTotal);
            this.pnRodape.Controls.Add(this.lblTituloAcrescimo);
            this.pnRodape.Controls.Add(this.lblDescontoTotal);
            this.pnRodape.Controls.Add(this.lblTituloDesconto);
            this.pnRodape.Controls.Add(this.lblSubtotal);
            this.pnRodape.Controls.Add(this.label6);
            this.pnRodape.Controls.Add(this.lblQtdItens);
            this.pnRodape.Controls.Add(this.lblNumItens);
            this.pnRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRodape.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.pnRodape.Location = new System.Drawing.Point(0, 307);
            this.pnRodape.Name = "pnRodape";
            this.pnRodape.Padding = new System.Windows.Forms.Padding(2);
            this.pnRodape.Size = new System.Drawing.Size(558, 20);
            this.pnRodape.TabIndex = 82;
            // 
            // lblFrete
            // 
            this.lblFrete.AutoSize = true;
            this.lblFrete.CasasDecimais = ((short)(2));
            this.lblFrete.CorSeNegativo = System.Drawing.Color.Red;
            this.lblFrete.CorSePositivo = System.Drawing.Color.Blue;
            this.lblFrete.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFrete.ExibirSimboloMoeda = false;
            this.lblFrete.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lblFrete.ForeColor = System.Drawing.Color.Blue;
            this.lblFrete.Location = new System.Drawing.Point(347, 2);
            this.lblFrete.Name = "lblFrete";
            this.lblFrete.Porcentagem = false;
            this.lblFrete.Size = new System.Drawing.Size(31, 15);
            this.lblFrete.TabIndex = 13;
            this.lblFrete.Text = "0,00";
            this.lblFrete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFrete.UserAlterPercent = false;
            // 
            // lblTituloFrete
            // 
            this.lblTituloFrete.AutoSize = true;
            this.lblTituloFrete.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTituloFrete.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lblTituloFrete.Location = new System.Drawing.Point(310, 2);
            this.lblTituloFrete.Name = "lblTituloFrete";
            this.lblTituloFrete.Size = new System.Drawing.Size(37, 15);
            this.lblTituloFrete.TabIndex = 12;
            this.lblTituloFrete.Text = "Frete:";
            // 
            // btConfig
            // 
            this.btConfig.BackColor = System.Drawing.Color.Transparent;
            this.btConfig.BackgroundImage = global::GENOMA.UserGeral.Properties.Resources.Processes;
            this.btConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btConfig.Dock = System.Windows.Forms.DockStyle.Right;
            this.btConfig.FlatAppearance.BorderSize = 0;
            this.btConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btConfig.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btConfig.ForeColor = System.Drawing.Color.Navy;
            this.btConfig.ImagemClique = global::GENOMA.UserGeral.Properties.Resources.Processes;
            this.btConfig.ImagemFundo = global::GENOMA.UserGeral.Properties.Resources.Processes;
            this.btConfig.ImagemInativo = global::GENOMA.UserGeral.Properties.Resources.Processes;
            this.btConfig.ImagemMouse = global::GENOMA.UserGeral.Properties.Resources.Processes;
            this.btConfig.Location = new System.Drawing.Point(540, 2);
            this.btConfig.Name = "btConfig";
            this.btConfig.Size = new System.Drawing.Size(16, 16);
            this.btConfig.TabIndex = 11;
            this.btConfig.UseVisualStyleBackColor = false;
            this.btConfig.Click += new System.EventHandler(this.btConfig_Click);
            // 
            // lblAcrescimoTotal
            // 
            this.lblAcrescimoTotal.AutoSize = true;
            this.lblAcrescimoTotal.CasasDecimais = ((short)(2));
            this.lblAcrescimoTotal.CorSeNegativo = System.Drawing.Color.Red;
            this.lblAcrescimoTotal.CorSePositivo = System.Drawing.Color.Blue;
            this.lblAcrescimoTotal.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAcrescimoTotal.ExibirSimboloMoeda = false;
            this.lblAcrescimoTotal.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lblAcrescimoTotal.ForeColor = System.Drawing.Color.Blue;
            this.lblAcrescimoTotal.Location = new System.Drawing.Point(279, 2);
            this.lblAcrescimoTotal.Name = "lblAcrescimoTotal";
            this.lblAcrescimoTotal.Porcentagem = false;
            this.lblAcrescimoTotal.Size = new System.Drawing.Size(31, 15);
            this.lblAcrescimoTotal.TabIndex = 10;
            this.lblAcrescimoTotal.Text = "0,00";
            this.lblAcrescimoTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAcrescimoTotal.UserAlterPercent = false;
            // 
            // lblTituloAcrescimo
            // 
            this.lblTituloAcrescimo.AutoSize = true;
            this.lblTituloAcrescimo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTituloAcrescimo.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lblTituloAcrescimo.Location = new System.Drawing.Point(242, 2);
            this.lblTituloAcrescimo.Name = "lblTituloAcrescimo";
            this.lblTituloAcrescimo.Size = new System.Drawing.Size(37, 15);
            this.lblTituloAcrescimo.TabIndex = 9;
            this.lblTituloAcrescimo.Text = "Acré.:";
            // 
            // lblDescontoTotal
            // 
            this.lblDescontoTotal.AutoSize = true;
            this.lblDescontoTotal.CasasDecimais = ((short)(2));
            this.lblDescontoTotal.CorSeNegativo = System.Drawing.Color.Red;
            this.lblDescontoTotal.CorSePositivo = System.Drawing.Color.Blue;
            this.lblDescontoTotal.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDescontoTotal.ExibirSimboloMoeda = false;
            this.lblDescontoTotal.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lblDescontoTotal.ForeColor = System.Drawing.Color.Blue;
            this.lblDescontoTotal.Location = new System.Drawing.Point(211, 2);
            this.lblDescontoTotal.Name = "lblDescontoTotal";
            this.lblDescontoTotal.Porcentagem = false;
            this.lblDescontoTotal.Size = new System.Drawing.Size(31, 15);
            this.lblDescontoTotal.TabIndex = 5;
            this.lblDescontoTotal.Text = "0,00";
            this.lblDescontoTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDescontoTotal.UserAlterPercent = false;
            // 
            // lblTituloDesconto
            // 
            this.lblTituloDesconto.AutoSize = true;
            this.lblTituloDesconto.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTituloDesconto.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lblTituloDesconto.Location = new System.Drawing.Point(172, 2);
            this.lblTituloDesconto.Name = "lblTituloDesconto";
            this.lblTituloDesconto.Size = new System.Drawing.Size(39, 15);
            this.lblTituloDesconto.TabIndex = 4;
            this.lblTituloDesconto.Text = "Desc.:";
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.CasasDecimais = ((short)(2));
            this.lblSubtotal.CorSeNegativo = System.Drawing.Color.Red;
            this.lblSubtotal.CorSePositivo = System.Drawing.Color.Blue;
            this.lblSubtotal.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSubtotal.ExibirSimboloMoeda = false;
            this.lblSubtotal.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lblSubtotal.ForeColor = System.Drawing.Color.Blue;
            this.lblSubtotal.Location = new System.Drawing.Point(141, 2);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Porcentagem = false;
            this.lblSubtotal.Size = new System.Drawing.Size(31, 15);
            this.lblSubtotal.TabIndex = 7;
            this.lblSubtotal.Text = "0,00";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSubtotal.UserAlterPercent = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.label6.Location = new System.Drawing.Point(85, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = "Subtotal:";
            // 
            // lblQtdItens
            // 
            this.lblQtdItens.AutoSize = true;
            this.lblQtdItens.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQtdItens.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lblQtdItens.ForeColor = System.Drawing.Color.Blue;
            this.lblQtdItens.Location = new System.Drawing.Point(71, 2);
            this.lblQtdItens.Name = "lblQtdItens";
            this.lblQtdItens.Size = new System.Drawing.Size(14, 15);
            this.lblQtdItens.TabIndex = 1;
            this.lblQtdItens.Text = "0";
            // 
            // lblNumItens
            // 
            this.lblNumItens.AutoSize = true;
            this.lblNumItens.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNumItens.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lblNumItens.Location = new System.Drawing.Point(2, 2);
            this.lblNumItens.Name = "lblNumItens";
            this.lblNumItens.Size = new System.Drawing.Size(69, 15);
            this.lblNumItens.TabIndex = 0;
            this.lblNumItens.Text = "Nº de itens:";
            // 
            // ctrVisorPDV_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.painel);
            this.Name = "ctrVisorPDV_Grid";
            this.Size = new System.Drawing.Size(558, 327);
            this.Load += new System.EventHandler(this.ctrVisorPDV_Grid_Load);
            this.Resize += new System.EventHandler(this.ctrVisorPDV_Grid_Resize);
            this.painel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItensAtend)).EndInit();
            this.pnConfig.ResumeLayout(false);
            this.pnConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFonteSize)).EndInit();
            this.pnRodape.ResumeLayout(false);
            this.pnRodape.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel painel;
        private System.Windows.Forms.Panel pnRodape;
        private zFerramentas.zLabelValores lblAcrescimoTotal;
        private System.Windows.Forms.Label lblTituloAcrescimo;
        private zFerramentas.zLabelValores lblDescontoTotal;
        private System.Windows.Forms.Label lblTituloDesconto;
        private zFerramentas.zLabelValores lblSubtotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblQtdItens;
        private System.Windows.Forms.Label lblNumItens;
        private System.Windows.Forms.Panel pnConfig;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zBotao btConfig;
        private System.Windows.Forms.NumericUpDown nudFonteSize;
        private System.Windows.Forms.ComboBox cboFonte;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dgvItensAtend;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkColAcrescimos;
        private System.Windows.Forms.CheckBox chkColSubtotal;
        private System.Windows.Forms.CheckBox chkColDescontos;
        private System.Windows.Forms.CheckBox chkColCodigo;
        private System.Windows.Forms.CheckBox chkColMedida;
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
        private zFerramentas.zLabelValores lblFrete;
        private System.Windows.Forms.Label lblTituloFrete;
    }
}
