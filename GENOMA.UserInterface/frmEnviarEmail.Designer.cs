using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmEnviarEmail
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
            this.ctrEmails = new Controles.controleEmails { Location = new Point(12, 12), Size = new Size(360, 110) };
            this.lblAssunto = new Label { Text = "Assunto:", Location = new Point(12, 132), AutoSize = true };
            this.txtAssunto = new TextBox { Location = new Point(12, 148), Width = 360 };
            this.lblAnexos = new Label { Text = "Anexos:", Location = new Point(12, 176), AutoSize = true };
            this.lstAnexos = new ListBox { Location = new Point(12, 192), Size = new Size(360, 56) };
            this.btEnviar = new DevExpress.XtraEditors.SimpleButton { Text = "Enviar", Location = new Point(216, 258), Size = new Size(75, 25) };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Text = "Cancelar", Location = new Point(297, 258), Size = new Size(75, 25) };
            this.btEnviar.Click += new System.EventHandler(this.btEnviar_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.Controls.AddRange(new Control[] { ctrEmails, lblAssunto, txtAssunto, lblAnexos, lstAnexos, btEnviar, btCancelar });
            this.CancelButton = this.btCancelar;
            this.ClientSize = new Size(384, 295);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnviarEmail";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Enviar e-mail";
        }

        private Controles.controleEmails ctrEmails;
        private Label lblAssunto;
        private TextBox txtAssunto;
        private Label lblAnexos;
        private ListBox lstAnexos;
        private DevExpress.XtraEditors.SimpleButton btEnviar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
