/*
 * Business class for Accera stock items; its only addition to BusinessBase is ExibirDados, which
 * returns the data-access result for EstoqueItens unchanged.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Accera;
using System.Collections.Generic;

namespace GENOMA.BLL.Accera
{
    public class BLLAccera_Estoque : BusinessBase<EstoqueItens, DAL.Accera.DALAccera_Estoque>
    {
        public BLLAccera_Estoque() : base() { }

        public BLLAccera_Estoque(Conexoes conexao) : base(conexao) { }

        public IEnumerable<EstoqueItens> ExibirDados() => DataAccess.ExibirDados();
    }
}
