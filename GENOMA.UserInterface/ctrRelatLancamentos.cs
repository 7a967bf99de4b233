/*
 * Lists one account's entries over a chosen period, totals credits and debits, and opens the entry
 * form to add, edit or delete them. The constructor fills both combo boxes and sets default
 * filters. Carregar is the single reload path. The indice field carries the row to reselect across
 * reloads: the edit and delete actions set it, while the load and new buttons clear it. Print and
 * Excel export work from whatever the grid currently shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Relatório dos lançamentos de uma conta (caixa ou banco) no período, aberto pelo menu
    /// (btRelatLancamentos): filtra por conta, período e campo de data (BLLLancamentos.Relatorio),
    /// mostra créditos, débitos e o saldo do período, e abre frmLancamentos para incluir, alterar
    /// ou excluir. frmLancamentos chama <see cref="Carregar"/> depois de incluir.
    /// </summary>
    public partial class ctrRelatLancamentos : UserControl
    {
        /// <summary>
        /// Row to reselect after the next reload; -1, or any value past the last row, makes
        /// Carregar select the last row instead.
        /// </summary>
        private int indice = -1;

        public ctrRelatLancamentos()
        {
            InitializeComponent();
            // Each option's Id is a date column name; Carregar passes the selected Id to Relatorio
            // as a string.
            cboCampoData.DisplayMember = "Texto";
            cboCampoData.ValueMember = "Id";
            cboCampoData.DataSource = new[]
            {
                new { Id = "DataLancamento", Texto = "Lançamento" },
                new { Id = "DataVencimento", Texto = "Vencimento" }, new { Id = "DataCompensado", Texto = "Compensação" },
                new { Id = "DataOcorrencia", Texto = "Ocorrência" }
            };
            cboConta.DisplayMember = "Descricao";
            cboConta.ValueMember = "idConta";
            cboConta.DataSource = new BLLContas().ListarContas();
            // A configured default account above zero is preselected; otherwise the combo keeps
            // its initial selection.
            if (Config != null && Config.idContaCaixaPadrao > 0) cboConta.SelectedValue = Config.idContaCaixaPadrao;
            // Uses the server clock, not the local one, so the default period runs from the first
            // day of the server's current month through the server's current date.
            DateTime hoje = BLLGeral.DataHoraServidor.Date;
            txtDataIni.Text = new DateTime(hoje.Year, hoje.Month, 1).ToShortDateString();
            txtDataFim.Text = hoje.ToShortDateString();
        }

        /// <summary>
        /// Both the first list entry (index 0) and no selection (-1) yield 0 here, and 0 is what
        /// Relatorio then receives.
        /// </summary>
        private long IdConta => cboConta.SelectedIndex > 0 ? Convert.ToInt64(cboConta.SelectedValue) : 0;

        /// <summary>Recarrega os lançamentos com a conta, o período e o campo de data escolhidos.</summary>
        public void Carregar()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DataTable dt = new BLLLancamentos().Relatorio(IdConta, txtDataIni.Valor.Date, txtDataFim.Valor.Date, string.Empty, cboCampoData.SelectedValue as string);
                dgvLancamentos.DataSource = dt;
                // These columns stay in the data but are hidden; Alterar and Excluir still read
                // idLancamento, idGFinanceiro and Valor from the hidden cells.
                foreach (string coluna in new[] { "idEmitente", "idLancamento", "idConta", "idGFinanceiro", "idPessoa", "idCentro", "idTitulo", "Valor", "DataEmissao" })
                    if (dgvLancamentos.Columns.Contains(coluna)) dgvLancamentos.Columns[coluna].Visible = false;
                foreach (string coluna in new[] { "Debito", "Credito" })
                    if (dgvLancamentos.Columns.Contains(coluna)) dgvLancamentos.Columns[coluna].DefaultCellStyle.Format = "N2";

                // Example: credits of 150.00 and 40.00 with a single debit of 60.00 give Créditos
                // 190.00, Débitos 60.00 and Saldo 130.00.
                decimal creditos = dt.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Credito"]));
                decimal debitos = dt.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Debito"]));
                lblTotais.Text = $"{dt.Rows.Count} lançamento(s).   Créditos: {creditos:N2}   Débitos: {debitos:N2}   Saldo do período: {creditos - debitos:N2}";

                if (dgvLancamentos.Rows.Count > 0)
                {
                    int linha = indice >= 0 && indice < dgvLancamentos.Rows.Count ? indice : dgvLancamentos.Rows.Count - 1;
                    // The current cell is set to the row's first visible cell because WinForms
                    // rejects a hidden cell as CurrentCell, and the leading columns are hidden
                    // above.
                    dgvLancamentos.CurrentCell = dgvLancamentos.Rows[linha].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btCarregar_Click(object sender, EventArgs e)
        {
            if (txtDataIni.Valor > txtDataFim.Valor)
            {
                MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Clearing indice makes a fresh load land on the last row.
            indice = -1;
            Carregar();
        }

        private void Novo()
        {
            // Nothing happens, not even a reload, when the permission check fails.
            if (!Permissao.Permitir("INC_LAN_FIN")) return;
            indice = -1;
            using (var f = new frmLancamentos(IdConta, this) { ShowInTaskbar = false })
                f.ShowDialog();
            // Always reloads after the dialog closes, whether or not anything was saved.
            Carregar();
        }

        private void Alterar()
        {
            if (dgvLancamentos.CurrentRow == null) return;
            if (!Permissao.Permitir("ALT_LAN_FIN")) return;
            indice = dgvLancamentos.CurrentRow.Index;
            // Every row's id is passed in grid order, with indice giving the position of the
            // selected row in that list.
            List<long> ids = dgvLancamentos.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["idLancamento"].Value)).ToList();
            using (var f = new frmLancamentos(ids, indice, false, true) { ShowInTaskbar = false })
            {
                f.ShowDialog();
                // Reloads only when the form reports a change, so indice keeps the edited row
                // selected.
                if (f.Alterado) Carregar();
            }
        }

        private void Excluir()
        {
            if (dgvLancamentos.CurrentRow == null) return;
            if (!Permissao.Permitir("EXC_LAN_FIN")) return;
            DataGridViewRow linha = dgvLancamentos.CurrentRow;
            // The absolute amount is used in both the figure and its spelled-out text, so a
            // negative stored value appears as positive.
            decimal valor = Math.Abs(Convert.ToDecimal(linha.Cells["Valor"].Value));
            string extenso = Converter.toExtenso(valor, "real", "reais", "centavo", "centavos", true).ToLower();
            if (MessageBox.Show($"Confirma a exclusão do lançamento: {linha.Cells["Historico"].Value.ToString().Trim()}\nno valor de {valor:C2} ({extenso})?",
                    "Excluindo lançamento...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // Sem grupo financeiro o lançamento é uma transferência: sai das duas contas.
            bool transferencia = linha.Cells["idGFinanceiro"].Value == DBNull.Value || Convert.ToInt64(linha.Cells["idGFinanceiro"].Value) == 0;
            // Transfers require a second confirmation; answering No to either question aborts
            // before anything is deleted.
            if (transferencia && MessageBox.Show("Atenção!\n\nO lançamento selecionado se refere a uma transferência.\nA exclusão deste lançamento acarretará na exclusão tanto na conta de origem quanto na conta de destino.\n\nDeseja continuar com a exclusão desta transferência?",
                    "Excluindo lançamento...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            try
            {
                long id = Convert.ToInt64(linha.Cells["idLancamento"].Value);
                var bll = new BLLLancamentos();
                if (transferencia) bll.ExcluirTransferencia(id); else bll.Excluir(id);
                // Targets the row above the deleted one. Example: deleting row 3 reselects row 2;
                // deleting row 0 gives -1, so the last row is selected.
                indice = linha.Index - 1;
                Carregar();
                // Shown only after the delete and the reload both succeed; a failure in either
                // goes to the catch instead.
                MessageBox.Show("Lançamento excluído com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Imprimir()
        {
            // The titles come from the filter controls as they are now, and the subtitle reuses
            // the totals line from the last load.
            Converter.GerarHTML(new DadosGridToHTML
            {
                Dgv = dgvLancamentos,
                Titulo1 = "Lançamentos: " + cboConta.Text,
                Titulo2 = $"Período ({cboCampoData.Text}): {txtDataIni.Text} a {txtDataFim.Text}.",
                Subtitulo = lblTotais.Text,
                Empresa = EmitentePadrao.Dados,
                LogoTipo = EmitentePadrao.LogoTipo
            });
        }

        private void ExportarExcel()
        {
            try
            {
                new DataGridViewToExcel().ExportToExcel(dgvLancamentos);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btNovo_Click(object sender, EventArgs e) => Novo();
        private void btAlterar_Click(object sender, EventArgs e) => Alterar();
        private void btExcluir_Click(object sender, EventArgs e) => Excluir();
        private void btImprimir_Click(object sender, EventArgs e) => Imprimir();
        private void btExportar_Click(object sender, EventArgs e) => ExportarExcel();
        /// <summary>
        /// RowIndex -1 is a header double-click and is ignored.
        /// </summary>
        private void dgvLancamentos_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Alterar(); }

        private void btFechar_Click(object sender, EventArgs e)
        {
            // The control hides itself and is then disposed, which also disposes its child
            // controls.
            Hide();
            Dispose();
        }
    }
}
