/*
 * Builds an access key once, in the constructor, by concatenating fixed-width parts, appending a
 * computed check digit and exposing the result through read-only properties.
 */
using System;
using System.Text.RegularExpressions;
using GENOMA.Modelos.Base.Infraestructure.Extensions;

namespace GENOMA.Modelos
{
  public class MontarChaveAcesso
  {
    public string cUF { get; private set; }
    public string Emissao { get; private set; }
    public string CNPJ { get; private set; }
    public string Modelo { get; private set; }
    public string Serie { get; private set; }
    public string NumNF { get; private set; }
    public string CodigoNF { get; private set; }
    public short TipoEmissao { get; private set; }
    public string DigitoVerificador { get; private set; }
    public string Chave { get; private set; }

    public string Id
    {
      // Prefixes the finished key with "NFe"; recomputed on each read from Chave.
      get { return "NFe" + Chave; }
    }

    //UFEmitente, EmissaoNFCe, CNPJEmitente, ModeloNFCe, SerieNFC, NumeroNFC, CNF, TipoEmissao
    public MontarChaveAcesso(string cUF, DateTime Emissao, string CNPJ, short Modelo, short Serie, int NumNF,
      string codigoNF, short TipoEmissao)
    {
      // Emissao is stored in XmlLongFormat, while the key itself uses only the year and month of
      // the date.
      this.cUF = cUF; this.Emissao = Emissao.ToString(DateTimeExtensions.DateStringType.XmlLongFormat); this.CNPJ = CNPJ; this.Modelo = Modelo.ToString();
      this.Serie = Serie.ToString(); this.NumNF = NumNF.ToString(); this.CodigoNF = codigoNF; this.TipoEmissao = TipoEmissao;

      // CNPJ is padded or cut to 14 digits, Modelo to 2, Serie to 3, NumNF to 9 and TipoEmissao to
      // 1, but cUF and codigoNF go in unpadded, so their lengths set the key length.
      var chaveACriar = cUF + Emissao.ToString("yyMM") + toCodigo(CNPJ, 14) + Modelo.ToString("D2") + Serie.ToString("D3") + NumNF.ToString("D9") + TipoEmissao.ToString("D1") + codigoNF;
      DigitoVerificador = ObterDigitoVerificador(Auxiliar.Converter.toNumeros(chaveACriar)).ToString();
      Chave = Auxiliar.Converter.toNumeros(chaveACriar) + DigitoVerificador;
    } 

    /// <summary>
    /// Strips non-digits, then left-pads with zeros or keeps the leftmost digits; "12.345/0001-99"
    /// with 14 gives "00012345000199". Input without digits returns an empty string, which drops
    /// those positions from the key.
    /// </summary>
    public string toCodigo(string codigo, int digitos)
    {
      if (codigo == null) return null;

      codigo = Regex.Replace(codigo, "[^0-9]", string.Empty);

      if (codigo == string.Empty)
        return string.Empty;

      if (codigo.Length < digitos)
        codigo = new string('0', digitos - codigo.Length) + codigo;
      else if (codigo.Length > digitos)
        codigo = codigo.Substring(0, digitos);

      return codigo;
    }

    /// <summary>
    /// Multiplies each digit by the weight at the same position in mult, sums, then takes
    /// (sum*10)%11; "12" gives 1*4+2*3=10, 100%11=1. Input over 43 characters overruns mult, and
    /// non-digits throw FormatException.
    /// </summary>
    private int ObterDigitoVerificador(string PreChave)
    {
      int soma = 0;
      string mult = "4329876543298765432987654329876543298765432";

      for (var i = 0; i < PreChave.Length; i++)
        soma += (Convert.ToInt32(PreChave[i].ToString()) * Convert.ToInt32(mult[i].ToString()));

      soma = (soma * 10) % 11;

      // A remainder of 10 is mapped to 0 so the check digit stays a single character.
      if (soma == 10)
        soma = 0;

      return soma;
    }
  }
}
