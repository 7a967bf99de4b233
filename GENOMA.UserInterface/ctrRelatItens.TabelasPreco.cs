/*
 * Handles the item report's ABC-curve panel, its price-table editor and menu, stock-movement
 * launching, the detail tabs, and the control's disposal. ABC loads run on worker threads that
 * query the data layer and hand the resulting table back to the UI thread. A shared version
 * counter, versaoABC, lets only the newest load fill the grid. Price tables flow from the menu
 * into idTabelaPreco, and from the editor grid through the tp object into BLLTabelaPreco. After
 * every save or delete, Carregar rebuilds the main list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using zFerramentas;
using Auxiliar;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatItens : UserControl
    {
        /// <summary>
        /// Runs on a worker thread started by CarregarABC, with versao being the number that call
        /// took from versaoABC.
        /// </summary>
        private void ThreadABC_QuantidadeVendida_MovimentoCaixa(int versao)
        {
            try
            {
                var Atds = new BLLAtendimentos();
                // When this runs on the UI thread, it compares the captured versao with the
                // current versaoABC, so late results are dropped. Example: load 3 is still
                // querying when the user refreshes, which makes versaoABC 4. When load 3's table
                // arrives, 3 != 4 and the grid is left untouched.
                PreencheDataGridABC PreencheDataGrid = dt => { if (versao == versaoABC) preencheDataGridABC(dt); };
                // The argument array is built before BeginInvoke, so the cash-movement query runs
                // here on the worker thread. Only the grid fill is queued to the UI thread.
                BeginInvoke(PreencheDataGrid,
                            new object[]
                            {
                                Atds.RelatItensCurvaABCCaixaQtd(txtDataIniABC.Valor, txtDataFimABC.Valor)
                            });
            }
            catch (Exception ex)
            {
                // A failing query throws before BeginInvoke is reached, so this version never
                // reaches preencheDataGridABC.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Chooses one of four worker routines from the radio buttons: sales by value, sales by
        /// quantity, cash movement by value, or cash movement by quantity. If none of the branches
        /// matches, nothing starts.
        /// </summary>
        private void CarregarABC()
        {
            if (rbVendasABC.Checked == true && (rbValorABC.Checked == true || rbQuantidadeABC.Checked == true))
            {
                idItensABC = new List<string>();
                Thread T;
                // In sales mode the curve is limited to the items currently listed in the main
                // grid, collected by id. A row whose id cell is null would throw here.
                foreach (DataGridViewRow Row in dgvRelatItens.Rows)
                    idItensABC.Add(Row.Cells["colIDItem"].Value.ToString());
                T = null;
                // The lambda captures this local rather than the field, so a later call that
                // assigns a new list to idItensABC does not change the list this thread reads.
                List<string> idItens = idItensABC;
                // Pre-increment gives this load a new number that is also the field's current
                // value, so its result passes the check in the fill delegate unless another load
                // starts.
                int versao = ++versaoABC;
                if (rbValorABC.Checked)
                    T = new Thread(() => ThreadABC_ValorVendido_VendasRealizadas(idItens, versao));
                else if (rbQuantidadeABC.Checked)
                    T = new Thread(() => ThreadABC_QuantidadeVendida_VendasRealizadas(idItens, versao));

                // The wait cursor is set on both the control and the ABC grid before the thread
                // starts.
                Cursor     = Cursors.WaitCursor;
                dgvRelatItensCurvaABC.Cursor = Cursors.WaitCursor;
                T.Start();
            }
            else if (rbValorABC.Checked && rbCaixaABC.Checked)
            {
                // Same versioning as the sales branch, but the cash-movement routines read the
                // dates from the form themselves, so no item list is passed.
                int versao = ++versaoABC;
                var T1 = new Thread(() => ThreadABC_ValorVendido_MovimentoCaixa(versao));
                Cursor                       = Cursors.WaitCursor;
                dgvRelatItensCurvaABC.Cursor = Cursors.WaitCursor;
                T1.Start();
            }
            else if (rbQuantidadeABC.Checked && rbCaixaABC.Checked)
            {
                int versao = ++versaoABC;
                var T2 = new Thread(() => ThreadABC_QuantidadeVendida_MovimentoCaixa(versao));
                Cursor                       = Cursors.WaitCursor;
                dgvRelatItensCurvaABC.Cursor = Cursors.WaitCursor;
                T2.Start();
            }
        }

        /// <summary>
        /// Filters the ABC grid using the column and value type chosen by the last cell click.
        /// </summary>
        private void txtLocalizarABC_TextChanged(object sender, EventArgs e)
        {
            Filtrar.DataGrid(dgvRelatItensCurvaABC, txtLocalizarABC.Text, campo_buscaABC, tipo_BuscaABC);
        }

        private void dgvRelatItensCurvaABC_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative column index (the row-header column) would make the Columns lookup throw,
            // so such clicks are ignored.
            if (e.ColumnIndex < 0) return;
            // The column's DataPropertyName becomes the search field. If the column has no
            // ValueType, the previously chosen type is kept.
            campo_buscaABC = dgvRelatItensCurvaABC.Columns[e.ColumnIndex].DataPropertyName;
            if (dgvRelatItensCurvaABC.Columns[e.ColumnIndex].ValueType != null)
                tipo_BuscaABC = dgvRelatItensCurvaABC.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void dgvRelatItensCurvaABC_DoubleClick(object sender, EventArgs e)
        {
            Alterar();
        }

        private void chkHoraABC_CheckedChanged(object sender, EventArgs e)
        {
            // The two hour boxes and their label follow the check box. Unchecking clears the
            // hours, so stale values are not kept.
            txtHoraIniABC.Enabled = txtHoraFimABC.Enabled = lblE2.Enabled = chkHoraABC.Checked;
            if (!chkHoraABC.Checked)
                txtHoraIniABC.Text = txtHoraFimABC.Text = string.Empty;
            else
                txtHoraIniABC.Focus();
        }

        private void txtDataFimABC_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab skips to the start-hour box when it is enabled, or to the refresh
            // button otherwise. Handled stops the key's default handling.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                if (txtHoraIniABC.Enabled)
                    txtHoraIniABC.Focus();
                else
                    btAtualizarCurvaABC.Focus();
            }
        }

        private void chkExibirGrafico_CheckedChanged(object sender, EventArgs e)
        {
            // The chart and its divider are shown or hidden together.
            GraficoCurvaABC.Visible = divisorCurvaABC.Visible = chkExibirGrafico.Checked;
        }

        private void btAtualizarCurvaABC_Click(object sender, EventArgs e)
        {
            CarregarABC();
        }
        
        private void rbCaixaABC_CheckedChanged(object sender, EventArgs e)
        {
            // Cash-movement mode does not use the hour filter, so the box is both unchecked and
            // disabled.
            if (rbCaixaABC.Checked == true)
            {
                chkHoraABC.Enabled = chkHoraABC.Checked = false;
            }
            else
                chkHoraABC.Enabled = true;
        }

        private void mnuTPGerenciar_Click(object sender, EventArgs e)
        {
            TabelasPrecos();
        }

        /// <summary>
        /// Shared Click handler for the price-table menu entries that CarregarTabelaPreco creates.
        /// If the price-table panel is open, it first calls TabelasPrecos, the same routine the
        /// panel's hide button calls.
        /// </summary>
        private void ClickTabela_Click(object sender, EventArgs e)
        {
            if (tab_RC_AE_TP.Visible) TabelasPrecos();

            foreach (var item in mnuTabelaPreco.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                {
                    // Clears the check mark from every entry except the manage and show-only
                    // entries, so only one table appears selected.
                    if (((ToolStripMenuItem) item).Name != mnuTPGerenciar.Name &&
                        ((ToolStripMenuItem) item).Name != mnuTPExibirApenas.Name)
                        ((ToolStripMenuItem) item).Checked = false;
                }
            }

            var stp = (ToolStripMenuItem)sender;
            // An entry's Tag holds its table id. A null Tag selects id 0 and the plain title.
            if (stp.Tag != null)
            {
                lblTitulo.Text = string.Format("Relação de Itens Cadastrados | {0}", stp.Text);
                stp.Checked = true;
                idTabelaPreco = Convert.ToInt32(stp.Tag);
            }
            else
            {
                lblTitulo.Text = "Relação de Itens Cadastrados";
                stp.Checked = true;
                idTabelaPreco = 0;
            }
            // Reloads the main list with the chosen idTabelaPreco.
            Carregar();
        }

        /// <summary>
        /// Adds a menu entry for each table returned by Relatorio(false) that is not already
        /// listed. Entries are matched by text, so two tables with the same description get only
        /// one entry, and existing entries are never removed here.
        /// </summary>
        private void CarregarTabelaPreco()
        {
            var B = new BLLTabelaPreco();
            DataTable dt = B.Relatorio(false);
            foreach (DataRow row in dt.Rows)
            {
                var desc = row["Descricao"].ToString();
                bool achou = false;
                foreach (var item in mnuTabelaPreco.DropDownItems)
                {
                    if (item is ToolStripMenuItem)
                        if (((ToolStripMenuItem) item).Text == desc)
                        {
                            achou = true;
                            break;
                        }
                }
                if (!achou)
                {
                    ToolStripMenuItem stp = new ToolStripMenuItem();
                    stp.Text               = desc;
                    // This id is what ClickTabela_Click reads into idTabelaPreco and what
                    // ExcluirTabelaPreco and GravarTabelaPreco compare against.
                    stp.Tag                = Convert.ToInt32(row["idTabelaPreco"]);
                    stp.ImageScaling = ToolStripItemImageScaling.None;
                    stp.Click += new EventHandler(ClickTabela_Click);
                    mnuTabelaPreco.DropDownItems.Add(stp);
                }
            }
        }

        /// <summary>
        /// Clearing tp makes the next save create a new table instead of altering the loaded one.
        /// </summary>
        private void NovaTabelaPreco()
        {
            tp = null;
            while (dgvTPItens.Rows.Count > 0) dgvTPItens.Rows.Remove(dgvTPItens.Rows[0]);
            txtTPTitulo.Text        = string.Empty;
            chkCustoMedio.Checked   = false;
        }

        /// <summary>
        /// Copies the selected rows of the main grid into the price-table grid, skipping any item
        /// whose id is already there. Values are copied as formatted strings, so the margin keeps
        /// its % sign until it is saved.
        /// </summary>
        private void AdicionarItemTabelaPreco()
        {
            if (dgvRelatItens.SelectedRows.Count > 0)
            {
                // The duplicate message is shown only when the main grid holds exactly one row.
                // Duplicates among several rows are skipped without a message.
                var unico = dgvRelatItens.Rows.Count == 1;

                foreach (DataGridViewRow Row in dgvRelatItens.SelectedRows)
                {
                    bool add = false;
                    foreach (DataGridViewRow Row2 in dgvTPItens.Rows)
                        if (Convert.ToInt64(Row2.Cells["colTPidItem"].Value) ==
                            Convert.ToInt64(Row.Cells["colidItem"].Value))
                        {
                            add = true;
                            break;
                        }

                    if (add)
                    {
                        if (unico)
                            MessageBox.Show("O item selecionado já foi adicionado a Tabela Preço.", "Item repetido...",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Adds an empty row and makes it current, so CurrentRow points at it while
                        // its cells are filled.
                        dgvTPItens.Rows.Add(1);
                        dgvTPItens.CurrentCell = dgvTPItens.Rows[dgvTPItens.Rows.Count - 1].Cells["colTPidItem"];

                        dgvTPItens.CurrentRow.Cells["colTPidItem"].Value =
                            Row.Cells["colidItem"].FormattedValue.ToString();
                        dgvTPItens.CurrentRow.Cells["colTPDescricao"].Value =
                            Row.Cells["colDescricao"].FormattedValue.ToString();
                        dgvTPItens.CurrentRow.Cells["colTPMargem"].Value =
                            Row.Cells["colMargem"].FormattedValue.ToString();
                        dgvTPItens.CurrentRow.Cells["colTPPreco"].Value =
                            Row.Cells["ColPreco"].FormattedValue.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every row that has at least one selected cell.
        /// </summary>
        private void ExcluirItemTabelaPreco()
        {
            if (dgvTPItens.Rows.Count > 0)
            {
                var r1 = MessageBox.Show("Deseja realmente excluir os itens selecionados da tabela?",
                                         "Excluindo item da tabela de preço...", MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Question);
                if (r1 == DialogResult.Yes)
                {
                    // The distinct rows are gathered first and removed afterwards, because
                    // removing rows while walking SelectedCells would change that collection.
                    var linhasRemovidas = new List<DataGridViewRow>();
                    foreach (DataGridViewCell celula in dgvTPItens.SelectedCells)
                    {
                        var row = dgvTPItens.Rows[celula.RowIndex];
                        if (!linhasRemovidas.Contains(row))
                            linhasRemovidas.Add(row);
                    }
                    foreach (var r in linhasRemovidas)
                    {
                        dgvTPItens.Rows.Remove(r);
                    }

                }
            }
        }

        /// <summary>
        /// With no table loaded (tp null), this only calls TabelasPrecos and returns without asking
        /// anything.
        /// </summary>
        private void ExcluirTabelaPreco()
        {
            if(tp == null)
            {
                TabelasPrecos();
                return;
            }

            var r1 = MessageBox.Show(string.Format("Deseja realmente excluir a tabela de preço:\n{0}?", txtTPTitulo.Text),
                                     "Excluindo tabela de preço...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r1 == DialogResult.Yes)
            {
                while (dgvTPItens.Rows.Count > 0) dgvTPItens.Rows.Remove(dgvTPItens.Rows[0]);
                txtTPTitulo.Text     = string.Empty;
                chkCustoMedio.Checked = false;

                // The record is deleted only after the editor has been cleared. tp is still needed
                // below to find the menu entry.
                var r = new BLLTabelaPreco();
                r.Excluir(tp.idTabelaPreco);

                MessageBox.Show("Tabela de Preço excluída com sucesso!", "Excluindo tabela de preço...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                TabelasPrecos();
                foreach (var item in mnuTabelaPreco.DropDownItems)
                {
                    if (item is ToolStripMenuItem)
                    {
                        // Entries with a null Tag convert to 0, so only the entry with the deleted
                        // table's id matches. tp is nulled only after this search.
                        if (Convert.ToInt32(((ToolStripMenuItem) item).Tag) == tp.idTabelaPreco)
                        {
                            mnuTabelaPreco.DropDownItems.Remove((ToolStripMenuItem) item);
                            break;
                        }
                    }
                }
                // Falls back to the default entry and id 0, then reloads the main list.
                lblTitulo.Text    = "Relação de Itens Cadastrados";
                mnuTPPadrao.Checked = true;
                idTabelaPreco      = 0;
                tp                 = null;
                Carregar();
            }
        }

        /// <summary>
        /// Saves the edited table. With an empty item grid nothing happens and no message is shown.
        /// </summary>
        private void GravarTabelaPreco()
        {
            try
            {
                if (dgvTPItens.Rows.Count > 0)
                {
                    if (string.IsNullOrEmpty(txtTPTitulo.Text))
                    {
                        MessageBox.Show("É necessário informar um título para gravar a Tabela de Preço.",
                                        "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtTPTitulo.Focus();
                        return;
                    }
                    // Titles longer than 50 characters are rejected before any data is written.
                    if (txtTPTitulo.Text.Length > 50)
                    {
                        MessageBox.Show("O título não pode ter mais que 50 caracteres.", "Dados inválidos...",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtTPTitulo.Focus();
                        return;
                    }

                    var B = new BLLTabelaPreco();
                    if (tp == null)
                        tp = new TabelaPreco();

                    tp.Descricao = txtTPTitulo.Text;
                    tp.UsaCustoMedio = chkCustoMedio.Checked;
                    // The header is written before its items, and every item row below takes
                    // tp.idTabelaPreco after this call. The two-argument Excluir then runs before
                    // the rows are inserted again from the grid.
                    B.IncluirAlterar(tp);
                    B.Excluir(tp.idTabelaPreco, 0);

                    foreach (DataGridViewRow Row in dgvTPItens.Rows)
                    {
                        TabelaPrecoItens tpi    = new TabelaPrecoItens();
                        tpi.idTabelaPreco = tp.idTabelaPreco;
                        tpi.idItem        = Convert.ToInt64(Row.Cells["colTpIdItem"].Value);
                        // The margin cell holds P2 text, so removing the % sign leaves a number
                        // such as 15.00. That number, not the fraction 0.15, is what gets stored.
                        tpi.Margem        = Convert.ToDecimal(Row.Cells["colTpMargem"].Value.ToString().Replace("%",""));
                        tpi.Preco         = Convert.ToDecimal(Row.Cells["colTpPreco"].Value);
                        B.Incluir(tpi);
                    }

                    MessageBox.Show("Tabela de Preço gravada com sucesso.", "Tabela de Preço...", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);

                    // After saving, the menu is refreshed so a new table gets its entry. All check
                    // marks are cleared, and then the entry whose Tag matches the saved id is
                    // checked and becomes the current idTabelaPreco.
                    TabelasPrecos();
                    CarregarTabelaPreco();

                    foreach (var item in mnuTabelaPreco.DropDownItems)
                        if (item is ToolStripMenuItem)
                            ((ToolStripMenuItem) item).Checked = false;
                    foreach (var item in mnuTabelaPreco.DropDownItems)
                    {
                        if (item is ToolStripMenuItem)
                        {
                            if (Convert.ToInt32(((ToolStripMenuItem) item).Tag) == tp.idTabelaPreco)
                            {
                                lblTitulo.Text = string.Format("Relação de Itens Cadastrados | {0}", tp.Descricao);
                                ((ToolStripMenuItem) item).Checked = true;
                                idTabelaPreco = Convert.ToInt32(tp.idTabelaPreco);
                                break;
                            }
                        }
                    }
                    Carregar();
                }
            }
            catch (Exception ex)
            {
                // Any exception lands here, including data-layer errors and a cell that fails to
                // convert to a number.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTPTitulo.Focus();
            }
        }

        private void btTPAdicionar_Click(object sender, EventArgs e)
        {
            AdicionarItemTabelaPreco();
        }

        private void btTPNovo_Click(object sender, EventArgs e)
        {
            NovaTabelaPreco();
        }

        private void btTPExcluirItem_Click(object sender, EventArgs e)
        {
            ExcluirItemTabelaPreco();
        }

        private void btTPExcluir_Click(object sender, EventArgs e)
        {
            ExcluirTabelaPreco();
        }

        private void btTPGravar_Click(object sender, EventArgs e)
        {
            GravarTabelaPreco();
        }

        /// <summary>
        /// Edited cells get a yellow background, a bold font and upper-case input. For columns 2
        /// (margin) and 3 (price), the key filter below is attached to the editing control.
        /// </summary>
        private void dgvTPItens_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
                e.CellStyle.Font      = new Font("Calibri", 9, FontStyle.Bold);

                TextBox txt = e.Control as TextBox;
                if (txt != null)
                    txt.CharacterCasing = CharacterCasing.Upper;

                if (dgvTPItens.CurrentCell.ColumnIndex == 2 || dgvTPItens.CurrentCell.ColumnIndex == 3)
                    e.Control.KeyPress += new KeyPressEventHandler(dgvTPItens_KeyPress);
            }
            else if (e.Control is DataGridViewComboBoxEditingControl)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
                e.CellStyle.Font      = new Font("Calibri", 9, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Lets through only digits, the decimal and group separators, and backspace (char 8).
        /// Everything else is swallowed by setting Handled.
        /// </summary>
        private void dgvTPItens_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvTPItens.CurrentCell.ColumnIndex == 2 || dgvTPItens.CurrentCell.ColumnIndex == 3)
            {
                string chave = e.KeyChar.ToString();
                if (char.IsDigit(e.KeyChar) || chave.Equals(separadorDecimal) || chave.Equals(separadorGrupo) ||
                    e.KeyChar == 8)
                {
                    // A second decimal separator is rejected by counting separators in the text
                    // being edited. Example: in "12,5", typing "," finds a count of 1, so the key
                    // is dropped.
                    if (chave.Equals(separadorDecimal))
                    {
                        qtdSeparadorDecimal =
                            Verificar.qtdCaracteres(
                                dgvTPItens.CurrentRow.Cells[dgvTPItens.CurrentCell.ColumnIndex].EditedFormattedValue.
                                    ToString(), separadorDecimal);
                        if (qtdSeparadorDecimal == 1)
                            e.Handled = true;
                    }
                }
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// For margin and price, editing cannot end until the text, with any % removed, parses as a
        /// decimal. Empty text fails the parse too, so CellEndEdit never sees an empty value.
        /// </summary>
        private void dgvTPItens_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                decimal X = 0;
                if (!decimal.TryParse(e.FormattedValue.ToString().Replace("%",""), out X))
                {
                    e.Cancel = true;
                    SendKeys.Send("{0}");
                }
            }
        }

        private void dgvTPItens_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                // Column 2 is shown as a percentage (P2) and column 3 as a number (N2). Example:
                // typing 15 in the margin gives 0.15, displayed as 15.00%. Re-editing "15.00%"
                // strips the sign, so the value comes back as 15 and round-trips to the same 0.15.
                decimal valor = Convert.ToDecimal(dgvTPItens.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Replace("%",""));

                valor /= e.ColumnIndex == 2 ? 100 : 1;
                    //Se for porcento, nós basicamente dividimos o valor por 100. Se não dividimos por 1 (Não aumenta e nem diminui, apenas mantem)
                dgvTPItens.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = valor.ToString(e.ColumnIndex == 2 ? "P2" : "N2");

                // A margin change recomputes the price from the item's average cost. Example: with
                // a cost of 20 and a margin of 0.15, the price is 20 × 1.15 = 23.00. The item is
                // looked up by the id in column 0 and the barcode id that ExibirItemCodBarraFator1
                // returns.
                if (e.ColumnIndex == 2)
                {
                    long iid = Convert.ToInt64(dgvTPItens.Rows[e.RowIndex].Cells[0].Value);
                    var i = Obj.Exibir(iid, Obj.ExibirItemCodBarraFator1(iid).idCodBarras);
                    var ajuste = i.CustoMedio*(1+valor);

                    dgvTPItens.Rows[e.RowIndex].Cells[3].Value = ajuste.ToString("N2");
                }
            }
        }

        private void btRCOcultar_Click(object sender, EventArgs e)
        {
            RequisicaoCompra();
        }
        
        private void tpAEOcultar_Click(object sender, EventArgs e)
        {
            AjusteEstoque();
        }

        private void btTPOcultar_Click(object sender, EventArgs e)
        {
            TabelasPrecos();
        }

        /// <summary>
        /// Toggles the show-only option and reloads the list with the new state.
        /// </summary>
        private void mnuTPExibirApenas_Click(object sender, EventArgs e)
        {
            mnuTPExibirApenas.Checked = !mnuTPExibirApenas.Checked;
            Carregar();
        }

        private void chkCustoMedio_CheckedChanged(object sender, EventArgs e)
        {
            // When the table uses average cost, price and margin cannot be edited by hand.
            colTpPreco.ReadOnly = colTpMargem.ReadOnly = chkCustoMedio.Checked;
        }

        /// <summary>
        /// Works only when exactly one row is selected. Type 9 items, which the message calls
        /// services, and inactive items are refused before the permission check.
        /// </summary>
        private void NovaMovimentacao()
        {
            if (dgvRelatItens.SelectedRows.Count == 1)
            {
                if (Convert.ToInt32(dgvRelatItens.SelectedRows[0].Cells["xColTipo"].Value) == 9)
                {
                    MessageBox.Show("O item selecionado é do tipo \"Serviço\" e portando,\nnão possui movimentação de estoque.",
                                    "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (Convert.ToBoolean(dgvRelatItens.SelectedRows[0].Cells["colInativo"].Value))
                {
                    MessageBox.Show("O item selecionado está inativo.\nVerifique e tente novamente.",
                                    "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A failed permission check returns without a message of its own here.
                if (!Permissao.Permitir("INC_NOV_MOV_EST", true))
                    return;

                frmItemMovimentar f = new frmItemMovimentar(Convert.ToInt64(dgvRelatItens.SelectedRows[0].Cells["colidItem"].Value),
                                            dgvRelatItens.SelectedRows[0].Cells["colDescricao"].Value.ToString());
                f.ShowInTaskbar = false;
                
                f.ShowDialog();

                // The list is reloaded only when the movement dialog was not cancelled.
                if (!f.cancelado)
                    Carregar();
            }
        }

        private void mnuNovaMovimentacao_Click(object sender, EventArgs e)
        {
            NovaMovimentacao();
        }

        private void btMovimentarEstoque_Click(object sender, EventArgs e)
        {
            NovaMovimentacao();
        }

        /// <summary>
        /// Does nothing while the details tab is hidden. Otherwise it refreshes each detail list on
        /// the UI thread.
        /// </summary>
        private void CarregarDetalhes()
        {
            if (tabMovimentacao.Visible)
            {
                ListaMovimentacao();
                ListaAtendimentosAbertos();
                ListaNFPendentes();
                ListaInventario();
                ListaSimilares();

                // The other-stores list is always cleared first. It is refilled only by the worker
                // thread, and only when an SKU is selected.
                listaEstoqueOutrasLojas.Items.Clear();
                if (string.IsNullOrWhiteSpace(sku_selecionado))
                    return;

                Thread T = new Thread(ThreadDataSharing);
                T.Start();
            }
        }

        private void tabMovimentacao_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            CarregarDetalhes();
        }

        private void mnuOpcoesConsultEstoqOutrasLojas_Click(object sender, EventArgs e)
        {
            // Requires data sharing to be enabled and a non-empty group. The current search text
            // is handed to the dialog.
            if (Config.ExisteDataSharing && !string.IsNullOrEmpty(Config.GrupoDataSharing))
            {
                var f = new frmItensOutrasLojas(txtLocalizar.Text);
                f.ShowInTaskbar = false;
                f.ShowDialog();
            }
            else
                MessageBox.Show("Não há outras lojas configuradas para consulta.", "Faltam dados...",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Releases the designer's component container only on explicit disposal, then lets the
        /// base class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
