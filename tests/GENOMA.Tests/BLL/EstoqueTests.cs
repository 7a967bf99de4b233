using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;
using Xunit;

namespace GENOMA.Tests.BLL
{
    /// <summary>
    /// Entrada e baixa de estoque pelo BLLItens, como as telas chamam, numa base criada no SQL Server
    /// stand-in com os scripts do programa (script.sql e scriptInserts.sql, em lotes separados por GO).
    /// </summary>
    public class EstoqueTests : IDisposable
    {
        readonly ServidorSql servidor = new ServidorSql();
        readonly string conexao;

        public EstoqueTests()
        {
            conexao = servidor.CriarBase("GENOMA");
            foreach (var script in new[] { "script.sql", "scriptInserts.sql" })
                foreach (var lote in Regex.Split(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, script)), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    if (!string.IsNullOrWhiteSpace(lote)) Executar(lote);
            Util.conexao = new Conexoes { Server = "127.0.0.1," + servidor.Porta, DataBase = "GENOMA", User = "sa", Password = "x" };
            Util.EmitentePadrao = new Emitentes { idEmitente = 1 };
            Util.Config = new Configuracoes();
            // item com estoque de 10 unidades a 1,50; código 1 é a unidade, código 2 a caixa com 12
            Executar("INSERT INTO Itens (idItem, Descricao) VALUES (1, 'PARAFUSO')");
            Executar("INSERT INTO ItensEmitente (idItem, idEmitente, Quantidade, Custo, CustoMedio) VALUES (1, 1, 10, 1.5, 1.5)");
            Executar("INSERT INTO ItensCodBarras (idCodBarras, idItem, Codigo, Fator) VALUES (1, 1, '7890000000001', 1)");
            Executar("INSERT INTO ItensCodBarras (idCodBarras, idItem, Codigo, Fator) VALUES (2, 1, '7890000000002', 12)");
        }

        void Executar(string sql)
        {
            using (var c = new SqlConnection(conexao)) { c.Open(); new SqlCommand(sql, c).ExecuteNonQuery(); }
        }

        decimal Ler(string coluna)
        {
            using (var c = new SqlConnection(conexao))
            {
                c.Open();
                return Convert.ToDecimal(new SqlCommand("SELECT " + coluna + " FROM ItensEmitente WHERE idItem = 1 AND idEmitente = 1", c).ExecuteScalar());
            }
        }

        [Fact]
        public void EntradaESaida_PeloCodigoDeBarras_ConvertemPeloFator()
        {
            var itens = new BLLItens();

            // 2 caixas de 12: +24 unidades
            itens.EstoqueAdd(1, 2, 2);
            Assert.Equal(34m, Ler("Quantidade"));

            itens.EstoqueRemove(new AtendimentosItens { idItem = 1, idCodBarras = 1, Quantidade = 4 });
            Assert.Equal(30m, Ler("Quantidade"));

            itens.EstoqueRemove(new AtendimentosItens { idItem = 1, idCodBarras = 2, Quantidade = 1 });
            Assert.Equal(18m, Ler("Quantidade"));
        }

        public void Dispose()
        {
            Util.conexao = null;
            servidor.Dispose();
        }
    }
}
