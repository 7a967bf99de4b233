/*
 * Supplies the type table that NFeResolver reads for the enviNFe 4.00 layout: Resolve<TClass>()
 * constructs this class, looks up typeof(TClass) in DicResolve by exact Type key and casts the
 * stored object to TClass. Keys are only the interface types listed, so asking for a concrete
 * class, or for any interface not listed here, throws KeyNotFoundException from the dictionary
 * indexer rather than returning null. The cast is checked only at run time, so a value that does
 * not implement its key interface surfaces as an InvalidCastException at the Resolve call, not at
 * compile time.
 */
using System;
using System.Collections.Generic;

using XmlSources.Classes.NFe.enviNFe_v4_00;

namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
    /// <summary>
    /// Resolver for the enviNFe version 4.00 classes. Each interface from
    /// XmlSources.Classes.NFe.Interface is mapped to the concrete class of the same name, minus the
    /// leading I, in the enviNFe_v4_00 namespace. Invoice-building code can then work only against
    /// the interfaces, and a different layout version can be supplied by another ITypeResolverNFe
    /// implementation with the same keys. NFeResolver creates one of these per Resolve call through
    /// the new() constraint, so the class must keep a public parameterless constructor and do all
    /// its set-up in field or property initializers. Nothing here is shared between calls: two
    /// Resolve calls for the same interface return two separate objects, and filling one never
    /// affects the other. The cost is that every single Resolve call constructs the whole table
    /// below, about ninety objects, just to return one of them. Code that resolves many parts in a
    /// loop pays that each time, so heavy setup in any of the concrete constructors multiplies
    /// quickly.
    /// </summary>
    public class TypeNFeResolve_EnviNFe : ITypeResolverNFe
    {
        /// <summary>
        /// The collection initializer calls Add once per entry while the object is being
        /// constructed, so a repeated key throws ArgumentException there, and every Resolve through
        /// this resolver would then fail, not only lookups of the repeated interface. Adding a part
        /// therefore means exactly one new line pairing the interface type with a new instance of
        /// its class. For example, Resolve&lt;ITNFeInfNFeDetProd&gt;() finds the TNFeInfNFeDetProd
        /// instance built for that call and returns it cast to the interface. The getter-only
        /// property stops the table from being replaced, but the dictionary itself stays mutable,
        /// and changes made to it reach only this one instance.
        /// </summary>
        public Dictionary<Type, object> DicResolve { get; } = new Dictionary<Type, object>()
        {
            { typeof(XmlSources.Classes.NFe.Interface.ITEnviNFe), new XmlSources.Classes.NFe.enviNFe_v4_00.TEnviNFe() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFe), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFe() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFe), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFe() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeIde), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeIde() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeIdeNFref), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeIdeNFref() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeIdeNFrefRefECF), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeIdeNFrefRefECF() },            
            { typeof(XmlSources.Classes.NFe.Interface.ITInfRespTec), new XmlSources.Classes.NFe.enviNFe_v4_00.TInfRespTec() },
            { typeof(XmlSources.Classes.NFe.Interface.ITVeiculo), new XmlSources.Classes.NFe.enviNFe_v4_00.TVeiculo() },
            { typeof(XmlSources.Classes.NFe.Interface.ITIpi), new XmlSources.Classes.NFe.enviNFe_v4_00.TIpi() },
            { typeof(XmlSources.Classes.NFe.Interface.ITIpiIPINT), new XmlSources.Classes.NFe.enviNFe_v4_00.TIpiIPINT() },
            { typeof(XmlSources.Classes.NFe.Interface.ITIpiIPITrib), new XmlSources.Classes.NFe.enviNFe_v4_00.TIpiIPITrib() },
            { typeof(XmlSources.Classes.NFe.Interface.ITLocal), new XmlSources.Classes.NFe.enviNFe_v4_00.TLocal() },
            { typeof(XmlSources.Classes.NFe.Interface.ITEndereco), new XmlSources.Classes.NFe.enviNFe_v4_00.TEndereco() },
            { typeof(XmlSources.Classes.NFe.Interface.ITEnderEmi), new XmlSources.Classes.NFe.enviNFe_v4_00.TEnderEmi() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeIdeNFrefRefNF), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeIdeNFrefRefNF()},
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeIdeNFrefRefNFP), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeIdeNFrefRefNFP() },            
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeEmit), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeEmit() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeAvulsa), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeAvulsa() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDest), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDest() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeAutXML), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeAutXML() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDet), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDet() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetProd), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetProd() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetProdDI), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetProdDI() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetProdDIAdi), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetProdDIAdi() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetProdDetExport), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetProdDetExport() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetProdDetExportExportInd), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetProdDetExportExportInd() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetProdRastro), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetProdRastro() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetProdArma), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetProdArma() },            
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetProdComb), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetProdComb() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetProdCombCIDE), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetProdCombCIDE() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetProdCombEncerrante), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetProdCombEncerrante() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetProdCombOrigComb), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetProdCombOrigComb() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetProdMed), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetProdMed() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetProdVeicProd), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetProdVeicProd() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImposto), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImposto() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMS), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMS() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMS00), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMS00() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMS02), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMS02() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMS10), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMS10() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMS15), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMS15() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMS20), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMS20() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMS30), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMS30() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMS40), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMS40() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMS51), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMS51() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMS53), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMS53() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMS60), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMS60() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMS61), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMS61() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMS70), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMS70() },            
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMS90), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMS90() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMSPart), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMSPart() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMSSN101), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMSSN101() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMSSN102), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMSSN102() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMSSN201), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMSSN201() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMSSN202), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMSSN202() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMSSN500), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMSSN500() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMSSN900), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMSSN900() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSICMSST), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSICMSST() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoII), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoII() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoISSQN), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoISSQN() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoPIS), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoPIS() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoPISPISAliq), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoPISPISAliq() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoPISPISNT), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoPISPISNT() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoPISPISOutr), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoPISPISOutr() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoPISPISQtde), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoPISPISQtde() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoPISST), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoPISST() },            
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoCOFINS), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoCOFINS() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoCOFINSCOFINSAliq), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoCOFINSCOFINSAliq() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoCOFINSCOFINSNT), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoCOFINSCOFINSNT() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoCOFINSCOFINSOutr), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoCOFINSCOFINSOutr() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoCOFINSCOFINSQtde), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoCOFINSCOFINSQtde() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoCOFINSST), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoCOFINSST() },            
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoICMSUFDest), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoICMSUFDest() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoDevol), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoDevol() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeDetImpostoDevolIPI), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeDetImpostoDevolIPI() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeTotal), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeTotal() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeTotalICMSTot), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeTotalICMSTot() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeTotalISSQNtot), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeTotalISSQNtot() },            
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeTotalRetTrib), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeTotalRetTrib() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeTransp), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeTransp() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeTranspTransporta), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeTranspTransporta() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeTranspRetTransp), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeTranspRetTransp() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeTranspVol), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeTranspVol() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeTranspVolLacres), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeTranspVolLacres() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeCobr), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeCobr() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeCobrFat), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeCobrFat() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeCobrDup), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeCobrDup() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFePag), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFePag() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFePagDetPag), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFePagDetPag() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFePagDetPagCard), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFePagDetPagCard() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeInfAdic), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeInfAdic() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeInfAdicObsCont), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeInfAdicObsCont() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeInfAdicObsFisco), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeInfAdicObsFisco() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeInfAdicProcRef), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeInfAdicProcRef() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeExporta), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeExporta() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeCompra), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeCompra() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeCana), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeCana() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeCanaForDia), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeCanaForDia() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeCanaDeduc), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeCanaDeduc() },
            { typeof(XmlSources.Classes.NFe.Interface.ITNFeInfNFeSupl), new XmlSources.Classes.NFe.enviNFe_v4_00.TNFeInfNFeSupl() },            
        };
	}
}
