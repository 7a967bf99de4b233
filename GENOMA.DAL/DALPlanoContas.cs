/*
 * Stores and reads the chart of accounts for one version. Each account is keyed by Codigo and
 * idVersao and carries a Reduzido number and a Natureza that sets the sign of ledger amounts. Each
 * public method sends one or two parameterized batches through the private helpers, so no
 * transaction spans two calls. The hierarchy is kept in two ways. CodigoSuperior links direct
 * children and is used to block deletes and count subordinates. The dotted code prefix ("code.%")
 * reaches a whole subtree and is used by the filter lists and the monthly balance.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    /// <summary>
    /// Plano de contas contábil de uma versão (PlanoContas: Codigo, CodigoSuperior, Reduzido,
    /// Natureza) e o saldo das contas no mês pelos lançamentos contábeis (PCLancamentosItens).
    /// </summary>
    public class DALPlanoContas
    {
        /// <summary>
        /// These helpers only bind Dados.StringDeConexao to the ComandosSql calls, so each method
        /// passes just its SQL and parameters.
        /// </summary>
        private static DataTable Consultar(string sql, params SqlParameter[] p) => ComandosSql.Consultar(Dados.StringDeConexao, sql, p);
        private static int Executar(string sql, params SqlParameter[] p) => ComandosSql.Executar(Dados.StringDeConexao, sql, p);
        private static object Escalar(string sql, params SqlParameter[] p) => ComandosSql.Escalar(Dados.StringDeConexao, sql, p);
        private static SqlParameter P(string nome, object valor) => ComandosSql.P(nome, valor);

        /// <summary>Inclui a conta; sem reduzido informado, recebe o próximo da versão.</summary>
        public void Incluir(PlanoContas pContas)
        {
            // Numbering and insert run in one batch. When Reduzido is null, zero or negative, @red
            // becomes the version's highest Reduzido plus one: a highest of 57 gives 58, and an
            // empty version gives 1. The final SELECT returns the number actually stored, and it
            // is written back to pContas.Reduzido, so the caller sees the assigned value.
            pContas.Reduzido = Convert.ToInt32(Escalar(
                "DECLARE @red INT = @Reduzido " +
                "IF COALESCE(@red, 0) <= 0 SELECT @red = COALESCE(MAX(Reduzido), 0) + 1 FROM PlanoContas WHERE idVersao = @idVersao " +
                "INSERT INTO PlanoContas (Codigo, idVersao, CodigoSuperior, Reduzido, Descricao, Natureza) VALUES (@Codigo, @idVersao, @CodigoSuperior, @red, @Descricao, @Natureza) " +
                "SELECT @red",
                P("@Reduzido", pContas.Reduzido), P("@Codigo", pContas.Codigo), P("@idVersao", pContas.idVersao), P("@CodigoSuperior", pContas.CodigoSuperior),
                P("@Descricao", pContas.Descricao), P("@Natureza", pContas.Natureza)));
        }

        /// <summary>
        /// Codigo and idVersao only locate the row and are never changed here. Reduzido is written
        /// exactly as given, without the automatic numbering that Incluir applies.
        /// </summary>
        public void Alterar(PlanoContas pContas)
            => Executar("UPDATE PlanoContas SET CodigoSuperior = @CodigoSuperior, Reduzido = @Reduzido, Descricao = @Descricao, Natureza = @Natureza WHERE Codigo = @Codigo AND idVersao = @idVersao",
                P("@CodigoSuperior", pContas.CodigoSuperior), P("@Reduzido", pContas.Reduzido), P("@Descricao", pContas.Descricao), P("@Natureza", pContas.Natureza),
                P("@Codigo", pContas.Codigo), P("@idVersao", pContas.idVersao));

        /// <summary>Exclui a conta; uma conta com contas abaixo dela ou com lançamentos não é excluída.</summary>
        public void Excluir(string Codigo, int idVersao)
        {
            // Only direct children within the same version are counted, through CodigoSuperior.
            // The ?? 0 turns a null scalar into zero before the comparison.
            if (Convert.ToInt32(Escalar("SELECT COUNT(1) FROM PlanoContas WHERE CodigoSuperior = @Codigo AND idVersao = @idVersao", P("@Codigo", Codigo), P("@idVersao", idVersao)) ?? 0) > 0)
                throw new Exception("Esta conta possui contas vinculadas e não pode ser excluída.");
            // Postings are searched across all periods of the version, so an account used in any
            // entry stays undeletable.
            if (Convert.ToInt32(Escalar("SELECT COUNT(1) FROM PCLancamentosItens WHERE Codigo = @Codigo AND idVersao = @idVersao", P("@Codigo", Codigo), P("@idVersao", idVersao)) ?? 0) > 0)
                throw new Exception("Esta conta possui lançamentos e não pode ser excluída.");
            // Reached only when both counts were zero; a thrown check leaves the row untouched.
            Executar("DELETE FROM PlanoContas WHERE Codigo = @Codigo AND idVersao = @idVersao", P("@Codigo", Codigo), P("@idVersao", idVersao));
        }

        /// <summary>
        /// The LEFT JOIN keeps accounts that have no contasH row. For those accounts Caminho comes
        /// back null.
        /// </summary>
        public DataTable Relatorio(int idVersao)
            => Consultar("SELECT p.Codigo, p.idVersao, p.CodigoSuperior, p.Reduzido, p.Descricao, p.Natureza, h.Caminho FROM PlanoContas p LEFT JOIN contasH h ON h.Codigo = p.Codigo AND h.idVersao = p.idVersao " +
                         "WHERE p.idVersao = @idVersao ORDER BY p.Codigo", P("@idVersao", idVersao));

        /// <summary>Natureza vazia: qualquer natureza.</summary>
        public PlanoContas Exibir(string Codigo, int idVersao, string Natureza)
        {
            // A null or empty Natureza makes the COALESCE test true, so the account is found
            // whatever its nature; otherwise the nature must match exactly. Only the first row is
            // mapped, and null means not found.
            DataTable dt = Consultar("SELECT * FROM PlanoContas WHERE Codigo = @Codigo AND idVersao = @idVersao AND (COALESCE(@Natureza, '') = '' OR Natureza = @Natureza)",
                P("@Codigo", Codigo), P("@idVersao", idVersao), P("@Natureza", Natureza));
            return dt.Rows.Count > 0 ? ComandosSql.Preencher<PlanoContas>(dt.Rows[0]) : null;
        }

        /// <summary>
        /// Same lookup as the code overload, but by the Reduzido number within the version, with
        /// the same Natureza rule.
        /// </summary>
        public PlanoContas Exibir(int Reduzido, int idVersao, string Natureza)
        {
            DataTable dt = Consultar("SELECT * FROM PlanoContas WHERE Reduzido = @Reduzido AND idVersao = @idVersao AND (COALESCE(@Natureza, '') = '' OR Natureza = @Natureza)",
                P("@Reduzido", Reduzido), P("@idVersao", idVersao), P("@Natureza", Natureza));
            return dt.Rows.Count > 0 ? ComandosSql.Preencher<PlanoContas>(dt.Rows[0]) : null;
        }

        /// <summary>
        /// Returns 0 when the account does not exist, because the missing scalar falls through to
        /// ?? 0.
        /// </summary>
        public int CodigoReduzido(string Codigo, int idVersao)
            => Convert.ToInt32(Escalar("SELECT Reduzido FROM PlanoContas WHERE Codigo = @Codigo AND idVersao = @idVersao", P("@Codigo", Codigo), P("@idVersao", idVersao)) ?? 0);

        /// <summary>
        /// Natureza is always compared here, so a null value matches no rows, unlike in Exibir.
        /// Descricao is rebuilt as "code - description" for display.
        /// </summary>
        public DataTable ListaComboBox(int idVersao, string Natureza)
            => Consultar("SELECT Codigo, Reduzido, Codigo + ' - ' + Descricao AS Descricao, Natureza FROM PlanoContas WHERE idVersao = @idVersao AND Natureza = @Natureza ORDER BY Codigo",
                P("@idVersao", idVersao), P("@Natureza", Natureza));

        /// <summary>
        /// Same list and display text as the overload above, but with accounts of every nature.
        /// </summary>
        public DataTable ListaComboBox(int idVersao)
            => Consultar("SELECT Codigo, Reduzido, Codigo + ' - ' + Descricao AS Descricao, Natureza FROM PlanoContas WHERE idVersao = @idVersao ORDER BY Codigo",
                P("@idVersao", idVersao));

        /// <summary>A conta e as que estão abaixo dela (pelo código).</summary>
        public DataTable ListarParaFiltro(string CodigoPrincipal)
            => Consultar("SELECT Codigo, idVersao, Descricao, Natureza, Reduzido FROM PlanoContas WHERE Codigo = @Codigo OR Codigo LIKE @Codigo + '.%' ORDER BY Codigo",
                P("@Codigo", CodigoPrincipal));

        /// <summary>
        /// Saldo de cada conta da versão no mês: soma dos lançamentos da conta e das contas abaixo
        /// dela, débitos com sinal negativo para as contas de natureza credora e vice-versa.
        /// </summary>
        public DataTable ListarParaFiltro(int idVersao, int RefMes, int RefAno)
            => Consultar("SELECT p.Codigo, p.Codigo AS Caminho, p.CodigoSuperior, p.Descricao, p.Natureza, p.Reduzido, " +
                         "  (SELECT COUNT(*) FROM PlanoContas s WHERE s.idVersao = p.idVersao AND s.CodigoSuperior = p.Codigo) AS Subordinados, " +
                         "  COALESCE((SELECT SUM(CASE WHEN li.Tipo = p.Natureza THEN li.Valor ELSE -li.Valor END) " +
                         "    FROM PCLancamentosItens li JOIN PCLancamentos l ON l.idPCLancamento = li.idPCLancamento " +
                         "    WHERE li.idVersao = p.idVersao AND (li.Codigo = p.Codigo OR li.Codigo LIKE p.Codigo + '.%') AND l.RefMes = @RefMes AND l.RefAno = @RefAno), 0) AS Valor " +
                         "FROM PlanoContas p WHERE p.idVersao = @idVersao ORDER BY p.Codigo",
                P("@idVersao", idVersao), P("@RefMes", RefMes), P("@RefAno", RefAno));
    }
}
