/*
 * Reads tint formula files and turns the readings into the application's TintaCor model.
 * EfetuarLeituraDeArquivo passes the file path to LeituraTintometrica, which returns ITintometria
 * readings. ConverterCor maps each reading to a TintaCor, along with its nested list of colorant
 * doses for the quarter, gallon and can sizes. Reading and converting are separate calls, so
 * callers can inspect or filter readings before conversion.
 */
using System.Collections.Generic;
using System.Linq;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using LeitorTintometrico;
using LeitorTintometrico.Tintometrias.Interfaces;

namespace GENOMA.BLL
{
    public class BLLConverterTintometria : BusinessBase<ConverterTintometria, DALConverterTintometria>
    {
        public BLLConverterTintometria() {}
        public BLLConverterTintometria(Conexoes conexao) : base(conexao) {}

        public IEnumerable<ITintometria> EfetuarLeituraDeArquivo(string caminhoArquivo)
            => new LeituraTintometrica().EfetuarLeituraDoArquivo(caminhoArquivo);

        /// <summary>
        /// A null input is treated as empty and yields an empty list. The outer ToList runs the
        /// lazy iterator at once, so the caller gets a finished list.
        /// </summary>
        public IEnumerable<TintaCor> ConverterCor(IEnumerable<ITintometria> tintometrias)
            => ConverterEnumerableCor((tintometrias ?? Enumerable.Empty<ITintometria>()).ToList()).ToList();


        /// <summary>
        /// Lazy iterator that yields one TintaCor per reading, in input order.
        /// </summary>
        private IEnumerable<TintaCor> ConverterEnumerableCor(IList<ITintometria> tintometrias)
        {
            foreach (var tintometria in tintometrias) {
                // A null ListaCorantes stays null rather than becoming an empty list. A missing
                // Quarto, Galao or Lata leaves that size's millilitre, capacity and ounce fields
                // null.
                yield return new TintaCor {
                    CodigoCor = tintometria.CodigoCor,
                    NomeCor = tintometria.NomeCor,
                    NomeBase = tintometria.NomeBase,
                    MarcaTintaWrapper = tintometria.MarcaTinta,
                    CodigoProduto = tintometria.CodigoProduto,
                    Produto = tintometria.Produto,
                    Colecao = tintometria.Colecao,
                    SubColecao = tintometria.SubColecao,
                    Anotacao_QT = tintometria.AnotacoesQuarto,
                    Anotacao_GL = tintometria.AnotacoesGalao,
                    Anotacao_LT = tintometria.AnotacoesLata,
                    ListaCorantes = tintometria.ListaCorantes?.Select(corante => new TintaCorante {
                        NomeCorante = corante.NomeCorante,
                        QuartoMililitro = corante?.Quarto?.Mililitro,
                        QuartoCapacidade = corante?.Quarto?.Capacidade,
                        QuartoOnca = corante?.Quarto?.Oncas,
                        GalaoMililitro = corante?.Galao?.Mililitro,
                        GalaoCapacidade = corante?.Galao?.Capacidade,
                        GalaoOnca = corante?.Galao?.Oncas,
                        LataMililitro = corante?.Lata?.Mililitro,
                        LataCapacidade = corante?.Lata?.Capacidade,
                        LataOnca = corante?.Lata?.Oncas
                    }).ToList()
            };
        }
    }
}
}
