/*
 * Plain data record pairing a numeric id with a description.
 */
using GENOMA.Modelos.Base.Classes;

namespace GENOMA.Modelos
{
  public class Generos
  {
    public long idGenero { get; set; }
    public string Descricao { get; set; }
  }
}
