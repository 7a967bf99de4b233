/*
 * Turns one fiscal note into C-block registers for the PIS/COFINS contributions file. Notes whose
 * situation code is 2 through 5 are skipped. The note's participant, each exported product and
 * each item's account go to InserirParticipante, InserirProdutoServico and InserirPContaContabil.
 * All register data hangs off the first entry of the shared registrosC010 list, which is created
 * on first use from the emitente CNPJ. Model 55 notes only feed per-item consolidated records
 * (C180 with C181/C185 for outgoing, C190 with C191/C195 for incoming), while other models build a
 * C100 with C170 items, or C175 summaries for model 65, and append it to NotasNaoConsolidadas.
 * Repeated calls add into the same records, so totals grow across notes.
 */
using System;
using System.Collections;

namespace Sped
{
    public partial class SpedContribuicoes
    {
        /// <summary>
        /// Reads emitente on the first call and dadosArquivo for model 55 items, so both need to be
        /// set before any note is passed in.
        /// </summary>
        public void InserirNotasFiscais(NotaFiscal nota)
        {
            // Notes with situation code 2, 3, 4 or 5 are dropped entirely, with no participant,
            // product or register recorded for them.
            if (nota.SituacaoDocumento >= 2 && nota.SituacaoDocumento <= 5)
                return;

            // The participant is recorded before any item is checked, so it is inserted even when
            // none of the note's items end up exported.
            var p = new Participante();
            p.idParticipante = nota.idParticipante;
            p.Nome = nota.NomeParticipante;
            p.CodigoPais = nota.CodigoPaisParticipante;
            p.CPFCNPJ = nota.CPFCNPJParticipante;
            p.IE = nota.IE;
            p.CodigoMunicipio = nota.CodigoMunicipioParticipante;
            p.Suframa = nota.SuframaParticipante;
            p.Logradouro = nota.LogradouroParticipante;
            p.NumeroEndereco = nota.NumeroEnderecoParticipante;
            p.Complemento = nota.ComplementoParticipante;
            p.Bairro = nota.BairroParticipante;
            InserirParticipante(p);

            // The C010 list is created lazily, and every note shares its first entry, so all notes
            // land under one C010.
            if (registrosC010 == null)
                registrosC010 = new ArrayList();

            RegistroC010 rC010;
            if (registrosC010.Count < 1)
            {
                // Inicializar registroC010
                var c010 = new RegistroC010();
                // This runs only while the list is empty, so the CNPJ is taken from emitente once;
                // later changes to emitente do not reach the existing C010.
                c010.CNPJ = Auxiliar.Converter.toCodigo(emitente.CNPJ, 14);
                c010.IND_ESCRI = 1;

                registrosC010.Add(c010);
            }

            rC010 = (RegistroC010)registrosC010[0];
            
            // Inserir nota fiscal C100
            var nfC100 = new RegistroC100();
            nfC100.IND_OPER = nota.indicadorOperacao;
            nfC100.IND_EMIT = nota.indicadorEmitente;
            nfC100.COD_MOD = nota.ModeloDocumento.ToString().Trim();
            nfC100.COD_SIT = nota.SituacaoDocumento;
            nfC100.SER = nota.SerieDocumento;
            nfC100.NUM_DOC = nota.NumeroDocumento;
            nfC100.CHV_NFE = nota.ChaveNFe;
            nfC100.DT_DOC = nota.DataDocumento;
            nfC100.DT_E_S = nota.DataEntradaSaida;
            nfC100.VL_DOC = nota.ValorDocumento;
            nfC100.IND_PAGTO = nota.IndicadorPagamento;
            nfC100.VL_DESC = nota.ValorDesconto;
            // VL_ABAT_NT is always written as zero; no note field feeds it.
            nfC100.VL_ABAT_NT = 0;
            nfC100.VL_MERC = nota.ValorItens;
            nfC100.IND_FRT = nota.IndicadorFrete;
            nfC100.VL_FRT = nota.ValorFrete;
            nfC100.VL_SEG = nota.ValorSeguro;
            nfC100.VL_OUT_DA = nota.ValorOutrasDespesas;
            nfC100.VL_BC_ICMS = nota.ValorBCICMS;
            nfC100.VL_ICMS = nota.ValorICMS;
            // Model 65 keeps VL_DOC as ValorDocumento and leaves participant, ST, IPI, PIS and
            // COFINS fields unset here; its PIS and COFINS totals are summed from the items
            // further down instead.
            if (nota.ModeloDocumento.Trim() != "65")
            {
                // Overwrites the VL_DOC set above. ValorDocumento 100, discount 10, freight 5,
                // insurance 2, other 1, IPI 4 and ICMS-ST 3 give 100 − 10 + 5 + 2 + 1 + 4 + 3 =
                // 105.
                nfC100.VL_DOC = nota.ValorDocumento - nota.ValorDesconto + nota.ValorFrete + nota.ValorSeguro + nota.ValorOutrasDespesas + nota.ValorIPI + nota.ValorICMSST;
                nfC100.COD_PART = nota.idParticipante.ToString();
                nfC100.VL_BC_ICMS_ST = nota.ValorBCICMSST;
                nfC100.VL_ICMS_ST = nota.ValorICMSST;
                nfC100.VL_IPI = nota.ValorIPI;
                nfC100.VL_PIS = nota.ValorPIS;
                nfC100.VL_COFINS = nota.ValorCOFINS;
                nfC100.VL_PIS_ST = nota.ValorPISST;
                nfC100.VL_COFINS_ST = nota.ValorCOFINSST;
            }

            // Inserir itens da nota fiscal C170
            foreach (NotaFiscal.ItemNota itemNota in nota.ItensNota)
            {
                // Validar se o item será exportado
                bool exportarItem = false;
                // The CFOP is padded to four digits and split: the first digit chooses the
                // direction test below, and the last three digits, held in cfop, are checked
                // against the ranges. For 5102 the first digit is 5 and cfop is 102.
                int cfop = Convert.ToInt32(itemNota.CFOP.ToString("0000").Substring(1, 3));
                // First digit 5 or more: only the listed ranges are exported. For example 5102
                // (102) is exported and 5910 (910) is not.
                if (Convert.ToInt32(itemNota.CFOP.ToString("0000").Substring(0, 1)) >= 5)
                {
                    if (cfop >= 100 && cfop <= 149) exportarItem = true;
                    if (cfop >= 200 && cfop <= 249) exportarItem = true;
                    if (cfop >= 400 && cfop <= 405) exportarItem = true;
                    if (cfop >= 410 && cfop <= 413) exportarItem = true;
                    if (cfop >= 650 && cfop <= 656) exportarItem = true;
                }
                else
                {
                    // A first digit of 0 to 3 goes through the lists below; a first digit of 4
                    // falls to the else and is always exported.
                    if (Convert.ToInt32(itemNota.CFOP.ToString("0000").Substring(0, 1)) <= 3)
                    {
                        if (cfop >= 401 && cfop <= 406) exportarItem = true; // Devolução de compra por ST
                        if (cfop >= 410 && cfop <= 411) exportarItem = true; // Devolução de compra por ST
                        // Each list entry is exactly three digits between commas, so the
                        // three-digit cfop matches only a whole entry. 1102 gives 102 and is
                        // exported; 1101 gives 101 and is not.
                        if ("102,113,117,118,121,152,403,652,659,661".Contains(cfop.ToString("000"))) exportarItem = true;  //Devolução de compra
                    }
                    else
                        exportarItem = true;
                }
                
                // Only items with TipoItem 0 that passed the CFOP filter produce any register. The
                // note-level values already copied to the C100 are not reduced for the skipped
                // items.
                if (itemNota.TipoItem == 0 & exportarItem == true)
                {
                    // Inserir produto/serviço C010
                    var prodServ = new ProdutoServico();
                    prodServ.CodigoItem = itemNota.CodigoItem;
                    prodServ.Descricao = itemNota.Descricao;
                    prodServ.CodigoBarras = itemNota.CodigoBarras;
                    prodServ.UnidadeMedida = itemNota.UnidadeMedidaSiglaInventario;
                    prodServ.UnidadeMedidaDescricao = itemNota.UnidadeMedidaDescricaoInventario;
                    prodServ.TipoItem = itemNota.TipoItem;
                    prodServ.NCM = itemNota.NCM;
                    // CodigoGenero is the first two digits of the NCM padded to eight digits.
                    // 22021000 gives 22, and 1012100 becomes 01012100 and gives 1.
                    prodServ.CodigoGenero = Convert.ToInt32(itemNota.NCM.ToString("00000000").Substring(0, 2));
                    prodServ.CodigoServico = itemNota.CodigoServico;
                    prodServ.AliquotaICMS = itemNota.AliquotaICMS;
                    InserirProdutoServico(prodServ);

                    bool itemEncontrado = false;
                    // Model 55 items never reach the C100. They only feed the per-item
                    // consolidated records under C010, and the C100 built above is not kept for
                    // this model.
                    if (nota.ModeloDocumento.Trim() == "55") // Registro C180, C181, C185, C190, C191, C195 - Modelo 55 (NF-e)
                    {
                        // indicadorOperacao 1 goes to the outgoing C180 branch; any other value,
                        // not only 0, goes to the incoming C190 branch.
                        if (nota.indicadorOperacao == 1) // Registro C180, C181, C185 - Saidas de notas fiscais
                        {
                            itemEncontrado = false;
                            // This fresh C180 is replaced by the existing record when the item
                            // code is already consolidated. It is filled and added to the list
                            // only when no match is found.
                            RegistroC180 c180 = new RegistroC180();
                            foreach (RegistroC180 registro in rC010.SaidaNotasConsolidado)
                            {
                                if (registro.COD_ITEM == itemNota.CodigoItem)
                                {
                                    // The item total is price times quantity, minus discount, plus
                                    // freight, insurance, other costs, IPI and ICMS-ST. Price 10,
                                    // quantity 3, discount 2, freight 5 and IPI 1 give 30 − 2 + 5
                                    // + 1 = 34, which is added to the running total.
                                    registro.VL_TOT_ITEM += (itemNota.ValorItem * itemNota.Quantidade) - itemNota.ValorDesconto + itemNota.ValorFrete +
                                        itemNota.ValorSeguro + itemNota.ValorOutros + itemNota.ValorIPI + itemNota.ValorICMSST;
                                    c180 = registro;
                                    itemEncontrado = true;
                                    break;
                                }
                            }
                            if (!itemEncontrado)
                            {
                                // The period dates come from dadosArquivo, so each consolidated
                                // record covers the whole file period rather than the note date.
                                c180.DT_DOC_INI = dadosArquivo.DataInicial;
                                c180.DT_DOC_FIN = dadosArquivo.DataFinal;
                                c180.COD_ITEM = itemNota.CodigoItem;
                                c180.COD_NCM = itemNota.NCM.ToString("00000000");
                                c180.VL_TOT_ITEM = (itemNota.ValorItem * itemNota.Quantidade) - itemNota.ValorDesconto + itemNota.ValorFrete +
                                    itemNota.ValorSeguro + itemNota.ValorOutros + itemNota.ValorIPI + itemNota.ValorICMSST;
                                rC010.SaidaNotasConsolidado.Add(c180);
                            }

                            // The C181 and C185 lists are created lazily on the C180, whether it
                            // is new or reused, before they are searched.
                            if (c180.OperacoesCOFINS == null)
                                c180.OperacoesCOFINS = new ArrayList();
                            if (c180.OperacoesPISPASEP == null)
                                c180.OperacoesPISPASEP = new ArrayList();

                            // InserirPISPASEPC180
                            var itemEncontroPIS = false;
                            // Within the item's C180, C181 entries are grouped by PIS CST and full
                            // CFOP; a new pair starts a new entry.
                            foreach (RegistroC181 registro in c180.OperacoesPISPASEP)
                            {
                                if (registro.CST_PIS == itemNota.CSTPIS && registro.CFOP == itemNota.CFOP)
                                {
                                    registro.VL_ITEM += (itemNota.ValorItem * itemNota.Quantidade) - itemNota.ValorDesconto + itemNota.ValorFrete +
                                        itemNota.ValorSeguro + itemNota.ValorOutros + itemNota.ValorIPI + itemNota.ValorICMSST;
                                    registro.VL_DESC += itemNota.ValorDesconto;
                                    registro.VL_BC_PIS += itemNota.ValorBCPIS;
                                    // The rate is chosen for each incoming item and overwrites the
                                    // stored one. A CST in the zero list sets the rate to 0 and
                                    // also clears the whole accumulated base; otherwise the item's
                                    // percent rate is taken, which both other branches give. Each
                                    // list entry is two digits between commas, so only a whole CST
                                    // matches.
                                    if (dadosArquivo.Incidencia != 2 && itemNota.CSTPIS == 1)
                                    { registro.ALIQ_PIS = itemNota.AliquotaPISPer; }
                                    else if ("04,06,07,08,09,51,53,55,56,61,63,65,71,72,73,74".Contains(itemNota.CSTPIS.ToString("00")))
                                    { registro.ALIQ_PIS = 0; registro.VL_BC_PIS = 0; }
                                    else registro.ALIQ_PIS = itemNota.AliquotaPISPer;

                                    // The quantity base only grows while the rate is positive. The
                                    // per-unit rate is taken only when the percent rate is zero.
                                    registro.QUANT_BC_PIS += (registro.ALIQ_PIS > 0 ? itemNota.QuantidadeBCPIS : 0);
                                    registro.ALIQ_PIS_QUANT = (itemNota.AliquotaPISPer > 0 ? 0 : itemNota.AliquotaPISVal);
                                    // VL_PIS is recomputed from the accumulated base, not summed.
                                    // A base of 200 at a rate of 1.65 gives 200 × 0.0165 = 3.30.
                                    // When the current item has no percent rate, VL_PIS becomes 0
                                    // even if earlier items had one.
                                    registro.VL_PIS = (itemNota.AliquotaPISPer > 0 ? (registro.VL_BC_PIS * (registro.ALIQ_PIS / 100)) : 0);
                                    // COD_CTA takes the latest item's account, and that account is
                                    // passed to InserirPContaContabil on every merge.
                                    registro.COD_CTA = (itemNota.PCC.COD_CTA);
                                    InserirPContaContabil(itemNota.PCC);
                                    itemEncontroPIS = true;
                                    break;
                                }
                            }
                            // A new entry applies the same rules as the merge branch to this item
                            // alone, with plain assignments instead of sums.
                            if (!itemEncontroPIS)
                            {
                                var itemPISPASEP = new RegistroC181();
                                itemPISPASEP.CST_PIS = itemNota.CSTPIS;
                                itemPISPASEP.CFOP = itemNota.CFOP;
                                itemPISPASEP.VL_ITEM = (itemNota.ValorItem * itemNota.Quantidade) - itemNota.ValorDesconto + itemNota.ValorFrete +
                                        itemNota.ValorSeguro + itemNota.ValorOutros + itemNota.ValorIPI + itemNota.ValorICMSST;
                                itemPISPASEP.VL_DESC = itemNota.ValorDesconto;
                                itemPISPASEP.VL_BC_PIS = itemNota.ValorBCPIS;
                                if (dadosArquivo.Incidencia != 2 && itemNota.CSTPIS == 1)
                                { itemPISPASEP.ALIQ_PIS = itemNota.AliquotaPISPer; }
                                else if ("04,06,07,08,09,51,53,55,56,61,63,65,71,72,73,74".Contains(itemNota.CSTPIS.ToString("00")))
                                { itemPISPASEP.ALIQ_PIS = 0; itemPISPASEP.VL_BC_PIS = 0; }
                                else itemPISPASEP.ALIQ_PIS = itemNota.AliquotaPISPer; 

                                // A quantity base is kept only when the chosen rate is positive,
                                // and a per-unit rate only when the item has no percent rate.
                                itemPISPASEP.QUANT_BC_PIS = (itemPISPASEP.ALIQ_PIS > 0 ? itemNota.QuantidadeBCPIS : 0);
                                itemPISPASEP.ALIQ_PIS_QUANT = (itemNota.AliquotaPISPer > 0 ? 0 : itemNota.AliquotaPISVal);
                                itemPISPASEP.VL_PIS = (itemNota.AliquotaPISPer > 0 ? (itemPISPASEP.VL_BC_PIS * (itemPISPASEP.ALIQ_PIS / 100)) : 0);
                                itemPISPASEP.COD_CTA = (itemNota.PCC.COD_CTA);
                                InserirPContaContabil(itemNota.PCC);
                                c180.OperacoesPISPASEP.Add(itemPISPASEP);
                            }

                            // InserirCOFINSC180
                            var itemEncontroCOFINS = false;
                            // C185 entries are grouped by COFINS CST and CFOP, the same way C181
                            // groups PIS.
                            foreach (RegistroC185 itemProcurar in c180.OperacoesCOFINS)
                            {
                                if (itemProcurar.CST_COFINS == itemNota.CSTCOFINS && itemProcurar.CFOP == itemNota.CFOP)
                                {
                                    itemProcurar.VL_ITEM += (itemNota.ValorItem * itemNota.Quantidade) - itemNota.ValorDesconto + itemNota.ValorFrete +
                                        itemNota.ValorSeguro + itemNota.ValorOutros + itemNota.ValorIPI + itemNota.ValorICMSST;
                                    itemProcurar.VL_DESC += itemNota.ValorDesconto;
                                    itemProcurar.VL_BC_COFINS += itemNota.ValorBCCOFINS;
                                    // The first branch tests the item's PIS CST. With Incidencia
                                    // other than 2 and PIS CST 1, the COFINS percent is taken even
                                    // if the COFINS CST is in the zero list. Otherwise a listed
                                    // COFINS CST zeroes the rate and the accumulated base, and any
                                    // other CST takes the percent.
                                    if (dadosArquivo.Incidencia != 2 && itemNota.CSTPIS == 1)
                                    { itemProcurar.ALIQ_COFINS = itemNota.AliquotaCOFINSPer; }
                                    else if ("04,06,07,08,09,51,53,55,56,61,63,65,71,72,73,74".Contains(itemNota.CSTCOFINS.ToString("00")))
                                    { itemProcurar.ALIQ_COFINS = 0; itemProcurar.VL_BC_COFINS = 0; }
                                    else itemProcurar.ALIQ_COFINS = itemNota.AliquotaCOFINSPer; 

                                    itemProcurar.QUANT_BC_COFINS += (itemProcurar.ALIQ_COFINS > 0 ? itemNota.QuantidadeBCCOFINS : 0);
                                    itemProcurar.ALIQ_COFINS_QUANT = (itemNota.AliquotaCOFINSPer > 0 ? 0 : itemNota.AliquotaCOFINSVal);
                                    // As for PIS, VL_COFINS is the accumulated base times the
                                    // latest rate over 100. A base of 200 at 7.6 gives 15.20.
                                    itemProcurar.VL_COFINS = (itemNota.AliquotaCOFINSPer > 0 ? (itemProcurar.VL_BC_COFINS * (itemProcurar.ALIQ_COFINS / 100)) : 0);
                                    itemProcurar.COD_CTA = (itemNota.PCC.COD_CTA);
                                    InserirPContaContabil(itemNota.PCC);
                                    itemEncontroCOFINS = true;
                                    break;
                                }
                            }
                            if (!itemEncontroCOFINS)
                            {
                                var itemCOFINS = new RegistroC185();
                                itemCOFINS.CST_COFINS = itemNota.CSTCOFINS;
                                itemCOFINS.CFOP = itemNota.CFOP;
                                itemCOFINS.VL_ITEM = (itemNota.ValorItem * itemNota.Quantidade) - itemNota.ValorDesconto + itemNota.ValorFrete +
                                        itemNota.ValorSeguro + itemNota.ValorOutros + itemNota.ValorIPI + itemNota.ValorICMSST;
                                itemCOFINS.VL_DESC = itemNota.ValorDesconto;
                                itemCOFINS.VL_BC_COFINS = itemNota.ValorBCCOFINS;
                                // The rate is chosen as in the merge branch, including the PIS CST
                                // test, and applied to this item's own base.
                                if (dadosArquivo.Incidencia != 2 && itemNota.CSTPIS == 1)
                                { itemCOFINS.ALIQ_COFINS = itemNota.AliquotaCOFINSPer; }
                                else if ("04,06,07,08,09,51,53,55,56,61,63,65,71,72,73,74".Contains(itemNota.CSTCOFINS.ToString("00")))
                                { itemCOFINS.ALIQ_COFINS = 0; itemCOFINS.VL_BC_COFINS = 0; }
                                else itemCOFINS.ALIQ_COFINS = itemNota.AliquotaCOFINSPer; 

                                itemCOFINS.QUANT_BC_COFINS = (itemCOFINS.ALIQ_COFINS > 0 ? itemNota.QuantidadeBCCOFINS : 0);
                                itemCOFINS.ALIQ_COFINS_QUANT = (itemNota.AliquotaCOFINSPer > 0 ? 0 : itemNota.AliquotaCOFINSVal);
                                itemCOFINS.VL_COFINS = (itemNota.AliquotaCOFINSPer > 0 ? (itemCOFINS.VL_BC_COFINS * (itemCOFINS.ALIQ_COFINS / 100)) : 0);
                                itemCOFINS.COD_CTA = (itemNota.PCC.COD_CTA);
                                InserirPContaContabil(itemNota.PCC);
                                c180.OperacoesCOFINS.Add(itemCOFINS);
                            }
                        }
                        else // Registro C190, C191, C195 - Entradas de notas fiscais
                        {
                            itemEncontrado = false;
                            RegistroC190 c190 = new RegistroC190();
                            // Incoming items are consolidated by item code in
                            // EntradaNotasConsolidado, parallel to the outgoing C180 list.
                            foreach (RegistroC190 registro in rC010.EntradaNotasConsolidado)
                            {
                                if (registro.COD_ITEM == itemNota.CodigoItem)
                                {
                                    registro.VL_TOT_ITEM += (itemNota.ValorItem * itemNota.Quantidade) - itemNota.ValorDesconto + itemNota.ValorFrete +
                                        itemNota.ValorSeguro + itemNota.ValorOutros + itemNota.ValorIPI + itemNota.ValorICMSST;
                                    c190 = registro;
                                    itemEncontrado = true;
                                    break;
                                }
                            }
                            if (!itemEncontrado)
                            {
                                c190.COD_ITEM = itemNota.CodigoItem;
                                c190.COD_NCM = itemNota.NCM.ToString("00000000");
                                c190.VL_TOT_ITEM = (itemNota.ValorItem * itemNota.Quantidade) - itemNota.ValorDesconto + itemNota.ValorFrete + itemNota.ValorSeguro + itemNota.ValorOutros + itemNota.ValorIPI + itemNota.ValorICMSST;
                                // Incoming records store the file period in DT_REF_INI and
                                // DT_REF_FIN instead of the DT_DOC fields used by C180.
                                c190.DT_REF_INI = dadosArquivo.DataInicial;
                                c190.DT_REF_FIN = dadosArquivo.DataFinal;
                                rC010.EntradaNotasConsolidado.Add(c190);
                            }
                            
                            // The C191 and C195 lists are created lazily on the reused or new
                            // C190.
                            if (c190.OperacoesCOFINS == null)
                                c190.OperacoesCOFINS = new ArrayList();
                            if (c190.OperacoesPISPASEP == null)
                                c190.OperacoesPISPASEP = new ArrayList();

                            // InserirPISPASEPC190
                            var itemEncontroPIS = false;
                            foreach (RegistroC191 registro in c190.OperacoesPISPASEP)
                            {
                                // Incoming entries are also split by the participant's CPF/CNPJ,
                                // so the same CST and CFOP from two suppliers give two entries.
                                if (registro.CST_PIS == itemNota.CSTPIS && registro.CFOP == itemNota.CFOP &&
                                    registro.CNPJ_CPF_PART == nota.CPFCNPJParticipante)
                                {
                                    registro.VL_ITEM += (itemNota.ValorItem * itemNota.Quantidade) - itemNota.ValorDesconto + itemNota.ValorFrete +
                                        itemNota.ValorSeguro + itemNota.ValorOutros + itemNota.ValorIPI + itemNota.ValorICMSST;
                                    registro.VL_DESC += itemNota.ValorDesconto;
                                    // For incoming items the PIS base is not taken from the item.
                                    // It is the entry's whole accumulated VL_ITEM, or 0 for a CST
                                    // in the zero list, and Incidencia is not consulted.
                                    if ("04,06,07,08,09,51,53,55,56,61,63,65,71,72,73,74".Contains(itemNota.CSTPIS.ToString("00")))
                                    { registro.ALIQ_PIS = 0; registro.VL_BC_PIS = 0; }
                                    else { registro.VL_BC_PIS = registro.VL_ITEM; registro.ALIQ_PIS = itemNota.AliquotaPISPer; }

                                    // The quantity base is always 0 for incoming records. The
                                    // per-unit rate is taken from every item regardless of the
                                    // percent rate.
                                    registro.QUANT_BC_PIS += 0;
                                    registro.ALIQ_PIS_QUANT = (itemNota.AliquotaPISVal);
                                    // VL_PIS is recomputed on each merge from the current base and
                                    // rate, with no check on the percent rate. VL_ITEM 500 at 1.65
                                    // gives 8.25.
                                    registro.VL_PIS = (registro.VL_BC_PIS * (registro.ALIQ_PIS / 100));
                                    registro.COD_CTA = (itemNota.PCC.COD_CTA);
                                    InserirPContaContabil(itemNota.PCC);
                                    itemEncontroPIS = true;
                                    break;
                                }
                            }
                            if (!itemEncontroPIS)
                            {
                                var itemPISPASEP = new RegistroC191();
                                itemPISPASEP.CNPJ_CPF_PART = nota.CPFCNPJParticipante;
                                itemPISPASEP.CST_PIS = itemNota.CSTPIS;
                                itemPISPASEP.CFOP = itemNota.CFOP;
                                itemPISPASEP.VL_ITEM = (itemNota.ValorItem * itemNota.Quantidade) - itemNota.ValorDesconto + itemNota.ValorFrete +
                                        itemNota.ValorSeguro + itemNota.ValorOutros + itemNota.ValorIPI + itemNota.ValorICMSST;
                                itemPISPASEP.VL_DESC = itemNota.ValorDesconto;
                                // A new entry's base is its own VL_ITEM, which at this point is
                                // only this item's total.
                                if ("04,06,07,08,09,51,53,55,56,61,63,65,71,72,73,74".Contains(itemNota.CSTPIS.ToString("00")))
                                { itemPISPASEP.ALIQ_PIS = 0; itemPISPASEP.VL_BC_PIS = 0; }
                                else { itemPISPASEP.VL_BC_PIS = itemPISPASEP.VL_ITEM; itemPISPASEP.ALIQ_PIS = itemNota.AliquotaPISPer; }

                                itemPISPASEP.QUANT_BC_PIS = 0;
                                itemPISPASEP.ALIQ_PIS_QUANT = (itemNota.AliquotaPISVal);
                                itemPISPASEP.VL_PIS = (itemPISPASEP.VL_BC_PIS * (itemPISPASEP.ALIQ_PIS / 100));
                                itemPISPASEP.COD_CTA = (itemNota.PCC.COD_CTA);
                                InserirPContaContabil(itemNota.PCC);
                                c190.OperacoesPISPASEP.Add(itemPISPASEP);
                            }

                            // InserirCOFINSC190
                            var itemEncontroCOFINS = false;
                            // Entries match on COFINS CST, CFOP and the participant's document,
                            // like C191.
                            foreach (RegistroC195 itemProcurar in c190.OperacoesCOFINS)
                            {
                                if (itemProcurar.CST_COFINS == itemNota.CSTCOFINS && itemProcurar.CFOP == itemNota.CFOP &&
                                    itemProcurar.CNPJ_CPF_PART == nota.CPFCNPJParticipante)
                                {
                                    itemProcurar.VL_ITEM += (itemNota.ValorItem * itemNota.Quantidade) - itemNota.ValorDesconto + itemNota.ValorFrete +
                                        itemNota.ValorSeguro + itemNota.ValorOutros + itemNota.ValorIPI + itemNota.ValorICMSST;
                                    itemProcurar.VL_DESC += itemNota.ValorDesconto;
                                    // Same rule as C191: the base equals the accumulated VL_ITEM
                                    // unless the COFINS CST is in the zero list. VL_ITEM 500 at
                                    // 7.6 then gives VL_COFINS 38.00.
                                    if ("04,06,07,08,09,51,53,55,56,61,63,65,71,72,73,74".Contains(itemNota.CSTCOFINS.ToString("00")))
                                    { itemProcurar.ALIQ_COFINS = 0; itemProcurar.VL_BC_COFINS = 0; }
                                    else { itemProcurar.VL_BC_COFINS = itemProcurar.VL_ITEM; itemProcurar.ALIQ_COFINS = itemNota.AliquotaCOFINSPer; }

                                    itemProcurar.QUANT_BC_COFINS += 0;
                                    itemProcurar.ALIQ_COFINS_QUANT = (itemNota.AliquotaCOFINSVal);
                                    itemProcurar.VL_COFINS = (itemProcurar.VL_BC_COFINS * (itemProcurar.ALIQ_COFINS / 100));
                                    itemProcurar.COD_CTA = (itemNota.PCC.COD_CTA);
                                    InserirPContaContabil(itemNota.PCC);
                                    itemEncontroCOFINS = true;
                                    break;
                                }
                            }
                            if (!itemEncontroCOFINS)
                            {
                                var itemCOFINS = new RegistroC195();
                                itemCOFINS.CNPJ_CPF_PART = nota.CPFCNPJParticipante;
                                itemCOFINS.CST_COFINS = itemNota.CSTCOFINS;
                                itemCOFINS.CFOP = itemNota.CFOP;
                                itemCOFINS.VL_ITEM = (itemNota.ValorItem * itemNota.Quantidade) - itemNota.ValorDesconto + itemNota.ValorFrete +
                                        itemNota.ValorSeguro + itemNota.ValorOutros + itemNota.ValorIPI + itemNota.ValorICMSST;
                                itemCOFINS.VL_DESC = itemNota.ValorDesconto;
                                if ("04,06,07,08,09,51,53,55,56,61,63,65,71,72,73,74".Contains(itemNota.CSTCOFINS.ToString("00")))
                                { itemCOFINS.ALIQ_COFINS = 0; itemCOFINS.VL_BC_COFINS = 0; }
                                else { itemCOFINS.VL_BC_COFINS = itemCOFINS.VL_ITEM; itemCOFINS.ALIQ_COFINS = itemNota.AliquotaCOFINSPer; }

                                // As with C191, incoming COFINS entries never carry a quantity
                                // base.
                                itemCOFINS.QUANT_BC_COFINS = 0;
                                itemCOFINS.ALIQ_COFINS_QUANT = (itemNota.AliquotaCOFINSVal);
                                itemCOFINS.VL_COFINS = (itemCOFINS.VL_BC_COFINS * (itemCOFINS.ALIQ_COFINS / 100));
                                itemCOFINS.COD_CTA = (itemNota.PCC.COD_CTA);
                                InserirPContaContabil(itemNota.PCC);
                                c190.OperacoesCOFINS.Add(itemCOFINS);
                            }
                        }
                        // Fim Registro C180, C181, C185, C190, C191, C195 - Modelo 55 (NF-e)
                    }
                    else
                    {
                        // Inserir item da nota fiscal C170, C175 - Modelo 01 - 04 - 1B (Nota fiscal); 65 - (NFC-e)
                        var itemC170 = new RegistroC170();
                        // Models other than 55, including 65, build one C170 per exported item.
                        // Tax values are copied straight from the item rather than recomputed.
                        itemC170.NUM_ITEM = itemNota.NumeroItem;
                        itemC170.COD_ITEM = itemNota.CodigoItem;
                        itemC170.DESCR_COMPL = itemNota.Descricao;
                        itemC170.QTD = itemNota.Quantidade;
                        itemC170.UNID = itemNota.UnidadeMedidaSiglaInventario.Trim();
                        itemC170.VL_DESC = itemNota.ValorDesconto;
                        itemC170.IND_MOV = itemNota.IndicadorMovimento;
                        itemC170.CST_ICMS = itemNota.CSTICMS;
                        itemC170.CFOP = itemNota.CFOP.ToString();
                        // COD_NAT is always left empty.
                        itemC170.COD_NAT = string.Empty;
                        itemC170.VL_BC_ICMS = itemNota.ValorBCICMS;
                        itemC170.ALIQ_ICMS = itemNota.AliquotaICMS;
                        itemC170.VL_ICMS = itemNota.ValorICMS;
                        itemC170.VL_BC_ICMS_ST = itemNota.ValorBCICMSST;
                        itemC170.ALIQ_ST = itemNota.AliquotaICMSST;
                        itemC170.VL_ICMS_ST = itemNota.ValorICMSST;
                        itemC170.IND_APUR = itemNota.IndicadorApuracao;
                        itemC170.CST_IPI = itemNota.CSTIPI;
                        itemC170.VL_BC_IPI = itemNota.ValorBCIPI;
                        itemC170.ALIQ_IPI = itemNota.AliquotaIPI;
                        itemC170.VL_IPI = itemNota.ValorIPI;
                        itemC170.CST_PIS = itemNota.CSTPIS;
                        itemC170.VL_BC_PIS = itemNota.ValorBCPIS;
                        itemC170.ALIQ_PIS = itemNota.AliquotaPISPer;
                        itemC170.QUANT_BC_PIS = itemNota.QuantidadeBCPIS;
                        itemC170.VL_ALIQ_PIS = itemNota.AliquotaPISVal;
                        itemC170.VL_PIS = itemNota.ValorPIS;
                        itemC170.CST_COFINS = itemNota.CSTCOFINS;
                        itemC170.VL_BC_COFINS = itemNota.ValorBCCOFINS;
                        itemC170.ALIQ_COFINS = itemNota.AliquotaCOFINSPer;
                        itemC170.QUANT_BC_COFINS = itemNota.QuantidadeBCCOFINS;
                        itemC170.VL_ALIQ_COFINS = itemNota.AliquotaCOFINSVal;
                        itemC170.VL_COFINS = itemNota.ValorCOFINS;
                        // A null or empty account code becomes an empty string; any other code is
                        // trimmed.
                        itemC170.COD_CTA = String.IsNullOrEmpty(itemNota.PCC.COD_CTA) ? string.Empty: itemNota.PCC.COD_CTA.Trim();
                        InserirPContaContabil(itemNota.PCC);

                        // ItensNota is created when the first item reaches this branch, also for
                        // model 65, where it stays empty. The final check before storing the note
                        // relies on this.
                        if (nfC100.ItensNota == null)
                            nfC100.ItensNota = new ArrayList();
                        if (nota.ModeloDocumento.Trim() != "65")
                        {
                            // For models other than 65, the item value is price times quantity,
                            // minus discount, plus freight, other costs, IPI and ICMS-ST;
                            // insurance is not part of this sum. Price 10, quantity 3, discount 2
                            // and freight 5 give 33.
                            itemC170.VL_ITEM = (itemNota.ValorItem * itemNota.Quantidade) - itemNota.ValorDesconto + itemNota.ValorFrete +
                                itemNota.ValorOutros + itemNota.ValorIPI + itemNota.ValorICMSST;
                            nfC100.ItensNota.Add(itemC170);
                        }
                        else
                        {
                            // Model 65 items keep only price times quantity and are never added to
                            // ItensNota; they are summarised into C175 entries instead.
                            itemC170.VL_ITEM = (itemNota.ValorItem * itemNota.Quantidade);
                            // PIS from items with CST 05 or 75 is left out of the C100 total, and
                            // each other item adds its VL_PIS, so the header holds the note's sum.
                            // The two-digit entries match only a whole CST.
                            if (!"05,75".Contains(itemC170.CST_PIS.ToString("00")))
                                nfC100.VL_PIS += itemC170.VL_PIS;
                            if (!"05,75".Contains(itemC170.CST_COFINS.ToString("00")))
                                nfC100.VL_COFINS += itemC170.VL_COFINS;
                            if (nfC100.RegistroAnaliticoNFCe == null)
                                nfC100.RegistroAnaliticoNFCe = new ArrayList();

                            // This c175 is used only if no existing entry matches.
                            var c175 = new RegistroC175();
                            Boolean itemFoiAdicionado = false;
                            // C175 entries are grouped by CFOP, both CSTs and both percent rates.
                            // A new entry is added only when none matches, so each key appears at
                            // most once and this loop without break updates at most one entry.
                            foreach (RegistroC175 registroC175 in nfC100.RegistroAnaliticoNFCe)
                            {
                                if (itemC170.CFOP == registroC175.CFOP && itemC170.CST_PIS == registroC175.CST_PIS &&
                                    itemC170.CST_COFINS == registroC175.CST_COFINS && itemC170.ALIQ_PIS == registroC175.ALIQ_PIS &&
                                    itemC170.ALIQ_COFINS == registroC175.ALIQ_COFINS)
                                {
                                    // Amounts and quantity bases are summed for each matching
                                    // item, while the per-unit rates are overwritten by the latest
                                    // item.
                                    registroC175.CFOP = itemC170.CFOP;
                                    registroC175.VL_OPER += itemC170.VL_ITEM;
                                    registroC175.VL_DESC += itemC170.VL_DESC;
                                    registroC175.VL_BC_PIS += itemC170.VL_BC_PIS;
                                    registroC175.QUANT_BC_PIS += itemC170.QUANT_BC_PIS;
                                    // ALIQ_PIS_QUANT takes the item's per-unit rate.
                                    registroC175.ALIQ_PIS_QUANT = itemC170.VL_ALIQ_PIS;
                                    registroC175.VL_PIS += itemC170.VL_PIS;
                                    registroC175.VL_BC_COFINS += itemC170.VL_BC_COFINS;
                                    registroC175.QUANT_BC_COFINS += itemC170.QUANT_BC_COFINS;
                                    registroC175.ALIQ_COFINS_QUANT = itemC170.VL_ALIQ_COFINS;
                                    registroC175.VL_COFINS += itemC170.VL_COFINS;
                                    itemFoiAdicionado = true;
                                }
                            }
                            // INFO_COMPL is empty, and COD_CTA comes from the first item in the
                            // group; later items with other accounts do not change it.
                            if (!itemFoiAdicionado)
                            {
                                c175.CFOP = itemC170.CFOP;
                                c175.VL_OPER = itemC170.VL_ITEM;
                                c175.VL_DESC = itemC170.VL_DESC;
                                c175.CST_PIS = itemC170.CST_PIS;
                                c175.VL_BC_PIS = itemC170.VL_BC_PIS;
                                c175.ALIQ_PIS = itemC170.ALIQ_PIS;
                                c175.QUANT_BC_PIS = itemC170.QUANT_BC_PIS;
                                c175.ALIQ_PIS_QUANT = itemC170.VL_ALIQ_PIS;
                                c175.VL_PIS = itemC170.VL_PIS;
                                c175.CST_COFINS = itemC170.CST_COFINS;
                                c175.VL_BC_COFINS = itemC170.VL_BC_COFINS;
                                c175.ALIQ_COFINS = itemC170.ALIQ_COFINS;
                                c175.QUANT_BC_COFINS = itemC170.QUANT_BC_COFINS;
                                c175.ALIQ_COFINS_QUANT = itemC170.VL_ALIQ_COFINS;
                                c175.VL_COFINS = itemC170.VL_COFINS;
                                c175.COD_CTA = itemC170.COD_CTA;
                                c175.INFO_COMPL = string.Empty;
                                nfC100.RegistroAnaliticoNFCe.Add(c175);
                            }
                        }
                        // Fim Registro C170, C175 - Modelo 01 - 04 - 1B (Nota fiscal); 65 - (NFC-e)
                    }
                }
            }
            // Model 55 notes end here: their C100 is not stored anywhere.
            if (nota.ModeloDocumento.Trim() != "55")
            {
                if (rC010.NotasNaoConsolidadas == null)
                    rC010.NotasNaoConsolidadas = new ArrayList();
                // A note is kept only if at least one item reached the C170 branch. Non-65 notes
                // count through their C170 list, and model 65 notes count through their C175 list
                // because their ItensNota stays empty. The || reads RegistroAnaliticoNFCe only
                // when ItensNota is empty. A note with no exported item leaves ItensNota null and
                // is skipped.
                if (nfC100.ItensNota != null)
                    if (nfC100.ItensNota.Count > 0 || nfC100.RegistroAnaliticoNFCe.Count > 0)
                        rC010.NotasNaoConsolidadas.Add(nfC100);
            }
        }
    }
}
