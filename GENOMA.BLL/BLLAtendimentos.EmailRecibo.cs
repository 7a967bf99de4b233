/*
 * Sends an attendance to a client by e-mail with a PDF attachment and writes a printable receipt
 * page. Most other methods here hand their arguments straight to the ObjAtend data object.
 * EnviarEmailAtendimento first calls ValidarEmail, whose outcome and text pass through the shared
 * Mensagem member. It then takes the SMTP settings either from the logged-in user's profile or
 * from EmitentePadrao, and attaches Atendimento.pdf from the program folder. GeraPDF produces that
 * PDF from impressao.html, so GeraPDF has to run before the e-mail is sent. Recibo loads the
 * attendance and its payment breakdown, writes recibo.html next to the executable and opens it.
 */
using System;
using System.Net.Mail;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.Text;
using System.IO;
using System.Collections.Generic;
using GENOMA.DAL;
using GENOMA.Modelos;
using Auxiliar;
using static GENOMA.Modelos.Util;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.Dados;

namespace GENOMA.BLL
{
    public partial class BLLAtendimentos : BLL.Base.Classes.BusinessBase<Atendimentos, DALAtendimentos>
    {
        #region Métodos Públicos

        //Valida os campos essências antes de enviar o e-mail do atendimento
        public bool ValidarEmail(Atendimentos atendimento, string Email)
        {
            // Mensagem is cleared first because the same member still holds text from earlier
            // calls. Callers read it after this method returns, and EnviarEmailAtendimento uses it
            // as the exception text.
            Mensagem = string.Empty;

            // Each missing field is appended followed by '#', so the split below gives one extra
            // empty entry. The number of separators then decides between the singular and plural
            // wording.
            if (!Verificar.isEmail(Email)) Mensagem += "E-mail do Destinatário#";

            // Example: with an invalid address Mensagem is "E-mail do Destinatário#", which splits
            // into two entries, the name and an empty string. With a valid address, splitting the
            // empty string gives a single empty entry.
            string[] msgCampos = Mensagem.Split(Convert.ToChar("#")); Mensagem = string.Empty;

            // Names are joined with ", " and the trailing empty entry becomes a closing period, so
            // the example above turns into "E-mail do Destinatário.". With a single empty entry,
            // Mensagem stays empty.
            foreach (string ms in msgCampos)
                if (Mensagem != string.Empty) { if (ms != string.Empty) { Mensagem += ", " + ms; } else Mensagem += ".";  } else Mensagem = ms;

            // Length minus one is the number of '#' separators. More than one adds the plural
            // sentence, exactly one adds the singular sentence, and zero clears the text so
            // nothing stray is left behind.
            if (msgCampos.Length - 1 > 1) Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if (msgCampos.Length - 1 == 1) Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else Mensagem = string.Empty;

            // The blank lines keep the recipient part apart from any sender text added below.
            if (Mensagem != string.Empty) Mensagem += "\n\n";

            // The sender settings are checked on EmitentePadrao only when the send will not use
            // the logged-in user's profile. These checks add to the same Mensagem as the
            // recipient checks.
            if (string.IsNullOrWhiteSpace(UsuarioAtual.Perfil?.Email))
            {
                // Only "Remetente" ends with '#'. The names added by the following lines are
                // joined onto the text as they stand and never go through the split above.
                if (string.IsNullOrWhiteSpace(EmitentePadrao.Usuario?.Trim())) Mensagem += "Remetente#";
                if (string.IsNullOrWhiteSpace(EmitentePadrao.SMTPHost?.Trim())) Mensagem += "SMTP";
                // A port of zero counts as not configured.
                if (EmitentePadrao.Porta == 0) Mensagem += "Porta";
                if (string.IsNullOrWhiteSpace(EmitentePadrao.Senha?.Trim())) Mensagem += "Senha - Dados do Emitente";
            }

            if (Mensagem != string.Empty) Mensagem += "\nVerifique e tente novamente.";

            // The result is true when something is missing, not when the data is valid.
            // EnviarEmailAtendimento relies on this and throws when it gets true.
            return (Mensagem != string.Empty);
        }

