using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos.Dados;
using WelvaRa;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// NFC-e emitidas em contingência ou ainda não autorizadas (BLLDocumentosFiscais.ListarNFCeContingencia):
    /// reenvia a escolhida à SEFAZ e mostra as respostas.
    /// </summary>
    public partial class frmReenviarContingencia : Form
    {
        private readonly BLLDocumentosFiscais objDF = new BLLDocumentosFiscais();

        public frmReenviarContingencia()
        {
            InitializeComponent();
            dgvNFCe.AutoGenerateColumns = false;
            dtpInicial.Value = DateTime.Today.AddDays(-30);
            dtpFinal.Value = DateTime.Today;
            Carregar();
        }

        private void Carregar() => dgvNFCe.DataSource = objDF.ListarNFCeContingencia(dtpInicial.Value.Date, dtpFinal.Value.Date)?.ToList();

        private void btListar_Click(object sender, EventArgs e) => Carregar();

        private void btReenviar_Click(object sender, EventArgs e)
        {
            if (!(dgvNFCe.CurrentRow?.DataBoundItem is DadosReenviarNFCe nota)) return;
            Cursor = Cursors.WaitCursor;
            DFeEventHub.OnRetDFe += On_RetDFe;
            DFeEventHub.OnLogDFe += On_Log;
            try
            {
                new BriviliaNFeNFCe(objDF.Exibir(nota.idDFiscal, true, true)).EmitirNF(false);
            }
            catch (Exception ex)
            {
                lstLog.Items.Add(ex.Message);
            }
            finally
            {
                DFeEventHub.OnRetDFe -= On_RetDFe;
                DFeEventHub.OnLogDFe -= On_Log;
                Cursor = Cursors.Default;
            }
            Carregar();
        }

        private void On_RetDFe(object sender, DFeRetorno e) => lstLog.Items.Add(e?.ToString() ?? "Autorizada.");
        private void On_Log(object sender, string e) => lstLog.Items.Add(e);

        private void btSair_Click(object sender, EventArgs e) => Close();
    }
}
