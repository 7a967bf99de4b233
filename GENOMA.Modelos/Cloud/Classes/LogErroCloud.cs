#region Using Diretivas
using System;
using System.ComponentModel.DataAnnotations;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Cloud.Base;
using Base = GENOMA.Modelos.Base;
using Newtonsoft.Json;
#endregion

namespace GENOMA.Modelos.Cloud.Classes
{
    /// <summary>
    /// Error log entry sent to the cloud. Both dates are serialised as DateTime values, not as
    /// formatted strings.
    /// </summary>
    [JsonObject("Log")]
    public class LogErroCloud : ModelBaseCloud
    {
        #region Constructors
        #endregion
        #region Auto-mapped properties
        /// <summary>
        /// Auto Mapeado com a Propriedade: "id"
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }
        /// <summary>
        /// Auto Mapeado com a Propriedade: "descricao"
        /// </summary>
        [JsonProperty("descricao")]
        public string DescricaoErro { get; set; }
        /// <summary>
        /// Auto Mapeado com a Propriedade: "modulo"
        /// </summary>
        [JsonProperty("modulo")]
        public string ModuloComErro { get; set; }
        /// <summary>
        /// Auto Mapeado com a Propriedade: "metodo"
        /// </summary>
        [JsonProperty("metodo")]
        public string MetodoUsado { get; set; }
        /// <summary>
        /// Auto Mapeado com a Propriedade: "dataCadastro"
        /// </summary>
        [JsonProperty("dataCadastro")]
        public DateTime DataCadastro { get; set; }
        /// <summary>
        /// Auto Mapeado com a Propriedade: "dataAtualizacao"
        /// </summary>
        [JsonProperty("dataAtualizacao")]
        public DateTime DataAtualizacao { get; set; }
        #endregion

        #region Overrides
        /// <summary>
        /// Shows only the error description, which can be null.
        /// </summary>
        public override string ToString() => DescricaoErro;
        #endregion
    }
}
