using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// A month and year with fiscal documents.
    /// </summary>
    public class DadosPeriodosDFs
    {
        public int Ano { get; set; }
        public int Mes { get; set; }
    }
}
