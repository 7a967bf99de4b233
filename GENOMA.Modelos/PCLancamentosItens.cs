/*
 * One line of a PCLancamentos header, joined by idPCLancamento, holding Codigo, idVersao, a string
 * Tipo and a decimal value.
 */
namespace GENOMA.Modelos
{
    public class PCLancamentosItens
    {
        public long idPCLancamento { get; set; }

        public string Codigo { get; set; }

        public int idVersao { get; set; }

        public string Tipo { get; set; }

        public decimal Valor { get; set; }
    }
}
