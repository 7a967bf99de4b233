using System;
using System.Collections.Generic;
using System.Linq;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.BLL;
using Xunit;

namespace GENOMA.Tests.DAL
{
    /// <summary>Documentos fiscais gerados pelo DALDocumentosFiscais como as telas de fechamento fazem.</summary>
    [Collection("DAL")]
    public class DocumentosFiscaisTests
    {
        readonly BaseDAL _base;
        public DocumentosFiscaisTests(BaseDAL b) { _base = b; }

        /// <summary>Cliente pessoa física de São Paulo, sem IE, com um endereço.</summary>
        long NovoCliente(string cpfcnpj = "529.982.247-25")
        {
            long id = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE NOTA", CPFCNPJ = cpfcnpj, Email = "cliente@teste.com", xCliente = true }).idPessoa;
            _base.Executar($"INSERT INTO Enderecos (idPessoa, idEndereco, Tipo, xCobranca, Logradouro, Numero, CEP, idCidade, Bairro, idUF, idPais, NomeCF) VALUES ({id}, 1, 'C', 1, 'RUA A', '10', '01001000', 20, 'CENTRO', 'SP', 3001, 'CLIENTE NOTA')");
            return id;
        }

        Atendimentos NovaVenda(long idCliente, long idItem, int idCodBarras, decimal quantidade, decimal valor)
        {
            Atendimentos a = new GENOMA.BLL.BLLAtendimentos().Incluir(0, 0, "VD", false, null);
            _base.Executar($"UPDATE Atendimentos SET idPessoa = {idCliente}, idEndereco = 1, TotalP = {quantidade * valor} WHERE idAtendimento = {a.idAtendimento}");
            _base.Executar($"INSERT INTO AtendimentosItens (idAtendimento, idAtendimentoItem, idItem, idCodBarras, Descricao, Quantidade, QtdAnterior, ValorUnitario, Tipo, Cancelado, DescontoTotal, AcrescimoTotal) " +
                           $"VALUES ({a.idAtendimento}, 1, {idItem}, {idCodBarras}, 'CANETA', {quantidade}, 0, {valor}, 0, 0, 0, 0)");
            a.idPessoa = idCliente;
            a.idEndereco = 1;
            a.Total = quantidade * valor;
            return a;
        }

        /// <summary>Estado que o splash deixa: configuração, operador e o emitente de São Paulo (com o código SIAFI da cidade) com NF-e e MDF-e em homologação.</summary>
        internal void EstadoDoSplash()
        {
            _base.Executar("UPDATE Emitentes SET idCidade = 20 WHERE idEmitente = 1; UPDATE Cidades SET SIAFI = 7107 WHERE idCidade = 20");
            Util.Config = new Configuracoes();
            Util.UsuarioAtual = new Pessoas { idPessoa = 1, Nome = "OPERADOR" };
            Util.EmitentePadrao = new Emitentes
            {
                idEmitente = 1, CNPJ = "11.222.333/0001-81", RazaoSocial = "EMPRESA TESTE", idEstado = "SP", idCidade = 20, CodCidade = 3550308,
                nfeConfig = new NFeConfig { tpAmb = 2 }, mdfeConfig = new MDFeConfig { tpAmb = 2 }
            };
        }

        /// <summary>Duas vendas de 3 e 1 canetas a 2,00 para um cliente novo, faturadas juntas numa NF-e.</summary>
        static int notas;

