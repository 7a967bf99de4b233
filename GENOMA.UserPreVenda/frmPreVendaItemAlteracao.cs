using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserPreVenda
{
    /// <summary>
    /// Altera a quantidade de um item da pré-venda ("número+" na caixa do produto). Confirmada, a
    /// quantidade é gravada (BLLPreVendas.AlterarItem) no próprio item recebido, que a tela da
    /// pré-venda relê na lista; sem confirmar, o item fica como estava.
    /// </summary>
    public partial class frmPreVendaItemAlteracao : Form
    {
        private readonly PreVendasItens item;

        public frmPreVendaItemAlteracao(PreVendasItens _item)
        {
            InitializeComponent();

            item = _item;
            lblDescricao.Text = item.Descricao;
            lblValores.Text = item.LinhaValores;
            txtQuantidade.Text = item.Quantidade.ToString("N3");
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            decimal anterior = item.Quantidade;
            item.Quantidade = txtQuantidade.Valor;
            try
            {
                new BLLPreVendas().AlterarItem(item);
                Close();
            }
            catch (Exception ex)
            {
                item.Quantidade = anterior;
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();

        private void frmPreVendaItemAlteracao_Shown(object sender, EventArgs e)
        {
            txtQuantidade.SelectAll();
            txtQuantidade.Focus();
        }
    }
}
