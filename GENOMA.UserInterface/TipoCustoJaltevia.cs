/// <summary>
/// Enum que representa o tipo de informação de custo que será atualizado.
/// </summary>
namespace GENOMA.UserInterface
{
	/// <summary>
	/// CustoNF is 0, so it is the default when nothing is assigned.
	/// </summary>
	public enum TipoCustoJaltevia
	{
		/// <summary>
		/// O custo atualizado é a partir da última NF de compra.
		/// </summary>
		CustoNF,
		/// <summary>
		/// O custo atualizado é a partir da última BC de compra.
		/// </summary>
		CustoBC
	};
}
