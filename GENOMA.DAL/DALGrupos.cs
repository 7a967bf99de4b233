/*
 * Persists a group hierarchy in the Grupos table and reads it back through GruposH, which supplies
 * the Nivel, DescFull and Codigo columns. Each method opens its own connection from
 * Dados.StringDeConexao and closes it before returning, or, for the readers, when the reader is
 * closed. Writes run in a transaction that is committed after its single statement and rolled back
 * on failure. Every failure is rethrown as a plain Exception carrying only the original message.
 * Parent links live in idSuperior, where NULL marks a top-level group and the reads turn NULL back
 * into 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALGrupos
    {
        #region INSERIR GRUPO
        /// <summary>
        /// Inserts a group and writes the id generated in SQL back into grupo.idGrupo, so the
        /// caller's object is where the new id arrives.
        /// </summary>
        public void Incluir(Grupos grupo)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            // If Open fails, the connection is closed and disposed here, because the finally block
            // that normally does this is never reached.
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var sb = new StringBuilder();

            sb.AppendLine("DECLARE @idGrupo BIGINT");
            // The new id is the highest existing idGrupo plus 10000, or the default emitente id
            // plus 10000 when the table is empty. With a maximum of 30000 the new row gets 40000;
            // with an empty table and idEmitente 7 it gets 10007. UPDLOCK with HOLDLOCK holds the
            // lock taken by this read until the transaction ends, so a concurrent insert waits
            // instead of computing the same id.
            sb.AppendLine("SELECT @idGrupo = COALESCE(MAX(idGrupo), @idEmitente) + 10000 FROM Grupos WITH (UPDLOCK, HOLDLOCK)");
            sb.AppendLine("INSERT INTO Grupos(idGrupo, Descricao, idSuperior)");
            sb.AppendLine("VALUES (@idGrupo, @Descricao, @idSuperior)");
            // The variable assignment and the INSERT return no result set, so this SELECT is the
            // first one and ExecuteScalar below receives the new id.
            sb.AppendLine("SELECT @idGrupo");

            SqlTransaction tr = conexao.BeginTransaction();

            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = tr;

            comando.CommandText = sb.ToString();

            comando.Parameters.AddWithValue("@Descricao", grupo.Descricao);
            comando.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);

            // An idSuperior of 0 or less is stored as NULL, making the group top-level; the Listar
            // methods map NULL back to 0.
            if (grupo.idSuperior > 0)
                comando.Parameters.AddWithValue("@idSuperior", grupo.idSuperior);
            else
                comando.Parameters.AddWithValue("@idSuperior", DBNull.Value);

            try
            {
                grupo.idGrupo = Convert.ToInt64(comando.ExecuteScalar());

                tr.Commit();
            }
            catch (Exception error)
            {
                // Rollback removes the inserted row, and only the message of the original error
                // travels on, without its stack trace or type.
                tr.Rollback();
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }
        #endregion

        #region ALTERAR GRUPO
        /// <summary>
        /// Overwrites the description and parent of the row with grupo.idGrupo. When no row has
        /// that id, the update affects nothing and no error is raised.
        /// </summary>
        public void Alterar(Grupos grupo)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var sb = new StringBuilder();

            sb.AppendLine("UPDATE Grupos SET Descricao = @Descricao, idSuperior = @idSuperior");
            sb.AppendLine("WHERE idGrupo = @idGrupo");

            SqlTransaction tr = conexao.BeginTransaction();

            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = tr;

            comando.CommandText = sb.ToString();

            comando.Parameters.AddWithValue("@idGrupo", grupo.idGrupo);
            comando.Parameters.AddWithValue("@Descricao", grupo.Descricao);

            // Same rule as Incluir: a non-positive idSuperior clears the parent.
            if (grupo.idSuperior > 0)
                comando.Parameters.AddWithValue("@idSuperior", grupo.idSuperior);
            else
                comando.Parameters.AddWithValue("@idSuperior", DBNull.Value);

            try
            {
                comando.ExecuteNonQuery();

                tr.Commit();
            }
            catch (Exception error)
            {
                tr.Rollback();
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }
        #endregion

        #region EXCLUIR GRUPO
        /// <summary>
        /// Deletes one group by id; an id that matches no row deletes nothing and raises no error.
        /// </summary>
        public void Excluir(long idGrupo)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction tr = conexao.BeginTransaction();

            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = tr;

            comando.CommandText = "DELETE FROM Grupos WHERE idGrupo = @idGrupo";
            comando.Parameters.AddWithValue("@idGrupo", idGrupo);

            try
            {
                comando.ExecuteNonQuery();

                tr.Commit();
            }
            catch (Exception error)
            {
                tr.Rollback();
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }
        #endregion

        #region LISTAR GRUPOS
        /// <summary>
        /// Returns the single group when idGrupo is positive, otherwise the filtered groups ordered
        /// by DescFull. It returns null, not an empty list, when no row matches.
        /// </summary>
        public List<Grupos> Listar(bool exibir_selecione, long idGrupo = 0)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var sb = new StringBuilder();

            sb.AppendLine("SELECT");
            sb.AppendLine("	g1.idsuperior,");
            sb.AppendLine("	g1.idgrupo,");
            sb.AppendLine("	g1.Nivel,");
            sb.AppendLine("	g1.Descricao,");
            sb.AppendLine("	g1.DescFull,");
            sb.AppendLine("	g1.Codigo,");
            // Subordinados counts only direct children in Grupos, not deeper descendants: a group
            // with two children, one of which has three children of its own, gets 2.
            sb.AppendLine("	(select count(g2.idgrupo) from grupos g2 where g2.idsuperior = g1.idgrupo) Subordinados");
            sb.AppendLine("FROM GruposH g1");

            SqlCommand comando = conexao.CreateCommand();

            if (idGrupo > 0)
            {
                sb.AppendLine("WHERE idGrupo = @idGrupo");
                comando.Parameters.AddWithValue("@idGrupo", idGrupo);
            }
            else
            {
                // exibir_selecione is sent as a bit. When it is true, the OR condition holds for
                // every row, so groups with idGrupo 1 or lower are included; when it is false,
                // only ids above 1 come back.
                sb.AppendLine("WHERE idGrupo > 1 OR @grupoNaoInformado = 1");
                comando.Parameters.AddWithValue("@grupoNaoInformado", exibir_selecione);
            }

            sb.AppendLine("ORDER BY g1.DescFull");

            comando.CommandText = sb.ToString();

            SqlDataReader resultado;
            try
            {
                // CloseConnection ties the connection to the reader, so the resultado.Close call
                // at the end also closes the connection.
                resultado = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            List<Grupos> lista = null;
            if (resultado.HasRows)
            {
                lista = new List<Grupos>();
                while (resultado.Read())
                {
                    lista.Add(new Grupos()
                    {
                        idSuperior = resultado["idSuperior"] != DBNull.Value ? Convert.ToInt64(resultado["idSuperior"]) : 0,
                        idGrupo = Convert.ToInt64(resultado["idGrupo"]),
                        Nivel = Convert.ToInt32(resultado["Nivel"]),
                        Descricao = resultado["Descricao"].ToString(),
                        DescFull = resultado["DescFull"].ToString(),
                        Codigo = resultado["Codigo"].ToString(),
                        Subordinados = Convert.ToInt32(resultado["Subordinados"]),
                    });
                }
            }

            resultado.Close();

            return lista;
        }
        #endregion

        #region LISTAR GRUPOS
        /// <summary>
        /// Returns every group with no filter, preceded by a placeholder item whose DescFull is
        /// (Selecione) and whose other properties keep their defaults. The list is therefore never
        /// empty, and its first item is not a stored group.
        /// </summary>
        public List<Grupos> Listar()
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var sb = new StringBuilder();

            sb.AppendLine("SELECT");
            sb.AppendLine("	g1.idsuperior,");
            sb.AppendLine("	g1.idgrupo,");
            sb.AppendLine("	g1.Nivel,");
            sb.AppendLine("	g1.Descricao,");
            sb.AppendLine("	g1.DescFull,");
            sb.AppendLine("	g1.Codigo,");
            sb.AppendLine("	(select count(g2.idgrupo) from grupos g2 where g2.idsuperior = g1.idgrupo) Subordinados");
            sb.AppendLine("FROM GruposH g1");
            sb.AppendLine("ORDER BY g1.DescFull");

            SqlCommand comando = conexao.CreateCommand();

            comando.CommandText = sb.ToString();

            SqlDataReader resultado;
            try
            {
                resultado = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            List<Grupos> lista = new List<Grupos>() { new Grupos() { DescFull = "(Selecione)" } };

            if (resultado.HasRows)
            {
                while (resultado.Read())
                {
                    lista.Add(new Grupos()
                    {
                        idSuperior = resultado["idSuperior"] != DBNull.Value ? Convert.ToInt64(resultado["idSuperior"]) : 0,
                        idGrupo = Convert.ToInt64(resultado["idGrupo"]),
                        Nivel = Convert.ToInt32(resultado["Nivel"]),
                        Descricao = resultado["Descricao"].ToString(),
                        DescFull = resultado["DescFull"].ToString(),
                        Codigo = resultado["Codigo"].ToString(),
                        Subordinados = Convert.ToInt32(resultado["Subordinados"]),
                    });
                }
            }

            resultado.Close();

            return lista;
        }
        #endregion

        #region TROCA DE POSIÇÃO
        /// <summary>
        /// Moves a group under idSuperior, or to the top level when idSuperior is null. Unlike
        /// Alterar, a value of 0 is written as 0 rather than turned into NULL.
        /// </summary>
        public void TrocaPosicao(long idGrupo, long? idSuperior)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var sb = new StringBuilder();
            sb.AppendLine("UPDATE Grupos SET idSuperior = @idSuperior");
            sb.AppendLine("WHERE idGrupo = @idGrupo");

            SqlTransaction tr = conexao.BeginTransaction();

            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = tr;

            comando.CommandText = sb.ToString();

            comando.Parameters.AddWithValue("@idGrupo", Convert.ToInt64(idGrupo));

            if (idSuperior.HasValue)
                comando.Parameters.AddWithValue("@idSuperior", idSuperior.Value);
            else
                comando.Parameters.AddWithValue("@idSuperior", DBNull.Value);

            try
            {
                comando.ExecuteNonQuery();

                tr.Commit();
            }
            catch (Exception error)
            {
                tr.Rollback();
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }
        #endregion

        #region RELATÓRIO DE GRUPOS DISPONÍVEIS EM UMA TROCA DE POSIÇÃO,
        /// <summary>
        /// Lists the groups that may become the new parent of id_a_excluir, ordered by DescFull.
        /// The first item, with idGrupo -1, is always present, so the list is never empty even when
        /// no group qualifies.
        /// </summary>
        public List<Grupos> RelatGruposDispSubgrupos(long id_a_excluir)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var sb = new StringBuilder();

            // The recursive CTE starts at id_a_excluir and keeps adding rows whose idSuperior is
            // already in the set, collecting the whole subtree. Leaving that subtree out keeps a
            // move from making a group its own ancestor. SQL Server stops such a recursion at 100
            // levels by default and fails the query beyond that depth.
            sb.AppendLine("WITH Descendentes AS (SELECT idGrupo FROM Grupos WHERE idGrupo = @id_a_excluir");
            sb.AppendLine("UNION ALL SELECT g.idGrupo FROM Grupos g INNER JOIN Descendentes d ON g.idSuperior = d.idGrupo)");
            sb.AppendLine("SELECT idGrupo, DescFull FROM GruposH");
            // The group itself and all of its descendants are excluded.
            sb.AppendLine("WHERE idGrupo <> 1 AND idGrupo NOT IN (SELECT idGrupo FROM Descendentes) ORDER BY DescFull");

            SqlCommand comando = new SqlCommand(sb.ToString(), conexao);

            comando.Parameters.AddWithValue("@id_a_excluir", id_a_excluir);

            SqlDataReader resultado;
            try
            {
                resultado = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            // Only idGrupo and DescFull are filled on these items; every other property keeps its
            // default.
            List<Grupos> lista = new List<Grupos>() { new Grupos() { idGrupo = -1, DescFull = "(CADASTRAR COMO GRUPO E NÃO SUBGRUPO)" } };
            if (resultado.HasRows)
            {
                while (resultado.Read())
                {
                    lista.Add(new Grupos()
                    {
                        idGrupo = Convert.ToInt64(resultado["idGrupo"]),
                        DescFull = resultado["DescFull"].ToString()
                    });
                }
            }

            resultado.Close();

            return lista;
        }
        #endregion
    }
}
