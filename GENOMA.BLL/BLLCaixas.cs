/*
 * Business rules for a till session (caixa). Six short methods pass opening, closing, sangria,
 * suprimento and lookups straight to a new DALCaixas. The rest turn a stored till or entry into
 * printed output. Two HTML pages are written into the startup folder and opened in the default
 * browser. Opening and closing receipts go, by a model code and a location, to one of five printer
 * paths: InterfaceEpson tag text, FuncoesElgin calls, a MatrixReporter job,
 * TermicaNaoFiscalCodigos with a BematechNaoFiscal retry, or Vip.Printer. Each print path reloads
 * the till through Exibir and reads global state from Modelos.Util and BLLGeral.DataHoraServidor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GENOMA.Modelos;
using GENOMA.DAL;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Data;
using MatrixReporter;
using Vip.Printer;
using Vip.Printer.Enums;

namespace GENOMA.BLL
{
    /// <summary>
    /// Declares no fields. Each method creates the DAL or BLL objects it needs, so an instance
    /// carries nothing from one call to the next and any number of instances can be created.
    /// </summary>
    public class BLLCaixas
    {
        /// <summary>
        /// Hands the caixa model to DALCaixas unchanged. This layer adds no checks, so the DAL
        /// decides which fields must be filled in before a till can be opened.
        /// </summary>
        public void Abrir(GENOMA.Modelos.Caixas caixa)
        {
            // Every wrapper in this class creates a new DALCaixas for its call. No connection or
            // cached data is shared between two calls made through the same BLLCaixas.
            DALCaixas dal = new DALCaixas();
            dal.Abrir(caixa);
        }

        /// <summary>
        /// Passes the caixa to DALCaixas.Fechar unchanged. The closing printouts do not use this
        /// object: they reload the till through Exibir and read Fechamento and the Info amounts
        /// from whatever the DAL returns then.
        /// </summary>
        public void Fechar(GENOMA.Modelos.Caixas caixa)
        {
            DALCaixas dal = new DALCaixas();
            dal.Fechar(caixa);
        }

        /// <summary>
        /// Records a withdrawal for the given till. The sign of valor is neither checked nor
        /// changed here. The closing printouts subtract item.Sangria in every total where it
        /// appears and print it negated.
        /// </summary>
        public void Sangria(decimal valor, long idCaixa)
        {
            DALCaixas dal = new DALCaixas();
            dal.Sangria(valor, idCaixa);
        }

        /// <summary>
        /// Builds a single-page receipt for one sangria or suprimento entry and opens it in the
        /// default browser. Nothing happens when the entry id is not found.
        /// </summary>
        public void Imprimir(long idLancamento, TipoLancamento tipo)
        {
            // Entry lookup through the business layer, kept in a variable named dal. It is used
            // only for this one Exibir call.
            BLLLancamentos dal = new BLLLancamentos();
            // The false second argument is passed to BLLLancamentos.Exibir as it stands. Its
            // effect is decided inside that method.
            GENOMA.Modelos.Lancamentos item = dal.Exibir(idLancamento, false);
            // A missing entry returns before any file is opened, so a sansup.html left by an
            // earlier call stays on disk unchanged and no browser is started.
            if (item == null)
                return;

            BLLGFinanceiros bllGFinanceiro = new BLLGFinanceiros();
            // The group and the account are read without a null check. Both ids on the entry must
            // resolve, because DescFull, idConta and Descricao are read while the detail rows are
            // written, after the file has already been opened.
            GENOMA.Modelos.GFinanceiros grupo = bllGFinanceiro.Exibir(item.idGFinanceiro);

            BLLContas bllConta = new BLLContas();
            // Gives the account id and description shown in the Conta Financeira row, next to the
            // till number taken from the entry.
            GENOMA.Modelos.Contas conta = bllConta.Exibir(item.idConta);

            // Always sansup.html in the startup folder, overwritten on each call. logotipo.png
            // must sit in the same folder for the image to show.
            StreamWriter arq = new StreamWriter(Application.StartupPath + "\\sansup.html", false);

            // The tipo argument only picks the wording. The amount and date come from the stored
            // entry whatever tipo says.
            arq.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>.:: " + (tipo == TipoLancamento.Sangria ? "SANGRIA" : "SUPRIMENTO") + " ::.</title>");
            // Defines the two classes used in the detail block: style1 at 10px for the field
            // labels and style2 at 14px for the values under them.
            arq.WriteLine("<style type='text/css'>.style1 { font-size: 10px; } .style2 { font-size: 14px; }</style></head><center><body>");
            // Header table. The logo cell on the left spans the rows. The middle column holds
            // company name, address and CEP/city/phone, and the right column holds the NÚMERO
            // label and its box.
            arq.WriteLine("<table style='width:800px; height:45px; border-collapse: collapse'>");
            arq.WriteLine("\t<tr>");
            arq.WriteLine("\t\t<td style='width:150px; height:45px' rowspan='4'><img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='143px' height='45px' /></td>");
            // Company data comes from the global EmitentePadrao, not from the entry. The voucher
            // therefore shows whichever emitter is loaded when it is printed.
            arq.WriteLine("\t\t<td style='width:560px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold'>" + GENOMA.Modelos.Util.EmitentePadrao.RazaoSocial + "</td>");
            arq.WriteLine("\t\t<td style='width:90px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold; color: #FFFFFF; background-color: #333333; border:1px solid black' align='center'>NÚMERO</td>");
            arq.WriteLine("\t</tr>");
            arq.WriteLine("\t<tr>");
            arq.WriteLine("\t\t<td style='width:560px; height:15px; font-family:Calibri; font-size:12px'>" + GENOMA.Modelos.Util.EmitentePadrao.Logradouro + ", " + GENOMA.Modelos.Util.EmitentePadrao.Numero + " - " + GENOMA.Modelos.Util.EmitentePadrao.Bairro + "</td>");
            // The red box shows idLancamento, the entry's own id. The till number appears only in
            // the detail block further down.
            arq.WriteLine("\t\t<td style='width:90px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold; color: #FF0000; border:1px solid black' align='center'>" + item.idLancamento.ToString() + "</td>");
            arq.WriteLine("\t</tr>");
            arq.WriteLine("\t<tr>");
            // Third header row: CEP, city and phone joined with " - ". The right-hand cell stays
            // empty, so the number box covers only the first two rows.
            arq.WriteLine("\t\t<td style='width:560px; height:15px; font-family:Calibri; font-size:12px'>CEP: " + GENOMA.Modelos.Util.EmitentePadrao.CEP + " - " + GENOMA.Modelos.Util.EmitentePadrao.Cidade + " - FONE: " + GENOMA.Modelos.Util.EmitentePadrao.Fone + "</td>");
            arq.WriteLine("\t\t<td style='width:90px;'></td>");
            arq.WriteLine("\t</tr>");
            arq.WriteLine("</table>");
            // An 8px non-breaking space followed by a line break. It only adds vertical space
            // between the header and the title table.
            arq.WriteLine("<font face='Calibri' style='font-size:8px'>&nbsp;</font><br />");
            arq.WriteLine("<table style='width:800px; border-collapse:collapse'>");
            arq.WriteLine("\t<tr>");
            // The large title spans both rows of this table. Non-breaking spaces between the
            // letters keep the spaced-out word on one line inside the 400px cell.
            arq.WriteLine("\t\t<td style='width:400px; height:26px; border:1px solid black; background-color: #333333; font-family:Calibri; font-size:30px; font-weight:bold; color: #FFFFFF;' rowspan='2' align='center'>" + (tipo == TipoLancamento.Sangria ? "S&nbsp;A&nbsp;N&nbsp;G&nbsp;R&nbsp;I&nbsp;A" : "S&nbsp;U&nbsp;P&nbsp;R&nbsp;I&nbsp;M&nbsp;E&nbsp;N&nbsp;T&nbsp;O") + "</td>");
            // Wording follows tipo. Sangria gives "Data da retirada" and "Valor retirado"; any
            // other TipoLancamento value gives "Data da entrada" and "Valor inserido".
            arq.WriteLine("\t\t<td style='width:200px; height:10px; border-top:1px solid black; border-right:1px solid black; font-family:Calibri; font-weight:bold; background-color:gainsboro' align='center' class='style1'>Data da " + (tipo == TipoLancamento.Sangria ? "retirada" : "entrada") + "</td>");
            arq.WriteLine("\t\t<td style='width:200px; height:10px; border-top:1px solid black; border-right:1px solid black; font-family:Calibri; font-weight:bold; background-color:gainsboro' align='center' class='style1'>Valor " + (tipo == TipoLancamento.Sangria ? "retirado" : "inserido") + "</td>");
            arq.WriteLine("\t</tr>");
            arq.WriteLine("\t<tr>");
            // ToShortDateString follows the current culture and drops the time part of
            // DataLancamento. Only the calendar date of the stored entry is printed.
            arq.WriteLine("\t\t<td style='width:200px; height:16px; border-bottom:1px solid black; border-right:1px solid black; font-family:Calibri; font-size:20px; font-weight:bold; background-color:gainsboro' align='center'>" + item.DataLancamento.ToShortDateString() + "</td>");
            // "C2" uses the current culture's currency symbol and separators.
            arq.WriteLine("\t\t<td style='width:200px; height:16px; border-bottom:1px solid black; border-right:1px solid black; font-family:Calibri; font-size:20px; font-weight:bold; background-color:gainsboro' align='center'>" + item.Valor.ToString("C2") + "</td>");
            arq.WriteLine("\t</tr>");
            arq.WriteLine("</table>");
            arq.WriteLine("</br>");
            arq.WriteLine("<table style='width:800px; border-collapse:collapse'>");
            arq.WriteLine("\t<tr>");
            // Heading bar of the detail block. It reads "da sangria" or "do suprimento" by the
            // same tipo test used above.
            arq.WriteLine("\t\t<td style='width:800px; border:1px solid black; color: #FFFFFF; background-color: #333333; font-family:Calibri; font-size:12px; font-style: italic; font-weight: bold;' colspan='8'>Detalhamento " + (tipo == TipoLancamento.Sangria ? "da sangria" : "do suprimento") + "</td>");
            arq.WriteLine("\t</tr>");
            // Each field is a label row in style1 followed by a value row in style2 with a bottom
            // border. This gives three boxed pairs: Histórico, Grupo Financeiro and Conta
            // Financeira.
            arq.WriteLine("\t<tr><td style='width:100px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Histórico</td></tr>");
            // Historico is inserted as stored, after two non-breaking spaces that indent it inside
            // the box.
            arq.WriteLine("\t<tr><td style='width:100px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2'>&nbsp;&nbsp;" + item.Historico + "</td></tr>");
            arq.WriteLine("\t<tr><td style='width:100px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Grupo Financeiro</td></tr>");
            arq.WriteLine("\t<tr><td style='width:100px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2'>&nbsp;&nbsp;" + grupo.DescFull + "</td></tr>");
            arq.WriteLine("\t<tr><td style='width:100px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Conta Financeira</td></tr>");
            // Joins the account id and description with item.idCaixa. The till shown is the one
            // recorded on the entry, not one chosen by the caller.
            arq.WriteLine("\t<tr><td style='width:100px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2'>&nbsp;&nbsp;" + conta.idConta.ToString() + " - " + conta.Descricao + " | Nº do Caixa: " + item.idCaixa.ToString() + "</td></tr>");
            arq.WriteLine("</table>");
            // Signature block. A 15px spacer comes first, then a table whose columns are 350px, a
            // 100px gap and 350px.
            arq.WriteLine("<font face='Calibri' style='font-size:15px'>&nbsp;</font><br /><table style='width:800px; border-collapse:collapse'><tr>");
            // Print date is the local machine clock, while the entry date comes from the stored
            // record.
            arq.WriteLine("<td style='width:800px; font-family:Calibri; font-size:14px' colspan='3' align='right'>" + GENOMA.Modelos.Util.EmitentePadrao.Cidade + ", " + DateTime.Now.ToLongDateString() + "</td></tr><tr>");
            // The bottom border of this empty 350px cell draws the signature line. The caption for
            // it is in the following row.
            arq.WriteLine("<td style='width:350px; border-bottom:1px solid black'></td><td style='width:100px'></td>");
            // Empty right-hand cell spanning three rows. It holds the third column open so the
            // signature column keeps its width.
            arq.WriteLine("<td style='width:350px; font-family:Calibri; font-size:45px; font-weight:bold; color: #999999;' align='center' rowspan='3'></td></tr><tr>");
            // Caption under the signature line. The company name follows in the next row, centered
            // under it.
            arq.WriteLine("<td style='width:350px; font-family:Calibri; font-size:14px' align='center'>Assinatura do funcionário responsável</td><td style='width:100px'></td></tr><tr>");
            arq.WriteLine("<td style='width:350px; font-family:Calibri; font-size:14px; font-style: italic; font-weight: bold;' align='center' valign='top'>" + GENOMA.Modelos.Util.EmitentePadrao.RazaoSocial + "</td>");
            // Closes the signature table and adds one more 800px row whose dashed bottom border
            // ends the page, then closes body and html.
            arq.WriteLine("<td style='width:100px'></td></tr></table><table style='width: 800px; border-collapse: collapse'><tr><td style='width:800px; height:35px; border-bottom:1px dashed black'>&nbsp;</td></tr></table></body></center></html>");

            // Closed and flushed before the shell opens the file.
            arq.Close();
            arq.Dispose();

            // Start hands the file to the shell and returns at once. Imprimir does not wait for
            // the browser, so it finishes as soon as the page has been handed over.
            Process pro = new Process();
            // UseShellExecute lets Windows open the .html with the associated browser rather than
            // running it.
            pro.StartInfo = new ProcessStartInfo(Application.StartupPath + "\\sansup.html");
            pro.StartInfo.UseShellExecute = true;
            pro.Start();
        }

        /// <summary>
        /// Records a supply for the till. As with Sangria, no sign or range check happens in this
        /// layer.
        /// </summary>
        public void Suprimento(decimal valor, long idCaixa)
        {
            DALCaixas dal = new DALCaixas();
            dal.Suprimento(valor, idCaixa);
        }

        /// <summary>
        /// Every print method calls this first and uses the result without a null check, so idCaixa
        /// must name a stored till. Each call goes back to the DAL, so a printout shows the values
        /// stored at that moment.
        /// </summary>
        public GENOMA.Modelos.Caixas Exibir(long idCaixa)
        {
            DALCaixas dal = new DALCaixas();
            return dal.Exibir(idCaixa);
        }

        /// <summary>
        /// Balance as computed by the DAL. The printouts in this class do not call it; they derive
        /// their own totals from the fields returned by Exibir.
        /// </summary>
        public decimal SaldoAtual(long idCaixa)
        {
            DALCaixas dal = new DALCaixas();
            return dal.SaldoAtual(idCaixa);
        }

        /// <summary>
        /// Credit-sale receipts for the till, as the DAL returns them. The closing printouts read
        /// item.baixaCrediario from Exibir rather than calling this.
        /// </summary>
        public GENOMA.Modelos.BaixaCrediario BaixasCrediario(long idCaixa)
        {
            DALCaixas dal = new DALCaixas();
            return dal.BaixasCrediario(idCaixa);
        }

        /// <summary>
        /// Keyed by account id, not till id. The DAL decides which till counts as open for that
        /// account.
        /// </summary>
        public GENOMA.Modelos.Caixas CaixaAberto(long idConta)
        {
            DALCaixas dal = new DALCaixas();
            return dal.CaixaAberto(idConta);
        }

        /// <summary>
        /// Two numbering schemes share one parameter. For the VendaRapida location, 90, 91 and 92
        /// pick Epson, Elgin and JetWay; any other value of zero or more goes to Bematech; a
        /// negative value goes to the MatrixReporter path. Every other location uses the small
        /// codes in the else branch.
        /// </summary>
        public void ImprimirMiniImpressora_Abertura(long idCaixa, int ModeloMiniImpressora, LocalMiniImpressora lmi)
        {
            // The code is read differently per location, so the same number can reach different
            // paths. For example, 3 at VendaRapida goes to the Bematech path because it is above
            // -1 and not 90 to 92, while 3 anywhere else goes to
            // ImprimirMiniImpressora_Abertura_EpsonTMT20.
            if (lmi == LocalMiniImpressora.VendaRapida)
            {
                // The tests for 90, 91 and 92 come before the > -1 test. That test would otherwise
                // catch them too and send them to the Bematech path.
                if (ModeloMiniImpressora == 90)
                    ImprimirMiniImpressora_Abertura_EpsonTMT20(idCaixa);
                else if (ModeloMiniImpressora == 91)
                    ImprimirMiniImpressora_Abertura_Elgin(idCaixa);
                else if (ModeloMiniImpressora == 92)
                    ImprimirMiniImpressora_Abertura_JetWayJP800(idCaixa);
                else if (ModeloMiniImpressora > -1)
                    ImprimirMiniImpressora_Abertura_Bematech(idCaixa, lmi);
                else
                    ImprimirMiniImpressora_Abertura_Outras(idCaixa);
            }
            else
            {
                // Codes 0 and 5 print nothing. Any code not listed below also falls through
                // without printing. Code 4 opens the closing-report HTML page even though this is
                // the opening receipt.
                if (ModeloMiniImpressora == 0 || ModeloMiniImpressora == 5)
                    return;
                else if (ModeloMiniImpressora == 1)
                    ImprimirMiniImpressora_Abertura_Outras(idCaixa);
                else if (ModeloMiniImpressora == 2)
                    ImprimirMiniImpressora_Abertura_Elgin(idCaixa);
                else if (ModeloMiniImpressora == 3)
                    ImprimirMiniImpressora_Abertura_EpsonTMT20(idCaixa);
                else if (ModeloMiniImpressora == 6)
                    ImprimirMiniImpressora_Abertura_Bematech(idCaixa, lmi);
                else if (ModeloMiniImpressora == 7)
                    ImprimirMiniImpressora_Abertura_JetWayJP800(idCaixa);
                else if (ModeloMiniImpressora == 4)
                    ImprimirFechamentoHTML(idCaixa);
            }
        }

        /// <summary>
        /// Lines are built with the Epson tag markup (ce, b, c, e, gui) and sent in one call. The
        /// padding arithmetic runs before the try, so a negative count escapes to the caller
        /// without the message box.
        /// </summary>
        private void ImprimirMiniImpressora_Abertura_EpsonTMT20(long idCaixa)
        {
            // Exibir also runs outside the try. A lookup failure, or a null till whose fields are
            // read below, reaches the caller instead of the message box.
            GENOMA.Modelos.Caixas item = this.Exibir(idCaixa);

            // Reused for the two right-aligned rows. Each value is computed again from the text it
            // pads, just before that row is appended.
            int qtdeEspacos;

            // The whole receipt is built in memory and handed to the driver in one ImprimeTextoTag
            // call, so it either prints as a unit or not at all.
            System.Text.StringBuilder texto = new System.Text.StringBuilder();

            // Accents are stripped so the name prints on the receipt code page. The name is cut to
            // 45 characters so "OPERADOR: " plus the name fits 64 columns with margin.
            string operador = Auxiliar.Converter.toSemAcento(Modelos.Util.UsuarioAtual.Nome);
            // For example, a 50-character name keeps its first 45 characters, and a shorter name
            // is printed whole.
            if (operador.Length > 45)
                operador = operador.Substring(0, 45);

            // Unlike the operator name, the company fields on this receipt are not passed through
            // toSemAcento. ToUpper follows the current culture. Each tagged line closes its tags
            // before its own \n.
            texto.Append("<ce><b>" + Modelos.Util.EmitentePadrao.NomeFantasia.ToUpper() + "</b></ce>\n");
            texto.Append("<ce><c>" + Modelos.Util.EmitentePadrao.RazaoSocial.ToUpper() + "</c></ce>\n");
            texto.Append("<ce><c>" + Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + ", " + Modelos.Util.EmitentePadrao.Bairro + "</c></ce>\n");
            texto.Append("<ce><c>" + Modelos.Util.EmitentePadrao.Cidade + "-" + Modelos.Util.EmitentePadrao.idEstado + " Fone: " + Modelos.Util.EmitentePadrao.Fone + "</c></ce>\n");
            // Rules are 64 characters, the page width that the padding arithmetic below assumes.
            texto.Append("<c>" + new string('=', 64) + "</c>\n");
            texto.Append("<ce><e><b>ABERTURA DE CAIXA</b></e></ce>\n");
            texto.Append("<c>" + new string('=', 64) + "</c>\n");
            // The receipt is 64 condensed columns: 10 ("ABERTURA: ") + 19 (date) + padding + 14
            // ("CAIXA NUMERO: ") + the id length. 21 is 64-10-19-14, so the id ends at column 64.
            qtdeEspacos = 21 - item.idCaixa.ToString().Length;
            // Worked example: idCaixa 1234 gives 21 - 4 = 17 spaces, so 10 + 19 + 17 + 14 + 4 = 64
            // columns. If ToString("G") gives more or fewer than 19 characters in the current
            // culture, the right edge moves by the same amount.
            texto.Append("<c>ABERTURA: " + item.Abertura.ToString("G") + new string(' ', qtdeEspacos) + "CAIXA NUMERO: <b>" + item.idCaixa.ToString() + "</b></c>\n");
            texto.Append("<c>" + new string('-', 64) + "</c>\n");
            // 13 ("SALDO INICIAL") + 51 = 64, so the amount is right-aligned.
            qtdeEspacos = 51 - item.SaldoInicial.ToString("N2").Length;
            // Worked example: SaldoInicial 1250 formats to an 8-character string, so 51 - 8 = 43
            // spaces, and 13 + 43 + 8 = 64.
            texto.Append("<c><b>SALDO INICIAL" + new string(' ', qtdeEspacos) + item.SaldoInicial.ToString("N2") + "</b></c>\n");
            texto.Append("<c>" + new string('=', 64) + "</c>\n");
            // The name was already cut to 45 characters, so this line is at most 10 + 45 = 55
            // characters.
            texto.Append("<c>OPERADOR: " + operador + "</c>\n");
            // Print time comes from BLLGeral.DataHoraServidor rather than the local clock. "g" is
            // the culture's short date plus short time.
            texto.Append("<c>DATA E HORA DA IMPRESSAO: " + BLL.BLLGeral.DataHoraServidor.ToString("g") + "</c>\n");
            texto.Append("<c>" + new string('=', 64) + "</c>\n");

            // Only the final append and the port calls are guarded. Building the text above,
            // including the padding counts, runs outside this block.
            try
            {
                // The three blank lines feed the paper past the cutter before the guillotine tag
                // cuts.
                texto.Append("\n\n\n<gui></gui>");

                // A return of 1 means the USB port opened. Any other value skips printing, but the
                // port is still closed.
                int ret = InterfaceEpson.IniciaPorta("USB");

                //se retorno for igual a 1 imprimi cupom
                if (ret == 1)
                    InterfaceEpson.ImprimeTextoTag(texto.ToString());

                //fecha a porta com o dispositivo aberto
                InterfaceEpson.FechaPorta();
            }
            catch (Exception ex)
            {
                // The exception is shown and not rethrown, so the caller carries on as it would
                // after a successful print.
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o comprovante de abertura de caixa.\n" +
                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message +
                    "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike the tag-text receipt, each line is a separate driver call followed by a paper
        /// feed. Everything runs inside the try, and the finally block closes the printer
        /// connection even when no connection was opened.
        /// </summary>
        private void ImprimirMiniImpressora_Abertura_Elgin(long idCaixa)
        {
            try {
                // Exibir is inside the try here. A missing till shows the message box instead of
                // reaching the caller.
                GENOMA.Modelos.Caixas item = this.Exibir(idCaixa);
                int qtdeEspacos;
                int val;
                // Tries the i9 model first, then i7, then i8. A later attempt runs only while the
                // previous return was non-zero, so zero is taken as an open connection.
                val = Modelos.FuncoesElgin.AbreConexaoImpressora(1, "i9", "USB", 0);
                if (val != 0)
                    val = Modelos.FuncoesElgin.AbreConexaoImpressora(1, "i7", "USB", 0);
                if (val != 0)
                    val = Modelos.FuncoesElgin.AbreConexaoImpressora(1, "i8", "USB", 0);
                // val is overwritten on every call. Status codes from here on are not checked, so
                // a failed step does not stop the remaining lines.
                val = Modelos.FuncoesElgin.InicializaImpressora();
                // Name stripped of accents and cut to 45, the same limit as on the other 64-column
                // receipts.
                string operador = Auxiliar.Converter.toSemAcento(Modelos.Util.UsuarioAtual.Nome);
                if (operador.Length > 45)
                    operador = operador.Substring(0, 45);
                // The third argument is 8 for the headline lines and 1 for body lines. These codes
                // are passed to the driver unchanged.
                val = Modelos.FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.NomeFantasia).ToUpper(), 0, 8, 0);
                // ImpressaoTexto is given no line break. Each text call is therefore followed by
                // AvancaPapel(1), which ends the line before the next call.
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // Unlike the tag-text receipt, the company fields on this path go through
                // toSemAcento before they are printed.
                val = Modelos.FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.RazaoSocial).ToUpper(), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // The address parts are joined first and then stripped of accents as one string.
                val = Modelos.FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + ", " + Modelos.Util.EmitentePadrao.Bairro), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.Cidade + "-" + Modelos.Util.EmitentePadrao.idEstado + " Fone: " + Modelos.Util.EmitentePadrao.Fone), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // Rule and title lines pass 1 as the second argument and text lines pass 0. Like
                // the third argument, the value is handed to the driver unchanged.
                val = Modelos.FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto("ABERTURA DE CAIXA", 1, 8, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // Same 21-column arithmetic as the tag-text receipt. With no markup around the id,
                // the string is exactly 64 characters when the date takes 19.
                qtdeEspacos = 21 - item.idCaixa.ToString().Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("ABERTURA: " + item.Abertura.ToString("G") + new string(' ', qtdeEspacos) + "CAIXA NUMERO: " + item.idCaixa.ToString(), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // 51 less the length of the formatted amount puts its last digit in column 64,
                // after the 13-character label.
                qtdeEspacos = 51 - item.SaldoInicial.ToString("N2").Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("SALDO INICIAL" + new string(' ', qtdeEspacos) + item.SaldoInicial.ToString("N2"), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto("OPERADOR: " + operador, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // Server time, in the same "g" format as on the other receipts.
                val = Modelos.FuncoesElgin.ImpressaoTexto("DATA E HORA DA IMPRESSAO: " + BLL.BLLGeral.DataHoraServidor.ToString("g"), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                // Three line feeds move the last line past the cutter before Corte.
                val = Modelos.FuncoesElgin.AvancaPapel(3);
                // The cut is the last driver call. The finally block then closes the connection
                // whatever status the earlier calls returned.
                val = Modelos.FuncoesElgin.Corte(1);
            }
            catch (Exception ex)
            {
                // A catch block runs before its finally block, so the connection is still open
                // while this box is on screen and is closed only after the user dismisses it.
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o comprovante de abertura de caixa.\n" +
                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message +
                    "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                //fecha conexão com a impressora
                GENOMA.Modelos.FuncoesElgin.FechaConexaoImpressora();
            }
        }

        /// <summary>
        /// MatrixReporter path: each PrintText call places text on a numbered row at column 1, and
        /// the job is assembled before PrintJob sends it.
        /// </summary>
        private void ImprimirMiniImpressora_Abertura_Outras(long idCaixa)
        {
            // Exibir and all of the job building run outside the try. Only the final PrintJob call
            // is guarded.
            GENOMA.Modelos.Caixas item = this.Exibir(idCaixa);
            // Starts at -1 so the first ++LINHA writes row 0.
            int LINHA = -1;
            // Padding counts for the two right-aligned rows on this 56-column layout.
            int espacos;
            // Reporter collects positioned text into a job. Output is set, StartJob opens the job,
            // PrintText places each row, EndJob closes the job and PrintJob sends it; the calls
            // below follow that order.
            Reporter imp = new Reporter();
            // Created without arguments and used only for its helpers that wrap text: Negrito,
            // Condensado, Centralizar and Guilhotina. The resulting bytes go out through imp.
            Auxiliar.TermicaNaoFiscalCodigos printer = new Auxiliar.TermicaNaoFiscalCodigos();
            // Always the attendance printer path. This method receives no location, so callers
            // from any location print to the same output.
            imp.Output = Modelos.Util.Config.CaminhoImpressoraAtendimento;
            imp.StartJob();
            string operador = Auxiliar.Converter.toSemAcento(Modelos.Util.UsuarioAtual.Nome);
            // This layout is 56 columns wide, so the operator name is cut to 37 to leave room for
            // "OPERADOR: " and the condensed formatting.
            if (operador.Length > 37)
                operador = operador.Substring(0, 37);
            string fantasia = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.NomeFantasia);
            // The trade name is printed bold but not condensed. It is cut at 47 characters, while
            // the condensed lines below are cut at 56.
            if (fantasia.Length > 47)
                imp.PrintText(++LINHA, 1, printer.Negrito(fantasia.Substring(0, 47)));
            else
                imp.PrintText(++LINHA, 1, printer.Negrito(fantasia));
            // Each condensed header line is cut at 56 characters, the width of this layout, and a
            // shorter one prints whole.
            string razao = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.RazaoSocial);
            if (razao.Length > 56)
                imp.PrintText(++LINHA, 1, printer.Condensado(razao.Substring(0, 56)));
            else
                imp.PrintText(++LINHA, 1, printer.Condensado(razao));
            string endereco = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + " - " + Modelos.Util.EmitentePadrao.Bairro);
            if (endereco.Length > 56)
                imp.PrintText(++LINHA, 1, printer.Condensado(endereco.Substring(0, 56)));
            else
                imp.PrintText(++LINHA, 1, printer.Condensado(endereco));
            // Only the phone number is printed on this line, despite the variable name.
            string cidade = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.Fone);
            if (cidade.Length > 56)
                imp.PrintText(++LINHA, 1, printer.Condensado(cidade.Substring(0, 56)));
            else
                imp.PrintText(++LINHA, 1, printer.Condensado(cidade));
            // Rules on this path are 56 characters, against 64 on the tag-text, driver-call and
            // Vip.Printer paths.
            imp.PrintText(++LINHA, 1, printer.Condensado(new string('=', 56)));
            // Centralizar gets tFonte.Normal and the configured model, so the centering width
            // follows that model rather than the fixed 56 used for the rules.
            imp.PrintText(++LINHA, 1, printer.Negrito(printer.Centralizar("ABERTURA DE CAIXA", Auxiliar.tFonte.Normal, Modelos.Util.Config.ModeloMiniImpressora)));
            imp.PrintText(++LINHA, 1, printer.Condensado(new string('=', 56)));
            // 56-column layout: 10 + 19 + 13 + 14 = 56, so 13 less the id length right-aligns the
            // number.
            espacos = 13 - item.idCaixa.ToString().Length;
            // Worked example: idCaixa 42 gives 13 - 2 = 11 spaces, and 10 + 19 + 11 + 14 + 2 = 56.
            // Negrito wraps only the id, inside the condensed line.
            imp.PrintText(++LINHA, 1, printer.Condensado("ABERTURA: " + item.Abertura.ToString("G") + new string(' ', espacos) + "CAIXA NUMERO: " + printer.Negrito(item.idCaixa.ToString())));
            imp.PrintText(++LINHA, 1, printer.Condensado(new string('-', 56)));
            // 13 for "SALDO INICIAL" plus 43 is 56, so the amount ends at the last column. For
            // example "500,00" gets 43 - 6 = 37 spaces.
            espacos = 43 - item.SaldoInicial.ToString("N2").Length;
            // Here bold wraps the condensed text, the reverse of the nesting on the id line above.
            imp.PrintText(++LINHA, 1, printer.Negrito(printer.Condensado("SALDO INICIAL" + new string(' ', espacos) + item.SaldoInicial.ToString("N2"))));
            imp.PrintText(++LINHA, 1, printer.Condensado(new string('=', 56)));
            imp.PrintText(++LINHA, 1, printer.Condensado("OPERADOR: " + operador));
            imp.PrintText(++LINHA, 1, printer.Condensado("DATA E HORA DA IMPRESSAO: " + BLL.BLLGeral.DataHoraServidor.ToString("g")));
            imp.PrintText(++LINHA, 1, printer.Condensado(new string('=', 56)));
            // The cut is placed on its own row, after the last rule, so it is the final item of
            // the job.
            imp.PrintText(++LINHA, 1, printer.Guilhotina());
            // The job is closed before PrintJob sends it. Any exception up to this point reaches
            // the caller.
            imp.EndJob();
            // Only the send is guarded. Exceptions from building the job above reach the caller.
            try
            {
                imp.PrintJob();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o comprovante de abertura de caixa.\n" +
                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message +
                    "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ImprimirMiniImpressora_Abertura_Bematech(long idCaixa, LocalMiniImpressora lmi)
        {
            // Everything, including Exibir and the text building, runs inside the try, so any
            // failure ends in the message box below.
            try {
                GENOMA.Modelos.Caixas item = this.Exibir(idCaixa);
                System.Text.StringBuilder texto = new System.Text.StringBuilder();
                // Printer model comes from ModeloMiniImpressora. The port depends on location: the
                // attendance printer path for VendaRapida, the thermal printer port otherwise.
                Auxiliar.TermicaNaoFiscalCodigos printer = new Auxiliar.TermicaNaoFiscalCodigos(GENOMA.Modelos.Util.Config.ModeloMiniImpressora, (lmi == LocalMiniImpressora.VendaRapida ? Util.Config.CaminhoImpressoraAtendimento : Util.Config.ImpressoraTermicaPorta));
                // The three page widths come from the printer object. Every cut and every padding
                // count below follows the configured model rather than a constant.
                int TAM_CONDENSADA = printer.TamanhoCaracteresPagina_Condensado;
                int TAM_EXPANDIDA = printer.TamanhoCaracteresPagina_Expandido;
                int TAM_NORMAL = printer.TamanhoCaracteresPagina_Normal;
                int qtdeEspacos;
                // A null margin is replaced by an empty string so every appended line still starts
                // with a valid prefix.
                string margem = printer.MargemInicial ?? string.Empty;
                // Both separator lines are built once at full condensed width with the margin in
                // front, then reused wherever a rule is needed.
                string linhaSeparacao = margem + printer.Condensado(new string('=', TAM_CONDENSADA));
                string linhaSeparacao2 = margem + printer.Condensado(new string('-', TAM_CONDENSADA));

                // Kept in a variable so its length feeds the name limit computed next.
                string textoOperador = "OPERADOR: ";
                string operador = Auxiliar.Converter.toSemAcento(Modelos.Util.UsuarioAtual.Nome);
                // The operator name is cut so "OPERADOR: " plus the name fits one condensed line.
                // For example, on 64 columns the name keeps at most 54 characters.
                int maxChars_OP = TAM_CONDENSADA - textoOperador.Length;
                if (operador.Length > maxChars_OP)
                    operador = operador.Substring(0, maxChars_OP);

                // The trade name prints bold at normal width and is cut to TAM_NORMAL.
                string fantasia = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.NomeFantasia);
                // The trade name is printed in normal width, so it is cut to TAM_NORMAL rather
                // than the wider condensed width.
                if (fantasia.Length > TAM_NORMAL)
                    texto.AppendLine(margem + printer.Negrito(fantasia.Substring(0, TAM_NORMAL)));
                else
                    texto.AppendLine(margem + printer.Negrito(fantasia));

                string razao = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.RazaoSocial);
                // Company name, address and phone are each cut to the condensed width. Shorter
                // values print whole.
                if (razao.Length > TAM_CONDENSADA)
                    texto.AppendLine(margem + printer.Condensado(razao.Substring(0, TAM_CONDENSADA)));
                else
                    texto.AppendLine(margem + printer.Condensado(razao));

                // The address parts are joined with ", " and " - " first, then stripped of accents
                // as one string.
                string endereco = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + " - " + Modelos.Util.EmitentePadrao.Bairro);
                if (endereco.Length > TAM_CONDENSADA)
                    texto.AppendLine(margem + printer.Condensado(endereco.Substring(0, TAM_CONDENSADA)));
                else
                    texto.AppendLine(margem + printer.Condensado(endereco));

                // Only the phone prints on this line; this receipt does not print the city.
                string fone = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.Fone);
                if (fone.Length > TAM_CONDENSADA)
                    texto.AppendLine(margem + printer.Condensado(fone.Substring(0, TAM_CONDENSADA)));
                else
                    texto.AppendLine(margem + printer.Condensado(fone));

                texto.AppendLine(linhaSeparacao);

                // The printer object was built with ModeloMiniImpressora, but outside VendaRapida
                // Centralizar gets nfceConfig.ImpressoraBematech. The title's centering width
                // therefore follows that other setting there.
                texto.AppendLine(margem + printer.Negrito(printer.Centralizar("ABERTURA DE CAIXA", Auxiliar.tFonte.Normal, (lmi == LocalMiniImpressora.VendaRapida ? Util.Config.ModeloMiniImpressora : Util.Config.nfceConfig.ImpressoraBematech))));
                texto.AppendLine(linhaSeparacao);

                // Formatted once, so the length used for the padding is the length of the text
                // printed.
                string idCaixaString = item.idCaixa.ToString();

                // 10 is "ABERTURA: ", 19 is the date width the layout assumes for ToString("G")
                // (dd/MM/yyyy HH:mm:ss), and 14 is "CAIXA NUMERO: ". With a width of 64 and
                // idCaixa 123, the padding is 64-10-19-14-3 = 18, which right-aligns the number.
                qtdeEspacos = TAM_CONDENSADA - 10 - 19 - 14 - idCaixaString.Length;

                // The label and padding form one condensed piece and the id a separate bold
                // condensed piece. margem is prefixed outside both.
                texto.AppendLine(margem + printer.Condensado("ABERTURA: " + item.Abertura.ToString("G") + new string(' ', qtdeEspacos) + "CAIXA NUMERO: ") + printer.Negrito(printer.Condensado(idCaixaString)));
                texto.AppendLine(linhaSeparacao2);

                // Formatted once and used for both the padding count and the printed amount.
                string saldoInicialString = item.SaldoInicial.ToString("N2");

                // 13 is the length of "SALDO INICIAL". The amount ends at the last column, so
                // "1,250.00" on a 64-column page gets 43 spaces.
                qtdeEspacos = TAM_CONDENSADA - 13 - saldoInicialString.Length;

                // The whole line is bold and condensed, label included.
                texto.AppendLine(margem + printer.Negrito(printer.Condensado("SALDO INICIAL" + new string(' ', qtdeEspacos) + saldoInicialString)));

                texto.AppendLine(linhaSeparacao);
                // textoOperador plus the name fits one condensed line, because of the limit
                // computed above.
                texto.AppendLine(margem + printer.Condensado(textoOperador + operador));
                texto.AppendLine(margem + printer.Condensado("DATA E HORA DA IMPRESSAO: " + BLL.BLLGeral.DataHoraServidor.ToString("g")));
                texto.AppendLine(linhaSeparacao);
                // The cut command comes last, after the closing rule, with the margin in front
                // like every other line.
                texto.AppendLine(margem + printer.Guilhotina());

                // When the first print attempt reports false, the same text is sent again through
                // BematechNaoFiscal. The port is opened, written and closed within this block.
                if (!printer.Imprimir(texto.ToString()))
                {
                    // The model and port follow the same VendaRapida/other choice as the
                    // constructor above. For other locations, though, the model and port are read
                    // from nfceConfig here.
                    Auxiliar.BematechNaoFiscal.ConfiguraModeloImpressora((lmi == LocalMiniImpressora.VendaRapida ? Util.Config.ModeloMiniImpressora : Util.Config.nfceConfig.ImpressoraBematech));
                    Auxiliar.BematechNaoFiscal.IniciaPorta((lmi == LocalMiniImpressora.VendaRapida ? Util.Config.CaminhoImpressoraAtendimento : Util.Config.nfceConfig.ImpressoraPorta));
                    // The retry sends the same text, including the control codes added by the
                    // printer object. None of the four retry calls has its return value checked.
                    Auxiliar.BematechNaoFiscal.FormataTX(texto.ToString(), 3, 0, 0, 0, 0);
                    // Closes the port opened two calls above, whatever FormataTX returned.
                    Auxiliar.BematechNaoFiscal.FechaPorta();
                }
            }
            catch (Exception ex)
            {
                // Covers any failure in building or sending, the retry included. Nothing is
                // rethrown, so the caller does not learn that printing failed.
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o comprovante de abertura de caixa.\n" +
                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message +
                    "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Vip.Printer buffers all commands and sends them only at PrintDocument.
        /// </summary>
        private void ImprimirMiniImpressora_Abertura_JetWayJP800(long idCaixa)
        {
            // Exibir and all queued commands run outside the try. Only the cut and the send are
            // guarded.
            GENOMA.Modelos.Caixas item = this.Exibir(idCaixa);
            int qtdeEspacos;
            // Prints to the attendance printer path whatever the location. The 0 is passed to the
            // Printer constructor as it stands.
            Printer printer = new Printer(Modelos.Util.Config.CaminhoImpressoraAtendimento, 0);
            // Cut to 45, as on the other 64-column receipts. The company fields below are printed
            // without accent stripping or truncation.
            string operador = Auxiliar.Converter.toSemAcento(Modelos.Util.UsuarioAtual.Nome);
            if (operador.Length > 45)
                operador = operador.Substring(0, 45);
            // Left alignment is set before any text is queued.
            printer.AlignLeft();
            // The trade name is printed before condensed mode is switched on, so it appears in
            // normal width.
            printer.BoldMode(Modelos.Util.EmitentePadrao.NomeFantasia.ToUpper());
            // Condensed mode stays on for the company block and the first rule.
            printer.CondensedMode(PrinterModeState.On);
            printer.WriteLine(Modelos.Util.EmitentePadrao.RazaoSocial.ToUpper());
            printer.WriteLine(Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + ", " + Modelos.Util.EmitentePadrao.Bairro);
            printer.WriteLine(Modelos.Util.EmitentePadrao.Cidade + "-" + Modelos.Util.EmitentePadrao.idEstado + " Fone: " + Modelos.Util.EmitentePadrao.Fone);
            // A 64-character rule, the width that all the padding on this receipt assumes.
            printer.WriteLine(new string('=', 64));
            // Condensed mode is switched off before expanded mode is turned on, and back
            // afterwards, so the title alone prints large.
            printer.CondensedMode(PrinterModeState.Off);
            printer.ExpandedMode(PrinterModeState.On);
            // Centered for the title only. Left alignment returns right after it.
            printer.AlignCenter();
            printer.BoldMode("ABERTURA DE CAIXA");
            printer.AlignLeft();
            printer.ExpandedMode(PrinterModeState.Off);
            // Condensed mode is back on for the body, which uses the same 64-column arithmetic as
            // the tag-text receipt.
            printer.CondensedMode(PrinterModeState.On);
            printer.WriteLine(new string('=', 64));
            // For example, idCaixa 5 gives 21 - 1 = 20 spaces before "CAIXA NUMERO: ".
            qtdeEspacos = 21 - item.idCaixa.ToString().Length;
            printer.WriteLine("ABERTURA: " + item.Abertura.ToString("G") + new string(' ', qtdeEspacos) + "CAIXA NUMERO: " + item.idCaixa.ToString());
            printer.WriteLine(new string('-', 64));
            // For example, "1.250,00" is 8 characters, so 51 - 8 = 43 spaces.
            qtdeEspacos = 51 - item.SaldoInicial.ToString("N2").Length;
            printer.WriteLine("SALDO INICIAL" + new string(' ', qtdeEspacos) + item.SaldoInicial.ToString("N2"));
            printer.WriteLine(new string('=', 64));
            printer.WriteLine("OPERADOR: " + operador);
            // Server time, as on the other receipts.
            printer.WriteLine("DATA E HORA DA IMPRESSAO: " + BLL.BLLGeral.DataHoraServidor.ToString("g"));
            printer.WriteLine(new string('=', 64));
            try
            {
                // The cut is queued last, after all text, and PrintDocument then sends the buffer
                // once.
                printer.PartialPaperCut();
                // The 1 is passed to PrintDocument unchanged. A failed send is shown in the
                // message box and not rethrown.
                printer.PrintDocument(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o comprovante de abertura de caixa.\n" +
                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message +
                    "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same dispatch rules as ImprimirMiniImpressora_Abertura. Code 4 outside VendaRapida
        /// produces the HTML report instead of a receipt.
        /// </summary>
        public void ImprimirMiniImpressora_Fechamento(long idCaixa, int ModeloMiniImpressora, LocalMiniImpressora lmi)
        {
            // Worked example: code 4 at VendaRapida is above -1 and not 90 to 92, so it reaches
            // the Bematech closing receipt. Outside VendaRapida the same 4 opens the HTML report.
            if (lmi == LocalMiniImpressora.VendaRapida)
            {
                // The 90 to 92 tests must stay ahead of the > -1 catch-all, which would otherwise
                // send them to the Bematech path.
                if (ModeloMiniImpressora == 90)
                    ImprimirMiniImpressora_Fechamento_EpsonTMT20(idCaixa);
                else if (ModeloMiniImpressora == 91)
                    ImprimirMiniImpressora_Fechamento_Elgin(idCaixa);
                else if (ModeloMiniImpressora == 92)
                    ImprimirMiniImpressora_Fechamento_JetWayJP800(idCaixa);
                else if (ModeloMiniImpressora > -1)
                    ImprimirMiniImpressora_Fechamento_Bematech(idCaixa, lmi);
                else
                    ImprimirMiniImpressora_Fechamento_Outras(idCaixa);
            }
            else
            {
                // Codes 0, 5 and any unlisted value skip printing without telling the user.
                if (ModeloMiniImpressora == 0 || ModeloMiniImpressora == 5)
                    return;
                else if (ModeloMiniImpressora == 1)
                    ImprimirMiniImpressora_Fechamento_Outras(idCaixa);
                else if (ModeloMiniImpressora == 2)
                    ImprimirMiniImpressora_Fechamento_Elgin(idCaixa);
                else if (ModeloMiniImpressora == 3)
                    ImprimirMiniImpressora_Fechamento_EpsonTMT20(idCaixa);
                else if (ModeloMiniImpressora == 6)
                    ImprimirMiniImpressora_Fechamento_Bematech(idCaixa, lmi);
                else if (ModeloMiniImpressora == 7)
                    ImprimirMiniImpressora_Fechamento_JetWayJP800(idCaixa);
                else if (ModeloMiniImpressora == 4)
                    ImprimirFechamentoHTML(idCaixa);
            }
        }

        /// <summary>
        /// Closing receipt for a printer width reported by the driver. Every column count is
        /// derived from TAM_CONDENSADA, so the same code serves 48- and 64-column models.
        /// </summary>
        private void ImprimirMiniImpressora_Fechamento_Bematech(long idCaixa, LocalMiniImpressora lmi)
        {
            // Everything runs inside the try, Exibir included, so any failure ends in the message
            // box.
            try {
                GENOMA.Modelos.Caixas item = this.Exibir(idCaixa);
                int qtdeEspacos;
                System.Text.StringBuilder texto = new System.Text.StringBuilder();
                // Built with ModeloMiniImpressora in both cases. Only the port depends on lmi: the
                // attendance path at VendaRapida, the thermal printer port elsewhere.
                Auxiliar.TermicaNaoFiscalCodigos printer = new Auxiliar.TermicaNaoFiscalCodigos(GENOMA.Modelos.Util.Config.ModeloMiniImpressora, (lmi == LocalMiniImpressora.VendaRapida ? Util.Config.CaminhoImpressoraAtendimento : Util.Config.ImpressoraTermicaPorta));
                // Every column count below is derived from these widths. The worked examples below
                // use a 64-column page.
                int TAM_CONDENSADA = printer.TamanhoCaracteresPagina_Condensado;
                int TAM_EXPANDIDA = printer.TamanhoCaracteresPagina_Expandido;
                int TAM_NORMAL = printer.TamanhoCaracteresPagina_Normal;
                // Used without a null fallback, unlike the opening receipt.
                string margem = printer.MargemInicial;
                // Concatenation with + treats a null margem as an empty string, so these separator
                // lines build even when the printer reports no margin.
                string linhaSeparacao = margem + printer.Condensado(new string('=', TAM_CONDENSADA));
                string linhaSeparacao2 = margem + printer.Condensado(new string('-', TAM_CONDENSADA));

                // The label is kept in a variable so its length drives the name limit: on 64
                // columns the name keeps at most 54 characters.
                string textoOperador = "OPERADOR: ";
                string operador = Auxiliar.Converter.toSemAcento(Modelos.Util.UsuarioAtual.Nome);
                int maxChars_OP = TAM_CONDENSADA - textoOperador.Length;
                if (operador.Length > maxChars_OP)
                    operador = operador.Substring(0, maxChars_OP);

                string fantasia = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.NomeFantasia);
                // The trade name is cut to normal width and printed bold, as on the opening
                // receipt.
                if (fantasia.Length > TAM_NORMAL)
                    texto.AppendLine(margem + printer.Negrito(fantasia.Substring(0, TAM_NORMAL)));
                else
                    texto.AppendLine(margem + printer.Negrito(fantasia));

                // Company name, address and phone are cut to the condensed width, and shorter
                // values print whole.
                string razao = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.RazaoSocial);
                if (razao.Length > TAM_CONDENSADA)
                    texto.AppendLine(margem + printer.Condensado(razao.Substring(0, TAM_CONDENSADA)));
                else
                    texto.AppendLine(margem + printer.Condensado(razao));

                string endereco = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + " - " + Modelos.Util.EmitentePadrao.Bairro);
                if (endereco.Length > TAM_CONDENSADA)
                    texto.AppendLine(margem + printer.Condensado(endereco.Substring(0, TAM_CONDENSADA)));
                else
                    texto.AppendLine(margem + printer.Condensado(endereco));

                // Only the phone is printed, as on the opening receipt.
                string fone = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.Fone);
                if (fone.Length > TAM_CONDENSADA)
                    texto.AppendLine(margem + printer.Condensado(fone.Substring(0, TAM_CONDENSADA)));
                else
                    texto.AppendLine(margem + printer.Condensado(fone));

                texto.AppendLine(linhaSeparacao);
                // Centralizar always gets ModeloMiniImpressora here, whatever the location. This
                // differs from the opening receipt, which switches to nfceConfig outside
                // VendaRapida.
                texto.AppendLine(margem + printer.Negrito(printer.Centralizar("FECHAMENTO DE CAIXA", Auxiliar.tFonte.Normal, Util.Config.ModeloMiniImpressora)));
                texto.AppendLine(linhaSeparacao);

                // Used only for the padding count. The printed id is formatted again with the same
                // ToString, which gives the same text.
                string idCaixaString = item.idCaixa.ToString();

                // 12 is the length of "  ABERTURA: ". The two leading spaces line the colon up
                // with "FECHAMENTO: " on the next line.
                qtdeEspacos = TAM_CONDENSADA - 12 - 19 - 14 - idCaixaString.Length;

                // Worked example on 64 columns with idCaixa 123: 64 - 12 - 19 - 14 - 3 = 16
                // spaces.
                texto.AppendLine(margem + printer.Condensado("  ABERTURA: " + item.Abertura.ToString("G") + new string(' ', qtdeEspacos) + "CAIXA NUMERO: ") + printer.Negrito(printer.Condensado(item.idCaixa.ToString())));
                // Convert.ToDateTime on a null Fechamento gives DateTime.MinValue, so an open till
                // prints that date instead of failing.
                texto.AppendLine(margem + printer.Condensado("FECHAMENTO: " + Convert.ToDateTime(item.Fechamento).ToString("G")));

                // A dashed rule opens the TIPO / VALOR section.
                texto.AppendLine(linhaSeparacao2);

                // 9 = "TIPO" plus "VALOR", so VALOR ends at the last column.
                texto.AppendLine(margem + printer.Condensado("TIPO" + new string(' ', TAM_CONDENSADA - 9) + "VALOR"));

                texto.AppendLine(linhaSeparacao2);

                string saldoInicialString = item.SaldoInicial.ToString("N2");
                // 8 is the length of "Abertura". On 64 columns with "500,00", 64 - 8 - 6 = 50
                // spaces.
                qtdeEspacos = TAM_CONDENSADA - 8 - saldoInicialString.Length;

                // The label and padding are condensed, and the amount is appended as a separate
                // bold condensed piece. Every section total below follows the same pattern.
                texto.AppendLine(margem + printer.Condensado("Abertura" + new string(' ', qtdeEspacos)) + printer.Negrito(printer.Condensado(saldoInicialString)));

                // The Vendas row and its sub-lines come from detalhesVendas. The payment table
                // further down uses item.Dinheiro, item.Cartao and the other top-level fields
                // instead.
                string totalString = item.detalhesVendas.Total.ToString("N2");
                // 6 is the length of "Vendas".
                qtdeEspacos = TAM_CONDENSADA - 6 - totalString.Length;

                texto.AppendLine(margem + printer.Condensado("Vendas" + new string(' ', qtdeEspacos)) + printer.Negrito(printer.Condensado(totalString)));

                string dinheiroString = item.detalhesVendas.Dinheiro.ToString("N2");
                // 12 is "    Dinheiro" and the trailing 2 is " +". The sub-line amounts align one
                // column pair left of the bold totals.
                qtdeEspacos = TAM_CONDENSADA - 12 - dinheiroString.Length - 2;

                // Worked example on 64 columns: "100,00" gives 64 - 12 - 6 - 2 = 44 spaces, and 12
                // + 44 + 6 + 2 = 64.
                texto.AppendLine(margem + printer.Condensado("    Dinheiro" + new string(' ', qtdeEspacos) + dinheiroString + " +"));

                string chequeString = item.detalhesVendas.Cheque.ToString("N2");
                // 10 is "    Cheque" with its four-space indent.
                qtdeEspacos = TAM_CONDENSADA - 10 - chequeString.Length - 2;

                texto.AppendLine(margem + printer.Condensado("    Cheque" + new string(' ', qtdeEspacos) + chequeString + " +"));

                string creditoString = item.detalhesVendas.CCredito.ToString("N2");
                // 21 is "    Cartao de Credito" with its indent.
                qtdeEspacos = TAM_CONDENSADA - 21 - creditoString.Length - 2;

                texto.AppendLine(margem + printer.Condensado("    Cartao de Credito" + new string(' ', qtdeEspacos) + creditoString + " +"));

                string debitoString = item.detalhesVendas.CDebito.ToString("N2");
                // 20 is "    Cartao de Debito" with its indent.
                qtdeEspacos = TAM_CONDENSADA - 20 - debitoString.Length - 2;

                texto.AppendLine(margem + printer.Condensado("    Cartao de Debito" + new string(' ', qtdeEspacos) + debitoString + " +"));

                string pixStringVendas = item.detalhesVendas.PIX.ToString("N2");
                qtdeEspacos = TAM_CONDENSADA - 17 - pixStringVendas.Length - 2;

                texto.AppendLine(margem + printer.Condensado("    PIX" + new string(' ', qtdeEspacos) + pixStringVendas + " +"));

                string valeCompraString = item.detalhesVendas.ValeCompra.ToString("N2");
                qtdeEspacos = TAM_CONDENSADA - 16 - valeCompraString.Length - 2;

                texto.AppendLine(margem + printer.Condensado("    VALE" + new string(' ', qtdeEspacos) + valeCompraString + " +"));

                string carteirastring = item.detalhesVendas.Carteira.ToString("N2");
                // 12 is "    Carteira" with its indent.
                qtdeEspacos = TAM_CONDENSADA - 12 - carteirastring.Length - 2;

                texto.AppendLine(margem + printer.Condensado("    Carteira" + new string(' ', qtdeEspacos) + carteirastring + " +"));

                // One row per wallet detail, listed under the Carteira line. An empty list adds no
                // rows.
                foreach (Modelos.DetalhesCarteira det in item.detalhesVendas.detalhesCarteira)
                {
                    string valor = det.Valor.ToString("N2");
                    // 9 plus 2 covers the 8-space indent and " ++" (11 characters). Only the
                    // description length varies, and a description longer than the remaining width
                    // makes the count negative.
                    qtdeEspacos = TAM_CONDENSADA - det.Descricao.Length - 9 - valor.Length - 2;

                    // The " ++" suffix is three characters, one more than the " +" on the
                    // sub-lines above. The amount still ends two columns before the page edge.
                    texto.AppendLine(margem + printer.Condensado("        " + det.Descricao + new string(' ', qtdeEspacos) + valor + " ++"));
                }

                // Credit-sale receipts section: the total in bold, then its parts, each with " +".
                string totalBaixaString = item.baixaCrediario.Total.ToString("N2");
                // 16 is the length of "Receb. Crediario".
                qtdeEspacos = TAM_CONDENSADA - 16 - totalBaixaString.Length;

                texto.AppendLine(margem + printer.Condensado("Receb. Crediario" + new string(' ', qtdeEspacos)) + printer.Negrito(printer.Condensado(totalBaixaString)));

                string pixString = item.baixaCrediario.PIX.ToString("N2");
                // 7 is "    PIX". The credit-sale sub-lines below use the same label-plus-2 rule.
                qtdeEspacos = TAM_CONDENSADA - 7 - pixString.Length - 2;

                texto.AppendLine(margem + printer.Condensado("    PIX" + new string(' ', qtdeEspacos) + pixString + " +"));

                string dinheiroStringBaixa = item.baixaCrediario.Dinheiro.ToString("N2");
                qtdeEspacos = TAM_CONDENSADA - 12 - dinheiroStringBaixa.Length - 2;

                texto.AppendLine(margem + printer.Condensado("    Dinheiro" + new string(' ', qtdeEspacos) + dinheiroStringBaixa + " +"));

                string chequeStringBaixa = item.baixaCrediario.Cheque.ToString("N2");
                qtdeEspacos = TAM_CONDENSADA - 10 - chequeStringBaixa.Length - 2;

                texto.AppendLine(margem + printer.Condensado("    Cheque" + new string(' ', qtdeEspacos) + chequeStringBaixa + " +"));

                string creditoStringBaixa = item.baixaCrediario.CCredito.ToString("N2");
                qtdeEspacos = TAM_CONDENSADA - 21 - creditoStringBaixa.Length - 2;

                texto.AppendLine(margem + printer.Condensado("    Cartao de Credito" + new string(' ', qtdeEspacos) + creditoStringBaixa + " +"));

                string debitoStringBaixa = item.baixaCrediario.CDebito.ToString("N2");
                qtdeEspacos = TAM_CONDENSADA - 20 - debitoStringBaixa.Length - 2;

                texto.AppendLine(margem + printer.Condensado("    Cartao de Debito" + new string(' ', qtdeEspacos) + debitoStringBaixa + " +"));

                string suprimentoString = item.Suprimento.ToString("N2");
                // 10 is the length of "Suprimento".
                qtdeEspacos = TAM_CONDENSADA - 10 - suprimentoString.Length;

                texto.AppendLine(margem + printer.Condensado("Suprimento" + new string(' ', qtdeEspacos)) + printer.Negrito(printer.Condensado(suprimentoString)));

                // Sangria is kept positive and subtracted in every total. It is negated only for
                // display, so it reads as a deduction, for example 80 printed as -80.00.
                string sangriaString = (item.Sangria * -1).ToString("N2");
                // 7 is "Sangria". The minus sign produced by the negation is part of
                // sangriaString, so it is counted in the padding.
                qtdeEspacos = TAM_CONDENSADA - 7 - sangriaString.Length;

                texto.AppendLine(margem + printer.Condensado("Sangria" + new string(' ', qtdeEspacos)) + printer.Negrito(printer.Condensado(sangriaString)));

                texto.AppendLine(linhaSeparacao2);

                // 19 is the width of "FORMAS DE PAGAMENTO" and 35 the width of the three headings
                // with their 4-space gaps (9+4+9+4+9). The remaining spaces push the headings to
                // the right edge.
                qtdeEspacos = TAM_CONDENSADA - 19 - 35;
                // Worked example on 64 columns: 64 - 19 - 35 = 10 spaces, so DIFERENCA ends at 64,
                // INFORMADO at 51 and CALCULADO at 38. The value columns in the rows below end at
                // the same places.
                string strEspacos = new string(' ', qtdeEspacos);
                texto.AppendLine(margem + printer.Condensado("FORMAS DE PAGAMENTO" + strEspacos + "CALCULADO    INFORMADO    DIFERENCA"));

                texto.AppendLine(linhaSeparacao2);

                // DIFERENCA column: counted cash minus calculated cash. Calculated = sales cash +
                // opening balance + supplies + credit-sale cash - withdrawals. For example, 100 +
                // 500 + 20 + 50 - 80 = 590; counting 600 prints 10.00, and a shortfall prints as
                // negative.
                string totalDinheiroCalc = (item.InfoDinheiro - (item.Dinheiro + item.SaldoInicial + item.Suprimento + item.baixaCrediario.Dinheiro - item.Sangria)).ToString("N2");
                // Each value column is 13 characters wide. A formatted value longer than 13 gives
                // a negative count, and new string then throws ArgumentOutOfRangeException.
                int qtdeEspacos3 = 13 - totalDinheiroCalc.Length;

                // Informed cash, right-aligned in the 13-character INFORMADO field.
                string totalDinheiroInfo = item.InfoDinheiro.ToString("N2");
                int qtdeEspacos2 = 13 - totalDinheiroInfo.Length;

                // Same sum as the one inside totalDinheiroCalc. Both must change together, or the
                // CALCULADO and DIFERENCA columns stop agreeing.
                string totalDinheiroString = (item.Dinheiro + item.SaldoInicial + item.baixaCrediario.Dinheiro + item.Suprimento - item.Sangria).ToString("N2");
                // Row layout is label, padding, calculated value, then informed and difference
                // each right-aligned in a 13-character field. 14 is the length of "TOTAL
                // Dinheiro". With a width of 64 and a value "590.00", the padding is 64-14-6-26 =
                // 18.
                qtdeEspacos = TAM_CONDENSADA - 14 - totalDinheiroString.Length - 13 - 13;

                // Order on the line: calculated, informed, difference. The last two are each
                // right-aligned in a 13-character field.
                texto.AppendLine(margem + printer.Condensado("TOTAL Dinheiro" + new string(' ', qtdeEspacos) + totalDinheiroString + new string(' ', qtdeEspacos2) + totalDinheiroInfo + new string(' ', qtdeEspacos3) + totalDinheiroCalc));

                // Card difference, informed minus calculated. Example: Cartao 300 plus credit-sale
                // card receipts of 40 and 60 gives 400, so informing 390 prints -10.00.
                string totalCartaoCalc = (item.InfoCartao - (item.Cartao + item.baixaCrediario.CCredito + item.baixaCrediario.CDebito)).ToString("N2");
                qtdeEspacos3 = 13 - totalCartaoCalc.Length;

                string totalCartaoInfo = item.InfoCartao.ToString("N2");
                qtdeEspacos2 = 13 - totalCartaoInfo.Length;

                // The calculated card total adds both card types from credit-sale receipts to the
                // card sales.
                string totalCartaoString = (item.Cartao + item.baixaCrediario.CCredito + item.baixaCrediario.CDebito).ToString("N2");
                qtdeEspacos = TAM_CONDENSADA - 12 - totalCartaoString.Length - 13 - 13;

                texto.AppendLine(margem + printer.Condensado("TOTAL Cartao" + new string(' ', qtdeEspacos) + totalCartaoString + new string(' ', qtdeEspacos2) + totalCartaoInfo + new string(' ', qtdeEspacos3) + totalCartaoCalc));

                // The calculated cheque total is cheque sales plus cheques received on credit
                // sales.
                string totalChequeCalc = (item.InfoCheque - (item.Cheque + item.baixaCrediario.Cheque)).ToString("N2");
                qtdeEspacos3 = 13 - totalChequeCalc.Length;

                string totalChequeInfo = item.InfoCheque.ToString("N2");
                qtdeEspacos2 = 13 - totalChequeInfo.Length;

                string totalChequeString = (item.Cheque + item.baixaCrediario.Cheque).ToString("N2");
                qtdeEspacos = TAM_CONDENSADA - 12 - totalChequeString.Length - 13 - 13;

                texto.AppendLine(margem + printer.Condensado("TOTAL Cheque" + new string(' ', qtdeEspacos) + totalChequeString + new string(' ', qtdeEspacos2) + totalChequeInfo + new string(' ', qtdeEspacos3) + totalChequeCalc));

                // Carteira has no credit-sale part, so the calculated amount is item.Carteira
                // alone.
                string totalCarteiraCalc = (item.InfoCarteira - item.Carteira).ToString("N2");
                qtdeEspacos3 = 13 - totalCarteiraCalc.Length;

                string totalCarteiraInfo = item.InfoCarteira.ToString("N2");
                qtdeEspacos2 = 13 - totalCarteiraInfo.Length;

                string totalCarteiraString = item.Carteira.ToString("N2");
                qtdeEspacos = TAM_CONDENSADA - 14 - totalCarteiraString.Length - 13 - 13;

                texto.AppendLine(margem + printer.Condensado("TOTAL Carteira" + new string(' ', qtdeEspacos) + totalCarteiraString + new string(' ', qtdeEspacos2) + totalCarteiraInfo + new string(' ', qtdeEspacos3) + totalCarteiraCalc));

                // PIX uses TotalPIX here, while the grand total uses item.PIX plus
                // baixaCrediario.Total. The PIX row is compared against TotalPIX alone.
                string totalPixCalc = (item.InfoPIX - item.TotalPIX).ToString("N2");
                qtdeEspacos3 = 13 - totalPixCalc.Length;

                string totalPixInfo = item.InfoPIX.ToString("N2");
                qtdeEspacos2 = 13 - totalPixInfo.Length;

                string totalPixString = item.TotalPIX.ToString("N2");
                qtdeEspacos = TAM_CONDENSADA - 14 - totalPixString.Length - 13 - 13;

                texto.AppendLine(margem + printer.Condensado("TOTAL PIX" + new string(' ', qtdeEspacos) + totalPixString + new string(' ', qtdeEspacos2) + totalPixInfo + new string(' ', qtdeEspacos3) + totalPixCalc));

                // The Vale rows compare InfoValeCompra with ValeCompra alone.
                string totalValeCompraCalc = (item.InfoValeCompra - item.ValeCompra).ToString("N2");
                qtdeEspacos3 = 13 - totalValeCompraCalc.Length;

                string totalValeCompraInfo = item.InfoValeCompra.ToString("N2");
                qtdeEspacos2 = 13 - totalValeCompraInfo.Length;

                string totalValeCompraString = item.ValeCompra.ToString("N2");
                // 10 is "TOTAL Vale". The calculated value ends at TAM_CONDENSADA - 26, like the
                // rows above.
                qtdeEspacos = TAM_CONDENSADA - 10 - totalValeCompraString.Length - 13 - 13;

                texto.AppendLine(margem + printer.Condensado("TOTAL Vale" + new string(' ', qtdeEspacos) + totalValeCompraString + new string(' ', qtdeEspacos2) + totalValeCompraInfo + new string(' ', qtdeEspacos3) + totalValeCompraCalc));

                texto.AppendLine(linhaSeparacao2);

                // Grand difference = all informed amounts minus the grand calculated total. The
                // grand total adds opening balance, supplies, every sales payment type and all
                // credit-sale receipts, then subtracts withdrawals.
                string totalCalc = (item.InfoDinheiro + item.InfoCartao + item.InfoCheque + item.InfoCarteira + item.InfoPIX + item.InfoValeCompra - (item.SaldoInicial + item.Suprimento + item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total - item.Sangria)).ToString("N2");
                // Example: informed amounts totalling 1000 against a calculated total of 990 print
                // 10.00 here.
                qtdeEspacos3 = 13 - totalCalc.Length;

                // Sum of the six informed amounts, shown in the INFORMADO column.
                string totalInfo = (item.InfoDinheiro + item.InfoCartao + item.InfoCheque + item.InfoCarteira + item.InfoPIX + item.InfoValeCompra).ToString("N2");
                qtdeEspacos2 = 13 - totalInfo.Length;

                // Also the value printed as SALDO FINAL further down. Keep the two formulas in
                // step.
                totalString = (item.SaldoInicial + item.Suprimento + item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total - item.Sangria).ToString("N2");
                qtdeEspacos = TAM_CONDENSADA - 5 - totalString.Length - 13 - 13;

                // The whole TOTAL row is bold and condensed.
                texto.AppendLine(margem + printer.Negrito(printer.Condensado("TOTAL" + new string(' ', qtdeEspacos) + totalString + new string(' ', qtdeEspacos2) + totalInfo + new string(' ', qtdeEspacos3) + totalCalc)));

                texto.AppendLine(linhaSeparacao2);

                // Summary block. Each line subtracts its label length directly (13, 13, 15, 11, 8,
                // 11), so the amount ends at the last column.
                qtdeEspacos = TAM_CONDENSADA - 13 - item.SaldoInicial.ToString("N2").Length;
                texto.AppendLine(margem + printer.Condensado("SALDO INICIAL" + new string(' ', qtdeEspacos) + item.SaldoInicial.ToString("N2")));

                // Sum of the six sales payment types. Credit-sale receipts are listed separately
                // on the next line.
                qtdeEspacos = TAM_CONDENSADA - 13 - (item.Dinheiro + item.Cheque + item.Cartao + item.Carteira + item.PIX + item.ValeCompra).ToString("N2").Length;
                texto.AppendLine(margem + printer.Condensado("TOTAL VENDIDO" + new string(' ', qtdeEspacos) + (item.Dinheiro + item.Cheque + item.Cartao + item.Carteira + item.PIX + item.ValeCompra).ToString("N2")));

                qtdeEspacos = TAM_CONDENSADA - 15 - item.baixaCrediario.Total.ToString("N2").Length;
                texto.AppendLine(margem + printer.Condensado("TOTAL CREDIARIO" + new string(' ', qtdeEspacos) + item.baixaCrediario.Total.ToString("N2")));

                qtdeEspacos = TAM_CONDENSADA - 11 - item.Suprimento.ToString("N2").Length;
                texto.AppendLine(margem + printer.Condensado("SUPRIMENTOS" + new string(' ', qtdeEspacos) + item.Suprimento.ToString("N2")));

                qtdeEspacos = TAM_CONDENSADA - 8 - (item.Sangria * -1).ToString("N2").Length;
                // Printed negated, as in the Sangria line above.
                texto.AppendLine(margem + printer.Condensado("SANGRIAS" + new string(' ', qtdeEspacos) + (item.Sangria * -1).ToString("N2")));

                // The padding comes from the same sum as the printed SALDO FINAL, with the terms
                // in another order, so the two lengths agree.
                qtdeEspacos = TAM_CONDENSADA - 11 - (item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total +
                    item.SaldoInicial + item.Suprimento - item.Sangria).ToString("N2").Length;
                texto.AppendLine(margem + printer.Negrito(printer.Condensado("SALDO FINAL" + new string(' ', qtdeEspacos) +
                    (item.Dinheiro + item.SaldoInicial + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total +
                    item.Suprimento - item.Sangria).ToString("N2"))));

                texto.AppendLine(linhaSeparacao);
                // The operator name was cut earlier to fit one condensed line with its label.
                texto.AppendLine(margem + printer.Condensado(textoOperador + operador));
                texto.AppendLine(margem + printer.Condensado("DATA E HORA DA IMPRESSAO: " + BLL.BLLGeral.DataHoraServidor.ToString("g")));

                texto.AppendLine(linhaSeparacao);
                // The cut command is the last line of the text.
                texto.AppendLine(margem + printer.Guilhotina());
                // The fallback here always uses the attendance printer settings, whatever the
                // location passed in.
                if (!printer.Imprimir(texto.ToString()))
                {
                    Auxiliar.BematechNaoFiscal.ConfiguraModeloImpressora(Util.Config.ModeloMiniImpressora);
                    Auxiliar.BematechNaoFiscal.IniciaPorta(Util.Config.CaminhoImpressoraAtendimento);
                    Auxiliar.BematechNaoFiscal.FormataTX(texto.ToString(), 3, 0, 0, 0, 0);
                    Auxiliar.BematechNaoFiscal.FechaPorta();
                }
            }
            catch (Exception ex)
            {
                // Covers failures while building as well as while sending. Nothing is rethrown.
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o comprovante de fechamento de caixa.\n" +
                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message +
                    "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fixed 64-column layout. Every constant below is 64 minus the label length, for example
        /// 56 = 64 - "Abertura".
        /// </summary>
        private void ImprimirMiniImpressora_Fechamento_EpsonTMT20(long idCaixa)
        {
            // Exibir and the text building run outside the try, as on the opening tag-text
            // receipt.
            GENOMA.Modelos.Caixas item = this.Exibir(idCaixa);

            int qtdeEspacos;
            int qtdeEspacos2;
            int qtdeEspacos3;

            // One builder holds the whole receipt until the single ImprimeTextoTag call.
            System.Text.StringBuilder texto = new System.Text.StringBuilder();

            // Name cut to 45 characters, so "OPERADOR: " plus the name stays within 55 columns.
            string operador = Auxiliar.Converter.toSemAcento(Modelos.Util.UsuarioAtual.Nome);
            if (operador.Length > 45)
                operador = operador.Substring(0, 45);

            // The company fields are printed without accent stripping, as on the opening tag-text
            // receipt.
            texto.Append("<ce><b>" + Modelos.Util.EmitentePadrao.NomeFantasia.ToUpper() + "</b></ce>\n");
            texto.Append("<ce><c>" + Modelos.Util.EmitentePadrao.RazaoSocial.ToUpper() + "</c></ce>\n");
            texto.Append("<ce><c>" + Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + ", " + Modelos.Util.EmitentePadrao.Bairro + "</c></ce>\n");
            texto.Append("<ce><c>" + Modelos.Util.EmitentePadrao.Cidade + "-" + Modelos.Util.EmitentePadrao.idEstado + " Fone: " + Modelos.Util.EmitentePadrao.Fone + "</c></ce>\n");
            // A 64-character rule, the width all the padding below assumes.
            texto.Append("<c>" + new string('=', 64) + "</c>\n");
            texto.Append("<ce><e><b>FECHAMENTO DE CAIXA</b></e></ce>\n");
            texto.Append("<c>" + new string('=', 64) + "</c>\n");
            
            // 12 + 19 + 14 = 45, and 64 - 45 = 19, so the id ends at column 64.
            qtdeEspacos = 19 - item.idCaixa.ToString().Length;
            // For example, idCaixa 123 gives 19 - 3 = 16 spaces, and 12 + 19 + 16 + 14 + 3 = 64.
            texto.Append("<c>  ABERTURA: " + item.Abertura.ToString("G") + new string(' ', qtdeEspacos) + "CAIXA NUMERO: <b>" + item.idCaixa.ToString() + "</b></c>\n");
            // Convert.ToDateTime is used here as on the other closing receipts, so a null
            // Fechamento prints DateTime.MinValue.
            texto.Append("<c>FECHAMENTO: " + Convert.ToDateTime(item.Fechamento).ToString("G") + "</c>\n");
            texto.Append("<c>" + new string('-', 64) + "</c>\n");
            // 4 + 55 + 5 = 64.
            texto.Append("<c>TIPO" + new string(' ', 55) + "VALOR</c>\n");
            texto.Append("<c>" + new string('-', 64) + "</c>\n");

            string saldoInicialString = item.SaldoInicial.ToString("N2");
            qtdeEspacos = 56 - item.SaldoInicial.ToString("N2").Length;
            // Only the amount is wrapped in bold tags. The tags are not counted in the padding.
            texto.Append("<c>Abertura" + new string(' ', qtdeEspacos) + "<b>" + saldoInicialString + "</b></c>\n");

            // This receipt lists cash sales only, from item.Dinheiro, with no breakdown of sales
            // by payment type.
            string dinheiroString = item.Dinheiro.ToString("N2");
            // 16 is "Venda a dinheiro", and 16 + 48 = 64.
            qtdeEspacos = 48 - dinheiroString.Length;
            texto.Append("<c>Venda a dinheiro" + new string(' ', qtdeEspacos) + "<b>" + dinheiroString + "</b></c>\n");

            // Total of credit-sale receipts, with its parts listed below.
            string baixaString = item.baixaCrediario.Total.ToString("N2");
            qtdeEspacos = 48 - baixaString.Length;
            texto.Append("<c>Receb. Crediario" + new string(' ', qtdeEspacos) + "<b>" + baixaString + "</b></c>\n");

            string pixString = item.baixaCrediario.PIX.ToString("N2");
            qtdeEspacos = 55 - pixString.Length;
            // Sub-lines reserve 2 columns for " +". For example, "    PIX" (7) + 55 + 2 = 64.
            texto.Append("<c>    PIX" + new string(' ', qtdeEspacos) + pixString + " +</c>\n");

            // 50 plus "    Dinheiro" (12) plus " +" (2) is 64.
            string dinheiroBaixaString = item.baixaCrediario.Dinheiro.ToString("N2");
            qtdeEspacos = 50 - dinheiroBaixaString.Length;
            texto.Append("<c>    Dinheiro" + new string(' ', qtdeEspacos) + dinheiroBaixaString + " +</c>\n");

            // 52 + 10 + 2 = 64.
            string chequeBaixaString = item.baixaCrediario.Cheque.ToString("N2");
            qtdeEspacos = 52 - chequeBaixaString.Length;
            texto.Append("<c>    Cheque" + new string(' ', qtdeEspacos) + chequeBaixaString + " +</c>\n");

            // 41 + 21 + 2 = 64.
            string creditoBaixaString = item.baixaCrediario.CCredito.ToString("N2");
            qtdeEspacos = 41 - creditoBaixaString.Length;
            texto.Append("<c>    Cartao de Credito" + new string(' ', qtdeEspacos) + creditoBaixaString + " +</c>\n");

            // 42 + 20 + 2 = 64.
            string debitoBaixaString = item.baixaCrediario.CDebito.ToString("N2");
            qtdeEspacos = 42 - debitoBaixaString.Length;
            texto.Append("<c>    Cartao de Debito" + new string(' ', qtdeEspacos) + debitoBaixaString + " +</c>\n");

            // "Suprimento" is 10 characters, so the constant is 54.
            string suprimentoString = item.Suprimento.ToString("N2");
            qtdeEspacos = 54 - suprimentoString.Length;
            texto.Append("<c>Suprimento" + new string(' ', qtdeEspacos) + "<b>" + suprimentoString + "</b></c>\n");

            // Negated for display. "Sangria" is 7 characters, so the constant is 57.
            string sangriaString = (item.Sangria * -1).ToString("N2");
            qtdeEspacos = 57 - sangriaString.Length;
            texto.Append("<c>Sangria" + new string(' ', qtdeEspacos) + "<b>" + sangriaString + "</b></c>\n");
            texto.Append("<c>" + new string('-', 64) + "</c>\n");

            // Heading columns: CALCULADO ends at 32, INFORMADO at 48 and DIFERENCA at 64 (19 + 4 +
            // 9 + 7 + 9 + 7 + 9).
            texto.Append("<c>FORMAS DE PAGAMENTO    CALCULADO       INFORMADO       DIFERENCA</c>\n");

            texto.Append("<c>" + new string('-', 64) + "</c>\n");

            // Calculated cash: cash sales, opening balance, cash credit-sale receipts and
            // supplies, less withdrawals.
            string totalDinheiroString = (item.Dinheiro + item.SaldoInicial + item.baixaCrediario.Dinheiro + item.Suprimento - item.Sangria).ToString("N2");
            // Column layout: label, calculated value padded to end at column 32, then informed and
            // difference in 16-character fields. "TOTAL Dinheiro" (14) + 18 = 32.
            qtdeEspacos = 18 - totalDinheiroString.Length;

            // A 16-character field, so the informed value ends at column 48.
            string totalDinheiroInfo = item.InfoDinheiro.ToString("N2");
            qtdeEspacos2 = 16 - totalDinheiroInfo.Length;

            // This field ends at column 64. Example: calculated 590 and informed 585 print -5.00.
            string totalDinheiroCalc = (item.InfoDinheiro - (item.Dinheiro + item.SaldoInicial + item.Suprimento + item.baixaCrediario.Dinheiro - item.Sangria)).ToString("N2");
            qtdeEspacos3 = 16 - totalDinheiroCalc.Length;

            texto.Append("<c>TOTAL Dinheiro" + new string(' ', qtdeEspacos) + totalDinheiroString + new string(' ', qtdeEspacos2) + totalDinheiroInfo + new string(' ', qtdeEspacos3) + totalDinheiroCalc + "</c>\n");

            string totalCartaoString = (item.Cartao + item.baixaCrediario.CCredito + item.baixaCrediario.CDebito).ToString("N2");
            // "TOTAL Cartao" is 12 characters, so 20 keeps the calculated column ending at 32.
            qtdeEspacos = 20 - totalCartaoString.Length;

            string totalCartaoInfo = item.InfoCartao.ToString("N2");
            qtdeEspacos2 = 16 - totalCartaoInfo.Length;

            // Informed card amount minus card sales and both kinds of card credit-sale receipts.
            string totalCartaoCalc = (item.InfoCartao - (item.Cartao + item.baixaCrediario.CCredito + item.baixaCrediario.CDebito)).ToString("N2");
            qtdeEspacos3 = 16 - totalCartaoCalc.Length;

            texto.Append("<c>TOTAL Cartao" + new string(' ', qtdeEspacos) + totalCartaoString + new string(' ', qtdeEspacos2) + totalCartaoInfo + new string(' ', qtdeEspacos3) + totalCartaoCalc + "</c>\n");

            // Cheque sales plus cheques taken on credit sales.
            string totalChequeString = (item.Cheque + item.baixaCrediario.Cheque).ToString("N2");
            qtdeEspacos = 20 - totalChequeString.Length;

            string totalChequeInfo = item.InfoCheque.ToString("N2");
            qtdeEspacos2 = 16 - totalChequeInfo.Length;

            string totalChequeCalc = (item.InfoCheque - (item.Cheque + item.baixaCrediario.Cheque)).ToString("N2");
            qtdeEspacos3 = 16 - totalChequeCalc.Length;

            texto.Append("<c>TOTAL Cheque" + new string(' ', qtdeEspacos) + totalChequeString + new string(' ', qtdeEspacos2) + totalChequeInfo + new string(' ', qtdeEspacos3) + totalChequeCalc + "</c>\n");

            // "TOTAL Carteira" is 14 characters, so 18 ends the value at column 32.
            string totalCarteiraString = item.Carteira.ToString("N2");
            qtdeEspacos = 18 - totalCarteiraString.Length;

            string totalCarteiraInfo = item.InfoCarteira.ToString("N2");
            qtdeEspacos2 = 16 - totalCarteiraInfo.Length;

            string totalCarteiraCalc = (item.InfoCarteira - item.Carteira).ToString("N2");
            qtdeEspacos3 = 16 - totalCarteiraCalc.Length;

            texto.Append("<c>TOTAL Carteira" + new string(' ', qtdeEspacos) + totalCarteiraString + new string(' ', qtdeEspacos2) + totalCarteiraInfo + new string(' ', qtdeEspacos3) + totalCarteiraCalc + "</c>\n");

            // The PIX row uses TotalPIX as its calculated amount.
            string totalPixString = item.TotalPIX.ToString("N2");
            qtdeEspacos = 18 - totalPixString.Length;

            string totalPixInfo = item.InfoPIX.ToString("N2");
            qtdeEspacos2 = 16 - totalPixInfo.Length;

            string totalPixCalc = (item.InfoPIX - item.TotalPIX).ToString("N2");
            qtdeEspacos3 = 16 - totalPixCalc.Length;

            texto.Append("<c>TOTAL PIX" + new string(' ', qtdeEspacos) + totalPixString + new string(' ', qtdeEspacos2) + totalPixInfo + new string(' ', qtdeEspacos3) + totalPixCalc + "</c>\n");

            // The Vale row compares InfoValeCompra with ValeCompra.
            string valeCompraString = item.ValeCompra.ToString("N2");
            qtdeEspacos = 17 - valeCompraString.Length;

            string totalValeInfo = item.InfoValeCompra.ToString("N2");
            qtdeEspacos2 = 16 - totalValeInfo.Length;

            string totalValeCalc = (item.InfoValeCompra - item.ValeCompra).ToString("N2");
            qtdeEspacos3 = 16 - totalValeCalc.Length;

            texto.Append("<c>TOTAL Vale" + new string(' ', qtdeEspacos) + valeCompraString + new string(' ', qtdeEspacos2) + totalValeInfo + new string(' ', qtdeEspacos3) + totalValeCalc + "</c>\n");

            texto.Append("<c>" + new string('-', 64) + "</c>\n");

            // Grand calculated total. It holds the same terms as the SALDO FINAL printed below.
            string totalString2 = (item.SaldoInicial + item.Suprimento + item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total - item.Sangria).ToString("N2");
            // "TOTAL" (5) + 27 = 32, lining up with the rows above.
            qtdeEspacos = 27 - totalString2.Length;

            // Sum of the six informed amounts.
            string totalInfo = (item.InfoDinheiro + item.InfoCartao + item.InfoCheque + item.InfoCarteira + item.InfoPIX + item.InfoValeCompra).ToString("N2");
            qtdeEspacos2 = 16 - totalInfo.Length;

            string totalCalc = (item.InfoDinheiro + item.InfoCartao + item.InfoCheque + item.InfoCarteira + item.InfoPIX + item.InfoValeCompra - (item.SaldoInicial + item.Suprimento + item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total - item.Sangria)).ToString("N2");
            qtdeEspacos3 = 16 - totalCalc.Length;

            // Bold tags wrap the whole TOTAL row.
            texto.Append("<c><b>TOTAL" + new string(' ', qtdeEspacos) + totalString2 + new string(' ', qtdeEspacos2) + totalInfo + new string(' ', qtdeEspacos3) + totalCalc + "</b></c>\n");

            texto.Append("<c>" + new string('-', 64) + "</c>\n");

            // 51 = 64 - 13, the length of "SALDO INICIAL".
            qtdeEspacos = 51 - item.SaldoInicial.ToString("N2").Length;
            texto.Append("<c>SALDO INICIAL" + new string(' ', qtdeEspacos) + item.SaldoInicial.ToString("N2") + "</c>\n");

            // 51 = 64 - 13 ("TOTAL VENDIDO"). The value is the sum of the six sales payment types.
            qtdeEspacos = 51 - (item.Dinheiro + item.Cheque + item.Cartao + item.Carteira + item.PIX + item.ValeCompra).ToString("N2").Length;
            texto.Append("<c>TOTAL VENDIDO" + new string(' ', qtdeEspacos) + (item.Dinheiro + item.Cheque + item.Cartao + item.Carteira + item.PIX + item.ValeCompra).ToString("N2") + "</c>\n");

            // 49 = 64 - 15 ("TOTAL CREDIARIO").
            qtdeEspacos = 49 - item.baixaCrediario.Total.ToString("N2").Length;
            texto.Append("<c>TOTAL CREDIARIO" + new string(' ', qtdeEspacos) + item.baixaCrediario.Total.ToString("N2") + "</c>\n");

            // 53 = 64 - 11 ("SUPRIMENTOS").
            qtdeEspacos = 53 - item.Suprimento.ToString("N2").Length;
            texto.Append("<c>SUPRIMENTOS" + new string(' ', qtdeEspacos) + item.Suprimento.ToString("N2") + "</c>\n");

            // 56 = 64 - 8 ("SANGRIAS").
            qtdeEspacos = 56 - (item.Sangria * -1).ToString("N2").Length;
            texto.Append("<c>SANGRIAS" + new string(' ', qtdeEspacos) + (item.Sangria * -1).ToString("N2") + "</c>\n");

            // Padding and printed value use the same terms in a different order. Addition makes
            // them equal, so the width matches.
            qtdeEspacos = 53 - (item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total +
                    item.SaldoInicial + item.Suprimento - item.Sangria).ToString("N2").Length;
            // 53 = 64 - 11 ("SALDO FINAL").
            texto.Append("<c>SALDO FINAL" + new string(' ', qtdeEspacos) +
                    (item.Dinheiro + item.SaldoInicial + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total +
                    item.Suprimento - item.Sangria).ToString("N2") + "</c>\n");
            
            texto.Append("<c>" + new string('=', 64) + "</c>\n");
            // The operator name is already cut to 45 characters.
            texto.Append("<c>OPERADOR: " + operador + "</c>\n");
            texto.Append("<c>DATA E HORA DA IMPRESSAO: " + BLL.BLLGeral.DataHoraServidor.ToString("g") + "</c>\n");
            texto.Append("<c>" + new string('=', 64) + "</c>\n");

            try
            {
                // Three line feeds, then the guillotine tag, as on the opening receipt.
                texto.Append("\n\n\n<gui></gui>");

                // Same port handling as the opening receipt: the text is printed only when the
                // return is 1, and the port is closed either way.
                int ret = InterfaceEpson.IniciaPorta("USB");

                //se retorno for igual a 1 imprimi cupom
                if (ret == 1)
                    InterfaceEpson.ImprimeTextoTag(texto.ToString());

                //fecha a porta com o dispositivo aberto
                InterfaceEpson.FechaPorta();
            }
            catch (Exception ex)
            {
                // Shown and not rethrown.
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o comprovante de fechamento de caixa.\n" +
                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message +
                    "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same 64-column layout as the Epson receipt. This version also lists sales by payment
        /// type and gift-voucher sales, which the Epson receipt omits.
        /// </summary>
        private void ImprimirMiniImpressora_Fechamento_Elgin(long idCaixa)
        {
            // Everything runs inside the try, and the finally block closes the connection.
            try {
                GENOMA.Modelos.Caixas item = this.Exibir(idCaixa);
                int qtdeEspacos;
                int qtdeEspacos2;
                int qtdeEspacos3;
                int val;
                // Same connection fallback as the opening receipt: i9, then i7, then i8 while the
                // return stays non-zero.
                val = Modelos.FuncoesElgin.AbreConexaoImpressora(1, "i9", "USB", 0);
                if (val != 0)
                    val = Modelos.FuncoesElgin.AbreConexaoImpressora(1, "i7", "USB", 0);
                if (val != 0)
                    val = Modelos.FuncoesElgin.AbreConexaoImpressora(1, "i8", "USB", 0);
                // Called whatever the connection attempts returned.
                val = Modelos.FuncoesElgin.InicializaImpressora();
                string operador = Auxiliar.Converter.toSemAcento(Modelos.Util.UsuarioAtual.Nome);
                if (operador.Length > 45)
                    operador = operador.Substring(0, 45);
                // The headline passes 8 as the third argument, like the opening receipt's
                // headline.
                val = Modelos.FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.NomeFantasia).ToUpper(), 0, 8, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.RazaoSocial).ToUpper(), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + ", " + Modelos.Util.EmitentePadrao.Bairro), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.Cidade + "-" + Modelos.Util.EmitentePadrao.idEstado + " Fone: " + Modelos.Util.EmitentePadrao.Fone), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto("FECHAMENTO DE CAIXA", 1, 8, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // 19 = 64 - 12 - 19 - 14. For example, idCaixa 123 gives 16 spaces.
                qtdeEspacos = 19 - item.idCaixa.ToString().Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  ABERTURA: " + item.Abertura.ToString("G") + new string(' ', qtdeEspacos) + "CAIXA NUMERO: " + item.idCaixa.ToString(), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto("FECHAMENTO: " + Convert.ToDateTime(item.Fechamento).ToString("G"), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // 4 + 55 + 5 = 64.
                val = Modelos.FuncoesElgin.ImpressaoTexto("TIPO" + new string(' ', 55) + "VALOR", 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string saldoInicialString = item.SaldoInicial.ToString("N2");
                qtdeEspacos = 56 - item.SaldoInicial.ToString("N2").Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("Abertura" + new string(' ', qtdeEspacos) + saldoInicialString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // The sales total from detalhesVendas. "Vendas" (6) + 58 = 64.
                string totalString = item.detalhesVendas.Total.ToString("N2");
                qtdeEspacos = 58 - totalString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("Vendas" + new string(' ', qtdeEspacos) + totalString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // Sub-lines here have no " +" suffix. "  - Dinheiro" (12) + 50 puts the end of the
                // amount at column 62.
                string dinheiroString = item.detalhesVendas.Dinheiro.ToString("N2");
                qtdeEspacos = 50 - dinheiroString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - Dinheiro" + new string(' ', qtdeEspacos) + dinheiroString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string chequeString = item.detalhesVendas.Cheque.ToString("N2");
                qtdeEspacos = 52 - chequeString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - Cheque" + new string(' ', qtdeEspacos) + chequeString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string creditoString = item.detalhesVendas.CCredito.ToString("N2");
                qtdeEspacos = 41 - creditoString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - Cartao de Credito" + new string(' ', qtdeEspacos) + creditoString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string debitoString = item.detalhesVendas.CDebito.ToString("N2");
                qtdeEspacos = 42 - debitoString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - Cartao de Debito" + new string(' ', qtdeEspacos) + debitoString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // "  - PIX" is 7 characters, and 7 + 55 = 62, like the other sub-lines.
                string pixStringVendas = item.detalhesVendas.PIX.ToString("N2");
                qtdeEspacos = 55 - pixStringVendas.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - PIX" + new string(' ', qtdeEspacos) + pixStringVendas, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string carteiraStringVendas = item.detalhesVendas.Carteira.ToString("N2");
                qtdeEspacos = 50 - carteiraStringVendas.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - Carteira" + new string(' ', qtdeEspacos) + carteiraStringVendas, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // "  - Vale Compra" is 15 characters, and 15 + 47 = 62.
                string valecompraStringVendas = item.detalhesVendas.ValeCompra.ToString("N2");
                qtdeEspacos = 47 - valecompraStringVendas.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - Vale Compra" + new string(' ', qtdeEspacos) + valecompraStringVendas, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // One row per wallet detail under Carteira. An empty list adds none.
                foreach (GENOMA.Modelos.DetalhesCarteira det in item.detalhesVendas.detalhesCarteira)
                {
                    string valor = det.Valor.ToString("N2");
                    // 8 ("      + ") + description + padding + value = 60, four columns short of
                    // the other sub-lines.
                    qtdeEspacos = 52 - det.Descricao.Length - valor.Length;
                    val = Modelos.FuncoesElgin.ImpressaoTexto("      + " + det.Descricao + new string(' ', qtdeEspacos) + valor, 0, 1, 0);
                    val = Modelos.FuncoesElgin.AvancaPapel(1);
                }
                // Gift-voucher sales come from detalhesVales, with their own breakdown by payment
                // type below.
                string vales = item.detalhesVales.Total.ToString("N2");
                qtdeEspacos = 58 - vales.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("Vales-compra" + new string(' ', qtdeEspacos) + vales, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // Cash, card and PIX parts of voucher sales. There is no cheque line for vouchers.
                string valesdinheiroString = item.detalhesVales.Dinheiro.ToString("N2");
                qtdeEspacos = 50 - valesdinheiroString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - Dinheiro" + new string(' ', qtdeEspacos) + valesdinheiroString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string valesCreditoString = item.detalhesVales.CCredito.ToString("N2");
                qtdeEspacos = 41 - valesCreditoString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - Cartao de Credito" + new string(' ', qtdeEspacos) + valesCreditoString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string valesDebitoString = item.detalhesVales.CDebito.ToString("N2");
                qtdeEspacos = 42 - valesDebitoString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - Cartao de Debito" + new string(' ', qtdeEspacos) + valesDebitoString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string valesPIXString = item.detalhesVales.PIX.ToString("N2");
                qtdeEspacos = 55 - valesPIXString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - PIX" + new string(' ', qtdeEspacos) + valesPIXString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // Credit-sale receipts, followed by their parts.
                string baixaString = item.baixaCrediario.Total.ToString("N2");
                qtdeEspacos = 48 - baixaString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("Receb. Crediario" + new string(' ', qtdeEspacos) + baixaString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string pixVendaString = item.baixaCrediario.PIX.ToString("N2");
                qtdeEspacos = 55 - pixVendaString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - PIX" + new string(' ', qtdeEspacos) + pixVendaString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string dinheiroBaixaString = item.baixaCrediario.Dinheiro.ToString("N2");
                qtdeEspacos = 50 - dinheiroBaixaString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - Dinheiro" + new string(' ', qtdeEspacos) + dinheiroBaixaString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string chequeBaixaString = item.baixaCrediario.Cheque.ToString("N2");
                qtdeEspacos = 52 - chequeBaixaString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - Cheque" + new string(' ', qtdeEspacos) + chequeBaixaString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string creditoBaixaString = item.baixaCrediario.CCredito.ToString("N2");
                qtdeEspacos = 41 - creditoBaixaString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - Cartao de Credito" + new string(' ', qtdeEspacos) + creditoBaixaString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string debitoBaixaString = item.baixaCrediario.CDebito.ToString("N2");
                qtdeEspacos = 42 - debitoBaixaString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("  - Cartao de Debito" + new string(' ', qtdeEspacos) + debitoBaixaString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string suprimentoString = item.Suprimento.ToString("N2");
                qtdeEspacos = 54 - suprimentoString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("Suprimento" + new string(' ', qtdeEspacos) + suprimentoString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string sangriaString = (item.Sangria * -1).ToString("N2");
                qtdeEspacos = 57 - sangriaString.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("Sangria" + new string(' ', qtdeEspacos) + sangriaString, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto("FORMAS DE PAGAMENTO    CALCULADO       INFORMADO       DIFERENCA", 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // Same calculated cash formula as the other receipts. "TOTAL Dinheiro" (14) + 18
                // ends the value at column 32.
                string totalDinheiroString = (item.Dinheiro + item.SaldoInicial + item.baixaCrediario.Dinheiro + item.Suprimento - item.Sangria).ToString("N2");
                qtdeEspacos = 18 - totalDinheiroString.Length;
                string totalDinheiroInfo = item.InfoDinheiro.ToString("N2");
                qtdeEspacos2 = 16 - totalDinheiroInfo.Length;
                string totalDinheiroCalc = (item.InfoDinheiro - (item.Dinheiro + item.SaldoInicial + item.Suprimento + item.baixaCrediario.Dinheiro - item.Sangria)).ToString("N2");
                qtdeEspacos3 = 16 - totalDinheiroCalc.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("TOTAL Dinheiro" + new string(' ', qtdeEspacos) + totalDinheiroString + new string(' ', qtdeEspacos2) + totalDinheiroInfo + new string(' ', qtdeEspacos3) + totalDinheiroCalc, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // "TOTAL Cartao" (12) + 20 = 32.
                string totalCartaoString = (item.Cartao + item.baixaCrediario.CCredito + item.baixaCrediario.CDebito).ToString("N2");
                qtdeEspacos = 20 - totalCartaoString.Length;
                string totalCartaoInfo = item.InfoCartao.ToString("N2");
                qtdeEspacos2 = 16 - totalCartaoInfo.Length;
                string totalCartaoCalc = (item.InfoCartao - (item.Cartao + item.baixaCrediario.CCredito + item.baixaCrediario.CDebito)).ToString("N2");
                qtdeEspacos3 = 16 - totalCartaoCalc.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("TOTAL Cartao" + new string(' ', qtdeEspacos) + totalCartaoString + new string(' ', qtdeEspacos2) + totalCartaoInfo + new string(' ', qtdeEspacos3) + totalCartaoCalc, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string totalChequeString = (item.Cheque + item.baixaCrediario.Cheque).ToString("N2");
                qtdeEspacos = 20 - totalChequeString.Length;
                string totalChequeInfo = item.InfoCheque.ToString("N2");
                qtdeEspacos2 = 16 - totalChequeInfo.Length;
                string totalChequeCalc = (item.InfoCheque - (item.Cheque + item.baixaCrediario.Cheque)).ToString("N2");
                qtdeEspacos3 = 16 - totalChequeCalc.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("TOTAL Cheque" + new string(' ', qtdeEspacos) + totalChequeString + new string(' ', qtdeEspacos2) + totalChequeInfo + new string(' ', qtdeEspacos3) + totalChequeCalc, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // "TOTAL Carteira" (14) + 18 = 32.
                string totalCarteiraString = item.Carteira.ToString("N2");
                qtdeEspacos = 18 - totalCarteiraString.Length;
                string totalCarteiraInfo = item.InfoCarteira.ToString("N2");
                qtdeEspacos2 = 16 - totalCarteiraInfo.Length;
                string totalCarteiraCalc = (item.InfoCarteira - item.Carteira).ToString("N2");
                qtdeEspacos3 = 16 - totalCarteiraCalc.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("TOTAL Carteira" + new string(' ', qtdeEspacos) + totalCarteiraString + new string(' ', qtdeEspacos2) + totalCarteiraInfo + new string(' ', qtdeEspacos3) + totalCarteiraCalc, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string totalPixString = item.TotalPIX.ToString("N2");
                // This row uses 23, so the PIX calculated value ends at column 32 ("TOTAL PIX" is
                // 9 characters).
                qtdeEspacos = 23 - totalPixString.Length;
                string totalPixInfo = item.InfoPIX.ToString("N2");
                qtdeEspacos2 = 16 - totalPixInfo.Length;
                string totalPixCalc = (item.InfoPIX - item.TotalPIX).ToString("N2");
                qtdeEspacos3 = 16 - totalPixCalc.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("TOTAL PIX" + new string(' ', qtdeEspacos) + totalPixString + new string(' ', qtdeEspacos2) + totalPixInfo + new string(' ', qtdeEspacos3) + totalPixCalc, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                string totalValeCompraString = item.ValeCompra.ToString("N2");
                // "TOTAL Vale Compra" is 17 characters, and 17 + 15 = 32.
                qtdeEspacos = 15 - totalValeCompraString.Length;
                string totalValeCompraInfo = item.InfoValeCompra.ToString("N2");
                qtdeEspacos2 = 16 - totalValeCompraInfo.Length;
                string totalValeCompraCalc = (item.InfoValeCompra - item.ValeCompra).ToString("N2");
                qtdeEspacos3 = 16 - totalValeCompraCalc.Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("TOTAL Vale Compra" + new string(' ', qtdeEspacos) + totalValeCompraString + new string(' ', qtdeEspacos2) + totalValeCompraInfo + new string(' ', qtdeEspacos3) + totalValeCompraCalc, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // Grand calculated total, the same terms as SALDO FINAL below.
                string totalString2 = (item.SaldoInicial + item.Suprimento + item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total - item.Sangria).ToString("N2");
                qtdeEspacos = 27 - totalString2.Length;
                string totalInfo = (item.InfoDinheiro + item.InfoCartao + item.InfoCheque + item.InfoCarteira + item.InfoPIX + item.InfoValeCompra).ToString("N2");
                qtdeEspacos2 = 16 - totalInfo.Length;
                string totalCalc = (item.InfoDinheiro + item.InfoCartao + item.InfoCheque + item.InfoCarteira + item.InfoPIX + item.InfoValeCompra - (item.SaldoInicial + item.Suprimento + item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total - item.Sangria)).ToString("N2");
                qtdeEspacos3 = 16 - totalCalc.Length;
                // Unlike the tag-text receipt, the TOTAL row is not bold. ImpressaoTexto gets the
                // same 0, 1, 0 arguments as body text.
                val = Modelos.FuncoesElgin.ImpressaoTexto("TOTAL" + new string(' ', qtdeEspacos) + totalString2 + new string(' ', qtdeEspacos2) + totalInfo + new string(' ', qtdeEspacos3) + totalCalc, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                // Summary lines, each padded so the amount ends at column 64.
                qtdeEspacos = 51 - item.SaldoInicial.ToString("N2").Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("SALDO INICIAL" + new string(' ', qtdeEspacos) + item.SaldoInicial.ToString("N2"), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                qtdeEspacos = 51 - (item.Dinheiro + item.Cheque + item.Cartao + item.Carteira + item.PIX + item.ValeCompra).ToString("N2").Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("TOTAL VENDIDO" + new string(' ', qtdeEspacos) + (item.Dinheiro + item.Cheque + item.Cartao + item.Carteira + item.PIX + item.ValeCompra).ToString("N2"), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                qtdeEspacos = 49 - item.baixaCrediario.Total.ToString("N2").Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("TOTAL CREDIARIO" + new string(' ', qtdeEspacos) + item.baixaCrediario.Total.ToString("N2"), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                qtdeEspacos = 53 - item.Suprimento.ToString("N2").Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("SUPRIMENTOS" + new string(' ', qtdeEspacos) + item.Suprimento.ToString("N2"), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                qtdeEspacos = 56 - (item.Sangria * -1).ToString("N2").Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("SANGRIAS" + new string(' ', qtdeEspacos) + (item.Sangria * -1).ToString("N2"), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                qtdeEspacos = 53 - (item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total +
                    item.SaldoInicial + item.Suprimento - item.Sangria).ToString("N2").Length;
                val = Modelos.FuncoesElgin.ImpressaoTexto("SALDO FINAL" + new string(' ', qtdeEspacos) + (item.Dinheiro + item.SaldoInicial + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total +
                    item.Suprimento - item.Sangria).ToString("N2"), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto("OPERADOR: " + operador, 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto("DATA E HORA DA IMPRESSAO: " + BLL.BLLGeral.DataHoraServidor.ToString("g"), 0, 1, 0);
                val = Modelos.FuncoesElgin.AvancaPapel(1);
                val = Modelos.FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                // Three feeds before the cut, as on the opening receipt.
                val = Modelos.FuncoesElgin.AvancaPapel(3);
                val = Modelos.FuncoesElgin.Corte(1);
            }
            catch (Exception ex)
            {
                // Shown before the finally block closes the connection.
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o comprovante de fechamento de caixa.\n" +
                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message +
                    "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                //fecha conexão com a impressora
                GENOMA.Modelos.FuncoesElgin.FechaConexaoImpressora();
            }
        }

        /// <summary>
        /// 56-column MatrixReporter closing receipt. The constants below are 56 minus the label
        /// length (for example, "Abertura" 8 + 48 = 56).
        /// </summary>
        private void ImprimirMiniImpressora_Fechamento_Outras(long idCaixa)
        {
            // Outside the try, like the rest of the job building.
            GENOMA.Modelos.Caixas item = this.Exibir(idCaixa);
            int LINHA = -1;
            int espacos;
            // A Reporter job, assembled row by row and sent once at the end.
            Reporter imp = new Reporter();
            Auxiliar.TermicaNaoFiscalCodigos printer = new Auxiliar.TermicaNaoFiscalCodigos();
            // Always the attendance printer path.
            imp.Output = Modelos.Util.Config.CaminhoImpressoraAtendimento;
            imp.StartJob();
            string operador = Auxiliar.Converter.toSemAcento(Modelos.Util.UsuarioAtual.Nome);
            // Cut to 37 characters, the same limit as the 56-column opening receipt.
            if (operador.Length > 37)
                operador = operador.Substring(0, 37);
            string fantasia = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.NomeFantasia);
            // Bold at normal width, cut at 47 characters.
            if (fantasia.Length > 47)
                imp.PrintText(++LINHA, 1, printer.Negrito(fantasia.Substring(0, 47)));
            else
                imp.PrintText(++LINHA, 1, printer.Negrito(fantasia));
            string razao = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.RazaoSocial);
            if (razao.Length > 56)
                imp.PrintText(++LINHA, 1, printer.Condensado(razao.Substring(0, 56)));
            else
                imp.PrintText(++LINHA, 1, printer.Condensado(razao));
            string endereco = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + " - " + Modelos.Util.EmitentePadrao.Bairro);
            if (endereco.Length > 56)
                imp.PrintText(++LINHA, 1, printer.Condensado(endereco.Substring(0, 56)));
            else
                imp.PrintText(++LINHA, 1, printer.Condensado(endereco));
            string cidade = Auxiliar.Converter.toSemAcento(Modelos.Util.EmitentePadrao.Fone);
            if (cidade.Length > 56)
                imp.PrintText(++LINHA, 1, printer.Condensado(cidade.Substring(0, 56)));
            else
                imp.PrintText(++LINHA, 1, printer.Condensado(cidade));
            imp.PrintText(++LINHA, 1, printer.Condensado(new string('=', 56)));
            // Centered by the configured model, as on the opening receipt.
            imp.PrintText(++LINHA, 1, printer.Negrito(printer.Centralizar("FECHAMENTO DE CAIXA", Auxiliar.tFonte.Normal, Modelos.Util.Config.ModeloMiniImpressora)));
            imp.PrintText(++LINHA, 1, printer.Condensado(new string('=', 56)));
            // "  ABERTURA: " 12 + date 19 + 14 = 45, and 56 - 45 = 11.
            espacos = 11 - item.idCaixa.ToString().Length;
            // For example, idCaixa 123 gives 8 spaces, for 12 + 19 + 8 + 14 + 3 = 56.
            imp.PrintText(++LINHA, 1, printer.Condensado("  ABERTURA: " + item.Abertura.ToString("G") + new string(' ', espacos) + "CAIXA NUMERO: " + printer.Negrito(item.idCaixa.ToString())));
            imp.PrintText(++LINHA, 1, printer.Condensado("FECHAMENTO: " + Convert.ToDateTime(item.Fechamento).ToString("G")));
            imp.PrintText(++LINHA, 1, printer.Condensado(new string('-', 56)));
            // 4 + 47 + 5 = 56.
            imp.PrintText(++LINHA, 1, printer.Condensado("TIPO" + new string(' ', 47) + "VALOR"));
            imp.PrintText(++LINHA, 1, printer.Condensado(new string('-', 56)));
            string saldoInicialString = item.SaldoInicial.ToString("N2");
            // 48 = 56 - 8.
            espacos = 48 - item.SaldoInicial.ToString("N2").Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("Abertura" + new string(' ', espacos) + printer.Negrito(saldoInicialString)));
            string dinheiroString = item.Dinheiro.ToString("N2");
            // 40 = 56 - 16, the length of "Venda a dinheiro".
            espacos = 40 - dinheiroString.Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("Venda a dinheiro" + new string(' ', espacos) + printer.Negrito(dinheiroString)));
            string baixaString = item.baixaCrediario.Total.ToString("N2");
            espacos = 40 - baixaString.Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("Receb. Crediario" + new string(' ', espacos) + printer.Negrito(baixaString)));
            string pixString = item.baixaCrediario.PIX.ToString("N2");
            // "    PIX" (7) + 47 + 2 = 56. The other sub-lines follow the same sum.
            espacos = 47 - pixString.Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("    PIX" + new string(' ', espacos) + pixString + " +"));
            string dinheiroBaixaString = item.baixaCrediario.Dinheiro.ToString("N2");
            espacos = 42 - dinheiroBaixaString.Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("    Dinheiro" + new string(' ', espacos) + dinheiroBaixaString + " +"));
            string chequeBaixaString = item.baixaCrediario.Cheque.ToString("N2");
            espacos = 44 - chequeBaixaString.Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("    Cheque" + new string(' ', espacos) + chequeBaixaString + " +"));
            string creditoBaixaString = item.baixaCrediario.CCredito.ToString("N2");
            espacos = 33 - creditoBaixaString.Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("    Cartao de Credito" + new string(' ', espacos) + creditoBaixaString + " +"));
            string debitoBaixaString = item.baixaCrediario.CDebito.ToString("N2");
            espacos = 34 - debitoBaixaString.Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("    Cartao de Debito" + new string(' ', espacos) + debitoBaixaString + " +"));
            string suprimentoString = item.Suprimento.ToString("N2");
            // 46 = 56 - 10.
            espacos = 46 - suprimentoString.Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("Suprimento" + new string(' ', espacos) + printer.Negrito(suprimentoString)));
            string sangriaString = (item.Sangria * -1).ToString("N2");
            // 49 = 56 - 7.
            espacos = 49 - sangriaString.Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("Sangria" + new string(' ', espacos) + printer.Negrito(sangriaString)));
            imp.PrintText(++LINHA, 1, printer.Condensado(new string('-', 56)));
            // 56-column heading: CALCULADO ends at 30, INFORMADO at 43 and DIFERENCA at 56 (19 + 2
            // + 9 + 4 + 9 + 4 + 9).
            imp.PrintText(++LINHA, 1, printer.Condensado("FORMAS DE PAGAMENTO  CALCULADO    INFORMADO    DIFERENCA"));
            imp.PrintText(++LINHA, 1, printer.Condensado(new string('-', 56)));
            // totalBaixaCalc holds the calculated cash total: cash sales, opening balance,
            // credit-sale cash and supplies, less withdrawals.
            string totalBaixaCalc = (item.Dinheiro + item.SaldoInicial + item.baixaCrediario.Dinheiro + item.Suprimento - item.Sangria).ToString("N2");
            // Calculated value ends at column 30 ("TOTAL Dinheiro" 14 + 16), followed by two
            // 13-character fields.
            espacos = 16 - totalBaixaCalc.Length;
            string totalBaixaInfo = item.InfoDinheiro.ToString("N2");
            int qtdeEspacos2 = 13 - totalBaixaInfo.Length;
            // totalBaixaDif is the informed cash minus that total.
            string totalBaixaDif = (item.InfoDinheiro - (item.Dinheiro + item.SaldoInicial + item.baixaCrediario.Dinheiro + item.Suprimento - item.Sangria)).ToString("N2");
            int qtdeEspacos3 = 13 - totalBaixaDif.Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("TOTAL Dinheiro" + new string(' ', espacos) + totalBaixaCalc + new string(' ', qtdeEspacos2) + totalBaixaInfo + new string(' ', qtdeEspacos3) + totalBaixaDif));
            string totalCartaoCalc = (item.Cartao + item.baixaCrediario.CCredito + item.baixaCrediario.CDebito).ToString("N2");
            // 18 = 30 - 12 ("TOTAL Cartao").
            espacos = 18 - totalCartaoCalc.Length;
            string totalCartaoInfo = item.InfoCartao.ToString("N2");
            qtdeEspacos2 = 13 - totalCartaoInfo.Length;
            string totalCartaoDif = (item.InfoCartao - (item.Cartao + item.baixaCrediario.CCredito + item.baixaCrediario.CDebito)).ToString("N2");
            qtdeEspacos3 = 13 - totalCartaoDif.Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("TOTAL Cartao" + new string(' ', espacos) + totalCartaoCalc + new string(' ', qtdeEspacos2) + totalCartaoInfo + new string(' ', qtdeEspacos3) + totalCartaoDif));
            string totalChequeCalc = (item.Cheque + item.baixaCrediario.Cheque).ToString("N2");
            espacos = 18 - totalChequeCalc.Length;
            string totalChequeInfo = item.InfoCheque.ToString("N2");
            qtdeEspacos2 = 13 - totalChequeInfo.Length;
            string totalChequeDif = (item.InfoCheque - (item.Cheque + item.baixaCrediario.Cheque)).ToString("N2");
            qtdeEspacos3 = 13 - totalChequeDif.Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("TOTAL Cheque" + new string(' ', espacos) + totalChequeCalc + new string(' ', qtdeEspacos2) + totalChequeInfo + new string(' ', qtdeEspacos3) + totalChequeDif));
            string totalCarteiraCalc = item.Carteira.ToString("N2");
            // 16 = 30 - 14 ("TOTAL Carteira").
            espacos = 16 - totalCarteiraCalc.Length;
            string totalCarteiraInfo = item.InfoCarteira.ToString("N2");
            qtdeEspacos2 = 13 - totalCarteiraInfo.Length;
            string totalCarteiraDif = (item.InfoCarteira - item.Carteira).ToString("N2");
            qtdeEspacos3 = 13 - totalCarteiraDif.Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("TOTAL Carteira" + new string(' ', espacos) + totalCarteiraCalc + new string(' ', qtdeEspacos2) + totalCarteiraInfo + new string(' ', qtdeEspacos3) + totalCarteiraDif));
            string totalPixCalc = item.TotalPIX.ToString("N2");
            espacos = 16 - totalPixCalc.Length;
            string totalPixInfo = item.InfoPIX.ToString("N2");
            qtdeEspacos2 = 13 - totalPixInfo.Length;
            string totalPixDif = (item.InfoPIX - item.TotalPIX).ToString("N2");
            qtdeEspacos3 = 13 - totalPixDif.Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("TOTAL PIX" + new string(' ', espacos) + totalPixCalc + new string(' ', qtdeEspacos2) + totalPixInfo + new string(' ', qtdeEspacos3) + totalPixDif));
            string totalValeCalc = item.ValeCompra.ToString("N2");
            espacos = 15 - totalValeCalc.Length;
            string totalValeInfo = item.InfoValeCompra.ToString("N2");
            qtdeEspacos2 = 13 - totalValeInfo.Length;
            string totalValeDif = (item.InfoValeCompra - item.ValeCompra).ToString("N2");
            qtdeEspacos3 = 13 - totalValeDif.Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("TOTAL Vale" + new string(' ', espacos) + totalValeCalc + new string(' ', qtdeEspacos2) + totalValeInfo + new string(' ', qtdeEspacos3) + totalValeDif));
            imp.PrintText(++LINHA, 1, printer.Condensado(new string('-', 56)));
            string totalNormal = (item.SaldoInicial + item.Suprimento + item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total - item.Sangria).ToString("N2");
            // 25 = 30 - 5 ("TOTAL").
            espacos = 25 - totalNormal.Length;
            string totalTotalInfo = (item.InfoDinheiro + item.InfoCartao + item.InfoCheque + item.InfoCarteira + item.InfoPIX + item.InfoValeCompra).ToString("N2");
            qtdeEspacos2 = 13 - totalTotalInfo.Length;
            string totalTotalDif = (item.InfoDinheiro + item.InfoCartao + item.InfoCheque + item.InfoCarteira + item.InfoPIX + item.InfoValeCompra - (item.SaldoInicial + item.Suprimento + item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total - item.Sangria)).ToString("N2");
            qtdeEspacos3 = 13 - totalTotalDif.Length;
            // Bold around condensed for the whole TOTAL row.
            imp.PrintText(++LINHA, 1, printer.Negrito(printer.Condensado("TOTAL" + new string(' ', espacos) + totalNormal + new string(' ', qtdeEspacos2) + totalTotalInfo + new string(' ', qtdeEspacos3) + totalTotalDif)));
            imp.PrintText(++LINHA, 1, printer.Condensado(new string('-', 56)));
            // 43 = 56 - 13.
            espacos = 43 - item.SaldoInicial.ToString("N2").Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("SALDO INICIAL" + new string(' ', espacos) + item.SaldoInicial.ToString("N2")));
            espacos = 43 - (item.Dinheiro + item.Cheque + item.Cartao + item.Carteira + item.PIX + item.ValeCompra).ToString("N2").Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("TOTAL VENDIDO" + new string(' ', espacos) + (item.Dinheiro + item.Cheque + item.Cartao + item.Carteira + item.PIX + item.ValeCompra).ToString("N2")));
            // 41 = 56 - 15.
            espacos = 41 - item.baixaCrediario.Total.ToString("N2").Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("TOTAL CREDIARIO" + new string(' ', espacos) + item.baixaCrediario.Total.ToString("N2")));
            // 45 = 56 - 11.
            espacos = 45 - item.Suprimento.ToString("N2").Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("SUPRIMENTOS" + new string(' ', espacos) + item.Suprimento.ToString("N2")));
            // 48 = 56 - 8.
            espacos = 48 - (item.Sangria * -1).ToString("N2").Length;
            imp.PrintText(++LINHA, 1, printer.Condensado("SANGRIAS" + new string(' ', espacos) + (item.Sangria * -1).ToString("N2")));
            espacos = 45 - (item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total +
                    item.SaldoInicial + item.Suprimento - item.Sangria).ToString("N2").Length;
            // Only this line is bold without condensed mode, so it prints wider than the 56-column
            // lines around it.
            imp.PrintText(++LINHA, 1, printer.Negrito("SALDO FINAL" + new string(' ', espacos) +
                    (item.Dinheiro + item.SaldoInicial + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total +
                    item.Suprimento - item.Sangria).ToString("N2")));
            // A 56-character rule before the operator lines.
            imp.PrintText(++LINHA, 1, printer.Condensado(new string('=', 56)));
            imp.PrintText(++LINHA, 1, printer.Condensado("OPERADOR: " + operador));
            imp.PrintText(++LINHA, 1, printer.Condensado("DATA E HORA DA IMPRESSAO: " + BLL.BLLGeral.DataHoraServidor.ToString("g")));
            imp.PrintText(++LINHA, 1, printer.Condensado(new string('=', 56)));
            // The cut is the last row of the job.
            imp.PrintText(++LINHA, 1, printer.Guilhotina());
            imp.EndJob();
            try {
                // Only the send is guarded.
                imp.PrintJob();
            } catch (Exception ex) {
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o comprovante de fechamento de caixa.\n" +
                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message +
                    "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same 64-column layout as the Epson receipt, sent through Vip.Printer.
        /// </summary>
        private void ImprimirMiniImpressora_Fechamento_JetWayJP800(long idCaixa)
        {
            // Outside the try, like all the queued commands.
            GENOMA.Modelos.Caixas item = this.Exibir(idCaixa);
            // The attendance printer path, with the same constructor arguments as the opening
            // receipt.
            Printer printer = new Printer(Modelos.Util.Config.CaminhoImpressoraAtendimento, 0);
            int qtdeEspacos;
            int qtdeEspacos2;
            int qtdeEspacos3;
            string operador = Auxiliar.Converter.toSemAcento(Modelos.Util.UsuarioAtual.Nome);
            if (operador.Length > 45)
                operador = operador.Substring(0, 45);
            printer.AlignLeft();
            // Printed before condensed mode is switched on, so the trade name appears at normal
            // width.
            printer.BoldMode(Modelos.Util.EmitentePadrao.NomeFantasia.ToUpper());
            printer.CondensedMode(PrinterModeState.On);
            printer.WriteLine(Modelos.Util.EmitentePadrao.RazaoSocial.ToUpper());
            printer.WriteLine(Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + ", " + Modelos.Util.EmitentePadrao.Bairro);
            printer.WriteLine(Modelos.Util.EmitentePadrao.Cidade + "-" + Modelos.Util.EmitentePadrao.idEstado + " Fone: " + Modelos.Util.EmitentePadrao.Fone);
            printer.WriteLine(new string('=', 64));
            printer.CondensedMode(PrinterModeState.Off);
            printer.ExpandedMode(PrinterModeState.On);
            printer.AlignCenter();
            // The title is expanded and centered. Alignment and modes are reset right after it.
            printer.BoldMode("FECHAMENTO DE CAIXA");
            printer.AlignLeft();
            printer.ExpandedMode(PrinterModeState.Off);
            printer.CondensedMode(PrinterModeState.On);
            printer.WriteLine(new string('=', 64));
            // Same 19-column arithmetic as the other 64-column closing receipts.
            qtdeEspacos = 19 - item.idCaixa.ToString().Length;
            printer.WriteLine("  ABERTURA: " + item.Abertura.ToString("G") + new string(' ', qtdeEspacos) + "CAIXA NUMERO: " + item.idCaixa.ToString());
            printer.WriteLine("FECHAMENTO: " + Convert.ToDateTime(item.Fechamento).ToString("G"));
            printer.WriteLine(new string('-', 64));
            // 4 + 55 + 5 = 64.
            printer.WriteLine("TIPO" + new string(' ', 55) + "VALOR");
            printer.WriteLine(new string('-', 64));
            string saldoInicialString = item.SaldoInicial.ToString("N2");
            qtdeEspacos = 56 - item.SaldoInicial.ToString("N2").Length;
            printer.WriteLine("Abertura" + new string(' ', qtdeEspacos) + saldoInicialString);
            string dinheiroString = item.Dinheiro.ToString("N2");
            qtdeEspacos = 48 - dinheiroString.Length;
            // Cash sales only, as on the tag-text receipt. There is no sales breakdown and no
            // voucher section.
            printer.WriteLine("Venda a dinheiro" + new string(' ', qtdeEspacos) + dinheiroString);
            string baixaString = item.baixaCrediario.Total.ToString("N2");
            qtdeEspacos = 48 - baixaString.Length;
            printer.WriteLine("Receb. Crediario" + new string(' ', qtdeEspacos) + baixaString);
            string pixString = item.baixaCrediario.PIX.ToString("N2");
            qtdeEspacos = 55 - pixString.Length;
            // Sub-lines print without " +", so "    PIX" (7) + 55 ends at column 62, two columns
            // left of the section totals.
            printer.WriteLine("    PIX" + new string(' ', qtdeEspacos) + pixString);
            string dinheiroBaixaString = item.baixaCrediario.Dinheiro.ToString("N2");
            qtdeEspacos = 50 - dinheiroBaixaString.Length;
            printer.WriteLine("    Dinheiro" + new string(' ', qtdeEspacos) + dinheiroBaixaString);
            string chequeBaixaString = item.baixaCrediario.Cheque.ToString("N2");
            qtdeEspacos = 52 - chequeBaixaString.Length;
            printer.WriteLine("    Cheque" + new string(' ', qtdeEspacos) + chequeBaixaString);
            string creditoBaixaString = item.baixaCrediario.CCredito.ToString("N2");
            qtdeEspacos = 41 - creditoBaixaString.Length;
            printer.WriteLine("    Cartao de Credito" + new string(' ', qtdeEspacos) + creditoBaixaString);
            string debitoBaixaString = item.baixaCrediario.CDebito.ToString("N2");
            qtdeEspacos = 42 - debitoBaixaString.Length;
            printer.WriteLine("    Cartao de Debito" + new string(' ', qtdeEspacos) + debitoBaixaString);
            string suprimentoString = item.Suprimento.ToString("N2");
            qtdeEspacos = 54 - suprimentoString.Length;
            printer.WriteLine("Suprimento" + new string(' ', qtdeEspacos) + suprimentoString);
            string sangriaString = (item.Sangria * -1).ToString("N2");
            qtdeEspacos = 57 - sangriaString.Length;
            printer.WriteLine("Sangria" + new string(' ', qtdeEspacos) + sangriaString);
            printer.WriteLine(new string('-', 64));
            // Same heading as the tag-text receipt: the columns end at 32, 48 and 64.
            printer.WriteLine("FORMAS DE PAGAMENTO    CALCULADO       INFORMADO       DIFERENCA");
            printer.WriteLine(new string('-', 64));
            string totalDinheiroString = (item.Dinheiro + item.SaldoInicial + item.baixaCrediario.Dinheiro + item.Suprimento - item.Sangria).ToString("N2");
            // 14 + 18 = 32.
            qtdeEspacos = 18 - totalDinheiroString.Length;
            string totalDinheiroInfo = item.InfoDinheiro.ToString("N2");
            qtdeEspacos2 = 16 - totalDinheiroInfo.Length;
            string totalDinheiroCalc = (item.InfoDinheiro - (item.Dinheiro + item.SaldoInicial + item.Suprimento + item.baixaCrediario.Dinheiro - item.Sangria)).ToString("N2");
            qtdeEspacos3 = 16 - totalDinheiroCalc.Length;
            printer.WriteLine("TOTAL Dinheiro" + new string(' ', qtdeEspacos) + totalDinheiroString + new string(' ', qtdeEspacos2) + totalDinheiroInfo + new string(' ', qtdeEspacos3) + totalDinheiroCalc);
            string totalCartaoString = (item.Cartao + item.baixaCrediario.CCredito + item.baixaCrediario.CDebito).ToString("N2");
            qtdeEspacos = 20 - totalCartaoString.Length;
            string totalCartaoInfo = item.InfoCartao.ToString("N2");
            qtdeEspacos2 = 16 - totalCartaoInfo.Length;
            string totalCartaoCalc = (item.InfoCartao - (item.Cartao + item.baixaCrediario.CCredito + item.baixaCrediario.CDebito)).ToString("N2");
            qtdeEspacos3 = 16 - totalCartaoCalc.Length;
            printer.WriteLine("TOTAL Cartao" + new string(' ', qtdeEspacos) + totalCartaoString + new string(' ', qtdeEspacos2) + totalCartaoInfo + new string(' ', qtdeEspacos3) + totalCartaoCalc);
            string totalChequeString = (item.Cheque + item.baixaCrediario.Cheque).ToString("N2");
            qtdeEspacos = 20 - totalChequeString.Length;
            string totalChequeInfo = item.InfoCheque.ToString("N2");
            qtdeEspacos2 = 16 - totalChequeInfo.Length;
            string totalChequeCalc = (item.InfoCheque - (item.Cheque + item.baixaCrediario.Cheque)).ToString("N2");
            qtdeEspacos3 = 16 - totalChequeCalc.Length;
            printer.WriteLine("TOTAL Cheque" + new string(' ', qtdeEspacos) + totalChequeString + new string(' ', qtdeEspacos2) + totalChequeInfo + new string(' ', qtdeEspacos3) + totalChequeCalc);
            string totalCarteiraString = item.Carteira.ToString("N2");
            qtdeEspacos = 18 - totalCarteiraString.Length;
            string totalCarteiraInfo = item.InfoCarteira.ToString("N2");
            qtdeEspacos2 = 16 - totalCarteiraInfo.Length;
            string totalCarteiraCalc = (item.InfoCarteira - item.Carteira).ToString("N2");
            qtdeEspacos3 = 16 - totalCarteiraCalc.Length;
            printer.WriteLine("TOTAL Carteira" + new string(' ', qtdeEspacos) + totalCarteiraString + new string(' ', qtdeEspacos2) + totalCarteiraInfo + new string(' ', qtdeEspacos3) + totalCarteiraCalc);
            string totalPixString = item.TotalPIX.ToString("N2");
            // "TOTAL PIX" (9) + 23 = 32.
            qtdeEspacos = 23 - totalPixString.Length;
            string totalPixInfo = item.InfoPIX.ToString("N2");
            qtdeEspacos2 = 16 - totalPixInfo.Length;
            string totalPixCalc = (item.InfoPIX - item.TotalPIX).ToString("N2");
            qtdeEspacos3 = 16 - totalPixCalc.Length;
            printer.WriteLine("TOTAL PIX" + new string(' ', qtdeEspacos) + totalPixString + new string(' ', qtdeEspacos2) + totalPixInfo + new string(' ', qtdeEspacos3) + totalPixCalc);
            string totalValeCompraString = item.ValeCompra.ToString("N2");
            // "TOTAL Vale" is 10 characters, so 22 keeps the column ending at 32.
            qtdeEspacos = 22 - totalValeCompraString.Length;
            string totalValeCompraInfo = item.InfoValeCompra.ToString("N2");
            qtdeEspacos2 = 16 - totalValeCompraInfo.Length;
            string totalValeCompraCalc = (item.InfoValeCompra - item.ValeCompra).ToString("N2");
            qtdeEspacos3 = 16 - totalValeCompraCalc.Length;
            printer.WriteLine("TOTAL Vale" + new string(' ', qtdeEspacos) + totalValeCompraString + new string(' ', qtdeEspacos2) + totalValeCompraInfo + new string(' ', qtdeEspacos3) + totalValeCompraCalc);
            printer.WriteLine(new string('-', 64));
            string totalNormal = (item.SaldoInicial + item.Suprimento + item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total - item.Sangria).ToString("N2");
            // 5 + 27 = 32.
            qtdeEspacos = 27 - totalNormal.Length;
            string totalTotalInfo = (item.InfoDinheiro + item.InfoCartao + item.InfoCheque + item.InfoCarteira + item.InfoPIX + item.InfoValeCompra).ToString("N2");
            qtdeEspacos2 = 16 - totalTotalInfo.Length;
            string totalTotalDif = (item.InfoDinheiro + item.InfoCartao + item.InfoCheque + item.InfoCarteira + item.InfoPIX + item.InfoValeCompra - (item.SaldoInicial + item.Suprimento + item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total - item.Sangria)).ToString("N2");
            qtdeEspacos3 = 16 - totalTotalDif.Length;
            // Not bold on this path. Every line is a plain WriteLine in condensed mode.
            printer.WriteLine("TOTAL" + new string(' ', qtdeEspacos) + totalNormal + new string(' ', qtdeEspacos2) + totalTotalInfo + new string(' ', qtdeEspacos3) + totalTotalDif);
            printer.WriteLine(new string('-', 64));
            qtdeEspacos = 51 - item.SaldoInicial.ToString("N2").Length;
            printer.WriteLine("SALDO INICIAL" + new string(' ', qtdeEspacos) + item.SaldoInicial.ToString("N2"));
            qtdeEspacos = 51 - (item.Dinheiro + item.Cheque + item.Cartao + item.Carteira + item.PIX + item.ValeCompra).ToString("N2").Length;
            printer.WriteLine("TOTAL VENDIDO" + new string(' ', qtdeEspacos) + (item.Dinheiro + item.Cheque + item.Cartao + item.Carteira + item.PIX + item.ValeCompra).ToString("N2"));
            qtdeEspacos = 49 - item.baixaCrediario.Total.ToString("N2").Length;
            printer.WriteLine("TOTAL CREDIARIO" + new string(' ', qtdeEspacos) + item.baixaCrediario.Total.ToString("N2"));
            qtdeEspacos = 53 - item.Suprimento.ToString("N2").Length;
            printer.WriteLine("SUPRIMENTOS" + new string(' ', qtdeEspacos) + item.Suprimento.ToString("N2"));
            // Negated, so the withdrawal total prints with a minus sign.
            qtdeEspacos = 56 - (item.Sangria * -1).ToString("N2").Length;
            printer.WriteLine("SANGRIAS" + new string(' ', qtdeEspacos) + (item.Sangria * -1).ToString("N2"));
            qtdeEspacos = 53 - (item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total +
                    item.SaldoInicial + item.Suprimento - item.Sangria).ToString("N2").Length;
            // Same SALDO FINAL terms as on the other receipts.
            printer.WriteLine("SALDO FINAL" + new string(' ', qtdeEspacos) + (item.Dinheiro + item.SaldoInicial + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total +
                    item.Suprimento - item.Sangria).ToString("N2"));
            printer.WriteLine(new string('=', 64));
            printer.WriteLine("OPERADOR: " + operador);
            printer.WriteLine("DATA E HORA DA IMPRESSAO: " + BLL.BLLGeral.DataHoraServidor.ToString("g"));
            printer.WriteLine(new string('=', 64));
            try
            {
                // The cut is queued after all the text.
                printer.PartialPaperCut();
                printer.PrintDocument(1);
            }
            catch (Exception ex)
            {
                // Shown and not rethrown.
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o comprovante de fechamento de caixa.\n" +
                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message +
                    "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes fechaCaixa.html to the startup folder, replacing any earlier copy, and opens it
        /// in the default browser.
        /// </summary>
        public void ImprimirFechamentoHTML(long idCaixa)
        {
            // Everything is inside the try. The catch below turns any failure into a new Exception
            // for the caller.
            try
            {
                // Refreshed first because the page links logotipo.png by relative path in the same
                // folder.
                GENOMA.BLL.BLLGeral.AtualizarLogoTipo();

                // Reloaded here, like on the receipts.
                GENOMA.Modelos.Caixas item = this.Exibir(idCaixa);

                // The people who opened and closed the till are looked up through the business
                // layer.
                BLLPessoas bllPessoa = new BLLPessoas();

                BLLLancamentos bllLancamentos = new BLLLancamentos();

                // The opener must resolve to a person, because abertura.Nome is read without a
                // null check.
                GENOMA.Modelos.Pessoas abertura = bllPessoa.Exibir(item.idPessoaA);
                // Null for a till not yet closed; the FECHAMENTO row below checks for that and
                // prints empty cells.
                GENOMA.Modelos.Pessoas fechamento = bllPessoa.Exibir(item.idPessoaF);

                // Both queries cover the session from Abertura to Fechamento. While the till is
                // still open (Fechamento null), the period collapses to the opening instant. The
                // idCaixa subquery keeps only entries of this till, and idTitulo is null excludes
                // entries tied to titles.
                DataTable creditos = bllLancamentos.Relatorio(item.idConta, item.Abertura, (item.Fechamento == null ? item.Abertura : (DateTime)item.Fechamento), "where idLancamento in (select idLancamento from Lancamentos where idCaixa = " + item.idCaixa.ToString() + ") and idTitulo is null and DC = 'D'", "EMISSAO");
                // This table holds the DC = 'C' rows, and they are listed below under 05
                // SUPRIMENTO. The DC = 'D' rows in the table above are listed under 06 SANGRIA, so
                // the two variables are read in that order.
                DataTable debitos = bllLancamentos.Relatorio(item.idConta, item.Abertura, (item.Fechamento == null ? item.Abertura : (DateTime)item.Fechamento), "where idLancamento in (select idLancamento from Lancamentos where idCaixa = " + item.idCaixa.ToString() + ") and idTitulo is null and DC = 'C'", "EMISSAO");

                // fechaCaixa.html replaces any earlier copy. StreamWriter writes UTF-8 by default,
                // which matches the meta charset.
                StreamWriter arq = new StreamWriter(Application.StartupPath + "\\fechaCaixa.html", false);

                arq.WriteLine("<html>");
                arq.WriteLine("\t<head>");
                arq.WriteLine("\t\t<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                arq.WriteLine("\t\t<title>.:: Fechamento de Caixa ::.</title>");
                arq.WriteLine("\t</head>");
                arq.WriteLine("\t<body>");
                // Header table: the logo in a 240px cell, and the company details in the 750px
                // cell beside it.
                arq.WriteLine("\t\t<table style='border-collapse: collapse; border:1px; width:990px'>");
                arq.WriteLine("\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Center' width='240'>");
                arq.WriteLine("\t\t\t\t\t<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='200px' height='63px' />");
                arq.WriteLine("\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='750'>");
                arq.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:14px; font-weight:bold'>" + GENOMA.Modelos.Util.EmitentePadrao.RazaoSocial + "</font><br>");
                arq.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + GENOMA.Modelos.Util.EmitentePadrao.Logradouro + ", " + GENOMA.Modelos.Util.EmitentePadrao.Numero + " - " + GENOMA.Modelos.Util.EmitentePadrao.Bairro + "</font><br>");
                // This page shows city/state (Estado), CEP, CNPJ and IE, fields that the receipts
                // do not print.
                arq.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + GENOMA.Modelos.Util.EmitentePadrao.Cidade + "/" + GENOMA.Modelos.Util.EmitentePadrao.Estado + " - CEP: " + GENOMA.Modelos.Util.EmitentePadrao.CEP + "</font><br>");
                arq.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>CNPJ: " + GENOMA.Modelos.Util.EmitentePadrao.CNPJ + " - INSC.EST: " + GENOMA.Modelos.Util.EmitentePadrao.IE + "</font><br>");
                // Phone, fax and mobile, in one line.
                arq.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>FONE: " + GENOMA.Modelos.Util.EmitentePadrao.Fone + " / FAX: " + GENOMA.Modelos.Util.EmitentePadrao.Fax + " / CELULAR: " + GENOMA.Modelos.Util.EmitentePadrao.Celular + "</font>");
                arq.WriteLine("\t\t\t\t</td>");
                arq.WriteLine("\t\t\t</tr>");
                arq.WriteLine("\t\t</table>");
                arq.WriteLine("\t\t<hr>");
                arq.WriteLine("<font face='Calibri' style='font-size:26px; font-weight:bold'>Fechamento de Caixa</font><br>");
                arq.WriteLine("<font face='Calibri' style='font-size:20px'>Caixa Nº " + item.idCaixa.ToString() + "</font><br>");
                // The generation time comes from the server clock. The user name is reformatted
                // with toPrimeiraMaiuscula.
                arq.WriteLine("<font face='Calibri' style='font-size:12px'>Relatório gerado dia " + GENOMA.BLL.BLLGeral.DataHoraServidor.ToString("g") + " por " + Auxiliar.Converter.toPrimeiraMaiuscula(GENOMA.Modelos.Util.UsuarioAtual.Nome) + "</font><br><br>");
                arq.WriteLine("\t\t<div style='position:static'>");
                // Operations table: one row for the opening and one for the closing, each with its
                // time and user.
                arq.WriteLine("\t\t\t<table style='border:1px solid black; width:990px; border-collapse:collapse'>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='left' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>OPERAÇÃO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>DATA E HORA</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='left' width='690'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>USUÁRIO RESPONSÁVEL</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>ABERTURA</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='center' width='150'>");
                // The opening time in the "G" format of the current culture.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.Abertura.ToString("G") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='690'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + abertura.Nome + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>FECHAMENTO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='center' width='150'>");
                // Empty when Fechamento is null. The receipts instead print DateTime.MinValue
                // through Convert.ToDateTime.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (item.Fechamento != null ? ((DateTime)item.Fechamento).ToString("G") : string.Empty) + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='690'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (fechamento != null ? fechamento.Nome : string.Empty) + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t</table>");
                arq.WriteLine("\t\t\t<br/>");
                // Main TIPO / VALOR table, with sections numbered 01 to 07. Second-level rows are
                // indented 50px and third-level rows 85px.
                arq.WriteLine("\t\t\t<table style='border:1px solid black; width:990px; border-collapse:collapse'>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>TIPO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>VALOR</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>01.&nbsp;ABERTURA</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border-right:1px solid black;' align='right' width='150'>");
                // Section 01, the opening balance, in bold.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.SaldoInicial.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>02.&nbsp;VENDAS</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border-right:1px solid black;' align='right' width='150'>");
                // The sales total from detalhesVendas. Its parts follow as 02.1 to 02.6.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.detalhesVendas.Total.ToString("N2") + "</font>");
                // This row is closed with </td> only. The next <tr> starts without closing it, and
                // browsers repair the table.
                arq.WriteLine("\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 50px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>02.1.&nbsp;PIX</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.detalhesVendas.PIX.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 50px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>02.2.&nbsp;DINHEIRO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.detalhesVendas.Dinheiro.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 50px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>02.3.&nbsp;CHEQUE</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.detalhesVendas.Cheque.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 50px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>02.4.&nbsp;CARTÕES</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                // detalhesVendas.Cartao is the card subtotal. Its credit and debit parts follow as
                // 02.4.1 and 02.4.2.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.detalhesVendas.Cartao.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 85px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>02.4.1.&nbsp;CARTÃO DE CRÉDITO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.detalhesVendas.CCredito.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 85px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>02.4.2.&nbsp;CARTÃO DE DÉBITO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.detalhesVendas.CDebito.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 50px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>02.5.&nbsp;CARTEIRA</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                // The Carteira subtotal, followed by one numbered row per wallet detail.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.detalhesVendas.Carteira.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                // Numbers the wallet detail rows 02.5.1, 02.5.2 and so on; post-increment uses the
                // value before adding.
                int c = 1;
                foreach (GENOMA.Modelos.DetalhesCarteira det in item.detalhesVendas.detalhesCarteira)
                {
                    arq.WriteLine("\t\t\t\t<tr>");
                    arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 85px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                    // The page prints det.DescFull, while the Bematech receipt prints
                    // det.Descricao.
                    arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>02.5." + c++.ToString() + ".&nbsp;" + det.DescFull + "</font>");
                    arq.WriteLine("\t\t\t\t\t</td>");
                    arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                    arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + det.Valor.ToString("N2") + "</font>");
                    arq.WriteLine("\t\t\t\t\t</td>");
                    arq.WriteLine("\t\t\t\t</tr>");
                }
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 50px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>02.6.&nbsp;VALE-COMPRA</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                // Section 02.6, vouchers used as payment on sales.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.detalhesVendas.ValeCompra.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>03.&nbsp;VENDAS DE VALES-COMPRA</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border-right:1px solid black;' align='right' width='150'>");
                // Voucher sales from detalhesVales, with PIX, cash and card parts. There is no
                // cheque line.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.detalhesVales.Total.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 50px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>03.1.&nbsp;PIX</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.detalhesVales.PIX.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 50px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>03.2.&nbsp;DINHEIRO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.detalhesVales.Dinheiro.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 50px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>03.3.&nbsp;CARTÕES</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.detalhesVales.Cartao.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 85px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>03.3.1.&nbsp;CARTÃO DE CRÉDITO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.detalhesVales.CCredito.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 85px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>03.3.2.&nbsp;CARTÃO DE DÉBITO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.detalhesVales.CDebito.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>04.&nbsp;RECEBIMENTO DO CREDIÁRIO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border-right:1px solid black;' align='right' width='150'>");
                // Section 04, credit-sale receipts from baixaCrediario.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.baixaCrediario.Total.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 50px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>04.1.&nbsp;PIX</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.baixaCrediario.PIX.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 50px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>04.2.&nbsp;DINHEIRO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.baixaCrediario.Dinheiro.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 50px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>04.3.&nbsp;CHEQUE</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.baixaCrediario.Cheque.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 50px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>04.4.&nbsp;CARTÕES</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                // baixaCrediario.Cartao is the card subtotal here. The receipts use CCredito and
                // CDebito instead.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.baixaCrediario.Cartao.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 85px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>04.4.1.&nbsp;CARTÃO DE CRÉDITO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.baixaCrediario.CCredito.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 85px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>04.4.2.&nbsp;CARTÃO DE DÉBITO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:11px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.baixaCrediario.CDebito.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>05.&nbsp;SUPRIMENTO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border-right:1px solid black;' align='right' width='150'>");
                // Section 05 total. The detail rows after it come from the table of DC = 'C' rows.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.Suprimento.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                // A shared counter for the two detail lists, set back to zero before the second
                // one.
                int count = 0;
                // Rows are numbered 05.1, 05.2 and so on by pre-incrementing count from zero. No
                // rows means only the 05 total line appears.
                foreach (System.Data.DataRow dr in debitos.Rows)
                {
                    arq.WriteLine("\t\t\t\t<tr>");
                    arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 50px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                    // Example: the first row reads "05.1." followed by its Historico.
                    arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>05." + ++count + ".&nbsp;" + dr["Historico"].ToString() + "</font>");
                    arq.WriteLine("\t\t\t\t\t</td>");
                    arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                    // Valor goes through Convert.ToDecimal, so a non-numeric or DBNull value
                    // throws and ends in the catch below.
                    arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Convert.ToDecimal(dr["Valor"]).ToString("N2") + "</font>");
                    arq.WriteLine("\t\t\t\t\t</td>");
                    arq.WriteLine("\t\t\t\t</tr>");
                }
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>06.&nbsp;SANGRIA</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border-right:1px solid black;' align='right' width='150'>");
                // The sangria total, printed negated.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (item.Sangria * -1).ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                // Reset so the sangria detail starts again at 06.1.
                count = 0;
                foreach (System.Data.DataRow dr in creditos.Rows)
                {
                    arq.WriteLine("\t\t\t\t<tr>");
                    arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 50px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Left' width='840'>");
                    arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>06." + ++count + ".&nbsp;" + dr["Historico"].ToString() + "</font>");
                    arq.WriteLine("\t\t\t\t\t</td>");
                    arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-size:13px; border-right:1px solid black; border-top:1px dashed black;' align='Right' width='150'>");
                    arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Convert.ToDecimal(dr["Valor"]).ToString("N2") + "</font>");
                    arq.WriteLine("\t\t\t\t\t</td>");
                    arq.WriteLine("\t\t\t\t</tr>");
                }
                arq.WriteLine("\t\t\t\t<tr>");
                // Section 07 total row, in a darker shade.
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:17px; border-top:1px solid black; border-right:1px solid black; background:#A9A9A9;' align='right' width='840'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>07.&nbsp;TOTAL&nbsp;→</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:17px; border-top:1px solid black; border-right:1px solid black; background:#EBEBEB;' align='Right' width='150'>");
                // The 07 total uses TotalVendasGeral for sales. The SALDO FINAL cell later sums
                // the individual payment types instead.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (item.SaldoInicial + item.TotalVendasGeral + item.baixaCrediario.Total + item.Suprimento - item.Sangria).ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t</table>");
                arq.WriteLine("\t\t\t<br/>");
                // Same calculated / informed / difference formulas as the receipts. Difference is
                // informed minus calculated, so positive means more was counted than expected.
                string dinheiroFormaPagrCalc = (item.Dinheiro + item.SaldoInicial + item.baixaCrediario.Dinheiro + item.Suprimento - item.Sangria).ToString("N2");
                string dinheiroFormaPagrInfo = item.InfoDinheiro.ToString("N2");
                string dinheiroFormaPagrDif = (item.InfoDinheiro - (item.Dinheiro + item.SaldoInicial + item.Suprimento + item.baixaCrediario.Dinheiro - item.Sangria)).ToString("N2");
                // Card calculated total: card sales plus card credit-sale receipts.
                string cartaoFormaPagrCalc = (item.Cartao + item.baixaCrediario.CCredito + item.baixaCrediario.CDebito).ToString("N2");
                string cartaoFormaPagrInfo = item.InfoCartao.ToString("N2");
                string cartaoFormaPagrDif = (item.InfoCartao - (item.Cartao + item.baixaCrediario.CCredito + item.baixaCrediario.CDebito)).ToString("N2");
                string chequeFormaPagrCalc = (item.Cheque + item.baixaCrediario.Cheque).ToString("N2");
                string chequeFormaPagrInfo = item.InfoCheque.ToString("N2");
                string chequeFormaPagrDif = (item.InfoCheque - (item.Cheque + item.baixaCrediario.Cheque)).ToString("N2");
                string carteiraFormaPagrCalc = item.Carteira.ToString("N2");
                string carteiraFormaPagrInfo = item.InfoCarteira.ToString("N2");
                string carteiraFormaPagrDif = (item.InfoCarteira - item.Carteira).ToString("N2");
                // PIX uses TotalPIX, as on the receipts.
                string pixFormaPagrCalc = item.TotalPIX.ToString("N2");
                string pixFormaPagrInfo = item.InfoPIX.ToString("N2");
                string pixFormaPagrDif = (item.InfoPIX - item.TotalPIX).ToString("N2");
                string valeFormaPagrCalc = item.ValeCompra.ToString("N2");
                string valeFormaPagrInfo = item.InfoValeCompra.ToString("N2");
                string valeFormaPagrDif = (item.InfoValeCompra - item.ValeCompra).ToString("N2");
                // The grand calculated total, shown under CALCULADO on the 14 row.
                string totalFormaPagrCalc = (item.SaldoInicial + item.Suprimento + item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total - item.Sangria).ToString("N2");
                string totalFormaPagrInfo = (item.InfoDinheiro + item.InfoCartao + item.InfoCheque + item.InfoCarteira + item.InfoPIX + item.InfoValeCompra).ToString("N2");
                string totalFormaPagrDif = (item.InfoDinheiro + item.InfoCartao + item.InfoCheque + item.InfoCarteira + item.InfoPIX + item.InfoValeCompra - (item.SaldoInicial + item.Suprimento + item.Dinheiro + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total - item.Sangria)).ToString("N2");
                // One table carries two grids side by side. Payment forms (calculated, informed,
                // difference) are on the left, then a 20px empty spacer cell, then the final
                // summary (label, value) on the right. Each row pairs one line of each grid.
                arq.WriteLine("\t\t\t<table style='width:990px; border-collapse:collapse'>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border:1px solid black;' align='left' width='285'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>FORMAS DE PAGAMENTO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border:1px solid black;' align='center' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>CALCULADO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border:1px solid black;' align='center' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>INFORMADO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border:1px solid black;' align='center' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>DIFERENÇA</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='border-collapse:collapse;' width='20'></td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border:1px solid black;' align='center' width='285'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>RESUMO FINAL</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border:1px solid black;' align='center' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>VALOR</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border:1px solid black;' align='left' width='285'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>08.&nbsp;TOTAL DINHEIRO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + dinheiroFormaPagrCalc + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + dinheiroFormaPagrInfo + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + dinheiroFormaPagrDif + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='border-collapse:collapse;' width='20'></td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border:1px solid black;' align='left' width='285'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>14.&nbsp;SALDO INICIAL</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.SaldoInicial.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border:1px solid black;' align='left' width='285'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>09.&nbsp;TOTAL CARTÃO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + cartaoFormaPagrCalc + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + cartaoFormaPagrInfo + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + cartaoFormaPagrDif + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='border-collapse:collapse;' width='20'></td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border:1px solid black;' align='left' width='285'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>15.&nbsp;TOTAL VENDIDO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                // TOTAL VENDIDO here is TotalVendasGeral. The receipts add the six payment-type
                // fields instead.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.TotalVendasGeral.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border:1px solid black;' align='left' width='285'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>10.&nbsp;TOTAL CHEQUE</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + chequeFormaPagrCalc + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + chequeFormaPagrInfo + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + chequeFormaPagrDif + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='border-collapse:collapse;' width='20'></td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border:1px solid black;' align='left' width='285'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>16.&nbsp;TOTAL CREDIÁRIO</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                // The credit-sale receipts total from baixaCrediario.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + item.baixaCrediario.Total.ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border:1px solid black;' align='left' width='285'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>11.&nbsp;TOTAL CARTEIRA</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + carteiraFormaPagrCalc + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + carteiraFormaPagrInfo + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + carteiraFormaPagrDif + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='border-collapse:collapse;' width='20'></td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border:1px solid black;' align='left' width='285'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>17.&nbsp;SUPRIMENTOS - SANGRIAS</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                // Net of supplies and withdrawals. For example, 20 supplied and 80 withdrawn
                // prints -60.00.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (item.Suprimento - item.Sangria).ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border:1px solid black;' align='left' width='285'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>12.&nbsp;TOTAL PIX</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + pixFormaPagrCalc + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + pixFormaPagrInfo + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + pixFormaPagrDif + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='border-collapse:collapse;' width='20'></td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border:1px solid black;' align='left' width='285'>");
                // The right-hand cells are left empty on the PIX and vale rows, which keeps the
                // grid aligned.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'></font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'></font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border:1px solid black;' align='left' width='285'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>13.&nbsp;TOTAL VALE COMPRA</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + valeFormaPagrCalc + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + valeFormaPagrInfo + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + valeFormaPagrDif + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='border-collapse:collapse;' width='20'></td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border:1px solid black;' align='left' width='285'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'></font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-weight:bold; font-size:15px; border:1px solid black;' align='right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'></font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t\t<tr>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:17px; border-top:1px solid black; border:1px solid black; background:#A9A9A9;' align='right' width='285'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>14.&nbsp;TOTAL&nbsp;→</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:17px; border-top:1px solid black; border:1px solid black; background:#EBEBEB;' align='Right' width='100'>");
                // The grand calculated total.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + totalFormaPagrCalc + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:17px; border-top:1px solid black; border:1px solid black; background:#EBEBEB;' align='Right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + totalFormaPagrInfo + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:17px; border-top:1px solid black; border:1px solid black; background:#EBEBEB;' align='Right' width='100'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + totalFormaPagrDif + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='border-collapse:collapse;' width='20'></td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:17px; border-top:1px solid black; border:1px solid black; background:#A9A9A9;' align='right' width='285'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>17.&nbsp;SALDO FINAL&nbsp;→</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:17px; border-top:1px solid black; border:1px solid black; background:#EBEBEB;' align='Right' width='100'>");
                // Same terms as totalFormaPagrCalc in another order, so this cell shows the same
                // amount as the CALCULADO total.
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (item.Dinheiro + item.SaldoInicial + item.Cartao + item.Cheque + item.Carteira + item.PIX + item.ValeCompra + item.baixaCrediario.Total + item.Suprimento - item.Sangria).ToString("N2") + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t</table>");
                arq.WriteLine("\t\t\t<br/><br/><br/>");
                arq.WriteLine("\t\t\t<table style='border-collapse: collapse; border:1px; width:990px'>");
                arq.WriteLine("\t\t\t\t<tr>");
                // Two signature lines drawn as top borders, separated by a 190px empty cell.
                arq.WriteLine("\t\t\t\t\t<td style='border-collapse: collapse; border-top:1px solid #000000; padding: 2px 4px 2px 4px;' align='center' width='400'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px'>SUPERVISOR</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t\t<td style='border-collapse:collapse;' width='190'></td>");
                arq.WriteLine("\t\t\t\t\t<td style='border-collapse: collapse; border-top:1px solid #000000; padding: 2px 4px 2px 4px;' align='center' width='400'>");
                arq.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px'>REPONSÁVEL&nbsp;PELO&nbsp;CAIXA&nbsp;Nº&nbsp;" + item.idCaixa.ToString() + "</font>");
                arq.WriteLine("\t\t\t\t\t</td>");
                arq.WriteLine("\t\t\t\t</tr>");
                arq.WriteLine("\t\t\t</table>");
                arq.WriteLine("\t\t\t<br/><br/>");
                arq.WriteLine("\t\t\t<table style='border-collapse: collapse; border:1px; width:990px'>");
                // Observations area: a label and four dashed rows left blank.
                arq.WriteLine("\t\t\t\t<tr><td style='padding: 2px 4px 2px 4px; font-size:13px;' align='Left' width='990'><font face='Calibri' style='font-size:14px; font-weight:bold;'>OBSERVAÇÕES:</font></td></tr>");
                arq.WriteLine("\t\t\t\t<tr><td style='padding: 2px 4px 2px 50px; font-size:13px; border-top:1px dashed black;' align='Left' width='990'><br/><br/></td></tr>");
                arq.WriteLine("\t\t\t\t<tr><td style='padding: 2px 4px 2px 50px; font-size:13px; border-top:1px dashed black;' align='Left' width='990'><br/><br/></td></tr>");
                arq.WriteLine("\t\t\t\t<tr><td style='padding: 2px 4px 2px 50px; font-size:13px; border-top:1px dashed black;' align='Left' width='990'><br/><br/></td></tr>");
                arq.WriteLine("\t\t\t\t<tr><td style='padding: 2px 4px 2px 50px; font-size:13px; border-top:1px dashed black;' align='Left' width='990'></td></tr>");
                arq.WriteLine("\t\t\t</table>");
                arq.WriteLine("\t\t</div>");
                arq.WriteLine("\t\t<br>");
                arq.WriteLine("\t\t<hr>");
                // The footer uses EmitentePadrao.Apelido and the local clock. The generation line
                // above uses the server time.
                arq.WriteLine("       <font face='Calibri' style='font-size:10px'>" + GENOMA.Modelos.Util.EmitentePadrao.Apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
                arq.WriteLine("\t</body>");
                arq.WriteLine("</html>");

                // Closed before launching the browser, so the file is flushed and unlocked when it
                // is read.
                arq.Close();
                arq.Dispose();

                Process pro = new Process();
                // Opened through the shell, as with the voucher page.
                pro.StartInfo = new ProcessStartInfo(Application.StartupPath + "\\fechaCaixa.html");
                pro.StartInfo.UseShellExecute = true;
                pro.Start();
            }
            catch (Exception e)
            {
                // Callers get a plain Exception carrying only the message. The original exception
                // is not attached as InnerException.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Tills in the date range, as the DAL returns them. Whether the bounds are inclusive is
        /// decided there.
        /// </summary>
        public List<GENOMA.Modelos.Caixas> RelatCaixa(DateTime dataIni, DateTime dataFim)
        {
            DALCaixas dal = new DALCaixas();
            return dal.RelatCaixa(dataIni, dataFim);
        }
    }
}
