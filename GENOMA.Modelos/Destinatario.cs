using System;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.Modelos
{
    public class Destinatario
    {
        public IEnumerable<string> Emails { get; set; } = new List<string>();
        public bool ContemEmail => Emails?.Any() == true;
        /// <summary>
        /// Splits on ", " or ";", on "; " or ",", and on spaces; trims each part and splits it again on any
        /// leftover separators, dropping empty pieces, then removes duplicates. The unsplit original
        /// can remain. A null string throws.
        /// </summary>
        public static explicit operator Destinatario(string value)
        {
            Destinatario destinatario = new Destinatario();
            destinatario.Emails = value
                .Replace(", ", ";").Split(';')
                .Concat(value.Replace("; ", ",").Split(','))
                .Concat(value.Split(' '))
                .SelectMany(x => 
                    x.Trim()
                    .Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(y => y.Trim()))
                .Distinct()
                .ToList();
            return destinatario;
        }
        /// <summary>
        /// Joins the addresses with "; ". A null Destinatario or a null list gives an empty string.
        /// </summary>
        public static explicit operator string(Destinatario value) => string.Join("; ", value?.Emails?.Select(x => x.Trim()) ?? Enumerable.Empty<string>());
    }
}
