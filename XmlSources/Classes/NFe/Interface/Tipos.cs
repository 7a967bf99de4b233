/*
 * Holds the value lists that the note interfaces use for coded fields. XmlSerializer writes each
 * member as its XmlEnum text, or as the member name where none is given (TUf.SP becomes "SP").
 * Members whose text starts with a digit carry a _ or Item prefix for that reason. Each enum's
 * default is its first member, with underlying value 0, so an unset field reads as that member.
 * Underlying values follow member order, not the written code.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace XmlSources.Classes.NFe.Interface
{
    // The value lists of the NF-e 4.00 layout; each member is written as its XmlEnum name.

    /// <summary>IBGE code of the state.</summary>
    public enum TCodUfIBGE
    {
        /// <summary>
        /// Item11 is first, so an unset cUF writes "11". Inserting a member before it changes what
        /// every unset field carries.
        /// </summary>
        [XmlEnum("11")] Item11,
        [XmlEnum("12")] Item12,
        [XmlEnum("13")] Item13,
        [XmlEnum("14")] Item14,
        [XmlEnum("15")] Item15,
        [XmlEnum("16")] Item16,
        [XmlEnum("17")] Item17,
        [XmlEnum("21")] Item21,
        [XmlEnum("22")] Item22,
        [XmlEnum("23")] Item23,
        [XmlEnum("24")] Item24,
        [XmlEnum("25")] Item25,
        [XmlEnum("26")] Item26,
        [XmlEnum("27")] Item27,
        [XmlEnum("28")] Item28,
        [XmlEnum("29")] Item29,
        [XmlEnum("31")] Item31,
        [XmlEnum("32")] Item32,
        [XmlEnum("33")] Item33,
        [XmlEnum("35")] Item35,
        [XmlEnum("41")] Item41,
        [XmlEnum("42")] Item42,
        [XmlEnum("43")] Item43,
        [XmlEnum("50")] Item50,
        [XmlEnum("51")] Item51,
        [XmlEnum("52")] Item52,
        [XmlEnum("53")] Item53
    }

    /// <summary>
    /// Written by member name. Both this list and TUfEmi start at AC in the same order, so casting
    /// by number maps each shared state to itself. EX, value 27, is the one member TUfEmi lacks.
    /// </summary>
    public enum TUf
    {
        AC,
        AL,
        AM,
        AP,
        BA,
        CE,
        DF,
        ES,
        GO,
        MA,
        MG,
        MS,
        MT,
        PA,
        PB,
        PE,
        PI,
        PR,
        RJ,
        RN,
        RO,
        RR,
        RS,
        SC,
        SE,
        SP,
        TO,
        EX
    }

    /// <summary>
    /// Casting TUf.EX to this enum gives 27, which has no member here, and XmlSerializer cannot
    /// write an undefined value.
    /// </summary>
    public enum TUfEmi
    {
        AC,
        AL,
        AM,
        AP,
        BA,
        CE,
        DF,
        ES,
        GO,
        MA,
        MG,
        MS,
        MT,
        PA,
        PB,
        PE,
        PI,
        PR,
        RJ,
        RN,
        RO,
        RR,
        RS,
        SC,
        SE,
        SP,
        TO
    }

    public enum TMod
    {
        /// <summary>
        /// Written as "55" or "65"; the default is _55.
        /// </summary>
        [XmlEnum("55")] _55,
        [XmlEnum("65")] _65
    }

    /// <summary>1 production, 2 homologation.</summary>
    public enum TAmb
    {
        /// <summary>
        /// The default, _1, writes "1", so a tpAmb never set is not "2".
        /// </summary>
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2
    }

    public enum TFinNFe
    {
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3,
        [XmlEnum("4")] _4
    }

    public enum TProcEmi
    {
        /// <summary>
        /// Starts at 0, so here each member's underlying value equals its code.
        /// </summary>
        [XmlEnum("0")] _0,
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3
    }

    public enum TEnviNFeIndSinc
    {
        [XmlEnum("0")] _0,
        [XmlEnum("1")] _1
    }

    public enum TNFeInfNFeIdeTpNF
    {
        [XmlEnum("0")] _0,
        [XmlEnum("1")] _1
    }

    public enum TNFeInfNFeIdeIdDest
    {
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3
    }

    public enum TNFeInfNFeIdeTpImp
    {
        [XmlEnum("0")] _0,
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3,
        [XmlEnum("4")] _4,
        [XmlEnum("5")] _5
    }

    public enum TNFeInfNFeIdeTpEmis
    {
        /// <summary>
        /// The codes skip 8, so _9 has underlying value 7. Casting the int 9 gives no member; map
        /// codes through the names or the XmlEnum text.
        /// </summary>
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3,
        [XmlEnum("4")] _4,
        [XmlEnum("5")] _5,
        [XmlEnum("6")] _6,
        [XmlEnum("7")] _7,
        [XmlEnum("9")] _9
    }

    public enum TNFeInfNFeIdeIndFinal
    {
        [XmlEnum("0")] _0,
        [XmlEnum("1")] _1
    }

    public enum TNFeInfNFeIdeIndPres
    {
        /// <summary>
        /// _9 follows _5, so its underlying value is 6, not 9.
        /// </summary>
        [XmlEnum("0")] _0,
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3,
        [XmlEnum("4")] _4,
        [XmlEnum("5")] _5,
        [XmlEnum("9")] _9
    }

    public enum ItemChoiceType
    {
        /// <summary>
        /// No XmlEnum, so CNPJ and CPF are both the member names and the written element names.
        /// </summary>
        CNPJ,
        CPF
    }

    /// <summary>Kind of the referenced document (NFref).</summary>
    public enum ItemChoiceType1
    {
        /// <summary>
        /// NFP is written as refNFP. Renaming a member leaves the XML unchanged, but editing an
        /// XmlEnum text changes what is written and read.
        /// </summary>
        [XmlEnum("refNFe")] RefNFe,
        [XmlEnum("refNFeSig")] RefNFeSig,
        [XmlEnum("refNF")] RefNF,
        [XmlEnum("refNFP")] NFP,
        [XmlEnum("refCTe")] RefCTe,
        [XmlEnum("refECF")] RefECF
    }

    /// <summary>Model of a referenced paper note (refNF) or producer note (refNFP).</summary>
    public enum TipoNFeReferenciada
    {
        /// <summary>
        /// The codes skip 03, so _04 has underlying value 2.
        /// </summary>
        [XmlEnum("01")] _01,
        [XmlEnum("02")] _02,
        [XmlEnum("04")] _04
    }

    public enum TNFeInfNFeIdeNFrefRefECFMod
    {
        /// <summary>
        /// Written as 2B, 2C or 2D; the default is Item2B.
        /// </summary>
        [XmlEnum("2B")] Item2B,
        [XmlEnum("2C")] Item2C,
        [XmlEnum("2D")] Item2D
    }

    public enum ItemChoiceType2
    {
        CNPJ,
        CPF
    }

    public enum TEnderEmiCPais
    {
        /// <summary>
        /// A single member, so every cPais value is _1058 and only the Specified flag varies.
        /// </summary>
        [XmlEnum("1058")] _1058
    }

    public enum TEnderEmiXPais
    {
        /// <summary>
        /// Two members differing only in case, each written by its own name, so the chosen spelling
        /// reaches the XML. BRASIL is the default.
        /// </summary>
        BRASIL,
        Brasil
    }

    public enum TNFeInfNFeEmitCRT
    {
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3,
        [XmlEnum("4")] _4
    }

    public enum ItemChoiceType3
    {
        /// <summary>
        /// Adds idEstrangeiro as a third choice, so this enum cannot stand in for ItemChoiceType or
        /// ItemChoiceType2.
        /// </summary>
        CNPJ,
        CPF,
        idEstrangeiro
    }

    public enum TNFeInfNFeDestIndIEDest
    {
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("9")] _9
    }

    public enum ItemChoiceType4
    {
        CNPJ,
        CPF
    }

    public enum ItemChoiceType5
    {
        CNPJ,
        CPF
    }

    public enum TNFeInfNFeDetProdIndTot
    {
        [XmlEnum("0")] _0,
        [XmlEnum("1")] _1
    }

    public enum TNFeInfNFeDetProdCombOrigCombIndImport
    {
        [XmlEnum("0")] _0,
        [XmlEnum("1")] _1
    }

    public enum TNFeInfNFeDetProdVeicProdTpOp
    {
        [XmlEnum("0")] _0,
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3
    }

    /// <summary>
    /// Written as "R" or "N"; the default is R.
    /// </summary>
    public enum TNFeInfNFeDetProdVeicProdVIN
    {
        R,
        N
    }

    public enum TNFeInfNFeDetProdVeicProdCondVeic
    {
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3
    }

    public enum TNFeInfNFeDetProdVeicProdTpRest
    {
        [XmlEnum("0")] _0,
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3,
        [XmlEnum("4")] _4,
        [XmlEnum("9")] _9
    }

    public enum Torig
    {
        /// <summary>
        /// The codes run 0 to 8 with no gaps, so each value equals its code; for example, (Torig)3
        /// is _3.
        /// </summary>
        [XmlEnum("0")] _0,
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3,
        [XmlEnum("4")] _4,
        [XmlEnum("5")] _5,
        [XmlEnum("6")] _6,
        [XmlEnum("7")] _7,
        [XmlEnum("8")] _8
    }

    /// <summary>Tax situation codes of ICMS, PIS and COFINS.</summary>
    public enum CST
    {
        /// <summary>
        /// Positions match the codes only up to _10. _15 has underlying value 11, and _99 has 40.
        /// </summary>
        [XmlEnum("00")] _00,
        [XmlEnum("01")] _01,
        [XmlEnum("02")] _02,
        [XmlEnum("03")] _03,
        [XmlEnum("04")] _04,
        [XmlEnum("05")] _05,
        [XmlEnum("06")] _06,
        [XmlEnum("07")] _07,
        [XmlEnum("08")] _08,
        [XmlEnum("09")] _09,
        [XmlEnum("10")] _10,
        [XmlEnum("15")] _15,
        [XmlEnum("20")] _20,
        [XmlEnum("30")] _30,
        [XmlEnum("40")] _40,
        [XmlEnum("41")] _41,
        [XmlEnum("49")] _49,
        [XmlEnum("50")] _50,
        [XmlEnum("51")] _51,
        [XmlEnum("52")] _52,
        [XmlEnum("53")] _53,
        [XmlEnum("54")] _54,
        [XmlEnum("55")] _55,
        [XmlEnum("56")] _56,
        [XmlEnum("60")] _60,
        [XmlEnum("61")] _61,
        [XmlEnum("62")] _62,
        [XmlEnum("63")] _63,
        [XmlEnum("64")] _64,
        [XmlEnum("65")] _65,
        [XmlEnum("66")] _66,
        [XmlEnum("67")] _67,
        [XmlEnum("70")] _70,
        [XmlEnum("71")] _71,
        [XmlEnum("72")] _72,
        [XmlEnum("73")] _73,
        [XmlEnum("74")] _74,
        [XmlEnum("75")] _75,
        [XmlEnum("90")] _90,
        [XmlEnum("98")] _98,
        [XmlEnum("99")] _99
    }

    public enum CSOSN
    {
        /// <summary>
        /// The default is _101.
        /// </summary>
        [XmlEnum("101")] _101,
        [XmlEnum("102")] _102,
        [XmlEnum("103")] _103,
        [XmlEnum("201")] _201,
        [XmlEnum("202")] _202,
        [XmlEnum("203")] _203,
        [XmlEnum("300")] _300,
        [XmlEnum("400")] _400,
        [XmlEnum("500")] _500,
        [XmlEnum("900")] _900
    }

    public enum ModBC
    {
        [XmlEnum("0")] _0,
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3
    }

    public enum ModBCST
    {
        [XmlEnum("0")] _0,
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3,
        [XmlEnum("4")] _4,
        [XmlEnum("5")] _5,
        [XmlEnum("6")] _6
    }

    public enum TNFeInfNFeDetImpostoICMSICMS15MotRedAdRem
    {
        [XmlEnum("1")] _1,
        [XmlEnum("9")] _9
    }

    public enum TNFeInfNFeDetImpostoICMSICMSSTCST
    {
        /// <summary>
        /// The default is _41, so an unset ICMSST CST writes "41".
        /// </summary>
        [XmlEnum("41")] _41,
        [XmlEnum("60")] _60
    }

    public enum TIpiIPITribCST
    {
        [XmlEnum("00")] _00,
        [XmlEnum("49")] _49,
        [XmlEnum("50")] _50,
        [XmlEnum("99")] _99
    }

    public enum TIpiIPINTCST
    {
        [XmlEnum("01")] _01,
        [XmlEnum("02")] _02,
        [XmlEnum("03")] _03,
        [XmlEnum("04")] _04,
        [XmlEnum("05")] _05,
        [XmlEnum("51")] _51,
        [XmlEnum("52")] _52,
        [XmlEnum("53")] _53,
        [XmlEnum("54")] _54,
        [XmlEnum("55")] _55
    }

    public enum ItemsChoiceType
    {
        /// <summary>
        /// ItemsElementName entries use these names to mark which element the string at the same
        /// index of Items is written as.
        /// </summary>
        vBC,
        pIPI,
        qUnid,
        vUnid
    }

    public enum ItemsChoiceType1
    {
        vBC,
        pPIS,
        qBCProd,
        vAliqProd
    }

    /// <summary>
    /// Same members as ItemsChoiceType1, but a distinct type, so arrays of the two are not
    /// interchangeable without conversion.
    /// </summary>
    public enum ItemsChoiceType2
    {
        vBC,
        pPIS,
        qBCProd,
        vAliqProd
    }

    public enum ItemsChoiceType3
    {
        vBC,
        pCOFINS,
        qBCProd,
        vAliqProd
    }

    public enum ItemsChoiceType4
    {
        vBC,
        pCOFINS,
        qBCProd,
        vAliqProd
    }

    public enum TNFeInfNFeDetImpostoISSQNIndISS
    {
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3,
        [XmlEnum("4")] _4,
        [XmlEnum("5")] _5,
        [XmlEnum("6")] _6,
        [XmlEnum("7")] _7
    }

    public enum TNFeInfNFeDetImpostoISSQNIndIncentivo
    {
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2
    }

    /// <summary>Interstate rate; the Description is the rate without its separator.</summary>
    public enum TNFeInfNFeDetImpostoICMSUFDestPICMSInter
    {
        /// <summary>
        /// Item1200 is written as "12.00", while its Description holds "1200".
        /// </summary>
        [Description("400"), XmlEnum("4.00")] Item400,
        [Description("700"), XmlEnum("7.00")] Item700,
        [Description("1200"), XmlEnum("12.00")] Item1200
    }

    public enum TNFeInfNFeTotalISSQNtotCRegTrib
    {
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3,
        [XmlEnum("4")] _4,
        [XmlEnum("5")] _5,
        [XmlEnum("6")] _6
    }

    public enum TNFeInfNFeTranspModFrete
    {
        /// <summary>
        /// _9 follows _4, so its underlying value is 5.
        /// </summary>
        [XmlEnum("0")] _0,
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2,
        [XmlEnum("3")] _3,
        [XmlEnum("4")] _4,
        [XmlEnum("9")] _9
    }

    public enum ItemsChoiceType5
    {
        /// <summary>
        /// Written by name. The default, veicTransp, is what an unset entry of ItemsElementName
        /// names.
        /// </summary>
        veicTransp,
        reboque,
        vagao,
        balsa
    }

    public enum ItemChoiceType6
    {
        CNPJ,
        CPF
    }

    public enum TNFeInfNFePagDetPagCardTpIntegra
    {
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2
    }
}
