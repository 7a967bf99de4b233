/*
 * Exposes the Accera uploader configuration through the generic registry base class, adding no
 * behaviour of its own.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLConfiguracaoUploaderAccera : BusinessRegistryBase<ConfiguracaoUploaderAccera, DALConfiguracaoUploaderAccera>
    {
        public BLLConfiguracaoUploaderAccera()
        {
        }
    }
}
