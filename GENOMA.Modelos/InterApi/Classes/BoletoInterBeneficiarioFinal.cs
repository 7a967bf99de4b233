/*
 * Reuses every person field of BoletoInterPessoa unchanged for the final beneficiary, and drops
 * null properties when serialized.
 */
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;
using Newtonsoft.Json;

namespace GENOMA.Modelos.InterApi.Classes
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class BoletoInterBeneficiarioFinal : BoletoInterPessoa
    {
    }
}
