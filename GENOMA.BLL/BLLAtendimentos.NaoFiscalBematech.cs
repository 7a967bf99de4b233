/*
 * Builds and sends two non-fiscal printouts for an attendance record: a receipt for a thermal
 * printer and an auxiliary sales document (DAV) for a dot-matrix printer. The thermal method loads
 * the record by id and builds the whole receipt in one StringBuilder, using the font, centring and
 * cut codes from TermicaNaoFiscalCodigos. It sends the receipt once at the end and resends it
 * through the BematechNaoFiscal port calls when the first send reports failure. The dot-matrix
 * method takes the record plus a DataGridView of its items and places each text at an explicit row
 * and column through MatrixReporter, padding the item table and the page with blank rows. Both
 * methods wrap free text into fixed-width rows by reading the Lines of a multiline TextBox. The
 * thermal method catches any exception in a MessageBox, while the DAV method catches only
 * exceptions from the final print call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.BLL.Base.Classes;
using System.Linq;
using static GENOMA.Modelos.Util;
using Vip.Printer;
using System.Text;
using System.Data;

namespace GENOMA.BLL
{
    public partial class BLLAtendimentos : BusinessBase<Atendimentos, DALAtendimentos>
    {







        /// <summary>
        /// Prints the attendance with the given id as a non-fiscal thermal receipt and returns
        /// nothing. Sections are appended in paper order: header, client, items, totals, payments,
        /// free texts, return date, footer and cut. The printer model gives the condensed, normal
        /// and expanded character counts, and each pad below is the page width minus the fixed
        /// label lengths on that row. Any exception from loading, formatting or printing ends in
        /// the catch at the bottom.
        /// </summary>
        private void AtendimentoNaoFiscal_Bematech(Int64 _idAtendimento)
        {
            try
            {
                Atendimentos atendimento = Exibir(_idAtendimento);
                StringBuilder MsgImpressao = new StringBuilder();
                // The codes object prints to the configured thermal port when one is set, and
                // otherwise to the attendance printer path. The fallback at the end opens only the
                // attendance printer path.
                Auxiliar.TermicaNaoFiscalCodigos TermicaCodigos = new Auxiliar.TermicaNaoFiscalCodigos(Config.ModeloMiniImpressora, (!string.IsNullOrWhiteSpace(Config.ImpressoraTermicaPorta) ? Config.ImpressoraTermicaPorta : Config.CaminhoImpressoraAtendimento));
                int pos;
                string Espaco1 = TermicaCodigos.MargemInicial;
                int posCondensado = TermicaCodigos.TamanhoCaracteresPagina_Condensado;
                int posExpandido = TermicaCodigos.TamanhoCaracteresPagina_Expandido;
                int posNormal = TermicaCodigos.TamanhoCaracteresPagina_Normal;
                // Two separators, each one full condensed row wide. Dashes divide subsections and
                // equals signs frame the main blocks.
                string Tracadorecibo = Espaco1 + TermicaCodigos.Condensado(string.Concat(Enumerable.Repeat("-", posCondensado)));
                string TracadoSiFISCAL = Espaco1 + TermicaCodigos.Condensado(string.Concat(Enumerable.Repeat("=", posCondensado)));
                string Enderecoreduzido;

                #region Cabecalho
                string CabecalhoNomeReduzido = Auxiliar.Converter.toSemAcento(EmitentePadrao.NomeFantasia);
                // The trade name is printed bold in the normal font, so it is cut at the normal
                // width. The legal name, address and phone below are cut at the condensed count
                // instead.
                if (CabecalhoNomeReduzido.Length > posNormal)
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Negrito(CabecalhoNomeReduzido.Substring(0, posNormal)));
                else
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Negrito(CabecalhoNomeReduzido));

                Enderecoreduzido = Auxiliar.Converter.toSemAcento(EmitentePadrao.RazaoSocial);
                if (Enderecoreduzido.Length > posCondensado)
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado(Enderecoreduzido.Substring(0, posCondensado)));
                else
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado(Enderecoreduzido));

                // Street, number and district are joined before accents are removed, and the
                // result is cut to one condensed row. Text past the width is dropped, not wrapped.
                Enderecoreduzido = Auxiliar.Converter.toSemAcento(EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + " - " + EmitentePadrao.Bairro);
                if (Enderecoreduzido.Length > posCondensado)
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado(Enderecoreduzido.Substring(0, posCondensado)));
                else
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado(Enderecoreduzido));

                Enderecoreduzido = Auxiliar.Converter.toSemAcento(EmitentePadrao.Fone);
                if (Enderecoreduzido.Length > posCondensado)
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado(Enderecoreduzido.Substring(0, posCondensado)));
                else
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado(Enderecoreduzido));

                //Tracado on
                MsgImpressao.AppendLine(TracadoSiFISCAL);
                // The title joins the attendance type with 'NAO FISCAL' and is centred for the
                // condensed font of the configured model.
                MsgImpressao.AppendLine(Espaco1 +
                    TermicaCodigos.Negrito(TermicaCodigos.Centralizar(atendimento.TipoExtenso + " NAO FISCAL", Auxiliar.tFonte.Condensado, Config.ModeloMiniImpressora)));

                //Tracado on
                MsgImpressao.AppendLine(TracadoSiFISCAL);

                var _Idatendimento = atendimento.idAtendimento.ToString();
                // This gap pushes the number to the right edge. The row holds the 10-char
                // 'ABERTURA: ', a date counted as 10 chars, the 8-char 'NUMERO: ' and the id
                // digits. With a condensed width of 64 and id 1234, the gap is 64 - 28 - 4 = 32.
                // The width must be at least 28 plus the digit count, because new string rejects a
                // negative count.
                pos = posCondensado - 10 - 10 - 8 - _Idatendimento.Length;
                MsgImpressao.AppendLine(Espaco1 +
                    TermicaCodigos.Condensado("ABERTURA: " + atendimento.Abertura.ToShortDateString() + new string(' ', pos) + "NUMERO: ") +
                    TermicaCodigos.Negrito(TermicaCodigos.Condensado(_Idatendimento)));

                //Tracado off
                MsgImpressao.AppendLine(Tracadorecibo);
                #endregion

                #region Dados Cliente
                // The name is NomeCF from the attached Endereco when there is one, and otherwise
                // the person's name. Either way it is cut so that 'CLIENTE: ' (9 chars) plus the
                // name fit one condensed row.
                var nmCliente = atendimento.Endereco != null ? Auxiliar.Converter.toSemAcento(atendimento.Endereco.NomeCF) : Auxiliar.Converter.toSemAcento(atendimento.Pessoa.Nome);
                string nomezinho = "CLIENTE: ";
                var posic = posCondensado - nomezinho.Length;
                if (nmCliente.Length > posic)
                    MsgImpressao.AppendLine(Espaco1 +
                        TermicaCodigos.Condensado(nomezinho + nmCliente.Substring(0, posic)));
                else
                    MsgImpressao.AppendLine(Espaco1 +
                        TermicaCodigos.Condensado(nomezinho + nmCliente));

                MsgImpressao.AppendLine(Espaco1 +
                    TermicaCodigos.Condensado("CODIGO/IDENTIFICACAO: " + atendimento.Pessoa.idPessoa + "/" + atendimento.Pessoa.idAuxiliar));

                // The billing address row is left out when the person has none. The code and
                // CPF/CNPJ rows are always printed and are not cut to the page width.
                if (atendimento.Pessoa.EnderecoCobranca != null)
                    MsgImpressao.AppendLine(Espaco1 +
                        TermicaCodigos.Condensado(atendimento.Pessoa.EnderecoCobranca.Extenso));

                MsgImpressao.AppendLine(Espaco1 +
                        TermicaCodigos.Condensado("CPF/CNPJ: " + atendimento.Pessoa.CPFCNPJ));

                //Tracado off
                MsgImpressao.AppendLine(Tracadorecibo);
                #endregion

                #region Itens

                MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado("N.  CODIGO        DESCRICAO DO ITEM"));
                // Pads the second header row to the page. Its left part is 36 chars and 'SUBTOTAL
                // (R$)' is 13, so a width of 64 leaves 15 spaces between them.
                int complemen = posCondensado - 36 - 13;
                var _espacinho = new string(' ', complemen);

                MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado("    QUANTIDADE X      VALOR UNITARIO" + _espacinho + "SUBTOTAL (R$)"));

                MsgImpressao.AppendLine(Tracadorecibo);

                // Running totals, split by item type. Bruto sums add the per-item subtotals shown
                // on the rows, and TotalA sums add the per-item totals after surcharge and
                // discount.
                decimal ProdutoBruto = 0;
                decimal ProdutoDesconto = 0;
                decimal ProdutoAcrescimo = 0;
                decimal ProdutoTotalA = 0;
                decimal ServicoBruto = 0;
                decimal ServicoTotalA = 0;
                decimal qtdGeralConsumida = 0;
                decimal SubTotalGeralConsumido = 0;

                // Every item overwrites this, so after the loop it holds the last non-cancelled
                // item's attendant, or the current user when that item has none. With no items it
                // stays empty and the footer prints an empty name.
                string AtendenteItem = string.Empty;
                // Cancelled items are skipped entirely: they are neither printed nor added to any
                // total.
                foreach (AtendimentosItens item in atendimento.Itens.Where(itemAtendimento => !itemAtendimento.Cancelado))
                {
                    decimal _Quantidade = item.Quantidade;
                    decimal _ValorUnitario = item.ValorUnitario;
                    decimal _SubtotalItem = item.Quantidade * item.ValorUnitario;
                    decimal _Desconto = item.DescontoTotal;
                    decimal _Acrescimo = item.AcrescimoTotal;
                    // Total = quantity x unit price + surcharge - discount. It is computed before
                    // the flags below and never changes; the flags change only how it is split
                    // into subtotal, surcharge and discount.
                    decimal _Total = _SubtotalItem + _Acrescimo - _Desconto;

                    // The flags fold the surcharge, the discount or both into the subtotal and
                    // re-derive the unit price, so that part is not shown separately. Example: qty
                    // 2, unit 10, surcharge 1 and discount 3 give subtotal 20 and total 18. Both
                    // flags give subtotal 18 and unit 9. The surcharge flag alone gives subtotal
                    // 21 and unit 10.5, and the discount of 3 is still shown. The discount flag
                    // alone gives subtotal 17 and unit 8.5. A zero quantity makes these divisions
                    // throw.
                    if (Config.ZerarAcrescimo && Config.ZerarDesconto)
                    {
                        _SubtotalItem = _Total;
                        _ValorUnitario = _SubtotalItem / _Quantidade;
                        _Desconto = default;
                        _Acrescimo = _Desconto;
                    }
                    else if (Config.ZerarAcrescimo && !Config.ZerarDesconto)
                    {
                        _SubtotalItem = _SubtotalItem + _Acrescimo;
                        _ValorUnitario = _SubtotalItem / _Quantidade;
                        _Acrescimo = default;
                    }
                    else if (!Config.ZerarAcrescimo && Config.ZerarDesconto)
                    {
                        _SubtotalItem = _SubtotalItem - _Desconto;
                        _ValorUnitario = _SubtotalItem / _Quantidade;
                        _Desconto = default;
                    }

                    AtendenteItem = Auxiliar.Converter.toSemAcento(item.Atendente?.Nome ?? UsuarioAtual.Nome);

                    string _Codigo = item.CodPrimeiraColuna;
                    // The code is padded to 13 columns to line up with the header. A code longer
                    // than 13 characters is printed whole and shifts the row.
                    _Codigo = _Codigo + new string(' ', Math.Max(0, 13 - _Codigo.Length));
                    // The item id is zero-padded to at least three digits. The description width
                    // below counts exactly three, so a longer id makes the row longer than the
                    // page width.
                    string _id = item.idAtendimentoItem.ToString("000");
                    string _Nomeprod = item.Descricao;
                    // The description gets the page width minus the 3-digit id, the 13-column code
                    // and two separating spaces. A longer description is cut, not wrapped.
                    int CondQtdPosiaberto2 = posCondensado - 3 - 13 - 2;

                    if (_Nomeprod.Length > CondQtdPosiaberto2)
                        _Nomeprod = _Nomeprod.Substring(0, CondQtdPosiaberto2);

                    int tamCondensado_Qtd = 14;
                    // Quantity (three decimals) fills 14 columns and unit price fills 19. The
                    // subtotal takes the rest minus 4 for ' X ' and the trailing space, so the row
                    // adds up to the page width. At width 64 the subtotal gets 27 columns.
                    string _CondQtd2 = Auxiliar.Converter.Lpad(_Quantidade.ToString("N3"), ' ', tamCondensado_Qtd);
                    int tamCondensado_Vunit = 19;
                    string _CondVunit2 = Auxiliar.Converter.Lpad(_ValorUnitario.ToString("N2"), ' ', tamCondensado_Vunit);
                    string _CondSubTot2 = Auxiliar.Converter.Lpad(_SubtotalItem.ToString("N2"), ' ', (posCondensado - tamCondensado_Qtd - tamCondensado_Vunit - 4));
                    int tamCondensado_AcrescDesconto = 17;
                    // On the adjustment rows, the 15-char label, a 17-column signed amount and one
                    // space leave width - 17 - 16 columns for the item total. That is 31 columns
                    // at width 64.
                    string _CondAcresc2 = Auxiliar.Converter.Lpad("+" + _Acrescimo.ToString("N2"), ' ', tamCondensado_AcrescDesconto);
                    string _CondDesc2 = Auxiliar.Converter.Lpad("-" + _Desconto.ToString("N2"), ' ', tamCondensado_AcrescDesconto);
                    string _CondTotal2 = Auxiliar.Converter.Lpad(_Total.ToString("N2"), ' ', (posCondensado - tamCondensado_AcrescDesconto - 16));


                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado(_id + " " + _Codigo + " " + _Nomeprod));
                    // The subtotal is bold only when the item has no surcharge and no discount.
                    // Otherwise the bold figure is the item total on the adjustment row below.
                    // With both adjustments, that total appears bold on both rows.
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado(_CondQtd2 + " X " + _CondVunit2 + " ") + (_Acrescimo + _Desconto > 0 ? TermicaCodigos.Condensado(_CondSubTot2) : TermicaCodigos.Negrito(TermicaCodigos.Condensado(_CondSubTot2))));

                    if (_Acrescimo > 0)
                        MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado("     acrescimo:" + _CondAcresc2 + " ") + TermicaCodigos.Negrito(TermicaCodigos.Condensado(_CondTotal2)));
                    if (_Desconto > 0)
                        MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado("      desconto:" + _CondDesc2 + " ") + TermicaCodigos.Negrito(TermicaCodigos.Condensado(_CondTotal2)));

                    //totaliza servicos e produtos apenas para exibir separado no final do atendimento
                    if (item.Tipo == (int)Modelos.API.TipoItemAPI.Servico)
                    {
                        ServicoBruto += _SubtotalItem;
                        ServicoTotalA += _Total;
                    }
                    else
                    {
                        ProdutoBruto += _SubtotalItem;
                        ProdutoTotalA += _Total;
                    }



                    qtdGeralConsumida += _Quantidade;
                    SubTotalGeralConsumido += _SubtotalItem;
                    ProdutoAcrescimo += _Acrescimo;
                    ProdutoDesconto += _Desconto;
                }

                //Tracado on
                MsgImpressao.AppendLine(Tracadorecibo);
                //Totalização final
                if (ProdutoBruto > 0 && ServicoBruto > 0)
                {
                    // The separate product and service lines appear only when both kinds have a
                    // positive gross subtotal. They show totals after adjustments, right-aligned
                    // to 47 columns after the 15-char label.
                    var _CondProdutoBruto = Auxiliar.Converter.Lpad(ProdutoTotalA.ToString("N2"), ' ', 47);
                    var _CondServicoBruto = Auxiliar.Converter.Lpad(ServicoTotalA.ToString("N2"), ' ', 47);
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado("TOTAL PRODUTOS:" + _CondProdutoBruto));
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado("TOTAL SERVICOS:" + _CondServicoBruto));
                }
                nomezinho = "TOTAL FINAL:";
                // TOTAL FINAL is bold in the normal font, so its value is right-aligned to the
                // normal width minus the 12-char label. It adds every item total after
                // adjustments.
                posic = posNormal - nomezinho.Length;
                var _CondTotalFinal = Auxiliar.Converter.Lpad((ProdutoTotalA + ServicoTotalA).ToString("N2"), ' ', posic);
                MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Negrito(nomezinho + _CondTotalFinal));

                //Tracado on
                MsgImpressao.AppendLine(TracadoSiFISCAL);
                #endregion

                #region Formas Pagto
                // Payments are listed only when the attendance has a DataFatura and the
                // FormaPagamento option is on.
                if ((atendimento.DataFatura != null) && Config.FormaPagamento)
                {
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Negrito(TermicaCodigos.Centralizar("FORMA DE PAGAMENTO", Auxiliar.tFonte.Condensado, Config.ModeloMiniImpressora)));

                    //Tracado on
                    MsgImpressao.AppendLine(TracadoSiFISCAL);

                    // The header matches the row layout below: type 13, document 20, due date 10
                    // and value 12 columns. The 55-char text, then posCondensado - 60 spaces, then
                    // 'TROCO' fill exactly one condensed row.
                    _espacinho = new string(' ', posCondensado - 60);
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado("TIPO         DOCUMENTO           VENCIMENTO       VALOR" + _espacinho + "TROCO"));

                    //Tracado on
                    MsgImpressao.AppendLine(Tracadorecibo);

                    List<DetalhesPagto> listaDetalhes = ListaDetalhesPagto(_idAtendimento);
                    DetalhesPagto det = null;
                    // Decided once for the whole list: either one juros/multa message after the
                    // list, or one after each payment that has one.
                    bool unificc = UnificarMensagensJurosMulta(listaDetalhes);

                    foreach (var item in listaDetalhes)
                    {
                        #region Define variáveis pra formatar
                        var LTipoPagto = 13;
                        // The type is padded to 13 but not cut, so a longer name shifts the rest
                        // of the row. The document is padded and then cut to exactly 20.
                        var TipoPagto = Auxiliar.Converter.Rpad(item.TipoExtenso, ' ', LTipoPagto);

                        var LDocumento = 20;
                        var LNumeroDoc = Auxiliar.Converter.Rpad(item.Documento, ' ', LDocumento).Substring(0, LDocumento);
                        var LData = item.Vencimento.ToShortDateString();
                        // For the tPag codes in this list the due date is replaced by ten dashes.
                        // These have the width of a short date, so the columns stay aligned.
                        if (new int[] { 1, 3, 4, 12, 17 }.Contains((int)item.tPag))
                            LData = "----------";

                        var LValorTit = 12;
                        var ValorTit = Auxiliar.Converter.Lpad(item.vPag.ToString("N2"), ' ', LValorTit);
                        // Change takes what is left of the width after type, document, date and
                        // value. At width 64 with a 10-char date that is 64 - 12 - 10 - 20 - 13 =
                        // 9 columns.
                        var ValorTroco = Auxiliar.Converter.Lpad(item.Troco.ToString("N2"), ' ', (posCondensado - LValorTit - LData.Length - LDocumento - LTipoPagto)); ;
                        var LInfo = TipoPagto + LNumeroDoc + LData.ToString() + ValorTit + ValorTroco;
                        #endregion

                        MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado(LInfo));
                        // det ends the loop holding the last payment in the list. The single
                        // unified message after the loop is built from it.
                        det = item;
                        //pra imprimir uma única msg de juros ao invés de registrar para cada pagamento
                        if (unificc)
                        {

                        }
                        else
                        {
                            string MSGjm;
                            // In per-payment mode, a message that exists follows its own payment
                            // row and is printed without the left margin.
                            if (TemMensagemJurosMulta(item, TermicaCodigos.TamanhoCaracteresPagina_Condensado, unificc, out MSGjm))
                                MsgImpressao.AppendLine(TermicaCodigos.Condensado(MSGjm));
                        }
                    }
                    if (unificc)
                    {
                        // In unified mode, one message for the whole list is printed after the
                        // last payment row, also without the left margin.
                        if (TemMensagemJurosMulta(det, TermicaCodigos.TamanhoCaracteresPagina_Condensado, unificc, out string MSGjm))
                            MsgImpressao.AppendLine(TermicaCodigos.Condensado(MSGjm));
                    }
                    //Tracado on
                    MsgImpressao.AppendLine(TracadoSiFISCAL);
                }
                #endregion

                #region Texto Complementar
                // The multiline TextBox splits the stored text at its line breaks, so each break
                // starts a new printed row before width-wrapping.
                if (atendimento.Observacoes != string.Empty)
                {
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado("OBSERVACOES:"));
                    //criei textbox para fazer a tratamento do texto onde conseguir separar 
                    //cada linha melhor atraves do Lines
                    var conteudo = new TextBox();
                    conteudo.Multiline = true;
                    conteudo.Text = atendimento.Observacoes;
                    foreach (var item in conteudo.Lines)
                    {
                        // Each line is cut into condensed-width chunks. A line shorter than the
                        // width gives qty 0, which becomes 1, so an empty line still prints as a
                        // blank row. A longer line gives length / width + 1 chunks: at width 48 a
                        // 100-char line gives 3 chunks of 48, 48 and 4, and a 96-char line also
                        // gives 3, the last one empty. Accents are removed after slicing, per
                        // chunk.
                        int qtd = item.Length / posCondensado;
                        int res = posCondensado;
                        //Caso possa causar erro 

                        if (qtd % res != 0)
                            qtd++;
                        else if (qtd == 0)
                            qtd = 1;
                        //Para resolver o primeiro caso 
                        for (int i = 1; i <= qtd; i++)
                            MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado(Auxiliar.Converter.toSemAcento(item.Substring(((i - 1) * posCondensado), ((item.Length - posCondensado * (i - 1)) >= posCondensado) ? posCondensado : (item.Length - posCondensado * (i - 1))))));
                    }

                    //Tracado off
                    MsgImpressao.AppendLine(Tracadorecibo);
                }

                // The fixed extra text from configuration is wrapped the same way under
                // 'INFORMACOES:' whenever it has visible content.
                if (!string.IsNullOrWhiteSpace(Config.AutoInfoAtendimentos))
                {
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado("INFORMACOES:"));
                    var conteudo1 = new TextBox();
                    conteudo1.Multiline = true;
                    conteudo1.Text = Config.AutoInfoAtendimentos;
                    foreach (var item in conteudo1.Lines)
                    {
                        int qtd = item.Length / posCondensado;
                        int res = posCondensado;

                        //Caso possa causar erro 
                        if (qtd % res != 0)
                            qtd++;
                        else if (qtd == 0)
                            qtd = 1;

                        //Para resolver o primeiro caso 
                        for (int i = 1; i <= qtd; i++)
                            MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado(Auxiliar.Converter.toSemAcento(item.Substring(((i - 1) * posCondensado), ((item.Length - posCondensado * (i - 1)) >= posCondensado) ? posCondensado : (item.Length - posCondensado * (i - 1))))));
                    }



                    //Tracado off
                    MsgImpressao.AppendLine(Tracadorecibo);
                }

                // With a return date set, this block prints the date centred, then the optional
                // CondicObs text and a signature line for the client. The footer signature block
                // is skipped in this case.
                if ((atendimento.CondicData != null))
                {
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Negrito(TermicaCodigos.Centralizar("DATA COMBINADA PARA DEVOLUCAO:", Auxiliar.tFonte.Expandido, Config.ModeloMiniImpressora)));
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Centralizar(Convert.ToDateTime(atendimento.CondicData).ToShortDateString(), Auxiliar.tFonte.Condensado, Config.ModeloMiniImpressora));
                    string msgDIF = string.Empty;
                    if (!string.IsNullOrWhiteSpace(atendimento.CondicObs))
                    {
                        // #cliente# becomes the person's name, #data# the return date as day,
                        // month name and year, and #empresa# the legal name. The backslashes keep
                        // the d of each 'de' from being read as a day specifier. The text starts
                        // with a newline before it is wrapped.
                        msgDIF = msgDIF + "\n" +
                            atendimento.CondicObs.
                            Replace("#cliente#", atendimento.Pessoa.Nome).
                            Replace("#data#", Convert.ToDateTime(atendimento.CondicData).ToString(@"dd \de MMMM \de yyyy")).
                            Replace("#empresa#", EmitentePadrao.RazaoSocial);
                    }
                    // msgDIF has visible content only when CondicObs did, so with no observation
                    // text only the heading and date are printed.
                    if (!string.IsNullOrWhiteSpace(msgDIF))
                    {
                        //criei textbox para fazer a tratamento do texto onde conseguir separar 
                        //cada linha melhor atraves do Lines
                        var conteudo = new TextBox();
                        string _Resultado = string.Empty;
                        conteudo.Multiline = true;
                        conteudo.Text = msgDIF;
                        foreach (var item in conteudo.Lines)
                        {
                            int qtd = item.Length / posCondensado;
                            int res = posCondensado;
                            //Caso possa causar erro 
                            if (qtd % res != 0)
                                qtd++;
                            else if (qtd == 0)
                                qtd = 1;
                            //Para resolver o primeiro caso 
                            for (int i = 1; i <= qtd; i++)
                                MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado(Auxiliar.Converter.toSemAcento(item.Substring(((i - 1) * posCondensado), ((item.Length - posCondensado * (i - 1)) >= posCondensado) ? posCondensado : (item.Length - posCondensado * (i - 1))))));
                        }

                        // SaltarLinha(2) leaves space above the signature line. The client's name
                        // is printed bold and centred under it in the normal font.
                        MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.SaltarLinha(2));
                        MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Centralizar("________________________________________", Auxiliar.tFonte.Normal, Config.ModeloMiniImpressora));
                        MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Negrito(TermicaCodigos.Centralizar(Auxiliar.Converter.toSemAcento(atendimento.Pessoa.Nome), Auxiliar.tFonte.Normal, Config.ModeloMiniImpressora)));

                        //Tracado off
                        MsgImpressao.AppendLine(Tracadorecibo);
                    }
                }
                #endregion

                #region Rodape
                decimal _Saldo = default;
                // The balance is checked only for a person other than the configured Consumidor,
                // and printed only when ValorTitulosR exceeds ValorTitulosP. This row is not
                // condensed and uses the current culture's currency format.
                if (atendimento.idPessoa != Config.Consumidor.idPessoa)
                {
                    _Saldo = atendimento.Pessoa.ValorTitulosR - atendimento.Pessoa.ValorTitulosP;
                    if (_Saldo > 0)
                    {
                        MsgImpressao.AppendLine(Tracadorecibo);
                        MsgImpressao.AppendLine(Espaco1 + "SALDO PENDENTE: " + TermicaCodigos.Negrito(_Saldo.ToString("C2")));
                        MsgImpressao.AppendLine(Tracadorecibo);
                    }

                }
                nomezinho = "ATENDENTE: ";
                // The attendant picked in the item loop is cut so that 'ATENDENTE: ' (11 chars)
                // plus the name fit one condensed row.
                posic = posCondensado - nomezinho.Length;
                if (AtendenteItem.Length > posic)
                    AtendenteItem = AtendenteItem.Substring(0, posic);
                MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Condensado(nomezinho + AtendenteItem));

                // The print time is read from BLLGeral.DataHoraServidor and shown with the general
                // short pattern 'g' of the current culture.
                MsgImpressao.AppendLine(Espaco1 + (TermicaCodigos.Condensado("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g"))));

                // A blank signature area is added only when EspacoAssinatura is on and no return
                // date was set, because the return-date block prints its own signature line.
                if (atendimento.CondicData == null && Config.EspacoAssinatura)
                {
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.SaltarLinha(2));
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Centralizar("________________________________________", Auxiliar.tFonte.Normal, Config.ModeloMiniImpressora));
                    MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Negrito(TermicaCodigos.Centralizar(Auxiliar.Converter.toSemAcento(atendimento.Pessoa.Nome), Auxiliar.tFonte.Normal, Config.ModeloMiniImpressora)));
                }

                //Tracado on
                MsgImpressao.AppendLine(TracadoSiFISCAL);
                #endregion

                // The cut command is appended last, and the whole text is sent in one call. When
                // Imprimir returns false, the same text is resent through BematechNaoFiscal: set
                // the model, open the port, send the formatted text, close the port.
                MsgImpressao.AppendLine(Espaco1 + TermicaCodigos.Guilhotina());
                if (!TermicaCodigos.Imprimir(MsgImpressao.ToString()))
                {
                    Auxiliar.BematechNaoFiscal.ConfiguraModeloImpressora(Config.ModeloMiniImpressora);
                    Auxiliar.BematechNaoFiscal.IniciaPorta(Config.CaminhoImpressoraAtendimento);
                    Auxiliar.BematechNaoFiscal.FormataTX(MsgImpressao.ToString(), 3, 0, 0, 0, 0);
                    Auxiliar.BematechNaoFiscal.FechaPorta();
                }
            }
            catch (Exception ex)
            {
                // Every failure in the method, including loading and formatting, ends here. The
                // user sees the exception message and the method returns normally.
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o Atendimento." +
                    "\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n" +
                    "\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Prints the DAV on a dot-matrix printer through MatrixReporter, with each text placed at
        /// row i and a given column. Items come from the DataGridView, read by cell column name,
        /// not from the attendance's item list. The header is bold and laid out for 80 columns. The
        /// body switches to condensed mode and is laid out for 135 columns.
        /// </summary>
        public void DAVMatricial(int qtdLinhas, TextBox Obs, Atendimentos atendimento, DataGridView dgvAtendimento)
        {

            // The person is loaded again by id to supply the recipient's name and CPF/CNPJ.
            Pessoas pessoa = ObjPessoa.Exibir(atendimento.idPessoa);
            Enderecos Endereco = ObjPessoa.ExibirEndereco(atendimento.idPessoa, atendimento.idEndereco);

            // qtd_linhas is the number of item rows the table holds before filler. It starts at
            // 13, loses 2 when the identifier row will print, and loses one for every 135-column
            // chunk of the observations. The configured extra text is counted inside the
            // observations check, so it lowers the count only when observations are present.
            int qtd_linhas = 13;
            if ((atendimento.Identificador1 + atendimento.Identificador2 + atendimento.Identificador3 + atendimento.Identificador4 + atendimento.Identificador5 + atendimento.Renavam).Length > 0)
                qtd_linhas -= 2;

            if (atendimento.Observacoes != string.Empty)
            {
                TextBox conteudo = new TextBox();
                conteudo.Multiline = true;
                conteudo.Text = atendimento.Observacoes;
                foreach (var item in conteudo.Lines)
                {
                    //reduz as observacoes
                    int qtd = item.Length / 135;
                    // The chunk count matches the thermal receipt at a fixed 135 columns. A line
                    // under 135 characters counts as one; a longer line counts as length / 135 +
                    // 1.
                    int res = 135;
                    //Caso possa causar erro 
                    if (qtd % res != 0)
                        qtd++;
                    else if (qtd == 0)
                        qtd = 1;
                    //Para resolver o primeiro caso 
                    for (int j = 1; j <= qtd; j++)
                        qtd_linhas--;
                }

                if (!string.IsNullOrWhiteSpace(Config.AutoInfoAtendimentos))
                {
                    TextBox conteudo1 = new TextBox();
                    conteudo1.Multiline = true;
                    conteudo1.Text = Config.AutoInfoAtendimentos;
                    foreach (var item in conteudo1.Lines)
                    {
                        //reduz as observacoes
                        int qtd = item.Length / 135;
                        int res = 135;
                        //Caso possa causar erro 
                        if (qtd % res != 0)
                            qtd++;
                        else if (qtd == 0)
                            qtd = 1;
                        //Para resolver o primeiro caso 
                        for (int j = 1; j <= qtd; j++)
                            qtd_linhas--;
                    }

                }
            }

            int i_altura_da_nota = dgvAtendimento.Rows.Count;


            // When the grid has more rows than fit, the table grows by 33 rows. Example: with
            // qtd_linhas 13, 20 grid rows raise it to 46 and leave 26 filler rows, while 5 grid
            // rows leave 8 filler rows. Cancelled rows count, since they are printed too.
            if (i_altura_da_nota > qtd_linhas)
                qtd_linhas +=33;

            int i = 0;

            // Text is placed between StartJob and EndJob and sent by PrintJob at the end, to the
            // attendance printer path.
            MatrixReporter.Reporter reporter = new MatrixReporter.Reporter();
            MatrixReporter.EpsonCodes comandos = new MatrixReporter.EpsonCodes(); //objeto que contém os codigos de selecao de caracteres

            reporter.Output = Config.CaminhoImpressoraAtendimento;
            reporter.StartJob();

            // The first three rows are bold and centred on 80 columns. The condensed code on the
            // next row stays on for the body until CondensedOff near the end.
            reporter.PrintText(i, 0, comandos.BoldOn + Auxiliar.Converter.CentralizarTexto(Auxiliar.Converter.toSemAcento("DOCUMENTO AUXILIAR DE VENDA - " + Auxiliar.Converter.toSemAcento(atendimento.TipoExtenso) + comandos.BoldOff), 80));
            reporter.PrintText(++i, 0, comandos.BoldOn + Auxiliar.Converter.CentralizarTexto("NAO E DOCUMENTO FISCAL - NAO E VALIDO COMO RECIBO E COMO GARANTIA DE", 80));
            reporter.PrintText(++i, 0, Auxiliar.Converter.CentralizarTexto("MERCADORIA - NAO COMPROVA PAGAMENTO", 80) + comandos.BoldOff);

            reporter.PrintText(++i, 0, comandos.CondensedOn + new string('-', 135));
            reporter.PrintText(++i, 0, Auxiliar.Converter.CentralizarTexto("Identificacao do Estabelecimento Emitente", 135));
            // The company name is padded so the CNPJ separator lands at column 99 ('Denominacao: '
            // is 13 chars, plus 86). The pad uses the name's length before accents are removed,
            // and needs a name of at most 86 characters.
            int comp = 86 - EmitentePadrao.RazaoSocial.Length;
            reporter.PrintText(++i, 0, "Denominacao: " + Auxiliar.Converter.toSemAcento(EmitentePadrao.RazaoSocial) + new string(' ', comp) + " | CNPJ: " + EmitentePadrao.CNPJ);
            reporter.PrintText(++i, 0, Auxiliar.Converter.CentralizarTexto("Identificacao do Destinatario", 135));
            // Same alignment for the recipient: 'Nome: ' is 6 chars plus 93, again column 99.
            comp = 93 - pessoa.Nome.Length;
            reporter.PrintText(++i, 0, "Nome: " + Auxiliar.Converter.toSemAcento(pessoa.Nome) + new string(' ', comp) + " | CPF/CNPJ: " + pessoa.CPFCNPJ);
            reporter.PrintText(++i, 0, "Nº do Documento:" + Auxiliar.Converter.toCodigo(atendimento.DAV.ToString(), 13) + new string(' ', 42) + " | Nº do Documento Fiscal: ");
            // The identifier row uses the same test that took 2 rows off qtd_linhas. The RENAVAM
            // part is added only when autoCentro is set.
            if ((atendimento.Identificador1 + atendimento.Identificador2 + atendimento.Identificador3 + atendimento.Identificador4 + atendimento.Identificador5 + atendimento.Renavam).Length > 0)
                reporter.PrintText(++i, 0, Config.TituloIdent1 + " " + atendimento.Identificador1 + "  " +
                Config.TituloIdent2 + " " + atendimento.Identificador2 + "  " +
                Config.TituloIdent3 + " " + atendimento.Identificador3 + "  " +
                Config.TituloIdent4 + " " + atendimento.Identificador4 + "  " +
                Config.TituloIdent5 + " " + atendimento.Identificador5 +
                (Config.autoCentro ? " RENAVAM: " + atendimento.Renavam : string.Empty));

            reporter.PrintText(++i, 0, new string('-', 135));
            // Every row below uses these column starts: 1 id, 18 description, 64 quantity, 75 unit
            // price, 92 surcharge, 106 discount and 120 total. Each number is right-aligned to its
            // field width.
            reporter.PrintText(++i, 0, "     CODIGO     | DESCRICAO DOS ITENS                         |   QUANT. | VALOR UNITARIO |   ACRESCIMO |    DESCONTO |          TOTAL ");
            reporter.PrintText(++i, 0, "----------------+---------------------------------------------+----------+----------------+-------------+-------------+----------------");

            // Only rows that are not cancelled are summed. Product rows add SubTotal to
            // valor_a_prazo1 and Total to valor_a_vista1. Service rows add SubTotal to vlr_prod1
            // and Total to descontos1. The printed grand total is valor_a_vista1 + descontos1,
            // which is the Total of every summed row.
            decimal valor_a_prazo1 = 0;
            decimal valor_a_vista1 = 0;

            decimal descontos1 = 0;
            decimal acrescimos1 = 0;
            decimal vlr_prod1 = 0;

            decimal f_acrescimos = 0;
            decimal f_vlr_prod = 0;

            decimal qtd_geral = 0;

            foreach (DataGridViewRow item in dgvAtendimento.Rows)
            {
                // _Codigo holds the description; the CODIGO column is filled from colidItem.
                // Cancelled rows get the '(CANCELADO) ' prefix before the text is padded and cut
                // to 43 characters, so the prefix takes room from the description.
                string _Codigo = item.Cells["colDescricao"].Value.ToString();
                if (Convert.ToBoolean(item.Cells["colCancelado"].Value))
                    _Codigo = "(CANCELADO) " + _Codigo;
                _Codigo = Auxiliar.Converter.Rpad(_Codigo, ' ', 43).Substring(0, 43);

                reporter.PrintText(++i, 1, (Auxiliar.Converter.Lpad(item.Cells["colidItem"].Value.ToString(), ' ', 14)) + " |");
                reporter.PrintText(i, 18, _Codigo + " |");
                reporter.PrintText(i, 64, (Auxiliar.Converter.Lpad((Auxiliar.Converter.FormatNumber(item.Cells["colQuantidade"].Value.ToString(), 2)), ' ', 8) + " |"));
                reporter.PrintText(i, 75, (Auxiliar.Converter.Lpad((Auxiliar.Converter.FormatNumber(item.Cells["colValorUnitario"].Value.ToString(), 2)), ' ', 14) + " |"));
                reporter.PrintText(i, 92, (Auxiliar.Converter.Lpad((Auxiliar.Converter.FormatNumber(item.Cells["colAcrescimo"].Value.ToString(), 2)), ' ', 11) + " |"));
                reporter.PrintText(i, 106, (Auxiliar.Converter.Lpad((Auxiliar.Converter.FormatNumber(item.Cells["colDesconto"].Value.ToString(), 2)), ' ', 11) + " |"));
                reporter.PrintText(i, 120, (Auxiliar.Converter.Lpad((Auxiliar.Converter.FormatNumber(item.Cells["colTotal"].Value.ToString(), 2)), ' ', 14)));

                // For cancelled rows, each field's columns are written again with dashes of that
                // field's width, and the row is left out of all sums.
                if (Convert.ToBoolean(item.Cells["colCancelado"].Value))
                {
                    //já que o item foi cancelado, usa esses valores para indicar isso no multilinha.
                    reporter.PrintText(i, 1, new string('-', 14) + "  ");
                    reporter.PrintText(i, 18, new string('-', 43) + "  ");
                    reporter.PrintText(i, 64, new string('-', 8) + "  ");
                    reporter.PrintText(i, 75, new string('-', 14) + "  ");
                    reporter.PrintText(i, 92, new string('-', 11) + "  ");
                    reporter.PrintText(i, 106, new string('-', 11) + "  ");
                    reporter.PrintText(i, 120, new string('-', 14));
                }
                else
                {
                    if (Convert.ToInt16(item.Cells["colTipo"].Value) == (int)Modelos.API.TipoItemAPI.Servico)
                    {
                        vlr_prod1 += Convert.ToDecimal(item.Cells["colSubTotal"].Value);
                        descontos1 += Convert.ToDecimal(item.Cells["colTotal"].Value);
                    }
                    else
                    {
                        valor_a_prazo1 += Convert.ToDecimal(item.Cells["colSubTotal"].Value);
                        valor_a_vista1 += Convert.ToDecimal(item.Cells["colTotal"].Value);
                    }

                    // These sums cover both item types: f_vlr_prod adds subtotals, acrescimos1
                    // surcharges and f_acrescimos discounts.
                    qtd_geral += Convert.ToDecimal(item.Cells["colQuantidade"].Value);
                    f_vlr_prod += Convert.ToDecimal(item.Cells["colSubTotal"].Value);
                    acrescimos1 += Convert.ToDecimal(item.Cells["colAcrescimo"].Value);
                    f_acrescimos += Convert.ToDecimal(item.Cells["colDesconto"].Value);
                }

            }

            // Filler rows bring the table up to qtd_linhas rows. When the grid already has at
            // least that many rows, the loop does not run.
            for (int ind = 1; ind <= qtd_linhas - i_altura_da_nota; ind++)
            {
                reporter.PrintText(++i, 0, "                |                                             |          |                |             |             |");
            }

            reporter.PrintText(++i, 0, new string('-', 135));
            reporter.PrintText(++i, 0, "OBSERVACOES:");

            // The totals share the row of the 'OBSERVACOES:' label. The quantity sum goes under
            // QUANT., the subtotal sum in the unit-price column, then surcharge, discount and the
            // grand total.
            reporter.PrintText(i, 49, "TOTAL GERAL:");
            reporter.PrintText(i, 64, Auxiliar.Converter.Lpad(Auxiliar.Converter.FormatNumber(qtd_geral.ToString(), 2), ' ', 8));
            reporter.PrintText(i, 75, Auxiliar.Converter.Lpad(Auxiliar.Converter.FormatNumber(f_vlr_prod.ToString(), 2), ' ', 14));
            reporter.PrintText(i, 92, Auxiliar.Converter.Lpad(Auxiliar.Converter.FormatNumber(acrescimos1.ToString(), 2), ' ', 11));
            reporter.PrintText(i, 106, Auxiliar.Converter.Lpad(Auxiliar.Converter.FormatNumber(f_acrescimos.ToString(), 2), ' ', 11));
            reporter.PrintText(i, 120, Auxiliar.Converter.Lpad(Auxiliar.Converter.FormatNumber((valor_a_vista1 + descontos1).ToString(), 2), ' ', 14));

            reporter.PrintText(++i, 0, "Data e hora da abertura deste documento: " + atendimento.Abertura.ToString("dd/MM/yyyy HH:mm:ss") + ".");
            // Observations are printed in 135-column chunks, split the same way as the row count
            // above.
            if (!string.IsNullOrEmpty(atendimento.Observacoes))
            {
                TextBox conteudo = new TextBox();
                conteudo.Multiline = true;
                conteudo.Text = atendimento.Observacoes;
                foreach (var item in conteudo.Lines)
                {
                    int qtd = item.Length / 135;
                    int res = 135;

                    //Caso possa causar erro 
                    if (qtd % res != 0)
                        qtd++;
                    else if (qtd == 0)
                        qtd = 1;

                    //Para resolver o primeiro caso 
                    for (int j = 1; j <= qtd; j++)
                        reporter.PrintText(++i, 0, Auxiliar.Converter.toSemAcento(item.Substring(((j - 1) * 135), ((item.Length - 135 * (j - 1)) >= 135) ? 135 : (item.Length - 135 * (j - 1)))));
                }
            }
            reporter.PrintText(++i, 0, new string('-', 135));

            // The payment table appears only when the attendance has payment entries. Descriptions
            // are cut to 31 characters and observations to 58, and amounts are right-aligned.
            if (atendimento.FormaPagto.Count > 0)
            {
                reporter.PrintText(++i, 0, " DESCRICAO DA FORMA DE PAGAMENTO | VAL. PRINCIPAL | Q.PAR. | VAL. PARCELA | OBSERVACOES");
                reporter.PrintText(++i, 0, "---------------------------------+----------------+--------+--------------+------------------------------------------------------------");
                foreach (AtendimentosFormaPagto item in atendimento.FormaPagto)
                {
                    reporter.PrintText(++i, 1, Auxiliar.Converter.Rpad(
                        Auxiliar.Converter.toSemAcento(item.Descricao), ' ', 31).Substring(0, 31) + " |");
                    reporter.PrintText(i, 35, (Auxiliar.Converter.Lpad((item.Valor.ToString("N2")), ' ', 14) + " |"));
                    reporter.PrintText(i, 52, (Auxiliar.Converter.Lpad((item.QtdParcela.ToString()), ' ', 4) + " x |"));
                    reporter.PrintText(i, 61, (Auxiliar.Converter.Lpad((item.ValorParcela.ToString("N2")), ' ', 12) + " |"));
                    reporter.PrintText(i, 76, (Auxiliar.Converter.Rpad(item.Observacoes, ' ', 58).Substring(0, 58)));
                }
                reporter.PrintText(++i, 0, new string('-', 135));
            }

            // The configured extra text prints here whenever it has visible content, whether or
            // not there are observations.
            if (!string.IsNullOrWhiteSpace(Config.AutoInfoAtendimentos))
            {
                TextBox conteudo = new TextBox();
                conteudo.Multiline = true;
                conteudo.Text = Config.AutoInfoAtendimentos;
                foreach (var item in conteudo.Lines)
                {
                    int qtd = item.Length / 135;
                    int res = 135;

                    //Caso possa causar erro 
                    if (qtd % res != 0)
                        qtd++;
                    else if (qtd == 0)
                        qtd = 1;

                    //Para resolver o primeiro caso 
                    for (int j = 1; j <= qtd; j++)
                        reporter.PrintText(++i, 0, Auxiliar.Converter.toSemAcento(item.Substring(((j - 1) * 135), ((item.Length - 135 * (j - 1)) >= 135) ? 135 : (item.Length - 135 * (j - 1)))));
                }
                reporter.PrintText(++i, 0, new string('-', 135));
            }

            // CondensedOff returns to the 80-column font for the bold closing line.
            reporter.PrintText(++i, 0, comandos.CondensedOff + comandos.BoldOn + Auxiliar.Converter.CentralizarTexto("E VEDADA A AUTENTICACAO DESTE DOCUMENTO", 80) + comandos.BoldOff);
            // Rows up to 31 are filled with a space, so even a short DAV is at least 32 rows long
            // (rows 0 to 31).
            if (i < 31)
            {
                for (int ii = i + 1; ii <= 31; ii++)
                {
                    reporter.PrintText(ii, 0, " ");
                }
            }

            // Only PrintJob is guarded; exceptions raised while the layout was built reach the
            // caller.
            reporter.EndJob();
            try
            {
                reporter.PrintJob();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o DAV." +
                    "\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n" +
                    "\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

}
