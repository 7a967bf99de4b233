/*
 * Calls RegistrarTitulosRecorrentes once for the chosen due-date range, which defaults to the
 * current month. It sets registrado only when that call returns without an exception. A failure
 * shows its message, leaves registrado false and keeps the form open for another try. Cancelar
 * closes with registrado still false.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Faturamento recorrente dos contratos: registra os títulos a receber dos objetos recorrentes
    /// com vencimento no período (BLLContratos.RegistrarTitulosRecorrentes); registrado diz se o
    /// registro foi feito.
    /// </summary>
    public partial class frmContratosRegistrarRecorrencia : Form
    {
        /// <summary>
        /// Public field the opener reads after the form closes; it is false until a registration
        /// succeeds.
        /// </summary>
        public bool registrado;

        public frmContratosRegistrarRecorrencia()
        {
            InitializeComponent();
            DateTime hoje = DateTime.Today;
            // The first day of this month plus one month minus one day gives the month's last day,
            // for example the 30th in a 30-day month.
            txtDataIni.Valor = new DateTime(hoje.Year, hoje.Month, 1);
            txtDataFim.Valor = txtDataIni.Valor.AddMonths(1).AddDays(-1);
        }

        private void btRegistrar_Click(object sender, EventArgs e)
        {
            if (txtDataFim.Valor < txtDataIni.Valor)
            {
                MessageBox.Show("A data final deve ser igual ou posterior à inicial.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                new BLLContratos().RegistrarTitulosRecorrentes(txtDataIni.Valor, txtDataFim.Valor);
                // This is set only after the call returns, so an exception skips it and leaves the
                // flag false.
                registrado = true;
                MessageBox.Show("Títulos recorrentes registrados.", "Contratos...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
