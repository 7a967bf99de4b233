namespace GENOMA.UserInterface
{
    partial class frmEmails
    {
        private System.ComponentModel.IContainer components = null;
        private Controles.controleEmails ctrEmails;
        private System.Windows.Forms.CheckBox chkMeColocarEmCopia;
        private DevExpress.XtraEditors.SimpleButton btEnviar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ctrEmails = new Controles.controleEmails();
            this.chkMeColocarEmCopia = new System.Windows.Forms.CheckBox();
            this.btEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.ctrEmails.Location = new System.Drawing.Point(12, 12);
            this.ctrEmails.Name = "ctrEmails";
            this.ctrEmails.Size = new System.Drawing.Size(300, 110);
            this.chkMeColocarEmCopia.AutoSize = true;
            this.chkMeColocarEmCopia.Location = new System.Drawing.Point(12, 132);
            this.chkMeColocarEmCopia.Name = "chkMeColocarEmCopia";
            this.chkMeColocarEmCopia.Text = "Me colocar em cópia";
            this.btEnviar.Location = new System.Drawing.Point(156, 158);
            this.btEnviar.Name = "btEnviar";
            this.btEnviar.Size = new System.Drawing.Size(75, 25);
            this.btEnviar.Text = "Enviar";
            this.btEnviar.Click += new System.EventHandler(this.btEnviar_Click);
            this.btCancelar.Location = new System.Drawing.Point(237, 158);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 25);
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.AcceptButton = this.btEnviar;
            this.CancelButton = this.btCancelar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 195);
            this.Controls.Add(this.ctrEmails);
            this.Controls.Add(this.chkMeColocarEmCopia);
            this.Controls.Add(this.btEnviar);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "E-mails";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
