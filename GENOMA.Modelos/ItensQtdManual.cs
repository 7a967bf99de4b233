/*
 * Records one quantity entry keyed by idQtdManual and tied to idEmitente, idItem and idPessoa. It
 * also carries a name, a Cadastro timestamp, notes and an xManual flag, with nothing validated
 * here.
 */
using System;

namespace GENOMA.Modelos
{
    public class ItensQtdManual
    {
        public long idQtdManual { get; set; }
        public int idEmitente { get; set; }
        public long idItem { get; set; }
        public long idPessoa { get; set; }
        public string Nome { get; set; }
        public DateTime Cadastro { get; set; }
        public decimal Quantidade { get; set; }
        public string Obs { get; set; }
        public bool xManual { get; set; }

    }
}
