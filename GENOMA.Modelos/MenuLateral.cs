/*
 * A side-menu entry with a nullable idMenuSuperior, a Nivel, texts, a PermissaoChave, a Comando
 * and three flags; no logic here builds a tree.
 */
namespace GENOMA.Modelos
{
    public class MenuLateral
    {
        public int idMenu { get; set; }
        public int? idMenuSuperior { get; set; }
        public int Nivel { get; set; }
        public string Descricao { get; set; }
        public string DescFull { get; set; }
        public string Codigo { get; set; }
        public string PermissaoChave { get; set; }
        public string Comando { get; set; }
        public bool xFormulario { get; set; }
        public bool xRelatorio { get; set; }
        public bool xGerencia { get; set; }
    }
}
