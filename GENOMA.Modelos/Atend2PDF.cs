/*
 * Carries the options for printing one or more atendimentos to PDF: flags that turn values, client
 * details, indicators, surcharges, discounts and item columns on or off, a free text, the list of
 * atendimentos and the emitter. It has no logic; every flag starts false, and the list and emitter
 * start null.
 */
using GENOMA.Modelos.Base.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class Atend2PDF
    {
        public bool ImprimirValores { get; set; }

        public bool ImprimirValoresProdutos { get; set; }

        public bool ImprimirValoresServicos { get; set; }

        public bool ImprimirValorTotalAtendimento { get; set; }

        public bool ImprimirDadosPessoaisCliente { get; set; }

        public bool ImprimirEnderecoCliente { get; set; }

        public bool ImprimirTelefoneCliente { get; set; }

        public bool ImprimirIndicadores { get; set; }

        public bool ImprimirCanhotoParaAceite { get; set; }

        public bool ImprimirDeclaracaoAceite { get; set; }

        public bool Imprimir2ViasMesmaPagina { get; set; }

        public bool ImprimirUnificadoNoMesmoPDF { get; set; }

        /// <summary>
        /// Picks what goes in the first column of the item lines, through the PrimeiraColuna value.
        /// </summary>
        public PrimeiraColuna InformacaoNaPrimeiraColunaItens { get; set; }

        /// <summary>
        /// The Zerar and Ocultar flags for surcharges and discounts are separate properties, so
        /// both can be set at once.
        /// </summary>
        public bool ZerarAcrescimos { get; set; }

        public bool OcultarAcrescimos { get; set; }

        public bool ZerarDescontos { get; set; }

        public bool OcultarDesconto { get; set; }

        public bool ImprimirNCM { get; set; }

        public bool ImprimirMarca { get; set; }

        public bool ImprimirQtdEstoque { get; set; }

        public string Informacao { get; set; }

        public List<Atendimentos> Atendimentos { get; set; }

        public Emitentes Emitente { get; set; }

    }

}
