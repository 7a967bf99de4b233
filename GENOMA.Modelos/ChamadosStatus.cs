using System.Drawing;

namespace GENOMA.Modelos
{
    /// <summary>
    /// Status of a service call. Padrao marks the status that newly opened calls receive, and Cor
    /// is the grid highlight.
    /// </summary>
    public class ChamadosStatus
    {
        /// <summary>
        /// idStatus
        /// </summary>
        public int idStatus { get; set; }

        /// <summary>
        /// Descricao
        /// </summary>
        public string Descricao { get; set; }

        /// <summary>
        /// Cor
        /// Cor utilizada para destaque na grid dos chamados.
        /// </summary>
        public Color Cor { get; set; }
        
        /// <summary>
        /// Padrao
        /// Caso o campo venha marcado como <code>true</code> o status é definido como NOVO
        /// e assim atribuído um flag para o procedimento <code>AbrirChamado</code> pegar
        /// o id desse status e atribui-lo na procedure
        /// do novo chamado inserido.
        /// Uso no Android (Pode relacionar com outras partes...)
        /// </summary>
        public bool Padrao { get; set; }
    }
}
