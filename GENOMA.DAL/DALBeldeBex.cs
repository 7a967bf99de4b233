/*
 * Stores and reads records for each fiscal document in two tables, BeldeBex and FendaTro, through
 * two static classes with identical structure. A batch of records is upserted by IdDFiscal in one
 * transaction. A document's row can be deleted, and rows can be read back either by IdDFiscal or
 * by batch protocol. Every call first runs OpenConnection, which puts a new open connection into
 * the class's thread-static Connection field, and the method closes or disposes that connection
 * before returning; because of this, one call must finish before another starts on the same
 * thread. The two classes differ in their table and in how ProtCancelamento is read: BeldeBex
 * falls back to the Protocolo column.
 */
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Linq;
using System.Data;

namespace GENOMA.DAL
{
	using BeldeBex = GENOMA.Modelos.BeldeBex;
	using FendaTro = GENOMA.Modelos.FendaTro;

	/// <summary>
	/// Static data-access helpers for the BeldeBex table, keyed by IdDFiscal. Every public
	/// method replaces the per-thread static Connection, so each thread works on its own
	/// connection.
	/// </summary>
	public static class DALBeldeBex
	{
		#region Propriedades

		/// <summary>
		/// A conexão com o banco de dados
		/// </summary>
		[ThreadStatic]
		private static SqlConnection Connection;

		#endregion

		#region Funções
		/// <summary>
		/// Gera a conexão com o banco de dados
		/// </summary>
		private static bool OpenConnection()
		{
			// A new connection replaces the previous one in the thread-static field. The method
			// returns true once the connection is open; if opening fails, it closes and disposes
			// the connection and rethrows the message as a plain Exception.
			Connection = new SqlConnection(Dados.StringDeConexao);

			try
			{
				Connection.Open();
				return true;
			}
			catch (Exception ex)
			{
				Connection.Close();
				Connection.Dispose();
				throw new Exception(ex.Message);
			}
		}

		#endregion

		/// <summary>
		/// Insere as informações referente ao Plugnotas de uma coleção de documentos fiscais.
		/// </summary>
		/// <param name="zpns">Informações referente ao Plugnotas do documento fiscal</param>
		public static void Salvar(IEnumerable<BeldeBex> zpns)
		{
			if (zpns == null)
				return;

			// If the argument is already a list it is used as is; otherwise it is materialized
			// once, so a lazy sequence is not enumerated twice by the Count check and the filter
			// below.
			var items = (zpns as IList<BeldeBex> ?? zpns.ToArray());

			if (items.Count == 0)
				return;

			// Items that are null, have a blank Id, or have an IdDFiscal of zero or less are
			// dropped silently. If none remain, the method returns before any connection is
			// opened.
			items = (from z in items
					 where z != null && !string.IsNullOrWhiteSpace(z.Id) && z.IdDFiscal > 0
					 select z).ToArray();

			if (items.Count == 0)
				return;

			if (!OpenConnection())
				return;

			var sql = new StringBuilder();
			// The IF NOT EXISTS branch turns each execution into an upsert on IdDFiscal. A new
			// document inserts a row. An existing one has Id, ProtLote and ProtCancelamento
			// overwritten and Atualizacao set to the server's GETDATE().
			sql.AppendLine("IF NOT EXISTS(SELECT 1 FROM BeldeBex WHERE IdDFiscal = @IdDFiscal) BEGIN");
			sql.AppendLine("    INSERT INTO BeldeBex(");
			sql.AppendLine("        IdDFiscal, ");
			sql.AppendLine("        Id, ");
			sql.AppendLine("        ProtLote,");
			sql.AppendLine("        ProtCancelamento)");
			sql.AppendLine("    VALUES(");
			sql.AppendLine("        @IdDFiscal, ");
			sql.AppendLine("        @Id, ");
			sql.AppendLine("        @ProtLote,");
			sql.AppendLine("        @ProtCancelamento)");
			sql.AppendLine("END ELSE BEGIN");
			sql.AppendLine("    UPDATE BeldeBex SET");
			sql.AppendLine("        Id = @Id,");
			sql.AppendLine("        ProtLote = @ProtLote,");
			sql.AppendLine("        ProtCancelamento = @ProtCancelamento,");
			sql.AppendLine("        Atualizacao = GETDATE()");
			sql.AppendLine("    WHERE IdDFiscal = @IdDFiscal");
			sql.AppendLine("END");

			// All items are written inside one transaction, so either every upsert in the batch is
			// committed or, if any item fails, none are.
			var transaction = Connection.BeginTransaction();

			try
			{
				using (var comm = Connection.CreateCommand())
				{
					comm.Transaction = transaction;
					comm.CommandText = sql.ToString();

					// The parameters are created once with explicit SQL types, and only their
					// values change for each item, so one command object serves the whole batch.
					var pidDFiscal = comm.Parameters.Add("@IdDFiscal", SqlDbType.BigInt);
					var pid = comm.Parameters.Add("@Id", SqlDbType.VarChar);
					var pprotLote = comm.Parameters.Add("@ProtLote", SqlDbType.VarChar);
					var pProtCancelamento = comm.Parameters.Add("@ProtCancelamento", SqlDbType.VarChar);

					foreach (var zpn in items)
					{
						pidDFiscal.Value = zpn.IdDFiscal;
						pid.Value = zpn.Id;
						// A blank or null ProtLote is stored as NULL, which on the update branch
						// also clears a previously stored lot protocol.
						pprotLote.Value = (string.IsNullOrWhiteSpace(zpn.ProtLote)) ? (object)DBNull.Value : zpn.ProtLote;
						// ProtCancelamento is written only when SolicitouCancelamento is true and
						// the protocol text is not blank; otherwise NULL is sent. For example,
						// SolicitouCancelamento false with ProtCancelamento set to a value still
						// stores NULL, and on the update branch this erases any value that was
						// stored before.
						pProtCancelamento.Value = (zpn.SolicitouCancelamento && !string.IsNullOrWhiteSpace(zpn.ProtCancelamento)) ? zpn.ProtCancelamento : (object)DBNull.Value;
						comm.ExecuteNonQuery();
					}
				}

				transaction.Commit();
			}
			catch (Exception ex)
			{
				// The rollback is wrapped in its own try block, so an error while rolling back
				// does not replace the original error, whose message is rethrown below.
				try
				{
					transaction.Rollback();
				}
				catch
				{

				}
				throw new Exception(ex.Message);
			}
			finally
			{
				// The connection is closed and disposed whether the batch committed or failed.
				Connection.Close();
				Connection.Dispose();
			}
		}

