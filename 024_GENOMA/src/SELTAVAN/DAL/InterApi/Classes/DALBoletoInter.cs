using SELTAVAN.DAL.InterApi.Base;
using SELTAVAN.Modelos.InterApi.Classes;
using SELTAVAN.DAL.InterApi.Interfaces;
using SELTAVAN.DAL.BoletoApi.Base.Interfaces;

namespace SELTAVAN.DAL.InterApi.Classes
{
    /// <summary>
    /// Payment slip data access for BoletosInter, exposed through the generic slip API interface.
    /// </summary>
    public class DALBoletoInter : DataAccessInterApiBase<BoletosInter>, IDALBoletoApi<BoletosInter>
    {
    }
}
