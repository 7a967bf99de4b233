/*
 * Builds a printable receipt for one title as an HTML page, writes it to recibo.html in the
 * application's startup folder, and opens that file with the program the operating system has
 * registered for it. Recibo first refreshes the logo, loads the title and stops quietly if it has
 * no payment data. It then loads the related person and either reuses the title's stored receipt
 * number or obtains a new one from EnumerarRecibo. The title's RP value picks one of two layouts:
 * the company receiving from the person, or the person receiving from the company. Text fields go
 * through the Html helper before being written, while numbers and dates are formatted in the
 * current culture. The receipt number is copied back onto the in-memory title only after the page
 * is written, which the reprint marker depends on.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;

using GENOMA.Modelos;
using GENOMA.DAL;
using Auxiliar;

namespace GENOMA.BLL
{
    public partial class BLLTitulos : BLL.Base.Classes.BusinessBase<Titulos, DALTitulos>
    {
        #region Impressão

        #region Recibo

        /// <summary>
        /// Converts any value to text and HTML-escapes it so that data cannot break the markup.
        /// Convert.ToString turns a null reference into an empty string, so a null field prints as
        /// an empty cell. WebUtility.HtmlEncode escapes characters such as &lt;, &gt;, &amp; and
        /// quotes; for example, a name "A &amp; B" is written as "A &amp;amp; B" and displays
        /// correctly.
        /// </summary>
        private static string Html(object valor) => WebUtility.HtmlEncode(Convert.ToString(valor));

        /// <summary>
        /// Imprime o recibo de um título.
        /// </summary>
        /// <param name="idTitulo">Codigo interno do título.</param>
        public void Recibo(long idTitulo)
        {
            //Atualizando o arquivo físico de imagem do logotipo
            BLLGeral.AtualizarLogoTipo();

            //Exibindo os dados do título
            Titulos t = Exibir(idTitulo, false);

            //Verificando se o título possui a propriedade de dados de pagamento.
            if (t.DadosPagamento == null) return;

            //Instânciando e exibindo os dados da pessoa
            BLLPessoas bllp = new BLLPessoas();
            // The person is looked up from the title's idPessoa. In the first layout this person
            // is the payer; in the second layout this person is the one issuing the receipt.
            Pessoas p = bllp.Exibir(t.idPessoa);

            //Verifica se o título possui seu número de recibo
            int NumRec;
            // A positive NumRec means a receipt was already issued for this title, so the same
            // number is printed again. Otherwise the number returned by EnumerarRecibo is used.
            // The title's NumRec itself stays unchanged until the last line of the method, and the
            // footer relies on that to decide whether to print the "2ª VIA" mark.
            if (t.NumRec > 0)
                NumRec = t.NumRec; //Recupera o ultimo número de recibo emitido
            else
                NumRec = EnumerarRecibo(t.idTitulo); //Enumera o número do recibo

            //Escrevendo o conteúdo do recibo relativo ao pagamento de uma conta a receber
            StreamWriter Grava = new StreamWriter(Application.StartupPath + "\\recibo.html", false);

            // Any RP value other than exactly "P", including null, takes this layout. Here the
            // default issuer (EmitentePadrao) heads the receipt and states that it received the
            // amount from the person. The else branch reverses the roles: the person heads the
            // receipt and states that they received from the issuer.
            if (t.RP != "P")
            {
                //Escrevendo o código HTML do topo do recibo
                Grava.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>.:: RECIBO ::.</title>");
                // style1 is used for the small column captions and style2 for the values under
                // them. The other layout defines the same two class names with larger sizes (12px
                // and 20px), so cells that share a class still differ in size between the two
                // layouts.
                Grava.WriteLine("<style type='text/css'>.style1 { font-size: 10px; } .style2 { font-size: 14px; }</style></head><center><body>");

                //Escrevendo o código HTML do cabeçalho do recibo
                Grava.WriteLine("<table style='width:800px; height:45px; border-collapse: collapse'>");

                // The header is a three-column table. The logo sits on the left, the issuer's name
                // and address are in the middle, and the receipt number box is on the right.
                Grava.WriteLine("\t<tr>");
                // The image is referenced by a relative path, so the browser resolves it against
                // the folder that contains recibo.html, which is the application startup folder.
                // The logo refresh at the start of Recibo runs before this page is opened. If the
                // image cannot be loaded, the browser shows the alt text instead.
                Grava.WriteLine("\t\t<td style='width:150px; height:45px' rowspan='4'><img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='143px' height='45px' /></td>");
                // The issuer's company name comes from the shared Modelos.Util.EmitentePadrao
                // object. It is HTML-encoded like the address fields below it.
                Grava.WriteLine("\t\t<td style='width:560px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold'>" + Html(Modelos.Util.EmitentePadrao.RazaoSocial) + "</td>");
                Grava.WriteLine("\t\t<td style='width:90px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold; color: #FFFFFF; background-color: #333333; border:1px solid black' align='center'>Nº do recibo:</td>");
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("\t<tr>");
                // The address line is built as street, number, then district. Each part is encoded
                // separately, so a null part just leaves a gap between the separators.
                Grava.WriteLine("\t\t<td style='width:560px; height:15px; font-family:Calibri; font-size:12px'>" + Html(Modelos.Util.EmitentePadrao.Logradouro) + ", " + Html(Modelos.Util.EmitentePadrao.Numero) + " - " + Html(Modelos.Util.EmitentePadrao.Bairro) + "</td>");
                // In this layout the receipt number is written as a plain integer, for example 57.
                // The other layout pads it through Converter.toCodigo.
                Grava.WriteLine("\t\t<td style='width:90px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold; color: #FF0000; border:1px solid black' align='center'>" + NumRec.ToString() + "</td>");
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("\t<tr>");
                // The postal code, city and phone are all taken from the issuer record, the same
                // as the address line above.
                Grava.WriteLine("\t\t<td style='width:560px; height:15px; font-family:Calibri; font-size:12px'>CEP: " + Html(Modelos.Util.EmitentePadrao.CEP) + " - " + Html(Modelos.Util.EmitentePadrao.Cidade) + " - FONE: " + Html(Modelos.Util.EmitentePadrao.Fone) + "</td>");
                Grava.WriteLine("\t\t<td style='width:90px;'></td>\t");
                Grava.WriteLine("\t</tr>");

                // Ends the header. Each block below is a separate 800px table, so the column
                // widths in one block do not affect the next.
                Grava.WriteLine("</table>");

                //Escrevendo o código HTML do corpo do recibo
                Grava.WriteLine("<font face='Calibri' style='font-size:8px'>&nbsp;</font><br />");

                // The RECIBO banner cell spans two rows, so the caption row and the value row for
                // date and amount stack beside it. The widths add up to 400 + 200 + 200 = 800.
                Grava.WriteLine("<table style='width:800px; border-collapse:collapse'>");
                Grava.WriteLine("\t<tr>");
                Grava.WriteLine("\t\t<td style='width:400px; height:26px; border:1px solid black; background-color: #333333; font-family:Calibri; font-size:30px; font-weight:bold; color: #FFFFFF;' rowspan='2' align='center'>R&nbsp;E&nbsp;C&nbsp;I&nbsp;B&nbsp;O</td>");
                Grava.WriteLine("\t\t<td style='width:200px; height:10px; border-top:1px solid black; border-right:1px solid black; font-family:Calibri; font-weight:bold; background-color:gainsboro' align='center' class='style1'>Data do recebimento</td>");
                Grava.WriteLine("\t\t<td style='width:200px; height:10px; border-top:1px solid black; border-right:1px solid black; font-family:Calibri; font-weight:bold; background-color:gainsboro' align='center' class='style1'>Valor recebido</td>");
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("\t<tr>");
                // The receipt date is the title's DataBaixa, passed through Convert.ToDateTime,
                // which maps a null value to DateTime.MinValue rather than throwing.
                // ToShortDateString then formats it with the current culture.
                Grava.WriteLine("\t\t<td style='width:200px; height:16px; border-bottom:1px solid black; border-right:1px solid black; font-family:Calibri; font-size:20px; font-weight:bold; background-color:gainsboro' align='center'>" + Convert.ToDateTime(t.DataBaixa).ToShortDateString() + "</td>");
                // The amount received is TotalInformado plus TarifaCartao, formatted as currency
                // for the current culture. For example, 100.00 plus a card fee of 3.50 shows
                // 103.50 with the culture's currency symbol. The same sum appears in words below,
                // in the "Valor recebido" cell, and inside the cash column.
                Grava.WriteLine("\t\t<td style='width:200px; height:16px; border-bottom:1px solid black; border-right:1px solid black; font-family:Calibri; font-size:20px; font-weight:bold; background-color:gainsboro' align='center'>" + (t.DadosPagamento.TotalInformado + t.DadosPagamento.TarifaCartao).ToString("C2") + "</td>");
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("</table>");

                // This is the free-text declaration paragraph, with justified text in a single
                // full-width cell.
                Grava.WriteLine("<table style='width:800px; height:50px'>");
                Grava.WriteLine("\t<tr>");
                Grava.WriteLine("\t<td style='width:800px; height:45px; font-family:Calibri; font-size:14px; text-align: justify;'>");
                // The person's name is encoded, while idAuxiliar is a number printed through
                // ToString. The same identifier is repeated in the payer block below.
                Grava.WriteLine("\t\tRecebemos de <font style='font-weight:bold; font-style: italic;'>" + Html(p.Nome) + "</font>, identificação <font style='font-weight:bold; font-style: italic;'>" + p.idAuxiliar.ToString() + "</font>, a importancia de");
                // Converter.toExtenso receives the same amount as the currency box above, along
                // with the singular and plural unit names. Its result is upper-cased and written
                // without HTML encoding, and the document reference that follows is encoded.
                Grava.WriteLine("\t\t<font style='font-weight:bold; font-style: italic;'>" + (Converter.toExtenso(t.DadosPagamento.TotalInformado + t.DadosPagamento.TarifaCartao, "real", "reais", "centavo", "centavos", true).ToUpper()) + "</font>, referente ao documento <font style='font-weight:bold; font-style: italic;'>" + Html(t.Documento) + "</font>.</td>");
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("</table>");

                // The payer block has four caption cells and four value cells. The address column
                // gets 470px, so 70 + 130 + 130 + 470 = 800.
                Grava.WriteLine("<table style='width:800px; border-collapse:collapse'>");
                Grava.WriteLine("\t<tr>");
                Grava.WriteLine("\t\t<td style='width:800px; border:1px solid black; color: #FFFFFF; background-color: #333333; font-family:Calibri; font-size:12px; font-style: italic; font-weight: bold;' colspan='4'>Dados do pagador</td>");
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("\t<tr>");
                Grava.WriteLine("\t\t<td style='width:70px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Identificação</td>");
                // When p.Pessoa equals "F", the captions read CPF and RG; any other value,
                // including null, gives CNPJ and Inscrição Estadual. This layout tests p.Pessoa,
                // while the other layout tests p.Fisica.
                Grava.WriteLine("\t\t<td style='width:130px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;" + ((p.Pessoa == "F") ? "CPF" : "CNPJ") + "</td>");
                Grava.WriteLine("\t\t<td style='width:130px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;" + ((p.Pessoa == "F") ? "RG" : "Inscrição Estadual") + "</td>");
                Grava.WriteLine("\t\t<td style='width:470px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1' colspan='5'>&nbsp;&nbsp;Endereço de Cobrança</td>");
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("\t<tr>");
                // The identification value is the same idAuxiliar that appears in the declaration
                // paragraph.
                Grava.WriteLine("\t\t<td style='width:70px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + p.idAuxiliar.ToString() + "</td>");
                Grava.WriteLine("\t\t<td style='width:130px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + Html(p.CPFCNPJ) + "</td>");
                // The IE field is always printed. For a person marked "F", the issuing body and
                // its state are appended as "OE/OEUF"; for others, nothing is added after the
                // space.
                Grava.WriteLine("\t\t<td style='width:130px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + Html(p.IE) + " " + ((p.Pessoa == "F") ? Html(p.OE) + "/" + Html(p.OEUF) : "") + "</td>");
                // When the person has no billing address, an empty cell with the same borders is
                // written instead. This keeps four cells in the row so it lines up with the
                // captions.
                if (p.EnderecoCobranca != null)
                    Grava.WriteLine("\t\t<td style='width:470px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' class='style2'>&nbsp;&nbsp;" + Html(p.EnderecoCobranca.Logradouro) + ", " + Html(p.EnderecoCobranca.Numero) + " - CEP: " + Html(p.EnderecoCobranca.CEP) + "</br>&nbsp;&nbsp;" + Html(p.EnderecoCobranca.Bairro) + " - " + Html(p.EnderecoCobranca.Cidade) + "/" + Html(p.EnderecoCobranca.idUF) + "</td>");
                else
                    Grava.WriteLine("\t\t<td style='width:470px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' class='style2'></td>");
                // Closes the payer value row. The table closes right after it, so the document
                // details start in a fresh table with its own column grid.
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("</table>");

                // The document table uses an eight-column grid of 100px cells. The later sections
                // inside this same table use colspan so that their cells still line up with those
                // eight columns.
                Grava.WriteLine("<table style='width:800px; border-collapse:collapse'>");
                Grava.WriteLine("\t<tr>");
                // The section title spans all eight columns. The same pattern is used for the
                // "Detalhamento do recibo" and "Forma de pagamento" titles further down in this
                // table.
                Grava.WriteLine("\t\t<td style='width:800px; border:1px solid black; color: #FFFFFF; background-color: #333333; font-family:Calibri; font-size:12px; font-style: italic; font-weight: bold;' colspan='8'>Detalhamento do documento</td>");
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("\t<tr>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Nº interno</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Emissão</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Vencimento inicial</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Vencimento atual</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Controle</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Portador</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Seu número</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Nosso número</td>");
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("\t<tr>");
                // The internal number is the title's own idTitulo, which is the same id passed
                // into Recibo.
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + t.idTitulo.ToString() + "</td>");
                // Emissão, initial due date and current due date are all plain DateTime values,
                // shown as short dates in the current culture. VencimentoOriginal and Vencimento
                // differ only when the due date was changed after issue.
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + t.Emissao.ToShortDateString() + "</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + t.VencimentoOriginal.ToShortDateString() + "</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + t.Vencimento.ToShortDateString() + "</td>");
                // NumControle is cut to its first 14 characters so it fits the 100px cell; for
                // example, a 16-character value keeps only characters 1 to 14. A null value counts
                // as length 0, so it skips Substring and reaches Html, which prints it empty.
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + Html((t.NumControle?.Length ?? 0) > 14 ? t.NumControle.Substring(0, 14) : t.NumControle) + "</td>");
                // Portador uses the same 14-character cut and the same handling of null as the
                // control number.
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + Html((t.Portador?.Length ?? 0) > 14 ? t.Portador.Substring(0, 14) : t.Portador) + "</td>");
                // BoletoNumeroDocumento is printed in full with no length limit.
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + Html(t.BoletoNumeroDocumento) + "</td>");
                // A null or empty BoletoNossoNumero becomes string.Empty before encoding, so the
                // cell is left blank.
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + Html((!string.IsNullOrEmpty(t.BoletoNossoNumero)) ? t.BoletoNossoNumero : string.Empty) + "</td>");
                Grava.WriteLine("\t</tr>");
                // The history caption and its text each span all eight columns.
                Grava.WriteLine("\t<tr><td style='width:100px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' colspan='8' class='style1'>&nbsp;&nbsp;Histórico</td></tr>");
                // The title's Historico is printed on a single encoded line, left-aligned, under
                // the caption row.
                Grava.WriteLine("\t<tr><td style='width:100px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' colspan='8' class='style2'>&nbsp;&nbsp;" + Html(t.Historico) + "</td></tr>");
                Grava.WriteLine("\t<tr>");
                // From here on, the monetary cells use N2 formatting, meaning two decimals with
                // group separators and no currency symbol, as the title text states.
                Grava.WriteLine("\t\t<td style='width:800px; border:1px solid black; color: #FFFFFF; background-color: #333333; font-family:Calibri; font-size:12px; font-style: italic; font-weight: bold;' colspan='8'>Detalhamento do recibo (valores expressos em reais)</td>");
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("\t<tr>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Valor principal</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Juros e multa</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Desconto/Dedução</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Taxas de cartório</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Outras despesas</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Total geral</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Valor recebido</td>");
                // The last caption depends on the sign of Diferenca. A negative value is labelled
                // "Crédito"; zero or a positive value is labelled "Restante".
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;" + ((t.DadosPagamento.Diferenca < 0) ? "Crédito" : "Restante") + "</td>");
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("\t<tr>");
                // Valor is the principal amount. N2 in a pt-BR culture would render 1234.5 as
                // 1.234,50.
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + t.DadosPagamento.Valor.ToString("N2") + "&nbsp;&nbsp;</td>");
                // Interest and fine are shown summed in a single cell here, while the other layout
                // prints them in separate columns.
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + (t.DadosPagamento.Juros + t.DadosPagamento.Multa).ToString("N2") + "&nbsp;&nbsp;</td>");
                // Discount and deduction are combined here. The other layout shows only Desconto
                // and has no Deducao column.
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + (t.DadosPagamento.Desconto + t.DadosPagamento.Deducao).ToString("N2") + "&nbsp;&nbsp;</td>");
                // The notary fee and other expenses appear only in this layout, each in its own
                // column.
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + t.DadosPagamento.TxCartorio.ToString("N2") + "&nbsp;&nbsp;</td>");
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + t.DadosPagamento.TxOutras.ToString("N2") + "&nbsp;&nbsp;</td>");
                // The grand total adds TarifaCartao to Total, in the same way the received amount
                // adds it to TotalInformado.
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + (t.DadosPagamento.Total + t.DadosPagamento.TarifaCartao).ToString("N2") + "&nbsp;&nbsp;</td>");
                // The received amount shown here repeats the sum printed in the currency box and
                // spelled out in words.
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + (t.DadosPagamento.TotalInformado + t.DadosPagamento.TarifaCartao).ToString("N2") + "&nbsp;&nbsp;</td>");
                // The difference is always shown as a non-negative number, and the caption above
                // supplies its meaning. For example, -5.00 is printed as 5.00 under "Crédito", and
                // 5.00 is printed as 5.00 under "Restante".
                Grava.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + ((t.DadosPagamento.Diferenca < 0) ? (t.DadosPagamento.Diferenca * -1).ToString("N2") : t.DadosPagamento.Diferenca.ToString("N2")) + "&nbsp;&nbsp;</td>");
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("\t<tr>");
                // The payment-method block is still inside the eight-column table. Its four cells
                // each use colspan='2', so they fill the eight columns.
                Grava.WriteLine("\t\t<td style='width:800px; border:1px solid black; color: #FFFFFF; background-color: #333333; font-family:Calibri; font-size:12px; font-style: italic; font-weight: bold;' colspan='8'>Forma de pagamento</td>");
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("\t<tr>");
                // Each caption cell spans two of the 100px columns, which gives it 200px.
                Grava.WriteLine("\t\t<td style='width:200px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1' colspan='2'>&nbsp;&nbsp;Dinheiro</td>");
                Grava.WriteLine("\t\t<td style='width:200px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1' colspan='2'>&nbsp;&nbsp;Cheques(s)</td>");
                Grava.WriteLine("\t\t<td style='width:200px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1' colspan='2'>&nbsp;&nbsp;Cartão de Crédito</td>");
                Grava.WriteLine("\t\t<td style='width:200px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1' colspan='2'>&nbsp;&nbsp;Cartão de Débito</td>");
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("\t<tr>");
                // The cash column adds TarifaCartao to Dinheiro. For example, Dinheiro 50.00 with
                // a fee of 2.00 shows 52.00.
                Grava.WriteLine("\t\t<td style='width:200px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2' colspan='2'>" + (t.DadosPagamento.Dinheiro + t.DadosPagamento.TarifaCartao).ToString("N2") + "&nbsp;&nbsp;</td>");
                // Cheque, credit card and debit card are printed as stored, without the fee.
                Grava.WriteLine("\t\t<td style='width:200px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2' colspan='2'>" + t.DadosPagamento.Cheque.ToString("N2") + "&nbsp;&nbsp;</td>");
                Grava.WriteLine("\t\t<td style='width:200px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2' colspan='2'>" + t.DadosPagamento.CartaoCredito.ToString("N2") + "&nbsp;&nbsp;</td>");
                Grava.WriteLine("\t\t<td style='width:200px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2' colspan='2'>" + t.DadosPagamento.CartaoDebito.ToString("N2") + "&nbsp;&nbsp;</td>");
                Grava.WriteLine("\t</tr>");
                Grava.WriteLine("</table>");

                //Escrevendo o código HTML do rodapé do recibo
                Grava.WriteLine("<font face='Calibri' style='font-size:15px'>&nbsp;</font><br /><table style='width:800px; border-collapse:collapse'><tr>");
                // The place and date line uses the issuer's city and BLLGeral.DataHoraServidor in
                // the current culture's long date format. The printing date can therefore differ
                // from the payment date shown in the banner.
                Grava.WriteLine("<td style='width:800px; font-family:Calibri; font-size:14px' colspan='3' align='right'>" + Html(Modelos.Util.EmitentePadrao.Cidade) + ", " + BLLGeral.DataHoraServidor.ToLongDateString() + "</td></tr><tr>");
                Grava.WriteLine("<td style='width:350px; border-bottom:1px solid black'></td><td style='width:100px'></td>");
                // "2ª VIA" is printed only when the loaded title already had a receipt number.
                // This works because t.NumRec is updated only at the end of Recibo; assigning it
                // before this line would mark every first print as a copy.
                Grava.WriteLine("<td style='width:350px; font-family:Calibri; font-size:45px; font-weight:bold; color: #999999;' align='center' rowspan='3'>" + ((t.NumRec > 0) ? "2ª VIA" : string.Empty) + "</td></tr><tr>");
                // The signature caption sits under the line drawn in the previous row, and the
                // reprint cell fills the right side of the table.
                Grava.WriteLine("<td style='width:350px; font-family:Calibri; font-size:14px' align='center'>Assinatura do funcionário responsável</td><td style='width:100px'></td></tr><tr>");
                // Under the signature, the issuer's company name identifies who is signing for the
                // receipt.
                Grava.WriteLine("<td style='width:350px; font-family:Calibri; font-size:14px; font-style: italic; font-weight: bold;' align='center' valign='top'>" + Html(Modelos.Util.EmitentePadrao.RazaoSocial) + "</td>");
                Grava.WriteLine("<td style='width:100px'></td></tr></table>");

                //Escrevendo o código HTML do rodapé do recibo
                Grava.WriteLine("<table style='width: 800px; border-collapse: collapse'><tr><td style='width:800px; height:35px; border-bottom:1px dashed black'>&nbsp;</td></tr></table></body></center></html>");
            }
            else
            {
                //Exibindo o endeço de cobrança da pessoa
                Enderecos e = bllp.ExibirEndereco(t.idPessoa, 1);

                //Escrevendo o código HTML do topo do recibo
                Grava.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>.:: RECIBO ::.</title>");
                // This is the person-issues layout. The person's address here comes from
                // ExibirEndereco with the argument 1, not from the EnderecoCobranca property used
                // in the other layout. The CSS sizes are larger here (12px and 20px).
                Grava.WriteLine("<style type='text/css'>.style1 { font-size: 12px; } .style2 { font-size: 20px; }</style></head><center><body>");

                //Escrevendo o código HTML do cabeçalho do recibo
                Grava.WriteLine("<table style='width:800px; height:92px; border-collapse: collapse'><tr>");
                // The header shows the person's name in place of the company name and logo.
                Grava.WriteLine("<td style='width:716px; font-family:Calibri; font-size:18px; font-weight:bold'>" + Html(p.Nome) + "</td>");
                // The receipt number caption sits in an 84px column, so 716 + 84 = 800.
                Grava.WriteLine("<td style='width:84px; height:23px; font-family:Calibri; font-size:12px; font-weight:bold; color: #FFFFFF; background-color: #333333; border:1px solid black' align='center'>Nº do Recibo:</td></tr>");
                // The street line and, below it, the postal code line are written only when
                // ExibirEndereco returned an address.
                if (e != null)
                    Grava.WriteLine("<tr><td style='width:716px; font-family:Calibri; font-size:14px'>" + Html(e.Logradouro) + ", " + Html(e.Numero) + " - " + Html(e.Bairro) + "</td>");
                // The receipt number is passed through Converter.toCodigo with 9 before being
                // written, unlike the plain integer used in the other layout.
                Grava.WriteLine("<td style='width:84px; font-family:Calibri; font-size:13px; font-weight:bold; color: #FF0000; border:1px solid black' align='center'>" + Converter.toCodigo(NumRec.ToString(), 9) + "</td></tr><tr>");
                if (e != null)
                    Grava.WriteLine("<td style='width:716px; font-family:Calibri; font-size:14px'>CEP: " + Html(e.CEP) + " - " + Html(e.Cidade) + "</td><td style='width:84px;'></td></tr><tr>");
                // The phone number falls back in order: the residential phone if it is set,
                // otherwise the commercial phone if it is set, otherwise the mobile. For example,
                // an empty residential phone and a commercial phone of "3333" print "3333".
                Grava.WriteLine("<td style='width:716px; font-family:Calibri; font-size:14px'>TELEFONE: " + Html(string.IsNullOrEmpty(p.TelefoneRes) ? (string.IsNullOrEmpty(p.TelefoneCom) ? p.Celular : p.TelefoneCom) : p.TelefoneRes) + "</td>");
                // Closes the header table with a blank cell under the receipt number.
                Grava.WriteLine("<td style='width:84px;'>&nbsp;</td></tr></table>");

                //Escrevendo o código HTML do corpo do recibo
                Grava.WriteLine("<table style='width:800px; border-collapse:collapse'><tr>");
                // The banner cell spans two rows, and the widths add up to 286 + 257 + 257 = 800.
                // Here the amount comes before the date, the reverse of the other layout.
                Grava.WriteLine("<td style='width:286px; height:26px; border:1px solid black; background-color: #333333; font-family:Calibri; font-size:45px; font-weight:bold; color: #FFFFFF;' rowspan='2' align='center'>R&nbsp;&nbsp;E&nbsp;&nbsp;C&nbsp;&nbsp;I&nbsp;&nbsp;B&nbsp;&nbsp;O</td>");
                Grava.WriteLine("<td style='width:257px; height:6px; border-top:1px solid black; border-right:1px solid black; font-family:Calibri; font-weight:bold; background-color:gainsboro' align='center' class='style1'>Valor recebido</td>");
                Grava.WriteLine("<td style='width:257px; height:6px; border-top:1px solid black; border-right:1px solid black; font-family:Calibri; font-weight:bold; background-color:gainsboro' align='center' class='style1'>Data do recebimento</td></tr><tr>");
                // The amount here is TotalInformado alone; TarifaCartao is not added in this
                // layout.
                Grava.WriteLine("<td style='width:257px; height:20px; border-bottom:1px solid black; border-right:1px solid black; font-family:Calibri; font-size:30px; font-weight:bold; background-color:gainsboro' align='center'>" + t.DadosPagamento.TotalInformado.ToString("C2") + "</td>");
                // The date comes from DataBaixa, converted the same way as in the other layout.
                Grava.WriteLine("<td style='width:257px; height:20px; border-bottom:1px solid black; border-right:1px solid black; font-family:Calibri; font-size:30px; font-weight:bold; background-color:gainsboro' align='center'>" + Convert.ToDateTime(t.DataBaixa).ToShortDateString() + "</td></tr>");
                // The declaration paragraph begins here and runs across the next three writes.
                Grava.WriteLine("</table><table style='width:800px; height:50px'><tr><td style='width:800px; height:45px; font-family:Calibri; font-size:14px; text-align: justify;'>");
                // The verb reads "Recebi" when p.Fisica is true and "Recebemos" otherwise. The
                // payer named here is the issuer, identified by its company name and CNPJ.
                Grava.WriteLine("Receb" + (p.Fisica ? "i" : "emos") + " de <font style='font-weight:bold; font-style: italic;'>" + Html(Modelos.Util.EmitentePadrao.RazaoSocial) + "</font> inscrita no CNPJ: <font style='font-weight:bold; font-style: italic;'>" + Html(Modelos.Util.EmitentePadrao.CNPJ) + "</font>, a importancia de ");
                // The amount in words uses TotalInformado alone, so it matches the currency box
                // above.
                Grava.WriteLine("<font style='font-weight:bold; font-style: italic;'>" + (Converter.toExtenso(t.DadosPagamento.TotalInformado, "real", "reais", "centavo", "centavos", true).ToUpper()) + "</font>, referente ao documento ");
                // The document reference is encoded and closes the paragraph. The same write opens
                // the six-column detail table.
                Grava.WriteLine("<font style='font-weight:bold; font-style: italic;'>" + Html(t.Documento) + "</font>.</td></tr></table><table style='width:800px; border-collapse:collapse'><tr>");
                // The detail table has six columns. Their widths add up to 134 + 134 + 133 × 4 =
                // 800.
                Grava.WriteLine("<td style='width:800px; border:1px solid black; color: #FFFFFF; background-color: #333333; font-family:Calibri; font-size:12px; font-style: italic; font-weight: bold;' colspan='6'>Detalhamento do recibo (valores expressos em reais)</td></tr><tr>");
                // These captions cover issue date, due date, principal, interest, fine and
                // discount.
                Grava.WriteLine("<td style='width:134px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Emissão do documento</td>");
                Grava.WriteLine("<td style='width:134px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Vencimento</td>");
                Grava.WriteLine("<td style='width:133px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Valor principal</td>");
                Grava.WriteLine("<td style='width:133px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Juros</td>");
                Grava.WriteLine("<td style='width:133px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Multa</td>");
                Grava.WriteLine("<td style='width:133px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Desconto</td></tr><tr>");
                // Only the current due date (Vencimento) is shown in this layout. The initial due
                // date is not printed.
                Grava.WriteLine("<td style='width:134px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + t.Emissao.ToShortDateString() + "</td>");
                Grava.WriteLine("<td style='width:134px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + t.Vencimento.ToShortDateString() + "</td>");
                Grava.WriteLine("<td style='width:133px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + t.DadosPagamento.Valor.ToString("N2") + "&nbsp;&nbsp;</td>");
                // Interest and fine have separate cells here, in contrast to the combined cell in
                // the other layout.
                Grava.WriteLine("<td style='width:133px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + t.DadosPagamento.Juros.ToString("N2") + "&nbsp;&nbsp;</td>");
                Grava.WriteLine("<td style='width:133px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + t.DadosPagamento.Multa.ToString("N2") + "&nbsp;&nbsp;</td>");
                Grava.WriteLine("<td style='width:133px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + t.DadosPagamento.Desconto.ToString("N2") + "&nbsp;&nbsp;</td></tr><tr>");
                // The totals row uses colspan='2' for each cell, so three cells fill the six
                // columns.
                Grava.WriteLine("<td style='width:268px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; background-color:gainsboro' colspan='2' class='style1'>&nbsp;&nbsp;Total geral</td>");
                Grava.WriteLine("<td style='width:266px; font-family:Calibri; font-weight:bold; border-right:1px solid black; background-color:gainsboro' colspan='2' class='style1'>&nbsp;&nbsp;Valor recebido</td>");
                Grava.WriteLine("<td style='width:266px; font-family:Calibri; font-weight:bold; border-right:1px solid black; background-color:gainsboro' colspan='2' class='style1'>&nbsp;&nbsp;Restante</td></tr><tr>");
                // Total is printed without TarifaCartao.
                Grava.WriteLine("<td style='width:268px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black; background-color:gainsboro' colspan='2' align='right' class='style2'>" + t.DadosPagamento.Total.ToString("N2") + "&nbsp;&nbsp;</td>");
                // The received value repeats the TotalInformado amount from the top of the
                // receipt.
                Grava.WriteLine("<td style='width:266px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black; background-color:gainsboro' colspan='2' align='right' class='style2'>" + t.DadosPagamento.TotalInformado.ToString("N2") + "&nbsp;&nbsp;</td>");
                // Diferenca is printed with its sign, always under the "Restante" caption. For
                // example, -5.00 shows as -5,00 in a pt-BR culture.
                Grava.WriteLine("<td style='width:266px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black; background-color:gainsboro' colspan='2' align='right' class='style2'>" + t.DadosPagamento.Diferenca.ToString("N2") + "&nbsp;&nbsp;</td></tr></table>");

                // This is a small spacer paragraph between the detail table and the history table.
                Grava.WriteLine("<font face='Calibri' style='font-size:5px'>&nbsp;</font><br />");

                // The history is a separate one-column table, with a caption row and a text row.
                Grava.WriteLine("<table style='width:800px; border-collapse:collapse'>");
                Grava.WriteLine("<tr><td style='width:800px; border:1px solid black; color: #FFFFFF; background-color: #333333; font-family:Calibri; font-size:12px; font-style: italic; font-weight: bold;'>Histórico</td></tr>");
                // The title's Historico is encoded and printed left-aligned.
                Grava.WriteLine("<tr><td style='width:800px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2'>&nbsp;&nbsp;" + Html(t.Historico) + "</td></tr></table>");

                // A second spacer separates the history from the payment-method table.
                Grava.WriteLine("<font face='Calibri' style='font-size:5px'>&nbsp;</font><br />");

                // The payment-method table has four 200px columns, with no colspan needed.
                Grava.WriteLine("<table style='width:800px; border-collapse:collapse'><tr>");
                // The section title spans all four columns.
                Grava.WriteLine("<td style='width:800px; border:1px solid black; color: #FFFFFF; background-color: #333333; font-family:Calibri; font-size:12px; font-style: italic; font-weight: bold;' colspan='4'>Forma de pagamento</td></tr><tr>");
                Grava.WriteLine("<td style='width:200px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Dinheiro</td>");
                Grava.WriteLine("<td style='width:200px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Cheques(s)</td>");
                Grava.WriteLine("<td style='width:200px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Cartão de Crédito</td>");
                Grava.WriteLine("<td style='width:200px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Cartão de Débito</td></tr><tr>");
                // The cash value is Dinheiro alone; the card fee is not added in this layout.
                Grava.WriteLine("<td style='width:200px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + t.DadosPagamento.Dinheiro.ToString("N2") + "&nbsp;&nbsp;</td>");
                Grava.WriteLine("<td style='width:200px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + t.DadosPagamento.Cheque.ToString("N2") + "&nbsp;&nbsp;</td>");
                Grava.WriteLine("<td style='width:200px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + t.DadosPagamento.CartaoCredito.ToString("N2") + "&nbsp;&nbsp;</td>");
                // The debit card value closes the last row and the table.
                Grava.WriteLine("<td style='width:200px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + t.DadosPagamento.CartaoDebito.ToString("N2") + "&nbsp;&nbsp;</td></tr></table>");

                //Escrevendo o código HTML do rodapé do recibo
                Grava.WriteLine("<font face='Calibri' style='font-size:15px'>&nbsp;</font><br /><table style='width:800px; border-collapse:collapse'><tr>");
                // The city comes from the issuer record even in this layout, followed by the
                // server date in long format.
                Grava.WriteLine("<td style='width:800px; font-family:Calibri; font-size:14px' colspan='3' align='right'>" + Html(Modelos.Util.EmitentePadrao.Cidade) + ", " + BLLGeral.DataHoraServidor.ToLongDateString() + "</td></tr><tr>");
                // This row draws the signature line on the left.
                Grava.WriteLine("<td style='width:350px; border-bottom:1px solid black'></td><td style='width:100px'></td>");
                // This right-hand cell always stays empty, so this layout never shows the "2ª VIA"
                // mark.
                Grava.WriteLine("<td style='width:350px; font-family:Calibri; font-size:45px; font-weight:bold; color: #999999;' align='center' rowspan='3'></td></tr><tr>");
                // The signer shown is the person, since in this layout the person is the one
                // issuing the receipt.
                Grava.WriteLine("<td style='width:350px; font-family:Calibri; font-size:14px; font-style: italic; font-weight: bold;' align='center' valign='top'>" + Html(p.Nome) + "</td></tr><tr>");
                // The document label depends on p.Fisica: CPF when it is true and CNPJ otherwise.
                // The value printed is the person's CPFCNPJ.
                Grava.WriteLine("<td style='width:350px; font-family:Calibri; font-size:14px' align='center'>" + (p.Fisica ? "CPF" : "CNPJ") + ": " + Html(p.CPFCNPJ) + "</td><td style='width:100px'></td>");
                // Closes the footer table with a blank cell.
                Grava.WriteLine("<td style='width:100px'></td></tr></table>");

                //Escrevendo o código HTML do rodapé do recibo
                Grava.WriteLine("<table style='width: 800px; border-collapse: collapse'><tr><td style='width:800px; height:35px; border-bottom:1px dashed black'>&nbsp;</td></tr></table></body></center></html>");
            }

            // StreamWriter buffers its output, so Close is what pushes the remaining text to disk
            // and releases the file before the browser reads it. The writer was opened with append
            // set to false, which replaces the previous receipt on each call. It writes UTF-8,
            // matching the charset declared in the page.
            Grava.Close();

            //Abrindo o recibo
            Process Browser = new Process();
            // The receipt file path is built from Application.StartupPath, the same folder the
            // writer used.
            Browser.StartInfo = new ProcessStartInfo(Application.StartupPath + "\\recibo.html");
            // Shell execution lets the operating system open the .html file with its registered
            // program rather than treating the file as an executable.
            Browser.StartInfo.UseShellExecute = true;
            // The method does not wait for the browser, so Recibo returns as soon as the process
            // has been started.
            Browser.Start();

            // Copies the receipt number onto the in-memory title only after the page has been
            // written, so the "2ª VIA" check above saw the value as it was loaded. Only this
            // object is updated here.
            t.NumRec = NumRec;
        }

        #endregion

        #endregion
    }
}
