using SELTAVAN.BLL.Base.Classes;
using SELTAVAN.Modelos.SAT;

namespace SELTAVAN.BLL.NotasFiscais.SAT
{
    /// <summary>
    /// All behaviour comes from the base class, bound to this model and DAL type.
    /// </summary>
    public class BLLSmartSatElgin : BusinessComunicacaoSATBase<SmartSatElgin, DAL.SAT.DALSmartSatElgin>
    {
    }
}
