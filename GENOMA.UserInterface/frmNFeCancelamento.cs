/*
 * Collects the reason for cancelling a note. The label shows the note's number, series and name,
 * and a counter updates as the user types. OK accepts only a trimmed text of at least 15
 * characters and stores it in motivo before closing.
 */
using System;
using System.Windows.Forms;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// A justificativa do cancelamento de uma NF-e (de 15 a 255 caracteres, como a SEFAZ pede).
    /// Confirmada, motivo traz o texto; vazio quando a tela foi abandonada.
    /// </summary>
    public partial class frmNFeCancelamento : Form
    {
        public string motivo { get; private set; } = string.Empty;

        public frmNFeCancelamento(DocumentosFiscais df)
        {
            InitializeComponent();
            // D9 pads the number to nine digits, so 123 shows as 000000123.
            lblNota.Text = $"NF-e nº {df?.Numero:D9}, série {df?.Serie} - {df?.Nome}";
        }

        private void txtJustificativa_TextChanged(object sender, EventArgs e)
        {
            int n = txtJustificativa.Text.Trim().Length;
            lblJustificativa.Text = "Justificativa (de 15 a 255 caracteres): " + (n <= 0 ? "" : n + " digitado" + (n != 1 ? "s" : "") + ".");
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Only the minimum is checked here, because the text box's MaxLength already caps the
            // text at 255 characters.
            if (txtJustificativa.Text.Trim().Length < 15)
            {
                MessageBox.Show("A justificativa informada possui menos de 15 caracteres.\nVerifique e tente novamente.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtJustificativa.Focus();
                return;
            }
            motivo = txtJustificativa.Text.Trim();
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
