/*
 * Lets the user pick a price table from a read-only grid filled in the constructor. On load, the
 * row whose code equals the table in use becomes current. Double-click and Selecionar both run
 * Selecionar, which turns the current row into tabelaSel, sets Ok and closes with DialogResult.OK.
 * Cancelar just closes, leaving Ok false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Escolha da tabela de preços do atendimento (BLLTabelaPreco.Relatorio, com a linha
    /// "(Padrão)" de código 0 para os preços do item). Ok diz se houve escolha; tabelaSel é a
    /// tabela escolhida.
    /// </summary>
    public partial class frmTabelaPreco : Form
    {
        public bool Ok { get; private set; }
        public TabelaPreco tabelaSel { get; private set; }

        /// <summary>
        /// Used only to preselect a row. If no row has this code, the grid keeps its default
        /// current row.
        /// </summary>
        private readonly int idTabelaAtual;

        public frmTabelaPreco(int idTabelaAtual)
        {
            InitializeComponent();
            this.idTabelaAtual = idTabelaAtual;
            try
            {
                dgvTabelas.DataSource = new BLLTabelaPreco().Relatorio(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (DataGridViewRow linha in dgvTabelas.Rows)
                if (Convert.ToInt32(linha.Cells["colidTabelaPreco"].Value) == idTabelaAtual)
                {
                    dgvTabelas.CurrentCell = linha.Cells["colDescricao"];
                    break;
                }
        }

        private void Selecionar()
        {
            // An empty grid has no current row, and nothing is chosen.
            if (dgvTabelas.CurrentRow == null) return;
            int id = Convert.ToInt32(dgvTabelas.CurrentRow.Cells["colidTabelaPreco"].Value);
            try
            {
                // For example, code 5 is loaded through Exibir(5), while the code 0 row "(Padrão)"
                // becomes a new TabelaPreco {0, "(Padrão)"} without a BLL call.
                tabelaSel = id > 0 ? new BLLTabelaPreco().Exibir(id)
                    : new TabelaPreco { idTabelaPreco = 0, Descricao = Convert.ToString(dgvTabelas.CurrentRow.Cells["colDescricao"].Value) };
                // If Exibir returns null, Ok is false even though the dialog still closes with
                // DialogResult.OK.
                Ok = tabelaSel != null;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // On error the form stays open and Ok keeps its value.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvTabelas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header (RowIndex -1) do not select.
            if (e.RowIndex >= 0) Selecionar();
        }

        private void btSelecionar_Click(object sender, EventArgs e) => Selecionar();

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
