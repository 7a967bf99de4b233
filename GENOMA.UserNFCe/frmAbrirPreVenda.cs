/*
 * Shows the open pre-sales in a grid with fixed columns and hands the chosen one's id and number
 * back to the PDV.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Lista as pré-vendas em aberto (BLLPreVendas.ListaPreVendasAbertas) para o PDV importar.
    /// Escolhida, idPVSelecionada e NumeroSelecionado a identificam; sem escolha ficam 0.
    /// </summary>
    public partial class frmAbrirPreVenda : Form
    {
        public long idPVSelecionada { get; private set; }
        public long NumeroSelecionado { get; private set; }

        public frmAbrirPreVenda(Size tamanho)
        {
            InitializeComponent();
            Size = tamanho;
            // Without this, the grid would add a column for every property besides the four
            // designer columns bound by DataPropertyName.
            dgvPreVendas.AutoGenerateColumns = false;
            // A null list leaves the grid empty.
            dgvPreVendas.DataSource = new BLLPreVendas().ListaPreVendasAbertas()?.ToList();
        }

        private void Selecionar()
        {
            // No current row, or a row not bound to DadosPreVendas, returns at once and leaves
            // both properties at 0.
            if (!(dgvPreVendas.CurrentRow?.DataBoundItem is Modelos.Dados.DadosPreVendas pv)) return;
            idPVSelecionada = pv.idPreVenda;
            NumeroSelecionado = pv.Numero;
            Close();
        }

        private void btOk_Click(object sender, EventArgs e) => Selecionar();
        private void dgvPreVendas_CellDoubleClick(object sender, DataGridViewCellEventArgs e) => Selecionar();
        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
