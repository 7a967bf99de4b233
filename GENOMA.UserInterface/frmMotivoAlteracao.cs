/*
 * Modal prompt; after it closes the caller reads Ok and Justificativa. Closing through Cancelar,
 * Esc (CancelButton) or the window's close box leaves Ok false and Justificativa empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Pede a justificativa da alteração do vencimento de um boleto (frmTitulosAlterar). Ok fica
    /// true só quando a justificativa é informada e confirmada; Justificativa traz o texto.
    /// </summary>
    public class frmMotivoAlteracao : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblJustificativa;
        private TextBox txtJustificativa;
        private DevExpress.XtraEditors.SimpleButton btOk, btCancelar;

        public bool Ok { get; private set; }
        public string Justificativa { get; private set; } = string.Empty;

        public frmMotivoAlteracao()
        {
            InitializeComponent();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is rejected; the dialog stays open with focus back in
            // the text box.
            if (txtJustificativa.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe o motivo da alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtJustificativa.Focus();
                return;
            }
            // The stored text is trimmed and at most 255 characters long because of the text box's
            // MaxLength.
            Justificativa = txtJustificativa.Text.Trim();
            Ok = true;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblJustificativa = new Label { AutoSize = true, Location = new Point(12, 12), Text = "Motivo da alteração do vencimento:" };
            this.txtJustificativa = new TextBox { Location = new Point(12, 32), Size = new Size(360, 70), Multiline = true, MaxLength = 255 };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Location = new Point(206, 112), Size = new Size(80, 26), Text = "Ok" };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(292, 112), Size = new Size(80, 26), Text = "Cancelar" };
            this.btOk.Click += new EventHandler(this.btOk_Click);
            this.btCancelar.Click += new EventHandler(this.btCancelar_Click);
            this.CancelButton = this.btCancelar;
            this.ClientSize = new Size(384, 150);
            this.Controls.AddRange(new Control[] { lblJustificativa, txtJustificativa, btOk, btCancelar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Motivo da alteração...";
        }
    }
}