		/// <summary>
		/// Remove as informações de um determinado documento.
		/// </summary>
		/// <param name="idDFiscal">Id do documento que será removido.</param>
		public static void Excluir(Int64 idDFiscal)
		{
			if (!OpenConnection())
				return;

			var sql = new StringBuilder();
			// This removes every row for the document. If no row exists, the statement affects
			// nothing and the commit still succeeds.
			sql.AppendLine("DELETE BeldeBex");
			sql.AppendLine("WHERE IdDFiscal = @IdDFiscal");

			var transaction = Connection.BeginTransaction();

			var command = Connection.CreateCommand();
			command.Transaction = transaction;
			command.CommandText = sql.ToString();
			command.Parameters.AddWithValue("@IdDFiscal", idDFiscal);

			try
			{
				command.ExecuteNonQuery();
				transaction.Commit();
			}
			catch (Exception ex)
			{
				transaction.Rollback();
				throw new Exception(ex.Message);
			}
			finally
			{
				Connection.Close();
				Connection.Dispose();
			}
		}

		/// <summary>
		/// Busca as informações referente ao Plugnotas de um determinado documento fiscal
		/// </summary>
		/// <param name="idDFiscal">Id do documento fiscal.</param>
		/// <returns>Retorna as informações referente ao Plugnotas do documento fiscal</returns>
		public static BeldeBex Exibir(Int64 idDFiscal)
		{
			if (!OpenConnection())
				return null;

			var sql = new StringBuilder();
			sql.AppendLine("SELECT");
			sql.AppendLine("    Id,");
			sql.AppendLine("    ProtLote,");
			// COALESCE returns ProtCancelamento and falls back to the Protocolo column when it is
			// NULL, so the value handed back as ProtCancelamento may come from either column.
			sql.AppendLine("    COALESCE(ProtCancelamento, Protocolo) ProtCancelamento,");
			sql.AppendLine("    Cadastro,");
			sql.AppendLine("    Atualizacao");
			sql.AppendLine("FROM BeldeBex");
			sql.AppendLine("WHERE IdDFiscal = @IdDFiscal");

			SqlCommand comm = Connection.CreateCommand();
			comm.CommandText = sql.ToString();
			comm.Parameters.AddWithValue("@IdDFiscal", idDFiscal);

			SqlDataReader dr;
			try
			{
				// CloseConnection ties the connection to the reader, so the dr.Close call further
				// down also closes the connection.
				dr = comm.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}

			BeldeBex zpn = null;
			// If several rows match, the loop keeps only the last one read. If none match, zpn
			// stays null and null is returned.
			if (dr.HasRows)
			{
				while (dr.Read())
				{
					// ProtLote is converted with ToString, so a NULL ProtLote becomes an empty
					// string rather than null. Convert.ToDateTime requires Cadastro and
					// Atualizacao to be non-NULL, because it throws on DBNull.
					zpn = new BeldeBex(null)
					{
						IdDFiscal = idDFiscal,
						Id = dr["Id"].ToString(),
						ProtLote = dr["ProtLote"].ToString(),
						ProtCancelamento = (dr["ProtCancelamento"] != DBNull.Value) ? dr["ProtCancelamento"].ToString() : null,
						Cadastro = Convert.ToDateTime(dr["Cadastro"]),
						Atualizacao = Convert.ToDateTime(dr["Atualizacao"])
					};
				}
			}
			dr.Close();
			Connection.Dispose();

			return zpn;
		}

