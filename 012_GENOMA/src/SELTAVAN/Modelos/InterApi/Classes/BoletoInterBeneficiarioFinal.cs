using SELTAVAN.Modelos.Base.Infraestructure.Extensions;
using SELTAVAN.Modelos.InterApi.Enums;
using Newtonsoft.Json;

namespace SELTAVAN.Modelos.InterApi.Classes
{
    /// <summary>
    /// Final beneficiary uses exactly the same fields as any payer-type person.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class BoletoInterBeneficiarioFinal : BoletoInterPessoa
    {
    }
}
