/*
 * Shows a per-CFOP summary of fiscal document values for a date range, loading the rows on a
 * background thread into a read-only grid. Carregar copies the selected type, destination, dates
 * and filter, increments a load counter and starts a thread that calls
 * BLLDocumentosFiscais.ResumoCFOP. The result comes back through BeginInvoke, and preencheDataGrid
 * applies it only if no newer load has started since. The Tipos menu items, the period box, the
 * filter form and the refresh button each change that shared state and then call Carregar. Once
 * loaded, the grid can be searched by the last clicked column, printed, exported, and summed into
 * an entrada/saída totals list.
 */
using zFerramentas;
using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatResumoCFOP : UserControl
    {
        #region Variáveis

        /// <summary>
        /// Last filter definition returned by the filter form. When it is set, FiltrarDados reopens
        /// the form with it, so the user edits the previous filter instead of starting from an
        /// empty one.
        /// </summary>
        public GENOMA.MontaFiltro.Filtros filtro;

        string RP = string.Empty;
        /// <summary>
        /// Search column state: the header text, data property and value type of the last clicked
        /// grid column. FiltrarLocalizar uses the property name and type, so the locate box
        /// searches descricao as text until another column is clicked.
        /// </summary>
        string coluna_Busca = "Descrição detalhada";
        string campo_busca = "descricao";
        string tipo_Busca = "System.String";
        /// <summary>
        /// sqlFiltro is the WHERE clause built from sqlMontaFiltro, which is the bare condition
        /// returned by the filter form. Both start empty, which means no extra filter.
        /// </summary>
        string sqlFiltro = string.Empty;
        string sqlMontaFiltro = string.Empty;
        /// <summary>
        /// Counts load requests. Each Carregar call increments it and hands the new value to its
        /// thread. A result is applied only while its number still matches, so a slow older query
        /// cannot overwrite a newer one.
        /// </summary>
        int versaoCarga;

        private Modelos.TipoCFOP tipoCFOP = Modelos.TipoCFOP.Todos;
        private Modelos.DestinoCFOP destinoCFOP = Modelos.DestinoCFOP.Todos;

        /// <summary>
        /// Set after the first bound result, so ConfigurarDataGrid runs on the grid only once.
        /// </summary>
        bool confGrid = false;

        #endregion


        #region Construtor
        public ctrRelatResumoCFOP()
        {
            InitializeComponent();

            // Both dates start as today, so the first load from the Load handler covers only the
            // current day until the user picks a period.
            txtDataIni.Text = txtDataFim.Text = DateTime.Today.ToShortDateString();
        }
        #endregion


        #region Métodos
        /// <summary>
        /// Habilitar/Desabilitar os botões da tela
        /// </summary>
        /// <param name="ativar">True para Habilitar</param>
        private void ValidarOpcoes(bool ativar)
        {
            // Print, export and filter are enabled only when the grid has rows. AlterarEnabled is
            // then called on a BotoesFormularios built from the same pnFerramentas and mnuOpcoes
            // pair the Load handler used to create the buttons.
            mnuFiltrar.Enabled = mnuExportaExcel.Enabled = mnuImprimir.Enabled = ativar;

            UserGeral.BotoesFormularios b = new UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.AlterarEnabled();
        }


        /// <summary>
        /// Preenche o resultado do SELECT na DataGrid
        /// </summary>
        private void preencheDataGrid(System.Data.DataTable dt)
        {
            // Runs on the UI thread, queued by ThreadSecundaria. Binding replaces whatever the
            // previous load showed, and the designer's DataPropertyName values map the result
            // columns to grid columns.
            dgvRelatResumoCFOP.DataSource = dt;

            // Uses the singular text for exactly one row. Any other count, including zero, uses
            // the plural, e.g. no rows gives "0 registros encontrados.".
            if (dt.Rows.Count == 1) lblQtdRegistros.Text = "1 registro encontrado.";
            else lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled = true;

            // Uses the grid's row count after binding, so with zero rows print, export and filter
            // are disabled.
            ValidarOpcoes(dgvRelatResumoCFOP.Rows.Count > 0);

            if (!confGrid)
            {
                // Runs only for the first bound result. The empty string passed here is the same
                // key that GerenColunas gives to ConfigurarColunas.
                UserGeral.GerenciarColunas.ConfigurarDataGrid(dgvRelatResumoCFOP, string.Empty);
                confGrid = true;
            }

            // A new data source drops any locate filtering, so a non-empty search text is applied
            // again to the fresh rows.
            if (!string.IsNullOrEmpty(txtLocalizar.Text)) FiltrarLocalizar();

            // Restores the cursors that Carregar set to WaitCursor before it started the thread.
            this.Cursor = Cursors.Default;
            dgvRelatResumoCFOP.Cursor = Cursors.Default;
            txtLocalizar.Focus();
        }


        /// <summary>
        /// Signature of preencheDataGrid, used to wrap it before it is queued on the UI thread.
        /// </summary>
        private delegate void PreencheDataGrid(System.Data.DataTable dt);

        /// <summary>
        /// Consulta no banco de dados
        /// </summary>
        private void ThreadSecundaria(Modelos.TipoCFOP tipo, Modelos.DestinoCFOP destino, DateTime dataIni, DateTime dataFim, string filtro, int versao)
        {
            // Runs on the worker thread started by Carregar and receives only copies of the
            // control's state, so it reads no controls. The query runs here, and only the grid
            // update is sent back to the UI thread.
            try
            {
                BLL.BLLDocumentosFiscais bllDI = new BLL.BLLDocumentosFiscais();
                PreencheDataGrid PreencheDataGrid = new PreencheDataGrid(preencheDataGrid);
                var dt = bllDI.ResumoCFOP(tipo, destino, dataIni, dataFim, filtro);
                // BeginInvoke queues the update on the UI thread. The version check happens there,
                // against the current versaoCarga. If this is load 3 and Carregar has meanwhile
                // raised the counter to 4, the result is dropped.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) PreencheDataGrid(dt); }));
            }
            catch (Exception ex)
            {
                // Query errors are shown in a message box, and no grid update is queued.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Gera documento para impressão
        /// </summary>
        private void Imprimir()
        {
            // Builds the second title line from the period text plus every checked item under
            // Tipos; the as-cast skips the separator. With the defaults it ends with " | Entrada e
            // Saída | Dentro e Fora do Estado e Exterior".
            string periodo = "Período: de " + txtDataIni.Text + " à " + txtDataFim.Text;

            foreach (var item in mnuTipos.DropDownItems)
            {
                var mnu = item as ToolStripMenuItem;
                if (mnu != null && mnu.Checked)
                    periodo += " | " + mnu.Text;
            }

            // The totals list is passed to the printout only while the totals panel is visible;
            // otherwise Totais is null.
            Auxiliar.DadosGridToHTML dados = new Auxiliar.DadosGridToHTML()
            {
                Dgv = dgvRelatResumoCFOP,
                Titulo1 = lblTitulo.Text,
                Titulo2 = periodo,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Modelos.Util.EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
            };
            Auxiliar.Converter.GerarHTML(dados);
        }

        /// <summary>
        /// Ajusta colunas
        /// </summary>
        private void AjustarColunas()
        {
            // Sizes each column to its content, one column at a time.
            foreach (DataGridViewColumn dc in dgvRelatResumoCFOP.Columns)
                dgvRelatResumoCFOP.AutoResizeColumn(dc.Index);
        }

        /// <summary>
        /// Gerencia as colunas da DataGrid
        /// </summary>
        private void GerenColunas()
        {
            // Opens the shared column manager for this grid, with the same empty key that
            // preencheDataGrid gives to ConfigurarDataGrid.
            UserGeral.GerenciarColunas.ConfigurarColunas(dgvRelatResumoCFOP, string.Empty);
        }

        /// <summary>
        /// Exportar para excel
        /// </summary>
        private void ExportarExcel()
        {
            try
            {
                // Any export error is caught and shown in a message box instead of propagating.
                Auxiliar.DataGridViewToExcel excel = new Auxiliar.DataGridViewToExcel();
                excel.ExportToExcel(dgvRelatResumoCFOP);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fechar formulário
        /// </summary>
        private void Fechar()
        {
            // Hides the control before disposing it.
            this.Hide();
            this.Dispose();
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Shared click handler for the toolbar buttons created in the Load handler. Each button's
        /// Tag holds the name of the menu item it mirrors and runs the same action as that item's
        /// own handler. Tags not listed do nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string funcao = ((zBotao)sender).Tag.ToString();

            switch (funcao)
            {
                case "mnuImprimir": Imprimir(); break;
                case "mnuAjustarColunas": AjustarColunas(); break;
                case "mnuGerenciarColunas": GerenColunas(); break;
                case "mnuPeriodo": Periodo(); break;
                case "mnuFiltrar": FiltrarDados(); break;
                case "mnuFechar": Fechar(); break;
                case "mnuExportaExcel": ExportarExcel(); break;
                case "mnuTotais": Totais(); break;
                default: break;
            }
        }

        /// <summary>
        /// Changes of type, destination, period or filter, the refresh button and the Load handler
        /// all end here to start a new load.
        /// </summary>
        private void Carregar()
        {
            sqlFiltro = string.Empty;
            // sqlMontaFiltro holds only the condition from the filter form. The WHERE keyword is
            // added here, and only when there is a condition. This has to be rebuilt before the
            // thread starts, because ThreadSecundaria is handed a copy of sqlFiltro.
            if (!string.IsNullOrEmpty(sqlMontaFiltro)) sqlFiltro = "WHERE " + sqlMontaFiltro;

            // Values are copied into locals before the thread starts, so the worker touches no
            // controls or fields, and later UI changes cannot alter a query that is already
            // running.
            Modelos.TipoCFOP tipo = tipoCFOP;
            Modelos.DestinoCFOP destino = destinoCFOP;
            DateTime dataIni = txtDataIni.Valor, dataFim = txtDataFim.Valor;
            string filtro = sqlFiltro;
            // Pre-increment gives the first load 1, the next 2, and so on. The worker's check
            // compares its copy against this same counter.
            int versao = ++versaoCarga;
            System.Threading.Thread Thread_Secundaria = new System.Threading.Thread(() => ThreadSecundaria(tipo, destino, dataIni, dataFim, filtro, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatResumoCFOP.Cursor = Cursors.WaitCursor;

            // The cursor and status text stay in this waiting state until preencheDataGrid
            // replaces them.
            lblQtdRegistros.Text = "Aguarde...";
            Thread_Secundaria.Start();
        }

        private void ctrRelatResumoCFOP_Load(object sender, EventArgs e)
        {
            // Creates the toolbar buttons from mnuOpcoes on pnFerramentas, all wired to
            // ClickBotoes, and then runs the first load.
            UserGeral.BotoesFormularios b = new UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
            b.CriarBotoes(ClickBotoes);

            Carregar();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }


        /// <summary>
        /// Realiza a filtragem através na linha de localizar
        /// </summary>
        private void FiltrarLocalizar()
        {
            // Passes the locate text with the field and type chosen by the last column click, and
            // hands lblQtdRegistros over as well.
            Auxiliar.Filtrar.DataGrid(dgvRelatResumoCFOP, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Filters again on every change of the search text.
            FiltrarLocalizar();
        }

        private void dgvRelatResumoCFOP_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative column index means the click was outside the data columns, so it is
            // ignored.
            if (e.ColumnIndex < 0) return;
            coluna_Busca = dgvRelatResumoCFOP.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatResumoCFOP.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // When the column has no value type, the previous tipo_Busca is kept, so the search
            // may use the type of an earlier column.
            if (dgvRelatResumoCFOP.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatResumoCFOP.Columns[e.ColumnIndex].ValueType.ToString();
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

        private void ClickTipo_Click(object sender, EventArgs e)
        {
            // Clears the three type items so that only the clicked one ends up checked, as in a
            // radio group.
            mnuTipoEntrada.Checked = mnuTipoSaida.Checked = mnuTipoEntradaSaida.Checked = false;

            var mnu = (ToolStripMenuItem)sender;

            tipoCFOP = Modelos.TipoCFOP.Todos;
            if (mnu.Name == "mnuTipoEntrada")
                tipoCFOP = Modelos.TipoCFOP.Entrada;
            else if (mnu.Name == "mnuTipoSaida")
                tipoCFOP = Modelos.TipoCFOP.Saida;

            mnu.Checked = true;

            // Reloads at once with the new type.
            Carregar();
        }

        private void ClickDestino_Click(object sender, EventArgs e)
        {
            // Gives the five destination items the same radio-style behaviour.
            mnuTipoDE.Checked = mnuTipoFE.Checked = mnuTipoEX.Checked = mnuTipoDEFE.Checked = mnuTipoDEFEEX.Checked = false;

            var mnu = (ToolStripMenuItem)sender;

            destinoCFOP = Modelos.DestinoCFOP.Todos;
            if (mnu.Name == "mnuTipoDE")
                destinoCFOP = Modelos.DestinoCFOP.Estadual;
            else if (mnu.Name == "mnuTipoFE")
                destinoCFOP = Modelos.DestinoCFOP.Interestadual;
            else if (mnu.Name == "mnuTipoEX")
                destinoCFOP = Modelos.DestinoCFOP.Exterior;
            else if (mnu.Name == "mnuTipoDEFE")
                destinoCFOP = Modelos.DestinoCFOP.Nacional;

            mnu.Checked = true;

            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Abrir o formulário de filtragem
        /// </summary>
        private void FiltrarDados()
        {
            GENOMA.MontaFiltro.frmMontaFiltro montaFiltro;

            // Reopens the form with the previous Filtros when one exists, otherwise starts a new
            // one. Both get the grid, the report title, the current user id and the connection
            // string.
            if (filtro == null)
                montaFiltro = new GENOMA.MontaFiltro.frmMontaFiltro(dgvRelatResumoCFOP,
                    "Resumo por CFOP",
                    Modelos.Util.UsuarioAtual.idPessoa,
                    Modelos.Util.conexao.StringDeConexao);
            else
                montaFiltro = new GENOMA.MontaFiltro.frmMontaFiltro(dgvRelatResumoCFOP,
                    "Resumo por CFOP",
                    Modelos.Util.UsuarioAtual.idPessoa,
                    filtro,
                    Modelos.Util.conexao.StringDeConexao);

            montaFiltro.ShowInTaskbar = false;
            // The form is modal, so the code below runs only after it closes.
            montaFiltro.ShowDialog();

            // Cancel keeps the current filter and skips the reload.
            if (montaFiltro.Cancelou)
                return;

            if (string.IsNullOrEmpty(montaFiltro.Query)) filtro = null;
            
            // The form's Query becomes the bare condition. Carregar wraps it in WHERE, or sends no
            // filter when it is empty.
            this.sqlMontaFiltro = montaFiltro.Query;
            this.filtro = montaFiltro.Filtro;

            Carregar();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        private void Periodo()
        {
            // The permission check applies only when the box is about to open; closing it is
            // always allowed.
            if (!gpPeriodo.Visible && !UserGeral.Permissao.Permitir("FIL_PER_REL", true)) return;

            // Centres the box on the control using integer division: for the designer size 878x507
            // and box 180x128 it lands at (349, 189).
            gpPeriodo.Location = new System.Drawing.Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            // Toggles visibility, so the Período item or F4 both opens and closes the box.
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible) this.txtDataIni.Focus();
        }

        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            // Both texts must parse as dates before they are compared. Equal start and end dates
            // are accepted, because only a start after the end is rejected.
            if (Auxiliar.Verificar.isDate(this.txtDataIni.Text) && Auxiliar.Verificar.isDate(this.txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    System.Windows.Forms.MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados Incorretos...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }
            }
            else
            {
                // If either date fails to parse, both are reset to today and the load still runs.
                txtDataIni.Text = txtDataFim.Text = DateTime.Today.ToShortDateString();
            }

            Carregar();
            // The box is hidden only after the load has started, and it stays open when the range
            // is rejected.
            gpPeriodo.Visible = false;
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        /// <summary>
        /// Fills lvTotais with one line per value column, showing the entrada sum, the saída sum
        /// and their difference.
        /// </summary>
        private void CalcularTotais()
        {
            // Cleared first, so repeated calls do not append a second set of lines.
            lvTotais.Items.Clear();

            decimal totalBruto_E = 0;
            decimal totalDesconto_E = 0;
            decimal totalFrete_E = 0;
            decimal totalSeguro_E = 0;
            decimal totalOutros_E = 0;
            decimal bc_icms_E = 0;
            decimal totalIcms_E = 0;
            decimal bc_ipi_E = 0;
            decimal totalIpi_E = 0;
            decimal bc_icms_st_E = 0;
            decimal totalIcms_st_E = 0;
            decimal bc_pis_E = 0;
            decimal totalPis_E = 0;
            decimal bc_cofins_E = 0;
            decimal totalCofins_E = 0;
            decimal totalFinal_E = 0;

            decimal totalBruto_S = 0;
            decimal totalDesconto_S = 0;
            decimal totalFrete_S = 0;
            decimal totalSeguro_S = 0;
            decimal totalOutros_S = 0;
            decimal bc_icms_S = 0;
            decimal totalIcms_S = 0;
            decimal bc_ipi_S = 0;
            decimal totalIpi_S = 0;
            decimal bc_icms_st_S = 0;
            decimal totalIcms_st_S = 0;
            decimal bc_pis_S = 0;
            decimal totalPis_S = 0;
            decimal bc_cofins_S = 0;
            decimal totalCofins_S = 0;
            decimal totalFinal_S = 0;
           
            foreach (DataGridViewRow row in dgvRelatResumoCFOP.Rows)
            {
                // Rows whose hidden tipo cell is exactly "S" count as saída, and every other value
                // counts as entrada. For example, an entrada row with total bruto 100 and a saída
                // row with 30 give Entrada 100.00, Saída 30.00 and Diferença 70.00.
                if (row.Cells["xcolTipo"].Value.ToString() != "S")
                {
                    // Each cell is converted with Convert.ToDecimal and added to its sum. The grid
                    // shows most of these values with four decimals, while the totals list shows
                    // two.
                    totalBruto_E += Convert.ToDecimal(row.Cells["colTotalBruto"].Value);
                    totalDesconto_E += Convert.ToDecimal(row.Cells["colDesconto"].Value);
                    totalFrete_E += Convert.ToDecimal(row.Cells["colFrete"].Value);
                    totalSeguro_E += Convert.ToDecimal(row.Cells["colSeguro"].Value);
                    totalOutros_E += Convert.ToDecimal(row.Cells["colOutros"].Value);
                    bc_icms_E += Convert.ToDecimal(row.Cells["colBCICMS"].Value);
                    totalIcms_E += Convert.ToDecimal(row.Cells["colICMS"].Value);
                    bc_ipi_E += Convert.ToDecimal(row.Cells["colBCIPI"].Value);
                    totalIpi_E += Convert.ToDecimal(row.Cells["colIPI"].Value);
                    bc_icms_st_E += Convert.ToDecimal(row.Cells["colBCICMSST"].Value);
                    totalIcms_st_E += Convert.ToDecimal(row.Cells["colICMSST"].Value);
                    bc_pis_E += Convert.ToDecimal(row.Cells["colBCPIS"].Value);
                    totalPis_E += Convert.ToDecimal(row.Cells["colPIS"].Value);
                    bc_cofins_E += Convert.ToDecimal(row.Cells["colBCCOFINS"].Value);
                    totalCofins_E += Convert.ToDecimal(row.Cells["colCOFINS"].Value);
                    totalFinal_E += Convert.ToDecimal(row.Cells["colTotalFinal"].Value);
                }
                else
                {
                    totalBruto_S += Convert.ToDecimal(row.Cells["colTotalBruto"].Value);
                    totalDesconto_S += Convert.ToDecimal(row.Cells["colDesconto"].Value);
                    totalFrete_S += Convert.ToDecimal(row.Cells["colFrete"].Value);
                    totalSeguro_S += Convert.ToDecimal(row.Cells["colSeguro"].Value);
                    totalOutros_S += Convert.ToDecimal(row.Cells["colOutros"].Value);
                    bc_icms_S += Convert.ToDecimal(row.Cells["colBCICMS"].Value);
                    totalIcms_S += Convert.ToDecimal(row.Cells["colICMS"].Value);
                    bc_ipi_S += Convert.ToDecimal(row.Cells["colBCIPI"].Value);
                    totalIpi_S += Convert.ToDecimal(row.Cells["colIPI"].Value);
                    bc_icms_st_S += Convert.ToDecimal(row.Cells["colBCICMSST"].Value);
                    totalIcms_st_S += Convert.ToDecimal(row.Cells["colICMSST"].Value);
                    bc_pis_S += Convert.ToDecimal(row.Cells["colBCPIS"].Value);
                    totalPis_S += Convert.ToDecimal(row.Cells["colPIS"].Value);
                    bc_cofins_S += Convert.ToDecimal(row.Cells["colBCCOFINS"].Value);
                    totalCofins_S += Convert.ToDecimal(row.Cells["colCOFINS"].Value);
                    totalFinal_S += Convert.ToDecimal(row.Cells["colTotalFinal"].Value);
                }
            }

            ListViewItem lvItem = new ListViewItem();
            lvItem.Text = "Total Bruto";
            lvItem.SubItems.Add(totalBruto_E.ToString("N2"));
            lvItem.SubItems.Add(totalBruto_S.ToString("N2"));
            // Needed so the difference cell can have its own colour; with the item style in use, a
            // subitem's ForeColor is ignored.
            lvItem.UseItemStyleForSubItems = false;
            ListViewItem.ListViewSubItem lista = new ListViewItem.ListViewSubItem();
            // The difference is entrada minus saída: zero or positive shows in blue, negative in
            // red. With 30 in and 100 out it shows -70.00 in red.
            lista.ForeColor = (totalBruto_E - totalBruto_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (totalBruto_E - totalBruto_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);

            lvItem = new ListViewItem();
            lvItem.Text = "Descontos";
            lvItem.SubItems.Add(totalDesconto_E.ToString("N2"));
            lvItem.SubItems.Add(totalDesconto_S.ToString("N2"));
            lvItem.UseItemStyleForSubItems = false;
            lista = new ListViewItem.ListViewSubItem();
            lista.ForeColor = (totalDesconto_E - totalDesconto_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (totalDesconto_E - totalDesconto_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);

            lvItem = new ListViewItem();
            lvItem.Text = "Fretes";
            lvItem.SubItems.Add(totalFrete_E.ToString("N2"));
            lvItem.SubItems.Add(totalFrete_S.ToString("N2"));
            lvItem.UseItemStyleForSubItems = false;
            lista = new ListViewItem.ListViewSubItem();
            lista.ForeColor = (totalFrete_E - totalFrete_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (totalFrete_E - totalFrete_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);

            lvItem = new ListViewItem();
            lvItem.Text = "Seguros";
            lvItem.SubItems.Add(totalSeguro_E.ToString("N2"));
            lvItem.SubItems.Add(totalSeguro_S.ToString("N2"));
            lvItem.UseItemStyleForSubItems = false;
            lista = new ListViewItem.ListViewSubItem();
            lista.ForeColor = (totalSeguro_E - totalSeguro_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (totalSeguro_E - totalSeguro_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);

            lvItem = new ListViewItem();
            lvItem.Text = "Outras despesas";
            lvItem.SubItems.Add(totalOutros_E.ToString("N2"));
            lvItem.SubItems.Add(totalOutros_S.ToString("N2"));
            lvItem.UseItemStyleForSubItems = false;
            lista = new ListViewItem.ListViewSubItem();
            lista.ForeColor = (totalOutros_E - totalOutros_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (totalOutros_E - totalOutros_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);

            lvItem = new ListViewItem();
            lvItem.Text = "BC ICMS";
            lvItem.SubItems.Add(bc_icms_E.ToString("N2"));
            lvItem.SubItems.Add(bc_icms_S.ToString("N2"));
            lvItem.UseItemStyleForSubItems = false;
            lista = new ListViewItem.ListViewSubItem();
            lista.ForeColor = (bc_icms_E - bc_icms_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (bc_icms_E - bc_icms_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);

            lvItem = new ListViewItem();
            lvItem.Text = "ICMS";
            lvItem.SubItems.Add(totalIcms_E.ToString("N2"));
            lvItem.SubItems.Add(totalIcms_S.ToString("N2"));
            lvItem.UseItemStyleForSubItems = false;
            lista = new ListViewItem.ListViewSubItem();
            lista.ForeColor = (totalIcms_E - totalIcms_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (totalIcms_E - totalIcms_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);

            lvItem = new ListViewItem();
            lvItem.Text = "BC IPI";
            lvItem.SubItems.Add(bc_ipi_E.ToString("N2"));
            lvItem.SubItems.Add(bc_ipi_S.ToString("N2"));
            lvItem.UseItemStyleForSubItems = false;
            lista = new ListViewItem.ListViewSubItem();
            lista.ForeColor = (bc_ipi_E - bc_ipi_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (bc_ipi_E - bc_ipi_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);

            lvItem = new ListViewItem();
            lvItem.Text = "IPI";
            lvItem.SubItems.Add(totalIpi_E.ToString("N2"));
            lvItem.SubItems.Add(totalIpi_S.ToString("N2"));
            lvItem.UseItemStyleForSubItems = false;
            lista = new ListViewItem.ListViewSubItem();
            lista.ForeColor = (totalIpi_E - totalIpi_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (totalIpi_E - totalIpi_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);

            lvItem = new ListViewItem();
            lvItem.Text = "BC ICMS ST";
            lvItem.SubItems.Add(bc_icms_st_E.ToString("N2"));
            lvItem.SubItems.Add(bc_icms_st_S.ToString("N2"));
            lvItem.UseItemStyleForSubItems = false;
            lista = new ListViewItem.ListViewSubItem();
            lista.ForeColor = (bc_icms_st_E - bc_icms_st_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (bc_icms_st_E - bc_icms_st_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);

            lvItem = new ListViewItem();
            lvItem.Text = "ICMS ST";
            lvItem.SubItems.Add(totalIcms_st_E.ToString("N2"));
            lvItem.SubItems.Add(totalIcms_st_S.ToString("N2"));
            lvItem.UseItemStyleForSubItems = false;
            lista = new ListViewItem.ListViewSubItem();
            lista.ForeColor = (totalIcms_st_E - totalIcms_st_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (totalIcms_st_E - totalIcms_st_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);

            lvItem = new ListViewItem();
            lvItem.Text = "BC PIS";
            lvItem.SubItems.Add(bc_pis_E.ToString("N2"));
            lvItem.SubItems.Add(bc_pis_S.ToString("N2"));
            lvItem.UseItemStyleForSubItems = false;
            lista = new ListViewItem.ListViewSubItem();
            lista.ForeColor = (bc_pis_E - bc_pis_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (bc_pis_E - bc_pis_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);

            lvItem = new ListViewItem();
            lvItem.Text = "PIS";
            lvItem.SubItems.Add(totalPis_E.ToString("N2"));
            lvItem.SubItems.Add(totalPis_S.ToString("N2"));
            lvItem.UseItemStyleForSubItems = false;
            lista = new ListViewItem.ListViewSubItem();
            lista.ForeColor = (totalPis_E - totalPis_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (totalPis_E - totalPis_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);

            lvItem = new ListViewItem();
            lvItem.Text = "BC COFINS";
            lvItem.SubItems.Add(bc_cofins_E.ToString("N2"));
            lvItem.SubItems.Add(bc_cofins_S.ToString("N2"));
            lvItem.UseItemStyleForSubItems = false;
            lista = new ListViewItem.ListViewSubItem();
            lista.ForeColor = (bc_cofins_E - bc_cofins_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (bc_cofins_E - bc_cofins_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);

            lvItem = new ListViewItem();
            lvItem.Text = "COFINS";
            lvItem.SubItems.Add(totalCofins_E.ToString("N2"));
            lvItem.SubItems.Add(totalCofins_S.ToString("N2"));
            lvItem.UseItemStyleForSubItems = false;
            lista = new ListViewItem.ListViewSubItem();
            lista.ForeColor = (totalCofins_E - totalCofins_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (totalCofins_E - totalCofins_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);

            lvItem = new ListViewItem();
            lvItem.Text = "Total final";
            lvItem.SubItems.Add(totalFinal_E.ToString("N2"));
            lvItem.SubItems.Add(totalFinal_S.ToString("N2"));
            lvItem.UseItemStyleForSubItems = false;
            lista = new ListViewItem.ListViewSubItem();
            lista.ForeColor = (totalFinal_E - totalFinal_S) >= 0 ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lista.Text = (totalFinal_E - totalFinal_S).ToString("N2");
            lvItem.SubItems.Add(lista);
            lvTotais.Items.Add(lvItem);
        }

        /// <summary>
        /// Toggles the totals panel together with its splitter.
        /// </summary>
        private void Totais()
        {
            if (!tabTotais.Visible)
            {
                // Permission is checked only when showing the panel; hiding it needs none.
                if (!UserGeral.Permissao.Permitir("VIS_TOT_REL", true)) return;

                // Totals are computed from the rows present when the panel opens. Reloads while it
                // is open do not recompute them, so closing and reopening the panel refreshes the
                // list.
                CalcularTotais();

                this.divisorTotais.Visible = tabTotais.Visible = true;
            }
            else
            {
                this.divisorTotais.Visible = tabTotais.Visible = false;
            }
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }
        #endregion



    }
}
