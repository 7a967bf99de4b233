/*
 * ModelBase subclass holding four decimal values named SIMPLES, SIMPLES_SERVICO, IRPJ and CSLL,
 * without logic.
 */
using GENOMA.Modelos.Base.Classes;

namespace GENOMA.Modelos
{
  public class EmitentesSimples : ModelBase
  {
    public decimal SIMPLES { get; set; }
    public decimal SIMPLES_SERVICO { get; set; }
    public decimal IRPJ { get; set; }
    public decimal CSLL { get; set; }
  }
}
