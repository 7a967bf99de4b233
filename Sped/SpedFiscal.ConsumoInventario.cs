/*
 * Turns a utility bill (ContaConsumo) or an inventory item into SPED Fiscal records and adds them
 * to the shared lists and summaries of the SpedFiscal instance. InserirContaConsumo first
 * registers the participant and account, then files one C500 document with a single C590 line. It
 * also keeps running ICMS totals in E110 and per-state ICMS ST totals in E200. InserirInventario
 * registers the product and account, then adds an H010 line and adds its value to the single H005
 * total. Each call only creates its shared containers when they are null, so every later call adds
 * to what earlier calls built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Sped
{
    public partial class SpedFiscal
    {
        /// <summary>
        /// Each call adds exactly one C500 with one C590, and adds this bill's ICMS to the E110
        /// totals and, for CST 10 or 60, to the participant's state in E200.
        /// </summary>
        public void InserirContaConsumo(ContaConsumo contaConsumo)
        {
            var r_C500 = new RegistroC500
            {
                IND_OPER = contaConsumo.indicadorOperacao,
                IND_EMIT = contaConsumo.indicadorEmitente,
                COD_PART = contaConsumo.idParticipante.ToString()
            };
            var participante = new Participante
            {
                idParticipante = contaConsumo.idParticipante,
                Nome = contaConsumo.NomeParticipante,
                CodigoPais = contaConsumo.CodigoPaisParticipante,
                CPFCNPJ = contaConsumo.CPFCNPJParticipante,
                IE = contaConsumo.IE,
                CodigoMunicipio = contaConsumo.CodigoMunicipioParticipante,
                Suframa = contaConsumo.SuframaParticipante,
                Logradouro = contaConsumo.LogradouroParticipante,
                NumeroEndereco = contaConsumo.NumeroEnderecoParticipante,
                Complemento = contaConsumo.ComplementoParticipante,
                Bairro = contaConsumo.BairroParticipante
            };
            // The participant goes into the participant list under the same id that COD_PART holds
            // as text, so the document's reference can be matched to it.
            InserirParticipante(participante);
            r_C500.COD_MOD = contaConsumo.ModeloDocumento;
            // The situation code is always written as 0, whatever the bill carries.
            r_C500.COD_SIT = 00;
            r_C500.SER = contaConsumo.Serie;
            r_C500.SUB = contaConsumo.Subserie;
            r_C500.COD_CONS = contaConsumo.ClasseConsumo;
            r_C500.NUM_DOC = contaConsumo.NumeroDocumento;
            r_C500.DT_DOC = contaConsumo.DataEmissao;
            r_C500.DT_E_S = contaConsumo.DataEntrada;
            r_C500.VL_DOC = contaConsumo.ValorDocumento;
            r_C500.VL_DESC = contaConsumo.ValorDesconto;
            r_C500.VL_FORN = contaConsumo.ValorFornecido;
            r_C500.VL_SERV_NT = contaConsumo.ValorServNaoTrib;
            r_C500.VL_TERC = contaConsumo.ValorTerceiros;
            r_C500.VL_DA = contaConsumo.ValorDespAces;
            r_C500.VL_BC_ICMS = contaConsumo.ValorBCICMS;
            r_C500.VL_ICMS = contaConsumo.ValorICMS;
            r_C500.VL_BC_ICMS_ST = contaConsumo.ValorBCICMSST;
            r_C500.VL_ICMS_ST = contaConsumo.ValorICMSST;
            r_C500.COD_INF = string.Empty;
            r_C500.VL_PIS = contaConsumo.ValorPIS;
            r_C500.VL_COFINS = contaConsumo.ValorCOFINS;
            r_C500.TP_LIGACAO = contaConsumo.TipoLigacao;
            r_C500.COD_GRUPO_TENSAO = contaConsumo.GrupoTensao;
            r_C500.CHV_DOCe = contaConsumo.CHV_DOCe;
            r_C500.FIN_DOCe = contaConsumo.FIN_DOCe;
            r_C500.CHV_DOCe_REF = contaConsumo.CHV_DOCe_REF;
            r_C500.IND_DEST = contaConsumo.IND_DEST;
            r_C500.COD_MUN_DEST = contaConsumo.COD_MUN_DEST;
            r_C500.COD_CTA = contaConsumo.PCC.COD_CTA;
            r_C500.COD_MOD_DOC_REF = string.Empty;
            r_C500.HASH_DOC_REF = string.Empty;
            r_C500.SER_DOC_REF = string.Empty;
            r_C500.NUM_DOC_REF = string.Empty;
            r_C500.MES_DOC_REF = string.Empty;
            r_C500.ENER_INJET = 0.00m;
            r_C500.OUTRAS_DED = 0.00m;

            // The bill's account (PCC) is registered here, and COD_CTA above reuses that same
            // account code.
            InserirPContaContabil(contaConsumo.PCC);
            
            // The analytic line repeats the header values: the operation value is the whole
            // document value, and the non-taxed service amount is reported as the base reduction.
            var r_C590 = new RegistroC590
            {
                CST_ICMS = contaConsumo.CSTICMS,
                CFOP = contaConsumo.CFOP,
                ALIQ_ICMS = contaConsumo.AliquotaICMS,
                VL_OPR = contaConsumo.ValorDocumento,
                VL_BC_ICMS = contaConsumo.ValorBCICMS,
                VL_ICMS = contaConsumo.ValorICMS,
                VL_BC_ICMS_ST = contaConsumo.ValorBCICMSST,
                VL_ICMS_ST = contaConsumo.ValorICMSST,
                VL_RED_BC = contaConsumo.ValorServNaoTrib,
                COD_OBS = string.Empty
            };
            r_C500.RegistroAnalitico = new List<RegistroC590>();
            r_C500.RegistroAnalitico.Add(r_C590);

            if (registrosC500 == null)
                registrosC500 = new ArrayList();

            registrosC500.Add(r_C500);

            // The period dates are only copied when E100 is first created, so later calls leave
            // them unchanged.
            if (registroE100 == null)
            {
                registroE100 = new RegistroE100();
                registroE100.DT_INI = dadosArquivo.DataInicial;
                registroE100.DT_FIN = dadosArquivo.DataFinal;
            }

            if (registroE110 == null)
                registroE110 = new RegistroE110();
            if (registroE110.ObrigacoesICMS == null)
                registroE110.ObrigacoesICMS = new RegistroE116();

            if (registrosE200 == null)
                registrosE200 = new ArrayList();

            // Only an inbound bill (IND_OPER 0) with CFOP 1605 counts as a debit. Every other bill
            // adds its ICMS to the credits, so a bill with CFOP 1605 and IND_OPER 1 is still a
            // credit.
            if (r_C500.IND_OPER == 0 && r_C590.CFOP == 1605)
                registroE110.VL_TOT_DEBITOS += r_C590.VL_ICMS;
            else
                registroE110.VL_TOT_CREDITOS += r_C590.VL_ICMS;

            // The E116 obligation is overwritten on every call, so the last bill's values remain.
            // They only depend on dadosArquivo, so each call writes the same values.
            registroE110.ObrigacoesICMS.COD_OR = "000";
            // The format writes day 10 of the month that holds the day after the period end. For a
            // period ending on a month's last day, that is the 10th of the next month. Parsing
            // uses the current culture's date order.
            registroE110.ObrigacoesICMS.DT_VCTO = Convert.ToDateTime((dadosArquivo.DataFinal.AddDays(1)).ToString("10/MM/yyyy"));
            registroE110.ObrigacoesICMS.COD_REC = dadosArquivo.CodigoReceita;
            registroE110.ObrigacoesICMS.NUM_PROC = string.Empty;
            registroE110.ObrigacoesICMS.IND_PROC = string.Empty;
            registroE110.ObrigacoesICMS.PROC = string.Empty;
            registroE110.ObrigacoesICMS.TXT_COMPL = string.Empty;
            // The reference month is the period end written as two-digit month and four-digit
            // year.
            registroE110.ObrigacoesICMS.MES_REF = dadosArquivo.DataFinal.ToString("MMyyyy");

            var encontrouUF = false;
            // Only CST 10 and 60 carry substitution-tax amounts into E200; other CSTs leave E200
            // untouched.
            if (r_C590.CST_ICMS == 10 || r_C590.CST_ICMS == 60)
            {
                // The summary is chosen by the participant's state, not the company's, so each
                // state gets at most one E200 entry.
                foreach (RegistroE200 registroE200 in registrosE200)
                {
                    if (registroE200.UF == contaConsumo.UFParticipante)
                    {
                        encontrouUF = true;
                        // Each CFOP is padded to four digits and found by substring search in this
                        // comma-separated list of return codes. A match adds to VL_DEVOL_ST; for
                        // example, CFOP 1410 with 50 of ST adds 50 there.
                        var LIST_CFOPS = "1410,1411,1414,1415,1660,1661,1662,2410,2411,2414,2415,2660,2661,2662";
                        if (LIST_CFOPS.Contains(r_C590.CFOP.ToString("0000")))
                            registroE200.ApuracaoICMSST.VL_DEVOL_ST += r_C590.VL_ICMS_ST;

                        // An inbound CFOP (first digit 1 or 2) that is not a return adds to other
                        // credits. This includes 1603 and 2603, which are therefore also added to
                        // VL_RESSARC_ST below.
                        if (Convert.ToInt32(r_C590.CFOP.ToString("0000").Substring(0, 1)) <= 2 && !LIST_CFOPS.Contains(r_C590.CFOP.ToString("0000")))
                            registroE200.ApuracaoICMSST.VL_OUT_CRED_ST += r_C590.VL_ICMS_ST;

                        LIST_CFOPS = "1603,2603";
                        if (LIST_CFOPS.Contains(r_C590.CFOP.ToString("0000")))
                            registroE200.ApuracaoICMSST.VL_RESSARC_ST += r_C590.VL_ICMS_ST;

                        // Outbound CFOPs (first digit 5 or 6) add to retained ST. CFOPs starting
                        // with 3 or 7 reach none of these branches.
                        if (r_C590.CFOP.ToString("0000").Substring(0, 1) == "5" || r_C590.CFOP.ToString("0000").Substring(0, 1) == "6")
                            registroE200.ApuracaoICMSST.VL_RETENCAO_ST += r_C590.VL_ICMS_ST;
                        // The search stops at the first entry for the state, so only that entry is
                        // changed.
                        break;
                    }
                }

                if (!encontrouUF)
                {
                    // This path applies the same four CFOP rules as the loop above. It uses plain
                    // assignment because the RegistroE210 is new.
                    var r_E200 = new RegistroE200
                    {
                        ApuracaoICMSST = new RegistroE210(),
                        DT_INI = dadosArquivo.DataInicial,
                        DT_FIN = dadosArquivo.DataFinal,
                        UF = contaConsumo.UFParticipante
                    };
                    var LIST_CFOPS = "1410,1411,1414,1415,1660,1661,1662,2410,2411,2414,2415,2660,2661,2662";
                    if (LIST_CFOPS.Contains(r_C590.CFOP.ToString("0000")))
                        r_E200.ApuracaoICMSST.VL_DEVOL_ST = r_C590.VL_ICMS_ST;

                    if (Convert.ToInt32(r_C590.CFOP.ToString("0000").Substring(0, 1)) <= 2 && !LIST_CFOPS.Contains(r_C590.CFOP.ToString("0000")))
                        r_E200.ApuracaoICMSST.VL_OUT_CRED_ST = r_C590.VL_ICMS_ST;

                    LIST_CFOPS = "1603,2603";
                    if (LIST_CFOPS.Contains(r_C590.CFOP.ToString("0000")))
                        r_E200.ApuracaoICMSST.VL_RESSARC_ST = r_C590.VL_ICMS_ST;

                    if (r_C590.CFOP.ToString("0000").Substring(0, 1) == "5" || r_C590.CFOP.ToString("0000").Substring(0, 1) == "6")
                        r_E200.ApuracaoICMSST.VL_RETENCAO_ST = r_C590.VL_ICMS_ST;

                    // A new state summary is always listed so the sums computed above are kept.
                    registrosE200.Add(r_E200);
                }
            }
        }
        
        /// <summary>
        /// Only the first call sets the inventory date, so dataInventario from later calls is
        /// ignored.
        /// </summary>
        public void InserirInventario(Inventario item, DateTime dataInventario, Registro0500 PCC_Inventario)
        {
            var r_0200 = new ProdutoServico
            {
                CodigoItem = item.CodigoItem,
                Descricao = item.Descricao,
                CodigoBarras = item.CodigoBarras,
                UnidadeMedida = item.UnidadeMedidaSiglaInventario,
                UnidadeMedidaDescricao = item.UnidadeMedidaDescricaoInventario,
                TipoItem = item.TipoItem,
                NCM = item.NCM,
                CodigoServico = item.CodigoServico,
                AliquotaICMS = item.AliquotaICMS,
                CEST = item.CEST
            };
            // The item is registered as a product so the H010 COD_ITEM points to an existing
            // product entry.
            InserirProdutoServico(r_0200);

            var r_H010 = new RegistroH010();

            if (registroH005 == null)
            {
                registroH005 = new RegistroH005();
                registroH005.DT_INV = dataInventario;
            }

            r_H010.COD_ITEM = item.CodigoItem;
            r_H010.UNID = item.UnidadeMedidaSiglaInventario;
            r_H010.QTD = item.Quantidade;
            r_H010.VL_UNID = item.ValorUnitario;
            r_H010.VL_ITEM = item.ValorItem;
            // H005 keeps the running sum of every item value, so it must grow with each H010
            // added.
            registroH005.VL_INV += item.ValorItem;
            // Ownership is always written as 0 with no participant.
            r_H010.IND_PROP = 0;
            r_H010.COD_PART = string.Empty;
            r_H010.TXT_COMPL = string.Empty;
            // The account code is trimmed here, and the same account is registered at the end of
            // the method.
            r_H010.COD_CTA = PCC_Inventario.COD_CTA.Trim();
            // The value for income-tax purposes is set equal to the item value.
            r_H010.VL_ITEM_IR = item.ValorItem;
            // registrosH010 is not created in this method, so it must already be non-null before
            // the first call.
            registrosH010.Add(r_H010);

            InserirPContaContabil(PCC_Inventario);
        }
    }
}
