using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Conclusão de um pedido de compra (ctrRelatPedidosCompras): informa a nota fiscal de entrada do
    /// fornecedor do pedido, já lançada (BLLDocumentosFiscais.ExisteNFe com o fornecedor), pela qual
    /// os itens entraram no estoque. O documento encontrado fica em <see cref="idDFiscal"/>; 0 quando
    /// nada foi confirmado.
    /// </summary>
    public partial class frmPedidoCompraFechar : Form
    {
        public long idDFiscal;

        private readonly long idPessoa;

        public frmPedidoCompraFechar(long idPessoa)
        {
            InitializeComponent();
            this.idPessoa = idPessoa;
            lblFornecedor.Text = new BLLPessoas().Exibir(idPessoa)?.Nome;
        }

        private void btConfirmar_Click(object sender, EventArgs e)
        {
            if (txtNumero.Valor32 <= 0)
            {
                MessageBox.Show("Informe o número da nota fiscal.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                long id = new BLLDocumentosFiscais().ExisteNFe(txtNumero.Valor32, txtModelo.Text.Trim(), Auxiliar.Converter.toCodigo(txtSerie.Text.Trim(), 3), AmbienteNFe.Producao, idPessoa);
                if (id <= 0)
                {
                    MessageBox.Show("Nota fiscal de entrada deste fornecedor não encontrada.\nLance a nota fiscal e tente novamente.", "Nota fiscal não encontrada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                idDFiscal = id;
                Close();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
