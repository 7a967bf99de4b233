namespace ImpressaoBematech.Modelos
{
    /// <summary>
    /// Impressora Bematech MP-2800 TH
    /// </summary>
    public class Bematech_2800TH : BematechBase
    {
        /// <param name="porta">Porta de comunicação com a impressora. Ex: USB001 ou LPT1</param>
        public Bematech_2800TH(string porta) : base(porta) { }
    }
}
