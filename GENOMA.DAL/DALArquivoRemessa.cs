/*
 * Stores and reads remittance-file records kept in the ArquivoRemessa table, and ties them to
 * Titulos rows and to the ProximoIdBoleto counter of Contas rows through SQL Server ADO.NET. Apart
 * from RelatArqRemessa, whose adapter manages its own connection, each method opens a new
 * SqlConnection from Dados.StringDeConexao, runs parameterized commands, and closes the connection
 * on both success and failure. Writes go through a SqlTransaction, so a multi-step method commits
 * all of its steps or none of them. idArquivo numbers run per account across all days, while
 * Indice restarts at 1 for each account each calendar day. Most database errors are rethrown as a
 * plain Exception that carries only the original message.
 */
namespace GENOMA.DAL
{
    using GENOMA.Modelos;
    using GENOMA.Modelos.Base.Infraestructure.Types;
    using static GENOMA.Modelos.BoletosG;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Text;

    /// <summary>
    /// Has no fields, so instances hold no state and each call stands on its own.
    /// </summary>
    public class DALArquivoRemessa
    {
        /// <summary>
        /// Inserts the file row for arquivo.Conta.idConta and arquivo.idArquivo with the server's
        /// GETDATE() as Emissao, then writes the day's sequence number back into arquivo.Indice.
        /// arquivo.Conta must not be null, because its idConta is read to build the parameters.
        /// </summary>
        public void Incluir(ArquivoRemessaRetorno arquivo)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            // If opening fails, the connection is disposed and a new Exception with only the
            // message is thrown, so the original exception type and stack trace do not reach the
            // caller.
            try { conn.Open(); }
            catch (Exception ex)
            {
                conn.Close(); conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder strSql = new StringBuilder();
            // Indice counts files per account within the current day. If account 5 already has
            // today's rows with Indice 1 and 2, MAX gives 2 and the new row gets 3; the first file
            // of a day finds no rows, MAX is NULL, and COALESCE(NULL, 0) + 1 gives 1.
            strSql.AppendLine("DECLARE @Indice INT");
            strSql.AppendLine("SELECT @Indice = COALESCE(MAX(Indice), 0) + 1 FROM ArquivoRemessa");
            // Casting both sides to DATE drops the time of day, so every row emitted on the same
            // server date matches, whatever its hour.
            strSql.AppendLine("WHERE idConta = @idConta AND CAST(Emissao AS DATE) = CAST(GETDATE() AS DATE)");
            strSql.AppendLine("INSERT INTO ArquivoRemessa(");
            strSql.AppendLine("	idConta,");
            strSql.AppendLine("	idArquivo,");
            strSql.AppendLine("	Emissao,");
            strSql.AppendLine("	ArquivoNome,");
            strSql.AppendLine("	ArquivoCaminho,");
            strSql.AppendLine("	Indice)");
            strSql.AppendLine("VALUES(");
            strSql.AppendLine("	@idConta,");
            strSql.AppendLine("	@idArquivo,");
            strSql.AppendLine("	GETDATE(),");
            strSql.AppendLine("	@ArquivoNome,");
            strSql.AppendLine("	@ArquivoCaminho,");
            strSql.AppendLine("	@Indice)");
            // This trailing SELECT produces the single value that ExecuteScalar returns, which is
            // the Indice just inserted.
            strSql.AppendLine("SELECT @Indice");

            // The MAX lookup and the INSERT run in one batch under this transaction, so a failed
            // insert leaves no row behind.
            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = strSql.ToString();
            cmd.Parameters.AddWithValue("@idConta", arquivo.Conta.idConta);
            cmd.Parameters.AddWithValue("@idArquivo", arquivo.idArquivo);
            cmd.Parameters.AddWithValue("@ArquivoNome", arquivo.ArquivoNome);
            cmd.Parameters.AddWithValue("@ArquivoCaminho", arquivo.ArquivoCaminho);
            // Emissao is taken from the client clock, while the stored column uses the server's
            // GETDATE(), so the two values can differ slightly.
            arquivo.Emissao = DateTime.Now;

            try
            {
                // ExecuteScalar returns the first column of the first row of the last result set,
                // here the @Indice from the final SELECT.
                arquivo.Indice = Convert.ToInt32(cmd.ExecuteScalar());

                tran.Commit();
            }
            catch (Exception ex)
            {
                // The rollback undoes the insert; the finally block below then closes the
                // connection whether the call succeeded or not.
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close(); conn.Dispose();
            }
        }

