using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.BLL;
using GENOMA.Tests.SqlServer;
using WelvaRa;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// The point-of-sale jobs (NFCe.exe) through the BLL calls its screens make, on a database
    /// made by the program's own jobs: the till opened (frmCaixaAbertura) and closed (frmCaixaFechamento),
    /// items sold by barcode (frmNFCe), the sale discount (frmDescAcreGeral), cash with change
    /// (frmConcluir, frmPagtoDinheiro) and the NFC-e (frmEnviarNFCe), the price lookup (frmConsultaPreco),
    /// cancel or return (frmCancelarDevolver), withdrawals (frmSangriaSuprimento), the pre-sale import
    /// (frmAbrirPreVenda), the item list edit (frmAtendItensAlterar), the integrity check
    /// (frmOutrasFuncoes) and the contract query of the splash (InfoContratos).
    /// </summary>
    [Collection(nameof(BaseGenoma))]
    public partial class NFCeTests
    {
        readonly BaseGenoma b;
        static long cafe, acucar, vendedor;

        public NFCeTests(BaseGenoma b)
        {
            this.b = b;
            if (cafe == 0)
            {
                // the items as the item screen registers them, with their tax setup (CFOP, CST)
                Itens Item(string descricao, string codigo, decimal preco) => new DALItens().Incluir(new Itens
                {
                    Descricao = descricao, Tipo = 0, idTabelaA = "0", idTabelaB = "102", NCM = 9012100, CFOP_DE = 5102, Preco = preco, Quantidade = 50m,
                    ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = codigo, idMedida = "UNID", Fator = 1, Venda = true } }
                });
                cafe = Item("CAFE TORRADO NFCE", "7891000100103", 18.90m).idItem;
                acucar = Item("ACUCAR REFINADO NFCE", "7891000055120", 5.49m).idItem;
                vendedor = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "VENDEDOR NFCE", xFuncionario = true }).idPessoa;
                // the issuer in São Paulo, whose city has its SIAFI code (the NFC-e reads it)
                b.Valor("UPDATE Emitentes SET idCidade = 20, IE = '110042490114'; UPDATE Cidades SET SIAFI = 7107 WHERE idCidade = 20");
            }
            b.Valor("UPDATE Caixa SET Fechamento = GETDATE() WHERE Fechamento IS NULL");
        }

        long Conta(string descricao) => Convert.ToInt64(b.Valor($"SELECT idConta FROM Contas WHERE Descricao = '{descricao}'"));

        /// <summary>frmNFCe.AdicionarItem: the item found by its barcode in the PDV list; the first line opens the sale.</summary>
        long Vender(params string[] codigos)
        {
            var lista = new BLLItens().ListarItensPDV(false);
            var bll = new BLLAtendimentos();
            long idAtendimento = 0;
            foreach (string codigo in codigos)
            {
                ItensPDV item = lista.First(i => i.Codigo == codigo);
                var linha = new AtendimentosItens { idAtendimento = idAtendimento, idItem = item.idItem, idCodBarras = item.idCodBarras, CodBarras = item.Codigo, Descricao = item.Descricao,
                    idMedida = item.idMedida, Quantidade = 1, ValorUnitario = item.Preco, Tipo = item.Tipo, idAtendente = Util.UsuarioAtual.idPessoa };
                bll.IncluirItem(linha, false, false);
                idAtendimento = linha.idAtendimento;
            }
            return idAtendimento;
        }

        Caixas AbrirCaixa(decimal saldo)
        {
            var bll = new BLLCaixas();
            bll.Abrir(new Caixas { idConta = Conta("LIVRO CAIXA"), idPessoaA = Util.UsuarioAtual.idPessoa, SaldoInicial = saldo, idContaOrigem = Conta("COFRE") });
            return bll.CaixaAberto(Conta("LIVRO CAIXA"));
        }

        /// <summary>
        /// After a real login (frmNewLogin's BLLPessoas.Login) of an employee whose function is
        /// marked attendant, the user read is an attendant (frmNFCe.Novo's check), with the function's
        /// description.
        /// </summary>
        [Fact]
        public void LoginDeUmFuncionarioAtendente_PodeAbrirAVenda()
        {
            var funcao = new Funcoes { idEmitente = 1, Descricao = "ATENDENTE DE CAIXA", xAtendente = true };
            new BLLFuncoes().Incluir(funcao);
            var funcionario = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "MARIA DO CAIXA", xFuncionario = true, xAcesso = true, Login = "MARIACAIXA", idFuncao = (int)funcao.idFuncao });
            new BLLPessoas().GravarNovaSenha(funcionario.idPessoa, "4321", "MARIACAIXA");

            Pessoas usuario = new BLLPessoas().Login("MARIACAIXA", "4321");
            Assert.Equal(funcionario.idPessoa, usuario.idPessoa);
            Assert.True(usuario.xAtendente);
            Assert.Equal("ATENDENTE DE CAIXA", usuario.DescricaoFuncao);
        }

        /// <summary>
        /// The till of the terminal's account opened with a balance brought from the safe; an unknown account asks for another (idConta -1);
        /// frmCaixaAbertura refuses a balance of 60,00 with the source account left at "(SELECIONE)".
        /// </summary>
        [Fact]
        public void AberturaDoCaixa_SaldoVemDaContaDeOrigem()
        {
            Assert.Equal(-1, new BLLCaixas().CaixaAberto(999999).idConta);
            using (new PtBR())
            using (var frm = new GENOMA.UserNFCe.frmCaixaAbertura())
            {
                ((ComboBox)Campo(frm, "cboConta")).SelectedValue = Conta("LIVRO CAIXA");
                ((ComboBox)Campo(frm, "cboContaOrigem")).SelectedValue = 0L;
                ((Control)Campo(frm, "txtSaldoInicial")).Text = "60,00";
                Assert.Contains(Janelas(() => Chamar(frm, "btAbrir_Click"), f => f.Close()), m => m.StartsWith("Faltam dados...") && m.Contains("conta de origem"));
            }
            Assert.Null(new BLLCaixas().CaixaAberto(Conta("LIVRO CAIXA")));

            Caixas caixa = AbrirCaixa(50m);

            Assert.Equal(50m, caixa.SaldoInicial);
            Assert.Null(caixa.Fechamento);
            Assert.Equal(Conta("COFRE"), Convert.ToInt64(b.Valor($"SELECT idConta FROM Lancamentos WHERE Documento = 'ABERTURA.{caixa.idCaixa}' AND Tipo = 'D'")));
            Assert.Equal(Conta("LIVRO CAIXA"), Convert.ToInt64(b.Valor($"SELECT idConta FROM Lancamentos WHERE Documento = 'ABERTURA.{caixa.idCaixa}' AND Tipo = 'R'")));
        }

        /// <summary>Two items sold by barcode at their prices, in one sale.</summary>
        [Fact]
        public void VendaPorCodigoDeBarras_UmaVendaComAsDuasLinhas()
        {
            long id = Vender("7891000100103", "7891000055120");

            var itens = new BLLAtendimentos().ExibirItens(id);
            Assert.Equal(new[] { cafe, acucar }, itens.OrderBy(i => i.idAtendimentoItem).Select(i => i.idItem));
            Assert.Equal(24.39m, itens.Sum(i => i.Quantidade * i.ValorUnitario));
        }

        /// <summary>
        /// The sale discount of 2,39 goes to the products only, the rounding left to the first line;
        /// lines below the minimum price are shown unless the item allows the discount; the last line can
        /// be cancelled.
        /// </summary>
        [Fact]
        public void DescontoGeral_SoNosProdutos_EUltimoItemCancelado()
        {
            var bll = new BLLAtendimentos();
            long id = Vender("7891000100103", "7891000055120");
            decimal percentual = 2.39m / 24.39m;

            Assert.Equal(2, bll.AbaixoPrecoMinimo(id, percentual, Enums.TipoItem.Produto).Count);
            b.Valor($"UPDATE ItensEmitente SET DescontoMaximo = 10 WHERE idItem IN ({cafe}, {acucar})");
            Assert.Empty(bll.AbaixoPrecoMinimo(id, percentual, Enums.TipoItem.Produto) ?? new List<ItensValidarPrecoQuantidadePDV>());
            b.Valor($"UPDATE ItensEmitente SET DescontoMaximo = 0 WHERE idItem IN ({cafe}, {acucar})");

            bll.AplicarDescontoGeral(id, percentual, Enums.TipoItem.Produto, false, false, 2.39m);
            Assert.Equal(2.39m, bll.ExibirItens(id).Sum(i => i.DescontoTotal));

            bll.ExcluirUltimoItem(id, 0);
            Assert.Equal(new[] { cafe }, bll.ExibirItens(id).Where(i => !i.Cancelado).Select(i => i.idItem));
        }

        /// <summary>
        /// After a line that held part of a sale discount is cancelled (kept, flagged Cancelado), a new
        /// sale discount of 1,00 is 1,00 on the lines left; the cancelled line's old discount takes no part
        /// in the rounding.
        /// </summary>
        [Fact]
        public void DescontoGeral_DepoisDeCancelarItem_SoNasLinhasAtivas()
        {
            var bll = new BLLAtendimentos();
            long id = Vender("7891000100103", "7891000055120");
            bll.AplicarDescontoGeral(id, 2.39m / 24.39m, Enums.TipoItem.Produto, false, false, 2.39m);
            bll.CancelarItens(id, bll.ExibirItens(id).Single(i => i.idItem == acucar).idAtendimentoItem, true, false, false);

            bll.AplicarDescontoGeral(id, 1.00m / 18.90m, Enums.TipoItem.Produto, false, false, 1.00m);
            Assert.Equal(1.00m, bll.ExibirItens(id).Where(i => !i.Cancelado).Sum(i => i.DescontoTotal));
        }

        /// <summary>
        /// A 9% sale discount on 18,90 and 5,49 is 1,70 and 0,49 on the screen's lines (rounded to
        /// cents), 22,20 to pay; the NFC-e made from the sale has that total.
        /// </summary>
        [Fact]
        public void DescontoPercentual_NFCeComOTotalDaTela()
        {
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                using (new EstadoUtil())
                {
                    var bll = new BLLAtendimentos();
                    long id = Vender("7891000100103", "7891000055120");
                    bll.AplicarDescontoGeral(id, 0.09m, Enums.TipoItem.Produto, false, false, 0);
                    Assert.Equal(new[] { 1.70m, 0.49m }, bll.ExibirItens(id).OrderBy(i => i.idAtendimentoItem).Select(i => i.DescontoTotal));

                    Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                    DocumentosFiscais df = new BLLDocumentosFiscais().AtendimentoToNFCe(bll.Exibir(id), TipoFechamentoItens.Todos, DestinoDaOperacao.Interna, string.Empty, string.Empty);
                    var envio = (XmlSources.Classes.NFe.enviNFe_v4_00.TEnviNFe)new GENOMA.BLL.NotasFiscais.BLLNfe(GENOMA.Tests.BLL.NFSeTests.CertificadoDeTeste()).ObterXmlEnvio(df);

                    Assert.Equal("22.20", envio.NFe.Single().infNFe.total.ICMSTot.vNF);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = cultura; }
        }

        /// <summary>
        /// An item taxed at 1,65% PIS and 7,60% COFINS whose NCM the NCM table lacks, sold at 5,00:
        /// the NFC-e's line carries both taxes on its value (0,0825 and 0,38).
        /// </summary>
        [Fact]
        public void ItemDeNCMForaDaTabela_NFCeComPISECOFINS()
        {
            using (new EstadoUtil())
            {
                new DALItens().Incluir(new Itens
                {
                    Descricao = "FILTRO NFCE", Tipo = 0, idTabelaA = "0", idTabelaB = "102", NCM = 84212300, CFOP_DE = 5102, Preco = 5m, Quantidade = 10m, PAliquotaPIS = 1.65m, PAliquotaCOFINS = 7.6m,
                    ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "7891000077771", idMedida = "UNID", Fator = 1, Venda = true } }
                });

                Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                long id = new BLLDocumentosFiscais().AtendimentoToNFCe(new BLLAtendimentos().Exibir(Vender("7891000077771")), TipoFechamentoItens.Todos, DestinoDaOperacao.Interna, string.Empty, string.Empty).idDFiscal;

                Assert.Equal(0.0825m, Convert.ToDecimal(b.Valor($"SELECT PIS FROM DocumentosFiscaisItens WHERE idDFiscal = {id}")));
                Assert.Equal(0.38m, Convert.ToDecimal(b.Valor($"SELECT COFINS FROM DocumentosFiscaisItens WHERE idDFiscal = {id}")));
            }
        }

        /// <summary>
        /// Paid with 50,00 in cash for 24,39, the change as frmConcluir works it out; frmEnviarNFCe
        /// makes the NFC-e (model 65, the items' CFOP from their tax setup), signs and saves it, and
        /// SEFAZ cannot be reached: the program's message, the note not authorised. Answering "Não" to
        /// "Deseja tentar novamente?" (frmNFCe) deletes this sale's payment lines only, not another sale's.
        /// </summary>
        [Fact]
        public void PagaEmDinheiroComTroco_NFCeAssinadaSemSefaz()
        {
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            string principal = Util.Config.GetDFeFileDirectories.Principal;
            string pasta = Path.Combine(Path.GetTempPath(), "genoma-nfce-" + Guid.NewGuid().ToString("N"));
            DFeRetorno retorno = null;
            var respondeu = new ManualResetEventSlim();
            EventHandler<DFeRetorno> aoResponder = (s, e) => { retorno = e; respondeu.Set(); };
            DFeEventHub.OnRetDFe += aoResponder;
            try
            {
                using (new EstadoUtil())
                {
                    var bll = new BLLAtendimentos();
                    long id = Vender("7891000100103", "7891000055120");
                    decimal troco = 24.39m - (0m + 50m);
                    bll.IncluirDetalhePagto(new DetalhesPagto { id = id, Documento = id.ToString(), Vencimento = DateTime.Today, tPag = 1, vPag = 50m, Troco = troco < 0 ? -troco : 0,
                        GFinanceiro = new GFinanceiros { idGFinanceiro = Util.Config.idGFinanceiroDinheiro } });
                    Assert.Equal(25.61m, bll.RelatAtendDetalhesPagtos(id).Single().Troco);
                    long outra = Vender("7891000055120");
                    bll.IncluirDetalhePagto(new DetalhesPagto { id = outra, Documento = outra.ToString(), Vencimento = DateTime.Today, tPag = 1, vPag = 5.49m,
                        GFinanceiro = new GFinanceiros { idGFinanceiro = Util.Config.idGFinanceiroDinheiro } });

                    Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                    Util.EmitentePadrao.Certificado = GENOMA.Tests.BLL.NFSeTests.CertificadoDeTeste();
                    Util.Config.GetDFeFileDirectories.Principal = pasta;

                    DocumentosFiscais df = new BLLDocumentosFiscais().AtendimentoToNFCe(bll.Exibir(id), TipoFechamentoItens.Todos, DestinoDaOperacao.Interna, string.Empty, string.Empty);
                    Assert.Equal("65", df.Modelo);
                    Assert.Equal(new short[] { 5102, 5102 }, df.Itens.Select(i => i.CFOP));

                    Assert.True(GENOMA.Tests.UserPrincipal.InicioTests.FilaDaJanela.Esperar(() => new BriviliaNFeNFCe(df).EmitirNF(false), respondeu, TimeSpan.FromSeconds(90)),
                        "a tela não recebeu a resposta");
                    Assert.Equal(0, retorno.Codigo);
                    Assert.Equal("Sem conexão com a internet", retorno.Motivo);
                    Assert.NotEqual("AU", b.Valor($"SELECT Status FROM DocumentosFiscais WHERE idDFiscal = {df.idDFiscal}").ToString().Trim());
                    string assinado = File.ReadAllText(Directory.GetFiles(Path.Combine(pasta, "Arquivos", "Assinados")).Single());
                    Assert.Contains("<mod>65</mod>", assinado);
                    Assert.Contains("<vNF>24.39</vNF>", assinado);

                    bll.ExcluirDetalhePagto(id);
                    Assert.Empty(bll.RelatAtendDetalhesPagtos(id));
                    Assert.Equal(5.49m, bll.RelatAtendDetalhesPagtos(outra).Single().vPag);
                }
            }
            finally
            {
                DFeEventHub.OnRetDFe -= aoResponder;
                Util.Config.GetDFeFileDirectories.Principal = principal;
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        /// <summary>
        /// A self-signed .pfx chosen on frmNFe's "Certificado Digital" screen with its password, installed there
        /// ("Instalar", answered yes) and saved for the issuer ("Gravar"): the issuer's lookup finds it by its serial number
        /// in the store it was installed in, the ERP signs an NF-e with it, and the point of sale, reading the issuer as its
        /// splash does, signs an NFC-e.
        /// </summary>
        [Fact]
        public void CertificadoInstaladoPelaTela_AssinaNFeENFCe()
        {
            const BindingFlags membros = BindingFlags.NonPublic | BindingFlags.Instance;
            void Chamar(object o, string metodo) => o.GetType().GetMethod(metodo, membros).Invoke(o, new object[] { null, EventArgs.Empty });
            X509Certificate2 certificado = NFSeTests.CertificadoDeTeste();
            string pfx = Path.Combine(Path.GetTempPath(), "genoma-cert-" + Guid.NewGuid().ToString("N") + ".pfx");
            File.WriteAllBytes(pfx, certificado.Export(X509ContentType.Pfx, "teste"));
            var mensagens = new List<string>();
            var vigia = new System.Windows.Forms.Timer { Interval = 200 };
            vigia.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Tag == null).ToList())
                {
                    f.Tag = f;
                    if (f.GetType().Name == "MessageBoxForm") { mensagens.Add(f.Text); if (f.Text == "Instalação...") f.DialogResult = DialogResult.Yes; else f.BeginInvoke((Action)f.Close); }
                    else if (f is GENOMA.UserInterface.frmCertificadoDigital)
                        f.BeginInvoke((Action)(() =>
                        {
                            // the file picked with "Buscar Arquivo" and its password typed
                            object Campo(object o, string nome) => o.GetType().GetField(nome, membros).GetValue(o);
                            var controle = Campo(f, "ctrCertificado");
                            controle.GetType().GetField("caminhoArquivoPFX", membros).SetValue(controle, pfx);
                            ((Control)Campo(controle, "txtSenhaAbrirCertificado")).Text = "teste";
                            Chamar(controle, "txtSenhaAbrirCertificado_Leave");
                            Chamar(controle, "btnInstalarCertificado_Click");
                            Chamar(f, "btGravar_Click");
                        }));
                }
            };
            try
            {
                using (new EstadoUtil())
                {
                    Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                    vigia.Start();
                    using (var nfe = new GENOMA.UserInterface.frmNFe())
                        Chamar(nfe, "mnuCertificadoDigital_Click");
                    vigia.Stop();

                    Assert.Equal(new[] { "Instalação..." }, mensagens);
                    Assert.Equal(certificado.Thumbprint, new Emitentes { NoSerieCertificado = certificado.SerialNumber }.Certificado?.Thumbprint);
                    var nota = new BLLDocumentosFiscais().AtendimentoToDFiscal(new BLLAtendimentos().Exibir(Vender("7891000055120")), true, "55", TipoFechamentoItens.Todos, DestinoDaOperacao.Interna);
                    Assert.Contains("<Signature", new GENOMA.BLL.NotasFiscais.BLLNfe(Util.EmitentePadrao.Certificado).ObterXmlEnvio(new BLLDocumentosFiscais().Exibir(nota.idDFiscal, true, true)).XmlAssinado);

                    Util.EmitentePadrao = new BLLEmitentes().EmitentePadrao();
                    long id = new BLLDocumentosFiscais().AtendimentoToNFCe(new BLLAtendimentos().Exibir(Vender("7891000055120")), TipoFechamentoItens.Todos, DestinoDaOperacao.Interna, string.Empty, string.Empty).idDFiscal;
                    Assert.Contains("<Signature", new GENOMA.BLL.NotasFiscais.BLLNfe(Util.EmitentePadrao.Certificado).ObterXmlEnvio(new BLLDocumentosFiscais().Exibir(id, true, true)).XmlAssinado);
                }
            }
            finally
            {
                vigia.Dispose();
                File.Delete(pfx);
                b.Valor("UPDATE Emitentes SET NoSerieCertificado = NULL, Certificado = NULL");
                var loja = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                loja.Open(OpenFlags.ReadWrite);
                loja.Remove(certificado);
                loja.Close();
            }
        }

        /// <summary>
        /// A certificate that expires within 20 days shows on the certificate screen (controleCertificadoDigital)
        /// in the near-expiry colour, not in the colour of a valid one.
        /// </summary>
        [Fact]
        public void CertificadoPertoDoVencimento_NaCorDeAviso()
        {
            using (var controle = new GENOMA.UserInterface.Controles.controleCertificadoDigital())
            {
                controle.InformarCertificado(NFSeTests.CertificadoDeTeste());
                Assert.Equal(System.Drawing.Color.DarkGoldenrod, controle.Color);
            }
        }

        /// <summary>"Gravar" on frmNFe's "Certificado Digital" screen for an issuer without a phone shows the program's message, and the screen stays.</summary>
        [Fact]
        public void Certificado_EmitenteInvalido_MostraAMensagem()
        {
            const BindingFlags membros = BindingFlags.NonPublic | BindingFlags.Instance;
            void Chamar(object o, string metodo) => o.GetType().GetMethod(metodo, membros).Invoke(o, new object[] { null, EventArgs.Empty });
            var mensagens = new List<string>();
            Exception erro = null;
            bool ficou = false;
            using (var vigia = new System.Windows.Forms.Timer { Interval = 200 })
            using (new EstadoUtil())
            {
                vigia.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Tag == null).ToList())
                    {
                        f.Tag = f;
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            mensagens.Add(string.Join(" ", f.GetType().GetFields(membros).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f))));
                            f.BeginInvoke((Action)f.Close);
                        }
                        else if (f is GENOMA.UserInterface.frmCertificadoDigital)
                            f.BeginInvoke((Action)(() =>
                            {
                                try { Chamar(f, "btGravar_Click"); } catch (Exception ex) { erro = ex; }
                                ficou = f.Visible;
                                f.Close();
                            }));
                    }
                };
                Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                Util.EmitentePadrao.Fone = string.Empty;
                vigia.Start();
                using (var nfe = new GENOMA.UserInterface.frmNFe())
                    Chamar(nfe, "mnuCertificadoDigital_Click");
            }
            Assert.Null(erro);
            Assert.True(ficou);
            Assert.Contains("Telefone", Assert.Single(mensagens));
        }

        /// <summary>The price lookup lists the PDV items whose search text holds what was typed.</summary>
        [Fact]
        public void ConsultaDePreco_ListaOsItensDaBusca()
        {
            using (var frm = new GENOMA.UserInterface.frmConsultaPreco(new BLLItens().ListarItensPDV(false), "cafe torrado"))
            {
                var grade = (DataGridView)typeof(GENOMA.UserInterface.frmConsultaPreco).GetField("dgvItens", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                var itens = ((IEnumerable<ItensPDV>)grade.DataSource).ToList();
                Assert.Equal(new[] { cafe }, itens.Select(i => i.idItem));
                Assert.Equal(18.90m, itens.Single().Preco);
            }
        }

        /// <summary>
        /// A withdrawal needs the financial group of the configuration; with it the entry "SANGRIA" is
        /// on the till's account, listed for reprinting, and the till's total of withdrawals grows.
        /// </summary>
        [Fact]
        public void Sangria_ExigeOGrupoFinanceiro_LancadaNoCaixa()
        {
            Caixas caixa = AbrirCaixa(0m);
            Lancamentos Sangria(long grupo) => new Lancamentos { idConta = caixa.idConta, idCaixa = caixa.idCaixa, idCentro = 1, Documento = "SANGRIA", Historico = "RETIRADA",
                Valor = 20m, idGFinanceiro = grupo, DataLancamento = DateTime.Now, DataVencimento = DateTime.Today };

            var erro = Assert.Throws<Exception>(() => new BLLLancamentos().Incluir(Sangria(0)));
            Assert.Contains("grupo financeiro", erro.Message);

            long despesa = new BLLGFinanceiros().ListarGFinanceiro(false).First(g => g.Analitico && g.Movimentacao == "D").idGFinanceiro;
            new BLLLancamentos().Incluir(Sangria(despesa));
            new BLLCaixas().Sangria(20m, caixa.idCaixa);

            Assert.Equal(20m, new BLLCaixas().Exibir(caixa.idCaixa).Sangria);
            Assert.Contains(new BLLLancamentos().RelatSangriasSuprimentos(caixa.idConta, DateTime.Today, DateTime.Today), s => s.Valor == 20m);
        }

        /// <summary>
        /// A deposit of 50,00 with a revenue group and a withdrawal of 20,00 with an expense group,
        /// booked on the till as frmSangriaSuprimento books them (amounts positive), count as a deposit and a
        /// withdrawal in the till's movements (DadosFechamentoCaixa), so its balance (BLLCaixas.SaldoAtual) is 30,00.
        /// </summary>
        [Fact]
        public void SuprimentoESangria_NosMovimentosDoCaixa()
        {
            Caixas caixa = AbrirCaixa(0m);
            var grupos = new BLLGFinanceiros().ListarGFinanceiro(false).Where(g => g.Analitico).ToList();
            foreach (var (documento, movimento, valor) in new[] { ("SUPRIMENTO", "R", 50m), ("SANGRIA", "D", 20m) })
                new BLLLancamentos().Incluir(new Lancamentos { idConta = caixa.idConta, idCaixa = caixa.idCaixa, idCentro = 1, Documento = documento, Historico = documento, Valor = valor,
                    idGFinanceiro = grupos.First(g => g.Movimentacao == movimento).idGFinanceiro, DataLancamento = DateTime.Now, DataVencimento = DateTime.Today, DataCompensado = DateTime.Now });

            Assert.Equal(30m, new BLLCaixas().SaldoAtual(caixa.idCaixa));
        }

        /// <summary>Closing moves the expected cash (opening balance plus deposits less withdrawals) to the chosen account.</summary>
        [Fact]
        public void FechamentoDoCaixa_TransfereODinheiroEsperado()
        {
            var bll = new BLLCaixas();
            Caixas caixa = AbrirCaixa(50m);
            bll.Suprimento(10m, caixa.idCaixa);
            bll.Sangria(20m, caixa.idCaixa);

            caixa = bll.Exibir(caixa.idCaixa);
            caixa.idPessoaF = Util.UsuarioAtual.idPessoa;
            caixa.InfoDinheiro = 40m;
            caixa.idContaDestino = Conta("COFRE");
            bll.Fechar(caixa);

            Assert.Null(bll.CaixaAberto(Conta("LIVRO CAIXA")));
            Assert.Equal(40m, bll.Exibir(caixa.idCaixa).InfoDinheiro);
            Assert.Equal(40m, Convert.ToDecimal(b.Valor($"SELECT Valor FROM Lancamentos WHERE Documento = 'FECHAMENTO.{caixa.idCaixa}' AND idConta = {Conta("COFRE")}")));
        }

        /// <summary>The tills listed (BLLCaixas.RelatCaixa) from a start date carrying the time of day, as a date picker gives it, include the till opened earlier that day.</summary>
        [Fact]
        public void ListaDeCaixas_InicioComHoraIncluiOCaixaDoDia()
        {
            Caixas caixa = AbrirCaixa(0m);

            var lista = new BLLCaixas().RelatCaixa(DateTime.Now, DateTime.Now);

            Assert.Contains(caixa.idCaixa, lista?.Select(c => c.idCaixa) ?? Enumerable.Empty<long>());
        }

        /// <summary>
        /// The NFC-e's items rebuilt from its sale (BLLDocumentosFiscais.AtualizarDadosNFCe) after the box unit its second
        /// line was sold in is taken off the item (item screen): the rebuild fails and the note keeps both its items.
        /// </summary>
        [Fact]
        public void AtualizarDadosNFCe_FalhaDeixaOsDoisItensDaNota()
        {
            using (new EstadoUtil())
            {
                var dali = new DALItens();
                long idItem = dali.Incluir(new Itens
                {
                    Descricao = "AGUA MINERAL NFCE", Tipo = 0, idTabelaA = "0", idTabelaB = "102", NCM = 22011000, CFOP_DE = 5102, Preco = 2m, Quantidade = 48m,
                    ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "7891000066661", idMedida = "UNID", Fator = 1, Venda = true },
                        new ItensCodBarras { Codigo = "17891000066668", idMedida = "CX", Fator = 12, Venda = true } }
                }).idItem;
                Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                long id = new BLLDocumentosFiscais().AtendimentoToNFCe(new BLLAtendimentos().Exibir(Vender("7891000055120", "17891000066668")), TipoFechamentoItens.Todos, DestinoDaOperacao.Interna, string.Empty, string.Empty).idDFiscal;
                Itens item = dali.Exibir(idItem, 1, 0, 0, true, false, false);
                item.ListaItensCodBarras.RemoveAll(c => c.Fator == 12);
                dali.Alterar(item);

                Assert.ThrowsAny<Exception>(() => new BLLDocumentosFiscais().AtualizarDadosNFCe(id));
                Assert.Equal(2, Convert.ToInt32(b.Valor($"SELECT COUNT(*) FROM DocumentosFiscaisItens WHERE idDFiscal = {id}")));
            }
        }

        /// <summary>A sale's NFC-e as frmEnviarNFCe makes it, then authorised the given minutes ago.</summary>
        long NFCeAutorizada(int minutos)
        {
            using (new EstadoUtil())
            {
                Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                long id = new BLLDocumentosFiscais().AtendimentoToNFCe(new BLLAtendimentos().Exibir(Vender("7891000055120")), TipoFechamentoItens.Todos, DestinoDaOperacao.Interna, string.Empty, string.Empty).idDFiscal;
                b.Valor($"UPDATE DocumentosFiscais SET Status = 'AU', ProtAutorizacao = '135000000000001', Emissao = DATEADD(MINUTE, -{minutos}, GETDATE()), DataAutorizacao = DATEADD(MINUTE, -{minutos}, GETDATE()) WHERE idDFiscal = {id}");
                return id;
            }
        }

        /// <summary>An NFC-e can be cancelled within 30 minutes of its authorisation; later only its items can be returned.</summary>
        [Fact]
        public void CancelarOuDevolver_CancelamentoSoNos30Minutos()
        {
            long recente = NFCeAutorizada(5), antiga = NFCeAutorizada(40);

            // listed from the notes' own dates: just after midnight the older one is yesterday's
            var bll = new BLLDocumentosFiscais();
            var notas = bll.ListarNFCeCancDevolv(bll.Exibir(antiga).Emissao.Date, bll.Exibir(recente).Emissao.Date);

            Assert.Equal("CANCELAMENTO OU DEVOLUÇÃO", notas.Single(n => n.idDFiscal == recente).Status);
            Assert.Equal("DEVOLUÇÃO", notas.Single(n => n.idDFiscal == antiga).Status);
        }

        const BindingFlags Membros = BindingFlags.NonPublic | BindingFlags.Instance;
        static object Campo(object o, string nome) => o.GetType().GetField(nome, Membros).GetValue(o);
        static void Chamar(object o, string metodo) => o.GetType().GetMethod(metodo, Membros).Invoke(o, o.GetType().GetMethod(metodo, Membros).GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Runs acao while each window it opens is handed once to janela (on the window's own turn);
        /// returns the caption and text of the message boxes seen.
        /// </summary>
        static List<string> Janelas(Action acao, Action<Form> janela)
        {
            var mensagens = new List<string>();
            using (var vigia = new System.Windows.Forms.Timer { Interval = 200 })
            {
                vigia.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Tag == null).ToList())
                    {
                        f.Tag = f;
                        if (f.GetType().Name == "MessageBoxForm")
                            mensagens.Add(f.Text + " " + string.Join(" ", f.GetType().GetFields(Membros).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f))));
                        f.BeginInvoke((Action)(() => janela(f)));
                    }
                };
                vigia.Start();
                acao();
            }
            return mensagens;
        }

        /// <summary>frmCancelarDevolver listed from the given note's date and the note chosen in its list, as the operator picks it.</summary>
        static GENOMA.UserNFCe.frmCancelarDevolver CancelarDevolver(Caixas caixa, long idDFiscal)
        {
            var frm = new GENOMA.UserNFCe.frmCancelarDevolver(caixa, caixa?.idConta ?? 0) { Tag = "teste" };
            frm.Show();
            ((DateTimePicker)Campo(frm, "dtpInicial")).Value = new BLLDocumentosFiscais().Exibir(idDFiscal).Emissao.Date;
            Chamar(frm, "btListar_Click");
            var grade = (DataGridView)Campo(frm, "dgvNFCe");
            grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => ((GENOMA.Modelos.Dados.DadosReenviarNFCe)r.DataBoundItem).idDFiscal == idDFiscal).Cells[0];
            return frm;
        }

        /// <summary>
        /// "Cancelar NFC-e" of an NFC-e authorised 5 minutes ago, with its justification and confirmed: SEFAZ
        /// can't be reached and the screen says the note was not cancelled, with the program's message; the
        /// justification is stored and the note stays authorised.
        /// </summary>
        [Fact]
        public void CancelarNFCe_SemSefaz_ATelaDizQueNaoFoiCancelada()
        {
            long id = NFCeAutorizada(5);
            using (new EstadoUtil())
            {
                Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                Util.EmitentePadrao.Certificado = NFSeTests.CertificadoDeTeste();
                using (var frm = CancelarDevolver(null, id))
                {
                    ((TextBox)Campo(frm, "txtJustificativa")).Text = "CLIENTE DESISTIU DA COMPRA";
                    var mensagens = Janelas(() => Chamar(frm, "btCancelarNFCe_Click"), f => { if (f.Text == "Cancelando...") f.DialogResult = DialogResult.Yes; else f.Close(); });

                    Assert.Contains(mensagens, m => m.StartsWith("Cancelamento...") && m.Contains("A NFC-e não foi cancelada") && m.Contains("0 - Sem conexão com a internet"));
                }
            }
            Assert.Equal("CLIENTE DESISTIU DA COMPRA", b.Valor($"SELECT JustCancelamento FROM DocumentosFiscais WHERE idDFiscal = {id}"));
            Assert.Equal("AU", b.Valor($"SELECT Status FROM DocumentosFiscais WHERE idDFiscal = {id}").ToString().Trim());
        }

        /// <summary>
        /// "Devolver itens" of an NFC-e past its cancelling time makes the sale's return (a DV order whose origin
        /// is the sale) and opens frmAtendimentoDevolucao on it, with the sale's item to return.
        /// </summary>
        [Fact]
        public void DevolverItens_AbreADevolucaoDaVenda()
        {
            Caixas caixa = AbrirCaixa(0m);
            long id = NFCeAutorizada(40);
            long venda = new BLLDocumentosFiscais().Exibir(id).IdAtendDocFiscal.Single();
            Atendimentos devolucao = null;
            int itens = -1;
            using (var frm = CancelarDevolver(caixa, id))
                Janelas(() => Chamar(frm, "btDevolver_Click"), f =>
                {
                    if (f is GENOMA.UserInterface.frmAtendimentoDevolucao)
                    {
                        devolucao = (Atendimentos)Campo(f, "OutroDoc");
                        itens = ((Control)Campo(f, "tpItens")).Controls.OfType<GENOMA.UserInterface.ctrAtendimentoDevolucaoItem>().Count();
                    }
                    f.Close();
                });

            Assert.Equal("DV", devolucao.Tipo);
            Assert.Equal(venda, devolucao.idAtendimentoOrigem);
            Assert.Equal(1, itens);
        }

        /// <summary>
        /// "Inutilizar numeração" of frmOutrasFuncoes, range entered and confirmed: SEFAZ can't be reached and
        /// the operator sees the program's message; no voiding is recorded. The dialog, whose too short
        /// justification was refused first and which is never disposed, is not laid out on the GC's finalizer thread.
        /// </summary>
        [Fact]
        public void InutilizarNumeracao_SemSefaz_OOperadorVeAFalha()
        {
            bool foraDaJanela = false;
            using (new EstadoUtil())
            {
                Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                Util.EmitentePadrao.Certificado = NFSeTests.CertificadoDeTeste();
                var ui = System.Threading.Thread.CurrentThread;
                using (var frm = new GENOMA.UserNFCe.frmOutrasFuncoes(null, 0))
                {
                    var mensagens = Janelas(() => Chamar(frm, "Inutilizar"), f =>
                    {
                        if (f is GENOMA.UserInterface.frmNFeInutilizarNumeros)
                        {
                            f.Layout += (o, e) => foraDaJanela |= System.Threading.Thread.CurrentThread != ui;
                            Chamar(f, "btOk_Click");
                            ((NumericUpDown)Campo(f, "nudNumeroInicial")).Value = 5;
                            ((NumericUpDown)Campo(f, "nudNumeroFinal")).Value = 6;
                            ((TextBox)Campo(f, "txtJustificativa")).Text = "NUMEROS PULADOS NO CAIXA";
                            Chamar(f, "btOk_Click");
                        }
                        else if (f.Text == "Inutilizando...") f.DialogResult = DialogResult.Yes;
                        else f.Close();
                    });

                    Assert.Contains(mensagens, m => m.StartsWith("Atenção...") && m.Contains("menos de 15 caracteres"));
                    Assert.Contains(mensagens, m => m.StartsWith("Erro...") && m.Contains("0 - Sem conexão com a internet"));
                }
            }
            Assert.Equal(0, Convert.ToInt32(b.Valor("SELECT COUNT(*) FROM NFeInutilizacao")));
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.False(foraDaJanela);
        }

        /// <summary>
        /// With frmConfigNFCe's offline contingency (NFCeConfig tpEmis 9 and its justification), the NFC-e of
        /// each of two sales, made by frmEnviarNFCe, is signed with ide/dhCont and ide/xJust (after verProc, its QR code
        /// carrying the signed digest), is not posted, prints as issued in contingency and is taken as issued, so the
        /// sale is finished; "Reenviar" lists both and sends the chosen one to SEFAZ, which can't be reached: the screen
        /// shows the program's message, the note stays listed and its sale finished; the other one is reprinted
        /// (frmReimprimir) with its QR code.
        /// </summary>
        [Fact]
        public void ContingenciaOffline_DuasVendasConcluidasEListadasNoReenvio()
        {
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            string principal = Util.Config.GetDFeFileDirectories.Principal;
            string pasta = Path.Combine(Path.GetTempPath(), "genoma-nfce-" + Guid.NewGuid().ToString("N"));
            string porta = pasta + "-USB001";
            NFCeConfig nfce = Util.Config.nfceConfig;
            var impressao = (nfce.Impressao, nfce.ImpressoraBematech, nfce.ImpressoraPorta, nfce.ImprimirDireto);
            b.Valor("UPDATE NFCeConfig SET tpEmis = 9, ContForcada = 1, JustCont = 'SEM CONEXAO COM A INTERNET NO CAIXA'");
            DFeRetorno retorno = null;
            var respondeu = new ManualResetEventSlim();
            EventHandler<DFeRetorno> aoResponder = (s, e) => { retorno = e; respondeu.Set(); };
            try
            {
                using (new EstadoUtil())
                {
                    Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                    Util.EmitentePadrao.Certificado = NFSeTests.CertificadoDeTeste();
                    Util.Config.GetDFeFileDirectories.Principal = pasta;
                    (nfce.Impressao, nfce.ImpressoraBematech, nfce.ImpressoraPorta, nfce.ImprimirDireto) = (6, 0, porta, true);
                    var notas = new List<long>();
                    var vendas = new List<long>();
                    foreach (string codigo in new[] { "7891000100103", "7891000055120" })
                    {
                        vendas.Add(Vender(codigo));
                        Atendimentos atend = new BLLAtendimentos().Exibir(vendas.Last());
                        atend.Pessoa = Util.Config.Consumidor;
                        using (var frm = new GENOMA.UserNFCe.frmEnviarNFCe(atend, Conta("LIVRO CAIXA"), string.Empty, null, string.Empty))
                        {
                            // a screen left waiting (the note posted) is closed after a while, as the operator would
                            Janelas(() => frm.ShowDialog(), f => { if (f == frm) System.Threading.Tasks.Task.Delay(30000).ContinueWith(_ => { if (!f.IsDisposed) f.BeginInvoke((Action)f.Close); }); else f.Close(); });
                            Assert.True(frm.Autorizada);
                            notas.Add(frm.IdDFiscal);
                        }
                    }

                    foreach (string arquivo in Directory.GetFiles(Path.Combine(pasta, "Arquivos", "Assinados")))
                    {
                        var xml = new System.Xml.XmlDocument();
                        xml.Load(arquivo);
                        var ide = xml.GetElementsByTagName("ide")[0];
                        Assert.Equal("9", ide["tpEmis"].InnerText);
                        Assert.Equal(new[] { "verProc", "dhCont", "xJust" }, new[] { ide["verProc"], ide["verProc"].NextSibling, ide["verProc"].NextSibling.NextSibling }.Select(n => n.LocalName));
                        Assert.Equal("SEM CONEXAO COM A INTERNET NO CAIXA", ide["xJust"].InnerText);
                        string digest = xml.GetElementsByTagName("DigestValue")[0].InnerText;
                        Assert.Contains(string.Concat(System.Text.Encoding.UTF8.GetBytes(digest).Select(c => c.ToString("x2"))), xml.GetElementsByTagName("qrCode")[0].InnerText);
                    }
                    Assert.Contains("EMITIDA EM CONTINGENCIA", File.ReadAllText(porta, System.Text.Encoding.GetEncoding(28591)));

                    using (var reenviar = new GENOMA.UserNFCe.frmReenviarContingencia { Tag = "teste" })
                    {
                        reenviar.Show();
                        var grade = (DataGridView)Campo(reenviar, "dgvNFCe");
                        var listadas = ((IEnumerable<GENOMA.Modelos.Dados.DadosReenviarNFCe>)grade.DataSource).Where(n => notas.Contains(n.idDFiscal)).ToList();
                        Assert.Equal(new[] { "CONTINGENCIA", "CONTINGENCIA" }, listadas.Select(n => n.Status));

                        grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => ((GENOMA.Modelos.Dados.DadosReenviarNFCe)r.DataBoundItem).idDFiscal == notas[0]).Cells[0];
                        DFeEventHub.OnRetDFe += aoResponder;
                        Assert.True(GENOMA.Tests.UserPrincipal.InicioTests.FilaDaJanela.Esperar(() => Chamar(reenviar, "btReenviar_Click"), respondeu, TimeSpan.FromSeconds(90)), "o reenvio não teve resposta");
                        Assert.Equal(notas[0], retorno.NF.idDFiscal);
                        Assert.Contains("0 - Sem conexão com a internet", ((ListBox)Campo(reenviar, "lstLog")).Items.Cast<object>().Select(i => i.ToString()));
                        Assert.Contains((IEnumerable<GENOMA.Modelos.Dados.DadosReenviarNFCe>)grade.DataSource, n => n.idDFiscal == notas[0] && n.Status == "CONTINGENCIA");
                        reenviar.Close();
                    }
                    Assert.NotEqual(DBNull.Value, b.Valor($"SELECT Fechamento FROM Atendimentos WHERE idAtendimento = {vendas[0]}"));

                    File.Delete(porta);
                    string chave = b.Valor($"SELECT ChaveNFe FROM DocumentosFiscais WHERE idDFiscal = {notas[1]}").ToString();
                    using (var reimprimir = new GENOMA.UserNFCe.frmReimprimir { Tag = "teste" })
                    {
                        reimprimir.Show();
                        ((TextBox)Campo(reimprimir, "txtChave")).Text = chave;
                        Chamar(reimprimir, "txtChave_Leave");
                        Assert.Empty(Janelas(() => Chamar(reimprimir, "btOk_Click"), f => f.Close()));
                    }
                    string qrCode = b.Valor($"SELECT QRCode FROM DocumentosFiscais WHERE idDFiscal = {notas[1]}") as string;
                    Assert.Contains(chave, qrCode);
                    Assert.Contains(qrCode, File.ReadAllText(porta, System.Text.Encoding.GetEncoding(28591)));
                }
            }
            finally
            {
                DFeEventHub.OnRetDFe -= aoResponder;
                b.Valor("UPDATE NFCeConfig SET tpEmis = 1, ContForcada = 0, JustCont = NULL");
                (nfce.Impressao, nfce.ImpressoraBematech, nfce.ImpressoraPorta, nfce.ImprimirDireto) = impressao;
                Util.Config.GetDFeFileDirectories.Principal = principal;
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        /// <summary>The integrity check finds the authorised NFC-e with no financial entry, until it has one.</summary>
        [Fact]
        public void VerificacaoDeIntegridade_NFCeSemFinanceiro()
        {
            using (new EstadoUtil())
            {
                Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                long id = NFCeAutorizada(0);
                var bll = new BLLDocumentosFiscais();
                Assert.Contains(bll.DFiscalSemFinanceiroEstoque(DateTime.Today, DateTime.Today), d => d.idDFiscal == id);

                b.Valor($"INSERT INTO Lancamentos (idLancamento, idEmitente, idConta, Documento, Valor, idDFiscal, DataEmissao) VALUES (999{id}, 1, {Conta("LIVRO CAIXA")}, 'NFCe', 5.49, {id}, GETDATE())");
                Assert.DoesNotContain(bll.DFiscalSemFinanceiroEstoque(DateTime.Today, DateTime.Today), d => d.idDFiscal == id);
            }
        }

        /// <summary>
        /// A sale given up at the till (frmNFCe.Limpar) goes with its items; the pre-sale listed as
        /// open is then brought into the till as a sale under the same number with only its own item,
        /// and is no longer open.
        /// </summary>
        [Fact]
        public void PreVendaImportadaNoCaixa()
        {
            Caixas caixa = AbrirCaixa(0m);
            long desistida = Vender("7891000100103", "7891000055120");
            new BLLAtendimentos().ExcluirAtendNFCe(new BLLAtendimentos().Exibir(desistida));
            var bll = new BLLPreVendas();
            var pv = new PreVendas { idEmitente = 1, idPessoa = Util.Config.Consumidor.idPessoa, idEndereco = Util.Config.Consumidor.EnderecoCobranca.idEndereco };
            bll.IncluirGerarNumero(pv);
            bll.IncluirItem(new PreVendasItens { idPreVenda = pv.idPreVenda, idItem = cafe, idCodBarras = 1, Descricao = "CAFE TORRADO NFCE", idMedida = "UNID", Quantidade = 2, ValorUnitario = 18.90m, idAtendente = vendedor });
            Assert.Contains(bll.ListaPreVendasAbertas(), p => p.idPreVenda == pv.idPreVenda);

            long idAtend = bll.PreVendaToAtendimento(pv.idPreVenda, 0, caixa.idConta, caixa.idCaixa, false);

            Assert.Equal(desistida, idAtend);
            Assert.Equal(37.80m, new BLLAtendimentos().ExibirItens(idAtend).Sum(i => i.Quantidade * i.ValorUnitario));
            Assert.Equal(idAtend, bll.ExibirPorNumero(pv.Numero).idAtendimento);
            Assert.DoesNotContain(bll.ListaPreVendasAbertas() ?? new List<GENOMA.Modelos.Dados.DadosPreVendas>(), p => p.idPreVenda == pv.idPreVenda);
        }

        /// <summary>
        /// The README example: the sale dialogs of GENOMA.UserVendaRapida open with their
        /// resources (frmSelCaixa, frmConcluir of a sale); the point of sale's F12 opens frmSelTipoAtend,
        /// and the pre-sale's number typed there brings it in as the sale on screen.
        /// </summary>
        [Fact]
        public void F12_PreVendaImportadaPeloTipoDeAtendimento()
        {
            Caixas caixa = AbrirCaixa(0m);
            using (new GENOMA.UserVendaRapida.frmSelCaixa()) { }
            using (new GENOMA.UserVendaRapida.frmConcluir(new BLLAtendimentos().Exibir(Vender("7891000055120")), caixa)) { }
            var bll = new BLLPreVendas();
            var pv = new PreVendas { idEmitente = 1, idPessoa = Util.Config.Consumidor.idPessoa, idEndereco = Util.Config.Consumidor.EnderecoCobranca.idEndereco };
            bll.IncluirGerarNumero(pv);
            bll.IncluirItem(new PreVendasItens { idPreVenda = pv.idPreVenda, idItem = acucar, idCodBarras = 1, Descricao = "ACUCAR REFINADO NFCE", idMedida = "UNID", Quantidade = 3, ValorUnitario = 5.49m, idAtendente = vendedor });

            const BindingFlags membros = BindingFlags.NonPublic | BindingFlags.Instance;
            var janelas = new List<string>();
            // this terminal's till account, as frmConfigNFCe records it
            bool existia = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"GENOMA\NFCe") != null;
            var chave = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"GENOMA\NFCe");
            object conta = chave.GetValue("idConta");
            chave.SetValue("idConta", caixa.idConta);
            try
            {
                using (var pdv = new GENOMA.UserNFCe.frmNFCe(null, new BLLItens().ListarItensPDV(false)))
                using (var t = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    t.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != pdv && f.Tag == null).ToList())
                        {
                            f.Tag = f;
                            janelas.Add(f.GetType().Name);
                            if (f is GENOMA.UserVendaRapida.frmSelTipoAtend tipo)
                            {
                                ((Control)typeof(GENOMA.UserVendaRapida.frmSelTipoAtend).GetField("txtNumCartao", membros).GetValue(tipo)).Text = pv.Numero.ToString();
                                tipo.BeginInvoke((Action)(() => typeof(GENOMA.UserVendaRapida.frmSelTipoAtend).GetMethod("Enter_KeyDown", membros).Invoke(tipo, new object[] { null, new KeyEventArgs(Keys.Return) })));
                            }
                            // the consumer has no CPF: the CPF question is left unanswered
                            else f.BeginInvoke((Action)f.Close);
                        }
                    };
                    t.Start();
                    typeof(GENOMA.UserNFCe.frmNFCe).GetMethod("Abrir", membros).Invoke(pdv, null);

                    var atend = (Atendimentos)typeof(GENOMA.UserNFCe.frmNFCe).GetProperty("Atend", membros).GetValue(pdv);
                    Assert.Equal("frmSelTipoAtend", janelas.First());
                    Assert.Equal(16.47m, new BLLAtendimentos().ExibirItens(atend.idAtendimento).Sum(i => i.Quantidade * i.ValorUnitario));
                    Assert.Equal(atend.idAtendimento, bll.ExibirPorNumero(pv.Numero).idAtendimento);
                }
            }
            finally
            {
                if (conta == null) chave.DeleteValue("idConta", false); else chave.SetValue("idConta", conta);
                chave.Close();
                if (!existia) Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"GENOMA\NFCe", false);
            }
        }

        /// <summary>
        /// The NFC-e of an issuer in Rondônia (the base's first city) carries that state's QR-code
        /// address, with the key's parameters, and its key-query address; its signed key has 44 digits and
        /// is the key stored with the note.
        /// </summary>
        [Fact]
        public void NFCeDeRondonia_EnderecosDoEstado()
        {
            b.Valor("UPDATE Emitentes SET idCidade = 1");
            try
            {
                using (new EstadoUtil())
                {
                    Util.EmitentePadrao = new DALEmitentes().EmitentePadrao();
                    var certificado = GENOMA.Tests.BLL.NFSeTests.CertificadoDeTeste();
                    long id = new BLLDocumentosFiscais().AtendimentoToNFCe(new BLLAtendimentos().Exibir(Vender("7891000055120")), TipoFechamentoItens.Todos, DestinoDaOperacao.Interna, string.Empty, string.Empty).idDFiscal;
                    var envio = (XmlSources.Classes.NFe.enviNFe_v4_00.TEnviNFe)new GENOMA.BLL.NotasFiscais.BLLNfe(certificado).ObterXmlEnvio(new BLLDocumentosFiscais().Exibir(id, true, true));

                    var xml = new System.Xml.XmlDocument();
                    xml.LoadXml(envio.XmlAssinado);
                    string chaveNFe = xml.GetElementsByTagName("infNFe")[0].Attributes["Id"].Value.Substring(3);
                    Assert.StartsWith("11", chaveNFe);
                    Assert.Matches("^[0-9]{44}$", chaveNFe);
                    Assert.Equal(b.Valor($"SELECT ChaveNfe FROM DocumentosFiscais WHERE idDFiscal = {id}").ToString(), chaveNFe);
                    Assert.StartsWith($"http://www.nfce.sefin.ro.gov.br/consultanfce/consulta.jsp?p={chaveNFe}|2|", xml.GetElementsByTagName("qrCode")[0].InnerText);
                    Assert.Equal("www.sefin.ro.gov.br/nfce/consulta", xml.GetElementsByTagName("urlChave")[0].InnerText);
                }
            }
            finally { b.Valor("UPDATE Emitentes SET idCidade = 20"); }
        }

        /// <summary>The item list edit changes the quantity and discount of a sold line.</summary>
        [Fact]
        public void ListaDeItensAlterada()
        {
            var bll = new BLLAtendimentos();
            long id = Vender("7891000055120");
            var linha = bll.ExibirItens(id).Single();
            linha.Quantidade = 3;
            linha.DescontoTotal = 1.47m;

            Assert.True(bll.AlterarQuantidadeDescontoAcrescimo(new List<AtendimentosItens> { linha }));

            var lida = bll.ExibirItens(id).Single();
            Assert.Equal(3m, lida.Quantidade);
            Assert.Equal(1.47m, lida.DescontoTotal);
        }

        /// <summary>
        /// The splash's contract query (InfoContratos): the vendor's service cannot be reached, so the
        /// query fails; the terminal is then recorded once for the issuer, and the licence stays refused.
        /// </summary>
        [Fact]
        public void ConsultaDoContratoFalha_TerminalGravadoUmaVez()
        {
            var validar = new InfoContratos.Validar();
            validar.BuscarInfoContrato(new InfoContratos.Clientes { CPFCNPJ = "11222333000181", UUIDs = new List<InfoContratos.Terminais> { new InfoContratos.Terminais { APP = "NFCe" } } });

            Assert.True(validar.Return.Falhou);
            Assert.False(validar.Return.Ok);
            Assert.Equal(global::Auxiliar.Maquina.GetUniqueComputerId(), validar.Return.UUIDLocal);

            InfoContratos.DAL.GravarTerminalLocal(validar.Return.UUIDLocal, b.Conexao.StringDeConexao);
            InfoContratos.DAL.GravarTerminalLocal(validar.Return.UUIDLocal, b.Conexao.StringDeConexao);
            Emitentes emitente = new DALEmitentes().EmitentePadrao();
            Assert.Single(emitente.UUIDs);
            Assert.False(emitente.LicencaOk);
        }
    }
}
