/*
 * Describes a construction work by name, the art, codigo, cei and property-registration strings,
 * and an address.
 */
using Newtonsoft.Json;
using BeldeBex.Geral.Classes;
using BeldeBex.Geral.Enumeradores;

namespace BeldeBex.NFSe.Classes
{
  public class Obra
  {
    public string nome { get; set; }
    public string art { get; set; }
    public string codigo { get; set; }
    public string cei { get; set; }
    public string inscricaoImobFisc { get; set; }
    public Endereco endereco { get; set; }
  }
}
