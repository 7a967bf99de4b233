using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.BLL;
using GENOMA.Tests.SqlServer;
using GENOMA.UserInterface;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>A supplier's invoice entered on frmNFEntrada from its nfeProc file.</summary>
    [Collection(nameof(BaseGenoma))]
    public class NFEntradaTests
    {
        readonly BaseGenoma b;
        public NFEntradaTests(BaseGenoma b) { this.b = b; }

        const BindingFlags Membros = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        static T Campo<T>(object tela, string nome) => (T)tela.GetType().GetField(nome, Membros).GetValue(tela);
        static void Esperar(int ms) { for (var fim = DateTime.Now.AddMilliseconds(ms); DateTime.Now < fim; Thread.Sleep(10)) Application.DoEvents(); }
        static void Chamar(object tela, string metodo) => tela.GetType().GetMethod(metodo, Membros).Invoke(tela, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Each window opened (but the screen under test, its Tag set), once visible, goes to tratar and is then
        /// closed; message boxes and what tratar throws are noted (caption, message) and closed.
        /// </summary>
        static System.Windows.Forms.Timer Vigiar(List<string> mensagens, Action<Form> tratar) => NFCeTests.Vigiar(mensagens, f =>
        {
            try { tratar(f); }
            catch (Exception ex) { mensagens.Add((ex.InnerException ?? ex).Message); }
            finally { f.Close(); }
        });

        /// <summary>
        /// Importing the file of a registered supplier selects the supplier by itself: the invoice's
        /// header is saved with it and its items go to the item matching (frmNFEntradaItemDePara). Its volumes
        /// carry no weight, which reads as 0.
        /// </summary>
        [Fact]
        public void ImportarXmlDoFornecedor_SelecionaOFornecedor()
        {
            using (new EstadoUtil())
            {
                Util.Config.xInsNFFornecDifCNPJIE = true;
                long cidade = Convert.ToInt64(b.Valor("SELECT MIN(idCidade) FROM Cidades WHERE idEstado = 'SP'"));
                // the supplier as the people screen registers it
                long fornecedor = new BLLPessoas().Incluir(new Pessoas
                {
                    idEmitente = 1, Pessoa = "J", Nome = "DISTRIBUIDORA DE PECAS PAULISTA LTDA", Fantasia = "", CPFCNPJ = "99.888.777/0001-00", IEIsento = true, IE = "", IEUF = "", xFornecedor = true,
                    Email = "", Obs = "", Login = "", ContadorCRC = "",
                    Enderecos = new List<Enderecos> { new Enderecos { idEndereco = 1, Tipo = "U", Cobranca = true, Logradouro = "AV PAULISTA", Numero = "1000", Bairro = "BELA VISTA",
                        CEP = "01310100", idCidade = (int)cidade, idUF = "SP", idPais = 3001, Complemento = "", NomeCF = "DISTRIBUIDORA DE PECAS PAULISTA LTDA" } }
                }).idPessoa;
                long comprador = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "COMPRADOR ENTRADA", xFuncionario = true, xAcesso = true }).idPessoa;
                string arquivo = Path.Combine(Path.GetTempPath(), "nfeProc-" + Guid.NewGuid().ToString("N") + ".xml");
                File.WriteAllText(arquivo, NotaDoFornecedor);

                var mensagens = new List<string>();
                long? fornecedorDaNota = null;
                decimal[] pesos = null;
                var vigia = new System.Windows.Forms.Timer { Interval = 300 };
                vigia.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Tag == null).ToList())
                        if (!(f is frmNFEntrada))
                        {
                            f.Tag = f;
                            mensagens.Add(f.GetType().Name == "MessageBoxForm" ? f.Text : f.GetType().Name);
                            if (f is frmNFEntradaItemDePara) fornecedorDaNota = Campo<DocumentosFiscais>(f, "DF").idPessoa;
                            f.BeginInvoke((Action)f.Close);
                        }
                };
                vigia.Start();
                try
                {
                    using (var tela = new frmNFEntrada())
                    {
                        tela.Show();
                        Esperar(500);
                        Campo<ComboBox>(tela, "cboResponsavel").SelectedValue = comprador;
                        tela.GetType().GetMethod("ImportarXML", Membros).Invoke(tela, new object[] { arquivo });
                        pesos = new[] { Campo<global::zFerramentas.zCaixaValores>(tela, "txtPesoLiquido").Valor, Campo<global::zFerramentas.zCaixaValores>(tela, "txtPesoBruto").Valor };
                    }
                }
                finally { vigia.Dispose(); File.Delete(arquivo); }

                Assert.Equal(fornecedor, fornecedorDaNota);
                Assert.Equal(new[] { 0m, 0m }, pesos);
                Assert.DoesNotContain("Faltam dados...", mensagens);
            }
        }

        /// <summary>
        /// A note typed as "Saída" keeps its entry date and offers the exit natures; its 2 items, added through
        /// frmNFEntradaItem (btIncluirItem saves the header first), take an exit CFOP, and the note concluded
        /// (btGravar) lowers their stock; its 2 instalments are receivables in a revenue group; a manual quantity made between
        /// the first save and the conclusion lists before the note, which is timed by its conclusion.
        /// </summary>
        [Fact]
        public void NotaDigitadaDeSaida_NaturezaECFOPDeSaidaEBaixaDoEstoque()
        {
            using (new EstadoUtil())
            {
                long fornecedor = new BLLPessoas().Incluir(new Pessoas { idEmitente = 1, idAuxiliar = -1, Pessoa = "J", Nome = "FORNECEDOR DE SAIDA LTDA", CPFCNPJ = "44.555.666/0001-81",
                    IEIsento = true, IndIEDest = 9, xFornecedor = true, EnderecoCobranca = PessoasTests.Endereco("RUA DO FORNECEDOR") }).idPessoa;
                long responsavel = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "RESPONSAVEL SAIDA", xFuncionario = true, xAcesso = true }).idPessoa;
                long[] itens = new[] { "PARAFUSO DE SAIDA", "PORCA DE SAIDA" }.Select(d => new DALItens().Incluir(new Itens { Descricao = d, Tipo = 0, idTabelaACompra = "0", idTabelaBCompra = "00", Preco = 8m, Custo = 5m, CustoMedio = 5m, Quantidade = 10m,
                    ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = d, idMedida = "UN", Fator = 1, Venda = true } } }).idItem).ToArray();
                var mensagens = new List<string>();
                int n = 0;
                DocumentosFiscais df;
                string natureza;
                using (Vigiar(mensagens, f =>
                {
                    var grade = Campo<DataGridView>(f, "dgvSelItensNFEntrada");
                    for (int i = 0; i < 50 && grade.Rows.Count == 0; i++) Esperar(100);
                    grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["ColidItem"].Value) == itens[n]).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Chamar(f, "dgvSelItensNFEntrada_DoubleClick");
                    Campo<ComboBox>(f, "cboCFOP").SelectedValue = (short)5102;
                    Campo<TextBox>(f, "txtQuantidade").Text = (++n + 1).ToString();
                    Chamar(f, "btGravar_Click");
                }))
                using (var tela = new frmNFEntrada { Tag = "teste" })
                {
                    tela.Show();
                    Esperar(500);
                    Campo<ComboBox>(tela, "cboFornecedor").SelectedValue = fornecedor;
                    Campo<ComboBox>(tela, "cboResponsavel").SelectedValue = responsavel;
                    Campo<TextBox>(tela, "txtNumNF").Text = "4321";
                    Campo<ComboBox>(tela, "cboTipoOperacao").SelectedIndex = 1;
                    natureza = Campo<ComboBox>(tela, "cboNatureza").Text;
                    Chamar(tela, "btIncluirItem_Click");
                    Chamar(tela, "btIncluirItem_Click");
                    new BLLItensQtdManual().IncluirAvulso(new ItensQtdManual { idEmitente = 1, idItem = itens[0], Nome = "SUPORTE GENOMA", Quantidade = 1m, xManual = true });
                    Esperar(50);
                    Chamar(tela, "btCalcularNFe_Click");
                    Campo<Control>(tela, "txtQtdParcela").Text = "2";
                    Campo<Control>(tela, "txt1Vencto").Text = DateTime.Today.AddMonths(1).ToShortDateString();
                    Chamar(tela, "btGerarDuplicata_Click");
                    // the first group the tree offers
                    TreeView arvore = Campo<ControleGFinanceiro>(tela, "objCGF").tvGFinanceiro;
                    for (arvore.SelectedNode = arvore.Nodes[0]; arvore.SelectedNode.Nodes.Count > 0; ) arvore.SelectedNode = arvore.SelectedNode.Nodes[0];
                    Campo<CheckBox>(tela, "chkConcluir").Checked = true;
                    Chamar(tela, "btGravar_Click");
                    df = (DocumentosFiscais)tela.GetType().GetProperty("DF", Membros).GetValue(tela);
                }

                Assert.Equal(Enumerable.Repeat("GENOMA Empresarial...", 3), mensagens);
                DocumentosFiscais nota = new BLLDocumentosFiscais().Exibir(df.idDFiscal);
                Assert.Equal(new object[] { "F", (short)1, fornecedor, DateTime.Today, "AU", "VENDA", "VENDA" }, new object[] { nota.Tipo.Trim(), nota.TipoOperacao, nota.idPessoa, nota.DataEntrada, nota.Status.Trim(), natureza, nota.Natureza });
                Assert.Equal(new[] { (short)5102, (short)5102 }, new BLLDocumentosFiscais().ExibirItens(df.idDFiscal).Select(i => i.CFOP));
                Assert.Equal(new[] { 9m, 7m }, itens.Select(i => Convert.ToDecimal(b.Valor($"SELECT Quantidade FROM ItensEmitente WHERE idItem = {i}"))));
                Assert.Equal("SAÍDA", new BLLItens().RelatMovimentacao(itens[0], DateTime.Today, DateTime.Today).Rows.Cast<DataRow>().Last()["Tipo"]);
                Assert.Equal(2, Convert.ToInt32(b.Valor($"SELECT COUNT(*) FROM Titulos t JOIN GFinanceiros g ON g.idGFinanceiro = t.idGFinanceiro WHERE t.idDFiscal = {df.idDFiscal} AND t.RP = 'R' AND g.Movimentacao = 'R'")));
            }
        }

        /// <summary>
        /// A supplier's item matched to ours (frmNFEntradaItemDePara) lists in ctrRelatNFEntradaItemDePara
        /// with the supplier's name, our unit and factor, genre, group and brand, by the screen's group filter.
        /// </summary>
        [Fact]
        public void ItemDoFornecedorRelacionado_ListaComFornecedorUnidadeEGrupo()
        {
            new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "FORNECEDOR DE PARA LTDA", CPFCNPJ = "33.444.555/0001-81", xFornecedor = true });
            new BLLGrupos().Incluir(new Grupos { Descricao = "PECAS DE PARA" });
            Grupos grupo = new BLLGrupos().Listar().Single(g => g.Descricao == "PECAS DE PARA");
            Itens item = new GENOMA.DAL.DALItens().Incluir(new Itens { Descricao = "PASTILHA NOSSA", Tipo = 0, Preco = 80m, NCM = 87083090, idGrupo = grupo.idGrupo,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "7891000888808", idMedida = "JG", Fator = 1, Venda = true } } });
            new BLLNFFornItensDePara().Gravar(new NFFornItensDePara { CPFCNPJ = "33.444.555/0001-81", idItem = item.idItem, idCodBarras = 1, codFornItem = "FR-9", desFornItem = "PASTILHA DELES" });

            DataRow linha = new BLLNFFornItensDePara().ListaNFEntradaDePara($"WHERE codGrupo like '{grupo.Codigo}%' AND Tipo = 0").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "FORNECEDOR DE PARA LTDA", "JG", 1m, "PECAS DE PARA", item.idItem }, new object[] { linha["Fornecedor"], linha["idMedida"], Convert.ToDecimal(linha["Fator"]), linha["descGrupo"], Convert.ToInt64(linha["idItem"]) });
        }

        /// <summary>
        /// "Dinheiro" on an outgoing model 01 invoice (frmNF, "1 - SAÍDA", as a billed order opens it)
        /// offers the revenue groups, so the sale's cash is booked as revenue; its rest in "Carteira" is saved as receivables.
        /// "Excluir item" on the first of its two lines leaves the other on screen, the note's total and payment summary following it;
        /// "Alterar" on its quantity, once the note is paid, makes the total the note is stored with and shows the rest still owed
        /// ("Diferença", payment buttons on), which a second "Carteira" takes. The saved note reopened, "Alterar" and "Gravar" with
        /// nothing changed post its cash, receivables and stock once; with its line at 5 and the rest in cash, the new total and quantity once.
        /// A saved note reopened with "Alterar" and then deleted ("Excluir") or cancelled ("Cancelar", status CA) has its stock and cash back once.
        /// Reopened and left with "Sair" before "Gravar", the window closes with the note saved as it stands; with a SEFAZ protocol,
        /// "Alterar" and then "Gravar", or "Novo" and "Sair", leave its cash and stock posted once.
        /// </summary>
        [Fact]
        public void NotaModelo01DeSaida_DinheiroComoReceita()
        {
            using (new EstadoUtil())
            {
                long cliente = new BLLPessoas().Incluir(new Pessoas { idEmitente = 1, idAuxiliar = -1, Pessoa = "F", Nome = "CLIENTE NOTA MODELO 1", CPFCNPJ = "529.982.247-25", xCliente = true,
                    EnderecoCobranca = PessoasTests.Endereco("RUA DO CLIENTE") }).idPessoa;
                Itens item = new DALItens().Incluir(new Itens { Descricao = "CABO DE MODELO 1", Tipo = 0, idTabelaA = "0", idTabelaB = "00", Preco = 50m, NCM = 96081000, CFOP_DE = 5102,
                    ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "CABO DE MODELO 1", idMedida = "UN", Fator = 1, Venda = true } } });
                // the item's NCM in the NCM table and a seller, as "Alterar" (frmNFeItem) asks them of the line
                b.Valor("IF NOT EXISTS (SELECT 1 FROM TabelaNCM WHERE NCM = 96081000) INSERT INTO TabelaNCM (NCM, Descricao, Capitulo, AliqNac, AliqImp, NBS, Vencimento) VALUES (96081000, 'CANETAS', 96, 0, 0, 0, DATEADD(YEAR, 1, GETDATE()))");
                var funcao = new Funcoes { idEmitente = 1, Descricao = "ATENDENTE NOTA MODELO 1", xAtendente = true };
                new BLLFuncoes().Incluir(funcao);
                long atendente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "ATENDENTE NOTA MODELO 1", xFuncionario = true, idFuncao = (int)funcao.idFuncao }).idPessoa;
                // the order billed into a model 01 note, as frmAtendimento2 bills it
                var bll = new BLLAtendimentos();
                Atendimentos venda = bll.Incluir(cliente, 1, "PE", false, string.Empty);
                bll.IncluirItem(new AtendimentosItens { idAtendimento = venda.idAtendimento, idItem = item.idItem, idCodBarras = 1, Descricao = item.Descricao, Quantidade = 1, ValorUnitario = 50m }, false, false);
                bll.IncluirItem(new AtendimentosItens { idAtendimento = venda.idAtendimento, idItem = item.idItem, idCodBarras = 1, Descricao = item.Descricao, Quantidade = 2, ValorUnitario = 50m }, false, false);
                long id = new BLLDocumentosFiscais().AtendimentoToDFiscal(bll.Exibir(venda.idAtendimento, true, true), false, "01", TipoFechamentoItens.Todos, DestinoDaOperacao.Interna).idDFiscal;
                var mensagens = new List<string>();
                string dinheiro = "60", quantidade = "4";
                Action<Form> tratar = f =>
                {
                    if (f is frmPagtoDinheiro) { Campo<TextBox>(f, "txtValor").Text = dinheiro; Chamar(f, "btOk_Click"); }
                    if (f is frmPagtoCarteira) { Campo<Control>(f, "txtParcelas").Text = "2"; Chamar(f, "btGerar_Click"); Chamar(f, "btOk_Click"); }
                    if (f is frmNFeItem) { Campo<ComboBox>(f, "cboAtendente").SelectedValue = atendente; Campo<Control>(f, "txtQtdeCom").Focus(); Campo<Control>(f, "txtQtdeCom").Text = quantidade; Chamar(f, "btGravar_Click"); }
                };
                using (Vigiar(mensagens, tratar))
                using (var tela = new frmNF(id, false, "VENDA") { Tag = "teste" })
                {
                    tela.Show();
                    Esperar(500);
                    Chamar(tela, "btExcluirItem_Click");
                    Assert.Equal(new[] { 2m }, Campo<DataGridView>(tela, "dgvItens").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["colQuantidade"].Value)));
                    // the note's total and the payment summary's "Diferença" follow the line left (2 x 50,00)
                    Assert.Equal((100m, 100m), (Campo<global::zFerramentas.zLabelValores>(tela, "lblTotalNFe").Valor, Campo<global::zFerramentas.zLabelValores>(tela, "lblTroco").Valor));
                    Chamar(tela, "btDinheiro_Click");
                    Chamar(tela, "btCarteira_Click");
                    Chamar(tela, "btAlterarItem_Click");
                    Assert.Equal(("Diferença:", 100m, true), (Campo<Label>(tela, "lblInfoTroco").Text, Campo<global::zFerramentas.zLabelValores>(tela, "lblTroco").Valor, Campo<Control>(tela, "btCarteira").Enabled));
                    Chamar(tela, "btCarteira_Click");
                    Chamar(tela, "btGravar_Click");
                }

                DetalhesPagto pagto = new BLLDocumentosFiscais().RelatDFiscalDetalhesPagtos(id).First();
                Assert.Equal((60m, "R"), (pagto.vPag, new BLLGFinanceiros().Exibir(pagto.GFinanceiro.idGFinanceiro).Movimentacao));
                Assert.Equal("R|R", b.Valor($"SELECT MIN(RP) + '|' + MAX(RP) FROM Titulos WHERE idDFiscal = {id}"));
                // "Alterar" took the line to 4 x 50,00: the note is stored at 200,00, its rest of 140,00 (40,00 and 100,00) in receivables
                Assert.Equal((200m, 140m), (Convert.ToDecimal(b.Valor($"SELECT TotalNota FROM DocumentosFiscais WHERE idDFiscal = {id}")), Convert.ToDecimal(b.Valor($"SELECT SUM(Valor) FROM Titulos WHERE idDFiscal = {id}"))));

                // cash, receivables and stock as posted
                Func<(decimal, decimal, decimal)> lancado = () => (Convert.ToDecimal(b.Valor($"SELECT SUM(Valor) FROM Lancamentos WHERE idDFiscal = {id} AND xDel = 0")),
                    Convert.ToDecimal(b.Valor($"SELECT SUM(Valor) FROM Titulos WHERE idDFiscal = {id}")), Convert.ToDecimal(b.Valor($"SELECT Quantidade FROM ItensEmitente WHERE idItem = {item.idItem}")));
                var antes = lancado();
                object numero = b.Valor($"SELECT Numero FROM DocumentosFiscais WHERE idDFiscal = {id}");
                using (Vigiar(mensagens, tratar))
                using (var tela = new frmNF(id, false, "VENDA") { Tag = "teste" })
                {
                    tela.Show();
                    Esperar(500);
                    Chamar(tela, "btAlterar_Click");
                    Chamar(tela, "btGravar_Click");
                    Assert.Equal(antes, lancado());
                    (dinheiro, quantidade) = ("50", "5");
                    Chamar(tela, "btAlterar_Click");
                    Chamar(tela, "btAlterarItem_Click");
                    Chamar(tela, "btDinheiro_Click");
                    // left with "Sair" without "Gravar": the window closes and the note is saved as it stands (its number, line at 5, 250,00 paid)
                    Chamar(tela, "btSair_Click");
                    Assert.Equal((true, numero, 5m, 250m), (tela.IsDisposed, b.Valor($"SELECT Numero FROM DocumentosFiscais WHERE idDFiscal = {id}"),
                        Convert.ToDecimal(b.Valor($"SELECT SUM(QtdeComercial) FROM DocumentosFiscaisItens WHERE idDFiscal = {id}")), new BLLDocumentosFiscais().RelatDFiscalDetalhesPagtos(id).Sum(p => p.vPag)));
                }
                Assert.Equal((110m, 140m, antes.Item3 - 1), lancado());
                // another note of 2 x 50,00 saved in cash, reopened with "Alterar" and deleted or cancelled (its questions answered "Sim")
                Func<(decimal, decimal)> caixaEEstoque = () => (Convert.ToDecimal(b.Valor("SELECT COALESCE(SUM(Valor), 0) FROM Lancamentos WHERE xDel = 0")),
                    Convert.ToDecimal(b.Valor($"SELECT Quantidade FROM ItensEmitente WHERE idItem = {item.idItem}")));
                foreach (string botao in new[] { "btExcluir_Click", "btCancelar_Click" })
                {
                    Atendimentos outra = bll.Incluir(cliente, 1, "PE", false, string.Empty);
                    bll.IncluirItem(new AtendimentosItens { idAtendimento = outra.idAtendimento, idItem = item.idItem, idCodBarras = 1, Descricao = item.Descricao, Quantidade = 2, ValorUnitario = 50m }, false, false);
                    long nota = new BLLDocumentosFiscais().AtendimentoToDFiscal(bll.Exibir(outra.idAtendimento, true, true), false, "01", TipoFechamentoItens.Todos, DestinoDaOperacao.Interna).idDFiscal;
                    var inicio = caixaEEstoque();
                    dinheiro = "100";
                    using (Vigiar(mensagens, tratar))
                    using (var tela = new frmNF(nota, false, "VENDA") { Tag = "teste" })
                    {
                        tela.Show();
                        Esperar(500);
                        Chamar(tela, "btDinheiro_Click");
                        Chamar(tela, "btGravar_Click");
                    }
                    Assert.Equal((inicio.Item1 + 100m, inicio.Item2 - 2), caixaEEstoque());
                    using (var sim = new System.Windows.Forms.Timer { Interval = 200 })
                    using (var tela = new frmNF(nota, false, "VENDA") { Tag = "teste" })
                    {
                        sim.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.DialogResult = DialogResult.Yes);
                        sim.Start();
                        tela.Show();
                        Esperar(500);
                        Chamar(tela, "btAlterar_Click");
                        Chamar(tela, botao);
                    }
                    Assert.Equal((inicio, botao == "btExcluir_Click" ? "" : "CA"), (caixaEEstoque(), Convert.ToString(b.Valor($"SELECT MAX(Status) FROM DocumentosFiscais WHERE idDFiscal = {nota}")).Trim()));
                }
                // a note SEFAZ authorised (its protocol), reopened with "Alterar", posts its cash and stock once when saved with "Gravar"
                // and when left with "Novo" (then "Sair" on the new empty note), the window closing
                b.Valor($"UPDATE DocumentosFiscais SET ProtAutorizacao = '135260000123457' WHERE idDFiscal = {id}");
                using (Vigiar(mensagens, tratar))
                using (var tela = new frmNF(id, false, "VENDA") { Tag = "teste" })
                {
                    tela.Show();
                    Esperar(500);
                    Chamar(tela, "btAlterar_Click");
                    Chamar(tela, "btGravar_Click");
                    Assert.Equal((110m, 140m, antes.Item3 - 1), lancado());
                    Chamar(tela, "btAlterar_Click");
                    Chamar(tela, "btNovo_Click");
                    Chamar(tela, "btSair_Click");
                    Assert.True(tela.IsDisposed);
                }
                Assert.Equal((110m, 140m, antes.Item3 - 1), lancado());
            }
        }

        const string NotaDoFornecedor = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<nfeProc xmlns=""http://www.portalfiscal.inf.br/nfe"" versao=""4.00""><NFe><infNFe Id=""NFe35261299888777000100550010000012351000012342"" versao=""4.00"">
