/*
 * Data access for RelatItensTP rows, taking all its behaviour unchanged from
 * DataAccessBaseDB<RelatItensTP>.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using static GENOMA.Modelos.Enums;

namespace GENOMA.DAL
{
    public class DALRelatItens: DataAccessBaseDB<RelatItensTP>
    {
    }
}
