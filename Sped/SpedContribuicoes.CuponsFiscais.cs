/*
 * Turns fiscal receipts, utility bills, transport services and telecom services into in-memory
 * records of the SPED contributions file, kept on this SpedContribuicoes instance. The public
 * entry points build document records and attach them under one establishment record: C010 for
 * receipts and bills, D010 for the two service kinds, each created on first use. Along the way,
 * private helpers add each participant, item, unit and account to the shared 0150, 0200, 0190 and
 * 0500 lists, skipping any whose key is already present. The 0190, 0200 and 0500 lists are
 * iterated without null checks, as are dadosArquivo and emitente when read, so they must exist
 * before the first call.
 */
#pragma warning disable IDE1006
namespace Sped
{
    public partial class SpedContribuicoes
    {
        /// <summary>
        /// Folds every non-service item of one receipt into the single consolidated C490 of the
        /// period. Each item is first ensured in the 0200 list, with its unit in 0190. Its amounts
        /// are then added to a C491 PIS line and a C495 COFINS line, creating either line when none
        /// matches. No receipt identity is kept, so passing the same receipt twice doubles its
        /// totals.
        /// </summary>
        public void InserirCuponsFiscais(CupomFiscal cupom)
        {
            if (cupom.SituacaoDocumento != 2) // Ativo, nunca inserir cupons cancelados!!!
            {
                // Creates the single C010 on first use, as notes and bills do, so a period with
                // receipts only still has its establishment.
                if (this.registrosC010.Count < 1)
                    this.registrosC010.Add(new SpedContribuicoes.RegistroC010 { CNPJ = Auxiliar.Converter.toCodigo(this.emitente.CNPJ, 14), IND_ESCRI = 1 });
                // Receipts always attach to the first entry of registrosC010, which is also where
                // InserirContaConsumo attaches utility bills.
                SpedContribuicoes.RegistroC010 c010 = (SpedContribuicoes.RegistroC010)this.registrosC010[0];

                if (c010.SaidaCuponsConsolidado == null) c010.SaidaCuponsConsolidado = new System.Collections.ArrayList();

                // The consolidated record spans the whole file period from dadosArquivo's
                // DataInicial to DataFinal, so every later receipt reuses it. While only this
                // method fills the list, the loop below runs once.
                if (c010.SaidaCuponsConsolidado.Count < 1)
                {
                    // Está inserindo apenas 1 registro C490
                    SpedContribuicoes.RegistroC490 C490 = new SpedContribuicoes.RegistroC490();

                    C490.COD_MOD = "2D";
                    C490.DT_DOC_INI = this.dadosArquivo.DataInicial;
                    C490.DT_DOC_FIN = this.dadosArquivo.DataFinal;
                    C490.OperacoesPISPASEP = new System.Collections.ArrayList();
                    C490.OperacoesCOFINS = new System.Collections.ArrayList();
                    c010.SaidaCuponsConsolidado.Add(C490);
                }

                foreach (SpedContribuicoes.RegistroC490 C490 in ((System.Collections.ArrayList)c010.SaidaCuponsConsolidado))
                {
                    // Items are handled in receipt order. A merged line takes its rates from the
                    // last item merged into it, so the order can change the resulting rate fields.
                    foreach (CupomFiscal.ItemCupom item in cupom.ItensCupom)
                    {
                        if (item.TipoItem != 9) // Nunca inserir serviço nessa tabela
                        {
                            bool bFoundProduto = false;

                            // Linear search over all item records. Its cost grows with the number
                            // of distinct items for every receipt item.
                            foreach (SpedContribuicoes.Registro0200 reg0200 in this.registros0200)
                            {
                                // The stored code is trimmed, so the incoming code is trimmed
                                // too before the lookup.
                                if (reg0200.COD_ITEM == item.CodigoItem.Trim()) 
                                {
                                    bFoundProduto = true;
                                    break; 
                                }
                            }

                            if (!bFoundProduto) // Não encontrou o produto na lista, precisa inserir!
                            {
                                // A new item record stores the code and inventory unit trimmed,
                                // but the description and barcode exactly as the receipt item
                                // gives them.
                                SpedContribuicoes.Registro0200 reg0200 = new SpedContribuicoes.Registro0200();
                                reg0200.COD_ITEM = item.CodigoItem.Trim();
                                reg0200.DESCR_ITEM = item.DescricaoItem;
                                reg0200.COD_BARRA = item.CodigoBarras;
                                reg0200.UNID_INV = item.UnidadeMedidaSiglaInventario.Trim();
                                // Insere a unidade de medida (se já não tiver inserido)
                                bool bFoundUnidadeInventario = false;
                                // Uses the same trimmed matching and description rules as
                                // InserirUnidadeMedida, written inline, without that method's
                                // early return on an empty unit.
                                foreach (SpedContribuicoes.Registro0190 reg0190 in this.registros0190)
                                {
                                    if (reg0190.UNID.Trim() == item.UnidadeMedidaSiglaInventario.Trim()) 
                                    {
                                        bFoundUnidadeInventario = true;
                                        break; 
                                    }
                                }

                                if (!bFoundUnidadeInventario)
                                {
                                    SpedContribuicoes.Registro0190 reg0190 = new SpedContribuicoes.Registro0190();
                                    reg0190.UNID = item.UnidadeMedidaSiglaInventario.Trim();
                                    reg0190.DESCR = item.UnidadeMedidaDescricaoInventario?.Trim() ?? string.Empty;
                                    // A unit whose description equals its symbol is told apart by
                                    // a prefix. Unit "UN" with description "UN" is stored with
                                    // description "U-UN".
                                    if (item.UnidadeMedidaSiglaInventario.Trim() == item.UnidadeMedidaDescricaoInventario?.Trim())
                                        reg0190.DESCR = "U-" + reg0190.DESCR;

                                    this.registros0190.Add(reg0190);
                                }
                                reg0200.TIPO_ITEM = item.TipoItem;
                                reg0200.COD_NCM = item.NCM;
                                // The code is taken from the first two digits of the NCM padded to
                                // eight. NCM 22030000 gives "22030000" and 22, while 2203000 pads
                                // to "02203000" and gives 2.
                                reg0200.COD_GEN = System.Convert.ToInt32(item.NCM.ToString("00000000").Substring(0, 2));
                                reg0200.COD_LST = item.CodigoServico;
                                reg0200.ALIQ_ICMS = item.AliquotaICMS;

                                this.registros0200.Add(reg0200);
                            }


                            bool bFoundPIS = false;

                            // A line matches only when the untrimmed item code, the PIS CST and
                            // the CFOP are all equal. Items that differ in any of the three get
                            // separate C491 lines.
                            foreach (SpedContribuicoes.RegistroC491 c491 in ((System.Collections.ArrayList)C490.OperacoesPISPASEP))
                            {
                                if (c491.COD_ITEM == item.CodigoItem && c491.CST_PIS == item.CSTPIS && c491.CFOP == item.CFOP)
                                {
                                    // Value and base are summed before the rate is resolved. The
                                    // CST branch below may then zero the summed base.
                                    c491.VL_ITEM += item.ValorItem;
                                    c491.VL_BC_PIS += item.ValorBCPIS;

                                    // The rate is resolved again for each merged item and
                                    // overwrites the line's rate. When Incidencia is not 2 and the
                                    // CST is 1, the percentage rate is used. Otherwise a CST whose
                                    // two-digit form appears in the fixed list zeroes rate and
                                    // base, and any other CST also takes the percentage rate. CST
                                    // 6 formats as "06", which is in the list.
                                    if (this.dadosArquivo.Incidencia != 2 && item.CSTPIS == 1)
                                        c491.ALIQ_PIS = item.AliquotaPISPer;
                                    else if ("04,06,07,08,09,51,53,55,56,61,63,65,71,72,73,74".Contains(item.CSTPIS.ToString("00")))
                                    {
                                        // Clears the whole accumulated base of the line, earlier
                                        // items included, not just this item's share.
                                        c491.ALIQ_PIS = System.Decimal.Zero;
                                        c491.VL_BC_PIS = System.Decimal.Zero;
                                    }
                                    else
                                        c491.ALIQ_PIS = item.AliquotaPISPer;

                                    // Quantity is summed while the line carries a positive
                                    // percentage rate or the item a per-unit rate. A line with
                                    // neither never gains quantity, even from items that have one.
                                    c491.QUANT_BC_PIS += (c491.ALIQ_PIS > System.Decimal.Zero || item.AliquotaPISVal > System.Decimal.Zero ? item.QuantidadeBCPIS : System.Decimal.Zero);
                                    // The per-unit rate is replaced, not summed, for every merged
                                    // item that has no percentage rate. Two items at 0.5 per unit
                                    // leave 0.5 on the line.
                                    c491.ALIQ_PIS_QUANT = (item.AliquotaPISPer > System.Decimal.Zero ? System.Decimal.Zero : item.AliquotaPISVal);
                                    // Tax is recomputed on the whole accumulated base each time,
                                    // not added per item. A base of 1000 at 1.65 gives 16.50;
                                    // without a percentage rate it is quantity times per-unit rate.
                                    c491.VL_PIS = (c491.ALIQ_PIS > System.Decimal.Zero ? c491.VL_BC_PIS * (c491.ALIQ_PIS / 100) : c491.QUANT_BC_PIS * c491.ALIQ_PIS_QUANT);

                                    bFoundPIS = true;
                                    break;
                                }
                            }

                            if (!bFoundPIS)
                            {
                                // First item for this code, CST and CFOP. The line starts from
                                // this item's own amounts, and the same rate rules apply as in the
                                // merge branch.
                                SpedContribuicoes.RegistroC491 c491 = new SpedContribuicoes.RegistroC491();
                                c491.COD_ITEM = item.CodigoItem;
                                c491.CST_PIS = item.CSTPIS;
                                c491.CFOP = item.CFOP;
                                c491.VL_ITEM = item.ValorItem;
                                c491.VL_BC_PIS = item.ValorBCPIS;

                                if (this.dadosArquivo.Incidencia != 2 && item.CSTPIS == 1)
                                    c491.ALIQ_PIS = item.AliquotaPISPer;
                                else if ("04,06,07,08,09,51,53,55,56,61,63,65,71,72,73,74".Contains(item.CSTPIS.ToString("00")))
                                {
                                    c491.ALIQ_PIS = System.Decimal.Zero;
                                    c491.VL_BC_PIS = System.Decimal.Zero;
                                }
                                else
                                    c491.ALIQ_PIS = item.AliquotaPISPer;

                                // With CST 06 and a percentage rate of 1.65 and no per-unit rate,
                                // the rate is zeroed, so quantity and per-unit rate stay 0 and
                                // VL_PIS ends at 0. With a 0.65 rate on a base of 200, VL_PIS is
                                // 1.30.
                                c491.QUANT_BC_PIS = (c491.ALIQ_PIS > System.Decimal.Zero || item.AliquotaPISVal > System.Decimal.Zero ? item.QuantidadeBCPIS : System.Decimal.Zero);
                                c491.ALIQ_PIS_QUANT = (item.AliquotaPISPer > System.Decimal.Zero ? System.Decimal.Zero : item.AliquotaPISVal);
                                c491.VL_PIS = (c491.ALIQ_PIS > System.Decimal.Zero ? c491.VL_BC_PIS * (c491.ALIQ_PIS / 100) : c491.QUANT_BC_PIS * c491.ALIQ_PIS_QUANT);


                                C490.OperacoesPISPASEP.Add(c491);
                            }



                            // COFINS lines are built the same way as the PIS lines, from the
                            // COFINS amounts and rates, and are keyed by the untrimmed item code,
                            // the COFINS CST and the CFOP.
                            bool bFoundCOFINS = false;

                            foreach (SpedContribuicoes.RegistroC495 c495 in ((System.Collections.ArrayList)C490.OperacoesCOFINS))
                            {
                                if (c495.COD_ITEM == item.CodigoItem && c495.CST_COFINS == item.CSTCOFINS && c495.CFOP == item.CFOP)
                                {
                                    c495.VL_ITEM += item.ValorItem;
                                    c495.VL_BC_COFINS += item.ValorBCCOFINS;

                                    if (this.dadosArquivo.Incidencia != 2 && item.CSTPIS == 1)
                                        c495.ALIQ_COFINS = item.AliquotaCOFINSPer;
                                    else if ("04,06,07,08,09,51,53,55,56,61,63,65,71,72,73,74".Contains(item.CSTCOFINS.ToString("00")))
                                    {
                                        c495.ALIQ_COFINS = System.Decimal.Zero;
                                        c495.VL_BC_COFINS = System.Decimal.Zero;
                                    }
                                    else
                                        c495.ALIQ_COFINS = item.AliquotaCOFINSPer;

                                    c495.QUANT_BC_COFINS += (c495.ALIQ_COFINS > System.Decimal.Zero || item.AliquotaCOFINSVal > System.Decimal.Zero ? item.QuantidadeBCCOFINS : System.Decimal.Zero);
                                    c495.ALIQ_COFINS_QUANT = (item.AliquotaCOFINSPer > System.Decimal.Zero ? System.Decimal.Zero : item.AliquotaCOFINSVal);
                                    // Tax is recomputed on the accumulated base, so 1000 at 7.6
                                    // gives 76.00 for the line, or on the quantity at a per-unit rate.
                                    c495.VL_COFINS = (c495.ALIQ_COFINS > System.Decimal.Zero ? c495.VL_BC_COFINS * (c495.ALIQ_COFINS / 100) : c495.QUANT_BC_COFINS * c495.ALIQ_COFINS_QUANT);

                                    bFoundCOFINS = true;
                                    break;
                                }
                            }

                            if (!bFoundCOFINS)
                            {
                                // Starts a new COFINS line from this item alone. With no
                                // percentage rate, a quantity of 10 at a per-unit rate of 0.1
                                // gives a VL_COFINS of 1.0.
                                SpedContribuicoes.RegistroC495 c495 = new SpedContribuicoes.RegistroC495();
                                c495.COD_ITEM = item.CodigoItem;
                                c495.CST_COFINS = item.CSTCOFINS;
                                c495.CFOP = item.CFOP;
                                c495.VL_ITEM = item.ValorItem;
                                c495.VL_BC_COFINS = item.ValorBCCOFINS;

                                if (this.dadosArquivo.Incidencia != 2 && item.CSTPIS == 1)
                                    c495.ALIQ_COFINS = item.AliquotaCOFINSPer;
                                else if ("04,06,07,08,09,51,53,55,56,61,63,65,71,72,73,74".Contains(item.CSTCOFINS.ToString("00")))
                                {
                                    c495.ALIQ_COFINS = System.Decimal.Zero;
                                    c495.VL_BC_COFINS = System.Decimal.Zero;
                                }
                                else
                                    c495.ALIQ_COFINS = item.AliquotaCOFINSPer;

                                c495.QUANT_BC_COFINS = (c495.ALIQ_COFINS > System.Decimal.Zero || item.AliquotaCOFINSVal > System.Decimal.Zero ? item.QuantidadeBCCOFINS : System.Decimal.Zero);
                                c495.ALIQ_COFINS_QUANT = (item.AliquotaCOFINSPer > System.Decimal.Zero ? System.Decimal.Zero : item.AliquotaCOFINSVal);
                                c495.VL_COFINS = (c495.ALIQ_COFINS > System.Decimal.Zero ? c495.VL_BC_COFINS * (c495.ALIQ_COFINS / 100) : c495.QUANT_BC_COFINS * c495.ALIQ_COFINS_QUANT);


                                C490.OperacoesCOFINS.Add(c495);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a 0150 participant unless one with the same id, compared as a string, exists. The
        /// first record for an id is kept, and the data of later calls for that id is dropped.
        /// Creates the list when it is null.
        /// </summary>
        private void InserirParticipante(Participante participante)
        {
            if (this.registros0150 == null) this.registros0150 = new System.Collections.ArrayList();

            bool bFound = false;
            foreach (SpedContribuicoes.Registro0150 reg0150 in this.registros0150)
            {
                if (reg0150.COD_PART == participante.idParticipante.ToString()) { bFound = true; break; }
            }

            if (!bFound)
            {
                SpedContribuicoes.Registro0150 reg0150 = new SpedContribuicoes.Registro0150();
                reg0150.COD_PART = participante.idParticipante.ToString();
                reg0150.NOME = participante.Nome;
                reg0150.COD_PAIS = participante.CodigoPais;
                // A value accepted by Auxiliar.Verificar.isCNPJ fills CNPJ and leaves CPF empty.
                // Any other value goes to CPF with CNPJ empty, so exactly one of the two is filled
                // from CPFCNPJ.
                if (Auxiliar.Verificar.isCNPJ(participante.CPFCNPJ, false))
                {
                    reg0150.CNPJ = participante.CPFCNPJ;
                    reg0150.CPF = string.Empty;
                }
                else
                {
                    reg0150.CNPJ = string.Empty;
                    reg0150.CPF = participante.CPFCNPJ;
                }
                reg0150.IE = participante.IE;
                reg0150.COD_MUN = participante.CodigoMunicipio;
                reg0150.SUFRAMA = participante.Suframa;
                reg0150.END = participante.Logradouro;
                reg0150.NUM = participante.NumeroEndereco;
                reg0150.COMPL = participante.Complemento;
                reg0150.BAIRRO = participante.Bairro;

                if (this.registros0150 == null) this.registros0150 = new System.Collections.ArrayList();
                this.registros0150.Add(reg0150);
            }
        }

        /// <summary>
        /// Adds a 0200 item unless one with the same trimmed code already exists. The comparison
        /// trims both sides, so " A1" and "A1 " count as the same item. Unlike the receipt path,
        /// this one does not set COD_GEN.
        /// </summary>
        private void InserirProdutoServico(ProdutoServico item)
        {
            bool bFound = false;
            foreach (SpedContribuicoes.Registro0200 reg0200 in this.registros0200)
            {
                if (reg0200.COD_ITEM.Trim() == item.CodigoItem.Trim())
                {
                    bFound = true;
                    break;
                }
            }

            if (!bFound)
            {
                SpedContribuicoes.Registro0200 reg0200 = new SpedContribuicoes.Registro0200();
                reg0200.COD_ITEM = item.CodigoItem.Trim();
                reg0200.DESCR_ITEM = item.Descricao.Trim();
                reg0200.COD_BARRA = item.CodigoBarras;
                // A null unit leaves UNID_INV empty and adds no 0190. A non-null one is passed on
                // to InserirUnidadeMedida, which itself ignores an empty symbol.
                if (item.UnidadeMedida != null)
                {
                    reg0200.UNID_INV = item.UnidadeMedida.Trim();

                    // Insere a unidade de medida
                    UnidadeMedida unidadeMedida = new UnidadeMedida();
                    unidadeMedida.Unidade = item.UnidadeMedida;
                    unidadeMedida.Descricao = item.UnidadeMedidaDescricao;

                    this.InserirUnidadeMedida(unidadeMedida);
                }
                else
                    reg0200.UNID_INV = string.Empty;

                reg0200.TIPO_ITEM = item.TipoItem;
                reg0200.COD_NCM = item.NCM;
                reg0200.COD_LST = item.CodigoServico;
                reg0200.ALIQ_ICMS = item.AliquotaICMS;
                // A positive CEST is stored as plain digits with no padding, so 2800100 becomes
                // "2800100". Zero or a negative value gives an empty string.
                if (item.CEST > 0)
                    reg0200.CEST = item.CEST.ToString();
                else
                    reg0200.CEST = string.Empty;

                if (this.registros0200 == null)
                    this.registros0200 = new System.Collections.ArrayList();

                this.registros0200.Add(reg0200);
            }
        }

        /// <summary>
        /// Adds a 0500 account unless one with the same trimmed COD_CTA exists, so the first
        /// account for a code wins even if a later one has a different name. A new Registro0500 is
        /// stored instead of the caller's instance, with COD_CTA kept untrimmed and CNPJ_EST passed
        /// through Auxiliar.Converter.toNumeros.
        /// </summary>
        private void InserirPContaContabil(Registro0500 pcc)
        {
            bool bFound = false;

            foreach (Registro0500 pccIn in this.registros0500)
            {
                if (pccIn.COD_CTA.Trim() == pcc.COD_CTA.Trim())
                {
                    bFound = true;
                    break;
                }
            }

            if (!bFound)
            {
                Registro0500 pccIn = new Registro0500();
                pccIn.DT_ALT = pcc.DT_ALT;
                pccIn.COD_NAT_CC = pcc.COD_NAT_CC;
                pccIn.IND_CTA = pcc.IND_CTA;
                pccIn.NIVEL = pcc.NIVEL;
                pccIn.COD_CTA = pcc.COD_CTA;
                pccIn.NOME_CTA = pcc.NOME_CTA;
                pccIn.COD_CTA_REF = pcc.COD_CTA_REF;
                pccIn.CNPJ_EST = Auxiliar.Converter.toNumeros(pcc.CNPJ_EST);

                this.registros0500.Add(pccIn);
            }
        }


        /// <summary>
        /// Adds a 0190 unit unless one with the same trimmed symbol exists. Creates the list when
        /// it is null, but only after the lookup loop has already read it.
        /// </summary>
        public void InserirUnidadeMedida(UnidadeMedida unidade)
        {
            // Only null or empty symbols return here. A symbol of spaces gets past this check and
            // is stored as an empty UNID after trimming.
            if (string.IsNullOrEmpty(unidade.Unidade)) return;

            bool bFound = false;
            foreach (SpedContribuicoes.Registro0190 reg0190 in this.registros0190)
            {
                if (reg0190.UNID.Trim() == unidade.Unidade.Trim())
                {
                    bFound = true;
                    break;
                }
            }

            if (!bFound)
            {
                SpedContribuicoes.Registro0190 reg0190 = new SpedContribuicoes.Registro0190();
                reg0190.UNID = unidade.Unidade.Trim();
                reg0190.DESCR = unidade.Descricao?.Trim() ?? string.Empty;
                // Units are told apart from their descriptions the same way as in the receipt
                // path. Symbol "KG" with description "KG" is stored with description "U-KG".
                if (unidade.Unidade.Trim() == unidade.Descricao?.Trim())
                    reg0190.DESCR = "U-" + reg0190.DESCR;

                if (this.registros0190 == null) this.registros0190 = new System.Collections.ArrayList();
                this.registros0190.Add(reg0190);
            }
        }


        /// <summary>
        /// Records one utility bill as a C500 with exactly one C501 PIS line and one C505 COFINS
        /// line. It also registers the participant and the account and appends the C500 under the
        /// first C010. No duplicate check is made, so each call adds another C500.
        /// </summary>
        public void InserirContaConsumo(ContaConsumo contaConsumo)
        {
            // Both CSTs must lie in 50..56 inclusive. PIS 50 with COFINS 56 passes, but PIS 50
            // with COFINS 70 returns at once, before any participant, account or record is added.
            if (contaConsumo.CSTPIS < 50 || contaConsumo.CSTPIS > 56 ||
                contaConsumo.CSTCOFINS < 50 || contaConsumo.CSTCOFINS > 56) return;

            SpedContribuicoes.RegistroC500 c500 = new SpedContribuicoes.RegistroC500();
            c500.COD_PART = contaConsumo.idParticipante.ToString();
            Participante participante = new Participante();
            participante.idParticipante = contaConsumo.idParticipante;
            participante.Nome = contaConsumo.NomeParticipante;
            participante.CodigoPais = contaConsumo.CodigoPaisParticipante;
            participante.CPFCNPJ = contaConsumo.CPFCNPJParticipante;
            participante.IE = contaConsumo.IE;
            participante.CodigoMunicipio = contaConsumo.CodigoMunicipioParticipante;
            participante.Suframa = contaConsumo.SuframaParticipante;
            participante.Logradouro = contaConsumo.LogradouroParticipante;
            participante.NumeroEndereco = contaConsumo.NumeroEnderecoParticipante;
            participante.Complemento = contaConsumo.ComplementoParticipante;
            participante.Bairro = contaConsumo.BairroParticipante;
            this.InserirParticipante(participante);
            c500.COD_MOD = contaConsumo.ModeloDocumento;
            c500.COD_SIT = 0;
            c500.SER = contaConsumo.Serie;
            c500.SUB = contaConsumo.Subserie;
            c500.NUM_DOC = contaConsumo.NumeroDocumento;
            c500.DT_DOC = contaConsumo.DataEmissao;
            c500.DT_ENT = contaConsumo.DataEntrada;
            // Document value less discount plus ICMS ST. A value of 100 with a discount of 10 and
            // ST of 5 gives 95.
            c500.VL_DOC = contaConsumo.ValorDocumento - contaConsumo.ValorDesconto + contaConsumo.ValorICMSST;
            c500.VL_ICMS = contaConsumo.ValorICMS;
            c500.COD_INF = string.Empty;
            c500.VL_PIS = contaConsumo.ValorPIS;
            c500.VL_COFINS = contaConsumo.ValorCOFINS;
            c500.CHV_DOCe = contaConsumo.CHV_DOCe;

            SpedContribuicoes.RegistroC501 c501 = new SpedContribuicoes.RegistroC501();
            c501.CST_PIS = contaConsumo.CSTPIS;
            // The item value starts from ValorFornecido rather than ValorDocumento, with the same
            // discount and ST adjustment. The C505 uses the same formula.
            c501.VL_ITEM = contaConsumo.ValorFornecido - contaConsumo.ValorDesconto + contaConsumo.ValorICMSST;
            c501.NAT_BC_CRED = contaConsumo.NatBCCredPIS;
            c501.VL_BC_PIS = contaConsumo.ValorBCPIS;
            c501.ALIQ_PIS = contaConsumo.AliquotaPIS;
            c501.VL_PIS = contaConsumo.ValorPIS;
            // PCC is dereferenced here and again when the account is registered, so it must be
            // non-null. The account code is kept untrimmed on C501 and C505, while the D records
            // trim it.
            c501.COD_CTA = contaConsumo.PCC.COD_CTA;
            c500.OperacoesPISPASEP = new System.Collections.ArrayList();
            c500.OperacoesPISPASEP.Add(c501);

            SpedContribuicoes.RegistroC505 c505 = new SpedContribuicoes.RegistroC505();
            c505.CST_COFINS = contaConsumo.CSTCOFINS;
            c505.VL_ITEM = contaConsumo.ValorFornecido - contaConsumo.ValorDesconto + contaConsumo.ValorICMSST;
            c505.NAT_BC_CRED = contaConsumo.NatBCCredCOFINS;
            c505.VL_BC_COFINS = contaConsumo.ValorBCCOFINS;
            c505.ALIQ_COFINS = contaConsumo.AliquotaCOFINS;
            c505.VL_COFINS = contaConsumo.ValorCOFINS;
            c505.COD_CTA = contaConsumo.PCC.COD_CTA;
            c500.OperacoesCOFINS = new System.Collections.ArrayList();
            c500.OperacoesCOFINS.Add(c505);

            this.InserirPContaContabil(contaConsumo.PCC);

            // Creates the shared C010 if neither receipts nor earlier bills have done so, with the
            // same CNPJ and IND_ESCRI as the receipt path.
            if (this.registrosC010 == null) this.registrosC010 = new System.Collections.ArrayList();

            if (this.registrosC010.Count < 1)
            {
                SpedContribuicoes.RegistroC010 c010 = new SpedContribuicoes.RegistroC010();
                c010.CNPJ = Auxiliar.Converter.toCodigo(this.emitente.CNPJ, 14);
                c010.IND_ESCRI = 1;
                this.registrosC010.Add(c010);
            }

            SpedContribuicoes.RegistroC010 R = (SpedContribuicoes.RegistroC010)this.registrosC010[0];
            R.EntradaContasConsumo.Add(c500);
        }

        /// <summary>
        /// Records one transport document as a D100 with one D101 PIS line and one D105 COFINS
        /// line. It registers the participant and the account and appends the D100 under the first
        /// D010. Unlike bills and telecom services, no CST range is checked, so every call adds a
        /// record.
        /// </summary>
        public void InserirServicosTransporte(ServicoTransporte servicoTransporte)
        {
            SpedContribuicoes.RegistroD100 d100 = new SpedContribuicoes.RegistroD100();
            d100.IND_OPER = servicoTransporte.indicadorOperacao;
            d100.IND_EMIT = servicoTransporte.indicadorEmitente;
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
            this.InserirParticipante(participante);
            d100.COD_MOD = servicoTransporte.ModeloDocumento;
            d100.COD_SIT = 0;
            d100.SER = servicoTransporte.Serie;
            d100.SUB = servicoTransporte.Sub;
            d100.NUM_DOC = servicoTransporte.NumeroDocumento;
            d100.CHV_CTE = servicoTransporte.ChaveCTe;
            d100.DT_DOC = servicoTransporte.DataEmissao;
            d100.DT_A_P = servicoTransporte.DataAquisicao;
            d100.TP_CTE = servicoTransporte.TipoCTe;
            d100.CHV_CTE_REF = string.Empty;
            // VL_DOC is stored net of discount, and the discount itself also goes into VL_DESC.
            d100.VL_DOC = servicoTransporte.ValorDocumento - servicoTransporte.ValorDesconto;
            d100.VL_DESC = servicoTransporte.ValorDesconto;
            d100.IND_FRT = servicoTransporte.IndicadorFrete;
            d100.VL_SERV = servicoTransporte.ValorServico;
            // The ICMS CST is formatted to three digits and looked up in a fixed list. CST 20
            // gives "020", which is listed, so the base equals the service value. CST 40 gives
            // "040", which is not, so the base is 0.
            if ("000,101,020,090,900".Contains(servicoTransporte.CST.ToString("000")))
                d100.VL_BC_ICMS = servicoTransporte.ValorServico;
            else
                d100.VL_BC_ICMS = System.Decimal.Zero;
            d100.VL_ICMS = servicoTransporte.ValorICMS;
            d100.VL_NT = servicoTransporte.ValorNaoTributado;
            d100.COD_INF = string.Empty;
            d100.COD_CTA = servicoTransporte.PCC.COD_CTA.Trim();


            SpedContribuicoes.RegistroD101 d101 = new SpedContribuicoes.RegistroD101();
            d101.IND_NAT_FRT = servicoTransporte.indicadorNaturezaFrete;
            // The item value is the service value less discount, for example 500 less 50 gives
            // 450. The D105 uses the same figure.
            d101.VL_ITEM = servicoTransporte.ValorServico - servicoTransporte.ValorDesconto;
            d101.CST_PIS = servicoTransporte.CSTPIS;
            d101.NAT_BC_CRED = servicoTransporte.NatBCCredPIS;
            d101.VL_BC_PIS = servicoTransporte.ValorBCPIS;
            d101.ALIQ_PIS = servicoTransporte.AliquotaPIS;
            d101.VL_PIS = servicoTransporte.ValorPIS;
            d101.COD_CTA = servicoTransporte.PCC.COD_CTA.Trim();
            d100.OperacoesPISPASEP = new System.Collections.ArrayList();
            d100.OperacoesPISPASEP.Add(d101);

            SpedContribuicoes.RegistroD105 d105 = new SpedContribuicoes.RegistroD105();
            d105.IND_NAT_FRT = servicoTransporte.indicadorNaturezaFrete;
            d105.VL_ITEM = servicoTransporte.ValorServico - servicoTransporte.ValorDesconto;
            d105.CST_COFINS = servicoTransporte.CSTCOFINS;
            d105.NAT_BC_CRED = servicoTransporte.NatBCCredCOFINS;
            d105.VL_BC_COFINS = servicoTransporte.ValorBCCOFINS;
            d105.ALIQ_COFINS = servicoTransporte.AliquotaCOFINS;
            d105.VL_COFINS = servicoTransporte.ValorCOFINS;
            d105.COD_CTA = servicoTransporte.PCC.COD_CTA.Trim();
            d100.OperacoesCOFINS = new System.Collections.ArrayList();
            d100.OperacoesCOFINS.Add(d105);

            this.InserirPContaContabil(servicoTransporte.PCC);

            // The D010 is shared with telecom services and created on first use. Only its CNPJ is
            // set here.
            if (this.registrosD010 == null) this.registrosD010 = new System.Collections.ArrayList();

            if (this.registrosD010.Count < 1)
            {
                SpedContribuicoes.RegistroD010 d010 = new SpedContribuicoes.RegistroD010();
                d010.CNPJ = Auxiliar.Converter.toCodigo(this.emitente.CNPJ, 14);
                this.registrosD010.Add(d010);
            }

            // Repeats the account registration above. Since the code is already in the list, this
            // call adds nothing.
            this.InserirPContaContabil(servicoTransporte.PCC);

            SpedContribuicoes.RegistroD010 D = (SpedContribuicoes.RegistroD010)this.registrosD010[0];
            // The transport list on D010 is created lazily. The telecom list is a separate list on
            // the same D010.
            if (D.ServicoTransporte == null) D.ServicoTransporte = new System.Collections.ArrayList();
            D.ServicoTransporte.Add(d100);
        }

        /// <summary>
        /// Records one telecom document as a D500 with one D501 and one D505, under the shared
        /// D010. As with utility bills, both CSTs must lie in 50..56, or nothing at all is
        /// recorded.
        /// </summary>
        public void InserirServicosTelecomunicacao(ServicoTelecomunicacao servicoTelecomunicacao)
        {
            if (servicoTelecomunicacao.CSTPIS < 50 || servicoTelecomunicacao.CSTPIS > 56 ||
                servicoTelecomunicacao.CSTCOFINS < 50 || servicoTelecomunicacao.CSTCOFINS > 56) return;

            SpedContribuicoes.RegistroD500 d500 = new SpedContribuicoes.RegistroD500();
            d500.IND_OPER = servicoTelecomunicacao.indicadorOperacao;
            d500.IND_EMIT = servicoTelecomunicacao.indicadorEmitente;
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
            this.InserirParticipante(participante);
            d500.COD_MOD = servicoTelecomunicacao.ModeloDocumento;
            d500.COD_SIT = 0;
            d500.SER = servicoTelecomunicacao.Serie;
            d500.SUB = servicoTelecomunicacao.Sub;
            d500.NUM_DOC = servicoTelecomunicacao.NumeroDocumento;
            d500.DT_DOC = servicoTelecomunicacao.DataEmissao;
            d500.DT_A_P = servicoTelecomunicacao.DataAquisicao;
            // Document value less discount plus other expenses. A value of 200 with a discount of
            // 20 and expenses of 10 gives 190.
            d500.VL_DOC = servicoTelecomunicacao.ValorDocumento - servicoTelecomunicacao.ValorDesconto + servicoTelecomunicacao.ValorOutrasDespesas;
            d500.VL_DESC = servicoTelecomunicacao.ValorDesconto;
            d500.VL_SERV = servicoTelecomunicacao.ValorServico;
            d500.VL_SERV_NT = servicoTelecomunicacao.ValorServicoNaoTributado;
            d500.VL_TERC = servicoTelecomunicacao.ValorTerceiros;
            d500.VL_DA = servicoTelecomunicacao.ValorOutrasDespesas;
            d500.VL_BC_ICMS = servicoTelecomunicacao.ValorBCICMS;
            d500.VL_ICMS = servicoTelecomunicacao.ValorICMS;
            d500.COD_INF = string.Empty;
            d500.VL_PIS = servicoTelecomunicacao.ValorPIS;
            d500.VL_COFINS = servicoTelecomunicacao.ValorCOFINS;

            SpedContribuicoes.RegistroD501 d501 = new SpedContribuicoes.RegistroD501();
            d501.CST_PIS = servicoTelecomunicacao.CSTPIS;
            // The item value uses ValorServico in place of the document value, with the same
            // discount and expense adjustment. The D505 uses the same figure.
            d501.VL_ITEM = servicoTelecomunicacao.ValorServico - servicoTelecomunicacao.ValorDesconto + servicoTelecomunicacao.ValorOutrasDespesas;
            d501.NAT_BC_CRED = servicoTelecomunicacao.NatBCCredPIS;
            d501.VL_BC_PIS = servicoTelecomunicacao.ValorBCPIS;
            d501.ALIQ_PIS = servicoTelecomunicacao.AliquotaPIS;
            d501.VL_PIS = servicoTelecomunicacao.ValorPIS;
            d501.COD_CTA = servicoTelecomunicacao.PCC.COD_CTA.Trim();
            d500.OperacoesPISPASEP = new System.Collections.ArrayList();
            d500.OperacoesPISPASEP.Add(d501);

            SpedContribuicoes.RegistroD505 d505 = new SpedContribuicoes.RegistroD505();
            d505.CST_COFINS = servicoTelecomunicacao.CSTCOFINS;
            d505.VL_ITEM = servicoTelecomunicacao.ValorServico - servicoTelecomunicacao.ValorDesconto + servicoTelecomunicacao.ValorOutrasDespesas;
            d505.NAT_BC_CRED = servicoTelecomunicacao.NatBCCredCOFINS;
            d505.VL_BC_COFINS = servicoTelecomunicacao.ValorBCCOFINS;
            d505.ALIQ_COFINS = servicoTelecomunicacao.AliquotaCOFINS;
            d505.VL_COFINS = servicoTelecomunicacao.ValorCOFINS;
            d505.COD_CTA = servicoTelecomunicacao.PCC.COD_CTA.Trim();
            d500.OperacoesCOFINS = new System.Collections.ArrayList();
            d500.OperacoesCOFINS.Add(d505);

            this.InserirPContaContabil(servicoTelecomunicacao.PCC);

            if (this.registrosD010 == null) this.registrosD010 = new System.Collections.ArrayList();

            if (this.registrosD010.Count < 1)
            {
                SpedContribuicoes.RegistroD010 d010 = new SpedContribuicoes.RegistroD010();
                d010.CNPJ = Auxiliar.Converter.toCodigo(this.emitente.CNPJ, 14);
                this.registrosD010.Add(d010);
            }

            // As in the transport path, this repeated account registration finds the code already
            // listed and adds nothing.
            this.InserirPContaContabil(servicoTelecomunicacao.PCC);

            SpedContribuicoes.RegistroD010 D = (SpedContribuicoes.RegistroD010)this.registrosD010[0];
            if (D.ServicoTelecomunicacao == null) D.ServicoTelecomunicacao = new System.Collections.ArrayList();
            D.ServicoTelecomunicacao.Add(d500);
        }
    }
}
