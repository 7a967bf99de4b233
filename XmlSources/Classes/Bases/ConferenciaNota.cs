using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace XmlSources.Classes.Bases
{
    /// <summary>
    /// Tells whether a note a service returned is the one of a local document: same taker
    /// (CPF/CNPJ digits; name without accents, case ignored), same issue day and same total.
    /// </summary>
    public static class ConferenciaNota
    {
        public static bool Mesma(string cnpjCpfNota, string nomeNota, DateTime emissaoNota, decimal valorNota,
                                 string cnpjCpf, string razaoSocial, DateTime emissao, decimal valorTotal) =>
            Digitos(cnpjCpfNota) == Digitos(cnpjCpf) &&
            string.Equals(SemAcento(nomeNota), SemAcento(razaoSocial), StringComparison.OrdinalIgnoreCase) &&
            emissaoNota.Date == emissao.Date &&
            valorNota == valorTotal;

        private static string Digitos(string texto) => new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());

        private static string SemAcento(string texto) =>
            new string((texto ?? string.Empty).Trim().Normalize(NormalizationForm.FormD)
                .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray());
    }
}
