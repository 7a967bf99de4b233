/*
 * Builds a printable service-invoice (NFS-e) page as HTML from a fiscal document, the default
 * issuer held in GENOMA.Modelos.Util.EmitentePadrao and the document's stored items, then turns it
 * into a PDF and opens it. ImprimirNFSe appends every section to one StringBuilder in page order:
 * the header with number, issue time and verification code, then the provider, the customer, the
 * service description, an item grid padded to a fixed height, totals and withheld taxes, ISS
 * figures, additional information and a receipt stub. The HTML is written to NFSe.html in the
 * application folder and converted to NFSe.pdf there. That PDF is copied into the configured
 * DANFSe folder under the invoice number and handed to the shell. Any failure inside is rethrown
 * as a plain Exception carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.BLL
{
    public partial class BLLDocumentosFiscais : GENOMA.BLL.Base.Classes.BusinessBase<GENOMA.Modelos.DocumentosFiscais, GENOMA.DAL.DALDocumentosFiscais>
    {
        /// <summary>
        /// Renders the fiscal document DF as an NFS-e page and opens the resulting PDF. DF must
        /// already carry its number, verification code, customer data and totals, and must have at
        /// least one stored item. The issuer data is read from the shared EmitentePadrao, so that
        /// object must be loaded before this runs. The method returns nothing. Its visible result
        /// is the files written to disk and the process started at the end.
        /// </summary>
        public void ImprimirNFSe(GENOMA.Modelos.DocumentosFiscais DF)
        {
            // The whole build, file writing and opening run inside one try, so an error at any
            // step stops the rest and reaches the catch at the bottom.
            try
            {
                // Builds the public validation address for the QR code. The number is zero-padded
                // to nine digits, so 123 becomes 000000123, and the verification code is placed
                // after it as a query value.
                string link = string.Format("http://nfse.treslagoas.ms.gov.br/pmtlsnfseletronica/publico/validaNotaFiscalServico.xhtml?num={0}&key={1}&pass=12345678", DF.Numero.ToString("D9"), DF.CodVerificacao);
                // The value returned by this call is not kept. The page later refers to the QR
                // image only by the relative name qrcodeNFSe.png, so that image has to be present
                // beside the HTML file for it to show.
                Auxiliar.Converter.toQRCode(150, link);
                System.Text.StringBuilder HTML = new System.Text.StringBuilder();
                HTML.AppendLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                // The window title uses the unpadded number, unlike the padded form shown in the
                // header cell.
                HTML.AppendLine("<title>.::NFS-e " + DF.Numero.ToString() + "::.</title></head><body><center>");

                HTML.AppendLine("<!-- CABEÇALHO DA NOTA E MUNICIPIO -->");
                // First table: a three-row header, followed by the provider and customer rows. All
                // tables share the 950px width so their borders line up on the printed page.
                HTML.AppendLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='padding: 0px 4px 0px 4px; color:#000000; border-collapse: collapse' rowspan='3' align='Left' width='141'>");
                // The municipality image is given by a relative name. The HTML is written into the
                // application folder, so it resolves against that folder. If the file is missing,
                // the alt text is shown instead.
                HTML.AppendLine("\t\t\t<img alt='arquivo: municipio.png não foi encontrado.' src='municipio.png' width='141px' height='100px' />");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 4px 4px 0px 4px; color:#000000; font-size:20px; border-collapse: collapse' rowspan='3' align='Center' width='600'>");
                // City and state come from the shared default issuer, not from DF, so the header
                // always names the issuer's municipality.
                HTML.AppendLine("\t\t\t<strong><font face='Calibri'>PREFEITURA MUNICIPAL DE " + GENOMA.Modelos.Util.EmitentePadrao.Cidade + "/" + GENOMA.Modelos.Util.EmitentePadrao.idEstado + "</font></strong><br/>");
                HTML.AppendLine("\t\t\t<strong><font face='Calibri'>Sec. Mun. de Finanças, Receita e Controle</font></strong><br/><br/>");
                HTML.AppendLine("\t\t\t<strong><font face='Calibri'>NOTA FISCAL DE SERVIÇOS ELETRÔNICA - NFSe</font></strong>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 4px 4px 0px 4px; color:#000000; font-size:14px; border:1px solid #000000' align='Center' width='209'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Número da Nota Fiscal</font><br/>");
                // The same nine-digit padding used in the validation link, so the printed number
                // matches the one the QR code encodes.
                HTML.AppendLine("\t\t\t<strong><font face='Calibri' size='4px'>" + DF.Numero.ToString("D9") + "</font></strong>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t</tr>");
                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='padding: 4px 4px 0px 4px; color:#000000; font-size:14px; border:1px solid #000000' colspan='3' align='Center' width='209'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Data e Hora de Emissão</font><br/>");
                // The "G" format gives the short date plus the long time in the current culture,
                // so the layout of this value follows the machine's regional settings.
                HTML.AppendLine("\t\t\t<strong><font face='Calibri' size='4px'>" + DF.Emissao.ToString("G") + "</font></strong>");
                HTML.AppendLine("\t\t</td>	");
                HTML.AppendLine("\t</tr>");
                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='padding: 4px 4px 0px 4px; color:#000000; font-size:14px; border:1px solid #000000' colspan='3' align='Center' width='209'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Código de Verificação</font><br/>");
                // The verification code is printed as stored. It is the same value embedded in the
                // QR link, which lets a reader check the note by hand.
                HTML.AppendLine("\t\t\t<strong><font face='Calibri' size='4px'>" + DF.CodVerificacao + "</font></strong>");
                HTML.AppendLine("\t\t</td>	");
                HTML.AppendLine("\t</tr>	");

                HTML.AppendLine("<!-- DADOS DO PRESTADOR -->");
                HTML.AppendLine("\t<tr>");
                // Unlike the other images, the issuer logo uses an absolute path under the
                // application's startup folder.
                string logotipoEmis = Application.StartupPath + "\\logo.jpg";
                HTML.AppendLine("\t\t<td style='padding: 0px 4px 0px 4px; color:#000000;border-top:1px solid #000000' align='Left' width='141'>");
                HTML.AppendLine("\t\t\t<img alt='arquivo: " + logotipoEmis + " não foi encontrado.' src='" + logotipoEmis + "' width='141px' height='93px' />");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 4px 4px 0px 4px; color:#000000; font-size:16px; border-top:1px solid #000000' align='Left' width='600'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>PRESTADOR DE SERVIÇO</font><br>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Razão Social: <strong>" + GENOMA.Modelos.Util.EmitentePadrao.RazaoSocial + "</strong></font><br>");
                // CNPJ and municipal registration come straight from the issuer object with no
                // formatting applied here.
                HTML.AppendLine("\t\t\t<font face='Calibri'>CPF/CNPJ: <strong>" + GENOMA.Modelos.Util.EmitentePadrao.CNPJ + "</strong> Inscrição Municipal: <strong>" + GENOMA.Modelos.Util.EmitentePadrao.InscMunicipal + "</strong></font><br>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Endereço: <strong>" + GENOMA.Modelos.Util.EmitentePadrao.Logradouro + ", " + GENOMA.Modelos.Util.EmitentePadrao.Numero + " - " + GENOMA.Modelos.Util.EmitentePadrao.Bairro + "</strong></font><br>");
                // Simples Nacional shows "Não" only when the issuer's regime is RegimeNormal;
                // every other regime value prints "Sim".
                HTML.AppendLine("\t\t\t<font face='Calibri'>Município: <strong>" + GENOMA.Modelos.Util.EmitentePadrao.Cidade + " - " + GENOMA.Modelos.Util.EmitentePadrao.idEstado + " - CEP: " + GENOMA.Modelos.Util.EmitentePadrao.CEP + "</strong> Simples Nacional: <strong>" + ((GENOMA.Modelos.Util.EmitentePadrao.RegimeTributario == GENOMA.Modelos.Enums.RegimeTributarioPessoaJuridica.RegimeNormal) ? "Não" : "Sim") + "</strong></font><br>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Regime de Tributação: <strong>ME - Micro Empresa</strong></font>");
                HTML.AppendLine("\t\t</td>");
                // This cell spans two rows, so the verification hint and QR code sit beside both
                // the provider row and the customer row below it.
                HTML.AppendLine("\t\t<td style='padding: 4px 4px 0px 4px; color:#000000; font-size:14px; border:1px solid #000000' rowspan='2' align='Center' width='209'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Para certificação de<br/>autenticidade acesse:</font><br/>");
                HTML.AppendLine("\t\t\t<font face='Calibri'><strong><i>http://portaleconomico.<br/>treslagoas.ms.gov.br</i></strong></font><br>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>menu consultas e informe os<br/>dados desta NFSe.</font><br/>");
                HTML.AppendLine("\t\t\t<img alt='arquivo: qrcodeNFSe.png não foi encontrado.' src='qrcodeNFSe.png' width='100px' height='100px' />");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t</tr>");

                HTML.AppendLine("<!-- DADOS DO TOMADOR -->");
                HTML.AppendLine("\t<tr>");
                // The customer cell spans the first two columns (141 + 600 = 741px), leaving the
                // third column to the QR cell above.
                HTML.AppendLine("\t\t<td style='padding: 4px 4px 0px 4px; color:#000000; font-size:16px; border:1px solid #000000' colspan='2' align='Left' width='741'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>TOMADOR DE SERVIÇO</font><br/>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Nome: <strong>" + DF.Nome + "</strong></font><br/>");
                // Customer identifiers are inserted as stored on DF. Empty values leave the labels
                // followed by blank bold text.
                HTML.AppendLine("\t\t\t<font face='Calibri'>CPF/CNPJ: <strong>" + DF.CPFCNPJ + "</strong> Inscrição Estadual: <strong>" + DF.IE + "</strong> Inscrição Municipal: <strong>" + DF.IM + "</strong></font><br/>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Endereço: <strong>" + DF.Logradouro + ", " + DF.NumEndereco + " - " + DF.Bairro + " - CEP: " + DF.Cep + "</strong></font><br/>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Município: <strong>" + DF.Cidade + " - " + DF.UF + "</strong> E-mail: <strong>" + DF.Email + "</strong></font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t</tr>	");
                HTML.AppendLine("</table>");

                // Loads the items belonging to this document by its id. The list drives the
                // description text, the item grid and the count of filler rows.
                List<GENOMA.Modelos.DocumentosFiscaisItens> dfItens = ExibirItens(DF.idDFiscal);
                // The CNAE activity is taken from the first item only. An empty item list makes
                // this index throw, and the catch at the bottom turns that into the method's
                // exception.
                GENOMA.Modelos.TabelaCNAE CNAE = new GENOMA.BLL.BLLTabelaCNAE().Exibir(dfItens[0].cnaeServico);
                // Looks up the service-list entry whose code matches the first item's
                // ListaServico. If none matches, tls is null and reading its description further
                // down throws.
                GENOMA.Modelos.TabelaListaServico tls = GENOMA.Modelos.Util.TabelaLC116.Where(x => x.Codigo == dfItens[0].ListaServico).FirstOrDefault();

                string itens = string.Empty;
                // Joins all item descriptions with ", ". For example, descriptions "A" and "B"
                // give "A, B". The first item starts the string so no leading separator appears.
                foreach (GENOMA.Modelos.DocumentosFiscaisItens item in dfItens)
                {
                    if (string.IsNullOrEmpty(itens))
                        itens = item.Descricao;
                    else
                        itens += ", " + item.Descricao;
                }

                HTML.AppendLine("<!-- DISCRIMINAÇÃO DOS SERVIÇOS -->");
                // Second table: a single-column block for the service description, the CNAE
                // activity and the service-list item.
                HTML.AppendLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border-top:1px solid #000000' align='Center' width='950'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>DISCRIMINAÇÃO DOS SERVIÇOS</font><br/>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t</tr>");

                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border-collapse: collapse;' align='Left' width='950'>");
                // The joined descriptions are lowercased here. The trailing line breaks give the
                // block a fixed minimum height on the printed page.
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + itens.ToLower() + "</font><br/><br/><br/><br/><br/><br/><br/>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t</tr>");

                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:14px; border:1px solid #000000' align='Left' width='950'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Cadastro Nacional de Atividade</font><br/>");
                // Code and description of the CNAE record found for the first item. If that lookup
                // returned null, this line throws.
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + CNAE.Codigo + " - " + CNAE.Descricao + "</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t</tr>");

                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:14px; border:1px solid #000000' align='Left' width='950'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Item de Serviço (Lei Complementar n. 116, de julho de 2003)</font><br/>");
                // Shows only the description of the matched service-list entry, not its code.
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + tls.Descricao + "</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t</tr>	");

                HTML.AppendLine("</table>");

                HTML.AppendLine("<!-- DADOS DOS SERVIÇOS -->");
                // Third table: the item grid, with a header row of five columns whose widths add
                // up to 950px.
                HTML.AppendLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
                HTML.AppendLine("\t<tr>");

                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>N.</font>");
                HTML.AppendLine("\t\t</td>");

                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='550'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Item</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Quantidade</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Valor&nbsp;Unitário</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Valor&nbsp;Total</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t</tr>");

                // Emits one row per item with the same five columns as the header. Only left
                // borders are drawn, so the rows read as a continuous grid.
                foreach (GENOMA.Modelos.DocumentosFiscaisItens item in dfItens)
                {
                    HTML.AppendLine("\t<tr>");
                    HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Center' width='100'>");
                    // The "N." column shows each item's database id (idDFiscalItem), not its
                    // position in the list.
                    HTML.AppendLine("\t\t\t<font face='Calibri'>" + item.idDFiscalItem.ToString() + "</font>");
                    HTML.AppendLine("\t\t</td>");
                    HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Left' width='550'>");
                    HTML.AppendLine("\t\t\t<font face='Calibri'>" + item.Descricao + "</font>");
                    HTML.AppendLine("\t\t</td>");
                    HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='100'>");
                    // "N2" prints two decimals with group separators in the current culture.
                    // Quantity, unit value and total all use it.
                    HTML.AppendLine("\t\t\t<font face='Calibri'>" + item.QtdeComercial.ToString("N2") + "</font>");
                    HTML.AppendLine("\t\t</td>");
                    HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='100'>");
                    HTML.AppendLine("\t\t\t<font face='Calibri'>" + item.VUnitComercial.ToString("N2") + "</font>");
                    HTML.AppendLine("\t\t</td>");
                    HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='100'>");
                    HTML.AppendLine("\t\t\t<font face='Calibri'>" + item.ValorTotal.ToString("N2") + "</font>");
                    HTML.AppendLine("\t\t</td>");
                    HTML.AppendLine("\t</tr>");
                }
                // Pads the grid to eleven rows so the page keeps the same height. For example, 3
                // items give 8 empty rows. With 11 or more items, 11 - Count is zero or negative
                // and no filler rows are added.
                for (int i = 0; i < (11 - dfItens.Count); i++)
                {
                    HTML.AppendLine("\t<tr>");
                    HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='center' width='100'>");
                    // Each filler cell holds only a line break, so it takes the height of one text
                    // line and matches an item row.
                    HTML.AppendLine("\t\t\t<font face='calibri'><br/></font>");
                    HTML.AppendLine("\t\t</td>");
                    HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='left' width='550'>");
                    HTML.AppendLine("\t\t\t<font face='calibri'><br/></font>");
                    HTML.AppendLine("\t\t</td>");
                    HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='right' width='100'>");
                    HTML.AppendLine("\t\t\t<font face='calibri'><br/></font>");
                    HTML.AppendLine("\t\t</td>");
                    HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='right' width='100'>");
                    HTML.AppendLine("\t\t\t<font face='calibri'><br/></font>");
                    HTML.AppendLine("\t\t</td>");
                    HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='right' width='100'>");
                    HTML.AppendLine("\t\t\t<font face='calibri'><br/></font>");
                    HTML.AppendLine("\t\t</td>");
                    HTML.AppendLine("\t</tr>");
                }
                HTML.AppendLine("</table>");


                HTML.AppendLine("<!-- TOTAIS DA NOTA -->");
                // Fourth table: gross value, the two discount kinds and net value, with labels in
                // one row and bold amounts below.
                HTML.AppendLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");

                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:13px; border-collapse: collapse; border-left:1px solid #000000;' align='Left' width='250'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Valor Bruto</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:13px; border-collapse: collapse; border-left:1px solid #000000;' align='Left' width='250'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Desc. Incondicionado</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:13px; border-collapse: collapse; border-left:1px solid #000000;' align='Left' width='250'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Desc. Condicionado</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:13px; border-collapse: collapse; border-left:1px solid #000000;' align='Left' width='250'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Valor Líquido</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t</tr>");

                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='250'>");
                // "C2" formats as currency with two decimals using the current culture's symbol
                // and separators.
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + DF.TotalServicos.ToString("C2") + "</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='250'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + DF.ISSTotDescIncond.ToString("C2") + "</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='250'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + DF.ISSTotDescCond.ToString("C2") + "</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='250'>");
                // The net value shown is DF.FaturaValLiquido as stored. It is not recomputed here
                // from the gross value and discounts.
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + DF.FaturaValLiquido.ToString("C2") + "</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t</tr>	");
                HTML.AppendLine("</table>");

                // Fifth table: five 200px columns for the withheld federal amounts.
                HTML.AppendLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>	");
                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:13px; border-collapse: collapse; border-left:1px solid #000000;' align='Left' width='200'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>PIS</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:13px; border-collapse: collapse; border-left:1px solid #000000;' align='Left' width='200'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>COFINS</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:13px; border-collapse: collapse; border-left:1px solid #000000;' align='Left' width='200'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>INSS</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:13px; border-collapse: collapse; border-left:1px solid #000000;' align='Left' width='200'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>IR</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:13px; border-collapse: collapse; border-left:1px solid #000000;' align='Left' width='200'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>CSLL</font>");
                HTML.AppendLine("\t\t</td>\t\t");
                HTML.AppendLine("\t</tr>");

                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='200'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + DF.ValorRetidoPIS.ToString("C2") + "</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='200'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + DF.ValorRetidoCOFINS.ToString("C2") + "</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='200'>");
                // The INSS column is filled from RetencaoPrevSocial. The other four columns each
                // read their own ValorRetido field.
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + DF.RetencaoPrevSocial.ToString("C2") + "</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='200'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + DF.ValorRetidoIRRF.ToString("C2") + "</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='200'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + DF.ValorRetidoCSLL.ToString("C2") + "</font>");
                HTML.AppendLine("\t\t</td>\t\t");
                HTML.AppendLine("\t</tr>\t\t");
                HTML.AppendLine("</table>");

                // Sixth table: deductions, ISS base, rate and ISS value.
                HTML.AppendLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:13px; border-collapse: collapse; border-left:1px solid #000000;' align='Left' width='250'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Valor Total das Deduções</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:13px; border-collapse: collapse; border-left:1px solid #000000;' align='Left' width='250'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Base de Cálculo do ISS</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:13px; border-collapse: collapse; border-left:1px solid #000000;' align='Left' width='250'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Alíquota</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:13px; border-collapse: collapse; border-left:1px solid #000000;' align='Left' width='250'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Valor do ISS</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t</tr>");

                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='250'>");
                // Deductions and the ISS base are shown as stored on DF. Neither value is derived
                // in this method.
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + DF.ISSTotDeducoes.ToString("C2") + "</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='250'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + DF.BaseCalculoISS.ToString("C2") + "</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='250'>");
                // The rate is derived as TotalISS / BaseCalculoISS. For example, 50 / 1000 = 0.05
                // is shown as 5.00% in the current culture's percent format. When the base is zero
                // or negative, the literal "0,00%" is used, which avoids a division by zero. The
                // same string is reused in the tax-estimate line further down.
                var aliquota = DF.BaseCalculoISS > 0 ? (DF.TotalISS / DF.BaseCalculoISS).ToString("P2") : "0,00%";
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + aliquota + "</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border-left:1px solid #000000;' align='Right' width='250'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>" + DF.TotalISS.ToString("C2") + "</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t</tr>	");
                HTML.AppendLine("</table>");

                HTML.AppendLine("<!-- INFORMAÇÕES ADICIONAIS -->");
                // Seventh table: the additional-information block, the competence and location
                // lines, and the tax-estimate text.
                HTML.AppendLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");

                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border-top:1px solid #000000' align='Center' width='950'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>INFORMAÇÕES ADICIONAIS</font><br/>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t<tr>");
                // The additional-information block is sized to about five text lines. This counter
                // tracks how many blank lines are still needed after the contributor's text.
                int linhasVazias = 5;
                if (!string.IsNullOrEmpty(DF.InfoContribuinte))
                {
                    HTML.AppendLine("\t<tr>");
                    HTML.AppendLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse;' align='Left' width='950'>");

                    // A multiline TextBox is used only to split InfoContribuinte at its line
                    // breaks through its Lines property. It is never shown on screen.
                    TextBox nTextBox = new TextBox();
                    string infoHtml = string.Empty;
                    nTextBox.Multiline = true;
                    nTextBox.Text = DF.InfoContribuinte;
                    // Each source line becomes its own font element separated by <br>, so the
                    // contributor's line breaks survive in the HTML.
                    foreach (string line in nTextBox.Lines)
                    {
                        if (string.IsNullOrEmpty(infoHtml))
                            infoHtml = "<font face='Calibri'>" + line + "</font>";
                        else
                            infoHtml += "<br><font face='Calibri'>" + line + "</font>";
                        // One blank line is used up per text line. Two lines of text leave 3. Text
                        // with more than five lines drives the counter negative, so the padding
                        // loop below runs zero times.
                        linhasVazias--;
                    }
                    HTML.AppendLine("\t\t\t<font face='Calibri'>" + infoHtml + "</font>");

                    // Appends the remaining line breaks so short notes still fill the same height
                    // as the empty case.
                    for (int i = 0; i < linhasVazias; i++)
                        HTML.AppendLine("<br/>");

                    HTML.AppendLine("\t\t</td>");
                    HTML.AppendLine("\t</tr>");
                }
                else
                {
                    // With no contributor text, five line breaks keep the block the same height as
                    // the padded text branch.
                    HTML.AppendLine("\t<tr>");
                    HTML.AppendLine("\t\t<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border-collapse: collapse;' width='950'>");
                    HTML.AppendLine("\t\t\t<font face='Calibri'><br/><br/><br/><br/><br/></font><br/>");
                    HTML.AppendLine("\t\t</td>");
                    HTML.AppendLine("\t<tr>");
                }
                HTML.AppendLine("\t</tr>");

                // This cell holds the competence, the place of service, the ISS municipality and
                // the approximate tax text.
                HTML.AppendLine("\t\t<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:13px; border:1px solid #000000' align='Left' width='950'>");
                // The competence is the issue month and year. The month is zero-padded to two
                // digits and the year to four, so month 3 prints as 03.
                HTML.AppendLine("\t\t\t<font face='Calibri'>Competência: <strong>" + DF.Emissao.Month.ToString("D2") + "/" + DF.Emissao.Year.ToString("D4") + "</strong></font><br/>");
                // The place of service and the ISS municipality are both taken from the issuer's
                // city, not from the customer's address.
                HTML.AppendLine("\t\t\t<font face='Calibri'>Local de Prestação do Serviço: <strong>" + GENOMA.Modelos.Util.EmitentePadrao.Cidade + "</strong></font><br/>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Município de Incidência do ISS: <strong>" + GENOMA.Modelos.Util.EmitentePadrao.Cidade + " - " + GENOMA.Modelos.Util.EmitentePadrao.idEstado + "</strong></font><br/><br/>");
                // The federal and state estimates are fixed zero texts. Only the municipal part is
                // filled, with the ISS total and the same rate string computed for the ISS table.
                HTML.AppendLine("\t\t\t<font face='Calibri'>Valor aproximado do tributo federal - R$ 0.00 (0.00%), estadual - R$ 0,00 (0,00%), municipal - " + DF.TotalISS.ToString("C2") + " (" + aliquota + "), com base na</font><br/>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>Lei 12.741/2012 e no Decreto 8.264/2014 - Fonte: IBPT</font><br/>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t</tr>	");
                HTML.AppendLine("</table>");
                HTML.AppendLine("<br/>");

                HTML.AppendLine("<!-- CANHOTO -->");
                // Receipt stub: a line acknowledging the service, then a nested table with empty
                // boxes for date, document and signature.
                HTML.AppendLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border:1px solid #000000' align='Left' width='950'>");
                // The stub repeats the issuer name, the unpadded invoice number and the
                // verification code, so the detached stub can be matched to the note.
                HTML.AppendLine("\t\t\t<font face='Calibri'>RECEBI(EMOS) DE <strong>" + GENOMA.Modelos.Util.EmitentePadrao.RazaoSocial + "</strong> O SERVIÇO CONSTANTE DA NFS-e DE NÚMERO <strong>" + DF.Numero.ToString() + "</strong> E CÓDIGO DE VERIFICAÇÃO <strong>" + DF.CodVerificacao + ".</strong></font>");
                // The nested table is 942px wide, leaving room for the outer cell's 4px padding on
                // each side inside the 950px table.
                HTML.AppendLine("\t\t\t<table style='border-collapse: collapse; border:1px solid #000000; width:942px'>");
                HTML.AppendLine("\t\t\t\t<tr>");
                HTML.AppendLine("\t\t\t\t\t<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border:1px solid #000000' align='Left' width='165'>");
                HTML.AppendLine("\t\t\t\t\t\t<font face='Calibri'>Data</font><br/><br/>");
                HTML.AppendLine("\t\t\t\t\t</td>");
                HTML.AppendLine("\t\t\t\t\t<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border:1px solid #000000' align='Left' width='265'>");
                HTML.AppendLine("\t\t\t\t\t\t<font face='Calibri'>CPF/RG</font><br/><br/>");
                HTML.AppendLine("\t\t\t\t\t</td>");
                HTML.AppendLine("\t\t\t\t\t<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border:1px solid #000000' align='Left' width='512'>");
                HTML.AppendLine("\t\t\t\t\t\t<font face='Calibri'>Assinatura</font><br/><br/>");
                HTML.AppendLine("\t\t\t\t\t</td>");
                HTML.AppendLine("\t\t\t\t</tr>");
                HTML.AppendLine("\t\t\t</table>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t</tr>	");
                HTML.AppendLine("</table>");

                // Footer line showing the running application's product version on the left and a
                // fixed address text on the right.
                HTML.AppendLine("<table style='border-collapse: collapse; border-collapse: collapse; width:950px'>");
                HTML.AppendLine("\t<tr>");
                HTML.AppendLine("\t\t<td style='color:#000000; font-size:10px;' align='Left' width='475'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>GENOMA Empresarial© versão: " + Application.ProductVersion + "</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t\t<td style='color:#000000; font-size:10px;' align='Right' width='475'>");
                HTML.AppendLine("\t\t\t<font face='Calibri'>http://www.software-vendor.example</font>");
                HTML.AppendLine("\t\t</td>");
                HTML.AppendLine("\t</tr>");
                HTML.AppendLine("</table>");

                HTML.AppendLine("</center></body></head></html>");

                // The PDF is produced in the application folder under a fixed name, so each call
                // replaces the previous print.
                string caminhoArquivo = Path.Combine(Application.StartupPath, "NFSe.pdf");

                // The HTML is also written to the application folder. That is the folder the
                // relative image names above resolve against.
                string caminhoHTML = Path.Combine(Application.StartupPath, "NFSe.html");
                // Passing false overwrites any earlier NFSe.html. StreamWriter writes UTF-8 by
                // default, which matches the charset declared in the page's meta tag.
                StreamWriter arquivoHTML = new StreamWriter(caminhoHTML, false);
                arquivoHTML.WriteLine(HTML.ToString());
                // The writer is closed before conversion so the full content is flushed to disk
                // when the converter reads the file.
                arquivoHTML.Close();
                arquivoHTML.Dispose();

                // Converts the saved HTML file into the PDF at caminhoArquivo. Everything after
                // this depends on that file being present.
                Auxiliar.Converter.HtmlToPDF(caminhoHTML, caminhoArquivo);

                // The copy and opening steps run only when the PDF exists. If it does not, the
                // method ends quietly without raising an error.
                if (File.Exists(caminhoArquivo))
                {
                    // The archive copy is named after the unpadded number. For example, invoice
                    // 123 becomes NFSe-123.pdf in the configured DANFSe folder.
                    string outputPath = Path.Combine(Modelos.Util.Config.GetDFeFileDirectories.DANFSe, string.Format("NFSe-{0}.pdf", DF.Numero));
                    // Overwrite is enabled, so printing the same invoice again replaces its
                    // earlier copy instead of failing.
                    File.Copy(caminhoArquivo, outputPath, true);

                    if (File.Exists(outputPath))
                    {
                        // UseShellExecute makes Windows open the PDF with whatever program is
                        // associated with .pdf files. No print verb is set, so the file is opened
                        // rather than sent straight to a printer.
                        System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(outputPath) { UseShellExecute = true };
                        System.Diagnostics.Process printer = new System.Diagnostics.Process { StartInfo = info };
                        // Start returns without waiting for the viewer, and the Process object is
                        // not kept or disposed here.
                        printer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception holding only the inner message. The original
                // exception type and stack trace are not attached to it.
                throw new Exception(ex.Message);
            }
        }
    }
}
