/*
 * Produces a purchase voucher for one Titulos record, either as an HTML page or as a receipt on a
 * thermal mini printer. ValeCompra_HTML writes valecompra.html into the application's startup
 * folder and opens it with the shell. ValeCompra_MiniImpressora picks a printer routine from a
 * numeric model code. Every routine reads the same shared state: Util.EmitentePadrao for the
 * issuer header, the title's person, value, dates and codes, and, for the printer routines,
 * Util.UsuarioAtual and BLLGeral.DataHoraServidor for the operator and print timestamp. The three
 * printer routines shown catch exceptions and report them in a message box instead of rethrowing.
 */
using System;

using GENOMA.DAL;
using GENOMA.Modelos;

using System.IO;


namespace GENOMA.BLL
{
    public partial class BLLTitulos : Base.Classes.BusinessBase<Titulos, DALTitulos>
    {
        /// <summary>
        /// Builds the page line by line into a fixed file, closes it, then hands the file to the
        /// shell to display. No exception handling is present, so I/O or null-reference failures
        /// reach the caller.
        /// </summary>
        public void ValeCompra_HTML(Titulos titulo)
        {
            // The page loads the logo by the relative path logotipo.png, so it resolves against
            // the startup folder that also holds valecompra.html; this call runs first so the logo
            // is in place before the page is opened.
            BLLGeral.AtualizarLogoTipo();
            // The false argument overwrites any previous valecompra.html, so each call replaces
            // the last voucher instead of appending to it.
            StreamWriter arquivo = new StreamWriter(System.Windows.Forms.Application.StartupPath + "\\valecompra.html", false);
            arquivo.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>.:: VALE COMPRA ::.</title>");
            arquivo.WriteLine("<style type='text/css'>.style1 { font-size: 10px; } .style2 { font-size: 14px; } .style3 { font-size: 16px; }</style></head><center><body>");
            // The header table has four rows' worth of rowspan on the logo cell; the issuer name,
            // street line and CEP/city/phone fill the right column.
            arquivo.WriteLine("<table style='width:800px; height:45px; border-collapse: collapse'>");
            arquivo.WriteLine("	<tr>");
            arquivo.WriteLine("		<td style='width:150px; height:45px' rowspan='4'><img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='143px' height='45px' /></td>");
            arquivo.WriteLine("		<td style='width:560px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold'>" + Util.EmitentePadrao.RazaoSocial + "</td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("	<tr>");
            arquivo.WriteLine("		<td style='width:560px; height:15px; font-family:Calibri; font-size:12px'>" + Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + " - " + Util.EmitentePadrao.Bairro + "</td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("	<tr>");
            arquivo.WriteLine("		<td style='width:560px; height:15px; font-family:Calibri; font-size:12px'>CEP: " + Util.EmitentePadrao.CEP + " - " + Util.EmitentePadrao.Cidade + " - FONE: " + Util.EmitentePadrao.Fone + "</td>");
            arquivo.WriteLine("		<td style='width:90px;'></td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("</table>");
            arquivo.WriteLine("<font face='Calibri' style='font-size:8px'>&nbsp;</font><br />");
            // Two-row layout: the title and the barcode cells span both rows, while the narrow
            // middle column holds the "Código do título" label in the first row and the numeric
            // code in the second.
            arquivo.WriteLine("<table style='width:800px; border-collapse:collapse'>");
            arquivo.WriteLine("	<tr>");
            arquivo.WriteLine("		<td style='width:500px; font-family:Calibri; font-size:24px; font-weight:bold;' rowspan = '2' align='left'>VALE COMPRA</td>");
            arquivo.WriteLine("		<td style='width:150px; font-family:Calibri; font-weight:bold;' class='style1' align='right'>Código do título&nbsp;&nbsp;</td>");
            arquivo.WriteLine("		<td style='width:150px; font-family:Calibri; font-size:24px; font-weight:bold;' rowspan = '2' align='right'>");
            // The helper's returned markup is written as-is between the cell tags, so it must
            // already be valid HTML for the cell.
            arquivo.WriteLine(Auxiliar.Converter.toCodBarrasHTML(titulo.idTitulo.ToString()));
            arquivo.WriteLine("		</td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("	<tr>");
            arquivo.WriteLine("		<td style='width:150px; font-family:Calibri; font-weight:bold;' class='style2' align='right'>" + titulo.idTitulo.ToString() + "&nbsp;&nbsp;</td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("</table>");
            arquivo.WriteLine("<font face='Calibri' style='font-size:8px'>&nbsp;</font><br />");
            arquivo.WriteLine("<table style='width:800px; border-collapse:collapse'>");
            arquivo.WriteLine("	<tr>");
            arquivo.WriteLine("		<td style='width:500px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; border-top:1px solid black;' class='style1'>&nbsp;&nbsp;Declaramos que</td>");
            arquivo.WriteLine("		<td style='width:150px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; border-top:1px solid black;' class='style1'>&nbsp;&nbsp;CPF/CNPJ</td>");
            arquivo.WriteLine("		<td style='width:150px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; border-top:1px solid black;' class='style1'>&nbsp;&nbsp;Valor</td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("	<tr>");
            arquivo.WriteLine("		<td style='width:500px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2'>&nbsp;&nbsp;" + titulo.Pessoa.Nome + "</td>");
            arquivo.WriteLine("		<td style='width:150px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2'>&nbsp;&nbsp;" + titulo.Pessoa.CPFCNPJ + "</td>");
            // "C2" formats with the current culture's currency symbol and two decimals, e.g. 150.5
            // renders as R$ 150,50 under a pt-BR culture.
            arquivo.WriteLine("		<td style='width:150px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style3'>" + titulo.Valor.ToString("C2") + "&nbsp;&nbsp;</td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("	<tr>");
            arquivo.WriteLine("		<td style='width:650px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Possui a importância de</td>");
            arquivo.WriteLine("		<td style='width:150px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1' colspan='2'>&nbsp;&nbsp;Válido até</td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("	<tr>");
            // The same value is spelled out in words with singular and plural currency and cent
            // names, so a value of 1.01 uses the singular forms for both parts.
            arquivo.WriteLine("		<td style='width:650px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2'>&nbsp;&nbsp;" + Auxiliar.Converter.toExtenso(titulo.Valor, "REAL", "REAIS", "CENTAVO", "CENTAVOS", true) + "</td>");
            // The validity date uses the current culture's long date format, matching the long
            // date printed beside the city in the signature block.
            arquivo.WriteLine("		<td style='width:150px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='right' class='style2' colspan='2'>" + titulo.Vencimento.ToLongDateString() + "&nbsp;&nbsp;</td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("	<tr>");
            // The label row and the value row below test the same condition, so they stay paired:
            // a blank or null Nominal shows "Referente" with Historico, otherwise "Nominal a" with
            // the Nominal text.
            if (string.IsNullOrWhiteSpace(titulo.Nominal))
                arquivo.WriteLine("		<td style='width:800px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1' colspan='3'>&nbsp;&nbsp;Referente</td>");
            else
                arquivo.WriteLine("		<td style='width:800px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1' colspan='3'>&nbsp;&nbsp;Nominal a</td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("	<tr>");
            // IsNullOrWhiteSpace also treats a Nominal of only spaces as empty, so such a title
            // falls back to showing Historico.
            if (string.IsNullOrWhiteSpace(titulo.Nominal))
                arquivo.WriteLine("		<td style='width:800px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2' colspan='3'>&nbsp;&nbsp;" + titulo.Historico + "</td>");
            else
                arquivo.WriteLine("		<td style='width:800px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2' colspan='3'>&nbsp;&nbsp;" + titulo.Nominal + "</td>");
            arquivo.WriteLine("	</tr>	");
            arquivo.WriteLine("	<tr>");
            arquivo.WriteLine("		<td style='width:800px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1' colspan='3'>&nbsp;&nbsp;Observações</td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("	<tr>");
            arquivo.WriteLine("		<td style='width:800px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='left' class='style2' colspan='3'>&nbsp;&nbsp;" + titulo.Obs + "</td>");
            arquivo.WriteLine("	</tr>	");
            arquivo.WriteLine("</table>");
            arquivo.WriteLine("");
            arquivo.WriteLine("<font face='Calibri' style='font-size:15px'>&nbsp;</font><br />");
            arquivo.WriteLine("");
            arquivo.WriteLine("<table style='width:800px; border-collapse:collapse'>");
            arquivo.WriteLine("	<tr>");
            arquivo.WriteLine("		<td style='width:400px; font-family:Calibri; font-size:14px' align='left'>&nbsp;Para maior clareza firmamos o presente.</td>");
            // The issue line uses today's local date, not the title's Emissao, so reprinting an
            // old voucher shows the reprint date here.
            arquivo.WriteLine("		<td style='width:400px; font-family:Calibri; font-size:14px' align='right'>" + Util.EmitentePadrao.Cidade + ", " + System.DateTime.Today.ToLongDateString() + "&nbsp;</td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("	<tr>");
            arquivo.WriteLine("		<td style='width:800px' colspan='2'><font face='Calibri' style='font-size:40px'>&nbsp;</font></td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("	<tr>");
            // This cell has only a bottom border and serves as the signature line above the
            // "Departamento Financeiro" caption.
            arquivo.WriteLine("		<td style='width:400px; border-bottom:1px solid black'></td>");
            arquivo.WriteLine("		<td style='width:400px; font-family:Calibri; font-size:45px; font-weight:bold; color: #999999;' align='center'></td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("	<tr>");
            arquivo.WriteLine("		<td style='width:400px; font-family:Calibri; font-size:14px' align='center'>Departamento Financeiro</td>");
            arquivo.WriteLine("		<td style='width:400px'></td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("	<tr>");
            arquivo.WriteLine("		<td style='width:800px' colspan='2'></td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("</table>");
            arquivo.WriteLine("");
            arquivo.WriteLine("<table style='width: 800px; border-collapse: collapse'>");
            arquivo.WriteLine("	<tr>");
            // The dashed bottom border draws a cut line under the voucher.
            arquivo.WriteLine("		<td style='width:800px; height:35px; border-bottom:1px dashed black'>&nbsp;</td>");
            arquivo.WriteLine("	</tr>");
            arquivo.WriteLine("</table></body></center></html>");          
            // Closing before starting the process flushes the buffered text to disk, so the viewer
            // opens the complete file rather than a partly written one.
            arquivo.Close();

            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo = new System.Diagnostics.ProcessStartInfo(System.Windows.Forms.Application.StartupPath + "\\valecompra.html");
            // Shell execution is needed because the target is an .html document, not an
            // executable; the system opens it with whatever program is associated with that file
            // type.
            p.StartInfo.UseShellExecute = true;
            p.Start();
        }

        /// <summary>
        /// Chooses the printer routine by model code: 90 goes to ValeCompra_EpsonTMT20, 91 to
        /// ValeCompra_Elgin, 92 to ValeCompra_JetWayJP800, any other value of zero or more to
        /// ValeCompra_Bematech, and any negative value to ValeCompra_Generica. For example, 0 or 5
        /// print through ValeCompra_Bematech, while -1 uses ValeCompra_Generica.
        /// </summary>
        public void ValeCompra_MiniImpressora(Titulos titulo, int ModeloMiniImpressora)
        {
            // The three exact matches are tested before the range check, so 90, 91 and 92 never
            // reach ValeCompra_Bematech even though they are greater than -1.
            if (ModeloMiniImpressora == 90)
                ValeCompra_EpsonTMT20(titulo);
            else if (ModeloMiniImpressora == 91)
                ValeCompra_Elgin(titulo);
            else if (ModeloMiniImpressora == 92)
                ValeCompra_JetWayJP800(titulo);
            else if (ModeloMiniImpressora > -1)
                ValeCompra_Bematech(titulo);
            else
                ValeCompra_Generica(titulo);
        }

        /// <summary>
        /// Drives the printer through one open connection with a sequence of text, paper-advance,
        /// barcode and cut calls; each call's return code is stored in retorno but not checked
        /// after the connection step.
        /// </summary>
        public void ValeCompra_Elgin(Titulos titulo)
        {
            try
            {
                // Tries three model strings over USB in turn; each later attempt runs only if the
                // previous one returned non-zero, so the first model that answers 0 is the one
                // used.
                int retorno = GENOMA.Modelos.FuncoesElgin.AbreConexaoImpressora(1, "i9", "USB", 0);
                if (retorno != 0)
                    retorno = GENOMA.Modelos.FuncoesElgin.AbreConexaoImpressora(1, "i7", "USB", 0);
                if (retorno != 0)
                    retorno = GENOMA.Modelos.FuncoesElgin.AbreConexaoImpressora(1, "i8", "USB", 0);
                // Initialization runs whichever attempt succeeded, and its result replaces the
                // connection result in retorno.
                retorno = GENOMA.Modelos.FuncoesElgin.InicializaImpressora();

                String Vendedor = Auxiliar.Converter.toSemAcento(Util.UsuarioAtual.Nome);
                // 54 characters plus the 10-character "OPERADOR: " label gives 64, the width of
                // the separator lines printed below.
                if (Vendedor.Length > 54)
                    Vendedor = Vendedor.Substring(0, 54);

                String Destino = Auxiliar.Converter.toSemAcento(titulo.Pessoa.Nome);
                // The recipient name is stripped of accents and cut to at most 57 characters
                // before printing.
                if (Destino.Length > 57)
                    Destino = Destino.Substring(0, 57);

                // Every issuer field is passed through toSemAcento so the printer receives text
                // without accented characters.
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(Util.EmitentePadrao.NomeFantasia).ToUpper(), 0, 8, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(Util.EmitentePadrao.RazaoSocial).ToUpper(), 0, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + ", " + Util.EmitentePadrao.Bairro), 0, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(Util.EmitentePadrao.Cidade + "-" + Util.EmitentePadrao.idEstado + " Fone: " + Util.EmitentePadrao.Fone), 0, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto("V A L E   C O M P R A", 1, 8, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto("   DESTINATARIO: " + Destino, 0, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto("       CPF/CNPJ: " + titulo.Pessoa.CPFCNPJ, 0, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto("      NOMINAL A: " + titulo.Nominal, 0, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                // The barcode encodes the title id as text, the same number printed in readable
                // form a few lines below.
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoCodigoBarras(4, titulo.idTitulo.ToString(), 50, 2, 4);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto(" COD. DO TITULO: " + titulo.idTitulo.ToString(), 0, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto("        EMISSAO: " + titulo.Emissao.ToShortDateString(), 0, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                // The value uses the current culture's currency format with two decimals.
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto("VALOR: " + titulo.Valor.ToString("C2"), 1, 8, 1);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                // The spelled-out value is wrapped in parentheses and uses lower-case currency
                // names, unlike the upper-case names used by the other layouts.
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto("(" + Auxiliar.Converter.toExtenso(titulo.Valor, "real", "reais", "centavo", "centavos", false) + ")", 1, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto("VALIDO ATE: " + titulo.Vencimento.ToShortDateString(), 1, 8, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto("OPERADOR: " + Vendedor, 0, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                // The timestamp comes from BLLGeral.DataHoraServidor, not the local clock, with
                // "g" giving short date plus short time.
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g"), 0, 1, 0);
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(1);
                retorno = GENOMA.Modelos.FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                // Three lines of feed before the cut move the last printed line past the cutter.
                retorno = GENOMA.Modelos.FuncoesElgin.AvancaPapel(3);
                retorno = GENOMA.Modelos.FuncoesElgin.Corte(1);
            }
            catch (Exception Ex)
            {
                // Any exception from connecting, text conversion or printing ends the sequence and
                // is shown here; the message includes Ex.Message to help the operator.
                System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir o vale compra.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + Ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on both success and failure, so the connection is released even when a
                // print call throws.
                GENOMA.Modelos.FuncoesElgin.FechaConexaoImpressora();
            }
        }

        /// <summary>
        /// Builds the whole receipt as one tagged string and sends it in a single call, instead of
        /// issuing one call per line.
        /// </summary>
        public void ValeCompra_EpsonTMT20(Titulos titulo)
        {
            try
            {
                // The string is assembled before the port is opened, so a failure while formatting
                // fields happens without a port being held.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                String Vendedor = Auxiliar.Converter.toSemAcento(Util.UsuarioAtual.Nome);
                // Operator name limit of 54 characters, the same limit used by ValeCompra_Elgin.
                if (Vendedor.Length > 54)
                    Vendedor = Vendedor.Substring(0, 54);

                String Destino = Auxiliar.Converter.toSemAcento(titulo.Pessoa.Nome);
                if (Destino.Length > 57)
                    Destino = Destino.Substring(0, 57);

                // Unlike ValeCompra_Elgin, the Nominal text here is also stripped of accents and
                // cut to 57 characters.
                String Nominal = Auxiliar.Converter.toSemAcento(titulo.Nominal);
                if (Nominal.Length > 57)
                    Nominal = Nominal.Substring(0, 57);

                // Header fields are upper-cased or written as stored; they are not passed through
                // toSemAcento in this layout.
                sb.Append("<ce><b>" + Util.EmitentePadrao.NomeFantasia.ToUpper() + "</b></ce>\n");
                sb.Append("<ce><c>" + Util.EmitentePadrao.RazaoSocial.ToUpper() + "</c></ce>\n");
                sb.Append("<ce><c>" + Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + ", " + Util.EmitentePadrao.Bairro + "</c></ce>\n");
                sb.Append("<ce><c>" + Util.EmitentePadrao.Cidade + "-" + Util.EmitentePadrao.idEstado + " Fone: " + Util.EmitentePadrao.Fone + "</c></ce>\n");
                sb.Append("<c>" + new string('=', 64) + "</c>\n");
                sb.Append("<ce><e><b>V A L E   C O M P R A</b></e></ce>\n");
                sb.Append("<c>" + new string('=', 64) + "</c>\n");
                sb.Append("<c><b>   DESTINATARIO: " + Destino + "</b></c>\n");
                sb.Append("<c><b>       CPF/CNPJ: " + titulo.Pessoa.CPFCNPJ + "</b></c>\n");
                sb.Append("<c><b>      NOMINAL A: " + Nominal + "</b></c>\n");
                sb.Append("<c>" + new string('-', 64) + "</c>\n");
                // The title id is placed inside the barcode tags, centred, with the readable code
                // printed two lines below.
                sb.Append("<ce><code128c>" + titulo.idTitulo.ToString() + "</code128c></ce>");
                sb.Append("<c>" + new string('-', 64) + "</c>\n");
                sb.Append("<c> COD. DO TITULO: " + titulo.idTitulo.ToString() + "</c>\n");
                // Emission is printed with "g", so this layout shows time as well as date, while
                // the other printer layouts print the date only.
                sb.Append("<c>        EMISSAO: " + titulo.Emissao.ToString("g") + "</c>\n");
                sb.Append("<c>" + new string('=', 64) + "</c>\n");
                sb.Append("<ce><b><e>VALOR: " + titulo.Valor.ToString("C2") + "</e></b></ce>\n");
                sb.Append("<ce><c>(" + Auxiliar.Converter.toExtenso(titulo.Valor, "REAL", "REAIS", "CENTAVO", "CENTAVOS", false) + ")</c></ce>\n");
                sb.Append("<ce><b>VALIDO ATE: " + titulo.Vencimento.ToShortDateString() + "</b></ce>\n");
                sb.Append("<c>" + new string('=', 64) + "</c>\n");
                sb.Append("<c>" + new string('=', 64) + "</c>\n");
                sb.Append("<c>OPERADOR: " + Vendedor + "</c>\n");
                sb.Append("<c>DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g") + "</c>\n");
                sb.Append("<c>" + new string('=', 64) + "</c>\n");
                // Three blank lines feed the paper before the final tag pair at the end of the
                // markup.
                sb.Append("\n\n\n<gui></gui>");

                // The markup is printed only when opening the USB port returns 1; any other value
                // skips printing silently, with no message shown.
                int retorno = InterfaceEpson.IniciaPorta("USB");
                if (retorno == 1)
                    InterfaceEpson.ImprimeTextoTag(sb.ToString());
                // The port is closed whether or not printing was attempted.
                InterfaceEpson.FechaPorta();
                
            }
            catch (Exception Ex)
            {
                // Same error message and title as the other printer routines, so the operator sees
                // one wording for every model.
                System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir o vale compra.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + Ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Formats the receipt with a code helper sized for the configured model, tries to print
        /// through that helper, and falls back to a direct port call with the same text when the
        /// helper reports failure.
        /// </summary>
        public void ValeCompra_Bematech(Titulos titulo)
        {
            try
            {
                System.Text.StringBuilder imprimir = new System.Text.StringBuilder();
                
                // The helper is built for the configured model and for ImpressoraTermicaPorta when
                // it is set; a blank or whitespace value falls back to
                // CaminhoImpressoraAtendimento.
                Auxiliar.TermicaNaoFiscalCodigos p = new Auxiliar.TermicaNaoFiscalCodigos(Util.Config.ModeloMiniImpressora, (String.IsNullOrWhiteSpace(Util.Config.ImpressoraTermicaPorta) ? Util.Config.CaminhoImpressoraAtendimento : Util.Config.ImpressoraTermicaPorta));

                // Line widths in characters come from the helper, so truncation and separator
                // lengths follow the model rather than a fixed 64.
                int idCondensado = p.TamanhoCaracteresPagina_Condensado;
                int idExpandido = p.TamanhoCaracteresPagina_Expandido;
                int idNormal = p.TamanhoCaracteresPagina_Normal;
                string ms = p.MargemInicial;
                // df and dm are full-width condensed separators of '=' and '-' with the left
                // margin prefixed, reused between sections.
                string df = ms + p.Condensado(new string('=', idCondensado));
                string dm = ms + p.Condensado(new string('-', idCondensado));

                string label = "OPERADOR: ";
                string Vendedor = Auxiliar.Converter.toSemAcento(Util.UsuarioAtual.Nome);
                // Each field is cut so that label plus value fits one condensed line. For example,
                // with a condensed width of 64 and the 17-character "   DESTINATARIO: " label, tam
                // is 47 and a 60-character name keeps its first 47 characters.
                int tam = idCondensado - label.Length;
                if (Vendedor.Length > tam)
                    Vendedor = Vendedor.Substring(0, tam);

                label = "   DESTINATARIO: ";
                string Destino = Auxiliar.Converter.toSemAcento(titulo.Pessoa.Nome);
                // If the condensed width were smaller than the label, tam would be negative;
                // Length > tam is then true and Substring throws, which the catch below reports.
                tam = (idCondensado - label.Length);
                if (Destino.Length > tam)
                    Destino = Destino.Substring(0, tam);

                label = "      NOMINAL A: ";
                String Nominal = Auxiliar.Converter.toSemAcento(titulo.Nominal);
                tam = (idCondensado - label.Length);
                if (Nominal.Length > tam)
                    Nominal = Nominal.Substring(0, tam);

                label = "       CPF/CNPJ: ";
                // The CPF/CNPJ is truncated like the names but not passed through toSemAcento.
                String CPFCNPJ = titulo.Pessoa.CPFCNPJ;
                tam = (idCondensado - label.Length);
                if (CPFCNPJ.Length > tam)
                    CPFCNPJ = CPFCNPJ.Substring(0, tam);

                // Each line gets the margin prefix ms before its formatting codes, so all text
                // starts at the same column.
                imprimir.AppendLine(ms + p.Negrito(Util.EmitentePadrao.NomeFantasia.ToUpper()));
                imprimir.AppendLine(ms + p.Condensado(Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + ", " + Util.EmitentePadrao.Bairro));
                imprimir.AppendLine(ms + p.Condensado(Util.EmitentePadrao.Cidade + "-" + Util.EmitentePadrao.idEstado + " Fone: " + Util.EmitentePadrao.Fone));
                imprimir.AppendLine(df);
                // Centring is computed for the normal font width of the configured model, matching
                // the bold normal-size title.
                imprimir.AppendLine(ms + p.Negrito(p.Centralizar("V A L E   C O M P R A", Auxiliar.tFonte.Normal, Util.Config.ModeloMiniImpressora)));
                imprimir.AppendLine(df);
                imprimir.AppendLine();
                imprimir.AppendLine(ms + p.Negrito(p.Condensado("   DESTINATARIO: " + Destino)));
                imprimir.AppendLine(ms + p.Negrito(p.Condensado("       CPF/CNPJ: " + CPFCNPJ)));
                imprimir.AppendLine(ms + p.Negrito(p.Condensado("      NOMINAL A: " + Nominal)));
                imprimir.AppendLine(dm);
                // The barcode line is appended without the ms margin prefix, unlike the text
                // lines.
                imprimir.AppendLine(p.MontarCod128(titulo.idTitulo.ToString()));
                imprimir.AppendLine(dm);
                // Only the id itself is wrapped in bold, nested inside the condensed line.
                imprimir.AppendLine(ms + p.Condensado(" COD. DO TITULO: " + p.Negrito(titulo.idTitulo.ToString())));
                imprimir.AppendLine(ms + p.Condensado("        EMISSAO: " + titulo.Emissao.ToShortDateString()));
                imprimir.AppendLine(df);
                // The value line is centred for the normal font, while the spelled-out value and
                // validity date below are centred for the condensed font.
                imprimir.AppendLine(ms + p.Negrito(p.Centralizar("VALOR: " + titulo.Valor.ToString("C2"), Auxiliar.tFonte.Normal, Util.Config.ModeloMiniImpressora)));
                imprimir.AppendLine(ms + p.Centralizar("(" + Auxiliar.Converter.toExtenso(titulo.Valor, "REAL", "REAIS", "CENTAVO", "CENTAVOS", false) + ")", Auxiliar.tFonte.Condensado, Util.Config.ModeloMiniImpressora));
                imprimir.AppendLine(ms + p.Negrito(p.Centralizar("VALIDO ATE: " + titulo.Vencimento.ToShortDateString(), Auxiliar.tFonte.Condensado, Util.Config.ModeloMiniImpressora)));
                imprimir.AppendLine(df);
                imprimir.AppendLine(ms + p.Condensado("OPERADOR: " + Vendedor));
                imprimir.AppendLine(ms + p.Condensado("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g")));
                imprimir.AppendLine(df);
                // The cut command is the last element of the text, so the receipt is cut only
                // after everything above has been sent.
                imprimir.AppendLine(ms + p.Guilhotina());

                // The fallback runs only when the helper returns false; an exception in the helper
                // skips the fallback and goes straight to the catch.
                if (!p.Imprimir(imprimir.ToString()))
                {
                    // The fallback configures the model, opens the port, sends the same formatted
                    // text and closes the port in that order. It always uses
                    // CaminhoImpressoraAtendimento, even when ImpressoraTermicaPorta was set for
                    // the first attempt.
                    Auxiliar.BematechNaoFiscal.ConfiguraModeloImpressora(Util.Config.ModeloMiniImpressora);
                    Auxiliar.BematechNaoFiscal.IniciaPorta(Util.Config.CaminhoImpressoraAtendimento);
                    Auxiliar.BematechNaoFiscal.FormataTX(imprimir.ToString(), 3, 0, 0, 0, 0);
                    Auxiliar.BematechNaoFiscal.FechaPorta();
                }
            }
            catch (Exception Ex)
            {
                // Errors from formatting, the helper or the fallback calls all end here; after a
                // throw in the fallback, FechaPorta is not reached.
                System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir o vale compra.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + Ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
