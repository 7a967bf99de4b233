/*
 * Plain reminder row: an id, a title and an integer count.
 */
namespace GENOMA.Modelos
{
    public class Lembretes
    {
        public int idLembrete { get; set; }
        public string Titulo { get; set; }
        public int Quantidade { get; set; }
    }
}
