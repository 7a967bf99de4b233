/*
 * Helpers shared by the data-access classes for running parameterized SQL against a connection
 * string and mapping result rows onto objects. Consultar fills a DataTable, Executar returns the
 * affected row count and Escalar returns the first value. Each one opens its own connection,
 * allows 120 seconds and rethrows any error with only its message. P builds parameters, and
 * Preencher copies a DataRow into a new T by matching column and property names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;

namespace GENOMA.DAL
{
    /// <summary>
    /// Comandos comuns das classes de acesso: consulta em DataTable, comando sem retorno, valor
    /// único, parâmetro (null vira DBNull) e cópia de uma linha para as propriedades de mesmo nome.
    /// </summary>
    internal static class ComandosSql
    {
        internal static DataTable Consultar(string stringDeConexao, string sql, params SqlParameter[] parametros)
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(sql, stringDeConexao);
                da.SelectCommand.CommandTimeout = 120;
                da.SelectCommand.Parameters.AddRange(parametros);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Clearing the collection releases the SqlParameter objects, because a parameter
                // can belong to only one collection and callers may pass the same ones to another
                // command.
                da.SelectCommand.Parameters.Clear();
                da.Dispose();
                return dt;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        internal static int Executar(string stringDeConexao, string sql, params SqlParameter[] parametros)
        {
            SqlConnection cn = new SqlConnection(stringDeConexao);
            try
            {
                SqlCommand cmd = new SqlCommand(sql, cn) { CommandTimeout = 120 };
                cmd.Parameters.AddRange(parametros);
                cn.Open();
                // With SET NOCOUNT ON in the batch, ExecuteNonQuery returns -1 rather than a row
                // count.
                int linhas = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return linhas;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { cn.Close(); }
        }

        internal static object Escalar(string stringDeConexao, string sql, params SqlParameter[] parametros)
        {
            SqlConnection cn = new SqlConnection(stringDeConexao);
            try
            {
                SqlCommand cmd = new SqlCommand(sql, cn) { CommandTimeout = 120 };
                cmd.Parameters.AddRange(parametros);
                cn.Open();
                object valor = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                // A DBNull result and an empty result set both reach the caller as null.
                return valor == DBNull.Value ? null : valor;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { cn.Close(); }
        }

        /// <summary>
        /// A null value becomes DBNull because a parameter whose Value is null is sent without a
        /// value.
        /// </summary>
        internal static SqlParameter P(string nome, object valor) => new SqlParameter(nome, valor ?? DBNull.Value);

        /// <summary>Copia as colunas da linha para as propriedades públicas de mesmo nome (sem diferenciar maiúsculas), convertendo o tipo.</summary>
        internal static T Preencher<T>(DataRow dr) where T : new()
        {
            T obj = new T();
            foreach (DataColumn col in dr.Table.Columns)
            {
                PropertyInfo prop = typeof(T).GetProperty(col.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                // A skipped column leaves the property at the default it got from new T().
                if (prop == null || !prop.CanWrite || dr[col] == DBNull.Value) continue;
                Type tipo = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                try
                {
                    object valor = dr[col];
                    // An integer column value of 2 becomes the enum member whose value is 2.
                    if (tipo.IsEnum) valor = Enum.ToObject(tipo, Convert.ToInt32(valor));
                    else if (tipo == typeof(System.Drawing.Image))
                    {
                        // A column that is not a byte array, or is empty, leaves the image
                        // property unset.
                        if (!(valor is byte[] bytes) || bytes.Length == 0) continue;
                        valor = System.Drawing.Image.FromStream(new MemoryStream(bytes));
                    }
                    else if (!tipo.IsInstanceOfType(valor)) valor = Convert.ChangeType(valor, tipo);
                    // Only cast and format failures are ignored; others, such as
                    // OverflowException, reach the caller.
                    prop.SetValue(obj, valor);
                }
                catch (InvalidCastException) { }
                catch (FormatException) { }
            }
            return obj;
        }
    }
}
