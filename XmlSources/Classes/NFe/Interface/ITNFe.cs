/*
 * Defines, as interfaces, the read-write shape of an NF-e 4.00 document. It runs from the batch
 * and the processed note down through infNFe to each item's product and tax groups, so code can
 * fill or read a note without naming concrete classes. Where the layout offers a choice of
 * element, a group pairs a choice enum with an Item, or an ItemsElementName array with a parallel
 * Items array. Slots that can hold groups of different kinds are typed object and checked only at
 * run time. The ICMS, PIS and COFINS families each share one base interface, so only the leaf type
 * tells their groups apart. Amounts, codes and dates are strings, so their format is set by
 * whoever fills them.
 */
using XmlSources.Classes.Bases.Interfaces;

namespace XmlSources.Classes.NFe.Interface
{
    // The groups of the NF-e 4.00 layout as the converters fill them: enviNFe_v4_00 and
    // procNFe_v4_00 hold one class for each, and the resolvers map each interface to its class.

    public interface ITEnviNFe { string versao { get; set; } string idLote { get; set; } TEnviNFeIndSinc indSinc { get; set; } ITNFe[] NFe { get; set; } }
    /// <summary>
    /// Pairs one note with its protocol. Unlike ITEnviNFe, whose NFe is an array under one idLote,
    /// this holds a single NFe. Of the envelope interfaces, it is the one that also extends
    /// IXmlClass.
    /// </summary>
    public interface ITNfeProc : IXmlClass { string versao { get; set; } ITNFe NFe { get; set; } ITProtNFe protNFe { get; set; } }
    public interface ITProtNFe { string versao { get; set; } ITProtNFeInfProt infProt { get; set; } }
    /// <summary>
    /// The protocol result. digVal is the one member held as raw bytes rather than text. cStat is a
    /// string, so status checks compare text, not numbers.
    /// </summary>
    public interface ITProtNFeInfProt
    {
        string Id { get; set; } TAmb tpAmb { get; set; } string verAplic { get; set; } string chNFe { get; set; } string dhRecbto { get; set; }
        string nProt { get; set; } byte[] digVal { get; set; } string cStat { get; set; } string xMotivo { get; set; } string cMsg { get; set; } string xMsg { get; set; }
    }

    /// <summary>
    /// infNFe carries the note's content, and infNFeSupl holds the QR code text and key URL as
    /// plain strings.
    /// </summary>
    public interface ITNFe { ITNFeInfNFe infNFe { get; set; } ITNFeInfNFeSupl infNFeSupl { get; set; } }
    public interface ITNFeInfNFeSupl { string qrCode { get; set; } string urlChave { get; set; } }
    /// <summary>
    /// Every group of the note hangs off this object. det and autXML are arrays, one element per
    /// item or per authorized party. retirada and entrega share the same ITLocal shape. The rest
    /// are single references.
    /// </summary>
    public interface ITNFeInfNFe
    {
        string versao { get; set; } string Id { get; set; } ITNFeInfNFeIde ide { get; set; } ITNFeInfNFeEmit emit { get; set; } ITNFeInfNFeDest dest { get; set; }
        ITLocal retirada { get; set; } ITLocal entrega { get; set; } ITNFeInfNFeAutXML[] autXML { get; set; } ITNFeInfNFeDet[] det { get; set; }
        ITNFeInfNFeTotal total { get; set; } ITNFeInfNFeTransp transp { get; set; } ITNFeInfNFeCobr cobr { get; set; } ITNFeInfNFePag pag { get; set; }
        ITNFeInfNFeInfAdic infAdic { get; set; } ITNFeInfNFeExporta exporta { get; set; } ITInfRespTec infRespTec { get; set; }
    }

