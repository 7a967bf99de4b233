/*
 * Returns an enum value's text from the Description of its DataAnnotations [Display] attribute,
 * falling back to the member name; the ComponentModel [Description] attribute read by the JSON
 * converter is not consulted here.
 */
using System;
using System.Linq;
using System.Reflection;

namespace TelriNia.Geral.Enumeradores
{
    public static class EnumExtensions
    {
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());

            var attr =
                field.GetCustomAttributes(
                        typeof(System.ComponentModel.DataAnnotations.DisplayAttribute), false)
                     .Cast<System.ComponentModel.DataAnnotations.DisplayAttribute>()
                     .FirstOrDefault();

            return attr?.Description ?? value.ToString();
        }
    }
}
