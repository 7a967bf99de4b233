/// <summary>
/// Enum que citada qual é o tipo de informação a ser gravada.
/// </summary>
namespace GENOMA.UserInterface
{
	/// <summary>
	/// Preco is 0; a member added before it shifts both numeric values.
	/// </summary>
	public enum TipoGravar
	{
		Preco,
		MargemPreco
	}
}
