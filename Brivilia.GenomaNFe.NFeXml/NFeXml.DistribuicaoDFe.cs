/*
 * Queries the NF-e distribution service for documents addressed to the issuer's CNPJ, either
 * paging forward by NSU or asking for one access key, and optionally writes each unzipped document
 * to the download directory. NFeDistDFeInteresse builds the service client and request object
 * once, sends them, checks cStat and unzips each lot entry, while NomeArquivoValido gates every
 * file name before a write. The returned tuple holds a success flag, the service's xMotivo text
 * and the parsed summaries.
 */
namespace Brivilia.GenomaNFe.NFeXml.Implementacao
{
    #region using...
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using NFes.Wsdl;
    using Brivilia.GenomaNFe.NFeXml.Classes;
    using Brivilia.GenomaNFe.NFeXml.Classes.DistribuicaoDFe;
    using Brivilia.GenomaERP.NFCeXML;
    using Brivilia.GenomaERP.NFCeXML.Classes;
    #endregion

    public partial class NFeXml
    {
        /// <summary>
        /// An empty chave selects NSU paging from ultNSU; otherwise one request by key is made.
        /// Summaries are returned whatever nfeProc is, since nfeProc only widens what is saved.
        /// </summary>
        public Tuple<bool, string, List<resNFe>> NFeDistDFeInteresse(string url, bool salvar, bool nfeProc, string chave, long ultNSU)
        {
            var dirDown = GENOMA.Modelos.Util.Config.GetDFeFileDirectories.DownloadNFe;

            // The directory must exist before any StreamWriter below opens a file in it.
            if (!Directory.Exists(dirDown)) Directory.CreateDirectory(dirDown);

            // Both enums are parsed from the configured values' string form, ignoring case.
            var cUFAutor = (Estados)Enum.Parse(typeof(Estados), this.emitente.codEstado.ToString(), true);
            var tpAmb = (TipoAmbiente)Enum.Parse(typeof(TipoAmbiente), this.emitente.nfeConfig.tpAmb.ToString(), true);

            var versao = VersaoServico.ve101;

            // Client and header are built once and reused for every page of the loop below.
            var oDadosNFe = CriarServico(ServicoNFe.NFeDistribuicaoDFe, TipoRecepcaoEvento.Nenhum, url, versao, 10000);
            oDadosNFe.nfeCabecMsg = new nfeCabecMsg
            {
                cUF = $"{this.emitente.codEstado}",
                versaoDados = "1.01",
            };

            var dist = new distDFeInt
            {
                versao = "1.01",
                tpAmb = tpAmb,
                cUFAutor = cUFAutor,
            };

            // uNSU carries the last NSU seen, so each loop pass asks for what comes after the
            // previous page.
            var uNSU = ultNSU;
            // Declared outside the branches so the final return can read the reason text of the
            // last response.
            XmlNodeList xMotivoNode = null;
            var nfes = new List<resNFe>();
            
            //Verificando manifestação do destinatário
            if (string.IsNullOrEmpty(chave))
            {
                #region verificação por CNPJ

                // Repeats until a response carries no lot entries; each page moves uNSU to its
                // last entry's NSU.
                do
                {
                    dist.CNPJ = Auxiliar.Converter.toNumeros(this.emitente.CNPJ);
                    // The NSU is sent zero-padded to 15 digits, e.g. 1234 becomes
                    // "000000000001234".
                    dist.distNSU = new distNSU
                    {
                        ultNSU = uNSU.ToString().PadLeft(15, '0'),
                    };

                    var xmlParaEnviar = $"{zUtil.ClasseParaXmlString(dist)}";
                    Validador.Valida(ServicoNFe.NFeDistribuicaoDFe, TipoRecepcaoEvento.Nenhum, versao, GENOMA.Modelos.Util.Config.GetDFeFileDirectories.Principal, xmlParaEnviar, true);

                    XmlDocument oDoc = new XmlDocument();
                    oDoc.LoadXml(xmlParaEnviar);

                    XmlNode resultado = oDadosNFe.Execute(oDoc);
                    var xml = resultado.OuterXml;

                    XmlDocument response = new XmlDocument();
                    response.LoadXml(xml);

                    XmlNodeList cStatNode = response.GetElementsByTagName("cStat");
                    xMotivoNode = response.GetElementsByTagName("xMotivo");

                    // Any cStat other than 138 ends the call with false, the service reason and
                    // the summaries from earlier pages.
                    if (cStatNode[0].InnerText != "138") return new Tuple<bool, string, List<resNFe>>(false, xMotivoNode[0].InnerText, nfes);

                    var obj = zUtil.XmlStringParaClasse<retDistDFeInt>($"{xml}") ;
                    if (obj.loteDistDFeInt != null && obj.loteDistDFeInt.Length > 0)
                    {
                        for (int i = 0; i < obj.loteDistDFeInt.Length; i++)
                        {
                            var xml2 = Compressao.Unzip(obj.loteDistDFeInt[i].XmlNfe);
                            // NSU is taken before the filter, so skipped entries still advance
                            // paging.
                            uNSU = obj.loteDistDFeInt[i].NSU;
                            // An entry is kept if it is a summary, or a full processed NF-e when
                            // nfeProc is set; anything else is ignored.
                            if (!xml2.StartsWith("<resNFe") && !(xml2.StartsWith("<nfeProc") & nfeProc)) continue;

                            if (xml2.StartsWith("<resNFe"))
                            {
                                var x = zUtil.XmlStringParaClasse<resNFe>(xml2);

                                // NSU is not read from the summary XML, so it is copied from the
                                // lot entry.
                                x.NSU = uNSU;

                                nfes.Add(x);
                            }

                            // With salvar false the summary is still collected but nothing is
                            // written.
                            if (!salvar) continue;
                            XmlDocument xmlDoc2 = new XmlDocument();
                            xmlDoc2.LoadXml(xml2);

                            string chave2 = xmlDoc2.GetElementsByTagName("chNFe")[0].InnerText;
                            // The file name joins the key with the schema text before its first
                            // underscore, e.g. schema "resNFe_v1.01.xsd" gives
                            // "<chNFe>_resNFe.xml".
                            string[] schm = obj.loteDistDFeInt[i].schema.Split('_');
                            string nomeArquivo = $"{chave2}_{schm[0]}.xml";
                            // Names that contain invalid characters or directory parts are
                            // skipped, so writes stay inside dirDown.
                            if (!NomeArquivoValido(nomeArquivo)) continue;
                            // StreamWriter overwrites an existing file, so fetching the same key
                            // again replaces the saved copy.
                            using (var sw = new StreamWriter(Path.Combine(dirDown, nomeArquivo)))
                            {
                                sw.WriteLine(xml2);
                            }
                        }
                    }
                    else
                    {
                        // An empty lot means there is nothing after uNSU, which ends paging.
                        break;
                    }
                } while (true);

                #endregion
            }
            else
            {
                #region verificação por chave
                // The key query sends one request with no loop, and the entry handling below
                // repeats the paging branch's.
                dist.CNPJ = Auxiliar.Converter.toNumeros(this.emitente.CNPJ);
                dist.consChNFe = new consChNFe()
                {
                    chNFe = chave
                };
                var xmlParaEnviar = $"{zUtil.ClasseParaXmlString(dist)}";
                Validador.Valida(ServicoNFe.NFeDistribuicaoDFe, TipoRecepcaoEvento.Nenhum, versao, GENOMA.Modelos.Util.Config.GetDFeFileDirectories.Principal, xmlParaEnviar, true);

                XmlDocument oDoc = new XmlDocument();
                oDoc.LoadXml(xmlParaEnviar);

                XmlNode resultado = oDadosNFe.Execute(oDoc);
                var xml = resultado.OuterXml;

                XmlDocument response = new XmlDocument();
                response.LoadXml(xml);

                XmlNodeList cStatNode = response.GetElementsByTagName("cStat");
                xMotivoNode = response.GetElementsByTagName("xMotivo");

                if (cStatNode[0].InnerText != "138") return new Tuple<bool, string, List<resNFe>>(false, xMotivoNode[0].InnerText, nfes);

                var obj = zUtil.XmlStringParaClasse<retDistDFeInt>($"{xml}");
                if (obj.loteDistDFeInt != null && obj.loteDistDFeInt.Length > 0)
                {
                    for (int i = 0; i < obj.loteDistDFeInt.Length; i++)
                    {
                        var xml2 = Compressao.Unzip(obj.loteDistDFeInt[i].XmlNfe);
                        uNSU = obj.loteDistDFeInt[i].NSU;
                        if (!xml2.StartsWith("<resNFe") && !(xml2.StartsWith("<nfeProc") & nfeProc)) continue;

                        if (xml2.StartsWith("<resNFe"))
                        {
                            var x = zUtil.XmlStringParaClasse<resNFe>(xml2);

                            x.NSU = uNSU;

                            nfes.Add(x);
                        }

                        if (!salvar) continue;

                        XmlDocument xmlDoc2 = new XmlDocument();
                        xmlDoc2.LoadXml(xml2);
                        var chave2 = xmlDoc2.GetElementsByTagName("chNFe")[0].InnerText;
                        var schm = obj.loteDistDFeInt[i].schema.Split('_');
                        var nomeArquivo = $"{chave2}_{schm[0]}.xml";
                        if (!NomeArquivoValido(nomeArquivo)) continue;
                        using (var sw = new StreamWriter(Path.Combine(dirDown, nomeArquivo)))
                        {
                            sw.WriteLine(xml2);
                        }
                    }
                }
                #endregion
            }
            // Reaching here means every response had cStat 138, and the reason text comes from the
            // last one.
            return new Tuple<bool, string, List<resNFe>>(true, xMotivoNode[0].InnerText, nfes);
        }

        /// <summary>
        /// True only for a non-empty bare file name: no invalid file-name characters, and
        /// Path.GetFileName must return it unchanged, which rejects anything with directory parts.
        /// </summary>
        private static bool NomeArquivoValido(string nome)
        {
            return !string.IsNullOrEmpty(nome)
                && nome.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && Path.GetFileName(nome) == nome;
        }

    }
}
