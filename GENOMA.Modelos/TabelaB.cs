/*
 * Plain data row with an id, description, code and CST string plus four boolean flags, and no
 * logic of its own.
 */
namespace GENOMA.Modelos
{
    public class TabelaB
    {
        public string idTabelaB { get; set; }
        public string Descricao { get; set; }
        public bool Simples { get; set; }
        public bool Tributada { get; set; }
        public bool Reducao { get; set; }
        public bool ST { get; set; }
        public string CST { get; set; }
        public string Codigo { get; set; }
    }
}
