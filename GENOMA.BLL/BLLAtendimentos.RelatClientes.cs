/*
 * Builds three printable HTML reports from attendance records and writes each one to a fixed file
 * in the application's startup folder. Each report fetches its rows through ObjAtend, then writes
 * the head, the shared header from Util.CabecalhoHTML, the body rows and a footer with the issuer
 * name and current time. It then closes the writer and passes the same path to
 * Auxiliar.Abrir.HTML. The attendance report builds per-attendance subtotals and grand totals in
 * one pass over the list. The item and client summaries return early, writing no file, when their
 * query yields nothing. Three boolean and list queries in between forward their ids straight to
 * ObjAtend.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.BLL
{
    public partial class BLLAtendimentos : Base.Classes.BusinessBase<GENOMA.Modelos.Atendimentos, DALAtendimentos>
    {
        /// <summary>
        /// All four filters go unchanged to ObjAtend.RelatAtendClientes. Here they only change the
        /// heading text. Unlike the two summaries below, an empty result still writes and opens a
        /// file, showing "0 atendimento encontrado." and zero totals.
        /// </summary>
        public void RelatAtendClientes(List<long> ids, long idCaixa = 0, DateTime? dataIni = null, DateTime? dataFim = null)
        {
            // Runs before anything is written, so it happens ahead of the header built by
            // Modelos.Util.CabecalhoHTML. Of the three reports, only this one makes the call.
            BLLGeral.AtualizarLogoTipo();

            // The list order returned by the data layer is the order in which the attendance
            // tables appear.
            List<Atendimentos> lista = ObjAtend.RelatAtendClientes(ids, idCaixa, dataIni, dataFim);

            // Passing false truncates the file, so each run overwrites the previous relatcli.html
            // at the same fixed path. StreamWriter's default UTF-8 encoding matches the charset
            // declared in the meta tag below.
            System.IO.StreamWriter arq = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + @"\relatcli.html", false);

            arq.WriteLine("<html>");
            arq.WriteLine("	<head>");
            arq.WriteLine("		<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            arq.WriteLine("		<title>.:: Relatório de Atendimentos ::.</title>");
            arq.WriteLine("	</head>");
            arq.WriteLine("	<body>");

            //Inserindo o cabeçalho..
            arq.WriteLine("	<!-- CABEÇALHO -->");
            Modelos.Util.CabecalhoHTML(arq);
            arq.WriteLine("		<font face='Calibri' style='font-size:26px; font-weight:bold'>Relatório de Atendimentos</font><br>");
            // A cash register id takes precedence over dates. With idCaixa 15 and both dates
            // given, only "Caixa número 15" is shown. The period line needs both dates, so a
            // single date prints no filter line at all.
            if (idCaixa > 0)
                arq.WriteLine(string.Format("		<font face='Calibri' style='font-size:13px; font-weight:bold'>Referente ao Caixa número {0}</font><br>", idCaixa));
            else if (dataIni.HasValue && dataFim.HasValue)
                arq.WriteLine(string.Format("		<font face='Calibri' style='font-size:13px; font-weight:bold'>Referente ao período de {0} a {1}</font><br>", dataIni.Value, dataFim.Value));

            // The suffix in {0} is reused for both words. Count 3 gives "3 atendimentos
            // encontrados.", count 1 gives "1 atendimento encontrado.", and count 0 also stays
            // singular because 0 > 1 is false.
            arq.WriteLine(string.Format("		<font face='Calibri' style='font-size:12px'>{0} atendimento{1} encontrado{1}.</font><br><br>", lista.Count, lista.Count > 1 ? "s" : string.Empty));
            arq.WriteLine("	<!-- ********* -->	");

            //Inserindo os dados de cada atendimento..
            arq.WriteLine("		<div style='position:static'>");

            // The five payment sums are taken per attendance. tQtd, tSubtotal, tDescAcre and
            // tTotal are taken per item across every attendance. All of them feed only the closing
            // totals table.
            decimal pix = 0, dinheiro = 0, cheque = 0, cartao = 0, carteira = 0, tQtd = 0, tSubtotal = 0, tDescAcre = 0, tTotal = 0;
            foreach (Atendimentos atend in lista)
            {
                // Payment amounts come from the attendance itself, not from its items. So the
                // payment grand total and tTotal are computed independently of each other.
                pix += atend.PIX;
                dinheiro += atend.Dinheiro;
                cheque += atend.Cheque;
                cartao += atend.Cartao;
                carteira += atend.Carteira;

                arq.WriteLine("			<table style='width:760px; border-collapse:collapse; border:1px solid black;'>");
                arq.WriteLine("				<tr>");
                arq.WriteLine("					<td style='width:760px;' colspan='8'>");
                // The title row spans all eight item columns. It reads atend.Pessoa, so each
                // attendance must arrive with its Pessoa loaded, or a NullReferenceException ends
                // the report with the file left open.
                arq.WriteLine("						<font style='font-family:Calibri; font-size:12px; font-weight:bold'>" + atend.TipoExtenso + " " + atend.idAtendimento.ToString() + " - " + atend.Abertura.ToShortDateString() +
                              " - " + atend.Pessoa.Nome + "</font><font style='font-family:Calibri; font-size:11px'>&nbsp;-&nbsp;Cod. Cliente: " + atend.Pessoa.idPessoa.ToString() +
                              " - Identificação: " + atend.Pessoa.idAuxiliar.ToString() + "<font>");

                // There are four cases. With both values, the identifier and the authorization
                // share one line joined by " - ". With only one, that value appears alone with its
                // own label. With neither, nothing is added. The identifier's label comes from
                // Util.Config.TituloIdent1.
                if (!string.IsNullOrEmpty(atend.Identificador1) || !string.IsNullOrEmpty(atend.Autorizacao))
                {
                    if (!string.IsNullOrEmpty(atend.Identificador1) && !string.IsNullOrEmpty(atend.Autorizacao))
                    {
                        arq.WriteLine("						</br><font style='font-family:Calibri; font-size:11px'>" + Util.Config.TituloIdent1 + ": " + atend.Identificador1 + "</font>");
                        arq.WriteLine("						<font style='font-family:Calibri; font-size:11px'> - Autorização: " + atend.Autorizacao + "</font>");
                    }
                    else if (!string.IsNullOrEmpty(atend.Identificador1))
                    {
                        arq.WriteLine("						</br><font style='font-family:Calibri; font-size:11px'>" + Util.Config.TituloIdent1 + ": " + atend.Identificador1 + "</font>");
                    }
                    else if (!string.IsNullOrEmpty(atend.Autorizacao))
                    {
                        arq.WriteLine("						</br><font style='font-family:Calibri; font-size:11px'>Autorização: " + atend.Autorizacao + "</font>");
                    }
                }
                arq.WriteLine("					</td>");
                arq.WriteLine("				</tr>");
                // The gray heading row defines the eight columns that every item row and the
                // subtotal row below must match.
                arq.WriteLine("				<tr>");
                arq.WriteLine("					<td style='width:30px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Nº</td>");
                arq.WriteLine("					<td style='width:90px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Cód. Barras</td>");
                arq.WriteLine("					<td style='width:300px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='left'>&nbsp;Descrição do Item</td>");
                arq.WriteLine("					<td style='width:40px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Unid.</td>");
                arq.WriteLine("					<td style='width:75px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>Quantidade&nbsp;</td>");
                arq.WriteLine("					<td style='width:75px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>V. Unitário&nbsp;</td>");
                arq.WriteLine("					<td style='width:75px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>Desc/Acres&nbsp;</td>");
                arq.WriteLine("					<td style='width:75px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>V. Total&nbsp;</td>");
                arq.WriteLine("				</tr>");

                // These subtotals are reset for each attendance. They hold quantity,
                // discount/surcharge and total, but not Subtotal, which is summed only into the
                // grand total.
                decimal qtd = 0, desc = 0, tot = 0;
                // When an attendance has no items, its table shows just the headings and a
                // subtotal row of zeros.
                foreach (AtendimentosItens itm in atend.Itens)
                {
                    qtd += itm.Quantidade;
                    desc += itm.DescAcre;
                    tot += itm.Total;

                    // The same item values also go into the report-wide totals, so a grand total
                    // equals the sum of the per-attendance subtotals for quantity, DescAcre and
                    // Total.
                    tQtd += itm.Quantidade;
                    tSubtotal += itm.Subtotal;
                    tDescAcre += itm.DescAcre;
                    tTotal += itm.Total;

                    arq.WriteLine("				<tr>");
                    arq.WriteLine("					<td style='width:30px; font-family:Calibri; font-size:12px' align='center'>" + itm.idAtendimentoItem.ToString() + "</td>");
                    arq.WriteLine("					<td style='width:90px; font-family:Calibri; font-size:12px' align='center'>" + itm.CodBarras + "</td>");
                    arq.WriteLine("					<td style='width:300px; font-family:Calibri; font-size:12px' align='left'>&nbsp;" + itm.Descricao + "</td>");
                    arq.WriteLine("					<td style='width:40px; font-family:Calibri; font-size:12px' align='center'>" + itm.idMedida + "</td>");
                    // Quantities use N3 and money uses N2, both formatted with the current
                    // culture. For example, 2.5 prints as "2.500" under an invariant-style
                    // culture.
                    arq.WriteLine("					<td style='width:75px; font-family:Calibri; font-size:12px' align='right'>" + itm.Quantidade.ToString("N3") + "&nbsp;</td>");
                    arq.WriteLine("					<td style='width:75px; font-family:Calibri; font-size:12px' align='right'>" + itm.ValorUnitario.ToString("N2") + "&nbsp;</td>");
                    arq.WriteLine("					<td style='width:75px; font-family:Calibri; font-size:12px' align='right'>" + itm.DescAcre.ToString("N2") + "&nbsp;</td>");
                    arq.WriteLine("					<td style='width:75px; font-family:Calibri; font-size:12px' align='right'>" + itm.Total.ToString("N2") + "&nbsp;</td>");
                    arq.WriteLine("				</tr>");
                }
                arq.WriteLine("				<tr>");
                // colspan='4' covers the first four columns, whose widths add to 30+90+300+40 =
                // 460px. That leaves the next four cells aligned under Quantidade, V. Unitário,
                // Desc/Acres and V. Total.
                arq.WriteLine("					<td style='width:460px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right' colspan='4'>Total do "
                              + atend.TipoExtenso.ToLower() + " " + atend.idAtendimento.ToString() + " →&nbsp;</td>");
                // These sums use plain ToString rather than N3/N2. The digits shown follow the
                // scale of the summed decimals, so 1.500 plus 2 prints as 3.500 in the current
                // culture's separator.
                arq.WriteLine("					<td style='width:75px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + qtd.ToString() + "&nbsp;</td>");
                // The unit-price column is left blank in the subtotal row; no sum of unit prices
                // is shown.
                arq.WriteLine("					<td style='width:75px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>&nbsp;</td>");
                arq.WriteLine("					<td style='width:75px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + desc.ToString() + "&nbsp;</td>");
                arq.WriteLine("					<td style='width:75px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + tot.ToString() + "&nbsp;</td>");
                arq.WriteLine("				</tr>");
                arq.WriteLine("				<tr>");
                arq.WriteLine("					<td style='width:650px;' colspan='8'>");
                // A 650px right-aligned inner table holds the payment breakdown inside a cell
                // spanning all eight columns. Each amount is formatted as currency with C2 in the
                // current culture.
                arq.WriteLine("						<table style='width:650px; border-collapse:collapse;' align='right'>");
                arq.WriteLine("							<tr>");
                arq.WriteLine("								<td style='width:150px; font-family:Calibri; font-size:11px; font-weight:bold' align='right'>FORMA DE PAGAMENTO →&nbsp;</td>");
                arq.WriteLine("								<td style='width:100px;' align='right'>");
                arq.WriteLine("									<font style='font-family:Calibri; font-size:11px; font-weight:bold'>PIX:&nbsp;</font><font style='font-family:Calibri; font-size:11px'>" + atend.PIX.ToString("C2") + "&nbsp;</font>");
                arq.WriteLine("								</td>");
                arq.WriteLine("								<td style='width:100px;' align='right'>");
                arq.WriteLine("									<font style='font-family:Calibri; font-size:11px; font-weight:bold'>Dinheiro:&nbsp;</font><font style='font-family:Calibri; font-size:11px'>" + atend.Dinheiro.ToString("C2") + "&nbsp;</font>");
                arq.WriteLine("								</td>");
                arq.WriteLine("								<td style='width:100px;' align='right'>");
                arq.WriteLine("									<font style='font-family:Calibri; font-size:11px; font-weight:bold'>Cheque:&nbsp;</font><font style='font-family:Calibri; font-size:11px'>" + atend.Cheque.ToString("C2") + "&nbsp;</font>");
                arq.WriteLine("								</td>");
                arq.WriteLine("								<td style='width:100px;' align='right'>");
                arq.WriteLine("									<font style='font-family:Calibri; font-size:11px; font-weight:bold'>Cartão:&nbsp;</font><font style='font-family:Calibri; font-size:11px'>" + atend.Cartao.ToString("C2") + "&nbsp;</font>");
                arq.WriteLine("								</td>");
                arq.WriteLine("								<td style='width:100px;' align='right'>");
                arq.WriteLine("									<font style='font-family:Calibri; font-size:11px; font-weight:bold'>Carteira:&nbsp;</font><font style='font-family:Calibri; font-size:11px'>" + atend.Carteira.ToString("C2") + "&nbsp;</font>");
                arq.WriteLine("								</td>");
                arq.WriteLine("							</tr>");
                arq.WriteLine("						</table>");
                arq.WriteLine("					</td>");
                arq.WriteLine("				</tr>");
                arq.WriteLine("			</table>");
            }
            // Rows 1 and 2 start with an empty cell after the rowspan='4' label, so their five
            // figures fill the last five columns. Rows 3 and 4 use all six columns after the label
            // for the payment methods and their total.
            arq.WriteLine("			<br />");
            arq.WriteLine("			<table style='width:760px;'>");
            arq.WriteLine("				<tr>");
            arq.WriteLine("					<td style='width:260px; font-family:Calibri; font-size:13px; font-weight:bold' align='right' rowspan='4'>TOTALIZAÇÃO DOS ATENDIMENTOS&nbsp;<br />RELACIONADOS ACIMA&nbsp;→&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; font-family:Calibri; font-size:12px; font-weight:bold' align='right'></td>");
            arq.WriteLine("					<td style='width:100px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>Qtd Atend:&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>Qtd Itens:&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>Subtotal:&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>Desc/Acres:&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>Total Geral:&nbsp;</td>");
            arq.WriteLine("				</tr>");
            arq.WriteLine("				<tr>");
            arq.WriteLine("					<td style='width:100px; font-family:Calibri; font-size:12px; font-weight:bold' align='right'></td>");
            // This counts attendances, not items. Example: two attendances with three items each
            // show 2 here and the summed item quantity in the next cell.
            arq.WriteLine("					<td style='width:100px; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + lista.Count.ToString() + "&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + tQtd.ToString("N3") + "&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + tSubtotal.ToString("C2") + "&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + tDescAcre.ToString("C2") + "&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + tTotal.ToString("C2") + "&nbsp;</td>");
            arq.WriteLine("				</tr>");
            arq.WriteLine("				<tr>");
            arq.WriteLine("					<td style='width:100px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>PIX:&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>Dinheiro:&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>Cheque:&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>Cartão:&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>Carteira:&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>Total:&nbsp;</td>");
            arq.WriteLine("				</tr>");
            arq.WriteLine("				<tr>");
            arq.WriteLine("					<td style='width:100px; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + pix.ToString("C2") + "&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + dinheiro.ToString("C2") + "&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + cheque.ToString("C2") + "&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + cartao.ToString("C2") + "&nbsp;</td>");
            arq.WriteLine("					<td style='width:100px; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + carteira.ToString("C2") + "&nbsp;</td>");
            // This total is the sum of the five payment methods. For example, PIX 50 and Dinheiro
            // 30 with the rest zero give 80, whatever tTotal shows.
            arq.WriteLine("					<td style='width:100px; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + (pix + dinheiro + cheque + cartao + carteira).ToString("C2") + "&nbsp;</td>");
            arq.WriteLine("				</tr>");
            arq.WriteLine("			</table>");
            arq.WriteLine("		</div>");

            //Rodapé..
            arq.WriteLine("		<!-- RODAPÉ -->");
            // Uses Apelido, and falls back to NomeFantasia when Apelido is null, empty or
            // whitespace only.
            string nome = GENOMA.Modelos.Util.EmitentePadrao.Apelido;
            if (string.IsNullOrWhiteSpace(nome)) nome = GENOMA.Modelos.Util.EmitentePadrao.NomeFantasia;
            // DateTime.Now is read twice, once for the date and once for the time, each in the
            // current culture's long format.
            arq.WriteLine("		<hr><font face='Arial' style='font-size:10px'>" + nome + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
            arq.WriteLine("		<!-- ****** -->		");

            arq.WriteLine("	</body>");
            arq.WriteLine("</html>");
            // Closing flushes the buffered HTML to disk before the file is handed on in the next
            // step. Without this, the opened file could be incomplete or still locked.
            arq.Close();
            arq.Dispose();

            // The path is rebuilt exactly as when the writer was created, so it must match the
            // name used above.
            Auxiliar.Abrir.HTML(System.Windows.Forms.Application.StartupPath + @"\relatcli.html");
        }

        /// <summary>
        /// Verifica se algum atendimento da lista não é do tipo "Orçamento" e possui situação diferente de "Aberto"
        /// </summary>
        /// <param name="ids">Lista de identificadores de atendimentos</param>
        public bool AtendimentoNaoAberto(List<long> ids)
        {
            // Forwarded as is; this layer adds no checks, so null or empty id lists reach the data
            // layer unchanged.
            return ObjAtend.AtendimentoNaoAberto(ids);
        }

        /// <summary>
        /// Verifica se algum atendimento da lista possui movimentação de produção
        /// </summary>
        /// <param name="ids">Lista de identificadores de atendimentos</param>
        public bool AtendimentoComProducao(List<long> ids)
        {
            // Same pass-through pattern: the result is whatever ObjAtend returns for these ids.
            return ObjAtend.AtendimentoComProducao(ids);
        }

        /// <summary>
        /// Lista todos os itens industrializáveis existentes no atendimento
        /// </summary>
        /// <param name="ids">Lista de identificadores de atendimentos</param>
        public List<string> ListarItensIndustrializados(List<long> ids)
        {
            // Returns the data layer's list directly, without copying or filtering.
            return ObjAtend.ListarItensIndustrializados(ids);
        }

        /// <summary>
        /// Builds one row per entry from ObjAtend.ResumoItens. When the query returns null or an
        /// empty list, it returns before creating the writer, so any earlier resumoitem.html is
        /// neither overwritten nor opened.
        /// </summary>
        public void ResumoPorItem(List<long> idsAtend)
        {
            List<DescricaoQtde> lista = ObjAtend.ResumoItens(idsAtend);
            if (lista == null || !lista.Any())
                return;

            // This is a fixed name separate from the other two reports, so the three can coexist
            // in the startup folder; each run of this one replaces the last.
            System.IO.StreamWriter arq = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + @"\resumoitem.html", false);

            arq.WriteLine("<html>");
            arq.WriteLine("	<head>");
            arq.WriteLine("		<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            arq.WriteLine("		<title>.:: Resumo por Item ::.</title>");
            arq.WriteLine("	</head>");
            arq.WriteLine("	<body>");

            // The header comes straight after the body tag. Unlike RelatAtendClientes, no logo
            // refresh is made first.
            Util.CabecalhoHTML(arq);

            arq.WriteLine("");
            arq.WriteLine("		<font face='Calibri' style='font-size:26px; font-weight:bold'>Resumo por Item</font><br>");
            // The date is today's date at printing time, not a date taken from the attendances.
            // The Responsável line is an underscore rule to be filled in on paper.
            arq.WriteLine("		<font face='Calibri' style='font-size:20px'>Data: " + DateTime.Today.ToShortDateString() + "</font><br>");
            arq.WriteLine("		<font face='Calibri' style='font-size:20px'>Responsável: _____________________________________________________</font><br><br>");
            arq.WriteLine("");

            arq.WriteLine("		<div style='position:static'>");
            arq.WriteLine("			<table style='border:1px solid black; width:1000px; border-collapse:collapse'>");
            arq.WriteLine("				<tr>");
            arq.WriteLine("					<td style='padding: 2px 4px 2px 20px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='left' width='700'>");
            arq.WriteLine("						<font face='Calibri'>ITEM A SER PRODUZIDO</font>");
            arq.WriteLine("					</td>");
            arq.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='150'>");
            arq.WriteLine("						<font face='Calibri'>QUANTIDADE</font>");
            arq.WriteLine("					</td>");
            arq.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='150'>");
            arq.WriteLine("						<font face='Calibri'>CHECK LIST</font>");
            arq.WriteLine("					</td>");
            arq.WriteLine("				</tr>");
            // Rows follow the order returned by ResumoItens, with no sorting or merging here. Two
            // entries with the same Descricao produce two rows.
            foreach (var item in lista)
            {
                arq.WriteLine("				<tr>");
                arq.WriteLine("					<td style='padding: 2px 4px 2px 20px; font-size:16px; border-top:1px solid black; border-right:1px solid black;' align='left' width='700'>");
                arq.WriteLine("						<font face='Calibri'>" + item.Descricao + "</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-size:16px; border-top:1px solid black; border-right:1px solid black;' align='right' width='150'>");
                // Quantity uses N3 in the current culture, so 12 prints as "12.000" under an
                // invariant-style culture.
                arq.WriteLine("						<font face='Calibri'>" + item.Quantidade.ToString("N3") + "&nbsp;&nbsp;</font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-size:16px; border-top:1px solid black; border-right:1px solid black;' align='center' width='150'>");
                // The CHECK LIST cell is written empty on every row, leaving a bordered blank box
                // beside each item.
                arq.WriteLine("						<font face='Calibri'></font>");
                arq.WriteLine("					</td>");
                arq.WriteLine("				</tr>");
            }

            arq.WriteLine("			</table>");
            arq.WriteLine("		</div>");
            arq.WriteLine("		<br>");
            arq.WriteLine("		<hr>");
            arq.WriteLine("");
            // This footer uses Apelido only, with no NomeFantasia fallback as in
            // RelatAtendClientes, so an empty Apelido leaves just " - " before the timestamp.
            arq.WriteLine("       <font face='Calibri' style='font-size:10px'>" + GENOMA.Modelos.Util.EmitentePadrao.Apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
            arq.WriteLine("");
            arq.WriteLine("	</body>");
            arq.WriteLine("</html>");
            // The file must be closed before Auxiliar.Abrir.HTML is called, so the full content is
            // on disk when it is opened.
            arq.Close();
            arq.Dispose();
            Auxiliar.Abrir.HTML(System.Windows.Forms.Application.StartupPath + @"\resumoitem.html");
        }

        /// <summary>
        /// Writes rows from ObjAtend.ResumoCliente grouped under a header for each client name.
        /// Grouping depends on the list order: a header is written whenever Nome differs from the
        /// previous row's Nome.
        /// </summary>
        public void ResumoPorCliente(List<long> idsAtend)
        {
            try
            {
                // An empty or null result returns without writing, leaving any earlier
                // resumocliente.html untouched and unopened.
                List<ResumoPorCliente> lista = ObjAtend.ResumoCliente(idsAtend);
                if (lista == null || !lista.Any())
                    return;

                // The writer is created only after the data check, so an empty query never
                // truncates the previous file.
                System.IO.StreamWriter arq = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + @"\resumocliente.html", false);

                arq.WriteLine("<html>");
                arq.WriteLine("	<head>");
                arq.WriteLine("		<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                arq.WriteLine("		<title>.:: Resumo por Cliente ::.</title>");
                arq.WriteLine("	</head>");
                arq.WriteLine("	<body>");

                Util.CabecalhoHTML(arq);

                arq.WriteLine("");
                arq.WriteLine("		<font face='Calibri' style='font-size:26px; font-weight:bold'>Resumo por Cliente</font><br>");
                arq.WriteLine("		<font face='Calibri' style='font-size:20px'>Data: " + DateTime.Today.ToShortDateString() + "</font><br>");
                arq.WriteLine("		<font face='Calibri' style='font-size:20px'>Responsável: _____________________________________________________</font><br><br>");
                arq.WriteLine("");

                arq.WriteLine("		<div style='position:static'>");
                arq.WriteLine("			<table style='border:1px solid black; width:1100px; border-collapse:collapse'>");

                // Holds the name of the previously written row. It starts with no prior name, so
                // the first client in the list opens a group.
                String cliant = string.Empty;
                foreach (var item in lista)
                {
                    // The grouping is only by consecutive rows. An order of A, A, B, A writes
                    // three header rows (A, B, A), not two, so the data layer's sort decides the
                    // grouping.
                    if (cliant != item.Nome)
                    {
                        arq.WriteLine("				<tr>");
                        arq.WriteLine("					<td style='padding: 2px 4px 2px 20px; font-weight:bold; font-size:20px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='left' width='400'>");
                        arq.WriteLine("						<font face='Calibri'>" + item.Nome + "</font><br>");
                        // Both phone fields are concatenated as they come; missing values leave
                        // just the labels.
                        arq.WriteLine("                       <font face='Calibri' style='font-size:12px'>Tel.Com.: " + item.TelefoneCom + " - Cel.: " + item.Celular + "</font>");
                        arq.WriteLine("					</td>");
                        arq.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='100'>");
                        arq.WriteLine("						<font face='Calibri'>UNIDADES</font>");
                        arq.WriteLine("					</td>");
                        arq.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='100'>");
                        arq.WriteLine("						<font face='Calibri'>VALOR UNITÁRIO</font>");
                        arq.WriteLine("					</td>");
                        arq.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='250'>");
                        arq.WriteLine("						<font face='Calibri'>TIPO ENTREGA</font>");
                        arq.WriteLine("					</td>");
                        arq.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='250'>");
                        arq.WriteLine("						<font face='Calibri'>OBSERVAÇÕES</font>");
                        arq.WriteLine("					</td>");
                        arq.WriteLine("				</tr>");
                    }

                    // Every entry gets its own detail row, including the first row of a group,
                    // which follows directly after that group's header.
                    arq.WriteLine("				<tr>");
                    arq.WriteLine("					<td style='padding: 2px 4px 2px 20px; font-size:16px; border-top:1px solid black; border-right:1px solid black;' align='left' width='400'>");
                    arq.WriteLine("						<font face='Calibri'>" + item.DescricaoFull + "</font>");
                    arq.WriteLine("					</td>");
                    arq.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-size:16px; border-top:1px solid black; border-right:1px solid black;' align='right' width='100'>");
                    // Quantity is formatted N3 and unit price N2 in the current culture, matching
                    // the item summary's quantity format.
                    arq.WriteLine("						<font face='Calibri'>" + item.Quantidade.ToString("N3") + "&nbsp;&nbsp;</font>");
                    arq.WriteLine("					</td>");
                    arq.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-size:16px; border-top:1px solid black; border-right:1px solid black;' align='right' width='100'>");
                    arq.WriteLine("						<font face='Calibri'>" + item.ValorUnitario.ToString("N2") + "&nbsp;&nbsp;</font>");
                    arq.WriteLine("					</td>");
                    arq.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-size:16px; border-top:1px solid black; border-right:1px solid black;' align='center' width='250'>");
                    arq.WriteLine("						<font face='Calibri'>" + item.Entrega + "</font>");
                    arq.WriteLine("					</td>");
                    arq.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-size:16px; border-top:1px solid black; border-right:1px solid black;' align='center' width='250'>");
                    arq.WriteLine("						<font face='Calibri'>" + item.Observacoes + "</font>");
                    arq.WriteLine("					</td>");
                    arq.WriteLine("				</tr>");

                    // Updated after the row is written, so the next iteration compares against the
                    // client just printed.
                    cliant = item.Nome;
                }

                arq.WriteLine("			</table>");
                arq.WriteLine("		</div>");
                arq.WriteLine("		<br>");
                arq.WriteLine("		<hr>");
                arq.WriteLine("");
                arq.WriteLine("       <font face='Calibri' style='font-size:10px'>" + GENOMA.Modelos.Util.EmitentePadrao.Apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
                arq.WriteLine("");
                arq.WriteLine("	</body>");
                arq.WriteLine("</html>");
                arq.Close();
                arq.Dispose();

                Auxiliar.Abrir.HTML(System.Windows.Forms.Application.StartupPath + @"\resumocliente.html");
            }
            catch (Exception ex)
            {
                // Any failure inside the try, from the query through opening the file, reaches the
                // caller as a plain Exception carrying only the original message. The original
                // exception type and stack trace are not kept.
                throw new Exception(ex.Message);
            }
        }
    }
}
