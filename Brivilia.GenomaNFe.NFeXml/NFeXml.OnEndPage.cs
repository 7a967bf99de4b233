/*
 * Draws the fixed frame of a DANFE (the printed companion of an NF-e) on a PDF page as an iText
 * page event, reading invoice data from objNFe and issuer data and settings from emitente.
 * OnEndPage builds up to nine PdfPTable blocks from top to bottom: receipt stub, issuer header
 * with barcode and key, recipient, invoices, tax totals, transport, ISSQN, additional data and a
 * footer line. When the issue environment or status calls for it, it stamps a large rotated
 * watermark under the page content. It then writes each table at fixed absolute coordinates, with
 * one layout for tpImp 1 and another for every other value. It also reads Duplicatas, npages and
 * the configured logo directory.
 */
#region Usings

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using static GENOMA.Modelos.Util;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Font = iTextSharp.text.Font;
using Image = iTextSharp.text.Image;
using PdfWriter = iTextSharp.text.pdf.PdfWriter;
using Rectangle = iTextSharp.text.Rectangle;

#endregion

namespace Brivilia.GenomaNFe.NFeXml.Implementacao
{
    public partial class NFeXml
    {
        #region Embutidas

        private partial class HeaderFooter : PdfPageEventHelper
        {
            /// <summary>
            /// iText calls this at the end of every page, so the whole frame, fonts included, is
            /// rebuilt and redrawn on each page. The page number and the total page count are taken
            /// from the writer and npages at that moment. Nothing is returned; all output goes to
            /// the writer's content layers. An exception thrown anywhere here, such as a null
            /// Status or a short access key, aborts the page.
            /// </summary>
            public override void OnEndPage(PdfWriter writer, Document doc)
            {
                // Joins the PDF directory, the nine-digit note number, "-55-" and the series as a
                // three-digit number. For number 123 and series "1" the name ends in
                // 000000123-55-001.pdf. Convert.ToInt16 throws FormatException when the series is
                // not numeric and OverflowException when it is above 32767.
                var pdfFile = Config.GetDFeFileDirectories.PDF + objNFe.Numero.ToString("000000000") + "-55-" +
                              Convert.ToInt16(objNFe.Serie).ToString("000") +
                              ".pdf";

                // The logo path is checked with File.Exists further down, so a missing or empty
                // setting only removes the logo and widens the company cell.
                var logo = Config.GetDFeFileDirectories.Logo;

                // The six fonts are Times-Roman at 6, 7 and 8 points, each in a normal and a bold
                // weight. Most labels use the 6-point normal font and key values use the bold
                // ones.
                var _fonte6 = FontFactory.GetFont("Times-Roman", 6, Font.NORMAL, BaseColor.Black);
                var _fonte6N = FontFactory.GetFont("Times-Roman", 6, Font.BOLD, BaseColor.Black);
                var _fonte7 = FontFactory.GetFont("Times-Roman", 7, Font.NORMAL, BaseColor.Black);
                var _fonte7N = FontFactory.GetFont("Times-Roman", 7, Font.BOLD, BaseColor.Black);
                var _fonte8 = FontFactory.GetFont("Times-Roman", 8, Font.NORMAL, BaseColor.Black);
                var _fonte8N = FontFactory.GetFont("Times-Roman", 8, Font.BOLD, BaseColor.Black);

                // Light grey fill shared by the rotated section titles of the tpImp 2 layout and
                // by the "Valor Total da Nota" cell in both layouts.
                var bc_colunasHeader = new BaseColor(211, 211, 211);

                // tbHeader_1 is the receipt stub that the recipient signs. It is built in one of
                // two shapes: a horizontal strip, or a narrow vertical strip with rotated text
                // when tpImp is 2.
                PdfPTable tbHeader_1;

                // Any tpImp value other than 2 gets the horizontal stub. The placement code at the
                // end tests tpImp == 1 instead, so a value that is neither 1 nor 2 builds this
                // stub but places it with the tpImp 2 coordinates.
                if (emitente.nfeConfig.tpImp != 2)
                {
                    // The four columns give a two-row stub: the "RECEBEMOS DE" text spanning three
                    // columns plus the NF-e label, then date, receiver, value and invoice, and
                    // number and series. A dashed cut line spanning all four columns goes above or
                    // below these rows.
                    tbHeader_1 = new PdfPTable(4);
                    // iText needs TotalWidth to lay out a table written with WriteSelectedRows at
                    // absolute coordinates. Using doc.Right minus doc.Left makes the table as wide
                    // as the page's margin box.
                    tbHeader_1.TotalWidth = doc.Right - doc.Left;

                    // Relative widths summing to 8.5. The 4.5 column takes 4.5/8.5 of the width,
                    // about 53%, and holds the receiver text.
                    tbHeader_1.SetWidths(new[] {1.5f, 4.5f, 1.5f, 1f});

                    // The colspan of 3 plus the single NF-e cell after it fill the four columns of
                    // the first row exactly.
                    var c1_0 = new PdfPCell(new Paragraph("RECEBEMOS DE " + emitente.RazaoSocial +
                                                          " O(S) PRODUTO(S) CONSTANTE DA NF INDICADA AO LADO", _fonte6));
                    // At 10 points the first row holds one line of 6-point text; longer company
                    // names do not make the row taller.
                    c1_0.Colspan = 3;
                    c1_0.FixedHeight = 10f;
                    // UseAscender lets iText place the first line of text by the font's ascender,
                    // which pulls text close to the top border in these short fixed-height cells.
                    c1_0.UseAscender = true;

                    var c2_0 = new PdfPCell();
                    var ph2_0 = new Paragraph("NF-e", _fonte7N);
                    ph2_0.Alignment = Element.ALIGN_CENTER;
                    c2_0.AddElement(ph2_0);
                    c2_0.VerticalAlignment = Element.ALIGN_CENTER;
                    c2_0.UseAscender = true;

                    var c3_0 = new PdfPCell(new Paragraph("DATA DE RECEBIMENTO", _fonte6));
                    c3_0.FixedHeight = 30f;
                    c3_0.UseAscender = true;

                    // In environment 2 the notice "SEM VALOR FISCAL" replaces the recipient's name
                    // on the stub. The recipient block further down uses the same rule.
                    var iRecebedor = emitente.nfeConfig.tpAmb == 2
                        ? "NF-e EMITIDA EM AMBIENTE DE HOMOLOGAÇÃO - SEM VALOR FISCAL"
                        : objNFe.Nome;
                    var c4_0 = new PdfPCell(new Paragraph("RECEBEDOR: " + iRecebedor, _fonte6));
                    c4_0.FixedHeight = 30f;
                    c4_0.UseAscender = true;

                    var c5_0 = new PdfPCell();
                    // "C2" formats the net invoice value as currency with two decimals in the
                    // current culture, so the symbol and separators follow the machine's regional
                    // settings.
                    var ph5_0 = new Paragraph("VALOR: " + objNFe.FaturaValLiquido.ToString("C2"), _fonte6);
                    var ph6_0 = new Paragraph("Nº DA FATURA: " + objNFe.FaturaNumero, _fonte6);
                    ph5_0.SpacingAfter = 5f;
                    c5_0.AddElement(ph5_0);
                    c5_0.AddElement(ph6_0);
                    c5_0.FixedHeight = 30f;
                    c5_0.UseAscender = true;

                    var c6_0 = new PdfPCell();
                    // Number padded to nine digits, for example 4521 becomes 000004521. The series
                    // string is left-padded with zeros to three characters, so "1" becomes 001; a
                    // longer series is left as it is.
                    var ph7_0 = new Paragraph("Nº: " + objNFe.Numero.ToString("000000000"), _fonte7N);
                    var ph8_0 =
                        new Paragraph("SÉRIE: " + objNFe.Serie.PadLeft(3, '0'), _fonte7N);
                    ph7_0.SpacingBefore = 5f;
                    c6_0.AddElement(ph7_0);
                    c6_0.AddElement(ph8_0);
                    c6_0.FixedHeight = 30f;
                    c6_0.UseAscender = true;

                    // 236 hyphens in the 7-point font form the dashed cut line. The cell has no
                    // border and no top padding, so only the dashes show.
                    var cd = new PdfPCell(new Paragraph(new string('-', 236), _fonte7));
                    cd.Colspan = 4;
                    cd.Border = PdfPCell.NO_BORDER;
                    cd.PaddingTop = 0f;

                    #region Adiciona as células na tabela

                    // With DanfeCanhoto "R" the cut line row comes first, above the stub; with any
                    // other value it comes last. The placement code puts the stub at the page top
                    // only for "C".
                    if (emitente.nfeConfig.DanfeCanhoto == "R")
                    {
                        tbHeader_1.AddCell(cd);
                        tbHeader_1.AddCell(c1_0);
                        tbHeader_1.AddCell(c2_0);
                        tbHeader_1.AddCell(c3_0);
                        tbHeader_1.AddCell(c4_0);
                        tbHeader_1.AddCell(c5_0);
                        tbHeader_1.AddCell(c6_0);
                    }
                    else
                    {
                        // Cells fill the four columns left to right: c1_0 (span 3) and c2_0 make
                        // row one, c3_0 to c6_0 make row two, and cd (span 4) makes row three.
                        tbHeader_1.AddCell(c1_0);
                        tbHeader_1.AddCell(c2_0);
                        tbHeader_1.AddCell(c3_0);
                        tbHeader_1.AddCell(c4_0);
                        tbHeader_1.AddCell(c5_0);
                        tbHeader_1.AddCell(c6_0);
                        tbHeader_1.AddCell(cd);
                    }

                    #endregion
                }
                else
                {
                    // Vertical stub for tpImp 2, 70 points wide. Widths 15, 35 and 10 out of 60
                    // give columns of about 17.5, 40.8 and 11.7 points. Text in most cells is
                    // rotated 90 degrees so it reads up the page edge.
                    tbHeader_1 = new PdfPTable(3);
                    // A fixed 70 points matters later: the stub is written at x 20 and the other
                    // blocks at x 95, so 20 + 70 = 90 leaves a 5-point gap between them.
                    tbHeader_1.TotalWidth = 70f;

                    tbHeader_1.SetWidths(new[] {15f, 35f, 10f});

                    var c2_0 = new PdfPCell(new Paragraph("RECEBEMOS DE " + emitente.RazaoSocial +
                                                          " O(S) PRODUTO(S) CONSTANTE DA NF INDICADA AO LADO", _fonte6));

                    // This cell spans rows two and three of the first column, so the "RECEBEMOS"
                    // text runs along the whole height below the number block.
                    c2_0.Rowspan = 2;
                    c2_0.Rotation = 90;
                    var c3_0 = new PdfPCell();
                    var ph2_0 = new Paragraph("NF-e", _fonte7N);
                    // Number and series share one paragraph, split by Environment.NewLine, so that
                    // they fit in the single header cell on top of the vertical strip.
                    var ph3_0 = new Paragraph(
                        "Nº: " + objNFe.Numero.ToString("000000000") + Environment.NewLine + "SÉRIE: " +
                        objNFe.Serie.PadLeft(3, '0'),
                        _fonte7N);
                    ph2_0.Alignment = Element.ALIGN_CENTER;
                    ph3_0.Alignment = Element.ALIGN_CENTER;
                    ph3_0.SpacingBefore = 3f;
                    c3_0.AddElement(ph2_0);
                    c3_0.AddElement(ph3_0);
                    // Row one is this cell across columns one and two. The cut line cell c05_0
                    // fills column three for all three rows.
                    c3_0.Colspan = 2;


                    var c03_0 = new PdfPCell(new Paragraph("DATA DE RECEBIMENTO", _fonte6));
                    c03_0.Rotation = 90;
                    var iRecebedor = emitente.nfeConfig.tpAmb == 2
                        ? "NF-e EMITIDA EM AMBIENTE DE HOMOLOGAÇÃO - SEM VALOR FISCAL"
                        : objNFe.Nome;
                    var c04_0 = new PdfPCell(new Paragraph("RECEBEDOR: " + iRecebedor, _fonte6));
                    c04_0.Rotation = 90;
                    // The 440-point fixed height sets the length of the vertical strip. The date
                    // cell below it then fills row three.
                    c04_0.FixedHeight = 440f;

                    // Rowspan 3 keeps the rotated dashed line in the third column from the top row
                    // down. This works only because it is added right after c3_0.
                    var c05_0 = new PdfPCell(new Paragraph(new string('-', 236), _fonte7));
                    c05_0.Rowspan = 3;
                    c05_0.Border = PdfPCell.NO_BORDER;
                    c05_0.Rotation = 90;
                    c05_0.HorizontalAlignment = Element.ALIGN_CENTER;

                    #region Adiciona as células na tabela

                    // The order of these calls decides the grid: c3_0 (span 2) and c05_0 close row
                    // one. c2_0 takes column one of rows two and three. c04_0 and then c03_0 fill
                    // column two of rows two and three.
                    tbHeader_1.AddCell(c3_0);
                    tbHeader_1.AddCell(c05_0);
                    tbHeader_1.AddCell(c2_0);
                    tbHeader_1.AddCell(c04_0);
                    tbHeader_1.AddCell(c03_0);

                    #endregion
                }

                //***********************************************************
                //**************************Tabela 2*************************
                //***********************************************************

                var tbHeader_2 = new PdfPTable(6);
                // The issuer header has six columns. Its first row is logo, company, DANFE box and
                // barcode (span 3). Its second row is operation nature and access key. Its third
                // row is CNPJ, substitute IE, IE and protocol.
                tbHeader_2.TotalWidth = doc.Right - doc.Left;

                // Relative widths summing to 6. The last column is the narrowest, 0.6 of 6, and
                // the barcode cell covers the last three columns, 2.6 of 6.
                tbHeader_2.SetWidths(new[] {1.1f, 1.3f, 1f, 1f, 1f, 0.6f});
                var c4_1 = new PdfPCell();
                // With a logo, the image takes column one and c4_1 column two, so 1 + 1 + 1 + 3 =
                // 6 columns. Without one, c4_1 spans two columns, giving 2 + 1 + 3 = 6, so the row
                // stays full either way.
                if (File.Exists(logo))
                {
                    var image = Image.GetInstance(logo);
                    // ScaleToFit keeps the aspect ratio while fitting inside 90 by 20 points. A
                    // 300 by 100 logo becomes 60 by 20.
                    image.ScaleToFit(90f, 20f);

                    // Adding the Image straight to the table makes iText wrap it in a cell built
                    // from the table's default cell settings, not from the cells made here.
                    tbHeader_2.AddCell(image);

                    // Paragrafo Empresa
                }
                else
                {
                    c4_1.Colspan = 2;
                }

                var p_1_1 = new Paragraph(emitente.RazaoSocial, _fonte8);
                p_1_1.Alignment = Element.ALIGN_CENTER;
                c4_1.AddElement(p_1_1);

                // Paragrafo Endereço Empresa
                var p_3_1 = new Paragraph(emitente.Logradouro + " " + emitente.Numero + Environment.NewLine +
                                          emitente.Bairro + Environment.NewLine + emitente.Cidade + " " +
                                          emitente.idEstado + Environment.NewLine +
                                          "CEP: " + emitente.CEP + "TEL:" + emitente.Fone, _fonte6);
                // The address block lists street and number, district, city and state, then postal
                // code and phone, centered under the company name in the 6-point font.
                p_3_1.Alignment = Element.ALIGN_CENTER;
                c4_1.AddElement(p_3_1);

                var c5_1 = new PdfPCell();

                // Nested two-column table for the DANFE box. The title spans both columns, the
                // entry/exit legend sits next to the boxed operation digit, and number, series and
                // sheet count span both columns at the bottom.
                var tb5_1 = new PdfPTable(2);
                tb5_1.WidthPercentage = 100f;
                // Widths 2.5 to 1 give the legend about 71% of the box and the boxed digit about
                // 29%.
                tb5_1.SetWidths(new[] {2.5f, 1f});

                // The nested cells have no borders except c5_1_3, so the only frame drawn inside
                // the box is around the operation digit.
                var c5_1_1 = new PdfPCell();
                var ph5_1_1 = new Paragraph("DANFE", _fonte8N);
                var ph5_1_2 = new Paragraph("Documento Auxiliar da Nota Fiscal Eletrônica", _fonte6);

                ph5_1_1.Alignment = Element.ALIGN_CENTER;
                ph5_1_2.Alignment = Element.ALIGN_CENTER;

                c5_1_1.AddElement(ph5_1_1);
                c5_1_1.AddElement(ph5_1_2);

                c5_1_1.HorizontalAlignment = Element.ALIGN_CENTER;
                c5_1_1.Colspan = 2;
                c5_1_1.Border = PdfPCell.NO_BORDER;
                c5_1_1.UseAscender = true;

                // The legend lists the two operation codes; the digit printed beside it in c5_1_3
                // shows which one applies.
                var c5_1_2 = new PdfPCell();
                c5_1_2.AddElement(new Chunk("0-ENTRADA", _fonte6));
                c5_1_2.AddElement(new Chunk("1-SAÍDA", _fonte6));
                c5_1_2.Border = PdfPCell.NO_BORDER;
                c5_1_2.UseAscender = true;


                // TipoOperacao is printed as is, for example 1 for an exit. The same value chooses
                // the entry or exit labels in the recipient block.
                var c5_1_3 = new PdfPCell(new Paragraph(objNFe.TipoOperacao.ToString(), _fonte6N));
                c5_1_3.HorizontalAlignment = Element.ALIGN_CENTER;
                c5_1_3.PaddingTop = 7f;
                c5_1_3.UseAscender = true;


                // These Chunks stack in the cell because iText adds each element on its own line
                // when the cell holds elements added with AddElement.
                var c5_1_4 = new PdfPCell();
                c5_1_4.AddElement(new Chunk("Nº: " + objNFe.Numero.ToString("000000000"), _fonte6N));
                c5_1_4.AddElement(new Chunk("SÉRIE: " + objNFe.Serie.PadLeft(3, '0'), _fonte6N));
                // writer.PageNumber is the page being finished, so the third page of five shows
                // "FOLHA(S): 3 de 5".
                c5_1_4.AddElement(new Chunk("FOLHA(S): " + writer.PageNumber.ToString() + " de " + npages.ToString(),
                    _fonte6N));
                c5_1_4.HorizontalAlignment = Element.ALIGN_CENTER;
                c5_1_4.Colspan = 2;
                c5_1_4.Border = PdfPCell.NO_BORDER;
                c5_1_4.UseAscender = true;

                tb5_1.AddCell(c5_1_1);
                tb5_1.AddCell(c5_1_2);
                tb5_1.AddCell(c5_1_3);
                tb5_1.AddCell(c5_1_4);
                c5_1.AddElement(tb5_1);

                var c6_1 = new PdfPCell();
                c6_1.HorizontalAlignment = Element.ALIGN_CENTER;
                c6_1.Colspan = 3;

                // Code 128 barcode of the access key, filling the three-column cell to the right
                // of the DANFE box.
                var codigoBarras = new Barcode128();
                codigoBarras.CodeType = Barcode128.CODE128;
                // ChecksumText together with GenerateChecksum makes iText add the Code 128 check
                // character and include it in the text printed under the bars.
                codigoBarras.ChecksumText = true;
                codigoBarras.GenerateChecksum = true;
                codigoBarras.Code = objNFe.ChaveNFe;
                codigoBarras.BarHeight = 55f;

                // The barcode is drawn by iText on the page's content. A null or empty key fails
                // while the barcode is being built.
                var img = codigoBarras.CreateImageWithBarcode(writer.DirectContent, BaseColor.Black, BaseColor.White);

                // The "CONTROLE DO FISCO" caption sits above the barcode image. The 15-point side
                // padding keeps the bars away from the cell borders.
                var p_6_1 = new Paragraph("CONTROLE DO FISCO", _fonte6);
                p_6_1.Alignment = Element.ALIGN_CENTER;
                p_6_1.SpacingAfter = 5f;

                c6_1.AddElement(p_6_1);
                c6_1.AddElement(img);
                c6_1.PaddingLeft = 15f;
                c6_1.PaddingRight = 15f;

                // Operation nature spans three columns and, together with the access key cell
                // (span 3), fills the second row of the six-column header.
                var c7_1 = new PdfPCell();
                var p_7_1 = new Paragraph("Natureza da Operação", _fonte6);
                var p_7_2 = new Paragraph(objNFe.Natureza, _fonte6);

                c7_1.AddElement(p_7_1);
                c7_1.AddElement(p_7_2);

                c7_1.Colspan = 3;
                c7_1.UseAscender = true;

                var c8_1 = new PdfPCell();

                // Status is trimmed before each comparison, so padded codes such as "CA " still
                // match. A null Status throws NullReferenceException here. "CA" shows both the
                // authorization and the cancellation protocols with their timestamps.
                if (objNFe.Status.Trim() == "CA")
                {
                    var p_8_1 =
                        new Paragraph(
                            "Protocolo de autorização: " + objNFe.ProtAutorizacao + " - " + objNFe.Emissao.ToString(),
                            _fonte6);
                    var p_8_2 = new Paragraph(
                        "Protocolo de Cancelamento: " + objNFe.ProtCancelamento + " - " +
                        objNFe.DataCancelamento.ToString(),
                        _fonte6);

                    c8_1.AddElement(p_8_1);
                    c8_1.AddElement(p_8_2);
                }
                else if (objNFe.Status.Trim() == "DN")
                {
                    // "DN" has no protocol number; it shows a fixed denial notice and the issue
                    // timestamp in bold.
                    var p_8_1 = new Paragraph("Uso Denegado : Irregularidade fiscal do destinatário", _fonte6);
                    var p_8_2 =
                        new Paragraph("NFe DENEGADA - " + objNFe.Emissao.ToString(), _fonte6N);
                    p_8_2.Alignment = Element.ALIGN_CENTER;

                    c8_1.AddElement(p_8_1);
                    c8_1.AddElement(p_8_2);
                }
                else
                {
                    // Every other status, "AU" included, shows the authorization protocol and the
                    // issue timestamp, printed with the default DateTime format of the current
                    // culture.
                    var p_8_1 = new Paragraph("Protocolo de autorização da NF-e", _fonte6);
                    var p_8_2 =
                        new Paragraph(objNFe.ProtAutorizacao + " - " + objNFe.Emissao.ToString(), _fonte6N);
                    p_8_2.Alignment = Element.ALIGN_CENTER;

                    c8_1.AddElement(p_8_1);
                    c8_1.AddElement(p_8_2);
                }

                // The protocol cell spans three columns, so CNPJ, substitute IE and IE (one column
                // each) plus this cell make the third row's six columns.
                c8_1.Colspan = 3;
                c8_1.UseAscender = true;

                // CNPJ and IE come from emitente as stored; no formatting or masking is applied
                // here.
                var c9_1 = new PdfPCell();
                var p_9_1 = new Paragraph("CNPJ", _fonte6);
                var p_9_2 = new Paragraph(emitente.CNPJ, _fonte6);

                c9_1.AddElement(p_9_1);
                c9_1.AddElement(p_9_2);

                c9_1.UseAscender = true;

                var c10_1 = new PdfPCell();
                var p_10_1 = new Paragraph("Inscrição Estadual Sub. Tributário", _fonte6);
                var p_10_2 = new Paragraph(objNFe.IESubstituto, _fonte6);

                c10_1.AddElement(p_10_1);
                c10_1.AddElement(p_10_2);

                c10_1.UseAscender = true;

                var c11_1 = new PdfPCell();
                var p_11_1 = new Paragraph("Inscrição Estadual", _fonte6);
                var p_11_2 = new Paragraph(emitente.IE, _fonte6);

                c11_1.AddElement(p_11_1);
                c11_1.AddElement(p_11_2);

                c11_1.UseAscender = true;

                // The access key cell needs ChaveNFe to be exactly 44 characters or more:
                // Substring(40, 4) reads characters 40 to 43.
                var c12_1 = new PdfPCell();
                var p_12_1 = new Paragraph(
                    "Chave de Acesso da NF-e e para Consulta de autenticidade: www.nfe.fazenda.gov.br", _fonte6);
                // Splits the key into eleven groups of four for readability, so 44 characters
                // become groups like "3519 0612 ...". A key shorter than 44 throws
                // ArgumentOutOfRangeException; characters past the 44th are dropped.
                var p_12_2 =
                    new Paragraph(string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10}",
                        objNFe.ChaveNFe.Substring(0, 4),
                        objNFe.ChaveNFe.Substring(4, 4), objNFe.ChaveNFe.Substring(8, 4),
                        objNFe.ChaveNFe.Substring(12, 4), objNFe.ChaveNFe.Substring(16, 4),
                        objNFe.ChaveNFe.Substring(20, 4),
                        objNFe.ChaveNFe.Substring(24, 4), objNFe.ChaveNFe.Substring(28, 4),
                        objNFe.ChaveNFe.Substring(32, 4),
                        objNFe.ChaveNFe.Substring(36, 4), objNFe.ChaveNFe.Substring(40, 4)), _fonte6N);
                p_12_2.Alignment = Element.ALIGN_CENTER;

