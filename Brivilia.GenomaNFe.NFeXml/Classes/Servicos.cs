using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace Brivilia.GenomaNFe.NFeXml.Classes
{
    public enum ServicoNFe
    {
        NFeDistribuicaoDFe,
        NfeStatusServico4,
        NFeRecepcaoEvento4
    }

    public enum TipoRecepcaoEvento
    {
        Nenhum
    }

    public enum VersaoServico
    {
        ve100,
        ve101,
        ve400
    }

    public static class Validador
    {
        /// <summary>
        /// Valida o XML da mensagem pelo schema do serviço e versão (pasta SchemasNFe sob a pasta
        /// dada). Inválido: lança a exceção com as mensagens do validador, ou devolve false.
        /// </summary>
        public static bool Valida(ServicoNFe servico, TipoRecepcaoEvento tipoRecepcaoEvento, VersaoServico versao, string pasta, string xml, bool lancarExcecao)
        {
            // NFeDistribuicaoDFe: distDFeInt_v1.01.xsd
            string arquivoSchema = Path.Combine(pasta, "SchemasNFe", "distDFeInt_v" + versao.ToString().Substring(2).Insert(1, ".") + ".xsd");
            var erros = new StringBuilder();
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            settings.Schemas.Add("http://www.portalfiscal.inf.br/nfe", arquivoSchema);
            settings.ValidationEventHandler += (s, e) => erros.AppendLine(e.Message);
            using (var reader = XmlReader.Create(new StringReader(xml), settings))
                while (reader.Read()) { }

            if (erros.Length == 0)
                return true;
            if (lancarExcecao)
                throw new Exception("Erro na validação do XML: " + erros);
            return false;
        }
    }

    public static class Compressao
    {
        /// <summary>
        /// Descompacta (GZip) o documento de um lote de distribuição.
        /// </summary>
        public static string Unzip(byte[] conteudo)
        {
            using (var entrada = new GZipStream(new MemoryStream(conteudo), CompressionMode.Decompress))
            using (var leitor = new StreamReader(entrada, Encoding.UTF8))
                return leitor.ReadToEnd();
        }
    }
}
