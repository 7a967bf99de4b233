/*
 * Row for an unclosed MDF-e, with period, number, series, protocol and key all kept as strings.
 */
namespace GENOMA.Modelos
{
    public class MDFeNaoEncerrado
    {
        public string MesAno { get; set; }
        public string Numero { get; set; }
        public string Serie { get; set; }
        public string Protocolo { get; set; }
        public string Chave { get; set; }
    }
}
