/*
 * Checks how Conexoes builds its connection string from Server, DataBase, User and Password, and
 * the implicit conversion from a string back to Conexoes. An explicit server uses a SQL login,
 * while "(LocalDB)" or an empty server gives LocalDB with integrated security. An empty database
 * gives an empty string, and blank text converts to null.
 */
using GENOMA.Modelos;
using Xunit;

namespace GENOMA.Tests.Modelos
{
    public class ConexoesTests
    {
        [Theory]
        [InlineData("127.0.0.1,14330", "GENOMA", "sa", "s3nha", "Server = 127.0.0.1,14330; Database = GENOMA; User Id = sa; Password = s3nha;")]
        [InlineData("(LocalDB)", "GENOMA", null, null, "Server = (localdb)\\v11.0; Database = GENOMA; Integrated Security = true")]
        [InlineData("", "GENOMA", null, null, "Server = (localdb)\\v11.0; Database = GENOMA; Integrated Security = true")]
        [InlineData("127.0.0.1", "", "sa", "x", "")]
        public void StringDeConexao_MontaPeloServidor(string server, string banco, string user, string senha, string esperado)
        {
            var c = new Conexoes { Server = server, DataBase = banco, User = user, Password = senha };
            Assert.Equal(esperado, c.StringDeConexao);
        }

        [Theory]
        [InlineData("127.0.0.1,14330", "GENOMA", "sa", "s3nha")]
        [InlineData("(LocalDB)", "GENOMA", "", "")]
        public void StringDeConexao_VoltaPelaConversao(string server, string banco, string user, string senha)
        {
            var original = new Conexoes { Server = server, DataBase = banco, User = user, Password = senha };

            // The implicit conversion parses the string, and the round trip must give back the
            // same server, database and string.
            Conexoes lida = original.StringDeConexao;

            Assert.Equal(server, lida.Server);
            Assert.Equal(banco, lida.DataBase);
            Assert.Equal(original.StringDeConexao, lida.StringDeConexao);
        }

        [Fact]
        public void ConversaoDeTextoVazio_DaNulo()
        {
            Conexoes c = "  ";
            Assert.Null(c);
        }
    }
}
