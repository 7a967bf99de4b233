/*
 * Tinting-machine formula files are written to a temporary CSV under a fixed header, read,
 * imported and checked. The first test clears the tint, item and configuration tables, imports the
 * same file twice through the conversion and save calls, then reads back colours, colourants and
 * bases. It turns one base into stock items and maps those items back onto a base. The second test
 * checks the reader alone: it rejects a bad line, groups a colour's lines and recognises the
 * brand.
 */
using System;
using System.IO;
using System.Linq;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.DAL;
using LeitorTintometrico;
using LeitorTintometrico.Infraestructure.Enums;
using Xunit;
using static GENOMA.Modelos.Enums;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// A tinting machine's formula file is read (LeitorTintometrico) and imported through the
    /// calls frmImportarBaseDeTinta makes, and its bases become stock items.
    /// </summary>
    [Collection("DAL")]
    public class TintasTests
    {
        /// <summary>
        /// Database helper used to run raw SQL, scalars and queries against the shared test
        /// database.
        /// </summary>
        readonly BaseDAL b;
        public TintasTests(BaseDAL b) => this.b = b;

        /// <summary>
        /// Every generated file starts with these 21 columns; each data row must give the same
        /// number of semicolon-separated fields.
        /// </summary>
        const string Cabecalho = "MARCA;CODIGO_COR;NOME_COR;NOME_BASE;CODIGO_PRODUTO;PRODUTO;COLECAO;SUBCOLECAO;ANOTACOES_QT;ANOTACOES_GL;ANOTACOES_LT;CORANTE;QT_ML;QT_CAPACIDADE;QT_ONCAS;GL_ML;GL_CAPACIDADE;GL_ONCAS;LT_ML;LT_CAPACIDADE;LT_ONCAS\n";

        static string Arquivo(string linhas)
        {
            // A GUID in the name keeps runs from writing to the same file.
            string arquivo = Path.Combine(Path.GetTempPath(), "formulas-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(arquivo, Cabecalho + linhas);
            return arquivo;
        }

        [Fact]
        public void ImportarFormulas_GravaCoresCorantesEBasesViramItens()
        {
            // Emptied first so the counts asserted below start from zero.
            b.Executar("DELETE FROM TintaCor; DELETE FROM TintaCorante; DELETE FROM DocumentosFiscaisItens; DELETE FROM AtendimentosItens; DELETE FROM PedidosComprasItens; DELETE FROM Producoes; DELETE FROM Itens; DELETE FROM ItensEmitente; DELETE FROM ItensCodBarras; DELETE FROM Configuracoes; DELETE FROM NFeConfig");
            // the configuration screen's row: the colourant items take its default CFOPs
            b.Executar("INSERT INTO NFeConfig (idEmitente, PathPrincipal, tpAmb, AvisoExpiraCertificado, tpImp, EmissaoPaP, xDesistir, AutoModFrete, xRemoverAcentosAssuntoEmail) VALUES (1, '', 2, 30, 1, 0, 0, 9, 0)");
            new DALConfiguracoes().Incluir(new Configuracoes { idEmitente = 1, CFOP_DE_Padrao = 5102, CFOP_FE_Padrao = 6102 });
            string arquivo = Arquivo(
                "CRL;10A;AREIA;BASE A ACRILICO;5202;CORAL ACRILICO;CORES;TERRAS;;MEXER BEM;;CORAL CONCENTRADO B1 AMARELO;1,5;0,9;0Y12;6;3,6;1Y0;30;18;5Y0\n" +
                "CRL;10A;AREIA;BASE A ACRILICO;5202;CORAL ACRILICO;CORES;TERRAS;;MEXER BEM;;CORAL CONCENTRADO R9 PRETO;0,2;0,9;0Y2;0,8;3,6;0Y8;4;18;0Y40\n" +
                "CRL;22B;VERDE MAR;BASE C ACRILICO;5202;CORAL ACRILICO;CORES;AGUAS;;;;CORAL CONCENTRADO M6 VERDE;3;0,9;1Y0;;;;60;18;20Y0\n");

            var conversor = new BLLConverterTintometria();
            // Imported twice to prove a repeated import does not add copies.
            for (int vez = 0; vez < 2; vez++)
                new BLLTintaCor().GravarCompleto(conversor.ConverterCor(conversor.EfetuarLeituraDeArquivo(arquivo)));

            // importing the same file again replaces the colours instead of adding copies
            Assert.Equal(2L, Convert.ToInt64(b.Escalar("SELECT COUNT(*) FROM TintaCor")));
            // One colourant row per data line: AREIA has two, VERDE MAR one.
            Assert.Equal(3L, Convert.ToInt64(b.Escalar("SELECT COUNT(*) FROM TintaCorante")));
            var areia = new BLLTintaCor().ExibirPorFiltro(new[] { "CRL" }, new TintaCor { NomeCor = "AREIA" }).Single();
            areia.ListaCorantes = new BLLTintaCorante().ExibirCorantesPorCor(areia);
            areia.TamanhoBase = TamanhoBase.Galao;
            // Gallon quantities come from GL_ML with decimal commas: 6 + 0,8 = 6.8; the annotation
            // is the GL_ANOTACOES text.
            Assert.Equal(("MEXER BEM", 6.8m), (areia.Anotacao, areia.ListaCorantes.Sum(x => x.ObterQuantidade(TamanhoBase.Galao) ?? 0)));
            // VERDE MAR's GL columns are empty, so the gallon size is absent from its available
            // sizes.
            Assert.Equal(TamanhoBase.Litro | TamanhoBase.Lata, new BLLTintaCor().ExibirPorNome("VERDE MAR").TamanhoBaseDisponivel);
            Assert.Equal(32041700, new BLLItens().ExibirPorDescricao("CORAL CONCENTRADO M6 VERDE").NCM);

            var bases = new BLLTintaBase().ObterBasesPorMarcasDeTintas(new[] { "CRL" }).OrderBy(x => x.NomeBase).ToList();
            Assert.Equal(new[] { "BASE A ACRILICO", "BASE C ACRILICO" }, bases.Select(x => x.NomeBase));
            // The type and sizes the import screen would set; only this first base is converted
            // below.
            bases[0].TipoDeBase = TipoDeBase.BaseAgua;
            bases[0].TamanhosDaBase = TamanhoBase.Galao | TamanhoBase.Lata;
            var bllItens = new BLLItens();
            foreach (var item in bllItens.ConverterBaseTintaEmItens(bases.Take(1)))
                bllItens.Incluir(item);

            // Items are looked up by the base's per-size names, and the base is rebuilt from what
            // was found.
            var marcada = new TintaBase { NomeBase = "BASE A ACRILICO" }.MarcarBaseComItem(bllItens.ExibirPorDescricao(new[] { bases[0].NomeBase_QT, bases[0].NomeBase_GL, bases[0].NomeBase_LT }));
            Assert.Equal(TamanhoBase.Galao | TamanhoBase.Lata, marcada.TamanhosDaBase);
            // No quart item was made, so the quart id stays 0.
            Assert.Equal((TipoDeBase.BaseAgua, 0L), (marcada.TipoDeBase, marcada.IdItem_QT));
        }

        [Fact]
        public void LeituraTintometrica_AgrupaLinhasDaCorEReconheceAMarca()
        {
            string arquivo = Arquivo(
                "Sherwin-Williams;SW1;NEVE;BASE EXTRA;;;;;;;;SW CORANTE WHITE;;;;2.5;3,6;0Y40;;;\n" +
                "Sherwin-Williams;SW1;NEVE;BASE EXTRA;;;;;;;;SW CORANTE BLACK;;;;0,1;3,6;0Y2;;;\n" +
                "\n" +
                "Tinta X;T1;AZUL;BASE;;;;;;;;;;;;;;;;;\n");

            var erro = Assert.Throws<FormatException>(() => new LeituraTintometrica().EfetuarLeituraDoArquivo(arquivo));
            Assert.Contains("Linha 5", erro.Message);

            // Keeps the header and the two NEVE rows, dropping the blank and bad lines.
            File.WriteAllText(arquivo, string.Join("\n", File.ReadAllLines(arquivo).Take(3)));
            var neve = new LeituraTintometrica().EfetuarLeituraDoArquivo(arquivo).Single();
            Assert.Equal(MarcasTintas.SherwinWilliams, neve.MarcaTinta);
            var branco = neve.ListaCorantes.First();
            Assert.Null(branco.Quarto);
            // GL_ML written as "2.5" with a point is still read as 2.5.
            Assert.Equal(((decimal?)2.5m, "0Y40"), (branco.Galao.Mililitro, branco.Galao.Oncas));
            // Colourants keep the order of their lines in the file.
            Assert.Equal(new[] { "SW CORANTE WHITE", "SW CORANTE BLACK" }, neve.ListaCorantes.Select(x => x.NomeCorante));
        }
    }
}
