/*
 * Builds two HTML reports from the rows of a WinForms DataGridView and runs two database updates
 * on titles. ListaPagtoVencto sorts the grid by due date and writes a page with one table per
 * date, day subtotals and a grand total, then opens it through the shell. GerarCartaCobranca sorts
 * by collection order and writes one page-breaking letter per person, listing that person's titles
 * with totals and the issuer's data. It returns the file path, which ImprimirCartaCobranca can
 * open. Both reports read cells by column name and sort the grid in place, which changes the order
 * the user sees. TituloPagtoParcial calls a stored procedure, and ZerarTroco clears change amounts
 * inside a transaction.
 */
using System;
using Modelos = GENOMA.Modelos;
using DAL = GENOMA.DAL;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using Auxiliar;

namespace GENOMA.DAL
{
    public partial class DALTitulos : Base.Classes.DataAccessBaseDB<Modelos.Titulos>
    {

        /// <summary>
        /// Writes pagtovencto.html in the application folder, listing every grid row grouped by due
        /// date, then opens it. Grouping is a control break: a new table starts whenever the due
        /// date differs from the previous row's, and the previous table's subtotal is written just
        /// before it. Example: rows due on day A with 10.00 and 20.00 and on day B with 5.00 give
        /// table A (total 30.00), table B (total 5.00), then a summary with quantity 3 and total
        /// 35.00.
        /// </summary>
        public void ListaPagtoVencto(DataGridView dgv)
        {
            // Sentinel meaning no table is open yet. A first row with any other date differs from
            // it, and the check at the group break uses it to skip writing a subtotal before the
            // first table.
            DateTime wData = new DateTime(1900, 1, 1);

            // Sorting in place by due date is what makes rows of one date adjacent; without it the
            // same date would open several tables.
            dgv.Sort(dgv.Columns[dgv.Columns["colVencimento"].Index], ListSortDirection.Ascending);

            // Opened with append false, so each run overwrites the previous report. StreamWriter's
            // default UTF-8 encoding matches the charset declared in the header written next.
            StreamWriter wRelatorio = new StreamWriter(Application.StartupPath + @"\pagtovencto.html", false);
            wRelatorio.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>.:: Pagar ::.</title></head><center><body>");

            // Quantity and grand total cover every row; the day total is cleared at each date
            // break.
            decimal wQtdTitulos = 0;
            decimal wTotalTituloDia = 0;
            decimal wTotalTituloGeral = 0;

            // Row count taken before the loop; comparing it with the rows processed so far tells
            // the loop when it is on the last row.
            int wContaTotal = dgv.Rows.Count;
            int wContaParcial = 0;

            foreach (DataGridViewRow Linha in dgv.Rows)
            {
                // The cell is cast directly, so every colVencimento value must be a DateTime; a
                // null or any other type throws here.
                if (wData != (DateTime)Linha.Cells["colVencimento"].Value)
                {
                    // Skipped for the first group, where there is no earlier table to close.
                    if (wData != new DateTime(1900, 1, 1))
                    {
                        wRelatorio.WriteLine("<!-- *********************** -->");
                        // At this point wData still holds the previous date, so the subtotal line
                        // shows the date of the table being closed, not the new one.
                        wRelatorio.WriteLine("<td style='width:810px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right' colspan='3'>" + wData.ToShortDateString() + " Total →&nbsp;</td>");
                        wRelatorio.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + wTotalTituloDia.ToString("N2") + "&nbsp;</td>");
                        wRelatorio.WriteLine("</tr></table><font style='font-family:Calibri; font-size:10px'>&nbsp;</font>");

                        // Cleared before the new date's rows start adding to it.
                        wTotalTituloDia = 0;
                    }
                    // Only now does the current row's date become the group date.
                    wData = (DateTime)Linha.Cells["colVencimento"].Value;

                    // Opens the new date's table: short date, long date in upper case, then the
                    // four column headings.
                    wRelatorio.WriteLine("<table style='width:900px; border-collapse:collapse; border:2px solid black; background:WhiteSmoke'>");
                    wRelatorio.WriteLine("<tr><td style='width:900px; font-family:Calibri; font-size:14px; font-weight:bold' colspan='4'>" + wData.ToShortDateString() + "</td></tr>");
                    wRelatorio.WriteLine("<tr><td style='font-family:Calibri; font-size:12px' colspan='4'>" + wData.ToLongDateString().ToUpper() + "</td></tr>");
                    wRelatorio.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Documento</td>");
                    wRelatorio.WriteLine("<td style='width:355px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Nome</td>");
                    wRelatorio.WriteLine("<td style='width:355px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Histórico</td>");
                    wRelatorio.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Valor</td>");
                    wRelatorio.WriteLine("</tr><tr>");
                }

                wRelatorio.WriteLine("<!-- *********************** -->");
                // Each cell is written through Value.ToString(), so a null Documento, Nome,
                // Histórico or Valor cell throws a NullReferenceException.
                wRelatorio.WriteLine("<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:12px' align='center'>" + Linha.Cells["colDocumento"].Value.ToString() + "</td>");
                wRelatorio.WriteLine("<td style='width:355px; border:1px solid black; font-family:Calibri; font-size:12px' align='left'>" + Linha.Cells["colNome"].Value.ToString() + "</td>");
                wRelatorio.WriteLine("<td style='width:355px; border:1px solid black; font-family:Calibri; font-size:12px' align='left'>" + Linha.Cells["colHistorico"].Value.ToString() + "</td>");
                // Valor is printed with the cell's own ToString format, while subtotals and the
                // grand total use N2.
                wRelatorio.WriteLine("<td style='width:90px; border:1px solid black; font-family:Calibri; font-size:12px' align='right'>" + Linha.Cells["colValor"].Value.ToString() + "&nbsp;</td>");
                wRelatorio.WriteLine("</tr><tr>");

                // Each row counts once and adds its Valor to both the day total and the grand
                // total. Convert.ToDecimal turns a null cell into 0 but throws on DBNull or on
                // text that is not a number.
                wQtdTitulos++;
                wTotalTituloDia += Convert.ToDecimal(Linha.Cells["colValor"].Value);
                wTotalTituloGeral += Convert.ToDecimal(Linha.Cells["colValor"].Value);

                wContaParcial++;

                // The last row triggers no later date change, so the final table's subtotal and
                // closing tags are written here instead.
                if (wContaTotal == wContaParcial)
                {
                    wRelatorio.WriteLine("<!-- *********************** -->");
                    wRelatorio.WriteLine("<td style='width:810px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right' colspan='3'>" + wData.ToShortDateString() + " Total →&nbsp;</td>");
                    wRelatorio.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + wTotalTituloDia.ToString("N2") + "&nbsp;</td>");
                    wRelatorio.WriteLine("</tr></table><font style='font-family:Calibri; font-size:10px'>&nbsp;</font>");

                    wRelatorio.WriteLine("</tr></table>");
                }
            }