                c12_1.AddElement(p_12_1);
                c12_1.AddElement(p_12_2);

                c12_1.Colspan = 3;
                c12_1.UseAscender = true;

                #region Adiciona as células na tabela

                // Nine cells plus the optional logo fill three rows of six columns. Adding them
                // out of this order would shift cells into the wrong rows, since PdfPTable fills
                // strictly left to right.
                tbHeader_2.AddCell(c4_1);
                tbHeader_2.AddCell(c5_1);
                tbHeader_2.AddCell(c6_1);
                tbHeader_2.AddCell(c7_1);
                tbHeader_2.AddCell(c12_1);
                tbHeader_2.AddCell(c9_1);
                tbHeader_2.AddCell(c10_1);
                tbHeader_2.AddCell(c11_1);
                tbHeader_2.AddCell(c8_1);

                #endregion


                //***********************************************************
                //**************************Tabela 3*************************
                //***********************************************************
                PdfPTable tbHeader_3;
                PdfPCell c1_2;

                // For tpImp 2 every section gets an extra narrow first column holding a rotated,
                // grey-filled title. The other layout puts the title in its own borderless row
                // above the fields.
                if (emitente.nfeConfig.tpImp == 2)
                {
                    // Eight columns: the 0.18 title column plus seven equal field columns. The
                    // title cell spans the three field rows.
                    tbHeader_3 = new PdfPTable(8);
                    tbHeader_3.SetWidths(new[] {0.18f, 1f, 1f, 1f, 1f, 1f, 1f, 1f});
                    c1_2 = new PdfPCell(new Phrase("DESTINATÁRIO" + Environment.NewLine + "REMETENTE", _fonte6N));
                    // Rowspan 3 matches the three rows of seven field cells that follow, so each
                    // row starts in column two.
                    c1_2.Rowspan = 3;
                    c1_2.Rotation = 90;
                    c1_2.HorizontalAlignment = Element.ALIGN_CENTER;
                    c1_2.BackgroundColor = bc_colunasHeader;
                }
                else
                {
                    // Seven equal columns. The title cell spans all seven, giving a text-only row
                    // above the fields.
                    tbHeader_3 = new PdfPTable(7);
                    tbHeader_3.SetWidths(new[] {1f, 1f, 1f, 1f, 1f, 1f, 1f});
                    c1_2 = new PdfPCell(new Phrase("DESTINATÁRIO/REMETENTE", _fonte6N));
                    c1_2.Colspan = 7;
                    c1_2.Border = Rectangle.NO_BORDER;
                }

