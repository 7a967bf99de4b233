using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmNFeCancelamento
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
            this.lblNota = new Label { Location = new Point(12, 12), AutoSize = true, Font = new Font("Tahoma", 8.25F, FontStyle.Bold) };
            this.lblJustificativa = new Label { Text = "Justificativa (de 15 a 255 caracteres):", Location = new Point(12, 38), AutoSize = true };
            this.txtJustificativa = new TextBox { Location = new Point(12, 56), Size = new Size(420, 80), Multiline = true, MaxLength = 255 };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Text = "Cancelar NF-e", Location = new Point(246, 146), Size = new Size(100, 26) };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Text = "Desistir", Location = new Point(352, 146), Size = new Size(80, 26) };
            this.txtJustificativa.TextChanged += new System.EventHandler(this.txtJustificativa_TextChanged);
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.Controls.AddRange(new Control[] { lblNota, lblJustificativa, txtJustificativa, btOk, btCancelar });
            this.CancelButton = this.btCancelar;
            this.ClientSize = new Size(444, 184);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFeCancelamento";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cancelamento de NF-e";
        }

        private Label lblNota;
        private Label lblJustificativa;
        private TextBox txtJustificativa;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
