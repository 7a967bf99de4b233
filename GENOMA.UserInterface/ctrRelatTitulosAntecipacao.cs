/*
 * Lists advance-payment records (antecipações) in a grid and lets the user create, edit, delete,
 * process and undo processing of them. Carregar builds a WHERE clause from the type menu and the
 * filter dialog, increments versaoCarga, and starts a worker thread with the filter text and
 * version captured. ThreadSecundaria runs BLLTitulos.RelatAntecipacao there and posts the table to
 * the UI thread, where it reaches preencheDataGrid only if no newer load has started since.
 * Selecting one row fills listaTitulos with its slips, and a side panel, when shown, sums value
 * and discount. Creating, editing, deleting, processing and undoing each call Carregar afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GENOMA.Modelos;
using System.Drawing;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatTitulosAntecipacao : UserControl
    {
        #region Variáveis

        /// <summary>
        /// Signature matching preencheDataGrid; ThreadSecundaria wraps that method in it before
        /// posting the result.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Definition of the last filter built in the filter dialog. FiltrarDados hands it back so
        /// the dialog reopens with it, and it is null until a filter is first applied.
        /// </summary>
        public MontaFiltro.Filtros filtro;
        /// <summary>
        /// Search column for the bottom search box (header text, data property and type name),
        /// defaulting to the Numero column as a string. Also holds the SQL fragments: sqlFiltroTipo
        /// from the Tipos menu, sqlMontaFiltro from the filter dialog, and sqlFiltro, the clause
        /// Carregar joins them into.
        /// </summary>
        string coluna_Busca = "Número", campo_busca = "numero", tipo_Busca = "System.String", sqlFiltro = string.Empty, sqlFiltroTipo = string.Empty, sqlMontaFiltro = string.Empty;
        /// <summary>
        /// Number of the latest load started. Carregar increments it on the UI thread, and the
        /// posted callback compares against it on the UI thread too, so each result is checked
        /// against the newest value.
        /// </summary>
        int versaoCarga;
        /// <summary>
        /// Business-layer object behind every query and command here, including the call made from
        /// the loading thread.
        /// </summary>
        BLL.BLLTitulos obj = new BLL.BLLTitulos();
        /// <summary>
        /// Set after the first fill so that ConfigurarDataGrid runs once per control instance.
        /// </summary>
        bool confGrid = false;
        #endregion

        public ctrRelatTitulosAntecipacao()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Filtering, export and printing are enabled only when the grid has rows. AlterarEnabled
        /// is then called on a BotoesFormularios over the same panel and menu CriarBotoes used at
        /// load.
        /// </summary>
        private void ValidarOpcoes(Boolean ativar)
        {
            mnuFiltrar.Enabled = mnuExportaExcel.Enabled = mnuImprimir.Enabled = ativar;
            var btn = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            btn.AlterarEnabled();
        }
        /// <summary>
        /// Runs on the UI thread, and only for the newest load. The count label singles out one
        /// row, so 1 gives the singular text and 0 gives "0 registros encontrados.".
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatAntecipacao.DataSource = dt;

            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            // Column management is enabled once any load completes, even one with zero rows.
            mnuGerenciarColunas.Enabled = true;
            ValidarOpcoes(dgvRelatAntecipacao.Rows.Count > 0);

            // Totals are recomputed only while the side panel is visible; Totais computes them on
            // opening.
            if (tabTotais.Visible)
                CalcularTotais();

            // Runs after DataSource is set on the first fill only; later reloads skip it.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatAntecipacao, string.Empty);
                confGrid = true;
            }

            // A reload binds a new table, so any search text is applied again to the new rows.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            // Clears the wait cursors set in Carregar.
            this.Cursor = Cursors.Default;
            dgvRelatAntecipacao.Cursor = Cursors.Default;
            txtLocalizar.Focus();
        }
        /// <summary>
        /// Worker-thread body. filtro and versao are the values captured when Carregar started this
        /// load, so later changes to sqlFiltro do not affect the query. The posted callback drops
        /// the table when versao no longer equals versaoCarga. For example, two quick reloads get
        /// versions 1 and 2; if load 1 finishes last, its table is discarded and load 2's stays. A
        /// query exception is shown here, and no callback is posted.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                PreencheDataGrid escreve = new PreencheDataGrid(this.preencheDataGrid);
                var dt = obj.RelatAntecipacao(filtro);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) escreve(dt); }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Prints by rendering the grid to HTML, with the title, the count label as subtitle, the
        /// default issuer's data and logo, and the totals list only when its panel is visible.
        /// </summary>
        private void Imprimir()
        {
            Auxiliar.Converter.GerarHTML(new Auxiliar.DadosGridToHTML
            {
                Dgv = dgvRelatAntecipacao,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                LogoTipo = EmitentePadrao.LogoTipo
            });
        }
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn r in dgvRelatAntecipacao.Columns)
                dgvRelatAntecipacao.AutoResizeColumn(r.Index);
        }
        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatAntecipacao, string.Empty);
        }
        /// <summary>
        /// Export errors are shown in a message box rather than propagating to the caller.
        /// </summary>
        private void ExportarExcel()
        {
            try
            {
                Auxiliar.DataGridViewToExcel bcExportarTExcel = new Auxiliar.DataGridViewToExcel();
                bcExportarTExcel.ExportToExcel(dgvRelatAntecipacao);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Hides first, then disposes the control.
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            this.Dispose();
        }
        /// <summary>
        /// Handler for the toolbar buttons that CriarBotoes builds at load. It dispatches on the
        /// button's Tag text to the same methods as the matching menu Click handlers; a Tag
        /// matching no case does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            var mnu = ((zFerramentas.zBotao)sender).Tag.ToString();

            switch (mnu)
            {
                case "mnuNova":
                    NovaConta();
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
                case "mnuProcessar":
                    Processar();
                    break;
                case "mnuDesfazProcesso":
                    DesfazerProcesso();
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
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
                case "mnuTotais":
                    Totais();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the WHERE clause from the type and user filters and reloads on a new thread. The slip
        /// list is cleared because the selected contract may not be in the new result.
        /// </summary>
        private void Carregar()
        {
            listaTitulos.Items.Clear();
            // Starts from empty, so the first non-empty fragment gets WHERE and the second gets
            // AND. For example, type filter "DataProcessamento IS NOT NULL" with dialog query "Q"
            // gives " WHERE DataProcessamento IS NOT NULL  AND Q ".
            sqlFiltro = string.Empty;
            if (!string.IsNullOrEmpty(sqlFiltroTipo))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlFiltroTipo);
            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlMontaFiltro);

            // This local string is a snapshot for the thread and is separate from the
            // MontaFiltro.Filtros field of the same name. The pre-increment means the first load
            // gets version 1 and every later call gets a higher number.
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            System.Threading.Thread thread = new System.Threading.Thread(() => ThreadSecundaria(filtro, versao));
            // preencheDataGrid for the newest load resets these cursors and the "Aguarde..."
            // label.
            this.Cursor = Cursors.WaitCursor;
            dgvRelatAntecipacao.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            thread.Start();
        }

        /// <summary>
        /// The buttons are built with ClickBotoes as their handler before the first load starts.
        /// </summary>
        private void ctrRelatTitulosAntecipacao_Load(object sender, EventArgs e)
        {
            var btn = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            btn.CriarBotoes(new EventHandler(this.ClickBotoes));
            Carregar();
        }
        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }
        /// <summary>
        /// Filters the grid by the search text on the column chosen in CellClick. CalcularTotais
        /// goes in as a callback only while the totals panel is visible; otherwise null is passed.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Auxiliar.Filtrar.DataGrid(dgvRelatAntecipacao, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? new Action(this.CalcularTotais) : null, false);
        }
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }
        /// <summary>
        /// Clicking a cell makes its column the search column. tipo_Busca keeps its previous value
        /// when the column has no ValueType.
        /// </summary>
        private void dgvRelatAntecipacao_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            coluna_Busca = dgvRelatAntecipacao.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatAntecipacao.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatAntecipacao.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatAntecipacao.Columns[e.ColumnIndex].ValueType.ToString();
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
        /// Shared by the three Tipos items. All are unchecked and then the sender is checked, so
        /// exactly one remains checked. Processadas keeps rows with a processing date and Não
        /// processadas keeps rows without one. Any other item, such as (Todas), clears the type
        /// fragment, and then the list reloads.
        /// </summary>
        private void ClickTipo_Click(object sender, EventArgs e)
        {
            mnuTipoProcessadas.Checked = mnuTipoNaoProcessadas.Checked = mnuTipoTodas.Checked = false;
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Name == "mnuTipoProcessadas")
                sqlFiltroTipo = "DataProcessamento IS NOT NULL";
            else if (item.Name == "mnuTipoNaoProcessadas")
                sqlFiltroTipo = "DataProcessamento IS NULL";
            else
                sqlFiltroTipo = string.Empty;
            item.Checked = true;
            Carregar();
        }

        /// <summary>
        /// Colours every cell of a row blue when its DataProcessamento cell has a value, and green
        /// when it is null or DBNull. Exceptions in the lookup are swallowed, leaving the cell's
        /// style as it was.
        /// </summary>
        private void dgvRelatAntecipacao_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                var valor = dgvRelatAntecipacao.Rows[e.RowIndex].Cells["colDataProcessamento"].Value;
                var processado = valor != null && valor != DBNull.Value;
                e.CellStyle.ForeColor = processado ? Color.Blue : Color.Green;
            }
            catch { }
        }
        /// <summary>
        /// Rebuilds the three totals lines from the grid rows, with a null cell counted as 0 by
        /// Convert.ToDecimal. For example, totals 200 and 80 with discounts 10 and 4 give 280.00,
        /// 14.00 and a net of 266.00. The net is total minus discount, not a sum of
        /// colValorLiquido.
        /// </summary>
        private void CalcularTotais()
        {
            lvTotais.Items.Clear();
            decimal total = 0, desconto = 0;
            foreach (DataGridViewRow r in dgvRelatAntecipacao.Rows)
            {
                total += Convert.ToDecimal(r.Cells["colValorTotal"].Value);
                desconto += Convert.ToDecimal(r.Cells["colDesconto"].Value);
            }
            ListViewItem item = new ListViewItem();
            item.Text = "Valor total:";
            item.SubItems.Add(total.ToString("N2"));
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Desconto:";
            item.SubItems.Add(desconto.ToString("N2"));
            lvTotais.Items.Add(item);
            item = new ListViewItem();
            item.Text = "Valor líquido:";
            item.SubItems.Add((total - desconto).ToString("N2"));
            lvTotais.Items.Add(item);
        }
        /// <summary>
        /// Toggles the totals panel and its splitter. Showing the panel requires VIS_TOT_REL and
        /// fills the totals first; hiding it needs no check.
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
        /// Opens the new-record dialog modally and reloads once it closes, whatever the dialog's
        /// result.
        /// </summary>
        private void NovaConta()
        {
            frmTitulosAntecipacao frm = new frmTitulosAntecipacao();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            Carregar();
        }
        private void mnuNova_Click(object sender, EventArgs e)
        {
            NovaConta();
        }
        /// <summary>
        /// Requires exactly one selected row. The dialog receives the row's id, the grid and the
        /// current row index, and the list reloads after the dialog closes.
        /// </summary>
        private void Alterar()
        {
            if (dgvRelatAntecipacao.SelectedRows.Count != 1) return;
            frmTitulosAntecipacao frm = new frmTitulosAntecipacao(Convert.ToInt64(dgvRelatAntecipacao.SelectedRows[0].Cells["xcolidAntecipacao"].Value), dgvRelatAntecipacao, dgvRelatAntecipacao.CurrentRow.Index);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            Carregar();
        }
        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }
        /// <summary>
        /// The steps run in order: exactly one selected row, EXC_ANT_BOL permission, a Yes/No
        /// prompt naming colNumero, delete by id, reload. Because Carregar only starts the load,
        /// the success message may show before the grid refreshes. An exception at any step is
        /// displayed and ends the method.
        /// </summary>
        private void Excluir()
        {
            try
            {
                if (dgvRelatAntecipacao.SelectedRows.Count != 1) return;
                if (!Permissao.Permitir("EXC_ANT_BOL", true)) return;
                if (MessageBox.Show("Deseja realmente excluir a antecipação número:\n" + dgvRelatAntecipacao.SelectedRows[0].Cells["colNumero"].Value.ToString() + "?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                obj.ExcluirAntecipacao(Convert.ToInt64(dgvRelatAntecipacao.SelectedRows[0].Cells["xcolidAntecipacao"].Value));
                Carregar();
                MessageBox.Show("Antecipação excluída com sucesso!", "Excluindo...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the filter dialog, seeded with the saved filter if one exists. Cancelling leaves
        /// the current query in place. Otherwise the dialog's query becomes sqlMontaFiltro, its
        /// Filtro is stored, and the list reloads.
        /// </summary>
        private void FiltrarDados()
        {
            MontaFiltro.frmMontaFiltro frmFiltro = filtro == null ? new MontaFiltro.frmMontaFiltro(dgvRelatAntecipacao, lblTitulo.Text.ToUpper(), UsuarioAtual.idPessoa, conexao.StringDeConexao) : new MontaFiltro.frmMontaFiltro(dgvRelatAntecipacao, lblTitulo.Text.ToUpper(), UsuarioAtual.idPessoa, filtro, conexao.StringDeConexao);
            frmFiltro.ShowInTaskbar = false;
            frmFiltro.ShowDialog();

            if (frmFiltro.Cancelou) return;

            if (string.IsNullOrEmpty(frmFiltro.Query))
                filtro = null;

            sqlMontaFiltro = frmFiltro.Query;
            filtro = frmFiltro.Filtro;
            Carregar();
        }
        private void mnuExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }
        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }
        private void dgvRelatAntecipacao_DoubleClick(object sender, EventArgs e)
        {
            Alterar();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Slips load only when exactly one row is selected; otherwise the slip list is left as it
        /// is.
        /// </summary>
        private void dgvRelatAntecipacao_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvRelatAntecipacao.SelectedRows.Count != 1) return;
            ListaTitulos();
        }
        /// <summary>
        /// Loads the selected record's slips synchronously on the UI thread. The id is padded to 13
        /// digits, so 7 becomes "0000000000007". An empty sub-item stands in for a missing
        /// DataBaixa so that Histórico stays in its column.
        /// </summary>
        private void ListaTitulos()
        {
            listaTitulos.Items.Clear();
            var dt = obj.RelatAntecipacaoItens(Convert.ToInt64(dgvRelatAntecipacao.SelectedRows[0].Cells["xcolidAntecipacao"].Value));
            foreach (DataRow r in dt.Rows)
            {
                ListViewItem item = new ListViewItem();
                item.Text = Convert.ToInt64(r["idTitulo"]).ToString("D13");
                item.SubItems.Add(r["BoletoNossoNumero"].ToString());
                item.SubItems.Add(Convert.ToDateTime(r["Vencimento"]).ToShortDateString());
                item.SubItems.Add(Convert.ToDecimal(r["Valor"]).ToString("N2"));
                if (r["DataBaixa"] != DBNull.Value)
                    item.SubItems.Add(Convert.ToDateTime(r["DataBaixa"]).ToString("g"));
                else item.SubItems.Add(string.Empty);
                item.SubItems.Add(r["Historico"].ToString());
                listaTitulos.Items.Add(item);
            }
        }
        /// <summary>
        /// The record is fetched with ExibirAntecipacao, and its DataProcessamento, not the grid
        /// cell, drives the decision. A processed record only gets a message with its date.
        /// Otherwise the steps are confirmation, PRO_ANT_BOL permission, processing, then reload; a
        /// No answer or a refused permission ends the method before any change.
        /// </summary>
        private void Processar()
        {
            try
            {
                if (dgvRelatAntecipacao.SelectedRows.Count != 1) return;
                var dados = obj.ExibirAntecipacao(Convert.ToInt64(dgvRelatAntecipacao.SelectedRows[0].Cells["xcolidAntecipacao"].Value));
                if (dados.DataProcessamento.HasValue)
                {
                    MessageBox.Show($"A antecipação selecionada já foi processada.\nData do processamento: {dados.DataProcessamento.Value.ToString("G")}", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information); return;
                }
                if (MessageBox.Show($"Confirma o processamento da antecipação número: {dados.Numero}?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                if (!Permissao.Permitir("PRO_ANT_BOL", true)) return;
                obj.ProcessarAntecipacao(dados.idAntecipacao);
                Carregar();
                MessageBox.Show("Processamento executado com sucesso!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reverse of Processar. It rejects a record without a processing date, then confirms,
        /// checks DES_PRO_ANT_BOL, undoes the processing and reloads.
        /// </summary>
        private void DesfazerProcesso()
        {
            try
            {
                if (dgvRelatAntecipacao.SelectedRows.Count != 1) return;
                var dados = obj.ExibirAntecipacao(Convert.ToInt64(dgvRelatAntecipacao.SelectedRows[0].Cells["xcolidAntecipacao"].Value));
                if (!dados.DataProcessamento.HasValue)
                {
                    MessageBox.Show($"A antecipação selecionada ainda não foi processada.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information); return;
                }
                if (MessageBox.Show($"Deseja realmente desfazer o processamento da antecipação número: {dados.Numero}?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                if (!Permissao.Permitir("DES_PRO_ANT_BOL", true)) return;
                obj.DesfazProcessarAntecipacao(dados.idAntecipacao);
                Carregar();
                MessageBox.Show("Processamento executado com sucesso!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void mnuProcessar_Click(object sender, EventArgs e)
        {
            Processar();
        }

        private void mnuDesfazProcesso_Click(object sender, EventArgs e)
        {
            DesfazerProcesso();
        }
    }
}
