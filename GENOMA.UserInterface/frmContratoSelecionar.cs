/*
 * Shows the client's current contracts, each paired with one object, in a grid whose columns are
 * fixed in the designer, with idContrato and idObjeto hidden. A double-click, Selecionar or Enter
 * calls Selecionar, which stores the pair and closes with DialogResult.OK. Cancelar or Esc closes
 * without setting Selecionado, so it stays null.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Escolha do contrato vigente do cliente, e do objeto dele, ao qual uma locação é anexada
    /// (BLLContratos.ListaContratosObjetos). Selecionado é (idContrato, idObjeto), ou null sem
    /// escolha.
    /// </summary>
    public partial class frmContratoSelecionar : Form
    {
        /// <summary>
        /// Item1 is idContrato and Item2 is idObjeto, both read from the hidden columns.
        /// </summary>
        public Tuple<long, int> Selecionado { get; private set; }

        public frmContratoSelecionar(long idPessoa)
        {
            InitializeComponent();
            // If loading fails, the message is shown and the form still opens with an empty grid.
            try
            {
                dgvContratos.DataSource = new BLLContratos().ListaContratosObjetos(idPessoa);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            // With an empty grid there is no current row, so this warns and keeps the form open.
            if (dgvContratos.CurrentRow == null)
            {
                MessageBox.Show("O cliente não tem contrato vigente selecionado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Selecionado = Tuple.Create(Convert.ToInt64(dgvContratos.CurrentRow.Cells["colidContrato"].Value),
                Convert.ToInt32(dgvContratos.CurrentRow.Cells["colidObjeto"].Value));
            // The result is set before Close so that ShowDialog's caller can tell a choice from a
            // cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvContratos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Selecionar();
        }

        private void btSelecionar_Click(object sender, EventArgs e) => Selecionar();

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
