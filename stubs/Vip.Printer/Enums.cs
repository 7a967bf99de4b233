// Stand-in for Vip.Printer (ESC/POS receipt printer library): the enums its callers name.
namespace Vip.Printer.Enums
{
    public enum PrinterType
    {
        Epson
    }

    // Tamanho do módulo do QR Code, em pontos.
    public enum QrCodeSize
    {
        Big = 8
    }

    public enum PrinterModeState
    {
        On,
        Off
    }
}
