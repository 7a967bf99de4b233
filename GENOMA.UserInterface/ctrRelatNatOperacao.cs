/*
 * Loads a report of fiscal documents grouped by nature and operation on a background thread, shows
 * it in a read-only grid, and lists the documents of the selected row below it. Carregar builds a
 * WHERE clause from the period, the operation picked in the Tipos menu and any query from the
 * filter dialog, numbers the load and starts a thread that calls the BLL. The thread posts the
 * result back with BeginInvoke, and the result is applied only if no newer load started in the
 * meantime. preencheDataGrid binds the table, recomputes the entry and exit totals and reapplies
 * the search text. The menu items and the generated toolbar buttons call the same private actions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Relatório de naturezas de operação: o total dos documentos fiscais do emitente por natureza
    /// e operação no período (BLLDocumentosFiscais.RelatNatOperacao) e os documentos da natureza
    /// selecionada (RelatDocFiscaisMesmaNatOp), com busca, filtro, impressão e exportação.
    /// </summary>
    public partial class ctrRelatNatOperacao : UserControl
    {
        /// <summary>
        /// Holds the conditions from the MontaFiltro dialog; while it is null, the dialog opens
        /// empty instead of with the previous conditions.
        /// </summary>
        public MontaFiltro.Filtros filtro;

        /// <summary>
        /// The search box looks in this column and type; CellClick replaces both with the clicked
        /// column's values, and the defaults match colNatureza.
        /// </summary>
        string campo_busca = "Natureza";
        string tipo_Busca = "System.String";
        string sqlFiltro = string.Empty;
        /// <summary>
        /// Each Carregar increments this counter; if loads 3 and 4 overlap, the result of load 3 is
        /// dropped even when it arrives last.
        /// </summary>
        int versaoCarga;
        /// <summary>
        /// Query text returned by the filter dialog, joined to the WHERE clause with AND.
        /// </summary>
        string sqlMontaFiltro = string.Empty;
        /// <summary>"ENTRADA", "SAÍDA" or empty for both, as the view names the operation.</summary>
        string operacao = string.Empty;
        /// <summary>
        /// Makes ConfigurarDataGrid run only on the first fill, not on every reload.
        /// </summary>
        bool confGrid = false;

        private delegate void PreencheDataGrid(DataTable dt);

        public ctrRelatNatOperacao()
        {
            InitializeComponent();

            // Both dates are set before Load calls Carregar, which reads them.
            txtDataIni.Text = DetalharData.PrimeiroDia(DateTime.Today).ToShortDateString();
            txtDataFim.Text = DateTime.Today.ToShortDateString();
        }

        private void ValidarOpcoes(bool ativar)
        {
            // The menu flags change first, and then AlterarEnabled runs on the same panel and menu
            // that CriarBotoes built the buttons from.
            mnuImprimir.Enabled = mnuExportaExcel.Enabled = ativar;
            new BotoesFormularios(pnFerramentas, mnuOpcoes).AlterarEnabled();
        }

        /// <summary>
        /// Period and operation from the screen; the emission date is compared without its time.
        /// </summary>
        private string FiltroPeriodo()
        {
            // The dates are written as yyyyMMdd digits, so the text does not depend on the
            // locale's day and month order; @idEmitente stays a parameter name here, and
            // ListarDocumentos replaces it with the number.
            string f = string.Format("idEmitente = @idEmitente AND cast(Emissao as date) between '{0}' and '{1}'",
                txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));
            return f;
        }

        private void Carregar()
        {
            // The clause is built as period, then operation, then dialog query. Choosing Saídas
            // with no dialog query gives the period condition followed by AND Operacao = 'SAÍDA'.
            sqlFiltro = "WHERE " + FiltroPeriodo();
            if (!string.IsNullOrEmpty(operacao)) sqlFiltro += string.Format(" AND Operacao = '{0}'", operacao);
            if (!string.IsNullOrEmpty(sqlMontaFiltro)) sqlFiltro += " AND " + sqlMontaFiltro;

            // Copied to locals so the thread uses this call's clause and number even if the fields
            // change before it runs.
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            Thread th = new Thread(() => ThreadSecundaria(filtro, versao));
            // The wait cursor and "Aguarde..." stay until preencheDataGrid resets them on the UI
            // thread.
            this.Cursor = Cursors.WaitCursor;
            dgvRelatNatOperacao.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            th.Start();
        }

        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                // The BLL call runs off the UI thread; the grid is updated only through
                // BeginInvoke, and the version check happens on the UI thread when the posted
                // action runs.
                PreencheDataGrid pdg = preencheDataGrid;
                var dt = new BLLDocumentosFiscais().RelatNatOperacao(filtro);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) pdg(dt); }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatNatOperacao.DataSource = dt;
            lblQtdRegistros.Text = dt.Rows.Count == 1 ? "1 registro encontrado." : dt.Rows.Count + " registros encontrados.";

            mnuGerenciarColunas.Enabled = true;
            // Print and export stay enabled only when the table has rows.
            ValidarOpcoes(dgvRelatNatOperacao.Rows.Count > 0);

            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatNatOperacao, string.Empty);
                confGrid = true;
            }

            CalcularTotais();

            // Reapplies the search to the new rows, because binding the grid shows every row
            // again.
            if (!string.IsNullOrEmpty(txtLocalizar.Text)) FiltrarLocalizar();

            this.Cursor = Cursors.Default;
            dgvRelatNatOperacao.Cursor = Cursors.Default;
            txtLocalizar.Focus();
        }

        private void CalcularTotais()
        {
            // Every visible row that is not "ENTRADA" counts as an exit, even one with an empty
            // operation. With ENTRADA 100,00, SAÍDA 40,00 and a hidden ENTRADA 5,00, the totals
            // are Entradas 100,00 and Saídas 40,00.
            decimal entradas = 0, saidas = 0;
            foreach (DataGridViewRow r in dgvRelatNatOperacao.Rows)
                if (r.Visible)
                {
                    if (r.Cells[colOperacao.Name].Value?.ToString() == "ENTRADA") entradas += Convert.ToDecimal(r.Cells[colValor.Name].Value);
                    else saidas += Convert.ToDecimal(r.Cells[colValor.Name].Value);
                }

            lvTotais.Items.Clear();
            lvTotais.Items.Add(new ListViewItem(new[] { "Entradas", entradas.ToString("N2") }));
            lvTotais.Items.Add(new ListViewItem(new[] { "Saídas", saidas.ToString("N2") }));
        }

        private void ListarDocumentos()
        {
            lvDocumentos.Items.Clear();
            // The list is cleared first, so it stays empty when no row is selected.
            if (dgvRelatNatOperacao.SelectedRows.Count != 1) return;

            DataGridViewRow row = dgvRelatNatOperacao.SelectedRows[0];
            // The filter starts with AND so it can follow other conditions, and it uses the dates
            // now on screen, not those of the last load. The emitente number is written in
            // directly, and TipoOperacao is 0 for ENTRADA and 1 otherwise.
            string filtroDocs = " AND " + FiltroPeriodo().Replace("@idEmitente", Util.EmitentePadrao.idEmitente.ToString())
                + string.Format(" AND TipoOperacao = {0}", row.Cells[colOperacao.Name].Value?.ToString() == "ENTRADA" ? 0 : 1);

            List<DocumentosFiscais> docs = new BLLDocumentosFiscais().RelatDocFiscaisMesmaNatOp(row.Cells[colNatureza.Name].Value.ToString(), filtroDocs);
            // When the BLL returns null, the list stays cleared.
            if (docs == null) return;

            foreach (DocumentosFiscais d in docs)
                lvDocumentos.Items.Add(new ListViewItem(new[] { d.Numero.ToString(), d.Modelo, d.Serie, d.Emissao.ToShortDateString(), d.Nome, d.CPFCNPJ, d.TotalNota.ToString("N2"), d.ChaveNFe }));
        }

        private void FiltrarLocalizar()
        {
            // CalcularTotais is passed in so the totals follow the rows the search leaves visible.
            Filtrar.DataGrid(dgvRelatNatOperacao, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, CalcularTotais, false);
        }

        private void FiltrarDados()
        {
            // The dialog reopens with the previous conditions when there are any.
            var montaFiltro = filtro == null
                ? new MontaFiltro.frmMontaFiltro(dgvRelatNatOperacao, "Naturezas de Operação", Util.UsuarioAtual.idPessoa, Util.conexao.StringDeConexao)
                : new MontaFiltro.frmMontaFiltro(dgvRelatNatOperacao, "Naturezas de Operação", Util.UsuarioAtual.idPessoa, filtro, Util.conexao.StringDeConexao);
            montaFiltro.ShowInTaskbar = false;
            montaFiltro.ShowDialog();

            if (montaFiltro.Cancelou) return;

            if (string.IsNullOrEmpty(montaFiltro.Query)) filtro = null;
            // The dialog's query replaces any earlier one, and Carregar rebuilds the whole clause
            // around it.
            sqlMontaFiltro = montaFiltro.Query;
            filtro = montaFiltro.Filtro;

            Carregar();
        }

        private void Imprimir()
        {
            // The printout takes the current count label and lvTotais, so it reflects the search
            // as well as the loaded rows.
            Converter.GerarHTML(new DadosGridToHTML()
            {
                Dgv = dgvRelatNatOperacao,
                Titulo1 = lblTitulo.Text,
                Titulo2 = "Período: de " + txtDataIni.Text + " à " + txtDataFim.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Util.EmitentePadrao.Dados,
                Totais = lvTotais,
                LogoTipo = Util.EmitentePadrao.LogoTipo
            });
        }

        private void ExportarExcel()
        {
            try
            {
                new DataGridViewToExcel().ExportToExcel(dgvRelatNatOperacao);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatNatOperacao.Columns)
                dgvRelatNatOperacao.AutoResizeColumn(c.Index);
        }

        private void Fechar()
        {
            // The control hides and disposes itself rather than closing a form.
            this.Hide();
            this.Dispose();
        }

        private void ClickBotoes(object sender, EventArgs e)
        {
            // The button's Tag is matched against the menu item names, so the toolbar runs the
            // same actions as the menu.
            switch (((zFerramentas.zBotao)sender).Tag.ToString())
            {
                case "mnuImprimir": Imprimir(); break;
                case "mnuExportaExcel": ExportarExcel(); break;
                case "mnuFiltrar": FiltrarDados(); break;
                case "mnuAjustarColunas": AjustarColunas(); break;
                case "mnuGerenciarColunas": GerenciarColunas.ConfigurarColunas(dgvRelatNatOperacao, string.Empty); break;
                case "mnuFechar": Fechar(); break;
            }
        }

        private void ctrRelatNatOperacao_Load(object sender, EventArgs e)
        {
            // The buttons are created before the first load, so ValidarOpcoes finds them when the
            // data arrives.
            new BotoesFormularios(pnFerramentas, mnuOpcoes).CriarBotoes(ClickBotoes);
            Carregar();
        }

        private void ClickTipo_Click(object sender, EventArgs e)
        {
            // The three items act as one choice: all are cleared, then only the clicked one is
            // checked before reloading.
            mnuTipoEntrada.Checked = mnuTipoSaida.Checked = mnuTipoTodos.Checked = false;
            var mnu = (ToolStripMenuItem)sender;
            mnu.Checked = true;
            operacao = mnu == mnuTipoEntrada ? "ENTRADA" : mnu == mnuTipoSaida ? "SAÍDA" : string.Empty;
            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            // Both texts are checked as dates before their Valor is compared; an equal start and
            // end date is accepted.
            if (!Verificar.isDate(txtDataIni.Text) || !Verificar.isDate(txtDataFim.Text) || txtDataIni.Valor > txtDataFim.Valor)
            {
                MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDataIni.Focus();
                return;
            }
            Carregar();
        }

        /// <summary>
        /// This also fires when a reload rebinds the grid, so the document list follows the new
        /// selection.
        /// </summary>
        private void dgvRelatNatOperacao_SelectionChanged(object sender, EventArgs e) => ListarDocumentos();

        private void dgvRelatNatOperacao_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative index means the click was not on a column, so the search settings stay as
            // they were.
            if (e.ColumnIndex < 0) return;
            campo_busca = dgvRelatNatOperacao.Columns[e.ColumnIndex].DataPropertyName;
            // A column without a ValueType keeps the previous search type and changes only the
            // field.
            if (dgvRelatNatOperacao.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatNatOperacao.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e) => FiltrarLocalizar();

        private void mnuImprimir_Click(object sender, EventArgs e) => Imprimir();

        private void mnuExportaExcel_Click(object sender, EventArgs e) => ExportarExcel();

        private void mnuFiltrar_Click(object sender, EventArgs e) => FiltrarDados();

        private void mnuAjustarColunas_Click(object sender, EventArgs e) => AjustarColunas();

        private void mnuGerenciarColunas_Click(object sender, EventArgs e) => GerenciarColunas.ConfigurarColunas(dgvRelatNatOperacao, string.Empty);

        private void mnuFechar_Click(object sender, EventArgs e) => Fechar();
    }
}
