/*
 * Lists service-call items per technician in a read-only grid, loaded on a background thread from
 * a WHERE clause assembled out of independent filter fragments. Each control writes only its own
 * sqlFiltro* field and then calls Carregar: the technician menu, the type and item-type menus, the
 * status check boxes, the period panel, the custom filter dialog and the genre and group trees.
 * Carregar joins the non-empty fragments, numbers the load with versaoCarga and starts a worker
 * that queries BLLAtendimentos.RelatAtendTecnicos. The worker posts the result back through
 * BeginInvoke to preencheDataGrid, which binds it only if no newer load has started since.
 * preencheDataGrid then restores the selection and reapplies the text search and the totals panel,
 * whose sums are taken from the grid rows by status and item kind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using Auxiliar;
using static GENOMA.Modelos.Util;
using GENOMA.MontaFiltro;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatAtendTecnicos : UserControl
    {
        /// <summary>
        /// Last condition set built in frmMontaFiltro; null makes FiltrarDados open the dialog
        /// empty, otherwise it is handed back so the dialog reopens with it.
        /// </summary>
        public Filtros filtro;
        /// <summary>
        /// DataPropertyName of the column searched by txtLocalizar; it changes whenever a cell or
        /// column header is clicked.
        /// </summary>
        private string campo_busca = "NomeCliente";
        /// <summary>
        /// Type name of the search column, passed to Filtrar.DataGrid; it keeps its previous value
        /// when the clicked column has no ValueType.
        /// </summary>
        private string tipo_Busca = typeof(string).ToString();
        //Filtros
        private int indice = -1;
        /// <summary>
        /// Rebuilt from empty on every Carregar; the fragment fields below hold bare conditions
        /// without WHERE or AND, and an empty fragment means no condition.
        /// </summary>
        private string sqlFiltro = string.Empty;
        private string sqlFiltroTipo = string.Empty;
        private string sqlFiltroTipoItem = string.Empty;
        private string sqlFiltroStatus = string.Empty;
        private string sqlFiltroPeriodo = string.Empty;
        private string sqlFiltroAtendente = string.Empty;
        private string sqlFiltroGenero = string.Empty;
        private string sqlFiltroGrupo = string.Empty;
        /// <summary>
        /// Query text returned by frmMontaFiltro, inserted into the WHERE clause as it stands.
        /// </summary>
        private string sqlMontaFiltro = string.Empty;

        /// <summary>
        /// Stays false until the first fill has run GerenciarColunas.ConfigurarDataGrid, so width
        /// changes made while that configures the grid are not saved back by ColumnWidthChanged.
        /// </summary>
        private bool confGrid = false;
        private string nomeTecnicoSelecionado = "(Todos)";
        /// <summary>
        /// -1 means all technicians; a value above zero adds the idTecnico condition and the
        /// technician subtitle when printing.
        /// </summary>
        private long idTecnicoSelecionado = -1;
        /// <summary>
        /// Incremented by each Carregar; a worker's rows are bound only if the number it captured
        /// still equals this one. Example: loads 3 and 4 are started, and 4 finishes first and is
        /// shown; when 3 finishes later, 3 != 4 and its rows are dropped.
        /// </summary>
        private int versaoCarga = 0;

        //Vendedores
        private Font f1 = new Font("Calibri", 8, FontStyle.Bold);
        /// <summary>
        /// f1 (bold) is used for root groups and for groups that have subordinates, f2 (regular)
        /// for groups without any.
        /// </summary>
        private Font f2 = new Font("Calibri", 8, FontStyle.Regular);

        //Grupos 
        BLLGrupos objGrupo = new BLLGrupos(); 
        /// <summary>
        /// Filled on the first MontaArvore call and reused by every recursive level, so building
        /// the tree costs a single Listar call.
        /// </summary>
        List<Grupos> ListaGrupos = null;

        /// <summary>
        /// InitializeComponent must run first because the loaders below add items to mnuTecnicos,
        /// set column headers and fill the two trees that it creates.
        /// </summary>
        public ctrRelatAtendTecnicos()
        {
            InitializeComponent();
            CarregarTecnicos();
            CarregarIdentificadores();

            //Preenche tabela Gêneros
            montaGenero();

            //Preenche tabela Arvore de Grupos e Subgrupos
            MontaArvore();
            // Expands every level once the whole tree exists, since nodes added later would not be
            // expanded.
            tvGrupos.ExpandAll();
        }

        /// <summary>
        /// Copies the five configurable identifier titles into the matching column headers.
        /// </summary>
        private void CarregarIdentificadores()
        {
            colIdentificador1.HeaderText = Config.TituloIdent1;
            colIdentificador2.HeaderText = Config.TituloIdent2;
            colIdentificador3.HeaderText = Config.TituloIdent3;
            colIdentificador4.HeaderText = Config.TituloIdent4;
            colIdentificador5.HeaderText = Config.TituloIdent5;
        }

        private void CarregarTecnicos()
        {
            BLLPessoas bLLPessoas = new BLLPessoas();
            var tecnicos = bLLPessoas.ListarTecnico(false);
            if (tecnicos != null && tecnicos.Any())
            {
                foreach (var tecnico in tecnicos)
                {
                    ToolStripMenuItem item_r = new ToolStripMenuItem() { Text = tecnico.Nome, Tag = tecnico.Id };
                    item_r.Click += ClickTecnicos_Click;
                    mnuTecnicos.DropDownItems.Add(item_r);
                }
            }
        }

        private void montaGenero()
        {
            BLLGeneros bllGenero = new BLLGeneros();
            DataTable dt = bllGenero.Relatorio(true);
            Font f4 = new Font("Calibri", 8, FontStyle.Bold);

            TreeNode pNode = tvGeneros.Nodes.Add("(Todos)");
            pNode.NodeFont = f4;
            // "-1" is the no-filter marker that tvGeneros_AfterSelect tests for and that
            // selecionaGenero(-1) looks up on load.
            pNode.Tag = "-1";
            foreach (DataRow rg in dt.Rows)
            {
                TreeNode GeneroNode = tvGeneros.Nodes.Add(rg["descricao"].ToString());
                GeneroNode.NodeFont = f4; ;
                GeneroNode.Tag = rg["idgenero"].ToString();
            }
        }

        /// <summary>
        /// Searches only the top-level nodes for a Tag equal to id and selects the first match; a
        /// changed selection raises AfterSelect, which rebuilds the genre filter and reloads.
        /// </summary>
        private void selecionaGenero(long id)
        {
            foreach (TreeNode genero in tvGeneros.Nodes)
            {
                // Every genre Tag must be a numeric string, since Convert.ToInt64 parses it.
                if (Convert.ToInt64(genero.Tag) == id)
                {
                    tvGeneros.SelectedNode = genero;
                    tvGeneros.Select();
                    break;
                }
            }
        }
        /// <summary>
        /// Recursive: with idPai 0 or below it takes the groups whose idSuperior is 0 and adds them
        /// as tree roots, otherwise it adds the children of idPai under pNode. Example: group 5
        /// with idSuperior 0 becomes a root, then MontaArvore(5, node) adds every group with
        /// idSuperior 5 beneath it.
        /// </summary>
        private void MontaArvore(long idPai = -1, TreeNode pNode = null)
        {
            if (ListaGrupos == null)
                ListaGrupos = objGrupo.Listar(true, 0);// 0 pois só precisa listar os grupos normalmente, pois os demais estarão inclusos no chamado desta Função

            // Both -1 and 0 select the top level, because only an idPai above zero is treated as a
            // parent id.
            List<Grupos> subnivel = idPai > 0 ? ListaGrupos.Where(x => x.idSuperior == idPai).ToList() : ListaGrupos.Where(x => x.idSuperior == 0).ToList();

            foreach (var l in subnivel)
            {
                if (pNode == null)//Raiz
                {
                    TreeNode GrupoNode = tvGrupos.Nodes.Add(l.Descricao);
                    GrupoNode.NodeFont = f1;//Negrito para aparecer normal
                    // Tag keeps the whole Grupos object: tvGrupos_AfterSelect reads its Codigo and
                    // SelecionaGrupo compares its idGrupo.
                    GrupoNode.Tag = l;

                    MontaArvore(l.idGrupo, GrupoNode);
                }
                else
                {
                    TreeNode subGrupoNode = pNode.Nodes.Add(l.Descricao);
                    // Child nodes take their font from Subordinados, while roots are always bold
                    // whatever that value is.
                    if (l.Subordinados == 0) // Se vier uma informação diferente já grava em negrito. F1 = Negrito | F2 = Normal
                        subGrupoNode.NodeFont = f2;
                    else
                        subGrupoNode.NodeFont = f1;
                    subGrupoNode.Tag = l;
                    MontaArvore(l.idGrupo, subGrupoNode);
                }
            }
        }
        /// <summary>
        /// Depth-first search by idGrupo. break ends only the current level's loop, so after a
        /// match found inside a child's subtree the outer loop still visits the remaining siblings;
        /// with a repeated id the last match visited stays selected. An id that no node has selects
        /// nothing and triggers no load.
        /// </summary>
        private void SelecionaGrupo(object id, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode no in tvGrupos.Nodes)
                {
                    // The cast works because MontaArvore puts a Grupos object in every node's Tag.
                    if (((Grupos)no.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = no;
                        tvGrupos.Select();
                        break;
                    }
                    SelecionaGrupo(id, no);
                }
            }
            else
            {
                foreach (TreeNode no in pNode.Nodes)
                {
                    if (((Grupos)no.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = no;
                        tvGrupos.Select();
                        break;
                    }
                    SelecionaGrupo(id, no);
                }
            }
        }

        /// <summary>
        /// Unchecks every menu item in the technician menu, leaving separators untouched, then
        /// checks the clicked one and reloads. An item without a Tag leaves everything unchecked
        /// and does not reload.
        /// </summary>
        private void ClickTecnicos_Click(object sender, EventArgs e)
        {
            foreach (object item in mnuTecnicos.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                    ((ToolStripMenuItem)item).Checked = false;
            }
            ToolStripMenuItem menuClicado = (ToolStripMenuItem)sender;
            if (menuClicado.Tag != null)
            {
                menuClicado.Checked = true;
                nomeTecnicoSelecionado = menuClicado.Text;
                idTecnicoSelecionado = Convert.ToInt64(menuClicado.Tag);
                if (idTecnicoSelecionado > 0)
                    sqlFiltroAtendente = $"idTecnico = {idTecnicoSelecionado}";
                else
                    sqlFiltroAtendente = string.Empty;
                Carregar();
            }
        }

        /// <summary>
        /// Print and export are enabled only when rows exist; BotoesFormularios, built over the
        /// same panel and menu as in Load, then updates the toolbar buttons with AlterarEnabled.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            mnuImprimir.Enabled = mnuExportaExcel.Enabled = ativar;
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        private delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Runs on the UI thread, posted by ThreadSecundaria, and finishes every load started by
        /// Carregar.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            // Binding replaces all rows; the designer columns pick their data by DataPropertyName.
            dgvRelatAtendTecnicos.DataSource = dt;
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = $"{dt.Rows.Count.ToString()} registros encontrados.";

            mnuGerenciarColunas.Enabled = true;
            ValidarOpcoes(dgvRelatAtendTecnicos.Rows.Count > 0);

            // The saved column layout is applied only on the first fill, because binding again
            // keeps the same column objects.
            if (this.confGrid == false)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatAtendTecnicos, string.Empty);
                this.confGrid = true;
            }

            //Retorna a posição anterior
            int colNatural = -1;
            // CurrentCell must be a visible cell, so the first visible column is used; when every
            // column is hidden, colNatural stays -1 and no cell is selected.
            foreach (DataGridViewColumn c in dgvRelatAtendTecnicos.Columns)
                if (c.Visible) { colNatural = c.Index; break; }


            // A valid indice reselects that row, -1 jumps to the last row (with 50 rows, row 49),
            // and a positive value past the end leaves the selection as binding left it.
            if (colNatural >= 0 && dgvRelatAtendTecnicos.Rows.Count > 0)
                if (indice >= 0 && indice < dgvRelatAtendTecnicos.Rows.Count)
                    dgvRelatAtendTecnicos.CurrentCell = dgvRelatAtendTecnicos.Rows[indice].Cells[colNatural];
                else if (indice == -1)
                    dgvRelatAtendTecnicos.CurrentCell = dgvRelatAtendTecnicos.Rows[dgvRelatAtendTecnicos.Rows.Count - 1].Cells[colNatural];

            // Binding new data drops the text search, so it is applied again to the fresh rows.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            //Recalcular Totais
            if (tabTotais.Visible) CalcularTotais();

            // Puts back the cursors that Carregar set, and indice returns to -1 so the next fill
            // goes to the last row unless indice is set again.
            this.Cursor = Cursors.Default;
            dgvRelatAtendTecnicos.Cursor = Cursors.Default;
            indice = -1;
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on the worker thread that Carregar starts; only the query runs here, and the grid
        /// is touched through BeginInvoke. If the query throws, the message is shown and
        /// preencheDataGrid is not called, so the wait cursor and "Aguarde..." remain.
        /// </summary>
        private void ThreadSecundaria(string filtroSql, int versao)
        {
            try
            {
                BLLAtendimentos objBLL = new BLLAtendimentos();
                PreencheDataGrid pdg = new PreencheDataGrid(preencheDataGrid);
                DataTable dt = objBLL.RelatAtendTecnicos(filtroSql);
                // The version test runs when the posted delegate runs on the UI thread, the only
                // thread that changes versaoCarga, so it compares against the newest load.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) pdg(dt); }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The technician subtitle is added only for a specific technician, looked up again by id;
        /// the totals list goes into the HTML only while the totals panel is shown.
        /// </summary>
        private void Imprimir()
        {
            string subtitulo1 = string.Empty;
            if (idTecnicoSelecionado > 0)
            {
                BLLPessoas objBLLPessoas = new BLLPessoas();
                Pessoas pessoa = objBLLPessoas.Exibir(idTecnicoSelecionado);
                subtitulo1 = $"Técnico: {Auxiliar.Converter.toPrimeiraMaiuscula(pessoa.Nome)}";
            }

            Converter.GerarHTML(new DadosGridToHTML()
            {
                Dgv = dgvRelatAtendTecnicos,
                Titulo1 = lblTitulo.Text,
                Titulo2 = subtitulo1,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                LogoTipo = EmitentePadrao.LogoTipo
            });
        }

        /// <summary>
        /// Every width change this causes raises ColumnWidthChanged, which saves the new widths
        /// once confGrid is true.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatAtendTecnicos.Columns)
                dgvRelatAtendTecnicos.AutoResizeColumn(c.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatAtendTecnicos, string.Empty);
        }

        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel dtv = new DataGridViewToExcel();
                dtv.ExportToExcel(dgvRelatAtendTecnicos);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides and then disposes the control, which also disposes the designer's components
        /// container.
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Toolbar buttons made by BotoesFormularios carry the menu item name in Tag, and this
        /// switch maps that name to an action; unknown names are ignored, so renaming a menu item
        /// needs a matching case here.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string botao = ((zBotao)sender).Tag.ToString();
            switch (botao)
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
        /// Joins the fragments in a fixed order (status, type, item type, period, custom,
        /// technician, genre, group): the first non-empty one gets WHERE and the rest AND. Example:
        /// a status "(...)" and "idGenero = 3" give " WHERE (...)  AND idGenero = 3 ". A fragment
        /// that contains OR must be in parentheses to keep it inside its own AND term.
        /// </summary>
        private void Carregar()
        {
            sqlFiltro = string.Empty;
            if (!string.IsNullOrEmpty(sqlFiltroStatus))
                sqlFiltro += $" {(string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND")} {sqlFiltroStatus} ";
            if (!string.IsNullOrEmpty(sqlFiltroTipo))
                sqlFiltro += $" {(string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND")} {sqlFiltroTipo} ";
            if (!string.IsNullOrEmpty(sqlFiltroTipoItem))
                sqlFiltro += $" {(string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND")} {sqlFiltroTipoItem} ";
            if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
                sqlFiltro += $" {(string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND")} {sqlFiltroPeriodo} ";
            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += $" {(string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND")} {sqlMontaFiltro} ";
            if (!string.IsNullOrEmpty(sqlFiltroAtendente))
                sqlFiltro += $" {(string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND")} {sqlFiltroAtendente} ";
            if (!string.IsNullOrEmpty(sqlFiltroGenero))
                sqlFiltro += $" {(string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND")} {sqlFiltroGenero} ";
            if (!string.IsNullOrEmpty(sqlFiltroGrupo))
                sqlFiltro += $" {(string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND")} {sqlFiltroGrupo} ";

            // The worker thread gets a copy of the fully built sqlFiltro, and only the latest load
            // fills the grid. The wait cursor and "Aguarde..." stay until preencheDataGrid puts them back.
            string filtroCarga = sqlFiltro;
            // The new number is taken before the thread starts, so any worker already running is
            // superseded at once.
            int versao = ++versaoCarga;
            // A new thread is started per load and earlier threads are not stopped; only their
            // results are dropped by the version check.
            Thread tPesquisa = new Thread(() => ThreadSecundaria(filtroCarga, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatAtendTecnicos.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            tPesquisa.Start();
        }

        /// <summary>
        /// Sets the defaults before the first load: filter by opening date, with a range from the
        /// server date minus Config.RelatDiasAtendimentos days up to the server date, both ends
        /// included by BETWEEN on date casts.
        /// </summary>
        private void ctrRelatAtendimentos_Load(object sender, EventArgs e)
        {
            cboFiltrarPor.SelectedIndex = 0;
            var dataServidor = BLLGeral.DataHoraServidor;
            txtDataIni.Text = dataServidor.AddDays(Config.RelatDiasAtendimentos * -1).ToShortDateString();
            txtDataFim.Text = dataServidor.ToShortDateString();
            BotoesFormularios botoes = new BotoesFormularios(this.pnFerramentas, mnuOpcoes);
            // Creates the toolbar buttons for the options menu, wired to ClickBotoes.
            botoes.CriarBotoes(new EventHandler(ClickBotoes));
            botoes.AlterarEnabled();
            // Matches index 0 ("Abertura") selected above, so the first load agrees with what the
            // period panel shows.
            sqlFiltroPeriodo = $"cast(Abertura as date) between '{this.txtDataIni.Valor:yyyyMMdd}' and '{this.txtDataFim.Valor:yyyyMMdd}'";
            selecionaGenero(-1);
            SelecionaGrupo(-1, null);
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
            this.AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            this.GerenColunas();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            this.Fechar();
        }

        /// <summary>
        /// Colours the whole row by status with the same priority as CalcularTotais and the
        /// check-box colours: invoiced purple, else closed blue, else open green. Any exception is
        /// ignored and the cell keeps its default colour.
        /// </summary>
        private void dgvRelatAtendTecnicos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvRelatAtendTecnicos.Rows[e.RowIndex].Cells["colDataFatura"].Value != DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Purple;
                }
                else if (dgvRelatAtendTecnicos.Rows[e.RowIndex].Cells["colFechamento"].Value != DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Blue;
                }
                else if (dgvRelatAtendTecnicos.Rows[e.RowIndex].Cells["colFechamento"].Value == DBNull.Value && dgvRelatAtendTecnicos.Rows[e.RowIndex].Cells["colDataFatura"].Value == DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Green;
                }
            }
            catch { }
        }

        /// <summary>
        /// Saves each width change per user, grid and column once the grid is configured; columns
        /// whose Name starts with "x", such as xcolidGenero, are not saved.
        /// </summary>
        private void dgvRelatAtendTecnicos_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (confGrid)
            {
                if (e.Column.Name.IndexOf("x") != 0)
                {
                    BLLDataGridColumns gridColunas = new BLLDataGridColumns();
                    gridColunas.GravarLargura(UsuarioAtual.idPessoa, dgvRelatAtendTecnicos.Name, e.Column.Name, e.Column.Width);
                }
            }
        }

        /// <summary>
        /// A header click comes with row index -1 but a valid column, so it also changes the search
        /// column; only a ColumnIndex below zero is ignored.
        /// </summary>
        private void dgvRelatAtendTecnicos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0)
                return;
            campo_busca = dgvRelatAtendTecnicos.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatAtendTecnicos.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatAtendTecnicos.Columns[e.ColumnIndex].ValueType.ToString();
        }

        /// <summary>
        /// CalcularTotais is passed as the callback only while the totals panel is visible, so the
        /// totals follow the text search.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Filtrar.DataGrid(dgvRelatAtendTecnicos, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? new Action(CalcularTotais) : null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        private void FiltrarPorTipo(string t)
        {
            switch (t)
            {
                case "DEVOLUÇÕES":
                    sqlFiltroTipo = "Tipo = 'DEVOLUÇÃO'";
                    break;
                case "GARANTIAS":
                    sqlFiltroTipo = "Tipo = 'GARANTIA'";
                    break;
                case "ORÇAMENTOS":
                    sqlFiltroTipo = "Tipo = 'ORÇAMENTO'";
                    break;
                case "ORDEM DE SERVIÇOS":
                    sqlFiltroTipo = "Tipo = 'ORDEM DE SERVIÇO'";
                    break;
                case "PEDIDOS":
                    sqlFiltroTipo = "Tipo = 'PEDIDO'";
                    break;
                default:
                    sqlFiltroTipo = string.Empty;
                    break;
            }
            Carregar();
        }

        /// <summary>
        /// "PRODUTOS E SERVIÇOS" falls through to the default and clears the item-type condition.
        /// </summary>
        private void FiltrarPorTipoItem(string t)
        {
            switch (t)
            {
                case "SOMENTE PRODUTOS":
                    sqlFiltroTipoItem = "TipoItem = 'PRODUTO'";
                    break;
                case "SOMENTE SERVIÇOS":
                    sqlFiltroTipoItem = "TipoItem = 'SERVIÇO'";
                    break;
                default:
                    sqlFiltroTipoItem = string.Empty;
                    break;
            }
            Carregar();
        }

        /// <summary>
        /// Only the six document-type items are unchecked; the item-type items below the second
        /// separator keep their own check state.
        /// </summary>
        private void ClickTipos_Click(object sender, EventArgs e)
        {
            mnuTipoTodos.Checked = mnuTipoDevolucoes.Checked = mnuTipoGarantias.Checked = mnuTipoOrcamentos.Checked = mnuTipoOrdemServicos.Checked = mnuTipoPedidos.Checked = false;
            ToolStripMenuItem tipoClicado = (ToolStripMenuItem)sender;
            if (tipoClicado.Text.Trim() != "(Todos)")
            {
                lblTipos.Text = tipoClicado.Text.Trim();
                lblDivisorTipos.Visible = lblTipos.Visible = true;
            }
            else
            {
                lblTipos.Text = string.Empty;
                lblDivisorTipos.Visible = lblTipos.Visible = false;
            }
            tipoClicado.Checked = true;
            FiltrarPorTipo(tipoClicado.Text.ToUpper());
        }

        /// <summary>
        /// Radio behaviour for the three item-type entries: all are cleared, then the clicked one
        /// is checked.
        /// </summary>
        private void ClickTiposItem_Click(object sender, EventArgs e)
        {
            mnuTipoProdutos.Checked = mnuTipoServicos.Checked = mnuTipoProdutosServicos.Checked = false;
            ToolStripMenuItem itemTipoClicado = (ToolStripMenuItem)sender;
            itemTipoClicado.Checked = true;
            FiltrarPorTipoItem(itemTipoClicado.Text.ToUpper());
        }

        /// <summary>
        /// When both dates parse but the start is later than the end, a message is shown and the
        /// panel stays open without loading. When either date does not parse, both are reset to the
        /// server date, which gives a single-day range.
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

            // Default clause by opening date; it remains in effect when SelectedIndex is outside 0
            // to 5, such as -1.
            sqlFiltroPeriodo = $"cast(Abertura as date) between '{this.txtDataIni.Valor:yyyyMMdd}' and '{this.txtDataFim.Valor:yyyyMMdd}'";
            switch (cboFiltrarPor.SelectedIndex)
            {
                case 0:
                    //Abertura
                    sqlFiltroPeriodo = $"cast(Abertura as date) between '{this.txtDataIni.Valor:yyyyMMdd}' and '{this.txtDataFim.Valor:yyyyMMdd}'";
                    break;

                case 1:
                    //Fechamento
                    sqlFiltroPeriodo = $"cast(Fechamento as date) between '{this.txtDataIni.Valor:yyyyMMdd}' and '{this.txtDataFim.Valor:yyyyMMdd}'";
                    break;

                case 2:
                    //Faturamento
                    sqlFiltroPeriodo = $"cast(DataFatura as date) between '{this.txtDataIni.Valor:yyyyMMdd}' and '{this.txtDataFim.Valor:yyyyMMdd}'";
                    break;

                // Wrapped in outer parentheses so the OR between closing and invoicing stays
                // within one AND term when Carregar joins it.
                case 3:
                    //Fechamento ou Faturamento
                    sqlFiltroPeriodo = $"((cast(Fechamento as date) between '{this.txtDataIni.Valor:yyyyMMdd}' and '{this.txtDataFim.Valor:yyyyMMdd}') or (cast(DataFatura as date) between '{this.txtDataIni.Valor:yyyyMMdd}' and '{this.txtDataFim.Valor:yyyyMMdd}'))";
                    break;

                case 4:
                    //Ocorrência
                    sqlFiltroPeriodo = $"cast(Ocorrencia as date) between '{this.txtDataIni.Valor:yyyyMMdd}' and '{this.txtDataFim.Valor:yyyyMMdd}'";
                    break;

                // Keeps only rows invoiced within the range that have no closing date.
                case 5:
                    //Faturamento Simples
                    sqlFiltroPeriodo = $"cast(DataFatura as date) between '{this.txtDataIni.Valor:yyyyMMdd}' and '{this.txtDataFim.Valor:yyyyMMdd}' and Fechamento is null";
                    break;

            }

            Carregar();
            // The panel is hidden after the load has been started, whatever the query returns.
            gpPeriodo.Visible = false;
        }

        /// <summary>
        /// Permission is checked only when opening the panel, so closing is always allowed; the
        /// panel is centred in the control each time before its visibility is toggled.
        /// </summary>
        private void Periodo()
        {
            if (gpPeriodo.Visible == false)
                if (!Permissao.Permitir("FIL_PER_REL", true))
                    return;
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            this.gpPeriodo.Visible = !this.gpPeriodo.Visible;

            if (this.gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// The dialog is built over the grid, and the previous filtro is passed so the user edits
        /// the last conditions. Cancelling leaves every filter as it was; otherwise the returned
        /// Query replaces the custom condition, and an empty Query removes it.
        /// </summary>
        private void FiltrarDados()
        {
            //Filtro Personalizado
            frmMontaFiltro frmMonta;

            if (filtro == null)
                frmMonta = new frmMontaFiltro(dgvRelatAtendTecnicos, "RELAÇÃO DE ATENDIMENTOS", UsuarioAtual.idPessoa, conexao.StringDeConexao);
            else
                frmMonta = new frmMontaFiltro(dgvRelatAtendTecnicos, "RELAÇÃO DE ATENDIMENTOS", UsuarioAtual.idPessoa, filtro, conexao.StringDeConexao);
            frmMonta.ShowInTaskbar = false;
            frmMonta.ShowDialog();

            if (frmMonta.Cancelou)
                return;

            if (string.IsNullOrEmpty(frmMonta.Query))
                filtro = null;
            sqlMontaFiltro = frmMonta.Query;
            filtro = frmMonta.Filtro;
            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Sums colTotal over the grid rows into seven buckets chosen by status and item kind, then
        /// fills the list. Status priority is invoiced, then closed, then open; only rows of
        /// invoiced non-service items with Tipo "DEVOLUÇÃO" go into the returned total.
        /// </summary>
        private void CalcularTotais()
        {
            lvTotais.Items.Clear();

            List<long> ListaAtendimentos = new List<long>();

            decimal totalDevolvidoFaturado = 0;
            decimal totalServicoAberto = 0;
            decimal totalProdutoAberto = 0;
            decimal totalProdutoFechado = 0;
            decimal totalServicoFechado = 0;
            decimal totalProdutoFaturado = 0;
            decimal totalServicoFaturado = 0;

            foreach (DataGridViewRow row in dgvRelatAtendTecnicos.Rows)
            {
                // The grid has one row per item, so an id repeats for each of its items and is
                // deduplicated below.
                ListaAtendimentos.Add(Convert.ToInt64(row.Cells["colIDAtendimento"].Value));
                if (row.Cells["colDataFatura"].Value != DBNull.Value)
                {
                    // Any TipoItem other than exactly "SERVIÇO" counts as a product, and service
                    // rows count as services even on a return.
                    if (row.Cells["colTipoItem"].Value.ToString() != "SERVIÇO")
                        if (row.Cells["colTipo"].Value.ToString() == "DEVOLUÇÃO")
                            totalDevolvidoFaturado += Convert.ToDecimal(row.Cells["colTotal"].Value);
                        else
                            totalProdutoFaturado += Convert.ToDecimal(row.Cells["colTotal"].Value);
                    else
                        totalServicoFaturado += Convert.ToDecimal(row.Cells["colTotal"].Value);
                }
                else if (row.Cells["colFechamento"].Value != DBNull.Value)
                {
                    if (row.Cells["colTipoItem"].Value.ToString() != "SERVIÇO")
                        totalProdutoFechado += Convert.ToDecimal(row.Cells["colTotal"].Value);
                    else
                        totalServicoFechado += Convert.ToDecimal(row.Cells["colTotal"].Value);
                }
                else
                {
                    if (row.Cells["colTipoItem"].Value.ToString() != "SERVIÇO")
                        totalProdutoAberto += Convert.ToDecimal(row.Cells["colTotal"].Value);
                    else
                        totalServicoAberto += Convert.ToDecimal(row.Cells["colTotal"].Value);
                }
            }

            // Counts distinct calls: call 10 with three item rows counts once.
            List<long> totalAtendimentos = ListaAtendimentos.Distinct().ToList();

            ListViewItem item = new ListViewItem();

            //Qtde de ATENDIMENTOS =========================================================================
            item = new ListViewItem();
            item.Text = "Qtde de Atendimentos:";
            item.SubItems.Add(totalAtendimentos.Count.ToString());
            lvTotais.Items.Add(item);
            //totais ABERTO
            item = new ListViewItem();
            item.Text = "Aberto - Produtos:";
            item.SubItems.Add(totalProdutoAberto.ToString("N2"));
            item.ForeColor = Color.Green;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Aberto - Serviços:";
            item.SubItems.Add(totalServicoAberto.ToString("N2"));
            item.ForeColor = Color.Green;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Aberto - Geral:";
            item.SubItems.Add((totalProdutoAberto + totalServicoAberto).ToString("N2"));
            item.ForeColor = Color.Green;
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);

            //totais FECHADO
            item = new ListViewItem();
            item.Text = "Fechado - Produtos:";
            item.SubItems.Add(totalProdutoFechado.ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Fechado - Serviços:";
            item.SubItems.Add(totalServicoFechado.ToString("N2"));
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Fechado - Geral:";
            item.SubItems.Add((totalProdutoFechado + totalServicoFechado).ToString("N2"));
            item.ForeColor = Color.Blue;
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);

            //totais FATURADO
            item = new ListViewItem();
            item.Text = "Faturado - Produtos:";
            item.SubItems.Add(totalProdutoFaturado.ToString("N2"));
            item.ForeColor = Color.Purple;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Faturado - Serviços:";
            item.SubItems.Add(totalServicoFaturado.ToString("N2"));
            item.ForeColor = Color.Purple;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Faturado - Vendido:";
            item.SubItems.Add((totalProdutoFaturado + totalServicoFaturado).ToString("N2"));
            item.ForeColor = Color.Purple;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Faturado - Devolvido:";
            item.SubItems.Add((totalDevolvidoFaturado).ToString("N2"));
            item.ForeColor = Color.Red;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Faturado - Final:";
            // Products plus services minus returns: 1000 + 200 - 150 = 1050.
            item.SubItems.Add((totalProdutoFaturado + totalServicoFaturado - totalDevolvidoFaturado).ToString("N2"));
            item.ForeColor = Color.Purple;
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);

            //Totais gerais
            item = new ListViewItem();
            item.Text = "Total - Produtos:";
            item.SubItems.Add((totalProdutoAberto + totalProdutoFechado + totalProdutoFaturado).ToString("N2"));
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Total - Serviços:";
            item.SubItems.Add((totalServicoAberto + totalServicoFechado + totalServicoFaturado).ToString("N2"));
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Total - Devolvido:";
            item.SubItems.Add(totalDevolvidoFaturado.ToString("N2"));
            item.ForeColor = Color.Red;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Total - Geral:";
            // All open, closed and invoiced products and services minus returns: 100 + 50 + 300 +
            // 80 - 30 = 500. Return rows never enter the product sums, so they are subtracted only
            // once.
            item.SubItems.Add((totalProdutoAberto + totalProdutoFechado + totalProdutoFaturado + (totalServicoAberto + totalServicoFechado + totalServicoFaturado) - totalDevolvidoFaturado).ToString("N2"));
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);
        }

        /// <summary>
        /// Permission is checked only when showing the panel, and the totals are calculated before
        /// it becomes visible so it opens already filled.
        /// </summary>
        private void Totais()
        {
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL", true))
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
        /// Builds an OR of the checked statuses by prepending, in the order faturados, fechados,
        /// abertos, then wraps it in parentheses. With all three checked it yields "((Fechamento is
        /// null and DataFatura is null) OR (Fechamento is not null) OR (DataFatura is not null))".
        /// With none checked the condition is empty and no status filter applies.
        /// </summary>
        private void Status_CheckedChanged(object sender, EventArgs e)
        {
            sqlFiltroStatus = string.Empty;
            string sqlAbertos = "(Fechamento is null and DataFatura is null)";
            // A row with both dates falls under both closed and invoiced, so those two conditions
            // overlap.
            string sqlFechados = "(Fechamento is not null)";
            string sqlFaturados = "(DataFatura is not null)";
            lblStatus.Text = string.Empty;
            if (chkFaturados.Checked)
            {
                sqlFiltroStatus = sqlFaturados;
                lblStatus.Text = "Faturados";
            }
            if (chkFechados.Checked)
            {
                sqlFiltroStatus = sqlFechados + (string.IsNullOrEmpty(sqlFiltroStatus) ? string.Empty : " OR " + sqlFiltroStatus);
                lblStatus.Text = "Fechados" + (string.IsNullOrEmpty(lblStatus.Text) ? string.Empty : ", " + lblStatus.Text);
            }
            if (chkAbertos.Checked)
            {
                sqlFiltroStatus = sqlAbertos + (string.IsNullOrEmpty(sqlFiltroStatus) ? string.Empty : " OR " + sqlFiltroStatus);
                lblStatus.Text = "Abertos" + (string.IsNullOrEmpty(lblStatus.Text) ? string.Empty : ", " + lblStatus.Text);
            }
            if (!string.IsNullOrEmpty(sqlFiltroStatus))
                sqlFiltroStatus = $"({sqlFiltroStatus})";
            // The status title shows only when some but not all boxes are checked; with none or
            // all checked it is hidden.
            lblDivisorStatus.Visible = lblStatus.Visible = (!chkAbertos.Checked || !chkFaturados.Checked || !chkFechados.Checked) && (((chkAbertos.Checked || chkFaturados.Checked) || chkFechados.Checked));
            Carregar();
        }

        private void ExibirGGS()
        {
            // Shows or hides the tree panel and its splitter together.
            this.pnTreeView.Visible = divisorGrupos.Visible = !this.pnTreeView.Visible;
        }
        private void mnuExibirGGS_Click(object sender, EventArgs e)
        {
            ExibirGGS();
        }

        private void tvGeneros_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string valorSelecionado = tvGeneros.SelectedNode.Tag.ToString();
            sqlFiltroGenero = valorSelecionado != "-1" ? $"idGenero = {valorSelecionado}" : string.Empty;
            Carregar();
        }

        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string valorSelecionado = ((Grupos)tvGrupos.SelectedNode.Tag).Codigo;
            // LIKE with a trailing % matches every row whose Codigo begins with the selected code;
            // single quotes are doubled. A null Codigo gives "Codigo like '%'", which matches any
            // non-null code.
            sqlFiltroGrupo = valorSelecionado != "-1" ? $"Codigo like '{valorSelecionado?.Replace("'", "''")}%'" : string.Empty;
            Carregar();
        }

    }
}
