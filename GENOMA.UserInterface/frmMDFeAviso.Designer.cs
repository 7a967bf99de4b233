namespace GENOMA.UserInterface
{
    partial class frmMDFeAviso
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblAviso;
        private DevExpress.XtraEditors.SimpleButton btSim;
        private DevExpress.XtraEditors.SimpleButton btNao;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblAviso = new System.Windows.Forms.Label();
            this.btSim = new DevExpress.XtraEditors.SimpleButton();
            this.btNao = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblAviso.Location = new System.Drawing.Point(12, 12);
            this.lblAviso.Size = new System.Drawing.Size(380, 70);
            this.lblAviso.Text = "O encerramento informa à SEFAZ que o transporte das mercadorias deste manifesto terminou.\n" +
                "Depois de encerrado, o MDF-e não pode mais ser alterado, cancelado nem receber condutores.\n\nDeseja encerrar o MDF-e?";
            this.btSim.Location = new System.Drawing.Point(236, 90);
            this.btSim.Name = "btSim";
            this.btSim.Size = new System.Drawing.Size(75, 25);
            this.btSim.TabIndex = 0;
            this.btSim.Text = "&Sim";
            this.btSim.Click += new System.EventHandler(this.btSim_Click);
            this.btNao.Location = new System.Drawing.Point(317, 90);
            this.btNao.Name = "btNao";
            this.btNao.Size = new System.Drawing.Size(75, 25);
            this.btNao.TabIndex = 1;
            this.btNao.Text = "&Não";
            this.btNao.Click += new System.EventHandler(this.btNao_Click);
            this.CancelButton = this.btNao;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 127);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAviso, this.btSim, this.btNao });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMDFeAviso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Encerramento do MDF-e";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
