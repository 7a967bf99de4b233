/*
 * Common row type for Accera item lists. It carries CnpjRevenda and the file date, and puts
 * MINHA_TAG in column 0. It also supplies the equality rules used when item lists are
 * deduplicated.
 */
using GENOMA.Modelos.Accera.Base.Interfaces;
using GENOMA.Modelos.Accera.Infraestructure;
using GENOMA.Modelos.Accera.Infraestructure.AcceraTypes;
using GENOMA.Modelos.Accera.Infraestructure.AcceraTypes.ReflectionTypes;
using GENOMA.Modelos.Base.Classes;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos.Accera.Base.Classes
{
    public class AcceraItensBase : AcceraClass, IItensAccera
    {
        public AcceraTabelaBase<AcceraItensBase> Owner { get; set; }

        [Display(Description = "Codigo", AutoGenerateField = true)]
        public long Codigo { get; set; }

        public const string CNPJ_PADRAO = "37549524000227";
        private const string CNPJ_QUABETRO_TRES_LAGOAS = CNPJ_PADRAO;

        /// <summary>
        /// Ordem 0 puts this tag first when the row's Accera properties are ordered and joined.
        /// </summary>
        [Accera(0)]
        public virtual string MINHA_TAG => "V";

        public override string CnpjFornecedor { get; set; }

        [Display(Description = "DataArquivo")]
        public DateTimeAccera DataCriacaoArquivo { get; set; }

        [Display(Description = "CnpjLoja")]
        public virtual string CnpjRevenda { get; set; }

        public virtual void SetDataArquivo(DateTimeAccera data)
        {
            this.DataCriacaoArquivo = data;
        }
        public override bool Equals(object obj)
        {
            AcceraItensBase itens = obj as AcceraItensBase;
            // DataCriacaoArquivo must be non-null on this instance, and both it and CnpjRevenda
            // must match.
            return itens != null && this.DataCriacaoArquivo.Equals(itens.DataCriacaoArquivo) && this.CnpjRevenda == itens.CnpjRevenda;
        }
        public override int GetHashCode() => 0;

        /// <summary>
        /// The base comparer matches on CnpjRevenda alone, so it is looser than Equals, which also
        /// checks the file date.
        /// </summary>
        public virtual ItemComparer<TItensAccera> GetComparer<TItensAccera>() where TItensAccera : IItensAccera
            => new ItemComparer<TItensAccera>();

        public AcceraItensBase()
        {
        }
    }
}
