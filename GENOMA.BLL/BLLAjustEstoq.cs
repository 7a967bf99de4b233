/*
 * Stock-adjustment business layer. Each method creates a new DALAjustEstoq and forwards its
 * arguments, returning the DAL's result unchanged, so the class holds no state and adds no
 * validation. Adjustments are identified by idAjust, and their items by the idAjust and idItem
 * pair. Imprimir is the one method with its own logic: it loads the header through Exibir and the
 * items through ListaAjustEstoqItens. It writes them as an HTML table to ajustestoq.html in the
 * application's startup folder, then hands that file to Abrir.HTML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLAjustEstoq
    {
        public void Incluir(AjustEstoq ae)
        {
            DALAjustEstoq ajustEstoq = new DALAjustEstoq();
            ajustEstoq.Incluir(ae);
        }
        public void Alterar(AjustEstoq ae)
        {
            DALAjustEstoq ajustEstoq = new DALAjustEstoq();
            ajustEstoq.Alterar(ae);
        }
        public void Excluir(int idAjust)
        {
            DALAjustEstoq ajustEstoq = new DALAjustEstoq();
            ajustEstoq.Excluir(idAjust);
        }
        public AjustEstoq Exibir(int idAjust)
        {
            DALAjustEstoq ajustEstoq = new DALAjustEstoq();
            return ajustEstoq.Exibir(idAjust);
        }
        public DataTable RelatAjustEstoq()
        {
            DALAjustEstoq ajustEstoq = new DALAjustEstoq();
            return ajustEstoq.RelatAjustEstoq();
        }
        /// <summary>
        /// The writer opens with append set to false at a fixed path, so every print overwrites the
        /// previous report in the same file.
        /// </summary>
        public void Imprimir(int idAjust)
        {
            var arquivo = new StreamWriter(Application.StartupPath + @"\ajustestoq.html", false);

            AjustEstoq ae = this.Exibir(idAjust);

            arquivo.WriteLine("<html>");
            arquivo.WriteLine("	<head>");
            arquivo.WriteLine("	    <meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            arquivo.WriteLine("	    <title>.:: Ajuste de Estoque ::.</title>");
            arquivo.WriteLine("	</head>");
            arquivo.WriteLine("	<center>");
            arquivo.WriteLine("	    <body>");
            arquivo.WriteLine("		    <table style='width:900px;'>");
            arquivo.WriteLine("			    <tr>");
            arquivo.WriteLine("				    <td>");
            arquivo.WriteLine("					    <font face='Calibri' style='font-size:26px; font-weight:bold'>RELAÇÃO PARA AJUSTE DE ESTOQUE</font><br>");
            // idAjust is zero-padded to ten digits, so 42 prints as 0000000042.
            arquivo.WriteLine("					    <font face='Calibri' style='font-size:14px; font-weight:bold'>AJUSTE DE ESTOQUE - " + ae.Titulo + " - Nº " + ae.idAjust.ToString("0000000000") + "</font><br>");
            // Date and time use the short formats of the current culture.
            arquivo.WriteLine("					    <font face='Calibri' style='font-size:11px'>Criado por: " + ae.CriadoPor + " em " + ae.Cadastro.ToShortDateString() + " às " + ae.Cadastro.ToShortTimeString() + "</font><br>");
            // The adjusted-by line appears only once DataAjust has a value; Convert.ToDateTime
            // unwraps it for formatting.
            if (ae.DataAjust != null)
                arquivo.WriteLine("					    <font face='Calibri' style='font-size:11px'>Ajustado por: " + ae.AjustadoPor + " em " + Convert.ToDateTime(ae.DataAjust).ToShortDateString() + " às " + Convert.ToDateTime(ae.DataAjust).ToShortTimeString() + "</font>");
            arquivo.WriteLine("				    </td>");
            arquivo.WriteLine("			    </tr>");
            arquivo.WriteLine("		    </table>");
            arquivo.WriteLine("		    <br>");
            arquivo.WriteLine("		    <table style='width:900px; border-collapse:collapse; border:2px solid black;'>");
            arquivo.WriteLine("			    <tr>");
            arquivo.WriteLine("				    <td style='width:600px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>DETALHES DO PRODUTO</td>");
            arquivo.WriteLine("				    <td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Q. DISPONÍVEL</td>");
            arquivo.WriteLine("				    <td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Q. ESTOQUE</td>");
            arquivo.WriteLine("				    <td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Q. AJUSTADA</td>");
            arquivo.WriteLine("			    </tr>");

            // Items come from ListaAjustEstoqItens, and each item writes two table rows:
            // description and quantities first, then codes.
            List<AjustEstoqItens> itens = this.ListaAjustEstoqItens(idAjust);
            foreach (AjustEstoqItens item in itens)
            {
                arquivo.WriteLine("			    <tr>");
                arquivo.WriteLine("				    <td style='width:600px; font-family:Calibri; font-size:18px;'>" + item.Descricao + "</td>");
                // rowspan 2 lets the three quantity cells cover both the description row and the
                // code row beneath it. N3 gives three decimals with the current culture's
                // separators, so 1234.5 becomes 1,234.500 under en-US.
                arquivo.WriteLine("				    <td style='width:100px; border:1px solid black; font-family:Calibri; font-size:18px;' align='right' rowspan='2'>" + item.QtdDisponivel.ToString("N3") + "&nbsp;</td>");
                arquivo.WriteLine("				    <td style='width:100px; border:1px solid black; font-family:Calibri; font-size:18px;' align='right' rowspan='2'>" + item.Quantidade.ToString("N3") + "&nbsp;</td>");
                // The adjusted quantity stays blank until the adjustment has a DataAjust, matching
                // the header line above.
                arquivo.WriteLine("				    <td style='width:100px; border:1px solid black; font-family:Calibri; font-size:18px;' align='right' rowspan='2'>" + (ae.DataAjust != null ? item.QtdAjustada.ToString("N3") : string.Empty) + "&nbsp;</td>");
                arquivo.WriteLine("			    <tr>");
                // A null or empty Referencia or LocalItem prints as nothing after its label.
                arquivo.WriteLine("				    <td style='font-family:Calibri; font-size:11px; border-bottom:1px solid black;'>CÓDIGO: " + item.idItem.ToString() + " | REFERÊNCIA: " + (string.IsNullOrEmpty(item.Referencia) ? string.Empty : item.Referencia) + " | LOCALIZAÇÃO: " + (string.IsNullOrEmpty(item.LocalItem) ? string.Empty : item.LocalItem) + " | PEND.: " + item.QtdPendente.ToString("N3") + " | ATEND.: " + item.QtdPendente.ToString("N3") + "</td>");
                arquivo.WriteLine("			    </tr>");
            }

            arquivo.WriteLine("		    </table>");
            arquivo.WriteLine("	    </body>");
            arquivo.WriteLine("	</center>");
            arquivo.WriteLine("</html>");
            // Closing flushes the buffered text, so the file is complete on disk before Abrir.HTML
            // receives its path.
            arquivo.Close();

            Abrir.HTML(Application.StartupPath + @"\ajustestoq.html");
        }
        /// <summary>
        /// ids is handed to the DAL as it is, and the DAL decides its format.
        /// </summary>
        public void IncluirItem(AjustEstoq ae, string ids)
        {
            DALAjustEstoq ajustEstoq = new DALAjustEstoq();
            ajustEstoq.IncluirItem(ae, ids);
        }
        /// <summary>
        /// QtdAjustada and Observacao are updated by separate calls, each taking the whole
        /// AjustEstoqItens.
        /// </summary>
        public void AlterarItem_QtdAjustada(AjustEstoqItens aei)
        {
            DALAjustEstoq ajustEstoq = new DALAjustEstoq();
            ajustEstoq.AlterarItem_QtdAjustada(aei);
        }
        public void AlterarItem_Observacao(AjustEstoqItens aei)
        {
            DALAjustEstoq ajustEstoq = new DALAjustEstoq();
            ajustEstoq.AlterarItem_Observacao(aei);
        }
        public void ExcluirItem(int idAjust, long idItem)
        {
            DALAjustEstoq ajustEstoq = new DALAjustEstoq();
            ajustEstoq.ExcluirItem(idAjust, idItem);
        }
        public AjustEstoqItens ExibirItem(int idAjust, long idItem)
        {
            DALAjustEstoq ajustEstoq = new DALAjustEstoq();
            return ajustEstoq.ExibirItem(idAjust, idItem);
        }
        public List<AjustEstoqItens> RelatAjustEstoqItens(int idAjust)
        {
            DALAjustEstoq ajustEstoq = new DALAjustEstoq();
            return ajustEstoq.RelatAjustEstoqItens(idAjust);
        }
        public List<AjustEstoqItens> ListaAjustEstoqItens(int idAjust)
        {
            DALAjustEstoq ajustEstoq = new DALAjustEstoq();
            return ajustEstoq.ListaAjustEstoqItens(idAjust);
        }
        /// <summary>
        /// Runs the DAL's quantity update once for the whole adjustment identified by idAjust.
        /// </summary>
        public void AtualizarQuantidades(int idAjust)
        {
            DALAjustEstoq ajustEstoq = new DALAjustEstoq();
            ajustEstoq.AtualizarQuantidades(idAjust);
        }
        public DataTable ListaDifEstoque()
        {
            DALAjustEstoq ajustEstoq = new DALAjustEstoq();
            return ajustEstoq.ListaDifEstoque();
        }
        /// <summary>
        /// Returns the DAL's bool and int pair unchanged; this layer assigns no meaning to either
        /// part.
        /// </summary>
        public Tuple<bool, int> SetQtdMovToQtdEstoque()
        {
            DALAjustEstoq ajustEstoq = new DALAjustEstoq();
            return ajustEstoq.SetQtdMovToQtdEstoque();
        }
    }
}
