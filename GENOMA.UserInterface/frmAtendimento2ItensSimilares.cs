/*
 * Lists an item together with its similar items so the user can pick one, then loads the chosen
 * item through BLLItens. The constructor binds the list, and OnLoad makes the row of the original
 * item current. Double-click, Enter and the Selecionar button all run Selecionar, which fills
 * itemSelecionado and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// O item escolhido e os seus similares (BLLItens.ListarSimilares) com estoque e preço, para
    /// lançar no atendimento o que houver; itemSelecionado fica nulo sem escolha.
    /// </summary>
    public partial class frmAtendimento2ItensSimilares : Form
    {
        public Itens itemSelecionado;

        private readonly long idItem;

        public frmAtendimento2ItensSimilares(long idItem)
        {
            InitializeComponent();
            this.idItem = idItem;
            try
            {
                // A null result is replaced by an empty list, so the grid still binds, with no
                // rows.
                dgvSimilares.DataSource = new BLLItens().ListarSimilares(idItem, 1, true) ?? new List<ItensSimilares>();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // O próprio item começa selecionado.
            foreach (DataGridViewRow linha in dgvSimilares.Rows)
                if (Convert.ToInt64(linha.Cells["colidItem"].Value) == idItem)
                {
                    // Making a cell of this row current means that Enter or Selecionar picks the
                    // original item unless the user moves to another row.
                    dgvSimilares.CurrentCell = linha.Cells["colDescricao"];
                    break;
                }
        }

        private void Selecionar()
        {
            if (dgvSimilares.CurrentRow == null) return;
            var similar = (ItensSimilares)dgvSimilares.CurrentRow.DataBoundItem;
            try
            {
                // A similar item whose barcode code is 0 or below is loaded with code 1.
                itemSelecionado = new BLLItens().Exibir(similar.idItem, similar.idCodBarras > 0 ? similar.idCodBarras : 1);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvSimilares_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Selecionar();
        }

        private void dgvSimilares_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            // Marking the key as handled stops the grid from moving to the next row before
            // Selecionar reads the current one.
            e.Handled = true;
            Selecionar();
        }

        private void btSelecionar_Click(object sender, EventArgs e) => Selecionar();

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
