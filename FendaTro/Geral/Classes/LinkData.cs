/*
 * Plain data holder for the fields used to locate or build the address of a document's PDF.
 */
namespace FendaTro.Geral.Classes
{
    public class LinkData
    {
        public string CodIBGE { get; set; }
        public string CNPJ { get; set; }
        public string IM { get; set; }
        public string NumeroNota { get; set; }
        public string InfNfseId { get; set; }
        public string CodigoVerificacao { get; set; }
        public string Url { get; set; }
    }
}
