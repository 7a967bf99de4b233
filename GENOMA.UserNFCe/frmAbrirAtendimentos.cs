/*
 * Lets the PDV choose an atendimento from a grid filled by RelatAtendNFCe: the open DAVs, or, when
 * built with faturados, the invoiced sales between the two dates. Typed text narrows the rows
 * through the table's DefaultView on its Busca column, so searching makes no new query. Choosing a
 * row loads the full atendimento by its idAtendimento and closes the window; cancelling leaves
 * AtendSelecionado null.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Lista para o PDV abrir um atendimento: os DAVs em aberto ou, com faturados, as vendas já
    /// faturadas do período (BLLAtendimentos.RelatAtendNFCe). Escolhido, AtendSelecionado traz o
    /// atendimento; sem escolha fica null.
    /// </summary>
    public partial class frmAbrirAtendimentos : Form
    {
        private readonly BLLAtendimentos objAtend = new BLLAtendimentos();
        private readonly bool faturados;

        public Atendimentos AtendSelecionado { get; private set; }

        public frmAbrirAtendimentos(bool _faturados, Size tamanho)
        {
            InitializeComponent();
            Size = tamanho;
            faturados = _faturados;
            Text = faturados ? "Abrir Venda Faturada" : "Abrir DAV";
            pnPeriodo.Visible = faturados;
            // The date range starts as the seven days before today through today, and is used only
            // for invoiced sales.
            dtpInicial.Value = DateTime.Today.AddDays(-7);
            dtpFinal.Value = DateTime.Today;
            Carregar();
        }

        private void Carregar()
        {
            // The dates lose their time part, so the end date is taken at midnight of that day.
            DataTable dt = faturados ? objAtend.RelatAtendNFCe(true, dtpInicial.Value.Date, dtpFinal.Value.Date) : objAtend.RelatAtendNFCe(false, null, null);
            dgvAtendimentos.DataSource = dt;
            // Busca stays bound for the filter but is hidden from the user.
            if (dgvAtendimentos.Columns.Contains("Busca")) dgvAtendimentos.Columns["Busca"].Visible = false;
            Filtrar();
        }

        private void Filtrar()
        {
            // An apostrophe is doubled so it stays a literal inside the LIKE pattern; a blank box
            // clears the filter and shows every row.
            if (dgvAtendimentos.DataSource is DataTable dt)
                dt.DefaultView.RowFilter = string.IsNullOrWhiteSpace(txtLocalizar.Text) ? string.Empty : $"Busca LIKE '%{txtLocalizar.Text.Replace("'", "''")}%'";
        }

        private void Selecionar()
        {
            // With no current row, as on an empty grid, nothing happens and the window stays open.
            if (dgvAtendimentos.CurrentRow == null) return;
            AtendSelecionado = objAtend.Exibir(Convert.ToInt64(dgvAtendimentos.CurrentRow.Cells["idAtendimento"].Value));
            Close();
        }

        private void btPeriodo_Click(object sender, EventArgs e) => Carregar();
        private void txtLocalizar_TextChanged(object sender, EventArgs e) => Filtrar();
        private void btOk_Click(object sender, EventArgs e) => Selecionar();
        private void dgvAtendimentos_CellDoubleClick(object sender, DataGridViewCellEventArgs e) => Selecionar();
        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
