/*
 * Static predicates that check input and return a yes/no answer: whether one TreeView node sits
 * under another, and whether registration numbers pass their check-digit rules (CPF, CNPJ, IE per
 * UF, RENAVAM, EAN, SUFRAMA, DFe and NFS keys). They also check vehicle plate formats, do small
 * string helpers, and probe network reachability. Most number validators strip everything but
 * digits, form a weighted sum of the leading digits and compare the result with the trailing check
 * digit(s). Many of them share the step (sum * 10) % 11, with a result of 10 turned into 0. isIE
 * is the public entry to the private validaXX methods and picks one by UF. Connectivity results
 * can be cached in the static isInternet flag.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Auxiliar
{
    /// <summary>
    /// A static class with no instance state; the one mutable static field is isInternet, so every
    /// other method depends only on its arguments and on the network.
    /// </summary>
    public static class Verificar
    {
        /// <summary>
        /// P/Invoke binding to InternetGetConnectedState in wininet.dll; the flags written to
        /// Description are ignored by the caller, and ReservedValue is passed as 0 by default.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
        private extern static bool CheckLocalNetwork(out int Description, int ReservedValue = 0);

        /// <summary>
        /// Depth-first search of Source's descendants; returns true as soon as Target is found at
        /// any depth, and false when Source has no children or Target is Source itself.
        /// </summary>
        public static bool isHereditario(TreeNode Source, TreeNode Target)
        {
            bool vRetorno = false;

            // Each child is tested directly first, then its own subtree is searched by recursion,
            // and the break keeps a found result from being overwritten by later siblings.
            foreach (TreeNode SubNode in Source.Nodes)
            {
                if (SubNode == Target)
                {
                    vRetorno = true;
                    break;
                }
                vRetorno = isHereditario(SubNode, Target);
                if (vRetorno) break;

            }

            return vRetorno;

        }


        #region 1 - DADOS CADASTRAIS

        /// <summary>
        /// The pattern has no anchors, so a match anywhere in the trimmed text is enough; the
        /// trimmed text must also be non-empty, and email itself must not be null because Trim is
        /// called on it.
        /// </summary>
        public static bool isEmail(string email)
        {
            Regex rg = new Regex(@"\S+@\S+.\S{2,3}");
            return email.Trim() != string.Empty && rg.IsMatch(email.Trim());
        }

        /// <summary>
        /// Blank input returns false without parsing; otherwise Convert.ToDateTime parses with the
        /// current culture, any parse failure is caught as false, and a parsed year below 1753 is
        /// also rejected.
        /// </summary>
        public static bool isDate(this string data)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(data)) return false;
                DateTime varDate = Convert.ToDateTime(data);
                return varDate.Year >= 1753;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Removes accents through Converter.toSemAcento and every non-alphanumeric character,
        /// uppercases, then picks a validator by length: 11 characters go to isCPF, 14 to isCNPJ,
        /// any other non-zero length is false, and nothing left returns vazio.
        /// </summary>
        public static bool isCPFCNPJ(this string CPFCNPJ, bool vazio)
        {
            string ncpfcnpj = Converter.toSemAcento(CPFCNPJ);
            ncpfcnpj = Regex.Replace(ncpfcnpj, "[^a-zA-Z0-9]", "").ToUpper();

            if (string.IsNullOrEmpty(ncpfcnpj)) return vazio;
            else if (ncpfcnpj.Length == 11) return isCPF(ncpfcnpj, vazio);
            else if (ncpfcnpj.Length == 14) return isCNPJ(ncpfcnpj, vazio);
            else
                return false;
        }

        /// <summary>
        /// Checks the two trailing digits of an 11-digit value. Runs of one repeated digit are
        /// rejected before the arithmetic because they pass it: eleven 1s give first sum 54, 540 %
        /// 11 = 1, and second sum 65, 650 % 11 = 1. Blank input or input with no digits returns
        /// vazio.
        /// </summary>
        public static bool isCPF(string CPF, bool vazio)
        {
            if (string.IsNullOrWhiteSpace(CPF)) return vazio;

            int[] digitos = new int[14];
            int[] numeros = new int[2];
            int soma, resto, nresto;
            string ncpf = Regex.Replace(CPF, "[^0-9]", string.Empty);

            if (string.IsNullOrEmpty(ncpf)) return vazio;
            else if (new String(ncpf[0], ncpf.Length) == ncpf) return false;
            else if (ncpf.Length != 11) return false;

            // resto is reused here as a plain index to turn the 11 characters into integers; only
            // the first 11 of the 14 array slots are filled.
            for (resto = 0; resto <= 10; resto++)
            {
                digitos[resto] = Convert.ToInt32(ncpf.Substring(resto, 1));
            }

            //CALCULO DO PRIMEIRO DIGITO
            //***************************************************************
            resto = 0;
            // Two passes, resto = 0 for the first check digit and resto = 1 for the second; each
            // pass adds one more digit to the sum.
            while (resto <= 1)
            {
                nresto = 0;
                soma = 0;
                while (nresto <= 8 + resto)
                {
                    // Pass 0 weights digits 0..8 with 10 down to 2, pass 1 weights digits 0..9
                    // with 11 down to 2, so each weight is larger by one in the second pass.
                    soma += digitos[nresto] * (10 + resto - nresto);
                    nresto += 1;
                }

                // (soma * 10) % 11 yields 0..10, and 10 is folded to 0 just below. For example a
                // sum of 295 gives 2950 % 11 = 2, which must equal the tenth digit.
                numeros[resto] = (soma * 10) % 11;

                if (numeros[resto] == 10) numeros[resto] = 0;

                resto += 1;
            }
            //***************************************************************
            return (numeros[0] == digitos[9] & numeros[1] == digitos[10]);
        }

        /// <summary>
        /// Accepts letters as well as digits: after removing accents and punctuation and
        /// uppercasing, exactly 14 characters must remain, and a run of one repeated character is
        /// rejected. Empty input returns vazio.
        /// </summary>
        public static bool isCNPJ(string CNPJ, bool vazio)
        {
            string ncnpj = Converter.toSemAcento(CNPJ);
            ncnpj = Regex.Replace(ncnpj, "[^a-zA-Z0-9]", "").ToUpper();

            if (string.IsNullOrEmpty(ncnpj)) return vazio;
            else if ((ncnpj.Length != 14) || (new String(ncnpj[0], ncnpj.Length) == ncnpj)) return false;

            int[] digitos = new int[14];
            int[] numeros = new int[2];

            int nresto;
            for (int i = 0; i <= 13; i++)
            {
                // Each value is its character code minus 48, so '0'..'9' become 0..9 and an
                // uppercase letter such as 'A' becomes 17, taking part in the weighted sum with
                // that value.
                digitos[i] = Convert.ToInt32(Convert.ToChar(ncnpj.Substring(i, 1))) - 48;
            }

            int soma;
            // Weights are read from this string by position. Pass 0 starts at index 1 and uses
            // 5,4,3,2,9,8,7,6,5,4,3,2 on twelve characters; pass 1 starts at index 0 and uses all
            // thirteen weights, beginning with 6.
            string validador = "6543298765432";

            //CALCULO DO PRIMEIRO DIGITO
            //***************************************************************
            int resto = 0;
            while (resto <= 1)
            {
                soma = 0;
                nresto = 0;
                while (nresto <= 11 + resto)
                {
                    // nresto + 1 - resto moves the starting offset from 1 in the first pass to 0
                    // in the second, so one string serves both digits.
                    soma += digitos[nresto] * Convert.ToInt32(validador.Substring(nresto + 1 - resto, 1));
                    nresto += 1;
                }

                numeros[resto] = (soma * 10) % 11;

                if (numeros[resto] == 10) numeros[resto] = 0;

                resto += 1;
            }

            // The computed digits are compared with the values at positions 12 and 13, derived the
            // same way (character code minus 48).
            return (numeros[0] == digitos[12] & numeros[1] == digitos[13]);
            //***************************************************************
        }

        #endregion

        /// <summary>
        /// Needs 13 digits beginning with 01 and checks two digits in sequence. The second is
        /// computed only after the first, at index 11, matches.
        /// </summary>
        private static bool validaAC(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            if ((IE.Length != 13) || (IE.Substring(0, 2) != "01")) return false;

            int digito = 0;
            int peso = 0;

            for (int i = 0; i < 11; i++)
            {
                // Weights for the first digit run 4,3,2 over indices 0..2 and then 9 down to 2
                // over indices 3..10, eleven weights in all.
                if (!(i > 2)) peso = 4 - i;
                else peso = 12 - i;

                digito += (Convert.ToInt32(IE[i].ToString()) * peso);
            }

            digito = ((digito * 10) % 11);
            if (digito == 10) digito = 0;

            if (digito == Convert.ToInt32(IE[11].ToString()))
            {
                digito = 0;
                peso = 0;

                for (int i = 0; i < 12; i++)
                {
                    // The second digit covers twelve digits, including the first check digit, with
                    // weights 5,4,3,2 and then 9 down to 2.
                    if (!(i > 3)) peso = 5 - i;
                    else peso = 13 - i;

                    digito += (Convert.ToInt32(IE[i].ToString()) * peso);
                }

                digito = ((digito * 10) % 11);
                if (digito == 10) digito = 0;

                return digito == Convert.ToInt32(IE[12].ToString());
            }
            else return false;
        }

        /// <summary>
        /// Needs 9 digits beginning with 24. Weights 9 down to 2 over the first eight digits, then
        /// (sum * 10) % 11 with 10 mapped to 0. Example: 24 followed by six zeros sums to 2*9 + 4*8
        /// = 50, and 500 % 11 = 5, so the last digit must be 5.
        /// </summary>
        private static bool validaAL(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            if ((IE.Length != 9) || (IE.Substring(0, 2) != "24")) return false;

            int digito = 0;

            for (int i = 0; i < 8; i++)
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * (9 - i));

            digito = digito * 10;
            digito = digito % 11;
            digito = digito == 10 ? 0 : digito;

            return digito == Convert.ToInt32(IE[8].ToString());
        }

        /// <summary>
        /// No prefix check here, only a length of 9. The last digit is derived from the same
        /// 9-down-to-2 weighted sum but with a different remainder rule, shown below.
        /// </summary>
        private static bool validaAM(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);

            if (IE.Length != 9) return false;

            int digito = 0;

            for (int i = 0; i < 8; i++)
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * (9 - i));

            // A sum under 11 gives 11 - sum directly. Otherwise remainder r = sum % 11 gives 0
            // when r is 0 or 1, else 11 - r. Example: sum 25 gives r = 3 and check digit 8.
            if (digito < 11) digito = (11 - digito);
            else
            {
                digito = digito % 11;
                digito = ((digito) <= 1 ? 0 : 11 - digito);
            }

            return digito == Convert.ToInt32(IE[8].ToString());
        }

        /// <summary>
        /// Needs 9 digits beginning with 03. The numeric value of the first eight digits chooses an
        /// extra addend p for the sum and a replacement d for a zero result.
        /// </summary>
        private static bool validaAP(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);

            if ((IE.Length != 9) || (IE.Substring(0, 2) != "03")) return false;

            int digito = 0;
            int p = -1;
            int d = -1;

            // Ranges: 3000001..3017000 gives p = 5, d = 0; 3017001..3019022 gives p = 9, d = 1;
            // above 3019022 gives p = 0, d = 0. Only 03000000 leaves both at -1.
            if (Convert.ToInt32(IE.Substring(0, 8)) >= 3000001 && Convert.ToInt32(IE.Substring(0, 8)) <= 3017000)
            {
                p = 5;
                d = 0;
            }
            else if (Convert.ToInt32(IE.Substring(0, 8)) >= 3017001 && Convert.ToInt32(IE.Substring(0, 8)) <= 3019022)
            {
                p = 9;
                d = 1;
            }
            else if (Convert.ToInt32(IE.Substring(0, 8)) > 3019022)
            {
                p = 0;
                d = 0;
            }

            // p is added before the weighted digits, so it shifts the remainder without depending
            // on any digit.
            digito = digito + p;

            for (int i = 0; i < 8; i++)
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * (9 - i));

            digito = digito * 10;
            digito = digito % 11;

            // A result of 10 becomes 0 and a result of 0 becomes d, so within the middle range a
            // zero remainder requires a final digit of 1.
            if (digito == 10) digito = 0;
            else if (digito == 0) digito = d;

            return digito == Convert.ToInt32(IE[8].ToString());
        }

        /// <summary>
        /// Accepts 8 or 9 digits. posicaoDigito is 0 or 1 and shifts every index and weight so one
        /// body covers both lengths. The last digit is checked first, and the second-to-last only
        /// if that passes.
        /// </summary>
        private static bool validaBA(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);

            if ((IE.Length != 8) && (IE.Length != 9)) return false;

            int resultado;
            // For 8 digits the selector digit is at index 0, for 9 digits at index 1.
            int posicaoDigito = IE.Length - 8;
            // A selector digit of 6, 7 or 9 sets multiplicador to 1, choosing modulus 11; any
            // other digit leaves it 0, choosing modulus 10.
            int multiplicador = Convert.ToInt32(IE[posicaoDigito].ToString()) == 6 |
                                Convert.ToInt32(IE[posicaoDigito].ToString()) == 7 |
                                Convert.ToInt32(IE[posicaoDigito].ToString()) == 9 ? 1 : 0;
            int digito = 0;

            for (int i = 0; i < 6 + posicaoDigito; i++)
                digito += Convert.ToInt32(IE[i].ToString()) * (7 + posicaoDigito - i);

            // With modulus 10, (sum * 9) % 10 equals 10 minus the last digit of the sum, wrapped
            // to 0: a sum of 23 gives 207 % 10 = 7. With modulus 11, (sum * 10) % 11 is used and
            // 10 becomes 0.
            digito = (digito * (9 + multiplicador)) % (10 + multiplicador);
            if (multiplicador == 1)
                digito = digito == 10 ? 0 : digito;

            resultado = 0;
            // The first computed digit is compared with the final position, index 7 +
            // posicaoDigito, not with the next digit in order.
            if (digito == Convert.ToInt32(IE[7 + posicaoDigito].ToString()))
            {
                digito = 0;
                for (int i = 0; i < 7 + posicaoDigito; i++)
                {
                    int _i = 0;
                    // The second sum takes the leading digits and then substitutes the final digit
                    // for the position it checks. For 8 digits it weights indices 0..5 and 7 with
                    // 8 down to 2, and the result must equal index 6.
                    _i = i == 6 + posicaoDigito ? 7 + posicaoDigito : i;
                    digito += Convert.ToInt32(IE[_i].ToString()) * (8 + posicaoDigito - i);
                }
                digito = (digito * (9 + multiplicador)) % (10 + multiplicador);
                if (multiplicador == 1)
                    digito = digito == 10 ? 0 : digito;

                resultado = digito == Convert.ToInt32(IE[6 + posicaoDigito].ToString()) ? 1 : 0;
            }
            return resultado == 1;
        }

        /// <summary>
        /// Only the length is checked, 9 digits; the digit rule is the same 9-down-to-2 weighting
        /// and (sum * 10) % 11 as validaAL.
        /// </summary>
        private static bool validaCE(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);

            if (IE.Length != 9) return false;

            int digito = 0;

            for (int i = 0; i < 8; i++)
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * (9 - i));

            digito = digito * 10;
            digito = digito % 11;
            digito = digito == 10 ? 0 : digito;

            return digito == Convert.ToInt32(IE[8].ToString());
        }

        /// <summary>
        /// Needs 13 digits beginning with 07 or 08, and checks the two trailing digits with the
        /// same weights and order as validaAC.
        /// </summary>
        private static bool validaDF(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            // The two-digit prefix is searched within "07|08"; since the prefix is all digits,
            // only 07 and 08 can be found there.
            if ((IE.Length != 13) || (!"07|08".Contains(IE.Substring(0, 2)))) return false;

            int digito = 0, peso = 0;

            for (int i = 0; i < 11; i++)
            {
                if (!(i > 2)) peso = 4 - i;
                else peso = 12 - i;

                digito = digito + (Convert.ToInt32(IE[i].ToString()) * peso);
            }

            digito = ((digito * 10) % 11);
            if (digito == 10) digito = 0;

            if (digito == Convert.ToInt32(IE[11].ToString()))
            {
                digito = 0;
                peso = 0;

                for (int i = 0; i < 12; i++)
                {
                    if (!(i > 3)) peso = 5 - i;
                    else peso = 13 - i;

                    digito += Convert.ToInt32(IE[i].ToString()) * peso;
                }

                digito = ((digito * 10) % 11);

                if (digito == 10) digito = 0;

                return digito == Convert.ToInt32(IE[12].ToString());
            }
            else return false;
        }

        /// <summary>
        /// Length 9 only, with the same single check digit rule as validaAL and validaCE.
        /// </summary>
        private static bool validaES(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);

            if (IE.Length != 9) return false;

            int digito = 0;

            for (int i = 0; i < 8; i++)
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * (9 - i));

            digito = digito * 10;
            digito = digito % 11;
            digito = digito == 10 ? 0 : digito;

            return digito == Convert.ToInt32(IE[8].ToString());
        }

        private static bool validaGO(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            // Accepts prefixes 10, 11, 15 or anything starting with 2.
            if ((IE.Length != 9) || (IE.Substring(0, 2) != "10" && IE.Substring(0, 2) != "11" && IE.Substring(0, 2) != "15" && IE.Substring(0, 1) != "2")) return false;

            // With the prefix accepted, the last of nine digits must equal the 9-down-to-2
            // weighted sum taken through (sum * 10) % 11, with 10 read as 0.
            int digito = 0;
            for (int i = 0; i < 8; i++)
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * (9 - i));

            digito = ((digito * 10) % 11);
            if (digito == 10) digito = 0;

            return digito == Convert.ToInt32(IE[8].ToString());
        }

        /// <summary>
        /// Needs 9 digits beginning with 12, and uses the same check digit rule as validaAL.
        /// </summary>
        private static bool validaMA(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            if ((IE.Length != 9) || (IE.Substring(0, 2) != "12")) return false;

            int digito = 0;

            for (int i = 0; i < 8; i++)
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * (9 - i));

            digito = digito * 10;
            digito = digito % 11;
            digito = digito == 10 ? 0 : digito;

            return digito == Convert.ToInt32(IE[8].ToString());
        }

        /// <summary>
        /// Needs 13 digits and checks two digits: a Luhn-style digit at index 11 of the input, then
        /// a modulus-11 digit at index 12.
        /// </summary>
        private static bool validaMG(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);

            if (IE.Length != 13) return false;

            // A 0 is inserted after the third digit so that the alternating weights of the first
            // pass line up; the string is 14 characters until the removal further down.
            IE = IE.Substring(0, 3) + "0" + IE.Substring(3, 10);

            int digito = 0;
            int peso = 0;
            int num;
            string digitoStr;
            for (int i = 0; i < 12; i++)
            {
                // Weights alternate 1,2,1,2 starting at index 0, and any product of 10 or more is
                // reduced by 9, which adds its two digits: 7 * 2 = 14 counts as 5.
                peso = ((i % 2) + 1);
                num = Convert.ToInt32(IE[i].ToString()) * peso;
                if (num >= 10) num -= 9;
                digito += num;
            }

            // The check digit is 10 minus the last decimal digit of the sum, with 10 turned into
            // 0. A sum of 47 gives 3.
            digitoStr = digito.ToString();
            digitoStr = digitoStr.Substring(digitoStr.Length - 1, 1);
            digito = 10 - Convert.ToInt32(digitoStr);

            if (digito == 10) digito = 0;

            if (digito == Convert.ToInt32(IE[12].ToString()))
            {
                // Removing the inserted 0 restores the original 13 digits, so index 12 below is
                // the original last digit.
                IE = IE.Substring(0, 3) + IE.Substring(4, 10);

                digito = 0;
                peso = 0;

                for (int i = 0; i < 12; i++)
                {
                    // Weights for the second digit are 3,2 and then 11 down to 2, twelve in all,
                    // taken through (sum * 10) % 11.
                    if (!(i > 1)) peso = 3 - i;
                    else peso = 13 - i;
                    digito = digito + (Convert.ToInt32(IE[i].ToString()) * peso);
                }

                digito = digito * 10 % 11;

                if (digito == 10) digito = 0;

                return digito == Convert.ToInt32(IE[12].ToString());
            }
            else return false;
        }

        /// <summary>
        /// Needs 9 digits beginning with 28 or 50, then the single check digit rule of validaAL.
        /// </summary>
        private static bool validaMS(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            if ((IE.Length != 9) || !(new string[2] { "28", "50" }).Contains(IE.Substring(0, 2))) return false;

            int digito = 0;

            for (int i = 0; i < 8; i++)
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * (9 - i));

            digito = digito * 10;
            digito = digito % 11;
            digito = digito == 10 ? 0 : digito;

            return digito == Convert.ToInt32(IE[8].ToString());
        }

        /// <summary>
        /// Chooses its rule by length: 9, 10 or 11 digits, each ending in one check digit found by
        /// (sum * 10) % 11 with 10 read as 0. Other lengths fail.
        /// </summary>
        private static bool validaMT(string IE)
        {
            int digito = 0;

            IE = Regex.Replace(IE, "[^0-9]", string.Empty);

            if (IE.Length == 9)
            {
                for (int i = 0; i < 8; i++)
                {
                    digito = digito + (Convert.ToInt32(IE[i].ToString()) * (9 - i));
                }

                digito = digito * 10 % 11;
                digito = digito == 10 ? 0 : digito;

                return digito == Convert.ToInt32(IE[8].ToString());
            }
            else if (IE.Length == 10)
            {
                int peso;

                for (int i = 0; i < 9; i++)
                {
                    // For 10 digits the weights are 2 and then 9 down to 2 over the first nine
                    // digits.
                    peso = i <= 0 ? 2 : (10 - i);
                    digito = digito + (Convert.ToInt32(IE[i].ToString()) * peso);
                }

                digito = digito * 10 % 11;
                digito = digito == 10 ? 0 : digito;

                return digito == Convert.ToInt32(IE[9].ToString());
            }
            else if (IE.Length == 11)
            {
                int peso;

                for (int i = 0; i < 10; i++)
                {
                    // For 11 digits the weights are 3,2 and then 9 down to 2 over the first ten
                    // digits.
                    peso = i <= 1 ? 3 - i : 11 - i;
                    digito = digito + (Convert.ToInt32(IE[i].ToString()) * peso);
                }

                digito = digito * 10 % 11;
                digito = digito == 10 ? 0 : digito;

                return digito == Convert.ToInt32(IE[10].ToString());
            }
            else
                return false;
        }

        /// <summary>
        /// Needs 9 digits with a prefix of 15, 75, 76, 77, 78 or 79, then the check digit rule of
        /// validaAL.
        /// </summary>
        private static bool validaPA(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            // The prefix is searched inside the separator string; only those six two-digit values
            // occur in it as digit pairs.
            if ((IE.Length != 9) || (!"15|75|76|77|78|79".Contains(IE.Substring(0, 2)))) return false;

            int digito = 0;

            for (int i = 0; i < 8; i++)
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * (9 - i));

            digito = digito * 10;
            digito = digito % 11;
            digito = digito == 10 ? 0 : digito;

            return digito == Convert.ToInt32(IE[8].ToString());
        }

        /// <summary>
        /// Length 9 only, checked by the same weights and modulus step as validaAL.
        /// </summary>
        private static bool validaPB(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);

            if (IE.Length != 9) return false;

            int digito = 0;

            for (int i = 0; i < 8; i++)
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * (9 - i));

            digito = digito * 10;
            digito = digito % 11;
            digito = digito == 10 ? 0 : digito;

            return digito == Convert.ToInt32(IE[8].ToString());
        }

        /// <summary>
        /// Two formats. 14 digits carry one check digit with its own weights and remainder rule. 9
        /// digits carry two modulus-11 digits at indices 7 and 8.
        /// </summary>
        private static bool validaPE(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            if (IE.Length == 14)
            {
                int digito = 0;
                int peso = 0;
                for (int i = 0; i < 13; i++)
                {
                    // Weights are 5,4,3,2,1 and then 9 down to 2 over the first thirteen digits.
                    peso = i <= 4 ? 5 - i : 14 - i;
                    digito = digito + (Convert.ToInt32(IE[i].ToString()) * peso);
                }

                // Here the digit is 11 - sum % 11, and values above 9 drop by 10, so 10 becomes 0
                // and 11 becomes 1.
                digito = 11 - (digito % 11);
                digito = digito > 9 ? digito - 10 : digito;

                return digito == Convert.ToInt32(IE[13].ToString());

            }
            else if (IE.Length == 9)
            {
                int digito = 0;
                // First digit of the 9-digit form: weights 8 down to 2 over seven digits, compared
                // with index 7. The second then uses 9 down to 2 over eight digits, compared with
                // index 8.
                for (int i = 0; i < 7; i++)
                    digito += (8 - i) * Convert.ToInt32(IE[i].ToString());

                digito = digito * 10;
                digito = digito % 11;
                digito = digito == 10 ? 0 : digito;

                if (digito != Convert.ToInt32(IE[7].ToString())) return false;

                digito = 0;
                for (int i = 0; i < 8; i++)
                    digito += (9 - i) * Convert.ToInt32(IE[i].ToString());
                digito = digito * 10;
                digito = digito % 11;
                digito = digito == 10 ? 0 : digito;

                return digito == Convert.ToInt32(IE[8].ToString());
            }
            else return false;
        }

        /// <summary>
        /// Length 9 only, with the shared 9-down-to-2 rule of validaAL.
        /// </summary>
        private static bool validaPI(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            if (IE.Length != 9) return false;

            int digito = 0;

            for (int i = 0; i < 8; i++)
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * (9 - i));

            digito = digito * 10;
            digito = digito % 11;
            digito = digito == 10 ? 0 : digito;

            return digito == Convert.ToInt32(IE[8].ToString());
        }

        /// <summary>
        /// Needs 10 digits with two check digits. The one at index 8 uses weights 3,2,7,6,5,4,3,2.
        /// The one at index 9 uses 4,3,2,7,6,5,4,3,2 and is checked only when the first matches.
        /// </summary>
        private static bool validaPR(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            if (IE.Length != 10) return false;

            int digito = 0;
            int peso;

            for (int i = 0; i < 8; i++)
            {
                peso = i <= 1 ? 3 - i : 9 - i;
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * peso);
            }

            digito = digito * 10 % 11;
            digito = digito == 10 ? 0 : digito;

            if (digito == Convert.ToInt32(IE[8].ToString()))
            {
                digito = 0;
                for (int i = 0; i < 9; i++)
                {
                    peso = i <= 2 ? 4 - i : 10 - i;
                    digito = digito + (Convert.ToInt32(IE[i].ToString()) * peso);
                }

                digito = digito * 10 % 11;
                digito = digito == 10 ? 0 : digito;

                return digito == Convert.ToInt32(IE[9].ToString());
            }
            else return false;
        }

        /// <summary>
        /// Needs 8 digits. Weights 2 and then 7 down to 2 over the first seven digits, (sum * 10) %
        /// 11 with 10 read as 0, compared with index 7.
        /// </summary>
        private static bool validaRJ(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            if (IE.Length != 8) return false;

            int digito = 0;
            int peso;

            for (int i = 0; i < 7; i++)
            {
                peso = i == 0 ? 2 : 8 - i;
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * peso);
            }

            digito = digito * 10 % 11;
            digito = digito == 10 ? 0 : digito;

            return digito == Convert.ToInt32(IE[7].ToString());
        }

        /// <summary>
        /// Needs 9 or 10 digits beginning with 20. The weights start at the length and go down to
        /// 2, so 9 digits use 9..2 and 10 digits use 10..2, and the result is compared with the
        /// last digit.
        /// </summary>
        private static bool validaRN(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);

            if (IE.Length != 9 && IE.Length != 10) return false;
            else if (IE.Substring(0, 2) != "20") return false;

            int digito = 0;

            if (IE.Length == 9)
            {

                for (int i = 0; i < 8; i++)
                    digito = digito + (Convert.ToInt32(IE[i].ToString()) * (9 - i));


            }
            else
            {
                for (int i = 0; i < 9; i++)
                    digito = digito + (Convert.ToInt32(IE[i].ToString()) * (10 - i));
            }

            digito = digito * 10;
            digito = digito % 11;
            digito = digito == 10 ? 0 : digito;

            return IE.Length == 9 ? digito == Convert.ToInt32(IE[8].ToString()) : digito == Convert.ToInt32(IE[9].ToString());
        }

        /// <summary>
        /// Because &amp;&amp; binds before ||, a true cached isInternet answers at once unless
        /// forceConnection is set. Every other case calls CheckInternet, whose result is returned
        /// but not stored.
        /// </summary>
        public static bool IsInternet(bool forceConnection = false) => isInternet && !forceConnection || CheckInternet();

        /// <summary>
        /// Written only by CheckTcpClient; nothing in CheckInternet sets it, so the shortcut in
        /// IsInternet applies only after a successful CheckTcpClient.
        /// </summary>
        private static bool isInternet = false;

        /// <summary>
        /// Without wininet.dll (Mono) the local network state can't be read: counted as no connection.
        /// </summary>
        private static bool CheckInternet()
        {
            try { return CheckLocalNetwork(out int outDesc); }
            catch (DllNotFoundException) { return false; }
        }

        /// <summary>
        /// Opens a TCP connection to port 80 of uri. On success it stores and returns whether the
        /// receive buffer size is positive. Any exception, such as an unresolved host or refused
        /// connection, returns false and leaves isInternet as it was.
        /// </summary>
        private static bool CheckTcpClient(string uri)
        {
            try
            {
                System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient(uri, 80);
                isInternet = client.ReceiveBufferSize > 0;
                return isInternet;
            }
            catch
            {
                return false;
            }
        }

        private static bool validaRO(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            // The nine-digit form keeps only its six digits after the three-digit prefix. Both
            // forms are then padded to fourteen digits with leading zeros. Input longer than
            // fourteen digits is rejected.
            if (IE.Length == 9)
                IE = IE.Substring(3, 6);

            if (IE.Length > 14) return false;
            // Convert.ToInt64 and the 14-zero format put the number right-aligned in 14 digits. A
            // 9-digit input's six remaining digits land at indices 8..13.
            IE = Convert.ToInt64(IE).ToString("00000000000000");
            int digito = 0;
            int peso;

            for (int i = 0; i < 13; i++)
            {
                // Weights are 6,5,4,3,2 and then 9 down to 2 over indices 0..12. Padding zeros add
                // nothing, so the six-digit form effectively uses 6,5,4,3,2 on its first five
                // digits.
                peso = i <= 4 ? 6 - i : 14 - i;
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * peso);
            }

            // 11 - sum % 11 ranges 1..11; 10 and 11 drop to 0 and 1.
            digito = 11 - (digito % 11);
            if (digito >= 10) digito -= 10;

            return digito == Convert.ToInt32(IE[13].ToString());
        }

        /// <summary>
        /// Needs 9 digits beginning with 24, but with ascending weights 1..8 and modulus 9.
        /// Example: 24 then six zeros gives 2*1 + 4*2 = 10, 10 % 9 = 1, so the last digit must be
        /// 1.
        /// </summary>
        private static bool validaRR(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            if ((IE.Length != 9) || (IE.Substring(0, 2) != "24")) return false;

            int digito = 0;

            for (int i = 0; i < 8; i++)
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * (i + 1));

            digito = digito % 9;

            return digito == Convert.ToInt32(IE[8].ToString());
        }

        /// <summary>
        /// Needs 10 digits. Weights 2 and then 9 down to 2 over nine digits, (sum * 10) % 11 with
        /// 10 read as 0, compared with index 9.
        /// </summary>
        private static bool validaRS(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            if (IE.Length != 10) return false;

            int digito = 0;
            int peso = 0;

            for (int i = 0; i < 9; i++)
            {
                peso = i == 0 ? 2 : 10 - i;
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * peso);
            }

            digito = ((digito * 10) % 11);
            if (digito == 10) digito = 0;

            return digito == Convert.ToInt32(IE[9].ToString());
        }

        /// <summary>
        /// Length 9 only, using the validaAL check digit rule.
        /// </summary>
        private static bool validaSC(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            if (IE.Length != 9) return false;

            int digito = 0;

            for (int i = 0; i < 8; i++)
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * (9 - i));

            digito = digito * 10;
            digito = digito % 11;
            digito = digito == 10 ? 0 : digito;

            return digito == Convert.ToInt32(IE[8].ToString());
        }

        /// <summary>
        /// Length 9 only, using the validaAL check digit rule.
        /// </summary>
        private static bool validaSE(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            if (IE.Length != 9) return false;

            int digito = 0;

            for (int i = 0; i < 8; i++)
                digito = digito + (Convert.ToInt32(IE[i].ToString()) * (9 - i));

            digito = digito * 10;
            digito = digito % 11;
            digito = digito == 10 ? 0 : digito;

            return digito == Convert.ToInt32(IE[8].ToString());
        }

        /// <summary>
        /// Receives the trimmed text before digit stripping, which is how it can tell a leading P
        /// apart. Both forms need exactly 12 digits once everything else is removed.
        /// </summary>
        private static bool validaSP(string IE)
        {
            // IE is non-empty here because isIE returns early for empty input, so reading the
            // first character is valid.
            bool vProdutor = IE.Substring(0, 1).ToUpper() == "P";

            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            if (IE.Length != 12) return false;

            if (!vProdutor)
            {
                int digito = 0;
                int peso = 0;

                for (int i = 0; i < 8; i++)
                {
                    // peso counts up by one each step and takes an extra step at i = 1 and i = 7,
                    // giving weights 1,3,4,5,6,7,8,10. The sum is reduced by % 11 alone, without
                    // the * 10.
                    peso++;
                    if (i == 1 | i == 7) peso++;
                    digito += Convert.ToInt32(IE[i].ToString()) * peso;
                }
                digito %= 11;
                if (digito == 10) digito = 0;

                if (digito == Convert.ToInt32(IE[8].ToString()))
                {
                    digito = 0;
                    peso = 0;
                    for (int i = 0; i < 11; i++)
                    {
                        // The second digit covers eleven digits with weights 3,2 and then 10 down
                        // to 2, again % 11 with 10 read as 0, compared with index 11.
                        if (!(i > 1)) peso = 3 - i;
                        else peso = 12 - i;

                        digito = digito + (Convert.ToInt32(IE[i].ToString()) * peso);
                    }

                    digito %= 11;
                    if (digito == 10) digito = 0;

                    return digito == Convert.ToInt32(IE[11].ToString());
                }
                else return false;

            }
            else
            {
                // With the P form, only the first check digit, at index 8 of the stripped digits,
                // is verified, using the same weights as above.
                int digito = 0;
                int peso = 0;

                for (int i = 0; i < 8; i++)
                {
                    peso++;
                    if (i == 1 | i == 7) peso++;
                    digito += Convert.ToInt32(IE[i].ToString()) * peso;
                }

                digito %= 11;
                if (digito == 10) digito = 0;
                return digito == Convert.ToInt32(IE[8].ToString());
            }
        }

        /// <summary>
        /// Accepts 9 or 11 digits. The 11-digit form is reduced to 9 before the usual 9-down-to-2
        /// check digit rule.
        /// </summary>
        private static bool validaTO(string IE)
        {
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);
            if ((IE.Length != 11) & (IE.Length != 9)) return false;

            // Keeps indices 0,1 and 4..10, dropping the third and fourth digits.
            if (IE.Length == 11) IE = IE.Substring(0, 2) + IE.Substring(4, 7);

            int digito = 0;

            for (int i = 0; i < 8; i++)
                digito += Convert.ToInt32(IE[i].ToString()) * (9 - i);

            digito *= 10;
            digito %= 11;

            digito = digito == 10 ? 0 : digito;

            return digito == Convert.ToInt32(IE[8].ToString());

        }

        /// <summary>
        /// Null-safe on both arguments after trimming. Dispatches on an exact, case-sensitive UF
        /// match, so a lowercase or unknown UF returns false.
        /// </summary>
        public static bool isIE(this string IE, string UF)
        {
            IE = IE?.Trim() ?? string.Empty;
            UF = UF?.Trim() ?? string.Empty;

            // ISENTO or ISENTA in any letter case, and an empty value, are treated as valid
            // without further checks.
            if (IE.ToUpper() == "ISENTO" || IE.ToUpper() == "ISENTA") return true;
            else if (IE == string.Empty) return true;

            string vIE = IE;
            IE = Regex.Replace(IE, "[^0-9]", string.Empty);

            bool retorno = true;
            // retorno stays true when all digits are equal and also when fewer than two digits
            // remain. Such values, including input with no digits at all, are rejected below.
            for (int i = 0; i < IE.Length - 1; i++)
                if (IE[i] != IE[i + 1]) retorno = false;

            if (retorno) return false;
            else if (UF == "AC")
            {
                return validaAC(IE);
            }
            else if (UF == "AL")
            {
                return validaAL(IE);
            }
            else if (UF == "AM")
            {
                return validaAM(IE);
            }
            else if (UF == "AP")
            {
                return validaAP(IE);
            }
            else if (UF == "BA")
            {
                return validaBA(IE);
            }
            else if (UF == "CE")
            {
                return validaCE(IE);
            }
            else if (UF == "DF")
            {
                return validaDF(IE);
            }
            else if (UF == "ES")
            {
                return validaES(IE);
            }
            else if (UF == "GO")
            {
                return validaGO(IE);
            }
            else if (UF == "MA")
            {
                return validaMA(IE);
            }
            else if (UF == "MG")
            {
                return validaMG(IE);
            }
            else if (UF == "MS")
            {
                return validaMS(IE);
            }
            else if (UF == "MT")
            {
                return validaMT(IE);
            }
            else if (UF == "PA")
            {
                return validaPA(IE);
            }
            else if (UF == "PB")
            {
                return validaPB(IE);
            }
            else if (UF == "PE")
            {
                return validaPE(IE);
            }
            else if (UF == "PI")
            {
                return validaPI(IE);
            }
            else if (UF == "PR")
            {
                return validaPR(IE);
            }
            else if (UF == "RJ")
            {
                return validaRJ(IE);
            }
            else if (UF == "RN")
            {
                return validaRN(IE);
            }
            else if (UF == "RO")
            {
                return validaRO(IE);
            }
            else if (UF == "RR")
            {
                return validaRR(IE);
            }
            else if (UF == "RS")
            {
                return validaRS(IE);
            }
            else if (UF == "SC")
            {
                return validaSC(IE);
            }
            else if (UF == "SE")
            {
                return validaSE(IE);
            }
            else if (UF == "SP")
            {
                // SP receives vIE, the trimmed text before digit stripping, so validaSP can still
                // see a leading P.
                return validaSP(vIE);
            }
            else if (UF == "TO")
            {
                return validaTO(IE);
            }
            else
                return false;


        }

        /// <summary>
        /// RENAVAM must not be null because Trim is called before any other test. After digit
        /// stripping, exactly 11 digits must remain, and the last is the check digit.
        /// </summary>
        public static bool isRenavam(string RENAVAM)
        {
            // http://www.detran.sp.gov.br/download/codigo_renavam_clonado.pdf
            if (string.IsNullOrEmpty(RENAVAM.Trim())) return false;

            int[] digitos = new int[11];
            int digito = 0;

            string nRENAVAM;
            string validador = "3298765432";

            nRENAVAM = Regex.Replace(RENAVAM, "[^0-9]", string.Empty);
            // All-equal digit runs satisfy the check-digit formula and are rejected first, as is
            // input with no digits at all.
            if (nRENAVAM.Length == 0 || new string(nRENAVAM[0], nRENAVAM.Length) == nRENAVAM) return false;
            if (nRENAVAM.Length != 11) return false;

            for (int i = 0; i < 11; i++)
                digitos[i] = Convert.ToInt32(nRENAVAM.Substring(i, 1));

            // Weights 3,2,9,8,7,6,5,4,3,2 apply to digits 0..9, then (sum * 10) % 11 with 10 read
            // as 0 must equal index 10.
            for (int i = 0; i < 10; i++)
                digito = digito + (digitos[i] * Convert.ToInt32(validador.Substring(i, 1)));

            digito = ((digito * 10) % 11);
            digito = digito != 10 ? digito : 0;

            return (digito == digitos[10]);
        }

        /// <summary>
        /// Blank input returns vazio. Otherwise isNumero must accept the text and its length must
        /// be 8, 12, 13 or 14, with the last character as check digit.
        /// </summary>
        public static bool isEAN(string EAN, bool vazio)
        {
            if (string.IsNullOrWhiteSpace(EAN)) return vazio;
            else if (!isNumero(EAN) || (!"08|12|13|14".Contains(EAN.Length.ToString("D2")))) return false;

            int numero = 0;
            // The pattern is chosen so that the digit just before the check digit always gets
            // weight 3. For 13 characters index 11 falls on a 3 in the 1313 pattern, and for 8, 12
            // and 14 the 3131 pattern puts a 3 at indices 6, 10 and 12.
            string identificador = EAN.Length == 13 ? "13131313131313" : "31313131313131";
            int ultimaPosicao = EAN.Length - 1;
            for (int i = 0; i < ultimaPosicao; i++)
                numero += Convert.ToInt32(EAN[i].ToString()) * Convert.ToInt32(identificador[i].ToString());

            // Check digit is 10 minus the sum's last digit, with 10 read as 0: a sum of 89 gives 1
            // and a sum of 90 gives 0.
            int digitoVerificador = 10 - numero % 10;
            if (digitoVerificador == 10) digitoVerificador = 0;

            return digitoVerificador.ToString() == EAN.Substring(ultimaPosicao, 1);
        }

        #region Valida√ß√£o da Placa

        /// <summary>
        /// Both patterns are anchored and uppercase only, so isPlaca uppercases before matching and
        /// any separator such as a hyphen makes the match fail.
        /// </summary>
        private static readonly string PadraoAntigo = "^[A-Z]{3}[0-9]{4}$"; // LLLNNNN
        private static readonly string PadraoMercosul = "^[A-Z]{3}[0-9]{1}[A-Z]{1}[0-9]{2}$"; // LLLNLNN

        #endregion

        /// <summary>
        /// Counts characters of valor equal to caracter as a one-character string; a caracter
        /// longer than one character never matches and gives 0.
        /// </summary>
        public static int qtdCaracteres(string valor, string caracter)
        {
            int qtd = 0;
            if (valor != string.Empty)
            {
                for (int i = 0; i < valor.Length; i++)
                    if (valor[i].ToString() == caracter) qtd++;

            }

            return qtd;
        }

        /// <summary>
        /// Returns the text between the last '*' and the last '&amp;'; for "x*abc&amp;y" that is
        /// "abc". Without a '*' it starts at 0. A missing '&amp;', a '&amp;' before the last '*',
        /// or a null message makes Substring throw, and the catch returns mensagem unchanged.
        /// </summary>
        public static string isMensagem(string mensagem)
        {
            try
            {
                int inicio = mensagem.LastIndexOf("*") + 1;
                int fim = mensagem.LastIndexOf("&");
                return mensagem.Substring(inicio, fim - inicio);
            }
            catch
            {
                return mensagem;
            }

        }

        /// <summary>
        /// True only for non-blank text made entirely of digits, '.' and ','. So "1.234,5" passes,
        /// while "-1" or text with spaces fails because stripping changes it.
        /// </summary>
        public static bool isNumero(string numero)
        {
            if (string.IsNullOrWhiteSpace(numero)) return false;
            string nn = Regex.Replace(numero ?? string.Empty, "[^0-9\\.,]", string.Empty);
            return numero == nn;
        }

        /// <summary>
        /// True when Converter.toNumeros returns the string unchanged; blank input is false.
        /// </summary>
        public static bool isSoNumero(string numero)
        {
            if (string.IsNullOrWhiteSpace(numero)) return false;
            return Converter.toNumeros(numero) == numero;
        }

        /// <summary>
        /// SUFRAMA must not be null because it is trimmed first, and empty returns vazio. The
        /// stripped digits must number 9 and must not all be equal.
        /// </summary>
        public static bool isSUFRANA(this string SUFRAMA, bool vazio)
        {
            if (SUFRAMA.Trim() == string.Empty) return vazio;

            int[] digitos = new int[9];
            int resto, nresto;

            int p = SUFRAMA.Length - 1;
            string nSUFRAMA = Regex.Replace(SUFRAMA, "[^0-9]", string.Empty);


            bool retorno = true;
            // As in isIE, this stays true for one repeated digit and for fewer than two digits, so
            // such input is rejected before the length test.
            for (int i = 0; i < nSUFRAMA.Length - 1; i++)
                if (nSUFRAMA[i] != nSUFRAMA[i + 1]) retorno = false;


            if (retorno) return false;
            else if (nSUFRAMA.Length != 9) return false;

            for (resto = 0; resto <= 8; resto++)
            {
                digitos[resto] = Convert.ToInt32(nSUFRAMA.Substring(resto, 1));
            }

            //CALCULO DO PRIMEIRO DIGITO
            //***************************************************************
            nresto = 0;
            resto = 0;

            // Weights 9 down to 2 over digits 0..7, then (sum * 10) % 11 with 10 read as 0 must
            // equal index 8, the same rule as validaAL.
            while (resto <= 7)
            {

                nresto += digitos[resto] * (9 - resto);
                resto += 1;
            }

            resto = (nresto * 10) % 11;

            if (resto == 10) resto = 0;

            return resto == digitos[8];
        }

        /// <summary>
        /// Sends one ICMP echo with the default timeout. Only PingException is turned into false;
        /// any other exception from Send reaches the caller.
        /// </summary>
        public static bool Ping(string ipAddress)
        {
            try
            {
                System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();
                System.Net.NetworkInformation.PingReply pr = p.Send(ipAddress);
                return pr.Status == System.Net.NetworkInformation.IPStatus.Success;
            }
            catch (System.Net.NetworkInformation.PingException)
            {

                return false;
            }
        }

        /// <summary>
        /// Downloads the whole page as a string and searches it for palavra.
        /// </summary>
        public static bool ExistePalavraWeb(string url, string palavra)
        {
            try
            {
                System.Net.WebClient wc = new System.Net.WebClient();
                string html = wc.DownloadString(url);

                // IndexOf(string) compares with the current culture, so the result can depend on
                // culture rules rather than exact character codes.
                return html.IndexOf(palavra) >= 0;
            }
            catch (Exception ex)
            {
                // Any failure surfaces as a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Null or empty returns vazio. The trimmed key must be 44 characters, and its character at
        /// index 43 must equal the digit computed from the first 43.
        /// </summary>
        public static bool isChaveNF(string chave, bool vazio)
        {


            if (string.IsNullOrEmpty(chave)) return vazio;
            else if (chave.Trim().Length != 44) return false;

            // ObterDigitoVerificadorChaveAcessoDFe returns an empty string when the embedded CNPJ
            // fails, which never equals a one-character substring, so such a key is rejected.
            return chave.Substring(43, 1) == ObterDigitoVerificadorChaveAcessoDFe(chave);
        }

        /// <summary>
        /// Accepts a key of 43 or 44 characters after trimming and returns its check digit as a
        /// string. It returns an empty string for any other length or when the 14 characters
        /// starting at index 6 fail isCNPJ.
        /// </summary>
        public static string ObterDigitoVerificadorChaveAcessoDFe(string chave)
        {
            if (!(new int[] { 43, 44 }).Contains(chave.Trim().Length)) return string.Empty;

            string cnpj = chave.Substring(6, 14);

            if (!isCNPJ(cnpj, false)) return string.Empty;

            int digito = 0;
            string validador = "4329876543298765432987654329876543298765432";

            for (int i = 0; i < 43; i++)
            {
                // Characters count as their code minus 48, as in isCNPJ. Weights run 4,3,2 and
                // then cycle 9 down to 2 over the 43 positions.
                digito += (Convert.ToInt32(Convert.ToChar(chave.Substring(i, 1))) - 48) * Convert.ToInt32(validador[i].ToString());
            }

            digito = ((digito * 10) % 11);
            if (digito == 10) digito = 0;

            return digito.ToString();

        }

        /// <summary>
        /// Accepts 49 or 50 characters after trimming, and the 14 characters from index 9 must pass
        /// isCNPJ. The weighted sum covers indices 0..48.
        /// </summary>
        public static bool isChaveNFS(string chave, bool vazio)
        {


            if (string.IsNullOrWhiteSpace(chave)) return vazio;
            else if (!(new int[] { 49, 50 }).Contains(chave.Trim().Length)) return false;

            string cnpj = chave.Substring(9, 14);

            if (!isCNPJ(cnpj, false)) return false;

            int digito = 0;
            string validador = "2987654329876543298765432987654329876543298765432";

            for (int i = 0; i < 49; i++)
            {
                digito += (Convert.ToInt32(Convert.ToChar(chave.Substring(i, 1))) - 48) * Convert.ToInt32(validador[i].ToString());
            }

            digito = ((digito * 10) % 11);
            if (digito == 10) digito = 0;

            // The computed digit is compared with index 49, so only a key that has that fiftieth
            // character can return true.
            return chave.Length > 49 && digito.ToString() == chave.Substring(49, 1);

        }

        /// <summary>
        /// Blank input returns vazio, which defaults to true. Otherwise the uppercased text must
        /// fully match one of the two plate patterns, so "abc1d23" passes as ABC1D23.
        /// </summary>
        public static bool isPlaca(string placa, bool vazio = true)
        {
            if (string.IsNullOrWhiteSpace(placa))
            {
                return vazio;
            }
            else
            {
                placa = placa.ToUpper();
                return Regex.IsMatch(placa, PadraoAntigo) || Regex.IsMatch(placa, PadraoMercosul);
            }
        }


    }
}
