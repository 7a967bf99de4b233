/*
 * Extra per-item data for a fiscal document, keyed by idDFiscal and idEscala, with numeric NCM,
 * CST and CFOP codes and an xCampo/xTexto pair shaped like DocumentosFiscaisObs.
 */
namespace GENOMA.Modelos
{
    public class DocumentosFiscaisItensFrigo
    {
        public long idDFiscal { get; set; }
        public int idEscala { get; set; }
        public string NumMapa { get; set; }
        public decimal ValorIncentivo { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public int NCM { get; set; }
        public int CST { get; set; }
        public int CFOP { get; set; }
        public string infCpl { get; set; }
        public string xCampo { get; set; }
        public string xTexto { get; set; }
    }
}
