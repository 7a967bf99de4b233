// Stand-in for the NFe.Classes types (Zeus DFe library) that are read: an authorised NF-e file
// (nfeProc: the invoice and its protocol) read with XmlSerializer in the NF-e layout namespace.
// Only the groups and fields the program reads are declared; everything else in the file is skipped.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using NFe.Classes.Informacoes;

namespace NFe.Classes
{
    /// <summary>
    /// Supplies the one namespace that all the stub classes declare, so XmlSerializer binds an
    /// element only when it is in the NF-e namespace. Reading starts at nfeProc, which pairs the
    /// invoice (NFe, then infNFe) with the protocol's key, receipt time and number in infProt.
    /// infNFe links identification, issuer, recipient, items, totals, transport, billing,
    /// additional information and export. det is filled from each repeated det element and starts
    /// empty.
    /// </summary>
    internal static class Layout
    {
        public const string Namespace = "http://www.portalfiscal.inf.br/nfe";
    }

    [XmlRoot("nfeProc", Namespace = Layout.Namespace)]
    [XmlType(Namespace = Layout.Namespace)]
    public class nfeProc
    {
        public NFe NFe { get; set; }
        public protNFe protNFe { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class NFe
    {
        public infNFe infNFe { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class protNFe
    {
        public infProt infProt { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class infProt
    {
        public string chNFe { get; set; }
        public DateTime dhRecbto { get; set; }
        public string nProt { get; set; }
    }
}

namespace NFe.Classes.Informacoes
{
    using global::NFe.Classes.Informacoes.Cobranca;
    using global::NFe.Classes.Informacoes.Destinatario;
    using global::NFe.Classes.Informacoes.Detalhe;
    using global::NFe.Classes.Informacoes.Emitente;
    using global::NFe.Classes.Informacoes.Identificacao;
    using global::NFe.Classes.Informacoes.Total;
    using global::NFe.Classes.Informacoes.Transporte;

    [XmlType(Namespace = Layout.Namespace)]
    public class infNFe
    {
        public ide ide { get; set; }
        public emit emit { get; set; }
        public dest dest { get; set; }
        [XmlElement("det")]
        public List<det> det { get; set; } = new List<det>();
        public total total { get; set; }
        public transp transp { get; set; }
        public cobr cobr { get; set; }
        public infAdic infAdic { get; set; }
        public exporta exporta { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class infAdic
    {
        public string infAdFisco { get; set; }
        public string infCpl { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class exporta
    {
        public string UFSaidaPais { get; set; }
        public string xLocExporta { get; set; }
        public string xLocDespacho { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Identificacao
{
    using global::NFe.Classes.Informacoes.Identificacao.Tipos;

    [XmlType(Namespace = Layout.Namespace)]
    public class ide
    {
        public int cUF { get; set; }
        public string natOp { get; set; }
        public int indPag { get; set; }
        public int mod { get; set; }
        public int serie { get; set; }
        public long nNF { get; set; }
        public string dhEmi { get; set; }
        public string dhSaiEnt { get; set; }
        public TipoNFe tpNF { get; set; }
        public int idDest { get; set; }
        public int tpEmis { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public int finNFe { get; set; }
        public int indPres { get; set; }
        public string dhCont { get; set; }
        public string xJust { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Identificacao.Tipos
{
    public enum TipoNFe
    {
        [XmlEnum("0")] tnEntrada = 0,
        [XmlEnum("1")] tnSaida = 1
    }

    public enum TipoAmbiente
    {
        [XmlEnum("1")] taProducao = 1,
        [XmlEnum("2")] taHomologacao = 2
    }
}

namespace NFe.Classes.Informacoes.Emitente
{
    [XmlType(Namespace = Layout.Namespace)]
    public class emit
    {
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public enderEmit enderEmit { get; set; }
        public string IEST { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class enderEmit
    {
        public string UF { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Destinatario
{
    [XmlType(Namespace = Layout.Namespace)]
    public class dest
    {
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string xNome { get; set; }
        public enderDest enderDest { get; set; }
        public indIEDest indIEDest { get; set; }
        public string IE { get; set; }
        public string ISUF { get; set; }
        public string IM { get; set; }
        public string email { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class enderDest
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public long cMun { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public int cPais { get; set; }
        public string xPais { get; set; }
        public long? fone { get; set; }
    }

    public enum indIEDest
    {
        [XmlEnum("1")] ContribuinteICMS = 1,
        [XmlEnum("2")] Isento = 2,
        [XmlEnum("9")] NaoContribuinte = 9
    }
}

namespace NFe.Classes.Informacoes.Cobranca
{
    [XmlType(Namespace = Layout.Namespace)]
    public class cobr
    {
        public fat fat { get; set; }
    }

    [XmlType(Namespace = Layout.Namespace)]
    public class fat
    {
        public string nFat { get; set; }
        public decimal? vOrig { get; set; }
        public decimal? vDesc { get; set; }
        public decimal? vLiq { get; set; }
    }
}
