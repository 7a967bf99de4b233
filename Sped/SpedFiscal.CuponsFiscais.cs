/*
 * Builds the in-memory register tree of the fiscal file from objects the caller supplies:
 * complementary-information and observation codes (0450/0460), ECF Z-reductions and their coupons
 * (C400 down to C490), and transport and telecommunication documents (D100/D190, D500/D590). The
 * methods share the partial class's lists and the lazily created E100, E110 and E116 records, and
 * the coupon and service methods add ICMS debits or credits to E110. InserirReducoesZ must run
 * before InserirCuponsFiscais for the same ECF serial and date, because a coupon is only attached
 * to an existing C405 and is otherwise dropped. Products, units, participants and accounts are
 * passed on to InserirProdutoServico, InserirUnidadeMedida, InserirParticipante and
 * InserirPContaContabil.
 */
using System;
using System.Collections;

namespace Sped
{
    public partial class SpedFiscal
    {
        #region Métodos Públicos

        /// <summary>
        /// Returns the COD_INF of an existing 0450 whose trimmed text equals the trimmed argument,
        /// or appends a new 0450 numbered one above the highest code seen and returns that code;
        /// the text comparison is case-sensitive.
        /// </summary>
        public string AdicionaInfComplementar(string texto)
        {
            // Highest numeric code seen so far; with an empty list it stays 0, so the first code
            // handed out is "1".
            int codInf = 0;

            // Procuro algum antes registrado
            foreach (Registro0450 reg in registros0450)
            {
                // Every COD_INF must parse as an integer, which holds for codes this method
                // creates; a non-numeric code makes Convert.ToInt32 throw.
                int cod = Convert.ToInt32(reg.COD_INF);
                // Running maximum, for example codes "1" and "3" leave 3 here, so a new entry gets
                // "4" even though "2" is unused.
                if (codInf < cod) codInf = cod;

                // A match returns at once; the maximum is only needed when no match exists, and
                // then the loop has already visited every entry.
                if (reg.TXT.Trim() == texto.Trim())
                {
                    return cod.ToString();
                }
            }

            // não encontrou então irá inserir um novo
            Registro0450 r = new Registro0450();
            // Built from the maximum, not from the list count, so codes stay unique even when they
            // are not contiguous.
            r.COD_INF = (codInf + 1).ToString();
            r.TXT = texto.Trim();
            registros0450.Add(r);

            return r.COD_INF;
        }

        /// <summary>
        /// Unlike AdicionaInfComplementar, this never looks for an existing entry: each call
        /// appends a new 0460, even with a code or text already present, and returns the trimmed
        /// code.
        /// </summary>
        public string AdicionaObsLancamFiscal(string codigo, string texto)
        {
            Registro0460 r = new Registro0460();
            r.COD_OBS = codigo.Trim();
            r.TXT = texto.Trim();
            registros0460.Add(r);
            return r.COD_OBS;
        }

