/*
 * Maps interface types to ready-made instances of concrete classes, so code written against the
 * interfaces can get objects of the procNFe_v4_00 classes. The whole table lives in the DicResolve
 * property initializer. Each entry pairs an interface from XmlSources.Classes.NFe.Interface with a
 * new object of the class of the same name without the leading I. The entries run from the
 * protocol wrapper and the note body down through the item, tax, totals, transport, billing,
 * payment, additional-information and supplement groups. The objects are built once, when the
 * resolver is constructed, and stay in the dictionary; nothing here creates a fresh object per
 * lookup.
 */
using System;
using System.Collections.Generic;
using XmlSources.Classes.NFe.Interface;
using XmlSources.Classes.NFe.procNFe_v4_00;

namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
    /// <summary>
    /// The class has no methods of its own, and constructing it is what builds the table. Each new
    /// TypeNFeResolve_ProcNFe allocates its own full set of values, so two resolver instances never
    /// share the objects they hold. Repeated lookups of the same key on one instance return the
    /// same object each time, so any changes made to that object are seen by later readers of the
    /// same entry.
    /// </summary>
    public class TypeNFeResolve_ProcNFe : ITypeResolverNFe
    {
        /// <summary>
        /// The value type is Object, so a caller must cast the result to the interface or class it
        /// needs. A lookup matches only the exact Type used as a key. Asking for typeof(TNFe) finds
        /// nothing, while typeof(ITNFeInfNFeDetImpostoICMSICMS00) returns the
        /// TNFeInfNFeDetImpostoICMSICMS00 instance. The getter hands out the dictionary itself, so
        /// entries can still be added or replaced after construction. The initializer calls Add for
        /// each pair, so listing a key twice throws ArgumentException when the resolver is created.
        /// </summary>
        public Dictionary<Type, Object> DicResolve { get; } = new Dictionary<Type, Object>()
        {
            { typeof(ITNfeProc), new TNfeProc() },
            { typeof(ITNFe), new TNFe() },
            { typeof(ITProtNFe), new TProtNFe() },
            { typeof(ITProtNFeInfProt), new TProtNFeInfProt() },
            { typeof(ITNFeInfNFe), new TNFeInfNFe() },
            { typeof(ITNFeInfNFeIde), new TNFeInfNFeIde() },
            { typeof(ITNFeInfNFeIdeNFref), new TNFeInfNFeIdeNFref() },
            { typeof(ITNFeInfNFeIdeNFrefRefECF), new TNFeInfNFeIdeNFrefRefECF() },
            { typeof(ITInfRespTec), new TInfRespTec() },
            { typeof(ITVeiculo), new TVeiculo() },
            { typeof(ITIpi), new TIpi() },
            { typeof(ITIpiIPINT), new TIpiIPINT() },
            { typeof(ITIpiIPITrib), new TIpiIPITrib() },
            { typeof(ITLocal), new TLocal() },
            { typeof(ITEndereco), new TEndereco() },
            { typeof(ITEnderEmi), new TEnderEmi() },
            { typeof(ITNFeInfNFeIdeNFrefRefNF), new TNFeInfNFeIdeNFrefRefNF() },
            { typeof(ITNFeInfNFeIdeNFrefRefNFP), new TNFeInfNFeIdeNFrefRefNFP() },
            { typeof(ITNFeInfNFeEmit), new TNFeInfNFeEmit() },
            { typeof(ITNFeInfNFeAvulsa), new TNFeInfNFeAvulsa() },
            { typeof(ITNFeInfNFeDest), new TNFeInfNFeDest() },
            { typeof(ITNFeInfNFeAutXML), new TNFeInfNFeAutXML() },
            { typeof(ITNFeInfNFeDet), new TNFeInfNFeDet() },
            { typeof(ITNFeInfNFeDetProd), new TNFeInfNFeDetProd() },
            { typeof(ITNFeInfNFeDetProdDI), new TNFeInfNFeDetProdDI() },
            { typeof(ITNFeInfNFeDetProdDIAdi), new TNFeInfNFeDetProdDIAdi() },
            { typeof(ITNFeInfNFeDetProdDetExport), new TNFeInfNFeDetProdDetExport() },
            { typeof(ITNFeInfNFeDetProdDetExportExportInd), new TNFeInfNFeDetProdDetExportExportInd() },
            { typeof(ITNFeInfNFeDetProdRastro), new TNFeInfNFeDetProdRastro() },
            { typeof(ITNFeInfNFeDetProdArma), new TNFeInfNFeDetProdArma() },
            { typeof(ITNFeInfNFeDetProdComb), new TNFeInfNFeDetProdComb() },
            { typeof(ITNFeInfNFeDetProdCombCIDE), new TNFeInfNFeDetProdCombCIDE() },
            { typeof(ITNFeInfNFeDetProdCombEncerrante), new TNFeInfNFeDetProdCombEncerrante() },
            { typeof(ITNFeInfNFeDetProdCombOrigComb), new TNFeInfNFeDetProdCombOrigComb() },
            { typeof(ITNFeInfNFeDetProdMed), new TNFeInfNFeDetProdMed() },
            { typeof(ITNFeInfNFeDetProdVeicProd), new TNFeInfNFeDetProdVeicProd() },
            { typeof(ITNFeInfNFeDetImposto), new TNFeInfNFeDetImposto() },
            { typeof(ITNFeInfNFeDetImpostoICMS), new TNFeInfNFeDetImpostoICMS() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMS00), new TNFeInfNFeDetImpostoICMSICMS00() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMS02), new TNFeInfNFeDetImpostoICMSICMS02() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMS10), new TNFeInfNFeDetImpostoICMSICMS10() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMS15), new TNFeInfNFeDetImpostoICMSICMS15() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMS20), new TNFeInfNFeDetImpostoICMSICMS20() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMS30), new TNFeInfNFeDetImpostoICMSICMS30() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMS40), new TNFeInfNFeDetImpostoICMSICMS40() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMS51), new TNFeInfNFeDetImpostoICMSICMS51() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMS53), new TNFeInfNFeDetImpostoICMSICMS53() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMS60), new TNFeInfNFeDetImpostoICMSICMS60() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMS61), new TNFeInfNFeDetImpostoICMSICMS61() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMS70), new TNFeInfNFeDetImpostoICMSICMS70() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMS90), new TNFeInfNFeDetImpostoICMSICMS90() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMSPart), new TNFeInfNFeDetImpostoICMSICMSPart() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMSSN101), new TNFeInfNFeDetImpostoICMSICMSSN101() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMSSN102), new TNFeInfNFeDetImpostoICMSICMSSN102() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMSSN201), new TNFeInfNFeDetImpostoICMSICMSSN201() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMSSN202), new TNFeInfNFeDetImpostoICMSICMSSN202() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMSSN500), new TNFeInfNFeDetImpostoICMSICMSSN500() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMSSN900), new TNFeInfNFeDetImpostoICMSICMSSN900() },
            { typeof(ITNFeInfNFeDetImpostoICMSICMSST), new TNFeInfNFeDetImpostoICMSICMSST() },
            { typeof(ITNFeInfNFeDetImpostoII), new TNFeInfNFeDetImpostoII() },
            { typeof(ITNFeInfNFeDetImpostoISSQN), new TNFeInfNFeDetImpostoISSQN() },
            { typeof(ITNFeInfNFeDetImpostoPIS), new TNFeInfNFeDetImpostoPIS() },
            { typeof(ITNFeInfNFeDetImpostoPISPISAliq), new TNFeInfNFeDetImpostoPISPISAliq() },
            { typeof(ITNFeInfNFeDetImpostoPISPISNT), new TNFeInfNFeDetImpostoPISPISNT() },
            { typeof(ITNFeInfNFeDetImpostoPISPISOutr), new TNFeInfNFeDetImpostoPISPISOutr() },
            { typeof(ITNFeInfNFeDetImpostoPISPISQtde), new TNFeInfNFeDetImpostoPISPISQtde() },
            { typeof(ITNFeInfNFeDetImpostoPISST), new TNFeInfNFeDetImpostoPISST() },
            { typeof(ITNFeInfNFeDetImpostoCOFINS), new TNFeInfNFeDetImpostoCOFINS() },
            { typeof(ITNFeInfNFeDetImpostoCOFINSCOFINSAliq), new TNFeInfNFeDetImpostoCOFINSCOFINSAliq() },
            { typeof(ITNFeInfNFeDetImpostoCOFINSCOFINSNT), new TNFeInfNFeDetImpostoCOFINSCOFINSNT() },
            { typeof(ITNFeInfNFeDetImpostoCOFINSCOFINSOutr), new TNFeInfNFeDetImpostoCOFINSCOFINSOutr() },
            { typeof(ITNFeInfNFeDetImpostoCOFINSCOFINSQtde), new TNFeInfNFeDetImpostoCOFINSCOFINSQtde() },
            { typeof(ITNFeInfNFeDetImpostoCOFINSST), new TNFeInfNFeDetImpostoCOFINSST() },
            { typeof(ITNFeInfNFeDetImpostoICMSUFDest), new TNFeInfNFeDetImpostoICMSUFDest() },
            { typeof(ITNFeInfNFeDetImpostoDevol), new TNFeInfNFeDetImpostoDevol() },
            { typeof(ITNFeInfNFeDetImpostoDevolIPI), new TNFeInfNFeDetImpostoDevolIPI() },
            { typeof(ITNFeInfNFeTotal), new TNFeInfNFeTotal() },
            { typeof(ITNFeInfNFeTotalICMSTot), new TNFeInfNFeTotalICMSTot() },
            { typeof(ITNFeInfNFeTotalISSQNtot), new TNFeInfNFeTotalISSQNtot() },
            { typeof(ITNFeInfNFeTotalRetTrib), new TNFeInfNFeTotalRetTrib() },
            { typeof(ITNFeInfNFeTransp), new TNFeInfNFeTransp() },
            { typeof(ITNFeInfNFeTranspTransporta), new TNFeInfNFeTranspTransporta() },
            { typeof(ITNFeInfNFeTranspRetTransp), new TNFeInfNFeTranspRetTransp() },
            { typeof(ITNFeInfNFeTranspVol), new TNFeInfNFeTranspVol() },
            { typeof(ITNFeInfNFeTranspVolLacres), new TNFeInfNFeTranspVolLacres() },
            { typeof(ITNFeInfNFeCobr), new TNFeInfNFeCobr() },
            { typeof(ITNFeInfNFeCobrFat), new TNFeInfNFeCobrFat() },
            { typeof(ITNFeInfNFeCobrDup), new TNFeInfNFeCobrDup() },
            { typeof(ITNFeInfNFePag), new TNFeInfNFePag() },
            { typeof(ITNFeInfNFePagDetPag), new TNFeInfNFePagDetPag() },
            { typeof(ITNFeInfNFePagDetPagCard), new TNFeInfNFePagDetPagCard() },
            { typeof(ITNFeInfNFeInfAdic), new TNFeInfNFeInfAdic() },
            { typeof(ITNFeInfNFeInfAdicObsCont), new TNFeInfNFeInfAdicObsCont() },
            { typeof(ITNFeInfNFeInfAdicObsFisco), new TNFeInfNFeInfAdicObsFisco() },
            { typeof(ITNFeInfNFeInfAdicProcRef), new TNFeInfNFeInfAdicProcRef() },
            { typeof(ITNFeInfNFeExporta), new TNFeInfNFeExporta() },
            { typeof(ITNFeInfNFeCompra), new TNFeInfNFeCompra() },
            { typeof(ITNFeInfNFeCana), new TNFeInfNFeCana() },
            { typeof(ITNFeInfNFeCanaForDia), new TNFeInfNFeCanaForDia() },
            { typeof(ITNFeInfNFeCanaDeduc), new TNFeInfNFeCanaDeduc() },
            { typeof(ITNFeInfNFeSupl), new TNFeInfNFeSupl() },
        };
    }
}
