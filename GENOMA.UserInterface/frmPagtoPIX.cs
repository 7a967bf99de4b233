namespace GENOMA.UserInterface
{
    /// <summary>
    /// O recebimento por PIX de frmPIX como o fechamento do atendimento o lê (Cancelado,
    /// TotalInformado, IdGFinanceiro, Pix), antes de o atendimento ter um documento a informar.
    /// </summary>
    public class frmPagtoPIX : frmPIX
    {
        public frmPagtoPIX(decimal valor) : base(0, valor)
        {
        }

        public bool Cancelado => cancelado;
        public decimal TotalInformado => valor;
        public long IdGFinanceiro => idGFinanceiro;
        public Modelos.PIX Pix => pix;
    }
}
