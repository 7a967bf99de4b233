/*
 * Repeats the parser's value properties with the same names and types as plain settable data, so a
 * parsed record can be copied field by field and kept without the line. Nothing here slices text
 * or supplies defaults such as -1 or the file date.
 */
using System;

namespace GENOMA.Modelos
{
    public class ArquivoRetornoDetalheRegistro
    {
        public long idConta { get; set; }
        public int idArquivo { get; set; }

        /// <summary>
        /// Tipo de Identificacao
        /// </summary>
        public int Identificacao { get; set; }

        public string Tipo { get; set; }

        public string NossoNumero { get; set; }

        public string Ocorrencia { get; set; }

        public DateTime DataOcorrencia { get; set; }

        public string SeuNumero { get; set; }

        public DateTime Vencimento { get; set; }

        public decimal ValorTitulo { get; set; }

        public string Especie { get; set; }

        public decimal DespesasCobranca { get; set; }

        public decimal DespesasCustoProcesso { get; set; }

        public decimal AbatimentoConcedido { get; set; }

        public decimal DescontoConcedido { get; set; }

        public decimal ValorPago { get; set; }

        public decimal Juros { get; set; }

        public decimal Multa { get; set; }

        public string Ocorrencia19 { get; set; }

        public string Motivo1 { get; set; }

        public string Motivo2 { get; set; }

        public string Motivo3 { get; set; }

        public string Motivo4 { get; set; }

        public string Motivo5 { get; set; }

        public DateTime DataLancamento { get; set; }

        /// <summary>
        /// Unset fields keep their type defaults, for example DateTime.MinValue for the dates and
        /// null for the strings.
        /// </summary>
        public int NumSequencial { get; set; }
    }
}
