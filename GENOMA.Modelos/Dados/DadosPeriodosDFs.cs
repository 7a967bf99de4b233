using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// A month and year with fiscal documents; the SPED screen lists it as periodo (MM/yyyy) and
    /// picks it by id (yyyyMM).
    /// </summary>
    public class DadosPeriodosDFs
    {
        public int Ano { get; set; }
        public int Mes { get; set; }
        public string periodo => $"{Mes:00}/{Ano:0000}";
        public int id => Ano * 100 + Mes;
    }
}
