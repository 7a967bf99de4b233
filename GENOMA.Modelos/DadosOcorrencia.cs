/*
 * Pairs an occurrence code with its text; ToString with "06" and "X" gives "06 - X".
 */
namespace GENOMA.Modelos
{
    public class DadosOcorrencia
    {
        public string Numero { get; set; }
        public string Descricao { get; set; }

        public override string ToString()
        {
 	        return Numero + " - " + Descricao;
        }
    }
}
