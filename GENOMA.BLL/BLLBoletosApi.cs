/*
 * Forwards liquidated-boleto storage and listing to DALBoletosApi and renders such records as an
 * HTML report. Imprimir sorts the rows and writes boletosapi.html into the application startup
 * folder, with one section per account. Each section has a title, a column header and a subtotal
 * row. The file is closed and then opened with Auxiliar.Abrir.HTML. The report reads shared state
 * from Util (the current user and the default issuer) and calls BLLGeral.AtualizarLogoTipo before
 * writing anything.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.BLL
{
    public static class BLLBoletosApi
    {
        #region Métodos Estáticos

        /// <summary>
        /// Inclui os dados do boleto liquidado
        /// </summary>
        /// <param name="liquidado"></param>
        public static void IncluirLiquidacao(BoletosApiLiquidados liquidado) => DALBoletosApi.IncluirLiquidacao(liquidado);

        /// <summary>
        /// Exclui os boletos liquidados
        /// </summary>
        /// <param name="IdConta">ID do parametro de configuração da conta</param>
        public static void ExcluirRegistros(long IdConta = 0) => DALBoletosApi.ExcluirRegistros(IdConta);

        /// <summary>
        /// Returns the rows in whatever order the data layer gives. Imprimir sorts on its own, so
        /// no order is required here.
        /// </summary>
        public static List<DadosBoletosLiquidados> ListarBoletosLiquidados() => DALBoletosApi.ListarBoletosLiquidados();

        /// <summary>
        /// Monta o conteúdo do boleto em html e gera o arquivo para impressão
        /// </summary>
        public static void Imprimir(List<DadosBoletosLiquidados> dados)
        {
            // Sorting by Descricao first is what makes the grouping work, because the loop opens a
            // new section whenever Descricao changes. Unsorted input would split one account into
            // several sections, each with its own subtotal. Within an account, rows go by due date
            // and then payer name. A new list is built, so the caller's list keeps its order. A
            // null dados throws here, before any file is created.
            List<DadosBoletosLiquidados> lista = dados.OrderBy(x => x.Descricao).ThenBy(x => x.DataVencimento).ThenBy(x=>x.Nome).ToList();

            # region Monta o documento html

            BLLGeral.AtualizarLogoTipo();
            // The file name is fixed, so each call overwrites the previous report in the startup
            // folder.
            string local = Application.StartupPath + @"\boletosapi.html";
            // Append is false, so any existing file is truncated. StreamWriter's default UTF-8
            // encoding matches the charset declared in the meta tag below.
            StreamWriter htmltal = new StreamWriter(local, false);

            htmltal.WriteLine("<html>");
            htmltal.WriteLine("\t<head>");
            htmltal.WriteLine("\t\t<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            // The year in the title comes from DateTime.Today at the moment the report is
            // generated.
            htmltal.WriteLine("\t\t<title>GENOMA " + DateTime.Today.Year + " - Boletos API</title>");
            htmltal.WriteLine("\t</head>");
            htmltal.WriteLine("\t<body>");
            // Util.CabecalhoHTML writes into the same writer, so it has to come after the body tag
            // opens and before the report titles.
            Util.CabecalhoHTML(htmltal);
            htmltal.WriteLine("          <font face='Calibri' style='font-size:26px; font-weight:bold'>Boletos Liquidados</font><br>");
            htmltal.WriteLine("          <font face='Calibri' style='font-size:20px'>Relação de boletos liquidados nas contas selecionadas</font><br>");
            // The generation line uses the current culture's long date format and the current
            // user's name passed through toPrimeiraMaiuscula.
            htmltal.WriteLine("          <font face='Calibri' style='font-size:12px'>Relatório gerado " + DateTime.Now.ToLongDateString() + " por " + Auxiliar.Converter.toPrimeiraMaiuscula(Util.UsuarioAtual.Nome) + "</font><br><br>");

            htmltal.WriteLine("\t\t<div style='position:static'>");
            // One table holds every account section. It is closed only in the footer region, after
            // the last subtotal row.
            htmltal.WriteLine("\t\t\t<table style='border:2px solid black; width:900px; border-collapse:collapse'>");

            // contaAtual starts empty, so the first row with a non-empty Descricao opens a
            // section, and the empty check below suppresses a subtotal before that first header. A
            // row whose Descricao is empty equals this starting value, so such rows sorted first
            // are printed with no section header.
            string contaAtual = string.Empty;
            // Per-account running totals. They are printed and reset at each account change, and
            // printed once more after the loop for the last account.
            decimal valor = 0;
            decimal outros = 0;
            decimal valorPago = 0;
            int qtdReg = 0;

            foreach (DadosBoletosLiquidados b in lista)
            {
                if (contaAtual != b.Descricao)
                {
                    // This is skipped for the first section, since nothing has been accumulated
                    // yet. For later sections it writes the previous account's subtotal before the
                    // new header.
                    if (!string.IsNullOrEmpty(contaAtual))
                    {
                        // Plural suffix for the count line. A count of 1 gives "1 registro
                        // encontrado.", and 3 gives "3 registros encontrados.". A count of 0 also
                        // takes the plural.
                        string s = qtdReg != 1 ? "s" : "";
                        htmltal.WriteLine("\t\t\t\t<tr>");
                        // The count cell spans six columns and TOTAIS fills the seventh, so the
                        // three totals line up under VALOR, OUTROS and TOTAL in the ten-column
                        // header.
                        htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; background:WhiteSmoke;' colspan='6' align='Left' width='640'><font face='Calibri'>" + qtdReg.ToString() + " registro" + s + " encontrado" + s + ".</font></td>");
                        htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; background:WhiteSmoke; border-right:1px solid black;' align='Right' width='65'><font face='Calibri'>TOTAIS&nbsp;→&nbsp;</font></td>");
                        htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; background:WhiteSmoke; border-right:1px solid black;' align='Right' width='70'><font face='Calibri'>" + valor.ToString("N2") + "</font></td>");
                        htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; background:WhiteSmoke; border-right:1px solid black;' align='Right' width='55'><font face='Calibri'>" + outros.ToString("N2") + "</font></td>");
                        htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; background:WhiteSmoke; border-right:1px solid black;' align='Right' width='70'><font face='Calibri'>" + valorPago.ToString("N2") + "</font></td>");
                        htmltal.WriteLine("\t\t\t\t</tr>");

                        // Zera os totalizadores
                        valor = 0;
                        // Clears the totals after printing, so the next account's subtotal starts
                        // from zero instead of carrying the previous account's sums.
                        outros = 0;
                        valorPago = 0;
                        qtdReg = 0;
                    }

                    // The new account is recorded before its header is written, so later rows of
                    // the same account skip this block.
                    contaAtual = b.Descricao;

                    htmltal.WriteLine("\t\t\t\t<tr>");
                    // The account title row spans all ten columns and shows Descricao, Banco and
                    // AgenciaConta.
                    htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; border-bottom:1px solid black; border-right:1px solid black; background:#DCDCDC;' colspan='10' align='Left' width='900'>");
                    htmltal.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + b.Descricao + "&nbsp;(" + b.Banco + ")&nbsp;→&nbsp;" + b.AgenciaConta + "</font>");
                    htmltal.WriteLine("\t\t\t\t\t</td>");
                    htmltal.WriteLine("\t\t\t\t</tr>");

                    // The column header row is repeated at the start of every account section.
                    htmltal.WriteLine("\t\t\t\t<tr>");
                    htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; border-right:1px solid black; background:WhiteSmoke;' align='Center' width='75'><font face='Calibri'>NOSSO Nº</font></td>");
                    htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; border-right:1px solid black; background:WhiteSmoke;' align='Center' width='75'><font face='Calibri'>SEU Nº</font></td>");
                    htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; border-right:1px solid black; background:WhiteSmoke;' align='Center' width='95'><font face='Calibri'>CPF OU CNPJ</font></td>");
                    htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; border-right:1px solid black; background:WhiteSmoke;' align='Center' width='265'><font face='Calibri'>NOME DO PAGADOR</font></td>");
                    htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; border-right:1px solid black; background:WhiteSmoke;' align='Center' width='65'><font face='Calibri'>VENCIMENTO</font></td>");
                    htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; border-right:1px solid black; background:WhiteSmoke;' align='Center' width='65'><font face='Calibri'>PAGAMENTO</font></td>");
                    htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; border-right:1px solid black; background:WhiteSmoke;' align='Center' width='65'><font face='Calibri'>LIQUIDAÇÃO</font></td>");
                    htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; border-right:1px solid black; background:WhiteSmoke;' align='Center' width='70'><font face='Calibri'>VALOR</font></td>");
                    htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; border-right:1px solid black; background:WhiteSmoke;' align='Center' width='55'><font face='Calibri'>OUTROS</font></td>");
                    htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; border-right:1px solid black; background:WhiteSmoke;' align='Center' width='70'><font face='Calibri'>TOTAL</font></td>");
                    htmltal.WriteLine("\t\t\t\t</tr>");
                }

                // One detail row per boleto. Amounts use the N2 format and the three dates use the
                // short date format of the current culture.
                htmltal.WriteLine("\t\t\t\t<tr>");
                htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-top:1px solid black; border-right:1px solid black;' align='Center' width='75'><font face='Calibri'>" + b.NossoNumero + "</font></td>");
                htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-top:1px solid black; border-right:1px solid black;' align='Center' width='75'><font face='Calibri'>" + b.SeuNumero + "</font></td>");
                htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-top:1px solid black; border-right:1px solid black;' align='Left' width='95'><font face='Calibri'>" + b.CPFCNPJ + "</font></td>");
                htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-top:1px solid black; border-right:1px solid black;' align='Left' width='265'><font face='Calibri'>" + b.Nome + "</font></td>");
                htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-top:1px solid black; border-right:1px solid black;' align='Center' width='65'><font face='Calibri'>" + b.DataVencimento.ToShortDateString() + "</font></td>");
                htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-top:1px solid black; border-right:1px solid black;' align='Center' width='65'><font face='Calibri'>" + b.DataPagamento.ToShortDateString() + "</font></td>");
                htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-top:1px solid black; border-right:1px solid black;' align='Center' width='65'><font face='Calibri'>" + b.DataLiquidacao.ToShortDateString() + "</font></td>");
                htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-top:1px solid black; border-right:1px solid black;' align='Right' width='70'><font face='Calibri'>" + b.Valor.ToString("N2") + "</font></td>");
                // OUTROS is Juros + Multa - Abatimento - Desconto. For example, 5.00 + 2.00 - 1.00
                // - 3.00 = 3.00. It goes negative when abatement and discount exceed interest and
                // fine.
                htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-top:1px solid black; border-right:1px solid black;' align='Right' width='55'><font face='Calibri'>" + ((b.Juros + b.Multa - b.Abatimento - b.Desconto).ToString("N2")) + "</font></td>");
                // The TOTAL column shows ValorPago as stored; it is not computed as Valor plus
                // OUTROS.
                htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:11px; border-top:1px solid black; border-right:1px solid black;' align='Right' width='70'><font face='Calibri'>" + b.ValorPago.ToString("N2") + "</font></td>");
                htmltal.WriteLine("\t\t\t\t</tr>");

                // Ajusta a quantidade de registros
                qtdReg++;

                // Adiciona nos totalizadores
                valor += b.Valor;
                // Uses the same expression as the OUTROS cell, so the subtotal is the sum of the
                // unrounded per-row values.
                outros += b.Juros + b.Multa - b.Abatimento - b.Desconto;
                valorPago += b.ValorPago;
            }

            #region Imprime totalizadores da última conta

            // The last account's subtotal is written unconditionally. With an empty list no
            // section was opened, yet this still writes "0 registros encontrados." with zero
            // totals.
            string s2 = qtdReg != 1 ? "s" : "";
            htmltal.WriteLine("\t\t\t\t<tr>");
            htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; background:WhiteSmoke;' colspan='6' align='Left' width='640'><font face='Calibri'>" + qtdReg.ToString() + " registro" + s2 + " encontrado" + s2 + ".</font></td>");
            htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; background:WhiteSmoke; border-right:1px solid black;' align='Right' width='65'><font face='Calibri'>TOTAIS&nbsp;→&nbsp;</font></td>");
            htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; background:WhiteSmoke; border-right:1px solid black;' align='Right' width='70'><font face='Calibri'>" + valor.ToString("N2") + "</font></td>");
            htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; background:WhiteSmoke; border-right:1px solid black;' align='Right' width='55'><font face='Calibri'>" + outros.ToString("N2") + "</font></td>");
            htmltal.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:11px; border-top:1px solid black; background:WhiteSmoke; border-right:1px solid black;' align='Right' width='70'><font face='Calibri'>" + valorPago.ToString("N2") + "</font></td>");
            htmltal.WriteLine("\t\t\t\t</tr>");

            #endregion;

            #region Imprime o rodapé do documento

            // The footer uses the default issuer's Apelido, or NomeFantasia when Apelido is null
            // or empty.
            string empresa = Util.EmitentePadrao.Apelido;
            if (string.IsNullOrEmpty(empresa)) empresa = Util.EmitentePadrao.NomeFantasia;
            htmltal.WriteLine("\t\t\t</table>");
            htmltal.WriteLine("\t\t</div>");
            htmltal.WriteLine("\t\t<br>");
            htmltal.WriteLine("\t\t<hr>");
            // The footer timestamp is taken at write time, using the long date and long time
            // formats.
            htmltal.WriteLine("\t\t<font face='Calibri' style='font-size:10px'>" + empresa + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
            htmltal.WriteLine("\t</body>");
            htmltal.WriteLine("</html>");

            #endregion;

            // Fecha o documento
            htmltal.Close();

            #endregion;

            // The file is opened only after the writer has been closed, so its content is fully
            // flushed when handed to Auxiliar.Abrir.HTML.
            Auxiliar.Abrir.HTML(local);
        }

        #endregion;
    }
}
