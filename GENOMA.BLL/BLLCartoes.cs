/*
 * Business-layer front for Cartoes and the related CartoesBandeiras, CartoesRedes,
 * CartoesGerenciadoras and CartoesCredenciadorasVinculos records. Every method creates a fresh
 * DALCartoes and forwards its arguments, so no state is kept between calls and nothing is checked
 * before the data layer is reached. Only ListaParaCombos and Exibir add logic on top of the data
 * layer's results.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.BLL
{
    public class BLLCartoes
    {
        public void Incluir(Cartoes cartao)
        {
            var dal = new DALCartoes();
            dal.Incluir(cartao);
        }

        public void Alterar(Cartoes cartao)
        {
            var dal = new DALCartoes();
            dal.Alterar(cartao);
        }

        /// <summary>
        /// Sends every row of the grid list to the data layer in a single call.
        /// </summary>
        public void AlterarStatus(List<CartoesGrid> cartoes)
        {
            var dal = new DALCartoes();
            dal.AlterarStatus(cartoes);
        }

        public void Excluir(int idCartao)
        {
            var dal = new DALCartoes();
            dal.Excluir(idCartao);
        }

        /// <summary>
        /// Passes 0 to Listar, the same argument ListaParaCombos uses for its full list, and
        /// returns the result unfiltered, with inactive cards included.
        /// </summary>
        public List<Cartoes> Relatorio()
        {
            var dal = new DALCartoes();
            return dal.Listar(0);
        }

        /// <summary>
        /// Builds combo-box items: active cards only, plus an optional placeholder, all sorted by
        /// Descricao. Example: active cards "Visa" and "Elo" plus the placeholder give three items
        /// ordered by their descriptions. The placeholder takes part in the sort rather than being
        /// pinned first.
        /// </summary>
        public List<Cartoes> ListaParaCombos(bool exibir_linha_selecione = true)
        {
            var dal = new DALCartoes();

            var list = dal.Listar(0).Where(x=>!x.Inativo).ToList();

            if(exibir_linha_selecione)
            {
                // The placeholder sets only Descricao, so its other properties keep their
                // defaults. Code reading the selection has to recognise it by those defaults or by
                // its text.
                list.Add(new Cartoes
                {
                    Descricao = "(SELECIONE)"
                });
            }

            return list.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Filters by id through Listar and returns null when no card matches, because
        /// FirstOrDefault yields the default of a reference type.
        /// </summary>
        public Cartoes Exibir(int idCartao)
        {
            var dal = new DALCartoes();
            return dal.Listar(idCartao).FirstOrDefault();
        }

        public Cartoes ExibirCartaoPorBandeira(int idBandeira, string Operacao)
        {
            var dal = new DALCartoes();

            return dal.ExibirCartaoPorBandeira(idBandeira, Operacao);
        }

        public void IncluirBandeira(CartoesBandeiras bandeira)
        {
            var dal = new DALCartoes();
            dal.IncluirBandeira(bandeira);
        }

        public void AlterarBandeira(CartoesBandeiras bandeira)
        {
            var dal = new DALCartoes();
            dal.AlterarBandeira(bandeira);
        }

        public void ExcluirBandeira(int idBandeira)
        {
            var dal = new DALCartoes();
            dal.ExcluirBandeira(idBandeira);
        }

        public List<CartoesBandeiras> RelatBandeiras()
        {
            var dal = new DALCartoes();

            return dal.RelatBandeiras();
        }

        public CartoesBandeiras ExibirBandeira(int idBandeira)
        {
            var dal = new DALCartoes();

            return dal.ExibirBandeira(idBandeira);
        }

        /// <summary>
        /// This overload looks a brand up by its description instead of its id.
        /// </summary>
        public CartoesBandeiras ExibirBandeira(string Descricao)
        {
            var dal = new DALCartoes();

            return dal.ExibirBandeira(Descricao);
        }

        public void IncluirRede(CartoesRedes rede)
        {
            var dal = new DALCartoes();
            dal.IncluirRede(rede);
        }

        public void AlterarRede(CartoesRedes rede)
        {
            var dal = new DALCartoes();
            dal.AlterarRede(rede);
        }

        public void ExcluirRede(int idRede)
        {
            var dal = new DALCartoes();
            dal.ExcluirRede(idRede);
        }

        public List<CartoesRedes> RelatRedes()
        {
            var dal = new DALCartoes();

            return dal.RelatRedes();
        }

        public CartoesRedes ExibirRede(int idRede)
        {
            var dal = new DALCartoes();

            return dal.ExibirRede(idRede);
        }

        public List<CartoesGerenciadoras> RelatGerenciadoras()
        {
            var dal = new DALCartoes();

            return dal.RelatGerenciadoras();
        }

        public void IncluirCredenciadoraVinculada(CartoesCredenciadorasVinculos vinculo)
        {
            var dal = new DALCartoes();
            dal.IncluirCredenciadoraVinculada(vinculo);
        }

        public void AlterarCredenciadoraVinculada(CartoesCredenciadorasVinculos vinculo)
        {
            var dal = new DALCartoes();
            dal.AlterarCredenciadoraVinculada(vinculo);
        }

        public void ExcluirCredenciadoraVinculada(int idVinculo)
        {
            var dal = new DALCartoes();
            dal.ExcluirCredenciadoraVinculada(idVinculo);
        }

        /// <summary>
        /// Forwards to the data layer's RelatCredenciadorasVincula for the given gerenciadora id.
        /// </summary>
        public List<CartoesCredenciadorasVinculos> RelatCredenciadoraVinculada(int idGerenciadora)
        {
            var dal = new DALCartoes();

            return dal.RelatCredenciadorasVincula(idGerenciadora);
        }

        /// <summary>
        /// Three overloads fetch a link: by its own id, or within one gerenciadora by
        /// IndiceCredenciadora or by RedeCredenciadora.
        /// </summary>
        public CartoesCredenciadorasVinculos ExibirCredenciadora(int idVinculo)
        {
            var dal = new DALCartoes();
            return dal.ExibirCredenciadora(idVinculo);
        }

        public CartoesCredenciadorasVinculos ExibirCredenciadora(int idGerenciadora, int IndiceCredenciadora)
        {
            var dal = new DALCartoes();
            return dal.ExibirCredenciadora(idGerenciadora, IndiceCredenciadora);
        }

        public CartoesCredenciadorasVinculos ExibirCredenciadora(int idGerenciadora, string RedeCredenciadora)
        {
            var dal = new DALCartoes();
            return dal.ExibirCredenciadora(idGerenciadora, RedeCredenciadora);
        }
    }
}
