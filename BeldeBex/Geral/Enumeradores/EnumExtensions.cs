/*
 * Extends any enum value with its DisplayAttribute Description, falling back to the member name
 * when the attribute or its Description is absent. It reads DisplayAttribute, not the
 * DescriptionAttribute that EnumDescriptionNewtonsoftConverter uses.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace BeldeBex.Geral.Enumeradores
{
    /// <summary>
    /// Extension method para obter a descrição do enum quando usar value.GetDescription().
    /// </summary>
    public static class EnumExtensions
    {
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field.GetCustomAttributes(typeof(DisplayAttribute), false)
                .Cast<DisplayAttribute>()
                .FirstOrDefault();
            return attribute?.Description ?? value.ToString();
        }
    }
}
