/*
 * States that ExtinfNFeSupl matches by member name against EmitentePadrao.idEstado. Members
 * without a table row get no NFC-e address.
 */
namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
    /// <summary>State whose SEFAZ publishes the NFC-e address.</summary>
    public enum Estados
    {
        AC,
        AL,
        AM,
        AP,
        BA,
        CE,
        DF,
        ES,
        GO,
        MA,
        MG,
        MS,
        MT,
        PA,
        PB,
        PE,
        PI,
        PR,
        RJ,
        RN,
        RO,
        RR,
        RS,
        SC,
        SE,
        SP,
        TO
    }
}
