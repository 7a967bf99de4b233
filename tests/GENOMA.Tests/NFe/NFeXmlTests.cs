using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Threading;
using System.Xml;
using GENOMA.BLL.NotasFiscais;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.BLL;
using GENOMA.Tests.DAL;
using XmlSources.Classes.Bases;
using XmlSources.Classes.NFe.enviNFe_v4_00;
using Xunit;

namespace GENOMA.Tests.NFe
{
    /// <summary>
    /// NF-e 4.00 XML of a sale, made by BLLNfe (the NF-e 4.00 converter) from the document the sale
    /// became in the database, as the NF-e screen asks for it before sending.
    /// </summary>
    [Collection("DAL")]
    public class NFeXmlTests
    {
        readonly BaseDAL _base;
        public NFeXmlTests(BaseDAL b) { _base = b; }

        static X509Certificate2 Certificado() => NFSeTests.CertificadoDeTeste();

        /// <summary>
        /// The two sales of 3 and 1 pens at 2,00 as one NF-e of 15/01/2026 (cNF 12345678), with the
        /// issuer of São Paulo in homologation and the header totals as the NF-e screen saves them
        /// (the sale leaves only the invoice values there); returns the signed enviNFe.
        /// </summary>
        TEnviNFe EnvioDaVenda(X509Certificate2 certificado)
        {
            var fiscais = new DocumentosFiscaisTests(_base);
            fiscais.EstadoDoSplash();
            var emitente = Util.EmitentePadrao;
            emitente.codEstado = 35;
            emitente.RazaoSocial = "PAO & MEL <INTEGRAL> LTDA";
            emitente.NomeFantasia = "TESTE";
            emitente.Logradouro = "RUA DO EMITENTE";
            emitente.Numero = "100";
            emitente.Bairro = "CENTRO";
            emitente.Cidade = "SAO PAULO";
            emitente.CEP = "01001-000";
            emitente.IE = "110.042.490.114";
            emitente.nfeConfig.vProc = "4.00";

            long id = fiscais.NFeDeDuasVendas().idDFiscal;
            _base.Executar($"UPDATE DocumentosFiscais SET Emissao = '2026-01-15 10:00:00', cNF = '12345678', Numero = 321, Serie = '1', TotalProdutos = 8, TotalNota = 8 WHERE idDFiscal = {id}");
            DocumentosFiscais documento = new DALDocumentosFiscais().Exibir(id, true, true);
            return (TEnviNFe)new BLLNfe(certificado).ObterXmlEnvio(documento);
        }

        /// <summary>
        /// The XML read back gives the access key (Id and cDV, with the modulo-11 check digit of
        /// 35 2601 11222333000181 55 001 000000321 1 12345678), the item of both sales (4 pens at
        /// 2,00, CFOP 5102, NCM 96081000), the recipient's CPF, the issuer's name with an ampersand and
        /// angle brackets as typed and the totals of 8,00.
        /// </summary>
        [Fact]
        public void NFeDeVendaGeradaDoBanco()
        {
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                using (new EstadoUtil())
                {
                    TEnviNFe envio = EnvioDaVenda(Certificado());

                    var lido = GenericXmlClass.BuildThroughXml<TEnviNFe>(envio.XmlAssinado);
                    var nfe = lido.NFe.Single().infNFe;
                    Assert.Equal("NFe35260111222333000181550010000003211123456780", nfe.Id);
                    Assert.Equal(new[] { "0", "321", "1" }, new[] { nfe.ide.cDV, nfe.ide.nNF, nfe.ide.serie });
                    Assert.Equal("52998224725", nfe.dest.Item);
                    Assert.Equal("PAO & MEL <INTEGRAL> LTDA", nfe.emit.xNome);

                    var prod = nfe.det.Single().prod;
                    Assert.Equal(new[] { "4.0000", "2.0000000000", "8.00", "5102", "96081000" }, new[] { prod.qCom, prod.vUnCom, prod.vProd, prod.CFOP, prod.NCM });
                    Assert.Equal(new[] { "8.00", "8.00" }, new[] { nfe.total.ICMSTot.vProd, nfe.total.ICMSTot.vNF });
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = cultura; }
        }

        /// <summary>
        /// The signature made on the note (reference #NFe…, digest of infNFe) still checks against
        /// the certificate inside the batch sent to SEFAZ, and the batch's DigestValue is its digest.
        /// </summary>
        [Fact]
        public void AssinaturaDaNotaConfereNoLote()
        {
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                using (new EstadoUtil())
                {
                    var certificado = Certificado();
                    TEnviNFe envio = EnvioDaVenda(certificado);

                    var xml = new XmlDocument { PreserveWhitespace = true };
                    xml.LoadXml(envio.XmlAssinado);
                    var assinatura = new SignedXml(xml);
                    assinatura.LoadXml((XmlElement)xml.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);

                    Assert.True(assinatura.CheckSignature(certificado, true));
                    Assert.Equal(Convert.ToBase64String(((Reference)assinatura.SignedInfo.References[0]).DigestValue), envio.DigestValue);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = cultura; }
        }

        /// <summary>
        /// A status query of a cancelled note gives the cancellation's protocol (its registration,
        /// retEvento), not the authorization's that the event detail names.
        /// </summary>
        [Fact]
        public void ProtocoloDeCancelamentoDaConsulta()
        {
            var consulta = GenericXmlClass.BuildThroughXml<XmlSources.Classes.NFe.retConsSitNFe_v4_00.TRetConsSitNFe>(
                "<retConsSitNFe versao='4.00' xmlns='http://www.portalfiscal.inf.br/nfe'><cStat>101</cStat>" +
                "<protNFe versao='4.00'><infProt><nProt>135260000000001</nProt></infProt></protNFe><procEventoNFe versao='1.00'>" +
                "<evento versao='1.00'><infEvento><tpEvento>110111</tpEvento><detEvento versao='1.00'><descEvento>Cancelamento</descEvento><nProt>135260000000001</nProt><xJust>VENDA DESFEITA PELO CLIENTE</xJust></detEvento></infEvento></evento>" +
                "<retEvento versao='1.00'><infEvento><cStat>135</cStat><tpEvento>110111</tpEvento><nProt>135260000000099</nProt></infEvento></retEvento></procEventoNFe></retConsSitNFe>");

            Assert.Equal("135260000000099", new GENOMA.BLL.NotasFiscais.Converters.Classes.BLLDocumentosFiscaisNFe_4_00_Converter(null).ObterProtocoloDeCancelamento(consulta));
        }
    }
}
