using System;
using System.Windows.Forms;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Fechamento de uma ordem de produção (ctrRelatProducoes): quantidade produzida, perdida e o
    /// motivo da perda, datas de fabricação e validade do lote; quem chamou fecha a ordem com esses
    /// dados (BLLProducoes.FecharOuReabrir), e a quantidade final entra no estoque.
    /// <see cref="cancelado"/> fica true quando a janela é fechada sem confirmar.
    /// </summary>
    public partial class frmProducaoFechar : Form
    {
        public decimal qtdProduzida;
        public decimal qtdPerdida;
        public string motivoPerda;
        public DateTime? fabricacao;
        public DateTime? validade;
        public bool cancelado = true;

        public frmProducaoFechar(Producoes item)
        {
            InitializeComponent();
            lblItem.Text = $"{item.idProducao} - {item.Item?.Descricao}   Lote: {item.Lote}";
            txtQtdProduzida.Text = item.Quantidade.ToString("N3");
            txtQtdPerdida.Text = 0m.ToString("N3");
            dtpFabricacao.Value = item.Fabricacao ?? DateTime.Today;
            dtpValidade.Checked = item.Validade.HasValue || (item.Item?.ValidadeDias ?? 0) > 0;
            dtpValidade.Value = item.Validade ?? dtpFabricacao.Value.AddDays(item.Item?.ValidadeDias ?? 0);
        }

        private void btConfirmar_Click(object sender, EventArgs e)
        {
            qtdProduzida = txtQtdProduzida.Valor;
            qtdPerdida = txtQtdPerdida.Valor;
            motivoPerda = txtMotivo.Text.Trim();
            fabricacao = dtpFabricacao.Value.Date;
            validade = dtpValidade.Checked ? dtpValidade.Value.Date : (DateTime?)null;
            cancelado = false;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
