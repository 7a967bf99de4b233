/*
 * Removes accents by decomposing the text to Unicode form D and dropping the nonspacing marks, so
 * ação becomes acao.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
    public static class StringExtensions
    {
        public static string RemoverAcentuacao(this string text)
        {
            var result = text.Normalize(NormalizationForm.FormD)
                             .Where(ch => CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark)
                             .ToArray();
            return new string(result);
        }
    }
}
