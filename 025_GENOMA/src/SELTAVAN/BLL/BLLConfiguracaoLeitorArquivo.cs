using SELTAVAN.BLL.Base.Classes;
using SELTAVAN.BLL.Exceptions;
using SELTAVAN.DAL;
using SELTAVAN.Modelos;

namespace SELTAVAN.BLL
{
    /// <summary>
    /// Uses only the base registry behaviour, with nothing added.
    /// </summary>
    public class BLLConfiguracaoLeitorArquivo : BusinessRegistryBase<ConfiguracaoLeitorArquivo, DALConfiguracaoLeitorArquivo>
    {
        public BLLConfiguracaoLeitorArquivo()
        {
        }
    }
}
