namespace GENOMA.Modelos.Nfse
{
    /// <summary>
    /// Holds the withheld rate as a percentage and the resulting amount; nothing here derives one
    /// from the other.
    /// </summary>
    public class Cofins
    {
        /// <summary>
        /// Percentual de aliquota
        /// </summary>
        public decimal aliquota { get; set; }

        /// <summary>
        /// Valor final aplicado com aliquota
        /// </summary>
        public decimal valor { get; set; }
    }
}
