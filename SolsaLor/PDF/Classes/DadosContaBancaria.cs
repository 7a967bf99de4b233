/*
 * Bank account data from which CodigoBanco and AgenciaConta derive the printed bank code and the
 * branch/account text.
 */
namespace SolsaLor.PDF.Classes
{
    public class DadosContaBancaria
    {
        public int NumeroBanco { get; set; }

        public string CodigoBanco
        {
            get
            {
                // Each bank number listed here maps to a fixed code that includes its check digit.
                // Any other number is only zero-padded to three digits with no check digit, so 85
                // becomes "085".
                if (NumeroBanco == 1)
                    return "001-9";
                else if (NumeroBanco == 33)
                    return "033-7";
                else if (NumeroBanco == 77)
                    return "077-9";
                else if (NumeroBanco == 104)
                    return "104-0";
                else if (NumeroBanco == 237)
                    return "237-2";
                else if (NumeroBanco == 341)
                    return "341-7";
                else if (NumeroBanco == 748)
                    return "748-X";
                else if (NumeroBanco == 756)
                    return "756-0";
                else
                    return NumeroBanco.ToString("000");
            }
        }

        /// <summary>
        /// Joins the parts as "agency-dv / account-dv"; null parts print as empty and leave their
        /// dashes in place.
        /// </summary>
        public string AgenciaConta => Agencia + "-" + AgenciaDV + " / " + Conta + "-" + ContaDV;

        public string Agencia { get; set; }

        public string AgenciaDV { get; set; }

        public string Conta { get; set; }

        public string ContaDV { get; set; }

        public string Carteira { get; set; }

        public string PdfPath { get; set; }
    }
}
