/*
 * Opens with the note currently held in the grid row's colObs cell. Gravar saves the text through
 * BLLTitulos, then writes it back into that same row so the grid shows it without reloading.
 */
using GENOMA.BLL;
using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Observações de um título (ctrRelatTitulos): gravadas por BLLTitulos.AlterarObservacoes e
    /// levadas à linha da grade de onde o título veio.
    /// </summary>
    public partial class frmTitulosObservacoes : Form
    {
        private readonly long idTitulo;
        private readonly DataGridViewRow linha;

        public frmTitulosObservacoes(long idTitulo, DataGridView dgv, int indice)
        {
            InitializeComponent();
            this.idTitulo = idTitulo;
            // Keeps a reference to the row, so indice must be valid in dgv.Rows when the form is
            // built.
            linha = dgv.Rows[indice];

            lblTitulo.Text = $"Título {idTitulo}";
            txtObs.Text = linha.Cells["colObs"].Value?.ToString();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                new BLLTitulos().AlterarObservacoes(idTitulo, txtObs.Text);
                // The cell changes only after the save succeeds. If saving throws, the grid keeps
                // the old text and the form stays open to retry.
                linha.Cells["colObs"].Value = txtObs.Text;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
