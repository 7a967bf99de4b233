/*
 * Per-issuer quote settings: independent boolean switches, a title and idPessoaPosVenda, with no
 * rule here linking CriaPosVendaAuto to that id.
 */
namespace GENOMA.Modelos
{
    public class CotacoesConfiguracao
    {
        public int idEmitente { get; set; }
        public bool UtilizaCotacao { get; set; }
        public bool ExigirAssunto { get; set; }
        public bool BloqueiaConsultaPreco { get; set; }
        public bool BloqueiaTela { get; set; }
        public bool BloqueiaTrocaAtendente { get; set; }
        public bool CriaPosVendaAuto { get ; set ;}
        public long idPessoaPosVenda { get; set; }
        public string Titulo { get; set; }
        public bool xAtendProdServ { get; set; }
    }
}
