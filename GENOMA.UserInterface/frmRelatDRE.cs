/*
 * Collects the DRE parameters and asks BLLEstruturaDRE to generate the report. The defaults come
 * from the server's clock: the current month and year. On Gerar, the chosen structure is loaded by
 * its id, and a BLLEstruturaDRE built around it receives the month, the year, the type and the
 * zero-accounts option.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Geração da DRE (ctrRelatLancamentosContabeis: Gerar DRE): escolhe a estrutura, o mês e o ano
    /// de referência, o tipo (consolidado ou detalhado) e se mostra contas zeradas;
    /// BLLEstruturaDRE.GerarDRE monta o relatório com os lançamentos contábeis do mês.
    /// </summary>
    public partial class frmRelatDRE : Form
    {
        public frmRelatDRE()
        {
            InitializeComponent();
            // DisplayMember and ValueMember are set before DataSource, so SelectedValue in
            // btGerar_Click is the idEstrutura.
            cboEstrutura.DisplayMember = "Descricao";
            cboEstrutura.ValueMember = "idEstrutura";
            cboEstrutura.DataSource = new BLLEstruturaDRE(null).Listar(false);
            DateTime hoje = BLLGeral.DataHoraServidor;
            // Items run from JANEIRO at index 0, so a server month of 3 selects index 2, MARÇO.
            cboMes.SelectedIndex = hoje.Month - 1;
            txtAno.Text = hoje.Year.ToString();
            cboTipo.SelectedIndex = 0;
        }

        private void btGerar_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when Listar returned no structures.
            if (cboEstrutura.SelectedValue == null || cboEstrutura.SelectedValue == DBNull.Value)
            {
                MessageBox.Show("É necessário cadastrar e selecionar uma estrutura de D.R.E.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                var estrutura = new BLLEstruturaDRE(null).Exibir(Convert.ToInt32(cboEstrutura.SelectedValue));
                // The month index is turned back into 1 to 12. If the year text doesn't parse, for
                // example "20x4", the local machine's current year is used instead of the
                // server's. Index 0 of cboTipo means Consolidado and any other index means
                // Detalhado.
                new BLLEstruturaDRE(estrutura).GerarDRE(cboMes.SelectedIndex + 1, int.TryParse(txtAno.Text, out int ano) ? ano : DateTime.Today.Year,
                    cboTipo.SelectedIndex == 0 ? TipoDRE.Consolidado : TipoDRE.Detalhado, chkZeradas.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the cursor both after success and after an error message.
                Cursor = Cursors.Default;
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
