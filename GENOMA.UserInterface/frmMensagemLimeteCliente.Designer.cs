namespace GENOMA.UserInterface
{
    partial class frmMensagemLimeteCliente
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label Rotulo(string texto, int y) =>
            new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, y), AutoSize = true, Text = texto, Font = new System.Drawing.Font("Calibri", 12F) };

        private static System.Windows.Forms.Label Valor(string nome, int y) =>
            new System.Windows.Forms.Label { Location = new System.Drawing.Point(190, y - 4), Size = new System.Drawing.Size(120, 26), Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold), TextAlign = System.Drawing.ContentAlignment.MiddleRight, Name = nome };

        private void InitializeComponent()
        {
            this.lblAviso = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 36, BackColor = System.Drawing.Color.White, Font = new System.Drawing.Font("Calibri", 14.25F), Text = "Limite de crédito do cliente", TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.lblLimite = Valor("lblLimite", 50);
            this.lblTitulos = Valor("lblTitulos", 80);
            this.lblAtendimento = Valor("lblAtendimento", 110);
            this.lblSaldo = Valor("lblSaldo", 146);
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(235, 182), Size = new System.Drawing.Size(75, 25), Text = "&OK", Name = "btOk", TabIndex = 0 };
            this.SuspendLayout();
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // frmMensagemLimeteCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 220);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAviso, Rotulo("Limite de crédito:", 50), this.lblLimite,
                Rotulo("Títulos em aberto:", 80), this.lblTitulos, Rotulo("Este atendimento:", 110), this.lblAtendimento,
                Rotulo("Saldo do limite:", 146), this.lblSaldo, this.btOk });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btOk;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMensagemLimeteCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Limite do cliente";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblAviso;
        private System.Windows.Forms.Label lblLimite;
        private System.Windows.Forms.Label lblTitulos;
        private System.Windows.Forms.Label lblAtendimento;
        private System.Windows.Forms.Label lblSaldo;
        private DevExpress.XtraEditors.SimpleButton btOk;
    }
}
