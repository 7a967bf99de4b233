namespace GENOMA.Modelos
{
    /// <summary>
    /// One economic activity of an emitter, with its service list code.
    /// </summary>
    public class EmitenteAtividades
    {
        public string CNAE { get; set; }
        /// <summary>
        /// Código do Grupo ISSQN
        /// </summary>
        public int listaServico { get; set; }
    }
}
