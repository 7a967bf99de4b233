namespace GENOMA.Licenca
{
    partial class frmTitulosBrivilia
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
            this.lblSituacao = new System.Windows.Forms.Label();
            this.pnTitulos = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblSituacao
            // 
            this.lblSituacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSituacao.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblSituacao.Size = new System.Drawing.Size(584, 36);
            this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnTitulos
            // 
            this.pnTitulos.AutoScroll = true;
            this.pnTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnTitulos.Name = "pnTitulos";
            this.pnTitulos.TabIndex = 0;
            // 
            // frmTitulosBrivilia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.pnTitulos);
            this.Controls.Add(this.lblSituacao);
            this.Name = "frmTitulosBrivilia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Títulos do plano de uso";
            this.Shown += new System.EventHandler(this.frmTitulosBrivilia_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.Panel pnTitulos;
    }
}
