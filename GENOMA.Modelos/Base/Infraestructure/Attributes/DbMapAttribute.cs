/*
 * Marks a member with a TypeCode and resolves it to a CLR type on demand. The constructor stores
 * the code in DataType, and each read of Type looks that code up in the instance's map, so a later
 * change to DataType shows in the next read.
 */
using System;
using System.Collections.Generic;

namespace GENOMA.Modelos.Base.Infraestructure.Attributes
{
    /// <summary>
    /// Tags a member with a TypeCode and exposes the matching CLR type.
    /// </summary>
    public class DbMapAttribute : Attribute
    {
        /// <summary>
        /// Each attribute instance builds its own copy of this map, which has an entry for every
        /// named TypeCode. Only a number cast to TypeCode outside those names is missing, and
        /// reading Type then throws KeyNotFoundException.
        /// </summary>
        private IReadOnlyDictionary<TypeCode, Type> typeCodeToTypeMap = new Dictionary<TypeCode, Type>
        {
            { TypeCode.Boolean, typeof (bool) },
            { TypeCode.Byte, typeof (byte) },
            { TypeCode.Char, typeof (char) },
            { TypeCode.DateTime, typeof (DateTime) },
            { TypeCode.DBNull, typeof (DBNull) },
            { TypeCode.Decimal, typeof (decimal) },
            { TypeCode.Double, typeof (double) },
            { TypeCode.Empty, null },
            { TypeCode.Int16, typeof (short) },
            { TypeCode.Int32, typeof (int) },
            { TypeCode.Int64, typeof (long) },
            { TypeCode.Object, typeof (object) },
            { TypeCode.SByte, typeof (sbyte) },
            { TypeCode.Single, typeof (float) },
            { TypeCode.String, typeof (string) },
            { TypeCode.UInt16, typeof (ushort) },
            { TypeCode.UInt32, typeof (uint) },
            { TypeCode.UInt64, typeof (ulong) }
        };

        public DbMapAttribute(TypeCode dataType)
        {
            this.DataType = dataType;
        }

        /// <summary>
        /// The setter is public, so an Int32 code changed to String makes Type return string from
        /// then on.
        /// </summary>
        public TypeCode DataType { get; set; }

        /// <summary>
        /// TypeCode.Empty maps to null, so callers must handle a null Type.
        /// </summary>
        public Type Type => this.typeCodeToTypeMap[this.DataType];
    }
}
