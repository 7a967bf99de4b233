/*
 * Data shapes for the charging API: BoletoBB and its parts form the request body, while ReturnBB
 * gathers one call's sent and received JSON together with whichever typed result applies.
 * Lowercase properties are serialized under their own names; the PascalCase ones carry
 * JsonProperty names and converters that write dates and booleans in the API's text forms. ErrorBB
 * merges the several error layouts into one text, and Boleto turns the listing's date strings into
 * DateTime values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SolsaLor.Json;
using SolsaLor.Util;

namespace SolsaLor.Classes.BancoBrasilAPI
{
    /// <summary>
    /// Corpo do registro de boleto. Datas vão como "dd.MM.yyyy" e indicadores como "S"/"N".
    /// </summary>
    public class BoletoBB
    {
        /// <summary>
        /// ApiBB.EmitirBoletoAsync overwrites this with the credentials' agreement number, so a
        /// value set here is not sent.
        /// </summary>
        public long numeroConvenio { get; set; }
        public int numeroCarteira { get; set; }
        public int numeroVariacaoCarteira { get; set; }
        public int codigoModalidade { get; set; }

        [JsonProperty("dataEmissao"), JsonConverter(typeof(DateOnlyBradescoConverter))]
        public DateTime DataEmissao { get; set; }

        [JsonProperty("dataVencimento"), JsonConverter(typeof(DateOnlyBradescoConverter))]
        public DateTime DataVencimento { get; set; }

        public decimal valorOriginal { get; set; }
        /// <summary>
        /// These defaults are sent unless the caller changes them: acceptance code A, title type 2
        /// and partial payment N.
        /// </summary>
        public string codigoAceite { get; set; } = "A";
        public int codigoTipoTitulo { get; set; } = 2;
        public string indicadorPermissaoRecebimentoParcial { get; set; } = "N";
        public string numeroTituloBeneficiario { get; set; }
        public string numeroTituloCliente { get; set; }

        /// <summary>
        /// Interest, fine and protest days are left out of the JSON when null, so a title without
        /// them sends no such field at all.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JurosMora jurosMora { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Multa multa { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? quantidadeDiasProtesto { get; set; }

        public int numeroDiasLimiteRecebimento { get; set; }

        public Pagador pagador { get; set; }

        /// <summary>
        /// Written under the name indicadorPix through SimNaoBoolConverter, not as a JSON true or
        /// false.
        /// </summary>
        [JsonProperty("indicadorPix"), JsonConverter(typeof(SimNaoBoolConverter))]
        public bool QRCodePIX { get; set; }
    }

    /// <summary>
    /// Juros por taxa mensal (tipo 2) sobre o valor.
    /// </summary>
    public class JurosMora
    {
        public int tipo { get; set; } = 2;
        public decimal porcentagem { get; set; }
    }

    /// <summary>
    /// Multa percentual (tipo 2) cobrada a partir de Data.
    /// </summary>
    public class Multa
    {
        public int tipo { get; set; } = 2;

        [JsonProperty("data"), JsonConverter(typeof(DateOnlyBradescoConverter))]
        public DateTime Data { get; set; }

        public decimal porcentagem { get; set; }
    }

    public class Pagador
    {
        private string _numeroInscricao;
        private string _cep;

        /// <summary>
        /// 1 = CPF, 2 = CNPJ.
        /// </summary>
        public int tipoInscricao { get; set; }
        /// <summary>
        /// Both setters pass the value through Auxiliares.SoNumeros, so reading back gives that
        /// function's output, not the raw text assigned.
        /// </summary>
        public string numeroInscricao { get => _numeroInscricao; set => _numeroInscricao = Auxiliares.SoNumeros(value); }
        public string nome { get; set; }
        public string endereco { get; set; }
        public string cep { get => _cep; set => _cep = Auxiliares.SoNumeros(value); }
        public string cidade { get; set; }
        public string bairro { get; set; }
        public string uf { get; set; }
    }

    /// <summary>
    /// Resultado de uma chamada: JSON enviado e recebido, sucesso ou erro.
    /// </summary>
    public class ReturnBB
    {
        /// <summary>
        /// Which result fields are filled depends on the call: DadosEnviadosIncluir for issuing,
        /// RetornoDoEnvio only for a successful issue, Liquidados only for a successful listing,
        /// and Erro only when Ok is false.
        /// </summary>
        public string JSONEnviado { get; set; }
        public string JSONRetornado { get; set; }
        public BoletoBB DadosEnviadosIncluir { get; set; }
        public SuccessBB RetornoDoEnvio { get; set; }
        public ErrorBB Erro { get; set; }
        public LiquidadosBB Liquidados { get; set; }
        public int CodigoHttp { get; set; }
        public bool Ok { get; set; }
    }

    public class SuccessBB
    {
        public string numero { get; set; }
        public int numeroCarteira { get; set; }
        public int numeroVariacaoCarteira { get; set; }
        public long codigoCliente { get; set; }
        public string linhaDigitavel { get; set; }
        public string codigoBarraNumerico { get; set; }
        public long numeroContratoCobranca { get; set; }
        public QrCodeBB qrCode { get; set; }
    }

    public class QrCodeBB
    {
        public string url { get; set; }
        public string txId { get; set; }
        public string emv { get; set; }
    }

    /// <summary>
    /// O BB responde erros em formatos diferentes conforme a camada (negócio, gateway, OAuth).
    /// </summary>
    public class ErrorBB
    {
        /// <summary>
        /// erros and errors are two spellings of the list layout, error with error_description is
        /// another layout, and message is a single text that ApiBB also uses for the errors it
        /// builds itself.
        /// </summary>
        public List<ErroBB> erros { get; set; }
        public List<ErroBB> errors { get; set; }
        public string error { get; set; }
        public string error_description { get; set; }
        public string message { get; set; }

        /// <summary>
        /// Todas as mensagens, uma por linha.
        /// </summary>
        [JsonIgnore]
        public string Mensagens
        {
            get
            {
                var linhas = new List<string>();
                // Entries from both lists are merged; each prefers codigo over code and mensagem
                // over message, so codigo "4" with mensagem "invalid date" gives the line "4 -
                // invalid date".
                foreach (var e in (erros ?? new List<ErroBB>()).Concat(errors ?? new List<ErroBB>()))
                    linhas.Add($"{e.codigo ?? e.code} - {e.mensagem ?? e.message}");
                // error "invalid_client" with description "bad key" gives "invalid_client: bad
                // key", and without a description just "invalid_client"; when no field is filled
                // the result is an empty string.
                if (!string.IsNullOrEmpty(error)) linhas.Add(error + (string.IsNullOrEmpty(error_description) ? "" : ": " + error_description));
                if (!string.IsNullOrEmpty(message)) linhas.Add(message);
                return string.Join("\r\n", linhas);
            }
        }
    }

    public class ErroBB
    {
        public string codigo { get; set; }
        public string versao { get; set; }
        public string mensagem { get; set; }
        public string ocorrencia { get; set; }
        public string code { get; set; }
        public string message { get; set; }
    }

    public class LiquidadosBB
    {
        public string indicadorContinuidade { get; set; }
        public int quantidadeRegistros { get; set; }
        public int proximoIndice { get; set; }
        public List<Boleto> boletos { get; set; }
    }

    /// <summary>
    /// Um boleto da listagem de baixados/liquidados; datas chegam como "dd.MM.yyyy".
    /// </summary>
    public class Boleto
    {
        public string numeroBoletoBB { get; set; }
        public string dataRegistro { get; set; }
        public string dataVencimento { get; set; }
        public decimal valorOriginal { get; set; }
        public int codigoEstadoTituloCobranca { get; set; }
        public string estadoTituloCobranca { get; set; }
        public string dataMovimento { get; set; }
        public string dataCredito { get; set; }
        public decimal valorAtual { get; set; }
        public decimal valorPago { get; set; }

        /// <summary>
        /// Each date is parsed again on every read through Auxiliares.ConvertDate, and JsonIgnore
        /// keeps these computed values out of serialization.
        /// </summary>
        [JsonIgnore]
        public DateTime? DataVencimento => Auxiliares.ConvertDate(dataVencimento);

        [JsonIgnore]
        public DateTime? DataMovimento => Auxiliares.ConvertDate(dataMovimento);

        /// <summary>
        /// Juros below is clamped at zero: valorPago 105.50 against valorAtual 100.00 gives 5.50,
        /// while a payment of 98.00 gives 0.
        /// </summary>
        [JsonIgnore]
        public DateTime? DataCredito => Auxiliares.ConvertDate(dataCredito);

        /// <summary>
        /// O que foi pago além do valor atual; zero quando não houve.
        /// </summary>
        [JsonIgnore]
        public decimal Juros => Math.Max(0, valorPago - valorAtual);
    }
}
