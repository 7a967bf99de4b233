using System.Collections.Generic;
using System.Reflection;

namespace GENOMA.Modelos.Base.Classes
{
    /// <summary>
    /// One model field as SQL parameters: the column name, its property and one field per row.
    /// </summary>
    public class ParameterType
    {
        public string FieldName { get; set; }
        public PropertyInfo PropertyInfo { get; set; }
        public ParameterField[] Fields { get; set; }

        /// <summary>
        /// Two parameters are the same when they name the same field.
        /// </summary>
        public static IEqualityComparer<ParameterType> Distinct { get; } = new ComparadorFieldName();

        private class ComparadorFieldName : IEqualityComparer<ParameterType>
        {
            public bool Equals(ParameterType x, ParameterType y) => x?.FieldName == y?.FieldName;
            public int GetHashCode(ParameterType obj) => obj?.FieldName?.GetHashCode() ?? 0;
        }
    }

    /// <summary>
    /// One SQL parameter (@name and value) of the row at Index.
    /// </summary>
    public class ParameterField
    {
        public int Index { get; set; }
        public PropertyInfo PropertyInfo { get; set; }
        public string FieldName { get; set; }
        public string FieldParam { get; set; }
        public object FieldValue { get; set; }
    }

    /// <summary>
    /// A property with the attribute it carries.
    /// </summary>
    public class PropertyInfoAttribute<TAttribute> where TAttribute : System.Attribute
    {
        public PropertyInfoAttribute(PropertyInfo propertyInfo, TAttribute attribute)
        {
            PropertyInfo = propertyInfo;
            Attribute = attribute;
        }
        public PropertyInfo PropertyInfo { get; }
        public TAttribute Attribute { get; }
    }

    /// <summary>
    /// A property with its attribute and a second attribute it also carries.
    /// </summary>
    public class PropertyInfoAttribute<TAttribute, TSecondaryAttribute> : PropertyInfoAttribute<TAttribute>
        where TAttribute : System.Attribute
        where TSecondaryAttribute : System.Attribute
    {
        public PropertyInfoAttribute(PropertyInfo propertyInfo, TAttribute attribute, TSecondaryAttribute secondaryAttribute)
            : base(propertyInfo, attribute)
        {
            SecondaryAttribute = secondaryAttribute;
        }
        public TSecondaryAttribute SecondaryAttribute { get; }
    }
}
