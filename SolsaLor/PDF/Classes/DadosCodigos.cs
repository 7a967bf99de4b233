/*
 * Holds the PIX QR code text, the digitable line and the bar code, and spaces the digitable line
 * into readable groups.
 */
using System.Text.RegularExpressions;

namespace SolsaLor.PDF.Classes
{
    public class DadosCodigos
    {
        public string QRCodePix { get; set; }

        public string LinhaDigitavel { get; set; }

        public string LinhaDigitavelFormatada
        {
            get
            {
                // Splits 47 digits into groups of 5-5-5-6-5-6-1-14. Input that is not exactly 47
                // digits is returned unchanged, and a null line throws.
                Regex r = new Regex(@"^(\d{5})(\d{5})(\d{5})(\d{6})(\d{5})(\d{6})(\d)(\d{14})$");
                return r.Replace(LinhaDigitavel, "$1 $2 $3 $4 $5 $6 $7 $8");
            }
        }

        public string CodigoBarras { get; set; }
    }
}
