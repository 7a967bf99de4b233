/*
 * Models the enviNFe authorisation batch and the full NF-e 4.00 note tree for XmlSerializer: a
 * TEnviNFe holds TNFe notes, each with infNFe (ide, emit, dest, det items with their taxes,
 * totals, transport, billing, payment and extra data), the optional infNFeSupl and the signature.
 * Most classes also implement an interface through explicit members whose getters return the
 * concrete objects and whose setters cast, so code written against the interfaces can read and
 * fill this tree. Layout alternatives are object Item fields picked by runtime type or by an
 * XmlChoiceIdentifier enum, and some optional enum fields are gated by XxxSpecified flags.
 */
using System.Linq;
using System.Xml.Serialization;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;
using XmlSources.Classes.NFe.Interface;
using XmlSources.Classes.Signature;

namespace XmlSources.Classes.NFe.enviNFe_v4_00
{
    // NF-e 4.00 batch sent for authorisation (enviNFe) and the note with its groups, namespace http://www.portalfiscal.inf.br/nfe.
    // Members are declared in the order of the layout, which is the order XmlSerializer writes them.

    [XmlRoot("enviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEnviNFe : EnvioXmlClassNfe, ITEnviNFe
    {
        /// <summary>
        /// A null versao leaves the attribute out.
        /// </summary>
        [XmlAttribute] public string versao { get; set; }
        public string idLote { get; set; }
        public TEnviNFeIndSinc indSinc { get; set; }
        /// <summary>
        /// Each TNFe becomes an &lt;NFe&gt; element directly under enviNFe; TipoEmissao and
        /// DigestValue read only the first one.
        /// </summary>
        [XmlElement("NFe")] public TNFe[] NFe { get; set; }

        /// <summary>Model and environment of the first note.</summary>
        public override TipoEmissao TipoEmissao => ObterTipoEmissao(NFe?.FirstOrDefault()?.infNFe?.ide?.mod == TMod._65, NFe?.FirstOrDefault()?.infNFe?.ide?.tpAmb == TAmb._2);

        /// <summary>
        /// With several notes only the first note's digest is exposed; null when NFe is null or
        /// empty.
        /// </summary>
        public override string DigestValue => NFe?.FirstOrDefault()?.DigestValue;

        /// <summary>
        /// Through the interface the getter hands back the same TNFe[] by array covariance, so
        /// storing a non-TNFe into it throws ArrayTypeMismatchException; the setter copies into a
        /// new TNFe[] via Cast, throws InvalidCastException on any other implementation and keeps
        /// null as null.
        /// </summary>
        ITNFe[] ITEnviNFe.NFe { get => NFe; set => NFe = value?.Cast<TNFe>().ToArray(); }
    }

    /// <summary>
    /// The XmlRoot lets a single note be serialized on its own as &lt;NFe&gt; in the nfe namespace,
    /// as well as inside enviNFe.
    /// </summary>
    [XmlRoot("NFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFe : GenericXmlClass, ITNFe, IEnvioXmlClass
    {
        public TNFeInfNFe infNFe { get; set; }
        /// <summary>
        /// Null omits infNFeSupl; when present it sits between infNFe and Signature.
        /// </summary>
        public TNFeInfNFeSupl infNFeSupl { get; set; }
        /// <summary>
        /// Written in the signature namespace; null writes no Signature element.
        /// </summary>
        [XmlElement(Namespace = SignatureType.Namespace)] public SignatureType Signature { get; set; }

        /// <summary>Digest of infNFe (base64) after SetCertificado signed it.</summary>
        [XmlIgnore]
        public string DigestValue => ObterDigestValue(Signature);

        /// <summary>
        /// The setter casts, so assigning an ITNFeInfNFe of another implementation throws
        /// InvalidCastException; null passes through and clears infNFe.
        /// </summary>
        ITNFeInfNFe ITNFe.infNFe { get => infNFe; set => infNFe = (TNFeInfNFe)value; }
        ITNFeInfNFeSupl ITNFe.infNFeSupl { get => infNFeSupl; set => infNFeSupl = (TNFeInfNFeSupl)value; }
    }

    public class TNFeInfNFeSupl : GenericXmlClass, ITNFeInfNFeSupl
    {
        /// <summary>
        /// Both strings are written verbatim and each is omitted when null.
        /// </summary>
        public string qrCode { get; set; }
        public string urlChave { get; set; }
    }

    public class TNFeInfNFe : GenericXmlClass, ITNFeInfNFe
    {
        [XmlAttribute] public string versao { get; set; }
        /// <summary>
        /// Id is written as given; nothing in this class derives it from the ide fields.
        /// </summary>
        [XmlAttribute] public string Id { get; set; }
        public TNFeInfNFeIde ide { get; set; }
        public TNFeInfNFeEmit emit { get; set; }
        /// <summary>
        /// The optional groups (avulsa, dest, retirada, entrega, cobr, exporta and the like) are
        /// reference types, so leaving one null omits it from the note.
        /// </summary>
        public TNFeInfNFeAvulsa avulsa { get; set; }
        public TNFeInfNFeDest dest { get; set; }
        /// <summary>
        /// retirada and entrega share the TLocal shape; the element name comes from the property,
        /// not the type.
        /// </summary>
        public TLocal retirada { get; set; }
        public TLocal entrega { get; set; }
        /// <summary>
        /// Arrays marked XmlElement, such as autXML and det, are written as repeated sibling
        /// elements with no wrapper; a null array writes none.
        /// </summary>
        [XmlElement("autXML")] public TNFeInfNFeAutXML[] autXML { get; set; }
        /// <summary>
        /// The array order is the order in which items appear in the XML; nItem on each entry is
        /// not derived from that position.
        /// </summary>
        [XmlElement("det")] public TNFeInfNFeDet[] det { get; set; }
        public TNFeInfNFeTotal total { get; set; }
        public TNFeInfNFeTransp transp { get; set; }
        public TNFeInfNFeCobr cobr { get; set; }
        public TNFeInfNFePag pag { get; set; }
        public TNFeInfNFeInfAdic infAdic { get; set; }
        public TNFeInfNFeExporta exporta { get; set; }
        public TInfRespTec infRespTec { get; set; }

        /// <summary>
        /// Each explicit member below returns the concrete object on get and casts on set, so an
        /// interface value of another implementation throws InvalidCastException.
        /// </summary>
        ITNFeInfNFeIde ITNFeInfNFe.ide { get => ide; set => ide = (TNFeInfNFeIde)value; }
        ITNFeInfNFeEmit ITNFeInfNFe.emit { get => emit; set => emit = (TNFeInfNFeEmit)value; }
        ITNFeInfNFeDest ITNFeInfNFe.dest { get => dest; set => dest = (TNFeInfNFeDest)value; }
        ITLocal ITNFeInfNFe.retirada { get => retirada; set => retirada = (TLocal)value; }
        ITLocal ITNFeInfNFe.entrega { get => entrega; set => entrega = (TLocal)value; }
        /// <summary>
        /// Array members are copied on set: Cast&lt;T&gt;().ToArray() builds a new array, so later
        /// changes to the caller's array do not reach the note, and an element of another type
        /// throws InvalidCastException.
        /// </summary>
        ITNFeInfNFeAutXML[] ITNFeInfNFe.autXML { get => autXML; set => autXML = value?.Cast<TNFeInfNFeAutXML>().ToArray(); }
        ITNFeInfNFeDet[] ITNFeInfNFe.det { get => det; set => det = value?.Cast<TNFeInfNFeDet>().ToArray(); }
        ITNFeInfNFeTotal ITNFeInfNFe.total { get => total; set => total = (TNFeInfNFeTotal)value; }
        ITNFeInfNFeTransp ITNFeInfNFe.transp { get => transp; set => transp = (TNFeInfNFeTransp)value; }
        ITNFeInfNFeCobr ITNFeInfNFe.cobr { get => cobr; set => cobr = (TNFeInfNFeCobr)value; }
        ITNFeInfNFePag ITNFeInfNFe.pag { get => pag; set => pag = (TNFeInfNFePag)value; }
        ITNFeInfNFeInfAdic ITNFeInfNFe.infAdic { get => infAdic; set => infAdic = (TNFeInfNFeInfAdic)value; }
        ITNFeInfNFeExporta ITNFeInfNFe.exporta { get => exporta; set => exporta = (TNFeInfNFeExporta)value; }
        ITInfRespTec ITNFeInfNFe.infRespTec { get => infRespTec; set => infRespTec = (TInfRespTec)value; }
    }

    public class TNFeInfNFeIde : GenericXmlClass, ITNFeInfNFeIde
    {
        public TCodUfIBGE cUF { get; set; }
        public string cNF { get; set; }
        public string natOp { get; set; }
        /// <summary>
        /// TEnviNFe.TipoEmissao compares the first note's mod with TMod._65 to get the model flag.
        /// </summary>
        public TMod mod { get; set; }
        public string serie { get; set; }
        public string nNF { get; set; }
        /// <summary>
        /// Dates are plain strings written exactly as set; format and offset are left to the
        /// caller.
        /// </summary>
        public string dhEmi { get; set; }
        /// <summary>
        /// A null string omits its element; the same holds for dhCont and xJust below.
        /// </summary>
        public string dhSaiEnt { get; set; }
        public TNFeInfNFeIdeTpNF tpNF { get; set; }
        public TNFeInfNFeIdeIdDest idDest { get; set; }
        public string cMunFG { get; set; }
        public TNFeInfNFeIdeTpImp tpImp { get; set; }
        public TNFeInfNFeIdeTpEmis tpEmis { get; set; }
        public string cDV { get; set; }
        /// <summary>
        /// TEnviNFe.TipoEmissao compares the first note's tpAmb with TAmb._2 for the environment
        /// flag; as a value type it is written even when unset.
        /// </summary>
        public TAmb tpAmb { get; set; }
        public TFinNFe finNFe { get; set; }
        public TNFeInfNFeIdeIndFinal indFinal { get; set; }
        public TNFeInfNFeIdeIndPres indPres { get; set; }
        public TProcEmi procEmi { get; set; }
        public string verProc { get; set; }
        /// <summary>
        /// dhCont and xJust are written only when set.
        /// </summary>
        public string dhCont { get; set; }
        public string xJust { get; set; }
        /// <summary>
        /// Repeated &lt;NFref&gt; elements after the other ide fields; null writes none.
        /// </summary>
        [XmlElement("NFref")] public TNFeInfNFeIdeNFref[] NFref { get; set; }

        /// <summary>
        /// The setter copies into a new TNFeInfNFeIdeNFref[]; an element of another implementation
        /// throws InvalidCastException.
        /// </summary>
        ITNFeInfNFeIdeNFref[] ITNFeInfNFeIde.NFref { get => NFref; set => NFref = value?.Cast<TNFeInfNFeIdeNFref>().ToArray(); }
    }

    public class TNFeInfNFeIdeNFref : GenericXmlClass, ITNFeInfNFeIdeNFref
    {
        /// <summary>
        /// Six alternatives for one slot: refNF, refNFP and refECF are told apart by runtime type,
        /// but refNFe, refNFeSig and refCTe are all strings, so ItemElementName must name the
        /// intended element; reading fills it from the element found.
        /// </summary>
        [XmlElement("refNFe", typeof(string)), XmlElement("refNFeSig", typeof(string)), XmlElement("refNF", typeof(TNFeInfNFeIdeNFrefRefNF)), XmlElement("refNFP", typeof(TNFeInfNFeIdeNFrefRefNFP)), XmlElement("refCTe", typeof(string)), XmlElement("refECF", typeof(TNFeInfNFeIdeNFrefRefECF)), XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }
        [XmlIgnore] public ItemChoiceType1 ItemElementName { get; set; }
    }

    public class TNFeInfNFeIdeNFrefRefNF : NFeReferenciada, ITNFeInfNFeIdeNFrefRefNF
    {
        public TCodUfIBGE cUF { get; set; }
        /// <summary>
        /// AAMM is a string written verbatim.
        /// </summary>
        public string AAMM { get; set; }
        public string CNPJ { get; set; }
        public TipoNFeReferenciada mod { get; set; }
        public string serie { get; set; }
        public string nNF { get; set; }
    }

    public class TNFeInfNFeIdeNFrefRefNFP : NFeReferenciada, ITNFeInfNFeIdeNFrefRefNFP
    {
        public TCodUfIBGE cUF { get; set; }
        public string AAMM { get; set; }
        /// <summary>
        /// ItemElementName picks &lt;CNPJ&gt; or &lt;CPF&gt; for Item; reading sets it from the tag
        /// found.
        /// </summary>
        [XmlElement("CNPJ", typeof(string)), XmlElement("CPF", typeof(string)), XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }
        [XmlIgnore] public ItemChoiceType ItemElementName { get; set; }
        public string IE { get; set; }
        public TipoNFeReferenciada mod { get; set; }
        public string serie { get; set; }
        public string nNF { get; set; }
    }

    public class TNFeInfNFeIdeNFrefRefECF : GenericXmlClass, ITNFeInfNFeIdeNFrefRefECF
    {
        /// <summary>
        /// An enum, so mod is written even when never assigned.
        /// </summary>
        public TNFeInfNFeIdeNFrefRefECFMod mod { get; set; }
        public string nECF { get; set; }
        public string nCOO { get; set; }
    }

    public class TNFeInfNFeEmit : GenericXmlClass, ITNFeInfNFeEmit
    {
        /// <summary>
        /// Item carries the digits and ItemElementName picks the tag; set both together, because a
        /// CPF string paired with the CNPJ choice is written as &lt;CNPJ&gt;.
        /// </summary>
        [XmlElement("CNPJ", typeof(string)), XmlElement("CPF", typeof(string)), XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }
        [XmlIgnore] public ItemChoiceType2 ItemElementName { get; set; }
        public string xNome { get; set; }
        public string xFant { get; set; }
        public TEnderEmi enderEmit { get; set; }
        public string IE { get; set; }
        public string IEST { get; set; }
        public string IM { get; set; }
        public string CNAE { get; set; }
        /// <summary>
        /// CRT is an enum, so it is written even when unset.
        /// </summary>
        public TNFeInfNFeEmitCRT CRT { get; set; }

        /// <summary>
        /// The setter casts, so only a TEnderEmi can be assigned through ITEnderEmi; anything else
        /// throws InvalidCastException.
        /// </summary>
        ITEnderEmi ITNFeInfNFeEmit.enderEmit { get => enderEmit; set => enderEmit = (TEnderEmi)value; }
    }

    public class TEnderEmi : GenericXmlClass, ITEnderEmi
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public string cMun { get; set; }
        public string xMun { get; set; }
        /// <summary>
        /// UF here uses TUfEmi, while TEndereco and TLocal use TUf.
        /// </summary>
        public TUfEmi UF { get; set; }
        public string CEP { get; set; }
        /// <summary>
        /// cPais and xPais are enums that are written only when cPaisSpecified and xPaisSpecified
        /// are true; XmlSerializer sets those flags when it reads the elements.
        /// </summary>
        public TEnderEmiCPais cPais { get; set; }
        [XmlIgnore] public bool cPaisSpecified { get; set; }
        public TEnderEmiXPais xPais { get; set; }
        /// <summary>
        /// Set this along with xPais, or the enum value is dropped on output even when assigned.
        /// </summary>
        [XmlIgnore] public bool xPaisSpecified { get; set; }
        public string fone { get; set; }
    }

    public class TNFeInfNFeAvulsa : GenericXmlClass, ITNFeInfNFeAvulsa
    {
        public string CNPJ { get; set; }
    }

    public class TNFeInfNFeDest : GenericXmlClass, ITNFeInfNFeDest
    {
        /// <summary>
        /// Three alternatives, all strings: ItemElementName chooses among CNPJ, CPF and
        /// idEstrangeiro and, on reading, records which one was present.
        /// </summary>
        [XmlElement("CNPJ", typeof(string)), XmlElement("CPF", typeof(string)), XmlElement("idEstrangeiro", typeof(string)), XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }
        [XmlIgnore] public ItemChoiceType3 ItemElementName { get; set; }
        public string xNome { get; set; }
        public TEndereco enderDest { get; set; }
        /// <summary>
        /// indIEDest is an enum, so it is written even when never set.
        /// </summary>
        public TNFeInfNFeDestIndIEDest indIEDest { get; set; }
        public string IE { get; set; }
        public string ISUF { get; set; }
        public string IM { get; set; }
        public string email { get; set; }

        /// <summary>
        /// The setter casts to TEndereco; another ITEndereco implementation throws
        /// InvalidCastException.
        /// </summary>
        ITEndereco ITNFeInfNFeDest.enderDest { get => enderDest; set => enderDest = (TEndereco)value; }
    }

    public class TEndereco : GenericXmlClass, ITEndereco
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public string cMun { get; set; }
        public string xMun { get; set; }
        public TUf UF { get; set; }
        public string CEP { get; set; }
        /// <summary>
        /// Here cPais and xPais are plain strings, so null omits them with no Specified flag,
        /// unlike TEnderEmi.
        /// </summary>
        public string cPais { get; set; }
        public string xPais { get; set; }
        public string fone { get; set; }
    }

    public class TLocal : GenericXmlClass, ITLocal
    {
        /// <summary>
        /// ItemElementName picks &lt;CNPJ&gt; or &lt;CPF&gt;; set it whenever Item holds a CPF, as
        /// the default is the enum's zero value.
        /// </summary>
        [XmlElement("CNPJ", typeof(string)), XmlElement("CPF", typeof(string)), XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }
        [XmlIgnore] public ItemChoiceType4 ItemElementName { get; set; }
        public string xNome { get; set; }
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public string cMun { get; set; }
        public string xMun { get; set; }
        /// <summary>
        /// TUf is a value type, so UF is written in every TLocal even if unset.
        /// </summary>
        public TUf UF { get; set; }
        public string CEP { get; set; }
        public string cPais { get; set; }
        public string xPais { get; set; }
        public string fone { get; set; }
        public string email { get; set; }
        public string IE { get; set; }
    }

    public class TNFeInfNFeAutXML : GenericXmlClass, ITNFeInfNFeAutXML
    {
        /// <summary>
        /// Each autXML entry holds one document number, tagged CNPJ or CPF by ItemElementName.
        /// </summary>
        [XmlElement("CNPJ", typeof(string)), XmlElement("CPF", typeof(string)), XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }
        [XmlIgnore] public ItemChoiceType5 ItemElementName { get; set; }
    }

    public class TNFeInfNFeDet : GenericXmlClass, ITNFeInfNFeDet
    {
        /// <summary>
        /// nItem is an attribute of &lt;det&gt;, written as given and not checked against the
        /// entry's position in the array.
        /// </summary>
        [XmlAttribute] public string nItem { get; set; }
        public TNFeInfNFeDetProd prod { get; set; }
        public TNFeInfNFeDetImposto imposto { get; set; }
        /// <summary>
        /// Null omits impostoDevol; infAdProd is likewise omitted when null.
        /// </summary>
        public TNFeInfNFeDetImpostoDevol impostoDevol { get; set; }
        public string infAdProd { get; set; }

        ITNFeInfNFeDetProd ITNFeInfNFeDet.prod { get => prod; set => prod = (TNFeInfNFeDetProd)value; }
        ITNFeInfNFeDetImposto ITNFeInfNFeDet.imposto { get => imposto; set => imposto = (TNFeInfNFeDetImposto)value; }
        ITNFeInfNFeDetImpostoDevol ITNFeInfNFeDet.impostoDevol { get => impostoDevol; set => impostoDevol = (TNFeInfNFeDetImpostoDevol)value; }
    }

    public class TNFeInfNFeDetProd : GenericXmlClass, ITNFeInfNFeDetProd
    {
        public string cProd { get; set; }
        public string cEAN { get; set; }
        public string xProd { get; set; }
        public string NCM { get; set; }
        public string CEST { get; set; }
        public string EXTIPI { get; set; }
        public string CFOP { get; set; }
        public string uCom { get; set; }
        /// <summary>
        /// Quantities and values are strings, so XmlSerializer writes them verbatim: "1.5000" stays
        /// "1.5000", and the decimal separator and number of places come from the caller.
        /// </summary>
        public string qCom { get; set; }
        public string vUnCom { get; set; }
        public string vProd { get; set; }
        public string cEANTrib { get; set; }
        public string uTrib { get; set; }
        public string qTrib { get; set; }
        public string vUnTrib { get; set; }
        public string vFrete { get; set; }
        public string vSeg { get; set; }
        public string vDesc { get; set; }
        public string vOutro { get; set; }
        /// <summary>
        /// indTot is an enum, so it is written even when never assigned.
        /// </summary>
        public TNFeInfNFeDetProdIndTot indTot { get; set; }
        public string xPed { get; set; }
        public string nItemPed { get; set; }
        /// <summary>
        /// veicProd and comb are distinct types, so each element's runtime type picks its tag;
        /// elements are written in array order, and an object of any other type makes serialization
        /// fail.
        /// </summary>
        [XmlElement("veicProd", typeof(TNFeInfNFeDetProdVeicProd)), XmlElement("comb", typeof(TNFeInfNFeDetProdComb))]
        public object[] Items { get; set; }
    }

    public class TNFeInfNFeDetProdComb : GenericXmlClass, ITNFeInfNFeDetProdComb
    {
        public string cProdANP { get; set; }
        public string descANP { get; set; }
        public string pGLP { get; set; }
        public string pGNn { get; set; }
        public string pGNi { get; set; }
        public string vPart { get; set; }
        public string CODIF { get; set; }
        public string qTemp { get; set; }
        /// <summary>
        /// UFCons is a TUf value, written even if never set.
        /// </summary>
        public TUf UFCons { get; set; }
        /// <summary>
        /// Repeated &lt;origComb&gt; entries at the end of comb; null writes none.
        /// </summary>
        [XmlElement("origComb")] public TNFeInfNFeDetProdCombOrigComb[] origComb { get; set; }

        /// <summary>
        /// The setter copies into a new array and throws InvalidCastException on foreign
        /// implementations.
        /// </summary>
        ITNFeInfNFeDetProdCombOrigComb[] ITNFeInfNFeDetProdComb.origComb { get => origComb; set => origComb = value?.Cast<TNFeInfNFeDetProdCombOrigComb>().ToArray(); }
    }

    public class TNFeInfNFeDetProdCombOrigComb : GenericXmlClass, ITNFeInfNFeDetProdCombOrigComb
    {
        /// <summary>
        /// indImport and cUFOrig are enums, both written even when unset.
        /// </summary>
        public TNFeInfNFeDetProdCombOrigCombIndImport indImport { get; set; }
        public TCodUfIBGE cUFOrig { get; set; }
        public string pOrig { get; set; }
    }

    public class TNFeInfNFeDetProdVeicProd : GenericXmlClass, ITNFeInfNFeDetProdVeicProd
    {
        public TNFeInfNFeDetProdVeicProdTpOp tpOp { get; set; }
        public string chassi { get; set; }
        public string cCor { get; set; }
        public string xCor { get; set; }
        public string pot { get; set; }
        public string cilin { get; set; }
        public string pesoL { get; set; }
        public string pesoB { get; set; }
        public string nSerie { get; set; }
        public string tpComb { get; set; }
        public string nMotor { get; set; }
        public string CMT { get; set; }
        public string dist { get; set; }
        public string anoMod { get; set; }
        public string anoFab { get; set; }
        public string tpPint { get; set; }
        public string tpVeic { get; set; }
        public string espVeic { get; set; }
        /// <summary>
        /// VIN, condVeic and tpRest are enums, so they are always part of a veicProd element.
        /// </summary>
        public TNFeInfNFeDetProdVeicProdVIN VIN { get; set; }
        public TNFeInfNFeDetProdVeicProdCondVeic condVeic { get; set; }
        public string cMod { get; set; }
        public string cCorDENATRAN { get; set; }
        public string lota { get; set; }
        public TNFeInfNFeDetProdVeicProdTpRest tpRest { get; set; }
    }

    public class TNFeInfNFeDetProdDI : GenericXmlClass, ITNFeInfNFeDetProdDI
    {
    }

    public class TNFeInfNFeDetProdDIAdi : GenericXmlClass, ITNFeInfNFeDetProdDIAdi
    {
    }

    public class TNFeInfNFeDetProdDetExport : GenericXmlClass, ITNFeInfNFeDetProdDetExport
    {
    }

    public class TNFeInfNFeDetProdDetExportExportInd : GenericXmlClass, ITNFeInfNFeDetProdDetExportExportInd
    {
    }

    public class TNFeInfNFeDetProdRastro : GenericXmlClass, ITNFeInfNFeDetProdRastro
    {
    }

    public class TNFeInfNFeDetProdArma : GenericXmlClass, ITNFeInfNFeDetProdArma
    {
    }

    public class TNFeInfNFeDetProdMed : GenericXmlClass, ITNFeInfNFeDetProdMed
    {
    }

    public class TNFeInfNFeDetProdCombCIDE : GenericXmlClass, ITNFeInfNFeDetProdCombCIDE
    {
    }

    public class TNFeInfNFeDetProdCombEncerrante : GenericXmlClass, ITNFeInfNFeDetProdCombEncerrante
    {
    }

    public class TNFeInfNFeDetImposto : GenericXmlClass, ITNFeInfNFeDetImposto
    {
        /// <summary>
        /// vTotTrib comes first inside &lt;imposto&gt;, before the groups held in Items; null omits
        /// it.
        /// </summary>
        public string vTotTrib { get; set; }
        /// <summary>
        /// The ICMS, IPI, II and ISSQN groups are picked by runtime type; array order is output
        /// order, and an object of any other type makes serialization fail.
        /// </summary>
        [XmlElement("ICMS", typeof(TNFeInfNFeDetImpostoICMS)), XmlElement("IPI", typeof(TIpi)), XmlElement("II", typeof(TNFeInfNFeDetImpostoII)), XmlElement("ISSQN", typeof(TNFeInfNFeDetImpostoISSQN))]
        public object[] Items { get; set; }
        /// <summary>
        /// PIS, PISST, COFINS, COFINSST and ICMSUFDest follow Items in this order; null ones are
        /// omitted.
        /// </summary>
        public TNFeInfNFeDetImpostoPIS PIS { get; set; }
        public TNFeInfNFeDetImpostoPISST PISST { get; set; }
        public TNFeInfNFeDetImpostoCOFINS COFINS { get; set; }
        public TNFeInfNFeDetImpostoCOFINSST COFINSST { get; set; }
        public TNFeInfNFeDetImpostoICMSUFDest ICMSUFDest { get; set; }

        /// <summary>
        /// Each setter casts to the concrete group; an interface value of another implementation
        /// throws InvalidCastException.
        /// </summary>
        ITNFeInfNFeDetImpostoPIS ITNFeInfNFeDetImposto.PIS { get => PIS; set => PIS = (TNFeInfNFeDetImpostoPIS)value; }
        ITNFeInfNFeDetImpostoPISST ITNFeInfNFeDetImposto.PISST { get => PISST; set => PISST = (TNFeInfNFeDetImpostoPISST)value; }
        ITNFeInfNFeDetImpostoCOFINS ITNFeInfNFeDetImposto.COFINS { get => COFINS; set => COFINS = (TNFeInfNFeDetImpostoCOFINS)value; }
        ITNFeInfNFeDetImpostoCOFINSST ITNFeInfNFeDetImposto.COFINSST { get => COFINSST; set => COFINSST = (TNFeInfNFeDetImpostoCOFINSST)value; }
        ITNFeInfNFeDetImpostoICMSUFDest ITNFeInfNFeDetImposto.ICMSUFDest { get => ICMSUFDest; set => ICMSUFDest = (TNFeInfNFeDetImpostoICMSUFDest)value; }
    }

    /// <summary>
    /// ICMS, TIpi, II and ISSQN share IImpostoNfe, matching the four types Items accepts.
    /// </summary>
    public class TNFeInfNFeDetImpostoICMS : GenericXmlClass, ITNFeInfNFeDetImpostoICMS, IImpostoNfe
    {
        /// <summary>
        /// Item holds one of twenty-one group types, and its runtime type picks the element name,
        /// so a TNFeInfNFeDetImpostoICMSICMS00 is written as &lt;ICMS00&gt;. No choice identifier
        /// is needed because every type is distinct; a null Item leaves &lt;ICMS&gt; empty.
        /// </summary>
        [XmlElement("ICMS00", typeof(TNFeInfNFeDetImpostoICMSICMS00)), XmlElement("ICMS02", typeof(TNFeInfNFeDetImpostoICMSICMS02)), XmlElement("ICMS10", typeof(TNFeInfNFeDetImpostoICMSICMS10)), XmlElement("ICMS15", typeof(TNFeInfNFeDetImpostoICMSICMS15)), XmlElement("ICMS20", typeof(TNFeInfNFeDetImpostoICMSICMS20)), XmlElement("ICMS30", typeof(TNFeInfNFeDetImpostoICMSICMS30)), XmlElement("ICMS40", typeof(TNFeInfNFeDetImpostoICMSICMS40)), XmlElement("ICMS51", typeof(TNFeInfNFeDetImpostoICMSICMS51)), XmlElement("ICMS53", typeof(TNFeInfNFeDetImpostoICMSICMS53)), XmlElement("ICMS60", typeof(TNFeInfNFeDetImpostoICMSICMS60)), XmlElement("ICMS61", typeof(TNFeInfNFeDetImpostoICMSICMS61)), XmlElement("ICMS70", typeof(TNFeInfNFeDetImpostoICMSICMS70)), XmlElement("ICMS90", typeof(TNFeInfNFeDetImpostoICMSICMS90)), XmlElement("ICMSPart", typeof(TNFeInfNFeDetImpostoICMSICMSPart)), XmlElement("ICMSSN101", typeof(TNFeInfNFeDetImpostoICMSICMSSN101)), XmlElement("ICMSSN102", typeof(TNFeInfNFeDetImpostoICMSICMSSN102)), XmlElement("ICMSSN201", typeof(TNFeInfNFeDetImpostoICMSICMSSN201)), XmlElement("ICMSSN202", typeof(TNFeInfNFeDetImpostoICMSICMSSN202)), XmlElement("ICMSSN500", typeof(TNFeInfNFeDetImpostoICMSICMSSN500)), XmlElement("ICMSSN900", typeof(TNFeInfNFeDetImpostoICMSICMSSN900)), XmlElement("ICMSST", typeof(TNFeInfNFeDetImpostoICMSICMSST))]
        public object Item { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMS00 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMS00
    {
        /// <summary>
        /// orig and CST are value types, so they are written even when never assigned.
        /// </summary>
        public Torig orig { get; set; }
        public CST CST { get; set; }
        public ModBC modBC { get; set; }
        /// <summary>
        /// modBC is written only when this is true; XmlSerializer sets it when reading finds
        /// &lt;modBC&gt;.
        /// </summary>
        [XmlIgnore] public bool modBCSpecified { get; set; }
        public string vBC { get; set; }
        public string pICMS { get; set; }
        public string vICMS { get; set; }
        public string pFCP { get; set; }
        public string vFCP { get; set; }
    }

    /// <summary>
    /// This group is also exposed as ITributacaoCombustivel, as are ICMS15, ICMS53 and ICMS61.
    /// </summary>
    public class TNFeInfNFeDetImpostoICMSICMS02 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMS02, ITributacaoCombustivel
    {
        public Torig orig { get; set; }
        public CST CST { get; set; }
        public string qBCMono { get; set; }
        public string adRemICMS { get; set; }
        public string vICMSMono { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMS10 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMS10
    {
        public Torig orig { get; set; }
        public CST CST { get; set; }
        public ModBC modBC { get; set; }
        [XmlIgnore] public bool modBCSpecified { get; set; }
        public string vBC { get; set; }
        public string pICMS { get; set; }
        public string vICMS { get; set; }
        public string vBCFCP { get; set; }
        public string pFCP { get; set; }
        public string vFCP { get; set; }
        /// <summary>
        /// modBCST has its own flag, modBCSTSpecified, separate from modBCSpecified; each enum is
        /// dropped unless its own flag is true.
        /// </summary>
        public ModBCST modBCST { get; set; }
        [XmlIgnore] public bool modBCSTSpecified { get; set; }
        public string pMVAST { get; set; }
        public string pRedBCST { get; set; }
        public string vBCST { get; set; }
        public string pICMSST { get; set; }
        public string vICMSST { get; set; }
        public string vBCFCPST { get; set; }
        public string pFCPST { get; set; }
        public string vFCPST { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMS15 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMS15, ITributacaoCombustivel
    {
        public Torig orig { get; set; }
        public CST CST { get; set; }
        public string qBCMono { get; set; }
        public string adRemICMS { get; set; }
        public string vICMSMono { get; set; }
        public string qBCMonoReten { get; set; }
        public string adRemICMSReten { get; set; }
        public string vICMSMonoReten { get; set; }
        public string pRedAdRem { get; set; }
        /// <summary>
        /// motRedAdRem is an enum, so it is written even when pRedAdRem is null.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS15MotRedAdRem motRedAdRem { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMS20 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMS20
    {
        public Torig orig { get; set; }
        public CST CST { get; set; }
        public ModBC modBC { get; set; }
        [XmlIgnore] public bool modBCSpecified { get; set; }
        /// <summary>
        /// pRedBC comes before vBC here, as in ICMS51 and ICMS70, but after it in ICMS90, ICMSPart
        /// and ICMSSN900; moving either line changes the element order written.
        /// </summary>
        public string pRedBC { get; set; }
        public string vBC { get; set; }
        public string pICMS { get; set; }
        public string vICMS { get; set; }
        public string vBCFCP { get; set; }
        public string pFCP { get; set; }
        public string vFCP { get; set; }
        /// <summary>
        /// vICMSDeson and motDesICMS are strings, so both are omitted when null.
        /// </summary>
        public string vICMSDeson { get; set; }
        public string motDesICMS { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMS30 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMS30
    {
        public Torig orig { get; set; }
        public CST CST { get; set; }
        public ModBCST modBCST { get; set; }
        [XmlIgnore] public bool modBCSTSpecified { get; set; }
        public string pMVAST { get; set; }
        public string pRedBCST { get; set; }
        public string vBCST { get; set; }
        public string pICMSST { get; set; }
        public string vICMSST { get; set; }
        public string vBCFCPST { get; set; }
        public string pFCPST { get; set; }
        public string vFCPST { get; set; }
        public string vICMSDeson { get; set; }
        public string motDesICMS { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMS40 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMS40
    {
        public Torig orig { get; set; }
        public CST CST { get; set; }
        public string vICMSDeson { get; set; }
        public string motDesICMS { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMS51 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMS51
    {
        public Torig orig { get; set; }
        public CST CST { get; set; }
        public ModBC modBC { get; set; }
        [XmlIgnore] public bool modBCSpecified { get; set; }
        public string pRedBC { get; set; }
        public string vBC { get; set; }
        public string pICMS { get; set; }
        /// <summary>
        /// vICMSOp, pDif and vICMSDif sit between pICMS and vICMS in this group.
        /// </summary>
        public string vICMSOp { get; set; }
        public string pDif { get; set; }
        public string vICMSDif { get; set; }
        public string vICMS { get; set; }
        public string vBCFCP { get; set; }
        public string pFCP { get; set; }
        public string vFCP { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMS53 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMS53, ITributacaoCombustivel
    {
        public Torig orig { get; set; }
        public CST CST { get; set; }
        public string qBCMono { get; set; }
        public string adRemICMS { get; set; }
        public string vICMSMonoOp { get; set; }
        public string pDif { get; set; }
        public string vICMSMonoDif { get; set; }
        public string vICMSMono { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMS60 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMS60
    {
        public Torig orig { get; set; }
        public CST CST { get; set; }
        /// <summary>
        /// The retained-ST fields are all strings and each is omitted when null.
        /// </summary>
        public string vBCSTRet { get; set; }
        public string pST { get; set; }
        public string vICMSSubstituto { get; set; }
        public string vICMSSTRet { get; set; }
        public string vBCFCPSTRet { get; set; }
        public string pFCPSTRet { get; set; }
        public string vFCPSTRet { get; set; }
        public string pRedBCEfet { get; set; }
        public string vBCEfet { get; set; }
        public string pICMSEfet { get; set; }
        public string vICMSEfet { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMS61 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMS61, ITributacaoCombustivel
    {
        public Torig orig { get; set; }
        public CST CST { get; set; }
        /// <summary>
        /// This group uses the Ret-suffixed fields qBCMonoRet, adRemICMSRet and vICMSMonoRet, not
        /// qBCMono.
        /// </summary>
        public string qBCMonoRet { get; set; }
        public string adRemICMSRet { get; set; }
        public string vICMSMonoRet { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMS70 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMS70
    {
        public Torig orig { get; set; }
        public CST CST { get; set; }
        public ModBC modBC { get; set; }
        [XmlIgnore] public bool modBCSpecified { get; set; }
        public string pRedBC { get; set; }
        public string vBC { get; set; }
        public string pICMS { get; set; }
        public string vICMS { get; set; }
        public string vBCFCP { get; set; }
        public string pFCP { get; set; }
        public string vFCP { get; set; }
        public ModBCST modBCST { get; set; }
        [XmlIgnore] public bool modBCSTSpecified { get; set; }
        public string pMVAST { get; set; }
        public string pRedBCST { get; set; }
        public string vBCST { get; set; }
        public string pICMSST { get; set; }
        public string vICMSST { get; set; }
        public string vBCFCPST { get; set; }
        public string pFCPST { get; set; }
        public string vFCPST { get; set; }
        public string vICMSDeson { get; set; }
        public string motDesICMS { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMS90 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMS90
    {
        public Torig orig { get; set; }
        public CST CST { get; set; }
        public ModBC modBC { get; set; }
        [XmlIgnore] public bool modBCSpecified { get; set; }
        /// <summary>
        /// vBC comes before pRedBC here, the reverse of ICMS20, ICMS51 and ICMS70.
        /// </summary>
        public string vBC { get; set; }
        public string pRedBC { get; set; }
        public string pICMS { get; set; }
        public string vICMS { get; set; }
        public string vBCFCP { get; set; }
        public string pFCP { get; set; }
        public string vFCP { get; set; }
        public ModBCST modBCST { get; set; }
        [XmlIgnore] public bool modBCSTSpecified { get; set; }
        public string pMVAST { get; set; }
        public string pRedBCST { get; set; }
        public string vBCST { get; set; }
        public string pICMSST { get; set; }
        public string vICMSST { get; set; }
        public string vBCFCPST { get; set; }
        public string pFCPST { get; set; }
        public string vFCPST { get; set; }
        public string vICMSDeson { get; set; }
        public string motDesICMS { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMSPart : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMSPart
    {
        public Torig orig { get; set; }
        public CST CST { get; set; }
        public ModBC modBC { get; set; }
        [XmlIgnore] public bool modBCSpecified { get; set; }
        public string vBC { get; set; }
        public string pRedBC { get; set; }
        public string pICMS { get; set; }
        public string vICMS { get; set; }
        public ModBCST modBCST { get; set; }
        [XmlIgnore] public bool modBCSTSpecified { get; set; }
        public string pMVAST { get; set; }
        public string pRedBCST { get; set; }
        public string vBCST { get; set; }
        public string pICMSST { get; set; }
        public string vICMSST { get; set; }
        public string vBCFCPST { get; set; }
        public string pFCPST { get; set; }
        public string vFCPST { get; set; }
        /// <summary>
        /// pBCOp and UFST close the group; UFST, as an enum, is written even if unset.
        /// </summary>
        public string pBCOp { get; set; }
        public TUf UFST { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMSSN101 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMSSN101
    {
        public Torig orig { get; set; }
        /// <summary>
        /// The SN groups carry CSOSN in place of CST.
        /// </summary>
        public CSOSN CSOSN { get; set; }
        public string pCredSN { get; set; }
        public string vCredICMSSN { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMSSN102 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMSSN102
    {
        public Torig orig { get; set; }
        public CSOSN CSOSN { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMSSN201 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMSSN201
    {
        public Torig orig { get; set; }
        public CSOSN CSOSN { get; set; }
        public ModBCST modBCST { get; set; }
        [XmlIgnore] public bool modBCSTSpecified { get; set; }
        public string pMVAST { get; set; }
        public string pRedBCST { get; set; }
        public string vBCST { get; set; }
        public string pICMSST { get; set; }
        public string vICMSST { get; set; }
        public string vBCFCPST { get; set; }
        public string pFCPST { get; set; }
        public string vFCPST { get; set; }
        /// <summary>
        /// pCredSN and vCredICMSSN come after the ST fields in this group.
        /// </summary>
        public string pCredSN { get; set; }
        public string vCredICMSSN { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMSSN202 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMSSN202
    {
        public Torig orig { get; set; }
        public CSOSN CSOSN { get; set; }
        public ModBCST modBCST { get; set; }
        [XmlIgnore] public bool modBCSTSpecified { get; set; }
        public string pMVAST { get; set; }
        public string pRedBCST { get; set; }
        public string vBCST { get; set; }
        public string pICMSST { get; set; }
        public string vICMSST { get; set; }
        public string vBCFCPST { get; set; }
        public string pFCPST { get; set; }
        public string vFCPST { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMSSN500 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMSSN500
    {
        public Torig orig { get; set; }
        public CSOSN CSOSN { get; set; }
        public string vBCSTRet { get; set; }
        public string pST { get; set; }
        public string vICMSSubstituto { get; set; }
        public string vICMSSTRet { get; set; }
        public string vBCFCPSTRet { get; set; }
        public string pFCPSTRet { get; set; }
        public string vFCPSTRet { get; set; }
        public string pRedBCEfet { get; set; }
        public string vBCEfet { get; set; }
        public string pICMSEfet { get; set; }
        public string vICMSEfet { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMSSN900 : GrupoIcms, ITNFeInfNFeDetImpostoICMSICMSSN900
    {
        public Torig orig { get; set; }
        public CSOSN CSOSN { get; set; }
        public ModBC modBC { get; set; }
        [XmlIgnore] public bool modBCSpecified { get; set; }
        public string vBC { get; set; }
        public string pRedBC { get; set; }
        public string pICMS { get; set; }
        public string vICMS { get; set; }
        public ModBCST modBCST { get; set; }
        [XmlIgnore] public bool modBCSTSpecified { get; set; }
        public string pMVAST { get; set; }
        public string pRedBCST { get; set; }
        public string vBCST { get; set; }
        public string pICMSST { get; set; }
        public string vICMSST { get; set; }
        public string vBCFCPST { get; set; }
        public string pFCPST { get; set; }
        public string vFCPST { get; set; }
        public string pCredSN { get; set; }
        public string vCredICMSSN { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSICMSST : GenericXmlClass, ITNFeInfNFeDetImpostoICMSICMSST
    {
        public Torig orig { get; set; }
        /// <summary>
        /// CST here uses TNFeInfNFeDetImpostoICMSICMSSTCST rather than the CST type used by the
        /// other ICMS groups.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMSSTCST CST { get; set; }
        public string vBCSTRet { get; set; }
        public string pST { get; set; }
        public string vICMSSubstituto { get; set; }
        public string vICMSSTRet { get; set; }
        public string vBCFCPSTRet { get; set; }
        public string pFCPSTRet { get; set; }
        public string vFCPSTRet { get; set; }
        /// <summary>
        /// vBCSTDest and vICMSSTDest sit between the retained FCP fields and the effective-value
        /// fields.
        /// </summary>
        public string vBCSTDest { get; set; }
        public string vICMSSTDest { get; set; }
        public string pRedBCEfet { get; set; }
        public string vBCEfet { get; set; }
        public string pICMSEfet { get; set; }
        public string vICMSEfet { get; set; }
    }

    public class TIpi : GenericXmlClass, ITIpi, IImpostoNfe
    {
        public string CNPJProd { get; set; }
        public string cSelo { get; set; }
        public string qSelo { get; set; }
        public string cEnq { get; set; }
        /// <summary>
        /// IPINT or IPITrib, told apart by runtime type; the four strings above are omitted when
        /// null.
        /// </summary>
        [XmlElement("IPINT", typeof(TIpiIPINT)), XmlElement("IPITrib", typeof(TIpiIPITrib))]
        public object Item { get; set; }
    }

    public class TIpiIPITrib : GenericXmlClass, ITIpiIPITrib
    {
        public TIpiIPITribCST CST { get; set; }
        /// <summary>
        /// Parallel arrays: Items[i] is written under the name in ItemsElementName[i], so both need
        /// the same length. For example, Items {"100.00", "10.00"} with names vBC then pIPI writes
        /// &lt;vBC&gt;100.00&lt;/vBC&gt;&lt;pIPI&gt;10.00&lt;/pIPI&gt;.
        /// </summary>
        [XmlElement("vBC", typeof(string)), XmlElement("pIPI", typeof(string)), XmlElement("qUnid", typeof(string)), XmlElement("vUnid", typeof(string)), XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }
        [XmlIgnore] public ItemsChoiceType[] ItemsElementName { get; set; }
        /// <summary>
        /// vIPI follows the chosen values.
        /// </summary>
        public string vIPI { get; set; }
    }

    public class TIpiIPINT : GenericXmlClass, ITIpiIPINT
    {
        /// <summary>
        /// CST is an enum, so &lt;IPINT&gt; always carries it.
        /// </summary>
        public TIpiIPINTCST CST { get; set; }
    }

    public class TNFeInfNFeDetImpostoII : GenericXmlClass, ITNFeInfNFeDetImpostoII, IImpostoNfe
    {
        public string vBC { get; set; }
        public string vDespAdu { get; set; }
        public string vII { get; set; }
        public string vIOF { get; set; }
    }

    public class TNFeInfNFeDetImpostoISSQN : GenericXmlClass, ITNFeInfNFeDetImpostoISSQN, IImpostoNfe
    {
        public string vBC { get; set; }
        public string vAliq { get; set; }
        public string vISSQN { get; set; }
        public string cMunFG { get; set; }
        public string cListServ { get; set; }
        public string vDeducao { get; set; }
        public string vOutro { get; set; }
        public string vDescIncond { get; set; }
        public string vDescCond { get; set; }
        public string vISSRet { get; set; }
        /// <summary>
        /// indISS and indIncentivo are enums, both written even when unset.
        /// </summary>
        public TNFeInfNFeDetImpostoISSQNIndISS indISS { get; set; }
        public string cMun { get; set; }
        public string nProcesso { get; set; }
        public TNFeInfNFeDetImpostoISSQNIndIncentivo indIncentivo { get; set; }
    }

    public class TNFeInfNFeDetImpostoPIS : GenericXmlClass, ITNFeInfNFeDetImpostoPIS
    {
        /// <summary>
        /// The four PIS alternatives are distinct types, so the runtime type of Item picks the tag.
        /// </summary>
        [XmlElement("PISAliq", typeof(TNFeInfNFeDetImpostoPISPISAliq)), XmlElement("PISQtde", typeof(TNFeInfNFeDetImpostoPISPISQtde)), XmlElement("PISNT", typeof(TNFeInfNFeDetImpostoPISPISNT)), XmlElement("PISOutr", typeof(TNFeInfNFeDetImpostoPISPISOutr))]
        public object Item { get; set; }
    }

    public class TNFeInfNFeDetImpostoPISPISAliq : GrupoPis, ITNFeInfNFeDetImpostoPISPISAliq
    {
        public CST CST { get; set; }
        public string vBC { get; set; }
        public string pPIS { get; set; }
        public string vPIS { get; set; }
    }

    public class TNFeInfNFeDetImpostoPISPISQtde : GrupoPis, ITNFeInfNFeDetImpostoPISPISQtde
    {
        public CST CST { get; set; }
        public string qBCProd { get; set; }
        public string vAliqProd { get; set; }
        public string vPIS { get; set; }
    }

    public class TNFeInfNFeDetImpostoPISPISNT : GrupoPis, ITNFeInfNFeDetImpostoPISPISNT
    {
        public CST CST { get; set; }
    }

    public class TNFeInfNFeDetImpostoPISPISOutr : GrupoPis, ITNFeInfNFeDetImpostoPISPISOutr
    {
        public CST CST { get; set; }
        /// <summary>
        /// Same parallel-array rule as IPITrib: ItemsElementName[i] names the tag for Items[i], and
        /// both arrays need the same length.
        /// </summary>
        [XmlElement("vBC", typeof(string)), XmlElement("pPIS", typeof(string)), XmlElement("qBCProd", typeof(string)), XmlElement("vAliqProd", typeof(string)), XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }
        [XmlIgnore] public ItemsChoiceType1[] ItemsElementName { get; set; }
        public string vPIS { get; set; }
    }

    public class TNFeInfNFeDetImpostoPISST : GenericXmlClass, ITNFeInfNFeDetImpostoPISST
    {
        /// <summary>
        /// No CST here; the values go straight into Items under the same parallel-array rule.
        /// </summary>
        [XmlElement("vBC", typeof(string)), XmlElement("pPIS", typeof(string)), XmlElement("qBCProd", typeof(string)), XmlElement("vAliqProd", typeof(string)), XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }
        [XmlIgnore] public ItemsChoiceType2[] ItemsElementName { get; set; }
    }

    public class TNFeInfNFeDetImpostoCOFINS : GenericXmlClass, ITNFeInfNFeDetImpostoCOFINS
    {
        /// <summary>
        /// The four COFINS alternatives are picked by the runtime type of Item.
        /// </summary>
        [XmlElement("COFINSAliq", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSAliq)), XmlElement("COFINSQtde", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSQtde)), XmlElement("COFINSNT", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSNT)), XmlElement("COFINSOutr", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSOutr))]
        public object Item { get; set; }
    }

    public class TNFeInfNFeDetImpostoCOFINSCOFINSAliq : GrupoCofins, ITNFeInfNFeDetImpostoCOFINSCOFINSAliq
    {
        public CST CST { get; set; }
        public string vBC { get; set; }
        public string pCOFINS { get; set; }
        public string vCOFINS { get; set; }
    }

    public class TNFeInfNFeDetImpostoCOFINSCOFINSQtde : GrupoCofins, ITNFeInfNFeDetImpostoCOFINSCOFINSQtde
    {
        public CST CST { get; set; }
        public string qBCProd { get; set; }
        public string vAliqProd { get; set; }
        public string vCOFINS { get; set; }
    }

    public class TNFeInfNFeDetImpostoCOFINSCOFINSNT : GrupoCofins, ITNFeInfNFeDetImpostoCOFINSCOFINSNT
    {
        public CST CST { get; set; }
    }

    public class TNFeInfNFeDetImpostoCOFINSCOFINSOutr : GrupoCofins, ITNFeInfNFeDetImpostoCOFINSCOFINSOutr
    {
        public CST CST { get; set; }
        /// <summary>
        /// ItemsElementName[i] names the tag for Items[i]; keep both arrays the same length.
        /// </summary>
        [XmlElement("vBC", typeof(string)), XmlElement("pCOFINS", typeof(string)), XmlElement("qBCProd", typeof(string)), XmlElement("vAliqProd", typeof(string)), XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }
        [XmlIgnore] public ItemsChoiceType3[] ItemsElementName { get; set; }
        public string vCOFINS { get; set; }
    }

    public class TNFeInfNFeDetImpostoCOFINSST : GenericXmlClass, ITNFeInfNFeDetImpostoCOFINSST
    {
        /// <summary>
        /// Same parallel-array rule, with no CST.
        /// </summary>
        [XmlElement("vBC", typeof(string)), XmlElement("pCOFINS", typeof(string)), XmlElement("qBCProd", typeof(string)), XmlElement("vAliqProd", typeof(string)), XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }
        [XmlIgnore] public ItemsChoiceType4[] ItemsElementName { get; set; }
    }

    public class TNFeInfNFeDetImpostoICMSUFDest : GenericXmlClass, ITNFeInfNFeDetImpostoICMSUFDest
    {
        public string vBCUFDest { get; set; }
        public string vBCFCPUFDest { get; set; }
        public string pFCPUFDest { get; set; }
        public string pICMSUFDest { get; set; }
        /// <summary>
        /// pICMSInter is an enum, so it is written even when the other fields are null.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSUFDestPICMSInter pICMSInter { get; set; }
        public string pICMSInterPart { get; set; }
        public string vFCPUFDest { get; set; }
        public string vICMSUFDest { get; set; }
        public string vICMSUFRemet { get; set; }
    }

    public class TNFeInfNFeDetImpostoDevol : GenericXmlClass, ITNFeInfNFeDetImpostoDevol
    {
        public string pDevol { get; set; }
        public TNFeInfNFeDetImpostoDevolIPI IPI { get; set; }

        /// <summary>
        /// The setter casts; an ITNFeInfNFeDetImpostoDevolIPI of another implementation throws
        /// InvalidCastException.
        /// </summary>
        ITNFeInfNFeDetImpostoDevolIPI ITNFeInfNFeDetImpostoDevol.IPI { get => IPI; set => IPI = (TNFeInfNFeDetImpostoDevolIPI)value; }
    }

    public class TNFeInfNFeDetImpostoDevolIPI : GenericXmlClass, ITNFeInfNFeDetImpostoDevolIPI
    {
        public string vIPIDevol { get; set; }
    }

    public class TNFeInfNFeTotal : GenericXmlClass, ITNFeInfNFeTotal
    {
        /// <summary>
        /// ICMSTot, ISSQNtot and retTrib are independent sub-groups; null ones are omitted.
        /// </summary>
        public TNFeInfNFeTotalICMSTot ICMSTot { get; set; }
        public TNFeInfNFeTotalISSQNtot ISSQNtot { get; set; }
        public TNFeInfNFeTotalRetTrib retTrib { get; set; }

        ITNFeInfNFeTotalICMSTot ITNFeInfNFeTotal.ICMSTot { get => ICMSTot; set => ICMSTot = (TNFeInfNFeTotalICMSTot)value; }
        ITNFeInfNFeTotalISSQNtot ITNFeInfNFeTotal.ISSQNtot { get => ISSQNtot; set => ISSQNtot = (TNFeInfNFeTotalISSQNtot)value; }
        ITNFeInfNFeTotalRetTrib ITNFeInfNFeTotal.retTrib { get => retTrib; set => retTrib = (TNFeInfNFeTotalRetTrib)value; }
    }

    public class TNFeInfNFeTotalICMSTot : GenericXmlClass, ITNFeInfNFeTotalICMSTot
    {
        /// <summary>
        /// Totals are plain strings set by the caller; nothing in these classes sums them from det.
        /// </summary>
        public string vBC { get; set; }
        public string vICMS { get; set; }
        public string vICMSDeson { get; set; }
        public string vFCPUFDest { get; set; }
        public string vICMSUFDest { get; set; }
        public string vICMSUFRemet { get; set; }
        public string vFCP { get; set; }
        public string vBCST { get; set; }
        public string vST { get; set; }
        public string vFCPST { get; set; }
        public string vFCPSTRet { get; set; }
        public string vProd { get; set; }
        public string vFrete { get; set; }
        public string vSeg { get; set; }
        public string vDesc { get; set; }
        public string vII { get; set; }
        public string vIPI { get; set; }
        public string vIPIDevol { get; set; }
        public string vPIS { get; set; }
        public string vCOFINS { get; set; }
        public string vOutro { get; set; }
        public string vNF { get; set; }
        public string vTotTrib { get; set; }
    }

    public class TNFeInfNFeTotalISSQNtot : GenericXmlClass, ITNFeInfNFeTotalISSQNtot
    {
        public string vServ { get; set; }
        public string vBC { get; set; }
        public string vISS { get; set; }
        public string vPIS { get; set; }
        public string vCOFINS { get; set; }
        public string dCompet { get; set; }
        public string vDeducao { get; set; }
        public string vOutro { get; set; }
        public string vDescIncond { get; set; }
        public string vDescCond { get; set; }
        public string vISSRet { get; set; }
        /// <summary>
        /// cRegTrib is an enum, so it is written whenever ISSQNtot is present.
        /// </summary>
        public TNFeInfNFeTotalISSQNtotCRegTrib cRegTrib { get; set; }
    }

    public class TNFeInfNFeTotalRetTrib : GenericXmlClass, ITNFeInfNFeTotalRetTrib
    {
        public string vRetPIS { get; set; }
        public string vRetCOFINS { get; set; }
        public string vRetCSLL { get; set; }
        public string vBCIRRF { get; set; }
        public string vIRRF { get; set; }
        public string vBCRetPrev { get; set; }
        public string vRetPrev { get; set; }
    }

    public class TNFeInfNFeTransp : GenericXmlClass, ITNFeInfNFeTransp
    {
        /// <summary>
        /// modFrete is an enum, so it is written even when never set.
        /// </summary>
        public TNFeInfNFeTranspModFrete modFrete { get; set; }
        public TNFeInfNFeTranspTransporta transporta { get; set; }
        public TNFeInfNFeTranspRetTransp retTransp { get; set; }
        /// <summary>
        /// veicTransp and reboque are both TVeiculo, and vagao and balsa are both strings, so
        /// ItemsElementName[i] must name the tag for Items[i]; both arrays need the same length.
        /// </summary>
        [XmlElement("veicTransp", typeof(TVeiculo)), XmlElement("reboque", typeof(TVeiculo)), XmlElement("vagao", typeof(string)), XmlElement("balsa", typeof(string)), XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore] public ItemsChoiceType5[] ItemsElementName { get; set; }
        /// <summary>
        /// Repeated &lt;vol&gt; entries after the vehicles; null writes none.
        /// </summary>
        [XmlElement("vol")] public TNFeInfNFeTranspVol[] vol { get; set; }

        ITNFeInfNFeTranspTransporta ITNFeInfNFeTransp.transporta { get => transporta; set => transporta = (TNFeInfNFeTranspTransporta)value; }
        ITNFeInfNFeTranspRetTransp ITNFeInfNFeTransp.retTransp { get => retTransp; set => retTransp = (TNFeInfNFeTranspRetTransp)value; }
        /// <summary>
        /// The setter copies into a new array and throws InvalidCastException on foreign
        /// implementations.
        /// </summary>
        ITNFeInfNFeTranspVol[] ITNFeInfNFeTransp.vol { get => vol; set => vol = value?.Cast<TNFeInfNFeTranspVol>().ToArray(); }
    }

    public class TNFeInfNFeTranspTransporta : GenericXmlClass, ITNFeInfNFeTranspTransporta
    {
        /// <summary>
        /// ItemElementName picks &lt;CNPJ&gt; or &lt;CPF&gt; for the carrier's number.
        /// </summary>
        [XmlElement("CNPJ", typeof(string)), XmlElement("CPF", typeof(string)), XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }
        [XmlIgnore] public ItemChoiceType6 ItemElementName { get; set; }
        public string xNome { get; set; }
        public string IE { get; set; }
        public string xEnder { get; set; }
        public string xMun { get; set; }
        public TUf UF { get; set; }
        /// <summary>
        /// UF is written only when UFSpecified is true; reading sets it when &lt;UF&gt; is present.
        /// </summary>
        [XmlIgnore] public bool UFSpecified { get; set; }
    }

    public class TNFeInfNFeTranspRetTransp : GenericXmlClass, ITNFeInfNFeTranspRetTransp
    {
        public string vServ { get; set; }
        public string vBCRet { get; set; }
        public string pICMSRet { get; set; }
        public string vICMSRet { get; set; }
        public string CFOP { get; set; }
        public string cMunFG { get; set; }
    }

    public class TVeiculo : GenericXmlClass, ITVeiculo
    {
        public string placa { get; set; }
        /// <summary>
        /// UF is an enum, so each vehicle writes it even if unset.
        /// </summary>
        public TUf UF { get; set; }
        public string RNTC { get; set; }
    }

    public class TNFeInfNFeTranspVol : GenericXmlClass, ITNFeInfNFeTranspVol
    {
        public string qVol { get; set; }
        public string esp { get; set; }
        public string marca { get; set; }
        public string nVol { get; set; }
        public string pesoL { get; set; }
        public string pesoB { get; set; }
    }

    public class TNFeInfNFeTranspVolLacres : GenericXmlClass, ITNFeInfNFeTranspVolLacres
    {
    }

    public class TNFeInfNFeCobr : GenericXmlClass, ITNFeInfNFeCobr
    {
        public TNFeInfNFeCobrFat fat { get; set; }
        /// <summary>
        /// Repeated &lt;dup&gt; entries after fat; null writes none.
        /// </summary>
        [XmlElement("dup")] public TNFeInfNFeCobrDup[] dup { get; set; }

        ITNFeInfNFeCobrFat ITNFeInfNFeCobr.fat { get => fat; set => fat = (TNFeInfNFeCobrFat)value; }
        /// <summary>
        /// The setter copies dup into a new array; foreign implementations throw
        /// InvalidCastException.
        /// </summary>
        ITNFeInfNFeCobrDup[] ITNFeInfNFeCobr.dup { get => dup; set => dup = value?.Cast<TNFeInfNFeCobrDup>().ToArray(); }
    }

    public class TNFeInfNFeCobrFat : GenericXmlClass, ITNFeInfNFeCobrFat
    {
        public string nFat { get; set; }
        public string vOrig { get; set; }
        public string vDesc { get; set; }
        public string vLiq { get; set; }
    }

    public class TNFeInfNFeCobrDup : GenericXmlClass, ITNFeInfNFeCobrDup
    {
        public string nDup { get; set; }
        public string dVenc { get; set; }
        public string vDup { get; set; }
    }

    public class TNFeInfNFePag : GenericXmlClass, ITNFeInfNFePag
    {
        /// <summary>
        /// Repeated &lt;detPag&gt; entries, followed by vTroco when it is set.
        /// </summary>
        [XmlElement("detPag")] public TNFeInfNFePagDetPag[] detPag { get; set; }
        public string vTroco { get; set; }

        ITNFeInfNFePagDetPag[] ITNFeInfNFePag.detPag { get => detPag; set => detPag = value?.Cast<TNFeInfNFePagDetPag>().ToArray(); }
    }

    public class TNFeInfNFePagDetPag : GenericXmlClass, ITNFeInfNFePagDetPag
    {
        public string tPag { get; set; }
        public string xPag { get; set; }
        public string vPag { get; set; }
        /// <summary>
        /// Null omits card.
        /// </summary>
        public TNFeInfNFePagDetPagCard card { get; set; }

        ITNFeInfNFePagDetPagCard ITNFeInfNFePagDetPag.card { get => card; set => card = (TNFeInfNFePagDetPagCard)value; }
    }

    public class TNFeInfNFePagDetPagCard : GenericXmlClass, ITNFeInfNFePagDetPagCard
    {
        /// <summary>
        /// tpIntegra is an enum, so every card writes it.
        /// </summary>
        public TNFeInfNFePagDetPagCardTpIntegra tpIntegra { get; set; }
        public string CNPJ { get; set; }
        public string tBand { get; set; }
        public string cAut { get; set; }
    }

    public class TNFeInfNFeInfAdic : GenericXmlClass, ITNFeInfNFeInfAdic
    {
        public string infAdFisco { get; set; }
        public string infCpl { get; set; }
        /// <summary>
        /// Repeated &lt;obsCont&gt; entries at the end of infAdic.
        /// </summary>
        [XmlElement("obsCont")] public TNFeInfNFeInfAdicObsCont[] obsCont { get; set; }

        ITNFeInfNFeInfAdicObsCont[] ITNFeInfNFeInfAdic.obsCont { get => obsCont; set => obsCont = value?.Cast<TNFeInfNFeInfAdicObsCont>().ToArray(); }
    }

    public class TNFeInfNFeInfAdicObsCont : GenericXmlClass, ITNFeInfNFeInfAdicObsCont
    {
        /// <summary>
        /// xCampo is an attribute of &lt;obsCont&gt;, while xTexto is its child element.
        /// </summary>
        [XmlAttribute] public string xCampo { get; set; }
        public string xTexto { get; set; }
    }

    public class TNFeInfNFeInfAdicObsFisco : GenericXmlClass, ITNFeInfNFeInfAdicObsFisco
    {
    }

    public class TNFeInfNFeInfAdicProcRef : GenericXmlClass, ITNFeInfNFeInfAdicProcRef
    {
    }

    public class TNFeInfNFeCompra : GenericXmlClass, ITNFeInfNFeCompra
    {
    }

    public class TNFeInfNFeCana : GenericXmlClass, ITNFeInfNFeCana
    {
    }

    public class TNFeInfNFeCanaForDia : GenericXmlClass, ITNFeInfNFeCanaForDia
    {
    }

    public class TNFeInfNFeCanaDeduc : GenericXmlClass, ITNFeInfNFeCanaDeduc
    {
    }

    public class TNFeInfNFeExporta : GenericXmlClass, ITNFeInfNFeExporta
    {
        /// <summary>
        /// UFSaidaPais uses TUfEmi and is written even if unset.
        /// </summary>
        public TUfEmi UFSaidaPais { get; set; }
        public string xLocExporta { get; set; }
        public string xLocDespacho { get; set; }
    }

    public class TInfRespTec : GenericXmlClass, ITInfRespTec
    {
        /// <summary>
        /// The four strings are written verbatim, and each is omitted when null.
        /// </summary>
        public string CNPJ { get; set; }
        public string xContato { get; set; }
        public string email { get; set; }
        public string fone { get; set; }
    }
}
