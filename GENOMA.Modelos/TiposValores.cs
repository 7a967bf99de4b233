/*
 * Pairs a payment method code with an amount that TipoDetalhesPagto sums.
 */
namespace GENOMA.Modelos
{
    public class TiposValores
    {
        public int TPag { get; set; }
        public decimal Valor { get; set; }
    }
}
