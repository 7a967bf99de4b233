/*
 * Plain data record holding a string id, a Paises reference, a description, short code and a
 * Cidades list.
 */
using System.Collections.Generic;

namespace GENOMA.Modelos
{
  public class Estados
  {
    public string idEstado { get; set; }
    public Paises Pais { get; set; }
    public string Descricao { get; set; }
    public short codEstado { get; set; }
    public List<Cidades> ListaCidades { get; set; }
  }
}
