/*
 * Event data holding a certificate before and after a change. Both properties are get-only, so
 * they are fixed at construction.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace GENOMA.Modelos.Base.Infraestructure.Events.Args
{
    public class CertificadoDigitalEventArgs : EventArgs
    {
        public CertificadoDigitalEventArgs(X509Certificate2 certificadoOld, X509Certificate2 certificadoNew)
        {
            this.CertificadoOld = certificadoOld;
            this.CertificadoNew = certificadoNew;
        }

        /// <summary>
        /// With only the old certificate given, CertificadoNew stays null.
        /// </summary>
        public CertificadoDigitalEventArgs(X509Certificate2 certificadoOld)
        {
            this.CertificadoOld = certificadoOld;
        }

        public X509Certificate2 CertificadoOld { get; }

        public X509Certificate2 CertificadoNew { get; }
    }
}
