/*
 * Adds no members; it fixes the Inter base to BoletosInter and also declares IDALBoletoApi for
 * that model.
 */
using GENOMA.DAL.InterApi.Base;
using GENOMA.Modelos.InterApi.Classes;
using GENOMA.DAL.InterApi.Interfaces;
using GENOMA.DAL.BoletoApi.Base.Interfaces;

namespace GENOMA.DAL.InterApi.Classes
{
    public class DALBoletoInter : DataAccessInterApiBase<BoletosInter>, IDALBoletoApi<BoletosInter>
    {
    }
}
