/*
 * Returns an emitter's label-printing configuration: the first row for that IdEmitente, or a new
 * default instance, so callers never receive null.
 */
using System.Linq;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLConfigImpressaoEtiqueta : BusinessRegistryBase<ConfigImpressaoEtiqueta, DALConfigImpressaoEtiqueta>
    {
        public ConfigImpressaoEtiqueta Exibir(int idEmitente) => DataAccess.Exibir(Where<ConfigImpressaoEtiqueta>().Create(x => x.IdEmitente, idEmitente))?.FirstOrDefault() ?? new ConfigImpressaoEtiqueta();
    }
}
