using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using GENOMA.BLL;
using GENOMA.BLL.NotasFiscais;
using GENOMA.BLL.NotasFiscais.Classes;
using GENOMA.BLL.NotasFiscais.Converters.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.ReformaTributaria;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using XmlSources.Classes.NFe.enviNFe_v4_00;

namespace WelvaRa
{
    /// <summary>
    /// Motor da NF-e e da NFC-e que as telas usam: monta e assina o XML com o certificado do
    /// emitente (BLLNfe, classes NF-e 4.00 de XmlSources), grava o lote assinado na pasta de
    /// arquivos DF-e e o envia à SEFAZ pelos serviços 4.00 (WebServices); o andamento e a resposta
    /// chegam às telas por DFeEventHub.
    /// </summary>
    public class BriviliaNFeNFCe
    {
        private DocumentosFiscais DF;
        private readonly BLLDocumentosFiscais ObjDF = new BLLDocumentosFiscais();

        public BriviliaNFeNFCe(DocumentosFiscais documentoFiscal)
        {
            DF = documentoFiscal;
        }

        private string Modelo => DF?.EhNFCe == true ? "NFC-e" : "NF-e";

        /// <summary>BLLNfe com o certificado do emitente; suas linhas e respostas vão ao DFeEventHub.</summary>
        private BLLNfe NovoBLLNfe(TpEvento evento, bool apenasConsultaStatus)
        {
            DFeEventHub.NomeOrigem = string.IsNullOrEmpty(DFeEventHub.NomeOrigem) ? Modelo : DFeEventHub.NomeOrigem;
            var bll = new BLLNfe(EmitentePadrao.Certificado);
            bll.Log += (s, e) => DFeEventHub.Log(this, e.Mensagem);
            bll.OnNotify += (s, e) => DFeEventHub.Retornar(this, Retorno(e, evento, apenasConsultaStatus));
            return bll;
        }

        /// <summary>
        /// Envia a nota: os itens e pagamentos vêm do banco quando a tela não os trouxe; o lote é
        /// montado, assinado e gravado em Arquivos/Assinados antes do envio. Em contingência a nota
        /// sai com tpEmis 9, dhCont e xJust; a NFC-e emitida em contingência offline não vai à SEFAZ:
        /// fica autorizada sem protocolo (a lista de reenvio), com o QR Code impresso gravado para a
        /// reimpressão, e a tela a recebe como emitida (100).
        /// </summary>
        public void EmitirNF(bool emContingencia = false, bool nfeDoCaixa = false)
        {
            DFeEventHub.NomeOrigem = nfeDoCaixa ? "PDV" : Modelo;
            if (EmitentePadrao.Certificado == null)
                throw new ApplicationException("Certificado Digital não informado");
            if (emContingencia)
            {
                DF.TipoEmissao = 9;
                DF.dhCont = BLLGeral.DataHoraServidor;
            }
            DF.Itens = DF.Itens?.Any() == true ? DF.Itens : ObjDF.ExibirItens(DF.idDFiscal);
            DF.DetalhesPagto = DF.DetalhesPagto?.Any() == true ? DF.DetalhesPagto : ObjDF.ListarDetalhePagto(DF.idDFiscal);

            var bll = NovoBLLNfe(TpEvento.Nenhum, false);
            var envio = bll.ObterXmlEnvio(DF);
            if (DF.tpEmissaoNFe == TipoEmissaoNFe.NFCeOffLine)
            {
                // o QR Code leva o digest da nota assinada com dhCont e xJust
                var nfe = ((TEnviNFe)envio).NFe[0];
                nfe.infNFe.ide.dhCont = DF.dhCont.ToString(DateTimeExtensions.DateStringType.XmlLongFormat);
                nfe.infNFe.ide.xJust = DF.JustContingencia;
                nfe.SetCertificado(EmitentePadrao.Certificado);
                DF.QRCode = ExtinfNFeSupl.ObterUrlQrCode(DF, Config.nfceConfig.vQRCode == "1" ? VersaoQrCode.VersaoQrCode100 : VersaoQrCode.VersaoQrCode2, nfe.DigestValue, DF.Emissao.ToString(DateTimeExtensions.DateStringType.XmlLongFormat));
                nfe.infNFeSupl.qrCode = $"<![CDATA[{DF.QRCode}]]>";
            }
            envio.SetCertificado(EmitentePadrao.Certificado);
            DF.ArquivoNFe = envio.XmlAssinado;
            string arquivo = Path.Combine(Config.GetDFeFileDirectories.Assinados, DF.ChaveNFe + ".xml");
            Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
            File.WriteAllText(arquivo, DF.ArquivoNFe);
            DFeEventHub.Log(this, $"{Modelo} assinada: {arquivo}");

            if (DF.tpEmissaoNFe == TipoEmissaoNFe.NFCeOffLine && DF.StatusWrapper != StatusNotasFiscais.Autorizada)
            {
                DF.StatusWrapper = StatusNotasFiscais.Autorizada;
                ObjDF.AtualizarStatus(DF);
                ObjDF.GravarQRCode(DF.idDFiscal, DF.QRCode);
                DFeEventHub.Retornar(this, new DFeRetorno { Codigo = 100, Motivo = "Emitida em contingência offline", NF = DF });
                return;
            }
            bll.EmitirNF(DF);
        }

