/*
 * Holds the outcome of calls to the Inter API and the response shapes they deserialize into.
 * ReturnInter gathers the raw request and response JSON, the HTTP status, a success flag and
 * whichever typed payload applies. SuccessInter covers several success responses, each filling a
 * subset of its fields. Cobranca turns its date strings into DateTime? through
 * Auxiliares.ConvertDate, and ErrorInter flattens title, detail and violations into one message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SolsaLor.Util;

namespace SolsaLor.Classes.InterAPI
{
    /// <summary>
    /// Resultado de uma chamada: JSON enviado e recebido, sucesso ou erro; os campos preenchidos
    /// dependem da chamada.
    /// </summary>
    public class ReturnInter
    {
        public string JSONEnviado { get; set; }
        public string JSONRetornado { get; set; }
        public BoletoInter DadosEnviadosIncluir { get; set; }
        public SuccessInter RetornoDoEnvio { get; set; }
        public ErrorInter Erro { get; set; }
        public LiquidadosInter Liquidados { get; set; }
        public PixReturnInter Pix { get; set; }
        public PixListaReturnInter PixLista { get; set; }
        public int CodigoHttp { get; set; }
        public bool Ok { get; set; }
    }

    /// <summary>
    /// Respostas da emissão (codigoSolicitacao), da consulta (cobranca, boleto, pix), da edição
    /// (codigoEdicao, status) e do PDF (pdf em base64).
    /// </summary>
    public class SuccessInter
    {
        public string codigoSolicitacao { get; set; }
        public string codigoEdicao { get; set; }
        public string status { get; set; }
        public Cobranca cobranca { get; set; }
        public Boleto boleto { get; set; }
        public Pix pix { get; set; }
        /// <summary>
        /// Json.NET reads a byte[] from a Base64 string, so the PDF arrives already decoded into
        /// bytes.
        /// </summary>
        public byte[] pdf { get; set; }
    }

    /// <summary>
    /// One item of a settled-charges listing, pairing a charge with its boleto and Pix data.
    /// </summary>
    public class Cobrancas
    {
        public Cobranca cobranca { get; set; }
        public Boleto boleto { get; set; }
        public Pix pix { get; set; }
    }

    public class Cobranca
    {
        public string codigoSolicitacao { get; set; }
        public string seuNumero { get; set; }
        public string dataEmissao { get; set; }
        public string dataVencimento { get; set; }
        public decimal valorNominal { get; set; }
        public string tipoCobranca { get; set; }
        public string situacao { get; set; }
        public string dataSituacao { get; set; }
        public decimal valorTotalRecebido { get; set; }
        public string origemRecebimento { get; set; }

        [JsonIgnore]
        public DateTime? DataVencimento => Auxiliares.ConvertDate(dataVencimento);

        [JsonIgnore]
        public DateTime? DataSituacao => Auxiliares.ConvertDate(dataSituacao);

        /// <summary>
        /// O que foi recebido além do valor nominal (juros e multa); zero quando não houve.
        /// </summary>
        [JsonIgnore]
        public decimal Juros => Math.Max(0, valorTotalRecebido - valorNominal);
    }

    public class Boleto
    {
        public string nossoNumero { get; set; }
        public string codigoBarras { get; set; }
        public string linhaDigitavel { get; set; }
    }

    public class Pix
    {
        public string txid { get; set; }
        public string pixCopiaECola { get; set; }
    }

    public class LiquidadosInter
    {
        public int totalPaginas { get; set; }
        public int totalElementos { get; set; }
        public List<Cobrancas> cobrancas { get; set; }
    }

    public class ErrorInter
    {
        public string title { get; set; }
        public string detail { get; set; }
        public string timestamp { get; set; }
        public List<Violacao> violacoes { get; set; }

        /// <summary>
        /// Título, detalhe e cada violação, uma por linha.
        /// </summary>
        [JsonIgnore]
        public string MensagemCompleta
        {
            get
            {
                var linhas = new List<string>();
                // Null or empty title and detail are skipped, so they add no blank lines.
                if (!string.IsNullOrEmpty(title)) linhas.Add(title);
                if (!string.IsNullOrEmpty(detail)) linhas.Add(detail);
                if (violacoes != null)
                    linhas.AddRange(violacoes.Select(v => $"{v.propriedade}: {v.razao} {v.valor}".Trim()));
                // Lines are joined with CRLF; with no title, detail or violations the result is an
                // empty string.
                return string.Join("\r\n", linhas);
            }
        }
    }

    public class Violacao
    {
        public string razao { get; set; }
        public string propriedade { get; set; }
        public string valor { get; set; }
    }
}
