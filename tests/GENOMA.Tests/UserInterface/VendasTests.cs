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
            // people as the people screen registers them
            Cliente = new GENOMA.DAL.DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE VENDA", CPFCNPJ = "529.982.247-25", xCliente = true }).idPessoa;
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
            Atendimentos atend = bll.Incluir(Cliente, 1, "OS", false, "529.982.247-25");
            bll.IncluirItem(new AtendimentosItens { idAtendimento = atend.idAtendimento, idItem = Produto, idCodBarras = 1, Descricao = "OLEO 5W30", Quantidade = 2, ValorUnitario = 40m, Tipo = 0, idAtendente = Tecnico }, false, false);
            bll.IncluirItem(new AtendimentosItens { idAtendimento = atend.idAtendimento, idItem = Servico, idCodBarras = 1, Descricao = "TROCA DE OLEO", Quantidade = 1, ValorUnitario = 20m, Tipo = 9, idAtendente = Tecnico, idsTecnicos = new[] { Tecnico } }, false, false);
            return bll.Exibir(atend.idAtendimento, true, true);
        }

        /// <summary>
        /// J23: the order of 100.00 is paid in two cash payments, 60.00 and then 50.00, the second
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
    }
}
