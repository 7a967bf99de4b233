/*
 * Runs the DAL's way of using System.Data.SqlClient against the server of the ServidorSql fixture,
 * which xUnit shares across this class's tests. Abrir opens a connection to the database CriarBase
 * gives for a name and creates Titulos in it. Inserir then builds a parameterised insert of one
 * fixed row, which each test runs its own way. Each test passes Abrir a name of its own, and the
 * theories add the hash of their SQL to it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace GENOMA.Tests.SqlServer
{
    /// <summary>System.Data.SqlClient (as the DAL uses it) against the SQL Server stand-in.</summary>
    public class SqlClientTests : IClassFixture<ServidorSql>
    {
        readonly ServidorSql _srv;
        public SqlClientTests(ServidorSql srv) { _srv = srv; }

        /// <summary>
        /// Pago is NOT NULL with a default of 0, and Inserir leaves it out, so inserted rows read
        /// back Pago = false. A second insert of the same Documento breaks the UNIQUE constraint,
        /// whose name appears in the error text.
        /// </summary>
        const string Tabela = @"CREATE TABLE [dbo].[Titulos](
	[idTitulo] [int] IDENTITY(1,1) NOT NULL,
	[Documento] [varchar](30) NOT NULL,
	[Historico] [nvarchar](max) NULL,
	[Parcela] [int] NULL,
	[idPessoa] [bigint] NULL,
	[Valor] [decimal](18, 2) NULL,
	[Pago] [bit] NOT NULL CONSTRAINT [DF_Titulos_Pago] DEFAULT ((0)),
	[Emissao] [datetime] NULL,
	[Vencimento] [date] NULL,
	[Anexo] [image] NULL,
	[Chave] [uniqueidentifier] NULL,
 CONSTRAINT [PK_Titulos] PRIMARY KEY CLUSTERED ([idTitulo] ASC) ON [PRIMARY],
 CONSTRAINT [UQ_Titulos_Documento] UNIQUE NONCLUSTERED ([Documento] ASC)
) ON [PRIMARY]";

        /// <summary>
        /// The caller owns and disposes the returned connection. Because CREATE TABLE runs here,
        /// Titulos starts empty and its IDENTITY at 1.
        /// </summary>
        SqlConnection Abrir(string nome)
        {
            var c = new SqlConnection(_srv.CriarBase(nome));
            c.Open();
            new SqlCommand(Tabela, c).ExecuteNonQuery();
            return c;
        }

        /// <summary>
        /// Returns the command without running it. The trailing SELECT SCOPE_IDENTITY() lets
        /// ExecuteScalar give the new idTitulo. Pass t whenever a transaction is open on c, since
        /// SqlClient refuses a command on such a connection without it.
        /// </summary>
        static SqlCommand Inserir(SqlConnection c, string documento, SqlTransaction t = null)
        {
            var cmd = new SqlCommand("INSERT INTO Titulos (Documento, Historico, Parcela, idPessoa, Valor, Emissao, Vencimento, Anexo, Chave) " +
                "VALUES (@Documento, @Historico, @Parcela, @idPessoa, @Valor, @Emissao, @Vencimento, @Anexo, @Chave); SELECT SCOPE_IDENTITY()", c, t);
            cmd.Parameters.Add("@Documento", SqlDbType.VarChar).Value = documento;
            cmd.Parameters.Add("@Historico", SqlDbType.NVarChar).Value = "Venda nº 1 - João";
            cmd.Parameters.Add("@Parcela", SqlDbType.Int).Value = 2;
            cmd.Parameters.Add("@idPessoa", SqlDbType.BigInt).Value = 5000000000L;
            cmd.Parameters.Add("@Valor", SqlDbType.Decimal).Value = 1234.56m;
            cmd.Parameters.Add("@Emissao", SqlDbType.DateTime).Value = new DateTime(2024, 2, 29, 13, 45, 10);
            cmd.Parameters.Add("@Vencimento", SqlDbType.Date).Value = new DateTime(2024, 3, 31);
            cmd.Parameters.Add("@Anexo", SqlDbType.Image).Value = new byte[] { 0, 1, 2, 255 };
            cmd.Parameters.Add("@Chave", SqlDbType.UniqueIdentifier).Value = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e");
            return cmd;
        }

        [Fact]
        public void InsercaoComParametrosDevolveOsValoresComOsTiposDoSqlServer()
        {
            using (var c = Abrir("TiposSql"))
            {
                // SCOPE_IDENTITY() is numeric(38,0) on the server, so the first id arrives as the
                // decimal 1m, not as an int.
                var id = Inserir(c, "NF-1").ExecuteScalar();
                Assert.Equal(1m, id);

                var cmd = new SqlCommand("SELECT TOP 1 * FROM dbo.Titulos WHERE Documento = @d AND Pago = @p AND Vencimento >= @v", c);
                // Lower-case 'nf-1' still finds 'NF-1' under a case-insensitive collation. Pago
                // matches false through the default, and a Vencimento at day 31 passes the day-1
                // bound.
                cmd.Parameters.Add("@d", SqlDbType.VarChar).Value = "nf-1";
                cmd.Parameters.Add("@p", SqlDbType.Bit).Value = false;
                cmd.Parameters.Add("@v", SqlDbType.Date).Value = new DateTime(2024, 3, 1);
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal(1, r.GetInt32(r.GetOrdinal("idTitulo")));
                    Assert.Equal("NF-1", r.GetString(r.GetOrdinal("Documento")));
                    Assert.Equal("Venda nº 1 - João", r.GetString(r.GetOrdinal("Historico")));
                    Assert.Equal(2, r.GetInt32(r.GetOrdinal("Parcela")));
                    Assert.Equal(5000000000L, r.GetInt64(r.GetOrdinal("idPessoa")));
                    Assert.Equal(1234.56m, r.GetDecimal(r.GetOrdinal("Valor")));
                    Assert.False(r.GetBoolean(r.GetOrdinal("Pago")));
                    Assert.Equal(new DateTime(2024, 2, 29, 13, 45, 10), r.GetDateTime(r.GetOrdinal("Emissao")));
                    Assert.Equal(new DateTime(2024, 3, 31), r.GetDateTime(r.GetOrdinal("Vencimento")));
                    Assert.Equal(new byte[] { 0, 1, 2, 255 }, (byte[])r["Anexo"]);
                    Assert.Equal(new Guid("0f8fad5b-d9cb-469f-a165-70867728950e"), r.GetGuid(r.GetOrdinal("Chave")));
                    Assert.Equal("decimal", r.GetDataTypeName(r.GetOrdinal("Valor")));
                    Assert.False(r.Read());
                }
            }
        }

        [Fact]
        public void TransacaoDesfeitaNaoDeixaAsLinhas()
        {
            using (var c = Abrir("Transacao"))
            {
                using (var t = c.BeginTransaction())
                {
                    Inserir(c, "NF-2", t).ExecuteNonQuery();
                    // The count runs inside t, so it sees the uncommitted row; after Rollback, the
                    // count outside any transaction finds none.
                    Assert.Equal(1, Convert.ToInt32(new SqlCommand("SELECT COUNT(*) FROM Titulos", c, t).ExecuteScalar()));
                    t.Rollback();
                }
                Assert.Equal(0, Convert.ToInt32(new SqlCommand("SELECT COUNT(*) FROM Titulos", c).ExecuteScalar()));
            }
        }

        /// <summary>CASE in a select list and inside IF ... ELSE; a DECLARE in the IF branch not taken still declares.</summary>
        [Theory]
        [InlineData("SELECT CASE WHEN 1 = 1 THEN 1 ELSE 0 END", "1")]
        [InlineData("DECLARE @v int = 2 IF @v = 2 SELECT CASE @v WHEN 2 THEN 'dois' ELSE 'outro' END ELSE SELECT 'nao'", "dois")]
        [InlineData("IF 1 = 0 BEGIN DECLARE @novo int = 5 SELECT @novo END ELSE BEGIN SET @novo = 7 SELECT @novo END", "7")]
        public void LotesComCaseEDeclareEmBloco(string sql, string esperado)
        {
            using (var c = Abrir("Lotes" + Math.Abs(sql.GetHashCode())))
            {
                // In the third case the ELSE branch runs: @novo exists, starts NULL because the
                // initializer 5 never runs, and SET makes it 7.
                Assert.Equal(esperado, Convert.ToString(new SqlCommand(sql, c).ExecuteScalar()));
            }
        }

        /// <summary>
        /// datetime + and - as SQL Server does them: a number is days, a time of day its hours, datetime - datetime counts
        /// from 1900-01-01 (as int the days between, rounded from 12:00 up); text + and number - stay as they are.
        /// </summary>
        [Theory]
        [InlineData("SELECT CONVERT(varchar(19), Emissao - 29, 120) FROM Titulos", "2024-01-31 13:45:10")]
        [InlineData("SELECT CONVERT(varchar(19), Emissao + COALESCE(NULL, '10:14:50') + 1, 120) FROM Titulos", "2024-03-02 00:00:00")]
        [InlineData("DECLARE @d datetime = '2024-03-10' SELECT CAST(@d - Emissao AS integer) FROM Titulos", "9")]
        [InlineData("SELECT CAST(Emissao - CAST('2024-02-01' AS datetime) AS int) FROM Titulos", "29")]
        [InlineData("SELECT CASE WHEN Emissao < GETDATE() - 30 THEN 'vencido' END FROM Titulos", "vencido")]
        [InlineData("SELECT Documento + '-' + CAST(Parcela AS varchar) + ' ' + CAST(Valor - Parcela * 2 AS varchar) FROM Titulos", "NF-1-2 1230.56")]
        public void AritmeticaDeDatas(string sql, string esperado)
        {
            // With Emissao at 13:45:10, minus 29 goes back 29 days and keeps the time. Adding
            // '10:14:50' reaches midnight exactly, and + 1 adds a day. 9 days 10:14:50 casts to 9,
            // but 28 days 13:45:10 casts to 29, since a part past 12:00 rounds up. GETDATE() - 30
            // is later than Emissao once 30 days have passed. Valor - Parcela * 2 is 1234.56 - 4 =
            // 1230.56.
            using (var c = Abrir("Datas" + Math.Abs(sql.GetHashCode())))
            {
                Inserir(c, "NF-1").ExecuteNonQuery();
                Assert.Equal(esperado, Convert.ToString(new SqlCommand(sql, c).ExecuteScalar()));
            }
        }

        [Fact]
        public void ChaveDuplicadaChegaComoSqlException()
        {
            using (var c = Abrir("Duplicada"))
            {
                Inserir(c, "NF-3").ExecuteNonQuery();
                var e = Assert.Throws<SqlException>(() => Inserir(c, "NF-3").ExecuteNonQuery());
                // 2627 is SQL Server's error number for a UNIQUE or PRIMARY KEY violation.
                // StartsWith leaves room for the duplicate value the message goes on to quote.
                Assert.Equal(2627, e.Number);
                Assert.StartsWith("Violation of UNIQUE KEY constraint 'UQ_Titulos_Documento'. Cannot insert duplicate key in object 'dbo.Titulos'.", e.Message);
                // The failed insert writes nothing, so the count stays at 1.
                Assert.Equal(1, Convert.ToInt32(new SqlCommand("SELECT COUNT(*) FROM Titulos", c).ExecuteScalar()));
            }
        }
    }
}
