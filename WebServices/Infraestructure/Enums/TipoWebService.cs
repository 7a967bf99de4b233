namespace WebServices.Infraestructure.Enums
{
    /// <summary>The state whose SEFAZ (or the virtual one that serves it) receives the NF-e/NFC-e.</summary>
    public enum TipoWebService
    {
        AC, AL, AM, AP, BA, CE, DF, ES, GO, MA, MG, MS, MT, PA, PB, PE, PI, PR, RJ, RN, RO, RR, RS, SC, SE, SP, TO
    }
}
