/*
 * Holds a description and a TipoNatOpe. TipoExtenso maps TipoNatOpe.Entrada to "Entrada" and every
 * other value, undefined ones included, to "Saída".
 */
namespace GENOMA.Modelos
{
    public class DocumentosFiscaisNatOpe
    {
        public string Descricao { get; set; }
        public TipoNatOpe Tipo { get; set; }
        public string TipoExtenso => Tipo == TipoNatOpe.Entrada ? "Entrada" : "Saída";
    }
}
