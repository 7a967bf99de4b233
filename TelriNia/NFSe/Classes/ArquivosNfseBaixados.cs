namespace TelriNia.NFSe.Classes
{
    /// <summary>
    /// Caminhos dos arquivos locais baixados a partir do retorno genérico.
    /// </summary>
    public class ArquivosNfseBaixados
    {
        /// <summary>
        /// Caminho local do arquivo XML.
        /// </summary>
        public string CaminhoXml { get; set; }

        /// <summary>
        /// Caminho local do arquivo XML de cancelamento.
        /// </summary>
        public string CaminhoXmlCancelamento { get; set; }

        /// <summary>
        /// Caminho local do arquivo PDF.
        /// </summary>
        public string CaminhoPdf { get; set; }                
    }
}
