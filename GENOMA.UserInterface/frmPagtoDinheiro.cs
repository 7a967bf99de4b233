using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Pagamento em dinheiro: o valor entregue pelo cliente, que pode passar do valor a pagar (a
    /// diferença é o troco que quem abre a tela calcula). Aberta com o tipo (receita ou despesa),
    /// oferece os grupos financeiros analíticos desse tipo; sem nenhum, a tela já nasce com
    /// DialogResult Abort.
    /// </summary>
    public partial class frmPagtoDinheiro : Form
    {
        /// <summary>True até o usuário confirmar um valor.</summary>
        public bool cancelado = true;
        public decimal totalInformado;
        public long idGFinanceiro;

        public bool Cancelado => cancelado;
        public decimal TotalInformado => totalInformado;

        private readonly decimal valor;

        /// <summary>Venda Rápida, NFC-e e baixa de títulos: o grupo financeiro é o do chamador.</summary>
        public frmPagtoDinheiro(decimal valor)
        {
            InitializeComponent();
            this.valor = valor;
            lblValor.Text = valor.ToString("N2");
            txtValor.Text = valor.ToString("N2");
            lblGFinanceiro.Visible = cboGFinanceiro.Visible = false;
        }

        /// <summary>
        /// Atendimentos e documentos fiscais: receita ou despesa. Numa devolução o grupo sugerido é o
        /// de devolução de venda; nos demais, o de dinheiro (receita) ou de pagamento a fornecedor.
        /// </summary>
        public frmPagtoDinheiro(decimal valor, TipoDetalhePagamento_DR tipo, bool devolucao = false) : this(valor)
        {
            lblGFinanceiro.Visible = cboGFinanceiro.Visible = true;
            long padrao = devolucao ? Util.Config.idGFinanceiroDevolvVenda
                : tipo == TipoDetalhePagamento_DR.Receita ? Util.Config.idGFinanceiroDinheiro : Util.Config.idGFinanceiroPagFornec;
            if (!CarregarGrupos(cboGFinanceiro, tipo, padrao))
                DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// Os grupos financeiros analíticos de receita ou despesa no combo, com o padrão escolhido
        /// quando está entre eles; false, depois da mensagem, quando não há nenhum.
        /// </summary>
        internal static bool CarregarGrupos(ComboBox cbo, TipoDetalhePagamento_DR tipo, long padrao)
        {
            var grupos = new BLLGFinanceiros().ListarGFinanceiro(false)
                .Where(g => g.Analitico && g.Movimentacao == (tipo == TipoDetalhePagamento_DR.Receita ? "R" : "D")).ToList();
            if (grupos.Count == 0)
            {
                MessageBox.Show("Não há grupo financeiro de " + (tipo == TipoDetalhePagamento_DR.Receita ? "receita" : "despesa") + " cadastrado.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            cbo.DisplayMember = "Descricao";
            cbo.ValueMember = "idGFinanceiro";
            cbo.DataSource = grupos;
            if (grupos.Any(g => g.idGFinanceiro == padrao))
                cbo.SelectedValue = padrao;
            return true;
        }

        private void txtValor_TextChanged(object sender, EventArgs e)
        {
            lblTroco.Text = Math.Max(0, txtValor.Valor - valor).ToString("N2");
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (txtValor.Valor <= 0)
            {
                MessageBox.Show("Informe o valor recebido.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtValor.Focus();
                return;
            }
            totalInformado = txtValor.Valor;
            if (cboGFinanceiro.Visible)
                idGFinanceiro = Convert.ToInt64(cboGFinanceiro.SelectedValue);
            cancelado = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
