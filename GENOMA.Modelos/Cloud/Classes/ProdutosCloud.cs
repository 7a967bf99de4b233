#region Using Diretivas
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using GENOMA.Modelos.Base.Infraestructure.Attributes;
using GENOMA.Modelos.Cloud.Base;
using GENOMA.Modelos.Cloud.Interfaces;
using Newtonsoft.Json;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
#endregion

namespace GENOMA.Modelos.Cloud.Classes
{
    /// <summary>
    /// Cloud product. Only the JsonProperty members are sent; Codigo, IdItem, DataHoraEnvio and the
    /// tracking state stay local.
    /// </summary>
    [Description("produtos")]
    [JsonObject("produto")]
    public class ProdutosCloud : ModelBaseCloud
    {
        #region Constructors
        #endregion

        #region Auto-mapped properties
        /// <summary>
        /// <para>Auto Mapeado com a Propriedade "codigo"</para>
        /// </summary>
        [Display(Description = "Codigo", AutoGenerateField = true)]
        [JsonIgnore]
        public long Codigo { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "Sku")], com a Propriedade: "sku"
        /// </summary>
        [Display(Description = "Sku")]
        [JsonProperty("sku")]
        public string Sku { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "Descricao")], com a Propriedade: "descricao"
        /// </summary>
        [Display(Description = "Descricao")]
        [JsonProperty("descricao")]
        public string Descricao { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "Quantidade")], com a Propriedade: "quantidade"
        /// </summary>
        [Display(Description = "Quantidade")]
        [JsonProperty("quantidade")]
        public decimal Quantidade { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "Preco")], com a Propriedade: "preco"
        /// </summary>
        [Display(Description = "Preco")]
        [JsonProperty("preco")]
        public decimal Preco { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "Custo")], com a Propriedade: "custo"
        /// </summary>
        [Display(Description = "Custo")]
        [JsonProperty("custo")]
        public decimal Custo { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "InformacaoAdicional")], com a Propriedade: "informacaoAdicional"
        /// </summary>
        [Display(Description = "InformacaoAdicional")]
        [JsonProperty("informacaoAdicional")]
        public string InformacaoAdicional { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "EmpresaCnpj")], com a Propriedade: "empresaCnpj"
        /// </summary>
        [Display(Description = "EmpresaCnpj")]
        [JsonProperty("empresaCnpj")]
        public string EmpresaCnpj
        {
            // The stored CNPJ is always digits only when set through this property.
            get => empresaCnpj;
            // Strips "/", "." and "-" and trims, so "12.345/6-7" is stored as "1234567".
            set => empresaCnpj = value?.Replace("/", "").Replace(".", "").Replace("-", "").Trim();
        }
        private string empresaCnpj;
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "DataHoraEnvio")], com a Propriedade: "dataHoraEnvio"
        /// </summary>
        [Display(Description = "DataHoraEnvio")]
        [JsonIgnore]
        public DateTime? DataHoraEnvio { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "idItem")], com a Propriedade: "idItem"
        /// </summary>
        [Display(Description = "idItem")]
        [JsonIgnore]
        public long IdItem { get; set; }
        /// <summary>
        /// <para>Auto Mapeado com a Propriedade "unidadeMedidas"</para>
        /// </summary>
        [JsonProperty("unidadeMedidas")]
        public IEnumerable<ItensCodBarras> UnidadeMedidas { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "EstadoAcompanhamento")], com a Propriedade: "estadoAcompanhamento"
        /// </summary>
        [Display(Description = "EstadoAcompanhamento")]
        [JsonIgnore]
        public short EstadoAcompanhamento { get; set; }
        /// <summary>
        /// Typed view of EstadoAcompanhamento; the cast does not check that the short value is a
        /// defined member.
        /// </summary>
        [JsonIgnore]
        public Enums.EstadoAcompanhamento EstadoAcompanhamentoWrapper
        {
            get => (Enums.EstadoAcompanhamento)EstadoAcompanhamento;
            set => EstadoAcompanhamento = (short)value;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// The measurement unit count is padded to two digits, and a null list shows "00".
        /// </summary>
        public override string ToString() => string.Format("{0} - {1} - {2} - {3:D2} Unidade Medida",
                                                            EstadoAcompanhamentoWrapper.GetDisplayDescription(),
                                                            Sku,
                                                            Descricao,
                                                            UnidadeMedidas?.Count() ?? default);
        #endregion

        #region Propriedades
        /// <summary>
        /// Defaults to the moment the object is created, not the moment it is sent.
        /// </summary>
        [Display(Description = "DataHoraAlteracao")]
        [JsonIgnore]
        public DateTime DataHoraAlteracao { get; set; } = DateTime.Now;
        #endregion
    }
}
