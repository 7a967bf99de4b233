/*
 * Converts, formats and cleans values for a desktop application. It covers installment splitting,
 * code and date normalization, Portuguese number spelling, accent and symbol stripping, document
 * and state registration masks, phone splitting, a reversible character shift, MD5 hex hashing,
 * image byte conversion and HTML output. The two toExtenso overloads share one scheme: the number
 * is padded to fifteen digits and walked in three-digit groups, each spelled by an escreva_parte
 * overload and followed by a scale word. GerarHTML writes html.html and logotipo.png under fixed
 * names in the startup folder and then opens the page, so each report replaces the last. HtmlToPDF
 * can turn such a page into PDF by inlining its local images into a temporary copy and running an
 * external converter, and toCodBarrasHTML builds a barcode as rows of image tags through
 * retornaBarra. The class has no fields, so calls share nothing except the fixed-name files
 * written by toQRCode and GerarHTML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Linq;
using System.Drawing;
using System.Drawing.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Globalization;

namespace Auxiliar
{
    //--------------------------------------------------------------------------------
    public static class Converter
    {
        //--------------------------------------------------------------------------------
        public static string toQRCode(Int32 size, string conteudo)
        {

            // Downloads a QR code image of conteudo from a remote chart URL, saves it as
            // qrcodeNFSe.png in the startup folder and returns that path. The file name is fixed,
            // so each call overwrites the previous image.
            try
            {
                string pathDest = Application.StartupPath + @"\qrcodeNFSe.png";
                // size fills both chs dimensions, so 150 requests a 150x150 image. The content is
                // percent-escaped so spaces, ampersands and other reserved characters travel as
                // data inside the chl parameter instead of splitting the query.
                string path = string.Format("http://chart.apis.google.com/chart?cht=qr&chs={0}x{0}&chl={1}", size.ToString(), Uri.EscapeDataString(conteudo));

                WebResponse Response = null;
                Stream ReceiveStream = null;
                StreamReader Reader = null;

                WebRequest Request = WebRequest.Create(path);
                Response = Request.GetResponse();
                ReceiveStream = Response.GetResponseStream();
                Reader = new StreamReader(ReceiveStream);

                // The image is decoded straight from the response stream, so it must be read here,
                // before the response and stream are closed below.
                Image img = Image.FromStream(ReceiveStream);
                img.Save(pathDest);

                Response.Close();
                ReceiveStream.Close();
                Reader.Close();

                return pathDest;
            }
            catch (Exception e)
            {
                // Any failure (network, decoding or file write) is rethrown as a plain Exception
                // carrying only the original message, so callers see the text but not the original
                // exception type.
                throw new Exception(e.Message);
            }
        }

        //--------------------------------------------------------------------------------
        public static Decimal[] toParcelas(Int32 qtdParcelas, decimal valTotal, bool evitar_centavos)
        {
            // Splits valTotal into qtdParcelas installments that sum exactly to valTotal. With
            // evitar_centavos the base installment is a whole number and the leftover is handed
            // out as whole units from the first installment onward. Otherwise the base is rounded
            // to two places and the first installment absorbs the rounding difference.
            decimal[] parcelas;

            // Zero, one or negative counts all yield a single installment holding the whole total,
            // so the code below never divides by zero or reads parcelas[qtdParcelas - 2] on a
            // one-element array.
            if (qtdParcelas <= 1)
            {
                parcelas = new decimal[1];
                parcelas[0] = valTotal;
                return parcelas;
            }

            parcelas = new decimal[qtdParcelas];

            // For 100 in 3 the raw share is 33.333…, which becomes 33 when truncated or 33.33 when
            // rounded to two places.
            decimal x = valTotal / qtdParcelas;
            if (evitar_centavos)
                x = Math.Truncate(x);
            else
                x = Math.Round(x, 2);

            decimal soma = 0;
            for (Int32 i = 0; i < qtdParcelas; i++)
            {
                parcelas[i] = x;
                soma += x;
            }

            if (!evitar_centavos)
            {
                // With rounding, 100 in 3 gives 33.33 × 3 = 99.99, so the first installment
                // becomes 33.34 and the sum is exactly 100.
                parcelas[0] += (valTotal - soma);
            }
            else
            {
                // The remainder of valTotal modulo the count is what truncation lost. For example,
                // 100.50 in 3 gives a base of 33 and a remainder of 1.50.
                decimal resto = valTotal % qtdParcelas;

                Int32 n = 0;
                // Each whole unit of the remainder goes to the next installment in turn. For a
                // positive total the remainder is below the count, so n stays inside the array.
                // Tracing 100.50, the first installment becomes 34 and 0.50 is left.
                while (resto >= 1)
                {
                    parcelas[n++] += 1;
                    resto -= 1;
                }
                // A fractional leftover goes to the last installment only when it is already
                // smaller than the one before it; otherwise it goes to the first. For 100.50 the
                // last two are both 33, so the first ends at 34.50 and the total is 100.50.
                if (resto > 0)
                    if (parcelas[qtdParcelas - 1] < parcelas[qtdParcelas - 2])
                        parcelas[qtdParcelas - 1] += resto;
                    else
                        parcelas[0] += resto;
            }
            return parcelas;
        }

        //--------------------------------------------------------------------------------
        public static Decimal[] toParcelas(decimal[] parcelas, Int32 rowIndex, decimal valTotal)
        {
            // Recomputes installments after row rowIndex was edited. Entries 0..rowIndex are kept
            // as given, the later ones share what remains of valTotal equally at one decimal
            // place, and the last entry absorbs the difference so the array sums to valTotal.
            decimal[] array;
            Int32 Count = parcelas.Length;

            // When the edited row is the last one, nothing is left to redistribute and the input
            // array itself is returned, not a copy.
            if (Count - rowIndex - 1 <= 0)
                return parcelas;

            array = new decimal[Count];

            decimal Soma = 0;
            for (Int32 i = 0; i <= rowIndex; i++)
            {
                Soma += parcelas[i];
                array[i] = parcelas[i];
            }

            // The share is rounded to one decimal by formatting with N1 and parsing back in the
            // current culture. Example: 4 entries, total 100, first edited to 50, so (100 − 50) /
            // 3 = 16.666… becomes 16.7.
            decimal temp = Convert.ToDecimal(((valTotal - Soma) / (Count - rowIndex - 1)).ToString("N1"));

            for (Int32 i = rowIndex + 1; i < Count; i++)
                array[i] = temp;

            decimal s = 0;
            foreach (decimal d in array)
                s += d;

            // Continuing the example, 50 + 16.7 × 3 = 100.1, so the last entry drops by 0.1 to
            // 16.6 and the array sums to 100.
            array[Count - 1] += valTotal - s;

            return array;
        }

        //--------------------------------------------------------------------------------
        public static string toPrimeiraMaiuscula(string texto)
        {
            // Null or empty input is returned unchanged.
            if (String.IsNullOrEmpty(texto))
                return texto;

            string retorno = String.Empty;
            // Title-cases a name word by word after lowercasing and trimming the whole text, so
            // "JOÃO DA SILVA" becomes "João da Silva".
            texto = texto.ToLower().Trim();

            // Splitting on single spaces yields empty items where spaces repeat. Those items fall
            // into the short-word branch, fail its length check and add nothing, so runs of spaces
            // collapse to one.
            string[] palavra = texto.Split(' ');
            foreach (string item in palavra)
            {
                // One-letter words stay lowercase.
                if (item.Length == 1)
                    retorno = retorno + item + " ";
                else if (item.Length <= 3)
                {
                    // Only da, de, dos and do stay lowercase. Other words of up to three letters,
                    // such as das, are capitalized like any longer word.
                    if (item == "da" || item == "de" || item == "dos" || item == "do")
                        retorno = retorno + item + " ";
                    else
                    {
                        if ((item.Length > 0))
                        {
                            retorno = retorno + item[0].ToString().ToUpper();
                            retorno = retorno + item.Substring(1, item.Length - 1).ToLower() + " ";
                        }   
                    }
                }
                else
                {
                    if (!String.IsNullOrEmpty(item))
                    {
                        retorno = retorno + item[0].ToString().ToUpper();
                        retorno = retorno + item.Substring(1, item.Length - 1).ToLower() + " ";
                    }
                }
            }
            return retorno.Trim();
        }

        //--------------------------------------------------------------------------------
        public static string toSoLetrasNumeros(this string texto)
        {
            // Null, empty or whitespace-only text gives an empty string.
            if (String.IsNullOrWhiteSpace(texto))
                return String.Empty;

            // Keeps only unaccented ASCII letters and digits, so accented letters, spaces and
            // punctuation are all removed: "São-Paulo 1" becomes "SoPaulo1".
            return Regex.Replace(texto, @"[^a-zA-Z0-9]", "");
        }

        //--------------------------------------------------------------------------------
        public static string toNumeros(this string codigo)
        {
            if (String.IsNullOrWhiteSpace(codigo))
                return String.Empty;

            // Keeps only the digits 0–9, so "(11) 2345-6789" gives "1123456789"; null or blank
            // input gives an empty string.
            return Regex.Replace(codigo, @"[^0-9]", "");
        }

        //--------------------------------------------------------------------------------
        public static string toCodigo(this string codigo, Int32 digitos)
        {
            // Reduces the code to digits and fits it to exactly digitos characters. Shorter codes
            // are left-padded with zeros and longer ones keep their leftmost digits. With 6,
            // "12-3" gives "000123" and "12345678" gives "123456".
            codigo = Regex.Replace(codigo, "[^0-9]", String.Empty);
            // A code with no digits returns empty rather than a string of zeros.
            if (codigo == String.Empty) 
                return String.Empty;

            if (codigo.Length < digitos)
                codigo = new String('0', digitos - codigo.Length) + codigo;
            else if (codigo.Length > digitos)
                codigo = codigo.Substring(0, digitos);

            return codigo;
        }

        //--------------------------------------------------------------------------------
        public static string Truncar(string valor, Int16 decimais)
        {
            // Builds the power of ten 10^decimais as a digit string: decimais 2 gives "100" and 0
            // gives "1".
            string mult = "1";

            //Monta o multiplicador
            for (int i = 0; i < decimais; i++)
                mult += "0";

            Decimal Resultado;

            try
            {
                // Truncates toward zero instead of rounding. A value of 12.3456 with 2 decimals is
                // scaled to 1234.56, cut to 1234 and divided back to 12.34. The text is parsed in
                // the current culture, and any parse or overflow failure makes the result 0.
                Resultado = Convert.ToDecimal(valor) * Convert.ToDecimal(mult);
                Resultado = Math.Truncate(Resultado) / Convert.ToDecimal(mult);
            }
            catch { Resultado = 0; }

            NumberFormatInfo cinfo;
            // The current format is cloned so that changing the decimal digit count does not touch
            // the shared culture object. Group and decimal separators stay those of the current
            // culture.
            cinfo = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
            cinfo.NumberDecimalDigits = decimais;

            // "N" also adds group separators, so 1234.5 with 2 decimals prints as 1,234.50 or
            // 1.234,50 depending on the culture.
            return Resultado.ToString("N", cinfo);
        }
        //--------------------------------------------------------------------------------
        public static decimal Truncar(decimal valor, Int16 decimais)
        {
            // Same truncation as the string overload, without parsing or formatting. -1.239 with 2
            // decimals becomes -1.23 because Math.Truncate moves toward zero.
            string mult = "1";
            
            //Monta o multiplicador
            for (int i = 0; i < decimais; i++)
                mult += "0";

            decimal Resultado;

            try
            {
                // Scaling a large value by a large power of ten can overflow decimal; the catch
                // below turns that into 0.
                Resultado = valor * Convert.ToDecimal(mult);
                Resultado = Math.Truncate(Resultado) / Convert.ToDecimal(mult);
            }
            catch{ Resultado = 0; }

            return Resultado;
        }

        //--------------------------------------------------------------------------------
        public static string toCodigoTEF(string codigo, Int32 digitos)
        {
            // Fits the code to digitos characters the other way from toCodigo: longer codes keep
            // their leftmost characters, shorter ones are right-padded with zeros, so "123" with 5
            // gives "12300". All characters are kept, not only digits, and an empty code with a
            // positive width stays empty.
            if (codigo.Length >= digitos)
                return codigo.Substring(0, digitos);
            else if (codigo == String.Empty)
                return String.Empty;
            else
            {
                int falta = digitos - codigo.Length;
                String zeros = String.Empty;
                for (int i = 0; i < falta; i++)
                    zeros += "0";
                
                return codigo + zeros;
            }
        }

        //--------------------------------------------------------------------------------
        public static string toData(string data)
        {
            // Blank input returns an empty string.
            if (data.Trim() == String.Empty)
                return String.Empty;

            if (data.ToUpper().Trim() == "H")
                data = DateTime.Today.ToString("ddMMyyyy");
            else if (data.ToUpper().Trim() == "O")
                data = DateTime.Today.AddDays(-1).ToString("ddMMyyyy");
            else if (data.ToUpper().Trim() == "A")
                data = DateTime.Today.AddDays(+1).ToString("ddMMyyyy");
            else if (data.ToUpper().Trim() == "I")
                data = DateTime.Today.AddDays((-1 * DateTime.Today.Day) + 1).ToString("ddMMyyyy");
            else if (data.ToUpper().Trim() == "F")
                data = DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month).ToString() + DateTime.Today.ToString("MMyy");
            else if (data.ToUpper().Trim() == "X")
                data = DateTime.Today.AddDays((-1 * DateTime.Today.Day) + 1).AddMonths(-1).ToString("ddMMyyyy");
            else if (data.ToUpper().Trim() == "Y")
                data = DateTime.Today.AddDays((-1 * DateTime.Today.Day)).ToString("ddMMyyyy");

            // A trailing M means months from today. "3M" is three months ahead, a bare "M" is one,
            // and "-2M" goes two months back because the sign is parsed with the number and the
            // resulting date no longer starts with a sign. If the number cannot be parsed, data is
            // left as typed.
            if (data.Trim().Substring(data.Trim().Length - 1, 1).ToUpper() == "M")
            {
                try
                {
                    int meses;
                    if (data.Trim().Substring(0, data.Length - 1) == String.Empty)
                        meses = 1;
                    else
                        meses = Convert.ToInt32(data.Trim().Substring(0, data.Length - 1));

                    data = DateTime.Today.AddMonths(meses).ToString("ddMMyyyy");
                }
                catch { ;}
            }

            // A leading + or - means days from today, as in "+10" or "-3". A number that fails to
            // parse clears data, which makes the final step return an empty string.
            if ((data.Trim().Substring(0, 1) == "+") | (data.Trim().Substring(0, 1) == "-"))
            {
                try
                {
                    int dias;
                    dias = Convert.ToInt32(data.Trim().Substring(1, data.Length - 1));
                    if (data.Trim().Substring(0, 1) == "+")
                        data = DateTime.Today.AddDays(dias).ToString("ddMMyyyy");
                    if (data.Trim().Substring(0, 1) == "-")
                        data = DateTime.Today.AddDays(-1 *dias).ToString("ddMMyyyy");
                }
                catch {
                     data = String.Empty;
                }
            }

            try
            {
                String t;
                String data_formatada;

                // What remains is reduced to digits. Six digits are read as ddMMyy and eight as
                // ddMMyyyy, and any other length becomes the marker INVALIDA, which never parses.
                t = Regex.Replace(data, "[^0-9]", String.Empty);

                if (t.Length == 6)
                    data_formatada = t.Substring(0, 2) + "/" + t.Substring(2, 2) + "/" + t.Substring(4, 2);
                else if (t.Length == 8)
                    data_formatada = t.Substring(0, 2) + "/" + t.Substring(2, 2) + "/" + t.Substring(4, 4);
                else
                    data_formatada = "INVALIDA";

                // Parsing uses the current culture, so the dd/MM order is honored only where that
                // culture reads the day first. A valid date returns as dd/MM/yyyy; a failed parse
                // returns data as it stood after the shortcut steps.
                DateTime dataVerifica = Convert.ToDateTime(data_formatada);
                return dataVerifica.ToString("dd/MM/yyyy");
            }
            catch { return data; }
        }

        //--------------------------------------------------------------------------------
        public static decimal toDecimal(object valor, decimal valorDefault = 0)
        {
            // null returns valorDefault. Anything else is turned into text and parsed in the
            // current culture, so text that does not parse raises a FormatException instead of
            // falling back to the default.
            decimal x = valorDefault;

            if (valor != null)
                x = decimal.Parse(valor.ToString());

            return x;
        }

        //--------------------------------------------------------------------------------
        public static decimal toDecimal_en_US(object valor)
        {
            // null returns 0.
            decimal x = new decimal();

            if (valor != null)
            {
                // Reads a number written with comma thousands and a dot decimal point by dropping
                // commas and turning the dot into a comma, so "1,234.56" becomes "1234,56". The
                // parse then uses the current culture, so the value is read correctly only where
                // that culture's decimal separator is a comma.
                string valorx = valor.ToString().Replace(",", "").Replace(".", ",");
                x = decimal.Parse(valorx.ToString());
            }
            return x;
        }

        //--------------------------------------------------------------------------------
        public static string toExtenso(Int64 valor, string sexo)
        {
            // Spells a whole number in uppercase Portuguese words. Zero is handled here because
            // every group spells as empty for 0 and the loop would return nothing.
            if (valor == 0)
                return "ZERO";

            // Fifteen digits of padding cover values up to 999 trillion; negative or larger values
            // return a message string instead of words.
            if (valor < 0 | valor >= 1000000000000000)
                return "Valor não suportado pelo sistema.";

            // Pads to fifteen digits and walks five three-digit groups, trillions at offset 0 down
            // to units at offset 12. Each group is spelled by escreva_parte and followed by its
            // scale word, singular for exactly one and plural above; thousands always use MIL. " E
            // " is appended when any lower digit is nonzero. Example 1250: groups 001 and 250 give
            // "UM MIL E " then "DUZENTOS E CINQUENTA".
            string valorAuxiliar = valor.ToString("000000000000000");
            string extenso = String.Empty;
            for (int i = 0; i <= 12; i = i + 3)
            {
                extenso += escreva_parte(Convert.ToInt32(valorAuxiliar.Substring(i, 3)), sexo);
                // The extenso test keeps a scale word from being added before anything is spelled.
                // Once extenso is non-empty, a zero group is kept silent by the group-value tests
                // inside each branch instead.
                if ((i == 0) & (extenso != String.Empty))
                {
                    if (Convert.ToInt32(valorAuxiliar.Substring(0, 3)) == 1)
                        extenso += " TRILHÃO" + ((Convert.ToDecimal(valorAuxiliar.Substring(3, 12)) > 0) ? " E " : String.Empty);
                    else if (Convert.ToInt32(valorAuxiliar.Substring(0, 3)) > 1)
                        extenso += " TRILHÕES" + ((Convert.ToDecimal(valorAuxiliar.Substring(3, 12)) > 0) ? " E " : String.Empty);
                }
                else if ((i == 3) & (extenso != String.Empty))
                {
                    if (Convert.ToInt32(valorAuxiliar.Substring(3, 3)) == 1)
                        extenso += " BILHÃO" + ((Convert.ToDecimal(valorAuxiliar.Substring(6, 9)) > 0) ? " E " : String.Empty);
                    else if (Convert.ToInt32(valorAuxiliar.Substring(3, 3)) > 1)
                        extenso += " BILHÕES" + ((Convert.ToDecimal(valorAuxiliar.Substring(6, 9)) > 0) ? " E " : String.Empty);
                }
                else if ((i == 6) & (extenso != String.Empty))
                {
                    if (Convert.ToInt32(valorAuxiliar.Substring(6, 3)) == 1)
                        extenso += " MILHÃO" + ((Convert.ToDecimal(valorAuxiliar.Substring(9, 6)) > 0) ? " E " : String.Empty);
                    else if (Convert.ToInt32(valorAuxiliar.Substring(6, 3)) > 1)
                        extenso += " MILHÕES" + ((Convert.ToDecimal(valorAuxiliar.Substring(9, 6)) > 0) ? " E " : String.Empty);
                }
                else if ((i == 9) & (extenso != String.Empty))
                    if (Convert.ToInt32(valorAuxiliar.Substring(9, 3)) > 0)
                        extenso += " MIL" + ((Convert.ToDecimal(valorAuxiliar.Substring(12, 3)) > 0) ? " E " : String.Empty);

                // After the units group, text ending exactly in a million, billion or trillion
                // word gets " DE", so 2,000,000 ends as "DOIS MILHÕES DE". The length check keeps
                // all the Substring calls, which all run because | does not short-circuit, inside
                // the string.
                if (i == 12)
                {
                    if (extenso.Length > 8)
                        if (extenso.Substring(extenso.Length - 6, 6) == "BILHÃO" | extenso.Substring(extenso.Length - 6, 6) == "MILHÃO")
                            extenso += " DE";
                        else if (extenso.Substring(extenso.Length - 7, 7) == "BILHÕES" | extenso.Substring(extenso.Length - 7, 7) == "MILHÕES" | extenso.Substring(extenso.Length - 8, 7) == "TRILHÕES")
                            extenso += " DE";
                        else if (extenso.Substring(extenso.Length - 8, 8) == "TRILHÕES")
                            extenso += " DE";
                }
            }
            return extenso;
        }
        //--------------------------------------------------------------------------------
        private static string escreva_parte(Int32 valor, string sexo)
        {
            // Spells one group of 0–999. Zero or less gives an empty string so that empty groups
            // add nothing to the total.
            if (valor <= 0)
                return String.Empty;

            string s = String.Empty;

            // Padding to three digits splits the group into hundreds a, tens b and units c, so 115
            // gives 1, 1 and 5.
            string strValor = valor.ToString("000");
            Int32 a = Convert.ToInt32(strValor.Substring(0, 1));
            Int32 b = Convert.ToInt32(strValor.Substring(1, 1));
            Int32 c = Convert.ToInt32(strValor.Substring(2, 1));

            // 100 alone is CEM; any other value from 101 to 199 starts with CENTO followed by the
            // rest.
            if (a == 1)
                s += ((b + c) == 0) ? "CEM" : "CENTO";
            else if (a == 2)
                s += "DUZENTOS";
            else if (a == 3)
                s += "TREZENTOS";
            else if (a == 4)
                s += "QUATROCENTOS";
            else if (a == 5)
                s += "QUINHENTOS";
            else if (a == 6)
                s += "SEISCENTOS";
            else if (a == 7)
                s += "SETECENTOS";
            else if (a == 8)
                s += "OITOCENTOS";
            else if (a == 9)
                s += "NOVECENTOS";

            // A tens digit of 1 picks one word for 10–19 from the units digit, and the separate
            // units words below are skipped. A hundreds word before it is joined with " E ", so
            // 115 gives CENTO E QUINZE.
            if (b == 1)
            {
                if (c == 0)
                    s += ((a > 0) ? " E " : String.Empty) + "DEZ";
                else if (c == 1)
                    s += ((a > 0) ? " E " : String.Empty) + "ONZE";
                else if (c == 2)
                    s += ((a > 0) ? " E " : String.Empty) + "DOZE";
                else if (c == 3)
                    s += ((a > 0) ? " E " : String.Empty) + "TREZE";
                else if (c == 4)
                    s += ((a > 0) ? " E " : String.Empty) + "QUATORZE";
                else if (c == 5)
                    s += ((a > 0) ? " E " : String.Empty) + "QUINZE";
                else if (c == 6)
                    s += ((a > 0) ? " E " : String.Empty) + "DEZESSEIS";
                else if (c == 7)
                    s += ((a > 0) ? " E " : String.Empty) + "DEZESSETE";
                else if (c == 8)
                    s += ((a > 0) ? " E " : String.Empty) + "DEZOITO";
                else if (c == 9)
                    s += ((a > 0) ? " E " : String.Empty) + "DEZENOVE";
            }
            else if (b == 2)
                s += ((a > 0) ? " E " : String.Empty) + "VINTE";
            else if (b == 3)
                s += ((a > 0) ? " E " : String.Empty) + "TRINTA";
            else if (b == 4)
                s += ((a > 0) ? " E " : String.Empty) + "QUARENTA";
            else if (b == 5)
                s += ((a > 0) ? " E " : String.Empty) + "CINQUENTA";
            else if (b == 6)
                s += ((a > 0) ? " E " : String.Empty) + "SESSENTA";
            else if (b == 7)
                s += ((a > 0) ? " E " : String.Empty) + "SETENTA";
            else if (b == 8)
                s += ((a > 0) ? " E " : String.Empty) + "OITENTA";
            else if (b == 9)
                s += ((a > 0) ? " E " : String.Empty) + "NOVENTA";

            // Joins the units word to an earlier hundreds or tens word with " E ", so 21 gives
            // VINTE E UM and 101 gives CENTO E UM.
            if ((strValor.Substring(1, 1) != "1") & (c != 0) & s != String.Empty)
                s += " E ";

            // sexo "M" gives the masculine UM and DOIS, and any other value gives UMA and DUAS.
            // Only these units words change, so 200 is DUZENTOS either way.
            if (strValor.Substring(1, 1) != "1")
                if (c == 1)
                    s += (sexo != "M") ? "UMA" : "UM";
                else if (c == 2)
                    s += (sexo != "M") ? "DUAS" : "DOIS";
                else if (c == 3)
                    s += "TRÊS";
                else if (c == 4)
                    s += "QUATRO";
                else if (c == 5)
                    s += "CINCO";
                else if (c == 6)
                    s += "SEIS";
                else if (c == 7)
                    s += "SETE";
                else if (c == 8)
                    s += "OITO";
                else if (c == 9)
                    s += "NOVE";

            return s;
        }

        //--------------------------------------------------------------------------------
        public static string toExtenso(decimal valor, string moedaSingurar, string moedaPlural, string centSingular, string centPlural, bool acentuacao = true)
        {
            // Spells a money amount using currency and cent names supplied by the caller. With
            // REAL/REAIS and CENTAVO/CENTAVOS, 1.50 gives "UM REAL E CINQUENTA CENTAVOS". Zero
            // gives ZERO plus the plural currency name.
            if (valor == 0)
                return "ZERO " + moedaPlural.Trim().ToUpper();

            if (valor < 0 || valor >= 1000000000000000)
                return "Valor não suportado pelo sistema";

            // The format rounds to two decimals and yields fifteen integer digits, the culture's
            // decimal separator at index 15 and the cents at 16–17. The loop's sixth step, at
            // offset 15, reads the separator together with the two cent digits.
            string valorAuxiliar = valor.ToString("000000000000000.00");
            string extenso = String.Empty;
            for (int i = 0; i <= 15; i = i + 3)
            {
                // Groups are parsed as decimals here. At offset 15 the three characters are the
                // separator and cents, which parse in the current culture as a fraction below one,
                // and the decimal escreva_parte scales that back to whole cents.
                extenso += escreva_parte(Convert.ToDecimal(valorAuxiliar.Substring(i, 3)));
                if ((i == 0) & (extenso != String.Empty))
                {
                    if (Convert.ToInt32(valorAuxiliar.Substring(0, 3)) == 1)
                        extenso += " TRILHÃO" + ((Convert.ToDecimal(valorAuxiliar.Substring(3, 12)) > 0) ? " E " : String.Empty);
                    else if (Convert.ToInt32(valorAuxiliar.Substring(0, 3)) > 1)
                        extenso += " TRILHÕES" + ((Convert.ToDecimal(valorAuxiliar.Substring(3, 12)) > 0) ? " E " : String.Empty);
                }
                else if ((i == 3) & (extenso != String.Empty))
                {
                    if (Convert.ToInt32(valorAuxiliar.Substring(3, 3)) == 1)
                        extenso += " BILHÃO" + ((Convert.ToDecimal(valorAuxiliar.Substring(6, 9)) > 0) ? " E " : String.Empty);
                    else if (Convert.ToInt32(valorAuxiliar.Substring(3, 3)) > 1)
                        extenso += " BILHÕES" + ((Convert.ToDecimal(valorAuxiliar.Substring(6, 9)) > 0) ? " E " : String.Empty);
                }
                else if ((i == 6) & (extenso != String.Empty))
                {
                    if (Convert.ToInt32(valorAuxiliar.Substring(6, 3)) == 1)
                        extenso += " MILHÃO" + ((Convert.ToDecimal(valorAuxiliar.Substring(9, 6)) > 0) ? " E " : String.Empty);
                    else if (Convert.ToInt32(valorAuxiliar.Substring(6, 3)) > 1)
                        extenso += " MILHÕES" + ((Convert.ToDecimal(valorAuxiliar.Substring(9, 6)) > 0) ? " E " : String.Empty);
                }
                else if ((i == 9) & (extenso != String.Empty))
                    if (Convert.ToInt32(valorAuxiliar.Substring(9, 3)) > 0)
                        extenso += " MIL" + ((Convert.ToDecimal(valorAuxiliar.Substring(12, 3)) > 0) ? " E " : String.Empty);

                // After the units group, amounts ending on a million, billion or trillion word
                // take " DE" before the currency, so 1,000,000.00 reads UM MILHÃO DE REAIS.
                if (i == 12)
                {
                    if (extenso.Length > 8)
                        if (extenso.Substring(extenso.Length - 6, 6) == "BILHÃO" | extenso.Substring(extenso.Length - 6, 6) == "MILHÃO")
                            extenso += " DE";
                        else if (extenso.Substring(extenso.Length - 7, 7) == "BILHÕES" | extenso.Substring(extenso.Length - 7, 7) == "MILHÕES" | extenso.Substring(extenso.Length - 8, 7) == "TRILHÕES")
                            extenso += " DE";
                        else if (extenso.Substring(extenso.Length - 8, 8) == "TRILHÕES")
                            extenso += " DE";

                    // The currency word follows the integer words only when the integer part is at
                    // least one, so 0.05 becomes just CINCO CENTAVOS.
                    if (Convert.ToInt64(valorAuxiliar.Substring(0, 15)) == 1)
                        extenso += " " + moedaSingurar.Trim().ToUpper();
                    else if (Convert.ToInt64(valorAuxiliar.Substring(0, 15)) > 1)
                        extenso += " " + moedaPlural.Trim().ToUpper();

                    // The " E " between currency and cents is added only when some integer words
                    // exist, which keeps amounts below one from starting with E.
                    if ((Convert.ToInt32(valorAuxiliar.Substring(16, 2)) > 0) && (extenso != String.Empty))
                        extenso += " E ";
                }   

                // Cent names take the singular for exactly one cent and the plural above one.
                if (i == 15)
                    if (Convert.ToInt32(valorAuxiliar.Substring(16, 2)) == 1)
                        extenso += " " + centSingular.Trim().ToUpper();
                    else if (Convert.ToInt32(valorAuxiliar.Substring(16, 2)) > 1)
                        extenso += " " + centPlural.Trim().ToUpper();
            }

            // With acentuacao false the diacritics are stripped, so TRÊS becomes TRES and MILHÕES
            // becomes MILHOES.
            if (acentuacao)
                return extenso;
            else
                return toSemAcento(extenso);
        }

        //--------------------------------------------------------------------------------
        private static string escreva_parte(decimal valor)
        {
            // Zero or negative groups spell as empty, as in the integer overload.
            if (valor <= 0)
                return String.Empty;
            
            string s = String.Empty;

            // A value between 0 and 1 is the cent fraction from the last loop step; multiplying by
            // 100 turns 0.45 into 45 so it spells as QUARENTA E CINCO.
            if (valor > 0 & valor < 1)
            {
                valor *= 100;
            }

            // Whole groups format as three digits and split into hundreds, tens and units exactly
            // as in the integer overload.
            string strValor = valor.ToString("000");
            Int32 a = Convert.ToInt32(strValor.Substring(0, 1));
            Int32 b = Convert.ToInt32(strValor.Substring(1, 1));
            Int32 c = Convert.ToInt32(strValor.Substring(2, 1));

            if (a == 1)
                s += ((b + c) == 0) ? "CEM" : "CENTO";
            else if (a == 2)
                s += "DUZENTOS";
            else if (a == 3)
                s += "TREZENTOS";
            else if (a == 4)
                s += "QUATROCENTOS";
            else if (a == 5)
                s += "QUINHENTOS";
            else if (a == 6)
                s += "SEISCENTOS";
            else if (a == 7)
                s += "SETECENTOS";
            else if (a == 8)
                s += "OITOCENTOS";
            else if (a == 9)
                s += "NOVECENTOS";

            if (b == 1)
            {
                if (c == 0)
                    s += ((a > 0) ? " E " : String.Empty) + "DEZ";
                else if (c == 1)
                    s += ((a > 0) ? " E " : String.Empty) + "ONZE";
                else if (c == 2)
                    s += ((a > 0) ? " E " : String.Empty) + "DOZE";
                else if (c == 3)
                    s += ((a > 0) ? " E " : String.Empty) + "TREZE";
                else if (c == 4)
                    s += ((a > 0) ? " E " : String.Empty) + "QUATORZE";
                else if (c == 5)
                    s += ((a > 0) ? " E " : String.Empty) + "QUINZE";
                else if (c == 6)
                    s += ((a > 0) ? " E " : String.Empty) + "DEZESSEIS";
                else if (c == 7)
                    s += ((a > 0) ? " E " : String.Empty) + "DEZESSETE";
                else if (c == 8)
                    s += ((a > 0) ? " E " : String.Empty) + "DEZOITO";
                else if (c == 9)
                    s += ((a > 0) ? " E " : String.Empty) + "DEZENOVE";
            }
            else if (b == 2)
                s += ((a > 0) ? " E " : String.Empty) + "VINTE";
            else if (b == 3)
                s += ((a > 0) ? " E " : String.Empty) + "TRINTA";
            else if (b == 4)
                s += ((a > 0) ? " E " : String.Empty) + "QUARENTA";
            else if (b == 5)
                s += ((a > 0) ? " E " : String.Empty) + "CINQUENTA";
            else if (b == 6)
                s += ((a > 0) ? " E " : String.Empty) + "SESSENTA";
            else if (b == 7)
                s += ((a > 0) ? " E " : String.Empty) + "SETENTA";
            else if (b == 8)
                s += ((a > 0) ? " E " : String.Empty) + "OITENTA";
            else if (b == 9)
                s += ((a > 0) ? " E " : String.Empty) + "NOVENTA";

            if ((strValor.Substring(1, 1) != "1") & (c != 0) & s != String.Empty)
                s += " E ";

            // Unlike the integer overload, the units words here are always the masculine UM and
            // DOIS.
            if (strValor.Substring(1, 1) != "1")
                if (c == 1)
                    s += "UM";
                else if (c == 2)
                    s += "DOIS";
                else if (c == 3)
                    s += "TRÊS";
                else if (c == 4)
                    s += "QUATRO";
                else if (c == 5)
                    s += "CINCO";
                else if (c == 6)
                    s += "SEIS";
                else if (c == 7)
                    s += "SETE";
                else if (c == 8)
                    s += "OITO";
                else if (c == 9)
                    s += "NOVE";

            return s;
        }
        //--------------------------------------------------------------------------------
        public static string FormatNumber(string valor, Int16 decimais)
        {
            decimal Resultado;

            // Unparseable text formats as zero instead of throwing.
            try { Resultado = Convert.ToDecimal(valor); }
            catch { Resultado = 0; }

            NumberFormatInfo cinfo;
            // Formats in the current culture with group separators and exactly decimais places,
            // rounding rather than cutting digits as Truncar does.
            cinfo = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
            cinfo.NumberDecimalDigits = decimais;

            return Resultado.ToString("N", cinfo);
        }

        //--------------------------------------------------------------------------------
        public static string formatAmericaNumber(string valor)
        {

            // Parses in the current culture and prints with en-US number formatting, which uses a
            // dot decimal point and, with no format string, no group separators. In a
            // comma-decimal culture "1234,5" becomes "1234.5". Unparseable text throws.
            CultureInfo x = new CultureInfo("en-US");
            return (Convert.ToDecimal(valor)).ToString(x.NumberFormat);
        }

        //--------------------------------------------------------------------------------
        public static string DeCripto(string senha)
        {
            // Reverses EnCripto by lowering each ISO-8859-1 byte by its position modulo 26, so
            // "AC" becomes "AB"; the offsets restart every 26 characters.
            string deCripto = String.Empty;

            Encoding codificacao = Encoding.GetEncoding("ISO-8859-1");
            byte[] matriz = codificacao.GetBytes(senha);

            for (int i = 0; i < matriz.Length; i++)
            {
                int ch = (i % 26);
                // The byte value is used directly as a char code, which matches because ISO-8859-1
                // byte values equal the first 256 Unicode code points.
                deCripto += ((char)(matriz[i] - ch)).ToString();
            }
            return deCripto;
        }

        //--------------------------------------------------------------------------------
        public static string EnCripto(this string senha)
        {
            // Raises each ISO-8859-1 byte by its position modulo 26 (0 for the first character, 1
            // for the second, up to 25, then 0 again), so "AB" becomes "AC". Characters outside
            // ISO-8859-1 are replaced during encoding, and positions whose sum would pass 255 are
            // written as ÿ instead.
            string enCripto = String.Empty;

            Encoding codificacao = Encoding.GetEncoding("ISO-8859-1");
            byte[] matriz = codificacao.GetBytes(senha);

            for (int i = 0; i < matriz.Length; i++)
            {
                int ch = (i % 26);
                if ((ch + matriz[i] > 255))
                    enCripto += "ÿ";
                else
                    enCripto += ((char)(ch + matriz[i])).ToString();
            }
            return enCripto;
        }

        //--------------------------------------------------------------------------------
        public static string EnCriptoMD5(String senha)
        {
            // Returns the 16-byte MD5 digest as 32 uppercase hex characters, because X2 prints
            // uppercase. Non-ASCII characters are encoded as '?' before hashing.
            MD5 md5Hash = MD5.Create();

            // Converter a string de entrada em um array de bytes e calcular o hash.
            byte[] data = md5Hash.ComputeHash(Encoding.ASCII.GetBytes(senha));

            // Criar um StringBuilder para coletar os bytes
            // e criar uma string.
            StringBuilder sBuilder = new StringBuilder();

            // coletar cada byte do hash e formatar cada
            // caractere como uma string hexadecimal.
            for (int i = 0; i < data.Length; i++)
                sBuilder.Append(data[i].ToString("X2"));

            // Voltar a string hexadecimal. 
            return sBuilder.ToString();
        }

        //--------------------------------------------------------------------------------
        public static string toSemAcento(string texto)
        {
            // Null, empty or whitespace-only text gives an empty string, so whitespace alone is
            // not preserved.
            if (string.IsNullOrWhiteSpace(texto))
                return string.Empty;

            // Canonical decomposition splits letters such as ç or ã into a base letter plus a
            // combining mark. Dropping the non-spacing marks and recomposing keeps the base
            // letters, so "Ação" becomes "Acao". Letters with no canonical decomposition, such as
            // ß, are kept.
            var normalizedString = texto.Normalize(NormalizationForm.FormD);
            var stringBuilder = new StringBuilder();

            foreach (var c in normalizedString)
            {
                var unicodeCategory = System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c);
                if (unicodeCategory != System.Globalization.UnicodeCategory.NonSpacingMark)
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder
                .ToString()
                .Normalize(NormalizationForm.FormC);
        }

        //--------------------------------------------------------------------------------
        public static string toSemCaracterEspeciais(string Palavra)
        {
            // Each listed symbol is replaced by a space rather than removed, so the text keeps its
            // length and words stay apart: "a-b/c" becomes "a b c".
            char[] caracteres = new char[] {'"','@','#','$','%','¨','&','*','(',')','-','_','+','=','§','}',']','º','{','[','ª',',','<','.','>',';',':','/','?','°','|','\\','*','-','+','¨','¢','¬' };

            string Saida = Palavra;
            int indice;
            // IndexOfAny rescans from the start after each replacement. The loop ends because the
            // inserted space is not in the list.
            while ((indice = Saida.IndexOfAny(caracteres)) >= 0)
            {
                Saida = Saida.Remove(indice, 1);
                Saida = Saida.Insert(indice, " ");
            }

            return Saida;
        }

        //--------------------------------------------------------------------------------
        public static string toSemCaracterEspeciaisNFe(string Palavra)
        {
            // Strips accents and trims, then turns & into the letter E and deletes <, > and line
            // breaks, so "Café & Cia" with a trailing line break becomes "Cafe E Cia". Null input
            // becomes empty through toSemAcento.
            string Campo = toSemAcento(Palavra).Trim();

            Campo = Campo.Replace("&", "E")
                       .Replace("<", String.Empty)
                       .Replace(">", String.Empty)
                       .Replace("\n", String.Empty)
                       .Replace("\r", String.Empty);
            return Campo;
        }

        //--------------------------------------------------------------------------------
        public static string toSemAcentoSemCaracEspeciais(string self)
        {
            // Null or blank input becomes empty through toSemAcento.
            string Campo = toSemAcento(self);
            // Removes every character except ASCII letters, digits, whitespace and ( ) - . , /.
            // "Ação & Cia." becomes "Acao  Cia.", keeping both spaces that surrounded the removed
            // &.
            Campo = Regex.Replace(Campo, @"[^0-9a-zA-Z\s\(\)\-\.\,\/]+?", String.Empty);

            return Campo;
        }

        //--------------------------------------------------------------------------------
        public static double pmt(double i, double n, double p)
        {
            // Computes the fixed payment for present value p over n periods at rate i, where i
            // arrives as a percentage and is made a fraction here: p·i·(1+i)^n / ((1+i)^n − 1). At
            // 1% over 12 periods on 1000 this gives about 88.85. A zero rate makes both numerator
            // and denominator zero, giving NaN.
            i /= 100;
            return p * i * Math.Pow(1 + i, n) / (Math.Pow(1 + i, n) - 1);
        }

        //--------------------------------------------------------------------------------
        public static string toCPFCNPJ(string numeros)
        {
            // Cleans to letters and digits, then masks 11 characters as 000.000.000-00 and 14 as
            // 00.000.000/0000-00. Any other length is returned cleaned but unmasked, and null or
            // blank input gives an empty string.
            numeros = toSoLetrasNumeros(numeros);

            if (numeros.Length == 11)
                return numeros.Substring(0, 3) + "." + numeros.Substring(3, 3) + "." + numeros.Substring(6, 3) + "-" + numeros.Substring(9, 2);
            else if (numeros.Length == 14)
                return numeros.Substring(0, 2) + "." + numeros.Substring(2, 3) + "." + numeros.Substring(5, 3) + "/" + numeros.Substring(8, 4) + "-" + numeros.Substring(12, 2);
            else
                return numeros;
        }

        //--------------------------------------------------------------------------------
        public static string toIE(string InscEstadual, string UF)
        {
            if (string.IsNullOrWhiteSpace(InscEstadual))
                return String.Empty;

            // Masks a state registration number with the layout chosen by the two-letter UF code.
            // Only digits are kept, the code match is case-sensitive, and an unknown UF returns
            // the digits unmasked.
            string IE = Regex.Replace(InscEstadual, "[^0-9]", String.Empty);

            // A number that is blank after digit filtering, or made of one repeated digit such as
            // 000000000, returns empty.
            if (String.IsNullOrWhiteSpace(IE))
                return String.Empty;
            else if (IE.All(c => c == IE[0]))
                return String.Empty;
            else
            {
                // Each fixed layout reads specific positions, so the digits must reach as far as
                // its last Substring; shorter input throws ArgumentOutOfRangeException, and digits
                // past the layout are dropped. The common nine-digit layout turns 123456789 into
                // 12.345.678-9. MT alone works at any length, putting a hyphen before the last
                // digit.
                if (UF == "AC")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "/" + IE.Substring(8, 3) + "-" + IE.Substring(11, 2);
                else if (UF == "AL")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 1);
                else if (UF == "AM")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 1);
                else if (UF == "AP")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 1);
                else if (UF == "BA")
                    IE = IE.Substring(0, 3) + "." + IE.Substring(3, 3) + "-" + IE.Substring(6, 2);
                else if (UF == "CE")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 1);
                else if (UF == "DF")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 6) + "." + IE.Substring(8, 3) + "-" + IE.Substring(11, 2);
                else if (UF == "ES")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 1);
                else if (UF == "GO")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 1);
                else if (UF == "MA")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 1);
                else if (UF == "MG")
                    IE = IE.Substring(0, 3) + "." + IE.Substring(3, 3) + "." + IE.Substring(6, 3) + "/" + IE.Substring(9, 4);
                else if (UF == "MS")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 1);
                else if (UF == "MT")
                    IE = IE.Substring(0, IE.Length - 1) + "-" + IE.Substring(IE.Length - 1, 1);
                else if (UF == "PA")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 1);
                else if (UF == "PB")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 1);
                else if (UF == "PE")
                {
                    // Fourteen digits use the long layout; otherwise the first nine digits are
                    // shown as 7 + 2, so 123456789 becomes 1234567-89.
                    if (IE.Length == 14) //Somente 14 digitos
                        IE = IE.Substring(0, 2) + "." + IE.Substring(2, 1) + "." + IE.Substring(3, 3) + "." + IE.Substring(6, 7) + "-" + IE.Substring(13, 1);
                    else 
                        IE = IE.Substring(0, 7) + "-" + IE.Substring(7,2);
                }
                else if (UF == "PI")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 1);
                else if (UF == "PR")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 2);
                else if (UF == "RJ")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 2) + "-" + IE.Substring(7, 1);
                else if (UF == "RN")
                {
                    if (IE.Length == 9) //Somente 9 digitos
                        IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 1);
                    else //10 ou 11 digitos
                        IE = IE.Substring(0, 2) + "." + IE.Substring(2, 1) + "."  + IE.Substring(3, 3) + "." + IE.Substring(6, 3) + "-" + IE.Substring(9, 1);
                }

                else if (UF == "RO")
                {
                    // A nine-digit number keeps only its last six digits. The value is then
                    // zero-padded to fourteen digits with a hyphen before the last: 123456789
                    // gives 456789, then 00000000456789, then 0000000045678-9.
                    if (IE.Length == 9)
                        IE = IE.Substring(3, 6);

                    IE = Convert.ToInt64(IE).ToString("00000000000000");
                    IE = IE.Substring(0, 13) + "-" + IE.Substring(13, 1);
                }
                else if (UF == "RR")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 1);
                else if (UF == "RS")
                    IE = IE.Substring(0, 3) + "/" + IE.Substring(3, 7);
                else if (UF == "SC")
                    IE = IE.Substring(0, 3) + "." + IE.Substring(3, 3) + "." + IE.Substring(6, 3);
                else if (UF == "SE")
                    IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 1);
                else if (UF == "SP")
                {
                    // Twelve digits are grouped as four threes, so 123456789012 becomes
                    // 123.456.789.012.
                    if (IE.Substring(0, 1).ToUpper() == "P")
                        IE = "P-" + IE.Substring(0, 8) + "." +  IE.Substring(8, 1) + "/"+ IE.Substring(9, 3);
                    else
                        IE = IE.Substring(0, 3) + "." + IE.Substring(3, 3) + "." + IE.Substring(6, 3) + "." + IE.Substring(9, 3);
                }
                else if (UF == "TO")
                {
                    // Eleven digits use 00.00.000000-0; any other length uses the nine-digit
                    // 00.000.000-0 layout.
                    if (IE.Length == 11)
                        IE = IE.Substring(0, 2) + "." + IE.Substring(2, 2) + "." + IE.Substring(4, 6) + "-" + IE.Substring(10, 1);
                    else
                        IE = IE.Substring(0, 2) + "." + IE.Substring(2, 3) + "." + IE.Substring(5, 3) + "-" + IE.Substring(8, 1);
                }

                return IE;
            }
        }

        //--------------------------------------------------------------------------------
        private static List<DataGridViewColumn> OrdenarColunas(DataGridView dgv)
        {
            // Returns the grid's columns sorted by DisplayIndex, the left-to-right order shown on
            // screen, which can differ from collection order after columns are dragged. GerarHTML
            // writes its headers in this order.
            List<DataGridViewColumn> colunas = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                colunas.Add(col);
            }
            colunas.Sort(delegate(DataGridViewColumn column1, DataGridViewColumn column2)
            {
                return column1.DisplayIndex.CompareTo(column2.DisplayIndex);
            });
            return colunas;
        }

        //--------------------------------------------------------------------------------
        private static List<DataGridViewCell> OrdernarCelulas(DataGridViewRow dgvRow)
        {
            // Orders a row's cells by their owning column's DisplayIndex so each row lines up with
            // the headers from OrdenarColunas.
            List<DataGridViewCell> celulas = new List<DataGridViewCell>();
            foreach (DataGridViewCell cell in dgvRow.Cells)
            {
                celulas.Add(cell);
            }
            celulas.Sort(delegate(DataGridViewCell cel1, DataGridViewCell cel2)
            {
                return cel1.OwningColumn.DisplayIndex.CompareTo(cel2.OwningColumn.DisplayIndex);
            });
            return celulas;
        }

        //--------------------------------------------------------------------------------
        public static string toColorHexa(Color cor)
        {
            // Formats the red, green and blue channels as #RRGGBB and ignores alpha;
            // Color.Gainsboro gives #DCDCDC.
            return string.Format("#{0:X2}{1:X2}{2:X2}", cor.R, cor.G, cor.B);
        }

        //--------------------------------------------------------------------------------
        public static string Initcap(string palavra)
        {
            // Null or empty input returns null.
            string palavraFormatada = null;

            if (!string.IsNullOrEmpty(palavra))
            {
                // The " ****" sentinel lets the look-ahead Substring calls read up to five
                // characters past any space without running off the end; the last step cuts those
                // five characters off again.
                palavra = palavra + " ****";

                // The first character is uppercased, and every later non-space character is
                // lowercased below.
                palavraFormatada += palavra.Substring(0, 1).ToUpper().Trim();

                for (int i = 1; i < palavra.Length; i++)
                {
                    // At a space the next word is inspected: e, da, do, de, das and dos stay
                    // lowercase, and any other word gets its first letter uppercased. The i
                    // adjustments plus the loop's own i++ land on the first character not yet
                    // copied.
                    if (palavra.Substring(i, 1) == " ")
                    {
                        if (palavra.Substring(i, 3).ToLower() == " e ")
                            palavraFormatada += palavra.Substring(i, 2).ToLower();

                        else if (palavra.Substring(i, 4).ToLower() == " da " || palavra.Substring(i, 4).ToLower() == " do " || palavra.Substring(i, 4).ToLower() == " de ")
                        {
                            // For " da " the space and two letters are copied and i advances by
                            // three in all, stopping on the following space so the next word is
                            // handled there.
                            palavraFormatada += palavra.Substring(i, 3).ToLower();
                            i = i + 1;
                        }
                        else if (palavra.Substring(i, 5).ToLower() == " das " || palavra.Substring(i, 5).ToLower() == " dos ")
                        {
                            palavraFormatada += palavra.Substring(i, 4).ToLower();
                            i = i + 2;
                        }
                        else
                            palavraFormatada = palavraFormatada + palavra.Substring(i, 1) + palavra.Substring(i + 1, palavra.Substring(i, 1) == " " ? 1 : 2).ToUpper();

                        // Skips the character already copied right after the space.
                        i = i + 1;
                    }
                    else
                    {
                        palavraFormatada += palavra.Substring(i, 1).ToLower();
                    }
                }
                // Trace: "JOSE DA SILVA" builds "Jose da Silva ****", and cutting the last five
                // characters gives "Jose da Silva".
                palavraFormatada = palavraFormatada.Substring(0, palavraFormatada.Length - 5).Trim();
            }
            return palavraFormatada;
        }

        //--------------------------------------------------------------------------------
        public static void GerarHTML(DadosGridToHTML dados)
        {
            // Writes the grid, company header, optional totals and extra images into html.html in
            // the startup folder and then opens it. Both this file and logotipo.png have fixed
            // names, so each report replaces the previous one and the page's relative img sources
            // resolve beside it.
            string logoTipoPath = Path.Combine(Application.StartupPath, "logotipo.png");
            string htmlPath = Path.Combine(Application.StartupPath, "html.html");

            // Without a logo, any logotipo.png left by an earlier report stays in place and is
            // shown.
            if ((dados.LogoTipo != null))
                dados.LogoTipo.Save(logoTipoPath, System.Drawing.Imaging.ImageFormat.Png);

            // StreamWriter writes UTF-8 by default, which matches the charset declared in the page
            // head.
            StreamWriter _file = new StreamWriter(htmlPath, false);

            // The data table's width is the sum of visible column widths in pixels, so it mirrors
            // the on-screen grid.
            Int32 totLinha = 0;

            //Calcular total das linhas
            foreach (DataGridViewColumn column in dados.Dgv.Columns)
            {
                if (column.Visible)
                    totLinha += column.Width;
            }

            // Header cells use white text on dark gray: cor_fonte_detal is the text color and
            // cor_fonte_cabec the background in the header markup below.
            Color cor_fonte_cabec = Color.DarkGray;
            Color cor_fonte_detal = Color.White;

            // Border and row background colors are taken from the grid, so the page follows the
            // grid's own style.
            Color borda_cor = dados.Dgv.GridColor;
            Color Bcolor1 = dados.Dgv.DefaultCellStyle.BackColor;
            Color Bcolor2 = dados.Dgv.AlternatingRowsDefaultCellStyle.BackColor;

            _file.WriteLine("<html>");
            _file.WriteLine("<head>");
            _file.WriteLine("<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            _file.WriteLine("<title>Relatório</title>");
            _file.WriteLine("</head>");
            _file.WriteLine("<body>");
            _file.WriteLine("\t\t<table style='border-collapse: collapse; border:1px; width:800px'>");
            _file.WriteLine("\t\t\t<tr>");
            _file.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='200'>");
            _file.WriteLine("\t\t\t\t\t<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='190px' height='60px' />");
            _file.WriteLine("\t\t\t\t</td>");

            _file.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='600'>");

            _file.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:14px; font-weight:bold'>" + dados.Empresa.RazaoSocial + "</font><br>");
            _file.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + dados.Empresa.Logradouro + ", " + dados.Empresa.Numero + " - " + dados.Empresa.Bairro + "</font><br>");
            _file.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + dados.Empresa.Cidade + "/" + dados.Empresa.Estado + " - CEP: " + dados.Empresa.CEP + "</font><br>");
            _file.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>CNPJ: " + dados.Empresa.CNPJ + " - INSC.EST: " + dados.Empresa.InscEstadual + "</font><br>");
            _file.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>FONE: " + dados.Empresa.Fone + " / CELULAR: " + dados.Empresa.Celular + "</font>");

            _file.WriteLine("\t\t\t\t</td>");
            _file.WriteLine("\t\t\t</tr>");
            _file.WriteLine("\t\t</table>");
            _file.WriteLine("\t\t<hr>");

            // Each title line is written only when it is set.
            if (!String.IsNullOrEmpty(dados.Titulo1))
                _file.WriteLine("<font face='Calibri' style='font-size:26px; font-weight:bold'>" + dados.Titulo1 + "</font><br>");
            if (!String.IsNullOrEmpty(dados.Titulo2))
                _file.WriteLine("<font face='Calibri' style='font-size:20px'>" + dados.Titulo2 + "</font><br>");
            if (!String.IsNullOrEmpty(dados.Subtitulo))
                _file.WriteLine("<font face='Calibri' style='font-size:12px'>" + dados.Subtitulo + "</font><br><br>");

            _file.WriteLine("<div style='position:static'>");

            _file.WriteLine("<table style='border-collapse: collapse; border:1px solid " + toColorHexa(borda_cor) + "; width:" + totLinha.ToString() + "px'>");
            _file.WriteLine("<tr>");

            List<DataGridViewColumn> colunas = OrdenarColunas(dados.Dgv);
            foreach (DataGridViewColumn column in colunas)
            {
                if (!column.Visible)
                    continue;

                // Header font size is the grid header font's point size plus 3, used as pixels, so
                // 9 pt gives 12px. The alignment drops the first six characters of the enum name,
                // so MiddleLeft becomes Left.
                _file.WriteLine("<td style='padding: 2px 2px 2px 2px; font-weight:bold; color:" + toColorHexa(cor_fonte_detal) + "; background:" + toColorHexa(cor_fonte_cabec) + "; font-size:" + Convert.ToInt32(dados.Dgv.ColumnHeadersDefaultCellStyle.Font.Size + 3.0).ToString() + "px; border-collapse: collapse; border:1px solid " + toColorHexa(borda_cor) + ";' align='" + column.InheritedStyle.Alignment.ToString().Substring(6, column.InheritedStyle.Alignment.ToString().Length - 6) + "' width='" + column.Width.ToString() + "'>");
                _file.WriteLine("<font face='" + dados.Dgv.ColumnHeadersDefaultCellStyle.Font.Name + "'>");
                _file.WriteLine(column.HeaderText.ToString());
                _file.WriteLine("</font>");
                _file.WriteLine("</td>");
            }

            _file.WriteLine("</tr>");

            if (dados.Dgv.Rows.Count > 0)
            {
                // blnALTCOR is flipped before each row, so the first row is false and uses the
                // default back color, the second uses the alternating color, and so on.
                bool blnALTCOR = true;

                foreach (DataGridViewRow row in dados.Dgv.Rows)
                {
                    blnALTCOR = !blnALTCOR;

                    _file.WriteLine("<tr>");

                    List<DataGridViewCell> cells = OrdernarCelulas(row);

                    foreach (DataGridViewCell cell in cells)
                    {
                        // Hidden cells are skipped, in step with the hidden headers skipped above.
                        if (!cell.Visible)
                            continue;

                        Font derivedFontPlus2;

                        // A cell-level font overrides the grid default; its bold, italic, size and
                        // name drive the cell markup.
                        if (cell.Style.Font != null)
                            derivedFontPlus2 = cell.Style.Font;
                        else
                            derivedFontPlus2 = dados.Dgv.DefaultCellStyle.Font;

                        string strnegrito = derivedFontPlus2.Bold ? "font-weight:bold;" : string.Empty;
                        string _italicin = derivedFontPlus2.Italic ? "<i>" : string.Empty;
                        string _italicout = derivedFontPlus2.Italic ? "</i>" : string.Empty;
                        // The cell's own ForeColor is used, not the inherited one; an unset value
                        // is Color.Empty, whose channels are zero, so it prints as #000000.
                        Color c_fore = cell.Style.ForeColor;
                        string strforecolor = toColorHexa(c_fore);
                        string tamfonte = Convert.ToInt32(derivedFontPlus2.Size + 3.0).ToString();
                        // Lowercased here because it feeds the CSS text-align property.
                        string alinhamento = cell.InheritedStyle.Alignment.ToString().Substring(6, cell.InheritedStyle.Alignment.ToString().Length - 6).ToLower();

                        _file.WriteLine(string.Format("<td style='padding:2px; color:{0}; background:{1}; font-size:{2}px; font-family:{3}; {4} border:1px solid {5}; text-align:{6};' width='{7}'>", strforecolor, blnALTCOR ? toColorHexa(Bcolor2) : toColorHexa(Bcolor1), tamfonte, derivedFontPlus2.Name, strnegrito, toColorHexa(borda_cor), alinhamento, cell.Size.Width));

                        // Any error reading a cell value, such as a null formatted value, is
                        // swallowed and the cell is written empty.
                        try
                        {
                            // Boolean cells show verificado.gif when true and a blank when false.
                            // Other values have spaces turned into &nbsp; so they do not wrap.
                            if (cell.FormattedValueType.Name == "Boolean")
                            {
                                if ((bool)cell.FormattedValue)
                                    _file.WriteLine("<img src='verificado.gif'>");
                                else
                                    _file.WriteLine(" ");
                            }
                            else
                                _file.WriteLine(_italicin + cell.FormattedValue.ToString().Replace(" ", "&nbsp;") + _italicout);
                        }
                        catch { }
                        _file.WriteLine("</td>");
                    }

                    _file.WriteLine("</tr>");

                }
            }
            _file.WriteLine("</table>");

            // The totals ListView is rendered only when it has items, under a heading row that
            // spans all its columns.
            if (dados.Totais != null && dados.Totais.Items.Count > 0)
            {
                Int32 totCols = dados.Totais.Columns.Count;
                // Column alignments are stored by position so each subitem uses its column's
                // alignment; the HorizontalAlignment names Left, Right and Center serve directly
                // as align values.
                string[] array = new string[totCols];
                Int32 index = 0;

                _file.WriteLine("<br />");
                _file.WriteLine("<table style='border-collapse: collapse; border:1px;' width='400px'>");
                _file.WriteLine( "   <tr><td style='border-collapse: collapse; background: #A9A9A9; border: 1px solid #A9A9A9' align='center' colspan='" + totCols.ToString() +  "'><font face='calibri' style='font-size: 13px; font-weight: bold; color:#FFFFFF'>TOTALIZANDO</font></td></tr>");

                _file.WriteLine("   <tr>");

                foreach (ColumnHeader column in dados.Totais.Columns)
                {
                    array[index++] = column.TextAlign.ToString();
                    _file.WriteLine("       <td style='border-collapse: collapse; background: #A9A9A9; border: 1px solid #A9A9A9' align='center'><font face='calibri' style='font-size: 13px; font-weight: bold; color:#FFFFFF'>" + column.Text + "</font></td>");
                }

                _file.WriteLine("   </tr>");

                foreach (ListViewItem item in dados.Totais.Items)
                {
                    _file.WriteLine("   <tr>");
                    index = 0;
                    foreach (ListViewItem.ListViewSubItem subitem in item.SubItems)
                    {
                        _file.WriteLine("       <td style='padding: 2px 2px 2px 2px;color:#000000; background:#FFFFFF; font-size:12px; border-collapse: collapse; border:1px solid #DCDCDC;' align='" + array[index++] + "' width='50px'>");
                        _file.WriteLine("           <font face='" + dados.Dgv.ColumnHeadersDefaultCellStyle.Font.Name + "'>" + subitem.Text + "</font>");
                        _file.WriteLine("       </td>");
                    }
                    _file.WriteLine("   </tr>");
                }

                _file.WriteLine("</table>");
            }

            // Extra images are listed one per line, all at the shared SizeImagens size; paths are
            // written as given.
            if (dados.PathImagens != null && dados.PathImagens.Length > 0)
            {
                _file.WriteLine("<br />");
                foreach (string imagem in dados.PathImagens)
                {
                    _file.WriteLine(String.Format("<img alt='arquivo: {0} não foi encontrado.' src='{0}' width='" + dados.SizeImagens.Width.ToString() + "px' height='" + dados.SizeImagens.Height.ToString() + "px' /><br>", imagem));
                }
            }

            // The footer uses the company's Apelido, falling back to NomeFantasia when it is
            // empty, followed by the current long date and time.
            string empNome = dados.Empresa.Apelido;
            if (string.IsNullOrEmpty(empNome))
                empNome = dados.Empresa.NomeFantasia;
            
            _file.WriteLine("</div><br>");
            _file.WriteLine("<hr><font face='Arial' style='font-size:10px'>" + empNome + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
            _file.WriteLine("</body></html>");
            // Closing flushes the page to disk before it is opened.
            _file.Close();

            //Abrir o relatório
            Abrir.HTML(htmlPath);
        }

        //--------------------------------------------------------------------------------
        public static void GerarHTML(ListView lista, string titulo1, string titulo2, string subtitulo, DadosEmpresa dadosEmpresa, Image logoTipo)
        {
            // Builds the same page as the grid overload from a ListView: logo, company header,
            // titles, one row per item and a footer. It uses the same fixed file names and then
            // opens the page.
            if ((logoTipo != null))
                logoTipo.Save(Application.StartupPath + "\\logotipo.png", System.Drawing.Imaging.ImageFormat.Png);

            StreamWriter _file = new StreamWriter(Application.StartupPath + "\\html.html", false);

            Int32 totLinha = 0;

            // Every column width counts, since ListView columns have no Visible property.
            foreach (ColumnHeader column in lista.Columns)
            {
                totLinha += column.Width;
            }            
            
            _file.WriteLine("<html>");
            _file.WriteLine("<head>");
            _file.WriteLine("<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            _file.WriteLine("<title>Relatório</title>");
            _file.WriteLine("</head>");
            _file.WriteLine("<body>");
            _file.WriteLine("\t\t<table style='border-collapse: collapse; border:1px; width:800px'>");
            _file.WriteLine("\t\t\t<tr>");
            _file.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='200'>");
            _file.WriteLine("\t\t\t\t\t<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='190px' height='60px' />");
            _file.WriteLine("\t\t\t\t</td>");

            _file.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='600'>");
            _file.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:14px; font-weight:bold'>" + dadosEmpresa.RazaoSocial + "</font><br>");
            _file.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + dadosEmpresa.Logradouro + ", " + dadosEmpresa.Numero + " - " + dadosEmpresa.Bairro + "</font><br>");
            _file.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + dadosEmpresa.Cidade + "/" + dadosEmpresa.Estado + " - CEP: " + dadosEmpresa.CEP + "</font><br>");
            _file.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>CNPJ: " + dadosEmpresa.CNPJ + " - INSC.EST: " + dadosEmpresa.InscEstadual + "</font><br>");
            _file.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>FONE: " + dadosEmpresa.Fone + " / CELULAR: " + dadosEmpresa.Celular + "</font>");

            _file.WriteLine("\t\t\t\t</td>");
            _file.WriteLine("\t\t\t</tr>");
            _file.WriteLine("\t\t</table>");
            _file.WriteLine("\t\t<hr>");

            if (!String.IsNullOrEmpty(titulo1))
                _file.WriteLine("<font face='Calibri' style='font-size:26px; font-weight:bold'>" + titulo1 + "</font><br>");
            if (!String.IsNullOrEmpty(titulo2))
                _file.WriteLine("<font face='Calibri' style='font-size:20px'>" + titulo2 + "</font><br>");
            if (!String.IsNullOrEmpty(subtitulo))
                _file.WriteLine("<font face='Calibri' style='font-size:12px'>" + subtitulo + "</font><br><br>");


            _file.WriteLine("<div style='position:static'>");
            
            _file.WriteLine("<table style='border-collapse: collapse; border:1px solid " + toColorHexa(Color.Gainsboro) + "; width:" + totLinha.ToString() + "px'>");
            _file.WriteLine("<tr>");

            // The item table is written only when the list has items.
            if (lista != null && lista.Items.Count > 0)
            {
                Int32 totCols = lista.Columns.Count;
                string[] array = new string[totCols];
                Int32 index = 0;
                
                _file.WriteLine("<table style='border-collapse: collapse; border:1px;' width='" + totLinha.ToString() + "px'>");
                _file.WriteLine("   <tr>");
                foreach (ColumnHeader column in lista.Columns)
                {
                    // TextAlign names (Left, Right, Center) become each column's align attribute,
                    // applied to subitems by position.
                    array[index++] = column.TextAlign.ToString();
                    _file.WriteLine("       <td style='border-collapse: collapse; background: #A9A9A9; border: 1px solid #A9A9A9' align='center' width='" + column.Width.ToString() + "px'><font face='calibri' style='font-size: 13px; font-weight: bold; color:#FFFFFF'>" + column.Text + "</font></td>");
                }

                _file.WriteLine("   </tr>");

                foreach (ListViewItem item in lista.Items)
                {
                    _file.WriteLine("   <tr>");
                    index = 0;
                    foreach (ListViewItem.ListViewSubItem subitem in item.SubItems)
                    {
                        // Rows alternate by item index: even rows are white and odd rows light
                        // gray (#EBECEF).
                        _file.WriteLine("       <td style='padding: 2px 2px 2px 2px;color:#000000; background:" + (item.Index % 2 == 0 ? ("#FFFFFF") : "#EBECEF") + "; font-size:12px; border-collapse: collapse; border:1px solid #DCDCDC;' align='" + array[index++] + "'>");
                        _file.WriteLine("           <font face='Calibri'>" + subitem.Text + "</font>");
                        _file.WriteLine("       </td>");
                    }
                    _file.WriteLine("   </tr>");
                }
                _file.WriteLine("</table>");
            }
            
            string empNome = dadosEmpresa.Apelido;
            if (string.IsNullOrEmpty(empNome))
                empNome = dadosEmpresa.NomeFantasia;
            
            _file.WriteLine("</div><br>");
            _file.WriteLine("<hr><font face='Arial' style='font-size:10px'>" + empNome + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
            _file.WriteLine("</body></html>");
            // Closed before opening so the file on disk is complete.
            _file.Close();

            //Abrir o relatório
            Abrir.HTML(Application.StartupPath + "\\html.html");

        }

        //--------------------------------------------------------------------------------
        public static string toLimpo(string texto)
        {
            // Removes a fixed set of symbols, HTML-escapes the rest, then trims and strips
            // accents, so "<a&b>" becomes "&lt;a&amp;b&gt;".
            string novoTexto = texto;
            if (novoTexto != null || novoTexto != String.Empty)
            {
                novoTexto = novoTexto.Replace("*", String.Empty);
                novoTexto = novoTexto.Replace("@", String.Empty);
                novoTexto = novoTexto.Replace("#", String.Empty);
                novoTexto = novoTexto.Replace("$", String.Empty);
                novoTexto = novoTexto.Replace("$", String.Empty);
                novoTexto = novoTexto.Replace("~", String.Empty);
                novoTexto = novoTexto.Replace("^", String.Empty);
                novoTexto = novoTexto.Replace("`", String.Empty);
                novoTexto = novoTexto.Replace("-", String.Empty);
                novoTexto = novoTexto.Replace("´", String.Empty);

                // & must be escaped first; escaping it after the others would turn their entities
                // into &amp;lt; and similar.
                novoTexto = novoTexto.Replace("&", "&amp;");
                novoTexto = novoTexto.Replace("<", "&lt;");
                novoTexto = novoTexto.Replace(">", "&gt;");
                novoTexto = novoTexto.Replace("\"", "&quot;");
                novoTexto = novoTexto.Replace("'", "&#39;");
            }
            // toSemAcento returns an empty string for whitespace-only text.
            return toSemAcento(novoTexto.Trim());
        }

        //--------------------------------------------------------------------------------
        public static string toLimpoFiltrarGrid(string texto)
        {
            string novoTexto = texto;
            if (novoTexto != null || novoTexto != String.Empty)
            {
                // Removes single quotes, %, *, [ and ], so "d'agua 50%" becomes "dagua 50".
                texto = texto.Replace("'", String.Empty);
                texto = texto.Replace("%", String.Empty);
                texto = texto.Replace("*", String.Empty);
                texto = texto.Replace("[", String.Empty);
                texto = texto.Replace("]", String.Empty);
            }
            return texto;
        }

        //--------------------------------------------------------------------------------
        public static string Lpad(string texto, char caracter, int qtd)
        {
            // Left-pads to qtd characters, so Lpad("7", '0', 3) gives "007". Longer text is
            // returned whole, not cut.
            if ((texto.Length >= qtd))
                return texto;
            else
                return new String(caracter, qtd - texto.Length) + texto;
        }

        //--------------------------------------------------------------------------------
        public static string Rpad(string texto, char caracter, int qtd)
        {
            // Right-pads to qtd characters, so Rpad("7", ' ', 3) gives "7" followed by two spaces.
            // Longer text is returned whole.
            if ((texto.Length >= qtd))
                return texto;
            else
                return texto + new String(caracter, qtd - texto.Length);
        }

        //--------------------------------------------------------------------------------
        public static string CentralizarTexto(string texto, int espaco)
        {
            if ((texto.Length >= espaco))
                return texto;
            else
            {
                // The free space is split evenly and an odd leftover is dropped, so the result can
                // be one character shorter than espaco. "abc" in 8 has 5 spare, reduced to 4,
                // giving two spaces on each side and 7 characters.
                espaco -= texto.Length;
                if ((espaco % 2) == 1) espaco--;
                return new String(' ', espaco / 2) + texto + new String(' ', espaco / 2);
            }
        }

        //--------------------------------------------------------------------------------
        public static string toCMC7(string CMC7)
        {
            string Resultado = string.Empty;

            // Validates a 30-digit CMC7 string and returns it with separators. Blank input returns
            // empty; a wrong length or a failed check digit throws.
            if (string.IsNullOrEmpty(CMC7.Trim()))
                return string.Empty;

            //Obtém a string numérica do CMC-7, excluindo qualquer caracter não numérico, retirando também os espaços em branco do final e do começo da string
            string StrNumerica;

            //Variáveis auxiliares
            int[] DigitosCMC7 = new int[30];
            int[] DigitosCalculados = new int[3];
            int i;
            int Somador;
            int ParcelaAtual;

            // Non-digits are discarded first, so separators or spaces in the typed code are
            // accepted.
            StrNumerica = Regex.Replace(CMC7, @"[^0-9]", "");

            //Verifica se o número de caracteres é 30. Caso seja diferente, lança exceção informando o erro
            if (StrNumerica.Length != 30)
                throw new Exception("CMC7 inválido!\nA informação digitada não pode ser um código CMC7 válido.\nDigite novamente e experimente utilizar apenas números.");

            //Converte a string para uma tabela de inteiros
            for (i = 0; i < 30; i++)
                DigitosCMC7[i] = Convert.ToInt32(StrNumerica.Substring(i, 1));

            //Faz o cálculo dos primeiros 3 dígitos da segunda banda
            Somador = 0;
            // Positions 8–17 are weighted 1 at even index and 2 at odd, and a product of 10 or
            // more counts as product − 9. The check digit is 10 minus the sum's last digit, with
            // 10 becoming 0, so a sum of 23 gives 7 and a sum of 30 gives 0. This one must equal
            // digit 7.
            for (i = 8; i < 18; i++)
            {
                ParcelaAtual = DigitosCMC7[i] * ((i % 2) + 1);
                if (ParcelaAtual < 10)
                    Somador += ParcelaAtual;
                else
                    Somador += ParcelaAtual - 9;
            }
            DigitosCalculados[0] = 10 - (Somador % 10);
            if (DigitosCalculados[0] == 10) DigitosCalculados[0] = 0;

            //Faz o cálculo dos 7 dígitos da primeira banda
            Somador = 0;
            // Positions 0–6 are weighted 2 at even index and 1 at odd, with the same reduction;
            // the result must equal digit 18.
            for (i = 0; i < 7; i++)
            {
                ParcelaAtual = DigitosCMC7[i] * (((i + 1) % 2) + 1);
                if (ParcelaAtual < 10)
                    Somador += ParcelaAtual;
                else
                    Somador += ParcelaAtual - 9;
            }
            DigitosCalculados[1] = 10 - (Somador % 10);
            if (DigitosCalculados[1] == 10) DigitosCalculados[1] = 0;

            //Faz o cálculo dos 10 dígitos da terceira banda
            Somador = 0;
            // Positions 19–28 are weighted 2 at even index and 1 at odd; the result must equal
            // digit 29.
            for (i = 19; i < 29; i++)
            {
                ParcelaAtual = DigitosCMC7[i] * (((i + 1) % 2) + 1);
                if (ParcelaAtual < 10)
                    Somador += ParcelaAtual;
                else
                    Somador += ParcelaAtual - 9;
            }
            DigitosCalculados[2] = 10 - (Somador % 10);
            if (DigitosCalculados[2] == 10) DigitosCalculados[2] = 0;

            //Verifica
            if (DigitosCalculados[0] == DigitosCMC7[7] && DigitosCalculados[1] == DigitosCMC7[18] && DigitosCalculados[2] == DigitosCMC7[29])
                Resultado = "<" + StrNumerica.Substring(0, 8) + "<" + StrNumerica.Substring(8, 10) + ">" + StrNumerica.Substring(18, 12) + ":";
            else
                throw new Exception("CMC7 inválido!\nA informação digitada não pode ser um código CMC7 válido.\nDigite novamente e experimente utilizar apenas números.");

            // A valid code comes back as "<", the first 8 digits, "<", the next 10, ">", the last
            // 12 and ":".
            return Resultado;
        }

        //--------------------------------------------------------------------------------
        public static byte[] toBytes(this Image imagem)
        {
            // Encodes the image as JPEG whatever its original format, then copies the stream into
            // a byte array. Rewinding to 0 is needed because Save leaves the position at the end.
            MemoryStream ms = new MemoryStream();
            imagem.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

            byte[] bytes = new byte[ms.Length];
            ms.Position = 0;
            ms.Read(bytes, 0, bytes.Length);

            return bytes;
        }

        //--------------------------------------------------------------------------------
        public static Image toImage(this byte[] Bytes)
        {
            // null returns null.
            if (Bytes == null)
                return null;

            // The MemoryStream is not disposed because GDI+ requires the source stream to stay
            // open for the lifetime of an Image created from it.
            MemoryStream ms = new MemoryStream(Bytes);
            return Image.FromStream(ms);
        }

        //--------------------------------------------------------------------------------
        public static Bitmap toBitmap(byte[] Bytes)
        {
            // Same as toImage but casts the result to Bitmap, which assumes raster data; null
            // Bytes makes the MemoryStream constructor throw.
            MemoryStream ms = new MemoryStream(Bytes);
            return (Bitmap)Image.FromStream(ms);
        }

        //--------------------------------------------------------------------------------
        public static string toStringLimitada(string campo, int tamanho)
        {
            // Cleans to the characters allowed by toSemAcentoSemCaracEspeciais, trims, then cuts
            // to at most tamanho characters.
            campo = toSemAcentoSemCaracEspeciais(campo).Trim();
            if (campo.Length > tamanho)
                return campo.Substring(0, tamanho);
            else
                return campo;
        }

        //--------------------------------------------------------------------------------
        public static string toStringDecimal(decimal valor, int digitos)
        {
            // Formats with digitos decimals and group separators, then deletes every '.'. In a
            // culture that groups with '.' and uses ',' for decimals, 1234.5 with 2 digits gives
            // "1.234,50" and then "1234,50".
            string strformat = "N" + digitos.ToString();
            string strvalue = valor.ToString(strformat);
            strvalue = strvalue.Replace(".", String.Empty);
            return strvalue;
        }

        //--------------------------------------------------------------------------------
        public static string toCodBarrasHTML(string codigoNumerico)
        {
            // Each table entry is a sequence of run widths that retornaBarra turns into
            // alternating image strips. Entries 0–106 are filled; entry 106 has seven widths and
            // the rest six.
            string[] barras = new string[255];
            barras[0] = "212222";
            barras[1] = "222122";
            barras[2] = "222221";
            barras[3] = "121223";
            barras[4] = "121322";
            barras[5] = "131222";
            barras[6] = "122213";
            barras[7] = "122312";
            barras[8] = "132212";
            barras[9] = "221213";
            barras[10] = "221312";
            barras[11] = "231212";
            barras[12] = "112232";
            barras[13] = "122132";
            barras[14] = "122231";
            barras[15] = "113222";
            barras[16] = "123122";
            barras[17] = "123221";
            barras[18] = "223211";
            barras[19] = "221132";
            barras[20] = "221231";
            barras[21] = "213212";
            barras[22] = "223112";
            barras[23] = "312131";
            barras[24] = "311222";
            barras[25] = "321122";
            barras[26] = "321221";
            barras[27] = "312212";
            barras[28] = "322112";
            barras[29] = "322211";
            barras[30] = "212123";
            barras[31] = "212321";
            barras[32] = "232121";
            barras[33] = "111323";
            barras[34] = "131123";
            barras[35] = "131321";
            barras[36] = "112313";
            barras[37] = "132113";
            barras[38] = "132311";
            barras[39] = "211313";
            barras[40] = "231113";
            barras[41] = "231311";
            barras[42] = "112133";
            barras[43] = "112331";
            barras[44] = "132131";
            barras[45] = "113123";
            barras[46] = "113321";
            barras[47] = "133121";
            barras[48] = "313121";
            barras[49] = "211331";
            barras[50] = "231131";
            barras[51] = "213113";
            barras[52] = "213311";
            barras[53] = "213131";
            barras[54] = "311123";
            barras[55] = "311321";
            barras[56] = "331121";
            barras[57] = "312113";
            barras[58] = "312311";
            barras[59] = "332111";
            barras[60] = "314111";
            barras[61] = "221411";
            barras[62] = "431111";
            barras[63] = "111224";
            barras[64] = "111422";
            barras[65] = "121124";
            barras[66] = "121421";
            barras[67] = "141122";
            barras[68] = "141221";
            barras[69] = "112214";
            barras[70] = "112412";
            barras[71] = "122114";
            barras[72] = "122411";
            barras[73] = "142112";
            barras[74] = "142211";
            barras[75] = "241211";
            barras[76] = "221114";
            barras[77] = "413111";
            barras[78] = "241112";
            barras[79] = "134111";
            barras[80] = "111242";
            barras[81] = "121142";
            barras[82] = "121241";
            barras[83] = "114212";
            barras[84] = "124112";
            barras[85] = "124211";
            barras[86] = "411212";
            barras[87] = "421112";
            barras[88] = "421211";
            barras[89] = "212141";
            barras[90] = "214121";
            barras[91] = "412121";
            barras[92] = "111143";
            barras[93] = "111341";
            barras[94] = "131141";
            barras[95] = "114113";
            barras[96] = "114311";
            barras[97] = "411113";
            barras[98] = "411311";
            barras[99] = "113141";
            barras[100] = "114131";
            barras[101] = "311141";
            barras[102] = "411131";
            barras[103] = "211412";
            barras[104] = "211214";
            barras[105] = "211232";
            barras[106] = "2331112";

            string codigoBarra = String.Empty;
            // The checksum starts at 105, the index of the pattern drawn first.
            int sum = 105;
            int a = 1;
            // Digits are read two at a time, each pair a value 0–99 that selects a pattern and is
            // added to the checksum times its position (1, 2, 3 …). An odd final digit is read
            // alone as 0–9, and non-digit characters make Convert.ToInt32 throw.
            for (int c = 0; c < codigoNumerico.Length; c = c + 2)
            {
                Int32 tam = (codigoNumerico.Substring(c).Length > 1) ? 2 : 1;
                string aux = codigoNumerico.Substring(c, tam);
                sum = sum + (Convert.ToInt32(aux) * (a));
                a = a + 1;
                codigoBarra = codigoBarra + retornaBarra(barras[Convert.ToInt32(aux)]);
            }

            // Example "1234": 105 + 12·1 + 34·2 = 185, and 185 mod 103 = 82 selects the check
            // pattern.
            int sum2 = sum % 103;
            string n9 = retornaBarra(barras[Convert.ToInt32(sum2)]);
            // The output is pattern 105, the data patterns, the check pattern and the seven-width
            // pattern 106, in that order.
            codigoBarra = retornaBarra(barras[105]) + codigoBarra + n9 + retornaBarra(barras[106]);

            return codigoBarra;
        }

        //--------------------------------------------------------------------------------
        private static string retornaBarra(string codigoNumerico)
        {
            // Every strip is 1 pixel wide per width unit and 45 pixels high.
            int x = 1;
            int hBarra = 45;
            int initNum = 1;
            string retorno = String.Empty;
            // Widths alternate between p.png and b.png images, starting with p.png, so "212222"
            // yields 2 p, 1 b, 2 p, 2 b, 2 p and 2 b, eleven img tags in all.
            for (int p = 0; p < codigoNumerico.Length; p++)
            {
                int qtd = Convert.ToInt32(codigoNumerico.Substring(p, 1));
                if (initNum == 1)
                {
                    while (qtd > 0)
                    {
                        retorno = retorno + "<img src='p.png' width='" + x.ToString() + "' height='" + hBarra.ToString() + "'>";
                        qtd--;
                    }
                    initNum = 0;
                }
                else
                {
                    while (qtd > 0)
                    {
                        retorno = retorno + "<img src='b.png' width='" + x.ToString() + "' height='" + hBarra.ToString() + "'>";
                        qtd--;
                    }
                    initNum = 1;
                }
            }
            return retorno;
        }

        //--------------------------------------------------------------------------------
        public static void HtmlToPDF(string arquivoHTML, string arquivoPDF)
        {
            // Converts an HTML file to PDF by inlining its local images into a temporary copy and
            // running wkhtmltopdfxp.exe from the startup folder on that copy. Any failure surfaces
            // as one Exception whose message starts with "Erro ao gerar PDF a partir do HTML".
            string arquivoHTMLTemp = null;

            try
            {
                // An existing PDF is deleted first so the later existence check reflects this run
                // only.
                if (System.IO.File.Exists(arquivoPDF))
                    System.IO.File.Delete(arquivoPDF);

                //Pasta base: pasta do arquivoHTML (para resolver ../... e caminhos relativos)
                string baseDir = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(arquivoHTML));

                //Lê o HTML original
                string html = System.IO.File.ReadAllText(arquivoHTML, System.Text.Encoding.UTF8);

                //Converte todas as imagens locais para Base64
                string htmlComImagens = _EmbedImagesBase64(html, baseDir);

                //Grava HTML temp na pasta temp do Windows
                arquivoHTMLTemp = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".html");
                // The copy lives in the system temp folder under a random name, away from the
                // original's relative paths, so images must be inlined beforehand to keep working
                // from there.
                System.IO.File.WriteAllText(arquivoHTMLTemp, htmlComImagens, System.Text.Encoding.UTF8);

                string exeWkhtmltopdf = System.IO.Path.Combine(Application.StartupPath, "wkhtmltopdfxp.exe");

                // Quiet mode, JavaScript and plugins off, and load errors ignored so a missing
                // resource does not abort conversion; local file access is enabled for any file
                // paths still left in the page.
                string argumentos =
                    "-q " +
                    "--disable-javascript " +

                    "--disable-plugins " +
                    "--no-stop-slow-scripts " +
                    "--load-error-handling ignore " +
                    "--load-media-error-handling ignore " +
                    "--enable-local-file-access " +
                    "\"" + arquivoHTMLTemp + "\" " +
                    "\"" + arquivoPDF + "\"";

                // UseShellExecute false with CreateNoWindow runs the converter without a console
                // window.
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo()
                {
                    FileName = exeWkhtmltopdf,
                    Arguments = argumentos,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden
                };

                using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(psi))
                {
                    // Blocks with no timeout until the converter exits; a nonzero exit code or a
                    // missing output file counts as failure.
                    p.WaitForExit();

                    if (p.ExitCode != 0)
                        throw new Exception("wkhtmltopdfxp retornou o ExitCode " + p.ExitCode.ToString());

                    if (!System.IO.File.Exists(arquivoPDF))
                        throw new Exception("O arquivo PDF não foi gerado.");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao gerar PDF a partir do HTML: " + ex.Message);
            }
            finally
            {
                //Remove o HTML temporário com as imagens embutidas
                if (arquivoHTMLTemp != null && System.IO.File.Exists(arquivoHTMLTemp))
                {
                    // Cleanup errors are ignored so they never replace the exception being
                    // reported.
                    try { System.IO.File.Delete(arquivoHTMLTemp); } catch { }
                }
            }
        }

        private static string _EmbedImagesBase64(string html, string baseDir)
        {
            //Substitui todo src="..." ou src='...' que seja caminho local (não http/https/data:)
            return System.Text.RegularExpressions.Regex.Replace(
                html,
                @"(<img[^>]+src\s*=\s*)(['""])(?!https?://|data:)([^'"">]+)\2",
                m =>
                {
                    // Group 1 holds everything from <img through src=, group 2 the quote and group
                    // 3 the path.
                    string quote = m.Groups[2].Value;
                    // A rooted path is used as is; a relative one resolves against baseDir, the
                    // HTML file's own folder, which is where GerarHTML places logotipo.png.
                    string caminho = m.Groups[3].Value;

                    //Resolve o caminho (relativo ou absoluto)
                    string completo = System.IO.Path.IsPathRooted(caminho)
                        ? caminho
                        : System.IO.Path.Combine(baseDir, caminho);

                    // Missing files leave the tag unchanged, and the converter's ignore option
                    // then skips the failed load.
                    if (!System.IO.File.Exists(completo))
                        return m.Value; //mantém como está se não achar

                    // Only gif and png are recognized by extension; every other extension,
                    // including jpg and bmp, is labeled image/jpeg.
                    string ext = System.IO.Path.GetExtension(completo).TrimStart('.').ToLower();
                    string mime = ext == "gif" ? "image/gif" :
                                  ext == "png" ? "image/png" : "image/jpeg";

                    string base64 = System.Convert.ToBase64String(System.IO.File.ReadAllBytes(completo));

                    // The rebuilt attribute reuses the original quote, so src='logotipo.png'
                    // becomes src='data:image/png;base64,…'.
                    return m.Groups[1].Value + quote + "data:" + mime + ";base64," + base64 + quote;
                }
            );
        }

        
        //--------------------------------------------------------------------------------
        public static void toTelefone(in string telefone, out string ddd, out string tel)
        {
            // Splits a phone number into area code and local number from its digits. ddd defaults
            // to "00", and lengths other than 10 to 14 keep that default with tel holding all the
            // digits; null or blank input gives an empty tel.
            ddd = "00";
            tel = toNumeros(telefone);

            switch (tel.Length)
            {
                // Ten digits give a two-digit area code and eight digits, so 1133334444 gives 11
                // and 33334444.
                case 10: //XX XXXXXXXX
                    ddd = tel.Substring(0, 2);
                    tel = tel.Substring(2, 8);
                    break;
                // Eleven digits give either a two-digit area code and nine digits, or, with a
                // leading 0, the area code after it and eight digits.
                case 11:
                    if (!tel.StartsWith("0")) //XX XXXXXXXXX
                    {
                        ddd = tel.Substring(0, 2);
                        tel = tel.Substring(2, 9);
                    }
                    else //0XX XXXXXXXX
                    {
                        ddd = tel.Substring(1, 2);
                        tel = tel.Substring(3, 8);
                    }
                    break;
                // Twelve digits with a leading 55 give the next two digits as area code and eight
                // digits; otherwise the first digit is skipped before the area code and nine
                // digits.
                case 12:
                    if (!tel.StartsWith("55")) //0XX XXXXXXXXX
                    {
                        ddd = tel.Substring(1, 2);
                        tel = tel.Substring(3, 9);
                    }
                    else //55 XX XXXXXXXX
                    {
                        ddd = tel.Substring(2, 2);
                        tel = tel.Substring(4, 8);
                    }
                    break;
                // Thirteen digits must start with 55: a following 0 is skipped before the area
                // code and eight digits, otherwise the area code and nine digits follow directly.
                // Any other start gives ddd "00" and tel "00000000".
                case 13:
                    if (tel.StartsWith("55"))
                    {
                        if (!tel.StartsWith("550")) //+55 XX XXXXXXXXX
                        {
                            ddd = tel.Substring(2, 2);
                            tel = tel.Substring(4, 9);
                        }
                        else
                        {
                            ddd = tel.Substring(3, 2);
                            tel = tel.Substring(5, 8);
                        }
                    }
                    else
                    {
                        ddd = "00";
                        tel = "00000000";
                    }
                    break;
                // Fourteen digits starting with 55 skip the digit after it and take the area code
                // and nine digits; any other start gives zeros.
                case 14: //55 0XX XXXXXXXXX
                    if (tel.StartsWith("55"))
                    {
                        ddd = tel.Substring(3, 2);
                        tel = tel.Substring(5, 9);
                    }
                    else
                    {
                        ddd = "00";
                        tel = "00000000";
                    }
                    break;
            }
        }

        //--------------------------------------------------------------------------------
    }
    //--------------------------------------------------------------------------------
}
//--------------------------------------------------------------------------------
