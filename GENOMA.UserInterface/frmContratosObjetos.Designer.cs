namespace GENOMA.UserInterface
{
    partial class frmContratosObjetos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContratosObjetos));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabObjetos = new DevExpress.XtraTab.XtraTabControl();
            this.tpObjeto = new DevExpress.XtraTab.XtraTabPage();
            this.lblServVinculado = new System.Windows.Forms.Label();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.cboServVinculado = new zFerramentas.zCaixaCombo();
            this.gpGrupoFinanceiros = new DevExpress.XtraEditors.GroupControl();
            this.chkRecorrente = new System.Windows.Forms.CheckBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.tpListaObjetos = new DevExpress.XtraTab.XtraTabPage();
            this.dgvListaObjetos = new zFerramentas.zGrade();
            this.xcolidObjeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecorrente = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colGFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btAlterar = new DevExpress.XtraEditors.SimpleButton();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabObjetos)).BeginInit();
            this.tabObjetos.SuspendLayout();
            this.tpObjeto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpGrupoFinanceiros)).BeginInit();
            this.tpListaObjetos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaObjetos)).BeginInit();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabObjetos);
            this.panelControl1.Controls.Add(this.pnBotoes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(441, 498);
            this.panelControl1.TabIndex = 6;
            // 
            // tabObjetos
            // 
            this.tabObjetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabObjetos.Location = new System.Drawing.Point(5, 5);
            this.tabObjetos.Name = "tabObjetos";
            this.tabObjetos.SelectedTabPage = this.tpObjeto;
            this.tabObjetos.Size = new System.Drawing.Size(434, 449);
            this.tabObjetos.TabIndex = 603;
            this.tabObjetos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpListaObjetos,
            this.tpObjeto});
            // 
            // tpObjeto
            // 
            this.tpObjeto.Controls.Add(this.lblServVinculado);
            this.tpObjeto.Controls.Add(this.txtDescricao);
            this.tpObjeto.Controls.Add(this.cboServVinculado);
            this.tpObjeto.Controls.Add(this.gpGrupoFinanceiros);
            this.tpObjeto.Controls.Add(this.chkRecorrente);
            this.tpObjeto.Controls.Add(this.lblDescricao);
            this.tpObjeto.Name = "tpObjeto";
            this.tpObjeto.Padding = new System.Windows.Forms.Padding(32);
            this.tpObjeto.PageVisible = false;
            this.tpObjeto.Size = new System.Drawing.Size(428, 423);
            this.tpObjeto.Text = "Dados do Objeto";
            // 
            // lblServVinculado
            // 
            this.lblServVinculado.AutoSize = true;
            this.lblServVinculado.Enabled = false;
            this.lblServVinculado.Location = new System.Drawing.Point(33, 370);
            this.lblServVinculado.Name = "lblServVinculado";
            this.lblServVinculado.Size = new System.Drawing.Size(84, 13);
            this.lblServVinculado.TabIndex = 607;
            this.lblServVinculado.Text = "Serv. vinculado:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AceitarEditar = true;
            this.txtDescricao.AceitarVazio = true;
            this.txtDescricao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescricao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDescricao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.EnterToTab = true;
            this.txtDescricao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new System.Drawing.Point(120, 32);
            this.txtDescricao.MaxLength = 35;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(273, 21);
            this.txtDescricao.TabIndex = 1;
            // 
            // cboServVinculado
            // 
            this.cboServVinculado.AceitarIndiceZero = true;
            this.cboServVinculado.AceitarVazio = false;
            this.cboServVinculado.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboServVinculado.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboServVinculado.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboServVinculado.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboServVinculado.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboServVinculado.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboServVinculado.Enabled = false;
            this.cboServVinculado.EnterToTab = true;
            this.cboServVinculado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboServVinculado.FormattingEnabled = true;
            this.cboServVinculado.Location = new System.Drawing.Point(123, 367);
            this.cboServVinculado.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboServVinculado.Name = "cboServVinculado";
            this.cboServVinculado.Size = new System.Drawing.Size(270, 21);
            this.cboServVinculado.TabIndex = 0;
            this.cboServVinculado.Leave += new System.EventHandler(this.cboDescricao_Leave);
            // 
            // gpGrupoFinanceiros
            // 
            this.gpGrupoFinanceiros.Location = new System.Drawing.Point(32, 82);
            this.gpGrupoFinanceiros.Name = "gpGrupoFinanceiros";
            this.gpGrupoFinanceiros.Size = new System.Drawing.Size(364, 279);
            this.gpGrupoFinanceiros.TabIndex = 3;
            this.gpGrupoFinanceiros.Text = "Grupo Financeiro:";
            // 
            // chkRecorrente
            // 
            this.chkRecorrente.AutoSize = true;
            this.chkRecorrente.Location = new System.Drawing.Point(120, 59);
            this.chkRecorrente.Name = "chkRecorrente";
            this.chkRecorrente.Size = new System.Drawing.Size(139, 17);
            this.chkRecorrente.TabIndex = 2;
            this.chkRecorrente.Text = "Este objeto é recorrente";
            this.chkRecorrente.UseVisualStyleBackColor = true;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(56, 35);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(58, 13);
            this.lblDescricao.TabIndex = 602;
            this.lblDescricao.Text = "Descrição:";
            // 
            // tpListaObjetos
            // 
            this.tpListaObjetos.Controls.Add(this.dgvListaObjetos);
            this.tpListaObjetos.Name = "tpListaObjetos";
            this.tpListaObjetos.Padding = new System.Windows.Forms.Padding(1);
            this.tpListaObjetos.Size = new System.Drawing.Size(428, 423);
            this.tpListaObjetos.Text = "Lista de Objetos Cadastrados";
            // 
            // dgvListaObjetos
            // 
            this.dgvListaObjetos.AllowUserToAddRows = false;
            this.dgvListaObjetos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvListaObjetos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaObjetos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvListaObjetos.BackgroundColor = System.Drawing.Color.White;
            this.dgvListaObjetos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvListaObjetos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListaObjetos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListaObjetos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xcolidObjeto,
            this.colDescricao,
            this.colidItem,
            this.colRecorrente,
            this.colGFinanceiro,
            this.colItem});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvListaObjetos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvListaObjetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaObjetos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvListaObjetos.Location = new System.Drawing.Point(1, 1);
            this.dgvListaObjetos.Name = "dgvListaObjetos";
            this.dgvListaObjetos.ReadOnly = true;
            this.dgvListaObjetos.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvListaObjetos.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvListaObjetos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaObjetos.Size = new System.Drawing.Size(426, 421);
            this.dgvListaObjetos.TabIndex = 2;
            this.dgvListaObjetos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListaObjetos_CellDoubleClick);
            // 
            // xcolidObjeto
            // 
            this.xcolidObjeto.DataPropertyName = "idObjeto";
            this.xcolidObjeto.HeaderText = "idObjeto";
            this.xcolidObjeto.Name = "xcolidObjeto";
            this.xcolidObjeto.ReadOnly = true;
            this.xcolidObjeto.Visible = false;
            this.xcolidObjeto.Width = 54;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição do objeto";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 88;
            // 
            // colidItem
            // 
            this.colidItem.DataPropertyName = "idItem";
            this.colidItem.HeaderText = "idItem";
            this.colidItem.Name = "colidItem";
            this.colidItem.ReadOnly = true;
            this.colidItem.Visible = false;
            this.colidItem.Width = 62;
            // 
            // colRecorrente
            // 
            this.colRecorrente.DataPropertyName = "Recorrente";
            this.colRecorrente.HeaderText = "R";
            this.colRecorrente.Name = "colRecorrente";
            this.colRecorrente.ReadOnly = true;
            this.colRecorrente.Width = 20;
            // 
            // colGFinanceiro
            // 
            this.colGFinanceiro.DataPropertyName = "DescFull";
            this.colGFinanceiro.HeaderText = "Grupo financeiro";
            this.colGFinanceiro.Name = "colGFinanceiro";
            this.colGFinanceiro.ReadOnly = true;
            this.colGFinanceiro.Width = 102;
            // 
            // colItem
            // 
            this.colItem.DataPropertyName = "DescItem";
            this.colItem.HeaderText = "Serviço vinculado";
            this.colItem.Name = "colItem";
            this.colItem.ReadOnly = true;
            this.colItem.Width = 105;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btFechar);
            this.pnBotoes.Controls.Add(this.btAlterar);
            this.pnBotoes.Controls.Add(this.btNovo);
            this.pnBotoes.Controls.Add(this.btGravar);
            this.pnBotoes.Controls.Add(this.btExcluir);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(5, 454);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(434, 42);
            this.pnBotoes.TabIndex = 600;
            // 
            // btAlterar
            // 
            this.btAlterar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterar.Location = new System.Drawing.Point(106, 9);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(75, 23);
            this.btAlterar.TabIndex = 601;
            this.btAlterar.Text = "&Alterar";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(25, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 600;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Enabled = false;
            this.btGravar.Location = new System.Drawing.Point(187, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 602;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExcluir.Location = new System.Drawing.Point(268, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 603;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(441, 42);
            this.label1.TabIndex = 5;
            this.label1.Text = "Objeto de Contrato";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(349, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 604;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmContratosObjetos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 540);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmContratosObjetos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Objeto de Contrato";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmContratosObjetos_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabObjetos)).EndInit();
            this.tabObjetos.ResumeLayout(false);
            this.tpObjeto.ResumeLayout(false);
            this.tpObjeto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpGrupoFinanceiros)).EndInit();
            this.tpListaObjetos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaObjetos)).EndInit();
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabObjetos;
        private DevExpress.XtraTab.XtraTabPage tpObjeto;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkRecorrente;
        private DevExpress.XtraEditors.GroupControl gpGrupoFinanceiros;
        private DevExpress.XtraTab.XtraTabPage tpListaObjetos;
        private DevExpress.XtraEditors.SimpleButton btAlterar;
        private zFerramentas.zGrade dgvListaObjetos;
        private zFerramentas.zCaixaCombo cboServVinculado;
        private zFerramentas.zCaixaTexto txtDescricao;
        private System.Windows.Forms.Label lblServVinculado;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidObjeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colRecorrente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