        /// <summary>Consulta pela chave a nota enviada e aplica a resposta (autorização ou rejeição).</summary>
        public void ConsultarStatusEnviada() => ConsultarChave(false);

        /// <summary>Consulta a situação da nota na SEFAZ, sem refazer DANFE nem e-mail na tela.</summary>
        public void Consultar() => ConsultarChave(true);

        private void ConsultarChave(bool apenasConsultaStatus)
        {
            DF.Itens = DF.Itens?.Any() == true ? DF.Itens : ObjDF.ExibirItens(DF.idDFiscal);
            NovoBLLNfe(TpEvento.Nenhum, apenasConsultaStatus).ConsultarChave(DF);
        }

        /// <summary>Status do serviço da SEFAZ da UF do emitente (cStat 107: em operação).</summary>
        public void ConsultarStatusServico()
        {
            var documento = DF ?? new DocumentosFiscais { Modelo = "55", Homolog = EmitentePadrao.nfeConfig.tpAmb != 1 };
            var resposta = new BLLNfe(EmitentePadrao.Certificado).ConsultarStatusServicoSync(documento);
            var retorno = Retorno(new NotaEletronicaDetalhadaEventArgs(resposta?.EnvioXmlClass, resposta, documento, resposta == null ? MensagemSemResposta() : null), TpEvento.Nenhum, true);
            DFeEventHub.Log(this, retorno.ToString());
            DFeEventHub.Retornar(this, retorno);
        }

        /// <summary>
        /// Cancela a nota autorizada com a justificativa que a tela pôs em JustCancelamento; a
        /// resposta (ou a falta dela) vai ao log e chega à tela por OnRetDFe antes de o método voltar.
        /// </summary>
        public void Cancelar()
        {
            DF.Itens = DF.Itens?.Any() == true ? DF.Itens : ObjDF.ExibirItens(DF.idDFiscal);
            ObjDF.AtualizarJustCancelamento(DF.idDFiscal, DF.JustCancelamento);
            var bll = NovoBLLNfe(TpEvento.Cancelamento, false);
            var resposta = bll.CancelarNFeSync(DF);
            if (resposta?.Sucesso == true)
                bll.ProcessoCancelamento(DF, resposta);
            else if (resposta?.NotaJaCancelada == true)
                bll.ConsultarChave(DF);
            var retorno = Retorno(new NotaEletronicaDetalhadaEventArgs(resposta?.EnvioXmlClass, resposta, DF, resposta == null ? MensagemSemResposta() : null), TpEvento.Cancelamento, false);
            DFeEventHub.Log(this, retorno.ToString());
            DFeEventHub.Retornar(this, retorno);
        }

