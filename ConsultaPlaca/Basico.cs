/*
 * Holds the basico section of a plate lookup reply, with its data payload.
 */
namespace ConsultaPlaca
{
    public class Basico
    {
        public bool error { get; set; }
        public string message { get; set; }
        public Dados dados { get; set; }
        public string execucao { get; set; }
    }
}