    /// <summary>
    /// The identification group. Coded fields use the value-list enums, so only listed codes can be
    /// set. cNF, serie, nNF, cDV, cMunFG and both date-times are strings that nothing here checks.
    /// </summary>
    public interface ITNFeInfNFeIde
    {
        TCodUfIBGE cUF { get; set; } string cNF { get; set; } string natOp { get; set; } TMod mod { get; set; } string serie { get; set; } string nNF { get; set; }
        string dhEmi { get; set; } string dhSaiEnt { get; set; } TNFeInfNFeIdeTpNF tpNF { get; set; } TNFeInfNFeIdeIdDest idDest { get; set; } string cMunFG { get; set; }
        TNFeInfNFeIdeTpImp tpImp { get; set; } TNFeInfNFeIdeTpEmis tpEmis { get; set; } string cDV { get; set; } TAmb tpAmb { get; set; } TFinNFe finNFe { get; set; }
        TNFeInfNFeIdeIndFinal indFinal { get; set; } TNFeInfNFeIdeIndPres indPres { get; set; } TProcEmi procEmi { get; set; } string verProc { get; set; }
        /// <summary>
        /// One entry per referenced document. The array may be null or empty when the note
        /// references nothing.
        /// </summary>
        ITNFeInfNFeIdeNFref[] NFref { get; set; }
    }
    /// <summary>
    /// ItemElementName and Item are set together: the enum names which reference element Item is
    /// written as. Item is typed object because the kinds differ in shape (refECF, for one, has its
    /// own group below), so a mismatch between the two shows up only at run time.
    /// </summary>
    public interface ITNFeInfNFeIdeNFref { ItemChoiceType1 ItemElementName { get; set; } object Item { get; set; } }
    /// <summary>A referenced paper note (refNF) or producer note (refNFP).</summary>
    public interface ITipoNFeReferenciada
    {
        /// <summary>
        /// Item holds the issuer number and ItemElementName (CNPJ or CPF) says which one it is.
        /// Changing one without the other puts the number under the wrong element.
        /// </summary>
        TCodUfIBGE cUF { get; set; } string AAMM { get; set; } string CNPJ { get; set; } ItemChoiceType ItemElementName { get; set; } string Item { get; set; }
        string IE { get; set; } TipoNFeReferenciada mod { get; set; } string serie { get; set; } string nNF { get; set; }
    }
    /// <summary>
    /// refNF and refNFP add no members to ITipoNFeReferenciada. Only the interface type tells the
    /// two kinds apart.
    /// </summary>
    public interface ITNFeInfNFeIdeNFrefRefNF : ITipoNFeReferenciada { }
    public interface ITNFeInfNFeIdeNFrefRefNFP : ITipoNFeReferenciada { }
    /// <summary>
    /// mod accepts only the three models of TNFeInfNFeIdeNFrefRefECFMod; nECF and nCOO are free
    /// strings.
    /// </summary>
    public interface ITNFeInfNFeIdeNFrefRefECF { TNFeInfNFeIdeNFrefRefECFMod mod { get; set; } string nECF { get; set; } string nCOO { get; set; } }

