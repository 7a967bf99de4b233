/*
 * Two-member selector enum: Lancamentos is 0 and Titulos is 1.
 */
namespace GENOMA.Modelos.Dados
{
    public enum TipoDadosDetalhesFinanceiros
    {
        Lancamentos,
        Titulos
    } 
}
