/*
 * Holds a flattened row of tax settings. Compared with Tributacoes, it adds a numeric state code
 * and a description, keeps only the two rates, and has no idEmitente or ModelBase.
 */
using System;

namespace GENOMA.Modelos
{
    public class TributacoesGrid
    {
        public string idEstado { get; set; }
        /*******************/
        public int codEstado { get; set; }
        public string Descricao { get; set; }
        public string idTabelaA { get; set; }
        public string idTabelaB { get; set; }
        public decimal ALIQT_ICMS { get; set; }
        public decimal ALIQT_ICMS_ST { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
    }
}
