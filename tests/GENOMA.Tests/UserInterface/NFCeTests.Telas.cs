using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.BLL;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// The point-of-sale screens themselves: the withdrawal in transfer mode (frmSangriaSuprimento), the
    /// store-credit receipt (frmTitulosBaixa), the pre-sale choices of F12 (frmSelTipoAtend, frmPreVenda,
    /// frmAbrirPreVenda), the pre-sale list (frmPreVendaListar) and the gift voucher (frmVendaValeCompra).
    /// </summary>
    public partial class NFCeTests
    {
        static T Campo<T>(object o, string nome) => (T)o.GetType().GetField(nome, Membros).GetValue(o);

        /// <summary>Each window opened, once visible, goes to <paramref name="tratar"/>; message boxes are noted (caption) and closed.</summary>
        internal static System.Windows.Forms.Timer Vigiar(List<string> mensagens, Action<Form> tratar)
        {
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Tag == null).ToList())
                {
                    f.Tag = f;
                    if (f.GetType().Name == "MessageBoxForm") { mensagens.Add(f.Text); f.BeginInvoke((Action)f.Close); }
                    else f.BeginInvoke((Action)(() => tratar(f)));
                }
            };
            t.Start();
            return t;
        }

        /// <summary>The screens read and write numbers in pt-BR, as the program runs (LANG, README).</summary>
        sealed class PtBR : IDisposable
        {
            readonly CultureInfo antes = CultureInfo.CurrentCulture;
            public PtBR() => System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            public void Dispose() => System.Threading.Thread.CurrentThread.CurrentCulture = antes;
        }

        static void PagarEmDinheiro(Form f, string valor)
        {
            ((Control)Campo<object>(f, "txtValor")).Text = valor;
            Chamar(f, "btOk_Click");
        }

        PreVendas PreVenda(long idItem, string descricao, decimal quantidade, decimal preco)
        {
            var bll = new BLLPreVendas();
            var pv = new PreVendas { idEmitente = 1, idPessoa = Util.Config.Consumidor.idPessoa, idEndereco = Util.Config.Consumidor.EnderecoCobranca.idEndereco };
            bll.IncluirGerarNumero(pv);
            bll.IncluirItem(new PreVendasItens { idPreVenda = pv.idPreVenda, idItem = idItem, idCodBarras = 1, Descricao = descricao, idMedida = "UNID", Quantidade = quantidade, ValorUnitario = preco, idAtendente = vendedor });
            return pv;
        }

        /// <summary>frmNFCe on this terminal's till account (as frmConfigNFCe records it); <paramref name="tratar"/> answers the windows F12 opens.</summary>
        static void NoPDV(Caixas caixa, Action<Form> tratar, Action<GENOMA.UserNFCe.frmNFCe> usar)
        {
            bool existia = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"GENOMA\NFCe") != null;
            var chave = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"GENOMA\NFCe");
            object conta = chave.GetValue("idConta");
            chave.SetValue("idConta", caixa.idConta);
            try
            {
                using (var pdv = new GENOMA.UserNFCe.frmNFCe(null, new BLLItens().ListarItensPDV(false)))
                using (Vigiar(new List<string>(), tratar))
                    usar(pdv);
            }
            finally
            {
                if (conta == null) chave.DeleteValue("idConta", false); else chave.SetValue("idConta", conta);
                chave.Close();
                if (!existia) Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"GENOMA\NFCe", false);
            }
        }

        static Atendimentos Atend(GENOMA.UserNFCe.frmNFCe pdv) => (Atendimentos)typeof(GENOMA.UserNFCe.frmNFCe).GetProperty("Atend", Membros).GetValue(pdv);

        /// <summary>
        /// With the configuration's transfer mode, a withdrawal of 20,00 on frmSangriaSuprimento, between
        /// two deposits, is stored as a transfer to the safe under the issuer and its receipt printed; the deposit typed
        /// after it is stored and printed too (entries of issuer 0 made its number taken).
        /// </summary>
        [Fact]
        public void SangriaEmTransferencia_ComprovanteEOutrosLancamentosDoCaixa()
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            var grupos = new BLLGFinanceiros().ListarGFinanceiro(false).Where(g => g.Analitico).ToList();
            string impressora = Path.Combine(Path.GetTempPath(), $"sangria-{Guid.NewGuid():N}.prn");
            var mensagens = new List<string>();
            try
            {
                using (new EstadoUtil())
                using (Vigiar(mensagens, f => { }))
                {
                    Util.Config = new DALConfiguracoes().Exibir();
                    Util.Config.TransfSangria = true;
                    Util.Config.idContaTransfSangria = Conta("COFRE");
                    Util.Config.idGFinanceiroSangria = grupos.First(g => g.Movimentacao == "D").idGFinanceiro;
                    Util.Config.idGFinanceiroSuprimento = grupos.First(g => g.Movimentacao == "R").idGFinanceiro;
                    Util.Config.MiniImpressora = true;
                    Util.Config.ModeloMiniImpressora = -1;
                    Util.Config.CaminhoImpressoraAtendimento = impressora;
                    foreach (bool sangria in new[] { false, true, false })
                        using (var frm = new GENOMA.UserNFCe.frmSangriaSuprimento(caixa.idCaixa))
                        {
                            Campo<RadioButton>(frm, sangria ? "rbSangria" : "rbSuprimento").Checked = true;
                            ((Control)Campo<object>(frm, "txtValor")).Text = "20,00";
                            Campo<TextBox>(frm, "txtHistorico").Text = sangria ? "PARA O COFRE" : "TROCO";
                            Chamar(frm, "btGravar_Click");
                        }
                }

                Assert.Empty(mensagens);
                Assert.Equal(3, Convert.ToInt32(b.Valor($"SELECT COUNT(*) FROM Lancamentos WHERE idCaixa = {caixa.idCaixa} AND Documento IN ('SANGRIA', 'SUPRIMENTO')")));
                Assert.Equal(20m, Convert.ToDecimal(b.Valor($"SELECT Valor FROM Lancamentos WHERE idConta = {Conta("COFRE")} AND Documento = 'TRANSFERENCIA' AND Historico = 'PARA O COFRE'")));
                string cupom = File.ReadAllText(impressora);
                Assert.Contains("S A N G R I A", cupom);
                Assert.Contains("S U P R I M E N T O", cupom);
            }
            finally { File.Delete(impressora); }
        }

        /// <summary>
        /// "Recebimento de Crediário": 10,00 in cash for a title of 8,07 leaves -1,93 as the
        /// difference, so frmTitulosBaixa asks what to do with the excess (change) instead of offering a new title,
        /// and the title is settled.
        /// </summary>
        [Fact]
        public void RecebimentoDeCrediario_PagoAMais_ETroco()
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE CREDIARIO", xCliente = true });
            long grupo = new BLLGFinanceiros().ListarGFinanceiro(false).First(g => g.Analitico && g.Movimentacao == "R").idGFinanceiro;
            long idTitulo = Convert.ToInt64(new BLLTitulos().Incluir(new Titulos { RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = grupo, Documento = "CRED-1",
                Historico = "CREDIARIO", Emissao = DateTime.Today, Vencimento = DateTime.Today, Valor = 8.07m }, 8.07m, 1, 6).Rows[0]["idTitulo"]);
            var mensagens = new List<string>();
            var janelas = new List<string>();

            using (var frm = new GENOMA.UserNFCe.frmTitulosBaixa(caixa.idConta, idTitulo, caixa))
            using (Vigiar(mensagens, f =>
            {
                janelas.Add(f.GetType().Name);
                if (f is GENOMA.UserInterface.frmPagtoDinheiro) PagarEmDinheiro(f, "10,00");
                else Chamar(f, "btOk_Click");   // frmTitulosBaixaDiferenca: the excess given back as change
            }))
            {
                Chamar(frm, "btDinheiro_Click");
                Assert.Equal(-1.93m, Campo<global::zFerramentas.zCaixaValores>(frm, "txtDiferenca").Valor);
                Chamar(frm, "btOk_Click");

                Assert.Equal(new[] { "frmPagtoDinheiro", "frmTitulosBaixaDiferenca" }, janelas);
                Assert.DoesNotContain("Saldo restante encontrado...", mensagens);
                Assert.True(frm.Concluido);
            }
            Assert.Equal(1, Convert.ToInt32(b.Valor($"SELECT COUNT(*) FROM Titulos WHERE idPessoa = {cliente.idPessoa}")));
        }

        /// <summary>
        /// The customer of a title of 8,07 has a pending credit of 5,00; leaving the settlement date
        /// reloads the title with that one credit row (a second set would settle the credit twice) and keeps the interest
        /// typed before it.
        /// </summary>
        [Fact]
        public void RecebimentoDeCrediario_SairDaData_UmaLinhaDeCreditoEJurosMantidos()
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE CREDITO PENDENTE", xCliente = true });
            var grupos = new BLLGFinanceiros().ListarGFinanceiro(false).Where(g => g.Analitico).ToList();
            long Titulo(string rp, string documento, decimal valor) => Convert.ToInt64(new BLLTitulos().Incluir(new Titulos { RP = rp, idPessoa = cliente.idPessoa, idEmitente = 1,
                idGFinanceiro = grupos.First(g => g.Movimentacao == (rp == "R" ? "R" : "D")).idGFinanceiro, Documento = documento, Historico = "CREDIARIO",
                Emissao = DateTime.Today, Vencimento = DateTime.Today, Valor = valor }, valor, 1, 6).Rows[0]["idTitulo"]);
            Titulo("P", "CREDITO-1", 5m);

            using (var frm = new GENOMA.UserNFCe.frmTitulosBaixa(caixa.idConta, Titulo("R", "CRED-DATA", 8.07m), caixa))
            {
                ((Control)Campo<object>(frm, "txtJuros")).Text = "0,40";
                Chamar(frm, "txtDataBaixa_Leave");

                Assert.Single(((Control)Campo<object>(frm, "tpTitulos")).Controls.OfType<GENOMA.UserInterface.ctrCredPendente>());
                Assert.Equal(0.40m, Campo<global::zFerramentas.zCaixaValores>(frm, "txtJuros").Valor);
            }
        }

        /// <summary>
        /// A title of 8,07 with 0,50 of other expenses typed, paid with 10,00 in cash, the excess of
        /// 1,43 kept as other expenses (frmTitulosBaixaDiferenca): they become 1,93, so the title's total is the 10,00
        /// received.
        /// </summary>
        [Fact]
        public void RecebimentoDeCrediario_PagoAMais_OutrasDespesasSomadas()
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE OUTRAS DESPESAS", xCliente = true });
            long grupo = new BLLGFinanceiros().ListarGFinanceiro(false).First(g => g.Analitico && g.Movimentacao == "R").idGFinanceiro;
            long idTitulo = Convert.ToInt64(new BLLTitulos().Incluir(new Titulos { RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = grupo, Documento = "CRED-OD",
                Historico = "CREDIARIO", Emissao = DateTime.Today, Vencimento = DateTime.Today, Valor = 8.07m }, 8.07m, 1, 6).Rows[0]["idTitulo"]);

            using (var frm = new GENOMA.UserNFCe.frmTitulosBaixa(caixa.idConta, idTitulo, caixa))
            using (Vigiar(new List<string>(), f =>
            {
                if (f is GENOMA.UserInterface.frmPagtoDinheiro) PagarEmDinheiro(f, "10,00");
                else
                {
                    Campo<RadioButton>(f, "optOutrasDespesas").Checked = true;
                    Chamar(f, "btOk_Click");
                }
            }))
            {
                ((Control)Campo<object>(frm, "txtTxOutras")).Text = "0,50";
                Chamar(frm, "btDinheiro_Click");
                Chamar(frm, "btOk_Click");
                Assert.True(frm.Concluido);
            }
            Assert.Equal(1.93m, Convert.ToDecimal(b.Valor($"SELECT TxOutras FROM Titulos WHERE idTitulo = {idTitulo}")));
        }

        /// <summary>
        /// A title of 12,30 paid in cash at the till (frmTitulosBaixa of the point of sale or of the quick sale)
        /// after the ERP settled it: the settlement is refused ("Título já baixado.") and the cash entry the
        /// screen had posted to the till is taken back.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void RecebimentoDeCrediario_BaixaRecusada_DinheiroNaoFicaNoCaixa(bool vendaRapida)
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            string documento = vendaRapida ? "CRED-RECUSADO-VR" : "CRED-RECUSADO";
            var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE BAIXA RECUSADA", xCliente = true });
            long grupo = new BLLGFinanceiros().ListarGFinanceiro(false).First(g => g.Analitico && g.Movimentacao == "R").idGFinanceiro;
            long idTitulo = Convert.ToInt64(new BLLTitulos().Incluir(new Titulos { RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = grupo, Documento = documento,
                Historico = "CREDIARIO", Emissao = DateTime.Today, Vencimento = DateTime.Today, Valor = 12.30m }, 12.30m, 1, 6).Rows[0]["idTitulo"]);
            var mensagens = new List<string>();

            using (Form frm = vendaRapida ? new GENOMA.UserVendaRapida.frmTitulosBaixa(caixa.idConta, idTitulo, caixa) : new GENOMA.UserNFCe.frmTitulosBaixa(caixa.idConta, idTitulo, caixa))
            using (Vigiar(mensagens, f => PagarEmDinheiro(f, "12,30")))
            {
                Chamar(frm, "btDinheiro_Click");
                new BLLTitulos().BaixarTitulo(new BaixaTitulo { idTitulo = idTitulo, DataBaixa = DateTime.Today, Valor = 12.30m, Dinheiro = 12.30m, idConta = Conta("COFRE") });
                Chamar(frm, "btOk_Click");
                Assert.False((bool)frm.GetType().GetProperty("Concluido").GetValue(frm));
            }
            Assert.Contains("Erro...", mensagens);
            Assert.Equal(0, Convert.ToInt32(b.Valor($"SELECT COUNT(*) FROM Lancamentos WHERE Documento = '{documento}' AND idConta = {caixa.idConta} AND xDel = 0")));
        }

        /// <summary>
        /// A sale of 5,49 with 4,51 of freight: the quick sale's frmConcluir asks for 10,00, the total
        /// its price refresh (F9) shows.
        /// </summary>
        [Fact]
        public void ConcluirVendaRapida_TotalComFrete()
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            long venda = Vender("7891000055120");
            new DALAtendimentos().TranspIncluirAlterar(new AtendimentosTransp { idAtendimento = venda, ModFrete = 0, TotalFrete = 4.51m, Quantidade = 1, Especie = "", Marca = "", Numeracao = "" });
            using (var frm = new GENOMA.UserVendaRapida.frmConcluir(new BLLAtendimentos().Exibir(venda), caixa))
                Assert.Equal(10.00m, Campo<global::zFerramentas.zLabelValores>(frm, "lblTotalNFCe").Valor);
        }

        /// <summary>
        /// F12's "[F10] - Registrar Pré-venda" opens the pre-sale screen with F11; left with Esc it
        /// brings nothing and F12 still works; a card typed there and concluded with F11 is the sale on screen.
        /// </summary>
        [Fact]
        public void F12_RegistrarPreVenda_ImportaAConcluida()
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            PreVendas pv = PreVenda(cafe, "CAFE TORRADO NFCE", 2, 18.90m);
            int vez = 0;
            NoPDV(caixa, f =>
            {
                if (f is GENOMA.UserVendaRapida.frmSelTipoAtend)
                    f.GetType().GetMethod("Enter_KeyDown", Membros).Invoke(f, new object[] { null, new KeyEventArgs(Keys.F10) });
                // once its Shown has built the items pane
                else if (f is GENOMA.UserPreVenda.frmPreVenda && Campo<object>(f, "ControleListaItens") == null) f.Tag = null;
                else if (f is GENOMA.UserPreVenda.frmPreVenda && vez++ == 0) Chamar(f, "Sair");
                else if (f is GENOMA.UserPreVenda.frmPreVenda)
                {
                    ((Control)Campo<object>(f, "txtNumero")).Text = pv.Numero.ToString();
                    Chamar(f, "txtNumero_Leave");
                    Chamar(f, "Concluir");
                }
                else f.Close();   // the consumer has no CPF: the CPF question is left unanswered
            }, pdv =>
            {
                Chamar(pdv, "Abrir");
                Assert.Null(Atend(pdv));
                Assert.False(Campo<bool>(pdv, "funcaoEmExecucao"));

                Chamar(pdv, "Abrir");
                Assert.Equal(2, vez);
                Assert.Equal(Atend(pdv).idAtendimento, new BLLPreVendas().ExibirPorNumero(pv.Numero).idAtendimento);
                Assert.Equal(37.80m, Campo<global::zFerramentas.zLabelValores>(pdv, "lblTotalFinal").Valor);
            });
        }

        /// <summary>
        /// With a pre-sale on screen, F12 merges the one picked in frmAbrirPreVenda (answered yes)
        /// and the screen shows both pre-sales' lines and total.
        /// </summary>
        [Fact]
        public void F12_SegundaPreVendaMesclada_NaTela()
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            PreVendas primeira = PreVenda(cafe, "CAFE TORRADO NFCE", 2, 18.90m), segunda = PreVenda(acucar, "ACUCAR REFINADO NFCE", 3, 5.49m);
            NoPDV(caixa, f =>
            {
                if (f is GENOMA.UserVendaRapida.frmSelTipoAtend)
                {
                    ((Control)Campo<object>(f, "txtNumCartao")).Text = primeira.Numero.ToString();
                    f.GetType().GetMethod("Enter_KeyDown", Membros).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Return) });
                }
                else if (f is GENOMA.UserNFCe.frmAbrirPreVenda)
                {
                    var grade = Campo<DataGridView>(f, "dgvPreVendas");
                    grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().First(r => ((GENOMA.Modelos.Dados.DadosPreVendas)r.DataBoundItem).idPreVenda == segunda.idPreVenda).Cells[0];
                    Chamar(f, "btOk_Click");
                }
                else if (f is GENOMA.UserNFCe.frmMensagem) f.DialogResult = DialogResult.Yes;   // "Deseja mesclar a pré-venda em aberto?"
                else f.Close();
            }, pdv =>
            {
                Chamar(pdv, "Abrir");
                Chamar(pdv, "Abrir");

                Assert.Equal(54.27m, Campo<global::zFerramentas.zLabelValores>(pdv, "lblTotalFinal").Valor);
                Assert.Equal(2, ((IEnumerable<AtendimentosItens>)typeof(GENOMA.UserNFCe.frmNFCe).GetProperty("ListItensVendaRapida", Membros).GetValue(pdv)).Count());
            });
        }

        /// <summary>
        /// While a pre-sale is at the till, frmPreVendaListar says it can't be cancelled;
        /// once the sale made from it is given up (frmNFCe.Limpar), the pre-sale is open again.
        /// </summary>
        [Fact]
        public void PreVendaDeVendaDesistida_VoltaAAberta()
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            PreVendas pv = PreVenda(acucar, "ACUCAR REFINADO NFCE", 1, 5.49m);
            var bll = new BLLPreVendas();
            long idAtend = bll.PreVendaToAtendimento(pv.idPreVenda, 0, caixa.idConta, caixa.idCaixa, false);
            var mensagens = new List<string>();
            using (var lista = new GENOMA.UserPreVenda.frmPreVendaListar())
            using (Vigiar(mensagens, f => { }))
            {
                lista.Show();
                Application.DoEvents();
                var grade = Campo<DataGridView>(lista, "dgvPreVendas");
                grade.CurrentCell = grade.Rows[Campo<List<PreVendas>>(lista, "lista").FindIndex(p => p.idPreVenda == pv.idPreVenda)].Cells[0];
                Chamar(lista, "btCancelar_Click");
            }
            Assert.Equal(new[] { "Atenção..." }, mensagens);

            new BLLAtendimentos().ExcluirAtendNFCe(new BLLAtendimentos().Exibir(idAtend));

            Assert.Contains(bll.ListaPreVendasAbertas(), p => p.idPreVenda == pv.idPreVenda);
            Assert.Equal(0, bll.ExibirPorNumero(pv.Numero).idAtendimento);
        }

        /// <summary>
        /// A gift voucher of 50,00 paid in cash on frmVendaValeCompra is billed on the
        /// till, its cash entry made, and the voucher written (valecompra.html); after the order's print, whose
        /// "VALE COMPRA" line has no item (no Tipo), and the form closed; the till then closed on
        /// frmCaixaFechamento moves the voucher's cash with the sales' cash to the safe; the billed
        /// voucher opens in the order screen with its item-less line; the closing also counts the 10,20 of
        /// crediário received in cash at the till (1), the voucher's other 40,00 by card (2) and the till's 5,49 Carteira sale once (3);
        /// not a receipt of 11,35 left with Esc after its cash was entered (1), and the 15,12 of crediário taken by
        /// credit card shows in the screen's "Apurado Cartão" with the voucher's card (2); that title then paid
        /// 11,35 in cash at the till counts once, the row left with Esc not paid again; a cheque lacking bank,
        /// holder and CPF/CNPJ is refused by frmPagtoCheque on frmTitulosBaixa and on the sale's frmConcluir, and 8,90 in cash
        /// with a complete cheque settles a title of 18,90, its cash counted once in the closing; the cheque dialog
        /// left with its close box adds no cheque on either screen (2), and the closing with "(SELECIONE)" as the cash's
        /// destination is refused, posting nothing (1).
        /// </summary>
        [Fact]
        public void ValeCompraPagoEmDinheiro_FaturadoEImpresso()
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            var funcao = new Funcoes { idEmitente = 1, Descricao = "ATENDENTE VALE", xAtendente = true };
            new BLLFuncoes().Incluir(funcao);
            long atendente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "ATENDENTE VALE", xFuncionario = true, idFuncao = (int)funcao.idFuncao }).idPessoa;
            long cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE VALE", xCliente = true }).idPessoa;
            long grupo = new BLLGFinanceiros().ListarGFinanceiro(false).First(g => g.Analitico && g.Movimentacao == "R").idGFinanceiro;
            string html = Path.Combine(Application.StartupPath, "valecompra.html");
            // Mono opens a file only if it may run it: the voucher, rewritten in place, then "opens" as a browser would
            File.WriteAllText(html, "");
            System.Diagnostics.Process.Start("chmod", $"+x \"{html}\"").WaitForExit();
            bool fechada;
            object linha;
            string resumo, apuradoCartao;
            var mensagens = new List<string>();
            using (new EstadoUtil())
            {
                Util.Config = new DALConfiguracoes().Exibir();
                Util.Config.MiniImpressora = false;
                // a printer path set, so the order's print (impressao.html) is not opened in the browser this machine lacks
                Util.Config.CaminhoImpressoraAtendimento = Path.Combine(Path.GetTempPath(), "valecompra.prn");
                using (var frm = new GENOMA.UserVendaRapida.frmVendaValeCompra(caixa))
                using (Vigiar(mensagens, f => { if (f is GENOMA.UserInterface.frmPagtoDinheiro) PagarEmDinheiro(f, "50,00"); else if (f is GENOMA.UserInterface.frmOutroDocumentoImprime) Chamar(f, "btOk_Click"); else f.Close(); }))
                {
                    // the customer found by the search (btLocalizarPessoa), the attendant, the name on the voucher and its value
                    frm.GetType().GetMethod("CarregarClientes", Membros).Invoke(frm, new object[] { cliente, 1 });
                    Campo<ComboBox>(frm, "cboAtendente").SelectedValue = atendente;
                    ((Control)Campo<object>(frm, "txtNominal")).Text = "CLIENTE VALE";
                    ((Control)Campo<object>(frm, "txtValor")).Text = "90,00";
                    Chamar(frm, "txtValor_Leave");
                    Chamar(frm, "btDinheiro_Click");
                    // The other 40,00 by credit card, as frmPagtoCartao gives it back
                    frm.GetType().GetMethod("AddListaPagto", Membros).Invoke(frm, new object[] { new DetalhesPagto { tPag = 3, vPag = 40m, Vencimento = DateTime.Today, GFinanceiro = new GFinanceiros { idGFinanceiro = grupo }, idCCP = Conta("COFRE") } });
                    Chamar(frm, "btGravar_Click");
                    fechada = frm.IsDisposed;
                }
                // The billed voucher opens in the order screen, as the orders list's double-click opens it
                using (Vigiar(mensagens, f => { }))
                using (var tela = new GENOMA.UserInterface.frmAtendimento2(Convert.ToInt64(b.Valor($"SELECT idAtendimento FROM Atendimentos WHERE Tipo = 'VC' AND idCaixa = {caixa.idCaixa}"))))
                    linha = Campo<DataGridView>(tela, "dgvItemPedCompra").Rows[0].Cells["colnItemPed_idAtendimentoItem"].Value;
                // An instalment of 10,20 received in cash at the till (F7 > F8); a Carteira sale of 5,49 at the till
                long Crediario(string documento, decimal valor) => Convert.ToInt64(new BLLTitulos().Incluir(new Titulos { RP = "R", idPessoa = cliente, idEmitente = 1, idGFinanceiro = grupo,
                    Documento = documento, Historico = "CREDIARIO", Emissao = DateTime.Today, Vencimento = DateTime.Today, Valor = valor }, valor, 1, 6).Rows[0]["idTitulo"]);
                using (var frm = new GENOMA.UserNFCe.frmTitulosBaixa(caixa.idConta, Crediario("CRED-VC", 10.20m), caixa))
                using (Vigiar(mensagens, f => PagarEmDinheiro(f, "10,20")))
                {
                    Chamar(frm, "btDinheiro_Click");
                    Chamar(frm, "btOk_Click");
                }
                // 11,35 entered in cash (F5), then the screen left with Esc: nothing received; the same
                // title then paid 11,35 in cash (F5, F11) at the till, both screens opened as frmBaixaCrediario opens them
                long esc = Crediario("CRED-ESC", 11.35m);
                foreach (Keys tecla in new[] { Keys.Escape, Keys.F11 })
                    using (var frm = new GENOMA.UserNFCe.frmTitulosBaixa(caixa.idConta, esc, caixa))
                    using (Vigiar(mensagens, f =>
                    {
                        if (f is GENOMA.UserInterface.frmTitulosBaixaDiferenca) Chamar(f, "btOk_Click");
                        else if (f != frm) PagarEmDinheiro(f, "11,35");
                        else
                        {
                            Chamar(frm, "btDinheiro_Click");
                            frm.GetType().GetMethod("frmTitulosBaixa_KeyDown", Membros).Invoke(frm, new object[] { frm, new KeyEventArgs(tecla) });
                        }
                    }))
                        frm.ShowDialog();
                // 15,12 received by credit card (F6, frmPagtoCartao), posted to the till's account (cCredito 3)
                var visa = new Cartoes { idBandeira = 1, Descricao = "VISA CREDIARIO", Operacao = "C", Dias1Vencto = 30, idGFinanceiro = grupo };
                new BLLCartoes().Incluir(visa);
                Util.Config.cCredito = 3;
                using (var frm = new GENOMA.UserNFCe.frmTitulosBaixa(caixa.idConta, Crediario("CRED-CC", 15.12m), caixa))
                using (Vigiar(mensagens, f =>
                {
                    Campo<ComboBox>(f, "cboCartao").SelectedValue = visa.idCartao;
                    ((Control)Campo<object>(f, "txtValor")).Text = "15,12";
                    ((Control)Campo<object>(f, "txtAutorizacao")).Text = "123456";
                    Chamar(f, "btAdicionar_Click");
                    Chamar(f, "btOk_Click");
                }))
                {
                    Chamar(frm, "btCartao_Click");
                    Chamar(frm, "btOk_Click");
                }
                // 18,90 received as 8,90 in cash (F5) and a cheque of 10,00 (F7), which frmPagtoCheque refuses
                // without bank, holder and CPF/CNPJ (its message, no row) and takes complete: F11 settles the title, the cash
                // counted once; the sale's frmConcluir (frmNFCe's F3) opens the same dialog and it refuses there too
                Util.Config.Cheque = 2;
                Util.Config.idGFinanceiroCheque = grupo;
                new BLLBancos().Incluir(new Bancos { idBanco = 104, Descricao = "CAIXA ECONOMICA", URL = string.Empty });
                var linhas = new List<int>();
                bool noX = false;
                void Cheque(Form f)
                {
                    ((Control)Campo<object>(f, "txtNumCheque")).Text = "000101";
                    Chamar(f, "btAdicionar_Click");
                    linhas.Add(((GENOMA.UserInterface.frmPagtoCheque)f).dgvParc.Rows.Count);
                    Campo<ComboBox>(f, "cboBanco").SelectedValue = 104;
                    ((Control)Campo<object>(f, "txtTitular")).Text = "CLIENTE VALE";
                    ((Control)Campo<object>(f, "txtCPFCNPJ")).Text = "529.982.247-25";
                    Chamar(f, "btAdicionar_Click");
                    if (noX) f.Close(); else Chamar(f, "btOk_Click");
                }
                // The dialog left with its close box (the cheque added) stores no cheque, on either screen
                int ChequesNoX(Form frm, string pagtos)
                {
                    noX = true;
                    Chamar(frm, "btCheque_Click");
                    noX = false;
                    return Convert.ToInt32(b.Valor($"SELECT COUNT(*) FROM {pagtos} AND tPag = 2"));
                }
                long ck = Crediario("CRED-CK", 18.90m);
                var cheques = new List<int>();
                using (var frm = new GENOMA.UserNFCe.frmTitulosBaixa(caixa.idConta, ck, caixa))
                using (Vigiar(mensagens, f => { if (f is GENOMA.UserInterface.frmPagtoCheque) Cheque(f); else PagarEmDinheiro(f, "8,90"); }))
                {
                    Chamar(frm, "btDinheiro_Click");
                    cheques.Add(ChequesNoX(frm, $"TitulosDetalhesPagto WHERE idTitulo = {ck}"));
                    Chamar(frm, "btCheque_Click");
                    Chamar(frm, "btOk_Click");
                    Assert.True(frm.Concluido);
                }
                long vendaCk = Vender("7891000100103");
                using (var frm = new GENOMA.UserNFCe.frmConcluir(new BLLAtendimentos().Exibir(vendaCk), 18.90m))
                using (Vigiar(mensagens, Cheque))
                {
                    frm.GetType().GetMethod("CarregarClientes", Membros).Invoke(frm, new object[] { cliente, 1 });
                    Campo<ComboBox>(frm, "cboAtendente").SelectedValue = atendente;
                    cheques.Add(ChequesNoX(frm, $"AtendimentosDetalhesPagto WHERE idAtendimento = {vendaCk}"));
                    Chamar(frm, "btCheque_Click");
                }
                Assert.Equal(new[] { 0, 0, 0, 0 }, linhas);
                Assert.Equal(new[] { 0, 0 }, cheques);
                long venda = Vender("7891000055120");
                new BLLAtendimentos().IncluirDetalhePagto(new DetalhesPagto { id = venda, Documento = venda.ToString(), Vencimento = DateTime.Today, tPag = 5, vPag = 5.49m, GFinanceiro = new GFinanceiros { idGFinanceiro = grupo } });
                new BLLAtendimentos().RegistrarCaixa(venda, caixa.idConta, caixa.idCaixa);
                // The till closed on frmCaixaFechamento (confirmed, no receipt printed) moves the voucher's cash to the safe
                Util.Config.MiniImpressora = true;
                Util.Config.ModeloMiniImpressora = 0;
                Util.Config.idContaCaixaPadrao = Conta("COFRE");
                using (var frm = new GENOMA.UserNFCe.frmCaixaFechamento(caixa))
                using (Vigiar(mensagens, f => { }))
                {
                    frm.Show();
                    resumo = Campo<Label>(frm, "lblResumo").Text;
                    apuradoCartao = Campo<Label>(frm, "lblCartao").Text;
                    // "(SELECIONE)" as the destination of the cash is refused; nothing posted, the till still open
                    Campo<ComboBox>(frm, "cboContaDestino").SelectedValue = 0L;
                    Chamar(frm, "btFechar_Click");
                    Assert.Equal(0, Convert.ToInt32(b.Valor($"SELECT COUNT(*) FROM Lancamentos WHERE Documento = 'FECHAMENTO.{caixa.idCaixa}'")));
                    Assert.NotNull(new BLLCaixas().CaixaAberto(caixa.idConta));
                    Campo<ComboBox>(frm, "cboContaDestino").SelectedValue = Conta("COFRE");
                    Chamar(frm, "btFechar_Click");
                }
            }

            Assert.Equal(new[] { "GENOMA Empresarial...", "GENOMA Empresarial...", "GENOMA Empresarial...", "Faltam dados...", "Faltam dados...", "GENOMA Empresarial...", "Faltam dados...", "Faltam dados...", "Faltam dados...", "Fechando o caixa..." }, mensagens);
            Assert.Equal(50m, Convert.ToDecimal(b.Valor($"SELECT SUM(l.Valor) FROM Lancamentos l JOIN Atendimentos a ON a.idAtendimento = l.idAtendimento WHERE a.Tipo = 'VC' AND a.idCaixa = {caixa.idCaixa} AND l.idConta = {caixa.idConta}")));
            Assert.Contains("VALE COMPRA", File.ReadAllText(html));
            Assert.True(fechada);
            Assert.Equal(1, Convert.ToInt32(linha));
            Caixas fechado = new BLLCaixas().Exibir(caixa.idCaixa);
            Assert.Equal(new[] { 80.45m, 80.45m, 30.45m, 40m }, new[] { fechado.TotalTransferido,
                Convert.ToDecimal(b.Valor($"SELECT Valor FROM Lancamentos WHERE Documento = 'FECHAMENTO.{caixa.idCaixa}' AND idConta = {Conta("COFRE")}")), fechado.baixaCrediario.Dinheiro, fechado.Cartao });
            Assert.EndsWith("Vendas 95,49", resumo);
            Assert.Equal("55,12", apuradoCartao);
            File.Delete(html);
        }

        /// <summary>A sale of zero total whose automatic finish stops at "no salesperson chosen" leaves frmConcluir usable.</summary>
        [Fact]
        public void Concluir_SemVendedor_TelaVoltaAFuncionar()
        {
            var mensagens = new List<string>();
            using (var frm = new GENOMA.UserNFCe.frmConcluir(new BLLAtendimentos().Exibir(Vender("7891000055120")), 0m))
            using (Vigiar(mensagens, f => { }))
            {
                Campo<ComboBox>(frm, "cboAtendente").SelectedIndex = 0;
                Chamar(frm, "frmConcluir_Shown");
                Assert.Equal(new[] { "Faltam dados..." }, mensagens);
                Assert.True(frm.Enabled);
            }
        }

        /// <summary>A sale line shrunk to no width (its window minimised) and widened again.</summary>
        [Fact]
        public void LinhaDaVenda_SemLarguraEDeNovoLarga()
        {
            using (var linha = new GENOMA.UserNFCe.ControleItemNFCe(new AtendimentosItens { Descricao = "CAFE", Quantidade = 1, ValorUnitario = 18.90m }, 21))
            {
                linha.Width = 0;
                linha.Width = 558;
                Assert.Equal(558, linha.Width);
            }
        }

        /// <summary>
        /// A typed search finds a customer, the next finds no one; the number then asked for, with "update the
        /// register", is written to no one's record.
        /// </summary>
        [Fact]
        public void Consumidor_BuscaSemResultado_NaoAlteraOClienteAnterior()
        {
            long id = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CONSUMIDOR BUSCA ANTERIOR", xCliente = true }).idPessoa;
            int pedidos = 0;
            using (var frm = new GENOMA.UserNFCe.frmLocalizarConsumidor())
            using (Vigiar(new List<string>(), f =>
            {
                if (!(f is GENOMA.UserNFCe.frmSolicitaCPFCNPJ)) return;
                // the number is asked for once; a second request is cancelled
                if (++pedidos > 1) { f.Close(); return; }
                ((Control)Campo<object>(f, "txtCPFCNPJ")).Text = "52998224725";
                Campo<CheckBox>(f, "chkAtualizaCadastro").Checked = true;
                Chamar(f, "btOk_Click");
            }))
            {
                var texto = (Control)Campo<object>(frm, "txtClientes");
                foreach (string busca in new[] { "CONSUMIDOR BUSCA ANTERIOR", "NINGUEM COM ESTE NOME" })
                {
                    texto.Text = busca;
                    frm.GetType().GetMethod("txtClientes_KeyPress", Membros).Invoke(frm, new object[] { texto, new KeyPressEventArgs('\r') });
                }
                Chamar(frm, "btOk_Click");
            }
            Assert.Equal("", b.Valor($"SELECT COALESCE(CPFCNPJ, '') FROM Pessoas WHERE idPessoa = {id}").ToString());
            Assert.Equal(1, pedidos);
        }

        /// <summary>
        /// A kit of two parts (10,00 and 2 x 25,00) with two table prices, typed at the till with the
        /// price-table option on: frmSelTabelaPreco offers the standard price and both tables, and the kit at the one
        /// picked (48,00) is stored as its two parts, each at its share of that price; typed on the pre-sale screen
        /// (frmPreVenda) the kit is stored the same way under the attendant chosen there.
        /// </summary>
        [Fact]
        public void KitComTabelasDePreco_VendidoComoSuasPartesNoPrecoEscolhido()
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            Itens Item(string descricao, string codigo, decimal preco, System.Data.DataTable composicao = null) => new DALItens().Incluir(new Itens
            {
                Descricao = descricao, Tipo = 0, idTabelaA = "0", idTabelaB = "102", NCM = 9012100, CFOP_DE = 5102, Preco = preco, Quantidade = 50m, usaKit = composicao != null, DtComposicao = composicao,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = codigo, idMedida = "UNID", Fator = 1, Venda = true } }
            });
            var partes = new System.Data.DataTable();
            partes.Columns.Add("idItem", typeof(long)); partes.Columns.Add("Quantidade", typeof(decimal)); partes.Columns.Add("Ordem", typeof(short));
            partes.Rows.Add(Item("FILTRO DO KIT NFCE", "7891000940101", 10m).idItem, 1m, (short)1);
            partes.Rows.Add(Item("OLEO DO KIT NFCE", "7891000940118", 25m).idItem, 2m, (short)2);
            long kit = Item("KIT TROCA NFCE", "7891000940125", 60m, partes).idItem;
            var tabelas = new BLLTabelaPreco();
            var atacado = new TabelaPreco { Descricao = "ATACADO KIT NFCE" };
            var promocao = new TabelaPreco { Descricao = "PROMOCAO KIT NFCE" };
            var oferecidos = new List<string>();
            long idPreVenda = 0;
            try
            {
                foreach (var (tabela, preco) in new[] { (atacado, 54m), (promocao, 48m) })
                {
                    tabelas.IncluirAlterar(tabela);
                    tabelas.Incluir(new TabelaPrecoItens { idTabelaPreco = tabela.idTabelaPreco, idItem = kit, Preco = preco });
                }
                using (new EstadoUtil())
                {
                    Util.Config = new DALConfiguracoes().Exibir();
                    Util.Config.ConfigVR.xSelTabelaPreco = true;
                    void Escolher(Form f)
                    {
                        if (!(f is GENOMA.UserInterface.frmSelTabelaPreco)) { f.Close(); return; }
                        var lista = Campo<ListBox>(f, "lstTabelas");
                        oferecidos.AddRange(lista.Items.Cast<object>().Select(lista.GetItemText));
                        lista.SelectedIndex = 2;
                        Chamar(f, "btOk_Click");
                    }
                    NoPDV(caixa, Escolher, pdv =>
                    {
                        // the sale screen, as F2 (Novo) leaves it
                        pdv.GetType().GetMethod("ConfigTela", Membros).Invoke(pdv, new object[] { GENOMA.Modelos.Enums.TelaPDV.Secundaria });
                        Campo<Control>(pdv, "txtProduto").Text = "7891000940125";
                        pdv.GetType().GetMethod("txtProduto_KeyDown", Membros).Invoke(pdv, new object[] { null, new KeyEventArgs(Keys.Return) });
                        var itens = new BLLAtendimentos().ExibirItens(Atend(pdv).idAtendimento);
                        Assert.Equal(new[] { "FILTRO DO KIT NFCE 1 8,00", "OLEO DO KIT NFCE 2 20,00" }, itens.Select(i => $"{i.Descricao} {i.Quantidade:0.###} {i.ValorUnitario:N2}"));
                        Assert.Equal(48m, itens.Sum(i => i.Quantidade * i.ValorUnitario));
                    });
                    // PreVenda.exe, the attendant chosen (frmSelecionarAtendente) and the customer left to the default consumer
                    using (var pv = new GENOMA.UserPreVenda.frmPreVenda(false, new BLLItens().ListarItensPDV(true)))
                    using (Vigiar(new List<string>(), Escolher))
                    {
                        pv.Show();
                        while (Campo<object>(pv, "ControleListaItens") == null) Application.DoEvents();
                        pv.GetType().GetField("atendente", Membros).SetValue(pv, new BLLPessoas().Exibir(vendedor));
                        Campo<Control>(pv, "txtProduto").Text = "7891000940125";
                        pv.GetType().GetMethod("txtProduto_KeyDown", Membros).Invoke(pv, new object[] { null, new KeyEventArgs(Keys.Return) });
                        idPreVenda = pv.PreVenda?.idPreVenda ?? 0;
                        var itens = new BLLPreVendas().ExibirPorID(idPreVenda).Itens;
                        Assert.Equal(new[] { $"FILTRO DO KIT NFCE 1 8,00 {vendedor}", $"OLEO DO KIT NFCE 2 20,00 {vendedor}" }, itens.Select(i => $"{i.Descricao} {i.Quantidade:0.###} {i.ValorUnitario:N2} {i.idAtendente}"));
                    }
                }
                string[] precos = { "PADRÃO - 60,00", "ATACADO KIT NFCE - 54,00", "PROMOCAO KIT NFCE - 48,00" };
                Assert.Equal(precos.Concat(precos), oferecidos);
            }
            finally
            {
                b.Valor($"DELETE FROM PreVendasItens WHERE idPreVenda = {idPreVenda}; DELETE FROM PreVendas WHERE idPreVenda = {idPreVenda}");
                b.Valor($"DELETE FROM ItensComposicao WHERE idPrincipal = {kit}; DELETE FROM TabelaPrecoItens WHERE idItem = {kit}; DELETE FROM TabelaPreco WHERE Descricao LIKE '% KIT NFCE'");
            }
        }

        /// <summary>
        /// A kit of two parts (10,00 and 2 x 25,00) with a 10% discount: sold at the till to a customer with an
        /// automatic discount of 10, and typed on the pre-sale screen after a 10% discount set with F6
        /// (frmDescAcres): each part is stored at its own price with a tenth of its line off (1,00 and 5,00).
        /// </summary>
        [Fact]
        public void KitComDescontoPercentual_PartesNoSeuPrecoComODesconto()
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            Itens Item(string descricao, string codigo, decimal preco, System.Data.DataTable composicao = null) => new DALItens().Incluir(new Itens
            {
                Descricao = descricao, Tipo = 0, idTabelaA = "0", idTabelaB = "102", NCM = 9012100, CFOP_DE = 5102, Preco = preco, Quantidade = 50m, usaKit = composicao != null, DtComposicao = composicao,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = codigo, idMedida = "UNID", Fator = 1, Venda = true } }
            });
            var partes = new System.Data.DataTable();
            partes.Columns.Add("idItem", typeof(long)); partes.Columns.Add("Quantidade", typeof(decimal)); partes.Columns.Add("Ordem", typeof(short));
            partes.Rows.Add(Item("VELA DO KIT DESC NFCE", "7891000940200", 10m).idItem, 1m, (short)1);
            partes.Rows.Add(Item("PAVIO DO KIT DESC NFCE", "7891000940217", 25m).idItem, 2m, (short)2);
            long kit = Item("KIT VELA DESC NFCE", "7891000940224", 60m, partes).idItem;
            long cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE DESCONTO KIT NFCE", xCliente = true, DescAuto = 10m }).idPessoa;
            string[] esperado = { "VELA DO KIT DESC NFCE 1 10,00 1,00", "PAVIO DO KIT DESC NFCE 2 25,00 5,00" };
            long idPreVenda = 0;
            try
            {
                NoPDV(caixa, f => f.Close(), pdv =>
                {
                    // the sale screen, as F2 (Novo) leaves it with the customer picked in frmLocalizarConsumidor
                    pdv.GetType().GetMethod("ConfigTela", Membros).Invoke(pdv, new object[] { GENOMA.Modelos.Enums.TelaPDV.Secundaria });
                    pdv.GetType().GetField("pessoa", Membros).SetValue(pdv, new BLLPessoas().Exibir(cliente));
                    Campo<Control>(pdv, "txtProduto").Text = "7891000940224";
                    pdv.GetType().GetMethod("txtProduto_KeyDown", Membros).Invoke(pdv, new object[] { null, new KeyEventArgs(Keys.Return) });
                    Assert.NotNull(Atend(pdv));
                    Assert.Equal(esperado, new BLLAtendimentos().ExibirItens(Atend(pdv).idAtendimento).Select(i => $"{i.Descricao} {i.Quantidade:0.###} {i.ValorUnitario:N2} {i.DescontoTotal:N2}"));
                });
                using (var pv = new GENOMA.UserPreVenda.frmPreVenda(false, new BLLItens().ListarItensPDV(true)))
                using (Vigiar(new List<string>(), f =>
                {
                    if (!(f is GENOMA.UserPreVenda.frmDescAcres)) { f.Close(); return; }
                    Campo<RadioButton>(f, "rbPercentual").Checked = true;
                    ((Control)Campo<object>(f, "txtValor")).Text = "10,00";
                    Chamar(f, "btOk_Click");
                }))
                {
                    pv.Show();
                    while (Campo<object>(pv, "ControleListaItens") == null) Application.DoEvents();
                    pv.GetType().GetField("atendente", Membros).SetValue(pv, new BLLPessoas().Exibir(vendedor));
                    Chamar(pv, "AcresDesc");
                    Campo<Control>(pv, "txtProduto").Text = "7891000940224";
                    pv.GetType().GetMethod("txtProduto_KeyDown", Membros).Invoke(pv, new object[] { null, new KeyEventArgs(Keys.Return) });
                    idPreVenda = pv.PreVenda?.idPreVenda ?? 0;
                    Assert.Equal(esperado, new BLLPreVendas().ExibirPorID(idPreVenda).Itens.Select(i => $"{i.Descricao} {i.Quantidade:0.###} {i.ValorUnitario:N2} {i.DescontoTotal:N2}"));
                }
            }
            finally
            {
                b.Valor($"DELETE FROM PreVendasItens WHERE idPreVenda = {idPreVenda}; DELETE FROM PreVendas WHERE idPreVenda = {idPreVenda}");
                b.Valor($"DELETE FROM ItensComposicao WHERE idPrincipal = {kit}");
            }
        }

        static void Digitar(GENOMA.UserNFCe.frmNFCe pdv, string codigo)
        {
            Campo<Control>(pdv, "txtProduto").Text = codigo;
            pdv.GetType().GetMethod("txtProduto_KeyDown", Membros).Invoke(pdv, new object[] { null, new KeyEventArgs(Keys.Return) });
        }

        /// <summary>A weighed-goods label whose product code (2999999) is no item's: the till says the product was not found and opens no sale.</summary>
        [Fact]
        public void EtiquetaDeBalanca_CodigoSemItem_ProdutoNaoLocalizado()
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            var janelas = new List<string>();
            NoPDV(caixa, f => { janelas.Add(f.GetType().Name); f.Close(); }, pdv =>
            {
                pdv.GetType().GetMethod("ConfigTela", Membros).Invoke(pdv, new object[] { GENOMA.Modelos.Enums.TelaPDV.Secundaria });
                Digitar(pdv, "2999999012505");
                Assert.Null(Atend(pdv));
            });
            Assert.Equal(new[] { "frmMensagemGeral" }, janelas);
        }

        /// <summary>A kit (two sugars) sold after a 10% F9 discount takes it (1,00); the coffee sold next is at its full price.</summary>
        [Fact]
        public void KitComDescontoF9_ProximoItemSemDesconto()
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            var partes = new System.Data.DataTable();
            partes.Columns.Add("idItem", typeof(long)); partes.Columns.Add("Quantidade", typeof(decimal)); partes.Columns.Add("Ordem", typeof(short));
            partes.Rows.Add(acucar, 2m, (short)1);
            long kit = new DALItens().Incluir(new Itens
            {
                Descricao = "KIT ACUCAR F9 NFCE", Tipo = 0, idTabelaA = "0", idTabelaB = "102", NCM = 9012100, CFOP_DE = 5102, Preco = 10m, Quantidade = 50m, usaKit = true, DtComposicao = partes,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "7891000940309", idMedida = "UNID", Fator = 1, Venda = true } }
            }).idItem;
            try
            {
                NoPDV(caixa, f =>
                {
                    if (!(f is GENOMA.UserNFCe.frmDescAcre)) { f.Close(); return; }
                    Campo<RadioButton>(f, "rbPercentual").Checked = true;
                    ((Control)Campo<object>(f, "txtValor")).Text = "10,00";
                    Chamar(f, "btOk_Click");
                }, pdv =>
                {
                    pdv.GetType().GetMethod("ConfigTela", Membros).Invoke(pdv, new object[] { GENOMA.Modelos.Enums.TelaPDV.Secundaria });
                    Chamar(pdv, "DescAcreItem");
                    Digitar(pdv, "7891000940309");
                    Digitar(pdv, "7891000100103");
                    Assert.Equal(new[] { 1.00m, 0m }, new BLLAtendimentos().ExibirItens(Atend(pdv).idAtendimento).OrderBy(i => i.idAtendimentoItem).Select(i => i.DescontoTotal));
                });
            }
            finally
            {
                b.Valor($"DELETE FROM ItensComposicao WHERE idPrincipal = {kit}");
            }
        }

        /// <summary>
        /// F12 on a DAV whose item is to be taken at once (ConfItens), its item check closed without concluding:
        /// the till is left with no sale.
        /// </summary>
        [Fact]
        public void F12_DAVSemConferirItens_TelaSemVenda()
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            long id = Vender("7891000055120");
            b.Valor($"UPDATE Atendimentos SET Tipo = 'PE', DAV = {id}, TotalP = 5.49 WHERE idAtendimento = {id}; UPDATE AtendimentosItens SET TipoEntrega = 'I' WHERE idAtendimento = {id}");
            using (new EstadoUtil())
            {
                Util.Config = new DALConfiguracoes().Exibir();
                Util.Config.ConfItens = true;
                NoPDV(caixa, f =>
                {
                    if (f is GENOMA.UserVendaRapida.frmSelTipoAtend)
                        f.GetType().GetMethod("Enter_KeyDown", Membros).Invoke(f, new object[] { null, new KeyEventArgs(Keys.F12) });
                    else if (f is GENOMA.UserNFCe.frmAbrirAtendimentos)
                    {
                        var grade = Campo<DataGridView>(f, "dgvAtendimentos");
                        grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["idAtendimento"].Value) == id).Cells[0];
                        Chamar(f, "btOk_Click");
                    }
                    else f.Close();
                }, pdv =>
                {
                    Chamar(pdv, "Abrir");
                    Assert.Null(Atend(pdv));
                });
            }
            b.Valor($"UPDATE Atendimentos SET DataCancelamento = GETDATE() WHERE idAtendimento = {id}");
        }

        static long servico;

        /// <summary>
        /// A general discount on a pre-sale of a 30,00 service opened with F12: in value (1,00) with no product to take it,
        /// refused; in percent (10%) with a coffee too, taken by the coffee alone (1,89). The screen's total is the stored one.
        /// </summary>
        [Theory]
        [InlineData(false, "1,00", 30.00)]
        [InlineData(true, "10,00", 47.01)]
        public void DescontoGeral_PreVendaComServico_SoNosProdutos(bool comCafe, string desconto, decimal total)
        {
            using var cultura = new PtBR();
            Caixas caixa = AbrirCaixa(0m);
            if (servico == 0)
                servico = new DALItens().Incluir(new Itens
                {
                    Descricao = "MONTAGEM NFCE", Tipo = 9, idTabelaA = "0", idTabelaB = "00", Preco = 30m, NCM = 9012100, CFOP_DE = 5933,
                    ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "MONT01", idMedida = "UNID", Fator = 1, Venda = true } }
                }).idItem;
            PreVendas pv = PreVenda(servico, "MONTAGEM NFCE", 1, 30m);
            if (comCafe)
                new BLLPreVendas().IncluirItem(new PreVendasItens { idPreVenda = pv.idPreVenda, idItem = cafe, idCodBarras = 1, Descricao = "CAFE TORRADO NFCE", idMedida = "UNID", Quantidade = 1, ValorUnitario = 18.90m, idAtendente = vendedor });
            b.Valor($"UPDATE ItensEmitente SET DescontoMaximo = 10 WHERE idItem = {cafe}");
            try
            {
                NoPDV(caixa, f =>
                {
                    if (f is GENOMA.UserVendaRapida.frmSelTipoAtend)
                    {
                        ((Control)Campo<object>(f, "txtNumCartao")).Text = pv.Numero.ToString();
                        f.GetType().GetMethod("Enter_KeyDown", Membros).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Return) });
                    }
                    else if (f is GENOMA.UserNFCe.frmDescAcreGeral)
                    {
                        Campo<RadioButton>(f, "rbPercentual").Checked = comCafe;
                        ((Control)Campo<object>(f, "txtValor")).Text = desconto;
                        Chamar(f, "btOk_Click");
                    }
                    else f.Close();
                }, pdv =>
                {
                    Chamar(pdv, "Abrir");
                    Chamar(pdv, "DescontoGeral");
                    Assert.Equal(total, Campo<global::zFerramentas.zLabelValores>(pdv, "lblTotalFinal").Valor);
                    Assert.Equal(total, new BLLAtendimentos().ExibirItens(Atend(pdv).idAtendimento).Sum(i => i.Quantidade * i.ValorUnitario - i.DescontoTotal + i.AcrescimoTotal));
                });
            }
            finally
            {
                b.Valor($"UPDATE ItensEmitente SET DescontoMaximo = 0 WHERE idItem = {cafe}");
            }
        }
    }
}
