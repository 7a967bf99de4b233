/*
 * Shows print options in a dialog and, when confirmed, copies them into read-only properties that
 * the caller reads after it closes. Cancelling or closing the window leaves imprimir false and the
 * other properties at their defaults: html, values on, no e-mail. The two constructors differ in
 * the caption, and in the pedido one disabling the dot-matrix and values options.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Opções de impressão de um atendimento (frmAtendimento) ou pedido de compra (frmPedidoCompra):
    /// imprimir na tela (html) ou na matricial, com ou sem valores, e enviar por e-mail para o
    /// endereço dado. Ao confirmar, imprimir fica true; imprime é "html" ou "matricial".
    /// </summary>
    public class frmImprime : Form
    {
        private System.ComponentModel.IContainer components = null;
        private RadioButton rbHtml, rbMatricial;
        private CheckBox chkValores, chkEmail;
        private zFerramentas.zCaixaTexto txtEmail;
        private DevExpress.XtraEditors.SimpleButton btImprimir, btCancelar;

        /// <summary>
        /// Becomes true only after btImprimir_Click passes the e-mail check; the caller should test
        /// it before using the other properties.
        /// </summary>
        public bool imprimir { get; private set; }
        public bool imprimirValores { get; private set; } = true;
        public string imprime { get; private set; } = "html";
        public bool email { get; private set; }
        public string email_a_enviar { get; private set; } = string.Empty;

        /// <summary>Atendimento: escolhe html ou matricial e se os valores saem impressos.</summary>
        public frmImprime(string emailDestinatario, Atendimentos atendimento)
        {
            InitializeComponent();
            // A null address becomes empty; the box stays disabled until chkEmail is checked.
            txtEmail.Text = emailDestinatario ?? string.Empty;
            // A null atendimento leaves nothing after the caption text.
            Text = "Imprimir atendimento " + atendimento?.idAtendimento;
        }

        /// <summary>Pedido de compra: sempre em html, com os valores.</summary>
        public frmImprime(string emailDestinatario, PedidosCompras pedido)
        {
            InitializeComponent();
            txtEmail.Text = emailDestinatario ?? string.Empty;
            Text = "Imprimir pedido de compra " + pedido?.idPedidoCompra;
            // With both disabled, rbHtml and chkValores keep their initial checked state, so
            // imprime stays "html" and imprimirValores stays true.
            rbMatricial.Enabled = chkValores.Enabled = false;
        }

        private void chkEmail_CheckedChanged(object sender, EventArgs e) => txtEmail.Enabled = chkEmail.Checked;

        private void btImprimir_Click(object sender, EventArgs e)
        {
            // The address is checked only when sending is chosen, and it is trimmed both before
            // the check and before it is stored.
            if (chkEmail.Checked && !Auxiliar.Verificar.isEmail(txtEmail.Text.Trim()))
            {
                MessageBox.Show("Informe um e-mail válido para o envio.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtEmail.Focus();
                return;
            }
            imprimir = true;
            imprime = rbMatricial.Checked ? "matricial" : "html";
            imprimirValores = chkValores.Checked;
            email = chkEmail.Checked;
            // The address is stored even when e-mail is not chosen, so callers should also test
            // email.
            email_a_enviar = txtEmail.Text.Trim();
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
            this.rbHtml = new RadioButton { AutoSize = true, Location = new Point(16, 14), Text = "Imprimir (html)", Checked = true };
            this.rbMatricial = new RadioButton { AutoSize = true, Location = new Point(160, 14), Text = "Impressora matricial" };
            this.chkValores = new CheckBox { AutoSize = true, Location = new Point(16, 42), Text = "Imprimir valores", Checked = true };
            this.chkEmail = new CheckBox { AutoSize = true, Location = new Point(16, 70), Text = "Enviar por e-mail para:" };
            this.txtEmail = new zFerramentas.zCaixaTexto { Location = new Point(16, 94), Size = new Size(330, 21), Enabled = false };
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton { Location = new Point(180, 130), Size = new Size(80, 26), Text = "Imprimir" };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(266, 130), Size = new Size(80, 26), Text = "Cancelar" };
            this.chkEmail.CheckedChanged += new EventHandler(this.chkEmail_CheckedChanged);
            this.btImprimir.Click += new EventHandler(this.btImprimir_Click);
            this.btCancelar.Click += new EventHandler(this.btCancelar_Click);
            this.AcceptButton = this.btImprimir;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new Size(362, 170);
            this.Controls.AddRange(new Control[] { rbHtml, rbMatricial, chkValores, chkEmail, txtEmail, btImprimir, btCancelar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Imprimir...";
        }
    }
}
