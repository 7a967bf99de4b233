/*
 * Splits fixed-width key strings into named parts by character position: ChaveNFe handles
 * 44-character keys and ChaveNFSe handles 50-character keys. The raw string is always kept in
 * chave. The parts stay null or zero when the trimmed length does not match. Parsing does no
 * validation; Valida calls Verificar.isChaveNF every time it is read.
 */
using System;
namespace Auxiliar
{
    public class ChaveNFe
    {
        public string chave = string.Empty;

        /// <summary>
        /// The widths 2+4+14+2+3+9+1+8+1 add up to exactly 44, so every position is read once. A
        /// null key throws on Trim, and non-digits in the first two characters make Convert.ToInt16
        /// throw FormatException.
        /// </summary>
        public ChaveNFe(string Chave)
        {
            chave = Chave;
            if (Chave.Trim().Length == 44)
            {
                UF = Convert.ToInt16(Chave.Substring(0, 2));
                Emissao = Chave.Substring(2, 4);
                CNPJ = Chave.Substring(6, 14);
                Modelo = Chave.Substring(20, 2);
                Serie = Chave.Substring(22, 3);
                Numero = Chave.Substring(25, 9);
                TipoEmissao = Chave.Substring(34, 1);
                Sequencia = Chave.Substring(35, 8);
                Digito = Chave.Substring(43, 1);
            }
        }

        public Int16 UF { get; set; }
        public string Emissao { get; set; }
        public string CNPJ { get; set; }
        public string Modelo { get; set; }
        public string Serie { get; set; }
        public string Numero { get; set; }
        public string TipoEmissao { get; set; }
        public string Sequencia { get; set; }
        public string Digito { get; set; }
        public bool Valida => Verificar.isChaveNF(chave, false);
    }

    public class ChaveNFSe
    {
        public string chave = string.Empty;

        /// <summary>
        /// The widths 7+1+1+14+13+4+9+1 cover all 50 positions. The three numeric parts throw
        /// FormatException if their characters are not digits.
        /// </summary>
        public ChaveNFSe(string Chave)
        {
            chave = Chave;
            if (Chave.Trim().Length == 50)
            {
                CodIBGE = Convert.ToInt32(Chave.Substring(0, 7));
                AmbienteGerador = Convert.ToInt16(Chave.Substring(7, 1));
                TipoInscricaoFederal = Convert.ToInt16(Chave.Substring(8, 1));
                CPFCNPJ = Chave.Substring(9, 14);
                Numero = Chave.Substring(23, 13);
                Emissao = Chave.Substring(36, 4);
                Sequencia = Chave.Substring(40, 9);
                Digito = Chave.Substring(49, 1);
            }
        }
        public Int32 CodIBGE { get; set; }
        public Int16 AmbienteGerador { get; set; }
        public Int16 TipoInscricaoFederal { get; set; }
        public string CPFCNPJ { get; set; }
        public string Numero { get; set; }
        public string Emissao { get; set; }
        public string Sequencia { get; set; }
        public string Digito { get; set; }
        public bool Valida => Verificar.isChaveNF(chave, false);
    }
}
