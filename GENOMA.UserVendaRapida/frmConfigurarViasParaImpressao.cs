/*
 * Shows a small dialog that asks how many copies to print, with title and description supplied by
 * the caller. F10, Enter or a click on the F10 label parses the count and, if it is valid, raises
 * AoImprimir with it and closes. Escape or the Esc label closes without raising the event. Callers
 * must subscribe to AoImprimir before showing the form to receive the count.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using GENOMA.UserGeral;
using zFerramentas;

namespace GENOMA.UserVendaRapida
{
    public class SelecionarImpressaoEventArgs : System.EventArgs
    {
        #region Propriedades
        public int QuantidadeVias { get; set; }
        #endregion
    }

    public partial class frmConfigurarViasParaImpressao : Form
    {
        #region Construtor

        public frmConfigurarViasParaImpressao(string tituloImpressao, string descricaoImpressao)
        {
            InitializeComponent();
            Text = tituloImpressao;
            lblTitulo.Text = tituloImpressao;
            lblDescricaoImpressao.Text = descricaoImpressao;
        }

        #endregion

        #region Métodos herdados

        private void frmSelTipoConcluir_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }
        #endregion
        /// <summary>
        /// The empty default delegate lets the event be invoked with no null check, even when
        /// nothing subscribes.
        /// </summary>
        public event EventHandler<SelecionarImpressaoEventArgs> AoImprimir = delegate { };
        private void F10()
        {
            // The box takes one character, so valid counts are 0 to 9, and 0 passes through. Empty
            // or non-digit text shows the warning and keeps the dialog open.
            if (!int.TryParse(txtQtdVias.Text, out int quant))
            {
                //ativa caixa de mensagem
                MessageBox.Show("Quantidade inválida para impressão", "Valor Numérico Incorreto...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                AoImprimir(this, new SelecionarImpressaoEventArgs { QuantidadeVias = quant });
                // The form closes only after subscribers have run.
                Close();
            }
        }

        private void Escape()
        {
            Close();
        }

        private void frmSelTipoConcluir_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                e.Handled = true;
                Escape();
            }
        }
        private void frmSelTipoConcluir_Shown(object sender, EventArgs e)
        {
            // Focusing the count box on show lets the user type a digit and press Enter straight
            // away.
            txtQtdVias.Focus();
        }

        private void Enter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10 || e.KeyCode == Keys.Return) // F10 / Enter - Imprimir
            {
                e.Handled = true;
                F10();
            }
        }
        private void lblF10_Click(object sender, EventArgs e)
        {
            F10();
        }

        private void LblEsc_Click(object sender, EventArgs e)
        {
            Escape();
        }
    }
}
