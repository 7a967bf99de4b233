/*
 * Returns an enum value's DisplayAttribute Description for readable text. It falls back to the
 * member name when the attribute or its Description is missing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace FendaTro.Geral.Enumeradores;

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
