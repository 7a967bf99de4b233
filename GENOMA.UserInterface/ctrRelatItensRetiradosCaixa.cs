/*
 * Shows a report grid of items withdrawn per cash register, with side panels for the linked items
 * and the details of the selected service document. Tree selections, type and status menus, the
 * period panel and the filter dialog each store one SQL fragment in its own field. Each of these
 * handlers then calls Carregar, which joins the non-empty fragments into one WHERE clause and
 * queries on a worker thread. The result is marshalled back to preencheDataGrid. That method binds
 * the grid, updates the count label and menus, and reapplies the find-box filter and the totals
 * panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using GENOMA.Modelos;
using GENOMA.BLL;
using Auxiliar;
using GENOMA.UserGeral;
using GENOMA.Modelos.Dados;
using zFerramentas;
using GENOMA.MontaFiltro;
using System.Data;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatItensRetiradosCaixa : UserControl
    {
        /// <summary>
        /// Column (DataPropertyName) that the find box searches; CellClick replaces it with the
        /// clicked column's property.
        /// </summary>
        private string campo_busca = "descricao";
        /// <summary>
        /// Type name passed with campo_busca to the grid filter; it only changes when the clicked
        /// column reports a ValueType.
        /// </summary>
        private string tipo_Busca = "System.String";
        /// <summary>
        /// Row index that preencheDataGrid makes current after each load, when the grid has that
        /// many rows.
        /// </summary>
        private int indice = 0;
        /// <summary>
        /// Complete WHERE clause built by Carregar; ImprimirPorGrupo reuses the last value built.
        /// </summary>
        private string sqlFiltro = string.Empty;
        /// <summary>
        /// Incremented by each Carregar; a worker result is bound only if its captured number still
        /// equals this, so a slower, older query cannot overwrite a newer one.
        /// </summary>
        private int versaoCarga;
        /// <summary>
        /// Each sqlFiltro* field holds one condition without WHERE or AND; an empty string means
        /// that criterion is off.
        /// </summary>
        private string sqlFiltroGenero = string.Empty;
        private string sqlFiltroGrupo = string.Empty;
        private string sqlFiltroTipo = string.Empty;
        private string sqlFiltroPeriodo = string.Empty;
        private string sqlFiltroStatus = string.Empty;
        private string sqlFiltroCFOP = string.Empty;
        private string sqlFiltroOrigem1 = string.Empty;
        private string sqlFiltroOrigem2 = string.Empty;
        private string sqlFiltroOrigem3 = string.Empty;
        private string sqlFiltroOrigem4 = string.Empty;
        /// <summary>
        /// Condition returned by the frmMontaFiltro dialog, appended last by Carregar.
        /// </summary>
        private string sqlMontaFiltro = string.Empty;
        /// <summary>
        /// Becomes true after the first column configuration; until then column width changes are
        /// not saved.
        /// </summary>
        private Boolean confGrid = false;
        /// <summary>
        /// Bold font for root and parent group nodes; f2 is used for groups with no subordinates.
        /// </summary>
        private Font f1 = new Font("Calibri", 8, FontStyle.Bold);
        private Font f2 = new Font("Calibri", 8, FontStyle.Regular);
        private BLLGrupos objGrupo = new BLLGrupos();
        /// <summary>
        /// Group list loaded once on the first MontaArvore call and reused by every recursive call.
        /// </summary>
        private List<Grupos> ListaGrupos = null;

        /// <summary>
        /// Criteria object from the last accepted filter dialog, passed back so the dialog reopens
        /// with them.
        /// </summary>
        public Filtros filtro;

        /// <summary>
        /// Signature used to call preencheDataGrid from the worker thread's BeginInvoke.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        public ctrRelatItensRetiradosCaixa()
        {
            // Controls must exist before the trees are filled; index 0 of cboFiltrarPor selects
            // "Abertura" as the default period field.
            InitializeComponent();
            montaGenero();
            MontaArvore();
            tvGrupos.ExpandAll();
            cboFiltrarPor.SelectedIndex = 0;
        }

        private void montaGenero()
        {
            BLLGeneros bll = new BLLGeneros();
            DataTable dt = bll.Relatorio(true);

            // Local font that hides the field of the same name; every genre node is bold.
            Font f1 = new Font("Calibri", 8, FontStyle.Bold);

            TreeNode Todos = tvGeneros.Nodes.Add("(Todos)");
            Todos.NodeFont = f1;
            Todos.Tag = "-1";

            foreach (DataRow row in dt.Rows)
            {
                TreeNode child = tvGeneros.Nodes.Add(row["descricao"].ToString());
                child.NodeFont = f1;
                child.Tag = row["idgenero"].ToString();
            }
        }

        /// <summary>
        /// Looks only at top-level genre nodes, because montaGenero builds no children; it selects
        /// the first node whose tag converts to id.
        /// </summary>
        private void selecionaGenero(Int64 id)
        {
            foreach (TreeNode node in tvGeneros.Nodes)
            {
                if (Convert.ToInt64(node.Tag) == id)
                {
                    tvGeneros.SelectedNode = node;
                    tvGeneros.Select();
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the group tree recursively. With idPai &gt; 0 it adds the children of idPai under
        /// pNode. With the default -1 (or 0) it adds the groups whose idSuperior is 0 as roots. The
        /// tree ends where a group has no children.
        /// </summary>
        private void MontaArvore(Int64 idPai = -1, TreeNode pNode = null)
        {
            if (ListaGrupos == null)
                ListaGrupos = objGrupo.Listar(true, 0);

            // Example: for idPai 5, only groups with idSuperior 5 are kept; the first call keeps
            // the groups with idSuperior 0.
            List<Grupos> listaFiltrada = idPai > 0 ? ListaGrupos.Where(x => x.idSuperior == idPai).ToList() : ListaGrupos.Where(x => x.idSuperior == 0).ToList();

            foreach (Grupos grupos in listaFiltrada)
            {
                if (pNode == null)
                {
                    TreeNode lPai = tvGrupos.Nodes.Add(grupos.Descricao);
                    lPai.NodeFont = f1;
                    lPai.Tag = grupos;

                    MontaArvore(grupos.idGrupo, lPai);
                }
                else
                {
                    TreeNode nFilho = pNode.Nodes.Add(grupos.Descricao);
                    // Leaf groups (Subordinados 0) use the regular font, groups with children the
                    // bold one; roots are always bold.
                    if (grupos.Subordinados == 0)
                        nFilho.NodeFont = f2;
                    else
                        nFilho.NodeFont = f1;
                    nFilho.Tag = grupos;

                    MontaArvore(grupos.idGrupo, nFilho);
                }
            }
        }

        /// <summary>
        /// Searches the group tree depth-first for the node whose Grupos.idGrupo equals id.
        /// Starting with pNode null, it walks the roots and then recurses into each child list.
        /// break only stops the loop at the level where the match was found.
        /// </summary>
        private void SelecionaGrupo(object id, TreeNode pNode)
        {
            if (pNode == null)
                foreach (TreeNode lPai in tvGrupos.Nodes)
                {
                    if (((Grupos)lPai.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = lPai;
                        tvGrupos.Select();
                        break;
                    }
                    else
                        SelecionaGrupo(id, lPai);
                }
            else
                foreach (TreeNode nFilho in pNode.Nodes)
                {
                    if (((Grupos)nFilho.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = nFilho;
                        tvGrupos.Select();
                        break;
                    }
                    else
                        SelecionaGrupo(id, nFilho);
                }
        }

        /// <summary>
        /// Print and Excel export depend on the grid having rows; BotoesFormularios is then built
        /// again from pnFerramentas and mnuOpcoes and asked to update enabled states, so the
        /// toolbar follows the menu.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            mnuImprimir.Enabled = mnuExportaExcel.Enabled = ativar;
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        /// <summary>
        /// Runs on the UI thread after a load. It binds the table, updates the count and menus,
        /// configures the columns once, restores the current row, reapplies the find text and
        /// recalculates the totals if their panel is shown.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatItensRetiradosCaixa.DataSource = dt;

            // Singular and plural messages; zero rows gives "0 registros encontrados.".
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled = mnuExibirGGS.Enabled = true;
            ValidarOpcoes(dgvRelatItensRetiradosCaixa.Rows.Count > 0);
            
            // ConfigurarDataGrid runs only on the first load; setting confGrid afterwards keeps
            // its width changes from being saved by ColumnWidthChanged.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatItensRetiradosCaixa, string.Empty);
                confGrid = true;
            }

            // CurrentCell must be a visible cell, so the first visible column is searched; with
            // every column hidden colIndex stays -1 and no cell is set.
            int colIndex = -1;
            foreach (DataGridViewColumn coluna in dgvRelatItensRetiradosCaixa.Columns)
                if (coluna.Visible)
                {
                    colIndex = coluna.Index;
                    break;
                }

            if ((colIndex >= 0) && indice < dgvRelatItensRetiradosCaixa.Rows.Count)
                dgvRelatItensRetiradosCaixa.CurrentCell = dgvRelatItensRetiradosCaixa.Rows[indice].Cells[colIndex];

            // Rebinding replaces the rows, so a search text already typed must be applied again.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            if (tabTotais.Visible)
                CalcularTotais();

            this.Cursor = Cursors.Default;
            dgvRelatItensRetiradosCaixa.Cursor = Cursors.Default;
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs off the UI thread: it queries with the given WHERE clause and posts the table to
        /// the UI thread with BeginInvoke. The post is dropped when versao is no longer the latest
        /// load number.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                BLLAtendimentos bll = new BLLAtendimentos();
                PreencheDataGrid del = new PreencheDataGrid(preencheDataGrid);
                var dt = bll.RelatItensRetiradosCaixa(filtro);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) del(dt); }));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Rebuilds sqlFiltro from every fragment and starts a new load. The first four fragments
        /// are encoded as a four-character key, in the order genre, group, type, status, where "1"
        /// marks a non-empty fragment. The key chooses the matching WHERE ... AND ... form.
        /// Example: genre and status set gives "1001" and "WHERE g AND s". No fragments gives
        /// "0000" and an empty clause.
        /// </summary>
        private void Carregar()
        {
            String pre = (sqlFiltroGenero == string.Empty ? "0" : "1") + (sqlFiltroGrupo == string.Empty ? "0" : "1") + (sqlFiltroTipo == string.Empty ? "0" : "1") + (sqlFiltroStatus == string.Empty ? "0" : "1");

            if (pre == "0000")
                sqlFiltro = string.Empty;
            else if (pre == "0001")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroStatus);
            else if (pre == "0010")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroTipo);
            else if (pre == "0011")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroTipo, sqlFiltroStatus);
            else if (pre == "0100")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGrupo);
            else if (pre == "0101")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGrupo, sqlFiltroStatus);
            else if (pre == "0110")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGrupo, sqlFiltroTipo);
            else if (pre == "0111")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGrupo, sqlFiltroTipo, sqlFiltroStatus);
            else if (pre == "1000")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGenero);
            else if (pre == "1001")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroStatus);
            else if (pre == "1010")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroTipo);
            else if (pre == "1011")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroTipo, sqlFiltroStatus);
            else if (pre == "1100")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroGrupo);
            else if (pre == "1101")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroStatus);
            else if (pre == "1110")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroTipo);
            else if (pre == "1111")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2} AND {3}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroTipo, sqlFiltroStatus);

            // Remaining fragments are appended in this order, each starting with WHERE if nothing
            // came before it and with AND otherwise.
            if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroPeriodo);

            if (!string.IsNullOrEmpty(sqlFiltroCFOP))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroCFOP);

            if (!string.IsNullOrEmpty(sqlFiltroOrigem1))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroOrigem1);

            if (!string.IsNullOrEmpty(sqlFiltroOrigem2))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroOrigem2);

            if (!string.IsNullOrEmpty(sqlFiltroOrigem3))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroOrigem3);

            if (!string.IsNullOrEmpty(sqlFiltroOrigem4))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroOrigem4);

            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);

            // The clause and the new version number are copied into locals so the worker thread
            // gets the values of this call, even if another Carregar runs before it starts.
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            Thread t = new Thread(() => ThreadSecundaria(filtro, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatItensRetiradosCaixa.Cursor = Cursors.WaitCursor;
            // The wait cursor and this text stay until preencheDataGrid resets them.
            lblQtdRegistros.Text = "Aguarde...";

            t.Start();
        }

        /// <summary>
        /// Produces HTML from the grid, with the title, the count label, the default issuer's data
        /// and logo, and the totals list only while the totals panel is visible.
        /// </summary>
        private void Imprimir()
        {
            Converter.GerarHTML(new DadosGridToHTML()
            {
                Dgv = dgvRelatItensRetiradosCaixa,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Modelos.Util.EmitentePadrao.Dados,
                Totais = tabTotais.Visible == true ? lvTotais : null,
                LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
            });
        }

        /// <summary>
        /// Sizes each column to its content, one column at a time.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn col in dgvRelatItensRetiradosCaixa.Columns)
                dgvRelatItensRetiradosCaixa.AutoResizeColumn(col.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatItensRetiradosCaixa, string.Empty);
        }

        private void ExibirGGS()
        {
            // The tree panel and its splitter are always shown or hidden together.
            pnTreeView.Visible = scDivisor.Visible = !pnTreeView.Visible;
        }

        /// <summary>
        /// Hides the control before disposing it.
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Builds the toolbar buttons, which route to ClickBotoes. It then sets a default period
        /// ending on the server date and starting RelatDiasDocFiscais days earlier, filtered on
        /// opening date. Example: 30 days back from the 31st gives the 1st of that month. Then it
        /// runs the first load.
        /// </summary>
        private void ctrRelatItensRetiradosCaixa_Load(object sender, EventArgs e)
        {
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(ClickBotoes);

            DateTime dt = BLLGeral.DataHoraServidor;
            txtDataIni.Text = dt.AddDays(Modelos.Util.Config.RelatDiasDocFiscais * -1).ToShortDateString();

            txtDataFim.Text = dt.ToShortDateString();
            // Dates go into the SQL as yyyyMMdd text; the cast to date makes the whole end day
            // count.
            sqlFiltroPeriodo = string.Format("cast(ir.Abertura as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            Carregar();
        }

        /// <summary>
        /// Filters with a LIKE prefix on the selected group's Codigo, so rows whose code begins
        /// with it also match. Single quotes in the code are doubled so they stay inside the
        /// literal.
        /// </summary>
        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string codigo = ((Grupos)tvGrupos.SelectedNode.Tag).Codigo;
            sqlFiltroGrupo = codigo != "-1" ? "ir.Codigo like '" + (codigo ?? string.Empty).Replace("'", "''") + "%'" : string.Empty;
            Carregar();
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        private void mnuExibirGGS_Click(object sender, EventArgs e)
        {
            ExibirGGS();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        private void FiltrarPorTipo(string t)
        {
            sqlFiltroTipo = t != "(T" ? string.Format("ir.tipoItem = {0}", t) : string.Empty;
            Carregar();
        }

        private void FiltrarPorStatus(string s)
        {
            switch (s)
            {
                case "Autorizados":
                    sqlFiltroStatus = "(ir.Status = 'AU' AND ir.Cancelado = 0)";
                    break;
                case "Cancelados":
                    sqlFiltroStatus = "(ir.Status = 'CA' OR ir.Cancelado = 1)";
                    break;
                default:
                    sqlFiltroStatus = string.Empty;
                    break;
            }

            Carregar();
        }

        private void tvGeneros_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string id = tvGeneros.SelectedNode.Tag.ToString();
            sqlFiltroGenero = id != "-1" ? string.Format("ir.idGenero = {0}", id) : string.Empty;
            Carregar();
        }

        /// <summary>
        /// Export errors are shown in a message box instead of being thrown.
        /// </summary>
        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel objExport = new DataGridViewToExcel();
                objExport.ExportToExcel(dgvRelatItensRetiradosCaixa);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void mnuExportarExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        /// <summary>
        /// Toolbar buttons carry the name of their menu item in Tag; the switch maps that name to
        /// the same action as the menu, and unknown names do nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string btNome = ((zBotao)sender).Tag.ToString();

            switch (btNome)
            {
                case "mnuImprimir":
                    Imprimir();
                    break;
                case "mnuImprimirGrupo":
                    ImprimirPorGrupo();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuTotais":
                    Totais();
                    break;
                case "mnuPeriodo":
                    Periodo();
                    break;
                case "mnuExibirGGS":
                    ExibirGGS();
                    break;
                case "mnuFiltrar":
                    FiltrarDados();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
                case "mnuFechar":
                    Fechar();
                    break;
            }
        }

        /// <summary>
        /// Saves the new width for the current user only after the first configuration, and only
        /// for columns whose name does not start with "x".
        /// </summary>
        private void dgvRelatItensRetiradosCaixa_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                BLLDataGridColumns bll = new BLLDataGridColumns();
                bll.GravarLargura(Modelos.Util.UsuarioAtual.idPessoa, dgvRelatItensRetiradosCaixa.Name, e.Column.Name, e.Column.Width);
            }
        }

        /// <summary>
        /// Filters the grid rows by the current text in campo_busca; when totals are visible
        /// CalcularTotais is passed as a callback, otherwise null.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Auxiliar.Filtrar.DataGrid(dgvRelatItensRetiradosCaixa, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible == true ? CalcularTotais : (Action)null);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// Clicking a cell makes its column the search column; when ValueType is null the previous
        /// type name is kept.
        /// </summary>
        private void dgvRelatItensRetiradosCaixa_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            campo_busca = dgvRelatItensRetiradosCaixa.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatItensRetiradosCaixa.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatItensRetiradosCaixa.Columns[e.ColumnIndex].ValueType.ToString();
        }

        /// <summary>
        /// Makes the type menu act like a radio group. It unchecks every menu item (the separator
        /// is skipped by the type test), puts the chosen type in the title, checks the clicked item
        /// and then filters.
        /// </summary>
        private void ClickTipos_Click(object sender, EventArgs e)
        {
            foreach (object item in mnuTipos.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                    ((ToolStripMenuItem)item).Checked = false;
            }

            ToolStripMenuItem itemClicado = (ToolStripMenuItem)sender;
            if (itemClicado.Text == "(Todos)")
                lblTitulo.Text = string.Format("Relação de Itens Retirados por Caixa");
            else
                lblTitulo.Text = string.Format("Relação de Itens Retirados por Caixa - [{0}]", itemClicado.Text.Trim());

            itemClicado.Checked = true;
            FiltrarPorTipo(itemClicado.Text.Substring(0, 2));
        }

        /// <summary>
        /// Same single-choice behaviour as the type menu; the item's text selects the status
        /// condition.
        /// </summary>
        private void ClickStatus_Click(object sender, EventArgs e)
        {
            foreach (object item in mnuStatus.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                    ((ToolStripMenuItem)item).Checked = false;
            }

            ToolStripMenuItem itemClicado = (ToolStripMenuItem)sender;
            itemClicado.Checked = true;
            FiltrarPorStatus(itemClicado.Text);
        }

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        /// <summary>
        /// Toggles the centred period panel. The FIL_PER_REL permission is checked only when
        /// opening, so an open panel can always be closed.
        /// </summary>
        private void Periodo()
        {
            if (!gpPeriodo.Visible && !Permissao.Permitir("FIL_PER_REL"))
                return;

            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        /// <summary>
        /// If either date is invalid, both are reset to the server date. A start after the end
        /// shows a message and leaves the panel open. Otherwise the period condition is rebuilt and
        /// the data reloaded.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (!Verificar.isDate(txtDataIni.Text) || !Verificar.isDate(txtDataFim.Text))
                txtDataIni.Text = txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();

            if (txtDataIni.Valor > txtDataFim.Valor)
            {
                MessageBox.Show("A data inicial deve ser menor que a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtDataIni.Focus();
            }
            else
            {
                // Index 0 filters by opening date, 1 by closing date; any other index keeps the
                // previous period condition.
                if (cboFiltrarPor.SelectedIndex == 0)
                    sqlFiltroPeriodo = string.Format(" cast(ir.Abertura as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 1)
                    sqlFiltroPeriodo = string.Format(" cast(ir.Fechamento as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                
                Carregar();
                gpPeriodo.Visible = false;
            }
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        /// <summary>
        /// Adds up the numeric columns of every grid row and fills lvTotais with sums, profits and
        /// ratios. Every division checks for a zero divisor and uses 0 instead.
        /// </summary>
        private void CalcularTotais()
        {
            lvTotais.Items.Clear();

            decimal qtd = 0;
            decimal totalBruto = 0, desconto = 0, totalLiquido = 0, acrescimos, porc, totalCustos, totalCustosMedio, lucroCusto, lucroCustoMedio, Margem, MargemVendaCusto, MargemVendaCustoMedio, totalProduto, totalServico;
            totalCustos = totalCustosMedio = lucroCusto = lucroCustoMedio = Margem = MargemVendaCusto = MargemVendaCustoMedio = porc = acrescimos = totalProduto = totalServico = 0;

            ListViewItem lw;

            if (dgvRelatItensRetiradosCaixa.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in dgvRelatItensRetiradosCaixa.Rows)
                {
                    qtd += Convert.ToDecimal(row.Cells["colQuantidade"].Value);
                    totalBruto += Convert.ToDecimal(row.Cells["colValTotal"].Value);
                    desconto += Convert.ToDecimal(row.Cells["colDesconto"].Value);
                    totalLiquido += Convert.ToDecimal(row.Cells["colValTotalFinal"].Value);
                    totalCustos += Convert.ToDecimal(row.Cells["colCustoTotal"].Value);
                    totalCustosMedio += Convert.ToDecimal(row.Cells["colCustoMedioTotal"].Value);
                    acrescimos += Convert.ToDecimal(row.Cells["colAcrescimo"].Value);
                    totalProduto += Convert.ToDecimal(row.Cells["colTotalProduto"].Value);
                    totalServico += Convert.ToDecimal(row.Cells["colTotalServico"].Value);
                }
            }

            // Example: final total 150 and cost 100 give profit 50, margin on cost 50/100 = 50,00%
            // and margin on sale 50/150 = 33,33%.
            lucroCusto = totalLiquido - totalCustos;
            lucroCustoMedio = totalLiquido - totalCustosMedio;
            porc = totalCustos != 0 ? lucroCusto / totalCustos : 0;
            Margem = totalCustosMedio != 0 ? lucroCustoMedio / totalCustosMedio : 0;
            MargemVendaCusto = totalLiquido != 0 ? lucroCusto / totalLiquido : 0;
            MargemVendaCustoMedio = totalLiquido != 0 ? lucroCustoMedio / totalLiquido : 0;

            lw = new ListViewItem();
            lw.Text = "Quantidade";
            lw.SubItems.Add(qtd.ToString("N2"));
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Valor total";
            lw.SubItems.Add(totalBruto.ToString("N2"));
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Desconto";
            lw.SubItems.Add(desconto.ToString("N2"));
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Percentual de desconto";
            // Discount percentage is the discount over the gross total; with a gross total of 0
            // the fixed text "0,00%" is shown instead.
            if (totalBruto != 0)
                lw.SubItems.Add((desconto / totalBruto).ToString("P2"));
            else
                lw.SubItems.Add("0,00%");
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Acréscimo";
            lw.SubItems.Add(acrescimos.ToString("N2"));
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Percentual de acréscimo";
            if (totalBruto != 0)
                lw.SubItems.Add((acrescimos / totalBruto).ToString("P2"));
            else
                lw.SubItems.Add("0,00%");
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Total produtos";
            lw.SubItems.Add(totalProduto.ToString("N2"));
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Total serviços";
            lw.SubItems.Add(totalServico.ToString("N2"));
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Total final";
            lw.SubItems.Add(totalLiquido.ToString("N2"));
            lw.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Custo";
            lw.SubItems.Add(totalCustos.ToString("N2"));
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Custo médio";
            lw.SubItems.Add(totalCustosMedio.ToString("N2"));
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Lucro (custo)";
            lw.SubItems.Add(lucroCusto.ToString("N2"));
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Lucro (custo médio)";
            lw.SubItems.Add(lucroCustoMedio.ToString("N2"));
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Margem (custo)";
            lw.SubItems.Add(porc.ToString("P2"));
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Margem (custo médio)";
            lw.SubItems.Add(Margem.ToString("P2"));
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Margem (venda/custo)";
            lw.SubItems.Add(MargemVendaCusto.ToString("P2"));
            lvTotais.Items.Add(lw);

            lw = new ListViewItem();
            lw.Text = "Margem (venda/c.médio)";
            lw.SubItems.Add(MargemVendaCustoMedio.ToString("P2"));
            lvTotais.Items.Add(lw);
        }

        /// <summary>
        /// Opening the totals checks VIS_TOT_REL and calculates before showing; closing needs no
        /// permission. Panel and splitter always switch together.
        /// </summary>
        private void Totais()
        {
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL"))
                    return;

                CalcularTotais();
                divisorTotais.Visible = tabTotais.Visible = true;
            }
            else
            {
                divisorTotais.Visible = tabTotais.Visible = false;
            }
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }

        /// <summary>
        /// Refreshes the detail tabs for the selected row. Nothing is loaded unless exactly one row
        /// is selected, but the linked-items list is always cleared first.
        /// </summary>
        private void dgvRelatItensRetiradosCaixa_SelectionChanged(object sender, EventArgs e)
        {
            lvVinculados.Items.Clear();
            if (dgvRelatItensRetiradosCaixa.SelectedRows.Count != 1)
                return;

            DataGridViewRow gridrow = dgvRelatItensRetiradosCaixa.SelectedRows[0];

            BLLAtendimentos bllAten = new BLLAtendimentos();

            // Loads every item of the same service document, identified by the hidden idDFiscal
            // column of the row.
            List<DadosItensMesmoAtend> vinculados = bllAten.RelatItensMesmoAtendimento(Convert.ToInt64(dgvRelatItensRetiradosCaixa.SelectedRows[0].Cells["xcolIdDFiscal"].Value));
            int refer = Convert.ToInt32(dgvRelatItensRetiradosCaixa.SelectedRows[0].Cells["xcolidDFiscalItem"].Value);

            if (vinculados != null ? vinculados.Any() : false)
            {
                foreach (DadosItensMesmoAtend row in vinculados)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = row.idAtendimentoItem.ToString();
                    item.SubItems.Add(Converter.toCodigo(row.idItem.ToString(), 13));
                    item.SubItems.Add(row.DescricaoFinal);
                    item.SubItems.Add(row.Quantidade.ToString("N3"));
                    item.SubItems.Add(row.ValorUnitario.ToString("N4"));
                    item.SubItems.Add(row.ValorTotal.ToString("N4"));
                    item.SubItems.Add(row.AcrescimoTotal.ToString("N2"));
                    item.SubItems.Add(row.DescontoTotal.ToString("N2"));
                    item.SubItems.Add(row.UnitarioFinal.ToString("N4"));
                    item.SubItems.Add(row.TotalFinal.ToString("N4"));
                    item.SubItems.Add(row.CFOP.ToString());

                    // The row's own item is bold. Service items (Tipo 9) are blue, but cancelled
                    // items are red, because that colour is set last.
                    if (refer == row.idAtendimentoItem)
                        item.Font = new Font(lvVinculados.Font.FontFamily, lvVinculados.Font.Size, FontStyle.Bold);

                    if (row.Tipo == 9)
                        item.ForeColor = Color.Blue;

                    if (row.Cancelado)
                        item.ForeColor = Color.Red;

                    lvVinculados.Items.Add(item);
                }
            }

            BLLPessoas bllPes = new BLLPessoas();
            // Fills the details tab from the document, its person and the person's address, all
            // read again on each selection.
            Atendimentos documento = bllAten.Exibir(Convert.ToInt64(dgvRelatItensRetiradosCaixa.SelectedRows[0].Cells["xcolIdDFiscal"].Value));
            Pessoas pessoa = bllPes.Exibir(documento.idPessoa);
            Enderecos endereco = bllPes.ExibirEndereco(documento.idPessoa, documento.idEndereco);

            lblNumero.Text = documento.idAtendimento.ToString("000000000");
            lblModelo.Text = "00";
            lblSerie.Text = "000";
            lblDestinatario.Text = pessoa.Nome;
            lblEndereco.Text = endereco.Logradouro + ", " + endereco.Numero + " - " + endereco.Bairro + " - " + endereco.Cidade + "/" + endereco.idUF;
            lblTelefone.Text = pessoa.TelefoneRes + "  " + pessoa.TelefoneCom + "  " + pessoa.Celular;
            lblDataEmissao.Text = documento.Abertura.ToString("G");
            lblDataCadastro.Text = documento.Abertura.ToString("G");

            lblTotalProd.Text = documento.TotalP.ToString("N2");
            lblTotalServ.Text = documento.TotalS.ToString("N2");
            lblTotalItens.Text = (documento.TotalP + documento.TotalS).ToString("N2");
            lblDescontos.Text = documento.Descontos.ToString("N2");
            lblAcrescimos.Text = documento.Acrescimos.ToString("N2");
            lblTotalDoc.Text = documento.Total.ToString("N2");
            // The cancellation label is left empty when the document has no cancellation date.
            lblDataCancelamento.Text = documento.DataCancelamento.HasValue ? Convert.ToDateTime(documento.DataCancelamento).ToString("G") : string.Empty;
            lblChave.Text = "FATURADO";
            lblResponsavel.Text = documento.idResponsavel.ToString() + " - " + documento.NomeResponsavel;
        }

        /// <summary>
        /// Colours each cell by its row's status: cancelled (CA or the flag) red, AU green, PR
        /// blue, DN purple. Any exception while reading the values is ignored, so that cell keeps
        /// its default colour.
        /// </summary>
        private void dgvRelatItensRetiradosCaixa_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                string status = dgvRelatItensRetiradosCaixa.Rows[e.RowIndex].Cells["colStatus"].Value.ToString();
                bool cancelado = Convert.ToBoolean(dgvRelatItensRetiradosCaixa.Rows[e.RowIndex].Cells["xcolCancelado"].Value);

                if (status == "CA" | cancelado)
                    e.CellStyle.ForeColor = Color.Red;
                else if (status == "AU")
                    e.CellStyle.ForeColor = Color.Green;
                else if (status == "PR")
                    e.CellStyle.ForeColor = Color.Blue;
                else if (status == "DN")
                    e.CellStyle.ForeColor = Color.Purple;
            }
            catch { }
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Opens the filter dialog, reusing the previous criteria when present. A cancelled dialog
        /// changes nothing. Otherwise its query replaces sqlMontaFiltro, its criteria are kept for
        /// next time, and the data reloads.
        /// </summary>
        private void FiltrarDados()
        {
            frmMontaFiltro filtrodialog;

            if (filtro == null)
                filtrodialog = new frmMontaFiltro(dgvRelatItensRetiradosCaixa, "ITENS RETIRADOS", Modelos.Util.UsuarioAtual.idPessoa, Modelos.Util.conexao.StringDeConexao);
            else
                filtrodialog = new frmMontaFiltro(dgvRelatItensRetiradosCaixa, "ITENS RETIRADOS", Modelos.Util.UsuarioAtual.idPessoa, filtro, Modelos.Util.conexao.StringDeConexao);
            
            filtrodialog.ShowInTaskbar = false;
            filtrodialog.ShowDialog();

            if (filtrodialog.Cancelou)
                return;

            if (string.IsNullOrEmpty(filtrodialog.Query))
                filtro = null;
            
            sqlMontaFiltro = filtrodialog.Query;
            filtro = filtrodialog.Filtro;
            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Passes the period dates, the period field text ("Abertura" or "Fechamento") and the last
        /// WHERE clause, which already contains the period condition.
        /// </summary>
        private void ImprimirPorGrupo()
        {
            BLLDocumentosFiscais bll = new BLLDocumentosFiscais();
            bll.RelatItensRetiradosCaixaGrupo(txtDataIni.Valor, txtDataFim.Valor, cboFiltrarPor.Text, sqlFiltro);
        }

        private void mnuImprimirGrupo_Click(object sender, EventArgs e)
        {
            ImprimirPorGrupo();
        }
    }
}
