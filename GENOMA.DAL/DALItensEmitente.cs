/*
 * Fetches the ItensEmitente rows for one emitente and a set of item ids through the base class's
 * Exibir.
 */
using System.Collections.Generic;
using System.Linq;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using static GENOMA.Modelos.Enums;

namespace GENOMA.DAL
{
    public class DALItensEmitente : DataAccessBaseDB<ItensEmitente>
    {
        public DALItensEmitente() : base() { }
        public DALItensEmitente(Conexoes conexao) : base(conexao) { }

        /// <summary>
        /// Returns the first match for a single item, or null when there is none.
        /// </summary>
        public ItensEmitente ExibirPorItem(int idEmitente, long idItem)
            => this.ExibirPorItens(idEmitente, new[] { idItem }).FirstOrDefault();

        public IEnumerable<ItensEmitente> ExibirPorItens(int idEmitente, IEnumerable<long> idItens)
        {
            // A null or empty id list returns an empty result without querying, which also keeps
            // an empty IN () out of the SQL.
            if (!(idItens?.Any() ?? false)) return Enumerable.Empty<ItensEmitente>();

            // The emitente filter is combined with And with an IN list built by joining the
            // numeric ids, for example 5, 8.
            return this.Exibir(
                WhereCollection<ItensEmitente>.CreateWhere(x => x.IdEmitente, idEmitente, Operador.And),
                WhereCollection<ItensEmitente>.CreateWhere($"IdItem IN ({string.Join(", ", idItens)})")
            );
        }
    }
}