            // Everything from here runs after the loop. With an empty grid only this summary is
            // written, with zero quantity and zero total.
            wRelatorio.WriteLine("<!-- *********************** -->");

            wRelatorio.WriteLine("<font style='font-family:Calibri; font-size:20px'>&nbsp;</font>");
            wRelatorio.WriteLine("<table style='width:900px; border-collapse:collapse; border:2px solid black'><tr>");
            wRelatorio.WriteLine("<td style='width:700px; border:1px solid black; font-family:Calibri; font-size:14px; font-weight:bold' align='center' rowspan='2'>SOMA TOTAL DOS TÍTULOS RELACIONADOS ACIMA →</td>");
            wRelatorio.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Quantidade</td>");
            wRelatorio.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Total</td>");
            wRelatorio.WriteLine("</tr><tr>");
            // Quantity is kept in a decimal counter and printed without a format string.
            wRelatorio.WriteLine("<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + wQtdTitulos.ToString() + "&nbsp;</td>");
            wRelatorio.WriteLine("<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + wTotalTituloGeral.ToString("N2") + "&nbsp;</td>");
            wRelatorio.WriteLine("</tr></table>");

            wRelatorio.WriteLine("</body></center></html>");
            // The writer is closed before the file is opened below, so the page sees all buffered
            // output.
            wRelatorio.Close();

            // UseShellExecute makes Windows open the path with the program associated with .html
            // files; the method returns without waiting for it.
            Process abrir = new Process();
            abrir.StartInfo = new ProcessStartInfo(Application.StartupPath + @"\pagtovencto.html");
            abrir.StartInfo.UseShellExecute = true;
            abrir.Start();
        }

        /// <summary>
        /// Writes cobranca.html in the application folder with one letter per person and returns
        /// its full path. It returns an empty string instead when the grid has no rows or no letter
        /// template exists. Each letter holds the template's greeting and first text, a table of
        /// the person's titles with row and overall totals, the closing text with the phone filled
        /// in, the signature image and the issuer's footer. Unlike ListaPagtoVencto, this method
        /// does not open the file.
        /// </summary>
        public string GerarCartaCobranca(DataGridView dgv)
        {
            // Returning before anything else means no file or image is written for an empty grid.
            if (dgv.Rows.Count <= 0) return string.Empty;

            DAL.DALPessoas wDALPessoas = new DAL.DALPessoas();
            DAL.DALCartaCobranca wDALCartaCobranca = new DALCartaCobranca();
            // The template comes from DALCartaCobranca.Exibir. A null result ends the method with
            // an empty string, again before any file is created.
            Modelos.CartaCobranca wCartaCobranca = wDALCartaCobranca.Exibir();
            if (wCartaCobranca == null) return string.Empty;
            // Done once, before the loop, so every letter's closing text carries the issuer's
            // phone wherever the template holds the {telefone} placeholder.
            wCartaCobranca.Texto2 = wCartaCobranca.Texto2.Replace("{telefone}", Modelos.Util.EmitentePadrao.Fone);
            // The HTML refers to assinatura.png by a relative path, so the image is saved next to
            // cobranca.html to be found when the page is opened. An earlier file of that name is
            // overwritten. A letter without a signature (as the issuer's registration makes it)
            // saves none.
            wCartaCobranca.Assinatura?.Save(Path.Combine(Application.StartupPath, "assinatura.png"), ImageFormat.Png);

            // Overwritten on every run, like the other report.
            StreamWriter wRelatorio = new StreamWriter(Application.StartupPath + @"\cobranca.html", false);
            // Per-letter totals; all but wTotalValor are cleared when a new person starts.
            // wTotalValor is never added to in this method, so it stays 0 and subtracting it in
            // the total columns changes nothing.
            decimal wTotalNF = 0, wTotalValor = 0, wTotalJuros = 0, wTotalMulta = 0, wTotalTxCartorio = 0, wTotalDesconto = 0;

            // Rows are grouped by consecutive colIDPessoa values, so after this sort each person's
            // rows must be adjacent. If the order column interleaves people, a person gets one
            // letter per run of rows.
            dgv.Sort(dgv.Columns[dgv.Columns["xcolOrdemCobranca"].Index], ListSortDirection.Ascending);

            // Sentinel for no letter open yet; a person id other than -1 differs from it.
            long wContaIDPessoa = -1;
            int wContaTotal = dgv.Rows.Count;
            // Rows written into the current letter; it drives the blank-line padding before the
            // footer.
            int wContaParcial = 0;

            // The folha class gives each letter's div page-break-after, so a printed run puts each
            // person on separate pages.
            wRelatorio.WriteLine("<html><style type='text/css'>.folha { page-break-after: always; }</style><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            wRelatorio.WriteLine("<title>.::CARTA DE COBRANÇA::.</title></head><center><body>");
            foreach (DataGridViewRow Linha in dgv.Rows)
            {
                // colIDPessoa is unboxed straight to long, so the cell must hold a long; an int or
                // DBNull value throws InvalidCastException.
                if (wContaIDPessoa != (long)Linha.Cells["colIDPessoa"].Value)
                {
                    // The previous person's letter is closed here, when the next person's first
                    // row arrives; the last letter is closed after the loop by the same markup.
                    if (wContaIDPessoa != -1)
                    {
                        wRelatorio.WriteLine("                                <!-- *********************** -->");
                        wRelatorio.WriteLine("                                <td style='width:350px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='right' colspan='3'>Total →&nbsp;</td>");
                        wRelatorio.WriteLine("                                <td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='right'>" + wTotalNF.ToString("N2") + "&nbsp;</td>");
                        wRelatorio.WriteLine("                                <td style='width:85px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='right'>" + wTotalJuros.ToString("N2") + "&nbsp;</td>");
                        wRelatorio.WriteLine("                                <td style='width:85px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='right'>" + wTotalMulta.ToString("N2") + "&nbsp;</td>");
                        wRelatorio.WriteLine("                                <td style='width:85px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='right'>" + wTotalTxCartorio.ToString("N2") + "&nbsp;</td>");
                        wRelatorio.WriteLine("                                <td style='width:85px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='right'>" + wTotalDesconto.ToString("N2") + "&nbsp;</td>");
                        // Overall due is value + interest + fine + registry fee − discount −
                        // wTotalValor. Example: 100.00, 2.00, 1.00, 0.00 and 5.00 give 98.00.
                        wRelatorio.WriteLine("                                <td style='width:110px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='right'>" + (wTotalNF + wTotalJuros + wTotalMulta + wTotalTxCartorio - wTotalDesconto - wTotalValor).ToString("N2") + "&nbsp;</td>");
                        wRelatorio.WriteLine("                            </tr>");
                        wRelatorio.WriteLine("                        </table>");
                        // Closing text, with the phone already substituted.
                        wRelatorio.WriteLine("\t\t\t\t\t\t<p style='text-indent: 3em;'>" + wCartaCobranca.Texto2 + "</p>");
                        wRelatorio.WriteLine("\t\t\t\t\t\t<p style='text-indent: 3em;'>Atenciosamente,</p>");
                        wRelatorio.WriteLine("\t\t\t\t\t</font>");
                        wRelatorio.WriteLine("\t\t\t\t</td>");
                        wRelatorio.WriteLine("\t\t\t</tr>");
                        wRelatorio.WriteLine("\t\t\t<tr>");
                        wRelatorio.WriteLine("\t\t\t\t<td align='center'>");
                        wRelatorio.WriteLine("\t\t\t\t\t<br />");
                        // The relative src resolves against the folder of cobranca.html, so the
                        // image shows only when an assinatura.png sits there.
                        wRelatorio.WriteLine("\t\t\t\t\t<img src='assinatura.png' width='287px' height='90px' /><br />");
                        wRelatorio.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:22px; font-weight:bold'>" + Modelos.Util.EmitentePadrao.RazaoSocial + "</font>");
                        // Pads with one <br /> per step from the row count up to 15 inclusive: 3
                        // rows give 13 breaks, 15 rows give 1, and 16 or more give none. Letters
                        // with fewer titles thus get more space before the footer.
                        for (int wConta = wContaParcial; wConta <= 15; wConta++) wRelatorio.WriteLine("<br />");
                        wRelatorio.WriteLine("\t\t\t\t</td>");
                        wRelatorio.WriteLine("\t\t\t</tr>");
                        wRelatorio.WriteLine("\t\t</table>");
                        wRelatorio.WriteLine("");
                        wRelatorio.WriteLine("\t\t<!-- RODAPÉ -->");
                        wRelatorio.WriteLine("\t\t<hr style='width:900px'>");
                        wRelatorio.WriteLine("\t\t<font face='Calibri' style='font-size:19px; font-weight:bold'>" + Modelos.Util.EmitentePadrao.RazaoSocial + "</font><br />");
                        // The footer address line is built from the issuer's registered fields and
                        // is the same on every letter.
                        wRelatorio.WriteLine("\t\t<font face='Calibri' style='font-size:16px; font-weight:bold'>" + Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + " - TELEFONE " + Modelos.Util.EmitentePadrao.Fone + " - CEP " + Modelos.Util.EmitentePadrao.CEP + " - " + Modelos.Util.EmitentePadrao.Cidade + "/" + Modelos.Util.EmitentePadrao.idEstado + "</font>");
                        wRelatorio.WriteLine("\t</div>");

                        // The counter and totals are reset only after the closing markup has used
                        // them; the current row is then counted as the new letter's first.
                        wContaParcial = 0;
                        wTotalJuros = wTotalMulta = wTotalNF = wTotalTxCartorio = wTotalDesconto = 0;
                    }

                    // Becomes the group key, so this person's following rows take the else branch.
                    wContaIDPessoa = (long)Linha.Cells["colIDPessoa"].Value;

                    // Loads the person to get the billing address. wPessoa is read below without a
                    // null check, so this call must return a person.
                    Modelos.Pessoas wPessoa = wDALPessoas.Exibir((long)Linha.Cells["colIDPessoa"].Value, 0, "");

                    // Start of one printed page per person.
                    wRelatorio.WriteLine("\t<div class='folha'>");
                    wRelatorio.WriteLine("\t\t<!-- PRIMEIRA TABELA COM DADOS DA EMPRESA -->");
                    wRelatorio.WriteLine("\t\t<table style='border-collapse: collapse; width:900px'>");
                    wRelatorio.WriteLine("\t\t\t<tr>");
                    wRelatorio.WriteLine("\t\t\t\t<td style='color:#000000; font-size:15px; border-collapse: collapse' align='Left' width='900'>");
                    // A relative src, like the signature: logotipo.png must sit in the application
                    // folder next to cobranca.html, otherwise the browser shows the alt text.
                    wRelatorio.WriteLine("\t\t\t\t\t<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='287px' height='90px' />");
                    wRelatorio.WriteLine("\t\t\t\t</td>");
                    wRelatorio.WriteLine("\t\t\t</tr>");
                    wRelatorio.WriteLine("\t\t\t<tr>");
                    wRelatorio.WriteLine("\t\t\t\t<td style='color:#000000; font-size:15px; border-collapse: collapse' align='right' width='900'>");
                    // Place and date line: the issuer's city passed through
                    // Converter.toPrimeiraMaiuscula, the state, and today's date in the current
                    // culture's long format.
                    wRelatorio.WriteLine("\t\t\t\t\t<br /><br /><br /><br /><font face='Calibri' style='font-size:20px'>" + Converter.toPrimeiraMaiuscula(Modelos.Util.EmitentePadrao.Cidade) + "/" + Modelos.Util.EmitentePadrao.idEstado + ", " + DateTime.Today.ToLongDateString() + "</font><br /><br /><br /><br />");
                    wRelatorio.WriteLine("\t\t\t\t</td>");
                    wRelatorio.WriteLine("\t\t\t</tr>");
                    wRelatorio.WriteLine("\t\t</table>");
                    wRelatorio.WriteLine("\t\t<!-- SEGUNDA TABELA COM DADOS DO CLIENTE -->");
                    wRelatorio.WriteLine("\t\t<table style='border-collapse: collapse; width:900px'>");
                    wRelatorio.WriteLine("\t\t\t<tr>");
                    wRelatorio.WriteLine("\t\t\t\t<td style='color:#000000; font-size:15px; border-collapse: collapse' width='675'>");
                    wRelatorio.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:18px'>A(o) Sr(a)</font><br />");
                    // Name and CPF/CNPJ come from the grid row, not from the loaded person.
                    wRelatorio.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:20px'><b>" + Linha.Cells["colNome"].Value.ToString() + "</b></font><br />");
                    wRelatorio.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:18px'>CPF/CNPJ:&nbsp;<b>" + Linha.Cells["colCPFCNPJ"].Value.ToString() + "</b></font><br />");
                    // Without a billing address, two placeholder font tags take the place of the
                    // two address lines.
                    if (wPessoa.EnderecoCobranca != null)
                    {
                        wRelatorio.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:18px'>" + wPessoa.EnderecoCobranca.Logradouro + ", " + wPessoa.EnderecoCobranca.Numero + " - " + wPessoa.EnderecoCobranca.Bairro + "</font><br />");
                        wRelatorio.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:18px'>CEP: " + wPessoa.EnderecoCobranca.CEP + " - " + wPessoa.EnderecoCobranca.Cidade + "/" + wPessoa.EnderecoCobranca.idUF + "</font>");
                    }
                    else
                    {
                        wRelatorio.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:18px'><br />");
                        wRelatorio.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:18px'></font>");
                    }

                    wRelatorio.WriteLine("\t\t\t\t</td>");
                    wRelatorio.WriteLine("\t\t\t\t<td style='color:#000000; font-size:15px; border-collapse: collapse;' align='right' width='225'>");
                    wRelatorio.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:20px'><b>COBRANÇA</b></font><br />");
                    // The print stamp uses the current time to the minute in a fixed
                    // day/month/year pattern, unlike the culture-dependent dates elsewhere.
                    wRelatorio.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:18px;'>Impressão:&nbsp;" + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "</font><br />");
                    wRelatorio.WriteLine("\t\t\t\t</td>");
                    wRelatorio.WriteLine("\t\t\t</tr>");
                    wRelatorio.WriteLine("\t\t</table>");
                    wRelatorio.WriteLine("\t\t<br /><br /><br /><br />");
                    wRelatorio.WriteLine("\t\t<!-- TABELA COM TEXTO DA COBRANÇA -->");
                    wRelatorio.WriteLine("\t\t<table style='border-collapse: collapse; width:900px' align='center'>");
                    wRelatorio.WriteLine("\t\t\t<tr>");
                    wRelatorio.WriteLine("\t\t\t\t<td style='color:#000000; font-size:15px; border-collapse: collapse' align='justify' width='900'>");
                    wRelatorio.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:22px'>");
                    // Greeting and first paragraph come from the template as stored.
                    wRelatorio.WriteLine("\t\t\t\t\t\t<p style='text-indent: 3em;'>" + wCartaCobranca.Saldacao + "</p>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t<p style='text-indent: 3em;'>" + wCartaCobranca.Texto1 + "</p>");

                    wRelatorio.WriteLine("\t\t\t<!-- *********************** -->");
                    // The titles table is opened once per letter; its total row and closing tags
                    // come at the next person break or after the loop.
                    wRelatorio.WriteLine("\t\t\t\t\t\t<table style='width:900px; border-collapse:collapse; border:2px solid black; background:WhiteSmoke' align='center'>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t<tr>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:125px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='center'>Documento</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:125px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='center'>Boleto</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='center'>Vencimento</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='center'>Valor</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:85px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='center'>Juros</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:85px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='center'>Multa</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:85px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='center'>Tx.Cartório</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:85px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='center'>Desconto</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:110px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='center'>Total</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t</tr>");
                    wRelatorio.WriteLine("\t\t\t<!-- *********************** -->");
                    // First title row of the letter. The same row markup and sums appear in the
                    // else branch below, so any change to columns or totals must be made in both
                    // places.
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t<tr>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:125px; border:1px solid black; font-family:Calibri; font-size:14px' align='center'>" + Linha.Cells["colDocumento"].Value.ToString() + "</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:125px; border:1px solid black; font-family:Calibri; font-size:14px' align='center'>" + Linha.Cells["colBoletoNumeroDocumento"].Value.ToString() + "</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:14px' align='center'>" + Convert.ToDateTime(Linha.Cells["colVencimento"].Value).ToString("d") + "</td>");

                    // Each amount goes through Convert.ToDecimal, so a null cell counts as 0 and a
                    // DBNull cell throws.
                    decimal wValor = Convert.ToDecimal(Linha.Cells["colValor"].Value);
                    decimal wJuros = Convert.ToDecimal(Linha.Cells["colJuros"].Value);
                    decimal wMulta = Convert.ToDecimal(Linha.Cells["colMulta"].Value);
                    decimal wTXCartorio = Convert.ToDecimal(Linha.Cells["colTxCartorio"].Value);
                    decimal wDesconto = Convert.ToDecimal(Linha.Cells["colDesconto"].Value);

                    wTotalNF += wValor;
                    wTotalJuros += wJuros;
                    wTotalMulta += wMulta;
                    wTotalTxCartorio += wTXCartorio;
                    wTotalDesconto += wDesconto;

                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:14px' align='right'>" + wValor.ToString("N2") + "&nbsp;</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:85px; border:1px solid black; font-family:Calibri; font-size:14px' align='right'>" + wJuros.ToString("N2") + "&nbsp;</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:85px; border:1px solid black; font-family:Calibri; font-size:14px' align='right'>" + wMulta.ToString("N2") + "&nbsp;</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:85px; border:1px solid black; font-family:Calibri; font-size:14px' align='right'>" + wTXCartorio.ToString("N2") + "&nbsp;</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:85px; border:1px solid black; font-family:Calibri; font-size:14px' align='right'>" + wDesconto.ToString("N2") + "&nbsp;</td>");
                    // Row total is Valor + Juros + Multa + Tx.Cartório − Desconto, e.g. 50.00 +
                    // 1.00 + 1.00 + 0.00 − 2.00 = 50.00.
                    wRelatorio.WriteLine("                                    <td style='width:110px; border:1px solid black; font-family:Calibri; font-size:14px' align='right'>" + (wValor + wJuros + wMulta + wTXCartorio - wDesconto).ToString("N2") + "&nbsp;</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t</tr>");

                    // The letter's first row also counts toward the padding.
                    wContaParcial++;
                }
                else
                {
                    // Further title rows for the person already open, with the same markup and
                    // sums as the first row.
                    wRelatorio.WriteLine("\t\t\t<!-- *********************** -->");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t<tr>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:125px; border:1px solid black; font-family:Calibri; font-size:14px' align='center'>" + Linha.Cells["colDocumento"].Value.ToString() + "</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:125px; border:1px solid black; font-family:Calibri; font-size:14px' align='center'>" + Linha.Cells["colBoletoNumeroDocumento"].Value.ToString() + "</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:14px' align='center'>" + Convert.ToDateTime(Linha.Cells["colVencimento"].Value).ToString("d") + "</td>");

                    decimal wValor = Convert.ToDecimal(Linha.Cells["colValor"].Value);
                    decimal wJuros = Convert.ToDecimal(Linha.Cells["colJuros"].Value);
                    decimal wMulta = Convert.ToDecimal(Linha.Cells["colMulta"].Value);
                    decimal wTXCartorio = Convert.ToDecimal(Linha.Cells["colTxCartorio"].Value);
                    decimal wDesconto = Convert.ToDecimal(Linha.Cells["colDesconto"].Value);

                    wTotalNF += wValor;
                    wTotalJuros += wJuros;
                    wTotalMulta += wMulta;
                    wTotalTxCartorio += wTXCartorio;
                    wTotalDesconto += wDesconto;

                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:14px' align='right'>" + wValor.ToString("N2") + "&nbsp;</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:85px; border:1px solid black; font-family:Calibri; font-size:14px' align='right'>" + wJuros.ToString("N2") + "&nbsp;</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:85px; border:1px solid black; font-family:Calibri; font-size:14px' align='right'>" + wMulta.ToString("N2") + "&nbsp;</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:85px; border:1px solid black; font-family:Calibri; font-size:14px' align='right'>" + wTXCartorio.ToString("N2") + "&nbsp;</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t\t<td style='width:85px; border:1px solid black; font-family:Calibri; font-size:14px' align='right'>" + wDesconto.ToString("N2") + "&nbsp;</td>");
                    wRelatorio.WriteLine("                                    <td style='width:110px; border:1px solid black; font-family:Calibri; font-size:14px' align='right'>" + (wValor + wJuros + wMulta + wTXCartorio - wDesconto).ToString("N2") + "&nbsp;</td>");
                    wRelatorio.WriteLine("\t\t\t\t\t\t\t\t</tr>");
                    // Keeps the row count in step, so the padding shrinks as the table grows.
                    wContaParcial++;
                }
            }

            // Closes the last letter, which no person change triggered. The empty-grid check at
            // the start guarantees a letter is open here.
            wRelatorio.WriteLine("                                <!-- *********************** -->");
            wRelatorio.WriteLine("                                <td style='width:350px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='right' colspan='3'>Total →&nbsp;</td>");
            wRelatorio.WriteLine("                                <td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='right'>" + wTotalNF.ToString("N2") + "&nbsp;</td>");
            wRelatorio.WriteLine("                                <td style='width:85px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='right'>" + wTotalJuros.ToString("N2") + "&nbsp;</td>");
            wRelatorio.WriteLine("                                <td style='width:85px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='right'>" + wTotalMulta.ToString("N2") + "&nbsp;</td>");
            wRelatorio.WriteLine("                                <td style='width:85px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='right'>" + wTotalTxCartorio.ToString("N2") + "&nbsp;</td>");
            wRelatorio.WriteLine("                                <td style='width:85px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='right'>" + wTotalDesconto.ToString("N2") + "&nbsp;</td>");
            // Same overall due formula as at the person break.
            wRelatorio.WriteLine("                                <td style='width:110px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:14px; font-weight:bold' align='right'>" + (wTotalNF + wTotalJuros + wTotalMulta + wTotalTxCartorio - wTotalDesconto - wTotalValor).ToString("N2") + "&nbsp;</td>");
            wRelatorio.WriteLine("                            </tr>");
            wRelatorio.WriteLine("                        </table>");
            wRelatorio.WriteLine("\t\t\t\t\t\t<p style='text-indent: 3em;'>" + wCartaCobranca.Texto2 + "</p>");
            wRelatorio.WriteLine("\t\t\t\t\t\t<p style='text-indent: 3em;'>Atenciosamente,</p>");
            wRelatorio.WriteLine("\t\t\t\t\t</font>");
            wRelatorio.WriteLine("\t\t\t\t</td>");
            wRelatorio.WriteLine("\t\t\t</tr>");
            wRelatorio.WriteLine("\t\t\t<tr>");
            wRelatorio.WriteLine("\t\t\t\t<td align='center'>");
            wRelatorio.WriteLine("\t\t\t\t\t<br />");
            wRelatorio.WriteLine("\t\t\t\t\t<img src='assinatura.png' width='287px' height='90px' /><br />");
            wRelatorio.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:22px; font-weight:bold'>" + Modelos.Util.EmitentePadrao.RazaoSocial + "</font>");
            // Same padding rule, based on the last letter's row count.
            for (int wConta = wContaParcial; wConta <= 15; wConta++) wRelatorio.WriteLine("<br />");
            wRelatorio.WriteLine("\t\t\t\t</td>");
            wRelatorio.WriteLine("\t\t\t</tr>");
            wRelatorio.WriteLine("\t\t</table>");
            wRelatorio.WriteLine("");
            wRelatorio.WriteLine("\t\t<!-- RODAPÉ -->");
            wRelatorio.WriteLine("\t\t<hr style='width:900px'>");
            wRelatorio.WriteLine("\t\t<font face='Calibri' style='font-size:19px; font-weight:bold'>" + Modelos.Util.EmitentePadrao.RazaoSocial + "</font><br />");
            wRelatorio.WriteLine("\t\t<font face='Calibri' style='font-size:16px; font-weight:bold'>" + Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + " - TELEFONE " + Modelos.Util.EmitentePadrao.Fone + " - CEP " + Modelos.Util.EmitentePadrao.CEP + " - " + Modelos.Util.EmitentePadrao.Cidade + "/" + Modelos.Util.EmitentePadrao.idEstado + "</font>");
            wRelatorio.WriteLine("\t</div>");

            wTotalJuros = wTotalMulta = wTotalNF = 0;

            wRelatorio.WriteLine("</body></center></html>");
            // Closing the writer flushes it before the path is handed back.
            wRelatorio.Close();

            // The same path the writer used, so the caller can pass it on to
            // ImprimirCartaCobranca.
            return Application.StartupPath + @"\cobranca.html";
        }

        /// <summary>
        /// Opens the given file through the shell's association for its type and returns at once;
        /// the code itself sends nothing to a printer.
        /// </summary>
        public void ImprimirCartaCobranca(string caminhoArquivo)
        {
            Process abrir = new Process();
            abrir.StartInfo = new ProcessStartInfo(caminhoArquivo);
            abrir.StartInfo.UseShellExecute = true;
            abrir.Start();
        }
        public void EnviarEmailCartaCobranca(string caminhoArquivo)
        {

        }

        /// <summary>
        /// Runs the stored procedure TituloPagtoParcial for one title with the entered amount and
        /// the difference, and returns the scalar it yields as a long. The connection is opened
        /// just before execution and closed in finally on both success and failure.
        /// </summary>
        public long TituloPagtoParcial(long idTitulo, decimal TotalInformado, decimal Diferenca)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Values are bound as named parameters rather than joined into the SQL text.
                string exec = "exec TituloPagtoParcial @idTitulo, @TotalInformado, @Diferenca";
                SqlCommand EXEC = new SqlCommand(exec, cn);
                EXEC.Parameters.AddWithValue("@idTitulo", idTitulo);
                EXEC.Parameters.AddWithValue("@TotalInformado", TotalInformado);
                EXEC.Parameters.AddWithValue("@Diferenca", Diferenca);
                cn.Open();

                // ExecuteScalar gives the first column of the first row. Convert.ToInt64 maps a
                // null result (no rows) to 0 but throws on DBNull.
                long chavePrimaria = Convert.ToInt64(EXEC.ExecuteScalar());

                return chavePrimaria;
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception holding only the message, so callers cannot catch
                // SqlException by type from this method.
                throw new Exception(e.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Sets Troco to 0 on every TitulosDetalhesPagto row of the given title inside a
        /// transaction. A title with no such rows updates nothing and raises no error.
        /// </summary>
        public void ZerarTroco(long idTitulo)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            // If opening fails, the connection is released and the message is rethrown as a plain
            // Exception, before any transaction exists.
            try { cn.Open(); } catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(e.Message);
            }

            SqlTransaction tr = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            // The command must be bound to the transaction, because SqlClient rejects a command
            // that lacks it on a connection with a pending local transaction.
            cmd.Transaction = tr;
            cmd.CommandText = "UPDATE TitulosDetalhesPagto SET Troco = 0 WHERE idTitulo = @idTitulo";
            cmd.Parameters.AddWithValue("@idTitulo", idTitulo);

            try
            {
                cmd.ExecuteNonQuery();
                // Commit runs only after the update succeeds; a failure goes to Rollback and the
                // change is discarded.
                tr.Commit();
            }
            catch (Exception e)
            {
                tr.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                // Close and Dispose run after either commit or rollback.
                cn.Close();
                cn.Dispose();
            }
        }
    }
}
