/*
 * Produces the period result report. Two pass-through queries return a sales table and a result
 * table. Imprimir turns them, plus a variable-cost table and a fixed-cost table, into an HTML page
 * that it saves as resultado.html in the startup folder and then opens through the shell. Imprimir
 * first reads every amount and computes sales A, variable costs B and their difference C, because
 * every later percentage is divided by a total that must already be known. It then writes the
 * sales table, an optional table of other variable costs with result E, and a fixed-cost table
 * with the final result. The two cost tables share the local font-size and background variables
 * and the same level-based numbering, each with its own counter array.
 */
using System;
using System.Data;

namespace GENOMA.BLL
{
    /// <summary>
    /// Holds no fields. Each method creates its own DAL.DALResultado, so no state carries from one
    /// call to the next.
    /// </summary>
    public class BLLResultado
    {
        /// <summary>
        /// Passes the period through unchanged. Imprimir reads the returned columns by position:
        /// column 0 is a type code, column 1 a description and column 2 an amount, so a change to
        /// the column order in the query changes which values are summed and printed.
        /// </summary>
        public System.Data.DataTable RelatorioVendas(System.DateTime dataini, System.DateTime datafim)
        {
            DAL.DALResultado dalresultado = new DAL.DALResultado();
            return dalresultado.RelatorioVendas(dataini, datafim);
        }

        /// <summary>
        /// Passes the period through unchanged. Imprimir reads rows 0, 1 and 2 of the returned
        /// table by column name (ICMS, ISSQN, PIS, COFINS, CUSTOMEDIO, COM_TECNICO, COM_ATENDENTE),
        /// so those names must stay as they are in the query.
        /// </summary>
        public System.Data.DataTable Relatorio(System.DateTime dataini, System.DateTime datafim)
        {
            DAL.DALResultado dalresultado = new DAL.DALResultado();
            return dalresultado.Relatorio(dataini, datafim);
        }

