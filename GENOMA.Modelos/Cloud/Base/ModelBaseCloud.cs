/*
 * Shared base for the cloud models that fixes the server they target and the default action. Both
 * properties are kept out of the serialized JSON.
 */
#region Using Diretivas
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.Cloud.Interfaces;
using GENOMA.Modelos.Base.Classes;
using Newtonsoft.Json;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
#endregion

namespace GENOMA.Modelos.Cloud.Base
{
    public class ModelBaseCloud : ModelJsonBase, ICloud
    {
        #region Override
        /// <summary>
        /// Each read builds a new ServerCloud, and subclasses inherit it unless they override it.
        /// </summary>
        [JsonIgnore]
        public override IJsonServer Server => new ServerCloud();
        /// <summary>
        /// <para>FuncaoTokenCloudApi.Admin</para>
        /// </summary>
        [JsonIgnore]
        public override string Acao { get; set; } = Enums.FuncaoTokenCloudApi.Admin.GetDisplayShortName();
        #endregion
    }
}
