/*
 * Pairs a titulo id with one message line for its boleto.
 */
namespace GENOMA.Modelos
{
    public class TitulosBoletoMensagens
    {
        public long idTitulo { get; set; }
        public string Mensagem { get; set; }
    }
}
