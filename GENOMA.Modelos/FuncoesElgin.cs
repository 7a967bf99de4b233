/*
 * Managed P/Invoke declarations for functions exported by the native E1_Impressora.dll. They cover
 * opening and closing a printer connection, printing text, QR codes, barcodes and XML documents,
 * cutting, feeding paper, opening the drawer and reading status. Every method is static, uses the
 * stdcall convention and, apart from GetVersaoDLL, returns an int straight from the native call.
 * The class keeps no fields, so whatever state lies between calls, such as an opened connection,
 * exists only on the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace GENOMA.Modelos
{
    public class FuncoesElgin
    {
        /// <summary>
        /// The DLL is loaded at the first call to any of these methods, not when the class loads.
        /// An absent DLL raises DllNotFoundException, and an absent export raises
        /// EntryPointNotFoundException, at that call.
        /// </summary>
        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int AbreConexaoImpressora(int tipo, string modelo, string conexao, int parametro);

        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int FechaConexaoImpressora();

        /// <summary>
        /// No CharSet is given, so C# string arguments here and in the other declarations are
        /// marshalled as ANSI. Characters outside the current code page may not reach the printer
        /// unchanged.
        /// </summary>
        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ImpressaoTexto(string dados, int posicao, int stilo, int tamanho);

        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Corte(int avanco);

        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ImpressaoQRCode(string dados, int tamanho, int nivelCorrecao);

        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ImpressaoCodigoBarras(int tipo, string dados, int altura, int largura, int HRI);

        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int AvancaPapel(int linhas);

        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int LimpaBufferModoPagina();

        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int StatusImpressora(int param);

        /// <summary>
        /// EntryPoint binds this managed name to the AbreGavetaElgin export. The method name can
        /// change, but EntryPoint must keep matching the native symbol.
        /// </summary>
        [DllImport("E1_Impressora.dll", EntryPoint= "AbreGavetaElgin", CallingConvention = CallingConvention.StdCall)]
        public static extern int AbreGaveta();

        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int InicializaImpressora();

        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DefinePosicao(int posicao);

        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int TesteImpressora();

        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ImprimeXMLSAT(String dados);

        /// <summary>
        /// Takes two separate strings, the XML text and assQRCode, in that order, both marshalled
        /// as ANSI.
        /// </summary>
        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ImprimeXMLCancelamentoSAT(String dados, String assQRCode);

        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ImprimeXMLNFCe(String dados);

        [DllImport("E1_Impressora.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern string GetVersaoDLL();
    }
}
