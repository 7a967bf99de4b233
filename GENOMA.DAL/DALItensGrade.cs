/*
 * Reads and writes the quantity and barcode kept for each color and size pair of an item in
 * ItensGrade. The three writes share one parameter builder and find a row by item, color and size
 * together, so Alterar can change only the quantity and the barcode. All reads start from one
 * select that joins the color and size tables. GradeItem and Relatorio return tables, while both
 * Exibir overloads turn the first row into an ItensGrade through Montar.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    /// <summary>
    /// Grade do item: a quantidade e o código de barras de cada combinação cor x tamanho
    /// (ItensGrade, com ItensGradeCor e ItensGradeTamanho).
    /// </summary>
    public class DALItensGrade
    {
        /// <summary>
        /// Every query in the class goes through these helpers, which hand ComandosSql the
        /// connection string from Dados.
        /// </summary>
        private static DataTable Consultar(string sql, params SqlParameter[] p) => ComandosSql.Consultar(Dados.StringDeConexao, sql, p);
        private static int Executar(string sql, params SqlParameter[] p) => ComandosSql.Executar(Dados.StringDeConexao, sql, p);
        private static SqlParameter P(string nome, object valor) => ComandosSql.P(nome, valor);

        /// <summary>
        /// The shared select builds Descricao as color/size, so colors "Azul" and size "M" give
        /// "Azul/M". Its trailing space lets callers append WHERE or JOIN text directly.
        /// </summary>
        private const string SqlGrade =
            "SELECT g.idItem, g.idCor, c.Descricao AS Cor, g.idTamanho, t.Descricao AS Tamanho, g.Quantidade, g.CodBarras, c.Descricao + '/' + t.Descricao AS Descricao " +
            "FROM ItensGrade g JOIN ItensGradeCor c ON c.idCor = g.idCor JOIN ItensGradeTamanho t ON t.idTamanho = g.idTamanho ";

        public void Incluir(ItensGrade itemGrade)
            => Executar("INSERT INTO ItensGrade (idItem, idCor, idTamanho, Quantidade, CodBarras) VALUES (@idItem, @idCor, @idTamanho, @Quantidade, @CodBarras)", Parametros(itemGrade));

        public void Alterar(ItensGrade itemGrade)
            => Executar("UPDATE ItensGrade SET Quantidade = @Quantidade, CodBarras = @CodBarras WHERE idItem = @idItem AND idCor = @idCor AND idTamanho = @idTamanho", Parametros(itemGrade));

        public void Excluir(ItensGrade itemGrade)
            => Executar("DELETE FROM ItensGrade WHERE idItem = @idItem AND idCor = @idCor AND idTamanho = @idTamanho", Parametros(itemGrade));

        /// <summary>
        /// Builds the parameters for all three writes. A missing Cor or Tamanho sends 0, and an
        /// empty or whitespace-only barcode is passed as null instead of the text.
        /// </summary>
        private static SqlParameter[] Parametros(ItensGrade g) => new[]
        {
            P("@idItem", g.idItem), P("@idCor", g.Cor?.idCor ?? 0), P("@idTamanho", g.Tamanho?.idTamanho ?? 0),
            P("@Quantidade", g.Quantidade), P("@CodBarras", string.IsNullOrWhiteSpace(g.CodBarras) ? null : g.CodBarras)
        };

        public DataTable GradeItem(long idItem)
            => Consultar(SqlGrade + "WHERE g.idItem = @idItem ORDER BY c.Descricao, t.Descricao", P("@idItem", idItem));

        /// <summary>
        /// The Replace puts the item description first among the columns, and the Itens join is
        /// added after the color and size joins.
        /// </summary>
        public DataTable Relatorio()
            => Consultar(SqlGrade.Replace("SELECT ", "SELECT i.Descricao AS Item, ") + "JOIN Itens i ON i.idItem = g.idItem ORDER BY i.Descricao, c.Descricao, t.Descricao");

        public ItensGrade Exibir(long idItem, int idCor, int idTamanho)
            => Montar(Consultar(SqlGrade + "WHERE g.idItem = @idItem AND g.idCor = @idCor AND g.idTamanho = @idTamanho", P("@idItem", idItem), P("@idCor", idCor), P("@idTamanho", idTamanho)));

        /// <summary>
        /// If several rows share a barcode, Montar keeps only the first row the query returns.
        /// </summary>
        public ItensGrade Exibir(string CodBarras)
            => Montar(Consultar(SqlGrade + "WHERE g.CodBarras = @CodBarras", P("@CodBarras", CodBarras)));

        private static ItensGrade Montar(DataTable dt)
        {
            // An empty result gives null, and a NULL quantity is read as 0.
            if (dt.Rows.Count == 0) return null;
            DataRow dr = dt.Rows[0];
            return new ItensGrade
            {
                idItem = Convert.ToInt64(dr["idItem"]),
                Cor = new ItensGradeCor { idCor = Convert.ToInt32(dr["idCor"]), Descricao = dr["Cor"].ToString() },
                Tamanho = new ItensGradeTamanho { idTamanho = Convert.ToInt32(dr["idTamanho"]), Descricao = dr["Tamanho"].ToString() },
                Quantidade = dr["Quantidade"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Quantidade"]),
                CodBarras = dr["CodBarras"] == DBNull.Value ? null : dr["CodBarras"].ToString()
            };
        }
    }
}
