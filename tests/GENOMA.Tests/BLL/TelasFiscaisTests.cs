using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;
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
            using (new EstadoUtil())
            {
                // the issuer's city needs its SIAFI code for a note to be read back
                _base.Valor("UPDATE Cidades SET SIAFI = 3 WHERE idCidade = 1");
                Util.Config.PermiteDadosIncompletos = true;
                var cliente = new BLLPessoas().Incluir(new Pessoas
                {
                    idEmitente = 1, Pessoa = "F", Nome = "MARIA DA SILVA", Fantasia = "", CPFCNPJ = "529.982.247-25", IE = "", IEUF = "", xCliente = true,
                    Email = "maria@exemplo.com.br", Obs = "", Login = "", ContadorCRC = "",
                    Enderecos = new List<Enderecos> { new Enderecos { idEndereco = 1, Tipo = "U", Cobranca = true, Logradouro = "RUA DAS FLORES", Numero = "10",
                        Bairro = "CENTRO", CEP = "76800000", idCidade = 1, idUF = "RO", idPais = 3001, Complemento = "", NomeCF = "MARIA DA SILVA" } }
                });
                var item = new DALItens().Incluir(new Itens
                {
                    Descricao = "CANETA AZUL", Tipo = 0, idTabelaA = "0", idTabelaB = "00", Preco = 2.5m, NCM = 96081000, CFOP_DE = 5102,
                    ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "7891234567895", idMedida = "UN", Fator = 1, Venda = true } }
                });
                var atend = new BLLAtendimentos();
                Atendimentos venda = atend.Incluir(cliente.idPessoa, 1, "PE", false, string.Empty);
                atend.IncluirItem(new AtendimentosItens
                {
                    idAtendimento = venda.idAtendimento, idItem = item.idItem, idCodBarras = new DALItens().ExibirItemCodBarraFator1(item.idItem).idCodBarras,
                    Descricao = item.Descricao, Quantidade = 4, ValorUnitario = 2.5m
                }, false, false);

                DataRow listada = atend.RelatImportAtendNFe(DateTime.Today, DateTime.Today, TipoFechamentoItens.Produtos, string.Empty).Rows.Cast<DataRow>()
                    .Single(r => Convert.ToInt64(r["idAtendimento"]) == venda.idAtendimento);
                Assert.Equal(10m, Convert.ToDecimal(listada["Total"]));

                DocumentosFiscais df = new BLLDocumentosFiscais().AtendimentoToDFiscal(atend.Exibir(new List<long> { venda.idAtendimento }).ToList(), true, "55", TipoFechamentoItens.Produtos, null);

                DocumentosFiscais nota = new BLLDocumentosFiscais().Exibir(df.idDFiscal, true);
                Assert.Equal(new object[] { "55", "NF", cliente.idPessoa, "MARIA DA SILVA", 10m }, new object[] { nota.Modelo, nota.Status, nota.idPessoa, nota.Nome, nota.TotalNota });
                Assert.Equal(new object[] { item.idItem, 4m, 2.5m, 5102 }, nota.Itens.Select(i => new object[] { i.idItem, i.QtdeComercial, i.VUnitComercial, (int)i.CFOP }).Single());
                Assert.Equal(new List<long> { venda.idAtendimento }, nota.IdAtendDocFiscal);
            }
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
                var bll = new BLLConfiguracoes();
                Configuracoes config = bll.Exibir();
                config.ApiNFSe = Enums.ApiNFSe.PlugNotas;
                config.QtdParcMaxima = 6;
                config.Juros = 2.5m;
                config.NFeAutoEmail = true;
                config.xNFEntradaDisponibilizar = true;
                bll.Alterar(config);

                Configuracoes lida = new BLLConfiguracoes().Exibir();
                Assert.Equal(new object[] { Enums.ApiNFSe.PlugNotas, 6, 2.5m, true, true },
                    new object[] { lida.ApiNFSe, lida.QtdParcMaxima, lida.Juros, lida.NFeAutoEmail, lida.xNFEntradaDisponibilizar });

                lida.ecfUsarTef = true;
                lida.Gerenciadora = string.Empty;
                lida.QtdParcMaxima = 9;
                Assert.Contains("Gerenciadora TEF", Assert.Throws<Exception>(() => bll.Alterar(lida)).Message);
                Assert.Equal(6, new BLLConfiguracoes().Exibir().QtdParcMaxima);
            }
        }
    }
}
