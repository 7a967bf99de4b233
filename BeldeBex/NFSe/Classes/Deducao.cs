/*
 * Describes a deduction from a service invoice: its form and type, a referenced invoice with its
 * date, total, issuer name and CPF/CNPJ, the percentage or amount to deduct, and optional line
 * items.
 */
using BeldeBex.Geral.Enumeradores;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BeldeBex.NFSe.Classes
{
  public class Deducao
  {
    public Enums.FormaDeducao forma { get; set; }
    public Enums.TipoDeducao tipo { get; set; }
    /// <summary>
    /// Read-only and derived from tipo through GetDescription, so it changes whenever tipo changes.
    /// </summary>
    public string descricao => tipo.GetDescription();
    public string numeroNFReferencia { get; set; }
    public string dataNFReferencia { get; set; }
    public decimal valorTotalReferencia { get; set; }
    public decimal percentualDeduzir { get; set; }
    public decimal valorDeduzir { get; set; }
    public string razaoSocialReferencia { get; set; }
    public string cpfCnpjReferencia { get; set; }
    public List<Item> itens { get; set; }
  }

  public class Item
  {
    public string idItem { get; set; }
    public string descricao { get; set; }
    public string idUnidade { get; set; }
    public string unidade { get; set; }
    public decimal quantidade { get; set; }
    public decimal valor { get; set; }
  }

}
