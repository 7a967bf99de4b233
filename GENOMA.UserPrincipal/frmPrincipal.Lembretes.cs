/*
 * Builds a reminder dashboard as an HTML page, shows it in the WebView2 control inside the main
 * form, and opens the matching screen when a card on it is clicked. CriarWebBrowseLembretesAsync
 * writes the page from a list of Lembretes and can add downloaded content to it. Each card posts
 * its key through window.chrome.webview.postMessage. CoreWebView2_WebMessageReceived only stores
 * that key in LembreteClicado, and timerPermissao_Tick later takes the key, clears it and opens a
 * screen, so a click is acted on only while the timer is enabled. ConfigurarPerfilUsuario applies
 * the user's profile to the form's layout and colours, starts ThreadLembretes on a background
 * thread and checks the license, and three link handlers open other forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Licenca;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface;
using GENOMA.UserPreVenda;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using zFerramentas;
using System.Reflection;


namespace GENOMA.UserPrincipal
{
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Builds the reminder page as HTML, writes it to a file next to the executable and loads
        /// it in WebLembretes. A click on a card posts the card's key back through WebView2. A null
        /// or empty list still produces the page, with only the BRIVILIA card if the user has that
        /// permission.
        /// </summary>
        private async Task CriarWebBrowseLembretesAsync(List<Lembretes> listaLembretes)
        {
            // Holds the whole page, from the doctype down to the closing html tag; the downloaded
            // content is not added here but spliced into the finished string later.
            StringBuilder sbtexto = new StringBuilder();
            // The starting count is the number of list entries, including those with zero quantity
            // or no permission. Together with the BRIVILIA card it only decides whether
            // timerPermissao runs.
            int qtdLembretes = listaLembretes?.Count ?? 0;
            // Stays empty unless a download returns text, and this emptiness later decides both
            // whether the extra CSS block is written and whether the remote div is inserted.
            string conteudoRemoto = string.Empty;
            // A download is attempted only for a user with idPessoa above zero, and only when
            // BLLAvisoAlteracoes does not report the version shown in lblVersao as already
            // notified.
            if (UsuarioAtual.idPessoa > 0 && !BLLAvisoAlteracoes.Avisado(lblVersao.Text.Trim()))
            {
                // The download is awaited before any HTML is built, so a slow response delays the
                // whole page.
                conteudoRemoto = await DownloadHistoricoVersoes();
                if (!string.IsNullOrEmpty(conteudoRemoto))
                    BLLAvisoAlteracoes.Incluir(lblVersao.Text.Trim());
            }

            // ---------- HTML dos lembretes ----------
            sbtexto.AppendLine("<!DOCTYPE html>");
            sbtexto.AppendLine("<html lang='pt-br'>");
            sbtexto.AppendLine("<head>");
            sbtexto.AppendLine("  <meta charset='UTF-8'>");
            sbtexto.AppendLine("  <meta name='viewport' content='width = device-width, initial-scale = 1.0'>");
            sbtexto.AppendLine("  <style>");
            // These rules style details.ano, details.versao and .intro elements, which none of the
            // generated cards use, so they are written only when downloaded content will be
            // inserted into the page.
            if (!string.IsNullOrEmpty(conteudoRemoto))
            {
                // Verbatim string, so each doubled quote becomes a single one, giving CSS such as
                // content:"▼".
                sbtexto.AppendLine(@"    :root{
      --cor-principal:#1abc9c;   /* verde água do logotipo            */
      --cor-fundo:    #1c1c1c;   /* fallback se a imagem não carregar */
      --cor-texto:    #ffffff;
      --cor-sec:      #cccccc;
      --cor-card:     #2a2a2a;
    }
	
    /* -- ANOS -------------------------------------------------------- */
    details.ano{
      background:var(--cor-card);
      border-left:5px solid var(--cor-principal);
      border-radius:6px;
      box-shadow:0 2px 6px rgba(0,0,0,.4);
      margin:15px auto;
      max-width:850px;
      padding:10px 18px;
    }
    details.ano summary{
      color:var(--cor-principal);
      font-size:1.25rem;
      font-weight:700;
      cursor:pointer;
      outline:none;
    }
    details.ano summary::after{
      content:""▼"";
      float:right;
      color:var(--cor-sec);
      transition:.2s;
    }
    details.ano[open] summary::after{content:""▲""}

    /* -- VERSÕES ----------------------------------------------------- */
    details.versao{
      background:var(--cor-card);
      border-left:4px solid var(--cor-sec);
      border-radius:4px;
      margin:12px 0 0;
      padding:12px 16px;
    }
    details.versao summary{
      color:var(--cor-sec);
      font-weight:600;
      cursor:pointer;
    }
    details.versao summary::after{
      content:""▶"";
      float:right;
      color:var(--cor-sec);
    }
    details.versao[open] summary::after{content:""▼""}

    ul{margin-top:10px;padding-left:22px;color:var(--cor-sec)}
    ul li{margin-bottom:6px}

	/* Texto de introdução da versão */
		.versao .intro{
		color: var(--cor-principal);
		font-weight: 600;
		margin: 6px 0 10px;
	}

    @media(max-width:600px){
      body{padding:10px}
      details.ano summary{font-size:1.1rem}
      details.versao summary{font-size:.95rem}
    }");
            }
            sbtexto.AppendLine("    body {");
            sbtexto.AppendLine("      font-family: Arial, sans-serif;");
            // The image is set only when the profile asks for it; the background colour set a few
            // lines below is what shows when the image is off or fails to load.
            if (UsuarioAtual.Perfil.ExibirPlanoFundo)
            {
                sbtexto.AppendLine("      background-image: url('" + ImagemFileName + "');");
            }
            sbtexto.AppendLine("      background-size: cover;");
            sbtexto.AppendLine("      background-position: center;");
            sbtexto.AppendLine("      background-attachment: fixed;");
            sbtexto.AppendLine("      background-color: rgba(235, 236, 239, 1);");
            sbtexto.AppendLine("      padding: 20px;");
            sbtexto.AppendLine("      margin: 0;");
            sbtexto.AppendLine("    }");
            sbtexto.AppendLine();
            sbtexto.AppendLine("    h1 {");
            sbtexto.AppendLine("      text-align: center;");
            sbtexto.AppendLine("      margin-bottom: 30px;");
            sbtexto.AppendLine("      color: white;");
            sbtexto.AppendLine("      text-shadow: 1px 1px 2px rgba(0,0,0,0.6);");
            sbtexto.AppendLine("    }");
            sbtexto.AppendLine();
            // Responsive card grid: with a 900px wide container and a 20px gap,
            // floor((900+20)/(200+20)) = 4 columns fit, and each one stretches to share the
            // leftover width.
            sbtexto.AppendLine("    .quadro-container {");
            sbtexto.AppendLine("      display: grid;");
            sbtexto.AppendLine("      grid-template-columns: repeat(auto-fit, minmax(200px, 1fr));");
            sbtexto.AppendLine("      gap: 20px;");
            sbtexto.AppendLine("    }");
            sbtexto.AppendLine();
            // Default translucent background for every card. The colour classes below have the
            // same specificity and come later in the sheet, so a card with class 'quadro azul'
            // takes the azul colour.
            sbtexto.AppendLine("    .quadro {");
            sbtexto.AppendLine("      display: block;");
            sbtexto.AppendLine("      text-decoration: none;");
            sbtexto.AppendLine("      padding: 20px;");
            sbtexto.AppendLine("      border-radius: 10px;");
            sbtexto.AppendLine("      color: white;");
            sbtexto.AppendLine("      box-shadow: 0 4px 6px rgba(0,0,0,0.1);");
            sbtexto.AppendLine("      font-size: 16px;");
            sbtexto.AppendLine("      transition: transform 0.2s ease, box-shadow 0.2s ease;");
            sbtexto.AppendLine("      background-color: rgba(0, 0, 0, 0.5);"); // fundo translúcido padrão
            sbtexto.AppendLine("      cursor: pointer;"); // indica que é clicável
            sbtexto.AppendLine("    }");
            sbtexto.AppendLine();
            sbtexto.AppendLine("    .quadro:hover {");
            sbtexto.AppendLine("      transform: translateY(-5px);");
            sbtexto.AppendLine("      box-shadow: 0 8px 12px rgba(0,0,0,0.2);");
            sbtexto.AppendLine("    }");
            sbtexto.AppendLine();
            sbtexto.AppendLine("    .quadro h2 {");
            sbtexto.AppendLine("      margin: 0 0 10px;");
            sbtexto.AppendLine("      font-size: 18px;");
            sbtexto.AppendLine("      display: flex;");
            sbtexto.AppendLine("      align-items: center;");
            sbtexto.AppendLine("      gap: 8px;");
            sbtexto.AppendLine("    }");
            sbtexto.AppendLine();
            sbtexto.AppendLine("    .quadro i {");
            sbtexto.AppendLine("      font-size: 18px;");
            sbtexto.AppendLine("    }");
            sbtexto.AppendLine();
            sbtexto.AppendLine("    .quadro p {");
            sbtexto.AppendLine("      margin: 10px 0 0;");
            sbtexto.AppendLine("      font-size: 14px;");
            sbtexto.AppendLine("    }");
            sbtexto.AppendLine();
            // Colour classes combined with 'quadro' on each card; the same class can serve several
            // kinds of reminder, for example azul for ITEM, RECEBER and CHEQUE.
            sbtexto.AppendLine("    .azul { background-color: rgba(74, 144, 226, 0.5); }");
            sbtexto.AppendLine("    .verde { background-color: rgba(126, 211, 33, 0.5); }");
            sbtexto.AppendLine("    .verdeescuro { background-color: rgba(24, 62, 12, 0.65); }");
            sbtexto.AppendLine("    .vermelho { background-color: rgba(208, 2, 27, 0.5); }");
            sbtexto.AppendLine("    .vermelhovivo { background-color: rgba(255, 0, 0, 0.65); }");
            sbtexto.AppendLine("    .amarelo { background-color: rgba(245, 166, 35, 0.5); }");
            sbtexto.AppendLine("    .roxo { background-color: rgba(88, 19, 94, 0.65); }");
            sbtexto.AppendLine("    .preto { background-color: rgba(39, 32, 32, 0.65); } ");
            sbtexto.AppendLine("    .laranja { background-color: rgba(240, 134, 80, 0.65); } ");
            sbtexto.AppendLine("  </style>");
            // A relative URL, resolved against the folder of the written HTML file, so the icon
            // font must sit under assets/fontawesome beside the executable for the fa- icons to
            // appear.
            sbtexto.AppendLine("  <link href='assets/fontawesome/css/all.min.css' rel='stylesheet'>");
            sbtexto.AppendLine("</head>");
            sbtexto.AppendLine("<body>");
            sbtexto.AppendLine("  <div class='quadro-container'>");
            // Boleto Brivilia Sistemas
            if (UsuarioAtual.TemPermissao("VIS_INF_LIC_USO"))
            {
                // This card is added whenever the permission is held, even when the list is null.
                // Worked example: a null list with no permission leaves the count at 0, so the
                // timer is switched off and clicks are never handled. A list holding one ITEM with
                // quantity 0 counts as 1, so the timer runs even though that entry shows no card.
                qtdLembretes++;
                // The argument passed to enviarLembrete is the key that timerPermissao_Tick
                // switches on, so it must match a case there exactly.
                sbtexto.AppendLine("    <div class='quadro preto' onclick='enviarLembrete(\"BRIVILIA\")'>");
                sbtexto.AppendLine("      <h2><i class='fas fa-qrcode'></i> Brivilia Sistemas</h2>");
                sbtexto.AppendLine("      <p>Consultar Boleto da Mensalidade</p>");
                sbtexto.AppendLine("    </div>");
            }
            // Handles both a null and an empty list by skipping the loop.
            if (listaLembretes?.Any() == true)
            {
                foreach (Lembretes item in listaLembretes)
                {
                    string Titulo = item.Titulo;
                    int Quantidade = item.Quantidade;
                    // Only entries with a positive quantity get a card here. BACKUP is tested
                    // outside this block, so it also shows for zero and negative values.
                    if (Quantidade > 0)
                    {
                        // Condicionais
                        if (Titulo == "CONDICIONAL")
                        {
                            // Titulo has just been compared to the literal, so the key written
                            // into the onclick is always exactly "CONDICIONAL". The same holds in
                            // every branch below. This card needs no permission.
                            sbtexto.AppendLine("    <div class='quadro laranja' onclick='enviarLembrete(\"" + Titulo + "\")'>");
                            sbtexto.AppendLine("      <h2><i class='fas fa-calendar-alt'></i> Condicional</h2>");
                            // Singular and plural text: a quantity of 1 gives the fixed sentence,
                            // and 3 gives "3 condicionais vencidas ou vencendo hoje.".
                            if (Quantidade == 1)
                                sbtexto.AppendLine("      <p>Há uma condicional vencida ou vencendo hoje.</p>");
                            else
                                sbtexto.AppendLine($"      <p>{Quantidade} condicionais vencidas ou vencendo hoje.</p>");
                            sbtexto.AppendLine("    </div>");
                        }

                        {
                            // Itens
                            if (Titulo == "ITEM" && UsuarioAtual.TemPermissao("VIS_LIS_PRO_CAD"))
                            {
                                // ITEM and NCM are both gated by VIS_LIS_PRO_CAD. They differ only
                                // in the flags and filter name passed to ctrRelatItens when the
                                // card is clicked.
                                sbtexto.AppendLine("    <div class='quadro azul' onclick='enviarLembrete(\"" + Titulo + "\")'>");
                                sbtexto.AppendLine("      <h2><i class='fas fa-box-open'></i> Quantidade</h2>");
                                if (Quantidade == 1)
                                    sbtexto.AppendLine("      <p>Um item atingiu a quantidade mínima em estoque.</p>");
                                else
                                    sbtexto.AppendLine($"      <p>{Quantidade} itens atingiram a quantidade mínima em estoque.</p>");
                                sbtexto.AppendLine("    </div> ");
                            }
                            else if (Titulo == "CLIENTE" && UsuarioAtual.TemPermissao("VIS_LIS_PES_CAD"))
                            {
                                // Joined to the ITEM test with else-if, while the later kinds use
                                // separate ifs. Each test compares Titulo to a different literal,
                                // so an entry still produces at most one card.
                                sbtexto.AppendLine("    <div class='quadro amarelo' onclick='enviarLembrete(\"" + Titulo + "\")'>");
                                sbtexto.AppendLine("      <h2><i class='fas fa-birthday-cake'></i> Aniversário</h2>");
                                if (Quantidade == 1)
                                    sbtexto.AppendLine("      <p>Uma pessoa cadastrada no sistema, está aniversariando hoje.</p>");
                                else
                                    sbtexto.AppendLine($"      <p>{Quantidade} pessoas cadastradas no sistema aniversariando hoje.</p>");
                                sbtexto.AppendLine("    </div> ");
                            }

                            // Títulos
                            if (Titulo == "PAGAR" && UsuarioAtual.TemPermissao("VIS_REL_CON_PAG"))
                            {
                                // Gated by the same permission that timerPermissao_Tick checks
                                // again before opening the payables report.
                                sbtexto.AppendLine("    <div class='quadro vermelhovivo' onclick='enviarLembrete(\"" + Titulo + "\")'>");
                                sbtexto.AppendLine("      <h2><i class='fas fa-file-invoice-dollar'></i> Pagar</h2>");
                                if (Quantidade == 1)
                                    sbtexto.AppendLine("      <p>Há um título a pagar vencido ou vencendo hoje.</p>");
                                else
                                    sbtexto.AppendLine($"      <p>{Quantidade} títulos a pagar vencidos ou vencendo hoje.</p>");
                                sbtexto.AppendLine("    </div>");
                            }
                            if (Titulo == "RECEBER" && UsuarioAtual.TemPermissao("VIS_REL_CON_REC"))
                            {
                                // RECEBER and BOLETO share the VIS_REL_CON_REC permission but open
                                // different screens when clicked.
                                sbtexto.AppendLine("    <div class='quadro azul' onclick='enviarLembrete(\"" + Titulo + "\")'>");
                                sbtexto.AppendLine("      <h2><i class='fas fa-hand-holding-usd'></i> Receber</h2>");
                                if (Quantidade == 1)
                                    sbtexto.AppendLine("      <p>Há um título a receber vencendo hoje.</p>");
                                else
                                    sbtexto.AppendLine($"      <p>{Quantidade} títulos a receber vencendo hoje.</p>");
                                sbtexto.AppendLine("    </div>");
                            }

                            // Cheques
                            if (Titulo == "CHEQUE" && UsuarioAtual.TemPermissao("VIS_LIS_CHE"))
                            {
                                // Shown only with VIS_LIS_CHE, the permission the tick handler
                                // checks again before opening ctrRelatCheques.
                                sbtexto.AppendLine("    <div class='quadro azul' onclick='enviarLembrete(\"" + Titulo + "\")'>");
                                sbtexto.AppendLine("      <h2><i class='fas fa-hand-holding-usd'></i> Cheque</h2>");
                                if (Quantidade == 1)
                                    sbtexto.AppendLine("      <p>Há um cheque datado para hoje.</p>");
                                else
                                    sbtexto.AppendLine($"      <p>{Quantidade} cheques datados para hoje.</p>");
                                sbtexto.AppendLine("    </div>");
                            }

                            // NCM
                            if (Titulo == "NCM" && UsuarioAtual.TemPermissao("VIS_LIS_PRO_CAD"))
                            {
                                // Quantity counts items whose NCM/NBS code the text reports as
                                // invalid or expired.
                                sbtexto.AppendLine("    <div class='quadro amarelo' onclick='enviarLembrete(\"" + Titulo + "\")'>");
                                sbtexto.AppendLine("      <h2><i class='fas fa-receipt'></i> NCM/NBS</h2>");
                                if (Quantidade == 1)
                                    sbtexto.AppendLine("      <p>Há um item com NCM/NBS inválido ou vencido.</p>");
                                else
                                    sbtexto.AppendLine($"      <p>{Quantidade} itens com NCM/NBS inválido ou vencido.</p>");
                                sbtexto.AppendLine("    </div>");
                            }

                            // Boletos
                            if (Titulo == "BOLETO" && UsuarioAtual.TemPermissao("VIS_REL_CON_REC"))
                            {
                                // Quantity is the number of boletos the text reports as awaiting a
                                // remittance file.
                                sbtexto.AppendLine("    <div class='quadro verde' onclick='enviarLembrete(\"" + Titulo + "\")'>");
                                sbtexto.AppendLine("      <h2><i class='fas fa-barcode'></i> Boleto</h2>");
                                if (Quantidade == 1)
                                    sbtexto.AppendLine("      <p>Há um boleto pendente de remessa.</p>");
                                else
                                    sbtexto.AppendLine($"      <p>{Quantidade} boletos estão pendentes de remessa.</p>");
                                sbtexto.AppendLine("    </div> ");
                            }

                            // Entregas
                            if (Titulo == "ENTREGA" && UsuarioAtual.TemPermissao("VIS_REL_ATE"))
                            {
                                // Needs VIS_REL_ATE; a click opens ctrRelatOutrosDocumentos.
                                sbtexto.AppendLine("    <div class='quadro roxo' onclick='enviarLembrete(\"" + Titulo + "\")'>");
                                sbtexto.AppendLine("      <h2><i class='fas fa-truck'></i> Entrega</h2>");
                                if (Quantidade == 1)
                                    sbtexto.AppendLine("      <p>Há um atendimento pendente de entrega.</p>");
                                else
                                    sbtexto.AppendLine($"      <p>{Quantidade} atendimentos estão pendentes de entrega.</p>");
                                sbtexto.AppendLine("    </div>");
                            }

                            // Lotes vencendo
                            if (Titulo == "LOTESVENC" && UsuarioAtual.TemPermissao("VIS_REL_ORD_PRO"))
                            {
                                // The five-day window appears only in the text here; this method
                                // does not compute it.
                                sbtexto.AppendLine("    <div class='quadro vermelho' onclick='enviarLembrete(\"" + Titulo + "\")'>");
                                sbtexto.AppendLine("      <h2><i class='fas fa-exclamation-triangle'></i> Lote</h2>");
                                if (Quantidade == 1)
                                    sbtexto.AppendLine("      <p>Há um lote vencido ou a vencer nos próximos 5 dias.</p>");
                                else
                                    sbtexto.AppendLine($"      <p>{Quantidade} lotes vencidos ou a vencer nos próximos 5 dias.</p>");
                                sbtexto.AppendLine("    </div> ");
                            }
                        }
                    }

                    // Backup
                    if (Titulo == "BACKUP")
                    {
                        // The backup card is left out entirely when the connection's server is
                        // this address. Its quantity is then ignored, and the entry still adds to
                        // the count that enables the timer.
                        if (conexao.Server != "203.0.113.10")
                        {
                            sbtexto.AppendLine("    <div class='quadro verdeescuro' onclick='enviarLembrete(\"" + Titulo + "\")'>");
                            sbtexto.AppendLine("      <h2><i class='fas fa-server'></i> Backup</h2>");
                            // Quantidade is read as a day count. 0 gives "backup today", 1 gives
                            // "yesterday" and 5 gives "Há 5 dias...". Any negative value is taken
                            // to mean no backup has ever been made.
                            if (Quantidade >= 0)
                            {
                                if (Quantidade == 0)
                                    sbtexto.AppendLine("      <p>Backup realizado hoje.</p>");
                                else if (Quantidade == 1)
                                    sbtexto.AppendLine("      <p>Último backup realizado ontem.</p>");
                                else
                                    sbtexto.AppendLine($"      <p>Há {Quantidade} dias não é realizado Backup.</p>");
                            }
                            else
                            {
                                sbtexto.AppendLine("      <p>O Backup nunca foi realizado para essa base de dados.</p>");
                            }
                            sbtexto.AppendLine("    </div>");
                        }
                    }
                }
            }
            // Closes the card grid; every card above sits in this single container.
            sbtexto.AppendLine("  </div>");
            // enviarLembrete posts the bare key string to the host, where WebMessageReceived
            // receives it.
            sbtexto.AppendLine("  <script>");
            sbtexto.AppendLine("    function enviarLembrete(titulo) {");
            sbtexto.AppendLine("        window.chrome.webview.postMessage(titulo);");
            sbtexto.AppendLine("    }");
            sbtexto.AppendLine("  </script>");
            sbtexto.AppendLine("</body>");
            sbtexto.AppendLine("</html>");

            // Ativa o timer se existir algum lembrete
            timerPermissao.Enabled = (qtdLembretes > 0);

            // ---------- Inserção da div “remota” ----------
            string html = sbtexto.ToString();
            // Inserts the downloaded text just before the closing body tag, using a
            // case-insensitive match. At this point the generated page holds only the one closing
            // body tag written above.
            if (!string.IsNullOrEmpty(conteudoRemoto))
            {
                // The downloaded text is added as raw HTML, so any details.ano, details.versao or
                // .intro markup in it takes the CSS written earlier.
                string divRemota = "\n<div id='conteudo-remoto'>\n" + conteudoRemoto + "\n</div>\n";
                html = Regex.Replace(html, @"</body>", divRemota + "</body>", RegexOptions.IgnoreCase);
            }

            // Fixed file name in the executable's folder, overwritten on every call. A write
            // failure is not caught here and goes to the caller before WebView2 is touched.
            string caminhoTemp = Path.Combine(Application.StartupPath, "pagina_lembretes.html");
            File.WriteAllText(caminhoTemp, html);

            // Garante que o WebView2 esteja inicializado
            try
            {
                // With a null environment the default WebView2 environment is used. On failure
                // only a message is shown and the method returns, after the file has been written
                // and the timer state set. Once this succeeds, the handler is removed and added
                // again, so repeated calls leave exactly one subscription.
                await WebLembretes.EnsureCoreWebView2Async(null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao iniciar WebView2: " + ex.Message);
                return;
            }

            // Remove evento antigo se necessário
            WebLembretes.CoreWebView2.WebMessageReceived -= CoreWebView2_WebMessageReceived;

            // Registra o evento
            WebLembretes.CoreWebView2.WebMessageReceived += CoreWebView2_WebMessageReceived;

            // Carrega página
            WebLembretes.Source = new Uri(caminhoTemp);

            // Inclui o WebBrowser no formulário
            bool existecontrole = pnFormularios.Controls.Cast<Control>()?.Any(x => x.Name == "WebLembretes") == true;
            // The control is added to pnFormularios only on the first call, found by its Name. On
            // later calls Reload makes it read the rewritten file again.
            if (!existecontrole)
                pnFormularios.Controls.Add(WebLembretes);
            else
                WebLembretes.Reload();
            // Processes pending window messages so the newly added control can paint before the
            // caller continues.
            Application.DoEvents();
        }

        /// <summary>
        /// Runs for each message posted by the page. The work is passed to the form's thread with
        /// Invoke and only records the key, so opening a screen waits for the next timer tick.
        /// </summary>
        private void CoreWebView2_WebMessageReceived(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            this.Invoke((MethodInvoker)(() =>
            {
                LembreteClicado = e.TryGetWebMessageAsString();
            }));
        }

        /// <summary>
        /// At most one pending key: a second click before the next tick replaces the first, and
        /// null means nothing is waiting.
        /// </summary>
        private string LembreteClicado { get; set; } = null;

        /// <summary>
        /// Polls for a stored click and acts on it. The key is copied and cleared before the
        /// switch, so each click opens at most one screen even if the screen is slow to appear.
        /// </summary>
        private void timerPermissao_Tick(object sender, EventArgs e)
        {
            // Abrir formulário de acordo com o lembrete clicado
            if (!string.IsNullOrEmpty(LembreteClicado))
            {
                string Titulo = LembreteClicado;
                LembreteClicado = null;

                // Keys not listed here are dropped without any action. Most cases check the
                // permission again through Permissao.Permitir, while BRIVILIA, RECEBER, BACKUP and
                // CONDICIONAL do not.
                switch (Titulo)
                {
                    case "BOLETO":
                        if (Permissao.Permitir("VIS_REL_CON_REC", true))
                            ChamarFormulario(new ctrRelatTitulos(), "R");
                        break;
                    case "BRIVILIA":
                        // Reuses the link handler of the form, with null sender and arguments.
                        btTituloBrivilia_LinkClicked(null, null);
                        break;
                    case "RECEBER":
                        // Delegates to the receivables button handler, passing that button as
                        // sender.
                        btPrincipalRelatReceber_Click(btPrincipalRelatReceber, null);
                        break;
                    case "PAGAR":
                        if (Permissao.Permitir("VIS_REL_CON_PAG", true))
                            ChamarFormulario(new ctrRelatTitulos("P", true), "P");
                        break;
                    case "ITEM":
                        if (Permissao.Permitir("VIS_LIS_PRO_CAD", true))
                            ChamarFormulario(new ctrRelatItens(true, false), "QtdMinima");
                        break;
                    case "CLIENTE":
                        if (Permissao.Permitir("VIS_LIS_PES_CAD", true))
                            ChamarFormulario(new ctrRelatPessoas(true), "NiverHoje");
                        break;
                    case "CHEQUE":
                        if (Permissao.Permitir("VIS_LIS_CHE", true))
                            ChamarFormulario(new ctrRelatCheques(), null);
                        break;
                    case "BACKUP":
                        // Opens frmBackup through AbrirFormulario, unlike the report cases, which
                        // go through ChamarFormulario.
                        AbrirFormulario(new frmBackup());
                        break;
                    case "CONDICIONAL":
                        // Opens ctrRelatCondicionais with no permission check, matching the card,
                        // which is also shown without one.
                        ChamarFormulario(new ctrRelatCondicionais(true), "Vencidas");
                        break;
                    case "NCM":
                        if (Permissao.Permitir("VIS_LIS_PRO_CAD", true))
                            ChamarFormulario(new ctrRelatItens(false, true), "NCMErro");
                        break;
                    case "ENTREGA":
                        if (Permissao.Permitir("VIS_REL_ATE", true))
                            ChamarFormulario(new ctrRelatOutrosDocumentos(false, true), string.Empty);
                        break;
                    case "LOTESVENC":
                        if (Permissao.Permitir("VIS_REL_ORD_PRO", true))
                            ChamarFormulario(new ctrRelatProducoes(true), string.Empty);
                        break;
                }
            }
        }

        /// <summary>
        /// A null profile leaves the whole form unchanged: no reminder thread is started and no
        /// license check is made.
        /// </summary>
        private void ConfigurarPerfilUsuario(PerfilUsuario perfil)
        {
            if (perfil == null)
                return;

            // The top user panel and the footer group with its divider are exclusive: exactly one
            // of the two is visible, depending on ExibirDadosTopo.
            pnUsuario.Visible = perfil.ExibirDadosTopo;
            gpUsuario.Visible = pnDivisorDadosRodape.Visible = !perfil.ExibirDadosTopo;
            // Lets the visibility change take effect on screen before the date and nickname are
            // shown.
            Application.DoEvents();
            Exibir_Data_Apelido();

            ImagemFundo(perfil);

            // Carrega os Lembretes em uma thread para a tela parecer mais ágil.
            Thread va = new Thread(new ThreadStart(ThreadLembretes));
            // As a background thread it does not keep the process alive on exit. It starts before
            // the colours and the license check below, so it runs alongside them.
            va.IsBackground = true;
            va.Start();

            // Estilo do menu principal.
            if (perfil.MenuEstilo != (int)EstiloMenu.Branco)
            {
                // Any menu style other than Branco gets this dark palette.
                pnDivisorLateral.BackColor = Color.FromArgb(22, 23, 23);
                lblNomeUsuario.ForeColor = Color.Gainsboro;
                lblGrupoAcesso.ForeColor = Color.Gainsboro;

                pnPrincipalMenuLateral.BackColor = Color.FromArgb(45, 45, 48);

                pnPesquisarMenu1.BackColor = Color.FromArgb(88, 88, 88);
                pnPesquisarMenu2.BackColor = Color.FromArgb(45, 45, 48);

                txtPesquisarMenu.BackColor = Color.FromArgb(45, 45, 48);
                txtPesquisarMenu.BackColorAoEntrar = Color.FromArgb(45, 45, 48);
                txtPesquisarMenu.BackColorAoPassarMouse = Color.FromArgb(45, 45, 48);
                txtPesquisarMenu.BackColorAoSair = Color.FromArgb(45, 45, 48);

                // Only exact Black is switched; any other ForeColor the search box has is left as
                // it is.
                if (txtPesquisarMenu.ForeColor == Color.Black)
                    txtPesquisarMenu.ForeColor = Color.White;

                tvMenu.BackColor = Color.FromArgb(45, 45, 48);
                tvMenu.ForeColor = Color.Gainsboro;

                lblTituloVersao.ForeColor = Color.Gainsboro;
                lblVersao.ForeColor = Color.Gainsboro;
            }
            else
            {
                // The Branco palette uses the same 235,236,239 grey that the reminder page sets as
                // its body background colour.
                pnDivisorLateral.BackColor = Color.FromArgb(194, 196, 203);
                lblNomeUsuario.ForeColor = Color.FromArgb(32, 31, 53);
                lblGrupoAcesso.ForeColor = Color.FromArgb(32, 31, 53);

                pnPrincipalMenuLateral.BackColor = Color.FromArgb(235, 236, 239);

                pnPesquisarMenu1.BackColor = Color.FromArgb(194, 196, 203);
                pnPesquisarMenu2.BackColor = Color.FromArgb(235, 236, 239);

                txtPesquisarMenu.BackColor = Color.FromArgb(235, 236, 239);
                txtPesquisarMenu.BackColorAoEntrar = Color.FromArgb(235, 236, 239);
                txtPesquisarMenu.BackColorAoPassarMouse = Color.FromArgb(235, 236, 239);
                txtPesquisarMenu.BackColorAoSair = Color.FromArgb(235, 236, 239);

                if (txtPesquisarMenu.ForeColor == Color.White)
                    txtPesquisarMenu.ForeColor = Color.Black;

                tvMenu.BackColor = Color.FromArgb(235, 236, 239);
                tvMenu.ForeColor = Color.FromArgb(32, 31, 53);

                lblTituloVersao.ForeColor = Color.FromArgb(32, 31, 53);
                lblVersao.ForeColor = Color.FromArgb(32, 31, 53);
            }

            // Licença de uso.
            VerificarLicencaUso();

            // Processes pending paint messages after all the colour changes and the license check.
            Application.DoEvents();
        }

        /// <summary>
        /// An emitter marked as exempt from state registration gets an error message, and the NFe
        /// form is not opened.
        /// </summary>
        private void btNFe_LinkClicked(object sender, EventArgs e)
        {
            if (EmitentePadrao.IEIsento)
            {
                MessageBox.Show("O emitente cadastrado não possui Inscrição Estadual e portanto, não poderá emitir Nota Fiscal Eletrônica.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            AbrirFormulario(new frmNFe());
        }

        private void btGFinanceiro_LinkClicked(object sender, EventArgs e)
        {
            AbrirFormulario(new frmGFinanceiro());
        }

        /// <summary>
        /// Needs GER_LOC_DAD. The connection list is opened with false and a new frmRestore
        /// instance.
        /// </summary>
        private void Server_Click(object sender, EventArgs e)
        {
            if (Permissao.Permitir("GER_LOC_DAD", true))
            {
                AbrirFormulario(new frmListaConexoes(false, new frmRestore()));
            }
        }
    }
}
