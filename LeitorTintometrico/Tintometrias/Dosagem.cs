namespace LeitorTintometrico.Tintometrias
{
    /// <summary>
    /// The dose of a colourant for one can size: millilitres, the can's capacity and the dose as the
    /// machine's ounce notation, kept as written.
    /// </summary>
    public class Dosagem
    {
        public decimal? Mililitro { get; set; }
        public decimal? Capacidade { get; set; }
        public string Oncas { get; set; }
    }
}
