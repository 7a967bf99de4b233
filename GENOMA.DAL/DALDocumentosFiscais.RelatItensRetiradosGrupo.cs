/*
 * Builds an HTML report of withdrawn items totalled by product group, writes it to a file in the
 * application folder and opens it with the shell. A single SQL query reads every row of GruposH
 * and, through correlated subqueries on ItensRetirados, sums quantity, sale value, cost, average
 * cost and the two profit figures for each group, narrowed by the caller's filter text. The rows
 * are then written in query order as table rows: level-1 groups in bold with a thick border,
 * deeper levels indented and shaded by their Nivel. Only level-1 rows feed the running totals
 * printed in the TOTAL FINAL footer. Any exception is rethrown as a plain Exception carrying only
 * the message.
 */
#region <<REFERÊNCIAS>>
using System.IO;
using Util = GENOMA.Modelos.Util;
using Auxiliar;
using System;
using System.Windows.Forms;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;
using System.Text;
#endregion
namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// dataInicial, dataFinal and TituloPeriodo only appear in the page heading; which
        /// retiradas are summed is decided solely by filtro, which is pasted into every subquery.
        /// An empty filtro leaves the subqueries unfiltered, and a null filtro makes the Replace
        /// call below throw, which the catch turns into a plain Exception.
        /// </summary>
        public void RelatItensRetiradosGrupo(DateTime dataInicial, DateTime dataFinal, string TituloPeriodo, string filtro)
        {
            try
            {
                // Runs before any HTML is written; the page later loads logotipo.png by a relative
                // path, so the image resolves against the folder the HTML file is written to.
                DALGeral.AtualizarLogoTipo();
                // Every occurrence of the exact uppercase text "WHERE" becomes "AND", so a clause
                // such as "WHERE ir.x = 1" can be appended after each subquery's own condition;
                // lowercase "where" is left untouched.
                filtro = filtro.Replace("WHERE", "AND");
                #region SQL:OBTÉM DADOS DE GRUPO PAI/FILHO E VALORES À PARTIR DAS RETIRADAS
                // One result row per GruposH row, with seven correlated subqueries over
                // ItensRetirados; each subquery repeats the same code match and the same {0}
                // filter slot.
                StringBuilder sqlGrupo = new StringBuilder();
                sqlGrupo.AppendLine("select");
                sqlGrupo.AppendLine("	gh.idGrupo,");
                sqlGrupo.AppendLine("	gh.idSuperior,");
                sqlGrupo.AppendLine("	gh.Codigo,");
                sqlGrupo.AppendLine("	gh.Descricao,");
                sqlGrupo.AppendLine("	gh.DescFull,");
                // Quantity is the commercial quantity scaled by the barcode's Fator, taken from
                // ItensCodBarras joined on both idItem and idCodBarras. A retirada with no
                // matching barcode row drops out of this sum only, since the other subqueries have
                // no join.
                sqlGrupo.AppendLine("	(select coalesce(SUM(ir.QtdeComercial * icb.Fator), 0)");
                sqlGrupo.AppendLine("	 from ItensRetirados ir");
                sqlGrupo.AppendLine("	 join ItensCodBarras icb on icb.idItem = ir.idItem and icb.idCodBarras = ir.idCodBarras");
                // A retirada belongs to a group when its Codigo holds the group id as a
                // dot-terminated segment, either at the start or after a dot. For group 12: "12.5"
                // and "3.12.7" match, "112.5" and "3.12" do not. A code that lists several ids
                // therefore counts toward each of those groups.
                sqlGrupo.AppendLine("	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'");
                // The {0} sits after the closing parenthesis, so the caller's AND condition
                // applies to both OR branches together. string.Format reads braces only in this
                // template, so any literal brace added to the SQL text would have to be doubled.
                sqlGrupo.AppendLine("	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) Quantidade,");
                // coalesce turns the NULL that SUM returns over no rows into 0, which keeps
                // Convert.ToDecimal from failing on DBNull when a group has no retiradas.
                sqlGrupo.AppendLine("	(select coalesce(SUM(TotalFinal), 0)");
                sqlGrupo.AppendLine("	 from ItensRetirados ir");
                sqlGrupo.AppendLine("	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'");
                sqlGrupo.AppendLine("	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) ValorVenda,");
                sqlGrupo.AppendLine("	(select coalesce(SUM(CustoTotal), 0)");
                sqlGrupo.AppendLine("	 from ItensRetirados ir");
                sqlGrupo.AppendLine("	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'");
                sqlGrupo.AppendLine("	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) CustoTotal,");
                sqlGrupo.AppendLine("	(select coalesce(SUM(CustoMedioTotal), 0)");
                sqlGrupo.AppendLine("	 from ItensRetirados ir");
                sqlGrupo.AppendLine("	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'");
                sqlGrupo.AppendLine("	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) CustoMedioTotal,");
                // Profit against cost, computed per row and summed, so it equals ValorVenda minus
                // CustoTotal for the same rows.
                sqlGrupo.AppendLine("	(select coalesce(SUM(TotalFinal - CustoTotal), 0)");
                sqlGrupo.AppendLine("	 from ItensRetirados ir");
                sqlGrupo.AppendLine("	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'");
                sqlGrupo.AppendLine("	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) LucroCustoTotal,");
                sqlGrupo.AppendLine("	(select");
                // Profit ratio, guarded against a zero cost sum, in which case it is 0. Example:
                // sales 150, cost 100 gives 50 / 100 = 0.5, later shown by P2 as 50.00%.
                sqlGrupo.AppendLine("		case when coalesce(SUM(CustoTotal), 0) != 0 then");
                sqlGrupo.AppendLine("			coalesce(SUM(TotalFinal - CustoTotal), 0) / coalesce(SUM(CustoTotal), 0)");
                sqlGrupo.AppendLine("		else 0 end");
                sqlGrupo.AppendLine("	 from ItensRetirados ir");
                sqlGrupo.AppendLine("	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'");
                sqlGrupo.AppendLine("	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) PercLucroCustoTotal,");
                sqlGrupo.AppendLine("	(select coalesce(SUM(TotalFinal - CustoMedioTotal), 0)");
                sqlGrupo.AppendLine("	 from ItensRetirados ir");
                sqlGrupo.AppendLine("	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'");
                sqlGrupo.AppendLine("	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) LucroCustoMedioTotal,");
                sqlGrupo.AppendLine("	(select");
                // Same ratio as PercLucroCustoTotal but measured against average cost, with the
                // same zero guard.
                sqlGrupo.AppendLine("		case when coalesce(SUM(CustoMedioTotal), 0) != 0 then");
                sqlGrupo.AppendLine("			coalesce(SUM(TotalFinal - CustoMedioTotal), 0) / coalesce(SUM(CustoMedioTotal), 0)");
                sqlGrupo.AppendLine("		else 0 end");
                sqlGrupo.AppendLine("	 from ItensRetirados ir");
                sqlGrupo.AppendLine("	 where (ir.Codigo like CAST(gh.idGrupo as varchar) + '.%'");
                sqlGrupo.AppendLine("	 OR ir.Codigo like '%.' + CAST(gh.idGrupo as varchar) + '.%') {0}) PercLucroCustoMedioTotal,");
                // Nivel decides the row style in the loop and whether the row's figures enter the
                // footer totals.
                sqlGrupo.AppendLine("	gh.Nivel");
                sqlGrupo.AppendLine("from GruposH gh");
                // The loop prints rows in exactly this order and does no regrouping of its own, so
                // any nesting seen on the page comes from this sort.
                sqlGrupo.AppendLine("order by gh.DescFull");

                // The filter text is substituted into all seven {0} slots. Fill opens and closes
                // the connection itself, so no explicit connection handling is needed around it.
                SqlDataAdapter dataadapterGrupo = new SqlDataAdapter(string.Format(sqlGrupo.ToString(), filtro), Dados.StringDeConexao);
                DataTable dtbGrupo = new DataTable();
                dataadapterGrupo.Fill(dtbGrupo);
                dataadapterGrupo.Dispose();
                #endregion
                // Running totals for the footer; only level-1 rows add to them.
                decimal QuantidadeTotal = 0;
                decimal ValorVendaTotal = 0;
                decimal CustoTotalValor = 0;
                decimal CustoMedioTotalValor = 0;
                decimal LucroCustoTotal = 0;
                decimal LucroCustoMedioTotal = 0;
                // TamanhoFonte and CorFundo are overwritten before use in the deeper-level branch;
                // a Nivel below 1 matches none of the colour tests there and keeps the CorFundo of
                // the previous such row.
                int TamanhoFonte = 13;
                string CorFundo = string.Empty;
                #region GERA HTML COM A RELAÇÃO DE GRUPOS E SUBGRUPOS
                // append is false, so each run overwrites the previous report at the same path.
                // This StreamWriter constructor writes UTF-8, which the meta tag below declares.
                StreamWriter arquivoHTML = new StreamWriter(Application.StartupPath + @"\" + "itensretirados.html", false);
                arquivoHTML.WriteLine("<html>");
                arquivoHTML.WriteLine("	<head>");
                arquivoHTML.WriteLine("		<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                // The title year comes from the local machine's clock, not the server time used
                // further down.
                arquivoHTML.WriteLine("		<title>" + "GENOMA" + " " + DateTime.Today.Year.ToString() + " - Relação de Itens Retirados por Grupo" + "</title>");
                arquivoHTML.WriteLine("	</head>");
                arquivoHTML.WriteLine("	<body>");
                arquivoHTML.WriteLine("		<table style='border-collapse: collapse; border:1px; width:1042px'>");
                arquivoHTML.WriteLine("			<tr>");
                arquivoHTML.WriteLine("				<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='286'>");
                // The src is relative, so the logo shows only if logotipo.png sits beside the HTML
                // file in the startup folder; otherwise the alt text appears.
                arquivoHTML.WriteLine("					<img alt='arquivo: logotipo.png não foi encontrado.' src='" + "logotipo.png" + "' width='286px' height='90px' />");
                arquivoHTML.WriteLine("				</td>");
                arquivoHTML.WriteLine("				<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='664'>");
                // Issuer details are concatenated into the HTML as they are, without any encoding.
                arquivoHTML.WriteLine("					<font face='Calibri' style='font-size:14px; font-weight:bold'>" + Util.EmitentePadrao.RazaoSocial + "</font><br>");
                arquivoHTML.WriteLine("					<font face='Calibri' style='font-size:12px'>" + Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + " - " + Util.EmitentePadrao.Bairro + "</font><br>");
                arquivoHTML.WriteLine("					<font face='Calibri' style='font-size:12px'>" + Util.EmitentePadrao.Cidade + "/" + Util.EmitentePadrao.Estado + " - CEP: " + Util.EmitentePadrao.CEP + "</font><br>");
                // When IEIsento is true the word ISENTO replaces the state registration number.
                arquivoHTML.WriteLine("					<font face='Calibri' style='font-size:12px'>CNPJ: " + Util.EmitentePadrao.CNPJ + " - INSC.EST: " + (Util.EmitentePadrao.IEIsento ? "ISENTO" : Util.EmitentePadrao.IE) + "</font><br>");
                arquivoHTML.WriteLine("					<font face='Calibri' style='font-size:12px'>FONE: " + Util.EmitentePadrao.Fone + " / FAX: " + Util.EmitentePadrao.Fax + " / CELULAR: " + Util.EmitentePadrao.Celular + "</font>");
                arquivoHTML.WriteLine("				</td>");
                arquivoHTML.WriteLine("			</tr>");
                arquivoHTML.WriteLine("		</table>");
                arquivoHTML.WriteLine("		<hr>");
                arquivoHTML.WriteLine("          <font face='Calibri' style='font-size:26px; font-weight:bold'>" + "RELAÇÃO DE ITENS RETIRADOS POR GRUPO" + "</font><br>");
                // Both dates use ToShortDateString, so their format follows the current culture of
                // the running machine.
                arquivoHTML.WriteLine("          <font face='Calibri' style='font-size:20px'>" + Converter.toPrimeiraMaiuscula(TituloPeriodo) + "&nbsp;entre&nbsp;" + dataInicial.ToShortDateString() + "&nbsp;e&nbsp;" + dataFinal.ToShortDateString() + "</font><br>");
                // The generation stamp uses the server's date and time in the "G" general pattern,
                // while the page footer uses the local clock.
                arquivoHTML.WriteLine("          <font face='Calibri' style='font-size:12px'>" + "Relatório gerado dia " + DALGeral.DataHoraServidor.ToString("G") + " por " + Converter.toPrimeiraMaiuscula(Util.UsuarioAtual.Nome) + "</font><br><br>");
                #region GERA CABEÇALHO DE ITENS RETIRADOS POR GRUPO
                // Header row of the report table: a description column plus eight figure columns,
                // in the same order the data rows and the footer write them.
                arquivoHTML.WriteLine("		<div style='position:static'>");
                arquivoHTML.WriteLine("			<table style='border:2px solid black; width:1042px; border-collapse:collapse'>");
                arquivoHTML.WriteLine("				<tr>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='350'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + "GRUPOS/SUBGRUPOS" + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='92'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + "QUANT." + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='92'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + "VENDA" + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='92'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + "CUSTO" + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='92'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + "CUSTO MÉD." + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='92'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + "LUCRO C." + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='70'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + "PERC.L.C." + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='92'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + "LUCRO C.M." + "</font>");
                arquivoHTML.WriteLine("					</td>");
                // The last column has no right border, matching the last cell of every data and
                // footer row.
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-bottom:2px solid black; background:#A9A9A9;' align='Center' width='70'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + "PERC.L.C.M." + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("				</tr>");
                #endregion
                #region GERA GRUPOS E SUBGRUPOS
                // Rows are visited in the DescFull order set by the query; each row is written
                // independently of the rows around it.
                foreach (DataRow rowGrupo in dtbGrupo.Rows)
                {
                    // Groups with no sale value, or a negative net one, are skipped entirely, even
                    // if they have quantity or cost. A skipped level-1 group also adds nothing to
                    // the footer totals.
                    if (Convert.ToDecimal(rowGrupo["ValorVenda"]) <= 0) continue;
                    // Level-1 rows are bold, padded 20px on the left and separated by a 2px top
                    // border; every other level goes to the else branch.
                    if (Convert.ToInt32(rowGrupo["Nivel"]) == 1)
                    {
                        arquivoHTML.WriteLine("				<tr>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='350'>");
                        // Descricao is written into the HTML as it is, without encoding.
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + rowGrupo["Descricao"].ToString() + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='92'>");
                        // N2 prints two decimals with group separators from the current culture.
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["Quantidade"]).ToString("N2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='92'>");
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["ValorVenda"]).ToString("N2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='92'>");
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["CustoTotal"]).ToString("N2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='92'>");
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["CustoMedioTotal"]).ToString("N2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='92'>");
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["LucroCustoTotal"]).ToString("N2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='70'>");
                        // P2 multiplies the ratio by 100 and adds the percent sign, so 0.25 prints
                        // as 25.00%.
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["PercLucroCustoTotal"]).ToString("P2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='92'>");
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["LucroCustoMedioTotal"]).ToString("N2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC;' align='Right' width='70'>");
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["PercLucroCustoMedioTotal"]).ToString("P2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("				</tr>");
                        // Only level-1 rows feed the totals; deeper rows are printed but never
                        // summed here.
                        QuantidadeTotal += Convert.ToDecimal(rowGrupo["Quantidade"]);
                        ValorVendaTotal += Convert.ToDecimal(rowGrupo["ValorVenda"]);
                        CustoTotalValor += Convert.ToDecimal(rowGrupo["CustoTotal"]);
                        CustoMedioTotalValor += Convert.ToDecimal(rowGrupo["CustoMedioTotal"]);
                        // Profit totals are recomputed from the running sums on each row rather
                        // than summed per row. With groups of sales 100 and cost 60, and sales 50
                        // and cost 40, the result is 150 minus 100, which is 50.
                        LucroCustoTotal = ValorVendaTotal - CustoTotalValor;
                        LucroCustoMedioTotal = ValorVendaTotal - CustoMedioTotalValor;
                    }
                    else
                    {
                        // Background tint fades with depth: levels 2, 3 and 4 get progressively
                        // lighter greys, and levels above 4 get no background.
                        if (Convert.ToInt32(rowGrupo["Nivel"]) == 2) CorFundo = " background:#EBEBEB;";
                        if (Convert.ToInt32(rowGrupo["Nivel"]) == 3) CorFundo = " background:#F5F5F5;";
                        if (Convert.ToInt32(rowGrupo["Nivel"]) == 4) CorFundo = " background:#FAFAFA;";
                        if (Convert.ToInt32(rowGrupo["Nivel"]) > 4) CorFundo = string.Empty;
                        // Font size shrinks one pixel per level with a floor of 10: level 2 gives
                        // 13px, level 3 gives 12px, level 5 and deeper give 10px.
                        TamanhoFonte = 15 - Convert.ToInt32(rowGrupo["Nivel"]);
                        if (TamanhoFonte < 10) TamanhoFonte = 10;
                        arquivoHTML.WriteLine("				<tr>");
                        // Left padding grows 30px per level from 50px at level 2: level 3 gives
                        // 80px, level 4 gives 110px.
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px " + (50 + ((Convert.ToInt32(rowGrupo["Nivel"]) - 2) * 30)).ToString() + "px; font-size:" + TamanhoFonte.ToString() + "px; border-right:1px solid black;" + CorFundo + " border-top:1px dashed black;' align='Left' width='350'>");
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + rowGrupo["Descricao"].ToString() + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + TamanhoFonte.ToString() + "px; border-right:1px solid black; border-top:1px dashed black;" + CorFundo + " ' align='Right' width='92'>");
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["Quantidade"]).ToString("N2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + TamanhoFonte.ToString() + "px; border-right:1px solid black; border-top:1px dashed black;" + CorFundo + " ' align='Right' width='92'>");
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["ValorVenda"]).ToString("N2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + TamanhoFonte.ToString() + "px; border-right:1px solid black; border-top:1px dashed black;" + CorFundo + " ' align='Right' width='92'>");
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["CustoTotal"]).ToString("N2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + TamanhoFonte.ToString() + "px; border-right:1px solid black; border-top:1px dashed black;" + CorFundo + " ' align='Right' width='92'>");
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["CustoMedioTotal"]).ToString("N2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + TamanhoFonte.ToString() + "px; border-right:1px solid black; border-top:1px dashed black;" + CorFundo + " ' align='Right' width='92'>");
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["LucroCustoTotal"]).ToString("N2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + TamanhoFonte.ToString() + "px; border-right:1px solid black; border-top:1px dashed black;" + CorFundo + " ' align='Right' width='70'>");
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["PercLucroCustoTotal"]).ToString("P2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + TamanhoFonte.ToString() + "px; border-right:1px solid black; border-top:1px dashed black;" + CorFundo + " ' align='Right' width='92'>");
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["LucroCustoMedioTotal"]).ToString("N2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        // Last cell of the row, drawn without a right border like the header's
                        // last column.
                        arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + TamanhoFonte.ToString() + "px; border-top:1px dashed black;" + CorFundo + " ' align='Right' width='70'>");
                        arquivoHTML.WriteLine("						<font face='Calibri'>" + Convert.ToDecimal(rowGrupo["PercLucroCustoMedioTotal"]).ToString("P2") + "</font>");
                        arquivoHTML.WriteLine("					</td>");
                        arquivoHTML.WriteLine("				</tr>");
                    }
                }
                #endregion
                #region CALCULA E GERA RODAPÉ DE ITENS RETIRADOS POR GRUPO
                // Footer percentages come from the totals, not from averaging row percentages, and
                // are 0 when the cost sum is zero. Example: profit 50 on cost 100 gives 0.5, shown
                // as 50.00%.
                decimal PercLucroCusto = CustoTotalValor != 0 ? LucroCustoTotal / CustoTotalValor : 0;
                decimal PercLucroCustoMedio = CustoMedioTotalValor != 0 ? LucroCustoMedioTotal / CustoMedioTotalValor : 0;
                arquivoHTML.WriteLine("				<tr>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='350'>");
                // The footer label cell keeps the dark header background; the figure cells have
                // none.
                arquivoHTML.WriteLine("						<font face='Calibri'>TOTAL FINAL</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='92'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + QuantidadeTotal.ToString("N2") + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='92'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + ValorVendaTotal.ToString("N2") + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='92'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + CustoTotalValor.ToString("N2") + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='92'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + CustoMedioTotalValor.ToString("N2") + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='92'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + LucroCustoTotal.ToString("N2") + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='70'>");
                // Uses PercLucroCusto from above, so the percentage is weighted by each level-1
                // group's cost.
                arquivoHTML.WriteLine("						<font face='Calibri'>" + PercLucroCusto.ToString("P2") + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='92'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + LucroCustoMedioTotal.ToString("N2") + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:14px; border-top:2px solid black;' align='Right' width='70'>");
                arquivoHTML.WriteLine("						<font face='Calibri'>" + PercLucroCustoMedio.ToString("P2") + "</font>");
                arquivoHTML.WriteLine("					</td>");
                arquivoHTML.WriteLine("				</tr>");
                #endregion
                arquivoHTML.WriteLine("			</table>");
                arquivoHTML.WriteLine("		</div>");
                arquivoHTML.WriteLine("		<br>");
                arquivoHTML.WriteLine("		<hr>");
                // The closing line uses the local clock in long date and time formats, which can
                // differ from the server stamp written in the heading.
                arquivoHTML.WriteLine("		<font face='Calibri' style='font-size:10px'>" + Util.EmitentePadrao.Apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
                arquivoHTML.WriteLine("	</body>");
                arquivoHTML.WriteLine("</html>");
                // Close flushes the buffered text to disk; it has to happen before the file is
                // opened below, or the viewer may read an incomplete page.
                arquivoHTML.Close();
                Process processRelat = new Process();
                // The path is the same one the writer used above, so the file just written is the
                // one opened.
                processRelat.StartInfo = new ProcessStartInfo(Application.StartupPath + @"\" + "itensretirados.html");
                // With shell execute, the HTML file opens in whatever program the system
                // associates with .html; the method does not wait for it.
                processRelat.StartInfo.UseShellExecute = true;
                processRelat.Start();
                #endregion
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception with the same message; the original exception
                // type, inner exception and stack trace are not carried along.
                throw new Exception(ex.Message);
            }
        }
    }
}
