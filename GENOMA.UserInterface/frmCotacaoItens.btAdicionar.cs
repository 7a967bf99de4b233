/*
 * Saves the quantity, unit price and description typed on this form as a new item of the current
 * quotation, rebinds the calling form's item grid and resets the entry fields for the next item.
 */
using System;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmCotacaoItens : Form
    {
        private void btAdicionar_Click(object sender, EventArgs e)
        {
            if (!AdicionarItem(itemSelecionado)) return;
            dgvItens.DataSource = BLLCotacoes.ItensList(Cotacao.idCotacao);
            // Selects the last row of the reloaded grid, keeping the column of the cell that was
            // current.
            dgvItens.CurrentCell = dgvItens.Rows[dgvItens.Rows.Count - 1].Cells[dgvItens.CurrentCell.ColumnIndex];
            LimparItem();
            txtLocalizar.Focus();
        }

        private void LimparItem()
        {
            txtLocalizar.Text = string.Empty;
            txtQuantidade.Text = "1,000";
            txtValorUnitario.Text = txtTotal.Text = "0,00";
        }
    }
}
