#region Using Diretivas
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.InterApi.Classes;
#endregion

namespace GENOMA.Modelos.InterApi.Base
{
    /// <summary>
    /// Inter endpoint definition. Relative paths from the JsonObject names resolve against this
    /// base address, and authentication goes through AuthInterApi.
    /// </summary>
    public class ServerInterApi : JsonServerBase, IMiscellaneousJsonServer
    {
        #region Properties
        /// <summary>
        /// <para>Server Base Address</para>
        /// </summary>
        public string ServerBaseAddress => "https://cdpj.partners.bancointer.com.br/";
        /// <summary>
        /// <para>Retorna instância de classe modelo.</para>
        /// <para>Realizar Auth, que retorna Token de autenticação. Ex.: <seealso cref="AuthInterApi"/></para>
        /// </summary>
        public IAuthJson Auth => new AuthInterApi();
        #endregion
    }
}
