namespace ImpressaoBematech.Modelos
{
    /// <summary>
    /// Impressora Bematech MP-4000 TH
    /// </summary>
    public class Bematech_4000TH : BematechBase
    {
        /// <param name="porta">Porta de comunicação com a impressora. Ex: USB001 ou LPT1</param>
        public Bematech_4000TH(string porta) : base(porta) { }

        /// <summary>
        /// A MP-4000 TH começa cada linha deslocada de um caractere
        /// </summary>
        public override string MargemInicial => " ";
    }
}
