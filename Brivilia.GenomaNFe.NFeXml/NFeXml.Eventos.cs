/*
 * Sends two kinds of request to the NF-e web services through CriarServico: a status query and a
 * recipient manifestation event. Both build the request as a string from the shared emitente
 * settings, load it into an XmlDocument, pass it to Execute and then read cStat and xMotivo from
 * the reply. The status query turns any exception into a false result. The event call signs
 * infEvento with the emitente certificate before sending, and exceptions from the service call
 * reach its caller.
 */
using System;
using System.Security;
using System.Security.Cryptography.Xml;
using System.Xml;
using Brivilia.GenomaNFe.NFeXml.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;

namespace Brivilia.GenomaNFe.NFeXml.Implementacao
{
    public partial class NFeXml
    {
        /// <summary>
        /// Consulta o status do serviço da NF-e no endereço dado (NfeStatusServico4): cStat 107
        /// (serviço em operação) devolve true; Item2 traz o xMotivo.
        /// </summary>
        public Tuple<bool, string> ConsultaStatus(string url)
        {
            var consStatServ = new XmlDocument();
            consStatServ.LoadXml("<consStatServ xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"4.00\">" +
                $"<tpAmb>{emitente.nfeConfig.tpAmb}</tpAmb><cUF>{emitente.codEstado}</cUF><xServ>STATUS</xServ></consStatServ>");

            XmlNode retorno;
            try
            {
                // Any exception while creating or running the service call, such as a connection
                // failure, is caught below and becomes a false result whose Item2 is the exception
                // message.
                retorno = CriarServico(ServicoNFe.NfeStatusServico4, TipoRecepcaoEvento.Nenhum, url, VersaoServico.ve400, 20000).Execute(consStatServ);
            }
            catch (Exception ex)
            {
                return new Tuple<bool, string>(false, ex.Message);
            }

            // The XmlNode indexer looks up a child by local name and namespace and gives null when
            // there is none. The ?. then yields null, which never equals 107, so a reply without
            // cStat counts as not in operation.
            string status = retorno["cStat", retorno.NamespaceURI]?.InnerText;
            return new Tuple<bool, string>(status == "107", retorno["xMotivo", retorno.NamespaceURI]?.InnerText);
        }

        /// <summary>
        /// Manifestação do destinatário (evento tpEvento da NF-e chNFe, sequência nSeqEvento),
        /// assinada e enviada ao Ambiente Nacional (NFeRecepcaoEvento4). Devolve (registrado,
        /// xMotivo, nProt); cStat 135/136 do evento é o registro.
        /// </summary>
        public Tuple<bool, string, string> NFeManifesto(string url, string xJust, string chNFe, int nSeqEvento, int tpEvento, string descEvento)
        {
            // The format 00 pads the sequence to two digits, so sequence 1 gives 01 and event type
            // T with key K yields IDTK01. The signature reference below points at this same
            // string.
            string id = $"ID{tpEvento}{chNFe}{nSeqEvento:00}";
            var envEvento = new XmlDocument();
            // SecurityElement.Escape keeps characters such as & or < inside descEvento and xJust
            // from breaking the markup, and xJust is left out when null or empty. dhEvento is
            // local time with its zzz offset.
            envEvento.LoadXml("<envEvento xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"1.00\"><idLote>1</idLote>" +
                $"<evento versao=\"1.00\"><infEvento Id=\"{id}\"><cOrgao>91</cOrgao><tpAmb>{emitente.nfeConfig.tpAmb}</tpAmb>" +
                $"<CNPJ>{Auxiliar.Converter.toNumeros(emitente.CNPJ)}</CNPJ><chNFe>{chNFe}</chNFe><dhEvento>{DateTime.Now:yyyy-MM-ddTHH:mm:sszzz}</dhEvento>" +
                $"<tpEvento>{tpEvento}</tpEvento><nSeqEvento>{nSeqEvento}</nSeqEvento><verEvento>1.00</verEvento>" +
                $"<detEvento versao=\"1.00\"><descEvento>{SecurityElement.Escape(descEvento)}</descEvento>" +
                (string.IsNullOrEmpty(xJust) ? string.Empty : $"<xJust>{SecurityElement.Escape(xJust)}</xJust>") +
                "</detEvento></infEvento></evento></envEvento>");

            // The certificate is checked only after the request is built and before any signing,
            // so a missing certificate returns a failure without contacting the service.
            if (emitente.Certificado == null)
                return new Tuple<bool, string, string>(false, "Não foi possível acessar o certificado digital!", string.Empty);

            // Assinatura de infEvento, dentro de evento, como na NF-e
            SignedXml signedXml = new SignedXml(envEvento);
            signedXml.SigningKey = emitente.Certificado.GetPrivateKey();
            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
            // Only the element whose Id matches is digested. The enveloped transform keeps the
            // signature itself out of that digest.
            Reference reference = new Reference("#" + id);
            reference.DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1";
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            reference.AddTransform(new XmlDsigC14NTransform());
            signedXml.AddReference(reference);
            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(emitente.Certificado));
            signedXml.KeyInfo = keyInfo;
            signedXml.ComputeSignature();
            XmlNode evento = envEvento.GetElementsByTagName("evento")[0];
            // GetXml returns an element that belongs to another document, so it is imported before
            // being added as the last child of evento, after infEvento.
            evento.AppendChild(envEvento.ImportNode(signedXml.GetXml(), true));

            XmlNode retorno = CriarServico(ServicoNFe.NFeRecepcaoEvento4, TipoRecepcaoEvento.Nenhum, url, VersaoServico.ve100, 20000).Execute(envEvento);
            var resposta = new XmlDocument();
            resposta.LoadXml(retorno.OuterXml);

            // O resultado do evento está em retEvento/infEvento; sem ele, vale o do lote.
            XmlNodeList cStat = resposta.GetElementsByTagName("cStat");
            XmlNodeList xMotivo = resposta.GetElementsByTagName("xMotivo");
            XmlNodeList nProt = resposta.GetElementsByTagName("nProt");
            // Taking the last cStat and xMotivo selects the event result over the batch result
            // when both are present. With no cStat the index is -1, the indexer returns null and
            // reading InnerText throws.
            string status = cStat[cStat.Count - 1].InnerText;
            return new Tuple<bool, string, string>(status == "135" || status == "136", xMotivo[xMotivo.Count - 1].InnerText, nProt.Count > 0 ? nProt[0].InnerText : string.Empty);
        }
    }
}
