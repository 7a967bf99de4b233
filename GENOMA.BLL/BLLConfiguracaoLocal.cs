/*
 * Returns an emitter's local configuration: the first row matching IdEmitente, or a new default
 * instance when there is none, so the result is never null.
 */
using System.Linq;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLConfiguracaoLocal : BusinessRegistryBase<ConfiguracaoLocal, DALConfiguracaoLocal>
    {

        public ConfiguracaoLocal Exibir(int idEmitente) => DataAccess.Exibir(Where<ConfiguracaoLocal>().Create(x => x.IdEmitente, idEmitente))?.FirstOrDefault() ?? new ConfiguracaoLocal();
    }
}
