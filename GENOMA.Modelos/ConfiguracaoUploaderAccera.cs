/*
 * Declares no members of its own; it reuses RegistryProcessamento and only adds a Description
 * attribute set to its class name.
 */
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    [Description("ConfiguracaoUploaderAccera")]
    public class ConfiguracaoUploaderAccera : RegistryProcessamento
    {
    }
}
