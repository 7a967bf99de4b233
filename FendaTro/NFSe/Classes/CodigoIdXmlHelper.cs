/*
 * Reads an NFS-e XML, given either as a file path or as the XML text itself, and copies
 * identifying values into a LinkData, or returns null. Elements are matched by local name only, so
 * namespaces and prefixes do not affect the lookup. The provider's CNPJ, municipal registration
 * and municipality code are each taken from the first PrestadorServico under InfNfse.
 */
using System.Linq;
using System.Xml.Linq;
using FendaTro.Geral.Classes;

namespace FendaTro.NFSe.Classes
{
    public static class CodigoIdXmlHelper
    {
        /// <summary>
        /// Extrai InfNfse Id + CodigoVerificacao de um XML NFS-e (Padrão Nacional / ABRASF).
        /// Aceita caminho de arquivo ou XML serializado.
        /// </summary>
        public static LinkData? ObterCodigoId(string? xmlOuCaminho)
        {
            try
            {
                // Null, empty or blank input returns null before the file system is touched.
                if (string.IsNullOrWhiteSpace(xmlOuCaminho))
                    return null;

                string xml;
                // A string naming an existing file is read as a path; any other string is parsed
                // as XML text.
                if (System.IO.File.Exists(xmlOuCaminho))
                    xml = System.IO.File.ReadAllText(xmlOuCaminho);
                else
                    xml = xmlOuCaminho;

                var doc = XDocument.Parse(xml);
                // The first InfNfse in document order is used; if there is none, the result is
                // null.
                var infNfse = doc.Descendants().FirstOrDefault(x => x.Name.LocalName == "InfNfse");
                if (infNfse == null)
                    return null;

                string? infNfseId = infNfse.Attribute("Id")?.Value;
                string? codigoVerificacao = infNfse.Descendants()
                    .FirstOrDefault(x => x.Name.LocalName == "CodigoVerificacao")?.Value;

                // Each lookup takes the first matching descendant in document order under InfNfse.
                string? numeroNota = infNfse.Descendants()
                    .FirstOrDefault(x => x.Name.LocalName == "Numero")?.Value;

                string? cnpj = infNfse.Descendants()
                    .FirstOrDefault(x => x.Name.LocalName == "PrestadorServico")
                    ?.Descendants()
                    .FirstOrDefault(x => x.Name.LocalName == "Cnpj")?.Value;

                string? im = infNfse.Descendants()
                    .FirstOrDefault(x => x.Name.LocalName == "PrestadorServico")
                    ?.Descendants()
                    .FirstOrDefault(x => x.Name.LocalName == "InscricaoMunicipal")?.Value;

                string? codIBGE = infNfse.Descendants()
                    .FirstOrDefault(x => x.Name.LocalName == "PrestadorServico")
                    ?.Descendants()
                    .FirstOrDefault(x => x.Name.LocalName == "CodigoMunicipio")?.Value;

                // A missing element or attribute leaves only its property null; the other values
                // are still returned.
                return new LinkData
                {
                    CodIBGE = codIBGE,
                    CNPJ = cnpj,
                    IM = im,
                    NumeroNota = numeroNota,
                    InfNfseId = infNfseId,
                    CodigoVerificacao = codigoVerificacao
                };
            }
            catch
            {
                // Any exception, such as an unreadable file or malformed XML, gives null, the same
                // result as blank input.
                return null;
            }
        }
    }
}
