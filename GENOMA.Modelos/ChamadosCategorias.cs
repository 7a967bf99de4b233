namespace GENOMA.Modelos
{
    /// <summary>
    /// Category of a service call: id plus description.
    /// </summary>
    public class ChamadosCategorias
    {
        /// <summary>
        /// idCategoria
        /// </summary>
        public int idCategoria { get; set; }

        /// <summary>
        /// Descricao
        /// </summary>
        public string Descricao { get; set; }

    }
}
