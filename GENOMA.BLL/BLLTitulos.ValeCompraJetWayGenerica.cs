/*
 * Prints a purchase voucher for a Titulos record on the configured attendance printer, in two
 * layouts. One layout issues Vip.Printer commands against a 64-column ruler and includes a Code128
 * barcode of the title id. The other builds rows for MatrixReporter with control strings from
 * TermicaNaoFiscalCodigos against a 56-column ruler. Both layouts take issuer data from
 * Modelos.Util.EmitentePadrao and the operator from UsuarioAtual, strip accents and truncate
 * names, and show any exception in a message box instead of throwing. The last two methods hand
 * deduction registration and remittance-file import to a new DALTitulos.
 */
using System.Collections.Generic;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public partial class BLLTitulos : BusinessBase<Titulos, DALTitulos> 
    {
        /// <summary>
        /// Prints the voucher through a Vip.Printer instance: header, title, recipient block,
        /// barcode, title data, amount, validity date and operator footer, then a partial cut. Each
        /// mode switch (alignment, condensed, expanded) stays in force for the lines after it until
        /// it is switched again.
        /// </summary>
        public void ValeCompra_JetWayJP800(Titulos titulo)
        {
            try
            {
                // A new printer object is created on every call, aimed at the path in
                // Config.CaminhoImpressoraAtendimento. The layout below is built on this instance
                // and completed by PrintDocument(1).
                Vip.Printer.Printer impValeCompras = new Vip.Printer.Printer(
                    Modelos.Util.Config.CaminhoImpressoraAtendimento, Vip.Printer.Enums.PrinterType.Epson);

                string nomeUsuario = Auxiliar.Converter.toSemAcento(Modelos.Util.UsuarioAtual.Nome);
                // The limit keeps the operator footer on one ruler width: "OPERADOR: " is 10
                // characters, and 10 + 54 = 64, which matches the 64-character '=' rulers. Shorter
                // names pass unchanged.
                if (nomeUsuario.Length > 54)
                    nomeUsuario = nomeUsuario.Substring(0, 54);

                string destinatario = Auxiliar.Converter.toSemAcento(titulo.Pessoa.Nome);
                // The recipient name and the nominal name are cut to 57 characters after accents
                // are removed. Anything shorter is printed as is.
                if (destinatario.Length > 57)
                    destinatario = destinatario.Substring(0, 57);

                string nominal = Auxiliar.Converter.toSemAcento(titulo.Nominal);
                if (nominal.Length > 57)
                    nominal = nominal.Substring(0, 57);

                // The header prints the trade name in bold. Condensed mode is then switched on,
                // and the company name, address and city/phone lines print condensed.
                impValeCompras.AlignLeft();
                impValeCompras.BoldMode(Modelos.Util.EmitentePadrao.NomeFantasia.ToUpper());
                impValeCompras.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);
                impValeCompras.WriteLine(Modelos.Util.EmitentePadrao.RazaoSocial.ToUpper());
                impValeCompras.WriteLine(Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + ", " + Modelos.Util.EmitentePadrao.Bairro);
                impValeCompras.WriteLine(Modelos.Util.EmitentePadrao.Cidade + "-" + Modelos.Util.EmitentePadrao.idEstado + " Fone: " + Modelos.Util.EmitentePadrao.Fone);
                impValeCompras.WriteLine(new string('=', 64));

                impValeCompras.AlignCenter();
                // Expanded mode is switched on only around the title and switched off straight
                // after it, so the following lines are not printed expanded.
                impValeCompras.ExpandedMode(Vip.Printer.Enums.PrinterModeState.On);
                impValeCompras.BoldMode("V A L E   C O M P R A");
                impValeCompras.ExpandedMode(Vip.Printer.Enums.PrinterModeState.Off);

                impValeCompras.AlignLeft();
                impValeCompras.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);
                impValeCompras.WriteLine(new string('=', 64));
                impValeCompras.WriteLine("   DESTINATARIO: " + destinatario);
                impValeCompras.WriteLine("       CPF/CNPJ: " + titulo.Pessoa.CPFCNPJ);
                impValeCompras.WriteLine("      NOMINAL A: " + nominal);
                impValeCompras.WriteLine(new string('-', 64));

                impValeCompras.AlignCenter();
                // The barcode encodes the same idTitulo that is printed as text on the "COD. DO
                // TITULO" line below, centred between two dashed rulers.
                impValeCompras.Code128(titulo.idTitulo.ToString());

                impValeCompras.AlignLeft();
                impValeCompras.WriteLine(new string('-', 64));
                impValeCompras.WriteLine(" COD. DO TITULO: " + titulo.idTitulo.ToString());
                // The "g" format gives the short date plus short time in the current culture, so
                // the text depends on the machine's locale settings.
                impValeCompras.WriteLine("        EMISSAO: " + titulo.Emissao.ToString("g"));
                impValeCompras.WriteLine(new string('=', 64));

                impValeCompras.AlignCenter();
                // Condensed mode is switched off so the amount prints at normal width. It is
                // switched on for the amount in words, off again for the validity date, and on
                // again for the closing ruler and footer.
                impValeCompras.CondensedMode(Vip.Printer.Enums.PrinterModeState.Off);
                // "C2" formats the amount as currency with two decimals in the current culture.
                impValeCompras.BoldMode("VALOR: " + titulo.Valor.ToString("C2"));
                impValeCompras.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);
                // The amount in words is passed the singular and plural unit names. Its last
                // argument is false here, while ValeCompra_Generica passes true.
                impValeCompras.WriteLine("(" + Auxiliar.Converter.toExtenso(titulo.Valor, "REAL", "REAIS", "CENTAVO", "CENTAVOS", false) + ")");
                impValeCompras.CondensedMode(Vip.Printer.Enums.PrinterModeState.Off);
                impValeCompras.WriteLine("VALIDO ATE: " + titulo.Vencimento.ToShortDateString());
                impValeCompras.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);
                impValeCompras.WriteLine(new string('=', 64));

                impValeCompras.WriteLine("OPERADOR: " + nomeUsuario);
                // The print timestamp is taken from BLLGeral.DataHoraServidor rather than from the
                // local clock.
                impValeCompras.WriteLine("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g"));
                impValeCompras.WriteLine(new string('=', 64));
                // The cut command is issued after the last ruler, so the voucher is cut below the
                // footer.
                impValeCompras.PartialPaperCut();

                impValeCompras.PrintDocument(1);
            }
            catch (System.Exception e)
            {
                // Failures are reported only by this dialog with the exception message. The method
                // returns normally, so callers receive no exception.
                System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir o vale compra.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" +
                e.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Prints the same voucher through MatrixReporter, one text row at a time. Formatting comes
        /// from strings returned by TermicaNaoFiscalCodigos, and this layout prints no barcode.
        /// </summary>
        public void ValeCompra_Generica(Titulos titulo)
        {
            try
            {
                MatrixReporter.Reporter report = new MatrixReporter.Reporter();
                Auxiliar.TermicaNaoFiscalCodigos neutro = new Auxiliar.TermicaNaoFiscalCodigos();
                // The row counter starts at -1 so the first "lin += 1" prints on row 0. Each
                // PrintText call then moves down one row, always at column 1.
                int lin = -1;

                // The output is set to the configured attendance printer path before StartJob
                // opens the job.
                report.Output = Modelos.Util.Config.CaminhoImpressoraAtendimento;

                report.StartJob();

                string nomeUsuario = Auxiliar.Converter.toSemAcento(Modelos.Util.UsuarioAtual.Nome);
                // The limit matches the 56-character rulers: "OPERADOR: " is 10 characters, and 10
                // + 46 = 56.
                if (nomeUsuario.Length > 46)
                    nomeUsuario = nomeUsuario.Substring(0, 46);

                string destinatario = Auxiliar.Converter.toSemAcento(titulo.Pessoa.Nome);
                // The recipient name and the nominal name are cut to 47 characters after accents
                // are removed.
                if (destinatario.Length > 47)
                    destinatario = destinatario.Substring(0, 47);

                string nominal = Auxiliar.Converter.toSemAcento(titulo.Nominal);
                if (nominal.Length > 47)
                    nominal = nominal.Substring(0, 47);

                // The helper calls nest. The trade name is first centred for the printer model in
                // Config.ModeloMiniImpressora at normal font, and the centred text is then passed
                // to Negrito.
                report.PrintText(lin += 1, 1, neutro.Negrito(neutro.Centralizar(
                    Modelos.Util.EmitentePadrao.NomeFantasia.ToUpper(), Auxiliar.tFonte.Normal, Modelos.Util.Config.ModeloMiniImpressora)));
                report.PrintText(lin += 1, 1, Modelos.Util.EmitentePadrao.RazaoSocial.ToUpper());
                report.PrintText(lin += 1, 1, Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + ", " + Modelos.Util.EmitentePadrao.Bairro);
                report.PrintText(lin += 1, 1, Modelos.Util.EmitentePadrao.Cidade + "-" + Modelos.Util.EmitentePadrao.idEstado + " Fone: " + Modelos.Util.EmitentePadrao.Fone);
                report.PrintText(lin += 1, 1, neutro.Condensado(new string('=', 56)));

                // The title is centred using the expanded-font width and then made bold.
                report.PrintText(lin += 1, 1, neutro.Negrito(neutro.Centralizar(
                    "V A L E   C O M P R A", Auxiliar.tFonte.Expandido, Modelos.Util.Config.ModeloMiniImpressora)));

                report.PrintText(lin += 1, 1, neutro.Condensado(new string('=', 56)));

                report.PrintText(lin += 1, 1, neutro.Condensado("   DESTINATARIO: " + destinatario));
                report.PrintText(lin += 1, 1, neutro.Condensado("       CPF/CNPJ: " + titulo.Pessoa.CPFCNPJ));
                report.PrintText(lin += 1, 1, neutro.Condensado("      NOMINAL A: " + nominal));
                // Two dashed rulers print back to back here, where the other layout puts the
                // barcode between them.
                report.PrintText(lin += 1, 1, neutro.Condensado(new string('-', 56)));

                report.PrintText(lin += 1, 1, neutro.Condensado(new string('-', 56)));
                report.PrintText(lin += 1, 1, neutro.Condensado(" COD. DO TITULO: " + titulo.idTitulo.ToString()));
                report.PrintText(lin += 1, 1, neutro.Condensado("        EMISSAO: " + titulo.Emissao.ToString("g")));
                report.PrintText(lin += 1, 1, neutro.Condensado(new string('=', 56)));

                // The nesting here is reversed: the value text is made bold first and then centred
                // for the expanded font.
                report.PrintText(lin += 1, 1, neutro.Centralizar(
                    neutro.Negrito("VALOR: " + titulo.Valor.ToString("C2")), Auxiliar.tFonte.Expandido, Modelos.Util.Config.ModeloMiniImpressora));
                // The amount in words is centred for the condensed font. The last toExtenso
                // argument is true here, unlike the false passed in the first layout.
                report.PrintText(lin += 1, 1, neutro.Centralizar(
                    "(" + Auxiliar.Converter.toExtenso(titulo.Valor, "REAL", "REAIS", "CENTAVO", "CENTAVOS", true) + ")", Auxiliar.tFonte.Condensado, Modelos.Util.Config.ModeloMiniImpressora));
                report.PrintText(lin += 1, 1, neutro.Negrito(neutro.Condensado(
                    "VALIDO ATE: " + titulo.Vencimento.ToShortDateString())));
                report.PrintText(lin += 1, 1, neutro.Condensado(new string('=', 56)));

                report.PrintText(lin += 1, 1, neutro.Condensado("OPERADOR: " + nomeUsuario));
                report.PrintText(lin += 1, 1, neutro.Condensado("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g")));
                report.PrintText(lin += 1, 1, neutro.Condensado(new string('=', 56)));

                // The cut code is printed as the final row, so the cut happens after the footer.
                report.PrintText(lin += 1, 1, neutro.Guilhotina());

                // EndJob closes the job, and only then does PrintJob send it to the output set
                // above.
                report.EndJob();
                report.PrintJob();
            }
            catch (System.Exception e)
            {
                // As in the first layout, errors only produce this dialog and the method returns
                // normally.
                System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir o vale compra.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" +
                e.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// A new DALTitulos is created for this call instead of using the inherited DataAccess.
        /// </summary>
        public void RegistrarDeducoes(List<Titulos> titulos) 
        {
            DALTitulos dalTitulos = new DALTitulos();
            dalTitulos.RegistrarDeducoes(titulos);
        }

        /// <summary>
        /// The file path is passed unchanged to a new DALTitulos, which performs the import.
        /// </summary>
        public void ImportarArqRemessaBrivilia(string file)
        {
            DALTitulos dalTitulos = new DALTitulos();
            dalTitulos.ImportarArqRemessaBrivilia(file);
        }
    }
}
