using System.Linq;
using SELTAVAN.BLL.Base.Classes;
using SELTAVAN.DAL;
using SELTAVAN.Modelos;

namespace SELTAVAN.BLL
{
    public class BLLConfigImpressaoEtiqueta : BusinessRegistryBase<ConfigImpressaoEtiqueta, DALConfigImpressaoEtiqueta>
    {
        /// <summary>
        /// Never returns null. With no row for the issuer it returns a new object with default
        /// values.
        /// </summary>
        public ConfigImpressaoEtiqueta Exibir(int idEmitente) => DataAccess.Exibir(Where<ConfigImpressaoEtiqueta>().Create(x => x.IdEmitente, idEmitente))?.FirstOrDefault() ?? new ConfigImpressaoEtiqueta();
    }
}
