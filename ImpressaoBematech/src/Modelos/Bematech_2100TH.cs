namespace ImpressaoBematech.Modelos
{
    /// <summary>
    /// Impressora Bematech MP-2100 TH (também MP-20 TH, MP-2000 CI/TH)
    /// </summary>
    public class Bematech_2100TH : BematechBase
    {
        /// <param name="porta">Porta de comunicação com a impressora. Ex: USB001 ou LPT1</param>
        public Bematech_2100TH(string porta) : base(porta) { }
    }
}
