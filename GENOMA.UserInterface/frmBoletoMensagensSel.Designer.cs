using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmBoletoMensagensSel
    {
        private System.ComponentModel.IContainer components = null;
        private CheckedListBox lstMensagens;
        private DevExpress.XtraEditors.SimpleButton btEditar, btOk, btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.SimpleButton Botao(string texto, int x, System.EventHandler clique)
        {
            var botao = new DevExpress.XtraEditors.SimpleButton { Location = new Point(x, 228), Size = new Size(75, 25), Text = texto };
            botao.Click += clique;
            this.Controls.Add(botao);
            return botao;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 9), Text = "Marque as mensagens que serão impressas nos boletos:" });
            this.lstMensagens = new CheckedListBox { Name = "lstMensagens", CheckOnClick = true, Location = new Point(12, 28), Size = new Size(460, 190) };
            this.Controls.Add(this.lstMensagens);
            this.btEditar = Botao("Editar...", 12, this.btEditar_Click);
            this.btOk = Botao("Ok", 316, this.btOk_Click);
            this.btCancelar = Botao("Cancelar", 397, this.btCancelar_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 265);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBoletoMensagensSel";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Mensagens dos boletos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
