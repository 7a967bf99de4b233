/*
 * Reads, inserts, deletes and time-stamps rows of the ContasBoletoApi table, with one row per
 * account id. Each call opens its own SqlConnection from Dados.StringDeConexao and closes it
 * before it returns. Gravar takes its values from MontarParametros, and reads turn the stored
 * certificate bytes back into an object with ObterCertificado. Writes run inside a transaction
 * that is rolled back on failure. Open, execute and write errors are rethrown as a plain Exception
 * that carries only the original message. RegistrarConsulta stamps UltimaConsulta with the
 * database server's clock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;

namespace GENOMA.DAL;

public class DALContasBoletoApi
{
    /// <summary>
    /// Null strings and a null date become DBNull.Value, so the column is written as SQL NULL. The
    /// certificate is serialised with ObterCertificado, and a missing certificate is sent as
    /// SqlBinary.Null with IsNullable set.
    /// </summary>
    private List<SqlParameter> MontarParametros(ContasBoletoApi conta)
    {
        var parametros = new List<SqlParameter>
        {
            new SqlParameter("@IdConta", SqlDbType.BigInt) { Value = conta.IdConta },
            new SqlParameter("@AppKey", SqlDbType.VarChar) { Value = conta.AppKey ?? (object)System.DBNull.Value },
            new SqlParameter("@Password", SqlDbType.VarChar) { Value = conta.Password ?? (object)System.DBNull.Value },
            new SqlParameter("@ClientId", SqlDbType.VarChar) { Value = conta.ClientId ?? (object)System.DBNull.Value },
            new SqlParameter("@ClientSecret", SqlDbType.VarChar) { Value = conta.ClientSecret ?? (object)System.DBNull.Value },
            new SqlParameter("@QRCode", SqlDbType.Bit) { Value = conta.QRCode },
            new SqlParameter("@UltimaConsulta", SqlDbType.DateTime) { Value = conta.UltimaConsulta ?? (object)DBNull.Value },
            new SqlParameter("@CertificadoDigital", SqlDbType.VarBinary) { IsNullable = true, Value = conta.CertificadoDigital?.ObterCertificado() ?? (object)SqlBinary.Null }
        };

        return parametros;
    }

    /// <summary>
    /// Wraps the id in a one-item list and takes the first match. When the list overload finds no
    /// rows it returns null, and the ?. turns that into a null result here.
    /// </summary>
    public ContasBoletoApi ExibirPorIdConta(long IdConta) => ExibirPorIdConta(new List<long>() { IdConta })?.FirstOrDefault();

    /// <summary>
    /// The ids are joined as text into the IN list, so [3, 7] gives "WHERE IdConta IN (3, 7)". An
    /// empty list gives "IN ()", which SQL Server refuses as a syntax error, and that error
    /// surfaces as an Exception from the execute step.
    /// </summary>
    public List<ContasBoletoApi> ExibirPorIdConta(List<long> IDs)
    {
        var conexao = new SqlConnection(Dados.StringDeConexao);
        // If Open fails, the connection is disposed and a new Exception is thrown with only the
        // message, so the original exception type and stack trace are lost.
        try { conexao.Open(); }
        catch (System.Exception ex) { conexao.Close(); conexao.Dispose(); throw new System.Exception(ex.Message); }

        var sql = new StringBuilder();
        sql.AppendLine("SELECT");
        sql.AppendLine("	IdConta,");
        sql.AppendLine("	AppKey,");
        sql.AppendLine("	Password,");
        sql.AppendLine("	ClientId,");
        sql.AppendLine("	ClientSecret,");
        sql.AppendLine("	CertificadoDigital,");
        sql.AppendLine("	QRCode,");
        sql.AppendLine("	UltimaConsulta");
        sql.AppendLine("FROM ContasBoletoApi");
        sql.AppendLine("WHERE IdConta IN (" + string.Join(", ", IDs) + ")");

        var comando = conexao.CreateCommand();
        comando.CommandText = sql.ToString();

        SqlDataReader reader;

        // CloseConnection ties the connection to the reader, so reader.Close at the end also
        // closes the connection.
        try { reader = comando.ExecuteReader(CommandBehavior.CloseConnection); }
        catch (System.Exception ex) { conexao.Close(); conexao.Dispose(); throw new System.Exception(ex.Message); }

        List<ContasBoletoApi> ContasBoletoApi = null;
        // With no matching rows the result stays null rather than an empty list, so callers of
        // either overload must check for null.
        if (reader.HasRows)
        {
            ContasBoletoApi = new List<ContasBoletoApi>();
            while (reader.Read())
            {
                // Each nullable text column maps DBNull to null. Certificate bytes are rebuilt
                // with ObterCertificado, and UltimaConsulta becomes a nullable DateTime.
                ContasBoletoApi.Add(new ContasBoletoApi()
                {
                    IdConta = Convert.ToInt64(reader["IdConta"]),
                    AppKey = reader["AppKey"] != DBNull.Value ? reader["AppKey"].ToString() : null,
                    Password = reader["Password"] != DBNull.Value ? reader["Password"].ToString() : null,
                    ClientId = reader["ClientId"] != DBNull.Value ? reader["ClientId"].ToString() : null,
                    ClientSecret = reader["ClientSecret"] != DBNull.Value ? reader["ClientSecret"].ToString() : null,
                    CertificadoDigital = reader["CertificadoDigital"] == DBNull.Value ? null : ((byte[])reader["CertificadoDigital"]).ObterCertificado(),

                    QRCode = Convert.ToBoolean(reader["QRCode"]),
                    UltimaConsulta = reader["UltimaConsulta"] == DBNull.Value ? null : (DateTime?)Convert.ToDateTime(reader["UltimaConsulta"])
                });
            }
        }

        // Closing the reader already closes the connection through CloseConnection. Dispose then
        // releases it.
        reader.Close();
        conexao.Dispose();
        return ContasBoletoApi;
    }

    /// <summary>
    /// An id of zero or less returns at once without touching the database. An id with no row
    /// deletes nothing and raises no error.
    /// </summary>
    public void ExcluirPorIdConta(long IdConta)
    {
        if (IdConta <= 0) return;

        var conexao = new SqlConnection(Dados.StringDeConexao);
        try { conexao.Open(); }
        catch (System.Exception ex) { conexao.Close(); conexao.Dispose(); throw new System.Exception(ex.Message); }

        var sql = new StringBuilder();
        sql.AppendLine("DELETE ContasBoletoApi");
        sql.AppendLine("WHERE IdConta = @IdConta");

        var comando = conexao.CreateCommand();
        // The command must be given the transaction, because SqlClient rejects a command that runs
        // on a connection with an open transaction without it.
        var transacao = conexao.BeginTransaction();
        comando.Transaction = transacao;
        comando.CommandText = sql.ToString();
        comando.Parameters.AddWithValue("@IdConta", IdConta);

        try
        {
            comando.ExecuteNonQuery();
            transacao.Commit();
        }
        catch (System.Exception ex)
        {
            transacao.Rollback();
            throw new System.Exception(ex.Message);
        }
        finally { conexao.Close(); conexao.Dispose(); }
    }

    /// <summary>
    /// Insert only: a null object or an IdConta of zero or less is ignored silently. UltimaConsulta
    /// is not in the column list, so it takes whatever the table defines until RegistrarConsulta
    /// sets it.
    /// </summary>
    public void Gravar(ContasBoletoApi contasBoletoApi)
    {
        if ((contasBoletoApi?.IdConta ?? 0) <= 0) return;

        var conexao = new SqlConnection(Dados.StringDeConexao);
        try { conexao.Open(); }
        catch (System.Exception ex) { conexao.Close(); conexao.Dispose(); throw new System.Exception(ex.Message); }

        var sql = new StringBuilder();
        sql.AppendLine("INSERT INTO ContasBoletoApi(");
        sql.AppendLine("	IdConta,");
        sql.AppendLine("	AppKey,");
        sql.AppendLine("	Password,");
        sql.AppendLine("	ClientId,");
        sql.AppendLine("	ClientSecret,");
        sql.AppendLine("	CertificadoDigital,");
        sql.AppendLine("	QRCode)");
        sql.AppendLine("VALUES(");
        sql.AppendLine("	@IdConta,");
        sql.AppendLine("	@AppKey,");
        sql.AppendLine("	@Password,");
        sql.AppendLine("	@ClientId,");
        sql.AppendLine("	@ClientSecret,");
        sql.AppendLine("	@CertificadoDigital,");
        sql.AppendLine("	@QRCode)");

        var comando = conexao.CreateCommand();
        var transacao = conexao.BeginTransaction();
        comando.Transaction = transacao;
        comando.CommandText = sql.ToString();
        // All eight parameters from MontarParametros are added. SQL Server ignores @UltimaConsulta
        // because the statement does not reference it.
        comando.Parameters.AddRange(MontarParametros(contasBoletoApi).ToArray());

        try
        {
            comando.ExecuteNonQuery();
            transacao.Commit();
        }
        catch (System.Exception ex)
        {
            transacao.Rollback();
            throw new System.Exception(ex.Message);
        }
        finally { conexao.Close(); conexao.Dispose(); }
    }

    /// <summary>
    /// There is no id check here, so an id that has no row updates nothing and still commits.
    /// </summary>
    public void RegistrarConsulta(long IdConta)
    {
        var conexao = new SqlConnection(Dados.StringDeConexao);
        try { conexao.Open(); }
        catch (System.Exception ex) { conexao.Close(); conexao.Dispose(); throw new System.Exception(ex.Message); }

        var transacao = conexao.BeginTransaction();
        var comando = conexao.CreateCommand();
        comando.Transaction = transacao;
        // GETDATE() is evaluated on the database server, so the stamp follows the server's clock
        // and time zone, not the application's.
        comando.CommandText = "UPDATE ContasBoletoApi SET UltimaConsulta = GETDATE() WHERE idConta = @IdConta";
        comando.Parameters.AddWithValue("@Idconta", IdConta);
        try
        {
            comando.ExecuteNonQuery();
            transacao.Commit();
        }
        catch (System.Exception ex)
        {
            transacao.Rollback();
            throw new System.Exception(ex.Message);
        }
        finally { conexao.Close(); conexao.Dispose(); }
    }
}
