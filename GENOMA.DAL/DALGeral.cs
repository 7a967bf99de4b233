/*
 * Static data-access helpers for a SQL Server back end. Each method builds its own SqlConnection,
 * usually from Dados.StringDeConexao, runs one query, procedure or script, and closes the
 * connection before returning. The list readers stream rows through a SqlDataReader opened with
 * CommandBehavior.CloseConnection and map them into model objects, and they return null rather
 * than an empty list when no row comes back. The script runners split text into batches at lines
 * reading GO and run them in one transaction, so a failing batch rolls back the earlier ones. Most
 * failures are rethrown as a new Exception carrying only the original message. CriarNovaBaseDados
 * also drives WinForms controls while it builds a whole database.
 */
using Auxiliar;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using Microsoft.SqlServer.Management.Common;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using System.Data.Common;
using ICSharpCode.SharpZipLib.Zip;
using RestSharp;

namespace GENOMA.DAL
{
    public static class DALGeral
    {

        /// <summary>
        /// Writes EmitentePadrao.LogoTipo as a PNG named logotipo.png in the application's startup
        /// folder, replacing any file already there. When no logo is set nothing is written, and a
        /// file left by an earlier call stays as it is.
        /// </summary>
        public static void AtualizarLogoTipo()
        {
            if (EmitentePadrao.LogoTipo != null)
                EmitentePadrao.LogoTipo.Save(System.IO.Path.Combine(Application.StartupPath, "logotipo.png"), System.Drawing.Imaging.ImageFormat.Png);
        }

