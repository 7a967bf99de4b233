/*
 * Supports the 4.00 services with several parts. Enums carry the configuration codes. A URL lookup
 * maps UF, model and environment onto EnderecosNFe. Optional XSD validation covers two services.
 * XmlSerializer roots in the NF-e namespace serve the status, receipt and situation queries.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using WebServices.Classes.NFe;
using WebServices.Infraestructure.Enums;
using Brivilia.GenomaERP.NFCeXML;
using Brivilia.GenomaERP.NFCeXML.Classes;

namespace NFe4.Wsdl
{
    /// <summary>Tipo de emissão (tpEmis da configuração): 1 normal, 9 contingência off-line da NFC-e.</summary>
    public enum TipoEmissao
    {
        Normal = 1,
        ContingenciaOffLine = 9
    }

    /// <summary>
    /// The numeric values are the document model codes, 55 for NF-e and 65 for NFC-e.
    /// </summary>
    public enum ModeloDocumento
    {
        NFe = 55,
        NFCe = 65
    }

    public enum TipoRecepcaoEvento
    {
        Nenhum
    }

    public enum VersaoServico
    {
        ve400
    }

    /// <summary>Endereço do serviço da SEFAZ que atende a UF (a tabela de WebServices.EnderecosNFe).</summary>
    public static class Enderecador
    {
        /// <summary>
        /// Only servico, uf, modelo and tpAmb are used. The UF's enum name is parsed into
        /// TipoWebService, so a UF with no member of the same name makes Enum.Parse throw.
        /// </summary>
        public static string ObterUrlServico(ServicoNFe servico, TipoRecepcaoEvento tipoRecepcaoEvento, TipoAmbiente tpAmb, TipoEmissao tpEmis,
            Estados uf, ModeloDocumento modelo, VersaoServico versao)
            => EnderecosNFe.Url((TipoWebService)Enum.Parse(typeof(TipoWebService), uf.ToString()), modelo == ModeloDocumento.NFCe, tpAmb == TipoAmbiente.Homologacao, servico);
    }

    public static class Validador
    {
        /// <summary>
        /// Only these two services have a schema. Any other servico makes the lookup in Valida
        /// throw KeyNotFoundException before any file check.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<ServicoNFe, string> schemas = new System.Collections.Generic.Dictionary<ServicoNFe, string>
        {
            { ServicoNFe.NFeAutorizacao4, "enviNFe_v4.00.xsd" },
            { ServicoNFe.NFeConsultaProtocolo4, "consSitNFe_v4.00.xsd" }
        };

        /// <summary>
        /// Valida a mensagem pelo schema do serviço na pasta dada; sem o arquivo do schema (a pasta
        /// vem dos schemas que o sistema distribui) não há contra o que validar.
        /// </summary>
        public static Tuple<bool, string> Valida(ServicoNFe servico, TipoRecepcaoEvento tipoRecepcaoEvento, VersaoServico versao, string xml, string pasta, bool lancarExcecao)
        {
            // A null pasta is treated as empty, so the schema is looked up relative to the current
            // directory.
            string arquivo = Path.Combine(pasta ?? string.Empty, schemas[servico]);
            // A missing schema file counts as valid, with an empty message.
            if (!File.Exists(arquivo))
                return new Tuple<bool, string>(true, string.Empty);

            var erros = new StringBuilder();
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            settings.Schemas.Add("http://www.portalfiscal.inf.br/nfe", arquivo);
            // Once a handler is attached, validation errors are collected instead of thrown, so
            // every error in the message is reported.
            settings.ValidationEventHandler += (s, e) => erros.AppendLine(e.Message);
            // Reading to the end is what drives the validation. A malformed XML still throws
            // XmlException here.
            using (var reader = XmlReader.Create(new StringReader(xml), settings))
                while (reader.Read()) { }

            // When lancarExcecao is false, an invalid message returns (false, the collected
            // messages) instead.
            if (erros.Length > 0 && lancarExcecao)
                throw new Exception("Erro na validação do XML: " + erros);
            return new Tuple<bool, string>(erros.Length == 0, erros.ToString());
        }
    }

    [XmlRoot("consStatServ", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class consStatServ
    {
        /// <summary>
        /// versao is written as an attribute. The other properties become child elements in
        /// declaration order.
        /// </summary>
        [XmlAttribute] public string versao { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public Estados cUF { get; set; }
        /// <summary>
        /// The default fills xServ for the status query without the caller setting it.
        /// </summary>
        public string xServ { get; set; } = "STATUS";
    }

    [XmlRoot("consReciNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class consReciNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string nRec { get; set; }
    }

    [XmlRoot("consSitNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class consSitNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        /// <summary>
        /// As in consStatServ, xServ has a fixed default, here for the situation query.
        /// </summary>
        public string xServ { get; set; } = "CONSULTAR";
        public string chNFe { get; set; }
    }
}
