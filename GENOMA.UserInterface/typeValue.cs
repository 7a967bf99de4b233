namespace GENOMA.UserInterface
{
	//INDICA SE O DADO A SER PESQUISADO É O CÓDIGO OU O CAMINHO
	public enum typeValue
	{
		/// <summary>
		/// Caminho is 0, the default value, and Codigo is 1.
		/// </summary>
		Caminho,
		Codigo
	}
}
