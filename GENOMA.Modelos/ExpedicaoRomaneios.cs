/*
 * A romaneio header with issuer, id, person and date; it holds no lines.
 */
using System;

namespace GENOMA.Modelos
{
    public class ExpedicaoRomaneios
    {
        public int idEmitente { get; set; }
        public long idRomaneio { get; set; }
        public long idPessoa { get; set; }
        public DateTime Data { get; set; }
    }
}