    /// <summary>
    /// The issuer. Item is the CNPJ or CPF named by ItemElementName, and the address uses
    /// ITEnderEmi rather than the ITEndereco used for the recipient.
    /// </summary>
    public interface ITNFeInfNFeEmit
    {
        ItemChoiceType2 ItemElementName { get; set; } string Item { get; set; } string xNome { get; set; } string xFant { get; set; } ITEnderEmi enderEmit { get; set; }
        string IE { get; set; } string IEST { get; set; } string IM { get; set; } string CNAE { get; set; } TNFeInfNFeEmitCRT CRT { get; set; }
    }
    /// <summary>
    /// UF is TUfEmi, which has no EX member. cPais has a single member, _1058, which is also its
    /// default. Under the XmlSerializer Specified convention, only cPaisSpecified and
    /// xPaisSpecified decide whether those elements appear at all.
    /// </summary>
    public interface ITEnderEmi
    {
        string xLgr { get; set; } string nro { get; set; } string xCpl { get; set; } string xBairro { get; set; } string cMun { get; set; } string xMun { get; set; }
        TUfEmi UF { get; set; } string CEP { get; set; } TEnderEmiCPais cPais { get; set; } bool cPaisSpecified { get; set; } TEnderEmiXPais xPais { get; set; }
        bool xPaisSpecified { get; set; } string fone { get; set; }
    }
    /// <summary>
    /// Declares no members, so a value typed as it exposes nothing without a cast. The same holds
    /// for the other empty interfaces in this file.
    /// </summary>
    public interface ITNFeInfNFeAvulsa { }
    /// <summary>
    /// The recipient. ItemChoiceType3 adds idEstrangeiro to CNPJ and CPF as a third kind for Item.
    /// indIEDest takes only 1, 2 or 9.
    /// </summary>
    public interface ITNFeInfNFeDest
    {
        ItemChoiceType3 ItemElementName { get; set; } string Item { get; set; } string xNome { get; set; } ITEndereco enderDest { get; set; }
        TNFeInfNFeDestIndIEDest indIEDest { get; set; } string IE { get; set; } string ISUF { get; set; } string IM { get; set; } string email { get; set; }
    }
    /// <summary>
    /// Unlike ITEnderEmi, UF here is TUf, which includes EX. cPais and xPais are plain strings with
    /// no Specified flags.
    /// </summary>
    public interface ITEndereco
    {
        string xLgr { get; set; } string nro { get; set; } string xCpl { get; set; } string xBairro { get; set; } string cMun { get; set; } string xMun { get; set; }
        TUf UF { get; set; } string CEP { get; set; } string cPais { get; set; } string xPais { get; set; } string fone { get; set; }
    }
    /// <summary>
    /// A flat shape: party id, name, address and contact fields sit side by side rather than in a
    /// nested address group.
    /// </summary>
    public interface ITLocal
    {
        ItemChoiceType4 ItemElementName { get; set; } string Item { get; set; } string xNome { get; set; } string xLgr { get; set; } string nro { get; set; }
        string xCpl { get; set; } string xBairro { get; set; } string cMun { get; set; } string xMun { get; set; } TUf UF { get; set; } string CEP { get; set; }
        string cPais { get; set; } string xPais { get; set; } string fone { get; set; } string email { get; set; } string IE { get; set; }
    }
    /// <summary>
    /// One authorized party; the choice enum says whether Item is a CNPJ or a CPF.
    /// </summary>
    public interface ITNFeInfNFeAutXML { ItemChoiceType5 ItemElementName { get; set; } string Item { get; set; } }

