/*
 * Helpers for converters that turn text and numeric values into the form fiscal XML expects and
 * read XML responses back into objects. LimpaTexto strips a fixed set of punctuation, trims, and
 * then passes the result to RetiraAcentos, so its output is free of both those symbols and the
 * listed accented letters. FormataValor renders a numeric string with a fixed number of decimals
 * and a dot separator. Retorno deserializes a response XML string into the requested return type.
 */
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using GENOMA.Modelos;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;

namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
    public class BLLDocumentosFiscaisNFe_Base_Converter
    {
        protected string CortaTexto(string texto, int digitos)
        {
            // Text at or under the limit is only trimmed, not cut.
            if (texto.Length > digitos)
                return texto.Substring(0, digitos-1).Trim();
            else
                return texto.Trim();
        }
        protected string LimpaTexto(string strTexto)
        {
            string strRetorno = strTexto;
            // Null or empty input skips the removals, and null then becomes an empty string below.
            if (strRetorno != null &&
                strRetorno != string.Empty)
            {
                strRetorno = strRetorno.Replace(".", string.Empty);
                strRetorno = strRetorno.Replace("/", string.Empty);
                strRetorno = strRetorno.Replace("(", string.Empty);
                strRetorno = strRetorno.Replace(")", string.Empty);
                strRetorno = strRetorno.Replace("*", string.Empty);
                strRetorno = strRetorno.Replace("@", string.Empty);
                strRetorno = strRetorno.Replace("#", string.Empty);
                strRetorno = strRetorno.Replace("$", string.Empty);
                strRetorno = strRetorno.Replace("$", string.Empty);
                strRetorno = strRetorno.Replace("~", string.Empty);
                strRetorno = strRetorno.Replace("^", string.Empty);
                strRetorno = strRetorno.Replace("`", string.Empty);
                strRetorno = strRetorno.Replace("-", string.Empty);
                strRetorno = strRetorno.Replace("´", string.Empty);
            }

            return RetiraAcentos((strRetorno ?? string.Empty).Trim());
        }
        protected string RetiraAcentos(string texto)
        {

            // The two strings are paired by position, so each accented letter maps to the plain
            // letter at the same index; both must keep the same length and order.
            string s1 = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç";
            string s2 = "AAAAAAaaaaaEEEEeeeeIIIIiiiiOOOOOoooooUUUuuuuCc";

            for (int i = 0; i < s1.Length; i++)
            {
                texto = texto.Replace(s1[i].ToString(), s2[i].ToString());
            }

            return texto;
        }
        protected string FormataValor(string valor, int decimais)
        {
            if (string.IsNullOrEmpty(valor))
                valor = "0";

            string strMascara = string.Empty;

            try
            {
                // For decimais = 2 the mask is "00", giving the format "{0:0.00}".
                for (int i = 0; i < decimais; i++)
                    strMascara += "0";

                // The dot is swapped for a comma before parsing. Under a comma-decimal culture,
                // "12.5" parses as 12.5, formats as "12,50" and is returned as "12.50".
                return string.Format("{0:0." + strMascara + "}", Convert.ToDouble(valor.Replace(".", ","))).Replace(",", ".");
            }
            catch { return valor; }
        }
        /// <summary>
        /// Null or empty XML yields null instead of attempting deserialization.
        /// </summary>
        protected TRetorno Retorno<TRetorno>(string xml) where TRetorno : RetornoXmlClass => string.IsNullOrEmpty(xml) ? null : GenericXmlClass.BuildThroughXml<TRetorno>(xml);
    }
}
