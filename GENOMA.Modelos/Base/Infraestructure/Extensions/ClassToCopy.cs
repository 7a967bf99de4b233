/*
 * Holds a pair of types, a source type and a target type, set through the constructor and
 * changeable afterwards.
 */
using System;

namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
    public class ClassToCopy
    {
        public ClassToCopy(Type typeClassFrom, Type typeClassTo)
        {
            TypeClassFrom = typeClassFrom;

            TypeClassTo = typeClassTo;
        }

        public Type TypeClassFrom { get; set; }

        public Type TypeClassTo { get; set; }
    }
}
