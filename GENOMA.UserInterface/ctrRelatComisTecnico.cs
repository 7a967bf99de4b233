/*
 * Lists the items a technician sold, returned and earned commission on over a date period, and
 * shows them in a grid with a totals panel, the service records behind the selected item and two
 * charts. Three filters feed each load: the genre tree, the group tree and the query from the
 * filter dialog. Carregar joins them into one WHERE clause, copies the period and technician into
 * locals and starts a worker thread. ThreadSecundaria runs the query there and posts the result
 * back to the UI thread, where preencheDataGrid binds it and refreshes the count, totals, chart
 * and current row. The constructor builds the technician menu and both trees; Load creates the
 * toolbar buttons, resets the tree selections and starts the first load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatComisTecnico : UserControl
    {
        /// <summary>
        /// Full WHERE clause from the last Carregar call; empty when no filter is active.
        /// </summary>
        private string sqlFiltro = string.Empty;
        private string sqlFiltroGenero = string.Empty;
        /// <summary>
        /// Group condition as a LIKE prefix on Codigo, or empty when no group filter is active.
        /// </summary>
        private string sqlFiltroGrupo = string.Empty;
        /// <summary>
        /// Query returned by the filter dialog; Carregar appends it after the tree conditions.
        /// </summary>
        private string sqlMontaFiltro = string.Empty;
        /// <summary>
        /// Column that the search box filters on; a grid cell click replaces it with that column's
        /// DataPropertyName.
        /// </summary>
        private string campo_busca = "descricao";
        /// <summary>
        /// Type name of the search column, passed along with campo_busca so the search can compare
        /// values of that type.
        /// </summary>
        private string tipo_Busca = "System.String";
        /// <summary>
        /// Row to make current after a load: -1 means the last row, any other value is used only if
        /// it is below the row count.
        /// </summary>
        private int indice = -1;
        private long idTecSelecionado = Modelos.Util.UsuarioAtual.idPessoa;
        /// <summary>
        /// Incremented by each Carregar; a worker result is applied only if its version still
        /// equals this value, so a slower, older load cannot overwrite a newer one.
        /// </summary>
        private int versaoCarga;
        /// <summary>
        /// Becomes true after the first bind, so the saved column layout is applied to the grid
        /// only once.
        /// </summary>
        private bool confGrid = false;
        /// <summary>
        /// Bold font for top-level groups and for subgroups that have subgroups of their own.
        /// </summary>
        private Font f1 = new Font("Calibri", 8, FontStyle.Bold);
        /// <summary>
        /// Regular font for subgroups with no subgroups below them.
        /// </summary>
        private Font f2 = new Font("Calibri", 8, FontStyle.Regular);
        private BLL.BLLGrupos objGrupo = new BLL.BLLGrupos();
        /// <summary>
        /// Group list fetched once on the first MontaArvore call; the recursive calls filter this
        /// list instead of querying again.
        /// </summary>
        private List<Modelos.Grupos> ListaGrupos = null;
        /// <summary>
        /// Filter definition returned by the dialog, passed back on the next opening so it shows
        /// the previous conditions.
        /// </summary>
        public MontaFiltro.Filtros filtro;

        private delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Technicians load first so idTecSelecionado is settled before any query runs. The trees
        /// are built here, but no report data is read until Load.
        /// </summary>
        public ctrRelatComisTecnico()
        {
            InitializeComponent();

            CarregarTecnicos();

            // Both ends of the period get the server's current date, so the first report covers a
            // single day.
            txtDataIni.Text = txtDataFim.Text = BLL.BLLGeral.DataHoraServidor.ToShortDateString();
            montaGenero();
            MontaArvore();
            tvGrupos.ExpandAll();
        }

        /// <summary>
        /// Print and export are on only when the grid has rows. AlterarEnabled is then called on a
        /// BotoesFormularios built over the same panel and menu that Load passes to CriarBotoes.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            mnuImprimir.Enabled = mnuExportaExcel.Enabled = ativar;

            UserGeral.BotoesFormularios botoes = new UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke in ThreadSecundaria, after the worker has
        /// built the table.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatItensVendTec.DataSource = dt;

            // One row gets the singular text; zero rows gives "0 registros encontrados.".
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            ValidarOpcoes(dgvRelatItensVendTec.Rows.Count > 0);

            // Totals are recalculated only while their panel is open; Totais computes them itself
            // when the panel is opened.
            if (tabTotais.Visible)
                CalcularTotais();

            // Runs on every load but queries only when one of the two chart tabs is selected.
            CarregarGrafico();

            if (!confGrid)
            {
                UserGeral.GerenciarColunas.ConfigurarDataGrid(dgvRelatItensVendTec, string.Empty);
                confGrid = true;
            }

            // DataGridView rejects an invisible cell as CurrentCell, so the current row is set
            // through the first visible column.
            int numPrimeiraColuna = -1;
            foreach (DataGridViewColumn dgvc in dgvRelatItensVendTec.Columns)
                if (dgvc.Visible)
                {
                    numPrimeiraColuna = dgvc.Index;
                    break;
                }

            // With indice -1 and 5 rows, row 4, the last one, becomes current; an indice of 5 or
            // more leaves the current cell unchanged.
            if (numPrimeiraColuna >= 0 && dgvRelatItensVendTec.Rows.Count > 0)
                if (indice == -1)
                    dgvRelatItensVendTec.CurrentCell = dgvRelatItensVendTec.Rows[(dgvRelatItensVendTec.Rows.Count) - 1].Cells[numPrimeiraColuna];
                else if (indice < dgvRelatItensVendTec.Rows.Count)
                    dgvRelatItensVendTec.CurrentCell = dgvRelatItensVendTec.Rows[indice].Cells[numPrimeiraColuna];

            Cursor = Cursors.Default;
            dgvRelatItensVendTec.Cursor = Cursors.Default;

            // Binding a new table drops the earlier search, so any text still in the search box is
            // applied again.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on a worker thread and gets every input as a parameter, so it never reads controls
        /// that live on the UI thread.
        /// </summary>
        private void ThreadSecundaria(long idTec, DateTime dataIni, DateTime dataFim, string filtro, int versao)
        {
            try
            {
                BLL.BLLPessoas bll = new BLL.BLLPessoas();
                PreencheDataGrid preenche = new PreencheDataGrid(preencheDataGrid);
                var dt = bll.RelatComissaoTecnico(idTec, dataIni, dataFim, filtro);
                // The version check runs on the UI thread against the current versaoCarga. If
                // loads 3 and 4 were both started, the result of load 3 finds 4 there and is
                // discarded.
                BeginInvoke(new Action(() => { if (versao == versaoCarga) preenche(dt); }));
            }
            catch (Exception ex)
            {
                // When the query fails, its message is shown and preencheDataGrid is not called
                // for this load.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Prints the grid through an HTML report with the title, the record count text and the
        /// company data. Totals are included only while their panel is open.
        /// </summary>
        private void Imprimir()
        {
            string nomeTecnico = string.Empty;
            foreach (object t in mnuTecnico.DropDownItems)
                if (t is ToolStripMenuItem)
                    if (((ToolStripMenuItem)t).Checked)
                        if (!mnuTecTodos.Checked)
                            nomeTecnico = ((ToolStripMenuItem)t).Text;

            Auxiliar.Converter.GerarHTML(new Auxiliar.DadosGridToHTML
            {
                Dgv = dgvRelatItensVendTec,
                Titulo1 = lblTitulo.Text,
                Titulo2 = nomeTecnico,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Modelos.Util.EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
            });
        }

        /// <summary>
        /// Fits each column, visible or not, to its contents.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatItensVendTec.Columns)
                dgvRelatItensVendTec.AutoResizeColumn(c.Index);
        }
        private void GerenColunas()
        {
            UserGeral.GerenciarColunas.ConfigurarColunas(dgvRelatItensVendTec, string.Empty);
        }
        private void ExportarExcel()
        {
            try
            {
                Auxiliar.DataGridViewToExcel oPlanilha = new Auxiliar.DataGridViewToExcel();
                oPlanilha.ExportToExcel(dgvRelatItensVendTec);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The control is disposed right after hiding, so it cannot be shown again.
        /// </summary>
        private void Fechar()
        {
            Hide();
            Dispose();
        }

        private void CarregarTecnicos()
        {
            // carregar os tecnicos
            BLL.BLLPessoas bll = new BLL.BLLPessoas();
            List<Modelos.PessoasIdNome> tecnicos = bll.ListarTecnico(false);
            bool esq = false;
            if (tecnicos != null && tecnicos.Any())
            {
                foreach (Modelos.PessoasIdNome p in tecnicos)
                {
                    ToolStripMenuItem mnu = new ToolStripMenuItem();
                    mnu.Text = p.Nome;
                    mnu.Tag = p.Id;
                    mnu.Click += new EventHandler(ClickTecnico_Click);

                    if (idTecSelecionado == p.Id)
                    {
                        esq = true;
                        mnu.Checked = true;
                    }

                    mnuTecnico.DropDownItems.Add(mnu);
                }
            }

            if (!esq)
            {
                mnuTecTodos.Checked = true;
                idTecSelecionado = 0;
            }
        }

        /// <summary>
        /// Unchecks every entry and checks the clicked one, then reloads for that technician.
        /// </summary>
        private void ClickTecnico_Click(object sender, EventArgs e)
        {
            // Separators are not ToolStripMenuItem, so the type test skips them.
            foreach (var item in mnuTecnico.DropDownItems)
                if (item is ToolStripMenuItem)
                    ((ToolStripMenuItem)item).Checked = false;

            ToolStripMenuItem mnuItem = (ToolStripMenuItem)sender;

            if (mnuItem.Tag != null)
            {
                mnuItem.Checked = true;
                idTecSelecionado = Convert.ToInt64(mnuItem.Tag);
                Carregar();
            }
        }

        /// <summary>
        /// Toolbar buttons made by CriarBotoes carry a menu item's name in Tag. This maps that name
        /// to the method the menu item calls; a tag that is not listed does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string nomeBotao = ((zFerramentas.zBotao)sender).Tag.ToString();

            switch (nomeBotao)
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

                case "mnuFiltrar":
                    FiltrarDados();
                    break;

                case "mnuExibirGGS":
                    ExibirGGS();
                    break;

                case "mnuFechar":
                    Fechar();
                    break;

                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
            }
        }

        // para filtrar os topicos da arvore (genero/grupo/subgrupo)
        private void Carregar()
        {
            // Builds a two-character key from which tree filters are set. For example, a genre
            // with no group gives "10" and the clause "WHERE idGenero = 5".
            string[] o = { sqlFiltroGenero == string.Empty ? "0" : "1", sqlFiltroGrupo == string.Empty ? "0" : "1" };
            string fe = string.Join(string.Empty, o);
            if (fe == "00")
                sqlFiltro = string.Empty;
            else if (fe == "01")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGrupo);
            else if (fe == "10")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGenero);
            else if (fe == "11")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroGrupo);

            // Adds the dialog query with WHERE when no tree filter exists and with AND otherwise,
            // e.g. "WHERE idGenero = 5 AND <query>".
            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);

            // The worker gets copies of the period, technician and filter taken now, so later
            // edits to the controls do not change this load.
            DateTime dataIni = txtDataIni.Valor, dataFim = txtDataFim.Valor;
            long idTec = idTecSelecionado;
            string filtro = sqlFiltro;
            // Pre-increment gives each call a new version, which ThreadSecundaria compares when
            // its result arrives.
            int versao = ++versaoCarga;
            Thread thr = new Thread(() => ThreadSecundaria(idTec, dataIni, dataFim, filtro, versao));
            Cursor = Cursors.WaitCursor;
            dgvRelatItensVendTec.Cursor = Cursors.WaitCursor;

            lblQtdRegistros.Text = "Aguarde...";

            thr.Start();
        }

        private void ctrRelatComisTecnico_Load(object sender, EventArgs e)
        {
            UserGeral.BotoesFormularios botoes = new UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(new EventHandler(ClickBotoes));

            selecionaGenero(-1);
            SelecionaGrupo(-1, null);

            Carregar();
        }
        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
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

        /// <summary>
        /// Filters on the column and type chosen by the last cell click. CalcularTotais is passed
        /// as a callback only while the totals panel is open.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Auxiliar.Filtrar.DataGrid(dgvRelatItensVendTec, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? (Action)(() => CalcularTotais()) : null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// A click on any cell, including a header cell, makes its column the search target. When
        /// the column has no ValueType, the previous type name is kept.
        /// </summary>
        private void dgvRelatItensVendTec_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            campo_busca = dgvRelatItensVendTec.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatItensVendTec.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatItensVendTec.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible)
                txtDataIni.Focus();
        }
        /// <summary>
        /// Permission is checked only when the period panel is about to open, so closing it is
        /// always allowed.
        /// </summary>
        private void Periodo()
        {
            if (!gpPeriodo.Visible)
                if (!UserGeral.Permissao.Permitir("FIL_PER_REL", true))
                    return;

            // Centres the panel; in a 1202x767 control a 180x123 panel is placed at (511, 322).
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible)
                txtDataIni.Focus();
        }

        /// <summary>
        /// When both dates are valid and the start is after the end, an error is shown and the
        /// panel stays open. When either date is invalid, both reset to the server date and the
        /// load continues.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (Auxiliar.Verificar.isDate(txtDataIni.Text) && Auxiliar.Verificar.isDate(txtDataFim.Text))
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
                txtDataIni.Text = BLL.BLLGeral.DataHoraServidor.ToShortDateString();
                txtDataFim.Text = BLL.BLLGeral.DataHoraServidor.ToShortDateString();
            }

            Carregar();

            gpPeriodo.Visible = false;
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        /// <summary>
        /// The list is cleared first, so selecting no rows or several rows leaves it empty.
        /// </summary>
        private void dgvRelatItensVendTec_SelectionChanged(object sender, EventArgs e)
        {
            listaAtendAbertos.Items.Clear();

            if (dgvRelatItensVendTec.SelectedRows.Count != 1)
                return;

            BLL.BLLDocumentosFiscais bll = new BLL.BLLDocumentosFiscais();
            // Reads the service records for the selected item, the chosen technician and the
            // current period.
            List<Modelos.DadosVendTec> registros = bll.RelatDFiscalVendTec(Convert.ToInt64(dgvRelatItensVendTec.SelectedRows[0].Cells["colIDItem"].Value),
                idTecSelecionado, txtDataIni.Valor, txtDataFim.Valor);

            if (registros != null && registros.Any())
            {
                foreach (Modelos.DadosVendTec l in registros)
                {
                    ListViewItem it = new ListViewItem();
                    // The record id is padded to 13 digits, e.g. 42 becomes "0000000000042"; a
                    // missing id gives an empty cell.
                    it.Text = l.idAtendimento.HasValue ? l.idAtendimento.Value.ToString("D13") : string.Empty;
                    it.SubItems.Add(l.Abertura.HasValue ? l.Abertura.Value.ToString("G") : string.Empty);
                    it.SubItems.Add(l.Fechamento.HasValue ? l.Fechamento.Value.ToString("G") : string.Empty);
                    it.SubItems.Add(l.Tipo);
                    it.SubItems.Add(l.Numero.ToString("D9"));
                    it.SubItems.Add(l.Cadastro.ToString("G"));
                    it.SubItems.Add(l.Quantidade.ToString("N3"));
                    it.SubItems.Add(l.Nome);
                    listaAtendAbertos.Items.Add(it);
                }
            }
        }

        /// <summary>
        /// Sums every grid row's quantities, values and commissions and writes one line per total
        /// into lvTotais.
        /// </summary>
        private void CalcularTotais()
        {
            lvTotais.Items.Clear();

            decimal totalQuantidadeVendida = 0;
            decimal totalQuantidadeDevolvida = 0;
            decimal totalProdutos = 0;
            decimal totalProdutosDev = 0;
            decimal totalServicos = 0;
            decimal totalComProdutos = 0;
            decimal totalComDevolucao = 0;
            decimal totalComServicos = 0;

            if (dgvRelatItensVendTec.Rows.Count > 0)
            {
                foreach (DataGridViewRow dgvr in dgvRelatItensVendTec.Rows)
                {
                    totalQuantidadeVendida += Convert.ToDecimal(dgvr.Cells["colQuantidadeV"].Value);
                    totalQuantidadeDevolvida += Convert.ToDecimal(dgvr.Cells["colQuantidadeD"].Value);
                    totalComDevolucao += Convert.ToDecimal(dgvr.Cells["colComissaoD"].Value);
                    totalProdutosDev += Convert.ToDecimal(dgvr.Cells["colTotalD"].Value);

                    // Rows with 9 in the hidden tipo column go into the service totals; all other
                    // rows go into the product totals, as the labels below show.
                    if (Convert.ToDecimal(dgvr.Cells["xcolTipo"].Value) != 9)
                    {
                        totalProdutos += Convert.ToDecimal(dgvr.Cells["colTotalV"].Value);
                        totalComProdutos += Convert.ToDecimal(dgvr.Cells["colComissaoV"].Value);
                    }
                    else
                    {
                        totalServicos += Convert.ToDecimal(dgvr.Cells["colTotalV"].Value);
                        totalComServicos += Convert.ToDecimal(dgvr.Cells["colComissaoV"].Value);
                    }
                }
            }

            ListViewItem t = new ListViewItem();
            t.Text = "Quantidade vendida";
            t.SubItems.Add(totalQuantidadeVendida.ToString("N2"));
            lvTotais.Items.Add(t);

            t = new ListViewItem();
            t.Text = "Total vendido em Produtos";
            t.SubItems.Add(totalProdutos.ToString("N2"));
            lvTotais.Items.Add(t);

            t = new ListViewItem();
            t.Text = "Total vendido em Serviços";
            t.SubItems.Add(totalServicos.ToString("N2"));
            lvTotais.Items.Add(t);

            t = new ListViewItem();
            t.Text = "Total vendido Geral";
            t.SubItems.Add((totalProdutos + totalServicos).ToString("N2"));
            t.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(t);

            t = new ListViewItem();
            t.Text = "Comissão sobre venda de Produtos";
            t.SubItems.Add(totalComProdutos.ToString("N2"));
            lvTotais.Items.Add(t);

            t = new ListViewItem();
            t.Text = "Comissão sobre venda de Serviços";
            t.SubItems.Add(totalComServicos.ToString("N2"));
            lvTotais.Items.Add(t);

            t = new ListViewItem();
            t.Text = "Comissão sobre venda Geral";
            t.SubItems.Add((totalComProdutos + totalComServicos).ToString("N2"));
            t.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(t);

            t = new ListViewItem();
            t.Text = "Quantidade devolvida";
            t.SubItems.Add(totalQuantidadeDevolvida.ToString("N2"));
            t.ForeColor = Color.Red;
            lvTotais.Items.Add(t);

            t = new ListViewItem();
            t.Text = "Total devolvido";
            t.SubItems.Add(totalProdutosDev.ToString("N2"));
            t.ForeColor = Color.Red;
            lvTotais.Items.Add(t);

            t = new ListViewItem();
            t.Text = "Comissão sobre devolução";
            t.SubItems.Add(totalComDevolucao.ToString("N2"));
            t.ForeColor = Color.Red;
            lvTotais.Items.Add(t);

            // Final commission is sales commission minus return commission. For example, 100 on
            // products, 50 on services and 20 on returns gives 130.
            t = new ListViewItem();
            t.Text = "Comissão Final";
            t.SubItems.Add((totalComProdutos + totalComServicos - totalComDevolucao).ToString("N2"));
            t.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(t);
        }
        /// <summary>
        /// Opens or closes the totals panel and its splitter together. Permission is checked only
        /// when opening, and the totals are calculated before the panel appears.
        /// </summary>
        private void Totais()
        {
            if (!tabTotais.Visible)
            {
                if (!UserGeral.Permissao.Permitir("VIS_TOT_REL", true))
                    return;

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
        /// Shows or hides the tree panel and its splitter together, by inverting the panel's
        /// current visibility.
        /// </summary>
        private void ExibirGGS()
        {
            pnTreeView.Visible = scDivisor.Visible = !pnTreeView.Visible;
        }

        private void mnuExibirGGS_Click(object sender, EventArgs e)
        {
            ExibirGGS();
        }

        private void montaGenero()
        {
            BLL.BLLGeneros bll = new BLL.BLLGeneros();
            DataTable dt = bll.Relatorio(true);
            Font font = new Font("Calibri", 8, FontStyle.Bold);

            TreeNode nodo = tvGeneros.Nodes.Add("(Todos)");
            nodo.NodeFont = font;
            nodo.Tag = "-1";

            foreach (DataRow dr in dt.Rows)
            {
                TreeNode tn = tvGeneros.Nodes.Add(dr["descricao"].ToString());
                tn.NodeFont = font;
                tn.Tag = dr["idgenero"].ToString();
            }
        }

        /// <summary>
        /// Searches top-level nodes only, comparing each Tag converted to long. No match leaves the
        /// current selection as it is.
        /// </summary>
        private void selecionaGenero(long id)
        {
            foreach (TreeNode nodo in tvGeneros.Nodes)
            {
                if (Convert.ToInt64(nodo.Tag) == id)
                {
                    tvGeneros.SelectedNode = nodo;
                    tvGeneros.Select();
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the tree recursively. Groups with idSuperior 0 become roots, and each call adds
        /// the groups whose idSuperior equals idPai under pNode. Every node keeps its group object
        /// in Tag.
        /// </summary>
        private void MontaArvore(long idPai = -1, TreeNode pNode = null)
        {
            // busco os grupos e os subgrupos
            if (ListaGrupos == null)
                ListaGrupos = objGrupo.Listar(true, 0);

            // idPai -1 and 0 both fall into the root case, since only a value above 0 selects
            // children.
            var grupos = idPai > 0 ? ListaGrupos.Where(x => x.idSuperior == idPai).ToList() : ListaGrupos.Where(x => x.idSuperior == 0).ToList();

            foreach (var grupo in grupos)
            {
                if (pNode == null)
                {
                    //add o grupo
                    TreeNode listado = tvGrupos.Nodes.Add(grupo.Descricao);
                    listado.NodeFont = f1;
                    listado.Tag = grupo;
                    MontaArvore(grupo.idGrupo, listado);
                }
                else
                {
                    TreeNode listado = pNode.Nodes.Add(grupo.Descricao);
                    if (grupo.Subordinados == 0)
                        listado.NodeFont = f2;
                    else
                        listado.NodeFont = f1;

                    listado.Tag = grupo;
                    MontaArvore(grupo.idGrupo, listado);
                }
            }
        }
        /// <summary>
        /// Depth-first search for the node whose group idGrupo equals id. Each node's Tag must hold
        /// a Modelos.Grupos for the cast to work.
        /// </summary>
        private void SelecionaGrupo(object id, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode listado in tvGrupos.Nodes)
                {
                    if (((Modelos.Grupos)listado.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = listado;
                        tvGrupos.Select();
                        break;
                    }
                    else
                        SelecionaGrupo(id, listado);
                }
            }
            else
            {
                foreach (TreeNode listado in pNode.Nodes)
                {
                    if (((Modelos.Grupos)listado.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = listado;
                        tvGrupos.Select();
                        break;
                    }
                    else
                        SelecionaGrupo(id, listado);
                }
            }
        }

        private void tvGeneros_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string id = tvGeneros.SelectedNode.Tag.ToString();
            sqlFiltroGenero = id != "-1" ? string.Format("idGenero = {0}", id) : string.Empty;
            Carregar();
        }

        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string cod = ((Modelos.Grupos)tvGrupos.SelectedNode.Tag).Codigo;
            // A prefix match: the code "01" gives "Codigo like '01%'". Quotes inside the code are
            // doubled so they stay within the literal, and a null code gives "Codigo like '%'".
            sqlFiltroGrupo = cod != "-1" ? "Codigo like '" + (cod ?? string.Empty).Replace("'", "''") + "%'" : string.Empty;
            Carregar();
        }

        /// <summary>
        /// Loads only the chart on the selected tab. It uses its own filter with table prefixes and
        /// leading AND, e.g. "AND i.idGenero = 5 AND g.Codigo like '01%'". The dialog query is not
        /// included.
        /// </summary>
        private void CarregarGrafico()
        {
            Cursor = Cursors.WaitCursor;

            string nomeTecnico = string.Empty;
            foreach (object t in mnuTecnico.DropDownItems)
                if (t is ToolStripMenuItem)
                    if (((ToolStripMenuItem)t).Checked)
                        if (!mnuTecTodos.Checked)
                            nomeTecnico = ((ToolStripMenuItem)t).Text;

            string[] o = { sqlFiltroGenero == string.Empty ? "0" : "1", sqlFiltroGrupo == string.Empty ? "0" : "1" };
            string fe = string.Join(string.Empty, o);

            string filtros = string.Empty;
            if (fe == "00")
                filtros = string.Empty;
            else if (fe == "01")
                filtros = string.Format("AND g.{0}", sqlFiltroGrupo);
            else if (fe == "10")
                filtros = string.Format("AND i.{0}", sqlFiltroGenero);
            else if (fe == "11")
                filtros = string.Format("AND i.{0} AND g.{1}", sqlFiltroGenero, sqlFiltroGrupo);

            BLL.BLLPessoas bll = new BLL.BLLPessoas();

            if (tabDetalhes.SelectedTabPage == tpComparativo)
            {
                // The comparison chart gets no technician id, so it covers all technicians for the
                // period.
                grafico.DataSource = bll.ComparaGraficoTec(txtDataIni.Valor, txtDataFim.Valor, filtros);
                grafico.DataBind();
            }
            else if (tabDetalhes.SelectedTabPage == tpComparativoDiario)
            {
                graficoD.Titles.Clear();
                if (!string.IsNullOrEmpty(nomeTecnico))
                    graficoD.Titles.Add("Comissão por data: " + Auxiliar.Converter.toPrimeiraMaiuscula(nomeTecnico));
                graficoD.DataSource = bll.ComparaDiarioGraficoTec(idTecSelecionado, txtDataIni.Valor, txtDataFim.Valor, filtros);
                graficoD.DataBind();
            }

            Cursor = Cursors.Default;
        }

        private void tabDetalhes_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            CarregarGrafico();
        }

        /// <summary>
        /// Starts a new grid load and, when a chart tab is open, refreshes that chart right away.
        /// </summary>
        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
            if (tabDetalhes.SelectedTabPage == tpComparativo || tabDetalhes.SelectedTabPage == tpComparativoDiario)
                CarregarGrafico();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }
        /// <summary>
        /// Opens the filter dialog modally, passing the previous definition when one exists. Cancel
        /// leaves every filter unchanged; otherwise the new query is stored and the report reloads.
        /// </summary>
        private void FiltrarDados()
        {
            MontaFiltro.frmMontaFiltro montaFiltro;

            if (filtro == null)
                montaFiltro = new MontaFiltro.frmMontaFiltro(dgvRelatItensVendTec, lblTitulo.Text, Modelos.Util.UsuarioAtual.idPessoa, Modelos.Util.conexao.StringDeConexao);
            else
                montaFiltro = new MontaFiltro.frmMontaFiltro(dgvRelatItensVendTec, lblTitulo.Text, Modelos.Util.UsuarioAtual.idPessoa, filtro, Modelos.Util.conexao.StringDeConexao);

            montaFiltro.ShowInTaskbar = false;
            montaFiltro.ShowDialog();

            if (montaFiltro.Cancelou)
                return;

            if (string.IsNullOrEmpty(montaFiltro.Query))
                filtro = null;

            // Carregar reads this value when it builds the next WHERE clause.
            sqlMontaFiltro = montaFiltro.Query;
            filtro = montaFiltro.Filtro;

            Carregar();
        }
    }
}
