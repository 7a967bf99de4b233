/*
 * Shows a grid of inserted items read through BLLDocumentosFiscais, narrowed by item type, group,
 * genre, period, CFOP and a user-built filter. Each filter handler stores its own SQL fragment in
 * a field and calls Carregar, which joins every non-empty fragment into one WHERE clause and runs
 * the query on a new thread. The result comes back through BeginInvoke to preencheDataGrid,
 * guarded by a load counter so that only the latest request fills the grid. Selecting a single row
 * lists that item's movement for the period, and an optional totals panel sums the grid's value
 * columns. Menu items and the buttons created on Load call the same action methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using GENOMA.UserGeral;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.MontaFiltro;
using zFerramentas;
using System.Threading;
using System.Linq;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatItensInseridosAgrupados : UserControl
    {
        /// <summary>
        /// Campo na qual será realizada a busca
        /// </summary>
        private string campo_busca = "descricao";

        /// <summary>
        /// Tipo de dado do campo
        /// </summary>
        private string tipo_Busca = "System.String";

        /// <summary>
        /// Guarda o indice do registro para retorno da pesquisa
        /// </summary>
        private int indice = 0;

        /// <summary>
        /// Full clause rebuilt by Carregar on every load from the fragment fields below; each
        /// fragment is stored without its own WHERE or AND.
        /// </summary>
        private String sqlFiltro = String.Empty;
        /// <summary>
        /// Incremented by each Carregar call; a worker only delivers its DataTable if the counter
        /// still equals the value it was started with.
        /// </summary>
        private int versaoCarga;
        private string sqlFiltroGenero = String.Empty;
        private string sqlFiltroGrupo = String.Empty;
        private string sqlFiltroTipo = String.Empty;
        private string sqlFiltroPeriodo = String.Empty;
        private string sqlFiltroCFOP = String.Empty;
        /// <summary>
        /// Condition returned by the frmMontaFiltro dialog; it is appended last, after the tree,
        /// type, period and CFOP conditions.
        /// </summary>
        private string sqlMontaFiltro = String.Empty;

        /// <summary>
        /// Becomes true after the first grid configuration; until then column width changes are not
        /// saved.
        /// </summary>
        private bool confGrid = false;

        /// <summary>
        /// Bold font for top-level group nodes and for nodes that have subordinates; f2 is for
        /// nodes with no subordinates.
        /// </summary>
        private Font f1 = new Font("Calibri", 8, FontStyle.Bold);
        private Font f2 = new Font("Calibri", 8, FontStyle.Regular);

        private BLLGrupos objGrupo = new BLLGrupos();

        /// <summary>
        /// Filled once on first use by MontaArvore and reused by every recursive call, so the
        /// groups are read only once per control.
        /// </summary>
        private List<Modelos.Grupos> ListaGrupos = null;

        /// <summary>
        /// Filter state returned by the filter dialog, passed back in when it is reopened so the
        /// dialog starts from the previous choices.
        /// </summary>
        public Filtros filtro = null;

        /// <summary>
        /// Signature used to hand the worker thread's DataTable to preencheDataGrid.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Trees, the CFOP list and the default period field are prepared here; the first data load
        /// waits until Load, where the dates are set.
        /// </summary>
        public ctrRelatItensInseridosAgrupados()
        {
            InitializeComponent();
            // Each of these calls reads from the database, so constructing the control already
            // hits the data layer.
            montaGenero();
            MontaArvore();
            tvGrupos.ExpandAll();

            //Seleciona por padrão a filtragem por data de inserção dos itens
            cboFiltrarPor.SelectedIndex = 2;
            CarregarCFOPsUtilizados();
        }

        private void montaGenero()
        {
            BLLGeneros obj = new BLLGeneros();
            DataTable dt = obj.Relatorio(true);
            // This local font hides the field of the same name; both are bold Calibri 8.
            Font f1 = new Font("Calibri", 8, FontStyle.Bold);
            TreeNode oT0 = tvGeneros.Nodes.Add("(Todos)");
            oT0.NodeFont = f1;
            // A tag of "-1" is what tvGeneros_AfterSelect treats as no genre filter.
            oT0.Tag = "-1";
            foreach (DataRow r in dt.Rows)
            {
                TreeNode oT = tvGeneros.Nodes.Add(r["descricao"].ToString());
                oT.NodeFont = f1;
                oT.Tag = r["idgenero"].ToString();
            }
        }
        /// <summary>
        /// Seleciona o gênero recebido por parâmetro
        /// </summary>
        /// <param name="id">Código do gênero a ser selecionado</param>
        private void selecionaGenero(long id)
        {
            // Only top-level nodes are searched, since the genre tree has no children; every tag
            // must convert to a number.
            foreach (TreeNode nodePai in tvGeneros.Nodes)
            {
                if (Convert.ToInt64(nodePai.Tag) == id)
                {
                    tvGeneros.SelectedNode = nodePai;
                    tvGeneros.Select();
                    break;
                }
            }
        }
        /// <summary>
        /// Monta a árvore de grupos e subgrupos
        /// </summary>
        private void MontaArvore(long idPai = -1, TreeNode pNode = null)
        {
            if (ListaGrupos == null)
                ListaGrupos = objGrupo.Listar(true, 0);

            List<Modelos.Grupos> lst;
            // Any idPai of 0 or below is treated as a request for root groups.
            if (idPai > 0)
                lst = ListaGrupos.Where(x => x.idSuperior == idPai).ToList();
            else
                lst = ListaGrupos.Where(x => x.idSuperior == 0).ToList();

            foreach (var ogrupo in lst)
            {
                if (pNode == null)
                {
                    TreeNode oTree = tvGrupos.Nodes.Add(ogrupo.Descricao);
                    oTree.NodeFont = f1;
                    // The Grupos object itself is stored in the tag so tvGrupos_AfterSelect can
                    // read its Codigo.
                    oTree.Tag = ogrupo;
                    MontaArvore(ogrupo.idGrupo, oTree);
                }
                else
                {
                    TreeNode nodeFilho1 = pNode.Nodes.Add(ogrupo.Descricao);
                    // Leaf groups (no subordinates) are drawn in the regular font, groups with
                    // children in bold.
                    if (ogrupo.Subordinados == 0)
                        nodeFilho1.NodeFont = f2;
                    else
                        nodeFilho1.NodeFont = f1;
                    nodeFilho1.Tag = ogrupo;
                    MontaArvore(ogrupo.idGrupo, nodeFilho1);
                }
            }
        }
        /// <summary>
        /// Seleciona o grupo recebido por parâmetro
        /// </summary>
        /// <param name="id">Código do grupo a ser selecionado</param>
        private void SelecionaGrupo(object id, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode nodePai in tvGrupos.Nodes)
                {
                    // Every node tag must be a Grupos object, as MontaArvore sets it.
                    if (((Grupos)nodePai.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = nodePai;
                        tvGrupos.Select();
                        break;
                    }
                    SelecionaGrupo(id, nodePai);
                }
            }
            else
            {
                foreach (TreeNode nodeFilho in pNode.Nodes)
                {
                    if (((Grupos)nodeFilho.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = nodeFilho;
                        tvGrupos.Select();
                        break;
                    }
                    SelecionaGrupo(id, nodeFilho);
                }
            }
        }

        /// <summary>
        /// Carrega o filtro de CFOP's com os CFOP's efetivamente utilizados nos itens da NFe
        /// </summary>
        private void CarregarCFOPsUtilizados()
        {
            var objDoc = new BLLDocumentosFiscais();
            var dtCfops = objDoc.RelatCFOPUtilizados(TipoCFOP.Entrada);
            // Clearing first lets the list be rebuilt without duplicate entries.
            listCFOP.Items.Clear();
            foreach (System.Data.DataRow row in dtCfops.Rows)
            {
                var item = new InsereItens();
                item.Texto = row["Descricao"].ToString();
                item.Cod = Convert.ToInt64(row["CFOP"]);
                listCFOP.Items.Add(item);
            }
        }

        /// <summary>
        /// Ativa as opções de acordo com a quantidade de registros
        /// </summary>
        /// <param name="ativar"></param>
        private void ValidarOpcoes(bool ativar)
        {
            mnuImprimir.Enabled = mnuExportaExcel.Enabled = ativar;

            var frmPrinc = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            frmPrinc.AlterarEnabled();
        }

        /// <summary>
        /// Recebe o datatable da thread e joga os dados para o datagrid
        /// </summary>
        /// <param name="dt">DataTable</param>
        private void preencheDataGrid(DataTable dt)
        {
            //Prepara o datagrid e os objetos auxiliares para receber os dados
            dgvRelatItensInseridosAgrupados.DataSource = dt;

            // Singular text for exactly one row; any other count, including 0, uses the plural
            // form.
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled = mnuExibirGGS.Enabled = true;
            ValidarOpcoes(dgvRelatItensInseridosAgrupados.Rows.Count > 0);

            // Default layout is applied once; later reloads keep the user's column arrangement.
            if (!confGrid)
            {
                //Faz a configuração padrão da grade
                GerenciarColunas.ConfigurarDataGrid(dgvRelatItensInseridosAgrupados, string.Empty);
                confGrid = true;
            }

            // The current cell must be in a visible column, so the first visible column is found;
            // if none is visible, no cell is selected.
            int visivel = -1;
            foreach (DataGridViewColumn coluna in dgvRelatItensInseridosAgrupados.Columns)
                if (coluna.Visible)
                {
                    visivel = coluna.Index;
                    break;
                }
            // indice is checked against the row count so an empty or shorter result does not index
            // past the end.
            if (visivel >= 0 && indice < dgvRelatItensInseridosAgrupados.Rows.Count)
                dgvRelatItensInseridosAgrupados.CurrentCell = dgvRelatItensInseridosAgrupados.Rows[indice].Cells[visivel];

            //Caso esteja preenchido o filtro
            if (!String.IsNullOrEmpty(txtLocalizar.Text))
                //Filtro para o campo escolhido
                FiltrarLocalizar();

            // Totals are recomputed only while their panel is shown, since they are computed from
            // the grid rows.
            if (tabTotais.Visible)
                CalcularTotais();

            this.Cursor = Cursors.Default;
            dgvRelatItensInseridosAgrupados.Cursor = Cursors.Default;
            txtLocalizar.Focus();
        }
        /// <summary>
        /// Carrega os registros na grid do relatório
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {

                var objDoc = new BLLDocumentosFiscais();
                PreencheDataGrid t = new PreencheDataGrid(preencheDataGrid);
                var dt = objDoc.RelatItensInseridosAgrupados(filtro);
                // If Carregar was called again while this query ran, versaoCarga has moved on and
                // this older result is dropped; e.g. loads 3 and 4 overlap, load 3 finishes last,
                // 3 != 4, grid keeps load 4.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) t(dt); }));
            }
            catch (Exception ex)
            {
                // Any error from the query is reported in a message box and the grid is not
                // refilled.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Joins the stored fragments in a fixed order: type, group, genre, period, CFOP, then the
        /// filter dialog's query; the first non-empty one gets WHERE and the rest AND, e.g. type
        /// "TipoItem = 05" plus a period gives " WHERE TipoItem = 05  AND  cast(...) between ... ".
        /// </summary>
        private void Carregar()
        {
            //Concatena as condições digitadas no filtro
            sqlFiltro = string.Empty;

            if (!string.IsNullOrEmpty(sqlFiltroTipo))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroTipo);

            if (!string.IsNullOrEmpty(sqlFiltroGrupo))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroGrupo);

            if (!string.IsNullOrEmpty(sqlFiltroGenero))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroGenero);

            if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroPeriodo);

            if (!string.IsNullOrEmpty(sqlFiltroCFOP))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroCFOP);

            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);

            //Cria um novo objeto de Thread que irá rodar o método que preenche o datagrid
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            Thread oT = new Thread(() => ThreadSecundaria(filtro, versao));
            // The wait cursor and "Aguarde..." stay until preencheDataGrid resets them.
            this.Cursor = Cursors.WaitCursor;
            dgvRelatItensInseridosAgrupados.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            oT.Start();
        }

        /// <summary>
        /// Builds an HTML print from the grid, using the title and count labels as headings; totals
        /// are included only when their panel is visible.
        /// </summary>
        private void Imprimir()
        {
            //Imprimir
            var strGerarHTML = new DadosGridToHTML();
            strGerarHTML.Dgv = dgvRelatItensInseridosAgrupados;
            strGerarHTML.Titulo1 = lblTitulo.Text;
            strGerarHTML.Subtitulo = lblQtdRegistros.Text;
            strGerarHTML.Empresa = Modelos.Util.EmitentePadrao.Dados;
            strGerarHTML.Totais = tabTotais.Visible ? lvTotais : null;
            strGerarHTML.LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo;
            Converter.GerarHTML(strGerarHTML);
        }

        /// <summary>
        /// Sizes every column, including hidden ones, to fit its content.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn col in dgvRelatItensInseridosAgrupados.Columns)
                dgvRelatItensInseridosAgrupados.AutoResizeColumn(col.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatItensInseridosAgrupados, string.Empty);
        }

        /// <summary>
        /// The tree panel and its splitter are shown and hidden together.
        /// </summary>
        private void ExibirGGS()
        {
            pnTreeView.Visible = scDivisor.Visible = !pnTreeView.Visible;
        }

        /// <summary>
        /// Hides the control before disposing it; nothing should touch it afterwards.
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            Dispose();
        }

        /// <summary>
        /// Creates the tool buttons, sets the period from the server date back the configured
        /// number of days, and starts the first load using the Cadastro date, matching the combo's
        /// default.
        /// </summary>
        private void ctrRelatItensInseridosAgrupados_Load(object sender, EventArgs e)
        {
            var frmPrinc = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            frmPrinc.CriarBotoes(ClickBotoes);

            var dtIni = BLLGeral.DataHoraServidor;
            // E.g. with RelatDiasDocFiscais 30 the start date is 30 days before the server date
            // and the end date is the server date itself.
            txtDataIni.Text = dtIni.AddDays(Modelos.Util.Config.RelatDiasDocFiscais * (-1)).ToShortDateString();
            txtDataFim.Text = dtIni.ToShortDateString();
            // Dates are written as yyyyMMdd inside the SQL string.
            sqlFiltroPeriodo = string.Format(" cast(Cadastro as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));

            Carregar();
        }

        /// <summary>
        /// Filters by group code prefix, so selecting a group also matches all its subgroups whose
        /// codes start with the same text; single quotes in the code are doubled.
        /// </summary>
        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var grupo = (Grupos)tvGrupos.SelectedNode.Tag;
            // A code of "-1" clears the group filter.
            string Filtro = grupo.Codigo;
            //Filtro por grupo/subgrupo
            sqlFiltroGrupo = (Filtro != "-1" ? "Codigo like '" + (Filtro ?? string.Empty).Replace("'", "''") + "%'" : string.Empty);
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
            sqlFiltroTipo = t != ("(T") ? string.Format("TipoItem = {0}", t) : string.Empty;
            Carregar();
        }

        private void tvGeneros_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string Filtro = tvGeneros.SelectedNode.Tag.ToString();

            //Filtro por gênero
            sqlFiltroGenero = (Filtro != "-1" ? string.Format("idGenero = {0}", Filtro) : string.Empty);
            this.Carregar();
        }

        /// <summary>
        /// Errors during export are shown in a message box rather than raised.
        /// </summary>
        private void ExportarExcel()
        {
            try
            {
                var dgvToExcel = new DataGridViewToExcel();
                dgvToExcel.ExportToExcel(dgvRelatItensInseridosAgrupados);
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
        /// Handles the buttons created on Load; each button's Tag holds the name of the menu item
        /// it mirrors, and tags not listed here are ignored.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            switch (((zBotao)sender).Tag.ToString())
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
        /// Saves a column's width for the current user, but only after the first configuration and
        /// never for columns whose name starts with "x", which are the hidden helper columns.
        /// </summary>
        private void dgvRelatItensInseridosAgrupados_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                var gravar = new BLLDataGridColumns();
                gravar.GravarLargura(Modelos.Util.UsuarioAtual.idPessoa, dgvRelatItensInseridosAgrupados.Name, e.Column.Name, e.Column.Width);
            }
        }

        /// <summary>
        /// Searches the grid on the column chosen by the last cell click; when totals are visible,
        /// CalcularTotais is passed so they follow the search result.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Filtrar.DataGrid(dgvRelatItensInseridosAgrupados, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? new Action(CalcularTotais) : null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// Clicking a cell makes its column the search column; the type is kept from the previous
        /// choice when the column has no ValueType.
        /// </summary>
        private void dgvRelatItensInseridosAgrupados_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            campo_busca = dgvRelatItensInseridosAgrupados.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatItensInseridosAgrupados.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatItensInseridosAgrupados.Columns[e.ColumnIndex].ValueType.ToString();
        }

        /// <summary>
        /// Makes the type menu behave like a radio group: every item is unchecked, the clicked one
        /// is checked, the title shows its text, and its two-character prefix becomes the filter.
        /// </summary>
        private void ClickTipos_Click(object sender, EventArgs e)
        {
            foreach (var item in mnuTipos.DropDownItems)
            {
                // The separator in this menu is not a ToolStripMenuItem, so the type test skips
                // it.
                if (item is ToolStripMenuItem)
                    ((ToolStripMenuItem)item).Checked = false;
            }
            ToolStripMenuItem oMnu = (ToolStripMenuItem)sender;
            if (oMnu.Text == "(Todos)")
                lblTitulo.Text = string.Format("Relação de Itens Inseridos Agrupados");
            else
                lblTitulo.Text = string.Format("Relação de Itens Inseridos Agrupados - [{0}]", oMnu.Text.Trim());
            oMnu.Checked = true;

            FiltrarPorTipo(oMnu.Text.Substring(0, 2));
        }

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        /// <summary>
        /// Asking permission only when opening; closing the period panel is always allowed.
        /// </summary>
        private void Periodo()
        {
            if (!gpPeriodo.Visible && !Permissao.Permitir("FIL_PER_REL", true))
                return;

            // Centers the panel in the control before toggling it.
            gpPeriodo.Location = new System.Drawing.Point(((this.Width - gpPeriodo.Width) / 2), ((this.Height - gpPeriodo.Height) / 2));
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        /// <summary>
        /// Invalid dates are replaced by the server date, so the period becomes that single day; a
        /// start after the end is rejected with a message and the panel stays open.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (!Verificar.isDate(txtDataIni.Text) || !Verificar.isDate(txtDataFim.Text))
            {
                txtDataFim.Text = txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            }
            if (txtDataIni.Valor > txtDataFim.Valor)
            {
                MessageBox.Show("A data inicial deve ser menor que a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDataIni.Focus();
            }
            else
            {
                //Montando o filtro por período
                if (cboFiltrarPor.SelectedIndex == 0)
                    sqlFiltroPeriodo = string.Format(" cast(Emissao as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 1)
                    sqlFiltroPeriodo = string.Format(" cast(DataEntrada as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                else if (cboFiltrarPor.SelectedIndex == 2)
                    sqlFiltroPeriodo = string.Format(" cast(Cadastro as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
                Carregar();
                gpPeriodo.Visible = false;
            }
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        /// <summary>
        /// Efetua o cálculo para exibir os totais do documento no datagrid
        /// </summary>
        private void CalcularTotais()
        {
            //Limpa os totais
            lvTotais.Items.Clear();

            decimal dQtdade = 0;
            decimal dTotal = 0;
            decimal Desconto = 0;
            decimal VlTotal = 0;
            decimal Ipi = 0;
            decimal Outros = 0;
            decimal Seguro = 0;
            decimal dST = 0;

            //Inicia os totais para o Datagrid
            if (dgvRelatItensInseridosAgrupados.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in dgvRelatItensInseridosAgrupados.Rows)
                {
                    dQtdade += Convert.ToDecimal(row.Cells["colQuantidade"].Value);
                    dTotal += Convert.ToDecimal(row.Cells["colValTotal"].Value);
                    Desconto += Convert.ToDecimal(row.Cells["colDesconto"].Value);
                    VlTotal += Convert.ToDecimal(row.Cells["colValTotalFinal"].Value);
                    Ipi += Convert.ToDecimal(row.Cells["colIPI"].Value);
                    Outros += Convert.ToDecimal(row.Cells["colOutros"].Value);
                    Seguro += Convert.ToDecimal(row.Cells["colSeguro"].Value);
                    dST += Convert.ToDecimal(row.Cells["colICMS_ST"].Value);
                }
            }

            ListViewItem oL = new ListViewItem();
            oL.Text = "Quantidade";
            // Quantity is shown here with two decimals, while the grid column uses three.
            oL.SubItems.Add(dQtdade.ToString("N2"));
            lvTotais.Items.Add(oL);

            oL = new ListViewItem();
            oL.Text = "Valor total";
            oL.SubItems.Add(dTotal.ToString("N2"));
            lvTotais.Items.Add(oL);

            oL = new ListViewItem();
            oL.Text = "Desconto";
            oL.SubItems.Add(Desconto.ToString("N2"));
            lvTotais.Items.Add(oL);

            oL = new ListViewItem();
            oL.Text = "IPI";
            oL.SubItems.Add(Ipi.ToString("N2"));
            lvTotais.Items.Add(oL);

            oL = new ListViewItem();
            oL.Text = "Outros";
            oL.SubItems.Add(Outros.ToString("N2"));
            lvTotais.Items.Add(oL);

            oL = new ListViewItem();
            oL.Text = "Seguro";
            oL.SubItems.Add(Seguro.ToString("N2"));
            lvTotais.Items.Add(oL);

            oL = new ListViewItem();
            oL.Text = "ICMS ST";
            oL.SubItems.Add(dST.ToString("N2"));
            lvTotais.Items.Add(oL);

            oL = new ListViewItem();
            oL.Text = "Total final";
            oL.SubItems.Add(VlTotal.ToString("N2"));
            oL.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(oL);
        }

        /// <summary>
        /// Toggles the totals panel; permission is asked only when showing it, and totals are
        /// computed before it becomes visible.
        /// </summary>
        private void Totais()
        {
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL", true))
                    return;
                CalcularTotais();
                // The splitter and totals tab always change visibility together.
                divisorTotais.Visible = (tabTotais.Visible = true);
            }
            else
            {
                divisorTotais.Visible = (tabTotais.Visible = false);
            }
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }

        /// <summary>
        /// Movement is listed only when exactly one row is selected; with none or several the list
        /// is left as it is.
        /// </summary>
        private void dgvRelatItensInseridosAgrupados_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvRelatItensInseridosAgrupados.SelectedRows.Count != 1)
                return;
            ListaMovimentacao();
        }

        /// <summary>
        /// Treats the entry whose Cod is 0 as the "all" entry: checking it checks every other
        /// entry, and changing any other entry unchecks it.
        /// </summary>
        private void listCFOP_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            var itemAlterado = ((Auxiliar.InsereItens)listCFOP.Items[e.Index]).Cod;
            if (itemAlterado == 0 && listCFOP.Items.Count > 1)
            {
                //Se a marcação for alterada para VERDADEIRO
                if (e.NewValue == CheckState.Checked)
                {
                    //Marca todos os sub-itens
                    for (int i = 1; i < listCFOP.Items.Count; i++)
                        listCFOP.SetItemChecked(i, true);
                }
            }
            else
                listCFOP.SetItemChecked(0, false);
        }

        /// <summary>
        /// Builds a CFOP list from the checked entries, skipping index 0; e.g. 1102 and 1403
        /// checked gives " CFOP in (1102, 1403)". If 9999 is among them, rows with no CFOP are also
        /// included; nothing checked clears the filter.
        /// </summary>
        private void AplicarFiltroCFOP()
        {
            string Filtro = string.Empty;
            bool vazio = false;
            for (int i = 1; i < listCFOP.Items.Count; i++)
            {
                if (listCFOP.GetItemCheckState(i) == CheckState.Checked)
                {
                    var cod = ((Auxiliar.InsereItens)listCFOP.Items[i]).Cod.ToString();
                    if (cod == "9999")
                        vazio = true;
                    if (string.IsNullOrEmpty(Filtro))
                        Filtro = cod;
                    else
                        Filtro = Filtro + ", " + cod;
                }
            }
            if (vazio)
            {
                if (!string.IsNullOrEmpty(Filtro))
                    sqlFiltroCFOP = string.Format(" (CFOP in ({0}) or CFOP is null)", Filtro);
                else
                    sqlFiltroCFOP = " CFOP is null";
            }
            else
            {
                if (!string.IsNullOrEmpty(Filtro))
                    sqlFiltroCFOP = string.Format(" CFOP in ({0})", Filtro);
                else
                    sqlFiltroCFOP = string.Empty;
            }
            Carregar();
        }

        private void btAplicaFiltroCFOP_Click(object sender, EventArgs e)
        {
            AplicarFiltroCFOP();
        }

        /// <summary>
        /// Lists the selected item's movement between the period dates; invalid dates are reset to
        /// the server date, and a reversed range shows a message and lists nothing.
        /// </summary>
        private void ListaMovimentacao()
        {
            listaMovimentacao.Items.Clear();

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
            {
                txtDataIni.Text = txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            }

            // Checked again because this method clears the list first and needs exactly one
            // selected row to read the item id.
            if (dgvRelatItensInseridosAgrupados.SelectedRows.Count != 1)
                return;


            var objItens = new BLLItens();
            var dtMov = objItens.RelatMovimentacao(System.Convert.ToInt64(dgvRelatItensInseridosAgrupados.SelectedRows[0].Cells["colIDItem"].Value), txtDataIni.Valor, txtDataFim.Valor);
            foreach (DataRow item in dtMov.Rows)
            {
                ListViewItem lItem = new ListViewItem();
                lItem.Text = Convert.ToDateTime(item["Data"]).ToString("G");
                lItem.SubItems.Add(item["Tipo"].ToString());
                // Entry and exit cells stay blank unless the value is above zero; the balance is
                // always shown, all with three decimals.
                if (Convert.ToDecimal(item["Entrada"]) > 0)
                    lItem.SubItems.Add(Convert.ToDecimal(item["Entrada"]).ToString("N3"));
                else
                    lItem.SubItems.Add(string.Empty);
                if (Convert.ToDecimal(item["Saida"]) > 0)
                    lItem.SubItems.Add(Convert.ToDecimal(item["Saida"]).ToString("N3"));
                else
                    lItem.SubItems.Add(string.Empty);
                lItem.SubItems.Add(Convert.ToDecimal(item["Saldo"]).ToString("N3"));
                lItem.SubItems.Add(item["Origem"].ToString());
                // Number is padded to nine digits and a non-blank series to three, e.g. 45 becomes
                // 000000045.
                lItem.SubItems.Add(Convert.ToInt32(item["Numero"]).ToString("000000000"));
                lItem.SubItems.Add(item["Modelo"].ToString());
                if (!string.IsNullOrEmpty(item["Serie"].ToString().Trim()))
                    lItem.SubItems.Add(Convert.ToInt16(item["Serie"]).ToString("000"));
                else
                    lItem.SubItems.Add(string.Empty);
                lItem.SubItems.Add(item["Chave"].ToString());
                listaMovimentacao.Items.Add(lItem);
            }
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Opens the filter dialog, passing the previous filter state when there is one; cancel
        /// keeps everything, otherwise the returned query and state are stored and the grid
        /// reloads.
        /// </summary>
        private void FiltrarDados()
        {
            var frm = filtro == null ? new frmMontaFiltro(dgvRelatItensInseridosAgrupados, "ITENS INSERIDOS AGRUPADOS", Modelos.Util.UsuarioAtual.idPessoa, Modelos.Util.conexao.StringDeConexao) :
                new frmMontaFiltro(dgvRelatItensInseridosAgrupados, "ITENS INSERIDOS AGRUPADOS", Modelos.Util.UsuarioAtual.idPessoa, filtro, Modelos.Util.conexao.StringDeConexao);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.Cancelou)
                return;
            if (String.IsNullOrEmpty(frm.Query))
                filtro = null;
            sqlMontaFiltro = frm.Query;
            filtro = frm.Filtro;
            Carregar();
        }

        /// <summary>
        /// Reloads with the filters currently stored in the fields.
        /// </summary>
        private void btAtualizar_Click(object sender, EventArgs e)
        {
            this.Carregar();
        }
    }
}
