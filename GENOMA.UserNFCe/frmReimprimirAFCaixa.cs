/*
 * Lists the caixas that BLLCaixas.RelatCaixa returns for the picked date range and reprints the
 * selected one. Nothing is held between clicks except the grid's data source, so each print works
 * only from the row under the cursor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Reimprime a abertura e, se fechado, o fechamento de um caixa do período (na mini-impressora;
    /// sem ela, o relatório HTML do caixa).
    /// </summary>
    public partial class frmReimprimirAFCaixa : Form
    {
        private readonly BLLCaixas objCaixa = new BLLCaixas();

        public frmReimprimirAFCaixa()
        {
            InitializeComponent();
            dgvCaixas.AutoGenerateColumns = false;
            // Both pickers start at today, so the first list covers a single day.
            dtpInicial.Value = dtpFinal.Value = DateTime.Today;
            Carregar();
        }

        /// <summary>
        /// Only the date parts are passed. A null result leaves the grid empty, because ?.ToList()
        /// then yields null.
        /// </summary>
        private void Carregar() => dgvCaixas.DataSource = objCaixa.RelatCaixa(dtpInicial.Value.Date, dtpFinal.Value.Date)?.ToList();

        private void btListar_Click(object sender, EventArgs e) => Carregar();

        private void btImprimir_Click(object sender, EventArgs e)
        {
            // Without a current row bound to a Caixas, nothing is printed.
            if (!(dgvCaixas.CurrentRow?.DataBoundItem is Caixas caixa)) return;
            try
            {
                if (Config.MiniImpressora)
                {
                    objCaixa.ImprimirMiniImpressora_Abertura(caixa.idCaixa, Config.ModeloMiniImpressora, LocalMiniImpressora.Caixa);
                    // A caixa with no Fechamento gets only the opening slip.
                    if (caixa.Fechamento != null)
                        objCaixa.ImprimirMiniImpressora_Fechamento(caixa.idCaixa, Config.ModeloMiniImpressora, LocalMiniImpressora.Caixa);
                }
                else
                    objCaixa.ImprimirFechamentoHTML(caixa.idCaixa);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btSair_Click(object sender, EventArgs e) => Close();
    }
}
