/*
 * Shows the regions from BLLRegioes in a grid and returns the one picked. A double-click or
 * Selecionar reloads the region by the hidden id column, sets DialogResult to OK and closes.
 * Cancelar closes with regiaoSelecionada left null.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Escolha da região para a venda por região (BLLRegioes); regiaoSelecionada é a região
    /// escolhida, ou null sem escolha.
    /// </summary>
    public partial class frmRegiaoSelecionar : Form
    {
        public Regioes regiaoSelecionada { get; private set; }

        public frmRegiaoSelecionar()
        {
            InitializeComponent();
            try
            {
                dgvRegioes.DataSource = new BLLRegioes().Listar(false);
            }
            catch (Exception ex)
            {
                // If loading fails, the dialog still opens with an empty grid.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            // With no current row nothing happens and the dialog stays open.
            if (dgvRegioes.CurrentRow == null) return;
            regiaoSelecionada = new BLLRegioes().Exibir(Convert.ToInt32(dgvRegioes.CurrentRow.Cells["colidRegiao"].Value));
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvRegioes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so double-clicks on it are ignored.
            if (e.RowIndex >= 0) Selecionar();
        }

        private void btSelecionar_Click(object sender, EventArgs e) => Selecionar();

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
