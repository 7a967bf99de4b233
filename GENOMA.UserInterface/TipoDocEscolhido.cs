namespace GENOMA.UserInterface
{
	/// <summary>
	/// Enum que representa o tipo de documento em que o usuário escolhe a ação.
	/// </summary>
	public enum TipoDocEscolhido
	{
		/// <summary>
		/// Nenhum is 0, so a field of this type never assigned holds Nenhum.
		/// </summary>
		Nenhum,
		EmitirNotaFiscalEletronica,
		EmitirNotaFiscalTalao,
		EmitirNotaFiscalServico,
		ReceberNotaFiscalMercadorias,
		ReceberNotaFiscalTransporte,
		ReceberNotaFiscalEnergia,
		ReceberNotaFiscalTeleComunicacoes
	}
}
