/*
 * Stores and reads bank return files and their detail records in SQL Server. Incluir writes a file
 * header and each of its details inside one transaction. After each detail insert, the same
 * transaction copies the detail's numbers onto the matching Titulos row, and IncluirDetalhe does
 * the same for a single detail. The other methods delete a file, fetch one detail or the newest
 * file, or build report lists by mapping reader columns onto model objects. Every method opens its
 * own connection from Dados.StringDeConexao and closes it before returning, so no state is shared
 * between calls.
 */
namespace GENOMA.DAL {
	using Auxiliar;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Text;
	using GENOMA.Modelos;

	/// <summary>
	/// Each public method is self-contained: it creates a connection, runs its statements and
	/// closes the connection on both the success and failure paths. Failures surface as a new plain
	/// Exception that carries only the original message, so callers cannot tell a SqlException from
	/// any other error by its type.
	/// </summary>
	public class DALArquivoRetorno {
		#region Operações com classes

		/// <summary>
		/// Inserts the header row, then for each detail inserts the detail and runs the Titulos
		/// update, all in one transaction. Either the whole file is stored or nothing is. If
		/// Detalhes is empty, only the header is inserted and committed.
		/// </summary>
		public void Incluir(ArquivoRetorno arquivo) {
			SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
			StringBuilder stb;
			SqlTransaction trans;
			SqlCommand cmd;

			// The connection is opened before the SQL is built, so an unreachable server fails
			// fast. The connection is disposed here because no transaction exists yet to roll
			// back.
			try {
				cn.Open();
			}
			catch(Exception e) {
				cn.Close();
				cn.Dispose();
				throw new Exception(e.Message);
			}

			stb = new StringBuilder();
			stb.AppendLine("INSERT INTO ArquivoRetorno(");
			stb.AppendLine("     idConta,");
			stb.AppendLine("     idArquivo,");
			stb.AppendLine("     NomeArquivo,");
			stb.AppendLine("	 DataArquivo)");
			stb.AppendLine("VALUES(");
			stb.AppendLine("     @idConta,");
			stb.AppendLine("     @idArquivo,");
			stb.AppendLine("     @NomeArquivo,");
			stb.AppendLine("     @DataArquivo)");

			// Any command run on a connection that has a pending local transaction must have its
			// Transaction property set to that transaction, or ADO.NET throws. That is why each
			// command created below is given trans.
			trans = cn.BeginTransaction();
			cmd = cn.CreateCommand();
			cmd.Transaction = trans;
			cmd.CommandText = stb.ToString();
			cmd.Parameters.AddWithValue("@idConta", arquivo.idConta);
			cmd.Parameters.AddWithValue("@idArquivo", arquivo.idArquivo);
			cmd.Parameters.AddWithValue("@NomeArquivo", arquivo.NomeArquivo);
			cmd.Parameters.AddWithValue("@DataArquivo", arquivo.DataArquivo);

			try {
				cmd.ExecuteNonQuery();
			}
			catch(Exception e) {
				// A failed header insert rolls back and ends the method before any detail is
				// attempted.
				trans.Rollback();
				cn.Close();
				cn.Dispose();
				throw new Exception(e.Message);
			}

			foreach(ArquivoRetornoDetalhe detalhe in arquivo.Detalhes) {
				// The builder still holds the header INSERT (or the previous detail's UPDATE), so
				// it must be cleared before each new statement is appended.
				stb.Clear();
				stb.AppendLine("INSERT INTO ArquivoRetornoDetalhes(");
				stb.AppendLine("     idConta,");
				stb.AppendLine("     idArquivo,");
				stb.AppendLine("     NumSequencial,");
				stb.AppendLine("     NossoNumero,");
				stb.AppendLine("     Ocorrencia,");
				stb.AppendLine("     DataOcorrencia,");
				stb.AppendLine("     SeuNumero,");
				stb.AppendLine("     Vencimento,");
				stb.AppendLine("     ValorTitulo,");
				stb.AppendLine("     Especie,");
				stb.AppendLine("     DespesasCobranca,");
				stb.AppendLine("     DespesasCustoProcesso,");
				stb.AppendLine("     AbatimentoConcedido,");
				stb.AppendLine("     DescontoConcedido,");
				stb.AppendLine("     ValorPago,");
				stb.AppendLine("     Juros,");
				stb.AppendLine("     Multa,");
				stb.AppendLine("     Ocorrencia19,");
				stb.AppendLine("     Motivo1,");
				stb.AppendLine("     Motivo2,");
				stb.AppendLine("     Motivo3,");
				stb.AppendLine("     Motivo4,");
				stb.AppendLine("     Motivo5,");
				stb.AppendLine("     DataLancamento)");
				stb.AppendLine("VALUES(");
				stb.AppendLine("     @idConta,");
				stb.AppendLine("     @idArquivo,");
				// A negative NumSequencial asks the database to number the row itself as the next
				// value within the same idConta and idArquivo. For example, if rows 1 to 3 exist,
				// the new row gets 4. With no rows yet, COALESCE turns the NULL maximum into 0, so
				// the first row gets 1.
				stb.AppendLine("     (CASE WHEN @NumSequencial < 0 THEN");
				stb.AppendLine("		(SELECT COALESCE(MAX(ard.NumSequencial), 0) + 1 FROM ArquivoRetornoDetalhes ard ");
				stb.AppendLine("		 WHERE ard.idConta = @idConta AND ard.idArquivo = @idArquivo)");
				stb.AppendLine("      ELSE @NumSequencial END),");
				stb.AppendLine("     @NossoNumero,");
				stb.AppendLine("     @Ocorrencia,");
				stb.AppendLine("     @DataOcorrencia,");
				stb.AppendLine("     @SeuNumero,");
				stb.AppendLine("     @Vencimento,");
				stb.AppendLine("     @ValorTitulo,");
				stb.AppendLine("     @Especie,");
				stb.AppendLine("     @DespesasCobranca,");
				stb.AppendLine("     @DespesasCustoProcesso,");
				stb.AppendLine("     @AbatimentoConcedido,");
				stb.AppendLine("     @DescontoConcedido,");
				stb.AppendLine("     @ValorPago,");
				stb.AppendLine("     @Juros,");
				stb.AppendLine("     @Multa,");
				stb.AppendLine("     @Ocorrencia19,");
				stb.AppendLine("     @Motivo1,");
				stb.AppendLine("     @Motivo2,");
				stb.AppendLine("     @Motivo3,");
				stb.AppendLine("     @Motivo4,");
				stb.AppendLine("     @Motivo5,");
				stb.AppendLine("     @DataLancamento)");

				// A fresh command is created for each statement, so parameters from the previous
				// statement never carry over. Each command still joins the same transaction.
				cmd = cn.CreateCommand();
				cmd.Transaction = trans;
				cmd.CommandText = stb.ToString();
				cmd.Parameters.AddWithValue("@idConta", detalhe.idConta);
				cmd.Parameters.AddWithValue("@idArquivo", detalhe.idArquivo);
				cmd.Parameters.AddWithValue("@NumSequencial", detalhe.NumSequencial);
				cmd.Parameters.AddWithValue("@NossoNumero", detalhe.NossoNumero);
				cmd.Parameters.AddWithValue("@Ocorrencia", detalhe.Ocorrencia);
				cmd.Parameters.AddWithValue("@DataOcorrencia", detalhe.DataOcorrencia);

				// When SeuNumero is blank after trimming, the number from DetalhesNossoNumero is
				// used instead. A numeric value is padded to ten digits, so "123" becomes
				// "0000000123". A non-numeric value is stored unchanged. SeuNumero itself must not
				// be null, because Trim is called on it first.
				if(!string.IsNullOrEmpty(detalhe.SeuNumero.Trim()))
					cmd.Parameters.AddWithValue("@SeuNumero", detalhe.SeuNumero);
				else {
					if(Verificar.isNumero(detalhe.DetalhesNossoNumero.Numero))
						cmd.Parameters.AddWithValue("@SeuNumero", Convert.ToInt64(detalhe.DetalhesNossoNumero.Numero).ToString("0000000000"));
					else
						cmd.Parameters.AddWithValue("@SeuNumero", detalhe.DetalhesNossoNumero.Numero);
				}

				cmd.Parameters.AddWithValue("@Vencimento", detalhe.Vencimento);
				cmd.Parameters.AddWithValue("@ValorTitulo", detalhe.ValorTitulo);
				cmd.Parameters.AddWithValue("@Especie", detalhe.Especie);
				cmd.Parameters.AddWithValue("@DespesasCobranca", detalhe.DespesasCobranca);
				cmd.Parameters.AddWithValue("@DespesasCustoProcesso", detalhe.DespesasCustoProcesso);
				cmd.Parameters.AddWithValue("@AbatimentoConcedido", detalhe.AbatimentoConcedido);
				cmd.Parameters.AddWithValue("@DescontoConcedido", detalhe.DescontoConcedido);
				cmd.Parameters.AddWithValue("@ValorPago", detalhe.ValorPago);
				cmd.Parameters.AddWithValue("@Juros", detalhe.Juros);
				cmd.Parameters.AddWithValue("@Multa", detalhe.Multa);

				// An empty or null Ocorrencia19 is sent as DBNull so the column stores SQL NULL
				// rather than an empty string.
				if(!string.IsNullOrEmpty(detalhe.Ocorrencia19))
					cmd.Parameters.AddWithValue("@Ocorrencia19", detalhe.Ocorrencia19);
				else
					cmd.Parameters.AddWithValue("@Ocorrencia19", DBNull.Value);

				cmd.Parameters.AddWithValue("@Motivo1", detalhe.Motivo1);
				cmd.Parameters.AddWithValue("@Motivo2", detalhe.Motivo2);
				cmd.Parameters.AddWithValue("@Motivo3", detalhe.Motivo3);
				cmd.Parameters.AddWithValue("@Motivo4", detalhe.Motivo4);
				cmd.Parameters.AddWithValue("@Motivo5", detalhe.Motivo5);
				cmd.Parameters.AddWithValue("@DataLancamento", detalhe.DataLancamento);

				try {
					cmd.ExecuteNonQuery();
				} catch (Exception e) {
					// A failure on any detail rolls back the header and every detail inserted so
					// far in this call.
					trans.Rollback();
					cn.Close();
					cn.Dispose();
					throw new Exception(e.Message);
				}

				// Fills BoletoNossoNumero and BoletoNumeroDocumento on the title linked through
				// RelatArqRetornoDetalhe to the detail just inserted. It only touches titles whose
				// BoletoNossoNumero is NULL or empty, so a title that already has a number keeps
				// it.
				stb.Clear();
				stb.AppendLine("UPDATE Titulos SET");
				stb.AppendLine("    BoletoNossoNumero = r.NossoNumero,");
				stb.AppendLine("    BoletoNumeroDocumento = r.SeuNumero");
				stb.AppendLine("FROM RelatArqRetornoDetalhe r");
				stb.AppendLine("JOIN Titulos t ON t.idTitulo = r.idTitulo");
				stb.AppendLine("WHERE r.idArquivo = @idArquivo");
				// A negative NumSequencial cannot be matched directly, so the query looks up the
				// row just inserted. Within this transaction that row is the current MAX for the
				// account and file. For example, a detail inserted as 4 is matched here as 4.
				stb.AppendLine("AND r.NumSequencial = (CASE WHEN @NumSequencial < 0 THEN");
				stb.AppendLine("		(SELECT MAX(ard.NumSequencial) FROM ArquivoRetornoDetalhes ard WHERE ard.idConta = @idConta AND ard.idArquivo = @idArquivo)");
				stb.AppendLine("      ELSE @NumSequencial END)");
				stb.AppendLine("AND (t.BoletoNossoNumero IS NULL OR t.BoletoNossoNumero = '')");

				cmd = cn.CreateCommand();
				cmd.Transaction = trans;
				cmd.CommandText = stb.ToString();
				cmd.Parameters.AddWithValue("@idConta", detalhe.idConta);
				cmd.Parameters.AddWithValue("@idArquivo", detalhe.idArquivo);
				cmd.Parameters.AddWithValue("@NumSequencial", detalhe.NumSequencial);

				try {
					cmd.ExecuteNonQuery();
				}
				catch(Exception e) {
					trans.Rollback();
					cn.Close();
					cn.Dispose();
					throw new Exception(e.Message);
				}
			}  //=> foreach(ArquivoRetornoDetalhe detalhe in arquivo.Detalhes) 

			// Reached only after every detail and update has succeeded. If the commit itself
			// fails, the rollback is attempted and the original message is rethrown. The finally
			// block closes the connection in both cases.
			try {
				trans.Commit();
			} catch (Exception e) {
				trans.Rollback();
				throw new Exception(e.Message);
			} finally {
				cn.Close();
				cn.Dispose();
			}
		}

