using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace GENOMA.Modelos
{
    /// <summary>
    /// ListaAnexos and ListaNotificacoes start empty rather than null, so they can be enumerated
    /// without a null check unless null is assigned later. The related objects (Atendente, Status,
    /// etc.) have no default and may be null.
    /// </summary>
    public class Chamados
    {
        /// <summary>
        /// idChamado
        /// </summary>
        public int idChamado { get; set; }

        /// <summary>
        /// Abertura
        /// </summary>
        public DateTime Abertura { get; set; }

        /// <summary>
        /// Atendente
        /// idAtendente
        /// </summary>
        public Pessoas Atendente { get; set; }

        /// <summary>
        /// Pessoa
        /// idPessoa
        /// </summary>
        public Pessoas Pessoa { get; set; }

        /// <summary>
        /// Contato
        /// Contato
        /// </summary>
        public string Contato { get; set; }

        /// <summary>
        /// Atualizacao
        /// </summary>
        public DateTime Atualizacao { get; set; }

        /// <summary>
        /// Problema
        /// </summary>
        public string Problema { get; set; }

        /// <summary>
        /// Solucao
        /// </summary>
        public string Solucao { get; set; }

        /// <summary>
        /// Status
        /// idStatus
        /// </summary>
        public ChamadosStatus Status { get; set; }

        /// <summary>
        /// Categoria
        /// idCategoria
        /// </summary>
        public ChamadosCategorias Categoria { get; set; }

        /// <summary>
        /// Processo
        /// idProcesso
        /// </summary>
        public ChamadosProcessos Processo { get; set; }

        /// <summary>
        /// Origem
        /// idOrigem
        /// </summary>
        public ChamadosOrigens Origem { get; set; }

        /// <summary>
        /// Item
        /// </summary>
        public Itens Item { get; set; }

        /// <summary>
        /// Anexos do chamado atual
        /// </summary>
        public IEnumerable<AnexoArquivo> ListaAnexos { get; set; } = Enumerable.Empty<AnexoArquivo>();

        /// <summary>
        /// Notificações para o chamado atual
        /// </summary>
        public IEnumerable<NotificacaoChamado> ListaNotificacoes { get; set; } = Enumerable.Empty<NotificacaoChamado>();
    }
}
