#region Using Diretivas
using GENOMA.Modelos.Cloud.Classes;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.Base.Classes;
#endregion

namespace GENOMA.Modelos.Cloud.Base
{
    /// <summary>
    /// Cloud endpoint definition. Paths resolve against the versioned base address, and
    /// authentication goes through AuthCloud.
    /// </summary>
    public class ServerCloud : JsonServerBase, IMiscellaneousJsonServer
    {
        #region Properties
        /// <summary>
        /// <para>Server Base Address</para>
        /// </summary>
        public string ServerBaseAddress => "https://api.app.cloudservice.example/v1/";
        /// <summary>
        /// <para>Retorna instância de classe modelo.</para>
        /// <para>Realizar Auth, que retorna Token de autenticação. Ex.: <see cref="AuthCloud"/></para>
        /// </summary>
        public IAuthJson Auth => new AuthCloud();
        #endregion
    }
}
