/*
 * Saves an AuthCloud through the JSON base and reports every rejected login as
 * FalhaLoginException.
 */
using System;
using GENOMA.Modelos.Base.Infraestructure.Exception;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.Cloud.Base;
using RestSharp;

namespace GENOMA.DAL.Cloud
{
    public class DALAuthCloudJson : DAL.Base.Classes.DataAccessJsonBase<AuthCloud>
    {
        public override AuthCloud Gravar(AuthCloud instance)
        {
            try
            {
                // UnauthorizedAccessException does not derive from ApplicationException, so both
                // catches are needed; any other exception type passes through unchanged.
                instance = base.Gravar(instance);
            }
            catch(UnauthorizedAccessException ex)
            {
                throw new FalhaLoginException("Acesso Não Autorizado", ex);
            }
            catch(ApplicationException ex)
            {
                throw new FalhaLoginException("Acesso Não Autorizado", ex);
            }
            

            // A save that returns without a token also counts as a failed login.
            if (String.IsNullOrEmpty(instance.Token))
                throw new FalhaLoginException("Acesso Não Autorizado");

            return instance;
        }
    }
}
