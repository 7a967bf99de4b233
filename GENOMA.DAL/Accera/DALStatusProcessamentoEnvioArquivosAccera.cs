/*
 * Data access for StatusProcessamentoEnvioArquivosAccera, entirely through DataAccessRegistryBase.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos.Accera;

namespace GENOMA.DAL.Accera
{
    public class DALStatusProcessamentoEnvioArquivosAccera : DataAccessRegistryBase<StatusProcessamentoEnvioArquivosAccera>
    {

    }
}
