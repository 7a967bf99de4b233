using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Pagamento em carteira (crediário): o valor dividido em parcelas, a primeira vencendo no prazo
    /// do cliente e as demais um mês depois da anterior, com portador, número de controle (a
    /// autorização do atendimento), conta prevista para a baixa e, quando houver, a conta que emite o
    /// boleto. Nenhuma parcela fica abaixo do valor mínimo de parcela da configuração. Aberta para
    /// um documento já salvo, traz as parcelas já informadas nele, pois quem abre a tela troca todas
    /// pelas da lista.
    /// </summary>
    public partial class frmPagtoCarteira : Form
    {
        public decimal totalInformado;
        public bool cancelado = true;
        public long idGFinanceiro = Util.Config.idGFinanceiroCarteira;

        private readonly decimal valor;
        private readonly string documento;

        /// <summary>Venda Rápida e NFC-e: receita do atendimento, no grupo financeiro da carteira.</summary>
        public frmPagtoCarteira(decimal valor, long idAtendimento, string documento, short qtdDias1Vencto)
            : this(valor, idAtendimento, TipoDoc.Atendimento, documento, qtdDias1Vencto, string.Empty)
        {
            lblGFinanceiro.Visible = cboGFinanceiro.Visible = false;
        }

        /// <summary>
        /// Atendimentos e documentos fiscais: receita ou despesa; numa devolução o grupo sugerido é o
        /// de devolução de venda.
        /// </summary>
        public frmPagtoCarteira(decimal valor, long id, TipoDoc tipoDoc, string documento, TipoDetalhePagamento_DR tipo, bool devolucao,
            short qtdDias1Vencto, string autorizacao)
            : this(valor, id, tipoDoc, documento, qtdDias1Vencto, autorizacao)
        {
            long padrao = devolucao ? Util.Config.idGFinanceiroDevolvVenda
                : tipo == TipoDetalhePagamento_DR.Receita ? Util.Config.idGFinanceiroCarteira : Util.Config.idGFinanceiroPagFornec;
            if (!frmPagtoDinheiro.CarregarGrupos(cboGFinanceiro, tipo, padrao))
                DialogResult = DialogResult.Abort;
        }

        private frmPagtoCarteira(decimal valor, long id, TipoDoc tipoDoc, string documento, short qtdDias1Vencto, string autorizacao)
        {
            InitializeComponent();
            this.documento = documento;
            cboContaPrevista.DisplayMember = cboContaBoleto.DisplayMember = "Descricao";
            cboContaPrevista.ValueMember = cboContaBoleto.ValueMember = "idConta";
            var bllContas = new BLLContas();
            cboContaPrevista.DataSource = bllContas.ListarContas(true);
            var boletos = new List<Contas> { new Contas { Descricao = "(Sem boleto)" } };
            boletos.AddRange(bllContas.ListaContasBoleto() ?? new List<Contas>());
            cboContaBoleto.DataSource = boletos;
            txtDias.Text = (qtdDias1Vencto > 0 ? qtdDias1Vencto : 30).ToString();
            txtParcelas.Text = "1";
            txtPortador.Text = "CARTEIRA";
            txtNumControle.Text = autorizacao;

            var existentes = id > 0 ? frmPagtoCartao.Existentes(id, (int)tipoDoc, 5) : new List<DetalhesPagto>();
            foreach (var d in existentes)
                dgvParc.Rows.Add(d.Documento, d.Portador, d.cAut_Opc, d.Vencimento, d.vPag, d.GFinanceiro?.idGFinanceiro ?? idGFinanceiro,
                    d.idCCP > 0 ? (object)d.idCCP : null, d.idContaBoleto > 0 ? (object)d.idContaBoleto : null);
            // O valor a pagar que chega é o que falta; as parcelas trazidas voltam a contar nele.
            this.valor = valor + existentes.Sum(d => d.vPag);
            lblValor.Text = this.valor.ToString("N2");
            Totalizar();
        }

        private void Totalizar()
        {
            totalInformado = dgvParc.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells["colValor"].Value));
            lblTotal.Text = totalInformado.ToString("N2");
            txtValor.Text = Math.Max(0, valor - totalInformado).ToString("N2");
        }

        private void btGerar_Click(object sender, EventArgs e)
        {
            int qtd = Math.Max(1, (int)txtParcelas.Valor);
            if (txtValor.Valor <= 0 || totalInformado + txtValor.Valor > valor)
            {
                MessageBox.Show("Informe um valor até " + (valor - totalInformado).ToString("N2") + ".", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtValor.Focus();
                return;
            }
            if (txtValor.Valor / qtd < Util.Config.ValorMinParcela)
            {
                MessageBox.Show("Cada parcela deve ter no mínimo " + Util.Config.ValorMinParcela.ToString("C2") + ".", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtParcelas.Focus();
                return;
            }
            if (cboGFinanceiro.Visible)
                idGFinanceiro = Convert.ToInt64(cboGFinanceiro.SelectedValue);
            long idContaPrevista = (cboContaPrevista.SelectedItem as Contas)?.idConta ?? 0;
            long idContaBoleto = (cboContaBoleto.SelectedItem as Contas)?.idConta ?? 0;
            DateTime primeiro = BLLGeral.DataHoraServidor.Date.AddDays((int)txtDias.Valor);
            decimal[] parcelas = Converter.toParcelas(qtd, txtValor.Valor, false);
            int inicio = dgvParc.Rows.Count;
            for (int i = 0; i < qtd; i++)
                dgvParc.Rows.Add($"{documento}-{inicio + i + 1}", txtPortador.Text, txtNumControle.Text, primeiro.AddMonths(i), parcelas[i], idGFinanceiro,
                    idContaPrevista > 0 ? (object)idContaPrevista : null, idContaBoleto > 0 ? (object)idContaBoleto : null);
            Totalizar();
        }

        private void dgvParc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || dgvParc.CurrentRow == null) return;
            e.Handled = true;
            dgvParc.Rows.Remove(dgvParc.CurrentRow);
            Totalizar();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            cancelado = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            totalInformado = 0;
            Close();
        }
    }
}
