/*
 * Business class for CFOP backed by DALCfop, adding only a parameterless constructor.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLCfop : BusinessBase<CFOP, DALCfop>
    {
        public BLLCfop() : base()
        { }

    }
}
