/*
 * Signs an NF-e message with the certificate and hands the signed XML to a handler chosen by the
 * message's runtime type. The handler table comes from each subclass.
 */
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using WebServices.Infraestructure.Enums;
using XmlSources.Classes.Bases;
using static GENOMA.Modelos.Util;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.NFe
{
    public abstract class BLLComunicacaoWebserviceNF_Base : IComunicacaoWebService
    {
        #region VARIÁVEIS 
        protected X509Certificate2 certificado;
        protected TipoWebService estado;
        #endregion

        #region CONSTRUTORES
        public BLLComunicacaoWebserviceNF_Base(X509Certificate2 certificado)
        {
            this.certificado = certificado;
        }
        #endregion

        #region DICIONÁRIOS
        protected abstract Dictionary<Type, Func<string, string>> dicNFe { get;}
        #endregion

        #region MÉTODOS E FUNÇÕES
        public string Executar(EnvioXmlClassNfe nfe)
        {
            // The null-conditional call turns a null argument into a null type, which is reported
            // as ArgumentNullException.
            Type type = ((object)nfe)?.GetType();
            if (type == null)
            {
                throw new ArgumentNullException(nameof(nfe));
            }

            // Refreshed on every call from the default emitter, before any handler runs.
            estado = EmitentePadrao.idEstado.GetEnumByShortName<TipoWebService>();

            // Matching uses the exact runtime type, so a subclass of a registered type is
            // rejected.
            if (!dicNFe.Keys.Contains(type))
                throw new ApplicationException("Tipo de classe NFe não esperada");

            if (!Auxiliar.Verificar.IsInternet(true))
                throw new WebException("Sem conexão com a internet");

            // Signing happens only after the type and connectivity checks pass, and the handler
            // receives the signed XML string.
            var nfeAssinada = ((GenericXmlClass)nfe).SetCertificado(certificado).XmlAssinado;
            
            return dicNFe[type].Invoke(nfeAssinada);
        }
        #endregion
    }
}
