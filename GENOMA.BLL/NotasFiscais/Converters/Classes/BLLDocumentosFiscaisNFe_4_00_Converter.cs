/*
 * Converts the program's fiscal document records into the typed request classes of the NF-e 4.00
 * web-service layouts, and reads the typed reply classes back into plain values. The Envio methods
 * take a DocumentosFiscais plus the default emitter and configuration and return request objects.
 * ObterTNFe builds the invoice body; it calls ObterDetNfe, which calls ObterProdNFe and
 * ObterImpostoNFe for each item, and the tax helpers beneath them create concrete classes through
 * NFeResolver<T>. The certificate given to the constructor signs the invoice, the proc wrapper and
 * the validation copy. Emission can write back to the caller's document: it may store a new lot
 * number, and for model 65 it may store a generated QR code.
 */
using GENOMA.BLL.NotasFiscais.Classes;
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;
using consReciNFe_v4_00 = XmlSources.Classes.NFe.consReciNFe_v4_00;
using consSitNFe_v4_00 = XmlSources.Classes.NFe.consSitNFe_v4_00;
using consStatServ_v4_00 = XmlSources.Classes.NFe.consStatServ_v4_00;
using envCCe_v1_00 = XmlSources.Classes.NFe.envCCe_v1_00;
using envEventoCancNFe_v1_00 = XmlSources.Classes.NFe.envEventoCancNFe_v1_00;
using enviNFe_v4_00 = XmlSources.Classes.NFe.enviNFe_v4_00;
using inutNFe_v4_00 = XmlSources.Classes.NFe.inutNFe_v4_00;
using XmlSources.Classes.NFe.Interface;
using procNFe_v4_00 = XmlSources.Classes.NFe.procNFe_v4_00;
using retConsReciNFe_v4_00 = XmlSources.Classes.NFe.retConsReciNFe_v4_00;
using retConsSitNFe_v4_00 = XmlSources.Classes.NFe.retConsSitNFe_v4_00;
using retEnvCCe_v1_00 = XmlSources.Classes.NFe.retEnvCCe_v1_00;
using retEnvEventoCancNFe_v1_00 = XmlSources.Classes.NFe.retEnvEventoCancNFe_v1_00;
using retEnviNFe_v4_00 = XmlSources.Classes.NFe.retEnviNFe_v4_00;
using retInutNFe_v4_00 = XmlSources.Classes.NFe.retInutNFe_v4_00;
using System.Security.Cryptography.X509Certificates;
using GENOMA.Modelos.Base.Converters.Extensions;
using System.Globalization;
using System.IO;
using GENOMA.Modelos.Base;

namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
    /// <summary>
    /// Converte Xml das classes C#
    /// </summary>
    public class BLLDocumentosFiscaisNFe_4_00_Converter : BLLDocumentosFiscaisNFe_Base_Converter, IBLLNfe_Converter
    {
        /// <summary>
        /// Certificate handed to SetCertificado when an invoice is built by ObterTNFe, when
        /// ObterProcNFe wraps it with its protocol, and when IsValid validates the signed XML. It
        /// is set once in the constructor and never replaced, so every document this instance
        /// produces is signed with the same certificate.
        /// </summary>
        private X509Certificate2 certificado;

        /// <summary>
        /// Construtora
        /// </summary>
        /// <param name="certificado">Certificado x509</param>
        public BLLDocumentosFiscaisNFe_4_00_Converter(X509Certificate2 certificado)
        {
            // The certificate is stored as given; nothing here checks it. Any null or wrong value
            // only surfaces later, when one of the signing methods runs.
            this.certificado = certificado;
        }

        /// <summary>
        /// Envio inutilizaçao da numeração
        /// </summary>
        /// <param name="documentosFiscais"></param>
        /// <param name="ano"></param>
        /// <param name="numeroInicial"></param>
        /// <param name="numeroFinal"></param>
        /// <param name="motivoInutilizacao"></param>
        /// <returns></returns>
        public EnvioXmlClassNfe EnvioInutilizarNumeracao(DocumentosFiscais documentosFiscais, int ano, int numeroInicial, int numeroFinal, string motivoInutilizacao)
        {
            // Builds the request that voids a range of invoice numbers for the emitter. The Id
            // string and the separate fields are filled from the same inputs, so they describe the
            // same range. The model is fixed to 55 in both the Id and the mod field, so this
            // request never covers model 65 numbers.
            return new inutNFe_v4_00.TInutNFe
            {
                versao = EmitentePadrao.nfeConfig.vProc,
                infInut = new inutNFe_v4_00.TInutNFeInfInut
                {
                    //A chave de acesso é composta por: UF + Ano + CNPJ + Modelo + Série + número inicial e número final, precedida do literal “ID”.
                    Id = "ID" + EmitentePadrao.codEstado + (ano % 100) + EmitentePadrao.CNPJ_SemFormatacao +
                         55 + documentosFiscais.Serie.PadLeft(3, '0') + numeroInicial.ToString("D9") + numeroFinal.ToString("D9"),
                    tpAmb = documentosFiscais.tpAmb.GetEnumByDescription<inutNFe_v4_00.TAmb>(),
                    xServ = inutNFe_v4_00.TInutNFeInfInutXServ.INUTILIZAR,
                    cUF = EmitentePadrao.codEstado.ToString().GetEnumByDescription<inutNFe_v4_00.TCodUfIBGE>(),
                    ano = (ano % 100).ToString(),
                    CNPJ = EmitentePadrao.CNPJ_SemFormatacao,
                    mod = inutNFe_v4_00.TMod._55,
                    serie = documentosFiscais.Serie,
                    nNFIni = numeroInicial.ToString(),
                    nNFFin = numeroFinal.ToString(),
                    xJust = motivoInutilizacao
                }
            };
        }

        /// <summary>
        /// Envio de carta de correção
        /// </summary>
        /// <param name="documentosFiscais">Documento Fiscal</param>
        /// <param name="descricaoDaCorrecao">Descrição da correção</param>
        /// <param name="numeroSequencialEvento">número sequencial do evento</param>
        /// <returns></returns>
        public EnvioXmlClassNfe EnvioCartaCorrecao(DocumentosFiscais documentosFiscais, string descricaoDaCorrecao, int numeroSequencialEvento)
        {
            // Builds a correction-letter event envelope. It holds exactly one event, uses the
            // document's stored lot as idLote, stamps dhEvento with the local clock at build time,
            // and sends the corrected text unchanged in xCorrecao. The caller supplies the
            // sequence number, so a second correction for the same invoice needs a higher value.
            return new envCCe_v1_00.TEnvEvento
            {
                versao = "1.00",
                idLote = documentosFiscais.Lote,
                //A chave de acesso é composta: “ID” + tpEvento + chNFe + nSeqEvento, precedida do literal “ID”
                evento = new[]
                    {
                        new envCCe_v1_00.TEvento
                        {
                            // tpEvento and the Id are both built from the same _110110 enum value,
                            // and nSeqEvento uses the same number as the Id suffix, so the three
                            // stay consistent with each other.
                            infEvento = new envCCe_v1_00.TEventoInfEvento
                            {
                                nSeqEvento = numeroSequencialEvento.ToString(),
                                chNFe = documentosFiscais.ChaveNFe,
                                cOrgao = ((int)EmitentePadrao.codEstado).GetEnumByDescription<envCCe_v1_00.TCOrgaoIBGE>(),
                                dhEvento = DateTime.Now.ToString(DateTimeExtensions.DateStringType.XmlLongFormat),
                                ItemElementName = envCCe_v1_00.ItemChoiceType.CNPJ,
                                Item = LimpaTexto(EmitentePadrao.CNPJ),
                                verEvento = envCCe_v1_00.TEventoInfEventoVerEvento._100,
                                detEvento = new envCCe_v1_00.TEventoInfEventoDetEvento
                                {
                                    versao = envCCe_v1_00.TEventoInfEventoDetEventoVersao._100,
                                    descEvento = envCCe_v1_00.TEventoInfEventoDetEventoDescEvento.Cartadecorreção,
                                    xCondUso = envCCe_v1_00.TEventoInfEventoDetEventoXCondUso.ACartadeCorreçãoédisciplinadapelo,
                                    xCorrecao = descricaoDaCorrecao
                                },
                                Id = "ID" + envCCe_v1_00.TEventoInfEventoTpEvento._110110.GetDisplayXmlEnum() + documentosFiscais.ChaveNFe + numeroSequencialEvento.ToString("D2"),
                                tpEvento = envCCe_v1_00.TEventoInfEventoTpEvento._110110,
                                tpAmb = documentosFiscais.tpAmb.GetEnumByDescription<XmlSources.Classes.NFe.envCCe_v1_00.TAmb>()
                            },
                            versao = "1.00"
                        }
                    }
            };
        }

        /// <summary>
        /// Envio de cancelamento
        /// </summary>
        /// <param name="documentosFiscais"></param>
        /// <returns></returns>
        public EnvioXmlClassNfe EnvioCancelamento(DocumentosFiscais documentosFiscais)
        {
            // Builds the cancellation event envelope for an authorized invoice. It needs the
            // stored authorization protocol (nProt) and the cancellation justification from the
            // document. Unlike the correction letter, the sequence number is fixed, so each call
            // produces the first, and only, cancellation event for that key.
            return new envEventoCancNFe_v1_00.TEnvEvento
            {
                versao = "1.00",
                idLote = documentosFiscais.Lote,
                // A chave de acesso é composta por: “ID” + tpEvento + chNFe + nSeqEvento, precedida do literal “ID”
                evento = new[]
                    {
                        new envEventoCancNFe_v1_00.TEvento
                        {
                            // nSeqEvento "1" and the "01" suffix of the Id are written as separate
                            // literals. If one of them changes, the other must change with it, or
                            // the Id no longer matches the event's own fields.
                            infEvento = new envEventoCancNFe_v1_00.TEventoInfEvento
                            {
                                nSeqEvento = "1",
                                chNFe = documentosFiscais.ChaveNFe,
                                cOrgao = ((int)EmitentePadrao.codEstado).GetEnumByDescription<XmlSources.Classes.NFe.envEventoCancNFe_v1_00.TCOrgaoIBGE>(),
                                dhEvento = DateTime.Now.ToString(DateTimeExtensions.DateStringType.XmlLongFormat),
                                ItemElementName = XmlSources.Classes.NFe.envEventoCancNFe_v1_00.ItemChoiceType.CNPJ,
                                Item = LimpaTexto(EmitentePadrao.CNPJ),
                                verEvento = XmlSources.Classes.NFe.envEventoCancNFe_v1_00.TEventoInfEventoVerEvento._100,
                                detEvento = new XmlSources.Classes.NFe.envEventoCancNFe_v1_00.TEventoInfEventoDetEvento
                                {
                                    nProt = documentosFiscais.ProtAutorizacao,
                                    versao = XmlSources.Classes.NFe.envEventoCancNFe_v1_00.TEventoInfEventoDetEventoVersao._100,
                                    descEvento = XmlSources.Classes.NFe.envEventoCancNFe_v1_00.TEventoInfEventoDetEventoDescEvento.CancelamentodaNFe,
                                    xJust = documentosFiscais.JustCancelamento
                                },
                                Id = "ID" + XmlSources.Classes.NFe.envEventoCancNFe_v1_00.TEventoInfEventoTpEvento._110111.GetDisplayXmlEnum() + documentosFiscais.ChaveNFe + "01",
                                tpEvento = XmlSources.Classes.NFe.envEventoCancNFe_v1_00.TEventoInfEventoTpEvento._110111,
                                tpAmb = documentosFiscais.tpAmb.GetEnumByDescription<XmlSources.Classes.NFe.envEventoCancNFe_v1_00.TAmb>()
                            },
                            versao = "1.00"
                        }
                    }
            };
        }

        /// <summary>
        /// Envio consulta recibo
        /// </summary>
        /// <param name="documentosFiscais"></param>
        /// <returns></returns>
        public EnvioXmlClassNfe EnvioConsultaRecibo(DocumentosFiscais documentosFiscais)
        {
            // Request that asks for the processing result of an earlier batch submission. It needs
            // the receipt number saved from the submission reply (see ObterNumeroDoRecibo) and the
            // document's environment.
            return new consReciNFe_v4_00.TConsReciNFe
            {
                nRec = documentosFiscais.Recibo,
                tpAmb = documentosFiscais.tpAmb.GetEnumByDescription<XmlSources.Classes.NFe.consReciNFe_v4_00.TAmb>(),
                versao = "4.00"
            };
        }

        /// <summary>
        /// Envio consulta por chave
        /// </summary>
        /// <param name="documentosFiscais"></param>
        /// <returns></returns>
        public EnvioXmlClassNfe EnvioConsultaPorChave(DocumentosFiscais documentosFiscais)
        {
            // Query of the invoice's current status by its access key. Only the key and the
            // environment are taken from the document; every other field is fixed.
            return new consSitNFe_v4_00.TConsSitNFe()
            {
                versao = XmlSources.Classes.NFe.consSitNFe_v4_00.TVerConsSitNFe._400,
                chNFe = documentosFiscais.ChaveNFe,
                tpAmb = documentosFiscais.tpAmb.GetEnumByDescription<XmlSources.Classes.NFe.consSitNFe_v4_00.TAmb>(),
                xServ = consSitNFe_v4_00.TConsSitNFeXServ.CONSULTAR
            };
        }

        /// <summary>
        /// Envio consulta disponibilidade SEFAZ
        /// </summary>
        /// <param name="documentosFiscais"></param>
        /// <returns></returns>
        public EnvioXmlClassNfe EnvioConsultaDisponibilidadeSEFAZ(DocumentosFiscais documentosFiscais)
        {
            // Service status probe. The state code comes from the default emitter, not from the
            // document; the document only supplies the environment.
            return new consStatServ_v4_00.TConsStatServ()
            {
                cUF = ((int)EmitentePadrao.codEstado).GetEnumByDescription<XmlSources.Classes.NFe.consStatServ_v4_00.TCodUfIBGE>(),
                tpAmb = documentosFiscais.tpAmb.GetEnumByDescription<XmlSources.Classes.NFe.consStatServ_v4_00.TAmb>(),
                versao = "4.00",
                xServ = consStatServ_v4_00.TConsStatServXServ.STATUS
            };
        }

        /// <summary>
        /// Obter procEventoNFe
        /// </summary>
        /// <param name="documentosFiscais"></param>
        /// <returns></returns>
        public IXmlClass ObterprocEventoNFe(DocumentosFiscais documentosFiscais)
        {
            // Builds a processed cancellation event from fields stored on the document rather than
            // from a service reply. The event half mirrors what EnvioCancelamento sends. The reply
            // half is filled with status "135" and the fixed text "Evento registrado e vinculado a
            // NF-e", plus the saved cancellation protocol. When DataCancelamento is null, both
            // dhEvento and dhRegEvento become null instead of failing.
            return new retConsSitNFe_v4_00.TProcEvento
            {
                versao = "1.00",
                evento = new retConsSitNFe_v4_00.TEvento
                {
                    versao = "1.00",
                    infEvento = new retConsSitNFe_v4_00.TEventoInfEvento
                    {
                        Id = "ID110111" + documentosFiscais.ChaveNFe + "01",
                        cOrgao = ((int)EmitentePadrao.codEstado).GetEnumByDescription<retConsSitNFe_v4_00.TCOrgaoIBGE>(),
                        tpAmb = documentosFiscais.tpAmb.GetEnumByDescription<retConsSitNFe_v4_00.TAmb>(),
                        Item = LimpaTexto(EmitentePadrao.CNPJ),
                        ItemElementName = retConsSitNFe_v4_00.ItemChoiceType.CNPJ,
                        chNFe = documentosFiscais.ChaveNFe,
                        dhEvento = documentosFiscais.DataCancelamento?.ToString(DateTimeExtensions.DateStringType.XmlLongFormat),
                        tpEvento = "110111",
                        nSeqEvento = "1",
                        verEvento = "1.00",
                        detEvento = new retConsSitNFe_v4_00.TEventoInfEventoDetEvento
                        {
                            versao = "1.00",
                            descEvento = "Cancelamento",
                            nProt = documentosFiscais.ProtAutorizacao,
                            xJust = documentosFiscais.JustCancelamento
                        }
                    }
                },
                retEvento = new retConsSitNFe_v4_00.TRetEvento
                {
                    versao = "1.00",
                    infEvento = new retConsSitNFe_v4_00.TRetEventoInfEvento
                    {
                        tpAmb = documentosFiscais.tpAmb.GetEnumByDescription<retConsSitNFe_v4_00.TAmb>(),
                        cOrgao = ((int)EmitentePadrao.codEstado).GetEnumByDescription<retConsSitNFe_v4_00.TCOrgaoIBGE>(),
                        cStat = "135",
                        xMotivo = "Evento registrado e vinculado a NF-e",
                        chNFe = documentosFiscais.ChaveNFe,
                        tpEvento = "110111",
                        xEvento = "Cancelamento",
                        nSeqEvento = "1",
                        dhRegEvento = documentosFiscais.DataCancelamento?.ToString(DateTimeExtensions.DateStringType.XmlLongFormat),
                        nProt = documentosFiscais.ProtCancelamento
                    }
                }
            };
        }

        /// <summary>
        /// Obter procNFe
        /// </summary>
        /// <typeparam name="TTipoXml"></typeparam>
        /// <param name="documentosFiscais"></param>
        /// <returns></returns>
        public IXmlClass ObterProcNFe<TTipoXml>(DocumentosFiscais documentosFiscais) where TTipoXml : TypeNFeResolve_ProcNFe, new()
        {
            // Rebuilds the authorized-invoice wrapper (NFe plus protNFe) from stored data, without
            // calling the service. The generic type picks the concrete classes that each Resolve
            // call returns.
            var resolver = new NFeResolver<TTipoXml>();
            var procNFe = resolver.Resolve<ITNfeProc>();
            procNFe.versao = "4.00";
            // The invoice is rebuilt and signed by ObterTNFe. It must be created before digVal is
            // filled below, because digVal is read from the DigestValue of this freshly signed
            // NFe.
            procNFe.NFe = ObterTNFe<TTipoXml>(documentosFiscais.Trim());
            procNFe.protNFe = resolver.Resolve<ITProtNFe>();
            procNFe.protNFe.versao = "4.00";
            procNFe.protNFe.infProt = resolver.Resolve<ITProtNFeInfProt>();
            procNFe.protNFe.infProt.Id = "ID" + documentosFiscais.ProtAutorizacao;
            // Homolog maps to environment _2 and production to _1. This comes from the document's
            // own flag, not from the emitter configuration that ObterTNFe uses for ide.tpAmb.
            procNFe.protNFe.infProt.tpAmb = documentosFiscais.Homolog ? TAmb._2 : TAmb._1;
            procNFe.protNFe.infProt.chNFe = documentosFiscais.ChaveNFe;
            procNFe.protNFe.infProt.dhRecbto = documentosFiscais.DataAutorizacao.ToString(DateTimeExtensions.DateStringType.XmlLongFormat);
            procNFe.protNFe.infProt.nProt = documentosFiscais.ProtAutorizacao;
            // The protocol's digest is the NFe's DigestValue decoded from Base64 into raw bytes. A
            // digest that is not valid Base64 makes Convert.FromBase64String throw.
            procNFe.protNFe.infProt.digVal = Convert.FromBase64String(((IEnvioXmlClass)procNFe.NFe).DigestValue);
            // Status "100" and its text are fixed, so this method only makes sense for documents
            // already known to be authorized.
            procNFe.protNFe.infProt.cStat = "100";
            procNFe.protNFe.infProt.xMotivo = "Autorizado o uso da NF-e";
            // A zero or negative cMsg and an empty xMsg both become null, so the optional message
            // elements are left out instead of being written as 0 or as an empty string.
            procNFe.protNFe.infProt.cMsg = documentosFiscais.cMsg > 0 ? documentosFiscais.cMsg.ToString() : null;
            procNFe.protNFe.infProt.xMsg = !string.IsNullOrEmpty(documentosFiscais.xMsg) ? documentosFiscais.xMsg : null;
            procNFe.protNFe.infProt.verAplic = documentosFiscais.verAplic;
            // The whole wrapper is signed again with the instance certificate before it is
            // returned.
            return ((IXmlClass)procNFe).SetCertificado(certificado);
        }

        /// <summary>
        /// Envio de emissão de nota
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public EnvioXmlClassNfe EnvioEmissaoNota(string xml)
        {
            // Rebuilds a submission envelope from XML produced earlier. A null or empty string
            // returns null instead of throwing, so callers must check the result.
            return !string.IsNullOrEmpty(xml)
                     ? GenericXmlClass.BuildThroughXml<enviNFe_v4_00.TEnviNFe>(xml)
                     : null;
        }

        /// <summary>
        /// Envio de emissão de nota
        /// </summary>
        /// <typeparam name="TTipoXml"></typeparam>
        /// <param name="documentosFiscais"></param>
        /// <returns></returns>
        public EnvioXmlClassNfe EnvioEmissaoNota<TTipoXml>(DocumentosFiscais documentosFiscais) where TTipoXml : TypeNFeResolve_EnviNFe, new()
        {
            // Builds a synchronous submission envelope that holds exactly one invoice. The checks
            // below run before anything else, so a document without items never reaches the
            // lot-number update.
            if (documentosFiscais == null)
                throw new ArgumentNullException(nameof(documentosFiscais));

            if (documentosFiscais.Itens?.Any() != true)
                throw new ApplicationException("Documento Fiscal não possui itens para emissão de Nota Fiscal");

            // Trims the document's text fields before anything reads them, so the lot check and
            // the values placed in the XML see the same trimmed data.
            documentosFiscais.Trim();

            // When the document has no lot number, a new one is made from a random value plus the
            // current millisecond. It is saved to the database first and then set on the in-memory
            // document, so the stored record and the envelope's idLote agree.
            if (string.IsNullOrEmpty(documentosFiscais.Lote))
            {
                Random gerador = new Random(5);
                var novoLote = Convert.ToString(gerador.Next() + DateTime.Now.Millisecond);
                new BLLDocumentosFiscais().AtualizarLote(documentosFiscais.idDFiscal, novoLote);
                documentosFiscais.Lote = novoLote;
            }
            var resolver = new NFeResolver<TTipoXml>();
            var nfe = resolver.Resolve<ITEnviNFe>();
            nfe.idLote = documentosFiscais.Lote;
            // indSinc _1 asks for synchronous processing, so the reply may carry the protocol
            // directly (read in ObterProcNFe(retorno)) instead of only a receipt number.
            nfe.indSinc = TEnviNFeIndSinc._1;
            nfe.versao = "4.00";
            nfe.NFe = new[] { ObterTNFe<TTipoXml>(documentosFiscais) };
            return (EnvioXmlClassNfe)nfe;
        }

        /// <summary>
        /// Assembles and signs one complete invoice from a fiscal document. The identification,
        /// emitter, recipient, pickup and delivery places, authorized parties, items, totals,
        /// transport, billing, payment, extra information, export and technical contact are filled
        /// in that order. For model 65, a QR code is added at the end. Every child object comes
        /// from the same resolver, so all parts belong to the layout family chosen by TipoXml.
        /// </summary>
        public ITNFe ObterTNFe<TipoXml>(DocumentosFiscais documentosFiscais)
            where TipoXml : ITypeResolverNFe, new()
        {
            var empPadrao = EmitentePadrao;
            var id = "NFe" + documentosFiscais.ChaveNFe;
            // Global list of parties allowed to download the XML. It is loaded on every call and
            // used only when the document has no list of its own (see autXML below).
            var CPFCNPJAutorizado = BLLCPFCNPJAutorizado.Listar(false);
            // Model "65" takes its settings from the shared NFC-e configuration and any other
            // model from the emitter's NF-e configuration. The chosen settings supply vProc, tpImp
            // and tpAmb below. Wrapping a single value in an array and calling First just returns
            // that value.
            var conf = documentosFiscais.Modelo == "65" ? new INFConfig[] { Config.nfceConfig }.First() : new[] { empPadrao.nfeConfig }.First();

            var resolver = new NFeResolver<TipoXml>();
            var nfe = resolver.Resolve<ITNFe>();
            nfe.infNFe = resolver.Resolve<ITNFeInfNFe>();
            nfe.infNFe.Id = id;
            nfe.infNFe.versao = conf.vProc;
            nfe.infNFe.ide = resolver.Resolve<ITNFeInfNFeIde>();
            nfe.infNFe.ide.cUF = empPadrao.codEstado.ToString().GetEnumByDescription<TCodUfIBGE>();
            nfe.infNFe.ide.cNF = documentosFiscais.cNF;
            nfe.infNFe.ide.natOp = LimpaTexto(documentosFiscais.Natureza);
            nfe.infNFe.ide.mod = documentosFiscais.Modelo.GetEnumByDescription<TMod>();
            // Round trip through int removes leading zeros from the series, for example "001"
            // becomes "1". A series that is not numeric makes int.Parse throw.
            nfe.infNFe.ide.serie = int.Parse(documentosFiscais.Serie).ToString();
            nfe.infNFe.ide.nNF = documentosFiscais.Numero.ToString();
            nfe.infNFe.ide.dhEmi = documentosFiscais.Emissao.ToString(DateTimeExtensions.DateStringType.XmlLongFormat);
            // The exit/entry timestamp is written only for models other than 65. For model 65 it
            // stays unset.
            if (nfe.infNFe.ide.mod != TMod._65)
                nfe.infNFe.ide.dhSaiEnt = documentosFiscais.DHSaida.ToString(DateTimeExtensions.DateStringType.XmlLongFormat);
            nfe.infNFe.ide.tpNF = documentosFiscais.TipoOperacao.ToString().GetEnumByDescription<TNFeInfNFeIdeTpNF>();
            nfe.infNFe.ide.idDest = documentosFiscais.idDest.ToString().GetEnumByDescription<TNFeInfNFeIdeIdDest>();
            nfe.infNFe.ide.cMunFG = empPadrao.CodCidade.ToString();
            nfe.infNFe.ide.tpImp = ((int)conf.tpImp).GetEnumByDescription<TNFeInfNFeIdeTpImp>();
            nfe.infNFe.ide.tpEmis = ((int)documentosFiscais.TipoEmissao).GetEnumByDescription<TNFeInfNFeIdeTpEmis>();
            // The check digit is the last character of the Id, which is "NFe" followed by the
            // access key. So it always matches the final digit of the key the document already
            // holds and is never recalculated here.
            nfe.infNFe.ide.cDV = id.Last().ToString();
            // Environment comes from the chosen configuration, not from the document's tpAmb or
            // Homolog fields, which other methods in this class use.
            nfe.infNFe.ide.tpAmb = ((int)conf.tpAmb).GetEnumByDescription<TAmb>();
            nfe.infNFe.ide.finNFe = ((int)documentosFiscais.Finalidade).GetEnumByDescription<TFinNFe>();
            // End-consumer flag: "1" when the recipient IE contains no digits at all or IndIEDest
            // is 9, otherwise "0". For example, IE "ISENTO" reduces to an empty digit string,
            // which gives "1".
            nfe.infNFe.ide.indFinal = (String.IsNullOrEmpty(Auxiliar.Converter.toNumeros(documentosFiscais.IE)) || documentosFiscais.IndIEDest == 9 ? "1" : "0").GetEnumByDescription<TNFeInfNFeIdeIndFinal>();
            nfe.infNFe.ide.indPres = ((int)documentosFiscais.IndicPresenca).GetEnumByDescription<TNFeInfNFeIdeIndPres>();
            nfe.infNFe.ide.procEmi = TProcEmi._0;
            nfe.infNFe.ide.verProc = conf.vProc;
            // Referenced documents: the DFiscalRefNF list takes precedence. RefECF is used only
            // when that list is null or empty, and when both are empty NFref is null, so the
            // element is left out.
            nfe.infNFe.ide.NFref = documentosFiscais.DFiscalRefNF != null && documentosFiscais.DFiscalRefNF.Any()
                                      ? documentosFiscais.DFiscalRefNF.Select(itemRef =>
                                                                              {
                                                                                  var nfeRef = resolver.Resolve<ITNFeInfNFeIdeNFref>();
                                                                                  // Document type picks the choice element: NF1
                                                                                  // becomes RefNF, NFP becomes NFP, and every other
                                                                                  // type falls back to RefNFe.
                                                                                  nfeRef.ItemElementName = itemRef.TipoDoc == TipoDFiscalRefNF.NF1 ? ItemChoiceType1.RefNF
                                                                                                               : (itemRef.TipoDoc == TipoDFiscalRefNF.NFP) ? ItemChoiceType1.NFP
                                                                                                               : ItemChoiceType1.RefNFe;
                                                                                  // The payload matches that choice: a RefNF object
                                                                                  // for NF1, a RefNFP object for NFP, the bare access
                                                                                  // key string for NFE, and null for any other type.
                                                                                  // In that last case the element name stays RefNFe
                                                                                  // but no content is set.
                                                                                  object item = itemRef.TipoDoc == TipoDFiscalRefNF.NF1 ? (object)resolver.Resolve<ITNFeInfNFeIdeNFrefRefNF>() :
                                                                                                (itemRef.TipoDoc == TipoDFiscalRefNF.NFP) ? (object)resolver.Resolve<ITNFeInfNFeIdeNFrefRefNFP>() :
                                                                                                (itemRef.TipoDoc == TipoDFiscalRefNF.NFE) ? itemRef.ChaveNFe : null;
                                                                                  nfeRef.Item = item;
                                                                                  // Only the object payloads (model 1 invoice or
                                                                                  // producer invoice) implement ITipoNFeReferenciada
                                                                                  // and get the detailed fields below. A key string is
                                                                                  // used as it is.
                                                                                  if (item is ITipoNFeReferenciada)
                                                                                  {
                                                                                      var itemTipoNFeReferenciada = (item as ITipoNFeReferenciada);
                                                                                      itemTipoNFeReferenciada.cUF = ((int)itemRef.CodUF).GetEnumByDescription<TCodUfIBGE>();
                                                                                      itemTipoNFeReferenciada.AAMM = itemRef.AnoMes.ToString();
                                                                                      itemTipoNFeReferenciada.serie = itemRef.Serie.ToString();
                                                                                      itemTipoNFeReferenciada.nNF = itemRef.NumNF.ToString();
                                                                                      itemTipoNFeReferenciada.CNPJ = Auxiliar.Converter.toNumeros(itemRef.CPFCNPJ);
                                                                                      // Model is formatted to two digits before the enum
                                                                                      // lookup, so 1 becomes "01" and 4 becomes "04".
                                                                                      itemTipoNFeReferenciada.mod = itemRef.Modelo.ToString("00").GetEnumByDescription<TipoNFeReferenciada>();
                                                                                      // More than 11 characters after cleaning is treated
                                                                                      // as a CNPJ, and 11 or fewer as a CPF. A 14-digit
                                                                                      // company number gives CNPJ, an 11-digit personal
                                                                                      // number gives CPF.
                                                                                      itemTipoNFeReferenciada.ItemElementName =
                                                                                          LimpaTexto(itemRef.CPFCNPJ).Length > 11
                                                                                              ? ItemChoiceType.CNPJ
                                                                                              : ItemChoiceType.CPF;
                                                                                      itemTipoNFeReferenciada.Item = LimpaTexto(itemRef.CPFCNPJ);
                                                                                      // An empty IE on the referenced document is sent as
                                                                                      // the literal "ISENTO". Otherwise only its digits
                                                                                      // are kept.
                                                                                      itemTipoNFeReferenciada.IE = string.IsNullOrEmpty(itemRef.IE) ? "ISENTO"
                                                                                                                       : Auxiliar.Converter.toNumeros(itemRef.IE);
                                                                                      nfeRef.Item = itemTipoNFeReferenciada;
                                                                                  }
                                                                                  return nfeRef;
                                                                              }).ToArray()
                                      : documentosFiscais.RefECF != null && documentosFiscais.RefECF.Any()
                                      ? documentosFiscais.RefECF.Select(itemRef =>
                                      {
                                          var nfeRef = resolver.Resolve<ITNFeInfNFeIdeNFref>();
                                          // Fiscal printer receipts always use the RefECF choice,
                                          // with model, printer number and counter taken from each
                                          // entry.
                                          nfeRef.ItemElementName = ItemChoiceType1.RefECF;
                                          var refECF = resolver.Resolve<ITNFeInfNFeIdeNFrefRefECF>();
                                          refECF.mod = itemRef.Modelo.GetEnumByDescription<TNFeInfNFeIdeNFrefRefECFMod>();
                                          refECF.nECF = itemRef.nECF.ToString();
                                          refECF.nCOO = itemRef.nCOO.ToString();
                                          nfeRef.Item = refECF;
                                          return nfeRef;
                                      }).ToArray()
                                      : null;

            nfe.infNFe.emit = resolver.Resolve<ITNFeInfNFeEmit>();
            nfe.infNFe.emit.ItemElementName = ItemChoiceType2.CNPJ;
            nfe.infNFe.emit.Item = empPadrao.CNPJ_SemFormatacao;
            // Legal name, street, district and city are cleaned and then cut to 60 characters. The
            // trade name is only cut and trimmed at the end, without cleaning.
            nfe.infNFe.emit.xNome = CortaTexto(LimpaTexto(empPadrao.RazaoSocial), 60);
            nfe.infNFe.emit.xFant = CortaTexto(empPadrao.NomeFantasia, 60).TrimEnd();
            nfe.infNFe.emit.enderEmit = resolver.Resolve<ITEnderEmi>();
            nfe.infNFe.emit.enderEmit.xLgr = CortaTexto(LimpaTexto(empPadrao.Logradouro), 60);
            // An empty street number is sent as "0" instead of being left out, so the required
            // number element always has a value.
            nfe.infNFe.emit.enderEmit.nro = String.IsNullOrEmpty(empPadrao.Numero) ? "0" : empPadrao.Numero;
            nfe.infNFe.emit.enderEmit.xCpl = String.IsNullOrEmpty(empPadrao.Complemento) ? null : empPadrao.Complemento;
            nfe.infNFe.emit.enderEmit.xBairro = CortaTexto(LimpaTexto(empPadrao.Bairro), 60);
            nfe.infNFe.emit.enderEmit.cMun = empPadrao.CodCidade.ToString();
            nfe.infNFe.emit.enderEmit.xMun = CortaTexto(LimpaTexto(empPadrao.Cidade), 60);
            nfe.infNFe.emit.enderEmit.UF = empPadrao.idEstado.GetEnumByDescription<TUfEmi>();
            nfe.infNFe.emit.enderEmit.CEP = Auxiliar.Converter.toNumeros(empPadrao.CEP);
            // Country is fixed to the enum values for code 1058 and BRASIL. Both Specified flags
            // must be true, or the serializer leaves these optional elements out.
            nfe.infNFe.emit.enderEmit.cPais = TEnderEmiCPais._1058;
            nfe.infNFe.emit.enderEmit.cPaisSpecified = true;
            nfe.infNFe.emit.enderEmit.xPais = TEnderEmiXPais.BRASIL;
            nfe.infNFe.emit.enderEmit.xPaisSpecified = true;
            nfe.infNFe.emit.enderEmit.fone = String.IsNullOrEmpty(empPadrao.Fone) ? null : Auxiliar.Converter.toNumeros(empPadrao.Fone);
            nfe.infNFe.emit.IE = Auxiliar.Converter.toNumeros(empPadrao.IE);
            nfe.infNFe.emit.IEST = string.IsNullOrEmpty(documentosFiscais.IESubstituto) ? null : Auxiliar.Converter.toNumeros(documentosFiscais.IESubstituto);
            nfe.infNFe.emit.IM = String.IsNullOrEmpty(empPadrao.InscMunicipal) ? null : Auxiliar.Converter.toNumeros(empPadrao.InscMunicipal);
            // CNAE is sent only when both the municipal registration and the CNAE are present. A
            // CNAE on its own is dropped.
            nfe.infNFe.emit.CNAE = string.IsNullOrEmpty(empPadrao.InscMunicipal) || string.IsNullOrEmpty(empPadrao.CNAE) ? null : Auxiliar.Converter.toNumeros(empPadrao.CNAE);
            // Tax regime code comes from the display order of the regime value, turned into text
            // and then matched to the CRT enum.
            nfe.infNFe.emit.CRT = empPadrao.RegimeTributario.GetDisplayOrder().ToString().GetEnumByDescription<TNFeInfNFeEmitCRT>();

            // The recipient block, and with it the pickup and delivery places nested inside, is
            // built only when the document has a CPF/CNPJ. A document without one has no dest,
            // retirada or entrega.
            if (!string.IsNullOrWhiteSpace(documentosFiscais.CPFCNPJ))
            {
                nfe.infNFe.dest = resolver.Resolve<ITNFeInfNFeDest>();
                // Foreign recipients use the idEstrangeiro choice and get a null Item. Otherwise
                // the CPF/CNPJ length picks CNPJ (more than 11 characters) or CPF.
                nfe.infNFe.dest.ItemElementName = documentosFiscais.destinatario.Estrangeira ? ItemChoiceType3.idEstrangeiro :
                    LimpaTexto(documentosFiscais.CPFCNPJ).Length > 11 ? ItemChoiceType3.CNPJ : ItemChoiceType3.CPF;
                nfe.infNFe.dest.Item = documentosFiscais.destinatario.Estrangeira ? null :LimpaTexto(documentosFiscais.CPFCNPJ);
                // When the configured environment is 2, the fixed homologation text replaces the
                // recipient name. The real name is only sent for other environments.
                nfe.infNFe.dest.xNome = (conf.tpAmb == 2
                                             ? "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL"
                                             : CortaTexto(LimpaTexto(documentosFiscais.Nome), 60));
                nfe.infNFe.dest.enderDest = resolver.Resolve<ITEndereco>();
                nfe.infNFe.dest.enderDest.xLgr = CortaTexto(LimpaTexto(documentosFiscais.Logradouro), 60);
                nfe.infNFe.dest.enderDest.nro = String.IsNullOrEmpty(documentosFiscais.NumEndereco) ? "0" : documentosFiscais.NumEndereco;
                nfe.infNFe.dest.enderDest.xCpl = String.IsNullOrEmpty(documentosFiscais.Complemento) ? null : CortaTexto(LimpaTexto(documentosFiscais.Complemento), 60);
                nfe.infNFe.dest.enderDest.xBairro = CortaTexto(LimpaTexto(documentosFiscais.Bairro), 60);
                nfe.infNFe.dest.enderDest.cMun = documentosFiscais.codCidade.ToString();
                nfe.infNFe.dest.enderDest.xMun = documentosFiscais.Cidade;
                nfe.infNFe.dest.enderDest.UF = documentosFiscais.UF.GetEnumByDescription<TUf>();
                nfe.infNFe.dest.enderDest.CEP = String.IsNullOrEmpty(documentosFiscais.Cep) ? null : Auxiliar.Converter.toNumeros(documentosFiscais.Cep);
                nfe.infNFe.dest.enderDest.cPais = documentosFiscais.codPais.ToString();
                nfe.infNFe.dest.enderDest.xPais = documentosFiscais.Pais;
                nfe.infNFe.dest.enderDest.fone = String.IsNullOrEmpty(documentosFiscais.Telefone) ? null : Auxiliar.Converter.toNumeros(documentosFiscais.Telefone);
                nfe.infNFe.dest.indIEDest = ((int)documentosFiscais.IndIEDest).GetEnumByDescription<TNFeInfNFeDestIndIEDest>();
                // IE is left out when it is empty or when IndIEDest is 2, even if a value is
                // stored.
                nfe.infNFe.dest.IE = string.IsNullOrEmpty(documentosFiscais.IE) || documentosFiscais.IndIEDest == 2 ? null : Auxiliar.Converter.toNumeros(documentosFiscais.IE);
                nfe.infNFe.dest.ISUF = String.IsNullOrEmpty(documentosFiscais.codSuframa) ? null : Auxiliar.Converter.toNumeros(documentosFiscais.codSuframa);
                nfe.infNFe.dest.IM = String.IsNullOrEmpty(documentosFiscais.IM) ? null : LimpaTexto(documentosFiscais.IM);
                nfe.infNFe.dest.email = String.IsNullOrEmpty(documentosFiscais.Email) ? null : CortaTexto(documentosFiscais.Email, 60);

                // Pickup place: the party type comes from the cleaned CPF/CNPJ length. Optional
                // fields are copied only when non-empty. City code, city name and state come from
                // the nested city record, which therefore must be present.
                if (documentosFiscais.Retirada != null)
                {
                    nfe.infNFe.retirada = resolver.Resolve<ITLocal>();
                    var item = LimpaTexto(documentosFiscais.Retirada.CPFCNPJ);
                    nfe.infNFe.retirada.ItemElementName = item.Length > 11 ? ItemChoiceType4.CNPJ : ItemChoiceType4.CPF;
                    nfe.infNFe.retirada.Item = item;
                    if (!string.IsNullOrEmpty(documentosFiscais.Retirada.xNome))
                        nfe.infNFe.retirada.xNome = documentosFiscais.Retirada.xNome;
                    if (!string.IsNullOrEmpty(documentosFiscais.Retirada.xLgr))
                        nfe.infNFe.retirada.xLgr = documentosFiscais.Retirada.xLgr;
                    if (!string.IsNullOrEmpty(documentosFiscais.Retirada.nro))
                        nfe.infNFe.retirada.nro = documentosFiscais.Retirada.nro;
                    if (!string.IsNullOrEmpty(documentosFiscais.Retirada.xCpl))
                        nfe.infNFe.retirada.xCpl = documentosFiscais.Retirada.xCpl;
                    if (!string.IsNullOrEmpty(documentosFiscais.Retirada.xBairro))
                        nfe.infNFe.retirada.xBairro = documentosFiscais.Retirada.xBairro;
                    nfe.infNFe.retirada.cMun = documentosFiscais.Retirada.Cidade.codCidade.CodigoIBGE.ToString();
                    nfe.infNFe.retirada.xMun = documentosFiscais.Retirada.Cidade.Descricao;
                    nfe.infNFe.retirada.UF = (documentosFiscais.Retirada.Cidade.Estado.idEstado).GetEnumByDescription<TUf>();
                    if (!string.IsNullOrEmpty(documentosFiscais.Retirada.CEP))
                        nfe.infNFe.retirada.CEP = documentosFiscais.Retirada.CEP;
                    //"Valores possíveis 1058 (BRASIL)",
                    nfe.infNFe.retirada.cPais = "1058";
                    //"O Valor do campo deve ser BRASIL",
                    nfe.infNFe.retirada.xPais = "BRASIL";
                    if (!string.IsNullOrEmpty(documentosFiscais.Retirada.fone))
                        nfe.infNFe.retirada.fone = documentosFiscais.Retirada.fone;
                    if (!string.IsNullOrEmpty(documentosFiscais.Retirada.email))
                        nfe.infNFe.retirada.email = documentosFiscais.Retirada.email;
                    if (!string.IsNullOrEmpty(documentosFiscais.Retirada.IE))
                        nfe.infNFe.retirada.IE = documentosFiscais.Retirada.IE;
                }
                // Delivery place follows exactly the same rules as the pickup block above, reading
                // from Entrega instead of Retirada.
                if (documentosFiscais.Entrega != null)
                {
                    nfe.infNFe.entrega = resolver.Resolve<ITLocal>();
                    var itemEntrega = LimpaTexto(documentosFiscais.Entrega.CPFCNPJ);
                    nfe.infNFe.entrega.ItemElementName = itemEntrega.Length > 11 ? ItemChoiceType4.CNPJ : ItemChoiceType4.CPF;
                    nfe.infNFe.entrega.Item = itemEntrega;
                    if (!string.IsNullOrEmpty(documentosFiscais.Entrega.xNome))
                        nfe.infNFe.entrega.xNome = documentosFiscais.Entrega.xNome;
                    if (!string.IsNullOrEmpty(documentosFiscais.Entrega.xLgr))
                        nfe.infNFe.entrega.xLgr = documentosFiscais.Entrega.xLgr;
                    if (!string.IsNullOrEmpty(documentosFiscais.Entrega.nro))
                        nfe.infNFe.entrega.nro = documentosFiscais.Entrega.nro;
                    if (!string.IsNullOrEmpty(documentosFiscais.Entrega.xCpl))
                        nfe.infNFe.entrega.xCpl = documentosFiscais.Entrega.xCpl;
                    if (!string.IsNullOrEmpty(documentosFiscais.Entrega.xBairro))
                        nfe.infNFe.entrega.xBairro = documentosFiscais.Entrega.xBairro;
                    nfe.infNFe.entrega.cMun = documentosFiscais.Entrega.Cidade.codCidade.CodigoIBGE.ToString();
                    nfe.infNFe.entrega.xMun = documentosFiscais.Entrega.Cidade.Descricao;
                    nfe.infNFe.entrega.UF = (documentosFiscais.Entrega.Cidade.Estado.idEstado).GetEnumByDescription<TUf>();
                    if (!string.IsNullOrEmpty(documentosFiscais.Entrega.CEP))
                        nfe.infNFe.entrega.CEP = documentosFiscais.Entrega.CEP;
                    //  "Valores possíveis 1058 (BRASIL)",
                    nfe.infNFe.entrega.cPais = "1058";
                    //  "O Valor do campo deve ser BRASIL",
                    nfe.infNFe.entrega.xPais = "BRASIL";
                    if (!string.IsNullOrEmpty(documentosFiscais.Entrega.fone))
                        nfe.infNFe.entrega.fone = documentosFiscais.Entrega.fone;
                    if (!string.IsNullOrEmpty(documentosFiscais.Entrega.email))
                        nfe.infNFe.entrega.email = documentosFiscais.Entrega.email;
                    if (!string.IsNullOrEmpty(documentosFiscais.Entrega.IE))
                        nfe.infNFe.entrega.IE = documentosFiscais.Entrega.IE;
                }
            }

            // Parties allowed to download the XML. The document's own list is used as given.
            // Otherwise the global list is used, without the emitter, the recipient and the
            // carrier, compared by digits. With neither list the result is null, and the ?.ToArray
            // leaves autXML null.
            nfe.infNFe.autXML = ((documentosFiscais.NFeCNPJAutorizados?.Any() ?? false)
                                ? documentosFiscais.NFeCNPJAutorizados.Select(cpfcnpjAut =>
                                {
                                    var nova = resolver.Resolve<ITNFeInfNFeAutXML>();
                                    // Here exactly 14 digits mean a CNPJ and anything else a CPF,
                                    // unlike the "more than 11" rule used for other parties in
                                    // this method.
                                    nova.ItemElementName = Auxiliar.Converter.toNumeros(cpfcnpjAut).Length == 14 ? ItemChoiceType5.CNPJ : ItemChoiceType5.CPF;
                                    nova.Item = Auxiliar.Converter.toNumeros(cpfcnpjAut);
                                    return nova;
                                })
                                : (CPFCNPJAutorizado != null && CPFCNPJAutorizado.Any()) ?
                                CPFCNPJAutorizado.Where(cpfcnpjAut => cpfcnpjAut != Auxiliar.Converter.toNumeros(empPadrao.CNPJ) && cpfcnpjAut != Auxiliar.Converter.toNumeros(documentosFiscais.CPFCNPJ) && cpfcnpjAut != Auxiliar.Converter.toNumeros(documentosFiscais.TranspCPFCNPJ))
                                    .Select(cpfcnpjAut =>
                                    {
                                        var nova = resolver.Resolve<ITNFeInfNFeAutXML>();
                                        nova.ItemElementName = Auxiliar.Converter.toNumeros(cpfcnpjAut).Length == 14 ? ItemChoiceType5.CNPJ : ItemChoiceType5.CPF;
                                        nova.Item = Auxiliar.Converter.toNumeros(cpfcnpjAut);
                                        return nova;
                                    })
                                : null)?.ToArray();
            // Items are built before the totals, but the totals below are read from the document's
            // own fields and are not recalculated from the items.
            nfe.infNFe.det = ObterDetNfe<TipoXml>(documentosFiscais);
            nfe.infNFe.total = resolver.Resolve<ITNFeInfNFeTotal>();
            nfe.infNFe.total.ICMSTot = resolver.Resolve<ITNFeInfNFeTotalICMSTot>();
            // All monetary totals are formatted with two decimals. vICMSDeson is the only total
            // taken by summing the items' ICMSDeson values.
            nfe.infNFe.total.ICMSTot.vBC = FormataValor(documentosFiscais.BaseCalculoICMS.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vICMS = FormataValor(documentosFiscais.TotalICMS.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vICMSDeson = FormataValor(documentosFiscais.Itens.Sum(item => item.ICMSDeson).ToString(), 2);
            // The interstate destination totals are sent only when greater than zero. Otherwise
            // they stay null and are left out.
            nfe.infNFe.total.ICMSTot.vFCPUFDest = documentosFiscais.vFCPUFDest > 0 ? FormataValor(documentosFiscais.vFCPUFDest.ToString(),2) : null;
            nfe.infNFe.total.ICMSTot.vICMSUFDest = documentosFiscais.vICMSUFDest > 0 ? FormataValor(documentosFiscais.vICMSUFDest.ToString(), 2) : null;
            nfe.infNFe.total.ICMSTot.vICMSUFRemet = documentosFiscais.vICMSUFRemet > 0 ? FormataValor(documentosFiscais.vICMSUFRemet.ToString(), 2) : null; 
            nfe.infNFe.total.ICMSTot.vFCP = FormataValor(documentosFiscais.vFCPTot.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vBCST = FormataValor(documentosFiscais.BaseCalculoICMSST.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vST = FormataValor(documentosFiscais.TotalICMSST.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vFCPST = FormataValor(documentosFiscais.vFCPSTTot.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vFCPSTRet = FormataValor(documentosFiscais.vFCPSTRetTot.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vProd = FormataValor(documentosFiscais.TotalProdutos.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vFrete = FormataValor(documentosFiscais.TotalFrete.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vSeg = FormataValor(documentosFiscais.TotalSeguro.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vDesc = FormataValor(documentosFiscais.TotalDesconto.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vII = FormataValor(documentosFiscais.TotalII.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vIPI = FormataValor(documentosFiscais.TotalIPI.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vIPIDevol = FormataValor(documentosFiscais.vIPIDevolTot.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vPIS = FormataValor(documentosFiscais.PIS.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vCOFINS = FormataValor(documentosFiscais.COFINS.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vOutro = FormataValor(documentosFiscais.OutrasDespesas.ToString(), 2);
            nfe.infNFe.total.ICMSTot.vNF = FormataValor(documentosFiscais.TotalNota.ToString(), 2);
            // vTotTrib is optional as well and stays null when zero.
            nfe.infNFe.total.ICMSTot.vTotTrib = documentosFiscais.vTotTrib > 0 ? FormataValor(documentosFiscais.vTotTrib.ToString(), 2) : null;

            // The service (ISSQN) totals group exists only when TotalServicos is positive. Each of
            // its optional values stays null when zero.
            if (documentosFiscais.TotalServicos > 0)
            {
                nfe.infNFe.total.ISSQNtot = resolver.Resolve<ITNFeInfNFeTotalISSQNtot>();
                nfe.infNFe.total.ISSQNtot.vServ = FormataValor(documentosFiscais.TotalServicos.ToString(), 2);
                nfe.infNFe.total.ISSQNtot.vBC = documentosFiscais.BaseCalculoISS > 0 ? FormataValor(documentosFiscais.BaseCalculoISS.ToString(), 2) : null;
                nfe.infNFe.total.ISSQNtot.vISS = documentosFiscais.TotalISS > 0 ? FormataValor(documentosFiscais.TotalISS.ToString(), 2) : null;
                nfe.infNFe.total.ISSQNtot.vPIS = documentosFiscais.PISServico > 0 ? FormataValor(documentosFiscais.PISServico.ToString(), 2): null;
                nfe.infNFe.total.ISSQNtot.vCOFINS = documentosFiscais.COFINSServico > 0 ? FormataValor(documentosFiscais.COFINSServico.ToString(), 2): null;
                // dCompet is written in year-month-day form.
                nfe.infNFe.total.ISSQNtot.dCompet = documentosFiscais.ISSDataPrestacao.HasValue ? documentosFiscais.ISSDataPrestacao.Value.ToString("yyyy-MM-dd") : null;
                nfe.infNFe.total.ISSQNtot.vDeducao = documentosFiscais.ISSTotDeducoes > 0 ? FormataValor(documentosFiscais.ISSTotDeducoes.ToString(), 2): null;
                nfe.infNFe.total.ISSQNtot.vOutro = documentosFiscais.ISSTotOutros > 0 ? FormataValor(documentosFiscais.ISSTotOutros.ToString(), 2): null;
                nfe.infNFe.total.ISSQNtot.vDescIncond = documentosFiscais.ISSTotDescIncond > 0 ? FormataValor(documentosFiscais.ISSTotDescIncond.ToString(), 2): null;
                nfe.infNFe.total.ISSQNtot.vDescCond = documentosFiscais.ISSTotDescCond > 0 ? FormataValor(documentosFiscais.ISSTotDescCond.ToString(), 2): null;
                nfe.infNFe.total.ISSQNtot.vISSRet = documentosFiscais.ISSTotRetencoes > 0 ? FormataValor(documentosFiscais.ISSTotRetencoes.ToString(), 2): null;
                // cRegTrib uses the enum's default value when no special regime is set (zero).
                nfe.infNFe.total.ISSQNtot.cRegTrib = documentosFiscais.ISSRegimeEspecial > 0 ?((int)documentosFiscais.ISSRegimeEspecial).GetEnumByDescription<TNFeInfNFeTotalISSQNtotCRegTrib>() : default(TNFeInfNFeTotalISSQNtotCRegTrib);
            }
            // The withheld-taxes group is created only when the sum of the seven values is
            // positive. Inside it, each value is sent only if that value itself is positive.
            if (documentosFiscais.ValorRetidoPIS + documentosFiscais.ValorRetidoCOFINS + documentosFiscais.ValorRetidoCSLL + documentosFiscais.BaseCalculoIRRF + documentosFiscais.ValorRetidoIRRF + documentosFiscais.BCRetencaoPrevSocial + documentosFiscais.RetencaoPrevSocial > 0)
            {
                nfe.infNFe.total.retTrib = resolver.Resolve<ITNFeInfNFeTotalRetTrib>();
                nfe.infNFe.total.retTrib.vRetPIS = documentosFiscais.ValorRetidoPIS > 0 ? FormataValor(documentosFiscais.ValorRetidoPIS.ToString(), 2): null;
                nfe.infNFe.total.retTrib.vRetCOFINS = documentosFiscais.ValorRetidoCOFINS > 0 ? FormataValor(documentosFiscais.ValorRetidoCOFINS.ToString(), 2): null;
                nfe.infNFe.total.retTrib.vRetCSLL = documentosFiscais.ValorRetidoCSLL > 0 ? FormataValor(documentosFiscais.ValorRetidoCSLL.ToString(), 2): null;
                nfe.infNFe.total.retTrib.vBCIRRF = documentosFiscais.BaseCalculoIRRF > 0 ? FormataValor(documentosFiscais.BaseCalculoIRRF.ToString(), 2): null;
                nfe.infNFe.total.retTrib.vIRRF = documentosFiscais.ValorRetidoIRRF > 0 ? FormataValor(documentosFiscais.ValorRetidoIRRF.ToString(), 2): null;
                nfe.infNFe.total.retTrib.vBCRetPrev = documentosFiscais.BCRetencaoPrevSocial > 0 ? FormataValor(documentosFiscais.BCRetencaoPrevSocial.ToString(), 2): null;
                nfe.infNFe.total.retTrib.vRetPrev = documentosFiscais.RetencaoPrevSocial > 0 ? FormataValor(documentosFiscais.RetencaoPrevSocial.ToString(), 2): null;
            }

            nfe.infNFe.transp = resolver.Resolve<ITNFeInfNFeTransp>();
            // modFrete is always sent. It also controls the export group further down, where 9
            // suppresses it.
            nfe.infNFe.transp.modFrete = ((int)documentosFiscais.ModFrete).GetEnumByDescription<TNFeInfNFeTranspModFrete>();
            // Carrier data is sent when the combined length of the five carrier texts is above 5.
            // If any of them is null, the lifted nullable sum is null and compares false, so no
            // carrier block is built.
            if ((documentosFiscais.TranspCPFCNPJ?.Length + documentosFiscais.TranspNome?.Length + documentosFiscais.TranspIE?.Length + documentosFiscais.TranspLogradouro?.Length + documentosFiscais.TranspCidade?.Length) > 5)
            {
                nfe.infNFe.transp.transporta = resolver.Resolve<ITNFeInfNFeTranspTransporta>();
                // Carrier type: more than 11 characters in the raw CPF/CNPJ means CNPJ. A null
                // value compares false and gives CPF.
                nfe.infNFe.transp.transporta.ItemElementName = documentosFiscais.TranspCPFCNPJ?.Length > 11 ? ItemChoiceType6.CNPJ : ItemChoiceType6.CPF;
                nfe.infNFe.transp.transporta.Item = !string.IsNullOrEmpty(documentosFiscais.TranspCPFCNPJ) ? Auxiliar.Converter.toNumeros(documentosFiscais.TranspCPFCNPJ) : null;
                nfe.infNFe.transp.transporta.xNome = !string.IsNullOrEmpty(documentosFiscais.TranspNome) ? CortaTexto(Auxiliar.Converter.toLimpo(documentosFiscais.TranspNome), 60) : null;
                nfe.infNFe.transp.transporta.IE = !string.IsNullOrEmpty(documentosFiscais.TranspIE) ? Auxiliar.Converter.toNumeros(documentosFiscais.TranspIE) : null;
                nfe.infNFe.transp.transporta.xEnder = !string.IsNullOrEmpty(documentosFiscais.TranspLogradouro) ? Auxiliar.Converter.toLimpo(documentosFiscais.TranspLogradouro) : null;
                nfe.infNFe.transp.transporta.xMun = !string.IsNullOrEmpty(documentosFiscais.TranspCidade) ? Auxiliar.Converter.toLimpo(documentosFiscais.TranspCidade) : null;
                // An empty carrier state is cast from 0 to TUf. UFSpecified is still set to true,
                // so the state element is written either way.
                nfe.infNFe.transp.transporta.UF = (TUf)(!string.IsNullOrEmpty(documentosFiscais.TranspUF) ? (int?)documentosFiscais.TranspUF.GetEnumByDescription<TUf>() : 0);
                nfe.infNFe.transp.transporta.UFSpecified = true;
            }
            // ICMS retained on freight is sent when any of its four amounts is positive. CFOP and
            // city code are then copied as they are, whatever their values.
            if (documentosFiscais.TranspValorServico > 0 || documentosFiscais.TranspBaseCalculo > 0 || documentosFiscais.TranspAliquota > 0 || documentosFiscais.TranspICMSRetido > 0)
            {
                nfe.infNFe.transp.retTransp = resolver.Resolve<ITNFeInfNFeTranspRetTransp>();
                nfe.infNFe.transp.retTransp.vServ = FormataValor(documentosFiscais.TranspValorServico.ToString(), 2);
                nfe.infNFe.transp.retTransp.vBCRet = FormataValor(documentosFiscais.TranspBaseCalculo.ToString(), 2);
                nfe.infNFe.transp.retTransp.pICMSRet = FormataValor(documentosFiscais.TranspAliquota.ToString(), 2);
                nfe.infNFe.transp.retTransp.vICMSRet = FormataValor(documentosFiscais.TranspICMSRetido.ToString(), 2);
                nfe.infNFe.transp.retTransp.CFOP = documentosFiscais.TranspCFOP.ToString();
                nfe.infNFe.transp.retTransp.cMunFG = documentosFiscais.TranspCodCidade.ToString();
            }
            // ItemsElementName and Items are parallel arrays. Both describe the single vehicle
            // when a plate exists, and both stay unset otherwise.
            nfe.infNFe.transp.ItemsElementName = !string.IsNullOrEmpty(documentosFiscais.TranspVeiculoPlaca) ? new[] { ItemsChoiceType5.veicTransp } : null;
            if (!string.IsNullOrEmpty(documentosFiscais.TranspVeiculoPlaca))
            {
                var novoVeiculo = resolver.Resolve<ITVeiculo>();
                novoVeiculo.placa = Auxiliar.Converter.toLimpo(documentosFiscais.TranspVeiculoPlaca);
                novoVeiculo.UF = documentosFiscais.TranspVeiculoUF.GetEnumByDescription<TUf>();
                novoVeiculo.RNTC = !string.IsNullOrEmpty(documentosFiscais.TranspVeiculoRNTC) ? documentosFiscais.TranspVeiculoRNTC : null;
                nfe.infNFe.transp.Items = new ITVeiculo[] { novoVeiculo };
            }
            // Exactly one volume entry is always added. Each of its fields is null when the
            // matching value is zero or empty, and the weights use three decimals.
            var volume = resolver.Resolve<ITNFeInfNFeTranspVol>();
            // Quantity is cut to an integer, so 2.7 volumes are sent as "2".
            volume.qVol = documentosFiscais.Quantidade > 0 ? ((int)documentosFiscais.Quantidade).ToString() : null;
            volume.esp = !string.IsNullOrEmpty(documentosFiscais.Especie) ? CortaTexto(documentosFiscais.Especie, 60) : null;
            volume.marca = !string.IsNullOrEmpty(documentosFiscais.Marca) ? CortaTexto(documentosFiscais.Marca, 60) : null;
            volume.nVol = !string.IsNullOrEmpty(documentosFiscais.Numeracao) ? documentosFiscais.Numeracao : null;
            volume.pesoL = documentosFiscais.PesoLiquido > 0 ? FormataValor(documentosFiscais.PesoLiquido.ToString(), 3) : null;
            volume.pesoB = documentosFiscais.PesoBruto > 0 ? FormataValor(documentosFiscais.PesoBruto.ToString(), 3) : null;
            nfe.infNFe.transp.vol = new[] { volume };

            // Billing is built only for models other than 65 and only when the invoice's net
            // amount is positive.
            if (nfe.infNFe.ide.mod != TMod._65 && documentosFiscais.FaturaValLiquido > 0)
            {
                nfe.infNFe.cobr = resolver.Resolve<ITNFeInfNFeCobr>();
                // The fat group needs a number and positive original and net values. Its discount
                // is the invoice discount plus the financial discount, for example 10.00 + 2.50
                // gives "12.50".
                if (!string.IsNullOrEmpty(documentosFiscais.FaturaNumero) && documentosFiscais.FaturaValOriginal > 0 && documentosFiscais.FaturaValLiquido > 0)
                {
                    nfe.infNFe.cobr.fat = resolver.Resolve<ITNFeInfNFeCobrFat>();
                    nfe.infNFe.cobr.fat.nFat = documentosFiscais.FaturaNumero;
                    nfe.infNFe.cobr.fat.vOrig = FormataValor(documentosFiscais.FaturaValOriginal.ToString(), 2);
                    nfe.infNFe.cobr.fat.vDesc = FormataValor((documentosFiscais.FaturaValDesconto + documentosFiscais.DescFinanc).ToString(), 2);
                    nfe.infNFe.cobr.fat.vLiq = FormataValor(documentosFiscais.FaturaValLiquido.ToString(), 2);
                }
                // Installments are numbered from their position in the list, so the first one is
                // "001" and the twelfth is "012". Due dates use year-month-day, and amounts are
                // formatted with N2 and then converted by formatAmericaNumber.
                nfe.infNFe.cobr.dup = documentosFiscais.Duplicatas?.Select((itemDup, index) =>
                {
                    var novaDup = resolver.Resolve<ITNFeInfNFeCobrDup>();
                    novaDup.nDup = (index + 1).ToString("D3");
                    novaDup.dVenc = itemDup.Vencimento.ToString("yyyy-MM-dd");
                    novaDup.vDup = Auxiliar.Converter.formatAmericaNumber(itemDup.Valor.ToString("N2"));
                    return novaDup;
                }).ToArray();
            }

            // Finalidade 3 and 4 never take the document's payment details. They fall through to
            // the placeholder payment in the else branch, as do documents that have no details at
            // all.
            if (documentosFiscais.Finalidade != 3 && documentosFiscais.Finalidade != 4 && (documentosFiscais.DetalhesPagto?.Any() ?? false))
            {
                nfe.infNFe.pag = resolver.Resolve<ITNFeInfNFePag>();
                nfe.infNFe.pag.detPag = documentosFiscais.DetalhesPagto?.Select(itemPag => {
                    var detPag = resolver.Resolve<ITNFeInfNFePagDetPag>();
                    // The payment type is zero-padded to two digits, so 3 becomes "03" and 17
                    // becomes "17".
                    detPag.tPag = itemPag.tPag.ToString("D2");
                    detPag.vPag = FormataValor(itemPag.vPag.ToString(), 2);
                    // Payment types 3, 4 and 17 get a card group with tpIntegra _2. Only types 3
                    // and 4 also get the acquirer CNPJ, the card brand (two digits) and the
                    // authorization code.
                    if (itemPag.tPag == 3 || itemPag.tPag == 4 || itemPag.tPag == 17)
                    {
                        detPag.card = resolver.Resolve<ITNFeInfNFePagDetPagCard>();
                        detPag.card.tpIntegra = TNFeInfNFePagDetPagCardTpIntegra._2;
                        // O CNPJ é opcional para o estabelecimento usando TEF Discado
                        if(itemPag.tPag == 3 || itemPag.tPag == 4)
                        {
                            detPag.card.CNPJ = Auxiliar.Converter.toNumeros(itemPag.CNPJ_Opc);
                            detPag.card.tBand = itemPag.tBand_Opc.ToString("D2");
                            detPag.card.cAut = itemPag.cAut_Opc.Trim();
                        }
                    }
                    return detPag;
                }).ToArray();
                // Change is the sum of Troco over all payment lines and is written only when
                // positive. Because DetalhesPagto is known to be non-empty here, vTroco is never
                // null.
                var vTroco = documentosFiscais.DetalhesPagto?.Sum(x => x.Troco);
                if (vTroco > 0)
                    nfe.infNFe.pag.vTroco = FormataValor(vTroco.ToString(), 2);
            }
            else
            {
                nfe.infNFe.pag = resolver.Resolve<ITNFeInfNFePag>();
                var novoDetPag = resolver.Resolve<ITNFeInfNFePagDetPag>();
                // Placeholder payment: model 65 uses type "99" with the text "Outros" and the full
                // invoice total. Other models use type "90" with "0.00" and no text.
                novoDetPag.tPag = documentosFiscais.Modelo == "65" ? "99" : "90";
                novoDetPag.xPag = documentosFiscais.Modelo == "65" ? "Outros" : null;
                novoDetPag.vPag = documentosFiscais.Modelo == "65" ? FormataValor(documentosFiscais.TotalNota.ToString(), 2) : "0.00";
                nfe.infNFe.pag.detPag = new ITNFeInfNFePagDetPag[] { novoDetPag };
            }

            nfe.infNFe.infAdic = resolver.Resolve<ITNFeInfNFeInfAdic>();
            // Text for the tax authority is cut to 250 characters and the taxpayer text to 5000.
            // Both are trimmed and passed through the special-character filter first, and each
            // stays null when empty.
            nfe.infNFe.infAdic.infAdFisco = !string.IsNullOrEmpty(documentosFiscais.InfoAdicionais) ? CortaTexto(Auxiliar.Converter.toSemCaracterEspeciaisNFe(documentosFiscais.InfoAdicionais.Trim()), 250) : null;
            nfe.infNFe.infAdic.infCpl = !string.IsNullOrEmpty(documentosFiscais.InfoContribuinte) ? CortaTexto(Auxiliar.Converter.toSemCaracterEspeciaisNFe(documentosFiscais.InfoContribuinte.Trim()), 5000) : null;
            if (documentosFiscais.DFiscalObs != null && documentosFiscais.DFiscalObs.Count > 0)
            {
                // Each free observation has its field name and text filtered and trimmed. The list
                // is only set when the document has at least one observation.
                nfe.infNFe.infAdic.obsCont = documentosFiscais.DFiscalObs.Select(obs => {
                    var novoObsCont = resolver.Resolve<ITNFeInfNFeInfAdicObsCont>();
                    novoObsCont.xCampo = Auxiliar.Converter.toSemCaracterEspeciaisNFe(obs.xCampo).Trim();
                    novoObsCont.xTexto = Auxiliar.Converter.toSemCaracterEspeciaisNFe(obs.xTexto).Trim();
                    return novoObsCont;
                }).ToArray();
            }

            // The export group needs a freight mode other than 9 plus both an embarkation place
            // and a state. The dispatch place is optional.
            if (documentosFiscais.ModFrete != 9 && !string.IsNullOrEmpty(documentosFiscais.LocalEmbarque) && !string.IsNullOrEmpty(documentosFiscais.UFEmbarque))
            {
                nfe.infNFe.exporta = resolver.Resolve<ITNFeInfNFeExporta>();
                nfe.infNFe.exporta.UFSaidaPais = documentosFiscais.UFEmbarque.GetEnumByDescription<TUfEmi>();
                nfe.infNFe.exporta.xLocExporta = documentosFiscais.LocalEmbarque;
                nfe.infNFe.exporta.xLocDespacho = !string.IsNullOrEmpty(documentosFiscais.LocalDespacho) ? documentosFiscais.LocalDespacho : null;
            }

            // The technical-contact group is filled from fixed constants, not from the document or
            // the configuration, so every invoice carries the same contact.
            nfe.infNFe.infRespTec = resolver.Resolve<ITInfRespTec>();
            nfe.infNFe.infRespTec.CNPJ = "11222333000181";
            nfe.infNFe.infRespTec.xContato = "RESPONSAVEL TECNICO";
            nfe.infNFe.infRespTec.email = "contato@empresa.example";
            nfe.infNFe.infRespTec.fone = "1100000000";

            if (documentosFiscais.Modelo == "65")
            {
                // QR code version: the configuration value "1" selects version 100, and any other
                // value selects version 2.
                VersaoQrCode versaoQrCode = GENOMA.Modelos.Util.Config.nfceConfig.vQRCode == "1" ?
                    VersaoQrCode.VersaoQrCode100 : VersaoQrCode.VersaoQrCode2;

                nfe.infNFeSupl = resolver.Resolve<ITNFeInfNFeSupl>();
                nfe.infNFeSupl.urlChave = ExtinfNFeSupl.ObterUrlConsulta(versaoQrCode);
                // A QR code already stored on the document is reused inside a CDATA wrapper, so
                // rebuilding the same document gives the same code.
                if (!string.IsNullOrWhiteSpace(documentosFiscais.QRCode))
                {
                    nfe.infNFeSupl.qrCode = $"<![CDATA[{documentosFiscais.QRCode}]]>";
                }
                else
                {
                    ((IXmlClass)nfe).SetCertificado(certificado);
                    var qrCode = ExtinfNFeSupl.ObterUrlQrCode(documentosFiscais, versaoQrCode, ((IEnvioXmlClass)nfe).DigestValue, documentosFiscais.Emissao.ToString(DateTimeExtensions.DateStringType.XmlLongFormat));
                    nfe.infNFeSupl.qrCode = $"<![CDATA[{qrCode}]]>";
                    documentosFiscais.QRCode = qrCode;
                }
            }
            // Final signature over the finished invoice. This is the object that ObterProcNFe and
            // EnvioEmissaoNota take.
            return (ITNFe)((IXmlClass)nfe).SetCertificado(certificado);
        }

        /// <summary>
        /// Obter resposta de inutilizaçao de numeração
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public RetornoComNotaXmlClass RespostaInutilizarNumeracao(string xml)
        {
            // Each Resposta method passes the raw reply XML to the inherited Retorno helper, typed
            // as the reply class of the matching request. This one uses the number-voiding reply.
            return Retorno<retInutNFe_v4_00.TRetInutNFe>(xml);
        }

        /// <summary>
        /// Obter resposta de carta de correção
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public RetornoComNotaXmlClass RespostaCartaCorrecao(string xml)
        {
            // Correction-letter reply; it uses the correction event's reply type, which differs
            // from the cancellation one below.
            return Retorno<retEnvCCe_v1_00.TRetEnvEvento>(xml);
        }

        /// <summary>
        /// Obter resposta de carta de cancelamento
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public RetornoComNotaXmlClass RespostaCancelamento(string xml)
        {
            return Retorno<retEnvEventoCancNFe_v1_00.TRetEnvEvento>(xml);
        }

        /// <summary>
        /// Obter resposta de consulta do recibo
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public RetornoComNotaXmlClass RespostaConsultaRecibo(string xml)
        {
            // Reply to the receipt query. The Obter methods below read its protNFe array and take
            // the first entry.
            return Retorno<retConsReciNFe_v4_00.TRetConsReciNFe>(xml);
        }

        /// <summary>
        /// Obter resposta de consulta por chave 
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public RetornoComNotaXmlClass RespostaConsultaPorChave(string xml)
        {
            return Retorno<retConsSitNFe_v4_00.TRetConsSitNFe>(xml);
        }

        /// <summary>
        /// Obter resposta de consulta disponibilidade da SEFAZ
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public RetornoComNotaXmlClass RespostaConsultaDisponibilidadeSEFAZ(string xml)
        {
            return Retorno<XmlSources.Classes.NFe.retConsStatServ_v4_00.TRetConsStatServ>(xml);
        }

        /// <summary>
        /// Obter o retorno da emissao de nota
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public RetornoComNotaXmlClass RespostaEmissaoNota(string xml)
        {
            // Reply to invoice submission. Its Item is either a protocol (protNFe) or a receipt
            // (infRec), which the Obter methods below tell apart by casting.
            return Retorno<retEnviNFe_v4_00.TRetEnviNFe>(xml);
        }

        /// <summary>
        /// Obter a versão da aplicação NFe
        /// </summary>
        /// <param name="xmlClass"></param>
        /// <returns></returns>
        public string ObterVersaoDaAplicacaoNfe(RetornoXmlClass xmlClass)
        {
            // Tries the submission reply's protocol, then the first protocol of a receipt query,
            // then the status query's protocol. It returns null when the reply matches none of
            // these or the field is empty.
            var retornoEnvio = xmlClass as retEnviNFe_v4_00.TRetEnviNFe;
            var protNFEEnvio = retornoEnvio?.Item as retEnviNFe_v4_00.TProtNFe;
            var retornoNFE = xmlClass as retConsReciNFe_v4_00.TRetConsReciNFe;
            var protNFE = xmlClass as retConsSitNFe_v4_00.TRetConsSitNFe;
            return protNFEEnvio?.infProt?.verAplic
                   ?? retornoNFE?.protNFe?.FirstOrDefault()?.infProt?.verAplic
                   ?? protNFE?.protNFe?.infProt?.verAplic;
        }

        /// <summary>
        /// Obter o digest value da NFe da protNFe
        /// </summary>
        /// <param name="xmlClass"></param>
        /// <returns></returns>
        public string ObterDigestValue(RetornoXmlClass xmlClass)
        {
            var retornoNFE = xmlClass as retConsReciNFe_v4_00.TRetConsReciNFe;
            var protNFE = xmlClass as retConsSitNFe_v4_00.TRetConsSitNFe;
            // The digest is taken from the receipt query's first protocol, or else from the status
            // query. If neither has one, an empty byte array is encoded, which gives an empty
            // string.
            var digestValue = (retornoNFE?.protNFe?.FirstOrDefault()?.infProt?.digVal ?? protNFE?.protNFe?.infProt?.digVal) ?? new byte[] { };
            return Convert.ToBase64String(digestValue);
        }

        /// <summary>
        /// Obter codigo da mensagem
        /// </summary>
        /// <param name="xmlClass"></param>
        /// <returns></returns>
        public short ObterCodigoMensagem(RetornoXmlClass xmlClass)
        {
            var retornoEnvio = xmlClass as retEnviNFe_v4_00.TRetEnviNFe;
            var protNFEEnvio = retornoEnvio?.Item as retEnviNFe_v4_00.TProtNFe;
            var retornoConsulta = xmlClass as retConsReciNFe_v4_00.TRetConsReciNFe;

            // A missing message code defaults to "0", so the result is 0. A value that is not
            // numeric, or too large for a short, makes short.Parse throw.
            var cMsg = (protNFEEnvio?.infProt?.cMsg) ??
                       (retornoConsulta?.protNFe?.FirstOrDefault()?.infProt?.cMsg) ?? "0";
            return short.Parse(cMsg);
        }

        /// <summary>
        /// Obter texto da mensagem
        /// </summary>
        /// <param name="xmlClass"></param>
        /// <returns></returns>
        public string ObterTextoMensagem(RetornoXmlClass xmlClass)
        {
            var retornoEnvio = xmlClass as retEnviNFe_v4_00.TRetEnviNFe;
            var protNFEEnvio = retornoEnvio?.Item as retEnviNFe_v4_00.TProtNFe;
            var retornoConsulta = xmlClass as retConsReciNFe_v4_00.TRetConsReciNFe;

            // Message text is taken from the submission protocol first and then from the receipt
            // query's first protocol. It is null when neither has one.
            return protNFEEnvio?.infProt.xMsg ??
                   retornoConsulta?.protNFe?.FirstOrDefault()?.infProt?.xMsg;
        }

        /// <summary>
        /// Obter o data e hora da autorizacao
        /// </summary>
        /// <param name="xmlClass"></param>
        /// <returns></returns>
        public DateTime ObterDataHoraAutorizacao(RetornoXmlClass xmlClass)
        {
            var retornoEnvio = xmlClass as retEnviNFe_v4_00.TRetEnviNFe;
            var protNFEEnvio = retornoEnvio?.Item as retEnviNFe_v4_00.TProtNFe;
            var retornoConsulta = xmlClass as retConsReciNFe_v4_00.TRetConsReciNFe;
            var protNFE = xmlClass as retConsSitNFe_v4_00.TRetConsSitNFe;

            // Text timestamp from the submission protocol or the receipt query. The status query
            // is handled below, since its value is already a DateTime.
            var retorno = protNFEEnvio?.infProt.dhRecbto ??
                          (retornoConsulta?.protNFe?.FirstOrDefault()?.infProt?.dhRecbto);

            // The status query's timestamp wins. Otherwise the text is parsed with an offset such
            // as "-03:00" in invariant culture. If no timestamp was found, ParseExact receives
            // null and throws.
            return protNFE?.protNFe?.infProt?.dhRecbto
                    ?? DateTime.ParseExact(retorno, "yyyy-MM-ddTHH:mm:sszzzz", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Obter o protocolo de autorização
        /// </summary>
        /// <param name="xmlClass"></param>
        /// <returns></returns>
        public string ObterProtocoloDeAutorizacao(RetornoXmlClass xmlClass)
        {
            var retornoConsulta = xmlClass as retConsReciNFe_v4_00.TRetConsReciNFe;
            var protNFE = xmlClass as retConsSitNFe_v4_00.TRetConsSitNFe;
            var retornoEnvio = xmlClass as retEnviNFe_v4_00.TRetEnviNFe;
            var protNFEEnvio = retornoEnvio?.Item as retEnviNFe_v4_00.TProtNFe;
            // Authorization protocol is looked up in this order: receipt query, status query,
            // submission reply. The first non-null value is returned.
            return (retornoConsulta?.protNFe?.FirstOrDefault()?.infProt?.nProt)
                   ?? (protNFE?.protNFe?.infProt?.nProt)
                   ?? (protNFEEnvio?.infProt?.nProt);
        }

        /// <summary>
        /// Obter o protocolo de cancelamento
        /// </summary>
        /// <param name="xmlClass"></param>
        /// <returns></returns>
        public string ObterProtocoloDeCancelamento(GenericXmlClass xmlClass)
        {
            var retornoEvento = xmlClass as retEnvEventoCancNFe_v1_00.TRetEnvEvento;
            var protNFE = xmlClass as retConsSitNFe_v4_00.TRetConsSitNFe;
            // The cancellation protocol comes from the event reply first, then from the event
            // registration of the query by key, then from its event detail.
            var protocolo = retornoEvento?.retEvento?.FirstOrDefault()?.infEvento.nProt ??
             protNFE?.procEventoNFe?.FirstOrDefault()?.retEvento?.infEvento?.nProt ??
             (protNFE?.procEventoNFe?.FirstOrDefault().evento.infEvento.detEvento.Any
                                          ?.FirstOrDefault()?.InnerXml
              ?? protNFE?.procEventoNFe?.FirstOrDefault().evento.infEvento.detEvento.nProt);

            // When the typed classes give no protocol, the raw reply is loaded and searched in the
            // portal namespace. The protocol is read only when the status query's cStat text is
            // exactly "101".
            if (string.IsNullOrEmpty(protocolo))
            {
                var keyENoteXml = new XmlDocument();
                keyENoteXml.LoadXml(xmlClass.XmlOriginal);
                var nsKeyENote = new XmlNamespaceManager(keyENoteXml.NameTable);
                nsKeyENote.AddNamespace("nfe", "http://www.portalfiscal.inf.br/nfe");
                var cStatENote = keyENoteXml.SelectSingleNode("//nfe:retConsSitNFe/nfe:cStat", nsKeyENote);

                if (cStatENote != null)
                {
                    if (cStatENote.InnerText == "101")
                    {
                        // The nProt node is used directly, so this branch expects a
                        // protNFe/infProt/nProt element whenever cStat is "101". If it is missing,
                        // nProtNF is null and reading InnerText throws.
                        var nProtNF = keyENoteXml.SelectSingleNode("//nfe:protNFe/nfe:infProt/nfe:nProt", nsKeyENote);
                        protocolo = nProtNF.InnerText;
                    }
                }
            }

            return protocolo;
        }

        /// <summary>
        /// Obter o motivo do cancelamento
        /// </summary>
        /// <param name="xmlClass"></param>
        /// <returns></returns>
        public string ObterMotivoCancelamento(GenericXmlClass xmlClass)
        {
            var retornoEvento = xmlClass as retEnvEventoCancNFe_v1_00.TRetEnvEvento;
            var protNFE = xmlClass as retConsSitNFe_v4_00.TRetConsSitNFe;
            // Reason is taken from the event reply's xMotivo. For a status query it is the last
            // raw XML child of the event detail, or else its xJust.
            var protocolo = retornoEvento?.retEvento?.FirstOrDefault()?.infEvento.xMotivo
                            ?? (protNFE?.procEventoNFe?.FirstOrDefault().evento.infEvento.detEvento.Any
                                          ?.LastOrDefault()?.InnerXml ??
                              protNFE?.procEventoNFe?.FirstOrDefault().evento.infEvento.detEvento.xJust);

            // Same fallback as the protocol lookup: with cStat "101" in the raw XML, the first
            // detEvento/xJust found anywhere is returned.
            if (string.IsNullOrEmpty(protocolo))
            {
                var keyENoteXml = new XmlDocument();
                keyENoteXml.LoadXml(xmlClass.XmlOriginal);
                var nsKeyENote = new XmlNamespaceManager(keyENoteXml.NameTable);
                nsKeyENote.AddNamespace("nfe", "http://www.portalfiscal.inf.br/nfe");
                var cStatENote = keyENoteXml.SelectSingleNode("//nfe:retConsSitNFe/nfe:cStat", nsKeyENote);

                if (cStatENote != null)
                {
                    if (cStatENote.InnerText == "101")
                    {
                        var cStatEven = keyENoteXml.SelectSingleNode("//nfe:detEvento/nfe:xJust", nsKeyENote);
                        protocolo = cStatEven.InnerText;
                    }
                }
            }

            return protocolo;
        }

        /// <summary>
        /// Obter o data e hora do cancelamento
        /// </summary>
        /// <param name="xmlClass"></param>
        /// <returns></returns>
        public DateTime? ObterDataHoraCancelamento(GenericXmlClass xmlClass)
        {
            var retornoEvento = xmlClass as retEnvEventoCancNFe_v1_00.TRetEnvEvento;
            var protNFE = xmlClass as retConsSitNFe_v4_00.TRetConsSitNFe;
            // Uses the registration time from the event reply, or else the event time from the
            // status query's first processed event.
            var protocolo = retornoEvento?.retEvento?.FirstOrDefault()?.infEvento.dhRegEvento
                            ?? protNFE?.procEventoNFe?.FirstOrDefault().evento.infEvento.dhEvento;
            // DateTime.Parse uses the current culture and throws when no timestamp was found.
            return DateTime.Parse(protocolo);
        }

        /// <summary>
        /// Obter o número de recebimento da nota
        /// </summary>
        /// <param name="xmlClass"></param>
        /// <returns></returns>
        public string ObterNumeroDoRecibo(RetornoXmlClass xmlClass)
        {
            var retornoEnvio = xmlClass as retEnviNFe_v4_00.TRetEnviNFe;
            var protNFEEnvio = retornoEnvio?.Item as retEnviNFe_v4_00.TRetEnviNFeInfRec;
            // The receipt number exists only when the submission reply's Item is a receipt
            // (infRec). A reply carrying a protocol directly gives null.
            return protNFEEnvio?.nRec;
        }

        /// <summary>
        /// Obter det para NFe
        /// </summary>
        /// <typeparam name="TipoXml"></typeparam>
        /// <param name="objNFe"></param>
        /// <returns></returns>
        private ITNFeInfNFeDet[] ObterDetNfe<TipoXml>(DocumentosFiscais objNFe)
            where TipoXml : ITypeResolverNFe, new()
        {
            // Builds one det entry per document item, in order, numbered from 1. A new resolver is
            // created for each item.
            return objNFe.Itens.Select((itemProd, index) =>
                                       {
                                           var resolver = new NFeResolver<TipoXml>();
                                           var novoDet = resolver.Resolve<ITNFeInfNFeDet>();
                                           novoDet.nItem = (index + 1).ToString();
                                           // Only the first item's description is replaced by the
                                           // homologation text, and only when the document is
                                           // flagged Homolog.
                                           novoDet.prod = ObterProdNFe<TipoXml>(itemProd, index == 0 && objNFe.Homolog);
                                           novoDet.imposto = ObterImpostoNFe<TipoXml>(itemProd);
                                           // The returned-goods group is added when either the
                                           // returned percentage or the returned IPI is positive.
                                           // Both values are then written, even a zero one.
                                           if(itemProd.pDevol > 0 || itemProd.vIPIDevol > 0)
                                           {
                                               novoDet.impostoDevol = resolver.Resolve<ITNFeInfNFeDetImpostoDevol>();
                                               novoDet.impostoDevol.pDevol = FormataValor(itemProd.pDevol.ToString(), 2);
                                               novoDet.impostoDevol.IPI = resolver.Resolve<ITNFeInfNFeDetImpostoDevolIPI>();
                                               novoDet.impostoDevol.IPI.vIPIDevol = FormataValor(itemProd.vIPIDevol.ToString(), 2);
                                           }
                                            // Extra item text has en dashes turned into hyphens,
                                            // is cleaned, and is cut to 500 characters. It is null
                                            // when empty.
                                            novoDet.infAdProd = !String.IsNullOrEmpty(itemProd.InfoAdicional) ? CortaTexto(LimpaTexto(itemProd.InfoAdicional.Replace("–", "-")), 500) : null ;
                                           return novoDet;
                                       }).ToArray();
        }

        /// <summary>
        /// Obter o Produto
        /// </summary>
        /// <typeparam name="TipoXml"></typeparam>
        /// <param name="itemProd"></param>
        /// <param name="descricaoAmbienteHomologacao"></param>
        /// <returns></returns>
        private ITNFeInfNFeDetProd ObterProdNFe<TipoXml>(DocumentosFiscaisItens itemProd, bool descricaoAmbienteHomologacao) where TipoXml : ITypeResolverNFe, new()
        {
            var resolver = new NFeResolver<TipoXml>();
            var novoProd = resolver.Resolve<ITNFeInfNFeDetProd>();
            // Without a product code, the item id is used, with "-" and the barcode id added only
            // when that id is above 1. Item 42 with barcode 3 gives "42-3"; with barcode 1 it
            // gives "42".
            novoProd.cProd = !String.IsNullOrEmpty(itemProd.cProd) ? itemProd.cProd : itemProd.idItem + (itemProd.idCodBarras > 1 ? "-" + itemProd.idCodBarras : string.Empty);
            // Descriptions are limited to 120 characters after dash replacement and cleaning. The
            // homologation flag replaces the description with fixed text instead.
            novoProd.xProd = descricaoAmbienteHomologacao ? "NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL" : CortaTexto(LimpaTexto(itemProd.Descricao.Replace("–", "-")), 120).Trim();
            // NCM is padded to eight digits (1234567 becomes "01234567") and left out for items of
            // Tipo 9.
            novoProd.NCM =   itemProd.Tipo != 9 ? itemProd.NCM.ToString("00000000") : null;
            // CEST is sent only when positive and is passed to toCodigo with a width of 7.
            novoProd.CEST = itemProd.CEST > 0 ? Auxiliar.Converter.toCodigo(itemProd.CEST.ToString(),7) : null;
            novoProd.EXTIPI = !string.IsNullOrEmpty(itemProd.ExTIPI) ? itemProd.ExTIPI : null;
            novoProd.CFOP = itemProd.CFOP.ToString();
            novoProd.cEAN = itemProd.EAN_XmlComercial;
            novoProd.uCom = itemProd.UnidComercial.Trim();
            // Quantities use four decimals and unit prices ten. The line total and the optional
            // freight, insurance, discount and other charges use two, and each optional charge
            // stays null when zero.
            novoProd.qCom = FormataValor(itemProd.QtdeComercial.ToString(), 4);
            novoProd.vUnCom = FormataValor(itemProd.VUnitComercial.ToString(), 10);
            novoProd.vProd = FormataValor(itemProd.ValorTotal.ToString(), 2);
            novoProd.cEANTrib = itemProd.EAN_XmlTributavel;
            // Taxable unit falls back to the commercial unit, and in both cases it is upper-cased
            // and trimmed.
            novoProd.uTrib = !string.IsNullOrEmpty(itemProd.UnidTributavel) ? itemProd.UnidTributavel.ToUpper().Trim() : itemProd.UnidComercial.ToUpper().Trim();
            novoProd.qTrib = FormataValor(itemProd.QtdeTributavel.ToString(), 4);
            novoProd.vUnTrib = FormataValor(itemProd.VUnitTributavel.ToString(), 10);
            novoProd.vFrete = itemProd.Frete > 0 ? FormataValor(itemProd.Frete.ToString(), 2) : null;
            novoProd.vSeg = itemProd.Seguro > 0 ? FormataValor(itemProd.Seguro.ToString(), 2) : null;
            novoProd.vDesc = itemProd.DescontoTotal > 0 ? FormataValor(itemProd.DescontoTotal.ToString(), 2) : null;
            novoProd.vOutro = itemProd.Outros > 0 ? FormataValor(itemProd.Outros.ToString(), 2) : null;
            novoProd.indTot = itemProd.CompoeTotalNF ? TNFeInfNFeDetProdIndTot._1 : TNFeInfNFeDetProdIndTot._0;
            novoProd.xPed = !String.IsNullOrEmpty(itemProd.PedidoCompra) ? itemProd.PedidoCompra : null;
            novoProd.nItemPed = !String.IsNullOrEmpty(itemProd.NumItemPedidoCompra) ? itemProd.NumItemPedidoCompra : null;

            // A positive fuel product code adds the fuel group. This check comes first, so an item
            // flagged as a vehicle but with a fuel code only gets the fuel group.
            if (itemProd.cProdANP > 0)
            {
                var novasItens = resolver.Resolve<ITNFeInfNFeDetProdComb>();
                novasItens.cProdANP = itemProd.cProdANP.ToString();
                novasItens.CODIF = !string.IsNullOrEmpty(itemProd.CODIF) ? itemProd.CODIF : null;
                novasItens.qTemp = itemProd.qTemp > 0 ? itemProd.qTemp.ToString() : null;
                novasItens.descANP = !string.IsNullOrEmpty(LimpaTexto(itemProd.DescANP)) ? LimpaTexto(itemProd.DescANP) : null;
                novasItens.pGLP = itemProd.pGLP > 0 ? FormataValor(itemProd.pGLP.ToString(), 4) : null;
                novasItens.pGNn = itemProd.pGNn > 0 ? FormataValor(itemProd.pGNn.ToString(), 4) : null;
                novasItens.pGNi = itemProd.pGNi > 0 ? FormataValor(itemProd.pGNi.ToString(), 4) : null;
                // vPart is written only for the one product code compared here. For every other
                // code it stays null.
                novasItens.vPart = itemProd.cProdANP.ToString() == "210203001" ? FormataValor(itemProd.vPart.ToString(), 2) : null;
                novasItens.UFCons = itemProd.UFCons.GetEnumByDescription<TUf>();
                var novaOrigemComb = resolver.Resolve<ITNFeInfNFeDetProdCombOrigComb>();
                novaOrigemComb.indImport = itemProd.indImport ? TNFeInfNFeDetProdCombOrigCombIndImport._1 : TNFeInfNFeDetProdCombOrigCombIndImport._0;
                novaOrigemComb.cUFOrig = itemProd.cUFOrig.ToString().GetEnumByDescription<TCodUfIBGE>();
                // Fuel origin is always one entry with origin percentage "100", marked imported or
                // domestic from indImport.
                novaOrigemComb.pOrig = "100";
                novasItens.origComb = new[] { novaOrigemComb };
                novoProd.Items = new[] { novasItens };
            }
            else if (itemProd.xVeiculo)
            {
                // Vehicle data is copied field by field from dfiVeiculo. The weights and CMT go
                // through formatAmericaNumber, and four fields are matched to enums by their text.
                var novaVeicProd = resolver.Resolve<ITNFeInfNFeDetProdVeicProd>();
                novaVeicProd.tpOp = itemProd.dfiVeiculo.tpOp.ToString().GetEnumByDescription<TNFeInfNFeDetProdVeicProdTpOp>();
                novaVeicProd.chassi = itemProd.dfiVeiculo.chassi.ToString();
                novaVeicProd.cCor = itemProd.dfiVeiculo.cCor.ToString();
                novaVeicProd.xCor = itemProd.dfiVeiculo.xCor.ToString();
                novaVeicProd.pot = itemProd.dfiVeiculo.pot.ToString();
                novaVeicProd.cilin = itemProd.dfiVeiculo.cilin.ToString();
                novaVeicProd.pesoL = Auxiliar.Converter.formatAmericaNumber(itemProd.dfiVeiculo.pesoL.ToString());
                novaVeicProd.pesoB = Auxiliar.Converter.formatAmericaNumber(itemProd.dfiVeiculo.pesoB.ToString());
                novaVeicProd.nSerie = itemProd.dfiVeiculo.nSerie.ToString();
                novaVeicProd.tpComb = itemProd.dfiVeiculo.tpComb.ToString();
                novaVeicProd.nMotor = itemProd.dfiVeiculo.nMotor.ToString();
                novaVeicProd.CMT = Auxiliar.Converter.formatAmericaNumber(itemProd.dfiVeiculo.CMT.ToString());
                novaVeicProd.dist = itemProd.dfiVeiculo.dist.ToString();
                novaVeicProd.anoMod = itemProd.dfiVeiculo.anoMod.ToString();
                novaVeicProd.anoFab = itemProd.dfiVeiculo.anoFab.ToString();
                novaVeicProd.tpPint = itemProd.dfiVeiculo.tpPint.ToString();
                novaVeicProd.tpVeic = itemProd.dfiVeiculo.tpVeic.ToString();
                novaVeicProd.espVeic = itemProd.dfiVeiculo.espVeic.ToString();
                novaVeicProd.VIN = itemProd.dfiVeiculo.VIN.ToString().GetEnumByDescription<TNFeInfNFeDetProdVeicProdVIN>();
                novaVeicProd.condVeic = itemProd.dfiVeiculo.condVeic.ToString().GetEnumByDescription<TNFeInfNFeDetProdVeicProdCondVeic>();
                novaVeicProd.cMod = itemProd.dfiVeiculo.cMod.ToString();
                novaVeicProd.cCorDENATRAN = itemProd.dfiVeiculo.cCorDENATRAN.ToString();
                novaVeicProd.lota = itemProd.dfiVeiculo.lota.ToString();
                novaVeicProd.tpRest = itemProd.dfiVeiculo.tpRest.ToString().GetEnumByDescription<TNFeInfNFeDetProdVeicProdTpRest>();
                novoProd.Items = new[] { novaVeicProd };
            }
            return novoProd;
        }

        /// <summary>
        /// Obter o issqN
        /// </summary>
        /// <typeparam name="TipoXml"></typeparam>
        /// <param name="itemProd"></param>
        /// <returns></returns>
        private ITNFeInfNFeDetImpostoISSQN[] ObterIssQN<TipoXml>(DocumentosFiscaisItens itemProd)
            where TipoXml : ITypeResolverNFe, new()
        {
            // Builds the single service-tax (ISSQN) entry that ObterImpostoNFe uses instead of the
            // goods taxes when the item has a service list code.
            var resolver = new NFeResolver<TipoXml>();
            var novoISSQN = resolver.Resolve<ITNFeInfNFeDetImpostoISSQN>();
            novoISSQN.vBC = FormataValor(itemProd.BCISS.ToString(), 2);
            novoISSQN.vAliq = FormataValor(itemProd.ALIQT_ISS.ToString(), 4);
            novoISSQN.vISSQN = FormataValor(itemProd.ValorISS.ToString(), 2);
            novoISSQN.cMunFG = itemProd.CodCidadeISS.ToString();
            // Service list code is padded to four digits, so 107 becomes "0107".
            novoISSQN.cListServ = itemProd.ListaServico.ToString("D4");
            // Deductions, other withholdings, discounts and retained ISS are optional and stay
            // null when zero. The incidence city is null when not positive.
            novoISSQN.vDeducao = itemProd.ISSValDeducoes > 0 ? FormataValor(itemProd.ISSValDeducoes.ToString(), 2) : null;
            novoISSQN.vOutro = itemProd.ISSOutrasRetencoes > 0 ? FormataValor(itemProd.ISSOutrasRetencoes.ToString(), 2) : null;
            novoISSQN.vDescIncond = itemProd.ISSDescIncondic > 0 ? FormataValor(itemProd.ISSDescIncondic.ToString(), 2) : null;
            novoISSQN.vDescCond = itemProd.ISSDescCondic > 0 ? FormataValor(itemProd.ISSDescCondic.ToString(), 2) : null;
            novoISSQN.vISSRet = itemProd.ISSValRetencao > 0 ? FormataValor(itemProd.ISSValRetencao.ToString(), 2) : null;
            novoISSQN.indISS = ((int)itemProd.ISSExigibilidade).GetEnumByDescription<TNFeInfNFeDetImpostoISSQNIndISS>();
            novoISSQN.cMun = itemProd.ISSCodCidadeIncid > 0 ? itemProd.ISSCodCidadeIncid.ToString() : null;
            novoISSQN.nProcesso = !string.IsNullOrEmpty(itemProd.ISSNumProcesso) ? itemProd.ISSNumProcesso : null;
            // A tax incentive gives _1 and anything else _2, so the flag is always written.
            novoISSQN.indIncentivo = itemProd.ISSIncFiscal ? TNFeInfNFeDetImpostoISSQNIndIncentivo._1 : TNFeInfNFeDetImpostoISSQNIndIncentivo._2;
            return new[] { novoISSQN };
        }

        /// <summary>
        /// Obter COFINS
        /// </summary>
        /// <typeparam name="TipoXml"></typeparam>
        /// <param name="sitTribCofins"></param>
        /// <returns></returns>
        private ICofinsNfe ObterTipoCOFINS<TipoXml>(short sitTribCofins) where TipoXml : ITypeResolverNFe, new()
        {
            var resolver = new NFeResolver<TipoXml>();
            // Maps the COFINS tax situation to its group type: 1 and 2 use the rate group, 3 the
            // quantity group, 4 to 9 the non-taxed group. Every instance is created up front, even
            // though only one is returned.
            var listaCofins = new Dictionary<short, IXmlClass> {
                                                                   { 01, resolver.Resolve<ITNFeInfNFeDetImpostoCOFINSCOFINSAliq>() },
                                                                   { 02, resolver.Resolve<ITNFeInfNFeDetImpostoCOFINSCOFINSAliq>() },
                                                                   { 03, resolver.Resolve<ITNFeInfNFeDetImpostoCOFINSCOFINSQtde>() },
                                                                   { 04, resolver.Resolve<ITNFeInfNFeDetImpostoCOFINSCOFINSNT>() },
                                                                   { 05, resolver.Resolve<ITNFeInfNFeDetImpostoCOFINSCOFINSNT>() },
                                                                   { 06, resolver.Resolve<ITNFeInfNFeDetImpostoCOFINSCOFINSNT>() },
                                                                   { 07, resolver.Resolve<ITNFeInfNFeDetImpostoCOFINSCOFINSNT>() },
                                                                   { 08, resolver.Resolve<ITNFeInfNFeDetImpostoCOFINSCOFINSNT>() },
                                                                   { 09, resolver.Resolve<ITNFeInfNFeDetImpostoCOFINSCOFINSNT>() }
                                                               };

            // Any code not in the map, such as 49 or 99, gets the "other" group.
            if (!(listaCofins.ContainsKey(sitTribCofins)))
                return (ICofinsNfe)resolver.Resolve<ITNFeInfNFeDetImpostoCOFINSCOFINSOutr>();

            return (ICofinsNfe) listaCofins[sitTribCofins];
        }

        /// <summary>
        /// Obter COFINS NFe
        /// </summary>
        /// <typeparam name="TipoXml"></typeparam>
        /// <param name="itemProd"></param>
        /// <returns></returns>
        private ICofinsNfe ObterCOFINS<TipoXml>(DocumentosFiscaisItens itemProd)
            where TipoXml : ITypeResolverNFe, new()
        {
            var novoCOFINS = ObterTipoCOFINS<TipoXml>(itemProd.SITTRIBCOFINS);
            // CST is padded to two digits before the enum lookup, so 1 becomes "01".
            novoCOFINS.CST = itemProd.SITTRIBCOFINS.ToString("00").GetEnumByDescription<CST>();
            // Every field is set through the shared interface, whatever group type was chosen.
            // Base and rate are also placed in the parallel Items arrays, named vBC and pCOFINS.
            novoCOFINS.vBC = FormataValor(itemProd.BCCOFINS.ToString(), 2);
            novoCOFINS.pCOFINS = FormataValor(itemProd.COFINSAliquota_P.ToString(), 2);
            novoCOFINS.vCOFINS = FormataValor(itemProd.COFINS.ToString(), 2);
            novoCOFINS.qBCProd = string.Empty;
            novoCOFINS.vAliqProd = FormataValor(itemProd.COFINSAliquota_V.ToString(), 2);
            novoCOFINS.ItemsElementName = new[] { ItemsChoiceType3.vBC, ItemsChoiceType3.pCOFINS };
            novoCOFINS.Items = new[]
                               {
                                   FormataValor(itemProd.BCCOFINS.ToString(), 2),
                                   FormataValor(itemProd.COFINSAliquota_P.ToString(), 2)
                               };
            return novoCOFINS;
        }

        /// <summary>
        /// Obter o PIS
        /// </summary>
        /// <typeparam name="TipoXml"></typeparam>
        /// <param name="sitTribPis"></param>
        /// <returns></returns>
        private IPisNFe ObterTipoPIS<TipoXml>(short sitTribPis) where TipoXml : ITypeResolverNFe, new()
        {
            var resolver = new NFeResolver<TipoXml>();
            // Same mapping as for COFINS: 1 and 2 use the rate group, 3 the quantity group, 4 to 9
            // the non-taxed group, and any other code the "other" group.
            var listaPIS = new Dictionary<short, IXmlClass>
            {
                { 01, resolver.Resolve<ITNFeInfNFeDetImpostoPISPISAliq>() },
                { 02, resolver.Resolve<ITNFeInfNFeDetImpostoPISPISAliq>() },
                { 03, resolver.Resolve<ITNFeInfNFeDetImpostoPISPISQtde>() },
                { 04, resolver.Resolve<ITNFeInfNFeDetImpostoPISPISNT>() },
                { 05, resolver.Resolve<ITNFeInfNFeDetImpostoPISPISNT>() },
                { 06, resolver.Resolve<ITNFeInfNFeDetImpostoPISPISNT>() },
                { 07, resolver.Resolve<ITNFeInfNFeDetImpostoPISPISNT>() },
                { 08, resolver.Resolve<ITNFeInfNFeDetImpostoPISPISNT>() },
                { 09, resolver.Resolve<ITNFeInfNFeDetImpostoPISPISNT>() }
            };

            if (!(listaPIS.ContainsKey(sitTribPis)))
                return (IPisNFe)resolver.Resolve<ITNFeInfNFeDetImpostoPISPISOutr>();

            return (IPisNFe)((IXmlClass)listaPIS[sitTribPis]);
        }

        /// <summary>
        /// Obter pis de nfe
        /// </summary>
        /// <typeparam name="TipoXml"></typeparam>
        /// <param name="itemProd"></param>
        /// <returns></returns>
        private IPisNFe ObterPIS<TipoXml>(DocumentosFiscaisItens itemProd)
            where TipoXml : ITypeResolverNFe, new()
        {
            var pis = ObterTipoPIS<TipoXml>(itemProd.SITTRIBPIS);
            // Unlike COFINS, the PIS situation goes to the enum lookup as a plain integer, without
            // two-digit padding.
            pis.CST = ((int)itemProd.SITTRIBPIS).GetEnumByDescription<CST>();
            pis.vBC = FormataValor(itemProd.BCPIS.ToString(), 2);
            pis.pPIS = FormataValor(itemProd.PISAliquota_P.ToString(), 2);
            pis.vPIS = FormataValor(itemProd.PIS.ToString(), 2);
            pis.qBCProd = string.Empty;
            // The per-unit PIS rate uses four decimals. Base and rate are copied into the parallel
            // Items arrays as vBC and pPIS.
            pis.vAliqProd = FormataValor(itemProd.PISAliquota_V.ToString(), 4);
            pis.ItemsElementName = new[] { ItemsChoiceType1.vBC, ItemsChoiceType1.pPIS };
            pis.Items = new[]
                        {
                            FormataValor(itemProd.BCPIS.ToString(), 2),
                            FormataValor(itemProd.PISAliquota_P.ToString(), 2)
                        };
            return pis;
        }

        /// <summary>
        /// Obter ICMS
        /// </summary>
        /// <typeparam name="TipoXml"></typeparam>
        /// <param name="icms"></param>
        /// <returns></returns>
        private IICMSNfe ObterTipoIcms<TipoXml>(string icms)
            where TipoXml : ITypeResolverNFe, new()
        {
            var resolver = new NFeResolver<TipoXml>();
            // Maps the code text to its ICMS group. Several codes share one type: 41 and 50 use
            // the group for 40, 103, 300 and 400 the group for 102, and 203 the group for 202.
            var listaIcms = new Dictionary<string, IXmlClass>
                            {
                                {"00", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMS00>()},
                                {"02", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMS02>()},
                                {"10", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMS10>()},
                                {"15", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMS15>()},
                                {"20", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMS20>()},
                                {"30", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMS30>()},
                                {"40", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMS40>()},
                                {"41", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMS40>()},
                                {"50", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMS40>()},
                                {"51", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMS51>()},
                                {"53", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMS53>()},
                                {"60", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMS60>()},
                                {"61", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMS61>()},
                                {"70", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMS70>()},
                                {"90", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMS90>()},
                                {"101", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMSSN101>()},
                                {"102", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMSSN102>()},
                                {"103", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMSSN102>()},
                                {"300", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMSSN102>()},
                                {"400", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMSSN102>()},
                                {"201", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMSSN201>()},
                                {"202", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMSSN202>()},
                                {"203", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMSSN202>()},
                                {"500", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMSSN500>()},
                                {"900", resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMSSN900>()}
                            };

            // A code that is not a key, including one with surrounding spaces, throws
            // KeyNotFoundException.
            return (IICMSNfe)listaIcms[icms];
        }

        /// <summary>
        /// Obter ICMS NFe
        /// </summary>
        /// <typeparam name="TipoXml"></typeparam>
        /// <param name="itemProd"></param>
        /// <returns></returns>
        private ITNFeInfNFeDetImpostoICMS[] ObterIcms<TipoXml>(DocumentosFiscaisItens itemProd)
            where TipoXml : ITypeResolverNFe, new()
        {
            //Considero CSOSN quando SN = 101(ESC Credito), 102, 103, 201, 202, 203, 300, 400, 500, 900(Outros)
            var icms = ObterTipoIcms<TipoXml>(itemProd.idTabelaB);
            // CST and CSOSN are both looked up from the same code, so the checks below can test
            // either one without knowing which family the code belongs to.
            icms.orig = itemProd.idTabelaA.GetEnumByDescription<Torig>();
            icms.CST = itemProd.idTabelaB.GetEnumByDescription<CST>();
            icms.CSOSN = itemProd.idTabelaB.GetEnumByDescription<CSOSN>();

            // For CSOSN 900 and CST 51 the base-calculation mode is flagged only when a base,
            // reduction, rate or tax value is positive. For every other code it is always flagged.
            // For example, CST 51 with all four values zero leaves modBC unflagged.
            var isModBCIcms = !(icms.CSOSN == CSOSN._900 || icms.CST == CST._51) ||
                              ((itemProd.BC_ICMS + itemProd.P_RED_BC_ICMS + itemProd.ALIQT_ICMS +
                                itemProd.ICMS) > 0);
            icms.modBC = ((int)itemProd.MOD_BC_ICMS).GetEnumByDescription<ModBC>();
            icms.modBCSpecified = isModBCIcms;

            // The same rule applies to the ST calculation mode, using the five ST values.
            var isModBCST = !(icms.CSOSN == CSOSN._900 || icms.CST == CST._51) ||
                            ((itemProd.P_MARG_VAL_ADIC_ICMS_ST + itemProd.P_RED_BC_ICMS_ST + itemProd.BC_ICMS_ST +
                              itemProd.ALIQT_ICMS_ST + itemProd.ICMS_ST) > 0);
            icms.modBCST = ((int)itemProd.MOD_BC_ICMS_ST).GetEnumByDescription<ModBCST>();
            icms.modBCSTSpecified = isModBCST;

            // The relief reason is written only when positive.
            if (itemProd.MOTIVO_DESON_ICMS > 0)
            {
                icms.motDesICMS = itemProd.MOTIVO_DESON_ICMS.ToString();
            }

            // Each ICMS and ST value below follows the same rule: for CSOSN 900 and CST 51 it is
            // written only when positive, and for every other code it is always written, even as
            // zero. Rates and margins use three decimals and amounts two.
            if (!(icms.CSOSN == CSOSN._900 || icms.CST == CST._51) || (itemProd.BC_ICMS > 0))
                icms.vBC = FormataValor(itemProd.BC_ICMS.ToString(), 2);
            if (!(icms.CSOSN == CSOSN._900 || icms.CST == CST._51) || (itemProd.ALIQT_ICMS > 0))
                icms.pICMS = FormataValor(itemProd.ALIQT_ICMS.ToString(), 3);
            if (!(icms.CSOSN == CSOSN._900 || icms.CST == CST._51) || (itemProd.ICMS > 0))
                icms.vICMS = FormataValor(itemProd.ICMS.ToString(), 2);

            if (!(icms.CSOSN == CSOSN._900 || icms.CST == CST._51) || (itemProd.P_MARG_VAL_ADIC_ICMS_ST > 0))
                icms.pMVAST = FormataValor(itemProd.P_MARG_VAL_ADIC_ICMS_ST.ToString(), 3);
            if (!(icms.CSOSN == CSOSN._900 || icms.CST == CST._51) || (itemProd.P_RED_BC_ICMS_ST > 0))
                icms.pRedBCST = FormataValor(itemProd.P_RED_BC_ICMS_ST.ToString(), 3);
            if (!(icms.CSOSN == CSOSN._900 || icms.CST == CST._51) || (itemProd.P_RED_BC_ICMS > 0))
                icms.pRedBC = FormataValor(itemProd.P_RED_BC_ICMS.ToString(), 3);
            if (!(icms.CSOSN == CSOSN._900 || icms.CST == CST._51) || (itemProd.BC_ICMS_ST > 0))
                icms.vBCST = FormataValor(itemProd.BC_ICMS_ST.ToString(), 2);
            if (!(icms.CSOSN == CSOSN._900 || icms.CST == CST._51) || (itemProd.ALIQT_ICMS_ST > 0))
                icms.pICMSST = FormataValor(itemProd.ALIQT_ICMS_ST.ToString(), 3);
            if (!(icms.CSOSN == CSOSN._900 || icms.CST == CST._51) || (itemProd.ICMS_ST > 0))
                icms.vICMSST = FormataValor(itemProd.ICMS_ST.ToString(), 2);

            // Each FCP group (own, ST, and ST previously withheld) is written as a whole when any
            // of its three values is positive. Its rate uses four decimals.
            if (itemProd.vBCFCP > 0 || itemProd.pFCP > 0 || itemProd.vFCP > 0)
            {
                icms.vBCFCP = FormataValor(itemProd.vBCFCP.ToString(), 2);
                icms.pFCP = FormataValor(itemProd.pFCP.ToString(), 4);
                icms.vFCP = FormataValor(itemProd.vFCP.ToString(), 2);
            }
            if (itemProd.vBCFCPST > 0 || itemProd.pFCPST > 0 || itemProd.vFCPST > 0)
            {
                icms.vBCFCPST = FormataValor(itemProd.vBCFCPST.ToString(), 2);
                icms.pFCPST = FormataValor(itemProd.pFCPST.ToString(), 4);
                icms.vFCPST = FormataValor(itemProd.vFCPST.ToString(), 2);
            }
            // Previously withheld ST values, the ST rate and the substitute ICMS are written every
            // time, even when zero.
            icms.vBCSTRet = FormataValor(itemProd.BC_ICMS_ST_RETIDO_ANTERIORMENTE.ToString(), 2);
            icms.vICMSSTRet = FormataValor(itemProd.ICMS_ST_RETIDO_ANTERIORMENTE.ToString(), 2);
            icms.pST = FormataValor(itemProd.pST.ToString(), 4);
            icms.vICMSSubstituto = FormataValor(itemProd.vICMSSubstituto.ToString(), 2);

            if (itemProd.vBCFCPSTRet > 0 || itemProd.pFCPSTRet > 0 || itemProd.vFCPSTRet > 0)
            {
                icms.vBCFCPSTRet = FormataValor(itemProd.vBCFCPSTRet.ToString(), 2);
                icms.pFCPSTRet = FormataValor(itemProd.pFCPSTRet.ToString(), 4);
                icms.vFCPSTRet = FormataValor(itemProd.vFCPSTRet.ToString(), 2);
            }

            // The effective-rate group is written as a whole when any of its four values is
            // positive.
            if (itemProd.pRedBCEfet > 0 || itemProd.vBCEfet > 0 ||
                itemProd.pICMSEfet > 0 || itemProd.vICMSEfet > 0)
            {
                icms.pRedBCEfet = FormataValor(itemProd.pRedBCEfet.ToString(), 4);
                icms.vBCEfet = FormataValor(itemProd.vBCEfet.ToString(), 2);
                icms.pICMSEfet = FormataValor(itemProd.pICMSEfet.ToString(), 4);
                icms.vICMSEfet = FormataValor(itemProd.vICMSEfet.ToString(), 2);
            }

            // Relief, operation, deferral percentage and deferred ICMS are optional and stay null
            // when zero.
            icms.vICMSDeson = itemProd.ICMSDeson > 0 ? FormataValor(itemProd.ICMSDeson.ToString(), 2) : null;
            icms.vICMSOp = itemProd.DifICMSOp > 0 ? FormataValor(itemProd.DifICMSOp.ToString(), 2) : null;
            icms.pDif = itemProd.DifPercentual > 0 ? FormataValor(itemProd.DifPercentual.ToString(), 3) : null;
            icms.vICMSDif = itemProd.DifICMS > 0 ? FormataValor(itemProd.DifICMS.ToString(), 2) : null;

            // Simples Nacional credit rate and value are always written for codes 101 and 201, and
            // for other codes only when positive.
            if ((new[] { "101", "201" }.Contains(itemProd.idTabelaB)) || itemProd.ALIQT_APLIC_CALC_CREDITO > 0)
                icms.pCredSN = FormataValor(itemProd.ALIQT_APLIC_CALC_CREDITO.ToString(), 4);
            if ((new[] { "101", "201" }.Contains(itemProd.idTabelaB)) || itemProd.CREDITO_ICMS_APROVEITADO > 0)
                icms.vCredICMSSN = FormataValor(itemProd.CREDITO_ICMS_APROVEITADO.ToString(), 2);

            // Group types that implement ITributacaoCombustivel also get the single-phase fuel
            // values, copied without formatting.
            if(icms is ITributacaoCombustivel)
            {
                var i = (icms as ITributacaoCombustivel);
                i.qBCMono = itemProd.qBCMono;
                i.adRemICMS = itemProd.adRemICMS;
                i.vICMSMono = itemProd.vICMSMono;
                i.qBCMonoReten = itemProd.qBCMonoReten;
                i.adRemICMSReten = itemProd.adRemICMSReten;
                i.vICMSMonoReten = itemProd.vICMSMonoReten;
                i.pRedAdRem = itemProd.pRedAdRem;
                i.motRedAdRem = ((int)itemProd.motRedAdRem).GetEnumByDescription<TNFeInfNFeDetImpostoICMSICMS15MotRedAdRem>();
                i.vICMSMonoOp = itemProd.vICMSMonoOp;
                i.pDif = itemProd.pDif;
                i.vICMSMonoDif = itemProd.vICMSMonoDif;
                i.qBCMonoDif = itemProd.qBCMonoDif;
                i.adRemICMSDif = itemProd.adRemICMSDif;
                i.qBCMonoRet = itemProd.qBCMonoRet;
                i.adRemICMSRet = itemProd.adRemICMSRet;
                i.vICMSMonoRet = itemProd.vICMSMonoRet;
            }

            var resolver = new NFeResolver<TipoXml>();
            // The filled group goes into a single ICMS wrapper, and the method returns it as a
            // one-element array.
            var novoIcms = resolver.Resolve<ITNFeInfNFeDetImpostoICMS>();
            novoIcms.Item = icms;

            return new[] { novoIcms };
        }

        /// <summary>
        /// Obter imposto II
        /// </summary>
        /// <typeparam name="TipoXml"></typeparam>
        /// <param name="itemProd"></param>
        /// <returns></returns>
        private ITNFeInfNFeDetImpostoII ObterImpostoII<TipoXml>(DocumentosFiscaisItens itemProd)
            where TipoXml : ITypeResolverNFe, new()
        {
            var resolver = new NFeResolver<TipoXml>();
            var novoII = resolver.Resolve<ITNFeInfNFeDetImpostoII>();
            // All four import-tax values are formatted with two decimals and written even when
            // zero. ObterII decides whether this group is built at all.
            novoII.vBC = FormataValor(itemProd.BC_II.ToString(), 2);
            novoII.vDespAdu = FormataValor(itemProd.DespAduaneiras_II.ToString(), 2);
            novoII.vII = FormataValor(itemProd.Valor_II.ToString(), 2);
            novoII.vIOF = FormataValor(itemProd.ValorIOF_II.ToString(), 2);
            return novoII;
        }

        /// <summary>
        /// Obter imposto ICMS ST
        /// </summary>
        /// <typeparam name="TipoXml"></typeparam>
        /// <param name="itemProd"></param>
        /// <returns></returns>
        private ITNFeInfNFeDetImpostoICMSICMSST[] ObterICMS_ST<TipoXml>(DocumentosFiscaisItens itemProd)
            where TipoXml : ITypeResolverNFe, new()
        {
            // The ST-transfer group is built only when all six values are nonzero. Any zero
            // returns null, so the group is skipped.
            if (itemProd.BC_ICMS_ST == 0 || itemProd.ICMS_ST == 0 || itemProd.BC_ICMS_ST_UF_DESTINO == 0 || itemProd.ICMS_ST_UF_DESTINO == 0 || itemProd.vICMSUFDest == 0 || itemProd.vICMSUFRemet == 0)
                return null;

            var resolver = new NFeResolver<TipoXml>();
            var icmsSt = resolver.Resolve<ITNFeInfNFeDetImpostoICMSICMSST>();
            icmsSt.orig = itemProd.idTabelaA.Trim().GetEnumByDescription<Torig>();
            icmsSt.CST =
                itemProd.idTabelaB.GetEnumByDescription<TNFeInfNFeDetImpostoICMSICMSSTCST>();
            icmsSt.vBCSTRet = FormataValor(itemProd.BC_ICMS_ST_RETIDO_ANTERIORMENTE.ToString(), 2);
            icmsSt.vICMSSTRet = FormataValor(itemProd.ICMS_ST_RETIDO_ANTERIORMENTE.ToString(), 2);
            icmsSt.vBCSTDest = FormataValor(itemProd.BC_ICMS_ST_UF_DESTINO.ToString(), 2);
            icmsSt.vICMSSTDest = FormataValor(itemProd.ICMS_ST_UF_DESTINO.ToString(), 2);

            return new[] { icmsSt };
        }

        /// <summary>
        /// Obter imposto IPI
        /// </summary>
        /// <typeparam name="TipoXml"></typeparam>
        /// <param name="itemProd"></param>
        /// <returns></returns>
        private ITIpi[] ObterIpi<TipoXml>(DocumentosFiscaisItens itemProd)
            where TipoXml : ITypeResolverNFe, new()
        {
            // IPI is left out when either the rate or the amount is zero.
            if (itemProd.AliquotaIPI == 0 || itemProd.IPI == 0)
                return null;

            var resolver = new NFeResolver<TipoXml>();
            var novoIpi = resolver.Resolve<ITIpi>();
            novoIpi.CNPJProd = !string.IsNullOrEmpty(Auxiliar.Converter.toNumeros(itemProd.CNPJProdutor)) ? Auxiliar.Converter.toNumeros(itemProd.CNPJProdutor) : null;
            novoIpi.cSelo = !string.IsNullOrEmpty(itemProd.CodSeloControleIPI.Trim()) ? itemProd.CodSeloControleIPI.Trim() : null;
            novoIpi.qSelo = itemProd.QtdSeloControleIPI != 0 ? itemProd.QtdSeloControleIPI.ToString() : null;
            novoIpi.cEnq = itemProd.CodEnquadIPI.Trim();

            object ipi = null;
            // Tax situations "00", "49", "50" and "99" (after trimming) use the taxed group. Every
            // other value uses the non-taxed group, which carries only the CST.
            if ((itemProd.SITTRIBIPI.Trim() == "00") || (itemProd.SITTRIBIPI.Trim() == "49") ||
                (itemProd.SITTRIBIPI.Trim() == "50") || (itemProd.SITTRIBIPI.Trim() == "99"))
            {
                var novaItem = resolver.Resolve<ITIpiIPITrib>();
                novaItem.CST = itemProd.SITTRIBIPI.GetEnumByDescription<TIpiIPITribCST>();
                novaItem.vIPI = FormataValor(itemProd.IPI.ToString(), 2);
                // The two parallel arrays choose how IPI is calculated. With no unit quantity they
                // hold base and rate (two decimals); otherwise they hold quantity and unit value
                // (four decimals).
                novaItem.ItemsElementName = (itemProd.QuantUnidIPI <= 0) ? new[] { ItemsChoiceType.vBC, ItemsChoiceType.pIPI } :
                                                                                  new[] { ItemsChoiceType.qUnid, ItemsChoiceType.vUnid };

                novaItem.Items = new[]
                                 {
                                     (itemProd.QuantUnidIPI <= 0) ? FormataValor(itemProd.BCIPI.ToString(), 2) : FormataValor(itemProd.QuantUnidIPI.ToString(), 4),
                                     (itemProd.QuantUnidIPI <= 0) ? FormataValor(itemProd.AliquotaIPI.ToString(), 2) : FormataValor(itemProd.ValUnidIPI.ToString(), 4)
                                 };
                ipi = novaItem;
            }
            else
            {
                var novaItem = resolver.Resolve<ITIpiIPINT>();
                novaItem.CST = itemProd.SITTRIBIPI.GetEnumByDescription<TIpiIPINTCST>();
                ipi = novaItem;
            }
            novoIpi.Item = ipi;
            return new[] { novoIpi };
        }

        /// <summary>
        /// Obter imposto
        /// </summary>
        /// <typeparam name="TipoXml"></typeparam>
        /// <param name="itemProd"></param>
        /// <returns></returns>
        private ITNFeInfNFeDetImpostoII[] ObterII<TipoXml>(DocumentosFiscaisItens itemProd)
            where TipoXml : ITypeResolverNFe, new()
        {
            // The import-tax group is built only when the import tax amount is nonzero.
            return itemProd.Valor_II == 0 ? null : new[] { ObterImpostoII<TipoXml>(itemProd) };
        }

        /// <summary>
        /// Obter itens do imposto
        /// </summary>
        /// <typeparam name="TipoXml"></typeparam>
        /// <param name="itemProd"></param>
        /// <returns></returns>
        private object[] ObterItensDoImposto<TipoXml>(DocumentosFiscaisItens itemProd)
            where TipoXml : ITypeResolverNFe, new()
        {
            // Goods-tax items in a fixed order: ICMS, ICMS ST, IPI, II. Groups that returned null
            // are skipped, so the array can hold one to four kinds of entries.
            var imposto = Enumerable.Empty<object>();
            var icms = ObterIcms<TipoXml>(itemProd);
            var icmsSt = ObterICMS_ST<TipoXml>(itemProd);
            var ipi = ObterIpi<TipoXml>(itemProd);
            var ii = ObterII<TipoXml>(itemProd);
            if (icms != null) imposto = imposto.Concat(icms);
            if (icmsSt != null) imposto = imposto.Concat(icmsSt);
            if (ipi != null) imposto = imposto.Concat(ipi);
            if (ii != null) imposto = imposto.Concat(ii);
            return imposto.ToArray();
        }

        /// <summary>
        /// Obter imposto NFe
        /// </summary>
        /// <typeparam name="TipoXml"></typeparam>
        /// <param name="itemProd"></param>
        /// <returns></returns>
        private ITNFeInfNFeDetImposto ObterImpostoNFe<TipoXml>(DocumentosFiscaisItens itemProd)
            where TipoXml : ITypeResolverNFe, new()
        {
            var resolver = new NFeResolver<TipoXml>();
            var novoImposto = resolver.Resolve<ITNFeInfNFeDetImposto>();
            novoImposto.vTotTrib = (itemProd.vTotTrib > 0) ? FormataValor(itemProd.vTotTrib.ToString(), 2) : null;
            // Items with a positive service list code get only the service-tax group. All other
            // items get the goods-tax groups. PIS and COFINS are added in both cases.
            novoImposto.Items = itemProd.ListaServico <= 0 ? ObterItensDoImposto<TipoXml>(itemProd) : ObterIssQN<TipoXml>(itemProd);
            novoImposto.PIS = resolver.Resolve<ITNFeInfNFeDetImpostoPIS>();
            novoImposto.PIS.Item = (IPisNFe)ObterPIS<TipoXml>(itemProd);
            // PIS ST and COFINS ST are each added only when their amount is positive, and each
            // carries base and rate in parallel arrays.
            if (itemProd.PISST > 0)
            {
                novoImposto.PISST = resolver.Resolve<ITNFeInfNFeDetImpostoPISST>();
                novoImposto.PISST.ItemsElementName = new[] { ItemsChoiceType2.vBC, ItemsChoiceType2.pPIS };
                novoImposto.PISST.Items = new[]
                                          {
                                              FormataValor(itemProd.BCPISST.ToString(), 2),
                                              FormataValor(itemProd.PISSTAliquota_P.ToString(), 2)
                                          };
            }

            novoImposto.COFINS = resolver.Resolve<ITNFeInfNFeDetImpostoCOFINS>();
            novoImposto.COFINS.Item = (ICofinsNfe)ObterCOFINS<TipoXml>(itemProd);
            if (itemProd.COFINSST > 0)
            {
                novoImposto.COFINSST = resolver.Resolve<ITNFeInfNFeDetImpostoCOFINSST>();
                novoImposto.COFINSST.ItemsElementName = new[] { ItemsChoiceType4.vBC, ItemsChoiceType4.pCOFINS };
                novoImposto.COFINSST.Items = new[]
                                             {
                                                 FormataValor(itemProd.BCCOFINSST.ToString(), 2),
                                                 FormataValor(itemProd.COFINSSTAliquota_P.ToString(), 2)
                                             };
            }
            // The interstate destination group is added when the sum of its nine values is
            // positive. Inside it, the destination FCP rate, FCP amount and FCP base stay null
            // when zero.
            if (itemProd.vBCUFDest + itemProd.pFCPUFDest + itemProd.pICMSUFDest
                + itemProd.pICMSInter + itemProd.pICMSInterPart + itemProd.vFCPUFDest
                + itemProd.vICMSUFDest + itemProd.vICMSUFRemet + itemProd.vBCFCPUFDest > 0)
            {
                novoImposto.ICMSUFDest = resolver.Resolve<ITNFeInfNFeDetImpostoICMSUFDest>();
                novoImposto.ICMSUFDest.vBCUFDest = FormataValor(itemProd.vBCUFDest.ToString(), 2);
                novoImposto.ICMSUFDest.pFCPUFDest = itemProd.pFCPUFDest > 0 ? FormataValor(itemProd.pFCPUFDest.ToString(), 4) : null;
                novoImposto.ICMSUFDest.pICMSUFDest = FormataValor(itemProd.pICMSUFDest.ToString(), 4);
                // The interstate rate is rounded to two decimals, its decimal separators are
                // removed, and the text that remains is used for the enum lookup.
                novoImposto.ICMSUFDest.pICMSInter = Math.Round(itemProd.pICMSInter,2).ToString().Replace(".",string.Empty).Replace(",", string.Empty).GetEnumByDescription<TNFeInfNFeDetImpostoICMSUFDestPICMSInter>();
                novoImposto.ICMSUFDest.pICMSInterPart = FormataValor(itemProd.pICMSInterPart.ToString(), 4);
                novoImposto.ICMSUFDest.vFCPUFDest = itemProd.vFCPUFDest > 0 ? FormataValor(itemProd.vFCPUFDest.ToString(), 2) : null;
                novoImposto.ICMSUFDest.vICMSUFDest = FormataValor(itemProd.vICMSUFDest.ToString(), 2);
                novoImposto.ICMSUFDest.vICMSUFRemet = FormataValor(itemProd.vICMSUFRemet.ToString(), 2);
                novoImposto.ICMSUFDest.vBCFCPUFDest = itemProd.vBCFCPUFDest > 0 ? FormataValor(itemProd.vBCFCPUFDest.ToString(), 2) : null;
            }

            return novoImposto;
        }

        /// <summary>
        /// Validar XML antes do transmitir
        /// </summary>
        /// <param name="envio"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool IsValid(EnvioXmlClassNfe envio, out string message)
        {
            // Validates a signed copy of the envelope against the schema texts that are present.
            // It returns true only when validation reports no message.
            XmlSchemaSet schema = new XmlSchemaSet();
            // A schema resource left blank (the XSD texts are not shipped here) gives nothing to validate against.
            foreach (string xsd in new[] { GENOMA.BLL.Properties.Resources.enviNFe_v4_00, GENOMA.BLL.Properties.Resources.leiauteNFe_v4_00,
                                           GENOMA.BLL.Properties.Resources.tiposBasico_v4_00, GENOMA.BLL.Properties.Resources.xmldsig_core_schema_v1_01 })
                if (!string.IsNullOrEmpty(xsd))
                    schema.Add(null, XmlReader.Create(new StringReader(xsd)));

            string msgRet = string.Empty;
            // The signed XML is validated, not the unsigned object. Each reported problem
            // overwrites msgRet, so only the last message, cleaned, is returned.
            XDocument.Parse(((GenericXmlClass)envio).SetCertificado(certificado).XmlAssinado).Validate(schema, (s, e) => {
                // Line breaks and tabs are removed, the namespace noise is dropped, and each "O
                // elemento" starts on a new line, to make the message readable.
                msgRet = Regex.Replace(e.Message.ToString(), @"\t|\n|\r", "");
                msgRet = msgRet.Replace(" - O valor '        '", string.Empty);
                msgRet = msgRet.Replace("'http://www.portalfiscal.inf.br/nfe:", "'");
                msgRet = msgRet.Replace("é inválido dependendo do tipo de dados ", " o tipo correto é ");
                msgRet = msgRet.Replace(" - Falha na restrição Pattern", string.Empty);
                msgRet = msgRet.Replace("no espaço para nome 'http://www.portalfiscal.inf.br/nfe'", string.Empty);
                msgRet = msgRet.Replace("O elemento", System.Environment.NewLine + "O elemento");
            });

            message = msgRet;
            return string.IsNullOrEmpty(message);
        }

        /// <summary>
        /// Obter a proc nfe
        /// </summary>
        /// <param name="retorno"></param>
        /// <returns></returns>
        public IXmlClass ObterProcNFe(RetornoXmlClass retorno)
        {
            // Builds the proc wrapper from a synchronous submission. It needs the original
            // envelope attached to the reply and a reply whose Item is a protocol; otherwise it
            // returns null.
            var envioEnvio = retorno?.EnvioXmlClass as enviNFe_v4_00.TEnviNFe;
            var retornoEnvio = retorno as retEnviNFe_v4_00.TRetEnviNFe;
            var protNFEEnvio = retornoEnvio?.Item as retEnviNFe_v4_00.TProtNFe;
            if (envioEnvio == null || retornoEnvio == null || protNFEEnvio == null)
                return null;
            // Only the first invoice in the envelope is used. Both parts are rebuilt from their
            // XML into the proc layout's own classes, not copied as objects.
            var xmlNFe = GenericXmlClass.BuildThroughXml<procNFe_v4_00.TNFe>(((GenericXmlClass)envioEnvio.NFe.FirstOrDefault()).Xml);
            var xmlProtNFe = GenericXmlClass.BuildThroughXml<procNFe_v4_00.TProtNFe>(((GenericXmlClass)protNFEEnvio).Xml);
            ITNfeProc nfeProc = new procNFe_v4_00.TNfeProc();
            nfeProc.NFe = xmlNFe;
            nfeProc.protNFe = xmlProtNFe;
            return nfeProc;
        }
    }
}
