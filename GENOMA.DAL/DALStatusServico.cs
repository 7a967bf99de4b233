/*
 * Creates, updates, deletes and lists service statuses in the StatusServico table. Every method
 * opens its own connection from Dados.StringDeConexao and closes it before returning, and each of
 * the three writes runs in a transaction that is rolled back on any error. Incluir and Alterar
 * turn a violation of the unique description constraint into a readable message, and other errors
 * are rethrown as a plain Exception with only the original message. Instances hold no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALStatusServico
    {
        /// <summary>
        /// Inserts the status and writes its new identity back into status.IdStatusServico.
        /// SCOPE_IDENTITY in the same batch returns the id generated by this insert, and the
        /// returned numeric value is converted to int.
        /// </summary>
        public void Incluir(StatusServico status)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO StatusServico(Descricao) VALUES(@Descricao)");
            sb.AppendLine("SELECT SCOPE_IDENTITY()");

            SqlTransaction trans = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@Descricao", status.Descricao);

            try
            {
                status.IdStatusServico = Convert.ToInt32(cmd.ExecuteScalar());
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                // The constraint name is found in the SQL error text, and the caller then gets a
                // message saying a status with that description already exists, quoting the
                // description.
                if (ex.Message.Contains("UK_StatusDescricao_Descricao")) throw new Exception("Já existe um status com a descrição \"" + status.Descricao + "\"");
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Overwrites Descricao and Inativo for the row matching status.IdStatusServico; an id with
        /// no row updates nothing and raises no error.
        /// </summary>
        public void Alterar(StatusServico status)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE StatusServico SET");
            sb.AppendLine("    Descricao = @Descricao,");
            sb.AppendLine("    Inativo = @Inativo");
            sb.AppendLine("WHERE IdStatusServico = @Id");

            SqlTransaction trans = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@Descricao", status.Descricao);
            cmd.Parameters.AddWithValue("@Inativo", status.Inativo);
            cmd.Parameters.AddWithValue("@Id", status.IdStatusServico);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                // Renaming a status to a description another status already uses hits the same
                // unique constraint as Incluir and gets the same message.
                if (ex.Message.Contains("UK_StatusDescricao_Descricao")) throw new Exception("Já existe um status com a descrição \"" + status.Descricao + "\"");
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }

        }

        /// <summary>
        /// Deletes the status with the given id; an unknown id deletes nothing and does not throw.
        /// </summary>
        public void Excluir(int Id)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DELETE StatusServico");
            sb.AppendLine("WHERE IdStatusServico = @Id");

            SqlTransaction trans = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@Id", Id);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Returns all statuses, inactive ones included, preceded by a placeholder; the query sets
        /// no order.
        /// </summary>
        public List<StatusServico> Listar()
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("    IdStatusServico,");
            sb.AppendLine("    Descricao,");
            sb.AppendLine("    Inativo");
            sb.AppendLine("FROM StatusServico");

            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandText = sb.ToString();

            SqlDataReader rd;

            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            // The first entry is a placeholder with description "(Sem Status)" and a default
            // IdStatusServico. The list therefore always has one more element than the table has
            // rows: three stored statuses give four entries.
            var Lista = new List<StatusServico>
            {
                new StatusServico()
                {
                    Descricao = "(Sem Status)"
                }
            };

            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    // Inativo goes through Convert.ToBoolean with no DBNull check, so the column
                    // must hold a value for every row.
                    var Resultado = new StatusServico()
                    {
                        IdStatusServico = Convert.ToInt32(rd["IdStatusServico"]),
                        Descricao = rd["Descricao"].ToString(),
                        Inativo = Convert.ToBoolean(rd["Inativo"])
                    };

                    Lista.Add(Resultado);
                }
            }

            // Closing the reader also closes the connection because of CloseConnection.
            rd.Close();

            return Lista;
        }


    }
}
