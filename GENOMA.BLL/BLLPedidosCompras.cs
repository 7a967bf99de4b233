/*
 * Passes purchase orders and their items to the data layer and builds the printed order that is
 * shown, turned into a PDF or e-mailed. Each data method creates a new DALPedidosCompras and
 * passes the call through, so between calls only Mensagem is kept. The print path uses fixed
 * files: ImprimeHtml writes the page, ExibirPedidoHTML opens it, and GeraPDF rewrites it and
 * converts it to the PDF. EnviarEmailPedidoCompra attaches whatever PDF is on disk, so GeraPDF for
 * the same order has to run first. ValidarEmail fills Mensagem, which EnviarEmailPedidoCompra uses
 * as its exception text.
 */
using Auxiliar;
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace GENOMA.BLL
{
    /// <summary>
    /// Purchase orders (PedidosCompras) and their items; data calls hand on to a fresh
    /// DALPedidosCompras. The printed order is written as pedidocompra.html in the startup folder,
    /// turned into PedidoCompra.pdf and mailed to the supplier, as BLLRequisicao does for
    /// requisitions.
    /// </summary>
    public class BLLPedidosCompras
    {
        /// <summary>
        /// Filled by ValidarEmail with what is missing; EnviarEmailPedidoCompra throws it.
        /// </summary>
        public string Mensagem;

        /// <summary>
        /// Both paths are fixed in the startup folder. Every order printed overwrites the same two
        /// files, so only the last one stays on disk.
        /// </summary>
        private static string ArqHtml => Application.StartupPath + @"\pedidocompra.html";
        private static string ArqPdf => Application.StartupPath + @"\PedidoCompra.pdf";

        /// <summary>
        /// The order object is handed over unchanged. Any checks are left to the data layer.
        /// </summary>
        public void Incluir(PedidosCompras pedido) => new DALPedidosCompras().Incluir(pedido);

        /// <summary>
        /// Creates an empty order for the current issuer and user and returns it with its id.
        /// </summary>
        public PedidosCompras Incluir() => new DALPedidosCompras().Incluir();

        public void Alterar(PedidosCompras pedido) => new DALPedidosCompras().Alterar(pedido);

        public void Excluir(long idPedidoCompra) => new DALPedidosCompras().Excluir(idPedidoCompra);

        /// <summary>
        /// The cancelar flag is passed as given. The data layer decides what each value does.
        /// </summary>
        public void Cancelamento(long idPedidoCompra, bool cancelar) => new DALPedidosCompras().Cancelamento(idPedidoCompra, cancelar);

        /// <summary>
        /// The bool result and the use of idDFiscal come straight from the data layer.
        /// </summary>
        public bool FecharReabrir(long idPedidoCompra, long idDFiscal, TipoOperacaoPedidoCompra tipoOperacao)
            => new DALPedidosCompras().FecharReabrir(idPedidoCompra, idDFiscal, tipoOperacao);

        /// <summary>
        /// The filter string goes to the data layer untouched, and its syntax is set there.
        /// </summary>
        public DataTable Relatorio(string filtro) => new DALPedidosCompras().Relatorio(filtro);

        public PedidosCompras Exibir(long idPedidoCompra) => new DALPedidosCompras().Exibir(idPedidoCompra);

        public void IncluirItem(PedidosComprasItens pedidoItem) => new DALPedidosCompras().IncluirItem(pedidoItem);

        public void AlterarItem(PedidosComprasItens pedidoItem) => new DALPedidosCompras().AlterarItem(pedidoItem);

        public void ExcluirItem(long idPedidoCompra, int idPedidoCompraItem) => new DALPedidosCompras().ExcluirItem(idPedidoCompra, idPedidoCompraItem);

        public List<PedidosComprasItens> RelacaoItensPedidoCompra(long idPedidoCompra) => new DALPedidosCompras().RelacaoItensPedidoCompra(idPedidoCompra);

        public DataTable ListaPedidosComprasItens(long idPedidoCompra) => new DALPedidosCompras().ListaPedidosComprasItens(idPedidoCompra);

        /// <summary>
        /// Creates one purchase order from the items of the given orders/quotes; returns its id.
        /// </summary>
        public long GerarPedido(List<long> idsAtend) => new DALPedidosCompras().GerarPedido(idsAtend);

        /// <summary>
        /// Writes the order as pedidocompra.html in the startup folder (company, supplier, items
        /// with their costs, total, payment, delivery and remarks), replacing an earlier copy.
        /// </summary>
        public void ImprimeHtml(PedidosCompras pedido)
        {
            // The page's img tag uses the relative src logotipo.png, so the logo must be in the
            // same folder before the page is opened or converted.
            BLLGeral.AtualizarLogoTipo();
            // When the supplier lookup returns null, the supplier cell prints only the contact
            // line.
            var fornecedor = new BLLPessoas().Exibir(pedido.idPessoa);
            // The items are read again from the data layer, not taken from the order object.
            var itens = RelacaoItensPedidoCompra(pedido.idPedidoCompra);
            // The total is the sum of each item's stored CustoTotal, not quantity times unit cost.
            // For example, rows of 20.00 and 5.50 give 25.50.
            decimal total = 0;

            // Passing false overwrites any earlier page. The using block flushes and closes the
            // file, so a viewer or converter that runs later reads the whole document. The default
            // writer encoding is UTF-8, which matches the meta charset.
            using (var wHTML = new StreamWriter(ArqHtml, false))
            {
                wHTML.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                wHTML.WriteLine("<title>.::Pedido de Compra " + pedido.idPedidoCompra + "::.</title></head><body><center>");
                wHTML.WriteLine("<table style='border-collapse: collapse; width:950px'>");
                wHTML.WriteLine("\t<tr>");
                wHTML.WriteLine("\t\t<td rowspan='2' align='Left' width='294'><img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='286px' height='90px' /></td>");
                wHTML.WriteLine("\t\t<td align='Left' width='426'><font face='Calibri' style='font-size:15px'><strong>" + EmitentePadrao.RazaoSocial + "</strong></font><br>");
                // When IEIsento is set, the state registration shows ISENTO instead of the IE
                // value.
                wHTML.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + "<br>" +
                                EmitentePadrao.Cidade + " / " + EmitentePadrao.idEstado + " - CEP " + EmitentePadrao.CEP + "<br>" +
                                "CNPJ: " + EmitentePadrao.CNPJ + " INSC.EST: " + (EmitentePadrao.IEIsento ? "ISENTO" : EmitentePadrao.IE) + "<br>" +
                                "FONE: " + EmitentePadrao.Fone + "  CELULAR: " + EmitentePadrao.Celular + "</font></td>");
                wHTML.WriteLine("\t\t<td align='right' width='230'><font face='Calibri' style='font-size:20px; font-weight:bold'>PEDIDO DE COMPRA</font><br>");
                wHTML.WriteLine("\t\t\t<font face='Calibri' style='font-size:14px; font-weight:bold'>Número: " + pedido.idPedidoCompra + "</font><br>");
                // DataAbertura is printed with its default string form in the current culture.
                wHTML.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>Abertura:&nbsp;" + pedido.DataAbertura + "</font></td>");
                wHTML.WriteLine("\t</tr>");
                wHTML.WriteLine("</table>");
                wHTML.WriteLine("<hr style='width:950px'>");

                wHTML.WriteLine("<table style='border-collapse: collapse; border:2px solid #A9A9A9; width:950px'>");
                wHTML.WriteLine("\t<tr><td style='padding: 2px 4px 2px 10px; font-weight:bold; font-size:13px; background:#A9A9A9;'><font face='Calibri'>FORNECEDOR</font></td></tr>");
                // The contact line appears only when Contato is neither null nor empty.
                wHTML.WriteLine("\t<tr><td style='padding: 2px 4px 2px 4px; font-size:13px;'><font face='Calibri'>" + fornecedor?.Nome +
                                (string.IsNullOrEmpty(pedido.Contato) ? string.Empty : "<br>Contato: " + pedido.Contato) + "</font></td></tr>");
                wHTML.WriteLine("</table>");

                // With no items, the whole product table is left out, including the total row.
                if (itens.Count > 0)
                {
                    wHTML.WriteLine("<table style='border-collapse: collapse; border:2px solid #A9A9A9; width:950px'>");
                    wHTML.WriteLine("\t<tr><td style='padding: 2px 4px 2px 10px; font-weight:bold; font-size:13px; background:#A9A9A9;' colspan='6'><font face='Calibri'>RELAÇÃO DE PRODUTOS</font></td></tr>");
                    wHTML.WriteLine("\t<tr style='font-weight:bold; background:#E1E1E1; font-size:13px'><td>Código</td><td>Descrição&nbsp;do&nbsp;Produto</td><td>Referência</td><td align='Right'>Quantidade</td><td align='Right'>Custo&nbsp;Unit.</td><td align='Right'>Total</td></tr>");
                    foreach (var item in itens)
                    {
                        // The numbers use the current culture's separators. Quantity has three
                        // decimals and the costs have two, so 1234.5 becomes 1,234.500 under
                        // en-US.
                        wHTML.WriteLine("\t<tr style='font-size:13px'><td>" + item.Codigo + "</td><td>" + item.Descricao + "</td><td>" + item.Referencia +
                                        "</td><td align='Right'>" + item.Quantidade.ToString("N3") + "</td><td align='Right'>" + item.CustoUnitario.ToString("N2") +
                                        "</td><td align='Right'>" + item.CustoTotal.ToString("N2") + "</td></tr>");
                        total += item.CustoTotal;
                    }
                    wHTML.WriteLine("\t<tr style='font-weight:bold; font-size:13px'><td colspan='5' align='Right'>Total do pedido&nbsp;→</td><td align='Right'>" + total.ToString("N2") + "</td></tr>");
                    wHTML.WriteLine("</table>");
                }

                wHTML.WriteLine("<table style='border-collapse: collapse; border:2px solid #A9A9A9; width:950px'>");
                wHTML.WriteLine("\t<tr><td style='padding: 2px 4px 2px 10px; font-weight:bold; font-size:13px; background:#A9A9A9;'><font face='Calibri'>INFORMAÇÕES COMPLEMENTARES</font></td></tr>");
                // The payment and delivery lines are skipped when they have no value. Replacing
                // \r\n before \n turns a Windows line break into one <br>, not two.
                wHTML.WriteLine("\t<tr><td style='padding: 2px 4px 2px 4px; font-size:13px;'><font face='Calibri'>" +
                                (string.IsNullOrEmpty(pedido.FormaPagto) ? string.Empty : "Forma de pagamento: " + pedido.FormaPagto + "<br>") +
                                (pedido.DataEntrega.HasValue ? "Entrega: " + pedido.DataEntrega.Value.ToShortDateString() + "<br>" : string.Empty) +
                                (pedido.Observacoes ?? string.Empty).Replace("\r\n", "<br>").Replace("\n", "<br>") + "</font></td></tr>");
                wHTML.WriteLine("</table>");

                wHTML.WriteLine("<hr style='width:950px'>");
                // The footer stamp uses the workstation clock at the moment the file is written.
                wHTML.WriteLine("<font face='Calibri' style='font-size:10px'>" + EmitentePadrao.Apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
                wHTML.WriteLine("</body></html>");
            }
        }

        /// <summary>
        /// Opens the page written by ImprimeHtml with the shell's default handler.
        /// </summary>
        public void ExibirPedidoHTML()
        {
            // UseShellExecute opens the .html with its associated program. The file must already
            // exist, so ImprimeHtml runs first.
            Process p = new Process();
            p.StartInfo = new ProcessStartInfo(ArqHtml);
            p.StartInfo.UseShellExecute = true;
            p.Start();
        }

        /// <summary>
        /// Writes the order's page again and converts it into PedidoCompra.pdf, the file
        /// EnviarEmailPedidoCompra attaches.
        /// </summary>
        public void GeraPDF(long idPedidoCompra)
        {
            // The order is loaded again by id, so the PDF shows the saved data, not changes still
            // held in memory.
            ImprimeHtml(Exibir(idPedidoCompra));
            // The PDF at ArqPdf is overwritten from the page that was just written.
            Converter.HtmlToPDF(ArqHtml, ArqPdf);
        }

        /// <summary>
        /// True when something is missing (recipient address, or the sender's SMTP settings).
        /// </summary>
        public bool ValidarEmail(string email)
        {
            // Mensagem is cleared first, so text from an earlier check does not carry over.
            Mensagem = string.Empty;
            if (!Verificar.isEmail(email)) Mensagem += "E-mail do Destinatário é um campo obrigatório e não deve ficar em branco.\n";
            // The issuer's SMTP settings are checked only when the current user's profile has no
            // e-mail, because only then are they used for sending.
            if (string.IsNullOrWhiteSpace(UsuarioAtual.Perfil?.Email))
            {
                if (string.IsNullOrEmpty(EmitentePadrao.Usuario?.Trim())) Mensagem += "Remetente\n";
                if (string.IsNullOrEmpty(EmitentePadrao.SMTPHost?.Trim())) Mensagem += "SMTP\n";
                if (EmitentePadrao.Porta == 0) Mensagem += "Porta\n";
                if (string.IsNullOrEmpty(EmitentePadrao.Senha?.Trim())) Mensagem += "Senha - Dados do Emitente\n";
            }
            // The closing advice is added only when something was listed. For example, a blank
            // recipient with a profile e-mail set gives the recipient line plus this advice, and
            // the method returns true.
            if (Mensagem != string.Empty) Mensagem += "\nVerifique e tente novamente.";
            return Mensagem != string.Empty;
        }

        /// <summary>
        /// Mails PedidoCompra.pdf (GeraPDF runs first) to the given address, through the current
        /// user's profile SMTP settings when it has an e-mail, else the issuer's.
        /// </summary>
        public void EnviarEmailPedidoCompra(PedidosCompras pedido, string email)
        {
            // A true result means a problem was found. It is raised as a plain Exception carrying
            // Mensagem.
            if (ValidarEmail(email)) throw new Exception(Mensagem);

            string assunto = string.Format("PEDIDO DE COMPRA {0} - {1}", pedido.idPedidoCompra, EmitentePadrao.NomeFantasia);
            string corpo = string.Format("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /></head><body>" +
                                         "<font face='Calibri' style='font-size:18px; font-weight:bold;'>Prezado Fornecedor!</font><br><br>" +
                                         "<font face='Calibri' style='font-size:16px;'>Segue anexo arquivo no formato PDF com o pedido de compra {0}.</font><br><br>" +
                                         "<font face='Calibri' style='font-size:16px;'>Atenciosamente,<br>{1}<br><br><b>{2}</b><br>{3},&nbsp;{4}&nbsp;-&nbsp;{5}/{6}<br>FONE:&nbsp;{7}</font>" +
                                         "</body></html>",
                                         pedido.idPedidoCompra, UsuarioAtual.Nome, EmitentePadrao.RazaoSocial, EmitentePadrao.Logradouro,
                                         EmitentePadrao.Numero, EmitentePadrao.Cidade, EmitentePadrao.idEstado, EmitentePadrao.Fone);

            // This is the same test ValidarEmail uses, so the settings checked there are the ones
            // this branch picks.
            bool perfil = !string.IsNullOrWhiteSpace(UsuarioAtual.Perfil?.Email);
            string remetente = perfil ? UsuarioAtual.Perfil.Email.Trim() : EmitentePadrao.Email?.Trim();

            // The using declaration disposes the message when the method ends, which releases the
            // attached file.
            using var mensagem = new MailMessage(remetente, email.Trim(), assunto, corpo) { IsBodyHtml = true };
            // The PDF is attached as it is on disk at this moment.
            mensagem.Attachments.Add(new Attachment(ArqPdf));

            // Host, port, credentials and SSL all come from the same source, either the profile or
            // the issuer, chosen by perfil.
            using (var smtp = new SmtpClient(perfil ? UsuarioAtual.Perfil.SMTPHost?.Trim() : EmitentePadrao.SMTPHost?.Trim(),
                                             perfil ? UsuarioAtual.Perfil.Porta : EmitentePadrao.Porta)
            {
                DeliveryMethod = SmtpDeliveryMethod.Network,
                UseDefaultCredentials = false,
                Credentials = perfil ? new NetworkCredential(UsuarioAtual.Perfil.Usuario?.Trim(), UsuarioAtual.Perfil.Senha?.Trim())
                                     : new NetworkCredential(EmitentePadrao.Usuario?.Trim(), EmitentePadrao.Senha?.Trim()),
                EnableSsl = perfil ? UsuarioAtual.Perfil.SSL : EmitentePadrao.SSL
            })
            {
                // Sending is synchronous, and any SMTP failure reaches the caller as an exception.
                smtp.Send(mensagem);
            }
        }
    }
}
