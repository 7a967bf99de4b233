/*
 * Forwards trigger activation and deactivation for a Triggers instance to DALTriggers through the
 * inherited DataAccess. An optional Conexoes can be passed to the base class.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLTriggers : BusinessBase<Triggers, DALTriggers>
    {
        public BLLTriggers(Conexoes conexao) : base(conexao) { }

        public BLLTriggers() { }

        public void AtivaDesativaTriggersCloud(Triggers instance) => DataAccess.AtivaDesativaTriggersCloud(instance);
    }
}
