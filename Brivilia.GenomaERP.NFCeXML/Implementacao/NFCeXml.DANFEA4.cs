/*
 * Renders a consumer electronic invoice record as an A4 PDF with iTextSharp, writes it under the
 * configured PDF folder and returns the file path. Three tables are built in order: a header
 * (logo, issuer, title and contingency warning), a ten-column item list, and a two-column block
 * with totals, payments, the access-key barcode, consumer identification, protocol lines, SEFAZ
 * messages, the QR code and the tax total. Beyond the record it reads shared state from Config,
 * EmitentePadrao, caminhoLogo and ExtinfNFeSupl. The document must be opened before the barcode
 * image is created from the writer, and closed before the writer and stream.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using Brivilia.GenomaERP.NFCeXML.Classes;

namespace Brivilia.GenomaERP.NFCeXML.Implementacao
{
    public partial class NFCeXml
    {

        /// <summary>
        /// Builds and saves the PDF for one record and returns its full path; a file already at
        /// that path is replaced because the stream uses FileMode.Create.
        /// </summary>
        public string DANFEA4(GENOMA.Modelos.DocumentosFiscais nfce)
        {
            // Maps the configured QR code version text to the enum: "1" gives Versao100, "2" gives
            // Versao2, and any other value, including null or empty, falls through to Versao3.
            VersaoQrCode versaoQr;
            if (Config.nfceConfig.vQRCode == "1") versaoQr = VersaoQrCode.Versao100;
            else if (Config.nfceConfig.vQRCode == "2") versaoQr = VersaoQrCode.Versao2;
            else  versaoQr = VersaoQrCode.Versao3;

            // Files are grouped by issue month: the yyyyMM format yields a six-digit year-month
            // folder name under the configured PDF directory.
            string path = Path.Combine(Config.GetDFeFileDirectories.PDF, $"{nfce.Emissao:yyyyMM}");
            // Number is zero-padded to nine digits, so Numero 123 with Serie 1 gives
            // "000000123-65-1.pdf".
            string nomeArquivo = Path.Combine(path, $"{nfce.Numero:D9}-65-{nfce.Serie}.pdf");
            // Directory.CreateDirectory also creates any missing parent folders, so a fresh month
            // folder is ready before the FileStream opens.
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);

            // Consultation URL printed under "Consulte pela Chave de Acesso em"; it depends on the
            // QR version chosen above.
            string urlQRCode = ExtinfNFeSupl.ObterUrlConsulta(versaoQr);

            Font fonte = FontFactory.GetFont("Times-Roman", 6, BaseColor.Black);
            Font fonteNegritoPe = FontFactory.GetFont("Times-Roman", 6, Font.BOLD, BaseColor.Black);
            Font fonteRodape = FontFactory.GetFont("Times-Roman", 7, BaseColor.Black);
            Font fonteDados = FontFactory.GetFont("Times-Roman", 8, BaseColor.Black);
            Font fonteDadosN = FontFactory.GetFont("Times-Roman", 8, Font.BOLD, BaseColor.Black);
            Font fonteTitulo = FontFactory.GetFont("Times-Roman", 10, BaseColor.Black);
            // Style 1 is bold; the protocol lines use this font and grow from 8 to 14 points when
            // the record's status is "CA".
            Font fonteCanc = FontFactory.GetFont("Times-Roman", nfce.Status == "CA" ? 14 : 8, 1, BaseColor.Black);
            BaseColor backColor = new BaseColor(211, 211, 211);

            // Margens
            float document_LeftMarging = 120;
            // Margins are in points; the wide side margins of 120 narrow the printable width of
            // every table.
            float document_RightMarging = 120;
            float document_TopMarging = 20;
            float document_BottomMarging = 20;

            // For contingency (TipoEmissao 9) still lacking an authorization protocol, the top
            // margin becomes 30 when there is no logo file and stays 20 when there is one.
            if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao)) document_TopMarging = File.Exists(caminhoLogo) ? 20 : 30;

            Rectangle rec = PageSize.A4;

            // The stream stays open until the end of the method, where it is closed after the
            // document and writer.
            FileStream fs = new FileStream(nomeArquivo, FileMode.Create);
            Document document = new Document(rec, document_LeftMarging, document_RightMarging, document_TopMarging, document_BottomMarging);
            // The writer must exist before Open and before the barcode is built, since the barcode
            // image is drawn from writer.DirectContent.
            PdfWriter writer = PdfWriter.GetInstance(document, fs);

            document.Open();

            #region Cabeçalho
            // Four equal columns, but every header cell spans all four, so each header row is one
            // full-width cell.
            PdfPTable cabecalhoTab = new PdfPTable(4);
            cabecalhoTab.WidthPercentage = 100;
            cabecalhoTab.SetWidths(new float[] { 1f, 1f, 1f, 1f });

            if (File.Exists(caminhoLogo))
            {
                // ScaleToFit keeps the aspect ratio while fitting the logo into 90 by 30 points;
                // PaddingLeft 130 pushes it toward the middle of the cell.
                Image gif = Image.GetInstance(caminhoLogo);
                gif.ScaleToFit(90, 30);
                PdfPCell cell = new PdfPCell();
                // Top, left and right borders open the box; the following rows draw only left and
                // right, giving a single framed block.
                cell.Border = PdfPCell.TOP_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;
                cell.AddElement(gif);
                cell.Colspan = 4;
                cell.PaddingLeft = 130;
                cabecalhoTab.AddCell(cell);
            }

            PdfPCell cellCnpj = new PdfPCell();
            Paragraph parag = new Paragraph("CNPJ: " + EmitentePadrao.CNPJ + " " + EmitentePadrao.RazaoSocial.ToUpper(), fonteTitulo);
            // Alignment 1 centers the paragraph; HorizontalAlignment is also set on the cell so
            // both the element and the cell are centered.
            parag.Alignment = 1;
            cellCnpj.AddElement(parag);
            cellCnpj.HorizontalAlignment = 1;
            cellCnpj.Colspan = 4;
            cellCnpj.Border = PdfPCell.TOP_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;
            cabecalhoTab.AddCell(cellCnpj);

            PdfPCell cellL1 = new PdfPCell(new Paragraph(EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro + ", " + EmitentePadrao.Cidade + ", " + EmitentePadrao.idEstado, fonteDados));
            cellL1.HorizontalAlignment = 1;
            cellL1.Colspan = 4;
            cellL1.Border = PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;
            cabecalhoTab.AddCell(cellL1);

            PdfPCell cellTituloD = new PdfPCell();
            Paragraph paragTituloD = new Paragraph("Documento Auxiliar da Nota Fiscal de Consumidor Eletrônica", fonteDados);
            Paragraph paragDesloca = new Paragraph("Não permite aproveitamento de crédito de ICMS", fonteDados);

            paragTituloD.Alignment = 1;
            paragDesloca.Alignment = 1;
            cellTituloD.AddElement(paragTituloD);
            cellTituloD.AddElement(paragDesloca);
            cellTituloD.Colspan = 4;
            cellTituloD.Border = PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;
            cabecalhoTab.AddCell(cellTituloD);

            // Declared outside the if so the same contingency warning cell can be added again to
            // the footer table further down.
            PdfPCell cellEmissaoContigencia = new PdfPCell();
            if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao))
            {
                //Incluir aviso de emissão em contigência
                cellEmissaoContigencia = new PdfPCell(new Paragraph($"EMITIDA EM CONTINGÊNCIA{Environment.NewLine}Deve ser autorizada em até 24 horas", fonteTitulo));
                cellEmissaoContigencia.Colspan = 4;
                cellEmissaoContigencia.Border = PdfPCell.TOP_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;
                cellEmissaoContigencia.HorizontalAlignment = 1;
                cabecalhoTab.AddCell(cellEmissaoContigencia);
            }
            #endregion

            #region Itens
            // Column count must match the header: Item, Código, Descrição spanning 4, Qtde, Unit.,
            // Desc/Acre and Total add up to 10.
            PdfPTable produtosTab = new PdfPTable(10);
            produtosTab.WidthPercentage = 100;
            produtosTab.SetWidths(new float[] { 0.6f, 1.6f, 1f, 0.8f, 1f, 1f, 1f, 1f, 1f, 1f });
            // HeaderRows 1 makes the grey title row repeat at the top of each page when the item
            // list breaks across pages.
            produtosTab.HeaderRows = 1;

            PdfPCell cItem = new PdfPCell(new Phrase("Item", fonteNegritoPe));
            cItem.HorizontalAlignment = 1;
            cItem.BackgroundColor = backColor;

            PdfPCell cCodigoDesc = new PdfPCell(new Phrase("Código", fonteNegritoPe));
            cCodigoDesc.HorizontalAlignment = 1;
            cCodigoDesc.BackgroundColor = backColor;

            PdfPCell cDescricaoDesc = new PdfPCell(new Phrase("Descrição", fonteNegritoPe));
            cDescricaoDesc.HorizontalAlignment = 1;
            cDescricaoDesc.Colspan = 4;
            cDescricaoDesc.BackgroundColor = backColor;

            PdfPCell cQtde = new PdfPCell(new Phrase("Qtde", fonteNegritoPe));
            cQtde.HorizontalAlignment = 1;
            cQtde.BackgroundColor = backColor;

            PdfPCell cUnit = new PdfPCell(new Phrase("Unit.", fonteNegritoPe));
            cUnit.HorizontalAlignment = 1;
            cUnit.BackgroundColor = backColor;

            PdfPCell cPerc = new PdfPCell(new Phrase("Desc/Acre", fonteNegritoPe));
            cPerc.HorizontalAlignment = 1;
            cPerc.BackgroundColor = backColor;

            PdfPCell cTotal = new PdfPCell(new Phrase("Total", fonteNegritoPe));
            cTotal.HorizontalAlignment = 1;
            cTotal.BackgroundColor = backColor;

            produtosTab.AddCell(cItem);
            produtosTab.AddCell(cCodigoDesc);
            produtosTab.AddCell(cDescricaoDesc);
            produtosTab.AddCell(cQtde);
            produtosTab.AddCell(cUnit);
            produtosTab.AddCell(cPerc);
            produtosTab.AddCell(cTotal);

            foreach (DocumentosFiscaisItens item in nfce.Itens)
            {
                // D3 pads the item id to three digits, so 7 prints as "007"; the D specifier
                // requires an integer type.
                PdfPCell cI_001 = new PdfPCell(new Phrase($"{item.idDFiscalItem:D3}", fonte));
                cI_001.HorizontalAlignment = 1;
                cI_001.Border = PdfPCell.LEFT_BORDER;

                // D13 zero-pads the product id to thirteen digits.
                PdfPCell cI_002 = new PdfPCell(new Phrase($"{item.idItem:D13}", fonte));
                cI_002.HorizontalAlignment = 1;
                cI_002.Border = PdfPCell.NO_BORDER;

                // Description spans four columns to match the header cell above it.
                PdfPCell cI_003 = new PdfPCell(new Paragraph(item.Descricao, fonte));
                cI_003.Colspan = 4;
                cI_003.Border = PdfPCell.NO_BORDER;

                // N3 and N2 follow the current culture for separators; values are right-aligned.
                PdfPCell cI_004 = new PdfPCell(new Phrase($"{item.QtdeComercial:N3}", fonte));
                cI_004.HorizontalAlignment = 2;
                cI_004.Border = PdfPCell.NO_BORDER;

                PdfPCell cI_005 = new PdfPCell(new Phrase($"{item.VUnitComercial:N2}", fonte));
                cI_005.HorizontalAlignment = 2;
                cI_005.Border = PdfPCell.NO_BORDER;

                // Discount wins over surcharge: with DescontoTotal 5 and Outros 2 the column shows
                // only the discount, while the line total below still subtracts 5 and adds 2. The
                // "0,00" fallback is a fixed literal with a comma.
                string vlrPerc = string.Empty;
                if (item.DescontoTotal > 0) vlrPerc = "-" + item.DescontoTotal.ToString("N2");
                else if (item.Outros > 0) vlrPerc = "+" + item.Outros.ToString("N2");
                else vlrPerc = "0,00";
                PdfPCell cI_006 = new PdfPCell(new Phrase(vlrPerc, fonte));
                cI_006.HorizontalAlignment = 2;
                cI_006.Border = PdfPCell.NO_BORDER;

                // Line total is recomputed here, so ValorTotal 100, DescontoTotal 5 and Outros 2
                // print 97 with two decimals in bold.
                PdfPCell cI_007 = new PdfPCell(new Phrase($"{(item.ValorTotal - item.DescontoTotal + item.Outros):#,0.00}", fonteNegritoPe));
                cI_007.HorizontalAlignment = 2;
                cI_007.Border = PdfPCell.RIGHT_BORDER;

                // Cells are added in header order; one item fills exactly ten columns, so the
                // table wraps to a new row per item.
                produtosTab.AddCell(cI_001);
                produtosTab.AddCell(cI_002);
                produtosTab.AddCell(cI_003);
                produtosTab.AddCell(cI_004);
                produtosTab.AddCell(cI_005);
                produtosTab.AddCell(cI_006);
                produtosTab.AddCell(cI_007);
            }
            #endregion

            #region Totais
            // Two equal columns: labels left-aligned in the first, amounts right-aligned in the
            // second; full-width footer rows span both.
            PdfPTable totalTab = new PdfPTable(2);
            totalTab.WidthPercentage = 100;
            totalTab.SetWidths(new float[] { 1f, 1f });

            PdfPCell cellQTotItem = new PdfPCell(new Phrase("Qtde. Total Item", fonteDados));
            cellQTotItem.HorizontalAlignment = 0;
            cellQTotItem.Border = PdfPCell.LEFT_BORDER | PdfPCell.TOP_BORDER;

            // Shows how many item entries the record has, not the sum of their quantities.
            PdfPCell cellQTotItemN = new PdfPCell(new Phrase(nfce.Itens.Count.ToString(), fonteDados));
            cellQTotItemN.HorizontalAlignment = 2;
            cellQTotItemN.Border = PdfPCell.RIGHT_BORDER | PdfPCell.TOP_BORDER;

            totalTab.AddCell(cellQTotItem);
            totalTab.AddCell(cellQTotItemN);

            PdfPCell cellVTot = new PdfPCell(new Phrase("Valor Total R$", fonteDados));
            cellVTot.HorizontalAlignment = 0;
            cellVTot.Border = PdfPCell.LEFT_BORDER;

            PdfPCell cellVTotN = new PdfPCell(new Phrase($"{nfce.TotalProdutos:#,0.00}", fonteDados));
            cellVTotN.HorizontalAlignment = 2;
            cellVTotN.Border = PdfPCell.RIGHT_BORDER;

            totalTab.AddCell(cellVTot);
            totalTab.AddCell(cellVTotN);

            // Discount and surcharge rows appear only for values above zero.
            if (nfce.TotalDesconto > 0)
            {
                PdfPCell cellDesc = new PdfPCell(new Phrase("Desconto R$", fonteDados));
                cellDesc.HorizontalAlignment = 0;
                cellDesc.Border = PdfPCell.LEFT_BORDER;

                PdfPCell cellDescN = new PdfPCell(new Phrase($"{nfce.TotalDesconto:#,0.00}", fonteDados));
                cellDescN.HorizontalAlignment = 2;
                cellDescN.Border = PdfPCell.RIGHT_BORDER;

                totalTab.AddCell(cellDesc);
                totalTab.AddCell(cellDescN);
            }

            if (nfce.OutrasDespesas > 0)
            {
                PdfPCell cellAcre = new PdfPCell(new Phrase("Acréscimo R$", fonteDados));
                cellAcre.HorizontalAlignment = 0;
                cellAcre.Border = PdfPCell.LEFT_BORDER;

                PdfPCell cellAcreN = new PdfPCell(new Phrase($"{nfce.OutrasDespesas:#,0.00}", fonteDados));
                cellAcreN.HorizontalAlignment = 2;
                cellAcreN.Border = PdfPCell.RIGHT_BORDER;

                totalTab.AddCell(cellAcre);
                totalTab.AddCell(cellAcreN);
            }

            // Amount due is printed in bold from TotalNota, independent of the per-item figures
            // above.
            PdfPCell cellDtEmi = new PdfPCell(new Phrase("Valor a Pagar R$", fonteDadosN));
            cellDtEmi.HorizontalAlignment = 0;
            cellDtEmi.Border = PdfPCell.LEFT_BORDER;

            PdfPCell cellDtEmiN = new PdfPCell(new Phrase($"{nfce.TotalNota:#,0.00}", fonteDadosN));
            cellDtEmiN.HorizontalAlignment = 2;
            cellDtEmiN.Border = PdfPCell.RIGHT_BORDER;
            totalTab.AddCell(cellDtEmi);
            totalTab.AddCell(cellDtEmiN);

            PdfPCell cellFpgto = new PdfPCell(new Phrase("FORMA PAGAMENTO", fonteDados));
            cellFpgto.HorizontalAlignment = 0;
            cellFpgto.Border = PdfPCell.LEFT_BORDER;

            PdfPCell cellFpgtoN = new PdfPCell(new Phrase("VALOR PAGO R$", fonteDados));
            cellFpgtoN.HorizontalAlignment = 2;
            cellFpgtoN.Border = PdfPCell.RIGHT_BORDER;
            totalTab.AddCell(cellFpgto);
            totalTab.AddCell(cellFpgtoN);
            decimal totalPagto = nfce.TotalPagto;
            // When the amount paid exceeds the note total, a single "Outros" row with TotalNota
            // replaces the per-payment rows, and no change row is printed; with TotalNota 50 and
            // TotalPagto 60 the row reads 50.00.
            if (totalPagto > nfce.TotalNota)
            {
                PdfPCell cellFMpgto = new PdfPCell(new Phrase("Outros", fonteDados)) { HorizontalAlignment = 0 };
                cellFMpgto.Border = PdfPCell.LEFT_BORDER;
                PdfPCell cellFMpgtoN = new PdfPCell(new Phrase($"{nfce.TotalNota:#,0.00}", fonteDados)) { HorizontalAlignment = 2 };
                cellFMpgtoN.Border = PdfPCell.RIGHT_BORDER;
                totalTab.AddCell(cellFMpgto);
                totalTab.AddCell(cellFMpgtoN);
            }
            else
            {
                decimal troco = 0;
                // A null payment list yields no payment rows and zero change.
                if (nfce.DetalhesPagto != null)
                    foreach (var det in nfce.DetalhesPagto)
                    {
                        // Change is summed over every payment entry and printed once after the
                        // loop.
                        troco += det.Troco;
                        string tipoPagto = det.TipoExtensoEscrita;
                        PdfPCell cellFMpgto = new PdfPCell(new Phrase(tipoPagto, fonteDados)) { HorizontalAlignment = 0 };
                        cellFMpgto.Border = PdfPCell.LEFT_BORDER;
                        PdfPCell cellFMpgtoN = new PdfPCell(new Phrase($"{det.vPag:#,0.00}", fonteDados)) { HorizontalAlignment = 2 };
                        cellFMpgtoN.Border = PdfPCell.RIGHT_BORDER;
                        totalTab.AddCell(cellFMpgto);
                        totalTab.AddCell(cellFMpgtoN);
                    }
                // The change row appears only when that sum is positive.
                if (troco > 0)
                {
                    PdfPCell cellTroco = new PdfPCell(new Phrase("Troco R$", fonteDados)) { HorizontalAlignment = 0 };
                    cellTroco.Border = PdfPCell.LEFT_BORDER;
                    PdfPCell cellTrocoN = new PdfPCell(new Phrase($"{troco:#,0.00}", fonteDados)) { HorizontalAlignment = 2 };
                    cellTrocoN.Border = PdfPCell.RIGHT_BORDER;
                    totalTab.AddCell(cellTroco);
                    totalTab.AddCell(cellTrocoN);
                }
            }
            #endregion

            #region Rodapé
            PdfPCell cellConsultaC = new PdfPCell(new Paragraph("Consulte pela Chave de Acesso em", fonteDadosN));
            cellConsultaC.PaddingTop = 5f;
            cellConsultaC.Colspan = 2;
            cellConsultaC.HorizontalAlignment = 1;
            cellConsultaC.Border = PdfPCell.NO_BORDER;
            // This second Border assignment is the one in effect: top, right and left.
            cellConsultaC.Border = PdfPCell.TOP_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;

            PdfPCell cellUrlContulta = new PdfPCell(new Paragraph(urlQRCode, fonteDados));
            cellUrlContulta.Colspan = 2;
            cellUrlContulta.HorizontalAlignment = 1;
            cellUrlContulta.Border = PdfPCell.NO_BORDER;
            cellUrlContulta.Border = PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;

            PdfPCell cellBarras = new PdfPCell();
            cellBarras.HorizontalAlignment = 1;
            cellBarras.Colspan = 2;
            cellBarras.Border = PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;
            cellBarras.PaddingLeft = 30;
            cellBarras.PaddingRight = 30;

            // Encodes the access key as Code 128, with the checksum generated and shown in the
            // human-readable text.
            Barcode128 code128 = new Barcode128();
            code128.CodeType = Barcode.CODE128;
            code128.ChecksumText = true;
            code128.GenerateChecksum = true;
            code128.Code = nfce.ChaveNFe;

            // The barcode is drawn by iTextSharp as an image.
            Image imgBarraC = code128.CreateImageWithBarcode(writer.DirectContent, BaseColor.Black, BaseColor.White);
            cellBarras.AddElement(imgBarraC);

            PdfPCell cellChave = new PdfPCell(new Paragraph($"Chave: {nfce.ChaveNFe}", fonteDados));
            cellChave.Colspan = 2;
            cellChave.HorizontalAlignment = 1;
            cellChave.Border = PdfPCell.NO_BORDER;
            cellChave.Border = PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;

            // Add order sets the visual order: label, URL, printed key, then the barcode beneath
            // it.
            totalTab.AddCell(cellConsultaC);
            totalTab.AddCell(cellUrlContulta);
            totalTab.AddCell(cellChave);
            totalTab.AddCell(cellBarras);

            PdfPCell cellRodapeCli = new PdfPCell();

            //Identificação do Cliente/Consumidor obrigatória para DANFE vinculada a NF-e
            if (nfce.idPessoa != Config.Consumidor.idPessoa)
            {
                // Digits only are counted: eleven digits print "CPF", any other length prints
                // "CNPJ".
                string rodapeDestIdent = (zUtil.ToNumeros(nfce.CPFCNPJ).Length == 11 ? "CPF" : "CNPJ");
                Paragraph parDest = new Paragraph($"CONSUMIDOR:{Environment.NewLine}{rodapeDestIdent}: {nfce.CPFCNPJ} {nfce.Nome}", fonteDadosN);
                Paragraph parEnt = new Paragraph($"{nfce.Logradouro}, {nfce.NumEndereco}, {nfce.Bairro}, {nfce.Cidade}, {nfce.UF}", fonteDados);
                parDest.Alignment = 1;
                parEnt.Alignment = 1;
                cellRodapeCli.AddElement(parDest);
                cellRodapeCli.AddElement(parEnt);
                cellRodapeCli.PaddingTop = 5;
            }
            else if (!string.IsNullOrEmpty(nfce.CPFCNPJ))
                cellRodapeCli = new PdfPCell(new Paragraph($"CONSUMIDOR:{Environment.NewLine}{(zUtil.ToNumeros(nfce.CPFCNPJ).Length == 11 ? "CPF: " : "CNPJ: ")}{nfce.CPFCNPJ}", fonteDados));
            else
                cellRodapeCli = new PdfPCell(new Paragraph($"CONSUMIDOR:{Environment.NewLine}CONSUMIDOR NÃO IDENTIFICADO", fonteDados));

            // The later assignment sets the final border to right and left, keeping the frame
            // sides.
            cellRodapeCli.Border = PdfPCell.NO_BORDER;
            cellRodapeCli.HorizontalAlignment = 1;
            cellRodapeCli.Border = PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;
            cellRodapeCli.Colspan = 2;

            totalTab.AddCell(cellRodapeCli);

            // Protocol text is chosen by status: "CA" shows cancellation, "AU" with a protocol
            // shows authorization, otherwise a contingency date if present; with none of these
            // both strings stay empty and the cells print blank.
            string xProt = string.Empty;
            string xProtD = string.Empty;
            if (nfce.Status == "CA")
            {
                xProt = $"Protocolo de Cancelamento: {nfce.ProtCancelamento}";
                // DataCancelamento must have a value for a cancelled record, as .Value on an empty
                // nullable throws InvalidOperationException.
                xProtD = $"Data de Cancelamento {nfce.DataCancelamento.Value:g}";
            }
            else if (nfce.Status == "AU" && !string.IsNullOrEmpty(nfce.ProtAutorizacao))
            {
                xProt = $"Protocolo de Autorização: {nfce.ProtAutorizacao}";
                xProtD = $"Data de Autorização {nfce.DataAutorizacao.Value:g}";
            }
            else if (nfce.dhCont.HasValue)
            {
                xProt = $"EMITIDA EM CONTINGÊNCIA";
                xProtD = $"Data da Contingência {nfce.dhCont.Value:g}";
            }

            // Number padded to nine digits as in the file name; the issue date uses the culture's
            // short date and time.
            PdfPCell cellTitulo = new PdfPCell(new Paragraph($"Número {nfce.Numero:D9} Série {nfce.Serie} Emissão {nfce.Emissao:g}", fonteDadosN));
            cellTitulo.Border = PdfPCell.NO_BORDER;
            cellTitulo.HorizontalAlignment = 1;
            cellTitulo.Colspan = 2;
            cellTitulo.Border = PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;

            PdfPCell cellProt = new PdfPCell(new Paragraph(xProt, fonteCanc));
            cellProt.Border = PdfPCell.NO_BORDER;
            cellProt.HorizontalAlignment = 1;
            cellProt.Colspan = 2;
            cellProt.Border = PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;

            PdfPCell cellProtD = new PdfPCell(new Paragraph(xProtD, fonteCanc));
            cellProtD.Border = PdfPCell.NO_BORDER;
            cellProtD.HorizontalAlignment = 1;
            cellProtD.Colspan = 2;
            cellProtD.Border = PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;

            totalTab.AddCell(cellTitulo);
            // Contingency without an authorization protocol reuses the header warning cell, now
            // spanning two columns, in place of both protocol lines.
            if (nfce.TipoEmissao == 9 && string.IsNullOrEmpty(nfce.ProtAutorizacao))
            {
                cellEmissaoContigencia.Colspan = 2;
                cellEmissaoContigencia.Border = PdfPCell.TOP_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;
                cellEmissaoContigencia.HorizontalAlignment = 1;
                totalTab.AddCell(cellEmissaoContigencia);
            }
            else
            {
                totalTab.AddCell(cellProt);
                totalTab.AddCell(cellProtD);
            }


            if (!string.IsNullOrEmpty(nfce.xMsg))
            {
                PdfPCell cellPMsg = new PdfPCell(new Paragraph("MENSAGEM DA SEFAZ:", fonteDadosN));
                cellPMsg.HorizontalAlignment = 1;
                cellPMsg.Border = PdfPCell.TOP_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;
                cellPMsg.Colspan = 2;
                totalTab.AddCell(cellPMsg);

                // Each piece between '|' becomes its own centered row after trimming, so "a | b"
                // gives rows "a" and "b".
                string[] aMsg = nfce.xMsg.Split('|');
                foreach (string m in aMsg)
                {
                    PdfPCell cellMsg = new PdfPCell(new Paragraph(m.Trim(), fonteDados));
                    cellMsg.HorizontalAlignment = 1;
                    cellMsg.Border = PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;
                    cellMsg.Colspan = 2;
                    totalTab.AddCell(cellMsg);
                }
            }

            // Test-environment records get a framed warning row.
            if (nfce.Homolog)
            {
                //Emitido em ambiente de homologação - Sem validade jurídica
                PdfPCell cellAvH = new PdfPCell(new Paragraph($"EMITIDA EM AMBIENTE DE{Environment.NewLine}HOMOLOGAÇÃO - SEM VALOR FISCAL", fonteTitulo));
                cellAvH.Border = PdfPCell.TOP_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;
                cellAvH.HorizontalAlignment = 1;
                cellAvH.Colspan = 2;
                totalTab.AddCell(cellAvH);
            }

            PdfPCell cellQrCode = new PdfPCell()
            {
                Colspan = 2
            };
            cellQrCode.Border = PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;
            cellQrCode.PaddingLeft = 125;

            // QR code from the record's QRCode text at error correction level L; GetGraphic(1)
            // renders one pixel per module as PNG bytes.
            var barcodeQRCode = new QRCoder.PngByteQRCode(new QRCoder.QRCodeGenerator().CreateQrCode(nfce.QRCode, QRCoder.QRCodeGenerator.ECCLevel.L));
            Image imgQrCode = Image.GetInstance(barcodeQRCode.GetGraphic(1));
            // The small PNG is scaled to fit 110 by 110 points, and PaddingLeft 125 shifts it
            // toward the center.
            imgQrCode.ScaleToFit(110f, 110f);
            
            cellQrCode.AddElement(imgQrCode);

            totalTab.AddCell(cellQrCode);


            PdfPCell cellTrib = new PdfPCell(new Paragraph("Tributos Total Incidentes(Lei Federal 12.741/2012): R$" + string.Format("{0:#,0.00}", nfce.vTotTrib), fonteRodape))
            {
                HorizontalAlignment = 1,
                Colspan = 2
            };
            // Only this last row has a bottom border, closing the frame opened at the start of the
            // block.
            cellTrib.Border = PdfPCell.BOTTOM_BORDER | PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;

            totalTab.AddCell(cellTrib);

            #endregion

            // Tables are added in order header, items, totals; Close on the document writes the
            // PDF before the writer and stream are closed.
            document.Add(cabecalhoTab);
            document.Add(produtosTab);
            document.Add(totalTab);
            document.Close();
            writer.Close();
            fs.Close();

            // Returns the full path built from the PDF folder, month folder and padded number.
            return nomeArquivo;
        }
    }
}
