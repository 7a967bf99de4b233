/*
 * Asks for a date range for a check, prefilled from the first day of the current month to today;
 * callers read dataini and datafim once the dialog has closed.
 */
using System;
using System.Windows.Forms;

namespace GENOMA.UserNFCe
{
    /// <summary>Período da verificação de NFC-e sem financeiro e estoque. Confirmado, cancelado fica false.</summary>
    public partial class frmVerificarFinanceiroPeriodo : Form
    {
        public bool cancelado = true;
        /// <summary>
        /// Date drops the time part, so both bounds are midnight of the chosen days.
        /// </summary>
        public DateTime dataini => dtpInicial.Value.Date;
        public DateTime datafim => dtpFinal.Value.Date;

        public frmVerificarFinanceiroPeriodo()
        {
            InitializeComponent();
            dtpInicial.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpFinal.Value = DateTime.Today;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            cancelado = false;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