    /// <summary>
    /// One item of det. nItem is a string, so numbering items 1, 2, 3 in the order of det is left
    /// to whoever fills the array.
    /// </summary>
    public interface ITNFeInfNFeDet
    {
        string nItem { get; set; } ITNFeInfNFeDetProd prod { get; set; } ITNFeInfNFeDetImposto imposto { get; set; }
        ITNFeInfNFeDetImpostoDevol impostoDevol { get; set; } string infAdProd { get; set; }
    }
    /// <summary>
    /// Quantities, prices and values are strings. With qCom "2" and vUnCom "10.50", nothing here
    /// computes or checks a vProd of "21.00"; the filler keeps them consistent.
    /// </summary>
    public interface ITNFeInfNFeDetProd
    {
        string cProd { get; set; } string cEAN { get; set; } string xProd { get; set; } string NCM { get; set; } string CEST { get; set; } string EXTIPI { get; set; }
        string CFOP { get; set; } string uCom { get; set; } string qCom { get; set; } string vUnCom { get; set; } string vProd { get; set; } string cEANTrib { get; set; }
        string uTrib { get; set; } string qTrib { get; set; } string vUnTrib { get; set; } string vFrete { get; set; } string vSeg { get; set; } string vDesc { get; set; }
        string vOutro { get; set; } TNFeInfNFeDetProdIndTot indTot { get; set; } string xPed { get; set; } string nItemPed { get; set; }
        /// <summary>veicProd or comb.</summary>
        object[] Items { get; set; }
    }
    /// <summary>
    /// More memberless groups of the product and item, usable only as types.
    /// </summary>
    public interface ITNFeInfNFeDetProdDI { }
    public interface ITNFeInfNFeDetProdDIAdi { }
    public interface ITNFeInfNFeDetProdDetExport { }
    public interface ITNFeInfNFeDetProdDetExportExportInd { }
    public interface ITNFeInfNFeDetProdRastro { }
    public interface ITNFeInfNFeDetProdArma { }
    public interface ITNFeInfNFeDetProdMed { }
    public interface ITNFeInfNFeDetProdCombCIDE { }
    public interface ITNFeInfNFeDetProdCombEncerrante { }
    /// <summary>
    /// Fuel detail. UFCons is TUf, so EX is allowed. origComb is an array with one entry per
    /// origin.
    /// </summary>
    public interface ITNFeInfNFeDetProdComb
    {
        string cProdANP { get; set; } string descANP { get; set; } string pGLP { get; set; } string pGNn { get; set; } string pGNi { get; set; } string vPart { get; set; }
        string CODIF { get; set; } string qTemp { get; set; } TUf UFCons { get; set; } ITNFeInfNFeDetProdCombOrigComb[] origComb { get; set; }
    }
    /// <summary>
    /// One fuel origin: indImport is 0 or 1 and cUFOrig uses the IBGE state list; pOrig is a string
    /// share.
    /// </summary>
    public interface ITNFeInfNFeDetProdCombOrigComb { TNFeInfNFeDetProdCombOrigCombIndImport indImport { get; set; } TCodUfIBGE cUFOrig { get; set; } string pOrig { get; set; } }
    /// <summary>
    /// Vehicle detail: mostly strings. tpOp, VIN, condVeic and tpRest are the enums, and VIN's R
    /// and N are written by member name.
    /// </summary>
    public interface ITNFeInfNFeDetProdVeicProd
    {
        TNFeInfNFeDetProdVeicProdTpOp tpOp { get; set; } string chassi { get; set; } string cCor { get; set; } string xCor { get; set; } string pot { get; set; }
        string cilin { get; set; } string pesoL { get; set; } string pesoB { get; set; } string nSerie { get; set; } string tpComb { get; set; } string nMotor { get; set; }
        string CMT { get; set; } string dist { get; set; } string anoMod { get; set; } string anoFab { get; set; } string tpPint { get; set; } string tpVeic { get; set; }
        string espVeic { get; set; } TNFeInfNFeDetProdVeicProdVIN VIN { get; set; } TNFeInfNFeDetProdVeicProdCondVeic condVeic { get; set; } string cMod { get; set; }
        string cCorDENATRAN { get; set; } string lota { get; set; } TNFeInfNFeDetProdVeicProdTpRest tpRest { get; set; }
    }

    /// <summary>
    /// PIS, PISST, COFINS, COFINSST and ICMSUFDest have typed slots. The groups placed in Items are
    /// typed object, so the compiler checks neither their kinds nor their order.
    /// </summary>
    public interface ITNFeInfNFeDetImposto
    {
        string vTotTrib { get; set; }
        /// <summary>ICMS, IPI and II, or ISSQN.</summary>
        object[] Items { get; set; }
        ITNFeInfNFeDetImpostoPIS PIS { get; set; } ITNFeInfNFeDetImpostoPISST PISST { get; set; } ITNFeInfNFeDetImpostoCOFINS COFINS { get; set; }
        ITNFeInfNFeDetImpostoCOFINSST COFINSST { get; set; } ITNFeInfNFeDetImpostoICMSUFDest ICMSUFDest { get; set; }
    }
    /// <summary>A tax group of imposto.Items (ICMS, IPI, II or ISSQN).</summary>
    public interface IImpostoNfe { }
    /// <summary>
    /// Item holds one ICMS group as object. Every group shares IICMSNfe, so a caller can cast to it
    /// and fill values without knowing which group it is.
    /// </summary>
    public interface ITNFeInfNFeDetImpostoICMS { object Item { get; set; } }

