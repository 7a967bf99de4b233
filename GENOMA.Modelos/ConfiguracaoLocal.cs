/*
 * Holds per-IdEmitente settings registered through ModelRegistryBase: the path used for
 * atendimento PDF files and the IdEmitente it belongs to.
 */
using GENOMA.Modelos.Base.Classes;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    [System.ComponentModel.Description("Configuracao")]
    public class ConfiguracaoLocal : ModelRegistryBase
    {
        [Display(Description = "CaminhoArquivoAtendimentosPDF")]
        public string CaminhoArquivoAtendimentosPDF { get; set; }

        [Display(Description = "IdEmitente")]
        public int IdEmitente { get; set; }
    }
}
