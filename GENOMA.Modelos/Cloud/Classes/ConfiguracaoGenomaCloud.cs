/*
 * An empty subclass of RegistryProcessamento that adds no members, so all of its behaviour comes
 * from that base.
 */
#region Using Diretivas
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using GENOMA.Modelos.Base.Classes;
using Newtonsoft.Json;
#endregion

namespace GENOMA.Modelos.Cloud.Classes
{
    [Description("ConfiguracaoGenomaCloud")]
    public class ConfiguracaoGenomaCloud : RegistryProcessamento
    {
        #region Constructors
        #endregion
    }
}
