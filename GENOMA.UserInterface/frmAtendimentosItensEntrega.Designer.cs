namespace GENOMA.UserInterface
{
    partial class frmAtendimentosItensEntrega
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtendimentosItensEntrega));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabConfItens = new DevExpress.XtraTab.XtraTabControl();
            this.tpConfItens = new DevExpress.XtraTab.XtraTabPage();
            this.gpItens = new DevExpress.XtraEditors.GroupControl();
            this.dgvItensAtend = new System.Windows.Forms.DataGridView();
            this.colidAtendimentoItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdEntregue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdAEntregar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidEndereco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdEntregar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndereco = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gpNome = new DevExpress.XtraEditors.GroupControl();
            this.lblNome = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gpidAtend = new DevExpress.XtraEditors.GroupControl();
            this.lblIdAtend = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.btNovoEndereco = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfItens)).BeginInit();
            this.tabConfItens.SuspendLayout();
            this.tpConfItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpItens)).BeginInit();
            this.gpItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItensAtend)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpNome)).BeginInit();
            this.gpNome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpidAtend)).BeginInit();
            this.gpidAtend.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabConfItens);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(984, 436);
            this.panelControl1.TabIndex = 12;
            // 
            // tabConfItens
            // 
            this.tabConfItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfItens.Location = new System.Drawing.Point(5, 5);
            this.tabConfItens.Name = "tabConfItens";
            this.tabConfItens.SelectedTabPage = this.tpConfItens;
            this.tabConfItens.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabConfItens.Size = new System.Drawing.Size(977, 387);
            this.tabConfItens.TabIndex = 603;
            this.tabConfItens.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpConfItens});
            // 
            // tpConfItens
            // 
            this.tpConfItens.Controls.Add(this.gpItens);
            this.tpConfItens.Controls.Add(this.panel3);
            this.tpConfItens.Name = "tpConfItens";
            this.tpConfItens.Padding = new System.Windows.Forms.Padding(5);
            this.tpConfItens.Size = new System.Drawing.Size(971, 381);
            // 
            // gpItens
            // 
            this.gpItens.Controls.Add(this.dgvItensAtend);
            this.gpItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpItens.Location = new System.Drawing.Point(5, 61);
            this.gpItens.Name = "gpItens";
            this.gpItens.Size = new System.Drawing.Size(961, 315);
            this.gpItens.TabIndex = 643;
            this.gpItens.Text = "Relação de itens para entrega:";
            // 
            // dgvItensAtend
            // 
            this.dgvItensAtend.AllowUserToAddRows = false;
            this.dgvItensAtend.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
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
            this.colQtdTotal,
            this.colQtdEntregue,
            this.colQtdAEntregar,
            this.xcolIdItem,
            this.xcolidCodBarras,
            this.colidEndereco,
            this.colQtdEntregar,
            this.colData,
            this.colEndereco});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.dgvItensAtend.Size = new System.Drawing.Size(957, 291);
            this.dgvItensAtend.TabIndex = 3;
            // 
            // colidAtendimentoItem
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // colQtdTotal
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.colQtdTotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQtdTotal.HeaderText = "Total";
            this.colQtdTotal.Name = "colQtdTotal";
            this.colQtdTotal.ReadOnly = true;
            this.colQtdTotal.Width = 56;
            // 
            // colQtdEntregue
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            this.colQtdEntregue.DefaultCellStyle = dataGridViewCellStyle8;
            this.colQtdEntregue.HeaderText = "Entregue";
            this.colQtdEntregue.Name = "colQtdEntregue";
            this.colQtdEntregue.ReadOnly = true;
            this.colQtdEntregue.Width = 76;
            // 
            // colQtdAEntregar
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            this.colQtdAEntregar.DefaultCellStyle = dataGridViewCellStyle9;
            this.colQtdAEntregar.HeaderText = "A Entregar";
            this.colQtdAEntregar.Name = "colQtdAEntregar";
            this.colQtdAEntregar.ReadOnly = true;
            this.colQtdAEntregar.Width = 78;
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
            // colidEndereco
            // 
            this.colidEndereco.HeaderText = "idEndereco";
            this.colidEndereco.Name = "colidEndereco";
            this.colidEndereco.ReadOnly = true;
            this.colidEndereco.Visible = false;
            this.colidEndereco.Width = 85;
            // 
            // colQtdEntregar
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N3";
            this.colQtdEntregar.DefaultCellStyle = dataGridViewCellStyle10;
            this.colQtdEntregar.HeaderText = "Quantidade";
            this.colQtdEntregar.Name = "colQtdEntregar";
            this.colQtdEntregar.Width = 88;
            // 
            // colData
            // 
            this.colData.HeaderText = "Data";
            this.colData.Name = "colData";
            this.colData.Width = 55;
            // 
            // colEndereco
            // 
            this.colEndereco.HeaderText = "Endereço de entrega";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEndereco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEndereco.Width = 87;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gpNome);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.gpidAtend);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(5, 5);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.panel3.Size = new System.Drawing.Size(961, 56);
            this.panel3.TabIndex = 649;
            // 
            // gpNome
            // 
            this.gpNome.Controls.Add(this.lblNome);
            this.gpNome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpNome.Location = new System.Drawing.Point(150, 0);
            this.gpNome.Name = "gpNome";
            this.gpNome.Size = new System.Drawing.Size(811, 50);
            this.gpNome.TabIndex = 725;
            this.gpNome.Text = "Nome do cliente:";
            // 
            // lblNome
            // 
            this.lblNome.BackColor = System.Drawing.Color.White;
            this.lblNome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNome.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNome.Location = new System.Drawing.Point(2, 22);
            this.lblNome.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(807, 26);
            this.lblNome.TabIndex = 649;
            this.lblNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(144, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(6, 50);
            this.panel2.TabIndex = 726;
            // 
            // gpidAtend
            // 
            this.gpidAtend.Controls.Add(this.lblIdAtend);
            this.gpidAtend.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpidAtend.Location = new System.Drawing.Point(0, 0);
            this.gpidAtend.Name = "gpidAtend";
            this.gpidAtend.Size = new System.Drawing.Size(144, 50);
            this.gpidAtend.TabIndex = 724;
            this.gpidAtend.Text = "Número do atendimento:";
            // 
            // lblIdAtend
            // 
            this.lblIdAtend.BackColor = System.Drawing.Color.White;
            this.lblIdAtend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIdAtend.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdAtend.Location = new System.Drawing.Point(2, 22);
            this.lblIdAtend.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblIdAtend.Name = "lblIdAtend";
            this.lblIdAtend.Size = new System.Drawing.Size(140, 26);
            this.lblIdAtend.TabIndex = 650;
            this.lblIdAtend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btNovoEndereco);
            this.panel1.Controls.Add(this.btGravar);
            this.panel1.Controls.Add(this.btSair);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 392);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(977, 42);
            this.panel1.TabIndex = 600;
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Image = global::GENOMA.UserInterface.Properties.Resources.v;
            this.btGravar.Location = new System.Drawing.Point(619, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(112, 23);
            this.btGravar.TabIndex = 601;
            this.btGravar.Text = "[F3] - &Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.Image = global::GENOMA.UserInterface.Properties.Resources.x;
            this.btSair.Location = new System.Drawing.Point(855, 9);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(112, 23);
            this.btSair.TabIndex = 602;
            this.btSair.Text = "[ESC] - &Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(984, 42);
            this.pnCabecalho.TabIndex = 13;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(984, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Entrega de Itens";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btNovoEndereco
            // 
            this.btNovoEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovoEndereco.Image = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.btNovoEndereco.Location = new System.Drawing.Point(737, 9);
            this.btNovoEndereco.Name = "btNovoEndereco";
            this.btNovoEndereco.Size = new System.Drawing.Size(112, 23);
            this.btNovoEndereco.TabIndex = 603;
            this.btNovoEndereco.Text = "Novo Endereço";
            // 
            // frmAtendimentosItensEntrega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 478);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimentosItensEntrega";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entrega de Itens";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAtendimentosItensEntrega_HelpButtonClicked);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAtendimentosItensEntrega_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabConfItens)).EndInit();
            this.tabConfItens.ResumeLayout(false);
            this.tpConfItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpItens)).EndInit();
            this.gpItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItensAtend)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpNome)).EndInit();
            this.gpNome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpidAtend)).EndInit();
            this.gpidAtend.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabConfItens;
        private DevExpress.XtraTab.XtraTabPage tpConfItens;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraEditors.GroupControl gpItens;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblNome;
        private DevExpress.XtraEditors.GroupControl gpNome;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.GroupControl gpidAtend;
        private System.Windows.Forms.DataGridView dgvItensAtend;
        private System.Windows.Forms.Label lblIdAtend;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidAtendimentoItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdEntregue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdAEntregar;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidEndereco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdEntregar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colData;
        private System.Windows.Forms.DataGridViewComboBoxColumn colEndereco;
        private DevExpress.XtraEditors.SimpleButton btNovoEndereco;
    }
}
