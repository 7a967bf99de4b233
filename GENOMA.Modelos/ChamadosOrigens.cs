namespace GENOMA.Modelos
{
    /// <summary>
    /// Origin of a service call: id plus description.
    /// </summary>
    public class ChamadosOrigens
    {
        /// <summary>
        /// idOrigem
        /// </summary>
        public int idOrigem { get; set; }
        
        /// <summary>
        /// Descricao
        /// </summary>
        public string Descricao { get; set; }
    }
}
