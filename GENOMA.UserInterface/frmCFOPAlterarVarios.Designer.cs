namespace GENOMA.UserInterface
{
    partial class frmCFOPAlterarVarios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCFOPAlterarVarios));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabCFOP = new DevExpress.XtraTab.XtraTabControl();
            this.tpCFOP = new DevExpress.XtraTab.XtraTabPage();
            this.btAplicarPCC = new DevExpress.XtraEditors.SimpleButton();
            this.btAplicarEstoque = new DevExpress.XtraEditors.SimpleButton();
            this.chkMovFin = new System.Windows.Forms.CheckBox();
            this.chkMovEst = new System.Windows.Forms.CheckBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btAplicarFinanceiro = new DevExpress.XtraEditors.SimpleButton();
            this.label5 = new System.Windows.Forms.Label();
            this.btPCC = new zFerramentas.zBotao();
            this.cboPCC = new zFerramentas.zCaixaCombo();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCFOP)).BeginInit();
            this.tabCFOP.SuspendLayout();
            this.tpCFOP.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabCFOP);
            this.panelControl1.Controls.Add(this.pnBotoes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(546, 226);
            this.panelControl1.TabIndex = 6;
            // 
            // tabCFOP
            // 
            this.tabCFOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCFOP.Location = new System.Drawing.Point(5, 5);
            this.tabCFOP.Name = "tabCFOP";
            this.tabCFOP.SelectedTabPage = this.tpCFOP;
            this.tabCFOP.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabCFOP.Size = new System.Drawing.Size(539, 177);
            this.tabCFOP.TabIndex = 603;
            this.tabCFOP.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCFOP});
            // 
            // tpCFOP
            // 
            this.tpCFOP.Controls.Add(this.btAplicarPCC);
            this.tpCFOP.Controls.Add(this.btAplicarEstoque);
            this.tpCFOP.Controls.Add(this.chkMovFin);
            this.tpCFOP.Controls.Add(this.chkMovEst);
            this.tpCFOP.Controls.Add(this.labelControl1);
            this.tpCFOP.Controls.Add(this.btAplicarFinanceiro);
            this.tpCFOP.Controls.Add(this.label5);
            this.tpCFOP.Controls.Add(this.btPCC);
            this.tpCFOP.Controls.Add(this.cboPCC);
            this.tpCFOP.Name = "tpCFOP";
            this.tpCFOP.Size = new System.Drawing.Size(533, 171);
            // 
            // btAplicarPCC
            // 
            this.btAplicarPCC.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btAplicarPCC.Location = new System.Drawing.Point(120, 59);
            this.btAplicarPCC.Name = "btAplicarPCC";
            this.btAplicarPCC.Size = new System.Drawing.Size(130, 23);
            this.btAplicarPCC.TabIndex = 623;
            this.btAplicarPCC.Text = "Aplicar";
            this.btAplicarPCC.Click += new System.EventHandler(this.btAplicarPCC_Click);
            // 
            // btAplicarEstoque
            // 
            this.btAplicarEstoque.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btAplicarEstoque.Location = new System.Drawing.Point(120, 122);
            this.btAplicarEstoque.Name = "btAplicarEstoque";
            this.btAplicarEstoque.Size = new System.Drawing.Size(130, 23);
            this.btAplicarEstoque.TabIndex = 622;
            this.btAplicarEstoque.Text = "Aplicar";
            this.btAplicarEstoque.Click += new System.EventHandler(this.btAplicarEstoque_Click);
            // 
            // chkMovFin
            // 
            this.chkMovFin.AutoSize = true;
            this.chkMovFin.Location = new System.Drawing.Point(277, 99);
            this.chkMovFin.Name = "chkMovFin";
            this.chkMovFin.Size = new System.Drawing.Size(130, 17);
            this.chkMovFin.TabIndex = 621;
            this.chkMovFin.Text = "Movimenta Financeiro";
            this.chkMovFin.UseVisualStyleBackColor = true;
            // 
            // chkMovEst
            // 
            this.chkMovEst.AutoSize = true;
            this.chkMovEst.Location = new System.Drawing.Point(120, 99);
            this.chkMovEst.Name = "chkMovEst";
            this.chkMovEst.Size = new System.Drawing.Size(120, 17);
            this.chkMovEst.TabIndex = 620;
            this.chkMovEst.Text = "Movimenta Estoque";
            this.chkMovEst.UseVisualStyleBackColor = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(6, 88);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(518, 5);
            this.labelControl1.TabIndex = 618;
            // 
            // btAplicarFinanceiro
            // 
            this.btAplicarFinanceiro.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btAplicarFinanceiro.Location = new System.Drawing.Point(277, 122);
            this.btAplicarFinanceiro.Name = "btAplicarFinanceiro";
            this.btAplicarFinanceiro.Size = new System.Drawing.Size(130, 23);
            this.btAplicarFinanceiro.TabIndex = 617;
            this.btAplicarFinanceiro.Text = "Aplicar";
            this.btAplicarFinanceiro.Click += new System.EventHandler(this.btAplicarFinanceiro_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 612;
            this.label5.Text = "Conta Contábil:";
            // 
            // btPCC
            // 
            this.btPCC.BackColor = System.Drawing.Color.Transparent;
            this.btPCC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPCC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPCC.FlatAppearance.BorderSize = 0;
            this.btPCC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPCC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPCC.ForeColor = System.Drawing.Color.Navy;
            this.btPCC.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btPCC.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btPCC.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btPCC.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btPCC.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btPCC.Location = new System.Drawing.Point(483, 32);
            this.btPCC.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btPCC.Name = "btPCC";
            this.btPCC.Size = new System.Drawing.Size(21, 21);
            this.btPCC.TabIndex = 611;
            this.btPCC.UseVisualStyleBackColor = false;
            this.btPCC.Click += new System.EventHandler(this.btPCC_Click);
            // 
            // cboPCC
            // 
            this.cboPCC.AceitarIndiceZero = true;
            this.cboPCC.AceitarVazio = true;
            this.cboPCC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPCC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPCC.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboPCC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboPCC.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboPCC.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboPCC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPCC.EnterToTab = true;
            this.cboPCC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPCC.FormattingEnabled = true;
            this.cboPCC.ItemHeight = 13;
            this.cboPCC.Location = new System.Drawing.Point(120, 32);
            this.cboPCC.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboPCC.Name = "cboPCC";
            this.cboPCC.Size = new System.Drawing.Size(363, 21);
            this.cboPCC.TabIndex = 1;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btSair);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(5, 182);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(539, 42);
            this.pnBotoes.TabIndex = 600;
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.Location = new System.Drawing.Point(455, 9);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(75, 23);
            this.btSair.TabIndex = 601;
            this.btSair.Text = "&Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(546, 42);
            this.label1.TabIndex = 5;
            this.label1.Text = "Configurar CFOP";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmCFOPAlterarVarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 268);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCFOPAlterarVarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configurar CFOP";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmCFOPAlterarVarios_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmCFOPAlterarVarios_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabCFOP)).EndInit();
            this.tabCFOP.ResumeLayout(false);
            this.tpCFOP.ResumeLayout(false);
            this.tpCFOP.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabCFOP;
        private DevExpress.XtraTab.XtraTabPage tpCFOP;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private System.Windows.Forms.Label label1;
        private zFerramentas.zCaixaCombo cboPCC;
        private System.Windows.Forms.Label label5;
        private zFerramentas.zBotao btPCC;
        private DevExpress.XtraEditors.SimpleButton btAplicarFinanceiro;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btAplicarPCC;
        private DevExpress.XtraEditors.SimpleButton btAplicarEstoque;
        private System.Windows.Forms.CheckBox chkMovFin;
        private System.Windows.Forms.CheckBox chkMovEst;
    }
}
