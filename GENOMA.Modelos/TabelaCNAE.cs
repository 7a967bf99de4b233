/*
 * Pairs a CNAE code with its description as plain properties.
 */
namespace GENOMA.Modelos
{
    public class TabelaCNAE
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
    }
}
