namespace ImpressaoBematech.Modelos
{
    /// <summary>
    /// Impressora Bematech MP-4200 TH
    /// </summary>
    public class Bematech_4200TH : BematechBase
    {
        /// <param name="porta">Porta de comunicação com a impressora. Ex: USB001 ou LPT1</param>
        public Bematech_4200TH(string porta) : base(porta) { }
    }
}
