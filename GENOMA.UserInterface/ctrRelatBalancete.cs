/*
 * Shows a ledger report of financial entries in a grid and lets the user filter, total, print,
 * export and edit those entries. Carregar combines the filter state into one WHERE clause: period,
 * checked accounts and cost centres, the financial-group tree selection, the type check boxes and
 * the query-builder result. It then runs the query on a separate thread. The result comes back to
 * the UI thread through BeginInvoke and is shown by preencheDataGrid, which then refreshes the
 * totals and the text search. The constructor must fill the account and cost-centre lists before
 * Load calls Carregar, because Carregar reads their checked items. Each filter handler changes its
 * own field and calls Carregar again, and versaoCarga makes sure only the newest load reaches the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.MontaFiltro;
using GENOMA.UserGeral;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatBalancete : UserControl
    {
        /// <summary>
        /// Ids of the checked accounts, captured again on every Carregar; btGerar also passes them
        /// to the grouped report.
        /// </summary>
        private long[] idContas;
        private long[] idCentros;
        /// <summary>
        /// Raised by one on each Carregar; a background result is applied only if its version still
        /// matches. Example: load 3 starts, then load 4; if 3 finishes last, 3 != 4 and its table
        /// is dropped.
        /// </summary>
        private int versaoCarga;
        /// <summary>
        /// Shared business object, used from the background thread for the report query and from
        /// the UI thread for linked entries and deletions.
        /// </summary>
        readonly BLLLancamentos obj = new BLLLancamentos();
        // Grupo Financeiro
        string campo_busca = "historico", tipo_Busca = "System.String";
        /// <summary>
        /// SQL fragments that Carregar joins with WHERE/AND. sqlFiltroPeriodo names the date field
        /// and starts as LANCAMENTO. sqlCodigoGF and sqlTipoGF come from the tree and are used only
        /// by the annual grouped report.
        /// </summary>
        string sqlFiltro = string.Empty,
               sqlFiltroGFinanceiro = string.Empty,
               sqlFiltroPeriodo = "LANCAMENTO",
               sqlMontaFiltro = string.Empty,
               sqlFiltroTipo = string.Empty,
               sqlCodigoGF = string.Empty,
               sqlTipoGF = string.Empty;
        /// <summary>
        /// Row to reselect after a reload; -1 selects the last row.
        /// </summary>
        int indice = -1;
        /// <summary>
        /// Makes the column configuration run only on the first fill.
        /// </summary>
        bool confGrid = false;


        private delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Saved query-builder state, handed back to frmMontaFiltro so it reopens with the previous
        /// conditions.
        /// </summary>
        Filtros filtro { get; set; }
        List<Centros> RelatCentrosDeCustos = null;

        /// <summary>
        /// Both date boxes start at the server's date, so the first report covers a single day.
        /// </summary>
        public ctrRelatBalancete()
        {
            InitializeComponent();
            CarregarContas();
            CarregarCentros();
            txtDataFim.Text = txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
        }

        /// <summary>
        /// Writes colours and fonts into each cell's own Style. CellFormatting only affects
        /// painting, but these styles stay on the cells, so an export can read them.
        /// </summary>
        private void AplicarCoresDaLinha(int rowIndex)
        {
            DataGridViewRow row = dgvRelatBalancete.Rows[rowIndex];
            foreach (DataGridViewCell cell in row.Cells)
            {
                DataGridViewColumn col = dgvRelatBalancete.Columns[cell.ColumnIndex];
                // The name test is a substring search in the pipe-joined list, and && binds before
                // ||. So the DC check stands alone and marks any value other than "C" in red.
                if ("colValor|colSaldo|colCompensado".Contains(col.Name) && Convert.ToDecimal(cell.Value) < 0 || (col.Name == "colDC" && cell.Value.ToString() != "C"))
                {
                    cell.Style.ForeColor = Color.Red;
                }
                if ("colSaldo|colCompensado".Contains(col.Name))
                {
                    // The new font derives from the inherited font, so only the weight changes to
                    // bold.
                    cell.Style.Font = new Font(cell.InheritedStyle.Font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Applies the cell styles to every data row before the HTML export; layout is suspended
        /// while doing so and resumed even if a row throws.
        /// </summary>
        private void PrepararEstilosParaExportacao()
        {
            dgvRelatBalancete.SuspendLayout();
            try
            {
                for (int r = 0; r < dgvRelatBalancete.Rows.Count; r++)
                {
                    if (!dgvRelatBalancete.Rows[r].IsNewRow)
                        AplicarCoresDaLinha(r);
                }
            }
            finally
            {
                dgvRelatBalancete.ResumeLayout();
            }
        }

        /// <summary>
        /// Enables or disables the items that need data, then BotoesFormularios copies that state
        /// to the toolbar buttons that Load built from the same menu. Novo is not in the list and
        /// stays enabled.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            mnuAlterar.Enabled =
            mnuExcluir.Enabled =
            mnuImprimir.Enabled =
            mnuFiltrar.Enabled =
            mnuExportaExcel.Enabled = ativar;
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        /// <summary>
        /// Runs on the UI thread as the last step of a load; it binds the table, updates the count,
        /// the menus, the totals, the selection and the search.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatBalancete.DataSource = dt;

            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";
            mnuGerenciarColunas.Enabled = true;
            ValidarOpcoes(dgvRelatBalancete.Rows.Count > 0);
            // Column configuration is applied once; later reloads keep whatever the user has set.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatBalancete, string.Empty);
                confGrid = true;
            }
            // Totals are recalculated only while their panel is shown; otherwise they wait until
            // Totais opens it.
            if (tabTotais.Visible) CalcularTotais();
            // Finds the first visible column, because DataGridView refuses a current cell in a
            // hidden column.
            int selCel = -1;
            foreach (DataGridViewColumn col in dgvRelatBalancete.Columns)
                if (col.Visible)
                {
                    selCel = col.Index;
                    break;
                }
            // With indice -1 the last row is selected. Otherwise the saved row is restored only if
            // it still exists: indice 10 after a reload of 8 rows leaves the default selection.
            if (selCel >= 0 && dgvRelatBalancete.Rows.Count > 0)
                if (indice == -1)
                    dgvRelatBalancete.CurrentCell = dgvRelatBalancete.Rows[dgvRelatBalancete.Rows.Count - 1].Cells[selCel];
                else if (indice < dgvRelatBalancete.Rows.Count)
                    dgvRelatBalancete.CurrentCell = dgvRelatBalancete.Rows[indice].Cells[selCel];

            this.Cursor = Cursors.Default;
            dgvRelatBalancete.Cursor = Cursors.Default;
            // A new DataSource replaces the filtered view, so a pending search text is applied
            // again.
            if (!string.IsNullOrEmpty(txtLocalizar.Text)) FiltrarLocalizar();
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs only the query off the UI thread, using values that Carregar copied, so it never
        /// reads controls. The version check inside BeginInvoke runs on the UI thread, where
        /// versaoCarga is written.
        /// </summary>
        private void ThreadSecundaria(DateTime dataIni, DateTime dataFim, long[] contas, long[] centros, string filtro, string filtroPeriodo, int versao)
        {
            try
            {
                 // Wraps preencheDataGrid in the PreencheDataGrid delegate, which the BeginInvoke
                 // lambda calls with the result table.
                 var del_preencheDataGrid = new PreencheDataGrid(preencheDataGrid);
                var dt = obj.RelatBalancete(dataIni, dataFim, contas, centros, filtro, filtroPeriodo);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) del_preencheDataGrid(dt); }));
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Styles are written into the cells first so the HTML shows the same colours. Titulo2 is
        /// empty when every cost centre is checked, and the totals list is included only if its
        /// panel is visible.
        /// </summary>
        private void Imprimir()
        {            
            PrepararEstilosParaExportacao();
            Auxiliar.Converter.GerarHTML(new Auxiliar.DadosGridToHTML
            {
                Dgv = dgvRelatBalancete, 
                Titulo1 = this.lblTitulo.Text, 
                Titulo2 = string.IsNullOrEmpty(CentrosSelecionados) ? string.Empty : "Centro de Custo: " + CentrosSelecionados + ".",
                Subtitulo = this.lblQtdRegistros.Text, 
                Empresa = Modelos.Util.EmitentePadrao.Dados, 
                Totais = tabTotais.Visible ? lvTotais : null, 
                LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
            });
        }

        private void AjustarColunas()
        {
            // Resizes every column to its content once; columns do not auto-size on later reloads.
            foreach (DataGridViewColumn col in dgvRelatBalancete.Columns) dgvRelatBalancete.AutoResizeColumn(col.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatBalancete, string.Empty);
        }

        private void ExportarExcel()
        {
            try
            {
                Auxiliar.DataGridViewToExcel obj = new Auxiliar.DataGridViewToExcel();
                obj.ExportToExcel(dgvRelatBalancete);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides the control and disposes it through the base class.
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            base.Dispose();
        }

        /// <summary>
        /// The toolbar buttons built by BotoesFormularios carry the name of their menu item in Tag;
        /// this maps each name to the same action as the menu. A tag that matches no case does
        /// nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string id = ((zBotao)sender).Tag.ToString();
            switch (id)
            {
                case "mnuNovo":
                    Novo();
                    break;
                case "mnuAlterar":
                    Alterar();
                    break;
                case "mnuExcluir":
                    Excluir();
                    break;
                case "mnuImprimir":
                    Imprimir();
                    break;
                case "mnuImprimirGF":
                    ImprimirGF();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuPeriodo":
                    Periodo();
                    break;
                case "mnuFechar":
                    Fechar();
                    break;
                case "mnuFiltrar":
                    FiltrarDados();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
                case "mnuTotais":
                    Totais();
                    break;
                case "mnuExibirContas":
                    ExibirRC();
                    break;
                case "mnuExibirGF":
                    ExibirGF();
                    break;
            }
        }

        /// <summary>
        /// Takes a fresh snapshot of the checked accounts and cost centres on every call, so
        /// unchecking an item and pressing Aplicar takes effect.
        /// </summary>
        private void Carregar()
        {
            this.idContas = new long[this.listaContas.CheckedItems.Count];
            for (int i = 0; i < this.listaContas.CheckedItems.Count; i++)
                this.idContas[i] = ((Auxiliar.InsereItens)this.listaContas.CheckedItems[i]).Cod;
            this.idCentros = new long[this.chkCentros.CheckedItems.Count];
            for (int c = 0; c < this.chkCentros.CheckedItems.Count; c++)
                this.idCentros[c] = ((Auxiliar.InsereItens)this.chkCentros.CheckedItems[c]).Cod;


            // Example: the group filter "DC = 'D'" plus the type filter "FV in ('F')" gives "WHERE
            // DC = 'D' AND FV in ('F') ". Each later fragment adds WHERE or AND depending on
            // whether anything came before it.
            this.sqlFiltro = string.Empty;
            if (!string.IsNullOrEmpty(sqlFiltroGFinanceiro))
                sqlFiltro = "WHERE " + sqlFiltroGFinanceiro;
            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += " " + (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND") + " " + sqlMontaFiltro + " ";
            if (!string.IsNullOrEmpty(sqlFiltroTipo))
                sqlFiltro += " " + (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND") + " " + sqlFiltroTipo + " ";
            // Copies into locals so the thread lambda captures this call's values, not fields that
            // a later click may change.
            DateTime dataIni = txtDataIni.Valor, dataFim = txtDataFim.Valor;
            long[] contas = idContas, centros = idCentros;
            string filtro = sqlFiltro, filtroPeriodo = sqlFiltroPeriodo;
            // Increments first, so this load holds the newest version number.
            int versao = ++versaoCarga;
            // Creates a new thread per load, and the wait cursor and "Aguarde..." are shown before
            // it starts; preencheDataGrid sets the cursor back.
            System.Threading.Thread t = new System.Threading.Thread(() => ThreadSecundaria(dataIni, dataFim, contas, centros, filtro, filtroPeriodo, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatBalancete.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            t.Start();
        }

        /// <summary>
        /// Builds the toolbar from the menu, selects the first date field in both combos, then runs
        /// the first load.
        /// </summary>
        private void ctrRelatBalancete_Load(object sender, EventArgs e)
        {
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);

            botoes.CriarBotoes(ClickBotoes);
            // Index 0 is "Data do lançamento", which matches the starting value LANCAMENTO of
            // sqlFiltroPeriodo.
            cboFiltrarPor.SelectedIndex =
            cboCampoFiltro.SelectedIndex = 0;
            this.Carregar();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        private void FiltrarLocalizar()
        {
            // Passes CalcularTotais as the callback only while the totals panel is shown, so the
            // search updates totals only in that case.
            Auxiliar.Filtrar.DataGrid(dgvRelatBalancete, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? CalcularTotais : (Action)null);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// Clicking any cell, header included, makes that column the search column; ColumnIndex
        /// below 0 is the row-header area.
        /// </summary>
        private void dgvRelatBalancete_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            campo_busca = dgvRelatBalancete.Columns[e.ColumnIndex].DataPropertyName;
            // When a column has no ValueType, the previous search type is kept.
            if (dgvRelatBalancete.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatBalancete.Columns[e.ColumnIndex].ValueType.ToString();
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
        /// Accounts with idConta 0 or less are left out; open accounts start checked and closed
        /// ones unchecked.
        /// </summary>
        private void CarregarContas()
        {
            BLLContas obj = new BLLContas();

            List<Modelos.Contas> lst = obj.ListarContas();
            this.listaContas.Items.Clear();
            foreach (Modelos.Contas c in lst.Where(x => x.idConta > 0).ToList())
            {
                this.listaContas.Items.Add(new Auxiliar.InsereItens { Cod = c.idConta, Texto = c.Descricao }, !c.Encerrada);
            }
        }

        /// <summary>
        /// The node tag selects the filter. An empty tag clears the group filter. "D" or "R"
        /// filters by DC, where D gives 'D' and R gives 'C'. Any other tag is a code prefix: "1.02"
        /// gives sqlCodigoGF "1.02%" and "Codigo_Grupo like '1.02%'". Every selection reloads the
        /// grid.
        /// </summary>
        void tvGFinanceiro_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView tv = (TreeView)sender;
            string tag = tv.SelectedNode.Tag.ToString();
            if (string.IsNullOrEmpty(tag))
            {
                this.sqlCodigoGF =
                this.sqlTipoGF =
                this.sqlFiltroGFinanceiro = string.Empty;
            }
            else
                if ("D|R".Contains(tag))
            {
                this.sqlCodigoGF = string.Empty;
                this.sqlTipoGF = tag;
                sqlFiltroGFinanceiro = $"DC = '{(tag == "D" ? "D" : "C")}'";
            }
            else
            {
                this.sqlCodigoGF = tag + "%";
                this.sqlTipoGF = string.Empty;
                // Single quotes in the tag are doubled before they go into the literal.
                this.sqlFiltroGFinanceiro = string.IsNullOrEmpty(tag) ? string.Empty : "Codigo_Grupo like '" + tag.Replace("'", "''") + "%'";
            }
            Carregar();
        }

        /// <summary>
        /// Shows or hides the account panel and its splitter together.
        /// </summary>
        private void ExibirRC()
        {
            painelContas.Visible =
            divisorContas.Visible = !painelContas.Visible;
        }

        /// <summary>
        /// Opening builds a new tree control and subscribes to its selection; closing removes the
        /// child controls again. The group filter chosen last stays in the SQL until another node
        /// is selected.
        /// </summary>
        private void ExibirGF()
        {
            if (!pnTreeView.Visible)
            {
                this.Cursor = Cursors.WaitCursor;
                string txt = lblQtdRegistros.Text;
                lblQtdRegistros.Text = "Carregando Grupos Financeiros. Aguarde...";
                // DoEvents lets the label repaint before the tree control is built.
                Application.DoEvents();
                ControleGFinanceiro c = new ControleGFinanceiro(TagGFinanceiro.Codigo, false, string.Empty, true, true);
                c.tvGFinanceiro.AfterSelect += new TreeViewEventHandler(tvGFinanceiro_AfterSelect);
                c.Dock = DockStyle.Fill;
                gcGrupos.Controls.Add(c);
                c.BringToFront();
                c.Show();
                scDivisor.Visible =
                pnTreeView.Visible = true;
                lblQtdRegistros.Text = txt;
                this.Cursor = Cursors.Default;
            }
            else
            {
                scDivisor.Visible =
                pnTreeView.Visible = false;
                while (gcGrupos.Controls.Count > 0)
                    gcGrupos.Controls.Remove(gcGrupos.Controls[0]);
            }
        }

        private void mnuExibirGF_Click(object sender, EventArgs e) => ExibirGF();

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible) txtDataIni.Focus();
        }

        /// <summary>
        /// Permission is checked only when opening, so closing is always allowed. The panel is
        /// centred on the control each time.
        /// </summary>
        private void Periodo()
        {
            if (!gpPeriodo.Visible)
                if (!Permissao.Permitir("FIL_PER_REL"))
                    return;
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible) txtDataIni.Focus();
        }

        /// <summary>
        /// Equal dates are accepted, since only a start after the end is rejected. If either date
        /// is not valid, both are reset to the server date and the reload still runs.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (Auxiliar.Verificar.isDate(txtDataIni.Text) && Auxiliar.Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }
                // The index order matches the items of cboFiltrarPor, from "Data do lançamento" to
                // "Data de atualização"; an index outside 0–6 keeps the previous field.
                if (cboFiltrarPor.SelectedIndex == 0) sqlFiltroPeriodo = "LANCAMENTO";
                else if (cboFiltrarPor.SelectedIndex == 1) sqlFiltroPeriodo = "VENCIMENTO";
                else if (cboFiltrarPor.SelectedIndex == 2) sqlFiltroPeriodo = "EMISSAO";
                else if (cboFiltrarPor.SelectedIndex == 3) sqlFiltroPeriodo = "COMPENSADO";
                else if (cboFiltrarPor.SelectedIndex == 4) sqlFiltroPeriodo = "OCORRENCIA";
                else if (cboFiltrarPor.SelectedIndex == 5) sqlFiltroPeriodo = "CADASTRO";
                else if (cboFiltrarPor.SelectedIndex == 6) sqlFiltroPeriodo = "ATUALIZACAO";
            }
            else
                txtDataFim.Text = txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            Carregar();
            gpPeriodo.Visible = false;
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        /// <summary>
        /// Recalculates totals only when they count selected rows and are visible, then refreshes
        /// both detail tabs for the new selection.
        /// </summary>
        private void dgvRelatBalancete_SelectionChanged(object sender, EventArgs e)
        {
            if (chkApenasSelecionados.Checked && tabTotais.Visible) CalcularTotais();
            ListarVinculados();
            ListarTitulos();
        }

        /// <summary>
        /// Colours only the painted value and leaves the cell's own style alone; conversion errors
        /// for empty or non-numeric values are caught so painting goes on.
        /// </summary>
        private void dgvRelatBalancete_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                DataGridViewColumn col = dgvRelatBalancete.Columns[e.ColumnIndex];
                DataGridViewCell cel = dgvRelatBalancete.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (col.Name == "colValor" || col.Name == "colSaldo" || col.Name == "colCompensado")
                    if (Convert.ToDecimal(cel.Value) < 0)
                        e.CellStyle.ForeColor = Color.Red;
                if (col.Name == "colDC" && cel.Value.ToString() != "C")
                    e.CellStyle.ForeColor = Color.Red;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Details are listed only for a single selected row whose U box is checked; the rows come
        /// from the business layer by entry id.
        /// </summary>
        private void ListarVinculados()
        {
            lvVinculados.Items.Clear();
            if (dgvRelatBalancete.SelectedRows.Count != 1) return;
            DataGridViewRow dg = dgvRelatBalancete.SelectedRows[0];
            if (Convert.ToBoolean(dg.Cells["colU"].Value))
            {
                List<Lancamentos> itens = obj.ListarVinculados(Convert.ToInt64(dg.Cells["colidLancamento"].Value));
                foreach (Lancamentos item in itens)
                {
                    ListViewItem lv = new ListViewItem();
                    lv.Text = item.idLancamento.ToString(format: "D15");
                    lv.SubItems.Add(item.DataLancamento.ToShortDateString());
                    lv.SubItems.Add(item.Documento);
                    lv.SubItems.Add(item.Nominal);
                    lv.SubItems.Add(item.Historico);
                    lv.SubItems.Add(item.Valor.ToString("N2"));
                    lv.SubItems.Add(item.gFinanceiro.DescFull);
                    // Entries whose financial group moves as "D" are shown in red.
                    if (item.gFinanceiro.Movimentacao == "D") lv.ForeColor = Color.Red;
                    lvVinculados.Items.Add(lv);
                }
            }
        }

        /// <summary>
        /// Looks up titles only for a single selected row whose hidden title cell holds a value; a
        /// null or empty result leaves the list empty.
        /// </summary>
        private void ListarTitulos()
        {
            lvTitulos.Items.Clear();
            if (dgvRelatBalancete.SelectedRows.Count != 1) return;
            DataGridViewRow dg = dgvRelatBalancete.SelectedRows[0];
            if (dg.Cells["xcolIdTitulo"].Value != null)
            {
                BLLTitulos obj = new BLLTitulos();
                List<Titulos> itens = obj.ListarTitulosPorLancamento(Convert.ToInt64(dg.Cells["colidLancamento"].Value));
                if (itens == null || itens.Count() == 0) return;
                foreach(Titulos item in itens)
                {
                    ListViewItem lv = new ListViewItem();
                    lv.Text = item.idTitulo.ToString("D15");
                    lv.SubItems.Add(item.Emissao.ToShortDateString());
                    lv.SubItems.Add(item.Documento);
                    lv.SubItems.Add(item.Portador);
                    lv.SubItems.Add(item.NumControle);
                    lv.SubItems.Add(item.Nome);
                    lv.SubItems.Add(item.VencimentoOriginal.ToShortDateString());
                    lv.SubItems.Add(item.Vencimento.ToShortDateString());
                    lv.SubItems.Add(item.Valor.ToString("N2"));
                    lv.SubItems.Add(item.Juros.ToString("N2"));
                    lv.SubItems.Add(item.Multa.ToString("N2"));
                    lv.SubItems.Add(item.Desconto.ToString("N2"));
                    lv.SubItems.Add(item.Deducao.ToString("N2"));
                    lv.SubItems.Add(item.TxCartorio.ToString("N2"));
                    lv.SubItems.Add(item.TxOutras.ToString("N2"));
                    lv.SubItems.Add(item.Total.ToString("N2"));
                    lv.SubItems.Add(item.TotalPago.ToString("N2"));
                    // Titles that have not been settled show an empty settlement date.
                    if (!item.DataBaixa.HasValue) lv.SubItems.Add(string.Empty);
                    else lv.SubItems.Add(item.DataBaixa.Value.ToShortDateString());
                    lv.SubItems.Add(item.Restante.ToString("N2"));
                    lv.SubItems.Add(item.RPExtenso);
                    lvTitulos.Items.Add(lv);
                }
            }
        }

        /// <summary>
        /// Sends every code in the list plus the index of the clicked item, so the editor can move
        /// between all linked entries.
        /// </summary>
        private void lvVinculados_DoubleClick(object sender, EventArgs e)
        {
            List<long> Codigos = new List<long>();
            foreach (ListViewItem item in lvVinculados.Items) if (item != null) Codigos.Add(Convert.ToInt64(item.Text));
            frmLancamentos f = new frmLancamentos(Codigos, lvVinculados.SelectedItems[0].Index, false, true);
            f.ShowInTaskbar = false;
            f.ShowDialog();
        }

        /// <summary>
        /// The permission needed depends on the text in the lvtRP column: RECEBER and PAGAR each
        /// need their own right, and any other text needs no check.
        /// </summary>
        private void lvTitulos_DoubleClick(object sender, EventArgs e)
        {
            if (lvTitulos.SelectedItems.Count != 1) return;
            if (lvTitulos.SelectedItems[0].SubItems[lvtRP.Index].Text == "RECEBER")
            {
                if (!Permissao.Permitir("ALT_CON_REC")) return;
            }
            else if (lvTitulos.SelectedItems[0].SubItems[lvtRP.Index].Text == "PAGAR")
                if (!Permissao.Permitir("ALT_CON_PAG")) return;

            long id = Convert.ToInt64(lvTitulos.SelectedItems[0].Text);
            frmTitulosAlterar f = new frmTitulosAlterar(id);
            f.ShowInTaskbar = false;
            f.ShowDialog();
        }

        private void btAplicaFiltroContas_Click(object sender, EventArgs e) => this.Carregar();

        private void mnuExibirContas_Click(object sender, EventArgs e) => ExibirRC();

        /// <summary>
        /// Shows or hides the grouped-report options panel, centred on the control.
        /// </summary>
        private void ImprimirGF()
        {
            gpRelatGFinanceiro.Location = new Point((this.Width - gpRelatGFinanceiro.Width) / 2, (this.Height - gpRelatGFinanceiro.Height) / 2);
            gpRelatGFinanceiro.Visible = !gpRelatGFinanceiro.Visible;
            if (gpRelatGFinanceiro.Visible) optPeriodo.Focus();
        }

        private void mnuImprimirGF_Click(object sender, EventArgs e) => ImprimirGF();

        /// <summary>
        /// Rows whose group code is "0." count as transfers, and all other rows as debit or credit.
        /// Example: debit 100 on "1.01", credit 250 on "2.01" and debit 50 on "0." give Crédito
        /// 250, Débito 100, Saldo 150, E. Transferência 0 and S. Transferência 50.
        /// </summary>
        private void CalcularTotais()
        {
            lvTotais.Items.Clear();
            decimal debito = 0;
            decimal credito = 0;
            decimal transSaida = 0;
            decimal transEntrada = 0;
            List<DataGridViewRow> lstRows;
            // Checking chkApenasSelecionados limits the totals to the selected rows; otherwise
            // every grid row counts.
            if (!chkApenasSelecionados.Checked)
                lstRows = dgvRelatBalancete.Rows.Cast<DataGridViewRow>().ToList();
            else
                lstRows = dgvRelatBalancete.SelectedRows.Cast<DataGridViewRow>().ToList();

            foreach (DataGridViewRow row in lstRows)
                if (row.Cells["colCodigo"].Value.ToString() != "0.")
                {
                    debito += Convert.ToDecimal(row.Cells["colDebito"].Value);
                    credito += Convert.ToDecimal(row.Cells["colCredito"].Value);
                }
                else
                {
                    transSaida += Convert.ToDecimal(row.Cells["colDebito"].Value);
                    transEntrada += Convert.ToDecimal(row.Cells["colCredito"].Value);
                }
            ListViewItem lv;

            lv = new ListViewItem() { Text = "Crédito:" };
            lv.SubItems.Add(credito.ToString("N2"));
            lvTotais.Items.Add(lv);

            lv = new ListViewItem() { Text = "Débito:" };
            lv.SubItems.Add(debito.ToString("N2"));
            lvTotais.Items.Add(lv);
            
            lv = new ListViewItem() { Text = "Saldo do período:" };
            // The period balance is credit minus debit and leaves the transfer amounts out.
            lv.SubItems.Add((credito - debito).ToString("N2"));
            lv.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(lv);

            lv = new ListViewItem() { Text = "E. Transferência:" };
            lv.SubItems.Add(transEntrada.ToString("N2"));
            lvTotais.Items.Add(lv);
            
            lv = new ListViewItem() { Text = "S. Transferência:" };
            lv.SubItems.Add(transSaida.ToString("N2"));
            lvTotais.Items.Add(lv);
        }

        /// <summary>
        /// Permission is checked only when opening; the totals are computed before the panel
        /// becomes visible.
        /// </summary>
        private void Totais()
        {
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL")) return;
                CalcularTotais();
                divisorTotais.Visible =
                tabTotais.Visible = true;
            }
            else
                divisorTotais.Visible =
                tabTotais.Visible = false;
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }

        private void btAtualizar_Click(object sender, EventArgs e) => Carregar();

        private void mnuNovo_Click(object sender, EventArgs e) => Novo();

        private void mnuAlterar_Click(object sender, EventArgs e) => Alterar();

        private void mnuExcluir_Click(object sender, EventArgs e) => Excluir();

        /// <summary>
        /// After a new entry is saved, indice -1 makes the reload select the last row.
        /// </summary>
        private void Novo()
        {
            if (!Permissao.Permitir("INC_LAN_FIN")) return;
            frmLancamentos f = new frmLancamentos((Lancamentos)null);
            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.Alterado)
            {
                this.indice = -1;
                this.Carregar();
            }
        }

        /// <summary>
        /// Passes every grid id in display order so the form can step through them; indice keeps
        /// the current row to reselect after the reload.
        /// </summary>
        private void Alterar()
        {
            if (!(dgvRelatBalancete.Rows.Count > 0)) return;
            if (!Permissao.Permitir("ALT_LAN_FIN")) return;

            indice = dgvRelatBalancete.CurrentRow.Index;
            List<long> Codigos = new List<long>();
            foreach (DataGridViewRow item in dgvRelatBalancete.Rows) Codigos.Add(Convert.ToInt64(item.Cells[colidLancamento.Name].Value));

            frmLancamentos f = new frmLancamentos(Codigos, indice, false, true);
            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.Alterado) this.Carregar();
        }

        /// <summary>
        /// The amount is shown as a positive number in currency and in words. A hidden group id of
        /// 0 marks a transfer, which asks a second time and deletes both sides through
        /// ExcluirTransferencia.
        /// </summary>
        private void Excluir()
        {
            if (!(dgvRelatBalancete.Rows.Count > 0)) return;
            if (!Permissao.Permitir("EXC_LAN_FIN")) return;
            decimal valor = Convert.ToDecimal(dgvRelatBalancete.CurrentRow.Cells["colValor"].Value);
            if (valor < 0) valor *= -1;
            string valorExtenso = Auxiliar.Converter.toExtenso(valor, "real", "reais", "centavo", "centavos", true).ToLower();
            string strHistorico = dgvRelatBalancete.CurrentRow.Cells["colHistorico"].FormattedValue.ToString();
            if (MessageBox.Show(string.Format("Confirma a exclusão do lançamento: {0}\nno valor de {1} ({2})?", strHistorico.Trim(), valor.ToString("C2"), valorExtenso), "Excluindo lançamento...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            bool transferencia = Convert.ToInt64(dgvRelatBalancete.CurrentRow.Cells["xcolIDGFinanceiro"].Value) == 0;
            if (transferencia)
            {
                if ((MessageBox.Show("Atenção!\n\nO lançamento selecionado se refere a uma transferência.\nA exclusão deste lançamento acarretará na exclusão tanto na conta de origem quanto na conta de destino.\n\nDeseja continuar com a exclusão desta transferência?", "Excluindo lançamento...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)) return;
            }
            if (transferencia) obj.ExcluirTransferencia(Convert.ToInt64(dgvRelatBalancete.CurrentRow.Cells["colidLancamento"].Value));
            else obj.Excluir(Convert.ToInt64(dgvRelatBalancete.CurrentRow.Cells["colidLancamento"].Value));
            // Reloads before the success message, so the grid already shows the result when the
            // message box appears.
            this.Carregar();
            MessageBox.Show("Lançamento excluído com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Reopens the builder with the saved state if there is one; a cancelled dialog leaves the
        /// filter and the grid unchanged.
        /// </summary>
        private void FiltrarDados()
        {
            frmMontaFiltro f;
            if (filtro == null)
                f = new frmMontaFiltro(dgvRelatBalancete, "BALANCETE", Modelos.Util.UsuarioAtual.idPessoa, Modelos.Util.conexao.StringDeConexao);
            else f = new frmMontaFiltro(dgvRelatBalancete, "BALANCETE", Modelos.Util.UsuarioAtual.idPessoa, filtro, Modelos.Util.conexao.StringDeConexao);
            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.Cancelou) return;
            if (string.IsNullOrEmpty(f.Query)) filtro = null;
            // An empty query clears sqlMontaFiltro, so Carregar adds no condition from the
            // builder.
            sqlMontaFiltro = f.Query;
            filtro = f.Filtro;
            Carregar();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e) => FiltrarDados();

        /// <summary>
        /// All three boxes checked or all three unchecked both remove the type filter. Otherwise
        /// the checked ones are listed: Não se aplica and Variável give "FV in ('N', 'V')".
        /// </summary>
        private void chkTipo_CheckedChanged(object sender, EventArgs e)
        {
            if ((chkTipoNaoSeAplica.Checked && chkTipoFixo.Checked && chkTipoVariavel.Checked) || (!chkTipoNaoSeAplica.Checked && !chkTipoFixo.Checked && !chkTipoVariavel.Checked))
            {
                this.sqlFiltroTipo = string.Empty;
                this.Carregar();
            }
            else
            {
                string oTipo = chkTipoNaoSeAplica.Checked ? "'N'" : string.Empty;
                if (!string.IsNullOrEmpty(oTipo))
                    oTipo += chkTipoFixo.Checked ? ", 'F'" : string.Empty;
                else
                    oTipo += chkTipoFixo.Checked ? "'F'" : string.Empty;
                if (!string.IsNullOrEmpty(oTipo))
                    oTipo += chkTipoVariavel.Checked ? ", 'V'" : string.Empty;
                else
                    oTipo += chkTipoVariavel.Checked ? "'V'" : string.Empty;
                this.sqlFiltroTipo = string.Format("FV in ({0})", oTipo);
                this.Carregar();
            }
        }

        /// <summary>
        /// Reloads the cost-centre list, with or without inactive centres, and checks every item;
        /// the grid itself reloads only when Aplicar is pressed.
        /// </summary>
        private void CarregarCentros()
        {
            RelatCentrosDeCustos = new BLLCentros().Relatorio(string.Empty, true, chkCentroInativo.Checked);
            chkCentros.Items.Clear();

            foreach (Centros c in RelatCentrosDeCustos)
            {
                // Centre id 1 is shown with its description alone; the others show their code
                // before the description.
                chkCentros.Items.Add(new Auxiliar.InsereItens { Texto = c.idCentro == 1 ? c.Descricao : c.CodCentro + " - " + c.Descricao, Cod = c.idCentro, Tag = c});
            }
            for (int i = 0; i < chkCentros.Items.Count; i++)
                chkCentros.SetItemChecked(i, true);
        }

        /// <summary>
        /// Returns empty when every centre is checked, including when the list is empty; otherwise
        /// the checked descriptions joined by commas, used in printed titles and in the grouped
        /// report.
        /// </summary>
        private string CentrosSelecionados
        {
            get
            {
                if (chkCentros.CheckedItems.Count == chkCentros.Items.Count) return string.Empty;
                else return string.Join(", ", chkCentros.CheckedItems.OfType<Auxiliar.InsereItens>().Select(item => ((Centros)item.Tag).Descricao));
            }
        }

        private void btAplicarCentro_Click(object sender, EventArgs e) => Carregar();

        private void chkCentroInativo_CheckedChanged(object sender, EventArgs e) => CarregarCentros();

        /// <summary>
        /// Annual mode enables its controls and defaults to January–December of the current year on
        /// the local clock. Leaving it disables and clears those controls and unchecks the forecast
        /// option.
        /// </summary>
        private void optAnual_CheckedChanged(object sender, EventArgs e)
        {
            if (optAnual.Checked)
            {
                chkExibirPrevFinanc.Enabled =
                cboMesIni.Enabled =
                cboMesFim.Enabled =
                lblInfoFiltro.Enabled =
                cboCampoFiltro.Enabled =
                txtAno.Enabled = true;
                cboMesIni.SelectedIndex = 0;
                cboMesFim.SelectedIndex = 11;
                txtAno.Text = DateTime.Today.Year.ToString();
                txtAno.Focus();
            }
            else
            {
                chkExibirPrevFinanc.Enabled =
                chkExibirPrevFinanc.Checked =
                cboMesIni.Enabled =
                cboMesFim.Enabled =
                lblInfoFiltro.Enabled =
                cboCampoFiltro.Enabled =
                txtAno.Enabled = false;
                txtAno.Text = string.Empty;
                cboMesIni.SelectedIndex =
                cboMesFim.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Annual mode checks the year and the month order, then turns indices into month numbers:
        /// indices 2 and 5 give months 3 to 6. It also passes the tree's code and type fragments.
        /// Period mode uses the date boxes and the sqlFiltro built by the last Carregar.
        /// </summary>
        private void btGerar_Click(object sender, EventArgs e)
        {
            if (optAnual.Checked)
            {
                if (txtAno.Valor32 < 1000 || txtAno.Valor32 > 9999)
                {
                    MessageBox.Show("Informe o ano com 4 dígitos.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtAno.Focus();
                    return;
                }
                if (cboMesIni.SelectedIndex > cboMesFim.SelectedIndex)
                {
                    MessageBox.Show("Mês inicial deve ser menor ou igual ao mês final.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cboMesIni.Focus();
                    return;
                }
                string filtro;
                // Same index-to-field mapping as btOkPeriodo; index 0 and any other value fall to
                // LANCAMENTO.
                switch (cboCampoFiltro.SelectedIndex)
                {
                    case 1: filtro = "VENCIMENTO"; break;
                    case 2: filtro = "EMISSAO"; break;
                    case 3: filtro = "COMPENSADO"; break;
                    case 4: filtro = "OCORRENCIA"; break;
                    case 5: filtro = "CADASTRO"; break;
                    case 6: filtro = "ATUALIZACAO"; break;
                    default: filtro = "LANCAMENTO"; break;
                }
                obj.BalancetePorGrupoFinanceiro(CentrosSelecionados,
                    txtAno.Valor32,
                    cboMesIni.SelectedIndex + 1,
                    cboMesFim.SelectedIndex + 1,
                    sqlCodigoGF, sqlTipoGF,
                     idContas, idCentros,
                    filtro,
                    chkExibirPrevFinanc.Checked);
            }
            else
            {
                string filtro;
                switch (cboFiltrarPor.SelectedIndex)
                {
                    case 1: filtro = "VENCIMENTO"; break;
                    case 2: filtro = "EMISSAO"; break;
                    case 3: filtro = "COMPENSADO"; break;
                    case 4: filtro = "OCORRENCIA"; break;
                    case 5: filtro = "CADASTRO"; break;
                    case 6: filtro = "ATUALIZACAO"; break;
                    default: filtro = "LANCAMENTO"; break;
                }
                obj.BalancetePorGrupoFinanceiro(CentrosSelecionados, txtDataIni.Valor, txtDataFim.Valor, idContas, idCentros, sqlFiltro, campoFiltroData: filtro);
            }
            // The options panel closes after either report is generated.
            gpRelatGFinanceiro.Visible = false;
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            gpRelatGFinanceiro.Visible = false;
        }

        /// <summary>
        /// Switching between selected rows and all rows recalculates at once, even while the totals
        /// panel is hidden.
        /// </summary>
        private void chkApenasSelecionados_CheckedChanged(object sender, EventArgs e) => CalcularTotais();
    }
}