		/// <summary>
		/// Adds one detail to an already stored file in its own transaction. It uses the same
		/// numbering, SeuNumero fallback, Ocorrencia19 and Titulos update rules as each pass of the
		/// loop in Incluir. The insert and the update either both take effect or neither does.
		/// </summary>
		public void IncluirDetalhe(ArquivoRetornoDetalhe detalhe) {
			SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
			StringBuilder stb;
			SqlTransaction trans;
			SqlCommand cmd;

			try {
				cn.Open();
			}
			catch(Exception e) {
				cn.Close();
				cn.Dispose();
				throw new Exception(e.Message);
			}

			stb = new StringBuilder();
			stb.AppendLine("INSERT INTO ArquivoRetornoDetalhes(");
			stb.AppendLine("     idConta,");
			stb.AppendLine("     idArquivo,");
			stb.AppendLine("     NumSequencial,");
			stb.AppendLine("     NossoNumero,");
			stb.AppendLine("     Ocorrencia,");
			stb.AppendLine("     DataOcorrencia,");
			stb.AppendLine("     SeuNumero,");
			stb.AppendLine("     Vencimento,");
			stb.AppendLine("     ValorTitulo,");
			stb.AppendLine("     Especie,");
			stb.AppendLine("     DespesasCobranca,");
			stb.AppendLine("     DespesasCustoProcesso,");
			stb.AppendLine("     AbatimentoConcedido,");
			stb.AppendLine("     DescontoConcedido,");
			stb.AppendLine("     ValorPago,");
			stb.AppendLine("     Juros,");
			stb.AppendLine("     Multa,");
			stb.AppendLine("     Ocorrencia19,");
			stb.AppendLine("     Motivo1,");
			stb.AppendLine("     Motivo2,");
			stb.AppendLine("     Motivo3,");
			stb.AppendLine("     Motivo4,");
			stb.AppendLine("     Motivo5,");
			stb.AppendLine("     DataLancamento)");
			stb.AppendLine("VALUES(");
			stb.AppendLine("     @idConta,");
			stb.AppendLine("     @idArquivo,");
			stb.AppendLine("     (CASE WHEN @NumSequencial < 0 THEN");
			stb.AppendLine("		(SELECT COALESCE(MAX(ard.NumSequencial), 0) + 1 FROM ArquivoRetornoDetalhes ard ");
			stb.AppendLine("		 WHERE ard.idConta = @idConta AND ard.idArquivo = @idArquivo)");
			stb.AppendLine("      ELSE @NumSequencial END),");
			stb.AppendLine("     @NossoNumero,");
			stb.AppendLine("     @Ocorrencia,");
			stb.AppendLine("     @DataOcorrencia,");
			stb.AppendLine("     @SeuNumero,");
			stb.AppendLine("     @Vencimento,");
			stb.AppendLine("     @ValorTitulo,");
			stb.AppendLine("     @Especie,");
			stb.AppendLine("     @DespesasCobranca,");
			stb.AppendLine("     @DespesasCustoProcesso,");
			stb.AppendLine("     @AbatimentoConcedido,");
			stb.AppendLine("     @DescontoConcedido,");
			stb.AppendLine("     @ValorPago,");
			stb.AppendLine("     @Juros,");
			stb.AppendLine("     @Multa,");
			stb.AppendLine("     @Ocorrencia19,");
			stb.AppendLine("     @Motivo1,");
			stb.AppendLine("     @Motivo2,");
			stb.AppendLine("     @Motivo3,");
			stb.AppendLine("     @Motivo4,");
			stb.AppendLine("     @Motivo5,");
			stb.AppendLine("     @DataLancamento)");

			trans = cn.BeginTransaction();
			cmd = cn.CreateCommand();
			cmd.Transaction = trans;
			cmd.CommandText = stb.ToString();
			cmd.Parameters.AddWithValue("@idConta", detalhe.idConta);
			cmd.Parameters.AddWithValue("@idArquivo", detalhe.idArquivo);
			cmd.Parameters.AddWithValue("@NumSequencial", detalhe.NumSequencial);
			cmd.Parameters.AddWithValue("@NossoNumero", detalhe.NossoNumero);
			cmd.Parameters.AddWithValue("@Ocorrencia", detalhe.Ocorrencia);
			cmd.Parameters.AddWithValue("@DataOcorrencia", detalhe.DataOcorrencia);

			// Same fallback as in Incluir: a blank SeuNumero is replaced by
			// DetalhesNossoNumero.Numero, which is padded to ten digits when numeric. SeuNumero
			// must not be null here either.
			if(!string.IsNullOrEmpty(detalhe.SeuNumero.Trim()))
				cmd.Parameters.AddWithValue("@SeuNumero", detalhe.SeuNumero);
			else {
				if(Verificar.isNumero(detalhe.DetalhesNossoNumero.Numero))
					cmd.Parameters.AddWithValue("@SeuNumero", Convert.ToInt64(detalhe.DetalhesNossoNumero.Numero).ToString("0000000000"));
				else
					cmd.Parameters.AddWithValue("@SeuNumero", detalhe.DetalhesNossoNumero.Numero);
			}

			cmd.Parameters.AddWithValue("@Vencimento", detalhe.Vencimento);
			cmd.Parameters.AddWithValue("@ValorTitulo", detalhe.ValorTitulo);
			cmd.Parameters.AddWithValue("@Especie", detalhe.Especie);
			cmd.Parameters.AddWithValue("@DespesasCobranca", detalhe.DespesasCobranca);
			cmd.Parameters.AddWithValue("@DespesasCustoProcesso", detalhe.DespesasCustoProcesso);
			cmd.Parameters.AddWithValue("@AbatimentoConcedido", detalhe.AbatimentoConcedido);
			cmd.Parameters.AddWithValue("@DescontoConcedido", detalhe.DescontoConcedido);
			cmd.Parameters.AddWithValue("@ValorPago", detalhe.ValorPago);
			cmd.Parameters.AddWithValue("@Juros", detalhe.Juros);
			cmd.Parameters.AddWithValue("@Multa", detalhe.Multa);

			if(!string.IsNullOrEmpty(detalhe.Ocorrencia19))
				cmd.Parameters.AddWithValue("@Ocorrencia19", detalhe.Ocorrencia19);
			else
				cmd.Parameters.AddWithValue("@Ocorrencia19", DBNull.Value);

			cmd.Parameters.AddWithValue("@Motivo1", detalhe.Motivo1);
			cmd.Parameters.AddWithValue("@Motivo2", detalhe.Motivo2);
			cmd.Parameters.AddWithValue("@Motivo3", detalhe.Motivo3);
			cmd.Parameters.AddWithValue("@Motivo4", detalhe.Motivo4);
			cmd.Parameters.AddWithValue("@Motivo5", detalhe.Motivo5);
			cmd.Parameters.AddWithValue("@DataLancamento", detalhe.DataLancamento);

			try {
				cmd.ExecuteNonQuery();
			}
			catch(Exception e) {
				// The insert failed, so the transaction is rolled back before the connection is
				// closed. Nothing from this call remains in the database.
				trans.Rollback();
				cn.Close();
				cn.Dispose();
				throw new Exception(e.Message);
			}

			// The builder is cleared and reused for the Titulos update that follows the insert.
			stb.Clear();
			stb.AppendLine("UPDATE Titulos SET");
			stb.AppendLine("    BoletoNossoNumero = r.NossoNumero,");
			stb.AppendLine("    BoletoNumeroDocumento = r.SeuNumero");
			stb.AppendLine("FROM RelatArqRetornoDetalhe r");
			stb.AppendLine("JOIN Titulos t ON t.idTitulo = r.idTitulo");
			stb.AppendLine("WHERE r.idArquivo = @idArquivo");
			// When the detail was numbered by the database, MAX(NumSequencial) within this
			// transaction is the row just inserted. That lets this update find it without the
			// generated value ever being read back into the program.
			stb.AppendLine("AND r.NumSequencial = (CASE WHEN @NumSequencial < 0 THEN");
			stb.AppendLine("		(SELECT MAX(ard.NumSequencial) FROM ArquivoRetornoDetalhes ard WHERE ard.idConta = @idConta AND ard.idArquivo = @idArquivo)");
			stb.AppendLine("      ELSE @NumSequencial END)");
			stb.AppendLine("AND (t.BoletoNossoNumero IS NULL OR t.BoletoNossoNumero = '')");

			cmd = cn.CreateCommand();
			cmd.Transaction = trans;
			cmd.CommandText = stb.ToString();
			cmd.Parameters.AddWithValue("@idConta", detalhe.idConta);
			cmd.Parameters.AddWithValue("@idArquivo", detalhe.idArquivo);
			cmd.Parameters.AddWithValue("@NumSequencial", detalhe.NumSequencial);

			// The commit shares the update's try block, so a failure in either one rolls back the
			// detail insert too.
			try {
				cmd.ExecuteNonQuery();
				trans.Commit();
			} catch(Exception e) {
				trans.Rollback();
				throw new Exception(e.Message);
			} finally {
				cn.Close();
				cn.Dispose();
			}
		}

