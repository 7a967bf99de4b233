/*
 * Loads the current emitter's daily-summary settings into the form's controls when it is built,
 * and writes them back when the user saves. The stock valuation is kept as one of three codes,
 * matched by position to the combo entries. Banks and financial groups are kept as comma-separated
 * id strings: Marcar unpacks them into checked list items, and Marcados packs the checked items
 * back. If the load returns null, a new ResumoConfiguracao supplies the defaults. A failed load or
 * save is shown in a message box and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Configuração do resumo diário do emitente (BLLResumoDiario.ExibirConfResumo/GravarConfResumo):
    /// como o estoque é avaliado, se entram itens inativos e quantidades negativas, as contas que
    /// formam os bancos e os grupos financeiros das despesas (os ids separados por vírgula), se as
    /// diferenças de títulos entram e se o resumo está desativado.
    /// </summary>
    public partial class frmResumoConfiguracao : Form
    {
        /// <summary>
        /// Position in this array equals the item index in cboEstoque, so the code and the index
        /// convert both ways.
        /// </summary>
        private static readonly string[] avaliacoes = { "M", "C", "V" };

        public frmResumoConfiguracao()
        {
            InitializeComponent();
            try
            {
                ResumoConfiguracao conf = BLLResumoDiario.ExibirConfResumo(EmitentePadrao.idEmitente) ?? new ResumoConfiguracao();
                // Array.IndexOf returns -1 for a null or unknown code, and Math.Max turns that
                // into 0. So "C" selects index 1, while "X" gives -1 and falls back to the first
                // entry.
                cboEstoque.SelectedIndex = Math.Max(0, Array.IndexOf(avaliacoes, conf.Estoque));
                chkInativos.Checked = conf.IncluirInativos;
                chkQtdNegativa.Checked = conf.IncluirQtdNegativa;
                chkDifTitulos.Checked = conf.xDifTitulos;
                chkInativo.Checked = conf.Inativo;
                // DateTime.MinValue means no summary has been recorded yet. "g" prints a short
                // date and time in the current culture.
                lblUltimo.Text = conf.UltimoResumo > DateTime.MinValue ? "Último resumo: " + conf.UltimoResumo.ToString("g") : string.Empty;
                // Accounts with idConta of 0 or less are left out of the bank list.
                Marcar(lstBancos, new BLLContas().ListarContas().Where(c => c.idConta > 0).Select(c => (c.idConta, c.Descricao)), conf.Bancos);
                // Only analytic groups whose Movimentacao is "D" are offered.
                Marcar(lstGFinanceiros, new BLLGFinanceiros().ListarGFinanceiro(false).Where(g => g.Analitico && g.Movimentacao == "D")
                    .Select(g => (g.idGFinanceiro, g.Descricao)), conf.GFinanceiros);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static void Marcar(CheckedListBox lista, IEnumerable<(long id, string descricao)> itens, string marcados)
        {
            // Splitting and trimming makes "3, 7" mark ids 3 and 7. A null string becomes one
            // empty entry, which matches no id.
            var ids = (marcados ?? string.Empty).Split(',').Select(x => x.Trim()).ToList();
            foreach (var (id, descricao) in itens)
                lista.Items.Add(new Auxiliar.InsereItens { Cod = id, Texto = descricao }, ids.Contains(id.ToString()));
        }

        /// <summary>
        /// Joins the Cod of the checked items in list order, so ids 3 and 7 give "3,7" and nothing
        /// checked gives an empty string. The cast works because Marcar adds only InsereItens
        /// items.
        /// </summary>
        private static string Marcados(CheckedListBox lista) =>
            string.Join(",", lista.CheckedItems.Cast<Auxiliar.InsereItens>().Select(i => i.Cod));

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // If the load failed before the combo got an index, SelectedIndex is -1. The array
                // lookup then throws, and the catch below shows the error.
                BLLResumoDiario.GravarConfResumo(new ResumoConfiguracao
                {
                    idEmitente = EmitentePadrao.idEmitente,
                    Estoque = avaliacoes[cboEstoque.SelectedIndex],
                    IncluirInativos = chkInativos.Checked,
                    IncluirQtdNegativa = chkQtdNegativa.Checked,
                    Bancos = Marcados(lstBancos),
                    GFinanceiros = Marcados(lstGFinanceiros),
                    Inativo = chkInativo.Checked,
                    xDifTitulos = chkDifTitulos.Checked
                });
                MessageBox.Show("Configuração gravada.", "Resumo diário...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reached only after GravarConfResumo returns, so a failed save keeps the form
                // open.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
