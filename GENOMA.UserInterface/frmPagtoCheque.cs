using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Pagamento em cheques: um cheque por linha (banco, agência, conta, número, CMC7, CPF/CNPJ e
    /// titular, data para depósito e valor). O que os cheques passam do valor a pagar fica como troco
    /// do último. Aberta para um documento já salvo, traz os cheques já informados nele, pois quem
    /// abre a tela troca todos pelos da lista.
    /// </summary>
    public partial class frmPagtoCheque : Form
    {
        public decimal totalInformado;
        public bool cancelado = true;

        public decimal TotalInformado => totalInformado;

        private readonly decimal valor;

        /// <summary>Venda Rápida, NFC-e e baixa de títulos: grupo financeiro dos cheques da configuração.</summary>
        public frmPagtoCheque(decimal valor) : this(valor, 0, TipoDoc.Atendimento)
        {
            lblGFinanceiro.Visible = cboGFinanceiro.Visible = false;
        }

        /// <summary>Atendimentos e documentos fiscais: receita ou despesa, com o grupo financeiro escolhido.</summary>
        public frmPagtoCheque(decimal valor, long id, TipoDoc tipoDoc, TipoDetalhePagamento_DR tipo) : this(valor, id, tipoDoc)
        {
            if (!frmPagtoDinheiro.CarregarGrupos(cboGFinanceiro, tipo,
                tipo == TipoDetalhePagamento_DR.Receita ? Util.Config.idGFinanceiroCheque : Util.Config.idGFinanceiroPagFornec))
                DialogResult = DialogResult.Abort;
        }

        private frmPagtoCheque(decimal valor, long id, TipoDoc tipoDoc)
        {
            InitializeComponent();
            cboBanco.DisplayMember = "Descricao";
            cboBanco.ValueMember = "idBanco";
            cboBanco.DataSource = new BLLBancos().ListarBancos();
            txtDatado.Valor = BLLGeral.DataHoraServidor.Date;

            var existentes = id > 0 ? frmPagtoCartao.Existentes(id, (int)tipoDoc, 2) : new System.Collections.Generic.List<DetalhesPagto>();
            foreach (var d in existentes)
                dgvParc.Rows.Add(d.ckidBanco, d.ckAgencia, d.ckNumConta, d.ckNumero, d.ckCMC7, d.ckCPFCNPJ, d.ckTitular, d.Vencimento, d.vPag, 0m,
                    d.GFinanceiro?.idGFinanceiro ?? Util.Config.idGFinanceiroCheque);
            // O valor a pagar que chega é o que falta; os cheques trazidos voltam a contar nele.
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

        private void btAdicionar_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cboBanco.SelectedValue ?? -1) <= 0 || string.IsNullOrWhiteSpace(txtNumCheque.Text) || string.IsNullOrWhiteSpace(txtTitular.Text)
                || string.IsNullOrWhiteSpace(txtCPFCNPJ.Text) || txtValor.Valor <= 0)
            {
                MessageBox.Show("Informe o banco, o número, o titular, o CPF/CNPJ e o valor do cheque.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvParc.Rows.Add(cboBanco.SelectedValue, txtAgencia.Text, txtConta.Text, txtNumCheque.Text, txtCMC7.Text, txtCPFCNPJ.Text,
                txtTitular.Text, txtDatado.Valor, txtValor.Valor, 0m,
                cboGFinanceiro.Visible ? Convert.ToInt64(cboGFinanceiro.SelectedValue) : Util.Config.idGFinanceiroCheque);
            txtNumCheque.Clear();
            txtCMC7.Clear();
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
            foreach (DataGridViewRow linha in dgvParc.Rows)
                linha.Cells["colTroco"].Value = 0m;
            if (totalInformado > valor && dgvParc.Rows.Count > 0)
                dgvParc.Rows[dgvParc.Rows.Count - 1].Cells["colTroco"].Value = totalInformado - valor;
            cancelado = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmPagtoCheque_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                totalInformado = 0;
        }
    }
}
