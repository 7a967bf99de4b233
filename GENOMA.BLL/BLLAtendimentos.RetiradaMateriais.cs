/*
 * Builds a printable materials-withdrawal sheet for one service record as an HTML file in the
 * application startup folder, then passes that file path to Auxiliar.Abrir.HTML.
 * ImprimirRetiradaMateriais writes five tables in a fixed order: the title, the issuing company
 * from the static Modelos.Util.EmitentePadrao, the customer and record header, the item list, and
 * a signature row naming Modelos.Util.UsuarioAtual. Each run overwrites the same file, so only the
 * latest printout remains on disk. The two other methods pass their argument to ObjAtend and
 * return its result.
 */
using System;
using System.Linq;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.DAL.Base.Classes;
namespace GENOMA.BLL
{
    public partial class BLLAtendimentos : BusinessBase<Atendimentos, DALAtendimentos>
    {
        /// <summary>
        /// Precondition: atend.Pessoa, atend.Endereco and atend.Itens must be non-null, and so must
        /// each item's Item, because their members are read directly while the markup is written.
        /// Values are concatenated into the HTML exactly as they come from the model.
        /// </summary>
        public void ImprimirRetiradaMateriais(Modelos.Atendimentos atend)
        {
            // The false argument makes the writer truncate an existing retirada.html instead of
            // appending to it, so the previous sheet is replaced rather than extended.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + @"\retirada.html", false);
            sw.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            // The record number becomes the page title, so each generated sheet is labelled with
            // its own service record.
            sw.WriteLine("<title>.:: " + atend.idAtendimento.ToString() + " ::.</title></head><body><center>");
            sw.WriteLine("<!-- PRIMEIRA TABELA COM TÍTULO DO ATENDIMENTO -->");
            sw.WriteLine("<table style='border-collapse: collapse; width:950px'>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='padding: 0px 0px 0px 0px; color:#000000; border-collapse: collapse;' rowspan='3' align='Center' width='950'>");
            sw.WriteLine("			<font face='Calibri' style='font-size:30px; font-weight:bold'>RETIRADA DE MATERIAIS</font>");
            sw.WriteLine("		</td>");
            sw.WriteLine("	</tr>");
            sw.WriteLine("</table>");
            sw.WriteLine("</br>");
            sw.WriteLine("<!-- SEGUNDA TABELA COM DADOS DA EMPRESA -->");
            sw.WriteLine("<table style='border-collapse: collapse; width:950px'>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='padding: 0px 4px 0px 4px; color:#000000; font-size:15px; border-collapse: collapse' rowspan='2' align='Left' width='200'>");
            // The src is relative, so the browser resolves logotipo.png against the folder that
            // holds retirada.html, which is the startup folder. If the image is absent there, the
            // alt text is shown instead.
            sw.WriteLine("			<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='190px' height='60px' />");
            sw.WriteLine("		</td>");
            sw.WriteLine("		<td style='padding: 4px 4px 0px 4px; color:#000000; font-size:14px; border-collapse: collapse' colspan='2' align='Left' width='750'>");
            // Company data comes from the shared static Modelos.Util.EmitentePadrao, not from
            // atend, so it reflects whichever issuer is current when the sheet is printed.
            sw.WriteLine("			<strong><font face='Calibri'>" + Modelos.Util.EmitentePadrao.RazaoSocial + "</font></strong><br>");
            sw.WriteLine("		</td>");
            sw.WriteLine("	</tr>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='padding: 0px 4px 4px 4px; color:#000000; font-size:15px; border-collapse: collapse' colspan='2' width='760'>");
            sw.WriteLine("			<font face='Calibri' style='font-size:12px'>" + Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + " - " + Modelos.Util.EmitentePadrao.Bairro + " - CEP " + Modelos.Util.EmitentePadrao.CEP + " - " + Modelos.Util.EmitentePadrao.Cidade + "/" + Modelos.Util.EmitentePadrao.idEstado + "</font><br>");
            sw.WriteLine("			<font face='Calibri' style='font-size:12px'>CNPJ: " + Modelos.Util.EmitentePadrao.CNPJ + " INSCRIÇÃO ESTADUAL: " + Modelos.Util.EmitentePadrao.IE + "</font><br>");
            sw.WriteLine("			<font face='Calibri' style='font-size:12px'>FONE: " + Modelos.Util.EmitentePadrao.Fone + " CELULAR: " + Modelos.Util.EmitentePadrao.Celular + " - Email:&nbsp;" + Modelos.Util.EmitentePadrao.Email + "</font>");
            sw.WriteLine("		</td>");
            sw.WriteLine("	</tr>");
            sw.WriteLine("</table>");
            sw.WriteLine("</br>");
            sw.WriteLine("<!-- TERCEIRA TABELA COM DADOS DO CLIENTE -->");
            sw.WriteLine("<table style='border-collapse: collapse; width:950px'>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border-collapse: collapse' width='750'>");
            // The left cell holds the customer block: the name, the auxiliary identifier with the
            // person code, the delivery address from atend.Endereco, and the documents and phone.
            sw.WriteLine("			<font face='Calibri' style='font-size:14px; font-weight:bold'>CLIENTE:&nbsp;" + atend.Pessoa.Nome + "</font><br>");
            sw.WriteLine("			<font face='Calibri' style='font-size:12px'>IDENTIFICADOR:&nbsp;" + atend.Pessoa.idAuxiliar.ToString() + "&nbsp;-&nbsp;CÓDIGO:&nbsp;" + atend.Pessoa.idPessoa.ToString() + "&nbsp;-&nbsp;EMAIL:&nbsp;" + atend.Pessoa.Email + "</font><br>");
            sw.WriteLine("			<font face='Calibri' style='font-size:12px'>ENDEREÇO:&nbsp;" + atend.Endereco.Logradouro + ", " + atend.Endereco.Numero + " - " + atend.Endereco.Bairro + " - " + atend.Endereco.Cidade + "/" + atend.Endereco.idUF + " - CEP: " + atend.Endereco.CEP + "</font><br>");
            sw.WriteLine("			<font face='Calibri' style='font-size:12px'>CPF/CNPJ:&nbsp;" + atend.Pessoa.CPFCNPJ + "&nbsp;-&nbsp;RG/IE:&nbsp;" + atend.Pessoa.IE + "&nbsp;-&nbsp;FONE:&nbsp;" + atend.Pessoa.TelefoneParaContato + "</font>");
            sw.WriteLine("		</td>");
            sw.WriteLine("		<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border-collapse: collapse;' width='200'>");
            // The right cell holds the record kind, its number, the opening time and the print
            // time. Both dates use the current culture's general short date-and-time format ("g").
            sw.WriteLine("			<font face='Calibri' style='font-size:14px; font-weight:bold'>" + atend.TipoExtenso + "</font><br>");
            sw.WriteLine("			<font face='Calibri' style='font-size:12px; font-weight:bold'>Número:&nbsp;" + atend.idAtendimento.ToString() + "</font><br>");
            sw.WriteLine("			<font face='Calibri' style='font-size:12px;'>Emissão:&nbsp;" + atend.Abertura.ToString("g") + "</font><br>");
            sw.WriteLine("			<font face='Calibri' style='font-size:12px;'>Impressão:&nbsp;" + DateTime.Now.ToString("g") + "</font><br>");
            sw.WriteLine("		</td>");
            sw.WriteLine("	</tr>");
            sw.WriteLine("</table>");
            sw.WriteLine("</br>");
            sw.WriteLine("<!-- QUARTA TABELA COM DADOS DOS PRODUTOS -->");
            // The item table has five columns whose widths, 150+150+500+50+100, add up to the
            // 950px table width. The title row spans all five columns through colspan.
            sw.WriteLine("<table style='border-collapse: collapse; border:1px solid #A9A9A9; width:950px'>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='padding: 2px 4px 2px 10px; font-weight:bold; font-size:15px; background:#A9A9A9;' colspan='5' align='Left' width='950'>");
            sw.WriteLine("			<font face='Calibri'>RELAÇÃO DE MATERIAIS</font>");
            sw.WriteLine("		</td>");
            sw.WriteLine("	</tr>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Center' width='150'>");
            sw.WriteLine("			<font face='Calibri'>Código</font>");
            sw.WriteLine("		</td>");
            sw.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Center' width='150'>");
            sw.WriteLine("			<font face='Calibri'>Localização</font>");
            sw.WriteLine("		</td>");
            sw.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Left' width='500'>");
            sw.WriteLine("			<font face='Calibri'>Descrição&nbsp;do&nbsp;Item</font>");
            sw.WriteLine("		</td>");
            sw.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Center' width='50'>");
            sw.WriteLine("			<font face='Calibri'>U.M.</font>");
            sw.WriteLine("		</td>");
            sw.WriteLine("		<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Right' width='100'>");
            sw.WriteLine("			<font face='Calibri'>Quantidade</font>");
            sw.WriteLine("		</td>");
            sw.WriteLine("	</tr>");
            // If any item has a changed quantity (QtdAlterada > 0), only those items are listed;
            // otherwise the whole Itens list is printed. For example, items with QtdAlterada 0, 3
            // and 0 print only the second item, while all zeros print all three.
            var itensAlterados = atend.Itens.Where(x => x.QtdAlterada > 0).ToList();
            if (itensAlterados == null || !itensAlterados.Any())
                itensAlterados = atend.Itens;

            foreach (var item in itensAlterados)
            {
                sw.WriteLine("	<tr>");
                sw.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Center' width='150'>");
                // The code column shows the line's barcode, while the location column comes from
                // the linked Item record.
                sw.WriteLine("			<font face='Calibri'>" + item.CodBarras + "</font>");
                sw.WriteLine("		</td>");
                sw.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Center' width='150'>");
                sw.WriteLine("			<font face='Calibri'>" + item.Item.LocalItem + "</font>");
                sw.WriteLine("		</td>");
                sw.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Left' width='500'>");
                sw.WriteLine("			<font face='Calibri'>" + item.Descricao + "</font>");
                // The extra-info line is written in a smaller font only when its text is
                // non-empty, so items without it keep a single-line cell.
                if (!string.IsNullOrEmpty(item.InfoAdicional))
                    sw.WriteLine("			<br><font face='Calibri' style='font-size:11px'>" + item.InfoAdicional + "</font>");
                sw.WriteLine("		</td>");
                sw.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Center' width='50'>");
                sw.WriteLine("			<font face='Calibri'>" + item.idMedida + "</font>");
                sw.WriteLine("		</td>");
                sw.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #A9A9A9;' align='Right' width='100'>");
                // The quantity shown is QtdAlterada when it is positive, otherwise Quantidade. It
                // is formatted with three decimals in the current culture and ",000" is then
                // removed. With a comma decimal separator, 5 prints as "5,000" and then "5", while
                // 2.5 stays "2,500".
                sw.WriteLine("			<font face='Calibri'>" + (item.QtdAlterada > 0 ? item.QtdAlterada : item.Quantidade).ToString("N3").Replace(",000", "") + "</font>");
                sw.WriteLine("		</td>");
                sw.WriteLine("	</tr>");
            }
            sw.WriteLine("</table>");
            sw.WriteLine("<!-- QUINTA TABELA COM ATENDENTE E TOTAL -->");
            sw.WriteLine("</br></br></br>");
            // The signature row puts the attendant's name on the left. Two cells with a top border
            // follow as signature lines for the stock clerk and for the person collecting the
            // goods, separated by a 20px spacer cell.
            sw.WriteLine("<table style='border-collapse: collapse; border:1px; width:950px'>");
            sw.WriteLine("	<tr>");
            sw.WriteLine("		<td style='padding: 2px 4px 2px 4px;' width='300'>");
            sw.WriteLine("			<font face='Calibri' style='font-size:14px; font-weight:bold'>ATENDENTE:</font>");
            sw.WriteLine("			<font face='Calibri' style='font-size:12px'>" + Modelos.Util.UsuarioAtual.Nome + "</font>");
            sw.WriteLine("		</td>");
            sw.WriteLine("		<td style='border-collapse: collapse; border-top:1px solid #000000; padding: 2px 4px 2px 4px;' align='center' width='315'>");
            sw.WriteLine("			<font face='Calibri' style='font-size:12px'>ESTOQUISTA/CONFERENTE</font>");
            sw.WriteLine("		</td>");
            sw.WriteLine("		<td width='20'></td>");
            sw.WriteLine("		<td style='border-collapse: collapse; border-top:1px solid #000000; padding: 2px 4px 2px 4px;' align='center' width='315'>");
            sw.WriteLine("			<font face='Calibri' style='font-size:12px'>RESPONSÁVEL PELA RETIRADA</font>");
            sw.WriteLine("		</td>		");
            sw.WriteLine("	</tr>");
            sw.WriteLine("</table>");
            sw.WriteLine("</body></html>");
            // Closing the writer flushes the buffered text to disk. This must happen before the
            // path is handed on, or the page could be read incomplete.
            sw.Close();
            sw.Dispose();
            //Exibir o relatório pronto
            Auxiliar.Abrir.HTML(System.Windows.Forms.Application.StartupPath + @"\retirada.html");
        }
        /// <summary>
        /// Passes the item to ObjAtend.AlterarStatus and returns its boolean unchanged; no
        /// validation happens at this layer.
        /// </summary>
        public bool AlterarStatus(AtendimentosItens atendItem)
        {
            return ObjAtend.AlterarStatus(atendItem);
        }
        /// <summary>
        /// Forwards the whole record to ObjAtend.AnotarIdentificacao and returns its boolean
        /// unchanged, with no checks here.
        /// </summary>
        public bool AnotarIdentificacao(Atendimentos atend)
        {
            return ObjAtend.AnotarIdentificacao(atend);
        }
    }
}
