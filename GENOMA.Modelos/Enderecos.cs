/*
 * Holds one address row of a person, with each field tagged by a Display description. Extenso
 * joins the fields into a single line in one of two layouts, chosen by Tipo, and ToString returns
 * that line. The text fields and the id and code fields for city, state and country are stored
 * side by side, and nothing here keeps them consistent.
 */
using System;
using GENOMA.Modelos.Base.Classes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using GENOMA.Modelos.Base.Infraestructure.Types;

namespace GENOMA.Modelos
{
  /// <summary>
  /// Address of a person; Display descriptions carry the column names.
  /// </summary>
  [Description("Enderecos")]
  public class Enderecos : ModelBase
  {
    [Display(Description = "idEndereco")]
    public int idEndereco { get; set; }

    [Display(Description = "idPessoa")]
    public long idPessoa { get; set; }

    /// <summary>
    /// Only the exact value "R" selects the rural layout in Extenso. The check is case-sensitive
    /// and does not trim, so "r" or "R " get the urban layout.
    /// </summary>
    [Display(Description = "Tipo")]
    public string Tipo { get; set; }

    //Mantido 'Cobrança', pois é como na estrutura original (não alterar no Banco de Dados).

    [Display(Description = "xCobranca")]
    public bool Cobranca { get; set; }

    [Display(Description = "Logradouro")]
    public string Logradouro { get; set; }

    [Display(Description = "Numero")]
    public string Numero { get; set; }

    [Display(Description = "CEP")]
    public string CEP { get; set; }

    [Display(Description = "Complemento")]
    public string Complemento { get; set; }

    [Display(Description = "idCidade")]
    public int idCidade { get; set; }

    [Display(Description = "Bairro")]
    public string Bairro { get; set; }

    [Display(Description = "idUF")]
    public string idUF { get; set; }

    [Display(Description = "idPais")]
    public int idPais { get; set; }

    [Display(Description = "idRegiao")]
    public int idRegiao { get; set; }
    /// <summary>
    /// The only property without a Display attribute; idRegiao above holds the id.
    /// </summary>
    public Regioes Regiao { get; set; }

    [Display(Description = "TipoRural")]
    public string TipoRural { get; set; }

    [Display(Description = "NomeRural")]
    public string NomeRural { get; set; }

    [Display(Description = "IE")]
    public string IE { get; set; }

    /// <summary>
    /// The text used in Extenso, stored apart from idCidade and CodCidade.
    /// </summary>
    [Display(Description = "Cidade")]
    public string Cidade { get; set; }

    [Display(Description = "Pais")]
    public string Pais { get; set; }

    [Display(Description = "CodCidade")]
    public TypeCodigoMunicipio CodCidade { get; set; }

    [Display(Description = "CodPais")]
    public int CodPais { get; set; }

    [Display(Description = "CodUF")]
    public int CodUF { get; set; }

    [Display(Description = "Estado")]
    public string Estado { get; set; }

    /// <summary>
    /// Null fields join as empty text. Example: Logradouro "L", Numero "N", blank Complemento,
    /// Bairro "B", Cidade "C", idUF "U", CEP "Z" gives "L, N - B - C/U - CEP: Z".
    /// </summary>
    public string Extenso
    {
      get
      {
        // Any type other than "R" is formatted as urban; the complement part is skipped when
        // blank.
        if (Tipo != "R")
          return Logradouro + ", " + Numero + " - " +
            (!string.IsNullOrWhiteSpace(Complemento) ? Complemento + " - " : string.Empty) +
            Bairro + " - " + Cidade + "/" + idUF + " - CEP: " + CEP;
        else
          return TipoRural + " " + NomeRural + " (" + Logradouro + " - " + Cidade + "/" + idUF + " - CEP: " + CEP + ") IE: " + IE;
      }
    }
    /// <summary>
    /// The null-conditional is inert here because this is never null inside an instance method.
    /// </summary>
    public override string ToString() => this?.Extenso ?? string.Empty;

    [Display(Description = "NomeCF")]
    public string NomeCF { get; set; }

    /// <summary>
    /// Neither this flag nor DataInativo affects Extenso, so inactive addresses print the same way.
    /// </summary>
    [Display(Description = "Inativo")]
    public bool Inativo { get; set; }

    [Display(Description = "DataInativo")]
    public DateTime? DataInativo { get; set; }
  }
}