        /// <summary>
        /// Registra as Redução Z informadas
        /// </summary>
        public void InserirReducoesZ(ReducaoZ reducaoz)
        {
            // This new C400 and its empty list are only kept when no C400 for the serial exists;
            // otherwise r400 is replaced by the existing one below.
            RegistroC400 r400 = new RegistroC400();
            r400.ReducoesZ = new ArrayList();

            bool encontrou = false;

            foreach (RegistroC400 r in registrosC400)
            {
                // The ECF is identified by its trimmed serial number alone, so all reductions of
                // one device share a single C400.
                if (reducaoz.NumeroSerie.Trim() == r.ECF_FAB.Trim())
                {
                    r400 = r;
                    encontrou = true;
                    break;
                }
            }

            // The model, serial and cash-register number are copied only when the C400 is created;
            // later reductions of the same serial do not update them.
            if (!encontrou)
            {
                // Fixed model code for every C400 created here; InserirCuponsFiscais uses the same
                // value for C460.
                r400.COD_MOD = "2D";
                r400.ECF_MOD = reducaoz.ModeloECF;
                r400.ECF_FAB = reducaoz.NumeroSerie;
                r400.ECF_CX = reducaoz.NumeroCaixa;
                registrosC400.Add(r400);
            }


            //  OBS:    Na adição tudo na mesma data com os mesmos dados informado pela redução
            encontrou = false;
            // A Z-reduction is identified by its CRZ within its C400; a repeat call with a CRZ
            // already present changes nothing, and its totalizers are not merged.
            RegistroC405 r405 = new RegistroC405();
            foreach (RegistroC405 r in r400.ReducoesZ)
            {
                if (r.CRZ == reducaoz.CRZ)
                {
                    r405 = r;
                    encontrou = true;
                    break;
                }
            }

            if (!encontrou)
            {
                // The header fields come from the first call for this CRZ only.
                r405.DT_DOC = reducaoz.DataDocumento;
                r405.CRO = reducaoz.CRO;
                r405.CRZ = reducaoz.CRZ;
                r405.NUM_COO_FIN = reducaoz.COOReducao;
                r405.GT_FIN = reducaoz.GranteTotal;
                r405.VL_BRT = reducaoz.VendaBruta;

                // The PIS/COFINS summary, daily movement, documents and totalizer lists are
                // created empty here and are filled later by InserirCuponsFiscais, which assumes
                // they are not null.
                r405.InformacoesPISCOFINS = new RegistroC410();
                r405.MovimentoDiario = new ArrayList();
                r405.DocumentosFiscais = new ArrayList();
                r405.Totalizadores = new ArrayList();

                // Turns the reduction's partial totalizers into C420 entries, merging the
                // cancellation codes and leaving out some others.
                foreach (ReducaoZ.Totalizador tot in reducaoz.Totalizadores)
                {
                    bool adicionado = false;

                    // CAN-S and CAN-T are case-insensitively folded into a single Can-T entry; for
                    // example CAN-S 10 then CAN-T 5 gives one C420 "Can-T" with 15.
                    if (tot.CodigoTotalizadorParcial.ToUpper().Trim() == "CAN-S" || tot.CodigoTotalizadorParcial.ToUpper().Trim() == "CAN-T")
                    {
                        bool incluiu = false;

                        // Caso tenha o totalizador Can-T
                        foreach (RegistroC420 t in r405.Totalizadores)
                        {
                            // The Can-T entry created by the block below is found again here
                            // because the comparison upper-cases it.
                            if (t.COD_TOT_PAR.ToUpper().Trim() == "CAN-T")
                            {// caso tenha acconta o valor
                                // The value is merged into the existing Can-T entry and adicionado
                                // stops a second C420 from being created for it.
                                t.VLR_ACUM_TOT += tot.ValorTotalizador;
                                incluiu = true;
                                adicionado = true;
                                break;
                            }
                        }

                        // When no Can-T entry exists yet, the caller's totalizer object itself is
                        // renamed, so a CAN-S then passes the CAN-S test below and becomes the new
                        // Can-T entry.
                        if (!incluiu) tot.CodigoTotalizadorParcial = "Can-T";
                    }

                    // AT, AS and OPNF never get a C420 (these three compare case-sensitively), and
                    // neither does an already merged cancellation.
                    if (!adicionado && tot.CodigoTotalizadorParcial.Trim() != "AT" &&
                        tot.CodigoTotalizadorParcial.Trim() != "AS" && tot.CodigoTotalizadorParcial.ToUpper().Trim() != "CAN-S" && tot.CodigoTotalizadorParcial.Trim() != "OPNF")
                    {
                        RegistroC420 r420 = new RegistroC420();
                        r420.COD_TOT_PAR = tot.CodigoTotalizadorParcial;
                        r420.VLR_ACUM_TOT = tot.ValorTotalizador;
                        r420.NR_TOT = tot.NumeroTotalizador;
                        r420.DESCR_NR_TOT = tot.DescricaoTotalizador;
                        // The C425 item summary starts empty and is filled per item by
                        // InserirCuponsFiscais for profile B.
                        r420.ResumoItens = new ArrayList();

                        r405.Totalizadores.Add(r420);
                    }
                }

                // The C405 is attached only after all its totalizers are built, and only when the
                // CRZ was new.
                r400.ReducoesZ.Add(r405);
            }


        }

