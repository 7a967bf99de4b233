using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// GDif - Grupo de informações de Diferimento.
    /// </summary>
    public class GDif
    {
        /// <summary>
        /// Deferral percentages for the state, municipal and CBS portions.
        /// </summary>
        [JsonProperty("pDifUF")]
        public decimal? PDifUF { get; set; }

        [JsonProperty("pDifMun")]
        public decimal? PDifMun { get; set; }

        [JsonProperty("pDifCBS")]
        public decimal? PDifCBS { get; set; }
    }

    /// <summary>
    /// GTribRegular - Grupo de informações de tributação regular.
    /// </summary>
    public class GTribRegular
    {
        /// <summary>
        /// Alternative CST and classification codes used under regular taxation.
        /// </summary>
        [JsonProperty("CSTReg")]
        public string? CSTReg { get; set; }

        [JsonProperty("cClassTribReg")]
        public string? CClassTribReg { get; set; }
    }

    /// <summary>
    /// GIBSCBS - Grupo de informações de IBS/CBS.
    /// </summary>
    public class GIBSCBS
    {
        [JsonProperty("CST")]
        public string? CST { get; set; }

        [JsonProperty("cClassTrib")]
        public string? CClassTrib { get; set; }

        /// <summary>
        /// Presumed-credit code, which is optional.
        /// </summary>
        [JsonProperty("cCredPres")]
        public string? CCredPres { get; set; }

        [JsonProperty("gTribRegular")]
        public GTribRegular? GTribRegular { get; set; }

        [JsonProperty("gDif")]
        public GDif? GDif { get; set; }
    }

    /// <summary>
    /// GItemPed - Grupo de itens só contém o xItemPed.
    /// </summary>
    public class GItemPed
    {
        /// <summary>
        /// Serialized as a JSON array of strings under xItemPed.
        /// </summary>
        [JsonProperty("xItemPed")]
        public System.Collections.Generic.List<string>? XItemPed { get; set; }
    }

    /// <summary>
    /// GRefNFSe - Grupo refNFeSE (referências a NFS-e substituídas).
    /// </summary>
    public class GRefNFSe
    {
        /// <summary>
        /// List of keys of the replaced NFS-e, serialized as a string array.
        /// </summary>
        [JsonProperty("refNFSe")]
        public System.Collections.Generic.List<string>? RefNFSe { get; set; }
    }

    /// <summary>
    /// Imovel - Imóvel (Tomador – IBSCBS – locais da prestação).
    /// </summary>
    public class Imovel
    {
        /// <summary>
        /// Property tax registration and CIB code that identify the property.
        /// </summary>
        [JsonProperty("inscImobFisc")]
        public string? InscImobFisc { get; set; }

        [JsonProperty("cCIB")]
        public string? CCIB { get; set; }

        [JsonProperty("end")]
        public EnderecoLocal? End { get; set; }
    }

    /// <summary>
    /// IBSCBS - Grupo de informações de IBS/CBS.
    /// </summary>
    public class IBSCBS
    {
        /// <summary>1=Regular, 4=Ajuste, 5=Documentos auxiliares.</summary>
        [JsonProperty("finNFSe")]
        public int? FinNFSe { get; set; }

        /// <summary>0=Não, 1=Consumidor final.</summary>
        [JsonProperty("indFinal")]
        public int? IndFinal { get; set; }

        /// <summary>cIndOp - Classificação de operação (0+9 dígitos).</summary>
        [JsonProperty("cIndOp")]
        public string? CIndOp { get; set; }

        /// <summary>1-7=outros; 8-9=gov.federal.</summary>
        [JsonProperty("tpOper")]
        public int? TpOper { get; set; }

        /// <summary>
        /// Filled only when other NFS-e are referenced.
        /// </summary>
        [JsonProperty("gRefNFSe")]
        public GRefNFSe? GRefNFSe { get; set; }

        /// <summary>1=UF, 2=Município, 3=Dist.Fed.</summary>
        [JsonProperty("tpEnteGov")]
        public int? TpEnteGov { get; set; }

        /// <summary>0=Não, 1=Sim.</summary>
        [JsonProperty("indDest")]
        public int? IndDest { get; set; }

        /// <summary>Destinatário do serviço (grupo IBSCBS).</summary>
        [JsonProperty("dest")]
        public Dest? Dest { get; set; }

        /// <summary>Imóvel (Tomador – IBSCBS – locais da prestação).</summary>
        [JsonProperty("imovel")]
        public Imovel? Imovel { get; set; }

        /// <summary>Valores referentes a NFS-e.</summary>
        [JsonProperty("valores")]
        public ValoresIBSCBS? Valores { get; set; }
    }
}
