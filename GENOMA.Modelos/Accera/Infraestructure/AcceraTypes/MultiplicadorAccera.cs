/*
 * Result multiplies by ValorMultiplicar and formats with G29, so 12.50 with a factor of 100 gives
 * "1250". Value parses the text and divides it back.
 */
namespace GENOMA.Modelos.Accera.Infraestructure.AcceraTypes
{
    public abstract class MultiplicadorAccera : IMultiplicadorAccera
    {
        protected abstract int ValorMultiplicar { get; }

        public string Result(decimal value) => (value * ValorMultiplicar).ToString("G29");

        public decimal Value(string value) => (decimal.Parse(value ?? "0.00") / ValorMultiplicar);
    }
}
