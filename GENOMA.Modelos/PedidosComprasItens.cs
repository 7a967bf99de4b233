/*
 * One order line, joined to its header by idPedidoCompra, holding item data, quantity and unit
 * cost.
 */
namespace GENOMA.Modelos
{
    public class PedidosComprasItens
    {
        public long idPedidoCompra { get; set; }
        public int idPedidoCompraItem { get; set; }
        public long idItem { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string LocalItem { get; set; }
        public string Referencia { get; set; }
        public decimal Quantidade { get; set; }
        public decimal CustoUnitario { get; set; }
        /// <summary>
        /// Computed on each read without rounding, e.g. 2.5 × 4.00 = 10.000, and it overflows only
        /// on extreme decimals.
        /// </summary>
        public decimal CustoTotal => Quantidade * CustoUnitario;
    }
}
