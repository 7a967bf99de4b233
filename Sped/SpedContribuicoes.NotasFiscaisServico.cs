/*
 * Turns one service invoice into a header record with item lines and adds them to the class's
 * shared lists. Along the way it hands the invoice's participant, its qualifying items and their
 * accounts to the matching Inserir methods. It also adds a retention record to registrosF600 when
 * the PIS retention is positive. Invoices whose situation code is 2, 3 or 4 leave every list
 * untouched.
 */
using System;
using System.Collections;
using Auxiliar;

namespace Sped
{
    public partial class SpedContribuicoes
    {
        public void InserirNotasFiscaisServico(NotaFiscalServico nota)
        {
            // Codes below 2 or above 4 are processed: 0 goes through, while 3 is skipped before
            // any participant, item or account is registered.
            if (nota.SituacaoDocumento < 2 || nota.SituacaoDocumento > 4)
            {
                RegistroA100 notaServico = new RegistroA100();
                notaServico.IND_OPER = nota.indicadorOperacao;
                notaServico.IND_EMIT = nota.indicadorEmitente;
                // COD_PART is the participant id written as text, the same id copied into the
                // Participante passed to InserirParticipante just below.
                notaServico.COD_PART = nota.idParticipante.ToString();

                Participante participanteNota = new Participante();
                participanteNota.idParticipante = nota.idParticipante;
                participanteNota.Nome = nota.NomeParticipante;
                participanteNota.CodigoPais = nota.CodigoPaisParticipante;
                participanteNota.CPFCNPJ = nota.CPFCNPJParticipante;
                participanteNota.IE = nota.IE;
                participanteNota.CodigoMunicipio = nota.CodigoMunicipioParticipante;
                participanteNota.Suframa = nota.SuframaParticipante;
                participanteNota.Logradouro = nota.LogradouroParticipante;
                participanteNota.NumeroEndereco = nota.NumeroEnderecoParticipante;
                participanteNota.Complemento = nota.ComplementoParticipante;
                participanteNota.Bairro = nota.BairroParticipante;
                // The participant is handed over for every processed invoice, including one whose
                // participant already appeared on an earlier invoice.
                InserirParticipante(participanteNota);
                notaServico.COD_SIT = nota.SituacaoDocumento;
                notaServico.SER = nota.SerieDocumento;
                notaServico.SUB = nota.SubserieDocumento;
                notaServico.NUM_DOC = nota.NumeroDocumento;
                notaServico.CHV_NFSE = nota.ChaveNFSe;
                notaServico.DT_DOC = nota.DataDocumento;
                notaServico.DT_EXE_SERV = nota.DataExecucaoServico;
                // The stored value is net of discount while VL_DESC keeps the discount.
                // ValorDocumento 1000 with ValorDesconto 50 gives VL_DOC 950 and VL_DESC 50.
                notaServico.VL_DOC = nota.ValorDocumento - nota.ValorDesconto;
                notaServico.IND_PAGTO = nota.IndicadorPagamento;
                notaServico.VL_DESC = nota.ValorDesconto;
                notaServico.VL_BC_PIS = nota.ValorBCPIS;
                notaServico.VL_PIS = nota.ValorPIS;
                notaServico.VL_BC_COFINS = nota.ValorBCCOFINS;
                notaServico.VL_COFINS = nota.ValorCOFINS;
                notaServico.VL_PIS_RET = nota.ValorPISRet;
                notaServico.VL_COFINS_RET = nota.ValorCOFINSRet;
                notaServico.VL_ISS = nota.ValorISS;

                // The test looks only at the PIS retention. An invoice with COFINS retention but
                // zero PIS retention gets no F600 entry.
                if(notaServico.VL_PIS_RET > 0)
                {
                    RegistroF600 reg = new RegistroF600();
                    reg.IND_NAT_RET = nota.IND_NAT_RET;
                    reg.DT_RET = nota.DataDocumento;
                    reg.VL_BC_RET = nota.ValorBCPIS;
                    // The total retained is both retentions added together. PIS 6.50 plus COFINS
                    // 30.00 gives VL_RET 36.50, with each part also kept separately.
                    reg.VL_RET = nota.ValorPISRet+nota.ValorCOFINSRet;
                    reg.COD_REC = nota.COD_REC;
                    reg.IND_NAT_REC = nota.IND_NAT_REC;
                    reg.CNPJ = nota.CPFCNPJParticipante;
                    reg.VL_RET_PIS = nota.ValorPISRet;
                    reg.VL_RET_COFINS = nota.ValorCOFINSRet;
                    reg.IND_DEC = nota.IND_DEC;
                    registrosF600.Add(reg);
                }
                
                if (notaServico.ItensDocumento == null)
                    notaServico.ItensDocumento = new System.Collections.ArrayList();
                foreach (NotaFiscalServico.ItemNotaServico item in nota.ItensNota)
                {
                    // Only items with TipoItem 9 become A170 lines and products, and all other
                    // items are dropped. The header's values still come from the invoice, so they
                    // are not recomputed from the kept items.
                    if (item.TipoItem == 9)
                    {
                        ProdutoServico produtoServico = new ProdutoServico();
                        produtoServico.CodigoItem = item.CodigoItem;
                        produtoServico.Descricao = item.Descricao;
                        produtoServico.CodigoBarras = item.CodigoBarras;
                        produtoServico.TipoItem = item.TipoItem;
                        produtoServico.CodigoServico = item.CodigoServico;
                        InserirProdutoServico(produtoServico);

                        RegistroA170 itemServico = new RegistroA170();
                        itemServico.NUM_ITEM = item.NumeroItem;
                        // The item code is trimmed here but passed untrimmed in
                        // produtoServico.CodigoItem above.
                        itemServico.COD_ITEM = item.CodigoItem.Trim();
                        itemServico.DESCR_COMPL = item.DescricaoComplementar;
                        // Same net-of-discount rule as the header. ValorItem 200 with
                        // ValorDesconto 20 gives VL_ITEM 180.
                        itemServico.VL_ITEM = item.ValorItem - item.ValorDesconto;
                        itemServico.VL_DESC = item.ValorDesconto;
                        // contribuição 
                        itemServico.NAT_BC_CRED = item.NaturezaBCCredito;
                        itemServico.IND_ORIG_CRED = item.IndicadorOrigemCredito;
                        itemServico.CST_PIS = item.CSTPIS;
                        itemServico.VL_BC_PIS = item.ValorBCPIS;
                        itemServico.ALIQ_PIS = item.AliquotaPISPer;
                        itemServico.VL_PIS = item.ValorPIS;
                        itemServico.CST_COFINS = item.CSTCOFINS;
                        itemServico.VL_BC_COFINS = item.ValorBCCOFINS;
                        itemServico.ALIQ_COFINS = item.AliquotaCOFINSPer;
                        itemServico.VL_COFINS = item.ValorCOFINS;
                        // item.PCC is read here and then passed to InserirPContaContabil. A type-9
                        // item with a null PCC throws before its line is added.
                        itemServico.COD_CTA = item.PCC.COD_CTA;
                        itemServico.COD_CCUS = item.CodigoCentroCusto;
                        InserirPContaContabil(item.PCC);
                        if (notaServico.ItensDocumento == null)
                            notaServico.ItensDocumento = new ArrayList();
                        notaServico.ItensDocumento.Add(itemServico);
                    }
                }
                // The header is added after its items are attached. An invoice with no type-9
                // items is still added, with an empty ItensDocumento.
                registrosA100.Add(notaServico);
            }
        }

    }
}
