/*
 * Gathers the print choices for a purchase requisition. The calling form reads imprimir, email and
 * emails after this dialog closes. Cancelar or closing the window leaves imprimir false. Imprimir
 * sets all three, after checking the typed addresses when e-mail is chosen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Opções de impressão da requisição de compra (frmRequisicao): mostrar a página e, se marcado,
    /// enviar o PDF aos e-mails informados (um por linha). Ao confirmar, imprimir fica true.
    /// </summary>
    public class frmRequisicaoImprime : Form
    {
        private System.ComponentModel.IContainer components = null;
        private CheckBox chkEmail;
        private TextBox txtEmails;
        private DevExpress.XtraEditors.SimpleButton btImprimir, btCancelar;

        /// <summary>
        /// Left false unless btImprimir_Click passes its checks.
        /// </summary>
        public bool imprimir { get; private set; }
        public bool email { get; private set; }
        /// <summary>
        /// Starts empty and stays empty unless e-mail was chosen.
        /// </summary>
        public List<string> emails { get; private set; } = new List<string>();

        public frmRequisicaoImprime()
        {
            InitializeComponent();
        }

        private void chkEmail_CheckedChanged(object sender, EventArgs e) => txtEmails.Enabled = chkEmail.Checked;

        private void btImprimir_Click(object sender, EventArgs e)
        {
            var lista = txtEmails.Lines.Select(x => x.Trim()).Where(x => x != string.Empty).ToList();
            if (chkEmail.Checked)
            {
                string invalido = lista.FirstOrDefault(x => !Auxiliar.Verificar.isEmail(x));
                // An empty list and an invalid address both keep the dialog open with focus on the
                // addresses. Only the first invalid address is named.
                if (lista.Count == 0 || invalido != null)
                {
                    MessageBox.Show(invalido == null ? "Informe ao menos um e-mail." : "E-mail inválido: " + invalido, "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtEmails.Focus();
                    return;
                }
            }
            imprimir = true;
            email = chkEmail.Checked;
            // Addresses typed while the box is unchecked are discarded.
            emails = email ? lista : new List<string>();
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
            this.chkEmail = new CheckBox { AutoSize = true, Location = new Point(16, 14), Text = "Enviar por e-mail para (um por linha):" };
            this.txtEmails = new TextBox { Location = new Point(16, 38), Size = new Size(330, 80), Multiline = true, ScrollBars = ScrollBars.Vertical, Enabled = false };
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton { Location = new Point(180, 130), Size = new Size(80, 26), Text = "Imprimir" };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(266, 130), Size = new Size(80, 26), Text = "Cancelar" };
            this.chkEmail.CheckedChanged += new EventHandler(this.chkEmail_CheckedChanged);
            this.btImprimir.Click += new EventHandler(this.btImprimir_Click);
            this.btCancelar.Click += new EventHandler(this.btCancelar_Click);
            this.CancelButton = this.btCancelar;
            this.ClientSize = new Size(362, 170);
            this.Controls.AddRange(new Control[] { chkEmail, txtEmails, btImprimir, btCancelar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Imprimir requisição...";
        }
    }
}