        /// <summary>
        /// Opens and closes a throwaway connection to the master database with a SQL Server login,
        /// so a server and login can be checked before any application database exists. Null
        /// arguments become empty strings. It returns true on success and never returns false: any
        /// failure to open is rethrown with a Portuguese prefix placed before the driver's message.
        /// </summary>
        public static bool TestarConexao(string server, string user, string password)
        {
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = server ?? string.Empty,
                InitialCatalog = "master",
                UserID = user ?? string.Empty,
                Password = password ?? string.Empty
            };
            using (var con = new SqlConnection(builder.ConnectionString))
            {
                try
                {
                    con.Open();
                    return true;
                }
                catch (Exception ex)
                {
                    throw new Exception($"Erro ao verificar conexão com o servidor informado:\n\n{ex.Message}");
                }
                finally
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Checks a candidate connection string before it is adopted. A null or empty string gives
        /// false without trying. Otherwise the result is true or an exception carrying the driver's
        /// message, so a string that can't connect never yields false.
        /// </summary>
        public static bool VerificarNovaConexao(string StringDeConexao)
        {
            if (string.IsNullOrEmpty(StringDeConexao))
                return false;

            using (SqlConnection con = new SqlConnection(StringDeConexao))
            {
                try
                {
                    con.Open();
                    return true;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Checks the stored Dados.StringDeConexao. Unlike the two methods above, it swallows every
        /// error: false covers both a missing string and any failure to open, so callers can poll
        /// it without a try block.
        /// </summary>
        public static bool VerificarConexao()
        {
            if (string.IsNullOrEmpty(Dados.StringDeConexao))
                return false;

            using (SqlConnection con = new SqlConnection(Dados.StringDeConexao))
            {
                try
                {
                    con.Open();
                    return true;
                }
                catch
                {
                    return false;
                }
                finally
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Runs the SP_Inventario stored procedure on its own connection, with no client-side
        /// transaction. It returns true whenever it returns at all, and any error surfaces as an
        /// exception with only the original message. ExecuteNonQuery keeps SqlClient's default
        /// 30-second command timeout, so a procedure running longer than that throws.
        /// </summary>
        public static bool GravarInventario()
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            SqlCommand comando = new SqlCommand("exec SP_Inventario", conn);
            try
            {
                conn.Open();
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Same pattern as GravarInventario, for SP_PrevFinanc: true on success, otherwise an
        /// exception carrying the message. The default command timeout applies here too.
        /// </summary>
        public static bool GravarPrevfinanc()
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                SqlCommand comando = new SqlCommand("exec SP_PrevFinanc", conn);
                conn.Open();
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Same pattern again, for SP_Metas. The method returns true or throws, and it never
        /// reports false.
        /// </summary>
        public static bool GravarMetas()
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                SqlCommand comando = new SqlCommand("exec SP_Metas", conn);
                conn.Open();
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Reads MontarLembretes into Lembretes items. Null comes back in three cases: the
        /// connection won't open, the query fails, or the query returns no rows. Callers therefore
        /// cannot tell an error from an empty result and must check for null before iterating.
        /// </summary>
        public static List<Lembretes> DadosLembretes()
        {
            //Montando Lembretes
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch
            {
                conn.Close();
                conn.Dispose();
                return null;
            }
            // select * reads any extra columns but ignores them. The three mapped columns must
            // exist under these names, or the reader's indexer throws while the loop runs.
            SqlCommand commandLembretes = new SqlCommand("select * from MontarLembretes", conn);
            SqlDataReader readerLembretes;
            try
            {
                // CloseConnection ties the connection's lifetime to the reader, so the
                // readerLembretes.Close at the end also closes the connection.
                readerLembretes = commandLembretes.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                conn.Close();
                conn.Dispose();
                return null;
            }
            List<Lembretes> LsLembretes = null;
            if (readerLembretes.HasRows)
            {
                LsLembretes = new List<Lembretes>();
                while (readerLembretes.Read())
                {
                    // Convert.ToInt32 throws on a NULL idLembrete or Quantidade, while a NULL
                    // Titulo becomes an empty string through DBNull.ToString.
                    LsLembretes.Add(new Lembretes()
                    {
                        idLembrete = Convert.ToInt32(readerLembretes["idLembrete"]),
                        Titulo = readerLembretes["Titulo"].ToString(),
                        Quantidade = Convert.ToInt32(readerLembretes["Quantidade"])
                    });
                }
            }
            readerLembretes.Close();
            return LsLembretes;
        }

        /// <summary>
        /// Lists every column of every table and view visible through INFORMATION_SCHEMA. There is
        /// one row per column and per constraint that column takes part in, so a column in both a
        /// primary key and a foreign key appears twice. Returns null when nothing is found. A
        /// failure to open is wrapped in an ApplicationException that keeps the inner exception,
        /// while a query failure keeps only the message.
        /// </summary>
        public static List<EstruturaTablesViews> TabelasViews()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("select");
            sb.AppendLine("	t.TABLE_TYPE Tipo,");
            sb.AppendLine("	t.TABLE_NAME Nome,");
            // Coluna is preformatted for display. A varchar(50) NOT NULL column Nome becomes "Nome
            // (varchar(50), not null)". A nullable decimal(18,2) column Valor becomes "Valor
            // (decimal(18, 2), null)". A type without a length, such as int, gives "Id (int, not
            // null)", and max-length types show a length of -1.
            sb.AppendLine("	case when DATA_TYPE != 'decimal' then");
            sb.AppendLine("		c.COLUMN_NAME + ' (' + DATA_TYPE + case when CHARACTER_MAXIMUM_LENGTH is not null then '(' + cast(CHARACTER_MAXIMUM_LENGTH as varchar) + '), ' else ', ' end + case when IS_NULLABLE = 'NO' then 'not null' else 'null' end + ')'");
            sb.AppendLine("	else");
            sb.AppendLine("		c.COLUMN_NAME + ' (decimal(' + cast(NUMERIC_PRECISION as varchar) + ', ' + cast(NUMERIC_SCALE as varchar) + '), ' + case when IS_NULLABLE = 'NO' then 'not null' else 'null' end + ')'");
            sb.AppendLine("	end Coluna,");
            sb.AppendLine("	u.CONSTRAINT_NAME,");
            // FK and PK are inferred only from the first two letters of the constraint name. Any
            // other prefix, as on unique or check constraints, sets both flags to 0.
            sb.AppendLine("	case when substring(u.CONSTRAINT_NAME, 1, 2) = 'FK' then 1 else 0 end FK,");
            sb.AppendLine("	case when substring(u.CONSTRAINT_NAME, 1, 2) = 'PK' then 1 else 0 end PK");
            sb.AppendLine("from INFORMATION_SCHEMA.COLUMNS c");
            sb.AppendLine("join INFORMATION_SCHEMA.TABLES t on t.TABLE_NAME = c.TABLE_NAME");
            sb.AppendLine("left join INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE u on u.COLUMN_NAME = c.COLUMN_NAME and u.TABLE_NAME = c.TABLE_NAME");
            sb.AppendLine("order by Tipo, Nome, Coluna");
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }
            SqlCommand comando = new SqlCommand(sb.ToString(), conn);
            SqlDataReader reader;
            try
            {
                reader = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }
            List<EstruturaTablesViews> ls = null;
            if (reader.HasRows)
            {
                ls = new List<EstruturaTablesViews>();
                while (reader.Read())
                {
                    // Any TABLE_TYPE other than BASE TABLE, which INFORMATION_SCHEMA reports as
                    // VIEW, maps to TablesViews.View. A NULL constraint name from the left join
                    // stays null rather than becoming an empty string.
                    ls.Add(new EstruturaTablesViews()
                    {
                        Tipo = reader["Tipo"].ToString() == "BASE TABLE" ? TablesViews.Tabela : TablesViews.View,
                        Nome = reader["Nome"].ToString(),
                        Coluna = reader["Coluna"].ToString(),
                        Constraint_Name = reader["Constraint_Name"] != DBNull.Value ? reader["Constraint_Name"].ToString() : null,
                        FK = Convert.ToBoolean(reader["FK"]),
                        PK = Convert.ToBoolean(reader["PK"])
                    });
                }
            }
            reader.Close();
            return ls;
        }

        /// <summary>
        /// Builds a new database on the server reached by strConexao in six steps. Progress is
        /// reported through the given labels and progress bar, and Application.DoEvents is called
        /// after each update so the form repaints while the work runs on the UI thread. The method
        /// reads script.sql and scriptInserts.sql from the startup folder. It creates and
        /// configures the database outside any transaction, then runs both scripts in one
        /// transaction, so a failing batch undoes all script work. The database created in steps 1
        /// to 4 stays on the server if a later step fails.
        /// </summary>
        public static void CriarNovaBaseDados(string strConexao, string NomeBase, Label lista, ProgressBar progress1, Label qtd, bool localDB)
        {
            //Arquivo contendo o script com a base de dados padrão.
            var leitor = new StreamReader(Path.Combine(Application.StartupPath, "script.sql"));
            var leitor2 = new StreamReader(Path.Combine(Application.StartupPath, "scriptInserts.sql"));
            //Contar as linhas dos scripts para a barra de progresso.
            Regex regex = new Regex("\r\n|\r|\n");
            var stringConteudo = leitor.ReadToEnd();
            leitor.Close();
            leitor.Dispose();
            var stringConteudo2 = leitor2.ReadToEnd();
            leitor2.Close();
            leitor2.Dispose();
            // The line count is the number of line breaks (CRLF, CR or LF) plus one, which matches
            // how ReadLine later splits the lines, so the bar is sized from this figure.
            var TotalScript = (regex.Matches(stringConteudo).Count + 1);
            var TotalScript2 = (regex.Matches(stringConteudo2).Count + 1);
            //Reabrindo scripts de criação da Base de Dados para a execução
            leitor = new StreamReader(Path.Combine(Application.StartupPath, "script.sql"));
            leitor2 = new StreamReader(Path.Combine(Application.StartupPath, "scriptInserts.sql"));
            int cont = 0;
            SqlConnection conn = new SqlConnection(strConexao);
            //Conectar ao banco de dados para criar a base que o usuário acessa.
            try
            {
                conn.Open();
            }
            catch (Exception er)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(er.Message);
            }
            //Definir as configurações dos controles de processo e barra de progresso.
            progress1.Maximum = TotalScript + TotalScript2 + 28;
            progress1.Minimum = 0;
            progress1.Value = 0;
            lista.Text = "→ Passo 1 de 6: CRIANDO A BASE DE DADOS: \"" + NomeBase + "\" Aguarde...";
            Application.DoEvents();
            //PASSO 1: Criar banco de dados.
            string nomeBaseId = (NomeBase ?? string.Empty).Replace("]", "]]");
            string nomeBaseLiteral = (NomeBase ?? string.Empty).Replace("'", "''");
            StringBuilder sb = new StringBuilder();
            // CREATE DATABASE runs here in autocommit mode; it would fail inside a user
            // transaction, so the transaction only starts at step 5. The compatibility level is
            // set in the same batch.
            sb.AppendLine("CREATE DATABASE [" + nomeBaseId + "]");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET COMPATIBILITY_LEVEL = 100");
            SqlCommand comando = conn.CreateCommand();
            comando.CommandText = sb.ToString();
            try
            {
                comando.ExecuteNonQuery();
            }
            catch (Exception er)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception("Criando a base de dados\n\n" + er.Message);
            }
            //PASSO 2: Ativar a fução full Text na nova base criada.
            progress1.Value += 2;
            lista.Text = "→ Passo 2 de 6: Ativando a propriedade FULL TEXT SERVICE...";
            Application.DoEvents();
            sb.Clear();
            // USE changes the session's current database for the rest of this connection's life.
            // Every later command, including both scripts, therefore runs in the new database
            // without naming it.
            sb.AppendLine("USE [" + nomeBaseId + "]");
            // The full-text procedure is called only when the server reports full-text as
            // installed. Otherwise the batch does nothing and the step still succeeds.
            sb.AppendLine("IF (1 = FULLTEXTSERVICEPROPERTY('IsFullTextInstalled'))");
            sb.AppendLine("begin");
            sb.AppendLine("    EXEC [" + nomeBaseId + "].[dbo].[sp_fulltext_database] @action = 'enable'");
            sb.AppendLine("end");
            comando = conn.CreateCommand();
            comando.CommandText = sb.ToString();
            try
            {
                comando.ExecuteNonQuery();
            }
            catch (Exception er)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception("Ativando a propriedade FULL TEXT SERVICE\n\n" + er.Message);
            }
            //PASSO 3: Configurar a base de dados com estas propriedades.
            progress1.Value += 1;
            lista.Text = "→ Passo 3 de 6: Configurando Propriedades...";
            Application.DoEvents();
            sb.Clear();
            // All 24 options are sent as a single batch and reported under a single error message,
            // so a failure does not say which option caused it.
            sb.AppendLine("USE [" + nomeBaseId + "]");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET ANSI_NULL_DEFAULT OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET ANSI_NULLS OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET ANSI_PADDING OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET ANSI_WARNINGS OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET ARITHABORT OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET AUTO_CLOSE OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET AUTO_CREATE_STATISTICS ON");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET AUTO_SHRINK OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET AUTO_UPDATE_STATISTICS ON");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET CURSOR_CLOSE_ON_COMMIT OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET CONCAT_NULL_YIELDS_NULL OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET NUMERIC_ROUNDABORT OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET QUOTED_IDENTIFIER OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET RECURSIVE_TRIGGERS OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET AUTO_UPDATE_STATISTICS_ASYNC OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET DATE_CORRELATION_OPTIMIZATION ON");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET TRUSTWORTHY OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET ALLOW_SNAPSHOT_ISOLATION OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET PARAMETERIZATION SIMPLE");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET READ_COMMITTED_SNAPSHOT OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET HONOR_BROKER_PRIORITY OFF");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET RECOVERY SIMPLE");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET PAGE_VERIFY CHECKSUM");
            sb.AppendLine("ALTER DATABASE [" + nomeBaseId + "] SET DB_CHAINING OFF");
            comando = conn.CreateCommand();
            comando.CommandText = sb.ToString();
            try
            {
                comando.ExecuteNonQuery();
            }
            catch (Exception er)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception("Configurando Propriedades\n\n" + er.Message);
            }
            //PASSO 4: Configurar decimal storage, necessária para cálculo do módulo fiscal do NFe.
            progress1.Value += 24;
            lista.Text = "→ Passo 4 de 6: Configurando formato de valores decimais...";
            Application.DoEvents();
            sb.Clear();
            sb.AppendLine("USE [" + nomeBaseId + "]");
            // sp_db_vardecimal_storage_format takes the database name as a string, which is why
            // the quote-escaped literal is used here rather than the bracketed identifier.
            sb.AppendLine("EXEC sys.sp_db_vardecimal_storage_format N'" + nomeBaseLiteral + "', N'ON'");
            comando = conn.CreateCommand();
            comando.CommandText = sb.ToString();
            try
            {
                comando.ExecuteNonQuery();
            }
            catch (Exception er)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception("Configurando formato de valores decimais\n\n" + er.Message);
            }
            // SET TRANSACTION ISOLATION LEVEL is a session setting, so it governs the transaction
            // opened in step 5 on this same connection. A failure here is reported with the step 4
            // message.
            sb.Clear();
            sb.AppendLine("USE [" + nomeBaseId + "]");
            sb.AppendLine("SET TRANSACTION ISOLATION LEVEL READ COMMITTED");
            comando = conn.CreateCommand();
            comando.CommandText = sb.ToString();
            try
            {
                comando.ExecuteNonQuery();
            }
            catch (Exception er)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception("Configurando formato de valores decimais\n\n" + er.Message);
            }
            //PASSO 5: Executar script principal
            progress1.Value += 1;
            lista.Text = "→ Passo 5 de 6: Executando script principal...";
            Application.DoEvents();
            //Abre uma transação para a execução dos scripts
            SqlTransaction tran = conn.BeginTransaction();
            // script.sql is split into batches at lines that, once trimmed, read exactly GO. The
            // match is case-sensitive, so a line reading go is sent as SQL text. Only text
            // followed by a GO line is executed; whatever follows the last GO stays in sb and
            // becomes the start of the first batch of step 6.
            while (!leitor.EndOfStream)
            {
                var linha = leitor.ReadLine().Trim();
                if (linha != "GO")
                {
                    // <NomeBase> placeholders are replaced with NomeBase as given, not with the
                    // escaped forms built above.
                    sb.AppendLine(linha.Replace("<NomeBase>", NomeBase));
                }
                else
                {
                    comando = conn.CreateCommand();
                    comando.Transaction = tran;
                    comando.CommandText = sb.ToString();
                    try
                    {
                        comando.ExecuteNonQuery();
                    }
                    catch (Exception er)
                    {
                        // A failing batch rolls back every batch already run in steps 5 and 6 and
                        // closes the connection. The database created earlier remains.
                        tran.Rollback();
                        conn.Close();
                        conn.Dispose();
                        throw new Exception(er.Message);
                    }
                    sb.Clear();
                }
                // The counter and the bar advance once per line read, GO lines included, so the
                // bar keeps moving while a batch is still being collected.
                qtd.Text = $"→ {++cont} de {TotalScript}";
                progress1.Value += 1;
                Application.DoEvents();
            }
            leitor.Close();

            //PASSO 6: Executar script de alimentação das tabelas principais
            lista.Text = "→ Passo 6 de 6: Alimentando Tabelas principais... Aguarde...";
            Application.DoEvents();
            cont = 0;
            // Same batching as step 5, inside the same transaction. Text after the last GO of
            // scriptInserts.sql is not executed, because nothing runs sb once the loop ends.
            while (!leitor2.EndOfStream)
            {
                var linha = leitor2.ReadLine().Trim();
                if (linha != "GO")
                {
                    sb.AppendLine(linha.Replace("<NomeBase>", NomeBase));
                }
                else
                {
                    comando = conn.CreateCommand();
                    comando.Transaction = tran;
                    comando.CommandText = sb.ToString();
                    try
                    {
                        comando.ExecuteNonQuery();
                    }
                    catch (Exception er)
                    {
                        tran.Rollback();
                        conn.Close();
                        conn.Dispose();
                        throw new Exception(er.Message);
                    }
                    sb.Clear();
                }
                qtd.Text = $"→ {++cont} de {TotalScript2}";
                progress1.Value += 1;
                Application.DoEvents();
            }

            leitor2.Close();
            // Commit makes both scripts permanent at once. If the commit fails a rollback is
            // attempted, and the finally block closes the connection in every case.
            try
            {
                //Finaliza as operações da criação da nova base de dados
                tran.Commit();
            }
            catch (Exception er)
            {
                tran.Rollback();
                throw new Exception(er.Message);
            }
            finally
            {
                //Fecha a conexão com o banco de dados.
                conn.Close();
                conn.Dispose();
            }
            lista.Text = "Base de dados gerada com sucesso!";
            Application.DoEvents();
        }

        /// <summary>
        /// Reads the server clock with GETDATE on a fresh connection at every access. The value
        /// reflects the server's local time rather than the client's, and each read costs a round
        /// trip.
        /// </summary>
        public static DateTime DataHoraServidor
        {
            get
            {
                SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
                SqlCommand comm = new SqlCommand("SELECT GETDATE()", conn);
                try
                {
                    conn.Open();
                    return Convert.ToDateTime(comm.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Formats the server time in ISO 8601 with an offset, in the shape
        /// yyyy-MM-ddTHH:mm:ss-03:00. The DateTime read from SQL Server has an unspecified kind, so
        /// zzz writes the client machine's UTC offset, which matches the server only when both run
        /// in the same time zone.
        /// </summary>
        public static string DataTimezoneServidor => DataHoraServidor.ToString("yyyy-MM-ddTHH:mm:sszzz");

        /// <summary>
        /// Lists each distinct year and month that has a row in DocumentosFiscais, sorted oldest
        /// first. Returns null when the query yields no rows. Rows with a NULL Emissao produce a
        /// NULL pair that sorts first, and Convert.ToInt32 cannot read it, so the call throws.
        /// </summary>
        public static List<DadosPeriodosDFs> RelatPeriodos(int idEmitente)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT DISTINCT");
            sb.AppendLine("	YEAR(df.Emissao) Ano,");
            sb.AppendLine("	MONTH(df.Emissao) Mes");
            sb.AppendLine("FROM DocumentosFiscais df");
            sb.AppendLine("ORDER BY YEAR(df.Emissao), MONTH(df.Emissao)");
            SqlCommand cmd = new SqlCommand(sb.ToString(), con);
            SqlDataReader reader;
            try
            {
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }
            List<DadosPeriodosDFs> ls = null;
            if (reader.HasRows)
            {
                ls = new List<DadosPeriodosDFs>();
                while (reader.Read())
                {
                    ls.Add(new DadosPeriodosDFs()
                    {
                        Ano = Convert.ToInt32(reader["Ano"]),
                        Mes = Convert.ToInt32(reader["Mes"])
                    });
                }
            }
            reader.Close();
            return ls;
        }

        /// <summary>
        /// Public entry point that lists every fragmented index in the current database by passing
        /// empty filters to the private overload.
        /// </summary>
        public static List<DadosIndicesDB> ListaIndices()
        {
            try
            {
                return ListaIndices(string.Empty, string.Empty);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns index statistics for the connected database, keeping only indexes with
        /// fragmentation above 0 and leaving out heaps. An empty objeto or indice acts as a
        /// wildcard: ('', '') returns everything, and ('Produtos', '') returns every fragmented
        /// index on that table. Null comes back when nothing matches, including when every index is
        /// at 0 percent.
        /// </summary>
        private static List<DadosIndicesDB> ListaIndices(string objeto, string indice)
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
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("	OBJECT_NAME(STA.object_id) local,");
            sb.AppendLine("    IDX.name indice,");
            sb.AppendLine("    STA.avg_fragmentation_in_percent percentual,");
            sb.AppendLine("    STA.page_count paginacao,");
            sb.AppendLine("    IDX.is_unique uk,");
            sb.AppendLine("    IDX.is_primary_key pk");
            // With the mode argument NULL, the DMV scans in LIMITED mode over every index in the
            // database, so on a large database this query can take a while.
            sb.AppendLine("FROM sys.dm_db_index_physical_stats(DB_ID(), NULL, NULL, NULL, NULL) AS STA");
            sb.AppendLine("INNER JOIN sys.indexes AS IDX ON IDX.index_id = STA.index_id AND IDX.object_id = STA.object_id");
            sb.AppendLine("WHERE STA.avg_fragmentation_in_percent > 0 AND STA.index_type_desc <> 'HEAP'");
            sb.AppendLine("AND (OBJECT_NAME(STA.object_id) = @objeto OR @objeto = '')");
            sb.AppendLine("AND (IDX.name = @indice OR @indice = '')");
            // ORDER BY 1 sorts by the first column, the table or view name.
            sb.AppendLine("ORDER BY 1");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn);
            cmd.Parameters.AddWithValue("@objeto", objeto);
            cmd.Parameters.AddWithValue("@indice", indice);
            SqlDataReader reader;
            try
            {
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }
            List<DadosIndicesDB> ls = null;
            if (reader.HasRows)
            {
                ls = new List<DadosIndicesDB>();
                while (reader.Read())
                {
                    // The lookups for "Uk" and "Pk" find the lower-case aliases uk and pk because
                    // SqlDataReader's indexer falls back to a case-insensitive match when no exact
                    // match exists.
                    ls.Add(new DadosIndicesDB()
                    {
                        Local = reader["local"].ToString(),
                        Indice = reader["indice"].ToString(),
                        Percentual = Convert.ToDecimal(reader["percentual"]),
                        Paginacao = Convert.ToInt32(reader["paginacao"]),
                        Uk = Convert.ToBoolean(reader["Uk"]),
                        Pk = Convert.ToBoolean(reader["Pk"])
                    });
                }
            }
            reader.Close();
            return ls;
        }

        /// <summary>
        /// Rebuilds one index on one table with ALTER INDEX ... REBUILD, escaping ] in both names
        /// for bracketed use, then re-reads that index's statistics through ListaIndices. A rebuilt
        /// index can report 0 percent fragmentation, which the filter there excludes, so null can
        /// be the result after a successful rebuild. The table name is not schema-qualified, so it
        /// resolves through the login's default schema.
        /// </summary>
        public static List<DadosIndicesDB> ReorganizarIndice(string objeto, string indice)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string strComand = "ALTER INDEX [" + (indice ?? string.Empty).Replace("]", "]]") + "] ON [" + (objeto ?? string.Empty).Replace("]", "]]") + @"] REBUILD";
                SqlCommand comm = new SqlCommand(strComand, conn);
                conn.Open();
                comm.ExecuteNonQuery();
                // This connection is closed before ListaIndices opens its own, so the Close in
                // finally then has nothing left to do.
                conn.Close();
                return ListaIndices(objeto, indice);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Runs a whole SQL script from a StreamReader as GO-separated batches inside one
        /// transaction on a new connection. Either every batch commits, or the first failure rolls
        /// them all back. Returns true or throws.
        /// </summary>
        public static bool ExecutarSQL(StreamReader sql)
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
            SqlTransaction tran = conn.BeginTransaction();
            StringBuilder sb = new StringBuilder();
            // Rewinding the base stream and discarding the reader's buffer lets a reader that was
            // already read run from its first line. The underlying stream must be seekable, or
            // Seek throws.
            sql.BaseStream.Seek(0, SeekOrigin.Begin);
            sql.DiscardBufferedData();
            while (!sql.EndOfStream)
            {
                // Lines are trimmed and compared case-sensitively to GO. A form with a count, such
                // as GO 5, is not treated as a separator and stays in the batch text.
                var linha = sql.ReadLine().Trim();
                if (linha != "GO")
                {
                    sb.AppendLine(linha);
                }
                else
                {
                    SqlCommand comando = conn.CreateCommand();
                    comando.Transaction = tran;
                    comando.CommandText = sb.ToString();
                    try
                    {
                        comando.ExecuteNonQuery();
                    }
                    catch (Exception er)
                    {
                        tran.Rollback();
                        conn.Close();
                        conn.Dispose();
                        throw new Exception(er.Message);
                    }
                    sb.Clear();
                }
            }
            try
            {
                // A last batch not followed by a GO line runs too.
                if (sb.ToString().Trim().Length > 0)
                {
                    SqlCommand comando = conn.CreateCommand();
                    comando.Transaction = tran;
                    comando.CommandText = sb.ToString();
                    comando.ExecuteNonQuery();
                }
                tran.Commit();
                return true;
            }
            catch (Exception er)
            {
                // This rollback covers a failure in the trailing batch or in Commit itself.
                tran.Rollback();
                throw new Exception(er.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Runs the builder's text as one batch, with no client-side transaction, and returns
        /// ExecuteNonQuery's count of affected rows. The count is -1 for statements such as DDL or
        /// SELECT. GO lines are not split out here, so text containing them is sent as it stands
        /// and fails to parse.
        /// </summary>
        public static int ExecutarSQL(StringBuilder sql)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            SqlCommand comm = new SqlCommand(sql.ToString(), conn);
            try
            {
                conn.Open();
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }


        /// <summary>
        /// Fills a DataTable from the query text. SqlDataAdapter opens and closes its own
        /// connection during Fill, so no connection handling is needed here. An empty result gives
        /// a table with columns but no rows, not null.
        /// </summary>
        public static DataTable ExecutarSQLDataTable(StringBuilder sql)
        {
            SqlDataAdapter sda = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
            DataTable dt = new DataTable();
            try
            {
                sda.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                sda.Dispose();
            }
        }

        /// <summary>
        /// Lists remote version entries over FTP when Verificar.IsInternet reports a connection.
        /// Entries containing a dot are dropped, and the rest are sorted with the default string
        /// comparer. No internet, or a null listing, gives an empty list, never null.
        /// </summary>
        public static List<string> VersoesDB()
        {
            List<string> ls = new List<string>();
            if (Verificar.IsInternet(false))
            {
                ls = BriviliaFTP.ListarArquivosFtpDirectory(@"ftp://ftp.versoes.example/versiondb/", "<FTP_USER>", "<FTP_PASSWORD>");
                return ls?.Where(x => !x.Contains("."))?.OrderBy(x => x)?.ToList() ?? new List<string>();
            }
            return ls;
        }
        /// <summary>
        /// Without idPessoa, returns the whole MenuH menu ordered by Descricao, with each item's
        /// real parent. With idPessoa, it returns only that person's favourites joined through
        /// MenuFavoritos, each with idMenuSuperior forced to 0 so they form one flat level. Returns
        /// null when no rows match, for example a person with no favourites.
        /// </summary>
        public static List<MenuLateral> Menu(long? idPessoa = null)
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
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("     mh.idMenu,");
            // The column list, the JOIN/WHERE and the parameter below all branch on the same
            // idPessoa test. They must stay in step, or the query references @idPessoa without
            // supplying a value.
            if (idPessoa != null)
                sb.AppendLine("     0 idMenuSuperior,");
            else
                sb.AppendLine("     mh.idMenuSuperior,");
            sb.AppendLine("     mh.Nivel,");
            sb.AppendLine("     mh.Descricao,");
            sb.AppendLine("     mh.DescFull,");
            sb.AppendLine("     mh.Codigo,");
            sb.AppendLine("     mh.PermissaoChave,");
            sb.AppendLine("     mh.Comando,");
            sb.AppendLine("     mh.xFormulario,");
            sb.AppendLine("     mh.xRelatorio,");
            sb.AppendLine("     mh.xGerencia");
            sb.AppendLine("FROM MenuH mh");
            if (idPessoa != null)
            {
                sb.AppendLine("JOIN MenuFavoritos mf ON mf.idMenu = mh.idMenu");
                sb.AppendLine("WHERE mf.idPessoa = @idPessoa");
            }
            sb.AppendLine("ORDER BY mh.Descricao");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn);
            if (idPessoa != null)
            {
                // The nullable is unwrapped so the parameter goes out as a bigint value.
                cmd.Parameters.AddWithValue("@idPessoa", (long)idPessoa);
            }
            SqlDataReader reader;
            try
            {
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch(Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }
            List<MenuLateral> ls = null;
            if (reader.HasRows)
            {
                ls = new List<MenuLateral>();
                while (reader.Read())
                {
                    // A NULL idMenuSuperior stays null for top-level items, and NULL text columns
                    // read as empty strings. A NULL in idMenu, Nivel or any of the x flags makes
                    // Convert throw.
                    ls.Add(new MenuLateral()
                    {
                        idMenu = Convert.ToInt32(reader["idMenu"]),
                        idMenuSuperior = reader["idMenuSuperior"] != DBNull.Value ? (int?)Convert.ToInt32(reader["idMenuSuperior"]) : null,
                        Nivel = Convert.ToInt32(reader["Nivel"]),
                        Descricao = reader["Descricao"].ToString(),
                        DescFull = reader["DescFull"].ToString(),
                        Codigo = reader["Codigo"].ToString(),
                        PermissaoChave = reader["PermissaoChave"].ToString(),
                        Comando = reader["Comando"].ToString(),
                        xFormulario = Convert.ToBoolean(reader["xFormulario"]),
                        xRelatorio = Convert.ToBoolean(reader["xRelatorio"]),
                        xGerencia = Convert.ToBoolean(reader["xGerencia"])
                    });
                }
            }
            reader.Close();
            return ls;
        }

        /// <summary>
        /// Adds a favourite for the current user in its own transaction. The INSERT has no column
        /// list, so it depends on MenuFavoritos taking idMenu then idPessoa in its column order.
        /// Whether a duplicate is rejected is up to the table's constraints; a rejected insert is
        /// rolled back and rethrown. Returns true or throws.
        /// </summary>
        public static bool MenuAddFavoritos(int idMenu)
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
            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = @"INSERT INTO MenuFavoritos VALUES(@idMenu, @idPessoa)";
            cmd.Parameters.AddWithValue("@idMenu", idMenu);
            // UsuarioAtual.idPessoa is read at call time, so the favourite always belongs to
            // whoever is currently logged in.
            cmd.Parameters.AddWithValue("@idPessoa", UsuarioAtual.idPessoa);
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
                conn.Close();
                conn.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Removes the current user's favourite for idMenu in its own transaction. Deleting a row
        /// that doesn't exist affects zero rows and is not an error, so true is still returned.
        /// </summary>
        public static bool MenuRemoveFavoritos(int idMenu)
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
            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = @"DELETE MenuFavoritos WHERE idMenu = @idMenu AND idPessoa = @idPessoa";
            cmd.Parameters.AddWithValue("@idMenu", idMenu);
            cmd.Parameters.AddWithValue("@idPessoa", UsuarioAtual.idPessoa);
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
                conn.Close();
                conn.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Returns true when the named trigger is enabled (ExecIsTriggerDisabled is 0) and false
        /// when it is disabled. A name that doesn't resolve to a trigger makes ObjectProperty
        /// return NULL, which Convert.ToBoolean cannot convert, so the call throws.
        /// </summary>
        public static bool VerificarTriggerInativa(string trigger)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string strSQL = @"Select ObjectProperty(Object_id(@trigger),'ExecIsTriggerDisabled')";
                SqlCommand cmd = new SqlCommand(strSQL, conn);
                cmd.Parameters.AddWithValue("@trigger", trigger);
                conn.Open();
                return !Convert.ToBoolean(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Asks the local network for visible SQL Server instances through SqlDataSourceEnumerator.
        /// It waits for replies and can miss servers that don't answer in time. Each instance is
        /// formatted as server\instance, or as just the server for a default instance; for example,
        /// SRV with SQLEXPRESS gives SRV\SQLEXPRESS.
        /// </summary>
        public static List<string> BuscarInstancias()
        {
            SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
            DataTable dt = instance.GetDataSources();
            List<string> l = new List<string>();

            foreach (DataRow row in dt.Rows)
            {
                string s1 = row["ServerName"].ToString();
                string s2 = row["InstanceName"].ToString();

                if (!string.IsNullOrEmpty(s2))
                {
                    l.Add($@"{s1}\{s2}");
                }
                else
                {
                    l.Add($@"{s1}");
                }
            }
            return l;
        }
        /// <summary>
        /// Reads CFOP rows together with their linked account from PContasContabil. A cfop of 0
        /// returns every row, and any other value returns that one code. Codes that are multiples
        /// of 50 are always left out: 5102 is returned, but 5100 is not, and asking for 5100 gives
        /// null. Null is also the result when nothing matches.
        /// </summary>
        public static List<CFOP> ListaCFOP(Int16 cfop)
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
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("	t.CFOP,");
            sb.AppendLine("	t.Descricao,");
            sb.AppendLine("	t.Tipo,");
            sb.AppendLine("	t.Destino,");
            sb.AppendLine("	t.xEstoque,");
            sb.AppendLine("	t.xFinanceiro,");
            sb.AppendLine("	t.xDevol,");
            sb.AppendLine("	t.xTransf,");
            sb.AppendLine("	p.idPCC,");
            sb.AppendLine("	p.DT_ALT,");
            sb.AppendLine("	p.COD_NAT_CC,");
            sb.AppendLine("	p.IND_CTA,");
            sb.AppendLine("	p.NIVEL,");
            sb.AppendLine("	p.COD_CTA,");
            sb.AppendLine("	p.NOME_CTA,");
            sb.AppendLine("	p.COD_CTA_REF,");
            sb.AppendLine("	p.CNPJ_EST");
            sb.AppendLine("FROM TabelaCFOP t");
            sb.AppendLine("LEFT JOIN PContasContabil p on p.idPCC = t.idPCC");
            sb.AppendLine("WHERE t.CFOP % 50 <> 0");
            sb.AppendLine("AND (t.CFOP = @cfop OR @cfop = 0)");
            sb.AppendLine("ORDER BY t.CFOP");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn);
            // cfop is an Int16, so AddWithValue sends it as smallint, and the @cfop = 0 test acts
            // as the wildcard.
            cmd.Parameters.AddWithValue("@cfop", cfop);
            SqlDataReader reader;
            try
            {
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }
            List<CFOP> ls = null;
            if (reader.HasRows)
            {
                ls = new List<CFOP>();
                while (reader.Read())
                {
                    // ContaContabil is null when the CFOP has no linked account, since the left
                    // join leaves idPCC NULL. When an account is linked, a NULL in DT_ALT,
                    // COD_NAT_CC or NIVEL makes Convert throw.
                    ls.Add(new CFOP()
                    {
                        NumCFOP = Convert.ToInt16(reader["CFOP"]),
                        Descricao = reader["Descricao"].ToString(),
                        Tipo = reader["Tipo"].ToString(),
                        Destino = reader["Destino"].ToString(),
                        xEstoque = Convert.ToBoolean(reader["xEstoque"]),
                        xFinanceiro = Convert.ToBoolean(reader["xFinanceiro"]),
                        xDevol = Convert.ToBoolean(reader["xDevol"]),
                        xTransf = Convert.ToBoolean(reader["xTransf"]),
                        ContaContabil = reader["idPCC"] == DBNull.Value ? null : new PContasContabil()
                        {
                            idPCC = Convert.ToInt32(reader["idPCC"]),
                            DT_ALT = Convert.ToDateTime(reader["DT_ALT"]),
                            COD_NAT_CC = Convert.ToInt16(reader["COD_NAT_CC"]),
                            IND_CTA = reader["IND_CTA"].ToString(),
                            NIVEL = Convert.ToInt16(reader["NIVEL"]),
                            COD_CTA = reader["COD_CTA"].ToString(),
                            NOME_CTA = reader["NOME_CTA"].ToString(),
                            COD_CTA_REF = reader["COD_CTA_REF"].ToString(),
                            CNPJ_EST = reader["CNPJ_EST"].ToString()
                        }
                    });
                }
            }
            reader.Close();
            return ls;
        }

        /// <summary>
        /// Executes the ObterProximoValor procedure and converts the first column of its first row
        /// to int. If the procedure returns no rows, ExecuteScalar gives null and Convert.ToInt32
        /// turns that into 0. A NULL value throws, and so does a value outside the int range.
        /// </summary>
        public static int ObterProximoValor()
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            SqlCommand cmd;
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
            cmd = conn.CreateCommand();
            cmd.CommandText = "EXEC ObterProximoValor";
            try
            {
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
    }
}
