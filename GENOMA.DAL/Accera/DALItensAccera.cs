using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Accera.Base.Interfaces;
using GENOMA.Modelos.Base.Classes;
using System;

namespace GENOMA.DAL.Accera
{
    /// <summary>
    /// Itens das tabelas da Accera gravados na base, com o filtro por período da data de criação do
    /// arquivo.
    /// </summary>
    public class DALItensAccera<TItens> : DataAccessBaseDB<TItens> where TItens : class, IItensAccera, new()
    {
        public DALItensAccera() { }
        public DALItensAccera(Conexoes conexao) : base(conexao) { }

        /// <summary>
        /// Itens com DataCriacaoArquivo no período; uma data nula deixa aquele lado aberto, e as duas
        /// nulas não filtram nada.
        /// </summary>
        public WhereCollection<TItens> GetWhereIntervaloData(string cnpj, DateTime? dataInicial, DateTime? dataFinal, Enums.Operador? operador = null)
        {
            if (dataInicial.HasValue && dataFinal.HasValue)
                return WhereCollection<TItens>.CreateWhere($"DataCriacaoArquivo BETWEEN {WhereCollection<TItens>.DataString(dataInicial.Value.Date)} AND {WhereCollection<TItens>.DataString(dataFinal.Value.Date)}", operador);
            if (dataInicial.HasValue)
                return WhereCollection<TItens>.CreateWhere($"DataCriacaoArquivo >= {WhereCollection<TItens>.DataString(dataInicial.Value.Date)}", operador);
            if (dataFinal.HasValue)
                return WhereCollection<TItens>.CreateWhere($"DataCriacaoArquivo <= {WhereCollection<TItens>.DataString(dataFinal.Value.Date)}", operador);
            return WhereCollection<TItens>.CreateWhere("1 = 1", operador);
        }
    }
}
