/*
 * Maintains the color list used by item grids. Each new color is numbered one above the highest
 * existing id, and deletion is refused while any grid row still uses the color. The list can be
 * returned with a leading placeholder row for selection controls.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    /// <summary>
    /// Cadastro de cores da grade de itens (ItensGradeCor).
    /// </summary>
    public class DALItensGradeCor
    {
        public void Incluir(ItensGradeCor item)
        {
            // One batch reads MAX(idCor), inserts with that value plus one and selects the number,
            // which is written back into item.idCor. With ids 1, 2 and 5 the new color gets 6, and
            // an empty table gives 1.
            item.idCor = Convert.ToInt32(ComandosSql.Escalar(Dados.StringDeConexao,
                "DECLARE @id INT SELECT @id = COALESCE(MAX(idCor), 0) + 1 FROM ItensGradeCor " +
                "INSERT INTO ItensGradeCor (idCor, Descricao) VALUES (@id, @Descricao) SELECT @id",
                ComandosSql.P("@Descricao", item.Descricao)));
        }

        public void Alterar(ItensGradeCor item)
            => ComandosSql.Executar(Dados.StringDeConexao, "UPDATE ItensGradeCor SET Descricao = @Descricao WHERE idCor = @id",
                ComandosSql.P("@Descricao", item.Descricao), ComandosSql.P("@id", item.idCor));

        /// <summary>Não exclui o que a grade de algum item usa.</summary>
        public void Excluir(Int32 id)
        {
            // Counts the grid rows that use this color. Any count above zero throws before the
            // delete runs, and a null scalar is read as 0.
            if (Convert.ToInt32(ComandosSql.Escalar(Dados.StringDeConexao, "SELECT COUNT(1) FROM ItensGrade WHERE idCor = @id", ComandosSql.P("@id", id)) ?? 0) > 0)
                throw new Exception("Este registro está em uso na grade de um ou mais itens e não pode ser excluído.");
            ComandosSql.Executar(Dados.StringDeConexao, "DELETE FROM ItensGradeCor WHERE idCor = @id", ComandosSql.P("@id", id));
        }

        /// <summary>
        /// With exibirSelecione, a row with a NULL id labelled (Selecione) is added through UNION
        /// ALL, and the ORDER BY sorts the whole combined result.
        /// </summary>
        public DataTable Relatorio(Boolean exibirSelecione)
            => ComandosSql.Consultar(Dados.StringDeConexao,
                (exibirSelecione ? "SELECT NULL AS idCor, '(Selecione)' AS Descricao UNION ALL " : string.Empty) +
                "SELECT idCor, Descricao FROM ItensGradeCor ORDER BY Descricao");

        public ItensGradeCor Exibir(Int32 id)
        {
            DataTable dt = ComandosSql.Consultar(Dados.StringDeConexao, "SELECT idCor, Descricao FROM ItensGradeCor WHERE idCor = @id", ComandosSql.P("@id", id));
            // Returns null when no color has this id; otherwise the row is filled by
            // ComandosSql.Preencher.
            return dt.Rows.Count > 0 ? ComandosSql.Preencher<ItensGradeCor>(dt.Rows[0]) : null;
        }
    }
}