        /// <summary>
        /// Registra os cupons informados no arquivo
        /// </summary>
        public void InserirCuponsFiscais(CupomFiscal cupom)
        {
            // Attaches one coupon as a C460 with C470 items under the matching ECF and day,
            // updating the C410, C420/C425 and C490 summaries and the E110 totals on the way.
            foreach (RegistroC400 r400 in registrosC400)
            {
                // The serial is compared exactly, without the trimming InserirReducoesZ uses, so
                // the coupon's serial must match the stored ECF_FAB character for character.
                if (r400.ECF_FAB == cupom.NumeroSerie)
                {
                    // Only the first C405 with the coupon's calendar day is used; with no such
                    // reduction the coupon is silently dropped.
                    foreach (RegistroC405 r405 in r400.ReducoesZ)
                    {
                        // Formatting both dates as ddMMyyyy compares the day only and ignores the
                        // time of day.
                        if (r405.DT_DOC.ToString("ddMMyyyy") == cupom.DataDocumento.ToString("ddMMyyyy"))
                        {
                            RegistroC460 r460 = new RegistroC460();
                            r460.COD_MOD = "2D";
                            r460.COD_SIT = cupom.SituacaoDocumento;

                            //  Registro 3.4.2  -   Item 9: Se o documento estiver cancelado e não registrar os itens, registrar o codigo do totalizador parcial como "Can-T"
                            if (cupom.SituacaoDocumento == 2 && cupom.ValorDocumento == 0)
                            {
                                bool encontrou = false;
                                foreach (RegistroC420 r in r405.Totalizadores)
                                {
                                    if (r.COD_TOT_PAR.ToUpper().Trim() == "CAN-T")
                                    {
                                        // caso já tenha ele não insere novamente
                                        encontrou = true;
                                        break;
                                    }
                                }

                                if (!encontrou)
                                {
                                    // caso não tenha o totalizador Can-T insere ele com valor zerado
                                    RegistroC420 r = new RegistroC420();
                                    r.COD_TOT_PAR = "Can-T";
                                    r.VLR_ACUM_TOT = 0;
                                    r.NR_TOT = 99;
                                    r.DESCR_NR_TOT = string.Empty;
                                    r.ResumoItens = new ArrayList();
                                    r405.Totalizadores.Add(r);
                                }
                            }

                            // Header fields of the C460; VL_PIS and VL_COFINS are not set here but
                            // summed from the items below.
                            r460.NUM_DOC = cupom.COOCupom;
                            r460.DT_DOC = cupom.DataDocumento;
                            r460.VL_DOC = cupom.ValorDocumento;
                            r460.CPF_CNPJ = cupom.CPFCNPJAdquirente;
                            r460.NOM_ADQ = cupom.NomeAdquirente;
                            r460.DocumentosFiscaisItens = new ArrayList();

                            // A coupon with no items still gets its C460 below, but then adds no
                            // totals and does not create the E100/E110 records.
                            foreach (CupomFiscal.ItemCupom item in cupom.ItensCupom)
                            {
                                // The item is registered as a product only when the situation is
                                // below 2 or above 4 and the profile is not C; the C470 itself is
                                // always created.
                                if ((cupom.SituacaoDocumento < 2 || cupom.SituacaoDocumento > 4) &&
                                    dadosArquivo.Perfil != "C")
                                {
                                    // Guarda a informação do item em questão
                                    ProdutoServico ps = new ProdutoServico();
                                    ps.CodigoItem = item.CodigoItem;
                                    ps.Descricao = item.DescricaoItem;
                                    ps.CodigoBarras = item.CodigoBarras;
                                    // The product uses the inventory unit, while the C470 and C425
                                    // below use the unit printed on the coupon.
                                    ps.UnidadeMedida = item.UnidadeMedidaSiglaInventario;
                                    ps.UnidadeMedidaDescricao = item.UnidadeMedidaDescricaoInventario;
                                    ps.TipoItem = item.TipoItem;
                                    ps.NCM = item.NCM;
                                    ps.CodigoServico = item.CodigoServico;
                                    ps.AliquotaICMS = item.AliquotaICMS;
                                    ps.CEST = item.CEST;

                                    InserirProdutoServico(ps);
                                }

                                RegistroC470 r470 = new RegistroC470();
                                r470.COD_ITEM = item.CodigoItem;
                                r470.QTD = item.Quantidade;
                                r470.UNID = item.UnidadeMedidaSigla;

                                // The inventory unit is registered for every profile except C,
                                // regardless of the document situation.
                                if (dadosArquivo.Perfil != "C")
                                {
                                    UnidadeMedida um = new UnidadeMedida();
                                    um.Unidade = item.UnidadeMedidaSiglaInventario;
                                    um.Descricao = item.UnidadeMedidaDescricaoInventario;
                                    InserirUnidadeMedida(um);
                                }

                                r470.VL_ITEM = item.ValorItem;
                                r470.CST_ICMS = item.CSTICMS;
                                // The CFOP is written as four digits, with leading zeros for
                                // values below 1000.
                                r470.CFOP = item.CFOP.ToString("0000");
                                r470.AQLIQ_ICMS = item.AliquotaICMS;
                                r470.VL_PIS = item.ValorPIS;
                                r470.VL_COFINS = item.ValorCOFINS;

                                // Only profile B keeps the per-totalizer item summary, and
                                // cancellation and discount items (CAN-T, CAN-S, DT, DS) are left
                                // out of it.
                                if (item.CodigoTotalizadorParcial.ToUpper().Trim() != "CAN-T" &&
                                    item.CodigoTotalizadorParcial.ToUpper().Trim() != "CAN-S" &&
                                    item.CodigoTotalizadorParcial.ToUpper().Trim() != "DT" &&
                                    item.CodigoTotalizadorParcial.ToUpper().Trim() != "DS" && dadosArquivo.Perfil == "B")
                                {
                                    foreach (RegistroC420 r in r405.Totalizadores)
                                    {
                                        // The item joins the C420 whose code equals its own
                                        // exactly (case-sensitive, untrimmed); if none does, the
                                        // item is not summarised.
                                        if (r.COD_TOT_PAR == item.CodigoTotalizadorParcial)
                                        {
                                            bool encontrou = false;
                                            foreach (RegistroC425 n in r.ResumoItens)
                                            {
                                                // Items are merged by COD_ITEM within the totalizer,
                                                // summing quantity, value, PIS and COFINS; the unit
                                                // recorded is that of the first occurrence.
                                                if (n.COD_ITEM == item.CodigoItem)
                                                {
                                                    encontrou = true;
                                                    n.QTD += item.Quantidade;
                                                    n.VL_ITEM += item.ValorItem;
                                                    n.VL_PIS += item.ValorPIS;
                                                    n.VL_COFINS += item.ValorCOFINS;
                                                    break;
                                                }
                                            }

                                            if (!encontrou)
                                            {
                                                RegistroC425 n = new RegistroC425();
                                                n.COD_ITEM = item.CodigoItem;
                                                n.QTD = item.Quantidade;
                                                n.VL_ITEM = item.ValorItem;
                                                n.VL_PIS = item.ValorPIS;
                                                n.VL_COFINS = item.ValorCOFINS;
                                                n.UNID = item.UnidadeMedidaSigla;
                                                r.ResumoItens.Add(n);
                                            }

                                            break;
                                        }
                                    }
                                }


                                // PIS and COFINS are summed into both the C460 and the reduction's
                                // C410 for every item, cancelled documents included.
                                r460.VL_PIS += item.ValorPIS;
                                r405.InformacoesPISCOFINS.VL_PIS += item.ValorPIS;
                                r460.VL_COFINS += item.ValorCOFINS;
                                r405.InformacoesPISCOFINS.VL_COFINS += item.ValorCOFINS;

                                bool encontrouCSTCFOPAliq = false;
                                // Keeps the last two digits of the three-digit CST, for example
                                // CST 160 gives "160", then "60", then 60; used to exclude the
                                // codes 30, 40, 41, 50 and 60 from the ICMS base.
                                int csticms = Convert.ToInt32(r470.CST_ICMS.ToString("000").Substring(1, 2));
                                // Change in the ICMS debit caused by this item; it stays 0 when
                                // the block below is skipped.
                                decimal debitosICMS = 0;

                                // Somente quando não for uma reducao de uma nota de entrada cancelada ou uma nota com o objetivo de devolução
                                if (cupom.SituacaoDocumento < 2)
                                {
                                    foreach (RegistroC490 c in r405.MovimentoDiario)
                                    {
                                        // C490 entries are grouped by CST, four-digit CFOP and
                                        // rate; since a new one is only added when none matches,
                                        // at most one entry can match.
                                        if (c.CST_ICMS == item.CSTICMS && c.CFOP == item.CFOP.ToString("0000") && c.ALIQ_ICMS == item.AliquotaICMS)
                                        {
                                            c.VL_OPR += item.ValorItem;
                                            // Only profile A grows the ICMS base, and only for
                                            // CSTs outside the excluded list; in other profiles
                                            // the base is never raised here, so the ICMS computed
                                            // from it does not grow.
                                            if (dadosArquivo.Perfil == "A" && csticms != 30 && csticms != 40 && csticms != 41 && csticms != 50 && csticms != 60)
                                                c.VL_BC_ICMS += item.ValorItem;
                                            // The ICMS is recomputed from the whole accumulated
                                            // base and only the difference is counted, for example
                                            // base 100 at 18 gives 18, adding 50 gives 150 and 27,
                                            // so debitosICMS becomes 9.
                                            debitosICMS -= c.VL_ICMS;
                                            c.VL_ICMS = (c.VL_BC_ICMS * c.ALIQ_ICMS) / 100;
                                            c.COD_OBS = "";

                                            debitosICMS += c.VL_ICMS;

                                            encontrouCSTCFOPAliq = true;
                                        }

                                    }

                                    // First item with this CST, CFOP and rate; the whole computed
                                    // ICMS counts as the debit.
                                    if (!encontrouCSTCFOPAliq)
                                    {
                                        RegistroC490 c = new RegistroC490();
                                        c.CST_ICMS = item.CSTICMS;
                                        c.CFOP = item.CFOP.ToString("0000");
                                        c.ALIQ_ICMS = item.AliquotaICMS; ;
                                        c.VL_OPR = item.ValorItem;
                                        if (dadosArquivo.Perfil == "A" && csticms != 30 && csticms != 40 && csticms != 41 && csticms != 50 && csticms != 60)
                                            c.VL_BC_ICMS = item.ValorItem;
                                        c.VL_ICMS = (c.VL_BC_ICMS * c.ALIQ_ICMS) / 100;
                                        c.COD_OBS = "";
                                        debitosICMS += c.VL_ICMS;
                                        r405.MovimentoDiario.Add(c);
                                    }
                                }
                                r460.DocumentosFiscaisItens.Add(r470);


                                // The E100 period and E110 records are created on first use with
                                // the file's period dates, so the first item of any coupon or
                                // service document creates them.
                                if (registroE100 == null)
                                {
                                    registroE100 = new RegistroE100();
                                    registroE100.DT_INI = dadosArquivo.DataInicial;
                                    registroE100.DT_FIN = dadosArquivo.DataFinal;
                                }

                                if (registroE110 == null) registroE110 = new RegistroE110();
                                if (registroE110.ObrigacoesICMS == null) registroE110.ObrigacoesICMS = new RegistroE116();

                                if (registrosE200 == null) registrosE200 = new ArrayList();

                                // Adds this item's ICMS change to the period's total debits.
                                registroE110.VL_TOT_DEBITOS += debitosICMS;

                                registroE110.ObrigacoesICMS.COD_OR = "000";
                                // The due date is the month after DataFinal with the day fixed to
                                // 10; the string is parsed back with the current culture, so the
                                // 10 is read as the day only where that culture puts the day
                                // first.
                                registroE110.ObrigacoesICMS.DT_VCTO = Convert.ToDateTime(dadosArquivo.DataFinal.AddMonths(1).ToString("10/MM/yyyy"));
                                registroE110.ObrigacoesICMS.COD_REC = dadosArquivo.CodigoReceita;
                                registroE110.ObrigacoesICMS.NUM_PROC = string.Empty;
                                registroE110.ObrigacoesICMS.IND_PROC = string.Empty;
                                registroE110.ObrigacoesICMS.PROC = string.Empty;
                                registroE110.ObrigacoesICMS.TXT_COMPL = string.Empty;
                                // Reference month of the obligation as MMyyyy of the file's end
                                // date; every call writes the same E116 fields again.
                                registroE110.ObrigacoesICMS.MES_REF = dadosArquivo.DataFinal.ToString("MMyyyy");
                            }
                            // Added after its items, even when the coupon had none; break stops
                            // after the first matching reduction.
                            r405.DocumentosFiscais.Add(r460);
                            break;
                        }
                    }
                    // Stops after the first C400 with the serial, whether or not a reduction of
                    // that day was found.
                    break;
                }
            }
        }

