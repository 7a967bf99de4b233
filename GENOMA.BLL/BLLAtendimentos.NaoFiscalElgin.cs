/*
 * Prints a non-fiscal receipt for one service record (atendimento) on an Elgin thermal printer by
 * sending text lines through the FuncoesElgin calls. It loads the record with Exibir and opens a
 * USB printer connection. It then prints these sections in order: issuer header, record and
 * customer data, the item list with running totals, then optional payment, notes, information,
 * return-date and pending-balance blocks, and finally a footer. The receipt ends with a paper
 * feed, a cut and a drawer-open command. Every text call is followed by AvancaPapel(1), and most
 * lines are laid out to fill 64 columns. The connection is closed in a finally block whether
 * printing succeeds or fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using SB = System.Text.StringBuilder;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

using System.Text;


namespace GENOMA.BLL
{
    /// <summary>
    /// Classe que organiza os Métodos de acesso aos dados relacionados com a classe ATENDIMENTOS,
    /// Herda sua estrutura da classe BusinessBase.
    /// </summary>
    public partial class BLLAtendimentos : BusinessBase<Atendimentos, DALAtendimentos>
    {
        /// <summary>
        /// Builds and prints the whole receipt for _idAtendimento in one pass. It returns nothing,
        /// shows a message box on any exception, and always releases the printer connection through
        /// the finally block.
        /// </summary>
        private void AtendimentoNaoFiscal_Elgin(long _idAtendimento)
        {
            // Every printer call and data access sits inside this try, so an exception anywhere (a
            // missing record, a null property, a zero quantity) stops printing and is reported by
            // the catch.
            try
            {
                // Exibir loads the record together with the Pessoa, Endereco and Itens navigation
                // data that later sections read directly.
                Atendimentos atd = Exibir(_idAtendimento);

                // Holds the return code of each printer call. Each new call overwrites it, so no
                // step here branches on a printing result.
                int intRetorno;

                // Tries three printer models over USB in the order i9, i7, i8. Each fallback is
                // attempted only when the previous attempt returned a nonzero code.
                intRetorno = FuncoesElgin.AbreConexaoImpressora(1, "i9", "USB", 0);
                if (intRetorno != 0) intRetorno = FuncoesElgin.AbreConexaoImpressora(1, "i7", "USB", 0);
                if (intRetorno != 0) intRetorno = FuncoesElgin.AbreConexaoImpressora(1, "i8", "USB", 0);
                intRetorno = FuncoesElgin.InicializaImpressora();

                // The header prints the issuer's trade name and legal name in uppercase without
                // accents, then the address and the city/state/phone line, each followed by a
                // one-line feed.
                intRetorno = FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(EmitentePadrao.NomeFantasia).ToUpper(), 0, 8, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                intRetorno = FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(EmitentePadrao.RazaoSocial).ToUpper(), 0, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                intRetorno = FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro), 0, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                intRetorno = FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(EmitentePadrao.Cidade + "-" + EmitentePadrao.idEstado + " Fone: " + EmitentePadrao.Fone), 0, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                // Sixty-four '=' characters make a full-width rule; the same rule marks section
                // boundaries throughout the receipt.
                intRetorno = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                intRetorno = FuncoesElgin.ImpressaoTexto(atd.TipoExtenso, 1, 8, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                intRetorno = FuncoesElgin.ImpressaoTexto("SEM VALOR FISCAL", 1, 8, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                intRetorno = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                // Computes the padding so the line fills 64 columns. With a ten-character short
                // date and id 12345: 10 + 10 + 31 spaces + 8 + 5 = 64.
                int intEspacos = 36 - atd.idAtendimento.ToString().Length;
                intRetorno = FuncoesElgin.ImpressaoTexto("ABERTURA: " + atd.Abertura.ToShortDateString() + new string(' ', intEspacos) + "NUMERO: " + atd.idAtendimento.ToString(), 0, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                intRetorno = FuncoesElgin.ImpressaoTexto(new string('_', 64), 1, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                // Uses the address's NomeCF when the record has an Endereco and otherwise the
                // person's name, without accents, cut to 64 characters so it fits one line.
                string NomeCF = atd.Endereco != null ? Auxiliar.Converter.toSemAcento(atd.Endereco.NomeCF) : Auxiliar.Converter.toSemAcento(atd.Pessoa.Nome);
                if (NomeCF.Length > 64)
                    NomeCF = NomeCF.Substring(0, 64);
                intRetorno = FuncoesElgin.ImpressaoTexto(NomeCF, 0, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                intRetorno = FuncoesElgin.ImpressaoTexto("CODIGO/IDENTIFICACAO: " + atd.Pessoa.idPessoa.ToString() + "/" + atd.Pessoa.idAuxiliar.ToString(), 0, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                // The billing address line is printed only when the person has one. The phone is
                // appended after " - " only when it is not blank.
                if (atd.Pessoa.EnderecoCobranca != null)
                {
                    string PessoaFone = !string.IsNullOrWhiteSpace(atd.Pessoa.TelefoneParaContato) ? " - " + atd.Pessoa.TelefoneParaContato : string.Empty;
                    intRetorno = FuncoesElgin.ImpressaoTexto(atd.Pessoa.EnderecoCobranca.Extenso + PessoaFone, 0, 8, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                }
                intRetorno = FuncoesElgin.ImpressaoTexto("CPF/CNPJ: " + atd.Pessoa.CPFCNPJ, 0, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                intRetorno = FuncoesElgin.ImpressaoTexto(new string('_', 64), 1, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                // These two column-header lines describe the two-line layout that each item uses
                // below.
                intRetorno = FuncoesElgin.ImpressaoTexto("N.  CODIGO        DESCRICAO DO ITEM", 0, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                intRetorno = FuncoesElgin.ImpressaoTexto("    QUANTIDADE X VALOR UNITARIO                    SUBTOTAL (R$)", 0, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                intRetorno = FuncoesElgin.ImpressaoTexto(new string('_', 64), 1, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                // Running sums for the item loop. The product/service subtotals decide whether a
                // breakdown is printed, and the final totals feed the TOTAL lines.
                decimal ProdutoTotal = 0;
                decimal ServicoTotal = 0;
                decimal ProdutoTotalFinal = 0;
                decimal ServicoTotalFinal = 0;
                decimal AcrescimoTotal = 0;
                decimal DescontoTotal = 0;
                decimal DescontoTotalGeral = 0;
                decimal TotalItens = 0;
                string Atendente = string.Empty;
                foreach (var item in atd.Itens)
                {
                    // Cancelled items are skipped completely: they are neither printed nor added
                    // to any total.
                    if (!item.Cancelado)
                    {
                        decimal iQuantidade = item.Quantidade;
                        decimal iValorUnitario = item.ValorUnitario;
                        // Example: quantity 2, unit 10.00, surcharge 1.00, discount 3.00 gives
                        // subtotal 20.00 and total 18.00.
                        decimal iSubTotal = item.Quantidade * item.ValorUnitario;
                        decimal iDescontoTotal = item.DescontoTotal;
                        decimal iAcrescimoTotal = item.AcrescimoTotal;
                        decimal iTotal = iSubTotal + iAcrescimoTotal - iDescontoTotal;

                        // With both flags set, the surcharge and discount are folded into the unit
                        // price. In the example the subtotal becomes 18.00, the unit price 9.00,
                        // and both adjustments become 0, so no adjustment lines print. A quantity
                        // of zero throws a DivideByZeroException, which the catch reports.
                        if (Config.ZerarAcrescimo && Config.ZerarDesconto)
                        {
                            iSubTotal = iTotal;
                            iValorUnitario = iSubTotal / iQuantidade;
                            iDescontoTotal = 0;
                            iAcrescimoTotal = iDescontoTotal;
                        }
                        else if (Config.ZerarAcrescimo && !Config.ZerarDesconto)
                        {
                            iSubTotal = iSubTotal + iAcrescimoTotal;
                            iValorUnitario = iSubTotal / iQuantidade;
                            iAcrescimoTotal = 0;
                        }
                        else if (!Config.ZerarAcrescimo && Config.ZerarDesconto)
                        {
                            iSubTotal = iSubTotal - iDescontoTotal;
                            iValorUnitario = iSubTotal / iQuantidade;
                            iDescontoTotal = 0;
                        }
                        // The value is overwritten on each kept item, so the last non-cancelled
                        // item's attendant is the one printed in the footer. When that item has no
                        // Atendente, the current user is used instead. The 53-character cap makes
                        // "ATENDENTE: " plus the name fit 64 columns.
                        Atendente = Atendente = Auxiliar.Converter.toSemAcento(item.Atendente?.Nome ?? UsuarioAtual.Nome);
                        if (Atendente.Length > 53)
                            Atendente = Atendente.Substring(0, 53);
                        // The code is right-padded to 13 characters, and the item id is formatted
                        // with at least three digits (7 becomes "007"). With a three-digit id the
                        // first line is 3 + 1 + 13 + 1 + 46 = 64 columns.
                        string uCodigo = item.CodPrimeiraColuna;
                        uCodigo += new string(' ', Math.Max(0, 13 - uCodigo.Length));
                        string idItem = item.idAtendimentoItem.ToString("000");
                        string uDescricao = item.Descricao;
                        if (uDescricao.Length > 46)
                            uDescricao = uDescricao.Substring(0, 46);
                        string uQuantidade = Auxiliar.Converter.Lpad(iQuantidade.ToString("N3"), ' ', 14);
                        string uValorUnitario = Auxiliar.Converter.Lpad(iValorUnitario.ToString("N2"), ' ', 14);
                        string uSubTotal = Auxiliar.Converter.Lpad(iSubTotal.ToString("N2"), ' ', 32);
                        string uTotal = Auxiliar.Converter.Lpad(iTotal.ToString("N2"), ' ', 32);
                        string uAcrescimoTotal = Auxiliar.Converter.Lpad("+" + iAcrescimoTotal.ToString("N2"), ' ', 13);

                        string uDescontoTotal = Auxiliar.Converter.Lpad("-" + iDescontoTotal.ToString("N2"), ' ', 13);
                        intRetorno = FuncoesElgin.ImpressaoTexto(idItem + " " + uCodigo + " " + uDescricao, 0, 1, 0);
                        intRetorno = FuncoesElgin.AvancaPapel(1);
                        // Extra item information goes on its own line. Sixty-four trailing spaces
                        // are appended and the result is cut to 64, so the line is always exactly
                        // 64 characters, and long text is truncated.
                        if (!string.IsNullOrWhiteSpace(item.InfoAdicional))
                        {
                            int LineCount = 64;
                            string str = "    ============> (" + item.InfoAdicional.Trim() + ")" + new string(' ', LineCount);
                            if (str.Length > LineCount)
                                str = str.Substring(0, LineCount);
                            intRetorno = FuncoesElgin.ImpressaoTexto(str, 0, 1, 0);
                            intRetorno = FuncoesElgin.AvancaPapel(1);
                        }
                        // The quantity line always shows the subtotal, which at this point already
                        // reflects any adjustments folded in by the Zerar flags.
                        intRetorno = FuncoesElgin.ImpressaoTexto(uQuantidade + " X " + uValorUnitario + " " + (iAcrescimoTotal + iDescontoTotal > 0 ? uSubTotal : uSubTotal), 0, 1, 0);
                        intRetorno = FuncoesElgin.AvancaPapel(1);

                        // Each adjustment line appears only for a positive amount and shows the
                        // item's final total on the right.
                        if (iAcrescimoTotal > 0)
                        {
                            intRetorno = FuncoesElgin.ImpressaoTexto("       acrescimo: " + uAcrescimoTotal + " " + uTotal, 0, 1, 0);
                            intRetorno = FuncoesElgin.AvancaPapel(1);
                        }
                        if (iDescontoTotal > 0)
                        {
                            intRetorno = FuncoesElgin.ImpressaoTexto("        desconto: " + uDescontoTotal + " " + uTotal, 0, 1, 0);
                            intRetorno = FuncoesElgin.AvancaPapel(1);
                        }
                        // Items with Tipo 9 are summed as services; every other type is summed as
                        // products. Both the pre-adjustment subtotal and the final total are
                        // tracked.
                        if (item.Tipo == 9)
                        {
                            ServicoTotal += iSubTotal;
                            ServicoTotalFinal += iTotal;
                        }
                        else
                        {
                            ProdutoTotal += iSubTotal;
                            ProdutoTotalFinal += iTotal;
                        }

                        // These accumulate quantities, subtotals and adjustments over the kept
                        // items only.
                        TotalItens += iQuantidade;
                        DescontoTotalGeral += iSubTotal;
                        AcrescimoTotal += iAcrescimoTotal;
                        DescontoTotal += iDescontoTotal;
                    }
                }
                intRetorno = FuncoesElgin.ImpressaoTexto(new string('_', 64), 1, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                // The separate product and service totals print only when both kinds are present;
                // otherwise only the combined final total appears. "TOTAL PRODUTOS:" plus the
                // 49-wide amount equals 64 columns.
                if (ProdutoTotal > 0 && ServicoTotal > 0)
                {
                    string prtotal = Auxiliar.Converter.Lpad(ProdutoTotalFinal.ToString("N2"), ' ', 49);
                    string svtotal = Auxiliar.Converter.Lpad(ServicoTotalFinal.ToString("N2"), ' ', 49);
                    intRetorno = FuncoesElgin.ImpressaoTexto("TOTAL PRODUTOS:" + prtotal, 0, 1, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                    intRetorno = FuncoesElgin.ImpressaoTexto("TOTAL SERVICOS:" + svtotal, 0, 1, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                }
                // The combined total is padded to 36, giving a 48-character line that is printed
                // with the same third argument (8) as the header title lines.
                string ftotal = Auxiliar.Converter.Lpad((ProdutoTotalFinal + ServicoTotalFinal).ToString("N2"), ' ', 36);
                intRetorno = FuncoesElgin.ImpressaoTexto("TOTAL FINAL:" + ftotal, 0, 8, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                intRetorno = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);

                // The payment section needs both an invoicing date on the record and the
                // FormaPagamento setting enabled.
                if (atd.DataFatura.HasValue && Config.FormaPagamento)
                {
                    intRetorno = FuncoesElgin.ImpressaoTexto("FORMA DE PAGAMENTO", 1, 8, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                    intRetorno = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);

                    intRetorno = FuncoesElgin.ImpressaoTexto("TIPO         DOCUMENTO           VENCIMENTO      VALOR     TROCO", 0, 1, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                    intRetorno = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                    List<DetalhesPagto> ListaPagto = ListaDetalhesPagto(_idAtendimento);
                    DetalhesPagto dp = null;
                    // When messages are unified, per-payment interest/fine messages are suppressed
                    // inside the loop. One message is then printed after the loop, based on the
                    // last payment, which dp keeps.
                    bool UnificarMensagens = UnificarMensagensJurosMulta(ListaPagto);
                    if (ListaPagto != null && ListaPagto.Any())
                        foreach (var item in ListaPagto)
                        {
                            // Column widths 13 + 20 + 10 (short date) + 11 + 10 add up to 64.
                            // Substring(0, 20) cuts longer document numbers to keep the columns
                            // aligned.
                            string strTipoExtenso = Auxiliar.Converter.Rpad(item.TipoExtenso, ' ', 13);
                            string strDocumento = Auxiliar.Converter.Rpad(item.Documento, ' ', 20).Substring(0, 20);
                            string strVencimento = item.Vencimento.ToShortDateString();
                            // For these payment-type codes the due-date column shows ten dashes,
                            // the same width as a short date.
                            if (new int[] { 1, 3, 4, 12, 17 }.Contains((int)item.tPag))
                                strVencimento = "----------";
                            string strValor = Auxiliar.Converter.Lpad(item.vPag.ToString("N2"), ' ', 11);
                            string strTroco = Auxiliar.Converter.Lpad(item.Troco.ToString("N2"), ' ', 10);
                            string strLinha = strTipoExtenso + strDocumento + strVencimento + strValor + strTroco;
                            intRetorno = FuncoesElgin.ImpressaoTexto(strLinha, 1, 1, 0);
                            intRetorno = FuncoesElgin.AvancaPapel(1);
                            dp = item;
                            if (UnificarMensagens) continue;
                            string msgjurosmulta;
                            // For each payment, a message formatted for 64 columns is printed only
                            // when TemMensagemJurosMulta reports that one exists.
                            if (TemMensagemJurosMulta(item, 64, UnificarMensagens, out msgjurosmulta))
                            {
                                intRetorno = FuncoesElgin.ImpressaoTexto(msgjurosmulta, 0, 1, 0);
                                intRetorno = FuncoesElgin.AvancaPapel(1);
                            }
                        }
                    string msgjurosmultaunico;
                    // The short-circuit means the unified message is asked for only when
                    // unification is on, using the last payment seen in the loop.
                    if (UnificarMensagens && TemMensagemJurosMulta(dp, 64, UnificarMensagens, out msgjurosmultaunico))
                    {
                        intRetorno = FuncoesElgin.ImpressaoTexto(msgjurosmultaunico, 0, 1, 0);
                        intRetorno = FuncoesElgin.AvancaPapel(1);
                    }
                    intRetorno = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                }
                // The notes are printed under their own heading only when Observacoes is not the
                // empty string.
                if (atd.Observacoes != string.Empty)
                {
                    intRetorno = FuncoesElgin.ImpressaoTexto("OBSERVACOES", 1, 8, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                    // A multiline TextBox splits the text on its line breaks through the Lines
                    // property; each resulting line is then printed in slices.
                    TextBox txtObservacoes = new TextBox();
                    txtObservacoes.Multiline = true;
                    txtObservacoes.Text = atd.Observacoes;

                    foreach (var item in txtObservacoes.Lines)
                    {
                        // An empty line gives nLines = 1 and prints one blank line. A
                        // 130-character line gives 130 / 64 = 2, which is raised to 3 slices.
                        int nLines = item.Length / 64;
                        if (nLines % 64 != 0)
                            nLines++;
                        else if (nLines == 0)
                            nLines = 1;

                        for (int i = 1; i <= nLines; i++)
                        {
                            // Slice i starts at (i - 1) * 64 and takes 64 characters or whatever
                            // remains. For 130 characters the slices are 0–63, 64–127 and 128–129,
                            // each printed without accents.
                            intRetorno = FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(item.Substring((i - 1) * 64, item.Length - 64 * (i - 1) >= 64 ? 64 : item.Length - 64 * (i - 1))), 0, 1, 0);
                            intRetorno = FuncoesElgin.AvancaPapel(1);
                        }
                    }
                    intRetorno = FuncoesElgin.ImpressaoTexto(new string('_', 64), 1, 1, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                }
                // The configured standard information text is printed with the same line-splitting
                // and 64-column slicing as the notes.
                if (!string.IsNullOrWhiteSpace(Config.AutoInfoAtendimentos))
                {
                    intRetorno = FuncoesElgin.ImpressaoTexto("INFORMACOES", 1, 8, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                    TextBox txtObservacoes = new TextBox();
                    txtObservacoes.Multiline = true;
                    txtObservacoes.Text = Config.AutoInfoAtendimentos;

                    foreach (var item in txtObservacoes.Lines)
                    {
                        int nLines = item.Length / 64;
                        if (nLines % 64 != 0)
                            nLines++;
                        else if (nLines == 0)
                            nLines = 1;

                        for (int i = 1; i <= nLines; i++)
                        {
                            intRetorno = FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(item.Substring((i - 1) * 64, item.Length - 64 * (i - 1) >= 64 ? 64 : item.Length - 64 * (i - 1))), 0, 1, 0);
                            intRetorno = FuncoesElgin.AvancaPapel(1);
                        }
                    }
                    intRetorno = FuncoesElgin.ImpressaoTexto(new string('_', 64), 1, 1, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                }
                // When a return date is set, this section prints it and, if CondicObs is filled, a
                // text block followed by a signature line and the customer's name.
                if (atd.CondicData.HasValue)
                {
                    intRetorno = FuncoesElgin.ImpressaoTexto("DATA COMBINADA PARA DEVOLUCAO:", 1, 8, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                    intRetorno = FuncoesElgin.ImpressaoTexto(Convert.ToDateTime(atd.CondicData).ToShortDateString(), 1, 8, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                    string wTotoBorda = string.Empty;
                    // The placeholders #cliente#, #data# and #empresa# are replaced with the
                    // customer name, the return date and the issuer's legal name. The escaped \d
                    // in the format prints a literal "de" between day, month name and year, with
                    // the month name taken from the current culture.
                    if (!string.IsNullOrWhiteSpace(atd.CondicObs))
                        wTotoBorda += "\n" + atd.CondicObs.Replace("#cliente#", atd.Pessoa.Nome).Replace("#data#", Convert.ToDateTime(atd.CondicData).ToString("dd \\de MMMM \\de yyyy")).Replace("#empresa#", EmitentePadrao.RazaoSocial);

                    if (!string.IsNullOrWhiteSpace(wTotoBorda))
                    {
                        TextBox txtObservacoes = new TextBox();
                        string msgPadrao = string.Empty;
                        txtObservacoes.Multiline = true;
                        txtObservacoes.Text = wTotoBorda;

                        foreach (var item in txtObservacoes.Lines)
                        {
                            // Each line of the filled-in text is printed in 64-character slices,
                            // as in the notes section.
                            int nLines = item.Length / 64;
                            if (nLines % 56 != 0)
                                nLines++;
                            else if (nLines == 0)
                                nLines = 1;

                            for (int i = 1; i <= nLines; i++)
                            {
                                intRetorno = FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(item.Substring((i - 1) * 64, item.Length - 64 * (i - 1) >= 64 ? 64 : item.Length - 64 * (i - 1))), 0, 1, 0);
                                intRetorno = FuncoesElgin.AvancaPapel(1);
                            }
                        }

                        intRetorno = FuncoesElgin.ImpressaoTexto("________________________________________", 0, 1, 0);
                        intRetorno = FuncoesElgin.AvancaPapel(1);
                        intRetorno = FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(atd.Pessoa.Nome), 0, 1, 0);
                        intRetorno = FuncoesElgin.AvancaPapel(1);
                        intRetorno = FuncoesElgin.ImpressaoTexto(new string('_', 64), 1, 1, 0);
                        intRetorno = FuncoesElgin.AvancaPapel(1);
                    }
                }
                // No pending balance is computed for the configured default consumer. For anyone
                // else the balance is receivables minus payables, and it is printed in the
                // culture's currency format only when positive.
                decimal TotalReceber = 0;
                if (atd.idPessoa != Config.Consumidor.idPessoa)
                    TotalReceber = atd.Pessoa.ValorTitulosR - atd.Pessoa.ValorTitulosP;
                if (TotalReceber > 0)
                {
                    intRetorno = FuncoesElgin.ImpressaoTexto("SALDO PENDENTE: " + TotalReceber.ToString("C2"), 1, 1, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                    intRetorno = FuncoesElgin.ImpressaoTexto(new string('_', 64), 1, 1, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                }
                // The footer shows the attendant chosen in the item loop (empty when every item
                // was cancelled) and the server's date and time in the general short format.
                intRetorno = FuncoesElgin.ImpressaoTexto("ATENDENTE: " + Atendente, 0, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                intRetorno = FuncoesElgin.ImpressaoTexto("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g"), 0, 1, 0);
                intRetorno = FuncoesElgin.AvancaPapel(1);
                // The generic signature block is printed only when the return-date section, which
                // prints its own signature, did not appear, and only if the EspacoAssinatura
                // setting is on.
                if (!atd.CondicData.HasValue && Config.EspacoAssinatura)
                {
                    intRetorno = FuncoesElgin.ImpressaoTexto("________________________________________", 1, 1, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                    intRetorno = FuncoesElgin.ImpressaoTexto(Auxiliar.Converter.toSemAcento(atd.Pessoa.Nome), 1, 1, 0);
                    intRetorno = FuncoesElgin.AvancaPapel(1);
                }

                intRetorno = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                // Feeds three lines so the last rule clears the cutter, then cuts the paper and
                // opens the cash drawer.
                intRetorno = FuncoesElgin.AvancaPapel(3);
                intRetorno = FuncoesElgin.Corte(1);
                intRetorno = FuncoesElgin.AbreGaveta();
            }

            catch (Exception ex)
            {
                // Any failure shows the exception message to the user instead of propagating, so
                // callers never see printing errors.
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o Atendimento.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after success or failure, so the printer connection opened at the start is
                // always closed.
                FuncoesElgin.FechaConexaoImpressora();
            }

        }

    }
}
