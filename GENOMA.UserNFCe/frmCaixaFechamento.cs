/*
 * Closes a till. The constructor reloads the till, adds its credit settlements and shows the
 * expected totals per payment method, with every counted field starting at zero. btFechar checks
 * the destination account and asks for confirmation. It then copies the system totals and the
 * operator's counted values onto Caixa, calls Fechar and prints the receipt. Printing has its own
 * try, so a print failure only warns, because the till is already closed by then.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Fecha o caixa: mostra o que o sistema apurou por forma de pagamento, recebe o que o operador
    /// conferiu e a conta que recebe o dinheiro; grava o fechamento (BLLCaixas.Fechar transfere o
    /// dinheiro esperado) e imprime o comprovante.
    /// </summary>
    public partial class frmCaixaFechamento : Form
    {
        private readonly BLLCaixas objCaixa = new BLLCaixas();
        private readonly Caixas Caixa;

        /// <summary>Dinheiro esperado: vendas, vales-compra e baixas em dinheiro, saldo inicial e suprimentos, menos sangrias.</summary>
        private decimal DinheiroEsperado => Caixa.detalhesVendas.Dinheiro + Caixa.detalhesVales.Dinheiro + Caixa.SaldoInicial + Caixa.Suprimento + Caixa.baixaCrediario.Dinheiro - Caixa.Sangria;

        public frmCaixaFechamento(Caixas caixa)
        {
            InitializeComponent();
            // The form works on a freshly loaded copy of the till, not on the object passed in.
            Caixa = objCaixa.Exibir(caixa.idCaixa);
            // baixaCrediario must be loaded before DinheiroEsperado is first read, because the
            // property adds its cash.
            Caixa.baixaCrediario = objCaixa.BaixasCrediario(Caixa.idCaixa);

            BLLContas bllConta = new BLLContas();
            cboContaDestino.DisplayMember = "Descricao";
            cboContaDestino.ValueMember = "idConta";
            cboContaDestino.DataSource = bllConta.ListarContas(false);
            if (Config != null) cboContaDestino.SelectedValue = Config.idContaCaixaPadrao;

            lblCaixa.Text = $"Caixa nº {Caixa.idCaixa} - aberto em {Caixa.Abertura:g}";
            DetalhesVendas v = Caixa.detalhesVendas;
            // Example: cash sales 100, cash vouchers 20, opening balance 50, supplies 30, cash
            // credit settlements 10 and withdrawals 40 give 100 + 20 + 50 + 30 + 10 − 40 = 170,00.
            lblDinheiro.Text = DinheiroEsperado.ToString("N2");
            // Cheque, card and PIX add sales, vouchers and credit settlements. Carteira and
            // ValeCompra show sales only.
            lblCheque.Text = (v.Cheque + Caixa.detalhesVales.Cheque + Caixa.baixaCrediario.Cheque).ToString("N2");
            lblCartao.Text = (v.Cartao + Caixa.detalhesVales.Cartao + Caixa.baixaCrediario.Cartao).ToString("N2");
            lblCarteira.Text = v.Carteira.ToString("N2");
            lblPIX.Text = (v.PIX + Caixa.detalhesVales.PIX + Caixa.baixaCrediario.PIX).ToString("N2");
            lblValeCompra.Text = v.ValeCompra.ToString("N2");
            lblResumo.Text = $"Saldo inicial {Caixa.SaldoInicial:N2}   Suprimentos {Caixa.Suprimento:N2}   Sangrias {Caixa.Sangria:N2}   Vendas {Caixa.TotalVendasGeral:N2}";
            foreach (var t in new[] { txtDinheiro, txtCheque, txtCartao, txtCarteira, txtPIX, txtValeCompra }) t.Text = "0,00";
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            // A destination account is demanded only when expected cash is positive. Otherwise an
            // empty selection passes and is stored as 0.
            if (DinheiroEsperado > 0 && Convert.ToInt64(cboContaDestino.SelectedValue ?? 0) <= 0)
            {
                MessageBox.Show("É necessário selecionar a conta de destino do dinheiro do caixa.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("Confirma o fechamento do caixa?", "Fechando o caixa...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            try
            {
                DetalhesVendas v = Caixa.detalhesVendas;
                Caixa.idPessoaF = UsuarioAtual.idPessoa;
                // The stored per-method totals are sales plus vouchers only. Opening balance,
                // supplies, withdrawals and credit-settlement cash reach the record only through
                // TotalTransferido.
                Caixa.Dinheiro = v.Dinheiro + Caixa.detalhesVales.Dinheiro;
                Caixa.Cheque = v.Cheque + Caixa.detalhesVales.Cheque;
                Caixa.Cartao = v.Cartao + Caixa.detalhesVales.Cartao;
                Caixa.Carteira = v.Carteira;
                Caixa.PIX = v.PIX + Caixa.detalhesVales.PIX;
                Caixa.ValeCompra = v.ValeCompra;
                // The Info fields hold what the operator counted, kept apart from the system
                // totals above.
                Caixa.InfoDinheiro = txtDinheiro.Valor;
                Caixa.InfoCheque = txtCheque.Valor;
                Caixa.InfoCartao = txtCartao.Valor;
                Caixa.InfoCarteira = txtCarteira.Valor;
                Caixa.InfoPIX = txtPIX.Valor;
                Caixa.InfoValeCompra = txtValeCompra.Valor;
                Caixa.idContaDestino = Convert.ToInt64(cboContaDestino.SelectedValue ?? 0);
                // A negative expected cash is clamped to zero. Example: opening 0, cash sales 20
                // and withdrawals 50 give −30, so 0 is transferred.
                Caixa.TotalTransferido = Math.Max(0, DinheiroEsperado);
                objCaixa.Fechar(Caixa);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If Fechar fails, the form stays open for a retry and nothing is printed.
                return;
            }
            try
            {
                if (Config.MiniImpressora)
                    objCaixa.ImprimirMiniImpressora_Fechamento(Caixa.idCaixa, Config.ModeloMiniImpressora, LocalMiniImpressora.Caixa);
                else
                    objCaixa.ImprimirFechamentoHTML(Caixa.idCaixa);
            }
            catch (Exception ex)
            {
                // The till is already closed here, so this is only a warning and the form still
                // closes.
                MessageBox.Show("O caixa foi fechado, mas o comprovante não pôde ser impresso.\n\n" + ex.Message, "Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
