/*
 * A prompt for a filter's name and public flag, filled in from the constructor's arguments. After
 * it closes, the caller reads NomeInformado and Publico, but only when cancelar is false.
 */
using System;
using System.Windows.Forms;

namespace GENOMA.MontaFiltro
{
    /// <summary>
    /// Pede o nome do filtro e se ele é público.
    /// </summary>
    public partial class frmSalvarFiltro : Form
    {
        public bool cancelar = true;

        /// <summary>
        /// Trimmed on each read, so spaces at either end never reach the caller.
        /// </summary>
        public string NomeInformado { get { return txtNome.Text.Trim(); } }

        public bool Publico { get { return chkPublico.Checked; } }

        public frmSalvarFiltro(string nome, bool publico)
        {
            InitializeComponent();
            txtNome.Text = nome;
            chkPublico.Checked = publico;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Names that are blank or only spaces are refused. The text box also upper-cases what
            // is typed and caps it at 100 characters.
            if (string.IsNullOrEmpty(txtNome.Text.Trim()))
            {
                MessageBox.Show("É necessário informar o nome do filtro.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtNome.Focus();
                return;
            }
            cancelar = false;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
