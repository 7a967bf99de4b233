/*
 * Builds the printable cancellation receipt for a fiscal note, produces or retrieves note XML,
 * validates and inserts note items, and passes single-field updates to the data layer through
 * ObjDFiscal. XML generation loads a note with Exibir and attaches duplicates, references, items
 * and payment details. It then hands the note to the builder that dicBLLNf holds for its Modelo.
 * Batch export and temp-file retrieval both fall back to that path when no stored XML exists.
 * ValidarItem leaves its result in the shared Mensagem field, and IncluirItem depends on that
 * order to throw the collected text. The receipt and its PDF go to fixed file names in the
 * application startup folder, so each call overwrites the last output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using Auxiliar;
using GENOMA.Modelos;
using GENOMA.DAL;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.BLL.Base.Classes;
using GENOMA.BLL.NotasFiscais;
using static GENOMA.Modelos.Enums;

namespace GENOMA.BLL
{
    public partial class BLLDocumentosFiscais : BusinessBase<DocumentosFiscais, DALDocumentosFiscais>
    {
        /// <summary>
        /// Gera o comprovante de cancelamento da NF-e em HTML, podendo exibi-lo para impressão
        /// ou convertê-lo em PDF
        /// </summary>
        /// <param name="idDFiscal">Chave primária do documento fiscal</param>
        /// <param name="exibirParaImpressao">Abre o HTML gerado no navegador padrão</param>
        /// <param name="retornaPDF">Gera o PDF e retorna o caminho do arquivo</param>
        /// <returns>Caminho do PDF gerado ou vazio</returns>
        public string ImprimirCancelamentoNFe(long idDFiscal, bool exibirParaImpressao, bool retornaPDF)
        {
            // The whole body is wrapped so any failure reaches the caller as a plain Exception
            // carrying only the original message text, whatever the original exception type was.
            try
            {
                // Atualiza a Logotipo
                BLLGeral.AtualizarLogoTipo();

                DocumentosFiscais e = Exibir(idDFiscal, false, false);

                // Only notes whose Status is "CA" get a receipt; any other status throws before
                // any file is written, so an NFeCA.html from an earlier call is left as it was.
                if (e.Status != "CA") throw new Exception("O Documento selecionado não está cancelado.");

                // StringBuilder com o conteúdo do html que será apresentado no Browser
                StringBuilder html = new StringBuilder();

                html.AppendLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                html.AppendLine("<title>.::NF-e Cancelada::.</title>");
                html.AppendLine("<style type= 'text/css'> style4 {font-size: 16px;font-weight: bold;}.style6 {font-size: 16} .style7 {font-size: 16px} .style{color: #DCDCDC} </style> </head><body><center>");

                // Primeira Tabela do html, com os dados do remetente da nota fiscal
                html.AppendLine("<!-- PRIMEIRA TABELA COM DADOS DA EMPRESA -->");
                // The issuer block reads Modelos.Util.EmitentePadrao instead of the note, so it
                // shows whatever issuer data is current when the receipt is printed.
                html.AppendLine("<table style='border-collapse: collapse; border:1px solid #000000; width:800px'>");
                html.AppendLine("	<tr>");
                // The logo cell spans three rows and two columns, sitting to the left of the
                // title, key and barcode rows.
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border-collapse: collapse' rowspan='3' colspan='2' align='Center' width='400'>");
                html.AppendLine("			<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='191px' height='60px' /><br>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:14px'>" + Modelos.Util.EmitentePadrao.RazaoSocial + "</font></strong><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:11px'>" + Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + "</font><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:11px'>" + Modelos.Util.EmitentePadrao.Bairro + " - CEP " + Modelos.Util.EmitentePadrao.CEP + " - " + Modelos.Util.EmitentePadrao.Cidade + "/" + Modelos.Util.EmitentePadrao.idEstado + "</font><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:11px'>FONE: " + Modelos.Util.EmitentePadrao.Fone + "</font>");
                html.AppendLine("		</td>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='4' align='Center' width='400'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:22px'>NF-e CANCELADA</font><br>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:16px'>CANCELAMENTO DE NOTA FISCAL ELETRÔNICA</font><br>");
                html.AppendLine("		</td>");
                html.AppendLine("	</tr>");
                html.AppendLine("	<tr>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='4' align='Center' width='400'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:13px'>CHAVE DA NF-e:</font></strong><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:14px'>" + e.ChaveNFe + "</font>");
                html.AppendLine("		</td>");
                html.AppendLine("	</tr>");
                html.AppendLine("	<tr>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='4' align='Center' width='400'>");
                // The access key is shown a second time, as the HTML barcode markup returned by
                // Converter.toCodBarrasHTML.
                html.AppendLine("			<strong><font face='Calibri'>" + Converter.toCodBarrasHTML(e.ChaveNFe) + "</font></strong><br>");
                html.AppendLine("		</td>");
                html.AppendLine("	</tr>");
                html.AppendLine("	<tr>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='200'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>INSCRIÇÃO ESTADUAL:</font></strong><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>" + Modelos.Util.EmitentePadrao.IE + "</font>");
                html.AppendLine("		</td>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='200'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>CNPJ:</font></strong><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>" + Modelos.Util.EmitentePadrao.CNPJ + "</font>");
                html.AppendLine("		</td>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='100'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>MODELO:</font></strong><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>" + e.Modelo + "</font>");
                html.AppendLine("		</td>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='100'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>SÉRIE:</font></strong><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>" + e.Serie + "</font>");
                html.AppendLine("		</td>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='100'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>Nº DA NF-e:</font></strong><br>");
                // The note number is zero-padded to nine digits, e.g. 1234 prints as 000001234.
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>" + e.Numero.ToString("000000000") + "</font>");
                html.AppendLine("		</td>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='100'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>EMISSÃO NF-e:</font></strong><br>");
                // ToShortDateString follows the current thread culture, so the date layout depends
                // on the machine's regional settings.
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>" + e.Emissao.ToShortDateString() + "</font>");
                html.AppendLine("		</td>");
                html.AppendLine("	</tr>");
                html.AppendLine("</table>");

                html.AppendLine("<!-- SEGUNDA TABELA COM DADOS DO CLIENTE -->");
                // The first row defines eight 100px columns, and every later row's colspans add up
                // to eight: 6+2, then 5+2+1, then 4+2+2.
                html.AppendLine("<table style='border-collapse: collapse; width:800px'>");
                html.AppendLine("	<tr>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border-collapse: collapse;' align='Left' width='100'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>DESTINATÁRIO:</font></strong>");
                html.AppendLine("		</td>");
                html.AppendLine("		<td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td>");
                html.AppendLine("	</tr>");
                html.AppendLine("	<tr>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='6' align='Left' width='600'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>NOME/RAZÃO SOCIAL:</font></strong><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>" + e.Nome + "</font>");
                html.AppendLine("		</td>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>CPF/CNPJ:</font></strong><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>" + e.CPFCNPJ + "</font>");
                html.AppendLine("		</td>");
                html.AppendLine("	</tr>");
                html.AppendLine("	<tr>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='5' align='Left' width='500'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>ENDEREÇO:</font></strong><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>" + e.Logradouro + ", " + e.NumEndereco + "</font>");
                html.AppendLine("		</td>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>BAIRRO:</font></strong><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>" + e.Bairro + "</font>");
                html.AppendLine("		</td>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Left' width='100'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>CEP:</font></strong><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>" + e.Cep + "</font>");
                html.AppendLine("		</td>		");
                html.AppendLine("	</tr>	");
                html.AppendLine("	<tr>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='4' align='Left' width='400'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>MUNICÍPIO/UF:</font></strong><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>" + e.Cidade + "/" + e.UF + "</font>");
                html.AppendLine("		</td>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>TELEFONE:</font></strong><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>" + e.Telefone + "</font>");
                html.AppendLine("		</td>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>INSCRIÇÃO ESTADUAL:</font></strong><br>");
                // A null or empty recipient IE prints as ISENTO instead of a blank cell.
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>" + (String.IsNullOrEmpty(e.IE) ? "ISENTO" : e.IE) + "</font>");
                html.AppendLine("		</td>		");
                html.AppendLine("	</tr>	");
                html.AppendLine("</table>");

                // The justification table is emitted only when JustCancelamento is non-empty;
                // otherwise the page goes straight to the information table.
                if (!String.IsNullOrEmpty(e.JustCancelamento))
                {
                    html.AppendLine("<!-- TERCEIRA TABELA COM A JUSTIFICATIVA -->");
                    html.AppendLine("<table style='border-collapse: collapse; width:800px'>");
                    html.AppendLine("	<tr>");
                    html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border-collapse: collapse;' align='Left' width='800'>");
                    html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>JUSTIFICATIVA DO CANCELAMENTO:</font></strong>");
                    html.AppendLine("		</td>");
                    html.AppendLine("	</tr>");
                    html.AppendLine("	<tr>");
                    html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Left' width='800'>");
                    html.AppendLine("			<font face='Calibri' style='font-size:12px'>" + e.JustCancelamento + "</font><br>");
                    html.AppendLine("		</td>");
                    html.AppendLine("	</tr>");
                    html.AppendLine("</table>");
                }

                html.AppendLine("<!-- QUARTA TABELA COM INFORMAÇÕES DO CANCELAMENTO -->");
                html.AppendLine("<table style='border-collapse: collapse; width:800px'>");
                html.AppendLine("	<tr>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border-collapse: collapse;' align='Left' width='800'>");
                html.AppendLine("			<strong><font face='Calibri' style='font-size:11px'>INFORMAÇÃO:</font></strong>");
                html.AppendLine("		</td>");
                html.AppendLine("	</tr>");
                html.AppendLine("	<tr>");
                html.AppendLine("		<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Left' width='800'>");
                // Convert.ToDateTime turns a null DataCancelamento into DateTime.MinValue instead
                // of failing, and the "G" format gives short date plus long time in the current
                // culture.
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>A NOTA FISCAL ELETRÔNICA ACIMA IDENTIFICADA FOI CANCELADA NA SECRETARIA DE FAZENDA NO DIA " + Convert.ToDateTime(e.DataCancelamento).ToString("G") + ".</font><br>");
                html.AppendLine("			<font face='Calibri' style='font-size:12px'>PARA SUA SEGURANÇA É ACONSELHÁVEL REALIZAR A CONSULTA DESTA NOTA FISCAL NO SITE <strong>http://www.nfe.fazenda.gov.br</strong> E PROCURAR PELO PROTOCOLO DE CANCELAMENTO NÚMERO <strong>" + e.ProtCancelamento + "</strong>.</font>");
                html.AppendLine("		</td>");
                html.AppendLine("	</tr>");
                html.AppendLine("</table>");

                html.AppendLine("</body></html>");

                // Append is false, so NFeCA.html is replaced on every call; the display and PDF
                // steps below read this same path.
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\NFeCA.html", false);
                sw.WriteLine(html.ToString());
                // Close flushes the buffered text to disk before the browser or the converter
                // opens the file.
                sw.Close();
                sw.Dispose();

                if (exibirParaImpressao)
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    // With UseShellExecute the .html path is opened by whatever program the system
                    // associates with HTML files, and the method does not wait for it.
                    process.StartInfo = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + "\\NFeCA.html");
                    process.StartInfo.UseShellExecute = true;
                    process.Start();
                }

                if (retornaPDF)
                {
                    // The PDF also has a fixed name in the startup folder, so repeated calls
                    // overwrite one shared output file.
                    String PathPDF = Path.Combine(Application.StartupPath, "NFeCanc.PDF");
                    Converter.HtmlToPDF(Application.StartupPath + "\\NFeCA.html", PathPDF);
                    return (PathPDF);
                }
                // When no PDF is requested the caller gets an empty string, even if the HTML was
                // shown.
                return (String.Empty);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void AtualizarLote(long idDFiscal, String lote)
        {
            // Stores the lot identifier for the note through the data layer without any checks
            // here.
            this.ObjDFiscal.AtualizarLote(idDFiscal, lote);
        }

        public void AtualizarDigestValue(long idDFiscal, String digestValue, StatusNotasFiscais status)
        {
            // Digest and status are persisted together in one data-layer call.
            this.ObjDFiscal.AtualizarDigestValue(idDFiscal, digestValue, status);
        }

        public void RemoverDigestValue(long idDFiscal)
        {
            // Removal reuses the same data-layer method with a null digest and status NF, so
            // clearing the digest also sets the note's status to NF.
            this.ObjDFiscal.AtualizarDigestValue(idDFiscal, (String)null, StatusNotasFiscais.NF);
        }

        public void AtualizarJustCancelamento(long idDFiscal, String justificativa)
        {
            // The stored justification is what ImprimirCancelamentoNFe prints in its optional
            // justification table.
            this.ObjDFiscal.AtualizarJustCancelamento(idDFiscal, justificativa);

        }

        public void GravarLinhas(long idDFiscal, String Linha1, String Linha2, String Linha3, String Linha4)
        {
            // The four lines are passed on in order; no validation happens at this level.
            this.ObjDFiscal.GravarLinhas(idDFiscal, Linha1, Linha2, Linha3, Linha4);
        }

        public void GravarArquivoXML(long idDFiscal, String pathArquivo)
        {
            this.ObjDFiscal.GravarArquivoXML(idDFiscal, pathArquivo);
        }

        public void GravarArquivoXMLCanc(long idDFiscal, String pathArquivo)
        {
            // Two overloads store the cancellation XML: this one takes a file path and the next
            // takes the raw bytes.
            this.ObjDFiscal.GravarArquivoXMLCanc(idDFiscal, pathArquivo);
        }

        public void GravarArquivoXMLCanc(long idDFiscal, Byte[] XMLCanc)
        {
            this.ObjDFiscal.GravarArquivoXMLCanc(idDFiscal, XMLCanc);
        }

        public void GravarArquivoXMLCCe(long idDFiscal, short Sequencia, String pathArquivo, String protocolo, String dhRegEvento, String correcao)
        {
            // A correction event is recorded in one call with its sequence number, file path,
            // protocol, registration timestamp string and correction text.
            this.ObjDFiscal.GravarArquivoXMLCCe(idDFiscal, Sequencia, pathArquivo, protocolo, dhRegEvento, correcao);
        }

        /// <summary>
        /// Retorna o conteúdo do XML da nota gravado no banco de dados; caso ele não exista,
        /// gera um novo XML a partir dos dados da nota
        /// </summary>
        /// <param name="idDFiscal">É o idDFiscal da Nota, esse parametro é a chave primaria da tabela no 
        /// banco de dados</param>
        /// <returns>String com o conteúdo do XML</returns>
        public string RetornarArquivoXML(long idDFiscal)
        {
            // Busca a nota fiscal no banco
            DocumentosFiscais objNota = Exibir(idDFiscal, true, true);

            // Stored XML wins: when ArquivoNFe is non-null it is returned as is and nothing below
            // runs, so later changes to items or payments do not reach that XML.
            if (objNota.ArquivoNFe != null) return objNota.ArquivoNFe; // Retornando o arquivo já gravado
            // Gera um novo arquivo
            List<DFeDuplicatas> listaDuplicatas = new List<DFeDuplicatas>();

            // Standalone invoice installments take precedence; when any exist, none of the
            // payment-derived duplicates below are built.
            if (objNota.DFiscaisFaturaAvulsa != null && objNota.DFiscaisFaturaAvulsa.Any())
            {
                foreach (var item in objNota.DFiscaisFaturaAvulsa)
                {
                    listaDuplicatas.Add(new DFeDuplicatas()
                    {
                        Documento = item.Documento,
                        Vencimento = item.Vencimento,
                        Valor = item.Valor,
                    });
                }
            }
            else if (!objNota.CupomFiscalImportado && !objNota.TemAtendimentoFaturado && objNota.xMovimentaFinanceiro)
            {
                // This branch runs only for notes that are not imported coupons, have no billed
                // service and move finances; payments whose document type is in this code list are
                // grouped into one entry.
                var lstCodTipoDocsEntregaEletronicaDigitalizada = new List<short> { 1, 2, 3, 4, 17 };
                var detalhesPagtos = RelatDFiscalDetalhesPagtos(objNota.idDFiscal, lstCodTipoDocsEntregaEletronicaDigitalizada);
                // A null result counts as 0; e.g. two matching payments with vPagFinal 100 and 50
                // give valorOutros 150.
                var valorOutros = (detalhesPagtos != null) ? detalhesPagtos.Sum(x => x.vPagFinal) : 0;

                // A total of zero or less adds nothing, so a note with no such payments gets no
                // OUTROS line.
                if (valorOutros > 0)
                {
                    // The grouped entry is dated today, so where it lands after sorting depends on
                    // the day the XML is generated.
                    listaDuplicatas.Add(new DFeDuplicatas()
                    {
                        Documento = "OUTROS",
                        Vencimento = DateTime.Today,
                        Valor = valorOutros
                    });
                }

                // Bank-slip payments are fetched separately, and each becomes its own duplicate
                // with its own document and due date, using vPag rather than vPagFinal.
                detalhesPagtos = RelatDFiscalDetalhesPagtos(objNota.idDFiscal, MeiosPagto.BoletoBancario);

                if (detalhesPagtos != null && detalhesPagtos.Any())
                {
                    foreach (var item in detalhesPagtos)
                    {
                        listaDuplicatas.Add(new DFeDuplicatas()
                        {
                            Documento = item.Documento,
                            Vencimento = item.Vencimento,
                            Valor = item.vPag
                        });
                    }
                }
            }

            // References, payment details and items are attached to the note before generation,
            // because the model-specific builder reads them from the object.
            objNota.DFiscalRefNF = new BLLDocumentosFiscaisRefNF().Exibir(objNota.idDFiscal);
            var detalhesPagto = this.ListarDetalhePagto(objNota.idDFiscal, false);
            objNota.Itens = this.ExibirItens(objNota.idDFiscal);
            // Duplicates are sorted by due date ascending; e.g. an OUTROS entry dated today lands
            // after slips already due and before slips due later.
            objNota.Duplicatas = listaDuplicatas?.OrderBy(x => x.Vencimento).ToList();
            objNota.DetalhesPagto = detalhesPagto;

            // The builder is chosen from dicBLLNf by the note's Modelo and its XmlIdentado text is
            // returned; nothing is saved to the database here.
            return dicBLLNf[objNota.Modelo].ObterXmlDoDocumentoFiscal(objNota).XmlIdentado;
        }

        public Boolean NumeracaoDuplicada(int numero, String modelo, String serie, long idDFiscal, AmbienteNFe tpAmb)
        {
            // Passes the note's own id and the environment along with number, model and series,
            // and returns the data layer's answer unchanged.
            return ObjDFiscal.NumeracaoDuplicada(numero, modelo, serie, idDFiscal, tpAmb);
        }

        public Tuple<int, int> ProximoNumDFiscal(Boolean NFe, String modelo, long idDFiscal, AmbienteNFe tpAmb)
        {
            // The two-int Tuple comes straight from ProximoNumeroSerieDF without any change here.
            return ObjDFiscal.ProximoNumeroSerieDF(NFe, modelo, idDFiscal, tpAmb);
        }

        public DataTable ListaNFFPendente(long idItem)
        {
            return ObjDFiscal.ListaNFFPendente(idItem);
        }

        public DataTable ListarItensDisponibilizar(long idDFiscal) => ObjDFiscal.ListarItensDisponibilizar(idDFiscal);

        /// <summary>
        /// Returns the data layer's Boolean for the retention update unchanged.
        /// </summary>
        public Boolean ReterISS(long idDFiscal, Boolean reter) => ObjDFiscal.ReterISS(idDFiscal, reter);

        /// <summary>
        /// Each selected note yields one XML entry and, when cancelled, a nested entry for the
        /// cancellation event.
        /// </summary>
        public IEnumerable<DocumentosFiscaisArquivosXml> RecuperarArqXML(DateTime? dataInicial, DateTime? dataFinal, ModeloNotaFiscal modelo, SituacaoDaNotaFiscal status)
        {
            // The flag enums are split into separate Booleans; e.g. modelo = Nfe | Fornecedor with
            // status = Cancelada sends true, false, true, false, true.
            IEnumerable<DocumentosFiscais> notasFiscais =
                this.ObjDFiscal.Exibir(
                    dataInicial,
                    dataFinal,
                    (modelo).HasFlag(ModeloNotaFiscal.Nfe),
                    (modelo).HasFlag(ModeloNotaFiscal.Nfce),
                    (modelo).HasFlag(ModeloNotaFiscal.Fornecedor),
                    (status).HasFlag(SituacaoDaNotaFiscal.Autorizada),
                    (status).HasFlag(SituacaoDaNotaFiscal.Cancelada));

            // If the data layer returns null, the null-conditional chain yields null and the
            // method returns null rather than an empty list; the final ToList runs every
            // projection at once, including any XML regeneration.
            var arquivosXmlDasNotasFiscais =
                notasFiscais?
                   .ToList()
                   .Select(documentoFiscal =>
                   {
                       // Trim is applied to each note before its fields are used for the lookups
                       // and file names below.
                       documentoFiscal.Trim();
                       // The model is looked up first by Tipo and, when that entry is null, by
                       // Modelo; if both are null, GetValueOrDefault gives the enum's default
                       // value.
                       ModeloNotaFiscal modeloDaNotaFiscal = (this.dicConverterModelo[documentoFiscal.Tipo] ?? this.dicConverterModelo[documentoFiscal.Modelo]).GetValueOrDefault();
                       String modeloNotaFiscalDescription = modeloDaNotaFiscal.GetDisplayDescription();
                       // Supplier notes get a Fornecedor\ prefix, so their names act as paths into
                       // a subfolder, e.g. Fornecedor\<chave>-proc<description>.xml.
                       String modeloDaNotaFiscalPath = (modeloDaNotaFiscal).HasFlag(ModeloNotaFiscal.Fornecedor) ? @"Fornecedor\" : String.Empty;
                       // The builder used for the cancellation XML is chosen by Modelo, separately
                       // from the Tipo-first model lookup above.
                       IBLLNf bllNotaFiscal = this.dicBLLNf[documentoFiscal.Modelo];

                       return new DocumentosFiscaisArquivosXml()
                       {
                           NomeArquivo = $"{modeloDaNotaFiscalPath}{documentoFiscal.ChaveNFe}-proc{modeloNotaFiscalDescription}.xml",
                           Conteudo = documentoFiscal.ArquivoNFe ?? this.RetornarArquivoXML(documentoFiscal.idDFiscal),
                           NotaCancelada = documentoFiscal.DataCancelamento.HasValue ? new DocumentosFiscaisArquivosXml()
                           {
                               NomeArquivo = $"{modeloDaNotaFiscalPath}110111-{documentoFiscal.ChaveNFe}-procEvento{modeloNotaFiscalDescription}.xml",
                               Conteudo = bllNotaFiscal.ObterXmlCancelamentoDoDocumentoFiscal(documentoFiscal).XmlIdentado,
                           } : default,
                           
                           DataArquivo = documentoFiscal.Emissao
                       };
                   })
                   .ToList();

            return arquivosXmlDasNotasFiscais;
        }

        public void SalvarLog(long idDFiscal, string arquivo)
        {
            // The text is passed to the data layer keyed by the note id.
            this.ObjDFiscal.SalvarLog(idDFiscal, arquivo);
        }

        public Tuple<String, String> RecuperarArqXML(long idDFiscal)
        {
            // Item1 from the data layer is treated as a file path; any non-blank value is returned
            // without checking that the file exists.
            Tuple<String, String> caminhoERetorno = this.ObjDFiscal.RecuperarArqXML(idDFiscal);

            if (!String.IsNullOrWhiteSpace(caminhoERetorno.Item1))
                return caminhoERetorno;
            else
            {
                // Otherwise the XML, stored or freshly generated, is written to a new file, and
                // Item2 comes back empty in this case.
                var xml = RetornarArquivoXML(idDFiscal);

                var caminhoArquivo = Path.GetTempFileName();
                // ChangeExtension only changes the name string; the StreamWriter below is what
                // creates the .xml file.
                caminhoArquivo = Path.ChangeExtension(caminhoArquivo, "xml");
                // StreamWriter with only a path writes UTF-8 without a byte-order mark.
                var sw = new StreamWriter(caminhoArquivo);
                sw.Write(xml);
                sw.Close();

                return new Tuple<String, String>(caminhoArquivo, String.Empty);
            }
        }

        public void DisponibilizarEstoque(long idDFiscal, Int32 idDFiscalItem)
        {
            // Works on a single item of the note, identified by both ids; the next method is its
            // counterpart.
            this.ObjDFiscal.DisponibilizarEstoque(idDFiscal, idDFiscalItem);
        }

        public void IndisponibilizarEstoque(long idDFiscal, Int32 idDFiscalItem)
        {
            this.ObjDFiscal.IndisponibilizarEstoque(idDFiscal, idDFiscalItem);
        }

        /// <summary>
        /// Valida os dados passados pelo item; a mensagem com os problemas encontrados na
        /// validação vai sendo guardada na variável Mensagem, que pode ser acessada
        /// futuramente
        /// </summary>
        /// <param name="DFItem">Nota com os dados dos itens que seram validados</param>
        /// <returns>Verdadeiro caso ocorra algum problema na validação</returns>
        public Boolean ValidarItem(DocumentosFiscaisItens DFItem)
        {
            // Mensagem is cleared first so it reports only this item; IncluirItem reads it right
            // after this call returns.
            Mensagem = String.Empty;

            // Grupo de condições aplicadas em qualquer caso seja existente ou novo, para validar itens
            if (DFItem.Descricao.Trim() == String.Empty)
                Mensagem += "Descrição#";
            // NCM is checked unless DF.Tipo is "F", and items with Tipo 9 skip it as well.
            if (this.DF.Tipo != "F")
                if (DFItem.Tipo != 9 && !BLLTabelaNCM.EncontradoNCM(DFItem.NCM))
                    Mensagem += "NCM#";

            if (this.DF.Tipo == "N")
            {
                // Quantity and value checks apply only when DF.Tipo is "N", the item counts toward
                // the note total, and none of the Situacao or Finalidade exceptions hold.
                if (DFItem.CompoeTotalNF)
                {
                    if (!(DF.Situacao == 6 || DF.Situacao == 7 || DF.Finalidade == 2))
                    {
                        if (DFItem.QtdeComercial <= 0)
                            Mensagem += "Quantidade Comercial#";
                        if (DFItem.QtdeTributavel <= 0)
                            Mensagem += "Quantidade Tributável#";
                        if (DFItem.VUnitComercial <= 0)
                            Mensagem += "Valor Unidade Comercial#";
                        if (DFItem.VUnitTributavel <= 0)
                            Mensagem += "Valor Unidade Tributável#";
                        if (DFItem.ValorTotal <= 0)
                            Mensagem += "Valor Total#";
                    }
                }
            }

            // Trace: "Descrição#NCM#" splits into three parts ending in an empty one and becomes
            // "Descrição, NCM."; "NCM#" becomes "NCM."; an empty message splits into one empty
            // part and stays empty.
            var vetString = Mensagem.Split('#');
            Mensagem = String.Empty;

            foreach (var m in vetString)
            {
                if (Mensagem != String.Empty)
                {
                    if (m != String.Empty)
                        Mensagem = Mensagem + ", " + m;
                    else
                        Mensagem += ".";
                }
                else
                    Mensagem = m;
            }

            // The number of '#' terminators, Length - 1, picks plural or singular wording; with
            // none, any leftover text is cleared.
            if (vetString.Length - 1 > 1) // Mais de um campo obrigatório vazio
                Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if (vetString.Length - 1 == 1) // Apenas um campo obrigatório vazio
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else
                Mensagem = String.Empty;

            // For DF.Finalidade 1 or 4 with Tipo "N", a total equal to or below the discount
            // fails, e.g. total 50 with discount 50.
            if ((DF.Finalidade == 1 ||
                DF.Finalidade == 4) && DF.Tipo == "N")
            {
                if (DFItem.ValorTotal <= DFItem.DescontoTotal)
                {
                    if (Mensagem != String.Empty)
                        Mensagem += "\n";

                    Mensagem += "O valor de desconto deve ser menor que o valor total do item.\n";
                }
            }

            // Applies when TipoOperacao is 1, or 0 with a model other than "55".
            if ((DF.TipoOperacao == 0 && DF.Modelo != "55") ||
                DF.TipoOperacao == 1)
            {
                // Both products are rounded to two decimals before comparing; e.g. 3 × 1.10 = 3.30
                // matches 1 × 3.30 but not 1 × 3.31.
                if ((Math.Round(DFItem.QtdeComercial * DFItem.VUnitComercial, 2) != Math.Round(DFItem.QtdeTributavel * DFItem.VUnitTributavel, 2)))
                {
                    if (Mensagem != String.Empty)
                        Mensagem += "\n";

                    Mensagem += "Quantidade comercial vezes valor unitário comercial deve ser igual a quantidade tributável vezes o valor unitário tributável.\n";
                }
            }

            // The closing hint is added once, however many problems were found.
            if (Mensagem != String.Empty)
                Mensagem += "\nVerifique e tente novamente.";

            // True means problems were found, the opposite of "valid".
            return Mensagem != String.Empty;
        }

        /// <summary>
        /// Grava os dados do item passado por parâmetro no banco de dados
        /// </summary>
        /// <param name="DFItem">Item que será gravado</param>
        public void IncluirItem(DocumentosFiscaisItens DFItem)
        {
            // A failed validation throws with the composed Mensagem, so nothing is written for an
            // invalid item.
            if (ValidarItem(DFItem))
                throw new Exception(Mensagem);

            // Insertion goes through a new DALDocumentosFiscais built with DF rather than through
            // ObjDFiscal.
            DALDocumentosFiscais DalDocumentosFiscais = new DALDocumentosFiscais(DF);
            DalDocumentosFiscais.IncluirItem(DFItem);
        }

    }
}
