/*
 * One rating per consultation and issuer; Nota is a short with no range enforced.
 */
using System;

namespace GENOMA.Modelos
{
    public class Opiniao
    {
        public long idConsulta { get; set; }
        public int idEmitente { get; set; }
        public DateTime DataHora { get; set; }
        public short Nota { get; set; }
    }
}
