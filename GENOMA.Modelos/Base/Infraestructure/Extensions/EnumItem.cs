/*
 * Pairs a value of type T with its descriptive text.
 */
namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
    public class EnumItem<T>
    {
        public T Valor { get; set; }
        public string Descricao { get; set; }
    }
}
