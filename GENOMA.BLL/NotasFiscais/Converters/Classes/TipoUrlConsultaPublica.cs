namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
    /// <summary>Kind of public NFC-e address: the one the QR code opens or the one printed for the key query.</summary>
    public enum TipoUrlConsultaPublica
    {
        UrlQrCode,
        UrlConsulta
    }
}
