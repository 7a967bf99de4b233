using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Security.Principal;
using SolsaLor.Util;

namespace SolsaLor.Classes.SicrediAPI
{
    /// <summary>
    /// Request body for issuing a slip. Capitalised [JsonIgnore] properties hold typed input; the
    /// lowercase read-only siblings produce the exact field the API expects.
    /// </summary>
    public class BoletoSicredi
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public BeneficiarioFinal beneficiarioFinal { get; set; }
        /// <summary>
        /// Código fornecido pela instituição financeira para identificação do beneficiário
        /// </summary>
        public string codigoBeneficiario { get; set; }
        /// <summary>
        /// Data limite para obter desconto. Para remover das APIs forneça NULL 
        /// </summary>
        [JsonIgnore]
        public DateTime? DataDesconto1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string dataDesconto1 => DataDesconto1?.ToString("yyyy-MM-dd");

        /// <summary>
        /// Data limite para obter desconto. Para remover das APIs forneça NULL 
        /// </summary>
        [JsonIgnore]
        public DateTime? DataDesconto2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string dataDesconto2 => DataDesconto2?.ToString("yyyy-MM-dd");

        /// <summary>
        /// Data limite para obter desconto. Para remover das APIs forneça NULL 
        /// </summary>
        [JsonIgnore]
        public DateTime? DataDesconto3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string dataDesconto3 => DataDesconto3?.ToString("yyyy-MM-dd");

        /// <summary>
        /// Data de vencimento do título
        /// </summary>
        [JsonIgnore]
        public DateTime DataVencimento { get; set; }

        /// <summary>
        /// Always sent; an unset DataVencimento goes out as "0001-01-01".
        /// </summary>
        public string dataVencimento => DataVencimento.ToString("yyyy-MM-dd");

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? descontoAntecipado { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? diasNegativacaoAuto { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? diasProtestoAuto { get; set; }

        public List<string> informativos { get; set; }

        public List<string> mensagens { get; set; }

        /// <summary>
        /// Valor de multa por atraso do pagamento
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JsonIgnore]
        public decimal Multa { get; set; }

        /// <summary>
        /// Zero or a negative value becomes null, so no fine field is sent.
        /// </summary>
        public decimal? multa => (Multa > decimal.Zero ? Multa : new decimal?());

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string nossoNumero { get; set; }

        public string postarBoleto { get; set; }

        public string seuNumero { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public TipoValor? tipoDesconto { get; set; }

        /// <summary>
        /// Valor de juros mês
        /// </summary>
        [JsonIgnore]
        public decimal Juros { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public TipoValor? tipoJuros { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? juros => (Math.Round(Juros / 30, 2) > 0 ? Math.Round(Juros / 30, 2) : new decimal?());

        /// <summary>
        /// Espécie do documento
        /// </summary>
        public EspecieDocumento especieDocumento { get; set; } = EspecieDocumento.DUPLICATA_MERCANTIL_INDICACAO;

        /// <summary>
        /// Tipo de multa a ser aplicado pelo banco. Normalmente VALORFIXO ou PERCENTUAL
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public TipoValor tipoMulta { get; set; }

        public TipoCobranca tipoCobranca { get; set; } = TipoCobranca.NORMAL;

        /// <summary>
        /// Quantidade de dias que o boleto permanece válido após o vencimento. Após esse período não será possível liquidar o boleto.
        /// </summary>
        public int validadeAposVencimento { get; set; }

        /// <summary>
        /// Sent as decimal reais, not cents; IntegerCentsConverter is not applied here.
        /// </summary>
        public decimal valor { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? valorDesconto1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? valorDesconto2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? valorDesconto3 { get; set; }

        public Pagador pagador { get; set; }
    }

    public class BeneficiarioFinal
    {
        /// <summary>
        /// Pode ser retornado nos boletos liquidados e impresso em relatórios, entretanto não é mais apresentado nas mensagens de contrapartida.
        /// </summary>
        public string codigo { get; set; }
        public string cep { get; set; }
        public string cidade { get; set; }
        public string complemento { get; set; }
        public string documento { get; set; }
        public string logradouro { get; set; }
        public string nome { get; set; }
        public string numeroEndereco { get; set; }
        public string telefone { get; set; }
        public TipoPessoa tipoPessoa { get; set; }
        public string uf { get; set; }
    }

    public class Pagador
    {
        /// <summary>
        /// Pode ser retornado nos boletos liquidados e impresso em relatórios, entretanto não é mais apresentado nas mensagens de contrapartida.
        /// </summary>
        public string codigo { get; set; }
        public string cep { get; set; }
        public string cidade { get; set; }
        public string documento { get; set; }
        public string email { get; set; }
        public string endereco { get; set; }
        public string nome { get; set; }
        public string telefone { get; set; }
        public TipoPessoa tipoPessoa { get; set; }
        public string uf { get; set; }
    }
}
