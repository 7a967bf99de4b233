/*
 * Maintains the size list used by item grids. Inserts number each size one above the highest
 * existing id, deletes are refused while any grid row refers to the size, and the list query can
 * prepend a placeholder row for selection controls.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    /// <summary>
    /// Cadastro de tamanhos da grade de itens (ItensGradeTamanho).
    /// </summary>
    public class DALItensGradeTamanho
    {
        public void Incluir(ItensGradeTamanho item)
        {
            // The next id is computed, inserted and returned in a single batch, then stored in
            // item.idTamanho. With sizes 1, 3 and 4 the new one becomes 5, and an empty table
            // starts at 1.
            item.idTamanho = Convert.ToInt32(ComandosSql.Escalar(Dados.StringDeConexao,
                "DECLARE @id INT SELECT @id = COALESCE(MAX(idTamanho), 0) + 1 FROM ItensGradeTamanho " +
                "INSERT INTO ItensGradeTamanho (idTamanho, Descricao) VALUES (@id, @Descricao) SELECT @id",
                ComandosSql.P("@Descricao", item.Descricao)));
        }

        public void Alterar(ItensGradeTamanho item)
            => ComandosSql.Executar(Dados.StringDeConexao, "UPDATE ItensGradeTamanho SET Descricao = @Descricao WHERE idTamanho = @id",
                ComandosSql.P("@Descricao", item.Descricao), ComandosSql.P("@id", item.idTamanho));

        /// <summary>Não exclui o que a grade de algum item usa.</summary>
        public void Excluir(Int32 id)
        {
            // If any grid row still uses this size, the method throws before deleting. A null
            // count is treated as 0.
            if (Convert.ToInt32(ComandosSql.Escalar(Dados.StringDeConexao, "SELECT COUNT(1) FROM ItensGrade WHERE idTamanho = @id", ComandosSql.P("@id", id)) ?? 0) > 0)
                throw new Exception("Este registro está em uso na grade de um ou mais itens e não pode ser excluído.");
            ComandosSql.Executar(Dados.StringDeConexao, "DELETE FROM ItensGradeTamanho WHERE idTamanho = @id", ComandosSql.P("@id", id));
        }

        /// <summary>
        /// When exibirSelecione is true, a (Selecione) row with a NULL id is joined through UNION
        /// ALL, and the ordering by Descricao covers the whole union.
        /// </summary>
        public DataTable Relatorio(Boolean exibirSelecione)
            => ComandosSql.Consultar(Dados.StringDeConexao,
                (exibirSelecione ? "SELECT NULL AS idTamanho, '(Selecione)' AS Descricao UNION ALL " : string.Empty) +
                "SELECT idTamanho, Descricao FROM ItensGradeTamanho ORDER BY Descricao");

        public ItensGradeTamanho Exibir(Int32 id)
        {
            DataTable dt = ComandosSql.Consultar(Dados.StringDeConexao, "SELECT idTamanho, Descricao FROM ItensGradeTamanho WHERE idTamanho = @id", ComandosSql.P("@id", id));
            // Null means no size has this id; a found row is mapped by ComandosSql.Preencher.
            return dt.Rows.Count > 0 ? ComandosSql.Preencher<ItensGradeTamanho>(dt.Rows[0]) : null;
        }
    }
}
