/*
 * Lists MensagemBoleto objects in a list box and edits one at a time through `atual`, which
 * follows the selection and is null while a new message is typed. Gravar inserts or updates
 * depending on `atual`. Carregar then rebuilds the list, which clears the selection and returns
 * the form to new mode.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using static GENOMA.Modelos.BoletosG;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Cadastro das mensagens impressas nos boletos (frmBoletosEmitir: editar mensagens): lista,
    /// inclui, altera e exclui pelo BLLBoleto.
    /// </summary>
    public partial class frmBoletoMensagens : Form
    {
        /// <summary>
        /// This is the same object that sits in the list, so changing its Mensagem in Gravar
        /// changes the listed item before the reload.
        /// </summary>
        private MensagemBoleto atual;

        public frmBoletoMensagens()
        {
            InitializeComponent();
            Carregar();
        }

        private void Carregar()
        {
            lstMensagens.Items.Clear();
            // A null result from the BLL is treated as an empty list.
            foreach (var mensagem in BLLBoleto.CarregarListaMensagens() ?? new System.Collections.Generic.List<MensagemBoleto>())
                lstMensagens.Items.Add(mensagem);
            // Clearing the items also drops the selection, so the fields are reset to match.
            Exibir(null);
        }

        private void Exibir(MensagemBoleto mensagem)
        {
            atual = mensagem;
            txtMensagem.Text = mensagem?.Mensagem ?? string.Empty;
            // Excluir can be used only while a stored message is shown.
            btExcluir.Enabled = mensagem != null;
        }

        /// <summary>
        /// With no selection, SelectedItem is null and the `as` cast gives null, which puts the
        /// form in new mode.
        /// </summary>
        private void lstMensagens_SelectedIndexChanged(object sender, EventArgs e) => Exibir(lstMensagens.SelectedItem as MensagemBoleto);

        private void btNovo_Click(object sender, EventArgs e)
        {
            lstMensagens.ClearSelected();
            // Called directly because ClearSelected does not raise the event when nothing was
            // selected.
            Exibir(null);
            txtMensagem.Focus();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is rejected before the BLL is called.
            if (string.IsNullOrWhiteSpace(txtMensagem.Text))
            {
                MessageBox.Show("Mensagem.\nÉ um campo obrigatório e não deve ficar em branco.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                if (atual == null)
                    BLLBoleto.CadastrarMensagem(new MensagemBoleto { Mensagem = txtMensagem.Text.Trim() });
                else
                {
                    // The listed object is edited in place and sent whole, so its idMensagem
                    // identifies the row to update.
                    atual.Mensagem = txtMensagem.Text.Trim();
                    BLLBoleto.AlterarMensagem(atual);
                }
                Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (atual == null) return;
            if (MessageBox.Show("Confirma a exclusão da mensagem abaixo?\n" + atual.Mensagem, "Excluindo mensagem...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Deletion is by idMensagem, and the list is then reloaded.
            BLLBoleto.ExcluirMensagemBoletoPor(atual.idMensagem);
            Carregar();
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
