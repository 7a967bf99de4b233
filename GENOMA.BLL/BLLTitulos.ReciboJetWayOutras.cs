/*
 * Prints a payment receipt for a settled title on the service-desk printer, in one of two ways.
 * Recibo_JetWayJP800 drives a Vip.Printer Printer of Epson type directly with a 64-column layout.
 * Recibo_Outras builds a MatrixReporter job row by row, wrapping text in codes from
 * TermicaNaoFiscalCodigos, with a 56-column layout. Both read the issuer from Util.EmitentePadrao,
 * the operator from Util.UsuarioAtual and the payment rows from ListaDetalhesPagto, and print in
 * the same order: header, title values, amount received, payment table, footer, then a cut. Any
 * exception is caught and shown in a message box, so the caller never sees a failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using GENOMA.BLL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.DAL;

using MatrixReporter;
using Vip.Printer;
using Vip.Printer.Enums;

using Auxiliar;

namespace GENOMA.BLL {
    public partial class BLLTitulos : BusinessBase<Titulos, DALTitulos> {

        /// <summary>
        /// Builds the receipt through mode toggles on imp, turning condensed, expanded and
        /// alignment on and off around each block. titulo.DataBaixa must have a value, because
        /// .Value on an empty nullable throws and the receipt ends in the error dialog.
        /// </summary>
        public void Recibo_JetWayJP800(Titulos titulo, long idCaixa) {
            try {
                Printer imp = new Printer(Util.Config.CaminhoImpressoraAtendimento, PrinterType.Epson);
                string Atendente = Auxiliar.Converter.toSemAcento(Util.UsuarioAtual.Nome);
                // Capping at 54 keeps "OPERADOR: " (10 characters) plus the name within the
                // 64-character condensed line.
                if (Atendente.Length > 54) Atendente = Atendente.Substring(0, 54);

                string Cliente = Auxiliar.Converter.toSemAcento(titulo.Pessoa.Nome);
                if (Cliente.Length > 57) Cliente = Cliente.Substring(0, 57);

                imp.AlignLeft();
                imp.BoldMode(Util.EmitentePadrao.NomeFantasia.ToUpper());
                // Condensed mode is on while the 64-character separators print, so the rules match
                // that width.
                imp.CondensedMode(PrinterModeState.On);
                imp.WriteLine(Util.EmitentePadrao.RazaoSocial.ToUpper());
                imp.WriteLine(Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + ", " + Util.EmitentePadrao.Bairro);
                imp.WriteLine(Util.EmitentePadrao.Cidade + "-" + Util.EmitentePadrao.idEstado + " Fone: " + Util.EmitentePadrao.Fone);
                imp.WriteLine("".PadLeft(64, '='));
                imp.CondensedMode(PrinterModeState.Off);

                imp.AlignCenter();
                imp.ExpandedMode(PrinterModeState.On);
                imp.BoldMode("R E C I B O");
                imp.ExpandedMode(PrinterModeState.Off);

                imp.AlignLeft();
                imp.CondensedMode(PrinterModeState.On);
                imp.WriteLine("".PadLeft(64, '='));

                string linhaTitulos = "RECIBO NUMERO: " + titulo.NumRec.ToString();
                // An idCaixa of 0 drops the cash register part and leaves only the receipt number.
                if (idCaixa != 0) {
                    // Pads so the whole line is always 62 characters: 15 + NumRec + Size + 14 +
                    // idCaixa. For example, NumRec 1234 and idCaixa 5 give Size = 33 - 4 - 1 = 28.
                    // If the two numbers together pass 33 digits, Size is negative and PadLeft
                    // throws, which leads to the error dialog.
                    int Size = 33 - titulo.NumRec.ToString().Length - idCaixa.ToString().Length;
                    linhaTitulos = "RECIBO NUMERO: " + titulo.NumRec.ToString() + "".PadLeft(Size, ' ') + "CAIXA NUMERO: " + idCaixa.ToString();
                }

                imp.WriteLine(linhaTitulos);
                imp.WriteLine(" COD. DO TITULO: " + titulo.idTitulo.ToString());
                imp.WriteLine("      DOCUMENTO: " + titulo.Documento);
                imp.WriteLine("        EMISSAO: " + titulo.Emissao.ToString("g"));

                imp.WriteLine(" VENCTO INICIAL: " + titulo.VencimentoOriginal.ToString("d") + "".PadLeft(13, ' ') + "VENCTO ATUAL: " + titulo.Vencimento.ToString("d"));
                imp.WriteLine("  VALOR INICIAL: " + Auxiliar.Converter.Lpad(titulo.Valor.ToString("N2"), ' ', 10) + "".PadLeft(10, ' ') + "OUTRAS DESPESAS: " + Auxiliar.Converter.Lpad((titulo.TxCartorio + titulo.TxOutras).ToString("N2"), ' ', 10));
                imp.WriteLine("          JUROS: " + Auxiliar.Converter.Lpad(titulo.Juros.ToString("N2"), ' ', 10) + "".PadLeft(10, ' ') + "      DESCONTOS: " + Auxiliar.Converter.Lpad(titulo.Desconto.ToString("N2"), ' ', 10));
                // TOTAL is recomputed here as Valor + Juros + Multa + TxCartorio + TxOutras -
                // Desconto, for example 100 + 2 + 1 + 5 + 0 - 3 = 105. It is printed apart from
                // TotalPago below, so the two figures can differ.
                imp.WriteLine("          MULTA: " + Auxiliar.Converter.Lpad(titulo.Multa.ToString("N2"), ' ', 10) + "".PadLeft(10, ' ') + "          TOTAL: " + Auxiliar.Converter.Lpad((titulo.Valor + titulo.Juros + titulo.Multa + titulo.TxCartorio + titulo.TxOutras - titulo.Desconto).ToString("N2"), ' ', 10));
                imp.WriteLine("".PadLeft(64, '-'));

                imp.WriteLine("   RECEBEMOS DE: " + Cliente);
                // "C2" formats with the current culture's currency symbol, while the amounts above
                // use "N2" without a symbol.
                imp.WriteLine("     O VALOR DE: " + titulo.TotalPago.ToString("C2"));
                imp.WriteLine("DATA/HORA PAGTO: " + titulo.DataBaixa.Value.ToString("g"));
                imp.WriteLine("".PadLeft(64, '='));

                imp.WriteLine("FORMA DE PAGAMENTO");
                imp.WriteLine("".PadLeft(64, '='));
                imp.WriteLine("TIPO         DOCUMENTO           VENCIMENTO      VALOR     TROCO");
                imp.WriteLine("".PadLeft(64, '='));

                // A null or empty list prints only the table header, with no payment rows.
                List<DetalhesPagto> lista = this.ListaDetalhesPagto(titulo.idTitulo);
                if (lista != null && lista.Any()) {
                    foreach (DetalhesPagto f in lista) {
                        string strTipo = Converter.Rpad(f.TipoExtenso, ' ', 13);
                        // Substring(0, 20) cuts longer documents to 20 characters so the following
                        // columns stay aligned.
                        string strDocumento = Converter.Rpad(f.Documento, ' ', 20).Substring(0, 20);
                        string strVencimento = f.Vencimento.ToShortDateString();
                        // For payment types whose number text is found in "1|3|4|17", ten dashes
                        // replace the date, the same width as a dd/MM/yyyy short date.
                        if ("1|3|4|17".Contains(f.tPag.ToString())) strVencimento = "----------";
                        string strValor = Converter.Lpad(f.vPag.ToString("N2"), ' ', 11);
                        string strTroco = Converter.Lpad(f.Troco.ToString("N2"), ' ', 10);

                        // The widths 13 + 20 + 10 + 11 + 10 add up to the 64 columns of the
                        // header, when the date is 10 characters.
                        string linha = strTipo + strDocumento + strVencimento + strValor + strTroco;

                        imp.WriteLine(linha);
                    }
                }

                imp.WriteLine("".PadLeft(64, '='));
                imp.WriteLine("OPERADOR: " + Atendente);
                // Uses the server's date and time, not the workstation clock.
                imp.WriteLine("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g"));
                imp.WriteLine("".PadLeft(64, '='));
                // The cut is issued before PrintDocument sends the document.
                imp.PartialPaperCut();
                imp.PrintDocument(1);
            } catch (Exception erro) {
                // The method still returns normally after this dialog, so callers cannot tell that
                // printing failed.
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o recibo." +
                    "\nA mensagem abaixo poderá ajudá-lo a identificar o problema:" +
                    "\n\n" + erro.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Receipt for other printer models: each PrintText places text at row linha, column 1, and
        /// formatting comes from control codes that codigo wraps around the text instead of printer
        /// state.
        /// </summary>
        public void Recibo_Outras(Titulos titulo, long idCaixa) {
            try {
                Reporter relatorio = new Reporter();
                TermicaNaoFiscalCodigos codigo = new TermicaNaoFiscalCodigos();

                // Starts at -1 because every call increments linha before using it, so the first
                // row printed is 0.
                int linha = -1;
                relatorio.Output = Util.Config.CaminhoImpressoraAtendimento;
                // StartJob must come before any PrintText; EndJob and then PrintJob close the job
                // and print it at the end.
                relatorio.StartJob();

                int tamanho;

                string Atendente = Converter.toSemAcento(Util.UsuarioAtual.Nome);
                // 46 plus "OPERADOR: " (10 characters) fills the 56-column width exactly.
                if (Atendente.Length > 46) Atendente = Atendente.Substring(0, 46);

                string Cliente = Auxiliar.Converter.toSemAcento(titulo.Pessoa.Nome);
                if (Cliente.Length > 47) Cliente = Cliente.Substring(0, 47);
                // Centralizar centers using the font and the configured mini-printer model, so
                // centering depends on Util.Config.ModeloMiniImpressora.
                relatorio.PrintText(linha += 1, 1, codigo.Negrito(codigo.Centralizar(Util.EmitentePadrao.NomeFantasia.ToUpper(), tFonte.Normal, Util.Config.ModeloMiniImpressora)));
                relatorio.PrintText(linha += 1, 1, Util.EmitentePadrao.RazaoSocial.ToUpper());
                relatorio.PrintText(linha += 1, 1, Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + ", " + Util.EmitentePadrao.Bairro);
                relatorio.PrintText(linha += 1, 1, Util.EmitentePadrao.Cidade + "-" + Util.EmitentePadrao.idEstado + " Fone: " + Util.EmitentePadrao.Fone);
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("".PadLeft(56, '=')));
                relatorio.PrintText(linha += 1, 1, codigo.Negrito(codigo.Centralizar("R E C I B O", tFonte.Normal, Util.Config.ModeloMiniImpressora)));
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("".PadLeft(56, '=')));
                string linhaTitulos = "  RECIBO NUMERO: " + titulo.NumRec.ToString();
                if (idCaixa != 0) {
                    // Keeps the visible text at 56 characters: 17 + NumRec + tamanho + 14 +
                    // idCaixa. For example, NumRec 1234 and idCaixa 5 give tamanho 20, and 17 + 4
                    // + 20 + 14 + 1 = 56.
                    tamanho = 25 - titulo.NumRec.ToString().Length - idCaixa.ToString().Length;
                    linhaTitulos = linhaTitulos + "".PadLeft(tamanho, ' ') + "CAIXA NUMERO: " + codigo.Negrito(idCaixa.ToString());
                }

                relatorio.PrintText(linha += 1, 1, codigo.Condensado(linhaTitulos));
                relatorio.PrintText(linha += 1, 1, codigo.Condensado(" COD. DO TITULO: " + titulo.idTitulo.ToString()));
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("      DOCUMENTO: " + titulo.Documento));
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("        EMISSAO: " + titulo.Emissao.ToString("g")));

                // The two due dates go on separate lines here, with the current one in bold,
                // instead of sharing one line as in the 64-column layout.
                relatorio.PrintText(linha += 1, 1, codigo.Condensado(" VENCTO INICIAL: " + titulo.VencimentoOriginal.ToString("d")));
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("   VENCTO ATUAL: " + codigo.Negrito(titulo.Vencimento.ToString("d"))));
                // The fields 17 + 10 + 2 + 17 + 10 fill the 56 columns; the gap is 2 spaces
                // instead of 10 in the wider layout.
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("  VALOR INICIAL: " + Converter.Lpad(titulo.Valor.ToString("N2"), ' ', 10) + "".PadLeft(2, ' ') + "OUTRAS DESPESAS: " + Converter.Lpad((titulo.TxCartorio + titulo.TxOutras).ToString("N2"), ' ', 10)));
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("          JUROS: " + Converter.Lpad(titulo.Juros.ToString("N2"), ' ', 10) + "".PadLeft(2, ' ') + "      DESCONTOS: " + Converter.Lpad(titulo.Desconto.ToString("N2"), ' ', 10)));
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("          MULTA: " + Converter.Lpad(titulo.Multa.ToString("N2"), ' ', 10) + "".PadLeft(2, ' ') + "          TOTAL: " + Converter.Lpad((titulo.Valor + titulo.Juros + titulo.Multa + titulo.TxCartorio + titulo.TxOutras - titulo.Desconto).ToString("N2"), ' ', 10)));
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("".PadLeft(56, '-')));

                relatorio.PrintText(linha += 1, 1, codigo.Negrito(codigo.Condensado("   RECEBEMOS DE: " + Cliente)));
                relatorio.PrintText(linha += 1, 1, codigo.Negrito(codigo.Condensado("     O VALOR DE: " + titulo.TotalPago.ToString("C2"))));
                relatorio.PrintText(linha += 1, 1, codigo.Negrito(codigo.Condensado("DATA/HORA PAGTO: " + titulo.DataBaixa.Value.ToString("g"))));
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("".PadLeft(56, '=')));

                relatorio.PrintText(linha += 1, 1, codigo.Negrito(codigo.Centralizar("FORMA DE PAGAMENTO", tFonte.Normal, Util.Config.ModeloMiniImpressora)));
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("".PadLeft(56, '=')));
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("TIPO         DOCUMENTO       VENCIMENTO    VALOR   TROCO"));
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("".PadLeft(56, '-')));

                List<DetalhesPagto> lista = this.ListaDetalhesPagto(titulo.idTitulo);
                if (lista != null && lista.Any()) {
                    foreach (DetalhesPagto f in lista) {
                        string strTipo = Converter.Rpad(f.TipoExtenso, ' ', 13);
                        // The narrower widths 13 + 16 + 10 + 9 + 8 add up to the 56-column table.
                        string strDocumento = Converter.Rpad(f.Documento, ' ', 16).Substring(0, 16);
                        string strVencimento = f.Vencimento.ToShortDateString();
                        if ("1|3|4|17".Contains(f.tPag.ToString())) strVencimento = "----------";
                        string strValor = Converter.Lpad(f.vPag.ToString("N2"), ' ', 9);
                        string strTroco = Converter.Lpad(f.Troco.ToString("N2"), ' ', 8);

                        string strLinha = strTipo + strDocumento + strVencimento + strValor + strTroco;

                        relatorio.PrintText(linha += 1, 1, codigo.Condensado(strLinha));
                    }
                }
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("".PadLeft(56, '=')));
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("OPERADOR: " + Atendente));
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g")));
                relatorio.PrintText(linha += 1, 1, codigo.Condensado("".PadLeft(56, '=')));
                // The cut code is printed as the last row of the job, so the cut happens after the
                // footer.
                relatorio.PrintText(linha += 1, 1, codigo.Guilhotina());
                relatorio.EndJob();
                relatorio.PrintJob();
            } catch (Exception erro) {
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o recibo." +
                    "\nA mensagem abaixo poderá ajudá-lo a identificar o problema:" +
                    "\n\n" + erro.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
