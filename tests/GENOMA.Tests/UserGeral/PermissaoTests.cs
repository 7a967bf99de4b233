/*
 * Checks Permissao.Permitir against the fixture's database, set into the static Util.conexao.
 * Without a logged-in user every key passes. A user registered on this machine passes only the
 * keys in Permissoes, and only the granted use leaves a row in AuditoriaPermissoes, which
 * BLLAuditoria then reports with names and description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GENOMA.Tests.SqlServer;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using Xunit;

namespace GENOMA.Tests.UserGeral
{
    /// <summary>
    /// Permissao.Permitir: who may use a key, and that a granted use is audited.
    /// </summary>
    [Collection("DAL")]
    public class PermissaoTests : IClassFixture<BaseGenoma>
    {
        private readonly BaseGenoma _base;

        public PermissaoTests(BaseGenoma b) { _base = b; Util.conexao = b.Conexao; }

        [Fact]
        public void SemUsuarioLogadoTudoEhPermitido()
        {
            // A null UsuarioAtual makes any key pass, whatever the second argument.
            Util.UsuarioAtual = null;

            Assert.True(Permissao.Permitir("CAD_PES", false));
        }

        [Fact]
        public void UsuarioNestaMaquina_SoAsChavesDele_EUsoAuditado()
        {
            // Person 77 is stored with this machine's name, cut to its first 30 characters. Single
            // quotes are doubled because the name is concatenated into the SQL.
            string maquina = Environment.MachineName.Length > 30 ? Environment.MachineName.Substring(0, 30) : Environment.MachineName;
            _base.Valor("INSERT INTO Pessoas (idPessoa, Nome, Maquina) VALUES (77, 'OPERADOR', '" + maquina.Replace("'", "''") + "')");
            Util.EmitentePadrao = new Emitentes { idEmitente = 1 };
            Util.UsuarioAtual = new Pessoas { idPessoa = 77, Nome = "OPERADOR", Permissoes = new List<string> { "CAD_PES" } };
            try
            {
                Assert.False(Permissao.Permitir("CON_SQL", false));
                Assert.True(Permissao.Permitir("CAD_PES", true));

                Assert.Equal("CAD_PES", _base.Valor("SELECT Chave FROM AuditoriaPermissoes WHERE idPessoaUser = 77 AND idPessoaMaster = 77"));
                // A count of 1 shows that the refused CON_SQL call wrote no audit row.
                Assert.Equal(1, Convert.ToInt32(_base.Valor("SELECT COUNT(*) FROM AuditoriaPermissoes WHERE idPessoaUser = 77")));
                // ctrRelatAuditoriaPermissoes lists it with the user's and the authoriser's names and the permission's description
                var linha = new GENOMA.BLL.BLLAuditoria().Relatorio("WHERE idPessoaUser = 77").Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal(new[] { "OPERADOR", "OPERADOR", Convert.ToString(_base.Valor("SELECT Descricao FROM AcessoTipos WHERE Chave = 'CAD_PES'")) }, new[] { linha["NomeUser"], linha["NomeMaster"], linha["Descricao"] }.Select(Convert.ToString));
            }
            finally
            {
                // UsuarioAtual is static, so it is reset to keep user 77 out of the other tests of
                // the "DAL" collection.
                Util.UsuarioAtual = null;
            }
        }
    }
}
