/*
 * Shows opinion-poll results for a chosen date range and for all time, each as a grid plus a chart
 * of votes per grade, and a third chart with each day's votes per grade over the range. The
 * constructor sets the range to the first of the current month through today and loads at once;
 * Atualizar reloads with the dates as typed. Carregar fetches the two summary tables through
 * BLLConsultaOpiniao and passes each to Preencher, then builds one column series per grade for the
 * daily chart. Imprimir hands the filled grids and charts to the business layer, so it prints what
 * was last loaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Resultado da consulta de opinião (BLLConsultaOpiniao): as notas do período e as de todo o
    /// tempo, com votos e percentual, cada uma num gráfico de pizza, e os votos de cada dia do período
    /// por nota; Imprimir gera a página com as tabelas e os três gráficos.
    /// </summary>
    public partial class frmConsultaOpniaoResultado : Form
    {
        /// <summary>
        /// Grade n maps to notas[n - 1] (1 is PESSIMO, 5 is OTIMO). The same strings are read as
        /// column names of the daily table in Carregar, so they must match that table's columns.
        /// </summary>
        private static readonly string[] notas = { "PESSIMO", "RUIM", "REGULAR", "BOM", "OTIMO" };

        public frmConsultaOpniaoResultado()
        {
            InitializeComponent();
            // On the 17th of a month, for example, the range starts on the 1st and ends on the
            // 17th.
            txtDataIni.Valor = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txtDataFim.Valor = DateTime.Today;
            Carregar();
        }

        private void Carregar()
        {
            // The summaries and the daily chart sit in separate try blocks, so an error in one
            // still lets the other load.
            try
            {
                var bll = new BLLConsultaOpiniao();
                Preencher(dgvPeriodo, graficoPeriodo, bll.RelatConsOpniaoResultado(txtDataIni.Valor, txtDataFim.Valor));
                // Called with no dates, this fills the grid and chart shown under "Desde o
                // início:".
                Preencher(dgvGeral, graficoGeral, bll.RelatConsOpniaoResultado(null, null));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            try
            {
                DataTable dias = new BLLConsultaOpiniao().RelatConsOpniaoGrafico(txtDataIni.Valor, txtDataFim.Valor);
                // Clearing first makes a reload replace the five series instead of adding them
                // again under the same names.
                graficoDias.Series.Clear();
                foreach (string nota in notas)
                {
                    var serie = new Series { Name = nota, ChartArea = "area", Legend = "legenda", ChartType = SeriesChartType.Column };
                    // Each day row adds one point per grade series, labelled day/month, with that
                    // grade's column as the height.
                    foreach (DataRow dia in dias.Rows)
                        serie.Points.AddXY(Convert.ToDateTime(dia["DATA"]).ToString("dd/MM"), Convert.ToInt32(dia[nota]));
                    graficoDias.Series.Add(serie);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the table to the grid as is and rebuilds the points of the chart's first series.
        /// Both summary charts are created with one series, so Series[0] exists. Clearing the
        /// points makes a reload replace them.
        /// </summary>
        private static void Preencher(DataGridView dgv, Chart grafico, DataTable resultado)
        {
            dgv.DataSource = resultado;
            Series serie = grafico.Series[0];
            serie.Points.Clear();
            foreach (DataRow linha in resultado.Rows)
            {
                int nota = Convert.ToInt32(linha["Nota"]);
                // A row with Nota 3 and qtdVotos 8 adds the point (REGULAR, 8); a grade outside
                // 1..5, such as 0, is labelled with its own number.
                serie.Points.AddXY(nota >= 1 && nota <= 5 ? notas[nota - 1] : nota.ToString(), Convert.ToInt32(linha["qtdVotos"]));
            }
        }

        private void btAtualizar_Click(object sender, EventArgs e) => Carregar();

        private void btImprimir_Click(object sender, EventArgs e)
        {
            // The caption uses the current culture's short date format for both ends of the range.
            new BLLConsultaOpiniao().Imprimir(dgvPeriodo, graficoPeriodo, dgvGeral, graficoGeral, graficoDias,
                $"Período de {txtDataIni.Valor:d} até {txtDataFim.Valor:d}");
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
