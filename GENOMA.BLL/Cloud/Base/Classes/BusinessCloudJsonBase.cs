/*
 * Generic cloud business base that adds sign-in. Autenticar reads the e-mail and password from the
 * current user's registry. It saves them through BLLAuthCloudJSon with the Admin action and stores
 * the returned token in the shared static AuthBase.OAuth dictionary, keyed by action.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.Cloud.Base;
using Microsoft.Win32;
using static GENOMA.Modelos.Enums;

namespace GENOMA.BLL.Cloud.Base.Classes
{
    public class BusinessCloudJsonBase<TModel, TDataAccess> : BusinessJsonBase<TModel, TDataAccess>
        where TModel : class, IModelJson, new()
        where TDataAccess : class, IDataAccesJson<TModel>, new()
    {
        public BusinessCloudJsonBase()
        {
        }

        public BusinessCloudJsonBase(Conexoes conexao) : base(conexao)
        {
        }

        protected override void Autenticar()
        {
            // The sign-in e-mail and password come from the registry (SELTAVAN\Cloud, values Email and Password).
            RegistryKey chave = Registry.CurrentUser.OpenSubKey(@"SELTAVAN\Cloud");
            // If the key or a value is missing, Email or Password is left null instead of an
            // exception being thrown.
            var auth = new AuthCloud
            {
                Email = chave?.GetValue("Email")?.ToString(), Password = chave?.GetValue("Password")?.ToString(), AcaoWrapper = FuncaoTokenCloudApi.Admin
            };
            chave?.Close();

            var authCloud = new BLLAuthCloudJSon().Gravar(auth);

            // An existing entry for the action is overwritten, so repeated sign-ins keep a single
            // token per action.
            if (AuthBase.OAuth.ContainsKey(auth.Acao))
                AuthBase.OAuth[auth.Acao] = authCloud;
            else
                AuthBase.OAuth.Add(authCloud.Acao, authCloud);
        }
    }
}
