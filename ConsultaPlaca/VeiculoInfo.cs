/*
 * Top-level shape of the plate lookup JSON reply, deserialized by Placas.
 */
namespace ConsultaPlaca
{
    public class VeiculoInfo
    {
        public Basico basico { get; set; }
        public string execucao_total { get; set; }
        public bool error { get; set; }
        public string message { get; set; }
    }
}
