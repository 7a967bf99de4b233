using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Resultado do período (menu btResultado): escolhe o período, as contas e os centros de custo
    /// dos custos e se mostra os outros custos variáveis; BLLResultado.Imprimir monta o relatório
    /// (vendas, custos variáveis e fixos e o resultado) em HTML e o abre.
    /// </summary>
    public partial class frmResultado : Form
    {
        public frmResultado()
        {
            InitializeComponent();
            DateTime hoje = BLLGeral.DataHoraServidor.Date;
            txtDataIni.Text = new DateTime(hoje.Year, hoje.Month, 1).ToShortDateString();
            txtDataFim.Text = hoje.ToShortDateString();
            foreach (Contas c in new BLLContas().ListarContas().Where(x => x.idConta > 0))
                lstContas.Items.Add(new Auxiliar.InsereItens { Cod = c.idConta, Texto = c.Descricao }, !c.Encerrada);
            foreach (Centros c in new BLLCentros().Relatorio(string.Empty, false) ?? new System.Collections.Generic.List<Centros>())
                lstCentros.Items.Add(new Auxiliar.InsereItens { Cod = c.idCentro, Texto = c.Descricao }, true);
        }

        private static long[] Marcados(CheckedListBox lista) => lista.CheckedItems.Cast<Auxiliar.InsereItens>().Select(x => Convert.ToInt64(x.Cod)).ToArray();

        private void btImprimir_Click(object sender, EventArgs e)
        {
            if (txtDataIni.Valor > txtDataFim.Valor)
            {
                MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                new BLLResultado().Imprimir(txtDataIni.Valor.Date, txtDataFim.Valor.Date, Marcados(lstContas), Marcados(lstCentros), chkCustosVariaveis.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
