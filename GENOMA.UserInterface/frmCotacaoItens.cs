/*
 * Lets the user pick a catalogue item, or type a free description, and add it with a quantity and
 * price to a quotation whose item grid belongs to the calling form. When the form is first shown,
 * the item list is fetched on a worker thread and handed back to the UI thread through
 * BeginInvoke, which binds it and applies the column layout once. Typing in the search box filters
 * the list by the field of the last clicked column, and choosing a row copies its description and
 * price into the entry fields. Quantity, unit price and total recompute one another as any of them
 * changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmCotacaoItens : Form
    {
        /// <summary>
        /// Quotation that receives the items; its idCotacao goes into each new item and is used to
        /// reload the caller's grid.
        /// </summary>
        public Cotacoes Cotacao = null;
        /// <summary>
        /// Grid of the calling form, rebound after each successful add.
        /// </summary>
        private zGrade dgvItens;
        private ItensCodBarras itemCodBarraSelecionado;
        /// <summary>
        /// Item chosen by SelecionarItem; while null, an add is saved with idItem and idCodBarras
        /// 0. It is cleared after each successful save.
        /// </summary>
        private Itens itemSelecionado;
        private frmCotacao FormCotacao;
        /// <summary>
        /// Header, data property and value type used by the filter; a cell click sets them and
        /// SelecionarItem resets them to the Busca string field.
        /// </summary>
        private string coluna_Busca = "Busca";
        private string campo_busca = "Busca";
        private string tipo_Busca = "System.String";
        private string pesquisa = string.Empty;
        private string tpDAV = string.Empty;
        /// <summary>
        /// Becomes true once the column layout has been applied, so a later reload does not apply
        /// it again.
        /// </summary>
        private bool confGrid = false;

        /// <summary>
        /// Signature used to pass the loaded table from the worker thread to the UI thread.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// StartPosition is Manual, so the form opens exactly at the given point.
        /// </summary>
        public frmCotacaoItens(Point posicao, Cotacoes cotacao, zGrade dgv, frmCotacao formCotacao)
        {
            InitializeComponent();
            Cotacao = cotacao;
            dgvItens = dgv;
            FormCotacao = formCotacao;
            Location = posicao;
        }

        #region DataGrid

        /// <summary>
        /// Runs on the UI thread, queued by ThreadSecundaria; binds the table and restores the
        /// normal cursor set by CarregarItens.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatSelItensCotacao.DataSource = dt;
            Cursor = Cursors.Default;
            dgvRelatSelItensCotacao.Cursor = Cursors.Default;
            // Clearing first makes the next assignment raise TextChanged even when the text is
            // unchanged, so the filter is reapplied to the new rows.
            txtLocalizar.Text = string.Empty;
            txtLocalizar.Text = pesquisa;
            pesquisa = string.Empty;
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatSelItensCotacao, string.Empty);
                confGrid = true;
            }
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on the thread started by CarregarItens; only the finished table crosses to the UI
        /// thread.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                BLLItens bllItens = new BLLItens();
                PreencheDataGrid prencheDataGrid = new PreencheDataGrid(preencheDataGrid);
                // Lists resale items, both products and services, sale-only, with price table id
                // 0.
                this.BeginInvoke(prencheDataGrid, new object[] {
                    bllItens.ListarItens(new PreferenciasLocalizarItem() {
                        Somente_Itens_Para_Revenda = true,
                        Exibir_Produtos = true,
                        Exibir_Servicos = true,
                        Somente_Venda = true,
                        IdTabelaPreco = 0,
                    })});
            }
            catch (Exception e)
            {
                // The error is shown from the worker thread, and in that case preencheDataGrid is
                // not queued.
                MessageBox.Show(e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates the entry fields, builds a CotacoesItens from them and from the selected item,
        /// and saves it; returns true only when the save succeeds, which lets btAdicionar_Click
        /// reload and reset.
        /// </summary>
        private bool AdicionarItem(Itens ItemAdicionar)
        {
            if (txtQuantidade.Valor <= 0)
            {
                MessageBox.Show("É necessário informar uma quantidade.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtQuantidade.Focus();
                return false;
            }

            // Both the total and the unit price must be positive.
            if (txtTotal.Valor <= 0 || txtValorUnitario.Valor <= 0)
            {
                MessageBox.Show("É necessário informar um valor válido para o item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtValorUnitario.Focus();
                return false;
            }

            CotacoesItens itOrc = new CotacoesItens();
            itOrc.idCotacao = Cotacao.idCotacao;
            // The search box text becomes the description, upper-cased, so typed text without a
            // chosen item is saved as a free-text line.
            itOrc.Descricao = txtLocalizar.Text.ToUpper();
            itOrc.Quantidade = txtQuantidade.Valor;
            itOrc.ValUnitario = txtValorUnitario.Valor;
            if(itemSelecionado != null)
            {
                itOrc.idItem = itemSelecionado.idItem;
                itOrc.idCodBarras = itemSelecionado.idCodBarras;
            }
            else
            { 
                itOrc.idItem = 0;
                itOrc.idCodBarras = 0;
            }
            try
            {
                BLLCotacoes.IncluirItem(itOrc);
                // After a save, the next add starts as free text unless another row is chosen.
                itemSelecionado = null;
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// The wait cursor is set before the thread starts, so it shows for the whole load.
        /// </summary>
        private void CarregarItens()
        {
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadSecundaria));
            Cursor = Cursors.WaitCursor;
            dgvRelatSelItensCotacao.Cursor = Cursors.WaitCursor;
            t.Start();
        }

        private void frmCotacaoItens_Shown(object sender, EventArgs e)
        {
            // Loading starts when the form is first shown.
            CarregarItens();
            txtLocalizar.Focus();
        }
        #endregion
        #region Localizar
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Filters on the last clicked column's field; a click on the description column is
            // sent to the hidden Busca column instead.
            if (campo_busca.ToLower() != "descricao")
                Filtrar.DataGrid(dgvRelatSelItensCotacao, txtLocalizar.Text, campo_busca, tipo_Busca);
            else
                Filtrar.DataGrid(dgvRelatSelItensCotacao, txtLocalizar.Text, "Busca", "System.String");
        }
        private void dgvRelatSelItensCotacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Consuming Enter keeps the grid from moving to the next row before SelecionarItem
                // reads the selection.
                e.Handled = true;
                SelecionarItem();
            }
        }
        /// <summary>
        /// Loads the item and bar code records of the selected row, copies its formatted price into
        /// the unit price and its description into the search box, then focuses quantity. The price
        /// assignment runs CalcularTotal with neither price box focused, so the total follows:
        /// price 12,50 with quantity 2,000 gives 25,00.
        /// </summary>
        private void SelecionarItem()
        {
            if (dgvRelatSelItensCotacao.Rows.Count > 0)
            {
                coluna_Busca = campo_busca = "Busca";
                tipo_Busca = "System.String";
                BLLItens blli = new BLLItens();
                if (Cotacao != null)
                    itemSelecionado = blli.Exibir(Convert.ToInt64(dgvRelatSelItensCotacao.SelectedRows[0].Cells["colIDItem"].Value), Convert.ToInt32(dgvRelatSelItensCotacao.SelectedRows[0].Cells["xcolIDCodBarras"].Value));
                else
                    itemSelecionado = blli.Exibir(Convert.ToInt64(dgvRelatSelItensCotacao.SelectedRows[0].Cells["colIDItem"].Value), Convert.ToInt32(dgvRelatSelItensCotacao.SelectedRows[0].Cells["xcolIDCodBarras"].Value));

                itemCodBarraSelecionado = blli.ExibirItemCodBarra(itemSelecionado.idItem, Convert.ToInt32(dgvRelatSelItensCotacao.SelectedRows[0].Cells["xcolIDCodBarras"].Value));               
                txtValorUnitario.Text = dgvRelatSelItensCotacao.SelectedRows[0].Cells["colPreco"].FormattedValue.ToString();

                txtLocalizar.Text = dgvRelatSelItensCotacao.SelectedRows[0].Cells["colDescricao"].Value.ToString();
                txtQuantidade.Focus();
            }
        }

        /// <summary>
        /// Up and Down hand focus to the grid; Enter picks the first filtered row, or with no rows
        /// goes to quantity for a free-text item.
        /// </summary>
        private void txtLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                if (dgvRelatSelItensCotacao.Rows.Count > 0)
                    dgvRelatSelItensCotacao.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (dgvRelatSelItensCotacao.Rows.Count > 0)
                {
                    // Makes the first row current so SelecionarItem reads it.
                    dgvRelatSelItensCotacao.CurrentCell = dgvRelatSelItensCotacao.Rows[0].Cells[dgvRelatSelItensCotacao.CurrentCell.ColumnIndex];
                    SelecionarItem();
                }
                else
                    txtQuantidade.Focus();
            }
        }
        private void frmCotacaoItens_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form from any child control.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }
        private void dgvRelatSelItensCotacao_DoubleClick(object sender, EventArgs e)
        {
            SelecionarItem();
        }
        private void dgvRelatSelItensCotacao_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row-header column has index -1 and is ignored.
            if (e.ColumnIndex < 0)
                return;
            coluna_Busca = dgvRelatSelItensCotacao.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatSelItensCotacao.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // A column with no value type keeps the previous type.
            if (dgvRelatSelItensCotacao.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatSelItensCotacao.Columns[e.ColumnIndex].ValueType.ToString();
        }
        #endregion
        /// <summary>
        /// Sizes every column to its content; reached from the grid's context menu.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn coluna in dgvRelatSelItensCotacao.Columns)
                dgvRelatSelItensCotacao.AutoResizeColumn(coluna.Index);
        }
        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatSelItensCotacao, string.Empty);
        }
        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        /// <summary>
        /// Shared TextChanged handler for quantity, unit price and total, where focus picks the
        /// direction. Typing in the total derives the unit price, e.g. 30,00 over quantity 4,000
        /// gives 7,50; typing in the unit price, or any quantity change, derives the total; a unit
        /// price set from code while neither price box has focus also derives the total.
        /// </summary>
        private void CalcularTotal_TextChanged(object sender, EventArgs e)
        {
            // A quantity of zero or less is reset to 1,000, which keeps the division below from
            // using zero.
            if (txtQuantidade.Valor <= 0) txtQuantidade.Text = "1,000";

            if (((zCaixaValores)sender).Name == "txtTotal" && txtTotal.Focused)
                txtValorUnitario.Text = (txtTotal.Valor / txtQuantidade.Valor).ToString("N2");
            else if (((zCaixaValores)sender).Name == "txtValorUnitario" && txtValorUnitario.Focused || ((zCaixaValores)sender).Name == "txtQuantidade")
                txtTotal.Text = (txtValorUnitario.Valor * txtQuantidade.Valor).ToString("N2");
            else if (((zCaixaValores)sender).Name == "txtValorUnitario" && !txtValorUnitario.Focused && !txtTotal.Focused)
                txtTotal.Text = (txtValorUnitario.Valor * txtQuantidade.Valor).ToString("N2");
        }

        private void frmCotacaoItens_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            UserGeral.PedirAjuda.Ajudar();
        }
    }
}
