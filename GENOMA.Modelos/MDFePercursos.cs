/*
 * One route state of an MDFe, stored with an Indice value.
 */
namespace GENOMA.Modelos
{
    public class MDFePercursos
    {
        public long idMDFe { get; set; }
        public int Indice { get; set; }
        public Estados UF { get; set; }
    }
}
