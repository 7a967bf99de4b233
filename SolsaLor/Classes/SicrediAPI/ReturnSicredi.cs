/*
 * Gathers the outcome of one API call: the JSON sent and received, the parsed success, error or
 * settled-bill data, the HTTP code, a success flag and an optional PDF.
 */
namespace SolsaLor.Classes.SicrediAPI {
    public class ReturnSicredi {
        public string JSONEnviado { get; set; }
        public string JSONRetornado { get; set; }
        public BoletoSicredi DadosEnviadosIncluir { get; set; }
        public SuccessSicredi RetornoDoEnvio { get; set; }
        public ErrorSicredi Erro { get; set; }
        public LiquidadosSicredi BoletosLiquidados { get; set; }
        public int CodigoHttp { get; set; }
        public bool Ok { get; set; }
        public byte[] PDF { get; set; }
    }
}
