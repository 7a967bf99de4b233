/*
 * Records and looks up recipient-manifestation events through one shared DALMDe, and prints the
 * events for one access key as an HTML page. ImprimirMDe loads the events by key and stops when
 * there are none. It then reads the matching fiscal document and the default emitter held in
 * Modelos.Util.EmitentePadrao, and writes four 800-pixel tables to MDe.html in the application
 * folder. Finally it opens that file through the shell and, when a target path is given, converts
 * it to PDF. Any failure in the print path reaches the caller as a new Exception that carries only
 * the original message.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using Auxiliar;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static GENOMA.Modelos.Util;

namespace GENOMA.BLL
{
    public class BLLMDe
    {
        /// <summary>
        /// One DALMDe is created with each BLLMDe and reused by all of its methods, including the
        /// event lookup that ImprimirMDe makes through ExibirPorChave.
        /// </summary>
        private readonly DALMDe ObjDalMDe = new DALMDe();

        /// <summary>
        /// Hands the event to the DAL unchanged; nothing is validated at this layer.
        /// </summary>
        public void Incluir(MDe mde) => ObjDalMDe.Incluir(mde);

        public void Excluir(long idMDe)
        {
            ObjDalMDe.Excluir(idMDe);
        }
        /// <summary>
        /// Both lookups call the same DALMDe.Exibir and differ only in the named argument they
        /// supply: the access key here, the fiscal document id below.
        /// </summary>
        public List<MDe> ExibirPorChave(string chave) => ObjDalMDe.Exibir(chave: chave);

        public List<MDe> ExibirPorIdDFiscal(long iddfiscal) => ObjDalMDe.Exibir(iddfiscal:iddfiscal);


        /// <summary>
        /// Builds the printable page for the access key ChaveNFe and shows it. It also writes a PDF
        /// copy to pathMDePDF when that string is not null or empty. The HTML file is rewritten on
        /// every call, so two prints in a row leave only the latest page on disk.
        /// </summary>
        public void ImprimirMDe(string ChaveNFe, string pathMDePDF)
        {
            try
            {
                // Runs before any HTML is written. The page refers to logotipo.png by a relative
                // path, which a browser resolves against the folder of MDe.html.
                BLLGeral.AtualizarLogoTipo();

                var eventos = ExibirPorChave(ChaveNFe);

                // A null result and an empty list are both rejected, so the event table below
                // always has at least one data row.
                if (!(eventos != null && eventos.Any()))
                    throw new Exception("Não há manifesto do destinatário para o documento selecionado.");

                // The ChaveNFe object supplies the Modelo, Serie, Numero and Emissao values
                // printed in the first table; the emitter table depends instead on the stored
                // document read next.
                var objChave = new ChaveNFe(ChaveNFe);
                var dalDF = new DALDocumentosFiscais();
                // Can yield null, or a record without a positive id, when the key is not stored
                // locally. In that case only the second table is left out and the rest of the page
                // is still produced.
                var docFiscal = dalDF.Exibir(ChaveNFe);

                // The page lives in Application.StartupPath, and the false argument truncates any
                // earlier MDe.html instead of appending to it.
                string mydocpath = Path.Combine(Application.StartupPath, "MDe.html");
                StreamWriter Escrever = new StreamWriter(mydocpath, false);

                // StreamWriter writes UTF-8 by default, which matches the charset declared in this
                // meta tag, so accented labels such as MANIFESTAÇÃO display correctly.
                Escrever.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                Escrever.WriteLine("<title>.::MD-e::.</title>");
                Escrever.WriteLine("<style type= 'text/css'> style4 {font-size: 16px;font-weight: bold;}.style6 {font-size: 16} .style7 {font-size: 16px} .style{color: #DCDCDC} </style> </head><body><center>");
                Escrever.WriteLine("<!-- PRIMEIRA TABELA COM DADOS DA EMPRESA -->");
                // First table: the company block sits on the left, and the title, key, key
                // rendering and document data sit on the right, all inside an 800-pixel frame.
                Escrever.WriteLine("<table style='border-collapse: collapse; border:1px solid #000000; width:800px'>");
                Escrever.WriteLine("	<tr>");
                // rowspan 3 keeps the logo and company block beside the title, key and rendering
                // rows, and colspan 2 with width 400 makes it fill the left half.
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border-collapse: collapse' rowspan='3' colspan='2' align='Center' width='400'>");
                Escrever.WriteLine("			<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='191px' height='60px' /><br>");
                // The company block comes from Modelos.Util.EmitentePadrao, the same default
                // emitter that later fills the recipient table.
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:14px'>" + Modelos.Util.EmitentePadrao.RazaoSocial + "</font></strong><br>");
                Escrever.WriteLine("			<font face='Calibri' style='font-size:11px'>" + Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + "</font><br>");
                Escrever.WriteLine("			<font face='Calibri' style='font-size:11px'>" + Modelos.Util.EmitentePadrao.Bairro + " - CEP " + Modelos.Util.EmitentePadrao.CEP + " - " + Modelos.Util.EmitentePadrao.Cidade + "/" + Modelos.Util.EmitentePadrao.idEstado + "</font><br>");
                Escrever.WriteLine("			<font face='Calibri' style='font-size:11px'>FONE: " + Modelos.Util.EmitentePadrao.Fone + "</font>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='4' align='Center' width='400'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:22px'>MD-e</font><br>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:16px'>MANIFESTAÇÃO DO DESTINATÁRIO ELETRÔNICA</font><br>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("	</tr>");
                Escrever.WriteLine("	<tr>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='4' align='Center' width='400'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:13px'>CHAVE DA NF-e:</font></strong><br>");
                // The key is written verbatim here, and again through Converter.toCodBarrasHTML in
                // the next row.
                Escrever.WriteLine("			<font face='Calibri' style='font-size:14px'>" + ChaveNFe + "</font>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("	</tr>");
                Escrever.WriteLine("	<tr>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='4' align='Center' width='400'>");
                // Whatever markup Converter.toCodBarrasHTML returns is inserted as is inside the
                // cell.
                Escrever.WriteLine("			<strong><font face='Calibri'>" + Converter.toCodBarrasHTML(ChaveNFe) + "</font></strong><br>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("	</tr>");
                // Bottom row of six cells: 200 + 200 + 100 + 100 + 100 + 100 = 800 pixels,
                // matching the table width.
                Escrever.WriteLine("	<tr>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='200'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>INSCRIÇÃO ESTADUAL:</font></strong><br>");
                Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + Modelos.Util.EmitentePadrao.IE + "</font>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='200'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>CNPJ:</font></strong><br>");
                Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + Modelos.Util.EmitentePadrao.CNPJ + "</font>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='100'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>MODELO:</font></strong><br>");
                Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + objChave.Modelo + "</font>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='100'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>SÉRIE:</font></strong><br>");
                Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + objChave.Serie + "</font>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='100'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>Nº DA NF-e:</font></strong><br>");
                Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + objChave.Numero + "</font>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='100'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>EMISSÃO NF-e:</font></strong><br>");
                // Only the year and month are known here. The first two characters of Emissao give
                // the year past 2000, the next two give the month, and the day is fixed at 1, so
                // Emissao 2305 yields 1 May 2023. A value shorter than four characters, or one
                // with non-digits, throws, and the catch at the end turns that into the method's
                // exception.
                DateTime dt = new DateTime(2000 + Convert.ToInt32(objChave.Emissao.Substring(0, 2)), Convert.ToInt32(objChave.Emissao.Substring(2, 2)), 1);
                // In a custom date format D and E are not specifiers, so DE is copied literally.
                // The month name follows the current culture; under pt-BR the May example prints
                // as MAIO DE 2023 after ToUpper.
                string dtExtenso = dt.ToString("MMMM DE yyyy").ToUpper();
                Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + dtExtenso + "</font>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("	</tr>");
                Escrever.WriteLine("</table>");

                // The emitter table needs a locally stored document; without one, the page goes
                // straight from the first table to the recipient table.
                if (docFiscal != null && docFiscal.idDFiscal > 0)
                {
                    Escrever.WriteLine("<!-- SEGUNDA TABELA COM DADOS DO EMITENTE DA NOTA -->");
                    // Both party tables use an eight-column grid of 100 pixels. The header row's
                    // label cell plus seven empty 100-pixel cells set that grid, and each later
                    // row fills it exactly, as 6 + 2, 5 + 2 + 1 and 4 + 2 + 2 columns.
                    Escrever.WriteLine("<table style='border-collapse: collapse; width:800px'>");
                    Escrever.WriteLine("	<tr>");
                    Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border-collapse: collapse;' align='Left' width='100'>");
                    Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>EMITENTE:</font></strong>");
                    Escrever.WriteLine("		</td>");
                    Escrever.WriteLine("		<td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td>");
                    Escrever.WriteLine("	</tr>");
                    Escrever.WriteLine("	<tr>");
                    Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='6' align='Left' width='600'>");
                    Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>NOME/RAZÃO SOCIAL:</font></strong><br>");
                    // The name, document number, address, phone and state registration in this
                    // table come from the stored fiscal document, not from the default emitter.
                    Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + docFiscal.Nome + "</font>");
                    Escrever.WriteLine("		</td>");
                    Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                    Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>CPF/CNPJ:</font></strong><br>");
                    Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + docFiscal.CPFCNPJ + "</font>");
                    Escrever.WriteLine("		</td>");
                    Escrever.WriteLine("	</tr>");
                    Escrever.WriteLine("	<tr>");
                    Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='5' align='Left' width='500'>");
                    Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>ENDEREÇO:</font></strong><br>");
                    Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + docFiscal.Logradouro + ", " + docFiscal.NumEndereco + "</font>");
                    Escrever.WriteLine("		</td>");
                    Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                    Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>BAIRRO:</font></strong><br>");
                    Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + docFiscal.Bairro + "</font>");
                    Escrever.WriteLine("		</td>");
                    Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Left' width='100'>");
                    Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>CEP:</font></strong><br>");
                    Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + docFiscal.Cep + "</font>");
                    Escrever.WriteLine("		</td>		");
                    Escrever.WriteLine("	</tr>	");
                    Escrever.WriteLine("	<tr>");
                    Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='4' align='Left' width='400'>");
                    Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>MUNICÍPIO/UF:</font></strong><br>");
                    Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + docFiscal.Cidade + "/" + docFiscal.UF + "</font>");
                    Escrever.WriteLine("		</td>");
                    Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                    Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>TELEFONE:</font></strong><br>");
                    Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + docFiscal.Telefone + "</font>");
                    Escrever.WriteLine("		</td>");
                    Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                    Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>INSCRIÇÃO ESTADUAL:</font></strong><br>");
                    // A null or empty IE on the stored document prints as ISENTO, whereas the
                    // recipient table below picks the same label from the IEIsento flag.
                    Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + (string.IsNullOrEmpty(docFiscal.IE) ? "ISENTO" : docFiscal.IE) + "</font>");
                    Escrever.WriteLine("		</td>		");
                    Escrever.WriteLine("	</tr>	");
                    Escrever.WriteLine("</table>");
                }

                // The recipient table repeats the emitter layout, but every value in it is read
                // from Modelos.Util.EmitentePadrao, so it shows the company configured in this
                // program. It is written whether or not the document was found.
                Escrever.WriteLine("<!-- TERCEIRA TABELA COM DADOS DO DESTINATÁRIO DA NOTA -->");
                Escrever.WriteLine("<table style='border-collapse: collapse; width:800px'>");
                Escrever.WriteLine("	<tr>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border-collapse: collapse;' align='Left' width='100'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>DESTINATÁRIO:</font></strong>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("		<td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td>");
                Escrever.WriteLine("	</tr>");
                Escrever.WriteLine("	<tr>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='6' align='Left' width='600'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>NOME/RAZÃO SOCIAL:</font></strong><br>");
                Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + Modelos.Util.EmitentePadrao.RazaoSocial + "</font>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>CNPJ:</font></strong><br>");
                Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + Modelos.Util.EmitentePadrao.CNPJ + "</font>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("	</tr>");
                Escrever.WriteLine("	<tr>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='5' align='Left' width='500'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>ENDEREÇO:</font></strong><br>");
                Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + "</font>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>BAIRRO:</font></strong><br>");
                Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + Modelos.Util.EmitentePadrao.Bairro + "</font>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Left' width='100'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>CEP:</font></strong><br>");
                Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + Modelos.Util.EmitentePadrao.CEP + "</font>");
                Escrever.WriteLine("		</td>		");
                Escrever.WriteLine("	</tr>	");
                Escrever.WriteLine("	<tr>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='4' align='Left' width='400'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>MUNICÍPIO/UF:</font></strong><br>");
                Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + Modelos.Util.EmitentePadrao.Cidade + "/" + Modelos.Util.EmitentePadrao.idEstado + "</font>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>TELEFONE:</font></strong><br>");
                Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + Modelos.Util.EmitentePadrao.Fone + "</font>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>INSCRIÇÃO ESTADUAL:</font></strong><br>");
                // Here ISENTO is chosen from the IEIsento flag, so a filled IE is not shown
                // whenever that flag is set.
                Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + (Modelos.Util.EmitentePadrao.IEIsento ? "ISENTO" : Modelos.Util.EmitentePadrao.IE) + "</font>");
                Escrever.WriteLine("		</td>		");
                Escrever.WriteLine("	</tr>	");
                Escrever.WriteLine("</table>");

                // Event table: four columns of 110 + 120 + 220 + 350 = 800 pixels, for protocol,
                // date and time, description and justification.
                Escrever.WriteLine("<!-- QUARTA TABELA COM ASSUNTO DA MDe -->");
                Escrever.WriteLine("<table style='border-collapse: collapse; width:800px'>");
                Escrever.WriteLine("	<tr>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border-collapse: collapse;' colspan='4' align='Left' width='800'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>EVENTOS:</font></strong>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("	</tr>");
                Escrever.WriteLine("	<tr>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='110'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>PROTOCOLO</font></strong>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='120'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>DATA E HORA</font></strong>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='220'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>DESCRIÇÃO</font></strong>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='350'>");
                Escrever.WriteLine("			<strong><font face='Calibri' style='font-size:11px'>JUSTIFICATIVA</font></strong>");
                Escrever.WriteLine("		</td>");
                Escrever.WriteLine("	</tr>");
                // One row per event, in the order ExibirPorChave returned them; the check at the
                // top guarantees the list is non-empty.
                foreach (var item in eventos)
                {
                    Escrever.WriteLine("	<tr>");
                    Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='110'>");
                    Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + item.Protocolo + "</font>");
                    Escrever.WriteLine("		</td>");
                    Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='120'>");
                    // The registration moment goes through Convert.ToDateTime and is printed in
                    // the general G pattern of the current culture, for instance 15/05/2023
                    // 14:30:00 under pt-BR.
                    Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + Convert.ToDateTime(item.dhRegEvento).ToString("G") + "</font>");
                    Escrever.WriteLine("		</td>");
                    Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Left' width='220'>");
                    // The event code and its description are joined with a dash, as Evento -
                    // DescricaoEvento.
                    Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + item.Evento.ToString() + " - " + item.DescricaoEvento + "</font>");
                    Escrever.WriteLine("		</td>");
                    Escrever.WriteLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Left' width='350'>");
                    // A null or empty justification is replaced by a sentence saying the event
                    // needs none, so the last column is never blank.
                    if(!string.IsNullOrEmpty(item.Justificativa))
                        Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>" + item.Justificativa + "</font>");
                    else
                        Escrever.WriteLine("			<font face='Calibri' style='font-size:12px'>Evento " + item.Evento.ToString() + " não requer justificativa.</font>");
                    Escrever.WriteLine("		</td>");
                    Escrever.WriteLine("	</tr>");
                }
                Escrever.WriteLine("</table>");
                Escrever.WriteLine("</body></html>");
                // Closing flushes the buffered text to disk. This must happen before the shell
                // opens the file and before HtmlToPDF reads it, or either could see a truncated
                // page.
                Escrever.Close();
                Escrever.Dispose();

                // UseShellExecute true lets the operating system open the .html path with the
                // application associated with that extension, instead of trying to run the file as
                // a program.
                Process prc = new Process
                {
                    StartInfo = new ProcessStartInfo(mydocpath) { UseShellExecute = true }
                };
                // Start returns without waiting for the viewer, so the PDF conversion below runs
                // while the page is on screen.
                prc.Start();

                // The PDF is produced from the same MDe.html only when a destination path was
                // given; a null or empty path skips it without error.
                if (!string.IsNullOrEmpty(pathMDePDF))
                    Converter.HtmlToPDF(mydocpath, pathMDePDF);

            }
            catch (Exception ex)
            {
                // Every failure, including the no-events case, a bad issue date, or a file or
                // conversion error, reaches the caller as a plain Exception holding only the
                // original message text.
                throw new Exception(ex.Message);
            }
        }

    }
}
