/*
 * Abstract base for wrapped values that set and get a boxed value and report its underlying type.
 */
using System;

namespace GENOMA.Modelos.Base.Infraestructure.Types
{
    public abstract class ZType
    {
        public abstract void SetValue(Object value);
        public abstract Object GetValue();
        public abstract Type BaseType { get; }

        /// <summary>
        /// Two nulls are equal. When only x is null, y's Equals(null) decides; otherwise x's Equals
        /// decides.
        /// </summary>
        public static bool operator ==(ZType x, ZType y) => (object)x != null ? x.Equals(y) : ((object)y != null ? y.Equals(null) : true);

        public static bool operator !=(ZType x, ZType y) => (object)x != null ? !x.Equals(y) : ((object)y != null ? !y.Equals(null) : false);

        public override Boolean Equals(Object obj) => base.Equals(obj);
        public override int GetHashCode() => base.GetHashCode();
    }
}
