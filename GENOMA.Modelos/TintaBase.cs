/*
 * Describes a paint base sold in up to three sizes and ties it to catalogue items.
 * MarcarBaseComItem matches items by exact description against the composed names for Litro, Galao
 * and Lata. It records each match's id and quantity and sets that size's flag in TamanhosDaBase.
 * The matched item's NCM then picks TipoDeBase, and NCM maps it back.
 */
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.Modelos
{
    public class TintaBase : ModelBase
    {
        /// <summary>
        /// NCM codes held as eight-digit ints, whose digits match the constant names.
        /// </summary>
        public const int NCM_3209_10_10 = 32091010;
        public const int NCM_3208_10_20 = 32081020;
        public const int NCM_3208_10_10 = 32081010;

        public string NomeBase { get; set; }

        public string NomeBaseCompleto => nomeBaseCompleto(TamanhosDaBase);

        /// <summary>
        /// Joins NomeBase, an en dash and the size's display short name, with spaces around the
        /// dash.
        /// </summary>
        private string nomeBaseCompleto(Enums.TamanhoBase tamanho) => $"{NomeBase} {'–'} {tamanho.GetDisplayShortName()}";

        public Enums.TipoDeBase TipoDeBase { get; set; }

        public string NomeBase_QT => nomeBaseCompleto(Enums.TamanhoBase.Litro);
        public long IdItem_QT { get; set; }
        public decimal Quantidade_QT { get; set; }

        public string NomeBase_GL => nomeBaseCompleto(Enums.TamanhoBase.Galao);
        public long IdItem_GL { get; set; }
        public decimal Quantidade_GL { get; set; }

        public string NomeBase_LT => nomeBaseCompleto(Enums.TamanhoBase.Lata);
        public long IdItem_LT { get; set; }
        public decimal Quantidade_LT { get; set; }

        public Enums.TamanhoBase TamanhosDaBase { get; set; }

        /// <summary>
        /// The 0 entry lets a default TipoDeBase resolve to NCM 0, while the NCM indexer throws
        /// KeyNotFoundException for any type not listed.
        /// </summary>
        private readonly Dictionary<Enums.TipoDeBase, int> dicTipoDeBaseNCM = new Dictionary<Enums.TipoDeBase, int>() {
            { 0, 0 },
            { Enums.TipoDeBase.BaseAgua, NCM_3209_10_10 },
            { Enums.TipoDeBase.Verniz, NCM_3208_10_20 },
            { Enums.TipoDeBase.Esmalte, NCM_3208_10_10 },
        };
        public int NCM => dicTipoDeBaseNCM[TipoDeBase];

        public TintaBase MarcarBaseComItem(IEnumerable<Itens> itens)
        {

            if (itens == null)
                return this;

            // Flags are only ever added, so sizes set by earlier calls stay set. A later matching
            // item overwrites ids, quantities and TipoDeBase, and an NCM not in the table sets
            // TipoDeBase to 0 through FirstOrDefault's default pair.
            itens.ToList().ForEach(item =>
            {
                if (item.Descricao == NomeBase_QT)
                {
                    IdItem_QT = item.idItem;
                    Quantidade_QT = item.Quantidade;
                    TamanhosDaBase |= Enums.TamanhoBase.Litro;
                    TipoDeBase = dicTipoDeBaseNCM.FirstOrDefault(x => x.Value == item.NCM).Key;
                }
                if (item.Descricao == NomeBase_GL)
                {
                    IdItem_GL = item.idItem;
                    Quantidade_GL = item.Quantidade;
                    TamanhosDaBase |= Enums.TamanhoBase.Galao;
                    TipoDeBase = dicTipoDeBaseNCM.FirstOrDefault(x => x.Value == item.NCM).Key;
                }
                if (item.Descricao == NomeBase_LT)
                {
                    IdItem_LT = item.idItem;
                    Quantidade_LT = item.Quantidade;
                    TamanhosDaBase |= Enums.TamanhoBase.Lata;
                    TipoDeBase = dicTipoDeBaseNCM.FirstOrDefault(x => x.Value == item.NCM).Key;
                }
            });
            return this;
        }
    }
}
