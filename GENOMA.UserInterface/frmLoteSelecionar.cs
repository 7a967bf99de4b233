/*
 * Loads an item's in-stock production lots into a read-only grid and returns the chosen row's
 * production id through idProducao with DialogResult.OK. Double-click, the Selecionar button or
 * Enter choose a lot, and Cancel leaves idProducao at 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Escolha do lote de produção de um item fabricado (BLLProducoes.EstoqueLotes: lote,
    /// fabricação, validade e quantidade); idProducao é 0 sem escolha.
    /// </summary>
    public partial class frmLoteSelecionar : Form
    {
        public long idProducao { get; private set; }

        public frmLoteSelecionar(long idItem)
        {
            InitializeComponent();
            // A load error is shown in a message box, but the dialog still opens with an empty
            // grid.
            try
            {
                DataTable lotes = new BLLProducoes().EstoqueLotes(idItem);
                dgvLotes.DataSource = lotes;
                lblInfo.Text = lotes == null || lotes.Rows.Count == 0 ? "Não há lotes deste item em estoque." : "Escolha o lote:";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            // With an empty grid there is no current row, so the dialog stays open.
            if (dgvLotes.CurrentRow == null) return;
            idProducao = Convert.ToInt64(dgvLotes.CurrentRow.Cells["colidProducao"].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvLotes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, so double-clicking a header selects nothing.
            if (e.RowIndex >= 0) Selecionar();
        }

        private void btSelecionar_Click(object sender, EventArgs e) => Selecionar();

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
