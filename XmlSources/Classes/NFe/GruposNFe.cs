/*
 * Provides abstract bases for the NF-e tax and reference groups. They implement the broad shared
 * interfaces (IICMSNfe, ITributacaoCombustivel, IPisNFe, ICofinsNfe, ITipoNFeReferenciada)
 * explicitly, with auto-properties. Code holding a group through one of these interfaces can get
 * and set every member, while XmlSerializer, which writes only public members, never sees them.
 * Concrete groups derive from these bases and declare their own public members.
 */
using XmlSources.Classes.Bases;
using XmlSources.Classes.NFe.Interface;

namespace XmlSources.Classes.NFe
{
    /// <summary>The ICMS groups: each keeps here, unwritten, the values its layout does not have.</summary>
    public abstract class GrupoIcms : GenericXmlClass, IICMSNfe, ITributacaoCombustivel
    {
        /// <summary>
        /// An explicit implementation is reachable only through a cast to IICMSNfe, and each one
        /// keeps its own backing storage.
        /// </summary>
        Torig IICMSNfe.orig { get; set; }
        CST IICMSNfe.CST { get; set; }
        CSOSN IICMSNfe.CSOSN { get; set; }
        ModBC IICMSNfe.modBC { get; set; }
        /// <summary>
        /// These Specified flags are interface-only, so they do not take part in XmlSerializer's
        /// Specified convention for this object.
        /// </summary>
        bool IICMSNfe.modBCSpecified { get; set; }
        ModBCST IICMSNfe.modBCST { get; set; }
        bool IICMSNfe.modBCSTSpecified { get; set; }
        string IICMSNfe.motDesICMS { get; set; }
        string IICMSNfe.vBC { get; set; }
        string IICMSNfe.pICMS { get; set; }
        string IICMSNfe.vICMS { get; set; }
        string IICMSNfe.pMVAST { get; set; }
        string IICMSNfe.pRedBCST { get; set; }
        string IICMSNfe.pRedBC { get; set; }
        string IICMSNfe.vBCST { get; set; }
        string IICMSNfe.pICMSST { get; set; }
        string IICMSNfe.vICMSST { get; set; }
        string IICMSNfe.vBCFCP { get; set; }
        string IICMSNfe.pFCP { get; set; }
        string IICMSNfe.vFCP { get; set; }
        string IICMSNfe.vBCFCPST { get; set; }
        string IICMSNfe.pFCPST { get; set; }
        string IICMSNfe.vFCPST { get; set; }
        string IICMSNfe.vBCSTRet { get; set; }
        string IICMSNfe.vICMSSTRet { get; set; }
        string IICMSNfe.pST { get; set; }
        string IICMSNfe.vICMSSubstituto { get; set; }
        string IICMSNfe.vBCFCPSTRet { get; set; }
        string IICMSNfe.pFCPSTRet { get; set; }
        string IICMSNfe.vFCPSTRet { get; set; }
        string IICMSNfe.pRedBCEfet { get; set; }
        string IICMSNfe.vBCEfet { get; set; }
        string IICMSNfe.pICMSEfet { get; set; }
        string IICMSNfe.vICMSEfet { get; set; }
        string IICMSNfe.vICMSDeson { get; set; }
        string IICMSNfe.vICMSOp { get; set; }
        /// <summary>
        /// pDif is declared by both interfaces and implemented twice. The two values are separate,
        /// so setting IICMSNfe.pDif leaves ITributacaoCombustivel.pDif unchanged.
        /// </summary>
        string IICMSNfe.pDif { get; set; }
        string IICMSNfe.vICMSDif { get; set; }
        string IICMSNfe.pCredSN { get; set; }
        string IICMSNfe.vCredICMSSN { get; set; }
        string ITributacaoCombustivel.qBCMono { get; set; }
        string ITributacaoCombustivel.adRemICMS { get; set; }
        string ITributacaoCombustivel.vICMSMono { get; set; }
        string ITributacaoCombustivel.qBCMonoReten { get; set; }
        string ITributacaoCombustivel.adRemICMSReten { get; set; }
        string ITributacaoCombustivel.vICMSMonoReten { get; set; }
        string ITributacaoCombustivel.pRedAdRem { get; set; }
        TNFeInfNFeDetImpostoICMSICMS15MotRedAdRem ITributacaoCombustivel.motRedAdRem { get; set; }
        string ITributacaoCombustivel.vICMSMonoOp { get; set; }
        /// <summary>
        /// This is the ITributacaoCombustivel copy of pDif, independent of the IICMSNfe one above.
        /// </summary>
        string ITributacaoCombustivel.pDif { get; set; }
        string ITributacaoCombustivel.vICMSMonoDif { get; set; }
        string ITributacaoCombustivel.qBCMonoDif { get; set; }
        string ITributacaoCombustivel.adRemICMSDif { get; set; }
        string ITributacaoCombustivel.qBCMonoRet { get; set; }
        string ITributacaoCombustivel.adRemICMSRet { get; set; }
        string ITributacaoCombustivel.vICMSMonoRet { get; set; }
    }

    /// <summary>The PIS groups: each keeps here, unwritten, the values its layout does not have.</summary>
    public abstract class GrupoPis : GenericXmlClass, IPisNFe
    {
        CST IPisNFe.CST { get; set; }
        string IPisNFe.vBC { get; set; }
        string IPisNFe.pPIS { get; set; }
        string IPisNFe.vPIS { get; set; }
        string IPisNFe.qBCProd { get; set; }
        string IPisNFe.vAliqProd { get; set; }
        /// <summary>
        /// A choice pair: the entries of Items are named by the entries at the same index of
        /// ItemsElementName, so the two arrays are set together.
        /// </summary>
        ItemsChoiceType1[] IPisNFe.ItemsElementName { get; set; }
        string[] IPisNFe.Items { get; set; }
    }

    /// <summary>The COFINS groups: each keeps here, unwritten, the values its layout does not have.</summary>
    public abstract class GrupoCofins : GenericXmlClass, ICofinsNfe
    {
        CST ICofinsNfe.CST { get; set; }
        string ICofinsNfe.vBC { get; set; }
        string ICofinsNfe.pCOFINS { get; set; }
        string ICofinsNfe.vCOFINS { get; set; }
        string ICofinsNfe.qBCProd { get; set; }
        string ICofinsNfe.vAliqProd { get; set; }
        /// <summary>
        /// The same parallel-array choice as in GrupoPis, here named by ItemsChoiceType3.
        /// </summary>
        ItemsChoiceType3[] ICofinsNfe.ItemsElementName { get; set; }
        string[] ICofinsNfe.Items { get; set; }
    }

    /// <summary>The referenced paper (refNF) and producer (refNFP) notes: each keeps here, unwritten, the values its layout does not have.</summary>
    public abstract class NFeReferenciada : GenericXmlClass, ITipoNFeReferenciada
    {
        TCodUfIBGE ITipoNFeReferenciada.cUF { get; set; }
        string ITipoNFeReferenciada.AAMM { get; set; }
        string ITipoNFeReferenciada.CNPJ { get; set; }
        /// <summary>
        /// ItemElementName names which element Item stands for, and the two are set together.
        /// </summary>
        ItemChoiceType ITipoNFeReferenciada.ItemElementName { get; set; }
        string ITipoNFeReferenciada.Item { get; set; }
        string ITipoNFeReferenciada.IE { get; set; }
        TipoNFeReferenciada ITipoNFeReferenciada.mod { get; set; }
        string ITipoNFeReferenciada.serie { get; set; }
        string ITipoNFeReferenciada.nNF { get; set; }
    }
}
