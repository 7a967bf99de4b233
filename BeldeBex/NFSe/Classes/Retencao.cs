using Newtonsoft.Json;

namespace BeldeBex.NFSe.Classes
{
  /// <summary>
  /// Withheld taxes as rate/value pairs; only outrasRetencoes is left out when null.
  /// </summary>
  public class Retencao
  {
    public AliquotaValor pis { get; set; }
    public AliquotaValor cofins { get; set; }
    public AliquotaValor csll { get; set; }
    public AliquotaValor inss { get; set; }
    public AliquotaValor irrf { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public decimal? outrasRetencoes { get; set; }

    public AliquotaValor cpp { get; set; }
  }

  public class PisCofins
  {
    /// <summary>
    /// Base de calculo para calculos dos valores de PIS e COFINS.
    /// Se o servico nao for retido, o calculo e realizado em cima do valor do servico. Se retido, o valor da base de calculo sofrera uma reducao.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public decimal? baseCalculo { get; set; }

    /// <summary>
    /// false = Dados retidos pelo Destomador. true = PIS/COFINS dados pelo Prestador.
    /// </summary>
    public bool retido { get; set; }

    /// <summary>
    /// Aliquota para calculo que devera sofrer reductao onde resultara em uma aliquota efetiva ao final do calculo.
    /// </summary>
    public decimal aliquota { get; set; }

    /// <summary>
    /// Se valor nulo, o valor e calculado, caso contrario, o valor informado sera persistido. Essa regra ocorrera para os demais impostos deste classe.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public decimal? valor { get; set; }
  }

  /// <summary>
  /// Rate and amount; each is left out of the JSON when null, so either one can be sent alone.
  /// </summary>
  public class AliquotaValor
  {
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public decimal? aliquota { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public decimal? valor { get; set; }
  }
}
