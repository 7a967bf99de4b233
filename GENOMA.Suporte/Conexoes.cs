/*
 * Holds the parts of a SQL Server connection, builds a connection string from them, and rebuilds
 * an instance from such a string through an implicit conversion. StringDeConexao chooses between a
 * LocalDB string with integrated security and a string with user and password. The conversion
 * parses exactly that layout, so the two must change together. IsValidConnection tests the built
 * string by opening a real connection.
 */
using System.Data.SqlClient;
namespace GENOMA.Suporte
{
    public class Conexoes
    {
        public string Nome { get; set; }
        public string Server { get; set; }
        public string DataBase { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string StringDeConexao
        {
            get
            {
                if (!string.IsNullOrEmpty(DataBase))
                {
                    string result = string.Empty;

                    // An empty Server or the marker "(LocalDB)" selects the local instance, and
                    // User and Password are then left out of the string.
                    if (string.IsNullOrEmpty(Server) || Server == "(LocalDB)")
                        result = $"Server = (localdb)\\v11.0; Database = {DataBase}; Integrated Security = true";
                    else
                        result = $"Server = {Server}; Database = {DataBase}; User Id = {User}; Password = {Password};";

                    return result;
                }
                else
                    return string.Empty;
            } 
        }

        public bool IsValidConnection
        {
            get
            {
                // Any failure yields false instead of an exception, including one caused by the
                // empty string returned when DataBase is empty.
                try
                {
                    var connection = new SqlConnection(StringDeConexao);
                    connection.Open();
                    connection.Close();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }
        public static implicit operator Conexoes(string stringConexao)
        {
            if (string.IsNullOrWhiteSpace(stringConexao))
                return null;

            // Positions are fixed: "Server = s; Database = d; User Id = u; Password = p;" gives s,
            // d, u and p once each prefix, with its leading space, is removed.
            string[] split = stringConexao.Split(';');
            string server = split[0].Replace("Server = ", "");
            string database = split[1].Replace(" Database = ", "");
            string user = string.Empty;
            string password = string.Empty;

            // A LocalDB string has only two parts, so indexes 2 and 3 are read only for the login
            // form.
            if (server == "(localdb)\\v11.0")
            {
                server = "(LocalDB)";
            }
            else
            {
                user = split[2].Replace(" User Id = ", "");
                password = split[3].Replace(" Password = ", "");
            }

            return new Conexoes()
            {
                Server = server,
                DataBase = database,
                User = user,
                Password = password
            };
        }

        public override string ToString()
        {
            return $"{Server} - {DataBase}";
        }
    }
}
