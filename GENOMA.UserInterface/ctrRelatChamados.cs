/*
 * Lists support tickets in a grid, narrowed by a SQL WHERE clause that the control assembles from
 * separate fragments for status, origin, category, process, period, attendant and a filter built
 * in a dialog. Menu handlers and the process list each set one fragment and call Carregar.
 * Carregar joins the non-empty fragments, runs the query on a new thread and hands the resulting
 * DataTable back to preencheDataGrid through BeginInvoke. A version counter lets only the most
 * recent load fill the grid. The constructor fills the status, origin, category, process and
 * attendant menus; Load then sets today's period and does the first load. Selecting a row shows
 * its problem and solution text in the side panel.
 */
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using System;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using GENOMA.MontaFiltro;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatChamados : UserControl
    {
        /// <summary>
        /// Criteria from the last accepted filter dialog, passed back into the dialog so it reopens
        /// with them; while null the dialog is opened without prior criteria.
        /// </summary>
        public MontaFiltro.Filtros filtro;
        BLLChamados objC = new BLLChamados();
        /// <summary>
        /// Attendant id taken from the checked attendant menu item; 0 means no attendant
        /// restriction.
        /// </summary>
        long idAtendenteSelecionado = 0;
        /// <summary>
        /// Row index to reselect after the next grid fill. Alterar sets it, -1 selects the last
        /// row, and every fill resets it to -1.
        /// </summary>
        int indice = -1;
        /// <summary>
        /// Full WHERE clause last built by Carregar; frmChamados receives it along with the grid.
        /// </summary>
        string sqlFiltro = string.Empty;
        /// <summary>
        /// Incremented by each Carregar. A worker result is applied only if its version still
        /// equals this value, so an older query that finishes late is dropped.
        /// </summary>
        int versaoCarga;
        /// <summary>
        /// Each fragment below is one condition without WHERE or AND; an empty string means that
        /// criterion is off.
        /// </summary>
        string sqlFiltroTipo = string.Empty;
        string sqlFiltroStatus = string.Empty;
        string sqlFiltroOrigem = string.Empty;
        string sqlFiltroCategoria = string.Empty;
        string sqlFiltroProcesso = string.Empty;
        string sqlFiltroPeriodo = string.Empty;
        string sqlFiltroAtendente = string.Empty;
        string sqlMontaFiltro = string.Empty;

        /// <summary>
        /// Set once the saved column layout has been applied on the first fill; until then column
        /// width changes are not stored.
        /// </summary>
        bool confGrid = false;

        public ctrRelatChamados()
        {
            // The menus and process list are filled before Load runs, so CarregarAtendentes can
            // preselect the current user and set sqlFiltroAtendente before the first Carregar.
            InitializeComponent();
            CarregarStatus();
            CarregarOrigens();
            CarregarCategorias();
            CarregarProcessos();
            CarregarAtendentes();
        }


        /// <summary>
        /// Replaces the process list with every row from ListarProcessos, each wrapped as an
        /// InsereItens holding the description and idProcesso, and ticks them all; the ticks only
        /// become a filter when Aplicar is pressed.
        /// </summary>
        private void CarregarProcessos()
        {
            var dt = objC.ListarProcessos(false);
            listaProcessos.Items.Clear();
            InsereItens item = null;
            foreach (DataRow dr in dt.Rows)
            {
                item = new InsereItens();
                item.Texto = dr["Descricao"].ToString();
                item.Cod = Convert.ToInt32(dr["idProcesso"]);
                listaProcessos.Items.Add(item);
                item = null;
            }
            for (int i = 0; i < listaProcessos.Items.Count; i++)
                listaProcessos.SetItemChecked(i, true);
        }

        #region PROCEDIMENTOS DE PREENCHIMENTO DE CHAMADOS

        /// <summary>
        /// Delegate type the worker uses to call preencheDataGrid.
        /// </summary>
        delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. It binds the DataTable, updates the count
        /// label, applies the column layout on the first fill only, restores the selection,
        /// reapplies the search text and clears the wait cursors.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatChamados.DataSource = dt;

            // Singular text for exactly one row; zero and any count above one use the plural form.
            if (dt.Rows.Count == 1) lblQtdRegistros.Text = "1 registro encontrado.";
            else lblQtdRegistros.Text = string.Format("{0} registros encontrados.", dt.Rows.Count.ToString());

            if (!confGrid) 
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatChamados, string.Empty);
                confGrid = true;
            }

            // CurrentCell must be a visible cell, so the first visible column is looked up; if
            // every column is hidden, no row is selected.
            int firstVisibleColumn = -1;
            foreach (DataGridViewColumn c in dgvRelatChamados.Columns)
                if (c.Visible) { firstVisibleColumn = c.Index; break; }

            // Example: after Alterar on row 4 of 10, indice is 4 and row 4 is selected again. If
            // the reload returns only 3 rows, indice is out of range and neither branch runs, so
            // the selection is left as the binding set it.
            if (firstVisibleColumn >= 0 && dgvRelatChamados.Rows.Count > 0)
                if (indice >= 0 && indice < dgvRelatChamados.Rows.Count)
                    dgvRelatChamados.CurrentCell = dgvRelatChamados.Rows[indice].Cells[firstVisibleColumn];
                else if (indice == -1)
                    dgvRelatChamados.CurrentCell = dgvRelatChamados.Rows[dgvRelatChamados.Rows.Count - 1].Cells[firstVisibleColumn];
            // Reset so the next plain reload goes to the last row.
            indice = -1;

            // The search text is applied again to the newly bound rows.
            if (!string.IsNullOrEmpty(txtLocalizar.Text)) FiltrarLocalizar();

            this.Cursor = Cursors.Default;
            dgvRelatChamados.Cursor = Cursors.Default;

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Worker-thread body that runs the query with the filter captured when the load started,
        /// then queues the fill on the UI thread. The version check runs inside the queued call on
        /// the UI thread, where versaoCarga is changed, so it compares against the latest load.
        /// </summary>
        void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                PreencheDataGrid pdg = new PreencheDataGrid(preencheDataGrid);
                var dt = objC.RelatChamados(filtro);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) pdg(dt); }));
            }
            catch (Exception ex)
            {
                // A failed query shows its message, and preencheDataGrid is not called for that
                // load.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion

        /// <summary>
        /// Opens the ticket form for a new ticket only when a user with a positive idPessoa is
        /// logged in; the form receives the grid and the current filter.
        /// </summary>
        void Novo()
        {
            if (Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0)
            {
                frmChamados fc = new frmChamados(dgvRelatChamados, sqlFiltro);
                fc.Show();
            }
            else
            {
                MessageBox.Show("Não será possível registrar Chamados pois não há usuário logado no sistema.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Does nothing without a selected row. It remembers the current row index so the reload
        /// after editing can reselect it, then opens the form for the ticket id in colidChamado.
        /// </summary>
        void Alterar()
        {
            if (dgvRelatChamados.SelectedRows.Count <= 0) return;
            indice = dgvRelatChamados.CurrentRow.Index;
            frmChamados fc = new frmChamados(Convert.ToInt32(dgvRelatChamados.CurrentRow.Cells["colidChamado"].Value), dgvRelatChamados, indice, sqlFiltro);
            fc.Show();
        }

        /// <summary>
        /// Builds an HTML report from the grid with the title, the record count text and the
        /// default issuer's data and logo.
        /// </summary>
        private void Imprimir()
        {
            Converter.GerarHTML(new DadosGridToHTML()
            {
                Dgv = dgvRelatChamados,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Util.EmitentePadrao.Dados,
                LogoTipo = Util.EmitentePadrao.LogoTipo
            });
        }

        /// <summary>
        /// Fits each column to its content, hidden columns included.
        /// </summary>
        void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatChamados.Columns)
                dgvRelatChamados.AutoResizeColumn(c.Index);
        }

        void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatChamados, string.Empty);
        }

        /// <summary>
        /// Export errors are shown as a message instead of propagating.
        /// </summary>
        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel export = new DataGridViewToExcel();
                export.ExportToExcel(dgvRelatChamados);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }


        /// <summary>
        /// Hides and disposes the control, so it cannot be shown again afterwards.
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Handler for the toolbar buttons created in Load. The switch routes on the button's Tag,
        /// whose cases are the Opções menu item names, to the same action that menu item runs; tags
        /// not listed are ignored.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string button = ((zFerramentas.zBotao)sender).Tag.ToString();
            switch (button)
            {
                case "mnuNovo": Novo(); break;
                case "mnuAlterar": Alterar(); break;
                case "mnuExcluir": Excluir(); break;
                case "mnuImprimir": Imprimir(); break;
                case "mnuExportaExcel": ExportarExcel(); break;
                case "mnuFiltrar": FiltrarDados(); break;
                case "mnuPeriodo": Periodo(); break;
                case "mnuAjustarColunas": AjustarColunas(); break;
                case "mnuGerenciarColunas": GerenColunas(); break;
                case "mnuExibirProcessos": ExibirProcessos(); break;
                case "mnuFechar": Fechar(); break;
            }
        }

        /// <summary>
        /// Joins the non-empty fragments in a fixed order, prefixing the first with WHERE and each
        /// later one with AND. Example: with only sqlFiltroStatus "idStatus = 3" and
        /// sqlFiltroAtendente "idAtendente = 7" set, sqlFiltro becomes " WHERE idStatus = 3  AND
        /// idAtendente = 7 ".
        /// </summary>
        void Carregar()
        {
            sqlFiltro = string.Empty;
            if (!string.IsNullOrEmpty(sqlFiltroStatus)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroStatus);
            if (!string.IsNullOrEmpty(sqlFiltroOrigem)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroOrigem);
            if (!string.IsNullOrEmpty(sqlFiltroCategoria)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroCategoria);
            if (!string.IsNullOrEmpty(sqlFiltroProcesso)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroProcesso);
            if (!string.IsNullOrEmpty(sqlFiltroTipo)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroTipo);
            if (!string.IsNullOrEmpty(sqlFiltroPeriodo)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroPeriodo);
            if (!string.IsNullOrEmpty(sqlFiltroAtendente)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroAtendente);
            if (!string.IsNullOrEmpty(sqlMontaFiltro)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);

            // The query runs off the UI thread so the screen stays responsive. The worker gets
            // sqlFiltro as it is now, and only the latest load fills the grid.
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            Thread t = new Thread(() => ThreadSecundaria(filtro, versao));

            // The wait cursors and the "Aguarde..." text are set before the thread starts;
            // preencheDataGrid sets the cursors back to default.
            this.Cursor = Cursors.WaitCursor;
            dgvRelatChamados.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            t.Start();
        }

        /// <summary>
        /// Order matters here. The date boxes must hold the server's current date before Valor is
        /// read for sqlFiltroPeriodo, and the toolbar buttons are built from the Opções menu before
        /// the first load.
        /// </summary>
        private void ctrRelatChamados_Load(object sender, EventArgs e)
        {
            cboFiltrarPor.SelectedIndex = 0;
            txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(new EventHandler(ClickBotoes));
            botoes.AlterarEnabled();
            // This startup period, on Abertura, also lets through every row whose idStatus is not
            // 2; the period later built in btOkPeriodo_Click has no such clause.
            sqlFiltroPeriodo = string.Format("(cast(Abertura as date) between '{0}' and '{1}' or idStatus != 2)", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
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
        /// Colours each cell's text from the row's hidden CorR, CorG and CorB values. Any failure,
        /// such as a DBNull value or a component outside 0–255, is swallowed and the default colour
        /// stays.
        /// </summary>
        private void dgvRelatChamados_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                e.CellStyle.ForeColor = Color.FromArgb(
                    Convert.ToInt32(dgvRelatChamados.Rows[e.RowIndex].Cells["xcolCorR"].Value),
                    Convert.ToInt32(dgvRelatChamados.Rows[e.RowIndex].Cells["xcolCorG"].Value),
                    Convert.ToInt32(dgvRelatChamados.Rows[e.RowIndex].Cells["xcolCorB"].Value));
            }
            catch { }
        }

        /// <summary>
        /// Saves the new width per user, grid and column, but only after the first layout has been
        /// applied and only for columns whose name does not start with "x", which are the hidden
        /// data columns.
        /// </summary>
        private void dgvRelatChamados_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                BLLDataGridColumns dgc = new BLLDataGridColumns();
                dgc.GravarLargura(Util.UsuarioAtual.idPessoa, dgvRelatChamados.Name, e.Column.Name, e.Column.Width);
            }
        }

        /// <summary>
        /// Filters the grid rows by the search text, naming the hidden Busca column as the field to
        /// match.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Filtrar.DataGrid(dgvRelatChamados, txtLocalizar.Text, "Busca", typeof(string).ToString(), null, null, false);
        }
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// A positive id sets an equality condition and zero or less clears the status filter; this
        /// method and the two after it reload immediately.
        /// </summary>
        void FiltrarPorStatus(int idStatus)
        {
            if (idStatus > 0) sqlFiltroStatus = string.Format("idStatus = {0}", idStatus);
            else sqlFiltroStatus = string.Empty;
            Carregar();
        }

        void FiltrarPorOrigem(int idOrigem)
        {
            if (idOrigem > 0) sqlFiltroOrigem = string.Format("idOrigem = {0}", idOrigem);
            else sqlFiltroOrigem = string.Empty;
            Carregar();
        }

        void FiltrarPorCategoria(int idCategoria)
        {
            if (idCategoria > 0) sqlFiltroCategoria = string.Format("idCategoria = {0}", idCategoria);
            else sqlFiltroCategoria = string.Empty;
            Carregar();
        }

        private void ClickStatus_Click(object sender, EventArgs e)
        {
            foreach (var item in mnuStatus.DropDownItems)
                if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = false;
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            tsm.Checked = true;
            FiltrarPorStatus(Convert.ToInt32(tsm.Tag));
        }

        /// <summary>
        /// (Todas) has no Tag; Convert.ToInt32 gives 0 for null, which clears the origin filter.
        /// </summary>
        private void ClickOrigens_Click(object sender, EventArgs e)
        {
            foreach (var item in mnuOrigem.DropDownItems)
                if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = false;
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            tsm.Checked = true;
            FiltrarPorOrigem(Convert.ToInt32(tsm.Tag));
        }

        /// <summary>
        /// Works the same way as the origin handler; (Todas) with no Tag clears the category
        /// filter.
        /// </summary>
        private void ClickCategorias_Click(object sender, EventArgs e)
        {
            foreach (var item in mnuCategoria.DropDownItems)
                if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = false;
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            tsm.Checked = true;
            FiltrarPorCategoria(Convert.ToInt32(tsm.Tag));
        }

        private void ClickAtendentes_Click(object sender, EventArgs e)
        {
            foreach (var item in mnuAtendentes.DropDownItems)
            {
                if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = false;
            }
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            if (tsm.Tag != null)
            {
                tsm.Checked = true;
                idAtendenteSelecionado = Convert.ToInt64(tsm.Tag);
                if (idAtendenteSelecionado > 0) sqlFiltroAtendente = string.Format("idAtendente = {0}", idAtendenteSelecionado);
                else sqlFiltroAtendente = string.Empty;
                Carregar();
            }
            else if (tsm.Text == "(Todos)")
            {
                sqlFiltroAtendente = string.Empty;
                idAtendenteSelecionado = 0;
                tsm.Checked = true;
                Carregar();
            }
        }

        private void CarregarAtendentes()
        {
            BLLPessoas bllPessoas = new BLLPessoas();
            List<PessoasIdNome> Lista = bllPessoas.ListarAtendente(true);
            foreach (var item in Lista)
            {
                if (item.Id != null)
                {
                    ToolStripMenuItem tsm = new ToolStripMenuItem();
                    tsm.Text = item.Nome;
                    tsm.Tag = item.Id;
                    tsm.Click += ClickAtendentes_Click;
                    if (item.Id == Util.UsuarioAtual.idPessoa)
                    {
                        tsm.Checked = true;
                        mnuAtendentesTodos.Checked = false;
                        idAtendenteSelecionado = Util.UsuarioAtual.idPessoa;
                        sqlFiltroAtendente = string.Format("idAtendente = {0}", idAtendenteSelecionado);
                    }
                    mnuAtendentes.DropDownItems.Add(tsm);
                }
            }
        }

        /// <summary>
        /// Shows the problem and solution of the single selected row; with no rows or with several
        /// selected, both labels are cleared. The toolbar buttons' enabled state is refreshed on
        /// every change.
        /// </summary>
        private void dgvRelatChamados_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvRelatChamados.Rows.Count > 0 && dgvRelatChamados.SelectedRows.Count == 1)
            {
                lblProblema.Text = dgvRelatChamados.SelectedRows[0].Cells["colProblema"].Value.ToString();
                lblSolucao.Text = dgvRelatChamados.SelectedRows[0].Cells["colSolucao"].Value.ToString();
            }
            else
            {
                lblProblema.Text = lblSolucao.Text = string.Empty;
            }

            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        /// <summary>
        /// Opens the current row for editing whenever the grid has rows, whichever cell was
        /// double-clicked.
        /// </summary>
        private void dgvRelatChamados_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRelatChamados.Rows.Count > 0)
                Alterar();
        }

        /// <summary>
        /// Validates the range before building the period filter. An inverted range stops with a
        /// message and leaves the box open; if either date fails to parse, both are reset to the
        /// server's current date and used.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor ou igual a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    txtDataIni.Focus();
                    return;
                }
            }
            else
            {
                txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
                txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            }

            string campo = string.Empty;
            // Index 0 filters on Abertura and index 1 on Atualizacao; the combo is a drop-down
            // list set to index 0 in Load.
            switch (cboFiltrarPor.SelectedIndex)
            {
                case 0: campo = "Abertura"; break;
                case 1: campo = "Atualizacao"; break;
            }

            // Dates are written as yyyyMMdd text and compared on the date part only, so both ends
            // include the whole day.
            sqlFiltroPeriodo = string.Format("cast({0} as date) between '{1}' and '{2}'", campo, txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            Carregar();
            gpPeriodo.Visible = false;
        }

        /// <summary>
        /// Toggles the period box, centring it on the control each time it is shown or hidden.
        /// </summary>
        private void Periodo()
        {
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
        /// Asks for confirmation, deletes the first selected ticket by its id, reloads and
        /// confirms; any error is shown as a message. The reload runs on its own thread, so the
        /// success message can appear before the grid refreshes.
        /// </summary>
        private void Excluir()
        {
            try
            {
                if (dgvRelatChamados.SelectedRows.Count <= 0) return;
                if (MessageBox.Show("Deseja realmente excluir o Chamado selecionado?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                objC.ExcluirChamado(Convert.ToInt32(dgvRelatChamados.SelectedRows[0].Cells["colidChamado"].Value));
                Carregar();
                MessageBox.Show("Chamado excluído com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        private void mnuExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Opens the filter dialog modally, reusing the previous criteria when there are any. On
        /// cancel nothing changes; otherwise the dialog's query becomes sqlMontaFiltro and its
        /// criteria are kept for next time.
        /// </summary>
        private void FiltrarDados()
        {
            MontaFiltro.frmMontaFiltro fm;
            if (filtro == null)
                fm = new MontaFiltro.frmMontaFiltro(dgvRelatChamados, "RELAÇÃO DE CHAMADOS", Util.UsuarioAtual.idPessoa, Util.conexao.StringDeConexao);
            else
                fm = new MontaFiltro.frmMontaFiltro(dgvRelatChamados, "RELAÇÃO DE CHAMADOS", Util.UsuarioAtual.idPessoa, filtro, Util.conexao.StringDeConexao);

            fm.ShowInTaskbar = false;
            fm.ShowDialog();

            if (fm.Cancelou)
                return;
            if (string.IsNullOrEmpty(fm.Query))
                filtro = null;

            sqlMontaFiltro = fm.Query;
            filtro = fm.Filtro;
            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        void CarregarStatus()
        {
            List<ToolStripMenuItem> listaMenus = new List<ToolStripMenuItem>();
            foreach (var item in mnuStatus.DropDownItems)
                if (item is ToolStripMenuItem)
                {
                    ToolStripMenuItem tsm = (ToolStripMenuItem)item;
                    if (tsm.Tag != null && Convert.ToInt32(tsm.Tag) > 0) listaMenus.Add(tsm);
                }
            foreach (ToolStripMenuItem tsm in listaMenus)
                mnuStatus.DropDownItems.Remove(tsm);

            DataTable dt = objC.ListarStatus(false);
            foreach (DataRow dr in dt.Rows)
            {
                string strCod = dr["Descricao"].ToString();
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.Text = Converter.toPrimeiraMaiuscula(strCod);
                menu.Tag = Convert.ToInt64(dr["idStatus"]);
                menu.Click += ClickStatus_Click;
                menu.ForeColor = Color.FromArgb(Convert.ToInt32(dr["CorR"]), Convert.ToInt32(dr["CorG"]), Convert.ToInt32(dr["CorB"]));
                mnuStatus.DropDownItems.Add(menu);
            }
        }

        /// <summary>
        /// Rebuilds the origin menu the same way as CarregarStatus, without colours.
        /// </summary>
        void CarregarOrigens()
        {
            List<ToolStripMenuItem> listaMenus = new List<ToolStripMenuItem>();
            foreach (var item in mnuOrigem.DropDownItems)
                if (item is ToolStripMenuItem)
                {
                    ToolStripMenuItem tsm = (ToolStripMenuItem)item;
                    if (tsm.Tag != null && Convert.ToInt32(tsm.Tag) > 0) listaMenus.Add(tsm);
                }
            foreach (ToolStripMenuItem tsm in listaMenus)
                mnuOrigem.DropDownItems.Remove(tsm);

            DataTable dt = objC.ListarOrigens(false);
            foreach (DataRow dr in dt.Rows)
            {
                string strCod = dr["Descricao"].ToString();
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.Text = Converter.toPrimeiraMaiuscula(strCod);
                menu.Tag = Convert.ToInt64(dr["idOrigem"]);
                menu.Click += ClickOrigens_Click;
                mnuOrigem.DropDownItems.Add(menu);
            }
        }

        /// <summary>
        /// Rebuilds the category menu the same way, without colours.
        /// </summary>
        void CarregarCategorias()
        {
            List<ToolStripMenuItem> listaMenus = new List<ToolStripMenuItem>();
            foreach (var item in mnuCategoria.DropDownItems)
                if (item is ToolStripMenuItem)
                {
                    ToolStripMenuItem tsm = (ToolStripMenuItem)item;
                    if (tsm.Tag != null && Convert.ToInt32(tsm.Tag) > 0) listaMenus.Add(tsm);
                }
            foreach (ToolStripMenuItem tsm in listaMenus)
                mnuCategoria.DropDownItems.Remove(tsm);

            DataTable dt = objC.ListarCategorias(false);
            foreach (DataRow dr in dt.Rows)
            {
                string strCod = dr["Descricao"].ToString();
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.Text = Converter.toPrimeiraMaiuscula(strCod);
                menu.Tag = Convert.ToInt64(dr["idCategoria"]);
                menu.Click += ClickCategorias_Click;
                mnuCategoria.DropDownItems.Add(menu);
            }
        }

        /// <summary>
        /// Once the modal editor closes, the status menu is rebuilt so added, renamed or removed
        /// statuses appear.
        /// </summary>
        private void mnuStatusGerenciar_Click(object sender, EventArgs e)
        {
            frmChamadosStatus frm = new frmChamadosStatus();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            CarregarStatus();
        }

        private void mnuOrigemGerenciar_Click(object sender, EventArgs e)
        {
            frmChamadosOrigens frm = new frmChamadosOrigens();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            CarregarOrigens();
        }

        private void mnuCategoriaGerenciar_Click(object sender, EventArgs e)
        {
            frmChamadosCategorias frm = new frmChamadosCategorias();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            CarregarCategorias();
        }

        /// <summary>
        /// Rebuilding the list ticks every process again, but sqlFiltroProcesso keeps its old value
        /// until Aplicar is pressed.
        /// </summary>
        private void mnuGerProcessos_Click(object sender, EventArgs e)
        {
            frmChamadosProcessos frm = new frmChamadosProcessos();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            CarregarProcessos();
        }

        #region REDIMENSIONAR PAINEL

        /// <summary>
        /// On every resize the solution panel takes half the combined height of the two note
        /// panels. Example: problem 315 and solution 329 give 322 for the solution panel, and the
        /// filled problem panel takes the rest.
        /// </summary>
        private void ctrRelatChamados_Resize(object sender, EventArgs e)
        {
            int novaAltura = (pnSolucao.Height + pnProblema.Height) / 2;
            pnSolucao.Height = novaAltura;
            Application.DoEvents();
        }

        /// <summary>
        /// Shows or hides the process panel and its splitter together.
        /// </summary>
        private void ExibirProcessos()
        {
            pnProcessos.Visible = divisorProcessos.Visible = !pnProcessos.Visible;
        }

        #endregion

        private void mnuExibirProcessos_Click(object sender, EventArgs e)
        {
            ExibirProcessos();
        }   

        private void btAplicaFiltroProcessos_Click(object sender, EventArgs e)
        {
            // Only the tickets of the ticked processes are listed; with none ticked the process
            // filter is cleared.
            string processos = string.Empty;
            // Builds a comma list of the ticked idProcesso values; ticks on processes 2 and 5 give
            // "idProcesso in (2, 5)".
            for (int x = 0; x < listaProcessos.CheckedItems.Count; x++)
                processos += (x > 0 ? ", " : string.Empty) + ((InsereItens)listaProcessos.CheckedItems[x]).Cod;
            sqlFiltroProcesso = string.IsNullOrEmpty(processos) ? string.Empty : string.Format("idProcesso in ({0})", processos);
            Carregar();
        }

        private void mnuProcessosSelTodos_Click(object sender, EventArgs e)
        {
            MarcarTodos(listaProcessos);
        }

        private void MarcarTodos(CheckedListBox lista)
        {
            for (int i = 0; i < lista.Items.Count; i++)
                lista.SetItemChecked(i, true);
        }

        /// <summary>
        /// Stores the codes of the ticked items, ticks everything, then unticks each item whose
        /// code was stored. Example: items 1, 2 and 3 with only 2 ticked end with 1 and 3 ticked.
        /// </summary>
        void Inverter(CheckedListBox lista)
        {
            var sels = new long[lista.CheckedItems.Count];
            for (int x = 0; x < lista.CheckedItems.Count; x++)
                sels[x] = ((InsereItens)lista.CheckedItems[x]).Cod;
            MarcarTodos(lista);
            for (int i = 0; i < lista.Items.Count; i++)
                foreach (long x in sels)
                    if(((InsereItens)lista.Items[i]).Cod == x) lista.SetItemChecked(i, false);
        }

        private void mnuProcessosInvertSel_Click(object sender, EventArgs e)
        {
            Inverter(listaProcessos);
        }
    }
}
