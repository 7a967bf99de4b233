/*
 * Holds one colourant line of a tint formula, with millilitre, capacity and ounce columns for the
 * quarto, galão and lata sizes, plus a price per mL. Two dictionaries route a TamanhoBase to a
 * millilitre column: ObterQuantidade reads through one rebuilt on each call, and InformarMililitro
 * writes through one built on first use. Litro maps to the Quarto columns, and the capacity and
 * ounce columns are never routed.
 */
using GENOMA.Modelos.Base.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    [Description("TintaCorante")]
    public class TintaCorante : ModelBase
    {
        /// <summary>
        /// Matches on NomeCorante exactly as stored, without trimming, unlike the TintaCor
        /// comparers; its hash is constant, like theirs.
        /// </summary>
        public static TintaCoranteDistinct COMPARER_NOME = new TintaCoranteDistinct();

        [Display(Description = "Codigo", AutoGenerateField = true)]
        public long Codigo { get; set; }

        [Display(Description = "CodigoCor")]
        public long CodigoCor { get; set; }

        [Display(Description = "NomeCorante")]
        public string NomeCorante { get; set; }

        [Display(Description = "QuartoMililitro")]
        public decimal? QuartoMililitro { get; set; }

        [Display(Description = "QuartoCapacidade")]
        public decimal? QuartoCapacidade { get; set; }

        [Display(Description = "QuartoOnca")]
        public string QuartoOnca { get; set; }

        [Display(Description = "GalaoMililitro")]
        public decimal? GalaoMililitro { get; set; }

        [Display(Description = "GalaoCapacidade")]
        public decimal? GalaoCapacidade { get; set; }

        [Display(Description = "GalaoOnca")]
        public string GalaoOnca { get; set; }

        [Display(Description = "LataMililitro")]
        public decimal? LataMililitro { get; set; }

        [Display(Description = "LataCapacidade")]
        public decimal? LataCapacidade { get; set; }

        [Display(Description = "LataOnca")]
        public string LataOnca { get; set; }
        public decimal ValorCorantePorML { get; set; }

        public override string ToString() => NomeCorante;

        /// <summary>
        /// Rebuilt on every read, so it always sees the current columns; Nenhum maps to null.
        /// </summary>
        private Dictionary<Enums.TamanhoBase, decimal?> dicTamanhoBase =>
            new Dictionary<Enums.TamanhoBase, decimal?>()
            {
                { Enums.TamanhoBase.Galao, GalaoMililitro },
                { Enums.TamanhoBase.Lata, LataMililitro },
                { Enums.TamanhoBase.Litro, QuartoMililitro },
                { Enums.TamanhoBase.Nenhum, null }
            };

        /// <summary>
        /// Stays null until the first InformarMililitro call builds it; its delegates are bound to
        /// this instance.
        /// </summary>
        private Dictionary<Enums.TamanhoBase, Action<decimal>> dicInformarMililitro = null;

        private void InformarMililitroLata(decimal mililitro) => LataMililitro = mililitro;
        private void InformarMililitroGalao(decimal mililitro) => GalaoMililitro = mililitro;
        private void InformarMililitroQuarto(decimal mililitro) => QuartoMililitro = mililitro;

        public void InformarMililitro(decimal mililitro, Enums.TamanhoBase tamanhoBase)
        {
            dicInformarMililitro = dicInformarMililitro ??
                new Dictionary<Enums.TamanhoBase, Action<decimal>>()
                {
                    { Enums.TamanhoBase.Galao, InformarMililitroGalao },
                    { Enums.TamanhoBase.Lata, InformarMililitroLata },
                    { Enums.TamanhoBase.Litro, InformarMililitroQuarto },
                    { Enums.TamanhoBase.Nenhum, null }
                };
// Nenhum holds a null delegate, so ?.Invoke does nothing for it, and a size with no key throws
// KeyNotFoundException. For example, InformarMililitro(3, Galao) sets GalaoMililitro to 3, which
// ObterQuantidade(Galao) then returns.
dicInformarMililitro[tamanhoBase]?.Invoke(mililitro);
        }
        /// <summary>
        /// Returns null for Nenhum or an unset column, and TintaCor's sums treat null as
        /// contributing nothing.
        /// </summary>
        public decimal? ObterQuantidade(Enums.TamanhoBase tipoDeBase) => dicTamanhoBase[tipoDeBase];
    }

    public class TintaCoranteDistinct : IEqualityComparer<TintaCorante>
    {
        public bool Equals(TintaCorante x, TintaCorante y) => x?.NomeCorante == y?.NomeCorante;

        public int GetHashCode(TintaCorante obj) => 0;
    }
}
