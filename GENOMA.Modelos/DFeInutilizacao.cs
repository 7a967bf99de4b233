/*
 * Holds a year, model, series, number range, environment and justification, and derives formatted
 * strings from them.
 */
using static GENOMA.Modelos.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    public class DFeInutilizacao
    {
        /// <summary>
        /// Defaults to the current year when the object is built.
        /// </summary>
        public int Ano { get; set; } = DateTime.Today.Year;

        public int Modelo { get; set; }

        public int Serie { get; set; }

        public int NumeroInicial { get; set; }

        public int NumeroFinal { get; set; }

        public AmbienteNFe Ambiente { get; set; }

        public string Justificativa { get; set; }

        /// <summary>
        /// A year of 2024 gives 24, while a year of 2000 or less is returned unchanged.
        /// </summary>
        public int AnoAbreviado => Ano > 2000 ? Ano - 2000 : Ano;

        public string AnoString => Ano.ToString();

        public string ModeloString => Modelo.ToString();

        /// <summary>
        /// Pads with zeros: series 1 gives "001", and the D9 number fields turn 123 into
        /// "000000123".
        /// </summary>
        public string SerieFormatada => Serie.ToString("D3");

        public string NumeroInicialFormatado => NumeroInicial.ToString("D9");

        public string NumeroFinalFormatado => NumeroFinal.ToString("D9");

        /// <summary>
        /// Any model other than 55, including 0, is described as 65.
        /// </summary>
        public string ModeloDescricao => Modelo == 55 ? "55 (NF-e)" : "65 (NFC-e)";

        public bool Homologacao => Ambiente == AmbienteNFe.Homologacao;

        public bool Producao => Ambiente == AmbienteNFe.Producao;
    }
}
