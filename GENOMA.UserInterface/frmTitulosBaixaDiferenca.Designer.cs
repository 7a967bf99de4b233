namespace GENOMA.UserInterface
{
    partial class frmTitulosBaixaDiferenca
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.RadioButton optTroco;
        private System.Windows.Forms.RadioButton optCredito;
        private System.Windows.Forms.RadioButton optOutrasDespesas;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblMensagem = new System.Windows.Forms.Label();
            this.optTroco = new System.Windows.Forms.RadioButton();
            this.optCredito = new System.Windows.Forms.RadioButton();
            this.optOutrasDespesas = new System.Windows.Forms.RadioButton();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblMensagem.Location = new System.Drawing.Point(12, 12);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(300, 30);
            this.lblMensagem.Text = "O valor informado é maior que o total do título.\nO que deseja fazer com a diferença?";
            this.optTroco.AutoSize = true;
            this.optTroco.Checked = true;
            this.optTroco.Location = new System.Drawing.Point(20, 50);
            this.optTroco.Name = "optTroco";
            this.optTroco.Text = "Devolver como troco";
            this.optCredito.AutoSize = true;
            this.optCredito.Location = new System.Drawing.Point(20, 74);
            this.optCredito.Name = "optCredito";
            this.optCredito.Text = "Gerar crédito para a pessoa";
            this.optOutrasDespesas.AutoSize = true;
            this.optOutrasDespesas.Location = new System.Drawing.Point(20, 98);
            this.optOutrasDespesas.Name = "optOutrasDespesas";
            this.optOutrasDespesas.Text = "Lançar como outras despesas do título";
            this.btOk.Location = new System.Drawing.Point(156, 130);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 25);
            this.btOk.Text = "Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Location = new System.Drawing.Point(237, 130);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 25);
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 167);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblMensagem, this.optTroco, this.optCredito, this.optOutrasDespesas, this.btOk, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitulosBaixaDiferenca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Diferença na baixa";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
