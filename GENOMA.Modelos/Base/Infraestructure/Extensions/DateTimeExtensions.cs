/*
 * Formats dates with named patterns looked up in dicStringType. The nullable overload returns null
 * when there is no value.
 */
using System;
using System.Collections.Generic;

namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
    public static class DateTimeExtensions
    {
        public static string ToString(this DateTime data, DateStringType type) => data.ToString(dicStringType[type]);
        /// <summary>
        /// The null-conditional call forwards a present value to the non-nullable overload above.
        /// </summary>
        public static string ToString(this DateTime? data, DateStringType type) => data?.ToString(type);

        public enum DateStringType
        {
            XmlShortFormat = 0,
            XmlLongFormat = 1,
            JsonShortFormat = 2
        }

        private const string DATE_STRING_SHORT_FORMAT = "yyyy-MM-dd";
        private const string XML_DATE_STRING_LONG_FORMAT = "yyyy-MM-ddTHH:mm:sszzzz";
        
        /// <summary>
        /// XmlShortFormat and JsonShortFormat share the same date-only pattern. The long XML
        /// pattern adds the time and the UTC offset.
        /// </summary>
        private static readonly Dictionary<DateStringType, string> dicStringType = new Dictionary<DateStringType, string>()
            {
                { DateStringType.XmlShortFormat, DATE_STRING_SHORT_FORMAT },
                { DateStringType.XmlLongFormat, XML_DATE_STRING_LONG_FORMAT },
                { DateStringType.JsonShortFormat, DATE_STRING_SHORT_FORMAT },
            };
    }
}
