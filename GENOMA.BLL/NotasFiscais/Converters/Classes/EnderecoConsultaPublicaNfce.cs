/*
 * Stores one URL together with the environment, state, URL kind, service version and QR code
 * version it applies to. The setters are private, so the constructor is the only way to set these
 * values from outside.
 */
namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
    internal class EnderecoConsultaPublicaNfce
    {
        /// <summary>
        /// The parameters come in a different order from the assignments below: url is last, after
        /// both version values, so a caller passing arguments by position must give it sixth.
        /// </summary>
        public EnderecoConsultaPublicaNfce
        (
            TipoAmbiente tipoAmbiente,
            Estados estado,
            TipoUrlConsultaPublica tipoUrlConsultaPublica,
            VersaoServico versaoServico,
            VersaoQrCode versaoQrCode,
            string url
        )
        {
            TipoAmbiente = tipoAmbiente;
            Estado = estado;
            TipoUrlConsultaPublica = tipoUrlConsultaPublica;
            Url = url;
            VersaoServico = versaoServico;
            VersaoQrCode = versaoQrCode;
        }

        public TipoAmbiente TipoAmbiente { get; private set; }
        public Estados Estado { get; private set; }
        public TipoUrlConsultaPublica TipoUrlConsultaPublica { get; private set; }
        public string Url { get; private set; }
        public VersaoServico VersaoServico { get; private set; }
        public VersaoQrCode VersaoQrCode { get; private set; }
    }
}