                // Set after the branch so that both shapes get the full margin width needed by
                // WriteSelectedRows.
                tbHeader_3.TotalWidth = doc.Right - doc.Left;

                var c2_2 = new PdfPCell();

                // In environment 2 the recipient name is replaced by the no-fiscal-value notice,
                // the same rule used on the stub.
                var iNomeRazaoSocial = string.Empty;

                if (emitente.nfeConfig.tpAmb == 2)
                    iNomeRazaoSocial = "NF-e EMITIDA EM AMBIENTE DE HOMOLOGAÇÃO - SEM VALOR FISCAL";
                else iNomeRazaoSocial = objNFe.Nome;

                var p_2 = new Paragraph("Nome/Razão Social", _fonte6);
                var ph2 = new Paragraph(iNomeRazaoSocial, _fonte6);

                c2_2.AddElement(p_2);
                c2_2.AddElement(ph2);
                c2_2.Colspan = 5;
                c2_2.UseAscender = true;

                // Row one is name (span 5), CNPJ/CPF and issue date: 5 + 1 + 1 = 7 columns.
                var c3_2 = new PdfPCell();

                var p_3 = new Paragraph("CNPJ/CPF", _fonte6);
                var pd_3_1 = new Paragraph(objNFe.CPFCNPJ, _fonte6);

