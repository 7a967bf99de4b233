using System;
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// InfDPS - Declaração de Prestação de Serviços (grupo principal do JSON NFS-e).
    /// Contém todos os dados da nota fiscal de serviço eletrônica, incluindo prestador, tomador,
    /// serviço e valores (NT003).
    /// </summary>
    public class InfDPS
    {
        /// <summary>
        /// tpAmb - Identificação do ambiente da NFS-e.
        /// 1=Produção, 2=Homologação.
        /// REGRA: Deve ser igual ao ambiente da NFSe consumida.
        /// </summary>
        [JsonProperty("tpAmb")]
        public int? TpAmb { get; set; }

        /// <summary>
        /// dhEmi - Data e hora da emissão da NFS-e.
        /// REGRA: Não emitir NFS-e com data futura.
        /// </summary>
        [JsonProperty("dhEmi")]
        public DateTime DhEmi { get; set; }

        /// <summary>
        /// verAplic - Versão do aplicativo emissor de NFS-e.
        /// Gerado automaticamente pelo sistema de emissão de NFS-e.
        /// </summary>
        [JsonProperty("verAplic")]
        public string? VerAplic { get; set; }

        /// <summary>
        /// dCompet - Data da competência do fato gerador do imposto.
        /// Formato: aaaa-mm-dd.
        /// REGRA: Não emitir NFS-e com data futura.
        /// </summary>
        [JsonProperty("dCompet")]
        public string? DCompet { get; set; }

        /// <summary>
        /// cMotivoEmisTI - Motivo da emissão da NFS-e por Tomador/Intermediário.
        /// 1=Importação de serviços, 2=Desoneração da Exportação de serviços,
        /// 3=Não incidência na Importação de serviços.
        /// REGRA: Só informar se identificado = Sim no emitente (tpEmit=1 ou 4).
        /// </summary>
        [JsonProperty("cMotivoEmisTI")]
        public int? CMotivoEmisTI { get; set; }

        /// <summary>
        /// chNFSeRej - Chave do documento eletrônico que originou a NFS-e gerada por evento
        /// (cancelamento por substituição, suspensão da NFS-e por ordem judicial ou rejeição do tomador).
        /// REGRA: Deve ter exatamente 50 posições. Formato TSChaveAcesso.
        /// </summary>
        [JsonProperty("chNFSeRej")]
        public string? ChNFSeRej { get; set; }

        /// <summary>
        /// Substitution data, used when replacing an earlier NFS-e.
        /// </summary>
        [JsonProperty("subst")]
        public Subst? Subst { get; set; }

        /// <summary>
        /// Provider, tomador and intermediary groups, each nullable.
        /// </summary>
        [JsonProperty("prest")]
        public Prest? Prest { get; set; }

        [JsonProperty("toma")]
        public Toma? Toma { get; set; }

        [JsonProperty("interm")]
        public Interm? Interm { get; set; }

        /// <summary>
        /// Service and values groups.
        /// </summary>
        [JsonProperty("serv")]
        public Serv? Serv { get; set; }

        /// <summary>
        /// Uses the Valores type for the main invoice values, which is distinct from ValoresIBSCBS
        /// inside IBSCBS.
        /// </summary>
        [JsonProperty("valores")]
        public Valores? Valores { get; set; }

        /// <summary>
        /// IBSCBS - Informações sobre a tributação da NFS-e de IBS/CBS.
        /// </summary>
        [JsonProperty("IBSCBS")]
        public IBSCBS? IBSCBS { get; set; }
    }

    /// <summary>
    /// InfoCompl - Informações Complementares (NT003).
    /// </summary>
    public class InfoCompl
    {
        /// <summary>
        /// idDocTec - Identificação do documento técnico.
        /// </summary>
        [JsonProperty("idDocTec")]
        public string? IdDocTec { get; set; }

        /// <summary>
        /// docRef - Referência a outros documentos.
        /// </summary>
        [JsonProperty("docRef")]
        public string? DocRef { get; set; }

        /// <summary>
        /// xPed - Pedido/ordem do tomador (máx 150 caracteres).
        /// </summary>
        [JsonProperty("xPed")]
        public string? XPed { get; set; }

        /// <summary>
        /// gItemPed - Itens do pedido.
        /// </summary>
        [JsonProperty("gItemPed")]
        public GItemPed? GItemPed { get; set; }

        /// <summary>
        /// xInfComp - Informações complementares (máx 2000 caracteres).
        /// </summary>
        [JsonProperty("xInfComp")]
        public string? XInfComp { get; set; }
    }
}
