/*
 * Reads and writes the links between access keys and groups in the AcessoPorGrupo table. Each
 * method opens its own SqlConnection from Dados.StringDeConexao, so calls share no connection or
 * state. Incluir and ExcluirTodos each run one statement inside a transaction that is committed on
 * success and rolled back on failure. RelatorioAcessosPorGrupo joins groups and access types into
 * AcessoPorGrupo objects. Every caught exception is rethrown as a plain Exception that keeps only
 * the original message, so its type and stack trace do not reach the caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALAcessoPorGrupo
    {
        /// <summary>
        /// Realizar o vínculo entre o acesso e o grupo
        /// </summary>
        public void Incluir(AcessoPorGrupo acessoPorGrupo)
        {
            var conexao = new SqlConnection(Dados.StringDeConexao);

            // If Open fails, the connection is closed and disposed here before rethrowing, because
            // the finally block further down does not cover this step.
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new System.Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("insert into AcessoPorGrupo(idAcessoGrupo, Chave)");
            sql.AppendLine("values (@idAcessoGrupo, @Chave)");

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();

            comando.Transaction = transacao;
            comando.CommandText = sql.ToString();

            // Grupo and Acesso must both be set on the argument; only their idAcessoGrupo and
            // Chave are written.
            comando.Parameters.AddWithValue("@idAcessoGrupo", acessoPorGrupo.Grupo.idAcessoGrupo);
            comando.Parameters.AddWithValue("@Chave", acessoPorGrupo.Acesso.Chave);

            try
            {
                comando.ExecuteNonQuery();
                transacao.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes the insert before the error propagates; the finally block then
                // closes the connection in both the success and failure paths.
                transacao.Rollback();
                throw new System.Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Remover todos os vínculos dos acessos com o grupo
        /// </summary>
        public void ExcluirTodos(int idAcessoGrupo)
        {
            var conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new System.Exception(ex.Message);
            }

            // Removes every link of the group in one statement. A group with no links affects zero
            // rows, and that is not treated as an error.
            string sql = "delete AcessoPorGrupo where idAcessoGrupo = @idAcessoGrupo";

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();

            comando.Transaction = transacao;
            comando.CommandText = sql;

            comando.Parameters.AddWithValue("@idAcessoGrupo", idAcessoGrupo);

            try
            {
                comando.ExecuteNonQuery();
                transacao.Commit();
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                throw new System.Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Returns one entry per link row, so an access key linked to three groups appears three
        /// times, each with a different Grupo. The list is empty, not null, when there are no
        /// links.
        /// </summary>
        public List<AcessoPorGrupo> RelatorioAcessosPorGrupo()
        {
            var conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new System.Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT");
            sql.AppendLine("\tat.Chave,");
            sql.AppendLine("\tat.Descricao DescricaoAcesso,");
            // This correlated subquery uses FOR XML PATH('') to concatenate the names of all
            // groups linked to the same key, including this row's own group. SUBSTRING from
            // position 3 drops the leading two-character separator and keeps at most 9000
            // characters.
            sql.AppendLine("\tSUBSTRING((SELECT ', ', ag.Descricao AS [data()]");
            sql.AppendLine("\tFROM AcessoPorGrupo apg JOIN AcessoGrupos ag ON ag.idAcessoGrupo = apg.idAcessoGrupo");
            sql.AppendLine("\tWHERE apg.Chave = at.Chave FOR XML PATH('')), 3, 9000) OutrosGrupos,");
            sql.AppendLine("\tag.idAcessoGrupo,");
            sql.AppendLine("\tag.Descricao DescricaoGrupo");
            sql.AppendLine("FROM AcessoPorGrupo apg");
            sql.AppendLine("JOIN AcessoGrupos ag ON ag.idAcessoGrupo = apg.idAcessoGrupo");
            sql.AppendLine("JOIN AcessoTipos at ON at.Chave = apg.Chave");

            SqlCommand comando = new SqlCommand(sql.ToString(), conexao);

            SqlDataReader dr;

            try
            {
                // CloseConnection makes dr.Close() below also close the connection, which is why
                // this method has no finally block.
                dr = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new System.Exception(ex.Message);
            }

            var resultado = new List<AcessoPorGrupo>();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Convert.ToInt32 requires idAcessoGrupo to be non-null in every row; the
                    // other columns go through ToString.
                    resultado.Add(new AcessoPorGrupo
                    {
                        Acesso = new AcessoTipo
                        {
                            Chave = dr["Chave"].ToString(),
                            Descricao = dr["DescricaoAcesso"].ToString(),
                            OutrosGrupos = dr["OutrosGrupos"].ToString()
                        },
                        Grupo = new AcessoGrupos
                        {
                            idAcessoGrupo = Convert.ToInt32(dr["idAcessoGrupo"]),
                            Descricao = dr["DescricaoGrupo"].ToString()
                        }
                    });
                }
            }

            dr.Close();

            return resultado;
        }
    }
}
