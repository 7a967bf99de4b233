/*
 * Lets the user pick an item from a grid, filter it by typing, and create or edit items, then
 * hands the choice back through Item, ItemCodBarras, ItemCodBarrasFator1 and the three string
 * fields. Shown builds the toolbar buttons and calls Carregar, which lists items on a worker
 * thread and marshals the table back to preencheDataGrid through BeginInvoke. Each way of choosing
 * a row sets selecionouItem and closes the form, and FormClosing turns that state, or a newly
 * created item id, into the public results. Callers should read those results only after the form
 * has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using DevExpress.XtraTab;
using zFerramentas;
using GENOMA.BLL;
using System.Threading;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmLocalizarItem : Form
    {

        /// <summary>
        /// Lets BeginInvoke run preencheDataGrid on the UI thread with the table built on the
        /// worker thread.
        /// </summary>
        private delegate void PreencheDataGrid(System.Data.DataTable dt);
        /// <summary>
        /// Used from the worker thread for ListarItens and from the UI thread for the Exibir
        /// lookups.
        /// </summary>
        private readonly BLLItens obj = new BLLItens();

        /// <summary>
        /// These three are filled in FormClosing and are null when the form closes without a
        /// choice.
        /// </summary>
        public Modelos.Itens Item { get; set; }
        public Modelos.ItensCodBarras ItemCodBarras { get; set; }
        public Modelos.ItensCodBarras ItemCodBarrasFator1 { get; set; }

        /// <summary>
        /// Passed to ListarItens and to frmItens, and its Descricao decides what Novo does after a
        /// save.
        /// </summary>
        private Modelos.PreferenciasLocalizarItem Preferencia { get; set; }

        public frmLocalizarItem(Modelos.PreferenciasLocalizarItem preferencia)
        {
            InitializeComponent();

            this.Preferencia = preferencia;

            this.lblInfo2.Text = Preferencia.Informacoes_do_Item;

            // Both info labels are shown or hidden together, following Exibir_Informacoes.
            this.lblInfo1.Visible = this.lblInfo2.Visible = Preferencia.Exibir_Informacoes;
        }

        /// <summary>
        /// Filled together with Item in FormClosing and reset to empty strings when nothing was
        /// chosen.
        /// </summary>
        public string descricao_do_produto = string.Empty;
        public string codbarras_do_produto = string.Empty;
        public string idproduto_do_produto = string.Empty;



        /// <summary>
        /// Runs on the UI thread each time a load finishes, binding the new table and restoring the
        /// cursor and focus.
        /// </summary>
        private void preencheDataGrid(System.Data.DataTable dt)
        {
            dgvLocalizarProduto.DataSource = dt;

            // Column configuration is applied only on the first load, so a reload keeps any column
            // changes the user made.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvLocalizarProduto, string.Empty);
                this.confGrid = true;
            }

            // Finds the first visible column, because the current cell must be a visible cell.
            var index = -1;

            foreach (DataGridViewColumn item in this.dgvLocalizarProduto.Columns)
            {
                if (item.Visible)
                {
                    index = item.Index;
                    break;
                }
            }

            if (index >= 0)
            {
                // indice starts at 0, so the first load highlights the first row; after Alterar on
                // row 5 a reload moves back to row 5 unless the list now has 5 rows or fewer, and
                // an empty list is skipped.
                if (indice < this.dgvLocalizarProduto.Rows.Count)
                    this.dgvLocalizarProduto.CurrentCell = this.dgvLocalizarProduto.Rows[indice].Cells[index];
            }

            // Applies the filter text again so the fresh data shows only rows that match what is
            // already typed.
            if (this.txtLocalizar.Text != string.Empty)
                FiltrarLocalizar();

            this.dgvLocalizarProduto.Cursor = Cursors.Default;
            this.Cursor = Cursors.Default;
            txtLocalizar.Focus();
            GC.Collect();
        }
        /// <summary>
        /// Set only by an explicit selection; without it FormClosing clears the results.
        /// </summary>
        private bool selecionouItem = false;
        private bool confGrid = false;
        /// <summary>
        /// Row to restore after a reload, set by Alterar.
        /// </summary>
        private int indice = 0;
        /// <summary>
        /// Greater than zero only after Novo saved an item that FormClosing must return instead of
        /// a grid row.
        /// </summary>
        private long idItemNovo = 0;

        /// <summary>
        /// Runs on the worker thread, so ListarItens does not block the form; only the grid update
        /// is sent back to the UI thread.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                PreencheDataGrid pre = new PreencheDataGrid(this.preencheDataGrid);

                this.BeginInvoke(pre, new Object[]
                    {
                        this.obj.ListarItens(this.Preferencia)
                    });
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the wait cursor, which preencheDataGrid resets once the data arrives.
        /// </summary>
        private void Carregar()
        {
            Thread t1 = new Thread(new ThreadStart(ThreadSecundaria));

            this.Cursor = Cursors.WaitCursor;
            this.dgvLocalizarProduto.Cursor = Cursors.WaitCursor;
            t1.Start();
        }


        private void frmLocalizarItem_Shown(object sender, EventArgs e)
        {
            // The buttons are built from the menu items before the first load starts.
            BotoesFormularios obj = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
            obj.CriarBotoes(ClickBotoes);
            Carregar();
        }

        /// <summary>
        /// Ao clicar nos botões no menu Opçoões é execultado a função de cada click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickBotoes(object sender, EventArgs e)
        {
            // The button Tag holds the menu item name, so each case calls the same method as that
            // menu item's Click handler.
            string item_name = ((zBotao)sender).Tag.ToString();

            switch (item_name)
            {
                case "mnuSelecionar":
                    {
                        Selecionar();
                        break;
                    }
                case "mnuNovo":
                    {
                        Novo();
                        break;
                    }
                case "mnuAlterar":
                    {
                        Alterar();
                        break;
                    }
                case "mnuAjustarColunas":
                    {
                        this.AjustarColunas();
                        break;
                    }
                case "mnuGerenciarColunas":
                    {
                        this.GerenColunas();
                        break;
                    }
                case "mnuFechar":
                    {
                        this.Close();
                        break;
                    }
            }
        }


        /// <summary>
        ///  Redimensiona o tamanho das colunas com base no maior valor encontrado nas linhas
        /// </summary>
        private void AjustarColunas()
        {
            // Sizes every column to its content, including hidden ones.
            foreach (DataGridViewColumn coluna in this.dgvLocalizarProduto.Columns)
                this.dgvLocalizarProduto.AutoResizeColumn(coluna.Index);
        }

        /// <summary>
        /// Abre o formulário de gerenciamento de colunas
        /// </summary>
        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(this.dgvLocalizarProduto, string.Empty);
        }



        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void FiltrarLocalizar()
        {
            // Filters on the hidden busca column, using the text typed in txtLocalizar.
            Auxiliar.Filtrar.DataGrid(dgvLocalizarProduto, txtLocalizar.Text, "busca", typeof(System.String).ToString(), null, null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// Resolves the result in a fixed order: a newly created item first, then a single selected
        /// row chosen explicitly, otherwise everything is cleared.
        /// </summary>
        private void frmLocalizarItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (idItemNovo > 0)
            {
                this.Item = this.obj.Exibir(idItemNovo);

                // With one barcode, the factor-1 barcode serves as both ItemCodBarras and
                // ItemCodBarrasFator1; with none, only Item is set.
                if (this.Item.ListaItensCodBarras.Count == 1)
                {
                    ItemCodBarras = ItemCodBarrasFator1 = this.obj.ExibirItemCodBarraFator1(this.Item.idItem);
                    descricao_do_produto = this.Item.Descricao;
                    codbarras_do_produto = ItemCodBarras.Codigo;
                    idproduto_do_produto = this.Item.idItem.ToString();
                }
                else if (this.Item.ListaItensCodBarras.Count > 1)
                {
                    // With several barcodes the user picks one, and leaving that dialog without a
                    // choice cancels the close so the list stays open.
                    frmNFEntradaItemSelFator vSel = new frmNFEntradaItemSelFator(this.Item.ListaItensCodBarras);
                    vSel.ShowInTaskbar = false;
                    vSel.ShowDialog();

                    if (vSel.itemEscolhido != null)
                    {
                        ItemCodBarras = vSel.itemEscolhido;
                        ItemCodBarrasFator1 = this.obj.ExibirItemCodBarraFator1(this.Item.idItem);
                        descricao_do_produto = this.Item.Descricao;
                        codbarras_do_produto = ItemCodBarras.Codigo;
                        idproduto_do_produto = this.Item.idItem.ToString();
                    }
                    else
                        e.Cancel = true;
                }
            }
            else if (this.dgvLocalizarProduto.SelectedRows.Count == 1
                && selecionouItem)
            {
                // Loads the item by id and barcode id from the hidden column, then looks the
                // barcode up again by its text.
                this.Item = this.obj.Exibir(Convert.ToInt64(this.dgvLocalizarProduto.SelectedRows[0].Cells["colIDItem"].Value), Convert.ToInt32(this.dgvLocalizarProduto.SelectedRows[0].Cells["xcolIdCodBarras"].Value));
                ItemCodBarras = this.obj.ExibirItemCodBarra(this.dgvLocalizarProduto.SelectedRows[0].Cells["colCodigoBarras"].Value.ToString());
                ItemCodBarrasFator1 = this.obj.ExibirItemCodBarraFator1(this.Item.idItem);
                descricao_do_produto = this.dgvLocalizarProduto.SelectedRows[0].Cells["colDescricao"].Value.ToString();
                codbarras_do_produto = this.dgvLocalizarProduto.SelectedRows[0].Cells["colCodigoBarras"].Value.ToString();
                idproduto_do_produto = this.dgvLocalizarProduto.SelectedRows[0].Cells["colIDItem"].Value.ToString();
            }
            else
            {
                // Reached on Escape, Fechar, or any close without an explicit single-row
                // selection.
                this.Item = null;
                ItemCodBarras = null;
                ItemCodBarrasFator1 = null;
                descricao_do_produto = "";
                codbarras_do_produto = "";
                idproduto_do_produto = "";
            }


        }

        private void txtLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow keys move focus into the grid so the user can go through the rows from the
            // search box.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                if (this.dgvLocalizarProduto.Rows.Count > 0)
                    dgvLocalizarProduto.Focus();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter goes to the grid when several rows remain, and selects and closes at once
                // when exactly one row is left.
                if (this.dgvLocalizarProduto.Rows.Count > 1)
                    this.dgvLocalizarProduto.Focus();
                else if (this.dgvLocalizarProduto.Rows.Count == 1)
                {
                    selecionouItem = true;
                    this.Close();
                }
            }
        }


        private void Selecionar()
        {
            // Needs exactly one selected row; the grid selects whole rows.
            if (this.dgvLocalizarProduto.SelectedRows.Count == 1)
            {
                selecionouItem = true;
                this.Close();
            }
        }
        private void dgvLocalizarProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marked handled so Enter does not also move the grid to the next row.
                e.Handled = true;
                if (this.dgvLocalizarProduto.SelectedRows.Count == 1)
                {
                    Selecionar();
                }
            }
        }

        private void mnuSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void frmLocalizarItem_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Escape close the form from any control; since selecionouItem stays
            // false, no grid row is returned.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void dgvLocalizarProduto_DoubleClick(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void Novo()
        {
            frmItens obj;

            // The preference-aware frmItens constructor is used only when item information is
            // shown.
            if (!Preferencia.Exibir_Informacoes)
                obj = new frmItens();
            else
                obj = new frmItens(Preferencia, 0, decimal.Zero);

            obj.ShowDialog();

            if (obj.Alterou)
            {
                // With no Descricao in the preferences the list is reloaded; otherwise the new id
                // is kept and the form closes so FormClosing returns the new item.
                if (string.IsNullOrEmpty(Preferencia.Descricao))
                {
                    Carregar();
                }
                else
                {
                    this.idItemNovo = obj.GetItem.idItem;
                    this.Close();
                }
            }
        }

        private void Alterar()
        {
            if (this.dgvLocalizarProduto.CurrentRow == null)
                return;

            // Remembering the row lets preencheDataGrid put the cursor back on it after the
            // reload.
            this.indice = this.dgvLocalizarProduto.CurrentRow.Index;
            frmItens obj = new frmItens(Convert.ToInt64(this.dgvLocalizarProduto.CurrentRow.Cells["colIdItem"].Value), this.dgvLocalizarProduto, this.dgvLocalizarProduto.CurrentRow.Index, default(Modelos.Enums.AbaFormItens));
            obj.ShowDialog();

            if (obj.Alterou)
                Carregar();
        }


        private void mnuNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void dgvLocalizarProduto_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Inactive rows are drawn in gray italics; any exception here is ignored and the
                // cell keeps its default style.
                if (Convert.ToBoolean(this.dgvLocalizarProduto.Rows[e.RowIndex].Cells["colInativo"].Value))
                {
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Italic);
                    e.CellStyle.ForeColor = Color.Gray;
                }
            }
            catch { }
        }

        private void frmLocalizarItem_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Opens help instead of using the default help-cursor mode of the title-bar button.
            PedirAjuda.Ajudar();
        }
    }
}
