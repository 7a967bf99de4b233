/*
 * Stores ICMS and ICMS-ST settings for one emitente and state, keyed further by the pair of table
 * codes idTabelaA and idTabelaB. It also carries timestamps, and inherits whatever ModelBase adds.
 */
using GENOMA.Modelos.Base.Classes;
using System;

namespace GENOMA.Modelos
{
    public class Tributacoes : ModelBase
    {
        public int idEmitente { get; set; }
        public string idEstado { get; set; }
        //-----------------------------------------------------------------------
        public string idTabelaA { get; set; }
        public string idTabelaB { get; set; }

        //-----------------------------------------------------------------------
        public short MOD_BC_ICMS { get; set; }
        public decimal ALIQT_ICMS { get; set; }
        public decimal P_RED_BC_ICMS { get; set; }
        public decimal P_BC_OPE_PRO { get; set; }

        public short MOD_BC_ICMS_ST { get; set; }
        public decimal P_RED_BC_ICMS_ST { get; set; }
        public decimal P_MARG_VAL_ADIC_ICMS_ST { get; set; }
        public decimal ALIQT_ICMS_ST { get; set; }
        public short MOTIVO_DESON_ICMS { get; set; }
        /// <summary>
        /// UF_ICMS_ST_DEVID_OPER holds a state as text, while the two flags below it are plain
        /// booleans.
        /// </summary>
        public string UF_ICMS_ST_DEVID_OPER { get; set; }
        public bool COM_PART_ICMS_INTER_UF { get; set; }
        public bool ICMSST_DEVID_UF { get; set; }
        public decimal ALIQT_APLIC_CALC_CREDITO { get; set; }

        //-----------------------------------------------------------------------
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
    }
}
