/*
 * Business class for AtendimentosClasse built on BusinessBase, with DALAtendimentosClasse as its
 * data access. It adds one lookup that hands a whole collection of ids to the data layer in a
 * single call.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Collections.Generic;

namespace GENOMA.BLL
{
    public class BLLAtendimentosClasse : BusinessBase<AtendimentosClasse, DALAtendimentosClasse>
    {
        public BLLAtendimentosClasse() : base() { }

        public BLLAtendimentosClasse(Conexoes conexao) : base(conexao) { }

        public IEnumerable<AtendimentosClasse> ObterClassificacaoPorIdAtendimento(IEnumerable<long> listaIdAtendimento)
        {
            return DataAccess.ObterClassificacaoPorIdAtendimento(listaIdAtendimento);
        }

    }
}
