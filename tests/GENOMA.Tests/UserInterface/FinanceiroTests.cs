/*
 * Exercises the finance screens and their BLL and DAL calls against a SQL Server database shared
 * through the BaseGenoma collection fixture. It covers titles (receivables and payables) and their
 * settlement, boletos, CNAB remittance and return files, ledger postings, trial balances, cash
 * flow, advances, the daily summary and the chart of accounts. Tests build their own accounts,
 * groups and people with descriptions not used elsewhere through the Conta and Grupo helpers, so
 * rows left by other tests do not collide. Screens are opened for real and reached through Campo
 * and Chamar; WinForms timers answer or close modal windows, and DoEvents loops wait for lists
 * that load after Show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BoletoNet;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;
using GENOMA.UserInterface.Formularios;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// The finance jobs through the calls their screens make (frmContas, frmTitulosIncluir/Alterar/Baixa,
    /// ctrRelatContas, ctrRelatFluxoCaixa, frmArquivosRemessa, frmLancamentos/ctrRelatLancamentos,
    /// frmPCLancamentos/ctrRelatLancamentosContabeis), on a database made by the program's create job.
    /// The issuer's default configuration row is saved as the issuer job saves it, with cheques not managed.
    /// </summary>
    [Collection(nameof(BaseGenoma))]
    public class FinanceiroTests
    {
        /// <summary>
        /// Collection fixture. Valor runs SQL and returns the first value, and is used both to
        /// check rows and to change configuration directly.
        /// </summary>
        readonly BaseGenoma _base;

        public FinanceiroTests(BaseGenoma b)
        {
            _base = b;
            // Configuration is read as a single row. One is inserted for issuer 1 only when the
            // table is empty, so every test finds one.
            if (Convert.ToInt32(b.Valor("SELECT COUNT(*) FROM Configuracoes")) == 0)
                new DALConfiguracoes().Incluir(new Configuracoes { idEmitente = 1 });
            // xUnit builds a new instance for each test, so every test starts with Cheque = 1,
            // even after a test sets it to 2.
            Util.Config.Cheque = 1;
        }

        /// <summary>
        /// Creates an account of issuer 1 with no bank (-1) and returns the id that Incluir writes
        /// back into the model. ProximoIdBoleto starts its boleto numbering at 1.
        /// </summary>
        static long Conta(string descricao, string tipo)
        {
            var conta = new Contas { idEmitente = 1, Descricao = descricao, Tipo = tipo, idBanco = -1, ProximoIdBoleto = 1 };
            new BLLContas().Incluir(conta);
            return conta.idConta;
        }

        /// <summary>
        /// Builds a two-level financial group: a root named '&lt;descricao&gt; RAIZ' and an
        /// analytic child under it, both with movement rd on chart version 1. Both ids are found by
        /// description with Single, so each description must be new to the database. The child's id
        /// is returned, and that is the one titles and postings use.
        /// </summary>
        static long Grupo(string descricao, string rd)
        {
            var g = new BLLGFinanceiros();
            g.Incluir(new GFinanceiros { Descricao = descricao + " RAIZ", Movimentacao = rd, Tipo = "F", idVersao = 1 });
            long raiz = g.ListarGFinanceiro(true).Single(x => x.Descricao == descricao + " RAIZ").idGFinanceiro;
            g.Incluir(new GFinanceiros { Descricao = descricao, Movimentacao = rd, Tipo = "F", idVersao = 1, idSuperior = raiz, Analitico = true });
            return g.ListarGFinanceiro(true).Single(x => x.Descricao == descricao).idGFinanceiro;
        }

        /// <summary>
        /// Balance of one account as RelatContas lists it; the empty filter lists all accounts, and
        /// the row is picked by idConta.
        /// </summary>
        static decimal Saldo(long idConta) =>
            Convert.ToDecimal(new BLLContas().RelatContas(string.Empty).Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["idConta"]) == idConta)["Saldo"]);

        [Fact]
        public void Receber_BaixaParcial_LancaOPagoNaContaEDeixaORestanteEmAberto()
        {
            long idConta = Conta("BANCO RECEBIMENTOS", "C");
            var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "CLIENTE PARCIAL", CPFCNPJ = "11.444.777/0001-61", xCliente = true });
            var bll = new BLLTitulos();
            var titulo = new Titulos
            {
                RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = Grupo("VENDAS PARCIAIS", "R"), idContaPrevista = idConta,
                Documento = "NF-77", Historico = "NF-77 CLIENTE PARCIAL", Emissao = DateTime.Today, Vencimento = DateTime.Today.AddDays(30), Valor = 300m
            };
            // Incluir returns a table of the titles created; with 1 parcel, the first row's
            // idTitulo is the new title. The trailing arguments (1, 6) are passed the same way
            // throughout this file.
            long id = Convert.ToInt64(bll.Incluir(titulo, 300m, 1, 6).Rows[0]["idTitulo"]);

            var alterado = bll.Exibir(id, false);
            // The title gets a discount of 2, so its total falls from 300 to 298 before the
            // settlement.
            alterado.Desconto = 2m;
            alterado.Total = 298m;
            bll.Alterar(alterado);

            // frmConfiguracao's "manter a data de vencimento do título original" set: the remainder keeps its due date
            _base.Valor("UPDATE Configuracoes SET ManterVenctoOriginal = 1");
            // Settles 100 in cash of the 300, with the 2 discount. The paid part becomes a new
            // title linked through idTituloRepar, and the original stays open with 300 − 2 − 100 =
            // 198, still due on day +30 because ManterVenctoOriginal is on for this call.
            bll.BaixarTitulo(new BaixaTitulo { idTitulo = id, DataBaixa = DateTime.Today, Valor = 300m, Desconto = 2m, Dinheiro = 100m, idConta = idConta }, string.Empty, null, false);
            // Turned off right after the call, so later steps and tests see the default.
            _base.Valor("UPDATE Configuracoes SET ManterVenctoOriginal = 0");

            var aberto = bll.Exibir(id, false);
            Assert.Null(aberto.DataBaixa);
            Assert.Equal(198m, aberto.Valor);
            // The paid part is found by its link to the original title.
            var pago = bll.Exibir(Convert.ToInt64(_base.Valor($"SELECT idTitulo FROM Titulos WHERE idTituloRepar = {id}")), false);
            Assert.NotNull(pago.DataBaixa);
            Assert.Equal(100m, pago.TotalPago);
            // The new account started at 0, so its balance is exactly the 100 received.
            Assert.Equal(100m, Saldo(idConta));
            // Cash flow of the next three months for this account. The open 198 must appear on the
            // original due date, with column 0 holding the date and column 1 the value.
            DataTable fluxo = new BLLContas().FluxoCaixa(DateTime.Today, DateTime.Today.AddMonths(3), new[] { idConta }, TipoSaldo.Geral);
            Assert.Contains(fluxo.Rows.Cast<DataRow>(), r => Convert.ToDateTime(r[0]).Date == DateTime.Today.AddDays(30) && Convert.ToDecimal(r[1]) == 198m);

            // unset, the remainder of a further partial payment falls due today, as frmTitulosBaixa says
            bll.BaixarTitulo(new BaixaTitulo { idTitulo = id, DataBaixa = DateTime.Today, Valor = 198m, Dinheiro = 50m, idConta = idConta }, string.Empty, null, false);
            var restante = bll.Exibir(id, false);
            Assert.Equal((148m, DateTime.Today), (restante.Valor, restante.Vencimento.Date));
        }

        /// <summary>
        /// A receivable's payment detail (BLLTitulos.IncluirDetalhePagto, AlterarDetalhePagto): the
        /// edited NSU, transaction time, network and PIX key are saved, as the insert saves them.
        /// </summary>
        [Fact]
        public void DetalheDePagamentoDoTitulo_AlteradoGuardaNSUDataRedeEChavePIX()
        {
            var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "CLIENTE DETALHE", CPFCNPJ = "11.444.777/0001-61", xCliente = true });
            var bll = new BLLTitulos();
            long grupo = Grupo("VENDAS DETALHE", "R");
            long id = Convert.ToInt64(bll.Incluir(new Titulos { RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = grupo, Documento = "NF-93",
                Historico = "NF-93", Emissao = DateTime.Today, Vencimento = DateTime.Today.AddDays(10), Valor = 80m }, 80m, 1, 6).Rows[0]["idTitulo"]);
            // The detail is inserted with one NSU, time, network and key. Each of these is changed
            // below before AlterarDetalhePagto, so a field the update skipped would still hold its
            // inserted value.
            var detalhe = new DetalhesPagto { id = id, Documento = "NF-93", Vencimento = DateTime.Today, tPag = 17, vPag = 80m, GFinanceiro = new GFinanceiros { idGFinanceiro = grupo },
                NSU = 111, dhTransacao = DateTime.Today.AddHours(9), rede = "REDE A", ChavePIX = "loja@teste.com", TipoChavePIX = "E" };
            // IncluirDetalhePagto writes idDetalhePagto back into the model, and the filter below
            // uses it.
            bll.IncluirDetalhePagto(detalhe);

            detalhe.NSU = 222;
            detalhe.dhTransacao = DateTime.Today.AddHours(15);
            detalhe.rede = "REDE B";
            detalhe.ChavePIX = "11444777000161";
            detalhe.TipoChavePIX = "C";
            bll.AlterarDetalhePagto(detalhe);

            // The checks read the table directly by title and detail id, bypassing the BLL's own
            // read.
            string filtro = $"FROM TitulosDetalhesPagto WHERE idTitulo = {id} AND idTituloDetalhePagto = {detalhe.idDetalhePagto}";
            // One query checks NSU, network, key and key type. NSU is cast to varchar because SQL
            // Server would otherwise try to convert the strings to numbers.
            Assert.Equal("222 REDE B 11444777000161 C", _base.Valor($"SELECT CAST(NSU AS varchar) + ' ' + rede + ' ' + ChavePIX + ' ' + TipoChavePIX {filtro}"));
            // The time part matters: 15:00 replaced 09:00.
            Assert.Equal(DateTime.Today.AddHours(15), Convert.ToDateTime(_base.Valor($"SELECT dhTransacao {filtro}")));
        }

        /// <summary>
        /// On the card settlement (frmTitulosBaixaCartao), leaving the settlement date keeps the
        /// card fee typed before it, so the posting nets that fee off.
        /// </summary>
        [Fact]
        public void BaixaCartao_SairDaDataDaBaixa_MantemATarifaDigitada()
        {
            long idConta = Conta("BANCO CARTAO TARIFA", "C");
            var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE CARTAO", CPFCNPJ = "529.982.247-25", xCliente = true });
            long id = Convert.ToInt64(new BLLTitulos().Incluir(new Titulos
            {
                RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = Grupo("VENDAS CARTAO TARIFA", "R"), idContaPrevista = idConta,
                Documento = "CT-1", Historico = "CT-1 CLIENTE CARTAO", Emissao = DateTime.Today, Vencimento = DateTime.Today.AddDays(30), Valor = 100m
            }, 100m, 1, 6).Rows[0]["idTitulo"]);
            // The card settlement screen loads the title by its id.
            using (var frm = new GENOMA.UserInterface.frmTitulosBaixaCartao(id))
            {
                var tarifa = (TextBox)frm.Controls.Find("txtTarifa", true)[0];
                // The fee is typed as the text '3', as a user would type it.
                tarifa.Text = "3";
                string digitada = tarifa.Text;
                // Leaving the date field runs its Leave handler, which must not overwrite the fee
                // already typed.
                typeof(GENOMA.UserInterface.frmTitulosBaixaCartao).GetMethod("txtDataBaixa_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Equal(digitada, tarifa.Text);
            }
        }

        [Fact]
        public void Remessa_GravaOArquivoCnabEVinculaOTitulo()
        {
            // Bank 237 and a boleto account with agency, account, agreement, wallet and check
            // digits, which the CNAB400 remittance is built from. pathBoleto points at the temp
            // folder.
            new BLLBancos().Incluir(new Bancos { idBanco = 237, Descricao = "BANCO BRADESCO", URL = string.Empty });
            var conta = new Contas
            {
                idEmitente = 1, Descricao = "BRADESCO BOLETOS", Tipo = "C", idBanco = 237, Agencia = "1234", Agencia_dv = "5", Conta = "0067890", Conta_dv = "1",
                UsaBoleto = true, CodBoletoCedente = "0067890", BoletoCedenteNome = "EMPRESA TESTE LTDA", BoletoCedenteConvenio = "1234567", BoletoCedenteCarteira = "09",
                ProximoIdBoleto = 1, pathBoleto = Path.GetTempPath()
            };
            new BLLContas().Incluir(conta);
            var cliente = new DALPessoas().Incluir(new Pessoas
            {
                Pessoa = "J", Nome = "CLIENTE BOLETO", CPFCNPJ = "11.444.777/0001-61", xCliente = true,
                Enderecos = new System.Collections.Generic.List<Enderecos> { new Enderecos { idEndereco = 1, Tipo = "U", Cobranca = true, Logradouro = "RUA DAS FLORES", Numero = "10", Bairro = "CENTRO", CEP = "79002000", idCidade = 1 } }
            });
            var bll = new BLLTitulos();
            long id = Convert.ToInt64(bll.Incluir(new Titulos
            {
                RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = Grupo("VENDAS BOLETO", "R"), Documento = "NF-88", Historico = "NF-88 CLIENTE BOLETO",
                Emissao = DateTime.Today, Vencimento = DateTime.Today.AddDays(20), Valor = 150m
            }, 150m, 1, 6).Rows[0]["idTitulo"]);
            // Gives the title nosso número 2043514891, seu número 1 and the boleto account; the
            // file's detail line must carry that number.
            bll.AlterarNossoNumeroSeuNumero(id, "2043514891", "1", conta.idConta);

            // as frmArquivosRemessa builds and records the file
            var titulo = bll.Exibir(id, false);
            // ObterObjBoleto turns the stored title into a BoletoNet Boleto; its Cedente goes into
            // the remittance.
            Boleto boleto = bll.ObterObjBoleto(titulo, false);
            var boletos = new BoletoNet.Boletos { boleto };
            var ar = new BLLArquivoRemessa();
            // The account's next remittance number goes both into the file name, as two digits,
            // and into the record.
            int numero = ar.ProximoNumeroRemessa(conta.idConta);
            string pasta = Path.Combine(Path.GetTempPath(), "genoma-remessa-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            // File name 'CB0101' + number + '.REM'. The stream stays open while the file and its
            // record are stored and is closed afterwards.
            var arquivo = File.Create(Path.Combine(pasta, "CB0101" + numero.ToString("00") + ".REM"));
            // BoletoNet writes a header, one detail per boleto and a trailer, so one boleto gives
            // three lines.
            new ArquivoRemessa(TipoArquivo.CNAB400).GerarArquivoRemessa(conta.BoletoCedenteConvenio, new Banco(237), boleto.Cedente, boletos, arquivo, numero);
            // The record points at the folder and file name and ties them to the account with
            // Indice 1.
            var registro = new ArquivoRemessaRetorno { idArquivo = numero, ArquivoCaminho = pasta, ArquivoNome = Path.GetFileName(arquivo.Name), Conta = conta, Indice = 1 };
            ar.Incluir(registro);
            // GravarArquivo stores the file for the account and number, then VincularArqRemessa
            // sets the title's idArquivo to that number.
            ar.GravarArquivo(conta.idConta, registro.idArquivo, arquivo.Name);
            ar.VincularArqRemessa(id, registro);
            // Closed before reading, so everything written reaches the disk.
            arquivo.Close();

            string[] linhas = File.ReadAllLines(arquivo.Name);
            Assert.Equal(3, linhas.Length);
            Assert.StartsWith("01REMESSA", linhas[0]);
            Assert.Contains("2043514891", linhas[1]);
            Assert.Equal(numero, new BLLTitulos().Exibir(id, false).idArquivo);
            // Only the folder and its file go; the title and records stay in the database.
            Directory.Delete(pasta, true);
        }

        /// <summary>With one remittance file recorded, ctrRelatArquivoRemessa lists it and counts one record.</summary>
        [Fact]
        public void RelacaoDeRemessas_UmArquivo_UmRegistro()
        {
            // Emptied, so the list shows exactly the one file inserted next.
            _base.Valor("DELETE FROM ArquivoRemessa");
            new BLLBancos().Incluir(new Bancos { idBanco = 341, Descricao = "BANCO ITAU", URL = string.Empty });
            var conta = new Contas { idEmitente = 1, Descricao = "ITAU REMESSA", Tipo = "C", idBanco = 341, ProximoIdBoleto = 1 };
            new BLLContas().Incluir(conta);
            new BLLArquivoRemessa().Incluir(new ArquivoRemessaRetorno { idArquivo = 1, ArquivoCaminho = Path.GetTempPath(), ArquivoNome = "CB010101.REM", Conta = conta, Indice = 1 });

            // The list control is hosted in a form that is then shown, so its load runs.
            using (var relatorio = new GENOMA.UserInterface.ctrRelatArquivoRemessa())
            using (var janela = new System.Windows.Forms.Form { Controls = { relatorio } })
            {
                janela.Show();
                // Pumps messages for 3 seconds, letting the list finish loading before its grid
                // and count label are read.
                for (var fim = DateTime.Now.AddSeconds(3); DateTime.Now < fim; System.Threading.Thread.Sleep(10)) System.Windows.Forms.Application.DoEvents();
                Assert.Equal(1, ((System.Windows.Forms.DataGridView)relatorio.Controls.Find("dgvRelatArquivoRemessa", true)[0]).Rows.Count);
                // The count label uses the singular form for one record.
                Assert.Equal("1 registro encontrado.", relatorio.Controls.Find("lblQtdRegistros", true)[0].Text);
            }
        }

        /// <summary>
        /// Reprinting a boleto (frmBoletosEmitir) brings every title of that boleto - the same due
        /// day, account, nosso número and document - and no other; a due moment of 12:00 the day
        /// before falls on the boleto's day, as SQL Server rounds a date to whole days.
        /// </summary>
        [Fact]
        public void ReimpressaoDoBoleto_TrazOsTitulosDoMesmoBoleto()
        {
            long idConta = Conta("BANCO REIMPRESSAO", "C");
            var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "CLIENTE REIMPRESSAO", CPFCNPJ = "11.444.777/0001-61", xCliente = true });
            long grupo = Grupo("VENDAS REIMPRESSAO", "R");
            var bll = new BLLTitulos();
            // Local helper: a 60,00 title due at vencimento, then given the nosso número and the
            // boleto account. All other fields are the same for every title, so only the due
            // moment and the number differ.
            long Titulo(DateTime vencimento, string nossoNumero)
            {
                long id = Convert.ToInt64(bll.Incluir(new Titulos
                {
                    RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = grupo, Documento = "NF-90", Historico = "NF-90 CLIENTE REIMPRESSAO",
                    Emissao = DateTime.Today, Vencimento = vencimento, Valor = 60m
                }, 60m, 1, 6).Rows[0]["idTitulo"]);
                bll.AlterarNossoNumeroSeuNumero(id, nossoNumero, "1", idConta);
                return id;
            }
            DateTime dia = DateTime.Today.AddDays(61);
            // Two titles of the same boleto: one due at midnight of the day and one at 12:00 of
            // the day before, which SQL Server's rounding puts on the same day.
            long primeiro = Titulo(dia, "2043514900"), meioDia = Titulo(dia.AddHours(-12), "2043514900");
            // Same day with another nosso número: this one must be left out.
            Titulo(dia, "2043514901");
            // Same nosso número a whole day earlier: this one must be left out too.
            Titulo(dia.AddDays(-1), "2043514900");

            // Starting from the first title, the BLL returns every title of its boleto. The ids
            // are sorted before comparing, since the returned order is not fixed.
            var boleto = bll.ListaTitulosComMesmoBoletoNossoNumero(new System.Collections.Generic.List<long> { primeiro });

            Assert.Equal(new[] { primeiro, meioDia }, boleto.Select(t => t.idTitulo).OrderBy(x => x));
        }

        /// <summary>
        /// An open bank-API slip (controleBoletoApi) ticked as active, with its title supplied, takes the title's
        /// our-number and becomes active; an active slip may not be cancelled, so the cancel button goes off.
        /// </summary>
        [Fact]
        public void BoletoApiAtivado_SemBotaoDeCancelar()
        {
            var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "CLIENTE BOLETO API", CPFCNPJ = "11.444.777/0001-61", xCliente = true });
            var bll = new BLLTitulos();
            long id = Convert.ToInt64(bll.Incluir(new Titulos { RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = Grupo("VENDAS BOLETO API", "R"), Documento = "NF-91",
                Historico = "NF-91", Emissao = DateTime.Today, Vencimento = DateTime.Today.AddDays(20), Valor = 75m }, 75m, 1, 6).Rows[0]["idTitulo"]);
            // An open slip (EMABERTO) from the bank API with the same due date and value as the
            // title.
            var boleto = new GENOMA.Modelos.InterApi.Classes.BoletosInter { Situacao = "EMABERTO", NossoNumero = "00987654321", DataVencimento = DateTime.Today.AddDays(20).ToString("yyyy-MM-dd"), ValorNominal = 75m };
            using (var controle = new GENOMA.UserInterface.Controles.controleBoletoApi(boleto))
            {
                // OnActive asks the handler for the titles the slip belongs to; the handler
                // supplies the one title, which then receives the slip's nosso número.
                controle.OnActive += (s, e) => e.ListDataItem = new[] { bll.Exibir(id, false) };
                // Ticking the box runs the activation: the slip becomes Ativo and the cancel
                // button is disabled.
                Campo<CheckBox>(controle, "chkAtivo").Checked = true;
                Assert.Equal((true, "00987654321"), (boleto.Ativo, bll.Exibir(id, false).BoletoNossoNumero));
                Assert.False(Campo<Control>(controle, "btCancelarBoleto").Enabled);
            }
        }

        /// <summary>
        /// The receivables of a client as ctrRelatTitulos lists them (BLLTitulos.ListarTitulosPessoa), with 3 % a month
        /// interest, a 2 % fine and 2 days' tolerance configured: one due 10 days ago carries 10 days' interest, the fine
        /// and their total; one due 2 days ago (within the tolerance) and one not yet due carry none.
        /// </summary>
        [Fact]
        public void ReceberVencido_ListaComJurosMultaETotal()
        {
            var dal = new DALConfiguracoes();
            Configuracoes config = dal.Exibir();
            // The current interest, fine and tolerance are kept, so the finally block can restore
            // them for other tests.
            var antes = (config.Juros, config.Multa, config.Tolerancia);
            (config.Juros, config.Multa, config.Tolerancia) = (3m, 2m, (short)2);
            dal.Alterar(config);
            try
            {
                var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "CLIENTE ATRASADO", CPFCNPJ = "11.444.777/0001-61", xCliente = true });
                long grupo = Grupo("VENDAS ATRASADAS", "R");
                var bll = new BLLTitulos();
                // Three titles, all issued 30 days ago: due 10 days ago, due 2 days ago, and due
                // in 5 days.
                foreach (var (dias, valor) in new[] { (-10, 300m), (-2, 200m), (5, 100m) })
                    bll.Incluir(new Titulos
                    {
                        RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = grupo, Documento = "NF-95", Historico = "NF-95 CLIENTE ATRASADO",
                        Emissao = DateTime.Today.AddDays(-30), Vencimento = DateTime.Today.AddDays(dias), Valor = valor
                    }, valor, 1, 6);

                var lista = bll.ListarTitulosPessoa(cliente.idPessoa, 1).Rows.Cast<DataRow>()
                    .Select(r => (Convert.ToDecimal(r["Valor"]), Convert.ToDecimal(r["Juros"]), Convert.ToDecimal(r["Multa"]), Convert.ToDecimal(r["Total"])));

                // For the 300 title, 3 % a month is 9, and 9 × 10 / 30 = 3 of interest; the fine
                // is 300 × 2 % = 6; the total is 300 + 3 + 6 = 309. The 200 title is 2 days late,
                // within the tolerance, so it carries neither, and the 100 title is not due yet.
                Assert.Equal(new[] { (300m, 3m, 6m, 309m), (200m, 0m, 0m, 200m), (100m, 0m, 0m, 100m) }, lista);
            }
            finally
            {
                (config.Juros, config.Multa, config.Tolerancia) = antes;
                // Restores the saved values whatever the outcome.
                dal.Alterar(config);
            }
        }

        /// <summary>
        /// A receipt and a water bill typed on frmLancamentos and a payable paid from the
        /// same account, all stored as positive amounts: the balance (ctrRelatContas) subtracts what
        /// went out, the period (ctrRelatLancamentos) lists it as debits and the cash flow starts from
        /// that balance, and the trial balance (ctrRelatBalancete) signs them the same way; the Boleto
        /// column shows the account's own flag.
        /// </summary>
        [Fact]
        public void ReceitaDespesaEContaPaga_SaldoLancamentosEFluxo()
        {
            // UsaBoleto is set, so the list's usaboleto column can be checked against the
            // account's own flag.
            var conta = new Contas
            {
                idEmitente = 1, Descricao = "BANCO SALDOS", Tipo = "C", idBanco = -1, ProximoIdBoleto = 1, UsaBoleto = true,
                CodBoletoCedente = "1234", BoletoCedenteNome = "EMPRESA TESTE LTDA", BoletoCedenteConvenio = "1234567", BoletoCedenteCarteira = "09"
            };
            new BLLContas().Incluir(conta);
            long idConta = conta.idConta;
            var lancamentos = new BLLLancamentos();
            // A 500 receipt to an income group and a 120,50 water bill to an expense group. Both
            // values are positive; the group's movement ('R' or 'D') gives the direction.
            foreach (var (grupo, documento, valor) in new[] { (Grupo("RECEITAS SALDOS", "R"), "REC-500", 500m), (Grupo("AGUA SALDOS", "D"), "AGUA-03", 120.5m) })
                lancamentos.Incluir(new Lancamentos
                {
                    idEmitente = 1, idConta = idConta, idCentro = 1, idGFinanceiro = grupo, Documento = documento, Historico = documento, Valor = valor,
                    DataLancamento = DateTime.Today, DataVencimento = DateTime.Today, DataOcorrencia = DateTime.Today, DataCompensado = DateTime.Today
                });
            // 500 − 120,50 = 379,50.
            Assert.Equal(379.5m, Saldo(idConta));

            var fornecedor = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "FORNECEDOR SALDOS", CPFCNPJ = "11.444.777/0001-61", xFornecedor = true });
            var titulos = new BLLTitulos();
            long pagar = Convert.ToInt64(titulos.Incluir(new Titulos
            {
                RP = "P", idPessoa = fornecedor.idPessoa, idEmitente = 1, idGFinanceiro = Grupo("ALUGUEL SALDOS", "D"), Documento = "ALUG-01", Historico = "ALUGUEL",
                Emissao = DateTime.Today, Vencimento = DateTime.Today, Valor = 100m
            }, 100m, 1, 6).Rows[0]["idTitulo"]);
            // The 100 payable paid in cash from the same account is one more outflow: 379,50 − 100
            // = 279,50.
            titulos.BaixarTitulo(new BaixaTitulo { idTitulo = pagar, DataBaixa = DateTime.Today, Valor = 100m, Dinheiro = 100m, idConta = idConta }, string.Empty, null, false);

            DataRow linhaConta = new BLLContas().RelatContas(string.Empty).Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["idConta"]) == idConta);
            // Every posting has today as its DataCompensado, so the compensated balance equals the
            // current one.
            Assert.Equal((279.5m, 279.5m, true), (Convert.ToDecimal(linhaConta["Saldo"]), Convert.ToDecimal(linhaConta["Compensado"]), Convert.ToBoolean(linhaConta["usaboleto"])));
            DataTable periodo = lancamentos.Relatorio(idConta, DateTime.Today, DateTime.Today, string.Empty, "DataLancamento");
            // Credits are 500; debits are 120,50 + 100 = 220,50, with the payable's payment
            // appearing as a posting of its own.
            Assert.Equal((500m, 220.5m), (periodo.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Credito"])), periodo.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Debito"]))));
            Assert.Equal(new[] { "C", "D", "D" }, periodo.Rows.Cast<DataRow>().Select(r => r["DC"].ToString()).OrderBy(x => x));
            // the trial balance (ctrRelatBalancete) of the account: 500,00 in, 220,50 out, signed values
            DataTable balancete = lancamentos.RelatBalancete(DateTime.Today, DateTime.Today, new[] { idConta }, new long[0], string.Empty, "DataEmissao");
            // The trial balance's values are signed and sorted ascending: the two outflows
            // negative, the receipt positive.
            Assert.Equal(new[] { -120.5m, -100m, 500m }, balancete.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Valor"])).OrderBy(v => v));

            // an open receivable far ahead: the flow's balance on its day is the account's 279,50 plus it
            DateTime dia = DateTime.Today.AddDays(400);
            // An open receivable of 50 due on day +400, with no expected account.
            titulos.Incluir(new Titulos
            {
                RP = "R", idPessoa = fornecedor.idPessoa, idEmitente = 1, idGFinanceiro = Grupo("VENDAS SALDOS", "R"), Documento = "NF-90", Historico = "NF-90",
                Emissao = DateTime.Today, Vencimento = dia, Valor = 50m
            }, 50m, 1, 6);
            DataRow fluxo = new BLLContas().FluxoCaixa(dia, dia, new[] { idConta }, TipoSaldo.Geral).Rows.Cast<DataRow>().Single();
            // 279,50 + 50 = 329,50.
            Assert.Equal(329.5m, Convert.ToDecimal(fluxo["Saldo"]));
        }

        /// <summary>
        /// Builds a posting with every date on one day, already compensated; idPessoa defaults to
        /// 0. Callers clear DataCompensado or move a date when they need the other cases.
        /// </summary>
        static Lancamentos Lancamento(long idConta, long grupo, string documento, decimal valor, DateTime dia, long idPessoa = 0) => new Lancamentos
        {
            idEmitente = 1, idConta = idConta, idCentro = 1, idGFinanceiro = grupo, idPessoa = idPessoa, Documento = documento, Historico = documento, Valor = valor,
            DataLancamento = dia, DataVencimento = dia, DataOcorrencia = dia, DataCompensado = dia
        };

        /// <summary>
        /// ctrRelatContas shows the account's bank number and site and the account's contact and
        /// phone, as frmContas saved them. A mouse click on the row's description (a column bound
        /// through DataPropertyName) selects the row without an exception.
        /// </summary>
        [Fact]
        public void Contas_ListamBancoSiteContatoETelefone()
        {
            // Bank 756 with a site URL; the account gets a contact and a phone.
            new BLLBancos().Incluir(new Bancos { idBanco = 756, Descricao = "BANCOOB", URL = "www.sicoob.com.br" });
            var conta = new Contas { idEmitente = 1, Descricao = "SICOOB CONTATO", Tipo = "C", idBanco = 756, Contato = "GERENTE JOANA", Telefone = "6932221100", ProximoIdBoleto = 1 };
            new BLLContas().Incluir(conta);

            using (var relatorio = new GENOMA.UserInterface.ctrRelatContas())
            using (var janela = new System.Windows.Forms.Form { Controls = { relatorio } })
            {
                janela.Show();
                // Pumps messages for 3 seconds, letting the account list finish loading before its
                // rows are read.
                for (var fim = DateTime.Now.AddSeconds(3); DateTime.Now < fim; System.Threading.Thread.Sleep(10)) System.Windows.Forms.Application.DoEvents();
                var linha = ((System.Windows.Forms.DataGridView)relatorio.Controls.Find("dgvRelatContas", true)[0]).Rows.Cast<System.Windows.Forms.DataGridViewRow>()
                    .Single(r => Convert.ToInt64(r.Cells["colidConta"].Value) == conta.idConta);
                Assert.Equal(new object[] { 756, "www.sicoob.com.br", "GERENTE JOANA", "6932221100" },
                    new[] { Convert.ToInt32(linha.Cells["colidBanco"].Value), linha.Cells["colURL"].Value, linha.Cells["colContato"].Value, linha.Cells["colTelefone"].Value });

                var grade = linha.DataGridView;
                // Scrolled so the row is on screen; GetCellDisplayRectangle gives an empty
                // rectangle for a cell that is not displayed.
                grade.FirstDisplayedScrollingRowIndex = linha.Index;
                grade.ClearSelection();
                // The description cell's rectangle; the click lands 5 pixels in from its left edge
                // and halfway down.
                var celula = grade.GetCellDisplayRectangle(grade.Columns["colDescricao"].Index, linha.Index, false);
                // OnMouseDown is protected on Control, so it is invoked by reflection to pass the
                // grid a left click at that point.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grade, new object[] { new MouseEventArgs(MouseButtons.Left, 1, celula.X + 5, celula.Y + celula.Height / 2, 0) });
                Assert.True(linha.Selected);
            }
        }

        /// <summary>
        /// An account's validation error that names no member (an object-level one) maps to no member
        /// of the account, and one from its API settings maps to that property (x => x.ContaBoletoApi).
        /// </summary>
        [Fact]
        public void Contas_ErroDeValidacaoSemMembro_NaoApontaMembro()
        {
            // Two validation results, one with no member name and one naming ContaBoletoApi; the
            // remaining argument is null in both.
            var erro = new GENOMA.Modelos.Base.Infraestructure.Validators.Classes.ModelBaseValidationResult("Conta inválida", null, null);
            var erroDaApi = new GENOMA.Modelos.Base.Infraestructure.Validators.Classes.ModelBaseValidationResult("Dados da API inválidos", null, nameof(Contas.ContaBoletoApi));

            // With no member name, GetMember gives null rather than an expression.
            Assert.Null(erro.GetMember<Contas>());
            // With a member name, GetMember gives an expression whose member name reads back as
            // ContaBoletoApi.
            Assert.Equal(nameof(Contas.ContaBoletoApi), GENOMA.Modelos.Base.Infraestructure.Extensions.ExpressionExtensions.GetMemberName(erroDaApi.GetMember<Contas>()));
        }

        /// <summary>
        /// The trial balance (ctrRelatBalancete) of two accounts with two entries each shows each account's
        /// running balance and compensated balance (an entry not yet compensated leaves the latter) and prints them.
        /// </summary>
        [Fact]
        public void Balancete_SaldoECompensadoDeCadaContaEImprime()
        {
            // Two accounts, each with one receipt and one expense.
            long contaA = Conta("BANCO BALANCETE A", "C"), contaB = Conta("BANCO BALANCETE B", "C");
            long receita = Grupo("RECEITA BALANCETE", "R"), despesa = Grupo("DESPESA BALANCETE", "D");
            // The 30 expense on account A is left uncompensated.
            var pendente = Lancamento(contaA, despesa, "BAL-A2", 30m, DateTime.Today);
            pendente.DataCompensado = null;
            foreach (var lancamento in new[] { Lancamento(contaA, receita, "BAL-A1", 100m, DateTime.Today), pendente,
                                               Lancamento(contaB, receita, "BAL-B1", 50m, DateTime.Today), Lancamento(contaB, despesa, "BAL-B2", 20m, DateTime.Today) })
                new BLLLancamentos().Incluir(lancamento);

            string html = Path.Combine(System.Windows.Forms.Application.StartupPath, "html.html");
            // Imprimir writes html.html beside the executable. The old file is deleted, so the
            // check reads this run's output.
            File.Delete(html);
            using (var relatorio = new GENOMA.UserInterface.ctrRelatBalancete())
            using (var janela = new Form { Controls = { relatorio } })
            using (var fechar = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // the printout is then opened in the browser, which this machine lacks
                fechar.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                // Started before Show, so any modal window opened while the list loads or prints
                // is closed within 200 ms.
                fechar.Start();
                janela.Show();
                var grade = (DataGridView)relatorio.Controls.Find("dgvRelatBalancete", true)[0];
                // Waits up to 5 seconds for the grid to be filled.
                for (var fim = DateTime.Now.AddSeconds(5); DateTime.Now < fim && grade.Rows.Count == 0; System.Threading.Thread.Sleep(10)) System.Windows.Forms.Application.DoEvents();
                // Only this test's rows (documents starting BAL-), sorted by document: A1, A2, B1,
                // B2.
                var nossas = grade.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["colDocumento"].Value).StartsWith("BAL-")).OrderBy(r => Convert.ToString(r.Cells["colDocumento"].Value));
                // Saldo and compensated for each row: A1 is 100/100; A2 is 100 − 30 = 70, but its
                // compensated stays 100 because A2 is not cleared; B1 is 50/50; B2 is 50 − 20 = 30
                // for both.
                Assert.Equal(new[] { 100m, 100m, 70m, 100m, 50m, 50m, 30m, 30m }, nossas.SelectMany(r => new[] { r.Cells["colSaldo"].Value, r.Cells["colCompensado"].Value }).Select(Convert.ToDecimal));
                // Opening the browser fails with a Win32Exception, which reflection wraps; only
                // that case is swallowed.
                try { typeof(GENOMA.UserInterface.ctrRelatBalancete).GetMethod("Imprimir", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(relatorio, null); }
                catch (TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception) { }
            }
            // The printout holds account B's last entry.
            Assert.Contains("BAL-B2", File.ReadAllText(html));
        }

        /// <summary>
        /// A water bill typed on frmLancamentos for a person, turned into a title (ctrRelatLancamentos'
        /// "Gerar título"), is a payable; the daily summary's bank total grows by a receipt less that bill.
        /// </summary>
        [Fact]
        public void DespesaLancada_ViraContaAPagarESaiDoTotalDosBancos()
        {
            long idConta = Conta("BANCO RESUMO", "C");
            var fornecedor = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "AGUAS DO RESUMO", CPFCNPJ = "11.444.777/0001-61", xFornecedor = true });
            // Registers today's summary before the postings, giving the bank total to compare
            // against.
            Assert.True(BLLResumoDiario.ExecutarRegistro());
            decimal antes = BLLResumoDiario.ResumoDoDia().BancosAtual;

            var lancamentos = new BLLLancamentos();
            lancamentos.Incluir(Lancamento(idConta, Grupo("RECEITAS RESUMO", "R"), "REC-100", 100m, DateTime.Today));
            // The water bill carries the supplier, so the title made from it has a person.
            var agua = Lancamento(idConta, Grupo("AGUA RESUMO", "D"), "AGUA-30", 30m, DateTime.Today, fornecedor.idPessoa);
            lancamentos.Incluir(agua);

            Assert.True(BLLResumoDiario.ExecutarRegistro());
            // +100 − 30 = 70 once the summary is registered again.
            Assert.Equal(70m, BLLResumoDiario.ResumoDoDia().BancosAtual - antes);
            // Turns the bill into a title. The expense gives RP 'P', and the total is the bill's
            // 30.
            long idTitulo = lancamentos.LancamentoToTitulo(agua.idLancamento);
            Assert.Equal(("P", 30m), (new BLLTitulos().Exibir(idTitulo, false).RP, new BLLTitulos().Exibir(idTitulo, false).Total));
        }

        /// <summary>
        /// On frmLancamentos, after a transfer between two accounts, the next record, a plain posting, saved as a
        /// transfer to a third account becomes the outgoing side of a new transfer to it; the transfer seen before
        /// keeps its incoming side as it was.
        /// </summary>
        [Fact]
        public void LancamentoSalvoComoTransferencia_DepoisDeVerOutra()
        {
            long origem = Conta("BANCO ORIGEM TRANSF", "C"), destino = Conta("BANCO DESTINO TRANSF", "C"), terceira = Conta("CAIXA TERCEIRA TRANSF", "C");
            var lancamentos = new BLLLancamentos();
            // A transfer of 50 from origem to destino; group 0, since a transfer takes no group.
            var transferencia = Lancamento(origem, 0, "TRANSF-50", 50m, DateTime.Today);
            transferencia.idContaTransferencia = destino;
            transferencia.Tipo = Enums.TipoTransacao.Despesa;
            // Item1 is the side on origem and Item2 the incoming side on destino.
            var lados = lancamentos.IncluirTransferencia(transferencia);
            // A 9 fee on origem: the plain posting that is later saved as a transfer.
            var tarifa = Lancamento(origem, Grupo("TARIFAS TRANSF", "D"), "TARIFA-9", 9m, DateTime.Today);
            lancamentos.Incluir(tarifa);

            // the screen reads its dates in pt-BR, as the program runs (LANG, README)
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            try
            {
                // Closes any message box the save raises within 200 ms, so the handler can go on.
                using (var respostas = new Timer { Interval = 200 })
                {
                    respostas.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.Close());
                    respostas.Start();
                    // The screen navigates over the transfer's outgoing side and the fee.
                    using (var frm = new GENOMA.UserInterface.frmLancamentos(new List<long> { lados.Item1.idLancamento, tarifa.idLancamento }, 0, false, true))
                    {
                        frm.Show();
                        // The fee is loaded after the transfer was shown, which is the order being
                        // checked.
                        Chamar(frm, "ExibirDados", tarifa.idLancamento);   // the next record, as the navigation shows it
                        Campo<CheckBox>(frm, "chkTransferencia").Checked = true;
                        Campo<ComboBox>(frm, "cboTransferecia").SelectedValue = terceira;
                        // Saving must make the fee the outgoing side of a new transfer and leave
                        // the transfer shown earlier untouched.
                        Chamar(frm, "btGravar_Click", null, EventArgs.Empty);
                    }
                }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; }
            var entrada = lancamentos.Exibir(lados.Item2.idLancamento);
            // The first transfer's incoming side keeps its account, value and document.
            Assert.Equal((destino, 50m, "TRANSF-50"), (entrada.idConta, entrada.Valor, entrada.Documento));
            var nova = lancamentos.Exibir(tarifa.idLancamento, true);
            // Read with the second argument true, the fee's id yields a posting on the third
            // account, marked Transf, with the fee's 9.
            Assert.Equal((terceira, 9m, true), (nova.idConta, nova.Valor, nova.Transf));
            // Read plainly, the fee itself is now marked as a transfer's outgoing side.
            Assert.True(lancamentos.Exibir(tarifa.idLancamento).SaidaTransf);
        }

        /// <summary>
        /// The annual trial balance (ctrRelatBalancete, "anual") gives a root group the entries of its
        /// subgroups, in the month of the date field the screen chose (here the clearing date).
        /// </summary>
        [Fact]
        public void BalanceteAnual_GrupoRaizSomaOsSubgruposNaDataEscolhida()
        {
            long idConta = Conta("BANCO ANUAL", "C");
            var luz = Lancamento(idConta, Grupo("LUZ ANUAL", "D"), "LUZ-07", 80m, DateTime.Today);
            // Posted today but cleared on a date in July, so only the COMPENSADO field places it
            // in the month asked for below.
            luz.DataCompensado = new DateTime(2031, 7, 15);
            new BLLLancamentos().Incluir(luz);

            // Asked for month 7 of the clearing year by the COMPENSADO field: the subgroup (level
            // 2) shows 80, and its root (level 1) shows the same 80 summed from it.
            var grupos = new DALLancamentos().BalancetePorGrupoFinanceiro(2031, 7, 7, null, null, new[] { idConta }, new long[0], "COMPENSADO", false);
            Assert.Equal(new[] { ("LUZ ANUAL RAIZ", 1, 80m), ("LUZ ANUAL", 2, 80m) }, grupos.Select(g => (g.Descricao, g.Nivel, g.Julho)));
        }

        /// <summary>
        /// The titles by financial group (frmTitulosPorGFinanceiro) list a payable in the month of its issue
        /// date or of its due date, as the screen's date choice says.
        /// </summary>
        [Fact]
        public void TitulosPorGrupoFinanceiro_PorEmissaoOuPorVencimento()
        {
            var fornecedor = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "FORNECEDOR POR GRUPO", CPFCNPJ = "11.444.777/0001-61", xFornecedor = true });
            // Issued in March and due in May of the same year.
            new BLLTitulos().Incluir(new Titulos { RP = "P", idPessoa = fornecedor.idPessoa, idEmitente = 1, idGFinanceiro = Grupo("DESPESA POR GRUPO", "D"), Documento = "GF-1", Historico = "GF-1",
                Emissao = new DateTime(2041, 3, 5), Vencimento = new DateTime(2041, 5, 5), Valor = 80m }, 80m, 1, 6);
            string html = Path.Combine(Application.StartupPath, "titulosGF.html");
            var meses = new List<int>();
            // Options 0 and 1 of the date combo, each run on a fresh screen.
            foreach (int data in new[] { 0, 1 })
                using (var frm = new GENOMA.UserInterface.frmTitulosPorGFinanceiro())
                {
                    // The HTML from the previous pass is removed, so each pass reads its own
                    // report.
                    File.Delete(html);
                    Campo<global::zFerramentas.zCaixaNumeros>(frm, "txtAno").Text = "2041";
                    Campo<global::zFerramentas.zCaixaCombo>(frm, "cboData").SelectedIndex = data;
                    // the report is then opened in the browser, which this machine lacks
                    try { Chamar(frm, "btOk_Click", null, EventArgs.Empty); }
                    catch (TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception) { }
                    // Every cell text of the report, in order.
                    var textos = System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(html), "<font face='Calibri'>([^<]*)</font>").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToList();
                    // The group's row label is followed by its twelve monthly cells. The index of
                    // 80,00 plus one is the month, or 0 when it is absent; N2 follows the current
                    // culture.
                    meses.Add(textos.Skip(textos.FindIndex(t => t.EndsWith("&nbsp;DESPESA POR GRUPO")) + 1).Take(12).ToList().IndexOf(80m.ToString("N2")) + 1);
                }
            // The issue date gives March (3) and the due date gives May (5).
            Assert.Equal(new[] { 3, 5 }, meses);
        }

        /// <summary>
        /// The cash flow (ctrRelatFluxoCaixa) lists each open title with its document, person, group and
        /// direction, the balance running from the accounts' balance; a payable takes it down. A title expecting
        /// another account (COFRE FLUXO) stays off this account's chart line and counts on its own.
        /// </summary>
        [Fact]
        public void FluxoDeCaixa_UmaLinhaPorTituloComOSaldoCorrendo()
        {
            // An account with a 200 receipt, and a second account named as the cofre.
            long idConta = Conta("BANCO FLUXO", "C"), cofre = Conta("COFRE FLUXO", "C");
            new BLLLancamentos().Incluir(Lancamento(idConta, Grupo("RECEITAS FLUXO", "R"), "REC-FLUXO", 200m, DateTime.Today));
            var pessoa = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "PESSOA FLUXO", CPFCNPJ = "11.444.777/0001-61", xCliente = true, xFornecedor = true });
            DateTime dia = DateTime.Today.AddDays(500);
            var titulos = new BLLTitulos();
            // Two titles with no expected account (0) and one that expects the cofre.
            foreach (var (rp, documento, valor, prevista) in new[] { ("R", "NF-FLUXO", 50m, 0L), ("P", "ALUGUEL-FLUXO", 120m, 0L), ("R", "COFRE-FLUXO", 30m, cofre) })
                titulos.Incluir(new Titulos
                {
                    RP = rp, idPessoa = pessoa.idPessoa, idEmitente = 1, idGFinanceiro = Grupo("GRUPO " + documento, rp == "R" ? "R" : "D"), Documento = documento, Historico = documento,
                    Emissao = DateTime.Today, Vencimento = dia, Valor = valor, idContaPrevista = prevista
                }, valor, 1, 6);

            // each ticked account's line of the chart (ctrRelatFluxoCaixa.Grafico) is the flow of that one account
            var fluxo = new BLLContas().FluxoCaixa(dia, dia, new[] { idConta }, TipoSaldo.Geral).Rows.Cast<DataRow>().OrderBy(r => Convert.ToInt64(r["idTitulo"])).ToList();
            // Only the two titles with no expected account appear in this account's flow.
            Assert.Equal(2, fluxo.Count);
            // The cofre's flow starts from 0 and takes all three titles: 50 − 120 + 30 = −40.
            Assert.Equal(-40m, Convert.ToDecimal(new BLLContas().FluxoCaixa(dia, dia, new[] { cofre }, TipoSaldo.Geral).Rows.Cast<DataRow>().Last()["Saldo"]));
            // Running from the account's 200: +50 gives 250, then −120 gives 130.
            Assert.Equal(new object[] { "NF-FLUXO", "PESSOA FLUXO", "R", 50m, 250m, "ALUGUEL-FLUXO", "P", 120m, 130m },
                new object[] { fluxo[0]["Documento"], fluxo[0]["Nome"], fluxo[0]["RP"], Convert.ToDecimal(fluxo[0]["Total"]), Convert.ToDecimal(fluxo[0]["Saldo"]),
                               fluxo[1]["Documento"], fluxo[1]["RP"], Convert.ToDecimal(fluxo[1]["Total"]), Convert.ToDecimal(fluxo[1]["Saldo"]) });
            // DescFull joins the root and the group with ' / '.
            Assert.Equal("GRUPO ALUGUEL-FLUXO RAIZ / GRUPO ALUGUEL-FLUXO", fluxo[1]["DescFull"]);
        }

        /// <summary>
        /// The rows come in the order the balance runs down them: a title entered later but due earlier comes
        /// first, in the cash flow and, by their dates, the entries of the trial balance (ctrRelatBalancete).
        /// </summary>
        [Fact]
        public void FluxoDeCaixaEBalancete_LinhasNaOrdemDoSaldo()
        {
            long idConta = Conta("BANCO ORDEM", "C"), grupo = Grupo("RECEITAS ORDEM", "R");
            var pessoa = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "PESSOA ORDEM", CPFCNPJ = "11.444.777/0001-61", xCliente = true });
            DateTime dia = DateTime.Today.AddDays(700);
            // ORDEM-2 is entered first but is due a day after ORDEM-1.
            foreach (var (documento, vencimento, valor) in new[] { ("ORDEM-2", dia.AddDays(1), 10m), ("ORDEM-1", dia, 20m) })
                new BLLTitulos().Incluir(new Titulos { RP = "R", idPessoa = pessoa.idPessoa, idEmitente = 1, idGFinanceiro = grupo, Documento = documento, Historico = documento, Emissao = DateTime.Today, Vencimento = vencimento, Valor = valor }, valor, 1, 6);

            var fluxo = new BLLContas().FluxoCaixa(dia, dia.AddDays(1), new[] { idConta }, TipoSaldo.Geral).Rows.Cast<DataRow>().ToList();
            // Ordered by due date: 20, then 20 + 10 = 30.
            Assert.Equal(new object[] { "ORDEM-1", 20m, "ORDEM-2", 30m }, new object[] { fluxo[0]["Documento"], Convert.ToDecimal(fluxo[0]["Saldo"]), fluxo[1]["Documento"], Convert.ToDecimal(fluxo[1]["Saldo"]) });

            foreach (var (documento, data, valor) in new[] { ("ORDEM-16", dia.AddDays(1), 10m), ("ORDEM-15", dia, 20m) })
                new BLLLancamentos().Incluir(Lancamento(idConta, grupo, documento, valor, data));
            var balancete = new BLLLancamentos().RelatBalancete(dia, dia.AddDays(1), new[] { idConta }, new long[0], string.Empty, "DataEmissao").Rows.Cast<DataRow>().ToList();
            // The running balance is 20, then 30.
            Assert.Equal(new object[] { "ORDEM-15", 20m, "ORDEM-16", 30m }, balancete.SelectMany(r => new object[] { r["Documento"], Convert.ToDecimal(r["Saldo"]) }));
        }

        /// <summary>A click on a row header of the cash flow (column -1) keeps the search on the column it was on.</summary>
        [Fact]
        public void FluxoDeCaixa_CliqueNoCabecalhoDaLinha_MantemABusca()
        {
            using (var fluxo = new GENOMA.UserInterface.ctrRelatFluxoCaixa())
            {
                // Column index −1 is the row header; the handler must leave campo_busca at 'nome'.
                Chamar(fluxo, "dgvRelatFluxoCaixa_CellClick", null, new DataGridViewCellEventArgs(-1, 0));
                Assert.Equal("nome", Campo<string>(fluxo, "campo_busca"));
            }
        }

        /// <summary>
        /// A receivable of 95,00 reparcelled in two (frmTitulosParcelar) counts once: the cash flow, the
        /// open titles of the list (ctrRelatTitulos "A baixar") and the period's analysis by group take its two parcels
        /// of 47,50, not the original beside them.
        /// </summary>
        [Fact]
        public void TituloReparcelado_ContaUmaVezNoFluxoENaListaEmAberto()
        {
            long idConta = Conta("BANCO REPARCELADO", "C");
            var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE REPARCELADO", xCliente = true });
            DateTime dia = DateTime.Today.AddDays(1234);
            var bll = new BLLTitulos();
            long id = Convert.ToInt64(bll.Incluir(new Titulos { RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = Grupo("VENDAS REPARCELADAS", "R"), Documento = "REP-95",
                Historico = "REP-95", Emissao = DateTime.Today, Vencimento = dia, Valor = 95m }, 95m, 1, 6).Rows[0]["idTitulo"]);
            using (var parcelar = new GENOMA.UserInterface.frmTitulosParcelar(bll.Exibir(id, false), 0))
            using (var fechar = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // Closes any modal window within 200 ms, so the screen's questions and messages do
                // not block btOk_Click.
                fechar.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                fechar.Start();
                // With its defaults, the screen splits the 95 into the two parcels checked below.
                typeof(GENOMA.UserInterface.frmTitulosParcelar).GetMethod("btOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(parcelar, new object[] { null, EventArgs.Empty });
                Assert.True(parcelar.Concluido);
            }

            var fluxo = new BLLContas().FluxoCaixa(dia, dia.AddMonths(2), new[] { idConta }, TipoSaldo.Geral).Rows.Cast<DataRow>().ToList();
            // Two parcels of 47,50 and a final balance of 0 + 47,50 + 47,50 = 95; the original 95
            // is not counted again.
            Assert.Equal(new[] { 47.5m, 47.5m, 95m }, fluxo.Select(r => Convert.ToDecimal(r["Total"])).Append(Convert.ToDecimal(fluxo.Last()["Saldo"])));
            // The client's open titles sum to 95, not 190.
            Assert.Equal(95m, bll.Relatorio($" AND DataBaixa is null AND Inativo = 0 AND idPessoa = {cliente.idPessoa}", "R", null, null).Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Total"])));
            // ctrRelatTitulos' "Análise do período...": the group's open total, read from its grid
            decimal emAberto = 0;
            using (var ler = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // The analysis window is modal. The timer sums the EmAberto cells of this group's
                // rows from its grid, then closes it.
                ler.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => { emAberto = f.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                    .Where(r => r.Cells["Grupo"].Value.ToString().EndsWith("/ VENDAS REPARCELADAS")).Sum(r => Convert.ToDecimal(r.Cells["EmAberto"].Value)); f.Close(); });
                ler.Start();
                // Blocks until the timer closes the modal analysis.
                bll.AnaliseGrupoFinanceiro(dia, dia.AddMonths(2), "R");
            }
            Assert.Equal(95m, emAberto);
        }

        /// <summary>
        /// A deleted entry lists in ctrRelatLancExcluidos with its group, direction and cost centre, by
        /// the screen's group filter; the trial balance's period reads the date field the screen chose.
        /// </summary>
        [Fact]
        public void LancamentoExcluido_NaRelacaoEBalancetePelaDataEscolhida()
        {
            long idConta = Conta("BANCO EXCLUIDOS", "C");
            long grupo = Grupo("TARIFA EXCLUIDA", "D");
            var lancamentos = new BLLLancamentos();
            var tarifa = Lancamento(idConta, grupo, "TARIFA-9", 9m, DateTime.Today);
            // The due date is moved to March, so only the VENCIMENTO field finds it on that day.
            tarifa.DataVencimento = new DateTime(2031, 3, 5);
            lancamentos.Incluir(tarifa);
            // For that day, VENCIMENTO finds exactly this one posting.
            Assert.Single(lancamentos.RelatBalancete(new DateTime(2031, 3, 5), new DateTime(2031, 3, 5), new[] { idConta }, new long[0], string.Empty, "VENCIMENTO").Rows);

            lancamentos.Excluir(tarifa.idLancamento);
            // The group's code, used as a LIKE prefix to keep the deleted entries of this group.
            string codigo = new BLLGFinanceiros().ListarGFinanceiro(true).Single(g => g.idGFinanceiro == grupo).Codigo;
            // Filtered by code prefix and by today's emission date.
            DataRow excluido = lancamentos.RelatLancExcluidos($"AND Codigo like '{codigo}%' AND cast(DataEmissao as date) = '{DateTime.Today:yyyyMMdd}'").Rows.Cast<DataRow>().Single();
            // Document, direction D, the group's path and cost centre 1.
            Assert.Equal(new object[] { "TARIFA-9", "D", "TARIFA EXCLUIDA RAIZ / TARIFA EXCLUIDA", 1L }, new[] { excluido["Documento"], excluido["DC"], excluido["DescFull"], Convert.ToInt64(excluido["idCentro"]) });
        }

        /// <summary>
        /// A boleto put in an advance contract lists under it with its nosso número and history
        /// (ctrRelatTitulosAntecipacao, frmTitulosAntecipacao); an order's receivable, once paid, lists among
        /// the receipts of the order's attendant with its history and order (ctrRelatRecebPorAtend).
        /// </summary>
        [Fact]
        public void BoletoAntecipadoERecebimentoDoAtendente_NasListas()
        {
            long idConta = Conta("BANCO ANTECIPACAO", "C");
            var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "CLIENTE ANTECIPADO", CPFCNPJ = "11.444.777/0001-61", xCliente = true });
            var vendedora = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "VENDEDORA RECEBE", xFuncionario = true });
            // An item with one saleable barcode, so it can go into an order.
            Itens item = new DALItens().Incluir(new Itens { Descricao = "ESTANTE ANTECIPADA", Tipo = 0, Preco = 90m, NCM = 94036000,
                ListaItensCodBarras = new System.Collections.Generic.List<ItensCodBarras> { new ItensCodBarras { Codigo = "7891000999907", idMedida = "UN", Fator = 1, Venda = true } } });
            var atendimentos = new BLLAtendimentos();
            // An order (PE) for the client. Its item line names the seller as attendant, which the
            // receipts-by-attendant list reads.
            Atendimentos pedido = atendimentos.Incluir(cliente.idPessoa, 0, "PE", false, string.Empty);
            atendimentos.IncluirItem(new AtendimentosItens { idAtendimento = pedido.idAtendimento, idItem = item.idItem, idCodBarras = 1, Descricao = "ESTANTE ANTECIPADA", Quantidade = 1, ValorUnitario = 90m, idAtendente = vendedora.idPessoa }, false, false);

            var titulos = new BLLTitulos();
            // Local helper: a 90 receivable of the order in a group of its own, with history 'HIST
            // ' + document.
            long Titulo(string documento) => Convert.ToInt64(titulos.Incluir(new Titulos
            {
                RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = Grupo("VENDAS " + documento, "R"), idAtendimento = pedido.idAtendimento, Documento = documento, Historico = "HIST " + documento,
                Emissao = DateTime.Today, Vencimento = DateTime.Today.AddDays(30), Valor = 90m
            }, 90m, 1, 6).Rows[0]["idTitulo"]);

            long boleto = Titulo("PE-BOLETO");
            titulos.AlterarNossoNumeroSeuNumero(boleto, "2043514977", "1", idConta);
            // Advance contract ANT-77 with a 5 discount and an expense group for its fee.
            titulos.Incluir(new TitulosAntecipacao { Numero = "ANT-77", DataContrato = DateTime.Today, Desconto = 5m, idGFinanceiro = Grupo("TAXA ANTECIPACAO", "D") });
            long antecipacao = titulos.ExibirAntecipacao("ANT-77").idAntecipacao;
            // The boleto ids are passed as text.
            titulos.AntecipacaoIncluirBoletos(antecipacao, boleto.ToString());
            DataRow antecipado = titulos.RelatAntecipacaoItens(antecipacao).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "2043514977", "HIST PE-BOLETO" }, new[] { antecipado["BoletoNossoNumero"].ToString(), antecipado["Historico"] });

            long pago = Titulo("PE-DINHEIRO");
            titulos.BaixarTitulo(new BaixaTitulo { idTitulo = pago, DataBaixa = DateTime.Today, Valor = 90m, Dinheiro = 90m, idConta = idConta }, string.Empty, null, false);
            // The attendant's receipts for today; the settled title is found by its id.
            DataRow recebido = new BLLPessoas().RelatRecebPorAtend(vendedora.idPessoa, DateTime.Today, DateTime.Today, string.Empty).Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["id"]) == pago);
            Assert.Equal(new object[] { "HIST PE-DINHEIRO", pedido.idAtendimento, vendedora.idPessoa, "VENDEDORA RECEBE", 90m },
                new object[] { recebido["Historico"], Convert.ToInt64(recebido["idAtendimento"]), Convert.ToInt64(recebido["idVendedor"]), recebido["Vendedor"], Convert.ToDecimal(recebido["Valor"]) });
        }

        /// <summary>
        /// Reads a non-public instance field by name. A wrong name throws NullReferenceException,
        /// because GetField then returns null.
        /// </summary>
        static T Campo<T>(object frm, string nome) => (T)frm.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm);

        /// <summary>
        /// Invokes a non-public instance method and discards its return; exceptions arrive as
        /// TargetInvocationException.
        /// </summary>
        static void Chamar(object frm, string metodo, params object[] args) => frm.GetType().GetMethod(metodo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, args);

        /// <summary>
        /// An advance of three boletos, picked in frmTitulosAntecipacao's boleto list, is saved, lists in
        /// ctrRelatTitulosAntecipacao, reopens from that list with its items, loses one and is processed there:
        /// the two boletos left in it are settled.
        /// </summary>
        [Fact]
        public void AntecipacaoDeTresBoletos_GravadaListadaReabertaEProcessada()
        {
            long idConta = Conta("BANCO ANTECIPA TRES", "C");
            var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "CLIENTE TRES BOLETOS", CPFCNPJ = "11.444.777/0001-61", xCliente = true });
            var titulos = new BLLTitulos();
            long vendas = Grupo("VENDAS ANTECIPADAS", "R");
            // Three boletos of 100, 200 and 300, due at 30, 60 and 90 days, each with its own
            // nosso número and seu número.
            var boletos = Enumerable.Range(1, 3).Select(i =>
            {
                long id = Convert.ToInt64(titulos.Incluir(new Titulos { RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = vendas, Documento = "BOL-" + i, Historico = "BOLETO " + i,
                    Emissao = DateTime.Today, Vencimento = DateTime.Today.AddDays(30 * i), Valor = 100m * i }, 100m * i, 1, 6).Rows[0]["idTitulo"]);
                titulos.AlterarNossoNumeroSeuNumero(id, "204351760" + i, i.ToString(), idConta);
                return id;
            }).ToList();

            using (var respostas = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // the questions are answered "Yes"; in the boleto list the three are selected and added
                respostas.Tick += (s, e) =>
                {
                    // A message box is answered Yes by setting DialogResult, which closes it. In
                    // the boleto picker, the three rows are selected and its one button is
                    // clicked.
                    foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                        if (f.GetType().Name == "MessageBoxForm") f.DialogResult = System.Windows.Forms.DialogResult.Yes;
                        else if (f.Text == "Selecionar boletos")
                        {
                            foreach (System.Windows.Forms.DataGridViewRow r in f.Controls.OfType<System.Windows.Forms.DataGridView>().Single().Rows)
                                r.Selected = boletos.Contains(Convert.ToInt64(r.Cells["idTitulo"].Value));
                            f.Controls.OfType<System.Windows.Forms.Button>().Single().PerformClick();
                        }
                };
                respostas.Start();

                using (var nova = new GENOMA.UserInterface.frmTitulosAntecipacao())
                {
                    nova.Show();
                    Campo<System.Windows.Forms.TextBox>(nova, "txtNumero").Text = "ANT-TRES";
                    Campo<global::zFerramentas.zCaixaDatas>(nova, "txtDataContrato").Valor = DateTime.Today;
                    Campo<System.Windows.Forms.TextBox>(nova, "txtDesconto").Text = "12,00";
                    // The fee group is given through the text box's Tag rather than its text.
                    Campo<System.Windows.Forms.TextBox>(nova, "txtGFinanceiro").Tag = Grupo("TAXA ANTECIPA TRES", "D");
                    // Opens the boleto picker, which the timer answers.
                    Chamar(nova, "btItemNovo_Click", null, EventArgs.Empty);
                    // Saving asks questions, which the timer answers Yes.
                    Chamar(nova, "btGravar_Click", null, EventArgs.Empty);
                }

                using (var relatorio = new GENOMA.UserInterface.ctrRelatTitulosAntecipacao())
                using (var janela = new System.Windows.Forms.Form { Controls = { relatorio } })
                {
                    void Aguardar()
                    {
                        // Waits up to 5 seconds while the count label still shows 'Aguarde...'.
                        for (var fim = DateTime.Now.AddSeconds(5); DateTime.Now < fim && Campo<System.Windows.Forms.Label>(relatorio, "lblQtdRegistros").Text == "Aguarde..."; System.Threading.Thread.Sleep(10))
                            System.Windows.Forms.Application.DoEvents();
                    }
                    janela.Show();
                    Aguardar();
                    var lista = Campo<System.Windows.Forms.DataGridView>(relatorio, "dgvRelatAntecipacao");
                    var linha = lista.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => r.Cells["colNumero"].Value.ToString() == "ANT-TRES");
                    // 100 + 200 + 300 = 600.
                    Assert.Equal(600m, Convert.ToDecimal(linha.Cells["colValorTotal"].Value));

                    // "Alterar" opens the advance from the list's row
                    using (var reaberta = new GENOMA.UserInterface.frmTitulosAntecipacao(0, lista, linha.Index))
                    {
                        reaberta.Show();
                        var itens = Campo<System.Windows.Forms.DataGridView>(reaberta, "dgvAntecipacao");
                        // Reopened with the three boletos in their order.
                        Assert.Equal(boletos, itens.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["colAntecipacaoIdTitulo"].Value)));
                        // The current cell is on the first row, so Excluir removes the first
                        // boleto.
                        itens.CurrentCell = itens.Rows[0].Cells["colAntecipacaoHistorico"];
                        Chamar(reaberta, "btItemExcluir_Click", null, EventArgs.Empty);
                        Chamar(reaberta, "btGravar_Click", null, EventArgs.Empty);
                    }

                    lista.ClearSelection();
                    // Only this advance's row is selected before Processar.
                    linha.Selected = true;
                    Chamar(relatorio, "Processar");
                    Aguardar();
                }
            }
            // The first boleto, removed from the advance, stays open; the other two are settled.
            Assert.Equal(new[] { false, true, true }, boletos.Select(id => titulos.Exibir(id, false).DataBaixa.HasValue));
        }

        /// <summary>The instalments "Gerar" lists on frmDuplicataAvulsa for a client can be printed.</summary>
        [Fact]
        public void DuplicataAvulsaGerada_PodeSerImpressa()
        {
            var cliente = new DALPessoas().Incluir(new Pessoas
            {
                Pessoa = "J", Nome = "CLIENTE DUPLICATA", CPFCNPJ = "11.444.777/0001-61", xCliente = true,
                Enderecos = new List<Enderecos> { new Enderecos { idEndereco = 1, Tipo = "U", Cobranca = true, Logradouro = "RUA C", Numero = "3", Bairro = "CENTRO", CEP = "79002000", idCidade = 1 } }
            });
            // a message box would wait for an answer: it is closed
            using (var respostas = new Timer { Interval = 200 })
            using (var tela = new GENOMA.UserInterface.frmDuplicataAvulsa())
            {
                respostas.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) f.Close(); };
                respostas.Start();
                tela.Show();
                // Lets the screen finish loading its combos before they are set.
                Application.DoEvents();
                // Client, value 300, invoice number and 3 parcels, as typed on the screen.
                Campo<ComboBox>(tela, "cboDestinatario").SelectedValue = cliente.idPessoa;
                Campo<TextBox>(tela, "txtValor").Text = 300m.ToString("N2");
                Campo<TextBox>(tela, "txtNumFatura").Text = "FAT-54";
                Campo<TextBox>(tela, "txtQtdParcelas").Text = "3";
                Chamar(tela, "btGerar_Click", null, EventArgs.Empty);

                // After Gerar lists the parcels, printing is enabled.
                Assert.True(Campo<Control>(tela, "btImprimir").Enabled);
            }
        }

        /// <summary>
        /// Each toolbar button ctrRelatTitulos makes from its Opções menu does what the menu item does: with
        /// a receivable listed and none selected, the same windows and messages open, or the same error (e.g. "Gerar
        /// boleto" asks for a title). "Imprimir" (opens the browser) and "Fechar" (closes the list) are left out.
        /// </summary>
        [Fact]
        public void ListaDeTitulos_BotoesFazemOQueOMenuFaz()
        {
            var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE BOTOES", xCliente = true });
            new BLLTitulos().Incluir(new Titulos { RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = Grupo("VENDAS BOTOES", "R"), Documento = "BT-1",
                Historico = "BT-1 CLIENTE BOTOES", Emissao = DateTime.Today, Vencimento = DateTime.Today, Valor = 10m }, 10m, 1, 6);

            var janelas = new List<string>();
            using (var relatorio = new GENOMA.UserInterface.ctrRelatTitulos("R"))
            using (var janela = new Form { Controls = { relatorio } })
            using (var vigia = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // every window opened is noted (a message by its text) and closed
                vigia.Tick += (s, e) =>
                {
                    // Tag marks a window already noted, so each is recorded once; the host form is
                    // skipped.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != janela && f.Tag == null).ToList())
                    {
                        f.Tag = f;
                        // A message box is recorded by the values of its non-public string fields;
                        // any other window by its type name.
                        janelas.Add(f.GetType().Name != "MessageBoxForm" ? f.GetType().Name
                            : string.Join(" ", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f))));
                        // BeginInvoke closes the window after the current tick returns.
                        f.BeginInvoke((Action)f.Close);
                    }
                };
                vigia.Start();
                janela.Show();
                var grade = Campo<DataGridView>(relatorio, "dgvRelatTitulos");
                // Waits for the list to load, clears the selection, runs the click, and returns
                // the windows and error messages it caused.
                List<string> Abertas(Action clique)
                {
                    for (var fim = DateTime.Now.AddSeconds(5); DateTime.Now < fim && Campo<Label>(relatorio, "lblQtdRegistros").Text == "Aguarde..."; System.Threading.Thread.Sleep(10))
                        Application.DoEvents();
                    grade.ClearSelection();
                    janelas.Clear();
                    // An exception from the click is recorded by its message, so a button and its
                    // menu item can be compared on errors too.
                    try { clique(); } catch (Exception ex) { janelas.Add(ex.Message); }
                    return janelas.ToList();
                }
                var menu = Campo<ToolStripMenuItem>(relatorio, "mnuOpcoes");
                // Every toolbar button except print and close: clicking the menu item of the same
                // name must give the same windows or error.
                foreach (var botao in Campo<Panel>(relatorio, "pnFerramentas").Controls.OfType<Button>().Where(b => b.Name != "mnuImprimir" && b.Name != "mnuFechar"))
                    Assert.Equal(Abertas(menu.DropDownItems[botao.Name].PerformClick), Abertas(botao.PerformClick));
                // "Totais" sums the unpaid title too (RelatTitulos gives it payments of 0, not NULL)
                Assert.Empty(Abertas(menu.DropDownItems["mnuTotais"].PerformClick));
            }
        }

        /// <summary>
        /// The daily summary takes each figure as the issuer's configuration says (frmResumoConfiguracao,
        /// which offers the current account under "Bancos"): stock at average cost of active positive
        /// quantities, the ticked account, the ticked expense group; or stock at sale price of every
        /// quantity, the other account, a group with no expense.
        /// </summary>
        [Fact]
        public void ResumoDiario_TomaCadaValorComoAConfiguracaoDiz()
        {
            long banco = Conta("BANCO DO RESUMO", "C"), outro = Conta("OUTRO BANCO DO RESUMO", "C");
            long aluguel = Grupo("ALUGUEL DO RESUMO", "D"), luz = Grupo("LUZ DO RESUMO", "D");
            new BLLLancamentos().Incluir(Lancamento(banco, aluguel, "ALUGUEL-50", 50m, DateTime.Today));
            new BLLLancamentos().Incluir(Lancamento(outro, Grupo("RECEITA DO RESUMO", "R"), "REC-900", 900m, DateTime.Today));
            using (var frm = new GENOMA.UserInterface.frmResumoConfiguracao())
                Assert.Contains(Campo<System.Windows.Forms.CheckedListBox>(frm, "lstBancos").Items.Cast<global::Auxiliar.InsereItens>(), i => i.Cod == banco);

            ResumoDiario Resumo(string estoque, bool todos, long conta, long grupo)
            {
                BLLResumoDiario.GravarConfResumo(new ResumoConfiguracao { idEmitente = 1, Estoque = estoque, IncluirInativos = todos, IncluirQtdNegativa = todos, Bancos = conta.ToString(), GFinanceiros = grupo.ToString() });
                Assert.True(BLLResumoDiario.ExecutarRegistro());
                return BLLResumoDiario.ResumoDoDia();
            }
            try
            {
                // Baselines taken before the new items are added, since items of other tests also
                // count.
                decimal estoqueM = Resumo("M", false, banco, aluguel).EstoqueAtual, estoqueV = Resumo("V", true, outro, luz).EstoqueAtual;
                foreach (var (quantidade, inativo) in new[] { (2m, false), (3m, true), (-1m, false) })
                    new DALItens().Incluir(new Itens { Descricao = "ITEM DO RESUMO", Tipo = 0, NCM = 94036000, Quantidade = quantidade, Inativo = inativo, CustoMedio = 8m, Custo = 10m, Preco = 20m });

                var m = Resumo("M", false, banco, aluguel);
                var v = Resumo("V", true, outro, luz);
                // the expenses are shown as a deduction
                Assert.Equal((16m, -50m, -50m), (m.EstoqueAtual - estoqueM, m.BancosAtual, m.Despesas));
                // At sale price, counting every quantity: (2 + 3 − 1) × 20 = 80. The other account
                // holds the 900 receipt, and the light group has no postings, so 0.
                Assert.Equal((80m, 900m, 0m), (v.EstoqueAtual - estoqueV, v.BancosAtual, v.Despesas));
            }
            finally
            {
                // Removed, so other tests do not inherit this configuration.
                _base.Valor("DELETE FROM ResumoConfiguracao");
            }
        }

        /// <summary>In a database with two issuers: saving issuer 1's summary configuration leaves issuer 2's as it was, and each reads its own.</summary>
        [Fact]
        public void ResumoDiario_ConfiguracaoDeCadaEmitente()
        {
            // Issuer 2's own row, with stock mode V.
            _base.Valor("INSERT INTO ResumoConfiguracao (idEmitente, Estoque, IncluirInativos, IncluirQtdNegativa, Bancos, GFinanceiros, Inativo, xDifTitulos) VALUES (2, 'V', 1, 1, '', '', 0, 0)");
            try
            {
                foreach (string estoque in new[] { "M", "M" })
                    BLLResumoDiario.GravarConfResumo(new ResumoConfiguracao { idEmitente = 1, Estoque = estoque, Bancos = string.Empty, GFinanceiros = string.Empty });
                Assert.Equal(("M", "V"), (BLLResumoDiario.ExibirConfResumo(1).Estoque, BLLResumoDiario.ExibirConfResumo(2).Estoque));
            }
            finally
            {
                _base.Valor("DELETE FROM ResumoConfiguracao");
            }
        }

        /// <summary>A Banco do Brasil CNAB400 return file of 05/05/2024 with one settlement ("06") of each given nosso número, read as ctrRelatArquivoRetorno reads it.</summary>
        static ArquivoRetorno RetornoBB(long idConta, int idArquivo, string nossoNumero, decimal valor, params string[] outros)
        {
            string Linha(params (int pos, string valor)[] campos)
            {
                // A 400-character line of zeros, with each value written over it at its zero-based
                // offset.
                var linha = new System.Text.StringBuilder(new string('0', 400));
                foreach (var (pos, valorCampo) in campos) linha.Remove(pos, valorCampo.Length).Insert(pos, valorCampo);
                return linha.ToString();
            }
            // The amount in centavos as 13 digits: 70 becomes 7000, written '0000000007000'.
            string centavos = ((long)(valor * 100)).ToString("D13");
            // The header carries the bank code at offset 76, the file's date at 94 and the file
            // number, as 7 digits, at 100.
            var ar = new ArquivoRetorno(Linha((76, "001"), (94, "050524"), (100, idArquivo.ToString("D7")))) { idConta = idConta, NomeArquivo = "RET" + idArquivo + ".RET" };
            // Details are numbered from 2, after the header. Each holds the nosso número at offset
            // 63, occurrence '06' at 108, the amount at 152 and 253, and its sequence number at
            // 394.
            foreach (var (numero, sequencial) in new[] { nossoNumero }.Concat(outros).Select((n, i) => (n, (i + 2).ToString("D6"))))
                ar.Detalhes.Add(new ArquivoRetornoDetalhe(Linha((0, "7"), (63, numero), (108, "06"), (152, centavos), (253, centavos), (394, sequencial)), ar) { idConta = idConta, idArquivo = ar.idArquivo });
            return ar;
        }

        /// <summary>
        /// Two Banco do Brasil boletos (convênio of 7 digits, so a 17-digit nosso número) print on frmBoletosEmitir,
        /// the first is reprinted (its PDF written again), a return file settles it and the return list shows it settled.
        /// </summary>
        [Fact]
        public void BoletosBB_ImprimeReimprimeERetornoBaixa()
        {
            // Bank 1 is added only if it is missing, since other tests add it too.
            if (Convert.ToInt32(_base.Valor("SELECT COUNT(*) FROM Bancos WHERE idBanco = 1")) == 0)
                new BLLBancos().Incluir(new Bancos { idBanco = 1, Descricao = "BANCO DO BRASIL", URL = string.Empty });
            var conta = new Contas
            {
                idEmitente = 1, Descricao = "BB BOLETOS", Tipo = "C", idBanco = 1, Agencia = "1234", Agencia_dv = "5", Conta = "678901", Conta_dv = "2", UsaBoleto = true,
                CodBoletoCedente = "2468135", BoletoCedenteNome = "EMPRESA TESTE LTDA", BoletoCedenteConvenio = "2468135", BoletoCedenteCarteira = "17", ProximoIdBoleto = 1,
                pathBoleto = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "genoma-bb-" + Guid.NewGuid().ToString("N"))).FullName
            };
            new BLLContas().Incluir(conta);
            var cliente = new DALPessoas().Incluir(new Pessoas
            {
                Pessoa = "J", Nome = "CLIENTE BB", CPFCNPJ = "11.444.777/0001-61", xCliente = true,
                Enderecos = new List<Enderecos> { new Enderecos { idEndereco = 1, Tipo = "U", Cobranca = true, Logradouro = "RUA B", Numero = "2", Bairro = "CENTRO", CEP = "79002000", idCidade = 1 } }
            });
            var bll = new BLLTitulos();
            long grupo = Grupo("VENDAS BB", "R");
            // Titles of 70 and 80 for the same client.
            long[] ids = new[] { 70m, 80m }.Select(valor => Convert.ToInt64(bll.Incluir(new Titulos
            {
                RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = grupo, Documento = "NF-" + valor, Historico = "NF BB", Emissao = DateTime.Today, Vencimento = DateTime.Today.AddDays(15), Valor = valor
            }, valor, 1, 6).Rows[0]["idTitulo"])).ToArray();
            // the HTML-to-PDF program the boleto PDF is written with, beside the executable (here the test host)
            string conversor = Path.Combine(System.Windows.Forms.Application.StartupPath, "wkhtmltopdfxp.exe");
            // Copied from the test's base directory when it is not already beside StartupPath.
            if (!File.Exists(conversor)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wkhtmltopdfxp.exe"), conversor);

            var avisos = new List<string>();
            using (var fechar = new System.Windows.Forms.Timer { Interval = 200 })
            using (var emitir = new frmBoletosEmitir(bll.Exibir(ids, false).ToList()))
            {
                // a message or error dialog of the screens is closed and kept
                fechar.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f => { avisos.Add(f.Text); f.Close(); });
                // Started before Show, so a dialog raised while issuing is closed within 200 ms
                // and its caption kept.
                fechar.Start();
                emitir.Show();
                var bancos = (System.Windows.Forms.TreeView)emitir.Controls.Find("tvBancos", true)[0];
                // Selects the account's node under its bank's node; the node's Tag holds the
                // Contas.
                bancos.SelectedNode = bancos.Nodes.Cast<System.Windows.Forms.TreeNode>().SelectMany(n => n.Nodes.Cast<System.Windows.Forms.TreeNode>()).First(n => ((Contas)n.Tag).idConta == conta.idConta);
                // Issues both boletos, giving two PDFs.
                typeof(frmBoletosEmitir).GetMethod("btEmitir_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(emitir, new object[] { null, EventArgs.Empty });
                Assert.Equal(2, emitir.BoletosPDF.Count);
                // The 7-digit agreement 2468135 followed by the 10-digit sequence 0000000001,
                // taken from ProximoIdBoleto 1.
                Assert.Equal("24681350000000001", bll.Exibir(ids[0], false).BoletoNossoNumero);
                using (var reimprimir = new frmBoletosEmitir(new List<Titulos> { bll.Exibir(ids[0], false) }))
                {
                    reimprimir.Show();
                    // The reprint screen makes its PDF once shown; messages are pumped for up to 3
                    // seconds until it appears.
                    for (var fim = DateTime.Now.AddSeconds(3); reimprimir.BoletosPDF.Count == 0 && DateTime.Now < fim; System.Threading.Thread.Sleep(10)) System.Windows.Forms.Application.DoEvents();
                    Assert.True(File.Exists(reimprimir.BoletosPDF.Single()));
                }
            }
            // No message or error dialog came up during the issue or the reprint.
            Assert.Empty(avisos);

            // Return file 31, settling the first boleto's 70.
            new BLLArquivoRetorno().Incluir(RetornoBB(conta.idConta, 31, "24681350000000001", 70m));
            var retorno = new BLLArquivoRetorno().RelatArqRetornoDetalhe(conta.idConta, 31, 2024, 5, string.Empty).Single();
            // Settled as the screen settles it, from the return line's values.
            bll.BaixarTitulo(new List<BaixaTitulo> { new BaixaTitulo { idConta = conta.idConta, idTitulo = retorno.idTitulo, Valor = retorno.ValorTitulo, Dinheiro = retorno.ValorPago, DataBaixa = retorno.DataArquivo } });
            retorno = new BLLArquivoRetorno().RelatArqRetornoDetalhe(conta.idConta, 31, 2024, 5, string.Empty).Single();
            // Read again, the line is tied to the first title and has no settlement pending.
            Assert.Equal((ids[0], false), (retorno.idTitulo, retorno.BaixaPendente));
            Assert.NotNull(retorno.DataBaixa);
            Directory.Delete(conta.pathBoleto, true);
        }

        /// <summary>
        /// A return file that also settles a boleto the base doesn't know lists that line with value 0 beside the
        /// known one (ctrRelatArquivoRetorno), and the known one is settled as the screen's "Baixar" settles it.
        /// </summary>
        [Fact]
        public void RetornoComBoletoDesconhecido_ListaComValorZeroEBaixaOConhecido()
        {
            if (Convert.ToInt32(_base.Valor("SELECT COUNT(*) FROM Bancos WHERE idBanco = 1")) == 0)
                new BLLBancos().Incluir(new Bancos { idBanco = 1, Descricao = "BANCO DO BRASIL", URL = string.Empty });
            var conta = new Contas { idEmitente = 1, Descricao = "BB RETORNO DESCONHECIDO", Tipo = "C", idBanco = 1, ProximoIdBoleto = 1 };
            new BLLContas().Incluir(conta);
            long idConta = conta.idConta;
            var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "CLIENTE RETORNO", CPFCNPJ = "11.444.777/0001-61", xCliente = true });
            var bll = new BLLTitulos();
            long id = Convert.ToInt64(bll.Incluir(new Titulos { RP = "R", idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = Grupo("VENDAS RETORNO", "R"), Documento = "NF-40",
                Historico = "NF-40", Emissao = DateTime.Today, Vencimento = DateTime.Today.AddDays(10), Valor = 40m }, 40m, 1, 6).Rows[0]["idTitulo"]);
            // the boleto as frmBoletosEmitir numbers it
            _base.Valor($"UPDATE Titulos SET BoletoIdConta = {idConta}, BoletoNossoNumero = '24681350000000040' WHERE idTitulo = {id}");
            // The file also settles 24681350000000999, which no title carries.
            new BLLArquivoRetorno().Incluir(RetornoBB(idConta, 33, "24681350000000040", 40m, "24681350000000999"));

            var linhas = new BLLArquivoRetorno().RelatArqRetornoDetalhe(idConta, 33, 2024, 5, string.Empty);
            // The known line gives the title, 40 and pending; the unknown one gives title 0, value
            // 0 and not pending.
            Assert.Equal(new object[] { id, 40m, true, 0L, 0m, false }, linhas.SelectMany(l => new object[] { l.idTitulo, l.ValorSistema, l.BaixaPendente }));
            // Only the pending lines are settled.
            bll.BaixarTitulo(linhas.Where(l => l.BaixaPendente).Select(l => new BaixaTitulo { idConta = idConta, idTitulo = l.idTitulo, Valor = l.ValorTitulo, Dinheiro = l.ValorPago, DataBaixa = l.DataArquivo }).ToList());
            Assert.NotNull(bll.Exibir(id, false).DataBaixa);
        }

        /// <summary>
        /// A Bradesco CNAB400 return file (bank 237) whose line has no posting date yet (zeros at 296-301) is imported
        /// as ctrRelatArquivoRetorno imports it, the file's date standing for the posting date.
        /// </summary>
        [Fact]
        public void RetornoBradescoSemDataDeLancamento_ImportaComADataDoArquivo()
        {
            long idConta = Conta("BRADESCO RETORNO", "C");
            string Linha(params (int pos, string valor)[] campos)
            {
                var linha = new System.Text.StringBuilder(new string('0', 400));
                foreach (var (pos, valorCampo) in campos) linha.Remove(pos, valorCampo.Length).Insert(pos, valorCampo);
                return linha.ToString();
            }
            // A header with bank code 237 and the file's date; the detail leaves offsets 296-301
            // as zeros.
            var ar = new ArquivoRetorno(Linha((76, "237"), (94, "050524"), (108, "00034"))) { idConta = idConta, NomeArquivo = "CB050534.RET" };
            ar.Detalhes.Add(new ArquivoRetornoDetalhe(Linha((0, "1"), (108, "06"), (394, "000002")), ar) { idConta = idConta, idArquivo = ar.idArquivo });
            new BLLArquivoRetorno().Incluir(ar);
            // The posting date is taken from the file's date.
            Assert.Equal(new DateTime(2024, 5, 5), Convert.ToDateTime(_base.Valor($"SELECT DataLancamento FROM ArquivoRetornoDetalhes WHERE idConta = {idConta}")));
        }

        /// <summary>
        /// The same return file imported twice is refused by the key ctrRelatArquivoRetorno names in its message
        /// (PK_ArquivoRetorno) and leaves one file with one detail; a screen added twice to the favourites (frmPrincipal)
        /// is refused by PK_MenuFavoritos, which frmPrincipal passes over.
        /// </summary>
        [Fact]
        public void RetornoEFavoritoEmDobro_RecusadosPelaChave()
        {
            long idConta = Conta("BANCO RETORNO DUPLO", "C");
            var bll = new BLLArquivoRetorno();
            bll.Incluir(RetornoBB(idConta, 32, "24681350000000099", 10m));
            // A second import of the same file is refused, with the primary key's name in the
            // exception message.
            Assert.Contains("PK_ArquivoRetorno", Assert.ThrowsAny<Exception>(() => bll.Incluir(RetornoBB(idConta, 32, "24681350000000099", 10m))).Message);
            // The product of the two counts is 1 only when both counts are 1.
            Assert.Equal(1, Convert.ToInt32(_base.Valor($"SELECT (SELECT COUNT(*) FROM ArquivoRetorno WHERE idConta = {idConta}) * (SELECT COUNT(*) FROM ArquivoRetornoDetalhes WHERE idConta = {idConta})")));

            // Any menu entry that opens a form; the first add succeeds and the second hits
            // PK_MenuFavoritos.
            int menu = Convert.ToInt32(_base.Valor("SELECT MIN(idMenu) FROM Menu WHERE xFormulario = 1"));
            BLLGeral.MenuAddFavoritos(menu);
            Assert.Contains("PK_MenuFavoritos", Assert.ThrowsAny<Exception>(() => BLLGeral.MenuAddFavoritos(menu)).Message);
        }

        [Fact]
        public void LancamentoContabil_ApareceNaRelacaoENoSaldoDasContas()
        {
            new BLLPlanoContasVersoes().Incluir(new PlanoContasVersoes { Descricao = "PLANO TESTE", Mascara = "9.9.99" });
            // The new version's id is read as the highest one.
            int versao = Convert.ToInt32(_base.Valor("SELECT MAX(idVersao) FROM PlanoContasVersao"));
            var pc = new BLLPlanoContas();
            // Two trees, asset and revenue, three levels each, linked by code and superior code.
            foreach (var c in new[] { ("1", null, "ATIVO", "D"), ("1.1", "1", "CIRCULANTE", "D"), ("1.1.01", "1.1", "CAIXA", "D"),
                                      ("3", null, "RECEITAS", "C"), ("3.1", "3", "OPERACIONAIS", "C"), ("3.1.01", "3.1", "VENDAS", "C") })
                pc.Incluir(new PlanoContas { Codigo = c.Item1, CodigoSuperior = c.Item2, Descricao = c.Item3, Natureza = c.Item4, idVersao = versao });
            var bll = new BLLPCLancamentos();
            var lancamento = new PCLancamentos { idEmitente = 1, DataLancamento = new DateTime(2031, 3, 10), RefMes = 3, RefAno = 2031, Historico = "VENDA A VISTA", idVersao = versao };
            bll.Incluir(lancamento);
            // A debit of 250 to cash and a credit of 250 to sales on the same entry.
            bll.IncluirAlterarItem(new PCLancamentosItens { idPCLancamento = lancamento.idPCLancamento, Codigo = "1.1.01", idVersao = versao, Tipo = "D", Valor = 250m });
            bll.IncluirAlterarItem(new PCLancamentosItens { idPCLancamento = lancamento.idPCLancamento, Codigo = "3.1.01", idVersao = versao, Tipo = "C", Valor = 250m });

            DataTable relacao = bll.Relatorio(string.Empty, 3, 2031);
            // Ordered by code: the debit shows −250 and the credit 250.
            Assert.Equal(new[] { -250m, 250m }, relacao.Rows.Cast<DataRow>().OrderBy(r => r["Codigo"]).Select(r => Convert.ToDecimal(r["Valor"])));
            DataTable arvore = new BLLPlanoContas().ListarParaFiltro(versao, 3, 2031);
            // The revenue root sums its leaf's 250; the sign is set aside with Math.Abs.
            Assert.Equal(250m, Math.Abs(Convert.ToDecimal(arvore.Rows.Cast<DataRow>().Single(r => r["Codigo"].ToString() == "3")["Valor"])));
        }

        /// <summary>
        /// The chart version chosen in frmPlanoContasVersao ("Usar versão") is stored as the
        /// configuration's (Configuracoes.idVersao) and the loaded configuration follows, so a new
        /// accounting entry (frmPCLancamentos) shows that chart.
        /// </summary>
        [Fact]
        public void VersaoDoPlanoDeContas_EscolhidaParaOsLancamentosContabeis()
        {
            new BLLPlanoContasVersoes().Incluir(new PlanoContasVersoes { Descricao = "PLANO EM USO", Mascara = "9.99" });
            int versao = Convert.ToInt32(_base.Valor("SELECT MAX(idVersao) FROM PlanoContasVersao"));
            new BLLPlanoContas().Incluir(new PlanoContas { Codigo = "1", Descricao = "ATIVO EM USO", Natureza = "D", idVersao = versao });
            using (new GENOMA.Tests.BLL.EstadoUtil())
            using (var frm = new GENOMA.UserInterface.frmPlanoContasVersao())
            {
                frm.Show();
                var dgv = (DataGridView)frm.Controls.Find("dgvVersoes", true)[0];
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["idVersao"].Value) == versao).Cells["idVersao"];
                // Choosing the version stores it both in the configuration row and in Util.Config.
                frm.GetType().GetMethod("btUsar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Equal((versao, versao), (new DALConfiguracoes().Exibir().idVersao, Util.Config.idVersao));
                // The database value is cleared, so the entry screen can only be showing the
                // version loaded into Util.Config.
                _base.Valor("UPDATE Configuracoes SET idVersao = NULL");
                using (var lancamento = new GENOMA.UserInterface.frmPCLancamentos())
                {
                    lancamento.Show();
                    var arvore = (GENOMA.UserInterface.ControlePlanoContas)lancamento.Controls.Find("gpContas", true)[0].Controls[0];
                    // A node's text is the code, two spaces, then the description.
                    Assert.Contains(arvore.tvPlanoContas.Nodes.Cast<TreeNode>(), n => n.Text == "1  ATIVO EM USO");
                }
            }
        }

        /// <summary>
        /// A receivable of 100,00 settled on frmTitulosBaixa with 30,00 of the customer's pending credit and 70,00 in
        /// cheques, the configuration managing the cheques: the cheque window closed without a cheque leaves the
        /// credit open, as the receivable is.
        /// </summary>
        [Fact]
        public void Baixa_ChequeCancelado_CreditoPendenteContinuaEmAberto()
        {
            long idConta = Conta("CAIXA CREDITO E CHEQUE", "C");
            var cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE COM CREDITO", xCliente = true });
            var bll = new BLLTitulos();
            long Titulo(string rp, decimal valor) => Convert.ToInt64(bll.Incluir(new Titulos
            {
                RP = rp, idPessoa = cliente.idPessoa, idEmitente = 1, idGFinanceiro = Grupo("CREDITO E CHEQUE " + rp, rp == "R" ? "R" : "D"), Documento = "CC-" + rp, Historico = "CC " + rp,
                Emissao = DateTime.Today, Vencimento = DateTime.Today, Valor = valor
            }, valor, 1, 6).Rows[0]["idTitulo"]);
            // A 100 receivable, and a 30 payable that stands as the customer's credit.
            long receber = Titulo("R", 100m), credito = Titulo("P", 30m);
            // Cheques are managed, so settling with a cheque amount opens the cheque window.
            Util.Config.Cheque = 2;
            var janelas = new List<string>();
            using (var fechar = new System.Windows.Forms.Timer { Interval = 200 })
            using (var frm = new GENOMA.UserInterface.frmTitulosBaixa(receber))
            {
                fechar.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f => { janelas.Add(f.GetType().Name); f.Close(); });
                fechar.Start();
                frm.Show();
                // Shows the pending credits.
                Chamar(frm, "lnkCredPendentes_LinkClicked", null, null);
                // Uses 30 of the credit.
                Campo<System.Windows.Forms.Control>(frm, "tpTitulos").Controls.OfType<GENOMA.UserInterface.ctrCredPendente>().Single().txtUtilizar.Text = "30";
                Chamar(frm, "tabTitulos_SelectedPageChanged", null, null);
                Campo<System.Windows.Forms.Control>(frm, "txtCheque").Text = "70";
                Campo<System.Windows.Forms.ComboBox>(frm, "cboLocal").SelectedValue = idConta;
                // OK opens frmChequesReceber, which the timer closes without a cheque, so the
                // settlement does not go through.
                Chamar(frm, "btOk_Click", null, EventArgs.Empty);
            }
            Assert.Equal(new[] { "frmChequesReceber" }, janelas);
            // Neither the receivable nor the credit is settled.
            Assert.Equal(new DateTime?[] { null, null }, new[] { bll.Exibir(receber, false).DataBaixa, bll.Exibir(credito, false).DataBaixa });
        }
    }
}