        internal DocumentosFiscais NFeDeDuasVendas(int? codBarrasDaSegunda = null)
        {
            var dali = new DALItens();
            string codigo = "78912345670" + (++notas).ToString("00");
            Itens item = dali.Incluir(new Itens
            {
                Descricao = "CANETA", Tipo = 0, idTabelaA = "0", idTabelaB = "00", Preco = 2m, NCM = 96081000, CFOP_DE = 5102,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = codigo, idMedida = "UN", Fator = 1, Venda = true } }
            });
            int idCodBarras = dali.ExibirItemCodBarraFator1(item.idItem).idCodBarras;
            long cliente = NovoCliente();
            var vendas = new List<Atendimentos> { NovaVenda(cliente, item.idItem, idCodBarras, 3, 2m), NovaVenda(cliente, item.idItem, codBarrasDaSegunda ?? idCodBarras, 1, 2m) };
            return new DALDocumentosFiscais().AtendimentoToDFiscal(vendas, true, "55", TipoFechamentoItens.Todos, null);
        }

        /// <summary>
        /// Duas vendas do mesmo cliente numa NF-e: cabeçalho com os códigos do layout (indIEDest 9 do
        /// não contribuinte, tpNF saída, tpEmis normal, indPag à vista, idDest interna), o mesmo
        /// produto das duas vendas somado num item e as duas vendas ligadas à nota.
        /// </summary>
        [Fact]
        public void VendasAgrupadasViramUmaNFe()
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash();
                DocumentosFiscais df = NFeDeDuasVendas();

                Assert.True(df.idDFiscal > 0);
                var linha = _base.Consultar($"SELECT IndIEDest, TipoOperacao, TipoEmissao, FormaPagamento, idDest, Modelo, Status FROM DocumentosFiscais WHERE idDFiscal = {df.idDFiscal}").Rows[0];
                Assert.Equal(new object[] { 9, 1, 1, 0, 1, "55", "NF" }, linha.ItemArray.Select(v => v is string ? v : (object)Convert.ToInt32(v)).ToArray());
                var itens = _base.Consultar($"SELECT idDFiscalItem, CFOP, QtdeComercial FROM DocumentosFiscaisItens WHERE idDFiscal = {df.idDFiscal} ORDER BY idDFiscalItem").Rows;
                Assert.Equal(1, itens.Count);
                Assert.Equal(new object[] { 1, 5102, 4m }, new object[] { Convert.ToInt32(itens[0]["idDFiscalItem"]), Convert.ToInt32(itens[0]["CFOP"]), Convert.ToDecimal(itens[0]["QtdeComercial"]) });
                Assert.Equal(2, Convert.ToInt32(_base.Escalar($"SELECT COUNT(1) FROM AtendDocFiscal WHERE idDFiscal = {df.idDFiscal}")));
            }
        }

        /// <summary>Vendas agrupadas, a segunda com um código de barras que o item não tem: a falha não deixa nota nem itens gravados.</summary>
        [Fact]
        public void VendasAgrupadasQueFalhamNaoDeixamNotaGravada()
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash();
                const string gravados = "SELECT (SELECT COUNT(1) FROM DocumentosFiscais) + (SELECT COUNT(1) FROM DocumentosFiscaisItens)";
                object antes = _base.Escalar(gravados);

                Assert.ThrowsAny<Exception>(() => NFeDeDuasVendas(99));
                Assert.Equal(antes, _base.Escalar(gravados));
            }
        }

        /// <summary>Nota de consumo interno de um item sem o código de barras 1 (ctrRelatAtendimentosItensConsumo): a falha não deixa a nota gravada.</summary>
        [Fact]
        public void ConsumoInternoQueFalhaNaoDeixaNotaGravada()
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash();
                Util.EmitentePadrao.CNPJ = "45.997.418/0001-53";
                NovoCliente(Util.EmitentePadrao.CNPJ);
                long item = new DALItens().Incluir(new Itens { Descricao = "PAPEL", Tipo = 0, idTabelaA = "0", idTabelaB = "00", NCM = 96081000 }).idItem;
                object antes = _base.Escalar("SELECT COUNT(1) FROM DocumentosFiscais");

                Assert.ThrowsAny<Exception>(() => new DALDocumentosFiscais().ItensConsumoToDFiscal(new List<AtendimentosItensConsumo> { new AtendimentosItensConsumo { idItem = item, Quantidade = 1 } }));
                Assert.Equal(antes, _base.Escalar("SELECT COUNT(1) FROM DocumentosFiscais"));
            }
        }

        /// <summary>
        /// Ligação de uma venda e de uma venda que não existe a uma nota (DALAtendDocFiscal.Incluir): a ligação
        /// falha inteira, e a venda liga-se depois a outra nota.
        /// </summary>
        [Fact]
        public void LigacaoQueFalhaNaoDeixaVendaLigadaNemPresa()
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash();
                long venda = new GENOMA.BLL.BLLAtendimentos().Incluir(0, 0, "VD", false, null).idAtendimento;

                Assert.ThrowsAny<Exception>(() => DALAtendDocFiscal.Incluir(8850001, new List<long> { venda, 8859999 }));
                DALAtendDocFiscal.Incluir(8850002, new List<long> { venda });

                Assert.Equal("8850002", string.Join(",", _base.Consultar($"SELECT idDFiscal FROM AtendDocFiscal WHERE idAtendimento = {venda}").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString())));
            }
        }

        /// <summary>
        /// Nota de atendimentos agrupados: o cabeçalho guarda o total das vendas (8,00) como total da
        /// nota e da fatura; de duas ordens de serviço (150,00 e 50,00, ISS de 2 %) para um tomador que
        /// deduz o ISS (5 % na configuração), guarda o ISS de 4,00 e o total de 190,00 na nota e na fatura.
        /// </summary>
        [Fact]
        public void NotaAgrupada_CabecalhoGuardaTotalEISS()
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash();
                DocumentosFiscais nfe = NFeDeDuasVendas();
                string totais(long id) => string.Join(" ", _base.Consultar($"SELECT TotalISS, TotalNota, FaturaValLiquido FROM DocumentosFiscais WHERE idDFiscal = {id}").Rows[0].ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
                Assert.Equal("0.00 8.00 8.00", totais(nfe.idDFiscal));

                Util.Config.PercentualISSQN = 5m;
                var dali = new DALItens();
                Itens servico = dali.Incluir(new Itens
                {
                    Descricao = "INSTALACAO", Tipo = 9, idTabelaA = "0", idTabelaB = "00", Preco = 50m, CFOP_DE = 5933, listaServico = 701, cnaeServico = "4321500", ALIQT_ISS = 2m,
                    ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "SERVNOTA" + (++notas).ToString("00"), idMedida = "UN", Fator = 1, Venda = true } }
                });
                int idCodBarras = dali.ExibirItemCodBarraFator1(servico.idItem).idCodBarras;
                long tomador = NovoCliente();
                _base.Executar($"UPDATE Pessoas SET xDeduzISS = 1 WHERE idPessoa = {tomador}");
                var ordens = new List<Atendimentos> { NovaVenda(tomador, servico.idItem, idCodBarras, 1, 150m), NovaVenda(tomador, servico.idItem, idCodBarras, 1, 50m) };
                _base.Executar($"UPDATE AtendimentosItens SET Tipo = 9 WHERE idAtendimento IN ({ordens[0].idAtendimento}, {ordens[1].idAtendimento})");
                long nfse = new DALDocumentosFiscais().AtendimentoToDFiscal(ordens, false, "SE", TipoFechamentoItens.Servicos, null).idDFiscal;

                Assert.Equal("4.00 190.00 190.00", totais(nfse));
            }
        }

        /// <summary>Duas NF-e de vendas agrupadas em homologação: gravadas em homologação e numeradas em sequência.</summary>
        [Fact]
        public void NFesAgrupadasEmHomologacaoNumeradasEmSequencia()
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash();
                DocumentosFiscais primeira = NFeDeDuasVendas(), segunda = NFeDeDuasVendas();

                Assert.Equal(primeira.Numero + 1, segunda.Numero);
                Assert.Equal(1, Convert.ToInt32(_base.Escalar($"SELECT Homolog FROM DocumentosFiscais WHERE idDFiscal = {segunda.idDFiscal}")));
            }
        }

        /// <summary>
        /// MDF-e gerado da NF-e pelo menu da tela da nota (BLLMDFe.GerarMDFeIdDFiscal): numerado, com o
        /// condutor escolhido e a nota como documento do manifesto, descarregada na cidade do cliente;
        /// o seguinte recebe o número seguinte; excluído, leva consigo notas, condutor, seguro e averbação.
        /// </summary>
        [Fact]
        public void MDFeGeradoDaNFe()
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash();
                DocumentosFiscais df = NFeDeDuasVendas();
                string chave = "35261211222333000181550010000000011000000010";
                _base.Executar($"UPDATE DocumentosFiscais SET ChaveNFe = '{chave}', TotalNota = 8, PesoBruto = 1.5 WHERE idDFiscal = {df.idDFiscal}");
                _base.Executar("INSERT INTO Veiculos (idVeiculo, Placa) VALUES (7001, 'ABC1D23')");
                GenomaMDFe Dados() => new GenomaMDFe(Util.EmitentePadrao)
                {
                    TpAmb = AmbienteMDFe.Homologacao,
                    CidadeCarreg = new Cidades { idCidade = 20 },
                    EstadoCarreg = new Estados { idEstado = "SP" },
                    Veiculo = new VeiculosMDFe { idVeiculo = 7001 },
                    Condutores = new List<MDFeCondutores> { new MDFeCondutores { xInicial = true, CPF = "529.982.247-25", Nome = "MOTORISTA" } },
                    // the insurance as frmMDFe makes it before the manifest's first save (no id yet), with one averbação
                    Seguro = new MDFeSeguros { RespSeg = 1, CNPJResp = "11.222.333/0001-81", XSeg = "SEGURADORA", CNPJXSeg = "11.444.777/0001-61", NApol = "AP-1", Averbacoes = new List<string> { "AV-1" } }
                };

                var bll = new GENOMA.BLL.BLLMDFe();
                long idMDFe = bll.GerarMDFeIdDFiscal(new List<long> { df.idDFiscal }, Dados());

                Assert.True(idMDFe > 0);
                var relatorio = bll.Relatorio($"WHERE m.idMDFe = {idMDFe}").Rows[0];
                Assert.Equal(new object[] { 1, "ABC1D23", "SP" }, new object[] { Convert.ToInt32(relatorio["Numero"]), relatorio["Veiculo"], relatorio["UFCarreg"] });
                Assert.Equal("MOTORISTA", bll.ExibirCondutores(idMDFe).Single().Nome);
                MDFeItens nota = bll.ExibirItens(idMDFe).Single();
                Assert.Equal(new object[] { chave, 20, 8m, 1.5m }, new object[] { nota.ChaveNFe, nota.Cidade.idCidade, nota.ValorCarga, nota.PesoBruto });
                long seguinte = bll.GerarMDFeIdDFiscal(new List<long> { df.idDFiscal }, Dados());
                Assert.Equal(2, Convert.ToInt32(bll.Relatorio($"WHERE m.idMDFe = {seguinte}").Rows[0]["Numero"]));
                MDFeSeguros seguro = bll.ExibirSeguro(idMDFe);
                Assert.Equal("AV-1", seguro.Averbacoes.Single());

                // ctrRelatMDFe's "Excluir" (BLLMDFe.Excluir) takes the manifest's NF-e, driver, insurance and averbação with it
                bll.Excluir(idMDFe);
                Assert.Equal(0, Convert.ToInt32(_base.Escalar($"SELECT (SELECT COUNT(*) FROM MDFeItens WHERE idMDFe = {idMDFe}) + (SELECT COUNT(*) FROM MDFeCondutores WHERE idMDFe = {idMDFe}) + " +
                    $"(SELECT COUNT(*) FROM MDFeSeguros WHERE idMDFe = {idMDFe}) + (SELECT COUNT(*) FROM MDFeSegurosAverbacoes WHERE idMDFeSeg = {seguro.idMDFeSeg})")));
            }
        }

        /// <summary>
        /// Devolução da NF-e de venda: nova NF-e de entrada (tpNF invertido), finalidade devolução,
        /// sem frete, para o não contribuinte, com o item da nota de origem.
        /// </summary>
        [Fact]
        public void DevolucaoDaNFeDeVenda()
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash();
                DocumentosFiscais venda = NFeDeDuasVendas();

                long idDevolucao = new DALDocumentosFiscais().DFiscalToDevolucao(venda.idDFiscal, venda.idPessoa, 1);

                Assert.NotEqual(venda.idDFiscal, idDevolucao);
                var linha = _base.Consultar($"SELECT TipoOperacao, Finalidade, ModFrete, IndIEDest, TipoEmissao, idDest FROM DocumentosFiscais WHERE idDFiscal = {idDevolucao}").Rows[0];
                Assert.Equal(new[] { 0, 4, 9, 9, 1, 1 }, linha.ItemArray.Select(Convert.ToInt32).ToArray());
                Assert.Equal(4m, Convert.ToDecimal(_base.Escalar($"SELECT SUM(QtdeComercial) FROM DocumentosFiscaisItens WHERE idDFiscal = {idDevolucao}")));
            }
        }

        /// <summary>Nota autorizada de uma venda paga em dinheiro e cartão: a venda guarda os dois valores.</summary>
        [Fact]
        public void NotaAutorizadaGuardaAsDuasFormasDePagamentoDaVenda()
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash();
                DocumentosFiscais df = NFeDeDuasVendas();
                long venda = Convert.ToInt64(_base.Escalar($"SELECT MIN(idAtendimento) FROM AtendDocFiscal WHERE idDFiscal = {df.idDFiscal}"));
                _base.Executar($"INSERT INTO AtendimentosDetalhesPagto (idAtendimento, idAtendimentoDetalhePagto, tPag, vPag, Troco) VALUES ({venda}, 1, 1, 5, 0), ({venda}, 2, 3, 1, 0)");
                df.IdAtendDocFiscal = new List<long> { venda };
                df.StatusWrapper = Enums.StatusNotasFiscais.Autorizada;

                new DALDocumentosFiscais().AtualizarStatus(df);

                var linha = _base.Consultar($"SELECT Dinheiro, Cartao FROM Atendimentos WHERE idAtendimento = {venda}").Rows[0];
                Assert.Equal(new[] { 5m, 1m }, linha.ItemArray.Select(Convert.ToDecimal).ToArray());
            }
        }

        /// <summary>
        /// Financeiro da nota excluído (frmNF: Alterar) quando os títulos da nota são as parcelas de um título
        /// reparcelado (frmTitulosParcelar: idTituloRepar -1): as parcelas saem e o título de origem volta a
        /// ficar em aberto.
        /// </summary>
        [Fact]
        public void ExcluirFinanceiroDasParcelasDeUmReparcelamento_OrigemVoltaAoAberto()
        {
            _base.Executar("INSERT INTO Titulos (idEmitente, idTitulo, RP, Documento, Vencimento, Valor, R, idTituloRepar) VALUES (1, 8810001, 'R', 'ORIGEM', GETDATE(), 100, 0, -1); " +
                           "INSERT INTO Titulos (idEmitente, idTitulo, idDFiscal, RP, Documento, Vencimento, Valor, R, idTituloRepar) VALUES " +
                           "(1, 8820001, 8830001, 'R', 'ORIGEM-1', GETDATE(), 50, 1, 8810001), (1, 8840001, 8830001, 'R', 'ORIGEM-2', GETDATE() + 30, 50, 1, 8810001)");

            new DALDocumentosFiscais().ExcluirFinanceiro(8830001);

            Assert.Equal(0, Convert.ToInt32(_base.Escalar("SELECT COUNT(*) FROM Titulos WHERE idDFiscal = 8830001")));
            Assert.Equal(DBNull.Value, _base.Escalar("SELECT idTituloRepar FROM Titulos WHERE idTitulo = 8810001"));
        }
    }
}
