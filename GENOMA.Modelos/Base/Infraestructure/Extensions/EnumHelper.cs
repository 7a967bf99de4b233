using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;


namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
    public static class EnumHelper
    {
        /// <summary>
        /// Obter a descrição do enum
        /// </summary>
        /// <param name="value">Valor do enum</param>
        /// <returns>
        /// Retorna a descrição do enum, caso a descrição não tenha sido definida, retorna o valor do enum.
        /// </returns>
        /// <example>
        /// <CODE>
        /// public enum Teste
        /// {
        ///     [Display(Description = "Primeiro")]
        ///     Primeiro = 1,
        ///
        ///     Segundo = 2
        /// }
        ///
        ///  EnumHelper.GetDescription(Teste.Primeiro) retorna "Primeiro"
        ///  EnumHelper.GetDescription(Teste.Segundo) retorna "Segundo"
        /// </CODE>
        /// </example>
        public static string GetDescription(Enum value)
        {
            // Looks up the enum field by name, so a value with no named member, such as a combined
            // flags value, gives a null field and throws here.
            var fi = value.GetType().GetField(value.ToString());
            var attributes = fi.GetCustomAttributes(typeof(DisplayAttribute), false).Cast<DisplayAttribute>();
            // Only Display.Description is used; Display.Name is ignored.
            return attributes.FirstOrDefault()?.Description ?? value.ToString();
        }
    }
}