        /// <summary>
        /// Detaches every Titulos row linked to this account and file, then deletes the file row,
        /// with both steps in one transaction. The titles are cleared first so that no title still
        /// points at the file when its row is removed. Both idConta and idArquivo are set to NULL
        /// on those titles.
        /// </summary>
        public void Excluir(ArquivoRemessaRetorno arquivo)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try { conn.Open(); }
            catch (Exception ex)
            {
                conn.Close(); conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("UPDATE Titulos SET");
            strSql.AppendLine("	idConta = NULL,");
            strSql.AppendLine("	idArquivo = NULL");
            strSql.AppendLine("WHERE idConta = @idConta");
            strSql.AppendLine("AND idArquivo = @idArquivo");

            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = strSql.ToString();
            cmd.Parameters.AddWithValue("@idConta", arquivo.Conta.idConta);
            cmd.Parameters.AddWithValue("@idArquivo", arquivo.idArquivo);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // This path must close the connection itself, because the finally block further
                // down only covers the second command.
                tran.Rollback();
                conn.Close(); conn.Dispose();
                throw new Exception(ex.Message);
            }

            // The builder is reused for the DELETE. A fresh command bound to the same transaction
            // gets its own copy of the two parameters.
            strSql.Clear();
            strSql.AppendLine("DELETE ArquivoRemessa");
            strSql.AppendLine("WHERE idConta = @idConta");
            strSql.AppendLine("AND idArquivo = @idArquivo");
            
            cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = strSql.ToString();
            cmd.Parameters.AddWithValue("@idConta", arquivo.Conta.idConta);
            cmd.Parameters.AddWithValue("@idArquivo", arquivo.idArquivo);

            try
            {
                cmd.ExecuteNonQuery();
                // Commit happens only after both statements succeed, so titles are never left
                // detached from a file row that still exists.
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close(); conn.Dispose();
            }
        }

