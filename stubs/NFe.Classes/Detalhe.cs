// Stand-in for the NFe.Classes types (Zeus DFe library) that are read: the items (det) of an nfeProc
// XML - product, fuel group and the tax groups. A group that comes in variants (ICMS00 ... ICMSSN900,
// IPITrib/IPINT, PISAliq ... PISOutr, COFINSAliq ... COFINSOutr) is read into the variant's class.
using System.Xml.Serialization;

namespace NFe.Classes.Informacoes.Detalhe
{
    using global::NFe.Classes.Informacoes.Detalhe.Produto_Específico;
    using global::NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
    using global::NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
    using global::NFe.Classes.Informacoes.Detalhe.Tributacao.Municipal;

    /// <summary>
    /// Maps each det element of an NF-e onto classes that XmlSerializer fills in the layout
    /// namespace. det carries the item number as an attribute, with prod for quantities and values
    /// and imposto for one object per tax group. Where a group has variants, the single object
    /// property gets whichever variant element is present, so code reading it has to test the
    /// runtime type, such as ICMS00 against ICMSSN102. Optional amounts are decimal? and stay null
    /// when their element is absent. Plain int and decimal fields read 0 instead, so a missing
    /// value looks the same as a zero.
    /// </summary>
    [XmlType(Namespace = Layout.Namespace)]
    public class det
    {
        [XmlAttribute] public int nItem { get; set; }
        public prod prod { get; set; }
        public imposto imposto { get; set; }
        public string infAdProd { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class prod
    {
        public string cProd { get; set; }
        public string cEAN { get; set; }
        public string xProd { get; set; }
        public string NCM { get; set; }
        public string CEST { get; set; }
        public string EXTIPI { get; set; }
        public int CFOP { get; set; }
        public string uCom { get; set; }
        public decimal qCom { get; set; }
        public decimal vUnCom { get; set; }
        public decimal vProd { get; set; }
        public string cEANTrib { get; set; }
        public string uTrib { get; set; }
        public decimal qTrib { get; set; }
        public decimal vUnTrib { get; set; }
        public decimal? vFrete { get; set; }
        public decimal? vSeg { get; set; }
        public decimal? vDesc { get; set; }
        public decimal? vOutro { get; set; }
        public int indTot { get; set; }
        public string xPed { get; set; }
        public string nItemPed { get; set; }
        /// <summary>Grupo de produto específico (só combustível é lido); nulo quando o item não o tem.</summary>
        [XmlElement("comb", typeof(comb))]
        public object ProdutoEspecifico { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class imposto
    {
        public decimal? vTotTrib { get; set; }
        public ICMS ICMS { get; set; }
        public IPI IPI { get; set; }
        public II II { get; set; }
        public PIS PIS { get; set; }
        public PISST PISST { get; set; }
        public COFINS COFINS { get; set; }
        public COFINSST COFINSST { get; set; }
        public ISSQN ISSQN { get; set; }
        public ICMSUFDest ICMSUFDest { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Detalhe.Produto_Específico
{
    [XmlType(Namespace = Layout.Namespace)]
    public class comb
    {
        public int cProdANP { get; set; }
        public string CODIF { get; set; }
        public decimal? qTemp { get; set; }
        public string UFCons { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual
{
    [XmlType(Namespace = Layout.Namespace)]
    public class ICMS
    {
        [XmlElement("ICMS00", typeof(ICMS00))]
        [XmlElement("ICMS10", typeof(ICMS10))]
        [XmlElement("ICMS20", typeof(ICMS20))]
        [XmlElement("ICMS30", typeof(ICMS30))]
        [XmlElement("ICMS40", typeof(ICMS40))]
        [XmlElement("ICMS51", typeof(ICMS51))]
        [XmlElement("ICMS60", typeof(ICMS60))]
        [XmlElement("ICMS70", typeof(ICMS70))]
        [XmlElement("ICMS90", typeof(ICMS90))]
        [XmlElement("ICMSPart", typeof(ICMSPart))]
        [XmlElement("ICMSST", typeof(ICMSST))]
        [XmlElement("ICMSSN101", typeof(ICMSSN101))]
        [XmlElement("ICMSSN102", typeof(ICMSSN102))]
        [XmlElement("ICMSSN201", typeof(ICMSSN201))]
        [XmlElement("ICMSSN202", typeof(ICMSSN202))]
        [XmlElement("ICMSSN500", typeof(ICMSSN500))]
        [XmlElement("ICMSSN900", typeof(ICMSSN900))]
        public object TipoICMS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMS00
    {
        public int orig { get; set; }
        public int CST { get; set; }
        public int modBC { get; set; }
        public decimal vBC { get; set; }
        public decimal pICMS { get; set; }
        public decimal vICMS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMS10
    {
        public int orig { get; set; }
        public int CST { get; set; }
        public int modBC { get; set; }
        public decimal vBC { get; set; }
        public decimal pICMS { get; set; }
        public decimal vICMS { get; set; }
        public int modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? pRedBCST { get; set; }
        public decimal vBCST { get; set; }
        public decimal pICMSST { get; set; }
        public decimal vICMSST { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMS20
    {
        public int orig { get; set; }
        public int CST { get; set; }
        public int modBC { get; set; }
        public decimal pRedBC { get; set; }
        public decimal vBC { get; set; }
        public decimal pICMS { get; set; }
        public decimal vICMS { get; set; }
        public int motDesICMS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMS30
    {
        public int orig { get; set; }
        public int CST { get; set; }
        public int modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? pRedBCST { get; set; }
        public decimal vBCST { get; set; }
        public decimal pICMSST { get; set; }
        public decimal vICMSST { get; set; }
        public int motDesICMS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMS40
    {
        public int orig { get; set; }
        public int CST { get; set; }
        public int motDesICMS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMS51
    {
        public int orig { get; set; }
        public int CST { get; set; }
        public int modBC { get; set; }
        public decimal? pRedBC { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pICMS { get; set; }
        public decimal? vICMSOp { get; set; }
        public decimal? pDif { get; set; }
        public decimal? vICMSDif { get; set; }
        public decimal? vICMS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMS60
    {
        public int orig { get; set; }
        public int CST { get; set; }
        public decimal? vBCSTRet { get; set; }
        public decimal? vICMSSTRet { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMS70
    {
        public int orig { get; set; }
        public int CST { get; set; }
        public int modBC { get; set; }
        public decimal pRedBC { get; set; }
        public decimal vBC { get; set; }
        public decimal pICMS { get; set; }
        public decimal vICMS { get; set; }
        public int modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? pRedBCST { get; set; }
        public decimal vBCST { get; set; }
        public decimal pICMSST { get; set; }
        public decimal vICMSST { get; set; }
        public int motDesICMS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMS90
    {
        public int orig { get; set; }
        public int CST { get; set; }
        public int modBC { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pRedBC { get; set; }
        public decimal? pICMS { get; set; }
        public decimal? vICMS { get; set; }
        public int modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? vBCST { get; set; }
        public decimal? pICMSST { get; set; }
        public decimal? vICMSST { get; set; }
        public int motDesICMS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMSPart
    {
        public int orig { get; set; }
        public int CST { get; set; }
        public int modBC { get; set; }
        public decimal vBC { get; set; }
        public decimal? pRedBC { get; set; }
        public decimal pICMS { get; set; }
        public decimal vICMS { get; set; }
        public int modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? pRedBCST { get; set; }
        public decimal vBCST { get; set; }
        public decimal pICMSST { get; set; }
        public decimal vICMSST { get; set; }
        public decimal pBCOp { get; set; }
        public string UFST { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMSST
    {
        public int orig { get; set; }
        public int CST { get; set; }
        public decimal vBCSTRet { get; set; }
        public decimal vICMSSTRet { get; set; }
        public decimal vBCSTDest { get; set; }
        public decimal vICMSSTDest { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMSSN101
    {
        public int orig { get; set; }
        public int CSOSN { get; set; }
        public decimal pCredSN { get; set; }
        public decimal vCredICMSSN { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMSSN102
    {
        public int orig { get; set; }
        public int CSOSN { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMSSN201
    {
        public int orig { get; set; }
        public int CSOSN { get; set; }
        public int modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? pRedBCST { get; set; }
        public decimal vBCST { get; set; }
        public decimal pICMSST { get; set; }
        public decimal vICMSST { get; set; }
        public decimal pCredSN { get; set; }
        public decimal vCredICMSSN { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMSSN202
    {
        public int orig { get; set; }
        public int CSOSN { get; set; }
        public int modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? pRedBCST { get; set; }
        public decimal vBCST { get; set; }
        public decimal pICMSST { get; set; }
        public decimal vICMSST { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMSSN500
    {
        public int orig { get; set; }
        public int CSOSN { get; set; }
        public decimal? vBCSTRet { get; set; }
        public decimal? vICMSSTRet { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMSSN900
    {
        public int orig { get; set; }
        public int CSOSN { get; set; }
        public int modBC { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pRedBC { get; set; }
        public decimal? pICMS { get; set; }
        public decimal? vICMS { get; set; }
        public int modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? pRedBCST { get; set; }
        public decimal? vBCST { get; set; }
        public decimal? pICMSST { get; set; }
        public decimal? vICMSST { get; set; }
        public decimal? pCredSN { get; set; }
        public decimal? vCredICMSSN { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMSUFDest
    {
        public decimal vBCUFDest { get; set; }
        public decimal pFCPUFDest { get; set; }
        public decimal pICMSUFDest { get; set; }
        public decimal pICMSInter { get; set; }
        public decimal pICMSInterPart { get; set; }
        public decimal vFCPUFDest { get; set; }
        public decimal vICMSUFDest { get; set; }
        public decimal vICMSUFRemet { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Federal
{
    [XmlType(Namespace = Layout.Namespace)]
    public class IPI
    {
        public string clEnq { get; set; }
        public string CNPJProd { get; set; }
        public string cSelo { get; set; }
        public int? qSelo { get; set; }
        public int cEnq { get; set; }
        [XmlElement("IPITrib", typeof(IPITrib))]
        [XmlElement("IPINT", typeof(IPINT))]
        public object TipoIPI { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class IPITrib
    {
        public int CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pIPI { get; set; }
        public decimal? qUnid { get; set; }
        public decimal? vUnid { get; set; }
        public decimal? vIPI { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class IPINT
    {
        public int CST { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class II
    {
        public decimal vBC { get; set; }
        public decimal vDespAdu { get; set; }
        public decimal vII { get; set; }
        public decimal vIOF { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class PIS
    {
        [XmlElement("PISAliq", typeof(PISAliq))]
        [XmlElement("PISQtde", typeof(PISQtde))]
        [XmlElement("PISNT", typeof(PISNT))]
        [XmlElement("PISOutr", typeof(PISOutr))]
        public object TipoPIS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class PISAliq
    {
        public int CST { get; set; }
        public decimal vBC { get; set; }
        public decimal pPIS { get; set; }
        public decimal vPIS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class PISQtde
    {
        public int CST { get; set; }
        public decimal qBCProd { get; set; }
        public decimal vAliqProd { get; set; }
        public decimal vPIS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class PISNT
    {
        public int CST { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class PISOutr
    {
        public int CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pPIS { get; set; }
        public decimal? qBCProd { get; set; }
        public decimal? vAliqProd { get; set; }
        public decimal? vPIS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class PISST
    {
        public decimal? vBC { get; set; }
        public decimal? pPIS { get; set; }
        public decimal? qBCProd { get; set; }
        public decimal? vAliqProd { get; set; }
        public decimal? vPIS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class COFINS
    {
        [XmlElement("COFINSAliq", typeof(COFINSAliq))]
        [XmlElement("COFINSQtde", typeof(COFINSQtde))]
        [XmlElement("COFINSNT", typeof(COFINSNT))]
        [XmlElement("COFINSOutr", typeof(COFINSOutr))]
        public object TipoCOFINS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class COFINSAliq
    {
        public int CST { get; set; }
        public decimal vBC { get; set; }
        public decimal pCOFINS { get; set; }
        public decimal vCOFINS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class COFINSQtde
    {
        public int CST { get; set; }
        public decimal qBCProd { get; set; }
        public decimal vAliqProd { get; set; }
        public decimal vCOFINS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class COFINSNT
    {
        public int CST { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class COFINSOutr
    {
        public int CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pCOFINS { get; set; }
        public decimal? qBCProd { get; set; }
        public decimal? vAliqProd { get; set; }
        public decimal? vCOFINS { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class COFINSST
    {
        public decimal? vBC { get; set; }
        public decimal? pCOFINS { get; set; }
        public decimal? qBCProd { get; set; }
        public decimal? vAliqProd { get; set; }
        public decimal? vCOFINS { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Municipal
{
    [XmlType(Namespace = Layout.Namespace)]
    public class ISSQN
    {
        public decimal vBC { get; set; }
        public decimal vAliq { get; set; }
        public decimal vISSQN { get; set; }
        public long cMunFG { get; set; }
        public string cListServ { get; set; }
        public decimal? vDeducao { get; set; }
        public decimal? vOutro { get; set; }
        public decimal? vDescIncond { get; set; }
        public decimal? vDescCond { get; set; }
        public decimal? vISSRet { get; set; }
        public string cServico { get; set; }
        public long? cMun { get; set; }
        public string nProcesso { get; set; }
        public int indIncentivo { get; set; }
        [XmlElement("indISS")]
        public int IndicadorIss { get; set; }
    }
}
