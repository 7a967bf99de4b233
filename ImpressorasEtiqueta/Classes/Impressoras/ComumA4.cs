/*
 * Lays product labels out on a sheet grid with System.Drawing and shows them in a maximized print
 * preview, from which the user can print. Imprimir stores the data, loads the barcode font from a
 * file and opens the dialog. Every print pass then runs Begin_Print, which resets the cursor, then
 * pdRelatorios_PrintPage once per page, then End_Print. The fields are the cursor that these
 * handlers share: the item index and the copies printed so far carry over from one page to the
 * next, and the start cell applies only until the first page is full.
 */
using ImpressorasEtiqueta.Interfaces;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;
using System.Drawing.Text;

namespace ImpressorasEtiqueta.Classes.Impressoras
{
    public class ComumA4 : IImpressoraEtiqueta
    {
        /// <summary>
        /// Zero-based row where the current page starts; it is set from IniciarNaLinha and reset to
        /// 0 once a page is full.
        /// </summary>
        private int LinhaInicial;
        /// <summary>
        /// Zero-based start column, used only for the first row drawn.
        /// </summary>
        private int ColunaInicial;
        /// <summary>
        /// Index into the item list of the item now being printed; it is kept across pages.
        /// </summary>
        private int LinhaTabela;
        /// <summary>
        /// Copies of the current item already drawn; it is compared with the item's Quantidade to
        /// decide when to move on.
        /// </summary>
        private int ContarEtiqPro;
        /// <summary>
        /// True from Imprimir until the first pass ends; while it is set, each cell gets an orange
        /// outline.
        /// </summary>
        private bool imprimirGrades;
        private Font FonteCodBarras;
        /// <summary>
        /// Kept so that the print event handlers, which receive only the event arguments, can read
        /// the layout and the items.
        /// </summary>
        private IDadosImpressao dadosImpressao;

        /// <summary>
        /// Always reports ready: output goes through the standard print system, with no fixed
        /// device name to check.
        /// </summary>
        public bool Configurada() => true;

