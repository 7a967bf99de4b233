/*
 * Shows item value changes (price, cost and average cost, before and after) in a grid, loaded in
 * the background for a date range and a set of filter choices, with an optional stock movement
 * list for the selected item. Each filter source (genre tree, group tree, type menu, active menu,
 * change-type menu, filter dialog) writes one SQL fragment field and then calls Carregar. Carregar
 * joins the fragments into one WHERE clause and starts a worker thread. The worker queries
 * BLLItens.ListaAlteracoes and posts the table back to the UI thread, where preencheDataGrid binds
 * it, and a version counter drops results from loads that were superseded. The search box then
 * filters the bound rows locally by the last clicked column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using zFerramentas;
using GENOMA.UserGeral;
using Auxiliar;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatItensAlteracoes : UserControl
    {
        /// <summary>
        /// Last filter returned by the filter dialog; it is passed back in so the dialog reopens
        /// with it, and it is null while none has been set.
        /// </summary>
        public GENOMA.MontaFiltro.Filtros filtro;

        /// <summary>
        /// Data property and value type name of the column the search box filters; CellClick
        /// replaces both with the clicked column, starting from the item description as text.
        /// </summary>
        private string campo_busca = "descricao";
        private string tipo_Busca = "System.String";
        /// <summary>
        /// Row index that preencheDataGrid makes current after each load, provided the new table
        /// has that many rows.
        /// </summary>
        private int indice = 0;

        /// <summary>
        /// Date range passed to each load; both start as today and change only when the period box
        /// is confirmed with valid dates.
        /// </summary>
        private DateTime dataini = DateTime.Today;
        private DateTime datafim = DateTime.Today;

        /// <summary>
        /// Full WHERE clause built by Carregar from the fragments below; empty means the query gets
        /// no WHERE at all.
        /// </summary>
        private string sqlFiltro = String.Empty;

        /// <summary>
        /// Fragments without the WHERE keyword, each empty when its filter is off; Carregar joins
        /// the non-empty ones with AND.
        /// </summary>
        private string sqlFiltroGenero = String.Empty;
        private string sqlFiltroGrupo = String.Empty;
        private string sqlFiltroTipo = String.Empty;
        /// <summary>
        /// Starts as active items only, matching the Ativos menu item that is checked at design
        /// time.
        /// </summary>
        private string sqlFiltroAtivos = "Inativo = 0";
        private string sqlFiltroAlteracao = String.Empty;

        /// <summary>
        /// Condition built by the filter dialog, appended last to the clause.
        /// </summary>
        private string sqlMontaFiltro = String.Empty;

        /// <summary>
        /// Incremented by each Carregar call; a worker's table is bound only if its captured number
        /// still equals this, so only the newest load reaches the grid.
        /// </summary>
        private int versaoCarga = 0;

        /// <summary>
        /// Set after the first bind configures the grid's columns; until then column width changes
        /// are not saved.
        /// </summary>
        private Boolean confGrid = false;

        /// <summary>
        /// Bold is used for root groups and for groups with subordinates, regular for leaf groups.
        /// </summary>
        private Font f1 = new Font("Calibri", 8, FontStyle.Bold);
        private Font f2 = new Font("Calibri", 8, FontStyle.Regular);

        private BLLGrupos objGrupo = new BLLGrupos();
        /// <summary>
        /// All groups, read once on the first MontaArvore call and reused by every recursive call.
        /// </summary>
        private List<Grupos> ListaGrupos = null;

        public ctrRelatItensAlteracoes()
        {
            // The trees are filled here, before Load, so the selections made in Load find their
            // nodes.
            InitializeComponent();

            montaGenero();
            MontaArvore();
            tvGrupos.ExpandAll();
        }

        private void montaGenero()
        {
            BLLGeneros objeto = new BLLGeneros();
            DataTable dt = objeto.Relatorio(true);
            
            Font F = new Font("Calibri", 8, FontStyle.Bold);

            TreeNode node = tvGeneros.Nodes.Add("(Todos)");
            node.NodeFont = F;
            node.Tag = "-1";
            
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode n = tvGeneros.Nodes.Add(dr["descricao"].ToString());
                n.NodeFont = F;
                n.Tag = dr["idgenero"].ToString();
            }
        }

        private void selecionaGenero(long id)
        {
            foreach (TreeNode n in tvGeneros.Nodes)
            {
                if (Convert.ToInt64(n.Tag) == id)
                {
                    tvGeneros.SelectedNode = n;
                    tvGeneros.Select();
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the group tree recursively. With idPai above zero it takes the groups whose
        /// idSuperior is idPai, otherwise those with idSuperior 0. It adds them under pNode or at
        /// the root and recurses with each group's id. Each node's Tag holds its Grupos object,
        /// which the group selection code casts back.
        /// </summary>
        void MontaArvore(long idPai = -1, TreeNode pNode = null)
        {
            if (ListaGrupos == null) ListaGrupos = objGrupo.Listar(true);

            List<Grupos> lista = idPai > 0
                                    ? ListaGrupos.Where(x => x.idSuperior == idPai).ToList()
                                    : ListaGrupos.Where(x => x.idSuperior == 0).ToList();

            foreach (Grupos g in lista)
            {
                if (pNode == null)
                {
                    TreeNode node = tvGrupos.Nodes.Add(g.Descricao);
                    node.NodeFont = f1;
                    node.Tag = g;
                    MontaArvore(g.idGrupo, node);
                }
                else
                {
                    TreeNode node = pNode.Nodes.Add(g.Descricao);
                    // Child nodes use the regular font when they have no subordinates and bold
                    // otherwise.
                    if (g.Subordinados == 0)
                        node.NodeFont = f2;
                    else
                        node.NodeFont = f1;
                    node.Tag = g;
                    MontaArvore(g.idGrupo, node);
                }
            }
        }

        /// <summary>
        /// Searches the group tree depth first for the node whose Grupos.idGrupo equals id and
        /// selects it, which raises tvGrupos_AfterSelect and so a reload; the top level is walked
        /// when pNode is null, otherwise pNode's children.
        /// </summary>
        private void SelecionaGrupo(object id, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode n in tvGrupos.Nodes)
                {
                    if (((Grupos)n.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = n;
                        tvGrupos.Select();
                        break;
                    }
                    SelecionaGrupo(id, n);
                }
            }
            else
            {
                foreach (TreeNode n in pNode.Nodes)
                {
                    if (((Grupos)n.Tag).idGrupo == Convert.ToInt64(id))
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
        /// Enables printing and export only when there are rows, then runs
        /// BotoesFormularios.AlterarEnabled over the same toolbar panel and options menu used in
        /// Load.
        /// </summary>
        private void ValidarOpcoes(Boolean ativar)
        {
            mnuImprimir.Enabled = mnuExportaExcel.Enabled = ativar;

            BotoesFormularios bt = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            bt.AlterarEnabled();
        }

        /// <summary>
        /// Signature used to hand the loaded table from the worker thread to preencheDataGrid.
        /// </summary>
        delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Runs on the UI thread after a load. It binds the table, writes the row count, enables
        /// column management and the tree toggle, and configures columns on the first bind only. It
        /// then restores the cursors set by Carregar, selects row indice in the first visible
        /// column and reapplies any search text.
        /// </summary>
        void preencheDataGrid(DataTable dt)
        {
            dgvRelatItensAlteracoes.DataSource = dt;

            // E.g. 1 row gives "1 registro encontrado.", while 0 or 12 rows give "0 registros
            // encontrados." or "12 registros encontrados.".
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled = mnuExibirGGS.Enabled = true;
            ValidarOpcoes(dgvRelatItensAlteracoes.Rows.Count > 0);

            // Column configuration runs once; setting confGrid afterwards also turns on width
            // saving in ColumnWidthChanged.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatItensAlteracoes, string.Empty);
                confGrid = true;
            }

            this.Cursor = Cursors.Default;
            dgvRelatItensAlteracoes.Cursor = Cursors.Default;

            // The current cell must be in a visible column, so the first visible one is found; c
            // stays -1 when all are hidden, and then no cell is set.
            int c = -1;
            foreach (DataGridViewColumn column in dgvRelatItensAlteracoes.Columns)
                if (column.Visible)
                {
                    c = column.Index;
                    break;
                }
            
            if (c >= 0 && indice < dgvRelatItensAlteracoes.Rows.Count) dgvRelatItensAlteracoes.CurrentCell = dgvRelatItensAlteracoes.Rows[indice].Cells[c];

            // Rebinding drops the local search filter, so it is applied again when the box has
            // text.
            if (!String.IsNullOrEmpty(txtLocalizar.Text)) FiltrarLocalizar();

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Worker thread body; its arguments are the values Carregar copied, so it reads none of
        /// the control's fields except versaoCarga, inside the posted callback.
        /// </summary>
        void ThreadSecundaria(DateTime ini, DateTime fim, string filtroSql, int versao)
        {
            try
            {
                BLLItens objeto = new BLLItens();          
                PreencheDataGrid del = new PreencheDataGrid(preencheDataGrid);
                DataTable dt = objeto.ListaAlteracoes(ini, fim, filtroSql);
                // BeginInvoke posts the result to the UI thread, because the grid may only be
                // touched there. Only the result of the latest Carregar call is shown.
                this.BeginInvoke((MethodInvoker)delegate { if (versao == versaoCarga) del(dt); });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds sqlFiltro and starts a background load. The flags string marks which of the
        /// genre, group and type fragments are set. E.g. genre 3 and type 05 give "101" and "WHERE
        /// idGenero = 3 AND Tipo = 05", and the default active fragment then appends " AND Inativo
        /// = 0 ".
        /// </summary>
        private void Carregar()
        {
            String fil = (sqlFiltroGenero == String.Empty ? "0" : "1") +
                         (sqlFiltroGrupo == String.Empty ? "0" : "1") +
                         (sqlFiltroTipo == String.Empty ? "0" : "1");

            if (fil == "000") sqlFiltro = String.Empty;
            else if (fil == "001") sqlFiltro = String.Format("WHERE {0}", sqlFiltroTipo);
            else if (fil == "010") sqlFiltro = String.Format("WHERE {0}", sqlFiltroGrupo);
            else if (fil == "011") sqlFiltro = String.Format("WHERE {0} AND {1}", sqlFiltroGrupo, sqlFiltroTipo);
            else if (fil == "100") sqlFiltro = String.Format("WHERE {0}", sqlFiltroGenero);
            else if (fil == "101") sqlFiltro = String.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroTipo);
            else if (fil == "110") sqlFiltro = String.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroGrupo);
            else if (fil == "111") sqlFiltro = String.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroTipo);

            // Each remaining fragment starts the clause with WHERE when it is still empty and
            // otherwise joins with AND.
            if (!String.IsNullOrEmpty(sqlFiltroAtivos))
                sqlFiltro += String.Format(" {0} {1} ", (String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroAtivos);

            if (!String.IsNullOrEmpty(sqlFiltroAlteracao))
                sqlFiltro += String.Format(" {0} {1} ", (String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroAlteracao);

            if (!String.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += String.Format(" {0} {1} ", (String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlMontaFiltro);

            // The query runs off the UI thread. dataini, datafim and sqlFiltro are copied here,
            // when this method is called. The wait cursor and
            // "Aguarde..." are set here and reset in preencheDataGrid.
            string filtroAtual = sqlFiltro;
            DateTime ini = dataini, fim = datafim;
            int versao = ++versaoCarga;
            System.Threading.Thread r = new System.Threading.Thread(() => ThreadSecundaria(ini, fim, filtroAtual, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatItensAlteracoes.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            // The thread is started only after the cursors and label are set.
            r.Start();
        }

        /// <summary>
        /// Renders the grid as HTML with the title, the row count text as subtitle, and the default
        /// issuer's data and logo.
        /// </summary>
        private void Imprimir()
        {
            DadosGridToHTML objeto = new DadosGridToHTML();
            objeto.Dgv = dgvRelatItensAlteracoes;
            objeto.Titulo1 = lblTitulo.Text;
            objeto.Subtitulo = lblQtdRegistros.Text;
            objeto.Empresa = EmitentePadrao.Dados;
            objeto.LogoTipo = EmitentePadrao.LogoTipo;
            Converter.GerarHTML(objeto);
        }

        /// <summary>
        /// Sizes each column to its content, one column at a time.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn column in dgvRelatItensAlteracoes.Columns) dgvRelatItensAlteracoes.AutoResizeColumn(column.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatItensAlteracoes, string.Empty);
        }

        /// <summary>
        /// Shows or hides the genre and group trees together with their splitter; the items tab is
        /// brought forward first.
        /// </summary>
        private void ExibirGGS()
        {
            tabPrincipal.SelectedTabPage = tpItens;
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

        private void ctrRelatItensAlteracoes_Load(object sender, EventArgs e)
        {
            txtPeriodoDataIni.Text = txtPeriodoDataFim.Text = DateTime.Today.ToShortDateString();

            BotoesFormularios bt = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            bt.CriarBotoes(ClickBotoes);

            selecionaGenero(-1);
            SelecionaGrupo(-1, null);
            Carregar();
        }

        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The group filter matches by code prefix, so a group and every subgroup whose code
            // starts with it are listed; e.g. code 01.02 gives "Codigo like '01.02%'". Single
            // quotes are doubled so the code stays inside the literal, and code "-1" clears the
            // filter.
            String codigo = ((Grupos)tvGrupos.SelectedNode.Tag).Codigo;
            sqlFiltroGrupo = (codigo != "-1" ? "Codigo like '" + (codigo ?? String.Empty).Replace("'", "''") + "%'" : String.Empty);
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

        private void FiltrarPorTipo(String t)
        {
            tabPrincipal.SelectedTabPage = tpItens;
            sqlFiltroTipo = (t != "(T" ? String.Format("Tipo = {0}", t) : String.Empty);
            Carregar();
        }

        private void tvGeneros_AfterSelect(object sender, TreeViewEventArgs e)
        {
            tabPrincipal.SelectedTabPage = tpItens;
            String id = tvGeneros.SelectedNode.Tag.ToString();
            sqlFiltroGenero = (id != "-1" ? String.Format("idGenero = {0}", id) : String.Empty);
            Carregar();
        }

        /// <summary>
        /// Export errors are shown in a message box instead of propagating.
        /// </summary>
        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel objeto = new DataGridViewToExcel();
                objeto.ExportToExcel(dgvRelatItensAlteracoes);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuExportarExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        /// <summary>
        /// Handler for the toolbar buttons created in Load; the button's Tag holds the name of a
        /// menu item and selects the same action as that item. Tags not listed do nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            zBotao dlg = (zBotao)sender;
            switch (dlg.Tag.ToString())
            {
                case "mnuImprimir":
                    Imprimir();
                    break;
                case "mnuMovimentacao":
                    Movimentacao();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuFiltrar":
                    FiltrarDados();
                    break;
                case "mnuFechar":
                    Fechar();
                    break;
                case "mnuExibirGGS":
                    ExibirGGS();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
                case "mnuPeriodo":
                    Periodo();
                    break;
            }
        }

        private void dgvRelatItensAlteracoes_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Widths are saved per user, grid and column only after the first configuration, and
            // never for columns whose name starts with "x", which are the columns hidden in the
            // designer.
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                BLLDataGridColumns objeto = new BLLDataGridColumns();
                objeto.GravarLargura(UsuarioAtual.idPessoa, dgvRelatItensAlteracoes.Name, e.Column.Name, e.Column.Width);
            }
        }

        /// <summary>
        /// Filters the bound rows by the search text on the column chosen by the last cell click
        /// and updates the count label.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Filtrar.DataGrid(dgvRelatItensAlteracoes, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// Clicking a cell picks its column for the search box; the type is kept unchanged when the
        /// column reports no value type.
        /// </summary>
        private void dgvRelatItensAlteracoes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            campo_busca = dgvRelatItensAlteracoes.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatItensAlteracoes.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatItensAlteracoes.Columns[e.ColumnIndex].ValueType.ToString();
        }

        /// <summary>
        /// Works like a radio group: it clears every type item, checks the clicked one, rewrites
        /// the title and reloads with that type. Which title text is used depends on whether the
        /// current title contains "atingi".
        /// </summary>
        private void ClickTipos_Click(object sender, EventArgs e)
        {
            mnuTipoTodos.Checked = mnuTipo00.Checked = mnuTipo01.Checked = mnuTipo02.Checked =
            mnuTipo03.Checked = mnuTipo04.Checked = mnuTipo05.Checked = mnuTipo06.Checked = 
            mnuTipo07.Checked = mnuTipo08.Checked = mnuTipo09.Checked = mnuTipo10.Checked = 
            mnuTipo99.Checked  = false;

            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            if (item.Text == "(Todos)")
                lblTitulo.Text = lblTitulo.Text.IndexOf("atingi") < 0 ? "Relação de Itens Cadastrados" : "Itens que atingiram a Quantidade Mínima";
            else
                lblTitulo.Text = String.Format(lblTitulo.Text.IndexOf("atingi") < 0 ? "Relação de Itens Cadastrados - [{0}]" : "Itens que atingiram a Quantidade Mínima - [{0}]", item.Text.Trim());
            item.Checked = true;
            FiltrarPorTipo(item.Text.Substring(0, 2));
        }

        private void dgvRelatItensAlteracoes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Radio-like choice between active only, inactive only and both; both clears the fragment,
        /// so Inativo is not tested.
        /// </summary>
        private void Ativos_Click(object sender, EventArgs e)
        {
            mnuTipoAtivos.Checked = mnuTipoAtivosInativos.Checked = mnuTipoInativos.Checked = false;

            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Name == "mnuTipoAtivos")
            {
                mnuTipoAtivos.Checked = true;
                sqlFiltroAtivos = "Inativo = 0";
            }
            else if (item.Name == "mnuTipoInativos")
            {
                mnuTipoInativos.Checked = true;
                sqlFiltroAtivos = "Inativo = 1";
            }
            else
            {
                mnuTipoAtivosInativos.Checked = true;
                sqlFiltroAtivos = String.Empty;
            }

            Carregar();

        }

        #region Movimentação
        /// <summary>
        /// Lists the stock movement of the single selected item for the range in the movement tab.
        /// When either date is invalid, both are reset to the server's date before querying; an
        /// inverted range shows a message and stops.
        /// </summary>
        private void ListaMovimentacao()
        {
            listaMovimentacao.Items.Clear();
            lblQtdMov.Text = string.Empty;

            if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }
            }
            else
                txtDataFim.Text = txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();

            // Nothing is listed unless exactly one row is selected.
            if (dgvRelatItensAlteracoes.SelectedRows.Count != 1) return; // nenhum item selecionado ou mais de um item

            BLLItens objeto = new BLLItens();
            DataTable dt = objeto.RelatMovimentacao(Convert.ToInt64(dgvRelatItensAlteracoes.SelectedRows[0].Cells["colIDItem"].Value), txtDataIni.Valor, txtDataFim.Valor);

            foreach(DataRow dr in dt.Rows)
            {
                ListViewItem it = new ListViewItem();
                it.Text = Convert.ToDateTime(dr["Data"]).ToString("G");
                it.SubItems.Add(dr["Tipo"].ToString());

                // Zero or negative quantities leave the Entrada and Saida cells blank.
                if (Convert.ToDecimal(dr["Entrada"]) > 0)
                {
                    it.SubItems.Add(Convert.ToDecimal(dr["Entrada"]).ToString("N3"));
                }
                else
                    it.SubItems.Add(String.Empty);

                if (Convert.ToDecimal(dr["Saida"]) > 0)
                {
                    it.SubItems.Add(Convert.ToDecimal(dr["Saida"]).ToString("N3"));
                }
                else
                    it.SubItems.Add(String.Empty);

                it.SubItems.Add(Convert.ToDecimal(dr["Saldo"]).ToString("N3"));
                it.SubItems.Add(dr["Origem"].ToString());
                // Numbers are padded to nine digits, e.g. 1234 gives 000001234; a nonblank series
                // is padded to three, e.g. 1 gives 001.
                it.SubItems.Add(Convert.ToInt64(dr["Numero"]).ToString("000000000"));
                it.SubItems.Add(dr["Modelo"].ToString());

                if (!String.IsNullOrEmpty(dr["Serie"].ToString().Trim()))
                    it.SubItems.Add(Convert.ToInt16(dr["Serie"]).ToString("000"));
                else
                    it.SubItems.Add(String.Empty);
                it.SubItems.Add(dr["Chave"].ToString());
                // ESTORNO rows are shown in red.
                if(dr["Tipo"].ToString() == "ESTORNO") it.ForeColor = Color.Red;

                listaMovimentacao.Items.Add(it);
            }

            // The count reported is one less than the number of rows returned; e.g. 5 rows give "4
            // registros", and 2 rows give the singular text.
            if (dt.Rows.Count - 1 > 1)
                lblQtdMov.Text = String.Format("{0} registros na movimentação do item selecionado no período informado.", dt.Rows.Count - 1);
            else if (dt.Rows.Count - 1 == 1)
                lblQtdMov.Text = String.Format("1 registro na movimentação do item selecionado no período informado.", dt.Rows.Count - 1);
            else
                lblQtdMov.Text = String.Format("Não há registro na movimentação do item selecionado no período informado.", dt.Rows.Count - 1);

        }

        /// <summary>
        /// Toggles the movement tab and its splitter; opening it lists the movement and focuses the
        /// start date.
        /// </summary>
        private void Movimentacao()
        {
            tabPrincipal.SelectedTabPage = tpItens;
            tabMovimentacao.Visible = divisorMovimentacao.Visible = !tabMovimentacao.Visible;
            if (tabMovimentacao.Visible)
            {
                ListaMovimentacao();
                txtDataIni.Focus();
            }
        }

        private void mnuMovimentacao_Click(object sender, EventArgs e)
        {
            Movimentacao();
        }

        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            ListaMovimentacao();
        }

        /// <summary>
        /// The movement is also listed whenever the tab becomes visible.
        /// </summary>
        private void tabMovimentacao_VisibleChanged(object sender, EventArgs e)
        {
            if (tabMovimentacao.Visible)
                ListaMovimentacao();
        }
        #endregion

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Opens the filter dialog modally, seeded with the previous filter when there is one. On
        /// cancel nothing changes. Otherwise its query becomes the last fragment of the WHERE
        /// clause, its filter is kept for next time, and the list reloads.
        /// </summary>
        private void FiltrarDados()
        {
            tabPrincipal.SelectedTabPage = tpItens;
            GENOMA.MontaFiltro.frmMontaFiltro objfrm = null;
            if (filtro == null)
                objfrm = new GENOMA.MontaFiltro.frmMontaFiltro(dgvRelatItensAlteracoes, "RELAÇÃO DE ITENS CADASTRADOS", UsuarioAtual.idPessoa, conexao.StringDeConexao);
            else
                objfrm = new GENOMA.MontaFiltro.frmMontaFiltro(dgvRelatItensAlteracoes, "RELAÇÃO DE ITENS CADASTRADOS", UsuarioAtual.idPessoa, filtro, conexao.StringDeConexao);
            objfrm.ShowInTaskbar = false;
            objfrm.ShowDialog();
            if (objfrm.Cancelou) return;
            if (String.IsNullOrEmpty(objfrm.Query)) filtro = null;
            sqlMontaFiltro = objfrm.Query;
            filtro = objfrm.Filtro;
            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Toggles the period box, centred over the control; opening it needs the FIL_PER_REL
        /// permission, closing it does not.
        /// </summary>
        private void Periodo()
        {
            if (!gpPeriodo.Visible)
                if (!Permissao.Permitir("FIL_PER_REL", true)) return;
            tabPrincipal.SelectedTabPage = tpItens;
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible) txtPeriodoDataIni.Focus();
        }

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible) txtPeriodoDataIni.Focus();
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        /// <summary>
        /// Accepts the period only when both dates are valid and the start is not after the end,
        /// with equal dates allowed; it then stores the range, reloads and closes the box.
        /// </summary>
        private void btOkPeriodo2_Click(object sender, EventArgs e)
        {
            if (Verificar.isDate(txtPeriodoDataIni.Text) && Verificar.isDate(txtPeriodoDataFim.Text))
            {
                if (txtPeriodoDataIni.Valor > txtPeriodoDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor ou igual a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtPeriodoDataIni.Focus();
                }
                else
                {
                    dataini = txtPeriodoDataIni.Valor;
                    datafim = txtPeriodoDataFim.Valor;
                    Carregar();
                    gpPeriodo.Visible = false;
                }
            }
            else
            {
                MessageBox.Show("É necessário informar um período.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPeriodoDataIni.Focus();
            }
        }

        /// <summary>
        /// Toggles the clicked change type and turns the checked set into a condition on the change
        /// flags. Unchecking the last one, or having all three checked, resets all to checked and
        /// clears the filter; e.g. unchecking Preço from all three gives "(CustoAlteracao = 1 or
        /// CustoMedioAlteracao = 1)".
        /// </summary>
        private void mnuTipoAlteracao_Click(object sender, EventArgs e)
        {
            switch (((ToolStripMenuItem)sender).Name)
            {
                case "mnuTipoAlteracaoPreco":
                    mnuTipoAlteracaoPreco.Checked = !mnuTipoAlteracaoPreco.Checked;
                    break;
                case "mnuTipoAlteracaoCusto":
                    mnuTipoAlteracaoCusto.Checked = !mnuTipoAlteracaoCusto.Checked;
                    break;
                case "mnuTipoAlteracaoCustoMedio":
                    mnuTipoAlteracaoCustoMedio.Checked = !mnuTipoAlteracaoCustoMedio.Checked;
                    break;
            }

            if (!(mnuTipoAlteracaoPreco.Checked || mnuTipoAlteracaoCusto.Checked || mnuTipoAlteracaoCustoMedio.Checked) ||
                (mnuTipoAlteracaoPreco.Checked && mnuTipoAlteracaoCusto.Checked && mnuTipoAlteracaoCustoMedio.Checked))
            {
                mnuTipoAlteracaoPreco.Checked = mnuTipoAlteracaoCusto.Checked = mnuTipoAlteracaoCustoMedio.Checked = true;
                sqlFiltroAlteracao = string.Empty;
            }
            else
            if (mnuTipoAlteracaoPreco.Checked && mnuTipoAlteracaoCusto.Checked)
                sqlFiltroAlteracao = "(PrecoAlteracao = 1 or CustoAlteracao = 1)";
            else
            if (mnuTipoAlteracaoPreco.Checked && mnuTipoAlteracaoCustoMedio.Checked)
                sqlFiltroAlteracao = "(PrecoAlteracao = 1 or CustoMedioAlteracao = 1)";
            else
            if (mnuTipoAlteracaoCusto.Checked && mnuTipoAlteracaoCustoMedio.Checked)
                sqlFiltroAlteracao = "(CustoAlteracao = 1 or CustoMedioAlteracao = 1)";
            else
            if (mnuTipoAlteracaoPreco.Checked)
                sqlFiltroAlteracao = "PrecoAlteracao = 1";
            else
            if (mnuTipoAlteracaoCusto.Checked)
                sqlFiltroAlteracao = "CustoAlteracao = 1";
            else
            if (mnuTipoAlteracaoCustoMedio.Checked)
                sqlFiltroAlteracao = "CustoMedioAlteracao = 1";


            Carregar();

        }

    }
}
