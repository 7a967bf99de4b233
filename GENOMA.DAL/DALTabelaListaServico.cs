/*
 * Loads the whole TabelaListaServico table, ordered by its three id levels, into a list of
 * TabelaListaServico objects. It reads the rows through a forward-only data reader, and using
 * blocks release the connection, the command and the reader.
 */
using GENOMA.Modelos;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL;

public static class DALTabelaListaServico
{

    public static List<TabelaListaServico> Relatorio()
    {
        List<TabelaListaServico> lista = new List<TabelaListaServico>();
        using (SqlConnection cn = new SqlConnection(Dados.StringDeConexao))
        {
            using (SqlCommand cmd = new SqlCommand($@"
SELECT
    idPrincipal,
    idSecundario,
    idTerciario,
    Descricao
FROM TabelaListaServico
ORDER BY idPrincipal, idSecundario, idTerciario;", cn))
            {
                cn.Open();
                // SequentialAccess requires each row's columns to be read in select order without
                // going back. The initializer reads idPrincipal, idSecundario, idTerciario and
                // Descricao in that order, so any added column must keep to the same sequence.
                using (SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {

                    // Obtenha os ordinais das colunas antes do loop
                    int colIdPrincipal = dr.GetOrdinal("idPrincipal");
                    int colIdSecundario = dr.GetOrdinal("idSecundario");
                    int colIdTerciario = dr.GetOrdinal("idTerciario");
                    int colDescricao = dr.GetOrdinal("Descricao");

                    while (dr.Read())
                    {
                        // NULL ids become 0 and a NULL description becomes an empty string, so
                        // callers cannot tell a stored 0 from a missing value.
                        TabelaListaServico objeto = new TabelaListaServico
                        {
                            idPrincipal = dr.IsDBNull(colIdPrincipal) ? 0 : dr.GetInt32(colIdPrincipal),
                            idSecundario = dr.IsDBNull(colIdSecundario) ? 0 : dr.GetInt32(colIdSecundario),
                            idTerciario = dr.IsDBNull(colIdTerciario) ? 0 : dr.GetInt32(colIdTerciario),
                            Descricao = dr.IsDBNull(colDescricao) ? string.Empty : dr.GetString(colDescricao)
                        };
                        lista.Add(objeto);
                    }
                } // SqlDataReader é fechado aqui
            } // SqlCommand é disposed aqui
        } // SqlConnection é fechada aqui
        // An empty table returns an empty list, never null.
        return lista;
    }
}
