/*
 * One requisition line repeating its parent's idRequisicao, with the requested item, quantity,
 * texts and an idPedidoCompra and idPedidoCompraItem pair.
 */
using System;

namespace GENOMA.Modelos
{
    public class RequisicaoItens
    {
        public long idRequisicao { get; set; }
        public int idRequisicaoItem { get; set; }
        public long idItem { get; set; }
        public long idPedidoCompra { get; set; }
        public int idPedidoCompraItem { get; set; }
        public string Descricao { get; set; }
        public string Referencia { get; set; }
        public string infAdic { get; set; }
        public decimal Quantidade { get; set; }
        public DateTime Atualizacao { get; set; }

    }
}
