/*
 * Saves a list of Accera items of any type for one reseller, replacing the rows already stored for
 * it, through BLLItensAccera and the connection given to the constructor.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Accera;
using GENOMA.Modelos.Accera.Base.Interfaces;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.BLL.Accera
{
    public class BLLRenvaliaConnection : BusinessBase<RenvaliaConnection, DAL.Accera.DALRenvaliaConnection>
    {
        private Conexoes conexao;

        public BLLRenvaliaConnection() : base() { }

        public BLLRenvaliaConnection(Conexoes conexao) : base(conexao) { this.conexao = conexao; }

        public void Gravar<TItem>(IEnumerable<TItem> lista) where TItem : class, Modelos.Accera.Base.Interfaces.IItensAccera, new()
        {
            // Only the first item's CnpjRevenda selects the rows to delete; rows for other
            // resellers in the list are saved without a prior delete.
            var cnpj = lista?.FirstOrDefault()?.CnpjRevenda;

            BLLItensAccera<TItem> logic = new BLLItensAccera<TItem>(this.conexao);

            logic.Excluir(WhereCollection<TItem>.CreateWhere(x => x.CnpjRevenda, cnpj, Criteria.Equals));
            logic.Gravar(lista);
        }
    }
}
