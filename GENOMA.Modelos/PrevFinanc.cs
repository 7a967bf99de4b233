/*
 * A Valor for one idGFinanceiro and RefMes and RefAno month, with Cadastro and Atualizacao
 * timestamps.
 */
using System;

namespace GENOMA.Modelos
{
    public class PrevFinanc
    {
        public long idGFinanceiro { get; set; }
        public int RefMes { get; set; }
        public int RefAno { get; set; }
        public decimal Valor { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
    }
}
