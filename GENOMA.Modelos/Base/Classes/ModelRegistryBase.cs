/*
 * Empty type that joins ModelBase validation to the IModelRegistry interface.
 */
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.Modelos.Base.Classes
{
    public class ModelRegistryBase : ModelBase, IModelRegistry
    {
    }
}
