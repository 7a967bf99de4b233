/*
 * Shows a list of attendants, preselects the logged-in user when they are in it, and lets the
 * operator confirm with Enter or the button. Whatever way the form closes, the closing handler
 * loads the chosen person into the public field atendente for the caller to read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.BLL;

namespace GENOMA.UserPreVenda
{
    public partial class frmSelecionarAtendente : Form
    {
        private BLLPessoas objP = new BLLPessoas();
        public Pessoas atendente = null;

        public frmSelecionarAtendente()
        {
            InitializeComponent();

            CarregarAtendentes();
        }

        private void CarregarAtendentes()
        {
            listaAtendente.DataSource = objP.ListarAtendente(false);
            listaAtendente.DisplayMember = "Nome";
            listaAtendente.ValueMember = "Id";

            // An empty list skips selection entirely. If the current user's id is not among the
            // bound values, SelectedValue leaves no selection, so the second check falls back to
            // the first row.
            if (listaAtendente.Items.Count > 0)
            {
                if (UsuarioAtual.idPessoa > 0)
                    listaAtendente.SelectedValue = UsuarioAtual.idPessoa;
                else
                    listaAtendente.SelectedIndex = 0;

                if (listaAtendente.SelectedIndex < 0)
                    listaAtendente.SelectedIndex = 0;
            }
        }

        private void frmSelecionarAtendente_Shown(object sender, EventArgs e)
        {
            listaAtendente.Focus();
        }

        private void frmSelecionarAtendente_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including the title-bar button. If nothing is selected,
            // SelectedValue is null, and Convert.ToInt64 turns that into 0 before Exibir is
            // called.
            atendente = objP.Exibir(Convert.ToInt64(listaAtendente.SelectedValue));
        }

        private void frmSelecionarAtendente_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            GENOMA.UserGeral.PedirAjuda.Ajudar();
        }

        private void listaAtendente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled keeps the list from also processing Enter before the
                // form closes.
                e.Handled = true;

                this.Close();
            }
        }

        private void btSelecionar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
