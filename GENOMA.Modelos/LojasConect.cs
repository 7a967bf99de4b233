/*
 * Pairs a store id and name with server, database, user and password values.
 */
namespace GENOMA.Modelos
{
    public class LojasConect
    {
        public int idConect { get; set; }
        public string Nome { get; set; }
        public string Servidor { get; set; }
        public string BancoDados { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
    }
}
