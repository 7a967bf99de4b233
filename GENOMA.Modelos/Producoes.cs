/*
 * A production batch for one Item: Lote, opening date, nullable dates for later steps, quantities,
 * costs, and responsible ids per step. ListaCodBarrasCombo holds a DataTable.
 */
using System;
using System.Data;

namespace GENOMA.Modelos
{
    public class Producoes
    {
        public long idProducao { get; set; }
        public string Lote { get; set; }
        public DateTime Abertura { get; set; }
        public DateTime? Cancelamento { get; set; }
        public DateTime? Fechamento { get; set; }
        public DateTime? Fabricacao { get; set; }
        public DateTime? Validade { get; set; }
        public DateTime? Descarte { get; set; }

        public Itens Item { get; set; }
        public DataTable ListaCodBarrasCombo { get; set; }
        public decimal Quantidade { get; set; }
        public decimal QtdProduzida { get; set; }
        public decimal CustoTotal { get; set; }
        public decimal CustoMedioTotal { get; set; }
        public decimal QtdPerdida { get; set; }
        /// <summary>
        /// Net quantity, e.g. 100 produced and 5 lost gives 95; nothing clamps it, so losses above
        /// production give a negative value.
        /// </summary>
        public decimal QtdFinal => QtdProduzida - QtdPerdida;
        public string MotivoPerda { get; set; }
        public long idRespAbertura { get; set; }
        public long idRespFechamento { get; set; }
        public long idRespCancelamento { get; set; }
        public long idRespDescarte { get; set; }
        public string Observacoes { get; set; }
        public DateTime Atualizacao { get; set; }

    }
}
