/*
 * Async business facade for the Accera data: each instance creates its own DALAccera, and every
 * method awaits the matching data-access call and returns its result unchanged. It reads and saves
 * the Accera configuration and reads stores, customers, products, stock position and sales for one
 * connection.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Accera;
using GENOMA.Modelos.Accera.Base.Classes;
using GENOMA.Modelos.Accera.Base.Interfaces;
using GENOMA.Modelos.Accera.Infraestructure;
using GENOMA.Modelos.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GENOMA.BLL.Accera
{
    public class BLLAccera
    {
        private readonly DAL.Accera.DALAccera ObjAccera = new DAL.Accera.DALAccera();

        public async Task<ConfigAccera> Accera_ConfigAsync(Conexoes conexao) => await ObjAccera.Accera_ConfigAsync(conexao);

        /// <summary>
        /// Takes a list of connections, unlike the readers, so one configuration object is passed
        /// along with several connections in a single call.
        /// </summary>
        public async Task Accera_SalvarConfigAsync(List<Conexoes> conexoes, ConfigAccera config) => await ObjAccera.Accera_SalvarConfigAsync(conexoes, config);

        public async Task<List<Modelos.Accera.SitesItens>> Accera_LojasAsync(Conexoes conexao) => await ObjAccera.Accera_LojasAsync(conexao);

        public async Task<List<Modelos.Accera.ClientesItens>> Accera_ClientesAsync(Conexoes conexao, DateTime dataIni, DateTime dataFim) => await ObjAccera.Accera_ClientesAsync(conexao, dataIni, dataFim);

        public async Task<List<Modelos.Accera.ProdutosItens>> Accera_ProdutosAsync(Conexoes conexao) => await ObjAccera.Accera_ProdutosAsync(conexao);

        public async Task<List<Modelos.Accera.EstoqueItens>> Accera_PosEstoqueAsync(Conexoes conexao, DateTime data) => await ObjAccera.Accera_PosEstoqueAsync(conexao, data);

        public async Task<List<Modelos.Accera.VendasItens>> Accera_VendasAsync(Conexoes conexao, DateTime dataIni, DateTime dataFim) => await ObjAccera.Accera_VendasAsync(conexao, dataIni, dataFim);
    }
}
