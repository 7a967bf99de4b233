/*
 * Version header keyed by idVersao, with a Mascara string, optional DataInicial and DataFinal
 * bounds and a description.
 */
using System;

namespace GENOMA.Modelos
{
    public class PlanoContasVersoes
    {
        public int idVersao { get; set; }
        public string Mascara { get; set; }
        public DateTime? DataInicial { get; set; }
        public DateTime? DataFinal { get; set; }
        public string Descricao { get; set; }
    }
}
