/*
 * Plain data holder for an id, emission date, number, name and decimal total.
 */
using System;

namespace GENOMA.Modelos
{
  public class DadosNFCe
  {
    public long IdDFiscal { get; set; }
    public DateTime Emissao { get; set; }
    public int Numero { get; set; }
    public string Nome { get; set; }
    public decimal TotalNota { get; set; }
  }
}
