/*
 * Plain data row linking an idDFiscal and idItem pair to one Serie string.
 */
using GENOMA.Modelos.Base.Classes;

namespace GENOMA.Modelos
{
  public class DocumentosFiscaisItensSerie
  {
    public long idDFiscal { get; set; }
    public long idItem { get; set; }
    public string Serie { get; set; }
  }
}
