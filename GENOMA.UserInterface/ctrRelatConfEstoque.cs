/*
 * Shows a stock-conference report in a user control, where each filter source rebuilds a SQL WHERE
 * fragment and reloads the grid. The sources are the genre tree, the group tree, the type menu,
 * the period box and the filter dialog. Carregar joins the fragments in sqlFiltroGenero,
 * sqlFiltroGrupo, sqlFiltroTipo and sqlMontaFiltro and runs the query on a new thread. The result
 * returns through BeginInvoke, and only the newest load, tracked by versaoCarga, fills the grid.
 * The constructor builds both trees before Load selects their roots and starts the first load, and
 * the lower tabs list data for the single selected item while they are visible.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using GENOMA.UserGeral;
using GENOMA.MontaFiltro;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatConfEstoque : UserControl
    {
        // Variáveis declaradas
        public Filtros filtro;
        /// <summary>
        /// Column data property and value type used by the text search; they start as the
        /// description column as text and change when a grid cell is clicked.
        /// </summary>
        private string campo_busca = "descricao";
        private string tipo_Busca = "System.String";
        /// <summary>
        /// Both period bounds start at the server's current date; formatting with ToShortDateString
        /// and converting back drops the time, so the value is midnight of that day.
        /// </summary>
        private DateTime dataInicial = Convert.ToDateTime(BLL.BLLGeral.DataHoraServidor.ToShortDateString());
        private DateTime dataFinal = Convert.ToDateTime(BLL.BLLGeral.DataHoraServidor.ToShortDateString());
        /// <summary>
        /// Row that preencheDataGrid makes current after each reload, but only when that row index
        /// exists in the new result.
        /// </summary>
        private int indice = 0;
        /// <summary>
        /// Full WHERE clause rebuilt by every Carregar call; each of the fragments below is empty
        /// while its source is set to everything.
        /// </summary>
        private string sqlFiltro = string.Empty;
        private string sqlFiltroGenero = string.Empty;
        private string sqlFiltroGrupo = string.Empty;
        private string sqlFiltroTipo = string.Empty;
        private string sqlMontaFiltro = string.Empty;
        /// <summary>
        /// Set after the first grid configuration; until then column width changes are not saved.
        /// </summary>
        private bool confGrid = false;
        /// <summary>
        /// Load counter: each Carregar takes the next number, and a worker's rows are shown only if
        /// its number is still the latest, so if load 3 finishes after load 4 its result is
        /// dropped.
        /// </summary>
        private int versaoCarga = 0;
        /// <summary>
        /// f1 (bold) is used for top-level groups and groups with subordinates, and f2 (regular)
        /// for leaf groups.
        /// </summary>
        private Font f1 = new Font("Calibri", 8, FontStyle.Bold);
        private Font f2 = new Font("Calibri", 8, FontStyle.Regular);
        private BLL.BLLGrupos objGrupo = new BLL.BLLGrupos();
        /// <summary>
        /// Group list read once on the first MontaArvore call, then filtered in memory for every
        /// tree level.
        /// </summary>
        private List<Modelos.Grupos> ListaGrupos = null;

        private void montaGenero()
        {
            BLL.BLLGeneros objGenero = new BLL.BLLGeneros();
            System.Data.DataTable dt = objGenero.Relatorio(true);
            Font f = new Font("Calibri", 8, FontStyle.Bold);
            TreeNode tw = tvGeneros.Nodes.Add("(Todos)");
            tw.NodeFont = f;
            tw.Tag = "-1";
            foreach (System.Data.DataRow row in dt.Rows)
            {
                tw = tvGeneros.Nodes.Add(row["descricao"].ToString());
                tw.NodeFont = f;
                tw.Tag = row["idgenero"].ToString();
            }
        }
        /// <summary>
        /// Only top-level nodes are searched; setting SelectedNode raises tvGeneros_AfterSelect,
        /// which sets the genre filter and reloads.
        /// </summary>
        private void selecionaGenero(long id)
        {
            foreach (System.Windows.Forms.TreeNode node in tvGeneros.Nodes)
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
        /// Recursive build of the group tree: each call adds the children of idPai under pNode and
        /// then recurses into each child, so the recursion depth equals the depth of the hierarchy;
        /// every node Tag holds its Grupos object.
        /// </summary>
        private void MontaArvore(long idPai = -1, TreeNode pNode = null)
        {
            if (ListaGrupos == null)
                ListaGrupos = objGrupo.Listar(true, 0);
            // An idPai of zero or less selects the top level (idSuperior == 0); for example, idPai
            // 5 selects the groups whose idSuperior is 5.
            List<Modelos.Grupos> lstGrupos = idPai > 0 ? ListaGrupos.Where(x => x.idSuperior == idPai).ToList() : ListaGrupos.Where(x => x.idSuperior == 0).ToList();
            foreach (Modelos.Grupos g in lstGrupos)
            {
                if (pNode == null)
                {
                    // Top-level nodes are always bold, whatever their number of subordinates.
                    TreeNode tw = tvGrupos.Nodes.Add(g.Descricao);
                    tw.NodeFont = f1;
                    tw.Tag = g;
                    MontaArvore(g.idGrupo, tw);
                }
                else
                {
                    TreeNode nw = pNode.Nodes.Add(g.Descricao);
                    if (g.Subordinados == 0)
                        nw.NodeFont = f2;
                    else
                        nw.NodeFont = f1;
                    nw.Tag = g;
                    MontaArvore(g.idGrupo, nw);
                }
            }
        }
        /// <summary>
        /// Depth-first search of the group tree for the given id, casting each node Tag to Grupos.
        /// A match becomes the selected node, which raises tvGrupos_AfterSelect. The break leaves
        /// only the current level's loop, so the outer levels keep scanning their remaining
        /// siblings.
        /// </summary>
        private void SelecionaGrupo(object id, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode n in tvGrupos.Nodes)
                {
                    if (((Modelos.Grupos)n.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = n;
                        tvGrupos.Select();
                        break;
                    }
                    // Children of a node are searched before its next sibling.
                    SelecionaGrupo(id, n);
                }
            }
            else
            {
                foreach (TreeNode n in pNode.Nodes)
                {
                    if (((Modelos.Grupos)n.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = n;
                        tvGrupos.Select();
                        break;
                    }
                    SelecionaGrupo(id, n);
                }
            }
        }
        /// <summary>
        /// Print and export are enabled only when the grid has rows; these menu states are set
        /// before AlterarEnabled is called on the toolbar panel and the Opções menu.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            mnuImprimir.Enabled =
            mnuExportaExcel.Enabled = ativar;
            BotoesFormularios objBotoes = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
            objBotoes.AlterarEnabled();
        }
        /// <summary>
        /// Signature used to pass the worker's table to preencheDataGrid.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);
        /// <summary>
        /// Runs on the UI thread through ThreadSecundaria's BeginInvoke. It binds the table and
        /// writes the count label, using the singular form only for exactly one row: zero rows
        /// gives "0 registros encontrados.".
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatConfEstoque.DataSource = dt;
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled =
            mnuExibirGGS.Enabled = true;

            ValidarOpcoes((dgvRelatConfEstoque.Rows.Count > 0));

            // Column configuration runs only on the first load; after that, confGrid lets width
            // changes be saved.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatConfEstoque, string.Empty);
                confGrid = true;
            }

            // The current cell is placed in the first visible column, because DataGridView refuses
            // a hidden cell as the current cell.
            int i = -1;
            foreach (DataGridViewColumn col in dgvRelatConfEstoque.Columns)
            {
                if (col.Visible)
                {
                    i = col.Index;
                    break;
                }
            }
            if (i >= 0)
                if (indice < dgvRelatConfEstoque.Rows.Count)
                    dgvRelatConfEstoque.CurrentCell = dgvRelatConfEstoque.Rows[indice].Cells[i];

            // Binding the new table replaces the previous view, so any text search that is still
            // typed is applied again.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();
            // Restores the wait cursors that Carregar set before starting the worker.
            this.Cursor = Cursors.Default;
            dgvRelatConfEstoque.Cursor = Cursors.Default;
            txtLocalizar.Focus();

        }
        /// <summary>
        /// Worker body. It uses the version, dates and filter passed in rather than the fields, so
        /// later changes to those fields do not alter a query already running.
        /// </summary>
        private void ThreadSecundaria(int versao, DateTime ini, DateTime fim, string filtroSql)
        {
            try
            {
                BLL.BLLItens objItens = new BLL.BLLItens();
                PreencheDataGrid del = new PreencheDataGrid(preencheDataGrid);
                // RelatConfereEstoque is evaluated here, on the worker thread. Only
                // preencheDataGrid is marshalled to the UI thread through BeginInvoke, because the
                // grid and labels may only be touched there.
                // Only the result of the most recent query is shown in the grid.
                DataTable dt = objItens.RelatConfereEstoque(ini, fim, filtroSql);
                this.BeginInvoke((MethodInvoker)delegate { if (versao == versaoCarga) del(dt); });
            }
            catch (Exception e)
            {
                // When the query fails, the grid is not rebound, so the wait cursors and the
                // "Aguarde..." label set by Carregar remain until a later load completes.
                MessageBox.Show(e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void Carregar()
        {
            // Builds a three-character key, one digit per fragment (genre, group, type) that is
            // non-empty; for example, a genre and a type with no group gives "101" and "WHERE
            // idGenero = 3 AND Tipo = 02".
            string f = (sqlFiltroGenero == string.Empty ? "0" : "1") + (sqlFiltroGrupo == string.Empty ? "0" : "1") + (sqlFiltroTipo == string.Empty ? "0" : "1");
            switch (f)
            {
                case "000": sqlFiltro = string.Empty; break;
                case "001": sqlFiltro = string.Format("WHERE {0}", sqlFiltroTipo); break;
                case "010": sqlFiltro = string.Format("WHERE {0}", sqlFiltroGrupo); break;
                case "011": sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGrupo, sqlFiltroTipo); break;
                case "100": sqlFiltro = string.Format("WHERE {0}", sqlFiltroGenero); break;
                case "101": sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroTipo); break;
                case "110": sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroGrupo); break;
                case "111": sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroTipo); break;
            }

            // The filter-dialog query is joined with WHERE when no fragment produced a clause,
            // otherwise with AND.
            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);
            // The version, dates and filter are copied into locals so the thread's lambda holds
            // the values of this call and not whatever the fields contain later.
            int versao = ++versaoCarga;
            DateTime ini = dataInicial, fim = dataFinal;
            string filtroSql = sqlFiltro;
            Thread t = new Thread(() => ThreadSecundaria(versao, ini, fim, filtroSql));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatConfEstoque.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            // The thread is started after the cursors and label are set, so preencheDataGrid's
            // reset always comes after them.
            t.Start();
        }
        /// <summary>
        /// Renders the grid as an HTML report, with the current title (including any type suffix)
        /// and the count label as its subtitle.
        /// </summary>
        private void Imprimir()
        {
            Auxiliar.DadosGridToHTML obj = new Auxiliar.DadosGridToHTML();
            obj.Dgv = dgvRelatConfEstoque;
            obj.Titulo1 = lblTitulo.Text;
            obj.Subtitulo = lblQtdRegistros.Text;
            obj.Empresa = Modelos.Util.EmitentePadrao.Dados;
            obj.LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo;
            Auxiliar.Converter.GerarHTML(obj);
        }
        /// <summary>
        /// Each AutoResizeColumn raises ColumnWidthChanged, so once confGrid is true the new widths
        /// are also saved.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn col in dgvRelatConfEstoque.Columns)
                dgvRelatConfEstoque.AutoResizeColumn(col.Index);
        }
        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatConfEstoque, string.Empty);
        }
        /// <summary>
        /// Shows or hides the tree panel and its splitter together.
        /// </summary>
        private void ExibirGGS()
        {
            pnTreeView.Visible = scDivisor.Visible = !pnTreeView.Visible;
        }
        /// <summary>
        /// Hides the control and then disposes it.
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        private void ctrRelatConfEstoque_Load(object sender, EventArgs e)
        {
            // Cria botões e eventos
            BotoesFormularios objBotoes = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
            objBotoes.CriarBotoes(ClickBotoes);
            selecionaGenero(-1);
            SelecionaGrupo(-1, null);
            txtDataIni.Text = dataInicial.ToShortDateString();
            txtDataFim.Text = dataFinal.ToShortDateString();
            Carregar();
        }
        /// <summary>
        /// The trees are filled here, before Load runs, so the selection calls in Load find their
        /// nodes.
        /// </summary>
        public ctrRelatConfEstoque()
        {
            InitializeComponent();
            montaGenero();
            MontaArvore();
            tvGrupos.ExpandAll();
        }
        /// <summary>
        /// Filters by group code prefix, so a code of "01.02" gives "CodGrupo like '01.02%'" and
        /// includes its subgroups; single quotes are doubled, and a code of "-1" clears the filter.
        /// </summary>
        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string c = ((Modelos.Grupos)tvGrupos.SelectedNode.Tag).Codigo;
            this.sqlFiltroGrupo = c != "-1" ? "CodGrupo like '" + (c ?? string.Empty).Replace("'", "''") + "%'" : string.Empty;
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
            sqlFiltroTipo = t != "(T" ? string.Format("Tipo = {0}", t) : string.Empty;
            Carregar();
        }
        /// <summary>
        /// The root tag "-1" clears the genre filter; any other tag becomes "idGenero =
        /// &lt;tag&gt;".
        /// </summary>
        private void tvGeneros_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string sel = tvGeneros.SelectedNode.Tag.ToString();
            sqlFiltroGenero = sel != "-1" ? string.Format("idGenero = {0}", sel) : string.Empty;
            Carregar();
        }
        private void ExportarExcel()
        {
            try
            {
                Auxiliar.DataGridViewToExcel objExportar = new Auxiliar.DataGridViewToExcel();
                objExportar.ExportToExcel(dgvRelatConfEstoque);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void mnuExportarExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }
        /// <summary>
        /// Toolbar buttons carry the name of the menu item they mirror in their Tag, and that name
        /// is mapped to the same action the menu item runs.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string tag = ((zFerramentas.zBotao)sender).Tag.ToString();
            switch (tag)
            {
                case "mnuImprimir": Imprimir(); break;
                case "mnuAjustarColunas": AjustarColunas(); break;
                case "mnuGerenciarColunas": GerenColunas(); break;
                case "mnuPeriodo": Periodo(); break;
                case "mnuFechar": Fechar(); break;
                case "mnuFiltrar": FiltrarDados(); break;
                case "mnuExibirGGS": ExibirGGS(); break;
                case "mnuExportaExcel": ExportarExcel(); break;
                case "mnuMovimentacao": Movimentacao(); break;
            }
        }
        /// <summary>
        /// Stores the width per user, grid and column. Columns whose name starts with "x" (the
        /// hidden xcolTipo and xcolidGenero) are skipped, and nothing is stored before the first
        /// configuration.
        /// </summary>
        private void dgvRelatConfEstoque_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                BLL.BLLDataGridColumns objDGC = new BLL.BLLDataGridColumns();
                objDGC.GravarLargura(Modelos.Util.UsuarioAtual.idPessoa, dgvRelatConfEstoque.Name, e.Column.Name, e.Column.Width);
            }
        }

        /// <summary>
        /// Filters the rows already loaded, searching the last clicked column, and updates the
        /// count label.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Auxiliar.Filtrar.DataGrid(dgvRelatConfEstoque, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros);
        }
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }
        /// <summary>
        /// Clicking any cell, header included, sets the search column. A negative ColumnIndex is
        /// the row-header area and is ignored, and a column without a ValueType keeps the previous
        /// search type.
        /// </summary>
        private void dgvRelatConfEstoque_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0)
                return;
            campo_busca = dgvRelatConfEstoque.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatConfEstoque.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatConfEstoque.Columns[e.ColumnIndex].ValueType.ToString();
        }
        private void ClickTipos_Click(object sender, EventArgs e)
        {
            // Every type item is unchecked and only the clicked one is checked again, so exactly
            // one type is checked at a time.
            mnuTipoTodos.Checked = mnuTipo00.Checked = mnuTipo01.Checked = mnuTipo02.Checked = mnuTipo03.Checked = mnuTipo04.Checked = mnuTipo05.Checked = mnuTipo06.Checked = mnuTipo07.Checked = mnuTipo08.Checked = mnuTipo10.Checked = mnuTipo99.Checked = false;
            ToolStripMenuItem Tipo = (ToolStripMenuItem)sender;
            if (Tipo.Text == "(Todos)")
                lblTitulo.Text = string.Format("Relatório para Conferência de Estoque", new object[] { });
            else
                lblTitulo.Text = string.Format("Relatório para Conferência de Estoque - [{0}]", Tipo.Text.Trim());

            Tipo.Checked = true;
            FiltrarPorTipo(Tipo.Text.Substring(0, 2));
        }
        /// <summary>
        /// Shows the whole row in red when its difference quantity is not zero; values that cannot
        /// be converted, such as DBNull, throw and are ignored, leaving the default color.
        /// </summary>
        private void dgvRelatConfEstoque_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(dgvRelatConfEstoque.Rows[e.RowIndex].Cells["colqtdDiferenca"].Value) != 0)
                    e.CellStyle.ForeColor = Color.Red;
            }
            catch { }
        }
        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible) txtDataIni.Focus();
        }
        /// <summary>
        /// Permission is checked only when opening the period box; closing it is always allowed.
        /// The box is centered in the control: a width of 1167 with a box of 180 gives x = 493.
        /// </summary>
        private void Periodo()
        {
            if (!gpPeriodo.Visible)
                if (!Permissao.Permitir("FIL_PER_REL", true))
                    return;

            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible)
                txtDataIni.Focus();
        }
        /// <summary>
        /// If either box does not hold a valid date, both boxes are reset to the server's current
        /// date; otherwise a start date after the end date is rejected and the box stays open.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (Auxiliar.Verificar.isDate(txtDataIni.Text) && Auxiliar.Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor ou igual a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    txtDataIni.Focus();
                    return;
                }
            }
            else
            {
                txtDataIni.Text = BLL.BLLGeral.DataHoraServidor.ToShortDateString();
                txtDataFim.Text = BLL.BLLGeral.DataHoraServidor.ToShortDateString();
            }

            dataInicial = txtDataIni.Valor;
            dataFinal = txtDataFim.Valor;
            Carregar();
            gpPeriodo.Visible = false;
            // Only the movement list depends on the period, so it is the only list refreshed here.
            if (tabMovimentacao.Visible) ListaMovimentacao();
        }
        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }
        /// <summary>
        /// While the lower tabs are visible, each selection change reloads all three lists for the
        /// new row.
        /// </summary>
        private void dgvRelatConfEstoque_SelectionChanged(object sender, EventArgs e)
        {
            if (tabMovimentacao.Visible)
            {
                ListaMovimentacao();
                ListaAtendimentosAbertos();
                ListaNFPendentes();
            }
        }
        /// <summary>
        /// Pending entry invoices are listed only when exactly one row is selected and its pending
        /// quantity is above zero; the list is cleared first, so every other case leaves it empty.
        /// </summary>
        private void ListaNFPendentes()
        {
            listaNFPendente.Items.Clear();
            if (dgvRelatConfEstoque.SelectedRows.Count != 1)
                return;
            else
                if (Convert.ToDecimal(dgvRelatConfEstoque.CurrentRow.Cells["colQtdPendente"].Value) <= 0)
                return;

            BLL.BLLDocumentosFiscais objDocs = new BLL.BLLDocumentosFiscais();
            DataTable dt = objDocs.ListaNFFPendente(Convert.ToInt64(dgvRelatConfEstoque.SelectedRows[0].Cells["colIDItem"].Value));
            foreach (DataRow row in dt.Rows)
            {
                ListViewItem l = new ListViewItem();
                // Invoice number padded to ten digits.
                l.Text = Convert.ToInt64(row["Numero"]).ToString("0000000000");
                l.SubItems.Add(Convert.ToDateTime(row["Cadastro"]).ToString("G"));
                l.SubItems.Add(Convert.ToDecimal(row["QtdeComercial"]).ToString("N3"));
                l.SubItems.Add(row["Nome"].ToString());
                listaNFPendente.Items.Add(l);
            }
        }
        /// <summary>
        /// The movement list uses the dates currently in the period boxes and the item id of the
        /// single selected row.
        /// </summary>
        private void ListaMovimentacao()
        {
            listaMovimentacao.Items.Clear();
            if (dgvRelatConfEstoque.SelectedRows.Count != 1)
                return;

            BLL.BLLItens objItem = new BLL.BLLItens();
            DataTable dt = objItem.RelatMovimentacao(Convert.ToInt64(dgvRelatConfEstoque.SelectedRows[0].Cells["colIDItem"].Value), txtDataIni.Valor, txtDataFim.Valor);
            foreach (DataRow row in dt.Rows)
            {
                ListViewItem l = new ListViewItem();
                l.Text = Convert.ToDateTime(row["Data"]).ToString("G");
                l.SubItems.Add(row["Tipo"].ToString());
                // Entry and exit values of zero or less are shown as blank cells, so each line
                // shows only the side that moved.
                if (Convert.ToDecimal(row["Entrada"]) > 0)
                    l.SubItems.Add(Convert.ToDecimal(row["Entrada"]).ToString("N3"));
                else
                    l.SubItems.Add(string.Empty);
                if (Convert.ToDecimal(row["Saida"]) > 0)
                    l.SubItems.Add(Convert.ToDecimal(row["Saida"]).ToString("N3"));
                else
                    l.SubItems.Add(string.Empty);
                l.SubItems.Add(Convert.ToDecimal(row["Saldo"]).ToString("N3"));
                l.SubItems.Add(row["Origem"].ToString());
                l.SubItems.Add(Convert.ToInt32(row["Numero"]).ToString("000000000"));
                l.SubItems.Add(row["Modelo"].ToString());
                // A blank series stays empty; otherwise it is padded to three digits, so 1 becomes
                // "001".
                if (!string.IsNullOrEmpty(row["Serie"].ToString().Trim()))
                    l.SubItems.Add(Convert.ToInt16(row["Serie"]).ToString("000"));
                else
                    l.SubItems.Add(string.Empty);
                l.SubItems.Add(row["Chave"].ToString());
                listaMovimentacao.Items.Add(l);
            }
        }
        /// <summary>
        /// Returns with an empty list when the selection is not exactly one row or the lookup gives
        /// null or no entries.
        /// </summary>
        private void ListaAtendimentosAbertos()
        {
            listaAtendAbertos.Items.Clear();
            if (dgvRelatConfEstoque.SelectedRows.Count != 1)
                return;

            BLL.BLLAtendimentos objAtend = new BLL.BLLAtendimentos();
            List<Modelos.Dados.DadosAtendAbertosPorItem> lst = objAtend.ListaAtendAbertosPorItem(Convert.ToInt64(dgvRelatConfEstoque.SelectedRows[0].Cells["colIDItem"].Value));
            if (!(lst != null ? lst.Any() : false))
                return;

            // Preenche Lista
            foreach (Modelos.Dados.DadosAtendAbertosPorItem ad in lst)
            {
                ListViewItem l = new ListViewItem();
                l.Text = ad.idAtendimentoItem.ToString();
                l.SubItems.Add(ad.Abertura.ToString("G"));
                l.SubItems.Add(ad.Tipo);
                // Attendance id padded to fourteen digits; a DAV of 0 is shown blank.
                l.SubItems.Add(ad.idAtendimento.ToString("D14"));
                if (ad.DAV == 0)
                    l.SubItems.Add("");
                else
                    l.SubItems.Add(ad.DAV.ToString());
                l.SubItems.Add(ad.Quantidade.ToString("N3"));
                l.SubItems.Add(ad.Nome);
                l.SubItems.Add(ad.Atendente);
                listaAtendAbertos.Items.Add(l);
            }

        }
        /// <summary>
        /// Showing the tab also raises tabMovimentacao_VisibleChanged, which fills all three lists,
        /// including the pending invoices.
        /// </summary>
        private void Movimentacao()
        {
            tabMovimentacao.Visible = divisorMovimentacao.Visible = !tabMovimentacao.Visible;
            if (tabMovimentacao.Visible)
            {
                ListaMovimentacao();
                ListaAtendimentosAbertos();
            }
        }
        private void mnuMovimentacao_Click(object sender, EventArgs e)
        {
            Movimentacao();
        }

        private void tabMovimentacao_VisibleChanged(object sender, EventArgs e)
        {
            if (tabMovimentacao.Visible)
            {
                ListaMovimentacao();
                ListaAtendimentosAbertos();
                ListaNFPendentes();
            }


        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Opens the filter dialog over the grid, passing the previous Filtros when one exists.
        /// Cancelling leaves everything unchanged; otherwise the dialog's query becomes
        /// sqlMontaFiltro, and an empty query removes that condition in the next Carregar.
        /// </summary>
        private void FiltrarDados()
        {
            MontaFiltro.frmMontaFiltro objFiltro;
            if (this.filtro == null)
                objFiltro = new MontaFiltro.frmMontaFiltro(dgvRelatConfEstoque, "RELATÓRIO PARA CONFERÊNCIA DE ESTOQUE", Modelos.Util.UsuarioAtual.idPessoa, Modelos.Util.conexao.StringDeConexao);
            else
                objFiltro = new MontaFiltro.frmMontaFiltro(dgvRelatConfEstoque, "RELATÓRIO PARA CONFERÊNCIA DE ESTOQUE", Modelos.Util.UsuarioAtual.idPessoa, this.filtro, Modelos.Util.conexao.StringDeConexao);

            objFiltro.ShowInTaskbar = false;
            objFiltro.ShowDialog();

            if (objFiltro.Cancelou)
                return;

            if (string.IsNullOrEmpty(objFiltro.Query))
                filtro = null;

            sqlMontaFiltro = objFiltro.Query;
            this.filtro = objFiltro.Filtro;
            Carregar();
        }

        /// <summary>
        /// Reloads with all current filters and the current period.
        /// </summary>
        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }
    }
}
