using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Accera;

namespace GENOMA.DAL.Accera
{
    /// <summary>
    /// Acesso aos registros de RenvaliaConnection pelos membros da classe base.
    /// </summary>
    public class DALRenvaliaConnection : DataAccessBaseDB<RenvaliaConnection>
    {
        public DALRenvaliaConnection() { }
        public DALRenvaliaConnection(Conexoes conexao) : base(conexao) { }
    }
}
