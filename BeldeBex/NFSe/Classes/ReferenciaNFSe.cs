/*
 * Wraps the access key of a referenced NFS-e.
 */
using Newtonsoft.Json;

namespace BeldeBex.NFSe.Classes
{
  public class ReferenciaNFSe
  {
    public string chave { get; set; }
  }
}
