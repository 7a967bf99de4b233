/*
 * Generates the SINTEGRA file for a chosen period. The constructor presets convention, nature,
 * purpose and folder from the four stored values, and sets the period to the whole previous month.
 * Gerar checks the period, reads the two-digit code at the start of each combo's text and passes
 * them, the dates, the folder and the activity list box to BLLSintegra.GerarArquivo.
 */
using System;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Arquivo SINTEGRA do emitente padrão para um período (BLLSintegra.GerarArquivo). Convênio,
    /// natureza, finalidade e pasta começam com os valores guardados no registro
    /// (BLLSintegra.VerificarRegEditSINTEGRA); cada opção começa pelo código gravado no registro 10.
    /// </summary>
    public partial class frmRelatSintegra : Form
    {
        public frmRelatSintegra()
        {
            InitializeComponent();

            // Index 0 is the convention, 1 the nature, 2 the purpose and 3 the folder. The first
            // three must equal an item's full text, for example "01 - Normal", to select it.
            string[] padrao = BLLSintegra.VerificarRegEditSINTEGRA();
            cboConvenio.SelectedItem = padrao[0];
            cboNatureza.SelectedItem = padrao[1];
            cboFinalidade.SelectedItem = padrao[2];
            txtCaminho.Text = padrao[3];

            // The previous month, the period usually delivered.
            DateTime mesAnterior = DateTime.Today.AddMonths(-1);
            // If today falls in March, the period runs from the first to the last day of February.
            txtDataIni.Text = DetalharData.PrimeiroDia(mesAnterior).ToShortDateString();
            txtDataFim.Text = DetalharData.UltimoDia(mesAnterior.Month, mesAnterior.Year).ToShortDateString();
        }

        /// <summary>
        /// Takes the first two characters of the item text, so "05 - Desfazimento" gives 5. An
        /// empty selection makes Substring throw, and btGerar_Click's catch shows that as a
        /// message.
        /// </summary>
        private static int Codigo(ComboBox cbo) => Convert.ToInt32(cbo.Text.Substring(0, 2));

        private void btCaminho_Click(object sender, EventArgs e)
        {
            // The dialog opens at the folder already typed in, and the text only changes on OK.
            using (var dlg = new FolderBrowserDialog { SelectedPath = txtCaminho.Text })
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtCaminho.Text = dlg.SelectedPath;
        }

        private void btGerar_Click(object sender, EventArgs e)
        {
            // Both texts must be dates and the start may not come after the end; a single-day
            // period is accepted.
            if (!Verificar.isDate(txtDataIni.Text) || !Verificar.isDate(txtDataFim.Text) || txtDataIni.Valor > txtDataFim.Valor)
            {
                MessageBox.Show("Informe um período válido.", "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDataIni.Focus();
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;
                // The list box itself is passed along with the values. The returned string is
                // shown as the generated file.
                string arquivo = new BLLSintegra().GerarArquivo(Codigo(cboConvenio), Codigo(cboNatureza), Codigo(cboFinalidade),
                    txtDataIni.Valor, txtDataFim.Valor, txtCaminho.Text, lstAtividade);
                MessageBox.Show("Arquivo gerado:\n\n" + arquivo, "SINTEGRA...", MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
