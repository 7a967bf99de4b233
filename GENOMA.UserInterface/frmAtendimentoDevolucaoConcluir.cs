/*
 * The constructor loads the return once and shows its number, customer and total, then fills the
 * account list; a register with a positive id fixes the account to its own and locks the list.
 * Clicking Concluir runs three steps in order: it records the outflow entry, puts each item back
 * in stock, then closes the return. If any step throws, its message is shown, the form stays open,
 * and the steps already done are not reversed here.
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
    /// Conclusão de uma devolução gravada (tipo DV) com o valor devolvido em dinheiro: como a própria
    /// tela de devolução faz, lança a saída do valor na conta escolhida (sangria quando há caixa),
    /// devolve os itens ao estoque e fecha a devolução (BLLAtendimentos.DevolucaoFechar).
    /// </summary>
    public partial class frmAtendimentoDevolucaoConcluir : Form
    {
        /// <summary>
        /// Read once when the form opens, so the concluded check on click reflects that moment, not
        /// later changes.
        /// </summary>
        private readonly Atendimentos devolucao;
        private readonly Caixas caixa;

        /// <summary>
        /// Without a register, the default account is preselected and the list stays editable.
        /// </summary>
        public frmAtendimentoDevolucaoConcluir(long idAtendimento) : this(idAtendimento, null)
        {
        }

        public frmAtendimentoDevolucaoConcluir(long idAtendimento, Caixas caixa)
        {
            InitializeComponent();
            this.caixa = caixa;
            devolucao = new BLLAtendimentos().Exibir(idAtendimento);
            lblDevolucao.Text = devolucao.idAtendimento.ToString();
            lblCliente.Text = devolucao.Pessoa?.Nome;
            lblTotal.Text = devolucao.Total.ToString("N2");
            cboConta.DisplayMember = "Descricao";
            cboConta.ValueMember = "idConta";
            cboConta.DataSource = new BLLContas().ListarContasCaixa();
            // Example: a register with idCaixa 5 and idConta 3 preselects account 3; a null
            // register or idCaixa 0 falls back to Config.idContaCaixaPadrao.
            long padrao = caixa != null && caixa.idCaixa > 0 ? caixa.idConta : Config.idContaCaixaPadrao;
            // The default is selected only if it is in the list, otherwise the list keeps its own
            // selection; the cast requires ListarContasCaixa to return a List<Contas>.
            if (((List<Contas>)cboConta.DataSource).Any(c => c.idConta == padrao))
                cboConta.SelectedValue = padrao;
            cboConta.Enabled = !(caixa != null && caixa.idCaixa > 0);
        }

        private void btConcluir_Click(object sender, EventArgs e)
        {
            if (devolucao.Fechamento != null)
            {
                MessageBox.Show("Esta devolução já foi concluída.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Rejects both an empty selection and an account id of zero or less.
            if (!(cboConta.SelectedItem is Contas conta) || conta.idConta <= 0)
            {
                MessageBox.Show("Selecione a conta de onde sai o dinheiro devolvido.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bool comCaixa = caixa != null && caixa.idCaixa > 0;
            try
            {
                Cursor = Cursors.WaitCursor;
                // One server timestamp feeds all four dates so they match.
                DateTime data = BLLGeral.DataHoraServidor;
                // Example for return 123: Documento is "SANGRIA" with a register, otherwise
                // "DV123"; Historico is "DV123 - " followed by the name, which is empty when there
                // is no customer.
                var lanc = new Lancamentos
                {
                    DataCompensado = data,
                    DataLancamento = data,
                    DataOcorrencia = data,
                    DataVencimento = data,
                    Documento = comCaixa ? "SANGRIA" : "DV" + devolucao.idAtendimento,
                    Historico = "DV" + devolucao.idAtendimento + " - " + devolucao.Pessoa?.Nome,
                    idAtendimento = devolucao.idAtendimento,
                    idConta = conta.idConta,
                    idEmitente = EmitentePadrao.idEmitente,
                    idGFinanceiro = Config.idGFinanceiroDevolvVenda,
                    Obs = "Lançamento efetuado pelo sistema de Fatura.\n" + devolucao.Observacoes,
                    Valor = devolucao.Total,
                    idCentro = 1
                };
                // The entry is tied to the register only in register mode.
                if (comCaixa) lanc.idCaixa = caixa.idCaixa;
                new BLLLancamentos().Incluir(lanc);

                var objItens = new BLLItens();
                // Each item of the return is added back to stock with its own quantity.
                foreach (AtendimentosItens item in new BLLAtendimentos().ListaAtendItens(devolucao.idAtendimento))
                    objItens.EstoqueAdd(item.idItem, item.idCodBarras, item.Quantidade);

                new BLLAtendimentos().DevolucaoFechar(devolucao.idAtendimento, devolucao.Total, 0, conta.idConta, comCaixa ? caixa.idCaixa : 0);
                MessageBox.Show("Devolução concluída com sucesso!", "Concluído...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the cursor on both success and error.
                Cursor = Cursors.Default;
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
