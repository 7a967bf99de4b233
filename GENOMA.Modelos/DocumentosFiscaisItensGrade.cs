/*
 * Plain data row keyed by idDFiscal, idItem, idLinha and idColuna that carries a decimal
 * Quantidade, with no logic.
 */
using GENOMA.Modelos.Base.Classes;

namespace GENOMA.Modelos
{
  public class DocumentosFiscaisItensGrade
  {
    public long idDFiscal { get; set; }
    public long idItem { get; set; }
    public int idLinha { get; set; }
    public int idColuna { get; set; }
    public decimal Quantidade { get; set; }
  }
}