                c3_2.AddElement(p_3);
                c3_2.AddElement(pd_3_1);

                c3_2.UseAscender = true;

                var c4_2 = new PdfPCell();
                var p_3_2 = new Paragraph("Data Emissão", _fonte6);
                // Issue date as two-digit day, two-digit month and four-digit year, separated by
                // slashes. Unlike the protocol cell, no time is shown.
                var p_3_3 = new Paragraph(objNFe.Emissao.ToString("dd/MM/yyyy"), _fonte6);

                c4_2.AddElement(p_3_2);
                c4_2.AddElement(p_3_3);

                c4_2.UseAscender = true;

                var c5_2 = new PdfPCell();
                var p_4_1 = new Paragraph("Endereço", _fonte6);
                var p_4_2 = new Paragraph(objNFe.Logradouro + " Nº" + objNFe.NumEndereco, _fonte6);

                c5_2.AddElement(p_4_1);
                c5_2.AddElement(p_4_2);

                c5_2.Colspan = 3;
                c5_2.UseAscender = true;

                var c6_2 = new PdfPCell();
                var p_5_1 = new Paragraph("Bairro/Distrito", _fonte6);
                var p_5_2 = new Paragraph(objNFe.Bairro, _fonte6);

                c6_2.AddElement(p_5_1);
                c6_2.AddElement(p_5_2);

                c6_2.Colspan = 2;
                c6_2.UseAscender = true;

                var c7_2 = new PdfPCell();
                var p_5_3 = new Paragraph("CEP", _fonte6);
                var p_5_4 = new Paragraph(objNFe.Cep, _fonte6);

                c7_2.AddElement(p_5_3);
                c7_2.AddElement(p_5_4);

                c7_2.UseAscender = true;

                var c8_2 = new PdfPCell();
                var iDataEntradaSaida = string.Empty;
                var iDataEntradaSaida_Texto = string.Empty;
                var iDataEntradaSaida_Valor = string.Empty;
                var iHoraEntradaSaida = string.Empty;

                // TipoOperacao 0 selects the entry date and time; any other value, not just 1,
                // selects the exit date and time.
                if (objNFe.TipoOperacao == 0)
                {
                    iDataEntradaSaida = "Data de Entrada";
                    iDataEntradaSaida_Texto = "Hora de Entrada";
                    // The date and time here must hold a value, because .Value is read without a
                    // check. For an entry note, an empty DataEntrada or HoraEntrada stops the page
                    // with an exception.
                    iDataEntradaSaida_Valor = objNFe.DataEntrada.Value.ToString("dd/MM/yyyy");
                    iHoraEntradaSaida = objNFe.HoraEntrada.Value.ToString();
                }
                else
                {
                    // The exit pair is read with .Value in the same way, so exit notes need
                    // DataSaida and HoraSaida set.
                    iDataEntradaSaida = "Data de Saída";
                    iDataEntradaSaida_Texto = "Hora de Saída";

                    iDataEntradaSaida_Valor = objNFe.DataSaida.Value.ToString("dd/MM/yyyy");
                    iHoraEntradaSaida = objNFe.HoraSaida.Value.ToString();
                }

                // Row two is address (span 3), district (span 2), postal code and the entry/exit
                // date: 3 + 2 + 1 + 1 = 7 columns.
                var pd_6_1 = new Paragraph(iDataEntradaSaida, _fonte6);
                var p_6_2 = new Paragraph(iDataEntradaSaida_Valor, _fonte6);

                c8_2.AddElement(pd_6_1);
                c8_2.AddElement(p_6_2);

                c8_2.UseAscender = true;

                // Row three is city (span 2), phone, state, IE, Suframa and entry/exit time: 2 + 1
                // + 1 + 1 + 1 + 1 = 7 columns.
                var c09_2 = new PdfPCell();
                var ph6_1 = new Paragraph("Município", _fonte6);
                var ph6_2 = new Paragraph(objNFe.Cidade, _fonte6);

                c09_2.AddElement(ph6_1);
                c09_2.AddElement(ph6_2);

                c09_2.Colspan = 2;
                c09_2.UseAscender = true;

                var c10_2 = new PdfPCell();
                var pd_7_1 = new Paragraph("Fone/Fax", _fonte6);
                var pd_7_2 = new Paragraph(objNFe.Telefone, _fonte6);

                c10_2.AddElement(pd_7_1);
                c10_2.AddElement(pd_7_2);

                c10_2.UseAscender = true;

                var c11_2 = new PdfPCell();
                var pd_8_1 = new Paragraph("UF", _fonte6);
                var pd_8_2 = new Paragraph(objNFe.UF, _fonte6);

                c11_2.AddElement(pd_8_1);
                c11_2.AddElement(pd_8_2);

                c11_2.UseAscender = true;

                // The recipient's IE, from objNFe. The IE in the header row comes from emitente.
                var c12_2 = new PdfPCell();
                var pd_9_1 = new Paragraph("Inscrição Estadual", _fonte6);
                var pd_9_2 = new Paragraph(objNFe.IE, _fonte6);

                c12_2.AddElement(pd_9_1);
                c12_2.AddElement(pd_9_2);

                c12_2.UseAscender = true;

                var c13_2 = new PdfPCell();
                var pd_10_1 = new Paragraph("Suframa", _fonte6);
                var pd_10_2 = new Paragraph(objNFe.codSuframa, _fonte6);

                c13_2.AddElement(pd_10_1);
                c13_2.AddElement(pd_10_2);

                c13_2.UseAscender = true;

                var c14_2 = new PdfPCell();
                var pd_11_1 = new Paragraph(iDataEntradaSaida_Texto, _fonte6);
                var pd_11_2 = new Paragraph(iHoraEntradaSaida, _fonte6);

                c14_2.AddElement(pd_11_1);
                c14_2.AddElement(pd_11_2);

                c14_2.UseAscender = true;

                #region Adiciona as células na tabela

                // Fourteen cells after the title fill exactly three rows of seven field columns in
                // both layouts.
                tbHeader_3.AddCell(c1_2);
                tbHeader_3.AddCell(c2_2);
                tbHeader_3.AddCell(c3_2);
                tbHeader_3.AddCell(c4_2);
                tbHeader_3.AddCell(c5_2);
                tbHeader_3.AddCell(c6_2);
                tbHeader_3.AddCell(c7_2);
                tbHeader_3.AddCell(c8_2);
                tbHeader_3.AddCell(c09_2);
                tbHeader_3.AddCell(c10_2);
                tbHeader_3.AddCell(c11_2);
                tbHeader_3.AddCell(c12_2);
                tbHeader_3.AddCell(c13_2);
                tbHeader_3.AddCell(c14_2);

                #endregion


                //***********************************************************
                //**************************Tabela 4*************************
                //***********************************************************

                PdfPTable tbHeader_4 = new PdfPTable(4);
                // Invoice block. Up to twelve installments are shown in four boxed sub-tables of
                // three rows each, side by side. With none, a payment type box is shown instead.
                var c00_c4 = new PdfPCell(new Phrase("FATURA", _fonte6N));
                // Five columns for tpImp 2: the rotated title spans both rows, and the four boxes
                // or the payment box fill columns two to five.
                if (emitente.nfeConfig.tpImp == 2)
                {
                    // The 0.1 title column is narrower than in the other sections because this
                    // block has only two rows.
                    tbHeader_4 = new PdfPTable(5);
                    tbHeader_4.SetWidths(new[] {0.1f, 1f, 1f, 1f, 1f});
                    c00_c4.Rowspan = 2;
                    c00_c4.Rotation = 90;
                    c00_c4.HorizontalAlignment = Element.ALIGN_CENTER;
                    c00_c4.BackgroundColor = bc_colunasHeader;
                }
                else
                {
                    // Four equal columns, with the title in its own borderless row spanning all
                    // four.
                    tbHeader_4 = new PdfPTable(4);
                    c00_c4.Border = Rectangle.NO_BORDER;
                    c00_c4.Colspan = 4;
                }

                // Every table written at absolute coordinates gets TotalWidth before output;
                // nested tables use WidthPercentage instead.
                tbHeader_4.TotalWidth = doc.Right - doc.Left;

                tbHeader_4.AddCell(c00_c4);

                // Each sub-table has three columns: document, due date and value, with widths 4.4,
                // 2.8 and 2.8 out of 10. They fill their box cell through WidthPercentage 100.
                var tbHeader_4_1 = new PdfPTable(3);
                tbHeader_4_1.SetWidths(new[] {4.4f, 2.8f, 2.8f});
                tbHeader_4_1.DefaultCell.Border = Rectangle.NO_BORDER;
                tbHeader_4_1.WidthPercentage = 100f;

                var tbHeader_4_2 = new PdfPTable(3);
                tbHeader_4_2.SetWidths(new[] {4.4f, 2.8f, 2.8f});
                tbHeader_4_2.DefaultCell.Border = Rectangle.NO_BORDER;
                tbHeader_4_2.WidthPercentage = 100f;

