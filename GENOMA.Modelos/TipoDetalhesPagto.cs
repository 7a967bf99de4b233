/*
 * Sums payment amounts per method code from the TiposValores list and combines them into card,
 * non-carteira and overall totals.
 */
using System.Collections.Generic;
using System.Linq;
namespace GENOMA.Modelos
{
    public class TipoDetalhesPagto
    {
        /// <summary>
        /// A null list gives 0. Each property filters by one fixed code, such as 1 for Dinheiro.
        /// </summary>
        public decimal Dinheiro => TiposValores?.Where(x => x.TPag == 1)?.Sum(y => y.Valor) ?? 0;
        public decimal Cheque => TiposValores?.Where(x => x.TPag == 2)?.Sum(y => y.Valor) ?? 0;
        public decimal CartaoCredito => TiposValores?.Where(x => x.TPag == 3)?.Sum(y => y.Valor) ?? 0;
        public decimal CartaoDebito => TiposValores?.Where(x => x.TPag == 4)?.Sum(y => y.Valor) ?? 0;
        public decimal Carteira => TiposValores?.Where(x => x.TPag == 5)?.Sum(y => y.Valor) ?? 0;
        public decimal ValeCompra => TiposValores?.Where(x => x.TPag == 12)?.Sum(y => y.Valor) ?? 0;
        public decimal PIX => TiposValores?.Where(x => x.TPag == 17)?.Sum(y => y.Valor) ?? 0;
        /// <summary>
        /// Only codes 1, 2, 3, 4, 5, 12 and 17 enter any total. Other codes are ignored.
        /// </summary>
        public decimal Total => TotalSemCarteira + Carteira;
        public decimal TotalSemCarteira => Dinheiro + Cheque + PIX + ValeCompra + TotalCartao;
        public decimal TotalCartao => CartaoCredito + CartaoDebito;
        public List<TiposValores> TiposValores { get; set; }
    }
}
