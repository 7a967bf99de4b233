#region Using Diretivas
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.InterApi.Interfaces;
using Newtonsoft.Json;
#endregion

namespace GENOMA.Modelos.InterApi.Base
{
    /// <summary>
    /// Base for Inter billing models: supplies the Inter server and the read/write billing scopes.
    /// </summary>
    public class ModelBaseInterApi : ModelJsonBase, IModelJsonBoletoApi
    {
        #region Constants
        /// <summary>
        /// <para>Escopos com ação. Escopos de ações permite que uma aplicação possa restringir a ação da sua aplicação para um subconjunto de APIs ou métodos.</para>
        /// <para>By: boleto-cobranca.read Scopes with action.Suppose you want a third party application to access all recurring orders but not to create or delete new recurring orders.</para>
        /// </summary>
        public const string ACAO = "boleto-cobranca.read boleto-cobranca.write";
        #endregion

        #region Override
        /// <summary>
        /// Path: cobranca/v2/boletos | Método HTTP: POST
        /// </summary>
        [JsonIgnore]
        public override IJsonServer Server => new ServerInterApi();
        /// <summary>
        /// <para>Escopos que retorno do AuthInterApi.</para>
        /// <para>Escopos com ação. Escopos de ações permite que uma aplicação possa restringir a ação da sua aplicação para um subconjunto de APIs ou métodos.</para>
        /// <para>By: boleto-cobranca.read Scopes with action. Suppose you want a third party application to access all recurring orders but not to create or delete new recurring orders.</para>
        /// </summary>
        [JsonIgnore]
        public override string Acao { get; set; } = ACAO;
        #endregion
    }
}
