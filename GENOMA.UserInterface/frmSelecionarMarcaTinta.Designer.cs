namespace GENOMA.UserInterface
{
    partial class frmSelecionarMarcaTinta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelecionarMarcaTinta));
            this.lblDescricao = new System.Windows.Forms.Label();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpPagina = new DevExpress.XtraTab.XtraTabPage();
            this.btTodas = new zFerramentas.zBotao();
            this.btBrazilian = new System.Windows.Forms.PictureBox();
            this.btSW = new System.Windows.Forms.PictureBox();
            this.btLuksColor = new System.Windows.Forms.PictureBox();
            this.btCoral = new System.Windows.Forms.PictureBox();
            this.btMaxVinil = new System.Windows.Forms.PictureBox();
            this.btColorBraz = new System.Windows.Forms.PictureBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpPagina.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btBrazilian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btLuksColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCoral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btMaxVinil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btColorBraz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDescricao
            // 
            this.lblDescricao.BackColor = System.Drawing.Color.White;
            this.lblDescricao.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescricao.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricao.Location = new System.Drawing.Point(0, 0);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(538, 53);
            this.lblDescricao.TabIndex = 5;
            this.lblDescricao.Text = "Selecionar Marca";
            this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tabPrincipal.Location = new System.Drawing.Point(4, 4);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpPagina;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(535, 359);
            this.tabPrincipal.TabIndex = 605;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPagina});
            // 
            // tpPagina
            // 
            this.tpPagina.Controls.Add(this.btTodas);
            this.tpPagina.Controls.Add(this.btBrazilian);
            this.tpPagina.Controls.Add(this.btSW);
            this.tpPagina.Controls.Add(this.btLuksColor);
            this.tpPagina.Controls.Add(this.btCoral);
            this.tpPagina.Controls.Add(this.btMaxVinil);
            this.tpPagina.Controls.Add(this.btColorBraz);
            this.tpPagina.Name = "tpPagina";
            this.tpPagina.Padding = new System.Windows.Forms.Padding(32);
            this.tpPagina.Size = new System.Drawing.Size(529, 353);
            // 
            // btTodas
            // 
            this.btTodas.BackColor = System.Drawing.Color.Transparent;
            this.btTodas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btTodas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTodas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTodas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTodas.ForeColor = System.Drawing.Color.Navy;
            this.btTodas.ImagemClique = null;
            this.btTodas.ImagemFundo = null;
            this.btTodas.ImagemInativo = null;
            this.btTodas.ImagemMouse = null;
            this.btTodas.Location = new System.Drawing.Point(207, 163);
            this.btTodas.Name = "btTodas";
            this.btTodas.Size = new System.Drawing.Size(115, 26);
            this.btTodas.TabIndex = 649;
            this.btTodas.Text = "TODAS";
            this.btTodas.UseVisualStyleBackColor = false;
            this.btTodas.Click += new System.EventHandler(this.btTodas_Click);
            // 
            // btBrazilian
            // 
            this.btBrazilian.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btBrazilian.Image = global::GENOMA.UserInterface.Properties.Resources.BrazilianAutomotiveLogo;
            this.btBrazilian.Location = new System.Drawing.Point(367, 199);
            this.btBrazilian.Name = "btBrazilian";
            this.btBrazilian.Size = new System.Drawing.Size(115, 115);
            this.btBrazilian.TabIndex = 648;
            this.btBrazilian.TabStop = false;
            this.btBrazilian.Click += new System.EventHandler(this.btBrazilian_Click);
            // 
            // btSW
            // 
            this.btSW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSW.Image = global::GENOMA.UserInterface.Properties.Resources.SwLogo;
            this.btSW.Location = new System.Drawing.Point(367, 39);
            this.btSW.Name = "btSW";
            this.btSW.Size = new System.Drawing.Size(115, 115);
            this.btSW.TabIndex = 648;
            this.btSW.TabStop = false;
            this.btSW.Click += new System.EventHandler(this.btSW_Click);
            // 
            // btLuksColor
            // 
            this.btLuksColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLuksColor.Image = global::GENOMA.UserInterface.Properties.Resources.LukscolorLogo;
            this.btLuksColor.Location = new System.Drawing.Point(207, 219);
            this.btLuksColor.Name = "btLuksColor";
            this.btLuksColor.Size = new System.Drawing.Size(115, 115);
            this.btLuksColor.TabIndex = 648;
            this.btLuksColor.TabStop = false;
            this.btLuksColor.Click += new System.EventHandler(this.btLuksColor_Click);
            // 
            // btCoral
            // 
            this.btCoral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCoral.Image = ((System.Drawing.Image)(resources.GetObject("btCoral.Image")));
            this.btCoral.Location = new System.Drawing.Point(207, 19);
            this.btCoral.Name = "btCoral";
            this.btCoral.Size = new System.Drawing.Size(115, 115);
            this.btCoral.TabIndex = 648;
            this.btCoral.TabStop = false;
            this.btCoral.Click += new System.EventHandler(this.btCoral_Click);
            // 
            // btMaxVinil
            // 
            this.btMaxVinil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btMaxVinil.Image = global::GENOMA.UserInterface.Properties.Resources.MaxVinilLogo;
            this.btMaxVinil.Location = new System.Drawing.Point(47, 199);
            this.btMaxVinil.Name = "btMaxVinil";
            this.btMaxVinil.Size = new System.Drawing.Size(115, 115);
            this.btMaxVinil.TabIndex = 648;
            this.btMaxVinil.TabStop = false;
            this.btMaxVinil.Click += new System.EventHandler(this.btMaxVinil_Click);
            // 
            // btColorBraz
            // 
            this.btColorBraz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btColorBraz.Image = ((System.Drawing.Image)(resources.GetObject("btColorBraz.Image")));
            this.btColorBraz.Location = new System.Drawing.Point(47, 39);
            this.btColorBraz.Name = "btColorBraz";
            this.btColorBraz.Size = new System.Drawing.Size(115, 115);
            this.btColorBraz.TabIndex = 648;
            this.btColorBraz.TabStop = false;
            this.btColorBraz.Click += new System.EventHandler(this.btColorBraz_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabPrincipal);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 53);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(538, 366);
            this.panelControl1.TabIndex = 6;
            // 
            // frmSelecionarMarcaTinta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 419);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblDescricao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelecionarMarcaTinta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SELTAVAN Empresarial";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelecionarMarcaTinta_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpPagina.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btBrazilian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btLuksColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCoral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btMaxVinil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btColorBraz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
