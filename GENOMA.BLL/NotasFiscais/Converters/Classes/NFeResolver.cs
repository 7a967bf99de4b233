/*
 * Fetches an object by requested type from a resolver's dictionary.
 */
namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
	public class NFeResolver<TResolver> where TResolver : ITypeResolverNFe, new()
	{

		public TClass Resolve<TClass>()
		{
			// Each call builds a new resolver instance.
			return (TClass)new TResolver().DicResolve[typeof(TClass)];
		}
	}
}
