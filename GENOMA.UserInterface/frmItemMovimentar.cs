/*
 * Records a one-off stock entry or exit for one item as a manual quantity row. The row is tied to
 * the default emitter and the current user. An exit stores the quantity negated. cancelado becomes
 * false only after a successful save, so the caller can read it once the dialog closes.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Movimentação avulsa de estoque de um item (ctrRelatItens): a entrada ou a saída é gravada
    /// como quantidade manual e soma ao estoque do emitente (BLLItensQtdManual.IncluirAvulso).
    /// cancelado fica verdadeiro enquanto nada for gravado.
    /// </summary>
    public partial class frmItemMovimentar : Form
    {
        public bool cancelado = true;
        private readonly long idItem;

        public frmItemMovimentar(long idItem, string descricao)
        {
            InitializeComponent();
            this.idItem = idItem;
            // D13 pads the id to 13 digits; for example, 42 becomes "0000000000042".
            lblItem.Text = idItem.ToString("D13") + " - " + descricao;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // The radio buttons carry the direction, so the amount itself must be above zero.
            if (nudQuantidade.Value <= 0)
            {
                MessageBox.Show("Informe a quantidade.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                nudQuantidade.Focus();
                return;
            }

            try
            {
                new BLLItensQtdManual().IncluirAvulso(new ItensQtdManual
                {
                    idEmitente = Util.EmitentePadrao.idEmitente,
                    idItem = idItem,
                    idPessoa = Util.UsuarioAtual.idPessoa,
                    Nome = Util.UsuarioAtual.Nome,
                    Quantidade = rbSaida.Checked ? -nudQuantidade.Value : nudQuantidade.Value,
                    Obs = txtObs.Text,
                    xManual = true
                });
                // This runs only after IncluirAvulso returns. On an exception the form stays open
                // with the user's input intact.
                cancelado = false;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
