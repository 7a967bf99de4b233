/*
 * Exposes the default-emitter table through the generic business base, with or without an explicit
 * connection.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLEmitentePadrao: BusinessBase<TabelaEmitentePadrao, DALEmitentePadrao>
    {
        public BLLEmitentePadrao()
        {
        }

        public BLLEmitentePadrao(Conexoes conexao) : base(conexao)
        {
        }
    }
}