                var tbHeader_4_3 = new PdfPTable(3);
                tbHeader_4_3.SetWidths(new[] {4.4f, 2.8f, 2.8f});
                tbHeader_4_3.DefaultCell.Border = Rectangle.NO_BORDER;
                tbHeader_4_3.WidthPercentage = 100f;

                var tbHeader_4_4 = new PdfPTable(3);
                tbHeader_4_4.SetWidths(new[] {4.4f, 2.8f, 2.8f});
                tbHeader_4_4.DefaultCell.Border = Rectangle.NO_BORDER;
                tbHeader_4_4.WidthPercentage = 100f;

                // Each box cell carries a full border around its nested table, while the nested
                // table's own cells have none or only a bottom rule.
                var cf1 = new PdfPCell();
                cf1.Border = Rectangle.BOX;
                cf1.AddElement(tbHeader_4_1);

                var cf2 = new PdfPCell();
                cf2.Border = Rectangle.BOX;
                cf2.AddElement(tbHeader_4_2);

                var cf3 = new PdfPCell();
                cf3.Border = Rectangle.BOX;
                cf3.AddElement(tbHeader_4_3);

                var cf4 = new PdfPCell();
                cf4.Border = Rectangle.BOX;
                cf4.AddElement(tbHeader_4_4);

                // The same three heading cells are added to all four sub-tables. iText places a
                // copy of the cell in each table, so sharing the instances is fine.
                var cfTx01 = new PdfPCell(new Phrase("Título", _fonte6));
                cfTx01.Border = Rectangle.BOTTOM_BORDER;
                var cfTx02 = new PdfPCell(new Phrase("Vencimento", _fonte6));
                cfTx02.Border = Rectangle.BOTTOM_BORDER;
                cfTx02.HorizontalAlignment = Element.ALIGN_CENTER;
                var cfTx03 = new PdfPCell(new Phrase("Valor Fatura", _fonte6));
                cfTx03.Border = Rectangle.BOTTOM_BORDER;
                cfTx03.HorizontalAlignment = Element.ALIGN_RIGHT;

                // Heading rows are added before any installments so that each box starts with
                // Título, Vencimento and Valor Fatura.
                tbHeader_4_1.AddCell(cfTx01);
                tbHeader_4_1.AddCell(cfTx02);
                tbHeader_4_1.AddCell(cfTx03);

                tbHeader_4_2.AddCell(cfTx01);
                tbHeader_4_2.AddCell(cfTx02);
                tbHeader_4_2.AddCell(cfTx03);

                tbHeader_4_3.AddCell(cfTx01);
                tbHeader_4_3.AddCell(cfTx02);
                tbHeader_4_3.AddCell(cfTx03);

                tbHeader_4_4.AddCell(cfTx01);
                tbHeader_4_4.AddCell(cfTx02);
                tbHeader_4_4.AddCell(cfTx03);

                // A null Duplicatas counts as zero installments and leads to the payment type box.
                var qtDup = Duplicatas?.Count ?? 0;
                // Only the first twelve installments fit: four boxes of three. For example, 15
                // installments show items 0 to 11 and drop the last three.
                if (qtDup > 12) qtDup = 12;
                for (var k = 0; k < qtDup; k++)
                {
                    var cf1Item1 = new PdfPCell(new Phrase(Duplicatas[k].Documento, _fonte6));
                    cf1Item1.Border = Rectangle.NO_BORDER;
                    var cf1Item2 = new PdfPCell(new Phrase(Duplicatas[k].Vencimento.ToShortDateString(), _fonte6));
                    cf1Item2.Border = Rectangle.NO_BORDER;
                    cf1Item2.HorizontalAlignment = Element.ALIGN_CENTER;
                    var cf1Item3 = new PdfPCell(new Phrase(Duplicatas[k].Valor.ToString("C2"), _fonte6));
                    cf1Item3.Border = Rectangle.NO_BORDER;
                    cf1Item3.HorizontalAlignment = Element.ALIGN_RIGHT;

                    // Index k picks a box: 0 to 2 go to the first, 3 to 5 the second, 6 to 8 the
                    // third, 9 to 11 the fourth. With 7 installments the first two boxes get three
                    // each, the third gets one, and the fourth shows only its headings.
                    if (k <= 2) // Primeiras 3 linhas
                    {
                        tbHeader_4_1.AddCell(cf1Item1);
                        tbHeader_4_1.AddCell(cf1Item2);
                        tbHeader_4_1.AddCell(cf1Item3);
                    }
                    else if (k <= 5) // Segundas 3 linhas
                    {
                        tbHeader_4_2.AddCell(cf1Item1);
                        tbHeader_4_2.AddCell(cf1Item2);
                        tbHeader_4_2.AddCell(cf1Item3);
                    }
                    else if (k <= 8) // Terceiras 3 linhas
                    {
                        tbHeader_4_3.AddCell(cf1Item1);
                        tbHeader_4_3.AddCell(cf1Item2);
                        tbHeader_4_3.AddCell(cf1Item3);
                    }
                    else // Quartas 3 linhas: 9-11
                    {
                        tbHeader_4_4.AddCell(cf1Item1);
                        tbHeader_4_4.AddCell(cf1Item2);
                        tbHeader_4_4.AddCell(cf1Item3);
                    }
                }


                // With no installments the invoice area becomes one 40-point box spanning four
                // columns. It follows the title cell, or in tpImp 2 fills the four field columns
                // beside it.
                if (qtDup == 0)
                {
                    var pgTipo = string.Empty;

                    // FormaPagamento 0, 1 and 2 map to cash, term and other. Any other value
                    // leaves the text empty, so the box is drawn blank.
                    if (objNFe.FormaPagamento == 0) pgTipo = "PAGAMENTO À VISTA";

                    else if (objNFe.FormaPagamento == 1) pgTipo = "PAGAMENTO À PRAZO";

                    else if (objNFe.FormaPagamento == 2) pgTipo = "TIPO DE PAGAMENTO - OUTROS";

                    // FixedHeight 40 roughly matches the height of the installment boxes, so the
                    // blocks below keep their fixed positions.
                    var pgTable = new PdfPCell(new Phrase(pgTipo, _fonte6));
                    pgTable.Border = Rectangle.BOX;
                    pgTable.Colspan = 4;
                    pgTable.FixedHeight = 40f;
                    tbHeader_4.AddCell(pgTable);
                }
                else
                {
                    // CompleteRow fills any unfinished last row with default cells before the
                    // sub-tables are laid out.
                    tbHeader_4_1.CompleteRow();
                    tbHeader_4_2.CompleteRow();
                    tbHeader_4_3.CompleteRow();
                    tbHeader_4_4.CompleteRow();
                    tbHeader_4.AddCell(cf1);
                    tbHeader_4.AddCell(cf2);
                    tbHeader_4.AddCell(cf3);
                    tbHeader_4.AddCell(cf4);
                }

                PdfPTable tbHeader_5;
                PdfPCell c1_5;

                // Tax totals block: fourteen amount cells in two rows of seven, with a rotated
                // two-row title for tpImp 2 or a title row otherwise.
                if (emitente.nfeConfig.tpImp == 2)
                {
                    tbHeader_5 = new PdfPTable(8);
                    tbHeader_5.SetWidths(new[] {0.18f, 1f, 1f, 1f, 1f, 1f, 1f, 1f});
                    c1_5 = new PdfPCell(new Phrase("CÁLCULO" + Environment.NewLine + "IMPOSTO", _fonte6N));
                    c1_5.Rowspan = 2;
                    c1_5.Rotation = 90;
                    c1_5.HorizontalAlignment = Element.ALIGN_CENTER;
                    c1_5.BackgroundColor = bc_colunasHeader;
                }
                else
                {
                    // Without SetWidths the seven columns are equal, so this layout has no width
                    // call.
                    tbHeader_5 = new PdfPTable(7);
                    c1_5 = new PdfPCell(new Phrase("CÁLCULO DO IMPOSTO", _fonte6N));
                    c1_5.Colspan = 7;
                    c1_5.Border = Rectangle.NO_BORDER;
                }

                // Every amount in this block uses "N2": two decimals with group separators from
                // the current culture, aligned right under its label.
                tbHeader_5.TotalWidth = doc.Right - doc.Left;

                var c2_5 = new PdfPCell();

                var p2_1 = new Paragraph("Base Cálc. ICMS", _fonte6);
                var p2_2 = new Paragraph(objNFe.BaseCalculoICMS.ToString("N2"), _fonte6);
                p2_2.Alignment = Element.ALIGN_RIGHT;

                c2_5.AddElement(p2_1);
                c2_5.AddElement(p2_2);

                c2_5.UseAscender = true;

                var c4_5 = new PdfPCell();
                var p4_1 = new Paragraph("Valor do ICMS", _fonte6);
                var p4_2 = new Paragraph(objNFe.TotalICMS.ToString("N2"), _fonte6);
                p4_2.Alignment = Element.ALIGN_RIGHT;

                c4_5.AddElement(p4_1);
                c4_5.AddElement(p4_2);

                c4_5.UseAscender = true;

                var c6_5 = new PdfPCell();
                var p6_1 = new Paragraph("Base Cálc. ICMS Sub.", _fonte6);
                var p6_2 = new Paragraph(objNFe.BaseCalculoICMSST.ToString("N2"), _fonte6);
                p6_2.Alignment = Element.ALIGN_RIGHT;

