/*
 * Builds, shows and emails a purchase requisition, and passes create, update, delete,
 * close/reopen, cancel, lookup and report calls to DALRequisicao, with a new DAL object for each
 * call. ImprimeHtml loads the requisition, its items and the responsible person, then writes a
 * fixed-width HTML page to requisicao.html in the application's startup folder.
 * ExibirRequisicaoHTML opens that file through the shell, and GeraPDF converts it to
 * Requisicao.pdf in the same folder. EnviarEmail attaches that PDF, so the calls must run in the
 * order ImprimeHtml, GeraPDF, EnviarEmail. The public Mensagem field carries the text built by
 * ValidarEmail, and EnviarEmail uses that text as its exception message.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using Auxiliar;

namespace GENOMA.BLL
{
    public class BLLRequisicao
    {
        #region Declarações

        /// <summary>
        /// Holds the result text of the last ValidarEmail call. It is reset at the start of each
        /// call and is empty when nothing was found, so it only means something right after
        /// ValidarEmail runs.
        /// </summary>
        public String Mensagem;

        #endregion

        /// <summary>
        /// No checks happen here; the model goes to the data layer unchanged, as in Alterar and
        /// Excluir below.
        /// </summary>
        public void Incluir(Requisicao requisicao)
        {
            var dalrequisicao = new DALRequisicao();
            dalrequisicao.Incluir(requisicao);
        }

        public void Alterar(Requisicao requisicao)
        {
            var objDal = new DALRequisicao();
            objDal.Alterar(requisicao);
        }

        public void Excluir(Int64 idRequisicao)
        {
            var objDal = new DALRequisicao();
            objDal.Excluir(idRequisicao);
        }

        /// <summary>
        /// Both the operation type and the Boolean result pass between caller and DALRequisicao
        /// unchanged.
        /// </summary>
        public Boolean FecharReabrir(Int64 idRequisicao, TipoOperacaoRequisicao tipoOperacao)
        {
            var dalrequisicao = new DALRequisicao();
            return dalrequisicao.FecharReabrir(idRequisicao, tipoOperacao);
        }

        public void ImprimeHtml(Int64 idRequisicao)
        {
            // Runs before the page is written. The img tag below points at logotipo.png by a
            // relative path, so the browser and the PDF conversion look for it in the same folder
            // as requisicao.html.
            BLLGeral.AtualizarLogoTipo();
            BLLRequisicao objBllReq = new BLLRequisicao();
            // Loads through a separate BLLRequisicao instance. ListaItens drives the product
            // table, and idResponsavel selects the person printed under "Emitido por".
            var req = objBllReq.Exibir(idRequisicao);
            var bllPessoas = new BLLPessoas();
            var pss = bllPessoas.Exibir(req.idResponsavel);
            // Running sum of item quantities for the total row; when there are no items it is
            // never printed.
            Decimal todosItens;
            todosItens = 0;

            //NOME DO ARQUIVO
            String arqNome = Application.StartupPath + "\\requisicao.html";

            int itensPrd = req.ListaItens.Count;

            // The false argument means overwrite, so each call replaces the previous
            // requisicao.html instead of appending to it.
            var wHTML = new StreamWriter(arqNome, false);

            wHTML.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            wHTML.WriteLine("<title>.::Requisição de Compra " + req.idRequisicao + "::.</title>");
            wHTML.WriteLine("<style type= 'text/css'> " +
                      "style4 {font-size: 16px;font-weight: bold;}" +
                      ".style6 {font-size: 16} " +
                      ".style7 {font-size: 16px} " +
                      ".style{color: #DCDCDC} </style> </head><body><center>");

            wHTML.WriteLine("<!-- PRIMEIRA TABELA COM DADOS DA EMPRESA -->");
            // Every table and rule on the page is 950 pixels wide so the sections line up.
            wHTML.WriteLine("<table style='border-collapse: collapse; width:950px'>");
            //----
            wHTML.WriteLine("\t<tr>");
            wHTML.WriteLine("\t\t<td style='padding: 0px 0px 0px 4px; color:#000000; font-size:013px; border-collapse: collapse' rowspan='3' align='Left' width='294'>");
            wHTML.WriteLine("\t\t\t<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='286px' height='90px' />");
            wHTML.WriteLine("\t\t</td>");
            wHTML.WriteLine("\t\t<td style='padding: 0px 4px 0px 0px; color:#000000; font-size:015px; border-collapse: collapse' colspan='2' align='Left' width='656'>");
            wHTML.WriteLine("\t\t\t<strong><font face='Calibri'>" + EmitentePadrao.RazaoSocial + "</font></strong><br>");
            wHTML.WriteLine("\t\t</td>");
            wHTML.WriteLine("\t</tr>");
            //----
            wHTML.WriteLine("\t<tr>");
            wHTML.WriteLine("\t\t<td style='padding: 0px 0px 0px 0px; color:#000000; font-size:013px; border-collapse: collapse' width='426'>");
            wHTML.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + "</font><br>");
            wHTML.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + EmitentePadrao.Cidade + " / " + EmitentePadrao.idEstado + " - CEP " + EmitentePadrao.CEP + "</font><br>");
            // Prints ISENTO in place of the state registration number when the emitter is flagged
            // as exempt.
            wHTML.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>CNPJ: " + EmitentePadrao.CNPJ + " INSC.EST: " + (EmitentePadrao.IEIsento ? "ISENTO" : EmitentePadrao.IE) + "</font><br>");
            wHTML.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>FONE: " + EmitentePadrao.Fone + "  CELULAR: " + EmitentePadrao.Celular + "</font>");
            wHTML.WriteLine("\t\t</td>");
            wHTML.WriteLine("\t\t<td style='padding: 0px 4px 0px 4px; color:#000000; font-size:013px; border-collapse: collapse' align='right' width='230'>");
            wHTML.WriteLine("\t\t\t<font face='Calibri' style='font-size:20px; font-weight:bold'>REQUISIÇÃO DE COMPRA</font><br>");
            wHTML.WriteLine("\t\t\t<font face='Calibri' style='font-size:14px; font-weight:bold'>Número: " + req.idRequisicao + "</font><br>");
            // Abertura is concatenated in its default string form, so its look follows that type's
            // ToString and the current culture.
            wHTML.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>Abertura:&nbsp;" + req.Abertura + "</font>");
            wHTML.WriteLine("\t\t</td>");
            wHTML.WriteLine("\t</tr>");
            //----
            wHTML.WriteLine("\t<tr>");
            wHTML.WriteLine("\t\t<td style='padding: 0px 4px 0px 0px; color:#000000; font-size:012px; border-collapse: collapse' colspan='2' align='Left' width='656'>");
            // The Site and Email parts are each left out when null or empty. If both are missing,
            // the line is an empty font element.
            wHTML.WriteLine("\t\t\t<font face='Calibri'>" + (!string.IsNullOrEmpty(EmitentePadrao.URL) ? "Site:&nbsp;" + EmitentePadrao.URL + "&nbsp;&nbsp;" : string.Empty) +
                                                            (!string.IsNullOrEmpty(EmitentePadrao.Email) ? "Email:&nbsp;" + EmitentePadrao.Email + "&nbsp;&nbsp;" : string.Empty) + "</font><br>");
            wHTML.WriteLine("\t\t</td>");
            wHTML.WriteLine("\t</tr>");

            //FINALIZA A PRIMEIRA TABELA
            wHTML.WriteLine("</table>");
            wHTML.WriteLine("<hr style='width:950px'>");
            //--------------------------------------------------------------       
            //AQUI ESCREVE OS DADOS DOS ITENS DA REQUISIÇÃO DE COMPRA.
            if (itensPrd > 0)
            {
                // The product table, with its header and total row, is written only when the
                // requisition has at least one item. With none, the page goes straight from the
                // header rule to the observations.
                wHTML.WriteLine("<!-- TERCEIRA TABELA COM DADOS DOS PRODUTOS -->");
                wHTML.WriteLine("<table style='border-collapse: collapse; border-top:2px solid #A9A9A9; border-left:2px solid #A9A9A9; border-right:2px solid #A9A9A9; width:950px'>");

                wHTML.WriteLine("\t<tr>");
                // colspan 4 matches the four columns below: code, description, reference and
                // quantity.
                wHTML.WriteLine("\t\t<td style='padding: 2px 4px 2px 10px; font-weight:bold; font-size:13px; background:#A9A9A9;' colspan='4' align='Left' width='950'>");
                wHTML.WriteLine("\t\t\t<font face='Calibri'>RELAÇÃO DE PRODUTOS</font>");
                wHTML.WriteLine("\t\t</td>");
                wHTML.WriteLine("\t</tr>");

                wHTML.WriteLine("\t<tr>");
                wHTML.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:13px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Center' width='100'>");
                wHTML.WriteLine("\t\t\t<font face='Calibri'>Código</font>");
                wHTML.WriteLine("\t\t</td>");
                wHTML.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:13px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Left' width='640'>");
                wHTML.WriteLine("\t\t\t<font face='Calibri'>Descrição&nbsp;do&nbsp;Produto</font>");
                wHTML.WriteLine("\t\t</td>");
                wHTML.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:13px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Left' width='110'>");
                wHTML.WriteLine("\t\t\t<font face='Calibri'>Referência</font>");
                wHTML.WriteLine("\t\t</td>");
                wHTML.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:13px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Right' width='100'>");
                wHTML.WriteLine("\t\t\t<font face='Calibri'>Quantidade</font>");
                wHTML.WriteLine("\t\t</td>");
                wHTML.WriteLine("\t</tr>");

                // One row per item, in ListaItens order.
                foreach (RequisicaoItens req_prods in req.ListaItens)
                {
                    wHTML.WriteLine("\t<tr>");
                    wHTML.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:013px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Center' width='100'>");
                    // Pads the item id to 13 digits; for example, 42 becomes 0000000000042.
                    wHTML.WriteLine("\t\t\t<font face='Calibri'>" + req_prods.idItem.ToString("0000000000000") + " </font>");
                    wHTML.WriteLine("\t\t</td>");
                    wHTML.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:013px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Left' width='640'>");
                    wHTML.WriteLine("\t\t\t<font face='Calibri'>" + req_prods.Descricao + "</font>");
                    // The additional-information line goes under the description only when infAdic
                    // has text.
                    if (!string.IsNullOrEmpty(req_prods.infAdic))
                        wHTML.WriteLine("\t\t\t</br><font face='Calibri'>" + req_prods.infAdic + "</font>");
                    wHTML.WriteLine("\t\t</td>");
                    wHTML.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:013px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Left' width='110'>");
                    wHTML.WriteLine("\t\t\t<font face='Calibri'>" + req_prods.Referencia + "</font>");
                    wHTML.WriteLine("\t\t</td>");
                    wHTML.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:013px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Right' width='100'>");
                    // N3 gives three decimals with the current culture's separators; for example,
                    // 1234.5 shows as 1.234,500 under pt-BR and 1,234.500 under en-US.
                    wHTML.WriteLine("\t\t\t<font face='Calibri'>" + req_prods.Quantidade.ToString("N3") + "</font>");
                    wHTML.WriteLine("\t\t</td>");
                    wHTML.WriteLine("\t</tr>\t");

                    // Quantities are added as plain numbers whatever the item; for example, items
                    // of 2 and 1.5 give a total of 3.500.
                    todosItens += req_prods.Quantidade;
                }

                wHTML.WriteLine("\t<tr>");
                // Spans the first three columns so the total lands under the Quantidade column.
                wHTML.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:13px; border-top:2px solid #A9A9A9;' colspan='3' align='Right' width='850'>");
                wHTML.WriteLine("\t\t\t<font face='Calibri'>Quantidade total da requisição&nbsp;→</font>");
                wHTML.WriteLine("\t\t</td>");
                wHTML.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:13px; border-top:2px solid #A9A9A9; border-left:1px solid #A9A9A9;' align='Right' width='100'>");
                wHTML.WriteLine("\t\t\t<font face='Calibri'>" + todosItens.ToString("N3") + "</font>");
                wHTML.WriteLine("\t\t</td>");
                wHTML.WriteLine("\t</tr>");

                wHTML.WriteLine("</table>");
            }
            //-------------------------------------------
            //Informações Complementares
            wHTML.WriteLine("<!-- QUINTA TABELA COM INFORMAÇÕES COMPLEMENTARES -->");
            // The observations table is always written, whether or not there are items or
            // observations.
            wHTML.WriteLine("<table style='border-collapse: collapse; border:2px solid #A9A9A9; width:950px'>");

            wHTML.WriteLine("\t<tr>");
            wHTML.WriteLine("\t\t<td style='padding: 2px 4px 2px 10px; font-weight:bold; font-size:13px; border:2px solid #A9A9A9; background:#A9A9A9;' colspan = '2' align='Left' width='950'>");
            wHTML.WriteLine("\t\t\t<font face='Calibri'>INFORMAÇÕES COMPLEMENTARES</font>");
            wHTML.WriteLine("\t\t</td>");
            wHTML.WriteLine("\t</tr>");

            wHTML.WriteLine("\t<tr>");
            wHTML.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:13px; border-collapse: collapse; border:1px solid #A9A9A9; border-right:2px solid #A9A9A9;' colspan = '2' align='Left' width='950'>");
            wHTML.WriteLine("\t\t\t<font face='Calibri'>Observações</font>");
            wHTML.WriteLine("\t\t</td>");
            wHTML.WriteLine("\t</tr>");

            wHTML.WriteLine("\t<tr>");
            wHTML.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:013px; border-collapse: collapse; border:1px solid #A9A9A9; border-right:2px solid #A9A9A9;' colspan = '2' align='Left' width='950'>");
            // Non-empty observations are split into lines by a multiline TextBox and joined again
            // with br tags, so line breaks in the text are kept in HTML. For example, "A" newline
            // "B" becomes two font elements with a br between them.
            if (!string.IsNullOrEmpty(req.Observacoes))
            {
                TextBox tbOBS = new TextBox();
                String auxObs = string.Empty;
                tbOBS.Multiline = true;
                tbOBS.Text = req.Observacoes;
                foreach (String line in tbOBS.Lines)
                {
                    // The first line starts auxObs without a leading br; each later line is
                    // prefixed with one.
                    if (string.IsNullOrEmpty(auxObs))
                        auxObs = "<font face='Calibri'>" + line + "</font>";
                    else
                        auxObs += "<br><font face='Calibri'>" + line + "</font>";
                }
                wHTML.WriteLine("\t\t\t<font face='Calibri'>" + auxObs + "</font>");
            } 
            else
                wHTML.WriteLine("\t\t    </br></br></br></br>");
            wHTML.WriteLine("\t\t</td>");
            wHTML.WriteLine("\t</tr>");

            wHTML.WriteLine("</table>");
            //-------------------------------------------
            //ATENDENTE QUE GEROU O NUMERO DO REQUISIÇÃO E O TOTAL 
            wHTML.WriteLine("<!-- SÉTIMA TABELA COM ATENDENTE E TOTAL -->");
            wHTML.WriteLine("<table style='border-collapse: collapse; border:1px; width:950px'>");
            wHTML.WriteLine("\t<tr>"); 

            wHTML.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px;' width='700'>");
            wHTML.WriteLine("\t\t\t<font face='Calibri' style='font-size:14px; font-weight:bold'>Emitido por:</font>");
            // The name comes from the requisition's responsible person, looked up by
            // idResponsavel, not from the logged-in user.
            wHTML.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + pss.Nome + "</font>");
            wHTML.WriteLine("\t\t</td>");

            wHTML.WriteLine("\t</tr>");
            wHTML.WriteLine("</table>");
            
            //RODAPÉ 
            wHTML.WriteLine("<!-- RODAPÉ -->");
            wHTML.WriteLine("<hr style='width:950px'>");
            
            // Footer stamp with the emitter's Apelido and the moment of generation, in the current
            // culture's long date and long time formats.
            wHTML.WriteLine("<font face='Calibri' style='font-size:10px'>" +
                EmitentePadrao.Apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
            //--------------------------------------------------------------  
            //FIM DO ARQUIVO

            wHTML.WriteLine("</body></html>");
            // Close flushes the buffered text to disk. The file is complete only after this point,
            // so GeraPDF and ExibirRequisicaoHTML must run after ImprimeHtml returns.
            wHTML.Close();
            wHTML.Dispose();
        }//Fim ImprimeHtml

        /// <summary>
        /// Opens requisicao.html with the program the shell links to .html files. It does not
        /// create the file, so ImprimeHtml must have run first.
        /// </summary>
        public void ExibirRequisicaoHTML()
        {
            Process p = new Process();
            p.StartInfo = new ProcessStartInfo(Application.StartupPath + @"\requisicao.html");
            // Shell execution is what lets a document path be opened, not just an executable.
            p.StartInfo.UseShellExecute = true;
            p.Start();
        }

        /// <summary>
        /// The flag is forwarded as it is; what true or false does is decided by DALRequisicao.
        /// </summary>
        public void Cancelar(Int64 idRequisicao, bool cancelar)
        {
            var objDal = new DALRequisicao();
            objDal.Cancelar(idRequisicao, cancelar);
        }

        /// <summary>
        /// ImprimeHtml reads ListaItens.Count from the returned object, so that method needs the
        /// list filled.
        /// </summary>
        public Requisicao Exibir(Int64 idRequisicao)
        {
            var objDal = new DALRequisicao();
            return objDal.Exibir(idRequisicao);
        }

        /// <summary>
        /// The filter text goes to the data layer untouched.
        /// </summary>
        public DataTable Relatorio(String filtro)
        {
            var dalrequisicao = new DALRequisicao();
            return dalrequisicao.Relatorio(filtro);
        }//fim do Relatorio

        /// <summary>
        /// Returns true when a problem was found, not when the address is valid; Mensagem then
        /// holds the text to show. The recipient address is checked first, then the emitter's
        /// sender settings.
        /// </summary>
        public Boolean ValidarEmail(String Email)
        {
            Mensagem = string.Empty;

            //Se o e-mail do destinatário não for válido!
            if (!Verificar.isEmail(Email)) Mensagem += "E-mail do Destinatário#";

            //Separo os campos pelos caracteres '#'
            string[] auxiliar = Mensagem.Split('#');

            //Colocar ', ' nos campos.
            Mensagem = string.Empty;
            // Rebuilds Mensagem from the '#'-separated pieces. The first piece starts it, each
            // later non-empty piece is added after ", ", and the empty piece left after a trailing
            // '#' adds a period. For example, "E-mail do Destinatário#" becomes "E-mail do
            // Destinatário.".
            foreach (String s in auxiliar)
            {
                if (Mensagem != string.Empty)
                {
                    if (s != string.Empty) Mensagem += ", " + s;
                    else Mensagem += ".";
                }
                else
                { Mensagem = s; }
            }

            //Descrição dos campos que estão faltando
            if ((auxiliar.Length - 1) > 1)
            {
                // auxiliar.Length - 1 counts the '#' markers. More than one gets the plural
                // sentence and exactly one gets the singular. Zero, which happens for a valid
                // address because splitting an empty string returns one empty piece, clears
                // Mensagem.
                Mensagem += "\n" + "São campos obrigatórios e não devem ficar em branco.";
            }
            else if ((auxiliar.Length - 1) == 1)
            {
                Mensagem += "\n" + "É um campo obrigatório e não deve ficar em branco.";
            }
            else
            {
                Mensagem = string.Empty;
            }

            // Two newlines separate the recipient text from the sender checks that follow.
            if (Mensagem != string.Empty)
                Mensagem += "\n\n";

            //--=:=--    
            if (string.IsNullOrWhiteSpace(UsuarioAtual.Perfil?.Email))
            {
                //Remetente
                if (string.IsNullOrEmpty(EmitentePadrao.Usuario?.Trim())) Mensagem += "Remetente#";
                //SMTP
                if (string.IsNullOrEmpty(EmitentePadrao.SMTPHost?.Trim())) Mensagem += "SMTP";
                //Porta
                if (EmitentePadrao.Porta == 0) Mensagem += "Porta";
                //Senha
                if (string.IsNullOrEmpty(EmitentePadrao.Senha?.Trim())) Mensagem += "Senha - Dados do Emitente";
            }
            //SSL é opcional! 
            //--=:=-- 

            if (Mensagem != string.Empty)
                Mensagem += "\nVerifique e tente novamente.";

            // Sender checks use EmitentePadrao only when the current user's profile does not
            // supply the SMTP settings.
            return Mensagem != string.Empty;
        }//Fim ValidarEmail

        /// <summary>
        /// A validation failure leaves the method as an Exception carrying Mensagem, because that
        /// throw sits before the try. Any error after that point, including SMTP failures, is shown
        /// in a message box, and the method then returns normally without rethrowing.
        /// </summary>
        public void EnviarEmail(Requisicao req, String Email)
        {
            if (ValidarEmail(Email)) throw new Exception(Mensagem);

            try
            {
                // The subject is the requisition number followed by the emitter's trade name.
                string assuntoEmail = string.Format("REQUISIÇÃO DE COMPRA {0} - {1}",
                                                  req.idRequisicao.ToString(),
                                                  EmitentePadrao.NomeFantasia);

                // The template goes through string.Format, so any literal brace added to the
                // markup must be doubled. Placeholders 0 to 8 are filled, in order, by the
                // arguments listed after the template.
                string corpoEmail = string.Format("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /></head><body><center>\t\t\t" +
                                    "<table style='border-collapse: collapse; border:2px solid #A9A9A9; width:600px'>\t\t\t\t" +
                                    "<tr>\t\t\t\t\t<td style='padding: 2px 4px 2px 10px;' align='Left' width='600'>\t\t\t\t\t\t" +

                                    "<font face='Calibri' style='font-size:18px; font-weight:bold;'>Prezado Fornecedor!</font><br><br>\t\t\t\t\t\t" +
                                    "<font face='Calibri' style='font-size:16px;'>Segue anexo arquivo no formato PDF com uma requisição de compra.</font><br>\t\t\t\t\t\t" +
                                    "<font face='Calibri' style='font-size:16px;'>Por favor, retorne o mais breve possível com os respectivos valores dos itens.</font><br><br>\t\t\t\t\t\t" +
                                    "<font face='Calibri' style='font-size:16px;'>Atenciosamente,</font><br>\t\t\t\t\t\t" +
                                    "<font face='Calibri' style='font-size:16px;'>{0}</font><br><br>\t\t\t\t\t\t" +
                                    "<font face='Calibri' style='font-size:16px; font-weight:bold;'>{1}</font><br>\t\t\t\t\t\t" +
                                    "<font face='Calibri' style='font-size:15px;'>{2},&nbsp;{3}&nbsp;-&nbsp;CEP&nbsp;{4}&nbsp;-&nbsp;{5}/{6}</font><br>\t\t\t\t\t\t" +
                                    "<font face='Calibri' style='font-size:15px;'>FONE:&nbsp;{7}&nbsp;&nbsp;{8}</font><br>" +

                                    "\t\t\t\t\t</td>\t\t\t\t</tr>\t\t\t</table><br>\t\t\t" +
                                    "<font face='Calibri' style='font-size:12px;'>Para abrir o arquivo se faz necessária a utilização de programa para leitura de arquivos PDF.</font><br>\t\t\t" +
                                    "<font face='Calibri' style='font-size:12px;'>Você poderá baixar e instalar um leitor de arquivos PDF <a href='http://get.adobe.com/br/reader/'>clicando aqui!</a></font>\t\t" +
                                    "</center><br><hr>\t\t" +
                                    "<table>\t\t\t" +
                                    "<tr>\t\t\t\t" +
                                    "<td>\t\t\t\t\t" +
                                    "<img src='http://install.vendor.example/imagens/icogenoma32.png' width='32px' height='32px' />\t\t\t\t" +
                                    "</td>" +

                                    "\t\t\t\t" +
                                    "<td>\t\t\t\t\t" +
                                    "<font face='Calibri' style='font-size:11px;'>\t\t\t\t\t\t" +
                                    "Sistema GENOMA Empresarial.<br />\t\t\t\t\t\t" +
                                    "Fornecedora Exemplo S/A - (00) 0000 0000 - <a href='http://www.vendor.example'>http://www.vendor.example</a>\t\t\t\t\t" +
                                    "</font>\t\t\t\t" +
                                    "</td>\t\t\t" +
                                    "</tr>\t\t" +
                                    "</table></body></html>",
                                     UsuarioAtual.Nome                      //{0}
                                     , EmitentePadrao.RazaoSocial           //{1}
                                     , EmitentePadrao.Logradouro            //{2}
                                     , EmitentePadrao.Numero                //{3}
                                     , EmitentePadrao.CEP                   //{4}
                                     , EmitentePadrao.Cidade                //{5}
                                     , EmitentePadrao.idEstado              //{6}
                                     , EmitentePadrao.Fone                  //{7}
                                     , EmitentePadrao.Celular               //{8}
                                     );
                //E-mail DE
                string emailRemetente, smtpHost, usuario, senha;
                int smtpPort;
                bool usarSsl;

                // A profile e-mail decides where every sender setting comes from. If the profile
                // has one, host, port, credentials and SSL all come from the user's profile.
                // Otherwise they all come from the emitter, which is the only case ValidarEmail
                // checks.
                if (string.IsNullOrWhiteSpace(UsuarioAtual.Perfil?.Email))
                {
                    emailRemetente = EmitentePadrao.Email?.Trim();
                    smtpHost = EmitentePadrao.SMTPHost?.Trim();
                    smtpPort = EmitentePadrao.Porta;
                    usuario = EmitentePadrao.Usuario?.Trim();
                    senha = EmitentePadrao.Senha?.Trim();
                    usarSsl = EmitentePadrao.SSL;
                }
                else
                {
                    // Perfil cannot be null here, because this branch runs only when the profile
                    // e-mail is not blank.
                    emailRemetente = UsuarioAtual.Perfil.Email.Trim();
                    smtpHost = UsuarioAtual.Perfil.SMTPHost?.Trim();
                    smtpPort = UsuarioAtual.Perfil.Porta;
                    usuario = UsuarioAtual.Perfil.Usuario?.Trim();
                    senha = UsuarioAtual.Perfil.Senha?.Trim();
                    usarSsl = UsuarioAtual.Perfil.SSL;
                }

                //E-mail PARA
                string enderecoEmailDestinatario = Email?.Trim();

                //Anexar o arquivo REQUISICAO.PDF
                var arq = Application.StartupPath + @"\Requisicao.pdf";

                // The client, the message and its attachment are disposed whether or not Send throws.
                using (var email = new MailMessage(emailRemetente
                                          , enderecoEmailDestinatario
                                          , assuntoEmail
                                          , corpoEmail)
                { IsBodyHtml = true })
                {
                    // Requisicao.pdf must already exist in the startup folder, as written by
                    // GeraPDF.
                    email.Attachments.Add(new Attachment(arq));

                    // Credentials are always set from the chosen user name and password, and the
                    // default Windows credentials are turned off.
                    using (var smtp = new SmtpClient(smtpHost, smtpPort)
                    {
                        DeliveryMethod = SmtpDeliveryMethod.Network,
                        UseDefaultCredentials = false,
                        Credentials = new NetworkCredential(usuario, senha),
                        EnableSsl = usarSsl
                    })
                    {
                        smtp.Send(email);
                    }
                }
            }
            catch (SmtpException smtp_erro)
            {
                // Both catch blocks show the exception message the same way; SmtpException is only
                // caught separately first.
                MessageBox.Show(smtp_erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }//Fim EnviarEmail

        /// <summary>
        /// Converts the requisicao.html last written by ImprimeHtml into Requisicao.pdf, the file
        /// that EnviarEmail attaches. The HTML must already exist when this runs.
        /// </summary>
        public void GeraPDF()
        {
            String arqENTRADA = Application.StartupPath + @"\requisicao.html";
            String arqSAIDA = Application.StartupPath + @"\Requisicao.pdf";

            Converter.HtmlToPDF(arqENTRADA, arqSAIDA);
        }
    }
}
