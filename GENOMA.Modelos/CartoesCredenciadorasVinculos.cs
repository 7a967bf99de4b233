/*
 * Plain data holder linking an idGerenciadora to a network through both idRede and the Rede
 * object; nothing here keeps the two in step.
 */
namespace GENOMA.Modelos
{
    public class CartoesCredenciadorasVinculos
    {
        public int      idVinculo { get; set; }
        public int      idGerenciadora { get; set; }
        public int   	IndiceCredenciadora { get; set; }
        public string   RedeCredenciadora { get; set; }
        public int   	idRede { get; set; }
        public string   Dados { get; set; }
        public CartoesRedes Rede { get; set; }
    }
}
