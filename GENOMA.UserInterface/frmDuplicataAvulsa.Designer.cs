namespace GENOMA.UserInterface
{
    partial class frmDuplicataAvulsa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDuplicataAvulsa));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabTitulos = new DevExpress.XtraTab.XtraTabControl();
            this.tabDadosTitulos = new DevExpress.XtraTab.XtraTabPage();
            this.btGerar = new zFerramentas.zBotao();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNumFatura = new zFerramentas.zCaixaTexto();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoComposicao = new System.Windows.Forms.Label();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.colDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnDestinatario = new zFerramentas.zPainel();
            this.btDestinatarioAtualizar = new zFerramentas.zBotao();
            this.cboDestinatario = new zFerramentas.zCaixaCombo();
            this.cboEndereco = new zFerramentas.zCaixaCombo();
            this.label12 = new System.Windows.Forms.Label();
            this.btDestinatarioBuscar = new zFerramentas.zBotao();
            this.label11 = new System.Windows.Forms.Label();
            this.lblFrequencia = new System.Windows.Forms.Label();
            this.cboFrequencia = new zFerramentas.zCaixaCombo();
            this.txtValorParcela = new zFerramentas.zCaixaValores();
            this.lblValorParcelas = new System.Windows.Forms.Label();
            this.txtQtdParcelas = new zFerramentas.zCaixaCodigoNumerico();
            this.lblEm = new System.Windows.Forms.Label();
            this.txtValor = new zFerramentas.zCaixaValores();
            this.lblValor = new System.Windows.Forms.Label();
            this.lblVencimento = new System.Windows.Forms.Label();
            this.txtVencimento = new zFerramentas.zCaixaDatas();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTitulos)).BeginInit();
            this.tabTitulos.SuspendLayout();
            this.tabDadosTitulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pnDestinatario.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabTitulos);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(586, 443);
            this.panelControl1.TabIndex = 12;
            // 
            // tabTitulos
            // 
            this.tabTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTitulos.Location = new System.Drawing.Point(5, 5);
            this.tabTitulos.Name = "tabTitulos";
            this.tabTitulos.SelectedTabPage = this.tabDadosTitulos;
            this.tabTitulos.Size = new System.Drawing.Size(579, 394);
            this.tabTitulos.TabIndex = 603;
            this.tabTitulos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDadosTitulos});
            // 
            // tabDadosTitulos
            // 
            this.tabDadosTitulos.Controls.Add(this.btGerar);
            this.tabDadosTitulos.Controls.Add(this.label1);
            this.tabDadosTitulos.Controls.Add(this.txtNumFatura);
            this.tabDadosTitulos.Controls.Add(this.labelControl1);
            this.tabDadosTitulos.Controls.Add(this.lblInfoComposicao);
            this.tabDadosTitulos.Controls.Add(this.panelControl3);
            this.tabDadosTitulos.Controls.Add(this.pnDestinatario);
            this.tabDadosTitulos.Controls.Add(this.lblFrequencia);
            this.tabDadosTitulos.Controls.Add(this.cboFrequencia);
            this.tabDadosTitulos.Controls.Add(this.txtValorParcela);
            this.tabDadosTitulos.Controls.Add(this.lblValorParcelas);
            this.tabDadosTitulos.Controls.Add(this.txtQtdParcelas);
            this.tabDadosTitulos.Controls.Add(this.lblEm);
            this.tabDadosTitulos.Controls.Add(this.txtValor);
            this.tabDadosTitulos.Controls.Add(this.lblValor);
            this.tabDadosTitulos.Controls.Add(this.lblVencimento);
            this.tabDadosTitulos.Controls.Add(this.txtVencimento);
            this.tabDadosTitulos.Name = "tabDadosTitulos";
            this.tabDadosTitulos.Padding = new System.Windows.Forms.Padding(21);
            this.tabDadosTitulos.Size = new System.Drawing.Size(573, 368);
            this.tabDadosTitulos.Text = "Dados para emissão de Duplicatas Avulsas";
            // 
            // btGerar
            // 
            this.btGerar.BackColor = System.Drawing.Color.Transparent;
            this.btGerar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btGerar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGerar.FlatAppearance.BorderSize = 0;
            this.btGerar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGerar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btGerar.ForeColor = System.Drawing.Color.Navy;
            this.btGerar.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btGerar.ImagemClique = null;
            this.btGerar.ImagemFundo = null;
            this.btGerar.ImagemInativo = null;
            this.btGerar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btGerar.ImagemMouse")));
            this.btGerar.Location = new System.Drawing.Point(515, 146);
            this.btGerar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btGerar.Name = "btGerar";
            this.btGerar.Size = new System.Drawing.Size(21, 21);
            this.btGerar.TabIndex = 8;
            this.btGerar.UseVisualStyleBackColor = false;
            this.btGerar.Click += new System.EventHandler(this.btGerar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 640;
            this.label1.Text = "Nº da Fatura:";
            // 
            // txtNumFatura
            // 
            this.txtNumFatura.AceitarEditar = true;
            this.txtNumFatura.AceitarVazio = false;
            this.txtNumFatura.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNumFatura.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNumFatura.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNumFatura.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumFatura.EnterToTab = true;
            this.txtNumFatura.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumFatura.Location = new System.Drawing.Point(123, 91);
            this.txtNumFatura.MaxLength = 15;
            this.txtNumFatura.Name = "txtNumFatura";
            this.txtNumFatura.Size = new System.Drawing.Size(152, 21);
            this.txtNumFatura.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(21, 178);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl1.Size = new System.Drawing.Size(531, 5);
            this.labelControl1.TabIndex = 637;
            // 
            // lblInfoComposicao
            // 
            this.lblInfoComposicao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblInfoComposicao.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoComposicao.ForeColor = System.Drawing.Color.DimGray;
            this.lblInfoComposicao.Location = new System.Drawing.Point(21, 183);
            this.lblInfoComposicao.Name = "lblInfoComposicao";
            this.lblInfoComposicao.Size = new System.Drawing.Size(531, 40);
            this.lblInfoComposicao.TabIndex = 638;
            this.lblInfoComposicao.Text = "Para alterar dados, basta digitar diretamente sobre a grade.\r\nPressione a tecla <" +
                "Delete> para excluír a parcela selecionada.";
            this.lblInfoComposicao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.dgv);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(21, 223);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(531, 124);
            this.panelControl3.TabIndex = 9;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDocumento,
            this.colVencimento,
            this.colValor});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.GridColor = System.Drawing.Color.Gainsboro;
            this.dgv.Location = new System.Drawing.Point(2, 2);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv.Size = new System.Drawing.Size(527, 120);
            this.dgv.TabIndex = 9;
            this.dgv.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValidated);
            this.dgv.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
            this.dgv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            this.dgv.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgv_RowsAdded);
            this.dgv.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgv_RowsRemoved);
            this.dgv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            // 
            // colDocumento
            // 
            this.colDocumento.DataPropertyName = "documento";
            this.colDocumento.HeaderText = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.Width = 86;
            // 
            // colVencimento
            // 
            this.colVencimento.DataPropertyName = "vencimento";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.colVencimento.DefaultCellStyle = dataGridViewCellStyle3;
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.MaxInputLength = 10;
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.Width = 87;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "valor";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.colValor.DefaultCellStyle = dataGridViewCellStyle4;
            this.colValor.HeaderText = "Valor";
            this.colValor.MaxInputLength = 15;
            this.colValor.Name = "colValor";
            this.colValor.Width = 56;
            // 
            // pnDestinatario
            // 
            this.pnDestinatario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.pnDestinatario.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
            this.pnDestinatario.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.pnDestinatario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDestinatario.Controls.Add(this.btDestinatarioAtualizar);
            this.pnDestinatario.Controls.Add(this.cboDestinatario);
            this.pnDestinatario.Controls.Add(this.cboEndereco);
            this.pnDestinatario.Controls.Add(this.label12);
            this.pnDestinatario.Controls.Add(this.btDestinatarioBuscar);
            this.pnDestinatario.Controls.Add(this.label11);
            this.pnDestinatario.Curvature = 4;
            this.pnDestinatario.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDestinatario.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnDestinatario.Location = new System.Drawing.Point(21, 21);
            this.pnDestinatario.Name = "pnDestinatario";
            this.pnDestinatario.Padding = new System.Windows.Forms.Padding(5);
            this.pnDestinatario.Size = new System.Drawing.Size(531, 64);
            this.pnDestinatario.TabIndex = 0;
            this.pnDestinatario.TextPanel = null;
            // 
            // btDestinatarioAtualizar
            // 
            this.btDestinatarioAtualizar.BackColor = System.Drawing.Color.Transparent;
            this.btDestinatarioAtualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btDestinatarioAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDestinatarioAtualizar.FlatAppearance.BorderSize = 0;
            this.btDestinatarioAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDestinatarioAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDestinatarioAtualizar.ForeColor = System.Drawing.Color.Navy;
            this.btDestinatarioAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btDestinatarioAtualizar.ImagemClique = null;
            this.btDestinatarioAtualizar.ImagemFundo = null;
            this.btDestinatarioAtualizar.ImagemInativo = null;
            this.btDestinatarioAtualizar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btDestinatarioAtualizar.ImagemMouse")));
            this.btDestinatarioAtualizar.Location = new System.Drawing.Point(494, 35);
            this.btDestinatarioAtualizar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btDestinatarioAtualizar.Name = "btDestinatarioAtualizar";
            this.btDestinatarioAtualizar.Size = new System.Drawing.Size(21, 21);
            this.btDestinatarioAtualizar.TabIndex = 603;
            this.btDestinatarioAtualizar.UseVisualStyleBackColor = false;
            this.btDestinatarioAtualizar.Click += new System.EventHandler(this.btDestinatarioAtualizar_Click);
            // 
            // cboDestinatario
            // 
            this.cboDestinatario.AceitarIndiceZero = true;
            this.cboDestinatario.AceitarVazio = true;
            this.cboDestinatario.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDestinatario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDestinatario.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboDestinatario.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboDestinatario.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboDestinatario.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboDestinatario.EnterToTab = true;
            this.cboDestinatario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDestinatario.FormattingEnabled = true;
            this.cboDestinatario.Location = new System.Drawing.Point(102, 8);
            this.cboDestinatario.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboDestinatario.Name = "cboDestinatario";
            this.cboDestinatario.Size = new System.Drawing.Size(392, 21);
            this.cboDestinatario.TabIndex = 0;
            // 
            // cboEndereco
            // 
            this.cboEndereco.AceitarIndiceZero = true;
            this.cboEndereco.AceitarVazio = true;
            this.cboEndereco.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEndereco.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEndereco.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboEndereco.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboEndereco.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboEndereco.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboEndereco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndereco.EnterToTab = false;
            this.cboEndereco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEndereco.FormattingEnabled = true;
            this.cboEndereco.Location = new System.Drawing.Point(102, 35);
            this.cboEndereco.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboEndereco.Name = "cboEndereco";
            this.cboEndereco.Size = new System.Drawing.Size(392, 21);
            this.cboEndereco.TabIndex = 1;
            this.cboEndereco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboEndereco_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(40, 38);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 13);
            this.label12.TabIndex = 49;
            this.label12.Text = "Endereço:";
            // 
            // btDestinatarioBuscar
            // 
            this.btDestinatarioBuscar.BackColor = System.Drawing.Color.Transparent;
            this.btDestinatarioBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btDestinatarioBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDestinatarioBuscar.FlatAppearance.BorderSize = 0;
            this.btDestinatarioBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDestinatarioBuscar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDestinatarioBuscar.ForeColor = System.Drawing.Color.Navy;
            this.btDestinatarioBuscar.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btDestinatarioBuscar.ImagemClique = null;
            this.btDestinatarioBuscar.ImagemFundo = null;
            this.btDestinatarioBuscar.ImagemInativo = null;
            this.btDestinatarioBuscar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btDestinatarioBuscar.ImagemMouse")));
            this.btDestinatarioBuscar.Location = new System.Drawing.Point(494, 8);
            this.btDestinatarioBuscar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btDestinatarioBuscar.Name = "btDestinatarioBuscar";
            this.btDestinatarioBuscar.Size = new System.Drawing.Size(21, 21);
            this.btDestinatarioBuscar.TabIndex = 602;
            this.btDestinatarioBuscar.UseVisualStyleBackColor = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(49, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 47;
            this.label11.Text = "Sacado:";
            // 
            // lblFrequencia
            // 
            this.lblFrequencia.AutoSize = true;
            this.lblFrequencia.Location = new System.Drawing.Point(54, 149);
            this.lblFrequencia.Name = "lblFrequencia";
            this.lblFrequencia.Size = new System.Drawing.Size(63, 13);
            this.lblFrequencia.TabIndex = 633;
            this.lblFrequencia.Text = "Frequência:";
            // 
            // cboFrequencia
            // 
            this.cboFrequencia.AceitarIndiceZero = true;
            this.cboFrequencia.AceitarVazio = false;
            this.cboFrequencia.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFrequencia.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFrequencia.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFrequencia.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFrequencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrequencia.EnterToTab = true;
            this.cboFrequencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFrequencia.FormattingEnabled = true;
            this.cboFrequencia.Items.AddRange(new object[] {
            "Diária",
            "Semanal",
            "A cada 10 dias",
            "A cada 15 dias",
            "A cada 20 dias",
            "A cada 28 dias",
            "Mensal",
            "Bimestral",
            "Trimestral",
            "Quadrimestral",
            "Semestral",
            "Anual"});
            this.cboFrequencia.Location = new System.Drawing.Point(123, 146);
            this.cboFrequencia.Name = "cboFrequencia";
            this.cboFrequencia.Size = new System.Drawing.Size(152, 21);
            this.cboFrequencia.TabIndex = 6;
            // 
            // txtValorParcela
            // 
            this.txtValorParcela.AceitarEditar = true;
            this.txtValorParcela.AceitarNegativo = false;
            this.txtValorParcela.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorParcela.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorParcela.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorParcela.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorParcela.CasasDecimais = ((short)(2));
            this.txtValorParcela.EnterToTab = true;
            this.txtValorParcela.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorParcela.ForeColor = System.Drawing.Color.Black;
            this.txtValorParcela.Location = new System.Drawing.Point(439, 119);
            this.txtValorParcela.Name = "txtValorParcela";
            this.txtValorParcela.Porcentagem = false;
            this.txtValorParcela.Size = new System.Drawing.Size(76, 21);
            this.txtValorParcela.TabIndex = 5;
            this.txtValorParcela.Text = "0,00";
            this.txtValorParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorParcela.UserAlterPercent = false;
            this.txtValorParcela.TextChanged += new System.EventHandler(this.CalcularValores_TextChanged);
            // 
            // lblValorParcelas
            // 
            this.lblValorParcelas.AutoSize = true;
            this.lblValorParcelas.Location = new System.Drawing.Point(319, 122);
            this.lblValorParcelas.Name = "lblValorParcelas";
            this.lblValorParcelas.Size = new System.Drawing.Size(114, 13);
            this.lblValorParcelas.TabIndex = 630;
            this.lblValorParcelas.Text = "Valor de cada parcela:";
            // 
            // txtQtdParcelas
            // 
            this.txtQtdParcelas.AceitarVazio = false;
            this.txtQtdParcelas.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQtdParcelas.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtQtdParcelas.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQtdParcelas.EnterToTab = true;
            this.txtQtdParcelas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdParcelas.ForeColor = System.Drawing.Color.Black;
            this.txtQtdParcelas.Location = new System.Drawing.Point(235, 119);
            this.txtQtdParcelas.MaxLength = 0;
            this.txtQtdParcelas.Name = "txtQtdParcelas";
            this.txtQtdParcelas.QuantDigitos = 0;
            this.txtQtdParcelas.Size = new System.Drawing.Size(40, 21);
            this.txtQtdParcelas.TabIndex = 4;
            this.txtQtdParcelas.Text = "1";
            this.txtQtdParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdParcelas.TextChanged += new System.EventHandler(this.CalcularValores_TextChanged);
            // 
            // lblEm
            // 
            this.lblEm.AutoSize = true;
            this.lblEm.Location = new System.Drawing.Point(205, 122);
            this.lblEm.Name = "lblEm";
            this.lblEm.Size = new System.Drawing.Size(24, 13);
            this.lblEm.TabIndex = 628;
            this.lblEm.Text = "em:";
            // 
            // txtValor
            // 
            this.txtValor.AceitarEditar = true;
            this.txtValor.AceitarNegativo = false;
            this.txtValor.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValor.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValor.CasasDecimais = ((short)(2));
            this.txtValor.EnterToTab = true;
            this.txtValor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValor.ForeColor = System.Drawing.Color.Black;
            this.txtValor.Location = new System.Drawing.Point(123, 119);
            this.txtValor.Name = "txtValor";
            this.txtValor.Porcentagem = false;
            this.txtValor.Size = new System.Drawing.Size(76, 21);
            this.txtValor.TabIndex = 3;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.UserAlterPercent = false;
            this.txtValor.TextChanged += new System.EventHandler(this.CalcularValores_TextChanged);
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(21, 122);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(96, 13);
            this.lblValor.TabIndex = 618;
            this.lblValor.Text = "Parcelar o total de:";
            // 
            // lblVencimento
            // 
            this.lblVencimento.AutoSize = true;
            this.lblVencimento.Location = new System.Drawing.Point(289, 149);
            this.lblVencimento.Name = "lblVencimento";
            this.lblVencimento.Size = new System.Drawing.Size(144, 13);
            this.lblVencimento.TabIndex = 613;
            this.lblVencimento.Text = "com primeiro vencimento em:";
            // 
            // txtVencimento
            // 
            this.txtVencimento.AceitarEditar = true;
            this.txtVencimento.AceitarVazio = false;
            this.txtVencimento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVencimento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtVencimento.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtVencimento.EnterToTab = true;
            this.txtVencimento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVencimento.Location = new System.Drawing.Point(439, 146);
            this.txtVencimento.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtVencimento.MaxLength = 10;
            this.txtVencimento.Name = "txtVencimento";
            this.txtVencimento.Size = new System.Drawing.Size(76, 21);
            this.txtVencimento.TabIndex = 7;
            this.txtVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btNovo);
            this.panel1.Controls.Add(this.btImprimir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 399);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(579, 42);
            this.panel1.TabIndex = 600;
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(413, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 600;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btImprimir
            // 
            this.btImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImprimir.Enabled = false;
            this.btImprimir.Location = new System.Drawing.Point(494, 9);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(75, 23);
            this.btImprimir.TabIndex = 601;
            this.btImprimir.Text = "&Imprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(586, 42);
            this.pnCabecalho.TabIndex = 13;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(586, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Emissão de Duplicatas Avulsas";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmDuplicataAvulsa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 485);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDuplicataAvulsa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Duplicata Avulsa";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmDuplicataAvulsa_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmDuplicataAvulsa_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTitulos)).EndInit();
            this.tabTitulos.ResumeLayout(false);
            this.tabDadosTitulos.ResumeLayout(false);
            this.tabDadosTitulos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnDestinatario.ResumeLayout(false);
            this.pnDestinatario.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabTitulos;
        private DevExpress.XtraTab.XtraTabPage tabDadosTitulos;
        private System.Windows.Forms.Label lblFrequencia;
        private zFerramentas.zCaixaCombo cboFrequencia;
        private zFerramentas.zCaixaValores txtValorParcela;
        private System.Windows.Forms.Label lblValorParcelas;
        private zFerramentas.zCaixaCodigoNumerico txtQtdParcelas;
        private System.Windows.Forms.Label lblEm;
        private zFerramentas.zCaixaValores txtValor;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblVencimento;
        private zFerramentas.zCaixaDatas txtVencimento;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Label lblTitulo;
        private zFerramentas.zPainel pnDestinatario;
        private zFerramentas.zBotao btDestinatarioAtualizar;
        private zFerramentas.zCaixaCombo cboDestinatario;
        private zFerramentas.zCaixaCombo cboEndereco;
        private System.Windows.Forms.Label label12;
        private zFerramentas.zBotao btDestinatarioBuscar;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.DataGridView dgv;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label lblInfoComposicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.Label label1;
        private zFerramentas.zCaixaTexto txtNumFatura;
        private zFerramentas.zBotao btGerar;
    }
}
