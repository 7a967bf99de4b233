/*
 * Selects which cost basis a calculation uses: current or average cost.
 */
namespace GENOMA.UserInterface
{
	public enum TipoCalculoCusto
	{
		Custo_Atual,
		Custo_Medio
	}
}
