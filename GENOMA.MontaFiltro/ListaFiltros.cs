using System.Data;

namespace GENOMA.MontaFiltro
{
    /// <summary>
    /// Public entry point for listing saved filters; it passes the call straight to
    /// DALFiltros.Relacao.
    /// </summary>
    public static class ListaFiltros
    {
        /// <summary>
        /// Relacao de Filtros salvos da pessoa ou publicos
        /// </summary>
        /// <param name="idPessoa">Código da Pessoa</param>
        /// <param name="NomeGrid">Nome da Grid, para relacionar o filtro</param>
        /// <param name="StringDeConexao">Base de Dados de Conexão</param>
        /// <returns>DataTable</returns>
        public static DataTable Relacao(long idPessoa, string NomeGrid, string StringDeConexao)
        {
            return DALFiltros.Relacao(idPessoa, NomeGrid, StringDeConexao);
        }
    }
}
