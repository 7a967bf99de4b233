using SELTAVAN.BLL.Base.Classes;
using SELTAVAN.DAL;
using SELTAVAN.Modelos;

namespace SELTAVAN.BLL
{
    public class BLLTriggers : BusinessBase<Triggers, DALTriggers>
    {
        public BLLTriggers(Conexoes conexao) : base(conexao) { }

        public BLLTriggers() { }

        /// <summary>
        /// No validation happens here; the instance goes to the data layer unchanged.
        /// </summary>
        public void AtivaDesativaTriggersCloud(Triggers instance) => DataAccess.AtivaDesativaTriggersCloud(instance);
    }
}