        /// <summary>
        /// Loads one file record together with its account, and with the account's bank and city
        /// when they exist. Returns null when no row matches. The reader is opened with
        /// CloseConnection, so closing the reader also closes the connection.
        /// </summary>
        public ArquivoRemessaRetorno Exibir(long idConta, int idArquivo)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try { conn.Open(); }
            catch (Exception ex)
            {
                conn.Close(); conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("SELECT");
            strSql.AppendLine("	ar.idArquivo,");
            strSql.AppendLine("	ar.Emissao,");
            strSql.AppendLine("	ar.Indice,");
            strSql.AppendLine("	ar.ArquivoNome,");
            strSql.AppendLine("	ar.ArquivoCaminho,");
            strSql.AppendLine("    c.idEmitente,");
            strSql.AppendLine("	c.idConta,");
            strSql.AppendLine("	c.idBanco,");
            strSql.AppendLine("	c.Descricao,");
            strSql.AppendLine("	c.Tipo,");
            strSql.AppendLine("	c.Agencia,");
            strSql.AppendLine("	c.Conta,");
            strSql.AppendLine("	c.Contato,");
            strSql.AppendLine("	c.Telefone,");
            strSql.AppendLine("	c.Obs,");
            strSql.AppendLine("	c.CodBoletoCedente,");
            strSql.AppendLine("	c.BoletoCedenteNome,");
            strSql.AppendLine("	c.BoletoCedenteConvenio,");
            strSql.AppendLine("	c.BoletoCedenteCarteira,");
            strSql.AppendLine("	c.BoletoCedenteModalidade,");
            strSql.AppendLine("	c.BoletoLocalPagamento,");
            strSql.AppendLine("	c.UsaBoleto,");
            strSql.AppendLine("	c.Agencia_dv,");
            strSql.AppendLine("	c.Conta_dv,");
            strSql.AppendLine("	c.Posto,");
            strSql.AppendLine("	c.ProximoIdBoleto,");
            strSql.AppendLine("	c.CedenteId,");
            strSql.AppendLine("	c.CedenteChave,");
            strSql.AppendLine("	c.idCarteira,");
            strSql.AppendLine("	c.pathBoleto,");
            strSql.AppendLine("	c.DataEncerramento,");
            strSql.AppendLine("	c.UltNNum,");
            strSql.AppendLine("	c.CEP,");
            strSql.AppendLine("	c.idCidade,");
            strSql.AppendLine("	c.Bairro,");
            strSql.AppendLine("	c.Logradouro,");
            strSql.AppendLine("	c.Numero,");
            strSql.AppendLine("	c.Complemento,");
            strSql.AppendLine("	c.CNPJ,");
            strSql.AppendLine("	c.IE,");
            strSql.AppendLine("	c.IsentoIE,");
            strSql.AppendLine("	c.ImpBanco,");
            strSql.AppendLine("	cid.codCidade,");
            strSql.AppendLine("	cid.idEstado,");
            strSql.AppendLine("	cid.Descricao NomeCidade,");
            strSql.AppendLine("	cid.SIAFI,");
            strSql.AppendLine("	bc.idBanco,");
            strSql.AppendLine("	bc.Descricao DescricaoBanco,");
            strSql.AppendLine("	bc.URL URLBanco,");
            strSql.AppendLine("	bc.CNPJ CNPJBanco");
            strSql.AppendLine("FROM ArquivoRemessa ar");
            // The inner JOIN means a file whose account row is missing yields no result. The LEFT
            // JOINs keep the row when bank or city is absent, leaving those columns NULL; the
            // mapping then turns them into null Banco and null Cidade.
            strSql.AppendLine("JOIN Contas c ON c.idConta = ar.idConta");
            strSql.AppendLine("LEFT JOIN Bancos bc ON bc.idBanco = c.idBanco");
            strSql.AppendLine("LEFT JOIN Cidades cid ON cid.idCidade = c.idCidade");
            strSql.AppendLine("WHERE ar.idConta = @idConta AND ar.idArquivo = @idArquivo");

            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = strSql.ToString();
            cmd.Parameters.AddWithValue("@idConta", idConta);
            cmd.Parameters.AddWithValue("@idArquivo", idArquivo);
            
            SqlDataReader dr;

            try
            {
                // With CommandBehavior.CloseConnection, the connection stays open while rows are
                // read and is closed together with the reader.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close(); conn.Dispose();
                throw new Exception(ex.Message);
            }

            ArquivoRemessaRetorno item = null;
            // With no matching row, item stays null and is returned as null. If more than one row
            // matched, the loop would keep the last one.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // The file fields are read without DBNull checks, so idArquivo, Emissao and
                    // Indice must hold values or Convert throws. A NULL ArquivoNome or
                    // ArquivoCaminho becomes an empty string through DBNull.ToString().
                    item = new ArquivoRemessaRetorno()
                    {
                        idArquivo = Convert.ToInt32(dr["idArquivo"]),
                        Emissao = Convert.ToDateTime(dr["Emissao"]),
                        Indice = Convert.ToInt32(dr["Indice"]),
                        ArquivoNome = dr["ArquivoNome"].ToString(),
                        ArquivoCaminho = dr["ArquivoCaminho"].ToString(),
                    };

                    // Nullable text columns map to null and nullable ints map to 0. IsentoIE maps
                    // to false when NULL, because the && short-circuits before the conversion.
                    // idEmitente, UsaBoleto, ProximoIdBoleto and ImpBanco are converted unchecked
                    // and must hold values. Cedente is built only when codBoletoCedente has a
                    // value, and Cidades only when idCidade does; codCidade and SIAFI are then
                    // converted unchecked.
                    item.Conta = new Contas {
                        idEmitente = Convert.ToInt32(dr["idEmitente"]),
                        idConta = Convert.ToInt64(dr["idConta"]),
                        Banco = dr["idBanco"] != DBNull.Value ? new Bancos {
                            idBanco = Convert.ToInt32(dr["idBanco"]),
                            Descricao = dr["DescricaoBanco"].ToString(),
                            URL = dr["URLBanco"].ToString(),
                            CNPJ = dr["CNPJBanco"].ToString()
                        } : null,
                        Agencia = dr["Agencia"] != DBNull.Value ? dr["Agencia"].ToString() : null,
                        Agencia_dv = dr["Agencia_dv"].ToString(),
                        Conta = dr["Conta"] != DBNull.Value ? dr["Conta"].ToString() : null,
                        Conta_dv = dr["Conta_dv"].ToString(),
                        Posto = dr["Posto"] != DBNull.Value ? dr["Posto"].ToString() : null,
                        Tipo = dr["Tipo"].ToString(),
                        Descricao = dr["Descricao"].ToString(),
                        Contato = dr["Contato"] != DBNull.Value ? dr["Contato"].ToString() : null,
                        Telefone = dr["Telefone"] != DBNull.Value ? dr["Telefone"].ToString() : null,
                        Obs = dr["Obs"] != DBNull.Value ? dr["Obs"].ToString() : null,
                        UsaBoleto = Convert.ToBoolean(dr["UsaBoleto"]),
                        BoletoCedente = dr["codBoletoCedente"] != DBNull.Value ? new Cedente {
                            Codigo = dr["codBoletoCedente"] != DBNull.Value ? dr["codBoletoCedente"].ToString() : null,
                            Nome = dr["BoletoCedenteNome"] != DBNull.Value ? dr["BoletoCedenteNome"].ToString() : null,
                            Convenio = dr["BoletoCedenteConvenio"] != DBNull.Value ? dr["BoletoCedenteConvenio"].ToString() : null,
                            Carteira = dr["BoletoCedenteCarteira"] != DBNull.Value ? dr["BoletoCedenteCarteira"].ToString() : null,
                            Modalidade = dr["BoletoCedenteModalidade"] != DBNull.Value ? dr["BoletoCedenteModalidade"].ToString() : null,
                        } : null,
                        ProximoIdBoleto = Convert.ToInt64(dr["ProximoIdBoleto"]),
                        CedenteId = dr["CedenteId"] != DBNull.Value ? Convert.ToInt32(dr["CedenteId"]) : 0,
                        CedenteChave = dr["CedenteChave"] != DBNull.Value ? dr["CedenteChave"].ToString() : null,
                        idCarteira = dr["idCarteira"] != DBNull.Value ? Convert.ToInt32(dr["idCarteira"]) : 0,
                        pathBoleto = dr["pathBoleto"] != DBNull.Value ? dr["pathBoleto"].ToString() : null,
                        DataEncerramento = dr["DataEncerramento"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["DataEncerramento"]),
                        CEP = dr["CEP"] != DBNull.Value ? dr["CEP"].ToString() : null,
                        Cidade = dr["idCidade"] != DBNull.Value ? new Cidades {
                            idCidade = Convert.ToInt32(dr["idCidade"]),
                            codCidade = new TypeCodigoMunicipio { 
                                CodigoIBGE = Convert.ToInt32(dr["codCidade"]),
                                CodigoSIAFI = Convert.ToInt32(dr["SIAFI"]),
                            },
                            Descricao = dr["NomeCidade"].ToString(),
                            Estado = new Estados { idEstado = dr["idEstado"].ToString() }
                        } : null,
                        Bairro = dr["Bairro"] != DBNull.Value ? dr["Bairro"].ToString() : null,
                        Logradouro = dr["Logradouro"] != DBNull.Value ? dr["Logradouro"].ToString() : null,
                        Numero = dr["Numero"] != DBNull.Value ? dr["Numero"].ToString() : null,
                        Complemento = dr["Complemento"] != DBNull.Value ? dr["Complemento"].ToString() : null,
                        CNPJ = dr["CNPJ"] != DBNull.Value ? dr["CNPJ"].ToString() : null,
                        IE = dr["IE"] != DBNull.Value ? dr["IE"].ToString() : null,
                        IsentoIE = dr["IsentoIE"] != DBNull.Value && Convert.ToBoolean(dr["IsentoIE"]),
                        ImpBanco = Convert.ToBoolean(dr["ImpBanco"])
                    };
                    ((ContasBancarias)item.Conta).idBanco = dr["idBanco"] != DBNull.Value ? Convert.ToInt32(dr["idBanco"]) : 0;
                }
            }

            // Closing the reader here also releases the connection, because of CloseConnection.
            dr.Close();
            
            return item;
        }

        /// <summary>
        /// Returns the next idArquivo for an account as the highest existing one plus one. An
        /// account with files 1 to 7 gets 8, and an account with no files gets 1. The number is
        /// only read, not reserved; it is taken when a row with that idArquivo is inserted.
        /// </summary>
        public int ProximoNumeroRemessa(long idConta)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try { conn.Open(); }
            catch (Exception ex)
            {
                conn.Close(); conn.Dispose();
                // Unlike the other methods, an open failure here keeps the original exception as
                // InnerException, with a fixed message.
                throw new ApplicationException($"Erro ao abrir conexão com o banco de dados.", ex);
            }

            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = @"SELECT COALESCE(MAX(idArquivo), 0) + 1 FROM ArquivoRemessa WHERE idConta = @idConta";
            cmd.Parameters.AddWithValue("@idConta", idConta);

            try
            {
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Query errors lose their type and stack trace here; the finally block still
                // closes the connection.
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close(); conn.Dispose();
            }
        }

        /// <summary>
        /// Lists the files emitted on the server's current date, for one account or for every
        /// account when idConta is 0. Returns null, not an empty list, when nothing matches. Each
        /// item's Conta carries only idConta.
        /// </summary>
        public List<ArquivoRemessaRetorno> Relatorio(long idConta)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try { conn.Open(); }
            catch (Exception ex)
            {
                conn.Close(); conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("SELECT");
            strSql.AppendLine("    ar.idConta,");
            strSql.AppendLine("    ar.idArquivo,");
            strSql.AppendLine("    ar.Emissao,");
            strSql.AppendLine("    ar.Indice,");
            strSql.AppendLine("    ar.ArquivoNome,");
            strSql.AppendLine("    ar.ArquivoCaminho");
            strSql.AppendLine("FROM ArquivoRemessa ar");
            strSql.AppendLine("WHERE CAST(ar.Emissao AS DATE) = CAST(GETDATE() AS DATE)");
            // When @idConta is 0 the second operand is true for every row, which turns the account
            // filter off; for any other value, only that account's rows pass.
            strSql.AppendLine("AND (ar.idConta = @idConta OR @idConta = 0)");

            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = strSql.ToString();
            cmd.Parameters.AddWithValue("@idConta", idConta);
            
            SqlDataReader dr;

            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close(); conn.Dispose();
                throw new Exception(ex.Message);
            }

            // The list is created only inside the HasRows branch, so callers must handle a null
            // result.
            List<ArquivoRemessaRetorno> itens = null;
            if (dr.HasRows)
            {
                itens = new List<ArquivoRemessaRetorno>();
                while (dr.Read())
                {
                    itens.Add(new ArquivoRemessaRetorno
                    {
                        Conta = new Contas { idConta = Convert.ToInt64(dr["idConta"]) },
                        idArquivo = Convert.ToInt32(dr["idArquivo"]),
                        Emissao = Convert.ToDateTime(dr["Emissao"]),
                        Indice = Convert.ToInt32(dr["Indice"]),
                        ArquivoNome = dr["ArquivoNome"].ToString(),
                        ArquivoCaminho = dr["ArquivoCaminho"].ToString(),
                    });
                }
            }

            dr.Close();
            
            return itens;
        }

        /// <summary>
        /// Returns a report table of remittance files with account and bank names. filtro is
        /// inserted as raw SQL text between the joins and ORDER BY, so it must be empty or a
        /// complete clause such as a WHERE condition. The inner JOIN to Bancos leaves out files
        /// whose account has no bank.
        /// </summary>
        public DataTable RelatArqRemessa(string filtro)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("SELECT");
            strSql.AppendLine("	    ar.idConta,");
            strSql.AppendLine("	    c.Descricao DescConta,");
            strSql.AppendLine("	    b.idBanco,");
            strSql.AppendLine("	    b.Descricao DescBanco,");
            strSql.AppendLine("	    ar.idArquivo,");
            strSql.AppendLine("	    ar.Emissao,");
            strSql.AppendLine("	    ar.Indice,");
            strSql.AppendLine("	    ar.ArquivoNome,");
            strSql.AppendLine("	    ar.ArquivoCaminho,");
            // "\\" in the C# literal becomes a single backslash in SQL. Path C:\Rem with name
            // A1.txt gives C:\Rem\A1.txt; if either column is NULL, the concatenation normally
            // yields NULL.
            strSql.AppendLine("	    ar.ArquivoCaminho + '\\' + ar.ArquivoNome Arquivo");
            strSql.AppendLine("FROM ArquivoRemessa ar");
            strSql.AppendLine("JOIN Contas c ON c.idConta = ar.idConta");
            strSql.AppendLine("JOIN Bancos b ON b.idBanco = c.idBanco");
            strSql.AppendLine(filtro);
            strSql.AppendLine("ORDER BY ar.Emissao, b.Descricao, ar.idArquivo");
            
            // The adapter receives only the connection string, so Fill opens and closes its own
            // connection and no explicit SqlConnection is needed here.
            SqlDataAdapter da = new SqlDataAdapter(strSql.ToString(), Dados.StringDeConexao);

            DataTable dt = new DataTable();

            try
            {
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.Dispose();
            }
        }

        /// <summary>
        /// Points one title at the given account and file. It returns true on success and throws on
        /// failure, so it never returns false. It also returns true when no title has that
        /// idTitulo, since the affected-row count is not checked.
        /// </summary>
        public bool VincularArqRemessa(long idTitulo, ArquivoRemessaRetorno arqRemessa)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try { conn.Open(); }
            catch (Exception ex)
            {
                conn.Close(); conn.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "UPDATE Titulos SET idConta = @idConta, idArquivo = @idArquivo WHERE idTitulo = @idTitulo";
            cmd.Transaction = tran;
            cmd.Parameters.AddWithValue("@idConta", arqRemessa.Conta.idConta);
            cmd.Parameters.AddWithValue("@idArquivo", arqRemessa.idArquivo);
            cmd.Parameters.AddWithValue("@idTitulo", idTitulo);

            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close(); conn.Dispose();
            }

            return true;
        }
        
        /// <summary>
        /// Stores a title's document number, then sets the account's ProximoIdBoleto to that number
        /// plus one, both in one transaction. For example, "1234" stores 1234 on the title and 1235
        /// on the account. The text must convert to BIGINT; otherwise the second update fails and
        /// the first one is rolled back too.
        /// </summary>
        public bool GravarNumeroDocumento(long idConta, long idTitulo, string BoletoNumeroDocumento)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try { conn.Open(); }
            catch (Exception ex)
            {
                conn.Close(); conn.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "UPDATE Titulos SET BoletoNumeroDocumento = @BoletoNumeroDocumento WHERE idTitulo = @idTitulo";
            cmd.Transaction = tran;
            cmd.Parameters.AddWithValue("@idTitulo", idTitulo);
            cmd.Parameters.AddWithValue("@BoletoNumeroDocumento", BoletoNumeroDocumento);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The first update failed, so the transaction is rolled back and the connection
                // closed here, because no finally block covers this step.
                tran.Rollback();
                conn.Close(); conn.Dispose();
                throw new Exception(ex.Message);
            }

            // The account counter is advanced only after the title update succeeds, and on the
            // same transaction, so the commit covers both changes.
            cmd = conn.CreateCommand();
            cmd.CommandText = "UPDATE Contas SET ProximoIdBoleto = CAST(@BoletoNumeroDocumento AS BIGINT) + 1 WHERE idConta = @idConta";
            cmd.Transaction = tran;
            cmd.Parameters.AddWithValue("@idConta", idConta);
            cmd.Parameters.AddWithValue("@BoletoNumeroDocumento", BoletoNumeroDocumento);

            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close(); conn.Dispose();
            }

            return true;
        }

        /// <summary>
        /// Reads the whole file at pathArquivo into memory and stores its bytes in the Arquivo
        /// column of the matching file row. If no row matches, the update changes nothing and no
        /// error is raised.
        /// </summary>
        public void GravarArquivo(long idConta, int idArquivo, string pathArquivo)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try { conn.Open(); }
            catch (Exception ex)
            {
                conn.Close(); conn.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "UPDATE ArquivoRemessa SET Arquivo = @Arquivo WHERE idConta = @idConta AND idArquivo = @idArquivo";
            cmd.Transaction = tran;
            cmd.Parameters.AddWithValue("@idConta", idConta);
            cmd.Parameters.AddWithValue("@idArquivo", idArquivo);
            // The file is read while the parameters are being built, before the try block, so read
            // errors such as a missing file reach the caller as their original IO exceptions.
            cmd.Parameters.AddWithValue("@Arquivo", File.ReadAllBytes(pathArquivo));

            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close(); conn.Dispose();
            }
        }

        /// <summary>
        /// Copies a stored file's bytes to a new temporary .txt file and returns that path. It
        /// returns an empty string when no row matches or the Arquivo column is NULL. The using
        /// blocks dispose the command and the connection on every path.
        /// </summary>
        public string RetornarArquivo(long idConta, int idArquivo)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Dados.StringDeConexao))
                {
                    conn.Open();
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT Arquivo FROM ArquivoRemessa WHERE idConta = @idConta AND idArquivo = @idArquivo";
                        cmd.Parameters.AddWithValue("@idConta", idConta);
                        cmd.Parameters.AddWithValue("@idArquivo", idArquivo);

                        // ExecuteScalar gives null when there is no row and DBNull.Value when the
                        // column is NULL; the as-cast turns both cases into null.
                        byte[] blobValue = cmd.ExecuteScalar() as byte[];

                        if (blobValue != null)
                        {
                            // GetTempFileName returns a unique path under the user's temp folder
                            // and creates an empty file with that name.
                            string tempFile = Path.GetTempFileName();

                            // Se quiser deixar o arquivo com extensão . TXT, segue a linha abaixo ...
                            tempFile = Path.ChangeExtension(tempFile, "txt");

                            // Escreve o blob no arquivo temporario
                            File.WriteAllBytes(tempFile, blobValue);

                            // Retorna o caminho do arquivo temporario para quem chamou o metodo
                            return tempFile;
                        }
                        // An empty string means nothing was stored for this account and file.
                        return string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the database or from writing the file reach the caller only as their
                // message, wrapped in a plain Exception.
                throw new Exception(ex.Message);
            }
        }
    }
}
