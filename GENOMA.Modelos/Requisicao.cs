/*
 * A requisition header with opening, cancel and close dates, a responsible id, notes and its
 * RequisicaoItens list.
 */
using System;
using System.Collections.Generic;

namespace GENOMA.Modelos
{
    public class Requisicao
    {
        public long idRequisicao { get; set; }
        public DateTime Abertura { get; set; }
        public DateTime? Cancelamento { get; set; }
        public DateTime? Fechamento { get; set; }
        public long idResponsavel { get; set; }
        public string Observacoes { get; set; }
        public DateTime Atualizacao { get; set; }
        public List<RequisicaoItens> ListaItens { get; set; }

        /// <summary>
        /// Optional links to an atendimento, centro and fornecedor, and a PrevEntrega date, each
        /// null when unset.
        /// </summary>
        public long? idAtendimento { get; set; }
        public long? idCentro { get; set; }
        public long? idFornecedor { get; set; }
        public DateTime? PrevEntrega { get; set; }
    }
}
