/*
 * Keeps one completion-of-service configuration: saving updates when any record exists and inserts
 * through the base class only when the table is empty.
 */
using System.Linq;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLConfigConcluirAtendimento : BusinessRegistryBase<ConfigConcluirAtendimento, DALConfigConcluirAtendimento>
    {
        public override ConfigConcluirAtendimento Gravar(ConfigConcluirAtendimento instance)
        {
            var configs = Exibir();
            return configs.Any() ? Alterar(instance) : base.Gravar(instance);
        }
    }
}
