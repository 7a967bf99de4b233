/*
 * Plain row used in PDV price and quantity checks, holding item, barcode, price, factor and
 * available quantity; it shows its Descricao as text and has no validation logic.
 */
namespace GENOMA.Modelos
{
    public class ItensValidarPrecoQuantidadePDV
    {
        public long idItem { get; set; }
        public int idCodBarras { get; set; }
        public string Descricao { get; set; }
        public decimal ValorVendaFinal { get; set; }
        public decimal Fator { get; set; }

        public decimal QtdDisponivel { get; set; }

        public decimal PrecoMinimo { get; set; }

        public override string ToString() => Descricao;

        public short Tipo { get; set; }

        public bool Fracao { get; set; }
    }
}