                c6_5.AddElement(p6_1);
                c6_5.AddElement(p6_2);

                c6_5.UseAscender = true;

                var c8_5 = new PdfPCell();
                var p8_1 = new Paragraph("Valor do ICMS Sub.", _fonte6);
                var p8_2 = new Paragraph(objNFe.TotalICMSST.ToString("N2"), _fonte6);
                p8_2.Alignment = Element.ALIGN_RIGHT;

                c8_5.AddElement(p8_1);
                c8_5.AddElement(p8_2);

                c8_5.UseAscender = true;

                var c10_5 = new PdfPCell();
                var p10_1 = new Paragraph("Valor IPI", _fonte6);
                // The IPI cell shows the sum of TotalIPI and vIPIDevolTot. For example, 10.00 plus
                // 2.50 is printed as 12.50.
                var p10_2 = new Paragraph((objNFe.TotalIPI + objNFe.vIPIDevolTot).ToString("N2"), _fonte6);
                p10_2.Alignment = Element.ALIGN_RIGHT;

                c10_5.AddElement(p10_1);
                c10_5.AddElement(p10_2);

                c10_5.UseAscender = true;

                var cxV5 = new PdfPCell();
                var pxV1 = new Paragraph("Valor Apróx. Trib.", _fonte6);
                var pxV2 = new Paragraph(objNFe.vTotTrib.ToString("N2"), _fonte6);
                pxV2.Alignment = Element.ALIGN_RIGHT;

                cxV5.AddElement(pxV1);
                cxV5.AddElement(pxV2);

                cxV5.UseAscender = true;

                var c14_5 = new PdfPCell();
                var p14_1 = new Paragraph("Valor Total Produtos", _fonte6);
                var p14_2 = new Paragraph(objNFe.TotalProdutos.ToString("N2"), _fonte6);
                p14_2.Alignment = Element.ALIGN_RIGHT;

                c14_5.AddElement(p14_1);
                c14_5.AddElement(p14_2);

                c14_5.UseAscender = true;

                var c16_5 = new PdfPCell();
                var p16_1 = new Paragraph("Valor do Frete", _fonte6);
                var p16_2 = new Paragraph(objNFe.TotalFrete.ToString("N2"), _fonte6);
                p16_2.Alignment = Element.ALIGN_RIGHT;

                c16_5.AddElement(p16_1);
                c16_5.AddElement(p16_2);

                c16_5.UseAscender = true;

                var c18_5 = new PdfPCell();
                var p18_1 = new Paragraph("Valor do Seguro", _fonte6);
                var p18_2 = new Paragraph(objNFe.TotalSeguro.ToString("N2"), _fonte6);
                p18_2.Alignment = Element.ALIGN_RIGHT;

                c18_5.AddElement(p18_1);
                c18_5.AddElement(p18_2);

                c18_5.UseAscender = true;

                var c20_5 = new PdfPCell();
                var p20_1 = new Paragraph("Desconto", _fonte6);
                var p20_2 = new Paragraph(objNFe.TotalDesconto.ToString("N2"), _fonte6);
                p20_2.Alignment = Element.ALIGN_RIGHT;

                c20_5.AddElement(p20_1);
                c20_5.AddElement(p20_2);

                c20_5.UseAscender = true;

                var c22_5 = new PdfPCell();
                var p22_1 = new Paragraph("Outras Despesas", _fonte6);
                var p22_2 = new Paragraph(objNFe.OutrasDespesas.ToString("N2"), _fonte6);
                p22_2.Alignment = Element.ALIGN_RIGHT;

                c22_5.AddElement(p22_1);
                c22_5.AddElement(p22_2);

                c22_5.UseAscender = true;

                var c24_5 = new PdfPCell();
                var p24_1 = new Paragraph("Valor do PIS", _fonte6);
                var p24_2 = new Paragraph(objNFe.PIS.ToString("N2"), _fonte6);
                p24_2.Alignment = Element.ALIGN_RIGHT;

                c24_5.AddElement(p24_1);
                c24_5.AddElement(p24_2);

                c24_5.UseAscender = true;

                var c26_5 = new PdfPCell();
                var p26_1 = new Paragraph("Valor da COFINS", _fonte6);
                var p26_2 = new Paragraph(objNFe.COFINS.ToString("N2"), _fonte6);
                p26_2.Alignment = Element.ALIGN_RIGHT;

                c26_5.AddElement(p26_1);
                c26_5.AddElement(p26_2);

                c26_5.UseAscender = true;

                var c28_5 = new PdfPCell();
                var p28_1 = new Paragraph("Valor Total da Nota", _fonte6);
                var p28_2 = new Paragraph(objNFe.TotalNota.ToString("N2"), _fonte6);
                p28_2.Alignment = Element.ALIGN_RIGHT;

                c28_5.AddElement(p28_1);
                c28_5.AddElement(p28_2);

                c28_5.UseAscender = true;
                // The note total is the only amount cell with the grey fill, so it stands out in
                // both layouts.
                c28_5.BackgroundColor = bc_colunasHeader;

                #region Adiciona as células na tabela

                // Fourteen amount cells after the title fill two rows of seven. In tpImp 2 the
                // title's rowspan of 2 covers both rows.
                tbHeader_5.AddCell(c1_5);
                tbHeader_5.AddCell(c2_5);
                tbHeader_5.AddCell(c4_5);
                tbHeader_5.AddCell(c6_5);
                tbHeader_5.AddCell(c8_5);
                tbHeader_5.AddCell(c10_5);
                tbHeader_5.AddCell(cxV5);
                tbHeader_5.AddCell(c14_5);
                tbHeader_5.AddCell(c16_5);
                tbHeader_5.AddCell(c18_5);
                tbHeader_5.AddCell(c20_5);
                tbHeader_5.AddCell(c22_5);
                tbHeader_5.AddCell(c24_5);
                tbHeader_5.AddCell(c26_5);
                tbHeader_5.AddCell(c28_5);

                #endregion


                //***********************************************************
                //**************************Tabela 6*************************
                //***********************************************************

                PdfPTable tbHeader_6;
                PdfPCell c1_6;

                // Transport block: fifteen field columns in three rows, plus a 0.38 rotated title
                // column spanning all three rows for tpImp 2.
                if (emitente.nfeConfig.tpImp == 2)
                {
                    tbHeader_6 = new PdfPTable(16);
                    tbHeader_6.SetWidths(new[]
                        {0.38f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f});
                    c1_6 = new PdfPCell(new Phrase(
                        "TRANSP/VOLUMES" + Environment.NewLine + "TRANSPORTADOS", _fonte6N));
                    c1_6.Rowspan = 3;
                    c1_6.Rotation = 90;
                    c1_6.HorizontalAlignment = Element.ALIGN_CENTER;
                    c1_6.BackgroundColor = bc_colunasHeader;
                }
                else
                {
                    // Fifteen equal columns. The field cells are sized by colspan, so each row's
                    // spans must add up to 15.
                    tbHeader_6 = new PdfPTable(15);
                    c1_6 = new PdfPCell(new Phrase("TRANSPORTADOR/VOLUMES TRANSPORTADOS", _fonte6N));
                    c1_6.Colspan = 15;
                    c1_6.Border = Rectangle.NO_BORDER;
                }

                // Row one is name (6), freight (2), ANTT (2), plate (2), plate state (1) and
                // CNPJ/CPF (2) = 15. Row two is address (6), city (5), state (1) and IE (3) = 15.
                tbHeader_6.TotalWidth = doc.Right - doc.Left;

                var c2_6 = new PdfPCell();

                var p2_transp1 = new Paragraph("Razão Social", _fonte6);
                // Name and address fall back to a single space when null or empty. The other
                // transport fields go straight into their paragraphs.
                var p2_transp2 = new Paragraph(
                    string.IsNullOrEmpty(objNFe.TranspNome) ? " " : objNFe.TranspNome, _fonte6);

                c2_6.AddElement(p2_transp1);
                c2_6.AddElement(p2_transp2);

                c2_6.UseAscender = true;
                c2_6.Colspan = 6;

                var c3_6 = new PdfPCell();

                var modalidade = string.Empty;
                // ModFrete 0 to 4 map to fixed labels. Every other value, including negatives,
                // shows "SEM FRETE".
                switch (objNFe.ModFrete)
                {
                    case 0:
                        modalidade = "REMETENTE (CIF)";
                        break;
                    case 1:
                        modalidade = "DESTINATÁRIO (FOB)";
                        break;
                    case 2:
                        modalidade = "TERCEIRO";
                        break;
                    case 3:
                        modalidade = "REMETENTE";
                        break;
                    case 4:
                        modalidade = "DESTINATÁRIO";
                        break;
                    default:
                        modalidade = "SEM FRETE";
                        break;
                }

                var p3_transp1 = new Paragraph("Frete por Conta", _fonte6);
                var p3_transp2 = new Paragraph(modalidade, _fonte6);

                c3_6.AddElement(p3_transp1);
                c3_6.AddElement(p3_transp2);

                c3_6.UseAscender = true;
                c3_6.Colspan = 2;

                var c4_6 = new PdfPCell();

                var p4_transp1 = new Paragraph("Código ANTT", _fonte6);
                var p4_transp2 = new Paragraph(objNFe.TranspVeiculoRNTC, _fonte6);

                c4_6.AddElement(p4_transp1);
                c4_6.AddElement(p4_transp2);

                c4_6.UseAscender = true;
                c4_6.Colspan = 2;

                var c5_6 = new PdfPCell();

