namespace GENOMA.UserInterface
{
	/// <summary>
	/// Representa as tag's contidas no arquivo XML do Grupo Financeiro
	/// </summary>
	public enum TagGFinanceiro
	{
		/// <summary>
		/// Without explicit values, idGFinanceiro is 0 and Codigo is 1.
		/// </summary>
		idGFinanceiro,
		Codigo
	}
}
