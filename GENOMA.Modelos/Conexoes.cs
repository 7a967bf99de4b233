/*
 * Describes one SQL Server database connection and converts between its parts and a connection
 * string. StringDeConexao builds the string from Server, DataBase, User and Password, and the
 * implicit conversion from string parses that same layout back, so both must keep identical
 * spacing. IsValidConnection tests the built string by opening a real connection.
 */
using System;
using System.Data.SqlClient;

namespace GENOMA.Modelos
{
    public class Conexoes
    {
        public string Nome { get; set; }
        public string Server { get; set; }
        public string ProductVersion { get; set; }
        public string ServerEdition { get => $"{Server} [{ProductVersion}]"; }
        public string DataBase { get; set; }
        public string LocalDataBase { get => $"[{Server}].[dbo].[{DataBase}]"; }
        public string User { get; set; }
        public string Password { get; set; }

        public string StringDeConexao
        {
            get
            {
                // A null or empty DataBase yields an empty string, whatever the other fields hold.
                if (!string.IsNullOrEmpty(DataBase))
                {
                    string varConn = string.Empty;
                    // A blank Server or the "(LocalDB)" marker selects the LocalDB instance with
                    // integrated security; any other server uses User and Password.
                    if (string.IsNullOrEmpty(Server) || (Server == "(LocalDB)"))
                        varConn = "Server = (localdb)\\v11.0; Database = " + DataBase + "; Integrated Security = true";
                    else
                        varConn = "Server = " + Server + "; Database = " + DataBase + "; User Id = " + User + "; Password = " + Password + ";";

                    return varConn;
                }
                else
                    return string.Empty;
            }
        }

        public bool IsValidConnection
        {
            get
            {
                // Opens a connection on every read; any exception, including the one an empty
                // string causes on Open, becomes false.
                try
                {
                    SqlConnection conn = new SqlConnection(StringDeConexao);
                    conn.Open();
                    conn.Close();
                    return true;
                }
                catch { return false; }
            }
        }

        /// <summary>
        /// Parses only the spacing StringDeConexao writes: "Server = S; Database = D; User Id = U;
        /// Password = P;" gives S, D, U and P. A string with too few parts throws
        /// IndexOutOfRangeException; Nome and Emitente stay unset.
        /// </summary>
        public static implicit operator Conexoes(string stringConexao)
        {
            if (string.IsNullOrWhiteSpace(stringConexao))
                return null;
            else
            {
                string[] ArrayConectionString = stringConexao.Split(';');

                string Server = ArrayConectionString[0].Replace("Server = ", "");
                string DataBase = ArrayConectionString[1].Replace(" Database = ", "");
                string Usuario = string.Empty;
                string Senha = string.Empty;

                // The LocalDB server text goes back to the "(LocalDB)" marker so StringDeConexao
                // rebuilds the same string; that form has no user or password parts.
                if (Server == @"(localdb)\v11.0")
                {
                    Server = "(LocalDB)";
                }
                else
                {
                    Usuario = ArrayConectionString[2].Replace(" User Id = ", "");
                    Senha = ArrayConectionString[3].Replace(" Password = ", "");
                }

                return new Conexoes() { Server = Server, DataBase = DataBase, User = Usuario, Password = Senha };
            }
        }

        public override string ToString()
        {
            return this.Server + " - " + this.DataBase;
        }

        public Emitentes Emitente { get; set; }

        public string Pause { get; set; }
        /// <summary>
        /// Only the exact text "1" counts as paused.
        /// </summary>
        public Boolean Pausado { get => Pause == "1"; }

        public Boolean JaRegistrada { get; set; }

        /// <summary>
        /// False when DataBase is empty, since the built string is then empty.
        /// </summary>
        public Boolean LocalDB { get => StringDeConexao.Contains("(localdb)"); }


        /// <summary>
        /// A missing Emitente leaves CNPJ and RazaoSocial null and Versao 0; Sel starts false.
        /// </summary>
        public DataGridRowConexao RowConexao
        {
            get
            {
                return new DataGridRowConexao
                {
                    DataBase = this.DataBase,
                    CNPJ = this.Emitente?.CNPJ,
                    RazaoSocial = this.Emitente?.RazaoSocial,
                    Versao = this.Emitente?.VersaoBaseDados ?? 0
                };
            }
        }
    }

    public class DataGridRowConexao
    {
        public bool Sel { get; set; }
        public string DataBase { get; set; }
        public string CNPJ { get; set; }
        public string RazaoSocial { get; set; }
        public int Versao { get; set; }
    }
}
