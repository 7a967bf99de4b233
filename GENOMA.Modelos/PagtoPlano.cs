/*
 * A payment plan: entry days and percent, installment count and spacing, MantemDia and ExigeCheque
 * flags, PrazoMedioMaximo, discount and surcharge ranges, and DescProd and FPGPNT settings.
 */
using System.Collections.Generic;

namespace GENOMA.Modelos
{
    public class PagtoPlano
    {
        public int idPagtoPlano { get; set; }
        public string SiglaP { get; set; }
        public string Descricao { get; set; }
        public string Obs { get; set; }
        public short DiasEntrada { get; set; }
        public decimal PorcEntrada { get; set; }
        public short Parcelas { get; set; }
        public short DiasParcela { get; set; }
        public bool MantemDia { get; set; }
        public bool ExigeCheque { get; set; }
        public short PrazoMedioMaximo { get; set; }
        public decimal DescMin { get; set; }
        public decimal DescMax { get; set; }
        public decimal AcreMin { get; set; }
        public decimal AcreMax { get; set; }
        public bool DescProd { get; set; }
        public string FPGPNT { get; set; }

        /// <summary>
        /// The PagtoForma entries of this plan; stays null until assigned.
        /// </summary>
        public List<PagtoForma> PagtoPlanoFormas { get; set; }

    }
}
