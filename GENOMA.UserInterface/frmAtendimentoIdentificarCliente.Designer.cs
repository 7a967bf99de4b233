namespace GENOMA.UserInterface
{
    partial class frmAtendimentoIdentificarCliente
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
            this.lblAtendimento = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 12), AutoSize = true, Name = "lblAtendimento",
                Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold) };
            this.lblIdentificacao = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 38), AutoSize = true, Text = "Identificação (nome do cliente):" };
            this.txtIdentificacao = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(12, 56), Size = new System.Drawing.Size(356, 21), Name = "txtIdentificacao",
                MaxLength = 255, AceitarVazio = true, CharacterCasing = System.Windows.Forms.CharacterCasing.Upper, TabIndex = 0 };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(212, 90), Size = new System.Drawing.Size(75, 25), Text = "&OK", Name = "btOk", TabIndex = 1 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(293, 90), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 2 };
            this.SuspendLayout();
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmAtendimentoIdentificarCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 126);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAtendimento, this.lblIdentificacao, this.txtIdentificacao, this.btOk, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimentoIdentificarCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Identificar cliente";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblAtendimento;
        private System.Windows.Forms.Label lblIdentificacao;
        private zFerramentas.zCaixaTexto txtIdentificacao;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
