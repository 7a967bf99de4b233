using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Text;
using System.Xml;
using System.Data;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Resources;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Brivilia.GenomaERP.NFCeXML
{
    /// <summary>
    /// Static helpers for text, codes, XML and registry settings. retornaXmlTag is the only
    /// instance member.
    /// </summary>
    public class zUtil
    {
        /// <summary>
        /// Retorna o código da UF
        /// </summary>
        /// <param name="UF">Sigla da UF</param>
        /// <returns>Codígo da UF</returns>
        public static int CodUFIBGE(string UF)
        {
            // The comparison is case-sensitive, so "sp", null or an unknown code returns 0.
            if (UF == "RO") return 11;
            else if (UF == "AC") return 12;
            else if (UF == "AM") return 13;
            else if (UF == "RR") return 14;
            else if (UF == "PA") return 15;
            else if (UF == "AP") return 16;
            else if (UF == "TO") return 17;
            else if (UF == "MA") return 21;
            else if (UF == "PI") return 22;
            else if (UF == "CE") return 23;
            else if (UF == "RN") return 24;
            else if (UF == "PB") return 25;
            else if (UF == "PE") return 26;
            else if (UF == "AL") return 27;
            else if (UF == "SE") return 28;
            else if (UF == "BA") return 29;
            else if (UF == "MG") return 31;
            else if (UF == "ES") return 32;
            else if (UF == "RJ") return 33;
            else if (UF == "SP") return 35;
            else if (UF == "PR") return 41;
            else if (UF == "SC") return 42;
            else if (UF == "RS") return 43;
            else if (UF == "MS") return 50;
            else if (UF == "MT") return 51;
            else if (UF == "GO") return 52;
            else if (UF == "DF") return 53;
            else return 0;
        }

        /// <summary>
        /// Retira acentos de uma string
        /// </summary>
        /// <param name="texto">String informada</param>
        /// <returns>String sem acento</returns>
        private static string retiraAcentos(string texto)
        {
            // Parallel strings: character i of com_acento is replaced by character i of
            // sem_acento. Both hold 46 characters and must keep the same length and order.
            string com_acento = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç";
            string sem_acento = "AAAAAAaaaaaEEEEeeeeIIIIiiiiOOOOOoooooUUUuuuuCc";

            for (int i = 0; i < com_acento.Length; i++)
            {
                texto = texto.Replace(com_acento[i].ToString(), sem_acento[i].ToString());
            }

            return texto;
        }

        /// <summary>
        /// Retorna o conteúdo de uma tag do XML
        /// </summary>
        /// <param name="path">XML que deseja verificar</param>
        /// <param name="tag">Tag que deseja o valor</param>
        /// <returns>Conteúdo da tag</returns>
        public string retornaXmlTag(string path, string tag)
        {
            // Loads the file at path and returns the OuterXml of the first element with that name,
            // tags included. It returns null when none exists.
            XmlDocument doc = new XmlDocument();
            doc.Load(path);

            XmlNodeList search = doc.GetElementsByTagName(tag);

            foreach (XmlNode tags in search)
            {
                return tags.OuterXml.ToString();
            }

            return null;
        }

        /// <summary>
        /// Limpa caracteres especiais de uma string
        /// </summary>
        /// <param name="strTexto">String inicial</param>
        /// <returns>String tratada</returns>
        public static string LimpaTexto(string strTexto)
        {
            string strReturn = strTexto;

            if (strReturn != null || strReturn != string.Empty)
            {
                // Removing "-" and "." turns "yyyy-MM-dd..." into "yyyyMMdd...". ChaveAcessoNFe
                // relies on this when it takes the year and month.
                strReturn = strReturn.Replace(".", string.Empty);
                strReturn = strReturn.Replace("/", string.Empty);
                strReturn = strReturn.Replace("(", string.Empty);
                strReturn = strReturn.Replace(")", string.Empty);
                strReturn = strReturn.Replace("*", string.Empty);
                strReturn = strReturn.Replace("@", string.Empty);
                strReturn = strReturn.Replace("#", string.Empty);
                strReturn = strReturn.Replace("$", string.Empty);
                strReturn = strReturn.Replace("$", string.Empty);
                strReturn = strReturn.Replace("~", string.Empty);
                strReturn = strReturn.Replace("^", string.Empty);
                strReturn = strReturn.Replace("`", string.Empty);
                strReturn = strReturn.Replace("-", string.Empty);
                strReturn = strReturn.Replace("´", string.Empty);
                // "&" must be escaped before the entities below. Otherwise their own "&" would be
                // escaped a second time, e.g. "<" would end as "&amp;lt;".
                strReturn = strReturn.Replace("&", "&amp;");
                strReturn = strReturn.Replace("<", "&lt;");
                strReturn = strReturn.Replace(">", "&gt;");
                strReturn = strReturn.Replace("\"", "&quot;");
                strReturn = strReturn.Replace("'", "&#39;");
            }

            return retiraAcentos(strReturn.Trim());
        }

        /// <summary>
        /// Corta uma string pelo inicio
        /// </summary>
        /// <param name="texto">String</param>
        /// <param name="digitos">Qtd caracteres que deseja manter</param>
        /// <returns>String cortada</returns>
        public static string CortaTexto(string texto, int digitos)
        {
            if (texto.Length > digitos)
                return texto.Substring(0, digitos);
            else
                return texto;
        }

        /// <summary>
        /// Corta uma string pelo final
        /// </summary>
        /// <param name="texto">String</param>
        /// <param name="digitos">Qtd caracteres que deseja manter</param>
        /// <returns>String cortada</returns>
        public static string CortaTextoEsquerda(string texto, int digitos)
        {
            // Keeps the last digitos characters, e.g. ("ABCDE", 3) gives "CDE". Text of length
            // digitos or shorter is returned unchanged.
            if (texto.Length > digitos)
                return texto.Substring((texto.Length - digitos), digitos);
            else
                return texto;
        }

        /// <summary>
        /// Formata uma string numérica
        /// </summary>
        /// <param name="valor">Valor em forma de string</param>
        /// <param name="decimais">Qtd casas decimais</param>
        /// <returns>Retorna a string tratada</returns>
        public static string FormataValor(string valor, int decimais)
        {
            // Blank input is treated as "0". Parsing and formatting use the current culture, and
            // the dot/comma swaps match a comma decimal separator. Under such a culture, ("12.5",
            // 2) gives "12.50".
            if (valor.Trim() == string.Empty) valor = "0";
            string fmt = string.Empty;
            try
            {
                for (int i = 0; i < decimais; i++) fmt = fmt + "0";
                return string.Format("{0:0." + fmt + "}", Convert.ToDouble(valor.Replace(".", ","))).Replace(",", ".");
            }
            catch
            {
                // Input that cannot be converted is returned as given.
                return valor;
            }
        }

        /// <summary>
        /// Retorna o conteúdo entre as tags informadas
        /// </summary>
        /// <param name="xml">XML para buscar o conteúdo</param>
        /// <param name="tag">Tag que deseja pesquisar o valor</param>
        /// <returns></returns>
        public static string RetornaValorTag(string xml, string tag)
        {
            // The tag is inserted into the pattern as is. "." does not match a newline, so content
            // spanning lines is not found. Only the first occurrence is taken.
            Regex patttern = new Regex("<" + tag + "\\b[^>]*>(.*?)</" + tag + ">");
            Match result = patttern.Match(xml);

            // With no match, Value is empty, so the result is an empty string.
            return result.Groups[1].Value.Trim();
        }

        /// <summary>
        /// Remover acentos de uma string
        /// </summary>
        /// <param name="texto">String com o texto</param>
        /// <returns>Sem acento</returns>
        public static string TirarAcentos(string texto)
        {
            // Maps single accented letters one by one. î, û, ñ and their capitals pass through
            // unchanged.
            string temp = "";

            for (int i = 0; i < texto.Length; i++)
            {
                if (texto[i].ToString() == "ã") temp = temp + "a";
                else if (texto[i].ToString() == "á") temp = temp + "a";
                else if (texto[i].ToString() == "à") temp = temp + "a";
                else if (texto[i].ToString() == "â") temp = temp + "a";
                else if (texto[i].ToString() == "ä") temp = temp + "a";
                else if (texto[i].ToString() == "é") temp = temp + "e";
                else if (texto[i].ToString() == "è") temp = temp + "e";
                else if (texto[i].ToString() == "ê") temp = temp + "e";
                else if (texto[i].ToString() == "ë") temp = temp + "e";
                else if (texto[i].ToString() == "í") temp = temp + "i";
                else if (texto[i].ToString() == "ì") temp = temp + "i";
                else if (texto[i].ToString() == "ï") temp = temp + "i";
                else if (texto[i].ToString() == "õ") temp = temp + "o";
                else if (texto[i].ToString() == "ó") temp = temp + "o";
                else if (texto[i].ToString() == "ò") temp = temp + "o";
                else if (texto[i].ToString() == "ö") temp = temp + "o";
                else if (texto[i].ToString() == "ú") temp = temp + "u";
                else if (texto[i].ToString() == "ù") temp = temp + "u";
                else if (texto[i].ToString() == "ü") temp = temp + "u";
                else if (texto[i].ToString() == "ç") temp = temp + "c";
                else if (texto[i].ToString() == "Ã") temp = temp + "A";
                else if (texto[i].ToString() == "Á") temp = temp + "A";
                else if (texto[i].ToString() == "À") temp = temp + "A";
                else if (texto[i].ToString() == "Â") temp = temp + "A";
                else if (texto[i].ToString() == "Ä") temp = temp + "A";
                else if (texto[i].ToString() == "É") temp = temp + "E";
                else if (texto[i].ToString() == "È") temp = temp + "E";
                else if (texto[i].ToString() == "Ê") temp = temp + "E";
                else if (texto[i].ToString() == "Ë") temp = temp + "E";
                else if (texto[i].ToString() == "Í") temp = temp + "I";
                else if (texto[i].ToString() == "Ì") temp = temp + "I";
                else if (texto[i].ToString() == "Ï") temp = temp + "I";
                else if (texto[i].ToString() == "Õ") temp = temp + "O";
                else if (texto[i].ToString() == "Ó") temp = temp + "O";
                else if (texto[i].ToString() == "Ò") temp = temp + "O";
                else if (texto[i].ToString() == "Ö") temp = temp + "O";
                else if (texto[i].ToString() == "Ú") temp = temp + "U";
                else if (texto[i].ToString() == "Ù") temp = temp + "U";
                else if (texto[i].ToString() == "Ü") temp = temp + "U";
                else if (texto[i].ToString() == "Ç") temp = temp + "C";
                else temp = temp + texto[i].ToString();
            }

            return temp;
        }

        /// <summary>
        /// Retorna uma informação de configuração no REGISTRY do Windows
        /// HKEY_CURRENT_USER\\nfe
        /// </summary>
        /// <param name="chave">Chave que deseja a informação</param>
        /// <param name="chDefault">Valor caso não exista a chave</param>
        /// <returns></returns>
        public static string ParametroConfig(string chave, string chDefault)
        {
            // Reads HKEY_CURRENT_USER\nfe. A missing subkey or value leaves null, and the
            // resulting NullReferenceException is caught, so chDefault is returned.
            string ret = string.Empty;
            RegistryKey rk = Registry.CurrentUser;
            rk = rk.OpenSubKey("nfe");
            try
            {
                try
                {
                    ret = rk.GetValue(chave).ToString();
                }
                catch
                {
                    ret = chDefault;
                }
            }
            finally
            {
                // Close is needed only when the subkey was opened.
                if (rk != null)
                    rk.Close();
            }

            return ret;
        }

        /// <summary>
        /// Monta a chave de acesso da NFe
        /// </summary>
        /// <param name="cUF">Código da UF do emitente do Documento Fiscal</param>
        /// <param name="dtEmissao">Data de Emissão</param>
        /// <param name="cnpjEmissor">CNPJ do Emitente</param>
        /// <param name="modelo">Modelo do Documento Fiscal</param>
        /// <param name="serie">Série do Documento Fiscal</param>
        /// <param name="noNFe">Número do Documento Fiscal</param>
        /// <param name="tpEmis">Forma de emissão da NF-e</param>
        /// <param name="codNum">Código Numérico que compõe a Chave de Acesso</param>
        /// <returns></returns>
        public static string ChaveAcessoNFe(string cUF, string dtEmissao, string cnpjEmissor, int modelo, int serie, int noNFe, int tpEmis, int codNum)
        {
            // Layout is cUF + yyMM + CNPJ + modelo(2) + serie(3) + number(9) + tpEmis(1) +
            // codNum(8). With a 2-digit cUF and a 14-digit CNPJ that is 43 digits, plus the check
            // digit for 44. The D formats pad but never truncate, so serie 1000 adds a digit and
            // DigitoModulo11 then throws.
            string chave = cUF + LimpaTexto(dtEmissao).Substring(2, 4) + LimpaTexto(cnpjEmissor) + string.Format("{0:D2}", modelo) + string.Format("{0:D3}", serie) + string.Format("{0:D9}", noNFe) + string.Format("{0:D1}", tpEmis) + string.Format("{0:D8}", codNum);

            return chave + DigitoModulo11(chave).ToString();
        }

        /// <summary>
        /// Retorna o Digíto Módulo 11 de um número
        /// </summary>
        /// <param name="chave">Chave de acesso</param>
        /// <returns>Retorna o Dígito Verificador</returns>
        public static int DigitoModulo11(string chave)
        {
            // Weights 2 to 9 repeat from the rightmost digit leftwards. The table holds 43
            // entries, hence the length limit below.
            int[] multiplicadores = new int[] { 2, 3, 4, 5, 6, 7, 8, 9, 2, 3, 4, 5, 6, 7, 8, 9, 2, 3, 4, 5, 6, 7, 8, 9, 2, 3, 4, 5, 6, 7, 8, 9, 2, 3, 4, 5, 6, 7, 8, 9, 2, 3, 4 };
            string strChave = chave;

            if (strChave.Length > 43)
                throw new Exception("Número não suportado pela função!");

            int soma = 0;
            int r = 0;
            for (int i = (strChave.Length - 1); i >= 0; i--)
            {
                // Any non-digit character makes Convert.ToInt32 throw FormatException.
                soma += (Convert.ToInt32(strChave[i].ToString()) * multiplicadores[r]);
                r++;
            }

            // (soma * 10) % 11 equals 11 minus soma % 11, with remainders 10 and 11 both ending as
            // 0. E.g. soma 50 gives 500 % 11 = 5 = 11 - 6.
            int resto = ((soma * 10) % 11);
            int digito = resto;

            if (digito >= 10)
                digito = 0;


            return digito;
        }

        /// <summary>
        /// Formata uma data para o padrão da NFe
        /// </summary>
        /// <param name="dataHora">Data e Hora que deseja tratar</param>
        /// <returns>Data e Hora devidamente tratado</returns>
        public static string funcDataHora(DateTime dataHora)
        {
            // zzz writes the UTC offset with a colon, e.g. "-03:00".
            return dataHora.ToString("yyyy-MM-ddTHH:mm:sszzz");
        }

        #region ToNumeros(String codigo)
        /// <summary>
        /// Keeps only the ASCII digits 0 to 9. Input with no digits returns an empty string.
        /// </summary>
        public static String ToNumeros(String codigo)
        {
            // Removendo tudo que não é dígito
            codigo = Regex.Replace(codigo, "[^0-9]", string.Empty);

            // Caso não exista
            if (codigo == string.Empty)
                return string.Empty;
            else
                return codigo;
        }
        #endregion

        #region ToCodigo(String codigo, int digitos)
        /// <summary>
        /// Pads with leading zeros or keeps the leftmost digits. E.g. ("12", 4) gives "0012" and
        /// ("123456", 4) gives "1234". Input with no digits returns "" rather than zeros.
        /// </summary>
        public static String ToCodigo(String codigo, int digitos)
        {
            // Removendo tudo que não é dígito
            codigo = Regex.Replace(codigo, "[^0-9]", string.Empty);

            // Caso não exista
            if (codigo == string.Empty)
                return string.Empty;
            else
            {
                // Arrumando os zeros à esquerda
                if (codigo.Length < digitos)
                    codigo = new string('0', digitos - codigo.Length) + codigo;
                else if (codigo.Length > digitos)
                    codigo = codigo.Substring(0, digitos); // Cortando se passar do máximo permitido

                // Retorna valor tratado
                return codigo;
            }
        }
        #endregion

        #region ToSemCaracterEspeciaisNFe(string Palavra)
        /// <summary>
        /// "&amp;" becomes the letter E, and "&lt;", "&gt;" and line breaks are dropped.
        /// ToSemAcento returns "" for null, so Trim does not fail here.
        /// </summary>
        public static string ToSemCaracterEspeciaisNFe(string Palavra)
        {
            // Convertendo para sem acentos
            string retorno = ToSemAcento(Palavra).Trim();

            // Caracteres especiais XML
            retorno = retorno.Replace("&", "E").Replace("<", string.Empty).Replace(">", string.Empty).Replace("\n", string.Empty).Replace("\r", string.Empty);

            // Retornando
            return retorno;
        }
        #endregion

        #region ToSemAcento(string Palavra)
        /// <summary>
        /// Acentos and SemAcentos are parallel and hold 47 characters each; index c in one maps to
        /// index c in the other. Null or empty input returns an empty string.
        /// </summary>
        public static string ToSemAcento(string Palavra)
        {
            // Declaração
            string Final = string.Empty;

            // Parametros
            string Acentos = "àáâãäèéêëìíîïòóôõöùúûüÀÁÂÃÄÈÉÊËÌÍÎÒÓÔÕÖÙÚÛÜçÇñÑ";
            string SemAcentos = "aaaaaeeeeiiiiooooouuuuAAAAAEEEEIIIOOOOOUUUUcCnN";

            // Validação
            if (Palavra != null && Palavra != "")
            {
                // Variáveis
                int i;
                String Trans;
                String Resto = string.Empty;

                // For para achar acentos no texto
                for (i = 0; i < Palavra.Length; i++)
                {
                    // Caracter
                    Trans = Palavra.Substring(i, 1);

                    // Acentos
                    int c = Acentos.IndexOf(Trans);
                    if (c >= 0)
                    {
                        Trans = SemAcentos.Substring(c, 1);
                    }

                    // Tratando resto do texto
                    Resto = (Resto + Trans);
                }

                // Textão no fim
                Final = Resto;
            }

            // Retorna Final
            return Final;
        }
        #endregion

        #region ClasseParaXmlString<T>(T objeto)
        public static string ClasseParaXmlString<T>(T objeto)
        {
            // Confeccionando o XML
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            XElement xml;
            using (MemoryStream stream = new MemoryStream())
            {
                // The reader wraps the same stream, so Position must return to 0 after serializing
                // or Load would start at the end.
                using (TextReader sr = new StreamReader(stream, Encoding.UTF8))
                {
                    serializer.Serialize(stream, objeto);
                    stream.Position = 0;
                    xml = XElement.Load(sr);

                    // Removendo nameSpaces
                    xml.Attributes().Where(x => x.Name.LocalName.Equals("xsd") || x.Name.LocalName.Equals("xsi")).Remove();
                }
            }

            // Novo XML sem espaços e comfigurações
            string xmlRetorno = XElement.Parse(xml.ToString()).ToString(SaveOptions.DisableFormatting);

            // Retornando objeto
            return xmlRetorno;


        }
        #endregion

        #region XmlStringParaClasse(string input)
        /// <summary>
        /// Retorna o objeto desejado do XML
        /// </summary>
        /// <typeparam name="T">Classe máe</typeparam>
        /// <param name="input">String XML para ser deserializado</param>
        /// <returns>Objeto com valores</returns>
        public static T XmlStringParaClasse<T>(string input) where T : class
        {
            // The input's root element must match what the serializer expects for T, or
            // Deserialize throws InvalidOperationException.
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(T));

            using (StringReader sr = new StringReader(input))
                return (T)ser.Deserialize(sr);
        }
        #endregion
    }
}
