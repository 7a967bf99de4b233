/*
 * Builds a DANFE PDF for an NF-e with iTextSharp. The file-based GerarDANFE reads an authorized
 * nfeProc XML twice: once through ImportXML for the note and its items, and once as a TNfeProc for
 * cNF and the cobr duplicates. It patches the note and passes everything to the rendering
 * overload. That overload lays out a 20-column item table between wide top and bottom margins,
 * writes it once only to learn the page count, then rewrites the same file with a HeaderFooter
 * page event that receives the count, the note, the default issuer and the duplicates. Settings in
 * emitente.nfeConfig shape the layout: tpImp 2 rotates the page to landscape and drops the table's
 * title row, and a portrait canhoto of "R" moves the top and bottom margins.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Xml.XPath;
using Brivilia.GenomaNFe.NFeXml.Classes;
using iTextSharp.text;
using iTextSharp.text.pdf;
using GENOMA.Modelos;

namespace Brivilia.GenomaNFe.NFeXml.Implementacao
{
    public partial class NFeXml
    {
        private partial class HeaderFooterDanfe : PdfPageEventHelper
        {
            /// <summary>
            /// Public fields with no logic in this class; npages holds a total page count, like the
            /// same-named field the rendering overload fills on HeaderFooter after its first pass.
            /// </summary>
            public int npages;

            // VARIAVEIS
            public int tipoImp;
            public int tipoAmb;
            public string pathLogo;

            // OBJ 
            public Ide ide;
            public Emit emit;
            public Dest dest;
            public InfProt infProt;
            public Total total;
            public Transp transp;
            public InfAdic infAdic;
            public Fat fat;
            public List<Dup> dup;
        }

        /// <summary>
        /// DANFE de um arquivo de NF-e autorizada (nfeProc 4.00): a nota e os itens lidos pelo
        /// BLLDocumentosFiscais.ImportXML, as duplicatas do grupo cobr; sem pathPDF, o PDF fica ao
        /// lado do XML com o mesmo nome. Devolve o caminho do PDF.
        /// </summary>
        public string GerarDANFE(string pathXML, string pathPDF)
        {
            // ImportXML returns a tuple: Item1 tells whether the file is an authorized NF-e, Item2
            // is the note and Item3 its item list; neither is touched until Item1 has been
            // checked.
            var nota = new GENOMA.BLL.BLLDocumentosFiscais().ImportXML(pathXML);
            if (!nota.Item1)
                throw new ApplicationException("O arquivo não é uma NF-e autorizada: " + pathXML);

            // The same file is deserialized again into the nfeProc 4.00 classes, because cNF and
            // the cobr/dup group are read from here rather than from the imported note.
            var proc = XmlSources.Classes.Bases.GenericXmlClass.BuildThroughFile<XmlSources.Classes.NFe.procNFe_v4_00.TNfeProc>(pathXML);
            // When either cobr or its dup list is absent, the null-conditional chain yields null
            // and an empty array takes its place, so the list is empty, never null. vDup is parsed
            // with the invariant culture because XML decimals use a dot: "150.75" gives 150.75 on
            // any machine culture.
            var duplicatas = (proc.NFe.infNFe.cobr?.dup ?? new XmlSources.Classes.NFe.procNFe_v4_00.TNFeInfNFeCobrDup[0])
                .Select(d => new DFeDuplicatas { Documento = d.nDup, Vencimento = Convert.ToDateTime(d.dVenc), Valor = Convert.ToDecimal(d.vDup, System.Globalization.CultureInfo.InvariantCulture) })
                .ToList();

            // The DANFE prints the access key DocumentosFiscais.ChaveNFe builds (it takes cNF) and
            // each item's cProd, which ImportXML keeps as the supplier's code (codForn).
            nota.Item2.cNF = proc.NFe.infNFe.ide.cNF;
            nota.Item3.ForEach(i => i.cProd = i.codForn);

            // A null or empty pathPDF puts the PDF beside the XML, so "nota.xml" becomes
            // "nota.pdf"; an existing file there is overwritten by the overload's FileMode.Create.
            if (string.IsNullOrEmpty(pathPDF))
                pathPDF = Path.ChangeExtension(pathXML, ".pdf");
            // The patched items are passed explicitly, so the overload only falls back to
            // objNFe.Itens if ImportXML returned an empty list.
            GerarDANFE(nota.Item2, nota.Item3, pathPDF, duplicatas);
            return pathPDF;
        }

        /// <summary>
        /// Renders the DANFE to pathPDF in two passes over one table. Items come from produto, or
        /// from objNFe.Itens when produto is null or empty. Page layout and the CST/CSOSN label
        /// depend on the emitente member. Duplicatas is used only by the page event in the second
        /// pass.
        /// </summary>
        public void GerarDANFE(DocumentosFiscais objNFe, List<DocumentosFiscaisItens> produto, string pathPDF, List<DFeDuplicatas> Duplicatas)
        {
            var DuplicatasMod = objNFe.DFiscaisFaturaAvulsa?.OrderBy(x => x.Vencimento)?.ToList();
            // Every cell is 6-point Times-Roman. Labels are bold on a light-gray (211,211,211)
            // background, and item values use the normal weight.
            Font fontNormal = FontFactory.GetFont("Times-Roman", 6, Font.NORMAL, BaseColor.Black);
            Font fontBold = FontFactory.GetFont("Times-Roman", 6, Font.BOLD, BaseColor.Black);
            BaseColor sombreado = new BaseColor(211, 211, 211);

            if (produto == null || !produto.Any())
                produto = objNFe.Itens;

            // Document's constructor takes left, right, top and bottom in that order, so these
            // values land as left 20, right 20, top 400 and bottom 135 points. The table flows
            // only in the band between the large top and bottom areas.
            float marginTop = 20;
            float marginBottom = 20;
            float marginRight = 400;
            float marginLeft = 135;

            Rectangle pageSize = PageSize.A4;
            // In landscape (tpImp 2), the rotated A4 page gets left 95, right 20, top 337 and
            // bottom 124, giving a wider but shorter table band.
            if (emitente.nfeConfig.tpImp == 2)
            {
                marginRight = 337; // 400 - 63
                marginLeft = 124; // 135 - 11
                marginTop = 95; // 20 + 75
                pageSize = PageSize.A4.Rotate();
            }
            else if (emitente.nfeConfig.tpImp == 1 && emitente.nfeConfig.DanfeCanhoto == "R")
            {
                // Portrait with the canhoto at "R" keeps left and right at 20 but moves the band
                // to top 347 and bottom 186.
                marginRight = 347;
                marginLeft = 186;
            }
            // This first pass is only a layout run to count pages; its file is replaced by the
            // second pass below.
            FileStream fs = new FileStream(pathPDF, FileMode.Create);
            Document document = new Document(pageSize, marginTop, marginBottom, marginRight, marginLeft);
            PdfWriter writer = PdfWriter.GetInstance(document, fs);
            document.Open();
            // The 20 relative widths sum to 19.9. The label row and each item row fill them with
            // 15 cells: code spans 2 columns, description spans 5, and 13 cells take one column
            // each. The description thus gets 5.0/19.9, about a quarter of the width.
            PdfPTable produtos = new PdfPTable(20);
            produtos.WidthPercentage = 100;
            produtos.SetWidths(new float[] {
                0.9f,
                0.9f,
                1f,
                1f,
                1f,
                1f,
                1f,
                1.2f,
                0.8f,
                0.8f,
                0.7f,
                1.1f,
                1.1f,
                1.4f,
                1.1f,
                1.1f,
                1.1f,
                1.1f,
                0.8f,
                0.8f
            });

            // HeaderRows makes iText repeat the first rows on every page. In landscape only the
            // column labels repeat; in portrait the title row repeats with them.
            produtos.HeaderRows = 1;
            if (emitente.nfeConfig.tpImp != 2)
            {
                produtos.HeaderRows = 2;
                PdfPCell celldadosProduto = new PdfPCell(new Phrase("DADOS DO PRODUTO/SERVIÇO", fontBold));
                celldadosProduto.Colspan = 20;
                celldadosProduto.Border = 0;
                produtos.AddCell(celldadosProduto);
            }

            PdfPCell cellCODIGO = new PdfPCell(new Phrase("CÓDIGO", fontBold));
            cellCODIGO.HorizontalAlignment = Element.ALIGN_CENTER;
            cellCODIGO.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellCODIGO.Colspan = 2;
            cellCODIGO.BackgroundColor = sombreado;
            PdfPCell cellDESCRICAO = new PdfPCell(new Phrase("DESCRIÇÃO DO PRODUTO/SERVIÇO", fontBold));
            cellDESCRICAO.HorizontalAlignment = Element.ALIGN_CENTER;
            cellDESCRICAO.Colspan = 5;
            cellDESCRICAO.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellDESCRICAO.BackgroundColor = sombreado;
            PdfPCell cellNCM = new PdfPCell(new Phrase("NCM/SH", fontBold));
            cellNCM.HorizontalAlignment = Element.ALIGN_CENTER;
            cellNCM.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellNCM.BackgroundColor = sombreado;
            // Issuers under the Simples regime get the column labeled CSOSN instead of CST; the
            // item rows print CST_CSOSN either way.
            PdfPCell cellCST = new PdfPCell(new Phrase((emitente.Simples) ? "CSOSN" : "CST", fontBold));
            cellCST.HorizontalAlignment = Element.ALIGN_CENTER;
            cellCST.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellCST.BackgroundColor = sombreado;
            PdfPCell cellCFOP = new PdfPCell(new Phrase("CFOP", fontBold));
            cellCFOP.HorizontalAlignment = Element.ALIGN_CENTER;
            cellCFOP.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellCFOP.BackgroundColor = sombreado;
            PdfPCell cellUnidade = new PdfPCell(new Phrase("UNID", fontBold));
            cellUnidade.HorizontalAlignment = Element.ALIGN_CENTER;
            cellUnidade.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellUnidade.BackgroundColor = sombreado;
            PdfPCell cellQTDE = new PdfPCell(new Phrase("QTDE", fontBold));
            cellQTDE.HorizontalAlignment = Element.ALIGN_CENTER;
            cellQTDE.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellQTDE.BackgroundColor = sombreado;
            PdfPCell cellVALOR_UNIT = new PdfPCell(new Phrase("VALOR UNIT.", fontBold));
            cellVALOR_UNIT.HorizontalAlignment = Element.ALIGN_CENTER;
            cellVALOR_UNIT.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellVALOR_UNIT.BackgroundColor = sombreado;
            PdfPCell cellVALOR_TOTAL = new PdfPCell(new Phrase("VALOR TOTAL", fontBold));
            cellVALOR_TOTAL.HorizontalAlignment = Element.ALIGN_CENTER;
            cellVALOR_TOTAL.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellVALOR_TOTAL.BackgroundColor = sombreado;
            PdfPCell cellDESCONTO = new PdfPCell(new Phrase("DESC.R$", fontBold));
            cellDESCONTO.HorizontalAlignment = Element.ALIGN_CENTER;
            cellDESCONTO.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellDESCONTO.BackgroundColor = sombreado;
            PdfPCell cellBICMS = new PdfPCell(new Phrase("B.CALC. ICMS", fontBold));
            cellBICMS.HorizontalAlignment = Element.ALIGN_CENTER;
            cellBICMS.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellBICMS.BackgroundColor = sombreado;
            PdfPCell cellVICMS = new PdfPCell(new Phrase("VALOR ICMS", fontBold));
            cellVICMS.HorizontalAlignment = Element.ALIGN_CENTER;
            cellVICMS.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellVICMS.BackgroundColor = sombreado;
            PdfPCell cellVIPI = new PdfPCell(new Phrase("VALOR IPI", fontBold));
            cellVIPI.HorizontalAlignment = Element.ALIGN_CENTER;
            cellVIPI.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellVIPI.BackgroundColor = sombreado;
            PdfPCell cellALIQICMS = new PdfPCell(new Paragraph("ALÍQ ICMS", fontBold));
            cellALIQICMS.HorizontalAlignment = Element.ALIGN_CENTER;
            cellALIQICMS.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellALIQICMS.BackgroundColor = sombreado;
            PdfPCell cellALIQIPI = new PdfPCell(new Paragraph("ALÍQ IPI", fontBold));
            cellALIQIPI.HorizontalAlignment = Element.ALIGN_CENTER;
            cellALIQIPI.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellALIQIPI.BackgroundColor = sombreado;

            produtos.AddCell(cellCODIGO);
            produtos.AddCell(cellDESCRICAO);
            produtos.AddCell(cellNCM);
            produtos.AddCell(cellCST);
            produtos.AddCell(cellCFOP);
            produtos.AddCell(cellUnidade);
            produtos.AddCell(cellQTDE);
            produtos.AddCell(cellVALOR_UNIT);
            produtos.AddCell(cellVALOR_TOTAL);
            produtos.AddCell(cellDESCONTO);
            produtos.AddCell(cellBICMS);
            produtos.AddCell(cellVICMS);
            produtos.AddCell(cellVIPI);
            produtos.AddCell(cellALIQICMS);
            produtos.AddCell(cellALIQIPI);

            // Each item adds exactly 15 cells, in the same order as the labels; a missing or extra
            // cell would shift every later cell into the wrong column.
            for (int i = 0; i < produto.Count; i++)
            {
                // Code falls back from cProd to EANComercial to the numeric idItem, so an item
                // with neither text prints, for example, "57".
                string cProd = string.IsNullOrEmpty(produto[i].cProd) ? (string.IsNullOrEmpty(produto[i].EANComercial) ? produto[i].idItem.ToString() : produto[i].EANComercial) : produto[i].cProd;
                PdfPCell cProdutoCODIGO = new PdfPCell(new Phrase(cProd, fontNormal));
                cProdutoCODIGO.HorizontalAlignment = Element.ALIGN_CENTER;
                // Only the first column draws a left border and every cell draws its right border,
                // so items are separated by column lines but no row lines.
                cProdutoCODIGO.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                cProdutoCODIGO.Colspan = 2;

                PdfPCell cProdutoDESCRICAO = null;
                // The vehicle block is appended only when the item is a vehicle and has no
                // InfoAdicional; a vehicle with InfoAdicional falls through to the plain branches
                // below.
                if (string.IsNullOrEmpty(produto[i].InfoAdicional) && produto[i].xVeiculo)
                {
                    string combustivel = string.Empty;
                    // Any fuel code without a case here, such as 11, prints as the bare number.
                    switch (produto[i].dfiVeiculo.tpComb)
                    {
                        case 1:
                            combustivel = "ÁLCOOL";
                            break;
                        case 2:
                            combustivel = "GASOLINA";
                            break;
                        case 3:
                            combustivel = "DIESEL";
                            break;
                        case 4:
                            combustivel = "GASOGÊNIO";
                            break;
                        case 5:
                            combustivel = "GÁS METANO";
                            break;
                        case 6:
                            combustivel = "ELFONT IN";
                            break;
                        case 7:
                            combustivel = "ELFONT EX";
                            break;
                        case 8:
                            combustivel = "GASOLINA/GNC";
                            break;
                        case 9:
                            combustivel = "ÁLCOOL/GNC";
                            break;
                        case 10:
                            combustivel = "DIESEL/GNC";
                            break;
                        case 12:
                            combustivel = "ÁLCOOL/GASOLINA";
                            break;
                        case 13:
                            combustivel = "ÁLCOOL/GASOLINA/GNV";
                            break;
                        case 16:
                            combustivel = "ÁLCOOL/GASOLINA";
                            break;
                        case 17:
                            combustivel = "ÁLCOOL/GASOLINA/GNV";
                            break;
                        case 18:
                            combustivel = "GASOLINA/ELÉTRICO";
                            break;
                        default:
                            combustivel = produto[i].dfiVeiculo.tpComb.ToString();
                            break;
                    }
                    // The years are concatenated with an empty string to turn them into text. The
                    // whole line sits under the description after a line break.
                    string sProdutoVeiculo = string.Format("CHASSI {0}; COR {1}; MOTOR {2}; CILINDRADA {3}; ANO/MODELO {4}/{5}; COMBUSTÍVEL {6}",
                            produto[i].dfiVeiculo.chassi,
                            produto[i].dfiVeiculo.xCor,
                            produto[i].dfiVeiculo.nMotor,
                            produto[i].dfiVeiculo.cilin,
                            produto[i].dfiVeiculo.anoFab + "",
                            produto[i].dfiVeiculo.anoMod + "",
                            combustivel);

                    cProdutoDESCRICAO = new PdfPCell(new Paragraph(produto[i].Descricao + Environment.NewLine + sProdutoVeiculo, fontNormal));
                }
                else if (string.IsNullOrEmpty(produto[i].InfoAdicional) || produto[i].Descricao.TrimEnd().Equals(produto[i].InfoAdicional.TrimEnd()))
                    cProdutoDESCRICAO = new PdfPCell(new Paragraph(produto[i].Descricao, fontNormal));
                else
                    cProdutoDESCRICAO = new PdfPCell(new Paragraph(produto[i].Descricao + Environment.NewLine + produto[i].InfoAdicional, fontNormal));
                // Non-vehicle items show only Descricao when InfoAdicional is empty or equals it
                // after trimming trailing spaces; otherwise they show both on two lines.
                cProdutoDESCRICAO.Colspan = 5;
                cProdutoDESCRICAO.Border = Rectangle.RIGHT_BORDER;
                // D8 left-pads the NCM with zeros to eight digits, e.g. 8471301 prints as
                // "08471301".
                PdfPCell cProdutoNCM = new PdfPCell(new Phrase(produto[i].NCM.ToString("D8"), fontNormal));
                cProdutoNCM.HorizontalAlignment = Element.ALIGN_CENTER;
                cProdutoNCM.Border = Rectangle.RIGHT_BORDER;
                PdfPCell cProdutoCST = new PdfPCell(new Phrase(produto[i].CST_CSOSN, fontNormal));
                cProdutoCST.HorizontalAlignment = Element.ALIGN_CENTER;
                cProdutoCST.Border = Rectangle.RIGHT_BORDER;
                PdfPCell cProdutoCFOP = new PdfPCell(new Phrase(produto[i].CFOP.ToString(), fontNormal));
                cProdutoCFOP.HorizontalAlignment = Element.ALIGN_CENTER;
                cProdutoCFOP.Border = Rectangle.RIGHT_BORDER;
                PdfPCell cProdutoUnidade = new PdfPCell(new Phrase(produto[i].UnidComercial, fontNormal));
                cProdutoUnidade.HorizontalAlignment = Element.ALIGN_CENTER;
                cProdutoUnidade.Border = Rectangle.RIGHT_BORDER;
                // "#,0.00" always shows two decimals and uses the current culture's separators:
                // 1234.5 prints as "1,234.50" under an English culture and "1.234,50" under pt-BR.
                PdfPCell cProdutoQTDE = new PdfPCell(new Phrase(string.Format("{0:#,0.00}", produto[i].QtdeComercial), fontNormal));
                cProdutoQTDE.HorizontalAlignment = Element.ALIGN_RIGHT;
                cProdutoQTDE.Border = Rectangle.RIGHT_BORDER;
                PdfPCell cProdutoVALOR_UNIT = new PdfPCell(new Phrase(string.Format("{0:#,0.00}", produto[i].VUnitComercial), fontNormal));
                cProdutoVALOR_UNIT.HorizontalAlignment = Element.ALIGN_RIGHT;
                cProdutoVALOR_UNIT.Border = Rectangle.RIGHT_BORDER;
                PdfPCell cProdutoVALOR_TOTAL = new PdfPCell(new Phrase(string.Format("{0:#,0.00}", produto[i].ValorTotal), fontNormal));
                cProdutoVALOR_TOTAL.HorizontalAlignment = Element.ALIGN_RIGHT;
                cProdutoVALOR_TOTAL.Border = Rectangle.RIGHT_BORDER;
                PdfPCell cProdutoDESCONTO = new PdfPCell(new Phrase(string.Format("{0:#,0.00}", produto[i].DescontoTotal), fontNormal));
                cProdutoDESCONTO.HorizontalAlignment = Element.ALIGN_RIGHT;
                cProdutoDESCONTO.Border = Rectangle.RIGHT_BORDER;
                PdfPCell cProdutoBICMS = new PdfPCell(new Phrase(string.Format("{0:#,0.00}", produto[i].BC_ICMS), fontNormal));
                cProdutoBICMS.HorizontalAlignment = Element.ALIGN_RIGHT;
                cProdutoBICMS.Border = Rectangle.RIGHT_BORDER;
                PdfPCell cProdutoVICMS = new PdfPCell(new Phrase(string.Format("{0:#,0.00}", produto[i].ICMS), fontNormal));
                cProdutoVICMS.HorizontalAlignment = Element.ALIGN_RIGHT;
                cProdutoVICMS.Border = Rectangle.RIGHT_BORDER;
                // Returned IPI is folded into this column: IPI 0 with vIPIDevol 12.30 prints
                // 12.30.
                PdfPCell cProdutoVIPI = new PdfPCell(new Phrase(string.Format("{0:#,0.00}", produto[i].IPI + produto[i].vIPIDevol), fontNormal));
                cProdutoVIPI.HorizontalAlignment = Element.ALIGN_RIGHT;
                cProdutoVIPI.Border = Rectangle.RIGHT_BORDER;
                PdfPCell cProdutoALIQICMS = new PdfPCell(new Phrase(string.Format("{0:#,0.00}", produto[i].ALIQT_ICMS), fontNormal));
                cProdutoALIQICMS.HorizontalAlignment = Element.ALIGN_RIGHT;
                cProdutoALIQICMS.Border = Rectangle.RIGHT_BORDER;
                // Likewise the IPI rate column adds pDevol to AliquotaIPI, so a returned-goods
                // percentage shows here.
                PdfPCell cProdutoALIQIPI = new PdfPCell(new Phrase(string.Format("{0:#,0.00}", produto[i].AliquotaIPI + produto[i].pDevol), fontNormal));
                cProdutoALIQIPI.HorizontalAlignment = Element.ALIGN_RIGHT;
                cProdutoALIQIPI.Border = Rectangle.RIGHT_BORDER;

                produtos.AddCell(cProdutoCODIGO);
                produtos.AddCell(cProdutoDESCRICAO);
                produtos.AddCell(cProdutoNCM);
                produtos.AddCell(cProdutoCST);
                produtos.AddCell(cProdutoCFOP);
                produtos.AddCell(cProdutoUnidade);
                produtos.AddCell(cProdutoQTDE);
                produtos.AddCell(cProdutoVALOR_UNIT);
                produtos.AddCell(cProdutoVALOR_TOTAL);
                produtos.AddCell(cProdutoDESCONTO);
                produtos.AddCell(cProdutoBICMS);
                produtos.AddCell(cProdutoVICMS);
                produtos.AddCell(cProdutoVIPI);
                produtos.AddCell(cProdutoALIQICMS);
                produtos.AddCell(cProdutoALIQIPI);
            }

            // Stretches the last row down to the bottom margin, so the column lines run to the end
            // of the band on the final page.
            produtos.ExtendLastRow = true;

            // Closing document, writer and stream completes the first-pass file, which PdfReader
            // then opens.
            document.Add(produtos);
            document.Close();
            writer.Close();
            fs.Close();

            //Numero de paginas
            int nPags = 0;
            // The second pass uses the same page size, margins and table, so it paginates the same
            // way and this count matches the final PDF.
            PdfReader pdfReader = new PdfReader(pathPDF);
            nPags = pdfReader.NumberOfPages;

            Document documentA = new Document(pageSize, marginTop, marginBottom, marginRight, marginLeft);
            // Create truncates the first-pass file at the same path before the final content is
            // written.
            FileStream fsA = new FileStream(pathPDF, FileMode.Create);
            PdfWriter writerA = PdfWriter.GetInstance(documentA, fsA);

            // HeaderFooter receives the total pages, the note, the issuer from Util.EmitentePadrao
            // and the duplicates. These are all the data the second pass gives it beyond the
            // table.
            var headerFooter = new HeaderFooter();
            headerFooter.npages = nPags;
            headerFooter.objNFe = objNFe;
            headerFooter.emitente = Util.EmitentePadrao;
            headerFooter.Duplicatas = Duplicatas;

            // Attached before documentA.Open so that page events are raised from the first page
            // on.
            writerA.PageEvent = headerFooter;

            pdfReader.Close();
            documentA.Open();
            // The same produtos table object is laid out again, keeping its repeating header rows
            // and extended last row.
            documentA.Add(produtos);
            documentA.Close();

            // Closing the writer and then the stream finishes the final PDF at pathPDF.
            writerA.Close();
            fsA.Close();
        }
    }
}
