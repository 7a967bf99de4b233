/*
 * Helper routines. ExibirErrosFormatados turns an API error body into readable bullet text.
 * IsCPFCNPJ dispatches by length to IsCPF or IsCNPJ, which recompute both check digits with mod-11
 * sums. The formatter never throws and returns a message on bad input, while the validators throw
 * on a null string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

using System.Text;
using System.Text.RegularExpressions;

namespace BeldeBex.Geral.Classes
{
    public static class Utilidades
    {
        public static string ExibirErrosFormatados(string json)
        {
            try
            {
                var jObj = JObject.Parse(json);

                // Each null-conditional step yields null if error, data or fields is missing, and
                // this path is the only part of the body that is read.
                var fields = jObj["error"]?["data"]?["fields"];
                if (fields == null || fields.Type == JTokenType.Null)
                {
                    return "Nenhum detalhe de erro foi informado pela API.";
                }

                var sb = new StringBuilder();
                sb.AppendLine("Falha na validação da NFSe:");
                sb.AppendLine();

                switch (fields.Type)
                {
                    case JTokenType.Object:
                        var dict = (JObject)fields;
                        foreach (var item in dict)
                        {
                            var campo = item.Key;
                            // A string value prints without quotes, e.g. {"cep":"inválido"} gives
                            // "• Campo: cep" followed by "  Mensagem: inválido".
                            var mensagem = item.Value?.ToString();
                            sb.AppendLine($"• Campo: {campo}");
                            sb.AppendLine($"  Mensagem: {mensagem}");
                            sb.AppendLine();
                        }
                        break;

                    case JTokenType.String:
                        sb.AppendLine($"• {fields}");
                        sb.AppendLine();
                        break;

                    case JTokenType.Array:
                        foreach (var item in (JArray)fields)
                        {
                            sb.AppendLine($"• {item}");
                        }
                        sb.AppendLine();
                        break;

                    // Numbers, booleans and any other token type print their raw text on one line.
                    default:
                        sb.AppendLine($"• {fields}");
                        break;
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                // Covers malformed JSON and a non-object root, both of which JObject.Parse
                // rejects.
                return $"Erro ao processar retorno: {ex.Message}";
            }
        }

        public static bool IsCPFCNPJ(string CPFCNPJ, bool vazio = false)
        {
            // Strips everything but letters and digits, so masked input like 111.444.777-35
            // reaches IsCPF as 11144477735; any length other than 11 or 14 returns false.
            string numeros = Regex.Replace(CPFCNPJ, "[^a-zA-Z0-9]", "").ToUpper();

            if (string.IsNullOrEmpty(numeros))
                return vazio;
            else if (numeros.Length == 11)
                return IsCPF(numeros, vazio);
            else if (numeros.Length == 14)
                return IsCNPJ(numeros, vazio);
            else
                return false;
        }

        public static bool IsCPF(string CPF, bool vazio = false)
        {
            if (CPF.Trim() == string.Empty)
                return vazio;

            int[] multiplicador1 = new int[14];
            int[] multiplicador2 = new int[2];
            int soma;

            var num = System.Text.RegularExpressions.Regex.Replace(CPF, @"[^0-9]", string.Empty);

            if (string.IsNullOrEmpty(num))
                return vazio;
            // Repeated-digit strings such as 11111111111 pass the checksum, so they are rejected
            // first.
            if (new string(num[0], num.Length) == num)
                return false;
            if (num.Length == 11)
            {
                for (int i = 0; i <= 10; i++)
                    multiplicador1[i] = Convert.ToInt32(num.Substring(i, 1));

                for (int i = 0; i <= 1; i++)
                {
                    soma = 0;
                    // The first pass weighs digits 0–8 by 10 down to 2, the second digits 0–9 by
                    // 11 down to 2. E.g. 111444777 sums to 162 and 1620 % 11 = 3; with that 3
                    // appended the second sum is 204 and 2040 % 11 = 5, giving 35.
                    for (int j = 0; j <= 8 + i; j++)
                        soma += multiplicador1[j] * (10 + i - j);

                    multiplicador2[i] = (soma * 10) % 11;
                    // A remainder of 10 maps to digit 0, keeping each check digit to a single
                    // digit.
                    if (multiplicador2[i] == 10) multiplicador2[i] = 0;
                }
                return multiplicador2[0] == multiplicador1[9] & multiplicador2[1] == multiplicador1[10];
            }
            else
                return false;
        }

        public static bool IsCNPJ(string CNPJ, bool vazio = false)
        {
            string numeros = Regex.Replace(CNPJ, "[^a-zA-Z0-9]", "").ToUpper();

            if (string.IsNullOrEmpty(numeros))
                return vazio;

            else if (numeros.Length != 14 || (new string(numeros[0], numeros.Length) == numeros))
                return false;
            else
            {
                int[] digito = new int[14];
                int[] multiplicador = new int[2];
                int i;
                int j;
                int soma = 0;

                for (i = 0; i != 14; i++)
                {
                    // Subtracting 48 from the character code gives 0–9 for digits and larger
                    // values for letters, e.g. 'A' becomes 17, so alphanumeric CNPJs are weighed
                    // as well.
                    digito[i] = Convert.ToInt32(Convert.ToChar(numeros.Substring(i, 1))) - 48;
                }
                // The first pass reads weights from this string's second character (5,4,3,2,9,…,2)
                // over 12 digits; the second pass reads from its first character (6,5,…,2) over 13
                // digits.
                string fator = "6543298765432";
                for (i = 0; i != 2; i++)
                {
                    soma = 0;
                    for (j = 0; j != 12 + i; j++)
                    {
                        soma = soma + (digito[j] * System.Convert.ToInt32(fator.Substring(j + 1 - i, 1)));
                    }
                    // E.g. 112223330001 sums to 102 and 1020 % 11 = 8; with the 8 appended the
                    // second sum is 120 and 1200 % 11 = 1, so 11222333000181 is valid.
                    multiplicador[i] = (soma * 10) % 11;
                    if (multiplicador[i] == 10) multiplicador[i] = 0;
                }
                return multiplicador[0] == digito[12] & multiplicador[1] == digito[13];
            }
        }
    }
}
