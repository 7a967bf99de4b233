using System;
using System.Collections.Generic;

namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
    /// <summary>
    /// Maps each NF-e interface (XmlSources.Classes.NFe.Interface) to the object of the layout
    /// version that stands behind it; NFeResolver reads DicResolve.
    /// </summary>
    public interface ITypeResolverNFe
    {
        Dictionary<Type, object> DicResolve { get; }
    }
}
