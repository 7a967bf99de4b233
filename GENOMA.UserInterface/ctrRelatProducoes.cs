/*
 * Shows production orders in a grid and lets the user create, edit, delete, close or reopen,
 * cancel, discard, print, export and filter them. Carregar joins the status, expired-lot and
 * user-built clauses into one WHERE string and runs the query on a worker thread. Each load gets a
 * version number, and only the result of the newest load reaches preencheDataGrid on the UI
 * thread. Selecting a row fills the ingredient and linked-attendance lists and enables the actions
 * that fit the order's dates. Actions that change an order record the row index in indice first,
 * so that the reload reselects that row.
 */
using Auxiliar;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.MontaFiltro;
using GENOMA.UserGeral;
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatProducoes : UserControl
    {
        /// <summary>
        /// Signature of preencheDataGrid, used to wrap it before it is invoked on the UI thread.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);
        /// <summary>
        /// Data property used by the quick search in txtLocalizar; a cell click replaces it with
        /// the clicked column's DataPropertyName.
        /// </summary>
        string campo_busca = "Descricao";
        /// <summary>
        /// Type name of the search column, passed with campo_busca to Filtrar.DataGrid.
        /// </summary>
        string tipo_Busca = "System.String";
        BLLProducoes objP = new BLLProducoes();
        /// <summary>
        /// Last filter built in frmMontaFiltro, handed back to the form so it reopens with the
        /// previous conditions.
        /// </summary>
        public MontaFiltro.Filtros filtro;
        /// <summary>
        /// Row to select after the next reload; -1 selects the last row, and an index past the end
        /// selects nothing.
        /// </summary>
        private int indice = -1;
        /// <summary>
        /// Full WHERE text built by Carregar from the three clause fields below; it is rebuilt from
        /// empty on each load.
        /// </summary>
        private string sqlFiltro = String.Empty;
        /// <summary>
        /// Status clause set by FiltrarPorStatus; empty means no status restriction.
        /// </summary>
        private string sqlFiltroStatus = String.Empty;
        /// <summary>
        /// Expired-lot clause, set only by the constructor and cleared once a period is confirmed.
        /// </summary>
        private string sqlFiltroVencto = String.Empty;
        /// <summary>
        /// Date column the period applies to, such as ABERTURA or FECHAMENTO, chosen in
        /// btOkPeriodo_Click.
        /// </summary>
        private string sqlCampoFiltroData = String.Empty;
        /// <summary>
        /// WHERE text produced by frmMontaFiltro.
        /// </summary>
        private string sqlMontaFiltro = String.Empty;
        /// <summary>
        /// Counter raised by each Carregar; a finished query whose version no longer matches is
        /// dropped.
        /// </summary>
        private int versaoCarga;
        /// <summary>
        /// Set after the first ConfigurarDataGrid, so that width changes made while the grid is
        /// being set up are not saved.
        /// </summary>
        bool confGrid = false;

        /// <summary>
        /// With vencidos true the list is restricted to orders in LotesVenc() and the dates are
        /// cleared, so no period limits it.
        /// </summary>
        public ctrRelatProducoes(bool vencidos = false) {
            InitializeComponent();
            if (vencidos) {
                sqlFiltroVencto = "idProducao in (select idProducao from LotesVenc())";
                txtDataIni.Text = txtDataFim.Text = String.Empty;
            }
        }

        /// <summary>
        /// Fills the ingredient list for one order; an id of zero or less only clears it, which is
        /// how multi-row selection empties the panel.
        /// </summary>
        private void ListarItensPorPoducao(long id) {
            lvItens.Items.Clear();
            if(id <= 0L) return;
            DataTable dados = objP.ListaProducaoItens(id);
            foreach (DataRow dr in dados.Rows) {
                ListViewItem li = new ListViewItem();
                // The code goes through Converter.toCodigo with width 13, the same width as the
                // grid's D13 code columns.
                li.Text = Converter.toCodigo(dr["idItem"].ToString(), 13);
                li.SubItems.Add(dr["Descricao"].ToString());
                li.SubItems.Add(dr["Referencia"].ToString());
                li.SubItems.Add(Convert.ToDecimal(dr["Quantidade"]).ToString("N3"));
                li.SubItems.Add(Convert.ToDecimal(dr["Custo"]).ToString("N4"));
                li.SubItems.Add(Convert.ToDecimal(dr["CustoMedio"]).ToString("N4"));
                li.SubItems.Add(Convert.ToDecimal(dr["CustoTotal"]).ToString("N4"));
                li.SubItems.Add(Convert.ToDecimal(dr["CustoMedioTotal"]).ToString("N4"));
                lvItens.Items.Add(li);
            }
        }

        /// <summary>
        /// Fills the attendances linked to the order and adds a bold grey totals row; a null or
        /// empty result leaves the list empty, with no totals row.
        /// </summary>
        private void ListarAtendPorPoducao(long id) {
            listaAtendVinculados.Items.Clear();
            if (id <= 0L) return;
            DataTable dados = objP.ListaAtendVinculado(id);
            if (dados == null) return;
            if (dados.Rows.Count <= 0) return;

            ListViewItem li;
            decimal qtd;
            qtd = 0.00m;

            foreach (DataRow dr in dados.Rows) {
                li = new ListViewItem();
                // The attendance id is kept in Tag so a double-click can open it; the totals row
                // has no Tag.
                li.Tag = Convert.ToInt64(dr["idAtendimento"]);
                li.Text = Convert.ToInt32(dr["Numero"]).ToString("D4");
                li.SubItems.Add(Convert.ToInt64(dr["idAtendimento"]).ToString("D13"));
                li.SubItems.Add(dr["Tipo"].ToString());
                li.SubItems.Add(Convert.ToDateTime(dr["Abertura"]).ToString("d"));
                li.SubItems.Add(dr["Nome"].ToString());
                li.SubItems.Add(dr["Fantasia"].ToString());
                li.SubItems.Add(Convert.ToDecimal(dr["Quantidade"]).ToString("N3"));
                // Running sum for the totals row, e.g. quantities 2.5 and 1.25 give 3.750.
                qtd += Convert.ToDecimal(dr["Quantidade"]);
                listaAtendVinculados.Items.Add(li);
            }

            // Criar item
            li = new ListViewItem();
            // The item text fills column Nº; these four blanks fill Código to Nome, so the label
            // lands under Nome fantasia and the sum under Quantidade.
            li.SubItems.Add("");
            li.SubItems.Add("");
            li.SubItems.Add("");
            li.SubItems.Add("");
            li.SubItems.Add("TOTALIZAÇÃO");
            li.SubItems.Add(qtd.ToString("N3"));
            li.BackColor = Color.FromArgb(224, 224, 224);
            li.ForeColor = Color.Black;
            // Bold copy of the ingredient list's font, so the totals row stands out at the same
            // size.
            li.Font = new Font(lvItens.Font.FontFamily, lvItens.Font.Size, FontStyle.Bold);
            listaAtendVinculados.Items.Add(li);
        }

        /// <summary>
        /// Enables or disables the menu actions that need rows, then has BotoesFormularios update
        /// from the same panel and menu that Load built the buttons from.
        /// </summary>
        private void ValidarOpcoes(bool ativar) {
            
            mnuAlterar.Enabled = mnuExcluir.Enabled =
            mnuImprimir.Enabled = mnuExportaExcel.Enabled =
            mnuFiltrar.Enabled = ativar;

            BotoesFormularios botoes;
            botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        /// <summary>
        /// Runs on the UI thread with the query result: binds it, updates the count, refreshes the
        /// action states, configures the columns once, restores the selection and reapplies the
        /// quick search.
        /// </summary>
        private void preencheDataGrid(DataTable dt) {

            dgvRelatProducoes.DataSource = dt;
            
            // Singular text only for exactly one row; zero uses the plural form, e.g. "0 registros
            // encontrados.".
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = String.Format("{0} registros encontrados.", dt.Rows.Count.ToString());


            mnuNovo.Enabled = mnuGerenciarColunas.Enabled = true;
            // Set from the state of the selected order through the SelectionChanged handler, since
            // reselecting the same row does not raise that event again.
            dgvRelatProducoes_SelectionChanged(dgvRelatProducoes, EventArgs.Empty);
            // With no rows, editing, deleting, printing, export and filtering are disabled; Novo
            // and column management stay on.
            ValidarOpcoes((dgvRelatProducoes.Rows.Count > 0));

            // Loads the saved column layout only on the first fill; confGrid then lets
            // ColumnWidthChanged start saving widths.
            if (!confGrid) {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatProducoes, String.Empty);
                confGrid = true;
            }

            // CurrentCell must be a visible cell, so the first visible column is found; if all
            // columns are hidden no row is selected.
            int idx = -1;
            foreach (DataGridViewColumn dgvCol in dgvRelatProducoes.Columns)
                if (dgvCol.Visible) {
                    idx = dgvCol.Index;
                    break;
                }

            // indice 2 with 5 rows selects row 2; indice -1 selects row 4, the last; indice 7 with
            // 5 rows leaves the selection as binding set it.
            if (idx >= 0 && dgvRelatProducoes.Rows.Count > 0)
                if (indice >= 0 && indice < dgvRelatProducoes.Rows.Count)
                    dgvRelatProducoes.CurrentCell = dgvRelatProducoes.Rows[indice].Cells[idx];
                else if (indice == -1)
                    dgvRelatProducoes.CurrentCell = dgvRelatProducoes.Rows[(dgvRelatProducoes.Rows.Count - 1)].Cells[idx];

            // Rebinding drops the quick-search filter, so it is applied again when search text is
            // present.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            Cursor = Cursors.Default;
            dgvRelatProducoes.Cursor = Cursors.Default;

            // Focus goes to the search box so the user can type right after each load.
            txtLocalizar.Focus();

        }

        /// <summary>
        /// Runs on a worker thread so the query does not block the form; the result is passed back
        /// with BeginInvoke.
        /// </summary>
        private void ThreadSecundaria(string campoData, DateTime dataIni, DateTime dataFim, string filtro, int versao)
        {
            try
            {
                PreencheDataGrid PreencheDataGrid = new PreencheDataGrid(preencheDataGrid);
                var dt = objP.Relatorio(campoData, dataIni, dataFim, filtro);
                // versao is compared on the UI thread, where versaoCarga is changed, so an older
                // query that finishes after a newer one is ignored.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) PreencheDataGrid(dt); }));
            }
            catch (System.Exception ex)
            {
                // A failed query shows its message here and the grid keeps its previous contents.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the new-order form modally and reloads whatever the user did in it.
        /// </summary>
        private void Novo() {
            frmProducao f = new frmProducao();
            f.ShowInTaskbar = false;
            f.ShowDialog();
            Carregar();
        }

        /// <summary>
        /// Works only with exactly one selected row and prints labels for the current row's order.
        /// </summary>
        private void ImpEtiq() {
            if (dgvRelatProducoes.SelectedRows.Count != 1) return;
            frmProducaoEtiquetas em;
            em = new frmProducaoEtiquetas(Convert.ToInt64(dgvRelatProducoes.CurrentRow.Cells["colidProducao"].Value));
            em.ShowInTaskbar = false;
            em.ShowDialog();
        }

        /// <summary>
        /// Keeps the row index so the reload can reselect the edited order, then resets indice to
        /// -1.
        /// </summary>
        private void Alterar() {
            if (dgvRelatProducoes.SelectedRows.Count != 1) return;
            indice = dgvRelatProducoes.CurrentRow.Index;
            frmProducao f =
                new frmProducao(Convert.ToInt64(dgvRelatProducoes.CurrentRow.Cells["colidProducao"].Value));
            f.ShowInTaskbar = false;
            f.ShowDialog();
            Carregar();
            indice = -1;
        }

        /// <summary>
        /// Reads the order again through Exibir, so the closed or cancelled check uses the stored
        /// record rather than the grid cells.
        /// </summary>
        private void Excluir()
        {
            if (dgvRelatProducoes.SelectedRows.Count != 1) return;
            Producoes item = objP.Exibir(Convert.ToInt64(dgvRelatProducoes.CurrentRow.Cells["colidProducao"].Value));
            if (item.Fechamento.HasValue || item.Cancelamento.HasValue) {
                MessageBox.Show("Ordem de Produção fechada ou cancelada\nnão pode ser excluída.", "Exclusão cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                if (MessageBox.Show("Confirma a exclusão da ordem de produção selecionada?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    try
                    {
                        // The permission is checked after the user confirms; if it is refused
                        // nothing is deleted and no reload happens.
                        if (!Permissao.Permitir("EXC_ORD_PRO")) return;
                        objP.Excluir(Convert.ToInt64(dgvRelatProducoes.CurrentRow.Cells["colidProducao"].Value));
                        // The list is loaded again. When no row is left, RowsRemoved clears the
                        // ingredient list.
                        Carregar();
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Builds an HTML report of the grid, with the title label as heading and the current
        /// record count as subtitle.
        /// </summary>
        private void Imprimir()
        {
            Converter.GerarHTML(new DadosGridToHTML
            {
                Dgv = dgvRelatProducoes,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = GENOMA.Modelos.Util.EmitentePadrao.Dados,
                LogoTipo = GENOMA.Modelos.Util.EmitentePadrao.LogoTipo
            });
        }

        /// <summary>
        /// Fits each column to its contents; with confGrid set, each resize goes through
        /// ColumnWidthChanged and is saved.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatProducoes.Columns)
                dgvRelatProducoes.AutoResizeColumn(c.Index);
        }

        /// <summary>
        /// Opens column management for the grid with the same empty key used by ConfigurarDataGrid.
        /// </summary>
        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatProducoes, String.Empty);
        }

        /// <summary>
        /// Exports the grid as it is shown; errors are shown to the user and not rethrown.
        /// </summary>
        private void ExportarExcel()
        {
            try
            {
                Auxiliar.DataGridViewToExcel objEx = new Auxiliar.DataGridViewToExcel();
                objEx.ExportToExcel(dgvRelatProducoes);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides the control and disposes it, which also disposes the designer components through
        /// Dispose(bool).
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            Dispose();
        }

        /// <summary>
        /// Handler for the toolbar buttons created in Load; each button's Tag holds the name of the
        /// matching menu item, and an unknown tag does nothing.
        /// </summary>
        private void ClickBotoes(object sender, System.EventArgs e)
        {
            switch (((zBotao)sender).Tag.ToString())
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
                case "mnuImpEtiq":
                    ImpEtiq();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
                case "mnuConcluir":
                    FecharReabrir();
                    break;
                case "mnuCancelar":
                    Cancelar();
                    break;
                case "mnuDescartar":
                    Descartar();
                    break;
                case "mnuPeriodo":
                    Periodo();
                    break;
                case "mnuFiltrar":
                    FiltrarDados();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuFechar":
                    Fechar();
                    break;
            }
        }

        /// <summary>
        /// Joins the non-empty clauses in a fixed order: status, expired lots, then the user
        /// filter; the first gets WHERE and the rest AND.
        /// </summary>
        private void Carregar()
        {
            sqlFiltro = String.Empty;

            // E.g. status "A" with the expired-lot clause gives " WHERE Fechamento is null and
            // Cancelamento is null  AND idProducao in (...) ".
            if (!String.IsNullOrEmpty(sqlFiltroStatus))
                sqlFiltro += String.Format(" {0} {1} ", (String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroStatus);

            if (!String.IsNullOrEmpty(sqlFiltroVencto))
                sqlFiltro += String.Format(" {0} {1} ", (String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroVencto);

            if (!String.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += String.Format(" {0} {1} ", (String.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlMontaFiltro);

            // Values are copied into locals on the UI thread, so the worker thread reads no
            // controls and no fields that a later call could change.
            string campoData = sqlCampoFiltroData, filtro = sqlFiltro;
            DateTime dataIni = txtDataIni.Valor, dataFim = txtDataFim.Valor;
            // Raised before the thread starts, so any load still running becomes stale at once.
            int versao = ++versaoCarga;
            Thread secundaria = new Thread(() => ThreadSecundaria(campoData, dataIni, dataFim, filtro, versao));
            Cursor = Cursors.WaitCursor;
            dgvRelatProducoes.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            secundaria.Start();
        }

        /// <summary>
        /// Sets the defaults and builds the toolbar before the first load, which is started here
        /// and not in the constructor.
        /// </summary>
        private void ctrRelatProducoes_Load(object sender, EventArgs e)
        {
            // Index 0 is "Abertura", matching the ABERTURA field set below.
            cboFiltrarPor.SelectedIndex = 0;
            BotoesFormularios botoes;
            botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(ClickBotoes);
            // Without the expired-lot filter the list starts at today's server date, from opening
            // to opening; with it the dates are emptied so no period applies.
            if (String.IsNullOrEmpty(sqlFiltroVencto)) {
                if (String.IsNullOrEmpty(sqlCampoFiltroData)) {
                    sqlCampoFiltroData = "ABERTURA";
                    txtDataIni.Text = txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
                }
            }
            else
                txtDataIni.Text = txtDataFim.Text = String.Empty;
            Carregar();
        }

        private void mnuNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void mnuExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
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
        /// Text color shows the order's state, checked in this order: discarded purple, cancelled
        /// red, closed blue, otherwise open green.
        /// </summary>
        private void dgvRelatProducoes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // Define a cor da fonte
            try
            {
                // A discarded order also has a closing date, so discard is tested first to keep
                // its purple color.
                if (dgvRelatProducoes.Rows[e.RowIndex].Cells["colDescarte"].Value != DBNull.Value)
                    e.CellStyle.ForeColor = Color.Purple;
                else if (dgvRelatProducoes.Rows[e.RowIndex].Cells["colCancelamento"].Value != DBNull.Value)
                    e.CellStyle.ForeColor = Color.Red;
                else if (dgvRelatProducoes.Rows[e.RowIndex].Cells["colFechamento"].Value != DBNull.Value)
                    e.CellStyle.ForeColor = Color.Blue;
                else
                    e.CellStyle.ForeColor = Color.Green;
            }
            catch
            {
                // Desconsiderar erro
            }
        }

        /// <summary>
        /// Saves each user width change for the current user, grid and column once the layout has
        /// loaded; columns whose name starts with "x", such as xcolMotivoPerda, are not saved.
        /// </summary>
        private void dgvRelatProducoes_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (confGrid)
                if (e.Column.Name.IndexOf("x") != 0) {
                    BLLDataGridColumns cn = new BLLDataGridColumns();
                    cn.GravarLargura(GENOMA.Modelos.Util.UsuarioAtual.idPessoa, dgvRelatProducoes.Name, e.Column.Name, e.Column.Width);
                }
        }

        /// <summary>
        /// Clicking a cell chooses the column that the quick search looks in.
        /// </summary>
        private void dgvRelatProducoes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            campo_busca = dgvRelatProducoes.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // When the column has no ValueType the previous search type is kept.
            if (dgvRelatProducoes.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatProducoes.Columns[e.ColumnIndex].ValueType.ToString();
        }

        /// <summary>
        /// Filters the bound rows by the search text in the selected column; preencheDataGrid calls
        /// it again after each reload.
        /// </summary>
        private void FiltrarLocalizar() {
            Filtrar.DataGrid(dgvRelatProducoes, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros);
        }
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// Maps a status letter to its clause and reloads: A open, F closed, C cancelled, D
        /// discarded; any other letter clears the status filter.
        /// </summary>
        private void FiltrarPorStatus(string s)
        {
            switch (s)
            {
                case "A":
                    sqlFiltroStatus = "Fechamento is null and Cancelamento is null";
                    break;
                case "F":
                    sqlFiltroStatus = "Fechamento is not null";
                    break;
                case "C":
                    sqlFiltroStatus = "Cancelamento is not null";
                    break;
                case "D":
                    sqlFiltroStatus = "Descarte is not null";
                    break;
                case "T":
                    sqlFiltroStatus = String.Empty;
                    break;
                default:
                    sqlFiltroStatus = String.Empty;
                    break;
            }
            Carregar();
        }

        /// <summary>
        /// Checks only the clicked status entry, shows its name beside the title and reloads with
        /// the matching filter.
        /// </summary>
        private void ClickStatus_Click(object sender, EventArgs e)
        {
            lvItens.Items.Clear();

            // Separators are skipped because only ToolStripMenuItem has Checked.
            foreach (object item in mnuStatus.DropDownItems)
                if (item is ToolStripMenuItem)
                    ((ToolStripMenuItem)item).Checked = false;

            var m = ((ToolStripMenuItem)sender);
            if (m.Text.Trim() != "(Todos)") {
                lblStatus.Text = m.Text.Trim();
                lblDivisorStatus.Visible = lblStatus.Visible = true;
            }
            else {
                lblStatus.Text = String.Empty;
                lblDivisorStatus.Visible = lblStatus.Visible = false;
            }
            m.Checked = true;
            FiltrarPorStatus(m.Text.Substring(0, 1).ToUpper());

        }

        /// <summary>
        /// Enables the state actions only for a single selected row: close/reopen when not
        /// cancelled, cancel when neither cancelled nor closed, discard when closed and not
        /// cancelled.
        /// </summary>
        private void dgvRelatProducoes_SelectionChanged(object sender, EventArgs e) {
            // Zerar o valor do item confirmar
            mnuConcluir.Enabled = mnuCancelar.Enabled = mnuDescartar.Enabled = false;

            if (dgvRelatProducoes.Rows.Count > 0) {
                if (dgvRelatProducoes.SelectedRows.Count == 1) {
                    mnuConcluir.Enabled = dgvRelatProducoes.SelectedRows[0].Cells["colCancelamento"].Value == DBNull.Value;
                    mnuCancelar.Enabled = (dgvRelatProducoes.SelectedRows[0].Cells["colCancelamento"].Value == DBNull.Value && 
                        dgvRelatProducoes.SelectedRows[0].Cells["colFechamento"].Value == DBNull.Value);
                    mnuDescartar.Enabled = (dgvRelatProducoes.SelectedRows[0].Cells["colCancelamento"].Value == DBNull.Value &&
                        dgvRelatProducoes.SelectedRows[0].Cells["colFechamento"].Value != DBNull.Value);
                    // One selected row loads its ingredients and linked attendances; more than one
                    // selected row clears both lists.
                    ListarItensPorPoducao(Convert.ToInt64(dgvRelatProducoes.SelectedRows[0].Cells["colidProducao"].Value));
                    ListarAtendPorPoducao(Convert.ToInt64(dgvRelatProducoes.SelectedRows[0].Cells["colidProducao"].Value));
                }
                else {
                    string ids = String.Empty;
                    foreach (DataGridViewRow dgv in dgvRelatProducoes.SelectedRows)
                        if (String.IsNullOrEmpty(ids))
                            ids = dgv.Cells["colidProducao"].Value.ToString();
                        else
                            ids += ", " + dgv.Cells["colidProducao"].Value.ToString();
                    ListarItensPorPoducao(0);
                    ListarAtendPorPoducao(0);
                }
            }
            // Updates the buttons built from mnuOpcoes after the menu states above have changed.
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        /// <summary>
        /// Double-clicking a row opens it for editing, as F2 does.
        /// </summary>
        private void dgvRelatProducoes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRelatProducoes.Rows.Count > 0) Alterar();
        }

        /// <summary>
        /// When both dates are valid the start must not be after the end; if either is invalid both
        /// fall back to the server's current date.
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
                txtDataIni.Text = txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            // Montar filtro
            
            switch (cboFiltrarPor.SelectedIndex) {
                case 1:
                    sqlCampoFiltroData = "CANCELAMENTO";
                    break;
                case 2:
                    sqlCampoFiltroData = "FECHAMENTO";
                    break;
                case 3:
                    sqlCampoFiltroData = "DESCARTE";
                    break;
                case 4:
                    sqlCampoFiltroData = "ATUALIZACAO";
                    break;
                default:
                    sqlCampoFiltroData = "ABERTURA";
                    break;
            }
            // Confirming a period drops the expired-lot restriction from the constructor, so the
            // period alone limits the list.
            sqlFiltroVencto = String.Empty;

            Carregar();
            // The period box is hidden after the reload starts, so it closes without waiting for
            // the query.
            gpPeriodo.Visible = false;
        }

        /// <summary>
        /// Toggles the period box; permission is asked only when opening it, not when closing it.
        /// </summary>
        private void Periodo()
        {
            if (!gpPeriodo.Visible)
                if (!Permissao.Permitir("FIL_PER_REL")) return;
            // Centers the box, e.g. a 1271x746 control and a 180x171 box give (545, 287).
            gpPeriodo.Location = new System.Drawing.Point((Width - gpPeriodo.Width) / 2, (Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible)
                cboFiltrarPor.Focus();
        }
        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        /// <summary>
        /// When the grid becomes empty no SelectionChanged clears the ingredient list, so it is
        /// cleared here.
        /// </summary>
        private void dgvRelatProducoes_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dgvRelatProducoes.Rows.Count <= 0)
                lvItens.Items.Clear();
        }

        /// <summary>
        /// Reads the stored order again and stops if it is already cancelled; confirmation comes
        /// before the permission check.
        /// </summary>
        private void Cancelar() {
            try {
                if (dgvRelatProducoes.SelectedRows.Count != 1) return;
                Producoes item = objP.Exibir(Convert.ToInt64(dgvRelatProducoes.SelectedRows[0].Cells["colidProducao"].Value));

                if (item.Cancelamento.HasValue) {
                    MessageBox.Show("A Ordem de Produção selecionada já está cancelada.", "Ordem de Produção cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (MessageBox.Show("Confirma o cancelamento da Ordem de Produção selecionada?", "Cancelando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    if (!Permissao.Permitir("CAN_ORD_PRO")) return;

                    // Keeps the row so the reload reselects the cancelled order.
                    indice = dgvRelatProducoes.SelectedRows[0].Index;
                    objP.Cancelar(item.idProducao, GENOMA.Modelos.Util.UsuarioAtual.idPessoa);

                    Carregar();

                    // The success message is shown while the reload runs in the background.
                    MessageBox.Show("Ordem de Produção cancelada com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception ex) {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuCancelar_Click(object sender, EventArgs e)
        {
            Cancelar();
        }

        /// <summary>
        /// Chooses close or reopen from the grid's closing date: a closed order is reopened, an
        /// open one is closed.
        /// </summary>
        private void FecharReabrir() {
            if (dgvRelatProducoes.SelectedRows.Count != 1) return;

            // Ref. a essa permissão
            string p = dgvRelatProducoes.SelectedRows[0].Cells["colFechamento"].Value != DBNull.Value ? "REA_ORD_PRO" : "FEC_ORD_PRO";

            // Cancelled orders cannot be closed or reopened.
            if (dgvRelatProducoes.SelectedRows[0].Cells["colCancelamento"].Value != DBNull.Value) {
                MessageBox.Show("A Ordem de Produção selecionada está cancelada e portanto,\nnão poderá ser fechada.", "Ordem de Produção Cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            indice = dgvRelatProducoes.SelectedRows[0].Index;
            Producoes item = objP.Exibir(Convert.ToInt64(dgvRelatProducoes.SelectedRows[0].Cells["colidProducao"].Value));
            if (p != "FEC_ORD_PRO") {
                if (MessageBox.Show(String.Format("Confirma a reabertura da Ordem de Produção: {0}?", item.idProducao.ToString()), "GENOMA Empresarial...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                if (!Permissao.Permitir(p)) return;

                // Reopening passes zero quantities, an empty loss reason and no dates to the same
                // call used for closing.
                objP.FecharOuReabrir(item.idProducao, GENOMA.Modelos.Util.UsuarioAtual.idPessoa, 0, 0, String.Empty, null, null);

                MessageBox.Show("Ordem de Produção reaberta com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                // Closing checks permission first, then asks for quantities, loss reason and dates
                // in frmProducaoFechar.
                if (!Permissao.Permitir(p)) return;

                // Exibir form para definir dados de fechamento como qtd produzida, perdida e motivo da perda
                frmProducaoFechar f = new frmProducaoFechar(item);
                f.ShowInTaskbar = false;
                f.ShowDialog();

                // A cancelled close dialog returns without saving or reloading.
                if (f.cancelado) return;

                objP.FecharOuReabrir(item.idProducao, GENOMA.Modelos.Util.UsuarioAtual.idPessoa, f.qtdProduzida, f.qtdPerdida, f.motivoPerda, f.fabricacao, f.validade);

                MessageBox.Show("Ordem de Produção fechada com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Perguntar se deseja imprimir as etiquetas
                if (MessageBox.Show("Deseja emitir etiquetas agora?", "Etiquetas...", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes) {
                    frmProducaoEtiquetas em;
                    em = new frmProducaoEtiquetas(item.idProducao);
                    em.ShowInTaskbar = false;
                    em.ShowDialog();
                }

            }

            // Both paths reload here so the row shows its new state and the actions are enabled
            // again from it.
            Carregar();
        }

        private void mnuConcluir_Click(object sender, EventArgs e)
        {
            FecharReabrir();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Opens the filter builder, prefilled with the last Filtros when there is one; a cancelled
        /// form keeps the current filter.
        /// </summary>
        private void FiltrarDados() {
            frmMontaFiltro f;

            if (filtro == null)
                f = new frmMontaFiltro(dgvRelatProducoes, "RELAÇÃO DE ORDENS DE PRODUÇÃO", GENOMA.Modelos.Util.UsuarioAtual.idPessoa, GENOMA.Modelos.Util.conexao.StringDeConexao);
            else
                f = new frmMontaFiltro(dgvRelatProducoes, "RELAÇÃO DE ORDENS DE PRODUÇÃO", GENOMA.Modelos.Util.UsuarioAtual.idPessoa, filtro, GENOMA.Modelos.Util.conexao.StringDeConexao);
            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.Cancelou) return;
            if (String.IsNullOrEmpty(f.Query)) filtro = null;
            // The query becomes the third clause in Carregar; an empty query removes the user
            // filter.
            sqlMontaFiltro = f.Query;
            filtro = f.Filtro;

            Carregar();
        }

        /// <summary>
        /// Opens the attendance for the double-clicked row; the totals row has no Tag, so
        /// Convert.ToInt64 gives 0 and nothing opens.
        /// </summary>
        private void listaAtendVinculados_DoubleClick(object sender, EventArgs e)
        {
            ListViewItem li = listaAtendVinculados.SelectedItems[0];
            if (Convert.ToInt64(li.Tag) <= 0L) return;
            if (!Permissao.Permitir("ALT_ATE")) return;
            frmAtendimento2 a = new frmAtendimento2(Convert.ToInt64(li.Tag));
            // Opens modally unless the configuration allows the attendance form to float beside
            // this list.
            if (!GENOMA.Modelos.Util.Config.xAtendFlutuante) {
                a.ShowInTaskbar = false;
                a.ShowDialog();
            } else a.Show();
        }

        private void mnuImpEtiq_Click(object sender, EventArgs e)
        {
            ImpEtiq();
        }

        /// <summary>
        /// Discards the selected lot after checking the stored record is not already discarded,
        /// asking for confirmation and then for permission.
        /// </summary>
        private void Descartar() {
            try {
                if (dgvRelatProducoes.SelectedRows.Count != 1) return;
                Producoes item = objP.Exibir(Convert.ToInt64(dgvRelatProducoes.SelectedRows[0].Cells["colidProducao"].Value));

                if (item.Descarte.HasValue) {
                    MessageBox.Show("O lote selecionado já está descartado.", "Lote descartado...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (MessageBox.Show("Confirma o descarte do lote selecionado?", "Descartando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    if (!Permissao.Permitir("DES_SOB_LOT_PRO")) return;

                    // Keeps the row so the reload reselects the discarded lot, which then shows in
                    // purple.
                    indice = dgvRelatProducoes.SelectedRows[0].Index;
                    objP.Descartar(item.idProducao, GENOMA.Modelos.Util.UsuarioAtual.idPessoa);

                    Carregar();

                    MessageBox.Show("Lote descartado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception ex) {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuDescartar_Click(object sender, EventArgs e)
        {
            Descartar();
        }
    }
}
