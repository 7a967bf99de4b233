/*
 * Month and year pair with text forms for codes and labels.
 */
namespace GENOMA.Modelos
{
    public class MesAno
    {
        public short Mes { get; set; }
        public short Ano { get; set; }

        /// <summary>
        /// Years below 100 get 2000 added, so a two-digit year still prints as four digits.
        /// </summary>
        public string AnoExtenso => Ano < 100 ? (Ano + 2000).ToString() : Ano.ToString();
        public string MesExtenso => Mes switch
        {
            1 => "Janeiro",
            2 => "Fevereiro",
            3 => "Março",
            4 => "Abril",
            5 => "Maio",
            6 => "Junho",
            7 => "Julho",
            8 => "Agosto",
            9 => "Setembro",
            10 => "Outubro",
            11 => "Novembro",
            12 => "Dezembro",
            _ => string.Empty,
        };

        /// <summary>
        /// Mes is zero-padded, so Mes 3 gives "&lt;year&gt;.03"; a Mes outside 1-12 leaves
        /// Descricao with an empty month name.
        /// </summary>
        public string Codigo => $"{AnoExtenso}.{Mes:D2}";
        public string Descricao => $"{MesExtenso} de {AnoExtenso}";
    }
}
