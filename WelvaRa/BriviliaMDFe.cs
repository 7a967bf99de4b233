/*
 * Builds, signs and sends the MDF-e messages for one stored manifest and reads the answers. Each
 * public operation follows the same path: it composes an XElement in the MDF-e namespace, turns it
 * into an XmlDocument through Documento, signs it through Assinar when the message carries an Id,
 * and posts it through Executar, which turns the SOAP answer into a DFeRetorno. Results go to the
 * screens through DFeEventHub.Retornar or Log. ListarNaoEncerrados instead returns a list, and
 * GerarXml and GerarPDFdoDAMDFe return file paths. All of these share MF, the issuer from
 * EmitentePadrao and TpAmb, which also picks the homologation host. Cancelar and Encerrar send
 * MF.ProtAutorizacao as nProt.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace WelvaRa
{
    /// <summary>
    /// Motor do MDF-e (leiaute 3.00): monta o manifesto das NF-e do MDF-e gravado, assina infMDFe
    /// com o certificado do emitente, grava o lote em Arquivos/tempMDFe e o envia ao ambiente do
    /// MDF-e (SVRS); eventos (cancelamento, encerramento, inclusão de condutor), consultas e o
    /// DAMDFE. A resposta vai às telas por DFeEventHub.
    /// </summary>
    public class BriviliaMDFe
    {
        /// <summary>
        /// Every element is created in this namespace, so the signed content and the lookups in the
        /// answers agree on it.
        /// </summary>
        private static readonly XNamespace ns = "http://www.portalfiscal.inf.br/mdfe";
        /// <summary>
        /// The manifest being handled; GerarXml, Enviar, the events and the PDF read and update
        /// this same instance.
        /// </summary>
        private readonly GenomaMDFe MF;
        /// <summary>
        /// Data access for the manifest and its items, conductors and routes, used whenever MF does
        /// not already carry them.
        /// </summary>
        private readonly BLLMDFe ObjMF = new BLLMDFe();

        public BriviliaMDFe(GenomaMDFe mdfe)
        {
            // Stored as given; apart from TpAmb, every operation reads MF without a null check.
            MF = mdfe;
            // NomeOrigem is set on the hub class itself, so it keeps whatever value the last
            // constructor of any engine wrote.
            DFeEventHub.NomeOrigem = "MDF-e";
        }

        /// <summary>
        /// Read again on every access, so a change of the default issuer shows up in the next
        /// message.
        /// </summary>
        private Emitentes Emitente => EmitentePadrao;
        /// <summary>
        /// Manifest's own environment first, then the issuer's MDF-e configuration, then 2; a value
        /// of 2 also sends Executar to the homologation host.
        /// </summary>
        private int TpAmb => MF != null ? (int)MF.TpAmb : Emitente.mdfeConfig?.tpAmb ?? 2;

        /// <summary>Lote enviMDFe com o manifesto assinado, gravado em tempMDFe; devolve o caminho.</summary>
        public string GerarXml()
        {
            // The lists already loaded on MF win; otherwise they are read by idMDFe. The item list
            // must not be null, because its count and sums go into tot.
            var itens = MF.Itens ?? ObjMF.ExibirItens(MF.idMDFe);
            var condutores = MF.Condutores ?? ObjMF.ExibirCondutores(MF.idMDFe);
            var percursos = MF.Percursos ?? ObjMF.ExibirPercursos(MF.idMDFe);
            // The key must have at least 44 characters: cMDF takes characters 36 to 43
            // (Substring(35, 8)) and cDV the 44th.
            string chave = MF.ChaveMDFe;
            // Formats with the invariant culture so the decimal separator is a point whatever the
            // machine culture is; 1234.5 gives "1234.50", and with format "0", 1500.6 gives
            // "1501".
            string Dec(decimal v, string f = "0.00") => v.ToString(f, CultureInfo.InvariantCulture);

            // Optional parts are passed as null, which XElement skips, so tpTransp is left out
            // when it is 0. Loading and unloading states and the loading city fall back to the
            // issuer's own data, and one infPercurso is written per route in list order.
            var ide = new XElement(ns + "ide",
                new XElement(ns + "cUF", Emitente.codEstado), new XElement(ns + "tpAmb", TpAmb),
                new XElement(ns + "tpEmit", (int)MF.TpEmit),
                MF.TpTransp > 0 ? new XElement(ns + "tpTransp", MF.TpTransp) : null,
                new XElement(ns + "mod", 58), new XElement(ns + "serie", MF.Serie), new XElement(ns + "nMDF", MF.Numero),
                new XElement(ns + "cMDF", chave.Substring(35, 8)), new XElement(ns + "cDV", chave.Substring(43, 1)),
                new XElement(ns + "modal", 1), new XElement(ns + "dhEmi", MF.Emissao.ToString("yyyy-MM-ddTHH:mm:sszzz")),
                new XElement(ns + "tpEmis", (int)MF.TpEmis), new XElement(ns + "procEmi", 0), new XElement(ns + "verProc", "GENOMA"),
                new XElement(ns + "UFIni", MF.EstadoCarreg?.idEstado ?? Emitente.idEstado), new XElement(ns + "UFFim", MF.EstadoDescar?.idEstado ?? Emitente.idEstado),
                new XElement(ns + "infMunCarrega", new XElement(ns + "cMunCarrega", (int)(MF.CidadeCarreg?.codCidade ?? Emitente.CodCidade)),
                    new XElement(ns + "xMunCarrega", MF.CidadeCarreg?.Descricao ?? Emitente.Cidade)),
                percursos?.Select(p => new XElement(ns + "infPercurso", new XElement(ns + "UFPer", p.UF?.idEstado))));

            // IE and CEP are reduced to digits; a null value becomes an empty element instead of
            // an exception.
            var emit = new XElement(ns + "emit", new XElement(ns + "CNPJ", Emitente.CNPJ_SemFormatacao), new XElement(ns + "IE", Auxiliar.Converter.toNumeros(Emitente.IE ?? string.Empty)),
                new XElement(ns + "xNome", Emitente.RazaoSocial), new XElement(ns + "xFant", Emitente.NomeFantasia),
                new XElement(ns + "enderEmit", new XElement(ns + "xLgr", Emitente.Logradouro), new XElement(ns + "nro", Emitente.Numero), new XElement(ns + "xBairro", Emitente.Bairro),
                    new XElement(ns + "cMun", (int)Emitente.CodCidade), new XElement(ns + "xMun", Emitente.Cidade), new XElement(ns + "CEP", Auxiliar.Converter.toNumeros(Emitente.CEP ?? string.Empty)),
                    new XElement(ns + "UF", Emitente.idEstado)));

            var veiculo = MF.Veiculo;
            // infANTT appears only for an RNTRC above zero, padded to 8 digits (1234 gives
            // "00001234"). The road and body type codes are padded to 2 digits (3 gives "03"). A
            // missing vehicle still yields veicTracao, with empty plate and zero tara and
            // capacity.
            var rodo = new XElement(ns + "rodo",
                veiculo?.RNTRC > 0 ? new XElement(ns + "infANTT", new XElement(ns + "RNTRC", veiculo.RNTRC.ToString("D8"))) : null,
                new XElement(ns + "veicTracao", new XElement(ns + "placa", veiculo?.Placa), new XElement(ns + "RENAVAM", veiculo?.RENAVAM),
                    new XElement(ns + "tara", Dec(veiculo?.Tara ?? 0, "0")), new XElement(ns + "capKG", Dec(veiculo?.CapacidadeKG ?? 0, "0")),
                    condutores?.Select(c => new XElement(ns + "condutor", new XElement(ns + "xNome", c.Nome), new XElement(ns + "CPF", Auxiliar.Converter.toNumeros(c.CPF ?? string.Empty)))),
                    new XElement(ns + "tpRod", (veiculo?.TipoRodado ?? 0).ToString("D2")), new XElement(ns + "tpCar", (veiculo?.TipoCarroceria ?? 0).ToString("D2")),
                    new XElement(ns + "UF", veiculo?.UF?.idEstado)),
                MF.Reboque == null ? null : new XElement(ns + "veicReboque", new XElement(ns + "placa", MF.Reboque.Placa), new XElement(ns + "tara", Dec(MF.Reboque.Tara, "0")),
                    new XElement(ns + "capKG", Dec(MF.Reboque.CapacidadeKG, "0")), new XElement(ns + "tpCar", MF.Reboque.TipoCarroceria.ToString("D2")), new XElement(ns + "UF", MF.Reboque.UF?.idEstado)));

            // Items are grouped by city code, and items without a city fall into a group with code
            // 0. The city name comes from the first item of each group, and every item adds one
            // chNFe under its city.
            var infDoc = new XElement(ns + "infDoc", itens.GroupBy(i => (int)(i.Cidade?.codCidade ?? 0)).Select(g => new XElement(ns + "infMunDescarga",
                new XElement(ns + "cMunDescarga", g.Key), new XElement(ns + "xMunDescarga", g.First().Cidade?.Descricao),
                g.Select(i => new XElement(ns + "infNFe", new XElement(ns + "chNFe", i.ChaveNFe))))));

            // seg is written only with insurance data, infSeg only when XSeg is filled, prodPred
            // only when tpCarga is above 0, and infAdic only when at least one of its two texts is
            // present. tot sums the items' cargo value to 2 decimals and their gross weight to 4
            // decimals.
            var infMDFe = new XElement(ns + "infMDFe", new XAttribute("Id", "MDFe" + chave), new XAttribute("versao", "3.00"),
                ide, emit, new XElement(ns + "infModal", new XAttribute("versaoModal", "3.00"), rodo), infDoc,
                MF.Seguro == null ? null : new XElement(ns + "seg", new XElement(ns + "infResp", new XElement(ns + "respSeg", MF.Seguro.RespSeg)),
                    string.IsNullOrEmpty(MF.Seguro.XSeg) ? null : new XElement(ns + "infSeg", new XElement(ns + "xSeg", MF.Seguro.XSeg), new XElement(ns + "CNPJ", MF.Seguro.CNPJXSeg_SemFormatacao)),
                    new XElement(ns + "nApol", MF.Seguro.NApol), MF.Seguro.Averbacoes?.Select(a => new XElement(ns + "nAver", a))),
                MF.tpCarga > 0 ? new XElement(ns + "prodPred", new XElement(ns + "tpCarga", MF.tpCarga.ToString("D2")), new XElement(ns + "xProd", MF.xProd),
                    MF.NCM == null ? null : new XElement(ns + "NCM", MF.StringNCM)) : null,
                new XElement(ns + "tot", new XElement(ns + "qNFe", itens.Count), new XElement(ns + "vCarga", Dec(itens.Sum(i => i.ValorCarga))),
                    new XElement(ns + "cUnid", "01"), new XElement(ns + "qCarga", Dec(itens.Sum(i => i.PesoBruto), "0.0000"))),
                string.IsNullOrEmpty(MF.InfoAdicionais) && string.IsNullOrEmpty(MF.InfoContribuinte) ? null
                    : new XElement(ns + "infAdic", string.IsNullOrEmpty(MF.InfoAdicionais) ? null : new XElement(ns + "infAdFisco", MF.InfoAdicionais),
                        string.IsNullOrEmpty(MF.InfoContribuinte) ? null : new XElement(ns + "infCpl", MF.InfoContribuinte)));

            // The Id given here matches the Id attribute of infMDFe, so the signature covers
            // infMDFe and is appended after it inside MDFe.
            var mdfe = Assinar(new XElement(ns + "MDFe", infMDFe), "MDFe" + chave);
            // idLote is the manifest id padded to 15 digits (42 gives "000000000000042"). The
            // signed XmlElement is reparsed into an XElement so it can sit inside the batch.
            var lote = new XElement(ns + "enviMDFe", new XAttribute("versao", "3.00"), new XElement(ns + "idLote", MF.idMDFe.ToString("D15")), XElement.Parse(mdfe.OuterXml));

            string arquivo = Path.Combine(Config.GetDFeFileDirectories.TempMDFe, chave + "-mdfe.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
            // Written without formatting, because added indentation would be whitespace inside the
            // signed content and would break its digest. The file is overwritten on each call.
            File.WriteAllText(arquivo, lote.ToString(SaveOptions.DisableFormatting));
            DFeEventHub.Log(this, "MDF-e assinado: " + arquivo);
            return arquivo;
        }

        /// <summary>Envia o lote do MDF-e à SEFAZ; recibo e autorização chegam por OnRetDFe.</summary>
        public void Enviar()
        {
            // Each send rebuilds and re-signs the batch from the current data instead of reusing
            // an older file.
            string arquivo = GerarXml();
            var documento = new XmlDocument();
            documento.Load(arquivo);
            // Executar sends the root element of the loaded file as the message body.
            var retorno = Executar("MDFeRecepcao", documento.DocumentElement);
            // Only this answer leads to the second step: its nRec or nProt is kept as the receipt,
            // the manifest is saved with status "PR", and the receipt is queried right away, with
            // that answer replacing the first.
            if (retorno.Codigo == 103)
            {
                MF.Recibo = retorno.Protocolo;
                MF.Status = "PR";
                ObjMF.Alterar(MF);
                var consulta = new XElement(ns + "consReciMDFe", new XAttribute("versao", "3.00"), new XElement(ns + "tpAmb", TpAmb), new XElement(ns + "nRec", MF.Recibo));
                retorno = Executar("MDFeRetRecepcao", Documento(consulta));
            }
            // The batch file path is attached only to an answer whose code is 100, whichever of
            // the two calls produced it.
            if (retorno.Codigo == 100)
                retorno.PathXML = arquivo;
            DFeEventHub.Retornar(this, retorno);
        }

        /// <summary>Situação do MDF-e pela chave.</summary>
        public void Consultar()
        {
            // Queries by the stored key; the answer goes to the hub without updating MF.
            var consulta = new XElement(ns + "consSitMDFe", new XAttribute("versao", "3.00"), new XElement(ns + "tpAmb", TpAmb), new XElement(ns + "xServ", "CONSULTAR"), new XElement(ns + "chMDFe", MF.ChaveMDFe));
            DFeEventHub.Retornar(this, Executar("MDFeConsulta", Documento(consulta)));
        }

        /// <summary>Status do serviço do MDF-e (107: em operação).</summary>
        public void ConsultarStatusServico()
        {
            // The answer is only logged; nothing is returned or sent to the screens.
            var consulta = new XElement(ns + "consStatServMDFe", new XAttribute("versao", "3.00"), new XElement(ns + "tpAmb", TpAmb), new XElement(ns + "xServ", "STATUS"));
            var retorno = Executar("MDFeStatusServico", Documento(consulta));
            DFeEventHub.Log(this, retorno.ToString());
        }

        /// <summary>
        /// The justification is MF.MotivoCancelamento as stored; the event is signed and sent by
        /// Evento.
        /// </summary>
        public void Cancelar() => Evento(TpEvento.Cancelamento, new XElement(ns + "evCancMDFe", new XElement(ns + "descEvento", "Cancelamento"),
            new XElement(ns + "nProt", MF.ProtAutorizacao), new XElement(ns + "xJust", MF.MotivoCancelamento)));

        /// <summary>
        /// The closing date is today. The state comes from the unloading state, and the city from
        /// the last item already loaded on MF; either falls back to the issuer's when missing.
        /// </summary>
        public void Encerrar() => Evento(TpEvento.Encerramento, new XElement(ns + "evEncMDFe", new XElement(ns + "descEvento", "Encerramento"),
            new XElement(ns + "nProt", MF.ProtAutorizacao), new XElement(ns + "dtEnc", DateTime.Today.ToString("yyyy-MM-dd")),
            new XElement(ns + "cUF", MF.EstadoDescar?.codEstado ?? Emitente.codEstado), new XElement(ns + "cMun", (int)(MF.Itens?.LastOrDefault()?.Cidade?.codCidade ?? Emitente.CodCidade))));

        /// <summary>
        /// The conductor's CPF is reduced to digits, as in the manifest itself.
        /// </summary>
        public void IncluirCondutor(MDFeCondutores condutor) => Evento(TpEvento.InclusaoCondutor, new XElement(ns + "evIncCondutorMDFe", new XElement(ns + "descEvento", "Inclusao Condutor"),
            new XElement(ns + "condutor", new XElement(ns + "xNome", condutor.Nome), new XElement(ns + "CPF", Auxiliar.Converter.toNumeros(condutor.CPF ?? string.Empty)))));

        /// <summary>MDF-e do emitente ainda não encerrados na SEFAZ, como estão gravados.</summary>
        public List<GenomaMDFe> ListarNaoEncerrados()
        {
            var consulta = new XElement(ns + "consMDFeNaoEnc", new XAttribute("versao", "3.00"), new XElement(ns + "tpAmb", TpAmb),
                new XElement(ns + "xServ", "CONSULTAR NÃO ENCERRADOS"), new XElement(ns + "CNPJ", Emitente.CNPJ_SemFormatacao));
            // The overload with the out parameter keeps the raw answer so the keys can be read
            // from it.
            var retorno = Executar("MDFeConsNaoEnc", Documento(consulta), out XmlNode resposta);
            // Any code other than 111 throws with the answer's text, so the caller gets either the
            // list or an exception.
            if (retorno.Codigo != 111)
                throw new ApplicationException(retorno.ToString());
            // Every chMDFe in the answer is looked up in the local store; keys with no stored
            // manifest are dropped.
            return resposta.SelectNodes("//*[local-name()='chMDFe']").Cast<XmlNode>().Select(c => ObjMF.Exibir(c.InnerText)).Where(m => m != null).ToList();
        }

        /// <summary>DAMDFE em PDF (Arquivos/PDF/MDFe/MDFe-serie-58-numero.pdf); devolve o caminho.</summary>
        public string GerarPDFdoDAMDFe()
        {
            // The series is padded to 3 digits and the number to 9, so series 1, number 123 gives
            // "MDFe-001-58-000000123.pdf". FileMode.Create overwrites an earlier PDF.
            string arquivo = Path.Combine(Config.GetDFeFileDirectories.DAMDFe, $"MDFe-{MF.Serie:D3}-58-{MF.Numero:D9}.pdf");
            Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
            var itens = MF.Itens ?? ObjMF.ExibirItens(MF.idMDFe);
            var condutores = MF.Condutores ?? ObjMF.ExibirCondutores(MF.idMDFe);
            using (var saida = new FileStream(arquivo, FileMode.Create))
            {
                var pdf = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 30, 30, 30, 30);
                iTextSharp.text.pdf.PdfWriter.GetInstance(pdf, saida);
                pdf.Open();
                var titulo = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA_BOLD, 12);
                var texto = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, 9);
                pdf.Add(new iTextSharp.text.Paragraph("DAMDFE - Documento Auxiliar de Manifesto Eletrônico de Documentos Fiscais", titulo));
                // One paragraph per line, followed by one line per item and then the notes. A null
                // conductor list prints an empty list, but the item list must not be null.
                foreach (string linha in new[]
                {
                    $"{Emitente.RazaoSocial} - CNPJ {Emitente.CNPJ} - IE {Emitente.IE}",
                    $"{Emitente.Logradouro}, {Emitente.Numero} - {Emitente.Bairro} - {Emitente.Cidade}/{Emitente.idEstado}",
                    $"Modelo 58   Série {MF.Serie}   Número {MF.Numero}   Emissão {MF.Emissao:G}   UF carregamento {MF.EstadoCarreg?.idEstado}   UF descarregamento {MF.EstadoDescar?.idEstado}",
                    $"Chave de acesso: {MF.ChaveMDFe}",
                    MF.Autorizado ? $"Protocolo de autorização: {MF.ProtAutorizacao} {MF.AutorizacaoData:G}" : "MDF-e sem autorização de uso da SEFAZ",
                    $"Veículo: {MF.Veiculo?.Placa} {MF.Veiculo?.UF?.idEstado}   RNTRC {MF.Veiculo?.RNTRC}" + (MF.Reboque == null ? string.Empty : $"   Reboque: {MF.Reboque.Placa}"),
                    "Condutores: " + string.Join("; ", condutores?.Select(c => $"{c.Nome} (CPF {c.CPF})") ?? new string[0]),
                    $"Qtd. NF-e: {itens.Count}   Valor da carga: {itens.Sum(i => i.ValorCarga):N2}   Peso bruto (kg): {itens.Sum(i => i.PesoBruto):N4}",
                    "Documentos:"
                }.Concat(itens.Select(i => $"   NF-e {i.ChaveNFe}   {i.Destinatario}   {i.Cidade?.Descricao}")).Concat(new[] { "Observações: " + MF.InfoContribuinte }))
                    pdf.Add(new iTextSharp.text.Paragraph(linha, texto));
                // Closing the document finishes writing the PDF, so it has to happen while the
                // stream is still open inside the using block.
                pdf.Close();
            }
            return arquivo;
        }

        private void Evento(TpEvento tpEvento, XElement detalhe)
        {
            // The sequence is 1, except for adding a conductor, where it is 1 plus the stored
            // conductors not flagged xInicial; with two such conductors stored it is 3.
            int sequencia = tpEvento == TpEvento.InclusaoCondutor ? (ObjMF.ExibirCondutores(MF.idMDFe)?.Count(c => !c.xInicial) ?? 0) + 1 : 1;
            // The Id is "ID", the event type number, the key and the sequence padded to 3 digits
            // (2 gives "002"). It is also the Id that Assinar references.
            string id = $"ID{(int)tpEvento}{MF.ChaveMDFe}{sequencia:D3}";
            var evento = new XElement(ns + "eventoMDFe", new XAttribute("versao", "3.00"), new XElement(ns + "infEvento", new XAttribute("Id", id),
                new XElement(ns + "cOrgao", Emitente.codEstado), new XElement(ns + "tpAmb", TpAmb), new XElement(ns + "CNPJ", Emitente.CNPJ_SemFormatacao),
                new XElement(ns + "chMDFe", MF.ChaveMDFe), new XElement(ns + "dhEvento", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz")),
                new XElement(ns + "tpEvento", (int)tpEvento), new XElement(ns + "nSeqEvento", sequencia),
                new XElement(ns + "detEvento", new XAttribute("versaoEvento", "3.00"), detalhe)));
            // The signed eventoMDFe is sent, and the event type is copied onto the answer so the
            // screens can tell which event it belongs to.
            var retorno = Executar("MDFeRecepcaoEvento", Assinar(evento, id));
            retorno.Evento = tpEvento;
            DFeEventHub.Retornar(this, retorno);
        }

        private static XmlDocument Documento(XElement elemento)
        {
            var documento = new XmlDocument();
            // Serialized without formatting so the XmlDocument holds exactly the content that will
            // be signed or sent.
            documento.LoadXml(elemento.ToString(SaveOptions.DisableFormatting));
            return documento;
        }

        /// <summary>Assinatura XML-DSig (RSA-SHA1, C14N) do primeiro filho do elemento, de Id dado.</summary>
        private XmlElement Assinar(XElement elemento, string id)
        {
            // Without a certificate nothing is signed or sent.
            var certificado = Emitente.Certificado ?? throw new ApplicationException("Certificado Digital não informado");
            var documento = Documento(elemento);
            var assinatura = new SignedXml(documento) { SigningKey = certificado.GetRSAPrivateKey() };
            assinatura.SignedInfo.SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
            // SignedXml resolves "#id" by looking for an element whose Id attribute equals id, so
            // the element signed is the one carrying that Id, not the root.
            var referencia = new Reference("#" + id) { DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1" };
            // The enveloped transform followed by C14N canonicalization is the pair of transforms
            // set on the reference.
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            referencia.AddTransform(new XmlDsigC14NTransform());
            assinatura.AddReference(referencia);
            var chave = new KeyInfo();
            // The certificate goes into KeyInfo so the receiver can check the signature without
            // any other data.
            chave.AddClause(new KeyInfoX509Data(certificado));
            assinatura.KeyInfo = chave;
            assinatura.ComputeSignature();
            // The Signature element is appended as the root's last child, after the signed
            // element.
            documento.DocumentElement.AppendChild(documento.ImportNode(assinatura.GetXml(), true));
            return documento.DocumentElement;
        }

        /// <summary>
        /// For callers that only need the parsed codes and not the raw answer.
        /// </summary>
        private DFeRetorno Executar(string servico, XmlNode dados) => Executar(servico, dados, out _);

        /// <summary>
        /// Posta a mensagem no serviço do MDF-e (SOAP 1.2, certificado do emitente) e lê cStat,
        /// xMotivo, nRec/nProt e a data; sem resposta, Codigo 0 com a mensagem do programa.
        /// </summary>
        private DFeRetorno Executar(string servico, XmlNode dados, out XmlNode resposta)
        {
            string wsdl = "http://www.portalfiscal.inf.br/mdfe/wsdl/" + servico;
            // TpAmb 2 selects the homologation host; any other value selects production. The
            // service name is used both in the path and as the .asmx name.
            string url = $"https://mdfe{(TpAmb == 2 ? "-homologacao" : string.Empty)}.svrs.rs.gov.br/ws/{servico}/{servico}.asmx";
            // The message is wrapped in mdfeDadosMsg in the service's WSDL namespace. For an
            // XmlDocument its root element is embedded, so no XML declaration ends up inside the
            // envelope.
            string envelope = "<soap12:Envelope xmlns:soap12=\"http://www.w3.org/2003/05/soap-envelope\"><soap12:Body>" +
                              $"<mdfeDadosMsg xmlns=\"{wsdl}\">{(dados is XmlDocument d ? d.DocumentElement : dados).OuterXml}</mdfeDadosMsg></soap12:Body></soap12:Envelope>";
            resposta = null;
            try
            {
                // The OR adds TLS 1.2 while keeping the protocols already enabled for the process.
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                var requisicao = (HttpWebRequest)WebRequest.Create(url);
                requisicao.Method = "POST";
                requisicao.ContentType = "application/soap+xml; charset=utf-8";
                // 30 000 ms, so a request that gets no answer within 30 seconds ends in a
                // WebException.
                requisicao.Timeout = 30000;
                // The issuer's certificate also authenticates the TLS connection, not just the
                // signature.
                requisicao.ClientCertificates.Add(Emitente.Certificado);
                byte[] corpo = Encoding.UTF8.GetBytes(envelope);
                using (var fluxo = requisicao.GetRequestStream())
                    fluxo.Write(corpo, 0, corpo.Length);
                var documento = new XmlDocument();
                using (var retorno = requisicao.GetResponse())
                    documento.Load(retorno.GetResponseStream());
                // Takes the mdfeRecepcaoResult element when present, otherwise the first child of
                // the SOAP Body, so any service's answer is found.
                resposta = documento.GetElementsByTagName("mdfeRecepcaoResult", wsdl).Cast<XmlNode>().FirstOrDefault()
                           ?? documento.GetElementsByTagName("*", "http://www.w3.org/2003/05/soap-envelope").Cast<XmlNode>().FirstOrDefault(n => n.LocalName == "Body")?.FirstChild;
            }
            catch (WebException)
            {
                // A WebException becomes an answer with Codigo 0 and a message chosen by the
                // internet check. Other exceptions, such as an unreadable response, are not caught
                // here.
                string mensagem = Auxiliar.Verificar.IsInternet(true) ? "SEFAZ Offline" : "Sem conexão com a internet";
                DFeEventHub.Log(this, mensagem);
                return new DFeRetorno { MF = MF, Motivo = mensagem };
            }

            // Copied into a local because an out parameter cannot be used inside the local
            // function below.
            XmlNode lida = resposta;
            // Searches the whole answer by local name and takes the last match in document order,
            // so when several cStat or nProt elements appear, the one that comes last wins.
            string Valor(string tag) => lida?.SelectNodes($"//*[local-name()='{tag}']").Cast<XmlNode>().LastOrDefault()?.InnerText;
            // A missing or non-numeric cStat leaves the code at 0, the same as a failed
            // connection.
            int.TryParse(Valor("cStat"), out int codigo);
            DateTime.TryParse(Valor("dhRecbto") ?? Valor("dhRegEvento"), out DateTime data);
            // nProt is preferred over nRec, which is what Enviar stores as the receipt. A date
            // that is absent or cannot be parsed becomes null.
            var dfe = new DFeRetorno { MF = MF, Codigo = codigo, Motivo = Valor("xMotivo"), Protocolo = Valor("nProt") ?? Valor("nRec"), Data = data == default ? (DateTime?)null : data };
            DFeEventHub.Log(this, dfe.ToString());
            return dfe;
        }
    }
}
