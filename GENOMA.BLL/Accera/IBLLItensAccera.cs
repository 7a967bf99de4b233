using System;
using System.Collections.Generic;
using GENOMA.Modelos.Accera.Base.Interfaces;

namespace GENOMA.BLL.Accera
{
    /// <summary>
    /// Itens de troca de dados por fornecedor, revenda e período.
    /// </summary>
    public interface IBLLItensAccera<TItens> where TItens : class, IItensAccera, new()
    {
        IEnumerable<TItens> GravarPorTabela(ITabelaAccera<TItens> tabela);
        IEnumerable<TItens> ExibirPorTabela(ITabelaAccera<TItens> tabela);
        void ExcluirPorTabela(ITabelaAccera<TItens> tabela);
        IEnumerable<TItens> ExibirPorPeriodo(string cnpjFornecedor, DateTime? dataInicial, DateTime? dataFinal);
    }
}
