using System;
using System.Xml;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Util;
using System.Collections.Generic;
using GENOMA.Modelos;
using System.Xml.XPath;
using System.Xml.Schema;

namespace Brivilia.GenomaNFe.NFeXml.Implementacao
{
    public partial class NFeXml
    {
        GENOMA.Modelos.Emitentes emitente;
        private string _xCorrecao = string.Empty;
        private string _dhRegEvento = string.Empty;
        private string _nProt = string.Empty;
        private string _tpEvento = string.Empty;
        private short _nSeqEvento = 0;
        private string xJust = string.Empty;
        private string dhRegEvento = string.Empty;
        private List<string> xMotivo = new List<string>();
        private string nProt = string.Empty;
        private string cStat = string.Empty;
        private string tpEvento = string.Empty;

        /// <summary>
        /// Método construtor da classe NFeXml, responsável por 
        /// receber os dados do emitente utilizados nos processos do XML da NF-e.
        /// </summary>
        /// <param name="_emitente">Parâmetro com os dados do emitente.</param>
        public NFeXml(GENOMA.Modelos.Emitentes _emitente)
        {
            emitente = _emitente;
        }

        /// <summary>
        /// Método que realiza a assinatura do XML de NF-e
        /// </summary>
        /// <returns>Booleano informando se o XML foi ou não assinado com sucesso</returns>
        public Tuple<bool, string, int> AssinarXML(string pathArquivoXml, string chaveNFe)
        {

            string XmlString = string.Empty;

            using (StreamReader sr = File.OpenText(pathArquivoXml))
            {
                XmlString = sr.ReadToEnd();
                sr.Dispose();
            }
            var certificado = emitente.Certificado;

            // A missing certificate throws here, while Assinar reports the same case through a
            // false result.
            if (certificado == null)
                throw new ApplicationException("Não foi possível assinar XML. Certificado Digital não encontrado");

            // Whole days from today to the certificate's expiry date, ignoring time of day. It is
            // negative once expired: expiring 2 days ago gives -2. Parsing the expiry string with
            // Convert.ToDateTime uses the current culture.
            int DiasRestantes = (Convert.ToDateTime(certificado.GetExpirationDateString()).Date - DateTime.Today).Days;

            // When signing fails, Item2 holds the error message, not XML, and nothing is written
            // to disk.
            Tuple<bool, string> Assinado = Assinar(XmlString, chaveNFe, certificado);

            if (Assinado.Item1)
            {
                // The signed file is named after the key alone.
                string caminhoNfeAssinada = Path.Combine(Config.GetDFeFileDirectories.Assinados, chaveNFe + ".xml");

                // Any earlier signed file for the same key is removed, so the folder keeps only
                // the latest signature.
                if (File.Exists(caminhoNfeAssinada))
                    File.Delete(caminhoNfeAssinada);

                using (StreamWriter sw = new StreamWriter(caminhoNfeAssinada))
                {
                    sw.Write(Assinado.Item2);
                }

                return new Tuple<bool, string, int>(Assinado.Item1, "NF-e assinada com sucesso!", DiasRestantes);
            }

            // Item3 is filled in even on failure, so the caller always receives the expiry count.
            return new Tuple<bool, string, int>(Assinado.Item1, Assinado.Item2, DiasRestantes);


        }


        /// <summary>
        /// Assina o XML e retorna uma string com o XML assinado
        /// </summary>
        /// <param name="XMLString">String do XML</param>
        /// <param name="RefUri">Tag a ser assinada</param>
        /// <param name="X509Cert">Certificado a ser utilizado para assinar o XML</param>
        /// <returns>Tuple assinando com Item1 = Assinado (true / false) e Item2 = String do Xml</returns>
        public Tuple<bool, string> Assinar(string XMLString, string RefUri, X509Certificate2 X509Cert)
        {

            try
            {
                if (X509Cert == null)
                    return new Tuple<bool, string>(false, "Não foi possível acessar o certificado digital!");

                string rsaSha1 = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
                string sha1 = "http://www.w3.org/2000/09/xmldsig#sha1";

                //cria um novo documento XML a partir da string do documento XML.        
                XmlDocument doc = new XmlDocument();
                // Whitespace is discarded on load, so the output is a compact form of the input
                // text rather than a byte copy.
                doc.PreserveWhitespace = false;
                doc.LoadXml(XMLString);

                //para que obtnha a chave privada necessária para o processo de assinatura do RSA 
                SignedXml signedXml = new SignedXml(doc);
                signedXml.SigningKey = X509Cert.GetPrivateKey();

                //passa o método de assinatura e a chave privada
                signedXml.SignedInfo.SignatureMethod = rsaSha1;

                //cria a referência para assinatura
                Reference reference = new Reference();
                // The reference points at the element whose Id attribute is "NFe" followed by the
                // key. The key passed in must therefore match that attribute, or ComputeSignature
                // throws and the catch reports failure.
                reference.Uri = "#NFe" + RefUri;
                reference.DigestMethod = sha1;

                //envelopar a assinatura de forma implícita
                XmlDsigEnvelopedSignatureTransform enveloped = new XmlDsigEnvelopedSignatureTransform();
                // The enveloped transform comes before C14N, so the signature appended later is
                // left out of the digest of the element it sits in.
                reference.AddTransform(enveloped);

                XmlDsigC14NTransform c14N = new XmlDsigC14NTransform();
                reference.AddTransform(c14N);

                signedXml.AddReference(reference);

                //mostra para o signedXml o certificado que deve ser usado na assinatura 
                KeyInfo keyInfo = new KeyInfo();
                keyInfo.AddClause(new KeyInfoX509Data(X509Cert));
                signedXml.KeyInfo = keyInfo;

                //computa a assinatura 
                signedXml.ComputeSignature();

                //insere a assinatura dentro do arquivo XML em memoria 
                XmlElement xmlDigitalSignature = signedXml.GetXml();

                //cria um node para poder atribuir ao XmlDocument, pois oXmlsignature não extende XmlNode.
                doc.DocumentElement.AppendChild(doc.ImportNode(xmlDigitalSignature, true));

                string sXML = doc.OuterXml;
                doc = null;

                return new Tuple<bool, string>(true, (sXML));

            }
            catch (Exception ex)
            {
                // Any error while loading or signing is returned as a false result with a message
                // instead of being thrown to the caller.
                return new Tuple<bool, string>(false, "Erro ao assinar a NF-e! - " + ex.Message);

            }
        }
    }
}
