/*
 * Holds one atendimento record as plain settable properties: ids, opening, closing and
 * cancellation dates, contact data, totals, amounts paid, and the id and opening date of an origin
 * atendimento. Nothing is computed or checked, so whoever fills it must keep the totals
 * consistent.
 */
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public partial class Devolucoes
    {
        public long IdAtendimento { get; set; }
        public DateTime Abertura { get; set; }
        /// <summary>
        /// Unlike Abertura, this and DataCancelamento are nullable, so either can hold no date.
        /// </summary>
        public DateTime? Fechamento { get; set; }
        public DateTime? DataCancelamento { get; set; }
        public long IdPessoa { get; set; }
        public int IdEndereco { get; set; }
        public string Nome { get; set; }
        public string Endereco { get; set; }
        public string TelefoneRes { get; set; }
        public string TelefoneCom { get; set; }
        public string Celular { get; set; }
        public string Observacoes { get; set; }
        public decimal TotalProdutos { get; set; }
        public decimal TotalServicos { get; set; }
        public decimal Total { get; set; }
        public decimal Dinheiro { get; set; }
        public decimal Carteira { get; set; }
        public DateTime Atualizacao { get; set; }

        // Outras Propriedades
        public long IdAtendimentoOrigem { get; set; }

        public DateTime AberturaOrigem { get; set; }
    }
}
