/*
 * Drives the fiscal, order and configuration screens end to end against the shared test database,
 * mostly inside an EstadoUtil scope. Each test seeds people, items and orders through the BLL and
 * DAL classes, then works the WinForms screens by reflection: Campo reads private fields, Chamar
 * invokes private handlers and Esperar pumps the message loop. Modal dialogs opened by a screen
 * are answered by a WinForms Timer ("vigia"). It scans Application.OpenForms, marks each form it
 * handles through Tag, then fills or closes that form. Tests that emit DF-e subscribe to the
 * static WelvaRa.DFeEventHub.OnRetDFe to catch the answer and point the DF-e folder at a temp
 * directory. They restore both in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;
using GENOMA.UserInterface;
using Xunit;

namespace GENOMA.Tests.BLL
{
    /// <summary>
    /// The fiscal screens' jobs through the BLL calls the screens make, on a database made by the
    /// program's create job with the splash state.
    /// </summary>
    [Collection("DAL")]
    public class TelasFiscaisTests : IClassFixture<BaseGenoma>
    {
        /// <summary>
        /// The class fixture shared by all tests here; its Valor runs raw SQL, both to seed values
        /// the BLL calls do not take and to read back stored columns.
        /// </summary>
        readonly BaseGenoma _base;
        public TelasFiscaisTests(BaseGenoma b) { _base = b; }

        /// <summary>
        /// An order typed in (BLLAtendimentos.Incluir and IncluirItem, as the order screen saves it) is
        /// listed by frmNFe's "import sales" dialog with its total and becomes an NF-e there
        /// (BLLDocumentosFiscais.AtendimentoToDFiscal): the customer, the item, the total and the link
        /// to the order.
        /// </summary>
        [Fact]
        public void NFeFeitaDeUmaVendaComoAFrmNFeImporta()
        {
            // The test's changes to Util state, such as PermiteDadosIncompletos and the city's
            // SIAFI, are made inside this scope.
            using (new EstadoUtil())
            {
                // the issuer's city needs its SIAFI code for a note to be read back
                _base.Valor("UPDATE Cidades SET SIAFI = 3 WHERE idCidade = 1");
                // Set before the customer is saved, since that customer carries blank Fantasia,
                // IE, IEUF, Login and ContadorCRC.
                Util.Config.PermiteDadosIncompletos = true;
                // The customer gets one address, idEndereco 1, marked for billing; the order below
                // is opened with that address id.
                var cliente = new BLLPessoas().Incluir(new Pessoas
                {
                    idEmitente = 1, Pessoa = "F", Nome = "MARIA DA SILVA", Fantasia = "", CPFCNPJ = "529.982.247-25", IE = "", IEUF = "", xCliente = true,
                    Email = "maria@exemplo.com.br", Obs = "", Login = "", ContadorCRC = "",
                    Enderecos = new List<Enderecos> { new Enderecos { idEndereco = 1, Tipo = "U", Cobranca = true, Logradouro = "RUA DAS FLORES", Numero = "10",
                        Bairro = "CENTRO", CEP = "76800000", idCidade = 1, idUF = "RO", idPais = 3001, Complemento = "", NomeCF = "MARIA DA SILVA" } }
                });
                // The item has one bar code with Fator 1, which is the code that
                // ExibirItemCodBarraFator1 returns for the order line.
                var item = new DALItens().Incluir(new Itens
                {
                    Descricao = "CANETA AZUL", Tipo = 0, idTabelaA = "0", idTabelaB = "00", Preco = 2.5m, NCM = 96081000, CFOP_DE = 5102,
                    ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "7891234567895", idMedida = "UN", Fator = 1, Venda = true } }
                });
                var atend = new BLLAtendimentos();
                // Opens the order for the customer and address 1 with type "PE", the way the order
                // screen saves a new order.
                Atendimentos venda = atend.Incluir(cliente.idPessoa, 1, "PE", false, string.Empty);
                // Four units at 2.5 give the 10.00 that both the import listing and the note must
                // show.
                atend.IncluirItem(new AtendimentosItens
                {
                    idAtendimento = venda.idAtendimento, idItem = item.idItem, idCodBarras = new DALItens().ExibirItemCodBarraFator1(item.idItem).idCodBarras,
                    Descricao = item.Descricao, Quantidade = 4, ValorUnitario = 2.5m
                }, false, false);

                // Lists today's orders for products as the import dialog does; Single fails if
                // this order is missing or listed twice.
                DataRow listada = atend.RelatImportAtendNFe(DateTime.Today, DateTime.Today, TipoFechamentoItens.Produtos, string.Empty).Rows.Cast<DataRow>()
                    .Single(r => Convert.ToInt64(r["idAtendimento"]) == venda.idAtendimento);
                Assert.Equal(10m, Convert.ToDecimal(listada["Total"]));

                // Converts this one order into a model "55" document, as frmNFe's import does.
                DocumentosFiscais df = new BLLDocumentosFiscais().AtendimentoToDFiscal(atend.Exibir(new List<long> { venda.idAtendimento }).ToList(), true, "55", TipoFechamentoItens.Produtos, null);

                // Read back from the database rather than from the returned object, so the
                // assertions check what was stored.
                DocumentosFiscais nota = new BLLDocumentosFiscais().Exibir(df.idDFiscal, true);
                // Right after conversion the note's status is "NF", and TotalNota is 4 × 2.5 = 10.
                Assert.Equal(new object[] { "55", "NF", cliente.idPessoa, "MARIA DA SILVA", 10m }, new object[] { nota.Modelo, nota.Status, nota.idPessoa, nota.Nome, nota.TotalNota });
                // Single requires exactly one item line; the CFOP 5102 comes from the item's
                // CFOP_DE.
                Assert.Equal(new object[] { item.idItem, 4m, 2.5m, 5102 }, nota.Itens.Select(i => new object[] { i.idItem, i.QtdeComercial, i.VUnitComercial, (int)i.CFOP }).Single());
                // IdAtendDocFiscal is the link from the note back to the order it came from.
                Assert.Equal(new List<long> { venda.idAtendimento }, nota.IdAtendDocFiscal);
            }
        }

        /// <summary>
        /// A customer saved as frmPessoas saves it, "Nome no documento" left blank (ControleEndereco), and an
        /// order of two items for them made an NF-e by frmNFe's sale import: saved, signed and sent (BriviliaNFeNFCe.EmitirNF),
        /// SEFAZ can't be reached, and the signed note names the customer as its recipient (xNome). The order made an NF-e
        /// again and opened on frmNFe, as the order screens open it: "Excluir item" on the first line leaves the second.
        /// </summary>
        [Fact]
        public void NFe_ClienteSemNomeNoDocumento_AssinadaComONomeDaPessoa()
        {
            // Util.Config is shared with every other test, so the DF-e folder is saved here and
            // put back in finally.
            string principal = Util.Config.GetDFeFileDirectories.Principal;
            // A new folder per run, so the signed-files folder read below holds only this note.
            string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "genoma-nfe-" + Guid.NewGuid().ToString("N"));
            // Set by the hub handler when any DF-e answer arrives; the emission wait below blocks
            // on it.
            var respondeu = new ManualResetEventSlim();
            EventHandler<WelvaRa.DFeRetorno> aoResponder = (s, e) => respondeu.Set();
            // Subscribed before the try so that finally always removes it; a handler left on this
            // static event would also fire during later tests.
            WelvaRa.DFeEventHub.OnRetDFe += aoResponder;
            try
            {
                using (new EstadoUtil())
                {
                    _base.Valor("UPDATE Cidades SET SIAFI = 3 WHERE idCidade = 1");
                    // No NomeCF is given on the billing address, so "Nome no documento" stays
                    // blank and the recipient's name must come from the person.
                    var cliente = new BLLPessoas().Incluir(new Pessoas { idEmitente = 1, idAuxiliar = -1, Pessoa = "F", Nome = "JOANA SEM NOME CF", CPFCNPJ = "390.533.447-05",
                        xCliente = true, EnderecoCobranca = GENOMA.Tests.UserInterface.PessoasTests.Endereco("RUA DAS PALMEIRAS") });
                    var atend = new BLLAtendimentos();
                    // The order uses the billing address id that Incluir gave the customer.
                    Atendimentos venda = atend.Incluir(cliente.idPessoa, cliente.EnderecoCobranca.idEndereco, "PE", false, string.Empty);
                    // Two items, each 2 × 3.00, so the note has two det elements.
                    foreach (var (descricao, codigo) in new[] { ("CADERNO NFE", "7891000200119"), ("REGUA NFE", "7891000200126") })
                    {
                        var item = new DALItens().Incluir(new Itens { Descricao = descricao, Tipo = 0, idTabelaA = "0", idTabelaB = "102", Preco = 3m, NCM = 96081000, CFOP_DE = 5102,
                            ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = codigo, idMedida = "UN", Fator = 1, Venda = true } } });
                        atend.IncluirItem(new AtendimentosItens { idAtendimento = venda.idAtendimento, idItem = item.idItem, idCodBarras = new DALItens().ExibirItemCodBarraFator1(item.idItem).idCodBarras,
                            Descricao = descricao, Quantidade = 2, ValorUnitario = 3m }, false, false);
                    }
                    // in production, where the recipient's name is written as xNome
                    Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                    // tpAmb 1 selects production, the environment in which the recipient's name is
                    // written as given.
                    Util.EmitentePadrao.nfeConfig.tpAmb = 1;
                    // A test certificate, so the XML can be signed before the send fails.
                    Util.EmitentePadrao.Certificado = NFSeTests.CertificadoDeTeste();
                    // DF-e files are written under the temp folder from here on.
                    Util.Config.GetDFeFileDirectories.Principal = pasta;

                    DocumentosFiscais df = new BLLDocumentosFiscais().AtendimentoToDFiscal(atend.Exibir(new List<long> { venda.idAtendimento }).ToList(), true, "55", TipoFechamentoItens.Produtos, null);
                    // Read with its items, as the emission needs a full note.
                    DocumentosFiscais nota = new BLLDocumentosFiscais().Exibir(df.idDFiscal, true, true);
                    // EmitirNF(false) runs on the window queue; Esperar returns false if respondeu
                    // is not set within 90 seconds, and the assertion then fails with its message.
                    Assert.True(GENOMA.Tests.UserPrincipal.InicioTests.FilaDaJanela.Esperar(() => new WelvaRa.BriviliaNFeNFCe(nota).EmitirNF(false), respondeu, TimeSpan.FromSeconds(90)), "a tela não recebeu a resposta");

                    var xml = new System.Xml.XmlDocument();
                    // Single fails if signing wrote no file, or more than one, under
                    // Arquivos\Assinados.
                    xml.Load(System.IO.Directory.GetFiles(System.IO.Path.Combine(pasta, "Arquivos", "Assinados")).Single());
                    // One det element per order item.
                    Assert.Equal(2, xml.GetElementsByTagName("det").Count);
                    // With NomeCF blank, xNome must be the person's Nome.
                    Assert.Equal("JOANA SEM NOME CF", xml.GetElementsByTagName("dest")[0]["xNome"].InnerText);
                    Assert.NotEmpty(xml.GetElementsByTagName("Signature"));

                    // Vigiar closes any dialog the screen opens, and disposing it stops the watch.
                    using (GENOMA.Tests.UserInterface.NFCeTests.Vigiar(new List<string>(), f => f.Close()))
                    using (var tela = new frmNFe(new BLLDocumentosFiscais().AtendimentoToDFiscal(atend.Exibir(new List<long> { venda.idAtendimento }).ToList(), true, "55", TipoFechamentoItens.Produtos, null), false) { Tag = "teste" })
                    {
                        // Shown and then pumped for 500 ms, so load and Shown handlers finish
                        // before handlers are invoked by hand.
                        tela.Show();
                        Esperar(500);
                        // Deletes the grid's current row, which right after loading is the first
                        // line, CADERNO NFE.
                        Chamar(tela, "btExcluirItem_Click", null, EventArgs.Empty);
                        // Only the second item remains in the grid.
                        Assert.Equal(new object[] { "REGUA NFE" }, Campo<DataGridView>(tela, "dgvItens").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colDescricao"].Value));
                        // the screen leaves the fiscal event hub as it does once closed (Dispose alone does not)
                        Chamar(tela, "frmNFe_FormClosed", null, null);
                    }
                }
            }
            finally
            {
                // Unsubscribed even when an assertion failed, so later tests do not receive this
                // test's handler.
                WelvaRa.DFeEventHub.OnRetDFe -= aoResponder;
                // Restores the DF-e folder that the other tests expect.
                Util.Config.GetDFeFileDirectories.Principal = principal;
            }
        }

        /// <summary>
        /// An authorised NF-e opened as the fiscal list opens it; Ferramentas > "Carta de Correção Eletrônica..."
        /// asks for the correction's text (frmInputText) and sends the letter through the NF-e engine: SEFAZ can't be
        /// reached, the screen's log shows the program's message, the answer reaches the screen as a correction letter,
        /// no message box claims it registered, and no letter is stored.
        /// </summary>
        [Fact]
        public void NFe_CartaDeCorrecao_PedeOTextoEEnviaSemSefaz()
        {
            // The original folder is kept so finally can restore it.
            string principal = Util.Config.GetDFeFileDirectories.Principal;
            // Created up front with a unique name; the correction flow writes under it.
            string pasta = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "genoma-cce-" + Guid.NewGuid().ToString("N"))).FullName;
            // Holds the last answer raised on the hub; it stays null if none arrives.
            WelvaRa.DFeRetorno retorno = null;
            EventHandler<WelvaRa.DFeRetorno> aoResponder = (s, e) => retorno = e;
            WelvaRa.DFeEventHub.OnRetDFe += aoResponder;
            // Titles of every window the vigia sees, in the order seen.
            var janelas = new List<string>();
            // A WinForms Timer ticks on the UI thread, and only while messages are pumped: in
            // Esperar or inside a modal dialog's own loop.
            var vigia = new System.Windows.Forms.Timer { Interval = 200 };
            vigia.Tick += (s, e) =>
            {
                // The screen under test has Tag "teste" and is skipped; each handled form gets Tag
                // = itself, so it is handled only once.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Tag == null).ToList())
                {
                    f.Tag = f;
                    janelas.Add(f.Text);
                    if (f is GENOMA.UserGeral.frmInputText)
                    {
                        // The correction text is typed first, then OK is posted with BeginInvoke,
                        // so the click runs after this tick inside the dialog's modal loop.
                        Campo<TextBox>(f, "txtTexto").Text = "ONDE SE LE CANETA AZUL, LEIA-SE CANETA PRETA";
                        f.BeginInvoke((Action)(() => Chamar(f, "btOk_Click", null, EventArgs.Empty)));
                    }
                    else
                        f.BeginInvoke((Action)f.Close);
                }
            };
            // The vigia and the hub handler are released in finally even if setup or an assertion
            // throws.
            try
            {
                using (new EstadoUtil())
                {
                    _base.Valor("UPDATE Cidades SET SIAFI = 3 WHERE idCidade = 1");
                    var cliente = new BLLPessoas().Incluir(new Pessoas { idEmitente = 1, idAuxiliar = -1, Pessoa = "F", Nome = "JOSE DA CARTA", CPFCNPJ = "433.957.336-10",
                        xCliente = true, EnderecoCobranca = GENOMA.Tests.UserInterface.PessoasTests.Endereco("RUA DA CORRECAO") });
                    var item = new DALItens().Incluir(new Itens { Descricao = "CANETA CCE", Tipo = 0, idTabelaA = "0", idTabelaB = "102", Preco = 3m, NCM = 96081000, CFOP_DE = 5102,
                        ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "7891000200919", idMedida = "UN", Fator = 1, Venda = true } } });
                    var atend = new BLLAtendimentos();
                    Atendimentos venda = atend.Incluir(cliente.idPessoa, cliente.EnderecoCobranca.idEndereco, "PE", false, string.Empty);
                    atend.IncluirItem(new AtendimentosItens { idAtendimento = venda.idAtendimento, idItem = item.idItem, idCodBarras = new DALItens().ExibirItemCodBarraFator1(item.idItem).idCodBarras,
                        Descricao = item.Descricao, Quantidade = 2, ValorUnitario = 3m }, false, false);
                    Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                    Util.EmitentePadrao.Certificado = NFSeTests.CertificadoDeTeste();
                    Util.Config.GetDFeFileDirectories.Principal = pasta;
                    // Only the document's id is kept; the screen later reloads it.
                    long id = new BLLDocumentosFiscais().AtendimentoToDFiscal(atend.Exibir(new List<long> { venda.idAtendimento }).ToList(), true, "55", TipoFechamentoItens.Produtos, null).idDFiscal;
                    // authorised by SEFAZ
                    _base.Valor($"UPDATE DocumentosFiscais SET Status = 'AU', ProtAutorizacao = '135260000000091' WHERE idDFiscal = {id}");

                    // Started only now, so windows opened during setup are not handled.
                    vigia.Start();
                    using (var tela = new frmNFe(new BLLDocumentosFiscais().Exibir(id, false, false), false) { Tag = "teste" })
                    {
                        tela.Show();
                        Esperar(500);
                        // Clicks Ferramentas > "Carta de Correção Eletrônica...". The input dialog
                        // opens modally, and the vigia fills and confirms it.
                        Campo<ToolStripMenuItem>(tela, "mnuCCe").PerformClick();
                        Esperar(500);
                        // Code 0 with the no-connection text is what the screen logs when SEFAZ
                        // can't be reached.
                        Assert.Contains("» 0 - Sem conexão com a internet", Campo<ListBox>(tela, "lbLog").Items.Cast<object>().Select(i => i.ToString()));
                        // The closed handler is called directly so the screen leaves the event hub
                        // before it is disposed.
                        Chamar(tela, "frmNFe_FormClosed", null, null);
                    }
                    // Exactly one window, the text dialog, so no success message box was shown.
                    Assert.Equal(new[] { "Carta de Correção Eletrônica" }, janelas);
                    // The ?. operators make a missing answer fail this equality instead of
                    // throwing; the answer must be a correction letter with code 0 for this note.
                    Assert.Equal(new object[] { WelvaRa.TpEvento.CartaCorrecao, 0, id }, new object[] { retorno?.Evento, retorno?.Codigo, retorno?.NF?.idDFiscal });
                    // The failed send stores no letter.
                    Assert.Equal(0, Convert.ToInt32(_base.Valor($"SELECT COUNT(1) FROM CCe WHERE idDFiscal = {id}")));
                }
            }
            finally
            {
                // Disposing the timer stops it even when the test fails midway.
                vigia.Dispose();
                WelvaRa.DFeEventHub.OnRetDFe -= aoResponder;
                Util.Config.GetDFeFileDirectories.Principal = principal;
            }
        }

        /// <summary>
        /// "Cancelar NF-e" on frmNFe for an authorised NF-e, with its justification typed on frmNFeCancelamento and
        /// confirmed: SEFAZ can't be reached, the justification is stored and the screen's log shows the program's message.
        /// </summary>
        [Fact]
        public void NFe_CancelamentoSemSefaz_MensagemNoLog()
        {
            // Restored in finally; the assertions on mensagens and log run after that restore.
            string principal = Util.Config.GetDFeFileDirectories.Principal;
            var mensagens = new List<string>();
            // Filled inside the screen's using block so it can be checked after the screen is
            // disposed.
            List<string> log;
            try
            {
                using (new EstadoUtil())
                {
                    _base.Valor("UPDATE Cidades SET SIAFI = 3 WHERE idCidade = 1");
                    var cliente = new BLLPessoas().Incluir(new Pessoas { idEmitente = 1, idAuxiliar = -1, Pessoa = "F", Nome = "CLIENTE DO CANCELAMENTO", CPFCNPJ = "390.533.447-05",
                        xCliente = true, EnderecoCobranca = GENOMA.Tests.UserInterface.PessoasTests.Endereco("RUA DO CANCELAMENTO") });
                    var atend = new BLLAtendimentos();
                    Atendimentos venda = atend.Incluir(cliente.idPessoa, cliente.EnderecoCobranca.idEndereco, "PE", false, string.Empty);
                    var item = new DALItens().Incluir(new Itens { Descricao = "APAGADOR NFE", Tipo = 0, idTabelaA = "0", idTabelaB = "102", Preco = 3m, NCM = 96081000, CFOP_DE = 5102,
                        ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "7891000200140", idMedida = "UN", Fator = 1, Venda = true } } });
                    atend.IncluirItem(new AtendimentosItens { idAtendimento = venda.idAtendimento, idItem = item.idItem, idCodBarras = new DALItens().ExibirItemCodBarraFator1(item.idItem).idCodBarras,
                        Descricao = "APAGADOR NFE", Quantidade = 1, ValorUnitario = 3m }, false, false);
                    // A note from the order, then marked authorised by SQL, because the cancel
                    // menu acts on an authorised note.
                    long id = new BLLDocumentosFiscais().AtendimentoToDFiscal(atend.Exibir(new List<long> { venda.idAtendimento }).ToList(), true, "55", TipoFechamentoItens.Produtos, null).idDFiscal;
                    // authorised as SEFAZ's answer leaves it
                    _base.Valor($"UPDATE DocumentosFiscais SET Status = 'AU', ProtAutorizacao = '111220000012345' WHERE idDFiscal = {id}");
                    Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                    Util.EmitentePadrao.Certificado = NFSeTests.CertificadoDeTeste();
                    // A fixed temp folder, created or reused by CreateDirectory.
                    Util.Config.GetDFeFileDirectories.Principal = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "genoma-telas-dfe")).FullName;

                    // The timer is disposed with the screen when the block ends.
                    using (var vigia = new System.Windows.Forms.Timer { Interval = 200 })
                    using (var tela = new frmNFe(new BLLDocumentosFiscais().Exibir(id, true, true), false) { Tag = "teste" })
                    {
                        vigia.Tick += (s, e) =>
                        {
                            foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Tag == null).ToList())
                            {
                                f.Tag = f;
                                // The justification is typed and OK pressed in one posted
                                // callback, which runs inside the cancel dialog's modal loop.
                                if (f is frmNFeCancelamento)
                                    f.BeginInvoke((Action)(() => { Campo<TextBox>(f, "txtJustificativa").Text = "CLIENTE DESISTIU DA COMPRA"; Chamar(f, "btOk_Click", null, EventArgs.Empty); }));
                                else if (f.Text == "Cancelando...")
                                    f.DialogResult = DialogResult.Yes;
                                else { mensagens.Add(f.Text); f.BeginInvoke((Action)f.Close); }
                            }
                        };
                        tela.Show();
                        Esperar(500);
                        // Started after Show, so only windows opened by the cancel handler are
                        // answered.
                        vigia.Start();
                        // Runs synchronously; its dialogs open modally inside it and the timer
                        // answers them during those loops.
                        Chamar(tela, "mnuCancelarNFe_Click", null, EventArgs.Empty);
                        // Stopped once the handler returns, so nothing else is touched while the
                        // log is read.
                        vigia.Stop();
                        // Copied before the closed handler runs and the screen is disposed.
                        log = Campo<ListBox>(tela, "lbLog").Items.Cast<object>().Select(x => x.ToString()).ToList();
                        Chamar(tela, "frmNFe_FormClosed", null, null);
                    }
                    // The justification is stored even though the send failed.
                    Assert.Equal("CLIENTE DESISTIU DA COMPRA", _base.Valor($"SELECT JustCancelamento FROM DocumentosFiscais WHERE idDFiscal = {id}"));
                }
            }
            finally { Util.Config.GetDFeFileDirectories.Principal = principal; }
            Assert.Empty(mensagens);
            // The screen logs the no-connection message with code 0.
            Assert.Contains("» 0 - Sem conexão com a internet", log);
        }

        /// <summary>
        /// frmConfiguracao's save (BLLConfiguracoes.Alterar) read back as the splash reads it (Exibir),
        /// the NFS-e API among them; TEF without its manager is refused and nothing is written.
        /// </summary>
        [Fact]
        public void ConfiguracaoGravadaELidaDeVolta()
        {
            using (new EstadoUtil())
            {
                // The same BLL instance is used to save both times.
                var bll = new BLLConfiguracoes();
                // Starts from the stored configuration, so unchanged fields are written back as
                // they were.
                Configuracoes config = bll.Exibir();
                config.ApiNFSe = Enums.ApiNFSe.PlugNotas;
                config.QtdParcMaxima = 6;
                config.Juros = 2.5m;
                config.NFeAutoEmail = true;
                config.xNFEntradaDisponibilizar = true;
                bll.Alterar(config);

                // A new BLL instance, so the values come from the database and not from the saved
                // object.
                Configuracoes lida = new BLLConfiguracoes().Exibir();
                Assert.Equal(new object[] { Enums.ApiNFSe.PlugNotas, 6, 2.5m, true, true },
                    new object[] { lida.ApiNFSe, lida.QtdParcMaxima, lida.Juros, lida.NFeAutoEmail, lida.xNFEntradaDisponibilizar });

                // TEF on with an empty manager name, the combination Alterar must refuse.
                lida.ecfUsarTef = true;
                lida.Gerenciadora = string.Empty;
                lida.QtdParcMaxima = 9;
                // Assert.Throws matches the exact type Exception, and the message must name
                // "Gerenciadora TEF".
                Assert.Contains("Gerenciadora TEF", Assert.Throws<Exception>(() => bll.Alterar(lida)).Message);
                // Still 6 and not 9, so the refused save wrote nothing.
                Assert.Equal(6, new BLLConfiguracoes().Exibir().QtdParcMaxima);
            }
        }

        /// <summary>The thermal printer's port and baud rate and the envelope printer saved on frmConfiguracao are read back.</summary>
        [Fact]
        public void ConfiguracaoGravada_ImpressoraTermicaEEnvelopeLidosDeVolta()
        {
            using (new EstadoUtil())
            {
                var bll = new BLLConfiguracoes();
                // Read separately from config. finally writes these untouched values back after
                // the changed ones are saved, so later tests see the old printer settings.
                Configuracoes antes = bll.Exibir();
                Configuracoes config = bll.Exibir();
                config.ImpressoraTermicaPorta = "COM7";
                config.ImpressoraTermicaBaudRate = 9600;
                // A verbatim string, so the UNC path keeps its two leading backslashes.
                config.CaminhoImpressoraEnvelope = @"\\SERVIDOR\ENVELOPE";
                try
                {
                    bll.Alterar(config);
                    Configuracoes lida = new BLLConfiguracoes().Exibir();
                    Assert.Equal(new object[] { "COM7", 9600, @"\\SERVIDOR\ENVELOPE" }, new object[] { lida.ImpressoraTermicaPorta, lida.ImpressoraTermicaBaudRate, lida.CaminhoImpressoraEnvelope });
                }
                finally { bll.Alterar(antes); }
            }
        }

        /// <summary>The scale's port and baud rate saved on frmConfiguracao are read back by the scale loading.</summary>
        [Fact]
        public void ConfiguracaoGravada_BalancaLidaPeloCarregamentoDaBalanca()
        {
            using (new EstadoUtil())
            {
                var bll = new BLLConfiguracoes();
                Configuracoes antes = bll.Exibir();
                Configuracoes config = bll.Exibir();
                config.BalancaPorta = "COM3";
                config.BalancaBaudRate = 4800;
                try
                {
                    bll.Alterar(config);
                    // Read through the scale-loading call into a fresh Configuracoes, as the scale
                    // code reads it, rather than through Exibir.
                    Configuracoes lida = bll.CarregarDadosBalanca(new Configuracoes(), true);
                    Assert.Equal(new object[] { "COM3", 4800 }, new object[] { lida.BalancaPorta, lida.BalancaBaudRate });
                }
                finally { bll.Alterar(antes); }
            }
        }

        /// <summary>A configuration read and saved again (DALConfiguracoes.Exibir, Alterar, as the chart version's "Usar" saves it) keeps the NFS-e city login and password stored.</summary>
        [Fact]
        public void ConfiguracaoGravadaMantemOLoginDaPrefeitura()
        {
            using (new EstadoUtil())
            {
                // Seeds a city login and password for the default issuer; finally deletes every
                // NFSeConfig row.
                _base.Valor($"INSERT INTO NFSeConfig (idEmitente, Homologacao, RPS_Lote, Prefeitura_Login, Prefeitura_Senha, RegimeTributarioEspecial) VALUES ({Util.EmitentePadrao.idEmitente}, 1, 3, 'PRESTADOR', 'SENHA', 0)");
                try
                {
                    var dal = new DALConfiguracoes();
                    // A plain read-then-save round trip; the login and password must survive it.
                    dal.Alterar(dal.Exibir());
                    NFSeConfig lida = new DALConfiguracoes().Exibir().nfseConfig;
                    Assert.Equal(("PRESTADOR", "SENHA"), (lida.Prefeitura_Login, lida.Prefeitura_Senha));
                }
                finally { _base.Valor("DELETE FROM NFSeConfig"); }
            }
        }

        /// <summary>Two companies' ICMS rules for one state: one company's save through the upsert (DALTributacoes.IncluirAlterar) leaves the other's as they were.</summary>
        [Fact]
        public void TributacaoDeUmaEmpresaNaoMudaADeOutra()
        {
            // Runs without an EstadoUtil scope and writes straight through the DAL.
            var dal = new DALTributacoes();
            // Builds a rule for state AC with the same tables; only the issuer and the rate
            // differ.
            Tributacoes Regra(int emitente, decimal aliquota) => new Tributacoes { idEmitente = emitente, idEstado = "AC", idTabelaA = "0", idTabelaB = "00", UF_ICMS_ST_DEVID_OPER = "AC", ALIQT_ICMS = aliquota };
            // The other company's rule is inserted directly at 12%.
            dal.Incluir(Regra(Util.EmitentePadrao.idEmitente + 1, 12m));
            // The first upsert for the default issuer inserts 17%, and the second updates it to
            // 19%.
            dal.IncluirAlterar(Regra(Util.EmitentePadrao.idEmitente, 17m));
            dal.IncluirAlterar(Regra(Util.EmitentePadrao.idEmitente, 19m));
            // The other company's rate must still be 12 after both upserts.
            Assert.Equal(12m, Convert.ToDecimal(_base.Valor($"SELECT ALIQT_ICMS FROM Tributacoes WHERE idEmitente = {Util.EmitentePadrao.idEmitente + 1} AND idEstado = 'AC'")));
        }

        /// <summary>
        /// Covers public and non-public instance members, so designer fields and private handlers
        /// are reachable.
        /// </summary>
        const BindingFlags Membros = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// Reads a field on the form's runtime type; a wrong name makes GetField return null, and
        /// the GetValue call then throws.
        /// </summary>
        static T Campo<T>(object tela, string nome) => (T)tela.GetType().GetField(nome, Membros).GetValue(tela);
        /// <summary>
        /// Invokes the first method with that name and number of arguments; Chamar(tela, "Gravar")
        /// passes an empty array and so matches the parameterless overload. Exceptions from the
        /// handler arrive wrapped in TargetInvocationException.
        /// </summary>
        static void Chamar(object tela, string metodo, params object[] args) => tela.GetType().GetMethods(Membros).First(m => m.Name == metodo && m.GetParameters().Length == args.Length).Invoke(tela, args);
        /// <summary>
        /// Pumps the message queue every 10 ms until the time is up, about 50 passes for 500 ms, so
        /// timers tick and BeginInvoke callbacks run.
        /// </summary>
        static void Esperar(int ms) { for (var fim = DateTime.Now.AddMilliseconds(ms); DateTime.Now < fim; Thread.Sleep(10)) Application.DoEvents(); }

        /// <summary>
        /// On frmMDFe a vehicle registered through the vehicle list's "Novo" (frmPessoasVeiculos)
        /// shows among the issuer's person's vehicles; with it, the loading city and the unloading state,
        /// a driver (frmMDFeCondutor) and an NF-e (frmMDFeItem) are added, each saving the manifest first;
        /// saved, it is built, signed and saved under the DF-e folder and sent: SEFAZ can't be reached
        /// (code 0), and ctrRelatMDFe lists it.
        /// </summary>
        [Fact]
        public void MDFe_VeiculoDaTelaCondutorENFe_MontadoEEnviado()
        {
            string principal = Util.Config.GetDFeFileDirectories.Principal;
            string pasta = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "genoma-mdfe-" + Guid.NewGuid().ToString("N"))).FullName;
            // The NF-e access key typed into the item dialog and expected verbatim as chNFe in the
            // signed XML.
            string chaveNFe = "11261211222333000181550010000000071000000079";
            WelvaRa.DFeRetorno retorno = null;
            // Keeps the last hub answer; the code assertion below throws if none arrived.
            EventHandler<WelvaRa.DFeRetorno> aoResponder = (s, e) => retorno = e;
            WelvaRa.DFeEventHub.OnRetDFe += aoResponder;
            try
            {
                using (new EstadoUtil())
                {
                    // The screens run as the support user.
                    Util.UsuarioAtual = Util.UsuarioSuporte;
                    // the company among the people, IE-exempt as the issuer (no IE state), whose vehicles the MDF-e lists; a driver
                    new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "EMPRESA TESTE LTDA", CPFCNPJ = "11.222.333/0001-81", IEIsento = true, xFornecedor = true });
                    // The driver's id is what the vigia sets on the condutor combo.
                    long motorista = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "MOTORISTA UM", CPFCNPJ = "529.982.247-25", xCondutor = true }).idPessoa;
                    Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                    Util.EmitentePadrao.Certificado = NFSeTests.CertificadoDeTeste();
                    // The signed manifest is written under this folder's Arquivos\tempMDFe.
                    Util.Config.GetDFeFileDirectories.Principal = pasta;

                    var mensagens = new List<string>();
                    var vigia = new System.Windows.Forms.Timer { Interval = 300 };
                    vigia.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Tag == null).ToList())
                            if (f.GetType().Name == "MessageBoxForm") { f.Tag = f; mensagens.Add((f.Text + " " + string.Join(" ", f.GetType().GetFields(Membros).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f)))).Trim()); f.BeginInvoke((Action)f.Close); }
                            else if (f is frmPessoasVeiculos)
                            {
                                f.Tag = f;
                                // The plate is typed and save posted, so the new vehicle exists
                                // once the vehicle dialog's loop ends.
                                Campo<TextBox>(f, "txtPlaca").Text = "ABC1D23";
                                f.BeginInvoke((Action)(() => Chamar(f, "btGravar_Click", null, EventArgs.Empty)));
                            }
                            else if (f is frmMDFeCondutor)
                            {
                                f.Tag = f;
                                // Selects the driver seeded above by id.
                                Campo<ComboBox>(f, "cboCondutor").SelectedValue = motorista;
                                f.BeginInvoke((Action)(() => Chamar(f, "btOk_Click", null, EventArgs.Empty)));
                            }
                            else if (f is frmMDFeItem)
                            {
                                f.Tag = f;
                                Campo<TextBox>(f, "txtChave").Text = chaveNFe;
                                // The leave handler is called by hand, as leaving the field would
                                // call it, before value and weight are typed.
                                Chamar(f, "txtChave_Leave", null, EventArgs.Empty);
                                Campo<TextBox>(f, "txtValor").Text = "100";
                                Campo<TextBox>(f, "txtPeso").Text = "10";
                                f.BeginInvoke((Action)(() => Chamar(f, "btOk_Click", null, EventArgs.Empty)));
                            }
                    };
                    // Captured from the first screen so the reopen and the checks after disposal
                    // can use it.
                    long idMDFe;
                    // Started before the screen, because its handlers open dialogs that must be
                    // answered.
                    vigia.Start();
                    try
                    {
                        using (var tela = new frmMDFe())
                        {
                            tela.Show();
                            Esperar(500);
                            // Starts a new manifest; afterwards cboVeiculo must hold plate
                            // ABC1D23, which only the vigia's vehicle-dialog answer types.
                            Chamar(tela, "mnuCtxNovo_Click", null, EventArgs.Empty);
                            var veiculos = Campo<ComboBox>(tela, "cboVeiculo");
                            // Single fails if the plate is missing or listed twice.
                            veiculos.SelectedItem = veiculos.Items.Cast<VeiculosMDFe>().Single(v => v.Placa == "ABC1D23");
                            // The unloading state the manifest needs.
                            Campo<ComboBox>(tela, "cboUFFim").SelectedValue = "RO";
                            // Each of these opens its dialog modally, which the vigia fills and
                            // confirms.
                            Chamar(tela, "btIncluirCondutor_Click", null, EventArgs.Empty);
                            Chamar(tela, "btIncluirNFe_Click", null, EventArgs.Empty);
                            // Gravar takes no arguments, so Chamar passes none.
                            Chamar(tela, "Gravar");
                            Esperar(500);
                            // The save confirmation must be the only message; on failure, all
                            // messages are listed.
                            Assert.True(mensagens.SequenceEqual(new[] { "GENOMA Empresarial... MDF-e alterado com sucesso." }), string.Join("\n", mensagens));
                            // The manifest the screen holds in its MF field after saving.
                            idMDFe = Campo<GenomaMDFe>(tela, "MF").idMDFe;
                            // Builds, signs, writes and sends the manifest; the answer arrives
                            // through aoResponder.
                            Chamar(tela, "Enviar");
                            // the screen leaves the fiscal event hub as it does once closed (Dispose alone does not; Close asks
                            // whether to keep the unsent manifest, and the closed question keeps the screen open)
                            Chamar(tela, "frmMDFe_FormClosed", null, null);
                        }
                        // reopened ("Relação de MDF-e's" > Alterar), it shows its NF-e's totals and keeps them when saved
                        using (var tela = new frmMDFe(idMDFe))
                        {
                            tela.Show();
                            Esperar(500);
                            // Formatted in the current culture on both sides: 1 document, 100.00
                            // in N2 and 10.0000 in N4.
                            Assert.Equal(new[] { "1", 100m.ToString("N2"), 10m.ToString("N4") }, new[] { "lblTotalQtd", "lblTotalValor", "lblTotalPeso" }.Select(n => Campo<Label>(tela, n).Text));
                            // Cleared so only the second save's message is checked.
                            mensagens.Clear();
                            Chamar(tela, "Alterar");
                            Chamar(tela, "Gravar");
                            Esperar(500);
                            Assert.True(mensagens.SequenceEqual(new[] { "GENOMA Empresarial... MDF-e alterado com sucesso." }), string.Join("\n", mensagens));
                            Chamar(tela, "frmMDFe_FormClosed", null, null);
                        }
                    }
                    finally { vigia.Dispose(); }

                    // Read from the database through the BLL, not from the screens.
                    GenomaMDFe mf = new BLLMDFe().Exibir(idMDFe);
                    // The vehicle must belong to the issuer's person, with one driver by CPF, one
                    // NF-e by key, value 100 and weight 10.
                    Assert.Equal(new object[] { "ABC1D23", Util.EmitentePadrao.Pessoa.idPessoa, "529.982.247-25", chaveNFe, 100m, 10m },
                        new object[] { mf.Veiculo.Placa, mf.Veiculo.idPessoa, mf.Condutores.Single().CPF, mf.Itens.Single().ChaveNFe, mf.ValorCargaTotal, mf.PesoBrutoTotal });
                    // The signed file is named by the manifest's key under Arquivos\tempMDFe.
                    string assinado = System.IO.File.ReadAllText(System.IO.Path.Combine(pasta, "Arquivos", "tempMDFe", mf.ChaveMDFe + "-mdfe.xml"));
                    Assert.Contains("<placa>ABC1D23</placa>", assinado);
                    Assert.Contains($"<chNFe>{chaveNFe}</chNFe>", assinado);
                    Assert.Contains("<Signature", assinado);
                    // Code 0 is the no-connection answer.
                    Assert.Equal(0, retorno.Codigo);

                    // The report control is hosted on a plain form so it loads when shown.
                    using (var relatorio = new ctrRelatMDFe())
                    using (var janela = new Form { Controls = { relatorio } })
                    {
                        janela.Show();
                        // Three seconds of pumping so the grid can fill.
                        Esperar(3000);
                        // Find searches nested controls because of its true argument; [0] fails if
                        // the grid is absent.
                        var grade = (DataGridView)relatorio.Controls.Find("dgvRelatMDFe", true)[0];
                        // The manifest saved above must be among the listed rows.
                        Assert.Contains(grade.Rows.Cast<DataGridViewRow>(), r => Convert.ToInt64(r.Cells["colidMDFe"].Value) == idMDFe);
                    }
                }
            }
            finally
            {
                WelvaRa.DFeEventHub.OnRetDFe -= aoResponder;
                Util.Config.GetDFeFileDirectories.Principal = principal;
            }
        }

        /// <summary>
        /// An order typed on frmAtendimento2 (the customer, a seller, two items found by name in its
        /// item list) and closed through frmSelTipoFechamento2 as a receipt: cash for the whole
        /// (frmPagtoDinheiro), then "Faturamento simples"; the order is billed with its 34.00 in cash. With no
        /// services configured the screen opened as "PE" shows that type, the one its item window and Gravar save.
        /// </summary>
        [Fact]
        public void Pedido_DigitadoNaTelaEFaturadoNoFechamento()
        {
            using (new EstadoUtil())
            {
                // The order screens run as the support user.
                Util.UsuarioAtual = Util.UsuarioSuporte;
                // closing with the payments (frmSelTipoFechamento2); a seller's role
                _base.Valor("UPDATE Configuracoes SET xInfoPagtos = 1; INSERT INTO Funcoes (idEmitente, idFuncao, Descricao, xAtendente) VALUES (1, 887, 'VENDEDOR', 1)");
                // The customer gets its billing address idEndereco 1 by SQL below;
                // SelecionarPessoa picks that address.
                long cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE BALCAO", CPFCNPJ = "111.444.777-35", xCliente = true }).idPessoa;
                long vendedor = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "VENDEDOR BALCAO", xFuncionario = true }).idPessoa;
                // The seller is tied to role 887 and made active, so it can be chosen on
                // cboAtendente.
                _base.Valor($"UPDATE Pessoas SET idFuncao = 887, Inativo = 0 WHERE idPessoa = {vendedor}; " +
                    $"INSERT INTO Enderecos (idPessoa, idEndereco, Tipo, xCobranca, Logradouro, Numero, CEP, idCidade, Bairro, idUF, idPais, NomeCF) VALUES ({cliente}, 1, 'C', 1, 'RUA A', '10', '76800000', 1, 'CENTRO', 'RO', 3001, 'CLIENTE BALCAO')");
                // Two items at 2.50 and 12.00 with 50 units in stock each.
                foreach (var (nome, codigo, preco) in new[] { ("LAPIS GRAFITE", "7891000100110", 2.5m), ("BORRACHA BRANCA", "7891000100127", 12m) })
                    new DALItens().Incluir(new Itens
                    {
                        Descricao = nome, Tipo = 0, idTabelaA = "0", idTabelaB = "102", NCM = 96081000, CFOP_DE = 5102, Preco = preco, Quantidade = 50m,
                        ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = codigo, idMedida = "UN", Fator = 1, Venda = true } }
                    });

                // the dialogs: the closing screen is worked step by step, cash is taken as offered, messages are closed
                var mensagens = new List<string>();
                // Index of the next closing action; the closing screen is handled at most three
                // times.
                int passo = 0;
                // True while a posted action is still running, so no second action is queued when
                // that action's own dialogs let the timer tick again.
                bool ocupado = false;
                var vigia = new System.Windows.Forms.Timer { Interval = 300 };
                vigia.Tick += (s, e) =>
                {
                    // Tag is not filtered here because the closing screen must be handled once per
                    // step; message boxes and cash dialogs check Tag themselves.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible).ToList())
                        if (f.GetType().Name == "MessageBoxForm" && f.Tag == null) { f.Tag = f; mensagens.Add(f.Text); f.BeginInvoke((Action)f.Close); }
                        else if (f is frmPagtoDinheiro && f.Tag == null) { f.Tag = f; f.BeginInvoke((Action)(() => Chamar(f, "btOk_Click", null, EventArgs.Empty))); }
                        else if (f is frmSelTipoFechamento2 && !ocupado && passo < 3)
                        {
                            // Step 0 is cash, step 1 is simple billing and step 2 is exit; the
                            // post-increment moves to the next step.
                            string acao = new[] { "lnkDinheiro_LinkClicked", "btFaturamentoSimples_Click", "btSair_Click" }[passo++];
                            ocupado = true;
                            // finally clears the busy flag even if the action throws, so the next
                            // step can run.
                            f.BeginInvoke((Action)(() => { try { Chamar(f, acao, null, null); } finally { ocupado = false; } }));
                        }
                };
                long id;
                vigia.Start();
                try
                {
                    // Opened as "PE", the order type.
                    using (var tela = new frmAtendimento2("PE"))
                    {
                        tela.Show();
                        // A longer wait so the screen's lists finish loading before the type is
                        // read.
                        Esperar(1000);
                        // With no services configured, the screen shows the order type it was
                        // opened with.
                        Assert.Equal("PEDIDO", Campo<ComboBox>(tela, "cboTipoAtendimento").Text);
                        // Chooses the customer and its address 1.
                        Chamar(tela, "SelecionarPessoa", cliente, 1);
                        Campo<ComboBox>(tela, "cboAtendente").SelectedValue = vendedor;
                        var descricao = Campo<TextBox>(tela, "txtDescricao");
                        // Read as Control, since only Text and the control itself are needed.
                        var quantidade = Campo<Control>(tela, "txtQuantidade");
                        foreach (var (busca, qtd) in new[] { ("LAPIS", "4"), ("BORRACHA", "2") })
                        {
                            // typed in the description: the item list opens, narrows to the one item and Enter picks it
                            descricao.Text = busca;
                            // Opens the item list for the typed text.
                            Chamar(tela, "VerificarExibirGridItens", false);
                            Esperar(1000);
                            // Narrows the list to the matching item.
                            Chamar(tela, "FiltrarLocalizarItem", false);
                            // Enter in the description picks the single listed item.
                            Chamar(tela, "txtDescricao_KeyDown", descricao, new KeyEventArgs(Keys.Return));
                            quantidade.Text = qtd;
                            // Recomputes the line's total from the quantity control.
                            Chamar(tela, "CalcularTotais", quantidade);
                            Chamar(tela, "btAdicionar_Click", null, EventArgs.Empty);
                        }
                        // Opens the closing screen modally; the vigia works its three steps.
                        Chamar(tela, "btConcluir_Click", null, EventArgs.Empty);
                        // The order the screen saved, held in its OutroDoc field.
                        id = Campo<Atendimentos>(tela, "OutroDoc").idAtendimento;
                    }
                }
                finally { vigia.Dispose(); }

                // The only message, closed by the vigia, has this title.
                Assert.Equal(new[] { "GENOMA ERP..." }, mensagens);   // "Documento faturado com sucesso."
                var bll = new BLLAtendimentos();
                // Sorted by description so the comparison does not depend on insertion order.
                Assert.Equal(new[] { ("BORRACHA BRANCA", 2m, 12m), ("LAPIS GRAFITE", 4m, 2.5m) }, bll.ExibirItens(id).Select(i => (i.Descricao, i.Quantidade, i.ValorUnitario)).OrderBy(i => i.Descricao));
                DataRow lista = bll.RelatAtendimentos(DateTime.Today, DateTime.Today, "Abertura", $"WHERE idAtendimento = {id}").Rows.Cast<DataRow>().Single();
                // 4 × 2.50 + 2 × 12.00 = 10.00 + 24.00 = 34.00 in total, all of it paid in cash.
                Assert.Equal(new object[] { cliente, 34m, 34m }, new object[] { bll.Exibir(id).idPessoa, Convert.ToDecimal(lista["Total"]), Convert.ToDecimal(lista["Dinheiro"]) });
                // Simple billing sets the order's billing date.
                Assert.NotNull(bll.Exibir(id).DataFatura);
            }
        }

        /// <summary>
        /// The ICMS column of the item grid on frmNFe, frmNFSe and frmNFServico, as each screen is shown: "CSOSN" for
        /// an issuer under Simples Nacional (the code its items carry), its "CST ICMS" title under the normal regime.
        /// </summary>
        [Fact]
        public void ColunaDoICMS_ConformeORegimeDoEmitente()
        {
            // Restored in finally; the title assertion runs after that restore.
            string principal = Util.Config.GetDFeFileDirectories.Principal;
            var titulos = new List<string>();
            try
            {
                using (new EstadoUtil())
                {
                    Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                    Util.Config.GetDFeFileDirectories.Principal = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "genoma-telas-dfe")).FullName;
                    // Simples Nacional first, then the normal regime.
                    foreach (var regime in new[] { Enums.RegimeTributarioPessoaJuridica.SimplesNacional, Enums.RegimeTributarioPessoaJuridica.RegimeNormal })
                    {
                        // Set before each screen is built, so its Shown handler reads the current
                        // regime.
                        Util.EmitentePadrao.RegimeTributario = regime;
                        // New screens for each regime; their Shown handlers are called directly,
                        // without Show.
                        foreach (var (tela, mostrar) in new (Form, string)[] { (new frmNFe(), "frmNFe_Shown"), (new frmNFSe(), "frmNFSe_Shown"), (new frmNFServico(), "frmNFServico_Shown") })
                            using (tela)
                            {
                                Chamar(tela, mostrar, null, EventArgs.Empty);
                                // The header that the Shown handler chose for the ICMS column.
                                titulos.Add(Campo<DataGridViewColumn>(tela, "colCST").HeaderText);
                            }
                    }
                }
            }
            finally { Util.Config.GetDFeFileDirectories.Principal = principal; }
            // Three titles for Simples Nacional, then three for the normal regime, in screen
            // order.
            Assert.Equal(new[] { "CSOSN", "CSOSN", "CSOSN", "CST ICMS", "CST ICMS", "CST ICMS" }, titulos);
        }
    }
}
