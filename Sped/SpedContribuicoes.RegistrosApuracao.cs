/*
 * Defines the record shapes for the calculation and closing blocks of a SPED contributions file as
 * private nested classes, each exposing its register code through REG. Input amounts are plain
 * settable properties. Amounts due are computed on every read by subtracting deductions, so they
 * follow later changes to their inputs and are never clamped at zero. The block P and block 1
 * records, and 9001, return fixed indicators and line counts instead of stored values.
 */
namespace Sped
{
    public partial class SpedContribuicoes
    {

        private partial class RegistroM200
        {
            public decimal VL_TOT_CONT_CUM_PER { get; set; }
            public decimal VL_RET_CUM { get; set; }
            public decimal VL_OUT_DED_CUM { get; set; }
            /// <summary>
            /// Computed on read with no floor, so deductions larger than the period total give a
            /// negative amount, e.g. 100 - 120 - 0 = -20.
            /// </summary>
            public decimal VL_CONT_CUM_REC => VL_TOT_CONT_CUM_PER - VL_RET_CUM - VL_OUT_DED_CUM;
            /// <summary>
            /// Sums VL_CONT_NC_REC with the cumulative amount, so it changes whenever either input
            /// changes.
            /// </summary>
            public decimal VL_TOT_CONT_REC => this.VL_CONT_NC_REC + this.VL_CONT_CUM_REC;

        }
        private class RegistroM600
        {
            public string REG => "M600";
            public decimal VL_TOT_CONT_NC_PER { get; set; }
            public decimal VL_TOT_CRED_DESC { get; set; }
            public decimal VL_TOT_CRED_DESC_ANT { get; set; }
            /// <summary>
            /// Credits of the period and of earlier periods both reduce the gross amount, e.g. 500
            /// - 120 - 30 = 350.
            /// </summary>
            public decimal VL_TOT_CONT_NC_DEV => VL_TOT_CONT_NC_PER - VL_TOT_CRED_DESC - VL_TOT_CRED_DESC_ANT;
            public decimal VL_RET_NC { get; set; }
            public decimal VL_OUT_DED_NC { get; set; }
            /// <summary>
            /// Builds on VL_TOT_CONT_NC_DEV, so with 350 due, 50 withheld and 20 in other
            /// deductions this yields 280.
            /// </summary>
            public decimal VL_CONT_NC_REC => VL_TOT_CONT_NC_DEV - VL_RET_NC - VL_OUT_DED_NC;
            #region Apuração da contribuição - Período
            public decimal VL_TOT_CONT_CUM_PER { get; set; }
            public decimal VL_RET_CUM { get; set; }
            public decimal VL_OUT_DED_CUM { get; set; }
            /// <summary>
            /// Subtracts the retention and other deductions from the period total,
            /// e.g. 200 - 100 - 30 = 70.
            /// </summary>
            public decimal VL_CONT_CUM_REC => VL_TOT_CONT_CUM_PER - VL_RET_CUM - VL_OUT_DED_CUM;
            #endregion
            /// <summary>
            /// Continuing the example with 70 cumulative, the total receivable is 280 + 70 = 350.
            /// </summary>
            public decimal VL_TOT_CONT_REC => VL_CONT_NC_REC + VL_CONT_CUM_REC;
        }



        #region Blocos Visão Geral de cada Bloco - PIS COFINS

        #region Bloco M Apuração da Contribuição e Crédito - PIS/Pasep e da Cofins

        private class RegistroM990
        {
            public string REG => "M990";

            public int QTD_LIN_M { get; set; }
        }

        #endregion

        #region Bloco P - Apuração da Contribuição Previdenciária sobre a Receita Bruta
        private class RegistroP001
        {
            public string REG => "P001";

            public int IND_MOV => 1;
        }

        private class RegistroP990
        {
            public string REG => "P990";

            /// <summary>
            /// Fixed at 2 instead of being counted, which matches the two records this block
            /// defines; QTD_LIN_1 works the same way.
            /// </summary>
            public int QTD_LIN_P => 2;
        }


        #endregion
        #region Bloco 1 - Outras Informações
        private class Registro1001
        {
            public string REG => "1001";

            public int IND_MOV => 1;
        }

        private class Registro1990
        {
            public string REG => "1990";

            public int QTD_LIN_1 => 2;
        }
        #endregion
        #region Bloco 9 - Controle e Encerramento do Arquivo Digital
        private class Registro9001
        {
            public string REG => "9001";

            public int IND_MOV => 0;
        }

        /// <summary>
        /// Each instance pairs one register code in REG_BLC with the number of lines written for
        /// it.
        /// </summary>
        private class Registro9900
        {
            public string REG => "9900";

            public string REG_BLC { get; set; }

            public int QTD_REG_BLC { get; set; }
        }

        private class Registro9990
        {
            public string REG => "9990";

            public int QTD_LIN_9 { get; set; }
        }

        private class Registro9999
        {
            public string REG => "9999";

            public int QTD_LIN { get; set; }
        }
        #endregion
        #endregion

    }

}
