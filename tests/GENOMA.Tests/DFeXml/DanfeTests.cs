/*
 * Draws two DANFEs straight to PDF and checks the drawn text: an NF-e DANFE from NFeXml, and an
 * NFC-e DANFE in A4 from NFCeXml. Each test builds an issuer and a DocumentosFiscais in memory,
 * assigns Util.EmitentePadrao and Util.Config, draws the PDF, then opens it with iTextSharp's
 * PdfReader. The first test writes to a temporary file it names itself. The second lets the
 * library build the path under a temporary DFe root and restores the previous root afterwards. The
 * assertions search the raw content stream of page 1, so each expected text must appear there as
 * one unbroken string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Brivilia.GenomaERP.NFCeXML.Implementacao;
using Brivilia.GenomaNFe.NFeXml.Implementacao;
using GENOMA.Modelos;
using iTextSharp.text.pdf;
using Xunit;

namespace GENOMA.Tests.DFeXml
{
    // DANFE of an NF-e (Brivilia.GenomaNFe.NFeXml) and DANFE NFC-e in A4 (Brivilia.GenomaERP.NFCeXML), drawn from documents built here as the
    // invoice screen and the point of sale print them. They set Util's issuer and configuration,
    // so they run in the "Util" collection. (The XML itself is not tested here: GerarXML reads the
    // authorised CPF/CNPJ list from the database.)
    [Collection("Util")]
    public class DanfeTests
    {
        /// <summary>
        /// NF-e in homologation (tpAmb 2) with the receipt stub enabled and a single item line; the
        /// drawing must fit on one page.
        /// </summary>
        [Fact]
        public void DanfeTrazCabecalhoEItensDaNota()
        {
            var emitente = new Emitentes
            {
                RazaoSocial = "OFICINA SAO JORGE LTDA",
                CNPJ = "11.222.333/0001-81",
                IE = "28.123.456-7",
                Logradouro = "RUA DAS PALMEIRAS",
                Numero = "100",
                Bairro = "CENTRO",
                Cidade = "CAMPO GRANDE",
                idEstado = "MS",
                CEP = "79002-000",
                Fone = "(67) 3333-4444",
                nfeConfig = new NFeConfig { tpImp = 1, tpAmb = 2, DanfeCanhoto = "S" }
            };
            Util.EmitentePadrao = emitente;
            // A fresh Configuracoes so the drawing works from default settings and not from
            // whatever an earlier test in the collection left in Util.
            Util.Config = new Configuracoes();

            // Itens is left empty on the note because GerarDANFE takes the item lines as a
            // separate argument.
            var nota = new DocumentosFiscais
            {
                Tipo = "N",
                Modelo = "55",
                Serie = "1",
                Numero = 4321,
                cNF = "12345678",
                TipoEmissao = 1,
                Emissao = new DateTime(2026, 12, 14, 10, 30, 0),
                EmitenteUF = "50",
                EmitenteCNPJ = "11222333000181",
                Status = "AU",
                ProtAutorizacao = "150260000012345",
                Natureza = "VENDA DE MERCADORIA",
                TipoOperacao = 1,
                DataSaida = new DateTime(2026, 12, 14),
                HoraSaida = new TimeSpan(11, 0, 0),
                Nome = "MARIA DAS DORES",
                CPFCNPJ = "123.456.789-09",
                TotalProdutos = 150m,
                TotalNota = 150m,
                Itens = new List<DocumentosFiscaisItens>()
            };
            var itens = new List<DocumentosFiscaisItens>
            {
                new DocumentosFiscaisItens
                {
                    // The line total of 2 × 75,00 = 150,00 matches TotalProdutos and TotalNota on
                    // the note, so the drawn totals agree with the item.
                    cProd = "PNEU175", Descricao = "PNEU ARO 14 175/70", NCM = 40111000, idTabelaA = "0", idTabelaB = "102",
                    CFOP = 5102, UnidComercial = "UN", QtdeComercial = 2, VUnitComercial = 75m, ValorTotal = 150m
                }
            };

            // A Guid in the name gives every run its own PDF path, so parallel or repeated runs
            // never collide.
            string pdf = Path.Combine(Path.GetTempPath(), "danfe_" + Guid.NewGuid().ToString("N") + ".pdf");
            // An empty duplicatas list, so the drawing has no installment data to place.
            new NFeXml(emitente).GerarDANFE(nota, itens, pdf, new List<DFeDuplicatas>());

            var leitor = new PdfReader(pdf);
            Assert.Equal(1, leitor.NumberOfPages);
            // The content stream is decoded as Windows-1252 so that accented text such as
            // "HOMOLOGAÇÃO" can be matched as an ordinary C# string.
            string pagina = Encoding.GetEncoding(1252).GetString(leitor.GetPageContent(1));
            Assert.Contains("PNEU ARO 14 175/70", pagina);
            Assert.Contains("OFICINA SAO JORGE LTDA", pagina);
            // Homologation (tpAmb 2): the recipient's name gives way to the no-fiscal-value notice.
            Assert.Contains("NF-e EMITIDA EM AMBIENTE DE HOMOLOGAÇÃO - SEM VALOR FISCAL", pagina);
            Assert.DoesNotContain("MARIA DAS DORES", pagina);
        }

        /// <summary>
        /// NFC-e (model 65) paid with 30,00 in cash (tPag 1) against a total of 24,50, giving a
        /// change of 30,00 − 24,50 = 5,50. The A4 DANFE must show that change, the item, and the
        /// state's consultation address.
        /// </summary>
        [Fact]
        public void DanfeA4TrazItemPagamentoETrocoEConsultaDaUF()
        {
            // A unique folder used as the DFe root, so the expected PDF path below can be built
            // from it.
            string pasta = Path.Combine(Path.GetTempPath(), "nfce_" + Guid.NewGuid().ToString("N"));
            var emitente = new Emitentes
            {
                RazaoSocial = "Mercearia Boa Vista Ltda", CNPJ = "11.222.333/0001-81", IE = "281234567",
                Logradouro = "Av. Afonso Pena", Numero = "1500", Bairro = "Centro", Cidade = "Campo Grande",
                idEstado = "MS", codEstado = 50
            };
            Util.EmitentePadrao = emitente;
            // NFC-e in production (tpAmb 1). The configured Consumidor has idPessoa 1, the same id
            // the note carries, which is why the page is expected to read "CONSUMIDOR NÃO
            // IDENTIFICADO".
            Util.Config = new Configuracoes
            {
                nfceConfig = new NFCeConfig { tpAmb = 1, vQRCode = "2" },
                Consumidor = new Pessoas { idPessoa = 1 }
            };
            // The DFe root lives in the user's registry: set for this test, put back at the end.
            string principalAnterior = Util.Config.GetDFeFileDirectories.Principal;
            Util.Config.GetDFeFileDirectories.Principal = pasta;

            var nfce = new DocumentosFiscais
            {
                Tipo = "N", Modelo = "65", Serie = "1", Numero = 77, cNF = "87654321", TipoEmissao = 1,
                Emissao = new DateTime(2026, 12, 14, 9, 15, 0), EmitenteUF = "50", EmitenteCNPJ = "11222333000181",
                Status = "AU", ProtAutorizacao = "150260000067890", DataAutorizacao = new DateTime(2026, 12, 14, 9, 16, 0),
                idPessoa = 1, TotalProdutos = 24.50m, TotalNota = 24.50m,
                QRCode = "https://www.dfe.ms.gov.br/nfce/qrcode?p=50261211222333000181650010000000771876543210|2|1|1|ABCDEF",
                Itens = new List<DocumentosFiscaisItens>
                {
                    new DocumentosFiscaisItens { idDFiscalItem = 1, idItem = 10, Descricao = "CAFE TORRADO 500G", QtdeComercial = 1, VUnitComercial = 24.50m, ValorTotal = 24.50m }
                },
                DetalhesPagto = new List<DetalhesPagto> { new DetalhesPagto { tPag = 1, vPag = 30m, Troco = 5.50m } }
            };

            string pdf;
            // The try/finally puts the previous root back even when DANFEA4 throws, so a failure
            // here does not leave the user setting pointing at a temporary folder.
            try { pdf = new NFCeXml(null, emitente).DANFEA4(nfce); }
            finally { Util.Config.GetDFeFileDirectories.Principal = principalAnterior; }

            // Worked path: root, then Arquivos, PDF and the year and month of the note's December
            // 2026 dates (202612). The file name is Numero 77 padded to nine digits (000000077),
            // then Modelo 65, then Serie 1 padded to three digits (001).
            Assert.Equal(Path.Combine(pasta, "Arquivos", "PDF", "202612", "000000077-65-001.pdf"), pdf);
            var leitor = new PdfReader(pdf);
            string pagina = Encoding.GetEncoding(1252).GetString(leitor.GetPageContent(1));
            Assert.Contains("CAFE TORRADO 500G", pagina);
            Assert.Contains("Troco R$", pagina);
            // Commas are turned into dots first, so 5,50 matches whichever decimal separator the
            // drawing used.
            Assert.Contains("5.50", pagina.Replace(',', '.'));
            // The consultation address follows the issuer's state, MS (codEstado 50).
            Assert.Contains("www.dfe.ms.gov.br/nfce/consulta", pagina);
            Assert.Contains("CONSUMIDOR NÃO IDENTIFICADO", pagina);
        }
    }
}
