/*
 * Signs, validates, batches and transmits NFC-e invoice XML, and interprets the answers from the
 * tax web services. AssinarXML reads a generated invoice from disk and calls Assinar to add an
 * enveloped XML signature. It then reads the digest back out of that signature to build the QR
 * code, and inserts an infNFeSupl block before writing the signed file. GerarLote wraps a signed
 * file in an enviNFe batch, which NFCeAutorizacao validates and sends; NFCeRetAutorizacao and
 * NFCeConsulta look up results by receipt or by access key. MontarXmlDB joins the signed invoice
 * with a returned protNFe into an nfeProc, and the methods share the class's certificate, emitter
 * state, schema folder and configuration while reporting through tuples whose first item marks
 * success.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Security.Cryptography.Xml;
using static GENOMA.Modelos.Util;
using NFe4.Wsdl;
using WebServices.Classes.NFe;
using System.Web;
using Brivilia.GenomaERP.NFCeXML.Classes;
using System.Text.RegularExpressions;
using GENOMA.BLL;
using System.Linq;

namespace Brivilia.GenomaERP.NFCeXML.Implementacao
{
    public partial class NFCeXml
    {

        /// <summary>
        /// Assina a NFC-e gerada, inclui o QR Code e grava o XML assinado.
        /// </summary>
        /// <returns>Tupla contendo se a operação foi realizada com sucesso, a mensagem de resposta, a URL do QR Code e os dias restantes de validade do certificado.</returns>
        public Tuple<bool, string, string, int> AssinarXML(GENOMA.Modelos.DocumentosFiscais nfce, string caminhoXML, string dhEmi)         
        {
            // Any exception in reading, signing, building the QR code or writing is caught here,
            // and the caller gets false with a fixed message and zero certificate days.
            try
            {
                string xmlStr = string.Empty;
                // The unsigned invoice must already exist under the Arquivos\Gerados subfolder of
                // caminhoXML, named by the access key; the signed copy goes to Arquivos\Assinados
                // under the same name.
                using (StreamReader sr = File.OpenText(caminhoXML + @"\Arquivos\Gerados\" + nfce.ChaveNFe +  ".xml"))
                {     
                    xmlStr = sr.ReadToEnd();
                    sr.Dispose();
                }

                // Days until the certificate expires, returned to the caller so it can warn ahead
                // of time. It stays at 100 when no certificate is loaded, and TimeSpan.Days
                // truncates, so an expiry 30 days and 5 hours away yields 30.
                int certDias = 100;
                if (certificado != null)
                    certDias = (Convert.ToDateTime(certificado.GetExpirationDateString()) - DateTime.Now).Days;

                // Assinar returns the signed XML text in Item2 on success, or an error message in
                // Item2 on failure; that message is passed straight through in the else branch
                // below.
                var retorno = Assinar(xmlStr,nfce.ChaveNFe);

                if (retorno.Item1 == true)
                {
                    // A configured vQRCode of "1" selects QR code version 1.00, and any other
                    // value selects version 2. The same choice drives both the QR URL and the
                    // consultation URL.
                    VersaoQrCode _vQrCode = ((Config.nfceConfig.vQRCode == "1") ? VersaoQrCode.Versao100 : VersaoQrCode.Versao2);

                    string caminhonfe = caminhoXML + @"\Arquivos\Assinados\" + nfce.ChaveNFe + ".xml";
                    // Any earlier signed file for this key is removed, so the StreamWriter below
                    // starts from an empty file.
                    if (File.Exists(caminhonfe))
                        File.Delete(caminhonfe);

                    //Gerar QR Code
                    XmlDocument xmldoc = new XmlDocument();
                    // The signed text is parsed again so the supplementary QR block can be added
                    // after the signature has been computed.
                    xmldoc.LoadXml(retorno.Item2);
                    XmlNode xmlEl = xmldoc.DocumentElement;
                    // This walks fixed child positions to reach the DigestValue: root child 1 is
                    // the Signature that Assinar appended after infNFe, then SignedInfo, then its
                    // third child Reference, then Reference's third child DigestValue. Any change
                    // in element order, or whitespace nodes in the tree, would make this read the
                    // wrong node or throw.
                    string _digest = xmlEl.ChildNodes.Item(1).ChildNodes.Item(0).ChildNodes.Item(2).ChildNodes.Item(2).InnerText;

                    // infNFeSupl and its children are created in the NF-e namespace, so they
                    // serialize without an empty xmlns that would break schema validation.
                    XmlElement QrCode_ = xmldoc.CreateElement("infNFeSupl", "http://www.portalfiscal.inf.br/nfe");

                    // The QR URL is also stored on the nfce object, so the caller keeps it in the
                    // model as well as getting it in Item3 of the result.
                    nfce.QRCode = ExtinfNFeSupl.ObterUrlQrCode(nfce, _vQrCode, _digest, dhEmi);
                    XmlElement qrCode = xmldoc.CreateElement("qrCode", "http://www.portalfiscal.inf.br/nfe");
                    // The QR code URL is stored in a CDATA section, so OuterXml writes it unescaped.
                    qrCode.AppendChild(xmldoc.CreateCDataSection(nfce.QRCode));

                    Estados estado = (Estados)Enum.Parse(typeof(Estados), nfce.EmitenteUF, true);
                    TipoAmbiente _tpAmb = (TipoAmbiente)Enum.Parse(typeof(TipoAmbiente), (nfce.Homolog ? "2" : "1"), true);

                    // OBTER URL -CONSULTA //
                    XmlElement url = xmldoc.CreateElement("urlChave", "http://www.portalfiscal.inf.br/nfe");
                    // The consultation URL depends only on the QR code version chosen above.
                    url.InnerText = ExtinfNFeSupl.ObterUrlConsulta(_vQrCode);

                    QrCode_.AppendChild(qrCode);
                    QrCode_.AppendChild(url);
                    // Inserting after the first child puts infNFeSupl between infNFe and
                    // Signature. Because the signature reference covers only the element with the
                    // NFe Id, adding this block does not change the digest.
                    xmlEl.InsertAfter(QrCode_, xmlEl.FirstChild);

                    using (StreamWriter arq = new StreamWriter(caminhonfe))
                    {
                        // The document is written as serialized, so escaped characters in the
                        // invoice stay escaped and match what was signed.
                        arq.Write(xmldoc.OuterXml.ToString());
                    }

                    // On success Item2 holds a fixed message rather than the XML, because the
                    // signed document has already been written to disk.
                    return new Tuple<bool, string, string, int>(retorno.Item1, "NFC-e assinada com sucesso!", nfce.QRCode, certDias);

                }
                else
                    return new Tuple<bool, string, string, int>(retorno.Item1, retorno.Item2, string.Empty, certDias);
            }
            catch
            {
                // Zero certificate days here does not reflect the real certificate; it only marks
                // that the operation failed.
                return new Tuple<bool, string, string, int>(false, "Não foi possível assinar a NF-e!", string.Empty, 0);
            }
        }

        /// <summary>
        /// Produces an enveloped XML-DSig signature over the element whose Id is "NFe" followed by
        /// the access key, using the class's certificate. It returns the whole signed document as
        /// text, or false with the exception message.
        /// </summary>
        public Tuple<bool, string> Assinar(string XMLString, string chaveNFCe)
        {
            try
            {
                // Without a certificate no private key is available, so the method fails early
                // with a message instead of throwing.
                if (certificado == null)
                    return new Tuple<bool, string>(false, "Não foi possível acessar o certificado digital!");

                // RSA with SHA-1 for the signature and SHA-1 for the digest, given as the standard
                // xmldsig algorithm URIs.
                string SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
                string DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1";

                XmlDocument XmlNFe = new XmlDocument();
                // Whitespace-only nodes are dropped on load. This keeps the canonical form compact
                // and lets AssinarXML find signature nodes by fixed child index.
                XmlNFe.PreserveWhitespace = false;
                XmlNFe.LoadXml(XMLString);

                SignedXml signedXml = new SignedXml(XmlNFe);
                signedXml.SigningKey = certificado.GetRSAPrivateKey();
                signedXml.SignedInfo.SignatureMethod = SignatureMethod;
                Reference reference = new Reference();
                // The reference points to the element whose Id attribute equals "NFe" plus the
                // key; if the generated XML lacks that Id, ComputeSignature throws and the catch
                // reports it.
                reference.Uri = "#NFe" + chaveNFCe;
                reference.DigestMethod = DigestMethod;
                // The enveloped transform excludes the Signature element from its own digest, and
                // C14N then canonicalizes the referenced element before hashing.
                XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
                reference.AddTransform(env);
                XmlDsigC14NTransform c14 = new XmlDsigC14NTransform();
                reference.AddTransform(c14);
                signedXml.AddReference(reference);

                KeyInfo keyInfo = new KeyInfo();
                // The certificate itself is embedded in KeyInfo so the receiver can verify the
                // signature without a separate key lookup.
                keyInfo.AddClause(new KeyInfoX509Data(certificado));
                signedXml.KeyInfo = keyInfo;
                signedXml.ComputeSignature();

                XmlElement xmlDigitalSignature = signedXml.GetXml();
                // The signature is imported into this document and appended as the last child of
                // the root, after infNFe; AssinarXML depends on that position.
                XmlNFe.DocumentElement.AppendChild(XmlNFe.ImportNode(xmlDigitalSignature, true));

                string assinado = XmlNFe.OuterXml;
                XmlNFe = null;

                return new Tuple<bool, string>(true, assinado);
            }
            catch (Exception ex)
            {
                return new Tuple<bool, string>(false, "Erro ao assinar a NFC-e! - " + ex.Message);
            }
        }

        /// <summary>
        /// Validates a file on disk against nfe_v4.00.xsd in the schema folder. It gathers every
        /// schema message instead of stopping at the first one, then rewrites them into a shorter
        /// form.
        /// </summary>
        public Tuple<bool, string> ValidarXML(string caminhoNomeXML)
        {
            try
            {
                StringBuilder msg = new StringBuilder();

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ValidationType = ValidationType.Schema;

                // caminhoXSD is joined directly with the schema file name, so it has to end with a
                // path separator.
                settings.Schemas.Add("http://www.portalfiscal.inf.br/nfe", caminhoXSD + @"nfe_v4.00.xsd");
                // Because a handler is attached, schema errors and warnings are appended to msg
                // rather than thrown; only malformed XML or I/O problems reach the catch.
                settings.ValidationEventHandler += new ValidationEventHandler((s, e) => { msg.Append(e.Message); });

                using (var r = new System.IO.StreamReader(caminhoNomeXML))
                {
                    using (XmlReader reader = XmlReader.Create(r, settings))
                    {
                        //e a validação acontece ao ler o arquivo
                        while (reader.Read())
                        {
                        }
                    }
                    r.Dispose();
                }

                // Any collected text counts as failure, including messages raised as warnings.
                if (!String.IsNullOrEmpty(msg.ToString()))
                {
                    // Tabs and line breaks are stripped first so that the phrase replacements
                    // below match on one line.
                    string retorno = Regex.Replace(msg.ToString(), @"\t|\n|\r", "");
                    retorno = retorno.Replace(" - O valor '        '", "");
                    retorno = retorno.Replace("'http://www.portalfiscal.inf.br/nfe:", "'");
                    retorno = retorno.Replace("é inválido dependendo do tipo de dados ", " o tipo correto é ");
                    retorno = retorno.Replace(" - Falha na restrição Pattern", "");
                    retorno = retorno.Replace("no espaço para nome 'http://www.portalfiscal.inf.br/nfe'", "");
                    // Each message begins with "O elemento", so adding a newline before each one
                    // puts every schema error on its own line.
                    retorno = retorno.Replace("O elemento", Environment.NewLine + "O elemento");

                    return new Tuple<bool, string>(false, "Erro ao validar a NFC-e: " + retorno);
                }

                return new Tuple<bool, string>(true, "NFC-e validada com sucesso!");
            }
            catch (Exception ex)
            {
                return new Tuple<bool, string>(false, "Não foi possível validar a NFC-e: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes an enviNFe batch file that holds one signed invoice. On success it returns the
        /// batch file path in Item2.
        /// </summary>
        public Tuple<bool, string> GerarLote(string caminhoNomeXMLAssinado, string pathLote, string lote, string versao)
        {
            long numeroLote;
            // A numeric lot is padded to 12 digits, so "45" becomes "000000000045". A non-numeric
            // lot is used as given for both the file name and idLote.
            if (long.TryParse(lote, out numeroLote))
                lote = string.Format("{0:D12}", numeroLote);

            // pathLote is used as a prefix, so it needs a trailing separator to put the file
            // inside the folder.
            pathLote = pathLote + lote + @".xml";
            try
            {
                //Grava
                using (StreamWriter sw = new StreamWriter(pathLote))
                {
                    //Escreve o Inicio do Lote            
                    sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                    // versao is inserted as given into the batch root attribute.
                    sw.WriteLine("<enviNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"" + versao + "\">");
                    sw.WriteLine("<idLote>" + lote + "</idLote>");
                    // indSinc is always 1 here, which requests synchronous processing from the
                    // authorization service.
                    sw.WriteLine("<indSinc>1</indSinc>");

                    //Grava a Nota Fiscal Eletrônica, retirando o cabeçalho <?xml version="1.0" encoding="utf-8"?>

                    using (StreamReader file = new StreamReader(caminhoNomeXMLAssinado))
                    {
                        string s = file.ReadToEnd();
                        // The first 38 characters are removed, which is the length of the XML
                        // declaration the comment above refers to. This relies on the signed file
                        // starting with exactly that declaration.
                        sw.WriteLine(s.Remove(0, 38));
                    }

                    //Escreve o fim do Lote
                    sw.WriteLine("</enviNFe>");
                    sw.Flush();
                    sw.Dispose();
                }

                return new Tuple<bool, string>(true, pathLote);
            }
            catch
            {
                // A partly written batch file is deleted, so a failed call leaves no file behind
                // under that name.
                if (File.Exists(pathLote))
                    File.Delete(pathLote);

                return new Tuple<bool, string>(false, "Não foi possível gerar o lote!");
            }

        }

        /// <summary>
        /// Asks the service status endpoint for the emitter's state and environment. It returns
        /// true only when the returned cStat is "107", and xMotivo is passed back in either case.
        /// </summary>
        public Tuple<bool, string> NFCeStatusServico()
        {
            // Enum.Parse throws on an unknown state or config value, and these lines sit outside
            // any try, so such errors reach the caller.
            Estados Cuf = (Estados)Enum.Parse(typeof(Estados), ufEmitente, true);
            TipoAmbiente tpAmb = (TipoAmbiente)Enum.Parse(typeof(TipoAmbiente), Config.nfceConfig.tpAmb.ToString(), true);
            TipoEmissao tpEmis = (TipoEmissao)Enum.Parse(typeof(TipoEmissao), Config.nfceConfig.tpEmis.ToString(), true);

            // The endpoint URL is chosen from service, environment, emission type, state, NFC-e
            // model and layout 4.00.
            string URL = Enderecador.ObterUrlServico(ServicoNFe.NFeStatusServico4, TipoRecepcaoEvento.Nenhum, tpAmb, tpEmis, Cuf, ModeloDocumento.NFCe, VersaoServico.ve400);

            INfeServico4 servico;
            // The same 20000 value is passed when creating the client in each of the service
            // methods here.
            servico = CriarServico4(ServicoNFe.NFeStatusServico4, TipoRecepcaoEvento.Nenhum, URL, 20000);

            consStatServ consStat = new consStatServ
            {
                cUF = Cuf,
                tpAmb = tpAmb,
                versao = Config.nfceConfig.vProc
            };

            // The request object is serialized to XML text and loaded into an XmlDocument, because
            // Execute takes an XML node.
            string xmlStringConsulta = zUtil.ClasseParaXmlString<consStatServ>(consStat);
            XmlDocument consStatDoc = new XmlDocument();
            consStatDoc.LoadXml(xmlStringConsulta);

            XmlNode retStatus;
            try
            {
                // Only transport or service exceptions from Execute are caught and returned as
                // false with their message.
                retStatus = servico.Execute(consStatDoc);
            }
            catch (Exception ex)
            {
                return new Tuple<bool, string>(false, ex.Message);
            }


            string retorno_Status = string.Empty;
            string mensagem = string.Empty;
            // Only direct children of the response are read; if cStat is absent the result is
            // false with an empty or partial message.
            foreach (XmlNode node_ in retStatus.ChildNodes)
            {
                if (node_.Name == "cStat")
                    retorno_Status = node_.InnerText;
                else if (node_.Name == "xMotivo")
                    mensagem = node_.InnerText;
            }

            if (retorno_Status == "107")
                return new Tuple<bool, string>(true, mensagem);
            else
                return new Tuple<bool, string>(false, mensagem);
        }

        /// <summary>
        /// Sends a batch file to the authorization service and maps the two status levels of the
        /// answer onto a six-item tuple. The items are success, protocol number or code or message,
        /// raw response XML or code, receipt date, cMsg and xMsg.
        /// </summary>
        public Tuple<bool, string, string, DateTime?, string, string> NFCeAutorizacao(string pathLote)
        {
            Estados Cuf = (Estados)Enum.Parse(typeof(Estados), ufEmitente, true);
            TipoAmbiente tpAmb = (TipoAmbiente)Enum.Parse(typeof(TipoAmbiente), Config.nfceConfig.tpAmb.ToString(), true);
            TipoEmissao tpEmis = (TipoEmissao)Enum.Parse(typeof(TipoEmissao), Config.nfceConfig.tpEmis.ToString(), true);

            string URL = Enderecador.ObterUrlServico(ServicoNFe.NFeAutorizacao4, TipoRecepcaoEvento.Nenhum, tpAmb, tpEmis, Cuf, ModeloDocumento.NFCe, VersaoServico.ve400);

            INfeServicoAutorizacao4  servico;
            servico = CriarServicoAutorizacao4(ServicoNFe.NFeAutorizacao4, TipoRecepcaoEvento.Nenhum, URL, 20000);
            string xmlStrign = string.Empty;

            using (StreamReader sr = File.OpenText(pathLote))
            {
                xmlStrign = sr.ReadToEnd();
                sr.Dispose();
            }

            // For PR a bare NFe tag in the batch text gets the NF-e namespace before validation
            // and sending.
            if (Cuf == Estados.PR)
                xmlStrign = xmlStrign.Replace("<NFe>", "<NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\">");

            //Valida
            var validaXml = Validador.Valida(ServicoNFe.NFeAutorizacao4, TipoRecepcaoEvento.Nenhum, VersaoServico.ve400, xmlStrign, caminhoXSD, true);
            // Local schema validation runs before anything is sent; on failure the validator's
            // message comes back in Item2 and the service is never called.
            if (!validaXml.Item1)
                return new Tuple<bool, string, string, DateTime?, string, string>(false, validaXml.Item2, string.Empty, null, string.Empty, string.Empty);

            //Envia
            XmlDocument doc = new XmlDocument();

            doc.LoadXml(xmlStrign);

            // Exceptions from Execute are not caught in this method and reach the caller.
            var retAutorizacao = servico.Execute(doc);
            string retorno_Autorizacao = string.Empty;
            string motivo = string.Empty;
            string retorno_Protocolo = string.Empty;
            string motivo_Protocolo = string.Empty;
            string dataRecebimento = string.Empty;
            string nRecibo = string.Empty;
            string cMsg = string.Empty;
            string xMsg = string.Empty;

            //Le Autorizacao
            foreach (XmlNode node_ in retAutorizacao.ChildNodes)
            {
                if (node_.Name == "cStat")
                    retorno_Autorizacao = node_.InnerText;
                else if (node_.Name == "xMotivo")
                    motivo = node_.InnerText;
                else if (node_.Name == "protNFe")
                {
                    // Only the first child of protNFe is scanned for the protocol fields, so the
                    // values come from that single element.
                    foreach (XmlNode fatura in node_.ChildNodes.Item(0))
                    {
                        if (fatura.Name == "cStat")
                            retorno_Protocolo = fatura.InnerText;
                        else if (fatura.Name == "xMotivo")
                            motivo_Protocolo = fatura.InnerText;
                        else if (fatura.Name == "dhRecbto")
                            dataRecebimento = fatura.InnerText;
                        else if (fatura.Name == "nProt")
                            nRecibo = fatura.InnerText;
                        else if (fatura.Name == "cMsg")
                            cMsg = fatura.InnerText;
                        else if (fatura.Name == "xMsg")
                            xMsg = fatura.InnerText;
                    }
                }
            }

            //Sucesso 
            if (retorno_Autorizacao == "104" || retorno_Autorizacao == "150")
            {
                // For an authorized protocol, Item2 is the protocol number, Item3 the full
                // response InnerXml that MontarXmlDB later wraps, and Item4 the parsed receipt
                // time.
                if (retorno_Protocolo == "100" ||
                    retorno_Protocolo == "150") //Autorizado o uso da NF-e      150 Autorizado o uso da NF-e, autorizaçào fora de prazo
                    return new Tuple<bool, string, string, DateTime?, string, string>(true, nRecibo, retAutorizacao.InnerXml, Convert.ToDateTime(dataRecebimento), cMsg, xMsg);
                else if (retorno_Protocolo == "105")
                    return new Tuple<bool, string, string, DateTime?, string, string>(true, retorno_Protocolo, string.Empty, null, cMsg, xMsg);
                else
                    return new Tuple<bool, string, string, DateTime?, string, string>(false, motivo_Protocolo,
                        string.IsNullOrEmpty(retorno_Protocolo) ? retorno_Autorizacao : retorno_Protocolo, null, cMsg, xMsg);
            }
            //Processando Assincrono
            else if (retorno_Autorizacao == "105")  
                return new Tuple<bool, string, string, DateTime?, string, string>(true, retorno_Autorizacao, string.Empty, null, cMsg, xMsg);
            //Erro
            else
                return new Tuple<bool, string, string, DateTime?, string, string>(false, motivo,
                    string.IsNullOrEmpty(retorno_Protocolo) ? retorno_Autorizacao : retorno_Protocolo, null, cMsg, xMsg);

        }

        /// <summary>
        /// Queries the result of an earlier submission by its receipt number. The response is
        /// parsed and mapped into the same tuple layout as NFCeAutorizacao, so callers can handle
        /// both alike.
        /// </summary>
        public Tuple<bool, string, string, DateTime?, string, string> NFCeRetAutorizacao(string recibo)
        {
            Estados Cuf = (Estados)Enum.Parse(typeof(Estados), ufEmitente, true);
            TipoAmbiente tpAmb = (TipoAmbiente)Enum.Parse(typeof(TipoAmbiente), Config.nfceConfig.tpAmb.ToString(), true);
            TipoEmissao tpEmis = (TipoEmissao)Enum.Parse(typeof(TipoEmissao), Config.nfceConfig.tpEmis.ToString(), true);

            string URL = Enderecador.ObterUrlServico(ServicoNFe.NFeRetAutorizacao4, TipoRecepcaoEvento.Nenhum, tpAmb, tpEmis, Cuf, ModeloDocumento.NFCe, VersaoServico.ve400);

            INfeServico4 servico;
            // Unlike NFCeAutorizacao and NFCeConsulta, this request is sent without local schema
            // validation.
            servico = CriarServico4(ServicoNFe.NFeRetAutorizacao4, TipoRecepcaoEvento.Nenhum, URL, 20000);
            
            consReciNFe reciNFe = new consReciNFe
            {
                versao = Config.nfceConfig.vProc,
                tpAmb = tpAmb,
                nRec = recibo
            };

            string xmlStringConsulta = zUtil.ClasseParaXmlString<consReciNFe>(reciNFe);
            XmlDocument reciNFeDoc = new XmlDocument();
            reciNFeDoc.LoadXml(xmlStringConsulta);

            // Exceptions from Execute are not caught here and reach the caller.
            var retRetAutorizacao = servico.Execute(reciNFeDoc);

            string retorno_Autorizacao = string.Empty;
            string motivo = string.Empty;
            string retorno_Protocolo = string.Empty;
            string motivo_Protocolo = string.Empty;
            string dataRecebimento = string.Empty;
            string nRecibo = string.Empty;
            string cMsg = string.Empty;
            string xMsg = string.Empty;

            //Le Autorizacao
            foreach (XmlNode node_ in retRetAutorizacao.ChildNodes)
            {
                if (node_.Name == "cStat")
                    retorno_Autorizacao = node_.InnerText;
                else if (node_.Name == "xMotivo")
                    motivo = node_.InnerText;
                else if (node_.Name == "protNFe")
                {
                    // As in NFCeAutorizacao, the protocol fields are read from the first child of
                    // protNFe only.
                    foreach (XmlNode fatura in node_.ChildNodes.Item(0))
                    {
                        if (fatura.Name == "cStat")
                            retorno_Protocolo = fatura.InnerText;
                        else if (fatura.Name == "xMotivo")
                            motivo_Protocolo = fatura.InnerText;
                        else if (fatura.Name == "dhRecbto")
                            dataRecebimento = fatura.InnerText;
                        else if (fatura.Name == "nProt")
                            nRecibo = fatura.InnerText;
                        else if (fatura.Name == "cMsg")
                            cMsg = fatura.InnerText;
                        else if (fatura.Name == "xMsg")
                            xMsg = fatura.InnerText;
                    }
                }
            }

            //Sucesso 
            if (retorno_Autorizacao == "104" || retorno_Autorizacao == "150")
            {
                // The checks on the outer and protocol codes match NFCeAutorizacao, so the caller
                // receives the same results for the same codes.
                if (retorno_Protocolo == "100" ||
                    retorno_Protocolo == "150") //Autorizado o uso da NF-e      150 Autorizado o uso da NF-e, autorizaçào fora de prazo
                    return new Tuple<bool, string, string, DateTime?, string, string>(true, nRecibo, retRetAutorizacao.InnerXml, Convert.ToDateTime(dataRecebimento), cMsg, xMsg);
                else if (retorno_Protocolo == "105")
                    return new Tuple<bool, string, string, DateTime?, string, string>(true, retorno_Protocolo, string.Empty, null, cMsg, xMsg);
                else
                    return new Tuple<bool, string, string, DateTime?, string, string>(false, motivo_Protocolo,
                        string.IsNullOrEmpty(retorno_Protocolo) ? retorno_Autorizacao : retorno_Protocolo, null, cMsg, xMsg);
            }
            //Processando Assincrono
            else if (retorno_Autorizacao == "105")
                return new Tuple<bool, string, string, DateTime?, string, string>(true, retorno_Autorizacao, string.Empty, null, cMsg, xMsg);
            //Erro
            else
                return new Tuple<bool, string, string, DateTime?, string, string>(false, motivo,
                    string.IsNullOrEmpty(retorno_Protocolo) ? retorno_Autorizacao : retorno_Protocolo, null, cMsg, xMsg);

        }

        /// <summary>
        /// Queries an invoice's current status by access key. Besides authorization it handles the
        /// "101" answer by pulling the justification, protocol and time out of the attached
        /// procEventoNFe and saving that event XML for the fiscal document with id idDFiscal.
        /// </summary>
        public Tuple<bool, string, string, DateTime?, string, string, string> NFCeConsulta(string chave, long idDFiscal)
        {
            Estados Cuf = (Estados)Enum.Parse(typeof(Estados), ufEmitente, true);
            TipoAmbiente tpAmb = (TipoAmbiente)Enum.Parse(typeof(TipoAmbiente), Config.nfceConfig.tpAmb.ToString(), true);
            TipoEmissao tpEmis = (TipoEmissao)Enum.Parse(typeof(TipoEmissao), Config.nfceConfig.tpEmis.ToString(), true);

            string URL = Enderecador.ObterUrlServico(ServicoNFe.NFeConsultaProtocolo4, TipoRecepcaoEvento.Nenhum, tpAmb, tpEmis, Cuf, ModeloDocumento.NFCe, VersaoServico.ve400);

            INfeServico4 servico;
            servico = CriarServico4(ServicoNFe.NFeConsultaProtocolo4, TipoRecepcaoEvento.Nenhum, URL, 20000);


            consSitNFe consSitNFe = new consSitNFe
            {
                versao = Config.nfceConfig.vProc,
                tpAmb = tpAmb,
                chNFe = chave
            };

            // The serialized query is validated against the schema before sending, and the unsent
            // error comes back in Item2.
            string xmlStringConsulta = zUtil.ClasseParaXmlString<consSitNFe>(consSitNFe);

            //Valida
            var validacao = Validador.Valida(ServicoNFe.NFeConsultaProtocolo4, TipoRecepcaoEvento.Nenhum, VersaoServico.ve400, xmlStringConsulta, caminhoXSD, true);
            if (!validacao.Item1)
                return new Tuple<bool, string, string, DateTime?, string, string, string>(validacao.Item1, validacao.Item2, string.Empty, null, string.Empty, string.Empty, string.Empty);

            XmlDocument consSitNfeDoc = new XmlDocument();
            consSitNfeDoc.LoadXml(xmlStringConsulta);

            // Exceptions from Execute are not caught here and reach the caller.
            XmlNode retConsSitNfe = servico.Execute(consSitNfeDoc);

            string retorno_Consulta = string.Empty;
            string motivo = string.Empty;
            string retorno_Protocolo = string.Empty;
            string motivo_Protocolo = string.Empty;
            string dataRecebimento = string.Empty;
            string nRecibo = string.Empty;
            string protocolo = string.Empty;
            string justificativa = string.Empty;
            string cMsg = string.Empty;
            string xMsg = string.Empty;

            //Le Consulta
            foreach (XmlNode node_ in retConsSitNfe.ChildNodes)
            {
                //Le Processo
                if (node_.Name == "cStat")
                    retorno_Consulta = node_.InnerText;
                else if (node_.Name == "xMotivo")
                    motivo = node_.InnerText;
                else if (node_.Name == "protNFe")
                {
                    //Le NFe
                    foreach (XmlNode fatura in node_.ChildNodes.Item(0))
                    {
                        if (fatura.Name == "cStat")
                            retorno_Protocolo = fatura.InnerText;
                        else if (fatura.Name == "xMotivo")
                            motivo_Protocolo = fatura.InnerText;
                        else if (fatura.Name == "nProt")
                            nRecibo = fatura.InnerText;
                        else if (fatura.Name == "dhRecbto")
                            dataRecebimento = fatura.InnerText;
                        else if (fatura.Name == "cMsg")
                            cMsg = fatura.InnerText;
                        else if (fatura.Name == "xMsg")
                            xMsg = fatura.InnerText;
                    }
                }
                else  if (retorno_Consulta == "101")
                {
                    // The justification is read from detEvento's xJust inside the event, and the
                    // last match wins if several events are present.
                    if (node_.Name == "procEventoNFe")
                    {
                        foreach (XmlNode evento in node_.ChildNodes)
                        {
                            if (evento.Name == "evento")
                            {
                                foreach (XmlNode fatura in evento.ChildNodes)
                                {
                                    if (fatura.Name == "infEvento")
                                    {
                                        foreach (XmlNode fatura1 in fatura.ChildNodes)
                                            if (fatura1.Name == "detEvento")
                                                foreach (XmlNode fatura2 in fatura1.ChildNodes)
                                                    if (fatura2.Name == "xJust")
                                                        justificativa = fatura2.InnerText;
                                    }

                                }
                            }
                            else if (evento.Name == "retEvento")
                            {
                                if (retorno_Consulta == "101")
                                {
                                    foreach (XmlNode fatura in evento.ChildNodes)
                                    {
                                        if (fatura.Name == "infEvento")
                                        {
                                            // Among registered events, only those whose infEvento
                                            // text contains "Cancelamento" supply the protocol and
                                            // time; dataRecebimento is overwritten with the event
                                            // registration time.
                                            if (fatura.InnerText.Contains("Cancelamento"))
                                            {
                                                foreach (XmlNode fatura2 in fatura.ChildNodes)
                                                    if (fatura2.Name == "nProt")
                                                        protocolo = fatura2.InnerText;
                                                    else if (fatura2.Name == "dhRegEvento")
                                                        dataRecebimento = fatura2.InnerText;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }


            //Sucesso 
            if (retorno_Consulta == "100" || retorno_Consulta == "150")
            {
                // For an authorized invoice, Item2 is the protocol number, Item3 the raw response
                // and Item5 the justification, which is empty when no event was read.
                if (retorno_Protocolo == "100" || retorno_Protocolo == "150") //Autorizado o uso da NF-e 
                    return new Tuple<bool, string, string, DateTime?, string, string, string>(true, nRecibo, retConsSitNfe.InnerXml, Convert.ToDateTime(dataRecebimento), justificativa, cMsg, xMsg);
                else if (retorno_Protocolo == "105")
                    return new Tuple<bool, string, string, DateTime?, string, string, string>(true, retorno_Protocolo, string.Empty, null, justificativa, cMsg, xMsg);
                else
                    return new Tuple<bool, string, string, DateTime?, string, string, string>(false, motivo_Protocolo,
                        string.IsNullOrEmpty(retorno_Protocolo) ? retorno_Consulta : retorno_Protocolo, null, justificativa, cMsg, xMsg);
            }
            else if (retorno_Consulta == "101")
            {
                // Failures while saving the event file or recording it are swallowed, and the
                // method still reports success with the parsed event data.
                try
                {
                    //Grava o procEventoNFe do cancelamento
                    foreach (XmlNode node_ in retConsSitNfe)
                    {
                        if (node_.Name == "procEventoNFe")
                        {
                            // The event is filed in a subfolder of the ProcNFCe directory named
                            // yyyyMM, taken from the event registration time parsed above.
                            string mes = Convert.ToDateTime(dataRecebimento).ToString("yyyyMM");
                            string path = System.IO.Path.Combine(Config.GetDFeFileDirectories.ProcNFCe, mes);

                            if (!Directory.Exists(path))
                                Directory.CreateDirectory(path);

                            // The target file is named with a fixed prefix, the access key and a
                            // procEventoNFCe suffix, and is overwritten if it already exists.
                            string caminhonfe = path + @"\110111-" + chave + "-procEventoNFCe.xml";

                            using (StreamWriter arq = new StreamWriter(caminhonfe, false))
                            {
                                arq.WriteLine(node_.OuterXml);
                                arq.Flush();
                            }

                            BLLDocumentosFiscais documentosFiscais = new BLLDocumentosFiscais();
                            // The saved path is recorded for the fiscal document through the
                            // business layer, after the file has been written and flushed.
                            documentosFiscais.GravarArquivoXMLCanc(idDFiscal, caminhonfe);

                        }
                    }
                }
                catch
                {
                }

                // Here Item2 is the query code, Item3 the event protocol and Item4 the event time;
                // this conversion sits outside the try above.
                return new Tuple<bool, string, string, DateTime?, string, string, string>(true, retorno_Consulta, protocolo, Convert.ToDateTime(dataRecebimento), justificativa, cMsg, xMsg);
            }
            else if (retorno_Consulta == "105")
                return new Tuple<bool, string, string, DateTime?, string, string, string>(true, retorno_Consulta, string.Empty, null, justificativa, cMsg, xMsg);
            //Erro
            else
                return new Tuple<bool, string, string, DateTime?, string, string, string>(false, motivo,
                    string.IsNullOrEmpty(retorno_Protocolo) ? retorno_Consulta : retorno_Protocolo, null, justificativa, cMsg, xMsg);
        }

        /// <summary>
        /// Builds the nfeProc XML text by joining the signed invoice file with the protNFe element
        /// from a service answer such as Item3 of NFCeAutorizacao, and returns it rather than
        /// writing it.
        /// </summary>
        public Tuple<bool, string> MontarXmlDB(string pathArquivoXml, string xmlRet)
        {
            try
            {
				// The response may be an InnerXml fragment with several sibling elements, so it is
				// wrapped in one root to make it loadable as a document.
				xmlRet = "<Ini>" + xmlRet + "</Ini>";

                StringBuilder xmlDistribuicao = new StringBuilder();
                xmlDistribuicao.Append("<nfeProc xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"" + Config.nfceConfig.vProc + "\">");

                using (StreamReader sr = new StreamReader(pathArquivoXml))
                {
                    // Only the first line of the file is read, so the signed invoice must be on a
                    // single line starting with the 38-character declaration. A bare NFe tag is
                    // given the NF-e namespace so it stays valid inside nfeProc.
                    xmlDistribuicao.Append(sr.ReadLine().Remove(0, 38).Replace("<NFe>", "<NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\">"));
                    sr.Dispose();
                }

                XmlDocument xmlRetDoc = new XmlDocument();
                xmlRetDoc.LoadXml(xmlRet);

                // Every protNFe directly under the wrapper root is appended after the invoice, in
                // document order.
                foreach (XmlNode fatura in xmlRetDoc.ChildNodes.Item(0))
                {
                    if (fatura.Name == "protNFe")
                        xmlDistribuicao.Append(fatura.OuterXml);
                }

                xmlDistribuicao.Append("</nfeProc>");
                if (!String.IsNullOrEmpty(xmlDistribuicao.ToString()))
                    return new Tuple<bool, string>(true, xmlDistribuicao.ToString());
                else
                    return new Tuple<bool, string>(false, "Não foi possível montar a NF-e DB");
            }
            catch (Exception ex)
            {
                // The error text has an HTML line break before the exception message, so it is
                // meant for display in a web page.
                return new Tuple<bool, string>(false, "Não foi possível montar a NF-e DB:<br/>" + ex.Message);
            }
        }
    }

}
