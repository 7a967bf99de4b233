/*
 * Builds a printable HTML report of opinion-survey results and opens it, and also passes inclusion
 * and date-range queries straight to DALConsultaOpiniao. Imprimir first saves the three charts as
 * PNG files in the application's startup folder, then writes opiniao.html to the same folder. The
 * page holds a company header, one table from each grid with its chart beside it, a full-width
 * third chart and a footer. The page refers to the images and to logotipo.png by bare file name,
 * so it displays them only because all of these files sit together in that folder. The finished
 * file is then opened through the shell.
 */
using System;



using System.Data;

using GENOMA.DAL;

using Auxiliar;



namespace GENOMA.BLL {
    /// <summary>
    /// Holds no state: each method creates its own DALConsultaOpiniao, so calls do not depend on
    /// one another or on their order.
    /// </summary>
    public class BLLConsultaOpiniao {

        #region Métodos



        /// <summary>

        /// Inclui a consulta opiniao.

        /// </summary>

        /// <param name="consulta"></param>

        public void Incluir(Modelos.Opiniao consulta) {

            DALConsultaOpiniao dalConsulta = new DALConsultaOpiniao();

            // The model is passed on unchanged; no validation happens at this layer.
            dalConsulta.Incluir(consulta);

        }



        /// <summary>

        /// Método responsável por consultar os resultados da consulta.

        /// </summary>

        /// <param name="dataIni">Filtra uma faixa de data iniciando no campo passado</param>

        /// <param name="dataFim">Filtra uma faixa de data terminando no campo passado</param>

        /// <returns>DataTable</returns>

        public DataTable RelatConsOpniaoResultado(DateTime? dataIni, DateTime? dataFim) {

            DALConsultaOpiniao dalConsulta = new DALConsultaOpiniao();

            // Either bound may be null and is forwarded as is, so how an open range is treated
            // depends entirely on the DAL query.
            return dalConsulta.RelatConsOpniaoResultado(dataIni, dataFim);

        }



        /// <summary>
        /// Unlike the results query, this takes non-nullable dates, so the chart data always has
        /// both bounds of the range.
        /// </summary>
        public DataTable RelatConsOpniaoGrafico(DateTime dataIni, DateTime dataFim) {

            DALConsultaOpiniao dalConsulta = new DALConsultaOpiniao();

            return dalConsulta.RelatConsOpniaoGrafico(dataIni, dataFim);

        }



        /// <summary>

        /// Método responsável por imprimir os resultados da consulta opinião.

        /// </summary>

        /// <param name="dgvP">Dgv que contém dados do período.</param>

        /// <param name="graficoP">Gráfico referente ao periodo.</param>

        /// <param name="dgvG">Dgv que contém os dados gerais.</param>

        /// <param name="graficoG">Gráfico referente ao geral.</param>

        /// <param name="TituloP">Título do período a ser impresso.</param>

        public void Imprimir(System.Windows.Forms.DataGridView dgvP, System.Windows.Forms.DataVisualization.Charting.Chart graficoP, System.Windows.Forms.DataGridView dgvG, System.Windows.Forms.DataVisualization.Charting.Chart graficoG, System.Windows.Forms.DataVisualization.Charting.Chart graficoD, string tituloP)
        {
            // graficoD, which has no param entry, is the large chart printed alone in the last
            // table. The three charts are saved before any HTML is written, because the page only
            // points at the PNG files and never embeds their data.
            try
            {
                // Runs before the page is written, since the header image refers to logotipo.png
                // in the startup folder.
                BLLGeral.AtualizarLogoTipo();

                // The file names saved here must match the src attributes written further down
                // (grafP.png, grafG.png, grafD.png), or the report shows the alt text instead of
                // the chart.
                graficoP.SaveImage(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "grafP.png"), System.Drawing.Imaging.ImageFormat.Png);

                graficoG.SaveImage(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "grafG.png"), System.Drawing.Imaging.ImageFormat.Png);

                graficoD.SaveImage(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "grafD.png"), System.Drawing.Imaging.ImageFormat.Png);



