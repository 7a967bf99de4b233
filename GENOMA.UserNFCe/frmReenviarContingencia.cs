using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Enums;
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
                Cursor = Cursors.Default;
            }
            Carregar();
        }

        // a resposta da SEFAZ (ou a falta dela) chega depois de EmitirNF voltar: a tela escuta enquanto está aberta
        private void frmReenviarContingencia_Load(object sender, EventArgs e)
        {
            DFeEventHub.OnRetDFe += On_RetDFe;
            DFeEventHub.OnLogDFe += On_Log;
        }

        private void frmReenviarContingencia_FormClosed(object sender, FormClosedEventArgs e)
        {
            DFeEventHub.OnRetDFe -= On_RetDFe;
            DFeEventHub.OnLogDFe -= On_Log;
        }

        /// <summary>
        /// A nota em contingência já foi entregue ao consumidor: não autorizada, ela continua autorizada sem
        /// protocolo (na lista, para outro reenvio) e a venda continua concluída.
        /// </summary>
        private void On_RetDFe(object sender, DFeRetorno e)
        {
            lstLog.Items.Add(e?.ToString() ?? "Autorizada.");
            if (e?.NF?.tpEmissaoNFe == TipoEmissaoNFe.NFCeOffLine && e.NF.StatusWrapper != StatusNotasFiscais.Autorizada)
            {
                e.NF.StatusWrapper = StatusNotasFiscais.Autorizada;
                objDF.AtualizarStatus(e.NF);
            }
            Carregar();
        }

        private void On_Log(object sender, string e) => lstLog.Items.Add(e);

        private void btSair_Click(object sender, EventArgs e) => Close();
    }
}
