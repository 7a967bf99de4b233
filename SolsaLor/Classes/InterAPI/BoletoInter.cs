using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SolsaLor.Util;

namespace SolsaLor.Classes.InterAPI
{
    /// <summary>
    /// Corpo da emissão de cobrança (boleto com Pix). DataVencimento recebe a data; dataVencimento
    /// produz o texto "yyyy-MM-dd" enviado.
    /// </summary>
    public class BoletoInter
    {
        public string seuNumero { get; set; }
        public decimal valorNominal { get; set; }

        [JsonIgnore]
        public DateTime DataVencimento { get; set; }
        public string dataVencimento => DataVencimento.ToString("yyyy-MM-dd");

        public int numDiasAgenda { get; set; }
        public Pagador pagador { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Multa multa { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Mora mora { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Mensagem mensagem { get; set; }
    }

    public class Pagador
    {
        private string _cpfCnpj;
        private string _cep;

        public string cpfCnpj { get => _cpfCnpj; set => _cpfCnpj = Auxiliares.SoNumeros(value); }
        /// <summary>
        /// "FISICA" ou "JURIDICA".
        /// </summary>
        public string tipoPessoa { get; set; }
        public string nome { get; set; }
        public string endereco { get; set; }
        public string numero { get; set; }
        public string complemento { get; set; }
        public string bairro { get; set; }
        public string cidade { get; set; }
        public string uf { get; set; }
        public string cep { get => _cep; set => _cep = Auxiliares.SoNumeros(value); }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string email { get; set; }
    }

    /// <summary>
    /// Multa percentual sobre o valor (taxa) ou valor fixo.
    /// </summary>
    public class Multa
    {
        public string codigo { get; set; } = "PERCENTUAL";
        public decimal taxa { get; set; }
        public decimal valor { get; set; }
    }

    /// <summary>
    /// Juros de mora pela taxa mensal (taxa) ou valor por dia.
    /// </summary>
    public class Mora
    {
        public string codigo { get; set; } = "TAXAMENSAL";
        public decimal taxa { get; set; }
        public decimal valor { get; set; }
    }

    public class Mensagem
    {
        public string linha1 { get; set; }
        public string linha2 { get; set; }
        public string linha3 { get; set; }
        public string linha4 { get; set; }
        public string linha5 { get; set; }
    }
}
