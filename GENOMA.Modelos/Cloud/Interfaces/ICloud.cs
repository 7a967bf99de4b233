using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.Modelos.Cloud.Interfaces
{
    /// <summary>
    /// Models sent to the GENOMA cloud API.
    /// </summary>
    public interface ICloud : IModelJson
    {
    }
}
