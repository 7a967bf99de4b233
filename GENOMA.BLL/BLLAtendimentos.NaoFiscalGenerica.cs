/*
 * Builds and prints a non-fiscal receipt for one service record on a mini printer. The record is
 * loaded once, and then each receipt row is written through a Reporter job. Rows go in this order:
 * issuer header, operation header, items, totals, an optional payment block, observations, a
 * conditional-return block, the pending balance, the footer and the signature.
 * TermicaNaoFiscalCodigos wraps the text in bold, condensed or centred form. The two helpers at
 * the end decide whether a late-payment notice is printed once for all installments of payment
 * type 5 or once per installment, and they build its text.
 */
using Auxiliar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using GENOMA.DAL;
using GENOMA.Modelos;
using Microsoft.VisualBasic;



using System.Windows.Forms;
using MatrixReporter;
using System.Collections.Concurrent;

namespace GENOMA.BLL
{
    /// <summary>
    /// Controle de lançamentos de atendimentos externos
    /// </summary>
    public partial class BLLAtendimentos : GENOMA.BLL.Base.Classes.BusinessBase<GENOMA.Modelos.Atendimentos, GENOMA.DAL.DALAtendimentos>
    {
        #region Atendimento Generico (Padrão)
        /// <summary>
        /// Prints the record whose id is given. All output is queued between StartJob and EndJob
        /// and sent by PrintJob at the end. A print failure is shown to the user, not rethrown.
        /// </summary>
        private void AtendimentoNaoFiscal_Generica(long _idAtendimento)
        {
            // The later sections read RowA.Pessoa, RowA.Itens and RowA.Observacoes without null
            // checks, so the loaded record is expected to carry them.
            GENOMA.Modelos.Atendimentos RowA = Exibir(_idAtendimento);

            // Every PrintText call pre-increments this counter, so the first row lands at 0 and
            // each call takes the next row in order.
            int lnpos = -1;
            int SalPref = 0;

            MatrixReporter.Reporter mrImp = new MatrixReporter.Reporter();
            Auxiliar.TermicaNaoFiscalCodigos tnfc = new Auxiliar.TermicaNaoFiscalCodigos();

            // The output target must be set before StartJob opens the job.
            mrImp.Output = Modelos.Util.Config.CaminhoImpressoraAtendimento;
            mrImp.StartJob();


            #region Informações do Emitente
            string idEmit1 = Converter.toSemAcento(Modelos.Util.EmitentePadrao.NomeFantasia);
            // Bold header text is cut at 47 characters. Condensed lines below are cut at 56, which
            // is the width of the separator rows.
            if (idEmit1.Length > 47)
                mrImp.PrintText(++lnpos, 1, tnfc.Negrito(idEmit1.Substring(0, 47)));
            else
                mrImp.PrintText(++lnpos, 1, tnfc.Negrito(idEmit1));

            string idEmit2 = Converter.toSemAcento(Modelos.Util.EmitentePadrao.RazaoSocial);
            if (idEmit2.Length > 56)
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado((idEmit2.Substring(0, 56))));
            else
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado(idEmit2));

