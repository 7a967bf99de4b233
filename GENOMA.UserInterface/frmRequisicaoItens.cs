/*
 * Lets the user pick an item from a filterable grid of all items and insert it into the current
 * requisition with a quantity and additional info. When the form is shown, CarregarItens starts a
 * worker thread, ThreadSecundaria lists the items, and BeginInvoke hands the table to
 * preencheDataGrid on the UI thread. Typing in txtLocalizar filters the grid. Enter or a
 * double-click runs SelecionarItem, which loads itemSelecionado. Enter in the quantity box moves
 * focus to the add button, whose click runs AdicionarItem and rebinds the caller's grid. The
 * search-column fields, itemSelecionado and pesquisa are shared state across these handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using System.Threading;
using System.ComponentModel;
using Auxiliar;

namespace GENOMA.UserInterface
{
    public partial class frmRequisicaoItens : Form
    {
        string coluna_Busca = "Busca";
        /// <summary>
        /// campo_busca is the data property name passed to Filtrar.DataGrid, and tipo_Busca is its
        /// type name. CellClick changes both, and SelecionarItem resets them to the hidden Busca
        /// column.
        /// </summary>
        string campo_busca = "Busca";
        string tipo_Busca = "System.String";
        /// <summary>
        /// Keeps the filter text across a reload started by AlterarItem; preencheDataGrid restores
        /// it and then clears it.
        /// </summary>
        string pesquisa = string.Empty;

        BLLRequisicao objR = new BLLRequisicao();
        BLLRequisicaoItens objRi = new BLLRequisicaoItens();

        /// <summary>
        /// req supplies idRequisicao. dgvItens is the caller's grid, which is checked for
        /// duplicates and rebound after an insert.
        /// </summary>
        private Modelos.Requisicao req;
        private zGrade dgvItens;
        /// <summary>
        /// Set by SelecionarItem; AdicionarItem refuses to insert while it is null.
        /// </summary>
        private Itens itemSelecionado;
        /// <summary>
        /// Makes ConfigurarDataGrid run only on the first load of this form instance, not on the
        /// reloads after AlterarItem.
        /// </summary>
        bool confGrid = false;

        /// <summary>
        /// Used with BeginInvoke so the table built on the worker thread is bound on the UI thread.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        public frmRequisicaoItens(Point posicao,Modelos.Requisicao requisicao, zGrade dgv)
        {
            InitializeComponent();

            req = requisicao;
            dgvItens = dgv;
            this.Location = posicao;
        }

        /// <summary>
        /// Clearing the text and then setting it to pesquisa raises TextChanged whenever the text
        /// differs, so the filter is applied to the new table; after the first load pesquisa is
        /// empty and the box ends up empty.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatSelItensRequisicao.DataSource = dt;

            this.Cursor = Cursors.Default;
            dgvRelatSelItensRequisicao.Cursor = Cursors.Default;
            txtLocalizar.Text = String.Empty;
            txtLocalizar.Text = pesquisa;
            pesquisa = String.Empty;

            if (confGrid == false)
            {
                UserGeral.GerenciarColunas.ConfigurarDataGrid(dgvRelatSelItensRequisicao, string.Empty);
                confGrid = true;
            }

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on the thread started by CarregarItens and asks for items with costs and products
        /// shown; exceptions are reported here and the grid is not rebound.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                BLLItens objn = new BLLItens();
                PreencheDataGrid del = new PreencheDataGrid(preencheDataGrid);
                BeginInvoke(del, new object[] { objn.ListarItens(new PreferenciasLocalizarItem { Exibir_Custos = true, Exibir_Produtos = true }) });
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works from itemSelecionado. NCM must be above zero unless Tipo is 9. The item is then
        /// checked against the caller's grid and saved through objRi.Incluir, and true is returned
        /// only when Incluir does not throw.
        /// </summary>
        private bool AdicionarItem(Itens ItemAdicionar)
        {
            if (itemSelecionado == null)
                return false;

            if(itemSelecionado.Tipo != 9 && itemSelecionado.NCM <=0)
            {
                MessageBox.Show("NCM\nÉ uma informação obrigatória.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            bool existe = false;
            // Scans the caller's rows by the colIDItem cell, so an item can be in the requisition
            // only once.
            foreach(DataGridViewRow r in dgvItens.Rows)
            {
                if(Convert.ToInt64(r.Cells["colIDItem"].Value) == itemSelecionado.idItem)
                {
                    existe = true;
                    break;
                }
            }
            
            if(existe)
            {
                MessageBox.Show("Item já inserido neste documento.\n\nPara alterá-lo, dê um duplo clique sobre o mesmo na lista abaixo, ou selecione-o e clique em Alterar.", "Item já inserido...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            RequisicaoItens item = new RequisicaoItens();
            item.idRequisicao = req.idRequisicao;
            item.idItem = itemSelecionado.idItem;
            // CalcularTotais keeps this above zero, since it turns 0 into 1,000.
            item.Quantidade = txtQuantidade.Valor;
            item.infAdic = txtInfAdic.Text;
            item.Referencia = itemSelecionado.Referencia;
            item.Descricao = itemSelecionado.Descricao;

            try
            {
                objRi.Incluir(item);

                
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// After a successful insert, the caller's grid is rebound from the requisition's stored
        /// items. Its current cell moves to the last row while keeping the current column.
        /// </summary>
        private void btAdicionar_Click(object sender, EventArgs e)
        {
            if(AdicionarItem(itemSelecionado) == false)
                return; 
            
            dgvItens.DataSource = objRi.ListaRequisicaoItens(req.idRequisicao);

            dgvItens.CurrentCell = dgvItens.Rows[dgvItens.Rows.Count - 1].Cells[dgvItens.CurrentCell.ColumnIndex];

            LimparItem();

            txtLocalizar.Focus();
        }

        private void LimparItem()
        {
            txtLocalizar.Text = string.Empty;
            txtInfAdic.Text = string.Empty;
            // Uses a decimal comma, matching the quantity box's default text "0,000".
            txtQuantidade.Text = "1,000";
        }

        private void CarregarItens()
        {
            // A new thread is created on every call, both at Shown and after AlterarItem. The wait
            // cursor set here lasts until preencheDataGrid resets it.
            Thread Processo = new Thread(new ThreadStart(this.ThreadSecundaria));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatSelItensRequisicao.Cursor = Cursors.WaitCursor;
            Processo.Start();
        }

        private void frmRequisicaoItens_Shown(object sender, EventArgs e)
        {
            CarregarItens();
            txtLocalizar.Focus();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Filters on the column last clicked. When that column is the description, the hidden
            // Busca column is used instead; its header says it holds code, barcode and
            // description.
            if(campo_busca.ToLower() != "descricao")
                Filtrar.DataGrid(dgvRelatSelItensRequisicao, txtLocalizar.Text, campo_busca, tipo_Busca);
            else
                Filtrar.DataGrid(dgvRelatSelItensRequisicao, txtLocalizar.Text, "Busca", "System.String");
        }

        private void dgvRelatSelItensRequisicao_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SelecionarItem();
            }
        }

        private void CalcularTotais(object sender)
        {
            // Runs on every text change. For example, clearing the box gives Valor 0, the text
            // becomes "1,000", and the TextChanged this raises passes the check.
            if (txtQuantidade.Valor <= 0)
                txtQuantidade.Text = "1,000";
        }

        private void CalcularTotais_TextChanged(object sender, EventArgs e)
        {
            CalcularTotais(sender);
        }

        private void SelecionarItem()
        {
            if (dgvRelatSelItensRequisicao.Rows.Count <= 0)
                return;

            // Resets the search to the Busca column, so the description written into txtLocalizar
            // below filters on that column.
            coluna_Busca = campo_busca = "Busca";
            tipo_Busca = "System.String";

            BLLItens b = new BLLItens();
            // Loads the full item by the row's item id and barcode id, passing the requisition id
            // along.
            itemSelecionado = b.Exibir(Convert.ToInt64(dgvRelatSelItensRequisicao.SelectedRows[0].Cells["colIDItem"].Value),
                                       Convert.ToInt32(dgvRelatSelItensRequisicao.SelectedRows[0].Cells["xcolIDCodBarras"].Value), req.idRequisicao, 0);

            txtInfAdic.Text = dgvRelatSelItensRequisicao.SelectedRows[0].Cells["colInfAdic"].Value.ToString();
            txtLocalizar.Text = dgvRelatSelItensRequisicao.SelectedRows[0].Cells["colDescricao"].Value.ToString();
            txtQuantidade.Focus();
        }

        private void txtLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // The arrow keys hand focus to the grid so the user can move through the filtered
            // rows.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;

                if (dgvRelatSelItensRequisicao.Rows.Count > 0)
                    dgvRelatSelItensRequisicao.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

                if (dgvRelatSelItensRequisicao.Rows.Count > 0)
                {
                    // Enter picks the first row of the filtered list; with FullRowSelect, setting
                    // CurrentCell selects that row for SelecionarItem.
                    dgvRelatSelItensRequisicao.CurrentCell = dgvRelatSelItensRequisicao.Rows[0].Cells[dgvRelatSelItensRequisicao.CurrentCell.ColumnIndex];
                    SelecionarItem();
                }
            }
        }

        private void frmRequisicaoItens_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview on the form lets Escape close it even while a child control has focus.
            if(e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        // Metodo para ajustar o tamanho das colunas no tamanho do texto.
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatSelItensRequisicao.Columns)
                dgvRelatSelItensRequisicao.AutoResizeColumn(c.Index);
        }

        private void GerenColunas()
        {
            UserGeral.GerenciarColunas.ConfigurarColunas(dgvRelatSelItensRequisicao, string.Empty);
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        private void dgvRelatSelItensRequisicao_DoubleClick(object sender, EventArgs e)
        {
            SelecionarItem();
        }

        private void AlterarItem()
        {
            // Needs exactly one selected row and the ALT_CAD_PRO permission.
            if (dgvRelatSelItensRequisicao.SelectedRows.Count != 1)
                return;

            if (UserGeral.Permissao.Permitir("ALT_CAD_PRO", true))
            {
                // Saves the filter so the reload below restores it after the edit dialog closes.
                pesquisa = txtLocalizar.Text;
                frmItens frm = new frmItens(Convert.ToInt64(dgvRelatSelItensRequisicao.SelectedRows[0].Cells["colIdItem"].Value), dgvRelatSelItensRequisicao, dgvRelatSelItensRequisicao.SelectedRows[0].Index);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                CarregarItens();
            }
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            AlterarItem();
        }

        private void dgvRelatSelItensRequisicao_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the row-header column give index -1 and are ignored.
            if (e.ColumnIndex < 0)
                return;
            coluna_Busca = dgvRelatSelItensRequisicao.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatSelItensRequisicao.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // When the column has no ValueType, the previous type name is kept.
            if (dgvRelatSelItensRequisicao.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatSelItensRequisicao.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void txtQuantidade_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity box moves focus to the add button instead of inserting the
            // item directly.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btAdicionar.Focus();
            }
        }

        private void frmRequisicaoItens_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            UserGeral.PedirAjuda.Ajudar();
        }
    }
}
