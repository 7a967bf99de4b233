/*
 * Lists the financial accounts in a grid and a balance chart, loading rows on a background thread
 * and binding them on the UI thread. Carregar joins the filter fragments into one WHERE clause,
 * bumps versaoCarga and starts a thread running ThreadSecundaria, which fetches a DataTable
 * through BLLContas.RelatContas and posts it back with BeginInvoke to preencheDataGrid.
 * preencheDataGrid binds grid and chart, refreshes the count label, menu state and totals, and
 * reapplies the search box text. Menu items and the toolbar buttons built at Load lead to the same
 * private actions, and creating, editing or deleting an account reloads the list afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.MontaFiltro;
using GENOMA.BLL;
using System.Threading;
using zFerramentas;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface {
    public partial class ctrRelatContas : UserControl {
        /// <summary>
        /// Cria controle para visualizar as contas financeiras.
        /// </summary>
        public ctrRelatContas() {
            InitializeComponent();
        }

        /// <summary>
        /// Last definition returned by the filter builder, handed back to frmMontaFiltro so the
        /// dialog reopens with it; null means none is kept.
        /// </summary>
        public MontaFiltro.Filtros filtro;

        /// <summary>
        /// Each sqlFiltro* fragment holds one bare condition with no WHERE or AND; Carregar joins
        /// them. sqlFiltroEncerradas starts as active-only, matching mnuAtivas being checked
        /// initially. campo_busca and tipo_Busca pick the column and type the search box filters
        /// on.
        /// </summary>
        string campo_busca = "descricao", tipo_Busca = "System.String", sqlFiltro = string.Empty, sqlFiltroTipo = string.Empty,
            sqlFiltroEncerradas = " DataEncerramento IS NULL ", sqlFiltroDestino = string.Empty, sqlMontaFiltro = string.Empty;
        /// <summary>
        /// Raised on each load; a result is applied only if its version still matches. Example:
        /// loads 1 and 2 start, load 1 returns last, 1 != 2, so its rows are dropped.
        /// </summary>
        int versaoCarga;

        /// <summary>
        /// Makes ConfigurarDataGrid run only on the first bind.
        /// </summary>
        bool confGrid = false;

        /// <summary>
        /// Habilita ou desabilita as opções do menu conforme a grid tenha dados
        /// </summary>
        void ValidarOpcoes(bool ativar) {
            // Filtering, export and printing need rows; the toolbar panel and menu pair used at
            // Load is then passed to BotoesFormularios for its AlterarEnabled step.
            mnuFiltrar.Enabled = mnuExportaExcel.Enabled = mnuImprimir.Enabled = ativar;

            BotoesFormularios b = new BotoesFormularios(this.pnFerramentas, mnuOpcoes);
            b.AlterarEnabled();
        }

        delegate void PreencheDataGrid(DataTable dt);
        /// <summary>
        /// Runs on the UI thread through BeginInvoke. Grid and chart share one DataTable, and
        /// DataBind makes the chart read its idConta, Saldo and Compensado members. Zero rows gives
        /// "0 registros encontrados.".
        /// </summary>
        private void preencheDataGrid(DataTable dt) {
            dgvRelatContas.DataSource =
                graficoSaldo.DataSource = dt;
            graficoSaldo.DataBind();

            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled = true;

            ValidarOpcoes(dgvRelatContas.Rows.Count > 0);

            // Hidden totals are not kept up to date; Totais computes them when the panel is shown.
            if (tabTotais.Visible)
                CalcularTotais();

            if (!confGrid) {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatContas, string.Empty);
                confGrid = true;
            }

            // The search text survives a reload, so it is applied again to the new rows.
            if (!string.IsNullOrEmpty(txtLocalizar.Text)) FiltrarLocalizar();

            // Undoes the wait cursors set in Carregar.
            Cursor = Cursors.Default;
            dgvRelatContas.Cursor = Cursors.Default;

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Preenche o dgv com consulta do sql
        /// </summary>
        void ThreadSecundaria(string filtro, int versao) {
            // Runs on a worker thread, so it touches no control directly; the version check inside
            // the posted lambda runs on the UI thread against the current versaoCarga.
            try {
                // Cria BLL de Contas
                BLLContas nh = new BLLContas();

                PreencheDataGrid pt = new PreencheDataGrid(preencheDataGrid);
                var dt = nh.RelatContas(filtro);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) pt(dt); }));
            } catch (Exception e) {
                MessageBox.Show(e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mostra janela de impressão
        /// </summary>
        void Imprimir() {
            // When the chart is shown it is saved as a PNG in the startup folder and its file name
            // is passed on; totals are included only when their panel is visible.
            string[] nomeImgs = null;
            if (tabGrafico.Visible) {
                graficoSaldo.SaveImage(System.IO.Path.Combine(Application.StartupPath, "graf1.png"), System.Drawing.Imaging.ImageFormat.Png);
                nomeImgs = new string[] { @"graf1.png" };
            }

            Auxiliar.Converter.GerarHTML(new Auxiliar.DadosGridToHTML {
                Dgv = dgvRelatContas,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                PathImagens = nomeImgs,
                LogoTipo = EmitentePadrao.LogoTipo
            });
        }

        /// <summary>
        /// Ajusta as colunas para caberem dentro da area do grid
        /// </summary>
        void AjustarColunas() {
            // Sizes each column to its contents, by index.
            foreach (DataGridViewColumn c in dgvRelatContas.Columns) dgvRelatContas.AutoResizeColumn(c.Index);
        }

        /// <summary>
        /// Abre formulario de gerenciamento de colunas
        /// </summary>
        void GerenColunas() {
            GerenciarColunas.ConfigurarColunas(dgvRelatContas, string.Empty);
        }

        /// <summary>
        /// Exporta o grid para o excel
        /// </summary>
        void ExportarExcel() {
            try {
                // Cria variavel de exportacao para o excel
                Auxiliar.DataGridViewToExcel meuExcel = new Auxiliar.DataGridViewToExcel();

                // Exporta para o excel
                meuExcel.ExportToExcel(dgvRelatContas);
            } catch (Exception e) {
                MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fecha o usercontrol
        /// </summary>
        void Fechar() {
            Hide();
            Dispose();
        }

        /// <summary>
        /// Aciona eventos dos botões da lista do topo da tela
        /// </summary>
        void ClickBotoes(object sender, EventArgs e) {
            // Each generated button's Tag holds a menu item name, mapped here to the same action
            // as that item's handler; any other tag does nothing.
            switch ((sender as zBotao).Tag.ToString()) {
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
                case "mnuGrafico":
                    Grafico();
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

        // carrega os registros do relatório
        void Carregar() {
            // Appends each non-empty fragment, the first with WHERE and the rest with AND.
            // Example: type Caixa with the default active filter gives "WHERE Tipo = 'CAIXA' AND
            // DataEncerramento IS NULL"; all empty gives an empty filter and no WHERE.
            sqlFiltro = string.Empty;

            if (!string.IsNullOrEmpty(sqlFiltroTipo)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroTipo);
            if (!string.IsNullOrEmpty(sqlFiltroDestino)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroDestino);
            if (!string.IsNullOrEmpty(sqlFiltroEncerradas)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroEncerradas);
            if (!string.IsNullOrEmpty(sqlMontaFiltro)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);

            // Copied to locals so the thread sees this call's values, not later field changes.
            string filtro = sqlFiltro;
            // Prefix increment makes this load the current version before its thread exists.
            int versao = ++versaoCarga;
            Thread t = new Thread(() => ThreadSecundaria(filtro, versao));

            Cursor = Cursors.WaitCursor;
            dgvRelatContas.Cursor = Cursors.WaitCursor;

            lblQtdRegistros.Text = @"Aguarde...";

            // Started after the waiting state is set; preencheDataGrid is posted to the UI thread
            // and cannot run before this handler returns.
            t.Start();
        }

        /// <summary>
        /// Toolbar buttons are created and wired to ClickBotoes before the first load.
        /// </summary>
        private void ctrRelatContas_Load(object sender, EventArgs e) {
            BotoesFormularios b = new BotoesFormularios(this.pnFerramentas, mnuOpcoes);
            b.CriarBotoes(ClickBotoes);

            Carregar();
        }

        private void mnuFechar_Click(object sender, EventArgs e) {
            Fechar();
        }

        private void FiltrarLocalizar() {
            // Passes the label so the count follows the search, and CalcularTotais only while the
            // totals panel is visible.
            Auxiliar.Filtrar.DataGrid(dgvRelatContas, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? (Action)CalcularTotais : null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e) {
            FiltrarLocalizar();
        }

        private void dgvRelatContas_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Clicks outside a column are ignored; a column with no ValueType keeps the previous
            // search type.
            if (e.ColumnIndex < 0) return;
            campo_busca = dgvRelatContas.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatContas.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatContas.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void mnuImprimir_Click(object sender, EventArgs e) {
            Imprimir();
        }

        private void mnuExportaExcel_Click(object sender, EventArgs e) {
            ExportarExcel();
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e) {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e) {
            GerenColunas();
        }

        private void ClickTipo_Click(object sender, EventArgs e) {
            mnuTipoTodos.Checked = mnuTipoCaixa.Checked = mnuTipoCorrente.Checked = mnuTipoPoupanca.Checked = mnuTipoOutros.Checked = false;

            var mnu = (ToolStripMenuItem)sender;

            if (mnu.Name == @"mnuTipoCaixa")
                sqlFiltroTipo = " Tipo = 'CAIXA' ";
            else if (mnu.Name == @"mnuTipoCorrente")
                sqlFiltroTipo = " Tipo = 'CONTA CORRENTE' ";
            else if (mnu.Name == @"mnuTipoPoupanca")
                sqlFiltroTipo = " Tipo = 'POUPANÇA' ";
            else if (mnu.Name == @"mnuTipoOutros")
                sqlFiltroTipo = " Tipo = 'OUTRO' ";
            else
                sqlFiltroTipo = string.Empty;

            mnu.Checked = true;

            Carregar();
        }

        private void dgvRelatContas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            try {
                // Indices 11 and 12 are colSaldo and colCompensado in the grid's column order.
                // Closed accounts get gray italic on every cell, overriding the red. A DBNull
                // balance makes Convert.ToDecimal throw, and the empty catch leaves that cell with
                // its default style.
                decimal saldo = Convert.ToDecimal(dgvRelatContas.Rows[e.RowIndex].Cells["colSaldo"].Value);
                decimal compensado = Convert.ToDecimal(dgvRelatContas.Rows[e.RowIndex].Cells["colCompensado"].Value);
                bool encerrada = !(dgvRelatContas.Rows[e.RowIndex].Cells["colEncerramento"].Value == DBNull.Value);

                if (e.ColumnIndex == 11)
                    if (saldo < 0) e.CellStyle.ForeColor = Color.Red;

                if (e.ColumnIndex == 12)
                    if (compensado < 0) e.CellStyle.ForeColor = Color.Red;

                if (encerrada) {
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Italic);
                    e.CellStyle.ForeColor = Color.Gray;
                }
            } catch { }
        }

        /// <summary>
        /// Calcula os totais dos valores apresentados
        /// </summary>
        private void CalcularTotais() {
            // DBNull values are skipped. Example: 100.00, -30.50 and null sum to 69.50, shown by
            // N2 with two decimals in the current culture.
            lvTotais.Items.Clear();

            decimal dbSaldo = 0,
                    dbCompensado = 0;

            foreach (DataGridViewRow linha in dgvRelatContas.Rows) {
                if (!(linha.Cells["colSaldo"].Value == DBNull.Value)) 
                    dbSaldo += Convert.ToDecimal(linha.Cells["colSaldo"].Value);
                if (!(linha.Cells["colCompensado"].Value == DBNull.Value)) 
                    dbCompensado += Convert.ToDecimal(linha.Cells["colCompensado"].Value);
            }

            ListViewItem item = new ListViewItem();

            item.Text = "Saldo Total:";
            item.SubItems.Add(dbSaldo.ToString("N2"));
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Compensado Total:";
            item.SubItems.Add(dbCompensado.ToString("N2"));
            lvTotais.Items.Add(item);
        }

        private void Totais() {
            // Permission is checked only when opening; totals are computed before the panel
            // becomes visible.
            if (!tabTotais.Visible) {
                if (!Permissao.Permitir("VIS_TOT_REL", true))
                    return;

                CalcularTotais();
                tabTotais.Visible = divisorTotais.Visible = true;
            } else
                tabTotais.Visible = divisorTotais.Visible = false;
        }

        private void mnuTotais_Click(object sender, EventArgs e) {
            Totais();
        }

        private void NovaConta() {
            // Id 0 opens the form for a new account; the list reloads only if it saved.
            frmContas FormContas = new frmContas(0);
            FormContas.ShowDialog();

            if (FormContas.Gravou) Carregar();
        }

        private void mnuNova_Click(object sender, EventArgs e) => NovaConta();

        private void Alterar() {
            // Needs exactly one selected row; its colidConta value is the id to edit.
            if (dgvRelatContas.SelectedRows.Count != 1) return;

            frmContas FormContas = new frmContas(Convert.ToInt64(dgvRelatContas.SelectedRows[0].Cells["colidConta"].Value));
            FormContas.ShowDialog();

            if (FormContas.Gravou) Carregar();
        }

        private void mnuAlterar_Click(object sender, EventArgs e) => Alterar();

        private void Excluir() {
            try {
                // Selection, permission and confirmation are checked in that order, and any
                // failure shown in the catch also stops the reload.
                if (dgvRelatContas.SelectedRows.Count != 1) return;
                if (!Permissao.Permitir("EXC_CAD_CON_BAN", true)) return;

                if (MessageBox.Show("Deseja realmente excluir a conta financeira\n" + dgvRelatContas.SelectedRows[0].Cells["colDescricao"].Value.ToString() + "?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                BLLContas meuCliente = new BLLContas();

                meuCliente.Excluir(Convert.ToInt64(dgvRelatContas.SelectedRows[0].Cells[@"colidConta"].Value));

                // Reloads before the success message.
                Carregar();
                MessageBox.Show(@"Conta excluída com sucesso!", @"Excluindo...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FiltrarDados() {
            frmMontaFiltro frm;

            // The saved definition, if any, is passed so the dialog starts from it.
            if (filtro == null)
                frm = new frmMontaFiltro(dgvRelatContas, lblTitulo.Text.ToUpper(), UsuarioAtual.idPessoa, conexao.StringDeConexao);
            else
                frm = new frmMontaFiltro(dgvRelatContas, lblTitulo.Text.ToUpper(), UsuarioAtual.idPessoa, filtro, conexao.StringDeConexao);

            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            // Cancelling keeps the current filters and skips the reload.
            if (frm.Cancelou) return;

            if (string.IsNullOrEmpty(frm.Query)) filtro = null;

            // The builder's query becomes the last condition Carregar appends.
            sqlMontaFiltro = frm.Query;
            filtro = frm.Filtro;

            Carregar();
        }

        private void mnuExcluir_Click(object sender, EventArgs e) {
            Excluir();
        }

        private void btAtualizar_Click(object sender, EventArgs e) {
            Carregar();
        }

        private void Grafico() {
            // Chart tab and its splitter are shown or hidden together.
            divGrafico.Visible = tabGrafico.Visible = !tabGrafico.Visible;
        }

        private void mnuGrafico_Click(object sender, EventArgs e) {
            Grafico();
        }

        private void dgvRelatContas_DoubleClick(object sender, EventArgs e) {
            Alterar();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e) {
            FiltrarDados();
        }

        private void TipoEncerradas_Click(object sender, EventArgs e) {
            // Same radio pattern: active gives IS NULL, closed gives IS NOT NULL, and both give no
            // condition.
            mnuAtivas.Checked = mnuEncerradas.Checked = mnuAtivasEncerradas.Checked = false;

            var mnu = (ToolStripMenuItem)sender;

            if (mnu.Name == @"mnuAtivas")
                sqlFiltroEncerradas = " DataEncerramento IS NULL ";
            else if (mnu.Name == @"mnuEncerradas")
                sqlFiltroEncerradas = " DataEncerramento IS NOT NULL ";
            else
                sqlFiltroEncerradas = string.Empty;

            mnu.Checked = true;

            Carregar();
        }
    }
}
