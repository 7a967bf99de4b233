/*
 * Represents a tint colour formula: identifying columns, per-size notes, a base price and its list
 * of colourants. The selected TamanhoBase drives the derived values. Anotacao picks that size's
 * note, ValorCorantes prices the colourants at that size, and TamanhoBaseDisponivel reports which
 * sizes have any colourant quantity. Two comparers detect duplicate colours: one compares name,
 * base, product and collection, the other compares name only, and both trim whitespace.
 */
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using LeitorTintometrico.Infraestructure.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace GENOMA.Modelos
{
    [Description("TintaCor")]
    public class TintaCor : ModelBase
    {
        public static TintaCorComparer COMPARER = new TintaCorComparer();
        public static TintaCorComparerNome COMPARER_NOME = new TintaCorComparerNome();
        /// <summary>
        /// An en dash, not a hyphen, placed between base name and size in NomeBaseComplete.
        /// </summary>
        public const char CARACTER_SEPARADOR = '–';
        [Display(Description = "MarcaTinta")]
        public string MarcaTinta { get; set; }
        public MarcasTintas MarcaTintaWrapper { get => MarcaTinta.GetEnumByShortName<MarcasTintas>(); set => MarcaTinta = value.GetDisplayShortName(); }

        [Display(Description = "Codigo", AutoGenerateField = true)]
        public long Codigo { get; set; }

        [Display(Description = "CodigoCor")]
        public string CodigoCor { get; set; }

        [Display(Description = "NomeCor")]
        public string NomeCor { get; set; }

        [Display(Description = "CodigoProduto")]
        public string CodigoProduto { get; set; }

        [Display(Description = "Produto")]
        public string Produto { get; set; }

        [Display(Description = "Colecao")]
        public string Colecao { get; set; }

        [Display(Description = "SubColecao")]
        public string SubColecao { get; set; }

        [Display(Description = "NomeBase")]
        public string NomeBase { get; set; }

        [Display(Description = "Anotacao_QT")]
        public string Anotacao_QT { get; set; }

        [Display(Description = "Anotacao_GL")]
        public string Anotacao_GL { get; set; }

        [Display(Description = "Anotacao_LT")]
        public string Anotacao_LT { get; set; }
        public decimal ValorBase { get; set; }
        /// <summary>
        /// Because multiplication binds tighter than ??, each term is price times quantity, or 0
        /// when either is null. A null list also gives 0. For example, 0.5 per mL times 12 mL adds
        /// 6.
        /// </summary>
        public decimal ValorCorantes => ListaCorantes?.Sum(corante => (corante?.ValorCorantePorML ?? 0) * (corante?.ObterQuantidade(TamanhoBase)) ?? 0) ?? 0;
        public bool TemAnotacao => !string.IsNullOrWhiteSpace(Anotacao);
        /// <summary>
        /// A TamanhoBase that is not one of the four keys throws KeyNotFoundException.
        /// </summary>
        public string Anotacao => dicAnotacao[TamanhoBase];
        /// <summary>
        /// Rebuilt on every read, so it reflects the current note columns. Litro reads the QT
        /// column and Lata reads the LT column.
        /// </summary>
        private Dictionary<Enums.TamanhoBase, string> dicAnotacao =>
            new Dictionary<Enums.TamanhoBase, string>()
            {
                { Enums.TamanhoBase.Litro, Anotacao_QT },
                { Enums.TamanhoBase.Galao, Anotacao_GL },
                { Enums.TamanhoBase.Lata, Anotacao_LT },
                { Enums.TamanhoBase.Nenhum, string.Empty }
            };

        public Enums.TamanhoBase TamanhoBaseDisponivel
        {
            get
            {
                Enums.TamanhoBase retorno = Enums.TamanhoBase.Nenhum;
                // Each enum value, Nenhum included, is ORed in when the colourant quantities for
                // it sum to nonzero, and null quantities are skipped. For example, quantities only
                // in the galão column yield Galao alone. A null ListaCorantes throws
                // ArgumentNullException.
                Enum.GetValues(typeof(Enums.TamanhoBase)).Cast<Enums.TamanhoBase>().ToList().ForEach(value =>
                    {
                        retorno |= ListaCorantes.Sum(x => x.ObterQuantidade(value)) == 0 ?
                            Enums.TamanhoBase.Nenhum : value;
                    }
                );

                return retorno;
            }
        }
        public Enums.TamanhoBase TamanhoBase { get; set; }
        /// <summary>
        /// With NomeBase "Base A" and short name "x", this gives "Base A – X".
        /// </summary>
        public string NomeBaseComplete => $"{NomeBase} {CARACTER_SEPARADOR} {TamanhoBaseShortName}";
        public string TamanhoBaseShortName => TamanhoBase.GetDisplayShortName().ToUpper();
        public IEnumerable<TintaCorante> ListaCorantes { get; set; }
        public override string ToString() => $"{CodigoCor} | {NomeCor} | {CodigoProduto} | {Colecao}";
    }

    public class TintaCorComparer : IEqualityComparer<TintaCor>
    {
        public bool Equals(TintaCor x, TintaCor y)
        {
            // Null objects and null fields both count as empty, so a null item equals one whose
            // four fields are all blank after trimming.
            return
                (x?.NomeCor?.Trim() ?? string.Empty) == (y?.NomeCor?.Trim() ?? string.Empty) &&
                (x?.NomeBase?.Trim() ?? string.Empty) == (y?.NomeBase?.Trim() ?? string.Empty) &&
                (x?.Produto?.Trim() ?? string.Empty) == (y?.Produto?.Trim() ?? string.Empty) &&
                (x?.Colecao?.Trim() ?? string.Empty) == (y?.Colecao?.Trim() ?? string.Empty);
        }

        /// <summary>
        /// A constant hash puts every item in one bucket, so hash-based callers such as Distinct
        /// decide equality through Equals alone.
        /// </summary>
        public int GetHashCode(TintaCor obj) => 0;
    }

    public class TintaCorComparerNome : IEqualityComparer<TintaCor>
    {
        /// <summary>
        /// Applies the same null and trim rule, but to NomeCor only.
        /// </summary>
        public bool Equals(TintaCor x, TintaCor y) => (x?.NomeCor?.Trim() ?? string.Empty) == (y?.NomeCor?.Trim() ?? string.Empty);

        public int GetHashCode(TintaCor obj) => 0;
    }
}
