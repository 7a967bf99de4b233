/*
 * Checks the raw jobs that the label printer classes write to their spool folders, without a
 * physical printer. DuasColunas fixes a two-column layout with set coordinates, limits and barcode
 * type. ArgoxTeste gives the Argox base a spool name, and Dados is a plain IDadosImpressao. Each
 * test clears its old spool files, prints one item, and compares the job text or counts the jobs.
 * The class is in the "Spool" collection, and xUnit never runs tests of one collection in
 * parallel, so they do not delete or read each other's files.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ImpressorasEtiqueta.Classes.Etiquetas;
using ImpressorasEtiqueta.Classes.Impressoras;
using ImpressorasEtiqueta.Classes.Infraestructure.Helper;
using ImpressorasEtiqueta.Interfaces;
using Xunit;

namespace GENOMA.Tests.ImpressorasEtiqueta
{
    /// <summary>Etiqueta de duas colunas, como as configuradas por modelo de impressora.</summary>
    public class DuasColunas : INumColuna
    {
        /// <summary>
        /// Fixed layout values. The expected command lines below are traced from them: X 10 and Y
        /// 180 for the company, Y 150 and 130 for the two description lines, Y 20, X 10 and height
        /// 50 for the barcode, 420 for Multiplicador, 10 for LimiteDescricao and 12 for
        /// QuantidadeMaximaCaracteres.
        /// </summary>
        public int NumeroDeColunas => 2; public int EixoYEmpresa => 180; public int EixoXEmpresa => 10;
        public int EixoYDescricao1 => 150; public int EixoXDescricao1 => 10; public int EixoYDescricao2 => 130; public int EixoXDescricao2 => 10;
        public int EixoYPreco => 100; public int EixoXPreco => 10; public int TamanhoFontePreco => 3; public int MultiplicadorVerticalPreco => 2;
        public int EixoYCodBarras => 20; public int EixoXCodBarras => 10; public int Multiplicador => 420; public int AlturaCodBarras => 50;
        public int LimiteDescricao => 10; public string TipoCodBarras => "F"; public bool ImprimeNomeEmpresa => true; public int TamanhoFonte => 3;
        public sbyte QuantidadeMaximaCaracteres => 12;
    }

    /// <summary>
    /// NomeImpressora is also the prefix of the spool files this printer writes, which is why the
    /// test reads "ArgoxTeste_*".
    /// </summary>
    public class ArgoxTeste : ArgoxBase<DuasColunas> { protected override string NomeImpressora => "ArgoxTeste"; }

    public class Dados : IDadosImpressao
    {
        public string Empresa { get; set; } public float Altura { get; set; } public float DistHori { get; set; } public float DistVert { get; set; }
        /// <summary>
        /// EtiquetasPorPagina is derived as EtiqLinha × LinhaPagina. Both default to 0, so it stays
        /// 0 unless a test sets them.
        /// </summary>
        public int Estilo { get; set; } public int EtiqLinha { get; set; } public int EtiquetasPorPagina => EtiqLinha * LinhaPagina; public float Largura { get; set; }
        public int LinhaPagina { get; set; } public float MargLat { get; set; } public float MargSup { get; set; } public string NomeFonte { get; set; }
        public int Size_Font_CodBarra { get; set; } public int Size_Font_Descricao { get; set; } public int Size_Font_Obs { get; set; } public int Size_Font_Preco { get; set; }
        public int Size_Font_Referencia { get; set; } public IEnumerable<IItemEtiqueta> ListaItens { get; set; } public bool SelecionouModelo { get; set; }
        public int IniciarNaLinha { get; set; } public int IniciarNaColuna { get; set; } public int QuantidadeDigitosNaDescricao { get; set; }
        public bool OrdenadoPorCodigo { get; set; } public bool OrdenadoPorDescricao { get; set; } public bool QuebrarTextoAutomaticamente { get; set; }
        public bool ExibirDescricao { get; set; } public bool ExibirPreco { get; set; } public bool ExibirObservacao { get; set; } public bool ExibirCodBarras { get; set; }
        public bool ExibirDataImpressao { get; set; } public bool ExibirReferencia { get; set; }
        public Color CorDescricao { get; set; } public Color CorPreco { get; set; } public Color CorObservacao { get; set; } public Color CorCodBarras { get; set; }
        public Color CorDataImpressao { get; set; } public Color CorReferencia { get; set; }
    }

    [Collection("Spool")]
    public class EtiquetasTests
    {
        /// <summary>
        /// Deletes any files with this printer's prefix left by earlier runs, then prints one item
        /// with a 23-character description and quantity 3. It returns the new job texts sorted by
        /// file name, and the assertions take that order as print order.
        /// </summary>
        static string[] Imprimir(IImpressoraEtiqueta impressora, string nome, bool exibirPreco)
        {
            foreach (var f in Directory.Exists(RawPrinterHelper.PastaSpool) ? Directory.GetFiles(RawPrinterHelper.PastaSpool, nome + "_*") : new string[0])
                File.Delete(f);
            var item = new ItemEtiqueta { Descricao = "PARAFUSO SEXTAVADO 10MM", Preco = 1.5m, CodBarras = "7891234567895", Quantidade = 3 };
            impressora.Imprimir(new Dados { Empresa = "LOJA DO TESTE LTDA", ExibirPreco = exibirPreco, ListaItens = new[] { item } });
            return Directory.GetFiles(RawPrinterHelper.PastaSpool, nome + "_*").OrderBy(f => f).Select(File.ReadAllText).ToArray();
        }

        [Fact]
        public void ArgoxMandaUmaLinhaDeDuasEtiquetasPorTrabalho()
        {
            var trabalhos = Imprimir(new ArgoxTeste(), "ArgoxTeste", true);

            // Quantity 3 over two columns makes two jobs: a full row of two labels, then a row
            // with one label, counted at the end by its single barcode line.
            Assert.Equal(2, trabalhos.Length);
            Assert.StartsWith("\u0002L\r\nD11\r\n", trabalhos[0]);
            Assert.EndsWith("E\r\n", trabalhos[0]);
            // Text is cut to QuantidadeMaximaCaracteres, 12: "LOJA DO TESTE LTDA" becomes "LOJA DO
            // TEST" and the description becomes "PARAFUSO SEX". The second column's lines use X
            // 430, which is the 10 of the first column plus the 420 of Multiplicador.
            Assert.Contains("121100001800010LOJA DO TEST\r\n", trabalhos[0]);
            Assert.Contains("121100001500430PARAFUSO SEX\r\n", trabalhos[0]);
            // The barcode lines carry TipoCodBarras F, the height 050, Y 0020, and X 0010 for the
            // first column and 0430 for the second.
            Assert.Contains("1F42050002000107891234567895\r\n", trabalhos[0]);
            Assert.Contains("1F42050002004307891234567895\r\n", trabalhos[0]);
            Assert.Equal(1, trabalhos[1].Split('\n').Count(l => l.StartsWith("1F42")));
        }

        [Fact]
        public void ElginSemPrecoQuebraADescricaoEmDuasLinhas()
        {
            // With ExibirPreco false, the Elgin layout splits the description into chunks of
            // LimiteDescricao, 10 characters: "PARAFUSO S" at Y 150, then "EXTAVADO 1" at Y 130,
            // and no "R$" anywhere in the job.
            var trabalhos = Imprimir(new ElginL42<DuasColunas>(), "BTP-L42(U)", false);

            Assert.Equal(2, trabalhos.Length);
            Assert.StartsWith("\r\nN\r\nR0,0\r\n", trabalhos[0]);
            Assert.Contains("A10,150,0,2,1,1,N,\"PARAFUSO S\"\r\n", trabalhos[0]);
            Assert.Contains("A430,130,0,2,1,1,N,\"EXTAVADO 1\"\r\n", trabalhos[0]);
            // The barcode is placed at EixoXCodBarras 10 and EixoYCodBarras 20 with
            // AlturaCodBarras 50.
            Assert.Contains("B10,20,0,1,2,4,50,B,\"7891234567895\"\r\n", trabalhos[0]);
            Assert.DoesNotContain("R$", trabalhos[0]);
            Assert.EndsWith("P1\r\n", trabalhos[1]);
        }

        [Fact]
        public void ElginImprimeItemSemDescricao()
        {
            // Same cleanup as the helper, using the Elgin job prefix "BTP-L42(U)".
            foreach (var f in Directory.Exists(RawPrinterHelper.PastaSpool) ? Directory.GetFiles(RawPrinterHelper.PastaSpool, "BTP-L42(U)_*") : new string[0])
                File.Delete(f);
            // An empty description with quantity 1 must still produce exactly one job, and that
            // job must contain the barcode line.
            var item = new ItemEtiqueta { Descricao = "", Preco = 1.5m, CodBarras = "7891234567895", Quantidade = 1 };
            new ElginL42<DuasColunas>().Imprimir(new Dados { Empresa = "LOJA", ListaItens = new[] { item } });

            Assert.Contains("B10,20,0,1,2,4,50,B,\"7891234567895\"", File.ReadAllText(Directory.GetFiles(RawPrinterHelper.PastaSpool, "BTP-L42(U)_*").Single()));
        }

        [Fact]
        public void BrotherImprimeAsCopiasPedidasDoItem()
        {
            // Everything in the bpac spool folder is deleted, not only one prefix, so the single
            // file read afterwards is this job.
            foreach (var f in Directory.Exists(bpac.Document.PastaSpool) ? Directory.GetFiles(bpac.Document.PastaSpool) : new string[0])
                File.Delete(f);
            var item = new ItemEtiqueta { Descricao = "PARAFUSO", Preco = 1.5m, CodBarras = "7891234567895", Quantidade = 3 };
            new BrotherQL800(modeloBrother.continuo).Imprimir(new Dados { ListaItens = new[] { item } });

            // The item's Quantidade of 3 is written as the copy count of one job, not as three
            // separate jobs.
            Assert.Contains("Copias: 3", File.ReadAllText(Directory.GetFiles(bpac.Document.PastaSpool).Single()));
        }
    }
}