		/// <summary>
		/// Busca as informações referente a um lote
		/// </summary>
		/// <param name="protLote">Protocolo do lote</param>
		/// <returns>Retorna as informações referente ao Plugnotas do documento fiscal</returns>
		public static List<BeldeBex> ExibirLote(string protLote)
		{
			if (!OpenConnection())
				return null;

			var sql = new StringBuilder();
			sql.AppendLine("SELECT");
            // ProtLote is not selected; each item takes it from the protLote argument, which
            // equals the filtered column.
            sql.AppendLine("    IdDFiscal,");
            sql.AppendLine("    Id,");
			sql.AppendLine("    COALESCE(ProtCancelamento, Protocolo) ProtCancelamento,");
			sql.AppendLine("    Cadastro,");
			sql.AppendLine("    Atualizacao");
			sql.AppendLine("FROM BeldeBex");
			sql.AppendLine("WHERE ProtLote = @ProtLote");

			SqlCommand comm = Connection.CreateCommand();
			comm.CommandText = sql.ToString();
			comm.Parameters.AddWithValue("@ProtLote", protLote);

			SqlDataReader dr;
			try
			{
				dr = comm.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}

			// When no row matches, null is returned rather than an empty list.
			List<BeldeBex> zpns = null;
			if (dr.HasRows)
			{
				zpns = new List<BeldeBex>();
				while (dr.Read())
				{
					zpns.Add(new BeldeBex(null)
					{
						IdDFiscal = Convert.ToInt64(dr["IdDFiscal"]),
						Id = dr["Id"].ToString(),
						ProtLote = protLote,
						ProtCancelamento = (dr["ProtCancelamento"] != DBNull.Value) ? dr["ProtCancelamento"].ToString() : null,
						Cadastro = Convert.ToDateTime(dr["Cadastro"]),
						Atualizacao = Convert.ToDateTime(dr["Atualizacao"])
					});
				}
			}
			dr.Close();
			Connection.Dispose();

			return zpns;
		}
	}

	/// <summary>
	/// This is the same pattern as DALBeldeBex, but for the FendaTro table. It also has its
	/// own static connection field that each call replaces.
	/// </summary>
	public static class DALFendaTro
	{
		#region Propriedades

		/// <summary>
		/// A conexão com o banco de dados
		/// </summary>
		[ThreadStatic]
		private static SqlConnection Connection;

		#endregion

		#region Funções
		/// <summary>
		/// Gera a conexão com o banco de dados
		/// </summary>
		private static bool OpenConnection()
		{
			// Works like the BeldeBex helper but fills this class's own thread-static Connection.
			// It returns true once the connection is open and rethrows failures as a plain
			// Exception.
			Connection = new SqlConnection(Dados.StringDeConexao);

			try
			{
				Connection.Open();
				return true;
			}
			catch (Exception ex)
			{
				Connection.Close();
				Connection.Dispose();
				throw new Exception(ex.Message);
			}
		}

		#endregion

