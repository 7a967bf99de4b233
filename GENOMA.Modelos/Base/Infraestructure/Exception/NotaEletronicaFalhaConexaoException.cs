/*
 * WebException that wraps another WebException, taking its message and keeping it as the inner
 * exception. It also holds the EnvioXmlClassNfse envelope given to the constructor.
 */
using Newtonsoft.Json;
using System;
using System.Net;

namespace GENOMA.Modelos.Base.Infraestructure.Exception
{
    public class NotaEletronicaFalhaConexaoException : WebException
    {
        #region Propriedades

        public XmlSources.Classes.Bases.EnvioXmlClassNfse XmlEnvio { get; set; }

        #endregion

        #region Construtores

        public NotaEletronicaFalhaConexaoException(XmlSources.Classes.Bases.EnvioXmlClassNfse xmlEnvio, WebException webException) : base(webException?.Message, webException)
        {
            XmlEnvio = xmlEnvio;
        }

        #endregion
    }
}
