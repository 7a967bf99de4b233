namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
    /// <summary>Version of the NFC-e QR code (1.00 or 2).</summary>
    public enum VersaoQrCode
    {
        VersaoQrCode100,
        VersaoQrCode2
    }
}
