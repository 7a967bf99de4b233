/*
 * Turns one NotaFiscal into a C100 record with its C110/C114/C116, C170, C101 and C190 children,
 * then appends it to registrosC100. Along the way it registers the participant, products, units
 * and accounts through the Inserir* methods. For situations outside 2 to 5, each item also updates
 * running period totals kept in instance fields shared across calls: the E110 ICMS apuração with
 * its E111 and E116, the per-UF E200/E210 ST apuração, and the per-UF E300/E310 DIFAL apuração
 * with E311 and E316. These totals and lists carry over between calls, so each note adds to what
 * earlier notes left. dadosArquivo and emitente are read on every call and must be set before the
 * first one.
 */
using System;
using System.Collections;
using Auxiliar;

namespace Sped
{
    public partial class SpedFiscal
    {
        /// <summary>
        /// Builds and appends the C100 for one note. When the situation is outside 2 to 5, it also
        /// folds every item into the period apuração records. Nothing is returned; all effects land
        /// in the shared lists and fields.
        /// </summary>
        public void InserirNotasFiscais(NotaFiscal nota)
        {
            // With profile C, a note whose indicadorOperacao is 0 is dropped entirely: it gets no
            // participant, no C100 and no apuração totals.
            if ((dadosArquivo.Perfil == "C") && (nota.indicadorOperacao == 0)) return;
            // The participant is registered only for situations outside 2 to 5 and models other
            // than 65. A note with SituacaoDocumento 3, or with model "65", skips
            // InserirParticipante, and its C100 then also gets no COD_PART.
            if (((nota.SituacaoDocumento < 2) || (nota.SituacaoDocumento > 5)) && (nota.ModeloDocumento.Trim() != "65"))
            {
                Participante participante = new Participante();
                participante.idParticipante = nota.idParticipante;
                participante.Nome = nota.NomeParticipante;
                participante.CodigoPais = nota.CodigoPaisParticipante;
                participante.CPFCNPJ = nota.CPFCNPJParticipante;
                participante.IE = nota.IE;
                participante.CodigoMunicipio = nota.CodigoMunicipioParticipante;
                participante.Suframa = nota.SuframaParticipante;
                participante.Logradouro = nota.LogradouroParticipante;
                participante.NumeroEndereco = nota.NumeroEnderecoParticipante;
                participante.Complemento = nota.ComplementoParticipante;
                participante.Bairro = nota.BairroParticipante;
                InserirParticipante(participante);
            }

            // Identification fields are copied for every situation. Dates and amounts are filled
            // only for situations outside 2 to 5 and stay at their defaults otherwise.
            RegistroC100 registroC100 = new RegistroC100();
            registroC100.IND_OPER = nota.indicadorOperacao;
            registroC100.IND_EMIT = nota.indicadorEmitente;
            registroC100.COD_MOD = nota.ModeloDocumento;
            registroC100.COD_SIT = nota.SituacaoDocumento;
            registroC100.SER = nota.SerieDocumento;
            registroC100.NUM_DOC = nota.NumeroDocumento;
            // Situation 5 gets no access key; every other situation, including 2 to 4, carries
            // ChaveNFe.
            if (nota.SituacaoDocumento != 5) registroC100.CHV_NFE = nota.ChaveNFe;
            if ((nota.SituacaoDocumento < 2) || (nota.SituacaoDocumento > 5))
            {
                registroC100.DT_DOC = nota.DataDocumento;
                registroC100.DT_E_S = nota.DataEntradaSaida;
                registroC100.VL_DOC = nota.ValorDocumento;
                registroC100.IND_PAGTO = nota.IndicadorPagamento;
                registroC100.VL_DESC = nota.ValorDesconto;
                // VL_ABAT_NT is written as zero whatever the note holds.
                registroC100.VL_ABAT_NT = 0;
                registroC100.VL_MERC = nota.ValorItens;
                registroC100.IND_FRT = nota.IndicadorFrete;
                registroC100.VL_FRT = nota.ValorFrete;
                registroC100.VL_SEG = nota.ValorSeguro;
                registroC100.VL_OUT_DA = nota.ValorOutrasDespesas;
                registroC100.VL_BC_ICMS = nota.ValorBCICMS;
                registroC100.VL_ICMS = nota.ValorICMS;
                // Model 65 keeps only the totals above; the participant code and the ST, IPI, PIS
                // and COFINS totals stay unset for it.
                if (nota.ModeloDocumento.Trim() != "65")
                {
                    registroC100.COD_PART = nota.idParticipante.ToString();
                    registroC100.VL_BC_ICMS_ST = nota.ValorBCICMSST;
                    registroC100.VL_ICMS_ST = nota.ValorICMSST;
                    registroC100.VL_IPI = nota.ValorIPI;
                    registroC100.VL_PIS = nota.ValorPIS;
                    registroC100.VL_COFINS = nota.ValorCOFINS;
                    registroC100.VL_PIS_ST = nota.ValorPISST;
                    registroC100.VL_COFINS_ST = nota.ValorCOFINSST;
                }
            }

            // The child lists are created fresh for each note so the loops below can Add without
            // null checks. InformacoesComplementares stays empty for model 65. ItensNota stays
            // empty unless the profile is not C and indicadorOperacao is 0.
            registroC100.InformacoesComplementares = new ArrayList();
            registroC100.ItensNota = new ArrayList();
            registroC100.RegistroAnalitico = new ArrayList();
            registroC100.ItensAliquotas = new ArrayList();

            // Complementary information and referenced coupons are built only for models other
            // than 65.
            if (nota.ModeloDocumento.Trim() != "65")
            {
                foreach (NotaFiscal.InformacoesComplementares infCompl in nota.InfCompl)
                {
                    RegistroC110 registroC110 = new RegistroC110();
                    registroC110.CFeReferenciados = new ArrayList();
                    registroC110.CFReferenciados = new ArrayList();

                    registroC110.TXT_COMPL = infCompl.TextoComplementar;
                    registroC110.COD_INF = AdicionaInfComplementar(infCompl.TextoComplementar);

                    // Each referenced coupon becomes a C114 under the current C110, and each
                    // electronic coupon a C116, in input order.
                    foreach (NotaFiscal.InformacoesComplementares.CupomFiscalReferenciado cfReferenciado in infCompl.CFReferenciados)
                    {
                        RegistroC114 registroC114 = new RegistroC114();
                        registroC114.COD_MOD = cfReferenciado.ModeloDocumentoFiscal;
                        registroC114.ECF_FAB = cfReferenciado.NumeroSerieECF;
                        registroC114.ECF_CX = cfReferenciado.NumeroCaixa;
                        registroC114.NUM_DOC = cfReferenciado.COOCupom;
                        registroC114.DT_DOC = cfReferenciado.DataDocumento;
                        registroC110.CFReferenciados.Add(registroC114);
                    }
                    foreach (NotaFiscal.InformacoesComplementares.CupomFiscalEletronicoReferenciado cfeReferenciado in infCompl.CFeReferenciados)
                    {
                        RegistroC116 registroC116 = new RegistroC116();
                        registroC116.COD_MOD = cfeReferenciado.ModeloDocumentoFiscal;
                        registroC116.NR_SAT = cfeReferenciado.NumeroSerieSAT;
                        registroC116.CHV_NFE = cfeReferenciado.ChaveCFe;
                        registroC116.NUM_CFE = cfeReferenciado.NumeroCFe;
                        registroC116.DT_DOC = cfeReferenciado.DataEmissao;
                        registroC110.CFeReferenciados.Add(registroC116);
                    }

                    // A C110 is kept only when its text is not blank, with or without referenced
                    // coupons (C114 or C116). The text is still registered through
                    // AdicionaInfComplementar either way.
                    if (registroC110.TXT_COMPL.Trim() != string.Empty)
                        registroC100.InformacoesComplementares.Add(registroC110);
                }
            }
            // Both values live for one call. The flag records whether this note has already
            // appended its pair of E316 records. The index points at the last entry of that pair,
            // so later items of the same note add into it.
            bool primeiraPassagemE300 = true;
            int posRegistroAux = 0;
            foreach (NotaFiscal.ItemNota itemNota in nota.ItensNota)
            {
                // Products are registered only when the situation is outside 2 to 5,
                // indicadorOperacao is 0, indicadorEmitente is 1 and the profile is not C. The
                // product takes the inventory unit, not the item unit.
                if (((nota.SituacaoDocumento < 2) || (nota.SituacaoDocumento > 5)) && ((nota.indicadorOperacao == 0) && (nota.indicadorEmitente == 1)) && (dadosArquivo.Perfil != "C"))
                {
                    ProdutoServico produtoServico = new ProdutoServico();
                    produtoServico.CodigoItem = itemNota.CodigoItem;
                    produtoServico.Descricao = itemNota.Descricao;
                    produtoServico.CodigoBarras = itemNota.CodigoBarras;
                    produtoServico.UnidadeMedida = itemNota.UnidadeMedidaSiglaInventario;
                    produtoServico.UnidadeMedidaDescricao = itemNota.UnidadeMedidaDescricaoInventario;
                    produtoServico.TipoItem = itemNota.TipoItem;
                    produtoServico.NCM = itemNota.NCM;
                    produtoServico.CodigoServico = itemNota.CodigoServico;
                    produtoServico.AliquotaICMS = itemNota.AliquotaICMS;
                    produtoServico.CEST = itemNota.CEST;
                    InserirProdutoServico(produtoServico);
                }
                // Every item yields a C170 even when it is not listed later, because the C190
                // grouping and the period totals read its fields.
                RegistroC170 registroC170 = new RegistroC170();
                registroC170.NUM_ITEM = itemNota.NumeroItem;
                registroC170.COD_ITEM = itemNota.CodigoItem;
                // A null DescricaoComplementar is stored as an empty string, so the field is never
                // null.
                registroC170.DESCR_COMPL = string.IsNullOrEmpty(itemNota.DescricaoComplementar) ? string.Empty : itemNota.DescricaoComplementar;
                registroC170.QTD = itemNota.Quantidade;
                registroC170.UNID = itemNota.UnidadeMedidaSigla;
                // Units are registered under the same profile and IND_OPER condition that later
                // decides whether the C170 is kept in ItensNota.
                if ((dadosArquivo.Perfil != "C") && (registroC100.IND_OPER == 0))
                {
                    UnidadeMedida unidadeMedida = new UnidadeMedida();
                    unidadeMedida.Unidade = itemNota.UnidadeMedidaSigla;
                    unidadeMedida.Descricao = itemNota.UnidadeMedidaDescricao;
                    InserirUnidadeMedida(unidadeMedida);
                }

                // ValorItem is used as a unit price: ValorItem 2.50 with Quantidade 4 gives a C170
                // item value of 10.00.
                registroC170.VL_ITEM = itemNota.ValorItem * itemNota.Quantidade;
                registroC170.VL_DESC = itemNota.ValorDesconto;
                registroC170.IND_MOV = itemNota.IndicadorMovimento;
                registroC170.CST_ICMS = itemNota.CSTICMS;
                // The CFOP is padded to four digits, so 102 becomes "0102". The string comparisons
                // and Substring calls further down rely on this fixed width.
                registroC170.CFOP = itemNota.CFOP.ToString("0000");
                registroC170.VL_BC_ICMS = itemNota.ValorBCICMS;
                registroC170.ALIQ_ICMS = itemNota.AliquotaICMS;
                registroC170.VL_ICMS = itemNota.ValorICMS;
                registroC170.VL_BC_ICMS_ST = itemNota.ValorBCICMSST;
                registroC170.ALIQ_ST = itemNota.AliquotaICMSST;
                registroC170.VL_ICMS_ST = itemNota.ValorICMSST;
                registroC170.IND_APUR = itemNota.IndicadorApuracao;
                registroC170.CST_IPI = itemNota.CSTIPI;
                registroC170.VL_BC_IPI = itemNota.ValorBCIPI;
                registroC170.ALIQ_IPI = itemNota.AliquotaIPI;
                registroC170.VL_IPI = itemNota.ValorIPI;
                registroC170.CST_PIS = itemNota.CSTPIS;
                registroC170.VL_BC_PIS = itemNota.ValorBCPIS;
                registroC170.ALIQ_PIS = itemNota.AliquotaPISPer;
                registroC170.QUANT_BC_PIS = itemNota.QuantidadeBCPIS;
                registroC170.VL_ALIQ_PIS = itemNota.AliquotaPISVal;
                registroC170.VL_PIS = itemNota.ValorPIS;
                registroC170.CST_COFINS = itemNota.CSTCOFINS;
                registroC170.VL_BC_COFINS = itemNota.ValorBCCOFINS;
                registroC170.ALIQ_COFINS = itemNota.AliquotaCOFINSPer;
                registroC170.QUANT_BC_COFINS = itemNota.QuantidadeBCCOFINS;
                registroC170.VL_ALIQ_COFINS = itemNota.AliquotaCOFINSVal;
                registroC170.VL_COFINS = itemNota.ValorCOFINS;
                // COD_CTA is trimmed. The whole account record goes to InserirPContaContabil for
                // every item, so PCC must not be null.
                registroC170.COD_CTA = itemNota.PCC.COD_CTA.Trim();
                registroC170.VL_ABAT_NT = 0;
                InserirPContaContabil(itemNota.PCC);
                registroC170.InfoMedicamentos = new ArrayList();

                #region RegistroC101
                // The C101 is created on the first item that meets these conditions. It then sums
                // the destination FCP, destination ICMS and sender ICMS of every such item. Its
                // presence later switches on the DIFAL totals in E310.
                if ((nota.indicadorOperacao == 1) && (nota.UFParticipante != emitente.UF) && (nota.indIEDest == 9) && (nota.ModeloDocumento.Trim() != "65"))
                {
                    if (registroC100.OperacoesInterestaduais == null)
                        registroC100.OperacoesInterestaduais = new RegistroC101();

                    registroC100.OperacoesInterestaduais.VL_FCP_UF_DEST += itemNota.vFCPUFDest;
                    registroC100.OperacoesInterestaduais.VL_ICMS_UF_DEST += itemNota.vICMSUFDest;
                    registroC100.OperacoesInterestaduais.VL_ICMS_UF_REM += itemNota.vICMSUFRemet;
                }
                #endregion
                // Items are grouped into C190 lines keyed by CST_ICMS, CFOP and ALIQ_ICMS. A match
                // adds the item's amounts to that line and stops the search; otherwise a new line
                // is added. Each key therefore appears once per note.
                bool jaExiste = false;
                foreach (RegistroC190 registroC190 in registroC100.RegistroAnalitico)
                {
                    if ((registroC190.CST_ICMS == registroC170.CST_ICMS) && (registroC190.CFOP == registroC170.CFOP) && (registroC190.ALIQ_ICMS == registroC170.ALIQ_ICMS))
                    {
                        // VL_OPR adds item value, ST, IPI, other expenses, freight and insurance,
                        // then subtracts the discount. Item 100, discount 10, ST 5, IPI 2, other
                        // 1, freight 3 and insurance 0 give 101.
                        registroC190.VL_OPR += registroC170.VL_ITEM - registroC170.VL_DESC + registroC170.VL_ICMS_ST + registroC170.VL_IPI + itemNota.ValorOutros + itemNota.ValorFrete + itemNota.ValorSeguro;
                        registroC190.VL_BC_ICMS += registroC170.VL_BC_ICMS;
                        registroC190.VL_ICMS += registroC170.VL_ICMS;
                        registroC190.VL_BC_ICMS_ST += registroC170.VL_BC_ICMS_ST;
                        registroC190.VL_ICMS_ST += registroC170.VL_ICMS_ST;
                        registroC190.VL_RED_BC += itemNota.ValorRedBCICMS;
                        registroC190.VL_IPI += itemNota.ValorIPI;
                        registroC190.COD_OBS = "";
                        jaExiste = true;

                        break;
                    }
                }
                if (!jaExiste)
                {
                    RegistroC190 registroC190 = new RegistroC190();
                    registroC190.CST_ICMS = registroC170.CST_ICMS;
                    registroC190.CFOP = registroC170.CFOP;
                    registroC190.ALIQ_ICMS = registroC170.ALIQ_ICMS;
                    registroC190.VL_OPR = registroC170.VL_ITEM - registroC170.VL_DESC + registroC170.VL_ICMS_ST + registroC170.VL_IPI + itemNota.ValorOutros + itemNota.ValorFrete + itemNota.ValorSeguro;
                    registroC190.VL_BC_ICMS = registroC170.VL_BC_ICMS;
                    registroC190.VL_ICMS = registroC170.VL_ICMS;
                    registroC190.VL_BC_ICMS_ST = registroC170.VL_BC_ICMS_ST;
                    registroC190.VL_ICMS_ST = registroC170.VL_ICMS_ST;
                    registroC190.VL_RED_BC = itemNota.ValorRedBCICMS;
                    registroC190.VL_IPI = itemNota.ValorIPI;
                    registroC190.COD_OBS = "";
                    registroC100.RegistroAnalitico.Add(registroC190);
                }

                // The C170 is listed only when the profile is not C and indicadorOperacao is 0. In
                // the other cases it still feeds the C190 and the period totals but is not written
                // under the C100.
                if ((dadosArquivo.Perfil != "C") && (nota.indicadorOperacao == 0))
                    registroC100.ItensNota.Add(registroC170);

                #region Apuracao Normal do ICMS
                // The apuração totals change only for situations outside 2 to 5. registroE100,
                // registroE110, registrosE200 and registrosE300 are instance state: they are
                // created on first need and then accumulate across every note passed in.
                if ((nota.SituacaoDocumento < 2) || (nota.SituacaoDocumento > 5))
                {
                    if (registroE100 == null)
                    {
                        registroE100 = new RegistroE100();
                        registroE100.DT_INI = dadosArquivo.DataInicial;
                        registroE100.DT_FIN = dadosArquivo.DataFinal;
                    }
                    if (registroE110 == null)
                        registroE110 = new RegistroE110();

                    if (registroE110.AjustesBeneficiosIncentivo == null)
                        registroE110.AjustesBeneficiosIncentivo = new ArrayList();
                    
                    // Outgoing items to another UF with indIEDest 9 add the sender's DIFAL share
                    // to VL_TOT_AJ_DEBITOS.
                    if ((nota.indicadorOperacao == 1) && (nota.UFParticipante != emitente.UF) && (nota.indIEDest == 9))
                    {
                        registroE110.VL_TOT_AJ_DEBITOS += itemNota.vICMSUFRemet;                        
                    }

                    RegistroE111 registroE111 = new RegistroE111();
                    // Only one E111 is kept. Once the list has an entry, that first entry is
                    // reused and overwritten, so its VL_AJ_APUR is set to the current
                    // VL_TOT_AJ_DEBITOS rather than added to.
                    if (registroE110.AjustesBeneficiosIncentivo.Count > 0) registroE111 = (RegistroE111)registroE110.AjustesBeneficiosIncentivo[0];
                    registroE111.COD_AJ_APUR = emitente.UF + "000004";
                    registroE111.DESCR_COMPL_AJ = "Debito referente ao valor do debito recebido da apuracao do ICMS Diferencial de Aliquota da UF origem - EC 87/2015";
                    registroE111.VL_AJ_APUR = registroE110.VL_TOT_AJ_DEBITOS;
                    if (registroE110.AjustesBeneficiosIncentivo.Count == 0) registroE110.AjustesBeneficiosIncentivo.Add(registroE111);

                    // E116 and the E200 list are created lazily, so the first regular item of the
                    // period sets them up.
                    if (registroE110.ObrigacoesICMS == null)
                        registroE110.ObrigacoesICMS = new RegistroE116();
                    if (registrosE200 == null)
                        registrosE200 = new ArrayList();

                    // Items with CFOP "5929" or "6929" add to neither debits nor credits.
                    if ((registroC170.CFOP != "5929") && (registroC170.CFOP != "6929"))
                    {
                        // For IND_OPER 0 or 1 the two conditions are complements. With IND_OPER 1,
                        // every CFOP except "5605" is a debit; with IND_OPER 0, only "1605" is;
                        // the rest are credits. An IND_OPER 0 item with CFOP "1102" and VL_ICMS 18
                        // adds 18 to credits.
                        if (((registroC100.IND_OPER == 0) && (registroC170.CFOP == "1605")) || ((registroC100.IND_OPER == 1) && (registroC170.CFOP != "5605")))
                            registroE110.VL_TOT_DEBITOS += registroC170.VL_ICMS;

                        if (((registroC100.IND_OPER == 0) && (registroC170.CFOP != "1605")) || ((registroC100.IND_OPER == 1) && (registroC170.CFOP == "5605")))
                            registroE110.VL_TOT_CREDITOS += registroC170.VL_ICMS;
                    }
                    // The balance is recomputed from all running totals after every item. A
                    // non-negative result overwrites VL_SLD_APURADO; a negative one leaves the
                    // value from an earlier item in place.
                    decimal VL_SLD_APURADO = (registroE110.VL_TOT_DEBITOS + registroE110.VL_AJ_DEBITOS + registroE110.VL_TOT_AJ_DEBITOS + registroE110.VL_ESTORNOS_CRED) - (registroE110.VL_TOT_CREDITOS + registroE110.VL_AJ_CREDITOS + registroE110.VL_TOT_AJ_CREDITOS + registroE110.VL_ESTORNOS_DEB + registroE110.VL_SLD_CREDOR_ANT);
                    if (VL_SLD_APURADO >= 0) registroE110.VL_SLD_APURADO = VL_SLD_APURADO;

                    // VL_ICMS_RECOLHER is the balance just stored minus deductions, and it is
                    // copied into the E116 below.
                    registroE110.VL_ICMS_RECOLHER = registroE110.VL_SLD_APURADO - registroE110.VL_TOT_DED;

                    // This is the same expression as above. A result of zero or less becomes the
                    // credit to carry, as a positive number: debits 100 against credits 150 give
                    // -50 and a carried credit of 50.
                    decimal VL_SLD_CREDOR_TRANSPORTAR = (registroE110.VL_TOT_DEBITOS + registroE110.VL_AJ_DEBITOS + registroE110.VL_TOT_AJ_DEBITOS + registroE110.VL_ESTORNOS_CRED) - (registroE110.VL_TOT_CREDITOS + registroE110.VL_AJ_CREDITOS + registroE110.VL_TOT_AJ_CREDITOS + registroE110.VL_ESTORNOS_DEB + registroE110.VL_SLD_CREDOR_ANT);
                    if (VL_SLD_CREDOR_TRANSPORTAR <= 0)
                        registroE110.VL_SLD_CREDOR_TRANSPORTAR = VL_SLD_CREDOR_TRANSPORTAR * (-1);
                    else
                        registroE110.VL_SLD_APURADO = VL_SLD_CREDOR_TRANSPORTAR;

                    // The E116 obligation is rewritten on every item with the latest figures, so
                    // after the last note it holds the final VL_ICMS_RECOLHER.
                    registroE110.ObrigacoesICMS.COD_OR = "000";
                    registroE110.ObrigacoesICMS.VL_OR = registroE110.VL_ICMS_RECOLHER;
                    // The digits in the format string are copied literally, so the due date is the
                    // 10th of the month of the day after DataFinal. When DataFinal is the last day
                    // of a month, that is the following month.
                    registroE110.ObrigacoesICMS.DT_VCTO = Convert.ToDateTime((dadosArquivo.DataFinal.AddDays(1)).ToString("10/MM/yyyy"));
                    registroE110.ObrigacoesICMS.COD_REC = dadosArquivo.CodigoReceita;
                    registroE110.ObrigacoesICMS.NUM_PROC = string.Empty;
                    registroE110.ObrigacoesICMS.IND_PROC = string.Empty;
                    registroE110.ObrigacoesICMS.PROC = string.Empty;
                    registroE110.ObrigacoesICMS.TXT_COMPL = string.Empty;
                    // "MMyyyy" writes the two-digit month followed by the four-digit year of
                    // DataFinal.
                    registroE110.ObrigacoesICMS.MES_REF = dadosArquivo.DataFinal.ToString("MMyyyy");

                    bool existeUF;

                    #region RegistroE200
                    // The ST apuração is touched only for items with CSTICMS 10 or 60. The
                    // participant's UF selects the E200, one per UF.
                    if ((itemNota.CSTICMS == 10) || (itemNota.CSTICMS == 60))
                    {
                        existeUF = false;
                        foreach (RegistroE200 registroE200 in registrosE200)
                        {
                            if (registroE200.UF == nota.UFParticipante)
                            {
                                existeUF = true;
                                // Contains is a substring test on the comma-joined text, so a
                                // four-digit CFOP matches when it is one of the listed codes.
                                string CFOPS1 = "1410,1411,1414,1415,1660,1661,1662,2410,2411,2414,2415,2660,2661,2662";
                                if (CFOPS1.Contains(registroC170.CFOP))
                                    registroE200.ApuracaoICMSST.VL_DEVOL_ST += registroC170.VL_ICMS_ST;

                                // A CFOP whose first digit is 2 or less and that is not in the
                                // list above counts as another ST credit.
                                if ((Convert.ToInt32(registroC170.CFOP.Substring(0, 1)) <= 2) && (!CFOPS1.Contains(registroC170.CFOP)))
                                    registroE200.ApuracaoICMSST.VL_OUT_CRED_ST += registroC170.VL_ICMS_ST;

                                CFOPS1 = "1603,2603";
                                if (CFOPS1.Contains(registroC170.CFOP))
                                    registroE200.ApuracaoICMSST.VL_RESSARC_ST += registroC170.VL_ICMS_ST;

                                // A CFOP starting with 5 or 6 adds both the earlier ST amount and
                                // this item's ST to retention.
                                if ((registroC170.CFOP.Substring(0, 1) == "5") || (registroC170.CFOP.Substring(0, 1) == "6"))
                                    registroE200.ApuracaoICMSST.VL_RETENCAO_ST += itemNota.ValorICMSSTAnt + registroC170.VL_ICMS_ST;

                                break;
                            }
                        }
                        if (!existeUF)
                        {
                            // A new E200 takes plain assignments instead of the additions above
                            // because it holds nothing yet.
                            RegistroE200 registroE200 = new RegistroE200();
                            registroE200.ApuracaoICMSST = new RegistroE210();
                            registroE200.DT_INI = dadosArquivo.DataInicial;
                            registroE200.DT_FIN = dadosArquivo.DataFinal;
                            registroE200.UF = nota.UFParticipante;
                            string CFOPS1 = "1410,1411,1414,1415,1660,1661,1662,2410,2411,2414,2415,2660,2661,2662";
                            if (CFOPS1.Contains(registroC170.CFOP))
                                registroE200.ApuracaoICMSST.VL_DEVOL_ST = registroC170.VL_ICMS_ST;

                            if ((Convert.ToInt32(registroC170.CFOP.Substring(0, 1)) <= 2) && (!CFOPS1.Contains(registroC170.CFOP)))
                                registroE200.ApuracaoICMSST.VL_OUT_CRED_ST = registroC170.VL_ICMS_ST;

                            CFOPS1 = "1603,2603";
                            if (CFOPS1.Contains(registroC170.CFOP))
                                registroE200.ApuracaoICMSST.VL_RESSARC_ST = registroC170.VL_ICMS_ST;

                            if ((registroC170.CFOP.Substring(0, 1) == "5") || (registroC170.CFOP.Substring(0, 1) == "6"))
                                registroE200.ApuracaoICMSST.VL_RETENCAO_ST = itemNota.ValorICMSSTAnt + registroC170.VL_ICMS_ST;

                            // A new E200 is always listed so the amounts set just above are kept.
                            registrosE200.Add(registroE200);
                        }
                    }
                    #endregion

                    #region RegistroE300
                    if (registrosE300 == null)
                        registrosE300 = new ArrayList();

                    // The yyyyMM of DataInicial, read as an integer, is compared with a fixed
                    // threshold. When it is greater, the DIFAL balances below leave the FCP totals
                    // out.
                    bool VersaoLayout517 = Convert.ToInt32(dadosArquivo.DataInicial.ToString("yyyyMM")) > 201700;

                    // registroE300 ends up as the existing E300 for the participant's UF or a new
                    // unlisted one. A new one is appended only at the end of this block.
                    RegistroE300 registroE300 = new RegistroE300();
                    existeUF = false;
                    foreach (RegistroE300 registroE300aux in registrosE300)
                    {
                        if (registroE300aux.UF == nota.UFParticipante)
                        {
                            existeUF = true;
                            registroE300 = registroE300aux;
                            break;
                        }
                    }
                    if (!existeUF)
                    {
                        registroE300.UF = nota.UFParticipante;
                        registroE300.DT_INI = dadosArquivo.DataInicial;
                        registroE300.DT_FIN = dadosArquivo.DataFinal;
                        registroE300.ApuracaoICMSDifAliquota = new RegistroE310();
                    }

                    // A second E300 for the emitter's UF is found or created the same way. A new
                    // one is flagged so it is appended after the amounts are added.
                    RegistroE300 registroE300_UFEmitente = new RegistroE300();
                    bool existeUFEmitente = false;
                    bool adicionarRegistroNoFinal=false;
                    foreach (RegistroE300 registroE300aux in registrosE300)
                    {
                        if (registroE300aux.UF == emitente.UF)
                        {
                            existeUFEmitente = true;
                            registroE300_UFEmitente = registroE300aux;
                            break;
                        }
                    }
                    if (!existeUFEmitente)
                    {
                        registroE300_UFEmitente.DT_INI = dadosArquivo.DataInicial;
                        registroE300_UFEmitente.DT_FIN = dadosArquivo.DataFinal;
                        registroE300_UFEmitente.UF = emitente.UF;
                        registroE300_UFEmitente.ApuracaoICMSDifAliquota = new RegistroE310();
                        adicionarRegistroNoFinal = true;
                    }

                    RegistroE311 registroE311 = new RegistroE311();
                    bool existeE311 = false;
                    // The emitter's E311 with code emitente.UF plus "229999" is looked up. A
                    // missing one is created and appended after its amount is set, so every item
                    // adds into one adjustment per emitter E300.
                    if (registroE300_UFEmitente.ApuracaoICMSDifAliquota.AjusteBeneficioIncentivoICMS == null)
                        registroE300_UFEmitente.ApuracaoICMSDifAliquota.AjusteBeneficioIncentivoICMS = new ArrayList();
                    foreach (RegistroE311 registroE311aux in registroE300_UFEmitente.ApuracaoICMSDifAliquota.AjusteBeneficioIncentivoICMS)
                    {
                        if (registroE311aux.COD_AJ_APUR == emitente.UF + "229999")
                        {
                            registroE311 = registroE311aux;
                            existeE311 = true;
                            break;
                        }
                    }

                    // The sender's DIFAL is added here for every regular item, interstate or not.
                    registroE311.VL_AJ_APUR += itemNota.vICMSUFRemet;
                    if (!existeE311)
                    {
                        registroE311.COD_AJ_APUR = emitente.UF + "229999";
                        registroE311.DESCR_COMPL_AJ = "Credito referente ao valor do debito do ICMS Diferencial de Aliquota (UF origem) transferido para a apuracao do ICMS normal do proprio contribuinte";
                        registroE300_UFEmitente.ApuracaoICMSDifAliquota.AjusteBeneficioIncentivoICMS.Add(registroE311);
                    }
                    
                    // DIFAL totals move only when this note has a C101. With IND_OPER 1 the
                    // participant's E310 gets debits, otherwise credits. For a participant in
                    // another UF, the emitter's E310 also takes the sender's share as a debit.
                    if (registroC100.OperacoesInterestaduais != null)
                    {
                        registroE300.ApuracaoICMSDifAliquota.IND_MOV_FCP_DIFAL = 1;
                        if (registroC100.IND_OPER == 1)
                        {
                            if (nota.UFParticipante == emitente.UF)
                            {
                                registroE300.ApuracaoICMSDifAliquota.VL_TOT_DEBITOS_DIFAL += itemNota.vICMSUFRemet;
                            }
                            else
                            { 
                                registroE300_UFEmitente.ApuracaoICMSDifAliquota.VL_TOT_DEBITOS_DIFAL += itemNota.vICMSUFRemet;
                                registroE300.ApuracaoICMSDifAliquota.VL_TOT_DEBITOS_DIFAL += itemNota.vICMSUFDest;
                                registroE300.ApuracaoICMSDifAliquota.VL_TOT_DEB_FCP += itemNota.vFCPUFDest;
                            }
                        }
                        else
                        {
                            if (nota.UFParticipante == emitente.UF)
                            {
                                registroE300.ApuracaoICMSDifAliquota.VL_TOT_CREDITOS_DIFAL += itemNota.vICMSUFDest;
                            }
                            else
                            {
                                registroE300_UFEmitente.ApuracaoICMSDifAliquota.VL_TOT_DEBITOS_DIFAL += itemNota.vICMSUFRemet;
                                registroE300.ApuracaoICMSDifAliquota.VL_TOT_CREDITOS_DIFAL += itemNota.vICMSUFRemet;
                                registroE300.ApuracaoICMSDifAliquota.VL_TOT_CRED_FCP += itemNota.vFCPUFDest;
                            }
                        }
                    }

                    // The prior-period balances are reset to zero on every item, so the balances
                    // below start from the current period only.
                    registroE300.ApuracaoICMSDifAliquota.VL_SLD_CRED_ANT_DIFAL = 0;
                    registroE300_UFEmitente.ApuracaoICMSDifAliquota.VL_SLD_CRED_ANT_DIFAL = 0;
                    registroE300.ApuracaoICMSDifAliquota.VL_SLD_CRED_ANT_FCP = 0;

                    // Substring(2, 2) reads the two characters after the UF in the E311 code. With
                    // a two-letter UF the code built above yields "22". So among the code checks
                    // here and below, only the one adding to the emitter's VL_OUT_CRED_DIFAL takes
                    // effect.
                    if ((registroE311.COD_AJ_APUR.Substring(2, 2) == "20") || (registroE311.COD_AJ_APUR.Substring(2, 2) == "21"))
                        registroE300.ApuracaoICMSDifAliquota.VL_OUT_DEB_DIFAL += itemNota.vICMSUFRemet;

                    if ((registroE311.COD_AJ_APUR.Substring(2, 2) == "30") || (registroE311.COD_AJ_APUR.Substring(2, 2) == "31"))
                        registroE300.ApuracaoICMSDifAliquota.VL_OUT_DEB_FCP += itemNota.vICMSUFRemet;

                    if ((registroE311.COD_AJ_APUR.Substring(2, 2) == "22") || (registroE311.COD_AJ_APUR.Substring(2, 2) == "23"))
                        registroE300_UFEmitente.ApuracaoICMSDifAliquota.VL_OUT_CRED_DIFAL += itemNota.vICMSUFRemet;

                    if ((registroE311.COD_AJ_APUR.Substring(2, 2) == "32") || (registroE311.COD_AJ_APUR.Substring(2, 2) == "33"))
                        registroE300_UFEmitente.ApuracaoICMSDifAliquota.VL_OUT_CRED_FCP += itemNota.vICMSUFRemet;

                    decimal VL_SLD_DEV_ANT_DIFAL;
                    // The debit balance nets debits and FCP debits against credits, and the
                    // threshold switch drops the FCP terms. Debits 30 against credits 10 give 20;
                    // a negative result leaves the previous value.
                    VL_SLD_DEV_ANT_DIFAL = (registroE300.ApuracaoICMSDifAliquota.VL_TOT_DEBITOS_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_OUT_DEB_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_TOT_DEB_FCP) - (registroE300.ApuracaoICMSDifAliquota.VL_SLD_CRED_ANT_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_TOT_CREDITOS_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_OUT_CRED_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_TOT_CRED_FCP);
                    if (VersaoLayout517) VL_SLD_DEV_ANT_DIFAL = (registroE300.ApuracaoICMSDifAliquota.VL_TOT_DEBITOS_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_OUT_DEB_DIFAL) - (registroE300.ApuracaoICMSDifAliquota.VL_SLD_CRED_ANT_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_TOT_CREDITOS_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_OUT_CRED_DIFAL);
                    if (VL_SLD_DEV_ANT_DIFAL >= 0) registroE300.ApuracaoICMSDifAliquota.VL_SLD_DEV_ANT_DIFAL = VL_SLD_DEV_ANT_DIFAL;

                    decimal VL_SLD_DEV_ANT_FCP;
                    VL_SLD_DEV_ANT_FCP = (registroE300.ApuracaoICMSDifAliquota.VL_TOT_DEB_FCP + registroE300.ApuracaoICMSDifAliquota.VL_OUT_DEB_FCP) - (registroE300.ApuracaoICMSDifAliquota.VL_SLD_CRED_ANT_FCP + registroE300.ApuracaoICMSDifAliquota.VL_TOT_CRED_FCP + registroE300.ApuracaoICMSDifAliquota.VL_OUT_CRED_FCP);
                    if (VL_SLD_DEV_ANT_FCP >= 0) registroE300.ApuracaoICMSDifAliquota.VL_SLD_DEV_ANT_FCP = VL_SLD_DEV_ANT_FCP;

                    if (registroE311.COD_AJ_APUR.Substring(2, 2) == "24")
                        registroE300_UFEmitente.ApuracaoICMSDifAliquota.VL_DEDUCOES_DIFAL += itemNota.vICMSUFRemet;

                    if (registroE311.COD_AJ_APUR.Substring(2, 2) == "34")
                        registroE300_UFEmitente.ApuracaoICMSDifAliquota.VL_DEDUCOES_FCP += itemNota.vICMSUFRemet;

                    decimal VL_RECOL_DIFAL;
                    // The amount to pay is the debit balance minus deductions, stored only when
                    // not negative.
                    VL_RECOL_DIFAL = registroE300.ApuracaoICMSDifAliquota.VL_SLD_DEV_ANT_DIFAL - registroE300.ApuracaoICMSDifAliquota.VL_DEDUCOES_DIFAL;
                    if (VL_RECOL_DIFAL >= 0) registroE300.ApuracaoICMSDifAliquota.VL_RECOL_DIFAL = VL_RECOL_DIFAL;

                    decimal VL_RECOL_FCP;
                    VL_RECOL_FCP = registroE300.ApuracaoICMSDifAliquota.VL_SLD_DEV_ANT_FCP - registroE300.ApuracaoICMSDifAliquota.VL_DEDUCOES_FCP;
                    if (VL_RECOL_FCP >= 0) registroE300.ApuracaoICMSDifAliquota.VL_RECOL_FCP = VL_RECOL_FCP;

                    decimal VL_SLD_CRED_TRANSPORTAR_DIFAL;

                    // The credit to carry mirrors the debit balance. As each is stored only when
                    // non-negative, for a non-zero net at most one of the two changes per item.
                    VL_SLD_CRED_TRANSPORTAR_DIFAL = (registroE300.ApuracaoICMSDifAliquota.VL_SLD_CRED_ANT_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_TOT_CREDITOS_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_OUT_CRED_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_TOT_CRED_FCP) - (registroE300.ApuracaoICMSDifAliquota.VL_TOT_DEBITOS_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_OUT_DEB_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_TOT_DEB_FCP);
                    if (VersaoLayout517) VL_SLD_CRED_TRANSPORTAR_DIFAL = (registroE300.ApuracaoICMSDifAliquota.VL_SLD_CRED_ANT_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_TOT_CREDITOS_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_OUT_CRED_DIFAL) - (registroE300.ApuracaoICMSDifAliquota.VL_TOT_DEBITOS_DIFAL + registroE300.ApuracaoICMSDifAliquota.VL_OUT_DEB_DIFAL);
                    if (VL_SLD_CRED_TRANSPORTAR_DIFAL >= 0) registroE300.ApuracaoICMSDifAliquota.VL_SLD_CRED_TRANSPORTAR_DIFAL = VL_SLD_CRED_TRANSPORTAR_DIFAL;

                    decimal VL_SLD_CRED_TRANSPORTAR_FCP;
                    VL_SLD_CRED_TRANSPORTAR_FCP = (registroE300.ApuracaoICMSDifAliquota.VL_SLD_CRED_ANT_FCP + registroE300.ApuracaoICMSDifAliquota.VL_TOT_CRED_FCP + registroE300.ApuracaoICMSDifAliquota.VL_OUT_CRED_FCP) - (registroE300.ApuracaoICMSDifAliquota.VL_TOT_DEB_FCP + registroE300.ApuracaoICMSDifAliquota.VL_OUT_DEB_FCP);
                    if (VL_SLD_CRED_TRANSPORTAR_FCP >= 0) registroE300.ApuracaoICMSDifAliquota.VL_SLD_CRED_TRANSPORTAR_FCP = VL_SLD_CRED_TRANSPORTAR_FCP;

                    if (registroE311.COD_AJ_APUR.Substring(2, 2) == "25")
                        registroE300.ApuracaoICMSDifAliquota.DEB_ESP_DIFAL += itemNota.vICMSUFRemet;

                    if (registroE311.COD_AJ_APUR.Substring(2, 2) == "35")
                        registroE300.ApuracaoICMSDifAliquota.DEB_ESP_FCP += itemNota.vICMSUFRemet;

                    // E316 obligations are built only for participants in another UF, and in that
                    // case the emitter's E300 is marked as moved.
                    if (nota.UFParticipante != emitente.UF)
                    {
                        registroE300_UFEmitente.ApuracaoICMSDifAliquota.IND_MOV_FCP_DIFAL = 1;

                        RegistroE316 e31603 = new RegistroE316();
                        RegistroE316 e31606 = new RegistroE316();
                        bool adicionarE316 = false;

                        // On the first item of this note with a positive vICMSUFDest, a new pair
                        // is prepared and appended below. Earlier items with zero leave the flag
                        // set, and their pair is dropped.
                        if (primeiraPassagemE300)
                        {
                            if (itemNota.vICMSUFDest > 0)
                            {
                                primeiraPassagemE300 = false;
                                adicionarE316 = true;
                                if (registroE300.ApuracaoICMSDifAliquota.ObrigacoesICMSRecolhidoRecolher != null)
                                    posRegistroAux = registroE300.ApuracaoICMSDifAliquota.ObrigacoesICMSRecolhidoRecolher.Count - 1;
                            }
                        }
                        else
                        {
                            // Later items of the same note reopen the last two entries, which are
                            // the pair this note appended, and add into them. If no list exists
                            // yet, the amounts go into a pair that is never stored.
                            if (registroE300.ApuracaoICMSDifAliquota.ObrigacoesICMSRecolhidoRecolher != null)
                            {
                                posRegistroAux = registroE300.ApuracaoICMSDifAliquota.ObrigacoesICMSRecolhidoRecolher.Count - 1;
                                e31603 = (RegistroE316)registroE300.ApuracaoICMSDifAliquota.ObrigacoesICMSRecolhidoRecolher[posRegistroAux - 1];
                                e31606 = (RegistroE316)registroE300.ApuracaoICMSDifAliquota.ObrigacoesICMSRecolhidoRecolher[posRegistroAux];
                            }
                        }

                        // The record coded "003" sums the destination ICMS, and the one coded
                        // "006" sums the destination FCP.
                        e31603.COD_OR = "003";
                        e31606.COD_OR = "006";

                        e31603.VL_OR += itemNota.vICMSUFDest;
                        e31606.VL_OR += itemNota.vFCPUFDest;


                        // The digits are literal, so the due day is the 30th of DataFinal's month,
                        // or the 28th when that month is "02".
                        if (dadosArquivo.DataFinal.ToString("MM") != "02")
                            e31603.DT_VCTO = Convert.ToDateTime(dadosArquivo.DataFinal.ToString("30/MM/yyyy"));
                        else
                            e31603.DT_VCTO = Convert.ToDateTime(dadosArquivo.DataFinal.ToString("28/MM/yyyy"));

                        e31606.DT_VCTO = e31603.DT_VCTO;
                        e31603.COD_REC = "100102";
                        e31606.COD_REC = "100129";
                        e31603.MES_REF = dadosArquivo.DataFinal.ToString("MMyyyy");
                        e31606.MES_REF = dadosArquivo.DataFinal.ToString("MMyyyy");

                        if (adicionarE316)
                        {
                            if (registroE300.ApuracaoICMSDifAliquota.ObrigacoesICMSRecolhidoRecolher == null)
                                registroE300.ApuracaoICMSDifAliquota.ObrigacoesICMSRecolhidoRecolher = new ArrayList();

                            registroE300.ApuracaoICMSDifAliquota.ObrigacoesICMSRecolhidoRecolher.Add(e31603);
                            registroE300.ApuracaoICMSDifAliquota.ObrigacoesICMSRecolhidoRecolher.Add(e31606);
                        }
                    }

                    // The emitter's E300 is appended only when it was created in this pass.
                    if (adicionarRegistroNoFinal)
                        registrosE300.Add(registroE300_UFEmitente);

                    // A new participant E300 is appended only when the C101 check above marked it
                    // as moved. Otherwise it, and anything added to it, is discarded.
                    if (!existeUF && (registroE300.ApuracaoICMSDifAliquota.IND_MOV_FCP_DIFAL == 1))
                        registrosE300.Add(registroE300);
                    #endregion
                }
                #endregion
            }
            // The C100 is appended for every note that passed the profile check at the top,
            // whatever its situation or model.
            registrosC100.Add(registroC100);
        }
    }
}
