/*
 * Business-layer pass-through that hands one automatic XML send configuration to
 * DALConfiguracaoEnvioAutomaticoXml for insert, update, delete and read. Each method creates its
 * own data-layer object for that call, so the methods share no state and can be called in any
 * order.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;

namespace GENOMA.BLL
{
    /// <summary>
    /// Stores the automatic XML send settings; every write rejects a null configuration before
    /// reaching the data layer.
    /// </summary>
    public class BLLConfiguracaoEnvioAutomaticoXml
    {
        /// <summary>
        /// Returns the object the data layer gives back from its insert, not the argument itself,
        /// so callers should keep the returned instance.
        /// </summary>
        public ConfiguracaoEnvioAutomaticoXml Incluir(ConfiguracaoEnvioAutomaticoXml configuracaoEnvioAutomaticoXml)
        {
            if (configuracaoEnvioAutomaticoXml == null) throw new ArgumentNullException(nameof(configuracaoEnvioAutomaticoXml));

            DALConfiguracaoEnvioAutomaticoXml dao = new DALConfiguracaoEnvioAutomaticoXml();
            return dao.Incluir(configuracaoEnvioAutomaticoXml);
        }

        public ConfiguracaoEnvioAutomaticoXml Alterar(ConfiguracaoEnvioAutomaticoXml configuracaoEnvioAutomaticoXml)
        {
            if (configuracaoEnvioAutomaticoXml == null) throw new ArgumentNullException(nameof(configuracaoEnvioAutomaticoXml));

            DALConfiguracaoEnvioAutomaticoXml dao = new DALConfiguracaoEnvioAutomaticoXml();
            // As with Incluir, the update result comes from the data layer and is passed on
            // unchanged.
            return dao.Alterar(configuracaoEnvioAutomaticoXml);
        }

        public void Excluir(ConfiguracaoEnvioAutomaticoXml configuracaoEnvioAutomaticoXml)
        {
            if (configuracaoEnvioAutomaticoXml == null) throw new ArgumentNullException(nameof(configuracaoEnvioAutomaticoXml));

            DALConfiguracaoEnvioAutomaticoXml dao = new DALConfiguracaoEnvioAutomaticoXml();
            dao.Excluir(configuracaoEnvioAutomaticoXml);
        }

        /// <summary>
        /// Reads the stored configuration; no null check, as there is no argument.
        /// </summary>
        public ConfiguracaoEnvioAutomaticoXml Read()
        {
            DALConfiguracaoEnvioAutomaticoXml dao = new DALConfiguracaoEnvioAutomaticoXml();
            // Read takes no key and passes the data layer's result through without checking it.
            return dao.Read();
        }
    }
}