            string idEmit3 = Converter.toSemAcento(Modelos.Util.EmitentePadrao.Logradouro + ", " + Modelos.Util.EmitentePadrao.Numero + " - " + Modelos.Util.EmitentePadrao.Bairro);
            if (idEmit3.Length > 56)
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado(idEmit3.Substring(0, 56)));
            else
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado(idEmit3));

            string idEmit4 = Converter.toSemAcento(Modelos.Util.EmitentePadrao.Fone);
            if (idEmit4.Length > 56)
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado(idEmit4.Substring(0, 56)));
            else
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado(idEmit4));

            mrImp.PrintText(++lnpos, 1, tnfc.Condensado(new string('=', 56)));
            #endregion

            #region Informações da Operação
            mrImp.PrintText(++lnpos, 1, tnfc.Negrito(tnfc.Centralizar(RowA.TipoExtenso, tFonte.Normal, Modelos.Util.Config.ModeloMiniImpressora)));
            mrImp.PrintText(++lnpos, 1, tnfc.Negrito(tnfc.Centralizar("SEM VALOR FISCAL", tFonte.Normal, Modelos.Util.Config.ModeloMiniImpressora)));

            mrImp.PrintText(++lnpos, 1, tnfc.Condensado(new string('=', 56)));

            // Padding that pushes "NUMERO:" to a fixed column. For example, id 1234 has 4 digits
            // and gets 24 spaces. A long has at most 20 characters, so the count stays positive.
            SalPref = (28 - RowA.idAtendimento.ToString().Length); // Detalhes para formatação
            mrImp.PrintText(++lnpos, 1, tnfc.Condensado("ABERTURA: " + RowA.Abertura.ToShortDateString() + new string(' ', SalPref) + "NUMERO: " + tnfc.Negrito(RowA.idAtendimento.ToString())));
            mrImp.PrintText(++lnpos, 1, tnfc.Condensado(new string('-', 56)));

            // The customer name comes from the record's address when one is attached, and
            // otherwise from the person.
            string i4Nome = (RowA.Endereco != null) ? Converter.toSemAcento(RowA.Endereco.NomeCF) : Converter.toSemAcento(RowA.Pessoa.Nome);
            if (i4Nome.Length > 47)
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado("CLIENTE: " + i4Nome.Substring(0, 47)));
            else
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado("CLIENTE: " + i4Nome));

            mrImp.PrintText(++lnpos, 1, tnfc.Condensado("CODIGO/IDENTIFICACAO: " + RowA.Pessoa.idPessoa.ToString() + "/" + RowA.Pessoa.idAuxiliar.ToString()));

            // The billing-address row is printed only when that address exists.
            if (RowA.Pessoa.EnderecoCobranca != null)
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado(RowA.Pessoa.EnderecoCobranca.Extenso));

            mrImp.PrintText(++lnpos, 1, tnfc.Condensado("CPF/CNPJ: " + RowA.Pessoa.CPFCNPJ));

            mrImp.PrintText(++lnpos, 1, tnfc.Condensado(new string('-', 56)));
            #endregion

            #region Detalhes
            mrImp.PrintText(++lnpos, 1, tnfc.Condensado("N.  CODIGO        DESCRICAO DO ITEM"));
            mrImp.PrintText(++lnpos, 1, tnfc.Condensado("    QUANTIDADE X VALOR UNITARIO            SUBTOTAL (R$)"));
            mrImp.PrintText(++lnpos, 1, tnfc.Condensado(new string('-', 56)));

            // TotalP and TotalS collect gross item values for products and services. aa and da
            // collect the matching net values. Total, Acres and Desc collect net, additions and
            // discounts over all items.
            decimal TotalP, TotalS, Total, Acres, Desc, da, aa, qt = 0.0m, bvs = 0.0m;
            TotalP = TotalS = Total = Acres = Desc = da = aa = 0.0m;

            string vendedor = string.Empty;
            foreach (GENOMA.Modelos.AtendimentosItens RowD in RowA.Itens)
            {
                // Cancelled items are neither printed nor added to any total.
                if (!RowD.Cancelado)
                {
                    // Despite its name, dUnit holds the quantity, and it is the divisor when the
                    // unit price is recomputed below.
                    decimal dUnit = RowD.Quantidade;
                    decimal vMercadoria = RowD.ValorUnitario;
                    decimal vTotal = RowD.Quantidade * RowD.ValorUnitario;
                    decimal vDesc = RowD.DescontoTotal;
                    decimal vAcres = RowD.AcrescimoTotal;
                    // Net value is gross plus addition minus discount. For example, 2 × 10.00 =
                    // 20.00 with +1.00 and -3.00 gives 18.00.
                    decimal vLiquido = vTotal + vAcres - vDesc;

                    // When both zeroing flags are set, both adjustments fold into the gross value.
                    // With the example above, gross becomes 18.00 and unit 9.00, and no adjustment
                    // rows print.
                    if (Util.Config.ZerarAcrescimo && Util.Config.ZerarDesconto)
                    {
                        vTotal = vLiquido;
                        vMercadoria = vTotal / dUnit;
                        vDesc = vAcres = 0.0m;
                    }
                    else if (Util.Config.ZerarAcrescimo && !Util.Config.ZerarDesconto)
                    {
                        // Only the addition folds in. The example becomes gross 21.00 and unit
                        // 10.50, and the 3.00 discount row still prints with net 18.00.
                        vTotal += vAcres;
                        vMercadoria = vTotal / dUnit;
                        vAcres = 0.0m;
                    }
                    else if (!Util.Config.ZerarAcrescimo && Util.Config.ZerarDesconto)
                    {
                        // Only the discount folds in. The example becomes gross 17.00 and unit
                        // 8.50, and the 1.00 addition row still prints.
                        vTotal -= vDesc;
                        vMercadoria = vTotal / dUnit;
                        vDesc = 0.0m;
                    }



                    // Overwritten on every item, so the footer shows the attendant of the last
                    // non-cancelled item. The current user is used when the item has no attendant.
                    // The value stays empty if every item is cancelled.
                    vendedor = vendedor = Converter.toSemAcento(RowD.Atendente?.Nome ?? Modelos.Util.UsuarioAtual.Nome);
                    if (vendedor.Length > 45) vendedor = vendedor.Substring(0, 45);

                    #region Linha Cod 1
                    string ln_cod1 = RowD.CodPrimeiraColuna;
                    // The code is padded to 13 columns so descriptions line up. Longer codes are
                    // not cut.
                    ln_cod1 += new string(' ', Math.Max(0, 13 - ln_cod1.Length));
                    #endregion

                    #region Nº do Item 3 Códigos
                    // The item id is printed with at least three digits, so 7 becomes "007".
                    string ln_cod2 = RowD.idAtendimentoItem.ToString("000");
                    #endregion

                    #region Descrição Linha 4
                    string ln_desc = RowD.Descricao;
                    if (ln_desc.Length > 38) ln_desc = ln_desc.Substring(0, 38);
                    #endregion

                    #region Linha 5
                    // The fixed widths line the quantity, unit price and subtotal up in
                    // right-aligned columns under the second header row.
                    string ln_qtde = Converter.Lpad((dUnit.ToString("N3")), char.Parse(" "), 14);
                    string ln_vuni = Converter.Lpad((vMercadoria.ToString("N2")), char.Parse(" "), 14);
                    string ln_vtot = Converter.Lpad((vTotal.ToString("N2")), char.Parse(" "), 24);
                    string ln_vliq = Converter.Lpad((vLiquido.ToString("N2")), char.Parse(" "), 23);
                    string ln_vacr = Converter.Lpad("+" + (vAcres.ToString("N2")), char.Parse(" "), 17);
                    string ln_vdes = Converter.Lpad("-" + (vDesc.ToString("N2")), char.Parse(" "), 17);
                    #endregion

                    mrImp.PrintText(++lnpos, 1, tnfc.Condensado(ln_cod2 + " " + ln_cod1 + " " + ln_desc));
                    // The gross subtotal is bold only when the item has no adjustment. Otherwise
                    // the net value on the adjustment row below is the bold figure.
                    mrImp.PrintText(++lnpos, 1, tnfc.Condensado(ln_qtde + " X " + ln_vuni + " " + (((vAcres + vDesc) > 0.0m) ? ln_vtot : tnfc.Negrito(ln_vtot))));
                    // An item with both an addition and a discount prints both rows, and each
                    // repeats the same net value.
                    if (vAcres > 0)
                        mrImp.PrintText(++lnpos, 1, tnfc.Condensado("    acrescimo: " + ln_vacr + " " + tnfc.Negrito(ln_vliq)));
                    if (vDesc > 0)
                        mrImp.PrintText(++lnpos, 1, tnfc.Condensado("    desconto:  " + ln_vdes + " " + tnfc.Negrito(ln_vliq)));

                    // Items of Tipo 9 count as services, and every other Tipo counts as a product.
                    if (RowD.Tipo == 9)
                    {
                        TotalS += vTotal;
                        da += vLiquido;
                    }
                    else
                    {
                        TotalP += vTotal;
                        aa += vLiquido;
                    }

                    qt += dUnit;
                    bvs += vTotal;
                    Total += vLiquido;
                    Acres += vAcres;
                    Desc += vDesc;
                }
            }
            #endregion

            mrImp.PrintText(++lnpos, 1, tnfc.Condensado(new string('-', 56)));

            // Separate product and service subtotals print only when the receipt has both kinds.
            if ((TotalP > 0) && (TotalS > 0))
            {
                string liTP = Converter.Lpad(aa.ToString("N2"), ' ', 41);
                string liTS = Converter.Lpad(da.ToString("N2"), ' ', 41);

                mrImp.PrintText(++lnpos, 1, tnfc.Condensado("TOTAL PRODUTOS:" + liTP));
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado("TOTAL SERVICOS:" + liTS));
            }

            // The final total is the sum of net values, so it includes any adjustments that were
            // not folded in.
            string vTot = Converter.Lpad((aa + da).ToString("N2"), ' ', 35);
            mrImp.PrintText(++lnpos, 1, tnfc.Negrito("TOTAL FINAL:" + vTot));

            mrImp.PrintText(++lnpos, 1, tnfc.Condensado(new string('=', 56)));



            #region Pagamento

            // The payment block appears only when the record has a billing date and the
            // FormaPagamento setting is on.
            if ((RowA.DataFatura.HasValue) && (Util.Config.FormaPagamento))
            {
                mrImp.PrintText(++lnpos, 1, tnfc.Negrito(tnfc.Centralizar("FORMA DE PAGAMENTO", tFonte.Normal, Modelos.Util.Config.ModeloMiniImpressora)));
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado(new string('=', 56)));
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado("TIPO         DOCUMENTO       VENCIMENTO    VALOR   TROCO"));
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado(new string('-', 56)));

                List<DetalhesPagto> dtDP = ListaDetalhesPagto(_idAtendimento);
                DetalhesPagto ultimadp = null;

                var unificarMensagemParcelas = UnificarMensagensJurosMulta(dtDP); // Unificar a mensagem quando for boleto com parcelas

                foreach (var row in dtDP)
                {
                    string dp_lin1 = Converter.Rpad(row.TipoExtenso, char.Parse(" "), 13);
                    // The document is padded to 16 columns and then cut to 16, so long documents
                    // never shift the later columns.
                    string dp_lin2 = Converter.Rpad(row.Documento, char.Parse(" "), 16).Substring(0, 16);
                    string dp_lin3 = (row.Vencimento).ToShortDateString();
                    // For these payment types, dashes replace the due date.
                    if ((new int[] { 1, 3, 4, 12, 17 }).Contains(row.tPag))
                        dp_lin3 = "----------";
                    string dp_lin4 = Converter.Lpad(row.vPag.ToString("N2"), char.Parse(" "), 9);
                    string dp_lin5 = Converter.Lpad(row.Troco.ToString("N2"), char.Parse(" "), 8);
                    string dp_linha = dp_lin1 + dp_lin2 + dp_lin3 + dp_lin4 + dp_lin5;
                    mrImp.PrintText(++lnpos, 1, tnfc.Condensado(dp_linha));

                    ultimadp = row;
                    // When one notice covers all installments, the per-row notice is skipped.
                    // ultimadp still tracks the last row for the single notice printed after the
                    // loop.
                    if (unificarMensagemParcelas) continue; // não imprimir a mensagem de multa ou juros na iteração de cada parcela do boleto
                    string msgFormaPagamento;
                    if (TemMensagemJurosMulta(row, tnfc.TamanhoCaracteresPagina_Condensado, unificarMensagemParcelas, out msgFormaPagamento))
                        mrImp.PrintText(++lnpos, 1, tnfc.Condensado(msgFormaPagamento));
                }

                if (unificarMensagemParcelas)
                {
                    // Só imprimir a mensagem de multa ou juros após o último registro de parcela do boleto
                    string msgFormaPagamento;
                    // The single notice is computed from the last row's vPag. When that row is
                    // type 5, its value equals every installment, because unification requires
                    // equal values.
                    if (TemMensagemJurosMulta(ultimadp, tnfc.TamanhoCaracteresPagina_Condensado, unificarMensagemParcelas, out msgFormaPagamento))
                        mrImp.PrintText(++lnpos, 1, tnfc.Condensado(msgFormaPagamento));
                }

                mrImp.PrintText(++lnpos, 1, tnfc.Condensado(new string('=', 56)));
            }

            #endregion


            #region Pedido / Autorização

            #region Observações do Atendimento
            // The observations are printed, wrapped to the 56-column width.
            if (RowA.Observacoes != string.Empty)
            {
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado("OBSERVACOES:"));

                // A multiline TextBox is used only to split the text into lines at its line
                // breaks.
                TextBox temp = new TextBox();
                temp.Multiline = true;
                temp.Text = RowA.Observacoes;
                foreach (var t in temp.Lines)
                {
                    // Each line is split into 56-character chunks. A 120-character line gives
                    // 120/56 = 2, which is then raised to 3 chunks of 56, 56 and 8. A 30-character
                    // line gives 0, which becomes 1 chunk. An empty line also gives one chunk, so
                    // blank lines are kept.
                    int linhas = t.Length / 56;
                    if ((linhas % 56) != 0)
                        linhas++;
                    else if (linhas == 0)
                        linhas = 1;

                    for (int i = 1; i <= linhas; i++)
                        mrImp.PrintText(++lnpos, 1, tnfc.Condensado(Converter.toSemAcento((t.Substring((i - 1) * 56, (((t.Length - (56 * (i - 1))) >= 56)) ? 56 : t.Length - (56 * (i - 1))).ToString()))));
                }

                mrImp.PrintText(++lnpos, 1, tnfc.Condensado(new string('-', 56)));
            }
            #endregion

            #region Informações adicionais
            // Fixed extra text from the configuration is printed on every receipt when set, using
            // the same wrapping as the observations.
            if (!string.IsNullOrWhiteSpace(Util.Config.AutoInfoAtendimentos))
            {
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado("INFORMACOES:"));

                TextBox temp = new TextBox();
                temp.Multiline = true;
                temp.Text = Util.Config.AutoInfoAtendimentos;
                foreach (var t in temp.Lines)
                {
                    int linhas = t.Length / 56;
                    if ((linhas % 56) != 0)
                        linhas++;
                    else if (linhas == 0)
                        linhas = 1;

                    for (int i = 1; i <= linhas; i++)
                        mrImp.PrintText(++lnpos, 1, tnfc.Condensado(Converter.toSemAcento((t.Substring((i - 1) * 56, (((t.Length - (56 * (i - 1))) >= 56)) ? 56 : t.Length - (56 * (i - 1))).ToString()))));
                }

                mrImp.PrintText(++lnpos, 1, tnfc.Condensado(new string('-', 56)));
            }
            #endregion

            #region Condicional
            // Conditional block: it prints the agreed return date and an optional note. The note's
            // #cliente#, #data# and #empresa# placeholders are replaced by the customer name, the
            // long-form date and the issuer's legal name.
            if (RowA.CondicData != null)
            {
                mrImp.PrintText(++lnpos, 1, tnfc.Negrito(tnfc.Centralizar("DATA COMBINADA PARA DEVOLUCAO:", tFonte.Expandido, Modelos.Util.Config.ModeloMiniImpressora)));
                mrImp.PrintText(++lnpos, 1, tnfc.Centralizar(Convert.ToDateTime(RowA.CondicData).ToShortDateString(), tFonte.Normal, Modelos.Util.Config.ModeloMiniImpressora));

                var condicObs = string.Empty;
                // The leading "\n" makes the TextBox split yield an empty first line, which prints
                // as a blank row before the note.
                if (!string.IsNullOrWhiteSpace(RowA.CondicObs)) condicObs += "\n" + RowA.CondicObs.Replace("#cliente#", RowA.Pessoa.Nome).Replace("#data#", Convert.ToDateTime(RowA.CondicData).ToString(@"dd \de MMMM \de yyyy")).Replace("#empresa#", Modelos.Util.EmitentePadrao.RazaoSocial);

                if (!string.IsNullOrWhiteSpace(condicObs))
                {

                    TextBox temp = new TextBox();
                    temp.Multiline = true;
                    temp.Text = condicObs;
                    foreach (var t in temp.Lines)
                    {
                        int linhas = t.Length / 56;
                        if ((linhas % 56) != 0)
                            linhas++;
                        else if (linhas == 0)
                            linhas = 1;

                        for (int i = 1; i <= linhas; i++)
                            mrImp.PrintText(++lnpos, 1, tnfc.Condensado(Converter.toSemAcento((t.Substring((i - 1) * 56, (((t.Length - (56 * (i - 1))) >= 56)) ? 56 : t.Length - (56 * (i - 1))).ToString()))));
                    }
                    // A signature line for the customer follows the note. This is why the later
                    // signature section is skipped for conditional records.
                    mrImp.PrintText(++lnpos, 1, tnfc.SaltarLinha(2));
                    mrImp.PrintText(++lnpos, 1, tnfc.Centralizar("________________________________________", tFonte.Normal, Modelos.Util.Config.ModeloMiniImpressora));
                    mrImp.PrintText(++lnpos, 1, tnfc.Negrito(tnfc.Centralizar(Converter.toSemAcento(RowA.Pessoa.Nome), tFonte.Normal, Modelos.Util.Config.ModeloMiniImpressora))); ;

                    mrImp.PrintText(++lnpos, 1, tnfc.Condensado(new string('-', 56)));
                }

            }
            #endregion

            decimal saldoLiq = 0.0m;
            // For the default consumer the balance stays zero. For other people it is
            // ValorTitulosR minus ValorTitulosP, and it is printed only when positive.
            if (RowA.idPessoa != Util.Config.Consumidor.idPessoa)
                saldoLiq = RowA.Pessoa.ValorTitulosR - RowA.Pessoa.ValorTitulosP;

            if (saldoLiq > 0.0m)
            {
                mrImp.PrintText(++lnpos, 1, "SALDO PENDENTE: " + tnfc.Negrito(saldoLiq.ToString("C2")));
                mrImp.PrintText(++lnpos, 1, tnfc.Condensado(new string('-', 56)));
            }


            #region Rodapé
            mrImp.PrintText(++lnpos, 1, tnfc.Condensado("ATENDENTE: " + vendedor));
            // The print timestamp comes from the server clock, not the local machine.
            mrImp.PrintText(++lnpos, 1, tnfc.Condensado("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g")));
            #endregion

            #region Assinatura
            // An extra signature space is printed only for non-conditional records and only when
            // EspacoAssinatura is enabled.
            if ((!RowA.CondicData.HasValue) && (Util.Config.EspacoAssinatura))
            {
                mrImp.PrintText(++lnpos, 1, tnfc.SaltarLinha(2));
                mrImp.PrintText(++lnpos, 1, tnfc.Centralizar("________________________________________", tFonte.Normal, Modelos.Util.Config.ModeloMiniImpressora));
                mrImp.PrintText(++lnpos, 1, tnfc.Negrito(tnfc.Centralizar(Converter.toSemAcento(RowA.Pessoa.Nome), tFonte.Normal, Modelos.Util.Config.ModeloMiniImpressora)));
            }
            #endregion

            #endregion

            mrImp.PrintText(++lnpos, 1, tnfc.Condensado(new string('=', 56)));

            // The Guilhotina code is queued as the last row, after the closing separator.
            mrImp.PrintText(++lnpos, 1, tnfc.Guilhotina());

            // The job must be closed before PrintJob sends it. Only PrintJob failures are caught.
            // Exceptions from earlier steps reach the caller.
            mrImp.EndJob();

            try
            {
                mrImp.PrintJob();
            }
            catch (Exception ex)
            {
                // The error message is shown and the method returns normally, so the caller is not
                // told that printing failed.
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o Atendimento.\n" +
                                "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" +
                                ex.Message + "\n\n" +
                                "Verifique a mensagem ou entre em contato com o suporte técnico.",
                                "Falha na Impressão...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error
                                );
            }
        }

        /// <summary>
        /// Unificar Mensagens do Juros e Multa para Vendas no Prazo (Boleto), quando a quantidade de parcelas for maior que 1 e o valor de todas as parcelas for igual
        /// </summary>
        /// <param name="dtDP"></param>
        /// <returns></returns>
        private bool UnificarMensagensJurosMulta(List<DetalhesPagto> dtDP)
        {
            // Gathers the vPag values of the type-5 rows. One notice is used when there are at
            // least two such rows and they all share one value. Three rows of 100.00 give true,
            // while 100.00 and 150.00 give false, and a single row also gives false.
            var qtdLinhasJurosMulta = dtDP.Where(row => row.tPag == 5)?.Select(row => row.vPag)?.ToList();
            bool temQueUnificar = qtdLinhasJurosMulta?.Count() > 1 && qtdLinhasJurosMulta?.Distinct().Count() == 1; // igualdade entre o valor de todas as parcelas 
            return temQueUnificar;
        }

        /// <summary>
        /// Verifica se existe mensagem do Juros e Multa para Vendas no Prazo (Boleto)
        /// Retorna true se existir a mensagem
        /// E por referência a propriedade como é montada a mensagem
        /// </summary>
        /// <param name="row"></param>
        /// <param name="tamanhoCaracteresPagina"></param>
        /// <param name="unificarMensagemParcelas"></param>
        /// <param name="msgFormaPagamento"></param>
        /// <returns></returns>
        private bool TemMensagemJurosMulta(DetalhesPagto row, int tamanhoCaracteresPagina, bool unificarMensagemParcelas, out string msgFormaPagamento)
        {
            // Juros is treated as a monthly percentage and Multa as a percentage of the row value.
            var jurosMes = Modelos.Util.Config.Juros;
            var multa = Modelos.Util.Config.Multa;

            bool temJuros = jurosMes > 0;
            bool temMulta = multa > 0;
            var qtdDiasVencido = Modelos.Util.Config.QtdDiasVencido;
            // Sets the "from N days" wording, with N padded to two digits, so 5 becomes "05". The
            // cases of zero and one day are reworded below.
            var referenciaTemporalJurosMulta = $"A partir de {qtdDiasVencido:D2} dias do vencimento";

            var criterio = qtdDiasVencido == 0;
            if (criterio) referenciaTemporalJurosMulta = "Apos vencimento";

            var criterio2 = qtdDiasVencido == 1;
            if (criterio2) referenciaTemporalJurosMulta = $"A partir do primeiro dia de vencimento";

            // The monthly rate is spread over 30 days. For example, Juros 3 on vPag 150.00 gives
            // 0.1% a day, which is R$ 0.15, and Multa 2 gives R$ 3.00.
            var jurosDia = jurosMes / 30m;
            var jurosFormaPagamento = row.vPag * (jurosDia / 100m);
            var multaFormaPagamento = row.vPag * (multa / 100m);

            var jurosFormatado = temJuros ? $"juros de R$ {jurosFormaPagamento:N2} ao dia" : string.Empty;
            var multaFormatado = temMulta ? $"multa de R$ {multaFormaPagamento:N2}" : string.Empty;

            // The plural verb is used whenever interest is part of the notice.
            var acaoSeraCobrado = temJuros ? "serao cobrados" : "sera cobrado";
            // " e " joins the two parts only when both interest and fine apply.
            var separador = temJuros & temMulta ? " e " : string.Empty;
            // In unified mode the text says the amounts apply to each installment.
            var msgUniParc = unificarMensagemParcelas ? $" de cada parcela" : string.Empty;

            msgFormaPagamento = $@"{referenciaTemporalJurosMulta}{msgUniParc} {acaoSeraCobrado} {jurosFormatado}{separador}{multaFormatado}";
            // A notice longer than the condensed page width gets a line break after the verb, so
            // it prints on two lines.
            if (msgFormaPagamento.Length > tamanhoCaracteresPagina)
                msgFormaPagamento = msgFormaPagamento.Replace($"{acaoSeraCobrado} ", $"{acaoSeraCobrado}:\n");

            // The message is always built, but the result is true only for a type-5 row with a
            // positive interest or fine. The printing loops print the message only when it is
            // true.
            return row.tPag == 5 && (temJuros || temMulta);
        }
        #endregion
    }
}
