/*
 * Builds a report of withdrawn items, grouped per item, in a grid, with filters chosen through the
 * genre and group trees, the Tipo, Status and Origem menus, the CFOP list, the period box and the
 * filter-builder dialog. Each filter control stores one SQL fragment in its own field and then
 * calls Carregar, which joins every non-empty fragment into a single WHERE clause and runs the
 * query on a worker thread. preencheDataGrid then binds the result on the UI thread. Selecting
 * exactly one row fills the movement list for that item over the chosen dates. The optional totals
 * panel sums the grid's money columns and derives profit and margin figures from those sums.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Auxiliar;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatItensRetiradosAgrupados : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Saved state of the filter-builder dialog; FiltrarDados passes it back into the dialog so
        /// the user can edit the previous filter.
        /// </summary>
        public MontaFiltro.Filtros filtro;
        /// <summary>
        /// Column used by the typed search; CellClick replaces it with the DataPropertyName of the
        /// clicked column.
        /// </summary>
        string campo_busca = "descricao";
        /// <summary>
        /// Value type name of campo_busca, passed to Filtrar.DataGrid alongside it; it is only
        /// updated when the clicked column has a ValueType.
        /// </summary>
        string tipo_Busca = "System.String";
        /// <summary>
        /// Signature used by ThreadSecundaria to wrap preencheDataGrid before marshalling the
        /// result back to the UI thread.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);
        /// <summary>
        /// Row that preencheDataGrid selects after binding; it is used only when it is below the
        /// row count.
        /// </summary>
        int indice = 0;
        /// <summary>
        /// Full WHERE clause last built by Carregar; it is empty when no filter applies.
        /// </summary>
        string sqlFiltro = string.Empty;
        /// <summary>
        /// Load counter: each Carregar call increments it, and a worker's result is bound only if
        /// its captured number still equals this value.
        /// </summary>
        int versaoCarga;
        /// <summary>
        /// Each of the following holds one condition without the WHERE keyword, or an empty string
        /// when that filter is off; Carregar reads all of them on every call.
        /// </summary>
        string sqlFiltroGenero = string.Empty;
        string sqlFiltroGrupo = string.Empty;
        string sqlFiltroTipo = string.Empty;
        string sqlFiltroPeriodo = string.Empty;
        string sqlFiltroStatus = string.Empty;
        string sqlFiltroCFOP = string.Empty;
        /// <summary>
        /// Condition returned by the filter-builder dialog (frm.Query).
        /// </summary>
        string sqlMontaFiltro = string.Empty;
        /// <summary>
        /// Document-kind condition (cupom or nota) set by Origem_Click.
        /// </summary>
        string sqlFiltroOrigem1 = string.Empty;
        /// <summary>
        /// Referenced or not-referenced condition set by Origem_Click; it is independent of
        /// sqlFiltroOrigem1, so both can be active together.
        /// </summary>
        string sqlFiltroOrigem2 = string.Empty;
        /// <summary>
        /// Becomes true after GerenciarColunas.ConfigurarDataGrid has run once. Until then, width
        /// changes are not saved by ColumnWidthChanged, so the widths applied during setup are not
        /// written back as user choices.
        /// </summary>
        bool confGrid = false;

        /// <summary>
        /// Bold font for root and parent group nodes, and regular font for leaf group nodes.
        /// </summary>
        private Font f1 = new Font("Calibri", 8, FontStyle.Bold);
        private Font f2 = new Font("Calibri", 8, FontStyle.Regular);
        BLLGrupos objGrupo = new BLLGrupos();

        /// <summary>
        /// Cache of every group, filled on the first MontaArvore call so that the recursive calls
        /// filter in memory instead of querying again.
        /// </summary>
        List<Grupos> ListaGrupos = null;

        /// <summary>
        /// Builds the genre tree, group tree and CFOP list before Load runs. The period combo
        /// starts at index 2 (Emissão/Faturamento). That choice is only read when Ok is pressed in
        /// the period box.
        /// </summary>
        public ctrRelatItensRetiradosAgrupados()
        {
            InitializeComponent();
            montaGenero();
            MontaArvore();
            tvGrupos.ExpandAll();
            cboFiltrarPor.SelectedIndex = 2;
            CarregarCFOPsUtilizados();
        }

        void montaGenero()
        {
            BLLGeneros objGenero = new BLLGeneros();
            DataTable dt = objGenero.Relatorio(true);

            Font f1 = new Font("Calibri", 8, FontStyle.Bold);

            TreeNode node = tvGeneros.Nodes.Add("(Todos)");
            node.NodeFont = f1;
            node.Tag = "-1";

            foreach (DataRow r in dt.Rows)
            {
                node = tvGeneros.Nodes.Add(r["descricao"].ToString());
                node.NodeFont = f1;
                node.Tag = r["idgenero"].ToString();
            }
        }

        /// <summary>
        /// Searches only the top level of tvGeneros, comparing each tag converted to long; it stops
        /// at the first match and does nothing when there is no match.
        /// </summary>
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

        /// <summary>
        /// Recursive builder: with the default idPai of -1 (or 0) it adds the groups whose
        /// idSuperior is 0 as roots. For each group it adds, it recurses with that group's idGrupo
        /// to add the children under the new node.
        /// </summary>
        void MontaArvore(long idPai = -1, TreeNode pNode = null)
        {
            if (ListaGrupos == null)
                ListaGrupos = objGrupo.Listar(true, 0);

            List<Grupos> lGrupos;

            // Only a positive id selects children, so a call with 0 also returns the root groups.
            if (idPai > 0)
                lGrupos = ListaGrupos.Where(x => x.idSuperior == idPai).ToList();
            else
                lGrupos = ListaGrupos.Where(x => x.idSuperior == 0).ToList();

            foreach (Grupos r in lGrupos)
            {
                TreeNode node;

                // Root nodes are always bold. Child nodes are bold only when Subordinados is
                // non-zero, which visually separates groups that have subgroups from leaves.
                if (pNode == null)
                {
                    node = tvGrupos.Nodes.Add(r.Descricao);
                    node.NodeFont = f1;
                    node.Tag = r;
                    MontaArvore(r.idGrupo, node);
                }
                else
                {
                    node = pNode.Nodes.Add(r.Descricao);

                    if (r.Subordinados == 0)
                        node.NodeFont = f2;
                    else
                        node.NodeFont = f1;

                    node.Tag = r;
                    MontaArvore(r.idGrupo, node);
                }
            }
        }

        /// <summary>
        /// Depth-first search of the group tree for the node whose Grupos.idGrupo equals id. It
        /// starts at the roots when pNode is null and recurses into every non-matching node.
        /// </summary>
        void SelecionaGrupo(object id, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode node in tvGrupos.Nodes)
                {
                    if (((Grupos)node.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = node;
                        tvGrupos.Select();
                        break;
                    }
                    else
                        SelecionaGrupo(id, node);
                }
            }
            else
            {
                foreach (TreeNode node in pNode.Nodes)
                {
                    if (((Grupos)node.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = node;
                        tvGrupos.Select();
                        break;
                    }
                    else
                        SelecionaGrupo(id, node);
                }
            }
        }

        /// <summary>
        /// Fills the CFOP checklist from the output CFOPs returned by RelatCFOPUtilizados. Each
        /// entry keeps its display text and numeric code. listCFOP_ItemCheck and AplicarFiltroCFOP
        /// later read the code back through the InsereItens cast.
        /// </summary>
        void CarregarCFOPsUtilizados()
        {
            BLLDocumentosFiscais objDocFiscal = new BLLDocumentosFiscais();
            DataTable dt = objDocFiscal.RelatCFOPUtilizados(TipoCFOP.Saida);

            listCFOP.Items.Clear();

            foreach (DataRow r in dt.Rows)
            {
                InsereItens item = new InsereItens();
                item.Texto = r["Descricao"].ToString();
                item.Cod = Convert.ToInt64(r["CFOP"]);
                listCFOP.Items.Add(item);
            }
        }

        /// <summary>
        /// Print and export are enabled only when ativar is true. pnFerramentas and mnuOpcoes are
        /// then passed to BotoesFormularios.AlterarEnabled after the menu flags change. Load passes
        /// the same pair when it creates the toolbar buttons.
        /// </summary>
        void ValidarOpcoes(bool ativar)
        {
            mnuImprimir.Enabled = mnuExportaExcel.Enabled = ativar;

            BotoesFormularios flagsMenu = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            flagsMenu.AlterarEnabled();
        }

        /// <summary>
        /// UI-thread completion of a load: it binds the table, writes the record count, enables the
        /// column and tree menus, and updates the print and export flags. It configures the grid
        /// once, reselects a row, reapplies the typed search and refreshes the totals when they are
        /// shown. Finally it restores the cursors that Carregar set to wait.
        /// </summary>
        void preencheDataGrid(DataTable dt)
        {
            dgvRelatItensRetiradosAgrupados.DataSource = dt;

            // Singular text only for exactly one row; zero rows reads "0 registros encontrados.".
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled = mnuExibirGGS.Enabled = true;

            ValidarOpcoes((dgvRelatItensRetiradosAgrupados.Rows.Count > 0));

            // Runs once per control. The confGrid flag is set after configuration, so saved column
            // layouts are not persisted again while they are applied.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatItensRetiradosAgrupados, string.Empty);
                confGrid = true;
            }

            // Seleciona o primeiro registro visível da grade
            int indiceColuna = -1;
            // Picks the first visible column because a hidden column cannot hold CurrentCell. If
            // no column is visible, the selection step is skipped.
            foreach (DataGridViewColumn c in dgvRelatItensRetiradosAgrupados.Columns)
                if (c.Visible)
                {
                    indiceColuna = c.Index;
                    break;
                }

            if (indiceColuna >= 0 && indice < dgvRelatItensRetiradosAgrupados.Rows.Count)
                dgvRelatItensRetiradosAgrupados.CurrentCell = dgvRelatItensRetiradosAgrupados.Rows[indice].Cells[indiceColuna];

            // Define se deve continuar aplicando o filtro (digitado) ou mostrando todos os registros 
            if (!String.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            if (tabTotais.Visible)
                CalcularTotais();

            this.Cursor = Cursors.Default;
            dgvRelatItensRetiradosAgrupados.Cursor = Cursors.Default;

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on the thread created by Carregar. The query runs here, and BeginInvoke queues the
        /// binding onto the UI thread, because grid controls must be touched from the thread that
        /// created them.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                BLLDocumentosFiscais objRelat = new BLLDocumentosFiscais();
                PreencheDataGrid PreencheDataGridDelegate = new PreencheDataGrid(this.preencheDataGrid);
                var dt = objRelat.RelatItensRetiradosAgrupados(filtro);
                // Results are discarded when a newer Carregar has incremented versaoCarga in the
                // meantime. For example, two quick filter clicks start loads 5 and 6; if load 5
                // finishes last, it is dropped and load 6's table stays bound.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) PreencheDataGridDelegate(dt); }));
            }
            catch (Exception e)
            {
                // On failure preencheDataGrid is not called, so the wait cursor and the
                // "Aguarde..." text set by Carregar remain until another load completes.
                MessageBox.Show(e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds sqlFiltro from every fragment field on each call and starts a new background
        /// load. Every filter handler changes only its own fragment and relies on this method to
        /// combine them.
        /// </summary>
        void Carregar()
        {
            // 1-Verifica se deve fazer o filtro por Gênero
            string filtroGenero = ((sqlFiltroGenero == string.Empty) ? "0" : "1");
            // 2-Verifica se deve fazer o filtro por Grupo
            string filtroGrupo = ((sqlFiltroGrupo == string.Empty) ? "0" : "1");
            // 3-Verifica se deve fazer o filtro por Tipo
            string filtroTipo = ((sqlFiltroTipo == string.Empty) ? "0" : "1");
            // 4-Verifica se deve fazer o filtro por Status
            string filtroStatus = ((sqlFiltroStatus == string.Empty) ? "0" : "1");
            // Four-character key, one digit per fragment in the order genre, group, type, status.
            // For example, only group and status set gives "0101", which maps to "WHERE <group>
            // AND <status>".
            string complemFiltro = filtroGenero + filtroGrupo + filtroTipo + filtroStatus;

            if (complemFiltro == "0000")
                sqlFiltro = string.Empty;
            else if (complemFiltro == "0001")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroStatus);
            else if (complemFiltro == "0010")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroTipo);
            else if (complemFiltro == "0011")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroTipo, sqlFiltroStatus);
            else if (complemFiltro == "0100")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGrupo);
            else if (complemFiltro == "0101")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGrupo, sqlFiltroStatus);
            else if (complemFiltro == "0110")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGrupo, sqlFiltroTipo);
            else if (complemFiltro == "0111")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGrupo, sqlFiltroTipo, sqlFiltroStatus);
            else if (complemFiltro == "1000")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGenero);
            else if (complemFiltro == "1001")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroStatus);
            else if (complemFiltro == "1010")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroTipo);
            else if (complemFiltro == "1011")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroTipo, sqlFiltroStatus);
            else if (complemFiltro == "1100")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroGrupo);
            else if (complemFiltro == "1101")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroStatus);
            else if (complemFiltro == "1110")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroTipo);
            else if (complemFiltro == "1111")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2} AND {3}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroTipo, sqlFiltroStatus);

            // The remaining fragments are appended in a fixed order: period, CFOP, filter builder,
            // document kind, referenced. Each one uses WHERE if nothing precedes it and AND
            // otherwise. For example, an empty sqlFiltro plus a period produces " WHERE <period>
            // ".
            if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroPeriodo);

            if (!string.IsNullOrEmpty(sqlFiltroCFOP))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroCFOP);

            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlMontaFiltro);

            if (!string.IsNullOrEmpty(sqlFiltroOrigem1))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroOrigem1);

            if (!string.IsNullOrEmpty(sqlFiltroOrigem2))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroOrigem2);

            // The query runs on a worker thread so the UI stays responsive. The worker gets
            // sqlFiltro, which must be fully built before Start.
            string filtro = sqlFiltro;
            // The local copies are captured by the lambda, so a later Carregar call that changes
            // sqlFiltro or versaoCarga does not alter what this thread queries or compares.
            int versao = ++versaoCarga;
            Thread t = new Thread(() => ThreadSecundaria(filtro, versao));
            Cursor = Cursors.WaitCursor;
            dgvRelatItensRetiradosAgrupados.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            t.Start();
        }

        /// <summary>
        /// Sends the grid to Converter.GerarHTML with the title, the record-count text and the
        /// issuer data. A period line is added only when both date boxes have text, worded after
        /// the date field chosen in the combo. The totals list is included only while the totals
        /// panel is visible.
        /// </summary>
        void Imprimir()
        {
            string DadosPeriodo = string.Empty;
            if (!string.IsNullOrEmpty(txtDataIni.Text) && !string.IsNullOrEmpty(txtDataFim.Text))
            {
                switch (cboFiltrarPor.SelectedIndex)
                {
                    case 0:
                        DadosPeriodo = "Cadastro e/ou Abertura entre " + txtDataIni.Text + " e " + txtDataFim.Text;
                        break;
                    case 1:
                        DadosPeriodo = "Data da Saída entre " + txtDataIni.Text + " e " + txtDataFim.Text;
                        break;
                    case 2:
                        DadosPeriodo = "Emissão e/ou Faturamento entre " + txtDataIni.Text + " e " + txtDataFim.Text;
                        break;
                    default:
                        DadosPeriodo = "Período entre " + txtDataIni.Text + " e " + txtDataFim.Text;
                        break;
                }
            }

            Converter.GerarHTML(new DadosGridToHTML()
            {
                Dgv = dgvRelatItensRetiradosAgrupados,
                Titulo1 = lblTitulo.Text,
                Titulo2 = DadosPeriodo,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Modelos.Util.EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
            });
        }

        /// <summary>
        /// Resizes each column to its content, including hidden columns.
        /// </summary>
        void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatItensRetiradosAgrupados.Columns)
                dgvRelatItensRetiradosAgrupados.AutoResizeColumn(c.Index);
        }

        /// <summary>
        /// Opens the shared column-management dialog for this grid with an empty context string,
        /// matching the call in preencheDataGrid.
        /// </summary>
        void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatItensRetiradosAgrupados, string.Empty);
        }

        /// <summary>
        /// The tree panel and its splitter are always shown or hidden together.
        /// </summary>
        void ExibirGGS()
        {
            pnTreeView.Visible = scDivisor.Visible = !pnTreeView.Visible;
        }

        /// <summary>
        /// The control hides itself before disposing, so it cannot be shown again afterwards; a new
        /// instance is needed.
        /// </summary>
        void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Creates the toolbar buttons mirroring mnuOpcoes and wires them to ClickBotoes. It then
        /// sets the default period, ending at the server date and starting RelatDiasDocFiscais days
        /// earlier; for example, with 30 configured the range covers the 30 days before today
        /// through today. Then it runs the first load.
        /// </summary>
        private void ctrRelatItensRetiradosAgrupados_Load(object sender, EventArgs e)
        {
            BotoesFormularios flagsMenu = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            flagsMenu.CriarBotoes(this.ClickBotoes);

            DateTime d = Convert.ToDateTime(BLLGeral.DataHoraServidor);
            txtDataIni.Text = d.AddDays((GENOMA.Modelos.Util.Config.RelatDiasDocFiscais * -1)).ToShortDateString();
            txtDataFim.Text = d.ToShortDateString();

            // The initial period condition filters on Cadastro, with dates in yyyyMMdd form inside
            // quotes.
            sqlFiltroPeriodo = string.Format(" cast(Cadastro as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));

            Carregar();
        }

        /// <summary>
        /// Filters by group code prefix, so the selected group and every subgroup whose code starts
        /// with it match. For example, code "01" becomes "Codigo like '01%'". Single quotes in the
        /// code are doubled before being placed in the literal, and a null code becomes an empty
        /// prefix.
        /// </summary>
        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string cod = ((Grupos)tvGrupos.SelectedNode.Tag).Codigo;
            sqlFiltroGrupo = (cod != "-1") ? "Codigo like '" + (cod ?? string.Empty).Replace("'", "''") + "%'" : string.Empty;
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
            sqlFiltroTipo = (t != "(T") ? string.Format("TipoItem = {0}", t) : string.Empty;
            Carregar();
        }

        private void FiltrarPorStatus(string s)
        {
            switch (s)
            {
                case "Autorizados":
                    sqlFiltroStatus = "Status = 'AU'";
                    break;
                case "Cancelados":
                    sqlFiltroStatus = "Status = 'CA'";
                    break;
                case "Em Processamento":
                    sqlFiltroStatus = "Status = 'PR'";
                    break;
                case "Outros":
                    sqlFiltroStatus = "Status not in ('AU', 'CA', 'PR')";
                    break;
                default:
                    sqlFiltroStatus = string.Empty;
                    break;
            }
            Carregar();
        }

        private void tvGeneros_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string cod = tvGeneros.SelectedNode.Tag.ToString();
            sqlFiltroGenero = (cod != "-1") ? string.Format("idGenero = {0}", cod) : string.Empty;
            Carregar();
        }

        /// <summary>
        /// Export errors are caught and shown in a message box instead of propagating to the menu
        /// handler.
        /// </summary>
        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel exp = new DataGridViewToExcel();
                exp.ExportToExcel(dgvRelatItensRetiradosAgrupados);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuExportarExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        /// <summary>
        /// Handler for the toolbar buttons created in Load. Each button's Tag holds the name of the
        /// menu item it mirrors, and a tag not listed here is ignored.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string s = ((zFerramentas.zBotao)sender).Tag.ToString();

            switch (s)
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
        /// Persists each user width change per user, grid and column, but only after the first
        /// configuration (confGrid). Columns whose name starts with "x" are skipped; these are the
        /// hidden helper columns such as xcolTipo.
        /// </summary>
        private void dgvRelatItensRetiradosAgrupados_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (confGrid)
                if (e.Column.Name.IndexOf("x") != 0)
                {
                    BLLDataGridColumns objBLL = new BLLDataGridColumns();
                    objBLL.GravarLargura(Modelos.Util.UsuarioAtual.idPessoa, dgvRelatItensRetiradosAgrupados.Name, e.Column.Name, e.Column.Width);
                }
        }

        /// <summary>
        /// Applies the typed text to the grid using the column and type chosen by CellClick and
        /// updates lblQtdRegistros. CalcularTotais is passed as the callback only while the totals
        /// panel is visible.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Filtrar.DataGrid(dgvRelatItensRetiradosAgrupados, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? CalcularTotais : (Action)null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// A negative ColumnIndex is the row-header area, so it does not change the search column.
        /// Header clicks have a valid ColumnIndex and do change it.
        /// </summary>
        private void dgvRelatItensRetiradosAgrupados_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0)
                return;

            campo_busca = dgvRelatItensRetiradosAgrupados.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatItensRetiradosAgrupados.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatItensRetiradosAgrupados.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void ClickTipos_Click(object sender, EventArgs e)
        {
            foreach (object o in mnuTipos.DropDownItems)
                if (o is ToolStripMenuItem)
                    ((ToolStripMenuItem)o).Checked = false;

            ToolStripMenuItem mnu = (ToolStripMenuItem)sender;

            if (mnu.Text == "(Todos)")
                lblTitulo.Text = "Relação de Itens Retirados Agrupados";
            else
                lblTitulo.Text = string.Format("Relação de Itens Retirados Agrupados - [{0}]", mnu.Text.Trim());

            mnu.Checked = true;
            FiltrarPorTipo(mnu.Text.Substring(0, 2));
        }

        /// <summary>
        /// Same radio-style checking as ClickTipos_Click; the item text is passed unchanged to
        /// FiltrarPorStatus.
        /// </summary>
        private void ClickStatus_Click(object sender, EventArgs e)
        {
            foreach (object o in mnuStatus.DropDownItems)
                if (o is ToolStripMenuItem)
                    ((ToolStripMenuItem)o).Checked = false;

            ToolStripMenuItem mnu = (ToolStripMenuItem)sender;
            mnu.Checked = true;
            FiltrarPorStatus(mnu.Text);
        }

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        /// <summary>
        /// The FIL_PER_REL permission is checked only when opening the box; closing never requires
        /// it. The box is centered in the control before its visibility is toggled.
        /// </summary>
        private void Periodo()
        {
            if (!gpPeriodo.Visible)
                if (!Permissao.Permitir("FIL_PER_REL", true)) return;

            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;

            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }

        /// <summary>
        /// Invalid date text in either box resets both to the server date, so the period becomes
        /// that single day. A start date after the end date stops here without reloading.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (!Verificar.isDate(txtDataIni.Text) || !Verificar.isDate(txtDataFim.Text))
                txtDataIni.Text = txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();

            if (txtDataIni.Valor > txtDataFim.Valor)
            {
                MessageBox.Show("A data inicial deve ser menor que a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDataIni.Focus();
                return;
            }

            // The combo index chooses the date column: 0 Cadastro, 1 DataSaida, 2 Emissao. With no
            // selection, sqlFiltroPeriodo keeps its previous value.
            if (cboFiltrarPor.SelectedIndex == 0)
                sqlFiltroPeriodo = string.Format(" cast(Cadastro as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            else if (cboFiltrarPor.SelectedIndex == 1)
                sqlFiltroPeriodo = string.Format(" cast(DataSaida as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            else if (cboFiltrarPor.SelectedIndex == 2)
                sqlFiltroPeriodo = string.Format(" cast(Emissao as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));

            Carregar();
            gpPeriodo.Visible = false;
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        /// <summary>
        /// Sums quantity, total, discount, final total, cost and average cost over every grid row,
        /// then derives the figures from those sums. Each ratio is 0 when its divisor is 0. For
        /// example, a final total of 150 and a cost of 100 give a profit of 50, a margin over cost
        /// of 50.00% and a margin over sales of 33.33%.
        /// </summary>
        private void CalcularTotais()
        {
            lvTotais.Items.Clear();

            decimal qtd = 0;
            decimal vlrTotal = 0;
            decimal desconto = 0;
            decimal vlrTotalFinal = 0;
            decimal custoTotal = 0;
            decimal custoMedioTotal = 0;
            decimal lucroCusto = 0;
            decimal lucroCustoMedio = 0;
            decimal margemCusto = 0;
            decimal margemCustoMedio = 0;
            decimal margemVendaCusto = 0;
            decimal margemVendaCustoMedio = 0;

            if (dgvRelatItensRetiradosAgrupados.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in dgvRelatItensRetiradosAgrupados.Rows)
                {
                    qtd += Convert.ToDecimal(row.Cells["colQuantidade"].Value);
                    vlrTotal += Convert.ToDecimal(row.Cells["colValTotal"].Value);
                    desconto += Convert.ToDecimal(row.Cells["colDesconto"].Value);
                    vlrTotalFinal += Convert.ToDecimal(row.Cells["colValTotalFinal"].Value);
                    custoTotal += Convert.ToDecimal(row.Cells["colCustoTotal"].Value);
                    custoMedioTotal += Convert.ToDecimal(row.Cells["colCustoMedioTotal"].Value);
                }
            }

            // Profit uses the final total, after discount, not the gross valTotal.
            lucroCusto = vlrTotalFinal - custoTotal;
            lucroCustoMedio = vlrTotalFinal - custoMedioTotal;
            margemCusto = (custoTotal != 0) ? lucroCusto / custoTotal : 0;
            margemCustoMedio = (custoMedioTotal != 0) ? lucroCustoMedio / custoMedioTotal : 0;
            margemVendaCusto = (vlrTotalFinal != 0) ? lucroCusto / vlrTotalFinal : 0;
            margemVendaCustoMedio = (vlrTotalFinal != 0) ? lucroCustoMedio / vlrTotalFinal : 0;

            ListViewItem l1 = new ListViewItem();
            l1.Text = "Quantidade";
            l1.SubItems.Add(qtd.ToString("N2"));
            lvTotais.Items.Add(l1);

            l1 = new ListViewItem();
            l1.Text = "Valor total";
            l1.SubItems.Add(vlrTotal.ToString("N2"));
            lvTotais.Items.Add(l1);

            l1 = new ListViewItem();
            l1.Text = "Desconto";
            l1.SubItems.Add(desconto.ToString("N2"));
            lvTotais.Items.Add(l1);

            l1 = new ListViewItem();
            l1.Text = "Total final";
            l1.SubItems.Add(vlrTotalFinal.ToString("N2"));
            // Only the "Total final" row is bold.
            l1.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);

            lvTotais.Items.Add(l1);

            l1 = new ListViewItem();
            l1.Text = "Custo";
            l1.SubItems.Add(custoTotal.ToString("N2"));
            lvTotais.Items.Add(l1);

            l1 = new ListViewItem();
            l1.Text = "Custo médio";
            l1.SubItems.Add(custoMedioTotal.ToString("N2"));
            lvTotais.Items.Add(l1);

            l1 = new ListViewItem();
            l1.Text = "Lucro (custo)";
            l1.SubItems.Add(lucroCusto.ToString("N2"));
            lvTotais.Items.Add(l1);

            l1 = new ListViewItem();
            l1.Text = "Lucro (custo médio)";
            l1.SubItems.Add(lucroCustoMedio.ToString("N2"));
            lvTotais.Items.Add(l1);

            l1 = new ListViewItem();
            l1.Text = "Margem (custo)";
            l1.SubItems.Add(margemCusto.ToString("P2"));
            lvTotais.Items.Add(l1);

            l1 = new ListViewItem();
            l1.Text = "Margem (custo médio)";
            l1.SubItems.Add(margemCustoMedio.ToString("P2"));
            lvTotais.Items.Add(l1);

            l1 = new ListViewItem();
            l1.Text = "Margem (venda/custo)";
            l1.SubItems.Add(margemVendaCusto.ToString("P2"));
            lvTotais.Items.Add(l1);

            l1 = new ListViewItem();
            l1.Text = "Margem (venda/c.médio)";
            l1.SubItems.Add(margemVendaCustoMedio.ToString("P2"));
            lvTotais.Items.Add(l1);
        }

        /// <summary>
        /// Showing the totals requires the VIS_TOT_REL permission and recalculates them first;
        /// hiding them requires nothing. The splitter always follows the panel's visibility.
        /// </summary>
        private void Totais()
        {
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL", true)) return;

                CalcularTotais();
                divisorTotais.Visible = tabTotais.Visible = true;
            }
            else
                divisorTotais.Visible = tabTotais.Visible = false;
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }

        /// <summary>
        /// Runs the movement query only when exactly one row is selected, which avoids a query
        /// while the selection is empty or changing.
        /// </summary>
        private void dgvRelatItensRetiradosAgrupados_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvRelatItensRetiradosAgrupados.SelectedRows.Count != 1)
                return;

            ListaMovimentacao();
        }

        /// <summary>
        /// The entry with code 0 acts as "select all" when the list has more items. Checking it
        /// checks every item from index 1 onward, while changing any other entry unchecks index 0.
        /// </summary>
        private void listCFOP_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            long cfop = ((InsereItens)listCFOP.Items[e.Index]).Cod;

            if (cfop == 0 && listCFOP.Items.Count > 1)
            {
                if (e.NewValue == CheckState.Checked)
                    for (int i = 1; i < listCFOP.Items.Count; i++)
                        listCFOP.SetItemChecked(i, true);
            }
            else
                listCFOP.SetItemChecked(0, false);
        }

        /// <summary>
        /// Builds an IN list from the checked entries, skipping index 0. Code 9999 also adds a null
        /// test; for example, checked 5102 and 9999 give " (CFOP in (5102, 9999) or CFOP is null)",
        /// and 9999 alone gives " CFOP is null". With nothing checked the CFOP filter is cleared.
        /// The method always reloads.
        /// </summary>
        private void AplicarFiltroCFOP()
        {
            string cfops = string.Empty;
            bool sqlNulo = false;
            for (int i = 1; i < listCFOP.Items.Count; i++)
                if (listCFOP.GetItemCheckState(i) == CheckState.Checked)
                {                        
                    string cfop = ((InsereItens)listCFOP.Items[i]).Cod.ToString();

                    if (cfop == "9999")
                        sqlNulo = true;

                    if (string.IsNullOrEmpty(cfops))
                        cfops = cfop;
                    else
                        cfops += ", " + cfop;                    
                }

            if (sqlNulo)
            {
                if (!string.IsNullOrEmpty(cfops))
                    sqlFiltroCFOP = string.Format(" (CFOP in ({0}) or CFOP is null)", cfops);
                else
                    sqlFiltroCFOP = " CFOP is null";
            }
            else
            {
                if (cfops != string.Empty)
                    sqlFiltroCFOP = string.Format(" CFOP in ({0})", cfops);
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
        /// Lists the selected item's stock movements between the two dates. If either date is
        /// invalid, both are reset to the server date first. If the start date is after the end
        /// date, a message is shown and nothing is listed.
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
                txtDataIni.Text = txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();

            if (dgvRelatItensRetiradosAgrupados.SelectedRows.Count != 1)
                return;

            BLLItens objBLL = new BLLItens();
            // The item id is read from the selected row's code cell and passed to
            // RelatMovimentacao with the two date values.
            DataTable dt = objBLL.RelatMovimentacao(Convert.ToInt64(dgvRelatItensRetiradosAgrupados.SelectedRows[0].Cells["colIDItem"].Value), txtDataIni.Valor, txtDataFim.Valor);

            foreach (DataRow r in dt.Rows)
            {
                var item = new ListViewItem();
                item.Text = Convert.ToDateTime(r["Data"]).ToString("G");
                item.SubItems.Add(r["Tipo"].ToString());

                // Entry and exit cells stay blank unless the value is greater than 0, so each row
                // shows only its direction of movement.
                if (Convert.ToDecimal(r["Entrada"]) > 0)
                    item.SubItems.Add(Convert.ToDecimal(r["Entrada"]).ToString("N3"));
                else
                    item.SubItems.Add(string.Empty);

                if (Convert.ToDecimal(r["Saida"]) > 0)
                    item.SubItems.Add(Convert.ToDecimal(r["Saida"]).ToString("N3"));
                else
                    item.SubItems.Add(string.Empty);

                item.SubItems.Add(Convert.ToDecimal(r["Saldo"]).ToString("N3"));
                item.SubItems.Add(r["Origem"].ToString());
                // Numbers are padded to nine digits and series to three; for example, 123 becomes
                // "000000123" and series 1 becomes "001". A blank series stays blank.
                item.SubItems.Add(Convert.ToInt64(r["Numero"]).ToString("000000000"));
                item.SubItems.Add(r["Modelo"].ToString());

                if (!string.IsNullOrEmpty(r["Serie"].ToString().Trim()))
                    item.SubItems.Add(Convert.ToInt16(r["Serie"]).ToString("000"));
                else
                    item.SubItems.Add(string.Empty);

                item.SubItems.Add(r["Chave"].ToString());
                listaMovimentacao.Items.Add(item);
            }
        }

        /// <summary>
        /// The Origem menu holds two independent radio groups, selected by item name. The first
        /// three items set the document-kind condition in sqlFiltroOrigem1, and the last three set
        /// the referenced condition in sqlFiltroOrigem2.
        /// </summary>
        private void Origem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mnu = (ToolStripMenuItem)sender;

            if (mnu.Name == "mnuOrigemCupomFiscal" || mnu.Name == "mnuOrigemNotaFiscal" || mnu.Name == "mnuOrigemCupomNota")
            {
                mnuOrigemNotaFiscal.Checked = mnuOrigemCupomFiscal.Checked = mnuOrigemCupomNota.Checked = false;

                if (mnu.Name == "mnuOrigemCupomFiscal")
                {
                    mnuOrigemCupomFiscal.Checked = true;
                    sqlFiltroOrigem1 = " Tipo = 'CUPOM FISCAL' ";
                }
                else if (mnu.Name == "mnuOrigemNotaFiscal")
                {
                    mnuOrigemNotaFiscal.Checked = true;
                    sqlFiltroOrigem1 = " Tipo = 'NOTA FISCAL' ";
                }
                else if (mnu.Name == "mnuOrigemCupomNota")
                {
                    mnuOrigemCupomNota.Checked = true;
                    sqlFiltroOrigem1 = string.Empty;
                }
            }
            else if (mnu.Name == "mnuOrigemRefenciado" || mnu.Name == "mnuOrigemNaoReferenciado" || mnu.Name == "mnuOrigemRefNaoRef")
            {
                mnuOrigemNaoReferenciado.Checked = mnuOrigemRefenciado.Checked = mnuOrigemRefNaoRef.Checked = false;

                if (mnu.Name == "mnuOrigemRefenciado")
                {
                    mnuOrigemRefenciado.Checked = true;
                    // A document counts as referenced when at least one DocumentosFiscaisRefECF
                    // row has its idDFiscal; the not-referenced option requires zero such rows.
                    sqlFiltroOrigem2 = " (select count(1) from DocumentosFiscaisRefECF dfr where dfr.idDFiscal = ItensRetirados.idDFiscal) > 0 ";
                }
                else if (mnu.Name == "mnuOrigemNaoReferenciado")
                {
                    mnuOrigemNaoReferenciado.Checked = true;
                    sqlFiltroOrigem2 = " (select count(1) from DocumentosFiscaisRefECF dfr where dfr.idDFiscal = ItensRetirados.idDFiscal) = 0 ";
                }
                else if (mnu.Name == "mnuOrigemRefNaoRef")
                {
                    mnuOrigemRefNaoRef.Checked = true;
                    sqlFiltroOrigem2 = string.Empty;
                }
            }

            Carregar();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Opens the filter-builder dialog modally. The previous filtro is passed back when there
        /// is one, so the user edits it instead of starting over. Cancel leaves every filter and
        /// the grid unchanged.
        /// </summary>
        private void FiltrarDados()
        {
            MontaFiltro.frmMontaFiltro frm;
            if (filtro == null)
                frm = new MontaFiltro.frmMontaFiltro(dgvRelatItensRetiradosAgrupados, "ITENS RETIRADOS AGRUPADOS", Modelos.Util.UsuarioAtual.idPessoa, Modelos.Util.conexao.StringDeConexao);
            else
                frm = new MontaFiltro.frmMontaFiltro(dgvRelatItensRetiradosAgrupados, "ITENS RETIRADOS AGRUPADOS", Modelos.Util.UsuarioAtual.idPessoa, filtro, Modelos.Util.conexao.StringDeConexao);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            if (frm.Cancelou)
                return;

            if (string.IsNullOrEmpty(frm.Query))
                filtro = null;

            // The dialog's query becomes sqlMontaFiltro, which Carregar appends after the CFOP
            // condition; an empty query removes it.
            sqlMontaFiltro = frm.Query;
            filtro = frm.Filtro;

            Carregar();
        }
        /// <summary>
        /// Reruns the query with the current filter fragments unchanged.
        /// </summary>
        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }
    }
}
