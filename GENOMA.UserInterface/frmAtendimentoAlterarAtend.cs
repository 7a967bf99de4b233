/*
 * Changes the attendant of one attendance. The constructor fills the combo from
 * ListarAtendente(true) and reads the current attendant id, and OnLoad selects it once the form
 * loads. The click handler on btGravar sends the chosen id and closes with OK only when the save
 * succeeds.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Troca do atendente de um atendimento (BLLAtendimentos.AlterarAtendente), escolhido entre
    /// os atendentes ativos; começa no atendente do primeiro item.
    /// </summary>
    public partial class frmAtendimentoAlterarAtend : Form
    {
        private readonly long idAtendimento;

        public frmAtendimentoAlterarAtend(long idAtendimento)
        {
            InitializeComponent();
            this.idAtendimento = idAtendimento;
            lblAtendimento.Text = "Atendimento nº " + idAtendimento;
            try
            {
                cboAtendente.DisplayMember = "Nome";
                cboAtendente.ValueMember = "Id";
                cboAtendente.DataSource = new BLLPessoas().ListarAtendente(true);
                // If either lookup throws, atual stays 0 and no attendant is preselected.
                atual = new BLLAtendimentos().RetornarIdPrimeiroAtendente(idAtendimento);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private readonly long atual;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // An id of 0 leaves the combo on its default selection.
            if (atual > 0) cboAtendente.SelectedValue = atual;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, 0 is sent; any error is shown and the dialog stays open
                // for another try.
                new BLLAtendimentos().AlterarAtendente(idAtendimento, Convert.ToInt64(cboAtendente.SelectedValue ?? 0L));
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
