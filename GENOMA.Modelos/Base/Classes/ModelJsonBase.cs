/*
 * Abstract base for JSON models that adds a server and an action to ModelBase validation.
 */
using GENOMA.Modelos.Base.Interfaces;
using Newtonsoft.Json;
using System.Linq;

namespace GENOMA.Modelos.Base.Classes
{
    public abstract class ModelJsonBase : ModelBase, IModelJson
    {
        protected ModelJsonBase()
        {
        }

        [JsonIgnore]
        public abstract IJsonServer Server { get; }

        public abstract string Acao { get; set; }

        [JsonIgnore]
        public string Resource => GetType().GetCustomAttributes(true).FirstOrDefault(x => x is JsonObjectAttribute) is JsonContainerAttribute type ? type.Id : GetType().Name;

    }
}
