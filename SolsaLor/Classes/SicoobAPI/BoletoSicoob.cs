/*
 * Builds the JSON body for adding a boleto through the Sicoob charge API, and the body for moving
 * its due date. Defaults give a registered simple modality, document species DM, a single
 * installment, acceptance and no protest. Pagador keeps only the digits of CPF/CNPJ and ZIP as
 * they are assigned.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SolsaLor.Classes.SicoobAPI
{
    /// <summary>
    /// Corpo da inclusão de boleto. As propriedades com inicial maiúscula e [JsonIgnore] recebem
    /// datas; as irmãs minúsculas produzem o texto "yyyy-MM-dd" que a API espera.
    /// </summary>
    public class BoletoSicoob
    {
        public int numeroCliente { get; set; }
        /// <summary>
        /// No StringEnumConverter is applied, so this is written as the number 1.
        /// </summary>
        public CodigoModalidade codigoModalidade { get; set; } = CodigoModalidade.SimplesComRegistro;
        public int numeroContaCorrente { get; set; }
        public string codigoEspecieDocumento { get; set; } = "DM";

        [JsonIgnore]
        public DateTime DataEmissao { get; set; }
        public string dataEmissao => DataEmissao.ToString("yyyy-MM-dd");

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? nossoNumero { get; set; }
        public string seuNumero { get; set; }
        public int identificacaoEmissaoBoleto { get; set; }
        public int identificacaoDistribuicaoBoleto { get; set; }
        public decimal valor { get; set; }

        [JsonIgnore]
        public DateTime DataVencimento { get; set; }
        public string dataVencimento => DataVencimento.ToString("yyyy-MM-dd");

        [JsonIgnore]
        public DateTime? DataLimitePagamento { get; set; }
        /// <summary>
        /// With no DataLimitePagamento the string is null and the field is dropped; dataMulta and
        /// dataJurosMora follow the same pattern.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string dataLimitePagamento => DataLimitePagamento?.ToString("yyyy-MM-dd");

        public int tipoDesconto { get; set; }

        /// <summary>
        /// The default 0 is ISENTO, so an unset tipoMulta sends no fine type; valorMulta is still
        /// written, as 0.
        /// </summary>
        public TipoMulta tipoMulta { get; set; }
        [JsonIgnore]
        public DateTime? DataMulta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string dataMulta => DataMulta?.ToString("yyyy-MM-dd");
        public decimal valorMulta { get; set; }

        /// <summary>
        /// The default 0 names no TipoJurosMora member (ISENTO is 3), so an unset value is sent as
        /// 0.
        /// </summary>
        public TipoJurosMora tipoJurosMora { get; set; }
        [JsonIgnore]
        public DateTime? DataJurosMora { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string dataJurosMora => DataJurosMora?.ToString("yyyy-MM-dd");
        public decimal valorJurosMora { get; set; }

        public int numeroParcela { get; set; } = 1;
        public bool aceite { get; set; } = true;

        public CodigoProtesto codigoProtesto { get; set; } = CodigoProtesto.NAO_PROTESTAR;
        /// <summary>
        /// Sent only when set; it can stay null with the default NAO_PROTESTAR.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? numeroDiasProtesto { get; set; }

        public Pagador pagador { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> mensagensInstrucao { get; set; }

        public bool gerarPdf { get; set; }
        public CodigoCadastrarPIX codigoCadastrarPIX { get; set; }
    }

    public class Pagador
    {
        private string _numeroCpfCnpj;
        private string _cep;

        public string numeroCpfCnpj { get => _numeroCpfCnpj; set => _numeroCpfCnpj = SolsaLor.Util.Auxiliares.SoNumeros(value); }
        public string nome { get; set; }
        public string endereco { get; set; }
        public string bairro { get; set; }
        public string cidade { get; set; }
        /// <summary>
        /// The setter keeps only digits, so "12.345-678" is stored as "12345678", and null becomes
        /// an empty string.
        /// </summary>
        public string cep { get => _cep; set => _cep = SolsaLor.Util.Auxiliares.SoNumeros(value); }
        public string uf { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string email { get; set; }
    }

    /// <summary>
    /// Corpo da alteração (PATCH) de um boleto.
    /// </summary>
    public class AlterarBoleto
    {
        public int numeroCliente { get; set; }
        public CodigoModalidade codigoModalidade { get; set; }
        public ProrrogacaoVencimento prorrogacaoVencimento { get; set; }
    }

    public class ProrrogacaoVencimento
    {
        /// <summary>
        /// A plain string, unlike BoletoSicoob's dates, so the caller formats it.
        /// </summary>
        public string dataVencimento { get; set; }
    }
}
