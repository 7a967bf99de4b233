/*
 * Shows the default issuer's daily summaries for a date range in a read-only grid, with a
 * day-of-week search, printing and Excel export. The constructor sets the range to the last 30
 * days and calls Carregar. Carregar binds the listed DataTable to the grid and then reapplies the
 * search text through txtLocalizar_TextChanged. That handler filters the table's DefaultView. The
 * grid's binding handler hides id columns, formats numbers and dates, and updates the count label.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Os resumos diários registrados no período (BLLResumoDiario.ListaResumoDiario): estoque, contas a
    /// receber e a pagar e bancos no início e no fim do dia, o capital, os lucros com produtos e
    /// serviços e o lucro líquido; a observação de cada dia é a registrada no resumo do dia (frmResumoDiario).
    /// </summary>
    public partial class ctrRelatResumoDiario : UserControl
    {
        public ctrRelatResumoDiario()
        {
            InitializeComponent();
            txtDataIni.Valor = DateTime.Today.AddDays(-30);
            txtDataFim.Valor = DateTime.Today;
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                // The end date gets 23:59:59 so that movements during the whole last day fall
                // inside BETWEEN. For example, an end date of the 10th covers up to 23:59:59 on
                // the 10th, not just midnight.
                dgvRelat.DataSource = BLLResumoDiario.ListaResumoDiario(
                    $"WHERE idEmitente = {EmitentePadrao.idEmitente} AND DataMovimento BETWEEN '{txtDataIni.Valor:yyyy-MM-dd}' AND '{txtDataFim.Valor:yyyy-MM-dd} 23:59:59'");
                // Reapplies the current search text to the newly bound table, since a new
                // DataTable starts with no RowFilter.
                txtLocalizar_TextChanged(txtLocalizar, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Returns when the grid is not bound to a DataTable, such as after a failed load.
            if (!(dgvRelat.DataSource is DataTable tabela)) return;
            // Escapes the text for a DataView LIKE: a quote is doubled, and [, % and * are wrapped
            // in brackets so they match literally, e.g. 50% becomes 50[%]. The bracket is replaced
            // first, otherwise the brackets added for % and * would be escaped again.
            string texto = txtLocalizar.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            tabela.DefaultView.RowFilter = string.IsNullOrWhiteSpace(texto) ? string.Empty : "DiaSemana LIKE '%" + texto + "%'";
            lblQtdRegistros.Text = tabela.DefaultView.Count + " registro(s)";
        }

        /// <summary>Colunas de id escondidas, valores com duas casas e datas curtas.</summary>
        private void dgvRelat_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn coluna in dgvRelat.Columns)
            {
                coluna.Visible = !coluna.Name.StartsWith("id") || coluna.Name == "";
                if (coluna.ValueType == typeof(decimal) || coluna.ValueType == typeof(double))
                {
                    coluna.DefaultCellStyle.Format = "N2";
                    coluna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (coluna.ValueType == typeof(DateTime))
                    coluna.DefaultCellStyle.Format = "d";
            }
            // The grid shows the table's DefaultView, so this count respects the current search.
            lblQtdRegistros.Text = dgvRelat.Rows.Count + " registro(s)";
        }

        private void btAtualizar_Click(object sender, EventArgs e) => Carregar();

        private void btImprimir_Click(object sender, EventArgs e)
        {
            Converter.GerarHTML(new DadosGridToHTML
            {
                Dgv = dgvRelat,
                Titulo1 = lblTitulo.Text,
                Subtitulo = txtDataIni.Visible ? $"Período de {txtDataIni.Text} até {txtDataFim.Text}" : lblQtdRegistros.Text,
                Empresa = EmitentePadrao.Dados,
                LogoTipo = EmitentePadrao.LogoTipo
            });
        }

        private void btExcel_Click(object sender, EventArgs e)
        {
            try
            {
                new DataGridViewToExcel().ExportToExcel(dgvRelat);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            // The control is hidden before it is disposed, and it must not be used afterwards.
            Hide();
            Dispose();
        }

    }
}