        /// <summary>
        /// Envia a carta de correção da nota autorizada com o número de sequência dado; a carta que a
        /// SEFAZ registra (135, 136) fica gravada com seu XML (procEventoNFe em Arquivos/CCe) e traz
        /// à tela o XML e o PDF da carta. A resposta, ou a falta dela, sai no log e chega à tela por
        /// OnRetDFe como TpEvento.CartaCorrecao antes de o método voltar.
        /// </summary>
        public void CartaCorrecao(string correcao, short sequencia)
        {
            var resposta = NovoBLLNfe(TpEvento.CartaCorrecao, false).CartaCorrecaoSync(DF, correcao, sequencia);
            var retorno = Retorno(new NotaEletronicaDetalhadaEventArgs(resposta?.EnvioXmlClass, resposta, DF, resposta == null ? MensagemSemResposta() : null), TpEvento.CartaCorrecao, false);
            if (resposta?.Sucesso == true)
            {
                var evento = ((XmlSources.Classes.NFe.retEnvCCe_v1_00.TRetEnvEvento)resposta).retEvento[0].infEvento;
                retorno.Protocolo = evento.nProt;
                retorno.PathPDF = Path.Combine(Config.GetDFeFileDirectories.PDF, $"{DF.ChaveNFe}-CCe{sequencia}.pdf");
                retorno.PathXML = GravarCCe(new CCe { idDFiscal = DF.idDFiscal, Sequencia = sequencia, Protocolo = evento.nProt, dhRegEvento = evento.dhRegEvento, Correcao = correcao },
                    resposta.EnvioXmlClass.XmlAssinado, resposta.XmlIdentado);
            }
            DFeEventHub.Log(this, retorno.ToString());
            DFeEventHub.Retornar(this, retorno);
        }