		/// <summary>
		/// Deletes the header row for the given account and file in a short transaction. A key that
		/// matches no row raises no error and still commits.
		/// </summary>
		public void Excluir(long idConta, int idArquivo) {
			SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
			SqlTransaction trans;
			SqlCommand cmd;

			try {
				cn.Open();
			}
			catch(Exception e) {
				cn.Close();
				cn.Dispose();
				throw new Exception(e.Message);
			}

			// Only ArquivoRetorno is named in the DELETE. Whether detail rows go with it depends
			// on the database schema, not on this method.
			trans = cn.BeginTransaction();
			cmd = cn.CreateCommand();
			cmd.Transaction = trans;
			cmd.CommandText = "DELETE ArquivoRetorno WHERE idConta = @idConta AND idArquivo = @idArquivo";
			cmd.Parameters.AddWithValue("@idConta", idConta);
			cmd.Parameters.AddWithValue("@idArquivo", idArquivo);

			try {
				cmd.ExecuteNonQuery();
				trans.Commit();
			} catch(Exception e) {
				trans.Rollback();
				throw new Exception(e.Message);
			} finally {
				cn.Close();
				cn.Dispose();
			}
		}

		/// <summary>
		/// Returns the single detail identified by account, file and sequence number, or null when
		/// no row matches.
		/// </summary>
		public ArquivoRetornoDetalheRegistro Exibir(long idConta, int idArquivo, int NumSequencial) {
			SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
			StringBuilder stb;
			SqlCommand cmd;
			SqlDataReader rdr;
			ArquivoRetornoDetalheRegistro detalhe;

			try {
				cn.Open();
			}
			catch(Exception e) {
				cn.Close();
				cn.Dispose();
				throw new Exception(e.Message);
			}

			stb = new StringBuilder();
			stb.AppendLine("SELECT");
			stb.AppendLine("	idConta,");
			stb.AppendLine("	idArquivo,");
			stb.AppendLine("	NumSequencial,");
			stb.AppendLine("	NossoNumero,");
			stb.AppendLine("	Ocorrencia,");
			stb.AppendLine("	DataOcorrencia,");
			stb.AppendLine("	SeuNumero,");
			stb.AppendLine("	Vencimento,");
			stb.AppendLine("	ValorTitulo,");
			stb.AppendLine("	Especie,");
			stb.AppendLine("	DespesasCobranca,");
			stb.AppendLine("	DespesasCustoProcesso,");
			stb.AppendLine("	AbatimentoConcedido,");
			stb.AppendLine("	DescontoConcedido,");
			stb.AppendLine("	ValorPago,");
			stb.AppendLine("	Juros,");
			stb.AppendLine("	Multa,");
			stb.AppendLine("	Ocorrencia19,");
			stb.AppendLine("	Motivo1,");
			stb.AppendLine("	Motivo2,");
			stb.AppendLine("	Motivo3,");
			stb.AppendLine("	Motivo4,");
			stb.AppendLine("	Motivo5,");
			stb.AppendLine("	DataLancamento");
			stb.AppendLine("FROM ArquivoRetornoDetalhes");
			stb.AppendLine("WHERE idConta = @idConta");
			stb.AppendLine("AND idArquivo = @idArquivo");
			stb.AppendLine("AND NumSequencial = @NumSequencial");

			cmd = new SqlCommand(stb.ToString(), cn);
			cmd.Parameters.AddWithValue("@idConta", idConta);
			cmd.Parameters.AddWithValue("@idArquivo", idArquivo);
			cmd.Parameters.AddWithValue("@NumSequencial", NumSequencial);
			try {
				// CommandBehavior.CloseConnection ties the connection's lifetime to the reader, so
				// the rdr.Close call at the end also closes the connection.
				rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
			} catch (Exception e) {
				cn.Close();
				cn.Dispose();
				throw new Exception(e.Message);
			}

			detalhe = null;
			// The key fields are copied from the arguments, not read from the row. The date and
			// decimal columns must be non-NULL, because Convert throws on DBNull. Text columns
			// that are NULL become empty strings through DBNull.ToString. If several rows matched,
			// the last row read would be the one returned.
			if(rdr.HasRows) {
				while(rdr.Read()) {
					detalhe = new ArquivoRetornoDetalheRegistro {
						 idConta = idConta
						,idArquivo = idArquivo
						,NumSequencial = NumSequencial
						,NossoNumero = rdr["NossoNumero"].ToString()
						,Ocorrencia = rdr["Ocorrencia"].ToString()
						,DataOcorrencia = Convert.ToDateTime(rdr["DataOcorrencia"])
						,SeuNumero = rdr["SeuNumero"].ToString()
						,Vencimento = Convert.ToDateTime(rdr["Vencimento"])
						,ValorTitulo = Convert.ToDecimal(rdr["ValorTitulo"])
						,Especie = rdr["Especie"].ToString()
						,DespesasCobranca = Convert.ToDecimal(rdr["DespesasCobranca"])
						,DespesasCustoProcesso = Convert.ToDecimal(rdr["DespesasCustoProcesso"])
						,AbatimentoConcedido = Convert.ToDecimal(rdr["AbatimentoConcedido"])
						,DescontoConcedido = Convert.ToDecimal(rdr["DescontoConcedido"])
						,ValorPago = Convert.ToDecimal(rdr["ValorPago"])
						,Juros = Convert.ToDecimal(rdr["Juros"])
						,Multa = Convert.ToDecimal(rdr["Multa"])
						,Ocorrencia19 = rdr["Ocorrencia19"].ToString()
						,Motivo1 = rdr["Motivo1"].ToString()
						,Motivo2 = rdr["Motivo2"].ToString()
						,Motivo3 = rdr["Motivo3"].ToString()
						,Motivo4 = rdr["Motivo4"].ToString()
						,Motivo5 = rdr["Motivo5"].ToString()
						,DataLancamento = Convert.ToDateTime(rdr["DataLancamento"])
					};
				}
			}
			rdr.Close();
			return detalhe;
		}

