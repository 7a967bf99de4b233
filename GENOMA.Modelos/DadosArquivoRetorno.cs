/*
 * Holds a return file's listing data; Ano, Mes and MesExtenso read DataArquivo.Value, so they
 * throw InvalidOperationException while DataArquivo is null.
 */
using System;

namespace GENOMA.Modelos
{
    public class DadosArquivoRetorno
    {

        public long idConta { get; set; }
        public string Conta { get; set; }
        public int idArquivo { get; set; }
        public string NomeArquivo { get; set; }
        public DateTime? DataArquivo { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime DataOcorrencia { get; set; }
        public int FiltrarAno { get; set; }
        public int FiltrarMes { get; set; }

        public int Ano => this.DataArquivo.Value.Year;
        public int Mes => this.DataArquivo.Value.Month;
        /// <summary>
        /// Takes the month name in pt-BR whatever the current culture is, e.g. March gives "março",
        /// then passes it through Auxiliar.Converter.toPrimeiraMaiuscula.
        /// </summary>
        public string MesExtenso => Auxiliar.Converter.toPrimeiraMaiuscula(this.DataArquivo.Value.ToString("MMMM", new System.Globalization.CultureInfo("pt-BR")));
    }
}
