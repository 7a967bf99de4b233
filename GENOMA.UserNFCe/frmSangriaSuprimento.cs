/*
 * Builds one Lancamentos from the chosen kind, the typed value and the caixa's account, then saves
 * it and moves the caixa total. After that it prints the receipt. Saving and printing sit in
 * separate try blocks, so a print failure only warns after the entry is already stored.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Retirada (sangria) ou entrada (suprimento) de dinheiro no caixa aberto: o lançamento na conta
    /// do caixa ("SANGRIA"/"SUPRIMENTO", com o grupo financeiro da configuração; a sangria vira
    /// transferência para a conta configurada quando TransfSangria), o total do caixa e o comprovante.
    /// </summary>
    public partial class frmSangriaSuprimento : Form
    {
        private readonly BLLCaixas objCaixa = new BLLCaixas();
        /// <summary>
        /// Set once by the constructor. Each save reloads this caixa to read its idConta.
        /// </summary>
        private readonly long idCaixa;

        public frmSangriaSuprimento(long _idCaixa)
        {
            InitializeComponent();
            idCaixa = _idCaixa;
            lblCaixa.Text = "Caixa nº " + idCaixa;
            txtValor.Text = "0,00";
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // Read once so the document text, financial group, caixa update and receipt type all
            // follow the same choice.
            bool sangria = rbSangria.Checked;
            long idLancamento;
            try
            {
                Caixas caixa = objCaixa.Exibir(idCaixa);
                // Taken once, so the entry, due and cleared dates share one moment. DataVencimento
                // keeps only the date.
                DateTime agora = BLLGeral.DataHoraServidor;
                Lancamentos l = new Lancamentos
                {
                    idEmitente = EmitentePadrao.idEmitente,
                    idConta = caixa.idConta,
                    idCaixa = idCaixa,
                    idCentro = 1,
                    Documento = sangria ? "SANGRIA" : "SUPRIMENTO",
                    Historico = txtHistorico.Text.Trim(),
                    Valor = txtValor.Valor,
                    idGFinanceiro = sangria ? Config.idGFinanceiroSangria : Config.idGFinanceiroSuprimento,
                    DataLancamento = agora,
                    DataVencimento = agora.Date,
                    DataCompensado = agora
                };
                BLLLancamentos objL = new BLLLancamentos();
                // Only a sangria with TransfSangria on becomes a Despesa transfer to
                // idContaTransfSangria. Its id is taken from Item1 of the returned tuple.
                if (sangria && Config.TransfSangria)
                {
                    l.idContaTransferencia = Config.idContaTransfSangria;
                    l.Tipo = Enums.TipoTransacao.Despesa;
                    l.idLancamento = objL.IncluirTransferencia(l).Item1.idLancamento;
                }
                else
                    objL.Incluir(l);

                // Runs only after the entry was saved. If saving throws, the caixa total is left
                // as it was.
                if (sangria) objCaixa.Sangria(l.Valor, idCaixa);
                else objCaixa.Suprimento(l.Valor, idCaixa);
                // Copied out of the try so the print step can find the saved entry by id.
                idLancamento = l.idLancamento;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The form stays open with its inputs, so the user can retry.
                return;
            }
            try
            {
                // The mini-printer path reloads the entry through Exibir. The other path prints
                // through BLLCaixas by id and type.
                if (Config.MiniImpressora)
                    new BLLLancamentos().ImprimirMiniImpressora_SangriaSuprimento(new BLLLancamentos().Exibir(idLancamento, false), Config.ModeloMiniImpressora);
                else
                    objCaixa.Imprimir(idLancamento, sangria ? TipoLancamento.Sangria : TipoLancamento.Suprimento);
            }
            catch (Exception ex)
            {
                MessageBox.Show("O lançamento foi gravado, mas o comprovante não pôde ser impresso.\n\n" + ex.Message, "Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
