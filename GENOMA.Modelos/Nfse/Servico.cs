/*
 * Models one service entry as string codes and text, plus nested Iss, Obra, Evento, Valor, Deducao
 * and Retencao objects.
 */
namespace GENOMA.Modelos.Nfse
{
    public class Servico
    {
        public string codigo { get; set; }
        public string idIntegracao { get; set; }
        public string discriminacao { get; set; }
        public string codigoTributacao { get; set; }
        public string cnae { get; set; }
        /// <summary>
        /// The incidence city is stored both as a code and as a description, and nothing here keeps
        /// the two consistent.
        /// </summary>
        public string codigoCidadeIncidencia { get; set; }
        public string descricaoCidadeIncidencia { get; set; }
        public Iss iss { get; set; }
        public Obra obra { get; set; }
        public Evento evento { get; set; }
        public Valor valor { get; set; }
        public Deducao deducao { get; set; }
        public Retencao retencao { get; set; }
        public string informacoesLegais { get; set; }
    }
}
