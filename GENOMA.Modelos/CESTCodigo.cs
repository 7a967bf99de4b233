/*
 * Plain data holder with a CEST number, segment id, description and an NCMInicial and NCMFinal
 * pair; nothing here checks the range.
 */
namespace GENOMA.Modelos
{
    public class CESTCodigo
    {
        public int   CEST        { get; set; }
        public int   idSegmento  { get; set; }
        public string Descricao  { get; set; }
        public int   NCMInicial  { get; set; }
        public int   NCMFinal    { get; set; }
    }
}
