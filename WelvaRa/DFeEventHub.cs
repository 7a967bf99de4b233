using System;

namespace WelvaRa
{
    /// <summary>
    /// Onde as telas de NF-e, NFC-e e MDF-e recebem as respostas (OnRetDFe) e as linhas de
    /// andamento (OnLogDFe) do motor; NomeOrigem diz de que documento vem a última linha.
    /// </summary>
    public static class DFeEventHub
    {
        public static event EventHandler<DFeRetorno> OnRetDFe;
        public static event EventHandler<string> OnLogDFe;

        public static string NomeOrigem { get; set; } = string.Empty;

        internal static void Retornar(object sender, DFeRetorno retorno) => OnRetDFe?.Invoke(sender, retorno);

        internal static void Log(object sender, string mensagem)
        {
            if (!string.IsNullOrEmpty(mensagem))
                OnLogDFe?.Invoke(sender, mensagem);
        }
    }
}