        /// <summary>
        /// Grava a carta registrada com o procEventoNFe (o evento assinado e o retEvento) em
        /// Arquivos/CCe/chave-CCe{sequência}.xml; sem o arquivo, a carta fica gravada sem o XML.
        /// </summary>
        private string GravarCCe(CCe cce, string envio, string resposta)
        {
            try
            {
                var proc = new XmlDocument();
                proc.LoadXml("<procEventoNFe versao=\"1.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"/>");
                foreach (var (xml, tag) in new[] { (envio, "evento"), (resposta, "retEvento") })
                {
                    var documento = new XmlDocument();
                    documento.LoadXml(xml);
                    proc.DocumentElement.AppendChild(proc.ImportNode(documento.GetElementsByTagName(tag)[0], true));
                }
                Directory.CreateDirectory(Config.GetDFeFileDirectories.CCe);
                string arquivo = Path.Combine(Config.GetDFeFileDirectories.CCe, $"{DF.ChaveNFe}-CCe{cce.Sequencia}.xml");
                File.WriteAllText(arquivo, proc.OuterXml);
                ObjDF.GravarArquivoXMLCCe(cce.idDFiscal, cce.Sequencia, arquivo, cce.Protocolo, cce.dhRegEvento, cce.Correcao);
                return arquivo;
            }
            catch (Exception ex)
            {
                DFeEventHub.Log(this, "XML da CC-e não gravado: " + ex.Message);
                ObjDF.IncluirCCe(cce);
                return null;
            }
        }

        /// <summary>
        /// Inutiliza a faixa de números; a inutilização homologada (102) fica gravada com seu protocolo.
        /// Outra resposta da SEFAZ, ou nenhuma, sai como exceção com o código e a mensagem.
        /// </summary>
        public DFeRetorno InutilizarNumeracao(DFeInutilizacao inutilizacao)
        {
            DFeEventHub.NomeOrigem = inutilizacao.Modelo == 65 ? "NFC-e" : "NF-e";
            var documento = new DocumentosFiscais { Modelo = inutilizacao.ModeloString, Serie = inutilizacao.Serie.ToString(), Homolog = inutilizacao.Homologacao };
            var resposta = new BLLNfe(EmitentePadrao.Certificado).InutilizarNumeracaoSync(documento, inutilizacao.Ano, inutilizacao.NumeroInicial, inutilizacao.NumeroFinal, inutilizacao.Justificativa);
            var retorno = Retorno(new NotaEletronicaDetalhadaEventArgs(resposta?.EnvioXmlClass, resposta, null, resposta == null ? MensagemSemResposta() : null), TpEvento.Nenhum, false);
            if (retorno.Codigo == 102)
            {
                retorno.Protocolo = Valor(resposta.XmlIdentado, "nProt");
                new BLLNFe().IncluirInutilizacao(new NFeInutilizacao
                {
                    idEmitente = EmitentePadrao.idEmitente, Modelo = inutilizacao.ModeloString, Serie = inutilizacao.SerieFormatada,
                    Ano = inutilizacao.Ano, NumInicial = inutilizacao.NumeroInicial, NumFinal = inutilizacao.NumeroFinal,
                    Justificativa = inutilizacao.Justificativa, Protocolo = retorno.Protocolo, Homolog = inutilizacao.Homologacao,
                    dhRecbto = Valor(resposta.XmlIdentado, "dhRecbto"), retInutNFe = resposta.XmlIdentado
                });
            }
            DFeEventHub.Log(this, retorno.ToString());
            if (retorno.Codigo != 102)
                throw new ApplicationException(retorno.ToString());
            return retorno;
        }

        /// <summary>
        /// Grava como autorizada a nota que a tela completou (protocolo, data, verAplic), ou a da
        /// resposta dada, com o XML autorizado, o financeiro e o estoque.
        /// </summary>
        public void ProcessarAutorizacao(DFeRetorno retorno)
        {
            if (retorno != null)
            {
                DF.ProtAutorizacao = retorno.Protocolo;
                DF.DataAutorizacao = retorno.Data;
                DF.verAplic = retorno.VerAplic;
            }
            DF.StatusWrapper = StatusNotasFiscais.Autorizada;
            ObjDF.AtualizarStatus(DF);
            ObjDF.AlterarProtAutorizacao(DF.idDFiscal, DF.ProtAutorizacao, DF.DataAutorizacao ?? BLLGeral.DataHoraServidor, DF.verAplic);
            var bll = new BLLNfe(EmitentePadrao.Certificado);
            bll.GerirFinanceiro(DF);
            bll.GerenciarEstoque(DF, false);
            GravarProc(DF);
        }

        /// <summary>
        /// Grupo IBSCBS (reforma tributária) de cada item (det nItem) do XML de uma NF-e; item sem o
        /// grupo não entra na lista.
        /// </summary>
        public List<DocumentosFiscaisItensRT> ImportarIBSCBSdoXML(string pathArquivo)
        {
            var xml = new XmlDocument();
            xml.Load(pathArquivo);
            var lista = new List<DocumentosFiscaisItensRT>();
            foreach (XmlElement det in xml.GetElementsByTagName("det"))
            {
                var ibscbs = det.GetElementsByTagName("IBSCBS").OfType<XmlElement>().FirstOrDefault();
                if (ibscbs == null) continue;
                decimal Dec(string tag, string grupo = null)
                {
                    var pai = grupo == null ? ibscbs : ibscbs.GetElementsByTagName(grupo).OfType<XmlElement>().FirstOrDefault();
                    var no = pai?.GetElementsByTagName(tag).OfType<XmlElement>().FirstOrDefault();
                    return no == null ? 0m : decimal.Parse(no.InnerText, CultureInfo.InvariantCulture);
                }
                int.TryParse(ibscbs["CST", ibscbs.NamespaceURI]?.InnerText, out int cst);
                int.TryParse(ibscbs["cClassTrib", ibscbs.NamespaceURI]?.InnerText, out int cClassTrib);
                lista.Add(new DocumentosFiscaisItensRT
                {
                    idDFiscalItem = int.Parse(det.GetAttribute("nItem")),
                    cClassTrib = new IBSCBS_cClassTrib { cClassTrib = cClassTrib, CST = new IBSCBS_CST { CST = cst } },
                    indDoacao = ibscbs["indDoacao", ibscbs.NamespaceURI]?.InnerText == "1",
                    vBC = Dec("vBC"),
                    pIBSUF = Dec("pIBSUF", "gIBSUF"), pDifIBS = Dec("pDif", "gIBSUF"), pRedAliqIBS = Dec("pRedAliq", "gIBSUF"), pAliqEfetIBS = Dec("pAliqEfet", "gIBSUF"), vIBSUF = Dec("vIBSUF", "gIBSUF"),
                    pIBSMun = Dec("pIBSMun", "gIBSMun"), vIBSMun = Dec("vIBSMun", "gIBSMun"),
                    vIBS = Dec("vIBS"),
                    pCBS = Dec("pCBS", "gCBS"), pDifCBS = Dec("pDif", "gCBS"), pRedAliqCBS = Dec("pRedAliq", "gCBS"), pAliqEfetCBS = Dec("pAliqEfet", "gCBS"), vCBS = Dec("vCBS", "gCBS")
                });
            }
            return lista;
        }

        /// <summary>Mensagem do programa quando a SEFAZ não responde.</summary>
        private static string MensagemSemResposta() => Auxiliar.Verificar.IsInternet(true) ? "SEFAZ Offline" : "Sem conexão com a internet";

        private static string Valor(string xml, string tag)
        {
            if (string.IsNullOrEmpty(xml)) return null;
            var documento = new XmlDocument();
            documento.LoadXml(xml);
            return documento.GetElementsByTagName(tag).OfType<XmlElement>().FirstOrDefault()?.InnerText;
        }

        /// <summary>A resposta de BLLNfe como DFeRetorno; a nota autorizada tem seu XML gravado em proc.</summary>
        private DFeRetorno Retorno(NotaEletronicaEventArgs e, TpEvento evento, bool apenasConsultaStatus)
        {
            var documento = e.DocumentoFiscal ?? DF;
            var retorno = new DFeRetorno { NF = documento, Evento = evento, ApenasConsultaStatus = apenasConsultaStatus, Motivo = e.Mensagem };
            if (e.Resposta != null)
            {
                int.TryParse(e.Resposta.CodigoErro, out int codigo);
                retorno.Codigo = codigo;
                retorno.Motivo = e.Resposta.MensagemRetorno;
            }
            if (documento == null) return retorno;

            DF = documento;
            retorno.VerAplic = documento.verAplic;
            if (documento.StatusWrapper == StatusNotasFiscais.Cancelada)
            {
                retorno.Protocolo = documento.ProtCancelamento;
                retorno.Data = documento.DataCancelamento;
            }
            else if (documento.StatusWrapper == StatusNotasFiscais.Autorizada)
            {
                retorno.Protocolo = documento.ProtAutorizacao;
                retorno.Data = documento.DataAutorizacao;
                retorno.PathXML = GravarProc(documento);
                retorno.PathPDF = Path.Combine(Config.GetDFeFileDirectories.PDF, documento.Emissao.ToString("yyyyMM"), $"{documento.Numero:D9}-{documento.Modelo}-{documento.Serie}.pdf");
            }
            return retorno;
        }

        /// <summary>XML autorizado (procNFe) em Arquivos/procNFe (ou procNFCe)/yyyyMM/chave-procNFe.xml.</summary>
        private string GravarProc(DocumentosFiscais documento)
        {
            try
            {
                string pasta = Path.Combine(documento.EhNFCe ? Config.GetDFeFileDirectories.ProcNFCe : Config.GetDFeFileDirectories.ProcNFe, documento.Emissao.ToString("yyyyMM"));
                Directory.CreateDirectory(pasta);
                string arquivo = Path.Combine(pasta, documento.ChaveNFe + "-procNFe.xml");
                File.WriteAllText(arquivo, ObjDF.RetornarArquivoXML(documento.idDFiscal));
                ObjDF.GravarArquivoXML(documento.idDFiscal, arquivo);
                return arquivo;
            }
            catch (Exception ex)
            {
                DFeEventHub.Log(this, "XML autorizado não gravado: " + ex.Message);
                return null;
            }
        }
    }
}
