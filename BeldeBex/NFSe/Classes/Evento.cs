/*
 * Describes an event by id, description, start and end dates kept as plain strings, and an
 * address.
 */
using Newtonsoft.Json;
using BeldeBex.Geral.Classes;

namespace BeldeBex.NFSe.Classes
{
  public class Evento
  {
    public string id { get; set; }
    public string descricao { get; set; }
    public string dataInicio { get; set; }
    public string dataFim { get; set; }
    public Endereco endereco { get; set; }

  }
}