        /// <summary>
        /// Turns one transport document into a D100 with a single D190 analytic entry, registers
        /// its participant and account, and adds its ICMS to the E110 totals.
        /// </summary>
        public void InserirServicosTransporte(ServicoTransporte servicoTransporte)
        {
            RegistroD100 d100 = new RegistroD100();
            d100.IND_EMIT = servicoTransporte.indicadorEmitente;
            d100.IND_OPER = servicoTransporte.indicadorOperacao;
            // The participant code is the participant id as text, the same id handed to
            // InserirParticipante below.
            d100.COD_PART = servicoTransporte.idParticipante.ToString();

            Participante participante = new Participante();
            participante.idParticipante = servicoTransporte.idParticipante;
            participante.Nome = servicoTransporte.NomeParticipante;
            participante.CodigoPais = servicoTransporte.CodigoPaisParticipante;
            participante.CPFCNPJ = servicoTransporte.CPFCNPJParticipante;
            participante.IE = servicoTransporte.IE;
            participante.CodigoMunicipio = servicoTransporte.CodigoMunicipioParticipante;
            participante.Suframa = servicoTransporte.SuframaParticipante;
            participante.Logradouro = servicoTransporte.LogradouroParticipante;
            participante.NumeroEndereco = servicoTransporte.NumeroEnderecoParticipante;
            participante.Complemento = servicoTransporte.ComplementoParticipante;
            participante.Bairro = servicoTransporte.BairroParticipante;
            InserirParticipante(participante);

            d100.COD_MOD = servicoTransporte.ModeloDocumento;
            // Situation is always 0 here, and no referenced CT-e key or complementary-information
            // code is written.
            d100.COD_SIT = 0;
            d100.SER = servicoTransporte.Serie;
            d100.SUB = servicoTransporte.Sub;
            d100.NUM_DOC = servicoTransporte.NumeroDocumento;
            d100.CHV_CTE = servicoTransporte.ChaveCTe;
            d100.DT_DOC = servicoTransporte.DataEmissao;
            d100.DT_A_P = servicoTransporte.DataAquisicao;
            d100.TP_CTE = servicoTransporte.TipoCTe;
            d100.CHV_CTE_REF = string.Empty;
            d100.VL_DOC = servicoTransporte.ValorDocumento;
            d100.VL_DESC = servicoTransporte.ValorDesconto;
            d100.IND_FRT = servicoTransporte.IndicadorFrete;
            d100.VL_SERV = servicoTransporte.ValorServico;
            d100.VL_BC_ICMS = servicoTransporte.ValorBCICMS;
            d100.VL_ICMS = servicoTransporte.ValorICMS;
            d100.VL_NT = servicoTransporte.ValorNaoTributado;
            d100.COD_INF = string.Empty;
            // PCC must be non-null and have a non-null COD_CTA, since it is trimmed here and
            // passed to InserirPContaContabil.
            d100.COD_CTA = servicoTransporte.PCC.COD_CTA.Trim();
            d100.COD_MUN_ORIG = servicoTransporte.COD_MUN_ORIG;
            d100.COD_MUN_DEST = servicoTransporte.COD_MUN_DEST;

            InserirPContaContabil(servicoTransporte.PCC);

            RegistroD190 d190 = new RegistroD190();
            d190.CST_ICMS = servicoTransporte.CST;
            d190.CFOP = servicoTransporte.CFOP;
            d190.ALIQ_ICMS = servicoTransporte.AliquotaICMS;
            // The analytic entry repeats the document's total value, base and ICMS, with no base
            // reduction, so each D100 has exactly one D190.
            d190.VL_OPR = servicoTransporte.ValorDocumento;
            d190.VL_BC_ICMS = servicoTransporte.ValorBCICMS;
            d190.VL_ICMS = servicoTransporte.ValorICMS;
            d190.VL_RED_BC = 0;
            d190.COD_OBS = string.Empty;
            d100.RegistroAnalitico = new ArrayList();
            d100.RegistroAnalitico.Add(d190);

            d100.COD_MUN_ORIG = servicoTransporte.COD_MUN_ORIG;
            d100.COD_MUN_DEST = servicoTransporte.COD_MUN_DEST;

            // The D100 list is created on first use.
            if (registrosD100 == null) registrosD100 = new ArrayList();
            registrosD100.Add(d100);


            // The same lazy creation of E100, E110, E116 and the E200 list as in
            // InserirCuponsFiscais.
            if (registroE100 == null)
            {
                registroE100 = new RegistroE100();
                registroE100.DT_INI = dadosArquivo.DataInicial;
                registroE100.DT_FIN = dadosArquivo.DataFinal;
            }

            if (registroE110 == null) registroE110 = new RegistroE110();
            if (registroE110.ObrigacoesICMS == null) registroE110.ObrigacoesICMS = new RegistroE116();

            if (registrosE200 == null) registrosE200 = new ArrayList();


            // The ICMS counts as a debit only for operation indicator 0 with CFOP 1605; every
            // other combination adds it to the credits.
            if (d100.IND_OPER == 0 && d190.CFOP == 1605)
                registroE110.VL_TOT_DEBITOS += d190.VL_ICMS;
            else
                registroE110.VL_TOT_CREDITOS += d190.VL_ICMS;
            registroE110.ObrigacoesICMS.COD_OR = "000";
            // DataFinal plus one day with the day then fixed to 10, for example the last day of a
            // month gives the 10th of the next month, while any earlier day gives the 10th of the
            // same month.
            registroE110.ObrigacoesICMS.DT_VCTO = Convert.ToDateTime(dadosArquivo.DataFinal.AddDays(1).ToString("10/MM/yyyy"));
            registroE110.ObrigacoesICMS.COD_REC = dadosArquivo.CodigoReceita;
            registroE110.ObrigacoesICMS.NUM_PROC = string.Empty;
            registroE110.ObrigacoesICMS.IND_PROC = string.Empty;
            registroE110.ObrigacoesICMS.PROC = string.Empty;
            registroE110.ObrigacoesICMS.TXT_COMPL = string.Empty;
            registroE110.ObrigacoesICMS.MES_REF = dadosArquivo.DataFinal.ToString("MMyyyy");
        }

