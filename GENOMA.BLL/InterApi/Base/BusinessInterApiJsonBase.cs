using System.Collections.Generic;
using GENOMA.BLL.Base.Classes;
using GENOMA.BLL.InterApi.Classes;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.BLL.InterApi.Base
{
    /// <summary>
    /// Base for the bank API business classes, authenticating with the account's client id, secret
    /// and certificate.
    /// </summary>
    public class BusinessInterApiJsonBase<TModel, TDataAccess> : BusinessJsonBase<TModel, TDataAccess>
        where TModel : class, IModelJson, new()
        where TDataAccess : class, IDataAccesJson<TModel>, new()
    {
        protected ContasBoletoApi ContaBoletoApi { get; set; }

        protected override void Autenticar()
        {
            var autenticacao = GerarAuth();
            // The token is cached in the static OAuth dictionary, keyed by action.
            AuthBase.OAuth[autenticacao.Acao].Token = autenticacao.Token;
        }

        /// <summary>
        /// Inicializa a autenticação.
        /// </summary>
        public bool Inicializar()
        {
            // Any authentication failure is reported as false instead of being thrown.
            try
            {
                Autenticar();
            }
            catch
            {
                return false;
            }
            return true;
        }

        private AuthBase GerarAuth()
        {
            var bllAutenticacao = new BLLAuthInterApiJSon();

            var auth = new Modelos.InterApi.Base.AuthInterApi()
            {
                ClientId = ContaBoletoApi?.ClientId,
                ClientSecret = ContaBoletoApi?.ClientSecret,
                CertificadoDigital = ContaBoletoApi?.CertificadoDigital
            };

            // The dictionary is shared across instances; a cached entry with a token for the same
            // client is reused without requesting a new one.
            AuthBase.OAuth = AuthBase.OAuth ?? new Dictionary<string, IAuthJson>();
            if (AuthBase.OAuth.ContainsKey(auth.Acao))
            {
                if(AuthBase.OAuth[auth.Acao].Token != null
                    && (AuthBase.OAuth[auth.Acao] as Modelos.InterApi.Base.AuthInterApi)?.ClientId == auth.ClientId)
                    return (AuthBase)AuthBase.OAuth[auth.Acao];

                // An entry without a token, or belonging to another client, is replaced by the new
                // credentials before they are sent to obtain one.
                AuthBase.OAuth[auth.Acao] = auth;
            }
            else
            {
                AuthBase.OAuth.Add(auth.Acao, auth);
            }

            return bllAutenticacao.Gravar(auth);
        }
    }
}
