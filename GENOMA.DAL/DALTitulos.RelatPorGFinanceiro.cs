/*
 * Builds a yearly HTML report of payable titles grouped by financial group and opens it with the
 * shell's default handler. The method runs in a fixed order: it opens a connection, reads every
 * row of the RelatTitulosPorGFinanceiro table function into a list, and stops with an exception if
 * nothing came back. It then streams a heading, a SAÍDAS summary row, one row per group with
 * hierarchical numbering, and a TOTAL GERAL row. Each row carries twelve monthly amounts, but only
 * the months from mesIni to mesFim are printed. The summary rows are computed from level-1 rows
 * only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using GENOMA.Modelos;
using System.IO;
using GENOMA.Modelos.Dados;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using Auxiliar;

namespace GENOMA.DAL
{
    public partial class DALTitulos : Base.Classes.DataAccessBaseDB<Titulos>
    {
        /// <summary>
        /// mesIni and mesFim are 1-based month numbers. The header loops index the 12-entry meses
        /// and tVlrSaiGeral arrays from mesIni - 1 up to mesFim - 1, so they must satisfy 1 &lt;=
        /// mesIni &lt;= mesFim &lt;= 12. A value of tipo equal to "E" prints "Emissão" in the
        /// heading, and any other value prints "Vencimento".
        /// </summary>
        public void RelatTitulosPorGFinanceiro(int ano, int mesIni, int mesFim, long[] idContas, long[] idCentros, bool baixado, string tipo, bool semContaPrevista, bool exibirListaCentros)
        {
            // The connection is not wrapped in using. On success, ownership passes to the reader
            // through CommandBehavior.CloseConnection, so closing Rdr also closes this connection.
            SqlConnection Conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                Conn.Open();
            }
            catch (Exception ex)
            {
                // If Open fails, the connection is released here and the error is rethrown as a
                // plain Exception. That new exception carries only the original message, not the
                // original type or stack trace.
                Conn.Close();

                Conn.Dispose();

                throw new Exception(ex.Message);
            }

            StringBuilder cmdSQL;

            SqlCommand cmd;

            SqlDataReader Rdr;

            List<DadosRelatTirulosGFinanceiro> tDataF;

            // These counters are shared by every loop below. Each loop resets its own start value
            // before it runs.
            int i, j;


            cmdSQL = new StringBuilder();

            cmdSQL.AppendLine("SELECT");
            cmdSQL.AppendLine("	DescFull,");
            cmdSQL.AppendLine("	Descricao,");
            cmdSQL.AppendLine("	Nivel,");
            cmdSQL.AppendLine("	Movimentacao,");
            cmdSQL.AppendLine("	Janeiro,");
            cmdSQL.AppendLine("	Fevereiro,");
            cmdSQL.AppendLine("	Marco,");
            cmdSQL.AppendLine("	Abril,");
            cmdSQL.AppendLine("	Maio,");
            cmdSQL.AppendLine("	Junho,");
            cmdSQL.AppendLine("	Julho,");
            cmdSQL.AppendLine("	Agosto,");
            cmdSQL.AppendLine("	Setembro,");
            cmdSQL.AppendLine("	Outubro,");
            cmdSQL.AppendLine("	Novembro,");
            cmdSQL.AppendLine("	Dezembro");
            // The table function returns one row per financial group. Each row has a text path, a
            // description, a level (Nivel), a movement code and one amount column per calendar
            // month.
            cmdSQL.AppendLine("FROM RelatTitulosPorGFinanceiro(@ano, @mesIni, @mesFim, @idContas, @idCentros, @baixado, @tipo, @semContaPrevista)");
            // The filter adds up all twelve months, not just the selected range. A row with
            // amounts only outside mesIni..mesFim therefore survives and prints blank cells. A row
            // whose values cancel out, such as 100 in March and -100 in April, is dropped.
            cmdSQL.AppendLine("WHERE Janeiro + Fevereiro + Marco + Abril + Maio + Junho + Julho + Agosto + Setembro + Outubro + Novembro + Dezembro != 0");

            cmd = new SqlCommand(cmdSQL.ToString(), Conn);
            cmd.Parameters.AddWithValue("@ano", ano);
            cmd.Parameters.AddWithValue("@mesIni", mesIni);
            cmd.Parameters.AddWithValue("@mesFim", mesFim);
            // Both id arrays are sent as a single comma-separated string, so {3, 7} becomes "3,7".
            // An empty array becomes an empty string.
            cmd.Parameters.AddWithValue("@idContas", string.Join(",", idContas));
            cmd.Parameters.AddWithValue("@idCentros", string.Join(",", idCentros));
            // The flags are passed as the integers 1 and 0 rather than as bool values.
            cmd.Parameters.AddWithValue("@baixado", baixado ? 1 : 0);
            cmd.Parameters.AddWithValue("@tipo", tipo);
            cmd.Parameters.AddWithValue("@semContaPrevista", semContaPrevista ? 1 : 0);

            try
            {
                Rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                Conn.Close();

                Conn.Dispose();

                throw new Exception(ex.Message);
            }

            // The list stays null when the reader has no rows. The check after the reader closes
            // treats null and empty alike.
            tDataF = null;

            if (Rdr.HasRows)
            {
                tDataF = new List<DadosRelatTirulosGFinanceiro>();

                while (Rdr.Read())
                {
                    tDataF.Add(new DadosRelatTirulosGFinanceiro
                    {
                        DescFull = Rdr["DescFull"].ToString(),
                        Descricao = Rdr["Descricao"].ToString(),
                        Nivel = Convert.ToInt32(Rdr["Nivel"]),
                        Movimentacao = Rdr["Movimentacao"].ToString(),
                        Janeiro = Convert.ToDecimal(Rdr["Janeiro"]),
                        Fevereiro = Convert.ToDecimal(Rdr["Fevereiro"]),
                        Marco = Convert.ToDecimal(Rdr["Marco"]),
                        Abril = Convert.ToDecimal(Rdr["Abril"]),
                        Maio = Convert.ToDecimal(Rdr["Maio"]),
                        Junho = Convert.ToDecimal(Rdr["Junho"]),
                        Julho = Convert.ToDecimal(Rdr["Julho"]),
                        Agosto = Convert.ToDecimal(Rdr["Agosto"]),
                        Setembro = Convert.ToDecimal(Rdr["Setembro"]),
                        Outubro = Convert.ToDecimal(Rdr["Outubro"]),
                        Novembro = Convert.ToDecimal(Rdr["Novembro"]),
                        Dezembro = Convert.ToDecimal(Rdr["Dezembro"])
                    });
                }
            }

            // Because of CloseConnection, this also closes Conn. No further database call on this
            // connection happens after this line.
            Rdr.Close();

            // The condition is true both when tDataF is null and when it is empty. In either case
            // the report is abandoned before any file is written.
            if (tDataF?.Any() != true)
            {
                throw new Exception("Não há registros para impressão.");
            }

            DALGeral.AtualizarLogoTipo();

            // The contar array holds one numbering counter per hierarchy level. contar[0] counts
            // level-1 groups, contar[1] counts level-2 groups, and so on. Its size comes from the
            // deepest level present in the data.
            int maxNivel = tDataF.Max(x => x.Nivel);

            int[] contar = new int[maxNivel];

            // The names are indexed 0 to 11, so month number m maps to meses[m - 1]. "MARCO" is
            // stored without the cedilla and replaced with "MARÇO" only when the header is
            // printed.
            string[] meses = new string[] { "JANEIRO", "FEVEREIRO", "MARCO", "ABRIL", "MAIO", "JUNHO", "JULHO", "AGOSTO", "SETEMBRO", "OUTUBRO", "NOVEMBRO", "DEZEMBRO" };

            decimal[] tVlrEntGeral = new decimal[12];

            decimal[] tVlrSaiGeral = new decimal[12];

            // The width is 400px for the description column plus 85px for each selected month and
            // 85px for the TOTAL column. For January through December this gives 400 + (12 - 1 +
            // 2) * 85 = 1505.
            int tamTab = 400 + ((mesFim - mesIni + 2) * 85);

            string strTamTab = tamTab.ToString();

            // The font size is recalculated for every lower-level row from its Nivel. The value 15
            // here only seeds it.
            int tamFonte = 15;

            string style = string.Empty;

            // The file lives beside the executable under a fixed name and is overwritten on every
            // run (append is false).
            StreamWriter file = new StreamWriter(Application.StartupPath + "\\titulosGF.html", false);
            file.WriteLine("<html>");
            file.WriteLine("	<head>");
            file.WriteLine("		<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            file.WriteLine("		<title>GENOMA " + System.DateTime.Today.Year + " - Titulos a Pagar</title>");
            file.WriteLine("	</head>");
            file.WriteLine("	<body>");

            Util.CabecalhoHTML(file);

            file.WriteLine("          <font face='Calibri' style='font-size:26px; font-weight:bold'>TITULOS A PAGAR POR GRUPO FINANCEIRO</font><br>");
            file.WriteLine("          <font face='Calibri' style='font-size:20px'>Referente ao ano de <b>" + ano + "</b> por <b>data de " + (tipo == "E" ? "Emissão" : "Vencimento") + "</b></font><br>");

            if (exibirListaCentros)
            {
                // The centre ids are concatenated into a SQL fragment that is passed to
                // DALCentros.Relatorio. The label below switches to the plural form only when more
                // than one centre comes back.
                var listCentros = new DALCentros().Relatorio("AND idCentro IN (" + string.Join(",", idCentros) + ")", true, false);

                file.WriteLine("<font face='Calibri' style='font-size:16px'><b>" + (listCentros?.Count > 1 ? "Centros de Custos:" : "Centro de Custo:") + "</b></font>");

                foreach (var centro in listCentros)
                {
                    file.WriteLine("<font face='Calibri' style='font-size:16px'><li>" + centro.Descricao + "</li></font>");
                }

                file.WriteLine("<br>");
            }

            // The generation time shown here is the server's time from DALGeral.DataHoraServidor,
            // formatted with "G". The footer further down uses the local clock instead.
            file.WriteLine("          <font face='Calibri' style='font-size:12px'>Relatório gerado dia " + DALGeral.DataHoraServidor.ToString("G") + " por " + Auxiliar.Converter.toPrimeiraMaiuscula(Util.UsuarioAtual.Nome) + "</font><br><br>");

            file.WriteLine("		<div style='position:static'>");
            file.WriteLine("			<table style='border:2px solid black; width:" + strTamTab + "px; border-collapse:collapse'>");
            file.WriteLine("				<tr>");
            file.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-bottom:2px solid black; border-right:1px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='400'>");
            file.WriteLine("						<font face='Calibri'>GRUPOS FINANCEIROS</font>");
            file.WriteLine("					</td>");

            // This loop uses zero-based indexes into meses, matching the tVlrSaiGeral loops. The
            // per-row loops further down pass 1-based month numbers to ValorDoMes instead.
            for (i = mesIni - 1; i < mesFim; i++)
            {
                file.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='85'>");
                file.WriteLine("						<font face='Calibri'>" + (meses[i] == "MARCO" ? "MARÇO" : meses[i]) + "</font>");
                file.WriteLine("					</td>");
            }

            file.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='85'>");
            file.WriteLine("						<font face='Calibri'>TOTAL</font>");
            file.WriteLine("					</td>");
            file.WriteLine("				</tr>");

            decimal totalColuna = 0;

            // Index 0 is January and index 11 is December. Each slot sums the level-1 rows with
            // Movimentacao "D". The SAÍDAS row and TOTAL GERAL both read these sums, and
            // lower-level rows never add to them.
            tVlrSaiGeral[0] = tDataF.Where(y => y.Nivel == 1 && y.Movimentacao == "D").Sum(x => x.Janeiro);
            tVlrSaiGeral[1] = tDataF.Where(y => y.Nivel == 1 && y.Movimentacao == "D").Sum(x => x.Fevereiro);
            tVlrSaiGeral[2] = tDataF.Where(y => y.Nivel == 1 && y.Movimentacao == "D").Sum(x => x.Marco);
            tVlrSaiGeral[3] = tDataF.Where(y => y.Nivel == 1 && y.Movimentacao == "D").Sum(x => x.Abril);
            tVlrSaiGeral[4] = tDataF.Where(y => y.Nivel == 1 && y.Movimentacao == "D").Sum(x => x.Maio);
            tVlrSaiGeral[5] = tDataF.Where(y => y.Nivel == 1 && y.Movimentacao == "D").Sum(x => x.Junho);
            tVlrSaiGeral[6] = tDataF.Where(y => y.Nivel == 1 && y.Movimentacao == "D").Sum(x => x.Julho);
            tVlrSaiGeral[7] = tDataF.Where(y => y.Nivel == 1 && y.Movimentacao == "D").Sum(x => x.Agosto);
            tVlrSaiGeral[8] = tDataF.Where(y => y.Nivel == 1 && y.Movimentacao == "D").Sum(x => x.Setembro);
            tVlrSaiGeral[9] = tDataF.Where(y => y.Nivel == 1 && y.Movimentacao == "D").Sum(x => x.Outubro);
            tVlrSaiGeral[10] = tDataF.Where(y => y.Nivel == 1 && y.Movimentacao == "D").Sum(x => x.Novembro);
            tVlrSaiGeral[11] = tDataF.Where(y => y.Nivel == 1 && y.Movimentacao == "D").Sum(x => x.Dezembro);


            #region CONTAS A PAGAR

            file.WriteLine("				<tr>");
            file.WriteLine("					<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:15px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='400'>");
            file.WriteLine("						<font face='Calibri'>1.&nbsp;SAÍDAS</font>");
            file.WriteLine("					</td>");

            totalColuna = 0;

            // The row total covers only the selected months. For example, March to May with exits
            // of 10, 20 and 30 gives a total of 60.
            for (i = mesIni - 1; i < mesFim; i++)
            {
                file.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:15px; border-top:2px solid black; border-right:1px solid black; background:#DCDCDC;' align='Right' width='85'>");
                file.WriteLine("						<font face='Calibri'>" + (tVlrSaiGeral[i] != 0 ? tVlrSaiGeral[i].ToString("N2") : string.Empty).ToString() + "</font>");
                file.WriteLine("					</td>");

                totalColuna += tVlrSaiGeral[i];
            }

            file.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:15px; border-top:2px solid black; border-right:1px solid black; background:#DCDCDC;' align='Right' width='85'>");
            file.WriteLine("						<font face='Calibri'>" + (totalColuna != 0 ? totalColuna.ToString("N2") : string.Empty).ToString() + "</font>");
            file.WriteLine("					</td>");
            file.WriteLine("				</tr>");

            // The counters are reallocated so the numbering in this section starts from zero at
            // every level.
            contar = new int[maxNivel];

            // Numbering depends on rows arriving in hierarchy order, each parent before its
            // children, because contar only tracks the most recent path. Only rows with
            // Movimentacao "D" are listed, and the SAÍDAS header sums the same level-1 rows.
            foreach (DadosRelatTirulosGFinanceiro item in tDataF.Where(x => x.Movimentacao == "D"))
            {
                #region LINHAS SUPERIORES
                totalColuna = 0;

                // A level-1 row gets the bold top-level styling. It then restarts the numbering of
                // every deeper level and skips the lower-row branch.
                if (item.Nivel == 1)
                {
                    file.WriteLine("				<tr>");
                    file.WriteLine("					<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:14px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='400'>");
                    // The pre-increment numbers the first group 1.1, the second group 1.2, and so
                    // on, because the SAÍDAS section itself is item 1.
                    file.WriteLine("						<font face='Calibri'>1." + ++contar[0] + ".&nbsp;" + item.Descricao + "</font>");
                    file.WriteLine("					</td>");

                    // The 1-based month number goes to ValorDoMes. The cell is left blank when the
                    // amount is zero, but the amount still goes into the row total.
                    for (j = mesIni; j <= mesFim; j++)
                    {
                        file.WriteLine("					<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:14px; background:#EBEBEB;' align='Right' width='85'>");
                        file.WriteLine("						<font face='Calibri'>" + (item.ValorDoMes(j) != 0 ? item.ValorDoMes(j).ToString("N2") : string.Empty).ToString() + "</font>");
                        file.WriteLine("					</td>");

                        totalColuna += item.ValorDoMes(j);
                    }

                    file.WriteLine("					<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:14px; background:#EBEBEB;' align='Right' width='85'>");
                    file.WriteLine("						<font face='Calibri'>" + (totalColuna != 0 ? totalColuna.ToString("N2") : string.Empty).ToString() + "</font>");
                    file.WriteLine("					</td>");
                    file.WriteLine("				</tr>");

                    // Resetting the deeper counters makes the children of each new top-level group
                    // start again at 1. For example, 1.2.1 follows 1.2 even after 1.1.3 was
                    // printed.
                    for (j = 1; j < maxNivel; j++)
                    {
                        contar[j] = 0;
                    }

                    continue;
                }
                #endregion

                #region LINHAS INFERIORES
                string sequencia = "1.";

                for (i = 0; i < item.Nivel; i++)
                {
                    if (i == item.Nivel - 1)
                    {
                        contar[i] = contar[i] + 1;

                        for (j = i + 1; j < maxNivel; j++)
                        {
                            contar[j] = 0;
                        }
                    }

                    sequencia += contar[i].ToString() + ".";
                }

                // The background lightens from level 2 to level 3. Rows deeper than level 3 have
                // no background colour.
                if (item.Nivel == 2)
                    style = " background:#F5F5F5;";

                if (item.Nivel == 3)
                    style = " background:#FAFAFA;";

                if (item.Nivel > 3)
                    style = string.Empty;

                // The font shrinks by one pixel per level, from 13px at level 2, and never goes
                // below 11px. A level-5 row would compute 10px and is raised to 11px.
                tamFonte = 15 - item.Nivel;

                if (tamFonte < 11)
                    tamFonte = 11;

                file.WriteLine("				<tr>");
                // The indentation grows by 30px per level, so a level-2 row is padded 80px and a
                // level-3 row 110px.
                file.WriteLine("					<td style='padding: 2px 2px 2px " + (20 + (item.Nivel * 30)).ToString() + "px; font-size:" + tamFonte + "px; border-right:1px solid black;" + style + " border-top:1px dashed black;' align='Left' width='400'>");
                file.WriteLine("						<font face='Calibri'>" + sequencia + "&nbsp;" + item.Descricao + "</font>");
                file.WriteLine("					</td>");

                totalColuna = 0;

                // The variable i is reused here after building the number. The loop runs over
                // 1-based month numbers like the level-1 branch, and the row total covers only the
                // selected months.
                for (i = mesIni; i <= mesFim; i++)
                {
                    file.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + tamFonte.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + style + " ' align='Right' width='85'>");
                    file.WriteLine("						<font face='Calibri'>" + (item.ValorDoMes(i) != 0 ? item.ValorDoMes(i).ToString("N2") : string.Empty).ToString() + "</font>");
                    file.WriteLine("					</td>");

                    totalColuna += item.ValorDoMes(i);
                }

                file.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + tamFonte.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + style + " ' align='Right' width='85'>");
                file.WriteLine("						<font face='Calibri'>" + (totalColuna != 0 ? totalColuna.ToString("N2") : string.Empty).ToString() + "</font>");
                file.WriteLine("					</td>");
                file.WriteLine("				</tr>");
                #endregion
            }

            #endregion 

            #region TOTAL GERAL

            file.WriteLine("				<tr>");
            file.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-top:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='400'>");
            file.WriteLine("						<font face='Calibri'>TOTAL GERAL</font>");
            file.WriteLine("					</td>");

            totalColuna = 0;

            // Each cell is tVlrEntGeral[i] minus tVlrSaiGeral[i], left blank when the result is
            // zero. This method assigns nothing to tVlrEntGeral, so a month with SAÍDAS of
            // 1,000.00 shows -1,000.00 here.
            for (i = mesIni - 1; i < mesFim; i++)
            {
                file.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='85'>");
                file.WriteLine("						<font face='Calibri'>" + ((tVlrEntGeral[i] - tVlrSaiGeral[i]) != 0 ? (tVlrEntGeral[i] - tVlrSaiGeral[i]).ToString("N2") : string.Empty).ToString() + "</font>");
                file.WriteLine("					</td>");

                totalColuna += (tVlrEntGeral[i] - tVlrSaiGeral[i]);
            }

            file.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='85'>");
            file.WriteLine("						<font face='Calibri' >" + (totalColuna != 0 ? totalColuna.ToString("N2") : string.Empty).ToString() + "</font>");
            file.WriteLine("					</td>");
            file.WriteLine("				</tr>");

            #endregion 

            file.WriteLine("			</table>");
            file.WriteLine("		</div>");
            file.WriteLine("		<br>");
            file.WriteLine("		<hr>");
            // The footer combines the default issuer's Apelido with the local machine's long date
            // and time.
            file.WriteLine("		<font face='Calibri' style='font-size:10px'>" + Util.EmitentePadrao.Apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
            file.WriteLine("	</body>");
            file.WriteLine("</html>");
            // The writer must be closed before the file is opened, so the buffered HTML is flushed
            // to disk first.
            file.Close();

            // With UseShellExecute set to true, Windows opens the .html path with the user's
            // default program for that file type. The method returns without waiting for that
            // program.
            Process process = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = Application.StartupPath + "\\titulosGF.html",
                    UseShellExecute = true
                }
            };
            process.Start();
        }
    }
}
