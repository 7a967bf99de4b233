/*
 * Fills the combo with the months from MetasReferencias; its value, year and month joined by a
 * dot, is split and handed to RelatMetas to fill the grid. Changing the selection reloads, and
 * Atualizar recalculates before reloading the month that is selected. The percent column is
 * colored by value at display time.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// As metas do mês escolhido (BLLMetas.MetasReferencias, RelatMetas): por indicador e
    /// classificação, o valor da meta, o realizado e o percentual atingido, em verde quando a meta
    /// foi batida. Atualizar recalcula o realizado do mês corrente (BLLGeral.Gravar_metas).
    /// </summary>
    public partial class frmMetasVisualizar : Form
    {
        public frmMetasVisualizar()
        {
            InitializeComponent();
            try
            {
                // Display and value members are set before DataSource so the binding uses them as
                // soon as it attaches.
                cboReferencia.DisplayMember = "Referencia";
                cboReferencia.ValueMember = "codRef";
                DataTable referencias = new BLLMetas().MetasReferencias();
                cboReferencia.DataSource = referencias;
                cboReferencia.SelectedValue = DateTime.Today.ToString("yyyy.MM");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Carregar()
        {
            // SelectedValue is null while the combo is empty or still binding, and there is
            // nothing to load then.
            if (cboReferencia.SelectedValue == null) return;
            try
            {
                // Splitting on the dot gives the year at index 0 and the month at index 1;
                // RelatMetas receives the month first, then the year.
                string[] referencia = cboReferencia.SelectedValue.ToString().Split('.');
                dgvMetas.DataSource = new BLLMetas().RelatMetas(Convert.ToInt32(referencia[1]), Convert.ToInt32(referencia[0]));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboReferencia_SelectedIndexChanged(object sender, EventArgs e) => Carregar();

        private void dgvMetas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex is -1 for the header row; only cells of colPercentual are recolored.
            if (e.RowIndex < 0 || dgvMetas.Columns[e.ColumnIndex].Name != "colPercentual") return;
            decimal percentual = e.Value == null || e.Value == DBNull.Value ? 0 : Convert.ToDecimal(e.Value);
            // The column uses the "P2" format, where 1 is 100%, so 0.85 shows as 85,00% in red and
            // 1.0 shows as 100,00% in green.
            e.CellStyle.ForeColor = percentual >= 1 ? Color.Green : Color.Red;
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                // Recalculation must finish before Carregar so the grid shows the updated realized
                // values.
                BLLGeral.Gravar_metas();
                Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
