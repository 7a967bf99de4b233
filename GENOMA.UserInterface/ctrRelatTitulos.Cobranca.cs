/*
 * Builds printable documents and runs title actions for the titles grid of ctrRelatTitulos, using
 * the current selection in dgvRelatTitulos as the input for each action. Duplicates are rendered
 * into an HTML page written to the application folder and opened through the shell. Payment
 * orders, boleto issuing, card conversion, remittance files and new cheques are handed to other
 * forms or to obj. Menu and checkbox handlers do not query directly: each stores a SQL condition
 * fragment in a shared field (active state, carteira/cartão/cheque, protest, remittance, custom
 * filter) and then calls Carregar to reload the grid. RP decides whether the control works on
 * receivable or payable titles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GENOMA.Modelos;
using GENOMA.BLL;
using GENOMA.UserGeral;
using Newtonsoft.Json;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatTitulos : UserControl
    {
        /// <summary>
        /// Writes one duplicata per selected row into a single HTML file, grouped two per printed
        /// page, then opens the file. Each duplicate combines issuer data from Util.EmitentePadrao,
        /// values read from the row's grid cells, and the debtor's name and address. The debtor
        /// data is fetched through BLLPessoas, so each selected title costs one person lookup and
        /// one address lookup.
        /// </summary>
        private void ImprimirDuplicatas()
        {
            // i counts the duplicates written, starting at 1, so odd values mark the first
            // duplicate of a page pair and even values the second.
            int i;

            if (dgvRelatTitulos.SelectedRows.Count > 0) //Caso tenha ao menos um título selecionado...
            {
                BLLGeral.AtualizarLogoTipo();   //Atualiza o Logotipo (cabeçalho do documento)...

                Cursor = Cursors.WaitCursor;

                //Criação das Variaveis
                System.IO.StreamWriter mHTML;
                // The file is created in the application startup folder and overwritten on every
                // run because append is false. The logo image below uses a relative path, so the
                // browser looks for it next to this file.
                mHTML = new System.IO.StreamWriter(Application.StartupPath + @"\dupli.html", false);

                //Escrevendo início do HTML
                mHTML.WriteLine("<html>" +
                    "<style type='text/css'>" +
                    @".folha { page-break-after: always; }" +
                    "</style>");

                mHTML.WriteLine("<head>" +
                "<meta http-equiv=" + "'Content-Type' content='text/html; charset=utf-8'" + " />" +
                "<title>.:: Duplicata ::.</title></head>" +
                "<center><body>");

                //Imprimindo os REGISTROS
                i = 1;

                foreach (DataGridViewRow row in dgvRelatTitulos.SelectedRows)
                {
                    // Only the first duplicate of a pair opens the folha div and draws the dashed
                    // cut line above itself. The style's page-break-after then starts a new sheet
                    // after each div, which is what puts two duplicates on a page. The even
                    // duplicate closes the div at the end of the loop body.
                    if (i % 2 == 1)
                    {
                        if (i < dgvRelatTitulos.Rows.Count - 1)
                            mHTML.WriteLine("<div class='folha'>");

                        mHTML.WriteLine("<table style='width: 800px; border-collapse: collapse'>");
                        mHTML.WriteLine("<tr><td style='width:800px; height:35px; border-top:1px dashed black'></td></tr>");
                        mHTML.WriteLine("</table>");
                    }

                    mHTML.WriteLine("<table style='width:800px; border-collapse:collapse; border:1px solid black'>");
                    mHTML.WriteLine("<tr><td style='width:800px; padding: 5px 5px 5px 5px'>");

                    mHTML.WriteLine("<table style='width: 800px; height: 107px; border-collapse: collapse; border:1px solid black'>");
                    mHTML.WriteLine("<tr>");
                    mHTML.WriteLine("<td style='width:293px; height:107px; border-collapse: collapse; border:1px solid black' align='center' class='style4'>");
                    // The alt text is shown in place of the image when logotipo.png is not found
                    // beside the HTML file.
                    mHTML.WriteLine("<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='286px' height='90px' /></td>");
                    mHTML.WriteLine("<td style='width:507px; height:107px; border-collapse: collapse; border:1px solid black' class='style3'>");
                    mHTML.WriteLine("<font face='Calibri' style='font-size:15px; font-weight:bold'>&nbsp;&nbsp;" + Util.EmitentePadrao.RazaoSocial + "</font><br />");
                    mHTML.WriteLine("<font face='Calibri' style='font-size:12px'>&nbsp;&nbsp;CNPJ: " + Util.EmitentePadrao.CNPJ + " - INSC.EST.: " + (Util.EmitentePadrao.IEIsento ? "ISENTO" : Util.EmitentePadrao.IE) + "</font><br />");
                    mHTML.WriteLine("<font face='Calibri' style='font-size:12px'>&nbsp;&nbsp;" + Util.EmitentePadrao.Logradouro + "</font><br />");
                    mHTML.WriteLine("<font face='Calibri' style='font-size:12px'>&nbsp;&nbsp;" + Util.EmitentePadrao.Bairro + " - " + Util.EmitentePadrao.Cidade + " - CEP: " + Util.EmitentePadrao.CEP + "</font><br />");
                    mHTML.WriteLine("<font face='Calibri' style='font-size:12px'>&nbsp;&nbsp;FONE: " + Util.EmitentePadrao.Fone + " / FAX: " + Util.EmitentePadrao.Fax + " / CELULAR: " + Util.EmitentePadrao.Celular + "</font><br />");
                    mHTML.WriteLine("<font face='Calibri' style='font-size:5px'>&nbsp;&nbsp;&nbsp;</font><br />");
                    // The emission date printed is the server's current date, not a date stored on
                    // the title, so a reprint carries the day it was printed.
                    mHTML.WriteLine("<font face='Calibri' style='font-size:13px; font-weight:bold'>&nbsp;&nbsp;DATA DE EMISSÃO: " + BLLGeral.DataHoraServidor.ToShortDateString() + "</font>");
                    mHTML.WriteLine("</td></tr></table><font face='Calibri' style='font-size:5px'>&nbsp;</font><br />");

                    mHTML.WriteLine("<table style='width: 800px; height: 107px; border-collapse: collapse'><tr>");
                    mHTML.WriteLine("<td style='border:1px solid black; background:darkgray' colspan='2' align='center'>");
                    mHTML.WriteLine("<font face='Calibri' style='font-size:15px; font-weight:bold'>FATURA</font>");
                    mHTML.WriteLine("</td><td style='border:1px solid black; background:darkgray' colspan='3' align='center'>");
                    mHTML.WriteLine("<font face='Calibri' style='font-size:15px; font-weight:bold'>DUPLICATA</font>");
                    mHTML.WriteLine("</td><td style='width:5px' rowspan='5'></td>");
                    mHTML.WriteLine("<td style='border:1px solid black; font-family:Calibri; font-size:10px' rowspan='5' valign='top' align='center'>" +
                        "PARA USO DA INSTITUIÇÃO FINANCEIRA");
                    mHTML.WriteLine("</td></tr><tr>");
                    mHTML.WriteLine("<td style='width:120px; border:1px solid black; background:gainsboro; font-family:Calibri; font-size:13px; font-weight:bold' align='center'>VALOR</td>");
                    mHTML.WriteLine("<td style='width:120px; border:1px solid black; background:gainsboro; font-family:Calibri; font-size:13px; font-weight:bold' align='center'>NÚMERO</td>");
                    mHTML.WriteLine("<td style='width:120px; border:1px solid black; background:gainsboro; font-family:Calibri; font-size:13px; font-weight:bold' align='center'>VALOR</td>");
                    mHTML.WriteLine("<td style='width:140px; border:1px solid black; background:gainsboro; font-family:Calibri; font-size:13px; font-weight:bold' align='center'>DOCUMENTO</td>");
                    mHTML.WriteLine("<td style='width:100px; border:1px solid black; background:gainsboro; font-family:Calibri; font-size:13px; font-weight:bold' align='center'>VENCIMENTO</td>");
                    // FormattedValue applies the grid column's display formatting, so amounts and
                    // dates appear exactly as they do in the grid.
                    mHTML.WriteLine("</tr><tr><td style='width:120px; border:1px solid black' align='right'><font face='Courier New' style='font-size:14px'>" +
                        row.Cells["colTotal"].FormattedValue + "&nbsp;</font></td>");
                    // The NÚMERO cell keeps only the text before the first dot of the document
                    // value, so "1234.2" prints as "1234". The DOCUMENTO cell further on prints
                    // the full value.
                    mHTML.WriteLine("<td style='width:120px; border:1px solid black' align='center'><font face='Courier New' style='font-size:14px'>" +
                        row.Cells["colDocumento"].Value.ToString().Split('.')[0] + "</font></td>");
                    mHTML.WriteLine("<td style='width:120px; border:1px solid black' align='right'><font face='Courier New' style='font-size:14px; font-weight:bold'>" +
                        row.Cells["colValor"].FormattedValue + "&nbsp;</font></td>");
                    mHTML.WriteLine("<td style='width:140px; border:1px solid black' align='center'><font face='Courier New' style='font-size:14px'>" +
                        row.Cells["colDocumento"].Value + "</font></td>");
                    mHTML.WriteLine("<td style='width:100px; border:1px solid black' align='center'><font face='Courier New' style='font-size:14px; font-weight:bold'>" +
                        row.Cells["colVencimento"].FormattedValue + "</font></td>");
                    mHTML.WriteLine("</tr><tr>");

                    mHTML.WriteLine("<td style='width:120px'></td>");

                    // Multa is applied as a percentage of colValor. Juros is divided by 30 and by
                    // 100, which turns it into a daily amount on the same value. Both results are
                    // formatted with two decimals.
                    mHTML.WriteLine("<td colspan='4' rowspan='2'>" +
                        "<font face='Calibri' style='font-size:14px'>" +
                        "Multa por atraso:&nbsp;&nbsp;" + ((Util.Config.Multa / 100) * Convert.ToDecimal(row.Cells["colValor"].Value)).ToString("N2") + "<br />" +
                        "Juros ao dia:&nbsp;&nbsp;" + ((Util.Config.Juros / (30 * 100)) * Convert.ToDecimal(row.Cells["colValor"].Value)).ToString("N2") +
                        "</font>");
                    mHTML.WriteLine("</td></tr><tr>");

                    mHTML.WriteLine("<td style='width:120px'></td>");
                    mHTML.WriteLine("</tr></table><font face='Calibri' style='font-size:5px'>&nbsp;</font><br />");

                    mHTML.WriteLine("<table style='width: 800px; border-collapse: collapse'><tr><td style='width:70px; border-right:1px solid black' rowspan='4'></td>");
                    mHTML.WriteLine("<td style='width:30px'></td><td style='width:700px; font-family:Courier New; font-size:13px; border:1px solid black' colspan='2'>");

                    BLLPessoas bllPessoas = new BLLPessoas();
                    // The debtor is looked up by the row's person id. When the person has no
                    // billing address, address id 1 is requested instead.
                    Pessoas Pessoa = bllPessoas.Exibir(Convert.ToInt64(row.Cells["colidPessoa"].Value));
                    Enderecos endSacado = bllPessoas.ExibirEndereco(Convert.ToInt64(row.Cells["colidPessoa"].Value),
                        Pessoa.EnderecoCobranca != null ? Pessoa.EnderecoCobranca.idEndereco : 1);

                    mHTML.WriteLine("Nome do Sacado: " + Pessoa.Nome + "<br />");
                    mHTML.WriteLine("Endereço: " + endSacado.Logradouro + ", " + endSacado.Numero + "<br />");
                    mHTML.WriteLine("Município: " + endSacado.Cidade + " - CEP: " + endSacado.CEP + "<br />");
                    mHTML.WriteLine("Bairro: " + endSacado.Bairro + " - CPF/CNPJ: " + Pessoa.CPFCNPJ + " - RG/IE: " + Pessoa.IE + "<br />");
                    mHTML.WriteLine("Praça de Pagamento: " + Util.EmitentePadrao.Cidade + " - " + Util.EmitentePadrao.Estado);
                    mHTML.WriteLine("</td></tr><tr><td style='width:30px'></td>");
                    mHTML.WriteLine("<td style='width:100px; font-family:Impact; font-size:17px; border:1px solid black; background:gainsboro' align='center'>VALOR POR EXTENSO</td>");
                    mHTML.WriteLine("<td style='width:600px; font-family:Courier New; font-size:13px; border:1px solid black'>");

                    // The amount in words is wrapped in parentheses and fitted to exactly 219
                    // characters. Longer text is cut to 218 characters and the closing parenthesis
                    // added back; shorter text is padded with dots. For example, a 40-character
                    // text gets 179 dots.
                    string vExtenso = "(" + Auxiliar.Converter.toExtenso(Convert.ToDecimal(row.Cells["colValor"].Value), "REAL", "REAIS", "CENTAVO", "CENTAVOS", true) + ")";
                    if (vExtenso.Length > 219) vExtenso = vExtenso.Substring(0, 218) + ")";
                    int vQtde = 219 - vExtenso.Length;
                    vExtenso += new string('.', vQtde);

                    // The 219 characters are printed as three lines of 73. In the 40-character
                    // example, the first line holds the text plus 33 dots and the other two lines
                    // are only dots.
                    mHTML.WriteLine("&nbsp;" + vExtenso.Substring(0, 73) + "<br />");
                    mHTML.WriteLine("&nbsp;" + vExtenso.Substring(73, 73) + "<br />");
                    mHTML.WriteLine("&nbsp;" + vExtenso.Substring(146, 73));
                    mHTML.WriteLine("</td></tr><tr><td style='width:30px'></td><td style='width:700px; font-family:Calibri; font-size:13px' colspan='2' align='justify' rowspan='2'>");
                    mHTML.WriteLine("Reconhecemos a exatidão desta <font style='font-weight:bold'>duplicata de venda mercantil</font>, na importância acima");
                    mHTML.WriteLine("que pagaremos à <font style='font-weight:bold'>" + Util.EmitentePadrao.RazaoSocial
                        + "</font> ou à sua ordem, na praça e");
                    mHTML.WriteLine("vencimentos indicados.</td>");
                    mHTML.WriteLine("</tr><tr><td style='width:30px'></td></tr></table><font face='Calibri' style='font-size:15px'>&nbsp;</font><br />");
                    mHTML.WriteLine("<table style='width: 800px; border-collapse: collapse'><tr><td style='width:100px'></td>");
                    mHTML.WriteLine("<td style='width:200px; font-family:Calibri; font-size:14px' align='center'>___________________<br />" +
                        "Data do aceite</td>");
                    mHTML.WriteLine("<td style='width:100px'></td><td style='width:300px; font-family:Calibri; font-size:14px' align='center'>__________________________________________<br />");
                    mHTML.WriteLine("Assinatura do Sacado</td><td style='width:100px'></td></tr></table>" +
                        "</td></tr></table>");

                    // After the first duplicate of a pair, a bottom cut line and a spacer row
                    // separate it from the second one on the same page. After the second, the cut
                    // line is followed by the closing of the page div.
                    if (i % 2 == 1)
                    {
                        mHTML.WriteLine("<table style='width: 800px; border-collapse: collapse'><tr><td style='width:800px; height:35px; border-bottom:1px dashed black'></td></tr>");
                        mHTML.WriteLine("<tr><td style='width:800px; height:35px'></td></tr></table>");
                    }
                    else
                    {
                        mHTML.WriteLine("<table style='width: 800px; border-collapse: collapse'><tr><td style='width:800px; height:35px; border-bottom:1px dashed black'></td></tr></table></div>");
                    }

                    i++;
                }

                //Escrevendo fim do HTML
                mHTML.WriteLine("</body></center></html>");
                // The writer has to be closed before the file is opened, so that all written
                // content is flushed to disk.
                mHTML.Close();

                Process proc = new Process();
                proc.StartInfo = new ProcessStartInfo(Application.StartupPath + @"\dupli.html");
                // UseShellExecute lets Windows open the HTML file with the program associated with
                // it, rather than trying to start it as an executable.
                proc.StartInfo.UseShellExecute = true;
                proc.Start();

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints a payment order for exactly one selected title; zero or several selected rows
        /// only show an error. The title is loaded through obj.Exibir using its id. The financial
        /// and centre descriptions are passed along as text taken from the grid row.
        /// </summary>
        private void ImprimirOrdemPagto()
        {
            if (dgvRelatTitulos.SelectedRows.Count != 1)
            {
                MessageBox.Show("É necessário selecionar um único título para impressão da Ordem de Pagamento.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Cursor = Cursors.WaitCursor;
                Titulos Titulo = obj.Exibir(Convert.ToInt64(dgvRelatTitulos.SelectedRows[0].Cells[colIDTitulo.Name].Value), false);
                string descFullFinanceiro = dgvRelatTitulos.SelectedRows[0].Cells[colDescFullFinanceiro.Name].Value.ToString();
                string descFullCentro = dgvRelatTitulos.SelectedRows[0].Cells[colCentro.Name].Value.ToString();
                obj.ImprimirOrdemPagto(Titulo, descFullFinanceiro, descFullCentro);
                Cursor = Cursors.Default;
            }
        }
        private void mnuArqRemessa_Click(object sender, EventArgs e)
        {
            GerarArquivoRemessa();
        }

        /// <summary>
        /// Before opening the remittance-file form, scans every grid row, selected or not, and
        /// stops at the first one flagged as cheque. If one is found, the form is not opened and a
        /// warning explains that cheques cannot be sent as bank slips.
        /// </summary>
        private void GerarArquivoRemessa()
        {
            bool cheque = false;
            foreach (DataGridViewRow row in dgvRelatTitulos.Rows)
            {
                if (Convert.ToBoolean(row.Cells["colCheque"].Value))
                {
                    cheque = true;
                    break;
                }
            }

            if (cheque)
            {
                MessageBox.Show("Há título selecionado que está cadastrado como Cheque." +
                    "\nPortanto, não poderá ser enviado como boleto bancário.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The form receives the grid control itself rather than a list of title ids.
                Form frmarqRemessa = new frmArquivosRemessa(dgvRelatTitulos);
                frmarqRemessa.ShowInTaskbar = false;
                frmarqRemessa.ShowDialog();
            }
        }
        /// <summary>
        /// A double-click on a non-empty grid calls AdicionarBoletoAntecipacao while the
        /// anticipation tab is visible. Otherwise it calls Baixar, but only when exactly one row is
        /// selected.
        /// </summary>
        private void dgvRelatTitulos_DoubleClick(object sender, EventArgs e)
        {
            if (dgvRelatTitulos.Rows.Count > 0)
            {
                if (tabAntecipacao.Visible)
                    AdicionarBoletoAntecipacao();
                else if (dgvRelatTitulos.SelectedRows.Count == 1)
                    Baixar();
            }
        }
        /// <summary>
        /// Shared handler for the three active-state menu items, told apart by the sender's Name.
        /// All three are unchecked first, so exactly one ends up checked, like radio buttons. Any
        /// name other than the two tested falls into the last branch, which stores an empty
        /// fragment before the grid is reloaded.
        /// </summary>
        private void Ativos_Click(object sender, EventArgs e)
        {
            mnuTipoAtivos.Checked = mnuTipoAtivosInativos.Checked = mnuTipoInativos.Checked = false;
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            if (item.Name == "mnuTipoAtivos")
            {
                mnuTipoAtivos.Checked = true;
                sqlFiltroAtivos = "Inativo = 0";
            }
            else if (item.Name == "mnuTipoInativos")
            {
                mnuTipoInativos.Checked = true;
                sqlFiltroAtivos = "Inativo = 1";
            }
            else
            {
                mnuTipoAtivosInativos.Checked = true;
                sqlFiltroAtivos = string.Empty;
            }

            Carregar();
        }

        /// <summary>
        /// Turns the three checkbox states into one condition in sqlFiltroCCC, where carteira means
        /// titles that are neither cheque nor card. For example, carteira plus cheques gives
        /// "Cartao = 0", because only card titles are left out. With all three checked no branch
        /// matches and the fragment stays empty; with none checked it becomes "idTitulo is null".
        /// </summary>
        private void CCC_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The checkboxes are disabled before the reload. Within this method they are
                // enabled again only in the catch block, which lets the user change the choice
                // after an error.
                chkCarteira.Enabled = chkCartoes.Enabled = chkCheques.Enabled = false;
                sqlFiltroCCC = string.Empty;

                if (!chkCarteira.Checked && !chkCartoes.Checked && !chkCheques.Checked)
                    sqlFiltroCCC = "idTitulo is null";
                else if (!chkCarteira.Checked && !chkCartoes.Checked && chkCheques.Checked)
                    sqlFiltroCCC = "(Cheque = 1 and Cartao = 0)";
                else if (!chkCarteira.Checked && chkCartoes.Checked && !chkCheques.Checked)
                    sqlFiltroCCC = "(Cheque = 0 and Cartao = 1)";
                else if (!chkCarteira.Checked && chkCartoes.Checked && chkCheques.Checked)
                    sqlFiltroCCC = "(Cheque = 1 or Cartao = 1)";
                else if (chkCarteira.Checked && !chkCartoes.Checked && !chkCheques.Checked)
                    sqlFiltroCCC = "(Cheque = 0 and Cartao = 0)";
                else if (chkCarteira.Checked && !chkCartoes.Checked && chkCheques.Checked)
                    sqlFiltroCCC = "Cartao = 0";
                else if (chkCarteira.Checked && chkCartoes.Checked && !chkCheques.Checked)
                    sqlFiltroCCC = "Cheque = 0";

                Carregar();
            }
            catch (Exception ex)
            {
                chkCarteira.Enabled = chkCartoes.Enabled = chkCheques.Enabled = true;
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Requires the INC_CHE permission, then opens the title-inclusion form in mode "C". The
        /// grid is reloaded only when the form reports a change through alterado.
        /// </summary>
        private void NovoCheque()
        {
            if (!Permissao.Permitir("INC_CHE", true))
                return;

            Form frmtitIncluir = new frmTitulosIncluir("C");
            frmtitIncluir.ShowInTaskbar = false;
            frmtitIncluir.ShowDialog();

            if (((frmTitulosIncluir)frmtitIncluir).alterado)
                Carregar();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e) => FiltrarDados();

        /// <summary>
        /// Opens the filter builder for this grid, titled for payable titles when RP is "P" and for
        /// receivable titles otherwise. When a previous filtro exists, it is passed in so the
        /// builder reopens with it. A cancelled dialog leaves the current filter and the grid
        /// untouched.
        /// </summary>
        private void FiltrarDados()
        {
            GENOMA.MontaFiltro.frmMontaFiltro frmFiltrar;

            if (filtro == null)
                frmFiltrar = new GENOMA.MontaFiltro.frmMontaFiltro(dgvRelatTitulos, string.Format("TÍTULOS A {0}", RP != "P" ? "RECEBER" : "PAGAR"),
                    Util.UsuarioAtual.idPessoa, Util.conexao.StringDeConexao);
            else
                frmFiltrar = new GENOMA.MontaFiltro.frmMontaFiltro(dgvRelatTitulos, string.Format("TÍTULOS A {0}", RP != "P" ? "RECEBER" : "PAGAR"),
                    Util.UsuarioAtual.idPessoa, filtro, Util.conexao.StringDeConexao);

            frmFiltrar.ShowInTaskbar = false;
            frmFiltrar.ShowDialog();

            if (frmFiltrar.Cancelou)
                return;

            if (string.IsNullOrEmpty(frmFiltrar.Query))
                filtro = null;

            // Query becomes the SQL fragment used on reload. Filtro is kept so that the next call
            // can reopen the builder with the same choices.
            sqlMontaFiltro = frmFiltrar.Query;
            filtro = frmFiltrar.Filtro;

            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e) => Carregar();

        /// <summary>
        /// Runs the financial-group analysis for the RP side over the two typed dates. If either
        /// field is blank, both ends of the range become the server's current date, which gives a
        /// single-day analysis. Errors raised by obj are shown in a message box.
        /// </summary>
        private void Analise()
        {
            try
            {
                if (string.IsNullOrEmpty(txtDataIni.Text) || string.IsNullOrEmpty(txtDataFim.Text))
                {
                    DateTime Data = BLLGeral.DataHoraServidor.Date;
                    obj.AnaliseGrupoFinanceiro(Data, Data, RP);
                }
                else
                    obj.AnaliseGrupoFinanceiro(txtDataIni.Valor, txtDataFim.Valor, RP);

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuAnalise_Click(object sender, EventArgs e) => Analise();

        /// <summary>
        /// Checks the selection before issuing or reprinting bank slips and stops at the first rule
        /// that fails. The rules are: at least one row selected, no cheque, no recurring title, and
        /// titles that all have a boleto or all lack one.
        /// </summary>
        private void GerarBoleto()
        {
            if (dgvRelatTitulos.SelectedRows.Count <= 0)
            {
                MessageBox.Show("É necessário selecionar um ou mais títulos para geração de boletos bancários.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Cheque Marcado
            bool cheque = dgvRelatTitulos.SelectedRows.Cast<DataGridViewRow>().Any(row => Convert.ToBoolean(row.Cells["colCheque"].Value));

            if (cheque)
            {
                MessageBox.Show("Há título selecionado que está cadastrado como Cheque." +
                    "\nPortanto, não poderá ser convertido em boleto bancário.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<long> idsTitulos = ObterIdTitulosSelecionados();

            // Ids of zero or below identify the recurring titles named in the message, and any one
            // of them stops the whole operation.
            if (idsTitulos != null && idsTitulos.Any(id => id <= 0))
            {
                MessageBox.Show("Um ou mais título selecionado se refere a \"Título Recorrente\" e portanto, não poderá ser convertido em boleto no momento.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<Titulos> titulosSelecionados = ObterTitulosSelecionados(idsTitulos);
            // The two flags classify the selection. Both true means a mix, which is rejected; only
            // semBoleto leads to issuing; only comBoleto leads to opening the existing slips.
            bool comBoleto = titulosSelecionados.Any(titulo => titulo.TemBoleto);
            bool semBoleto = titulosSelecionados.Any(titulo => !titulo.TemBoleto);

            if (comBoleto && semBoleto)
            {
                MessageBox.Show("Selecione apenas títulos na mesma condição:\ntodos com boletos ou todos sem boletos.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (semBoleto)
            {
                new Formularios.frmBoletosEmitir(titulosSelecionados).ShowDialog();

                // Every title lacked a boleto before the dialog, so the reload happens only when
                // TemBoleto became true on at least one of these objects afterwards.
                if (titulosSelecionados != null && titulosSelecionados.Any(titulo => titulo.TemBoleto))
                    Carregar();
            }
            else if (comBoleto)
            {
                // Each title's account is compared with the first title's account. Any difference
                // rejects the selection, so the slips opened together all belong to one bank
                // account.
                bool contaDiferente = titulosSelecionados.Any(titulo => titulo.BoletoIdConta != titulosSelecionados.First().BoletoIdConta);

                if (contaDiferente)
                {
                    MessageBox.Show("Selecione apenas boletos da mesma instituição bancária.",
                        "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                using (Formularios.frmBoletosEmitir frmBoletos = new Formularios.frmBoletosEmitir(titulosSelecionados))
                {
                    // Any result other than OK, including simply closing the form, ends the method
                    // without opening files.
                    if (frmBoletos.ShowDialog() != DialogResult.OK)
                        return;

                    List<string> boletosPDF = frmBoletos.BoletosPDF;

                    if (boletosPDF == null || !boletosPDF.Any())
                    {
                        MessageBox.Show("Nenhum boleto foi gerado para impressão.",
                            "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Each generated PDF is opened with its associated program. Paths that do not
                    // exist are skipped, and a failure on one file is reported without stopping
                    // the rest.
                    foreach (string arquivo in boletosPDF)
                    {
                        try
                        {
                            if (File.Exists(arquivo))
                                Process.Start(arquivo);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Erro ao abrir boleto: " + ex.Message);
                        }
                    }
                }
            }
        }

        private void mnuBoleto_Click(object sender, EventArgs e) => GerarBoleto();

        /// <summary>
        /// Toggles the clicked remittance item and rebuilds sqlBoletoRemessa from the states of
        /// both items. NULLIF turns an empty nosso número into NULL, so a blank number is excluded
        /// just like a missing one. With both items checked, any title with a bank account and a
        /// nosso número matches. "Com" also requires an idArquivo and no API boleto; "sem" requires
        /// no idArquivo, no DataBaixa and no API boleto. With neither checked, the condition is
        /// cleared.
        /// </summary>
        private void BoletoRemessas_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.Checked = !item.Checked;

            if (mnuTipoBoletoComRemessa.Checked && mnuTipoBoletoSemRemessa.Checked)
            {
                sqlBoletoRemessa = "(BoletoIdConta IS NOT NULL AND NULLIF(BoletoNossoNumero, '') IS NOT NULL)";
            }
            else if (mnuTipoBoletoComRemessa.Checked && !mnuTipoBoletoSemRemessa.Checked)
            {
                sqlBoletoRemessa = "(BoletoIdConta IS NOT NULL AND idArquivo IS NOT NULL AND NULLIF(BoletoNossoNumero, '') IS NOT NULL AND PossuiBoletoApi = 0)";
            }
            else if (!mnuTipoBoletoComRemessa.Checked && mnuTipoBoletoSemRemessa.Checked)
            {
                sqlBoletoRemessa = "(BoletoIdConta IS NOT NULL AND idArquivo IS NULL AND DataBaixa IS NULL AND NULLIF(BoletoNossoNumero, '') IS NOT NULL AND PossuiBoletoApi = 0)";
            }
            else
            {
                sqlBoletoRemessa = string.Empty;
            }

            Carregar();
        }

        /// <summary>
        /// Converts the selected receivable titles to card payment through frmTitulosConvertCartao.
        /// An empty selection returns without a message, and payable titles are refused with an
        /// error.
        /// </summary>
        private void ConverterCartao()
        {
            if (dgvRelatTitulos.SelectedRows.Count <= 0)
                return;

            if (RP != "R")
            {
                MessageBox.Show("Recurso disponível apenas para títulos a receber.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            List<long> idsTitulos = new List<long>();
            // The first selected row's person serves as the reference. Each row is compared with
            // it and then becomes the new reference, so any change of person between consecutive
            // rows is caught.
            long idPessoa = Convert.ToInt64(dgvRelatTitulos.SelectedRows[0].Cells["colIDPessoa"].Value);
            bool pessoaDiferente = false;
            bool cartao = false;
            bool cheque = false;

            // The loop stops at the first rule broken. A recurring id aborts at once with its own
            // message, while a different person, a title already marked as card, or a cheque sets
            // a flag and ends the loop. Ids are added before these checks, but the list is only
            // used when no flag was set.
            foreach (DataGridViewRow row in dgvRelatTitulos.SelectedRows)
            {
                if (Convert.ToInt64(row.Cells["colIDTitulo"].Value) <= 0)
                {
                    MessageBox.Show("Um ou mais título selecionado se refere a \"Título Recorrente\" e portanto, não poderá ser convertido em cartão no momento.",
                        "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                idsTitulos.Add(Convert.ToInt64(row.Cells["colIDTitulo"].Value));

                //Pessoa Diferente
                if (idPessoa != Convert.ToInt64(row.Cells["colIDPessoa"].Value))
                {
                    pessoaDiferente = true;
                    break;
                }

                //Cartão Marcado
                if (Convert.ToBoolean(row.Cells["colCartao"].Value))
                {
                    cartao = true;
                    break;
                }

                //Cheque Marcado
                if (Convert.ToBoolean(row.Cells["colCheque"].Value))
                {
                    cheque = true;
                    break;
                }

                idPessoa = Convert.ToInt64(row.Cells["colIDPessoa"].Value);
            }

            if (pessoaDiferente)
                MessageBox.Show("Selecione apenas títulos pertencentes a mesma pessoa.", "Dados inválidos...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (cartao)
                MessageBox.Show("Há título selecionado que já está marcado como cartão.\nSelecione apenas títulos que ainda não foram marcados como cartão.",
                    "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (cheque)
                MessageBox.Show("Há título selecionado que está cadastrado como Cheque." +
                    "\nPortanto, não poderá ser convertido em Cartão.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // The CON_TIT_CAR permission is requested only after the selection has passed
                // every check.
                if (!Permissao.Permitir("CON_TIT_CAR", true))
                    return;

                try
                {
                    frmTitulosConvertCartao frmtitconv = new frmTitulosConvertCartao(idsTitulos);
                    frmtitconv.ShowInTaskbar = false;
                    frmtitconv.ShowDialog();

                    // The grid reloads only when the form reports through Concluido that the
                    // conversion finished.
                    if (frmtitconv.Concluido)
                        Carregar();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void mnuConverterCartao_Click(object sender, EventArgs e)
        {
            ConverterCartao();
        }

        /// <summary>
        /// Follows the same radio-style pattern as the active-state handler. sqlFiltroProtesto
        /// filters on whether DataProtesto is set, and is left empty for the combined item.
        /// </summary>
        private void Protestados_Click(object sender, EventArgs e)
        {
            mnuTipoProtestados.Checked = mnuTipoNaoProtestados.Checked = mnuTipoProtestadosNaoProtestados.Checked = false;
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            if (item.Name == "mnuTipoProtestados")
            {
                mnuTipoProtestados.Checked = true;
                sqlFiltroProtesto = "DataProtesto is not null";
            }
            else if (item.Name == "mnuTipoNaoProtestados")
            {
                mnuTipoNaoProtestados.Checked = true;
                sqlFiltroProtesto = "DataProtesto is null";
            }
            else
            {
                mnuTipoProtestadosNaoProtestados.Checked = true;
                sqlFiltroProtesto = string.Empty;
            }

            Carregar();
        }

        /// <summary>
        /// Calls NovaAntecipacao on every toggle, whether the tab is being shown or hidden. The
        /// anticipation tab and its divider then both take the opposite of the tab's current
        /// visibility. While the tab is shown, a double-click on the grid adds titles to the
        /// anticipation instead of settling them.
        /// </summary>
        private void Antecipar()
        {
            NovaAntecipacao();
            tabAntecipacao.Visible = divisorAntecipacao.Visible = !tabAntecipacao.Visible;
        }

        private void mnuAntecipar_Click(object sender, EventArgs e)
        {
            Antecipar();
        }
    }
}
