/*
 * Checks a BaixaTitulo and hands it to DALTitulos, and prints a receipt for a title on one of
 * several thermal printer drivers. Recibo is the entry point for printing. It loads the title
 * through Exibir, gives it a receipt number through EnumerarRecibo when it has none, and then
 * picks a printer method by model code. The Elgin, Epson and Bematech methods lay out the same
 * sections: emitter header, title amounts, payer and amount paid, one row per payment detail from
 * ListaDetalhesPagto, then operator and print time. Each of those three catches any exception and
 * shows it in a message box instead of passing it to the caller.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using MatrixReporter;
using GENOMA.DAL;
using GENOMA.Modelos;
using Auxiliar;
using System.Text;
using Vip.Printer;

#endregion

namespace GENOMA.BLL
{
    public partial class BLLTitulos : BLL.Base.Classes.BusinessBase<Modelos.Titulos, DAL.DALTitulos>
    {
        public void GerarParcelas(Titulos titulo, DocumentosFiscais docFis, decimal valor, DateTime Vencimento,
            short Intervalo, decimal Acrescimo, decimal Juros, bool Unificacao, bool Reparcelamento, bool Restante)
        {
            var DAL = new DALTitulos();
        }

        /// <summary>
        /// Each rule throws an Exception with a user-facing message instead of returning false, so
        /// the method either throws or returns true.
        /// </summary>
        public bool ValidarBaixa(BaixaTitulo baixa)
        {
            if (baixa.TotalInformado <= 0) throw new Exception("Não foi informado o valor a ser baixado.");
            if (baixa.Total <= 0) throw new Exception("Não há valor em aberto para este título.");
            // A local (idConta) is required only when part of the payment is cash; a payment with
            // Dinheiro of zero passes with idConta of zero.
            if (baixa.idConta <= 0 && baixa.Dinheiro > 0) throw new Exception("É necessário selecionar um local para baixa.");
            return true;
        }

        /// <summary>
        /// ValidarBaixa throws on bad input, so this test only decides between reaching the DAL
        /// call and leaving through an exception.
        /// </summary>
        public void BaixarTitulo(BaixaTitulo baixa, string obs = "", Caixas Caixa = null, bool vendaRapida = false)
        {
            if (this.ValidarBaixa(baixa))
            {
                var DAL = new DALTitulos();
                DAL.BaixarTitulo(baixa, obs, Caixa, vendaRapida);
            }
        }

        /// <summary>
        /// The list is passed straight to DALTitulos without calling ValidarBaixa on its items.
        /// </summary>
        public void BaixarTitulo(List<BaixaTitulo> baixas)
        {
            var DAL = new DALTitulos();                      
            DAL.BaixarTitulo(baixas);
        }

        public int EnumerarRecibo(long idTitulo)
        {
            var DAL = new DALTitulos();
            return DAL.EnumerarRecibo(idTitulo);
        }

        /// <summary>
        /// Any model code other than 90, 91 or 92 that is zero or above goes to Bematech, and
        /// negative codes go to Recibo_Outras. The three fixed codes must be tested before the
        /// "&gt; -1" branch, or Bematech would take them too.
        /// </summary>
        public void Recibo(long idTitulo, long idCaixa, int ModeloMiniImpressora)
        {
            var recibo = this.Exibir(idTitulo, false);

            // A title that has no receipt number yet (zero or negative) gets one from
            // EnumerarRecibo before printing, so the printed number is never zero.
            if (recibo.NumRec <= 0) recibo.NumRec = EnumerarRecibo(recibo.idTitulo);

            if (ModeloMiniImpressora == 90) {
                this.Recibo_Epson_TMT20(recibo, idCaixa);
            } else if (ModeloMiniImpressora == 91) {
                this.Recibo_Elgin(recibo, idCaixa);
            } else if (ModeloMiniImpressora == 92) {
                this.Recibo_JetWayJP800(recibo, idCaixa);
            } else if (ModeloMiniImpressora > -1) {
                this.Recibo_Bematech(recibo, idCaixa);
            } else {
                this.Recibo_Outras(recibo, idCaixa);
            }
        }

        /// <summary>
        /// Prints line by line through FuncoesElgin calls on a 64-column layout. The finally block
        /// closes the printer connection whether printing succeeds or throws.
        /// </summary>
        public void Recibo_Elgin(Titulos titulo, long idCaixa)
        {
            try
            {              
                int num;
                // Tries the i9 model first. Each later family is tried only when the call before
                // it returned nonzero.
                num = FuncoesElgin.AbreConexaoImpressora(1, "i9", "USB", 0);
                if (num != 0) num = FuncoesElgin.AbreConexaoImpressora(1, "i7", "USB", 0); //Família i7
                if (num != 0) num = FuncoesElgin.AbreConexaoImpressora(1, "i8", "USB", 0); //Família i8                

                // num is overwritten here, so the result of the last connection attempt is not
                // read again.
                num = FuncoesElgin.InicializaImpressora();

                string Operador = Converter.toSemAcento(Util.UsuarioAtual.Nome);
                // The cap of 54 plus the 10 characters of "OPERADOR: " gives 64, the width of the
                // separator lines.
                if (Operador.Length > 54) Operador = Operador.Substring(0, 54);

                string Cliente = Converter.toSemAcento(titulo.Pessoa.Nome);
                if (Cliente.Length > 57) Cliente = Cliente.Substring(0, 57);

                num = FuncoesElgin.ImpressaoTexto(Converter.toSemAcento(Util.EmitentePadrao.NomeFantasia).ToUpper(), 0, 8, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto(Converter.toSemAcento(Util.EmitentePadrao.RazaoSocial).ToUpper(), 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto(Converter.toSemAcento(Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + ", " + Util.EmitentePadrao.Bairro), 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto(Converter.toSemAcento(Util.EmitentePadrao.Cidade + "-" + Util.EmitentePadrao.idEstado + " Fone: " + Util.EmitentePadrao.Fone), 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto("R E C I B O", 1, 8, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);

                //Monta linha 7
                string Linha = "  RECIBO NUMERO: " + titulo.NumRec;
                if (idCaixa != 0)
                {
                    int tamanho = 33 - titulo.NumRec.ToString().Length - idCaixa.ToString().Length;
                    Linha = Linha + new string(' ', tamanho) + "CAIXA NUMERO: " + idCaixa;
                }

                num = FuncoesElgin.ImpressaoTexto(Linha, 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                
                num = FuncoesElgin.ImpressaoTexto(" COD. DO TITULO: " + titulo.idTitulo, 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto("      DOCUMENTO: " + titulo.Documento, 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto("        EMISSAO: " + titulo.Emissao.ToString("g"), 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto(" VENCTO INICIAL: " + titulo.VencimentoOriginal.ToString("d") + new string(' ', 13) + "VENCTO ATUAL: " + titulo.Vencimento.ToString("d"), 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                // Each of these three rows is a 17-character label, a value right-aligned in 10, a
                // 10-space gap, a second 17-character label and another 10-wide value, for 64
                // characters in all.
                num = FuncoesElgin.ImpressaoTexto("  VALOR INICIAL: " + Converter.Lpad(titulo.Valor.ToString("N2"), ' ', 10) + new string(' ', 10) + "OUTRAS DESPESAS: " + Converter.Lpad((titulo.TxCartorio + titulo.TxOutras).ToString("N2"), ' ', 10), 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto("          JUROS: " + Converter.Lpad(titulo.Juros.ToString("N2"), ' ', 10) + new string(' ', 10) + "      DESCONTOS: " + Converter.Lpad(titulo.Desconto.ToString("N2"), ' ', 10), 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                // TOTAL is Valor + Juros + Multa + TxCartorio + TxOutras - Desconto. For example
                // 100.00 + 2.00 + 1.00 + 0 + 0 - 5.00 prints 98.00. The amount actually received
                // is printed separately from TotalPago.
                num = FuncoesElgin.ImpressaoTexto("          MULTA: " + Converter.Lpad(titulo.Multa.ToString("N2"), ' ', 10) + new string(' ', 10) + "          TOTAL: " + Converter.Lpad((titulo.Valor + titulo.Juros + titulo.Multa + titulo.TxCartorio + titulo.TxOutras - titulo.Desconto).ToString("N2"), ' ', 10), 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto("   RECEBEMOS DE: " + Cliente, 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto("     O VALOR DE: " + titulo.TotalPago.ToString("C2"), 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                // DataBaixa is nullable. If it has no value, .Value throws, the catch shows the
                // error box and the rest of the receipt is not printed.
                num = FuncoesElgin.ImpressaoTexto("DATA/HORA PAGTO: " + titulo.DataBaixa.Value.ToString("g"), 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto("FORMA DE PAGAMENTO", 1, 8, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                // The header columns are 13 (TIPO), 20 (DOCUMENTO), 10 (VENCIMENTO), 11 (VALOR)
                // and 10 (TROCO), which add up to 64. The detail rows below use the same widths.
                num = FuncoesElgin.ImpressaoTexto("TIPO         DOCUMENTO           VENCIMENTO      VALOR     TROCO", 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);

                var lst = this.ListaDetalhesPagto(titulo.idTitulo);
                // With no payment details, only the header and the closing sections are printed.
                if (lst != null && lst.Any())
                {                 
                    foreach (var det in lst)
                    {
                        string Tipo = Converter.Rpad(det.TipoExtenso, ' ', 13);
                        // Substring(0, 20) cuts longer documents down to the 20-character column.
                        string Doc = Converter.Rpad(det.Documento, ' ', 20).Substring(0, 20);
                        string Vencto = det.Vencimento.ToShortDateString();
                        // This is a substring test on the text of tPag. Payment types whose code
                        // is found in the string print dashes, ten of them to fill the date
                        // column, in place of a due date.
                        if ("1|3|4|17".Contains(det.tPag.ToString()))
                            Vencto = "----------";
                        string Valor = Converter.Lpad(det.vPag.ToString("N2"), ' ', 11);
                        string Troco = Converter.Lpad(det.Troco.ToString("N2"), ' ', 10);

                        string Linha_Det = Tipo + Doc + Vencto + Valor + Troco;
                        num = FuncoesElgin.ImpressaoTexto(Linha_Det, 0, 1, 0);
                        num = FuncoesElgin.AvancaPapel(1);
                    }
                }

                num = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto("OPERADOR: " + Operador, 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                // The print time comes from BLLGeral.DataHoraServidor, not from the local clock.
                num = FuncoesElgin.ImpressaoTexto("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g"), 0, 1, 0);
                num = FuncoesElgin.AvancaPapel(1);
                num = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                // Three lines are fed before Corte. AbreGaveta is called only when no earlier call
                // has thrown.
                num = FuncoesElgin.AvancaPapel(3);

                num = FuncoesElgin.Corte(1);
                num = FuncoesElgin.AbreGaveta();                
            }
            catch (Exception e)
            {                             
                // Only a message box is shown. Nothing is rethrown, so callers such as Recibo
                // cannot tell that printing failed.
                System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir o recibo.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + e.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);                
            }
            finally
            {
                FuncoesElgin.FechaConexaoImpressora();
            }
        }

        /// <summary>
        /// Builds the whole receipt as one tagged string and sends it to InterfaceEpson in a single
        /// call. The layout matches the Elgin one, with bold markup on the cash register number,
        /// current due date, total and payer lines.
        /// </summary>
        public void Recibo_Epson_TMT20(Titulos titulo, long idCaixa)
        {
            try
            {                
                StringBuilder StrB = new StringBuilder();
                     

                string Operador = Converter.toSemAcento(Util.UsuarioAtual.Nome);
                if (Operador.Length > 54) Operador = Operador.Substring(0, 54);

                string Cliente = Converter.toSemAcento(titulo.Pessoa.Nome);
                if (Cliente.Length > 57) Cliente = Cliente.Substring(0, 57);

                // Unlike the Elgin version, the emitter fields are not passed through toSemAcento
                // here; only the operator and client names are.
                StrB.Append("<ce><b>" + Util.EmitentePadrao.NomeFantasia.ToUpper() + "</b></ce>\n");
                StrB.Append("<ce><c>" + Util.EmitentePadrao.RazaoSocial.ToUpper() + "</c></ce>\n");
                StrB.Append("<ce><c>" + Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + ", " + Util.EmitentePadrao.Bairro + "</c></ce>\n");
                StrB.Append("<ce><c>" + Util.EmitentePadrao.Cidade + "-" + Util.EmitentePadrao.idEstado + " Fone: " + Util.EmitentePadrao.Fone + "</c></ce>\n");
                StrB.Append("<c>" + new string('=', 64) + "</c>\n");
                StrB.Append("<ce><e><b>R E C I B O</b></e></ce>\n");
                StrB.Append("<c>" + new string('=', 64) + "</c>\n");                
                // Same 64-column computation as the Elgin receipt: 33 minus the digit counts of
                // NumRec and idCaixa gives the gap before "CAIXA NUMERO: ".
                string linha = "<c>  RECIBO NUMERO: " + titulo.NumRec;
                if (idCaixa != 0)
                {
                    int tamanho = 33 - titulo.NumRec.ToString().Length - idCaixa.ToString().Length;
                    linha = linha + new string(' ', tamanho) + "CAIXA NUMERO: <b>" + idCaixa + "</b>";
                }
                // The closing tag is added after the optional caixa part, so the line is closed
                // whether or not idCaixa is zero.
                linha += "</c>\n";
                StrB.Append(linha);
                StrB.Append("<c> COD. DO TITULO: " + titulo.idTitulo + "</c>\n");
                StrB.Append("<c>      DOCUMENTO: " + titulo.Documento + "</c>\n");
                StrB.Append("<c>        EMISSAO: " + titulo.Emissao.ToString("g") + "</c>\n");
                StrB.Append("<c> VENCTO INICIAL: " + titulo.VencimentoOriginal.ToString("d") + new string(' ', 13) + "VENCTO ATUAL: <b>" + titulo.Vencimento.ToString("d") + "</b></c>\n");
                StrB.Append("<c>  VALOR INICIAL: " + Converter.Lpad(titulo.Valor.ToString("N2"), ' ', 10) + new string(' ', 10) + "OUTRAS DESPESAS: " + Converter.Lpad((titulo.TxCartorio + titulo.TxOutras).ToString("N2"), ' ', 10) + "</c>\n");
                StrB.Append("<c>          JUROS: " + Converter.Lpad(titulo.Juros.ToString("N2"), ' ', 10) + new string(' ', 10) + "      DESCONTOS: " + Converter.Lpad(titulo.Desconto.ToString("N2"), ' ', 10) + "</c>\n");
                StrB.Append("<c>          MULTA: " + Converter.Lpad(titulo.Multa.ToString("N2"), ' ', 10) + new string(' ', 10) + "          TOTAL: <b>" + Converter.Lpad((titulo.Valor + titulo.Juros + titulo.Multa + titulo.TxCartorio + titulo.TxOutras - titulo.Desconto).ToString("N2"), ' ', 10) + "</b></c>\n");
                StrB.Append("<c>" + new string('-', 64) + "</c>\n");
                StrB.Append("<c><b>   RECEBEMOS DE: " + Cliente + "</b></c>\n");
                StrB.Append("<c><b>     O VALOR DE: " + titulo.TotalPago.ToString("C2") + "</b></c>\n");
                StrB.Append("<c><b>DATA/HORA PAGTO: " + titulo.DataBaixa.Value.ToString("g") + "</b></c>\n");
                StrB.Append("<c>" + new string('=', 64) + "</c>\n");
                StrB.Append("<ce><b><e>FORMA DE PAGAMENTO</e></b></ce>\n");
                StrB.Append("<c>" + new string('=', 64) + "</c>\n");
                StrB.Append("<c>TIPO         DOCUMENTO           VENCIMENTO      VALOR     TROCO</c>\n");
                StrB.Append("<c>" + new string('-', 64) + "</c>\n");               

                // Detail rows use the same 13/20/10/11/10 widths as the header above.
                var lst = this.ListaDetalhesPagto(titulo.idTitulo);
                if (lst != null && lst.Any())
                {                  
                    foreach (var det in lst)
                    {
                        string Tipo = Converter.Rpad(det.TipoExtenso, ' ', 13);
                        string Doc = Converter.Rpad(det.Documento, ' ', 20).Substring(0, 20);
                        string Vencto = det.Vencimento.ToShortDateString();
                        if ("1|3|4|17".Contains(det.tPag.ToString()))
                            Vencto = "----------";
                        string Valor = Converter.Lpad(det.vPag.ToString("N2"), ' ', 11);
                        string Troco = Converter.Lpad(det.Troco.ToString("N2"), ' ', 10);

                        string Linha_Det = Tipo + Doc + Vencto + Valor + Troco;
                        StrB.Append("<c>" + Linha_Det + "</c>\n");
                    }
                }

                StrB.Append("<c>" + new string('=', 64) + "</c>\n");
                StrB.Append("<c>OPERADOR: " + Operador + "</c>\n");
                StrB.Append("<c>DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g") + "</c>\n");
                StrB.Append("<c>" + new string('=', 64) + "</c>\n");
                // Blank lines followed by the <gui> tag end the text sent to the printer.
                StrB.Append("\n\n\n<gui></gui>");
                
                int result;
                result = InterfaceEpson.IniciaPorta("USB");

                // Printing happens only when IniciaPorta returns 1. Any other result skips
                // printing without a message, and FechaPorta is still called in both cases.
                if (result==1)
                    InterfaceEpson.ImprimeTextoTag(StrB.ToString());
                InterfaceEpson.FechaPorta();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir o recibo.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + e.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike the other two printer methods, widths are not fixed at 64. They come from the
        /// TermicaNaoFiscalCodigos of the configured model, and every padding below is derived from
        /// its condensed width (TamanhoMaximoCaracteresN1).
        /// </summary>
        public void Recibo_Bematech(Titulos titulo, long idCaixa)
        {
            try
            {
                StringBuilder StrB = new StringBuilder();

                // The port is ImpressoraTermicaPorta unless that setting is blank or whitespace,
                // in which case CaminhoImpressoraAtendimento is used.
                TermicaNaoFiscalCodigos _codigos = new TermicaNaoFiscalCodigos(Util.Config.ModeloMiniImpressora, String.IsNullOrWhiteSpace(Util.Config.ImpressoraTermicaPorta) ? Util.Config.CaminhoImpressoraAtendimento : Util.Config.ImpressoraTermicaPorta);
                int TamanhoMaximoCaracteresN1 = _codigos.TamanhoCaracteresPagina_Condensado;
                int TamanhoMaximoCaracteresN3 = _codigos.TamanhoCaracteresPagina_Expandido;
                int TamanhoMaximoCaracteresN2 = _codigos.TamanhoCaracteresPagina_Normal;
                string MargemInicial = _codigos.MargemInicial;
                // Both separators fill the full condensed width and are prefixed with the model's
                // left margin, like every other line.
                string Traco = MargemInicial + _codigos.Condensado(new string('=', TamanhoMaximoCaracteresN1));
                string TracoFino = MargemInicial + _codigos.Condensado(new string('-', TamanhoMaximoCaracteresN1));

                string Operador = Converter.toSemAcento(Util.UsuarioAtual.Nome);
                string strOperador = "OPERADOR: ";
                // Names are cut to fit after their labels. With a condensed width of 64, the
                // operator gets 64-10 = 54 characters and the client 64-17 = 47.
                int tamanho_Oper = (TamanhoMaximoCaracteresN1 - strOperador.Length);
                if (Operador.Length > tamanho_Oper) Operador = Operador.Substring(0, tamanho_Oper);

                string Cliente = Converter.toSemAcento(titulo.Pessoa.Nome);
                string strCliente = "   RECEBEMOS DE: ";
                int tamanho_cliente = (TamanhoMaximoCaracteresN1 - strCliente.Length);
                if (Cliente.Length > tamanho_cliente) Cliente = Cliente.Substring(0, tamanho_cliente);

                StrB.AppendLine(MargemInicial + _codigos.Negrito(Util.EmitentePadrao.NomeFantasia.ToUpper()));
                StrB.AppendLine(MargemInicial + _codigos.Condensado(Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + ", " + Util.EmitentePadrao.Bairro));
                StrB.AppendLine(MargemInicial + _codigos.Condensado(Util.EmitentePadrao.Cidade + "-" + Util.EmitentePadrao.idEstado + " Fone: " + Util.EmitentePadrao.Fone));
                StrB.AppendLine(Traco);
                StrB.AppendLine(MargemInicial + _codigos.Negrito(_codigos.Centralizar("R E C I B O", tFonte.Normal, Util.Config.ModeloMiniImpressora)));
                StrB.AppendLine(Traco);
                // 17 is the length of "  RECIBO NUMERO: " and 14 that of "CAIXA NUMERO: ". With a
                // width of 64, NumRec 125 and idCaixa 4 this gives 64-17-3-14-1 = 29 spaces. The
                // value is computed even when idCaixa is 0 but is only used inside the if.
                int tamanho = (TamanhoMaximoCaracteresN1 - 17 - titulo.NumRec.ToString().Length - 14 - idCaixa.ToString().Length);
                string linha = string.Empty;
                string linha_Negrito = string.Empty;
                if (idCaixa != 0)
                {
                    linha = new string(' ', tamanho) + "CAIXA NUMERO: ";
                    // The caixa number is wrapped in bold separately and added after the condensed
                    // part, so only the number is bold.
                    linha_Negrito = _codigos.Negrito(_codigos.Condensado(idCaixa.ToString()));
                }
                string Linha07 = MargemInicial + _codigos.Condensado("  RECIBO NUMERO: " + titulo.NumRec + linha) + linha_Negrito;

                StrB.AppendLine(Linha07);
                StrB.AppendLine(MargemInicial + _codigos.Condensado(" COD. DO TITULO: " + titulo.idTitulo));
                StrB.AppendLine(MargemInicial + _codigos.Condensado("      DOCUMENTO: " + titulo.Documento));
                StrB.AppendLine(MargemInicial + _codigos.Condensado("        EMISSAO: " + titulo.Emissao.ToString("g")));
                StrB.AppendLine(MargemInicial + _codigos.Condensado(" VENCTO INICIAL: " + titulo.VencimentoOriginal.ToString("d")));
                // Only the current due date is bold. The label is a separate condensed segment on
                // the same line.
                StrB.AppendLine(MargemInicial + _codigos.Condensado("   VENCTO ATUAL: ") + _codigos.Negrito(_codigos.Condensado(titulo.Vencimento.ToString("d"))));
                // Gap between the two label/value pairs: 17-character label, 10-wide value,
                // 17-character label, 10-wide value. At width 64 the gap is 10, the same as the
                // fixed gap in the Elgin and Epson layouts.
                tamanho = (TamanhoMaximoCaracteresN1 - 17 - 10 - 17 - 10);
                StrB.AppendLine(MargemInicial + _codigos.Condensado("  VALOR INICIAL: " + Converter.Lpad(titulo.Valor.ToString("N2"), ' ', 10) + new string(' ', tamanho) + "OUTRAS DESPESAS: " + Converter.Lpad((titulo.TxCartorio + titulo.TxOutras).ToString("N2"), ' ', 10)));
                StrB.AppendLine(MargemInicial + _codigos.Condensado("          JUROS: " + Converter.Lpad(titulo.Juros.ToString("N2"), ' ', 10) + new string(' ', tamanho) + "      DESCONTOS: " + Converter.Lpad(titulo.Desconto.ToString("N2"), ' ', 10)));                
                StrB.AppendLine(MargemInicial + _codigos.Condensado("          MULTA: " + Converter.Lpad(titulo.Multa.ToString("N2"), ' ', 10) + new string(' ', tamanho) + "          TOTAL: ") + _codigos.Negrito(_codigos.Condensado(Converter.Lpad((titulo.Valor + titulo.Juros + titulo.Multa + titulo.TxCartorio + titulo.TxOutras - titulo.Desconto).ToString("N2"), ' ', 10))));
                StrB.AppendLine(TracoFino);
                StrB.AppendLine(MargemInicial + _codigos.Negrito(_codigos.Condensado(strCliente + Cliente)));
                StrB.AppendLine(MargemInicial + _codigos.Negrito(_codigos.Condensado("     O VALOR DE: " + titulo.TotalPago.ToString("C2"))));
                StrB.AppendLine(MargemInicial + _codigos.Negrito(_codigos.Condensado("DATA/HORA PAGTO: " + titulo.DataBaixa.Value.ToString("g"))));
                StrB.AppendLine(Traco);
                StrB.AppendLine(MargemInicial + _codigos.Negrito(_codigos.Centralizar("FORMA DE PAGAMENTO", tFonte.Normal, Util.Config.ModeloMiniImpressora)));
                StrB.AppendLine(Traco);
                // 43 is the width of TIPO, DOCUMENTO and VENCIMENTO together (13+20+10), and 16 is
                // that of "VALOR      TROCO". At width 64 the gap is 5, so VALOR ends at column 53
                // and TROCO at 64.
                tamanho = (TamanhoMaximoCaracteresN1 - 43 - 16);
                string esp = new string(' ', tamanho);
                StrB.AppendLine(MargemInicial + _codigos.Condensado("TIPO         DOCUMENTO           VENCIMENTO" + esp + "VALOR      TROCO"));
                StrB.AppendLine(TracoFino);
                
                var lst = this.ListaDetalhesPagto(titulo.idTitulo);
                // Value column width = width - 13 - 20 - 10 - 11, leaving 11 for change. At 64
                // that is 10, so the row ends at 13+20+10+10 = 53 for the value and 64 for the
                // change, right under the header labels.
                tamanho = (TamanhoMaximoCaracteresN1 - 13 - 20 - 10 - 11);
                if (lst != null && lst.Any())
                {                       
                    foreach (var det in lst)
                    {
                        string Tipo = Converter.Rpad(det.TipoExtenso, ' ', 13);
                        string Doc = Converter.Rpad(det.Documento, ' ', 20).Substring(0, 20);
                        string Vencto = det.Vencimento.ToShortDateString();
                        if ("1|3|4|17".Contains(det.tPag.ToString()))
                            Vencto = "----------";
                        string Valor = Converter.Lpad(det.vPag.ToString("N2"), ' ', tamanho);
                        string Troco = Converter.Lpad(det.Troco.ToString("N2"), ' ', 11);

                        string Linha_Det = Tipo + Doc + Vencto + Valor + Troco;
                        StrB.AppendLine(MargemInicial + _codigos.Condensado(Linha_Det));
                    }
                }

                StrB.AppendLine(Traco);
                StrB.AppendLine(MargemInicial + _codigos.Condensado(strOperador + Operador));
                StrB.AppendLine(MargemInicial + _codigos.Condensado("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g")));
                StrB.AppendLine(Traco);

                // The model's cut command is the last line of the text, so it goes out with the
                // same print call.
                StrB.AppendLine(MargemInicial + _codigos.Guilhotina());

                // When the TermicaNaoFiscalCodigos print returns false, the same text is sent
                // again through the BematechNaoFiscal calls. This fallback always uses
                // CaminhoImpressoraAtendimento as the port, even when ImpressoraTermicaPorta is
                // set.
                if (!_codigos.Imprimir(StrB.ToString()))
                {
                    BematechNaoFiscal.ConfiguraModeloImpressora(Util.Config.ModeloMiniImpressora);
                    BematechNaoFiscal.IniciaPorta(Util.Config.CaminhoImpressoraAtendimento);
                    BematechNaoFiscal.FormataTX(StrB.ToString(), 3, 0, 0, 0, 0);
                    BematechNaoFiscal.FechaPorta();
                }
            }
            catch (Exception e)
            {
                // Same handling as the other printer methods: the error is only shown to the user
                // and is not rethrown.
                System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir o recibo.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + e.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
