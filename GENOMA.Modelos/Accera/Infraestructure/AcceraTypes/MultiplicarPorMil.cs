/*
 * Factor of 1000, so 1.5 is stored as "1500".
 */
namespace GENOMA.Modelos.Accera.Infraestructure.AcceraTypes
{
    public class MultiplicarPorMil : MultiplicadorAccera
    {
        protected override int ValorMultiplicar => 1000;
    }
}
