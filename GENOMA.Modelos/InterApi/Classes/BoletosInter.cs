#region Using Diretivas
using GENOMA.Modelos.BoletoApi.Base.Classes;
using GENOMA.Modelos.BoletoApi.Base.Interfaces;
using GENOMA.Modelos.InterApi.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Globalization;
using Newtonsoft.Json;
using GENOMA.Modelos.InterApi.Interfaces;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Base.Classes;
using Auxiliar;
#endregion

namespace GENOMA.Modelos.InterApi.Classes
{
    /// <summary>
    /// The JSON object name is also the request path for this model, used with ModelBaseInterApi's
    /// server and scopes.
    /// </summary>
    [JsonObject("cobranca/v2/boletos", ItemNullValueHandling = NullValueHandling.Ignore)]
    public class BoletosInter : ModelBaseInterApi, IBoletoApi, IModelJsonBoletoApi
    {
        #region Constructors
        #endregion
        #region Implementando Interface IBoletoApi
        /// <summary>
        /// Auto Mapeado com a Propriedade: "situacao"
        /// </summary>
        [JsonProperty("situacao")]
        public string Situacao { get; set; }
        /// <summary>
        /// Auto Mapeado com a Propriedade: "situacao"
        /// </summary>
        [JsonIgnore]
        public Enums.SituacaoBoletoInter? SituacaoWrapper
        {
            // Maps the raw "situacao" text to the enum through its display short name; the setter
            // writes the short name back, and null clears the text.
            get => Situacao.GetEnumByShortName<Enums.SituacaoBoletoInter?>();
            set => Situacao = value?.GetDisplayShortName();
        }
        /// <summary>
        /// Auto Mapeado com a Propriedade: "motivoCancelamento"
        /// </summary>
        [JsonProperty("motivoCancelamento")]
        public string MotivoCancelamento { get; set; }
        /// <summary>
        /// Auto Mapeado com a Propriedade: "motivoCancelamento"
        /// </summary>
        [JsonIgnore]
        public Enums.MotivoCancelamentoBoletoInter? MotivoCancelamentoWrapper
        {
            // Same short-name mapping as SituacaoWrapper, here for "motivoCancelamento".
            get => MotivoCancelamento.GetEnumByShortName<Enums.MotivoCancelamentoBoletoInter?>();
            set => MotivoCancelamento = value?.GetDisplayShortName();
        }
        /// <summary>
        /// Auto Mapeado com a Propriedade: "pdf"
        /// </summary>
        [JsonProperty("pdf")]
        public string Pdf { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "SeuNumero")], com a Propriedade: "seuNumero"
        /// </summary>        
        [Display(Description = "SeuNumero")]
        [JsonProperty("seuNumero")]
        public string SeuNumero { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "ValorNominal")], com a Propriedade: "valorNominal"
        /// </summary>
        [Display(Description = "ValorNominal")]
        [JsonProperty("valorNominal")]
        public decimal? ValorNominal { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "ValorTotalRecebimento")], com a Propriedade: "valorTotalRecebimento"
        /// </summary>
        [Display(Description = "ValorTotalRecebimento")]
        [JsonProperty("valorTotalRecebimento")]
        public decimal? ValorTotalRecebimento { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "DataVencimento")], com a Propriedade: "dataVencimento"
        /// </summary>
        [Display(Description = "DataVencimento")]
        [JsonProperty("dataVencimento")]
        public string DataVencimento { get; set; }
        /// <summary>
        /// Auto Mapeado com a Propriedade: "dataVencimento"
        /// </summary>
        [JsonIgnore]
        public DateTime DataVencimentoWrapper
        {
            // A missing due date parses as DateTime.MinValue rather than throwing; any text not in
            // exact "yyyy-MM-dd" form throws FormatException.
            get => DateTime.ParseExact(DataVencimento ?? "0001-01-01", format: "yyyy-MM-dd", provider: CultureInfo.InvariantCulture);
            set => DataVencimento = value.ToString(DateTimeExtensions.DateStringType.JsonShortFormat);
        }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "DataHoraSituacao")], com a Propriedade: "dataHoraSituacao"
        /// </summary>
        [Display(Description = "DataHoraSituacao")]
        [JsonProperty("dataHoraSituacao")]
        public string DataHoraSituacao 
        {
            // A date-only value (10 characters or fewer) gets " 00:00" appended to the stored
            // field, so it matches the "yyyy-MM-dd HH:mm" format parsed by
            // DataHoraSituacaoWrapper.
            get => dataHoraSituacao != null && dataHoraSituacao.Length <= 10 ? dataHoraSituacao += " 00:00" : dataHoraSituacao;
            set => dataHoraSituacao = value;
        }
        /// <summary>
        /// Auto Mapeado com a Propriedade: "dataHoraSituacao"
        /// </summary>
        [JsonIgnore]
        public DateTime? DataHoraSituacaoWrapper
        {
            // A missing value parses as MinValue, so this never returns null; the exact format
            // requires hours and minutes, which the getter above supplies for date-only input.
            get => DateTime.ParseExact(DataHoraSituacao ?? "0001-01-01 00:00", format: "yyyy-MM-dd HH:mm", provider: CultureInfo.InvariantCulture);
            set => DataHoraSituacao = value?.ToString(DateTimeExtensions.DateStringType.JsonShortFormat);
        }
        private string dataHoraSituacao;
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "NumDiasAgenda")], com a Propriedade: "numDiasAgenda"
        /// </summary>
        [Display(Description = "NumDiasAgenda")]
        [JsonProperty("numDiasAgenda")]
        public int? NumDiasAgenda { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "Pagador")], com a Propriedade: "pagador"
        /// </summary>
        [Display(Description = "Pagador")]
        [JsonProperty("pagador")]
        public BoletoInterPagador Pagador { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "Mensagem")], com a Propriedade: "mensagem"
        /// </summary>
        [Display(Description = "Mensagem")]
        [JsonProperty("mensagem")]
        public BoletoInterMensagem Mensagem { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "Desconto1")], com a Propriedade: "desconto1"
        /// </summary>
        [Display(Description = "Desconto1")]
        [JsonProperty("desconto1")]
        public DescontoBoletoInter Desconto1 { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "Desconto2")], com a Propriedade: "desconto2"
        /// </summary>
        [Display(Description = "Desconto2")]
        [JsonProperty("desconto2")]
        public DescontoBoletoInter Desconto2 { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "Desconto3")], com a Propriedade: "desconto3"
        /// </summary>
        [Display(Description = "Desconto3")]
        [JsonProperty("desconto3")]
        public DescontoBoletoInter Desconto3 { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "Multa")], com a Propriedade: "multa"
        /// </summary>
        [Display(Description = "Multa")]
        [JsonProperty("multa")]
        public BoletoInterMulta Multa { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "Mora")], com a Propriedade: "mora"
        /// </summary>
        [Display(Description = "Mora")]
        [JsonProperty("mora")]
        public BoletoInterMora Mora { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "BeneficiarioFinal")], com a Propriedade: "beneficiarioFinal"
        /// </summary>
        [Display(Description = "BeneficiarioFinal")]
        [JsonProperty("beneficiarioFinal")]
        public BoletoInterBeneficiarioFinal BeneficiarioFinal { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "NossoNumero")], com a Propriedade: "nossoNumero"
        /// </summary>        
        [Display(Description = "NossoNumero")]
        [JsonProperty("nossoNumero")]
        public string NossoNumero { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "CodigoBarras")], com a Propriedade: "codigoBarras"
        /// </summary>        
        [Display(Description = "CodigoBarras")]
        [JsonProperty("codigoBarras")]
        public string CodigoBarras { get; set; }
        /// <summary>
        /// Auto Mapeado utilizando o Atribute [Display(Description = "LinhaDigitavel")], com a Propriedade: "linhaDigitavel"
        /// </summary>        
        [Display(Description = "LinhaDigitavel")]
        [JsonProperty("linhaDigitavel")]
        public string LinhaDigitavel { get; set; }

        /// <summary>
        /// Implementando Interface: IBoletoApi
        /// </summary>        
        [JsonIgnore]
        public DateTime DataVencimentoBoleto => DataVencimentoWrapper;
        /// <summary>
        /// Implementando Interface: IBoletoApi
        /// </summary>        
        [JsonIgnore]
        public DateTime DataHoraSituacaoBoleto => DataHoraSituacaoWrapper ?? DateTime.MinValue;
        /// <summary>
        /// Implementando Interface: IBoletoApi
        /// </summary>        
        [JsonIgnore]
        public Enums.SituacaoBoletoApi SituacaoBoleto => (Enums.SituacaoBoletoApi)SituacaoWrapper!.Value;        
        /// <summary>
        /// Implementando Interface: IBoletoApi
        /// </summary>       
        [JsonIgnore]
        public decimal ValorBoleto => ValorNominal ?? default;
        /// <summary>
        /// Implementando Interface: IBoletoApi
        /// </summary>
        [JsonIgnore]
        public decimal ValorJuros
        {
            // Late interest, truncated to two decimals. The rate is monthly and spread over 30
            // days: base 100, Taxa 3 and 10 days late give 100 * 0.03 / 30 * 10 = 1.00.
            get
            {
                // No interest block, or an exempt one, means no interest.
                if (Mora == null)
                    return default;

                Enums.TipoMoraBoletoInter codigoMoraWrapper = Mora.CodigoMoraWrapper;
                if (codigoMoraWrapper == Enums.TipoMoraBoletoInter.Isento)
                    return default;

                // A paid slip is measured up to its status date; any other slip is measured up to
                // today.
                DateTime date = (DataHoraSituacaoWrapper ?? DateTime.MinValue).Date;
                DateTime dateTime = !(SituacaoWrapper == Enums.SituacaoBoletoInter.Pago) ? DateTime.Today : date;
                // Interest applies only once the interest start date is strictly before the
                // reference date; a null start date yields no interest.
                if (!(Mora?.DataWrapper < dateTime))
                    return default;

                // Days are counted from the due date, not from the interest start date.
                int days = (dateTime - DataVencimentoWrapper.Date).Days;
                // Code 0 takes Mora.Valor as the base; any other code applies the rate to the
                // nominal value.
                decimal d = codigoMoraWrapper == Enums.TipoMoraBoletoInter.ValorAoDia ? Mora?.Valor ?? default : ValorBoleto;
                decimal value = ((d * ((Mora?.Taxa ?? default) / 100m)) / 30m * days).Truncate(2);
                // Open slips return the estimate as it stands; paid slips are checked against the
                // amount actually received.
                if (!(SituacaoWrapper == Enums.SituacaoBoletoInter.Pago))
                    return value;

                // If nominal plus fine plus interest does not match what was received, the count
                // is retried with one day fewer; if that still does not match, an exception is
                // raised.
                decimal num = ValorBoleto + ValorMulta + value;
                if (!(ValorTotalRecebimento == num))
                {
                    value = ((d * ((Mora?.Taxa ?? default) / 100m)) / 30m * (days - 1)).Truncate(2);
                    num = ValorBoleto + ValorMulta + value;
                    if (ValorTotalRecebimento != num)
                        throw new ApplicationException("Valor de cálculo dos juros não correspondem ao valor pago no boleto");
                }
                return value;
            }
        }
        /// <summary>
        /// Implementando Interface: IBoletoApi
        /// </summary>        
        [JsonIgnore]
        public decimal ValorMulta
        {
            // The fine is either a fixed value or a percentage of the nominal value, truncated to
            // two decimals. For example, Taxa 2 on 150.00 gives 3.00.
            get
            {
                if (Multa == null)
                    return default;

                Enums.TipoMultaBoletoInter codigoMultaWrapper = Multa.CodigoMultaWrapper;
                if (codigoMultaWrapper == Enums.TipoMultaBoletoInter.NaoTemMulta)
                    return default;

                // A paid slip uses its status date; any other slip uses the current date.
                DateTime date = (SituacaoWrapper == Enums.SituacaoBoletoInter.Pago ? DataHoraSituacaoWrapper ?? DateTime.MinValue : DateTime.Now).Date;
                // The fine applies only after its start date has passed; a null start date gives
                // no fine.
                if (!(Multa?.DataWrapper < date))
                    return default;

                return ((codigoMultaWrapper == Enums.TipoMultaBoletoInter.ValorFixo ? Multa?.Valor : ValorBoleto * (Multa?.Taxa / 100m)) ?? default).Truncate(2);
            }
        }
        /// <summary>
        /// Implementando Interface: IBoletoApi
        /// </summary>        
        [JsonIgnore]
        public decimal ValorDesconto => (Desconto1?.Valor ?? default) + (Desconto2?.Valor ?? default) + (Desconto3?.Valor ?? default);
        
        /// <summary>
        /// Builds a new payer object on each access, mapping the flat Inter payer fields into the
        /// shared address shape; a null Pagador yields all-null fields.
        /// </summary>
        [JsonIgnore]
        IPagadorBoletoApi IBoletoApi.Pagador => new PagadorBoletoApi
        {
            CpfCnpj = Pagador?.CpfCnpj,
            Nome = Pagador?.Nome,
            Endereco = new EnderecoPagadorBoletoApi
            {
                Bairro = Pagador?.Bairro,
                CEP = Pagador?.CEP,
                Cidade = Pagador?.Cidade,
                UF = Pagador?.UF,
                Logradouro = Pagador?.Endereco,
                Numero = Pagador?.Numero,
                Complemento = Pagador?.Complemento
            }
        };
        /// <summary>
        /// Implementando Interface: IBoletoApi
        /// </summary>        
        [JsonIgnore]
        public bool Ativo { get; set; }
        /// <summary>
        /// Implementando Interface: IBoletoApi
        /// </summary>
        [JsonIgnore]
        public Color CorSituacao => SituacaoBoleto switch
        {
            Enums.SituacaoBoletoApi.Expirado => Color.Crimson,
            Enums.SituacaoBoletoApi.Vencido => Color.DarkGoldenrod,
            Enums.SituacaoBoletoApi.Expirado | Enums.SituacaoBoletoApi.Vencido => Color.DimGray,
            Enums.SituacaoBoletoApi.EmAberto => Color.Navy,
            Enums.SituacaoBoletoApi.Pago => Color.Green,
            Enums.SituacaoBoletoApi.Cancelado => Color.OrangeRed,
            _ => Color.DimGray,
        };
        /// <summary>
        /// Implementando Interface: IBoletoApi
        /// </summary>
        [JsonIgnore]
        public Enums.ContasBancarias ContaBancaria => Enums.ContasBancarias.Inter;
        /// <summary>
        /// Implementando Interface: IBoletoApi
        /// </summary>
        [JsonIgnore]
        public long IdConta { get; set; }
        #endregion

        #region Overrides
        /// <summary>
        /// Status description, status date, nominal value with two decimals and payer name.
        /// </summary>
        public override string ToString() => string.Format("{0} - {1} - R$ {2:N2} - {3}", SituacaoWrapper?.GetDisplayDescription(), DataHoraSituacaoWrapper?.ToShortDateString(), ValorNominal ?? default, Pagador?.Nome);
        /// <summary>
        /// Two slips are equal when their NossoNumero matches after trimming; a null on the other
        /// side is never equal.
        /// </summary>
        public override bool Equals(object obj) => (obj as BoletosInter)?.NossoNumero?.Trim().Equals(NossoNumero?.Trim() ?? string.Empty) ?? false;
        public override int GetHashCode() => default;
        #endregion
    }
    /// <summary>
    /// Uses the same path as BoletosInter, with NossoNumero appended as a path parameter.
    /// </summary>
    [JsonObject("cobranca/v2/boletos", ItemNullValueHandling = NullValueHandling.Ignore)]
    public class BoletoInterMotivoCancelamento : BoletosInter, GENOMA.Modelos.Base.Interfaces.IPathParamJson<BoletosInter>
    {

        /// <summary>
        /// The single path parameter is the slip's NossoNumero, so it must be set before the
        /// request.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<string> PathParams => new string[]
        {
            NossoNumero
        };
    }
}
