/*
 * Exposes the native SAT library's exported functions to managed code. Each private extern maps
 * one entry point that returns a pointer to native text. Each public wrapper forwards its
 * arguments and turns that pointer into a .NET string through Texto. The class keeps no state:
 * every call receives its session number, and all but one receive the activation code, from the
 * caller.
 */
namespace ComunicacaoSAT.Classes
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Calls into the SAT device library (dllsat.dll, supplied with the Elgin Smart SAT driver).
    /// Each function answers a pipe-separated text that SatBase splits. Without the device and its
    /// library the call fails with DllNotFoundException.
    /// </summary>
    public static class SmartSatElgin
    {
        /// <summary>
        /// The library is looked up by this single name through the normal native search on the
        /// first call, and every import below shares it.
        /// </summary>
        private const string DLL_SAT = "dllsat.dll";

        /// <summary>
        /// No CharSet or CallingConvention is given, so the DllImport defaults apply: strings go
        /// out as ANSI and the platform's default convention is used. The library must export each
        /// name exactly as EntryPoint spells it.
        /// </summary>
        [DllImport(DLL_SAT, EntryPoint = "AtivarSAT")]
        private static extern IntPtr _AtivarSAT(int numeroSessao, int subComando, string codigoDeAtivacao, string CNPJ, int cUF);
        [DllImport(DLL_SAT, EntryPoint = "ComunicarCertificadoICPBRASIL")]
        private static extern IntPtr _ComunicarCertificadoICPBRASIL(int numeroSessao, string codigoDeAtivacao, string certificado);
        [DllImport(DLL_SAT, EntryPoint = "EnviarDadosVenda")]
        private static extern IntPtr _EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda);
        [DllImport(DLL_SAT, EntryPoint = "CancelarUltimaVenda")]
        private static extern IntPtr _CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento);
        [DllImport(DLL_SAT, EntryPoint = "ConsultarSAT")]
        private static extern IntPtr _ConsultarSAT(int numeroSessao);
        [DllImport(DLL_SAT, EntryPoint = "TesteFimAFim")]
        private static extern IntPtr _TesteFimAFim(int numeroSessao, string codigoDeAtivacao, string dadosVenda);
        [DllImport(DLL_SAT, EntryPoint = "ConsultarStatusOperacional")]
        private static extern IntPtr _ConsultarStatusOperacional(int numeroSessao, string codigoDeAtivacao);
        [DllImport(DLL_SAT, EntryPoint = "ConsultarNumeroSessao")]
        private static extern IntPtr _ConsultarNumeroSessao(int numeroSessao, string codigoDeAtivacao, int cNumeroDeSessao);
        [DllImport(DLL_SAT, EntryPoint = "ConfigurarInterfaceDeRede")]
        private static extern IntPtr _ConfigurarInterfaceDeRede(int numeroSessao, string codigoDeAtivacao, string dadosConfiguracao);
        [DllImport(DLL_SAT, EntryPoint = "AssociarAssinatura")]
        private static extern IntPtr _AssociarAssinatura(int numeroSessao, string codigoDeAtivacao, string CNPJvalue, string assinaturaCNPJs);
        [DllImport(DLL_SAT, EntryPoint = "AtualizarSoftwareSAT")]
        private static extern IntPtr _AtualizarSoftwareSAT(int numeroSessao, string codigoDeAtivacao);
        [DllImport(DLL_SAT, EntryPoint = "ExtrairLogs")]
        private static extern IntPtr _ExtrairLogs(int numeroSessao, string codigoDeAtivacao);
        [DllImport(DLL_SAT, EntryPoint = "BloquearSAT")]
        private static extern IntPtr _BloquearSAT(int numeroSessao, string codigoDeAtivacao);
        [DllImport(DLL_SAT, EntryPoint = "DesbloquearSAT")]
        private static extern IntPtr _DesbloquearSAT(int numeroSessao, string codigoDeAtivacao);
        /// <summary>
        /// opcao is a native int here, while its public wrapper below takes it as text and parses
        /// it.
        /// </summary>
        [DllImport(DLL_SAT, EntryPoint = "TrocarCodigoDeAtivacao")]
        private static extern IntPtr _TrocarCodigoDeAtivacao(int numeroSessao, string codigoDeAtivacao, int opcao, string novoCodigo, string confNovoCodigo);

        /// <summary>
        /// Marshal.PtrToStringAnsi reads up to the first zero byte in the system ANSI code page and
        /// gives null for a null pointer, so any wrapper can return null.
        /// </summary>
        private static string Texto(IntPtr retorno) => Marshal.PtrToStringAnsi(retorno);

        /// <summary>
        /// Each wrapper passes its arguments through unchanged and in order; only
        /// TrocarCodigoDeAtivacao converts one of them.
        /// </summary>
        public static string AtivarSAT(int numeroSessao, int subComando, string codigoDeAtivacao, string CNPJ, int cUF) => Texto(_AtivarSAT(numeroSessao, subComando, codigoDeAtivacao, CNPJ, cUF));
        public static string ComunicarCertificadoICPBRASIL(int numeroSessao, string codigoDeAtivacao, string certificado) => Texto(_ComunicarCertificadoICPBRASIL(numeroSessao, codigoDeAtivacao, certificado));
        public static string EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda) => Texto(_EnviarDadosVenda(numeroSessao, codigoDeAtivacao, dadosVenda));
        public static string CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento) => Texto(_CancelarUltimaVenda(numeroSessao, codigoDeAtivacao, chave, dadosCancelamento));
        /// <summary>
        /// This is the only function here that takes no activation code, just the session number.
        /// </summary>
        public static string ConsultarSAT(int numeroSessao) => Texto(_ConsultarSAT(numeroSessao));
        public static string TesteFimAFim(int numeroSessao, string codigoDeAtivacao, string dadosVenda) => Texto(_TesteFimAFim(numeroSessao, codigoDeAtivacao, dadosVenda));
        public static string ConsultarStatusOperacional(int numeroSessao, string codigoDeAtivacao) => Texto(_ConsultarStatusOperacional(numeroSessao, codigoDeAtivacao));
        public static string ConsultarNumeroSessao(int numeroSessao, string codigoDeAtivacao, int cNumeroDeSessao) => Texto(_ConsultarNumeroSessao(numeroSessao, codigoDeAtivacao, cNumeroDeSessao));
        public static string ConfigurarInterfaceDeRede(int numeroSessao, string codigoDeAtivacao, string dadosConfiguracao) => Texto(_ConfigurarInterfaceDeRede(numeroSessao, codigoDeAtivacao, dadosConfiguracao));
        public static string AssociarAssinatura(int numeroSessao, string codigoDeAtivacao, string CNPJvalue, string assinaturaCNPJs) => Texto(_AssociarAssinatura(numeroSessao, codigoDeAtivacao, CNPJvalue, assinaturaCNPJs));
        public static string AtualizarSoftwareSAT(int numeroSessao, string codigoDeAtivacao) => Texto(_AtualizarSoftwareSAT(numeroSessao, codigoDeAtivacao));
        public static string ExtrairLogs(int numeroSessao, string codigoDeAtivacao) => Texto(_ExtrairLogs(numeroSessao, codigoDeAtivacao));
        public static string BloquearSAT(int numeroSessao, string codigoDeAtivacao) => Texto(_BloquearSAT(numeroSessao, codigoDeAtivacao));
        public static string DesbloquearSAT(int numeroSessao, string codigoDeAtivacao) => Texto(_DesbloquearSAT(numeroSessao, codigoDeAtivacao));
        /// <summary>
        /// int.Parse reads opcao under the current culture, so "1" becomes 1. Null throws
        /// ArgumentNullException and non-numeric text throws FormatException, both before the
        /// library is reached.
        /// </summary>
        public static string TrocarCodigoDeAtivacao(int numeroSessao, string codigoDeAtivacao, string opcao, string novoCodigo, string confNovoCodigo) => Texto(_TrocarCodigoDeAtivacao(numeroSessao, codigoDeAtivacao, int.Parse(opcao), novoCodigo, confNovoCodigo));
    }
}
