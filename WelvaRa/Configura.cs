/*
 * Assembles an NF-e service configuration for the homologation environment of the MS state, with
 * normal emission, the NFe document model, a local schemas folder and an A1 certificate supplied
 * as a byte array.
 */
using NFe.Utils;
using DFe.Utils;
namespace WelvaRa
{
    /// <summary>
    /// Define as configurações da NFe
    /// </summary>
    public class Configura
    {
        /// <summary>
        /// Private and parameterless, so it can be called only from inside Configura.
        /// </summary>
        private void Teste()
        {
            // The object initializer assigns each listed property right after the parameterless
            // constructor runs, and the nested certificate object is built the same way.
            ConfiguracaoServico configuracoes = new ConfiguracaoServico
            {
                tpAmb = DFe.Classes.Flags.TipoAmbiente.Homologacao,
                tpEmis = NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teNormal,
                cUF = DFe.Classes.Entidades.Estado.MS,
                ProtocoloDeSeguranca = System.Net.SecurityProtocolType.Ssl3 | System.Net.SecurityProtocolType.Tls12,
                ModeloDocumento = DFe.Classes.Flags.ModeloDocumento.NFe,
                DiretorioSchemas = @"C:\NotasFiscais\SchemasNFe",
                DefineVersaoServicosAutomaticamente = true,
                TimeOut = 10000,
                Certificado = new ConfiguracaoCertificado
                {
                    TipoCertificado = TipoCertificado.A1ByteArray,
                    ArrayBytesArquivo = new byte[256]
                }
            };
        }
    }
}
