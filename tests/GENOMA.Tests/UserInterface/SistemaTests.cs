using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;
using GENOMA.UserInterface;
using Microsoft.Win32;
using Xunit;
using static GENOMA.Modelos.Enums;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// The system screens the splash and the main window open: the issuer registered in
    /// frmEmitentes on the first run (J8), a backup made in frmBackup and restored in frmRestore
    /// (J89, J90), on a database made by the program's create job.
    /// </summary>
    [Collection("DAL")]
    public class SistemaTests : IClassFixture<BaseGenoma>
    {
        readonly BaseGenoma _base;
        public SistemaTests(BaseGenoma b) { _base = b; Util.conexao = b.Conexao; }

        static T Campo<T>(object frm, string nome) => (T)frm.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

        static object Chamar(object frm, string metodo, params object[] args) =>
            frm.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, args);

        /// <summary>Runs a screen's handler, closing (and keeping the captions of) the message boxes it shows.</summary>
        static List<string> SemMensagens(Action acao)
        {
            var legendas = new List<string>();
            using (var t = new Timer { Interval = 200 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        legendas.Add(f.Text);
                        f.Close();
                    }
                };
                t.Start();
                acao();
            }
            return legendas;
        }

        [Fact]
        public void Emitente_NaPrimeiraExecucao_GravadoNaTela_ELidoComoOSplashLe()
        {
            // the first run: a database just made by the create job, with no issuer (the fixture's holds one)
            var servidor = new Conexoes { Server = _base.Conexao.Server, DataBase = "master", User = "sa", Password = "x" };
            DALGeral.CriarNovaBaseDados(servidor.StringDeConexao, "GENOMA_PRIMEIRA", new Label(), new ProgressBar(), new Label(), false);
            Util.conexao = new Conexoes { Nome = "Primeira", Server = servidor.Server, DataBase = "GENOMA_PRIMEIRA", User = "sa", Password = "x" };
            using (var frm = new frmEmitentes(false))
            {
                Campo<TextBox>(frm, "txtRazaoSocial").Text = "COMERCIAL EXEMPLO LTDA";
                Campo<TextBox>(frm, "txtNomeFantasia").Text = "EXEMPLO";
                Campo<TextBox>(frm, "txtApelido").Text = "LOJA 1";
                Campo<TextBox>(frm, "txtCNPJ").Text = "11.444.777/0001-61";
                Campo<CheckBox>(frm, "chkIEIsento").Checked = true;
                Campo<ComboBox>(frm, "cboRegimeTributario").SelectedValue = RegimeTributarioPessoaJuridica.RegimeNormal;
                Campo<TextBox>(frm, "txtAliqIRPJ").Text = "4";
                Campo<TextBox>(frm, "txtLogradouro").Text = "RUA DAS FLORES";
                Campo<TextBox>(frm, "txtNumero").Text = "100";
                Campo<TextBox>(frm, "txtBairro").Text = "CENTRO";
                Campo<TextBox>(frm, "txtCEP").Text = "13015-100";
                Campo<ComboBox>(frm, "cboUF").SelectedValue = "SP";
                Campo<ComboBox>(frm, "cboCidade").SelectedValue = 28;
                Campo<TextBox>(frm, "txtFone").Text = "(19) 3333-4444";

                Assert.Empty(SemMensagens(() => Chamar(frm, "btGravar_Click", null, EventArgs.Empty)));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }

            var lido = new DALEmitentes().EmitentePadrao();
            Assert.Equal(1, lido.idEmitente);
            Assert.Equal("COMERCIAL EXEMPLO LTDA", lido.RazaoSocial);
            Assert.Equal("LOJA 1", lido.Apelido);
            Assert.Equal("11.444.777/0001-61", lido.CNPJ);
            Assert.Equal("13015100", lido.CEP);
            Assert.Equal("CAMPINAS", lido.Cidade);
            Assert.Equal("SP", lido.idEstado);
            Assert.True(lido.IEIsento);
            Assert.Equal(RegimeTributarioPessoaJuridica.RegimeNormal, lido.RegimeTributario);
            Assert.Equal(4m, lido.SimplesNacional.IRPJ);
            // registering the issuer stores no licence
            Assert.False(lido.LicencaOk);
            // the screen hands the issuer on as the splash reads it
            Assert.Equal("LOJA 1", Util.EmitentePadrao.Apelido);
        }

        [Fact]
        public void Backup_FeitoNaTela_RestauradoNaTelaNumaNovaBase()
        {
            string destino = Path.Combine(Path.GetTempPath(), "genoma-copias-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(destino);
            var conexoes = BLLGeral.DadosConexoesERP();
            try
            {
                using (var frm = new frmBackup())
                {
                    Campo<TextBox>(frm, "txtNome").Text = "GENOMA_TESTES_COPIA";
                    Campo<TextBox>(frm, "txtDestino").Text = destino;
                    Assert.Empty(SemMensagens(() => Chamar(frm, "btExecutar_Click", null, EventArgs.Empty)));
                }
                string arquivo = Path.Combine(destino, "GENOMA_TESTES_COPIA.bak");
                Assert.True(File.Exists(arquivo));
                Assert.Equal(arquivo, _base.Valor("SELECT Caminho FROM Backups WHERE NomeBackup = 'GENOMA_TESTES_COPIA'"));

                _base.Valor("UPDATE Estados SET Descricao = 'ALTERADO' WHERE idEstado = 'SP'");
                var restaurada = new Conexoes { Server = _base.Conexao.Server, User = "sa", Password = "x", DataBase = "GENOMA_RESTAURADA", Nome = "GENOMA_RESTAURADA" };
                using (var frm = new frmRestore())
                    Assert.Empty(SemMensagens(() => Chamar(frm, "Restaurar", restaurada, arquivo)));

                using (var cn = new System.Data.SqlClient.SqlConnection(restaurada.StringDeConexao))
                {
                    cn.Open();
                    Assert.Equal("SÃO PAULO", new System.Data.SqlClient.SqlCommand("SELECT Descricao FROM Estados WHERE idEstado = 'SP'", cn).ExecuteScalar());
                }
                Assert.Equal("ALTERADO", _base.Valor("SELECT Descricao FROM Estados WHERE idEstado = 'SP'"));
                // the restored base joins the connection list the splash offers
                Assert.Contains(BLLGeral.DadosConexoesERP(), c => c.DataBase == "GENOMA_RESTAURADA" && c.Server == restaurada.Server);
            }
            finally
            {
                _base.Valor("UPDATE Estados SET Descricao = 'SÃO PAULO' WHERE idEstado = 'SP'");
                if (conexoes != null) BLLGeral.GravarDadosConexoesERP(conexoes);
                else Registry.CurrentUser.DeleteSubKeyTree(@"SELTAVAN\ConexoesERP", false);
                Directory.Delete(destino, true);
            }
        }
    }
}
