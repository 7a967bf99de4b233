using System.Collections.Generic;
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// Estrutura para processar lote de NFS-e no formato JSON para a API ACBr.
    /// Agrupa múltiplas NFS-e para processamento em lote.
    /// </summary>
    public class LoteNFSe
    {
        /// <summary>Referência única do lote de NFS-e.</summary>
        [JsonProperty("referencia")]
        public string? Referencia { get; set; }

        /// <summary>Provedor da NFS-e (Nacional, SIMPLISS, BETHA, etc.).</summary>
        [JsonProperty("provedor")]
        public string? Provedor { get; set; }

        /// <summary>Ambiente: Produção ou Homologação.</summary>
        [JsonProperty("ambiente")]
        public string? Ambiente { get; set; }

        /// <summary>Lista de documentos NFS-e, cada um contendo InfDPS, Emitente, Prestador, Tomador, Valores, Serviço.</summary>
        [JsonProperty("documentos")]
        public List<NFSe>? Documentos { get; set; }
    }
}
