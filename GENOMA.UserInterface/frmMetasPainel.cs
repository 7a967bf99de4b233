/*
 * Builds one small panel per row returned for the current month, each with a bold title, a
 * progress bar and a line with realized, target and percent, stacked inside pnMetas. The
 * constructor loads without recalculating, while the timer tick and the Atualizar button
 * recalculate first and then redraw. On any error the timer is disabled, so later ticks stop
 * calling Carregar, though the button still does.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Painel flutuante das metas do mês corrente (BLLMetas.Painel, só os indicadores marcados para
    /// o painel): uma barra por indicador com o realizado sobre a meta. A cada cinco minutos, e em
    /// Atualizar, o realizado é recalculado (BLLGeral.Gravar_metas) e o painel redesenhado.
    /// </summary>
    public partial class frmMetasPainel : Form
    {
        public frmMetasPainel()
        {
            InitializeComponent();
            Carregar(false);
        }

        private void Carregar(bool recalcular)
        {
            try
            {
                // Recalculation runs before the query so the panel reads the values just written;
                // the constructor skips it by passing false.
                if (recalcular) BLLGeral.Gravar_metas();
                DateTime hoje = DateTime.Today;
                // The period runs from the first day of the current month to today, so on the 17th
                // it covers days 1 through 17.
                DataTable dt = new BLLMetas().Painel(new DateTime(hoje.Year, hoje.Month, 1), hoje);
                // Clearing first makes each refresh replace the panels instead of appending a
                // second set below the old ones.
                pnMetas.Controls.Clear();
                foreach (DataRow linha in dt.Rows)
                {
                    decimal meta = Convert.ToDecimal(linha["ValorMeta"]);
                    // A null ValorFinal is shown as 0.
                    decimal realizado = linha["ValorFinal"] == DBNull.Value ? 0 : Convert.ToDecimal(linha["ValorFinal"]);
                    decimal percentual = Convert.ToDecimal(linha["Percentual"]);
                    // The class description is appended after " - " only when present, so a row
                    // without it shows just the indicator.
                    string titulo = linha["Descricao_Indicador"] + (linha["Descricao_Classe"] == DBNull.Value ? string.Empty : " - " + linha["Descricao_Classe"]);
                    var quadro = new Panel { Size = new Size(pnMetas.ClientSize.Width - 24, 50), Margin = new Padding(4) };
                    quadro.Controls.Add(new Label { Location = new Point(0, 0), Size = new Size(quadro.Width, 16), Font = new Font("Tahoma", 8.25F, FontStyle.Bold), Text = titulo });
                    // ProgressBar rejects a Value outside 0..Maximum, so the percent is clamped
                    // and truncated: 135.7 gives 100, -5 gives 0, 42.9 gives 42.
                    quadro.Controls.Add(new ProgressBar { Location = new Point(0, 18), Size = new Size(quadro.Width, 14), Maximum = 100, Value = (int)Math.Min(100, Math.Max(0, percentual)) });
                    // Percentual is on a 0–100 scale here, so 100 or more turns the text green,
                    // otherwise dim gray.
                    quadro.Controls.Add(new Label
                    {
                        Location = new Point(0, 33), Size = new Size(quadro.Width, 16), ForeColor = percentual >= 100 ? Color.Green : Color.DimGray,
                        Text = $"{realizado:N2} de {meta:N2} ({percentual:N1}%)", Name = "lblRealizado"
                    });
                    pnMetas.Controls.Add(quadro);
                }
                // With no rows, a single gray label takes the place of the empty list.
                if (dt.Rows.Count == 0)
                    pnMetas.Controls.Add(new Label { AutoSize = true, ForeColor = Color.Gray, Text = "Nenhuma meta do mês para o painel." });
            }
            catch (Exception ex)
            {
                // Stopping the timer keeps a failing query from raising the same message box on
                // every tick.
                tmrAtualizar.Enabled = false;
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tmrAtualizar_Tick(object sender, EventArgs e) => Carregar(true);

        private void btAtualizar_Click(object sender, EventArgs e) => Carregar(true);

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
