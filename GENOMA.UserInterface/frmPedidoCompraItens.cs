/*
 * Lets the user pick catalogue items and add them as lines to a purchase order, then refreshes the
 * order's item grid supplied by the caller. When the form is shown, a worker thread loads the item
 * list and hands it back to the UI thread, where typing in the search box filters it. Choosing a
 * row loads the full item and prefills the unit cost and total, which stay in step with the
 * quantity as the user edits. Enter moves focus through search, quantity, unit value, total and
 * the add button. The add button then either inserts one line or inserts one line per component of
 * a composite item.
 */
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.Modelos;
using GENOMA.BLL;
using System.Threading;
using Auxiliar;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmPedidoCompraItens : Form
    {
        /// <summary>
        /// Column and value type that the search filter uses. A click on a grid cell changes both,
        /// and SelecionarItem resets only the type.
        /// </summary>
        private string campo_busca = "Busca";
        private string tipo_Busca = "System.String";
        /// <summary>
        /// Search text saved by AlterarItem before a reload, so that preencheDataGrid can put it
        /// back and clear it.
        /// </summary>
        string pesquisa = string.Empty;

        /// <summary>
        /// Shared by both insert paths and by the refresh of the caller's grid.
        /// </summary>
        BLLPedidosCompras objPedido = new BLLPedidosCompras();
        private PedidosCompras Pedido;
        /// <summary>
        /// The order's own item grid, owned by the caller. Its rows are checked for duplicates and
        /// its DataSource is replaced after each insert.
        /// </summary>
        private zGrade dgvItens;
        /// <summary>
        /// Set by SelecionarItem and read by btAdicionar_Click and AdicionarItem. It stays null
        /// until a row is chosen.
        /// </summary>
        private Itens itemSelecionado;
        /// <summary>
        /// Makes sure ConfigurarDataGrid runs only on the first load, even though AlterarItem
        /// triggers more loads later.
        /// </summary>
        bool confGrid = false;

        public frmPedidoCompraItens(Point posicao, PedidosCompras pedido, zGrade dgv)
        {
            InitializeComponent();
            // The grid is built with price headings, and this form relabels them as costs. The
            // column named colPrecoMinimo ends up under "Custo médio", and SelecionarItem reads
            // its value to prefill the unit cost.
            this.colPrecoUnitario.HeaderText = "Custo unitário";
            this.colPreco.HeaderText = "Custo";
            this.colPrecoMinimo.HeaderText = "Custo médio";
            Pedido = pedido;
            dgvItens = dgv;
            this.Location = posicao;
        }

        /// <summary>
        /// Lets the worker thread pass the loaded table to preencheDataGrid on the UI thread
        /// through BeginInvoke.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        private void preencheDataGrid(DataTable dt)
        {
            this.dgvRelatSelItensPedidoCompra.DataSource = dt;
            this.Cursor = Cursors.Default;
            this.dgvRelatSelItensPedidoCompra.Cursor = Cursors.Default;
            // The box is cleared before the saved text goes back in. If the saved text matched the
            // current text, setting it directly would not raise TextChanged, and the filter would
            // not be reapplied to the new data.
            this.txtLocalizar.Text = string.Empty;
            this.txtLocalizar.Text = pesquisa;
            pesquisa = string.Empty;
            if (!confGrid)
            {
                GENOMA.UserGeral.GerenciarColunas.ConfigurarDataGrid(this.dgvRelatSelItensPedidoCompra, string.Empty);
                confGrid = true;
            }
            this.txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on the thread started by CarregarItens. ListarItens is evaluated as an argument
        /// before BeginInvoke, so the query runs on the worker thread and only the grid update goes
        /// to the UI thread.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                BLLItens objItem = new BLLItens();
                PreencheDataGrid del = new PreencheDataGrid(this.preencheDataGrid);
                this.BeginInvoke(del, new object[]{objItem.ListarItens(new PreferenciasLocalizarItem { Exibir_Custos = true,
                                                                                                        Exibir_Itens_Compostos = true,
                                                                                                        Exibir_Produtos = true })});
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool AdicionarItem(Itens ItemAdicionar)
        {
            // The NCM code is required unless the item's Tipo is 9. Any NCM of 0 or less is
            // rejected.
            if (itemSelecionado.Tipo != 9 && !(itemSelecionado.NCM > 0))
            {
                MessageBox.Show("NCM\nÉ uma informação obrigatória.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                bool itemJaExiste = false;
                // Order rows that have an item id are matched by id. Rows with a DBNull id are
                // matched by description text.
                foreach (DataGridViewRow linhaItens in this.dgvItens.Rows)
                {
                    if (linhaItens.Cells["colIDItem"].Value != DBNull.Value)
                    {
                        if (Convert.ToInt64(linhaItens.Cells["colIDItem"].Value) == itemSelecionado.idItem)
                        {
                            itemJaExiste = true;
                            break;
                        }
                    }
                    else
                    {
                        if (linhaItens.Cells["colDescricao"].Value.ToString() == itemSelecionado.Descricao)
                        {
                            itemJaExiste = true;
                            break;
                        }
                    }
                }
                if (itemJaExiste)
                {
                    MessageBox.Show("Item já inserido neste documento.\n\nPara alterá-lo, dê um duplo clique sobre o mesmo na lista abaixo, ou selecione-o e clique em Alterar.", "Item já inserido...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                else if (this.txtTotal.Valor <= 0 || this.txtValorUnitario.Valor <= 0)
                {
                    MessageBox.Show("É necessário informar um valor válido para o item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                {
                    PedidosComprasItens objItemDocumento = new PedidosComprasItens();
                    objItemDocumento.idPedidoCompra = Pedido.idPedidoCompra;
                    objItemDocumento.idItem = itemSelecionado.idItem;
                    objItemDocumento.Quantidade = this.txtQuantidade.Valor;
                    objItemDocumento.CustoUnitario = this.txtValorUnitario.Valor;
                    objItemDocumento.Descricao = itemSelecionado.Descricao;

                    try
                    {
                        objPedido.IncluirItem(objItemDocumento);
                        return true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// A composite item becomes one order line per component. Each component's quantity is its
        /// quantity in the composition times the typed quantity, so 2 per unit with 3 typed gives
        /// 6. Its unit cost is the component's own Preco, not the typed value. Components are
        /// inserted one at a time, so a failure on a later component returns false after earlier
        /// ones are already stored.
        /// </summary>
        private bool AdicionarItemComposto(Itens ItemAdicionar)
        {
            if (this.txtTotal.Valor <= 0 || this.txtValorUnitario.Valor <= 0)
            {
                MessageBox.Show("É necessário informar um valor válido para o item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            {
                BLLItens bllItem = new BLLItens();

                foreach (DataRow itemComp in ItemAdicionar.DtComposicao.Rows)
                {
                    Itens itemComposicao = bllItem.Exibir(Convert.ToInt64(itemComp["idItem"]), Convert.ToInt32(itemComp["idCodBarras"]));

                    decimal qtdMercadoria = Convert.ToDecimal(itemComp["Quantidade"]) * this.txtQuantidade.Valor;
                    decimal vlrCusto = itemComposicao.Preco;
                    if (itemComposicao.Tipo != 9 && !(itemComposicao.NCM > 0))
                    {
                        MessageBox.Show("NCM\nÉ uma informação obrigatória.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    bool itemJaExiste = false;
                    foreach (DataGridViewRow linhaItens in this.dgvItens.Rows)
                    {
                        // A component counts as a duplicate when its item id matches an order row;
                        // the order's lines carry no barcode.
                        if (linhaItens.Cells["colIDItem"].Value != DBNull.Value
                                  && Convert.ToInt64(linhaItens.Cells["colIDItem"].Value) == itemComposicao.idItem)
                        {
                            itemJaExiste = true;
                            break;
                        }
                    }
                    if (itemJaExiste)
                    {
                        MessageBox.Show("Item já inserido neste documento.\n\nPara alterá-lo, dê um duplo clique sobre o mesmo na lista abaixo, ou selecione-o e clique em Alterar.", "Item já inserido...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }

                    PedidosComprasItens objItemDocumento = new PedidosComprasItens();
                    objItemDocumento.idPedidoCompra = Pedido.idPedidoCompra;
                    objItemDocumento.idItem = itemComposicao.idItem;
                    objItemDocumento.Quantidade = qtdMercadoria;
                    objItemDocumento.CustoUnitario = vlrCusto;
                    objItemDocumento.Descricao = itemComposicao.Descricao;

                    try
                    {
                        objPedido.IncluirItem(objItemDocumento);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                return true;
            }
        }

        private void btAdicionar_Click(object sender, EventArgs e)
        {
            if (itemSelecionado == null)
                return;

            if (itemSelecionado.TipoProduto == Modelos.Enums.TipoProduto.Composto)
            {
                if (!AdicionarItemComposto(this.itemSelecionado))
                {
                    // The grid is refreshed even after a failure, because AdicionarItemComposto
                    // may already have inserted some components.
                    this.dgvItens.DataSource = objPedido.ListaPedidosComprasItens(Pedido.idPedidoCompra);
                    return;
                }
            }
            else
            {
                if (!AdicionarItem(this.itemSelecionado))
                    return;
            }
            this.dgvItens.DataSource = objPedido.ListaPedidosComprasItens(Pedido.idPedidoCompra);
            // Moves the current cell to the last row, which is the newly added line, and keeps the
            // column the user was on.
            this.dgvItens.CurrentCell = this.dgvItens.Rows[this.dgvItens.Rows.Count - 1].Cells[this.dgvItens.CurrentCell.ColumnIndex];
            LimparItem();
            this.txtLocalizar.Focus();
        }
        private void LimparItem()
        {
            this.txtLocalizar.Text = string.Empty;
            // These values match the defaults set in the designer. Each assignment raises
            // CalcularTotais_TextChanged.
            this.txtQuantidade.Text = "1,000";
            this.txtValorUnitario.Text = this.txtTotal.Text = "0,00";
        }

        private void CarregarItens()
        {
            // A new thread starts on every load. The wait cursors set here are put back to the
            // default by preencheDataGrid once the data arrives.
            Thread thread = new Thread(ThreadSecundaria);
            this.Cursor = Cursors.WaitCursor;
            this.dgvRelatSelItensPedidoCompra.Cursor = Cursors.WaitCursor;
            thread.Start();
        }

        private void frmPedidoCompraItens_Shown(object sender, EventArgs e)
        {
            CarregarItens();
            this.txtLocalizar.Focus();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // When the chosen column is descricao, the filter uses the hidden busca column
            // instead, which covers code, barcode and description.
            if (campo_busca.ToLower() != "descricao")
                Filtrar.DataGrid(dgvRelatSelItensPedidoCompra, txtLocalizar.Text, campo_busca, tipo_Busca);
            else
                Filtrar.DataGrid(dgvRelatSelItensPedidoCompra, txtLocalizar.Text, "Busca", "System.String");
        }

        private void dgvRelatSelItensPedidoCompra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SelecionarItem();
            }
        }

        private void CalcularTotais(object sender)
        {
            // A zero or negative quantity is reset to 1 before any division. This assignment
            // raises TextChanged on the quantity box again.
            if (this.txtQuantidade.Valor <= 0)
                txtQuantidade.Text = "1,000";

            // Only the box being edited drives the calculation. Typing a total of 10,00 with
            // quantity 4 sets the unit value to 2,50. Typing a unit value of 2,50 or changing the
            // quantity to 3 sets the total to 7,50. Because the total and unit boxes are only
            // acted on while focused, values set by code do not feed back into each other.
            if (((zCaixaValores)sender).Name == "txtTotal" && this.txtTotal.Focused)
                this.txtValorUnitario.Text = (this.txtTotal.Valor / this.txtQuantidade.Valor).ToString("N2");
            else if (((zCaixaValores)sender).Name == "txtValorUnitario" && this.txtValorUnitario.Focused
                                        || ((zCaixaValores)sender).Name == "txtQuantidade")
                this.txtTotal.Text = (this.txtValorUnitario.Valor * this.txtQuantidade.Valor).ToString("N2");
        }

        private void CalcularTotais_TextChanged(object sender, EventArgs e)
        {
            CalcularTotais(sender);
        }

        private void SelecionarItem()
        {
            if (!(this.dgvRelatSelItensPedidoCompra.Rows.Count > 0))
                return;

            // Only the type is reset here; campo_busca keeps whatever column was last clicked.
            tipo_Busca = "System.String";
            BLLItens bllItens = new BLLItens();

            // Loads the full item from the row's id and barcode id. The current order's id is
            // passed along as well.
            itemSelecionado = bllItens.Exibir(Convert.ToInt64(this.dgvRelatSelItensPedidoCompra.SelectedRows[0].Cells["colIDItem"].Value),
                                Convert.ToInt32(this.dgvRelatSelItensPedidoCompra.SelectedRows[0].Cells["xcolIDCodBarras"].Value),
                                this.Pedido.idPedidoCompra, 0);

            // Both boxes get the row's formatted average cost, so the total equals the unit value
            // at the default quantity of 1.
            txtValorUnitario.Text = txtTotal.Text = dgvRelatSelItensPedidoCompra.SelectedRows[0].Cells["colPrecoMinimo"].FormattedValue.ToString();
            // Putting the description into the search box also raises TextChanged, which narrows
            // the list to that description.
            this.txtLocalizar.Text = this.dgvRelatSelItensPedidoCompra.SelectedRows[0].Cells["colDescricao"].Value.ToString();
            this.txtQuantidade.Focus();
        }

        private void txtLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                if (this.dgvRelatSelItensPedidoCompra.Rows.Count > 0)
                    this.dgvRelatSelItensPedidoCompra.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (this.dgvRelatSelItensPedidoCompra.Rows.Count > 0)
                {
                    // Enter in the search box picks the first row of the filtered list, keeping
                    // the current column.
                    this.dgvRelatSelItensPedidoCompra.CurrentCell = this.dgvRelatSelItensPedidoCompra.Rows[0].Cells[this.dgvRelatSelItensPedidoCompra.CurrentCell.ColumnIndex];
                    SelecionarItem();
                }
            }
        }

        private void frmPedidoCompraItens_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape reaches this handler even while a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void AjustarColunas()
        {
            foreach (DataGridViewColumn c in this.dgvRelatSelItensPedidoCompra.Columns)
                this.dgvRelatSelItensPedidoCompra.AutoResizeColumn(c.Index);
        }
        private void GerenColunas()
        {
            GENOMA.UserGeral.GerenciarColunas.ConfigurarColunas(this.dgvRelatSelItensPedidoCompra, string.Empty);
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        private void dgvRelatSelItensPedidoCompra_DoubleClick(object sender, EventArgs e)
        {
            SelecionarItem();
        }

        /// <summary>
        /// Works only when exactly one row is selected and the user holds the permission checked
        /// below. After the modal editor closes, the list is reloaded, and the saved search text is
        /// put back by preencheDataGrid.
        /// </summary>
        private void AlterarItem()
        {
            if (this.dgvRelatSelItensPedidoCompra.SelectedRows.Count != 1)
                return;

            if (GENOMA.UserGeral.Permissao.Permitir("ALT_CAD_PRO", true))
            {
                pesquisa = this.txtLocalizar.Text;
                frmItens frm = new frmItens(Convert.ToInt64(this.dgvRelatSelItensPedidoCompra.SelectedRows[0].Cells["colIdItem"].Value),
                                            this.dgvRelatSelItensPedidoCompra,
                                            this.dgvRelatSelItensPedidoCompra.SelectedRows[0].Index);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                CarregarItens();
            }
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            AlterarItem();
        }

        private void dgvRelatSelItensPedidoCompra_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a cell makes its column the search target. The type is updated only when
            // the column reports a ValueType; otherwise the previous type stays.
            campo_busca = this.dgvRelatSelItensPedidoCompra.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (this.dgvRelatSelItensPedidoCompra.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = this.dgvRelatSelItensPedidoCompra.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void txtQuantidade_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from quantity to unit value, then to total, then to the add
            // button.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.txtValorUnitario.Focus();
            }
        }

        private void txtValorUnitario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.txtTotal.Focus();
            }
        }

        private void txtTotal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.btAdicionar.Focus();
            }
        }

        /// <summary>
        /// Opens the help screen when the caption's help button is clicked.
        /// </summary>
        private void frmPedidoCompraItens_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            GENOMA.UserGeral.PedirAjuda.Ajudar();
        }
    }
}
