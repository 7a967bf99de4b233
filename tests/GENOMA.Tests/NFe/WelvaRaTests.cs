/*
 * Runs the NF-e and MDF-e flows end to end against the test database. Estado prepares the emitter,
 * the test certificate and a fresh temporary DF-e folder. Each test then creates documents through
 * DocumentosFiscaisTests and direct SQL and calls BriviliaNFeNFCe.EmitirNF or
 * BriviliaMDFe.GerarXml. The NF-e test waits for the reply raised on DFeEventHub.OnRetDFe, then
 * checks the database and the signed batch file. The MDF-e test reads the XML file the generator
 * returns. Util's settings are static and outlive a test, so both tests restore the DF-e folder in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Threading;
using System.Xml;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Tests.BLL;
using GENOMA.Tests.DAL;
using WelvaRa;
using Xunit;

namespace GENOMA.Tests.NFe
{
    /// <summary>
    /// O motor WelvaRa como as telas o usam: a NF-e de uma venda enviada pela tela da nota, sem a
    /// SEFAZ ao alcance, e o MDF-e de uma NF-e montado e assinado.
    /// </summary>
    [Collection("DAL")]
    public class WelvaRaTests
    {
        /// <summary>
        /// Database fixture handed in by the xUnit collection "DAL"; the tests both write through
        /// it and query it.
        /// </summary>
        readonly BaseDAL _base;
        public WelvaRaTests(BaseDAL b) { _base = b; }

        /// <summary>Estado do splash com o emitente de São Paulo, a pasta DF-e temporária e o certificado de teste.</summary>
        X509Certificate2 Estado(DocumentosFiscaisTests fiscais, string pasta)
        {
            fiscais.EstadoDoSplash();
            var emitente = Util.EmitentePadrao;
            emitente.codEstado = 35;
            emitente.NomeFantasia = "TESTE";
            emitente.Logradouro = "RUA DO EMITENTE";
            emitente.Numero = "100";
            emitente.Bairro = "CENTRO";
            emitente.Cidade = "SAO PAULO";
            emitente.CEP = "01001-000";
            emitente.IE = "110.042.490.114";
            emitente.nfeConfig.vProc = "4.00";
            // The same certificate is returned so callers verify signatures against exactly the
            // one that signed.
            emitente.Certificado = NFSeTests.CertificadoDeTeste();
            // Redirects DF-e output to the given folder; callers read the generated files from
            // under it and restore the previous value themselves.
            Util.Config.GetDFeFileDirectories.Principal = pasta;
            return emitente.Certificado;
        }

        /// <summary>
        /// Checks the first XML-DSig Signature element in the document; passing true to
        /// CheckSignature verifies only the signature against the certificate's key, without
        /// validating the certificate chain.
        /// </summary>
        static bool AssinaturaConfere(XmlDocument xml, X509Certificate2 certificado)
        {
            var assinatura = new SignedXml(xml);
            assinatura.LoadXml((XmlElement)xml.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            return assinatura.CheckSignature(certificado, true);
        }

        /// <summary>
        /// A NF-e das duas vendas, lida do banco como a tela da nota a envia (BriviliaNFeNFCe.EmitirNF):
        /// o lote assinado fica em Arquivos/Assinados, a SEFAZ não responde e a tela recebe a mensagem
        /// do programa (código 0, sem conexão); a nota continua não autorizada ("NF") no banco.
        /// </summary>
        [Fact]
        public void NFeDaVendaAssinadaEEnviadaSemSefaz()
        {
            var cultura = Thread.CurrentThread.CurrentCulture;
            // Pinned to pt-BR as in the other XML tests and restored in finally.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // Null when Util.Config is not set yet; the folder is then left as the test set it.
            string principal = Util.Config?.GetDFeFileDirectories.Principal;
            // A GUID-named folder, so the single file expected in Assinados can only come from
            // this run.
            string pasta = Path.Combine(Path.GetTempPath(), "genoma-dfe-" + Guid.NewGuid().ToString("N"));
            DFeRetorno retorno = null;
            var respondeu = new ManualResetEventSlim();
            // Keeps the reply and releases the wait; the handler is removed in finally so it does
            // not catch later emissions.
            EventHandler<DFeRetorno> aoResponder = (s, e) => { retorno = e; respondeu.Set(); };
            DFeEventHub.OnRetDFe += aoResponder;
            try
            {
                using (new EstadoUtil())
                {
                    var fiscais = new DocumentosFiscaisTests(_base);
                    X509Certificate2 certificado = Estado(fiscais, pasta);
                    long id = fiscais.NFeDeDuasVendas().idDFiscal;
                    // Header totals as the NF-e screen saves them: 3 + 1 pens at 2,00 give the
                    // 8,00 checked as vNF below.
                    _base.Executar($"UPDATE DocumentosFiscais SET TotalProdutos = 8, TotalNota = 8 WHERE idDFiscal = {id}");
                    DocumentosFiscais DF = new BLLDocumentosFiscais().Exibir(id, true, true);

                    // EmitirNF is handed to FilaDaJanela.Esperar together with respondeu and a
                    // 90-second limit; the test expects true, meaning the reply event arrived.
                    Assert.True(GENOMA.Tests.UserPrincipal.InicioTests.FilaDaJanela.Esperar(() => new BriviliaNFeNFCe(DF).EmitirNF(false, false), respondeu, TimeSpan.FromSeconds(90)),
                        "a tela não recebeu a resposta");
                    Assert.Equal(0, retorno.Codigo);
                    Assert.Equal("Sem conexão com a internet", retorno.Motivo);
                    var nota = _base.Consultar($"SELECT Status, ProtAutorizacao FROM DocumentosFiscais WHERE idDFiscal = {id}").Rows[0];
                    // With no SEFAZ answer the note must not be marked "AU" or get a protocol;
                    // Trim allows for a padded Status value.
                    Assert.NotEqual("AU", nota["Status"].ToString().Trim());
                    Assert.True(string.IsNullOrEmpty(nota["ProtAutorizacao"] as string));

                    // Single fails if signing left no file or more than one.
                    string assinado = Directory.GetFiles(Path.Combine(pasta, "Arquivos", "Assinados")).Single();
                    // Whitespace is preserved because any change to it alters the canonical form
                    // and breaks the signature check.
                    var xml = new XmlDocument { PreserveWhitespace = true };
                    xml.Load(assinado);
                    Assert.Equal("enviNFe", xml.DocumentElement.LocalName);
                    // Written with a dot even though the thread culture is pt-BR.
                    Assert.Equal("8.00", xml.GetElementsByTagName("vNF")[0].InnerText);
                    Assert.True(AssinaturaConfere(xml, certificado));
                }
            }
            finally
            {
                DFeEventHub.OnRetDFe -= aoResponder;
                if (principal != null) Util.Config.GetDFeFileDirectories.Principal = principal;
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        /// <summary>
        /// O MDF-e gerado da NF-e pela tela da nota, montado por BriviliaMDFe: lote enviMDFe em
        /// Arquivos/tempMDFe com o manifesto da chave do MDF-e, a NF-e como documento descarregado,
        /// veículo e condutor, e infMDFe assinado com o certificado do emitente.
        /// </summary>
        [Fact]
        public void MDFeDaNFeMontadoEAssinado()
        {
            // Same folder handling as the NF-e test, without the culture change.
            string principal = Util.Config?.GetDFeFileDirectories.Principal;
            string pasta = Path.Combine(Path.GetTempPath(), "genoma-dfe-" + Guid.NewGuid().ToString("N"));
            try
            {
                using (new EstadoUtil())
                {
                    var fiscais = new DocumentosFiscaisTests(_base);
                    X509Certificate2 certificado = Estado(fiscais, pasta);
                    DocumentosFiscais df = fiscais.NFeDeDuasVendas();
                    // A 44-digit key written onto the NF-e so the manifest's unloaded-document
                    // entry can be compared with it.
                    string chave = "35261211222333000181550010000000011000000010";
                    // The test expects the key back as chNFe and TotalNota's 8 as vCarga 8.00.
                    _base.Executar($"UPDATE DocumentosFiscais SET ChaveNFe = '{chave}', TotalNota = 8, PesoBruto = 1.5 WHERE idDFiscal = {df.idDFiscal}");
                    // Creates vehicle 7101, which the MDF-e below refers to by id.
                    _base.Executar("INSERT INTO Veiculos (idVeiculo, Placa, idUF, idPessoa) VALUES (7101, 'XYZ9K87', 'SP', 1)");
                    var bll = new BLLMDFe();
                    var MF = new GenomaMDFe(Util.EmitentePadrao)
                    {
                        TpAmb = AmbienteMDFe.Homologacao,
                        CidadeCarreg = new Cidades { idCidade = 20 },
                        EstadoCarreg = new Estados { idEstado = "SP" },
                        Veiculo = new VeiculosMDFe { idVeiculo = 7101 },
                        Condutores = new List<MDFeCondutores> { new MDFeCondutores { xInicial = true, CPF = "529.982.247-25", Nome = "MOTORISTA" } }
                    };
                    // Stores the MDF-e for the NF-e and returns its id; number, series and issue
                    // date are then read back from the saved row so the object in memory matches
                    // what was stored.
                    MF.idMDFe = bll.GerarMDFeIdDFiscal(new List<long> { df.idDFiscal }, MF);
                    var gravado = bll.Relatorio($"WHERE m.idMDFe = {MF.idMDFe}").Rows[0];
                    MF.Numero = Convert.ToInt32(gravado["Numero"]);
                    MF.Serie = Convert.ToInt16(gravado["Serie"]);
                    MF.Emissao = Convert.ToDateTime(gravado["Emissao"]);
                    // Replaced with a vehicle carrying the plate, which veicTracao/placa in the
                    // XML is checked against.
                    MF.Veiculo = new VeiculosMDFe { idVeiculo = 7101, Placa = "XYZ9K87" };

                    string arquivo = new BriviliaMDFe(MF).GerarXml();

                    // GerarXml returns the path of the file it wrote, named after ChaveMDFe under
                    // Arquivos/tempMDFe in the redirected folder.
                    Assert.Equal(Path.Combine(pasta, "Arquivos", "tempMDFe", MF.ChaveMDFe + "-mdfe.xml"), arquivo);
                    var xml = new XmlDocument { PreserveWhitespace = true };
                    xml.Load(arquivo);
                    var ns = new XmlNamespaceManager(xml.NameTable);
                    // XPath needs a prefix bound to the document's default namespace; "m" is that
                    // binding.
                    ns.AddNamespace("m", "http://www.portalfiscal.inf.br/mdfe");
                    Assert.Equal("MDFe" + MF.ChaveMDFe, xml.SelectSingleNode("//m:infMDFe/@Id", ns).Value);
                    Assert.Equal(chave, xml.SelectSingleNode("//m:infMunDescarga/m:infNFe/m:chNFe", ns).InnerText);
                    Assert.Equal("XYZ9K87", xml.SelectSingleNode("//m:veicTracao/m:placa", ns).InnerText);
                    // The driver's CPF was given punctuated and is expected digits only.
                    Assert.Equal("52998224725", xml.SelectSingleNode("//m:condutor/m:CPF", ns).InnerText);
                    // One NF-e carried, with its 8,00 total as cargo value.
                    Assert.Equal(new[] { "1", "8.00" }, new[] { xml.SelectSingleNode("//m:tot/m:qNFe", ns).InnerText, xml.SelectSingleNode("//m:tot/m:vCarga", ns).InnerText });
                    Assert.True(AssinaturaConfere(xml, certificado));
                }
            }
            finally
            {
                // Restores the DF-e folder only when one was read before the test.
                if (principal != null) Util.Config.GetDFeFileDirectories.Principal = principal;
            }
        }
    }
}
