namespace GENOMA.UserInterface
{
    partial class frmFormulasTinta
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblCor = new System.Windows.Forms.Label();
            this.lblBase = new System.Windows.Forms.Label();
            this.lblProduto = new System.Windows.Forms.Label();
            this.lblAnotacao = new System.Windows.Forms.Label();
            this.pnCorantes = new System.Windows.Forms.FlowLayoutPanel();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(600, 42);
            this.lblTitulo.Text = "Fórmula da Cor";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCor
            // 
            this.lblCor.AutoSize = true;
            this.lblCor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCor.Location = new System.Drawing.Point(9, 50);
            this.lblCor.Name = "lblCor";
            // 
            // lblBase
            // 
            this.lblBase.AutoSize = true;
            this.lblBase.Location = new System.Drawing.Point(9, 72);
            this.lblBase.Name = "lblBase";
            // 
            // lblProduto
            // 
            this.lblProduto.AutoSize = true;
            this.lblProduto.Location = new System.Drawing.Point(9, 90);
            this.lblProduto.Name = "lblProduto";
            // 
            // lblAnotacao
            // 
            this.lblAnotacao.AutoSize = true;
            this.lblAnotacao.ForeColor = System.Drawing.Color.DarkRed;
            this.lblAnotacao.Location = new System.Drawing.Point(9, 108);
            this.lblAnotacao.Name = "lblAnotacao";
            // 
            // pnCorantes
            // 
            this.pnCorantes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnCorantes.AutoScroll = true;
            this.pnCorantes.BackColor = System.Drawing.Color.White;
            this.pnCorantes.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnCorantes.Location = new System.Drawing.Point(9, 130);
            this.pnCorantes.Name = "pnCorantes";
            this.pnCorantes.Size = new System.Drawing.Size(662, 220);
            this.pnCorantes.WrapContents = false;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(581, 360);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(90, 25);
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmFormulasTinta
            // 
            this.ClientSize = new System.Drawing.Size(680, 395);
            this.Controls.Add(this.btFechar);
            this.Controls.Add(this.pnCorantes);
            this.Controls.Add(this.lblAnotacao);
            this.Controls.Add(this.lblProduto);
            this.Controls.Add(this.lblBase);
            this.Controls.Add(this.lblCor);
            this.Controls.Add(this.lblTitulo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmFormulasTinta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fórmula da Cor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblCor;
        private System.Windows.Forms.Label lblBase;
        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.Label lblAnotacao;
        private System.Windows.Forms.FlowLayoutPanel pnCorantes;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
