/*
 * Gets all its behaviour from BusinessBaseDB, typed with RelatItensTP and DALRelatItens.
 */
using GENOMA.DAL;
using GENOMA.BLL.Base.Classes;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLRelatItens : BusinessBaseDB<RelatItensTP, DALRelatItens>
    {
    }
}
