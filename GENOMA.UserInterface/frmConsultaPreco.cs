/*
 * Lists the PDV items for price lookup and filters them as the search text changes. The list comes
 * from the caller or, when that is null, is read through BLLItens; F5 or Atualizar reads it again
 * into _listaProdutos, so the caller can take the refreshed list back. Choosing an item with
 * Enter, F11, Vender or a double click stores it in ItemPDV, sets VenderItem and closes. Esc and
 * Sair close without a choice, so VenderItem stays false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Consulta de preço do PDV e da pré-venda: procura na lista de itens do PDV pelo código,
    /// descrição, SKU ou referência (ItensPDV.Busca). F5 relê a lista do banco; Enter/F11 vende o
    /// item escolhido (VenderItem, ItemPDV). _listaProdutos devolve a lista usada, relida ou não.
    /// </summary>
    public partial class frmConsultaPreco : Form
    {
        public List<ItensPDV> _listaProdutos;
        public bool VenderItem { get; private set; }
        public ItensPDV ItemPDV { get; private set; }

        public frmConsultaPreco(List<ItensPDV> listaProdutos, string texto)
        {
            InitializeComponent();
            // With auto-generation off, only the designer's columns appear, bound by
            // DataPropertyName to ItensPDV properties.
            dgvItens.AutoGenerateColumns = false;
            _listaProdutos = listaProdutos ?? new BLLItens().ListarItensPDV(false);
            // Setting Text filters through TextChanged only when the text changes. The explicit
            // call still fills the grid when the initial text is empty.
            txtBusca.Text = texto ?? string.Empty;
            Filtrar();
        }

        private void Filtrar()
        {
            string busca = txtBusca.Text.Trim().ToUpper();
            // An item matches when its Busca text, or its upper-cased Descricao if Busca is null,
            // contains the search. For example, "PARAF" matches "PARAFUSO SEXTAVADO". An empty
            // search shows the whole list. The result is a new list each time; a null list leaves
            // the grid empty.
            dgvItens.DataSource = (busca == string.Empty ? _listaProdutos : _listaProdutos?.Where(x => (x.Busca ?? x.Descricao?.ToUpper() ?? string.Empty).Contains(busca)))?.ToList();
        }

        private void Vender()
        {
            // With no current row, or a row not bound to an ItensPDV, nothing happens and the form
            // stays open.
            if (!(dgvItens.CurrentRow?.DataBoundItem is ItensPDV item)) return;
            ItemPDV = item;
            VenderItem = true;
            Close();
        }

        private void Atualizar()
        {
            Cursor = Cursors.WaitCursor;
            _listaProdutos = new BLLItens().ListarItensPDV(false);
            Filtrar();
            Cursor = Cursors.Default;
        }

        private void txtBusca_TextChanged(object sender, EventArgs e) => Filtrar();

        private void frmConsultaPreco_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form handle these keys before the focused control. Up or Down in
            // the search box only moves focus to the grid, so the next arrow press moves through
            // the rows.
            if (e.KeyCode == Keys.F5) { e.Handled = true; Atualizar(); }
            else if (e.KeyCode == Keys.F11 || e.KeyCode == Keys.Return) { e.Handled = true; Vender(); }
            else if (e.KeyCode == Keys.Escape) { e.Handled = true; Close(); }
            else if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && txtBusca.Focused) dgvItens.Focus();
        }

        private void btVender_Click(object sender, EventArgs e) => Vender();
        private void btAtualizar_Click(object sender, EventArgs e) => Atualizar();
        private void dgvItens_CellDoubleClick(object sender, DataGridViewCellEventArgs e) => Vender();
        private void btSair_Click(object sender, EventArgs e) => Close();
    }
}
