namespace GENOMA.UserInterface
{
    partial class frmAtendimentoItensTipo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblPergunta = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 12), AutoSize = true, Text = "O item informado é:" };
            this.rbProduto = new System.Windows.Forms.RadioButton { Location = new System.Drawing.Point(24, 36), AutoSize = true, Text = "Produto", Name = "rbProduto", TabIndex = 0 };
            this.rbServico = new System.Windows.Forms.RadioButton { Location = new System.Drawing.Point(24, 60), AutoSize = true, Text = "Serviço", Name = "rbServico", TabIndex = 1 };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(117, 88), Size = new System.Drawing.Size(75, 25), Text = "&OK", Name = "btOk", TabIndex = 2 };
            this.SuspendLayout();
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // frmAtendimentoItensTipo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(204, 124);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPergunta, this.rbProduto, this.rbServico, this.btOk });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btOk;
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmAtendimentoItensTipo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tipo do item";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPergunta;
        private System.Windows.Forms.RadioButton rbProduto;
        private System.Windows.Forms.RadioButton rbServico;
        private DevExpress.XtraEditors.SimpleButton btOk;
    }
}
