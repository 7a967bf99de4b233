using SELTAVAN.BLL.Base.Classes;
using SELTAVAN.DAL;
using SELTAVAN.Modelos;

namespace SELTAVAN.BLL
{
    /// <summary>
    /// Default issuer access with only the base behaviour.
    /// </summary>
    public class BLLEmitentePadrao: BusinessBase<EmitentePadrao, DALEmitentePadrao>
    {
        public BLLEmitentePadrao()
        {
        }

        public BLLEmitentePadrao(Conexoes conexao) : base(conexao)
        {
        }
    }
}
