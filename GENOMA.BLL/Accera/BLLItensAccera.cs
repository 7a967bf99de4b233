/*
 * Business logic for any Accera item model, filtered by supplier CNPJ, reseller CNPJ and a date
 * interval. A source table drives these filters: its dates, or those of its dependent table, bound
 * the interval, and both CNPJs must match. Saving a table first deletes the rows that match those
 * filters and then saves its items, so a table replaces its earlier rows.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Accera.Base.Classes;
using GENOMA.Modelos.Accera.Base.Interfaces;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using System;
using System.Collections.Generic;

namespace GENOMA.BLL.Accera
{
    public class BLLItensAccera<TItens> : BusinessBase<TItens, DAL.Accera.DALItensAccera<TItens>>, IBLLItensAccera<TItens> where TItens : class, Modelos.Accera.Base.Interfaces.IItensAccera, new()
    {
        public BLLItensAccera() : base()
        {
        }

        public BLLItensAccera(Conexoes conexao) : base(conexao)
        {
        }

        /// <summary>
        /// Written as an iterator, so the null check, the delete and the saves run only as the
        /// result is enumerated. Each item is saved just before it is yielded: a caller that stops
        /// early leaves the later items unsaved, and one that never enumerates changes nothing.
        /// </summary>
        public IEnumerable<TItens> GravarPorTabela(ITabelaAccera<TItens> tabela)
        {
            if (tabela == null) throw new ArgumentNullException(nameof(tabela));

            ExcluirPorTabela(tabela);
            foreach (var item in tabela.Itens)
            {
                yield return Gravar(item);
            }
        }

        public IEnumerable<TItens> ExibirPorTabela(ITabelaAccera<TItens> tabela)
        {
            // Each date bound falls back to the table's own value on its own when the dependent
            // table or its value is null; And is given to every filter except the last.
            return DataAccess.Exibir(GetWhereIntervaloData(tabela?.CnpjFornecedor, tabela?.TabelaDependente?.DataInicial ?? tabela.DataInicial, tabela?.TabelaDependente?.DataFinal ?? tabela.DataFinal, Operador.And),
                                     WhereCollection<TItens>.CreateWhere(x => x.CnpjFornecedor, tabela.CnpjFornecedor, Operador.And),
                                     WhereCollection<TItens>.CreateWhere(x => x.CnpjRevenda, tabela.CnpjRevenda, Criteria.Equals));
        }

        public void ExcluirPorTabela(ITabelaAccera<TItens> tabela)
        {
            DataAccess.Excluir(GetWhereIntervaloData(tabela?.CnpjFornecedor, tabela?.TabelaDependente?.DataInicial ?? tabela.DataInicial, tabela?.TabelaDependente?.DataFinal ?? tabela.DataFinal, Operador.And),
                               WhereCollection<TItens>.CreateWhere(x => x.CnpjFornecedor, tabela.CnpjFornecedor, Operador.And),
                               WhereCollection<TItens>.CreateWhere(x => x.CnpjRevenda, tabela.CnpjRevenda, Criteria.Equals));
        }

        public IEnumerable<TItens> ExibirPorPeriodo(string cnpjFornecedor, DateTime? dataInicial, DateTime? dataFinal)
        {
            return DataAccess.Exibir(WhereCollection<TItens>.CreateWhere(x => x.CnpjFornecedor, cnpjFornecedor, Operador.And),
                                     GetWhereIntervaloData(cnpjFornecedor, dataInicial, dataFinal));
        }

        private WhereCollection<TItens>
            GetWhereIntervaloData(string cnpj, DateTime? dataInicial, DateTime? dataFinal, Operador? operador = null) => DataAccess.GetWhereIntervaloData(cnpj, dataInicial, dataFinal, operador);
    }
}
