/*
 * Lists the authorised NFC-e of a date range and lets the operator either cancel the selected note
 * at SEFAZ with a justification or open a return of its items. A cancel loads the full document
 * into DF, subscribes On_RetDFe to DFeEventHub.OnRetDFe and calls Cancelar. On_RetDFe reads the
 * return code and, when it counts as homologated, cancels each linked atendimento and reverses its
 * TEF. The grid is reloaded after each action.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using GENOMA.UserInterface;
using WelvaRa;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// NFC-e autorizadas do período (BLLDocumentosFiscais.ListarNFCeCancDevolv): dentro do prazo, a
    /// nota pode ser cancelada na SEFAZ com justificativa (cancelada, a venda é cancelada e o TEF
    /// estornado); fora dele, e também dentro, os itens podem ser devolvidos (frmAtendimentoDevolucao,
    /// no caixa do terminal).
    /// </summary>
    public partial class frmCancelarDevolver : Form
    {
        private readonly BLLDocumentosFiscais objDF = new BLLDocumentosFiscais();
        private readonly Caixas Caixa;
        private readonly long idContaCaixa;
        private DocumentosFiscais DF;

        public frmCancelarDevolver(Caixas caixa, long _idContaCaixa)
        {
            InitializeComponent();
            Caixa = caixa;
            idContaCaixa = _idContaCaixa;
            dgvNFCe.AutoGenerateColumns = false;
            dtpInicial.Value = dtpFinal.Value = DateTime.Today;
            Carregar();
        }

        /// <summary>
        /// Both ends are truncated to the date, so the final day is included whole.
        /// </summary>
        private void Carregar() => dgvNFCe.DataSource = objDF.ListarNFCeCancDevolv(dtpInicial.Value.Date, dtpFinal.Value.Date)?.ToList();

        /// <summary>
        /// Null when no row is current or the row is not bound to DadosReenviarNFCe, and both
        /// buttons then return silently.
        /// </summary>
        private DadosReenviarNFCe Selecionada => dgvNFCe.CurrentRow?.DataBoundItem as DadosReenviarNFCe;

        private void btListar_Click(object sender, EventArgs e) => Carregar();

        private void btCancelarNFCe_Click(object sender, EventArgs e)
        {
            DadosReenviarNFCe nota = Selecionada;
            if (nota == null) return;
            // A note with this status is past its cancellation window, so only a return of its
            // items remains.
            if (nota.Status == "DEVOLUÇÃO")
            {
                MessageBox.Show("O prazo de cancelamento desta NFC-e terminou.\nFaça a devolução dos itens.", "Cancelamento...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The trimmed text must have at least 15 characters. Fourteen characters plus spaces
            // are refused.
            if (txtJustificativa.Text.Trim().Length < 15)
            {
                MessageBox.Show("A justificativa informada possui menos de 15 caracteres.\nVerifique e tente novamente.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtJustificativa.Focus();
                return;
            }
            if (MessageBox.Show($"Confirma o cancelamento da NFC-e nº {nota.Numero}?", "Cancelando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            Cursor = Cursors.WaitCursor;
            // The handler is added before Cancelar and removed in finally, so repeated cancels do
            // not stack handlers.
            DFeEventHub.OnRetDFe += On_RetDFe;
            try
            {
                // DF is assigned before Cancelar, because On_RetDFe reads this note's atendimentos
                // from it.
                DF = objDF.Exibir(nota.idDFiscal, true, true);
                DF.JustCancelamento = txtJustificativa.Text.Trim();
                new BriviliaNFeNFCe(DF).Cancelar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DFeEventHub.OnRetDFe -= On_RetDFe;
                Cursor = Cursors.Default;
            }
            // Runs after an error too, so the grid shows the current status.
            Carregar();
        }

        /// <summary>Cancelamento homologado (135/155): a venda da nota é cancelada e seus pagamentos TEF estornados.</summary>
        private void On_RetDFe(object sender, DFeRetorno e)
        {
            // Only codes 135 and 155 count as success. A null return shows the failure message
            // with empty details.
            if (e != null && (e.Codigo == 135 || e.Codigo == 155))
            {
                // A null list gives no iterations, so nothing is cancelled.
                foreach (long idAtendimento in DF.IdAtendDocFiscal ?? Enumerable.Empty<long>())
                {
                    new BLLAtendimentos().Cancelamento(idAtendimento, true);
                    CancelaTEF_CNC.Atendimento(idAtendimento);
                }
                MessageBox.Show("NFC-e cancelada.\n\n" + e, "Cancelamento...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show("A NFC-e não foi cancelada.\n\n" + (e?.ToString() ?? string.Empty), "Cancelamento...", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btDevolver_Click(object sender, EventArgs e)
        {
            DadosReenviarNFCe nota = Selecionada;
            if (nota == null) return;
            // Only the first linked atendimento is used. A null list or an empty one gives 0.
            long idAtendimento = objDF.Exibir(nota.idDFiscal).IdAtendDocFiscal?.FirstOrDefault() ?? 0;
            if (idAtendimento == 0)
            {
                MessageBox.Show("Esta NFC-e não tem venda vinculada.", "Devolução...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The return screen is modal, and the grid is reloaded only after it closes.
            new frmAtendimentoDevolucao(new BLLAtendimentos().AtendimentoToDevolucao(idAtendimento), Caixa) { ShowInTaskbar = false }.ShowDialog();
            Carregar();
        }

        private void btSair_Click(object sender, EventArgs e) => Close();
    }
}
