/*
 * Model with a single file path, derived from RegistryProcessamento, whose attribute names repeat
 * the type and member names.
 */
using GENOMA.Modelos.Base.Classes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    [Description("ConfiguracaoLeitorArquivo")]
    public class ConfiguracaoLeitorArquivo : RegistryProcessamento
    {
        [Display(Description = "CaminhoArquivo")]
        public string CaminhoArquivo { get; set; }
    }
}
