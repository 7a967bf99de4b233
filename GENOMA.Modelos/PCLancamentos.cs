/*
 * Header of a posting with emitter, id, date, reference month and year held as shorts, a
 * Historico, and an idVersao matching PlanoContasVersoes.
 */
using System;

namespace GENOMA.Modelos
{
    public class PCLancamentos
    {
        public int idEmitente { get; set; }

        public long idPCLancamento { get; set; }

        public DateTime DataLancamento { get; set; } = default(DateTime);

        public short RefMes { get; set; } = default(short);

        public short RefAno { get; set; } = default(short);

        public string Historico { get; set; }

        public int idVersao { get; set; } = default(int);
    }
}
