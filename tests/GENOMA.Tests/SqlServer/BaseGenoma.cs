using System;
using System.IO;
using System.Data.SqlClient;
using System.Windows.Forms;
using GENOMA.DAL;
using GENOMA.Modelos;
using Xunit;

namespace GENOMA.Tests.SqlServer
{
    /// <summary>
    /// One company database made by the program's own "create new database" job (DALGeral.CriarNovaBaseDados
    /// with script.sql and scriptInserts.sql beside the executable) on the SQL Server stand-in, then the
    /// session state the splash sets: the chosen connection, the default issuer, the configuration and the
    /// user (none registered yet).
    /// </summary>
    public sealed class BaseGenoma : IDisposable
    {
        public const string Nome = "GENOMA_TESTES";
        readonly ServidorSql _srv = new ServidorSql();
        string _mensagem;
        public string Mensagem => _mensagem;
        public Conexoes Conexao { get; private set; }
        readonly Conexoes _conexao = Util.conexao;
        readonly Emitentes _emitente = Util.EmitentePadrao;
        readonly Configuracoes _config = Util.Config;
        readonly Pessoas _usuario = Util.UsuarioAtual;

        public BaseGenoma()
        {
            try { Criar(); }
            catch { Dispose(); throw; }
        }

        void Criar()
        {
            // the job reads the schema files beside the executable: here the test host, not the test output
            foreach (var arquivo in new[] { "script.sql", "scriptInserts.sql" })
                if (!string.Equals(Path.GetFullPath(Application.StartupPath), Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd('/', '\\')))
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, arquivo), Path.Combine(Application.StartupPath, arquivo), true);
            var servidor = new Conexoes { Server = "127.0.0.1," + _srv.Porta, DataBase = "master", User = "sa", Password = "x" };
            var lista = new Label();
            DALGeral.CriarNovaBaseDados(servidor.StringDeConexao, Nome, lista, new ProgressBar(), new Label(), false);
            _mensagem = lista.Text;

            Util.conexao = Conexao = new Conexoes { Nome = "Testes", Server = servidor.Server, DataBase = Nome, User = servidor.User, Password = servidor.Password };
            // the issuer as the issuer screen registers it (BLLEmitentes.Incluir seeds its accounts, cost centre,
            // financial groups and configuration), then read as the splash reads it
            new GENOMA.BLL.BLLEmitentes().Incluir(new Emitentes
            {
                RazaoSocial = "EMPRESA TESTE LTDA", NomeFantasia = "EMPRESA TESTE", Apelido = "", Logradouro = "RUA UM", Numero = "1",
                Complemento = "", Bairro = "CENTRO", idCidade = 1, CEP = "76800000", IE = "", IEIsento = true, InscMunicipal = "",
                CNPJ = "11.222.333/0001-81", Fone = "6933330000", Fax = "", Celular = "", Email = "", SMTPHost = "", Usuario = "",
                Senha = "", URL = "", Contato = "", CNAE = "", NomeCertificado = "", RegimeTributario = Enums.RegimeTributarioPessoaJuridica.SimplesNacional
            });
            // the splash's database steps: the month's stock inventory, financial forecast and targets
            GENOMA.BLL.BLLGeral.Gravar_inventario();
            GENOMA.BLL.BLLGeral.Gravar_prevfinanc();
            GENOMA.BLL.BLLGeral.Gravar_metas();
            Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
            Util.Config = new DALConfiguracoes().Exibir();
            Util.TabelaCFOP = GENOMA.BLL.BLLGeral.ListaCFOP();
            // with no user registered the main window works as Util.UsuarioSuporte (id -100); built here as
            // Modelos does not embed its photo resource yet
            Util.UsuarioAtual = new Pessoas { idPessoa = -100, Nome = "SUPORTE GENOMA", Pessoa = "F" };
        }

        public object Valor(string sql)
        {
            using (var cn = new SqlConnection(Conexao.StringDeConexao))
            {
                cn.Open();
                return new SqlCommand(sql, cn).ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Util.conexao = _conexao;
            Util.EmitentePadrao = _emitente;
            Util.Config = _config;
            Util.UsuarioAtual = _usuario;
            _srv.Dispose();
        }
    }

    [CollectionDefinition(nameof(BaseGenoma), DisableParallelization = true)]
    public class ColecaoBaseGenoma : ICollectionFixture<BaseGenoma> { }
}
