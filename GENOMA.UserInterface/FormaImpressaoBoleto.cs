/*
 * Lists the two boleto print layouts: Individual or Carne.
 */
namespace GENOMA.UserInterface
{
	public enum FormaImpressaoBoleto
	{
		Individual,
		Carne
	}
}
