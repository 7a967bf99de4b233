/*
 * Two report queries for the fiscal-documents data layer, each opening its own SQL Server access
 * through Dados.StringDeConexao. RelatItensRetiradosCaixaGrupo runs one query that totals
 * ItensRetiradosCaixa rows against every node of the GruposH group tree. It writes the result as
 * an HTML table with company header, level-styled group rows and a grand total, saves it under the
 * application folder and opens it with the shell. RelatDFiscalVendAtend reads rows from the
 * RelatDFiscalVendAtend database function for one item, attendant and date range, and maps them
 * into AtendItensVendas objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using Modelos = GENOMA.Modelos;
using Systems = System;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using Auxiliar;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System.Windows.Forms;
using System.Linq;
using GENOMA.DAL.Base.Classes;
using GENOMA.DAL.Base;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<GENOMA.Modelos.DocumentosFiscais>
    {

        /// <summary>
        /// Builds and opens the withdrawn-items-by-group report. The dates and TituloPeriodo appear
        /// only in the heading text; which ItensRetiradosCaixa rows are counted depends on filtro
        /// alone, which is spliced into every subquery. Nothing is returned: the output is the file
        /// itensretirados.html, overwritten on each call.
        /// </summary>
        public void RelatItensRetiradosCaixaGrupo(DateTime dataInicial, DateTime dataFinal, string TituloPeriodo, string filtro)
        {
            string sql;
            SqlDataAdapter DtAdpt;
            DataTable dataTable;
            decimal Quantidade;
            decimal ValorVenda;
            decimal CustoTotal;
            decimal CustoMedioTotal;
            decimal LucroCustoTotal;
            decimal LucroCustoMedioTotal;
            decimal PercLucroCustoTotal;
            decimal PercLucroCustoMedioTotal;
            StreamWriter html;
            // Font size for subgroup rows, recomputed per row from the group level; the starting
            // 13 is replaced before any subgroup row is written.
            int tamanhoFonte = 13;
			// Extra background CSS for subgroup rows, chosen by level and concatenated into each
			// cell's style attribute.
			string posicao = "";

			try{

                // Runs before anything is written; the page links logotipo.png by a relative path,
                // which the browser resolves next to the HTML file in the startup folder.
                DALGeral.AtualizarLogoTipo();

                // The filter is placed after the group condition inside each subquery's WHERE
                // clause, so its leading keyword must become AND, e.g. "WHERE ir.Data >= ..."
                // becomes "AND ir.Data >= ...". Replace is case-sensitive and changes every
                // uppercase occurrence. An empty filter leaves only the group condition.
                filtro = filtro.Replace("WHERE", "AND");
				
				// One row per GruposH node; every figure column is a correlated subquery over
				// ItensRetiradosCaixa with the same group match and the same {0} filter slot,
				// filled once by String.Format below.
				sql = "";
                sql += "select" + Environment.NewLine;
                sql += "	gh.idGrupo," + Environment.NewLine;
                sql += "	gh.idSuperior," + Environment.NewLine;
                sql += "	gh.Codigo," + Environment.NewLine;
                sql += "	gh.Descricao," + Environment.NewLine;
                sql += "	gh.DescFull," + Environment.NewLine;
                // Quantity is QtdeComercial times the barcode's Fator, e.g. 3 packs with Fator 12
                // count as 36 units. The inner join means a withdrawn row with no matching
                // ItensCodBarras entry adds nothing to Quantidade, while the other columns, which
                // have no join, still count it.
                sql += "	(select coalesce(SUM(ir.QtdeComercial * icb.Fator), 0)" + Environment.NewLine;
                sql += "	 from ItensRetiradosCaixa ir" + Environment.NewLine;
                sql += "	 join ItensCodBarras icb on icb.idItem = ir.idItem and icb.idCodBarras = ir.idCodBarras" + Environment.NewLine;
                // A row belongs to a group when its Codigo starts with the group id followed by a
                // dot or contains the id between dots. For Codigo "3.17.5", groups 3 and 17 match,
                // and group 1 does not, because the dots stop "1" from matching inside "17".
                // COALESCE turns groups with no rows into 0 instead of NULL.
                sql += "	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'" + Environment.NewLine;
                sql += "	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) Quantidade," + Environment.NewLine;
                // Sales value is the sum of TotalFinal over the same matching rows.
                sql += "	(select coalesce(SUM(TotalFinal), 0)" + Environment.NewLine;
                sql += "	 from ItensRetiradosCaixa ir" + Environment.NewLine;
                sql += "	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'" + Environment.NewLine;
                sql += "	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) ValorVenda," + Environment.NewLine;
                sql += "	(select coalesce(SUM(CustoTotal), 0)" + Environment.NewLine;
                sql += "	 from ItensRetiradosCaixa ir" + Environment.NewLine;
                sql += "	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'" + Environment.NewLine;
                sql += "	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) CustoTotal," + Environment.NewLine;
                sql += "	(select coalesce(SUM(CustoMedioTotal), 0)" + Environment.NewLine;
                sql += "	 from ItensRetiradosCaixa ir" + Environment.NewLine;
                sql += "	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'" + Environment.NewLine;
                sql += "	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) CustoMedioTotal," + Environment.NewLine;
                // Profit over cost is computed per group in SQL as the summed difference
                // TotalFinal minus CustoTotal.
                sql += "	(select coalesce(SUM(TotalFinal - CustoTotal), 0)" + Environment.NewLine;
                sql += "	 from ItensRetiradosCaixa ir" + Environment.NewLine;
                sql += "	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'" + Environment.NewLine;
                sql += "	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) LucroCustoTotal," + Environment.NewLine;
                // Profit ratio on cost, guarded against division by zero: a group with zero summed
                // cost gets 0. Example: sales 125 and cost 100 give 25 / 100 = 0.25, shown later
                // as 25% by the P2 format.
                sql += "	(select" + Environment.NewLine;
                sql += "		case when coalesce(SUM(CustoTotal), 0) != 0 then" + Environment.NewLine;
                sql += "			coalesce(SUM(TotalFinal - CustoTotal), 0) / coalesce(SUM(CustoTotal), 0)" + Environment.NewLine;
                sql += "		else 0 end" + Environment.NewLine;
                sql += "	 from ItensRetiradosCaixa ir" + Environment.NewLine;
                sql += "	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'" + Environment.NewLine;
                sql += "	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) PercLucroCustoTotal," + Environment.NewLine;

                // Same pair of profit and ratio columns, this time measured against the
                // average-cost total CustoMedioTotal.
                sql += "	(select coalesce(SUM(TotalFinal - CustoMedioTotal), 0)" + Environment.NewLine;
                sql += "	 from ItensRetiradosCaixa ir" + Environment.NewLine;
                sql += "	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'" + Environment.NewLine;
                sql += "	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) LucroCustoMedioTotal," + Environment.NewLine;
                sql += "	(select" + Environment.NewLine;
                sql += "		case when coalesce(SUM(CustoMedioTotal), 0) != 0 then" + Environment.NewLine;
                sql += "			coalesce(SUM(TotalFinal - CustoMedioTotal), 0) / coalesce(SUM(CustoMedioTotal), 0)" + Environment.NewLine;
                sql += "		else 0 end" + Environment.NewLine;
                sql += "	 from ItensRetiradosCaixa ir" + Environment.NewLine;
                sql += "	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'" + Environment.NewLine;
                sql += "	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) PercLucroCustoMedioTotal," + Environment.NewLine;

                // Nivel is the depth in the group tree; the rendering loop uses 1 for top groups
                // and larger values for deeper subgroups.
                sql += "	gh.Nivel" + Environment.NewLine;
                sql += "from GruposH gh" + Environment.NewLine;
                // Ordering by DescFull is what places each subgroup under its parent in the
                // output, since rows are written in query order with no regrouping in code.
                sql += "order by gh.DescFull" + Environment.NewLine;

                // The single format argument fills every {0} slot, so the same filter applies to
                // all eight subqueries.
                DtAdpt = new SqlDataAdapter(String.Format(sql, filtro), Dados.StringDeConexao);
                dataTable = new DataTable();

                // Fill opens and closes the connection itself; the adapter is disposed right after
                // because only the filled table is used.
                DtAdpt.Fill(dataTable);
                DtAdpt.Dispose();

                // Running grand totals, built from level-1 rows only; the two percentage
                // accumulators are not changed by the loop, and the footer computes its ratios
                // from the sums instead.
                Quantidade = 0;
                ValorVenda = 0;
                CustoTotal = 0;
                CustoMedioTotal = 0;
                LucroCustoTotal = 0;
                LucroCustoMedioTotal = 0;
                PercLucroCustoTotal = 0;
                PercLucroCustoMedioTotal = 0;

                // Opened with append false, so each run replaces the previous report file in the
                // application's startup folder.
                html = new StreamWriter(Application.StartupPath + @"\itensretirados.html", false);

                html.WriteLine("<html>");
                html.WriteLine("	<head>");
                html.WriteLine("		<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                // The page title takes the current year from the local clock.
                html.WriteLine("		<title>GENOMA " + System.DateTime.Today.Year.ToString() + " - Relação de Itens Retirados por Grupo</title>");

                html.WriteLine("	</head>");
                html.WriteLine("	<body>");
                html.WriteLine("		<table style='border-collapse: collapse; border:1px; width:1042px'>");
                html.WriteLine("			<tr>");
                html.WriteLine("				<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='286'>");
                html.WriteLine("					<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='286px' height='90px' />");
                html.WriteLine("				</td>");
                html.WriteLine("				<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='664'>");
                // Company identity comes from EmitentePadrao and is written unescaped into the
                // HTML.
                html.WriteLine("					<font face='Calibri' style='font-size:14px; font-weight:bold'>" + EmitentePadrao.RazaoSocial + "</font><br>");
                html.WriteLine("					<font face='Calibri' style='font-size:12px'>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + " - " + EmitentePadrao.Bairro + "</font><br>");
                html.WriteLine("					<font face='Calibri' style='font-size:12px'>" + EmitentePadrao.Cidade + "/" + EmitentePadrao.Estado + " - CEP: " + EmitentePadrao.CEP + "</font><br>");
                // When the company is marked as exempt from state registration the literal ISENTO
                // is printed instead of the IE number.
                html.WriteLine("					<font face='Calibri' style='font-size:12px'>CNPJ: " + EmitentePadrao.CNPJ + " - INSC.EST: " + (EmitentePadrao.IEIsento ? "ISENTO" : EmitentePadrao.IE) + "</font><br>");
                html.WriteLine("					<font face='Calibri' style='font-size:12px'>FONE: " + EmitentePadrao.Fone + " / FAX: " + EmitentePadrao.Fax + " / CELULAR: " + EmitentePadrao.Celular + "</font>");
                html.WriteLine("				</td>");
                html.WriteLine("			</tr>");
                html.WriteLine("		</table>");
                html.WriteLine("		<hr>");
                html.WriteLine("          <font face='Calibri' style='font-size:26px; font-weight:bold'>RELAÇÃO DE ITENS RETIRADOS POR GRUPO</font><br>");
                // Period line: TituloPeriodo with its first letter capitalised, then both dates in
                // the short date format of the current culture.
                html.WriteLine("          <font face='Calibri' style='font-size:20px'>" + Converter.toPrimeiraMaiuscula(TituloPeriodo) + "&nbsp;entre&nbsp;" + dataInicial.ToShortDateString() + "&nbsp;e&nbsp;" + dataFinal.ToShortDateString() + "</font><br>");
                // The generation timestamp comes from the database server clock via DALGeral,
                // while the footer line further down uses the local machine clock.
                html.WriteLine("          <font face='Calibri' style='font-size:12px'>Relatório gerado dia " + DALGeral.DataHoraServidor.ToString("G") + " por " + Converter.toPrimeiraMaiuscula(UsuarioAtual.Nome) + "</font><br><br>");
                html.WriteLine("		<div style='position:static'>");
                // Header row of the nine-column table: group name, quantity, sale, cost, average
                // cost, and profit plus ratio on each of the two costs.
                html.WriteLine("			<table style='border:2px solid black; width:1042px; border-collapse:collapse'>");
                html.WriteLine("				<tr>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='350'>");
                html.WriteLine("						<font face='Calibri'>GRUPOS/SUBGRUPOS</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='92'>");
                html.WriteLine("						<font face='Calibri'>QUANT.</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='92'>");
                html.WriteLine("						<font face='Calibri'>VENDA</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='92'>");
                html.WriteLine("						<font face='Calibri'>CUSTO</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='92'>");
                html.WriteLine("						<font face='Calibri'>CUSTO MÉD.</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='92'>");
                html.WriteLine("						<font face='Calibri'>LUCRO C.</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='70'>");
                html.WriteLine("						<font face='Calibri'>PERC.L.C.</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='92'>");
                html.WriteLine("						<font face='Calibri'>LUCRO C.M.</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; background:#A9A9A9;' align='Center' width='70'>");
                html.WriteLine("						<font face='Calibri'>PERC.L.C.M.</font>");
                html.WriteLine("					</td>");
                html.WriteLine("				</tr>");     

                // Rows are written in query order; top-level rows get a bold highlighted style and
                // feed the totals, deeper rows get indentation and lighter shading.
                foreach (DataRow item in dataTable.Rows)
                {
                    // Groups with no positive sales value in the filtered rows are skipped
                    // entirely, including their figures for quantity and cost.
                    if (Convert.ToDecimal(item["ValorVenda"]) > 0)
                    {
                        // Level-1 rows are the only ones summed into the grand total; deeper rows
                        // are shown but not added, since their withdrawn rows can also match their
                        // parent groups.
                        if (Convert.ToInt32(item["Nivel"]) == 1)
                        {
                            html.WriteLine("				<tr>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='350'>");
                            html.WriteLine("						<font face='Calibri'>" + item["Descricao"].ToString() + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='92'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["Quantidade"]).ToString("N2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='92'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["ValorVenda"]).ToString("N2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='92'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["CustoTotal"]).ToString("N2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='92'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["CustoMedioTotal"]).ToString("N2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='92'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["LucroCustoTotal"]).ToString("N2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='70'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["PercLucroCustoTotal"]).ToString("P2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='92'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["LucroCustoMedioTotal"]).ToString("N2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC;' align='Right' width='70'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["PercLucroCustoMedioTotal"]).ToString("P2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("				</tr>");

							// Add this top group's figures to the running totals; quantity, sale
							// and both costs are summed directly.
							Quantidade += Convert.ToDecimal(item["Quantidade"]);
							ValorVenda += Convert.ToDecimal(item["ValorVenda"]);
							CustoTotal += Convert.ToDecimal(item["CustoTotal"]);
                            CustoMedioTotal += Convert.ToDecimal(item["CustoMedioTotal"]);
                            // Profits are recomputed from the running sums on every level-1 row
                            // rather than added, so after the loop they equal total sales minus
                            // total cost.
                            LucroCustoTotal = ValorVenda - CustoTotal;
                            LucroCustoMedioTotal = ValorVenda - CustoMedioTotal;
                        }
                        else{

							// Levels 2 to 4 get progressively lighter grey backgrounds and levels
							// above 4 get none; the value persists in posicao until another level
							// reassigns it.
							if (Convert.ToInt32(item["Nivel"]) == 2) posicao = " background:#EBEBEB;";
							if (Convert.ToInt32(item["Nivel"]) == 3) posicao = " background:#F5F5F5;";
							if (Convert.ToInt32(item["Nivel"]) == 4) posicao = " background:#FAFAFA;";
							if (Convert.ToInt32(item["Nivel"]) > 4) posicao = string.Empty;

                            // Font shrinks one pixel per level, e.g. level 2 gives 13px and level
                            // 4 gives 11px; from level 6 on the formula drops below 10 and the
                            // clamp keeps it at 10px.
                            tamanhoFonte = 15 - Convert.ToInt32(item["Nivel"]);
							
                            if (tamanhoFonte < 10) tamanhoFonte = 10;

                            html.WriteLine("				<tr>");
                            // Left padding indents by depth: 50 + (Nivel - 2) * 30, so level 2
                            // gets 50px, level 3 80px and level 4 110px.
                            html.WriteLine("					<td style='padding: 2px 2px 2px " + (50 + ((Convert.ToInt32(item["Nivel"]) - 2) * 30)).ToString() + "px; font-size:" + tamanhoFonte.ToString() + "px; border-right:1px solid black;" + posicao + " border-top:1px dashed black;' align='Left' width='350'>");
                            html.WriteLine("						<font face='Calibri'>" + item["Descricao"].ToString() + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + tamanhoFonte.ToString() + "px; border-right:1px solid black; border-top:1px dashed black;" + posicao + " ' align='Right' width='92'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["Quantidade"]).ToString("N2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + tamanhoFonte.ToString() + "px; border-right:1px solid black; border-top:1px dashed black;" + posicao + " ' align='Right' width='92'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["ValorVenda"]).ToString("N2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + tamanhoFonte.ToString() + "px; border-right:1px solid black; border-top:1px dashed black;" + posicao + " ' align='Right' width='92'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["CustoTotal"]).ToString("N2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + tamanhoFonte.ToString() + "px; border-right:1px solid black; border-top:1px dashed black;" + posicao + " ' align='Right' width='92'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["CustoMedioTotal"]).ToString("N2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + tamanhoFonte.ToString() + "px; border-right:1px solid black; border-top:1px dashed black;" + posicao + " ' align='Right' width='92'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["LucroCustoTotal"]).ToString("N2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + tamanhoFonte.ToString() + "px; border-right:1px solid black; border-top:1px dashed black;" + posicao + " ' align='Right' width='70'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["PercLucroCustoTotal"]).ToString("P2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + tamanhoFonte.ToString() + "px; border-right:1px solid black; border-top:1px dashed black;" + posicao + " ' align='Right' width='92'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["LucroCustoMedioTotal"]).ToString("N2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + tamanhoFonte.ToString() + "px; border-top:1px dashed black;" + posicao + " ' align='Right' width='70'>");
                            html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(item["PercLucroCustoMedioTotal"]).ToString("P2") + "</font>");
                            html.WriteLine("					</td>");
                            html.WriteLine("				</tr>");
                        }
                    }
                }

                // Grand-total row built from the level-1 accumulators.
                html.WriteLine("				<tr>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='350'>");
                html.WriteLine("						<font face='Calibri'>TOTAL FINAL</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='92'>");
                html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(Quantidade).ToString("N2") + "</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='92'>");
                html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(ValorVenda).ToString("N2") + "</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='92'>");
                html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(CustoTotal).ToString("N2") + "</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='92'>");
                html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(CustoMedioTotal).ToString("N2") + "</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='92'>");
                html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(LucroCustoTotal).ToString("N2") + "</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='70'>");
                // Total ratio is recomputed from the summed profit and cost rather than averaged
                // from row ratios, with zero cost shown as 0%. Example: sales 1,000 and cost 800
                // give 200 / 800 = 25%.
                html.WriteLine("						<font face='Calibri'>" + (Convert.ToDecimal(CustoTotal) != 0 ? (Convert.ToDecimal(LucroCustoTotal) / Convert.ToDecimal(CustoTotal)).ToString("P2") : (0).ToString("P2")) + "</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='92'>");
                html.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(LucroCustoMedioTotal).ToString("N2") + "</font>");
                html.WriteLine("					</td>");
                html.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black;' align='Right' width='70'>");
                // Same ratio against the average-cost total, with the same zero-cost guard.
                html.WriteLine("						<font face='Calibri'>" + (Convert.ToDecimal(CustoMedioTotal) != 0 ? (Convert.ToDecimal(LucroCustoMedioTotal) / Convert.ToDecimal(CustoMedioTotal)).ToString("P2") : (0).ToString("P2")) + "</font>");
                html.WriteLine("					</td>");
                html.WriteLine("				</tr>");
                html.WriteLine("			</table>");
                html.WriteLine("		</div>");
                html.WriteLine("		<br>");
                html.WriteLine("		<hr>");
                // Footer with the company's short name and the local date and time in long
                // formats.
                html.WriteLine("		<font face='Calibri' style='font-size:10px'>" + EmitentePadrao.Apelido + " - " + Systems.DateTime.Now.ToLongDateString() + " " + Systems.DateTime.Now.ToLongTimeString() + "</font>");
                html.WriteLine("	</body>");
                html.WriteLine("</html>");

                // Closing flushes and releases the file before it is opened, so the viewer sees
                // the complete page.
                html.Close();

                // With UseShellExecute the HTML file is opened by whatever program the system
                // associates with it, normally the default browser; the method returns without
                // waiting.
                Process processo = new Process();
                processo.StartInfo = new ProcessStartInfo(Application.StartupPath + @"\itensretirados.html");
                processo.StartInfo.UseShellExecute = true;
                processo.Start();
                

            }
            catch (Systems.Exception Erro)
            {
                // Any failure in the steps above surfaces to the caller as a plain Exception
                // carrying only the original message text.
                throw new Systems.Exception(Erro.Message);
            }
        }

        /// <summary>
        /// Returns the rows of the RelatDFiscalVendAtend database function for one item and
        /// attendant between two dates, ordered by Abertura. Returns null, not an empty list, when
        /// the function yields no rows.
        /// </summary>
        public List<GENOMA.Modelos.AtendItensVendas> RelatDFiscalVendAtend(long idItem, long idAtendente, DateTime dataInicial, DateTime dataFinal)
        {
            // The connection is opened by hand so that ExecuteReader can hand its lifetime to the
            // reader through CommandBehavior.CloseConnection.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Systems.Exception ex)
            {
                conn.Close();
                conn.Dispose();
                // On a failed open the connection is released and the error rethrown as a plain
                // Exception with only its message.
                throw new Systems.Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT");
            sql.AppendLine("     idAtendimento,");
            sql.AppendLine("     Abertura,");
            sql.AppendLine("     Fechamento,");
            sql.AppendLine("     Tipo,");
            sql.AppendLine("     Numero,");
            sql.AppendLine("     Cadastro,");
            sql.AppendLine("     Quantidade,");
            sql.AppendLine("     Nome");
            // All filtering happens inside the table-valued function; the four arguments are sent
            // as parameters rather than pasted into the text.
            sql.AppendLine("FROM RelatDFiscalVendAtend(@idItem, @idAtendente, @dataInicial, @dataFinal)");
            sql.AppendLine("ORDER BY Abertura");

            SqlCommand command = new SqlCommand(sql.ToString(), conn);
            // AddWithValue infers the SQL types from the C# values: the ids go as bigint and the
            // dates as datetime.
            command.Parameters.AddWithValue("@idItem", idItem);
            command.Parameters.AddWithValue("@idAtendente", idAtendente);
            command.Parameters.AddWithValue("@dataInicial", dataInicial);
            command.Parameters.AddWithValue("@dataFinal", dataFinal);
            SqlDataReader reader;

            try
            {
                // CloseConnection ties the connection to the reader, so the reader.Close call at
                // the end also closes the connection.
                reader = command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Systems.Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Systems.Exception(ex.Message);
            }

            // Stays null unless the reader reports rows, which callers must check before
            // iterating.
            List<GENOMA.Modelos.AtendItensVendas> lista = null;

            if (reader.HasRows)
            {
                lista = new List<GENOMA.Modelos.AtendItensVendas>();

                while (reader.Read())
                {
                    lista.Add(new global::GENOMA.Modelos.AtendItensVendas
                    {
                        // Only idAtendimento, Abertura and Fechamento allow NULL, giving 0 or a
                        // null date; Numero, Cadastro and Quantidade go straight through Convert,
                        // which throws on DBNull, so the function must return values for them.
                        // Tipo and Nome become empty strings on NULL through DBNull's ToString.
                        idAtendimento = reader["idAtendimento"] != DBNull.Value ? Convert.ToInt64(reader["idAtendimento"]) : 0,
                        Abertura = reader["Abertura"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(reader["Abertura"]),
                        Fechamento = reader["Fechamento"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(reader["Fechamento"]),
                        Tipo = reader["Tipo"].ToString(),
                        Numero = Convert.ToInt64(reader["Numero"]),
                        Cadastro = Convert.ToDateTime(reader["Cadastro"]),
                        Quantidade = Convert.ToDecimal(reader["Quantidade"]),
                        Nome = reader["Nome"].ToString()
                    });
                }
            }
            // Closing the reader also closes the connection because of CloseConnection.
            reader.Close();

            // Either null for no rows or a list with one entry per row in Abertura order.
            return lista;
        }
    }
}
