using System;
using System.Linq;
using System.Windows.Forms;
using SolsaLor.Classes.InterAPI;

namespace GENOMA.Licenca
{
    /// <summary>
    /// Títulos em aberto do plano de uso do sistema para o CNPJ do emitente, consultados no banco
    /// do fornecedor (API Inter), um ctrTitulo por título. Escrito a partir de frmLicenca e
    /// frmPrincipal (ausente no primeiro commit). As credenciais da conta do fornecedor não
    /// constam do código: a consulta falha e a mensagem do banco é mostrada.
    /// </summary>
    public partial class frmTitulosBrivilia : Form
    {
        private readonly string CNPJ;
        private readonly CredenciaisBeneficiarioInter Credenciais = new CredenciaisBeneficiarioInter();

        public frmTitulosBrivilia(string cnpj)
        {
            InitializeComponent();
            CNPJ = cnpj;
        }

        private async void frmTitulosBrivilia_Shown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            lblSituacao.Text = "Consultando títulos...";
            try
            {
                ReturnInter retorno = await new ApiInter(Credenciais).BoletoConsultarAbertosAsync(CNPJ, DateTime.Today.AddYears(-1), DateTime.Today.AddYears(1));
                if (!retorno.Ok)
                {
                    lblSituacao.Text = "Não foi possível consultar os títulos: " + (retorno.Erro?.detail ?? retorno.Erro?.title);
                    return;
                }

                var abertos = retorno.Liquidados?.cobrancas?
                    .Where(x => x.cobranca?.situacao == "A_RECEBER" || x.cobranca?.situacao == "ATRASADO")
                    .OrderByDescending(x => x.cobranca.DataVencimento)
                    .ToList();
                if (abertos == null || !abertos.Any())
                {
                    lblSituacao.Text = "Não há títulos em aberto.";
                    return;
                }

                lblSituacao.Text = abertos.Count + (abertos.Count == 1 ? " título em aberto." : " títulos em aberto.");
                foreach (var titulo in abertos)
                    pnTitulos.Controls.Add(new ctrTitulo(titulo, Credenciais) { Dock = DockStyle.Top });
            }
            catch (Exception ex)
            {
                lblSituacao.Text = "Não foi possível consultar os títulos: " + (ex.InnerException ?? ex).Message;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
