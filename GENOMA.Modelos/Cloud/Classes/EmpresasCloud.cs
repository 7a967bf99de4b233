#region Using Diretivas
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Cloud.Base;
using GENOMA.Modelos.Cloud.Interfaces;
using Base = GENOMA.Modelos.Base;
using Newtonsoft.Json;
#endregion

namespace GENOMA.Modelos.Cloud.Classes
{
    /// <summary>
    /// Cloud company record. GrupoId links it to GruposCloud.Id, and Cnpj is sent exactly as
    /// stored, with no normalisation.
    /// </summary>
    [Description("Empresas")]
    [JsonObject("empresa")]
    public class EmpresasCloud : ModelBaseCloud
    {
        #region Constructors
        #endregion

        #region Auto-mapped properties
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Description("cnpj")], com a Propriedade: "cnpj"
        /// </summary>
        [Description("cnpj")]
        [JsonProperty("cnpj")]
        public string Cnpj { get; set; }
        /// <summary>
        /// <para>Auto Mapeado com a Propriedade "razaoSocial"</para>
        /// </summary>
        [Display(Description = "razaoSocial")]
        [JsonProperty("razaoSocial")]
        public string RazaoSocial { get; set; }
        /// <summary>
        /// <para>Auto Mapeado com a Propriedade "nomeFantasia"</para>
        /// </summary>
        [Display(Description = "nomeFantasia")]
        [JsonProperty("nomeFantasia")]
        public string NomeFantasia { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "grupoId")], com a Propriedade: "grupoId"
        /// </summary>
        [Display(Description = "grupoId")]
        [JsonProperty("grupoId")]
        public int GrupoId { get; set; }
        #endregion
    }
}
