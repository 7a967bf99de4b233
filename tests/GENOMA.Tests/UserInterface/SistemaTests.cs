using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using GENOMA.Tests.SqlServer;
using GENOMA.UserInterface;
using Microsoft.Win32;
using Xunit;
using static GENOMA.Modelos.Enums;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// The system screens the splash and the main window open: the issuer registered in
    /// frmEmitentes on the first run, a backup made in frmBackup and restored in frmRestore,
    /// and the contract note made in frmSelecionarContrato, on a database made by
    /// the program's create job.
    /// </summary>
    [Collection("DAL")]
    public class SistemaTests : IClassFixture<BaseGenoma>
    {
        readonly BaseGenoma _base;
        public SistemaTests(BaseGenoma b) { _base = b; Util.conexao = b.Conexao; }

        static T Campo<T>(object frm, string nome) => (T)frm.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

        static object Chamar(object frm, string metodo, params object[] args) =>
            frm.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, args);

        /// <summary>Runs a screen's handler, answering Yes to (and keeping the captions of) the message boxes it shows.</summary>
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
                        f.DialogResult = DialogResult.Yes;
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
                // and "Excluir conexão" in the connection list takes it off, from under its server
                using (var lista = new GENOMA.UserGeral.frmListaConexoes(false, null))
                {
                    var tv = Campo<TreeView>(lista, "tvConexoes");
                    tv.SelectedNode = tv.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => ((Conexoes)n.Tag).DataBase == "GENOMA_RESTAURADA");
                    Assert.Equal(2, SemMensagens(() => Chamar(lista, "btExcluir_Click", null, EventArgs.Empty)).Count);
                }
                Assert.DoesNotContain(BLLGeral.DadosConexoesERP(), c => c.DataBase == "GENOMA_RESTAURADA");
            }
            finally
            {
                _base.Valor("UPDATE Estados SET Descricao = 'SÃO PAULO' WHERE idEstado = 'SP'");
                if (conexoes != null) BLLGeral.GravarDadosConexoesERP(conexoes);
                else Registry.CurrentUser.DeleteSubKeyTree(@"SELTAVAN\ConexoesERP", false);
                Directory.Delete(destino, true);
            }
        }

        /// <summary>
        /// Rows added after a table's indexes were made leave the index's leaf pages out of key order;
        /// frmReorganizarIndices lists that index with its figures and its rebuild brings them down.
        /// </summary>
        [Fact]
        public void ReorganizarIndices_ListaOIndiceFragmentado_EAReconstrucaoOReordena()
        {
            // descriptions in scattered order: each new key of the unique index lands between the others
            _base.Valor("DECLARE @i int = 1; WHILE @i <= 3000 BEGIN INSERT INTO Regioes (Descricao) VALUES ('REGIAO ' + CAST(@i * 7919 % 10007 AS varchar(10))); SET @i = @i + 1 END");
            try
            {
                using (var frm = new frmReorganizarIndices())
                {
                    var dgv = Campo<DataGridView>(frm, "dgvIndices");
                    var antes = Assert.Single((List<DadosIndicesDB>)dgv.DataSource, d => d.Local == "Regioes");
                    Assert.True(antes.Uk);
                    Assert.InRange(antes.Paginacao, 10, 100);
                    Assert.True(antes.Percentual > 0);

                    Assert.Empty(SemMensagens(() => Chamar(frm, "btReorganizar_Click", null, EventArgs.Empty)));
                    Assert.DoesNotContain((List<DadosIndicesDB>)dgv.DataSource ?? new List<DadosIndicesDB>(), d => d.Local == "Regioes");
                }
            }
            finally { _base.Valor("DELETE FROM Regioes WHERE Descricao LIKE 'REGIAO %'"); }
        }

        /// <summary>
        /// A contract's customer (with address and e-mail) and service item as the people and item
        /// screens register them, and a receivable financial group, on the issuer as the splash reads it.
        /// </summary>
        (Pessoas cliente, Itens servico, long gf) Contratante(string nome, string cpf, string codigo)
        {
            Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
            Util.Config = new DALConfiguracoes().Exibir();
            // the issuer's city needs its SIAFI code for a note to be read back
            _base.Valor("UPDATE Cidades SET SIAFI = 3 WHERE idCidade = 1");
            var cliente = new BLLPessoas().Incluir(new Pessoas
            {
                idEmitente = 1, Pessoa = "F", Nome = nome, Fantasia = "", CPFCNPJ = cpf, IE = "", IEUF = "", xCliente = true,
                Email = "joao@exemplo.com.br", Obs = "", Login = "", ContadorCRC = "",
                Enderecos = new List<Enderecos> { new Enderecos { idEndereco = 1, Tipo = "U", Cobranca = true, Logradouro = "RUA DAS FLORES", Numero = "10",
                    Bairro = "CENTRO", CEP = "76800000", idCidade = 1, idUF = "RO", idPais = 3001, Complemento = "", NomeCF = nome } }
            });
            var servico = new DALItens().Incluir(new Itens
            {
                Descricao = "MANUTENCAO DE SISTEMA", Tipo = 9, idTabelaA = "0", idTabelaB = "00", Preco = 300m, CFOP_DE = 5933, ALIQT_ISS = 5,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = codigo, idMedida = "UN", Fator = 1, Venda = true } }
            });
            return (cliente, servico, Convert.ToInt64(_base.Valor("SELECT TOP 1 idGFinanceiro FROM GFinanceiros WHERE Movimentacao = 'R' AND Analitico = 1")));
        }

        /// <summary>
        /// The month's title of a contract, listed in frmSelecionarContrato, becomes the service
        /// note (ContratoToDFiscal) opened in frmNFServico with the customer, the object and the value,
        /// tied to the title; the note closed unsaved is dropped and the title stays, without a note.
        /// </summary>
        [Fact]
        public void NotaDeContrato_TituloDoContratoViraNotaDeServico()
        {
            var (cliente, servico, gf) = Contratante("JOAO CONTRATANTE", "529.982.247-25", "SERV01");
            var bll = new BLLContratos();
            var objeto = new ContratosObjetos { Descricao = "MANUTENCAO MENSAL", idItem = servico.idItem, Recorrente = true, GFinanceiro = new GFinanceirosH { idGFinanceiro = gf } };
            bll.IncluirObjeto(objeto);
            DateTime inicio = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 10);
            bll.Incluir(new Contratos
            {
                Pessoa = new Pessoas { idPessoa = cliente.idPessoa }, Numero = "CT-001", DataInicial = inicio, Observacoes = "",
                Objetos = new List<ContratosValores> { new ContratosValores { Objeto = objeto, Valor = 300m, QtdParcelas = 1, VenctoInicial = inicio, VenctoAtual = inicio, Periodicidade = 6 } }
            });
            bll.RegistrarTitulosRecorrentes(inicio, inicio.AddMonths(1).AddDays(-1));

            using (var frm = new frmSelecionarContrato())
            using (var t = new Timer { Interval = 200 })
            {
                frm.Show();
                var dgv = Campo<DataGridView>(frm, "dgvContratos");
                Assert.Equal("CT-001", Assert.Single(dgv.Rows.Cast<DataGridViewRow>()).Cells["colContrato"].Value);
                DocumentosFiscais nota = null;
                object titulo = null;
                t.Tick += (s, e) =>
                {
                    foreach (frmNFServico f in Application.OpenForms.OfType<frmNFServico>().Where(f => f.Visible).ToList())
                    {
                        nota = new BLLDocumentosFiscais().Exibir(f.IdDFiscal, true);
                        titulo = _base.Valor("SELECT idDFiscal FROM Titulos WHERE idContrato IS NOT NULL");
                        f.Close();
                    }
                };
                t.Start();
                Chamar(frm, "btGerar_Click", null, EventArgs.Empty);

                Assert.Equal(new object[] { "SE", "NF", cliente.idPessoa, 300m, "MANUTENCAO MENSAL" },
                    new object[] { nota.Modelo, nota.Status, nota.idPessoa, nota.TotalNota, nota.Itens.Single().Descricao });
                Assert.Equal(nota.idDFiscal, Convert.ToInt64(titulo));
                Assert.Equal(DBNull.Value, Assert.Single(dgv.Rows.Cast<DataGridViewRow>()).Cells["colidDFiscal"].Value);
            }
        }

        /// <summary>
        /// A "documento único" contract of three items (as frmContratos saves them), two of one
        /// service and one of a service of another code, bills one title (object 0) a month; that title,
        /// chosen in frmSelecionarContrato, becomes one service note per service code, each carrying its
        /// items and their total and linked to the title: the list shows the title with each note, and
        /// "Gerar" on it bills nothing again; with the 500,00 note saved and the 200,00 one closed unsent,
        /// "Gerar" makes the 200,00 note again and opens the saved one; the objects list (frmContratosObjetos)
        /// shows each object's service.
        /// </summary>
        [Fact]
        public void NotaDeContrato_DocumentoUnico_UmaNotaPorServico()
        {
            var (cliente, servico, gf) = Contratante("MARIA CONTRATANTE", "111.444.777-35", "SERV02");
            var licenca = new DALItens().Incluir(new Itens
            {
                Descricao = "LICENCA DE USO", Tipo = 9, idTabelaA = "0", idTabelaB = "00", Preco = 200m, CFOP_DE = 5933, ALIQT_ISS = 2, listaServico = 105,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "SERV03", idMedida = "UN", Fator = 1, Venda = true } }
            });
            var bll = new BLLContratos();
            var objetos = new[] { ("SUPORTE", servico), ("HOSPEDAGEM", servico), ("LICENCA", licenca) }
                .Select(o => new ContratosObjetos { Descricao = o.Item1, idItem = o.Item2.idItem, Recorrente = true, GFinanceiro = new GFinanceirosH { idGFinanceiro = gf } }).ToList();
            objetos.ForEach(bll.IncluirObjeto);
            // next month's title, apart from the other contract test's month
            DateTime inicio = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 10).AddMonths(1);
            var contrato = new Contratos
            {
                Pessoa = new Pessoas { idPessoa = cliente.idPessoa }, Numero = "CT-003", DataInicial = inicio, Observacoes = "", xDocumentoUnico = true, Periodicidade = 6,
                VenctoInicial = inicio, VenctoAtual = inicio, GFinanceiro = new GFinanceirosH { idGFinanceiro = gf }, ValorTotal = 700m, Objetos = new List<ContratosValores>()
            };
            bll.Incluir(contrato);
            // frmContratos.CadastrarItens
            bll.IncluirItem(new ContratosItens { idContrato = contrato.idContrato, idObjeto = objetos[0].idObjeto, Valor = 200m });
            bll.IncluirItem(new ContratosItens { idContrato = contrato.idContrato, idObjeto = objetos[1].idObjeto, Valor = 300m });
            bll.IncluirItem(new ContratosItens { idContrato = contrato.idContrato, idObjeto = objetos[2].idObjeto, Valor = 200m });
            bll.RegistrarTitulosRecorrentes(inicio, inicio.AddMonths(1).AddDays(-1));

            using (var frm = new frmSelecionarContrato())
            using (var t = new Timer { Interval = 200 })
            {
                frm.Show();
                Campo<global::zFerramentas.zCaixaDatas>(frm, "txtDataIni").Valor = inicio;
                Campo<global::zFerramentas.zCaixaDatas>(frm, "txtDataFim").Valor = inicio.AddMonths(1).AddDays(-1);
                Chamar(frm, "btPesquisar_Click", null, EventArgs.Empty);
                var dgv = Campo<DataGridView>(frm, "dgvContratos");
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["colContrato"].Value.Equals("CT-003")).Cells["colContrato"];
                var notas = new List<DocumentosFiscais>();
                List<decimal> listadas = null;
                List<long> novamente = null;
                long salva = 0;
                t.Tick += (s, e) =>
                {
                    foreach (frmNFServico f in Application.OpenForms.OfType<frmNFServico>().Where(f => f.Visible).ToList())
                    {
                        t.Stop();
                        if (listadas == null)
                        {
                            // the first note open, both made: the title as the list shows it and "Gerar" on it
                            Chamar(frm, "btPesquisar_Click", null, EventArgs.Empty);
                            var linhas = dgv.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["colContrato"].Value.Equals("CT-003")).ToList();
                            listadas = linhas.Select(r => Convert.ToDecimal(r.Cells["colTotalNota"].Value)).OrderBy(v => v).ToList();
                            dgv.CurrentCell = linhas[0].Cells["colContrato"];
                            novamente = (List<long>)Chamar(frm, "GerarNotas");
                        }
                        notas.Add(new BLLDocumentosFiscais().Exibir(f.IdDFiscal, true));
                        // the 500,00 note paid in cash (frmPagtoDinheiro offers what is left) and saved
                        if (salva == 0 && notas.Last().TotalNota == 500m)
                            using (var pagto = new Timer { Interval = 200 })
                            {
                                salva = f.IdDFiscal;
                                pagto.Tick += (s2, e2) => Application.OpenForms.OfType<frmPagtoDinheiro>().Where(p => p.Visible).ToList().ForEach(p => Chamar(p, "btOk_Click", null, EventArgs.Empty));
                                pagto.Start();
                                Chamar(f, "btDinheiro_Click", null, EventArgs.Empty);
                                Chamar(f, "mnuGravar_Click", null, EventArgs.Empty);
                            }
                        f.Close();
                        t.Start();
                    }
                };
                t.Start();
                Assert.Equal(new[] { $"GENOMA {DateTime.Today.Year}..." }, SemMensagens(() => Chamar(frm, "btGerar_Click", null, EventArgs.Empty)));

                notas = notas.OrderBy(n => n.TotalNota).ToList();
                Assert.Equal(new[] { (cliente.idPessoa, 200m), (cliente.idPessoa, 500m) }, notas.Select(n => (n.idPessoa, n.TotalNota)));
                Assert.Equal(new[] { ("LICENCA", 200m), ("SUPORTE", 200m), ("HOSPEDAGEM", 300m) }, notas.SelectMany(n => n.Itens.Select(i => (i.Descricao, i.ValorTotal))));
                Assert.Equal(new[] { 200m, 500m }, listadas);
                Assert.Equal(notas.Select(n => n.idDFiscal).OrderBy(id => id), novamente.OrderBy(id => id));

                notas.Clear();
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["colContrato"].Value.Equals("CT-003")).Cells["colContrato"];
                Assert.Empty(SemMensagens(() => Chamar(frm, "btGerar_Click", null, EventArgs.Empty)));
                Assert.Equal(new[] { 200m, 500m }, notas.Select(n => n.TotalNota).OrderBy(v => v));
                Assert.Contains(salva, notas.Select(n => n.idDFiscal));
            }
            Assert.Equal("LICENCA DE USO", bll.RelatObjetos(false, false, false).Rows.Cast<System.Data.DataRow>().Single(r => r["Descricao"].Equals("LICENCA"))["DescItem"]);
        }
    }
}