                // append is false, so each print replaces the previous opiniao.html. This writer
                // encodes in UTF-8 by default, which matches the charset declared in the page's
                // meta tag.
                System.IO.StreamWriter arquivo = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + @"\opiniao.html", false);



                arquivo.WriteLine("<html>");

                arquivo.WriteLine("\t<head>");

                arquivo.WriteLine("\t\t<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");

                arquivo.WriteLine("\t\t<title>.:: Consulta Opinião ::.</title>");

                arquivo.WriteLine("\t</head>");

                arquivo.WriteLine("\t<body>");

                arquivo.WriteLine("\t\t<table style='border-collapse: collapse; border:1px; width:800px'>");

                arquivo.WriteLine("\t\t\t<tr>");

                arquivo.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='200'>");

                arquivo.WriteLine("\t\t\t\t\t<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='286px' height='90px' />");

                arquivo.WriteLine("\t\t\t\t</td>");

                arquivo.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='600'>");

                // Company data from EmitentePadrao is concatenated into the markup as it is, so
                // any HTML-significant characters in these fields become part of the page's
                // markup.
                arquivo.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:14px; font-weight:bold'>" + Modelos.Util.EmitentePadrao.RazaoSocial + "</font><br>");

                arquivo.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + " - " + Modelos.Util.EmitentePadrao.Bairro + "</font><br>");

                arquivo.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + Modelos.Util.EmitentePadrao.Cidade + "/" + Modelos.Util.EmitentePadrao.Estado + " - CEP: " + Modelos.Util.EmitentePadrao.CEP + "</font><br>");

                arquivo.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>CNPJ: " + Modelos.Util.EmitentePadrao.CNPJ + " - INSC.EST: " + Modelos.Util.EmitentePadrao.IE + "</font><br>");

                arquivo.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>FONE: " + Modelos.Util.EmitentePadrao.Fone + " / FAX: " + Modelos.Util.EmitentePadrao.Fax + " / CELULAR: " + Modelos.Util.EmitentePadrao.Celular + "</font>");

                arquivo.WriteLine("\t\t\t\t</td>");

                arquivo.WriteLine("\t\t\t</tr>");

                arquivo.WriteLine("\t\t</table>");

                arquivo.WriteLine("\t\t<hr>");

                arquivo.WriteLine("<font face='Calibri' style='font-size:26px; font-weight:bold'>Resultado - Consulta Opinião</font><br>");

                arquivo.WriteLine("<font face='Calibri' style='font-size:20px'>" + tituloP + "</font><br>");

                // The "G" pattern uses the current culture's short date plus long time. The user's
                // name passes through Converter.toPrimeiraMaiuscula before printing.
                arquivo.WriteLine("<font face='Calibri' style='font-size:12px'>Relatório gerado dia " + System.DateTime.Now.ToString("G") + " por " + Converter.toPrimeiraMaiuscula(Modelos.Util.UsuarioAtual.Nome) + "</font><br><br>");

                arquivo.WriteLine("\t\t<div style='position:static'>");

                arquivo.WriteLine("\t\t\t<table style='border:1px solid black; width:800px; border-collapse:collapse'>");

                arquivo.WriteLine("<!-- LINHA COM CABEÇALHO DA TABELA -->");

                arquivo.WriteLine("\t\t\t\t<tr>");

                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#AAAAAA; border:1px solid black;' colspan='4' width='800'>");

                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>ANÁLISE DO PERÍODO SELECIONADO</font>");

                arquivo.WriteLine("\t\t\t\t\t</td>");

                arquivo.WriteLine("\t\t\t\t</tr>");

                arquivo.WriteLine("\t\t\t\t<tr>");

                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='center' width='150'>");

                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>NOTA</font>");

                arquivo.WriteLine("\t\t\t\t\t</td>");

                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='center' width='75'>");

                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>QTD VOTOS</font>");

                arquivo.WriteLine("\t\t\t\t\t</td>");

                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='center' width='75'>");

                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>PERCENTUAL</font>");

                arquivo.WriteLine("\t\t\t\t\t</td>");

                // rowspan='7' lets the chart cell cover this header row plus six data rows, since
                // 1 + 6 = 7. If dgvP holds a different number of rows, the chart cell no longer
                // lines up with the data rows.
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-right:1px solid black;' rowspan='7' align='center' width='500'>");

                arquivo.WriteLine("\t\t\t\t\t\t<img alt='arquivo: grafP.png não foi encontrado.' src='grafP.png' width='480px' height='135px' />");

                arquivo.WriteLine("\t\t\t\t\t</td>");

                arquivo.WriteLine("\t\t\t\t</tr>");



                arquivo.WriteLine("<!-- LINHAS COM DADOS -->");

                // Each row of the period grid becomes one table row. Cells are fetched by column
                // name, so the grid must have colNotaP, colQtdVotosP and colPercentP. Nota uses
                // the raw Value and needs it to be non-null. The other two use FormattedValue, so
                // the grid's display formatting, such as a percent format, carries over into the
                // report.
                foreach (System.Windows.Forms.DataGridViewRow dgvLinha in dgvP.Rows) {

                    arquivo.WriteLine("\t\t\t\t<tr>");

                    arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:13px; border:1px solid black;' width='150'>");

                    arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + dgvLinha.Cells["colNotaP"].Value.ToString() + "</font>");

                    arquivo.WriteLine("\t\t\t\t\t</td>");

                    arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:13px; border:1px solid black;' align='right' width='75'>");

                    arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + dgvLinha.Cells["colQtdVotosP"].FormattedValue.ToString() + "</font>");

                    arquivo.WriteLine("\t\t\t\t\t</td>");

                    arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:13px; border:1px solid black;' align='right' width='75'>");

                    arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + dgvLinha.Cells["colPercentP"].FormattedValue.ToString() + "</font>");

                    arquivo.WriteLine("\t\t\t\t\t</td>");

                    arquivo.WriteLine("\t\t\t\t</tr>");

                }

                arquivo.WriteLine("\t\t\t</table><br>");



                arquivo.WriteLine("\t\t\t<table style='border:1px solid black; width:800px; border-collapse:collapse'>");

                arquivo.WriteLine("<!-- LINHA COM CABEÇALHO DA TABELA -->");

                arquivo.WriteLine("\t\t\t\t<tr>");

                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#AAAAAA; border:1px solid black;' colspan='4' width='800'>");

                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>ANÁLISE GERAL DOS VOTOS DESDE A IMPLANTAÇÃO DA CONSULTA OPINIÃO ATÉ HOJE</font>");

                arquivo.WriteLine("\t\t\t\t\t</td>");

                arquivo.WriteLine("\t\t\t\t</tr>");

                arquivo.WriteLine("\t\t\t\t<tr>");

                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='center' width='150'>");

                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>NOTA</font>");

                arquivo.WriteLine("\t\t\t\t\t</td>");

                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='center' width='75'>");

                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>QTD VOTOS</font>");

                arquivo.WriteLine("\t\t\t\t\t</td>");

                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; background:#DCDCDC; border-right:1px solid black;' align='center' width='75'>");

                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>PERCENTUAL</font>");

                arquivo.WriteLine("\t\t\t\t\t</td>");

                // Same seven-row span as the period table, which assumes the general grid also
                // shows six rows.
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-right:1px solid black;' rowspan='7' align='center' width='500'>");

                arquivo.WriteLine("\t\t\t\t\t\t<img alt='arquivo: grafG.png não foi encontrado.' src='grafG.png' width='480px' height='135px' />");

                arquivo.WriteLine("\t\t\t\t\t</td>");

                arquivo.WriteLine("\t\t\t\t</tr>");



                arquivo.WriteLine("<!-- LINHAS COM DADOS -->");

                // Same row layout as the period loop, but read from the general grid's G-suffixed
                // columns.
                foreach (System.Windows.Forms.DataGridViewRow dgvLinha in dgvG.Rows) {

                    arquivo.WriteLine("\t\t\t\t<tr>");

                    arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:13px; border:1px solid black;' width='150'>");

                    arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + dgvLinha.Cells["colNotaG"].Value.ToString() + "</font>");

                    arquivo.WriteLine("\t\t\t\t\t</td>");

                    arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:13px; border:1px solid black;' align='right' width='75'>");

                    arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + dgvLinha.Cells["colQtdVotosG"].FormattedValue.ToString() + "</font>");

                    arquivo.WriteLine("\t\t\t\t\t</td>");

                    arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:13px; border:1px solid black;' align='right' width='75'>");

                    arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + dgvLinha.Cells["colPercentG"].FormattedValue.ToString() + "</font>");

                    arquivo.WriteLine("\t\t\t\t\t</td>");

                    arquivo.WriteLine("\t\t\t\t</tr>");

                }

                arquivo.WriteLine("\t\t\t</table><br>");

                // The third table has one full-width cell for graficoD, drawn larger than the two
                // side charts.
                arquivo.WriteLine("           <table style='border:1px solid black; width:800px; border-collapse:collapse'>");

                arquivo.WriteLine("\t\t\t\t<tr>");

                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:13px; border:1px solid black;' align='center' width='800'>");

                arquivo.WriteLine("\t\t\t\t\t\t<img alt='arquivo: grafD.png não foi encontrado.' src='grafD.png' width='792px' height='520px' />");

                arquivo.WriteLine("\t\t\t\t\t</td>");

                arquivo.WriteLine("\t\t\t\t</tr>");

                arquivo.WriteLine("\t\t\t</table>");

                arquivo.WriteLine("\t\t</div>");



                arquivo.WriteLine("\t\t<br>");

                arquivo.WriteLine("\t\t<hr>");

                // Apelido is preferred for the footer, and NomeFantasia is used when it is null or
                // empty.
                string empresa = Modelos.Util.EmitentePadrao.Apelido;

                if (String.IsNullOrEmpty(empresa))

                    empresa = Modelos.Util.EmitentePadrao.NomeFantasia;

                // The footer time uses the current culture's long date and long time.
                arquivo.WriteLine("\t\t<font face='Calibri' style='font-size:10px'>" + empresa + " - " + System.DateTime.Now.ToLongDateString() + " " + System.DateTime.Now.ToLongTimeString() + "</font>");

                arquivo.WriteLine("\t</body>");

                arquivo.WriteLine("</html>");

                // Close flushes the buffered text to disk. It must come before the launch below,
                // or the viewer could open a truncated file.
                arquivo.Close();

                arquivo.Dispose();



                System.Diagnostics.Process abrirRelatorio = new System.Diagnostics.Process();

                // The path is rebuilt the same way as when the file was written, so both point at
                // the same file.
                abrirRelatorio.StartInfo = new System.Diagnostics.ProcessStartInfo(System.Windows.Forms.Application.StartupPath + @"\opiniao.html");

                // With shell execute on, the .html file opens in whatever program the system
                // associates with that file type.
                abrirRelatorio.StartInfo.UseShellExecute = true;

                abrirRelatorio.Start();

            }

            catch (Exception ex) {

                // Any failure in saving the charts, writing the file or launching the viewer
                // reaches the caller as a plain Exception that carries only the original message.
                throw new Exception(ex.Message);

            }

        }

        #endregion

    }

}
