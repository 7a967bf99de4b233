/*
 * Stores, deletes and lists fiscal operation natures, each identified by a description plus a
 * one-letter type. The type is written as "E" for TipoNatOpe.Entrada and "S" for any other value,
 * and is read back the same way. Each method opens its own connection from Dados.StringDeConexao
 * and closes it before returning, so calls share no state. Any failure is rethrown as a plain
 * Exception that keeps only the original message. Incluir and Excluir run their single statement
 * inside a transaction; Relatorio streams rows through a data reader.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;

namespace GENOMA.DAL
{
    public class DALDocumentosFiscaisNatOpe
    {
        public void Incluir(Modelos.DocumentosFiscaisNatOpe natureza)
        {
            // A null model or a blank description makes Incluir return silently, without touching
            // the database and without raising an error.
            if (string.IsNullOrWhiteSpace(natureza?.Descricao))
                return;

            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);

            try
            {
                sqlCon.Open();
            }
            catch (Exception ex)
            {
                // If Open fails, the connection is closed and disposed before the message is
                // rethrown, so the caller never receives a half-open handle.
                sqlCon.Close();
                sqlCon.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sbSql = new StringBuilder();

            // UPDLOCK with HOLDLOCK keeps the checked key range locked until the transaction ends.
            // Two concurrent inserts of the same description and type therefore cannot both pass
            // the existence check.
            sbSql.AppendLine("IF NOT EXISTS (SELECT 1 FROM DocumentosFiscaisNatOpe WITH (UPDLOCK, HOLDLOCK)");
            sbSql.AppendLine("               WHERE Descricao = @Descricao AND Tipo = @Tipo)");
            sbSql.AppendLine("BEGIN");
            sbSql.AppendLine("    INSERT INTO DocumentosFiscaisNatOpe (Descricao, Tipo)");
            sbSql.AppendLine("    VALUES (@Descricao, @Tipo);");
            sbSql.AppendLine("END ELSE BEGIN");
            // Severity 16 reaches the client as a SqlException from ExecuteNonQuery. The catch
            // below then rolls back and rethrows with this duplicate message.
            sbSql.AppendLine("    RAISERROR('Natureza já cadastrada!', 16, 1);");
            sbSql.AppendLine("END");

            SqlTransaction trans = sqlCon.BeginTransaction();

            SqlCommand comando = sqlCon.CreateCommand();
            comando.Transaction = trans;
            comando.CommandText = sbSql.ToString();
            comando.Parameters.AddWithValue("@Descricao", natureza.Descricao);
            // Entrada maps to "E" and every other value maps to "S"; Excluir and Relatorio use the
            // same mapping.
            comando.Parameters.AddWithValue("@Tipo", natureza.Tipo == Modelos.TipoNatOpe.Entrada ? "E" : "S");

            try
            {
                comando.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
                sqlCon.Dispose();
            }

        }

        public void Excluir(Modelos.DocumentosFiscaisNatOpe natureza)
        {
            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);

            try
            {
                sqlCon.Open();
            }
            catch (Exception ex)
            {
                sqlCon.Close();
                sqlCon.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction trans = sqlCon.BeginTransaction();

            SqlCommand comando = sqlCon.CreateCommand();
            comando.Transaction = trans;
            // Deleting a description/type pair that does not exist affects zero rows. The
            // transaction still commits and no error is raised.
            comando.CommandText = "DELETE DocumentosFiscaisNatOpe WHERE Descricao = @Descricao AND Tipo = @Tipo";
            comando.Parameters.AddWithValue("@Descricao", natureza.Descricao);
            comando.Parameters.AddWithValue("@Tipo", natureza.Tipo == Modelos.TipoNatOpe.Entrada ? "E" : "S");

            try
            {
                comando.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
                sqlCon.Dispose();
            }

        }

        public List<Modelos.DocumentosFiscaisNatOpe> Relatorio(Modelos.TipoNatOpe? tipo)
        {
            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);

            try
            {
                sqlCon.Open();
            }
            catch (Exception ex)
            {
                sqlCon.Close();
                sqlCon.Dispose();
                throw new Exception(ex.Message);
            }

            SqlCommand comando = sqlCon.CreateCommand();

            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendLine("SELECT Descricao, Tipo FROM DocumentosFiscaisNatOpe");

            // With a null tipo no WHERE clause is added, so rows of both types are returned.
            if (tipo.HasValue)
            {
                sbSql.AppendLine("WHERE Tipo = @Tipo");
                comando.Parameters.AddWithValue("@Tipo", tipo == Modelos.TipoNatOpe.Entrada ? "E" : "S");
            }

            sbSql.AppendLine("ORDER BY Descricao, Tipo");

            comando.CommandText = sbSql.ToString();
            SqlDataReader drpNatOpe;

            try
            {
                // CloseConnection ties the connection to the reader, so the reader's Close on the
                // way out also closes the connection.
                drpNatOpe = comando.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                sqlCon.Close();
                sqlCon.Dispose();
                throw new Exception(ex.Message);
            }

            // Stays null when the query returns no rows, so callers get null rather than an empty
            // list.
            List<Modelos.DocumentosFiscaisNatOpe> lstNat = null;

            if (drpNatOpe.HasRows)
            {
                lstNat = new List<Modelos.DocumentosFiscaisNatOpe>();

                while (drpNatOpe.Read())
                {
                    lstNat.Add(new Modelos.DocumentosFiscaisNatOpe
                    {
                        Descricao = drpNatOpe["Descricao"].ToString(),
                        Tipo = drpNatOpe["Tipo"].ToString() == "E" ? Modelos.TipoNatOpe.Entrada : Modelos.TipoNatOpe.Saida
                    });
                }
            }

            drpNatOpe.Close();
            sqlCon.Dispose();

            return lstNat;
        }
    }
}
