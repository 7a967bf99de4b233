/*
 * Shows a report grid of inserted items: the user narrows it with a genre tree, a group tree,
 * item-type menu entries, a date period, a CFOP checklist and an external filter dialog, and each
 * one stores its own SQL fragment in a field. Carregar joins whichever fragments are non-empty
 * into one WHERE clause and runs the query on a worker thread. preencheDataGrid then fills the
 * grid on the UI thread, but only if no newer Carregar has started meanwhile. Selecting a row
 * fills the bottom tabs with the other items of the same document and its financial entries. The
 * totals panel, the text search and column sizing all work on the grid once it is loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using zFerramentas;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.Modelos.Dados;
using Auxiliar;
using GENOMA.MontaFiltro;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatItensInseridos : UserControl
    {
        #region Métodos

        #region Variáveis

        /// <summary>
        /// Saved state of the filter dialog, passed back to frmMontaFiltro so it reopens with the
        /// previous choices; null until a filter has been built.
        /// </summary>
        public Filtros filtro;
        BLLDocumentosFiscais objDF = new BLLDocumentosFiscais();
        /// <summary>
        /// Data property name and value type of the column that txtLocalizar searches;
        /// dgvRelatItensInseridos_CellClick changes both to the clicked column.
        /// </summary>
        String campo_busca = "descricao";
        string tipo_Busca = "System.String";
        /// <summary>
        /// Row that preencheDataGrid makes current after each load; the bounds check there skips it
        /// when the grid has fewer rows.
        /// </summary>
        int indice = 0;
        /// <summary>
        /// sqlFiltro is the full clause rebuilt by every Carregar; each of the other fragments
        /// belongs to one filter control and is empty when that filter is off.
        /// </summary>
        string sqlFiltro = string.Empty;
        string sqlFiltroGenero = string.Empty;
        string sqlFiltroGrupo = string.Empty;
        string sqlFiltroTipo = string.Empty;
        string sqlFiltroPeriodo = string.Empty;
        string sqlMontaFiltro = string.Empty;
        string sqlFiltroCFOP = string.Empty;
        /// <summary>
        /// Becomes true once GerenciarColunas has configured the grid; until then, width changes
        /// are not saved for the user.
        /// </summary>
        bool confGrid = false;
        /// <summary>
        /// Incremented by every Carregar; a worker result whose captured version no longer matches
        /// is dropped instead of overwriting newer data.
        /// </summary>
        int versaoCarga = 0;

        /// <summary>
        /// Bold font for group nodes that have subgroups and for all root nodes, regular font for
        /// leaf subgroups; shared by every node MontaArvore creates.
        /// </summary>
        private Font f1 = new Font("Calibri", 8f, FontStyle.Bold);
        private Font f2 = new Font("Calibri", 8f, FontStyle.Regular);
        BLLGrupos objGrupo = new BLLGrupos();
        /// <summary>
        /// Cache of all groups, filled on the first MontaArvore call so the recursion does not
        /// query the database again at each level.
        /// </summary>
        List<Grupos> ListaGrupos = null;

        #endregion

        public ctrRelatItensInseridos()
        {
            // Controls must exist before the trees and the CFOP list are filled; the data itself
            // is loaded later, in the Load handler.
            InitializeComponent();
            montaGenero();
            MontaArvore();
            tvGrupos.ExpandAll();

            //Filtro por data do cadastro
            cboFiltrarPor.SelectedIndex = 3;

            // Fills the CFOP checklist once at construction; it is not refreshed by later loads.
            CarregarCFOPsUtilizados();
        }

        #region Generos

        void montaGenero()
        {
            BLLGeneros objG = new BLLGeneros();
            DataTable dt = objG.Relatorio(true);

            Font f = new Font("Calibri", 8f, FontStyle.Bold);

            TreeNode pNode = tvGeneros.Nodes.Add("(Todos)");
            pNode.NodeFont = f;
            pNode.Tag = "-1";

            foreach (DataRow row in dt.Rows)
            {
                TreeNode node = tvGeneros.Nodes.Add(row["descricao"].ToString());
                node.NodeFont = f;
                node.Tag = row["idgenero"].ToString();
            }
        }

        void selecionaGenero(long id)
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

        #endregion

        #region Grupos

        /// <summary>
        /// Monta a arvore de grupos com seus subordinados. Esta função é recursiva
        /// </summary>
        /// <param name="idPai">Código do grupo a ser pesquisado</param>
        /// <param name="pNode">TreeNode que faz referência ao nó Pai</param>
        void MontaArvore(Int64 idPai = -1, TreeNode pNode = null)
        {
            // Default idPai of -1 is not positive, so the first call picks groups with idSuperior
            // 0 as roots; each recursive call passes the child's idGrupo, so a group whose
            // idSuperior is 5 ends up under the node of group 5.
            if (ListaGrupos == null) ListaGrupos = objGrupo.Listar(true);

            //Lista somente os grupos subordinados ao grupo atual
            List<Grupos> objGrupos = (idPai > 0) ? ListaGrupos.Where(x => x.idSuperior == idPai).ToList() : ListaGrupos.Where(x => x.idSuperior == 0).ToList();

            foreach (Grupos o in objGrupos)
            {
                //Se o nó principal for null, então adiciona este como principal
                if (pNode == null)
                {
                    TreeNode node = tvGrupos.Nodes.Add(o.Descricao);
                    node.NodeFont = f1;
                    node.Tag = o;
                    MontaArvore(o.idGrupo, node);
                }
                else
                {
                    //Caso contrário adiciona dentro do Nó Pai (passado como parametro)
                    TreeNode tNode = pNode.Nodes.Add(o.Descricao);
                    // Only non-root nodes are styled by subgroup count; roots always get the bold
                    // font.
                    if (o.Subordinados == 0)
                        tNode.NodeFont = f2;
                    else
                        tNode.NodeFont = f1;
                    tNode.Tag = o;
                    MontaArvore(o.idGrupo, tNode);
                }
            }
        }

        /// <summary>
        /// Depth-first search of tvGrupos for the node whose Grupos tag has this idGrupo; a null
        /// pNode starts at the roots. Every node tag must be a Grupos, because the cast is applied
        /// to each visited node.
        /// </summary>
        void SelecionaGrupo(object id, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode item in tvGrupos.Nodes)
                {
                    if (((Grupos)item.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = item;
                        tvGrupos.Select();
                        break;
                    }
                    else
                        SelecionaGrupo(id, item);
                }
            }
            else
            {
                foreach (TreeNode item in pNode.Nodes)
                {
                    if (((Grupos)item.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = item;
                        tvGrupos.Select();
                        break;
                    }
                    else
                        SelecionaGrupo(id, item);
                }
            }
        }

        #endregion

        /// <summary>
        /// Each row becomes an InsereItens holding the CFOP code in Cod and the description in
        /// Texto. The checkbox handlers treat the entry at index 0 as the "all" option and code
        /// 9999 as the entry that also matches rows without a CFOP.
        /// </summary>
        void CarregarCFOPsUtilizados()
        {
            BLLDocumentosFiscais bllDF = new BLLDocumentosFiscais();
            DataTable dt = bllDF.RelatCFOPUtilizados(TipoCFOP.Entrada);

            listCFOP.Items.Clear();
            foreach (DataRow r in dt.Rows)
            {
                InsereItens it = new InsereItens();
                it.Texto = r["Descricao"].ToString();
                it.Cod = Convert.ToInt64(r["CFOP"]);

                listCFOP.Items.Add(it);
            }
        }

        /// <summary>
        /// Habilita ou desabilita os controles (Menus, Botões e etc)
        /// </summary>
        /// <param name="ativar"></param>
        void ValidarOpcoes(bool ativar)
        {
            // Printing, export and labels make sense only with rows; BotoesFormularios is then
            // called so the toolbar buttons it created from mnuOpcoes in Load follow the new menu
            // states.
            mnuImprimir.Enabled = mnuExportaExcel.Enabled =
                mnuEtiquetas.Enabled = ativar;

            BotoesFormularios cComponentes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            cComponentes.AlterarEnabled();
        }

        /// <summary>
        /// Preenche o DataGrid com os dados informados com parâmetro
        /// </summary>
        /// <param name="dt"></param>
        void preencheDataGrid(DataTable dt)
        {
            // Runs on the UI thread through BeginInvoke from ThreadSecundaria; assigning
            // DataSource replaces every row, so the search filter and totals below are applied
            // again.
            dgvRelatItensInseridos.DataSource = dt;
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            // Column management and the tree panel become available after the first successful
            // load.
            mnuGerenciarColunas.Enabled = mnuExibirGGS.Enabled = true;
            ValidarOpcoes(dgvRelatItensInseridos.Rows.Count > 0);

            ///Configura o datagrid caso seja a primeira vez que ele é carregado
            if (!confGrid)
            {
                // Done only once; confGrid is set afterwards so widths applied during
                // configuration do not reach the width-saving handler.
                GerenciarColunas.ConfigurarDataGrid(dgvRelatItensInseridos, string.Empty);
                confGrid = true;
            }

            // Setting CurrentCell needs a visible column; it stays -1 if every column is hidden,
            // and then no cell is selected.
            int cellSelected = -1;

            //Busca a primeira coluna visível para utilizar como referência para o CurrentSell
            foreach (DataGridViewColumn c in dgvRelatItensInseridos.Columns)
                if (c.Visible)
                {
                    cellSelected = c.Index;
                    break;
                }

            //Seleciona a célula da primeira coluna visível na linha atual
            if (cellSelected >= 0)
            {
                // With an empty grid, 0 < 0 is false, so no row index is touched.
                if (indice < dgvRelatItensInseridos.Rows.Count)
                    dgvRelatItensInseridos.CurrentCell = dgvRelatItensInseridos.Rows[indice].Cells[cellSelected];
            }

            // A search text left from before is applied again to the new rows.
            if (!String.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            if (tabTotais.Visible)
                CalcularTotais();

            // Undoes the wait cursors set in Carregar.
            this.Cursor = Cursors.Default;
            dgvRelatItensInseridos.Cursor = Cursors.Default;
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Executada em thread secundária para carregar os dados e preencher a grid
        /// </summary>
        void ThreadSecundaria(string consulta, int versao)
        {
            // Errors in the query are caught here and shown in a message box; the grid and cursor
            // are then left as Carregar set them.
            try
            {
                PreencheDataGrid metodoDataGrid = new PreencheDataGrid(preencheDataGrid);
                // The database call runs on this worker thread and only the filling of the grid is
                // marshalled to the UI thread. A result older than the latest Carregar is discarded.
                DataTable dt = objDF.RelatItensInseridos(consulta);
                this.BeginInvoke(new MethodInvoker(delegate { if (versao == versaoCarga) metodoDataGrid(dt); }));
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Delegate responsável pela ThreadSecundária
        /// </summary>
        /// <param name="dt"></param>
        delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Three-character key, one digit per filter (genre, group, type), chooses the base WHERE;
        /// for example genre and type set with group empty give "101" and produce "WHERE idGenero =
        /// 3 AND TipoItem = 01".
        /// </summary>
        void Carregar()
        {
            string op = (sqlFiltroGenero == string.Empty ? "0" : "1") +
                (sqlFiltroGrupo == string.Empty ? "0" : "1") +
                (sqlFiltroTipo == string.Empty ? "0" : "1");

            if (op == "000")
                sqlFiltro = string.Empty;
            else if (op == "001")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroTipo);
            else if (op == "010")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGrupo);
            else if (op == "011")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGrupo, sqlFiltroTipo);
            else if (op == "100")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGenero);
            else if (op == "101")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroTipo);
            else if (op == "110")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroGrupo);
            else if (op == "111")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroTipo);

            // The period, the dialog filter and the CFOP filter are each appended with WHERE if
            // nothing came before, otherwise with AND, so any combination gives a single valid
            // clause.
            if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
            {
                sqlFiltro += string.Format(
                    " {0} {1} ",
                    (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"),
                    sqlFiltroPeriodo
                );
            }

            if (!string.IsNullOrEmpty(sqlMontaFiltro))
            {
                sqlFiltro += string.Format(
                    " {0} {1} ",
                    (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"),
                    sqlMontaFiltro
                );
            }

            if (!string.IsNullOrEmpty(sqlFiltroCFOP))
            {
                sqlFiltro += string.Format(
                    " {0} {1} ",
                    (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"),
                    sqlFiltroCFOP
                );
            }

            // The query and the version are copied into locals so the thread lambda works with the
            // values of this call, even if another Carregar runs before it starts.
            string consulta = sqlFiltro;
            int versao = ++versaoCarga;
            Thread t = new Thread(() => ThreadSecundaria(consulta, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatItensInseridos.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";

            // Started only after the wait cursor and "Aguarde..." are shown, so the user sees the
            // load is in progress.
            t.Start();
        }

        /// <summary>
        /// Cleared first, so an empty or multi-row selection leaves the financial tab empty.
        /// </summary>
        void ListaFinanceiro()
        {
            listFinanceiro.Items.Clear();

            if (dgvRelatItensInseridos.SelectedRows.Count != 1)
                return;

            // Looks up entries by the hidden document id and the document type of the selected
            // row.
            List<Modelos.RelatFinanceiro> lFin = objDF.RelatFinanceiroPorDocFiscal(
                Convert.ToInt64((dgvRelatItensInseridos.SelectedRows[0].Cells["xcolIdDFiscal"].Value)),
                dgvRelatItensInseridos.SelectedRows[0].Cells["colTipoDocumento"].Value.ToString());

            if (lFin == null || !lFin.Any())
                return;

            foreach (Modelos.RelatFinanceiro fin in lFin)
            {
                ListViewItem item = new ListViewItem() { Tag = fin.id, Text = fin.Tipo };
                item.SubItems.Add(fin.DescConta);
                item.SubItems.Add(fin.Emissao.ToString("d"));
                item.SubItems.Add(fin.Documento);
                item.SubItems.Add(fin.Historico);
                item.SubItems.Add(fin.Vencimento.ToString("d"));
                item.SubItems.Add(fin.Valor.ToString("N2"));
                item.SubItems.Add(fin.Juros.ToString("N2"));
                item.SubItems.Add(fin.Multa.ToString("N2"));
                item.SubItems.Add(fin.TxCartorio.ToString("N2"));
                item.SubItems.Add(fin.TxOutras.ToString("N2"));
                item.SubItems.Add(fin.Desconto.ToString("N2"));
                item.SubItems.Add(fin.Total.ToString("N2"));
                item.SubItems.Add(fin.TotalPago.ToString("N2"));

                // Settled entries show their settlement date. Open ones are colored by due date:
                // red if overdue, green if due today, blue if due later.
                if (fin.DataBaixa != null)
                    item.SubItems.Add(fin.DataBaixa.Value.ToString("d"));
                else
                {
                    item.SubItems.Add(string.Empty);

                    if (fin.Vencimento < DateTime.Today)
                        item.ForeColor = System.Drawing.Color.Red;
                    else if (fin.Vencimento == DateTime.Today)
                        item.ForeColor = System.Drawing.Color.Green;
                    else
                        item.ForeColor = System.Drawing.Color.Blue;
                }

                listFinanceiro.Items.Add(item);
            }
        }

        /// <summary>
        /// The totals list is sent to the HTML report only while the totals panel is shown.
        /// </summary>
        void Imprimir()
        {
            Converter.GerarHTML(new DadosGridToHTML() { 
                Dgv = dgvRelatItensInseridos, 
                Titulo1 = lblTitulo.Text, 
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Modelos.Util.EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
            });
        }

        void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatItensInseridos.Columns)
                dgvRelatItensInseridos.AutoResizeColumn(c.Index);
        }

        void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatItensInseridos, string.Empty);
        }

        void ExibirGGS()
        {
            // The tree/CFOP panel and its splitter are shown and hidden together.
            pnTreeView.Visible = scDivisor.Visible = !pnTreeView.Visible;
        }

        /// <summary>
        /// Hides, then disposes the control, which removes it from its parent.
        /// </summary>
        void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Evento Load do form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctrRelatItensInseridos_Load(object sender, EventArgs e)
        {
            // Creates a toolbar button for each entry of mnuOpcoes; their clicks all go to
            // ClickBotoes.
            BotoesFormularios cComponentes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            cComponentes.CriarBotoes(ClickBotoes);

            // Selecting the "all" nodes can trigger Carregar through AfterSelect before the period
            // is set; the final Carregar below gets a higher version, so its result replaces any
            // earlier one.
            selecionaGenero(-1);
            SelecionaGrupo(-1, null);

            DateTime dtHoje = BLLGeral.DataHoraServidor;
            // Default period runs from Config.RelatDiasDocFiscais days before the server date to
            // the server date; with a setting of 30 it covers the last 30 days. It filters on
            // Cadastro, which matches the combo index chosen in the constructor.
            txtDataIni.Text = dtHoje.AddDays(Modelos.Util.Config.RelatDiasDocFiscais * -1).ToShortDateString();
            txtDataFim.Text = dtHoje.ToShortDateString();
            sqlFiltroPeriodo = string.Format(" cast(Cadastro as date) between '{0}' and '{1}'",
                txtDataIni.Valor.ToString("yyyyMMdd"),
                txtDataFim.Valor.ToString("yyyyMMdd"));

            Carregar();
        }

        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Codigo like 'prefix%' also matches every group whose code starts with the selected
            // code, so choosing a group includes its subgroups.
            string codigo = ((Grupos)tvGrupos.SelectedNode.Tag).Codigo;
            sqlFiltroGrupo = (codigo != "-1") ? string.Concat("Codigo like '", codigo, "%'") : string.Empty;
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

        void FiltrarPorTipo(string t)
        {
            sqlFiltroTipo = t != "(T" ? string.Format("TipoItem = {0}", t) : string.Empty;
            Carregar();
        }

        private void tvGeneros_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string idGenero = tvGeneros.SelectedNode.Tag.ToString();
            sqlFiltroGenero = idGenero != "-1" ? string.Format("idGenero = {0}", idGenero) : string.Empty;
            Carregar();
        }

        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel de = new DataGridViewToExcel();
                de.ExportToExcel(dgvRelatItensInseridos);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExportarExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        #region TabPrincial

        /// <summary>
        /// Evento Click de todos os Botões
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickBotoes(object sender, EventArgs e)
        {
            // Each toolbar button's Tag holds the Name of the mnuOpcoes item it mirrors; a Tag
            // that matches no case does nothing.
            String ide = ((zBotao)sender).Tag.ToString();
            switch (ide)
            {
                case "mnuImprimir":
                    Imprimir();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuEtiquetas":
                    ImprimirEtiquetas();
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

        private void dgvRelatItensInseridos_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Widths are saved per user, grid and column only after configuration, and never for
            // columns whose names begin with "x", which are the hidden key columns.
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                BLLDataGridColumns bllDGC = new BLLDataGridColumns();
                bllDGC.GravarLargura(Modelos.Util.UsuarioAtual.idPessoa, dgvRelatItensInseridos.Name, e.Column.Name, e.Column.Width);
            }
        }

        /// <summary>
        /// Filtra os registros da grid pelo texto informado em txtLocalizar
        /// </summary>
        private void FiltrarLocalizar()
        {
            // Searches the column chosen by the last cell click and passes CalcularTotais as a
            // callback only while totals are shown, so they follow the filtered rows.
            Filtrar.DataGrid(dgvRelatItensInseridos, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? new Action(CalcularTotais) : null, false);
        }

        /// <summary>
        /// Localiza um registro contido na grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        private void dgvRelatItensInseridos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click moves the search to that column; ValueType may be null, and then
            // tipo_Busca becomes null.
            campo_busca = dgvRelatItensInseridos.Columns[e.ColumnIndex].DataPropertyName.ToString();
            tipo_Busca = dgvRelatItensInseridos.Columns[e.ColumnIndex].ValueType?.ToString();
        }

        private void ClickTipos_Click(object sender, EventArgs e)
        {
            // Separators are skipped by the type check; every type entry is unchecked so only the
            // clicked one ends up checked.
            foreach (object objItem in mnuTipos.DropDownItems)
            {
                if (objItem is ToolStripMenuItem)
                    ((ToolStripMenuItem)objItem).Checked = false;
            }

            ToolStripMenuItem tm = (ToolStripMenuItem)sender;

            if (tm.Text == "(Todos)")
                lblTitulo.Text = string.Format("Relação de Itens Inseridos");
            else
                lblTitulo.Text = string.Format("Relação de Itens Inseridos - [{0}]", tm.Text.Trim());

            tm.Checked = true;

            FiltrarPorTipo(tm.Text.Substring(0, 2));
        }

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        void Periodo()
        {
            // Permission is checked only when opening the panel; closing it needs none.
            if (!gpPeriodo.Visible)
                if (!Permissao.Permitir("FIL_PER_REL", true))
                    return;

            // Centers the panel in the control each time it is toggled.
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;

            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            // If either date is invalid, both are reset to the server date, which gives a one-day
            // range.
            if (!Verificar.isDate(txtDataIni.Text) || !Verificar.isDate(txtDataFim.Text))
            {
                txtDataIni.Text = txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            }

            // On a reversed range the panel stays open and no query runs.
            if (txtDataIni.Valor > txtDataFim.Valor)
            {
                MessageBox.Show("A data inicial deve ser menor que a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDataIni.Focus();
            }
            else
            {
                // Indices follow the combo items in order: Emissão, Data da saída, Data da
                // entrada, Data do cadastro. Dates are written as yyyyMMdd so the comparison does
                // not depend on the locale.
                if (cboFiltrarPor.SelectedIndex == 0)
                    sqlFiltroPeriodo = string.Format(" cast(Emissao as date) between '{0}' and '{1}'",
                        txtDataIni.Valor.ToString("yyyyMMdd"),
                        txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 1)
                    sqlFiltroPeriodo = string.Format(" cast(DataSaida as date) between '{0}' and '{1}'",
                        txtDataIni.Valor.ToString("yyyyMMdd"),
                        txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 2)
                    sqlFiltroPeriodo = string.Format(" cast(DataEntrada as date) between '{0}' and '{1}'",
                        txtDataIni.Valor.ToString("yyyyMMdd"),
                        txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 3)
                    sqlFiltroPeriodo = string.Format(" cast(Cadastro as date) between '{0}' and '{1}'",
                        txtDataIni.Valor.ToString("yyyyMMdd"),
                        txtDataFim.Valor.ToString("yyyyMMdd"));

                Carregar();
                gpPeriodo.Visible = false;
            }
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        /// <summary>
        /// Adds up the listed columns for every row in the grid's Rows collection and writes one
        /// line per total. Quantity is shown with three decimals, the cost total and final total
        /// with four, and the rest with two.
        /// </summary>
        void CalcularTotais()
        {
            lvTotais.Items.Clear();

            decimal tQtde = 0;
            decimal tCustoTotal = 0;
            decimal tFrete = 0;
            decimal tSeguro = 0;
            decimal tOutras = 0;
            decimal tIPI = 0;
            decimal tICMS_ST = 0;
            decimal tDesconto = 0;

            foreach (DataGridViewRow row in dgvRelatItensInseridos.Rows)
            {
                tQtde += Convert.ToDecimal(row.Cells["colQuantidade"].Value);
                tFrete += Convert.ToDecimal(row.Cells["colFrete"].Value);
                tSeguro += Convert.ToDecimal(row.Cells["colSeguro"].Value);
                tOutras += Convert.ToDecimal(row.Cells["colOutras"].Value);
                tIPI += Convert.ToDecimal(row.Cells["colIPI"].Value);
                tICMS_ST += Convert.ToDecimal(row.Cells["colICMSST"].Value);
                tDesconto += Convert.ToDecimal(row.Cells["colDesconto"].Value);
                tCustoTotal += Convert.ToDecimal(row.Cells["colCustoTotal"].Value);
            }

            ListViewItem lvi = new ListViewItem();
            lvi.Text = "Quantidade:";
            lvi.SubItems.Add(tQtde.ToString("N3"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Custo total:";
            lvi.SubItems.Add(tCustoTotal.ToString("N4"));
            lvi.Font = new System.Drawing.Font(lvTotais.Font.Name, lvTotais.Font.Size, System.Drawing.FontStyle.Bold);
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Frete:";
            lvi.SubItems.Add(tFrete.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Seguro:";
            lvi.SubItems.Add(tSeguro.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Outro:";
            lvi.SubItems.Add(tOutras.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "IPI:";
            lvi.SubItems.Add(tIPI.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "ICMS ST:";
            lvi.SubItems.Add(tICMS_ST.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Desconto:";
            lvi.SubItems.Add(tDesconto.ToString("N2"));
            lvTotais.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = "Total final:";
            // Final total is cost + freight + insurance + other + IPI + ICMS ST − discount; for
            // example 1000 + 50 + 0 + 10 + 100 + 40 − 20 gives 1.180,0000 in a pt-BR culture.
            lvi.SubItems.Add((tCustoTotal + tFrete + tSeguro + tOutras + tIPI + tICMS_ST - tDesconto).ToString("N4"));
            lvi.Font = new System.Drawing.Font(lvTotais.Font.Name, lvTotais.Font.Size, System.Drawing.FontStyle.Bold);
            lvTotais.Items.Add(lvi);
        }

        void Totais()
        {
            // Permission is checked only when showing the panel; totals are calculated before it
            // becomes visible, and hiding it needs no check.
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL", true))
                    return;

                CalcularTotais();
                tabTotais.Visible = divisorTotais.Visible = true;
            }
            else
                tabTotais.Visible = divisorTotais.Visible = false;
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }


        #endregion

        #region TabDetalhes

        /// <summary>
        /// Escreve os dados pertinentes na tabDetalhes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRelatItensInseridos_SelectionChanged(object sender, EventArgs e)
        {
            // The financial tab is refreshed on every selection change, even when the selection
            // has no single row.
            ListaFinanceiro();

            lvVinculados.Items.Clear();

            if (dgvRelatItensInseridos.SelectedRows.Count != 1)
                return;

            DataGridViewRow row = dgvRelatItensInseridos.SelectedRows[0];
            // Type "D" rows are atendimento records, so their sibling items come from
            // BLLAtendimentos; any other type reads the items of the fiscal document. In both
            // cases the hidden document id is the key.
            if (row.Cells["colTipoDocumento"].Value.ToString() != "D")
            {
                BLLDocumentosFiscais objDF = new BLLDocumentosFiscais();
                List<DadosItensMesmoDocFiscal> resultado = objDF.RelatItensMesmoDFiscal(Convert.ToInt64(dgvRelatItensInseridos.SelectedRows[0].Cells["xcolIdDFiscal"].Value));
                int idDFiscalItemSelecionado = Convert.ToInt32(dgvRelatItensInseridos.SelectedRows[0].Cells["xcolidDFiscalItem"].Value);

                foreach (DadosItensMesmoDocFiscal item in resultado)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = item.idDFiscalItem.ToString();
                    lvi.SubItems.Add(item.idItem.ToString("D13"));
                    lvi.SubItems.Add(item.Descricao.ToString());
                    lvi.SubItems.Add(item.QtdeComercial.ToString("N3"));
                    lvi.SubItems.Add(item.VUnitComercial.ToString("N4"));
                    lvi.SubItems.Add(item.ValorTotal.ToString("N4"));
                    lvi.SubItems.Add(item.TotalDosAcrescimos.ToString("N2"));
                    lvi.SubItems.Add(item.DescontoTotal.ToString("N2"));
                    lvi.SubItems.Add(item.UnitarioFinal.ToString("N4"));
                    lvi.SubItems.Add(item.TotalFinal.ToString("N4"));
                    lvi.SubItems.Add(item.CFOP.ToString());

                    // The row that matches the selected grid item is shown in bold.
                    if (idDFiscalItemSelecionado == item.idDFiscalItem)
                        lvi.Font = new Font(lvVinculados.Font.FontFamily, lvVinculados.Font.Size, FontStyle.Bold);

                    lvVinculados.Items.Add(lvi);
                }
            }
            else
            {
                BLLAtendimentos bllAtendimentos = new BLLAtendimentos();
                List<DadosItensMesmoAtend> resultado = bllAtendimentos.RelatItensMesmoAtendimento(Convert.ToInt64(dgvRelatItensInseridos.SelectedRows[0].Cells["xcolIdDFiscal"].Value));
                int idDFiscalItemSelecionado = Convert.ToInt32(dgvRelatItensInseridos.SelectedRows[0].Cells["xcolidDFiscalItem"].Value);

                if (resultado == null || !resultado.Any())
                    return;

                foreach (DadosItensMesmoAtend item in resultado)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = item.idAtendimentoItem.ToString();
                    lvi.SubItems.Add(Converter.toCodigo(item.idItem.ToString(), 13));
                    lvi.SubItems.Add(item.DescricaoFinal);
                    lvi.SubItems.Add(item.Quantidade.ToString("N3"));
                    lvi.SubItems.Add(item.ValorUnitario.ToString("N4"));
                    lvi.SubItems.Add(item.ValorTotal.ToString("N4"));
                    lvi.SubItems.Add(item.AcrescimoTotal.ToString("N2"));
                    lvi.SubItems.Add(item.DescontoTotal.ToString("N2"));
                    lvi.SubItems.Add(item.UnitarioFinal.ToString("N4"));
                    lvi.SubItems.Add(item.TotalFinal.ToString("N4"));
                    lvi.SubItems.Add(item.CFOP.ToString());

                    if (idDFiscalItemSelecionado == item.idAtendimentoItem)
                        lvi.Font = new Font(lvVinculados.Font.FontFamily, lvVinculados.Font.Size, FontStyle.Bold);

                    // Adjustment entries are blue; cancelled entries are red, and since red is set
                    // afterwards it wins when both apply.
                    if (item.Tipo == (int)Modelos.Enums.TipoAtendimento.Ajuste)
                        lvi.ForeColor = Color.Blue;

                    if (item.Cancelado)
                        lvi.ForeColor = Color.Red;

                    lvVinculados.Items.Add(lvi);
                }
            }
        }

        #endregion

        #region TabMontaFiltro

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Opens the filter dialog modally, with the previous filter state if there is one;
        /// cancelling keeps the current filters and skips reloading.
        /// </summary>
        void FiltrarDados()
        {
            frmMontaFiltro frmF;

            if (filtro == null)
                frmF = new frmMontaFiltro(dgvRelatItensInseridos, "ITENS INSERIDOS", Modelos.Util.UsuarioAtual.idPessoa, Modelos.Util.conexao.StringDeConexao);
            else
                frmF = new frmMontaFiltro(dgvRelatItensInseridos, "ITENS INSERIDOS", Modelos.Util.UsuarioAtual.idPessoa, filtro, Modelos.Util.conexao.StringDeConexao);

            frmF.ShowInTaskbar = false;
            frmF.ShowDialog();

            if (frmF.Cancelou)
                return;

            if (string.IsNullOrEmpty(frmF.Query))
                filtro = null;

            // The dialog's query replaces the previous one; an empty query adds no clause in
            // Carregar.
            sqlMontaFiltro = frmF.Query;
            filtro = frmF.Filtro;

            Carregar();
        }

        #endregion

        #endregion

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        #region tabCFOP

        /// <summary>
        /// ItemCheck fires before the state changes, so e.NewValue is used. Checking the code-0
        /// entry checks every other entry, and changing any other entry unchecks the entry at index
        /// 0.
        /// </summary>
        private void listCFOP_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            long codigo = ((InsereItens)listCFOP.Items[e.Index]).Cod;

            if (codigo == 0L && listCFOP.Items.Count > 1)
            {
                if (e.NewValue == CheckState.Checked)
                    for (int i = 1; i < listCFOP.Items.Count; i++)
                        listCFOP.SetItemChecked(i, true);
            }
            else
                listCFOP.SetItemChecked(0, false);
        }

        void AplicarFiltroCFOP()
        {
            string itens = string.Empty;
            bool outrosSelecionado = false;

            // Starts at 1 because the entry at index 0 is the "all" option, not a CFOP. Checking
            // it has already checked every real entry.
            for (int i = 1; i < listCFOP.Items.Count; i++)
            {
                if (listCFOP.GetItemCheckState(i) == CheckState.Checked)
                {
                    string item = ((InsereItens)listCFOP.Items[i]).Cod.ToString();
                    if (item == "9999")
                        outrosSelecionado = true;

                    if (string.IsNullOrEmpty(itens))
                        itens = item;
                    else
                        itens += ", " + item;
                }
            }

            // Code 9999 also includes rows without a CFOP; for example, 1102 and 9999 checked give
            // " (CFOP in (1102, 9999) or CFOP is null)". With nothing checked, the CFOP filter is
            // removed.
            if (outrosSelecionado)
            {
                if (!string.IsNullOrEmpty(itens))
                    sqlFiltroCFOP = string.Format(" (CFOP in ({0}) or CFOP is null)", itens);
                else
                    sqlFiltroCFOP = " CFOP is null";
            }
            else
            {
                if (!string.IsNullOrEmpty(itens))
                    sqlFiltroCFOP = string.Format(" CFOP in ({0})", itens);
                else
                    sqlFiltroCFOP = string.Empty;
            }

            Carregar();
        }

        private void btAplicaFiltroCFOP_Click(object sender, EventArgs e)
        {
            AplicarFiltroCFOP();
        }

        #endregion

        /// <summary>
        /// Builds a comma-separated list of quoted item codes from the selected rows, each with "1"
        /// appended: selecting items 5 and 7 gives "'51','71'". The label dialog opens only if at
        /// least one row is selected.
        /// </summary>
        void ImprimirEtiquetas()
        {
            string itensImprimir = string.Empty;

            foreach (DataGridViewRow item in dgvRelatItensInseridos.SelectedRows)
            {
                if (itensImprimir == string.Empty)
                    itensImprimir = string.Format("'{0}'", item.Cells["colidItem"].Value.ToString() + "1");
                else
                    itensImprimir += "," + string.Format("'{0}'", item.Cells["colidItem"].Value.ToString() + "1");
            }

            if (itensImprimir != string.Empty)
            {
                frmImprimirEtiqueta frmEtiqueta = new frmImprimirEtiqueta(itensImprimir, 0);
                frmEtiqueta.ShowInTaskbar = false;
                frmEtiqueta.ShowDialog();
            }
        }

        private void mnuEtiquetas_Click(object sender, EventArgs e)
        {
            ImprimirEtiquetas();
        }
    }
}