		/// <summary>
		/// Insere as informações referente ao ACBrAPI de uma coleção de documentos fiscais.
		/// </summary>
		/// <param name="zacbr">Informações referente ao ACBrAPI do documento fiscal</param>
		public static void Salvar(IEnumerable<FendaTro> zacbr)
		{
			if (zacbr == null)
				return;

			var items = (zacbr as IList<FendaTro> ?? zacbr.ToArray());

			if (items.Count == 0)
				return;

			// This is the same filter as in BeldeBex.Salvar: null items, a blank Id or a
			// non-positive IdDFiscal are skipped before any connection is opened.
			items = (from z in items
					 where z != null && !string.IsNullOrWhiteSpace(z.Id) && z.IdDFiscal > 0
					 select z).ToArray();

			if (items.Count == 0)
				return;

			if (!OpenConnection())
				return;

			var sql = new StringBuilder();
			// This is the same upsert on IdDFiscal, applied to FendaTro, with Atualizacao
			// refreshed only on the update branch.
			sql.AppendLine("IF NOT EXISTS(SELECT 1 FROM FendaTro WHERE IdDFiscal = @IdDFiscal) BEGIN");
			sql.AppendLine("    INSERT INTO FendaTro(");
			sql.AppendLine("        IdDFiscal, ");
			sql.AppendLine("        Id, ");
			sql.AppendLine("        ProtLote,");
			sql.AppendLine("        ProtCancelamento)");
			sql.AppendLine("    VALUES(");
			sql.AppendLine("        @IdDFiscal, ");
			sql.AppendLine("        @Id, ");
			sql.AppendLine("        @ProtLote,");
			sql.AppendLine("        @ProtCancelamento)");
			sql.AppendLine("END ELSE BEGIN");
			sql.AppendLine("    UPDATE FendaTro SET");
			sql.AppendLine("        Id = @Id,");
			sql.AppendLine("        ProtLote = @ProtLote,");
			sql.AppendLine("        ProtCancelamento = @ProtCancelamento,");
			sql.AppendLine("        Atualizacao = GETDATE()");
			sql.AppendLine("    WHERE IdDFiscal = @IdDFiscal");
			sql.AppendLine("END");

			var transaction = Connection.BeginTransaction();

			try
			{
				using (var comm = Connection.CreateCommand())
				{
					comm.Transaction = transaction;
					comm.CommandText = sql.ToString();

					var pidDFiscal = comm.Parameters.Add("@IdDFiscal", SqlDbType.BigInt);
					var pid = comm.Parameters.Add("@Id", SqlDbType.VarChar);
					var pprotLote = comm.Parameters.Add("@ProtLote", SqlDbType.VarChar);
					var pProtCancelamento = comm.Parameters.Add("@ProtCancelamento", SqlDbType.VarChar);

					foreach (var item in items)
					{
						pidDFiscal.Value = item.IdDFiscal;
						pid.Value = item.Id;
						pprotLote.Value = (string.IsNullOrWhiteSpace(item.ProtLote)) ? (object)DBNull.Value : item.ProtLote;
						// The cancellation protocol is kept only when SolicitouCancelamento is
						// true and the text is not blank; otherwise NULL is written, overwriting
						// any stored value.
						pProtCancelamento.Value = (item.SolicitouCancelamento && !string.IsNullOrWhiteSpace(item.ProtCancelamento)) ? item.ProtCancelamento : (object)DBNull.Value;
						comm.ExecuteNonQuery();
					}
				}

				transaction.Commit();
			}
			catch (Exception ex)
			{
				try
				{
					transaction.Rollback();
				}
				catch
				{

				}
				throw new Exception(ex.Message);
			}
			finally
			{
				Connection.Close();
				Connection.Dispose();
			}
		}

		/// <summary>
		/// Remove as informações de um determinado documento.
		/// </summary>
		/// <param name="idDFiscal">Id do documento que será removido.</param>
		public static void Excluir(Int64 idDFiscal)
		{
			if (!OpenConnection())
				return;

			var sql = new StringBuilder();
			// This deletes every FendaTro row of the document inside its own transaction. Zero
			// affected rows is not treated as an error.
			sql.AppendLine("DELETE FendaTro");
			sql.AppendLine("WHERE IdDFiscal = @IdDFiscal");

			var transaction = Connection.BeginTransaction();

			var command = Connection.CreateCommand();
			command.Transaction = transaction;
			command.CommandText = sql.ToString();
			command.Parameters.AddWithValue("@IdDFiscal", idDFiscal);

			try
			{
				command.ExecuteNonQuery();
				transaction.Commit();
			}
			catch (Exception ex)
			{
				transaction.Rollback();
				throw new Exception(ex.Message);
			}
			finally
			{
				Connection.Close();
				Connection.Dispose();
			}
		}

