/*
 * Builds a printable boleto page as an HTML file, and separately saves ready PDF bytes to the temp
 * folder and opens them. ArquivoBoletoPDF is the entry point: it calls Auxiliares.DesenharQRCode
 * when there is a Pix code, then Auxiliares.DesenharCodigoDeBarras, and only if that call returns
 * true does it run MontarHTML, which writes the whole page to zBoleto.html in the application base
 * directory. The page refers to codbarrasboleto.png, qrcodeboleto.png, pixboleto.png, logotipo.png
 * and a per-bank bitmap by bare file name, so a browser or converter looks for them in the folder
 * that holds the HTML. SalvarPdfTempEAbrirParaImpressao takes PDF bytes from its caller, writes
 * them to the temp folder and hands the file to the shell.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Diagnostics;
using SolsaLor.PDF.Classes;
using SolsaLor.Util;

namespace SolsaLor.PDF
{
    /// <summary>
    /// Static and without fields: the only thing its methods share is the output file named by
    /// HtmlPath. Each HTML run overwrites that file, so two runs that overlap in time write to the
    /// same path and the later one decides the result.
    /// </summary>
    public static class BoletoPDF
    {
        /// <summary>
        /// Recomputed on every read, but it always resolves to the same zBoleto.html next to the
        /// running program. Image src values in the page are relative, so the HTML only finds its
        /// images if they sit in this same base directory.
        /// </summary>
        static string HtmlPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zBoleto.html");

        /// <summary>
        /// Returns false only when the barcode call returns false. Otherwise it returns
        /// MontarHTML's result, which is true or an exception. The method writes HTML only; its
        /// output is the file at HtmlPath, not a PDF. boleto and boleto.Codigos are dereferenced
        /// straight away, so neither may be null.
        /// </summary>
        public static bool ArquivoBoletoPDF(DadosParaBoletoPDF boleto)
        {
            // The QR call runs only for a non-empty Pix code, and its result is not checked.
            // MontarHTML tests the same condition before it writes the Pix block that shows
            // qrcodeboleto.png, so a boleto without Pix gets neither the call nor the image
            // reference.
            if (!string.IsNullOrEmpty(boleto.Codigos.QRCodePix))
            {
                Auxiliares.DesenharQRCode(boleto.Codigos.QRCodePix);
            }

            // The numeric arguments go to DesenharCodigoDeBarras unchanged. Its boolean result is
            // the only gate before the HTML is written, so when it returns false no HTML file is
            // created or changed.
            if (Auxiliares.DesenharCodigoDeBarras(boleto.Codigos.CodigoBarras, 300, 0.34, 14d))
            {
                return MontarHTML(boleto);
            }
            else return false;
        }

        /// <summary>
        /// Writes the page in one pass, and the order of the WriteLine calls is the order of the
        /// sections on the page: company header, payer and messages, title information, Pix block
        /// or spacer, due date and value strip, payer receipt in two tables, then the compensation
        /// slip and the barcode image. Values are interpolated as they stand, and a null string
        /// property becomes empty text. Every nested object used (Beneficiario, Pagador and their
        /// Endereco, ContaBancaria, Codigos) must be non-null, because each is dereferenced without
        /// a check.
        /// </summary>
        static bool MontarHTML(DadosParaBoletoPDF boleto)
        {
            // Cabeçalho com logotipo do banco, código e linha digitável (usado duas vezes)
            var cabecalhoBanco = new StringBuilder();
            // This row lays out three cells of 150 + 80 + 670 = 900 pixels, matching the 900-pixel
            // width of the tables it is inserted into. The 670 cell uses colspan 3, so the row
            // fills a five-column grid.
            cabecalhoBanco.AppendLine("\t\t\t\t<tr style='border-bottom:2px solid' height='40'>");
            cabecalhoBanco.AppendLine("\t\t\t\t\t<td style='vertical-align: top; border-right:2px solid; padding: 0px 10px 0px 0px;' align='Center' width='150'>");
            // The 000 custom format zero-pads an integer to three digits, so a bank number of 1
            // gives the image name 001.bmp. The same padded text appears in the alt text shown
            // when the bitmap is missing.
            cabecalhoBanco.AppendLine($"    \t\t\t\t\t<img alt='arquivo: {boleto.ContaBancaria.NumeroBanco:000}.bmp não foi encontrado.' src='{boleto.ContaBancaria.NumeroBanco:000}.bmp' width='142px' height='36px' />");
            cabecalhoBanco.AppendLine("\t\t\t\t\t</td>");
            cabecalhoBanco.AppendLine("\t\t\t\t\t<td style='border-right:2px solid; padding: 0px 5px 0px 5px;' align='Center' width='80'>");
            cabecalhoBanco.AppendLine($"    \t\t\t\t\t<font face='Calibri' style='font-size:30px; font-weight:bold'>{boleto.ContaBancaria.CodigoBanco}</font>");
            cabecalhoBanco.AppendLine("\t\t\t\t\t</td>");
            cabecalhoBanco.AppendLine("\t\t\t\t\t<td align='Right' width='670' colspan='3'>");
            // The formatted linha digitável appears here in the bank header and again in the
            // due-date strip, so both places always show the same text from Codigos.
            cabecalhoBanco.AppendLine($"    \t\t\t\t\t<font face='Calibri' style='font-size:24px; font-weight:bold'>{boleto.Codigos.LinhaDigitavelFormatada}</font>");
            cabecalhoBanco.AppendLine("\t\t\t\t\t</td>");
            cabecalhoBanco.AppendLine("\t\t\t\t</tr>");

            // With append set to false, an existing zBoleto.html is truncated and rewritten from
            // the start. This StreamWriter constructor encodes as UTF-8 by default, which matches
            // the charset declared in the meta tag below, so accented labels such as Informações
            // display correctly.
            var writer = new StreamWriter(HtmlPath, false);
            writer.WriteLine("<html>");
            writer.WriteLine("\t<head>");
            writer.WriteLine("\t\t<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            writer.WriteLine($"\t\t<title>Boleto {boleto.NossoNumero}</title>");
            writer.WriteLine("\t</head>");
            writer.WriteLine("\t<body>");
            writer.WriteLine("        <div style='position:static' align='Center'>");

            // Logotipo e informações da empresa
            writer.WriteLine("\t\t\t<!-- Tabela com logotipo e informações da empresa -->");
            // The two cells below take 192 + 708 = 900 pixels, the same fixed width used by every
            // table on the page, so the columns of all sections line up.
            writer.WriteLine("            <table style='border-bottom:2px solid #e9e7e7; width:900px; border-collapse:collapse'>");
            writer.WriteLine("\t    \t\t<tr height='40'>");
            writer.WriteLine("    \t\t\t\t<td style='padding: 0px 0px 15px 0px;' align='Right' width='192'>");
            writer.WriteLine("\t\t\t\t\t    <img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='192px' height='60px' />");
            writer.WriteLine("\t\t\t\t    </td>");
            writer.WriteLine("\t\t\t\t    <td style='vertical-align: Center; padding: 0px 0px 15px 20px;' align='Left' width='708 '>");
            writer.WriteLine($"    \t\t\t\t\t<font face='Calibri' style='font-size:16px; font-weight:bold'>{boleto.Beneficiario.RazaoSocial}</font>");
            writer.WriteLine($"\t\t\t\t\t    <font face='Calibri' style='font-size:14px'>CNPJ: {boleto.Beneficiario.CNPJ}</font><br />");
            writer.WriteLine($"\t\t\t\t\t    <font face='Calibri' style='font-size:14px'>{boleto.Beneficiario.Endereco.EnderecoExtenso}</font>");
            writer.WriteLine("\t\t\t\t    </td>");
            writer.WriteLine("\t\t\t    </tr>");
            writer.WriteLine("\t\t\t</table>");

            // Pagador e mensagens
            writer.WriteLine("\t\t\t<!-- Tabela com dados do pagador e mensagens -->");
            writer.WriteLine("\t\t\t<table style='border-bottom:2px solid #e9e7e7; width:900px; border-collapse:collapse'>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='padding: 15px 0px 0px 0px; color:#02530d;' align='Left' width='500'>");
            writer.WriteLine("    \t\t\t\t\t<font face='Calibri' style='font-size:18px; font-weight:bold'>Pagador:</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='padding: 15px 0px 0px 0px; color:#02530d;' align='Left' width='400'>");
            writer.WriteLine("    \t\t\t\t\t<font face='Calibri' style='font-size:18px; font-weight:bold'>Mensagens:</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: top; padding: 5px 0px 15px 0px;' align='Left' width='500'>");
            writer.WriteLine($"    \t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Pagador.Nome}</font><br />");
            // TipoDoc is printed as a prefix label before the document number. In the receipt and
            // slip sections it is followed by a colon, but here it is separated by a space only.
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Pagador.TipoDoc} {boleto.Pagador.CPFCNPJ}</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Pagador.Endereco.Logradouro}, {boleto.Pagador.Endereco.Numero} - {boleto.Pagador.Endereco.Bairro}</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Pagador.Endereco.Cidade}/{boleto.Pagador.Endereco.Estado} - CEP: {boleto.Pagador.Endereco.CEP}</font><br />");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: top; padding: 5px 0px 15px 0px;' align='Left' width='400'>");
            // The null test is what prevents an exception when there are no messages. When
            // Mensagens is null or empty, the cell is still written, but it stays empty and the
            // table keeps its two-column shape.
            if (boleto.Mensagens != null && boleto.Mensagens.Any())
            {
                foreach (string mensagem in boleto.Mensagens)
                {
                    writer.WriteLine($"    \t\t\t\t\t<font face='Calibri' style='font-size:12px;'>{mensagem}</font><br />");
                }
            }
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t</table>");

            // Informações sobre o título
            writer.WriteLine("\t\t\t<!-- Tabela com informações sobre o título/cobrança -->");
            writer.WriteLine(" \t\t\t<table style='width:900px; border-collapse:collapse'>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='padding: 15px 0px 0px 0px; color:#02530d;' align='Left' width='900'>");
            writer.WriteLine("    \t\t\t\t\t<font face='Calibri' style='font-size:18px; font-weight:bold'>Informações sobre o título/cobrança:</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='padding: 5px 0px 15px 0px;' align='Left' width='900'>");
            writer.WriteLine($"    \t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Informacao1}</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Informacao2}</font><br />");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t</table>");

            // PIX
            writer.WriteLine("\t\t\t<!-- Tabela com dados para PIX -->");
            // Uses the same test as ArquivoBoletoPDF, so the QR image is only referenced when the
            // QR call was made for this boleto.
            if (!string.IsNullOrEmpty(boleto.Codigos.QRCodePix))
            {
                writer.WriteLine("\t\t\t<table style='background:#e9e7e7; width:900px; border-collapse:collapse'>");
                writer.WriteLine("\t\t\t\t<tr height='110'>");
                writer.WriteLine("\t\t\t\t\t<td style='vertical-align: center; padding: 0px 0px 0px 30px; color:#02530d;' align='Left' width='550'>");
                writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:30px; font-weight:bold'>Pague via Pix</font><br />");
                writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>Basta abrir o APP do seu banco e escanear o QR Code.</font><br />");
                writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>Ou copie e cole o código abaixo:</font><br />");
                writer.WriteLine("\t\t\t\t\t</td>");
                // Both image cells use rowspan 2, so they cover the heading row and the row that
                // holds the copy-and-paste code. The widths are 550 + 150 + 200 = 900.
                writer.WriteLine("\t\t\t\t\t<td style='vertical-align: center; padding: 0px 0px 0px 0px;' align='Right' width='150' rowspan='2'>");
                writer.WriteLine("\t\t\t\t\t\t<img alt='arquivo: pixboleto.png não foi encontrado.' src='pixboleto.png' width='110px' height='39px' />");
                writer.WriteLine("\t\t\t\t\t</td>");
                writer.WriteLine("\t\t\t\t\t<td style='vertical-align:center; padding: 10px 10px 10px 0px;' align='Right' width='200' rowspan='2'>");
                writer.WriteLine("\t\t\t\t\t\t<img alt='arquivo: qrcodeboleto.png não foi encontrado.' src='qrcodeboleto.png' width='150px' height='150px' />");
                writer.WriteLine("\t\t\t\t\t</td>");
                writer.WriteLine("\t\t\t\t</tr>");
                writer.WriteLine("\t\t\t\t<tr height='61'>");
                writer.WriteLine("\t\t\t\t\t<td style='vertical-align: top; padding: 0px 0px 0px 30px; color:black; word-break: break-all;' align='Left' width='550'>");
                // The full Pix payload is printed as text. The word-break: break-all style on the
                // cell lets a long string with no spaces wrap inside the 550-pixel column instead
                // of widening the table.
                writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:12px;'>{boleto.Codigos.QRCodePix}</font>");
                writer.WriteLine("\t\t\t\t\t</td>");
                writer.WriteLine("\t\t\t\t</tr>");
                writer.WriteLine("\t\t\t</table>");
            }
            else
            {
                // The spacer row is 171 pixels high, which equals the two Pix rows of 110 + 61.
                // The sections below therefore start at roughly the same height with or without
                // Pix.
                writer.WriteLine("\t\t\t<table><tr height='171'></tr></table>");
            }

            // Vencimento, valor e código de barras
            writer.WriteLine("\t\t\t<!-- Tabela com Vencimento, Valor e Código de Barras -->");
            // The three columns take 190 + 200 + 510 = 900 pixels. The third column shows the
            // linha digitável text under the Código de Barras label; the barcode image itself is
            // placed only at the foot of the page.
            writer.WriteLine(" \t\t\t<table style='border-top:2px solid #e9e7e7; width:900px; height:60px; border-collapse:collapse'>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='padding: 15px 0px 0px 0px; color:#02530d;' align='Left' width='190'>");
            writer.WriteLine("    \t\t\t\t\t<font face='Calibri' style='font-size:18px; font-weight:bold'>Vencimento:</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='padding: 15px 0px 0px 0px; color:#02530d;' align='Left' width='200'>");
            writer.WriteLine("    \t\t\t\t\t<font face='Calibri' style='font-size:18px; font-weight:bold'>Valor:</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='padding: 15px 0px 0px 0px; color:#02530d;' align='Left' width='510'>");
            writer.WriteLine("    \t\t\t\t\t<font face='Calibri' style='font-size:18px; font-weight:bold'>Código de Barras:</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='padding: 0px 0px 15px 0px;' align='Left' width='190'>");
            // The d and C2 formats follow the current thread culture. The date is printed in the
            // short date pattern, and the value gets that culture's currency symbol and two
            // decimals; under pt-BR, 1234.5 becomes R$ 1.234,50. The same formats are used
            // wherever Vencimento and Valor appear on the page.
            writer.WriteLine($"    \t\t\t\t\t<font face='Calibri' style='font-size:20px; font-weight:bold'>{boleto.Vencimento:d}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='padding: 0px 0px 15px 0px;' align='Left' width='200'>");
            writer.WriteLine($"    \t\t\t\t\t<font face='Calibri' style='font-size:20px; font-weight:bold'>{boleto.Valor:C2}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='padding: 0px 0px 15px 0px;' align='Left' width='510'>");
            writer.WriteLine($"    \t\t\t\t\t<font face='Calibri' style='font-size:20px; font-weight:bold'>{boleto.Codigos.LinhaDigitavelFormatada}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t\t<tr>");
            // The dotted bottom border of this cell, spanning all three columns, draws the cut
            // line between the upper part of the page and the receipt below.
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px dotted #000;' align='Center' width='900' colspan=3>");
            writer.WriteLine("    \t\t\t\t\t<font face='Calibri' style='font-size:10px;'>Corte na linha pontilhada</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t</table>");

            // Recibo do pagador - parte 1
            writer.WriteLine("\t\t\t<!-- Tabela com Recibo do pagador - parte 1 -->");
            writer.WriteLine(" \t\t\t<table style='width:900px; border-collapse:collapse'>");
            writer.WriteLine("\t\t\t\t<br />");
            // The header text is built once in cabecalhoBanco, and calling ToString again here
            // writes identical rows. The receipt header and the compensation slip header therefore
            // cannot differ.
            writer.WriteLine(cabecalhoBanco.ToString());
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid;' width='900' colspan='3'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Nome do Pagador/CPF/CNPJ/Endereço</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Pagador.Nome} {boleto.Pagador.TipoDoc}: {boleto.Pagador.CPFCNPJ}</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Pagador.Endereco.EnderecoExtenso} - CEP:{boleto.Pagador.Endereco.CEP}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid;' width='900' colspan='3'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Beneficiário Final</font><br /><br />");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t</table>");

            // Recibo do pagador - parte 2
            writer.WriteLine("\t\t\t<!-- Tabela com Recibo do pagador - parte 2 -->");
            // Five equal 180-pixel cells make the 900-pixel row. The full-width rows below use
            // colspan 5, and the agency row splits the grid as 540 (colspan 3) plus 360 (colspan
            // 2).
            writer.WriteLine("\t\t\t<table style='width:900px; border-collapse:collapse'>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; border-right:2px solid;' width='180'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Nosso Número</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.NossoNumero}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; border-right:2px solid; padding: 0px 0px 0px 4px;' width='180'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Nr. Documento</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.SeuNumero}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; border-right:2px solid; padding: 0px 0px 0px 4px; background:#e9e7e7;' width='180'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Data de Vencimento</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Vencimento:d}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; border-right:2px solid; padding: 0px 0px 0px 4px; background:#e9e7e7;' width='180'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Valor do Documento</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Valor:C2}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; padding: 0px 0px 0px 4px;' width='180'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>(=) Valor Pago</font><br />");
            // The Valor Pago cell prints only the currency label and no amount taken from boleto.
            // The same applies to the Desconto, Juros/Multa and Valor Cobrado cells on the slip.
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>R$</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid;' width='900' colspan='5'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Nome do Beneficiário/CNPJ/Endereço</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Beneficiario.RazaoSocial} CNPJ: {boleto.Beneficiario.CNPJ}</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Beneficiario.Endereco.EnderecoExtenso} - CEP: {boleto.Beneficiario.Endereco.CEP}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; border-right:2px solid; padding: 0px 0px 0px 4px;' width='540' colspan='3'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Agência/Código do Beneficiário</font><br />");
            // The three trailing line breaks make this row taller, which leaves an empty area in
            // the Autenticação Mecânica cell beside it.
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.ContaBancaria.AgenciaConta}</font><br /><br /><br />");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: top; border-bottom:1px solid;' align='Center' width='360' colspan='2'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Autenticação Mecânica</font><br />");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t</table>");

            // Dados do boleto (ficha de compensação)
            writer.WriteLine("\t\t\t<!-- Tabela com dados do Boleto -->");
            // The bank header goes into its own table, which is closed before the slip table
            // opens. Its 150/80/670 columns therefore do not fix the column widths of the slip
            // grid below.
            writer.WriteLine(" \t\t\t<table style='width:900px; border-collapse:collapse'>");
            writer.WriteLine("\t\t\t\t<br />");
            writer.WriteLine(cabecalhoBanco.ToString());
            writer.WriteLine("\t\t\t</table>");
            writer.WriteLine("\t\t\t<table style='width:900px; border-collapse:collapse'>");
            writer.WriteLine("\t\t\t\t<tr>");
            // The slip uses six columns: five of 130 pixels on the left, which together make the
            // 650 taken by colspan 5, plus one 250-pixel column on the right, for 900 in total.
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; border-right:2px solid;' width='650' colspan='5'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Local de Pagamento</font><br />");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>Preferencialmente em canais eletrônicos da sua instituição financeira.</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; padding: 0px 10px 0px 4px; background:#e9e7e7;' width='250'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Data de Vencimento</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Vencimento:d}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; border-right:2px solid;' width='650' colspan='5'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Nome do Beneficiário/CNPJ</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Beneficiario.RazaoSocial} CNPJ: {boleto.Beneficiario.CNPJ}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; padding: 0px 10px 0px 4px;' width='250'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Agência/Código do Beneficiário</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.ContaBancaria.AgenciaConta}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; border-right:2px solid;' width='130'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Data do Documento</font><br />");
            // Emissao fills both Data do Documento and Data do Processamento, so the two fields
            // always show the same date.
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Emissao:d}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; border-right:2px solid; padding: 0px 10px 0px 4px;' width='130'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Nr. Documento</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.SeuNumero}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; border-right:2px solid; padding: 0px 10px 0px 4px;' width='130'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Espécie DOC</font><br />");
            // Espécie DOC, Aceite, Espécie and Quantidade are fixed literals, printed the same for
            // every boleto whatever its data.
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>DM</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; border-right:2px solid; padding: 0px 10px 0px 4px;' width='130'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Aceite</font><br />");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>A</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; border-right:2px solid; padding: 0px 10px 0px 4px;' width='130'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Data do Processamento</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Emissao:d}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='border-bottom:1px solid; padding: 0px 10px 0px 4px;' width='250'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Nosso Número</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.NossoNumero}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: top; border-bottom:1px solid; border-right:2px solid;' width='130'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Uso do Banco</font><br />");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: top; border-bottom:1px solid; border-right:2px solid; padding: 0px 10px 0px 4px;' width='130'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Carteira</font><br />");
            // Carteira is the only value in this row taken from boleto. The Uso do Banco and
            // xValor cells contain only their labels.
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.ContaBancaria.Carteira}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: top; border-bottom:1px solid; border-right:2px solid; padding: 0px 10px 0px 4px;' width='130'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Espécie</font><br />");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>R$</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: top; border-bottom:1px solid; border-right:2px solid; padding: 0px 10px 0px 4px;' width='130'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Quantidade</font><br />");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>0,00</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: top; border-bottom:1px solid; border-right:2px solid; padding: 0px 10px 0px 4px;' width='130'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>xValor</font><br />");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: top; border-bottom:1px solid; padding: 0px 10px 0px 4px; background:#e9e7e7;' width='250'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>(=) Valor do Documento</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Valor:C2}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t\t<tr>");
            // The rowspan 3 lets this cell cover the rows of Desconto/Abatimento, Juros/Multa and
            // Valor Cobrado. That is why the next two rows each contain a single 250-pixel cell.
            // The four instruction texts are printed one per line, and an empty instruction still
            // produces a blank line.
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: top; border-bottom:1px solid; border-right:2px solid;' width='650' colspan='5' rowspan='3'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Informações de Responsabilidade do Beneficiário</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.InstrucaoJuros}</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.InstrucaoMulta}</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.InstrucaoProtesto}</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.InstrucaoLimitePagto}</font><br />");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: top; border-bottom:1px solid; padding: 0px 10px 0px 4px;' width='250'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>(-) Desconto/Abatimento</font><br />");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>R$</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: top; border-bottom:1px solid; padding: 0px 10px 0px 4px;' width='250'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>(+) Juros/Multa</font><br />");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>R$</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: top; border-bottom:1px solid; padding: 0px 10px 0px 4px;' width='250'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>(=) Valor Cobrado</font><br />");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>R$</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: top; border-bottom:1px solid;' width='650' colspan='5'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Nome do Pagador/CPF/CNPJ/Endereço</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Pagador.Nome} {boleto.Pagador.TipoDoc}: {boleto.Pagador.CPFCNPJ}</font><br />");
            writer.WriteLine($"\t\t\t\t\t\t<font face='Calibri' style='font-size:14px;'>{boleto.Pagador.Endereco.EnderecoExtenso} - CEP:{boleto.Pagador.Endereco.CEP}</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: bottom; border-bottom:1px solid;' width='250'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Código de Baixa</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td width='650' colspan='5'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Beneficiário Final</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t\t<td width='250'>");
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:12px; font-weight:bold'>Autenticação Mecânica</font>");
            // The slip label is written in the same cell right after Autenticação Mecânica,
            // without a line break, so the two texts run on as one line when the width allows.
            writer.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:11px; font-weight:bold'>- Ficha de Compensação</font>");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t</table>");

            // Imagem do código de barras
            writer.WriteLine("\t\t\t<!-- Tabela com Código de Barras -->");
            writer.WriteLine("\t\t\t<table style='width:900px; border-collapse:collapse'>");
            writer.WriteLine("\t\t\t\t<tr>");
            writer.WriteLine("\t\t\t\t\t<td style='vertical-align: Center; padding: 10px 0px 0px 0px;' width='900'>");
            // The image is shown at 600 by 60 pixels whatever its pixel size. It only appears if
            // codbarrasboleto.png exists in the HTML's folder; otherwise the browser shows the alt
            // text.
            writer.WriteLine("                       <img alt='arquivo: codbarrasboleto.png não foi encontrado.' src='codbarrasboleto.png' width='600px' height='60px' />");
            writer.WriteLine("\t\t\t\t\t</td>");
            writer.WriteLine("\t\t\t\t</tr>");
            writer.WriteLine("\t\t\t</table>");
            writer.WriteLine("\t\t</div>");
            writer.WriteLine("\t</body>");
            writer.WriteLine("</html>");

            // Close flushes the text buffered by the writer to disk, so errors while writing the
            // final data can surface here. Any such error is rethrown as a plain Exception
            // carrying only the message, which means callers get an exception rather than false.
            // Dispose in the finally block runs after Close on both paths.
            try
            {
                writer.Close();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                writer.Dispose();
            }
        }

        /// <summary>
        /// Writes the bytes to a temp file, asks the shell to open it, and returns the full path
        /// without waiting for the opening program. Null or empty input throws ArgumentException
        /// before anything is written.
        /// </summary>
        public static string SalvarPdfTempEAbrirParaImpressao(byte[] pdfBytes, string nomeArquivo = null)
        {
            if (pdfBytes == null || pdfBytes.Length == 0)
                throw new ArgumentException("O PDF está vazio.");

            // Blank or whitespace-only names are replaced with a name stamped to the second. Two
            // calls within the same second get the same name, and the second call's bytes replace
            // the first's, because File.WriteAllBytes overwrites existing files.
            if (string.IsNullOrWhiteSpace(nomeArquivo))
                nomeArquivo = $"boleto_{DateTime.Now:yyyyMMdd_HHmmss}.pdf";

            // The extension check ignores case, so Boleto.PDF is kept as it is, boleto becomes
            // boleto.pdf, and boleto.txt becomes boleto.txt.pdf.
            if (!nomeArquivo.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
                nomeArquivo += ".pdf";

            // Path.Combine returns the second argument alone when it is an absolute path. A rooted
            // nomeArquivo is therefore written at that location instead of in the temp folder.
            var tempPath = Path.Combine(Path.GetTempPath(), nomeArquivo);
            File.WriteAllBytes(tempPath, pdfBytes);

            // UseShellExecute must be true, because the file is a document, not an executable. The
            // shell then opens it with whatever program is registered for .pdf. The Process
            // returned by Start is not kept, so the method neither waits for that program nor
            // checks whether it started.
            Process.Start(new ProcessStartInfo
            {
                FileName = tempPath,
                UseShellExecute = true
            });

            // The returned path points to a file left in the temp folder. This method never
            // deletes it.
            return tempPath;
        }

    }
}
