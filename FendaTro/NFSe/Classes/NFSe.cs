using System.Collections.Generic;
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// Wrapper for a response whose notes are listed under "data".
    /// </summary>
    public class ListaNFSe
    {
        [JsonProperty("data")]
        public List<Nota>? Data { get; set; }

        public override string ToString()
        {
            // A null Data is reported as zero notes.
            return $"Total de Notas encontradas: {Data?.Count ?? 0}";
        }
    }

    /// <summary>
    /// Estrutura para processar NFS-e completa no formato JSON para a API ACBr.
    /// Contém a DPS (Declaração de Prestação de Serviços), Emitente, Prestador, Tomador, Valores e Serviço.
    /// </summary>
    public class NFSe
    {
        /// <summary>ID da nota fiscal (long).</summary>
        [JsonIgnore]
        public long idDFiscal { get; set; }

        /// <summary>Referência única da nota.</summary>
        [JsonProperty("referencia")]
        public string? Referencia { get; set; }

        /// <summary>Provedor da NFS-e (Nacional, SIMPLISS, BETHA, etc.).</summary>
        [JsonProperty("provedor")]
        public string? Provedor { get; set; }

        /// <summary>Ambiente: Produção ou Homologação.</summary>
        [JsonProperty("ambiente")]
        public string? Ambiente { get; set; }

        /// <summary>DPS - Declaração de Prestação de Serviços (contém todos os dados da NFS-e).</summary>
        [JsonProperty("infDPS")]
        public InfDPS? InfDPS { get; set; }
    }
}