		/// <summary>
		/// Busca os dados do Último Arquivo de Retorno inserido.
		/// </summary>
		public DadosArquivoRetorno ExibirUltimo() {
			SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
			StringBuilder stb;
			SqlCommand cmd;
			SqlDataReader rdr;
			DadosArquivoRetorno detalhe;

			try {
				cn.Open();
			}
			catch(Exception e) {
				cn.Close();
				cn.Dispose();
				throw new Exception(e.Message);
			}

			stb = new StringBuilder();
			stb.AppendLine("SELECT TOP 1");
			stb.AppendLine("	ar.idConta,");
			stb.AppendLine("    ar.idArquivo,");
			stb.AppendLine("    ar.NomeArquivo,");
			stb.AppendLine("    ar.DataArquivo,");
			stb.AppendLine("    ar.Cadastro");
			stb.AppendLine("FROM ArquivoRetorno ar");
			// Picks the rows with the latest DataArquivo and breaks ties by the newest Cadastro.
			// For example, two files both dated on the maximum day and registered at 10:00 and
			// 11:00 yield the 11:00 one. Returns null when the table is empty.
			stb.AppendLine("WHERE ar.DataArquivo = (SELECT MAX(DataArquivo) FROM ArquivoRetorno)");
			stb.AppendLine("ORDER BY ar.Cadastro DESC");

			cmd = new SqlCommand(stb.ToString(), cn);
			try {
				rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
			} catch (Exception e) {
				cn.Close();
				cn.Dispose();
				throw new Exception(e.Message);
			}

			// When the reader has no rows, detail stays null. That null is how callers learn that
			// no return file exists yet.
			detalhe = null;
			if(rdr.HasRows) {
				while(rdr.Read()) {
					detalhe = new DadosArquivoRetorno {
						 idConta = Convert.ToInt64(rdr["idConta"])
						,idArquivo = Convert.ToInt32(rdr["idArquivo"])
						,NomeArquivo = rdr["NomeArquivo"].ToString()
						,DataArquivo = Convert.ToDateTime(rdr["DataArquivo"])
						,Cadastro = Convert.ToDateTime(rdr["Cadastro"])
					};
				}
			}
			rdr.Close();
			return detalhe;
		}

