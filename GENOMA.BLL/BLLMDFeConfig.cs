/*
 * Forwards inclusion, update and lookup of MDFeConfig to a new DALMDFeConfig on each call, with no
 * validation here; Exibir fetches the configuration for the emitter id it is given.
 */
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLMDFeConfig
    {
        public void Incluir(MDFeConfig nConf)
        {
            var dalMDFeConfig = new DALMDFeConfig();
            dalMDFeConfig.Incluir(nConf);
        }

        public void Alterar(MDFeConfig nConf)
        {
            var dalMDFeConfig = new DALMDFeConfig();
            dalMDFeConfig.Alterar(nConf);
        }

        public MDFeConfig Exibir(int idEmitente)
        {
            var dalMDFeConfig = new DALMDFeConfig();
            return dalMDFeConfig.Exibir(idEmitente: idEmitente);
        }

    }

}
