namespace GENOMA.UserInterface
{
	//REPRESENTA O TIPO DE ACESSO AO REGISTRO OU GRAVAÇÃO
	internal enum TipoKey
	{
		/// <summary>
		/// Internal, so usable only inside this assembly; Ler is 0, Gravar 1.
		/// </summary>
		Ler,
		Gravar
	}
}