<ide><cUF>35</cUF><cNF>00001234</cNF><natOp>VENDA DE MERCADORIA</natOp><mod>55</mod><serie>1</serie><nNF>1235</nNF><dhEmi>2026-12-10T09:00:00-03:00</dhEmi><dhSaiEnt>2026-12-10T10:00:00-03:00</dhSaiEnt><tpNF>1</tpNF><idDest>2</idDest><cMunFG>3550308</cMunFG><tpImp>1</tpImp><tpEmis>1</tpEmis><cDV>2</cDV><tpAmb>1</tpAmb><finNFe>1</finNFe><indFinal>0</indFinal><indPres>9</indPres><procEmi>0</procEmi><verProc>1.0</verProc></ide>
<emit><CNPJ>99888777000100</CNPJ><xNome>DISTRIBUIDORA DE PECAS PAULISTA LTDA</xNome><enderEmit><xLgr>AV PAULISTA</xLgr><nro>1000</nro><xBairro>BELA VISTA</xBairro><cMun>3550308</cMun><xMun>SAO PAULO</xMun><UF>SP</UF><CEP>01310100</CEP></enderEmit><IE>111222333444</IE><CRT>3</CRT></emit>
<dest><CNPJ>11222333000181</CNPJ><xNome>EMPRESA TESTE LTDA</xNome><enderDest><xLgr>RUA UM</xLgr><nro>1</nro><xBairro>CENTRO</xBairro><cMun>1100205</cMun><xMun>PORTO VELHO</xMun><UF>RO</UF><CEP>76800000</CEP><cPais>1058</cPais><xPais>BRASIL</xPais></enderDest><indIEDest>9</indIEDest></dest>
<det nItem=""1""><prod><cProd>FR-2231</cProd><cEAN>SEM GTIN</cEAN><xProd>PASTILHA DE FREIO DIANTEIRA</xProd><NCM>87083090</NCM><CFOP>6102</CFOP><uCom>JG</uCom><qCom>4.0000</qCom><vUnCom>62.5000000000</vUnCom><vProd>250.00</vProd><cEANTrib>SEM GTIN</cEANTrib><uTrib>JG</uTrib><qTrib>4.0000</qTrib><vUnTrib>62.5000000000</vUnTrib><indTot>1</indTot></prod>
<imposto><ICMS><ICMS00><orig>0</orig><CST>00</CST><modBC>3</modBC><vBC>250.00</vBC><pICMS>12.00</pICMS><vICMS>30.00</vICMS></ICMS00></ICMS><PIS><PISAliq><CST>01</CST><vBC>250.00</vBC><pPIS>1.65</pPIS><vPIS>4.13</vPIS></PISAliq></PIS><COFINS><COFINSAliq><CST>01</CST><vBC>250.00</vBC><pCOFINS>7.60</pCOFINS><vCOFINS>19.00</vCOFINS></COFINSAliq></COFINS></imposto></det>
<total><ICMSTot><vBC>250.00</vBC><vICMS>30.00</vICMS><vICMSDeson>0.00</vICMSDeson><vFCP>0.00</vFCP><vBCST>0.00</vBCST><vST>0.00</vST><vFCPST>0.00</vFCPST><vFCPSTRet>0.00</vFCPSTRet><vProd>250.00</vProd><vFrete>0.00</vFrete><vSeg>0.00</vSeg><vDesc>0.00</vDesc><vII>0.00</vII><vIPI>0.00</vIPI><vIPIDevol>0.00</vIPIDevol><vPIS>4.13</vPIS><vCOFINS>19.00</vCOFINS><vOutro>0.00</vOutro><vNF>250.00</vNF></ICMSTot></total>
<transp><modFrete>9</modFrete><vol><qVol>2</qVol><esp>CAIXA</esp></vol></transp>
<pag><detPag><tPag>15</tPag><vPag>250.00</vPag></detPag></pag>
</infNFe>
<Signature xmlns=""http://www.w3.org/2000/09/xmldsig#""><SignedInfo><CanonicalizationMethod Algorithm=""http://www.w3.org/TR/2001/REC-xml-c14n-20010315""/><SignatureMethod Algorithm=""http://www.w3.org/2000/09/xmldsig#rsa-sha1""/><Reference URI=""#NFe35261299888777000100550010000012351000012342""><Transforms><Transform Algorithm=""http://www.w3.org/2000/09/xmldsig#enveloped-signature""/><Transform Algorithm=""http://www.w3.org/TR/2001/REC-xml-c14n-20010315""/></Transforms><DigestMethod Algorithm=""http://www.w3.org/2000/09/xmldsig#sha1""/><DigestValue>q5Ao9xHc1Q3ZkqAZ3bqM4vXjz0o=</DigestValue></Reference></SignedInfo><SignatureValue>AAAA</SignatureValue><KeyInfo><X509Data><X509Certificate>AAAA</X509Certificate></X509Data></KeyInfo></Signature></NFe>
<protNFe versao=""4.00""><infProt><tpAmb>1</tpAmb><verAplic>SP_NFE_PL009_V4</verAplic><chNFe>35261299888777000100550010000012351000012342</chNFe><dhRecbto>2026-12-10T09:01:00-03:00</dhRecbto><nProt>135260000123457</nProt><digVal>q5Ao9xHc1Q3ZkqAZ3bqM4vXjz0o=</digVal><cStat>100</cStat><xMotivo>Autorizado o uso da NF-e</xMotivo></infProt></protNFe>
</nfeProc>";
    }
}
