using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmCertificadoDigital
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
            this.ctrCertificado = new Controles.controleCertificadoDigital { Dock = DockStyle.Fill };
            this.pnBotoes = new Panel { Dock = DockStyle.Bottom, Height = 40, Padding = new Padding(7) };
            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Dock = DockStyle.Right, Width = 90, Text = "Gravar" };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Dock = DockStyle.Right, Width = 90, Text = "Cancelar" };
            this.pnBotoes.Controls.Add(this.btGravar);
            this.pnBotoes.Controls.Add(this.btCancelar);
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.FormClosed += new FormClosedEventHandler(this.frmCertificadoDigital_FormClosed);
            this.Controls.Add(this.ctrCertificado);
            this.Controls.Add(this.pnBotoes);
            this.CancelButton = this.btCancelar;
            this.ClientSize = new Size(560, 260);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCertificadoDigital";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Certificado Digital";
        }

        private Controles.controleCertificadoDigital ctrCertificado;
        private Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
