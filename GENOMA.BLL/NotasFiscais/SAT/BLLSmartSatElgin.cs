/*
 * Binds the generic SAT communication base to the SmartSatElgin model and its DAL.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.Modelos.SAT;

namespace GENOMA.BLL.NotasFiscais.SAT
{
    /// <summary>
    /// The body is empty, so every operation comes from the base class.
    /// </summary>
    public class BLLSmartSatElgin : BusinessComunicacaoSATBase<SmartSatElgin, DAL.SAT.DALSmartSatElgin>
    {
    }
}
