/*
 * Feeds ImportarOFX the same bank statement twice: once in the SGML form of OFX 1.x, with header
 * lines and open tags, and once in the XML form of OFX 2.x. Both must yield the same bank,
 * account, period and transaction rows. A second test checks that a file with no OFX block is
 * refused with an exception naming OFX.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Auxiliar;
using Xunit;

namespace GENOMA.Tests.Auxiliar
{
    public class ImportarOFXTests
    {
        /// <summary>
        /// Saved as Windows-1252 to match its CHARSET header, so "Transferência" reads correctly
        /// only if that encoding is honoured; its credit amount uses a comma, "2000,00", where the
        /// XML copy uses a dot.
        /// </summary>
        private const string Sgml =
@"OFXHEADER:100
DATA:OFXSGML
VERSION:102
SECURITY:NONE
ENCODING:USASCII
CHARSET:1252
COMPRESSION:NONE
OLDFILEUID:NONE
NEWFILEUID:NONE

<OFX>
<SIGNONMSGSRSV1>
<SONRS>
<STATUS>
<CODE>0
<SEVERITY>INFO
</STATUS>
<DTSERVER>20240315120000[-3:BRT]
<LANGUAGE>POR
<FI>
<ORG>Banco do Brasil
<FID>001
</FI>
</SONRS>
</SIGNONMSGSRSV1>
<BANKMSGSRSV1>
<STMTTRNRS>
<TRNUID>1
<STATUS>
<CODE>0
<SEVERITY>INFO
</STATUS>
<STMTRS>
<CURDEF>BRL
<BANKACCTFROM>
<BANKID>001
<BRANCHID>1234-5
<ACCTID>98765-0
<ACCTTYPE>CHECKING
</BANKACCTFROM>
<BANKTRANLIST>
<DTSTART>20240301
<DTEND>20240315235959[-3:BRT]
<STMTTRN>
<TRNTYPE>DEBIT
<DTPOSTED>20240305100000[-3:BRT]
<TRNAMT>-150.75
<FITID>20240305001
<CHECKNUM>000123
<MEMO>Pagamento de boleto
</STMTTRN>
<STMTTRN>
<TRNTYPE>CREDIT
<DTPOSTED>20240310
<TRNAMT>2000,00
<FITID>X1
<NAME>Transferência Cia &amp; Filhos
<MEMO>
</STMTTRN>
</BANKTRANLIST>
<LEDGERBAL>
<BALAMT>1849.25
<DTASOF>20240315
</LEDGERBAL>
</STMTRS>
</STMTTRNRS>
</BANKMSGSRSV1>
</OFX>
";

        /// <summary>
        /// Saved as UTF-8 without a byte order mark; its dates keep the "[-3:BRT]" suffix, as in
        /// the SGML copy.
        /// </summary>
        private const string Xml =
@"<?xml version=""1.0"" encoding=""UTF-8"" standalone=""no""?>
<?OFX OFXHEADER=""200"" VERSION=""211"" SECURITY=""NONE"" OLDFILEUID=""NONE"" NEWFILEUID=""NONE""?>
<OFX>
  <SIGNONMSGSRSV1><SONRS><STATUS><CODE>0</CODE><SEVERITY>INFO</SEVERITY></STATUS>
    <DTSERVER>20240315120000[-3:BRT]</DTSERVER><LANGUAGE>POR</LANGUAGE>
    <FI><ORG>Banco do Brasil</ORG><FID>001</FID></FI></SONRS></SIGNONMSGSRSV1>
  <BANKMSGSRSV1><STMTTRNRS><TRNUID>1</TRNUID><STATUS><CODE>0</CODE><SEVERITY>INFO</SEVERITY></STATUS>
    <STMTRS><CURDEF>BRL</CURDEF>
      <BANKACCTFROM><BANKID>001</BANKID><BRANCHID>1234-5</BRANCHID><ACCTID>98765-0</ACCTID><ACCTTYPE>CHECKING</ACCTTYPE></BANKACCTFROM>
      <BANKTRANLIST><DTSTART>20240301</DTSTART><DTEND>20240315235959[-3:BRT]</DTEND>
        <STMTTRN><TRNTYPE>DEBIT</TRNTYPE><DTPOSTED>20240305100000[-3:BRT]</DTPOSTED><TRNAMT>-150.75</TRNAMT>
          <FITID>20240305001</FITID><CHECKNUM>000123</CHECKNUM><MEMO>Pagamento de boleto</MEMO></STMTTRN>
        <STMTTRN><TRNTYPE>CREDIT</TRNTYPE><DTPOSTED>20240310</DTPOSTED><TRNAMT>2000.00</TRNAMT>
          <FITID>X1</FITID><NAME>Transferência Cia &amp; Filhos</NAME><MEMO></MEMO></STMTTRN>
      </BANKTRANLIST>
      <LEDGERBAL><BALAMT>1849.25</BALAMT><DTASOF>20240315</DTASOF></LEDGERBAL>
    </STMTRS></STMTTRNRS></BANKMSGSRSV1>
</OFX>
";

        /// <summary>
        /// Writes the exact bytes of the chosen encoding to a new temporary file and returns its
        /// path; GetBytes adds no preamble, so no BOM is written, and callers delete the file.
        /// </summary>
        private static string Gravar(string conteudo, Encoding codificacao)
        {
            string arquivo = Path.GetTempFileName();
            File.WriteAllBytes(arquivo, codificacao.GetBytes(conteudo));
            return arquivo;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ImportaExtratoNasFormasSgmlEXml(bool xml)
        {
            string arquivo = xml ? Gravar(Xml, new UTF8Encoding(false)) : Gravar(Sgml, Encoding.GetEncoding(1252));
            try
            {
                ImportarOFX ofx = new ImportarOFX(arquivo);

                Assert.Equal("Banco do Brasil", ofx.Banco);
                // The bank code "001" is expected as the number 1.
                Assert.Equal(1, ofx.idBanco);
                Assert.Equal("1234-5", ofx.agencia);
                Assert.Equal("98765-0", ofx.numConta);
                // Both a plain date and a date-time with the "[-3:BRT]" suffix are accepted, and
                // the suffix leaves the clock time as written, so 20240315235959 gives 23:59:59.
                Assert.Equal(new DateTime(2024, 3, 1), ofx.dataInicial);
                Assert.Equal(new DateTime(2024, 3, 15, 23, 59, 59), ofx.dataFinal);

                Assert.Equal(2, ofx.lancamentos.Rows.Count);
                DataRow debito = ofx.lancamentos.Rows[0];
                Assert.Equal(new DateTime(2024, 3, 5, 10, 0, 0), debito["Data"]);
                Assert.Equal("000123", debito["Documento"]);
                // The negative TRNAMT -150.75 is expected as a positive 150.75, with the sign
                // moved into the DC column as "D".
                Assert.Equal(150.75m, debito["Valor"]);
                Assert.Equal("D", debito["DC"]);
                Assert.Equal("Pagamento de boleto", debito["Descricao"]);

                DataRow credito = ofx.lancamentos.Rows[1];
                // Documento takes CHECKNUM when present ("000123" above) and otherwise FITID, as
                // "X1" here.
                Assert.Equal("X1", credito["Documento"]);
                Assert.Equal(2000m, credito["Valor"]);
                Assert.Equal("C", credito["DC"]);
                // With an empty MEMO the description comes from NAME, and the "&amp;" entity is
                // expected decoded to "&".
                Assert.Equal("Transferência Cia & Filhos", credito["Descricao"]);
            }
            finally { File.Delete(arquivo); }
        }

        [Fact]
        public void ArquivoSemBlocoOFXELancado()
        {
            string arquivo = Gravar("data;valor\n01/03/2024;10,00\n", Encoding.ASCII);
            try
            {
                // ThrowsAny accepts any exception type, so only the message mentioning OFX is
                // pinned.
                Exception erro = Assert.ThrowsAny<Exception>(() => new ImportarOFX(arquivo));
                Assert.Contains("OFX", erro.Message);
            }
            finally { File.Delete(arquivo); }
        }
    }
}