    /// <summary>
    /// Every ICMS group: the converter fills all the values and each group writes the ones its
    /// layout has.
    /// </summary>
    public interface IICMSNfe : IXmlClass
    {
        /// <summary>
        /// CST and CSOSN both sit on every group. Each is an enum whose default is its first member
        /// (_00 and _101), so an unset code reads as that value, not as missing. modBC and modBCST
        /// instead carry Specified flags.
        /// </summary>
        Torig orig { get; set; } CST CST { get; set; } CSOSN CSOSN { get; set; } ModBC modBC { get; set; } bool modBCSpecified { get; set; }
        ModBCST modBCST { get; set; } bool modBCSTSpecified { get; set; } string motDesICMS { get; set; } string vBC { get; set; } string pICMS { get; set; }
        string vICMS { get; set; } string pMVAST { get; set; } string pRedBCST { get; set; } string pRedBC { get; set; } string vBCST { get; set; }
        string pICMSST { get; set; } string vICMSST { get; set; } string vBCFCP { get; set; } string pFCP { get; set; } string vFCP { get; set; }
        string vBCFCPST { get; set; } string pFCPST { get; set; } string vFCPST { get; set; } string vBCSTRet { get; set; } string vICMSSTRet { get; set; }
        string pST { get; set; } string vICMSSubstituto { get; set; } string vBCFCPSTRet { get; set; } string pFCPSTRet { get; set; } string vFCPSTRet { get; set; }
        string pRedBCEfet { get; set; } string vBCEfet { get; set; } string pICMSEfet { get; set; } string vICMSEfet { get; set; } string vICMSDeson { get; set; }
        string vICMSOp { get; set; } string pDif { get; set; } string vICMSDif { get; set; } string pCredSN { get; set; } string vCredICMSSN { get; set; }
    }
    /// <summary>The single-phase fuel values of the ICMS groups 02, 15, 53 and 61.</summary>
    public interface ITributacaoCombustivel
    {
        /// <summary>
        /// Not part of IICMSNfe, so these single-phase quantities and rates are not visible through
        /// it. motRedAdRem takes 1 or 9.
        /// </summary>
        string qBCMono { get; set; } string adRemICMS { get; set; } string vICMSMono { get; set; } string qBCMonoReten { get; set; }
        string adRemICMSReten { get; set; } string vICMSMonoReten { get; set; } string pRedAdRem { get; set; }
        TNFeInfNFeDetImpostoICMSICMS15MotRedAdRem motRedAdRem { get; set; } string vICMSMonoOp { get; set; } string pDif { get; set; }
        string vICMSMonoDif { get; set; } string qBCMonoDif { get; set; } string adRemICMSDif { get; set; } string qBCMonoRet { get; set; }
        string adRemICMSRet { get; set; } string vICMSMonoRet { get; set; }
    }
    /// <summary>
    /// Each leaf from ICMS00 to ICMSSN900 adds nothing to IICMSNfe. The type is the sole
    /// difference, so an ICMS00 and an ICMS20 instance accept the same values.
    /// </summary>
    public interface ITNFeInfNFeDetImpostoICMSICMS00 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMS02 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMS10 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMS15 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMS20 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMS30 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMS40 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMS51 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMS53 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMS60 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMS61 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMS70 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMS90 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMSPart : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMSSN101 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMSSN102 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMSSN201 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMSSN202 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMSSN500 : IICMSNfe { }
    public interface ITNFeInfNFeDetImpostoICMSICMSSN900 : IICMSNfe { }
    /// <summary>
    /// Stands apart from IICMSNfe. CST uses its own two-member enum (41 or 60), so the shared CST
    /// list cannot be set here.
    /// </summary>
    public interface ITNFeInfNFeDetImpostoICMSICMSST
    {
        Torig orig { get; set; } TNFeInfNFeDetImpostoICMSICMSSTCST CST { get; set; } string vBCSTRet { get; set; } string vICMSSTRet { get; set; }
        string vBCSTDest { get; set; } string vICMSSTDest { get; set; }
    }

