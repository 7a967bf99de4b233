using GENOMA.Modelos;
using GENOMA.Modelos.Accera;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace GENOMA.DAL.Accera
{
    /// <summary>
    /// Leitura dos dados enviados à Accera (lojas, clientes, produtos, estoque e vendas) e da
    /// configuração da integração, numa conexão escolhida; as consultas rodam fora da thread da tela.
    /// </summary>
    public class DALAccera
    {
        public Task<ConfigAccera> Accera_ConfigAsync(Conexoes conexao)
            => Task.Run(() => new DALConfigAccera(conexao).Exibir().FirstOrDefault());

        /// <summary>Grava a mesma configuração (substituindo a anterior) em cada conexão.</summary>
        public Task Accera_SalvarConfigAsync(List<Conexoes> conexoes, ConfigAccera config)
            => Task.Run(() =>
            {
                foreach (Conexoes conexao in conexoes ?? new List<Conexoes>())
                {
                    var dal = new DALConfigAccera(conexao);
                    dal.Excluir(dal.Exibir());
                    dal.Gravar(config);
                }
            });

        public Task<List<SitesItens>> Accera_LojasAsync(Conexoes conexao)
            => Task.Run(() => new DALAccera_Sites(conexao).ExibirDados().ToList());

        /// <summary>Clientes cadastrados no período (datas inclusivas).</summary>
        public Task<List<ClientesItens>> Accera_ClientesAsync(Conexoes conexao, DateTime dataIni, DateTime dataFim)
            => Task.Run(() => new DALAccera_Clientes(conexao).ExibirDados()
                .Where(c => { DateTime d = c.DataCadastro; return d.Date >= dataIni.Date && d.Date <= dataFim.Date; }).ToList());

        public Task<List<ProdutosItens>> Accera_ProdutosAsync(Conexoes conexao)
            => Task.Run(() => new DALAccera_Produtos(conexao).ExibirDados().ToList());

        /// <summary>Posição de estoque na data.</summary>
        public Task<List<EstoqueItens>> Accera_PosEstoqueAsync(Conexoes conexao, DateTime data)
            => Task.Run(() => new DALAccera_Estoque(conexao).ExibirDados().Select(e => { e.DataEstoque = data.Date; return e; }).ToList());

        /// <summary>Vendas com transação no período (datas inclusivas).</summary>
        public Task<List<VendasItens>> Accera_VendasAsync(Conexoes conexao, DateTime dataIni, DateTime dataFim)
            => Task.Run(() => new DALAccera_Vendas(conexao).ExibirDados()
                .Where(v => { DateTime d = v.DataTransicao; return d.Date >= dataIni.Date && d.Date <= dataFim.Date; }).ToList());
    }
}
