// Stand-in for the NFe.Classes types (Zeus DFe library) that are read: the invoice totals and the
// carrier group of an nfeProc XML.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFe.Classes.Informacoes.Total
{
    /// <summary>
    /// Maps the total group (the ICMS, ISSQN and withheld-tax totals) and the transp group onto
    /// classes for XmlSerializer in the layout namespace. vol is filled from each repeated vol
    /// element and starts as an empty list, so a carrier group without volumes leaves it empty
    /// rather than null.
    /// </summary>
    [XmlType(Namespace = Layout.Namespace)]
    public class total
    {
        public ICMSTot ICMSTot { get; set; }
        public ISSQNtot ISSQNtot { get; set; }
        public retTrib retTrib { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ICMSTot
    {
        public decimal vBC { get; set; }
        public decimal vICMS { get; set; }
        public decimal? vFCPUFDest { get; set; }
        public decimal? vICMSUFDest { get; set; }
        public decimal? vICMSUFRemet { get; set; }
        public decimal vBCST { get; set; }
        public decimal vST { get; set; }
        public decimal vProd { get; set; }
        public decimal vFrete { get; set; }
        public decimal vSeg { get; set; }
        public decimal vDesc { get; set; }
        public decimal vII { get; set; }
        public decimal vIPI { get; set; }
        public decimal vPIS { get; set; }
        public decimal vCOFINS { get; set; }
        public decimal vOutro { get; set; }
        public decimal vNF { get; set; }
        public decimal vTotTrib { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class ISSQNtot
    {
        public decimal? vServ { get; set; }
        public decimal? vBC { get; set; }
        public decimal? vISS { get; set; }
        public decimal? vPIS { get; set; }
        public decimal? vCOFINS { get; set; }
        public string dCompet { get; set; }
        public decimal? vDeducao { get; set; }
        public decimal? vOutro { get; set; }
        public decimal? vDescIncond { get; set; }
        public decimal? vDescCond { get; set; }
        public decimal? vISSRet { get; set; }
        public int cRegTrib { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class retTrib
    {
        public decimal? vRetPIS { get; set; }
        public decimal? vRetCOFINS { get; set; }
        public decimal? vRetCSLL { get; set; }
        public decimal? vBCIRRF { get; set; }
        public decimal? vIRRF { get; set; }
        public decimal? vBCRetPrev { get; set; }
        public decimal? vRetPrev { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Transporte
{
    [XmlType(Namespace = Layout.Namespace)]
    public class transp
    {
        public int modFrete { get; set; }
        public transporta transporta { get; set; }
        public retTransp retTransp { get; set; }
        public veicTransp veicTransp { get; set; }
        [XmlElement("vol")]
        public List<vol> vol { get; set; } = new List<vol>();
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class transporta
    {
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string xNome { get; set; }
        public string IE { get; set; }
        public string xEnder { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class retTransp
    {
        public decimal vServ { get; set; }
        public decimal vBCRet { get; set; }
        public decimal pICMSRet { get; set; }
        public decimal vICMSRet { get; set; }
        public int CFOP { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class veicTransp
    {
        public string placa { get; set; }
        public string UF { get; set; }
        public string RNTC { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class vol
    {
        public int? qVol { get; set; }
        public string esp { get; set; }
        public string marca { get; set; }
        public string nVol { get; set; }
        public decimal? pesoL { get; set; }
        public decimal? pesoB { get; set; }
    }
}
