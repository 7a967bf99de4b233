/*
 * Builds two printable HTML reports from records selected by id and passes each written file's
 * path to Abrir.HTML. RelatEntrega writes one bordered table per idAtendimento, with a customer
 * header, item rows and running totals, and calls rodapeEntrega to close each table with its
 * totals, a receipt declaration and a signature line. RelatConfCargaEntrega writes a single
 * load-check list of products with weight and quantity totals, optionally adding a column that
 * divides quantities by a packing factor. Both methods write nothing when the query returns no
 * rows, and both overwrite a fixed file name under Application.StartupPath.
 */
using GENOMA.BLL.Base.Classes;
using Auxiliar;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace GENOMA.BLL
{
    public partial class BLLAtendimentos : BusinessBase<Modelos.Atendimentos, DAL.DALAtendimentos>
    {
        #region Relatórios

        /// <summary>
        /// Must be called while a table row is open, since the caller's last item row ends with
        /// "&lt;/tr&gt;&lt;tr&gt;". It fills that row with the group totals, adds the declaration
        /// and date/signature rows, then emits "&lt;/table&gt;", so the caller has to start a new
        /// table for the next group. The totals line up under the item columns: the label spans
        /// Código and Descrição, then gross weight, net weight, an empty cell under Verificação,
        /// and quantity.
        /// </summary>
        private void rodapeEntrega(StreamWriter sw, string nome, decimal qtd, decimal pBruto, decimal pLiquido, long id, decimal valorTotal)
        {
            sw.WriteLine("<td style='width:600px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right' colspan='2'>" + nome + " - Totais →" + "&nbsp;</td>");
            sw.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + pBruto.ToString("N3") + "</td>");
            sw.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + pLiquido.ToString("N3") + "</td>");
            sw.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'></td>");
            sw.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + qtd.ToString("N3") + "</td>");
            sw.WriteLine("</tr><tr>");
            sw.WriteLine("<!-- *********************** -->");
            // The name is reformatted with Converter.toPrimeiraMaiuscula for the sentence, while
            // the totals label above uses it unchanged.
            sw.WriteLine("<td style='padding: 4px 4px 4px 1px; width:900px; font-family:Calibri; font-size:12px; font-weight:bold' align='left' colspan='6'>" + "Eu " + Converter.toPrimeiraMaiuscula(nome) + ", declaro ter recebido os itens acima listados e assim sendo, dato e assino o presente documento:" + "</td>");
            sw.WriteLine("</tr><tr>");
            // The runs of non-breaking spaces leave blank gaps so day, month and year can be
            // filled in by hand between the slashes.
            sw.WriteLine("<td style='padding: 6px 1px 6px 1px; width:700px; font-family:Calibri; font-size:12px;' colspan='4' align='left'>" + "Data: " + "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + "/" + "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + "/" + "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + " Assinatura:" + "</td>");
            // valorTotal is formatted with "C2", so the currency symbol and separators follow the
            // current culture.
            sw.WriteLine("<td style='padding: 6px 6px 6px 1px; width:200px; font-family:Calibri; font-size:12px; font-weight:bold' colspan='4' align='right'>" + "Nº" + "&nbsp;&nbsp;" + id.ToString() + " - " + valorTotal.ToString("C2") + "</td>");
            sw.WriteLine("</tr>" + "</table>");
            sw.WriteLine("<!-- *********************** -->");
            // The trailing spacer puts a visible gap between this group's table and the next
            // group's table.
            sw.WriteLine("<font style='font-family:Calibri; font-size:20px'>" + "&nbsp;</font>");
        }

        /// <summary>
        /// All rows of one idAtendimento must be consecutive in the result. The loop starts a new
        /// section whenever the id differs from the previous row, so an id split into two runs
        /// would get two sections, each with its own partial totals.
        /// </summary>
        public void RelatEntrega(List<long> ids)
        {
            // The loop reads idAtendimento, Nome, idPessoa, idAuxiliar, CPFCNPJ, IE, Cidade,
            // Endereco, Telefones, Codigo, Descricao, PesoBruto, PesoLiquido, Valor and Quantidade
            // from this table by name, so each of these columns has to be present.
            DataTable dtRetorno = ObjAtend.RelatEntrega(ids);
            // With no rows, nothing is written, any earlier entrega.html stays as it was, and
            // Abrir.HTML is not called.
            if (dtRetorno.Rows.Count > 0)
            {
                // append is false, so an existing entrega.html is truncated and rewritten.
                StreamWriter swArquivo = new StreamWriter(Application.StartupPath + @"\entrega.html", false);
                swArquivo.WriteLine("<html>" + "<head>" + "<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />" + "<title>" + ".:: Entrega ::." + "</title>" + "</head>" + "<center>" + "<body>");
                // -1 means no group is open yet, so the first row writes a header without writing
                // a footer first. This relies on no idAtendimento being -1.
                long idAux = -1;
                string nome = String.Empty;
                // Per-group accumulators. They are reset after each footer and flushed one last
                // time after the loop.
                decimal qtd = 0, pBruto = 0, pLiquido = 0, valorTotal = 0;
                // percorre linha por linha do dataTable
                foreach (DataRow drLinha in dtRetorno.Rows)
                {
                    if (idAux != Convert.ToInt64(drLinha["idAtendimento"]))
                    {
                        if (idAux != -1)
                        {
                            // Closes the previous group with the totals gathered so far. The reset
                            // must come after this call and before the new group's first row adds
                            // to them.
                            rodapeEntrega(swArquivo, nome, qtd, pBruto, pLiquido, idAux, valorTotal);
                            qtd = 0; pBruto = 0; pLiquido = 0; valorTotal = 0;
                        }
                        idAux = Convert.ToInt64(drLinha["idAtendimento"]);
                        nome = drLinha["Nome"].ToString();
                        //Cabeçalho
                        swArquivo.WriteLine("<table style='width:900px; border-collapse:collapse; border:2px solid black; background:WhiteSmoke'>" + "<tr>");
                        swArquivo.WriteLine("<td style='width:700px; font-family:Calibri; font-size:17px; font-weight:bold' colspan='4'>" + nome + "</td>");
                        // This cell spans two columns and four rows, so the markup from
                        // Converter.toCodBarrasHTML sits to the right of the name, identification,
                        // address and phone rows.
                        swArquivo.WriteLine("<td align='center' colspan='2' rowspan='4'>" + Converter.toCodBarrasHTML(drLinha["idAtendimento"].ToString()) + "</td>" + "</tr><tr>");
                        swArquivo.WriteLine("<td style='font-family:Calibri; font-size:12px' colspan='2'>" + "CÓDIGO: " + drLinha["idPessoa"].ToString() + " - IDENTIFICAÇÃO: " + drLinha["idAuxiliar"].ToString() + " - CPF/CNPJ: " + drLinha["CPFCNPJ"].ToString() + " - RG/IE: " + drLinha["IE"].ToString() + "</td>");
                        swArquivo.WriteLine("</tr><tr>");
                        swArquivo.WriteLine("<td style='font-family:Calibri; font-size:15px; font-weight:bold' colspan='4'>" + drLinha["Cidade"].ToString() + " - " + drLinha["Endereco"].ToString() + "</td>");
                        swArquivo.WriteLine("</tr><tr>");
                        swArquivo.WriteLine("<td style='font-family:Calibri; font-size:15px; font-weight:bold' colspan='4'>" + "TELEFONES: " + drLinha["Telefones"].ToString() + "</td>");

                        swArquivo.WriteLine("</tr><tr>");

                        swArquivo.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>" + "Código" + "</td>");
                        swArquivo.WriteLine("<td style='width:400px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='left'>" + "Descrição do item" + "</td>");
                        swArquivo.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>" + "Peso bruto" + "</td>");
                        swArquivo.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>" + "Peso líquido" + "</td>");
                        swArquivo.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>" + "Verificação" + "</td>");
                        swArquivo.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>" + "Quantidade" + "</td>");

                        // This leaves a row open for the first item's cells. Every item row
                        // likewise ends by opening the next row, which is the row rodapeEntrega
                        // fills after the last item.
                        swArquivo.WriteLine("</tr><tr>");
                        swArquivo.WriteLine("<!-- *********************** -->");
                    }

                    swArquivo.WriteLine("<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:12px' align='center'>" + drLinha["Codigo"].ToString() + "</td>");
                    swArquivo.WriteLine("<td style='width:400px; border:1px solid black; font-family:Calibri; font-size:12px' align='left'>" + drLinha["Descricao"].ToString() + "</td>");
                    swArquivo.WriteLine("<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:12px' align='right'>" + Convert.ToDecimal(drLinha["PesoBruto"]).ToString("N3") + "</td>");
                    swArquivo.WriteLine("<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:12px' align='right'>" + Convert.ToDecimal(drLinha["PesoLiquido"]).ToString("N3") + "</td>");
                    // The check value is Codigo followed by Valor in hundredths, zero-padded to at
                    // least six digits. For example, Codigo "123" and Valor 12.34 give 1234, then
                    // "001234", and the cell shows "123001234". Convert.ToInt64 rounds half to
                    // even, so 12.345 gives 1234. Values of 10000.00 or more produce more than six
                    // digits.
                    swArquivo.WriteLine("<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:12px' align='center'>" + (drLinha["Codigo"].ToString() + string.Format("{0:D6}", Convert.ToInt64(Convert.ToDecimal(drLinha["Valor"]) * 100))) + "</td>");
                    swArquivo.WriteLine("<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + Convert.ToDecimal(drLinha["Quantidade"]).ToString("N3") + "</td>");

                    swArquivo.WriteLine("</tr><tr>");
                    swArquivo.WriteLine("<!-- *********************** -->");

                    // Totals add each row's raw column values. Valor is added once per row, not
                    // multiplied by Quantidade.
                    qtd += Convert.ToDecimal(drLinha["Quantidade"]);
                    pBruto += Convert.ToDecimal(drLinha["PesoBruto"]);
                    pLiquido += Convert.ToDecimal(drLinha["PesoLiquido"]);
                    valorTotal += Convert.ToDecimal(drLinha["Valor"]);
                }
                // The last group has no later id change to trigger its footer, so it is closed
                // here. The row check above guarantees that nome and idAux hold values from a real
                // row at this point.
                rodapeEntrega(swArquivo, nome, qtd, pBruto, pLiquido, idAux, valorTotal);
                swArquivo.WriteLine("</body></center></html>");
                // The writer is closed before Abrir.HTML is called, so the file content is flushed
                // to disk when its path is handed on.
                swArquivo.Close();
                Abrir.HTML(Application.StartupPath + @"\entrega.html");
            }
        }

        /// <summary>
        /// A fator greater than 1 adds a column showing each quantity divided by fator, with a
        /// header built from medida and fator. A fator of 1 or less, including zero or a negative
        /// value, leaves that column out, so the division never runs with zero.
        /// </summary>
        public void RelatConfCargaEntrega(List<long> ids, string medida, int fator)
        {
            DataTable dtRetorno = ObjAtend.RelatConfCargaEntrega(ids);
            if (dtRetorno.Rows.Count > 0)
            {
                // The page width matches the total table widths below. With the factor column, the
                // totals table uses 500 + 100 + 100 + 150 + 150 = 1000. Without it, it uses 500 +
                // 100 + 100 + 200 = 900.
                int w = (fator > 1) ? 1000 : 900;
                StreamWriter swArquivo = new StreamWriter(Application.StartupPath + @"\confcarga.html", false);
                swArquivo.WriteLine("<html>");
                swArquivo.WriteLine("\t<head>");
                swArquivo.WriteLine("\t\t<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                swArquivo.WriteLine("\t\t<title>.:: Conferência de Carga ::.</title>");
                swArquivo.WriteLine("\t</head>");
                swArquivo.WriteLine("\t<center>");
                swArquivo.WriteLine("\t\t<body>");
                // Modelos.Util.CabecalhoHTML writes into the same stream, so its output lands
                // after the opening body tag and before the report title.
                Modelos.Util.CabecalhoHTML(swArquivo);
                swArquivo.WriteLine($"       <table style='border-collapse: collapse; border:1px; width:{w}px'><tr><td>");
                swArquivo.WriteLine("           <font face='Calibri' style='font-size:26px; font-weight:bold'>" + "RELATÓRIO PARA CONFERÊNCIA DE CARGA" + "</font>" + "<br>");
                // The timestamp uses DateTime.Now with the culture-dependent "G" format. The user
                // name comes from Modelos.Util.UsuarioAtual.
                swArquivo.WriteLine("           <font face='Calibri' style='font-size:12px'>" + "Relatório gerado dia " + DateTime.Now.ToString("G") + " por " + Converter.toPrimeiraMaiuscula(Modelos.Util.UsuarioAtual.Nome) + "</font>");
                swArquivo.WriteLine("       </td></tr></table><br />");
                swArquivo.WriteLine($"\t\t\t<table style='width:{w}px; border-collapse:collapse; border:2px solid black;'>");
                swArquivo.WriteLine("\t\t\t\t<tr>");
                swArquivo.WriteLine("\t\t\t\t\t<td style='width:500px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>" + "DETALHES DO PRODUTO" + "</td>");
                swArquivo.WriteLine("\t\t\t\t\t<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>" + "PESO BRUTO" + "</td>");
                swArquivo.WriteLine("\t\t\t\t\t<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>" + "PESO LÍQUIDO" + "</td>");
                swArquivo.WriteLine("\t\t\t\t\t<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>" + "UNID.MEDIDA" + "</td>");
                swArquivo.WriteLine("\t\t\t\t\t<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>" + "QUANTIDADE" + "</td>");
                if (fator > 1)
                    swArquivo.WriteLine($"\t\t\t\t\t<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>{medida} COM {fator}</td>");
                swArquivo.WriteLine("\t\t\t\t</tr>");
                decimal qtd = 0, pBruto = 0, pLiquido = 0;
                // percorre linha por linha do dataTable
                foreach (DataRow drLinha in dtRetorno.Rows)
                {
                    // Each product takes two table rows. The numeric cells use rowspan='2', so the
                    // second row only holds the code and reference line under the description.
                    swArquivo.WriteLine("\t\t\t\t<tr>");
                    swArquivo.WriteLine("\t\t\t\t\t<td style='width:500px; font-family:Calibri; font-size:18px;'>" + drLinha["Descricao"].ToString() + "</td>");
                    swArquivo.WriteLine("\t\t\t\t\t<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:18px;' align='right' rowspan='2'>" + Convert.ToDecimal(drLinha["PesoBruto"]).ToString("N3") + "&nbsp;</td>");
                    swArquivo.WriteLine("\t\t\t\t\t<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:18px;' align='right' rowspan='2'>" + Convert.ToDecimal(drLinha["PesoLiquido"]).ToString("N3") + "&nbsp;</td>");
                    swArquivo.WriteLine("\t\t\t\t\t<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:18px;' align='center' rowspan='2'>" + drLinha["medida"].ToString() + "</td>");
                    swArquivo.WriteLine("\t\t\t\t\t<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:18px; font-weight:bold' align='right' rowspan='2'>" + Convert.ToDecimal(drLinha["Quantidade"]).ToString("N3") + "&nbsp;</td>");
                    // For example, Quantidade 24 with fator 12 shows 2.000. N3 rounds the
                    // displayed value, so 10 with fator 3 shows 3.333.
                    if(fator > 1)
                        swArquivo.WriteLine("\t\t\t\t\t<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:18px; font-weight:bold' align='right' rowspan='2'>" + (Convert.ToDecimal(drLinha["Quantidade"]) / fator).ToString("N3") + "&nbsp;</td>");
                    swArquivo.WriteLine("\t\t\t\t</tr>");
                    swArquivo.WriteLine("\t\t\t\t<tr>");
                    swArquivo.WriteLine("\t\t\t\t\t<td style='font-family:Calibri; font-size:11px; border-bottom:1px solid black;'>" + "CÓDIGO: " + drLinha["Codigo"].ToString() + " | REFERÊNCIA: " + drLinha["Referencia"].ToString() + "</td>");
                    swArquivo.WriteLine("\t\t\t\t</tr>");
                    // These totals cover the whole load, not one record, and are only written once
                    // after the loop.
                    qtd += Convert.ToDecimal(drLinha["Quantidade"]);
                    pBruto += Convert.ToDecimal(drLinha["PesoBruto"]);
                    pLiquido += Convert.ToDecimal(drLinha["PesoLiquido"]);
                }
                swArquivo.WriteLine("\t\t\t</table><br />");
                swArquivo.WriteLine($"\t\t\t<table style='width:{w}px; border-collapse:collapse; border:2px solid black;'>");
                swArquivo.WriteLine("\t\t\t\t<tr>");
                // The label spans both rows of this table, so it sits beside the caption row and
                // the value row.
                swArquivo.WriteLine("\t\t\t\t\t<td style='width:500px; font-family:Calibri; font-size:18px;' align='right' rowspan='2'>" + "TOTAL DA CARGA →" + "&nbsp;</td>");
                swArquivo.WriteLine("\t\t\t\t\t<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>" + "PESO BRUTO" + "</td>");
                swArquivo.WriteLine("\t\t\t\t\t<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>" + "PESO LÍQUIDO" + "</td>");
                // Splitting the 200px quantity cell into two 150px cells adds the extra 100px that
                // w gains when fator is greater than 1.
                if (fator > 1)
                {
                    swArquivo.WriteLine("\t\t\t\t\t<td style='width:150px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>" + "QUANTIDADE" + "</td>");
                    swArquivo.WriteLine($"\t\t\t\t\t<td style='width:150px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>{medida} COM {fator}</td>");
                }
                else
                    swArquivo.WriteLine("\t\t\t\t\t<td style='width:200px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>" + "QUANTIDADE" + "</td>");
                swArquivo.WriteLine("\t\t\t\t</tr>");
                swArquivo.WriteLine("\t\t\t\t<tr>");
                swArquivo.WriteLine("\t\t\t\t\t<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:18px;' align='right'>" + pBruto.ToString("N3") + "&nbsp;</td>");
                swArquivo.WriteLine("\t\t\t\t\t<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:18px;' align='right'>" + pLiquido.ToString("N3") + "&nbsp;</td>");
                if (fator > 1)
                {
                    swArquivo.WriteLine("\t\t\t\t\t<td style='width:150px; border:1px solid black; font-family:Calibri; font-size:18px; font-weight:bold' align='right'>" + qtd.ToString("N3") + "&nbsp;" + "</td>");
                    // The total is divided once here. Because each row's quotient is rounded for
                    // display, the sum of the visible per-row values can differ slightly from this
                    // figure.
                    swArquivo.WriteLine("\t\t\t\t\t<td style='width:150px; border:1px solid black; font-family:Calibri; font-size:18px; font-weight:bold' align='right'>" + (qtd/fator).ToString("N3") + "&nbsp;" + "</td>");
                }
                else
                    swArquivo.WriteLine("\t\t\t\t\t<td style='width:200px; border:1px solid black; font-family:Calibri; font-size:18px; font-weight:bold' align='right'>" + qtd.ToString("N3") + "&nbsp;" + "</td>");
                swArquivo.WriteLine("\t\t\t\t</tr>");
                swArquivo.WriteLine("\t\t\t</table>");
                swArquivo.WriteLine("\t\t</body>");
                swArquivo.WriteLine("\t</center>");
                swArquivo.WriteLine("</html>");
                // The writer is closed before Abrir.HTML is called, so the complete confcarga.html
                // is on disk when its path is handed on.
                swArquivo.Close();
                Abrir.HTML(Application.StartupPath + @"\confcarga.html");
            }
        }

        #endregion
    }
}
