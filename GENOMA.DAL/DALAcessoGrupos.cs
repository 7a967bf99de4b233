/*
 * Reads and writes access groups in SQL Server: it creates, renames and deletes AcessoGrupos rows,
 * removes single AcessoPorGrupo entries, lists groups and loads one group with its time settings
 * for the current weekday. Each method builds its own SqlConnection from Dados.StringDeConexao, so
 * no state is shared and the calls need no order. The insert, update and group delete run inside a
 * transaction that is rolled back on failure. Failures are rethrown as a plain Exception carrying
 * only the original message, so callers lose the original exception type and stack trace.
 */
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{

	public class DALAcessoGrupos
	{

		/// <summary>
		/// Only Descricao is read from the argument; on success the generated id is written back
		/// into acessoGrupos.idAcessoGrupo, so the caller's object then refers to the new row.
		/// </summary>
		public void Incluir(AcessoGrupos acessoGrupos)
		{

			SqlConnection conexaoBD = new SqlConnection(Dados.StringDeConexao);
			// If Open fails, no transaction exists yet, so the connection is only disposed and the
			// error rethrown.
			try
			{
				conexaoBD.Open();
			}
			catch (Exception ex)
			{
				conexaoBD.Close();
				conexaoBD.Dispose();
				throw new Exception(ex.Message);
			}


			StringBuilder sql = new StringBuilder();
			sql.AppendLine("DECLARE @IdNew BIGINT");
			// The new id is the current maximum plus 10000, or @idEmitente plus 10000 when the
			// table is empty; e.g. a max of 30000 gives 40000. The read and the insert run in one
			// batch under the transaction so the id is returned by the final SELECT.
			sql.AppendLine("SELECT @IdNew = COALESCE(MAX(idAcessoGrupo), @idEmitente) + 10000 FROM AcessoGrupos");
			sql.AppendLine("INSERT INTO AcessoGrupos(idAcessoGrupo, Descricao) VALUES(@IdNew, @Descricao)");
			sql.AppendLine("SELECT @IdNew");

			// The transaction begins only after Open succeeds, and the command has its Transaction
			// set explicitly, because ADO.NET refuses to run a command on a connection with a
			// pending local transaction unless it is enlisted.
			SqlTransaction trans = conexaoBD.BeginTransaction();
			SqlCommand cmd = new SqlCommand(sql.ToString(), conexaoBD);
			cmd.Transaction = trans;

			cmd.Parameters.AddWithValue("@Descricao", acessoGrupos.Descricao);
			cmd.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);

			try
			{
				// ExecuteScalar returns the @IdNew selected last; Convert.ToInt32 throws
				// OverflowException if the generated BIGINT exceeds the Int32 range.
				acessoGrupos.idAcessoGrupo = Convert.ToInt32(cmd.ExecuteScalar());

				trans.Commit();
			}
			catch (Exception ex)
			{
				// The conversion to Int32 happens before Commit, so an id too large for Int32 also
				// rolls back the insert that had already run, rather than leaving a row whose id
				// the caller never received.
				trans.Rollback();
				throw new Exception(ex.Message);
			}
			finally
			{
				conexaoBD.Close();
				conexaoBD.Dispose();
			}
		}


		/// <summary>
		/// Only Descricao is changed, matched by idAcessoGrupo; the affected-row count from
		/// ExecuteNonQuery is ignored, so an id that matches no row updates nothing and raises no
		/// error.
		/// </summary>
		public void Alterar(AcessoGrupos acessoGrupos)
		{

			SqlConnection conexaoBD = new SqlConnection(Dados.StringDeConexao);
			try
			{
				conexaoBD.Open();
			}
			catch (Exception ex)
			{
				conexaoBD.Close();
				conexaoBD.Dispose();
				throw new Exception(ex.Message);
			}


			StringBuilder sql = new StringBuilder();
			sql.AppendLine("UPDATE AcessoGrupos SET Descricao = @Descricao");
			sql.AppendLine("WHERE idAcessoGrupo = @idAcessoGrupo");

			SqlTransaction trans = conexaoBD.BeginTransaction();
			SqlCommand cmd = new SqlCommand(sql.ToString(), conexaoBD);
			cmd.Transaction = trans;

			cmd.Parameters.AddWithValue("@Descricao", acessoGrupos.Descricao);
			cmd.Parameters.AddWithValue("@idAcessoGrupo", acessoGrupos.idAcessoGrupo);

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
				conexaoBD.Close();
				conexaoBD.Dispose();
			}
		}

		/// <summary>
		/// Deletes the group row by id inside a transaction; as with Alterar, an unknown id deletes
		/// nothing and no error is raised.
		/// </summary>
		public void Excluir(int idAcessoGrupo)
		{
			SqlConnection conexaoBD = new SqlConnection(Dados.StringDeConexao);
			try
			{
				conexaoBD.Open();
			}
			catch (Exception ex)
			{
				conexaoBD.Close();
				conexaoBD.Dispose();
				throw new Exception(ex.Message);
			}


			string sql = "DELETE AcessoGrupos WHERE idAcessoGrupo = @idAcessoGrupo";

			SqlTransaction trans = conexaoBD.BeginTransaction();
			SqlCommand cmd = new SqlCommand(sql, conexaoBD);
			cmd.Transaction = trans;

			cmd.Parameters.AddWithValue("@idAcessoGrupo", idAcessoGrupo);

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
				conexaoBD.Close();
				conexaoBD.Dispose();
			}
		}

		/// <summary>
		/// Removes a single (idAcessoGrupo, Chave) entry from AcessoPorGrupo, not the group itself,
		/// and runs without a transaction.
		/// </summary>
		public void Excluir(int idAcessoGrupo, string Chave)
		{
			SqlConnection conexaoBD = new SqlConnection(Dados.StringDeConexao);
			try
			{
				SqlCommand cmd = new SqlCommand("delete from AcessoPorGrupo where idAcessoGrupo = @idAcessoGrupo and Chave = @Chave", conexaoBD);
				cmd.Parameters.AddWithValue("@idAcessoGrupo", idAcessoGrupo);
				cmd.Parameters.AddWithValue("@Chave", Chave);

				// Open sits inside the try here, so an open failure still reaches the finally
				// block that closes the connection.
				conexaoBD.Open();
				cmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				conexaoBD.Close();
			}
		}

		/// <summary>
		/// Lists all groups sorted by description, optionally with a placeholder entry for
		/// selection lists.
		/// </summary>
		public List<AcessoGrupos> Relatorio(bool exibirSelecione)
		{
			SqlConnection conexaoBD = new SqlConnection(Dados.StringDeConexao);
			try
			{
				conexaoBD.Open();
			}
			catch (Exception ex)
			{
				conexaoBD.Close();
				conexaoBD.Dispose();
				throw new Exception(ex.Message);
			}


			StringBuilder sql = new StringBuilder();
			// The placeholder row has id -1. Because it is joined with UNION, the ORDER BY 2 sorts
			// the whole result by Descricao, so the placeholder is placed by its text among the
			// names. UNION also drops exact duplicate (id, Descricao) pairs.
			if (exibirSelecione)
				sql.AppendLine("SELECT -1 idAcessoGrupo, '(Selecione)' Descricao UNION");

			sql.AppendLine("SELECT idAcessoGrupo, Descricao FROM AcessoGrupos ORDER BY 2");

			SqlCommand cmd = new SqlCommand(sql.ToString(), conexaoBD);

			SqlDataReader dtr;
			try
			{
				// CloseConnection lets dtr.Close() below also close the connection, so no separate
				// Close is needed on the success path.
				dtr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch (Exception ex)
			{
				conexaoBD.Close();
				conexaoBD.Dispose();
				throw new Exception(ex.Message);
			}

			// Returns null, not an empty list, when no rows come back; callers must check for
			// null.
			List<AcessoGrupos> lista = null;
			if (dtr.HasRows)
			{

				lista = new List<AcessoGrupos>();
				while (dtr.Read())
				{

					AcessoGrupos lp = new AcessoGrupos
					{
						idAcessoGrupo = Convert.ToInt32(dtr["idAcessoGrupo"]),
						Descricao = dtr["Descricao"].ToString()
					};

					lista.Add(lp);
				}
			}
			dtr.Close();

			return lista;
		}

		/// <summary>
		/// The left join to Pessoas, filtered on xAcesso = 1 and xFuncionario = 1, selects no
		/// Pessoas columns, and the GROUP BY collapses the joined rows again. The result is
		/// therefore one row per group, including groups with no matching people, ordered by
		/// description.
		/// </summary>
		public DataTable RelatGrupoPessoas()
		{
			try
			{
				string SQL = " select  " +
							"\t    ag.idAcessoGrupo,  " +
							"\t    ag.Descricao  from AcessoGrupos ag left join Pessoas p on p.idAcessoGrupo = ag.idAcessoGrupo and p.xAcesso = 1 and p.xFuncionario = 1  group by ag.idAcessoGrupo, ag.Descricao order by ag.Descricao ";

				// SqlDataAdapter opens and closes its own connection during Fill.
				var QueryLogin = new SqlDataAdapter(SQL, Dados.StringDeConexao);
				var dt = new DataTable();
				QueryLogin.Fill(dt);
				QueryLogin.Dispose();
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}

		}

		/// <summary>
		/// Loads one group by id and attaches its AcessoTempos row for the current weekday, if
		/// there is one.
		/// </summary>
		public AcessoGrupos Exibir(int idAcessoGrupo)
		{
			SqlConnection conexaoBD = new SqlConnection(Dados.StringDeConexao);
			try
			{
				conexaoBD.Open();
			}
			catch (Exception ex)
			{
				conexaoBD.Close();
				conexaoBD.Dispose();
				throw new Exception(ex.Message);
			}


			StringBuilder sql = new StringBuilder();
			sql.AppendLine("SELECT");
			sql.AppendLine("\tag.idAcessoGrupo,");
			sql.AppendLine("\tag.Descricao,");
			sql.AppendLine("\tt.idSemana,");
			sql.AppendLine("\tt.DiaTodo,");
			sql.AppendLine("\tt.ImpedirAcesso,");
			sql.AppendLine("\tt.InicioGeral,");
			sql.AppendLine("\tt.FimGeral,");
			sql.AppendLine("\tt.Intervalo,");
			sql.AppendLine("\tt.InicioIntervalo,");
			sql.AppendLine("\tt.FimIntervalo");
			sql.AppendLine("FROM AcessoGrupos ag");
			// Only today's row from AcessoTempos is joined; DATEPART(dw, ...) depends on the
			// server's DATEFIRST setting, so idSemana must be stored under the same numbering.
			sql.AppendLine("LEFT JOIN AcessoTempos t ON t.idAcessoGrupo = ag.idAcessoGrupo AND t.idSemana = DATEPART(dw, GETDATE())");
			sql.AppendLine("WHERE ag.idAcessoGrupo = @idAcessoGrupo");

			SqlCommand cmd = new SqlCommand(sql.ToString(), conexaoBD);
			cmd.Parameters.AddWithValue("@idAcessoGrupo", idAcessoGrupo);

			SqlDataReader dtr;
			try
			{
				dtr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch (Exception ex)
			{
				conexaoBD.Close();
				conexaoBD.Dispose();
				throw new Exception(ex.Message);
			}

			AcessoGrupos lp = null;
			// Returns null when the group id does not exist. If several time rows match today,
			// each Read replaces lp and only the last row is kept.
			if (dtr.HasRows)
			{
				while (dtr.Read())
				{

					// Tempo stays null when the LEFT JOIN finds no time row for today, which shows
					// as a NULL idSemana. When a row exists, DiaTodo, ImpedirAcesso and Intervalo
					// are converted directly and must be non-NULL, while the four time columns may
					// be NULL and map to null TimeSpan values.
					lp = new AcessoGrupos
					{
						idAcessoGrupo = Convert.ToInt32(dtr["idAcessoGrupo"]),
						Descricao = dtr["Descricao"].ToString(),
						Tempo = dtr["idSemana"] == DBNull.Value ? null : new AcessoTempos
						{
							idSemana = Convert.ToInt16(dtr["idSemana"]),
							DiaTodo = Convert.ToBoolean(dtr["DiaTodo"]),
							ImpedirAcesso = Convert.ToBoolean(dtr["ImpedirAcesso"]),
							InicioGeral = dtr["InicioGeral"] == DBNull.Value ? null : (TimeSpan?)dtr["InicioGeral"],
							FimGeral = dtr["FimGeral"] == DBNull.Value ? null : (TimeSpan?)dtr["FimGeral"],
							Intervalo = Convert.ToBoolean(dtr["Intervalo"]),
							InicioIntervalo = dtr["InicioIntervalo"] == DBNull.Value ? null : (TimeSpan?)dtr["InicioIntervalo"],
							FimIntervalo = dtr["FimIntervalo"] == DBNull.Value ? null : (TimeSpan?)dtr["FimIntervalo"],
						}
					};

				}
			}
			dtr.Close();

			return lp;
		}
	}
}
