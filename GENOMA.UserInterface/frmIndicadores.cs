/*
 * Shows one tile for each column of the first row that BLLIndicadores.Indicadores returns for the
 * chosen date range. The constructor sets the range from the first day of the current month to
 * today and loads the tiles at once. Each load removes the old tiles before building new ones, and
 * any error appears in a message box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Indicadores dos atendimentos abertos no período (BLLIndicadores.Indicadores): quantos foram,
    /// o total, o tíquete médio, os cancelados e os totais de produtos e de serviços, um quadro por
    /// indicador.
    /// </summary>
    public partial class frmIndicadores : Form
    {
        public frmIndicadores()
        {
            InitializeComponent();
            // Day 1 of today's month and year, so the default period covers the month so far.
            txtDataIni.Valor = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txtDataFim.Valor = DateTime.Today;
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                DataTable dt = BLLIndicadores.Indicadores(txtDataIni.Valor, txtDataFim.Valor);
                // Tiles are cleared before the empty check, so an empty result leaves no old tiles
                // on screen.
                pnIndicadores.Controls.Clear();
                // Only the first row is read, and any further rows are ignored.
                if (dt.Rows.Count == 0) return;
                foreach (DataColumn coluna in dt.Columns)
                {
                    object valor = dt.Rows[0][coluna];
                    // Quantidade and Cancelados are counts and are formatted N0, with no decimals.
                    // Every other column is formatted N2. A DBNull value shows "0".
                    bool inteiro = coluna.ColumnName == "Quantidade" || coluna.ColumnName == "Cancelados";
                    var quadro = new Panel { Size = new Size(170, 70), Margin = new Padding(6), BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle };
                    quadro.Controls.Add(new Label { Dock = DockStyle.Top, Height = 22, ForeColor = Color.DimGray, Text = Titulo(coluna.ColumnName), TextAlign = ContentAlignment.MiddleCenter });
                    quadro.Controls.Add(new Label
                    {
                        Dock = DockStyle.Fill, Font = new Font("Calibri", 15.75F, FontStyle.Bold), ForeColor = Color.SteelBlue, TextAlign = ContentAlignment.MiddleCenter,
                        Name = "lbl" + coluna.ColumnName,
                        Text = valor == DBNull.Value ? "0" : inteiro ? Convert.ToInt64(valor).ToString("N0") : Convert.ToDecimal(valor).ToString("N2")
                    });
                    // The title label was added first and docks Top. Bringing the Fill label to
                    // the front makes it lay out last, so it takes the space below the title
                    // instead of covering it.
                    quadro.Controls[1].BringToFront();
                    pnIndicadores.Controls.Add(quadro);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Known column names get a readable title. Any other name, such as Cancelados, is shown as
        /// it stands.
        /// </summary>
        private static string Titulo(string coluna)
        {
            switch (coluna)
            {
                case "Quantidade": return "Atendimentos";
                case "TicketMedio": return "Tíquete médio";
                case "TotalProdutos": return "Total de produtos";
                case "TotalServicos": return "Total de serviços";
                default: return coluna;
            }
        }

        private void btAtualizar_Click(object sender, EventArgs e) => Carregar();

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