		/// <summary>
		/// Busca as informações referente ao ACBrAPI de um determinado documento fiscal
		/// </summary>
		/// <param name="idDFiscal">Id do documento fiscal.</param>
		/// <returns>Retorna as informações referente ao ACBrAPI do documento fiscal</returns>
		public static FendaTro Exibir(Int64 idDFiscal)
		{
			if (!OpenConnection())
				return null;

			var sql = new StringBuilder();
			sql.AppendLine("SELECT");
			sql.AppendLine("    Id,");
			sql.AppendLine("    ProtLote,");
			// Unlike the BeldeBex query, ProtCancelamento is read exactly as stored, with no
			// fallback to another column.
			sql.AppendLine("    ProtCancelamento,");
			sql.AppendLine("    Cadastro,");
			sql.AppendLine("    Atualizacao");
			sql.AppendLine("FROM FendaTro");
			sql.AppendLine("WHERE IdDFiscal = @IdDFiscal");

			SqlCommand comm = Connection.CreateCommand();
			comm.CommandText = sql.ToString();
			comm.Parameters.AddWithValue("@IdDFiscal", idDFiscal);

			SqlDataReader dr;
			try
			{
				dr = comm.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}

			FendaTro zacbr = null;
			if (dr.HasRows)
			{
				// If several rows match, the last row read wins. If nothing matches, null is
				// returned, and a NULL ProtLote is read as an empty string.
				while (dr.Read())
				{
					zacbr = new FendaTro(null)
					{
						IdDFiscal = idDFiscal,
						Id = dr["Id"].ToString(),
						ProtLote = dr["ProtLote"].ToString(),
						ProtCancelamento = (dr["ProtCancelamento"] != DBNull.Value) ? dr["ProtCancelamento"].ToString() : null,
						Cadastro = Convert.ToDateTime(dr["Cadastro"]),
						Atualizacao = Convert.ToDateTime(dr["Atualizacao"])
					};
				}
			}
			dr.Close();
			Connection.Dispose();

			return zacbr;
		}

		/// <summary>
		/// Busca as informações referente a um lote
		/// </summary>
		/// <param name="protLote">Protocolo do lote</param>
		/// <returns>Retorna as informações referente ao ACBrAPI do documento fiscal</returns>
		public static List<FendaTro> ExibirLote(string protLote)
		{
			if (!OpenConnection())
				return null;

			var sql = new StringBuilder();
			sql.AppendLine("SELECT");
            sql.AppendLine("    IdDFiscal,");
            sql.AppendLine("    Id,");
			// ProtCancelamento again has no fallback here, and ProtLote is taken from the argument
			// instead of the row.
			sql.AppendLine("    ProtCancelamento,");
			sql.AppendLine("    Cadastro,");
			sql.AppendLine("    Atualizacao");
			sql.AppendLine("FROM FendaTro");
			sql.AppendLine("WHERE ProtLote = @ProtLote");

			SqlCommand comm = Connection.CreateCommand();
			comm.CommandText = sql.ToString();
			comm.Parameters.AddWithValue("@ProtLote", protLote);

			SqlDataReader dr;
			try
			{
				dr = comm.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}

			// Null, not an empty list, signals that no row carries this lot protocol.
			List<FendaTro> zacbrs = null;
			if (dr.HasRows)
			{
				zacbrs = new List<FendaTro>();
				while (dr.Read())
				{
					zacbrs.Add(new FendaTro(null)
					{
						IdDFiscal = Convert.ToInt64(dr["IdDFiscal"]),
						Id = dr["Id"].ToString(),
						ProtLote = protLote,
						ProtCancelamento = (dr["ProtCancelamento"] != DBNull.Value) ? dr["ProtCancelamento"].ToString() : null,
						Cadastro = Convert.ToDateTime(dr["Cadastro"]),
						Atualizacao = Convert.ToDateTime(dr["Atualizacao"])
					});
				}
			}
			dr.Close();
			Connection.Dispose();

			return zacbrs;
		}
	}
}
