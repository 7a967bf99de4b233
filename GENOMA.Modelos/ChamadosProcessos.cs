namespace GENOMA.Modelos
{
    /// <summary>
    /// Process of a service call: id plus description.
    /// </summary>
    public class ChamadosProcessos
    {
        /// <summary>
        /// idProcesso
        /// </summary>
        public int idProcesso { get; set; }

        /// <summary>
        /// Descricao
        /// </summary>
        public string Descricao { get; set; }
    }
}
