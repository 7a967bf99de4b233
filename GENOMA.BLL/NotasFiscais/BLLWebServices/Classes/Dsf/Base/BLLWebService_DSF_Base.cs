/*
 * Emits DSF service invoices (NFS-e) by sending an RPS through the web service and polling the RPS
 * lookup until the note leaves processing. Emitir first tries a lookup when a batch number is
 * already recorded, so a resend is skipped once an earlier send succeeded. After a successful send
 * the document is marked in processing, announced through an event and persisted before polling
 * starts. A rejection with code 335 rewrites the configured RPS counter from the expected number
 * in the message and emits again.
 */
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Base;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Interfaces;
using GENOMA.BLL.NotasFiscais.Converters.Classes;
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Exception;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using XmlSources.Classes.Bases;
using XmlSources.Classes.NFSe.DSF.V1_00.RetConsultaLote;
using XmlSources.Classes.NFSe.DSF.V1_00.RetornoEnvioLote;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Dsf.Base
{
    public abstract class BLLWebService_DSF_Base : BLLWebService_Base, IBLLWebService
    {
        /// <summary>
        /// A new converter bound to the certificate is built on every access, so Emitir's two uses
        /// each get their own instance.
        /// </summary>
        protected override IBLLDocumentosFiscaisXmlConverter Converter => new BLLNfse_DSF_Converter(certificado);

        public BLLWebService_DSF_Base(X509Certificate2 certificado, string loginWebService, string senhaWebService)
            : base(certificado, loginWebService, senhaWebService)
        {

        }

        public override string SiteConsultaPrefeitura(DocumentosFiscais documentosFiscais)
        {
            // This base offers no site address for checking notes.
            return null;
        }

        public override RetornoComNotaXmlClass Emitir(DocumentosFiscais documentosFiscais, CancellationToken token = default)
        {
            if (!string.IsNullOrWhiteSpace(documentosFiscais.Lote))
            {
                // This polling calls the lookup before each half-second pause and has no
                // cancellation check, and a lookup error here reaches the caller.
                var result = ConsultarNotaPeloRPS(documentosFiscais);
                while (result.NotaEmProcessamento)
                {
                    result = ConsultarNotaPeloRPS(documentosFiscais);
                    Thread.Sleep(500);
                }

                if (result.Sucesso)
                    return result;
            }


            var envio = Converter.MontarEmissao(documentosFiscais);

            string retorno;
            try
            {
                // The dynamic cast makes the EmitirNfse overload be chosen from the runtime type
                // of the built request.
                retorno = WebService.EmitirNfse((dynamic)envio, loginWebService, senhaWebService);
            } catch (WebException e)
            {
                throw new NotaEletronicaFalhaConexaoException(envio, e);
            }
            var retornoEnvioRPSClasss = Converter.MontarRespostaEmissao(retorno);
            retornoEnvioRPSClasss.EnvioXmlClass = envio;

            // A rejected send returns without touching the document's status.
            if (!retornoEnvioRPSClasss.Sucesso)
                return retornoEnvioRPSClasss;

            documentosFiscais.StatusWrapper = StatusNotasFiscais.EmProcessamento;
            documentosFiscais.CodVerificacao = retornoEnvioRPSClasss.NotaUnica?.CodigoVerificacao;
            documentosFiscais.ChaveNFe = retornoEnvioRPSClasss.NotaUnica?.ChaveNFSe;
            AoEntrarEmProcessamentoInvoke(new NotaEletronicaDetalhadaEventArgs(envio, retornoEnvioRPSClasss, documentosFiscais));

           var bllDocumentosFiscais = new BLLDocumentosFiscais();
            bllDocumentosFiscais.AtualizarStatus(documentosFiscais);

            // Recording the batch number means a later call, including the recursive one below,
            // starts with the lookup branch.
            documentosFiscais.Lote = ((RetornoEnvioLoteRPS)retornoEnvioRPSClasss).NumeroLote.ToString();
            RetornoComNotaXmlClass result1 = null;
            // Consultation errors are retried after an extra second only while the caller can
            // cancel the wait; otherwise they reach the caller. The loop leaves on a finished
            // result or on cancellation.
            while (result1 == null || result1.NotaEmProcessamento)
            {
                try
                {
                    result1 = ConsultarNotaPeloRPS(documentosFiscais);
                }
                catch when (token.CanBeCanceled)
                {
                    Thread.Sleep(1000);
                }
                Thread.Sleep(500);
                if (token.IsCancellationRequested)
                    break;
            }

            // After an early cancellation with no lookup yet succeeded, the send result is returned
            // instead.
            result1 = result1 ?? retornoEnvioRPSClasss;
            result1.EnvioXmlClass = envio;

            if (result1 is RetornoConsultaLote retornoConsultaLote)
            {
                var erro = retornoConsultaLote.Erros?.FirstOrDefault(x => x.Codigo == 335);
                if (erro == null)
                    return result1;

                // Removing the fixed message text leaves the sent number followed directly by the
                // expected one.
                var texto = erro.Descricao
                    .Replace("Numero do RPS deve ser subsequente ao anterior enviado.Foi enviado o RPS ", string.Empty)
                    .Replace(" para ser convertido, porem o proximo RPS deve ser o ", string.Empty);

                // Skips as many characters as the sent RPS number has, then reads up to the next five
                // as the expected number.
                if (int.TryParse(Auxiliar.Converter.toNumeros(texto.Substring(envio.NumeroRPS.ToString().Length, System.Math.Min(5, texto.Length - envio.NumeroRPS.ToString().Length))), out int resultado))
                {
                    // For example, sent RPS 120 and remaining text "120125" give the substring
                    // "125", so the counter becomes 123 and is saved before the retry.
                    Config.nfseConfig.RPS_Lote = resultado - 2;
                    new BLLNFSeConfig().AtualizarRPSLote(Config.nfseConfig);

                    // The retry passes no token, so its lookup errors are not retried and its wait
                    // cannot be cancelled.
                    return Emitir(documentosFiscais);
                }
            }

            return result1;
        }

        /// <summary>
        /// The RPS number is the document's idNFSe, while series and type are fixed strings.
        /// </summary>
        public override string NumeroDoRPS(DocumentosFiscais documentosFiscais) => documentosFiscais.idNFSe;

        public override string SerieDoRPS(DocumentosFiscais e) => "NF";

        public override string TipoDoRPS(DocumentosFiscais e) => "RPS";

        /// <summary>
        /// Cancellations default to the emission-error reason.
        /// </summary>
        public override MotivoCancelamentoNFSe? MotivoCancelamentoDefault(DocumentosFiscais e) => MotivoCancelamentoNFSe.ErroEmissao;
    }
}
