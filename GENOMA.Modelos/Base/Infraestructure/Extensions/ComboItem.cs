using System.ComponentModel.DataAnnotations;


namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
    /// <summary>
    /// ComboItem generico
    /// </summary>
    /// <example>Instanciando um combo para Genero, onde T = Enum.Genero</example>
    /// <code>
    /// ComboItem[] generos =
    /// {
    ///     new ComboItem{ Text = "MASCULINO", Value = Enum.Genero.MASCULINO },
    ///     new ComboItem{ Text = "FEMINO", Value = Enum.Genero.FEMININO },
    /// };
    /// </code> 
    public class ComboItem<T>
    {
        /// <summary>
        /// Also returned by ToString, so bound lists display this text.
        /// </summary>
        public string Text { get; set; }
        public T Value { get; set; }

        public override string ToString() => Text;
    }
}
