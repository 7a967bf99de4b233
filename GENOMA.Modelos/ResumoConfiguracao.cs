/*
 * Per-emitente summary settings: UltimoResumo time, Estoque, Bancos and GFinanceiros as text, and
 * flags for inactive items, negative quantities, Inativo and xDifTitulos.
 */
using System;

namespace GENOMA.Modelos
{
    public class ResumoConfiguracao
    {
        public int idEmitente { get; set; }
        public DateTime UltimoResumo { get; set; }
        public string Estoque { get; set; }
        public bool IncluirInativos { get; set; }
        public bool IncluirQtdNegativa { get; set; }
        public string Bancos { get; set; }
        public string GFinanceiros { get; set; }
        public bool Inativo { get; set; }
        public bool xDifTitulos { get; set; }

    }
}
