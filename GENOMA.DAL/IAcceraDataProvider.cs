/*
 * Declares asynchronous access to configuration, clients, products, stock position and sales, each
 * read against one connection and sales and clients within a date range.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Accera;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

public interface IAcceraDataProvider

{
    Task<ConfigAccera> Accera_ConfigAsync(GENOMA.Modelos.Conexoes conexao);
    /// <summary>
    /// Takes a list of connections, unlike the reads, so one configuration is saved to several.
    /// </summary>
    Task Accera_SalvarConfigAsync(List<Conexoes> conexao, ConfigAccera config);
    Task<List<ClientesItens>> Accera_ClientesAsync(Conexoes conexao, DateTime dataIni, DateTime dataFim);
    Task<List<ProdutosItens>> Accera_ProdutosAsync(Conexoes conexao);
    Task<List<EstoqueItens>> Accera_PosEstoqueAsync(Conexoes conexao, DateTime data);
    Task<List<VendasItens>> Accera_VendasAsync(Conexoes conexao, DateTime dataIni, DateTime dataFim);
}