                var p5_transp1 = new Paragraph("Placa Veículo", _fonte6);
                var p5_transp2 = new Paragraph(objNFe.TranspVeiculoPlaca, _fonte6);

                c5_6.AddElement(p5_transp1);
                c5_6.AddElement(p5_transp2);

                c5_6.UseAscender = true;
                c5_6.Colspan = 2;

                var c6_6 = new PdfPCell();

                var p6_transp1 = new Paragraph("UF", _fonte6);
                var p6_transp2 = new Paragraph(objNFe.TranspVeiculoUF, _fonte6);

                c6_6.AddElement(p6_transp1);
                c6_6.AddElement(p6_transp2);

                c6_6.UseAscender = true;

                var c7_6 = new PdfPCell();

                var p7_transp1 = new Paragraph("CNPJ/CPF", _fonte6);
                var p7_transp2 = new Paragraph(objNFe.TranspCPFCNPJ, _fonte6);

                c7_6.AddElement(p7_transp1);
                c7_6.AddElement(p7_transp2);

                c7_6.UseAscender = true;
                c7_6.Colspan = 2;

                var c8_6 = new PdfPCell();

                var p8_transp1 = new Paragraph("Endereço", _fonte6);
                var p8_transp2 = new Paragraph(string.IsNullOrEmpty(objNFe.TranspLogradouro) ? " " : objNFe.TranspLogradouro, _fonte6);

                c8_6.AddElement(p8_transp1);
                c8_6.AddElement(p8_transp2);

                c8_6.UseAscender = true;
                c8_6.Colspan = 6;

                var c09_6 = new PdfPCell();

                var p09_transp1 = new Paragraph("Município", _fonte6);
                var p09_transp2 = new Paragraph(objNFe.TranspCidade, _fonte6);

                c09_6.AddElement(p09_transp1);
                c09_6.AddElement(p09_transp2);

                c09_6.UseAscender = true;
                c09_6.Colspan = 5;

                var c10_6 = new PdfPCell();

                var p10_transp1 = new Paragraph("UF", _fonte6);
                var p10_transp2 = new Paragraph(objNFe.TranspUF, _fonte6);

                c10_6.AddElement(p10_transp1);
                c10_6.AddElement(p10_transp2);

                c10_6.UseAscender = true;

                var c11_6 = new PdfPCell();

                var p11_transp1 = new Paragraph("Inscrição Estadual", _fonte6);
                var p11_transp2 = new Paragraph(objNFe.TranspIE, _fonte6);

                c11_6.AddElement(p11_transp1);
                c11_6.AddElement(p11_transp2);

                c11_6.UseAscender = true;
                c11_6.Colspan = 3;

                var c12_6 = new PdfPCell();

                var p12_transp1 = new Paragraph("Quantidade", _fonte6);
                // Row three is quantity (2), species (3), brand (3), numbering (2), gross weight
                // (2) and net weight (3) = 15. Quantity and the weights use their default ToString
                // format, not "N2".
                var p12_transp2 = new Paragraph(objNFe.Quantidade.ToString(), _fonte6);
                p12_transp2.Alignment = Element.ALIGN_RIGHT;

                c12_6.AddElement(p12_transp1);
                c12_6.AddElement(p12_transp2);

                c12_6.UseAscender = true;
                c12_6.Colspan = 2;

                var c13_6 = new PdfPCell();

                var p13_transp1 = new Paragraph("Espécie", _fonte6);
                var p13_transp2 = new Paragraph(objNFe.Especie, _fonte6);

                c13_6.AddElement(p13_transp1);
                c13_6.AddElement(p13_transp2);

                c13_6.UseAscender = true;
                c13_6.Colspan = 3;

                var c14_6 = new PdfPCell();

                var p14_transp1 = new Paragraph("Marca", _fonte6);
                var p14_transp2 = new Paragraph(objNFe.Marca, _fonte6);

                c14_6.AddElement(p14_transp1);
                c14_6.AddElement(p14_transp2);

                c14_6.UseAscender = true;
                c14_6.Colspan = 3;

                var c15_6 = new PdfPCell();

                var p15_transp1 = new Paragraph("Número", _fonte6);
                var p15_transp2 = new Paragraph(objNFe.Numeracao, _fonte6);
                p15_transp2.Alignment = Element.ALIGN_RIGHT;

                c15_6.AddElement(p15_transp1);
                c15_6.AddElement(p15_transp2);

                c15_6.UseAscender = true;
                c15_6.Colspan = 2;

                var c16_6 = new PdfPCell();

                var p16_transp1 = new Paragraph("Peso Bruto (KG)", _fonte6);
                var p16_transp2 = new Paragraph(objNFe.PesoBruto.ToString(), _fonte6);
                p16_transp2.Alignment = Element.ALIGN_RIGHT;

                c16_6.AddElement(p16_transp1);
                c16_6.AddElement(p16_transp2);

                c16_6.UseAscender = true;
                c16_6.Colspan = 2;

                var c017_6 = new PdfPCell();
                var p17_transp1 = new Paragraph("Peso Líquido (KG)", _fonte6);
                var p17_transp2 = new Paragraph(objNFe.PesoLiquido.ToString(), _fonte6);
                p17_transp2.Alignment = Element.ALIGN_RIGHT;

                c017_6.AddElement(p17_transp1);
                c017_6.AddElement(p17_transp2);

                c017_6.UseAscender = true;
                c017_6.Colspan = 3;

                #region Adiciona as células na tabela

                // Seventeen cells after the title fill the three fifteen-column rows worked out
                // above; one more or one fewer would shift all following cells.
                tbHeader_6.AddCell(c1_6);
                tbHeader_6.AddCell(c2_6);
                tbHeader_6.AddCell(c3_6);
                tbHeader_6.AddCell(c4_6);
                tbHeader_6.AddCell(c5_6);
                tbHeader_6.AddCell(c6_6);
                tbHeader_6.AddCell(c7_6);
                tbHeader_6.AddCell(c8_6);
                tbHeader_6.AddCell(c09_6);
                tbHeader_6.AddCell(c10_6);
                tbHeader_6.AddCell(c11_6);
                tbHeader_6.AddCell(c12_6);
                tbHeader_6.AddCell(c13_6);
                tbHeader_6.AddCell(c14_6);
                tbHeader_6.AddCell(c15_6);
                tbHeader_6.AddCell(c16_6);
                tbHeader_6.AddCell(c017_6);

                #endregion


                //***********************************************************
                //**************************Tabela 7*************************
                //***********************************************************

                PdfPTable tbHeader_7 = new PdfPTable(4);
                PdfPCell c1_7;

                // ISSQN block: four value cells in one row. In tpImp 2 the rotated title takes a
                // 0.1-wide first column without a rowspan, since there is only one row.
                if (emitente.nfeConfig.tpImp == 2)
                {
                    tbHeader_7 = new PdfPTable(5);
                    tbHeader_7.SetWidths(new[] {0.1f, 1f, 1f, 1f, 1f});
                    // The title is split over two lines because the narrow rotated column holds
                    // only short text.
                    c1_7 = new PdfPCell(new Phrase("CÁLC." + Environment.NewLine + "ISSQN", _fonte6N));
                    c1_7.Rotation = 90;
                    c1_7.HorizontalAlignment = Element.ALIGN_CENTER;
                    c1_7.BackgroundColor = bc_colunasHeader;
                }
                else
                {
                    // Four equal columns. Unlike the other title rows, this title keeps a top
                    // border.
                    tbHeader_7 = new PdfPTable(4);
                    c1_7 = new PdfPCell(new Phrase("CÁLCULO DO ISSQN", _fonte6N));
                    c1_7.Colspan = 4;
                    c1_7.Border = Rectangle.TOP_BORDER;
                }

                // Cells are municipal registration, total services, ISSQN base and ISSQN value,
                // the last three as "N2" amounts.
                tbHeader_7.TotalWidth = doc.Right - doc.Left;

                var c2_7 = new PdfPCell();

                var p2_7_1 = new Paragraph("Incrição Municipal", _fonte6);
                var p2_7_2 = new Paragraph(objNFe.IM, _fonte6);

                c2_7.AddElement(p2_7_1);
                c2_7.AddElement(p2_7_2);

                c2_7.UseAscender = true;

                var c3_7 = new PdfPCell();

                var p3_7_1 = new Paragraph("Valor Total dos Serviços", _fonte6);
                var p3_7_2 = new Paragraph(objNFe.TotalServicos.ToString("N2"), _fonte6);
                p3_7_2.Alignment = Element.ALIGN_RIGHT;

                c3_7.AddElement(p3_7_1);
                c3_7.AddElement(p3_7_2);

                c3_7.UseAscender = true;

                var c6_7 = new PdfPCell();

                var p6_7_1 = new Paragraph("Base Cálc. ISSQN", _fonte6);
                var p6_7_2 = new Paragraph(objNFe.BaseCalculoISS.ToString("N2"), _fonte6);
                p6_7_2.Alignment = Element.ALIGN_RIGHT;

                c6_7.AddElement(p6_7_1);
                c6_7.AddElement(p6_7_2);

                c6_7.UseAscender = true;

                var c7_7 = new PdfPCell();

                var p7_7_1 = new Paragraph("Valor do ISSQN", _fonte6);
                var p7_7_2 = new Paragraph(objNFe.TotalISS.ToString("N2"), _fonte6);
                p7_7_2.Alignment = Element.ALIGN_RIGHT;

                c7_7.AddElement(p7_7_1);
                c7_7.AddElement(p7_7_2);

                c7_7.UseAscender = true;

                #region Adiciona as células na tabela

