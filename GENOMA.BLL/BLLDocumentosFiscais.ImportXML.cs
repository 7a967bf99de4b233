/*
 * Reads an NF-e process file (nfeProc: the signed note plus its authorization protocol) from disk
 * with XmlSerializer. It maps the file onto one Modelos.DocumentosFiscais header and a list of
 * Modelos.DocumentosFiscaisItens, and returns both in a tuple with a success flag. The steps run
 * strictly in order: check and open the file, deserialize, fill the header, then build one item
 * per det entry. Each tax group in an item is mapped by testing the runtime class name of its
 * polymorphic member. Modelos.Util.EmitentePadrao and Modelos.Util.UsuarioAtual are read as shared
 * state, so both must be set before calling. Any failure leaves through one catch that rethrows a
 * plain Exception carrying only the message.
 */
using GENOMA.DAL;
using GENOMA.BLL.Base.Classes;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Municipal;
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace GENOMA.BLL
{
    public partial class BLLDocumentosFiscais : BusinessBase<Modelos.DocumentosFiscais, DALDocumentosFiscais>
    {
        /// <summary>
        /// Returns (true, header, items) when the file deserializes to an nfeProc, and (false,
        /// null, null) when the result is not one; every other problem surfaces as an exception.
        /// Items appear in the order of the det entries in the file. The file must hold both NFe
        /// and protNFe, because protNFe.infProt and the main NFe groups are read without null
        /// checks.
        /// </summary>
        public Tuple<bool, Modelos.DocumentosFiscais, List<Modelos.DocumentosFiscaisItens>> ImportXML(string arquivo)
        {
            // The whole body sits in the try, so the not-found exception thrown just below also
            // passes through the catch at the end and reaches the caller with its message
            // unchanged.
            try
            {
                // Checked before opening so that a missing path gives a message that names the
                // file, rather than the generic error the FileStream constructor would raise.
                if (!File.Exists(arquivo))
                    throw new Exception("Arquivo " + arquivo + " não encontrado.");

                // The serializer expects nfeProc as the root element. A file whose root does not
                // match, such as a bare NFe without the protocol envelope, makes Deserialize
                // throw, and that exception ends in the catch.
                XmlSerializer serializer = new XmlSerializer(typeof(nfeProc));
                nfeProc p;
                // The using block closes the stream as soon as Deserialize returns. All mapping
                // below works on the object graph in memory, with the file already released.
                using (FileStream stream = new FileStream(arquivo, FileMode.Open))
                    p = serializer.Deserialize(stream) as nfeProc;

                // The as cast yields null when the deserialized object is not an nfeProc. That
                // case skips all mapping and falls through to the (false, null, null) result.
                if (p != null)
                {
                    // The header and the item list are filled in place and returned together.
                    // Nothing links them other than being in the same tuple, so the caller decides
                    // how to persist them.
                    var nota = new Modelos.DocumentosFiscais();
                    var notaItem = new List<Modelos.DocumentosFiscaisItens>();

                    // Billing (cobr), carrier data, retTransp, veicTransp, exporta, ISSQN totals,
                    // retained totals and infAdic are optional groups: one the file lacks leaves
                    // its fields empty or 0.
                    var emitente = p.NFe.infNFe.emit;
                    // The destination, identification, transport and ICMS totals groups, and
                    // protNFe.infProt, are then used with plain member access. A file lacking one
                    // of them raises NullReferenceException, which goes to the catch. Only the
                    // groups read through ?. are treated as optional.
                    var destinatario = p.NFe.infNFe.dest;
                    var identificacao = p.NFe.infNFe.ide;
                    var transporte = p.NFe.infNFe.transp;
                    var cobranca = p.NFe.infNFe.cobr;
                    var infoProt = p.protNFe.infProt;
                    var totais = p.NFe.infNFe.total.ICMSTot;
                    var totaisISSQN = p.NFe.infNFe.total.ISSQNtot;
                    var totaisRetidos = p.NFe.infNFe.total.retTrib;

                    // The emitter id comes from the configured default emitter, not from the XML.
                    // Only the CNPJ and the state's code (cUF, as the access key holds it) are
                    // copied from the file.
                    nota.idEmitente = Modelos.Util.EmitentePadrao.idEmitente;
                    nota.EmitenteCNPJ = emitente.CNPJ;
                    nota.EmitenteUF = identificacao.cUF.ToString();
                    // Every imported document gets this fixed type, whatever the XML's model or
                    // operation type says; the model itself is stored separately in Modelo.
                    nota.Tipo = "N";
                    // dhEmi is parsed with Convert.ToDateTime, which uses the current culture.
                    // Text that cannot be parsed throws FormatException, which the catch turns
                    // into a plain Exception with the same message.
                    nota.Emissao = Convert.ToDateTime(identificacao.dhEmi);

                    // When dhSaiEnt is missing or empty, neither the exit pair nor the entry pair
                    // is set, and both stay at their defaults.
                    if (!string.IsNullOrEmpty(identificacao.dhSaiEnt))
                    {
                        // tpNF chooses the pair. An outgoing note (tnSaida) fills
                        // DataSaida/HoraSaida, and any other value fills DataEntrada/HoraEntrada.
                        // A value of 14:30 on some day gives a date of that day at 00:00 plus a
                        // TimeOfDay of 14:30:00. The text is parsed twice, with the same result
                        // each time.
                        if (identificacao.tpNF == TipoNFe.tnSaida)
                        {
                            nota.DataSaida = Convert.ToDateTime(identificacao.dhSaiEnt).Date;
                            nota.HoraSaida = Convert.ToDateTime(identificacao.dhSaiEnt).TimeOfDay;
                        }
                        else
                        {
                            nota.DataEntrada = Convert.ToDateTime(identificacao.dhSaiEnt).Date;
                            nota.HoraEntrada = Convert.ToDateTime(identificacao.dhSaiEnt).TimeOfDay;
                        }
                    }

                    // Only the homologation environment sets Homolog; any other tpAmb value stores
                    // false.
                    nota.Homolog = identificacao.tpAmb == TipoAmbiente.taHomologacao;
                    // nNF goes through Convert.ToInt32, so a value outside the Int32 range throws
                    // OverflowException into the catch.
                    nota.Numero = Convert.ToInt32(identificacao.nNF);

                    // Net and gross weights add up over every volume, and a volume missing a
                    // weight adds nothing to that sum. For example, volumes with pesoL 1.5 and
                    // 2.0, where only the first has pesoB 1.8, give PesoLiquido 3.5 and PesoBruto
                    // 1.8.
                    decimal pesoL = 0, pesoB = 0;
                    foreach (vol v in transporte.vol)
                    {
                        if (v.pesoL != null) pesoL += Convert.ToDecimal(v.pesoL);
                        if (v.pesoB != null) pesoB += Convert.ToDecimal(v.pesoB);
                    }
                    nota.PesoLiquido = pesoL;
                    nota.PesoBruto = pesoB;
                    // The responsible person is the logged-in user from Modelos.Util.UsuarioAtual,
                    // not anyone named in the XML. The import therefore depends on a current user
                    // being set.
                    nota.idResponsavel = Modelos.Util.UsuarioAtual.idPessoa;
                    nota.Responsavel = Modelos.Util.UsuarioAtual.Nome;
                    // idDest and the other enum-typed fields below go through Convert.ToInt16,
                    // which stores each enum's underlying numeric value rather than its name.
                    nota.idDest = Convert.ToInt16(identificacao.idDest);
                    nota.Nome = destinatario.xNome;
                    // A recipient carries either a CPF or a CNPJ. C# string concatenation treats
                    // the missing one as empty, so the combined text is whichever number is
                    // present before toCPFCNPJ formats it.
                    nota.CPFCNPJ = Auxiliar.Converter.toCPFCNPJ(destinatario.CPF + destinatario.CNPJ);
                    nota.IE = destinatario.IE;
                    nota.IM = destinatario.IM;
                    // IsentoIE is true only when indIEDest equals the Isento member; contributor
                    // and non-contributor recipients both store false.
                    nota.IsentoIE = destinatario.indIEDest == indIEDest.Isento;
                    nota.IndIEDest = Convert.ToInt16(indIEDest.Isento);
                    nota.codSuframa = destinatario.ISUF;
                    nota.Email = destinatario.email;
                    // A missing phone becomes an empty string rather than null, so Telefone is
                    // never null after import.
                    nota.Telefone = destinatario.enderDest.fone?.ToString() ?? string.Empty;
                    nota.Pais = destinatario.enderDest.xPais;
                    nota.codPais = Convert.ToInt32(destinatario.enderDest.cPais);
                    nota.Logradouro = destinatario.enderDest.xLgr;
                    nota.NumEndereco = destinatario.enderDest.nro;
                    nota.Cep = destinatario.enderDest.CEP;
                    nota.Bairro = destinatario.enderDest.xBairro;
                    nota.Cidade = destinatario.enderDest.xMun;
                    // The numeric municipality code is cast straight to the TypeCodigoMunicipio
                    // enum. A C# enum cast accepts any int, so a code that is not a named member
                    // is stored as its raw number without error.
                    nota.codCidade = (Modelos.Base.Infraestructure.Types.TypeCodigoMunicipio)Convert.ToInt32(destinatario.enderDest.cMun);
                    nota.UF = destinatario.enderDest.UF;
                    nota.codUF = Convert.ToInt32(identificacao.cUF);
                    nota.Complemento = destinatario.enderDest.xCpl;
                    nota.Modelo = identificacao.mod.ToString();
                    nota.Serie = identificacao.serie.ToString();
                    nota.Natureza = identificacao.natOp;
                    nota.TipoEmissao = Convert.ToInt16(identificacao.tpEmis);
                    // An empty or missing contingency timestamp stores null. Otherwise the text is
                    // parsed like the other dates and throws on malformed input.
                    nota.dhCont = string.IsNullOrEmpty(identificacao.dhCont) ? (DateTime?)null : Convert.ToDateTime(identificacao.dhCont);
                    nota.JustContingencia = identificacao.xJust;
                    nota.TipoOperacao = Convert.ToInt16(identificacao.tpNF);
                    nota.FormaPagamento = Convert.ToInt16(identificacao.indPag);
                    nota.ModFrete = Convert.ToInt16(transporte.modFrete);
                    nota.IndicPresenca = Convert.ToInt16(identificacao.indPres);
                    nota.InfoAdicionais = p.NFe.infNFe.infAdic?.infAdFisco;
                    nota.InfoContribuinte = p.NFe.infNFe.infAdic?.infCpl;
                    // Quantity, species, brand and numbering come only from the first volume;
                    // further volumes count toward the summed weights above and nowhere else. With
                    // no volumes, the fields get 0 or empty strings instead of null.
                    if (transporte.vol.Count > 0)
                    {
                        nota.Quantidade = transporte.vol[0].qVol == null ? 0 : Convert.ToDecimal(transporte.vol[0].qVol);
                        nota.Especie = transporte.vol[0].esp;
                        nota.Marca = transporte.vol[0].marca;
                        nota.Numeracao = transporte.vol[0].nVol;
                    }
                    else
                    {
                        nota.Quantidade = 0;
                        nota.Especie = string.Empty;
                        nota.Marca = string.Empty;
                        nota.Numeracao = string.Empty;
                    }
                    // When cobr or fat is absent, the ?. chain yields null, and Convert.ToDecimal
                    // turns a null argument into 0 for the three amounts.
                    nota.FaturaNumero = cobranca?.fat?.nFat;
                    nota.FaturaValOriginal = Convert.ToDecimal(cobranca?.fat?.vOrig);
                    nota.FaturaValDesconto = Convert.ToDecimal(cobranca?.fat?.vDesc);
                    nota.FaturaValLiquido = Convert.ToDecimal(cobranca?.fat?.vLiq);
                    // The access key, protocol number and receipt timestamp come from the
                    // authorization protocol in protNFe, not from the note body.
                    nota.ChaveNFe = infoProt.chNFe;
                    nota.ProtAutorizacao = infoProt.nProt;
                    nota.DataAutorizacao = infoProt.dhRecbto;
                    nota.Finalidade = Convert.ToInt16(identificacao.finNFe);
                    // Situacao and Status are fixed values here and are not derived from the
                    // protocol's own status fields, so every imported note gets the same state.
                    nota.Situacao = 0;
                    nota.Status = "AU";

                    // Totals are copied as the file states them. Nothing here recomputes them from
                    // the items, so TotalNota equals vNF even if the item values would sum
                    // differently.
                    nota.BaseCalculoICMS = totais.vBC;
                    nota.BaseCalculoICMSST = totais.vBCST;
                    nota.TotalProdutos = totais.vProd;
                    nota.TotalSeguro = totais.vSeg;
                    nota.TotalII = totais.vII;
                    nota.PIS = totais.vPIS;
                    nota.OutrasDespesas = totais.vOutro;
                    nota.TotalICMS = totais.vICMS;
                    nota.TotalICMSST = totais.vST;
                    nota.TotalFrete = totais.vFrete;
                    nota.TotalDesconto = totais.vDesc;
                    nota.TotalIPI = totais.vIPI;
                    nota.COFINS = totais.vCOFINS;
                    nota.TotalNota = totais.vNF;
                    // These three interstate sharing totals may be absent in the file, and the
                    // null test stores 0 in their place.
                    nota.vFCPUFDest = totais.vFCPUFDest == null ? 0 : Convert.ToDecimal(totais.vFCPUFDest);
                    nota.vICMSUFDest = totais.vICMSUFDest == null ? 0 : Convert.ToDecimal(totais.vICMSUFDest);
                    nota.vICMSUFRemet = totais.vICMSUFRemet == null ? 0 : Convert.ToDecimal(totais.vICMSUFRemet);
                    nota.vTotTrib = totais.vTotTrib;

                    // In this pattern the ?. inside the test also guards the read after the colon.
                    // When totaisISSQN is null, the test is true, 0 is chosen, and totaisISSQN.vBC
                    // is never evaluated.
                    nota.BaseCalculoISS = totaisISSQN?.vBC == null ? 0 : Convert.ToDecimal(totaisISSQN.vBC);
                    nota.PISServico = totaisISSQN?.vPIS == null ? 0 : Convert.ToDecimal(totaisISSQN.vPIS);
                    nota.TotalISS = totaisISSQN?.vISS == null ? 0 : Convert.ToDecimal(totaisISSQN.vISS);
                    // The two ISS flags are fixed for every import rather than read from the file:
                    // deduction off, highlighting on.
                    nota.DeduzirISS = false;
                    nota.DestacarISS = true;
                    nota.COFINSServico = totaisISSQN?.vCOFINS == null ? 0 : Convert.ToDecimal(totaisISSQN.vCOFINS);
                    // ISSNaoTributICMS takes vServ, the services total outside ICMS taxation, from
                    // the ISSQN totals group.
                    nota.ISSNaoTributICMS = totaisISSQN?.vServ == null ? 0 : Convert.ToDecimal(totaisISSQN.vServ);
                    // With no ISSQN totals, the argument is null and Convert.ToInt16 returns 0 for
                    // a null argument.
                    nota.ISSRegimeEspecial = Convert.ToInt16(totaisISSQN?.cRegTrib);
                    nota.ISSTotDeducoes = totaisISSQN?.vDeducao == null ? 0 : Convert.ToDecimal(totaisISSQN.vDeducao);
                    nota.ISSTotOutros = totaisISSQN?.vOutro == null ? 0 : Convert.ToDecimal(totaisISSQN.vOutro);
                    nota.ISSTotDescIncond = totaisISSQN?.vDescIncond == null ? 0 : Convert.ToDecimal(totaisISSQN.vDescIncond);
                    nota.ISSTotDescCond = totaisISSQN?.vDescCond == null ? 0 : Convert.ToDecimal(totaisISSQN.vDescCond);
                    nota.ISSTotRetencoes = totaisISSQN?.vISSRet == null ? 0 : Convert.ToDecimal(totaisISSQN.vISSRet);
                    // A missing group and an empty dCompet both store null; only non-empty text is
                    // parsed as a date.
                    nota.ISSDataPrestacao = string.IsNullOrEmpty(totaisISSQN?.dCompet) ? (DateTime?)null : Convert.ToDateTime(totaisISSQN.dCompet);

                    // The retained-tax totals use the same guard: each value is 0 when retTrib or
                    // the field is missing.
                    nota.ValorRetidoPIS = totaisRetidos?.vRetPIS == null ? 0 : Convert.ToDecimal(totaisRetidos.vRetPIS);
                    nota.ValorRetidoCSLL = totaisRetidos?.vRetCSLL == null ? 0 : Convert.ToDecimal(totaisRetidos.vRetCSLL);
                    nota.ValorRetidoIRRF = totaisRetidos?.vIRRF == null ? 0 : Convert.ToDecimal(totaisRetidos.vIRRF);
                    nota.RetencaoPrevSocial = totaisRetidos?.vRetPrev == null ? 0 : Convert.ToDecimal(totaisRetidos.vRetPrev);
                    nota.ValorRetidoCOFINS = totaisRetidos?.vRetCOFINS == null ? 0 : Convert.ToDecimal(totaisRetidos.vRetCOFINS);
                    nota.BaseCalculoIRRF = totaisRetidos?.vBCIRRF == null ? 0 : Convert.ToDecimal(totaisRetidos.vBCIRRF);
                    nota.BCRetencaoPrevSocial = totaisRetidos?.vBCRetPrev == null ? 0 : Convert.ToDecimal(totaisRetidos.vBCRetPrev);
                    nota.ModFrete = Convert.ToInt16(transporte.modFrete);
                    // Every carrier field uses ?., so a note without a transporta group leaves the
                    // carrier name, UF, IE, address and city null.
                    nota.TranspNome = transporte.transporta?.xNome;
                    // The CNPJ comes first, then the CPF; only one is normally present. With no
                    // carrier, both operands are null and C# concatenation yields an empty string,
                    // which is what toCPFCNPJ receives.
                    nota.TranspCPFCNPJ = Auxiliar.Converter.toCPFCNPJ(transporte.transporta?.CNPJ + transporte.transporta?.CPF);
                    nota.TranspUF = transporte.transporta?.UF;
                    nota.TranspIE = transporte.transporta?.IE;
                    // The carrier counts as IE-exempt whenever no IE text exists. That includes
                    // the case where the note has no carrier at all.
                    nota.TranspIsentoIE = string.IsNullOrEmpty(transporte.transporta?.IE);
                    nota.TranspLogradouro = transporte.transporta?.xEnder;
                    nota.TranspCidade = transporte.transporta?.xMun;
                    // Retained ICMS on transport is optional, and ?? 0 stores zero for each value
                    // when retTransp is missing.
                    nota.TranspBaseCalculo = transporte.retTransp?.vBCRet ?? 0;
                    nota.TranspValorServico = transporte.retTransp?.vServ ?? 0;
                    nota.TranspAliquota = transporte.retTransp?.pICMSRet ?? 0;
                    nota.TranspICMSRetido = transporte.retTransp?.vICMSRet ?? 0;
                    // A missing retTransp makes the argument null, and Convert.ToInt16 returns 0,
                    // so TranspCFOP is 0 rather than an error.
                    nota.TranspCFOP = Convert.ToInt16(transporte.retTransp?.CFOP);
                    nota.TranspVeiculoPlaca = transporte.veicTransp?.placa;
                    nota.TranspVeiculoUF = transporte.veicTransp?.UF;
                    nota.TranspVeiculoRNTC = transporte.veicTransp?.RNTC;
                    // Export fields are null unless the note has an exporta group.
                    nota.UFEmbarque = p.NFe.infNFe.exporta?.UFSaidaPais;
                    nota.LocalEmbarque = p.NFe.infNFe.exporta?.xLocExporta;
                    nota.LocalDespacho = p.NFe.infNFe.exporta?.xLocDespacho;
                    // The ST substitute IE is the emitter's IEST from the XML, unlike the emitter
                    // id, which comes from configuration.
                    nota.IESubstituto = emitente.IEST;

                    // Each det entry becomes exactly one item, added in file order. A note with no
                    // det entries yields an empty list, not null.
                    foreach (det d in p.NFe.infNFe.det)
                    {
                        var item = new Modelos.DocumentosFiscaisItens();
                        // The item key is the XML's own item number (nItem). Items therefore keep
                        // the numbering 1, 2, 3 and so on that the note carries.
                        item.idDFiscalItem = d.nItem;
                        item.Tipo = 0;
                        item.codForn = d.prod.cProd;
                        item.Descricao = d.prod.xProd;
                        item.InfoAdicional = d.infAdProd;
                        // NCM is parsed as an Int32, so a non-numeric value throws into the catch.
                        // An empty or missing CEST stores 0 instead of being parsed.
                        item.NCM = Convert.ToInt32(d.prod.NCM);
                        item.CEST = !string.IsNullOrEmpty(d.prod.CEST) ? Convert.ToInt32(d.prod.CEST) : 0;
                        item.CFOP = Convert.ToInt16(d.prod.CFOP);
                        item.ExTIPI = d.prod.EXTIPI;
                        item.EANComercial = d.prod.cEAN;
                        item.UnidComercial = d.prod.uCom;
                        item.QtdeComercial = d.prod.qCom;
                        item.VUnitComercial = d.prod.vUnCom;
                        item.EANTributavel = d.prod.cEANTrib;
                        item.UnidTributavel = d.prod.uTrib;
                        item.QtdeTributavel = d.prod.qTrib;
                        item.VUnitTributavel = d.prod.vUnTrib;
                        item.ValorTotal = d.prod.vProd;
                        // The per-item freight, insurance, discount and other-expense values are
                        // optional in the file and become 0 when absent.
                        item.Frete = d.prod.vFrete == null ? 0 : Convert.ToDecimal(d.prod.vFrete);
                        item.Seguro = d.prod.vSeg == null ? 0 : Convert.ToDecimal(d.prod.vSeg);
                        item.DescontoTotal = d.prod.vDesc == null ? 0 : Convert.ToDecimal(d.prod.vDesc);
                        item.Outros = d.prod.vOutro == null ? 0 : Convert.ToDecimal(d.prod.vOutro);
                        item.PedidoCompra = d.prod.xPed;
                        item.NumItemPedidoCompra = d.prod.nItemPed;
                        // Convert.ToBoolean gives true for any nonzero indTot value and false for
                        // zero. The stored flag therefore follows the numeric value of the XML
                        // indicator.
                        item.CompoeTotalNF = Convert.ToBoolean(d.prod.indTot);
                        item.vTotTrib = d.imposto.vTotTrib == null ? 0 : Convert.ToDecimal(d.imposto.vTotTrib);
                        // Every imported item starts as not cancelled and flagged for stock,
                        // whatever the note contains.
                        item.Cancelado = false;
                        item.xEstoque = true;

                        // ICMS is dispatched on the exact runtime class name, so only one branch
                        // runs per item. A class not listed here leaves every ICMS field at its
                        // default, and so would a subclass of a listed class, because the name
                        // comparison is exact. Each branch stores orig and CST (or CSOSN) as the
                        // decimal text of their underlying numeric values.
                        if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMS00")
                        {
                            // ICMS00 carries base mode, base, rate and value; none of them is
                            // treated as optional here.
                            ICMS00 icms = (ICMS00)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CST).ToString();
                            item.MOD_BC_ICMS = Convert.ToInt16(icms.modBC);
                            item.BC_ICMS = icms.vBC;
                            item.ALIQT_ICMS = icms.pICMS;
                            item.ICMS = icms.vICMS;
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMS10")
                        {
                            // ICMS10 adds the substitution (ST) block to the own-operation values.
                            // Only the ST base reduction and the added-value margin are optional
                            // and default to 0.
                            ICMS10 icms = (ICMS10)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CST).ToString();
                            item.MOD_BC_ICMS = Convert.ToInt16(icms.modBC);
                            item.BC_ICMS = icms.vBC;
                            item.ALIQT_ICMS = icms.pICMS;
                            item.ICMS = icms.vICMS;
                            item.MOD_BC_ICMS_ST = Convert.ToInt16(icms.modBCST);
                            item.P_RED_BC_ICMS_ST = icms.pRedBCST == null ? 0 : Convert.ToDecimal(icms.pRedBCST);
                            item.P_MARG_VAL_ADIC_ICMS_ST = icms.pMVAST == null ? 0 : Convert.ToDecimal(icms.pMVAST);
                            item.BC_ICMS_ST = icms.vBCST;
                            item.ALIQT_ICMS_ST = icms.pICMSST;
                            item.ICMS_ST = icms.vICMSST;
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMS20")
                        {
                            // ICMS20 adds the base reduction percentage and the relief reason to
                            // the own-operation values.
                            ICMS20 icms = (ICMS20)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CST).ToString();
                            item.MOD_BC_ICMS = Convert.ToInt16(icms.modBC);
                            item.P_RED_BC_ICMS = icms.pRedBC;
                            item.BC_ICMS = icms.vBC;
                            item.ALIQT_ICMS = icms.pICMS;
                            item.ICMS = icms.vICMS;
                            item.MOTIVO_DESON_ICMS = Convert.ToInt16(icms.motDesICMS);
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMS30")
                        {
                            // ICMS30 carries no own-operation ICMS, so only the relief reason and
                            // the ST block are copied, and the own-operation fields stay at their
                            // defaults.
                            ICMS30 icms = (ICMS30)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CST).ToString();
                            item.MOTIVO_DESON_ICMS = Convert.ToInt16(icms.motDesICMS);
                            item.MOD_BC_ICMS_ST = Convert.ToInt16(icms.modBCST);
                            item.P_RED_BC_ICMS_ST = icms.pRedBCST == null ? 0 : Convert.ToDecimal(icms.pRedBCST);
                            item.P_MARG_VAL_ADIC_ICMS_ST = icms.pMVAST == null ? 0 : Convert.ToDecimal(icms.pMVAST);
                            item.BC_ICMS_ST = icms.vBCST;
                            item.ALIQT_ICMS_ST = icms.pICMSST;
                            item.ICMS_ST = icms.vICMSST;
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMS40")
                        {
                            // ICMS40 maps just origin, CST and the relief reason; all value fields
                            // stay at their defaults.
                            ICMS40 icms = (ICMS40)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CST).ToString();
                            item.MOTIVO_DESON_ICMS = Convert.ToInt16(icms.motDesICMS);
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMS51")
                        {
                            // ICMS51 is the deferral case. Every amount in it is optional, so each
                            // defaults to 0, including the operation ICMS, the deferred percentage
                            // and the deferred value.
                            ICMS51 icms = (ICMS51)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CST).ToString();
                            item.MOD_BC_ICMS = Convert.ToInt16(icms.modBC);
                            item.P_RED_BC_ICMS = icms.pRedBC == null ? 0 : Convert.ToDecimal(icms.pRedBC);
                            item.BC_ICMS = icms.vBC == null ? 0 : Convert.ToDecimal(icms.vBC);
                            item.ALIQT_ICMS = icms.pICMS == null ? 0 : Convert.ToDecimal(icms.pICMS);
                            item.ICMS = icms.vICMS == null ? 0 : Convert.ToDecimal(icms.vICMS);
                            item.DifICMSOp = icms.vICMSOp == null ? 0 : Convert.ToDecimal(icms.vICMSOp);
                            item.DifPercentual = icms.pDif == null ? 0 : Convert.ToDecimal(icms.pDif);
                            item.DifICMS = icms.vICMSDif == null ? 0 : Convert.ToDecimal(icms.vICMSDif);
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMS60")
                        {
                            // ICMS60 keeps only the ST base and value already retained in an
                            // earlier stage; both default to 0 when absent.
                            ICMS60 icms = (ICMS60)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CST).ToString();
                            item.BC_ICMS_ST_RETIDO_ANTERIORMENTE = icms.vBCSTRet == null ? 0 : Convert.ToDecimal(icms.vBCSTRet);
                            item.ICMS_ST_RETIDO_ANTERIORMENTE = icms.vICMSSTRet == null ? 0 : Convert.ToDecimal(icms.vICMSSTRet);
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMS70")
                        {
                            // ICMS70 combines a reduced own-operation base with the full ST block
                            // and the relief reason.
                            ICMS70 icms = (ICMS70)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CST).ToString();
                            item.MOD_BC_ICMS = Convert.ToInt16(icms.modBC);
                            item.P_RED_BC_ICMS = icms.pRedBC;
                            item.BC_ICMS = icms.vBC;
                            item.ALIQT_ICMS = icms.pICMS;
                            item.ICMS = icms.vICMS;
                            item.MOTIVO_DESON_ICMS = Convert.ToInt16(icms.motDesICMS);
                            item.MOD_BC_ICMS_ST = Convert.ToInt16(icms.modBCST);
                            item.P_RED_BC_ICMS_ST = icms.pRedBCST == null ? 0 : Convert.ToDecimal(icms.pRedBCST);
                            item.P_MARG_VAL_ADIC_ICMS_ST = icms.pMVAST == null ? 0 : Convert.ToDecimal(icms.pMVAST);
                            item.BC_ICMS_ST = icms.vBCST;
                            item.ALIQT_ICMS_ST = icms.pICMSST;
                            item.ICMS_ST = icms.vICMSST;
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMS90")
                        {
                            // In ICMS90 every own and ST amount is optional and defaults to 0 when
                            // missing. The mode fields still go through Convert.ToInt16.
                            ICMS90 icms = (ICMS90)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CST).ToString();
                            item.MOD_BC_ICMS = Convert.ToInt16(icms.modBC);
                            item.P_RED_BC_ICMS = icms.pRedBC == null ? 0 : Convert.ToDecimal(icms.pRedBC);
                            item.BC_ICMS = icms.vBC == null ? 0 : Convert.ToDecimal(icms.vBC);
                            item.ALIQT_ICMS = icms.pICMS == null ? 0 : Convert.ToDecimal(icms.pICMS);
                            item.ICMS = icms.vICMS == null ? 0 : Convert.ToDecimal(icms.vICMS);
                            item.MOTIVO_DESON_ICMS = Convert.ToInt16(icms.motDesICMS);
                            item.MOD_BC_ICMS_ST = Convert.ToInt16(icms.modBCST);
                            item.P_MARG_VAL_ADIC_ICMS_ST = icms.pMVAST == null ? 0 : Convert.ToDecimal(icms.pMVAST);
                            item.BC_ICMS_ST = icms.vBCST == null ? 0 : Convert.ToDecimal(icms.vBCST);
                            item.ALIQT_ICMS_ST = icms.pICMSST == null ? 0 : Convert.ToDecimal(icms.pICMSST);
                            item.ICMS_ST = icms.vICMSST == null ? 0 : Convert.ToDecimal(icms.vICMSST);
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMSPart")
                        {
                            // ICMSPart adds the own-operation base percentage (pBCOp) and the UF
                            // to which the ST is due to the ICMS70-style fields.
                            ICMSPart icms = (ICMSPart)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CST).ToString();
                            item.MOD_BC_ICMS = Convert.ToInt16(icms.modBC);
                            item.P_RED_BC_ICMS = icms.pRedBC == null ? 0 : Convert.ToDecimal(icms.pRedBC);
                            item.BC_ICMS = icms.vBC;
                            item.ALIQT_ICMS = icms.pICMS;
                            item.ICMS = icms.vICMS;
                            item.P_BC_OPE_PRO = icms.pBCOp;
                            item.MOD_BC_ICMS_ST = Convert.ToInt16(icms.modBCST);
                            item.P_RED_BC_ICMS_ST = icms.pRedBCST == null ? 0 : Convert.ToDecimal(icms.pRedBCST);
                            item.P_MARG_VAL_ADIC_ICMS_ST = icms.pMVAST == null ? 0 : Convert.ToDecimal(icms.pMVAST);
                            item.BC_ICMS_ST = icms.vBCST;
                            item.ALIQT_ICMS_ST = icms.pICMSST;
                            item.ICMS_ST = icms.vICMSST;
                            item.UF_ICMS_ST_DEVID_OPER = icms.UFST;
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMSST")
                        {
                            // ICMSST copies the destination-state ST base and value and the
                            // previously retained values; mode and rate fields stay at their
                            // defaults.
                            ICMSST icms = (ICMSST)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CST).ToString();
                            item.BC_ICMS_ST_UF_DESTINO = icms.vBCSTDest;
                            item.ICMS_ST_UF_DESTINO = icms.vICMSSTDest;
                            item.BC_ICMS_ST_RETIDO_ANTERIORMENTE = icms.vBCSTRet;
                            item.ICMS_ST_RETIDO_ANTERIORMENTE = icms.vICMSSTRet;
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMSSN101")
                        {
                            // Simples Nacional 101 stores the credit rate and the credit amount.
                            // Here idTabelaB holds the CSOSN instead of a CST.
                            ICMSSN101 icms = (ICMSSN101)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CSOSN).ToString();
                            item.ALIQT_APLIC_CALC_CREDITO = icms.pCredSN;
                            item.CREDITO_ICMS_APROVEITADO = icms.vCredICMSSN;
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMSSN102")
                        {
                            // Simples Nacional 102 has no values to map beyond origin and CSOSN.
                            ICMSSN102 icms = (ICMSSN102)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CSOSN).ToString();
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMSSN201")
                        {
                            // Simples Nacional 201 maps the ST block plus the credit rate and
                            // amount.
                            ICMSSN201 icms = (ICMSSN201)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CSOSN).ToString();
                            item.MOD_BC_ICMS_ST = Convert.ToInt16(icms.modBCST);
                            item.P_RED_BC_ICMS_ST = icms.pRedBCST == null ? 0 : Convert.ToDecimal(icms.pRedBCST);
                            item.P_MARG_VAL_ADIC_ICMS_ST = icms.pMVAST == null ? 0 : Convert.ToDecimal(icms.pMVAST);
                            item.BC_ICMS_ST = icms.vBCST;
                            item.ALIQT_ICMS_ST = icms.pICMSST;
                            item.ICMS_ST = icms.vICMSST;
                            item.ALIQT_APLIC_CALC_CREDITO = icms.pCredSN;
                            item.CREDITO_ICMS_APROVEITADO = icms.vCredICMSSN;
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMSSN202")
                        {
                            // Simples Nacional 202 maps the ST block with no credit fields.
                            ICMSSN202 icms = (ICMSSN202)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CSOSN).ToString();
                            item.MOD_BC_ICMS_ST = Convert.ToInt16(icms.modBCST);
                            item.P_RED_BC_ICMS_ST = icms.pRedBCST == null ? 0 : Convert.ToDecimal(icms.pRedBCST);
                            item.P_MARG_VAL_ADIC_ICMS_ST = icms.pMVAST == null ? 0 : Convert.ToDecimal(icms.pMVAST);
                            item.BC_ICMS_ST = icms.vBCST;
                            item.ALIQT_ICMS_ST = icms.pICMSST;
                            item.ICMS_ST = icms.vICMSST;
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMSSN500")
                        {
                            // Simples Nacional 500 keeps only the previously retained ST base and
                            // value, each defaulting to 0.
                            ICMSSN500 icms = (ICMSSN500)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CSOSN).ToString();
                            item.BC_ICMS_ST_RETIDO_ANTERIORMENTE = icms.vBCSTRet == null ? 0 : Convert.ToDecimal(icms.vBCSTRet);
                            item.ICMS_ST_RETIDO_ANTERIORMENTE = icms.vICMSSTRet == null ? 0 : Convert.ToDecimal(icms.vICMSSTRet);
                        }
                        else if (d.imposto.ICMS.TipoICMS.GetType().Name == "ICMSSN900")
                        {
                            // Simples Nacional 900 may carry any group. Every amount is optional
                            // and defaults to 0, including the credit rate and value.
                            ICMSSN900 icms = (ICMSSN900)d.imposto.ICMS.TipoICMS;
                            item.idTabelaA = Convert.ToInt32(icms.orig).ToString();
                            item.idTabelaB = Convert.ToInt32(icms.CSOSN).ToString();
                            item.MOD_BC_ICMS = Convert.ToInt16(icms.modBC);
                            item.P_RED_BC_ICMS = icms.pRedBC == null ? 0 : Convert.ToDecimal(icms.pRedBC);
                            item.BC_ICMS = icms.vBC == null ? 0 : Convert.ToDecimal(icms.vBC);
                            item.ALIQT_ICMS = icms.pICMS == null ? 0 : Convert.ToDecimal(icms.pICMS);
                            item.ICMS = icms.vICMS == null ? 0 : Convert.ToDecimal(icms.vICMS);
                            item.MOD_BC_ICMS_ST = Convert.ToInt16(icms.modBCST);
                            item.P_RED_BC_ICMS_ST = icms.pRedBCST == null ? 0 : Convert.ToDecimal(icms.pRedBCST);
                            item.P_MARG_VAL_ADIC_ICMS_ST = icms.pMVAST == null ? 0 : Convert.ToDecimal(icms.pMVAST);
                            item.BC_ICMS_ST = icms.vBCST == null ? 0 : Convert.ToDecimal(icms.vBCST);
                            item.ALIQT_ICMS_ST = icms.pICMSST == null ? 0 : Convert.ToDecimal(icms.pICMSST);
                            item.ICMS_ST = icms.vICMSST == null ? 0 : Convert.ToDecimal(icms.vICMSST);
                            item.ALIQT_APLIC_CALC_CREDITO = icms.pCredSN == null ? 0 : Convert.ToDecimal(icms.pCredSN);
                            item.CREDITO_ICMS_APROVEITADO = icms.vCredICMSSN == null ? 0 : Convert.ToDecimal(icms.vCredICMSSN);
                        }
                        // IPI is optional per item. The general framing and seal fields are copied
                        // first, and then the subtype decides the calculation fields.
                        if (d.imposto.IPI != null)
                        {
                            IPI ipi = d.imposto.IPI;
                            item.ClasseEnquadIPI = ipi.clEnq;
                            // A positive framing code is stored as text, so cEnq 999 becomes
                            // "999". Zero or less stores an empty string.
                            item.CodEnquadIPI = ipi.cEnq > 0 ? ipi.cEnq.ToString() : string.Empty;
                            item.CNPJProdutor = ipi.CNPJProd;
                            item.CodSeloControleIPI = ipi.cSelo;
                            item.QtdSeloControleIPI = ipi.qSelo == null ? 0 : Convert.ToInt32(ipi.qSelo);

                            // Presence of qUnid chooses the label. With qUnid 10 and vUnid 0.5 the
                            // item is "Em Valor", with QuantUnidIPI 10 and ValUnidIPI 0.5. Without
                            // qUnid it is "Percentual", and the missing unit fields become 0.
                            if (ipi.TipoIPI.GetType().Name == "IPITrib")
                            {
                                IPITrib ipiT = (IPITrib)ipi.TipoIPI;
                                item.SITTRIBIPI = Convert.ToInt16(ipiT.CST).ToString();
                                item.TipoCalculoIPI = ipiT.qUnid == null ? "Percentual" : "Em Valor";
                                item.BCIPI = ipiT.vBC == null ? 0 : Convert.ToDecimal(ipiT.vBC);
                                item.AliquotaIPI = ipiT.pIPI == null ? 0 : Convert.ToDecimal(ipiT.pIPI);
                                item.QuantUnidIPI = ipiT.qUnid == null ? 0 : Convert.ToDecimal(ipiT.qUnid);
                                item.ValUnidIPI = ipiT.vUnid == null ? 0 : Convert.ToDecimal(ipiT.vUnid);
                                item.IPI = ipiT.vIPI == null ? 0 : Convert.ToDecimal(ipiT.vIPI);
                            }
                            else if (ipi.TipoIPI.GetType().Name == "IPINT")
                            {
                                // A non-taxed IPI stores only its CST and the "Percentual" label;
                                // base, rate and value stay at their defaults.
                                IPINT ipiNT = (IPINT)ipi.TipoIPI;
                                item.SITTRIBIPI = Convert.ToInt16(ipiNT.CST).ToString();
                                item.TipoCalculoIPI = "Percentual";
                            }
                        }
                        // The import tax group is copied as-is when present, and left at defaults
                        // otherwise.
                        if (d.imposto.II != null)
                        {
                            II ii = d.imposto.II;
                            item.BC_II = ii.vBC;
                            item.DespAduaneiras_II = ii.vDespAdu;
                            item.ValorIOF_II = ii.vIOF;
                            item.Valor_II = ii.vII;
                        }
                        // PIS is dispatched on the runtime class name like ICMS. Unlike
                        // SITTRIBIPI, which is text, SITTRIBPIS holds the CST as a number.
                        if (d.imposto.PIS != null)
                        {
                            PIS pis = d.imposto.PIS;

                            // A rate-based PIS fills the base, percentage and value and is
                            // labelled "Percentual".
                            if (pis.TipoPIS.GetType().Name == "PISAliq")
                            {
                                PISAliq PISAliq = (PISAliq)pis.TipoPIS;
                                item.SITTRIBPIS = Convert.ToInt16(PISAliq.CST);
                                item.TipoCalculoPIS = "Percentual";
                                item.BCPIS = PISAliq.vBC;
                                item.PISAliquota_P = PISAliq.pPIS;
                                item.PIS = PISAliq.vPIS;
                            }
                            else if (pis.TipoPIS.GetType().Name == "PISQtde")
                            {
                                // A quantity-based PIS fills the per-unit rate and the quantity
                                // sold and is labelled "Em Valor"; the base and percentage stay at
                                // their defaults.
                                PISQtde PISQtde = (PISQtde)pis.TipoPIS;
                                item.SITTRIBPIS = Convert.ToInt16(PISQtde.CST);
                                item.TipoCalculoPIS = "Em Valor";
                                item.PISAliquota_V = PISQtde.vAliqProd;
                                item.PISQtdVendida = PISQtde.qBCProd;
                                item.PIS = PISQtde.vPIS;
                            }
                            else if (pis.TipoPIS.GetType().Name == "PISNT")
                            {
                                // A non-taxed PIS sets only the CST; the calculation label and
                                // every amount keep their defaults.
                                PISNT PISNT = (PISNT)pis.TipoPIS;
                                item.SITTRIBPIS = Convert.ToInt16(PISNT.CST);
                            }
                            else if (pis.TipoPIS.GetType().Name == "PISOutr")
                            {
                                // Presence of pPIS chooses the label. pPIS 1.65 gives "Percentual"
                                // with PISAliquota_P 1.65, while a missing pPIS gives "Em Valor".
                                // All amounts default to 0 when absent.
                                PISOutr PISOutr = (PISOutr)pis.TipoPIS;
                                item.SITTRIBPIS = Convert.ToInt16(PISOutr.CST);
                                item.TipoCalculoPIS = PISOutr.pPIS != null ? "Percentual" : "Em Valor";
                                item.BCPIS = PISOutr.vBC == null ? 0 : Convert.ToDecimal(PISOutr.vBC);
                                item.PISAliquota_P = PISOutr.pPIS == null ? 0 : Convert.ToDecimal(PISOutr.pPIS);
                                item.PISAliquota_V = PISOutr.vAliqProd == null ? 0 : Convert.ToDecimal(PISOutr.vAliqProd);
                                item.PISQtdVendida = PISOutr.qBCProd == null ? 0 : Convert.ToDecimal(PISOutr.qBCProd);
                                item.PIS = PISOutr.vPIS == null ? 0 : Convert.ToDecimal(PISOutr.vPIS);
                            }
                        }
                        // PIS ST has no CST field here and follows the same rule: pPIS present
                        // means "Percentual", absent means "Em Valor", and missing amounts become
                        // 0.
                        if (d.imposto.PISST != null)
                        {
                            PISST pisSt = d.imposto.PISST;
                            item.TipoCalculoPISST = pisSt.pPIS != null ? "Percentual" : "Em Valor";
                            item.BCPISST = pisSt.vBC == null ? 0 : Convert.ToDecimal(pisSt.vBC);
                            item.PISSTAliquota_P = pisSt.pPIS == null ? 0 : Convert.ToDecimal(pisSt.pPIS);
                            item.PISSTAliquota_V = pisSt.vAliqProd == null ? 0 : Convert.ToDecimal(pisSt.vAliqProd);
                            item.PISSTQtdVendida = pisSt.qBCProd == null ? 0 : Convert.ToDecimal(pisSt.qBCProd);
                            item.PISST = pisSt.vPIS == null ? 0 : Convert.ToDecimal(pisSt.vPIS);
                        }
                        // COFINS mirrors the PIS dispatch field for field, using the same two
                        // labels and the same defaults.
                        if (d.imposto.COFINS != null)
                        {
                            COFINS cofins = d.imposto.COFINS;
                            if (cofins.TipoCOFINS.GetType().Name == "COFINSAliq")
                            {
                                // A rate-based COFINS fills base, percentage and value with the
                                // "Percentual" label.
                                COFINSAliq qualific = (COFINSAliq)cofins.TipoCOFINS;
                                item.SITTRIBCOFINS = Convert.ToInt16(qualific.CST);
                                item.TipoCalculoCOFINS = "Percentual";
                                item.BCCOFINS = qualific.vBC;
                                item.COFINSAliquota_P = qualific.pCOFINS;
                                item.COFINS = qualific.vCOFINS;
                            }
                            else if (cofins.TipoCOFINS.GetType().Name == "COFINSQtde")
                            {
                                // A quantity-based COFINS fills the per-unit rate and quantity
                                // with the "Em Valor" label.
                                COFINSQtde qualific = (COFINSQtde)cofins.TipoCOFINS;
                                item.SITTRIBCOFINS = Convert.ToInt16(qualific.CST);
                                item.TipoCalculoCOFINS = "Em Valor";
                                item.COFINSAliquota_V = qualific.vAliqProd;
                                item.COFINSQtdVendida = qualific.qBCProd;
                                item.COFINS = qualific.vCOFINS;
                            }
                            else if (cofins.TipoCOFINS.GetType().Name == "COFINSNT")
                            {
                                // A non-taxed COFINS sets only its CST.
                                COFINSNT qualific = (COFINSNT)cofins.TipoCOFINS;
                                item.SITTRIBCOFINS = Convert.ToInt16(qualific.CST);
                            }
                            else if (cofins.TipoCOFINS.GetType().Name == "COFINSOutr")
                            {
                                // pCOFINS present means "Percentual", absent means "Em Valor", and
                                // missing amounts default to 0.
                                COFINSOutr qualific = (COFINSOutr)cofins.TipoCOFINS;
                                item.SITTRIBCOFINS = Convert.ToInt16(qualific.CST);
                                item.TipoCalculoCOFINS = qualific.pCOFINS != null ? "Percentual" : "Em Valor";
                                item.BCCOFINS = qualific.vBC == null ? 0 : Convert.ToDecimal(qualific.vBC);
                                item.COFINSAliquota_P = qualific.pCOFINS == null ? 0 : Convert.ToDecimal(qualific.pCOFINS);
                                item.COFINSAliquota_V = qualific.vAliqProd == null ? 0 : Convert.ToDecimal(qualific.vAliqProd);
                                item.COFINSQtdVendida = qualific.qBCProd == null ? 0 : Convert.ToDecimal(qualific.qBCProd);
                                item.COFINS = qualific.vCOFINS == null ? 0 : Convert.ToDecimal(qualific.vCOFINS);
                            }
                        }
                        // COFINS ST uses the same label rule as PIS ST, keyed on pCOFINS.
                        if (d.imposto.COFINSST != null)
                        {
                            COFINSST cofinsSt = d.imposto.COFINSST;
                            item.TipoCalculoCOFINSST = cofinsSt.pCOFINS != null ? "Percentual" : "Em Valor";
                            item.BCCOFINSST = cofinsSt.vBC == null ? 0 : Convert.ToDecimal(cofinsSt.vBC);
                            item.COFINSSTAliquota_P = cofinsSt.pCOFINS == null ? 0 : Convert.ToDecimal(cofinsSt.pCOFINS);
                            item.COFINSSTAliquota_V = cofinsSt.vAliqProd == null ? 0 : Convert.ToDecimal(cofinsSt.vAliqProd);
                            item.COFINSSTQtdVendida = cofinsSt.qBCProd == null ? 0 : Convert.ToDecimal(cofinsSt.qBCProd);
                            item.COFINSST = cofinsSt.vCOFINS == null ? 0 : Convert.ToDecimal(cofinsSt.vCOFINS);
                        }
                        // ISSQN is present only on service items, and each field it sets stays at
                        // its default on other items.
                        if (d.imposto.ISSQN != null)
                        {
                            ISSQN iss = d.imposto.ISSQN;
                            // The ISS tax situation is fixed to "N" for every imported service
                            // item.
                            item.SITTRIBISS = "N";
                            // cListServ passes through Auxiliar.Converter.toNumeros, and the
                            // result is parsed as an Int32; a result that is not numeric throws
                            // into the catch.
                            item.ListaServico = Convert.ToInt32(Auxiliar.Converter.toNumeros(iss.cListServ));
                            item.BCISS = iss.vBC;
                            item.ISSCodServico = iss.cServico;
                            item.ALIQT_ISS = iss.vAliq;
                            // The incentive flag is set only when indIncentivo equals 0; any other
                            // value stores false.
                            item.ISSIncFiscal = iss.indIncentivo == 0;
                            // The triggering municipality is copied only when positive, so a zero
                            // code leaves CodCidadeISS at its default.
                            if (iss.cMunFG > 0)
                            {
                                item.CodCidadeISS = Convert.ToInt32(iss.cMunFG);
                            }
                            // The incidence municipality is copied only when present, so it also
                            // stays at its default when the file omits it.
                            if (iss.cMun != null)
                            {
                                item.ISSCodCidadeIncid = iss.cMun == null ? 0 : Convert.ToInt32(iss.cMun);
                            }
                            item.ISSExigibilidade = Convert.ToInt16(iss.IndicadorIss);
                            item.ISSNumProcesso = iss.nProcesso;
                            item.ValorISS = iss.vISSQN;
                            // The optional ISS discounts, deductions, other retentions and
                            // retained ISS become 0 when absent.
                            item.ISSDescIncondic = iss.vDescIncond == null ? 0 : Convert.ToDecimal(iss.vDescIncond);
                            item.ISSValDeducoes = iss.vDeducao == null ? 0 : Convert.ToDecimal(iss.vDeducao);
                            item.ISSDescCondic = iss.vDescCond == null ? 0 : Convert.ToDecimal(iss.vDescCond);
                            item.ISSOutrasRetencoes = iss.vOutro == null ? 0 : Convert.ToDecimal(iss.vOutro);
                            item.ISSValRetencao = iss.vISSRet == null ? 0 : Convert.ToDecimal(iss.vISSRet);
                        }
                        // The interstate destination-sharing group is copied as-is when present;
                        // its totals appear in the header fields set earlier.
                        if (d.imposto.ICMSUFDest != null)
                        {
                            ICMSUFDest icms = d.imposto.ICMSUFDest;
                            item.vBCUFDest = icms.vBCUFDest;
                            item.pFCPUFDest = icms.pFCPUFDest;
                            item.pICMSUFDest = icms.pICMSUFDest;
                            item.pICMSInter = icms.pICMSInter;
                            item.pICMSInterPart = icms.pICMSInterPart;
                            item.vFCPUFDest = icms.vFCPUFDest;
                            item.vICMSUFDest = icms.vICMSUFDest;
                            item.vICMSUFRemet = icms.vICMSUFRemet;
                        }
                        // Only fuel items set the fuel fields; an item without a specific-product
                        // group has none.
                        if (d.prod.ProdutoEspecifico?.GetType().Name == "comb")
                        {
                            NFe.Classes.Informacoes.Detalhe.Produto_Específico.comb comb = (NFe.Classes.Informacoes.Detalhe.Produto_Específico.comb)d.prod.ProdutoEspecifico;
                            item.xCombustivel = true;
                            item.cProdANP = Convert.ToInt32(comb.cProdANP);
                            item.CODIF = comb.CODIF;
                            item.qTemp = comb.qTemp == null ? 0 : Convert.ToDecimal(comb.qTemp);
                            item.UFCons = comb.UFCons;
                        }

                        // The item is added only after all its tax groups are mapped. An exception
                        // in any group aborts the whole import, so no partial list is returned.
                        notaItem.Add(item);
                    }
                    // Success returns the filled header and the list, which is empty when the note
                    // had no det entries.
                    return new Tuple<bool, Modelos.DocumentosFiscais, List<Modelos.DocumentosFiscaisItens>>(true, nota, notaItem);
                }
                // Reached only when deserialization yielded something other than an nfeProc.
                return new Tuple<bool, Modelos.DocumentosFiscais, List<Modelos.DocumentosFiscaisItens>>(false, null, null);
            }
            catch (Exception ex)
            {
                // Only the message text is passed on, so callers get a plain Exception without the
                // original exception type, inner exception or stack trace. The not-found message
                // raised above reaches them in this form.
                throw new Exception(ex.Message);
            }
        }
    }
}