    /// <summary>
    /// Item is typed object, so the IPI group it holds is checked only at run time.
    /// </summary>
    public interface ITIpi { string CNPJProd { get; set; } string cSelo { get; set; } string qSelo { get; set; } string cEnq { get; set; } object Item { get; set; } }
    /// <summary>
    /// ItemsElementName and Items are parallel arrays matched index by index, so their lengths must
    /// agree. Names {vBC, pIPI} with values {"100.00", "10.00"} write a base and a rate; {qUnid,
    /// vUnid} write a quantity and a unit value.
    /// </summary>
    public interface ITIpiIPITrib { TIpiIPITribCST CST { get; set; } ItemsChoiceType[] ItemsElementName { get; set; } string[] Items { get; set; } string vIPI { get; set; } }
    /// <summary>
    /// Only a CST, limited to the ten codes of TIpiIPINTCST.
    /// </summary>
    public interface ITIpiIPINT { TIpiIPINTCST CST { get; set; } }
    public interface ITNFeInfNFeDetImpostoII { string vBC { get; set; } string vDespAdu { get; set; } string vII { get; set; } string vIOF { get; set; } }
    /// <summary>
    /// The service tax values are strings; indISS and indIncentivo are the only enums.
    /// </summary>
    public interface ITNFeInfNFeDetImpostoISSQN
    {
        string vBC { get; set; } string vAliq { get; set; } string vISSQN { get; set; } string cMunFG { get; set; } string cListServ { get; set; }
        string vDeducao { get; set; } string vOutro { get; set; } string vDescIncond { get; set; } string vDescCond { get; set; } string vISSRet { get; set; }
        TNFeInfNFeDetImpostoISSQNIndISS indISS { get; set; } string cMun { get; set; } string nProcesso { get; set; }
        TNFeInfNFeDetImpostoISSQNIndIncentivo indIncentivo { get; set; }
    }

    /// <summary>
    /// Item holds one PIS group as object; all four groups share IPisNFe.
    /// </summary>
    public interface ITNFeInfNFeDetImpostoPIS { object Item { get; set; } }
    /// <summary>Every PIS group (Aliq, Qtde, NT, Outr).</summary>
    public interface IPisNFe : IXmlClass
    {
        /// <summary>
        /// Carries both the flat fields (vBC, pPIS, qBCProd, vAliqProd) and the
        /// ItemsElementName/Items pair, whose names are the same four. CST uses the shared CST
        /// enum.
        /// </summary>
        CST CST { get; set; } string vBC { get; set; } string pPIS { get; set; } string vPIS { get; set; } string qBCProd { get; set; } string vAliqProd { get; set; }
        ItemsChoiceType1[] ItemsElementName { get; set; } string[] Items { get; set; }
    }
    /// <summary>
    /// The four PIS groups add nothing to IPisNFe and differ only by type.
    /// </summary>
    public interface ITNFeInfNFeDetImpostoPISPISAliq : IPisNFe { }
    public interface ITNFeInfNFeDetImpostoPISPISQtde : IPisNFe { }
    public interface ITNFeInfNFeDetImpostoPISPISNT : IPisNFe { }
    public interface ITNFeInfNFeDetImpostoPISPISOutr : IPisNFe { }
    /// <summary>
    /// Only the parallel arrays, named by ItemsChoiceType2. Its members mirror ItemsChoiceType1,
    /// but it is a separate type.
    /// </summary>
    public interface ITNFeInfNFeDetImpostoPISST { ItemsChoiceType2[] ItemsElementName { get; set; } string[] Items { get; set; } }
    public interface ITNFeInfNFeDetImpostoCOFINS { object Item { get; set; } }
    /// <summary>Every COFINS group (Aliq, Qtde, NT, Outr).</summary>
    public interface ICofinsNfe : IXmlClass
    {
        /// <summary>
        /// The same shape as IPisNFe with COFINS names: flat fields plus ItemsChoiceType3 pairs.
        /// </summary>
        CST CST { get; set; } string vBC { get; set; } string pCOFINS { get; set; } string vCOFINS { get; set; } string qBCProd { get; set; }
        string vAliqProd { get; set; } ItemsChoiceType3[] ItemsElementName { get; set; } string[] Items { get; set; }
    }
    public interface ITNFeInfNFeDetImpostoCOFINSCOFINSAliq : ICofinsNfe { }
    public interface ITNFeInfNFeDetImpostoCOFINSCOFINSQtde : ICofinsNfe { }
    public interface ITNFeInfNFeDetImpostoCOFINSCOFINSNT : ICofinsNfe { }
    public interface ITNFeInfNFeDetImpostoCOFINSCOFINSOutr : ICofinsNfe { }
    /// <summary>
    /// Like PISST, only parallel arrays, here named by ItemsChoiceType4.
    /// </summary>
    public interface ITNFeInfNFeDetImpostoCOFINSST { ItemsChoiceType4[] ItemsElementName { get; set; } string[] Items { get; set; } }
    /// <summary>
    /// pICMSInter is the one enum, taking 4.00, 7.00 or 12.00. Every other base, rate and value is
    /// a string.
    /// </summary>
    public interface ITNFeInfNFeDetImpostoICMSUFDest
    {
        string vBCUFDest { get; set; } string vBCFCPUFDest { get; set; } string pFCPUFDest { get; set; } string pICMSUFDest { get; set; }
        TNFeInfNFeDetImpostoICMSUFDestPICMSInter pICMSInter { get; set; } string pICMSInterPart { get; set; } string vFCPUFDest { get; set; }
        string vICMSUFDest { get; set; } string vICMSUFRemet { get; set; }
    }
    /// <summary>
    /// pDevol is a string; the returned IPI value sits in its own nested group.
    /// </summary>
    public interface ITNFeInfNFeDetImpostoDevol { string pDevol { get; set; } ITNFeInfNFeDetImpostoDevolIPI IPI { get; set; } }
    public interface ITNFeInfNFeDetImpostoDevolIPI { string vIPIDevol { get; set; } }

