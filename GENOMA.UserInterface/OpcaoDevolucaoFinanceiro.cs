namespace GENOMA.UserInterface
{
	/// <summary>
	/// Values are explicit, so reordering members does not change their numbers.
	/// </summary>
	public enum OpcaoDevolucaoFinanceiro
	{
		/// <summary>
		/// O cliente optou por não devolver o dinheiro de nenhum produto
		/// </summary>
		Nenhuma = 0,

		/// <summary>
		/// O cliente optou por devolver o dinheiro através de uma baixa a receber
		/// </summary>
		EmDinheiro = 1,

		/// <summary>
		/// O cliente optou por devolver o dinheiro através de um vale compra
		/// </summary>
		GerarValeCompra = 2
	}
}
