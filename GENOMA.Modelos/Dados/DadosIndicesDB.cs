using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// An index of the database with its fragmentation.
    /// </summary>
    public class DadosIndicesDB
    {
        public string Local { get; set; }
        public string Indice { get; set; }
        public decimal Percentual { get; set; }
        public int Paginacao { get; set; }
        public bool Uk { get; set; }
        public bool Pk { get; set; }
    }
}
