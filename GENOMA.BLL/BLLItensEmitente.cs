/*
 * Business access to per-emitter item data, with lookups by one item or by a set of items for a
 * given emitter, both handed directly to the data layer.
 */
using System.Collections.Generic;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLItensEmitente : BusinessBase<ItensEmitente, DALItensEmitente>
    {
        public BLLItensEmitente()
        {
        }

        public BLLItensEmitente(Conexoes conexao) : base(conexao)
        {
        }

        public IEnumerable<ItensEmitente> ExibirPorItens(int idEmitente, IEnumerable<long> idItens) => DataAccess.ExibirPorItens(idEmitente, idItens);
        public ItensEmitente ExibirPorItem(int idEmitente, long idItem) => DataAccess.ExibirPorItem(idEmitente, idItem);
    }
}
