/*
 * Business class for AtendimentosItens over DALAtendimentosItens. The single-id Exibir reuses the
 * batch lookup rather than having its own query.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.BLL
{
    public class BLLAtendimentosItens : BusinessBase<AtendimentosItens, DALAtendimentosItens>
    {
        public BLLAtendimentosItens() : base() { }

        public BLLAtendimentosItens(Conexoes conexao) : base(conexao) { }

        /// <summary>
        /// Wraps the id in a one-element array and takes the first result, so it yields the type's
        /// default when nothing matches.
        /// </summary>
        public AtendimentosItens Exibir(long id) => Exibir(new long[] { id }).FirstOrDefault();

        public IEnumerable<AtendimentosItens> Exibir(IEnumerable<long> ids) => DataAccess.Exibir(ids);
    }
}
