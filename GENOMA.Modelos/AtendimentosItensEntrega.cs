/*
 * Records one delivery of a quantity of an atendimento item: the target address, the attendant,
 * whether it was picked up, and optional expected and actual dates.
 */
using System;
using GENOMA.Modelos.Base.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class AtendimentosItensEntrega
    {
        public long idEntrega { get; set; }
        public AtendimentosItens AtendimentoItem { get; set; }
        public decimal Quantidade { get; set; }
        public bool Retirado { get; set; }
        public Enderecos Endereco { get; set; }
        /// <summary>
        /// Null dates mean the date is not set.
        /// </summary>
        public DateTime? DataPrevista { get; set; }
        public DateTime? DataEntrega { get; set; }
        public Pessoas Atendente { get; set; }
    }
}
