/*
 * Shows a pre-sale's item list as an HTML page inside a WebBrowser control, with a fixed footer
 * holding the totals. Every change method (Add, Cancelar, AlterarQuantidade, Clear) first updates
 * the shared Itens list and then calls ExibirItens, which regenerates and reloads the whole page
 * through ConstruirHTML. When the load finishes, DocumentCompleted scrolls to the bottom. The
 * totals are computed on each read from the non-cancelled items. Key presses inside the browser
 * are raised again as ItensKeyDown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using GENOMA.Modelos;
using Microsoft.Win32;
using System.Reflection;

namespace GENOMA.UserGeral
{
    public class ctrVisorPreVenda_HTML : UserControl
    {
        /// <summary>
        /// Stays null until the first Add. Every total below uses ?. and ?? 0, so each one reads
        /// zero in that state.
        /// </summary>
        public List<PreVendasItens> Itens { get; set; }
        /// <summary>
        /// Counts item rows, not quantities, and leaves out cancelled items.
        /// </summary>
        public int Count => Itens?.Where(x => !x.Cancelado).Count() ?? 0;
        public decimal SubTotal => Itens?.Where(x => !x.Cancelado).Sum(x => x.Subtotal) ?? 0;
        public decimal DescAcreTotal => Itens?.Where(x => !x.Cancelado).Sum(x => x.DescAcre) ?? 0;
        /// <summary>
        /// Inverts the sign of the summed item discounts: a sum of 5.00 reads as -5.00. If Itens is
        /// null the null flows through the multiplication and ?? gives 0.
        /// </summary>
        public decimal DescontoTotal => Itens?.Where(x => !x.Cancelado).Sum(x => x.DescontoTotal) * -1 ?? 0;
        /// <summary>
        /// Multiplying by -1 again restores the sign of the summed discounts. The result is a
        /// fraction, not a percentage: discounts of 10 on a subtotal of 200 give 0.05. The guard
        /// avoids dividing by zero when there are no items or the subtotal is zero.
        /// </summary>
        public decimal PercentualDesconto => SubTotal != 0 ? DescontoTotal * -1 / SubTotal : 0;
        public decimal AcrescimoTotal => Itens?.Where(x => !x.Cancelado).Sum(x => x.AcrescimoTotal) ?? 0;
        /// <summary>
        /// Same fraction for surcharges: 15 on 300 gives 0.05.
        /// </summary>
        public decimal PercentualAcrescimo => SubTotal != 0 ? AcrescimoTotal / SubTotal : 0;
        public decimal Total => Itens?.Where(x => !x.Cancelado).Sum(x => x.Total) ?? 0;
        public event PreviewKeyDownEventHandler ItensKeyDown;
        
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must create htmlview before ExibirItens sets its DocumentText. With
        /// Itens still null, the first render is an empty page.
        /// </summary>
        public ctrVisorPreVenda_HTML()
        {
            InitializeComponent();
            SetIEVersion();
            ExibirItens();
        }
        /// <summary>
        /// Writes the per-executable FEATURE_BROWSER_EMULATION value under HKEY_CURRENT_USER, which
        /// the WebBrowser control reads to choose its rendering mode. If the entry assembly is
        /// unavailable or the write fails, the exception is caught and shown in a message box, and
        /// construction continues.
        /// </summary>
        private void SetIEVersion()
        {
            try
            {
                string appName = Assembly.GetEntryAssembly().GetName().Name + ".exe";
                string keyPath = @"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";
                Registry.SetValue(@"HKEY_CURRENT_USER\" + keyPath, appName, 10001, RegistryValueKind.DWord);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao configurar o IE: " + ex.Message);
            }
        }

        // Método principal para gerar o documento HTML
        private string ConstruirHTML()
        {
            // Inicia o construtor da string
            StringBuilder htmlBuilder = new StringBuilder();

            // Cabeçalho HTML
            htmlBuilder.AppendLine("<!DOCTYPE html>");
            // The head and style block is fixed text; only the body depends on Itens.
            htmlBuilder.AppendLine("<html lang=\"pt - BR\">");
            htmlBuilder.AppendLine("<head>");
            htmlBuilder.AppendLine("    <meta charset=\"UTF - 8\">");
            htmlBuilder.AppendLine("    <meta name=\"viewport\" content=\"width = device - width, initial - scale = 1.0\">");
            htmlBuilder.AppendLine("    <style>");
            htmlBuilder.AppendLine("        body {");
            htmlBuilder.AppendLine("            background-color: rgb(235, 243, 251);");
            htmlBuilder.AppendLine("            font-family: 'Arial Narrow', Arial, sans-serif;");
            htmlBuilder.AppendLine("            margin: 0;");
            htmlBuilder.AppendLine("            padding: 10px;");
            htmlBuilder.AppendLine("            padding-bottom: 30px; /* Espaço para o rodapé fixo */");
            htmlBuilder.AppendLine("        }");
            htmlBuilder.AppendLine("        .container {");
            htmlBuilder.AppendLine("            max-width: 1400px;");
            htmlBuilder.AppendLine("            margin: 0 auto;");
            htmlBuilder.AppendLine("            padding: 20px;");
            htmlBuilder.AppendLine("            background-color: #ffffff;");
            htmlBuilder.AppendLine("            box-shadow: 0 4px 8px rgba(0, 0, 0, 0.1);");
            htmlBuilder.AppendLine("            border-radius: 10px;");
            htmlBuilder.AppendLine("        }");
            htmlBuilder.AppendLine("        table {");
            htmlBuilder.AppendLine("            width: 100%;");
            htmlBuilder.AppendLine("            border-collapse: collapse;");
            htmlBuilder.AppendLine("        }");
            htmlBuilder.AppendLine("        th, td {");
            htmlBuilder.AppendLine("            padding: 4px; /* Padding reduzido */");
            htmlBuilder.AppendLine("            text-align: left;");
            htmlBuilder.AppendLine("        }");
            // item-row shades items whose idPreVendaItem is even; item-canceled takes its place
            // for cancelled items.
            htmlBuilder.AppendLine("        .item-row {");
            htmlBuilder.AppendLine("            background-color: rgb(235, 243, 251);");
            htmlBuilder.AppendLine("            border-radius: 10px;");
            htmlBuilder.AppendLine("        }");
            htmlBuilder.AppendLine("\t\t.item-canceled {");
            htmlBuilder.AppendLine("\t\t\tbackground-color: #f8d7da; /* Cor de fundo vermelha clara */");
            htmlBuilder.AppendLine("\t\t}");
            htmlBuilder.AppendLine("\t\t.cancel-tag {");
            htmlBuilder.AppendLine("\t\t\tbackground-color: #f44336; /* Vermelho */");
            htmlBuilder.AppendLine("\t\t\tcolor: white;");
            htmlBuilder.AppendLine("\t\t\tpadding: 2px 8px;");
            htmlBuilder.AppendLine("\t\t\tborder-radius: 5px;");
            htmlBuilder.AppendLine("\t\t\tfont-size: 12px;");
            htmlBuilder.AppendLine("\t\t\tfont-weight: bold;");
            htmlBuilder.AppendLine("\t\t}");
            htmlBuilder.AppendLine("        .price {");
            htmlBuilder.AppendLine("            text-align: right;");
            htmlBuilder.AppendLine("            font-weight: bold;");
            htmlBuilder.AppendLine("            font-size: 21px;");
            htmlBuilder.AppendLine("            color: #0277bd; /* Azul escuro para os preços */");
            htmlBuilder.AppendLine("        }");
            htmlBuilder.AppendLine("        .description {");
            htmlBuilder.AppendLine("            font-weight: bold;");
            htmlBuilder.AppendLine("            font-size: 18px; /* Tamanho reduzido */");
            htmlBuilder.AppendLine("            color: #01579b; /* Azul mais forte para as descrições */");
            htmlBuilder.AppendLine("        }");
            htmlBuilder.AppendLine("        .calculation {");
            htmlBuilder.AppendLine("            font-size: 16px; /* Tamanho reduzido */");
            htmlBuilder.AppendLine("            color: #0288d1; /* Azul médio para os cálculos */");
            htmlBuilder.AppendLine("        }");
            htmlBuilder.AppendLine("        .item-tag1 {");
            htmlBuilder.AppendLine("\t\t\tbackground-color: rgb(56, 156, 128);");
            htmlBuilder.AppendLine("\t\t\tcolor: white;");
            htmlBuilder.AppendLine("\t\t\tpadding: 4px;");
            htmlBuilder.AppendLine("\t\t\tborder-radius: 4px;");
            htmlBuilder.AppendLine("\t\t\tfont-size: 18px;");
            htmlBuilder.AppendLine("\t\t\tfont-weight: bold;");
            htmlBuilder.AppendLine("        }");
            htmlBuilder.AppendLine("        .item-tag2 {");
            htmlBuilder.AppendLine("\t\t\tbackground-color: #f44336;");
            htmlBuilder.AppendLine("\t\t\tcolor: white;");
            htmlBuilder.AppendLine("\t\t\tpadding: 4px;");
            htmlBuilder.AppendLine("\t\t\tborder-radius: 4px;");
            htmlBuilder.AppendLine("\t\t\tfont-size: 18px;");
            htmlBuilder.AppendLine("\t\t\tfont-weight: bold;");
            htmlBuilder.AppendLine("        }");
            htmlBuilder.AppendLine("        tr:last-child td {");
            htmlBuilder.AppendLine("            border-bottom: none;");
            htmlBuilder.AppendLine("        }");
            htmlBuilder.AppendLine("        /* Estilo do rodapé */");
            htmlBuilder.AppendLine("        .footer {");
            htmlBuilder.AppendLine("            position: fixed;");
            htmlBuilder.AppendLine("            bottom: 0;");
            htmlBuilder.AppendLine("            left: 0;");
            htmlBuilder.AppendLine("            width: 100%;");
            htmlBuilder.AppendLine("            background-color: rgb(235, 243, 251);");
            htmlBuilder.AppendLine("            color: #01579b;");
            htmlBuilder.AppendLine("            text-align: right;");
            htmlBuilder.AppendLine("            padding: 4px;");
            htmlBuilder.AppendLine("            font-size: 14px;");
            htmlBuilder.AppendLine("            font-weight: bold;");
            htmlBuilder.AppendLine("            box-shadow: 0 -2px 10px rgba(0, 0, 0, 0.1);");
            htmlBuilder.AppendLine("        }");
            htmlBuilder.AppendLine("        .footer .total {");
            htmlBuilder.AppendLine("            margin-right: 20px;");
            htmlBuilder.AppendLine("        }");
            htmlBuilder.AppendLine("    </style>");
            htmlBuilder.AppendLine("</head>");
            htmlBuilder.AppendLine("<body>");

            // Corpo da tabela
            if (Itens?.Any() ?? false)
            {
                // With no items the body stays empty and no footer is written, so an empty list
                // gives a blank page.
                htmlBuilder.AppendLine("    <div class=\"container\">");
                htmlBuilder.AppendLine("        <table>");

                // Cancelled items are still rendered, in list order. Each item takes two table
                // rows: the number tag and price cells span both rows, the first row holds the
                // description, and the second holds the value line.
                foreach (var item in Itens)
                {
                    // Adiciona a linha do item
                    htmlBuilder.AppendLine("            <tr" + (item.Cancelado ? " class=\"item-canceled\"" : ((item.idPreVendaItem % 2 != 1) ? " class=\"item-row\"" : "")) + ">");
                    // D3 pads the item number to three digits, so 7 becomes "007". Cancelled items
                    // get the red item-tag2 badge.
                    htmlBuilder.AppendLine($"                <td rowspan=\"2\"><span class=\"item-tag{(item.Cancelado ? 2 : 1)}\">{item.idPreVendaItem:D3}</span></td>");
                    // HTML-encoding makes characters such as < and & in a description show as text
                    // instead of being read as markup.
                    htmlBuilder.AppendLine("                <td class=\"description\">" + WebUtility.HtmlEncode(item.Descricao) + "</td>");

                    // Para o Total, exibir "CANCELADO" nas duas linhas da célula, ou pegar o valor normal
                    htmlBuilder.AppendLine("                <td rowspan=\"2\" class=\"price\">" + (item.Cancelado ? "<span class=\"cancel-tag\">CANCELADO</span>" : $"{item.Total:N2}") + "</td>");

                    htmlBuilder.AppendLine("            </tr>");

                    // Adiciona a linha dos cálculos
                    htmlBuilder.AppendLine("            <tr" + (item.Cancelado ? " class=\"item-canceled\"" : ((item.idPreVendaItem % 2 != 1) ? " class=\"item-row\"" : "")) + ">");
                    // The value line is encoded the same way as the description.
                    htmlBuilder.AppendLine("                <td class=\"calculation\">" + WebUtility.HtmlEncode(item.LinhaValores) + "</td>");
                    htmlBuilder.AppendLine("            </tr>");
                }
                
                htmlBuilder.AppendLine("        </table>");
                htmlBuilder.AppendLine("    </div>");

                // Rodapé fixo
                htmlBuilder.AppendLine("    <!-- Rodapé fixo com o valor total -->");
                htmlBuilder.AppendLine("    <div class=\"footer\">");
                // All footer figures come from the properties above, so cancelled items are
                // excluded. Discounts appear with inverted sign. N2 formats with the current
                // culture, so 1234.5 shows as "1.234,50" under pt-BR.
                htmlBuilder.AppendLine($"        <span class=\"total\">Quantidade de itens: {Count} ● Subtotal: {SubTotal:N2} ● Descontos: {DescontoTotal:N2} ● Acréscimos: {AcrescimoTotal:N2}</span>");
                htmlBuilder.AppendLine("    </div>");
            }
            // Fechando o HTML
            htmlBuilder.AppendLine("</body>");
            htmlBuilder.AppendLine("</html>");

            return htmlBuilder.ToString();
        }
        /// <summary>
        /// DocumentText loads asynchronously, so the scroll to the bottom, which brings the latest
        /// item into view, waits until the new page raises DocumentCompleted.
        /// </summary>
        private void ExibirItens()
        {
            // Replacing DocumentText reloads the whole page. The scroll happens only later, in
            // htmlview_DocumentCompleted.
            htmlview.DocumentText = ConstruirHTML();
            // Processes pending window messages before returning to the caller.
            Application.DoEvents();
        }

        private void htmlview_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (Itens?.Any() ?? false)
            {
                if (htmlview.Document?.Body != null)
                {
                    // Scrolls to the full scroll height of the body, so the last item sits above
                    // the fixed footer. The scroll is skipped when there are no items or the
                    // document has no body yet.
                    htmlview.Document.Window.ScrollTo(0, htmlview.Document.Body.ScrollRectangle.Height);
                }
            }
        }
        /// <summary>
        /// Creates the list on first use. Each call re-renders the entire page, so the cost grows
        /// with the number of items.
        /// </summary>
        public void Add(PreVendasItens item)
        {
            if (Itens == null) Itens = new List<PreVendasItens>();

            Itens.Add(item);
            ExibirItens();
        }
        /// <summary>
        /// The whole batch is added before a single re-render. A null list argument makes AddRange
        /// throw.
        /// </summary>
        public void Add(List<PreVendasItens> itens)
        {
            if (Itens == null) Itens = new List<PreVendasItens>();
            Itens.AddRange(itens);
            ExibirItens();
        }
        /// <summary>
        /// Finds the stored item by idPreVendaItem and marks both it and the passed-in object as
        /// cancelled. The id must already be in Itens; with no match itemLoc is null and the
        /// assignment throws. A null Itens returns without re-rendering.
        /// </summary>
        public void Cancelar(PreVendasItens item)
        {
            if (Itens == null) return;
            var itemLoc = Itens.Where(x => x.idPreVendaItem == item.idPreVendaItem).FirstOrDefault();
            itemLoc.Cancelado = item.Cancelado = true;
            ExibirItens();
        }
        /// <summary>
        /// Copies only Quantidade onto the stored item. The rendered Total and LinhaValores are
        /// whatever that item reports afterwards. The same id rule as Cancelar applies.
        /// </summary>
        public void AlterarQuantidade(PreVendasItens item)
        {
            if (Itens == null) return;
            var itemLoc = Itens.Where(x => x.idPreVendaItem == item.idPreVendaItem).FirstOrDefault();
            itemLoc.Quantidade = item.Quantidade;
            ExibirItens();
        }
        /// <summary>
        /// Empties the existing list without replacing it and renders the empty page. A null Itens
        /// returns without rendering.
        /// </summary>
        public void Clear()
        {
            if (Itens == null) return;
            Itens.Clear();
            ExibirItens();
        }

        private void htmlview_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            OnItensKeyDown(e);
        }

        /// <summary>
        /// Raises the browser's key events again with this control as sender. Subclasses can
        /// override this to intercept them.
        /// </summary>
        protected virtual void OnItensKeyDown(PreviewKeyDownEventArgs e)
        {
            ItensKeyDown?.Invoke(this, e);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the single browser, docked to fill the control with its context menu turned off,
        /// and connects the key and load-completed handlers that the rest of the class depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.htmlview = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // htmlview
            // 
            this.htmlview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlview.IsWebBrowserContextMenuEnabled = false;
            this.htmlview.Location = new System.Drawing.Point(0, 0);
            this.htmlview.Name = "htmlview";
            this.htmlview.Size = new System.Drawing.Size(518, 327);
            this.htmlview.TabIndex = 1;
            this.htmlview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.htmlview_PreviewKeyDown);
            this.htmlview.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.htmlview_DocumentCompleted);
            // 
            // ctrVisorPreVenda_HTML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.htmlview);
            this.Name = "ctrVisorPreVenda_HTML";
            this.Size = new System.Drawing.Size(518, 327);
            this.ResumeLayout(false);

        }

        private WebBrowser htmlview;
    }
}
