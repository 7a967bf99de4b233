/*
 * Model of one CFOP entry: a code, a description, Tipo and Destino codes and four flags, plus
 * read-only properties that turn the codes into text and each flag into a positive and a negative
 * form. ToGridRow copies an entry into the flat CFOPGridRow shape for display, adding the linked
 * ContaContabil's text when one is set. The Description and Display attributes only tag the class
 * and its stored properties; nothing in this file reads them.
 */
using GENOMA.Modelos.Base.Classes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    [Description("TabelaCFOP")]
    public class CFOP : ModelBase
    {
        [Display(Description = "CFOP")]
        public short NumCFOP { get; set; }

        [Display(Description = "Descricao")]
        public string Descricao { get; set; }

        [Display(Description = "Tipo")] 
        public string Tipo { get; set; }
        /// <summary>
        /// Only "E" reads as ENTRADA; null or any other value reads as SAÍDA.
        /// </summary>
        public string TipoExtenso => Tipo == "E" ? "ENTRADA" : "SAÍDA";

        [Display(Description = "Destino")]
        public string Destino { get; set; }
        /// <summary>
        /// "DE" and "FE" map to their own texts; null or any other value falls through to EXTERIOR.
        /// </summary>
        public string DestinoExtenso => Destino == "DE" ? "DENTRO DO ESTADO" : Destino == "FE" ? "FORA DO ESTADO" : "EXTERIOR";

        [Display(Description = "xEstoque")]
        public bool xEstoque { get; set; }

        [Display(Description = "xFinanceiro")]
        public bool xFinanceiro { get; set; }

        [Display(Description = "xDevol")]
        public bool xDevol { get; set; }

        [Display(Description = "xTransf")]
        public bool xTransf { get; set; }

        /// <summary>
        /// These derived flags keep no state of their own, so they always follow the current
        /// xFinanceiro, xEstoque, xDevol and xTransf values.
        /// </summary>
        public bool GeraFinanceiro => xFinanceiro;
        public bool NaoGeraFinanceiro => !xFinanceiro;
        public bool MovimentaEstoque => xEstoque;
        public bool NaoMovimentaEstoque => !xEstoque;
        public bool EhDeDevolucao => xDevol;
        public bool NaoEhDeDevolucao => !xDevol;
        public bool EhDeTransferencia => xTransf;
        public bool NaoEhDeTransferencia => !xTransf;

        public PContasContabil ContaContabil { get; set; }

        /// <summary>
        /// For NumCFOP 5102 and Descricao "VENDA" this gives "5102 - VENDA".
        /// </summary>
        public string DescricaoDisplay
        {
            get { return string.Format("{0} - {1}", NumCFOP, Descricao); }
        }

        /// <summary>
        /// Descricao must be non-null because ToUpper is called on it; a null ContaContabil gives
        /// an empty NomePCC.
        /// </summary>
        public CFOPGridRow ToGridRow()
        {
            return new CFOPGridRow
            {
                CFOP = NumCFOP,
                Descricao = Descricao.ToUpper(),
                Tipo = TipoExtenso,
                Destino = DestinoExtenso,
                xEstoque = xEstoque,
                xFinanceiro = xFinanceiro,
                xDevol = xDevol,
                xTransf = xTransf,
                NomePCC = ContaContabil?.ToString() ?? string.Empty
            };
        }

        /// <summary>
        /// Returns only the number, without the description that DescricaoDisplay adds.
        /// </summary>
        public override string ToString() => NumCFOP.ToString();
    }

    public class CFOPGridRow
    {
        public short CFOP { get; set; }
        public string Descricao { get; set; }
        public string Tipo { get; set; }
        public string Destino { get; set; }
        public bool xEstoque { get; set; }
        public bool xFinanceiro { get; set; }
        public bool xDevol { get; set; }
        public bool xTransf { get; set; }
        public string NomePCC { get; set; }
    }
}
