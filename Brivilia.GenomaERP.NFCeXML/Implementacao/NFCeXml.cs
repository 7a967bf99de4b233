/*
 * Keeps the issuer, the signing certificate and the issuer's state code for the rest of this
 * partial class, along with schema and logo directories read from configuration.
 */
namespace Brivilia.GenomaERP.NFCeXML.Implementacao
{
    public partial class NFCeXml
    {
        private GENOMA.Modelos.Emitentes emitente;
        private readonly System.Security.Cryptography.X509Certificates.X509Certificate2 certificado;
        private readonly string ufEmitente;

        private readonly string caminhoXSD =
            GENOMA.Modelos.Util.Config.GetDFeFileDirectories.SchemasNFe;

        private readonly string caminhoLogo =
            GENOMA.Modelos.Util.Config.GetDFeFileDirectories.LogNFCe;



        public NFCeXml(System.Security.Cryptography.X509Certificates.X509Certificate2 _certificado,
                   GENOMA.Modelos.Emitentes _emitente)
        {
            emitente = _emitente;
            certificado = _certificado;
            // The state code is copied as text once here, so a later change to emitente does not
            // update it.
            ufEmitente = emitente.codEstado.ToString();
        }
        public void Dispose()
        {
            // Only suppresses finalization, and nothing else is released.
            System.GC.SuppressFinalize(this);
        }
    }
    
}