        //Envia o e-mail com os dados da atendimento para o cliente
        public void EnviarEmailAtendimento(Atendimentos atendimento, string Email)
        {
            //Validando os campos obrigatórios para enviar o e-mail
            if (ValidarEmail(atendimento, Email)) throw new Exception(Mensagem);

            // The validation exception is thrown before this try, so it reaches the caller. Any
            // failure from here on, SMTP errors included, is shown in a message box and goes no
            // further, and the method returns normally either way.
            try
            {
                //Carregando os dados completo da pessoa
                Pessoas obj = ObjPessoa.Exibir(atendimento.idPessoa);

                // Example: attendance 1052 gives the subject "ATENDIMENTO 1052 - " followed by the
                // emitter's trade name.
                string sAssunto = string.Format("ATENDIMENTO {0} - {1}", atendimento.idAtendimento.ToString(), EmitentePadrao.NomeFantasia); //Assunto do e-mail
                string sTemplateCliente = BLLGeral.EnvioAtendimentoHTML.ToString();  //Template de e-mail do emitente
                // The template is filled by string.Format with {0} company name, {1} attendance
                // number, {2} phone and {3} client name. A template holding other unescaped braces
                // makes Format throw, and the general catch below reports it.
                string sMensagemCliente = string.Format(sTemplateCliente, EmitentePadrao.RazaoSocial, atendimento.idAtendimento.ToString(), EmitentePadrao.Fone, obj.Nome); //Mensagem no Template HTML de e-mail

                // This built-in body is also a string.Format pattern, with ten slots from {0} to
                // {9} filled by the next statement. Any literal brace added to it, for example in
                // a CSS block, must be doubled or Format will fail.
                string sHeader = "<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /></head><body><center>" +
                    "<table style='border-collapse: collapse; border:2px solid #A9A9A9; width:600px'>" +
                        "<tr>" +
                            "<td style='padding: 2px 4px 2px 10px;' align='Left' width='600'>" +
                                "<font face='Calibri' style='font-size:18px; font-weight:bold;'>Olá&nbsp;{0}!</font><br><br>" +
                                "<font face='Calibri' style='font-size:16px;'>Conforme combinado, segue anexo arquivo no formato PDF com o atendimento solicitado.</font><br><br>" +
                                "<font face='Calibri' style='font-size:16px;'>Atenciosamente,</font><br>" +
                                "<font face='Calibri' style='font-size:16px;'>{1}</font><br><br>" +
                                "<font face='Calibri' style='font-size:16px; font-weight:bold;'>{2}</font><br>" +
                                "<font face='Calibri' style='font-size:15px;'>{3},&nbsp;{4}&nbsp;-&nbsp;CEP&nbsp;{5}&nbsp;-&nbsp;{6}/{7}</font><br>" +
                                "<font face='Calibri' style='font-size:15px;'>FONE:&nbsp;{8}&nbsp;&nbsp;{9}</font><br>" +
                            "</td>" +
                        "</tr>" +
                    "</table><br>" +
                    "<font face='Calibri' style='font-size:12px;'>Para abrir o arquivo se faz necessária a utilização de programa para leitura de arquivos PDF.</font><br>" +
                    "<font face='Calibri' style='font-size:12px;'>Você poderá baixar e instalar um leitor de arquivos PDF <a href='http://get.adobe.com/br/reader/'>clicando aqui!</a></font>" +
                    "</center><br><hr>" +
                    "<table>" +
                        "<tr>" +
                            "<td>" +
                                "<img src='http://instalar.exemplo.example/imagens/icogenoma32.png' width='32px' height='32px' />" +
                            "</td>" +
                            "<td>" +
                                "<font face='Calibri' style='font-size:11px;'>" +
                                    "Sistema GENOMA Empresarial.<br />" +
                                    "Exemplo Informática Ltda - (00) 0000 0000 - <a href='http://www.exemplo.example'>http://www.exemplo.example</a>" +
                                "</font>" +
                            "</td>" +
                        "</tr>" +
                    "</table></body></html>";

                // The slots are filled in order: client name, logged-in user name, company name,
                // street, number, CEP, city, state, phone and mobile.
                string sMensagemRepres = string.Format(sHeader, obj.Nome, UsuarioAtual.Nome, EmitentePadrao.RazaoSocial, EmitentePadrao.Logradouro,
                EmitentePadrao.Numero, EmitentePadrao.CEP, EmitentePadrao.Cidade, EmitentePadrao.idEstado, EmitentePadrao.Fone, EmitentePadrao.Celular);

                //Pegar os dados de e-mail do profissional logado

                string sDeEmail, sSMTP, sUsuario, sSenha, sMailBody = string.Empty;
                // Both defaults are overwritten by whichever branch below runs.
                int nPorta = 0;
                bool bSSL = false;

                // This is the same test as in ValidarEmail. A profile with an e-mail address
                // supplies every SMTP setting and its own template choice; otherwise all of them
                // come from EmitentePadrao.
                if (string.IsNullOrWhiteSpace(UsuarioAtual.Perfil.Email))
                {
                    sDeEmail = EmitentePadrao.Email.Trim();
                    sSMTP = EmitentePadrao.SMTPHost.Trim();
                    nPorta = EmitentePadrao.Porta;
                    sUsuario = EmitentePadrao.Usuario.Trim();
                    sSenha = EmitentePadrao.Senha.Trim();
                    bSSL = EmitentePadrao.SSL;
                    // EmailTemplate chooses between the configured template text and the built-in
                    // body; both are HTML pages.
                    sMailBody = EmitentePadrao.EmailTemplate ? sMensagemCliente : sMensagemRepres;
                }
                else
                {
                    sDeEmail = UsuarioAtual.Perfil.Email.Trim();
                    sSMTP = UsuarioAtual.Perfil.SMTPHost.Trim();
                    nPorta = UsuarioAtual.Perfil.Porta;
                    sUsuario = UsuarioAtual.Perfil.Usuario.Trim();
                    sSenha = UsuarioAtual.Perfil.Senha.Trim();
                    bSSL = UsuarioAtual.Perfil.SSL;
                    // The profile makes the same template choice as the EmitentePadrao branch,
                    // using its own flag.
                    sMailBody = UsuarioAtual.Perfil.EmailTemplate ? sMensagemCliente : sMensagemRepres;
                }

                string sParaEmail = Email.Trim(); //Para quem está indo o e-mail
                // This is the fixed file in the program folder that GeraPDF writes. If it is
                // absent, creating the Attachment fails, the general catch shows the error and
                // nothing is sent.
                string sArqAtendimento = Application.StartupPath + @"\Atendimento.pdf"; //Arquivo Anexo no e-mail

                    //Adicionando dados para o envio do e-mail
                using (MailMessage objMail = new MailMessage(sDeEmail, sParaEmail, sAssunto, sMailBody))
                {
                    // Both possible bodies are HTML, so without this flag the recipient would see
                    // raw tags.
                    objMail.IsBodyHtml = true;
                    objMail.Attachments.Add(new Attachment(sArqAtendimento)); //Adiciona também o Anexo no E-mail

                    //Configurações para envio de e-mails
                    SmtpClient cEmailConfig = new SmtpClient(sSMTP, nPorta);
                    cEmailConfig.DeliveryMethod = SmtpDeliveryMethod.Network;
                    // This must be set before Credentials, because assigning UseDefaultCredentials
                    // replaces the Credentials value. In the opposite order, the explicit user and
                    // password would be lost.
                    cEmailConfig.UseDefaultCredentials = false;
                    cEmailConfig.Credentials = new NetworkCredential(sUsuario, sSenha);
                    cEmailConfig.EnableSsl = bSSL;
                    // Send blocks until the server accepts or refuses the message. A refusal
                    // raises an SmtpException, which the first catch handles.
                    cEmailConfig.Send(objMail);
                    // Dispose is reached only after a successful Send. The MailMessage, which
                    // holds the open attachment, is disposed when the using block ends.
                    cEmailConfig.Dispose();
                }
            }
            catch (SmtpException SMTPex) { MessageBox.Show(SMTPex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        //Gera o arquivo PDF do atendimento
        public void GeraPDF()
        {
            // Both paths are in the program folder, and impressao.html must already exist.
            // Atendimento.pdf is overwritten on each call and is the file EnviarEmailAtendimento
            // attaches.
            Converter.HtmlToPDF(Application.StartupPath + "\\" + "impressao.html", Application.StartupPath + "\\" + "Atendimento.pdf");
        }

        //Listar o intervalo das datas contidas nos atendimentos que possuem itens pendentes de entrega
        public Tuple<DateTime, DateTime> DatasPendEntregas() { return ObjAtend.DatasPendEntregas(); }

        //Relatório de itens retirados do caixa (atendimentos confirmados)
        public DataTable RelatItensRetiradosCaixa(string filtro) { return ObjAtend.RelatItensRetiradosCaixa(filtro); }

        //Relatório da curva ABC dos itens do caixa
        public DataTable RelatItensCurvaABCCaixaQtd(DateTime dataIni, DateTime dataFim) { return ObjAtend.RelatItensCurvaABCCaixaQtd(dataIni, dataFim); }
        /// <summary>
        /// Companion of the quantity version above, taking the same date range and passing it
        /// unchanged to ObjAtend.
        /// </summary>
        public DataTable RelatItensCurvaABCCaixaVendas(DateTime dataIni, DateTime dataFim) { return ObjAtend.RelatItensCurvaABCCaixaVendas(dataIni, dataFim); }

        //Inserir itens de consumo apenas caso o usuário utilizar para as devoluções
        public void IncluirItemConsumo(AtendimentosItensConsumo itemConsumo) { ObjAtend.IncluirItemConsumo(itemConsumo); }

        //Efetiva a mudança de status dos itens de consumo
        public void ItensConsumo(long idAtendimento, bool baixar) { ObjAtend.ItensConsumo(idAtendimento, baixar); }

        //Exclui os itens de consumo sem incluir as devoluções
        public void ExcluirItemConsumo(long idAtendimento, int idAtendimentoItem) { ObjAtend.ExcluirItemConsumo(idAtendimento, idAtendimentoItem); }
        /// <summary>
        /// Overload that passes only the attendance id, with no item number.
        /// </summary>
        public void ExcluirItemConsumo(long idAtendimento) { ObjAtend.ExcluirItemConsumo(idAtendimento); }

        //Exibir os dados dos itens de consumo do atendimento
        public AtendimentosItensConsumo ExibirItemConsumo(long idAtendimento, int idAtendimentoItem) { return ObjAtend.ExibirItemConsumo(idAtendimento, idAtendimentoItem); }

        //Lista os lançamentos de consumo do atendimento
        public DataTable RelatItensConsumo(long idAtendimento) { return ObjAtend.RelatItensConsumo(idAtendimento); }

        //Relatório dos itens de consumo
        public DataTable RelatItensConsumo(string filtro) { return ObjAtend.RelatItensConsumo(filtro); }

        //Listar os itens de consumo por atendimento
        public List<AtendimentosItensConsumo> ListaItensConsumo(long idAtendimento)
        {
            // Returns the DAL list as it is, with no filtering here.
            return ObjAtend.ListaItensConsumo(idAtendimento);
        }

        //Relatório de objetos a retornar
        public DataTable RelatAtendObjetos(string filtro) { return ObjAtend.RelatAtendObjetos(filtro); }



        /// <summary>
        /// Builds the receipt HTML line by line from the attendance, its payer and its payment
        /// breakdown, then opens it. The same recibo.html is written on every call and nothing is
        /// returned.
        /// </summary>
        public void Recibo(long idAtendimento)
        {
            // Called before the page is written. The page refers to the logo by the relative path
            // logotipo.png, so the image has to sit beside recibo.html in the program folder.
            BLLGeral.AtualizarLogoTipo();
            
            Atendimentos ItemAtendimento = Exibir(idAtendimento);
            TipoDetalhesPagto TipoPagto = TipoPagtos(idAtendimento);

            // If either lookup finds nothing, the method returns without writing or opening any
            // file.
            if (ItemAtendimento == null || TipoPagto == null) return;

            // Integer division drops the last four digits: id 1234567 gives 123, which is printed
            // as receipt number "123A".
            long Identif = idAtendimento / 10000;

            // With append set to false, each receipt replaces the previous file. StreamWriter
            // writes UTF-8 by default, which matches the charset the page declares.
            StreamWriter sw = new StreamWriter(Application.StartupPath + @"\recibo.html", false);
            sw.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>.:: RECIBO ::.</title>");
            sw.WriteLine("<style type='text/css'>.style1 { font-size: 10px; } .style2 { font-size: 14px; }</style></head><center><body>");

            sw.WriteLine("<table style='width:800px; height:45px; border-collapse: collapse'>");
            sw.WriteLine("	<tr>"); //Cabeçalho Recibo linha 1
            // The alt text is what the browser shows if logotipo.png cannot be found.
            sw.WriteLine("		<td style='width:150px; height:45px' rowspan='4'><img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='143px' height='45px' /></td>");
            sw.WriteLine("		<td style='width:560px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold'>" + EmitentePadrao.RazaoSocial + "</td>"); //RAZÃO SOCIAL//
            sw.WriteLine("		<td style='width:90px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold; color: #FFFFFF; background-color: #333333; border:1px solid black' align='center'>Nº do recibo:</td>");
            sw.WriteLine("	</tr>");

            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='width:560px; height:15px; font-family:Calibri; font-size:12px'>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + " - " + EmitentePadrao.Bairro + "</td>"); //ENDEREÇO//
            sw.WriteLine("		<td style='width:90px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold; color: #FF0000; border:1px solid black' align='center'>" + Identif.ToString() + "A</td>"); //Número do Recibo//
            sw.WriteLine("	</tr>");

            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='width:560px; height:15px; font-family:Calibri; font-size:12px'>CEP: " + EmitentePadrao.CEP + " - " + EmitentePadrao.Cidade + " - FONE: " + EmitentePadrao.Fone + "</td>"); //CIDADE-ESTADO//
            sw.WriteLine("		<td style='width:90px;'></td>	");
            sw.WriteLine("	</tr>");
            sw.WriteLine("</table>");

            //Pula uma linha
            sw.WriteLine("<font face='Calibri' style='font-size:8px'>&nbsp;</font><br />");

            //Linha menor
            sw.WriteLine("<table style='width:800px; border-collapse:collapse'>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='width:400px; height:26px; border:1px solid black; background-color: #333333; font-family:Calibri; font-size:30px; font-weight:bold; color: #FFFFFF;' rowspan='2' align='center'>R&nbsp;E&nbsp;C&nbsp;I&nbsp;B&nbsp;O</td>");
            sw.WriteLine("		<td style='width:200px; height:10px; border-top:1px solid black; border-right:1px solid black; font-family:Calibri; font-weight:bold; background-color:gainsboro' align='center' class='style1'>Data do recebimento</td>");
            sw.WriteLine("		<td style='width:200px; height:10px; border-top:1px solid black; border-right:1px solid black; font-family:Calibri; font-weight:bold; background-color:gainsboro' align='center' class='style1'>Valor recebido</td>");
            sw.WriteLine("	</tr>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='width:200px; height:16px; border-bottom:1px solid black; border-right:1px solid black; font-family:Calibri; font-size:20px; font-weight:bold; background-color:gainsboro' align='center'>" + Convert.ToDateTime(ItemAtendimento.DataFatura).ToShortDateString() + "</td>"); //Data do Recebimento//
            // C2 formats with the current culture's currency symbol. The detail table below uses
            // N2 without a symbol, since its heading says the values are in reais.
            sw.WriteLine("		<td style='width:200px; height:16px; border-bottom:1px solid black; border-right:1px solid black; font-family:Calibri; font-size:20px; font-weight:bold; background-color:gainsboro' align='center'>" + TipoPagto.TotalSemCarteira.ToString("C2") + "</td>"); //Valor Total do Recebimento//
            sw.WriteLine("	</tr>");
            sw.WriteLine("</table>");

            //Linha grande
            sw.WriteLine("<table style='width:800px; height:50px'>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("	<td style='width:800px; height:45px; font-family:Calibri; font-size:14px; text-align: justify;'>");
            sw.WriteLine("		Recebemos de <font style='font-weight:bold; font-style: italic;'>" + ItemAtendimento.Pessoa.Nome + "</font>, a importancia de"); //Nome do Cliente//
            // The amount in words comes from Converter.toExtenso, which is given the real/reais
            // and centavo/centavos names, then is upper-cased. It uses the same TotalSemCarteira
            // as the value box above.
            sw.WriteLine("		<font style='font-weight:bold; font-style: italic;'>" + (Converter.toExtenso(TipoPagto.TotalSemCarteira, "real", "reais", "centavo", "centavos", true).ToUpper()) + "</font>, referente ao atendimento <font style='font-weight:bold; font-style: italic;'>" + ItemAtendimento.idAtendimento.ToString() + "</font>.</td>");//Extenso do Total
            sw.WriteLine("	</tr>");
            sw.WriteLine("</table>");

            //Tabela dados do Pagador
            sw.WriteLine("<table style='width:800px; border-collapse:collapse'>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='width:800px; border:1px solid black; color: #FFFFFF; background-color: #333333; font-family:Calibri; font-size:12px; font-style: italic; font-weight: bold;' colspan='4'>Dados do pagador</td>");
            sw.WriteLine("	</tr>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='width:70px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Identificação</td>");
            // Pessoa equal to "F" selects the CPF and RG labels. Any other value selects CNPJ and
            // Inscrição Estadual.
            sw.WriteLine("		<td style='width:130px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;" + (ItemAtendimento.Pessoa.Pessoa == "F" ? "CPF" : "CNPJ") + "</td>");
            sw.WriteLine("		<td style='width:130px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;" + (ItemAtendimento.Pessoa.Pessoa == "F" ? "RG" : "Inscrição Estadual") + "</td>");
            sw.WriteLine("		<td style='width:470px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1' colspan='5'>&nbsp;&nbsp;Endereço de Cobrança</td>");
            sw.WriteLine("	</tr>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='width:70px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + ItemAtendimento.Pessoa.idAuxiliar.ToString() + "</td>");
            sw.WriteLine("		<td style='width:130px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + ItemAtendimento.Pessoa.CPFCNPJ + "</td>");
            // IE is printed for every payer; only when Pessoa is "F" are OE and OEUF appended as
            // "OE/UF".
            sw.WriteLine("		<td style='width:130px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + ItemAtendimento.Pessoa.IE + " " + (ItemAtendimento.Pessoa.Pessoa == "F" ? ItemAtendimento.Pessoa.OE + "/" + ItemAtendimento.Pessoa.OEUF : "") + "</td>");
            // When there is no billing address, an empty cell is still written so the row keeps
            // its four cells under the header.
            if (ItemAtendimento.Pessoa.EnderecoCobranca != null)
                sw.WriteLine("		<td style='width:470px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' class='style2'>&nbsp;&nbsp;" + ItemAtendimento.Pessoa.EnderecoCobranca.Logradouro + ", " + ItemAtendimento.Pessoa.EnderecoCobranca.Numero +
                            " - CEP: " + ItemAtendimento.Pessoa.EnderecoCobranca.CEP + "</br>&nbsp;&nbsp;" + ItemAtendimento.Pessoa.EnderecoCobranca.Bairro + " - " +
                            ItemAtendimento.Pessoa.EnderecoCobranca.Cidade + "/" + ItemAtendimento.Pessoa.EnderecoCobranca.idUF + "</td>");
            else sw.WriteLine("		<td style='width:470px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' class='style2'></td>");
            sw.WriteLine("	</tr>");
            sw.WriteLine("</table>");

            //Tabela de detalhamento (Valores)
            sw.WriteLine("<table style='width:800px; border-collapse:collapse'>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='width:800px; border:1px solid black; color: #FFFFFF; background-color: #333333; font-family:Calibri; font-size:12px; font-style: italic; font-weight: bold;' colspan='8'>Detalhamento do recibo (valores expressos em reais)</td>");
            sw.WriteLine("	</tr>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Produtos</td>");
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Serviços</td>");
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Subtotal</td>");
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Descontos</td>");
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Acréscimos</td>");
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Total geral</td>");
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Valor recebido</td>");
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Valor a receber</td>");
            sw.WriteLine("	</tr>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + ItemAtendimento.TotalP.ToString("N2") + "&nbsp;&nbsp;</td>");
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + ItemAtendimento.TotalS.ToString("N2") + "&nbsp;&nbsp;</td>");
            // The subtotal is computed here as products plus services, not read from the
            // attendance. For example, 100.00 and 50.00 give 150.00.
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + (ItemAtendimento.TotalP + ItemAtendimento.TotalS).ToString("N2") + "&nbsp;&nbsp;</td>");
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + ItemAtendimento.Descontos.ToString("N2") + "&nbsp;&nbsp;</td>");
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + ItemAtendimento.Acrescimos.ToString("N2") + "&nbsp;&nbsp;</td>");
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + ItemAtendimento.Total.ToString("N2") + "&nbsp;&nbsp;</td>");
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + TipoPagto.TotalSemCarteira.ToString("N2") + "&nbsp;&nbsp;</td>");
            // The amount still owed is the attendance total minus what was received: a total of
            // 500.00 with 320.00 received prints 180.00. If more was received than the total, a
            // negative number is printed.
            sw.WriteLine("		<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + (ItemAtendimento.Total - TipoPagto.TotalSemCarteira).ToString("N2") + "&nbsp;&nbsp;</td>");
            sw.WriteLine("	</tr>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='width:800px; border:1px solid black; color: #FFFFFF; background-color: #333333; font-family:Calibri; font-size:12px; font-style: italic; font-weight: bold;' colspan='8'>Detalhamento do valor recebido</td>");
            sw.WriteLine("	</tr>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='width:200px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1' colspan='2'>&nbsp;&nbsp;Dinheiro&nbsp;e/ou&nbsp;PIX</td>");
            sw.WriteLine("		<td style='width:200px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1' colspan='2'>&nbsp;&nbsp;Cheques(s)</td>");
            sw.WriteLine("		<td style='width:200px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1' colspan='2'>&nbsp;&nbsp;Cartão de Crédito</td>");
            sw.WriteLine("		<td style='width:200px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1' colspan='2'>&nbsp;&nbsp;Cartão de Débito</td>");
            sw.WriteLine("	</tr>");
            sw.WriteLine("	<tr>");
            // Cash and PIX share one cell. Each of the four cells spans two columns, so together
            // they fill the eight columns of this table.
            sw.WriteLine("		<td style='width:200px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2' colspan='2'>" + (TipoPagto.Dinheiro + TipoPagto.PIX).ToString("N2") + "&nbsp;&nbsp;</td>");
            sw.WriteLine("		<td style='width:200px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2' colspan='2'>" + TipoPagto.Cheque.ToString("N2") + "&nbsp;&nbsp;</td>");
            sw.WriteLine("		<td style='width:200px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2' colspan='2'>" + TipoPagto.CartaoCredito.ToString("N2") + "&nbsp;&nbsp;</td>");
            sw.WriteLine("		<td style='width:200px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2' colspan='2'>" + TipoPagto.CartaoDebito.ToString("N2") + "&nbsp;&nbsp;</td>");
            sw.WriteLine("	</tr>");
            sw.WriteLine("</table>");

            //Data e hora do recebimento
            sw.WriteLine("<font face='Calibri' style='font-size:15px'>&nbsp;</font><br /><table style='width:800px; border-collapse:collapse'><tr>");
            // The date comes from BLLGeral.DataHoraServidor, not the local clock, and is formatted
            // as a long date in the current culture.
            sw.WriteLine("<td style='width:800px; font-family:Calibri; font-size:14px' colspan='3' align='right'>" + EmitentePadrao.Cidade + ", " + BLLGeral.DataHoraServidor.ToLongDateString() + "</td></tr><tr>");

            //Assinatura do Vendedor
            sw.WriteLine("<td style='width:350px; border-bottom:1px solid black'></td><td style='width:100px'></td>");

            //Célula lateral
            sw.WriteLine("<td style='width:350px; font-family:Calibri; font-size:45px; font-weight:bold; color: #999999;' align='center' rowspan='3'></td></tr><tr>");

            //Dados do Responsável
            sw.WriteLine("<td style='width:350px; font-family:Calibri; font-size:14px' align='center'>Assinatura do funcionário responsável</td><td style='width:100px'></td></tr><tr>");

            //Dados do Responsável
            sw.WriteLine("<td style='width:350px; font-family:Calibri; font-size:14px; font-style: italic; font-weight: bold;' align='center' valign='top'>" + EmitentePadrao.RazaoSocial + "</td>");

            //Linha separação do talão
            sw.WriteLine("<td style='width:100px'></td></tr></table><table style='width: 800px; border-collapse: collapse'><tr><td style='width:800px; height:35px; border-bottom:1px dashed black'>&nbsp;</td></tr></table></body></center></html>");
            // Close flushes the buffered text and releases the file. It must come before
            // Abrir.HTML, or the page could open incomplete or locked.
            sw.Close();
            Abrir.HTML($@"{Application.StartupPath}\recibo.html");
        }
        
        //Verificar os itens do atendimento que não foram identificados no cadastro de produtos/serviços
        public Tuple<bool, string> VerificarItensNaoIdentificados(long idAtendimento)
        {
            // The DAL returns the text of the unidentified items, and the count below treats each
            // non-blank line as one item. An empty builder means every item was found.
            StringBuilder str = ObjAtend.VerificarItensNaoIdentificados(idAtendimento);

            if (string.IsNullOrEmpty(str.ToString()))
                return new Tuple<bool, string>(true, string.Empty);
            else
            {
                string strItensNaoIdentificados = str.ToString();
                // RemoveEmptyEntries ignores blank lines, so "A\nB\n" counts 2 and selects the
                // plural message.
                int qtdErros = str.ToString().Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;

                // Text made only of line breaks counts zero and is treated as success.
                if (qtdErros > 0)
                {
                    // This local hides the class member Mensagem, so the text goes back in the
                    // tuple and the shared member is left unchanged.
                    string Mensagem = string.Empty;
                    if (qtdErros > 1) Mensagem = "Os seguintes itens ainda não foram identificados\nno cadastro de produtos/serviços:\n\n" + strItensNaoIdentificados + "\nVerifique e tente novamente.";
                    else Mensagem = "O seguinte item ainda não foi identificado\nno cadastro de produtos/serviços:\n\n" + strItensNaoIdentificados + "\nVerifique e tente novamente.";
                    // False with a message means at least one item is still unidentified. Every
                    // true result carries an empty string.
                    return new Tuple<bool, string>(false, Mensagem);
                }
                else return new Tuple<bool, string>(true, string.Empty);
            }
        }

        //Listar itens a devolver por pessoa - cliente
        public DataTable ListaItensDevolucao(string filtro) { return ObjAtend.ListaItensDevolucao(filtro); }

        //Consultar total geral atendimento e comparar com o total da forma de pagamento
        public List<DadosDetalhesPagto> ListaFormaPagto(long idAtendimento) { return ObjAtend.ListaFormaPagto(idAtendimento); }

        //Lista os atendimentos sem financeiro/estoque
        public List<Atendimentos> AtendSemFinanceiroEstoque() { return ObjAtend.AtendSemFinanceiroEstoque(); }

        //Inclui ou altera os dados do item conferido 
        public void IncluirAlterarConfItem(AtendConfItens aci)
        {
            ObjAtend.IncluirAlterarConfItem(aci);
        }

        //Exclui os dados do item conferido que não sairá
        public void ExcluirConfItem(AtendConfItens aci)
        {
            ObjAtend.ExcluirConfItem(aci);
        }
        /// <summary>
        /// Overload that takes only the attendance id instead of a conferred-item object.
        /// </summary>
        public void ExcluirConfItem(long idAtendimento)
        {
            ObjAtend.ExcluirConfItem(idAtendimento);
        }

        //Relatório de itens conferidos via coletor
        public DataTable RelatConfItens(long idAtendimento, bool confAlmoxarifado)
        {
            return ObjAtend.RelatConfItens(idAtendimento, confAlmoxarifado);
        }

        //Verificar se o atendimento possui os itens a retira conferidos
        public bool ItensComRetirada(EntregaTipo tipo, long idAtendimento)
        {
            // The result comes directly from the DAL for the given delivery type and attendance.
            return ObjAtend.ItensComRetirada(tipo, idAtendimento);
        }

        //Lista os itens com retirada pendente do cliente
        public DataTable RelatItensComRetirada(EntregaTipo tipo, long idAtendimento)
        {
            return ObjAtend.RelatItensComRetirada(tipo, idAtendimento);
        }

        //Verifica as quantidades conferidas x o item do pedido
        public bool VerificarRetirada(long idAtendimento, long idItem, int idCodBarras, decimal Quantidade)
        {
            // The conferred quantity and barcode are passed unchanged, and the DAL decides the
            // result.
            return ObjAtend.VerificarRetirada(idAtendimento, idItem, idCodBarras, Quantidade);
        }

        /// <summary>
        /// Returns whatever text the DAL produces for this attendance item, with no further
        /// processing here.
        /// </summary>
        public string VerificarConferencia(long idAtendimento, int idAtendimentoItem)
        {
            return ObjAtend.VerificarConferencia(idAtendimento, idAtendimentoItem);
        }
        #endregion
    }
}
