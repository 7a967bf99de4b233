/*
 * Holds one agenda entry with its dates, the people who added and edited it, a priority and lists
 * of linked people, fiscal documents and atendimentos; completion and cancellation come from
 * whether their dates are set.
 */
using System;
using System.Collections.Generic;

namespace GENOMA.Modelos
{
    public class Agenda
    {
        public int Id { get; set; }

        public string Titulo { get; set; }

        public string Descricao { get; set; }

        public DateTime DataHora { get; set; }

        public DateTime? DataConclusao { get; set; }

        public DateTime? DataCancelamento { get; set; }

        public int IdTipo { get; set; }

        public string Placa { get; set; }

        public long IdPessoaAdd { get; set; }

        public long IdPessoaEdit { get; set; }

        public byte Prioridade { get; set; }

        public bool AlertarTodos { get; set; }

        public DateTime Cadastro { get; set; }

        public DateTime Atualizacao { get; set; }

        /// <summary>
        /// True once DataConclusao has any value; nothing stops this and Cancelado from both being
        /// true.
        /// </summary>
        public bool Concluido => DataConclusao.HasValue;

        public bool Cancelado => DataCancelamento.HasValue;

        // Auxiliares

        public AgendaTipo Tipo { get; set; }

        /// <summary>
        /// The linked lists have no initializer and are null until assigned.
        /// </summary>
        public List<AgendaPessoas> Pessoas { get; set; }

        public List<AgendaDFiscais> DFiscais { get; set; }

        public List<AgendaAtendimentos> Atendimentos { get; set; }
    }
}
