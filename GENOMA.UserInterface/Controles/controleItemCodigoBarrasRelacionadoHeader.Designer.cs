namespace GENOMA.UserInterface.Controles
{
    partial class controleItemCodigoBarrasRelacionadoHeader
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose( bool disposing)
        {
            if( disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.pnContent = new System.Windows.Forms.Panel();
            this.pnCodBarras = new System.Windows.Forms.Panel();
            this.zLabel1 = new zFerramentas.zLabel();
            this.pnBalanca = new System.Windows.Forms.Panel();
            this.zLabel2 = new zFerramentas.zLabel();
            this.pnAcao = new System.Windows.Forms.Panel();
            this.zLabel3 = new zFerramentas.zLabel();
            this.pnContent.SuspendLayout();
            this.pnCodBarras.SuspendLayout();
            this.pnBalanca.SuspendLayout();
            this.pnAcao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnContent
            // 
            this.pnContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnContent.Controls.Add(this.pnCodBarras);
            this.pnContent.Controls.Add(this.pnBalanca);
            this.pnContent.Controls.Add(this.pnAcao);
            this.pnContent.Location = new System.Drawing.Point(0, 0);
            this.pnContent.Name = "pnContent";
            this.pnContent.Size = new System.Drawing.Size(731, 23);
            this.pnContent.TabIndex = 4;
            // 
            // pnCodBarras
            // 
            this.pnCodBarras.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnCodBarras.Controls.Add(this.zLabel1);
            this.pnCodBarras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnCodBarras.Location = new System.Drawing.Point(0, 0);
            this.pnCodBarras.Name = "pnCodBarras";
            this.pnCodBarras.Size = new System.Drawing.Size(609, 21);
            this.pnCodBarras.TabIndex = 1;
            // 
            // zLabel1
            // 
            this.zLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.zLabel1.AutoSize = true;
            this.zLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel1.ImagemClique = null;
            this.zLabel1.ImagemFundo = null;
            this.zLabel1.ImagemInativo = null;
            this.zLabel1.ImagemMouse = null;
            this.zLabel1.Location = new System.Drawing.Point(250, 3);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(106, 13);
            this.zLabel1.TabIndex = 1;
            this.zLabel1.Text = "Código De Barras";
            // 
            // pnBalanca
            // 
            this.pnBalanca.BackColor = System.Drawing.Color.White;
            this.pnBalanca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnBalanca.Controls.Add(this.zLabel2);
            this.pnBalanca.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnBalanca.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnBalanca.Location = new System.Drawing.Point(609, 0);
            this.pnBalanca.Name = "pnBalanca";
            this.pnBalanca.Size = new System.Drawing.Size(58, 21);
            this.pnBalanca.TabIndex = 13;
            // 
            // zLabel2
            // 
            this.zLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.zLabel2.AutoSize = true;
            this.zLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel2.ImagemClique = null;
            this.zLabel2.ImagemFundo = null;
            this.zLabel2.ImagemInativo = null;
            this.zLabel2.ImagemMouse = null;
            this.zLabel2.Location = new System.Drawing.Point(1, 3);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(53, 13);
            this.zLabel2.TabIndex = 2;
            this.zLabel2.Text = "Balança";
            // 
            // pnAcao
            // 
            this.pnAcao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnAcao.Controls.Add(this.zLabel3);
            this.pnAcao.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAcao.Location = new System.Drawing.Point(667, 0);
            this.pnAcao.Name = "pnAcao";
            this.pnAcao.Size = new System.Drawing.Size(62, 21);
            this.pnAcao.TabIndex = 8;
            // 
            // zLabel3
            // 
            this.zLabel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.zLabel3.AutoSize = true;
            this.zLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel3.ImagemClique = null;
            this.zLabel3.ImagemFundo = null;
            this.zLabel3.ImagemInativo = null;
            this.zLabel3.ImagemMouse = null;
            this.zLabel3.Location = new System.Drawing.Point(2, 3);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(57, 13);
            this.zLabel3.TabIndex = 3;
            this.zLabel3.Text = "Remover";
            // 
            // controleItemCodigoBarrasRelacionadoHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnContent);
            this.DoubleBuffered = true;
            this.Name = "controleItemCodigoBarrasRelacionadoHeader";
            this.Size = new System.Drawing.Size(731, 23);
            this.pnContent.ResumeLayout(false);
            this.pnCodBarras.ResumeLayout(false);
            this.pnCodBarras.PerformLayout();
            this.pnBalanca.ResumeLayout(false);
            this.pnBalanca.PerformLayout();
            this.pnAcao.ResumeLayout(false);
            this.pnAcao.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel pnContent;
        private System.Windows.Forms.Panel pnCodBarras;
        private System.Windows.Forms.Panel pnAcao;
        private System.Windows.Forms.Panel pnBalanca;
        private zFerramentas.zLabel zLabel1;
        private zFerramentas.zLabel zLabel2;
        private zFerramentas.zLabel zLabel3;
    }
}
