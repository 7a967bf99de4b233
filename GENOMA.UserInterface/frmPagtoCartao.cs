using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Pagamento em cartão sem TEF (maquininha): o cartão (BLLCartoes), o valor, as parcelas e a
    /// autorização. Cada lançamento vira uma linha por parcela, vencendo Dias1Vencto dias depois de
    /// hoje e um mês a mais a cada parcela. Cartão não dá troco, por isso o total não passa do
    /// valor a pagar. Aberta para um documento já salvo, traz os cartões já informados nele, pois
    /// quem abre a tela troca todos pelos da lista.
    /// </summary>
    public partial class frmPagtoCartao : Form
    {
        public decimal totalInformado;
        public bool cancelado = true;

        public decimal TotalInformado => totalInformado;

        /// <summary>As parcelas informadas, com o cartão de cada uma.</summary>
        public List<DetalhesPagto> DetPagtos { get; } = new List<DetalhesPagto>();
        public List<DetalhesPagto> ListaDetalhesPagto => DetPagtos;

        private readonly decimal valor;

        public frmPagtoCartao(decimal valor) : this(valor, new List<DetalhesPagto>())
        {
        }

        public frmPagtoCartao(decimal valor, long id, DetalhePagtoOrigem origem)
            : this(valor, id > 0 ? Existentes(id, origem == DetalhePagtoOrigem.Titulo ? 2 : 0, 3, 4) : new List<DetalhesPagto>())
        {
        }

        /// <summary>
        /// Atendimentos e documentos fiscais; numero é o número do documento, usado no documento das
        /// parcelas.
        /// </summary>
        public frmPagtoCartao(decimal valor, long id, TipoDoc tipoDoc, TipoDetalhePagamento_DR tipo, long numero)
            : this(valor, id > 0 ? Existentes(id, (int)tipoDoc, 3, 4) : new List<DetalhesPagto>())
        {
            this.numero = numero;
        }

        private long numero;

        private frmPagtoCartao(decimal valor, List<DetalhesPagto> existentes)
        {
            InitializeComponent();
            cboCartao.DisplayMember = "Descricao";
            cboCartao.ValueMember = "idCartao";
            cboCartao.DataSource = new BLLCartoes().ListaParaCombos(false);
            foreach (var d in existentes.Where(d => d.Cartao != null))
                Adicionar(d.Cartao, d.Documento, d.cAut_Opc, d.Vencimento, d.vPag);
            // O valor a pagar que chega é o que falta; os cartões trazidos voltam a contar nele.
            this.valor = valor + existentes.Sum(d => d.vPag);
            lblValor.Text = this.valor.ToString("N2");
            txtParcelas.Text = "1";
            Totalizar();
        }

        /// <summary>
        /// Os pagamentos já gravados do documento (0 atendimento, 1 documento fiscal, 2 título)
        /// dos tipos pedidos.
        /// </summary>
        internal static List<DetalhesPagto> Existentes(long id, int documento, params short[] tPags)
        {
            var lista = documento == 0 ? new BLLAtendimentos().RelatAtendDetalhesPagtos(id, tPags.ToList())
                : documento == 1 ? new DALDocumentosFiscais().RelatDetalhesPagtos(id, tPags.ToList())
                : new BLLTitulos().RelatTituloDetalhesPagtos(id, tPags.ToList());
            return lista ?? new List<DetalhesPagto>();
        }

        private void Adicionar(Cartoes cartao, string documento, string autorizacao, DateTime vencimento, decimal vPag)
        {
            dgvParc.Rows.Add(cartao.Descricao, documento, autorizacao, vencimento, vPag, cartao.idCartao, cartao.idGFinanceiro);
            DetPagtos.Add(new DetalhesPagto
            {
                Documento = documento,
                cAut_Opc = autorizacao,
                Vencimento = vencimento,
                vPag = vPag,
                Troco = 0,
                Cartao = cartao,
                GFinanceiro = new GFinanceiros { idGFinanceiro = cartao.idGFinanceiro },
                idCCP = cartao.idConta
            });
        }

        private void Totalizar()
        {
            totalInformado = DetPagtos.Sum(d => d.vPag);
            lblTotal.Text = totalInformado.ToString("N2");
            txtValor.Text = Math.Max(0, valor - totalInformado).ToString("N2");
        }

        private void btAdicionar_Click(object sender, EventArgs e)
        {
            if (!(cboCartao.SelectedItem is Cartoes selecionado))
            {
                MessageBox.Show("Selecione o cartão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int qtd = Math.Max(1, (int)txtParcelas.Valor);
            if (txtValor.Valor <= 0 || totalInformado + txtValor.Valor > valor)
            {
                MessageBox.Show("Não é permitido troco em operação com cartão!\n\nInforme um valor até " + (valor - totalInformado).ToString("N2") + ".",
                    "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtValor.Focus();
                return;
            }
            Cartoes cartao = new BLLCartoes().Exibir(selecionado.idCartao);
            DateTime hoje = BLLGeral.DataHoraServidor.Date;
            decimal[] parcelas = Converter.toParcelas(qtd, txtValor.Valor, false);
            for (int i = 0; i < qtd; i++)
                Adicionar(cartao, $"C{cartao.Operacao}.{(numero > 0 ? numero.ToString() : txtAutorizacao.Text)}.{i + 1}.{qtd}",
                    txtAutorizacao.Text, hoje.AddDays(cartao.Dias1Vencto).AddMonths(i), parcelas[i]);
            txtAutorizacao.Clear();
            txtParcelas.Text = "1";
            Totalizar();
        }

        private void dgvParc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || dgvParc.CurrentRow == null) return;
            e.Handled = true;
            DetPagtos.RemoveAt(dgvParc.CurrentRow.Index);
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
            DetPagtos.Clear();
            Close();
        }
    }
}
