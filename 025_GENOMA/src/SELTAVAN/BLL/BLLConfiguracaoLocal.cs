using System.Linq;
using SELTAVAN.BLL.Base.Classes;
using SELTAVAN.DAL;
using SELTAVAN.Modelos;

namespace SELTAVAN.BLL
{
    public class BLLConfiguracaoLocal : BusinessRegistryBase<ConfiguracaoLocal, DALConfiguracaoLocal>
    {

        /// <summary>
        /// With no row for the issuer it returns a new default instance, never null.
        /// </summary>
        public ConfiguracaoLocal Exibir(int idEmitente) => DataAccess.Exibir(Where<ConfiguracaoLocal>().Create(x => x.IdEmitente, idEmitente))?.FirstOrDefault() ?? new ConfiguracaoLocal();
    }
}
