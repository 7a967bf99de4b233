/*
 * Identifies the issuer by an issuer-type enum and a numeric city code.
 */
using Newtonsoft.Json;
using BeldeBex.Geral.Enumeradores;

namespace BeldeBex.NFSe.Classes
{
  public class Emitente
  {
    public Enums.TipoEmitente tipo { get; set; }
    public int codigoCidade { get; set; }
  }
}
