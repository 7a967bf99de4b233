// Stand-in for Vip.Printer (ESC/POS receipt printer library): the enums its callers name.
namespace Vip.Printer.Enums
{
    public enum PrinterType
    {
        Epson
    }

    public enum PrinterModeState
    {
        On,
        Off
    }
}
