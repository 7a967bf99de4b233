namespace GENOMA.UserInterface.Controles
{
    partial class controleCoranteTinta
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnCor = new System.Windows.Forms.Panel();
            this.pnLinha = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnMililitro = new System.Windows.Forms.Panel();
            this.lblMililitro = new zFerramentas.zLabel();
            this.zLabel1 = new zFerramentas.zLabel();
            this.pnValor = new System.Windows.Forms.Panel();
            this.zLabel2 = new zFerramentas.zLabel();
            this.lblValor = new zFerramentas.zLabel();
            this.pnNomeBase = new System.Windows.Forms.Panel();
            this.lblNomeCorante = new zFerramentas.zLabel();
            this.pnCor.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnMililitro.SuspendLayout();
            this.pnValor.SuspendLayout();
            this.pnNomeBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnCor
            // 
            this.pnCor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnCor.BackColor = System.Drawing.Color.Black;
            this.pnCor.Controls.Add(this.pnLinha);
            this.pnCor.Controls.Add(this.panel1);
            this.pnCor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnCor.Location = new System.Drawing.Point(3, 2);
            this.pnCor.Name = "pnCor";
            this.pnCor.Size = new System.Drawing.Size(518, 24);
            this.pnCor.TabIndex = 11;
            this.pnCor.Click += new System.EventHandler(this.Control_Click);
            // 
            // pnLinha
            // 
            this.pnLinha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnLinha.BackColor = System.Drawing.Color.Black;
            this.pnLinha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnLinha.Location = new System.Drawing.Point(435, 3);
            this.pnLinha.Name = "pnLinha";
            this.pnLinha.Size = new System.Drawing.Size(1, 18);
            this.pnLinha.TabIndex = 11;
            this.pnLinha.Click += new System.EventHandler(this.Control_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pnMililitro);
            this.panel1.Controls.Add(this.pnValor);
            this.panel1.Controls.Add(this.pnNomeBase);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(512, 18);
            this.panel1.TabIndex = 10;
            this.panel1.Click += new System.EventHandler(this.Control_Click);
            // 
            // pnMililitro
            // 
            this.pnMililitro.BackColor = System.Drawing.Color.Black;
            this.pnMililitro.Controls.Add(this.lblMililitro);
            this.pnMililitro.Controls.Add(this.zLabel1);
            this.pnMililitro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnMililitro.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnMililitro.Location = new System.Drawing.Point(329, 0);
            this.pnMililitro.Name = "pnMililitro";
            this.pnMililitro.Size = new System.Drawing.Size(103, 18);
            this.pnMililitro.TabIndex = 11;
            this.pnMililitro.Click += new System.EventHandler(this.Control_Click);
            // 
            // lblMililitro
            // 
            this.lblMililitro.BackColor = System.Drawing.Color.White;
            this.lblMililitro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMililitro.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMililitro.Font = new System.Drawing.Font("Microsoft Tai Le", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMililitro.ImagemClique = null;
            this.lblMililitro.ImagemFundo = null;
            this.lblMililitro.ImagemInativo = null;
            this.lblMililitro.ImagemMouse = null;
            this.lblMililitro.Location = new System.Drawing.Point(1, 0);
            this.lblMililitro.Name = "lblMililitro";
            this.lblMililitro.Size = new System.Drawing.Size(77, 18);
            this.lblMililitro.TabIndex = 0;
            this.lblMililitro.Text = "9.999,99999";
            this.lblMililitro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMililitro.Click += new System.EventHandler(this.Control_Click);
            // 
            // zLabel1
            // 
            this.zLabel1.BackColor = System.Drawing.Color.White;
            this.zLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.zLabel1.Font = new System.Drawing.Font("Microsoft Tai Le", 9F, System.Drawing.FontStyle.Bold);
            this.zLabel1.ImagemClique = null;
            this.zLabel1.ImagemFundo = null;
            this.zLabel1.ImagemInativo = null;
            this.zLabel1.ImagemMouse = null;
            this.zLabel1.Location = new System.Drawing.Point(78, 0);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(25, 18);
            this.zLabel1.TabIndex = 10;
            this.zLabel1.Text = "ML";
            this.zLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zLabel1.Click += new System.EventHandler(this.Control_Click);
            // 
            // pnValor
            // 
            this.pnValor.BackColor = System.Drawing.Color.White;
            this.pnValor.Controls.Add(this.zLabel2);
            this.pnValor.Controls.Add(this.lblValor);
            this.pnValor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnValor.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnValor.Location = new System.Drawing.Point(432, 0);
            this.pnValor.Name = "pnValor";
            this.pnValor.Size = new System.Drawing.Size(80, 18);
            this.pnValor.TabIndex = 12;
            this.pnValor.Click += new System.EventHandler(this.Control_Click);
            // 
            // zLabel2
            // 
            this.zLabel2.BackColor = System.Drawing.Color.White;
            this.zLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.zLabel2.Font = new System.Drawing.Font("Microsoft Tai Le", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel2.ImagemClique = null;
            this.zLabel2.ImagemFundo = null;
            this.zLabel2.ImagemInativo = null;
            this.zLabel2.ImagemMouse = null;
            this.zLabel2.Location = new System.Drawing.Point(1, 0);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(23, 18);
            this.zLabel2.TabIndex = 0;
            this.zLabel2.Text = "R$";
            this.zLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zLabel2.Click += new System.EventHandler(this.Control_Click);
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.BackColor = System.Drawing.Color.White;
            this.lblValor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblValor.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValor.Font = new System.Drawing.Font("Microsoft Tai Le", 9F, System.Drawing.FontStyle.Bold);
            this.lblValor.ImagemClique = null;
            this.lblValor.ImagemFundo = null;
            this.lblValor.ImagemInativo = null;
            this.lblValor.ImagemMouse = null;
            this.lblValor.Location = new System.Drawing.Point(24, 0);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(56, 16);
            this.lblValor.TabIndex = 10;
            this.lblValor.Text = "9.999,99";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblValor.Click += new System.EventHandler(this.Control_Click);
            // 
            // pnNomeBase
            // 
            this.pnNomeBase.BackColor = System.Drawing.Color.Transparent;
            this.pnNomeBase.Controls.Add(this.lblNomeCorante);
            this.pnNomeBase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnNomeBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNomeBase.Location = new System.Drawing.Point(0, 0);
            this.pnNomeBase.Name = "pnNomeBase";
            this.pnNomeBase.Size = new System.Drawing.Size(512, 18);
            this.pnNomeBase.TabIndex = 9;
            this.pnNomeBase.Click += new System.EventHandler(this.Control_Click);
            // 
            // lblNomeCorante
            // 
            this.lblNomeCorante.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNomeCorante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNomeCorante.Font = new System.Drawing.Font("Microsoft Tai Le", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeCorante.ImagemClique = null;
            this.lblNomeCorante.ImagemFundo = null;
            this.lblNomeCorante.ImagemInativo = null;
            this.lblNomeCorante.ImagemMouse = null;
            this.lblNomeCorante.Location = new System.Drawing.Point(0, 0);
            this.lblNomeCorante.Name = "lblNomeCorante";
            this.lblNomeCorante.Size = new System.Drawing.Size(512, 18);
            this.lblNomeCorante.TabIndex = 0;
            this.lblNomeCorante.Text = "LUKSCOLOR COLORANTE CLS 114 COR VERMELHO OXIDO";
            this.lblNomeCorante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNomeCorante.Click += new System.EventHandler(this.Control_Click);
            // 
            // controleCoranteTinta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnCor);
            this.MinimumSize = new System.Drawing.Size(526, 30);
            this.Name = "controleCoranteTinta";
            this.Size = new System.Drawing.Size(524, 28);
            this.pnCor.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnMililitro.ResumeLayout(false);
            this.pnValor.ResumeLayout(false);
            this.pnValor.PerformLayout();
            this.pnNomeBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnCor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnNomeBase;
        private zFerramentas.zLabel lblNomeCorante;
        private zFerramentas.zLabel lblMililitro;
        private zFerramentas.zLabel zLabel1;
        private System.Windows.Forms.Panel pnMililitro;
        private System.Windows.Forms.Panel pnLinha;
        private System.Windows.Forms.Panel pnValor;
        private zFerramentas.zLabel zLabel2;
        private zFerramentas.zLabel lblValor;
    }
}