		/// <summary>
		/// Reads the detail rows produced by the ListaDetalhesArqRetorno function for an account,
		/// file, year and month. Unlike the other report methods, it returns an empty list rather
		/// than null when nothing matches.
		/// </summary>
		public List<DadosRetornoDetalhe> RelatArqRetornoDetalhe(long idConta, int idArquivo, int ano, int mes, string filtro) {
			StringBuilder stb;
			List<DadosRetornoDetalhe> ret;

			// A year or month of zero or less falls back to today's date. For example, ano = 0 and
			// mes = 3 queries March of the current year.
			if(ano <= 0)
				ano = DateTime.Today.Year;

			if(mes <= 0)
				mes = DateTime.Today.Month;

			stb = new StringBuilder();
			stb.AppendLine("SELECT");
			stb.AppendLine("	idConta,");
			stb.AppendLine("	idArquivo,");
			stb.AppendLine("	NomeArquivo,");
			stb.AppendLine("	Cadastro,");
			stb.AppendLine("	idPessoa,");
			stb.AppendLine("	idAuxiliar,");
			stb.AppendLine("	Nome,");
			stb.AppendLine("	idTitulo,");
			stb.AppendLine("	Emissao,");
			stb.AppendLine("	DataBaixa,");
			stb.AppendLine("	Documento,");
			stb.AppendLine("	Historico,");
			stb.AppendLine("	NumSequencial,");
			stb.AppendLine("	NossoNumero,");
			stb.AppendLine("	Ocorrencia,");
			stb.AppendLine("	OcorrenciaDetalhe,");
			stb.AppendLine("	DataOcorrencia,");
			stb.AppendLine("	SeuNumero,");
			stb.AppendLine("	Vencimento,");
			stb.AppendLine("	ValorSistema,");
			stb.AppendLine("	ValorTitulo,");
			stb.AppendLine("	Especie,");
			stb.AppendLine("	EspecieDetalhe,");
			stb.AppendLine("	DespesasCobranca,");
			stb.AppendLine("	DespesasCustoProcesso,");
			stb.AppendLine("	AbatimentoConcedido,");
			stb.AppendLine("	DescontoConcedido,");
			stb.AppendLine("	ValorPago,");
			stb.AppendLine("	Juros,");
			stb.AppendLine("	Multa,");
			stb.AppendLine("	Motivo1,");
			stb.AppendLine("	Motivo1Detalhe,");
			stb.AppendLine("	Motivo2,");
			stb.AppendLine("	Motivo2Detalhe,");
			stb.AppendLine("	Motivo3,");
			stb.AppendLine("	Motivo3Detalhe,");
			stb.AppendLine("	Motivo4,");
			stb.AppendLine("	Motivo4Detalhe,");
			stb.AppendLine("	Motivo5,");
			stb.AppendLine("	Motivo5Detalhe,");
			stb.AppendLine("	DataLancamento,");
			stb.AppendLine("	DataArquivo,");
			stb.AppendLine("	idBanco");
			stb.AppendLine("FROM dbo.ListaDetalhesArqRetorno(@idConta, @idArquivo, @Ano, @Mes)");

			// filtro is appended verbatim as SQL text between the FROM and the ORDER BY. It must
			// therefore be a complete clause that is valid in that position, such as a WHERE
			// condition written by the caller.
			if(!string.IsNullOrEmpty(filtro))
				stb.AppendLine(filtro);

			stb.AppendLine("ORDER BY NumSequencial");

			ret = new List<DadosRetornoDetalhe>();
			// The using blocks dispose the command and connection even if a read or conversion
			// throws. Unlike the other methods, an open or execute failure propagates as the
			// original exception rather than a rewrapped one.
			using(SqlConnection cn = new SqlConnection(Dados.StringDeConexao)) {
				cn.Open();
				using(SqlCommand cmd = cn.CreateCommand()) {
					cmd.CommandText = stb.ToString();
					cmd.Parameters.AddWithValue("@idConta", idConta);
					cmd.Parameters.AddWithValue("@idArquivo", idArquivo);
					cmd.Parameters.AddWithValue("@Ano", ano);
					cmd.Parameters.AddWithValue("@Mes", mes);

					// The reader is not closed explicitly. Disposing cn at the end of the outer
					// using block closes the underlying connection.
					SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
					if(rdr.HasRows) {
						while(rdr.Read()) {
							// Columns that can be NULL here map to safe defaults: 0 for missing
							// ids, null for Emissao and DataBaixa, and default(DateTime) for
							// Vencimento. Those fields can be NULL when a detail has no linked
							// person or title. All other date and decimal columns must be non-NULL
							// or Convert throws.
							ret.Add(new DadosRetornoDetalhe {
								 idConta = Convert.ToInt64(rdr["idConta"])
								,idArquivo = Convert.ToInt32(rdr["idArquivo"])
								,NomeArquivo = rdr["NomeArquivo"].ToString()
								,Cadastro = Convert.ToDateTime(rdr["Cadastro"])
								,idPessoa = rdr["idPessoa"] != DBNull.Value ? Convert.ToInt64(rdr["idPessoa"]) : 0L
								,idAuxiliar = rdr["idAuxiliar"] != DBNull.Value ? Convert.ToInt32(rdr["idAuxiliar"]) : 0
								,Nome = rdr["Nome"].ToString()
								,idTitulo = rdr["idTitulo"] != DBNull.Value ? Convert.ToInt64(rdr["idTitulo"]) : 0L
								,Emissao = rdr["Emissao"] != DBNull.Value ? Convert.ToDateTime(rdr["Emissao"]) : default(DateTime?)
								,DataBaixa = rdr["DataBaixa"] != DBNull.Value ? Convert.ToDateTime(rdr["DataBaixa"]) : default(DateTime?)
								,Documento = rdr["Documento"].ToString()
								,Historico = rdr["Historico"].ToString()
								,NumSequencial = Convert.ToInt32(rdr["NumSequencial"])
								,NossoNumero = rdr["NossoNumero"].ToString()
								,Ocorrencia = new DadosOcorrencia { Numero = rdr["Ocorrencia"].ToString(), Descricao = rdr["OcorrenciaDetalhe"].ToString() }
								,DataOcorrencia = Convert.ToDateTime(rdr["DataOcorrencia"])
								,SeuNumero = rdr["SeuNumero"].ToString()
								,Vencimento = rdr["Vencimento"] != DBNull.Value ? Convert.ToDateTime(rdr["Vencimento"]) : default(DateTime)
								,ValorSistema = Convert.ToDecimal(rdr["ValorSistema"])
								,ValorTitulo = Convert.ToDecimal(rdr["ValorTitulo"])
								,Especie = rdr["Especie"].ToString()
								,EspecieDetalhe = rdr["EspecieDetalhe"].ToString()
								,DespesasCobranca = Convert.ToDecimal(rdr["DespesasCobranca"])
								,DespesasCustoProcesso = Convert.ToDecimal(rdr["DespesasCustoProcesso"])
								,AbatimentoConcedido = Convert.ToDecimal(rdr["AbatimentoConcedido"])
								,DescontoConcedido = Convert.ToDecimal(rdr["DescontoConcedido"])
								,ValorPago = Convert.ToDecimal(rdr["ValorPago"])
								,Juros = Convert.ToDecimal(rdr["Juros"])
								,Multa = Convert.ToDecimal(rdr["Multa"])
								,Motivo1 = rdr["Motivo1"].ToString()
								,Motivo1Detalhe = rdr["Motivo1Detalhe"].ToString()
								,Motivo2 = rdr["Motivo2"].ToString()
								,Motivo2Detalhe = rdr["Motivo2Detalhe"].ToString()
								,Motivo3 = rdr["Motivo3"].ToString()
								,Motivo3Detalhe = rdr["Motivo3Detalhe"].ToString()
								,Motivo4 = rdr["Motivo4"].ToString()
								,Motivo4Detalhe = rdr["Motivo4Detalhe"].ToString()
								,Motivo5 = rdr["Motivo5"].ToString()
								,Motivo5Detalhe = rdr["Motivo5Detalhe"].ToString()
								,DataLancamento = Convert.ToDateTime(rdr["DataLancamento"])
								,DataArquivo = Convert.ToDateTime(rdr["DataArquivo"])
								,idBanco = Convert.ToInt32(rdr["idBanco"])
							});
						}
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// Lists every stored file with its account description and its earliest detail occurrence
		/// date. Returns null when there are no rows.
		/// </summary>
		public List<DadosArquivoRetorno> RelatArqRetorno() {
			SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
			StringBuilder stb;
			SqlCommand cmd;
			SqlDataReader rdr;
			List<DadosArquivoRetorno> ret;

			try {
				cn.Open();
			}
			catch(Exception e) {
				cn.Close();
				cn.Dispose();
				throw new Exception(e.Message);
			}

			stb = new StringBuilder();
			stb.AppendLine("SELECT");
			stb.AppendLine("	ar.idConta,");
			stb.AppendLine("	c.Descricao,");
			stb.AppendLine("	ar.idArquivo,");
			stb.AppendLine("	ar.NomeArquivo,");
			stb.AppendLine("	ar.DataArquivo,");
			stb.AppendLine("	MIN(ard.DataOcorrencia) DataOcorrencia");
			stb.AppendLine("FROM ArquivoRetorno ar");
			stb.AppendLine("JOIN Contas c ON c.idConta = ar.idConta");
			// This is an inner join, so a file with no detail rows never appears in this list.
			// MIN(DataOcorrencia) needs at least one detail row per group, which is why the join
			// is required.
			stb.AppendLine("JOIN ArquivoRetornoDetalhes ard ON ard.idArquivo = ar.idArquivo and ard.idConta = ar.idConta");
			stb.AppendLine("GROUP BY");
			stb.AppendLine("	ar.idConta,");
			stb.AppendLine("	c.Descricao,");
			stb.AppendLine("	ar.idArquivo,");
			stb.AppendLine("	ar.NomeArquivo,");
			stb.AppendLine("	ar.DataArquivo");
			// Files are grouped by account description and id, with the newest file first within
			// each account.
			stb.AppendLine("ORDER BY");
			stb.AppendLine("	c.Descricao,");
			stb.AppendLine("	ar.idConta,");
			stb.AppendLine("	ar.DataArquivo DESC");

			cmd = new SqlCommand(stb.ToString(), cn);
			try {
				rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
			} catch (Exception e) {
				cn.Close();
				cn.Dispose();
				throw new Exception(e.Message);
			}

			// ret stays null rather than empty when nothing is found, so callers must check for
			// null before iterating.
			ret = null;
			if(rdr.HasRows) {
				ret = new List<DadosArquivoRetorno>();
				while(rdr.Read()) {
					ret.Add(new DadosArquivoRetorno {
						 idConta = Convert.ToInt64(rdr["idConta"])
						,Conta = rdr["Descricao"].ToString()
						,idArquivo = Convert.ToInt32(rdr["idArquivo"])
						,NomeArquivo = rdr["NomeArquivo"].ToString()
						,DataArquivo = Convert.ToDateTime(rdr["DataArquivo"])
						,DataOcorrencia = Convert.ToDateTime(rdr["DataOcorrencia"])
					});
				}
			}
			rdr.Close();
			return ret;
		}

		/// <summary>
		/// Lists the distinct occurrence codes with their descriptions, in code order. Returns null
		/// when the source has no rows.
		/// </summary>
		public List<DadosOcorrencia> RelatOcorrencias() {
			SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
			StringBuilder stb;
			SqlCommand cmd;
			SqlDataReader rdr;
			List<DadosOcorrencia> ret;

			try {
				cn.Open();
			}
			catch(Exception e) {
				cn.Close();
				cn.Dispose();
				throw new Exception(e.Message);
			}

			stb = new StringBuilder();
			// DISTINCT applies to the code and description as a pair. A code that appears with two
			// different descriptions therefore yields two entries.
			stb.AppendLine("SELECT DISTINCT Ocorrencia, OcorrenciaDetalhe");
			stb.AppendLine("FROM RelatArqRetornoDetalhe");
			stb.AppendLine("ORDER BY Ocorrencia");

			cmd = new SqlCommand(stb.ToString(), cn);
			try {
				rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
			} catch (Exception e) {
				cn.Close();
				cn.Dispose();
				throw new Exception(e.Message);
			}

			ret = null;
			if(rdr.HasRows) {
				ret = new List<DadosOcorrencia>();
				while(rdr.Read()) {
					ret.Add(new DadosOcorrencia {
						Numero = rdr["Ocorrencia"].ToString(),
						Descricao = rdr["OcorrenciaDetalhe"].ToString()
					});
				}
			}
			// Closing the reader also closes the connection, because the reader was opened with
			// CloseConnection.
			rdr.Close();
			return ret;
		}
		#endregion
	}
}
