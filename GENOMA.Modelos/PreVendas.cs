/*
 * Models a pre-sale header and its items as plain data, and the item class derives its money
 * values. Subtotal rounds quantity times unit price to cents, Total applies the stored discount
 * and addition totals to that, and LinhaValores formats those numbers into one display line.
 * Header and items share idPreVenda.
 */
using System;
using System.Collections.Generic;

namespace GENOMA.Modelos
{
    /// <summary>
    /// A pre-sale (table PreVendas) with the customer's name, document and address read with it.
    /// </summary>
    public class PreVendas
    {
        public long idPreVenda { get; set; }
        public int idEmitente { get; set; }
        public long idPessoa { get; set; }
        public int idEndereco { get; set; }
        public long Numero { get; set; }
        public DateTime Abertura { get; set; }
        public DateTime? Fechamento { get; set; }
        public DateTime? Cancelamento { get; set; }
        public DateTime Atualizacao { get; set; }
        public long idAtendimento { get; set; }
        public long idDFiscal { get; set; }
        public long idMesclado { get; set; }
        public int idAuxiliar { get; set; }
        public string Nome { get; set; }
        public string CPFCNPJ { get; set; }
        public string EnderecoExtenso { get; set; }
        /// <summary>
        /// No initializer is given, so Itens stays null until something assigns a list.
        /// </summary>
        public List<PreVendasItens> Itens { get; set; }
    }

    /// <summary>
    /// An item of a pre-sale (table PreVendasItens); totals follow AtendimentosItens.
    /// </summary>
    public class PreVendasItens
    {
        public long idPreVenda { get; set; }
        public int idPreVendaItem { get; set; }
        public long idItem { get; set; }
        public int idCodBarras { get; set; }
        public string CodBarras { get; set; }
        public string Descricao { get; set; }
        public string idMedida { get; set; }
        public bool Fracao { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        /// <summary>
        /// Percentages are kept alongside the totals, but the computed properties below read only
        /// DescontoTotal and AcrescimoTotal.
        /// </summary>
        public decimal percDesconto { get; set; }
        public decimal DescontoTotal { get; set; }
        public decimal percAcrescimo { get; set; }
        public decimal AcrescimoTotal { get; set; }
        public bool Cancelado { get; set; }
        public long idAtendente { get; set; }
        public string AtendenteNome { get; set; }

        /// <summary>
        /// Rounds half away from zero to two places, so 3 × 3,335 = 10,005 becomes 10,01 rather
        /// than the banker's 10,00.
        /// </summary>
        public decimal Subtotal => Math.Round(Quantidade * ValorUnitario, 2, MidpointRounding.AwayFromZero);
        /// <summary>
        /// Net adjustment, positive when the addition outweighs the discount: an addition of 2,00
        /// and a discount of 5,00 give -3,00.
        /// </summary>
        public decimal DescAcre => AcrescimoTotal - DescontoTotal;
        /// <summary>
        /// With Subtotal 20,00, discount 3,00 and addition 1,00, Total is 18,00, the same as
        /// Subtotal plus DescAcre.
        /// </summary>
        public decimal Total => Subtotal - DescontoTotal + AcrescimoTotal;
        /// <summary>
        /// Example: "789 → 2 UN × 10,00 - 1,50 = 18,50"; discount and addition only when not zero.
        /// </summary>
        public string LinhaValores => $"{CodBarras?.Trim()} → {Quantidade.ToString("N3").Replace(",000", "")} {idMedida?.Trim()} × {ValorUnitario:N2}"
            + (DescontoTotal != decimal.Zero ? $" - {DescontoTotal:N2}" : "")
            + (AcrescimoTotal != decimal.Zero ? $" + {AcrescimoTotal:N2}" : "")
            + $" = {Total:N2}";
    }
}
