/*
 * All four helpers below call AddParameterWithValue, which builds the parameter, swaps null for
 * DBNull and appends it to the collection. The wrappers only choose the SQL type and decide the
 * value before passing it on.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    /// <summary>
    /// Parâmetros tipados dos comandos de DALAtendimentos: valor nulo vira DBNull, textos são
    /// cortados no tamanho da coluna, e zeros/datas vazias de campos opcionais vão como NULL.
    /// </summary>
    public partial class DALAtendimentos
    {
        /// <summary>
        /// A size goes to the constructor only when it is positive, so the default 0 leaves the
        /// size to be inferred from the value. Returns the parameter just added.
        /// </summary>
        private static SqlParameter AddParameterWithValue(SqlParameterCollection parametros, string nome, SqlDbType tipo, object valor, int tamanho = 0)
        {
            SqlParameter p = tamanho > 0 ? new SqlParameter(nome, tipo, tamanho) : new SqlParameter(nome, tipo);
            p.Value = valor ?? DBNull.Value;
            return parametros.Add(p);
        }

        /// <summary>
        /// Keeps only the first tamanho characters: with tamanho 5, "ABCDEFG" is sent as "ABCDE".
        /// Null is sent as NULL.
        /// </summary>
        private static SqlParameter AddParameterWithValue_cut_text(SqlParameterCollection parametros, string nome, string texto, int tamanho)
            => AddParameterWithValue(parametros, nome, SqlDbType.VarChar,
                texto == null ? (object)DBNull.Value : texto.Length > tamanho ? texto.Substring(0, tamanho) : texto, tamanho);

        /// <summary>
        /// Sent as BigInt. Only 0 becomes NULL; any other value, negatives included, is sent
        /// unchanged.
        /// </summary>
        private static SqlParameter AddParameterWithValue_int_zero_to_null(SqlParameterCollection parametros, string nome, long valor)
            => AddParameterWithValue(parametros, nome, SqlDbType.BigInt, valor == 0 ? (object)DBNull.Value : valor);

        /// <summary>
        /// Same zero-to-NULL rule as the BigInt helper, but typed Int.
        /// </summary>
        private static SqlParameter AddParameterWithValue_int_zero_to_db_default(SqlParameterCollection parametros, string nome, int valor)
            => AddParameterWithValue(parametros, nome, SqlDbType.Int, valor == 0 ? (object)DBNull.Value : valor);

        /// <summary>
        /// A default DateTime is year 1, below the 1753 minimum of SQL datetime, so it is sent as
        /// NULL, as is a null value.
        /// </summary>
        private static SqlParameter AddParameterWithValue_newDateTime_to_db_null(SqlParameterCollection parametros, string nome, DateTime? valor)
            => AddParameterWithValue(parametros, nome, SqlDbType.DateTime, valor == null || valor.Value == new DateTime() ? (object)DBNull.Value : valor.Value);
    }
}
