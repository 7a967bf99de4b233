/*
 * Checks the destinatário manifestation, the DANFE and the DF-e distribution query against the
 * shared splash state of the BaseGenoma collection. The first test saves a manifestation through
 * BLLMDe and reads it back by access key and by fiscal document id. The second writes a supplier's
 * XML to a temporary folder, drives frmNFeMDeTratarArquivo through reflection, and reads the PDF
 * it leaves beside the XML. The third points the DF-e folder at a fresh directory, opens frmNFeMDe
 * and captures its message box. It undoes its changes to Util through EstadoUtil and a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;
using GENOMA.UserInterface;
using iTextSharp.text.pdf;
using Xunit;

namespace GENOMA.Tests.BLL
{
    /// <summary>
    /// Manifestação do destinatário gravada pelo BLLMDe como a tela de manifesto faz depois do aceite
    /// da SEFAZ, e lida de volta pela chave e pela nota de entrada; o DANFE da nota baixada, pela
    /// tela que trata o arquivo. No estado do splash (BaseGenoma).
    /// </summary>
    [Collection(nameof(BaseGenoma))]
    public class MDeTests
    {
        [Fact]
        public void ManifestoGravadoVoltaPelaChaveEPelaNota()
        {
            // The same key appears in the supplier XML's file name and in NotaDoFornecedor, which
            // keeps the tests in this class consistent with each other.
            string chave = "35261299888777000166550010000012341000012345";
            var bll = new BLLMDe();
            bll.Incluir(new MDe { ChaveNFe = chave, Sequencia = 1, Protocolo = "135260000000001", dhRegEvento = DateTime.Now.ToString("G"), Evento = 210200, Emissao = DateTime.Now, Justificativa = "", idDFiscal = 880001 });

            // Single() fails the test if the key returns no row or more than one.
            MDe lido = bll.ExibirPorChave(chave).Single();
            // The description is expected to come from the saved event code 210200, not from any
            // stored text. 880001L must be a long: object[] equality compares each boxed element,
            // so an int 880001 would not equal a long idDFiscal.
            Assert.Equal(new object[] { "135260000000001", "Confirmacao da Operacao", 880001L }, new object[] { lido.Protocolo, lido.DescricaoEvento, lido.idDFiscal });
            Assert.Equal(chave, bll.ExibirPorIdDFiscal(880001).Single().ChaveNFe);
        }

        /// <summary>
        /// The NF-e a supplier issued to the company, downloaded by frmNFeMDe; its "Imprimir o
        /// DANFE do arquivo" option draws the DANFE beside the XML file (the file has no carrier,
        /// export, ISS, withheld-tax or additional-info groups).
        /// </summary>
        [Fact]
        public void DanfeDoXmlBaixadoPeloManifesto()
        {
            // A new folder for each run means a PDF left by an earlier run cannot satisfy the
            // asserts below.
            string pasta = Path.Combine(Path.GetTempPath(), "mde_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            // The PDF read back at 84 has the same base name with .pdf in place of .xml, so the
            // form is expected to write it beside the XML.
            string xml = Path.Combine(pasta, "35261299888777000166550010000012341000012345_procNFe.xml");
            File.WriteAllText(xml, NotaDoFornecedor, Encoding.UTF8);

            using (var frm = new frmNFeMDeTratarArquivo(xml))
            {
                ((RadioButton)typeof(frmNFeMDeTratarArquivo).GetField("rbImprimir", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).Checked = true;
                // rbImprimir and btOk_Click are private, so the option and the click are reached
                // by reflection without showing the form. Invoke wraps every exception in
                // TargetInvocationException, and only a Win32Exception inside it is ignored; any
                // other failure fails the test.
                try { typeof(frmNFeMDeTratarArquivo).GetMethod("btOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty }); }
                // the PDF is then opened through the shell, which Mono can't do
                catch (TargetInvocationException e) when (e.InnerException is Win32Exception) { }
            }

            var leitor = new PdfReader(Path.Combine(pasta, "35261299888777000166550010000012341000012345_procNFe.pdf"));
            // Text drawn on the page shows up as string operands in the page's content stream, so
            // plain Contains checks can find it once the bytes are read as code page 1252.
            string pagina = Encoding.GetEncoding(1252).GetString(leitor.GetPageContent(1));
            leitor.Close();
            Assert.Contains("FR-2231", pagina);
            Assert.Contains("PASTILHA DE FREIO DIANTEIRA", pagina);
            // This is the nProt from protNFe, so the DANFE is expected to carry the authorization
            // protocol.
            Assert.Contains("135260000123456", pagina);
            // 2027-02-08 is the due date of the second dup. It is formatted with the current
            // culture, as the DANFE is expected to print it.
            Assert.Contains(new DateTime(2027, 2, 8).ToShortDateString(), pagina);
        }

        /// <summary>
        /// frmNFeMDe's query as the screen opens it, on a new install (the schema zip beside the
        /// executable written from the BLL's resources and unpacked into the DF-e folder): the
        /// distribution request (last NSU) validates against distDFeInt_v1.01.xsd and goes to the
        /// national environment's service, which can't be reached here, so the screen shows that
        /// failure; the request by access key validates as well, and one without the CNPJ does not.
        /// </summary>
        [Fact]
        public void ConsultaDaDistribuicao_ValidadaChegaAoServico()
        {
            string principal = Util.Config.GetDFeFileDirectories.Principal;
            string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "mde_dfe_" + Guid.NewGuid().ToString("N"))).FullName;
            var mensagens = new List<string>();
            Exception porChave = null;
            try
            {
                using (new EstadoUtil())
                {
                    Util.EmitentePadrao = new GENOMA.DAL.DALEmitentes().EmitentePadrao();
                    Util.EmitentePadrao.Certificado = NFSeTests.CertificadoDeTeste();
                    Util.Config.GetDFeFileDirectories.Principal = pasta;
                    // With the zip removed, PrepararPastaXMLs has to write it again before
                    // unpacking. The assert at 116 then checks that the schema reached the new
                    // folder.
                    File.Delete(Path.Combine(Application.StartupPath, "schemas.zip"));
                    BLLNFe.PrepararPastaXMLs(false, null);
                    Assert.True(File.Exists(Path.Combine(pasta, "SchemasNFe", "distDFeInt_v1.01.xsd")));

                    // This WinForms timer fires only while messages are pumped, which the loop at
                    // 131 does. Each tick closes any open message box and keeps the text it held.
                    using (var t = new Timer { Interval = 200 })
                    using (var frm = new frmNFeMDe())
                    {
                        t.Tick += (s, e) =>
                        {
                            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                            {
                                // All private string fields of the box are joined together,
                                // because the message text is among them. The check at 141
                                // therefore uses Contains and not equality.
                                mensagens.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f))));
                                f.Close();
                            }
                        };
                        t.Start();
                        frm.Show();
                        // The loop pumps messages for at most 60 seconds, stopping at the first
                        // captured box. If no box appears, mensagens stays empty and Assert.Single
                        // at 141 fails.
                        for (var fim = DateTime.Now.AddSeconds(60); mensagens.Count == 0 && DateTime.Now < fim; System.Threading.Thread.Sleep(20)) Application.DoEvents();
                    }
                    string url = new BLLNFe().WebService("AN", Util.EmitentePadrao.nfeConfig.tpAmb, "NFeDistribuicaoDFe", TipoEmissaoNFe.Normal);
                    // A WebException means the by-key request passed validation and failed only
                    // when it reached the network. A validation failure would throw a different
                    // exception.
                    porChave = Record.Exception(() => new Brivilia.GenomaNFe.NFeXml.Implementacao.NFeXml(Util.EmitentePadrao).NFeDistDFeInteresse(url, false, true, "35261299888777000166550010000012341000012345", 0));
                    Assert.IsAssignableFrom<System.Net.WebException>(porChave);

                    // This request has tpAmb, cUFAutor and distNSU but no CNPJ, so Valida is
                    // expected to reject it.
                    string semCNPJ = "<distDFeInt xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"1.01\"><tpAmb>2</tpAmb><cUFAutor>11</cUFAutor><distNSU><ultNSU>000000000000000</ultNSU></distNSU></distDFeInt>";
                    Assert.False(Brivilia.GenomaNFe.NFeXml.Classes.Validador.Valida(Brivilia.GenomaNFe.NFeXml.Classes.ServicoNFe.NFeDistribuicaoDFe, Brivilia.GenomaNFe.NFeXml.Classes.TipoRecepcaoEvento.Nenhum,
                        Brivilia.GenomaNFe.NFeXml.Classes.VersaoServico.ve101, pasta, semCNPJ, false));
                }
                // Exactly one box must have appeared, and its text must include the message of the
                // direct by-key call. This shows the screen displays the service failure.
                Assert.Contains(porChave.Message, Assert.Single(mensagens));
            }
            finally { Util.Config.GetDFeFileDirectories.Principal = principal; }
        }

        /// <summary>
        /// The supplier's authorized NF-e (nfeProc), with one item of 250.00 and two installments
        /// of 125.00.
        /// </summary>
        const string NotaDoFornecedor = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<nfeProc xmlns=""http://www.portalfiscal.inf.br/nfe"" versao=""4.00""><NFe><infNFe Id=""NFe35261299888777000166550010000012341000012345"" versao=""4.00"">
<ide><cUF>35</cUF><cNF>00001234</cNF><natOp>VENDA DE MERCADORIA</natOp><mod>55</mod><serie>1</serie><nNF>1234</nNF><dhEmi>2026-12-10T09:00:00-03:00</dhEmi><dhSaiEnt>2026-12-10T10:00:00-03:00</dhSaiEnt><tpNF>1</tpNF><idDest>2</idDest><cMunFG>3550308</cMunFG><tpImp>1</tpImp><tpEmis>1</tpEmis><cDV>5</cDV><tpAmb>1</tpAmb><finNFe>1</finNFe><indFinal>0</indFinal><indPres>9</indPres><procEmi>0</procEmi><verProc>1.0</verProc></ide>
<emit><CNPJ>99888777000166</CNPJ><xNome>DISTRIBUIDORA DE PECAS PAULISTA LTDA</xNome><enderEmit><xLgr>AV PAULISTA</xLgr><nro>1000</nro><xBairro>BELA VISTA</xBairro><cMun>3550308</cMun><xMun>SAO PAULO</xMun><UF>SP</UF><CEP>01310100</CEP></enderEmit><IE>111222333444</IE><CRT>3</CRT></emit>
<dest><CNPJ>11222333000181</CNPJ><xNome>OFICINA SAO JORGE LTDA</xNome><enderDest><xLgr>RUA DAS PALMEIRAS</xLgr><nro>100</nro><xBairro>CENTRO</xBairro><cMun>5002704</cMun><xMun>CAMPO GRANDE</xMun><UF>MS</UF><CEP>79002000</CEP><cPais>1058</cPais><xPais>BRASIL</xPais></enderDest><indIEDest>1</indIEDest><IE>281234567</IE></dest>
<det nItem=""1""><prod><cProd>FR-2231</cProd><cEAN>SEM GTIN</cEAN><xProd>PASTILHA DE FREIO DIANTEIRA</xProd><NCM>87083090</NCM><CFOP>6102</CFOP><uCom>JG</uCom><qCom>4.0000</qCom><vUnCom>62.5000000000</vUnCom><vProd>250.00</vProd><cEANTrib>SEM GTIN</cEANTrib><uTrib>JG</uTrib><qTrib>4.0000</qTrib><vUnTrib>62.5000000000</vUnTrib><indTot>1</indTot></prod>
<imposto><ICMS><ICMS00><orig>0</orig><CST>00</CST><modBC>3</modBC><vBC>250.00</vBC><pICMS>12.00</pICMS><vICMS>30.00</vICMS></ICMS00></ICMS><PIS><PISAliq><CST>01</CST><vBC>250.00</vBC><pPIS>1.65</pPIS><vPIS>4.13</vPIS></PISAliq></PIS><COFINS><COFINSAliq><CST>01</CST><vBC>250.00</vBC><pCOFINS>7.60</pCOFINS><vCOFINS>19.00</vCOFINS></COFINSAliq></COFINS></imposto></det>
<total><ICMSTot><vBC>250.00</vBC><vICMS>30.00</vICMS><vICMSDeson>0.00</vICMSDeson><vFCP>0.00</vFCP><vBCST>0.00</vBCST><vST>0.00</vST><vFCPST>0.00</vFCPST><vFCPSTRet>0.00</vFCPSTRet><vProd>250.00</vProd><vFrete>0.00</vFrete><vSeg>0.00</vSeg><vDesc>0.00</vDesc><vII>0.00</vII><vIPI>0.00</vIPI><vIPIDevol>0.00</vIPIDevol><vPIS>4.13</vPIS><vCOFINS>19.00</vCOFINS><vOutro>0.00</vOutro><vNF>250.00</vNF></ICMSTot></total>
<transp><modFrete>9</modFrete></transp>
<cobr><fat><nFat>1234</nFat><vOrig>250.00</vOrig><vDesc>0.00</vDesc><vLiq>250.00</vLiq></fat><dup><nDup>001</nDup><dVenc>2027-01-09</dVenc><vDup>125.00</vDup></dup><dup><nDup>002</nDup><dVenc>2027-02-08</dVenc><vDup>125.00</vDup></dup></cobr>
<pag><detPag><tPag>15</tPag><vPag>250.00</vPag></detPag></pag>
</infNFe></NFe>
<protNFe versao=""4.00""><infProt><tpAmb>1</tpAmb><verAplic>SP_NFE_PL009_V4</verAplic><chNFe>35261299888777000166550010000012341000012345</chNFe><dhRecbto>2026-12-10T09:01:00-03:00</dhRecbto><nProt>135260000123456</nProt><digVal>abc=</digVal><cStat>100</cStat><xMotivo>Autorizado o uso da NF-e</xMotivo></infProt></protNFe>
</nfeProc>";
    }
}
