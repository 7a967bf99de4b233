/*
 * One accounting-plan account with code, name, level, nature, reference code and CNPJ_EST.
 */
using System;

namespace GENOMA.Modelos
{
    public class PContasContabil
    {
        public int idPCC { get; set; }
        public DateTime DT_ALT { get; set; }
        public short COD_NAT_CC { get; set; }
        public string IND_CTA { get; set; }
        public short NIVEL { get; set; }
        public string COD_CTA { get; set; }
        public string NOME_CTA { get; set; }
        public string COD_CTA_REF { get; set; }
        public string CNPJ_EST { get; set; }

        public override string ToString()
        {
            // Shows code and name, e.g. COD_CTA "1.01" and NOME_CTA "Caixa" give "1.01 - Caixa".
            return COD_CTA + " - " + NOME_CTA;
        }
    }
}
