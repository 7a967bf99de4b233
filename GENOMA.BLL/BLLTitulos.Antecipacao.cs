/*
 * Builds printable HTML documents for financial titles from title, issuer and payer data, and
 * forwards antecipação, payment-detail and report calls to DALTitulos. The two print methods share
 * one pattern. They refresh the logo through BLLGeral, write a complete HTML page into the
 * application's startup folder and close the writer. They then hand the file to the shell so the
 * system's default viewer opens it. Issuer data comes from the static
 * GENOMA.Modelos.Util.EmitentePadrao and the print date from BLLGeral.DataHoraServidor. Every
 * persistence method creates a new DALTitulos per call and forwards its arguments unchanged; only
 * the payment-detail insert and update run a check first.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace GENOMA.BLL
{
    public partial class BLLTitulos : GENOMA.BLL.Base.Classes.BusinessBase<Titulos, DALTitulos>
    {
        /// <summary>
        /// Builds one page with a promissory-note block per title, laid out two per printed sheet,
        /// and opens it. Each block repeats the issuer header and shows the value, boleto number,
        /// due date, late fee and daily interest. It also shows the payer's name and address and
        /// the value written out in words. idEndereco picks which address of each payer is printed
        /// and is the same for every title in the list.
        /// </summary>
        public void ImprimirDuplicatasMercantil(List<Titulos> titulos, int idEndereco = 1)
        {
            // An empty list returns before any file is touched, so an earlier dupli.html is left
            // as it was and nothing is opened.
            if (titulos.Count <= 0) return;

            // Runs before the page is written. The img tag below uses the relative path
            // logotipo.png, which the viewer resolves against the folder holding dupli.html.
            BLLGeral.AtualizarLogoTipo();

            string nomeArq = Path.Combine(Application.StartupPath, "dupli.html");
            // Passing false for append truncates any earlier dupli.html, so each call replaces the
            // previous printout. The page is complete on disk only after the Close call at the
            // end.
            StreamWriter HTML = new StreamWriter(nomeArq, false);

            // The folha class forces a page break after each wrapping div, which is how a pair of
            // notes ends up on one printed sheet.
            HTML.WriteLine("<html><style type='text/css'>.folha { page-break-after: always; }</style>");
            HTML.WriteLine("<head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>.:: Nota Promissória ::.</title></head><center><body>");

            // i counts from 1, so odd values mark the first note of a pair and even values the
            // second.
            int i = 1;
            foreach (Titulos t in titulos)
            {
                // The first note of a pair gets a dashed cut line above it.
                if ((i % 2) == 1)
                {
                    // The page-break div is opened only while i < Count - 1. With three titles,
                    // i=1 opens it (1 < 2) and i=2 closes it at the end of its block. i=3 fails
                    // the test (3 < 2) and prints without a wrapper, so a final lone note adds no
                    // trailing page break.
                    if (i < titulos.Count - 1)
                        HTML.WriteLine("<div class='folha'>");

                    HTML.WriteLine("<table style='width: 800px; border-collapse: collapse'>");
                    HTML.WriteLine("<tr><td style='width:800px; height:35px; border-top:1px dashed black'></td></tr>");
                    HTML.WriteLine("</table>");
                }

                HTML.WriteLine("<table style='width:800px; border-collapse:collapse; border:1px solid black'>");
                HTML.WriteLine("<tr><td style='width:800px; padding: 5px 5px 5px 5px'>");

                HTML.WriteLine("<table style='width: 800px; height: 107px; border-collapse: collapse; border:1px solid black'>");
                HTML.WriteLine("<tr><td style='width:293px; height:107px; border-collapse: collapse; border:1px solid black' align='center' class='style4'>");
                HTML.WriteLine("<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='286px' height='90px' /></td><td style='width:507px; height:107px; border-collapse: collapse; border:1px solid black' class='style3'>");
                // Issuer values are concatenated as they are. The IE slot shows the word ISENTO
                // instead of the registration number when IEIsento is set.
                HTML.WriteLine("<font face='Calibri' style='font-size:15px; font-weight:bold'>&nbsp;&nbsp;" + GENOMA.Modelos.Util.EmitentePadrao.RazaoSocial + "</font><br />");
                HTML.WriteLine("<font face='Calibri' style='font-size:12px'>&nbsp;&nbsp;CNPJ: " + GENOMA.Modelos.Util.EmitentePadrao.CNPJ + " - INSC.EST.: " + (GENOMA.Modelos.Util.EmitentePadrao.IEIsento ? "ISENTO" : GENOMA.Modelos.Util.EmitentePadrao.IE) + "</font><br />");
                HTML.WriteLine("<font face='Calibri' style='font-size:12px'>&nbsp;&nbsp;" + GENOMA.Modelos.Util.EmitentePadrao.Logradouro + "</font><br />");
                HTML.WriteLine("<font face='Calibri' style='font-size:12px'>&nbsp;&nbsp;" + GENOMA.Modelos.Util.EmitentePadrao.Bairro + " - " + GENOMA.Modelos.Util.EmitentePadrao.Cidade + " - CEP: " + GENOMA.Modelos.Util.EmitentePadrao.CEP + "</font><br />");
                HTML.WriteLine("<font face='Calibri' style='font-size:12px'>&nbsp;&nbsp;FONE: " + GENOMA.Modelos.Util.EmitentePadrao.Fone + " / FAX: " + GENOMA.Modelos.Util.EmitentePadrao.Fax + " / CELULAR: " + GENOMA.Modelos.Util.EmitentePadrao.Celular + "</font><br />");
                HTML.WriteLine("<font face='Calibri' style='font-size:5px'>&nbsp;&nbsp;&nbsp;</font><br />");
                // The emission date printed is the server's current date, not the title's own
                // Emissao, so a reprint shows the day of printing.
                HTML.WriteLine("<font face='Calibri' style='font-size:13px; font-weight:bold'>&nbsp;&nbsp;DATA DE EMISSÃO: " + BLLGeral.DataHoraServidor.ToShortDateString() + "</font>");
                HTML.WriteLine("</td></tr></table><font face='Calibri' style='font-size:5px'>&nbsp;</font><br />");

                HTML.WriteLine("<table style='width: 800px; height: 107px; border-collapse: collapse'><tr>");
                HTML.WriteLine("<td style='border:1px solid black; background:darkgray' colspan='2' align='center'>");
                HTML.WriteLine("<font face='Calibri' style='font-size:15px; font-weight:bold'>FATURA</font>");
                HTML.WriteLine("</td><td style='border:1px solid black; background:darkgray' colspan='3' align='center'>");
                HTML.WriteLine("<font face='Calibri' style='font-size:15px; font-weight:bold'>NOTA PROMISSÓRIA</font>");
                HTML.WriteLine("</td><td style='width:5px' rowspan='5'></td>");
                HTML.WriteLine("<td style='border:1px solid black; font-family:Calibri; font-size:10px' rowspan='5' valign='top' align='center'>PARA USO DA INSTITUIÇÃO FINANCEIRA");

                HTML.WriteLine("</td></tr><tr>");
                HTML.WriteLine("<td style='width:120px; border:1px solid black; background:gainsboro; font-family:Calibri; font-size:13px; font-weight:bold' align='center'>VALOR</td>");
                HTML.WriteLine("<td style='width:120px; border:1px solid black; background:gainsboro; font-family:Calibri; font-size:13px; font-weight:bold' align='center'>NÚMERO</td>");
                HTML.WriteLine("<td style='width:120px; border:1px solid black; background:gainsboro; font-family:Calibri; font-size:13px; font-weight:bold' align='center'>VALOR</td>");
                HTML.WriteLine("<td style='width:140px; border:1px solid black; background:gainsboro; font-family:Calibri; font-size:13px; font-weight:bold' align='center'>DOCUMENTO</td>");
                HTML.WriteLine("<td style='width:100px; border:1px solid black; background:gainsboro; font-family:Calibri; font-size:13px; font-weight:bold' align='center'>VENCIMENTO</td>");
                // Valor appears twice, under FATURA and under NOTA PROMISSÓRIA. Both use N2 in the
                // current culture, which gives group separators and two decimals.
                HTML.WriteLine("</tr><tr><td style='width:120px; border:1px solid black' align='right'><font face='Courier New' style='font-size:14px'>" + t.Valor.ToString("N2") + "&nbsp;</font></td>");
                HTML.WriteLine("<td style='width:120px; border:1px solid black' align='center'><font face='Courier New' style='font-size:14px'>" + t.BoletoNumeroDocumento + "</font></td>");
                HTML.WriteLine("<td style='width:120px; border:1px solid black' align='right'><font face='Courier New' style='font-size:14px; font-weight:bold'>" + t.Valor.ToString("N2") + "&nbsp;</font></td>");
                HTML.WriteLine("<td style='width:140px; border:1px solid black' align='center'><font face='Courier New' style='font-size:14px'>" + t.Documento + "</font></td>");
                HTML.WriteLine("<td style='width:100px; border:1px solid black' align='center'><font face='Courier New' style='font-size:14px; font-weight:bold'>" + t.Vencimento.ToShortDateString() + "</font></td>");
                // The late fee is Multa percent of the value: Multa 2 on Valor 500.00 gives 0.02 *
                // 500 = 10.00. Daily interest divides Juros by 3000 before multiplying: Juros 3.0
                // on Valor 500.00 gives 0.001 * 500 = 0.50. Both rates come from the global
                // Config, not from the title.
                HTML.WriteLine("</tr><tr><td style='width:120px'></td><td colspan='4' rowspan='2'><font face='Calibri' style='font-size:14px'>Multa por atraso:&nbsp;&nbsp;" + (((GENOMA.Modelos.Util.Config.Multa / 100) * t.Valor).ToString("N2")) + "<br />Juros ao dia:&nbsp;&nbsp;" + (((GENOMA.Modelos.Util.Config.Juros / 3000) * t.Valor).ToString("N2")) + "</font>");

                HTML.WriteLine("</td></tr><tr><td style='width:120px'></td></tr></table><font face='Calibri' style='font-size:5px'>&nbsp;</font><br />");

                HTML.WriteLine("<table style='width: 800px; border-collapse: collapse'><tr><td style='width:70px; border-right:1px solid black' rowspan='4'></td>");
                HTML.WriteLine("<td style='width:30px'></td><td style='width:700px; font-family:Courier New; font-size:13px; border:1px solid black' colspan='2'>");

                // A new BLLPessoas and two lookups run for every title, so the payer is read again
                // even when consecutive titles share the same idPessoa.
                BLLPessoas rnPes = new BLLPessoas();
                Pessoas pessoa = rnPes.Exibir(Convert.ToInt64(t.idPessoa));

                // The same idEndereco is used for every payer in the list. The result is
                // dereferenced directly when the address lines are written below.
                Enderecos endereco = rnPes.ExibirEndereco(Convert.ToInt64(t.idPessoa), idEndereco);

                HTML.WriteLine("Nome do Sacado: " + pessoa.Nome + "<br />");
                HTML.WriteLine("Endereço: " + endereco.Logradouro + ", " + endereco.Numero + "<br />");
                HTML.WriteLine("Município: " + endereco.Cidade + " - CEP: " + endereco.CEP + "<br />");
                HTML.WriteLine("Bairro: " + endereco.Bairro + " - CPF/CNPJ: " + pessoa.CPFCNPJ + " - RG/IE: " + pessoa.IE + "<br />");
                // The place of payment is the issuer's city and state, not the payer's.
                HTML.WriteLine("Praça de Pagamento: " + GENOMA.Modelos.Util.EmitentePadrao.Cidade + " - " + GENOMA.Modelos.Util.EmitentePadrao.Estado);

                HTML.WriteLine("</td></tr><tr><td style='width:30px'></td>");
                HTML.WriteLine("<td style='width:100px; font-family:Impact; font-size:17px; border:1px solid black; background:gainsboro' align='center'>VALOR POR EXTENSO</td>");
                HTML.WriteLine("<td style='width:600px; font-family:Courier New; font-size:13px; border:1px solid black'>");

                // The amount in words is wrapped in parentheses, then forced to exactly 219
                // characters so that it fills three printed lines of 73.
                String extenso = "(" + Auxiliar.Converter.toExtenso(t.Valor, "REAL", "REAIS", "CENTAVO", "CENTAVOS", true) + ")";
                // Text longer than 219 characters is cut to 218 and a closing parenthesis is added
                // back. That keeps the total at 219 and makes dif zero.
                if (extenso.Length > 219)
                    extenso = extenso.Substring(0, 218) + ")";
                // Shorter text is padded with dots: a 50-character phrase gets 169 dots to reach
                // 219.
                int dif = 219 - extenso.Length;
                extenso += new String('.', dif);

                // 73 * 3 = 219, so after the padding above, these three Substring ranges cover the
                // text exactly and stay within bounds.
                HTML.WriteLine("&nbsp;" + extenso.Substring(0, 73) + "<br />");
                HTML.WriteLine("&nbsp;" + extenso.Substring(73, 73) + "<br />");
                HTML.WriteLine("&nbsp;" + extenso.Substring(146, 73));
                HTML.WriteLine("</td></tr><tr><td style='width:30px'></td><td style='width:700px; font-family:Calibri; font-size:13px' colspan='2' align='justify' rowspan='2'>");
                // This is acceptance text naming the issuer as creditor. Blank lines for the
                // acceptance date and the payer's signature follow it.
                HTML.WriteLine("Reconhecemos a exatidão desta <font style='font-weight:bold'>nota promissória de venda mercantil</font>, na importância acima");
                HTML.WriteLine("que pagaremos à <font style='font-weight:bold'>" + GENOMA.Modelos.Util.EmitentePadrao.RazaoSocial + "</font> ou à sua ordem, na praça e");
                HTML.WriteLine("vencimentos indicados.</td>");

                HTML.WriteLine("</tr><tr><td style='width:30px'></td></tr></table><font face='Calibri' style='font-size:15px'>&nbsp;</font><br />");

                HTML.WriteLine("<table style='width: 800px; border-collapse: collapse'><tr><td style='width:100px'></td>");
                HTML.WriteLine("<td style='width:200px; font-family:Calibri; font-size:14px' align='center'>___________________<br />Data do aceite</td>");
                HTML.WriteLine("<td style='width:100px'></td><td style='width:300px; font-family:Calibri; font-size:14px' align='center'>__________________________________________<br />");
                HTML.WriteLine("Assinatura do Sacado</td><td style='width:100px'></td></tr></table></td></tr></table>");

                // An odd i ends with a dashed cut line plus a blank spacer row. An even i ends
                // with the cut line and closes the page-break div of its pair.
                if ((i % 2) == 1)
                {
                    HTML.WriteLine("<table style='width: 800px; border-collapse: collapse'><tr><td style='width:800px; height:35px; border-bottom:1px dashed black'></td></tr>");
                    HTML.WriteLine("<tr><td style='width:800px; height:35px'></td></tr></table>");
                }
                else
                {
                    HTML.WriteLine("<table style='width: 800px; border-collapse: collapse'><tr><td style='width:800px; height:35px; border-bottom:1px dashed black'></td></tr></table></div>");
                }

                i++;
            }

            HTML.WriteLine("</body></center></html>");
            // Close flushes the buffered text and releases the file so the viewer launched next
            // can read the whole page.
            HTML.Close();

            // UseShellExecute makes the system open the HTML file with its associated program
            // instead of treating it as an executable. The method returns right after the launch
            // without waiting.
            Process P = new Process();
            P.StartInfo = new ProcessStartInfo(nomeArq);
            P.StartInfo.UseShellExecute = true;
            P.Start();
        }

        /// <summary>
        /// Like the other persistence methods below, this creates a fresh DALTitulos per call and
        /// passes the argument through unchanged, with no checks at this layer.
        /// </summary>
        public void Incluir(TitulosAntecipacao ta)
        {
            DALTitulos rnNac = new DALTitulos();
            rnNac.Incluir(ta);
        }

        public void Alterar(TitulosAntecipacao ta)
        {
            DALTitulos rnNac = new DALTitulos();
            rnNac.Alterar(ta);
        }

        /// <summary>
        /// ExcluirAntecipacao and ExcluirAntecipacaoItens are separate calls, and this layer does
        /// not chain them. Callers decide whether to run both and in which order.
        /// </summary>
        public void ExcluirAntecipacao(long idAntecipacao)
        {
            DALTitulos rnNac = new DALTitulos();
            rnNac.ExcluirAntecipacao(idAntecipacao);
        }

        public void ExcluirAntecipacaoItens(long idAntecipacao)
        {
            DALTitulos rnNac = new DALTitulos();
            rnNac.ExcluirAntecipacaoItens(idAntecipacao);
        }

        public TitulosAntecipacao ExibirAntecipacao(long idAntecipacao)
        {
            DALTitulos rnNac = new DALTitulos();
            return rnNac.ExibirAntecipacao(idAntecipacao);
        }

        /// <summary>
        /// This overload looks up an antecipação by its Numero string instead of its numeric id.
        /// </summary>
        public TitulosAntecipacao ExibirAntecipacao(string Numero)
        {
            DALTitulos rnNac = new DALTitulos();
            return rnNac.ExibirAntecipacao(Numero);
        }

        /// <summary>
        /// ids goes through as a single untouched string. Its format is whatever
        /// DALTitulos.AntecipacaoIncluirBoletos expects.
        /// </summary>
        public void AntecipacaoIncluirBoletos(long idAntecipacao, string ids)
        {
            DALTitulos rnNac = new DALTitulos();
            rnNac.AntecipacaoIncluirBoletos(idAntecipacao, ids);
        }

        /// <summary>
        /// The bool result comes straight from DALTitulos. DesfazProcessarAntecipacao below takes
        /// the same id and returns its own DAL result.
        /// </summary>
        public bool ProcessarAntecipacao(long idAntecipacao)
        {
            DALTitulos rnNac = new DALTitulos();
            return rnNac.ProcessarAntecipacao(idAntecipacao);
        }

        public bool DesfazProcessarAntecipacao(long idAntecipacao)
        {
            DALTitulos rnNac = new DALTitulos();
            return rnNac.DesfazProcessarAntecipacao(idAntecipacao);
        }

        /// <summary>
        /// filtro is handed to the DAL report query without any parsing or checks here.
        /// </summary>
        public DataTable RelatAntecipacao(string filtro)
        {
            DALTitulos rnNac = new DALTitulos();
            return rnNac.RelatAntecipacao(filtro);
        }

        public DataTable RelatAntecipacaoItens(long idAntecipacao)
        {
            DALTitulos rnNac = new DALTitulos();
            return rnNac.RelatAntecipacaoItens(idAntecipacao);
        }

        /// <summary>
        /// Only payment types 3 and 4 need an authorization code, and it must be exactly six
        /// characters; null or empty also fails. A failing check throws with a user-facing message
        /// instead of returning false, so this method either throws or returns true. For example,
        /// tPag 3 with cAut_Opc "12345" throws, while tPag 1 with no code passes.
        /// </summary>
        private bool valido(DetalhesPagto adp)
        {
            if (adp.tPag == 3 || adp.tPag == 4)
                if (String.IsNullOrEmpty(adp.cAut_Opc) || adp.cAut_Opc.Length != 6)
                    throw new System.Exception("É necessário informar uma Autorização válida.");
            return true;
        }

        /// <summary>
        /// The check runs before any DALTitulos is created, so a detail that fails it never reaches
        /// the data layer. The exception propagates to the caller.
        /// </summary>
        public void IncluirDetalhePagto(DetalhesPagto adp)
        {
            if (!valido(adp))
                return;

            DALTitulos rnNac = new DALTitulos();
            rnNac.IncluirDetalhePagto(adp);
        }

        /// <summary>
        /// This uses the same check as the insert, so an update cannot store a type 3 or 4 detail
        /// without a six-character authorization.
        /// </summary>
        public void AlterarDetalhePagto(DetalhesPagto adp)
        {
            if (!valido(adp))
                return;

            DALTitulos rnNac = new DALTitulos();
            rnNac.AlterarDetalhePagto(adp);
        }

        /// <summary>
        /// tPags defaults to null and is forwarded as is. How a null list narrows the deletion,
        /// compared with a given list, is decided in DALTitulos.
        /// </summary>
        public void ExcluirDetalhePagto(long idTitulo, List<short> tPags = null)
        {
            DALTitulos rnNac = new DALTitulos();
            rnNac.ExcluirDetalhePagto(idTitulo, tPags);
        }

        /// <summary>
        /// This returns summary rows as DetalhesPagtoResumo. RelatTituloDetalhesPagtos below
        /// returns full DetalhesPagto objects and can be filtered by tPag.
        /// </summary>
        public List<DetalhesPagtoResumo> RelatTituloDetalhesPagto(long idTitulo)
        {
            DALTitulos rnNac = new DALTitulos();
            return rnNac.RelatTituloDetalhesPagto(idTitulo);
        }

        public List<DetalhesPagto> RelatTituloDetalhesPagtos(long idTitulo, List<short> tPag = null)
        {
            DALTitulos rnNac = new DALTitulos();
            return rnNac.RelatTituloDetalhesPagtos(idTitulo, tPag);
        }

        public TipoDetalhesPagto TipoPagtos(long idTitulo)
        {
            DALTitulos rnNac = new DALTitulos();
            return rnNac.TipoPagtos(idTitulo);
        }

        public List<DetalhesPagto> ListaDetalhesPagto(long idTitulo)
        {
            DALTitulos rnNac = new DALTitulos();
            return rnNac.ListaDetalhesPagto(idTitulo);
        }

        /// <summary>
        /// Returns nothing here; any report output is produced inside DALTitulos. The month range
        /// is within ano, and the date-range variant below takes the same filters.
        /// </summary>
        public void RelatTitulosPorGFinanceiro(int ano, int mesIni, int mesFim, Int64[] idContas, Int64[] idCentros, bool baixado, string tipo, bool semContaPrevista, bool exibirListaCentros)
        {
            DALTitulos rnNac = new DALTitulos();
            rnNac.RelatTitulosPorGFinanceiro(ano, mesIni, mesFim, idContas, idCentros, baixado, tipo, semContaPrevista, exibirListaCentros);
        }

        public void RelatTitulosPorGFinanceiroData(DateTime dataIni, DateTime dataFim, Int64[] idContas, Int64[] idCentros, bool baixado, string tipo, bool semContaPrevista, bool exibirListaCentros)
        {
            DALTitulos rnNac = new DALTitulos();
            rnNac.RelatTitulosPorGFinanceiroData(dataIni, dataFim, idContas, idCentros, baixado, tipo, semContaPrevista, exibirListaCentros);
        }

        public void AlterarObservacoes(long idTitulo, string obs)
        {
            DALTitulos rnNac = new DALTitulos();
            rnNac.AlterarObservacoes(idTitulo, obs);
        }

        /// <summary>
        /// Returns the Titulos for the given ids, which are forwarded as a list.
        /// </summary>
        public List<Titulos> RelatTitulosBaixaMultipla(List<long> ids)
        {
            DALTitulos rnNac = new DALTitulos();
            return rnNac.RelatTitulosBaixaMultipla(ids);
        }

        /// <summary>
        /// Builds a one-page payment order for a single title. It prints an issuer header, the
        /// title id, recipient and value, document and control numbers, cost center, portador and
        /// financial group. History, dates and notes follow, then a dated signature line for the
        /// financial department. gFinanceiro and cCusto arrive from the caller as finished text and
        /// are printed as given.
        /// </summary>
        public void ImprimirOrdemPagto(Titulos titulo, string gFinanceiro, string cCusto)
        {
            BLLGeral.AtualizarLogoTipo();

            // Writes to the fixed name ordempagto.html in the startup folder, replacing any
            // earlier file because append is false. The path is built by string concatenation with
            // a backslash.
            StreamWriter HTML = new StreamWriter(Application.StartupPath + "\\ordempagto.html", false);

            HTML.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>.:: ORDEM DE PAGAMENTO ::.</title>");
            HTML.WriteLine("<style type='text/css'>.style1 { font-size: 10px; } .style2 { font-size: 14px; }</style></head><center><body>");

            HTML.WriteLine("<table style='width:800px; height:45px; border-collapse: collapse'>");
            HTML.WriteLine("\t<tr>");
            HTML.WriteLine("\t\t<td style='width:150px; height:45px' rowspan='4'><img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='143px' height='45px' /></td>");
            HTML.WriteLine("\t\t<td style='width:560px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold'>" + GENOMA.Modelos.Util.EmitentePadrao.RazaoSocial + "</td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("\t<tr>");
            HTML.WriteLine("\t\t<td style='width:560px; height:15px; font-family:Calibri; font-size:12px'>" + GENOMA.Modelos.Util.EmitentePadrao.Logradouro + ", " + GENOMA.Modelos.Util.EmitentePadrao.Numero + " - " + GENOMA.Modelos.Util.EmitentePadrao.Bairro + "</td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("\t<tr>");
            HTML.WriteLine("\t\t<td style='width:560px; height:15px; font-family:Calibri; font-size:12px'>CEP: " + GENOMA.Modelos.Util.EmitentePadrao.CEP + " - " + GENOMA.Modelos.Util.EmitentePadrao.Cidade + " - FONE: " + GENOMA.Modelos.Util.EmitentePadrao.Fone + "</td>");
            HTML.WriteLine("\t\t<td style='width:90px;'></td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("</table>");
            HTML.WriteLine("<font face='Calibri' style='font-size:8px'>&nbsp;</font><br />");

            HTML.WriteLine("<table style='width:800px; border-collapse:collapse'>");
            HTML.WriteLine("\t<tr>");
            HTML.WriteLine("\t\t<td style='width:500px; font-family:Calibri; font-size:24px; font-weight:bold;' rowspan = '2' align='left'>ORDEM DE PAGAMENTO</td>");
            HTML.WriteLine("\t\t<td style='width:150px; font-family:Calibri; font-weight:bold;' class='style1' align='right'>Código do título&nbsp;&nbsp;</td>");
            HTML.WriteLine("  </tr>");
            HTML.WriteLine("  <tr>");
            // The code shown at the top right is the title's idTitulo.
            HTML.WriteLine("      <td style='width:150px; font-family:Calibri; font-weight:bold;' class='style2' align='right'>" + titulo.idTitulo.ToString() + "&nbsp;&nbsp;</td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("</table>");
            HTML.WriteLine("<font face='Calibri' style='font-size:8px'>&nbsp;</font><br />");

            HTML.WriteLine("<table style='width:800px; border-collapse:collapse'>");
            HTML.WriteLine("\t<tr>");
            HTML.WriteLine("\t\t<td style='width:650px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; border-top:1px solid black;' class='style1' colspan='2'>&nbsp;&nbsp;Destinatário</td>");
            HTML.WriteLine("\t\t<td style='width:150px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; border-top:1px solid black;' class='style1'>&nbsp;&nbsp;Valor</td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("\t<tr>");
            // titulo.Pessoa must already be loaded by the caller. Unlike the note printout, no
            // lookup by idPessoa happens here.
            HTML.WriteLine("\t\t<td style='width:650px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2' colspan='2'>&nbsp;&nbsp;" + titulo.Pessoa.Nome + "</td>");
            // C2 formats the value as currency in the current culture, while the notes use plain
            // N2.
            HTML.WriteLine("\t\t<td style='width:150px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2'>" + titulo.Valor.ToString("C2") + "&nbsp;&nbsp;</td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("\t<tr>");
            HTML.WriteLine("\t\t<td style='width:400px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Documento</td>");
            HTML.WriteLine("\t\t<td style='width:400px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1' colspan='2'>&nbsp;&nbsp;Número de controle</td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("\t<tr>");
            HTML.WriteLine("\t\t<td style='width:400px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2'>&nbsp;&nbsp;" + titulo.Documento + "</td>");
            HTML.WriteLine("\t\t<td style='width:400px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2' colspan='2'>&nbsp;&nbsp;" + titulo.NumControle + "</td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("\t<tr>");
            HTML.WriteLine("\t\t<td style='width:650px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; border-top:1px solid black;' class='style1' colspan='2'>&nbsp;&nbsp;Centro de Custo</td>");
            HTML.WriteLine("\t\t<td style='width:150px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; border-top:1px solid black;' class='style1'>&nbsp;&nbsp;PORTADOR</td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("\t<tr>");
            HTML.WriteLine("\t\t<td style='width:650px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2' colspan='2'>&nbsp;&nbsp;" + cCusto + "</td>");
            HTML.WriteLine("\t\t<td style='width:150px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2'>&nbsp;&nbsp;" + titulo.Portador + "</td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("\t<tr>");
            HTML.WriteLine("\t\t<td style='width:800px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; border-top:1px solid black;' class='style1' colspan='3'>&nbsp;&nbsp;Grupo Financeiro</td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("\t<tr>");
            HTML.WriteLine("\t\t<td style='width:800px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2' colspan='3'>&nbsp;&nbsp;" + gFinanceiro + "</td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("\t<tr>");
            HTML.WriteLine("\t\t<td style='width:250px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; border-top:1px solid black;' class='style1'>&nbsp;&nbsp;Histórico</td>");
            HTML.WriteLine("\t\t<td style='width:250px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; border-top:1px solid black;' class='style1'>&nbsp;&nbsp;Emissão</td>");
            HTML.WriteLine("\t\t<td style='width:250px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; border-top:1px solid black;' class='style1'>&nbsp;&nbsp;Vencimento</td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("\t<tr>");
            HTML.WriteLine("\t\t<td style='width:250px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2'>&nbsp;&nbsp;" + titulo.Historico + "</td>");
            HTML.WriteLine("\t\t<td style='width:250px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2'>&nbsp;&nbsp;" + titulo.Emissao.ToShortDateString() + "</td>");
            HTML.WriteLine("\t\t<td style='width:250px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2'>&nbsp;&nbsp;" + titulo.Vencimento.ToShortDateString() + "</td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("\t<tr>");
            HTML.WriteLine("\t\t<td style='width:800px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; border-top:1px solid black;' class='style1' colspan='3'>&nbsp;&nbsp;Observações</td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("\t<tr>");
            HTML.WriteLine("\t\t<td style='width:800px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2' colspan='3'>&nbsp;&nbsp;" + titulo.Obs + "</td>");
            HTML.WriteLine("\t</tr>");
            HTML.WriteLine("</table>");
            HTML.WriteLine("");
            HTML.WriteLine("<font face='Calibri' style='font-size:15px'>&nbsp;</font><br /><table style='width:800px; border-collapse:collapse'><tr>");
            // The place-and-date line pairs the issuer's city with the server's current date in
            // long format.
            HTML.WriteLine("<td style='width:800px; font-family:Calibri; font-size:14px' colspan='3' align='right'>" + GENOMA.Modelos.Util.EmitentePadrao.Cidade + ", " + BLLGeral.DataHoraServidor.ToLongDateString() + "</td></tr><tr>");
            HTML.WriteLine("<td style='width:350px; border-bottom:1px solid black'></td><td style='width:100px'></td>");
            HTML.WriteLine("<td style='width:350px; font-family:Calibri; font-size:45px; font-weight:bold; color: #999999;' align='center' rowspan='3'></td></tr><tr>");
            HTML.WriteLine("<td style='width:350px; font-family:Calibri; font-size:14px' align='center'>Departamento Financeiro</td><td style='width:100px'></td></tr><tr>");
            HTML.WriteLine("<td style='width:100px'></td></tr></table><table style='width: 800px; border-collapse: collapse'><tr><td style='width:800px; height:35px; border-bottom:1px dashed black'>&nbsp;</td></tr></table></body></center></html>");

            // Close must come before the launch so that the file is complete when the viewer opens
            // it.
            HTML.Close();

            Process P = new Process();
            // Launches the same path written above through the shell and returns without waiting
            // for the viewer.
            P.StartInfo = new ProcessStartInfo(Application.StartupPath + "\\ordempagto.html");
            P.StartInfo.UseShellExecute = true;
            P.Start();
        }
    }
}
