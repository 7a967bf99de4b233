/*
 * Shows a list of sale items as a styled HTML page inside a WebBrowser control and computes totals
 * from that list on every read. Add, Remove and Clear change the shared Itens list, then rebuild
 * the whole page through ConstruirHTML and assign it as DocumentText. When the browser finishes
 * loading, the completion handler scrolls to the bottom so the latest rows are in view. Key
 * presses inside the browser are raised again as ItensKeyDown for the host. Before the first
 * render, the constructor writes a browser-emulation registry value for the running executable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using GENOMA.Modelos;
using Microsoft.Win32;

namespace GENOMA.UserGeral
{
    public partial class ctrVisorPDV_HTML : UserControl
    {
        /// <summary>
        /// Raised with the same arguments as the WebBrowser's PreviewKeyDown, so the host sees keys
        /// pressed while focus is inside the HTML view, with this control as sender.
        /// </summary>
        public event PreviewKeyDownEventHandler ItensKeyDown;

        protected virtual void OnItensKeyDown(PreviewKeyDownEventArgs e)
        {
            ItensKeyDown?.Invoke(this, e);
        }

        /// <summary>
        /// Assigning this list directly does not refresh the view; only Add, Remove and Clear call
        /// ExibirItens.
        /// </summary>
        public List<AtendimentosItens> Itens { get; set; }
        /// <summary>
        /// All the aggregates below fall back to 0 when Itens is null, so they can be read before
        /// any item is added.
        /// </summary>
        public int Count => Itens?.Count() ?? 0;
        public decimal SubTotal => Itens?.Sum(x => x.Subtotal) ?? 0M; 
        public decimal DescAcreTotal => Itens?.Sum(x => x.DescAcre) ?? 0M; 
        /// <summary>
        /// Example: items with discounts of 3 and 2 give DescontoTotal = -5.
        /// </summary>
        public decimal DescontoTotal => (Itens?.Sum(x => x.DescontoTotal) ?? 0M) * -1; // Convertido em negativo para uso em conta matemática.
        /// <summary>
        /// Negating the already negative DescontoTotal gives a positive fraction: -5 on a subtotal
        /// of 100 gives 0.05. The SubTotal check avoids a division by zero.
        /// </summary>
        public decimal PercentualDesconto => SubTotal != 0 ? DescontoTotal*-1 / SubTotal : 0M;  // Convertido em positivo para uso em cálculo matemático.
        public decimal AcrescimoTotal => Itens?.Sum(x => x.AcrescimoTotal) ?? 0M; 
        /// <summary>
        /// Returned as a fraction, not a percentage: an acréscimo of 10 on a subtotal of 200 gives
        /// 0.05.
        /// </summary>
        public decimal PercentualAcrescimo => SubTotal != 0 ? AcrescimoTotal / SubTotal : 0M;  
        public decimal Total => Itens?.Sum(x => x.Total) ?? 0M; 

        /// <summary>
        /// Items whose Tipo is 9 count as services and every other Tipo counts as a product, so
        /// TotalProdutos plus TotalServicos always equals Total.
        /// </summary>
        public decimal TotalProdutos => Itens?.Where(x => x.Tipo != 9).Sum(x => x.Total) ?? 0M; 
        public decimal TotalServicos => Itens?.Where(x => x.Tipo == 9).Sum(x => x.Total) ?? 0M; 



        public ctrVisorPDV_HTML()
        {
            InitializeComponent();
            // The handler is attached before the first render so the initial load's completion is
            // also handled.
            htmlview.DocumentCompleted += htmlview_DocumentCompleted;
            SetIEVersion();
            // Itens is still null here, so this loads a styled page with an empty body.
            ExibirItens();
        }

        /// <summary>
        /// Writes a DWORD under the current user's browser-emulation key, named after the entry
        /// assembly's executable. A failure only shows a message and does not stop construction.
        /// </summary>
        private void SetIEVersion()
        {
            try
            {
                string appName = System.Reflection.Assembly.GetEntryAssembly().GetName().Name + ".exe";
                string keyPath = @"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";
                Registry.SetValue(@"HKEY_CURRENT_USER\" + keyPath, appName, 10001, RegistryValueKind.DWord);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao configurar o IE: " + ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the entire document from scratch on every call. Item text is HTML-encoded, and
        /// numbers use the current culture's formatting.
        /// </summary>
        private string ConstruirHTML()
        {
            var sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE html>");
            sb.AppendLine("<html lang=\"pt-BR\">");
            sb.AppendLine("<head>");
            sb.AppendLine("\t<meta charset=\"UTF-8\">");
            sb.AppendLine("\t<meta name=\"viewport\" content=\"width = device-width, initial-scale = 1.0\">");
            sb.AppendLine("\t<style>");
            sb.AppendLine("\t\tbody {");
            sb.AppendLine("\t\t\tbackground-color: #FFFACD;");
            sb.AppendLine("\t\t\tfont-family: 'Arial Narrow', Arial, sans-serif;");
            sb.AppendLine("\t\t\tmargin: 0;");
            sb.AppendLine("\t\t\tpadding: 10px;");
            sb.AppendLine("\t\t\tpadding-bottom: 30px; /* Espaço para o rodapé fixo */");
            sb.AppendLine("\t\t}");
            sb.AppendLine("\t\t.container {");
            sb.AppendLine("\t\t\tmax-width: 1400px;");
            sb.AppendLine("\t\t\tmargin: 0 auto;");
            sb.AppendLine("\t\t\tpadding: 10px;");
            sb.AppendLine("\t\t\tbackground-color: #FFF8DC;");
            sb.AppendLine("\t\t\tbox-shadow: 0 4px 8px rgba(0, 0, 0, 0.1);");
            sb.AppendLine("\t\t\tborder-radius: 10px;");
            sb.AppendLine("\t\t}");
            sb.AppendLine("\t\ttable {");
            sb.AppendLine("\t\t\twidth: 100%;");
            sb.AppendLine("\t\t\tborder-collapse: collapse;");
            sb.AppendLine("\t\t}");
            sb.AppendLine("\t\tth, td {");
            sb.AppendLine("\t\t\tpadding: 3px;");
            sb.AppendLine("\t\t\ttext-align: left;");
            sb.AppendLine("\t\t}");
            sb.AppendLine("\t\t.item-row {");
            sb.AppendLine("\t\t\tbackground-color: #FFFACD;");
            sb.AppendLine("\t\t\tborder-radius: 10px;");
            sb.AppendLine("\t\t}");
            sb.AppendLine("\t\t.item-tag {");
            sb.AppendLine("\t\t\tbackground-color: #DAA520; /* Verde */");
            sb.AppendLine("\t\t\tcolor: white;");
            sb.AppendLine("\t\t\tpadding: 4px;");
            sb.AppendLine("\t\t\tborder-radius: 4px;");
            sb.AppendLine("\t\t\tfont-size: 18px;");
            sb.AppendLine("\t\t\tfont-weight: bold;");
            sb.AppendLine("\t\t}");
            sb.AppendLine("\t\t.price {");
            sb.AppendLine("\t\t\ttext-align: right;");
            sb.AppendLine("\t\t\tfont-weight: bold;");
            sb.AppendLine("\t\t\tfont-size: 20px;");
            sb.AppendLine("\t\t\tcolor: #363636;");
            sb.AppendLine("\t\t}");
            sb.AppendLine("\t\t.description {");
            sb.AppendLine("\t\t\tfont-weight: bold;");
            sb.AppendLine("\t\t\tfont-size: 18px;");
            sb.AppendLine("\t\t\tcolor: #363636;");
            sb.AppendLine("\t\t}");
            sb.AppendLine("\t\t.calculation {");
            sb.AppendLine("\t\t\tfont-size: 14px;");
            sb.AppendLine("\t\t\tcolor: #363636;");
            sb.AppendLine("\t\t}");
            sb.AppendLine("\t\ttr:last-child td {");
            sb.AppendLine("\t\t\tborder-bottom: none;");
            sb.AppendLine("\t\t}");
            sb.AppendLine("\t\t/* Estilo do rodapé */");
            sb.AppendLine("\t\t.footer {");
            sb.AppendLine("\t\t\tposition: fixed;");
            sb.AppendLine("\t\t\tbottom: 0;");
            sb.AppendLine("\t\t\tleft: 0;");
            sb.AppendLine("\t\t\twidth: 100%;");
            sb.AppendLine("\t\t\tbackground-color: #FFFACD;");
            sb.AppendLine("\t\t\tcolor: #000000;");
            sb.AppendLine("\t\t\ttext-align: right;");
            sb.AppendLine("\t\t\tpadding: 4px;");
            sb.AppendLine("\t\t\tfont-size: 14px;");
            sb.AppendLine("\t\t\tbox-shadow: 0 -2px 10px rgba(0, 0, 0, 0.1);");
            sb.AppendLine("\t\t}");
            sb.AppendLine("\t\t.footer .total {");
            sb.AppendLine("\t\t\tmargin-right: 20px;");
            sb.AppendLine("\t\t}");
            sb.AppendLine("\t</style>");
            sb.AppendLine("</head>");
            sb.AppendLine("<body>");
            // With no items, the body stays empty: no table and no footer.
            if (Itens?.Any() == true)
            {
                sb.AppendLine("\t<div class=\"container\">");
                sb.AppendLine("\t\t<table>");

                foreach (var item in Itens)
                {
                    // Striping follows the item id, not the row position. Id 2 gets item-row and
                    // id 3 does not. Both rows of one item share the same class, so they read as a
                    // single block.
                    sb.AppendLine("            <tr" + (item.idAtendimentoItem % 2 != 1 ? " class=\"item-row\"" : "") + ">");
                    // D3 pads the id to three digits, so 7 shows as 007. The tag and price cells
                    // span both rows of the item.
                    sb.AppendLine($"\t\t\t\t<td rowspan=\"2\"><span class=\"item-tag\">{item.idAtendimentoItem:D3}</span></td>");
                    sb.AppendLine($"\t\t\t\t<td class=\"description\">{WebUtility.HtmlEncode(item.Descricao)}</td>");
                    sb.AppendLine($"\t\t\t\t<td rowspan=\"2\" class=\"price\">{item.Total:N2}</td>");
                    sb.AppendLine("\t\t\t</tr>");
                    sb.AppendLine("            <tr"+ (item.idAtendimentoItem % 2 != 1 ? " class=\"item-row\"" : "") + ">");
                    // The calculation line reads barcode, quantity, unit, "×" and unit price, then
                    // "- discount" and "+ acréscimo" only when they are non-zero, then the total.
                    // With a comma decimal separator, a quantity of 2 formats as "2,000" and shows
                    // as "2", while 1.5 stays "1,500".
                    sb.AppendLine($"                <td class=\"calculation\">{WebUtility.HtmlEncode(item.CodBarras?.Trim())}&nbsp;→&nbsp;{item.Quantidade.ToString("N3").Replace(",000", "")}&nbsp;{WebUtility.HtmlEncode(item.idMedida?.Trim())}&nbsp;×&nbsp;{item.ValorUnitario:N2}{(item.DescontoTotal != decimal.Zero ? $"&nbsp;-&nbsp;{item.DescontoTotal:N2}" : "")}{(item.AcrescimoTotal != decimal.Zero ? $"&nbsp;+&nbsp;{item.AcrescimoTotal:N2}" : "")}&nbsp;=&nbsp;{item.Total:N2}</td>");
                    sb.AppendLine("\t\t\t</tr>");
                }

                sb.AppendLine("\t\t</table>");
                sb.AppendLine("\t</div>");
                sb.AppendLine("\t<!-- Rodapé fixo com o valor total -->");
                sb.AppendLine("\t<div class=\"footer\">");
                // DescontoTotal is negative, so the footer shows discounts with a minus sign.
                sb.AppendLine($"        <span class=\"total\">Quantidade de itens: {Count} ● Subtotal: {SubTotal:N2} ● Descontos: {DescontoTotal:N2} ● Acréscimos: {AcrescimoTotal:N2}</span>");
                sb.AppendLine("\t</div>");
            }
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");
            return sb.ToString();
        }

        private void ExibirItens()
        {
            // Assigning DocumentText loads the page asynchronously, so the page is not ready when
            // this returns; scrolling is done in DocumentCompleted.
            htmlview.DocumentText = ConstruirHTML();
        }

        private void htmlview_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Scrolling waits for the new DocumentText to finish loading, so Document and Body
            // describe the page just built rather than the previous one.
            if (Itens?.Any() == true)
            {
                if (htmlview.Document?.Body != null)
                {
                    // Scrolling to the full body height puts the last added item and the bottom of
                    // the list in view.
                    htmlview.Document.Window.ScrollTo(0, htmlview.Document.Body.ScrollRectangle.Height);
                }
            }
        }

        public void Add(AtendimentosItens item)
        {
            if (Itens == null) Itens = new List<AtendimentosItens>();
            Itens.Add(item);
            ExibirItens();
        }

        /// <summary>
        /// AddRange throws if the list passed in is null. The list is re-rendered once after all
        /// items are appended.
        /// </summary>
        public void Add(List<AtendimentosItens> itens)
        {
            if (Itens == null) Itens = new List<AtendimentosItens>();
            Itens.AddRange(itens);
            ExibirItens();
        }

        public void Remove(AtendimentosItens item)
        {
            // With no list yet there is nothing to remove, so the view is not re-rendered.
            if (Itens == null) return;
            // List.Remove drops only the first element it considers equal. If no element matches,
            // the page is still rebuilt unchanged.
            Itens.Remove(item);
            ExibirItens();
        }

        public void Clear()
        {
            // Clear keeps the same list instance, so anyone holding Itens sees it emptied.
            if (Itens == null) return;
            Itens.Clear();
            ExibirItens();
        }

        private void htmlview_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Repassar o evento para quem estiver usando o User Control
            OnItensKeyDown(e);
        }
    }
}
