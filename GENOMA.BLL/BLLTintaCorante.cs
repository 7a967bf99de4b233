/*
 * Colorant logic built on BusinessBase over DALTintaCorante. Saving colorants by color also
 * ensures that an item exists for each colorant name, and creates a default item through BLLItens
 * when the lookup by description finds none. The connection passed to the constructor is kept so
 * the helper BLL objects use it too.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.DAL.Base.Classes;
using System.Collections.Generic;
using System.Linq;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.BLL
{
    public class BLLTintaCorante : BusinessBase<TintaCorante, DALTintaCorante>
    {
        private Conexoes
            conexao;
        public BLLTintaCorante() { }
        public BLLTintaCorante(Conexoes conexao) : base(conexao) { this.conexao = conexao; }

        public IEnumerable<TintaCorante> GravarCorantesPorCor(IEnumerable<TintaCor> cores)
        {
            // The colorants of all given colors are flattened into a single Gravar call before any
            // items are checked.
            var result = Gravar(cores.SelectMany(x => x.ListaCorantes));

            var bllTT = new BLLItens(this.conexao);
            var bllEP = new BLLEmitentePadrao(this.conexao);
            var pE = bllEP.Exibir().FirstOrDefault();
            var cfgs = new BLLConfiguracoes(conexao).Exibir();
           
            // Distinct makes a name shared by several colors get one lookup and at most one new
            // item.
            var bys = result.Select(x => x.NomeCorante).Distinct().ToList();
            foreach (var corante in bys)
            {
                var by = bllTT.ExibirPorDescricao(corante);
                // A new item takes its emitente from the first EmitentePadrao row, its CFOPs from
                // the configuration, and ML as its unit.
                if (by == null)
                {
                    by = Itens.Empty;
                    by.ListaItensCodBarras[0].idCodBarras = 0;
                    by.ListaItensCodBarras[0].idMedida = "ML";
                    by.Descricao = corante;
                    by.idEmitente = pE.IdEmitente;
                    by.CFOP_DE = cfgs.CFOP_DE_Padrao;
                    by.CFOP_FE = cfgs.CFOP_FE_Padrao;
                    by.NCM = 32041700;
                    by.CEST = 2400300;
                    bllTT.Incluir(by);
                }
            }
            return result;
        }

        public void ExcluirPorMarcaDeTinta(IEnumerable<string> marcas) => DataAccess.ExcluirPorMarcaDeTinta(marcas);

        public void ExcluirCorantesPorCor(IEnumerable<TintaCor> cores) => DataAccess.ExcluirCorantesPorCor(cores);

        public IEnumerable<TintaCorante> ExibirCorantesPorCor(TintaCor cor) => Exibir(WhereCollection<TintaCorante>.CreateWhere(x => x.CodigoCor, cor.Codigo));
        /// <summary>
        /// Unlike the single-color overload, this loads every colorant through DataAccess.Exibir
        /// and filters them in memory.
        /// </summary>
        public IEnumerable<TintaCorante> ExibirCorantesPorCor(IEnumerable<TintaCor> cores) => DataAccess.Exibir().Where(x => cores.Any(y => y.Codigo == x.CodigoCor)).ToList();
    }
}
