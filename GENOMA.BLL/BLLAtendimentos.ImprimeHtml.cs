/*
 * Writes one printable HTML page for a single attendance to impressao.html in the application's
 * startup folder, beside the logo image that the page links by relative name. The one method first
 * loads the attendance header, the person, an optional address and the combined item list. It then
 * derives the shared layout values (column count, description width, the show/hide flags for the
 * money columns and five font sizes) from its arguments and from Config. Only after that does it
 * emit HTML. The page body is written once, or twice when two copies are requested, always in the
 * same order: receipt stub, title, issuer, customer, products, services, additional information,
 * declaration, signature row and footer. Every section reads the same derived values, so the
 * header cells, item rows and total rows of each table must test the same conditions to keep their
 * columns aligned.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.IO;
using System.Linq;

namespace GENOMA.BLL
{
    /// <summary>
    /// Business rules for attendances (atendimentos). This part writes a printable HTML copy of one
    /// attendance to impressao.html in the application's startup folder.
    /// </summary>
    public partial class BLLAtendimentos : BusinessBase<Atendimentos, DALAtendimentos>
    {
        /// <summary>
        /// Each flag is read only by the section it governs. The three imprimirValores flags
        /// control the money cells of the products rows, the services rows and the total rows.
        /// imprimirEndereco and imprimirDocumentos together decide RG/IE. impDuasVias repeats the
        /// whole body. impFormaPagto empties the payment list on the loaded object. The method
        /// returns nothing: its whole result is the file on disk, which is replaced on every call.
        /// idAtendimento is passed to both the header lookup and the item lookup, so the header and
        /// the rows always describe the same attendance.
        /// </summary>
        public void ImprimeHtml(long idAtendimento, bool imprimirValores_produtos, bool imprimirValores_servicos, bool imprimirValores_total, bool imprimirDocumentos, bool imprimirEndereco, bool imprimirTelefones, bool impDuasVias, bool impIdentificadores, bool impCanhoto, bool impDeclaracao, bool impFormaPagto)
        {
            // Runs before the HTML is written because the page links the logo by the relative name
            // logotipo.png. That name resolves to the same startup folder as impressao.html.
            BLLGeral.AtualizarLogoTipo();

            // The attendance header. Its Descontos, Acrescimos, Subtotal and Total decide which
            // money columns appear in both item tables.
            var at = Exibir(idAtendimento);

            // The person is looked up from the header's idPessoa. It supplies the customer name
            // when no address is loaded, and the identifier, code, email, CPF/CNPJ, phones and the
            // fallback IE. It also supplies the #cliente# token in the conditional text. Every
            // later use reads its members directly, so the lookup is expected to return a record.
            var pes = ObjPessoa.Exibir(at.idPessoa);

            Enderecos end = null;

            // The address is loaded only when it is requested. Later the customer name, the
            // address line and RG/IE all depend on whether end is null, so turning off
            // imprimirEndereco also blanks RG/IE.
            if (imprimirEndereco)
                end = ObjPessoa.ExibirEndereco(at.idPessoa, at.idEndereco);

            // One list holds products and services. Items with Tipo 9 go to the services table and
            // all others go to the products table.
            var lisa = ListaAtendItens(idAtendimento);

            // No starting value is given here. Each branch of the NCM test below assigns one, and
            // that assignment is what makes the later -= steps on the brand, stock and money
            // columns valid. The number that results is written as the width of the description
            // cell in the header and in every item row of both tables.
            int tamanhoatual;

            // There are six fixed columns: code, description, quantity, U.M., unit value and
            // total. Each optional column adds one to numcol, which the header rows use as their
            // colspan.
            var numcol = 6;

            // tamanhoatual is the width of the description column. It starts at 600 and loses 70
            // for each optional 70px column, so the row keeps a constant overall width. Example:
            // with NCM and brand both on, the width is 600 - 70 - 70 = 460 and numcol is 8.
            if (Config.AtendImpNCM)
            {
                // The NCM branch starts the width at 530 and the else branch starts it at 600. The
                // brand, stock and money steps below then subtract from whichever start was
                // chosen. Because the services table uses the same flag for its NBS column, this
                // reduction applies to both tables.
                tamanhoatual = 600 - 70;
                numcol++;
            }
            else
                tamanhoatual = 600;

            // The brand column is written only in the products table. The services header and rows
            // have no brand cell, yet the width and numcol taken here still reach the services
            // table. That is why the services total row subtracts one more from numcol when this
            // setting is on.
            if (Config.AtendImpMarca)
            {
                tamanhoatual -= 70;
                numcol++;
            }

            // The stock column is written in both tables, right after the quantity, at 70px.
            // Example: with NCM, brand and stock all on, the description width is 600 - 70 - 70 -
            // 70 = 390 and numcol is 9, before any money columns are counted.
            if (Config.xImpQtdEstoque)
            {
                tamanhoatual -= 70;
                numcol++;
            }

            // The discount column needs a non-zero discount on the header and the setting not
            // hiding it. Only zero is tested, so a negative discount also shows the column. The
            // header, rows and total row below repeat this same test inline.
            var xImpDesconto = at.Descontos != 0 && !Config.OcultarDesconto;
            // The surcharge column follows the same rule, using at.Acrescimos and
            // OcultarAcrescimo. The two flags are independent, so any of the four combinations can
            // occur and is handled by the branches below.
            var xImpAcrescimo = at.Acrescimos != 0 && !Config.OcultarAcrescimo;
            // This is true when at least one of the two money-adjustment columns will be printed.
            // It is used only to size the description and to count columns. The decision to print
            // a column is made again later by the inline conditions.
            var xImpDescAcres = xImpDesconto || xImpAcrescimo;

            // With both discount and surcharge shown, three columns are added: Subtotal (80) plus
            // two 65px columns, 210 in all. With only one of them shown, the width drops by 65 and
            // numcol grows by 2, which counts that column and Subtotal.
            if (xImpDesconto && xImpAcrescimo)
            {
                // Example: starting at 600 with no other optional columns, showing both discount
                // and surcharge leaves 600 - 210 = 390 for the description, and numcol grows from
                // 6 to 9.
                tamanhoatual -= 210;
                numcol += 3;
            }
            else if (xImpDescAcres)
            {
                // Example: discount only, starting at 600 with no other options, gives a width of
                // 535 and numcol 8. If the Subtotal column then turns out not to be printed, the
                // adjustment below brings numcol back to 7.
                tamanhoatual -= 65;
                numcol += 2;
            }

            // The Subtotal column appears only when subtotal and total differ and neither discount
            // nor surcharge is hidden. This same condition is repeated verbatim in the headers,
            // the rows and the totals, and the copies must stay identical or the columns will
            // misalign.
            var xImpSubtotal = at.Subtotal != at.Total && !Config.OcultarDesconto && !Config.OcultarAcrescimo;

            // Takes back the Subtotal column counted above when that column will not be printed.
            if (!xImpSubtotal && xImpDescAcres)
                numcol--;

            // Clears the payment list on the loaded attendance object itself. Every later check of
            // FormaPagto.Count then sees zero and leaves the payment section out.
            if (!impFormaPagto)
                at.FormaPagto.Clear();

            // These counts choose which tables are printed and the singular or plural wording of
            // the declaration.
            var ListaItens = lisa.Count(x => x.Tipo != 9);
            // Tipo 9 is counted here and every other Tipo is counted in the line above, so the two
            // counts always add up to lisa.Count. Both counts are computed once, before the copy
            // loop, and reused unchanged for each copy.
            var ListaServs = lisa.Count(x => x.Tipo == 9);


            // apelido is placed between TipoExtenso and the number in the window title, and after
            // TipoExtenso in the big title. Its default of a single space keeps the window title
            // from running the type and the number together when no class is added.
            var apelido = " ";

            // Only a class id above 1 adds " / description " to the title. Otherwise apelido stays
            // a single space, and Trim removes it from the big title.
            if (at.idClasse > 1)
            {
                // Only the class's Descricao is used. Example: a Descricao of X turns apelido into
                // " / X ". The window title then reads type, " / X ", number, and the big title
                // reads type + " / X" once Trim removes the trailing space.
                var cls = ExibirClasse(at.idClasse);
                apelido = " / " + cls.Descricao + " ";
            }

            // false overwrites any earlier impressao.html. With no encoding given, StreamWriter
            // writes UTF-8, which matches the charset declared in the meta tag.
            var impressa = new StreamWriter(System.Windows.Forms.Application.StartupPath + "\\impressao.html", false);

            // The five sizes are two-digit strings placed before "px" in the inline styles.
            // fontTam is used only for the extra item information. fontTamMed is used for
            // headings, the issuer name, the customer name and the red warning. fontTamMed2 is
            // used for most body text and the payment table. fontTamMed3 is used for the item and
            // information tables, and fontTamGrande only for the grand total.
            string fontTam, fontTamMed, fontTamMed2, fontTamMed3, fontTamGrande;

            // "P" selects the smallest set of font sizes and "M" the middle set. Any other value,
            // including null, falls back to the largest set.
            if (Config.AtendFontSize == "P")
            {
                // Within each set the order is the same: fontTam is the smallest, then
                // fontTamMed2, fontTamMed3, fontTamMed and fontTamGrande. Each larger set adds
                // exactly two pixels to every slot of the set before it.
                fontTam = "09";
                fontTamMed = "14";
                fontTamMed2 = "12";
                fontTamMed3 = "13";
                fontTamGrande = "20";
            }
            else if (Config.AtendFontSize == "M")
            {
                // Medium set: 11, 16, 14, 15 and 22 px, each two pixels above the small set.
                fontTam = "11";
                fontTamMed = "16";
                fontTamMed2 = "14";
                fontTamMed3 = "15";
                fontTamGrande = "22";
            }
            else
            {
                // The largest set, 13, 18, 16, 17 and 24 px, is the fallback for any AtendFontSize
                // other than P or M.
                fontTam = "13";
                fontTamMed = "18";
                fontTamMed2 = "16";
                fontTamMed3 = "17";
                fontTamGrande = "24";
            }

            //cabeçalho
            impressa.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            // The head and the opening body and center tags are written once, outside the copy
            // loop. Both copies therefore share one page and one title, and the closing tags are
            // written only after the loop ends.
            impressa.WriteLine("<title>.::" + at.TipoExtenso + apelido + at.idAtendimento + "::.</title></head><body><center>");

            // Convert.ToInt32(true) is 1, so this loop runs twice when impDuasVias is set and once
            // otherwise. Everything inside it is one full copy.
            for (var vias = 0; vias <= Convert.ToInt32(impDuasVias); vias++)
            {
                // The totals are declared inside the loop so that the second copy starts again
                // from zero. Each table also resets them before it adds its own rows.
                decimal TotalQuantidade = 0, TotalValor = 0, TotalDescontos = 0, TotalAcrescimos = 0, Total = 0;

                // The optional receipt stub sits at the top of each copy, above a dashed line:
                // issuer's name, attendance type, number and total, with blank space for the
                // receipt date and signature.
                if (impCanhoto)
                {
                    // Stub layout: the first row has a wide text cell spanning two columns and a
                    // 150px cell spanning both rows. The second row has the receipt date cell and
                    // the recipient cell under the wide text.
                    impressa.WriteLine("<!-- TABELA CANHOTO -->");
                    impressa.WriteLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
                    impressa.WriteLine("	<tr>");
                    impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:11px; border-collapse: collapse; border:1px solid #000000;' colspan='2' align='Left' width='800'>");
                    impressa.WriteLine("			<font face='Calibri'>RECEBEMOS DE " + EmitentePadrao.RazaoSocial + " O(S) PRODUTO(S) CONSTANTE NO ATENDIMENTO INDICADO AO LADO</font>");
                    impressa.WriteLine("		</td>");
                    impressa.WriteLine("		<td style='padding: 2px 2px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' rowspan='2' align='Center' width='150'>");
                    impressa.WriteLine("			<font face='Calibri'>" + at.TipoExtenso + "</font><br/>");
                    impressa.WriteLine("			<font face='Calibri'>Nº " + at.idAtendimento + "</font><br/>");
                    // C2 formats the total as currency with two decimals in the current culture.
                    // The item amounts in the tables use N2, which has no currency symbol.
                    impressa.WriteLine("			<font face='Calibri'>" + at.Total.ToString("C2") + "</font>");
                    impressa.WriteLine("		</td>");
                    impressa.WriteLine("	</tr>");
                    impressa.WriteLine("	<tr>");
                    impressa.WriteLine("		<td style='padding: 0px 4px 2px 4px; color:#000000; font-size:11px; border-collapse: collapse; border:1px solid #000000;' align='left' width='120'>");
                    impressa.WriteLine("			<font face='Calibri'>DATA DE RECEBIMENTO</font><br/><br/><br/>");
                    impressa.WriteLine("		</td>");
                    impressa.WriteLine("		<td style='padding: 0px 4px 2px 4px; color:#000000; font-size:11px; border-collapse: collapse; border:1px solid #000000;' align='left' width='680'>");
                    // The recipient name is read from at.Pessoa, the person object carried on the
                    // attendance. It does not come from pes, loaded earlier, or from the address
                    // NomeCF used in the customer block.
                    impressa.WriteLine("			<font face='Calibri'>RECEBEDOR: " + at.Pessoa.Nome + "</font><br/><br/><br/>");
                    impressa.WriteLine("		</td>");
                    impressa.WriteLine("	</tr>");
                    impressa.WriteLine("</table><hr style='border-top:1px dashed; border-botton:0px; width:950px'>");
                }

                impressa.WriteLine("<!-- PRIMEIRA TABELA COM TÍTULO DO ATENDIMENTO -->");
                // Every main table is given the same fixed 950px width. The per-cell widths used
                // further down are sized against that total, including the 190px logo cell and the
                // 760px issuer cells.
                impressa.WriteLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
                impressa.WriteLine("	<tr>");
                // When ISO data exists, the title cell narrows from 950 to 750. That leaves 200
                // for the two 100px ISO cells. rowspan 3 lets the title span the two ISO rows that
                // follow.
                impressa.WriteLine("		<td style='padding: 0px 0px 0px 0px; color:#000000; border-collapse: collapse; border:1px solid #000000;' rowspan='3' align='Center' width='" + (EmitentePadrao.ISO != null ? "750" : "950") + "'>");
                // Trim removes both the lone space of the default apelido and the trailing space
                // of a class suffix. The 30px title therefore never ends in a space before the
                // optional PARCIAL mark.
                impressa.WriteLine("			<font face='Calibri' style='font-size:30px; font-weight:bold'>" + (at.TipoExtenso + apelido).Trim() + "</font>");
                // PARCIAL is shown only for an attendance that is not cancelled, invoiced, closed
                // or finished, when partial printing is enabled, and when its Tipo is not found in
                // "CITR". The same test guards the red warning near the signature.
                if (at.DataCancelamento == null && at.DataFatura == null && at.Fechamento == null && Config.AtendParcial && !"CITR".Contains(at.Tipo) && !at.Finalizado)
                    impressa.WriteLine("			<font face='Calibri' color='red' style='font-size:30px; font-weight:bold'>&nbsp;PARCIAL</font>");
                impressa.WriteLine("		</td>");
                impressa.WriteLine("	</tr>");

                // The ISO block adds two rows of two 100px cells each: code and revision, then
                // start date and page. These sit beside the title cell that spans three rows.
                if (EmitentePadrao.ISO != null)
                {
                    impressa.WriteLine(" 	<tr>");
                    impressa.WriteLine("		<td style='padding: 2px 2px 2px 2px; color:#000000; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                    impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px; font-weight:bold'>CÓDIGO</font><br>");
                    impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px'>" + EmitentePadrao.ISO.Codigo + "</font>");
                    impressa.WriteLine("		</td>");
                    impressa.WriteLine("		<td style='padding: 2px 2px 2px 2px; color:#000000; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                    impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px; font-weight:bold'>REVISÃO</font><br>");
                    impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px'>" + EmitentePadrao.ISO.Revisao + "</font>");
                    impressa.WriteLine("		</td>");
                    impressa.WriteLine("	</tr>");
                    impressa.WriteLine("	<tr>");
                    impressa.WriteLine("		<td style='padding: 2px 2px 2px 2px; color:#000000; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                    impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px; font-weight:bold'>DATA</font><br>");
                    // ToShortDateString renders the ISO start date with the current culture's
                    // short date pattern.
                    impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px'>" + EmitentePadrao.ISO.DataInicio.ToShortDateString() + "</font>");
                    impressa.WriteLine("		</td>");
                    impressa.WriteLine("		<td style='padding: 2px 2px 2px 2px; color:#000000; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                    impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px; font-weight:bold'>PÁGINA</font><br>");
                    // The page cell prints the fixed text 1-1 for every copy, whatever the length
                    // of the page.
                    impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px'>1-1</font>");
                    impressa.WriteLine("		</td>");
                    impressa.WriteLine("	</tr>");
                    impressa.WriteLine("</table>");
                }

                impressa.WriteLine("<!-- SEGUNDA TABELA COM DADOS DA EMPRESA -->");
                impressa.WriteLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
                impressa.WriteLine("	<tr>");
                // The logo cell spans both rows of the issuer table. The name row and the address
                // row share the remaining 760px, each spanning two columns.
                impressa.WriteLine("		<td style='padding: 0px 4px 0px 4px; color:#000000; font-size:15px; border-collapse: collapse' rowspan='2' align='Left' width='190'>");
                // The image is loaded by the relative name logotipo.png, so it resolves next to
                // impressao.html. The alt text is shown if that file is missing at the moment the
                // page is opened.
                impressa.WriteLine("			<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='191px' height='60px' />");
                impressa.WriteLine("		</td>");
                impressa.WriteLine("		<td style='padding: 4px 4px 0px 4px; color:#000000; font-size:" + fontTamMed + "px; border-collapse: collapse' colspan='2' align='Left' width='760'>");
                impressa.WriteLine("			<strong><font face='Calibri'>" + EmitentePadrao.RazaoSocial + "</font></strong><br>");
                impressa.WriteLine("		</td>");
                impressa.WriteLine("	</tr>");
                impressa.WriteLine("	<tr>");
                impressa.WriteLine("		<td style='padding: 0px 4px 4px 4px; color:#000000; font-size:15px; border-collapse: collapse' colspan='2' width='760'>");
                // The address parts are joined as they are, with fixed separators. An empty part
                // leaves its separators in place. Example: an empty Bairro gives a street, a
                // number, then " -  - CEP " followed by the code.
                impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px'>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + " - " + EmitentePadrao.Bairro + " - CEP " + EmitentePadrao.CEP + " - " + EmitentePadrao.Cidade + "/" + EmitentePadrao.idEstado + "</font><br>");
                // When IEIsento is set, the word ISENTO is printed in place of the IE value,
                // whatever IE holds.
                impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px'>CNPJ: " + EmitentePadrao.CNPJ + " INSCRIÇÃO ESTADUAL: " + (EmitentePadrao.IEIsento ? "ISENTO" : EmitentePadrao.IE) + "</font><br>");
                impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px'>FONE: " + EmitentePadrao.Fone + "  CELULAR: " + EmitentePadrao.Celular + " - Email:&nbsp;" + EmitentePadrao.Email + "</font>");
                impressa.WriteLine("		</td>");
                impressa.WriteLine("	</tr>");
                impressa.WriteLine("</table>");

                impressa.WriteLine("<!-- TERCEIRA TABELA COM DADOS DO CLIENTE -->");
                impressa.WriteLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
                impressa.WriteLine("	<tr>");
                // The customer table has two cells. The 750px left cell holds the name,
                // identifiers, address and documents. The 200px right cell holds the type, number,
                // issue date and print time.
                impressa.WriteLine("		<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border-collapse: collapse' width='750'>");
                // When an address was loaded, its NomeCF replaces the person's name.
                var cliente = end != null ? end.NomeCF : pes.Nome;
                impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed + "px; font-weight:bold'>CLIENTE:&nbsp;" + cliente + "</font><br>");
                // The identifier, code and email are always taken from pes, even when the name
                // above came from the address's NomeCF.
                impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px'>IDENTIFICADOR:&nbsp;" + pes.idAuxiliar + "&nbsp;-&nbsp;CÓDIGO:&nbsp;" + pes.idPessoa + "&nbsp;-&nbsp;EMAIL:&nbsp;" + pes.Email + "</font><br>");
                if (end != null)
                    impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px'>ENDEREÇO:&nbsp;" + end.Extenso + "</font><br>");
                // When documents are off, both CPF/CNPJ and RG/IE are blank, but their labels and
                // separators are still printed on the line.
                var cpfcnpj = imprimirDocumentos ? pes.CPFCNPJ : string.Empty;
                var rgie = string.Empty;
                if (end != null)
                    rgie = imprimirDocumentos ? (end.Tipo != "U" && !string.IsNullOrWhiteSpace(end.IE) ? end.IE : pes.IE) : string.Empty;
                // Each phone is blank when phones are off, but the FONE label and the two double
                // non-breaking-space gaps are still written. Example: all three blank leaves
                // "FONE:" followed only by spacing.
                var fonc = imprimirTelefones ? pes.TelefoneRes : string.Empty;
                var foni = imprimirTelefones ? pes.TelefoneCom : string.Empty;
                var fonm = imprimirTelefones ? pes.Celular : string.Empty;
                impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px'>CPF/CNPJ:&nbsp;" + cpfcnpj + "&nbsp;-&nbsp;RG/IE:&nbsp;" + rgie + "&nbsp;-&nbsp;FONE:&nbsp;" + fonc + "&nbsp;&nbsp;" + foni + "&nbsp;&nbsp;" + fonm + "</font>");
                impressa.WriteLine("		</td>");
                impressa.WriteLine("		<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border-collapse: collapse;' width='200'>");
                impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed + "px; font-weight:bold'>" + at.TipoExtenso + "</font><br>");
                impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px; font-weight:bold'>Número:&nbsp;" + at.idAtendimento + "</font><br>");
                // The two dates are compared by their short date text, so the time of day is
                // ignored. When the days differ, the occurrence date is printed with the opening
                // time. When they match, the opening date and time are printed together.
                if (at.Abertura.ToShortDateString() != at.Ocorrencia.ToShortDateString())
                    impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px;'>Emissão:&nbsp;" + at.Ocorrencia.ToString("d") + " " + at.Abertura.ToShortTimeString() + "</font><br>");
                else
                    impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px;'>Emissão:&nbsp;" + at.Abertura.ToString("g") + "</font><br>");
                // The print stamp is the current time when the file is written, in the current
                // culture's general short pattern. Two calls on the same attendance therefore
                // differ only here and in the footer.
                impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px;'>Impressão:&nbsp;" + DateTime.Now.ToString("g") + "</font><br>");
                impressa.WriteLine("		</td>");
                impressa.WriteLine("	</tr>");
                impressa.WriteLine("</table>");

                // The products table is left out entirely when every item has Tipo 9 or the list
                // is empty. The services check below is independent, so a page can show either
                // table, both or neither.
                if (ListaItens > 0)
                {
                    impressa.WriteLine("			<!-- TABELA COM DADOS DOS PRODUTOS -->");
                    impressa.WriteLine("			<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
                    impressa.WriteLine("				<tr>");
                    // The grey heading spans numcol, so it covers the full row of header cells
                    // written below when their conditions agree with those used to count numcol.
                    impressa.WriteLine("					<td style='padding: 2px 4px 2px 10px; font-weight:bold; font-size:" + fontTamMed3 + "px; background:#A9A9A9;' colspan='" + numcol + "' align='Left' width='950'>");
                    impressa.WriteLine("						<font face='Calibri'>RELAÇÃO DE PRODUTOS</font>");
                    impressa.WriteLine("					</td>");
                    impressa.WriteLine("				</tr>");
                    impressa.WriteLine("				<tr>");
                    // The first column has a fixed 100px width in both the header and the rows.
                    // Its label depends only on AtendPrimColItens.
                    impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                    // Option 3 prints the attendance item id, so the header changes from "Código"
                    // to "Número".
                    if (Config.AtendPrimColItens != 3)
                        impressa.WriteLine("						<font face='Calibri'>Código</font>");
                    else
                        impressa.WriteLine("						<font face='Calibri'>Número</font>");
                    impressa.WriteLine("					</td>");
                    // The NCM header uses Config.AtendImpNCM, the same flag that reduced the width
                    // and added to numcol. The header, the rows and the column count therefore
                    // move together.
                    if (Config.AtendImpNCM)
                    {
                        impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='70'>");
                        impressa.WriteLine("						<font face='Calibri'>NCM</font>");
                        impressa.WriteLine("					</td>");
                    }
                    // tamanhoatual is the description width derived before the loop. It is the
                    // same for both copies and for both tables.
                    impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='" + tamanhoatual + "'>");
                    impressa.WriteLine("						<font face='Calibri'>Descrição&nbsp;do&nbsp;Produto</font>");
                    impressa.WriteLine("					</td>");
                    if (Config.AtendImpMarca)
                    {
                        impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='70'>");
                        impressa.WriteLine("						<font face='Calibri'>Marca</font>");
                        impressa.WriteLine("					</td>");
                    }
                    // The quantity column precedes stock and U.M. Each item row below writes its
                    // cells in exactly this order: code, NCM, description, brand, quantity, stock,
                    // U.M., unit value, subtotal, discount, surcharge, total.
                    impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                    impressa.WriteLine("						<font face='Calibri'>Quant.</font>");
                    impressa.WriteLine("					</td>");
                    if (Config.xImpQtdEstoque)
                    {
                        impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                        impressa.WriteLine("						<font face='Calibri'>Estoque</font>");
                        impressa.WriteLine("					</td>");
                    }
                    impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='30'>");
                    impressa.WriteLine("						<font face='Calibri'>U.M.</font>");
                    impressa.WriteLine("					</td>");
                    impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                    impressa.WriteLine("						<font face='Calibri'>Val.&nbsp;Unit.</font>");
                    impressa.WriteLine("					</td>");
                    // This is the xImpSubtotal test written out again, with the two Ocultar checks
                    // in the other order. The result is the same.
                    if (at.Subtotal != at.Total && !Config.OcultarAcrescimo && !Config.OcultarDesconto)
                    {
                        impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                        impressa.WriteLine("						<font face='Calibri'>Subtotal</font>");
                        impressa.WriteLine("					</td>");
                    }
                    // This repeats the xImpDesconto condition. The discount header appears only
                    // when the column was counted in numcol.
                    if (at.Descontos != 0 && !Config.OcultarDesconto)
                    {
                        impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='65'>");
                        impressa.WriteLine("						<font face='Calibri'>Desc.&nbsp;($)</font>");
                        impressa.WriteLine("					</td>");
                    }
                    // This repeats the xImpAcrescimo condition for the surcharge header.
                    if (at.Acrescimos != 0 && !Config.OcultarAcrescimo)
                    {
                        impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='65'>");
                        impressa.WriteLine("						<font face='Calibri'>Acré.&nbsp;($)</font>");
                        impressa.WriteLine("					</td>");
                    }
                    // The Total column is the last column and is written unconditionally, in both
                    // the header and every row.
                    impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                    impressa.WriteLine("						<font face='Calibri'>Total</font>");
                    impressa.WriteLine("					</td>");
                    impressa.WriteLine("				</tr>");

                    TotalDescontos = 0;
                    TotalAcrescimos = 0;
                    TotalValor = 0;
                    Total = 0;
                    // A single pass over the whole list skips Tipo 9. The products appear in the
                    // order ListaAtendItens returned them, with services interleaved in that list
                    // but left to the second table.
                    foreach (var ai in lisa)
                        if (ai.Tipo != 9)
                        {
                            // The quantity is copied out once because it is both printed and, in
                            // the Zerar branches below, used as the divisor for the recomputed
                            // unit price.
                            var Quantidade = ai.Quantidade;

                            impressa.WriteLine("	<tr>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                            // The item id is the default. "D13" zero-pads to 13 digits, so 42
                            // becomes 0000000000042. Option 0 prints the auxiliary id, or an empty
                            // cell when that id is 0. Options 1, 4 and 5 print the barcode,
                            // reference and SKU as they are.
                            var codigo = ai.idItem.ToString("D13");
                            // AtendPrimColItens 2, or any value not listed, keeps the default item
                            // id formatted with D13.
                            if (Config.AtendPrimColItens == 0)
                                codigo = ai.idAuxiliar > 0 ? ai.idAuxiliar.ToString("D13") : string.Empty;
                            else if (Config.AtendPrimColItens == 1)
                                codigo = ai.CodBarras.ToString();
                            else if (Config.AtendPrimColItens == 3)
                                codigo = ai.idAtendimentoItem.ToString("D13");
                            else if (Config.AtendPrimColItens == 4)
                                codigo = ai.Referencia;
                            else if (Config.AtendPrimColItens == 5)
                                codigo = ai.SKU;
                            // The code is written as it is. When Referencia or SKU is null, string
                            // concatenation turns it into empty text, so the cell is blank.
                            impressa.WriteLine("			<font face='Calibri'>" + codigo + "</font>");
                            impressa.WriteLine("		</td>");
                            if (Config.AtendImpNCM)
                            {
                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='70'>");
                                // "D8" left-pads the NCM to 8 digits with zeros.
                                impressa.WriteLine("			<font face='Calibri'>" + ai.NCM.ToString("D8") + "</font>");
                                impressa.WriteLine("		</td>");
                            }
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='" + tamanhoatual + "'>");
                            // A cancelled item is still listed and its amounts are still added to
                            // the totals below. The only change is the " (CANCELADO)" suffix on
                            // its description.
                            impressa.WriteLine("			<font face='Calibri'>" + ai.Descricao + (ai.Cancelado ? " (CANCELADO)" : string.Empty) + "</font>");

                            // Extra information goes on a new line inside the same description
                            // cell, in the smallest font size. A blank or whitespace-only value
                            // adds nothing.
                            if (!string.IsNullOrWhiteSpace(ai.InfoAdicional))
                                impressa.WriteLine("			<br><font face='Calibri' style='font-size:" + fontTam + "px'>" + ai.InfoAdicional + "</font>");
                            impressa.WriteLine("		</td>");
                            if (Config.AtendImpMarca)
                            {
                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='70'>");
                                impressa.WriteLine("			<font face='Calibri'>" + ai.Marca + "</font>");
                                impressa.WriteLine("		</td>");
                            }
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                            // N3 prints three decimals with the culture's separators. Example:
                            // 1234.5 becomes 1.234,500 under a culture that uses a comma for
                            // decimals.
                            impressa.WriteLine("			<font face='Calibri'>" + Quantidade.ToString("N3") + "</font>");
                            impressa.WriteLine("		</td>");
                            if (Config.xImpQtdEstoque)
                            {
                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                                // The stock figure comes from the item row itself and uses the
                                // same N3 format as the quantity.
                                impressa.WriteLine("			<font face='Calibri'>" + ai.Estoque.ToString("N3") + "</font>");
                                impressa.WriteLine("		</td>");
                            }
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='30'>");
                            // idMedida is printed directly as the unit-of-measure text in a narrow
                            // 30px centered cell.
                            impressa.WriteLine("			<font face='Calibri'>" + ai.idMedida + "</font>");
                            impressa.WriteLine("		</td>");

                            // With values off, the row is still written, with 0,00 cells, and it
                            // adds nothing to the totals. The total line then shows zeros.
                            if (imprimirValores_produtos)
                            {
                                // These are working copies of the item's amounts. Only these
                                // locals are changed by the Zerar settings, so the item objects in
                                // lisa keep their values for the second copy.
                                var vUnitario = ai.ValorUnitario;
                                var subtotal = ai.Subtotal;
                                var vDescTotal = ai.DescontoTotal;
                                var vAcreTotal = ai.AcrescimoTotal;
                                var vTotal = ai.Total;

                                // These settings fold the surcharge and/or discount into the
                                // subtotal and unit price and print them as 0. Example, quantity
                                // 2, subtotal 100, discount 10, surcharge 5, total 95. Both set:
                                // subtotal 95, unit 47.50. Only the surcharge set: subtotal 105,
                                // unit 52.50. Only the discount set: subtotal 90, unit 45.
                                // Quantity must be non-zero here, because decimal division by zero
                                // throws.
                                if (Config.ZerarAcrescimo && Config.ZerarDesconto)
                                {
                                    subtotal = vTotal;
                                    vUnitario = subtotal / Quantidade;
                                    vDescTotal = 0;
                                    // vDescTotal was just set to 0, so this assignment clears the
                                    // surcharge too. With both Zerar settings on, the discount and
                                    // surcharge cells print 0,00 and the subtotal equals the
                                    // total.
                                    vAcreTotal = vDescTotal;
                                }
                                else if (Config.ZerarAcrescimo && !Config.ZerarDesconto)
                                {
                                    // The discount is still printed, so the row still reads
                                    // subtotal minus discount equals total. With the worked
                                    // figures: 105 - 10 = 95, while the surcharge cell shows 0,00.
                                    subtotal += vAcreTotal;
                                    vUnitario = subtotal / Quantidade;
                                    vAcreTotal = 0;
                                }
                                else if (!Config.ZerarAcrescimo && Config.ZerarDesconto)
                                {
                                    // Here the surcharge stays visible and the discount is folded
                                    // in, so the row reads 90 + 5 = 95, with the discount cell at
                                    // 0,00.
                                    subtotal -= vDescTotal;
                                    vUnitario = subtotal / Quantidade;
                                    vDescTotal = 0;
                                }

                                // vUnitario is either the stored unit price or, when a Zerar
                                // setting is on, the subtotal just recomputed divided by the
                                // quantity.
                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                                impressa.WriteLine("			<font face='Calibri'>" + vUnitario.ToString("N2") + "</font>");
                                impressa.WriteLine("		</td>");

                                // These money cells must match the header's conditional cells one
                                // for one. Each test here is a copy of the corresponding header
                                // test.
                                if (at.Subtotal != at.Total && !Config.OcultarAcrescimo && !Config.OcultarDesconto)
                                {
                                    impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                                    impressa.WriteLine("			<font face='Calibri'>" + subtotal.ToString("N2") + "</font>");
                                    impressa.WriteLine("		</td>");
                                }

                                if (at.Descontos != 0 && !Config.OcultarDesconto)
                                {
                                    impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='65'>");
                                    impressa.WriteLine("			<font face='Calibri'>" + vDescTotal.ToString("N2") + "</font>");
                                    impressa.WriteLine("		</td>");
                                }

                                if (at.Acrescimos != 0 && !Config.OcultarAcrescimo)
                                {
                                    impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='65'>");
                                    impressa.WriteLine("			<font face='Calibri'>" + vAcreTotal.ToString("N2") + "</font>");
                                    impressa.WriteLine("		</td>");
                                }

                                // The total cell prints ai.Total unchanged in every Zerar case.
                                // The folded amounts move between the subtotal and the adjustment
                                // cells, never into the total.
                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                                impressa.WriteLine("			<font face='Calibri'>" + vTotal.ToString("N2") + "</font>");
                                impressa.WriteLine("		</td>");
                                impressa.WriteLine("	</tr>");
                                // The totals take the adjusted figures, so with the Zerar settings
                                // on, the column sums match what was printed and not the raw item
                                // values.
                                TotalQuantidade += Quantidade;
                                // TotalQuantidade is added to only in this loop. The services loop
                                // leaves it as this loop left it, and the services total row does
                                // not print it.
                                Total += vTotal;
                                TotalDescontos += vDescTotal;
                                TotalAcrescimos += vAcreTotal;
                                // TotalValor collects the adjusted subtotals. It feeds the
                                // Subtotal cell of the total row, so that cell matches the column
                                // sum as printed.
                                TotalValor += subtotal;
                            }
                            else
                            {
                                // The hidden-values row uses a different set of checks. The
                                // Subtotal, discount and surcharge cells are tested only on the
                                // header values, without the Ocultar settings.
                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'><font face='Calibri'>0,00</font></td>");
                                if (at.Subtotal != at.Total)
                                    impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'><font face='Calibri'>0,00</font></td>");
                                if (at.Descontos != 0)
                                    impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='65'><font face='Calibri'>0,00</font></td>");
                                if (at.Acrescimos != 0)
                                    impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='65'><font face='Calibri'>0,00</font></td>");
                                // The final zero cell also closes the row's tr tag in the same
                                // string.
                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'><font face='Calibri'>0,00</font></td></tr>");
                            }
                        }

                    // The total row depends only on imprimirValores_total. With that flag on and
                    // product values off, the row is written, and its sums stay at zero because no
                    // row added to them.
                    if (imprimirValores_total)
                    {
                        // The label cell spans every column before the money columns. numcol - 1
                        // removes the Total cell, and each money column that is shown removes one
                        // more.
                        var numcol2 = numcol - 1;

                        // Example: numcol 9 with Subtotal, discount and surcharge all shown gives
                        // numcol2 = 8 - 3 = 5. The label then spans code, description, quantity,
                        // U.M. and unit value, and the four money cells follow it.
                        if (at.Subtotal != at.Total && !Config.OcultarAcrescimo && !Config.OcultarDesconto)
                            numcol2--;
                        if (at.Descontos != 0 && !Config.OcultarDesconto)
                            numcol2--;
                        if (at.Acrescimos != 0 && !Config.OcultarAcrescimo)
                            numcol2--;

                        impressa.WriteLine("	<tr>");
                        // The width attribute here is the fixed value 660 and does not follow
                        // numcol2. The colspan is what places the money cells under their columns.
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:" + fontTamMed3 + "px; border-top:1px solid #000000;' colspan='" + numcol2 + "' align='Right' width='660'>");
                        // Only the products total counts quantities. The services total prints no
                        // quantity.
                        impressa.WriteLine("			<font face='Calibri'>Total de " + TotalQuantidade.ToString("N3") + " Produtos&nbsp;→</font>");
                        impressa.WriteLine("		</td>");
                        // The cells of the total row use the same three conditions as the header
                        // and rows, in the same order, so each sum lands under its column.
                        if (at.Subtotal != at.Total && !Config.OcultarAcrescimo && !Config.OcultarDesconto)
                        {
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:" + fontTamMed3 + "px; border-top:1px solid #000000; border-left:1px solid #000000;' align='Right' width='80'>");
                            impressa.WriteLine("			<font face='Calibri'>" + TotalValor.ToString("N2") + "</font>");
                            impressa.WriteLine("		</td>");
                        }
                        if (at.Descontos != 0 && !Config.OcultarDesconto)
                        {
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:" + fontTamMed3 + "px; border-top:1px solid #000000; border-left:1px solid #000000;' align='Right' width='65'>");
                            impressa.WriteLine("			<font face='Calibri'>" + TotalDescontos.ToString("N2") + "</font>");
                            impressa.WriteLine("		</td>");
                        }
                        if (at.Acrescimos != 0 && !Config.OcultarAcrescimo)
                        {
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:" + fontTamMed3 + "px; border-top:1px solid #000000; border-left:1px solid #000000;' align='Right' width='65'>");
                            impressa.WriteLine("			<font face='Calibri'>" + TotalAcrescimos.ToString("N2") + "</font>");
                            impressa.WriteLine("		</td>");
                        }
                        // Only the last cell has a right border, which closes the outline of the
                        // total row on that side.
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:" + fontTamMed3 + "px; border-top:1px solid #000000; border-left:1px solid #000000; border-right:1px solid #000000;' align='Right' width='80'>");
                        impressa.WriteLine("			<font face='Calibri'>" + Total.ToString("N2") + "</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("	</tr>");
                    }

                    impressa.WriteLine("</table>");
                }

                // The services table is written only when at least one item has Tipo 9. It repeats
                // the products layout with NBS in place of NCM, no brand column and no cancelled
                // suffix.
                if (ListaServs > 0)
                {
                    impressa.WriteLine("			<!-- TABELA COM DADOS DOS SERVIÇOS -->");
                    impressa.WriteLine("			<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
                    impressa.WriteLine("				<tr>");
                    // The heading spans numcol, the same count used for the products heading,
                    // including any brand column counted earlier.
                    impressa.WriteLine("					<td style='padding: 2px 4px 2px 10px; font-weight:bold; font-size:" + fontTamMed3 + "px; background:#A9A9A9;' colspan='" + numcol + "' align='Left' width='950'>");
                    impressa.WriteLine("						<font face='Calibri'>RELAÇÃO DE SERVIÇOS</font>");
                    impressa.WriteLine("					</td>");
                    impressa.WriteLine("				</tr>");
                    impressa.WriteLine("				<tr>");
                    impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                    if (Config.AtendPrimColItens != 3)
                        impressa.WriteLine("						<font face='Calibri'>Código</font>");
                    else
                        impressa.WriteLine("						<font face='Calibri'>Número</font>");
                    impressa.WriteLine("					</td>");
                    // The NBS header reuses the NCM setting, so it appears exactly when the NCM
                    // column appears in the products table.
                    if (Config.AtendImpNCM)
                    {
                        impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='70'>");
                        impressa.WriteLine("						<font face='Calibri'>NBS</font>");
                        impressa.WriteLine("					</td>");
                    }
                    impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='" + tamanhoatual + "'>");
                    impressa.WriteLine("						<font face='Calibri'>Descrição&nbsp;do&nbsp;Serviço</font>");
                    impressa.WriteLine("					</td>");
                    impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                    impressa.WriteLine("						<font face='Calibri'>Quant.</font>");
                    impressa.WriteLine("					</td>");
                    if (Config.xImpQtdEstoque)
                    {
                        impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                        impressa.WriteLine("						<font face='Calibri'>Estoque</font>");
                        impressa.WriteLine("					</td>");
                    }
                    impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='30'>");
                    impressa.WriteLine("						<font face='Calibri'>U.M.</font>");
                    impressa.WriteLine("					</td>");
                    impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                    impressa.WriteLine("						<font face='Calibri'>Val.&nbsp;Unit.</font>");
                    impressa.WriteLine("					</td>");
                    if (at.Subtotal != at.Total && !Config.OcultarAcrescimo && !Config.OcultarDesconto)
                    {
                        impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                        impressa.WriteLine("						<font face='Calibri'>Subtotal</font>");
                        impressa.WriteLine("					</td>");
                    }
                    if (at.Descontos != 0 && !Config.OcultarDesconto)
                    {
                        impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='65'>");
                        impressa.WriteLine("						<font face='Calibri'>Desc.&nbsp;($)</font>");
                        impressa.WriteLine("					</td>");
                    }
                    if (at.Acrescimos != 0 && !Config.OcultarAcrescimo)
                    {
                        impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='65'>");
                        impressa.WriteLine("						<font face='Calibri'>Acré.&nbsp;($)</font>");
                        impressa.WriteLine("					</td>");
                    }
                    impressa.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                    impressa.WriteLine("						<font face='Calibri'>Total</font>");
                    impressa.WriteLine("					</td>");
                    impressa.WriteLine("				</tr>");

                    // The money sums are cleared before the services rows. TotalQuantidade is not
                    // reset here, and the services total row does not print it.
                    TotalDescontos = 0;
                    TotalAcrescimos = 0;
                    TotalValor = 0;
                    Total = 0;
                    foreach (var ai in lisa)
                        if (ai.Tipo == 9)
                        {
                            var Quantidade = ai.Quantidade;

                            impressa.WriteLine("	<tr>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                            // The "0000000000000" custom format zero-pads to 13 digits, just as
                            // "D13" does. Option 0 here always pads idAuxiliar, so 0 prints as
                            // thirteen zeros. Options 4 and 5 are not handled, so they fall back
                            // to the item id.
                            var codigo = ai.idItem.ToString("0000000000000");
                            if (Config.AtendPrimColItens == 0)
                                codigo = ai.idAuxiliar.ToString("0000000000000");
                            else if (Config.AtendPrimColItens == 1)
                                codigo = ai.CodBarras.ToString();
                            else if (Config.AtendPrimColItens == 3)
                                codigo = ai.idAtendimentoItem.ToString("0000000000000");
                            impressa.WriteLine("			<font face='Calibri'>" + codigo + "</font>");
                            impressa.WriteLine("		</td>");
                            if (Config.AtendImpNCM)
                            {
                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='70'>");
                                // ai.NCM is printed without padding here, unlike the D8 format
                                // used in the products rows.
                                impressa.WriteLine("			<font face='Calibri'>" + ai.NCM + "</font>");
                                impressa.WriteLine("		</td>");
                            }
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='" + tamanhoatual + "'>");
                            // The service description is printed without any cancelled suffix.
                            // Extra information below follows the same rule as in the products
                            // rows.
                            impressa.WriteLine("			<font face='Calibri'>" + ai.Descricao + "</font>");
                            if (!string.IsNullOrWhiteSpace(ai.InfoAdicional))
                                impressa.WriteLine("			<br><font face='Calibri' style='font-size:" + fontTam + "px'>" + ai.InfoAdicional + "</font>");
                            impressa.WriteLine("		</td>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                            impressa.WriteLine("			<font face='Calibri'>" + Quantidade.ToString("N3") + "</font>");
                            impressa.WriteLine("		</td>");
                            if (Config.xImpQtdEstoque)
                            {
                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                                impressa.WriteLine("			<font face='Calibri'>" + ai.Estoque.ToString("N3") + "</font>");
                                impressa.WriteLine("		</td>");
                            }
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='30'>");
                            impressa.WriteLine("			<font face='Calibri'>" + ai.idMedida + "</font>");
                            impressa.WriteLine("		</td>");

                            // The value logic matches the products rows but uses
                            // imprimirValores_servicos. With that flag off, the row gets 0,00
                            // cells and adds nothing to the services sums.
                            if (imprimirValores_servicos)
                            {
                                var vUnitario = ai.ValorUnitario;
                                var subtotal = ai.Subtotal;
                                var vDescTotal = ai.DescontoTotal;
                                var vAcreTotal = ai.AcrescimoTotal;
                                var vTotal = ai.Total;

                                // The Zerar settings behave exactly as in the products loop,
                                // including the division by quantity. The worked figures given
                                // there apply unchanged.
                                if (Config.ZerarAcrescimo && Config.ZerarDesconto)
                                {
                                    subtotal = vTotal;
                                    vUnitario = subtotal / Quantidade;
                                    vDescTotal = 0;
                                    vAcreTotal = vDescTotal;
                                }
                                else if (Config.ZerarAcrescimo && !Config.ZerarDesconto)
                                {
                                    subtotal += vAcreTotal;
                                    vUnitario = subtotal / Quantidade;
                                    vAcreTotal = 0;
                                }
                                else if (!Config.ZerarAcrescimo && Config.ZerarDesconto)
                                {
                                    subtotal -= vDescTotal;
                                    vUnitario = subtotal / Quantidade;
                                    vDescTotal = 0;
                                }

                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                                impressa.WriteLine("			<font face='Calibri'>" + vUnitario.ToString("N2") + "</font>");
                                impressa.WriteLine("		</td>");

                                if (at.Subtotal != at.Total && !Config.OcultarAcrescimo && !Config.OcultarDesconto)
                                {
                                    impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                                    impressa.WriteLine("			<font face='Calibri'>" + subtotal.ToString("N2") + "</font>");
                                    impressa.WriteLine("		</td>");
                                }

                                if (at.Descontos != 0 && !Config.OcultarDesconto)
                                {
                                    impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='65'>");
                                    impressa.WriteLine("			<font face='Calibri'>" + vDescTotal.ToString("N2") + "</font>");
                                    impressa.WriteLine("		</td>");
                                }

                                if (at.Acrescimos != 0 && !Config.OcultarAcrescimo)
                                {
                                    impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='65'>");
                                    impressa.WriteLine("			<font face='Calibri'>" + vAcreTotal.ToString("N2") + "</font>");
                                    impressa.WriteLine("		</td>");
                                }

                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                                impressa.WriteLine("			<font face='Calibri'>" + vTotal.ToString("N2") + "</font>");
                                impressa.WriteLine("		</td>");
                                impressa.WriteLine("	</tr>	");
                                // The services sums leave out the quantity, so only the four money
                                // sums feed the total row below.
                                Total += vTotal;
                                TotalDescontos += vDescTotal;
                                TotalAcrescimos += vAcreTotal;
                                TotalValor += subtotal;
                            }
                            else
                            {
                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'><font face='Calibri'>0,00</font></td>");
                                if (at.Subtotal != at.Total)
                                    impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'><font face='Calibri'>0,00</font></td>");
                                if (at.Descontos != 0)
                                    impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='65'><font face='Calibri'>0,00</font></td>");
                                if (at.Acrescimos != 0)
                                    impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='65'><font face='Calibri'>0,00</font></td>");
                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'><font face='Calibri'>0,00</font></td></tr>");
                            }
                        }

                    if (imprimirValores_total)
                    {
                        // The span is reduced by one more when the brand setting is on.
                        var numcol2 = Config.AtendImpMarca ? numcol - 2 : numcol - 1;
                        // Example: brand on, numcol 7 and no money extras give numcol2 = 7 - 2 =
                        // 5. That covers code, description, quantity, U.M. and unit value,
                        // matching the services rows, which have no brand cell.
                        if (at.Subtotal != at.Total && !Config.OcultarAcrescimo && !Config.OcultarDesconto)
                            numcol2--;
                        if (at.Descontos != 0 && !Config.OcultarDesconto)
                            numcol2--;
                        if (at.Acrescimos != 0 && !Config.OcultarAcrescimo)
                            numcol2--;

                        impressa.WriteLine("	<tr>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:" + fontTamMed3 + "px; border-top:1px solid #000000;' colspan='" + numcol2 + "' align='Right' width='660'>");
                        impressa.WriteLine("			<font face='Calibri'>Total de Serviços&nbsp;→</font>");
                        impressa.WriteLine("		</td>");
                        if (at.Subtotal != at.Total && !Config.OcultarAcrescimo && !Config.OcultarDesconto)
                        {
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:" + fontTamMed3 + "px; border-top:1px solid #000000; border-left:1px solid #000000;' align='Right' width='80'>");
                            impressa.WriteLine("			<font face='Calibri'>" + TotalValor.ToString("N2") + "</font>");
                            impressa.WriteLine("		</td>");
                        }
                        if (at.Descontos != 0 && !Config.OcultarDesconto)
                        {
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:" + fontTamMed3 + "px; border-top:1px solid #000000; border-left:1px solid #000000;' align='Right' width='65'>");
                            impressa.WriteLine("			<font face='Calibri'>" + TotalDescontos.ToString("N2") + "</font>");
                            impressa.WriteLine("		</td>");
                        }
                        if (at.Acrescimos != 0 && !Config.OcultarAcrescimo)
                        {
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:" + fontTamMed3 + "px; border-top:1px solid #000000; border-left:1px solid #000000;' align='Right' width='65'>");
                            impressa.WriteLine("			<font face='Calibri'>" + TotalAcrescimos.ToString("N2") + "</font>");
                            impressa.WriteLine("		</td>");
                        }
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:" + fontTamMed3 + "px; border-top:1px solid #000000; border-left:1px solid #000000; border-right:1px solid #000000;' align='Right' width='80'>");
                        impressa.WriteLine("			<font face='Calibri'>" + Total.ToString("N2") + "</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("	</tr>");
                    }

                    impressa.WriteLine("</table>");
                }

                // The additional-information table is written only if at least one of its sections
                // below has something to show. This condition mirrors the guards of those sections
                // and must change along with them.
                if (string.IsNullOrWhiteSpace(at.ProblemaReclamado) && string.IsNullOrWhiteSpace(at.DataEntregaPrevImpressao) &&
                    (!impIdentificadores || (string.IsNullOrWhiteSpace(at.Identificador1) && string.IsNullOrWhiteSpace(at.Identificador2) && string.IsNullOrWhiteSpace(at.Identificador3) &&
                    string.IsNullOrWhiteSpace(at.Identificador4) && string.IsNullOrWhiteSpace(at.Identificador5) && string.IsNullOrWhiteSpace(at.Renavam) && string.IsNullOrWhiteSpace(at.Chassi)))
                    && string.IsNullOrWhiteSpace(at.Observacoes) && string.IsNullOrWhiteSpace(at.Anotacoes) && at.CondicData == null &&
                    (!imprimirValores_produtos || !imprimirValores_servicos || at.FormaPagto.Count <= 0) && string.IsNullOrWhiteSpace(Config.AutoInfoAtendimentos))
                { }
                else
                {
                    // The sections below each keep their own guard, in the same order as the
                    // checks in the condition above: problem and delivery, identifiers, notes,
                    // annotations, conditional, payment and automatic notice.
                    impressa.WriteLine("<!-- QUINTA TABELA COM INFORMAÇÕES COMPLEMENTARES -->");
                    impressa.WriteLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
                    impressa.WriteLine("	<tr>");
                    // The header spans 7 columns when autoCentro is on, which adds the RENAVAM and
                    // chassis columns, and 5 columns otherwise. Later sections use colspan 7 in
                    // both cases.
                    impressa.WriteLine("		<td style='padding: 2px 4px 2px 10px; font-weight:bold; font-size:" + fontTamMed3 + "px; background:#A9A9A9;' colspan = '" + (Config.autoCentro ? "7" : "5") + "' align='Left' width='950'>");
                    impressa.WriteLine("			<font face='Calibri'>INFORMAÇÕES COMPLEMENTARES</font>");
                    impressa.WriteLine("		</td>");
                    impressa.WriteLine("	</tr>");

                    // If either field has a value, both columns are printed, and the empty one is
                    // left blank.
                    if (!string.IsNullOrWhiteSpace(at.ProblemaReclamado) || !string.IsNullOrWhiteSpace(at.DataEntregaPrevImpressao))
                    {
                        // The problem cell spans 6 or 4 columns and the delivery cell adds one
                        // more. Together they fill the 7 or 5 columns of the header for the
                        // matching autoCentro value.
                        impressa.WriteLine("	<tr>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' colspan='" + (Config.autoCentro ? "6" : "4") + "' align='Left' width='760'>");
                        impressa.WriteLine("			<font face='Calibri'>Problema&nbsp;Informado</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='190'>");
                        impressa.WriteLine("			<font face='Calibri'>Previsão de Entrega</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("	</tr>");
                        impressa.WriteLine("	<tr>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' colspan='" + (Config.autoCentro ? "6" : "4") + "' align='Left' width='760'>");
                        impressa.WriteLine("			<font face='Calibri'>" + at.ProblemaReclamado + "</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='190'>");
                        // DataEntregaPrevImpressao is already text and is printed as it is, with
                        // no date formatting applied here.
                        impressa.WriteLine("			<font face='Calibri'>" + at.DataEntregaPrevImpressao + "</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("	</tr>");
                    }

                    // impIdentificadores gates the whole identifier block. With it off, nothing
                    // here is printed, even when identifiers are filled.
                    if (impIdentificadores)
                    {
                        // The identifier row appears only if at least one identifier, RENAVAM or
                        // chassis is filled. RENAVAM and chassis are printed only when autoCentro
                        // is on, even though they count toward this test.
                        if (!(string.IsNullOrWhiteSpace(at.Identificador1) && string.IsNullOrWhiteSpace(at.Identificador2) && string.IsNullOrWhiteSpace(at.Identificador3) && string.IsNullOrWhiteSpace(at.Identificador4) && string.IsNullOrWhiteSpace(at.Identificador5) && string.IsNullOrWhiteSpace(at.Renavam) &&
                            string.IsNullOrWhiteSpace(at.Chassi)))
                        {
                            // The five column titles come from Config, not from the attendance.
                            // The labels therefore depend on configuration, while the values below
                            // come from the record.
                            impressa.WriteLine("	<tr>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='190'>");
                            impressa.WriteLine("			<font face='Calibri'>" + Config.TituloIdent1 + "</font>");
                            impressa.WriteLine("		</td>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='190'>");
                            impressa.WriteLine("			<font face='Calibri'>" + Config.TituloIdent2 + "</font>");
                            impressa.WriteLine("		</td>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='190'>");
                            impressa.WriteLine("			<font face='Calibri'>" + Config.TituloIdent3 + "</font>");
                            impressa.WriteLine("		</td>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='190'>");
                            impressa.WriteLine("			<font face='Calibri'>" + Config.TituloIdent4 + "</font>");
                            impressa.WriteLine("		</td>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='190'>");
                            impressa.WriteLine("			<font face='Calibri'>" + Config.TituloIdent5 + "</font>");
                            impressa.WriteLine("		</td>");
                            // The two extra title cells bring the row to seven cells, matching the
                            // seven-column header written when autoCentro is on.
                            if (Config.autoCentro)
                            {
                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='190'>");
                                impressa.WriteLine("			<font face='Calibri'>RENAVAM</font>");
                                impressa.WriteLine("		</td>");
                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='190'>");
                                impressa.WriteLine("			<font face='Calibri'>Nº CHASSI</font>");
                                impressa.WriteLine("		</td>");
                            }
                            impressa.WriteLine("	</tr>");

                            // The value cells mirror the title cells one for one, including the
                            // autoCentro pair. The column under each title therefore holds its own
                            // identifier.
                            impressa.WriteLine("	<tr>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='190'>");
                            impressa.WriteLine("			<font face='Calibri'>" + at.Identificador1 + "</font>");
                            impressa.WriteLine("		</td>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='190'>");
                            impressa.WriteLine("			<font face='Calibri'>" + at.Identificador2 + "</font>");
                            impressa.WriteLine("		</td>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='190'>");
                            impressa.WriteLine("			<font face='Calibri'>" + at.Identificador3 + "</font>");
                            impressa.WriteLine("		</td>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='190'>");
                            impressa.WriteLine("			<font face='Calibri'>" + at.Identificador4 + "</font>");
                            impressa.WriteLine("		</td>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='190'>");
                            impressa.WriteLine("			<font face='Calibri'>" + at.Identificador5 + "</font>");
                            impressa.WriteLine("		</td>");
                            if (Config.autoCentro)
                            {
                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='190'>");
                                impressa.WriteLine("			<font face='Calibri'>" + at.Renavam + "</font>");
                                impressa.WriteLine("		</td>");
                                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='190'>");
                                impressa.WriteLine("			<font face='Calibri'>" + at.Chassi + "</font>");
                                impressa.WriteLine("		</td>");
                            }
                            impressa.WriteLine("	</tr>");
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(at.Observacoes))
                    {
                        impressa.WriteLine("	<tr>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' colspan = '7' align='Left' width='950'>");
                        impressa.WriteLine("			<font face='Calibri'>Observações</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("	</tr>");
                        impressa.WriteLine("	<tr>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' colspan = '7' align='Left' width='950'>");
                        // A multiline TextBox is used only to split the text into lines. Each line
                        // is then printed in its own font tag, separated by <br>.
                        var agk = new System.Windows.Forms.TextBox();
                        // vObservacoes starts empty, so the first line is added without a leading
                        // br tag and each later line is prefixed with one.
                        var vObservacoes = string.Empty;
                        agk.Multiline = true;
                        agk.Text = at.Observacoes;
                        // After the first line, vObservacoes holds markup, so the whitespace test
                        // succeeds only once. An empty first line still produces an empty font tag
                        // and is followed by the remaining lines.
                        foreach (var texto in agk.Lines)
                            if (string.IsNullOrWhiteSpace(vObservacoes))
                                vObservacoes = "<font face='Calibri'>" + texto + "</font>";
                            else
                                vObservacoes += "<br><font face='Calibri'>" + texto + "</font>";
                        impressa.WriteLine("			<font face='Calibri'>" + vObservacoes + "</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("	</tr>");
                    }

                    // The annotations go through the same split-and-join steps as the notes above,
                    // with their own TextBox and accumulator.
                    if (!string.IsNullOrWhiteSpace(at.Anotacoes))
                    {
                        impressa.WriteLine("	<tr>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' colspan = '7' align='Left' width='950'>");
                        impressa.WriteLine("			<font face='Calibri'>Anotações</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("	</tr>");
                        impressa.WriteLine("	<tr>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' colspan = '7' align='Left' width='950'>");
                        var agk = new System.Windows.Forms.TextBox();
                        var vObservacoes = string.Empty;
                        agk.Multiline = true;
                        agk.Text = at.Anotacoes;
                        foreach (var texto in agk.Lines)
                            if (string.IsNullOrWhiteSpace(vObservacoes))
                                vObservacoes = "<font face='Calibri'>" + texto + "</font>";
                            else
                                vObservacoes += "<br><font face='Calibri'>" + texto + "</font>";
                        impressa.WriteLine("			<font face='Calibri'>" + vObservacoes + "</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("	</tr>");
                    }

                    // CondicData is tested against null, so the conditional section appears only
                    // when a return date is set. Its value is converted with Convert.ToDateTime
                    // below.
                    if (at.CondicData != null)
                    {
                        impressa.WriteLine("	<tr>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' colspan = '7' align='Left' width='950'>");
                        impressa.WriteLine("			<font face='Calibri'>Detalhes da Condicional</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("	</tr>");
                        impressa.WriteLine("	<tr>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' colspan = '7' align='Left' width='950'>");

                        // The return date always fills ad, so the else branch with blank lines
                        // below is never reached here.
                        var ad = string.Format("Data combinada para devolução: {0}.", Convert.ToDateTime(at.CondicData).ToShortDateString());
                        // In CondicObs, #cliente#, #data# and #empresa# are replaced by pes.Nome,
                        // the return date and the issuer's legal name. The backslashes make each
                        // "de" literal, so the date reads as day, de, full month name, de, year in
                        // the current culture. The two newlines separate this text from the date
                        // sentence.
                        if (!string.IsNullOrWhiteSpace(at.CondicObs))
                            ad += "\n\n" + at.CondicObs.Replace("#cliente#", pes.Nome).Replace("#data#", Convert.ToDateTime(at.CondicData).ToString("dd \\de MMMM \\de yyyy")).Replace("#empresa#", EmitentePadrao.RazaoSocial);

                        if (!string.IsNullOrWhiteSpace(ad))
                        {
                            var agk = new System.Windows.Forms.TextBox();
                            var vObservacoes = string.Empty;
                            agk.Multiline = true;
                            agk.Text = ad;
                            foreach (var texto in agk.Lines)
                                if (string.IsNullOrWhiteSpace(vObservacoes))
                                    vObservacoes = "<font face='Calibri'>" + texto + "</font>";
                                else
                                    vObservacoes += "<br><font face='Calibri'>" + texto + "</font>";
                            impressa.WriteLine("			<font face='Calibri'>" + vObservacoes + "</font>");
                        }
                        else
                            impressa.WriteLine("		    </br></br></br></br>");

                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("	</tr>");
                    }

                    // The payment list is printed only when both product and service values are
                    // printed and the list still has entries after the clearing above.
                    if (imprimirValores_produtos & imprimirValores_servicos && at.FormaPagto.Count > 0)
                    {
                        // The payment block reuses the seven-column width of this table, so its
                        // own cells must add up to seven columns.
                        impressa.WriteLine("	<tr>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' colspan='7' align='Left' width='950'>");
                        impressa.WriteLine("			<font face='Calibri'>Forma de Pagamento Combinada com o Atendente</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("	</tr>");
                        impressa.WriteLine("	<tr>");
                        // The payment header has five cells, and the last one spans three, giving
                        // 4 + 3 = 7 columns. The smaller fontTamMed2 size sets these rows apart
                        // from the section titles.
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed2 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='110'>");
                        impressa.WriteLine("			<font face='Calibri'>Descrição</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed2 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='85'>");
                        impressa.WriteLine("			<font face='Calibri'>Valor Principal</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed2 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='45'>");
                        impressa.WriteLine("			<font face='Calibri'>Qt. Parc.</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed2 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='85'>");
                        impressa.WriteLine("			<font face='Calibri'>Valor da Parcela</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed2 + "px; border-collapse: collapse; border:1px solid #000000;' colspan='3' align='Left' width='625'>");
                        impressa.WriteLine("			<font face='Calibri'>Observações</font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("	</tr>");
                        // One row is written for each payment entry left on at.FormaPagto, in list
                        // order. The list is empty when impFormaPagto was false.
                        foreach (var fp in at.FormaPagto)
                        {
                            impressa.WriteLine("	<tr>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed2 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='110'>");
                            impressa.WriteLine("			<font face='Calibri'>" + fp.Descricao + "</font>");
                            impressa.WriteLine("		</td>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed2 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='85'>");
                            // The principal and the instalment value use N2, with two decimals and
                            // no currency symbol.
                            impressa.WriteLine("			<font face='Calibri'>" + fp.Valor.ToString("N2") + "</font>");
                            impressa.WriteLine("		</td>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed2 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='45'>");
                            // The instalment count is followed by " x". Example: 3 prints as "3
                            // x".
                            impressa.WriteLine("			<font face='Calibri'>" + fp.QtdParcela + " x</font>");
                            impressa.WriteLine("		</td>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed2 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='85'>");
                            impressa.WriteLine("			<font face='Calibri'>" + fp.ValorParcela.ToString("N2") + "</font>");
                            impressa.WriteLine("		</td>");
                            impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed2 + "px; border-collapse: collapse; border:1px solid #000000;' colspan='3' align='Left' width='625'>");
                            impressa.WriteLine("			<font face='Calibri'>" + fp.Observacoes + "</font>");
                            impressa.WriteLine("		</td>");
                            impressa.WriteLine("	</tr>");
                        }
                    }

                    // This is free text from Config that is added to every attendance page while
                    // it is set, under an "Atenção!" heading.
                    if (!string.IsNullOrWhiteSpace(Config.AutoInfoAtendimentos))
                    {
                        impressa.WriteLine("	<tr>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' colspan = '7' align='Left' width='950'>");
                        // One string closes the heading cell and its row and opens the next row
                        // for the notice text.
                        impressa.WriteLine("			<font face='Calibri'>Atenção!</font></td></tr><tr>");
                        impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fontTamMed3 + "px; border-collapse: collapse; border:1px solid #000000;' colspan = '7' align='Left' width='950'>");
                        impressa.WriteLine("			<font face='Calibri'><font face='Calibri'>" + Config.AutoInfoAtendimentos + "</font></font>");
                        impressa.WriteLine("		</td>");
                        impressa.WriteLine("	</tr>");
                    }

                    impressa.WriteLine("</table>");
                }

                if (impDeclaracao)
                {
                    // Example: 3 products and 1 service select the second text. 0 products and 2
                    // services select the plural services text. 1 product and 0 services select
                    // the singular product text.
                    string mensagem = string.Empty;

                    // The wording follows the counts, singular for exactly one product or service
                    // and plural for more. With no items at all, the text becomes agreement to
                    // open the document. {0} receives the issuer's trimmed legal name.
                    if (ListaItens > 1 && ListaServs > 1)
                        mensagem = "Declaro, para os devidos fins, que recebi de {0} os produtos e os serviços listados neste documento.";
                    else if (ListaItens > 1 && ListaServs == 1)
                        mensagem = "Declaro, para os devidos fins, que recebi de {0} o serviço e os produtos listados neste documento.";
                    else if (ListaServs > 1 && ListaItens == 1)
                        mensagem = "Declaro, para os devidos fins, que recebi de {0} o produto e os serviços listados neste documento.";
                    else if (ListaItens == 1 && ListaServs == 1)
                        mensagem = "Declaro, para os devidos fins, que recebi de {0} o produto e o serviço listados neste documento.";
                    else if (ListaItens > 1)
                        mensagem = "Declaro, para os devidos fins, que recebi de {0} os produtos listados neste documento.";
                    else if (ListaItens == 1)
                        mensagem = "Declaro, para os devidos fins, que recebi de {0} o produto listado neste documento.";
                    else if (ListaServs > 1)
                        mensagem = "Declaro, para os devidos fins, que recebi de {0} os serviços listados neste documento.";
                    else if (ListaServs == 1)
                        mensagem = "Declaro, para os devidos fins, que recebi de {0} o serviço listado neste documento.";
                    else
                        mensagem = "Declaro, para os devidos fins, que concordo com a abertura deste documento.";

                    impressa.WriteLine("<table style='width:950px'>");
                    impressa.WriteLine("	<tr>");
                    impressa.WriteLine("		<td align='Center' width='950'>");
                    // RazaoSocial is trimmed only here. The stub, the issuer table and the
                    // conditional tokens print it as stored.
                    impressa.WriteLine("			<font face='Calibri' style='font-size:14px'>" + string.Format(mensagem, EmitentePadrao.RazaoSocial.Trim()) + "</font>");
                    impressa.WriteLine("		</td>");
                    impressa.WriteLine("	</tr>");
                    impressa.WriteLine("</table>");
                }

                // The signature table has three cells: the attendant on the left at 315px, the
                // signature caption in the middle at 320px, and the grand total on the right at
                // 315px.
                impressa.WriteLine("<!-- SEXTA TABELA COM ATENDENTE E TOTAL -->");
                impressa.WriteLine("</br></br>");
                impressa.WriteLine("<table style='border-collapse: collapse; border:1px; width:950px'>");
                impressa.WriteLine("	<tr>");
                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px;' width='315'>");
                impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed + "px; font-weight:bold'>ATENDENTE:</font>");
                // The attendant is taken from the first item. An attendance with no items shows
                // the current user instead.
                impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px'>" + (lisa.Count > 0 ? lisa.First().Atendente.Nome : UsuarioAtual.Nome) + "</font>");
                // The attendant is read from the first item's Atendente, so a different attendant
                // on later items is not shown.
                impressa.WriteLine("		</td>");
                // The line above the signature caption is drawn only when xLinhaAssin is set.
                impressa.WriteLine("		<td style='" + (Config.xLinhaAssin ? "border-collapse: collapse; border-top:1px solid #000000; " : string.Empty) + "padding: 2px 4px 2px 4px;' align='center' width='320'>");
                impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed2 + "px'>ASSINATURA&nbsp;DO&nbsp;CLIENTE</font>");
                impressa.WriteLine("		</td>");
                impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px;' align='right' width='315'>");
                // The grand total uses the header Total, not the sums of the tables, and is shown
                // only when totals are being printed.
                if (imprimirValores_total)
                {
                    impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamMed + "px; font-weight:bold'>VALOR TOTAL:</font>");
                    impressa.WriteLine("			<font face='Calibri' style='font-size:" + fontTamGrande + "px; font-weight:bold'>" + at.Total.ToString("C2") + "</font>");
                }
                impressa.WriteLine("		</td>");
                impressa.WriteLine("	</tr>");

                if (at.DataCancelamento == null && at.DataFatura == null && at.Fechamento == null && Config.AtendParcial && !"CITR".Contains(at.Tipo) && !at.Finalizado)
                {
                    impressa.WriteLine("	<tr>");
                    // colspan 3 spreads the warning under the attendant, signature and total cells
                    // across the full 950px.
                    impressa.WriteLine("		<td style='padding: 2px 4px 2px 4px;' align='center' colspan='3' width='950'>");
                    impressa.WriteLine("			<font face='Calibri' color='red' style='font-size:" + fontTamMed + "px; font-weight:bold'>ATENÇÃO! O VALOR TOTAL DESTE DOCUMENTO PODERÁ SOFRER ALTERAÇÕES ATÉ A CONCLUSÃO DO ATENDIMENTO.</font>");
                    impressa.WriteLine("		</td>");
                    impressa.WriteLine("	</tr>");
                }

                impressa.WriteLine("</table>");
                impressa.WriteLine("<!-- RODAPÉ -->");
                impressa.WriteLine("<hr style='width:950px'>");
                // The footer shows the issuer's Apelido and the long date and time of writing,
                // both in the current culture, on every copy.
                impressa.WriteLine("<font face='Calibri' style='font-size:10px'>" + EmitentePadrao.Apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
                // Only the first of two copies gets the dashed cut line and spacer. The second
                // copy ends at its footer.
                if (impDuasVias && vias == 0)
                {
                    // The first row's dashed bottom border is the cut line between the copies. The
                    // second row adds 35px of space before the next copy begins.
                    impressa.WriteLine("<table style='width: 950px; border-collapse: collapse'><tr><td style='width:950px; height:35px; border-bottom:1px dashed black'></td></tr>");
                    impressa.WriteLine("<tr><td style='width:950px; height:35px'></td></tr></table>");
                }
            }
            // The body and html tags are closed once, after every copy has been written.
            impressa.WriteLine("</body></html>");
            // Close flushes the buffered HTML to disk. Nothing is written to the file before this
            // point if the method throws earlier.
            impressa.Close();
            impressa.Dispose();
        }
    }
}
