/*
 * Describes one quote status; its four flags are independent, so nothing stops one status from
 * both finalizing and cancelling.
 */
namespace GENOMA.Modelos
{
    public class CotacoesStatus
    {
        public int idStatus { get; set; }
        public string Descricao { get; set; }
        public bool Altera { get; set; }
        public bool Finaliza { get; set; }
        public bool PosVenda { get; set; }
        public bool Cancela { get; set; }
    }
}
