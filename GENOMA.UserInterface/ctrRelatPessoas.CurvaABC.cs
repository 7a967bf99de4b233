/*
 * Builds the ABC-curve tab of the people report control and several filters that feed the main
 * people grid. CarregarABC reads the type and kind menus and starts a worker thread that runs the
 * ABC query. The result is marshalled back with BeginInvoke and bound to the grid and chart only
 * if no newer request has started since, which versaoABC tracks. The address, phone and region
 * handlers each build an SQL-style condition string (sqlBuscaEndereco, sqlBuscaTelefone,
 * sqlFiltroRegioes) and then call Carregar to reload. Selecting an ABC row fills the address,
 * title and exclusive-price lists for that person.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Properties;
using RelatorioFastReport;
using DataGridViewButtonCell = System.Windows.Forms.DataGridViewButtonCell;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatPessoas : UserControl
    {
        /// <summary>
        /// Type code from the last CarregarABC call, one of the four-letter codes or empty when no
        /// type menu is checked.
        /// </summary>
        private string tipo {
            get;
            set;
        }
        /// <summary>
        /// "F" or "J" from the last CarregarABC call, or empty when neither kind menu is checked.
        /// </summary>
        private string pessoa
        {
            get;
            set;
        }
        /// <summary>
        /// Request counter: each CarregarABC call increments it, and a finished thread binds its
        /// result only if its number still matches.
        /// </summary>
        private int versaoABC;


        #region CurvaABC

        private void dgvRelatPessoasCurvaABC_DoubleClick(object sender, EventArgs e)
        {
            Alterar();
        }

        private void txtDataFimABC_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab only moves focus to the refresh button; the load itself still needs the
            // button or the tab change.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                btAtualizarCurvaABC.Focus();
            }
        }

        private void CarregarABC()
        {
            // Both dates must parse or nothing is loaded, and the start date gets focus.
            if (!Auxiliar.Verificar.isDate(txtDataIniABC.Text) || !Auxiliar.Verificar.isDate(txtDataFimABC.Text))
            {
                MessageBox.Show("É necessário selecionar um período.", "Faltam dados...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDataIniABC.Focus();
            }
            else
            {
                // Both filters are reset first so an unchecked menu sends empty strings. They must
                // be set before the thread is made, because ThreadABC is handed them.
                tipo = string.Empty;
                pessoa = string.Empty;
                // The chain sets precedence: only the first checked menu in this order is used, so
                // checking several still sends one code.
                if (mnuClientes.Checked)
                    tipo = "CLIE";
                else if (mnuFornecedores.Checked)
                    tipo = "FORN";
                else if (mnuFuncionarios.Checked)
                    tipo = "FUNC";
                else if (mnuColaboradores.Checked)
                    tipo = "COLA";
                else if (mnuTransportadores.Checked)
                    tipo = "TRAN";
                else if (mnuContadores.Checked)
                    tipo = "CONT";
                else if (mnuCondutores.Checked)
                    tipo = "COND";

                if (mnuTipoFisica.Checked)
                    pessoa = "F";
                else if (mnuTipoJuridica.Checked)
                    pessoa = "J";

                // Local copies are captured by the lambda, so a later call that resets the fields
                // cannot change what an earlier thread queries.
                string tipoSel = tipo, pessoaSel = pessoa;
                // Example: two quick refreshes start threads 1 and 2; if thread 1 finishes last,
                // its table is dropped because versaoABC is 2.
                int versao = ++versaoABC;
                var thread = new Thread(() => ThreadABC(tipoSel, pessoaSel, versao));

                // The wait cursor is cleared in preencheDataGridABC, once the accepted result has
                // been bound.
                Cursor = Cursors.WaitCursor;
                dgvRelatPessoasCurvaABC.Cursor = Cursors.WaitCursor;

                thread.Start();
            }
        }

        private void preencheDataGridABC(DataTable dt)
        {

            // The same table feeds the grid and the chart, and DataBind makes the chart read it
            // now.
            GraficoCurvaABC.DataSource = dgvRelatPessoasCurvaABC.DataSource = dt;
            GraficoCurvaABC.DataBind();

            // Column setup runs only on the first load, so later refreshes keep the user's column
            // layout.
            if (!confGridABC)
            {
                UserGeral.GerenciarColunas.ConfigurarDataGrid(dgvRelatPessoasCurvaABC, string.Empty);
                confGridABC = true;
            }

            // Finds the first visible column, because the current cell must be a visible one.
            var index = -1;
            foreach (DataGridViewColumn dgvc in dgvRelatPessoasCurvaABC.Columns)
                if (dgvc.Visible)
                {
                    index = dgvc.Index;
                    break;
                }
            // Restores the selection to row indice only when a visible column exists and the new
            // table still has that row.
            if (index >= 0 && indice < dgvRelatPessoasCurvaABC.Rows.Count)
                dgvRelatPessoasCurvaABC.CurrentCell = dgvRelatPessoasCurvaABC.Rows[indice].Cells[index];

            // The find filter is reapplied so a refresh does not drop the user's search.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            Cursor = Cursors.Default;
            dgvRelatPessoasCurvaABC.Cursor = Cursors.Default;
            txtDataIniABC.Focus();
        }

        private void ThreadABC(string tipoSel, string pessoaSel, int versao)
        {
            try
            {
                // This delegate runs on the UI thread, so the version check and binding happen
                // there.
                PreencheDataGridABC d = dt => { if (versao == versaoABC) preencheDataGridABC(dt); };
                // The query runs on this worker thread while the BeginInvoke arguments are built;
                // only binding is queued to the UI thread.
                BeginInvoke(d, new object[] { obj.RelatPessoasCurvaABC(txtDataIniABC.Valor, txtDataFimABC.Valor, tipoSel, pessoaSel) });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtLocalizarABC_TextChanged(object sender, EventArgs e)
        {
            // Filters by the column and value type last picked in
            // dgvRelatPessoasCurvaABC_CellClick.
            Auxiliar.Filtrar.DataGrid(dgvRelatPessoasCurvaABC, txtLocalizarABC.Text, campo_busca_abc, tipo_Busca_abc);
        }

        private void dgvRelatPessoasCurvaABC_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row-header clicks report column -1 and would fail the Columns lookup.
            if (e.ColumnIndex < 0) return;
            campo_busca_abc = dgvRelatPessoasCurvaABC.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // A column without a ValueType keeps the previous search type.
            if (dgvRelatPessoasCurvaABC.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca_abc = dgvRelatPessoasCurvaABC.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void chkExibirGrafico_CheckedChanged(object sender, EventArgs e)
        {
            // Chart and splitter are shown or hidden together.
            GraficoCurvaABC.Visible = divisorCurvaABC.Visible = chkExibirGrafico.Checked;
        }

        private void btAtualizarCurvaABC_Click(object sender, EventArgs e)
        {
            CarregarABC();

        }

        private void dgvRelatPessoasCurvaABC_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Widths are saved per user, grid name and column name, except for columns whose name
            // starts with "x".
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                BLLDataGridColumns b = new BLLDataGridColumns();
                b.GravarLargura(UsuarioAtual.idPessoa, dgvRelatPessoasCurvaABC.Name, e.Column.Name, e.Column.Width);
            }
        }

        #endregion
        private void btOkEnd_Click(object sender, EventArgs e)
        {
            OkEndereco();
        }

        private void OkEndereco()
        {
            try
            {
                // Blank input leaves sqlBuscaEndereco as it was, but the finally block still hides
                // the panel and reloads.
                if (!string.IsNullOrEmpty(txtBuscaEnd.Text.Trim()))
                {
                    BLLEnderecos endereco = new BLLEnderecos();
                    var idPessoa = endereco.RetorneIdPessoaPorEndereco(txtBuscaEnd.Text);
                    if (idPessoa != null)
                    {
                        sqlBuscaEndereco = string.Empty;
                        // Joins the ids with commas, e.g. 3 and 7 give "idPessoa in (3,7)".
                        foreach (var id in idPessoa)
                        {
                            if (string.IsNullOrEmpty(sqlBuscaEndereco))
                                sqlBuscaEndereco = id.ToString();
                            else
                                sqlBuscaEndereco += "," + id;
                        }
                        sqlBuscaEndereco = string.Format("idPessoa in ({0})", sqlBuscaEndereco);
                    }
                    else
                    {
                        // With no match, the previous address filter is kept.
                        MessageBox.Show("Nenhum endereço localizado com os dados informados.", "Endereço não encontrado...",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After an error, both the filter and the search box are cleared so the reload
                // runs without an address condition.
                sqlBuscaEndereco = txtBuscaEnd.Text = string.Empty;
            }
            finally
            {
                // Runs on every path, so each confirmation closes the panel and reloads the grid.
                gpBuscaEndereco.Visible = false;
                Carregar();
            }
        }

        private void btOkTel_Click(object sender, EventArgs e)
        {
            OkTelefone();
        }

        private void OkTelefone()
        {
            try
            {
                // Same flow as OkEndereco: blank input keeps the old phone filter, and the ids
                // become an "idPessoa in (...)" condition.
                if (!string.IsNullOrEmpty(txtBuscaTel.Text.Trim()))
                {
                    BLLPessoas pessoa = new BLLPessoas();
                    var idpessoa = pessoa.RetorneIdPessoaPorTelefone(txtBuscaTel.Text);
                    if (idpessoa != null)
                    {
                        sqlBuscaTelefone = string.Empty;
                        foreach (var id in idpessoa)
                        {
                            if (string.IsNullOrEmpty(sqlBuscaTelefone))
                                sqlBuscaTelefone = id.ToString();
                            else
                                sqlBuscaTelefone += "," + id;
                        }
                        sqlBuscaTelefone = string.Format("idPessoa in ({0})", sqlBuscaTelefone);
                    }
                    else
                    {
                        MessageBox.Show("Nenhum telefone localizado com os dados informados.", "Telefone não encontrado...",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After an error, the phone filter and its box are cleared before the reload in
                // finally.
                sqlBuscaTelefone = txtBuscaTel.Text = string.Empty;
            }
            finally
            {
                gpBuscaTelefone.Visible = false;
                Carregar();
            }
        }

        private void txtBuscaEnd_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms the search; Escape only hides the panel and keeps the current filter
            // with no reload.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                OkEndereco();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                gpBuscaEndereco.Visible = false;
            }
        }

        private void txtBuscaTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                OkTelefone();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                gpBuscaTelefone.Visible = false;
            }
        }

        private void lvEnderecos_DoubleClick(object sender, EventArgs e)
        {
            AlterarEndereco();
        }

        private void AlterarEndereco()
        {
            // Needs exactly one selected address and one selected person row.
            if (lvEnderecos.Items.Count > 0 && lvEnderecos.SelectedItems.Count == 1 && dgvRelatPessoas.SelectedRows.Count == 1)
            {
                // The Consumidor (Config.idConsumidor) can never be edited. This check runs before
                // the permission check, so no permission prompt appears for it.
                if (Convert.ToInt64(dgvRelatPessoas.CurrentRow.Cells["colIDPessoa"].Value) == Config.idConsumidor)
                {
                    MessageBox.Show("O Consumidor não poderá ser alterado, excluído ou inativado.\n" +
                                    "Também não será possível emitir Nota Fiscal para o mesmo.",
                        "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (!Permissao.Permitir("ALT_CAD_PES", true)) return;
                // The address id is read from the first column text of the selected list item.
                frmPessoasEndereco f = new frmPessoasEndereco(Convert.ToInt64(dgvRelatPessoas.CurrentRow.Cells["colIDPessoa"].Value),
                    Convert.ToInt32(lvEnderecos.SelectedItems[0].Text));
                f.ShowInTaskbar = false;
                f.ShowDialog();
                // The address list is reloaded after the dialog closes, whatever the user did
                // there.
                ListarEnderecosPorPessoa(Convert.ToInt64(dgvRelatPessoas.CurrentRow.Cells["colIDPessoa"].Value));
            }
        }

        private void tabPrincipal_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // The page is still changing here, so SelectedTabPage is the page being left; leaving
            // tpPessoas with two valid dates reloads the ABC curve.
            if (tabPrincipal.SelectedTabPage == tpPessoas)
            {
                if (Auxiliar.Verificar.isDate(txtDataIniABC.Text) && Auxiliar.Verificar.isDate(txtDataFimABC.Text))
                    CarregarABC();
                else
                    txtDataIniABC.Focus();
            }
        }

        private void dgvRelatPessoasCurvaABC_SelectionChanged(object sender, EventArgs e)
        {
            // Acts only while the ABC tab is shown; on that grid the person id is in colCodigoABC.
            if (tabPrincipal.SelectedTabPage == tpCurvaABC)
            {
                if (dgvRelatPessoasCurvaABC.SelectedRows.Count == 1)
                {
                    var idPessoa = Convert.ToInt64(dgvRelatPessoasCurvaABC.CurrentRow.Cells["colCodigoABC"].Value);
                    ListarEnderecosPorPessoa(idPessoa);
                    ListarTitulosPorPessoa(idPessoa);
                    ListarItensPrecoExclusivo(idPessoa);
                }
                else
                {
                    // Without exactly one selected row, the address and title lists are cleared;
                    // the exclusive-price list is not.
                    lvEnderecos.Items.Clear();
                    lvTitulosPorPessoa.Items.Clear();
                }
            }
        }

        private void mnuImpPrecoExclusivos_Click(object sender, EventArgs e)
        {
            // Runs only from the people tab, and takes the ids of the rows in dgvRelatPessoas.
            if (tabPrincipal.SelectedTabPage != tpPessoas) return;
            var bllPessoas = new BLLPessoas();
            // The report gets only the people ExibirComEnderecoAtivo returns, and their items are
            // looked up by those ids.
            var pessoas = bllPessoas.ExibirComEnderecoAtivo(dgvRelatPessoas.Rows.Cast<DataGridViewRow>().Select(x => Convert.ToInt64(x.Cells["colIDPessoa"].Value)).ToList());
            var dtPessoasItem = bllPessoas.ListarPessoasItens(pessoas.Select(x=> x.idPessoa).ToList());

            // The report relation links each person to their items through idPessoa.
            var report = new frmReport(Resources.frxPessoasPrecosExclusivos,
                    pessoas.ToDataTable(), dtPessoasItem, GENOMA.Modelos.Util.EmitentePadrao.ToDataTable(null))
                .AddVariaveis("NomeUsuario", UsuarioAtual.Nome)
                .AddRelations("Pessoas", "PessoasItens", "idPessoa");

            report.ImprimirEmTela();
        }

        private void CarregarRegioes(bool carregarMenu)
        {
            // With false, nothing is loaded and the menu stays as it is.
            if (carregarMenu)
            {
                BLLRegioes bLLRegioes = new BLLRegioes();
                var regioes = bLLRegioes.Listar(false);

                foreach (DataRow rowRegiao in regioes.Rows)
                {
                    ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
                    toolStripMenuItem.Text = rowRegiao["Descricao"].ToString();
                    // The region id kept in Tag is what ClickRegiao_Click reads to build the
                    // filter.
                    toolStripMenuItem.Tag = Convert.ToInt64(rowRegiao["idRegiao"]);
                    toolStripMenuItem.Click += ClickRegiao_Click;
                    mnuRegiao.DropDownItems.Add(toolStripMenuItem);
                }
            }
        }

        private void ClickRegiao_Click(object sender, EventArgs e)
        {
            // Unchecks every item and then checks the clicked one, so one region choice shows as
            // selected.
            foreach (var toolStripMenuItem in mnuRegiao.DropDownItems)
                if (toolStripMenuItem is ToolStripMenuItem menuItem) menuItem.Checked = false;

            var dropDown = (ToolStripMenuItem) sender;
            dropDown.Checked = true;

            // Items built from the region table have a Tag; the fixed "without region" and "all"
            // items are told apart by name.
            if (dropDown.Tag != null)
            {
                sqlFiltroRegioes =
                    $"idPessoa IN (SELECT idPessoa FROM Enderecos WHERE idRegiao = {Convert.ToInt32(dropDown.Tag)})";
            }
            else if (dropDown.Name == "mnuRegiaoSemRegiao")
            {
                // Keeps people who have no address with a region set.
                sqlFiltroRegioes = "idPessoa NOT IN (SELECT DISTINCT idPessoa FROM Enderecos WHERE idRegiao IS NOT NULL)";
            }
            else if (dropDown.Name == "mnuRegiaoTodas")
            {
                sqlFiltroRegioes = string.Empty;
            }

            // Reloads even when an untagged item with another name was clicked and the filter did
            // not change.
            Carregar();
        }

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
