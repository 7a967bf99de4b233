/*
 * Static access to the Estados table. Each state is read with its country through a LEFT JOIN to
 * Paises and, on request, with its cities through one extra query per state. Writes go straight
 * through ComandosSql on Dados.StringDeConexao, and deleting is refused while any city still
 * points at the state.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Types;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    /// <summary>
    /// Estados (UF) com o país e, quando pedido, as cidades de cada um.
    /// </summary>
    public static class DALEstados
    {
        private static DataTable Consultar(string sql, params SqlParameter[] p) => ComandosSql.Consultar(Dados.StringDeConexao, sql, p);
        private static int Executar(string sql, params SqlParameter[] p) => ComandosSql.Executar(Dados.StringDeConexao, sql, p);
        private static SqlParameter P(string nome, object valor) => ComandosSql.P(nome, valor);

        /// <summary>
        /// A state without Pais is stored with idPais NULL through the null-conditional; Alterar
        /// below does the same.
        /// </summary>
        public static void Incluir(Estados estado)
            => Executar("INSERT INTO Estados (idEstado, Descricao, codEstado, idPais) VALUES (@idEstado, @Descricao, @codEstado, @idPais)",
                P("@idEstado", estado.idEstado), P("@Descricao", estado.Descricao), P("@codEstado", estado.codEstado), P("@idPais", estado.Pais?.idPais));

        public static void Alterar(Estados estado)
            => Executar("UPDATE Estados SET Descricao = @Descricao, codEstado = @codEstado, idPais = @idPais WHERE idEstado = @idEstado",
                P("@idEstado", estado.idEstado), P("@Descricao", estado.Descricao), P("@codEstado", estado.codEstado), P("@idPais", estado.Pais?.idPais));

        /// <summary>Um estado com cidades cadastradas não é excluído.</summary>
        public static void Excluir(string idEstado)
        {
            // Counts the state's cities first and throws before the DELETE, so nothing is removed
            // while any city refers to it; a null count reads as 0.
            if (Convert.ToInt32(ComandosSql.Escalar(Dados.StringDeConexao, "SELECT COUNT(1) FROM Cidades WHERE idEstado = @idEstado", P("@idEstado", idEstado)) ?? 0) > 0)
                throw new Exception("Este estado possui cidades cadastradas e não pode ser excluído.");
            Executar("DELETE FROM Estados WHERE idEstado = @idEstado", P("@idEstado", idEstado));
        }

        /// <summary>
        /// Ends in a space so the WHERE can follow; the LEFT JOIN keeps states with no country.
        /// </summary>
        private const string SqlEstados =
            "SELECT e.idEstado, e.Descricao, e.codEstado, e.idPais, p.Descricao AS DescPais, p.codPais FROM Estados e LEFT JOIN Paises p ON p.idPais = e.idPais ";

        /// <summary>
        /// Builds a state from a SqlEstados row: a NULL codEstado becomes 0 and a NULL idPais
        /// leaves Pais null.
        /// </summary>
        private static Estados Montar(DataRow dr, bool carregarCidades)
        {
            var estado = new Estados
            {
                idEstado = dr["idEstado"].ToString(),
                Descricao = dr["Descricao"].ToString(),
                codEstado = dr["codEstado"] == DBNull.Value ? (short)0 : Convert.ToInt16(dr["codEstado"]),
                Pais = dr["idPais"] == DBNull.Value ? null : new Paises
                {
                    idPais = Convert.ToInt32(dr["idPais"]),
                    Descricao = dr["DescPais"].ToString(),
                    codPais = dr["codPais"] == DBNull.Value ? 0 : Convert.ToInt32(dr["codPais"])
                }
            };
            // With carregarCidades each state runs its own query for its cities, ordered by name,
            // and every city points back at this same state object.
            if (carregarCidades)
                estado.ListaCidades = Consultar("SELECT idCidade, codCidade, SIAFI, Descricao FROM Cidades WHERE idEstado = @idEstado ORDER BY Descricao", P("@idEstado", estado.idEstado))
                    .Rows.Cast<DataRow>().Select(c =>
                    {
                        // A NULL or non-numeric SIAFI becomes 0, and so does a NULL codCidade.
                        int.TryParse(c["SIAFI"]?.ToString(), out int siafi);
                        return new Cidades
                        {
                            idCidade = Convert.ToInt32(c["idCidade"]),
                            codCidade = (TypeCodigoMunicipio)new int[] { c["codCidade"] == DBNull.Value ? 0 : Convert.ToInt32(c["codCidade"]), siafi },
                            Descricao = c["Descricao"].ToString(),
                            Estado = estado
                        };
                    }).ToList();
            return estado;
        }

        /// <summary>idEstado vazio lista todos; linhaSelecione põe "(Selecione)" no início.</summary>
        public static List<Estados> ListarEstados(string idEstado = "", bool linhaSelecione = false, bool carregarCidades = false)
        {
            // An empty or null idEstado makes the COALESCE test true, so all states come back,
            // ordered by idEstado.
            var lista = Consultar(SqlEstados + "WHERE (COALESCE(@idEstado, '') = '' OR e.idEstado = @idEstado) ORDER BY e.idEstado", P("@idEstado", idEstado))
                .Rows.Cast<DataRow>().Select(dr => Montar(dr, carregarCidades)).ToList();
            // The placeholder has an empty idEstado and no country, and is added after the query
            // so it stays first.
            if (linhaSelecione)
                lista.Insert(0, new Estados { idEstado = string.Empty, Descricao = "(Selecione)" });
            return lista;
        }

        public static Estados Exibir(short codEstado)
        {
            // Looked up by the numeric codEstado; the first row wins and null means no match.
            DataTable dt = Consultar(SqlEstados + "WHERE e.codEstado = @codEstado", P("@codEstado", codEstado));
            return dt.Rows.Count > 0 ? Montar(dt.Rows[0], false) : null;
        }
    }
}
