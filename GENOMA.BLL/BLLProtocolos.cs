/*
 * Business-layer wrapper for protocol records. Each CRUD method creates a new DALProtocolos,
 * forwards the call, and re-raises any exception as a plain Exception that keeps only the message.
 * Imprimir builds an HTML receipt sheet from the rows DALProtocolos.Impressao returns for the
 * given ids, with five receipts per printed page. It writes the sheet to protocolo.html beside the
 * executable, then hands that file to the shell to open. Relatorio passes a filter string straight
 * through without that wrapping.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace GENOMA.BLL
{
    public class BLLProtocolos
    {
        /// <summary>
        /// A fresh DAL object is created per call, so no state is shared between operations of this
        /// class.
        /// </summary>
        public void Incluir(Protocolos prot)
        {
            try
            {
                DALProtocolos dalProtocolos = new DALProtocolos();
                dalProtocolos.Incluir(prot);
            }
            catch (Exception ex)
            {
                // Rethrowing as a new Exception keeps only the text, so the original type, inner
                // exception and stack trace do not reach the caller.
                throw new Exception(ex.Message);
            }
        }

        public void Alterar(Protocolos prot)
        {
            try
            {
                DALProtocolos dalProtocolos = new DALProtocolos();
                dalProtocolos.Alterar(prot);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Excluir(long idProtocolo)
        {
            try
            {
                DALProtocolos dalProtocolos = new DALProtocolos();
                dalProtocolos.Excluir(idProtocolo);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public Protocolos Exibir(long idProtocolo)
        {
            try
            {
                DALProtocolos dalProtocolos = new DALProtocolos();
                return dalProtocolos.Exibir(idProtocolo);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Imprimir(long[] ids)
        {
            try
            {
                BLLGeral.AtualizarLogoTipo();
                DALProtocolos dalProtocolos = new DALProtocolos();
                DataTable dt = dalProtocolos.Impressao(ids);

                // An empty result stops here, before protocolo.html is touched, so any earlier
                // file stays as it was.
                if (!(dt.Rows.Count > 0))
                    throw new Exception("Não há dados a serem impressos.");

                // The false argument overwrites any previous protocolo.html instead of appending
                // to it.
                StreamWriter stWriter = new StreamWriter(Application.StartupPath + @"\protocolo.html", false);

                stWriter.WriteLine("<html>");
                stWriter.WriteLine("   <style type='text/css'>.folha { page-break-after: always; }</style>");
                stWriter.WriteLine("\t<head>");
                stWriter.WriteLine("\t\t<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                stWriter.WriteLine("\t\t<title>.:: Protocolos ::.</title>");
                stWriter.WriteLine("\t</head>");
                stWriter.WriteLine("\t<center>");
                stWriter.WriteLine("\t\t<body>");

                // totalRegistros counts rows not yet placed on a closed page, and atual counts
                // rows on the current page. Groups of five are wrapped in a div whose CSS forces a
                // page break after it, but a group is only opened while more than five rows
                // remain, so the final group sits outside any div and no blank page follows it.
                // With 12 rows, rows 1-5 and 6-10 each get a div (12>5, then 7>5); at row 11
                // totalRegistros drops to 2, so rows 11-12 stay unwrapped.
                int totalReg = dt.Rows.Count;
                int totalRegistros = totalReg;
                int atual = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    if (atual == 0 && totalReg > 5)
                        stWriter.WriteLine("\t\t\t<div class='folha'>");

                    atual++;
                    // The sixth row of a page closes the current div and restarts the count at 1,
                    // counting itself as the first row of the next page.
                    if (atual > 5)
                    {
                        stWriter.WriteLine("\t\t\t</div>");
                        totalRegistros -= 5;
                        if (totalRegistros > 5)
                            stWriter.WriteLine("\t\t\t<div class='folha'>");
                        atual = 1;
                    }

                    stWriter.WriteLine("\t\t\t<table style='width:900px; border-collapse:collapse; border:2px solid black;'>");
                    // NumProtocolo is zero-padded to nine digits, so 42 prints as 000000042, and
                    // the emission date uses the current culture's short date format.
                    stWriter.WriteLine("\t\t\t\t<tr><td style='width:900px; padding: 6px 6px 15px 6px; font-family:Courier New; font-size:18px; font-weight:bold' colspan='2' align='center'>PROTOCOLO DE RECEBIMENTO - " + Convert.ToInt64(dr["NumProtocolo"]).ToString("000000000") + " - " + Convert.ToDateTime(dr["Emissao"]).ToShortDateString() + "</td></tr>");
                    stWriter.WriteLine("\t\t\t\t<tr>");
                    stWriter.WriteLine("\t\t\t\t\t<td style='width:160px; padding: 2px 2px 2px 10px; font-family:Courier New; font-size:15px; font-weight:bold'>DESTINATÁRIO........:</td>");
                    // Each field goes in through ToString, so a DBNull column prints as an empty
                    // cell.
                    stWriter.WriteLine("\t\t\t\t\t<td style='width:740px; padding: 2px 2px 2px 10px; font-family:Courier New; font-size:15px; font-weight:bold'>" + dr["idAuxiliar"].ToString() + " - " + dr["Nome"].ToString() + "</td>");
                    stWriter.WriteLine("\t\t\t\t</tr>");
                    stWriter.WriteLine("\t\t\t\t<tr>");
                    stWriter.WriteLine("\t\t\t\t\t<td style='width:160px; padding: 2px 2px 2px 10px; font-family:Courier New; font-size:15px'>ENDEREÇO............:</td>");
                    stWriter.WriteLine("\t\t\t\t\t<td style='width:740px; padding: 2px 2px 2px 10px; font-family:Courier New; font-size:15px'>" + dr["Logradouro"].ToString() + ", " + dr["Numero"].ToString() + "</td>");
                    stWriter.WriteLine("\t\t\t\t</tr>");
                    stWriter.WriteLine("\t\t\t\t<tr>");
                    stWriter.WriteLine("\t\t\t\t\t<td style='width:160px; padding: 2px 2px 2px 10px; font-family:Courier New; font-size:15px'>BAIRRO..............:</td>");
                    stWriter.WriteLine("\t\t\t\t\t<td style='width:740px; padding: 2px 2px 2px 10px; font-family:Courier New; font-size:15px'>" + dr["Bairro"].ToString() + "</td>");
                    stWriter.WriteLine("\t\t\t\t</tr>");
                    stWriter.WriteLine("\t\t\t\t<tr>");
                    stWriter.WriteLine("\t\t\t\t\t<td style='width:160px; padding: 2px 2px 2px 10px; font-family:Courier New; font-size:15px'>CIDADE..............:</td>");
                    stWriter.WriteLine("\t\t\t\t\t<td style='width:740px; padding: 2px 2px 2px 10px; font-family:Courier New; font-size:15px'>" + dr["Cidade"].ToString() + "/" + dr["idEstado"].ToString() + " - CEP: " + dr["CEP"].ToString() + "</td>");
                    stWriter.WriteLine("\t\t\t\t</tr>");
                    stWriter.WriteLine("\t\t\t\t<tr>");
                    stWriter.WriteLine("\t\t\t\t\t<td style='width:160px; padding: 10px 2px 2px 10px; font-family:Courier New; font-size:15px' valign = 'top'>DESCRIÇÃO/ASSUNTO...:</td>");
                    stWriter.WriteLine("\t\t\t\t\t<td style='width:740px; padding: 10px 2px 2px 10px; font-family:Courier New; font-size:15px'>" + dr["Assunto"].ToString() + "</td>");
                    stWriter.WriteLine("\t\t\t\t</tr>");
                    stWriter.WriteLine("\t\t\t\t<tr><td style='width:900px; padding: 25px 2px 15px 10px; font-family:Courier New; font-size:15px' colspan='2'>RECEBIDO EM _____/_____/__________&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;ASSINATURA ____________________________________________</td></tr>");
                    stWriter.WriteLine("\t\t\t</table></br>");
                }


                stWriter.WriteLine("\t\t</body>");
                stWriter.WriteLine("\t</center>");
                stWriter.WriteLine("</html>");
                // Closing flushes the buffered text to disk, and the file must be complete before
                // the shell opens it below.
                stWriter.Close();
                stWriter.Dispose();

                // UseShellExecute opens the HTML with whatever program Windows associates with
                // .html files, normally the default browser.
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + @"\protocolo.html");
                proc.StartInfo.UseShellExecute = true;
                proc.Start();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }  
        }

        /// <summary>
        /// Unlike the other methods there is no try/catch here, so DAL exceptions reach the caller
        /// with their original type.
        /// </summary>
        public DataTable Relatorio(string filtro)
        {
            DALProtocolos dalProtocolos = new DALProtocolos();
            return dalProtocolos.Relatorio(filtro);
        }
    }
}