        /// <summary>
        /// Builds the period result report as an HTML file next to the executable and opens it with
        /// the shell. The sections are sales and variable costs, then, only when custosvariaveis is
        /// true, other variable costs, then fixed costs. idContas and idCentros are passed only to
        /// the cost queries, never to the sales or result queries. Any failure is rethrown as a
        /// plain Exception carrying only the message text.
        /// </summary>
        public void Imprimir(System.DateTime dataini, System.DateTime datafim, long[] idContas, long[] idCentros, bool custosvariaveis)
        {
            try
            {
                // This instance serves only the two Custos calls for the cost sections. The sales
                // and result queries go through this class's own methods, and each of those
                // creates its own DAL instance.
                DAL.DALResultado dalresultado = new DAL.DALResultado();
                // The sales table is walked three times: once for the totals, once for the FT
                // detail lines and once for the DF detail lines. The row order returned here
                // therefore decides the numbering of the detail lines.
                System.Data.DataTable dtVendas = RelatorioVendas(dataini, datafim);

                // Both start at zero, so an empty sales table leaves A at zero. Every percentage
                // in the first table then falls back to the literal "0,00" instead of dividing.
                decimal totalSimples = 0, totalFiscal = 0;

                // Only rows whose first column is "DF" count as fiscal documents. Every other type
                // code adds to totalSimples, but the detail loop under 1.1.1 lists only "FT" rows.
                // Column 2 holds the amount and column 1 the description.
                foreach (System.Data.DataRow dr in dtVendas.Rows)
                {
                    // The comparison is ordinal and case-sensitive, so a code such as "df" counts
                    // as simple billing. A DBNull amount makes Convert.ToDecimal throw
                    // InvalidCastException, and the catch at the end rewraps that error.
                    if (dr[0].ToString() == "DF") totalFiscal += System.Convert.ToDecimal(dr[2]);
                    else totalSimples += System.Convert.ToDecimal(dr[2]);
                }

                // This query runs after the sales totals, so an empty sales table on its own does
                // not stop the report. Only an empty result table raises the "no data" message.
                System.Data.DataTable dtResultado = Relatorio(dataini, datafim);
                // An empty result table stops the report before any file is written, so an older
                // resultado.html is left untouched.
                if (dtResultado.Rows.Count <= 0) throw new System.Exception("Não há dados a serem impressos.");

                // Relatorio must return at least three rows, always read by position. Row 0
                // supplies only CUSTOMEDIO, used as the cost of items used in services. Rows 1 and
                // 2 supply taxes, average cost and the two commissions, and each pair is added
                // together below. Changing the row order in the query silently moves amounts
                // between report lines.
                decimal icms1 = System.Convert.ToDecimal(dtResultado.Rows[1]["ICMS"]);
                // With one or two rows, the indexing of row 1 or row 2 throws
                // IndexOutOfRangeException, and the catch rewraps it. No file exists at that
                // point, because the writer is only opened after all amounts are read.
                decimal icms2 = System.Convert.ToDecimal(dtResultado.Rows[2]["ICMS"]);
                decimal issqn1 = System.Convert.ToDecimal(dtResultado.Rows[1]["ISSQN"]);
                decimal issqn2 = System.Convert.ToDecimal(dtResultado.Rows[2]["ISSQN"]);
                decimal pis1 = System.Convert.ToDecimal(dtResultado.Rows[1]["PIS"]);
                decimal pis2 = System.Convert.ToDecimal(dtResultado.Rows[2]["PIS"]);
                decimal cofins1 = System.Convert.ToDecimal(dtResultado.Rows[1]["COFINS"]);
                decimal cofins2 = System.Convert.ToDecimal(dtResultado.Rows[2]["COFINS"]);
                decimal customedio1 = System.Convert.ToDecimal(dtResultado.Rows[1]["CUSTOMEDIO"]);
                decimal customedio2 = System.Convert.ToDecimal(dtResultado.Rows[2]["CUSTOMEDIO"]);
                decimal comtecnico1 = System.Convert.ToDecimal(dtResultado.Rows[1]["COM_TECNICO"]);
                decimal comtecnico2 = System.Convert.ToDecimal(dtResultado.Rows[2]["COM_TECNICO"]);
                decimal comatendente1 = System.Convert.ToDecimal(dtResultado.Rows[1]["COM_ATENDENTE"]);
                decimal comatendente2 = System.Convert.ToDecimal(dtResultado.Rows[2]["COM_ATENDENTE"]);
                // Only CUSTOMEDIO is read from row 0. Its tax and commission columns are not read
                // anywhere, so putting values there does not change the report.
                decimal customedioOS = System.Convert.ToDecimal(dtResultado.Rows[0]["CUSTOMEDIO"]);

                // Each sales row goes into exactly one of the two totals, so A equals the sum of
                // every amount in the sales table. Example: simple billing of 700 and fiscal
                // documents of 300 give A = 1000.
                decimal totalEntrada = totalSimples + totalFiscal;
                // B adds all fifteen values: the three cost values, the eight taxes and the four
                // commissions. It must equal guiaSaida1 + customedioOS + guiaSaida2 + guiaSaida3,
                // so the three subtotal lines in section 1.2 add up to B. Example: costs 300,
                // taxes 120 and commissions 80 give B = 500.
                decimal totalSaida = customedio1 + comtecnico1 + comatendente1 + icms2 + issqn2 + pis2 + cofins2 + customedio2 + comtecnico2 + comatendente2 + customedioOS + icms1 + issqn1 + pis1 + cofins1;

                // These partial sums split B into the printed subtotals and detail lines. The four
                // tax sums add up to guiaSaida2, and guiasCom plus guiasTecnico add up to
                // guiaSaida3. Example: ICMS of 50 in row 1 and 20 in row 2 gives guiasICMS = 70.
                decimal guiaSaida1 = customedio1 + customedio2, guiaSaida2 = icms1 + icms2 + issqn1 + issqn2 + pis1 + pis2 + cofins1 + cofins2, guiaSaida3 = comatendente1 + comtecnico1 + comatendente2 + comtecnico2, guiasICMS = icms1 + icms2, guiasISSQN = issqn1 + issqn2, guiasPIS = pis1 + pis2, guiasCOFINS = cofins1 + cofins2, guiasCom = comatendente1 + comatendente2, guiasTecnico = comtecnico1 + comtecnico2;

                // C = A - B, the result before other variable and fixed costs. Example: A = 1000
                // and B = 500 give C = 500. The later results subtract further totals from this
                // value.
                decimal deflator = totalEntrada - totalSaida;

                // The file name is fixed and the second argument false overwrites it, so each run
                // replaces the previous report in the startup folder.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + "\\resultado.html", false);
                // The font size and background are shared by both cost sections and are set again
                // before each section. Within a section, a row's style values stay in place for
                // the next row unless that row's level changes them.
                int tamanhoFonte = 13;
                string background = string.Empty;

                sw.WriteLine("<html>");
                sw.WriteLine("\t<head>");
                sw.WriteLine("\t\t<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                // The title uses today's year, not the year of the period. A report for a period
                // in an earlier year still shows the current year in the browser title.
                sw.WriteLine("\t\t<title>GENOMA " + System.DateTime.Today.Year.ToString() + " - Resultado do Período</title>");
                sw.WriteLine("\t</head>");
                sw.WriteLine("\t<body>");

                // The helper receives the open writer, so whatever it writes lands inside the
                // body, before the report title lines below.
                Modelos.Util.CabecalhoHTML(sw);

                sw.WriteLine("          <font face='Calibri' style='font-size:26px; font-weight:bold'>Resultado do Período</font><br>");
                // ToShortDateString follows the culture of the current thread, so the date order
                // in this line depends on the machine's settings.
                sw.WriteLine("          <font face='Calibri' style='font-size:20px'>Período entre " + dataini.ToShortDateString() + " e " + datafim.ToShortDateString() + "</font><br>");
                // The generation time comes from DataHoraServidor formatted with "G", the general
                // date and long time pattern. The user name comes from Modelos.Util.UsuarioAtual,
                // so a user must be set before Imprimir runs.
                sw.WriteLine("          <font face='Calibri' style='font-size:12px'>Relatório gerado dia " + DAL.DALGeral.DataHoraServidor.ToString("G") + " por " + Auxiliar.Converter.toPrimeiraMaiuscula(Modelos.Util.UsuarioAtual.Nome) + "</font><br><br>");
                // This div wraps the first table. When custosvariaveis is false, the only closing
                // tag written for it comes at the very end, after the fixed-cost table.
                sw.WriteLine("\t\t<div style='position:static'>");
                // Every table in the report uses this 770px width, which matches the three column
                // widths of 600, 100 and 70 used in every row.
                sw.WriteLine("\t\t\t<table style='border:2px solid black; width:770px; border-collapse:collapse'>");
                sw.WriteLine("\t\t\t\t<tr>");
                // Styling sets the hierarchy. Section headers and result rows use #A9A9A9,
                // lettered totals #DCDCDC with a 20px indent, subtotals #EBEBEB with 50px, and
                // detail lines #F5F5F5 with 80px.
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1. ANÁLISE DAS VENDAS</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-right:1px solid black; border-bottom:2px solid black; background:#A9A9A9;' align='Center' width='100'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>TOTAL&nbsp;R$</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; background:#A9A9A9;' align='Center' width='70'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>(%)</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                sw.WriteLine("\t\t\t\t<tr>");
                // This lettered total row carries A, which is the base for every percentage in
                // this table.
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>(A)&nbsp;→&nbsp;1.1. VENDAS DO PERÍODO</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; font-size:13px; border-right:1px solid black; border-top:2px solid black; background:#DCDCDC;' align='Right' width='100'>");
                // N2 writes two decimals with group separators taken from the current culture, as
                // every money value in the report does.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + totalEntrada.ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC;' align='Right' width='70'>");
                // The sales header is always shown as 100,00, because it is the base every other
                // percentage in this table is divided by.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>100,00</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                sw.WriteLine("\t\t\t\t<tr>");
                // The simple-billing subtotal is written before its detail lines, because
                // totalSimples is already known from the first loop.
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:12px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.1.1. FATURAMENTOS SIMPLES</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:12px; background:#EBEBEB;' align='Right' width='100'>");
                // totalSimples includes every code other than "DF", so when the data holds codes
                // besides "FT" and "DF", this subtotal is larger than the sum of the detail lines
                // printed under it.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + totalSimples.ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:12px; background:#EBEBEB;' align='Right' width='70'>");
                // Every percentage is the line value times 100 divided by total sales, written
                // with N2. When sales are zero, the literal "0,00" is written instead, which
                // avoids a DivideByZeroException. Example: 250 of 1000 gives 25,00.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? ((totalSimples * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                // tipo numbers the detail lines under each subtotal. It is reset before the fiscal
                // loop, so each group starts at 1.
                int tipo = 0;
                foreach (System.Data.DataRow dr in dtVendas.Rows)
                    if (dr[0].ToString() == "FT")
                    {
                        // Each matching row becomes its own line, even when two rows carry the
                        // same description.
                        decimal totalFatura = System.Convert.ToDecimal(dr[2]);
                        sw.WriteLine("\t\t\t\t<tr>");
                        sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 80px; font-size:11px; border-right:1px solid black; background:#F5F5F5; border-top:1px dashed black;' align='Left' width='600'>");
                        sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.1.1." + (++tipo).ToString() + ". " + dr[1].ToString() + "</font>");
                        sw.WriteLine("\t\t\t\t\t</td>");
                        sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-right:1px solid black; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='100'>");
                        sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + totalFatura.ToString("N2") + "</font>");
                        sw.WriteLine("\t\t\t\t\t</td>");
                        sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='70'>");
                        sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? ((totalFatura * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                        sw.WriteLine("\t\t\t\t\t</td>");
                        sw.WriteLine("\t\t\t\t</tr>");
                    }
                // The fiscal subtotal row follows the FT detail lines, using the amount already
                // summed from the "DF" rows.
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:12px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.1.2. DOCUMENTOS FISCAIS</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:12px; background:#EBEBEB;' align='Right' width='100'>");
                // totalFiscal holds exactly the "DF" rows, so the detail lines below add up to
                // this subtotal.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + totalFiscal.ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:12px; background:#EBEBEB;' align='Right' width='70'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? ((totalFiscal * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                tipo = 0;
                foreach (System.Data.DataRow dr in dtVendas.Rows)
                    if (dr[0].ToString() == "DF")
                    {
                        // The amount is read again from the row instead of reusing the first loop,
                        // so each line shows its own row's value.
                        decimal totalFiscalTipo = System.Convert.ToDecimal(dr[2]);
                        sw.WriteLine("\t\t\t\t<tr>");
                        sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 80px; font-size:11px; border-right:1px solid black; background:#F5F5F5; border-top:1px dashed black;' align='Left' width='600'>");
                        // The description comes from column 1 of the sales row and is written into
                        // the HTML unchanged.
                        sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.1.2." + (++tipo).ToString() + ". " + dr[1].ToString() + "</font>");
                        sw.WriteLine("\t\t\t\t\t</td>");
                        sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-right:1px solid black; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='100'>");
                        sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + totalFiscalTipo.ToString("N2") + "</font>");
                        sw.WriteLine("\t\t\t\t\t</td>");
                        sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='70'>");
                        sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? ((totalFiscalTipo * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                        sw.WriteLine("\t\t\t\t\t</td>");
                        sw.WriteLine("\t\t\t\t</tr>");
                    }
                // The B total row opens the cost part of the first table. Its subtotals below are
                // item costs, taxes and commissions.
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>(B)&nbsp;→&nbsp;1.2. CUSTOS VARIÁVEIS</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; font-size:13px; border-right:1px solid black; border-top:2px solid black; background:#DCDCDC;' align='Right' width='100'>");
                // B is printed as computed above, so it equals the sum of the three subtotal rows
                // that follow.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + totalSaida.ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC;' align='Right' width='70'>");
                // B is shown as a share of A. Example: B = 500 and A = 1000 give 50,00. If costs
                // exceed sales, the share goes above 100.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? ((totalSaida * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:12px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.2.1. CUSTO DOS ITENS</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:12px; background:#EBEBEB;' align='Right' width='100'>");
                // The item-cost subtotal joins the costs from rows 1 and 2 with the service cost
                // from row 0. The two detail lines below show these parts separately.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (guiaSaida1 + customedioOS).ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:12px; background:#EBEBEB;' align='Right' width='70'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? (((guiaSaida1 + customedioOS) * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                // Resale cost is guiaSaida1, the CUSTOMEDIO values of rows 1 and 2.
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 80px; font-size:11px; border-right:1px solid black; background:#F5F5F5; border-top:1px dashed black;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.2.1.1. CUSTO DAS MERCADORIAS PARA REVENDA</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-right:1px solid black; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='100'>");
                // Together with the service-item line below, this value makes up the item-cost
                // subtotal above.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + guiaSaida1.ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='70'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? ((guiaSaida1 * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 80px; font-size:11px; border-right:1px solid black; background:#F5F5F5; border-top:1px dashed black;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.2.1.2. CUSTO DOS ITENS UTILIZADOS EM SERVIÇOS</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-right:1px solid black; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='100'>");
                // This line shows only row 0's CUSTOMEDIO, the part of the item-cost subtotal that
                // does not come from rows 1 and 2.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + customedioOS.ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='70'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? ((customedioOS * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:12px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.2.2. IMPOSTOS</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:12px; background:#EBEBEB;' align='Right' width='100'>");
                // guiaSaida2 holds all eight tax values, so it equals the sum of the four tax
                // lines printed below.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (guiaSaida2).ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:12px; background:#EBEBEB;' align='Right' width='70'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? (((guiaSaida2) * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 80px; font-size:11px; border-right:1px solid black; background:#F5F5F5; border-top:1px dashed black;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.2.2.1. IMPOSTO SOBRE CIRCULAÇÃO DE MERCADORIAS E SERVIÇOS - ICMS</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-right:1px solid black; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='100'>");
                // Each tax line adds the same column from rows 1 and 2, as computed in the guias
                // sums.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (guiasICMS).ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='70'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? (((guiasICMS) * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 80px; font-size:11px; border-right:1px solid black; background:#F5F5F5; border-top:1px dashed black;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.2.2.2. IMPOSTO SOBRE SERVIÇOS DE QUALQUER NATUREZA - ISSQN</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-right:1px solid black; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='100'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (guiasISSQN).ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='70'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? (((guiasISSQN) * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 80px; font-size:11px; border-right:1px solid black; background:#F5F5F5; border-top:1px dashed black;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.2.2.3. PROGRAMA DE INTEGRAÇÃO SOCIAL - PIS</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-right:1px solid black; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='100'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + guiasPIS.ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='70'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? ((guiasPIS * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 80px; font-size:11px; border-right:1px solid black; background:#F5F5F5; border-top:1px dashed black;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.2.2.4. CONTRIBUIÇÃO PARA O FINANCIMENTO DA SEGURIDADE SOCIAL - COFINS</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-right:1px solid black; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='100'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + guiasCOFINS.ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='70'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? ((guiasCOFINS * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:12px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.2.3. COMISSÕES</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:12px; background:#EBEBEB;' align='Right' width='100'>");
                // guiaSaida3 equals guiasCom plus guiasTecnico, the two detail lines below.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (guiaSaida3).ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:12px; background:#EBEBEB;' align='Right' width='70'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? (((guiaSaida3) * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 80px; font-size:11px; border-right:1px solid black; background:#F5F5F5; border-top:1px dashed black;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.2.3.1. ATENDENTES</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-right:1px solid black; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='100'>");
                // The attendant line adds COM_ATENDENTE from rows 1 and 2.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (guiasCom).ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='70'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? (((guiasCom) * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 80px; font-size:11px; border-right:1px solid black; background:#F5F5F5; border-top:1px dashed black;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.2.3.2. TÉCNICOS</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-right:1px solid black; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='100'>");
                // The technician line adds COM_TECNICO from rows 1 and 2.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (guiasTecnico).ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:11px; border-top:1px dashed black; background:#F5F5F5; ' align='Right' width='70'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? (((guiasTecnico) * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                // The result row C closes the first table. It uses the darker header shade and no
                // background on its value cells.
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='600'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>(C)&nbsp;→&nbsp;RESULTADO (A - B)</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; border-right:1px solid black; font-size:14px; border-top:2px solid black;' align='Right' width='100'>");
                // C is negative when B exceeds A, and N2 then writes the culture's negative sign.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + deflator.ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black;' align='Right' width='70'>");
                // C is shown as a share of A. Example: C = 500 and A = 1000 give 50,00. It is
                // negative when costs exceed sales.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalEntrada != 0 ? ((deflator * 100) / totalEntrada).ToString("N2") : "0,00") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                sw.WriteLine("\t\t\t</table>");
                // Stays zero when the section is not requested, so results E and G subtract
                // nothing for it.
                decimal totalOutrosVariaveis = 0;
                if (custosvariaveis)
                {
                    // The "V" argument selects the variable-cost rows. The account and centre
                    // filters are passed exactly as the caller gave them, including null or empty
                    // arrays.
                    DataTable dtOutrosVariaveis = dalresultado.Custos(dataini, datafim, idContas, idCentros, "V");
                    // This resets the shared style values, so the section does not depend on what
                    // came before it.
                    tamanhoFonte = 13;
                    background = string.Empty;
                    // The deepest level in the data sizes the per-level counter array. An empty
                    // table gives a length of zero, and no rows are then written.
                    int nivelMaximo = 0;
                    // Nivel is read as a 1-based depth. The maximum found here is the largest
                    // level that any row in this table can use as an index count.
                    foreach (DataRow dr in dtOutrosVariaveis.Rows)
                        if (Convert.ToInt32(dr["Nivel"]) > nivelMaximo)
                            nivelMaximo = Convert.ToInt32(dr["Nivel"]);
                    // A row at level n uses indexes 0 to n-1, so the array length of nivelMaximo
                    // covers every row in this table.
                    int[] tipos = new int[nivelMaximo];
                    // The section total adds only level-1 rows, as deeper rows are taken to be
                    // breakdowns already included in their parent. This total includes level-1
                    // rows with zero or negative values, even though such rows are not printed
                    // below.
                    foreach (DataRow dr in dtOutrosVariaveis.Rows)
                        if (Convert.ToInt32(dr["Nivel"]) == 1)
                            totalOutrosVariaveis += Convert.ToDecimal(dr["Valor"]);

                    // The line break separates this table from the first one.
                    sw.WriteLine("\t\t    <br>");
                    sw.WriteLine("\t\t\t<table style='border:2px solid black; width:770px; border-collapse:collapse'>");
                    sw.WriteLine("\t\t\t\t<tr>");
                    sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='600'>");
                    sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>2. ANÁLISE DOS OUTROS CUSTOS VARIÁVEIS</font>");
                    sw.WriteLine("\t\t\t\t\t</td>");
                    sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-right:1px solid black; border-bottom:2px solid black; background:#A9A9A9;' align='Center' width='100'>");
                    sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>TOTAL&nbsp;R$</font>");
                    sw.WriteLine("\t\t\t\t\t</td>");
                    sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; background:#A9A9A9;' align='Center' width='70'>");
                    sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>(%)</font>");
                    sw.WriteLine("\t\t\t\t\t</td>");
                    sw.WriteLine("\t\t\t\t</tr>");
                    sw.WriteLine("\t\t\t\t<tr>");
                    sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='600'>");
                    sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>(D)&nbsp;→&nbsp;2.1. CUSTOS VARIÁVEIS</font>");
                    sw.WriteLine("\t\t\t\t\t</td>");
                    sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; font-size:13px; border-right:1px solid black; border-top:2px solid black; background:#DCDCDC;' align='Right' width='100'>");
                    // D is the sum of the level-1 values computed above, written before the detail
                    // rows because each row's share divides by it.
                    sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + totalOutrosVariaveis.ToString("N2") + "</font>");
                    sw.WriteLine("\t\t\t\t\t</td>");
                    sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC;' align='Right' width='70'>");
                    // Percentages in this table are shares of the section total D, not of sales,
                    // so the header is fixed at 100,00.
                    sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>100,00</font>");
                    sw.WriteLine("\t\t\t\t\t</td>");
                    sw.WriteLine("\t\t\t\t</tr>");
                    // Counters start again at zero before numbering, so the values used to size
                    // the array do not carry over into it.
                    tipos = new int[nivelMaximo];
                    // Rows with zero or negative values are skipped completely, so they neither
                    // print nor advance any counter. The numbers of printed rows stay consecutive.
                    foreach (DataRow dr in dtOutrosVariaveis.Rows)
                        if (Convert.ToDecimal(dr["Valor"]) > 0)
                        {
                            // Level-1 rows advance tipos[0], reset the deeper counters and print as 2.1.n.
                            if (Convert.ToInt32(dr["Nivel"]) == 1)
                            {
                                sw.WriteLine("\t\t\t\t<tr>");
                                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:12px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='600'>");
                                // tipos[0] counts printed level-1 rows. Example: the third printed
                                // level-1 row becomes 2.1.3.
                                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>2.1." + (++tipos[0]).ToString() + ".&nbsp;" + dr["Descricao"].ToString() + "</font>");
                                // Clearing every deeper counter makes the children of this row
                                // start again at 1.
                                for (int j = 1; j < nivelMaximo; j++) tipos[j] = 0;
                                sw.WriteLine("\t\t\t\t\t</td>");
                                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:12px; background:#EBEBEB;' align='Right' width='100'>");
                                // Level-1 rows use the fixed subtotal style, with 12px bold text
                                // and #EBEBEB, instead of the level-based style of deeper rows.
                                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Convert.ToDecimal(dr["Valor"]).ToString("N2") + "</font>");
                                sw.WriteLine("\t\t\t\t\t</td>");
                                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:12px; background:#EBEBEB;' align='Right' width='70'>");
                                // The share is of D, not of sales. Example: a row of 40 with D =
                                // 200 shows 20,00.
                                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalOutrosVariaveis != 0 ? ((Convert.ToDecimal(dr["Valor"]) * 100) / totalOutrosVariaveis).ToString("N2") : "0,00") + "</font>");
                                sw.WriteLine("\t\t\t\t\t</td>");
                                sw.WriteLine("\t\t\t\t</tr>");
                            }
                            else
                            {
                                // The number for a level-n row is built from counters 0..n-1. Only
                                // the counter for the row's own level advances, and all deeper
                                // counters reset to zero, so a new parent restarts its children at
                                // 1. Example: after 2.1.2.3., a level-2 row gives 2.1.2.4. and a
                                // following level-3 row gives 2.1.2.4.1.
                                string numero = "2.1.";
                                // The loop walks one counter per level up to the row's own level.
                                // Example: a level-3 row with counters {2, 1, 0} advances the last
                                // one to 1 and builds 2.1.2.1.1.
                                for (int i = 0; i < Convert.ToInt32(dr["Nivel"]); i++)
                                {
                                    // Only the row's own level advances. The parent counters are
                                    // read as they are, so the number stays under the parent
                                    // printed last.
                                    if (i == Convert.ToInt32(dr["Nivel"]) - 1)
                                    {
                                        // The increment happens before the counter is appended, so
                                        // a first child is numbered 1, not 0.
                                        tipos[i]++;
                                        // Clearing the deeper counters makes a later, deeper row
                                        // start at 1 under this one.
                                        for (int j = i + 1; j < nivelMaximo; j++) tipos[j] = 0;
                                    }
                                    // Each level adds its counter and a dot, so every number ends
                                    // with a dot before the description.
                                    numero += tipos[i].ToString() + ".";
                                }

                                // Level 2 gets the light grey shade, level 3 a lighter one, and
                                // levels past 3 none. The value otherwise carries over from the
                                // previous row, since background is not reset per row.
                                if (Convert.ToInt32(dr["Nivel"]) == 2) background = " background:#F5F5F5;";
                                if (Convert.ToInt32(dr["Nivel"]) == 3) background = " background:#FAFAFA;";
                                if (Convert.ToInt32(dr["Nivel"]) > 3) background = string.Empty;

                                // The font shrinks one pixel per level and never goes below 10:
                                // level 2 is 11px, level 3 is 10px, and deeper levels stay at
                                // 10px.
                                tamanhoFonte = 13 - Convert.ToInt32(dr["Nivel"]);
                                // Levels 4 and deeper would give 9px or less, so the size is held
                                // at 10px.
                                if (tamanhoFonte < 10) tamanhoFonte = 10;

                                sw.WriteLine("\t\t\t\t<tr>");
                                // The indent grows 30px per level from 50px, so level 2 is 80px
                                // and level 3 is 110px.
                                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px " + (50 + ((Convert.ToInt32(dr["Nivel"]) - 1) * 30)).ToString() + "px; font-size:" + tamanhoFonte.ToString() + "px; border-right:1px solid black;" + background + " border-top:1px dashed black;' align='Left' width='600'>");
                                // The number and description are joined by a non-breaking space,
                                // so the number never wraps away from its text.
                                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + numero + "&nbsp;" + dr["Descricao"].ToString() + "</font>");
                                sw.WriteLine("\t\t\t\t\t</td>");
                                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:" + tamanhoFonte.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + background + " ' align='Right' width='100'>");
                                // Deeper rows show their own value. Their parent's value is
                                // printed separately and is not recomputed from them.
                                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Convert.ToDecimal(dr["Valor"]).ToString("N2") + "</font>");
                                sw.WriteLine("\t\t\t\t\t</td>");
                                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:" + tamanhoFonte.ToString() + "px; border-top:1px dashed black;" + background + " ' align='Right' width='70'>");
                                // The share here is of the section total D, and "0,00" is written
                                // when that total is zero.
                                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalOutrosVariaveis != 0 ? ((Convert.ToDecimal(dr["Valor"]) * 100) / totalOutrosVariaveis).ToString("N2") : "0,00") + "</font>");
                                sw.WriteLine("\t\t\t\t\t</td>");
                                sw.WriteLine("\t\t\t\t</tr>");
                            }
                        }
                    // Result E closes the optional table in the same darker row style as result C.
                    sw.WriteLine("\t\t\t\t<tr>");
                    sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='600'>");
                    sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>(E)&nbsp;→&nbsp;RESULTADO (C - D)</font>");
                    sw.WriteLine("\t\t\t\t\t</td>");
                    sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; border-right:1px solid black; font-size:14px; border-top:2px solid black;' align='Right' width='100'>");
                    // E = C - D. No percentage is shown for this result, so its cell holds "---".
                    sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (deflator - totalOutrosVariaveis).ToString("N2") + "</font>");
                    sw.WriteLine("\t\t\t\t\t</td>");
                    sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black;' align='Center' width='70'>");
                    // The centred "---" keeps the three-column layout without dividing by any
                    // base.
                    sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>---</font>");
                    sw.WriteLine("\t\t\t\t\t</td>");
                    sw.WriteLine("\t\t\t\t</tr>");
                    sw.WriteLine("\t\t\t</table>");
                    // This closes the div opened before the first table, so the fixed-cost table
                    // written after it falls outside that div.
                    sw.WriteLine("\t\t</div>");
                }
                // Fixed costs always appear, whether or not the variable section was printed. They
                // use the same level-based numbering, indentation and shading as the variable
                // section.
                DataTable dtCustoFixo = dalresultado.Custos(dataini, datafim, idContas, idCentros, "F");
                // The shared style values are reset, so the fixed section does not inherit the
                // shade or font size of the last variable row.
                tamanhoFonte = 13;
                background = string.Empty;
                // The fixed table is scanned on its own, so its depth and counter array do not
                // depend on the variable table.
                int nivelMaximoFixo = 0;
                foreach (DataRow dr in dtCustoFixo.Rows)
                    if (Convert.ToInt32(dr["Nivel"]) > nivelMaximoFixo)
                        nivelMaximoFixo = Convert.ToInt32(dr["Nivel"]);
                // As in the variable section, a row at level n uses indexes 0 to n-1 of this
                // array.
                int[] tiposFixo = new int[nivelMaximoFixo];
                decimal totalFixo = 0;
                // As with D, only level-1 rows add to the fixed total, including rows that are not
                // printed because their value is zero or less.
                foreach (DataRow dr in dtCustoFixo.Rows)
                    if (Convert.ToInt32(dr["Nivel"]) == 1)
                        totalFixo += Convert.ToDecimal(dr["Valor"]);
                // The line break separates the fixed table from whichever table came before it.
                sw.WriteLine("\t\t    <br>");
                sw.WriteLine("\t\t\t<table style='border:2px solid black; width:770px; border-collapse:collapse'>");
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='600'>");
                // The section number and letters shift by one when the variable section is absent:
                // 3./F/G with it, 2./D/E without it. The labels then stay consecutive.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (custosvariaveis ? "3." : "2.") + " ANÁLISE DOS CUSTOS FIXOS</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-right:1px solid black; border-bottom:2px solid black; background:#A9A9A9;' align='Center' width='100'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>TOTAL&nbsp;R$</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; background:#A9A9A9;' align='Center' width='70'>");
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>(%)</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='600'>");
                // The letter is F when the variable section was printed, otherwise D, matching the
                // section number chosen above.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>(" + (custosvariaveis ? "F" : "D") + ")&nbsp;→&nbsp;" + (custosvariaveis ? "3.1." : "2.1.") + " CUSTOS FIXOS</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; font-size:13px; border-right:1px solid black; border-top:2px solid black; background:#DCDCDC;' align='Right' width='100'>");
                // totalFixo is the sum of the level-1 fixed values computed above, and it serves
                // as the base for the shares below.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + totalFixo.ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC;' align='Right' width='70'>");
                // Shares in this table divide by the fixed total, so its header line is fixed at
                // 100,00.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>100,00</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                // These counters are separate from the variable section's counters, so fixed-cost
                // numbering starts at 1.
                tiposFixo = new int[nivelMaximoFixo];
                // Fixed rows with zero or negative values are skipped and do not advance the
                // numbering, as in the variable section.
                foreach (DataRow dr in dtCustoFixo.Rows)
                    if (Convert.ToDecimal(dr["Valor"]) > 0)
                    {
                        if (Convert.ToInt32(dr["Nivel"]) == 1)
                        {
                            sw.WriteLine("\t\t\t\t<tr>");
                            sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:12px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='600'>");
                            // Level-1 numbering uses the same prefix as the header. Example:
                            // without the variable section, the second printed level-1 row reads
                            // 2.1.2.
                            sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (custosvariaveis ? "3.1." : "2.1.") + (++tiposFixo[0]).ToString() + ".&nbsp;" + dr["Descricao"].ToString() + "</font>");
                            // Deeper counters are cleared so the children of this row are numbered
                            // from 1.
                            for (int j = 1; j < nivelMaximoFixo; j++) tiposFixo[j] = 0;
                            sw.WriteLine("\t\t\t\t\t</td>");
                            sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:12px; background:#EBEBEB;' align='Right' width='100'>");
                            sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Convert.ToDecimal(dr["Valor"]).ToString("N2") + "</font>");
                            sw.WriteLine("\t\t\t\t\t</td>");
                            sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:12px; background:#EBEBEB;' align='Right' width='70'>");
                            sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalFixo != 0 ? ((Convert.ToDecimal(dr["Valor"]) * 100) / totalFixo).ToString("N2") : "0,00") + "</font>");
                            sw.WriteLine("\t\t\t\t\t</td>");
                            sw.WriteLine("\t\t\t\t</tr>");
                        }
                        else
                        {
                            // The prefix must match the header chosen above, or detail numbers
                            // will not sit under their section.
                            string numero = custosvariaveis ? "3.1." : "2.1.";
                            // Builds the number from the fixed counters of levels 0 to n-1,
                            // appending each counter and a dot.
                            for (int i = 0; i < Convert.ToInt32(dr["Nivel"]); i++)
                            {
                                if (i == Convert.ToInt32(dr["Nivel"]) - 1)
                                {
                                    // Here the row's own level advances and deeper levels reset,
                                    // as in the variable section. Example: level 2 after 3.1.1.2.
                                    // gives 3.1.1.3.
                                    tiposFixo[i]++;
                                    for (int j = i + 1; j < nivelMaximoFixo; j++) tiposFixo[j] = 0;
                                }
                                // Parent counters are appended unchanged. Only the last level was
                                // advanced above.
                                numero += tiposFixo[i].ToString() + ".";
                            }

                            // The shading per level is the same as in the variable section. Rows
                            // at levels past 3 have no background.
                            if (Convert.ToInt32(dr["Nivel"]) == 2) background = " background:#F5F5F5;";
                            if (Convert.ToInt32(dr["Nivel"]) == 3) background = " background:#FAFAFA;";
                            if (Convert.ToInt32(dr["Nivel"]) > 3) background = string.Empty;

                            // The font is 13px minus the level, clamped at 10. Example: level 2
                            // gives 11px.
                            tamanhoFonte = 13 - Convert.ToInt32(dr["Nivel"]);
                            if (tamanhoFonte < 10) tamanhoFonte = 10;

                            sw.WriteLine("\t\t\t\t<tr>");
                            // The indent is 50px plus 30px per level beyond the first. Example:
                            // level 4 gives 140px.
                            sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px " + (50 + ((Convert.ToInt32(dr["Nivel"]) - 1) * 30)).ToString() + "px; font-size:" + tamanhoFonte.ToString() + "px; border-right:1px solid black;" + background + " border-top:1px dashed black;' align='Left' width='600'>");
                            sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + numero + "&nbsp;" + dr["Descricao"].ToString() + "</font>");
                            sw.WriteLine("\t\t\t\t\t</td>");
                            sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:" + tamanhoFonte.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + background + " ' align='Right' width='100'>");
                            sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Convert.ToDecimal(dr["Valor"]).ToString("N2") + "</font>");
                            sw.WriteLine("\t\t\t\t\t</td>");
                            sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-size:" + tamanhoFonte.ToString() + "px; border-top:1px dashed black;" + background + " ' align='Right' width='70'>");
                            // The share is of the fixed total. Example: a row of 50 with a fixed
                            // total of 250 gives 20,00. A zero total writes "0,00".
                            sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (totalFixo != 0 ? ((Convert.ToDecimal(dr["Valor"]) * 100) / totalFixo).ToString("N2") : "0,00") + "</font>");
                            sw.WriteLine("\t\t\t\t\t</td>");
                            sw.WriteLine("\t\t\t\t</tr>");
                        }
                    }
                // The final result row closes the fixed table in the same darker style as C and E.
                sw.WriteLine("\t\t\t\t<tr>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='600'>");
                // The labels read (G) = E - F with the variable section or (E) = C - D without it.
                // The value is computed the same way in both cases, because totalOutrosVariaveis
                // is zero when the section is skipped.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>(" + (custosvariaveis ? "G" : "E") + ")&nbsp;→&nbsp;RESULTADO (" + (custosvariaveis ? "E" : "C") + " - " + (custosvariaveis ? "F" : "D") + ")</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; border-right:1px solid black; font-size:14px; border-top:2px solid black;' align='Right' width='100'>");
                // Example: C = 500, other variable costs of 100 and fixed costs of 250 give a
                // final result of 150.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (deflator - totalOutrosVariaveis - totalFixo).ToString("N2") + "</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 6px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black;' align='Center' width='70'>");
                // The final result, like E, shows "---" instead of a percentage.
                sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>---</font>");
                sw.WriteLine("\t\t\t\t\t</td>");
                sw.WriteLine("\t\t\t\t</tr>");
                sw.WriteLine("\t\t\t</table>");
                // This last closing tag ends the div opened before the first table.
                sw.WriteLine("\t\t</div>");
                sw.WriteLine("\t\t<br>");
                // The rule separates the tables from the footer line.
                sw.WriteLine("\t\t<hr>");
                // The footer uses local machine time, while the header line uses the server time
                // from DataHoraServidor, so the two times can differ.
                sw.WriteLine("\t\t<font face='Calibri' style='font-size:10px'>" + Modelos.Util.EmitentePadrao.Apelido + " - " + System.DateTime.Now.ToLongDateString() + " " + System.DateTime.Now.ToLongTimeString() + "</font>");
                sw.WriteLine("\t</body>");
                sw.WriteLine("</html>");
                // The writer must be closed before the file is opened, or the browser may read a
                // partly written file.
                sw.Close();

                // Start returns without waiting for the viewer, so Imprimir returns as soon as the
                // program has been launched.
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                // This path must match the one given to the StreamWriter above, or the shell would
                // open a different file.
                p.StartInfo = new System.Diagnostics.ProcessStartInfo(System.Windows.Forms.Application.StartupPath + "\\resultado.html");
                // UseShellExecute opens the HTML file with whatever program Windows associates
                // with .html.
                p.StartInfo.UseShellExecute = true;
                // A failure to launch, such as a missing .html association, is caught below and
                // rewrapped. The file on disk is already complete by then.
                p.Start();
            }
            catch (System.Exception ex)
            {
                // Only the message survives, so callers can tell the "no data" case from a query,
                // file or launch error by text alone.
                throw new System.Exception(ex.Message);
            }
        }
    }
}