        /// <summary>
        /// Turns one telecommunication document into a D500 with a single D590 analytic entry,
        /// registers its participant and account, and adds its ICMS to the E110 totals.
        /// </summary>
        public void InserirServicosTelecomunicacao(ServicoTelecomunicacao servicoTelecomunicacao)
        {
            RegistroD500 d500 = new RegistroD500();
            d500.IND_EMIT = servicoTelecomunicacao.indicadorEmitente;
            d500.IND_OPER = servicoTelecomunicacao.indicadorOperacao;
            d500.COD_PART = servicoTelecomunicacao.idParticipante.ToString();

            Participante participante = new Participante();
            participante.idParticipante = servicoTelecomunicacao.idParticipante;
            participante.Nome = servicoTelecomunicacao.NomeParticipante;
            participante.CodigoPais = servicoTelecomunicacao.CodigoPaisParticipante;
            participante.CPFCNPJ = servicoTelecomunicacao.CPFCNPJParticipante;
            participante.IE = servicoTelecomunicacao.IE;
            participante.CodigoMunicipio = servicoTelecomunicacao.CodigoMunicipioParticipante;
            participante.Suframa = servicoTelecomunicacao.SuframaParticipante;
            participante.Logradouro = servicoTelecomunicacao.LogradouroParticipante;
            participante.NumeroEndereco = servicoTelecomunicacao.NumeroEnderecoParticipante;
            participante.Complemento = servicoTelecomunicacao.ComplementoParticipante;
            participante.Bairro = servicoTelecomunicacao.BairroParticipante;
            InserirParticipante(participante);

            // Situation is always 0 and no complementary-information code is written.
            d500.COD_MOD = servicoTelecomunicacao.ModeloDocumento;
            d500.COD_SIT = 0;
            d500.SER = servicoTelecomunicacao.Serie;
            d500.SUB = servicoTelecomunicacao.Sub;
            d500.NUM_DOC = servicoTelecomunicacao.NumeroDocumento;
            d500.DT_DOC = servicoTelecomunicacao.DataEmissao;
            d500.DT_A_P = servicoTelecomunicacao.DataAquisicao;
            d500.VL_DOC = servicoTelecomunicacao.ValorDocumento;
            d500.VL_DESC = servicoTelecomunicacao.ValorDesconto;
            d500.VL_SERV = servicoTelecomunicacao.ValorServico;
            d500.VL_SERV_NT = servicoTelecomunicacao.ValorServicoNaoTributado;
            d500.VL_TERC = servicoTelecomunicacao.ValorTerceiros;
            d500.VL_DA = servicoTelecomunicacao.ValorOutrasDespesas;
            d500.VL_BC_ICMS = servicoTelecomunicacao.ValorBCICMS;
            d500.VL_ICMS = servicoTelecomunicacao.ValorICMS;
            d500.COD_INF = string.Empty;
            // PCC must be non-null with a non-null COD_CTA, as in the transport method.
            d500.COD_CTA = servicoTelecomunicacao.PCC.COD_CTA.Trim();
            d500.VL_PIS = servicoTelecomunicacao.ValorPIS;
            d500.VL_COFINS = servicoTelecomunicacao.ValorCOFINS;
            d500.TP_ASSINANTE = servicoTelecomunicacao.TipoAssinante;

            InserirPContaContabil(servicoTelecomunicacao.PCC);

            RegistroD590 d590 = new RegistroD590();
            d590.CST_ICMS = servicoTelecomunicacao.CST;
            d590.CFOP = servicoTelecomunicacao.CFOP;
            d590.ALIQ_ICMS = servicoTelecomunicacao.AliquotaICMS;
            // The analytic entry repeats the document's value, base and ICMS, plus the ICMS base
            // and value for other states, with no base reduction.
            d590.VL_OPR = servicoTelecomunicacao.ValorDocumento;
            d590.VL_BC_ICMS = servicoTelecomunicacao.ValorBCICMS;
            d590.VL_ICMS = servicoTelecomunicacao.ValorICMS;
            d590.VL_BC_ICMS_UF = servicoTelecomunicacao.ValorBCICMSOutrasUF;
            d590.VL_ICMS_UF = servicoTelecomunicacao.ValorICMSOutrasUF;
            d590.VL_RED_BC = 0;
            d590.COD_OBS = string.Empty;
            d500.RegistroAnalitico = new ArrayList();
            d500.RegistroAnalitico.Add(d590);

            // The D500 list is created on first use.
            if (registrosD500 == null) registrosD500 = new ArrayList();
            registrosD500.Add(d500);


            if (registroE100 == null)
            {
                registroE100 = new RegistroE100();
                registroE100.DT_INI = dadosArquivo.DataInicial;
                registroE100.DT_FIN = dadosArquivo.DataFinal;
            }

            if (registroE110 == null) registroE110 = new RegistroE110();
            if (registroE110.ObrigacoesICMS == null) registroE110.ObrigacoesICMS = new RegistroE116();

            if (registrosE200 == null) registrosE200 = new ArrayList();

            // As for transport: operation 0 with CFOP 1605 goes to debits, everything else to
            // credits.
            if (d500.IND_OPER == 0 && d590.CFOP == 1605)
                registroE110.VL_TOT_DEBITOS += d590.VL_ICMS;
            else
                registroE110.VL_TOT_CREDITOS += d590.VL_ICMS;
            registroE110.ObrigacoesICMS.COD_OR = "000";
            // VL_OR receives whatever VL_ICMS_RECOLHER holds at this call, and a later call writes
            // it again.
            registroE110.ObrigacoesICMS.VL_OR = registroE110.VL_ICMS_RECOLHER;
            // Same due-date rule as the transport method: DataFinal plus one day, with the day
            // fixed to 10.
            registroE110.ObrigacoesICMS.DT_VCTO = Convert.ToDateTime(dadosArquivo.DataFinal.AddDays(1).ToString("10/MM/yyyy"));
            registroE110.ObrigacoesICMS.COD_REC = dadosArquivo.CodigoReceita;
            registroE110.ObrigacoesICMS.NUM_PROC = string.Empty;
            registroE110.ObrigacoesICMS.IND_PROC = string.Empty;
            registroE110.ObrigacoesICMS.PROC = string.Empty;
            registroE110.ObrigacoesICMS.TXT_COMPL = string.Empty;
            registroE110.ObrigacoesICMS.MES_REF = dadosArquivo.DataFinal.ToString("MMyyyy");
        }

        #endregion
    }
}
