/*
 * Data access for the daily financial summary, built on plain ADO.NET against SQL Server. It saves
 * and loads each emitter's summary settings, runs the stored procedure that records a summary,
 * sets the note on recorded days, reads the current day's figures, and lists past days with
 * derived totals. Every method opens its own connection from Dados.StringDeConexao, and no state
 * is shared between calls. ResumoDoDia is the only method that calls another one here: after
 * reading the day's figures it passes them to ResumoDiarioOpen, which logs a snapshot. Most
 * methods rethrow failures as a plain Exception that keeps only the original message, while
 * ExecutarRegistro rethrows the original exception unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    /// <summary>
    /// Stateless static class with no fields, so its methods can be called in any order and from
    /// any thread, each with its own connection.
    /// </summary>
    public static class DALResumoDiario
    {
        /// <summary>
        /// Saves the settings for one emitter as an insert-or-update keyed by idEmitente, inside a
        /// transaction that covers the single statement. UltimoResumo is not in the column list, so
        /// saving never changes it.
        /// </summary>
        public static void GravarConfResumo(Modelos.ResumoConfiguracao confResumo)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            // If opening fails, the connection is closed and disposed here, because the finally
            // block further down is not reached yet.
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var strSql = new StringBuilder();
            // The existence check and the insert or update run in one batch. The first save
            // creates the row, and later saves overwrite every listed column except idEmitente.
            strSql.AppendLine("IF NOT EXISTS(SELECT * FROM ResumoConfiguracao WHERE idEmitente = @idEmitente)");
            strSql.AppendLine("     INSERT INTO ResumoConfiguracao(idEmitente, Estoque, IncluirInativos, IncluirQtdNegativa, Bancos, GFinanceiros, Inativo, xDifTitulos)");
            strSql.AppendLine("     VALUES(@idEmitente, @Estoque, @IncluirInativos, @IncluirQtdNegativa, @Bancos, @GFinanceiros, @Inativo, @xDifTitulos)");
            strSql.AppendLine("ELSE");
            strSql.AppendLine("     UPDATE ResumoConfiguracao SET Estoque = @Estoque, IncluirInativos = @IncluirInativos, IncluirQtdNegativa = @IncluirQtdNegativa, Bancos = @Bancos, GFinanceiros = @GFinanceiros, Inativo = @Inativo, xDifTitulos = @xDifTitulos WHERE idEmitente = @idEmitente");
            // The connection now has a pending local transaction, so SqlClient refuses to run the
            // command unless its Transaction property is set, as the next lines do.
            var tran = conn.BeginTransaction();

            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = strSql.ToString();
            // AddWithValue infers each SQL type from the runtime type of the model property.
            cmd.Parameters.AddWithValue("@idEmitente", confResumo.idEmitente);
            cmd.Parameters.AddWithValue("@Estoque", confResumo.Estoque);
            cmd.Parameters.AddWithValue("@IncluirInativos", confResumo.IncluirInativos);
            cmd.Parameters.AddWithValue("@IncluirQtdNegativa", confResumo.IncluirQtdNegativa);
            cmd.Parameters.AddWithValue("@Bancos", confResumo.Bancos);
            cmd.Parameters.AddWithValue("@GFinanceiros", confResumo.GFinanceiros);
            cmd.Parameters.AddWithValue("@Inativo", confResumo.Inativo);
            cmd.Parameters.AddWithValue("@xDifTitulos", confResumo.xDifTitulos);

            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                // The rollback undoes the statement before the error is rethrown with its message
                // only. The finally block then closes the connection on both success and failure.
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Loads the settings for one emitter. It returns null when no row matches, and a filled
        /// model otherwise.
        /// </summary>
        public static Modelos.ResumoConfiguracao ExibirConfResumo(int idEmitente)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            string strSql = "SELECT * FROM ResumoConfiguracao WHERE idEmitente = @idEmitente";
            SqlCommand cmd = new SqlCommand(strSql, conn);
            cmd.Parameters.AddWithValue("@idEmitente", idEmitente);
            SqlDataReader reader;

            try
            {
                // CloseConnection ties the connection to the reader, so reader.Close further down
                // also closes the connection.
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                // A failed execute leaves no reader to close the connection, so it is closed and
                // disposed here before the rethrow.
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            Modelos.ResumoConfiguracao confResumo = null;

            // The model is created only when at least one row exists, which is what makes an
            // unknown emitter come back as null.
            if (reader.HasRows)
            {
                confResumo  = new Modelos.ResumoConfiguracao();

                // Each row overwrites the same object, so if several rows matched, the values of
                // the last one read are kept. idEmitente comes from the argument, not from the
                // row.
                while (reader.Read())
                {
                    confResumo.idEmitente = idEmitente;
                    // UltimoResumo is the only column checked for NULL. When it is NULL the
                    // property keeps its default value.
                    if (reader["UltimoResumo"] != DBNull.Value)
                        confResumo.UltimoResumo = Convert.ToDateTime(reader["UltimoResumo"]);
                    // The text columns go through ToString, so a NULL in Estoque, Bancos or
                    // GFinanceiros becomes an empty string. Convert.ToBoolean on a NULL bit column
                    // throws InvalidCastException instead.
                    confResumo.Estoque = reader["Estoque"].ToString();
                    confResumo.IncluirInativos = Convert.ToBoolean(reader["IncluirInativos"]);
                    confResumo.IncluirQtdNegativa = Convert.ToBoolean(reader["IncluirQtdNegativa"]);
                    confResumo.Bancos = reader["Bancos"].ToString();
                    confResumo.GFinanceiros = reader["GFinanceiros"].ToString();
                    confResumo.Inativo = Convert.ToBoolean(reader["Inativo"]);
                    confResumo.xDifTitulos = Convert.ToBoolean(reader["xDifTitulos"]);
                }
            }
            reader.Close();

            return confResumo;
        }

        /// <summary>
        /// Runs the parameterless stored procedure RegistrarResumoDiario in its own transaction. It
        /// returns true on success. It never returns false, because any failure leaves by
        /// exception.
        /// </summary>
        public static bool ExecutarRegistro()
        {
            using (SqlConnection conn = new SqlConnection(Dados.StringDeConexao))
            {
                conn.Open();
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    // The using blocks dispose the command, the transaction and the connection
                    // even when the catch below rethrows.
                    using (SqlCommand cmd = new SqlCommand("RegistrarResumoDiario", conn, tran))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        try
                        {
                            cmd.ExecuteNonQuery();
                            tran.Commit();
                            return true;
                        }
                        catch
                        {
                            // The rollback undoes any partial work of the procedure. Unlike the
                            // other methods, the bare throw keeps the original exception type and
                            // stack trace.
                            tran.Rollback();
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes Observacao onto every ResumoDiario row whose DataMovimento equals the given
        /// value. When no row matches, nothing changes and no error is raised.
        /// </summary>
        public static void RegistrarObservacao(int idEmitente, System.DateTime DataMovimento, string Observacao)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // As in the other methods, a failed open disposes the connection here because the
                // later finally is not reached yet.
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var strSql = new StringBuilder();
            strSql.AppendLine("update ResumoDiario set Observacao = @Observacao");
            strSql.AppendLine("where DataMovimento = @DataMovimento");
            // A transaction is begun so the update is committed or rolled back as a whole, and the
            // command must be enlisted in it before it runs.
            var tran = conn.BeginTransaction();

            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = strSql.ToString();
            cmd.Parameters.AddWithValue("@Observacao", Observacao);
            cmd.Parameters.AddWithValue("@DataMovimento", DataMovimento);

            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                // The rollback runs before the plain rethrow, and the finally block closes the
                // connection in every case.
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Reads the current day's figures from the table-valued function ResumoDoDia() and then
        /// tries to log them. It returns null when the function yields no row.
        /// </summary>
        public static Modelos.ResumoDiario ResumoDoDia()
        {
            Modelos.ResumoDiario resumo = null;

            string strSql = "SELECT * FROM ResumoDoDia()";

            using (SqlConnection conn = new SqlConnection(Dados.StringDeConexao))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(strSql, conn))
                {
                    SqlDataReader reader;

                    try
                    {
                        // CloseConnection together with the using block means the connection is
                        // released both by reader.Close and by disposal.
                        reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    }
                    catch (Exception ex)
                    {
                        // Only the message is rethrown, and the using blocks still dispose the
                        // command and the connection.
                        throw new Exception(ex.Message);
                    }

                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // Each row replaces the object, so with several rows the last one is
                            // kept. Every column is converted without a NULL check, so a NULL
                            // figure makes Convert.ToDecimal throw.
                            resumo = new Modelos.ResumoDiario
                            {
                                Data = Convert.ToDateTime(reader["Data"]),
                                EstoqueInicial = Convert.ToDecimal(reader["EstoqueInicial"]),
                                EstoqueAtual = Convert.ToDecimal(reader["EstoqueAtual"]),
                                ReceberInicial = Convert.ToDecimal(reader["ReceberInicial"]),
                                ReceberAtual = Convert.ToDecimal(reader["ReceberAtual"]),
                                BancosInicial = Convert.ToDecimal(reader["BancosInicial"]),
                                BancosAtual = Convert.ToDecimal(reader["BancosAtual"]),
                                PagarInicial = Convert.ToDecimal(reader["PagarInicial"]),
                                PagarAtual = Convert.ToDecimal(reader["PagarAtual"]),
                                CapitalInicial = Convert.ToDecimal(reader["CapitalInicial"]),
                                JurosMulta = Convert.ToDecimal(reader["JurosMulta"]),
                                _DescontosR = Convert.ToDecimal(reader["DescontosR"]),
                                Produtos = Convert.ToDecimal(reader["Produtos"]),
                                Servicos = Convert.ToDecimal(reader["Servicos"]),
                                _Despesas = Convert.ToDecimal(reader["Despesas"]),
                                LucroLiquido = Convert.ToDecimal(reader["LucroLiquido"]),
                                CapitalPrevisto = Convert.ToDecimal(reader["CapitalPrevisto"]),
                                CapitalAtual = Convert.ToDecimal(reader["CapitalAtual"]),
                                CapitalDiferenca = Convert.ToDecimal(reader["CapitalDiferenca"])
                            };


                        }
                    }
                    reader.Close();
                }
            }
            // Logging is best effort: the empty catch absorbs any failure, so the caller always
            // gets the figures. With no row, resumo is null, the logging call throws inside, and
            // the caller still receives null.
            try
            {
                ResumoDiarioOpen(resumo);
            }
            catch { }

            return resumo;
        }

        /// <summary>
        /// Lists recorded days from ListaResumoDiario. The totals that are not read directly are
        /// computed in SQL: each Diferenca is Final minus Inicial, and CapitalInicial is Estoque
        /// plus Receber plus Bancos minus Pagar. CapitalPrevisto adds LucroLiquido, and
        /// CapitalDiferenca is CapitalAtual minus CapitalPrevisto. For example, with Estoque 1000,
        /// Receber 500, Bancos 300 and Pagar 400, CapitalInicial is 1400. A LucroLiquido of 200
        /// gives a Previsto of 1600, and a CapitalAtual of 1650 gives a Diferenca of 50.
        /// </summary>
        public static DataTable ListaResumoDiario(string filtro)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("SELECT");
            strSql.AppendLine("    DataRegistro,");
            strSql.AppendLine("    DiaSemana,");
            strSql.AppendLine("    DataMovimento,");
            strSql.AppendLine("    EstoqueInicial,");
            strSql.AppendLine("    EstoqueFinal,");
            strSql.AppendLine("    EstoqueFinal - EstoqueInicial EstoqueDiferenca,");
            strSql.AppendLine("    ReceberInicial,");
            strSql.AppendLine("    ReceberFinal,");
            strSql.AppendLine("    ReceberFinal - ReceberInicial ReceberDiferenca,");
            strSql.AppendLine("    PagarInicial,");
            strSql.AppendLine("    PagarFinal,");
            strSql.AppendLine("    PagarFinal - PagarInicial PagarDiferenca,");
            strSql.AppendLine("    BancosInicial,");
            strSql.AppendLine("    BancosFinal,");
            strSql.AppendLine("    BancosFinal - BancosInicial BancosDiferenca,");
            strSql.AppendLine("    EstoqueInicial + ReceberInicial + BancosInicial - PagarInicial CapitalInicial,");
            strSql.AppendLine("    CapitalAtual,");
            strSql.AppendLine("    LucroProdutos,");
            strSql.AppendLine("    LucroServicos,");
            strSql.AppendLine("    JurosMulta,");
            strSql.AppendLine("    DescontosR,");
            strSql.AppendLine("    Despesas,");
            strSql.AppendLine("    LucroLiquido,");
            strSql.AppendLine("    EstoqueInicial + ReceberInicial + BancosInicial - PagarInicial + LucroLiquido CapitalPrevisto,");
            strSql.AppendLine("    CapitalAtual - (EstoqueInicial + ReceberInicial + BancosInicial - PagarInicial + LucroLiquido) CapitalDiferenca,");
            strSql.AppendLine("    Observacao");
            // filtro is inserted verbatim between the view name and ORDER BY. It must therefore be
            // a complete clause such as a WHERE, or an empty string to list every row.
            strSql.AppendLine("FROM ListaResumoDiario " + filtro + " ORDER BY DataMovimento");

            // Built from a connection string, the adapter opens and closes its own connection
            // during Fill.
            SqlDataAdapter da = new SqlDataAdapter(strSql.ToString(), Dados.StringDeConexao);
            var dt = new DataTable();

            try
            {
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                // Fill errors are rethrown with their message only, and the finally block disposes
                // the adapter on every path.
                throw new Exception(ex.Message);
            }
            finally { da.Dispose(); }
        }

        /// <summary>
        /// Inserts one snapshot of the day's figures into ResumoDiarioOpen, together with the
        /// current user's id, the machine name and the operating-system user name. The model's
        /// properties are mapped onto differently named columns. A failed insert is rolled back and
        /// swallowed. A failed open, or an exception while building the parameters, propagates to
        /// the caller.
        /// </summary>
        private static void ResumoDiarioOpen(Modelos.ResumoDiario resumo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("INSERT INTO ResumoDiarioOpen(");
            strSql.AppendLine("    IdPessoa,");
            strSql.AppendLine("    ComputerName,");
            strSql.AppendLine("    UserName,");
            strSql.AppendLine("    EstoqueInicial,");
            strSql.AppendLine("    EstoqueFinal,");
            strSql.AppendLine("    EstoqueDiferenca,");
            strSql.AppendLine("    ReceberInicial,");
            strSql.AppendLine("    ReceberFinal,");
            strSql.AppendLine("    ReceberDiferenca,");
            strSql.AppendLine("    PagarInicial,");
            strSql.AppendLine("    PagarFinal,");
            strSql.AppendLine("    PagarDiferenca,");
            strSql.AppendLine("    ContasInicial,");
            strSql.AppendLine("    ContasFinal,");
            strSql.AppendLine("    ContasDiferenca,");
            strSql.AppendLine("    VendaProdutos,");
            strSql.AppendLine("    VendaServicos,");
            strSql.AppendLine("    JurosMultas,");
            strSql.AppendLine("    DescontoTitulos,");
            strSql.AppendLine("    Despesas,");
            strSql.AppendLine("    Lucro,");
            strSql.AppendLine("    Inicial,");
            strSql.AppendLine("    Final,");
            strSql.AppendLine("    Previsto,");
            strSql.AppendLine("    Diferenca)");
            strSql.AppendLine("VALUES(");
            strSql.AppendLine("    @IdPessoa,");
            strSql.AppendLine("    @ComputerName,");
            strSql.AppendLine("    @UserName,");
            strSql.AppendLine("    @EstoqueInicial,");
            strSql.AppendLine("    @EstoqueFinal,");
            strSql.AppendLine("    @EstoqueDiferenca,");
            strSql.AppendLine("    @ReceberInicial,");
            strSql.AppendLine("    @ReceberFinal,");
            strSql.AppendLine("    @ReceberDiferenca,");
            strSql.AppendLine("    @PagarInicial,");
            strSql.AppendLine("    @PagarFinal,");
            strSql.AppendLine("    @PagarDiferenca,");
            strSql.AppendLine("    @ContasInicial,");
            strSql.AppendLine("    @ContasFinal,");
            strSql.AppendLine("    @ContasDiferenca,");
            strSql.AppendLine("    @VendaProdutos,");
            strSql.AppendLine("    @VendaServicos,");
            strSql.AppendLine("    @JurosMultas,");
            strSql.AppendLine("    @DescontoTitulos,");
            strSql.AppendLine("    @Despesas,");
            strSql.AppendLine("    @Lucro,");
            strSql.AppendLine("    @Inicial,");
            strSql.AppendLine("    @Final,");
            strSql.AppendLine("    @Previsto,");
            strSql.AppendLine("    @Diferenca)");


            using (SqlConnection conn = new SqlConnection(Dados.StringDeConexao))
            {
                conn.Open();
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    using (SqlCommand cmd = new SqlCommand(strSql.ToString(), conn, tran))
                    {
                        // The user id comes from the shared static Modelos.Util.UsuarioAtual, so
                        // that object must already be set when this runs.
                        cmd.Parameters.Add("@IdPessoa", SqlDbType.BigInt).Value = Modelos.Util.UsuarioAtual.idPessoa;
                        // The as object makes both operands of ?? have type object, so
                        // DBNull.Value can serve as the fallback. A Size of 100 means SqlClient
                        // sends at most 100 characters of the value.
                        cmd.Parameters.Add("@ComputerName", SqlDbType.VarChar, 100).Value = System.Environment.MachineName ?? DBNull.Value as object;
                        cmd.Parameters.Add("@UserName", SqlDbType.VarChar, 100).Value = System.Environment.UserName ?? DBNull.Value as object;
                        // Each figure is sent as decimal(18,2). That leaves 16 digits before the
                        // point and 2 after it.
                        cmd.Parameters.Add("@EstoqueInicial", SqlDbType.Decimal).Value = resumo.EstoqueInicial;
                        cmd.Parameters["@EstoqueInicial"].Precision = 18;
                        cmd.Parameters["@EstoqueInicial"].Scale = 2;
                        cmd.Parameters.Add("@EstoqueFinal", SqlDbType.Decimal).Value = resumo.EstoqueAtual;
                        cmd.Parameters["@EstoqueFinal"].Precision = 18;
                        cmd.Parameters["@EstoqueFinal"].Scale = 2;
                        // EstoqueDiferenca and the other Diferenca values are read from the model
                        // here and are not assigned in ResumoDoDia's initializer.
                        cmd.Parameters.Add("@EstoqueDiferenca", SqlDbType.Decimal).Value = resumo.EstoqueDiferenca;
                        cmd.Parameters["@EstoqueDiferenca"].Precision = 18;
                        cmd.Parameters["@EstoqueDiferenca"].Scale = 2;
                        cmd.Parameters.Add("@ReceberInicial", SqlDbType.Decimal).Value = resumo.ReceberInicial;
                        cmd.Parameters["@ReceberInicial"].Precision = 18;
                        cmd.Parameters["@ReceberInicial"].Scale = 2;
                        cmd.Parameters.Add("@ReceberFinal", SqlDbType.Decimal).Value = resumo.ReceberAtual;
                        cmd.Parameters["@ReceberFinal"].Precision = 18;
                        cmd.Parameters["@ReceberFinal"].Scale = 2;
                        cmd.Parameters.Add("@ReceberDiferenca", SqlDbType.Decimal).Value = resumo.ReceberDiferenca;
                        cmd.Parameters["@ReceberDiferenca"].Precision = 18;
                        cmd.Parameters["@ReceberDiferenca"].Scale = 2;
                        cmd.Parameters.Add("@PagarInicial", SqlDbType.Decimal).Value = resumo.PagarInicial;
                        cmd.Parameters["@PagarInicial"].Precision = 18;
                        cmd.Parameters["@PagarInicial"].Scale = 2;
                        cmd.Parameters.Add("@PagarFinal", SqlDbType.Decimal).Value = resumo.PagarAtual;
                        cmd.Parameters["@PagarFinal"].Precision = 18;
                        cmd.Parameters["@PagarFinal"].Scale = 2;
                        cmd.Parameters.Add("@PagarDiferenca", SqlDbType.Decimal).Value = resumo.PagarDiferenca;
                        cmd.Parameters["@PagarDiferenca"].Precision = 18;
                        cmd.Parameters["@PagarDiferenca"].Scale = 2;
                        // The Bancos values of the model are stored in the Contas columns of the
                        // log table.
                        cmd.Parameters.Add("@ContasInicial", SqlDbType.Decimal).Value = resumo.BancosInicial;
                        cmd.Parameters["@ContasInicial"].Precision = 18;
                        cmd.Parameters["@ContasInicial"].Scale = 2;
                        cmd.Parameters.Add("@ContasFinal", SqlDbType.Decimal).Value = resumo.BancosAtual;
                        cmd.Parameters["@ContasFinal"].Precision = 18;
                        cmd.Parameters["@ContasFinal"].Scale = 2;
                        cmd.Parameters.Add("@ContasDiferenca", SqlDbType.Decimal).Value = resumo.BancosDiferenca;
                        cmd.Parameters["@ContasDiferenca"].Precision = 18;
                        cmd.Parameters["@ContasDiferenca"].Scale = 2;
                        // Further renames: Produtos and Servicos go to VendaProdutos and
                        // VendaServicos, and JurosMulta goes to JurosMultas. DescontosR goes to
                        // DescontoTitulos, and LucroLiquido goes to Lucro.
                        cmd.Parameters.Add("@VendaProdutos", SqlDbType.Decimal).Value = resumo.Produtos;
                        cmd.Parameters["@VendaProdutos"].Precision = 18;
                        cmd.Parameters["@VendaProdutos"].Scale = 2;
                        cmd.Parameters.Add("@VendaServicos", SqlDbType.Decimal).Value = resumo.Servicos;
                        cmd.Parameters["@VendaServicos"].Precision = 18;
                        cmd.Parameters["@VendaServicos"].Scale = 2;
                        cmd.Parameters.Add("@JurosMultas", SqlDbType.Decimal).Value = resumo.JurosMulta;
                        cmd.Parameters["@JurosMultas"].Precision = 18;
                        cmd.Parameters["@JurosMultas"].Scale = 2;
                        cmd.Parameters.Add("@DescontoTitulos", SqlDbType.Decimal).Value = resumo.DescontosR;
                        cmd.Parameters["@DescontoTitulos"].Precision = 18;
                        cmd.Parameters["@DescontoTitulos"].Scale = 2;
                        cmd.Parameters.Add("@Despesas", SqlDbType.Decimal).Value = resumo.Despesas;
                        cmd.Parameters["@Despesas"].Precision = 18;
                        cmd.Parameters["@Despesas"].Scale = 2;
                        cmd.Parameters.Add("@Lucro", SqlDbType.Decimal).Value = resumo.LucroLiquido;
                        cmd.Parameters["@Lucro"].Precision = 18;
                        cmd.Parameters["@Lucro"].Scale = 2;
                        // The four Capital values go to the columns named only Inicial, Final,
                        // Previsto and Diferenca, with CapitalAtual going to Final.
                        cmd.Parameters.Add("@Inicial", SqlDbType.Decimal).Value = resumo.CapitalInicial;
                        cmd.Parameters["@Inicial"].Precision = 18;
                        cmd.Parameters["@Inicial"].Scale = 2;
                        cmd.Parameters.Add("@Final", SqlDbType.Decimal).Value = resumo.CapitalAtual;
                        cmd.Parameters["@Final"].Precision = 18;
                        cmd.Parameters["@Final"].Scale = 2;
                        cmd.Parameters.Add("@Previsto", SqlDbType.Decimal).Value = resumo.CapitalPrevisto;
                        cmd.Parameters["@Previsto"].Precision = 18;
                        cmd.Parameters["@Previsto"].Scale = 2;
                        cmd.Parameters.Add("@Diferenca", SqlDbType.Decimal).Value = resumo.CapitalDiferenca;
                        cmd.Parameters["@Diferenca"].Precision = 18;
                        cmd.Parameters["@Diferenca"].Scale = 2;
                        try
                        {
                            cmd.ExecuteNonQuery();
                            tran.Commit();
                        }
                        catch
                        {
                            // The rollback is not followed by a rethrow, so an insert failure ends
                            // silently here. The using blocks then dispose the command, the
                            // transaction and the connection.
                            tran.Rollback();
                        }
                    }
                }
            }
        }
    }
}
