/*
 * Holds a PIS/COFINS situation code, one shared calculation base, and separate rate-and-value
 * pairs for each tax.
 */
using Newtonsoft.Json;
using BeldeBex.Geral.Enumeradores;

namespace BeldeBex.NFSe.Classes
{
  public class ApuracaoPropria
  {

    public string cstPisCofins { get; set; }

    public decimal baseCalculoPisCofins { get; set; }
    public AliquotaValor pis { get; set; }

    public AliquotaValor cofins { get; set; }

  }

}
