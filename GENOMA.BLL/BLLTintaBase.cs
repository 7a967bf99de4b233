/*
 * Builds lists of paint bases from color records. Each method loads TintaCor rows through a fresh
 * BLLTintaCor, groups them by NomeBase, and returns one TintaBase per distinct base name, with
 * only NomeBase filled in.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.BLL
{
    public class BLLTintaBase : BusinessBase<TintaBase, DALTintaBase>
    {
        /// <summary>
        /// Exibe uma base pelo nome
        /// </summary>
        /// <param name="nomeBase"></param>
        public IEnumerable<TintaBase> ObterBasesPorDescricao(string nomeBase)
        {
            // A null or empty name returns null rather than an empty list, so callers must check
            // for null.
            if (string.IsNullOrEmpty(nomeBase))
                return null;

            BLLTintaCor tintaCor = new BLLTintaCor();

            var cores = tintaCor.ExibirPorBaseDeTinta(nomeBase);

            // For example, colors with bases A, A and B give two TintaBase entries, A and B.
            return cores.GroupBy(x => x.NomeBase)?.Select(cor => new TintaBase { NomeBase = cor.Key })?.ToList();
        }

        /// <summary>
        /// Exibe as bases disponíveis para as marcas de tinta informadas
        /// </summary>       
        public IEnumerable<TintaBase> ObterBasesPorMarcasDeTintas(IEnumerable<string> marcaTintas)
        {
            BLLTintaCor tintaCor = new BLLTintaCor();
            var cores = tintaCor.ExibirPorMarcaDeTinta(marcaTintas);
            return cores.GroupBy(x => x.NomeBase)?.Select(cor => new TintaBase() { NomeBase = cor.Key })?.ToList();
        }
    }
}
