/*
 * A settings record built on ModelRegistryBase with one flag, AbrirTelaNFQuandoErro, which starts
 * false.
 */
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class ConfigConcluirAtendimento : ModelRegistryBase
    {
        [Display(Description = "AbrirTelaNFQuandoErro")]
        public bool AbrirTelaNFQuandoErro { get; set; } 
    }
}
