/*
 * Event handlers for the service invoice form. The client button opens the people dialog, either
 * on the current client or blank for a new client, then reloads the people grid and selects the
 * person that was saved. Clicking the recipient label loads every person on a background thread
 * under a wait cursor. Each menu item hands off to one form operation, and Dispose frees the
 * designer components.
 */
#region USINGS...
using System;
using System.Windows.Forms;
using System.Threading;
using GENOMA.Modelos;
#endregion

namespace GENOMA.UserInterface
{
    public partial class frmNFServico : System.Windows.Forms.Form
    {
        #region METODOS...

        private void btAlterarCliente_Click(object sender, EventArgs e)
        {
            frmPessoas janelaPessoas;

            // With a client already chosen, the dialog opens on that person's id; otherwise it
            // opens with "CLIENTE" to register a new client.
            if (pessoa != null)
                janelaPessoas = new frmPessoas(pessoa.idPessoa);
            else
                janelaPessoas = new frmPessoas("CLIENTE");

            janelaPessoas.ShowInTaskbar = false;
            // ShowDialog blocks until the dialog closes, so GetGravou and IdPessoaCadastrada below
            // reflect what the user did.
            janelaPessoas.ShowDialog();

            if (janelaPessoas.GetGravou)
            {
                // The grid is reloaded before selecting, so a newly saved person is already
                // listed.
                this.CarregarGridPessoas();

                // The current address id is kept when one is set, otherwise 1 is passed.
                if (janelaPessoas.IdPessoaCadastrada > 0)
                    SelecionarPessoa(janelaPessoas.IdPessoaCadastrada, endereco != null ? endereco.idEndereco : 1);
                else
                    this.txtPessoa.Focus();
            }
        }

        /// <summary>
        /// Carrega o grid de pessoas.
        /// </summary>
        private void CarregarTodasPessoas()
        {
            // ThreadPessoasTodos runs off the UI thread, so the form stays responsive while the
            // list loads.
            Thread Sincronizador = new Thread(new ThreadStart(this.ThreadPessoasTodos));
            this.Cursor = Cursors.WaitCursor;
            this.dgvListarPessoas.Cursor = Cursors.WaitCursor;
            Sincronizador.Start();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        #endregion

        #region EVENTOS...
        private void lblDestinatario_Click(object sender, EventArgs e)
        {
            this.CarregarTodasPessoas();
        }
        private void mnuNovo_Click(object sender, EventArgs e)
        {
            NovaNota();
        }
        private void mnuGravar_Click(object sender, EventArgs e)
        {
            Enviar();
        }

        private void mnuImpAtend_Click(object sender, EventArgs e)
        {
            ImportarAtendimentos();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar(true);
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir(false);
        }

        private void mnuGerarBoleto_Click(object sender, EventArgs e)
        {
            Boleto();
        }

        private void mnuEnviarEmail_Click(object sender, EventArgs e)
        {
            EnviarMaisEmail();
        }

        private void mnuEnviarWhats_Click(object sender, EventArgs e)
        {
            EnviarWhats();
        }

        private void mnuExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void mnuCancelarNFe_Click(object sender, EventArgs e)
        {
            CancelarNFS();
        }
        private void mnuFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
