/*
 * Plain data record tying a function entry to an idEmitente, with a description and three boolean
 * flags.
 */
using GENOMA.Modelos.Base.Classes;

namespace GENOMA.Modelos
{
  public class Funcoes
  {
    public int idEmitente { get; set; }
    public long idFuncao { get; set; }
    public string Descricao { get; set; }
    public bool xAtendente { get; set; }
    public bool xTecnico { get; set; }
    public bool xOperador { get; set; }
  }
}
