using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SolsaLor.Classes.SicoobAPI
{
    /// <summary>
    /// Resultado de uma chamada: JSON enviado e recebido, sucesso ou erro, boletos liquidados.
    /// </summary>
    public class ReturnSicoob
    {
        public string JSONEnviado { get; set; }
        public string JSONRetornado { get; set; }
        public BoletoSicoob DadosEnviadosIncluir { get; set; }
        public SuccessSicoob RetornoDoEnvio { get; set; }
        public ErrorSicoob Erro { get; set; }
        public List<BoletoLiquidado> Liquidados { get; set; }
        public int CodigoHttp { get; set; }
        public bool Ok { get; set; }
    }

    public class SuccessSicoob
    {
        public ResultadoSicoob resultado { get; set; }
    }

    /// <summary>
    /// Campo "resultado" das respostas: boleto incluído/consultado ou solicitação de movimentação.
    /// </summary>
    public class ResultadoSicoob
    {
        public long nossoNumero { get; set; }
        public string seuNumero { get; set; }
        public string codigoBarras { get; set; }
        public string linhaDigitavel { get; set; }
        public string qrCode { get; set; }
        public string pdfBoleto { get; set; }
        public int codigoSolicitacao { get; set; }
        public List<int> idArquivos { get; set; }
    }

    public class ErrorSicoob
    {
        public List<Mensagen> mensagens { get; set; }

        /// <summary>
        /// Uma linha por mensagem: "código - mensagem".
        /// </summary>
        [JsonIgnore]
        public string MensagemErro => string.Join("\r\n", (mensagens ?? new List<Mensagen>()).Select(m => $"{m.codigo} - {m.mensagem}"));
    }

    public class Mensagen
    {
        public string mensagem { get; set; }
        public string codigo { get; set; }
    }

    /// <summary>
    /// Resposta do download de um arquivo de movimentação: o ZIP vem em base64 em resultado.arquivo.
    /// </summary>
    public class DownloadMovDto
    {
        public DownloadMovResultado resultado { get; set; }
    }

    public class DownloadMovResultado
    {
        public string arquivo { get; set; }
        public string nomeArquivo { get; set; }
    }
}
