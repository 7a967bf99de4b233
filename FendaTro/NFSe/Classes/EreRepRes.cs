using System.Collections.Generic;
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// DFeNacional - Documento fiscal da NFS-e nacional.
    /// </summary>
    public class DFeNacional
    {
        /// <summary>1 = NFSe, 3 = NF Modelo Nacional.</summary>
        [JsonProperty("tipoChaveDFe")]
        public int? TipoChaveDFe { get; set; }

        /// <summary>
        /// Text label that goes with tipoChaveDFe.
        /// </summary>
        [JsonProperty("xTipoChaveDFe")]
        public string? XTipoChaveDFe { get; set; }

        [JsonProperty("chaveDFe")]
        public string? ChaveDFe { get; set; }
    }

    /// <summary>
    /// DocFiscalOutro - Documento fiscal de outro município.
    /// </summary>
    public class DocFiscalOutro
    {
        /// <summary>
        /// IBGE code of the municipality that issued the document.
        /// </summary>
        [JsonProperty("cMunDocFiscal")]
        public int? CMunDocFiscal { get; set; }

        [JsonProperty("nDocFiscal")]
        public string? NDocFiscal { get; set; }

        [JsonProperty("xDocFiscal")]
        public string? XDocFiscal { get; set; }
    }

    /// <summary>
    /// DocOutro - Outro tipo de documento.
    /// </summary>
    public class DocOutro
    {
        [JsonProperty("nDoc")]
        public string? NDoc { get; set; }

        [JsonProperty("xDoc")]
        public string? XDoc { get; set; }
    }

    /// <summary>
    /// DocumentoReeRepRes - Documento vinculado (Reembolso/Repasse/Adicional/Restituição).
    /// </summary>
    public class DocumentoReeRepRes
    {
        /// <summary>
        /// dFeNacional, docFiscalOutro and docOutro are alternative ways to identify the linked
        /// document.
        /// </summary>
        [JsonProperty("dFeNacional")]
        public DFeNacional? DFeNacional { get; set; }

        [JsonProperty("docFiscalOutro")]
        public DocFiscalOutro? DocFiscalOutro { get; set; }

        [JsonProperty("docOutro")]
        public DocOutro? DocOutro { get; set; }

        /// <summary>
        /// Uses the address-free FornecSimples, unlike DocDedRed, which uses the full Fornec.
        /// </summary>
        [JsonProperty("fornec")]
        public FornecSimples? Fornec { get; set; }

        [JsonProperty("dtEmiDoc")]
        public string? DtEmiDoc { get; set; }

        [JsonProperty("dtCompDoc")]
        public string? DtCompDoc { get; set; }

        /// <summary>0=Reembolso cred; 1=Reembolso deb; 2=Repasse cred; 3=Repasse deb; 4=Restituição.</summary>
        [JsonProperty("tpReeRepRes")]
        public string? TpReeRepRes { get; set; }

        /// <summary>
        /// Text label that goes with tpReeRepRes, which is itself a string code.
        /// </summary>
        [JsonProperty("xTpReeRepRes")]
        public string? XTpReeRepRes { get; set; }

        /// <summary>Máx 9999999999999.99 (13 dígitos + centavos).</summary>
        [JsonProperty("vlrReeRepRes")]
        public decimal? VlrReeRepRes { get; set; }
    }

    /// <summary>
    /// GReeRepRes - Grupo de informações de reembolso e repasses e restituição.
    /// </summary>
    public class GReeRepRes
    {
        /// <summary>
        /// Serialized as "documentos", the same key used by LoteNFSe for its invoice list.
        /// </summary>
        [JsonProperty("documentos")]
        public List<DocumentoReeRepRes>? Documentos { get; set; }
    }
}
