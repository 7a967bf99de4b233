namespace GENOMA.UserInterface
{
    partial class frmAtendimentoAlterarAtend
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
            this.lblAtendente = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 38), AutoSize = true, Text = "Novo atendente:" };
            this.cboAtendente = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(12, 56), Size = new System.Drawing.Size(316, 21), Name = "cboAtendente",
                DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, TabIndex = 0 };
            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(172, 90), Size = new System.Drawing.Size(75, 25), Text = "&Gravar", Name = "btGravar", TabIndex = 1 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(253, 90), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 2 };
            this.SuspendLayout();
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmAtendimentoAlterarAtend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 126);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAtendimento, this.lblAtendente, this.cboAtendente, this.btGravar, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btGravar;
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimentoAlterarAtend";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alterar atendente";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblAtendimento;
        private System.Windows.Forms.Label lblAtendente;
        private System.Windows.Forms.ComboBox cboAtendente;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
