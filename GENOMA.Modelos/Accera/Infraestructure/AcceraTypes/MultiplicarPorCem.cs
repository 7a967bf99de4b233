/*
 * Factor of 100, so a stored "1234" reads as 12.34.
 */
namespace GENOMA.Modelos.Accera.Infraestructure.AcceraTypes
{
    public class MultiplicarPorCem : MultiplicadorAccera
    {
        protected override int ValorMultiplicar => 100;
    }
}
