using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Tests.DAL;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// The sales and service jobs through the BLL calls their screens make: the service order paid in
    /// cash with change (frmAtendimento2 with frmPagtoDinheiro, listed by ctrRelatAtendimentos), the
    /// quotation turned into an order (ctrRelatCotacoes), a ticket's status (frmChamados), the day's
    /// sale in the daily summary and in the targets (frmResumoDiario, frmMetasPainel) and the
    /// satisfaction results of a period (frmConsultaOpniaoResultado).
    /// </summary>
    [Collection("DAL")]
    public class VendasTests
    {
        readonly long Cliente, Tecnico, Produto, Servico;
        readonly BaseDAL b;

        public VendasTests(BaseDAL b)
        {
            this.b = b;
            Util.Config = new Configuracoes();
            Util.UsuarioAtual = new Pessoas { idPessoa = -100, Nome = "SUPORTE GENOMA", Pessoa = "F" };
            b.Executar("DELETE FROM AtendimentosItens; DELETE FROM AtendimentosDetalhesPagto; DELETE FROM Atendimentos; DELETE FROM ResumoDiario; DELETE FROM Metas; DELETE FROM Funcoes WHERE idFuncao = 889");
            // people as the people screen registers them; the client's CPF is its own, as the open titles
            // of every person with the same CPF/CNPJ root are read with it when the settings do not say otherwise
            Cliente = new GENOMA.DAL.DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE VENDA", CPFCNPJ = "111.444.777-35", xCliente = true }).idPessoa;
            Tecnico = new GENOMA.DAL.DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "TECNICO", xFuncionario = true }).idPessoa;
            b.Executar($"INSERT INTO Funcoes (idEmitente, idFuncao, Descricao, xTecnico) VALUES (1, 889, 'TECNICO', 1); UPDATE Pessoas SET idFuncao = 889 WHERE idPessoa = {Tecnico}; " +
                       $"INSERT INTO Enderecos (idPessoa, idEndereco, Tipo, xCobranca, Logradouro, Numero, CEP, idCidade, Bairro, idUF, idPais, NomeCF) VALUES ({Cliente}, 1, 'C', 1, 'RUA A', '10', '01001000', 20, 'CENTRO', 'SP', 3001, 'CLIENTE VENDA')");
            // items as the item screen registers them
            Itens Item(string descricao, short tipo) => new GENOMA.DAL.DALItens().Incluir(new Itens
            {
                Descricao = descricao, Tipo = tipo, Preco = 50m, Custo = 30m, CustoMedio = 30m, Quantidade = 10m,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = descricao, idMedida = "UN", Fator = 1, Venda = true } }
            });
            Produto = Item("OLEO 5W30", 0).idItem;
            Servico = Item("TROCA DE OLEO", 9).idItem;
        }

        /// <summary>A service order with a product and a service done by a technician, as frmAtendimento2 builds it.</summary>
        Atendimentos OrdemDeServico(BLLAtendimentos bll)
        {
            Atendimentos atend = bll.Incluir(Cliente, 1, "OS", false, "111.444.777-35");
            bll.IncluirItem(new AtendimentosItens { idAtendimento = atend.idAtendimento, idItem = Produto, idCodBarras = 1, Descricao = "OLEO 5W30", Quantidade = 2, ValorUnitario = 40m, Tipo = 0, idAtendente = Tecnico }, false, false);
            bll.IncluirItem(new AtendimentosItens { idAtendimento = atend.idAtendimento, idItem = Servico, idCodBarras = 1, Descricao = "TROCA DE OLEO", Quantidade = 1, ValorUnitario = 20m, Tipo = 9, idAtendente = Tecnico, idsTecnicos = new[] { Tecnico } }, false, false);
            return bll.Exibir(atend.idAtendimento, true, true);
        }

        /// <summary>
        /// The order of 100.00 is paid in two cash payments, 60.00 and then 50.00, the second
        /// giving 10.00 change as frmAtendimento2 works it out; billed, it lists with 100.00 in cash.
        /// </summary>
        [Fact]
        public void OrdemDeServico_PagaEmDinheiroComTroco_ListaNoRelatorio()
        {
            var bll = new BLLAtendimentos();
            Atendimentos atend = OrdemDeServico(bll);
            Assert.Equal(100m, atend.Itens.Sum(i => i.Quantidade * i.ValorUnitario));
            Assert.Equal(new long[] { Tecnico }, bll.ExibirItens(atend.idAtendimento).Single(i => i.Tipo == 9).idsTecnicos);

            decimal informado = 0;
            foreach (decimal dinheiro in new[] { 60m, 50m })
            {
                // frmAtendimento2.PagtoDinheiro: the cash beyond what is left of the total is change
                decimal resta = 100m - (informado + dinheiro);
                bll.IncluirDetalhePagto(new DetalhesPagto { id = atend.idAtendimento, Documento = $"FT{atend.idAtendimento}", Vencimento = DateTime.Today, tPag = 1, vPag = dinheiro, Troco = resta < 0 ? -resta : 0, GFinanceiro = new GFinanceiros() });
                informado += dinheiro;
            }
            var pagos = bll.RelatAtendDetalhesPagtos(atend.idAtendimento);
            Assert.Equal(new[] { 0m, 10m }, pagos.Select(p => p.Troco).OrderBy(t => t));
            Assert.Equal(100m, pagos.Sum(p => p.vPagFinal));

            Assert.True(bll.Faturar(bll.Exibir(atend.idAtendimento, true, true)));
            DataTable lista = bll.RelatAtendimentos(DateTime.Today, DateTime.Today, "Abertura", $"WHERE idAtendimento = {atend.idAtendimento}");
            Assert.Equal(1, lista.Rows.Count);
            Assert.Equal(100m, Convert.ToDecimal(lista.Rows[0]["Total"]));
            Assert.Equal(100m, Convert.ToDecimal(lista.Rows[0]["Dinheiro"]));
        }
        /// <summary>
        /// A quotation for a registered customer with a product and a service becomes an order
        /// with both lines and the service's technician (ctrRelatCotacoes' Gerar atendimento), and the
        /// quotation is tied to the customer.
        /// </summary>
        [Fact]
        public void Cotacao_ViraAtendimentoComOsItens()
        {
            b.Executar("DELETE FROM CotacoesItens; DELETE FROM Cotacoes; DELETE FROM AtendimentosItensAtend");
            Util.StatusCotacoes = BLLCotacoes.ListaStatus();
            var cotacao = new Cotacoes { idEmitente = 1, Nome = "CLIENTE VENDA", Celular = "67999990000", idAtendente = Tecnico, Status = Util.StatusCotacoes.First(x => x.Altera && !x.Finaliza && !x.Cancela) };
            BLLCotacoes.Incluir(cotacao);
            BLLCotacoes.IncluirItem(new CotacoesItens { idCotacao = cotacao.idCotacao, idItem = Produto, idCodBarras = 1, Descricao = "OLEO 5W30", Quantidade = 3, ValUnitario = 45m });
            BLLCotacoes.IncluirItem(new CotacoesItens { idCotacao = cotacao.idCotacao, idItem = Servico, idCodBarras = 1, Descricao = "TROCA DE OLEO", Quantidade = 1, ValUnitario = 25m });
            Assert.Equal(160m, Convert.ToDecimal(BLLCotacoes.RelatCotacoes($"WHERE idCotacao = {cotacao.idCotacao}").Rows[0]["Total"]));

            Cotacoes lida = BLLCotacoes.Exibir(cotacao.idCotacao);
            List<Atendimentos> pedidos = BLLCotacoes.ConvertAtendimento(lida, Cliente, 1, false, new[] { Tecnico }, 0);

            Atendimentos pedido = Assert.Single(pedidos);
            var itens = new BLLAtendimentos().ExibirItens(pedido.idAtendimento);
            Assert.Equal(new[] { "OLEO 5W30", "TROCA DE OLEO" }, itens.Select(i => i.Descricao).OrderBy(d => d));
            Assert.Equal(160m, new BLLAtendimentos().Exibir(pedido.idAtendimento).Total);
            Assert.Equal(new long[] { Tecnico }, itens.Single(i => i.Tipo == 9).idsTecnicos);
            Assert.Equal(Cliente, BLLCotacoes.Exibir(cotacao.idCotacao).idPessoa);
        }

        /// <summary>
        /// After the day's sale is billed, the daily summary registered again shows its
        /// product and service profit, and the month's target reads the sale as achieved.
        /// </summary>
        [Fact]
        public void VendaDoDia_NoResumoDiarioENasMetas()
        {
            b.Executar("DELETE FROM MetasIndicadores; INSERT INTO MetasIndicadores (idIndicador, Descricao, ValorMeta, xUsaClasse, xExibir) VALUES (1, 'VENDAS DO MES', 1000, 0, 1)");
            var bll = new BLLAtendimentos();
            Atendimentos atend = OrdemDeServico(bll);
            bll.IncluirDetalhePagto(new DetalhesPagto { id = atend.idAtendimento, Documento = $"FT{atend.idAtendimento}", Vencimento = DateTime.Today, tPag = 1, vPag = 100m, GFinanceiro = new GFinanceiros() });
            Assert.True(bll.Faturar(bll.Exibir(atend.idAtendimento, true, true)));

            Assert.True(BLLResumoDiario.ExecutarRegistro());
            ResumoDiario resumo = BLLResumoDiario.ResumoDoDia();
            Assert.Equal(DateTime.Today, resumo.Data.Date);
            Assert.Equal(2 * (40m - 30m), resumo.Produtos);   // the sold price less the average cost
            Assert.Equal(20m, resumo.Servicos);

            Assert.True(BLLGeral.Gravar_metas());
            DataRow meta = new BLLMetas().Painel(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), DateTime.Today).Rows.Cast<DataRow>().Single();
            Assert.Equal(100m, Convert.ToDecimal(meta["ValorFinal"]));
            Assert.Equal(10m, Convert.ToDecimal(meta["Percentual"]));
        }

        /// <summary>
        /// The margin target set after the month's targets were written arrives on the next run,
        /// and the margin achieved is the billed sale's share left over its average cost (100,00 less
        /// 2 x 30,00 and 30,00), as a percentage.
        /// </summary>
        [Fact]
        public void MetaDeMargem_AtualizadaNoMesEmPercentual()
        {
            b.Executar("DELETE FROM MetasIndicadores; INSERT INTO MetasIndicadores (idIndicador, Descricao, ValorMeta, xUsaClasse, xExibir) VALUES (2, N'MARGEM DE CONTRIBUIÇÃO (%)', 0, 0, 1)");
            Assert.True(BLLGeral.Gravar_metas());
            var metas = new BLLMetas();
            MetasIndicadores margem = metas.ListaIndicadores().Single();
            margem.ValorMeta = 35m;
            metas.Alterar(margem);
            var bll = new BLLAtendimentos();
            Atendimentos atend = OrdemDeServico(bll);
            bll.IncluirDetalhePagto(new DetalhesPagto { id = atend.idAtendimento, Documento = $"FT{atend.idAtendimento}", Vencimento = DateTime.Today, tPag = 1, vPag = 100m, GFinanceiro = new GFinanceiros() });
            Assert.True(bll.Faturar(bll.Exibir(atend.idAtendimento, true, true)));

            Assert.True(BLLGeral.Gravar_metas());
            DataRow meta = metas.RelatMetas(DateTime.Today.Month, DateTime.Today.Year).Rows.Cast<DataRow>().Single();
            Assert.Equal((35m, 10m), (Convert.ToDecimal(meta["ValorMeta"]), Convert.ToDecimal(meta["ValorFinal"])));
        }

        /// <summary>Of two orders of 100,00, the cancelled one stays out of the total, the ticket and the product and service totals, and counts as cancelled (frmIndicadores).</summary>
        [Fact]
        public void Indicadores_SemOsAtendimentosCancelados()
        {
            var bll = new BLLAtendimentos();
            OrdemDeServico(bll);
            bll.Cancelamento(OrdemDeServico(bll).idAtendimento, true);

            DataRow ind = BLLIndicadores.Indicadores(DateTime.Today, DateTime.Today).Rows[0];
            Assert.Equal(new[] { 100m, 100m, 80m, 20m, 1m }, new[] { ind["Total"], ind["TicketMedio"], ind["TotalProdutos"], ind["TotalServicos"], ind["Cancelados"] }.Select(Convert.ToDecimal));
        }

        /// <summary>
        /// An item cancelled on an order still open lists among the cancelled items of the item
        /// (ctrRelatItensAtendCancelados' double click) with the day of its cancellation.
        /// </summary>
        [Fact]
        public void ItemCanceladoDeUmaOrdemAberta_ListaComODiaDoCancelamento()
        {
            var bll = new BLLAtendimentos();
            Atendimentos atend = OrdemDeServico(bll);
            bll.CancelarItens(atend.idAtendimento, bll.ExibirItens(atend.idAtendimento).Single(i => i.Tipo == 0).idAtendimentoItem, true, false, false);

            var cancelado = Assert.Single(bll.RelatAtendCanceladosPorItem(Produto, DateTime.Today, DateTime.Today));
            Assert.Equal((atend.idAtendimento, DateTime.Today, 80m), (cancelado.idAtendimento, cancelado.DataCancelamento.Date, cancelado.Total));
        }

        /// <summary>
        /// The service order lists by the type the screens filter on: per item with its
        /// objects' columns (ctrRelatAtendObjetos), the service under its technician (ctrRelatAtendTecnicos)
        /// and among the orders (ctrRelatOutrosDocumentos).
        /// </summary>
        [Fact]
        public void OrdemDeServico_NosRelatoriosPeloTipo()
        {
            var bll = new BLLAtendimentos();
            long id = OrdemDeServico(bll).idAtendimento;

            DataTable objetos = bll.RelatAtendObjetos($"WHERE TipoAtend = 'ORDEM DE SERVIÇO' AND idAtendimento = {id} AND DAV IS NULL");
            Assert.Equal(new[] { ("OLEO 5W30", 0, 80m), ("TROCA DE OLEO", 9, 20m) },
                objetos.Rows.Cast<DataRow>().Select(r => (r["Descricao"].ToString(), Convert.ToInt32(r["TipoItem"]), Convert.ToDecimal(r["ValorTotal"]))).OrderBy(x => x.Item1));
            DataRow servico = bll.RelatAtendTecnicos($"WHERE Tipo = 'ORDEM DE SERVIÇO' AND TipoItem = 'SERVIÇO' AND idAtendimento = {id}").Rows.Cast<DataRow>().Single();
            Assert.Equal(("TECNICO", "TROCA DE OLEO"), (servico["NomeTecnico"].ToString(), servico["Descricao"].ToString()));
            Assert.Single(bll.RelatAtendimentos(DateTime.Today, DateTime.Today, "Abertura", $"WHERE Tipo = 'ORDEM DE SERVIÇO' AND idAtendimento = {id}").Rows);
        }

        /// <summary>
        /// ctrRelatAtendObjetos' financial tab: a double click on the order's receivable opens that title
        /// (frmTitulosAlterar), and one on a ledger entry of the order opens that entry (frmLancamentos).
        /// </summary>
        [Fact]
        public void ObjetosDoAtendimento_DuploCliqueNoFinanceiroAbreOTituloEOLancamento()
        {
            long id = OrdemDeServico(new BLLAtendimentos()).idAtendimento;
            var grupos = new BLLGFinanceiros();
            grupos.Incluir(new GFinanceiros { Descricao = "RECEITAS OS " + id, Movimentacao = "R", Tipo = "F", idVersao = 1 });
            grupos.Incluir(new GFinanceiros { Descricao = "VENDAS OS " + id, Movimentacao = "R", Tipo = "F", idVersao = 1, Analitico = true,
                idSuperior = grupos.ListarGFinanceiro(true).Single(g => g.Descricao == "RECEITAS OS " + id).idGFinanceiro });
            long grupo = grupos.ListarGFinanceiro(true).Single(g => g.Descricao == "VENDAS OS " + id).idGFinanceiro;
            var caixa = new Contas { idEmitente = 1, Descricao = "CAIXA OS " + id, Tipo = "C", idBanco = -1, ProximoIdBoleto = 1 };
            new BLLContas().Incluir(caixa);
            // the entry frmAtendimentoDevolucaoConcluir posts for the order, with no title
            new BLLLancamentos().Incluir(new Lancamentos { idEmitente = 1, idConta = caixa.idConta, idCentro = 1, idGFinanceiro = grupo, idAtendimento = id, Documento = "DV" + id, Historico = "DV" + id,
                Valor = 30m, DataLancamento = DateTime.Today, DataVencimento = DateTime.Today, DataOcorrencia = DateTime.Today, DataCompensado = DateTime.Today });
            new BLLTitulos().Incluir(new Titulos { RP = "R", idPessoa = Cliente, idEmitente = 1, idAtendimento = id, Documento = "OS" + id, Historico = "OS" + id, Emissao = DateTime.Today,
                Vencimento = DateTime.Today.AddDays(30), Valor = 100m, idGFinanceiro = grupo }, 100m, 1, 6);
            var abertos = new List<string>();
            using (var relatorio = new GENOMA.UserInterface.ctrRelatAtendObjetos())
            using (var fechar = new System.Windows.Forms.Timer { Interval = 200 })
            {
                fechar.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f =>
                    { abertos.Add(f.GetType().Name + " " + f.Controls.Find("txtDocumento", true).FirstOrDefault()?.Text); f.Close(); });
                fechar.Start();
                relatorio.GetType().GetMethod("ListaFinanceiro", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(relatorio, new object[] { id });
                var lista = Campo<System.Windows.Forms.ListView>(relatorio, "listFinanceiro");
                // the list sits on a tab page not shown, so its window is made for the selection to hold
                Assert.NotEqual(IntPtr.Zero, lista.Handle);
                // the rows of this order's two documents (other tests' rows may share its id)
                foreach (System.Windows.Forms.ListViewItem linha in lista.Items.Cast<System.Windows.Forms.ListViewItem>().Where(l => l.SubItems[3].Text == "OS" + id || l.SubItems[3].Text == "DV" + id).OrderBy(l => l.Text).ToList())
                {
                    lista.SelectedItems.Clear();
                    linha.Selected = true;
                    Clicar(relatorio, "listFinanceiro_DoubleClick");
                }
            }
            Assert.Equal(new[] { "frmLancamentos DV" + id, "frmTitulosAlterar OS" + id }, abertos);
        }

        /// <summary>
        /// The analysis of the listed orders (ctrRelatOutrosDocumentos) counts the service (Tipo 9) as a
        /// service, not as a product, and leaves out a listed return of one oil and a cancelled order as the
        /// Totais pane does; commissions (5 % attendant, 10 % technician) as the commission screens take them:
        /// on the value after a 3.00 discount, and the technician's only on the service done by one.
        /// </summary>
        [Fact]
        public void AnaliseDosAtendimentos_ServicoComoServicoSemADevolucaoNemCancelado()
        {
            b.Executar($"UPDATE ItensEmitente SET Comissao_a = 5, Comissao_t = 10 WHERE idItem IN ({Produto}, {Servico})");
            var bll = new BLLAtendimentos();
            long id = OrdemDeServico(bll).idAtendimento, cancelado = OrdemDeServico(bll).idAtendimento;
            bll.IncluirItem(new AtendimentosItens { idAtendimento = id, idItem = Servico, idCodBarras = 1, Descricao = "TROCA DE OLEO", Quantidade = 1, ValorUnitario = 30m, DescontoTotal = 3m, Tipo = 9, idAtendente = Tecnico }, false, false);
            bll.Cancelamento(cancelado, true);
            long dv = bll.AtendimentoToDevolucao(id);
            bll.IncluirItemDevolucao(new AtendimentosItens { idAtendimento = dv, idAtendimentoItem = 1, idItem = Produto, idCodBarras = 1, Descricao = "OLEO 5W30", Quantidade = 1, ValorUnitario = 40m, Tipo = 0, idAtendente = Tecnico }, id);
            DadosAnalise analise = bll.RelacaoItensAnalise($"{id},{cancelado},{dv}");
            Assert.Equal(new[] { 80m, 80m, 47m, 4m, 4.35m }, new[] { analise.ProdutoBruto, analise.ProdutoLiquido, analise.ServicoLiquido, analise.ProdutoComissao, analise.ServicoComissao });
        }

        /// <summary>
        /// Billing the order lowers the stock of its own issuer only; the oil, also registered for a second
        /// issuer with the same quantity, keeps that issuer's stock.
        /// </summary>
        [Fact]
        public void OrdemFaturada_BaixaOEstoqueSoDoEmitenteDaOrdem()
        {
            b.Executar($"INSERT INTO ItensEmitente (idItem, idEmitente, Custo, CustoMedio, Quantidade) VALUES ({Produto}, 2, 30, 30, 10); INSERT INTO Configuracoes (idEmitente, QtdDiasVencido, xValidarCNPJBase) VALUES (2, 0, 0)");
            try
            {
                var bll = new BLLAtendimentos();
                Atendimentos atend = OrdemDeServico(bll);
                bll.IncluirDetalhePagto(new DetalhesPagto { id = atend.idAtendimento, Documento = $"FT{atend.idAtendimento}", Vencimento = DateTime.Today, tPag = 1, vPag = 100m, GFinanceiro = new GFinanceiros() });
                Assert.True(bll.Faturar(bll.Exibir(atend.idAtendimento, true, true)));
                Assert.Equal(new[] { 8m, 10m }, b.Consultar($"SELECT Quantidade FROM ItensEmitente WHERE idItem = {Produto} ORDER BY idEmitente").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));
            }
            finally
            {
                b.Executar("DELETE FROM ItensEmitente WHERE idEmitente = 2; DELETE FROM Configuracoes WHERE idEmitente = 2");
            }
        }

        /// <summary>
        /// The order's discount check (frmAtendimento2) lists the oil sold below its price once, by its
        /// own issuer's price, though the oil also has a price for a second issuer.
        /// </summary>
        [Fact]
        public void AbaixoDoPrecoMinimo_ListadoUmaVezPeloEmitenteDaOrdem()
        {
            b.Executar($"INSERT INTO ItensEmitente (idItem, idEmitente, Preco, DescontoMaximo) VALUES ({Produto}, 2, 50, 0)");
            try
            {
                var bll = new BLLAtendimentos();
                Assert.Single(bll.AbaixoPrecoMinimo(OrdemDeServico(bll).idAtendimento, 0m, Enums.TipoItem.Produto));
            }
            finally
            {
                b.Executar("DELETE FROM ItensEmitente WHERE idEmitente = 2");
            }
        }

        /// <summary>
        /// The two oils of a billed order, returned one at a time in two closed returns, leave the items still to
        /// return (frmSelItemDevolucao): the returned quantities add up.
        /// </summary>
        [Fact]
        public void ItemDevolvidoEmDuasDevolucoes_SaiDosItensADevolver()
        {
            var bll = new BLLAtendimentos();
            Atendimentos atend = OrdemDeServico(bll);
            bll.IncluirDetalhePagto(new DetalhesPagto { id = atend.idAtendimento, Documento = $"FT{atend.idAtendimento}", Vencimento = DateTime.Today, tPag = 1, vPag = 100m, GFinanceiro = new GFinanceiros() });
            Assert.True(bll.Faturar(bll.Exibir(atend.idAtendimento, true, true)));
            decimal[] Disponivel() => bll.ListaItensDevolucao(string.Empty).Rows.Cast<DataRow>().Where(r => Convert.ToInt64(r["idAtendimento"]) == atend.idAtendimento).Select(r => Convert.ToDecimal(r["qtdDisponivel"])).ToArray();
            Assert.Equal(new[] { 2m }, Disponivel());
            for (int i = 0; i < 2; i++)
            {
                long dv = bll.AtendimentoToDevolucao(atend.idAtendimento);
                bll.IncluirItemDevolucao(new AtendimentosItens { idAtendimento = dv, idAtendimentoItem = 1, idItem = Produto, idCodBarras = 1, Descricao = "OLEO 5W30", Quantidade = 1, ValorUnitario = 40m, Tipo = 0, idAtendente = Tecnico }, atend.idAtendimento);
                Assert.True(bll.DevolucaoFechar(dv, 40m, 0, 0, 0));
            }
            Assert.Empty(Disponivel());
        }

        /// <summary>
        /// The orders per attendant by kind (frmAtendimentosPorAtendente) ordered by "Total" list the
        /// attendant's orders from the smallest total to the largest.
        /// </summary>
        [Fact]
        public void AtendimentosPorAtendente_OrdenadosPeloTotal()
        {
            var bll = new BLLAtendimentos();
            long maior = OrdemDeServico(bll).idAtendimento;
            long menor = bll.Incluir(Cliente, 1, "OS", false, "111.444.777-35").idAtendimento;
            bll.IncluirItem(new AtendimentosItens { idAtendimento = menor, idItem = Servico, idCodBarras = 1, Descricao = "TROCA DE OLEO", Quantidade = 1, ValorUnitario = 20m, Tipo = 9, idAtendente = Tecnico, idsTecnicos = new[] { Tecnico } }, false, false);

            var lista = new GENOMA.DAL.DALAtendimentos().AtendPorAtendenteTipo(Tecnico, true, false, false, DateTime.Today, DateTime.Today.AddDays(1), 4, false);
            Assert.Equal(new[] { (menor, 20m), (maior, 100m) }, lista.Select(l => (l.IdAtendimento.Value, l.OrdemServico)));
        }

        /// <summary>
        /// "Separar" cancels the order and makes two new ones, as its confirmation says: one with the product,
        /// one with the service, its technician (whose commission still counts it) and its consumption item.
        /// </summary>
        [Fact]
        public void SepararProdutosEServicos_DoisNovosEOSelecionadoCancelado()
        {
            var bll = new BLLAtendimentos();
            long id = OrdemDeServico(bll).idAtendimento;
            bll.IncluirItemConsumo(new AtendimentosItensConsumo { idAtendimento = id, idItem = Produto, idCodBarras = 1, Descricao = "OLEO 5W30", Quantidade = 1 });
            b.Executar($"UPDATE Atendimentos SET Fechamento = GETDATE() WHERE idAtendimento = {id}");
            bll.Separar(id);

            Assert.NotNull(bll.Exibir(id).DataCancelamento);
            var novos = b.Consultar($"SELECT idAtendimento FROM Atendimentos WHERE idAtendimentoOrigem = {id}").Rows.Cast<DataRow>().Select(r => bll.Exibir(Convert.ToInt64(r[0]), true)).OrderBy(a => a.TotalS).ToList();
            Assert.Equal(new[] { (80m, 0m, "OLEO 5W30", 0), (0m, 20m, "TROCA DE OLEO", 1) },
                novos.Select(a => (a.TotalP, a.TotalS, a.Itens.Single().Descricao, bll.ListaItensConsumo(a.idAtendimento)?.Count ?? 0)));
            DataRow servico = new BLLPessoas().RelatComissaoTecnico(Tecnico, DateTime.Today, DateTime.Today, string.Empty).Rows.Cast<DataRow>().Single();
            Assert.Equal((Servico, 20m), (Convert.ToInt64(servico["idItem"]), Convert.ToDecimal(servico["TotalVendido"])));
        }

        /// <summary>
        /// The item list frmAtendimento2 and frmCotacao search (items for resale, services
        /// shown) offers the service beside the product; a product not for resale stays out.
        /// </summary>
        [Fact]
        public void BuscaDoAtendimento_OfereceProdutoEServico()
        {
            long insumo = new GENOMA.DAL.DALItens().Incluir(new Itens { Descricao = "GRAXA INSUMO", Tipo = 1, ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "GRAXA INSUMO", idMedida = "UN", Fator = 1, Venda = true } } }).idItem;
            var ids = new BLLItens().ListarItens(new PreferenciasLocalizarItem { Exibir_Itens_Compostos = true, Somente_Itens_Para_Revenda = true, Exibir_Produtos = true, Exibir_Servicos = true, Somente_Venda = true })
                .Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["idItem"])).ToList();
            Assert.Equal((true, true, false), (ids.Contains(Produto), ids.Contains(Servico), ids.Contains(insumo)));
        }

        /// <summary>
        /// The product's movement counts each stock movement once: the billed order's 2 (its invoice, issued
        /// after billing, moves nothing) and the 3 of an invoice (frmNF takes its items out of stock), after the
        /// balance of 10 before the period.
        /// </summary>
        [Fact]
        public void MovimentacaoDoItem_VendaFaturadaENotaDeSaida()
        {
            var bll = new BLLAtendimentos();
            Atendimentos atend = OrdemDeServico(bll);
            bll.IncluirDetalhePagto(new DetalhesPagto { id = atend.idAtendimento, Documento = $"FT{atend.idAtendimento}", Vencimento = DateTime.Today, tPag = 1, vPag = 100m, GFinanceiro = new GFinanceiros() });
            Assert.True(bll.Faturar(bll.Exibir(atend.idAtendimento, true, true)));
            foreach (var (idDFiscal, qtd) in new[] { (7700001L, 2m), (7700002L, 3m) })
                b.Executar($"INSERT INTO DocumentosFiscais (idEmitente, idDFiscal, Tipo, TipoOperacao, Modelo, Serie, Numero, Status, Emissao, Nome) VALUES (1, {idDFiscal}, 'N', 1, '1', '1', {idDFiscal % 100}, 'AU', GETDATE(), 'CLIENTE VENDA'); " +
                           $"INSERT INTO DocumentosFiscaisItens (idDFiscal, idDFiscalItem, idItem, idCodBarras, QtdeComercial, CFOP, xEstoque, Cancelado) VALUES ({idDFiscal}, 1, {Produto}, 1, {qtd}, 5102, 1, 0)");
            b.Executar($"INSERT INTO AtendDocFiscal (idDFiscal, idAtendimento) VALUES (7700001, {atend.idAtendimento})");
            new BLLItens().EstoqueRemove(new DocumentosFiscaisItens { idItem = Produto, idCodBarras = 1, QtdeComercial = 3 });

            DataRow[] mov = new BLLItens().RelatMovimentacao(Produto, DateTime.Today, DateTime.Today).Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { ("SALDO ANTERIOR", 10m), ("VENDA", 8m), ("SAÍDA", 5m) }, mov.Select(r => (r["Tipo"].ToString(), Convert.ToDecimal(r["Saldo"]))));
        }

        /// <summary>
        /// Undoing the billing of an order (frmSelTipoFechamento2) puts its product back in the stock of
        /// the order's issuer only; the same item's stock at another issuer stays as it was. Its product
        /// then negotiated down to a total of 90,00, frmConcluir keeps Concluir off while the kept 100,00 in cash
        /// exceeds it; the cash deleted and entered again stores 10,00 change and the billing posts 90,00 in cash.
        /// </summary>
        [Fact]
        public void DesfazerFaturamento_DevolveSoAoEstoqueDoEmitenteDaOrdem()
        {
            var bll = new BLLAtendimentos();
            Atendimentos atend = OrdemDeServico(bll);
            bll.IncluirDetalhePagto(new DetalhesPagto { id = atend.idAtendimento, Documento = $"FT{atend.idAtendimento}", Vencimento = DateTime.Today, tPag = 1, vPag = 100m, GFinanceiro = new GFinanceiros() });
            Assert.True(bll.Faturar(bll.Exibir(atend.idAtendimento, true, true)));
            b.Executar($"INSERT INTO ItensEmitente (idItem, idEmitente, Quantidade) VALUES ({Produto}, {atend.idEmitente + 1}, 7)");
            decimal Estoque(long idEmitente) => Convert.ToDecimal(b.Escalar($"SELECT Quantidade FROM ItensEmitente WHERE idItem = {Produto} AND idEmitente = {idEmitente}"));

            Assert.True(bll.DesfazerFaturar(bll.Exibir(atend.idAtendimento, true, true), true, true));
            Assert.Equal(10m, Estoque(atend.idEmitente));
            Assert.Equal(7m, Estoque(atend.idEmitente + 1));

            AtendimentosItens oleo = bll.ExibirItens(atend.idAtendimento).Single(i => i.Tipo == 0);
            oleo.ValorUnitario = 35m;
            bll.AlterarItem(oleo, false, false, false);
            b.Executar("DELETE FROM GFinanceiros WHERE idGFinanceiro = 8803; INSERT INTO GFinanceiros (idGFinanceiro, idSuperior, Descricao, Movimentacao, Analitico, idVersao, PrevValor) VALUES (8803, 8803, 'DINHEIRO', 'R', 1, 1, 0)");
            using (var frm = new GENOMA.UserInterface.frmConcluir(atend.idAtendimento))
            using (var sim = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // the removal confirmed; the cash dialog (F5) given 100,00
                sim.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList().ForEach(f =>
                {
                    if (f.GetType().Name == "MessageBoxForm") f.DialogResult = System.Windows.Forms.DialogResult.Yes;
                    else if (f is GENOMA.UserInterface.frmPagtoDinheiro && f.Visible) { Campo<System.Windows.Forms.Control>(f, "txtValor").Text = "100"; Clicar(f, "btOk_Click"); }
                });
                sim.Start();
                frm.Show();
                var concluir = Campo<System.Windows.Forms.Button>(frm, "btConcluir");
                Assert.False(concluir.Enabled);
                frm.GetType().GetMethod("ExcluirPagto", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, null);
                frm.GetType().GetMethod("frmConcluir_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, new object[] { frm, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.F5) });
                Assert.True(concluir.Enabled);
            }
            Assert.True(bll.Faturar(bll.Exibir(atend.idAtendimento, true, true)));
            Assert.Equal(new[] { 90m }, b.Consultar($"SELECT Valor FROM Lancamentos WHERE idAtendimento = {atend.idAtendimento} AND COALESCE(xDel, 0) = 0").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Valor"])));
            b.Executar("DELETE FROM GFinanceiros WHERE idGFinanceiro = 8803");
        }

        /// <summary>Undoing the billing of an order without the stock adjustment (ajustarEstoque false) leaves the stock the billing took.</summary>
        [Fact]
        public void DesfazerFaturamentoSemAjustarEstoque_MantemOEstoque()
        {
            var bll = new BLLAtendimentos();
            Atendimentos atend = OrdemDeServico(bll);
            bll.IncluirDetalhePagto(new DetalhesPagto { id = atend.idAtendimento, Documento = $"FT{atend.idAtendimento}", Vencimento = DateTime.Today, tPag = 1, vPag = 100m, GFinanceiro = new GFinanceiros() });
            Assert.True(bll.Faturar(bll.Exibir(atend.idAtendimento, true, true)));

            Assert.True(bll.DesfazerFaturar(bll.Exibir(atend.idAtendimento, true, true), true, false));
            Assert.Equal(8m, Convert.ToDecimal(b.Escalar($"SELECT Quantidade FROM ItensEmitente WHERE idItem = {Produto} AND idEmitente = {atend.idEmitente}")));
        }

        /// <summary>A conditional sale due within the period lists among the conditional sales (ctrRelatCondicionais) as it opens.</summary>
        [Fact]
        public void VendaCondicional_ListaNasCondicionais()
        {
            var bll = new BLLAtendimentos();
            Atendimentos condicional = bll.Incluir(Cliente, 1, "CD", false, "111.444.777-35");
            bll.IncluirItem(new AtendimentosItens { idAtendimento = condicional.idAtendimento, idItem = Produto, idCodBarras = 1, Descricao = "OLEO 5W30", Quantidade = 1, ValorUnitario = 50m, Tipo = 0, idAtendente = Tecnico }, false, false);
            b.Executar($"UPDATE Atendimentos SET CondicData = GETDATE() WHERE idAtendimento = {condicional.idAtendimento}");

            using (var tela = new GENOMA.UserInterface.ctrRelatCondicionais(false))
            {
                var lista = (DataTable)((System.Windows.Forms.DataGridView)tela.Controls.Find("dgvRelat", true)[0]).DataSource;
                Assert.Contains(lista.Rows.Cast<DataRow>(), r => Convert.ToInt64(r["idAtendimento"]) == condicional.idAtendimento && r["Tipo"].ToString() == "CONDICIONAL");
            }
        }

        /// <summary>
        /// The closed order's product and service count as sold in the commissions of their
        /// attendant and technician, also after the product line was removed (frmAtendimento2's "Excluir"
        /// renumbers the lines: the technician follows the service) and added again; a consumption item of the
        /// order lists with the order's type, customer and the item's reference (ctrRelatAtendimentosItensConsumo).
        /// </summary>
        [Fact]
        public void OrdemFechada_NasComissoesENosItensDeConsumo()
        {
            var bll = new BLLAtendimentos();
            long id = OrdemDeServico(bll).idAtendimento;
            bll.ExcluirItens(id, new List<int> { 1 });
            bll.IncluirItem(new AtendimentosItens { idAtendimento = id, idItem = Produto, idCodBarras = 1, Descricao = "OLEO 5W30", Quantidade = 2, ValorUnitario = 40m, Tipo = 0, idAtendente = Tecnico }, false, false);
            b.Executar($"UPDATE Atendimentos SET Fechamento = GETDATE() WHERE idAtendimento = {id}; UPDATE Itens SET Referencia = 'REF-OLEO' WHERE idItem = {Produto}");

            DataRow vendido = new BLLPessoas().RelatComissaoAtendente(Tecnico, DateTime.Today, DateTime.Today, string.Empty).Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["idItem"]) == Produto);
            Assert.Equal((2m, 40m, 80m, 0m, "TECNICO"), (Convert.ToDecimal(vendido["QuantidadeVendida"]), Convert.ToDecimal(vendido["MedioVendido"]), Convert.ToDecimal(vendido["TotalVendido"]),
                Convert.ToDecimal(vendido["QuantidadeDevolvida"]), vendido["Atendente"].ToString()));
            DataRow servico = new BLLPessoas().RelatComissaoTecnico(Tecnico, DateTime.Today, DateTime.Today, string.Empty).Rows.Cast<DataRow>().Single();
            Assert.Equal((Servico, 20m), (Convert.ToInt64(servico["idItem"]), Convert.ToDecimal(servico["TotalVendido"])));

            bll.IncluirItemConsumo(new AtendimentosItensConsumo { idAtendimento = id, idItem = Produto, idCodBarras = 1, Descricao = "OLEO 5W30", Quantidade = 1, CustoMedio = 30m });
            DataRow consumo = bll.RelatItensConsumo($"WHERE Tipo = 'ORDEM DE SERVIÇO' AND idAtendimento = {id} AND DataBaixa IS NULL").Rows.Cast<DataRow>().Single();
            Assert.Equal(("CLIENTE VENDA", "REF-OLEO"), (consumo["Nome"].ToString(), consumo["Referencia"].ToString()));
        }

        /// <summary>
        /// An order billed by simple invoicing (DataFatura, no fiscal closing) counts as sold in its
        /// attendant's commissions, also under "(Todos)" (0) of both screens, where the technicians' lists only
        /// the line done by a technician; the pane of the selected item lists the order with its customer.
        /// </summary>
        [Fact]
        public void OrdemFaturada_NasComissoes()
        {
            var bll = new BLLAtendimentos();
            Atendimentos atend = OrdemDeServico(bll);
            bll.IncluirDetalhePagto(new DetalhesPagto { id = atend.idAtendimento, Documento = $"FT{atend.idAtendimento}", Vencimento = DateTime.Today, tPag = 1, vPag = 100m, GFinanceiro = new GFinanceiros() });
            Assert.True(bll.Faturar(bll.Exibir(atend.idAtendimento, true, true)));

            foreach (long idAtendente in new[] { Tecnico, 0 })
            {
                DataRow vendido = new BLLPessoas().RelatComissaoAtendente(idAtendente, DateTime.Today, DateTime.Today, string.Empty).Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["idItem"]) == Produto);
                Assert.Equal(80m, Convert.ToDecimal(vendido["TotalVendido"]));
            }
            Assert.Equal(Servico, Convert.ToInt64(new BLLPessoas().RelatComissaoTecnico(0, DateTime.Today, DateTime.Today, string.Empty).Rows.Cast<DataRow>().Single()["idItem"]));
            var docs = new GENOMA.DAL.DALDocumentosFiscais();
            foreach (var (idAtendimento, nome) in new[] { docs.RelatDFiscalVendAtend(Produto, 0, DateTime.Today, DateTime.Today).Select(x => (x.idAtendimento, x.Nome)).Single(),
                                                        docs.RelatDFiscalVendTec(Servico, Tecnico, DateTime.Today, DateTime.Today).Select(x => (x.idAtendimento, x.Nome)).Single() })
                Assert.Equal((atend.idAtendimento, "CLIENTE VENDA"), (idAtendimento.Value, nome));
        }

        /// <summary>
        /// The period result (frmResultado's "Imprimir") writes resultado.html with the simple billing of the
        /// order (80.00 oil, 20.00 service) and an invoice of a 50.00 service with 10.00 freight, 5.00 insurance and
        /// 4.00 other charges (an order line's surcharge, as the order-to-invoice code puts it) done by no technician and
        /// a 10.00 service with 2.00 other charges done by the technician, each under its own line; the billed order's
        /// cost and commissions count (attendants' 5 % on the oil and the service, 10 % on its technician's service),
        /// the invoice's attendant's 5 % on each service with its other charges but without its freight and insurance,
        /// the technician's 10 % on the second only.
        /// </summary>
        [Fact]
        public void ResultadoDoPeriodo_FaturamentoSimplesENotaCadaUmNaSuaLinha()
        {
            var bll = new BLLAtendimentos();
            Atendimentos atend = OrdemDeServico(bll);
            bll.IncluirDetalhePagto(new DetalhesPagto { id = atend.idAtendimento, Documento = $"FT{atend.idAtendimento}", Vencimento = DateTime.Today, tPag = 1, vPag = 100m, GFinanceiro = new GFinanceiros() });
            Assert.True(bll.Faturar(bll.Exibir(atend.idAtendimento, true, true)));
            // a day of its own, away from the other tests' documents
            var dia = new DateTime(2001, 2, 3);
            b.Executar($"UPDATE ItensEmitente SET Comissao_a = 5 WHERE idItem IN ({Produto}, {Servico}); UPDATE ItensEmitente SET Comissao_t = 10 WHERE idItem = {Servico}; UPDATE Atendimentos SET DataFatura = '20010203' WHERE idAtendimento = {atend.idAtendimento}; " +
                       "INSERT INTO DocumentosFiscais (idEmitente, idDFiscal, Tipo, TipoOperacao, Modelo, Status, Cadastro) VALUES (1, 9990058, 'N', 1, '1', 'AU', '20010203'); " +
                       $"INSERT INTO DocumentosFiscaisItens (idDFiscal, idDFiscalItem, Tipo, idItem, QtdeComercial, ValorTotal, Frete, Seguro, Outros, idTecnico) VALUES (9990058, 1, 9, {Servico}, 1, 50, 10, 5, 4, NULL), (9990058, 2, 9, {Servico}, 1, 10, 0, 0, 2, {Tecnico})");
            string arquivo = System.Windows.Forms.Application.StartupPath + @"\resultado.html";
            System.IO.File.Delete(arquivo);
            using (var frm = new GENOMA.UserInterface.frmResultado())
            using (var t = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // the report is then opened in the browser, which this machine lacks
                t.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.Close());
                t.Start();
                frm.Show();
                Campo<global::zFerramentas.zCaixaDatas>(frm, "txtDataIni").Text = Campo<global::zFerramentas.zCaixaDatas>(frm, "txtDataFim").Text = dia.ToShortDateString();
                Clicar(frm, "btImprimir_Click");
            }

            var textos = System.Text.RegularExpressions.Regex.Matches(System.IO.File.ReadAllText(arquivo), "<font face='Calibri'>([^<]*)</font>").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToList();
            // the lines of each kind are numbered in the order they come
            string Valor(string linha) => textos[textos.FindIndex(t => System.Text.RegularExpressions.Regex.IsMatch(t, "^" + linha + "$")) + 1];
            Assert.Equal(new[] { 100m, 80m, 20m, 81m, 81m, 90m, 8.3m, 3.2m }.Select(v => v.ToString("N2")),
                new[] { @"1\.1\.1\. FATURAMENTOS SIMPLES", @"1\.1\.1\.\d\. PRODUTO", @"1\.1\.1\.\d\. SERVIÇO", @"1\.1\.2\. DOCUMENTOS FISCAIS", @"1\.1\.2\.1\. SERVIÇO",
                        @"1\.2\.1\.1\. CUSTO DAS MERCADORIAS PARA REVENDA", @"1\.2\.3\.1\. ATENDENTES", @"1\.2\.3\.2\. TÉCNICOS" }.Select(Valor));
            System.IO.File.Delete(arquivo);
        }

        /// <summary>
        /// Percentages come as the fractions their grids show as P2/P4: the attendant's and
        /// the technician's commission rates (5 % and 10 %), and an item out's margins over cost and
        /// average cost on its final value (after its discount, with its freight, insurance and other
        /// charges, as the CFOP summary totals it) and its discount share, stored or, when none is stored
        /// (a note made from an order), its discount's (ctrRelatItensRetirados).
        /// </summary>
        [Fact]
        public void Percentuais_ComoFracoesDasGrades()
        {
            b.Executar($"UPDATE ItensEmitente SET Comissao_a = 5 WHERE idItem = {Produto}; UPDATE ItensEmitente SET Comissao_t = 10 WHERE idItem = {Servico}");
            long id = OrdemDeServico(new BLLAtendimentos()).idAtendimento;
            b.Executar($"UPDATE Atendimentos SET Fechamento = GETDATE() WHERE idAtendimento = {id}; INSERT INTO DocumentosFiscais (idEmitente, idDFiscal, TipoOperacao, Status) VALUES (1, 9990001, 1, 'AU'); " +
                       $"INSERT INTO DocumentosFiscaisItens (idDFiscal, idDFiscalItem, Tipo, idItem, QtdeComercial, ValorTotal, DescontoTotal, Custo, CustoMedio, PercDesconto, Frete, Seguro, Outros) VALUES (9990001, 1, 0, {Produto}, 1, 14, 0.7, 10, 7, 5, NULL, NULL, NULL), (9990001, 2, 0, {Produto}, 1, 20, 2, 10, 10, 0, 1, 1, 2)");

            DataRow atendente = new BLLPessoas().RelatComissaoAtendente(Tecnico, DateTime.Today, DateTime.Today, string.Empty).Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["idItem"]) == Produto);
            DataRow tecnico = new BLLPessoas().RelatComissaoTecnico(Tecnico, DateTime.Today, DateTime.Today, string.Empty).Rows.Cast<DataRow>().Single();
            Assert.Equal((0.05m, 4m, 0.1m), (Convert.ToDecimal(atendente["Percentual"]), Convert.ToDecimal(atendente["ComissaoVendida"]), Convert.ToDecimal(tecnico["Percentual"])));
            var saidas = new GENOMA.DAL.DALDocumentosFiscais().RelatItensRetirados("WHERE ir.idDFiscal = 9990001").Rows.Cast<DataRow>();
            Assert.Equal(new[] { 13.3m, 0.33m, 0.9m, 0.05m, 22m, 1.2m, 1.2m, 0.1m }, saidas.SelectMany(r => new[] { r["TotalFinal"], r["MargemCusto"], r["MargemCustoMedio"], r["PercDesc"] }).Select(Convert.ToDecimal));
        }

        /// <summary>A ticket opened as ABERTO is changed to a status registered in frmChamadosStatus and lists with it.</summary>
        [Fact]
        public void Chamado_MudaDeStatus()
        {
            b.Executar("DELETE FROM Chamados; DELETE FROM ChamadosCategorias; DELETE FROM ChamadosProcessos; DELETE FROM ChamadosOrigens");
            var chamados = new BLLChamados();
            var categoria = new ChamadosCategorias { Descricao = "SUPORTE" };
            var processo = new ChamadosProcessos { Descricao = "ATENDIMENTO" };
            var origem = new ChamadosOrigens { Descricao = "TELEFONE" };
            chamados.Incluir(categoria); chamados.Incluir(processo); chamados.Incluir(origem);
            var aguardando = new ChamadosStatus { Descricao = "AGUARDANDO PECA", Cor = System.Drawing.Color.Khaki };
            chamados.Incluir(aguardando);
            int idAguardando = Convert.ToInt32(b.Escalar("SELECT idStatus FROM ChamadosStatus WHERE Descricao = 'AGUARDANDO PECA'"));

            var chamado = new Chamados
            {
                Pessoa = new Pessoas { idPessoa = Cliente }, Contato = "CLIENTE", Problema = "CARRO FAZENDO BARULHO", Solucao = "VERIFICAR",
                Status = chamados.ExibirStatus(), Categoria = new ChamadosCategorias { idCategoria = categoria.idCategoria },
                Processo = new ChamadosProcessos { idProcesso = processo.idProcesso }, Origem = new ChamadosOrigens { idOrigem = origem.idOrigem },
                Atendente = new Pessoas { idPessoa = Tecnico }, Item = new Itens { idItem = Servico }
            };
            chamados.Incluir(chamado);
            Assert.Equal("ABERTO", chamados.ExibirChamado(chamado.idChamado).Status.Descricao);

            chamado = chamados.ExibirChamado(chamado.idChamado);
            chamado.Status = chamados.ExibirStatus(idAguardando);
            chamados.Alterar(chamado);

            Assert.Equal("AGUARDANDO PECA", chamados.ExibirChamado(chamado.idChamado).Status.Descricao);
            DataRow linha = chamados.RelatChamados($"WHERE idChamado = {chamado.idChamado}").Rows.Cast<DataRow>().Single();
            Assert.Equal(idAguardando, Convert.ToInt32(linha["idStatus"]));
            // ctrRelatChamados' columns: the customer, the attendant, the status colour and the text its search reads
            Assert.Equal(new object[] { "CLIENTE VENDA", "TECNICO", "240" }, new[] { linha["ClienteNome"], linha["AtendenteNome"], linha["CorR"] });
            Assert.Contains("CLIENTE VENDA", linha["Busca"].ToString());
        }

        /// <summary>
        /// A ticket's attachments replaced with a list holding an empty file (frmChamados attaches it
        /// through BuildByPath) are refused and the stored attachment stays.
        /// </summary>
        [Fact]
        public void Chamado_AnexoVazioRecusado_MantemOsAnexosGravados()
        {
            b.Executar("DELETE FROM AnexoArquivo");
            var anexos = new BLLAnexoArquivos();
            string vazio = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"vazio-{Guid.NewGuid():N}.txt");
            System.IO.File.WriteAllText(vazio, string.Empty);
            try
            {
                anexos.IncluirLista(new[] { anexos.BuildByContent("foto.png", "iVBORw0KGgo=") }, 77);

                Assert.Throws<Exception>(() => anexos.IncluirLista(anexos.ListarAnexoArquivoPorCodigoChamado(77).Append(anexos.BuildByPath(vazio)), 77));

                Assert.Equal(new[] { "foto" }, anexos.ListarAnexoArquivoPorCodigoChamado(77).Select(a => a.NomeArquivo));
            }
            finally { System.IO.File.Delete(vazio); }
        }

        /// <summary>
        /// Status 2 is the one the code takes as concluded: of two tickets opened days ago, ctrRelatChamados opens
        /// listing the one in progress and hiding the concluded one.
        /// </summary>
        [Fact]
        public void Chamados_ConcluidoForaDaListaInicial()
        {
            b.Executar("DELETE FROM Chamados");
            var chamados = new BLLChamados();
            var categoria = new ChamadosCategorias { Descricao = "SUPORTE LISTA" };
            var processo = new ChamadosProcessos { Descricao = "ATENDIMENTO LISTA" };
            var origem = new ChamadosOrigens { Descricao = "TELEFONE LISTA" };
            chamados.Incluir(categoria); chamados.Incluir(processo); chamados.Incluir(origem);
            var status = chamados.ListarStatus(false).Rows.Cast<DataRow>().ToDictionary(r => r["Descricao"].ToString(), r => Convert.ToInt32(r["idStatus"]));
            int[] ids = new[] { "CONCLUÍDO", "EM ANDAMENTO" }.Select(descricao =>
            {
                var chamado = new Chamados { Pessoa = new Pessoas { idPessoa = Cliente }, Contato = "CLIENTE", Problema = descricao, Solucao = "VERIFICAR", Status = chamados.ExibirStatus(status[descricao]),
                    Categoria = categoria, Processo = processo, Origem = origem, Atendente = new Pessoas { idPessoa = Tecnico }, Item = new Itens { idItem = Servico } };
                chamados.Incluir(chamado);
                return chamado.idChamado;
            }).ToArray();
            b.Executar("UPDATE Chamados SET Abertura = DATEADD(day, -10, GETDATE())");

            using (var relatorio = new GENOMA.UserInterface.ctrRelatChamados())
            using (var janela = new System.Windows.Forms.Form { Controls = { relatorio } })
            {
                janela.Show();
                for (var fim = DateTime.Now.AddSeconds(3); DateTime.Now < fim; System.Threading.Thread.Sleep(10)) System.Windows.Forms.Application.DoEvents();
                var lista = ((System.Windows.Forms.DataGridView)relatorio.Controls.Find("dgvRelatChamados", true)[0]).Rows.Cast<System.Windows.Forms.DataGridViewRow>()
                    .Select(r => Convert.ToInt32(r.Cells["colidChamado"].Value));
                Assert.Equal(new[] { ids[1] }, lista);
            }
        }

        /// <summary>
        /// In ctrRelatChamados' process panel, unticking one of two processes and pressing "Aplicar" lists only
        /// the tickets of the process still ticked.
        /// </summary>
        [Fact]
        public void Chamados_FiltroPelosProcessosMarcados()
        {
            b.Executar("DELETE FROM Chamados; DELETE FROM ChamadosProcessos");
            var chamados = new BLLChamados();
            var categoria = new ChamadosCategorias { Descricao = "SUPORTE PROCESSO" };
            var origem = new ChamadosOrigens { Descricao = "TELEFONE PROCESSO" };
            chamados.Incluir(categoria); chamados.Incluir(origem);
            var status = chamados.ListarStatus(false).Rows.Cast<DataRow>().Single(r => r["Descricao"].ToString() == "EM ANDAMENTO");
            int[] ids = new[] { "INSTALACAO", "TREINAMENTO" }.Select(descricao =>
            {
                var processo = new ChamadosProcessos { Descricao = descricao };
                chamados.Incluir(processo);
                var chamado = new Chamados { Pessoa = new Pessoas { idPessoa = Cliente }, Contato = "CLIENTE", Problema = descricao, Solucao = "VERIFICAR", Status = chamados.ExibirStatus(Convert.ToInt32(status["idStatus"])),
                    Categoria = categoria, Processo = processo, Origem = origem, Atendente = new Pessoas { idPessoa = Tecnico }, Item = new Itens { idItem = Servico } };
                chamados.Incluir(chamado);
                return chamado.idChamado;
            }).ToArray();

            using (var relatorio = new GENOMA.UserInterface.ctrRelatChamados())
            using (var janela = new System.Windows.Forms.Form { Controls = { relatorio } })
            {
                void Esperar() { for (var fim = DateTime.Now.AddSeconds(3); DateTime.Now < fim; System.Threading.Thread.Sleep(10)) System.Windows.Forms.Application.DoEvents(); }
                janela.Show();
                Esperar();
                var processos = Campo<System.Windows.Forms.CheckedListBox>(relatorio, "listaProcessos");
                processos.SetItemChecked(processos.Items.Cast<global::Auxiliar.InsereItens>().ToList().FindIndex(i => i.Texto == "INSTALACAO"), false);
                Clicar(relatorio, "btAplicaFiltroProcessos_Click");
                Esperar();
                var lista = Campo<System.Windows.Forms.DataGridView>(relatorio, "dgvRelatChamados").Rows.Cast<System.Windows.Forms.DataGridViewRow>()
                    .Select(r => Convert.ToInt32(r.Cells["colidChamado"].Value));
                Assert.Equal(new[] { ids[1] }, lista);
            }
        }

        /// <summary>An appointment saved in frmAgenda keeps the people gathered in its list.</summary>
        [Fact]
        public void Agenda_GravaAsPessoasDaLista()
        {
            b.Executar("DELETE FROM AgendaPessoas; DELETE FROM Agenda");
            var tipo = new AgendaTipo { Descricao = "VISITA" };
            BLLAgenda.IncluirTipo(tipo);
            using (var frm = new GENOMA.UserInterface.frmAgenda())
            {
                frm.Show();
                var tipos = Campo<System.Windows.Forms.ComboBox>(frm, "cboTipo");
                tipos.SelectedIndex = tipos.Items.Cast<AgendaTipo>().ToList().FindIndex(t => t.Descricao == "VISITA");
                Campo<System.Windows.Forms.Control>(frm, "txtTitulo").Text = "REVISAO DO CARRO";
                // as the person search adds them
                foreach (var (id, nome) in new[] { (Cliente, "CLIENTE VENDA"), (Tecnico, "TECNICO") })
                    frm.GetType().GetMethod("AdicionarPessoa", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, new object[] { new AgendaPessoas { IdPessoa = id, Nome = nome } });
                Clicar(frm, "btGravar_Click");
            }
            int idAgenda = Convert.ToInt32(b.Escalar("SELECT Id FROM Agenda WHERE Titulo = 'REVISAO DO CARRO'"));
            Assert.Equal(new[] { Cliente, Tecnico }.OrderBy(x => x), (BLLAgenda.ListarPessoas(idAgenda) ?? new List<AgendaPessoas>()).Select(p => p.IdPessoa).OrderBy(x => x));
        }

        /// <summary>The satisfaction results of a period count only that period's votes; the whole history counts them all.</summary>
        [Fact]
        public void ConsultaOpiniao_ResultadoDoPeriodo()
        {
            b.Executar("DELETE FROM ConsultaOpniao");
            var consulta = new BLLConsultaOpiniao();
            foreach (short nota in new short[] { 5, 5, 4 }) consulta.Incluir(new Opiniao { Nota = nota });
            b.Executar("INSERT INTO ConsultaOpniao (idConsulta, idEmitente, DataHora, Nota) VALUES (99, 1, '2020-01-10', 1)");

            DataTable hoje = consulta.RelatConsOpniaoResultado(DateTime.Today, DateTime.Today);
            Assert.Equal(new[] { "4:1", "5:2" }, hoje.Rows.Cast<DataRow>().Select(r => $"{r["Nota"]}:{r["qtdVotos"]}").OrderBy(x => x));
            Assert.Equal(new[] { 33.3333m, 66.6667m }, hoje.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Percentual"])).OrderBy(x => x));
            Assert.Equal(4, consulta.RelatConsOpniaoResultado(null, null).Rows.Cast<DataRow>().Sum(r => Convert.ToInt32(r["qtdVotos"])));
        }
        /// <summary>
        /// Tickets and satisfaction results on their screens: a ticket saved in frmChamados with the product left at "(Selecione)" gets the
        /// program's missing-product message; frmConsultaOpniaoResultado's "Imprimir" writes the whole opiniao.html.
        /// </summary>
        [Fact]
        public void Chamado_SemProduto_EOpiniao_Impressa()
        {
            b.Executar("DELETE FROM ChamadosCategorias; DELETE FROM ChamadosProcessos; DELETE FROM ChamadosOrigens; DELETE FROM ConsultaOpniao; " +
                       $"UPDATE Funcoes SET xAtendente = 1 WHERE idFuncao = 889; UPDATE Pessoas SET Inativo = 0 WHERE idPessoa = {Tecnico}");
            var chamados = new BLLChamados();
            var categoria = new ChamadosCategorias { Descricao = "SUPORTE" };
            var processo = new ChamadosProcessos { Descricao = "ATENDIMENTO" };
            var origem = new ChamadosOrigens { Descricao = "TELEFONE" };
            chamados.Incluir(categoria); chamados.Incluir(processo); chamados.Incluir(origem);
            new BLLConsultaOpiniao().Incluir(new Opiniao { Nota = 5 });
            string arquivo = System.Windows.Forms.Application.StartupPath + @"\opiniao.html";
            System.IO.File.Delete(arquivo);

            var mensagens = new List<string>();
            using (var t = new System.Windows.Forms.Timer { Interval = 200 })
            {
                t.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f =>
                {
                    mensagens.Add(string.Join(" ", f.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f))));
                    f.Close();
                });
                t.Start();
                using (var frm = new GENOMA.UserInterface.frmChamados(null, string.Empty))
                {
                    frm.Show();
                    var produto = Campo<System.Windows.Forms.ComboBox>(frm, "cboProduto");
                    for (var fim = DateTime.Now.AddSeconds(5); produto.DataSource == null && DateTime.Now < fim; System.Threading.Thread.Sleep(10)) System.Windows.Forms.Application.DoEvents();
                    frm.GetType().GetMethod("SelecionarPessoa", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(long) }, null).Invoke(frm, new object[] { Cliente });
                    Campo<System.Windows.Forms.Control>(frm, "txtContato").Text = "CLIENTE";
                    Campo<System.Windows.Forms.Control>(frm, "txtProblema").Text = "SEM ACESSO";
                    Campo<System.Windows.Forms.Control>(frm, "txtSolucao").Text = "VERIFICAR";
                    Campo<System.Windows.Forms.ComboBox>(frm, "cboCategoria").SelectedValue = categoria.idCategoria;
                    Campo<System.Windows.Forms.ComboBox>(frm, "cboProcesso").SelectedValue = processo.idProcesso;
                    Campo<System.Windows.Forms.ComboBox>(frm, "cboOrigem").SelectedValue = origem.idOrigem;
                    Campo<System.Windows.Forms.ComboBox>(frm, "cboAtendente").SelectedValue = Tecnico;
                    Assert.Equal("(Selecione)", produto.Text);
                    Assert.False(((System.Threading.Tasks.Task<bool>)frm.GetType().GetMethod("Gravar", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, null)).Result);
                }
                using (var frm = new GENOMA.UserInterface.frmConsultaOpniaoResultado())
                {
                    frm.Show();
                    // the page is then opened in the browser, which this machine lacks
                    Record.Exception(() => Clicar(frm, "btImprimir_Click"));
                }
            }
            Assert.Contains("É necessário informar um Produto.", Assert.Single(mensagens));
            Assert.EndsWith("</html>", System.IO.File.ReadAllText(arquivo).TrimEnd());
            System.IO.File.Delete(arquivo);
        }

        static T Campo<T>(object frm, string nome) => (T)frm.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(frm);
        static void Clicar(object frm, string metodo) => frm.GetType().GetMethod(metodo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// The payment rules the closing screens rest on: cheques that go past what is due leave the
        /// excess as change on the last cheque (frmPagtoCheque); a card payment is split in monthly
        /// instalments from the card's first due date (frmPagtoCartao).
        /// </summary>
        [Fact]
        public void Pagamentos_TrocoNoUltimoChequeEParcelasDoCartao()
        {
            b.Executar("DELETE FROM Cartoes; DELETE FROM Bancos; INSERT INTO Bancos (idBanco, Descricao) VALUES (1, 'BANCO DO BRASIL'); " +
                       "DELETE FROM GFinanceiros WHERE idGFinanceiro = 8801; INSERT INTO GFinanceiros (idGFinanceiro, idSuperior, Descricao, Movimentacao, Analitico, idVersao, PrevValor) VALUES (8801, 8801, 'CARTOES', 'R', 1, 1, 0); " +
                       "DELETE FROM CartoesBandeiras WHERE idBandeira = 1; INSERT INTO CartoesBandeiras (idBandeira, Descricao, Opc) VALUES (1, 'VISA', 1); " +
                       "INSERT INTO Cartoes (idCartao, idBandeira, idRede, idGFinanceiro, idConta, Descricao, Operacao, Tarifa, Dias1Vencto, Inativo) VALUES (1, 1, NULL, 8801, 0, 'VISA CREDITO', 'C', 0, 30, 0)");

            using (var cheque = new GENOMA.UserInterface.frmPagtoCheque(100m))
            {
                IntPtr janela = cheque.Handle;   // the bank list binds once the window exists
                Campo<System.Windows.Forms.ComboBox>(cheque, "cboBanco").SelectedValue = 1;
                Campo<System.Windows.Forms.TextBox>(cheque, "txtTitular").Text = "CLIENTE CHEQUE";
                Campo<System.Windows.Forms.TextBox>(cheque, "txtCPFCNPJ").Text = "529.982.247-25";
                foreach (var (numero, valor) in new[] { ("000101", 60m), ("000102", 50m) })
                {
                    Campo<System.Windows.Forms.TextBox>(cheque, "txtNumCheque").Text = numero;
                    Campo<System.Windows.Forms.TextBox>(cheque, "txtValor").Text = valor.ToString("N2");
                    Clicar(cheque, "btAdicionar_Click");
                }
                // the rows as the closing screen reads them when the dialog closes
                decimal[] trocos = null;
                cheque.FormClosing += (s, e) => trocos = cheque.dgvParc.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["colTroco"].Value)).ToArray();
                Clicar(cheque, "btOk_Click");
                Assert.Equal(110m, cheque.totalInformado);
                Assert.Equal(new[] { 0m, 10m }, trocos);
            }

            using (var cartao = new GENOMA.UserInterface.frmPagtoCartao(100m))
            {
                IntPtr janela = cartao.Handle;
                Campo<System.Windows.Forms.ComboBox>(cartao, "cboCartao").SelectedIndex = 0;
                Campo<System.Windows.Forms.TextBox>(cartao, "txtValor").Text = 90m.ToString("N2");
                Campo<System.Windows.Forms.TextBox>(cartao, "txtParcelas").Text = "3";
                Campo<System.Windows.Forms.TextBox>(cartao, "txtAutorizacao").Text = "123456";
                Clicar(cartao, "btAdicionar_Click");
                Assert.Equal(90m, cartao.TotalInformado);
                Assert.Equal(new[] { 30m, 30m, 30m }, cartao.DetPagtos.Select(d => d.vPag));
                DateTime primeiro = DateTime.Today.AddDays(30);
                Assert.Equal(new[] { primeiro, primeiro.AddMonths(1), primeiro.AddMonths(2) }, cartao.DetPagtos.Select(d => d.Vencimento.Date));
                Assert.All(cartao.DetPagtos, d => Assert.Equal(3, d.tPag));
            }
        }

        /// <summary>
        /// A contract with a recurring monthly object of 300.00, ending after its third due, billed through
        /// frmContratosRegistrarRecorrencia for a period that starts the day after its first due and runs a month
        /// past its end: one receivable title a month, the first due included and none after the end, the
        /// object's next due date moves past them, and billing the period again makes no second title.
        /// </summary>
        [Fact]
        public void Contrato_FaturamentoRecorrente_GeraOsTitulos()
        {
            b.Executar("DELETE FROM Titulos WHERE idContrato IS NOT NULL; DELETE FROM ContratosValores; DELETE FROM Contratos; DELETE FROM ContratosObjetos; " +
                       "DELETE FROM GFinanceiros WHERE idGFinanceiro = 8802; INSERT INTO GFinanceiros (idGFinanceiro, idSuperior, Descricao, Movimentacao, Analitico, idVersao, PrevValor) VALUES (8802, 8802, 'CONTRATOS', 'R', 1, 1, 0)");
            var bll = new BLLContratos();
            var objeto = new ContratosObjetos { Descricao = "MANUTENCAO MENSAL", idItem = Servico, Recorrente = true, GFinanceiro = new GFinanceirosH { idGFinanceiro = 8802 } };
            bll.IncluirObjeto(objeto);
            DateTime inicio = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 10);
            var contrato = new Contratos
            {
                Pessoa = new Pessoas { idPessoa = Cliente }, Numero = "CT-001", DataInicial = inicio, DataFinal = inicio.AddMonths(2), Observacoes = "",
                Objetos = new List<ContratosValores> { new ContratosValores { Objeto = objeto, Valor = 300m, QtdParcelas = 1, VenctoInicial = inicio, VenctoAtual = inicio, Periodicidade = 6 } }
            };
            bll.Incluir(contrato);

            DateTime fim = inicio.AddMonths(4).AddDays(-1);
            bll.RegistrarTitulosRecorrentes(inicio.AddDays(1), fim);
            bll.RegistrarTitulosRecorrentes(inicio.AddDays(1), fim);

            DataTable titulos = b.Consultar($"SELECT Vencimento, Valor, RP, idPessoa FROM Titulos WHERE idContrato = {contrato.idContrato} ORDER BY Vencimento");
            Assert.Equal(new[] { inicio, inicio.AddMonths(1), inicio.AddMonths(2) }, titulos.Rows.Cast<DataRow>().Select(r => Convert.ToDateTime(r["Vencimento"]).Date));
            Assert.All(titulos.Rows.Cast<DataRow>(), r => { Assert.Equal(300m, Convert.ToDecimal(r["Valor"])); Assert.Equal("R", r["RP"]); Assert.Equal(Cliente, Convert.ToInt64(r["idPessoa"])); });
            Assert.Equal(inicio.AddMonths(3), bll.ExibirContratoValor(contrato.idContrato, objeto.idObjeto).VenctoAtual.Date);
        }

        /// <summary>
        /// A "documento único" contract as frmContratos saves it (the contract's own due dates,
        /// its values as items: 200.00 and 300.00) shows 500.00 in ctrRelatContratos, its items in the objects pane, is foreseen in
        /// the receivables list, and its recurrence makes one title of 500.00 a month and moves the
        /// contract's due date past the period; its objects cannot be deleted, while frmContratosObjetos deletes an unused one and lists
        /// the others; reopened in frmContratos, it shows its financial group and its objects by name.
        /// </summary>
        [Fact]
        public void ContratoDocumentoUnico_TotalDosItensEFaturamentoRecorrente()
        {
            b.Executar("DELETE FROM Titulos WHERE idContrato IS NOT NULL; DELETE FROM ContratosItens; DELETE FROM ContratosValores; DELETE FROM Contratos; DELETE FROM ContratosObjetos; " +
                       "DELETE FROM GFinanceiros WHERE idGFinanceiro = 8802; INSERT INTO GFinanceiros (idGFinanceiro, idSuperior, Descricao, Movimentacao, Analitico, idVersao, PrevValor) VALUES (8802, 8802, 'CONTRATOS', 'R', 1, 1, 0)");
            var bll = new BLLContratos();
            var objetos = new[] { "SUPORTE", "HOSPEDAGEM" }.Select(d => new ContratosObjetos { Descricao = d, idItem = Servico, Recorrente = true, GFinanceiro = new GFinanceirosH { idGFinanceiro = 8802 } }).ToList();
            objetos.ForEach(bll.IncluirObjeto);
            DateTime inicio = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 10);
            var contrato = new Contratos
            {
                Pessoa = new Pessoas { idPessoa = Cliente }, Numero = "CT-002", DataInicial = inicio, Observacoes = "", xDocumentoUnico = true, Periodicidade = 6,
                VenctoInicial = inicio, VenctoAtual = inicio, GFinanceiro = new GFinanceirosH { idGFinanceiro = 8802 }, ValorTotal = 500m, Objetos = new List<ContratosValores>()
            };
            bll.Incluir(contrato);
            // frmContratos.CadastrarItens
            bll.ExcluirItem(contrato.idContrato);
            bll.IncluirItem(new ContratosItens { idContrato = contrato.idContrato, idObjeto = objetos[0].idObjeto, Valor = 200m });
            bll.IncluirItem(new ContratosItens { idContrato = contrato.idContrato, idObjeto = objetos[1].idObjeto, Valor = 300m });

            using (var relatorio = new GENOMA.UserInterface.ctrRelatContratos())
            using (var janela = new System.Windows.Forms.Form { Controls = { relatorio } })
            {
                janela.Show();
                for (var espera = DateTime.Now.AddSeconds(3); DateTime.Now < espera; System.Threading.Thread.Sleep(10)) System.Windows.Forms.Application.DoEvents();
                var linha = ((System.Windows.Forms.DataGridView)relatorio.Controls.Find("dgvRelatContratos", true)[0]).Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single();
                Assert.Equal(500m, Convert.ToDecimal(linha.Cells["colValor"].Value));
                Assert.Equal(new[] { ("HOSPEDAGEM", "CONTRATOS", 300m.ToString("N2")), ("SUPORTE", "CONTRATOS", 200m.ToString("N2")) },
                    Campo<System.Windows.Forms.ListView>(relatorio, "lvObjetos").Items.Cast<System.Windows.Forms.ListViewItem>().Select(i => (i.Text, i.SubItems[1].Text, i.SubItems[2].Text)));
            }
            DateTime fim = inicio.AddMonths(3).AddDays(-1);
            DataRow previsto = new BLLTitulos().Relatorio(string.Empty, "R", inicio, fim).Rows.Cast<DataRow>().Single(r => r["Origem"].ToString() == "CONTRATO");
            Assert.Equal((inicio, 500m), (Convert.ToDateTime(previsto["Vencimento"]).Date, Convert.ToDecimal(previsto["Total"])));

            bll.RegistrarTitulosRecorrentes(inicio, fim);
            bll.RegistrarTitulosRecorrentes(inicio, fim);

            DataTable titulos = b.Consultar($"SELECT Vencimento, Valor, idGFinanceiro FROM Titulos WHERE idContrato = {contrato.idContrato} ORDER BY Vencimento");
            Assert.Equal(new[] { inicio, inicio.AddMonths(1), inicio.AddMonths(2) }, titulos.Rows.Cast<DataRow>().Select(r => Convert.ToDateTime(r["Vencimento"]).Date));
            Assert.All(titulos.Rows.Cast<DataRow>(), r => Assert.Equal((500m, 8802L), (Convert.ToDecimal(r["Valor"]), Convert.ToInt64(r["idGFinanceiro"]))));
            Assert.Equal(inicio.AddMonths(3), bll.Exibir(new List<long> { contrato.idContrato }).Single().VenctoAtual.Value.Date);
            // frmContratosObjetos refuses to delete an object the contract uses
            Assert.Contains("vinculado", Assert.Throws<Exception>(() => bll.ExcluirObjeto(objetos[0].idObjeto)).Message);
            // ...and deletes the unused BACKUP, the first listed, leaving the others on screen
            bll.IncluirObjeto(new ContratosObjetos { Descricao = "BACKUP", idItem = Servico, Recorrente = true, GFinanceiro = new GFinanceirosH { idGFinanceiro = 8802 } });
            using (var tela = new GENOMA.UserInterface.frmContratosObjetos())
            using (var sim = new System.Windows.Forms.Timer { Interval = 200 })
            {
                sim.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()
                    .ForEach(f => f.DialogResult = System.Windows.Forms.DialogResult.Yes);
                sim.Start();
                tela.Show();
                var grade = Campo<System.Windows.Forms.DataGridView>(tela, "dgvListaObjetos");
                grade.CurrentCell = grade.Rows[0].Cells["colDescricao"];
                Clicar(tela, "btExcluir_Click");
                Assert.Equal(new[] { "HOSPEDAGEM", "SUPORTE" }, grade.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells["colDescricao"].Value));
            }
            using (var tela = new GENOMA.UserInterface.frmContratos(contrato.idContrato))
            {
                Assert.Equal("CONTRATOS", tela.Controls.Find("txtGFObjeto", true)[0].Text);
                Assert.Equal(new[] { "SUPORTE", "HOSPEDAGEM" }, ((System.Windows.Forms.ListView)tela.Controls.Find("listaObjetos", true)[0]).Items.Cast<System.Windows.Forms.ListViewItem>().Select(i => i.Text));
            }
        }

        /// <summary>
        /// ctrRelatContratos filtered through its own menus and period panel: the active
        /// contracts, those started in a period and those whose adjustment falls due this month (a
        /// yearly contract adjusted a year ago), each row with its adjustment period, objects, last
        /// and next adjustment, and the objects pane with each object's financial group.
        /// </summary>
        [Fact]
        public void ListaDeContratos_FiltradaPorStatusPeriodoEReajuste()
        {
            b.Executar("DELETE FROM Titulos WHERE idContrato IS NOT NULL; DELETE FROM ContratosItens; DELETE FROM ContratosValoresAjuste; DELETE FROM ContratosValores; DELETE FROM Contratos; DELETE FROM ContratosObjetos; " +
                       "DELETE FROM GFinanceiros WHERE idGFinanceiro = 8802; INSERT INTO GFinanceiros (idGFinanceiro, idSuperior, Descricao, Movimentacao, Analitico, idVersao, PrevValor) VALUES (8802, 8802, 'CONTRATOS', 'R', 1, 1, 0)");
            var bll = new BLLContratos();
            var objeto = new ContratosObjetos { Descricao = "SUPORTE", idItem = Servico, Recorrente = true, GFinanceiro = new GFinanceirosH { idGFinanceiro = 8802 } };
            bll.IncluirObjeto(objeto);
            DateTime hoje = DateTime.Today;
            Contratos Contrato(string numero, DateTime inicio, DateTime? fim)
            {
                var c = new Contratos
                {
                    Pessoa = new Pessoas { idPessoa = Cliente }, Numero = numero, DataInicial = inicio, DataFinal = fim, Observacoes = "", QtdMesesAjuste = 12,
                    ProxAjustMes = (short)inicio.AddMonths(12).Month, ProxAjustAno = (short)inicio.AddMonths(12).Year,
                    Objetos = new List<ContratosValores> { new ContratosValores { Objeto = objeto, Valor = 100m, QtdParcelas = 1, VenctoInicial = inicio, VenctoAtual = inicio, Periodicidade = 6 } }
                };
                bll.Incluir(c);
                return c;
            }
            var ativo = Contrato("CT-ATIVO", hoje.AddMonths(-24), null);
            Contrato("CT-ENCERRADO", hoje.AddMonths(-40), hoje.AddMonths(-1));
            // frmContratosValoresAjuste: 10 % a year ago on the selected contract marks the next adjustment a year on
            using (var ajuste = new GENOMA.UserInterface.frmContratosValoresAjuste(new[] { ativo.idContrato }, new[] { ativo.idContrato }))
            using (var sim = new System.Windows.Forms.Timer { Interval = 200 })
            {
                sim.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()
                    .ForEach(f => f.DialogResult = System.Windows.Forms.DialogResult.Yes);
                sim.Start();
                Campo<global::zFerramentas.zCaixaTexto>(ajuste, "txtDescricao").Text = "IGPM";
                Campo<global::zFerramentas.zCaixaValores>(ajuste, "txtPercentual").Text = "10";
                Campo<global::zFerramentas.zCaixaDatas>(ajuste, "txtData").Valor = hoje.AddMonths(-12);
                Clicar(ajuste, "btAjustar_Click");
            }

            using (var relatorio = new GENOMA.UserInterface.ctrRelatContratos())
            using (var janela = new System.Windows.Forms.Form { Controls = { relatorio } })
            {
                var grade = Campo<System.Windows.Forms.DataGridView>(relatorio, "dgvRelatContratos");
                List<string> Listados()
                {
                    for (var espera = DateTime.Now.AddSeconds(5); DateTime.Now < espera && Campo<System.Windows.Forms.Label>(relatorio, "lblQtdRegistros").Text == "Aguarde..."; System.Threading.Thread.Sleep(10))
                        System.Windows.Forms.Application.DoEvents();
                    return grade.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells["colNumero"].Value.ToString()).ToList();
                }
                void Menu(string metodo, string item) => relatorio.GetType().GetMethod(metodo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(relatorio, new object[] { Campo<System.Windows.Forms.ToolStripMenuItem>(relatorio, item), EventArgs.Empty });
                janela.Show();
                Assert.Equal(new[] { "CT-ATIVO", "CT-ENCERRADO" }, Listados());

                Menu("ClickStatus_Click", "mnuAtivo");
                Assert.Equal(new[] { "CT-ATIVO" }, Listados());
                var linha = grade.Rows[0];
                Assert.Equal(("a cada ano", "SUPORTE", hoje.AddMonths(-12), $"{hoje:MM/yyyy}"), (linha.Cells["colQtdMesesAjuste"].Value.ToString(), linha.Cells["colDescObjetos"].Value.ToString(),
                    Convert.ToDateTime(linha.Cells["colUltimoReajuste"].Value).Date, linha.Cells["colProximoReajuste"].Value.ToString()));
                Assert.Equal(new[] { ("SUPORTE", "CONTRATOS") }, Campo<System.Windows.Forms.ListView>(relatorio, "lvObjetos").Items.Cast<System.Windows.Forms.ListViewItem>().Select(i => (i.Text, i.SubItems[1].Text)));
                // the adjustments pane: 100,00 raised by 10 % to 110,00
                Assert.Equal(new[] { ("IGPM", 100m.ToString("N2"), 0.1m.ToString("P2"), 110m.ToString("N2")) }, Campo<System.Windows.Forms.ListView>(relatorio, "lvAjustes").Items
                    .Cast<System.Windows.Forms.ListViewItem>().Select(i => (i.SubItems[1].Text, i.SubItems[3].Text, i.SubItems[4].Text, i.SubItems[5].Text)));

                // the period panel: "Data inicial" from 41 to 39 months ago
                Menu("ClickStatus_Click", "mnuStatusTodos");
                Listados();
                Campo<System.Windows.Forms.ComboBox>(relatorio, "cboFiltrarPor").SelectedIndex = 2;
                Campo<global::zFerramentas.zCaixaDatas>(relatorio, "txtDataIni").Valor = hoje.AddMonths(-41);
                Campo<global::zFerramentas.zCaixaDatas>(relatorio, "txtDataFim").Valor = hoje.AddMonths(-39);
                Clicar(relatorio, "btOkPeriodo_Click");
                Assert.Equal(new[] { "CT-ENCERRADO" }, Listados());

                Campo<global::zFerramentas.zCaixaDatas>(relatorio, "txtDataIni").Text = "";
                Clicar(relatorio, "btOkPeriodo_Click");
                Listados();
                Menu("ClickFiltrarReajustes_Click", "mnuFiltrarVencendoMes");
                Assert.Equal(new[] { "CT-ATIVO" }, Listados());

                // "Vencidos" among the active ones: the closed contract, overdue since its first year, stays out
                Menu("ClickStatus_Click", "mnuAtivo");
                Listados();
                Menu("ClickFiltrarReajustes_Click", "mnuFiltrarVencidos");
                Assert.Equal(new[] { "CT-ATIVO" }, Listados());
            }
        }

        /// <summary>
        /// Right after frmAtendimentoRegional opens, the region's open order is ticked, so
        /// "Resumo por item" writes the summary of its items without asking to tick one.
        /// </summary>
        [Fact]
        public void VendaPorRegiao_ResumoPorItemLogoAoAbrir()
        {
            var regiao = new Regioes { Descricao = "REGIAO RESUMO" };
            new BLLRegioes().Incluir(regiao);
            b.Executar($"UPDATE Enderecos SET idRegiao = {regiao.idRegiao} WHERE idPessoa = {Cliente}");
            OrdemDeServico(new BLLAtendimentos());
            string resumo = System.Windows.Forms.Application.StartupPath + @"\resumoitem.html";
            System.IO.File.Delete(resumo);

            var legendas = new List<string>();
            using (var frm = new GENOMA.UserInterface.frmAtendimentoRegional(regiao))
            using (var fechar = new System.Windows.Forms.Timer { Interval = 200 })
            {
                fechar.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()
                    .ForEach(f => { legendas.Add(f.Text); f.Close(); });
                fechar.Start();
                frm.Show();
                System.Windows.Forms.Application.DoEvents();
                Assert.Equal("1 de 1 atendimento(s)", Campo<System.Windows.Forms.Label>(frm, "lblQtd").Text);
                // the summary is opened in the browser, which this machine lacks
                Record.Exception(() => Clicar(frm, "btResumoItem_Click"));
            }
            Assert.Empty(legendas);
            Assert.Contains("OLEO 5W30", System.IO.File.ReadAllText(resumo));
            System.IO.File.Delete(resumo);
        }

        /// <summary>
        /// On the negotiation screen (frmAtendimento2Negociacao), the second "Aplicar" on an order
        /// still without items, so with a stored subtotal of zero, spreads the typed subtotal over no line
        /// without failing and shows the order's own subtotal again.
        /// </summary>
        [Fact]
        public void Negociacao_PedidoSemItens_SegundoAplicar()
        {
            Atendimentos atend = new BLLAtendimentos().Incluir(Cliente, 1, "OS", false, "111.444.777-35");
            using (var frm = new GENOMA.UserInterface.frmAtendimento2Negociacao(atend.idAtendimento))
            {
                Campo<global::zFerramentas.zCaixaValores>(frm, "txtSubtotal").Text = "50";
                Clicar(frm, "btAplicar2_Click");
                Assert.Equal(0m, Campo<global::zFerramentas.zCaixaValores>(frm, "txtSubtotal").Valor);
            }
        }
    }
}
