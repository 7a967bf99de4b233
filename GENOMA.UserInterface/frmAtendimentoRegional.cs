/*
 * Lists the region's attendances in a grid with a check-box column, ticks every row on each load
 * and keeps the count, total and gross-weight labels in step with the ticked rows. Carregar
 * fetches and binds the data, and each tick change reaches Totalizar through the grid's cell
 * events. The three report buttons share IdsMarcados, which collects the ticked attendance numbers
 * and warns when there are none; each button passes that list to a BLLAtendimentos report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Venda por região: os atendimentos abertos hoje para clientes de endereços da região
    /// (BLLAtendimentos.ListarAtendRegiao), com o total, o peso e a quantidade de itens de cada um e
    /// da carga; dos marcados saem o romaneio de entrega, a conferência da carga e o resumo por item.
    /// </summary>
    public partial class frmAtendimentoRegional : Form
    {
        private readonly Regioes regiao;

        public frmAtendimentoRegional(Regioes regiao)
        {
            InitializeComponent();
            this.regiao = regiao;
            lblTitulo.Text = Text = "Venda por região: " + regiao.Descricao;
        }

        // The grid holds its rows once the window is loaded; ticked before, they come back unticked.
        private void frmAtendimentoRegional_Load(object sender, EventArgs e) => Carregar();

        /// <summary>
        /// Atualizar also calls this, so a reload drops the user's unticks and marks every row
        /// again. A failed query only shows the message and leaves the grid as it was.
        /// </summary>
        private void Carregar()
        {
            try
            {
                DataTable dt = new BLLAtendimentos().ListarAtendRegiao(regiao.idRegiao);
                dgvAtendimentos.DataSource = dt;
                foreach (DataGridViewRow linha in dgvAtendimentos.Rows)
                    linha.Cells["colMarcar"].Value = true;
                Totalizar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// An unticked cell that still holds null converts to false, so it counts as unmarked.
        /// </summary>
        private List<DataGridViewRow> Marcados() =>
            dgvAtendimentos.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells["colMarcar"].Value)).ToList();

        /// <summary>
        /// Example: three rows with two ticked, of totals 10.50 and 4.25, give "2 de 3
        /// atendimento(s)" and 14.75 in N2 format; a null gross weight counts as zero.
        /// </summary>
        private void Totalizar()
        {
            var marcados = Marcados();
            lblQtd.Text = $"{marcados.Count} de {dgvAtendimentos.Rows.Count} atendimento(s)";
            lblTotal.Text = marcados.Sum(r => Convert.ToDecimal(r.Cells["colTotal"].Value)).ToString("N2");
            lblPeso.Text = marcados.Sum(r => r.Cells["colPesoBruto"].Value is DBNull ? 0 : Convert.ToDecimal(r.Cells["colPesoBruto"].Value)).ToString("N3") + " kg";
        }

        /// <summary>
        /// Callers run their report only when this list is not empty, because the warning has
        /// already been shown here.
        /// </summary>
        private List<long> IdsMarcados()
        {
            var ids = Marcados().Select(r => Convert.ToInt64(r.Cells["colidAtendimento"].Value)).ToList();
            if (ids.Count == 0)
                MessageBox.Show("Marque ao menos um atendimento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return ids;
        }

        private void dgvAtendimentos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgvAtendimentos.Columns[e.ColumnIndex].Name == "colMarcar") Totalizar();
        }

        /// <summary>
        /// A check-box edit stays pending until the cell loses focus. Committing it at once raises
        /// CellValueChanged, so the totals follow each click.
        /// </summary>
        private void dgvAtendimentos_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvAtendimentos.IsCurrentCellDirty) dgvAtendimentos.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void btRomaneio_Click(object sender, EventArgs e)
        {
            var ids = IdsMarcados();
            if (ids.Count > 0) new BLLAtendimentos().RelatEntrega(ids);
        }

        private void btConfCarga_Click(object sender, EventArgs e)
        {
            var ids = IdsMarcados();
            if (ids.Count > 0) new BLLAtendimentos().RelatConfCargaEntrega(ids, string.Empty, 1);
        }

        private void btResumoItem_Click(object sender, EventArgs e)
        {
            var ids = IdsMarcados();
            if (ids.Count > 0) new BLLAtendimentos().ResumoPorItem(ids);
        }

        private void btAtualizar_Click(object sender, EventArgs e) => Carregar();

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
