/*
 * Saves text to a file whose extension comes from its content: XML is tried first, then JSON, else
 * plain text, and parsed content is reformatted before writing. EhXml and EhJson only test whether
 * parsing succeeds, so XML or JSON content is parsed twice.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Auxiliar
{
    public static class ArquivoHelper
    {
        /// <summary>
        /// Returns the full path written; the folder is created if absent, and an existing file
        /// with the same name and extension is overwritten.
        /// </summary>
        public static string SalvarConteudo(string conteudo, string pasta, string nomeArquivo)
        {
            if (string.IsNullOrWhiteSpace(conteudo))
                throw new ArgumentException("Conteúdo não informado.");

            if (string.IsNullOrWhiteSpace(pasta))
                throw new ArgumentException("Pasta não informada.");

            if (string.IsNullOrWhiteSpace(nomeArquivo))
                throw new ArgumentException("Nome do arquivo não informado.");

            if (!Directory.Exists(pasta))
                Directory.CreateDirectory(pasta);
             
            string extensao;
            string conteudoFormatado;

            // A bare value such as 123 or true is not XML but parses as JSON, so it is saved as
            // .json.
            if (EhXml(conteudo))
            {
                extensao = ".xml";
                XDocument xml = XDocument.Parse(conteudo);
                // XDocument.ToString re-indents the markup and drops any XML declaration.
                conteudoFormatado = xml.ToString();
            }
            else if (EhJson(conteudo))
            {
                extensao = ".json";
                JToken json = JToken.Parse(conteudo);
                conteudoFormatado = json.ToString(Newtonsoft.Json.Formatting.Indented);
            }
            else
            {
                extensao = ".txt";
                conteudoFormatado = conteudo;
            }

            string caminhoCompleto = Path.Combine(pasta, nomeArquivo + extensao);

            // Encoding.UTF8 writes a byte order mark at the start of the file.
            File.WriteAllText(caminhoCompleto, conteudoFormatado, Encoding.UTF8);

            return caminhoCompleto;
        }

        private static bool EhXml(string conteudo)
        {
            try
            {
                XDocument.Parse(conteudo);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private static bool EhJson(string conteudo)
        {
            try
            {
                JToken.Parse(conteudo);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
