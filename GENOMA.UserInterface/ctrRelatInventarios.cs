/*
 * Lists items with their inventory quantity, cost, average cost and sale price for one reference
 * period, and lets the user narrow that list by genre, group tree, item type, active state and a
 * custom filter. Every filter handler only rewrites its own SQL fragment and then calls Carregar,
 * which joins the fragments into one WHERE clause and runs the query on a new thread. The result
 * comes back to the UI thread through BeginInvoke, and versaoCarga makes sure only the most
 * recently started load reaches the grid. Side panels show totals, the stock movements and
 * inventory history of the selected item, and the control can print, export to Excel or write a
 * text layout for one of two other systems.
 */
using System.Linq;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatInventarios : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatInventarios;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnTreeView;
        private DevExpress.XtraEditors.GroupControl gcGrupos;
        private System.Windows.Forms.TreeView tvGrupos;
        private DevExpress.XtraEditors.SplitterControl scDivisor2;
        private DevExpress.XtraEditors.GroupControl gcGeneros;
        private System.Windows.Forms.TreeView tvGeneros;
        private System.Windows.Forms.ImageList imageList1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuExibirGGS;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabListaItens;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SplitterControl scDivisor;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripMenuItem mnuTipos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoTodos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo00;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo01;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo02;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo03;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo04;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo05;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo06;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo07;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo08;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo10;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo99;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuTotais;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
        private System.Windows.Forms.ColumnHeader lvcTotaisValor;
        private System.Windows.Forms.Label lblDescCompleta;
        private System.Windows.Forms.ToolStripMenuItem mnuMovimentacao;
        private DevExpress.XtraTab.XtraTabControl tabMovimentacao;
        private DevExpress.XtraTab.XtraTabPage tpMovimentacao;
        private System.Windows.Forms.ListView listaMovimentacao;
        private System.Windows.Forms.ColumnHeader lvcData;
        private System.Windows.Forms.ColumnHeader lvcTipo;
        private System.Windows.Forms.ColumnHeader lvcEntrada;
        private System.Windows.Forms.ColumnHeader lvcSaida;
        private System.Windows.Forms.ColumnHeader lvcSaldo;
        private System.Windows.Forms.ColumnHeader lvcOrigem;
        private System.Windows.Forms.ColumnHeader lvcNumero;
        private System.Windows.Forms.ColumnHeader lvcModelo;
        private System.Windows.Forms.ColumnHeader lvcSerie;
        private System.Windows.Forms.ColumnHeader lvcChave;
        private DevExpress.XtraTab.XtraTabPage tpInventario;
        private System.Windows.Forms.ListView listInventario;
        private System.Windows.Forms.ColumnHeader lvColInvData;
        private System.Windows.Forms.ColumnHeader lvColInvReferencia;
        private System.Windows.Forms.ColumnHeader lvColInvQuantidade;
        private System.Windows.Forms.ColumnHeader lvColInvCusto;
        private System.Windows.Forms.ColumnHeader lvColInvCustoMedio;
        private System.Windows.Forms.ColumnHeader lvColInvIDMedida;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAtivos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoInativos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAtivosInativos;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private zFerramentas.zCaixaCombo cboReferencia;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.SplitterControl divisorMovimentacao;
        private System.Windows.Forms.ToolStripMenuItem mnuExportacao;
        private DevExpress.XtraEditors.GroupControl gpExportacao;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private zFerramentas.zCaixaCombo cboOrigemValor;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton btGerar;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        /// <summary>
        /// The column name and value type that txtLocalizar searches. dgvRelatInventarios_CellClick
        /// changes both to match the last clicked column.
        /// </summary>
        private string campo_busca = "descricao";
        string tipo_Busca = "System.String";
        /// <summary>
        /// Index of the column whose value is copied into lblDescCompleta when a single row is
        /// selected. It starts at 2 and then follows the last clicked column.
        /// </summary>
        int coluna_Indice = 2;
        private int indice = 0;
        private string sqlFiltro = string.Empty;
        private string sqlFiltroGenero = string.Empty;
        private string sqlFiltroGrupo = string.Empty;
        /// <summary>
        /// Starts as "Inativo = 0", so only active items are listed until another choice is made in
        /// the active or inactive menu.
        /// </summary>
        private string sqlFiltroAtivos = "Inativo = 0";
        private string sqlFiltroTipo = string.Empty;
        /// <summary>
        /// Holds the selected reference value as two parts joined by a dot. ThreadSecundaria,
        /// ListaMovimentacao and btGerar_Click each split it at that dot.
        /// </summary>
        private string sqlFiltroPeriodo = string.Empty;
        /// <summary>
        /// Increased by Carregar before each load starts. A finished load shows its result only if
        /// its own number still equals this field, so a slower earlier query can't overwrite a
        /// newer one.
        /// </summary>
        private int versaoCarga;

        /// <summary>
        /// WHERE fragment built by the MontaFiltro dialog, kept apart from filtro, which holds the
        /// dialog's own description of the same filter so it can be reopened for editing.
        /// </summary>
        private string sqlMontaFiltro = string.Empty;
        public GENOMA.MontaFiltro.Filtros filtro;

        GENOMA.BLL.BLLItens objI = new GENOMA.BLL.BLLItens();
        /// <summary>
        /// Stays false until the first result has applied the saved column configuration. Until
        /// then, dgvRelatInventarios_ColumnWidthChanged doesn't store any widths.
        /// </summary>
        bool confGrid = false;

        /// <summary>
        /// Bold and regular fonts for the group tree. Root groups and groups with subordinates are
        /// bold, and groups without subordinates are regular.
        /// </summary>
        System.Drawing.Font f1 = new System.Drawing.Font("Calibri", 8, System.Drawing.FontStyle.Bold);
        System.Drawing.Font f2 = new System.Drawing.Font("Calibri", 8, System.Drawing.FontStyle.Regular);

        private GENOMA.BLL.BLLGrupos objGrupo = new GENOMA.BLL.BLLGrupos();
        /// <summary>
        /// Filled on the first MontaArvore call and then reused by every recursive call, so the
        /// groups are read only once per control.
        /// </summary>
        private System.Collections.Generic.List<GENOMA.Modelos.Grupos> ListaGrupos = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton optDominio;
        private System.Windows.Forms.RadioButton optProsoft;
        private zFerramentas.zCaixaNumeros txtCodEmpresaDominio;
        private System.Windows.Forms.Label lblInfoCodEmpresaDominio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNCM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoMedio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoMedioTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDMedida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigoGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescFull;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescGrupo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInativo;

        /// <summary>
        /// Signature of preencheDataGrid, so the worker thread can hand it the DataTable through
        /// BeginInvoke.
        /// </summary>
        private delegate void PreencheDataGrid(System.Data.DataTable dt);

        /// <summary>
        /// The references, the genre list and the group tree are all filled here, so a default
        /// period exists before frmRelatItens_Load runs the first Carregar.
        /// </summary>
        public ctrRelatInventarios()
        {
            InitializeComponent();
            // Index 0 makes Custo the default value source for the export layout, as mapped in
            // btGerar_Click.
            cboOrigemValor.SelectedIndex = 0;
            CarregarReferencias();
            montaGenero();
            MontaArvore();
            tvGrupos.ExpandAll();
        }

        /// <summary>
        /// Binds the inventory references to cboReferencia and starts on the last item in the list.
        /// That item's value becomes the period for the first load.
        /// </summary>
        private void CarregarReferencias()
        {
            cboReferencia.DataSource = objI.InventarioReferencias();
            cboReferencia.DisplayMember = "Descricao";
            cboReferencia.ValueMember = "Codigo";
            // With an empty list this becomes -1, SelectedValue is then null, and the next line
            // throws. So at least one reference has to exist.
            cboReferencia.SelectedIndex = cboReferencia.Items.Count - 1;
            sqlFiltroPeriodo = cboReferencia.SelectedValue.ToString();
        }

        private void montaGenero()
        {
            // Gêneros...
            GENOMA.BLL.BLLGeneros objG = new GENOMA.BLL.BLLGeneros();
            System.Data.DataTable dtG = objG.Relatorio(true);
            System.Drawing.Font f5 = new System.Drawing.Font("Calibri", 8, System.Drawing.FontStyle.Bold);
            System.Windows.Forms.TreeNode nodeTst = tvGeneros.Nodes.Add("(Todos)");
            nodeTst.NodeFont = f5;
            nodeTst.Tag = "-1";
            foreach (System.Data.DataRow dr in dtG.Rows)
            {
                System.Windows.Forms.TreeNode node = tvGeneros.Nodes.Add(dr["descricao"].ToString());
                node.NodeFont = f5;
                node.Tag = dr["idgenero"].ToString();
            }
        }

        private void selecionaGenero(System.Int64 id)
        {
            foreach (System.Windows.Forms.TreeNode tn in tvGeneros.Nodes)
            {
                // Every tag is numeric text, including "-1", so this conversion works for every
                // node montaGenero creates.
                if (System.Convert.ToInt64(tn.Tag) == id)
                {
                    tvGeneros.SelectedNode = tn;
                    tvGeneros.Select();
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the group tree recursively from ListaGrupos. A call with idPai of zero or less
        /// takes the groups whose idSuperior is 0 as the roots, and each group then recurses with
        /// its own idGrupo to add its children under its node.
        /// </summary>
        private void MontaArvore(System.Int64 idPai = -1, System.Windows.Forms.TreeNode pNode = null)
        {
            if (ListaGrupos == null)
                ListaGrupos = objGrupo.Listar(true, 0);

            System.Collections.Generic.List<GENOMA.Modelos.Grupos> lst =
                idPai > 0 ?
                ListaGrupos.Where(x => x.idSuperior == idPai).ToList() :
                ListaGrupos.Where(x => x.idSuperior == 0).ToList();

            foreach (GENOMA.Modelos.Grupos item in lst)
            {
                if (pNode == null)
                {
                    System.Windows.Forms.TreeNode node = tvGrupos.Nodes.Add(item.Descricao);
                    node.NodeFont = f1;
                    // The whole Grupos object is stored as the tag. tvGrupos_AfterSelect reads its
                    // Codigo and SelecionaGrupo reads its idGrupo.
                    node.Tag = item;
                    MontaArvore(item.idGrupo, node);
                }
                else
                {
                    System.Windows.Forms.TreeNode node = pNode.Nodes.Add(item.Descricao);
                    // Child nodes without subordinates use the regular font, so leaf groups stand
                    // out from branches.
                    if (item.Subordinados == 0)
                        node.NodeFont = f2;
                    else
                        node.NodeFont = f1;
                    node.Tag = item;
                    MontaArvore(item.idGrupo, node);
                }
            }
        }

        /// <summary>
        /// Depth-first search for the node whose group has the given id, starting at the roots when
        /// pNode is null. The break ends only the loop at the current level, so the other branches
        /// are still searched after a match. Both branches do the same thing and differ only in
        /// which node collection they walk.
        /// </summary>
        private void SelecionaGrupo(object id, System.Windows.Forms.TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (System.Windows.Forms.TreeNode t in tvGrupos.Nodes)
                {
                    if (((GENOMA.Modelos.Grupos)t.Tag).idGrupo == System.Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = t;
                        tvGrupos.Select();
                        break;
                    }
                    else
                    {
                        SelecionaGrupo(id, t);
                    }
                }
            }
            else
            {
                foreach (System.Windows.Forms.TreeNode t in pNode.Nodes)
                {
                    if (((GENOMA.Modelos.Grupos)t.Tag).idGrupo == System.Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = t;
                        tvGrupos.Select();
                        break;
                    }
                    else
                    {
                        SelecionaGrupo(id, t);
                    }
                }
            }
        }

        private void ValidarOpcoes(bool ativar)
        {
            // Print, filter and Excel export need at least one row, so they are switched on or off
            // together before the toolbar buttons are synced with the menu.
            mnuImprimir.Enabled = mnuFiltrar.Enabled = mnuExportaExcel.Enabled = ativar;
            GENOMA.UserGeral.BotoesFormularios botoes = new GENOMA.UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        #region Métodos

        /// <summary>
        /// Runs on the UI thread with the DataTable from ThreadSecundaria. It binds the rows,
        /// updates the count text and the menus, applies the saved column layout once, selects row
        /// indice in the first visible column, refreshes the totals if they are shown, and puts the
        /// default cursor back.
        /// </summary>
        private void preencheDataGrid (System.Data.DataTable dt)
        {
            dgvRelatInventarios.DataSource = dt;
            // Only a count of exactly one gets the singular text. Zero and every other count use
            // the plural.
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = System.Convert.ToString(dt.Rows.Count) + " registros encontrados.";

            mnuGerenciarColunas.Enabled = mnuExibirGGS.Enabled = true;
            ValidarOpcoes((dgvRelatInventarios.Rows.Count > 0));

            if (!confGrid)
            {
                GENOMA.UserGeral.GerenciarColunas.ConfigurarDataGrid(dgvRelatInventarios, string.Empty);
                confGrid = true;
            }

            // Setting CurrentCell on a hidden column throws, so the first visible column is looked
            // up. If none is visible, no cell is selected.
            int indShow = -1;
            foreach (System.Windows.Forms.DataGridViewColumn c in dgvRelatInventarios.Columns)
                if (c.Visible)
                {
                    indShow = c.Index;
                    break;
                }

            if (indShow >= 0 && indice < dgvRelatInventarios.Rows.Count)
                dgvRelatInventarios.CurrentCell = dgvRelatInventarios.Rows[indice].Cells[indShow];

            if (tabTotais.Visible)
                CalcularTotais();

            this.Cursor = System.Windows.Forms.Cursors.Default;
            dgvRelatInventarios.Cursor = System.Windows.Forms.Cursors.Default;
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on the worker thread. A period with no dot makes s[1] fail, and that error, like
        /// one from the query, is caught below. In that case preencheDataGrid never runs, so the
        /// wait cursor and the "Aguarde..." text stay on screen.
        /// </summary>
        private void ThreadSecundaria(string filtro, string filtroPeriodo, int versao)
        {
            try
            {
                ctrRelatInventarios.PreencheDataGrid TarefaPrincipal = new ctrRelatInventarios.PreencheDataGrid(preencheDataGrid);
                string[] s = filtroPeriodo.Split('.');
                // The part before the dot is passed as RefAno and the part after it as RefMes,
                // together with the WHERE clause built by Carregar.
                var dt = objI.RelatInventario(filtro: filtro, RefMes: System.Convert.ToInt16(s[1]), RefAno: System.Convert.ToInt16(s[0]));
                // BeginInvoke queues the call on the UI thread and returns at once. The version
                // check there drops the result if another Carregar has started in the meantime.
                this.BeginInvoke(new System.Action(() => { if (versao == versaoCarga) TarefaPrincipal(dt); }));
            }
            catch (System.Exception erro)
            {
                System.Windows.Forms.MessageBox.Show(erro.Message, "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a three-character key from the genre, group and type fragments, using 1 for set
        /// and 0 for empty. With only the group set the key is "010" and the clause becomes "WHERE
        /// &lt;group&gt;". Each of the eight combinations has its own branch, so the first clause
        /// gets WHERE and the others get AND.
        /// </summary>
        private void Carregar()
        {
            string mask = (sqlFiltroGenero == string.Empty ? "0" : "1") + (sqlFiltroGrupo == string.Empty ? "0" : "1") + (sqlFiltroTipo == string.Empty ? "0" : "1");

            // Resetting to empty when all three are blank stops the clause from the previous load
            // being carried into the additions below.
            if (mask == "000")
                sqlFiltro = string.Empty;
            else if (mask == "001")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroTipo);
            else if (mask == "010")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGrupo);
            else if (mask == "011")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGrupo, sqlFiltroTipo);
            else if (mask == "100")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGenero);
            else if (mask == "101")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroTipo);
            else if (mask == "110")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroGrupo);
            else if (mask == "111")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroTipo);

            // The active filter and the MontaFiltro fragment are appended afterwards, each with
            // WHERE if nothing has been written yet and with AND otherwise.
            if (!string.IsNullOrEmpty(sqlFiltroAtivos))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroAtivos);

            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);


            // The filter and the period are copied into locals before the thread starts, so a
            // filter that changes while the query runs doesn't affect it.
            string filtro = sqlFiltro, filtroPeriodo = sqlFiltroPeriodo;
            // Taking the new version number here, on the UI thread, is what lets the BeginInvoke
            // callback tell whether this load is still the latest.
            int versao = ++versaoCarga;
            System.Threading.Thread t = new System.Threading.Thread(() => ThreadSecundaria(filtro, filtroPeriodo, versao));
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            dgvRelatInventarios.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            t.Start();
        }

        /// <summary>
        /// Imprime o resultado da listagem de acordo com as colunas visíveis...
        /// Não necessáriamente na ordem em que são apresentadas no grid...
        /// </summary>
        private void Imprimir()
        {
            // The totals list is included only while the totals panel is shown.
            Auxiliar.Converter.GerarHTML(
              new Auxiliar.DadosGridToHTML
              {
                  Dgv = dgvRelatInventarios,
                  Titulo1 = lblTitulo.Text,
                  Subtitulo = lblQtdRegistros.Text,
                  Empresa = GENOMA.Modelos.Util.EmitentePadrao.Dados,
                  Totais = tabTotais.Visible ? lvTotais : null,
                  LogoTipo = GENOMA.Modelos.Util.EmitentePadrao.LogoTipo
              });
        }

        /// <summary>
        /// Ajusta o tamanho das colunas, de acordo com a maior informação de cada uma...
        /// </summary>
        private void AjustarColunas()
        {
            foreach (System.Windows.Forms.DataGridViewColumn c in dgvRelatInventarios.Columns)
            {
                dgvRelatInventarios.AutoResizeColumn(c.Index);
            }
        }

        /// <summary>
        /// Escolher as colunas a serem exibidas e a ordenação das mesmas na tela...
        /// </summary>
        private void GerenColunas()
        {
            GENOMA.UserGeral.GerenciarColunas.ConfigurarColunas(dgvRelatInventarios, string.Empty);
        }

        /// <summary>
        /// Exibe o GGS, de acordo com o tamanho no sistema, estabelecido pelo usuário...
        /// </summary>
        private void ExibirGGS()
        {
            // The tree panel and its splitter are toggled together, so the splitter never remains
            // without the panel.
            pnTreeView.Visible = scDivisor.Visible = !pnTreeView.Visible;
        }

        /// <summary>
        /// Fecha o form...
        /// </summary>
        private void Fechar()
        {
            // After Dispose the control can't be shown again, so closing is final.
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Filtrar por tipo de item selecionado...
        /// </summary>        
        private void FiltrarPorTipo(string t)
        {
            sqlFiltroTipo = t != "(T" ? string.Format("Tipo = {0}", t) : string.Empty;
            Carregar();
        }

        private void ExportarExcel()
        {
            try
            {
                // Export DataGridView to Excel
                Auxiliar.DataGridViewToExcel d = new Auxiliar.DataGridViewToExcel();
                d.ExportToExcel(dgvRelatInventarios);
            }
            catch (System.Exception erro)
            {
                System.Windows.Forms.MessageBox.Show(erro.Message, "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the four totals from every row in the grid and writes them to lvTotais, first
        /// clearing the old entries. With no rows each total shows zero.
        /// </summary>
        private void CalcularTotais()
        {
            lvTotais.Items.Clear();

            decimal quantidade = 0;
            decimal custoTotal = 0;
            decimal customedioTotal = 0;
            decimal precoTotal = 0;
            if (dgvRelatInventarios.Rows.Count > 0)
            {
                foreach (System.Windows.Forms.DataGridViewRow dr in dgvRelatInventarios.Rows)
                {
                    quantidade += System.Convert.ToDecimal(dr.Cells["colQuantidade"].Value);
                    custoTotal += System.Convert.ToDecimal(dr.Cells["ColCustoTotal"].Value);
                    customedioTotal += System.Convert.ToDecimal(dr.Cells["colCustoMedioTotal"].Value);
                    precoTotal += System.Convert.ToDecimal(dr.Cells["colPrecoTotal"].Value);
                }
            }

            System.Windows.Forms.ListViewItem i = new System.Windows.Forms.ListViewItem();
            i.Text = "Quantidade";
            // Quantity is shown with 3 decimals, the two cost totals with 4 and the sale price
            // total with 2, matching the precisions used in the movement and inventory lists.
            i.SubItems.Add(quantidade.ToString("N3"));
            // Only the quantity line is bold.
            i.Font = new System.Drawing.Font(lvTotais.Font.Name, lvTotais.Font.Size, System.Drawing.FontStyle.Bold);
            lvTotais.Items.Add(i);

            i = new System.Windows.Forms.ListViewItem();
            i.Text = "Custo Total";
            i.SubItems.Add(custoTotal.ToString("N4"));
            lvTotais.Items.Add(i);

            i = new System.Windows.Forms.ListViewItem();
            i.Text = "Custo Médio Total";
            i.SubItems.Add(customedioTotal.ToString("N4"));
            lvTotais.Items.Add(i);

            i = new System.Windows.Forms.ListViewItem();
            i.Text = "Preço de venda Total";
            i.SubItems.Add(precoTotal.ToString("N2"));
            lvTotais.Items.Add(i);
        }

        /// <summary>
        /// Mostra ou oculta painel de totalizadores...
        /// </summary>
        private void Totais()
        {
            // The VIS_TOT_REL permission is checked only when opening the panel. Closing it never
            // asks, and the totals are computed before the panel appears, so it never shows stale
            // values.
            if (!tabTotais.Visible)
            {
                if (!GENOMA.UserGeral.Permissao.Permitir("VIS_TOT_REL", true))
                    return;

                CalcularTotais();
                divisorTotais.Visible = tabTotais.Visible = true;
            }
            else
                divisorTotais.Visible = tabTotais.Visible = false;
        }

        /// <summary>
        /// Fills the movement list for the selected item, covering the first to the last day of the
        /// period's month. Nothing is listed unless exactly one row is selected.
        /// </summary>
        private void ListaMovimentacao()
        {
            listaMovimentacao.Items.Clear();
            if (dgvRelatInventarios.SelectedRows.Count != 1)
                return;

            // Both parts of sqlFiltroPeriodo are passed to PrimeiroDia and UltimoDia, the part
            // after the dot first and the part before it second.
            System.DateTime diaInicio = Auxiliar.DetalharData.PrimeiroDia(System.Convert.ToInt32(sqlFiltroPeriodo.Split('.')[1]), System.Convert.ToInt32(sqlFiltroPeriodo.Split('.')[0]));
            System.DateTime diaFim = Auxiliar.DetalharData.UltimoDia(System.Convert.ToInt32(sqlFiltroPeriodo.Split('.')[1]), System.Convert.ToInt32(sqlFiltroPeriodo.Split('.')[0]));

            System.Data.DataTable dtMovto = objI.RelatMovimentacao(System.Convert.ToInt64(dgvRelatInventarios.SelectedRows[0].Cells["colIDItem"].Value), diaInicio, diaFim);
            foreach (System.Data.DataRow dr in dtMovto.Rows)
            {
                // Subitems are added in the same order as the columns of listaMovimentacao: date,
                // type, entry, exit, balance, origin, number, model, series and key.
                System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem();
                li.Text = System.Convert.ToDateTime(dr["Data"]).ToString("G");
                li.SubItems.Add(dr["Tipo"].ToString());
                // Entry and exit cells are left blank unless the value is above zero, so each line
                // shows only the direction it moved.
                if (System.Convert.ToDecimal(dr["Entrada"]) > 0)
                    li.SubItems.Add(System.Convert.ToDecimal(dr["Entrada"]).ToString("N3"));
                else
                    li.SubItems.Add(string.Empty);

                if (System.Convert.ToDecimal(dr["Saida"]) > 0)
                    li.SubItems.Add(System.Convert.ToDecimal(dr["Saida"]).ToString("N3"));
                else
                    li.SubItems.Add(string.Empty);

                li.SubItems.Add(System.Convert.ToDecimal(dr["Saldo"]).ToString("N3"));

                li.SubItems.Add(dr["Origem"].ToString());
                // The document number is padded to nine digits, so 123 is shown as 000000123.
                li.SubItems.Add(System.Convert.ToInt32(dr["Numero"]).ToString("000000000"));
                li.SubItems.Add(dr["Modelo"].ToString());
                // A blank series stays blank. Any other value is padded to three digits, so 1
                // becomes 001.
                if (!string.IsNullOrEmpty(dr["Serie"].ToString().Trim()))
                    li.SubItems.Add(System.Convert.ToInt16(dr["Serie"]).ToString("000"));
                else
                    li.SubItems.Add(string.Empty);
                li.SubItems.Add(dr["Chave"].ToString());

                // Reversal lines are shown in red.
                if (dr["Tipo"].ToString() == "ESTORNO")
                    li.ForeColor = System.Drawing.Color.Red;

                listaMovimentacao.Items.Add(li);
            }
        }

        /// <summary>
        /// Lists every inventory record of the selected item, queried by its idItem only, so the
        /// result isn't limited to the current period. Nothing is listed unless exactly one row is
        /// selected.
        /// </summary>
        private void ListaInventario()
        {
            listInventario.Items.Clear();
            if (dgvRelatInventarios.SelectedRows.Count != 1)
                return;

            System.Data.DataTable dtInvExistentes = objI.RelatInventario(idItem: System.Convert.ToInt64(dgvRelatInventarios.SelectedRows[0].Cells["colIDItem"].Value));

            foreach (System.Data.DataRow dr in dtInvExistentes.Rows)
            {
                System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem();
                li.Text = System.Convert.ToDateTime(dr["Data"]).ToString("d");
                li.SubItems.Add(dr["Referencia"].ToString());
                li.SubItems.Add(System.Convert.ToDecimal(dr["Quantidade"]).ToString("N3"));
                li.SubItems.Add(System.Convert.ToDecimal(dr["Custo"]).ToString("N4"));
                li.SubItems.Add(System.Convert.ToDecimal(dr["CustoMedio"]).ToString("N4"));
                li.SubItems.Add(dr["idMedida"].ToString());
                listInventario.Items.Add(li);
            }
        }

        /// <summary>
        /// Mostra ou oculta painel de movimentações de estoque...
        /// </summary>
        private void Movimentacao()
        {
            // The panel and its splitter are toggled together. Only the movement list is refreshed
            // here, and the inventory list is filled by dgvRelatInventarios_SelectionChanged while
            // the panel is open.
            tabMovimentacao.Visible = divisorMovimentacao.Visible = !tabMovimentacao.Visible;
            if (tabMovimentacao.Visible)
                ListaMovimentacao();
        }

        /// <summary>
        /// Mostra painel para seleção de Mês/Ano do relatório...
        /// </summary>
        private void Periodo()
        {
            // The FIL_PER_REL permission is checked only when the panel is about to open. Hiding
            // it needs no permission.
            if (!gpPeriodo.Visible && !GENOMA.UserGeral.Permissao.Permitir("FIL_PER_REL", true))
                return;

            // Centers the panel in the control. With a control 800 wide and a panel 300 wide, the
            // left edge is at (800 - 300) / 2 = 250.
            gpPeriodo.Location = new System.Drawing.Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible)
                cboReferencia.Focus();
        }

        /// <summary>
        /// Mostra painel com configurações do Leiaute de exportação para outros sistemas...
        /// </summary>
        private void LeiauteExportacao()
        {
            // Centered the same way as the period panel, but opening it needs no permission check.
            gpExportacao.Location = new System.Drawing.Point((this.Width - gpExportacao.Width) / 2, (this.Height - gpExportacao.Height) / 2);
            gpExportacao.Visible = !gpExportacao.Visible;
            if (gpExportacao.Visible)
                cboOrigemValor.Focus();
        }

        /// <summary>
        /// Faz filtragem dos itens...
        /// </summary>
        private void FiltrarDados()
        {
            // When an earlier filter exists, it is passed to the dialog so the user edits it
            // instead of starting over.
            GENOMA.MontaFiltro.frmMontaFiltro montaFiltro;
            if (filtro == null)
                montaFiltro = new GENOMA.MontaFiltro.frmMontaFiltro(dgvRelatInventarios, "INVENTÁRIO", GENOMA.Modelos.Util.UsuarioAtual.idPessoa, GENOMA.Modelos.Util.conexao.StringDeConexao);
            else
                montaFiltro = new GENOMA.MontaFiltro.frmMontaFiltro(dgvRelatInventarios, "INVENTÁRIO", GENOMA.Modelos.Util.UsuarioAtual.idPessoa, filtro, GENOMA.Modelos.Util.conexao.StringDeConexao);

            montaFiltro.ShowInTaskbar = false;
            montaFiltro.ShowDialog();

            // A cancelled dialog leaves the current filter and the grid as they are.
            if (montaFiltro.Cancelou)
                return;

            if (string.IsNullOrEmpty(montaFiltro.Query))
                filtro = null;

            // An empty query clears sqlMontaFiltro, and Carregar then adds no custom clause.
            sqlMontaFiltro = montaFiltro.Query;
            filtro = montaFiltro.Filtro;
            Carregar();
        }
        #endregion Métodos

        #region Eventos

        /// <summary>
        /// The toolbar buttons are created from the mnuOpcoes items and routed to ClickBotoes. The
        /// genre and group selections are set before the first Carregar.
        /// </summary>
        private void frmRelatItens_Load(object sender, System.EventArgs e)
        {
            GENOMA.UserGeral.BotoesFormularios botoes = new GENOMA.UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(this.ClickBotoes);
            selecionaGenero(-1);
            // The group tree holds only groups from ListaGrupos, so this selects a node only if
            // some group has idGrupo -1.
            SelecionaGrupo(-1, null);
            Carregar();
        }

        private void tvGrupos_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // A node tagged with Codigo "-1" clears the group clause. Any other code becomes a
            // prefix match on Codigo, with single quotes doubled so they stay inside the SQL
            // literal. A null code leaves the pattern as '%'.
            string s = ((GENOMA.Modelos.Grupos)tvGrupos.SelectedNode.Tag).Codigo;
            sqlFiltroGrupo = (s != "-1" ? string.Format("Codigo like '{0}%'", s == null ? s : s.Replace("'", "''")) : string.Empty);
            Carregar();
        }

        private void mnuImprimir_Click(object sender, System.EventArgs e)
        {
            Imprimir();
        }

        private void mnuAjustarColunas_Click(object sender, System.EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, System.EventArgs e)
        {
            GerenColunas();
        }

        private void mnuExibirGGS_Click(object sender, System.EventArgs e)
        {
            ExibirGGS();
        }

        private void mnuFechar_Click(object sender, System.EventArgs e)
        {
            Fechar();
        }

        private void tvGeneros_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            string g = tvGeneros.SelectedNode.Tag.ToString();
            sqlFiltroGenero = g != "-1" ? string.Format("idGenero = {0}", g) : string.Empty;
            Carregar();
        }

        private void mnuExportarExcel_Click(object sender, System.EventArgs e)
        {
            ExportarExcel();
        }

        /// <summary>
        /// Each toolbar button carries the name of the menu item it copies as its tag. A tag not
        /// listed here does nothing.
        /// </summary>
        private void ClickBotoes(object sender, System.EventArgs e)
        {
            string tag = ((zFerramentas.zBotao)sender).Tag.ToString();
            switch (tag)
            {
                case "mnuImprimir": Imprimir(); break;
                case "mnuExportacao": LeiauteExportacao(); break;
                case "mnuTotais": Totais(); break;
                case "mnuFiltrar": FiltrarDados(); break;
                case "mnuMovimentacao": Movimentacao(); break;
                case "mnuAjustarColunas": AjustarColunas(); break;
                case "mnuGerenciarColunas": GerenColunas(); break;
                case "mnuFechar": Fechar(); break;
                case "mnuExibirGGS": ExibirGGS(); break;
                case "mnuPeriodo": Periodo(); break;
                case "mnuExportaExcel": ExportarExcel(); break;
            }
        }

        private void dgvRelatInventarios_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            // Skipped until the first load has applied the saved layout, so the widths set while
            // configuring the grid aren't stored as user choices.
            if (!confGrid)
                return;

            // Columns whose name starts with "x" don't have their width stored.
            if (!(e.Column.Name.IndexOf("x") == 0))
            {
                GENOMA.BLL.BLLDataGridColumns objC = new GENOMA.BLL.BLLDataGridColumns();
                objC.GravarLargura(GENOMA.Modelos.Util.UsuarioAtual.idPessoa, dgvRelatInventarios.Name, e.Column.Name, e.Column.Width);
            }
        }

        /// <summary>
        /// Verifica o texto informado em txtLocalizar e filtra o resultado mostrado no grid...
        /// </summary>
        private void txtLocalizar_TextChanged(object sender, System.EventArgs e)
        {
            // The totals are recalculated after the search only while their panel is shown, which
            // is why CalcularTotais is passed as a callback or as null.
            Auxiliar.Filtrar.DataGrid(dgvRelatInventarios, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? new System.Action(CalcularTotais) : null);
        }

        /// <summary>
        /// A clicked column becomes the column searched by txtLocalizar and the column shown in
        /// lblDescCompleta. If its ValueType is null, the previous search type is kept.
        /// </summary>
        private void dgvRelatInventarios_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            campo_busca = dgvRelatInventarios.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatInventarios.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatInventarios.Columns[e.ColumnIndex].ValueType.ToString();
            coluna_Indice = e.ColumnIndex;
        }

        private void ClickTipos_Click(object sender, System.EventArgs e)
        {
            // Checked false...
            mnuTipoTodos.Checked = mnuTipo00.Checked = mnuTipo01.Checked = mnuTipo02.Checked = mnuTipo03.Checked = mnuTipo04.Checked =
                mnuTipo05.Checked = mnuTipo06.Checked = mnuTipo07.Checked = mnuTipo08.Checked = mnuTipo10.Checked = mnuTipo99.Checked = false;

            System.Windows.Forms.ToolStripMenuItem t = (System.Windows.Forms.ToolStripMenuItem)sender;
            if (t.Text == "(Todos)")
                lblTitulo.Text = "Inventário";
            else
                lblTitulo.Text = string.Format("Inventário - [{0}]", t.Text.Trim());

            t.Checked = true;
            FiltrarPorTipo(t.Text.Substring(0, 2));
        }

        /// <summary>
        /// Inactive items are drawn in gray italics. Any exception while reading or converting the
        /// flag is swallowed, and the cell keeps its normal style.
        /// </summary>
        private void dgvRelatInventarios_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (System.Convert.ToBoolean(dgvRelatInventarios.Rows[e.RowIndex].Cells["colInativo"].Value))
                {
                    e.CellStyle.Font = new System.Drawing.Font(e.CellStyle.Font, System.Drawing.FontStyle.Italic);
                    e.CellStyle.ForeColor = System.Drawing.Color.Gray;
                }
            }
            catch { }
        }

        /// <summary>
        /// The three active-state entries work as a group. The clicked one is checked, and its
        /// clause replaces sqlFiltroAtivos: active only, inactive only, or empty for both.
        /// </summary>
        private void Ativos_Click(object sender, System.EventArgs e)
        {
            mnuTipoAtivosInativos.Checked = mnuTipoInativos.Checked = mnuTipoAtivos.Checked = false;

            System.Windows.Forms.ToolStripMenuItem m = (System.Windows.Forms.ToolStripMenuItem)sender;
            if (m.Name == "mnuTipoAtivos")
            {
                mnuTipoAtivos.Checked = true;
                sqlFiltroAtivos = "Inativo = 0";
            }
            else if (m.Name == "mnuTipoInativos")
            {
                mnuTipoInativos.Checked = true;
                sqlFiltroAtivos = "Inativo = 1";
            }
            else
            {
                mnuTipoAtivosInativos.Checked = true;
                sqlFiltroAtivos = string.Empty;
            }

            Carregar();
        }

        private void mnuTotais_Click(object sender, System.EventArgs e)
        {
            Totais();
        }

        /// <summary>
        /// With no row or several rows selected, the description label is cleared. With exactly one
        /// row, it shows the value in column coluna_Indice, and both item lists are refreshed if
        /// the movement panel is open.
        /// </summary>
        private void dgvRelatInventarios_SelectionChanged(object sender, System.EventArgs e)
        {
            if (dgvRelatInventarios.SelectedRows.Count != 1)
            {
                lblDescCompleta.Text = string.Empty;
            }
            else
            {
                lblDescCompleta.Text = dgvRelatInventarios.SelectedRows[0].Cells[coluna_Indice].Value.ToString();
                if (tabMovimentacao.Visible)
                {
                    ListaMovimentacao();
                    ListaInventario();
                }
            }
        }

        private void mnuMovimentacao_Click(object sender, System.EventArgs e)
        {
            Movimentacao();
        }

        private void mnuPeriodo_Click(object sender, System.EventArgs e)
        {
            Periodo();
        }

        /// <summary>
        /// The period takes effect only on OK. Choosing another reference in the combo alone
        /// doesn't reload.
        /// </summary>
        private void btOkPeriodo_Click(object sender, System.EventArgs e)
        {
            gpPeriodo.Visible = false;
            sqlFiltroPeriodo = cboReferencia.SelectedValue.ToString();
            Carregar();
        }

        private void mnuExportacao_Click(object sender, System.EventArgs e)
        {
            LeiauteExportacao();
        }

        /// <summary>
        /// Gera o arquivo texto de leiaute para importação do inventário no sistema selecionado...
        /// </summary>
        private void btGerar_Click(object sender, System.EventArgs e)
        {
            // Writes the inventory of the current period as a text layout for the chosen system.
            // Invalid input stops with a message, and any exception is shown in an error box.
            try
            {
                // The Domínio layout needs a company code above zero. The Prosoft layout doesn't
                // use it.
                if (optDominio.Checked && !(txtCodEmpresaDominio.Valor64 > 0))
                {
                    System.Windows.Forms.MessageBox.Show("É necessário informar o código da empresa no sistema Domínio.", "Faltam dados...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    txtCodEmpresaDominio.Focus();
                    return;
                }

                System.Windows.Forms.FolderBrowserDialog fd = new System.Windows.Forms.FolderBrowserDialog();
                fd.ShowNewFolderButton = true;
                fd.Description = "Selecione o local onde será gerado o arquivo txt.";
                // The dialog result isn't read. A cancelled dialog leaves SelectedPath empty,
                // which the check below rejects.
                fd.ShowDialog();
                string dir = fd.SelectedPath;
                fd.Dispose();

                if (!System.IO.Directory.Exists(dir) || string.IsNullOrEmpty(dir))
                {
                    System.Windows.Forms.MessageBox.Show("É necessário selecionar um caminho válido para geração do arquivo txt.", "Faltam dados...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    return;
                }

                GENOMA.Modelos.OrigemValorInventarioExportacao o = GENOMA.Modelos.OrigemValorInventarioExportacao.Custo;
                // The combo order maps to the value source: 0 is cost, 1 is average cost and 2 is
                // sale price. Any other index keeps cost.
                switch (cboOrigemValor.SelectedIndex)
                {
                    case 0:
                        o = GENOMA.Modelos.OrigemValorInventarioExportacao.Custo;
                        break;
                    case 1:
                        o = GENOMA.Modelos.OrigemValorInventarioExportacao.CustoMedio;
                        break;
                    case 2:
                        o = GENOMA.Modelos.OrigemValorInventarioExportacao.PrecoVenda;
                        break;
                }

                // The part after the dot goes into ano and the part before it into mes.
                string[] s = sqlFiltroPeriodo.Split('.');
                short ano = System.Convert.ToInt16(s[1]);
                short mes = System.Convert.ToInt16(s[0]);

                if (optProsoft.Checked)
                {
                    // Only the Prosoft layout receives the grid's WHERE clause. The Domínio call
                    // gets the company code instead.
                    if (objI.InventarioProsoft(dir, ano, mes, sqlFiltro, o))
                    {
                        gpExportacao.Visible = false;
                        // The folder is opened only when the user answers Yes. On success the
                        // panel is hidden first.
                        if (System.Windows.Forms.MessageBox.Show(string.Format("Arquivo gerado com sucesso!\nNome e local do arquivo: {0}\n\nDeseja abrir o local do arquivo?", System.IO.Path.Combine(dir, "InventarioProsoft.txt")), "Leiaute Prosoft...", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.No)
                            System.Diagnostics.Process.Start(dir);
                    }
                }
                else
                {
                    if (objI.InventarioDominio(dir, ano, mes, txtCodEmpresaDominio.Valor64, o))
                    {
                        gpExportacao.Visible = false;
                        if (System.Windows.Forms.MessageBox.Show(string.Format("Arquivo gerado com sucesso!\nNome e local do arquivo: {0}\n\nDeseja abrir o local do arquivo?", System.IO.Path.Combine(dir, "InventarioDominio.txt")), "Leiaute Domínio...", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.No)
                            System.Diagnostics.Process.Start(dir);
                    }
                }
            }
            catch (System.Exception erro)
            {
                System.Windows.Forms.MessageBox.Show(erro.Message, "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, System.EventArgs e)
        {
            gpExportacao.Visible = false;
        }

        private void mnuFiltrar_Click(object sender, System.EventArgs e)
        {
            FiltrarDados();
        }

        private void btAtualizar_Click(object sender, System.EventArgs e)
        {
            Carregar();
        }

        private void optDominio_CheckedChanged(object sender, System.EventArgs e)
        {
            // The company code field and its label are enabled only while Domínio is chosen,
            // matching the check in btGerar_Click.
            lblInfoCodEmpresaDominio.Enabled = txtCodEmpresaDominio.Enabled = optDominio.Checked;
            if (optDominio.Checked)
                txtCodEmpresaDominio.Focus();
        }

        #endregion Eventos

    }
}
