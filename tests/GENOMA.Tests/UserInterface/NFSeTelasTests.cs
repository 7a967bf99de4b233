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
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// The service invoice and energy document screens on the splash state: an energy bill typed and
    /// saved in frmNFEnergia and a telecom bill in frmNFTelefone, an NFS-e typed and saved in frmNFSe and a service note reopened in frmNFServico,
    /// a note's items added in frmNFeItem.
    /// </summary>
    [Collection("DAL")]
    public class NFSeTelasTests : IClassFixture<BaseGenoma>
    {
        readonly BaseGenoma _base;
        public NFSeTelasTests(BaseGenoma b) { _base = b; Util.conexao = b.Conexao; }

        static T Campo<T>(object frm, string nome) => (T)frm.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

        static object Chamar(object frm, string metodo, params object[] args) =>
            frm.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).Single(m => m.Name == metodo && m.GetParameters().Length == args.Length).Invoke(frm, args);

        /// <summary>Picks the row of a bound list whose value is the given id, as the user picks it.</summary>
        static void Escolher(ComboBox cbo, long id) =>
            cbo.SelectedIndex = cbo.Items.Cast<object>().ToList().FindIndex(i => Convert.ToInt64((i as System.Data.DataRowView)?[cbo.ValueMember] is object v && v != DBNull.Value ? v : 0) == id);

        /// <summary>Runs a screen's handler, closing (and keeping the captions of) the message boxes it shows.</summary>
        static List<string> SemMensagens(Action acao, int aguardar = 0)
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
                // an async handler's awaits come back to this thread through a queue this loop runs, as under Application.Run
                var contexto = System.Threading.SynchronizationContext.Current;
                bool instalar = WindowsFormsSynchronizationContext.AutoInstall;
                var fila = new GENOMA.Tests.UserPrincipal.InicioTests.FilaDaJanela();
                WindowsFormsSynchronizationContext.AutoInstall = false;
                System.Threading.SynchronizationContext.SetSynchronizationContext(fila);
                try
                {
                    acao();
                    // its message comes after acao returns: the loop runs until it is shown and closed
                    for (var fim = DateTime.Now.AddSeconds(aguardar); legendas.Count == 0 && DateTime.Now < fim; )
                    {
                        Application.DoEvents();
                        while (fila.Fila.TryDequeue(out var continuacao)) continuacao();
                    }
                }
                finally
                {
                    System.Threading.SynchronizationContext.SetSynchronizationContext(contexto);
                    WindowsFormsSynchronizationContext.AutoInstall = instalar;
                }
            }
            return legendas;
        }

        /// <summary>
        /// An energy bill of 150.00 from a supplier, typed on the screen and saved, is stored with
        /// its values and a payable of the net value; its number typed digit by digit is the bill's number.
        /// </summary>
        [Fact]
        public void NFEnergia_DigitadaNaTela_Gravada()
        {
            long fornecedor = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "DISTRIBUIDORA DE ENERGIA", CPFCNPJ = "11.444.777/0001-61", xFornecedor = true }).idPessoa;
            _base.Valor($"INSERT INTO Enderecos (idPessoa, idEndereco, Tipo, xCobranca, Logradouro, Numero, CEP, idCidade, Bairro, idUF, idPais, NomeCF) VALUES ({fornecedor}, 1, 'C', 1, 'RUA B', '20', '76800000', 1, 'CENTRO', 'RO', 3001, 'DISTRIBUIDORA DE ENERGIA')");
            long responsavel = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "FUNCIONARIO UM", CPFCNPJ = "529.982.247-25", xFuncionario = true, xAcesso = true }).idPessoa;

            using (var frm = new frmNFEnergia())
            {
                frm.Show();
                Escolher(Campo<ComboBox>(frm, "cboFornecedor"), fornecedor);
                Escolher(Campo<ComboBox>(frm, "cboEndereco"), 1);
                Escolher(Campo<ComboBox>(frm, "cboResponsavel"), responsavel);
                foreach (string digitado in new[] { "4", "45", "452", "4521" })
                    Campo<TextBox>(frm, "txtNumNF").Text = digitado;
                Assert.Equal(Campo<TextBox>(frm, "txtNumNF").Text, Campo<TextBox>(frm, "txtFaturaNumero").Text);
                Campo<TextBox>(frm, "txtValorTotalFornecido").Text = "150";
                Campo<ComboBox>(frm, "cboTensao").SelectedIndex = 6;
                Campo<ComboBox>(frm, "cboClasse").SelectedIndex = 5;
                Chamar(frm, "tabNotaFiscal_SelectedPageChanging", null, null);
                Campo<CheckBox>(frm, "chkGerarFinanceiro").Checked = true;
                Campo<TextBox>(frm, "txtQtdParcela").Text = "1";
                Campo<TextBox>(frm, "txt1Vencto").Text = DateTime.Today.AddDays(10).ToShortDateString();
                Chamar(frm, "btGerarDuplicata_Click", null, EventArgs.Empty);

                var mensagens = SemMensagens(() => Chamar(frm, "btGravar_Click", null, EventArgs.Empty));
                Assert.Equal(new[] { "GENOMA Empresarial..." }, mensagens);
            }

            var nota = new BLLDocumentosFiscaisEnergia().Exibir();
            Assert.Equal(new object[] { fornecedor, 4521, "06", 150m, "07", "06" }, new object[] { nota.idPessoa, nota.Numero, nota.Modelo, nota.ValorTotalDocumento, nota.Tensao, nota.Classe });
            Assert.Equal(150m, Convert.ToDecimal(_base.Valor($"SELECT SUM(Valor) FROM Titulos WHERE idDFiscalEnergia = {nota.idDFiscalEnergia} AND RP = 'P'")));
        }

        /// <summary>
        /// A telecom bill of 120.00 from a supplier of the issuer's state, typed on frmNFTelefone with two
        /// instalments, is saved under the first communication-service CFOP of exit, with its two payables.
        /// </summary>
        [Fact]
        public void NFTelefone_DuasParcelas_Gravada()
        {
            long fornecedor = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "OPERADORA DE TELEFONIA", CPFCNPJ = "11.444.777/0001-61", xFornecedor = true }).idPessoa;
            _base.Valor($"INSERT INTO Enderecos (idPessoa, idEndereco, Tipo, xCobranca, Logradouro, Numero, CEP, idCidade, Bairro, idUF, idPais, NomeCF) VALUES ({fornecedor}, 1, 'C', 1, 'RUA C', '30', '76800000', 1, 'CENTRO', 'RO', 3001, 'OPERADORA DE TELEFONIA')");
            long responsavel = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "FUNCIONARIO TELE", CPFCNPJ = "529.982.247-25", xFuncionario = true, xAcesso = true }).idPessoa;

            using (var frm = new frmNFTelefone())
            {
                frm.Show();
                Escolher(Campo<ComboBox>(frm, "cboFornecedor"), fornecedor);
                Escolher(Campo<ComboBox>(frm, "cboEndereco"), 1);
                Escolher(Campo<ComboBox>(frm, "cboResponsavel"), responsavel);
                Campo<TextBox>(frm, "txtNumNF").Text = "3120";
                Campo<TextBox>(frm, "txtSerie").Text = "1";
                Campo<TextBox>(frm, "txtValorTotalServico").Text = "120";
                Chamar(frm, "tabNotaFiscal_SelectedPageChanging", null, null);
                Campo<CheckBox>(frm, "chkGerarFinanceiro").Checked = true;
                Campo<TextBox>(frm, "txtFaturaNumero").Text = "3120";
                Campo<TextBox>(frm, "txtQtdParcela").Text = "2";
                Campo<TextBox>(frm, "txt1Vencto").Text = DateTime.Today.AddDays(10).ToShortDateString();
                Chamar(frm, "btGerarDuplicata_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "GENOMA Empresarial..." }, SemMensagens(() => Chamar(frm, "btGravar_Click", null, EventArgs.Empty)));
            }

            var nota = new BLLDocumentosFiscaisTele().Exibir();
            Assert.Equal(new object[] { fornecedor, 3120, (short)5301, 120m }, new object[] { nota.idPessoa, nota.Numero, nota.CFOP, nota.ValorTotalDocumento });
            Assert.Equal(2, Convert.ToInt32(_base.Valor($"SELECT COUNT(*) FROM Titulos WHERE idDFiscalTele = {nota.idDFiscalTele} AND RP = 'P'")));

            // the saved bill opened again (its payables locked) and "Novo" pressed: the next bill generates its own and is saved with them
            using (var frm = new frmNFTelefone(nota.idDFiscalTele))
            {
                frm.Show();
                SemMensagens(() => Chamar(frm, "btNovo_Click", null, EventArgs.Empty));
                Assert.Equal(new[] { true, true }, new[] { Campo<CheckBox>(frm, "chkGerarFinanceiro").Enabled, Campo<Control>(frm, "gpDuplicatas").Enabled });
                Escolher(Campo<ComboBox>(frm, "cboResponsavel"), responsavel);
                Campo<TextBox>(frm, "txtNumNF").Text = "55103";
                Campo<TextBox>(frm, "txtValorTotalServico").Text = 99.80m.ToString("N2");
                Chamar(frm, "tabNotaFiscal_SelectedPageChanging", null, null);
                Campo<CheckBox>(frm, "chkGerarFinanceiro").Checked = true;
                Campo<TextBox>(frm, "txtFaturaNumero").Text = "55103";
                Campo<TextBox>(frm, "txtQtdParcela").Text = "2";
                Campo<TextBox>(frm, "txt1Vencto").Text = DateTime.Today.AddDays(10).ToShortDateString();
                Chamar(frm, "btGerarDuplicata_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "GENOMA Empresarial..." }, SemMensagens(() => Chamar(frm, "btGravar_Click", null, EventArgs.Empty)));
            }
            Assert.Equal(99.80m, Convert.ToDecimal(_base.Valor($"SELECT SUM(Valor) FROM Titulos WHERE idDFiscalTele = {new BLLDocumentosFiscaisTele().Exibir().idDFiscalTele} AND RP = 'P'")));
        }

        /// <summary>The transport document screen is titled as the menu names it.</summary>
        [Fact]
        public void NFTransp_TituloComoNoMenu()
        {
            string menu = _base.Valor("SELECT Descricao FROM MenuH WHERE Comando = 'btNFTransp'").ToString();
            using (var frm = new frmNFTransp())
                Assert.Equal(new[] { menu, menu }, new[] { frm.Text, Campo<Label>(frm, "lblTitulo").Text });
        }

        /// <summary>
        /// An NFS-e for a client, typed on the screen and saved, is stored as a service note (model
        /// "SE") of its number and series, not yet sent; with a service item (added through frmNFeItem)
        /// it is sent: the request is built and the call to the outside host fails with the screen's own
        /// message, and the note stays unsent. Paid in cash, its line deleted takes the payment with it, on screen
        /// as in the base.
        /// </summary>
        [Fact]
        public void NFSe_DigitadaNaTela_Gravada()
        {
            long cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "CLIENTE SERVICOS LTDA", CPFCNPJ = "11.222.333/0001-81", Email = "cliente@exemplo.com.br", IEIsento = true, xCliente = true }).idPessoa;
            _base.Valor($"INSERT INTO Enderecos (idPessoa, idEndereco, Tipo, xCobranca, Logradouro, Numero, CEP, idCidade, Bairro, idUF, idPais, NomeCF) VALUES ({cliente}, 1, 'C', 1, 'RUA C', '30', '76800000', 1, 'CENTRO', 'RO', 3001, 'CLIENTE SERVICOS LTDA')");
            long responsavel = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "FUNCIONARIO DOIS", CPFCNPJ = "111.444.777-35", xFuncionario = true, xAcesso = true }).idPessoa;
            _base.Valor($"INSERT INTO Funcoes (idEmitente, idFuncao, Descricao, xAtendente) VALUES (1, 887, 'ATENDENTE', 1); UPDATE Pessoas SET idFuncao = 887 WHERE idPessoa = {responsavel}; " +
                        "INSERT INTO TabelaNCM (NCM, Descricao, Capitulo, AliqNac, AliqImp, NBS) VALUES (99999999, 'SERVICOS', 99, 0, 0, 0)");
            var servico = new DALItens().Incluir(new Itens
            {
                Descricao = "SUPORTE TECNICO", Tipo = 9, idTabelaA = "0", idTabelaB = "00", Preco = 100m, NCM = 99999999, CFOP_DE = 5933, listaServico = 107, cnaeServico = "6209100", ALIQT_ISS = 2m,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "SUP01", idMedida = "UN", Fator = 1, Venda = true } }
            });
            // as the splash loads the LC 116 list and the configuration screen saves the NFS-e settings
            Util.TabelaLC116 = BLLTabelaListaServico.Relatorio();
            Util.Config.nfseConfig = new NFSeConfig { idEmitente = Util.EmitentePadrao.idEmitente };

            using (var frm = new frmNFSe())
            {
                frm.Show();
                Chamar(frm, "SelecionarPessoa", cliente, 1);
                Escolher(Campo<ComboBox>(frm, "cboResponsavel"), responsavel);
                Campo<TextBox>(frm, "txtNumNF").Text = "77";
                Campo<TextBox>(frm, "txtInfoComplementar").Text = "SERVICO DE MANUTENCAO";

                var mensagens = SemMensagens(() => Chamar(frm, "mnuGravar_Click", null, EventArgs.Empty));
                Assert.Equal(new[] { "GENOMA " + DateTime.Today.Year + "..." }, mensagens);

                // the item as btIncluirItem_Click adds it: frmNFeItem lists the items, one is chosen and saved
                using (var item = new frmNFeItem((DocumentosFiscais)frm.GetType().GetProperty("DF", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm), Campo<DataGridView>(frm, "dgvItens"), responsavel))
                {
                    item.Show();
                    Chamar(item, "preencheDataGrid", new BLLItens().ListarItens(new PreferenciasLocalizarItem { Exibir_Servicos = true, Exibir_Itens_Compostos = true }));
                    var lista = Campo<DataGridView>(item, "dgvRelatSelItensNFe");
                    lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["colIdItem"].Value) == servico.idItem).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Chamar(item, "SelecionarItem");
                    Assert.Equal(new[] { "GENOMA Empresarial..." }, SemMensagens(() => Chamar(item, "btGravar_Click", null, EventArgs.Empty)));
                }
                Chamar(frm, "ListarItens");
                Chamar(frm, "CalcularNF");

                Assert.Equal(new[] { "Erro..." }, SemMensagens(() => Chamar(frm, "mnuEnviar_Click", null, EventArgs.Empty), 60));
                Assert.Equal("» Enviando dados para a prefeitura. Aguarde!", Campo<ListBox>(frm, "lbLog").Items[1]);

                frm.Tag = frm;
                var pagtos = Campo<DataGridView>(frm, "dgvPagtos");
                using (NFCeTests.Vigiar(new List<string>(), f => { if (f is frmPagtoDinheiro) { ((Control)Campo<object>(f, "txtValor")).Text = "100"; Chamar(f, "btOk_Click", null, EventArgs.Empty); } }))
                {
                    Chamar(frm, "btDinheiro_Click", null, EventArgs.Empty);
                    int pagos = pagtos.Rows.Count;
                    Chamar(frm, "btExcluirItem_Click", null, EventArgs.Empty);
                    Assert.Equal((1, 0), (pagos, pagtos.Rows.Count));
                }
            }

            // read back by SQL: the program's own reading of a fiscal document (DALDocumentosFiscais.MontarObjetos) needs
            // the city's SIAFI code, which the base rows leave empty
            Assert.Equal("SE|77|001|NF|SERVICO DE MANUTENCAO", _base.Valor($"SELECT Modelo + '|' + CAST(Numero AS varchar) + '|' + Serie + '|' + Status + '|' + InfoContribuinte FROM DocumentosFiscais WHERE idPessoa = {cliente}"));
        }

        /// <summary>
        /// A service note (frmNFServico, NFS-e off, as the main menu opens it) of two services, paid in cash and saved;
        /// reopened with "Alterar", its line deleted lists the payments again (none left, "Dinheiro" on), the new payment is
        /// taken and, left with "Fechar" before saving, the window closes with the note saved as it stands (its number, the line
        /// left, the payment) and its cash equal to its total; opened again, "Alterar" is on; with the city's protocol, "Alterar" and then
        /// "Gravar", or "Fechar", leave its cash posted once, the window closing.
        /// </summary>
        [Fact]
        public void NFServico_AlteradaSemUmaLinha_CaixaIgualANota()
        {
            long cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE NOTA DE SERVICO", CPFCNPJ = "153.509.460-56", IEIsento = true, xCliente = true }).idPessoa;
            _base.Valor($"INSERT INTO Enderecos (idPessoa, idEndereco, Tipo, xCobranca, Logradouro, Numero, CEP, idCidade, Bairro, idUF, idPais, NomeCF) VALUES ({cliente}, 1, 'C', 1, 'RUA S', '40', '76800000', 1, 'CENTRO', 'RO', 3001, 'CLIENTE NOTA DE SERVICO'); " +
                        "INSERT INTO TabelaNCM (NCM, Descricao, Capitulo, AliqNac, AliqImp, NBS) VALUES (99000001, 'SERVICOS DE REDE', 99, 0, 0, 0)");
            var funcao = new Funcoes { idEmitente = 1, Descricao = "ATENDENTE NOTA DE SERVICO", xAtendente = true };
            new BLLFuncoes().Incluir(funcao);
            long responsavel = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "FUNCIONARIO NOTA DE SERVICO", xFuncionario = true, xAcesso = true, idFuncao = (int)funcao.idFuncao }).idPessoa;
            long[] servicos = new[] { ("INSTALACAO DE REDE", 350m), ("CONFIGURACAO DE REDE", 240m) }.Select(s => new DALItens().Incluir(new Itens
            {
                Descricao = s.Item1, Tipo = 9, idTabelaA = "0", idTabelaB = "00", Preco = s.Item2, NCM = 99000001, CFOP_DE = 5933, listaServico = 107, ALIQT_ISS = 2m,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = s.Item1, idMedida = "UN", Fator = 1, Venda = true } }
            }).idItem).ToArray();
            int n = 0;
            long id;
            using (new GENOMA.Tests.BLL.EstadoUtil())
            {
                // the base's configuration: NFS-e off, so saving the note concludes it and books its payments
                Util.Config = new DALConfiguracoes().Exibir();
                using (NFCeTests.Vigiar(new List<string>(), f =>
                {
                    if (f is frmPagtoDinheiro) Chamar(f, "btOk_Click", null, EventArgs.Empty);
                    if (!(f is frmNFeItem)) return;
                    Chamar(f, "preencheDataGrid", new BLLItens().ListarItens(new PreferenciasLocalizarItem { Exibir_Servicos = true, Exibir_Itens_Compostos = true }));
                    var lista = Campo<DataGridView>(f, "dgvRelatSelItensNFe");
                    lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["colIdItem"].Value) == servicos[n]).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Chamar(f, "SelecionarItem");
                    Chamar(f, "btGravar_Click", null, EventArgs.Empty);
                    n++;
                    f.Close();
                }))
                using (var frm = new frmNFServico { Tag = "teste" })
                {
                    frm.Show();
                    Chamar(frm, "SelecionarPessoa", cliente, 1);
                    Escolher(Campo<ComboBox>(frm, "cboResponsavel"), responsavel);
                    Campo<TextBox>(frm, "txtNumNF").Text = "88";
                    Chamar(frm, "btIncluirItem_Click", null, EventArgs.Empty);
                    Chamar(frm, "btIncluirItem_Click", null, EventArgs.Empty);
                    Chamar(frm, "btDinheiro_Click", null, EventArgs.Empty);
                    Chamar(frm, "mnuGravar_Click", null, EventArgs.Empty);
                    Chamar(frm, "mnuAlterar_Click", null, EventArgs.Empty);
                    Chamar(frm, "btExcluirItem_Click", null, EventArgs.Empty);
                    Assert.Equal((0, true), (Campo<DataGridView>(frm, "dgvPagtos").Rows.Count, Campo<Control>(frm, "btDinheiro").Enabled));
                    Chamar(frm, "btDinheiro_Click", null, EventArgs.Empty);
                    id = ((DocumentosFiscais)frm.GetType().GetProperty("DF", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).idDFiscal;
                    Chamar(frm, "mnuFechar_Click", null, EventArgs.Empty);
                    Assert.True(frm.IsDisposed);
                }
                // with the city's protocol, opened as the fiscal documents list opens it: "Alterar" and "Gravar", then "Alterar" and "Fechar"
                _base.Valor($"UPDATE DocumentosFiscais SET ProtAutorizacaoNFSe = '3526000000123' WHERE idDFiscal = {id}");
                using (NFCeTests.Vigiar(new List<string>(), f => { }))
                using (var frm = new frmNFServico(id, "PRESTAÇÃO DE SERVIÇOS") { Tag = "teste" })
                {
                    frm.Show();
                    Assert.True(Campo<ToolStripMenuItem>(frm, "mnuAlterar").Enabled);
                    Chamar(frm, "mnuAlterar_Click", null, EventArgs.Empty);
                    Chamar(frm, "mnuGravar_Click", null, EventArgs.Empty);
                    Assert.Equal(240m, Convert.ToDecimal(_base.Valor($"SELECT SUM(Valor) FROM Lancamentos WHERE idDFiscal = {id} AND xDel = 0")));
                    Chamar(frm, "mnuAlterar_Click", null, EventArgs.Empty);
                    Chamar(frm, "mnuFechar_Click", null, EventArgs.Empty);
                    Assert.True(frm.IsDisposed);
                }
            }
            Assert.Equal((88, 1, 240m, 240m, 240m), (Convert.ToInt32(_base.Valor($"SELECT Numero FROM DocumentosFiscais WHERE idDFiscal = {id}")),
                Convert.ToInt32(_base.Valor($"SELECT COUNT(1) FROM DocumentosFiscaisItens WHERE idDFiscal = {id}")), Convert.ToDecimal(_base.Valor($"SELECT TotalNota FROM DocumentosFiscais WHERE idDFiscal = {id}")),
                new BLLDocumentosFiscais().RelatDFiscalDetalhesPagtos(id).Sum(p => p.vPag), Convert.ToDecimal(_base.Valor($"SELECT SUM(Valor) FROM Lancamentos WHERE idDFiscal = {id} AND xDel = 0"))));
        }

        /// <summary>
        /// In a note's item window (frmNFeItem), an item chosen in the list is saved; "Selecionar outro"
        /// then goes back to the list, and another item chosen there is saved as the note's second item.
        /// </summary>
        [Fact]
        public void NFeItem_OutroItemDaLista_GravadoComoSegundoItem()
        {
            long responsavel = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "FUNCIONARIO NFE", CPFCNPJ = "529.982.247-25", xFuncionario = true, xAcesso = true }).idPessoa;
            _base.Valor($"INSERT INTO Funcoes (idEmitente, idFuncao, Descricao, xAtendente) VALUES (1, 886, 'VENDEDOR', 1); UPDATE Pessoas SET idFuncao = 886 WHERE idPessoa = {responsavel}; " +
                        "INSERT INTO TabelaNCM (NCM, Descricao, Capitulo, AliqNac, AliqImp, NBS) VALUES (22030000, 'CERVEJAS', 22, 0, 0, 0); " +
                        "INSERT INTO DocumentosFiscais (idEmitente, idDFiscal, Tipo, TipoOperacao, Modelo, Serie, Numero, Status, Emissao, Nome) VALUES (1, 7720001, 'N', 1, '55', '1', 321, 'DI', GETDATE(), 'CLIENTE')");
            var itens = new[] { "CERVEJA UM", "CERVEJA DOIS" }.Select(d => new DALItens().Incluir(new Itens
            {
                Descricao = d, Tipo = 0, idTabelaA = "0", idTabelaB = "102", NCM = 22030000, CFOP_DE = 5102, Preco = 6.5m, Quantidade = 10,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "", idMedida = "UN", Fator = 1, Venda = true } }
            }).idItem).ToList();

            var nota = new DocumentosFiscais { idDFiscal = 7720001, Tipo = "N", TipoOperacao = 1, Modelo = "55", UF = Util.EmitentePadrao.idEstado };
            using (var item = new frmNFeItem(nota, new DataGridView(), responsavel))
            {
                item.Show();
                Chamar(item, "preencheDataGrid", new BLLItens().ListarItens(new PreferenciasLocalizarItem { Exibir_Produtos = true, Exibir_Itens_Compostos = true }));
                var lista = Campo<DataGridView>(item, "dgvRelatSelItensNFe");
                foreach (long id in itens)
                {
                    lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["colIdItem"].Value) == id).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Chamar(item, "SelecionarItem");
                    SemMensagens(() => Chamar(item, "btGravar_Click", null, EventArgs.Empty));
                    Chamar(item, "btOutro_Click", null, EventArgs.Empty);
                    Assert.Equal("tpLista", Campo<DevExpress.XtraTab.XtraTabControl>(item, "tabItem").SelectedTabPage.Name);
                }
            }
            Assert.Equal(itens[1], Convert.ToInt64(_base.Valor("SELECT idItem FROM DocumentosFiscaisItens WHERE idDFiscal = 7720001 AND idDFiscalItem = 2")));
        }

        /// <summary>A customer with an address, as the people screen registers one.</summary>
        long ClienteComEndereco(string nome)
        {
            long cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = nome, xCliente = true }).idPessoa;
            _base.Valor($"INSERT INTO Enderecos (idPessoa, idEndereco, Tipo, xCobranca, Logradouro, Numero, CEP, idCidade, Bairro, idUF, idPais, NomeCF) VALUES ({cliente}, 1, 'C', 1, 'RUA F', '50', '76800000', 1, 'CENTRO', 'RO', 3001, '{nome}')");
            return cliente;
        }

        /// <summary>
        /// An ACBr API answer to an emission that carries no note, on frmNFSeACBrAPI and on the closing screen
        /// (frmSelTipoFechamento2): each leaves its note as it was, with no error.
        /// </summary>
        [Fact]
        public void NFSeACBr_EmissaoSemNotaNaResposta_NotaComoEstava()
        {
            var resposta = new global::FendaTro.NFSe.Classes.Retorno { Metodo = global::FendaTro.Geral.Enumeradores.Enums.Metodo.EmitirNota, Success = true, Notas = new List<global::FendaTro.NFSe.Classes.Nota>() };
            var notas = new[] { new DocumentosFiscais { idDFiscal = 7720101, Status = "NF" }, new DocumentosFiscais { idDFiscal = 7720102, Status = "NF" } };
            var bll = new BLLAtendimentos();
            long id = bll.Incluir(ClienteComEndereco("CLIENTE NFSE ACBR"), 1, "OS", false, string.Empty).idAtendimento;
            using (var acbr = new frmNFSeACBrAPI())
            using (var fechamento = new frmSelTipoFechamento2(bll.Exibir(id, true, true)))
            {
                acbr.GetType().GetProperty("DF", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(acbr, notas[0]);
                fechamento.GetType().GetProperty("DF", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fechamento, notas[1]);
                Assert.Empty(SemMensagens(() => Chamar(acbr, "ObjZacbr_EnviarDados", null, resposta), 1));
                Assert.Empty(SemMensagens(() => Chamar(fechamento, "On_ZacbrRetorno", null, resposta), 1));
            }
            Assert.Equal(new[] { "NF", "NF" }, notas.Select(n => n.Status));
        }

        /// <summary>
        /// PlugNotas answering that the service note of an order being closed is concluded: frmSelTipoFechamento2
        /// takes the note's number and offers the order's boleto once (frmBoletosEmitir, here left without issuing it).
        /// </summary>
        [Fact]
        public void Fechamento_NFSeConcluida_OfereceOBoletoUmaVez()
        {
            if (Convert.ToInt32(_base.Valor("SELECT COUNT(*) FROM Bancos WHERE idBanco = 1")) == 0)
                new BLLBancos().Incluir(new Bancos { idBanco = 1, Descricao = "BANCO DO BRASIL", URL = string.Empty });
            var conta = new Contas { idEmitente = 1, Descricao = "BB BOLETOS DO FECHAMENTO", Tipo = "C", idBanco = 1, ProximoIdBoleto = 1 };
            new BLLContas().Incluir(conta);
            long cliente = ClienteComEndereco("CLIENTE NFSE PLUG");
            var bll = new BLLAtendimentos();
            long id = bll.Incluir(cliente, 1, "OS", false, string.Empty).idAtendimento;
            // the order's receivable to be paid by boleto on that account, not yet issued; its note sent to PlugNotas
            _base.Valor($"UPDATE Contas SET UsaBoleto = 1 WHERE idConta = {conta.idConta}; " +
                $"INSERT INTO Titulos (idEmitente, idTitulo, idPessoa, idAtendimento, RP, Emissao, Documento, Vencimento, Valor, idGFinanceiro, BoletoIdConta) VALUES (1, 7720201, {cliente}, {id}, 'R', GETDATE(), 'OS-BOLETO', DATEADD(day, 30, GETDATE()), 150, 1, {conta.idConta}); " +
                "INSERT INTO DocumentosFiscais (idEmitente, idDFiscal, Tipo, TipoOperacao, Modelo, Serie, Numero, Status, Emissao, Nome) VALUES (1, 7720202, 'N', 1, 'SE', '1', 0, 'PR', GETDATE(), 'CLIENTE NFSE PLUG')");
            var nota = new DocumentosFiscais { idDFiscal = 7720202, Status = "PR", Emissao = DateTime.Today, BriviliaPlug = new GENOMA.Modelos.BeldeBex(null) { IdDFiscal = 7720202, Id = "PLUG-7720202" } };
            var resposta = new global::BeldeBex.NFSe.Classes.Retorno
            {
                Metodo = global::BeldeBex.Geral.Enumeradores.Enums.Metodo.ConsultarNota,
                ListaRetornoConsultaEmissao = new List<global::BeldeBex.NFSe.Classes.RetornoConsultaEmissao> { new global::BeldeBex.NFSe.Classes.RetornoConsultaEmissao { situacao = "CONCLUIDO", numeroNfse = 45, lote = 3, codigoVerificacao = "ABC123", autorizacao = DateTime.Today } }
            };
            int boletos = 0;
            using (NFCeTests.Vigiar(new List<string>(), f => { if (f is GENOMA.UserInterface.Formularios.frmBoletosEmitir) boletos++; f.Close(); }))
            using (var frm = new frmSelTipoFechamento2(bll.Exibir(id, true, true)))
            {
                frm.GetType().GetProperty("DF", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, nota);
                SemMensagens(() => Chamar(frm, "On_ZpnRetorno", null, resposta));
            }
            Assert.Equal((1, "AU", 45), (boletos, nota.Status, nota.Numero));
        }

        /// <summary>
        /// An ACBr API answer that a file of the closing order's authorised note is not ready yet: frmSelTipoFechamento2
        /// asks for it again after 5 seconds and goes on taking the API's answers once, and none once it is closed.
        /// </summary>
        [Fact]
        public void FechamentoACBr_ArquivoAindaNaoPronto_RespostasTratadasUmaVez()
        {
            var bll = new BLLAtendimentos();
            long id = bll.Incluir(ClienteComEndereco("CLIENTE ARQUIVO ACBR"), 1, "OS", false, string.Empty).idAtendimento;
            var resposta = new global::FendaTro.NFSe.Classes.Retorno
            {
                Metodo = global::FendaTro.Geral.Enumeradores.Enums.Metodo.ObterArquivo, Success = true,
                GetArquivos = new global::FendaTro.NFSe.Classes.RetornoArquivo { Success = false, TipoDoArquivo = global::FendaTro.Geral.Enumeradores.Enums.TipoArquivo.PDF }
            };
            int Tratadores(Form frm) => ((Delegate)typeof(global::FendaTro.Geral.Classes.EventHub).GetField("On_Retorno", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))?.GetInvocationList().Count(d => d.Target == frm) ?? 0;
            var tratadores = new List<int>();
            using (var frm = new frmSelTipoFechamento2(bll.Exibir(id, true, true)))
            {
                frm.Show();
                frm.GetType().GetProperty("DF", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, new DocumentosFiscais
                {
                    idDFiscal = 7720301, Status = "AU", Emissao = DateTime.Today, BriviliaACBr = new GENOMA.Modelos.FendaTro(null) { IdDFiscal = 7720301, Id = "ACBR-7720301" }
                });
                SemMensagens(() => Chamar(frm, "On_ZacbrRetorno", null, resposta), 15);
                tratadores.Add(Tratadores(frm));
                frm.Close();
                tratadores.Add(Tratadores(frm));
            }
            Assert.Equal(new[] { 1, 0 }, tratadores);
        }

        /// <summary>
        /// An invoiced order whose customer's state registration is of another state than the address: on the closing
        /// screen (frmSelTipoFechamento2) NF-e, or NFS-e, refuses the conversion with that reason, and a second click again.
        /// </summary>
        [Theory]
        [InlineData("btNFe_Click")]
        [InlineData("btNFS_Click")]
        public void Fechamento_ConversaoRecusada_BotaoSegueAtendendo(string botao)
        {
            long cliente = ClienteComEndereco("CLIENTE IE DE SP");
            _base.Valor($"UPDATE Pessoas SET IE = '110042490114', IEUF = 'SP', IEIsento = 0 WHERE idPessoa = {cliente}");
            var bll = new BLLAtendimentos();
            long id = bll.Incluir(cliente, 1, "OS", false, string.Empty).idAtendimento;
            _base.Valor($"UPDATE Atendimentos SET DataFatura = GETDATE() WHERE idAtendimento = {id}");
            using (var frm = new frmSelTipoFechamento2(bll.Exibir(id, true, true)))
                for (int clique = 0; clique < 2; clique++)
                    Assert.StartsWith("A Inscrição Estadual", Assert.Throws<TargetInvocationException>(() => Chamar(frm, botao, null, EventArgs.Empty)).InnerException.Message);
        }

        /// <summary>
        /// "Imprimir Nota" on the closing screen (frmSelTipoFechamento2): an order without fiscal documents is told there is
        /// none to print; with two authorised NF-e, the DANFE of each is opened.
        /// </summary>
        [Fact]
        public void Fechamento_ImprimirNota_AbreODanfeDeCadaNota()
        {
            var bll = new BLLAtendimentos();
            long id = bll.Incluir(ClienteComEndereco("CLIENTE DUAS NFE"), 1, "OS", false, string.Empty).idAtendimento;
            string principal = Util.Config.GetDFeFileDirectories.Principal;
            string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "genoma-fechamento-danfe")).FullName;
            string abertos = Path.Combine(pasta, "abertos.txt");
            File.Delete(abertos);
            var numeros = new List<string>();
            try
            {
                Util.Config.GetDFeFileDirectories.Principal = pasta;
                using (var frm = new frmSelTipoFechamento2(bll.Exibir(id, true, true)))
                {
                    Assert.Equal(new[] { "Faltam dados..." }, SemMensagens(() => Chamar(frm, "btImprimirDF_Click", null, EventArgs.Empty)));
                    long produto = new DALItens().Incluir(new Itens { Descricao = "PRODUTO DUAS NFE", Tipo = 0, idTabelaA = "0", idTabelaB = "102", CFOP_DE = 5102, Preco = 10m, Quantidade = 5,
                        ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "", idMedida = "UN", Fator = 1, Venda = true } } }).idItem;
                    bll.IncluirItem(new AtendimentosItens { idAtendimento = id, idItem = produto, idCodBarras = 1, Descricao = "PRODUTO DUAS NFE", Quantidade = 1, ValorUnitario = 10m, Tipo = 0 }, false, false);
                    for (int n = 0; n < 2; n++)
                    {
                        var nota = new BLLDocumentosFiscais().AtendimentoToDFiscal(bll.Exibir(id, true, true), true, "55", TipoFechamentoItens.Produtos, DestinoDaOperacao.Interna);
                        _base.Valor($"UPDATE DocumentosFiscais SET Status = 'AU' WHERE idDFiscal = {nota.idDFiscal}");
                        // its DANFE already made; Mono opens a file only if it may run it: this one notes its number when opened
                        string pdf = Path.Combine(Directory.CreateDirectory(Path.Combine(pasta, "Arquivos", "PDF", $"{nota.Emissao:yyyyMM}")).FullName, $"{nota.Numero:D9}-55-{nota.Serie}.pdf");
                        File.WriteAllText(pdf, $"#!/bin/sh\necho {nota.Numero} >> \"{abertos}\"\n");
                        System.Diagnostics.Process.Start("chmod", $"+x \"{pdf}\"").WaitForExit();
                        numeros.Add(nota.Numero.ToString());
                    }
                    Chamar(frm, "btImprimirDF_Click", null, EventArgs.Empty);
                    for (var fim = DateTime.Now.AddSeconds(10); (File.Exists(abertos) ? File.ReadAllLines(abertos).Length : 0) < 2 && DateTime.Now < fim; )
                        System.Threading.Thread.Sleep(100);
                }
            }
            finally { Util.Config.GetDFeFileDirectories.Principal = principal; }
            Assert.Equal(numeros, File.ReadAllLines(abertos).OrderBy(l => l));
        }

        /// <summary>
        /// A double click on the payments grid's column header of the closing screen (frmSelTipoFechamento2), its one
        /// payment row selected, opens nothing and raises no error.
        /// </summary>
        [Fact]
        public void Fechamento_DuploCliqueNoCabecalhoDosPagamentos_SemErro()
        {
            var bll = new BLLAtendimentos();
            long id = bll.Incluir(ClienteComEndereco("CLIENTE CABECALHO PAGTOS"), 1, "OS", false, string.Empty).idAtendimento;
            bll.IncluirDetalhePagto(new DetalhesPagto { id = id, Documento = $"FT{id}", Vencimento = DateTime.Today, tPag = 1, vPag = 10m, GFinanceiro = new GFinanceiros() });
            using (var frm = new frmSelTipoFechamento2(bll.Exibir(id, true, true)))
            {
                frm.Show();
                Campo<DataGridView>(frm, "dgvPagtos").Rows[0].Selected = true;
                Assert.Empty(SemMensagens(() => Chamar(frm, "dgvPagtos_CellDoubleClick", null, new DataGridViewCellEventArgs(0, -1))));
                frm.Close();
            }
        }
    }
}
