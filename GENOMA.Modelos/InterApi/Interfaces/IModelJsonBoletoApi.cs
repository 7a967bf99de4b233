using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.Modelos.InterApi.Interfaces
{
    /// <summary>
    /// Models sent to a bank billing (boleto) API.
    /// </summary>
    public interface IModelJsonBoletoApi : IModelJson
    {
    }
}
