/*
 * Shows ICMS DIFAL values per fiscal document for a date period, with per-UF totals in a side
 * list. On Load the period is set to the current month from the server clock and Carregar runs.
 * Carregar fills the totals on the UI thread, then starts a thread for the detail query;
 * BeginInvoke returns the result to preencheDataGrid, which applies it only if no newer load has
 * started since. Menu items and the toolbar buttons built at Load call the same actions, and the
 * search box filters the grid by the last clicked column.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using Auxiliar;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatDIFAL : UserControl
    {
        public MontaFiltro.Filtros filtro;

        /// <summary>
        /// Defaults used until a grid cell is clicked; dgvRelatDIFAL_CellClick overwrites all
        /// three, and FiltrarLocalizar passes campo_busca and tipo_Busca to Filtrar.DataGrid.
        /// </summary>
        string coluna_Busca = "Destinatário";
        string campo_busca = "destinatario";
        string tipo_Busca = "System.String";

        /// <summary>
        /// Row made current after each reload; it is applied only when it is below the row count,
        /// so an empty result leaves the selection untouched.
        /// </summary>
        int indice = 0;

        private string sqlFiltro = string.Empty;
        private string sqlFiltroPeriodo = string.Empty;
        /// <summary>
        /// Condition text without the keyword; when non-empty, Carregar wraps it as " WHERE ... "
        /// into sqlFiltro, which is rebuilt from scratch on every load.
        /// </summary>
        string sqlMontaFiltro = string.Empty;

        /// <summary>
        /// Becomes true after the first ConfigurarDataGrid, so the widths that configuration
        /// applies are not written back by dgvRelatDIFAL_ColumnWidthChanged.
        /// </summary>
        bool confGrid = false;

        /// <summary>
        /// Incremented by every Carregar; each background query keeps its own number, and a result
        /// whose number no longer matches is dropped, so a slow older query cannot overwrite a
        /// newer one.
        /// </summary>
        private int versaoCarga;

        #region Construtor

        public ctrRelatDIFAL()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Habilitar ou desabilitar as opcoes
        /// </summary>
        /// <param name="ativar"></param>
        private void ValidarOpcoes(bool ativar)
        {
            // Print and export need at least one row; the menu items are set before AlterarEnabled
            // runs over the same panel and menu.
            mnuImprimir.Enabled = mnuExportaExcel.Enabled = ativar;

            //Habilitar os botões do menu ferramentas
            var botoesFormularios = new BotoesFormularios(pnFerramentas, mnuOpcoes);

            botoesFormularios.AlterarEnabled();           
        }

        #region Carregar DataGrid e CÁLCULO

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. For 0 rows the label reads "0 registros
        /// encontrados." and print and export are disabled.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            //Carregar a lista
            dgvRelatDIFAL.DataSource = dt;
            
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            //gerenciar colunas
            mnuGerenciarColunas.Enabled = true;

            ValidarOpcoes(dgvRelatDIFAL.Rows.Count > 0);

            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatDIFAL, string.Empty);
                confGrid = true;
            }

            // CurrentCell cannot be placed in a hidden column, so the first visible one is looked
            // for; with xcolidDFiscal hidden this is normally colNumero at index 1.
            int i = -1;

            foreach (DataGridViewColumn c in dgvRelatDIFAL.Columns)
                if (c.Visible)
                {
                    i = c.Index;
                    break;
                }

            if (i >= 0 && indice < dgvRelatDIFAL.Rows.Count)
                dgvRelatDIFAL.CurrentCell = dgvRelatDIFAL.Rows[indice].Cells[i];

            // A new DataSource replaces the earlier filtered view, so any search text is applied
            // again.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            //Retornar cursor do mouse para a forma padrão
            this.Cursor = Cursors.Default;
            dgvRelatDIFAL.Cursor = Cursors.Default;

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on a background thread: the query and the error MessageBox execute there, and only
        /// the grid update goes back to the UI thread.
        /// </summary>
        void ThreadSecundaria(Func<BLLDocumentosFiscais, DataTable> consulta, int versao)
        {
            try
            {
                var BLLDocumentos = new BLLDocumentosFiscais();

                PreencheDataGrid carregarDgv = new PreencheDataGrid(preencheDataGrid);

                // The query is chosen in Carregar with the same period rule used for the totals.
                var dt = consulta(BLLDocumentos);
                // The version test is made when the UI thread runs the delegate, so a Carregar
                // started in between discards this table.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) carregarDgv(dt); }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        delegate void PreencheDataGrid(DataTable dt);
        #endregion

        void Carregar()
        {
            // Reset first so the WHERE clause is never appended twice across loads.
            sqlFiltro = string.Empty;                            

            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" WHERE {0} ", sqlMontaFiltro);

            var BLLDocumentos = new BLLDocumentosFiscais();
            DataTable resumido;
            // The lambdas capture these locals instead of the fields, fixing the filter and dates
            // at the moment this load started.
            string filtro = sqlFiltro;
            Func<BLLDocumentosFiscais, DataTable> consulta;

            // If either date box is empty, both the totals and the detail run without a period.
            if (string.IsNullOrEmpty(txtDataIni.Text) || string.IsNullOrEmpty(txtDataFim.Text))
            {
                resumido = BLLDocumentos.RelatDIFALResumido(sqlFiltro);
                consulta = bll => bll.RelatDIFAL(filtro);
            }
            else
            {
                var dataIni = txtDataIni.Valor;
                var dataFim = txtDataFim.Valor;
                resumido = BLLDocumentos.RelatDIFALResumido(dataIni, dataFim, sqlFiltro);
                consulta = bll => bll.RelatDIFAL(dataIni, dataFim, filtro);
            }

            lvTotais.Items.Clear();
            foreach (DataRow dr in resumido.Rows)
            {
                var item = new ListViewItem();
                item.Text = dr["UF"].ToString();
                // Each numeric field is shown with N2, e.g. 1234.5 becomes 1.234,50 under pt-BR
                // culture.
                item.SubItems.Add(Convert.ToDecimal(dr["BC"]).ToString("N2"));
                item.SubItems.Add(Convert.ToDecimal(dr["Aliquota"]).ToString("N2"));
                item.SubItems.Add(Convert.ToDecimal(dr["vOrigem"]).ToString("N2"));
                item.SubItems.Add(Convert.ToDecimal(dr["vDestino"]).ToString("N2"));
                item.SubItems.Add(Convert.ToDecimal(dr["DIFAL"]).ToString("N2"));
                item.SubItems.Add(Convert.ToDecimal(dr["FCP"]).ToString("N2"));

                lvTotais.Items.Add(item);
            }

            System.Threading.Thread linhaThread;
            // Incremented before the thread exists, so the thread always compares against its own
            // load's number.
            int versao = ++versaoCarga;
            linhaThread = new System.Threading.Thread(() => ThreadSecundaria(consulta, versao));

            this.Cursor = Cursors.WaitCursor;
            dgvRelatDIFAL.Cursor = Cursors.WaitCursor;

            lblQtdRegistros.Text = "Aguarde...";

            linhaThread.Start();
        }

        void Imprimir()
        {
            var _DadosGridToHTML = new DadosGridToHTML();
            _DadosGridToHTML.Dgv = dgvRelatDIFAL;
            _DadosGridToHTML.Titulo1 = lblTitulo.Text;

            // The period subtitle appears only when both boxes hold valid dates.
            _DadosGridToHTML.Titulo2 = Auxiliar.Verificar.isDate(txtDataIni.Text) && Auxiliar.Verificar.isDate(txtDataFim.Text) ?
                "Período entre " + txtDataIni.Text + " e " + txtDataFim.Text + "." : "";

            _DadosGridToHTML.Subtitulo = lblQtdRegistros.Text;

            _DadosGridToHTML.Empresa = EmitentePadrao.Dados;
                    
            // Totals go into the HTML only while the totals panel is visible.
            _DadosGridToHTML.Totais = tabTotais.Visible ? lvTotais : null;

            _DadosGridToHTML.LogoTipo = EmitentePadrao.LogoTipo;
            Converter.GerarHTML(_DadosGridToHTML);
        }

        void AjustarColunas()
        {
            foreach (DataGridViewColumn column in dgvRelatDIFAL.Columns)
                dgvRelatDIFAL.AutoResizeColumn(column.Index);
        }

        void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatDIFAL, string.Empty);
        }

        /// <summary>
        /// Hidden, then disposed; the control is not reused after closing.
        /// </summary>
        void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        #region Eventos
        private void ctrRelatDIFAL_Load(object sender, EventArgs e)
        {
            //criando os botões dinamicamente nes formulario
            var botoesformularios = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            // Toolbar buttons are created from the menu, and their clicks go to ClickBotoes.
            botoesformularios.CriarBotoes(ClickBotoes);

            var data = BLLGeral.DataHoraServidor;

            // Uses the server date, so a server date of 15 March gives 1 March to 31 March,
            // formatted in the current culture.
            txtDataIni.Text = Auxiliar.DetalharData.PrimeiroDia(data.Month, data.Year).ToShortDateString();
            txtDataFim.Text = Auxiliar.DetalharData.UltimoDia(data.Month, data.Year).ToShortDateString();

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

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        void ExportarExcel()
        {
            try
            {
                var _Util = new DataGridViewToExcel();
                _Util.ExportToExcel(dgvRelatDIFAL);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void mnuExportarExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        private void ClickBotoes(object sender, EventArgs e)
        {
            // Each button's Tag holds the name of its menu item; a Tag not listed below does
            // nothing.
            string botao = ((zFerramentas.zBotao)sender).Tag.ToString();
            switch (botao)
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

                case "mnuExportaExcel":
                    ExportarExcel();
                    break;

                case "mnuFechar":
                    Fechar();
                    break;
            }
        }

        private void dgvRelatDIFAL_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Names starting with "x" mark the hidden id columns, whose width is not stored; other
            // widths are saved per user and grid.
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                BLLDataGridColumns gravarLargura = new BLLDataGridColumns();
                gravarLargura.GravarLargura(UsuarioAtual.idPessoa, dgvRelatDIFAL.Name, e.Column.Name, e.Column.Width);
            }
        }

        void FiltrarLocalizar()
        {
            Filtrar.DataGrid(dgvRelatDIFAL, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        private void dgvRelatDIFAL_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // -1 is the row header column; clicking a column header (row -1) still changes the
            // search column.
            if (e.ColumnIndex < 0) return;

            //Valores para buscar
            coluna_Busca = dgvRelatDIFAL.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatDIFAL.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // With no ValueType the previous search type is kept.
            if (dgvRelatDIFAL.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatDIFAL.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible)
                txtDataIni.Focus();
        }
        #endregion

        void Periodo()
        {
            // Permission is checked only when opening the panel; closing it needs none.
            if (!gpPeriodo.Visible)
                if (!Permissao.Permitir("FIL_PER_REL", true)) return;

            // Centred on each toggle: a 1040x600 control and a 180x128 panel give (430, 236).
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if (gpPeriodo.Visible)
                txtDataIni.Focus();
        }

        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            // Equal dates are accepted; only a start after the end is refused.
            if (txtDataIni.Valor > txtDataFim.Valor)
            {
                MessageBox.Show("A data inicial deve ser menor que a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtDataIni.Focus();
            }
            else
            {
                // Reloads before hiding the panel, using the dates just entered.
                Carregar();
                gpPeriodo.Visible = false;
            }
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        void Totais()
        {
            // Permission is asked only when showing the totals.
            if (!tabTotais.Visible)
                if (!Permissao.Permitir("VIS_TOT_REL", true)) return;

            // The splitter and the totals tab are always shown or hidden together.
            tabTotais.Visible = divisorTotais.Visible = !tabTotais.Visible;
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }
    }
}