    /// <summary>
    /// ICMSTot, ISSQNtot and retTrib are separate groups, each a single reference.
    /// </summary>
    public interface ITNFeInfNFeTotal { ITNFeInfNFeTotalICMSTot ICMSTot { get; set; } ITNFeInfNFeTotalISSQNtot ISSQNtot { get; set; } ITNFeInfNFeTotalRetTrib retTrib { get; set; } }
    /// <summary>
    /// None of these is summed from det here. For two items with vProd "10.00" and "5.00", the
    /// filling code must itself write "15.00" into vProd.
    /// </summary>
    public interface ITNFeInfNFeTotalICMSTot
    {
        string vBC { get; set; } string vICMS { get; set; } string vICMSDeson { get; set; } string vFCPUFDest { get; set; } string vICMSUFDest { get; set; }
        string vICMSUFRemet { get; set; } string vFCP { get; set; } string vBCST { get; set; } string vST { get; set; } string vFCPST { get; set; }
        string vFCPSTRet { get; set; } string vProd { get; set; } string vFrete { get; set; } string vSeg { get; set; } string vDesc { get; set; } string vII { get; set; }
        string vIPI { get; set; } string vIPIDevol { get; set; } string vPIS { get; set; } string vCOFINS { get; set; } string vOutro { get; set; } string vNF { get; set; }
        string vTotTrib { get; set; }
    }
    /// <summary>
    /// dCompet is a string; cRegTrib is limited to 1 through 6.
    /// </summary>
    public interface ITNFeInfNFeTotalISSQNtot
    {
        string vServ { get; set; } string vBC { get; set; } string vISS { get; set; } string vPIS { get; set; } string vCOFINS { get; set; } string dCompet { get; set; }
        string vDeducao { get; set; } string vOutro { get; set; } string vDescIncond { get; set; } string vDescCond { get; set; } string vISSRet { get; set; }
        TNFeInfNFeTotalISSQNtotCRegTrib cRegTrib { get; set; }
    }
    public interface ITNFeInfNFeTotalRetTrib
    {
        string vRetPIS { get; set; } string vRetCOFINS { get; set; } string vRetCSLL { get; set; } string vBCIRRF { get; set; } string vIRRF { get; set; }
        string vBCRetPrev { get; set; } string vRetPrev { get; set; }
    }

