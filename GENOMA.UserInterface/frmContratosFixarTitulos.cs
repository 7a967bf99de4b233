/*
 * Runs FixarTitulos for each contract id passed in by the caller, over one due-date range that
 * defaults to the current month. The range order is checked first. The loop then runs under a wait
 * cursor, reports success and closes. An exception stops the loop at that contract, shows its
 * message and keeps the form open. Calls already made for earlier contracts are not undone here.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Fixa, nos títulos dos contratos escolhidos que vencem no período, o último ISS e INSS, para
    /// que não mudem com o reajuste dos valores (BLLContratos.FixarTitulos).
    /// </summary>
    public partial class frmContratosFixarTitulos : Form
    {
        private readonly System.Collections.Generic.List<long> contratos;

        public frmContratosFixarTitulos(System.Collections.Generic.List<long> contratos)
        {
            InitializeComponent();
            this.contratos = contratos;
            DateTime hoje = DateTime.Today;
            // The range starts on the first day of the current month, and one month later minus
            // one day is that month's last day, whether it has 28, 29, 30 or 31 days.
            txtDataIni.Valor = new DateTime(hoje.Year, hoje.Month, 1);
            txtDataFim.Valor = txtDataIni.Valor.AddMonths(1).AddDays(-1);
        }

        private void btFixar_Click(object sender, EventArgs e)
        {
            // Equal dates pass this check, giving a one-day range.
            if (txtDataFim.Valor < txtDataIni.Valor)
            {
                MessageBox.Show("A data final deve ser igual ou posterior à inicial.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                var bll = new BLLContratos();
                foreach (long idContrato in contratos)
                    bll.FixarTitulos(idContrato, txtDataIni.Valor, txtDataFim.Valor);
                MessageBox.Show("Títulos fixados.", "Contratos...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on both paths, so the cursor is restored after the success message or the
                // error message.
                Cursor = Cursors.Default;
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