                tbHeader_7.AddCell(c1_7);
                tbHeader_7.AddCell(c2_7);
                tbHeader_7.AddCell(c3_7);
                tbHeader_7.AddCell(c6_7);
                tbHeader_7.AddCell(c7_7);

                #endregion


                //***********************************************************
                //**************************Tabela 8*************************
                //***********************************************************

                PdfPTable tbHeader_8;
                PdfPCell c1_8;

                // Additional data block: complementary information (weight 6) and the area
                // reserved for the tax authority (weight 4), plus the rotated title column for
                // tpImp 2.
                if (emitente.nfeConfig.tpImp == 2)
                {
                    tbHeader_8 = new PdfPTable(3);
                    tbHeader_8.SetWidths(new[] {0.25f, 6f, 4f});
                    c1_8 = new PdfPCell(new Phrase(
                        "DADOS" + Environment.NewLine + "ADICIONAIS", _fonte6N));
                    c1_8.Rotation = 90;
                    c1_8.HorizontalAlignment = Element.ALIGN_CENTER;
                    c1_8.BackgroundColor = bc_colunasHeader;
                }
                else
                {
                    // Widths 6 to 4 give the complementary information 60% of the width and the
                    // reserved area 40%.
                    tbHeader_8 = new PdfPTable(2);
                    tbHeader_8.SetWidths(new[] {6f, 4f});
                    c1_8 = new PdfPCell(new Phrase("DADOS ADICIONAIS", _fonte6N));
                    c1_8.Colspan = 2;
                    c1_8.Border = Rectangle.NO_BORDER;
                }

                tbHeader_8.TotalWidth = doc.Right - doc.Left;

                // The complementary text is InfoContribuinte after a fixed label line. Both cells
                // in this row are fixed at 80 points, so longer text does not make the block
                // taller.
                var c2_8 = new PdfPCell(new Paragraph(
                    "Informações Complementares" + Environment.NewLine + objNFe.InfoContribuinte, _fonte6));
                c2_8.FixedHeight = 80f;

                // The reserved area shows InfoAdicionais and then xMsg on separate lines.
                var c3_8 = new PdfPCell(new Paragraph(
                    "Reservado ao Fisco" + Environment.NewLine + objNFe.InfoAdicionais + Environment.NewLine + objNFe.xMsg, _fonte6));
                c3_8.FixedHeight = 80f;

                #region Adiciona as células na tabela

                tbHeader_8.AddCell(c1_8);
                tbHeader_8.AddCell(c2_8);
                tbHeader_8.AddCell(c3_8);

                #endregion

                //***********************************************************
                //**************************Tabela 9*************************
                //***********************************************************

                var _tbHeader_9 = new PdfPTable(1);
                // Footer: a one-column, full-width table with a single centered, borderless line
                // of text in the 6-point font.
                _tbHeader_9.TotalWidth = doc.Right - doc.Left;

                var c01_9 = new PdfPCell(new Phrase(@"brivilia.example", _fonte6));
                c01_9.Border = Rectangle.NO_BORDER;
                c01_9.HorizontalAlignment = Element.ALIGN_CENTER;

                _tbHeader_9.AddCell(c01_9);

                //***********************************************************
                //**************************DELIMITAÇÃO*************************
                //***********************************************************

                if (emitente.nfeConfig.tpAmb == 2 || objNFe.Status.Trim() != "AU")
                {
                    // The watermark is drawn whenever the environment is 2 or the trimmed status
                    // is anything but "AU". The status label wins over the environment:
                    // environment 2 with status "CA" shows "CANCELADA", while an authorized note
                    // in environment 2 shows "SEM VALOR FISCAL".
                    var tipoOperacao = string.Empty;

                    if (objNFe.Status.Trim() == "CA") tipoOperacao = "CANCELADA";
                    else if (objNFe.Status.Trim() == "DN") tipoOperacao = "DENEGADA";
                    else tipoOperacao = "SEM VALOR FISCAL";

                    float X = 0;
                    float Y = 0;
                    // The text is rotated 55 degrees counterclockwise around its center point.
                    var angle = 55f;

                    if (emitente.nfeConfig.tpImp == 2)
                    {
                        X = 450f;
                        Y = 300f;
                    }
                    else
                    {
                        // For tpImp 1 the center is the middle of an A4 page with 140 points
                        // removed from its height. With A4 at 595 by 842 points, X = 297.5 and Y =
                        // (842 − 140) / 2 = 351.
                        X = iTextSharp.text.PageSize.A4.Width / 2;
                        Y = (iTextSharp.text.PageSize.A4.Height - 140f) / 2;
                    }

                    // DirectContentUnder is painted beneath the page content and the tables
                    // written below to DirectContent, so the watermark shows behind the frame and
                    // text.
                    var cb = writer.DirectContentUnder;
                    // Helvetica is a standard PDF font and CP1252 covers the accented letters in
                    // the labels. The boolean argument sets the font to be embedded.
                    var baseFont = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, true);
                    cb.BeginText();
                    cb.SetColorFill(BaseColor.DarkGray);
                    // At 90 points, dark grey, the label covers much of the page diagonally.
                    cb.SetFontAndSize(baseFont, 90);
                    // ShowTextAligned must be called between BeginText and EndText; ALIGN_CENTER
                    // centers the string on (X, Y).
                    cb.ShowTextAligned(Element.ALIGN_CENTER, tipoOperacao, X, Y, angle);
                    cb.EndText();
                }

                // WriteSelectedRows(0, -1, x, y, canvas) writes all rows of a table with its
                // top-left corner at (x, y). In PDF space y grows upward from the bottom edge, so
                // larger y values are nearer the top.
                if (emitente.nfeConfig.tpImp == 1)
                {
                    // With DanfeCanhoto "C" the stub is written first at y 825, and the header
                    // block starts 50 points lower at 775. The other blocks follow down the page,
                    // and the footer sits at y 20.
                    if (emitente.nfeConfig.DanfeCanhoto == "C")
                    {
                        // The transport block tops out at y 505 and the ISSQN block at y 134.
                        // These tables leave the band between them empty on every page.
                        tbHeader_1.WriteSelectedRows(0, -1, 20, 825, writer.DirectContent);
                        tbHeader_2.WriteSelectedRows(0, -1, 20, 775, writer.DirectContent);
                        tbHeader_3.WriteSelectedRows(0, -1, 20, 665, writer.DirectContent);
                        tbHeader_4.WriteSelectedRows(0, -1, 20, 603, writer.DirectContent);
                        tbHeader_5.WriteSelectedRows(0, -1, 20, 550, writer.DirectContent);
                        tbHeader_6.WriteSelectedRows(0, -1, 20, 505, writer.DirectContent);
                        tbHeader_7.WriteSelectedRows(0, -1, 20, 134, writer.DirectContent);
                        tbHeader_8.WriteSelectedRows(0, -1, 20, 107, writer.DirectContent);
                        _tbHeader_9.WriteSelectedRows(0, -1, 20, 20, writer.DirectContent);
                    }
                    else
                    {
                        // With any other DanfeCanhoto value the header moves up to y 825, and
                        // every block below it is 50 points higher than in the "C" layout (775
                        // becomes 825, 665 becomes 715, and so on).
                        tbHeader_2.WriteSelectedRows(0, -1, 20, 825, writer.DirectContent);
                        tbHeader_3.WriteSelectedRows(0, -1, 20, 715, writer.DirectContent);
                        tbHeader_4.WriteSelectedRows(0, -1, 20, 653, writer.DirectContent);
                        tbHeader_5.WriteSelectedRows(0, -1, 20, 600, writer.DirectContent);
                        tbHeader_6.WriteSelectedRows(0, -1, 20, 557, writer.DirectContent);
                        tbHeader_7.WriteSelectedRows(0, -1, 20, 185, writer.DirectContent);
                        tbHeader_8.WriteSelectedRows(0, -1, 20, 159, writer.DirectContent);
                        _tbHeader_9.WriteSelectedRows(0, -1, 20, 70, writer.DirectContent);
                        // The stub is written last, at the bottom: its top at y 65, just under the
                        // footer line whose top is at y 70.
                        tbHeader_1.WriteSelectedRows(0, -1, 20, 65, writer.DirectContent);
                    }
                }
                else
                {
                    // Every tpImp other than 1 uses these coordinates: the 70-point stub at x 20,
                    // and every other block at x 95, all topped at or below y 575.
                    tbHeader_1.WriteSelectedRows(0, -1, 20, 575, writer.DirectContent);
                    // The header and the stub share the top y of 575 and sit side by side. The
                    // section tables keep TotalWidth set to the page's margin width while starting
                    // 75 points further right than the stub.
                    tbHeader_2.WriteSelectedRows(0, -1, 95, 575, writer.DirectContent);
                    tbHeader_3.WriteSelectedRows(0, -1, 95, 450, writer.DirectContent);
                    tbHeader_4.WriteSelectedRows(0, -1, 95, 398, writer.DirectContent);
                    tbHeader_5.WriteSelectedRows(0, -1, 95, 353, writer.DirectContent);
                    tbHeader_6.WriteSelectedRows(0, -1, 95, 318, writer.DirectContent);
                    tbHeader_7.WriteSelectedRows(0, -1, 95, 124, writer.DirectContent);
                    tbHeader_8.WriteSelectedRows(0, -1, 95, 101, writer.DirectContent);
                    _tbHeader_9.WriteSelectedRows(0, -1, 95, 20, writer.DirectContent);
                }
            }
        }

        #endregion
    }
}
