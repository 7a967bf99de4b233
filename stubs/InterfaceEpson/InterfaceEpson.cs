// Stand-in for InterfaceEpson (wrapper of Epson's receipt printer DLL): no device here, so what
// would go to the printer - the tagged text as the DLL receives it, the drawer pulse - is appended
// to a file named after the port the code opens (e.g. USB). Returns 1 for success, 0 otherwise.
using System.IO;
using System.Text;

public static class InterfaceEpson
{
    static FileStream porta;

    public static int IniciaPorta(string nomePorta)
    {
        try
        {
            FechaPorta();
            porta = new FileStream(nomePorta, FileMode.Append, FileAccess.Write);
            return 1;
        }
        catch (IOException) { return 0; }
        catch (System.UnauthorizedAccessException) { return 0; }
    }

    public static int ImprimeTextoTag(string texto) => Enviar(Encoding.GetEncoding(28591).GetBytes(texto ?? string.Empty));

    /// <summary>Pulso na gaveta (ESC p 0): só com a porta aberta.</summary>
    public static int AcionaGaveta() => Enviar(new byte[] { 0x1B, (byte)'p', 0, 25, 250 });

    public static int FechaPorta()
    {
        if (porta == null) return 0;
        porta.Dispose();
        porta = null;
        return 1;
    }

    static int Enviar(byte[] bytes)
    {
        if (porta == null) return 0;
        porta.Write(bytes, 0, bytes.Length);
        porta.Flush();
        return 1;
    }
}
