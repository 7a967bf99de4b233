/*
 * Cloud model for a group. Id and Nome map to the JSON keys "id" and "nome", while its companies
 * are held only in memory.
 */
#region Using Diretivas
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using GENOMA.Modelos.Cloud.Base;
using Newtonsoft.Json;
#endregion

namespace GENOMA.Modelos.Cloud.Classes
{
    /// <summary>
    /// JsonObject gives the container the id "grupo", and Description holds "Grupos".
    /// </summary>
    [Description("Grupos")]
    [JsonObject("grupo")]
    public class GruposCloud : ModelBaseCloud
    {
        #region Constructors
        #endregion

        #region Auto-mapped properties
        /// <summary>
        /// <para>Auto Mapeado com a Propriedade "id"</para>
        /// </summary>
        [Description("id")]
        [JsonProperty("id")]
        public int Id { get; set; }
        /// <summary>
        /// <para>Auto Mapeado com a Propriedade "nome"</para>
        /// </summary>
        [Display(Description = "nome")]
        [JsonProperty("nome")]
        public string Nome { get; set; }
        #endregion

        #region Propriedades
        /// <summary>
        /// JsonIgnore skips Empresas in both directions, so after deserialization it stays null
        /// until code assigns it.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<EmpresasCloud> Empresas { get; set; }
        #endregion
    }
}
