/*
 * Reads and writes database connection settings and backup preferences in the current user's
 * registry, lists the databases on a SQL Server instance, and upgrades the active database by
 * running versioned scripts. Connection lists are kept as parallel multi-string registry values,
 * one array per field, where position i across all arrays forms one connection. The readers
 * rebuild Conexoes objects from those positions, and the writers flatten them back in the same
 * order. When a list key is missing, its reader seeds it from the single main connection, writes
 * it, and reads it again. StringDeConexao and AtualizaBancoDados both act on the connection held
 * in Util.conexao, so that must be set before an upgrade runs.
 */
using Auxiliar;
using GENOMA.Modelos;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace GENOMA.DAL
{
    /// <summary>
    /// All members are static; the shared state lives in the registry and in Util, not in
    /// instances.
    /// </summary>
    public class Dados
    {
        /// <summary>
        /// Returns the main connection from the registry, or null when its key does not exist. Each
        /// value is read with ToString, so a key lacking any of the four values throws, and the
        /// caller sees a plain Exception with that message. The stored password goes through
        /// Converter.DeCripto, paired with the EnCripto call that GravarDadosConexao uses when
        /// saving.
        /// </summary>
        public static Conexoes DadosConexao()
        {
            try
            {
                string key = @"SELTAVAN\Conexao";
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(key);

                Conexoes conexao = null;
                if (registryKey != null)
                {
                    conexao = new Conexoes()
                    {
                        Server = registryKey.GetValue("Server").ToString(),
                        DataBase = registryKey.GetValue("DataBase").ToString(),
                        User = registryKey.GetValue("User").ToString(),
                        Password = Converter.DeCripto(registryKey.GetValue("Password").ToString())
                    };
                }

                return conexao;
            }
            catch (Exception ex)
            {
                // Wrapping in a new Exception drops the original exception type and stack trace,
                // so callers get only the message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the named ERP connection list. Each multi-string value is cast to string[] and
        /// indexed by position in Nome, so all five arrays must be at least as long as Nome. A
        /// missing value leaves a null array, and the loop then throws.
        /// </summary>
        public static List<Conexoes> DadosConexoesERP()
        {
            try
            {
                string key = @"SELTAVAN\ConexoesERP";
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(key);

                if (registryKey != null)
                {
                    string[] nome = (string[])registryKey.GetValue("Nome");
                    string[] server = (string[])registryKey.GetValue("Server");
                    string[] dataBase = (string[])registryKey.GetValue("DataBase");
                    string[] user = (string[])registryKey.GetValue("User");
                    string[] password = (string[])registryKey.GetValue("Password");
                    List<Conexoes> conexoes = new List<Conexoes>();
                    for (int i = 0; i < nome.Length; i++)
                    {
                        conexoes.Add(new Conexoes()
                        {
                            Nome = nome[i],
                            Server = server[i],
                            DataBase = dataBase[i],
                            User = user[i],
                            Password = Converter.DeCripto(password[i])
                        });
                    }
                    return conexoes;
                }
                else
                {
                    // On first use, with no list key, the main connection becomes a one-entry list
                    // named as the principal database and is written to the registry. The method
                    // then calls itself to read it back; the second call finds the key and takes
                    // the branch above, so it recurses only once. Null is returned only when
                    // neither key exists.
                    Conexoes conexao = DadosConexao();
                    if (conexao != null)
                    {
                        List<Conexoes> conexoes = new List<Conexoes>();
                        conexao.Nome = "Banco de dados Principal";
                        conexoes.Add(conexao);
                        GravarDadosConexoesERP(conexoes);
                        return DadosConexoesERP();
                    }
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same parallel-array scheme as the ERP list, but with ProductVersion, CNPJ and
        /// Pause fields. CNPJ is wrapped in a new Emitentes that holds just that field.
        /// </summary>
        public static List<Conexoes> DadosConexoesAPI()
        {
            try
            {
                string key = @"SELTAVAN\API\Conexoes";
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(key);

                if (registryKey != null)
                {
                    string[] server = (string[])registryKey.GetValue("Server");
                    string[] productversion = (string[])registryKey.GetValue("ProductVersion");
                    string[] dataBase = (string[])registryKey.GetValue("DataBase");
                    string[] user = (string[])registryKey.GetValue("User");
                    string[] password = (string[])registryKey.GetValue("Password");
                    string[] cNPJ = (string[])registryKey.GetValue("CNPJ");
                    string[] pause = (string[])registryKey.GetValue("Pause");
                    List<Conexoes> conexoes = new List<Conexoes>();
                    // The entry count comes from the DataBase array, so every other array must be
                    // at least that long.
                    for (int i = 0; i < dataBase.Length; i++)
                    {
                        conexoes.Add(new Conexoes()
                        {
                            Server = server[i],
                            ProductVersion = productversion[i],
                            DataBase = dataBase[i],
                            User = user[i],
                            Password = Converter.DeCripto(password[i]),
                            Emitente = new Emitentes()
                            {
                                CNPJ = cNPJ[i]
                            },
                            Pause = pause[i]
                        });
                    }
                    return conexoes;
                }
                else
                {
                    // Seeding here adds the main connection without setting Nome, since this list
                    // stores no names.
                    Conexoes conexao = DadosConexao();
                    if (conexao != null)
                    {
                        List<Conexoes> conexoes = new List<Conexoes>() { conexao };
                        GravarDadosConexoesAPI(conexoes);
                        return DadosConexoesAPI();
                    }
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Matches DadosConexoesAPI except for the registry key it reads and the writer it seeds
        /// through, so a change to the stored layout must be made in both reader and writer pairs.
        /// </summary>
        public static List<Conexoes> DadosConexoesAccera()
        {
            try
            {
                string key = @"SELTAVAN\Accera\Conexoes";
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(key);

                if (registryKey != null)
                {
                    string[] server = (string[])registryKey.GetValue("Server");
                    string[] productversion = (string[])registryKey.GetValue("ProductVersion");
                    string[] dataBase = (string[])registryKey.GetValue("DataBase");
                    string[] user = (string[])registryKey.GetValue("User");
                    string[] password = (string[])registryKey.GetValue("Password");
                    string[] cNPJ = (string[])registryKey.GetValue("CNPJ");
                    string[] pause = (string[])registryKey.GetValue("Pause");
                    List<Conexoes> conexoes = new List<Conexoes>();
                    for (int i = 0; i < dataBase.Length; i++)
                    {
                        conexoes.Add(new Conexoes()
                        {
                            Server = server[i],
                            ProductVersion = productversion[i],
                            DataBase = dataBase[i],
                            User = user[i],
                            Password = Converter.DeCripto(password[i]),
                            Emitente = new Emitentes()
                            {
                                CNPJ = cNPJ[i]
                            },
                            Pause = pause[i]
                        });
                    }
                    return conexoes;
                }
                else
                {
                    Conexoes conexao = DadosConexao();
                    if (conexao != null)
                    {
                        List<Conexoes> conexoes = new List<Conexoes>() { conexao };
                        GravarDadosConexoesAccera(conexoes);
                        return DadosConexoesAccera();
                    }
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists the user databases on the server of con. The connection string names no database,
        /// so the login's default database is used. An empty server or "(LocalDB)" switches to
        /// master on the LocalDB v11.0 instance with Windows authentication, ignoring User and
        /// Password. With simples false, each database is passed to Conexao to load its emitter.
        /// </summary>
        public static List<Conexoes> ListarBasesMesmaInstancia(Conexoes con, bool simples = false)
        {
            string stringConnection = string.Format(@"Server = {0}; User Id = {1}; Password = {2};", con.Server, con.User, con.Password);
            if (string.IsNullOrEmpty(con.Server) || con.Server == "(LocalDB)")
                stringConnection = @"Server = (localdb)\v11.0; Database = master; Integrated Security = true;";


            SqlConnection conn = new SqlConnection(stringConnection);
            // If opening or executing fails, the connection is disposed and the error is rethrown
            // with its message only.
            try { conn.Open(); }
            catch (Exception x) { conn.Close(); conn.Dispose(); throw new Exception(x.Message); }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DECLARE @pv varchar(50)");
            sb.AppendLine("SELECT @pv = cast(SERVERPROPERTY('ProductVersion') as varchar)");
            // Requiring database_id above 4 skips the built-in system databases. The server
            // version is repeated on every row, so it can be read inside the same loop.
            sb.AppendLine("SELECT name, @pv pv FROM sys.databases WHERE database_id > 4");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn);
            SqlDataReader rs;
            // CloseConnection ties the connection to the reader, so rs.Close below also closes
            // conn.
            try {rs = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection); }
            catch (Exception x) { conn.Close(); conn.Dispose(); throw new Exception(x.Message); }

            List<string> bases = null;
            string productVersion = string.Empty;
            // When there are no user databases, bases stays null and productVersion stays empty,
            // and the method returns an empty list.
            if (rs.HasRows)
            {
                bases = new List<string>();
                while (rs.Read())
                {
                    bases.Add(rs["name"].ToString());
                    productVersion = rs["pv"].ToString();
                }
            }

            rs.Close();


            List<Conexoes> lstCon = new List<Conexoes>();
            if (bases != null && bases.Any())
            {
                foreach (string item in bases)
                {
                    Conexoes c = new Conexoes()
                    {
                        Server = con.Server,
                        ProductVersion = productVersion,
                        DataBase = item,
                        User = con.User,
                        Password = con.Password
                    };

                    // Each Conexao call opens its own connection and queries that database, so
                    // full mode costs one round trip per database.
                    if (!simples)
                        lstCon.Add(Conexao(c));
                    else
                        lstCon.Add(c);
                }
            }
            // As a side effect, the caller's con receives the instance version, or an empty string
            // when no user database was found.
            con.ProductVersion = productVersion;

            // This drops the nulls that Conexao returns for databases it could not read; in simple
            // mode no entry is null.
            return lstCon.Where(x => x != null).ToList();
        }

        /// <summary>
        /// Loads the emitter of the database in con by joining Emitentes, EmitentePadrao and
        /// Cidades through three-part names. It returns null when the connection cannot be opened
        /// or the query fails, for example on a database without these tables, which lets
        /// ListarBasesMesmaInstancia drop unrelated databases. The returned object is con itself
        /// with Emitente replaced, not a copy.
        /// </summary>
        private static Conexoes Conexao(Conexoes con)
        {
            SqlConnection conn = new SqlConnection(con.StringDeConexao);
            try { conn.Open(); }
            catch { conn.Close(); conn.Dispose(); return null; }

            // Doubling ] escapes the name inside the bracket-quoted identifier, so a database
            // called a]b is written as [a]]b].
            string dataBase = (con.DataBase ?? string.Empty).Replace("]", "]]");
            var sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("    e.Apelido,");
            sb.AppendLine("    e.CNPJ,");
            sb.AppendLine("    e.RazaoSocial,");
            sb.AppendLine("    ep.Versao,");
            sb.AppendLine("    e.Logradouro,");
            sb.AppendLine("    e.Bairro,");
            sb.AppendLine("    c.Descricao Cidade,");
            sb.AppendLine("    c.idEstado Estado");
            sb.AppendLine("FROM [" + dataBase + "].dbo.Emitentes e");
            sb.AppendLine("JOIN [" + dataBase + "].dbo.EmitentePadrao ep ON ep.idEmitente = e.idEmitente");
            sb.AppendLine("JOIN [" + dataBase + "].dbo.Cidades c ON c.idCidade = e.idCidade");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn); SqlDataReader rs;
            try { rs = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection); } catch { conn.Close(); conn.Dispose(); return null; }

            Conexoes retCon = con;
            // Every row overwrites Emitente, so when several rows match, the last one read wins.
            // No rows leaves an empty Emitentes rather than null.
            if (rs.HasRows)
            {
                while (rs.Read())
                {
                    retCon.Emitente = new Emitentes()
                    {
                        Apelido = rs["Apelido"].ToString(),
                        CNPJ = rs["CNPJ"].ToString(),
                        RazaoSocial = rs["RazaoSocial"].ToString(),
                        VersaoBaseDados = Convert.ToInt32(rs["Versao"]),
                        Logradouro = rs["Logradouro"].ToString(),
                        Bairro = rs["Bairro"].ToString(),
                        Cidade = rs["Cidade"].ToString(),
                        idEstado = rs["Estado"].ToString(),
                    };
                }
            }
            else
            {
                retCon.Emitente = new Emitentes();
            }
            rs.Close();

            return retCon;
        }

        /// <summary>
        /// Saves the main connection. OpenSubKey with writable true returns null for a missing key,
        /// so the key is created in that case. The password is stored after Converter.EnCripto,
        /// paired with DeCripto in DadosConexao. The method returns true or throws, never false.
        /// </summary>
        public static bool GravarDadosConexao(string server, string database, string user, string password)
        {
            try
            {
                string key = @"SELTAVAN\Conexao";
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(key, true);
                if (registryKey == null) registryKey = Registry.CurrentUser.CreateSubKey(key);

                registryKey.SetValue("Server", server, RegistryValueKind.String);
                registryKey.SetValue("DataBase", database, RegistryValueKind.String);
                registryKey.SetValue("User", user, RegistryValueKind.String);
                registryKey.SetValue("Password", Converter.EnCripto(password), RegistryValueKind.String);

                registryKey.Close();

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the whole ERP list. Each field becomes one MultiString array built from the
        /// list in order, so entry i of every array describes the same connection, matching the
        /// index-based reading in DadosConexoesERP.
        /// </summary>
        public static bool GravarDadosConexoesERP(List<Conexoes> conexoes)
        {
            try
            {
                string key = @"SELTAVAN\ConexoesERP";
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(key, true);
                if (registryKey == null) registryKey = Registry.CurrentUser.CreateSubKey(key);

                registryKey.SetValue("Nome", conexoes.Select(x => x.Nome).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("Server", conexoes.Select(x => x.Server).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("DataBase", conexoes.Select(x => x.DataBase).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("User", conexoes.Select(x => x.User).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("Password", conexoes.Select(x => Converter.EnCripto(x.Password)).ToArray(), RegistryValueKind.MultiString);

                registryKey.Close();

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Writes the API list in the same parallel-array layout that DadosConexoesAPI reads. CNPJ
        /// is read through Emitente, so every entry needs a non-null Emitente.
        /// </summary>
        public static bool GravarDadosConexoesAPI(List<Conexoes> conexoes)
        {
            int i = conexoes.Count();

            try
            {
                string key = @"SELTAVAN\API\Conexoes";
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(key, true);
                if (registryKey == null) registryKey = Registry.CurrentUser.CreateSubKey(key);

                registryKey.SetValue("Server", conexoes.Select(x => x.Server).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("ProductVersion", conexoes.Select(x => x.ProductVersion).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("DataBase", conexoes.Select(x => x.DataBase).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("User", conexoes.Select(x => x.User).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("Password", conexoes.Select(x => Converter.EnCripto(x.Password)).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("CNPJ", conexoes.Select(x => x.Emitente.CNPJ).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("Pause", conexoes.Select(x => x.Pause).ToArray(), RegistryValueKind.MultiString);

                registryKey.Close();

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Writes the same seven parallel arrays as GravarDadosConexoesAPI, but under the key that
        /// the third list reader loads.
        /// </summary>
        public static bool GravarDadosConexoesAccera(List<Conexoes> conexoes)
        {
            int i = conexoes.Count();

            try
            {
                string key = @"SELTAVAN\Accera\Conexoes";
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(key, true);
                if (registryKey == null) registryKey = Registry.CurrentUser.CreateSubKey(key);

                registryKey.SetValue("Server", conexoes.Select(x => x.Server).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("ProductVersion", conexoes.Select(x => x.ProductVersion).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("DataBase", conexoes.Select(x => x.DataBase).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("User", conexoes.Select(x => x.User).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("Password", conexoes.Select(x => Converter.EnCripto(x.Password)).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("CNPJ", conexoes.Select(x => x.Emitente.CNPJ).ToArray(), RegistryValueKind.MultiString);
                registryKey.SetValue("Pause", conexoes.Select(x => x.Pause).ToArray(), RegistryValueKind.MultiString);

                registryKey.Close();

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the backup destination, falling back to C:\Backup when the Backup key is
        /// missing. When the key exists but has no Destino value, GetValue returns null, ToString
        /// throws, and the catch returns an empty string instead.
        /// </summary>
        public static string ObterDestinoBackup()
        {
            string key = @"SELTAVAN\Backup";
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(key);


            try
            {
                if (registryKey != null)
                    return registryKey.GetValue("Destino").ToString();
                else
                    return @"C:\Backup";
            }
            catch
            {
                if (registryKey == null)
                    registryKey.SetValue("Destino", string.Empty);
                return string.Empty;
            }
        }

        /// <summary>
        /// Uses the same lookup and fallbacks as ObterDestinoBackup, but for the Origem value.
        /// </summary>
        public static string ObterOrigemBackup()
        {
            string key = @"SELTAVAN\Backup";
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(key);

            try
            {
                if (registryKey != null)
                    return registryKey.GetValue("Origem").ToString();
                else
                    return @"C:\Backup";
            }
            catch
            {
                if (registryKey == null)
                    registryKey.SetValue("Origem", string.Empty);
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads the zip flag, which is stored as text. Only the exact string "0" means false, so
        /// "1" or any other text means true; a missing key or value gives false.
        /// </summary>
        public static bool ObterChkZip()
        {
            string key = @"SELTAVAN\Backup";
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(key);

            try
            {
                if (registryKey != null)
                    return registryKey.GetValue("ChkZip").ToString() == "0" ? false : true;
                else
                    return false;
            }
            catch
            {
                if (registryKey == null)
                    registryKey.SetValue("ChkZip", "0");
                return false;
            }
        }

        /// <summary>
        /// Saves all three backup settings together, storing the flag as "1" or "0" so that
        /// ObterChkZip can read it back.
        /// </summary>
        public static bool GravarCaminhoBackup(string Origem, string Destino, bool ChkZip)
        {
            try
            {
                string key = @"SELTAVAN\Backup";
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(key, true);
                if (registryKey == null) registryKey = Registry.CurrentUser.CreateSubKey(key);

                registryKey.SetValue("Origem", Origem, RegistryValueKind.String);
                registryKey.SetValue("Destino", Destino, RegistryValueKind.String);
                registryKey.SetValue("ChkZip", ChkZip ? "1" : "0", RegistryValueKind.String);

                registryKey.Close();

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds the connection string for the current connection in Util.conexao, or returns an
        /// empty string when none is set; a SqlConnection built from that empty string fails on
        /// Open. An empty server or "(LocalDB)" selects the LocalDB v11.0 instance with Windows
        /// authentication, as ListarBasesMesmaInstancia does, but here it targets the chosen
        /// database.
        /// </summary>
        public static string StringDeConexao
        {
            get
            {
                if (Util.conexao != null)
                {
                    string str = string.Empty;
                    if (string.IsNullOrEmpty(Util.conexao.Server) || Util.conexao.Server == "(LocalDB)")
                        str = string.Format(@"Server = (localdb)\v11.0; Database = {0}; Integrated Security = true", Util.conexao.DataBase);
                    else
                        str = string.Format(@"Server = {0}; Database = {1}; User Id = {2}; Password = {3};", Util.conexao.Server, Util.conexao.DataBase, Util.conexao.User, Util.conexao.Password);

                    return str;
                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Brings the current database up to date. It reads the stored version from EmitentePadrao,
        /// downloads each newer script listed by DALGeral.VersoesDB, and runs it in one transaction
        /// together with the version stamp. Finally it makes sure access group 1 exists and holds
        /// every access key. The version being applied is kept in Util.VersaoDB.
        /// </summary>
        public static void AtualizaBancoDados()
        {
            SqlConnection conn = new SqlConnection(StringDeConexao);

            var sb = new StringBuilder();

            SqlCommand cmd = new SqlCommand(@"SELECT Versao FROM EmitentePadrao", conn);
            conn.Open();
            // ExecuteScalar returns null on an empty table, and Convert.ToInt32(null) gives 0. The
            // next line raises 0 to 529, so only scripts above that number are considered.
            Util.VersaoDB = Convert.ToInt32(cmd.ExecuteScalar());
            conn.Close();
            if (Util.VersaoDB == 0) Util.VersaoDB = 529;

            // Without internet access the script step is skipped, but the access grants at the end
            // still run.
            if (Auxiliar.Verificar.IsInternet(false))
            {
                // Versions are compared and sorted as integers. For example, with current version
                // 540 and available versions 530, 1000 and 541, the list becomes 541 then 1000,
                // whereas a string sort would put 1000 first.
                var lstDB = DALGeral.VersoesDB()?.Where(x => Convert.ToInt32(x) > Util.VersaoDB)?.OrderBy(x => Convert.ToInt32(x))?.ToList() ?? new List<string>();
                if (lstDB != null && lstDB.Any())
                {
                    WebClient web = new WebClient();
                    sb.Clear();
                    SqlTransaction tran = null;
                    foreach (var item in lstDB)
                    {
                        // This is set before the script runs, so the error message below reports
                        // the version whose script failed.
                        Util.VersaoDB = Convert.ToInt32(item);
                        // Each script is fetched whole into memory, addressed by its version
                        // string, and then read line by line.
                        Stream stream = new MemoryStream(web.DownloadData("https://install.vendor.example/versiondb/" + item));
                        StreamReader streamReader = new StreamReader(stream);

                        // The connection is reopened on each pass because the finally block closes
                        // it.
                        conn.Open();

                        tran = conn.BeginTransaction();
                        try
                        {
                            while (!streamReader.EndOfStream)
                            {
                                string rd = streamReader.ReadLine();

                                // A line that is exactly GO ends a batch; SqlCommand cannot run
                                // the GO separator, so the text gathered so far is sent as one
                                // command. The comparison is exact, so a lowercase go, or a GO
                                // with surrounding spaces, stays in the batch text.
                                if (rd != "GO")
                                {
                                    sb.AppendLine(rd);
                                }
                                else
                                {
                                    cmd = conn.CreateCommand();
                                    cmd.Transaction = tran;
                                    cmd.CommandText = sb.ToString();
                                    cmd.ExecuteNonQuery();
                                    sb.Clear();
                                }
                            }

                            // Sends the text after the last GO, if it is not blank.
                            if (sb.ToString().Trim().Length > 0)
                            {
                                cmd = conn.CreateCommand();
                                cmd.Transaction = tran;
                                cmd.CommandText = sb.ToString();
                                cmd.ExecuteNonQuery();
                            }
                            sb.Clear();

                            cmd = conn.CreateCommand();
                            cmd.Transaction = tran;
                            // The version stamp runs in the same transaction as the script, so a
                            // rollback leaves Versao unchanged along with the script's statements.
                            cmd.CommandText = "UPDATE EmitentePadrao SET Versao = @versao";
                            cmd.Parameters.AddWithValue("@versao", item);
                            cmd.ExecuteNonQuery();

                            streamReader.Close();

                            tran.Commit();
                        }
                        catch (SqlException sqle)
                        {
                            // A SQL error rolls back this version and stops the upgrade, with the
                            // version number added before the message.
                            tran.Rollback();
                            throw new Exception($"Versão da base de dados: {Util.VersaoDB}\n{sqle.Message}");
                        }
                        catch
                        {
                            // Any other exception rolls back this version, and the loop moves on
                            // to the next one without rethrowing.
                            tran.Rollback();
                        }
                        finally
                        {
                            // Closing here leaves the connection closed, as the next pass and the
                            // grant steps below expect.
                            conn.Close();
                        }
                    }
                }
            }
            sb.Clear();
            // This runs on every call and creates access group 1, named MASTER, only when it is
            // missing.
            sb.AppendLine("IF NOT EXISTS(SELECT * FROM AcessoGrupos WHERE idAcessoGrupo = 1) INSERT INTO AcessoGrupos VALUES(1, 'MASTER');");//ATUALIZAÇÂO ADICIONAR USUARIOS MASTER
            cmd = new SqlCommand(sb.ToString(), conn);
            conn.Open();
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            conn.Close();
            sb.Clear();
            // Grants group 1 each AcessoTipos key it does not yet have. The NOT IN filter means
            // repeated runs add only keys created since the last run, for example by a new script.
            sb.AppendLine("INSERT INTO AcessoPorGrupo SELECT 1, Chave FROM AcessoTipos WHERE Chave NOT IN (SELECT Chave FROM AcessoPorGrupo WHERE idAcessoGrupo = 1)");//ATUALIZAÇÂO ADICIONAR USUARIOS MASTER
            cmd = new SqlCommand(sb.ToString(), conn);
            conn.Open();
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            conn.Close();
        }
    }
}
