namespace GENOMA.UserInterface
{
    partial class frmGFinanceiroDePara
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGFinanceiroDePara));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabGrupoFinanceiros = new DevExpress.XtraTab.XtraTabControl();
            this.tabGrupo = new DevExpress.XtraTab.XtraTabPage();
            this.chkExcluirGrupo = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gcDe = new DevExpress.XtraEditors.GroupControl();
            this.btAtualizarDe = new zFerramentas.zBotao();
            this.gcPara = new DevExpress.XtraEditors.GroupControl();
            this.btAtualizarPara = new zFerramentas.zBotao();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btAplicar = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabGrupoFinanceiros)).BeginInit();
            this.tabGrupoFinanceiros.SuspendLayout();
            this.tabGrupo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDe)).BeginInit();
            this.gcDe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPara)).BeginInit();
            this.gcPara.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "Control_RadioButton_d.bmp");
            this.imageList1.Images.SetKeyName(1, "Control_RadioButton.bmp");
            // 
            // panelControl1
            // 
            this.toolTip.SetAllowHtmlText(this.panelControl1, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl1.Controls.Add(this.tabGrupoFinanceiros);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(748, 480);
            this.panelControl1.TabIndex = 10;
            // 
            // tabGrupoFinanceiros
            // 
            this.tabGrupoFinanceiros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tabGrupoFinanceiros.Appearance.ForeColor = System.Drawing.Color.White;
            this.tabGrupoFinanceiros.Appearance.Options.UseBackColor = true;
            this.tabGrupoFinanceiros.Appearance.Options.UseForeColor = true;
            this.tabGrupoFinanceiros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGrupoFinanceiros.Location = new System.Drawing.Point(5, 5);
            this.tabGrupoFinanceiros.Name = "tabGrupoFinanceiros";
            this.tabGrupoFinanceiros.SelectedTabPage = this.tabGrupo;
            this.tabGrupoFinanceiros.Size = new System.Drawing.Size(741, 431);
            this.tabGrupoFinanceiros.TabIndex = 603;
            this.tabGrupoFinanceiros.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGrupo});
            // 
            // tabGrupo
            // 
            this.tabGrupo.Appearance.PageClient.BackColor = System.Drawing.Color.Gray;
            this.tabGrupo.Appearance.PageClient.Options.UseBackColor = true;
            this.tabGrupo.Controls.Add(this.chkExcluirGrupo);
            this.tabGrupo.Controls.Add(this.panel2);
            this.tabGrupo.Controls.Add(this.gcDe);
            this.tabGrupo.Controls.Add(this.gcPara);
            this.tabGrupo.Name = "tabGrupo";
            this.tabGrupo.Padding = new System.Windows.Forms.Padding(24, 24, 24, 36);
            this.tabGrupo.Size = new System.Drawing.Size(735, 405);
            this.tabGrupo.Text = "Grupos Financeiros";
            // 
            // chkExcluirGrupo
            // 
            this.toolTip.SetAllowHtmlText(this.chkExcluirGrupo, DevExpress.Utils.DefaultBoolean.Default);
            this.chkExcluirGrupo.AutoSize = true;
            this.chkExcluirGrupo.Location = new System.Drawing.Point(27, 375);
            this.chkExcluirGrupo.Name = "chkExcluirGrupo";
            this.chkExcluirGrupo.Size = new System.Drawing.Size(229, 17);
            this.chkExcluirGrupo.TabIndex = 3;
            this.chkExcluirGrupo.Text = "Excluir grupo de origem após transferência.";
            this.chkExcluirGrupo.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.toolTip.SetAllowHtmlText(this.panel2, DevExpress.Utils.DefaultBoolean.Default);
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(314, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(107, 345);
            this.panel2.TabIndex = 2;
            // 
            // gcDe
            // 
            this.toolTip.SetAllowHtmlText(this.gcDe, DevExpress.Utils.DefaultBoolean.Default);
            this.gcDe.Controls.Add(this.btAtualizarDe);
            this.gcDe.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcDe.Location = new System.Drawing.Point(24, 24);
            this.gcDe.Name = "gcDe";
            this.gcDe.Size = new System.Drawing.Size(290, 345);
            this.gcDe.TabIndex = 0;
            this.gcDe.Text = "Grupo de origem";
            // 
            // btAtualizarDe
            // 
            this.toolTip.SetAllowHtmlText(this.btAtualizarDe, DevExpress.Utils.DefaultBoolean.Default);
            this.btAtualizarDe.BackColor = System.Drawing.Color.Transparent;
            this.btAtualizarDe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btAtualizarDe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAtualizarDe.FlatAppearance.BorderSize = 0;
            this.btAtualizarDe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtualizarDe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizarDe.ForeColor = System.Drawing.Color.Navy;
            this.btAtualizarDe.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.btAtualizarDe.ImagemClique = null;
            this.btAtualizarDe.ImagemFundo = null;
            this.btAtualizarDe.ImagemInativo = null;
            this.btAtualizarDe.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAtualizarDe.Location = new System.Drawing.Point(268, 1);
            this.btAtualizarDe.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAtualizarDe.Name = "btAtualizarDe";
            this.btAtualizarDe.Size = new System.Drawing.Size(18, 18);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Text = "Atualizar...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para atualizar a lista \"Grupo de origem\"";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btAtualizarDe, superToolTip1);
            this.btAtualizarDe.TabIndex = 56;
            this.btAtualizarDe.UseVisualStyleBackColor = false;
            this.btAtualizarDe.Click += new System.EventHandler(this.btAtualizarDe_Click);
            // 
            // gcPara
            // 
            this.toolTip.SetAllowHtmlText(this.gcPara, DevExpress.Utils.DefaultBoolean.Default);
            this.gcPara.Controls.Add(this.btAtualizarPara);
            this.gcPara.Dock = System.Windows.Forms.DockStyle.Right;
            this.gcPara.Location = new System.Drawing.Point(421, 24);
            this.gcPara.Name = "gcPara";
            this.gcPara.Size = new System.Drawing.Size(290, 345);
            this.gcPara.TabIndex = 1;
            this.gcPara.Text = "Grupo de destino";
            // 
            // btAtualizarPara
            // 
            this.toolTip.SetAllowHtmlText(this.btAtualizarPara, DevExpress.Utils.DefaultBoolean.Default);
            this.btAtualizarPara.BackColor = System.Drawing.Color.Transparent;
            this.btAtualizarPara.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btAtualizarPara.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAtualizarPara.FlatAppearance.BorderSize = 0;
            this.btAtualizarPara.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtualizarPara.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizarPara.ForeColor = System.Drawing.Color.Navy;
            this.btAtualizarPara.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.btAtualizarPara.ImagemClique = null;
            this.btAtualizarPara.ImagemFundo = null;
            this.btAtualizarPara.ImagemInativo = null;
            this.btAtualizarPara.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAtualizarPara.Location = new System.Drawing.Point(268, 1);
            this.btAtualizarPara.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAtualizarPara.Name = "btAtualizarPara";
            this.btAtualizarPara.Size = new System.Drawing.Size(18, 18);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem2.Text = "Atualizar...";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para atualizar a lista \"Grupo de destino\"";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btAtualizarPara, superToolTip2);
            this.btAtualizarPara.TabIndex = 57;
            this.btAtualizarPara.UseVisualStyleBackColor = false;
            this.btAtualizarPara.Click += new System.EventHandler(this.btAtualizarPara_Click);
            // 
            // panel1
            // 
            this.toolTip.SetAllowHtmlText(this.panel1, DevExpress.Utils.DefaultBoolean.Default);
            this.panel1.Controls.Add(this.btAplicar);
            this.panel1.Controls.Add(this.btFechar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 436);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(741, 42);
            this.panel1.TabIndex = 4;
            // 
            // btAplicar
            // 
            this.btAplicar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAplicar.Location = new System.Drawing.Point(575, 9);
            this.btAplicar.Name = "btAplicar";
            this.btAplicar.Size = new System.Drawing.Size(75, 23);
            this.btAplicar.TabIndex = 603;
            this.btAplicar.Text = "&Aplicar";
            this.btAplicar.Click += new System.EventHandler(this.btAplicar_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(656, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 604;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // lblTitulo
            // 
            this.toolTip.SetAllowHtmlText(this.lblTitulo, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(748, 42);
            this.lblTitulo.TabIndex = 9;
            this.lblTitulo.Text = "Mudança de Grupos Financeiros";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmGFinanceiroDePara
            // 
            this.toolTip.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 522);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGFinanceiroDePara";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GENOMA Empresarial";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmGFinanceiroDePara_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabGrupoFinanceiros)).EndInit();
            this.tabGrupoFinanceiros.ResumeLayout(false);
            this.tabGrupo.ResumeLayout(false);
            this.tabGrupo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDe)).EndInit();
            this.gcDe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPara)).EndInit();
            this.gcPara.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.Utils.DefaultToolTipController toolTip;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabGrupoFinanceiros;
        private DevExpress.XtraTab.XtraTabPage tabGrupo;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btAplicar;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraEditors.GroupControl gcDe;
        private DevExpress.XtraEditors.GroupControl gcPara;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkExcluirGrupo;
        private zFerramentas.zBotao btAtualizarDe;
        private zFerramentas.zBotao btAtualizarPara;
    }
}
