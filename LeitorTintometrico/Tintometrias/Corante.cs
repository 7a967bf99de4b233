namespace LeitorTintometrico.Tintometrias
{
    /// <summary>
    /// A colourant of a formula and its dose for each can size; a size the file leaves blank is null.
    /// </summary>
    public class Corante
    {
        public string NomeCorante { get; set; }
        public Dosagem Quarto { get; set; }
        public Dosagem Galao { get; set; }
        public Dosagem Lata { get; set; }
    }
}
