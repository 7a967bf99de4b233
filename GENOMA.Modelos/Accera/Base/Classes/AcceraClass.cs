/*
 * Base for Accera models. Subclasses mark properties with AcceraAttribute, and MyProperties finds
 * them by reflection, pairing each with this instance and its Ordem.
 * IEnumerableAcceraExtensions.ExtrairValores can then sort those properties and join their values
 * with ';' into one line. The class also resolves RazaoSocialFornecedor from CnpjFornecedor
 * through a fixed lookup.
 */
using GENOMA.Modelos.Accera.Infraestructure;
using GENOMA.Modelos.Accera.Infraestructure.AcceraTypes.ReflectionTypes;
using GENOMA.Modelos.Base.Classes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace GENOMA.Modelos.Accera.Base.Classes
{
    public abstract class AcceraClass : ModelBase
    {
        public const char CARACTERE_SEPARADOR = ';';
        public const string SIGLA_INICIAL_ARQUIVO = "ACC";
        public const string FORNECEDOR_DESCONHECIDO = "FORNECEDOR DESCONHECIDO";
        public static DateTime MIN_ACCERA_DATE = new DateTime(2020, 1, 1);

        #region Campos

        [Display(Description = "CnpjFornecedor")]
        public abstract string CnpjFornecedor { get; set; }

        [Display(Description = "Fornecedor")]
        public string Fornecedor { get; set; }

        public string CnpjFornecedorFormatado => Auxiliar.Converter.toCPFCNPJ(this.CnpjFornecedor);
        /// <summary>
        /// CnpjFornecedor must be non-null here, since Dictionary.ContainsKey throws on a null key.
        /// A CNPJ missing from the dictionary gives FORNECEDOR_DESCONHECIDO.
        /// </summary>
        public string RazaoSocialFornecedor => dicRazaoFornecedor.ContainsKey(this.CnpjFornecedor)?
                                               dicRazaoFornecedor[this.CnpjFornecedor]
                                               : FORNECEDOR_DESCONHECIDO;

        private readonly Dictionary<string, string> dicRazaoFornecedor = new Dictionary<string, string>()
        {
            { "24502351000240", "JALTEVIA COMERCIAL DE PNEUS BRASIL LTDA" },
            { "22301988000161", "GALNETO TYRE GROUP INDUSTRIA BRASIL LTDA" }
        };

        /// <summary>
        /// Reflection runs again on each enumeration. Only an exact AcceraAttribute counts, so a
        /// subclass of that attribute is not picked up.
        /// </summary>
        public IEnumerable<AcceraPropertyType> MyProperties
            => this.GetType()
            .GetProperties()
            .Where(x => x.CustomAttributes.Where(y => y.AttributeType == typeof(AcceraAttribute)).Any())
            .Select(z => new AcceraPropertyType
            {
                PropertyInfo = z,
                AcceraObject = this,
                Ordem = ((AcceraAttribute)z.GetCustomAttributes(true).FirstOrDefault(y => y.GetType() == typeof(AcceraAttribute))).Ordem
            });
        
        #endregion

        #region Construcuture

        protected AcceraClass() { }

        #endregion
    }
}
