/*
 * Truncates toward zero at casasDecimais places: 1.239 with 2 gives 123.9, then 123, then 1.23.
 */
using System;

namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
	public static class DecimalExtensions
	{
		public static decimal Truncate(this decimal valor, int casasDecimais = 0)
		{
			return Math.Truncate((decimal)Math.Pow(10, casasDecimais) * valor) / (decimal)Math.Pow(10, casasDecimais);
		}
	}
}