        public void Imprimir(IDadosImpressao dadosImpressao)
        {
            // A null argument throws at once, before any dialog or font is created.
            this.dadosImpressao = dadosImpressao ?? throw new ArgumentNullException(nameof(dadosImpressao));

            // The preview is the first pass and shows cell outlines. End_Print then clears the
            // flag, so a later pass started from the dialog's print button draws the labels
            // without outlines.
            imprimirGrades = true;

            PrintDocument pdRelatorios = new PrintDocument();
            pdRelatorios.PrintPage += pdRelatorios_PrintPage;
            pdRelatorios.BeginPrint += Begin_Print;
            pdRelatorios.EndPrint += End_Print;

            PrintPreviewDialog ppd = new PrintPreviewDialog();

            PrivateFontCollection pfc = new PrivateFontCollection();
            // The font file is read from the CodBarras folder beside the executable, and its first
            // family is used. A failure here happens before the try block, so it reaches the
            // caller rather than the message box.
            pfc.AddFontFile(Application.StartupPath + "\\CodBarras\\" + dadosImpressao.NomeFonte);
            FontFamily ff = pfc.Families[0];
            FonteCodBarras = new Font(ff, dadosImpressao.Size_Font_CodBarra);

            try
            {
                ppd.Document = pdRelatorios;
                ppd.WindowState = FormWindowState.Maximized;
                ppd.PrintPreviewControl.Zoom = 1.5;
                ppd.Text = "Etiquetas";
                ppd.ShowDialog();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The message is set even on success; it only matters when the result is false.
        /// </summary>
        public bool IsValid(out string message, IDadosImpressao dadosImpressao)
        {
            message = "É necessário selecionar um modelo de etiqueta.";
            return dadosImpressao.SelecionouModelo;
        }

        private void Begin_Print(object sender, PrintEventArgs e)
        {
            LinhaTabela = 0;
            ContarEtiqPro = 0;
            // IniciarNaLinha and IniciarNaColuna are one-based: values 2 and 3 place the first
            // label at row index 1, column index 2.
            LinhaInicial = dadosImpressao.IniciarNaLinha - 1;
            ColunaInicial = dadosImpressao.IniciarNaColuna - 1;
        }

        /// <summary>
        /// Draws one page by walking the grid row by row, left to right, from the start cell. Each
        /// cell gets one copy of the current item until the items run out or the page is full. Cell
        /// (li, ce) has its top-left corner at MargLat + ce * DistHori, MargSup + li * DistVert;
        /// for example, MargLat 10, DistHori 70 and ce 2 give x = 150.
        /// </summary>
        private void pdRelatorios_PrintPage(object sender, PrintPageEventArgs e)
        {
            Brush myBrush = Brushes.Black;

            // Font sizes of zero or less fall back to 10 points; the date font is fixed at 7.
            int sizeDescricao = dadosImpressao.Size_Font_Descricao <= 0 ? 10 : dadosImpressao.Size_Font_Descricao;
            int sizePreco = dadosImpressao.Size_Font_Preco <= 0 ? 10 : dadosImpressao.Size_Font_Preco;
            int sizeOBS = dadosImpressao.Size_Font_Obs <= 0 ? 10 : dadosImpressao.Size_Font_Obs;
            int sizeReferencia = dadosImpressao.Size_Font_Referencia <= 0 ? 10 : dadosImpressao.Size_Font_Referencia;

            Font FontDescricao = new Font("Calibri", sizeDescricao, FontStyle.Bold);
            Font FontPrco = new Font("Calibri", sizePreco, FontStyle.Bold);
            Font FontObs = new Font("Calibri", sizeOBS, FontStyle.Regular);
            Font FontReferencia = new Font("Calibri", sizeReferencia, FontStyle.Regular);
            Font FontData = new Font("Calibri", 7, FontStyle.Regular);

            Pen pn = new Pen(Color.Orange, 0);

            string desc, preco, cB, obs, dataImpressao, referencia;
            // The item list is re-read and copied on every page, then indexed by LinhaTabela.
            int qtd, ct = dadosImpressao.ListaItens.Count();
            var listaItens = dadosImpressao.ListaItens.ToList();

            // Margins are zeroed, so every position comes from MargLat and MargSup.
            e.PageSettings.Margins.Left = 0;
            e.PageSettings.Margins.Top = 0;
            e.PageSettings.Margins.Right = 0;
            e.PageSettings.Margins.Bottom = 0;

            for (int li = LinhaInicial; li <= dadosImpressao.LinhaPagina - 1; li++)
            {
                for (int ce = ColunaInicial; ce <= dadosImpressao.EtiqLinha - 1; ce++)
                {
                    while (LinhaTabela <= ct - 1 && listaItens[LinhaTabela].Quantidade <= 0) LinhaTabela++;
                    // Once the items are exhausted, the row loop breaks. Each remaining row then
                    // breaks immediately as well, which leaves the rest of the page blank.
                    if (LinhaTabela <= ct - 1)
                    {
                        qtd = listaItens[LinhaTabela].Quantidade;
                        desc = listaItens[LinhaTabela].Descricao;
                        preco = listaItens[LinhaTabela].Preco?.ToString("C2") ?? "R$ 0,00";
                        cB = listaItens[LinhaTabela].CodBarras;
                        obs = listaItens[LinhaTabela].Observacao;
                        dataImpressao = DateTime.Today.ToShortDateString();
                        referencia = listaItens[LinhaTabela].Referencia;

                        // Without wrapping, each visible field sits below the fields shown above
                        // it, offset by the sum of their single-line font heights, or by 3 when
                        // none of them is shown. For example, with description and price both
                        // visible at heights 16 and 14, the observation starts 30 units below the
                        // cell top.
                        if (!dadosImpressao.QuebrarTextoAutomaticamente)
                        {
                            if (imprimirGrades) e.Graphics.DrawRectangle(pn, dadosImpressao.MargLat + (ce * dadosImpressao.DistHori), dadosImpressao.MargSup + (li * dadosImpressao.DistVert), dadosImpressao.Largura, dadosImpressao.Altura);
                            if (dadosImpressao.ExibirDescricao) e.Graphics.DrawString(desc, FontDescricao, new SolidBrush(dadosImpressao.CorDescricao), dadosImpressao.MargLat + (ce * dadosImpressao.DistHori) + 3, dadosImpressao.MargSup + (li * dadosImpressao.DistVert) + 3);
                            if (dadosImpressao.ExibirPreco) e.Graphics.DrawString(preco, FontPrco, new SolidBrush(dadosImpressao.CorPreco), dadosImpressao.MargLat + (ce * dadosImpressao.DistHori) + 3, dadosImpressao.MargSup + (li * dadosImpressao.DistVert) + (dadosImpressao.ExibirDescricao ? FontDescricao.GetHeight(e.Graphics) : 3));
                            if (dadosImpressao.ExibirObservacao) e.Graphics.DrawString(obs, FontObs, new SolidBrush(dadosImpressao.CorObservacao), dadosImpressao.MargLat + (ce * dadosImpressao.DistHori) + 3, dadosImpressao.MargSup + (li * dadosImpressao.DistVert) + (!dadosImpressao.ExibirDescricao && !dadosImpressao.ExibirPreco ? 3 : (dadosImpressao.ExibirDescricao ? FontDescricao.GetHeight(e.Graphics) : 0) + (dadosImpressao.ExibirPreco ? FontPrco.GetHeight(e.Graphics) : 0)));
                            // The barcode text is wrapped in asterisks and drawn at the cell's
                            // left edge, without the 3-unit indent that the text fields use.
                            if (dadosImpressao.ExibirCodBarras) e.Graphics.DrawString("*" + cB + "*", FonteCodBarras, new SolidBrush(dadosImpressao.CorCodBarras), (dadosImpressao.MargLat + (ce * dadosImpressao.DistHori)), dadosImpressao.MargSup + (li * dadosImpressao.DistVert) + (!dadosImpressao.ExibirDescricao && !dadosImpressao.ExibirPreco && !dadosImpressao.ExibirObservacao ? 3 : (dadosImpressao.ExibirDescricao ? FontDescricao.GetHeight(e.Graphics) : 0) + (dadosImpressao.ExibirPreco ? FontPrco.GetHeight(e.Graphics) : 0) + (dadosImpressao.ExibirObservacao ? FontObs.GetHeight(e.Graphics) : 0)));
                            if (dadosImpressao.ExibirReferencia && !string.IsNullOrWhiteSpace(referencia)) e.Graphics.DrawString(referencia, FontReferencia, new SolidBrush(dadosImpressao.CorReferencia), dadosImpressao.MargLat + (ce * dadosImpressao.DistHori), dadosImpressao.MargSup + (li * dadosImpressao.DistVert) + (!dadosImpressao.ExibirDescricao && !dadosImpressao.ExibirPreco && !dadosImpressao.ExibirObservacao ? 3 : (dadosImpressao.ExibirDescricao ? FontDescricao.GetHeight(e.Graphics) : 0) + (dadosImpressao.ExibirPreco ? FontPrco.GetHeight(e.Graphics) : 0) + (dadosImpressao.ExibirObservacao ? FontObs.GetHeight(e.Graphics) : 0) + (dadosImpressao.ExibirCodBarras ? FonteCodBarras.GetHeight(e.Graphics) : 0)));
                            // The date is pinned near the bottom-right corner, 52 units left of
                            // the right edge and 14 above the bottom, whatever other fields are
                            // shown.
                            if (dadosImpressao.ExibirDataImpressao) e.Graphics.DrawString(dataImpressao, FontData, new SolidBrush(dadosImpressao.CorDataImpressao), dadosImpressao.MargLat + (ce * dadosImpressao.DistHori) + dadosImpressao.Largura - 52, dadosImpressao.MargSup + (li * dadosImpressao.DistVert) + dadosImpressao.Altura - 14);
                        }
                        else
                        {
                            // With wrapping, the description and the observation are drawn in
                            // rectangles as wide and tall as the cell, so long text breaks into
                            // lines at Largura.
                            if (imprimirGrades) e.Graphics.DrawRectangle(pn, dadosImpressao.MargLat + (ce * dadosImpressao.DistHori), dadosImpressao.MargSup + (li * dadosImpressao.DistVert), dadosImpressao.Largura, dadosImpressao.Altura);
                            if (dadosImpressao.ExibirDescricao)
                            {
                                RectangleF RectF = new RectangleF(dadosImpressao.MargLat + (ce * dadosImpressao.DistHori), dadosImpressao.MargSup + (li * dadosImpressao.DistVert), dadosImpressao.Largura, dadosImpressao.Altura);
                                e.Graphics.DrawString(desc, FontDescricao, new SolidBrush(dadosImpressao.CorDescricao), RectF);
                            }
                            // Height the description actually takes: its measured wrapped height
                            // within the cell, but never less than one line. It replaces the
                            // single-line height in the offsets below and is used only when the
                            // description is shown.
                            float altDescricao = Math.Max(FontDescricao.GetHeight(e.Graphics), e.Graphics.MeasureString(desc, FontDescricao, new SizeF(dadosImpressao.Largura, dadosImpressao.Altura)).Height);
                            if (dadosImpressao.ExibirPreco) e.Graphics.DrawString(preco, FontPrco, new SolidBrush(dadosImpressao.CorPreco), dadosImpressao.MargLat + (ce * dadosImpressao.DistHori) + 3, dadosImpressao.MargSup + (li * dadosImpressao.DistVert) + (dadosImpressao.ExibirDescricao ? altDescricao : 3));
                            if (dadosImpressao.ExibirObservacao)
                            {
                                RectangleF RectF = new RectangleF(dadosImpressao.MargLat + (ce * dadosImpressao.DistHori) + 3, dadosImpressao.MargSup + (li * dadosImpressao.DistVert) + (!dadosImpressao.ExibirDescricao && !dadosImpressao.ExibirPreco ? 3 : (dadosImpressao.ExibirDescricao ? altDescricao : 0) + (dadosImpressao.ExibirPreco ? FontPrco.GetHeight(e.Graphics) : 0)), dadosImpressao.Largura, dadosImpressao.Altura);
                                e.Graphics.DrawString(obs, FontObs, new SolidBrush(dadosImpressao.CorObservacao), RectF);
                            }
                            if (dadosImpressao.ExibirCodBarras) e.Graphics.DrawString("*" + cB + "*", FonteCodBarras, new SolidBrush(dadosImpressao.CorCodBarras), (dadosImpressao.MargLat + (ce * dadosImpressao.DistHori)), dadosImpressao.MargSup + (li * dadosImpressao.DistVert) + (!dadosImpressao.ExibirDescricao && !dadosImpressao.ExibirPreco && !dadosImpressao.ExibirObservacao ? 3 : (dadosImpressao.ExibirDescricao ? altDescricao : 0) + (dadosImpressao.ExibirPreco ? FontPrco.GetHeight(e.Graphics) : 0) + (dadosImpressao.ExibirObservacao ? FontObs.GetHeight(e.Graphics) : 0)));
                            if (dadosImpressao.ExibirReferencia && !string.IsNullOrWhiteSpace(referencia)) e.Graphics.DrawString(referencia, FontReferencia, new SolidBrush(dadosImpressao.CorReferencia), dadosImpressao.MargLat + (ce * dadosImpressao.DistHori), dadosImpressao.MargSup + (li * dadosImpressao.DistVert) + (!dadosImpressao.ExibirDescricao && !dadosImpressao.ExibirPreco && !dadosImpressao.ExibirObservacao ? 3 : (dadosImpressao.ExibirDescricao ? altDescricao : 0) + (dadosImpressao.ExibirPreco ? FontPrco.GetHeight(e.Graphics) : 0) + (dadosImpressao.ExibirObservacao ? FontObs.GetHeight(e.Graphics) : 0) + (dadosImpressao.ExibirCodBarras ? FonteCodBarras.GetHeight(e.Graphics) : 0)));
                            if (dadosImpressao.ExibirDataImpressao) e.Graphics.DrawString(dataImpressao, FontData, new SolidBrush(dadosImpressao.CorDataImpressao), dadosImpressao.MargLat + (ce * dadosImpressao.DistHori) + dadosImpressao.Largura - 52, dadosImpressao.MargSup + (li * dadosImpressao.DistVert) + dadosImpressao.Altura - 14);
                        }

                        // Each item is repeated Quantidade times. The table only advances to the
                        // next item after its last copy. Items with a Quantidade of zero or less
                        // are skipped before drawing.
                        ContarEtiqPro++;
                        // ContarEtiqPro and LinhaTabela are fields, so the copies of one item can
                        // continue on the next page.
                        if (ContarEtiqPro == listaItens[LinhaTabela].Quantidade)
                        {
                            ContarEtiqPro = 0;
                            LinhaTabela++;
                        }

                        // Another page is requested only when the last cell is filled; with
                        // LinhaPagina 10 and EtiqLinha 3, that is row 9, column 2.
                        if (li == dadosImpressao.LinhaPagina - 1 & ce == dadosImpressao.EtiqLinha - 1)
                        {
                            // Later pages start at the top-left cell.
                            LinhaInicial = 0;
                            ColunaInicial = 0;
                            e.HasMorePages = true;
                        }
                        else
                        {
                            // Any other label clears the request, so a page whose final label is
                            // not in its last cell ends the document.
                            e.HasMorePages = false;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // Reset after every row: with IniciarNaColuna 3, the first row starts at column
                // index 2 and the next row at 0.
                ColunaInicial = 0;
            }
        }

        private void End_Print(object sender, PrintEventArgs e)
        {
            imprimirGrades = false;
        }
    }
}
