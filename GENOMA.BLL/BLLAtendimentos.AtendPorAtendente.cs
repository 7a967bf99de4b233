/*
 * Builds per-attendant HTML reports of attendances and passes a range of attendance queries and
 * updates through to the data layer. AtendPorAtendenteTipo and AtendPorAtendenteClasse follow the
 * same path. Each overwrites relatorio.html in the application startup folder and writes one
 * section per attendant whose query returns data. Each section has a header, a table of rows, a
 * totals row and a footer, and the finished file is then opened with Abrir.HTML. The Tipo report
 * reads fixed typed amount fields, while the Classe report takes its amount columns from whatever
 * DataTable the data layer returns. The remaining methods mostly forward their arguments to
 * ObjAtend or DataAccess unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Auxiliar;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Emails;
using static GENOMA.Modelos.Util;
using Vip.Printer;
using Vip.Printer.Enums;
using Modelos = GENOMA.Modelos;

namespace GENOMA.BLL
{
    public partial class BLLAtendimentos : BusinessBase<Atendimentos, DALAtendimentos>
    {
        /// <summary>
        /// Validates the cash register before recording anything, so an invalid idCaixa leaves the
        /// attendance untouched and surfaces as a plain Exception carrying the message "Caixa
        /// inválido.".
        /// </summary>
        public void RegistrarCaixa(long idAtendimento, long idContaCaixa, long idCaixa)
        {
            // Validar o caixa...

            if (!ValidarCaixa(idCaixa))
            {
                throw new Exception("Caixa inválido.");
            }

            // Reached only after ValidarCaixa returned true; the account and register ids are
            // forwarded as given, and idContaCaixa is not checked here.
            ObjAtend.RegistrarCaixa(idAtendimento, idContaCaixa, idCaixa);
        }

        /// <summary>
        /// Walks idAtendente in array order and runs one data query per attendant, forwarding the
        /// status flags, date range, ordering index and grouping flag unchanged. Attendants with no
        /// rows produce no section. When agruparCliente is true, the per-attendance date and number
        /// columns are left out of the header, rows and totals alike.
        /// </summary>
        public void AtendPorAtendenteTipo(long[] idAtendente, Boolean Abertos, Boolean Faturados, Boolean Fechados,
            DateTime DataIni, DateTime DataFim, Int32 idxOrdem, bool agruparCliente)
        {
            // Called once, before the loop writes any header, rather than once per attendant.
            BLLGeral.AtualizarLogoTipo();

            var objPess = new DALPessoas();

            Pessoas p;

            // Running sums for the totals row; they are declared outside the loop but reset for
            // every attendant, so one section's totals never carry into the next.
            Decimal totalCond = 0;
            Decimal totalGara = 0;
            Decimal totalOrca = 0;
            Decimal totalOS = 0;
            Decimal totalPedi = 0;
            Decimal totalGeral = 0;

            // The false argument truncates any existing file, so each run replaces the previous
            // report at this fixed path. StreamWriter writes UTF-8 by default, which matches the
            // charset declared in the meta tag below.
            StreamWriter Escrever = new StreamWriter(System.Windows.Forms.Application.StartupPath + "\\relatorio.html",false);
            Escrever.WriteLine("<html>");
            // The folha class makes the browser start a new printed page after each section
            // wrapped in it.
            Escrever.WriteLine("   <style type='text/css'>.folha { page-break-after: always; }</style>");
            Escrever.WriteLine("	<head>");
            Escrever.WriteLine("		<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            Escrever.WriteLine("		<title>.:: Atendimentos por Atendente ::.</title>");
            Escrever.WriteLine("	</head>");
            Escrever.WriteLine("	<body>");
                
            // An index loop rather than foreach, because the position is needed to tell whether
            // the current attendant is the last id passed in.
            for (var e = 0; e < idAtendente.Length; e++)
            {
                var listaDados = ObjAtend.AtendPorAtendenteTipo(idAtendente[e], Abertos, Faturados, Fechados, DataIni,
                    DataFim, idxOrdem, agruparCliente);

                // A null or empty result skips the attendant entirely: no person lookup, no page
                // and no wrapper div.
                if (!(listaDados?.Any() ?? false)) continue;

                // The person record is loaded only to put the attendant's name in the section
                // title.
                p = objPess.Exibir(idAtendente[e]);

                // Every section except the one for the last array position is wrapped in a folha
                // div. The check is made on the position in idAtendente, not on which attendant
                // last produced a section.
                if (e != idAtendente.Length - 1) Escrever.WriteLine("<div class='folha'>");

                Util.CabecalhoHTML(Escrever);
                Escrever.WriteLine("          <font face='Calibri' style='font-size:26px; font-weight:bold'>Atendimentos de " + Converter.toPrimeiraMaiuscula(p.Nome) + "</font><br>");
                Escrever.WriteLine("          <font face='Calibri' style='font-size:20px'>Período entre " + DataIni.ToShortDateString() + " e " + DataFim.ToShortDateString() + "</font><br>");
                Escrever.WriteLine("          <font face='Calibri' style='font-size:12px'>Relatório gerado dia " + DateTime.Now.ToString("G") + " por " + Converter.toPrimeiraMaiuscula(Util.UsuarioAtual.Nome) + "</font><br><br>");
                Escrever.WriteLine("		<div style='position:static'>");
                Escrever.WriteLine("			<table style='border:1px solid black; width:1050px; border-collapse:collapse'>");
                Escrever.WriteLine("				<tr>");
                // In detail mode the table has 10 columns (date, attendance, id, name, five
                // amounts, total). Grouped by client, it has 8.
                if (!agruparCliente)
                {
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='80'>");
                    Escrever.WriteLine("						<font face='Calibri'>OCORRÊNCIA</font>");
                    Escrever.WriteLine("					</td>");
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='80'>");
                    Escrever.WriteLine("						<font face='Calibri'>ATENDIMENTO</font>");
                    Escrever.WriteLine("					</td>");
                }
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='60'>");
                Escrever.WriteLine("						<font face='Calibri'>IDENTIF.</font>");
                Escrever.WriteLine("					</td>");
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='left' width='350'>");
                Escrever.WriteLine("						<font face='Calibri'>NOME</font>");
                Escrever.WriteLine("					</td>");
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='80'>");
                Escrever.WriteLine("						<font face='Calibri'>CONDICIONAL</font>");
                Escrever.WriteLine("					</td>");
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='80'>");
                Escrever.WriteLine("						<font face='Calibri'>GARANTIA</font>");
                Escrever.WriteLine("					</td>");
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='80'>");
                Escrever.WriteLine("						<font face='Calibri'>ORÇAMENTO</font>");
                Escrever.WriteLine("					</td>");
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='80'>");
                Escrever.WriteLine("						<font face='Calibri'>O. DE SERVIÇO</font>");
                Escrever.WriteLine("					</td>");
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='80'>");
                Escrever.WriteLine("						<font face='Calibri'>PEDIDO</font>");
                Escrever.WriteLine("					</td>");
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='80'>");
                Escrever.WriteLine("						<font face='Calibri'>TOTAL</font>");
                Escrever.WriteLine("					</td>");
                Escrever.WriteLine("				</tr>");

                // Totals start from zero for each attendant's section.
                totalCond = 0;
                totalGara = 0;
                totalOrca = 0;
                totalOS = 0;
                totalPedi = 0;
                totalGeral = 0;

                foreach (var dados in listaDados)
                {
                    // Each row carries its own Total, which is taken from the data as given rather
                    // than computed here from the five amounts.
                    var condAtual = dados.Condicional;
                    var garaAtual = dados.Garantia;
                    var orcaAtual = dados.Orcamento;
                    var osAtual = dados.OrdemServico;
                    var pediAtual = dados.Pedido;
                    var totaAtual = dados.Total;

                    totalCond += condAtual;
                    totalGara += garaAtual;
                    totalOrca += orcaAtual;
                    totalOS += osAtual;
                    totalPedi += pediAtual;
                    // totalGeral sums the row Total values, so it matches the five column totals
                    // only if each row's Total does.
                    totalGeral += totaAtual;

                    Escrever.WriteLine("				<tr>");
                    if (!agruparCliente)
                    {
                        Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:12px; border-top:1px solid black; border-right:1px solid black;' align='center' width='80'>");
                        // Data and IdAtendimento are read through .Value, so in detail mode each
                        // row must have both set. A missing value throws InvalidOperationException
                        // and stops the report partway through writing.
                        Escrever.WriteLine("						<font face='Calibri'>" + dados.Data.Value.ToShortDateString() + "</font>");
                        Escrever.WriteLine("					</td>");
                        Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:12px; border-top:1px solid black; border-right:1px solid black;' align='center' width='80'>");
                        // D13 left-pads the number with zeros to 13 digits, so 42 becomes
                        // 0000000000042.
                        Escrever.WriteLine("						<font face='Calibri'>" + dados.IdAtendimento.Value.ToString("D13") + "</font>");
                        Escrever.WriteLine("					</td>");
                    }

                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:12px; border-top:1px solid black; border-right:1px solid black;' align='center' width='60'>");
                    Escrever.WriteLine("						<font face='Calibri'>" + dados.IdAuxiliar + "</font>");
                    Escrever.WriteLine("					</td>");
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:12px; border-top:1px solid black; border-right:1px solid black;' align='left' width='350'>");
                    Escrever.WriteLine("						<font face='Calibri'>" + dados.Nome + "</font>");
                    Escrever.WriteLine("					</td>");
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:12px; border-top:1px solid black; border-right:1px solid black;' align='right' width='80'>");
                    // N2 formats with two decimals and group separators in the current culture;
                    // under pt-BR, 1234.5 becomes 1.234,50.
                    Escrever.WriteLine("						<font face='Calibri'>" + condAtual.ToString("N2") + "</font>");
                    Escrever.WriteLine("					</td>");
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:12px; border-top:1px solid black; border-right:1px solid black;' align='right' width='80'>");
                    Escrever.WriteLine("						<font face='Calibri'>" + garaAtual.ToString("N2") + "</font>");
                    Escrever.WriteLine("					</td>");
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:12px; border-top:1px solid black; border-right:1px solid black;' align='right' width='80'>");
                    Escrever.WriteLine("						<font face='Calibri'>" + orcaAtual.ToString("N2") + "</font>");
                    Escrever.WriteLine("					</td>");
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:12px; border-top:1px solid black; border-right:1px solid black;' align='right' width='80'>");
                    Escrever.WriteLine("						<font face='Calibri'>" + osAtual.ToString("N2") + "</font>");
                    Escrever.WriteLine("					</td>");
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:12px; border-top:1px solid black; border-right:1px solid black;' align='right' width='80'>");
                    Escrever.WriteLine("						<font face='Calibri'>" + pediAtual.ToString("N2") + "</font>");
                    Escrever.WriteLine("					</td>");
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:12px; border-top:1px solid black; border-right:1px solid black;' align='right' width='80'>");
                    Escrever.WriteLine("						<font face='Calibri'>" + totaAtual.ToString("N2") + "</font>");
                    Escrever.WriteLine("					</td>");
                    Escrever.WriteLine("				</tr>");
                }

                Escrever.WriteLine("				<tr>");
                if (!agruparCliente)
                {
                    // The label cell spans the four leading columns, so the six amount totals line
                    // up under their headers. Its width is 570 = 80 + 80 + 60 + 350.
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' colspan='4' align='right' width='570'>");
                    Escrever.WriteLine("						<font face='Calibri'>TOTAL&nbsp;→</font>");
                    Escrever.WriteLine("					</td>");
                }
                else
                {
                    // Grouped by client, only the id and name columns lead the row, so the span is
                    // 2 and the width is 410 = 60 + 350.
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' colspan='2' align='right' width='410'>");
                    Escrever.WriteLine("						<font face='Calibri'>TOTAL&nbsp;→</font>");
                    Escrever.WriteLine("					</td>");
                }
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                Escrever.WriteLine("						<font face='Calibri'>" + totalCond.ToString("N2") + "</font>");
                Escrever.WriteLine("					</td>");
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                Escrever.WriteLine("						<font face='Calibri'>" + totalGara.ToString("N2") + "</font>");
                Escrever.WriteLine("					</td>");
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                Escrever.WriteLine("						<font face='Calibri'>" + totalOrca.ToString("N2") + "</font>");
                Escrever.WriteLine("					</td>");
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                Escrever.WriteLine("						<font face='Calibri'>" + totalOS.ToString("N2") + "</font>");
                Escrever.WriteLine("					</td>");
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                Escrever.WriteLine("						<font face='Calibri'>" + totalPedi.ToString("N2") + "</font>");
                Escrever.WriteLine("					</td>");
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                Escrever.WriteLine("						<font face='Calibri'>" + totalGeral.ToString("N2") + "</font>");
                Escrever.WriteLine("					</td>");
                Escrever.WriteLine("				</tr>");
                Escrever.WriteLine("			</table>");
                Escrever.WriteLine("		</div>");
                Escrever.WriteLine("		<br>");
                Escrever.WriteLine("		<hr>");

                // The footer uses the default issuer's nickname and falls back to its trade name
                // when the nickname is null, empty or whitespace.
                string apelido = Util.EmitentePadrao.Apelido;

                if (string.IsNullOrWhiteSpace(apelido))
                    apelido = Util.EmitentePadrao.NomeFantasia;

                Escrever.WriteLine("		<font face='Calibri' style='font-size:10px'>" + apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
                // Closes the div opened for this section under the same position test, keeping the
                // wrapper balanced.
                if (e != idAtendente.Length - 1) Escrever.WriteLine("</div>");
            }

            Escrever.WriteLine("	</body>");
            Escrever.WriteLine("</html>");

            // Closing flushes the buffered text, so the file is complete before the browser is
            // asked to open it.
            Escrever.Close();
            Escrever.Dispose();

            // Opens the same path that was just written; if no attendant returned data, the file
            // holds only the html skeleton.
            Abrir.HTML((System.Windows.Forms.Application.StartupPath + "\\relatorio.html"));
        }

        /// <summary>
        /// Same layout as AtendPorAtendenteTipo, but the amount columns are driven by the DataTable
        /// schema. The first tam columns hold descriptive values, and every column after them is
        /// treated as a numeric amount whose caption becomes a header. The descriptive values are
        /// read by the names Data, idAtendimento, idAuxiliar and Nome.
        /// </summary>
        public void AtendPorAtendenteClasse(long[] idAtendente, Boolean Abertos, Boolean Faturados, Boolean Fechados, DateTime DataIni, DateTime DataFim, Int32 idxOrdem, bool agruparCliente)
        {
            BLLGeral.AtualizarLogoTipo();

            var objPess = new DALPessoas();

            Pessoas p;

            var Escrever = new StreamWriter(System.Windows.Forms.Application.StartupPath + "\\relatorio.html", false);
            Escrever.WriteLine("<html>");
            Escrever.WriteLine("   <style type='text/css'>.folha { page-break-after: always; }</style>");
            Escrever.WriteLine("	<head>");
            Escrever.WriteLine("		<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            Escrever.WriteLine("		<title>.:: Atendimentos por Atendente ::.</title>");
            Escrever.WriteLine("	</head>");
            Escrever.WriteLine("	<body>");

            for (var e = 0; e < idAtendente.Length; e++)
            {
                var dados = ObjAtend.AtendPorAtendenteClasse(idAtendente[e], Abertos, Faturados, Fechados, DataIni, DataFim, idxOrdem, agruparCliente);
                // A null table or one without rows skips the attendant, the same way an empty list
                // does in the Tipo report.
                if (dados == null || dados.Rows.Count <= 0) continue;

                p = objPess.Exibir(idAtendente[e]);

                // Wraps the section for page breaking unless this is the last position in
                // idAtendente; the matching close is at the end of the loop body.
                if (e != idAtendente.Length - 1) Escrever.WriteLine("<div class='folha'>");

                Util.CabecalhoHTML(Escrever);
                Escrever.WriteLine("          <font face='Calibri' style='font-size:26px; font-weight:bold'>Atendimentos de " + Converter.toPrimeiraMaiuscula(p.Nome) + "</font><br>");
                Escrever.WriteLine("          <font face='Calibri' style='font-size:20px'>Período entre " + DataIni.ToShortDateString() + " e " + DataFim.ToShortDateString() + "</font><br>");
                Escrever.WriteLine("          <font face='Calibri' style='font-size:12px'>Relatório gerado dia " + DateTime.Now.ToString("G") + " por " + Converter.toPrimeiraMaiuscula(Util.UsuarioAtual.Nome) + "</font><br><br>");
                Escrever.WriteLine("		<div style='position:static'>");
                Escrever.WriteLine("			<table style='border:1px solid black; width:1050px; border-collapse:collapse'>");
                Escrever.WriteLine("				<tr>");
                if (!agruparCliente)
                {
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='80'>");
                    Escrever.WriteLine("						<font face='Calibri'>OCORRÊNCIA</font>");
                    Escrever.WriteLine("					</td>");
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='80'>");
                    Escrever.WriteLine("						<font face='Calibri'>ATENDIMENTO</font>");
                    Escrever.WriteLine("					</td>");
                }
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='60'>");
                Escrever.WriteLine("						<font face='Calibri'>IDENTIF.</font>");
                Escrever.WriteLine("					</td>");
                Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='left' width='350'>");
                Escrever.WriteLine("						<font face='Calibri'>NOME</font>");
                Escrever.WriteLine("					</td>");

                // Counts the leading non-amount columns: 2 (id, name) when grouped by client, 4
                // (date, attendance, id, name) otherwise. For example, a 7-column table in detail
                // mode yields 3 amount columns, numbered 4 to 6.
                var tam = agruparCliente ? 2 : 4;

                // One header cell per amount column, using the column caption, in schema order.
                for (var i = tam; i < dados.Columns.Count; i++)
                {
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='80'>");
                    Escrever.WriteLine("						<font face='Calibri'>" + dados.Columns[i].Caption + "</font>");
                    Escrever.WriteLine("					</td>");
                }

                Escrever.WriteLine("				</tr>");

                // One accumulator per amount column, where total[i] belongs to column i + tam.
                // With the 7-column example, the array has length 3.
                var total = new decimal[dados.Columns.Count - tam];

                foreach (DataRow r in dados.Rows)
                {
                    for (int i = 0; i < dados.Columns.Count - tam; i++)
                    {
                        // Convert.ToDecimal throws on DBNull, so every amount cell must hold a
                        // value. A null cell aborts the report with the file still open.
                        total[i] += Convert.ToDecimal(r[i + tam]);
                    }

                    Escrever.WriteLine("				<tr>");
                    if (!agruparCliente)
                    {
                        Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:12px; border-top:1px solid black; border-right:1px solid black;' align='center' width='80'>");
                        // Convert.ToDateTime on a DBNull date throws as well, so in detail mode
                        // every row needs a Data value.
                        Escrever.WriteLine("						<font face='Calibri'>" + Convert.ToDateTime(r["Data"]).ToShortDateString() + "</font>");
                        Escrever.WriteLine("					</td>");
                        Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:12px; border-top:1px solid black; border-right:1px solid black;' align='center' width='80'>");
                        // The custom format of thirteen zeros pads to 13 digits, giving the same
                        // output as D13 in the Tipo report.
                        Escrever.WriteLine("						<font face='Calibri'>" + Convert.ToInt64(r["idAtendimento"]).ToString("0000000000000") + "</font>");
                        Escrever.WriteLine("					</td>");
                    }

                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:12px; border-top:1px solid black; border-right:1px solid black;' align='center' width='60'>");
                    Escrever.WriteLine("						<font face='Calibri'>" + r["idAuxiliar"] + "</font>");
                    Escrever.WriteLine("					</td>");
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:12px; border-top:1px solid black; border-right:1px solid black;' align='left' width='350'>");
                    Escrever.WriteLine("						<font face='Calibri'>" + r["Nome"] + "</font>");
                    Escrever.WriteLine("					</td>");

                    // Uses the same range as the header loop, so every data row has exactly as
                    // many amount cells as there are headers.
                    for (int i = tam; i < dados.Columns.Count; i++)
                    {
                        Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:12px; border-top:1px solid black; border-right:1px solid black;' align='right' width='80'>");
                        Escrever.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(r[i]).ToString("N2") + "</font>");
                        Escrever.WriteLine("					</td>");
                    }

                    Escrever.WriteLine("				</tr>");
                }

                Escrever.WriteLine("				<tr>");

                if (!agruparCliente)
                {
                    // Same spans and widths as the Tipo report, because the leading descriptive
                    // columns are identical.
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' colspan='4' align='right' width='570'>");
                    Escrever.WriteLine("						<font face='Calibri'>TOTAL&nbsp;→</font>");
                    Escrever.WriteLine("					</td>");
                }
                else
                {
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' colspan='2' align='right' width='410'>");
                    Escrever.WriteLine("						<font face='Calibri'>TOTAL&nbsp;→</font>");
                    Escrever.WriteLine("					</td>");
                }

                // Totals are written in array order, which follows column order, so each one falls
                // under its own caption.
                foreach (var t in total)
                {
                    Escrever.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:12px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='right' width='80'>");
                    Escrever.WriteLine("						<font face='Calibri'>" + t.ToString("N2") + "</font>");
                    Escrever.WriteLine("					</td>");
                }

                Escrever.WriteLine("				</tr>");


                Escrever.WriteLine("			</table>");
                Escrever.WriteLine("		</div>");
                Escrever.WriteLine("		<br>");
                Escrever.WriteLine("		<hr>");

                string apelido = Util.EmitentePadrao.Apelido;

                if (string.IsNullOrWhiteSpace(apelido))
                    apelido = Util.EmitentePadrao.NomeFantasia;

                Escrever.WriteLine("		<font face='Calibri' style='font-size:10px'>" + apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");

                // Closes the section's wrapper under the same position test used when it was
                // opened.
                if (e != idAtendente.Length - 1) Escrever.WriteLine("</div>");
            }

            Escrever.WriteLine("	</body>");
            Escrever.WriteLine("</html>");

            // Flushing on close must happen before Abrir.HTML reads the file.
            Escrever.Close();
            Escrever.Dispose();

            Abrir.HTML((System.Windows.Forms.Application.StartupPath + "\\relatorio.html"));
        }

        public DataTable RelatTodosAtendimentos(String filtro)
        {
            // Passes the filter text to the data layer unchanged and returns its table as is.
            return ObjAtend.RelatTodosAtendimentos(filtro);
        }

        public DataTable RelatorioOutrosDoc(String filtro)
        {
            return ObjAtend.RelatorioOutrosDoc(filtro);
        }

        public List<DadosAtendMesclados> RelatMesclados(Int64 idAtendimento)
        {
            // Returns the data layer's list of merged-attendance rows for the given id, without
            // any processing.
            return ObjAtend.RelatMesclados(idAtendimento);
        }

        public Atendimentos Exibir(Int64 idAtendimento)
        {
            // This overload always loads the item list; use the two-argument form to skip it.
            return ObjAtend.Exibir(idAtendimento, true);
        }

        public IEnumerable<Atendimentos> ExibirAtendimentosFechadosNoDia(DateTime dataAbertura)
            => DataAccess.ExibirAtendimentosFechadosNoDia(dataAbertura);

        public IEnumerable<Atendimentos> Exibir(IEnumerable<long> listaIdAtendimento) =>
            listaIdAtendimento == null || !listaIdAtendimento.Any()
                ? Enumerable.Empty<Atendimentos>()
                : listaIdAtendimento.Select(x => Exibir(x)).ToList();

        public Atendimentos Exibir(Int64 idAtendimento, Boolean carregarListItens)
        {
            // The caller chooses whether the item list is loaded.
            return ObjAtend.Exibir(idAtendimento, carregarListItens);
        }

        public Atendimentos Exibir(Int64 idAtendimento, Boolean carregarListItens, Boolean carregarDetalhesPagto)
        {
            // Adds a flag for loading payment details, also passed through unchanged.
            return ObjAtend.Exibir(idAtendimento, carregarListItens, carregarDetalhesPagto);
        }

        public Atendimentos AtualizarDados(Atendimentos _atendimento)
        {
            // Returns whatever instance the data layer gives back, which callers should use in
            // place of the argument.
            return ObjAtend.AtualizarDados(_atendimento);
        }

        public List<DadosAtendAbertosPorItem> ListaAtendAbertosPorItem(long idItem)
        {
            // Looks up open attendances that contain the given item.
            return ObjAtend.ListaAtendAbertosPorItem(idItem);
        }

        public void RegistrarContrato(long idAtendimento, long idContrato, int idObjeto)
        {
            // Links a contract and object to the attendance with no validation at this layer.
            ObjAtend.RegistrarContrato(idAtendimento, idContrato, idObjeto);
        }

        public bool PodeInativar(long idAtendimento)
        {
            // The answer comes entirely from the data layer.
            return ObjAtend.PodeInativar(idAtendimento);
        }

        public List<DFiscaisPorAtendimento> ListaDFAtendimento(List<long> IDs)
        {
            // Returns null, not an empty list, for a null or empty id list, so callers must check
            // for null before enumerating the result.
            if (!(IDs?.Any() ?? false)) return null;

            return ObjAtend.ListaDFAtendimento(IDs);
        }
    }
}
