namespace GENOMA.UserInterface
{
    partial class frmTitulosDesvincularRemessa
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblMensagem;
        private DevExpress.XtraEditors.SimpleButton btDesvincular;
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
            this.btDesvincular = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblMensagem.Location = new System.Drawing.Point(12, 12);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(380, 80);
            this.lblMensagem.Text = "Este título já foi enviado ao banco como boleto bancário, através de arquivo remessa.\n\n" +
                "Para cancelar o boleto, o título será desvinculado do arquivo remessa. " +
                "Deseja desvincular o título do arquivo remessa?";
            this.btDesvincular.Location = new System.Drawing.Point(226, 100);
            this.btDesvincular.Name = "btDesvincular";
            this.btDesvincular.Size = new System.Drawing.Size(85, 25);
            this.btDesvincular.Text = "Desvincular";
            this.btDesvincular.Click += new System.EventHandler(this.btDesvincular_Click);
            this.btCancelar.Location = new System.Drawing.Point(317, 100);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 25);
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.CancelButton = this.btCancelar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 137);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.btDesvincular);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitulosDesvincularRemessa";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Desvincular título do arquivo remessa";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
