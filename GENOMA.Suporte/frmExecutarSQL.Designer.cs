namespace GENOMA.Suporte
{
    partial class frmExecutarSQL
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExecutarSQL));
            this.painel = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tpBancoDados = new DevExpress.XtraTab.XtraTabPage();
            this.tvBanco = new System.Windows.Forms.TreeView();
            this.mnuImagens = new System.Windows.Forms.ImageList(this.components);
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.painel)).BeginInit();
            this.painel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tpBancoDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // painel
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.painel, DevExpress.Utils.DefaultBoolean.Default);
            this.painel.Controls.Add(this.xtraTabControl1);
            this.painel.Controls.Add(this.splitterControl2);
            this.painel.Controls.Add(this.tabPrincipal);
            this.painel.Controls.Add(this.panel1);
            this.painel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.painel.Location = new System.Drawing.Point(0, 42);
            this.painel.Name = "painel";
            this.painel.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.painel.Size = new System.Drawing.Size(1044, 619);
            this.painel.TabIndex = 5;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 5);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tpBancoDados;
            this.xtraTabControl1.Size = new System.Drawing.Size(300, 570);
            this.xtraTabControl1.TabIndex = 602;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpBancoDados});
            // 
            // tpBancoDados
            // 
            this.tpBancoDados.Controls.Add(this.tvBanco);
            this.tpBancoDados.Name = "tpBancoDados";
            this.tpBancoDados.Padding = new System.Windows.Forms.Padding(4);
            this.tpBancoDados.Size = new System.Drawing.Size(294, 544);
            this.tpBancoDados.Text = "Tabelas e Views";
            // 
            // tvBanco
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tvBanco, DevExpress.Utils.DefaultBoolean.Default);
            this.tvBanco.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvBanco.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvBanco.ImageIndex = 0;
            this.tvBanco.ImageList = this.mnuImagens;
            this.tvBanco.Location = new System.Drawing.Point(4, 4);
            this.tvBanco.Name = "tvBanco";
            this.tvBanco.SelectedImageIndex = 0;
            this.tvBanco.Size = new System.Drawing.Size(286, 536);
            this.tvBanco.TabIndex = 0;
            this.tvBanco.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvBanco_NodeMouseDoubleClick);
            this.tvBanco.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvBanco_MouseUp);
            // 
            // mnuImagens
            // 
            this.mnuImagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mnuImagens.ImageStream")));
            this.mnuImagens.TransparentColor = System.Drawing.Color.Transparent;
            this.mnuImagens.Images.SetKeyName(0, "Folder_16x_.png");
            this.mnuImagens.Images.SetKeyName(1, "table_16xLG.png");
            this.mnuImagens.Images.SetKeyName(2, "column_16xMD.png");
            this.mnuImagens.Images.SetKeyName(3, "pk8.png");
            this.mnuImagens.Images.SetKeyName(4, "fk8.png");
            this.mnuImagens.Images.SetKeyName(5, "pkfk8.png");
            // 
            // splitterControl2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.splitterControl2, DevExpress.Utils.DefaultBoolean.Default);
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterControl2.Location = new System.Drawing.Point(305, 5);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(5, 570);
            this.splitterControl2.TabIndex = 603;
            this.splitterControl2.TabStop = false;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabPrincipal.Location = new System.Drawing.Point(310, 5);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.Size = new System.Drawing.Size(732, 570);
            this.tabPrincipal.TabIndex = 34;
            // 
            // panel1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panel1, DevExpress.Utils.DefaultBoolean.Default);
            this.panel1.Controls.Add(this.btNovo);
            this.panel1.Controls.Add(this.btFechar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 575);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1037, 42);
            this.panel1.TabIndex = 601;
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(872, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 9;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(953, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 10;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // defaultToolTipController1
            // 
            this.defaultToolTipController1.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // label1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.label1, DevExpress.Utils.DefaultBoolean.Default);
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1044, 42);
            this.label1.TabIndex = 36;
            this.label1.Text = "Comandos SQL";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmExecutarSQL
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 661);
            this.Controls.Add(this.painel);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmExecutarSQL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comandos SQL";
            ((System.ComponentModel.ISupportInitialize)(this.painel)).EndInit();
            this.painel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tpBancoDados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl painel;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpBancoDados;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private System.Windows.Forms.TreeView tvBanco;
        private System.Windows.Forms.ImageList mnuImagens;
    }
}
