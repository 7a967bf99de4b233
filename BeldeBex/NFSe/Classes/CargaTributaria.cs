/*
 * Describes a tax burden by its source, a percentage and an amount.
 */
using Newtonsoft.Json;

namespace BeldeBex.NFSe.Classes
{
  public class CargaTributaria
  {
    public string fonte { get; set; }
    public decimal percentual { get; set; }
    public decimal valor { get; set; }
  
  }
}
