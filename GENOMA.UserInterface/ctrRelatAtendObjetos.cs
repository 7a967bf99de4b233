/*
 * Lists attendance items in a report grid. Each menu, checkbox, tree and period choice stores one
 * SQL condition fragment in its own field. Carregar joins all non-empty fragments into a WHERE
 * clause and runs BLLAtendimentos.RelatAtendObjetos on a new thread. preencheDataGrid binds the
 * resulting DataTable on the UI thread, but only if no newer load started in between, which a
 * version counter checks. Selecting rows fills the items list below, and for a single row also the
 * financial list; the totals panel and the text search work on the rows already in the grid. The
 * constructor builds the attendant, class, genre and group menus and trees, and the Load handler
 * sets the default period and starts the first load.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;

using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using DevExpress.XtraTab;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using GENOMA.Modelos.Dados;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatAtendObjetos : UserControl
    {
        /// <summary>
        /// Shared business object, used by the worker thread (RelatAtendObjetos) and by the
        /// UI-thread calls for classes, items and financial details.
        /// </summary>
        BLLAtendimentos objA = new BLLAtendimentos();

        /// <summary>
        /// Last filter built in the MontaFiltro dialog; FiltrarDados passes it back to the dialog
        /// so the user edits the previous conditions instead of starting over.
        /// </summary>
        public MontaFiltro.Filtros filtro = null;

        /// <summary>
        /// Column and type for the text search box. dgvRelatAtendObjetos_CellClick replaces them
        /// with the clicked column's DataPropertyName and ValueType, so until a cell is clicked,
        /// searches run against "nome" as a string.
        /// </summary>
        string campo_busca = "nome";
        string tipo_Busca = "System.String";

        /// <summary>
        /// Row to make current after a reload. preencheDataGrid resets it to -1 after every load,
        /// and -1 selects the last row.
        /// </summary>
        int indice = -1;

        string sqlFiltro = String.Empty;
        /// <summary>
        /// Incremented by each Carregar. A worker's result is bound only if its captured version
        /// still equals this value when the UI callback runs, so a slow earlier query cannot
        /// overwrite a newer one.
        /// </summary>
        int versaoCarga;
        /// <summary>
        /// Each sqlFiltro* field below holds one condition fragment without WHERE or AND, set by
        /// its own handler; an empty string means that criterion is off. Carregar reads them all.
        /// </summary>
        string sqlFiltroGenero = String.Empty;
        string sqlFiltroGrupo = String.Empty;
        string sqlFiltroTipo = String.Empty;
        string sqlFiltroTipoItem = String.Empty;
        string sqlFiltroTipo2 = String.Empty;
        string sqlFiltroStatus = String.Empty;
        string sqlFiltroPeriodo = String.Empty;
        string sqlFiltroAtendente = String.Empty;
        string sqlMontaFiltro = String.Empty;
        string sqlFiltroClasse = String.Empty;
        /// <summary>
        /// Becomes true after the first grid configuration; until then, column width changes are
        /// not saved for the user.
        /// </summary>
        bool confGrid = false;
        /// <summary>
        /// -1 or 0 means all attendants. A positive id filters the load and also puts the
        /// attendant's name in the printed subtitle.
        /// </summary>
        long idAtendenteSelecionado = -1;

        /// <summary>
        /// Fonts for group tree nodes: bold for roots and for groups with subordinates, regular for
        /// leaf groups.
        /// </summary>
        Font f1 = new Font("Calibri", 8, FontStyle.Bold);
        Font f2 = new Font("Calibri", 8, FontStyle.Regular);

        BLLGrupos objGrupo = new BLLGrupos();
        /// <summary>
        /// Loaded on the first MontaArvore call, so the recursive calls filter this same list
        /// instead of querying again.
        /// </summary>
        List<GENOMA.Modelos.Grupos> ListaGrupos = null;

        public ctrRelatAtendObjetos()
        {
            InitializeComponent();

            // Menus and trees are built here, before the control is shown; the grid data is first
            // loaded by the Load handler, after the default period is set.
            CarregarAtendentes();
            CarregarIdentificadores();
            CarregarClasses();
            montaGenero();
            MontaArvore();
            tvGrupos.ExpandAll();
        }

        #region Genero
        private void montaGenero()
        {
            BLLGeneros objG = new BLLGeneros();
            DataTable dtGenero = objG.Relatorio();

            Font f1 = new Font("Calibri", 8, FontStyle.Bold);

            System.Windows.Forms.TreeNode nd = tvGeneros.Nodes.Add("(Todos)");
            nd.NodeFont = f1;
            nd.Tag = "-1";

            foreach (DataRow dr in dtGenero.Rows)
            {
                TreeNode nt = tvGeneros.Nodes.Add(dr["descricao"].ToString());
                nt.NodeFont = f1;
                nt.Tag = dr["idgenero"].ToString();
            }
        }

        private void selecionaGenero(long id)
        {
            foreach (TreeNode nd in tvGeneros.Nodes)
            {
                if (Convert.ToInt64(nd.Tag) == id)
                {
                    tvGeneros.SelectedNode = nd;
                    tvGeneros.Select();
                    break;
                }
            }
        }
        #endregion

        #region Grupo
        /// <summary>
        /// Builds the group tree recursively. Each call takes the groups whose idSuperior equals
        /// idPai (or 0 when idPai is -1, as on the first call), adds them under pNode or at the
        /// root, and recurses into each with its own idGrupo. For example, group 5 with idSuperior
        /// 0 becomes a root, and group 8 with idSuperior 5 is added under it in the recursive call.
        /// </summary>
        private void MontaArvore(long idPai = -1, TreeNode pNode = null)
        {
            if (ListaGrupos == null)
                ListaGrupos = objGrupo.Listar(true);

            List<Grupos> Lista;

            if (idPai > 0)
                Lista = ListaGrupos.Where(x => x.idSuperior == idPai).ToList();
            else
                Lista = ListaGrupos.Where(x => x.idSuperior == 0).ToList();

            foreach (var g in Lista)
            {
                // Root nodes are always bold. Below the root, the font separates groups that have
                // subordinates (bold) from leaves (regular).
                if (pNode == null)
                {
                    TreeNode nd = tvGrupos.Nodes.Add(g.Descricao);
                    nd.NodeFont = f1;
                    // The whole Grupos object is kept as the tag: tvGrupos_AfterSelect reads its
                    // Codigo and SelecionaGrupo its idGrupo.
                    nd.Tag = g;

                    MontaArvore(g.idGrupo, nd);
                }
                else
                {
                    TreeNode nd = pNode.Nodes.Add(g.Descricao);

                    if (g.Subordinados == 0)
                        nd.NodeFont = f2;
                    else
                        nd.NodeFont = f1;

                    nd.Tag = g;

                    MontaArvore(g.idGrupo, nd);
                }
            }
        }

        /// <summary>
        /// Depth-first search for the node whose idGrupo equals id. At each level it checks the
        /// nodes in order and, for each node that doesn't match, searches that node's children
        /// before moving on. A match becomes the selected node, which raises tvGrupos_AfterSelect
        /// and so a reload.
        /// </summary>
        private void SelecionaGrupo(Object id, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode nd in tvGrupos.Nodes)
                {
                    if (((Grupos)nd.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = nd;
                        tvGrupos.Select();
                        break;
                    }
                    else
                        SelecionaGrupo(id, nd);
                }
            }
            else
            {
                foreach (TreeNode nd in pNode.Nodes)
                {
                    if (((Grupos)nd.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = nd;
                        tvGrupos.Select();
                        break;
                    }
                    else
                        SelecionaGrupo(id, nd);
                }
            }
        }

        /// <summary>
        /// Adds one menu item per class under mnuClasse, after the designer's "(Todas)" item and
        /// separator. Each item's Tag is the integer idClasse that ClickClasse_Click puts in the
        /// filter.
        /// </summary>
        private void CarregarClasses()
        {
            DataTable dt = objA.ListarClasses();

            foreach (DataRow dr in dt.Rows)
            {
                string desc = dr["Descricao"].ToString();
                ToolStripMenuItem btClasse = new ToolStripMenuItem();

                btClasse.Text = desc;
                btClasse.Tag = Convert.ToInt32(dr["idClasse"]);
                btClasse.Click += ClickClasse_Click;

                mnuClasse.DropDownItems.Add(btClasse);
            }
        }

        /// <summary>
        /// Makes the class menu a single choice: every menu item is unchecked (the type test skips
        /// separators), then the clicked item is checked. A Tag above zero yields e.g. "idClasse =
        /// 3"; the "(Todas)" item's Tag "0" clears the fragment.
        /// </summary>
        private void ClickClasse_Click(Object sender, EventArgs e)
        {
            foreach (var btClasse in mnuClasse.DropDownItems)
            {
                if (btClasse is ToolStripMenuItem)
                    ((ToolStripMenuItem)btClasse).Checked = false;
            }

            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            menu.Checked = true;

            if (Convert.ToInt32(menu.Tag) > 0)
                sqlFiltroClasse = String.Format("idClasse = {0}", Convert.ToInt32(menu.Tag).ToString());
            else
                sqlFiltroClasse = String.Empty;

            Carregar();
        }
        #endregion

        /// <summary>
        /// Headers for the five identifier columns come from configuration, replacing the designer
        /// texts.
        /// </summary>
        private void CarregarIdentificadores()
        {
            colIdentificador1.HeaderText = Config.TituloIdent1;
            colIdentificador2.HeaderText = Config.TituloIdent2;
            colIdentificador3.HeaderText = Config.TituloIdent3;
            colIdentificador4.HeaderText = Config.TituloIdent4;
            colIdentificador5.HeaderText = Config.TituloIdent5;
        }

        /// <summary>
        /// Adds one menu item per attendant returned by ListarAtendente, skipping entries without
        /// an Id. The Id goes into Tag for ClickAtendentes_Click.
        /// </summary>
        private void CarregarAtendentes()
        {
            BLLPessoas objP = new BLLPessoas();
            List<PessoasIdNome> lista = objP.ListarAtendente();

            foreach (var item in lista)
            {
                if(item.Id != null)
                {
                    ToolStripMenuItem mnu = new ToolStripMenuItem();
                    mnu.Text = item.Nome;
                    mnu.Tag = item.Id;
                    mnu.Click += ClickAtendentes_Click;

                    mnuAtendentes.DropDownItems.Add(mnu);
                }
            }
        }

        private void ClickAtendentes_Click(Object sender, EventArgs e)
        {
            foreach (var mnuAtendente in mnuAtendentes.DropDownItems)
            {
                if (mnuAtendente is ToolStripMenuItem)
                    ((ToolStripMenuItem)mnuAtendente).Checked = false;
            }

            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            // An item without a Tag stops here, after all checks were cleared, so no reload
            // happens.
            if (menu.Tag != null)
            {
                menu.Checked = true;

                idAtendenteSelecionado = Convert.ToInt64(menu.Tag);

                if (idAtendenteSelecionado > 0)
                    sqlFiltroAtendente = string.Format("idAtendimento in (select distinct idAtendimento from AtendimentosItens where idAtendente = {0})", idAtendenteSelecionado);
                else
                    sqlFiltroAtendente = String.Empty;

                Carregar();
            }
        }

        /// <summary>
        /// Fills the items list for the selected attendances, clearing it first, so a null or empty
        /// id list leaves it empty. A single id uses ListaAtendItens and sets image 1 when the item
        /// has idDFiscal &gt; 0, else image 0. Several ids use RelacaoItensAtendimento, and every
        /// row keeps image 2.
        /// </summary>
        private void ListarItensPorAtendimento(List<long> ids)
        {
            lvItens.Items.Clear();

            if (ids != null == false || ids.Any() == false)
                return;

            List<AtendimentosItens> lista = new List<AtendimentosItens>();

            if (ids.Count > 1)
                lista = objA.RelacaoItensAtendimento(ids);
            else
                lista = objA.ListaAtendItens(ids.First());

            foreach (AtendimentosItens item in lista)
            {
                // The item's own text stays empty under the narrow icon column, so the sub-items
                // line up with the columns from the item code on.
                ListViewItem lvi = new ListViewItem();
                lvi.ImageIndex = 2;

                if (ids.Count == 1)
                {
                    if (item.idDFiscal > 0)
                        lvi.ImageIndex = 1;
                    else
                        lvi.ImageIndex = 0;
                }

                // Item code and NCM go through Converter.toCodigo with lengths 13 and 8; 13
                // matches the grid's D13 format for codes.
                lvi.SubItems.Add(Converter.toCodigo(item.idItem.ToString(), 13));
                lvi.SubItems.Add(Converter.toCodigo(item.NCM.ToString(),8));
                lvi.SubItems.Add(item.Descricao);
                lvi.SubItems.Add(item.idMedida);
                lvi.SubItems.Add(item.InfoAdicional);
                lvi.SubItems.Add(item.Quantidade.ToString("N3"));
                lvi.SubItems.Add(item.ValorUnitario.ToString("N2"));
                lvi.SubItems.Add(item.DescontoTotal.ToString("N2"));
                lvi.SubItems.Add(item.AcrescimoTotal.ToString("N2"));
                lvi.SubItems.Add(item.Total.ToString("N2"));
                lvi.SubItems.Add(item.Atendente?.Nome ?? string.Empty);
                lvi.SubItems.Add(item.NomesTecnicosVirgula);

                // Type 9 items are drawn blue and cancelled items red. The cancelled check comes
                // second, so red wins when both hold.
                if (item.Tipo == 9)
                    lvi.ForeColor = Color.Blue;

                if (item.Cancelado)
                    lvi.ForeColor = Color.Red;

                lvItens.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Fills the financial tab for one attendance. Each row's Tag keeps its
        /// DadosDetalhesFinanceiros object for listFinanceiro_DoubleClick.
        /// </summary>
        private void ListaFinanceiro(long id)
        {
            listFinanceiro.Items.Clear();

            List<DadosDetalhesFinanceiros> dados = objA.RelatFinanceiroPorAtendimento(id);

            if (dados != null == false || dados.Any() == false)
                return;

            foreach (var item in dados)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Tag = item;

                lvi.Text = item.Tipo;
                lvi.SubItems.Add(item.DescConta);
                lvi.SubItems.Add(item.Emissao.ToString("d"));
                lvi.SubItems.Add(item.Documento);
                lvi.SubItems.Add(item.Historico);
                lvi.SubItems.Add(item.Vencimento.ToString("d"));
                lvi.SubItems.Add(item.Valor.ToString("N2"));
                lvi.SubItems.Add(item.Juros.ToString("N2"));
                lvi.SubItems.Add(item.Multa.ToString("N2"));
                lvi.SubItems.Add(item.TxCartorio.ToString("N2"));
                lvi.SubItems.Add(item.TxOutras.ToString("N2"));
                lvi.SubItems.Add(item.Desconto.ToString("N2"));
                lvi.SubItems.Add(item.Total.ToString("N2"));
                lvi.SubItems.Add(item.TotalPago.ToString("N2"));
                // Rows with a DataBaixa show that date and keep the default color. Rows without
                // one get an empty cell and a color from Vencimento against today: earlier is red,
                // today green, later blue.
                if (item.DataBaixa != null)
                    lvi.SubItems.Add(item.DataBaixa.Value.ToString("d"));
                else
                {
                    lvi.SubItems.Add(string.Empty);

                    if (item.Vencimento < DateTime.Today)
                        lvi.ForeColor = Color.Red;
                    else if (item.Vencimento == DateTime.Today)
                        lvi.ForeColor = Color.Green;
                    else
                        lvi.ForeColor = Color.Blue;
                }

                listFinanceiro.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Print and export are enabled only when the grid has rows;
        /// BotoesFormularios.AlterarEnabled then runs over pnFerramentas and mnuOpcoes.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            mnuImprimir.Enabled = mnuExportaExcel.Enabled = ativar;
            BotoesFormularios b = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.AlterarEnabled();
        }

        /// <summary>
        /// Delegate type for calling preencheDataGrid from the UI-thread callback queued by
        /// ThreadSecundaria.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Runs on the UI thread after each load that is still the latest. It binds the table,
        /// updates the counter, restores cursors and moves the current cell. On the first load
        /// only, it configures the columns. It also re-enables the status checkboxes that
        /// Status_CheckedChanged disabled, and reapplies the text search and totals to the new
        /// rows.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatAtendObjetos.DataSource = dt;

            // Singular text for exactly one row; e.g. 0 rows gives "0 registros encontrados.".
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = String.Format("{0} registros encontrados.", dt.Rows.Count.ToString());

            mnuGerenciarColunas.Enabled = true;

            ValidarOpcoes(dgvRelatAtendObjetos.Rows.Count > 0);

            this.Cursor = Cursors.Default;
            dgvRelatAtendObjetos.Cursor = Cursors.Default;

            // With indice at -1, the current cell moves to the last row and keeps the current
            // column index.
            if (dgvRelatAtendObjetos.Rows.Count > 0)
            {
                if (indice >= 0 && indice < dgvRelatAtendObjetos.Rows.Count)
                    dgvRelatAtendObjetos.CurrentCell = dgvRelatAtendObjetos.Rows[indice].Cells[dgvRelatAtendObjetos.CurrentCell.ColumnIndex];
                else if (indice == -1)
                    dgvRelatAtendObjetos.CurrentCell = dgvRelatAtendObjetos.Rows[dgvRelatAtendObjetos.Rows.Count - 1].Cells[dgvRelatAtendObjetos.CurrentCell.ColumnIndex];
            }

            // ConfigurarDataGrid runs before confGrid becomes true, so
            // dgvRelatAtendObjetos_ColumnWidthChanged does not save the width changes it makes.
            if (confGrid == false)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatAtendObjetos, String.Empty);
                confGrid = true;
            }

            chkAbertos.Enabled = chkCancelados.Enabled = chkFaturados.Enabled = chkFechados.Enabled = chkParcial.Enabled = true;

            // Search text still in the box is applied again to the fresh rows.
            if (!String.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            if (tabTotais.Visible)
                CalcularTotais();

            indice = -1;
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Worker-thread body started by Carregar, with its own copy of the WHERE clause and
        /// version number.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                PreencheDataGrid pdg = new PreencheDataGrid(preencheDataGrid);
                // RelatAtendObjetos runs on the worker thread with the filter Carregar handed over.
                // Only the grid binding is marshalled to the UI thread, for the latest load only.
                var dt = objA.RelatAtendObjetos(filtro);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) pdg(dt); }));
            }
            catch (Exception ex)
            {
                // A failed query shows its message here and queues no BeginInvoke, so
                // preencheDataGrid does not run for that load.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the grid to Converter.GerarHTML for printing. The second title is the type label
        /// when one is shown; a selected attendant replaces it with "Atendente: " and the name from
        /// BLLPessoas.Exibir. Totals are included only while the totals panel is open.
        /// </summary>
        private void Imprimir()
        {
            string titulo2 = lblTipos.Visible ? "Tipo: " + lblTipos.Text : String.Empty;

            if (idAtendenteSelecionado > 0) {
                BLLPessoas objP = new BLLPessoas();
                Pessoas atendente = objP.Exibir(idAtendenteSelecionado);

                titulo2 = "Atendente: " + Auxiliar.Converter.toPrimeiraMaiuscula(atendente.Nome);
            }

            Converter.GerarHTML(new DadosGridToHTML
            {
                Dgv = dgvRelatAtendObjetos,
                Titulo1 = lblTitulo.Text,
                Titulo2 = titulo2,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                LogoTipo = EmitentePadrao.LogoTipo
            });
        }

        /// <summary>
        /// Auto-sizes every column to its contents. Once confGrid is true, each resize also goes
        /// through dgvRelatAtendObjetos_ColumnWidthChanged and is saved.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn col in dgvRelatAtendObjetos.Columns)
                dgvRelatAtendObjetos.AutoResizeColumn(col.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatAtendObjetos, String.Empty);
        }

        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel objGridToExcel = new DataGridViewToExcel();
                objGridToExcel.ExportToExcel(dgvRelatAtendObjetos);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides the control before disposing it.
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            Dispose();
        }

        /// <summary>
        /// Handler for the toolbar buttons created in the Load handler from mnuOpcoes. Each
        /// button's Tag holds the name of a menu item, and the switch routes it to the method that
        /// item's Click handler calls. An unlisted tag does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string tag = ((zFerramentas.zBotao)sender).Tag.ToString();

            switch (tag)
            {
                case "mnuImprimir":
                    Imprimir();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
                case "mnuTotais":
                    Totais();
                    break;
                case "mnuFiltrar":
                    FiltrarDados();
                    break;
                case "mnuPeriodo":
                    Periodo();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuExibirGGS":
                    ExibirGGS();
                    break;
                case "mnuFechar":
                    Fechar();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the full WHERE clause from every fragment in a fixed order: the first non-empty
        /// one gets WHERE, the rest AND. For example, with only sqlFiltroTipo "TipoAtend =
        /// 'PEDIDO'" and sqlFiltroTipoItem "TipoItem = 09" set, the result is " WHERE TipoAtend =
        /// 'PEDIDO'  AND TipoItem = 09 ". With every fragment empty, the clause is empty.
        /// </summary>
        private void Carregar()
        {
            sqlFiltro = String.Empty;

            if (!String.IsNullOrEmpty(sqlFiltroStatus))
                sqlFiltro += String.Format(" {0} {1} ", String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroStatus);

            if (!String.IsNullOrEmpty(sqlFiltroTipo))
                sqlFiltro += String.Format(" {0} {1} ", String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroTipo);

            if (!String.IsNullOrEmpty(sqlFiltroTipo2))
                sqlFiltro += String.Format(" {0} {1} ", String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroTipo2);

            if (!String.IsNullOrEmpty(sqlFiltroPeriodo))
                sqlFiltro += String.Format(" {0} {1} ", String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroPeriodo);

            if (!String.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += String.Format(" {0} {1} ", String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);

            if (!String.IsNullOrEmpty(sqlFiltroClasse))
                sqlFiltro += String.Format(" {0} {1} ", String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroClasse);

            if (!String.IsNullOrEmpty(sqlFiltroAtendente))
                sqlFiltro += String.Format(" {0} {1} ", String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroAtendente);

            if (!String.IsNullOrEmpty(sqlFiltroGenero))
                sqlFiltro += String.Format(" {0} {1} ", String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroGenero);

            if (!String.IsNullOrEmpty(sqlFiltroGrupo))
                sqlFiltro += String.Format(" {0} {1} ", String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroGrupo);

            if (!String.IsNullOrEmpty(sqlFiltroTipoItem))
                sqlFiltro += String.Format(" {0} {1} ", String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroTipoItem);

            // The clause and version are copied into locals before the lambda captures them, so
            // the thread keeps these values even if another Carregar changes the fields first.
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            Thread t = new Thread(() => ThreadSecundaria(filtro, versao));

            // The wait cursors and the "Aguarde..." text stay until preencheDataGrid resets them.
            this.Cursor = Cursors.WaitCursor;
            dgvRelatAtendObjetos.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            t.Start();
        }

        /// <summary>
        /// The period defaults to the range from Config.RelatDiasAtendimentos days before the
        /// server's current date up to that date; e.g. with 30 it starts 30 days back. The initial
        /// filter uses Abertura, matching combo index 0, and the first load starts here.
        /// </summary>
        private void ctrRelatAtendimentos_Load(object sender, EventArgs e)
        {
            DateTime hoje = BLLGeral.DataHoraServidor;
            cboFiltrarPor.SelectedIndex = 0;
            txtDataIni.Text = (hoje.AddDays(Config.RelatDiasAtendimentos * -1)).ToShortDateString();
            txtDataFim.Text = hoje.ToShortDateString();

            // Creates the toolbar buttons from the mnuOpcoes items, each wired to ClickBotoes.
            BotoesFormularios b = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.CriarBotoes(ClickBotoes);
            b.AlterarEnabled();

            // Dates are written as yyyyMMdd text and compared with the date part of Abertura, so
            // both boundary days are included in full.
            sqlFiltroPeriodo = String.Format("cast(Abertura as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));

            Carregar();
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuExportaExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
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
            Fechar();
        }

        /// <summary>
        /// Colors each row by its state, in priority order. A cancellation date gives red.
        /// Otherwise a closing date gives blue, or DodgerBlue when xcolParcial is true. Otherwise
        /// an invoice date gives purple, and an open row keeps the default. These match the status
        /// checkbox colors. Any exception while reading the cells is ignored, and the default style
        /// remains.
        /// </summary>
        private void dgvRelatAtendObjetos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvRelatAtendObjetos.Rows[e.RowIndex].Cells["colDataCancelamento"].Value != DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    return;
                }

                if (dgvRelatAtendObjetos.Rows[e.RowIndex].Cells["colFechamento"].Value != DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Blue;
                    if (Convert.ToBoolean(dgvRelatAtendObjetos.Rows[e.RowIndex].Cells["xcolParcial"].Value))
                        e.CellStyle.ForeColor = Color.DodgerBlue;
                }
                else if (dgvRelatAtendObjetos.Rows[e.RowIndex].Cells["colDataFatura"].Value != DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Purple;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves the new width for the current user, grid and column. This happens only after the
        /// first configuration, and only for columns whose name does not start with "x", the hidden
        /// helper columns.
        /// </summary>
        private void dgvRelatAtendObjetos_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (confGrid == true)
                if (e.Column.Name.IndexOf("x") != 0)
                {
                    BLLDataGridColumns objCol = new BLLDataGridColumns();
                    objCol.GravarLargura(UsuarioAtual.idPessoa, dgvRelatAtendObjetos.Name, e.Column.Name, e.Column.Width);
                }
        }

        /// <summary>
        /// Clicking a cell sets the column that the search box filters. A row-header click
        /// (ColumnIndex below zero) is ignored, and a column without ValueType keeps the previous
        /// type.
        /// </summary>
        private void dgvRelatAtendObjetos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            campo_busca = dgvRelatAtendObjetos.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatAtendObjetos.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatAtendObjetos.Columns[e.ColumnIndex].ValueType.ToString();
        }

        /// <summary>
        /// Filtrar.DataGrid also gets lblQtdRegistros. While the totals panel is open it also gets
        /// CalcularTotais, so totals follow the filtered rows.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Filtrar.DataGrid(dgvRelatAtendObjetos, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? new Action(CalcularTotais) : null);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        private void FiltrarPorTipo(string t)
        {
            switch (t.ToUpper())
            {
                case "CONDICIONAIS":
                    sqlFiltroTipo = "TipoAtend = 'CONDICIONAL'";
                    break;
                case "GARANTIAS":
                    sqlFiltroTipo = "TipoAtend = 'GARANTIA'";
                    break;
                case "ORÇAMENTOS":
                    sqlFiltroTipo = "TipoAtend = 'ORÇAMENTO'";
                    break;
                case "ORDEM DE SERVIÇOS":
                    sqlFiltroTipo = "TipoAtend = 'ORDEM DE SERVIÇO'";
                    break;
                case "PEDIDOS":
                    sqlFiltroTipo = "TipoAtend = 'PEDIDO'";
                    break;
                case "LOCAÇÕES":
                    sqlFiltroTipo = "TipoAtend = 'LOCAÇÃO'";
                    break;
                case "BONIFICAÇÕES":
                    sqlFiltroTipo = "TipoAtend = 'BONIFICAÇÃO'";
                    break;
                default:
                    sqlFiltroTipo = String.Empty;
                    break;
            }

            Carregar();
        }

        private void ClickTipos_Click(object sender, EventArgs e)
        {
            lvItens.Items.Clear();

            mnuTipoTodos.Checked = mnuTipoGarantias.Checked = mnuTipoCondicionais.Checked = mnuTipoOrcamentos.Checked = mnuTipoOrdemServicos.Checked = mnuTipoPedidos.Checked = mnuTipoLocacao.Checked = mnuTipoBonificacao.Checked = false;
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            if (item.Text.Trim() != "(Todos)")
            {
                lblTipos.Text = item.Text.Trim();
                lblTipos.Visible = lblDivisorTipos.Visible = true;
            }
            else
            {
                lblTipos.Text = String.Empty;
                lblTipos.Visible = lblDivisorTipos.Visible = false;
            }

            item.Checked = true;

            FiltrarPorTipo(item.Text);
        }

        /// <summary>
        /// One selected row loads that attendance's items and financial entries. Several rows load
        /// their combined items and clear the financial list, which shows one attendance only. With
        /// no selected row, both lists stay as they were.
        /// </summary>
        private void dgvRelatAtendObjetos_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvRelatAtendObjetos.SelectedRows.Count == 1)
            {
                long id = Convert.ToInt64(dgvRelatAtendObjetos.SelectedRows[0].Cells["colIDAtendimento"].Value);
                ListarItensPorAtendimento(new List<long> {  id });
                ListaFinanceiro(id);

            }
            else if (dgvRelatAtendObjetos.SelectedRows.Count > 1)
            {
                List<long> ids = new List<long>();
                foreach (DataGridViewRow dr in dgvRelatAtendObjetos.SelectedRows)
                    ids.Add(Convert.ToInt64(dr.Cells["colIDAtendimento"].Value));

                ListarItensPorAtendimento(ids);
                listFinanceiro.Items.Clear();
            }

            BotoesFormularios b = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.AlterarEnabled();
        }

        /// <summary>
        /// If either box holds an invalid date, both are set to the server's current date, so the
        /// filter covers that single day. With valid dates, a start after the end stops here with a
        /// message and nothing reloads.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor ou igual a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }
            }
            else
            {
                txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
                txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            }

            string campo = String.Empty;

            // The combo index picks the date column. Indexes 3 and 6 get their own clauses below,
            // and any other index not listed falls back to Abertura.
            switch (cboFiltrarPor.SelectedIndex)
            {
                case 0:
                    campo = "Abertura";
                    break;
                case 1:
                    campo = "Fechamento";
                    break;
                case 2:
                    campo = "DataFatura";
                    break;
                case 4:
                    campo = "DataCancelamento";
                    break;
                case 5:
                    campo = "Ocorrencia";
                    break;
                default:
                    campo = "Abertura";
                    break;
            }

            // Index 3 matches rows closed or invoiced within the range; index 6 matches rows
            // invoiced within the range that have no closing date.
            if (cboFiltrarPor.SelectedIndex == 3)
                sqlFiltroPeriodo = String.Format("(cast(Fechamento as date) between '{0}' and '{1}' or cast(DataFatura as date) between '{0}' and '{1}')",
                    txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            else if (cboFiltrarPor.SelectedIndex == 6)
                sqlFiltroPeriodo = String.Format("(cast(DataFatura as date) between '{0}' and '{1}' and Fechamento is null)",
                    txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            else
                sqlFiltroPeriodo = String.Format("cast({0} as date) between '{1}' and '{2}'", campo, txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));

            Carregar();

            // The period panel is hidden only after a successful reload; the validation error
            // above returns with it still open.
            gpPeriodo.Visible = false;
        }

        /// <summary>
        /// Shows or hides the period panel, centered on the control. Permission FIL_PER_REL is
        /// checked only when opening, so closing is always allowed.
        /// </summary>
        private void Periodo()
        {
            if (!gpPeriodo.Visible)
                if (Permissao.Permitir("FIL_PER_REL") == false) return;
            
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;

            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        /// <summary>
        /// When the grid becomes empty, the items list is cleared too.
        /// </summary>
        private void dgvRelatAtendObjetos_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dgvRelatAtendObjetos.Rows.Count <= 0)
                lvItens.Items.Clear();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Opens the MontaFiltro dialog on this grid, passing the previous filter when there is
        /// one. Cancel keeps the current filter. Otherwise the dialog's query becomes
        /// sqlMontaFiltro, its Filtro object is kept for the next edit, and the data reloads.
        /// </summary>
        private void FiltrarDados()
        {
            MontaFiltro.frmMontaFiltro frm;
            if (filtro == null)
                frm = new MontaFiltro.frmMontaFiltro(dgvRelatAtendObjetos, "RELAÇÃO DE OBJETOS EM ATENDIMENTOS", UsuarioAtual.idPessoa, conexao.StringDeConexao);
            else
                frm = new MontaFiltro.frmMontaFiltro(dgvRelatAtendObjetos, "RELAÇÃO DE OBJETOS EM ATENDIMENTOS", UsuarioAtual.idPessoa, filtro, conexao.StringDeConexao);

            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            if (frm.Cancelou) return;

            if (String.IsNullOrEmpty(frm.Query))
                filtro = null;

            sqlMontaFiltro = frm.Query;
            filtro = frm.Filtro;
            
            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Sums colTotal by four states and two kinds. The state is tested in the order invoiced,
        /// closed, cancelled, else open, so a row with both an invoice and a closing date counts
        /// only as invoiced. Items with TipoItem 9 are services, all others products. E.g. an
        /// invoiced service row of 50.00 and a closed product row of 20.00 give "Faturado -
        /// Serviços" 50.00, "Fechado - Produtos" 20.00 and "Total - Geral" 70.00.
        /// </summary>
        private void CalcularTotais()
        {
            lvTotais.Items.Clear();

            decimal valorTotalAbertoProd = 0, valorTotalAbertoServ = 0,
                    valorTotalFechadoProd = 0, valorTotalFechadoServ = 0,
                    valorTotalCanceladoProd = 0, valorTotalCanceladoServ = 0,
                    valorTotalFaturadoProd = 0, valorTotalFaturadoServ = 0;

            foreach (DataGridViewRow dr in dgvRelatAtendObjetos.Rows)
            {
                if (dr.Cells["colDataFatura"].Value != DBNull.Value)
                {
                    if (dr.Cells["xcolTipoItem"].Value.ToString() == "9")
                        valorTotalFaturadoServ += Convert.ToDecimal(dr.Cells["colTotal"].Value);
                    else
                        valorTotalFaturadoProd += Convert.ToDecimal(dr.Cells["colTotal"].Value);
                }
                else if (dr.Cells["colFechamento"].Value != DBNull.Value)
                {
                    if (dr.Cells["xcolTipoItem"].Value.ToString() == "9")
                        valorTotalFechadoServ += Convert.ToDecimal(dr.Cells["colTotal"].Value);
                    else
                        valorTotalFechadoProd += Convert.ToDecimal(dr.Cells["colTotal"].Value);
                }
                else if (dr.Cells["colDataCancelamento"].Value != DBNull.Value)
                {
                    if (dr.Cells["xcolTipoItem"].Value.ToString() == "9")
                        valorTotalCanceladoServ += Convert.ToDecimal(dr.Cells["colTotal"].Value);
                    else
                        valorTotalCanceladoProd += Convert.ToDecimal(dr.Cells["colTotal"].Value);
                }
                else
                {
                    if (dr.Cells["xcolTipoItem"].Value.ToString() == "9")
                        valorTotalAbertoServ += Convert.ToDecimal(dr.Cells["colTotal"].Value);
                    else
                        valorTotalAbertoProd += Convert.ToDecimal(dr.Cells["colTotal"].Value);
                }
            }

            ListViewItem item = new ListViewItem();
            item.Text = "Aberto - Produtos:";
            item.SubItems.Add(valorTotalAbertoProd.ToString("N2"));
            item.ForeColor = Color.Green;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Aberto - Serviços:";
            item.SubItems.Add(valorTotalAbertoServ.ToString("N2"));
            item.ForeColor = Color.Green;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Aberto - Geral:";
            item.SubItems.Add((valorTotalAbertoProd + valorTotalAbertoServ).ToString("N2"));
            item.ForeColor = Color.Green;
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Fechado - Produtos:";
            item.SubItems.Add(valorTotalFechadoProd.ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Fechado - Serviços:";
            item.SubItems.Add(valorTotalFechadoServ.ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Fechado - Geral:";
            item.SubItems.Add((valorTotalFechadoProd + valorTotalFechadoServ).ToString("N2"));
            item.ForeColor = Color.Blue;
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Faturado - Produtos:";
            item.SubItems.Add(valorTotalFaturadoProd.ToString("N2"));
            item.ForeColor = Color.DarkGreen;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Faturado - Serviços:";
            item.SubItems.Add(valorTotalFaturadoServ.ToString("N2"));
            item.ForeColor = Color.DarkGreen;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Faturado - Vendido:";
            item.SubItems.Add((valorTotalFaturadoProd + valorTotalFaturadoServ).ToString("N2"));
            item.ForeColor = Color.DarkGreen;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Faturado - Final:";
            item.SubItems.Add((valorTotalFaturadoProd + valorTotalFaturadoServ).ToString("N2"));
            item.ForeColor = Color.DarkGreen;
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Cancelado - Produtos:";
            item.SubItems.Add(valorTotalCanceladoProd.ToString("N2"));
            item.ForeColor = Color.Red;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Cancelado - Serviços:";
            item.SubItems.Add(valorTotalCanceladoServ.ToString("N2"));
            item.ForeColor = Color.Red;
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Cancelado - Geral:";
            item.SubItems.Add((valorTotalCanceladoProd + valorTotalCanceladoServ).ToString("N2"));
            item.ForeColor = Color.Red;
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);

            // The overall lines add the open, closed and invoiced amounts only; cancelled amounts
            // appear solely in their own lines.
            item = new ListViewItem();
            item.Text = "Total - Produtos:";
            item.SubItems.Add((valorTotalAbertoProd + valorTotalFechadoProd + valorTotalFaturadoProd).ToString("N2"));
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Total - Serviços:";
            item.SubItems.Add((valorTotalAbertoServ + valorTotalFechadoServ + valorTotalFaturadoServ).ToString("N2"));
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Total - Geral:";
            item.SubItems.Add((valorTotalAbertoProd + valorTotalFechadoProd + valorTotalFaturadoProd + valorTotalAbertoServ + valorTotalFechadoServ + valorTotalFaturadoServ).ToString("N2"));
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);
        }

        /// <summary>
        /// Toggles the totals panel. Showing it needs VIS_TOT_REL and recalculates from the current
        /// rows; hiding needs no permission. While visible, each reload and search refreshes the
        /// totals.
        /// </summary>
        private void Totais()
        {
            if (tabTotais.Visible)
            {
                tabTotais.Visible = divisorTotais.Visible = false;
            }
            else
            {
                if (Permissao.Permitir("VIS_TOT_REL") == false) return;
                CalcularTotais();
                tabTotais.Visible = divisorTotais.Visible = true;
            }
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }

        /// <summary>
        /// Opens the editor for the double-clicked financial entry, using the first selected item
        /// and the id from its DadosDetalhesFinanceiros tag.
        /// </summary>
        private void listFinanceiro_DoubleClick(object sender, EventArgs e)
        {
            ListViewItem dados = listFinanceiro.SelectedItems[0];

            // Entries of any type other than "L" (a ledger entry) are treated as titles. The permission
            // checked depends on RP: "P" requires ALT_CON_PAG and anything else requires
            // ALT_CON_REC.
            if (dados.Text != "L")
            {
                BLLTitulos objTit = new BLLTitulos();
                // The title is loaded first because its RP value decides which permission applies.
                Titulos titulo = objTit.Exibir(((DadosDetalhesFinanceiros)dados.Tag).id);

                if (Permissao.Permitir(titulo.RP == "P" ? "ALT_CON_PAG" : "ALT_CON_REC") == false) return;

                frmTitulosAlterar
                    frm = new frmTitulosAlterar(Convert.ToInt64(titulo.idTitulo));
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
            }
            else
            {
                if (Permissao.Permitir("ALT_LAN_FIN") == false) return;

                // Ledger entries need ALT_LAN_FIN and open frmLancamentos with a one-element list
                // holding the entry id.
                frmLancamentos frm = new frmLancamentos(new List<long>{ ((DadosDetalhesFinanceiros)dados.Tag).id }, 0, false, false);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Single choice among the three DAV items, chosen by control name. "DAV IS NULL" keeps
        /// attendances without a DAV, "DAV IS NOT NULL" only those with one, and the combined item
        /// clears the fragment.
        /// </summary>
        private void DAVsAtendimentos_Click(object sender, EventArgs e)
        {
            lvItens.Items.Clear();

            mnuTipoDAVs.Checked = mnuTipoAtendimentos.Checked = mnuTipoDAVsAtendimentos.Checked = false;
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.Checked = true;

            if (item.Name.Trim() == "mnuTipoDAVsAtendimentos")
                sqlFiltroTipo2 = String.Empty;
            else if (item.Name.Trim() == "mnuTipoAtendimentos")
                sqlFiltroTipo2 = "DAV IS NULL";
            else if (item.Name.Trim() == "mnuTipoDAVs")
                sqlFiltroTipo2 = "DAV IS NOT NULL";

            Carregar();
        }

        /// <summary>
        /// Rebuilds the status condition as an OR of the checked boxes' clauses, wrapped in
        /// parentheses. The boxes stay disabled until preencheDataGrid re-enables them after the
        /// load, so they cannot change during a query; on an exception they are re-enabled here.
        /// </summary>
        private void Status_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                chkAbertos.Enabled = chkCancelados.Enabled = chkFaturados.Enabled = chkFechados.Enabled = chkParcial.Enabled = false;

                sqlFiltroStatus = String.Empty;
                string strAberto = @"(Fechamento is null and DataCancelamento is null and DataFatura is null)";
                string strCancelado = @"(DataCancelamento is not null)";
                // Closed here means closed and not partial; partially closed rows match only the
                // Parcial = 1 clause.
                string strFechado = @"(Fechamento is not null and Parcial = 0)";
                string strFaturado = @"(DataFatura is not null)";
                string strParcial = @"(Parcial = 1)";

                lblStatus.Text = String.Empty;

                if (chkFaturados.Checked)
                {
                    sqlFiltroStatus = strFaturado;
                    lblStatus.Text = "Faturados";
                }

                // Each later checked box goes in front of what is already built. E.g. with
                // Fechados and Faturados checked, the result is "(Fechamento is not null and
                // Parcial = 0) OR (DataFatura is not null)" and lblStatus reads "Fechados,
                // Faturados".
                if (chkFechados.Checked)
                {
                    sqlFiltroStatus = strFechado + (String.IsNullOrEmpty(sqlFiltroStatus) ? String.Empty : " OR " + sqlFiltroStatus);
                    lblStatus.Text = "Fechados" + (String.IsNullOrEmpty(lblStatus.Text) ? String.Empty : ", " + lblStatus.Text);
                }

                if (chkCancelados.Checked)
                {
                    sqlFiltroStatus = strCancelado + (String.IsNullOrEmpty(sqlFiltroStatus) ? String.Empty : " OR " + sqlFiltroStatus);
                    lblStatus.Text = "Cancelados"+ (String.IsNullOrEmpty(lblStatus.Text) ? String.Empty : ", " + lblStatus.Text);
                }

                if (chkAbertos.Checked)
                {
                    sqlFiltroStatus = strAberto + (String.IsNullOrEmpty(sqlFiltroStatus) ? String.Empty : " OR " + sqlFiltroStatus);
                    lblStatus.Text = "Abertos"+ (String.IsNullOrEmpty(lblStatus.Text) ? String.Empty : ", " + lblStatus.Text);
                }

                if(chkParcial.Checked)
                {
                    sqlFiltroStatus = strParcial + (String.IsNullOrEmpty(sqlFiltroStatus) ? String.Empty : " OR " + sqlFiltroStatus);
                    lblStatus.Text = "Fechados parcialmente" + (String.IsNullOrEmpty(lblStatus.Text) ? String.Empty : ", " + lblStatus.Text);
                }

                // With no box checked the fragment stays empty, so Carregar applies no status
                // restriction and every state is listed.
                if (!String.IsNullOrEmpty(sqlFiltroStatus))
                    sqlFiltroStatus = String.Format("({0})", sqlFiltroStatus);

                // The status label shows only for a partial choice; it is hidden when all five
                // boxes or none are checked.
                lblDivisorStatus.Visible = lblStatus.Visible = (!(chkAbertos.Checked && chkCancelados.Checked && chkFaturados.Checked && chkFechados.Checked && chkParcial.Checked) && !(!chkAbertos.Checked && !chkCancelados.Checked && !chkFaturados.Checked && !chkFechados.Checked && !chkParcial.Checked));

                Carregar();
            }
            catch (Exception erro)
            {
                chkAbertos.Enabled = chkCancelados.Enabled = chkFaturados.Enabled = chkFechados.Enabled = chkParcial.Enabled = true;

                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuExibirGGS_Click(object sender, EventArgs e)
        {
            ExibirGGS();
        }

        /// <summary>
        /// Shows or hides the genre and group panel together with its splitter.
        /// </summary>
        private void ExibirGGS()
        {
            pnTreeView.Visible = scDivisor.Visible = !pnTreeView.Visible;
        }

        private void tvGeneros_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string id = tvGeneros.SelectedNode.Tag.ToString();
            sqlFiltroGenero = id != "-1" ? string.Format("idGenero = {0}", id) : string.Empty;
         
            Carregar();
        }

        /// <summary>
        /// Filters by group code prefix, so any code starting with the selected one matches; e.g.
        /// Codigo "12" gives "CodGrupo like '12%'". Single quotes in the code are doubled, and a
        /// null code gives "CodGrupo like '%'".
        /// </summary>
        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string Codigo = ((Grupos)tvGrupos.SelectedNode.Tag).Codigo;
            sqlFiltroGrupo = Codigo != "-1" ? "CodGrupo like '" + Codigo?.Replace("'", "''") + "%'" : string.Empty;
            
            Carregar();
        }

        /// <summary>
        /// Single choice among the item-type entries. The first two characters of the text are the
        /// code; e.g. "09 – Serviços" gives "09".
        /// </summary>
        private void ClickTiposItens_Click(object sender, EventArgs e)
        {
            mnuTipoTodosItens.Checked = mnuTipo00.Checked = mnuTipo01.Checked = mnuTipo02.Checked = mnuTipo03.Checked = mnuTipo04.Checked = mnuTipo05.Checked = mnuTipo06.Checked = mnuTipo07.Checked = mnuTipo08.Checked = mnuTipo09.Checked = mnuTipo10.Checked = mnuTipo99.Checked = false;
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.Checked = true;

            FiltrarPorTipoItem(item.Text.Substring(0, 2));
        }

        private void FiltrarPorTipoItem(string t)
        {
            sqlFiltroTipoItem = t != "To" ? string.Format("TipoItem = {0}", t) : String.Empty;
            Carregar();
        }
    }
}