    public interface ITNFeInfNFeTransp
    {
        /// <summary>
        /// ItemsElementName and Items pair index by index. Each name (veicTransp, reboque, vagao or
        /// balsa) marks how the object at the same index is written. vol is a separate array.
        /// </summary>
        TNFeInfNFeTranspModFrete modFrete { get; set; } ITNFeInfNFeTranspTransporta transporta { get; set; } ITNFeInfNFeTranspRetTransp retTransp { get; set; }
        ItemsChoiceType5[] ItemsElementName { get; set; }
        /// <summary>veicTransp and reboque (TVeiculo).</summary>
        object[] Items { get; set; }
        ITNFeInfNFeTranspVol[] vol { get; set; }
    }
    /// <summary>
    /// The carrier: Item is the CNPJ or CPF named by ItemElementName. UF comes with UFSpecified;
    /// without the flag set, an unset UF would read as AC, TUf's first member.
    /// </summary>
    public interface ITNFeInfNFeTranspTransporta
    {
        ItemChoiceType6 ItemElementName { get; set; } string Item { get; set; } string xNome { get; set; } string IE { get; set; } string xEnder { get; set; }
        string xMun { get; set; } TUf UF { get; set; } bool UFSpecified { get; set; }
    }
    public interface ITNFeInfNFeTranspRetTransp { string vServ { get; set; } string vBCRet { get; set; } string pICMSRet { get; set; } string vICMSRet { get; set; } string CFOP { get; set; } string cMunFG { get; set; } }
    /// <summary>
    /// A vehicle: placa and RNTC are strings and UF is TUf.
    /// </summary>
    public interface ITVeiculo { string placa { get; set; } TUf UF { get; set; } string RNTC { get; set; } }
    public interface ITNFeInfNFeTranspVol { string qVol { get; set; } string esp { get; set; } string marca { get; set; } string nVol { get; set; } string pesoL { get; set; } string pesoB { get; set; } }
    public interface ITNFeInfNFeTranspVolLacres { }

    /// <summary>
    /// fat is a single group; dup is an array with one entry per nDup.
    /// </summary>
    public interface ITNFeInfNFeCobr { ITNFeInfNFeCobrFat fat { get; set; } ITNFeInfNFeCobrDup[] dup { get; set; } }
    public interface ITNFeInfNFeCobrFat { string nFat { get; set; } string vOrig { get; set; } string vDesc { get; set; } string vLiq { get; set; } }
    public interface ITNFeInfNFeCobrDup { string nDup { get; set; } string dVenc { get; set; } string vDup { get; set; } }
    /// <summary>
    /// detPag is an array, so a note can list several payments. vTroco sits beside the array, not
    /// inside an entry.
    /// </summary>
    public interface ITNFeInfNFePag { ITNFeInfNFePagDetPag[] detPag { get; set; } string vTroco { get; set; } }
    public interface ITNFeInfNFePagDetPag { string tPag { get; set; } string xPag { get; set; } string vPag { get; set; } ITNFeInfNFePagDetPagCard card { get; set; } }
    /// <summary>
    /// tpIntegra takes 1 or 2; the other card fields are strings.
    /// </summary>
    public interface ITNFeInfNFePagDetPagCard { TNFeInfNFePagDetPagCardTpIntegra tpIntegra { get; set; } string CNPJ { get; set; } string tBand { get; set; } string cAut { get; set; } }
    /// <summary>
    /// obsCont is an array of xCampo/xTexto pairs; infAdFisco and infCpl are free text.
    /// </summary>
    public interface ITNFeInfNFeInfAdic { string infAdFisco { get; set; } string infCpl { get; set; } ITNFeInfNFeInfAdicObsCont[] obsCont { get; set; } }
    public interface ITNFeInfNFeInfAdicObsCont { string xCampo { get; set; } string xTexto { get; set; } }
    public interface ITNFeInfNFeInfAdicObsFisco { }
    public interface ITNFeInfNFeInfAdicProcRef { }
    /// <summary>
    /// UFSaidaPais is TUfEmi, so EX cannot be chosen here.
    /// </summary>
    public interface ITNFeInfNFeExporta { TUfEmi UFSaidaPais { get; set; } string xLocExporta { get; set; } string xLocDespacho { get; set; } }
    public interface ITNFeInfNFeCompra { }
    public interface ITNFeInfNFeCana { }
    public interface ITNFeInfNFeCanaForDia { }
    public interface ITNFeInfNFeCanaDeduc { }
    /// <summary>
    /// All four fields are plain strings.
    /// </summary>
    public interface ITInfRespTec { string CNPJ { get; set; } string xContato { get; set; } string email { get; set; } string fone { get; set; } }
}
