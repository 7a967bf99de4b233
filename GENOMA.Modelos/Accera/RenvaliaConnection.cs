/*
 * Empty model deriving from ModelBase that adds no fields of its own.
 */
using GENOMA.Modelos.Base.Classes;

namespace GENOMA.Modelos.Accera
{
    public class RenvaliaConnection : ModelBase
    {

    }
}
