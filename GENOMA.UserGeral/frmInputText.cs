/*
 * Dialog that asks for one line of text. The caller reads Cancelado and TextoInformado after it
 * closes, and Cancelado stays true unless Ok was pressed with non-blank text.
 */
using System;
using System.Windows.Forms;

namespace GENOMA.UserGeral
{
    /// <summary>
    /// Pede um texto ao usuário.
    /// </summary>
    public partial class frmInputText : Form
    {
        public bool Cancelado { get; private set; } = true;

        /// <summary>
        /// The text is trimmed on every read, so "  abc " yields "abc" and input of only spaces
        /// counts as empty.
        /// </summary>
        public string TextoInformado => txtTexto.Text.Trim();

        public frmInputText(string titulo, string texto, int tamanho)
        {
            InitializeComponent();
            Text = titulo;
            lblTexto.Text = texto;
            txtTexto.MaxLength = tamanho;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TextoInformado))
            {
                txtTexto.Focus();
                return;
            }
            Cancelado = false;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
