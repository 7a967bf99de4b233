/*
 * Business class for Accera customer items; its only addition to BusinessBase is ExibirDados,
 * which returns the data-access result for ClientesItens unchanged.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Accera;
using System.Collections.Generic;

namespace GENOMA.BLL.Accera
{
    public class BLLAccera_Clientes : BusinessBase<ClientesItens, DAL.Accera.DALAccera_Clientes>
    {
        public BLLAccera_Clientes() : base() { }

        public BLLAccera_Clientes(Conexoes conexao) : base(conexao) { }

        public IEnumerable<ClientesItens> ExibirDados() => DataAccess.ExibirDados();
    }
}
