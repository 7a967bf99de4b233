namespace GENOMA.UserInterface
{
    partial class frmMDFeDadosIniciais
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMDFeDadosIniciais));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabGeral = new DevExpress.XtraTab.XtraTabControl();
            this.tpDados = new DevExpress.XtraTab.XtraTabPage();
            this.cboCidadeIni = new zFerramentas.zCaixaCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.cboUFIni = new zFerramentas.zCaixaCombo();
            this.cboReboque = new zFerramentas.zCaixaCombo();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCtxNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCtxAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.cboVeiculo = new zFerramentas.zCaixaCombo();
            this.label12 = new System.Windows.Forms.Label();
            this.cboCondutor = new zFerramentas.zCaixaCombo();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cboUFFim = new zFerramentas.zCaixaCombo();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabGeral)).BeginInit();
            this.tabGeral.SuspendLayout();
            this.tpDados.SuspendLayout();
            this.ctxMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabGeral);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(454, 220);
            this.panelControl1.TabIndex = 8;
            // 
            // tabGeral
            // 
            this.tabGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGeral.Location = new System.Drawing.Point(5, 5);
            this.tabGeral.Name = "tabGeral";
            this.tabGeral.SelectedTabPage = this.tpDados;
            this.tabGeral.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabGeral.Size = new System.Drawing.Size(447, 171);
            this.tabGeral.TabIndex = 0;
            this.tabGeral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpDados});
            // 
            // tpDados
            // 
            this.tpDados.Controls.Add(this.cboCidadeIni);
            this.tpDados.Controls.Add(this.label2);
            this.tpDados.Controls.Add(this.cboUFIni);
            this.tpDados.Controls.Add(this.cboReboque);
            this.tpDados.Controls.Add(this.label1);
            this.tpDados.Controls.Add(this.cboVeiculo);
            this.tpDados.Controls.Add(this.label12);
            this.tpDados.Controls.Add(this.cboCondutor);
            this.tpDados.Controls.Add(this.label11);
            this.tpDados.Controls.Add(this.label8);
            this.tpDados.Controls.Add(this.cboUFFim);
            this.tpDados.Name = "tpDados";
            this.tpDados.Padding = new System.Windows.Forms.Padding(32);
            this.tpDados.Size = new System.Drawing.Size(441, 165);
            // 
            // cboCidadeIni
            // 
            this.cboCidadeIni.AceitarIndiceZero = true;
            this.cboCidadeIni.AceitarVazio = false;
            this.cboCidadeIni.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCidadeIni.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCidadeIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboCidadeIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboCidadeIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCidadeIni.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboCidadeIni.EnterToTab = true;
            this.cboCidadeIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCidadeIni.FormattingEnabled = true;
            this.cboCidadeIni.Location = new System.Drawing.Point(170, 32);
            this.cboCidadeIni.Name = "cboCidadeIni";
            this.cboCidadeIni.Size = new System.Drawing.Size(238, 21);
            this.cboCidadeIni.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 649;
            this.label2.Text = "Carregamento:";
            // 
            // cboUFIni
            // 
            this.cboUFIni.AceitarIndiceZero = true;
            this.cboUFIni.AceitarVazio = false;
            this.cboUFIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboUFIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboUFIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboUFIni.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboUFIni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUFIni.EnterToTab = true;
            this.cboUFIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUFIni.FormattingEnabled = true;
            this.cboUFIni.Location = new System.Drawing.Point(120, 32);
            this.cboUFIni.Name = "cboUFIni";
            this.cboUFIni.Size = new System.Drawing.Size(44, 21);
            this.cboUFIni.TabIndex = 0;
            // 
            // cboReboque
            // 
            this.cboReboque.AceitarIndiceZero = true;
            this.cboReboque.AceitarVazio = true;
            this.cboReboque.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboReboque.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboReboque.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboReboque.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboReboque.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboReboque.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboReboque.ContextMenuStrip = this.ctxMenu;
            this.cboReboque.EnterToTab = false;
            this.cboReboque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReboque.FormattingEnabled = true;
            this.cboReboque.Location = new System.Drawing.Point(308, 113);
            this.cboReboque.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboReboque.Name = "cboReboque";
            this.cboReboque.Size = new System.Drawing.Size(100, 21);
            this.cboReboque.TabIndex = 5;
            this.cboReboque.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboReboque_KeyPress);
            this.cboReboque.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Combos_MouseDown);
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCtxNovo,
            this.mnuCtxAlterar});
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.Size = new System.Drawing.Size(119, 48);
            // 
            // mnuCtxNovo
            // 
            this.mnuCtxNovo.Image = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.mnuCtxNovo.Name = "mnuCtxNovo";
            this.mnuCtxNovo.Size = new System.Drawing.Size(118, 22);
            this.mnuCtxNovo.Text = "Novo...";
            this.mnuCtxNovo.Click += new System.EventHandler(this.mnuCtxNovo_Click);
            // 
            // mnuCtxAlterar
            // 
            this.mnuCtxAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.mnuCtxAlterar.Name = "mnuCtxAlterar";
            this.mnuCtxAlterar.Size = new System.Drawing.Size(118, 22);
            this.mnuCtxAlterar.Text = "Alterar...";
            this.mnuCtxAlterar.Click += new System.EventHandler(this.mnuCtxAlterar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(248, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 647;
            this.label1.Text = "Reboque:";
            // 
            // cboVeiculo
            // 
            this.cboVeiculo.AceitarIndiceZero = true;
            this.cboVeiculo.AceitarVazio = true;
            this.cboVeiculo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVeiculo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVeiculo.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboVeiculo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboVeiculo.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboVeiculo.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboVeiculo.ContextMenuStrip = this.ctxMenu;
            this.cboVeiculo.EnterToTab = true;
            this.cboVeiculo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVeiculo.FormattingEnabled = true;
            this.cboVeiculo.Location = new System.Drawing.Point(120, 113);
            this.cboVeiculo.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboVeiculo.Name = "cboVeiculo";
            this.cboVeiculo.Size = new System.Drawing.Size(100, 21);
            this.cboVeiculo.TabIndex = 4;
            this.cboVeiculo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Combos_MouseDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(67, 117);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 13);
            this.label12.TabIndex = 646;
            this.label12.Text = "Veículo:";
            // 
            // cboCondutor
            // 
            this.cboCondutor.AceitarIndiceZero = true;
            this.cboCondutor.AceitarVazio = true;
            this.cboCondutor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCondutor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCondutor.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboCondutor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboCondutor.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCondutor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboCondutor.ContextMenuStrip = this.ctxMenu;
            this.cboCondutor.EnterToTab = true;
            this.cboCondutor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCondutor.FormattingEnabled = true;
            this.cboCondutor.Location = new System.Drawing.Point(120, 86);
            this.cboCondutor.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboCondutor.Name = "cboCondutor";
            this.cboCondutor.Size = new System.Drawing.Size(288, 21);
            this.cboCondutor.TabIndex = 3;
            this.cboCondutor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Combos_MouseDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(61, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 645;
            this.label11.Text = "Condutor:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 13);
            this.label8.TabIndex = 644;
            this.label8.Text = "Descarregamento:";
            // 
            // cboUFFim
            // 
            this.cboUFFim.AceitarIndiceZero = true;
            this.cboUFFim.AceitarVazio = false;
            this.cboUFFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboUFFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboUFFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboUFFim.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboUFFim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUFFim.EnterToTab = true;
            this.cboUFFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUFFim.FormattingEnabled = true;
            this.cboUFFim.Location = new System.Drawing.Point(120, 59);
            this.cboUFFim.Name = "cboUFFim";
            this.cboUFFim.Size = new System.Drawing.Size(288, 21);
            this.cboUFFim.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btCancelar);
            this.panel1.Controls.Add(this.btOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 176);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(447, 42);
            this.panel1.TabIndex = 29;
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(362, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 601;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(281, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 600;
            this.btOk.Text = "&Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(454, 42);
            this.pnCabecalho.TabIndex = 9;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(454, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Dados inciais para MDF-e";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMDFeDadosIniciais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 262);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMDFeDadosIniciais";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dados iniciais para MDF-e";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmMDFeDadosIniciais_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmMDFeDadosIniciais_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMDFeDadosIniciais_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabGeral)).EndInit();
            this.tabGeral.ResumeLayout(false);
            this.tpDados.ResumeLayout(false);
            this.tpDados.PerformLayout();
            this.ctxMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabGeral;
        private DevExpress.XtraTab.XtraTabPage tpDados;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private zFerramentas.zCaixaCombo cboReboque;
        private System.Windows.Forms.Label label1;
        private zFerramentas.zCaixaCombo cboVeiculo;
        private System.Windows.Forms.Label label12;
        private zFerramentas.zCaixaCombo cboCondutor;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private zFerramentas.zCaixaCombo cboUFFim;
        private zFerramentas.zCaixaCombo cboCidadeIni;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zCaixaCombo cboUFIni;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuCtxNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuCtxAlterar;
    }
}
