/*
 * Builds a printable item-check report for one atendimento as an HTML page, writes it to a fixed
 * file in the application's startup folder and then opens that file. The method loads the
 * atendimento, its client and the client's chosen address, then the item list, which it narrows by
 * the forma argument. It writes the page top to bottom: title, issuer data from EmitentePadrao,
 * client and document data, then the item table, and finally a footer. Font sizes come from
 * Config.AtendFontSize, and the writer has to be closed before the file is opened.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;

namespace GENOMA.BLL {
	/// <summary>Classe BLL de <see cref="Atendimentos"/>; representa a camada de lógica de negócios da entidade Atendimentos (atendimentos).</summary>
	public partial class BLLAtendimentos : BusinessBase<Atendimentos, DALAtendimentos> {

		/// <summary>Funcao responsavel por imprimir a conferência dos itens de um atendimento. 
        /// O parametro "forma" contém 0 para listar os itens não conferidos, 1 para os já conferidos e outro valor para todos.</summary>
		public void ImprimirConfItens(long idAtendimento, int forma) {

			// Runs before any HTML is written. The page later loads logotipo.png through a
			// relative path, which resolves against the folder the HTML file is written to.
			BLLGeral.AtualizarLogoTipo();

			// The atendimento supplies the client id, the address id, the type text and the dates
			// used further down.
			Atendimentos ObjAtendimento = Exibir(idAtendimento);
			// The person record provides the fallback client name, identifiers, email, CPF/CNPJ,
			// IE and the three phone numbers.
			var Pessoa = ObjPessoa.Exibir(ObjAtendimento.idPessoa);
			// Stays null when the client has no matching address. Later steps then use Pessoa.Nome
			// as the client name, skip the address line and print an empty RG/IE.
			Enderecos enderecoCliente = null;

			enderecoCliente = ObjPessoa.ExibirEndereco(ObjAtendimento.idPessoa, ObjAtendimento.idEndereco);

			// The full item list is loaded once and filtered in memory, so forma never changes
			// what is fetched.
			var lstItens = ListaAtendItens(idAtendimento);

			// Without a matching branch, listItens keeps the whole list. For example, forma = 2 or
			// -1 prints every item, checked or not.
			var listItens = lstItens;
			if (forma == 0)
				listItens = lstItens.Where(x => x.Conferido == false).ToList();
			else if (forma == 1)
				listItens = lstItens.Where(x => x.Conferido == true).ToList();


			// Total de linhas de itens (exceto tipo 9)
			int totLinhas = listItens.Count(x => x.Tipo != 9);

			// Passing false overwrites the file, so each run replaces the previous report of the
			// same name.
			StreamWriter relatHTML = new StreamWriter(Application.StartupPath + "\\relatconfitens.html", false);

			// Each size follows the same rule: "P" picks the smallest value, "M" the middle one,
			// and any other value (including null) the largest. For example, with "M" fonte1x is
			// 11, fonte2x is 16, fonte3x is 14 and fonte35 is 15.
			string fonte1x = Config.AtendFontSize == "P" ? "09" : Config.AtendFontSize == "M" ? "11" : "13";
			string fonte2x = Config.AtendFontSize == "P" ? "14" : Config.AtendFontSize == "M" ? "16" : "18";
			string fonte3x = Config.AtendFontSize == "P" ? "12" : Config.AtendFontSize == "M" ? "14" : "16";
			string fonte35 = Config.AtendFontSize == "P" ? "13" : Config.AtendFontSize == "M" ? "15" : "17";
			string fonte4y = Config.AtendFontSize == "P" ? "20" : Config.AtendFontSize == "M" ? "22" : "24";
			string fontes5 = Config.AtendFontSize == "P" ? "07" : Config.AtendFontSize == "M" ? "09" : "11";

			//Inicializa processo de impressão, abre arquivo HTML
			relatHTML.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
			// The atendimento number in the title is what identifies the browser tab or window.
			relatHTML.WriteLine("<title>.:: CONFERENCIA " + ObjAtendimento.idAtendimento + " ::.</title></head><body><center>");

			relatHTML.WriteLine("<!-- PRIMEIRA TABELA COM TÍTULO DO ATENDIMENTO -->");
			relatHTML.WriteLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
			relatHTML.WriteLine("	<tr>");
			// The title cell takes the full 950px when EmitentePadrao.ISO is null and 750px
			// otherwise.
			relatHTML.WriteLine("		<td style='padding: 0px 0px 0px 0px; color:#000000; border-collapse: collapse; border:1px solid #000000;' rowspan='3' align='Center' width='" + (EmitentePadrao.ISO == null ? "950" : "750") + "'>");
			relatHTML.WriteLine("			<font face='Calibri' style='font-size:30px; font-weight:bold'>CONFERÊNCIA DE ITENS</font>");
			relatHTML.WriteLine("		</td>");
			relatHTML.WriteLine("	</tr>");

			relatHTML.WriteLine("<!-- SEGUNDA TABELA COM DADOS DA EMPRESA -->");
			// The logo cell is 200px wide and the two issuer cells span 760px, which adds up to
			// this table's 960px width.
			relatHTML.WriteLine("<table style='border-collapse: collapse; border:1px solid #000000; width:960px'>");
			relatHTML.WriteLine("	<tr>");
			relatHTML.WriteLine("		<td style='padding: 0px 4px 0px 4px; color:#000000; font-size:15px; border-collapse: collapse' rowspan='2' align='Left' width='200'>");
			// If logotipo.png is not beside the HTML file, the alt text is shown in place of the
			// image.
			relatHTML.WriteLine("			<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='190px' height='60px' />");
			relatHTML.WriteLine("		</td>");
			relatHTML.WriteLine("		<td style='padding: 4px 4px 0px 4px; color:#000000; font-size:" + fonte2x + "px; border-collapse: collapse' colspan='2' align='Left' width='760'>");
			relatHTML.WriteLine("			<strong><font face='Calibri'>" + EmitentePadrao.RazaoSocial + "</font></strong><br>");
			relatHTML.WriteLine("		</td>");
			relatHTML.WriteLine("	</tr>");
			relatHTML.WriteLine("	<tr>");
			relatHTML.WriteLine("		<td style='padding: 0px 4px 4px 4px; color:#000000; font-size:15px; border-collapse: collapse' colspan='2' width='760'>");
			relatHTML.WriteLine("			<font face='Calibri' style='font-size:" + fonte3x + "px'>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + " - " + EmitentePadrao.Bairro + " - CEP " + EmitentePadrao.CEP + " - " + EmitentePadrao.Cidade + "/" + EmitentePadrao.idEstado + "</font><br>");
			// "ISENTO" is printed only when IEIsento is true; in every other case the IE value is
			// printed as stored.
			relatHTML.WriteLine("			<font face='Calibri' style='font-size:" + fonte3x + "px'>CNPJ: " + EmitentePadrao.CNPJ + " INSCRIÇÃO ESTADUAL: " + (EmitentePadrao.IEIsento == true ? "ISENTO" : EmitentePadrao.IE) + "</font><br>");
			relatHTML.WriteLine("			<font face='Calibri' style='font-size:" + fonte3x + "px'>FONE: " + EmitentePadrao.Fone + "  CELULAR: " + EmitentePadrao.Celular + " - Email:&nbsp;" + EmitentePadrao.Email + "</font>");
			relatHTML.WriteLine("		</td>");
			relatHTML.WriteLine("	</tr>");
			relatHTML.WriteLine("</table>");

			relatHTML.WriteLine("<!-- TERCEIRA TABELA COM DADOS DO CLIENTE -->");
			relatHTML.WriteLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
			relatHTML.WriteLine("	<tr>");
			relatHTML.WriteLine("		<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border-collapse: collapse' width='750'>");
			// The name stored on the address (NomeCF) wins over the person's own name whenever an
			// address was found.
			var nomeCliente = enderecoCliente != null ? enderecoCliente.NomeCF : Pessoa.Nome;
			relatHTML.WriteLine("			<font face='Calibri' style='font-size:" + fonte2x + "px; font-weight:bold'>CLIENTE:&nbsp;" + nomeCliente + "</font><br>");
			// Both identifiers are printed: the auxiliary id (idAuxiliar) and the internal person
			// code (idPessoa).
			relatHTML.WriteLine("			<font face='Calibri' style='font-size:" + fonte3x + "px'>IDENTIFICADOR:&nbsp;" + Pessoa.idAuxiliar.ToString() + "&nbsp;-&nbsp;CÓDIGO:&nbsp;" + Pessoa.idPessoa.ToString() + "&nbsp;-&nbsp;EMAIL:&nbsp;" + Pessoa.Email + "</font><br>");
			if (enderecoCliente != null)
				relatHTML.WriteLine("			<font face='Calibri' style='font-size:" + fonte3x + "px'>ENDEREÇO:&nbsp;" + enderecoCliente.Extenso + "</font><br>");

			//Carrega CPF/CNPJ
			var CPFCNPJ = Pessoa.CPFCNPJ;

			//Carrega RG/IE
			string RGIE = string.Empty;
			// With an address, the address IE is used only when the address Tipo is not "U" and
			// the IE is not blank. For example, Tipo "U" or a blank IE falls back to Pessoa.IE.
			if (enderecoCliente != null)
				RGIE = enderecoCliente.Tipo != "U" && !string.IsNullOrWhiteSpace(enderecoCliente.IE) ? enderecoCliente.IE : Pessoa.IE;

			//Carrega Telefone
			var fone = Pessoa.TelefoneRes;
			// Residential, commercial and mobile numbers are all printed. An empty one leaves only
			// its separating spaces behind.
			var fone2 = Pessoa.TelefoneCom;
			var fone3 = Pessoa.Celular;

			// Values go into the markup exactly as stored, with no HTML encoding.
			relatHTML.WriteLine("			<font face='Calibri' style='font-size:" + fonte3x + "px'>CPF/CNPJ:&nbsp;" + CPFCNPJ + "&nbsp;-&nbsp;RG/IE:&nbsp;" + RGIE + "&nbsp;-&nbsp;FONE:&nbsp;" + fone + "&nbsp;&nbsp;" + fone2 + "&nbsp;&nbsp;" + fone3 + "</font>");
			relatHTML.WriteLine("		</td>");
			relatHTML.WriteLine("		<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border-collapse: collapse;' width='200'>");
			// The right-hand cell stacks four lines: atendimento type, number, emission time and
			// print time.
			relatHTML.WriteLine("			<font face='Calibri' style='font-size:" + fonte2x + "px; font-weight:bold'>" + ObjAtendimento.TipoExtenso + "</font><br>");
			relatHTML.WriteLine("			<font face='Calibri' style='font-size:" + fonte3x + "px; font-weight:bold'>Número:&nbsp;" + ObjAtendimento.idAtendimento.ToString() + "</font><br>");
			
			// The two dates are compared as short date strings, so only the day matters, not the
			// time of day.
			if (ObjAtendimento.Abertura.ToShortDateString() != ObjAtendimento.Ocorrencia.ToShortDateString()) {
				// When the days differ, the day shown is Ocorrencia's and the time is Abertura's.
				// For example, an Ocorrencia one day before an Abertura at 14:30 prints
				// Ocorrencia's date followed by 14:30.
				relatHTML.WriteLine("			<font face='Calibri' style='font-size:" + fonte3x + "px;'>Emissão:&nbsp;" + ObjAtendimento.Ocorrencia.ToString("d") + " " + ObjAtendimento.Abertura.ToShortTimeString() + "</font><br>");
			} else {
				// When both fall on the same day, Abertura alone gives the date and the time in
				// the general short format.
				relatHTML.WriteLine("			<font face='Calibri' style='font-size:" + fonte3x + "px;'>Emissão:&nbsp;" + ObjAtendimento.Abertura.ToString("g") + "</font><br>");
			}
			// Uses the current clock and culture, so the same atendimento prints a different time
			// on every run.
			relatHTML.WriteLine("			<font face='Calibri' style='font-size:" + fonte3x + "px;'>Impressão:&nbsp;" + DateTime.Now.ToString("g") + "</font><br>");
			relatHTML.WriteLine("		</td>");
			relatHTML.WriteLine("	</tr>");
			relatHTML.WriteLine("</table>");

			// Uses the count taken before the writer was opened. When the filter leaves no
			// printable lines (for example forma = 1 with nothing checked yet), the whole item
			// table is omitted and the page goes straight to the footer.
			if (totLinhas > 0) {
				relatHTML.WriteLine("			<!-- TABELA COM DADOS DOS PRODUTOS -->");
				relatHTML.WriteLine("			<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
				relatHTML.WriteLine("				<tr>");
				// colspan='5' matches the five columns below: code, location, description,
				// quantity and unit.
				relatHTML.WriteLine("					<td style='padding: 2px 4px 2px 10px; font-weight:bold; font-size:" + fonte35 + "px; background:#A9A9A9;' colspan='5' align='Left' width='950'>");
				relatHTML.WriteLine("						<font face='Calibri'>RELAÇÃO DE ITENS</font>");
				relatHTML.WriteLine("					</td>");
				relatHTML.WriteLine("				</tr>");
				relatHTML.WriteLine("				<tr>");
				relatHTML.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fonte35 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='150'>");
				relatHTML.WriteLine("						<font face='Calibri'>Código</font>");
				relatHTML.WriteLine("					</td>");
				relatHTML.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fonte35 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='150'>");
				relatHTML.WriteLine("						<font face='Calibri'>Localização</font>");
				relatHTML.WriteLine("					</td>");
				relatHTML.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fonte35 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='500'>");
				relatHTML.WriteLine("						<font face='Calibri'>Descrição&nbsp;do&nbsp;Item</font>");
				relatHTML.WriteLine("					</td>");
				relatHTML.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fonte35 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='100'>");
				relatHTML.WriteLine("						<font face='Calibri'>Quant.</font>");
				relatHTML.WriteLine("					</td>");
				relatHTML.WriteLine("					<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + fonte35 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='50'>");
				relatHTML.WriteLine("						<font face='Calibri'>U.M.</font>");
				relatHTML.WriteLine("					</td>");
				relatHTML.WriteLine("				</tr>");
				foreach (AtendimentosItens item in listItens) {
					// Type 9 lines are skipped here, matching the exclusion used to compute
					// totLinhas.
					if (item.Tipo != 9) {
						decimal quantidade = item.Quantidade;

						relatHTML.WriteLine("	<tr>");
						relatHTML.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fonte35 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='150'>");
						// The code column shows the barcode stored on the item line, not an
						// internal id.
						relatHTML.WriteLine("			<font face='Calibri'>" + item.CodBarras + "</font>");
						relatHTML.WriteLine("		</td>");
						relatHTML.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fonte35 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='150'>");
						// The location comes from the linked Item record rather than from the
						// atendimento line itself.
						relatHTML.WriteLine("			<font face='Calibri'>" + item.Item.LocalItem + "</font>");
						relatHTML.WriteLine("		</td>");
						relatHTML.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fonte35 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='500'>");
						// Cancelled lines are not filtered out; they are listed with a "
						// (CANCELADO)" suffix.
						relatHTML.WriteLine("			<font face='Calibri'>" + item.Descricao + (item.Cancelado ? " (CANCELADO)" : string.Empty) + "</font>");
						if (!string.IsNullOrWhiteSpace(item.InfoAdicional))
							relatHTML.WriteLine("			<br><font face='Calibri' style='font-size:" + fonte1x + "px'>" + item.InfoAdicional + "</font>");
						relatHTML.WriteLine("		</td>");
						relatHTML.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fonte35 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='100'>");
						// "N3" always shows three decimals, using the current culture's
						// separators. For example, 2 prints as 2.000 or 2,000 depending on the
						// culture.
						relatHTML.WriteLine("			<font face='Calibri'>" + quantidade.ToString("N3") + "</font>");
						relatHTML.WriteLine("		</td>");
						relatHTML.WriteLine("		<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + fonte35 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='50'>");
						// The unit column prints idMedida as stored.
						relatHTML.WriteLine("			<font face='Calibri'>" + item.idMedida + "</font>");
						relatHTML.WriteLine("		</td>");
					}
				}

				// This closes the item table that was opened only inside the totLinhas check.
				relatHTML.WriteLine("</table>");

			}


			//Imprime Rodape Da Nota
			relatHTML.WriteLine("<!-- RODAPÉ -->");
			relatHTML.WriteLine("<br/>");
			// The footer repeats the current date and time in long format, next to the issuer's
			// short name (Apelido).
			relatHTML.WriteLine("<font face='Calibri' style='font-size:10px'>" + EmitentePadrao.Apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
			relatHTML.WriteLine("</body></html>");

			//Fecha arquivo HTML
			relatHTML.Close();
			// Closing before the next call flushes everything to disk, so the page that gets
			// opened is complete.
			relatHTML.Dispose();

			//Mostra arquivo HTML
			Auxiliar.Abrir.HTML(Application.StartupPath + "\\relatconfitens.html");
		}
	}
}
