/*
 * Passes each requisition item operation (create, update, upsert, delete, single lookup, typed
 * list and table reports) to DALRequisicaoItens, creating a new data-layer object per call and
 * returning its result unchanged.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Data;
using System.Collections.Generic;

namespace GENOMA.BLL
{
    public class BLLRequisicaoItens
    {
        public void Incluir(RequisicaoItens item)
        {
            var dalrequisicaoitens = new DALRequisicaoItens();
            dalrequisicaoitens.Incluir(item);
        }

        public void Alterar(RequisicaoItens item)
        {
            var dalrequisicaoitens = new DALRequisicaoItens();
            dalrequisicaoitens.Alterar(item);
        }

        /// <summary>
        /// Overload that forwards the requisition id together with a PedidosComprasItens object,
        /// both unchanged.
        /// </summary>
        public void Alterar(Int64 idRequisicao, PedidosComprasItens pi)
        {
            var dalrequisicaoitens = new DALRequisicaoItens();
            dalrequisicaoitens.Alterar(idRequisicao, pi);
        }

        public void IncluirOuAlterar(RequisicaoItens item)
        {
            var dalrequisicaoitens = new DALRequisicaoItens();
            dalrequisicaoitens.IncluirOuAlterar(item);
        }

        /// <summary>
        /// An item is addressed by the pair of requisition id and item number, as in Exibir below.
        /// </summary>
        public void Excluir(Int64 idRequisicao, Int32 idRequisicaoItem)
        {
            var dalrequisicaoitens = new DALRequisicaoItens();
            dalrequisicaoitens.Excluir(idRequisicao, idRequisicaoItem);
        }

        public RequisicaoItens Exibir(Int64 idRequisicao, Int32 idRequisicaoItem)
        {
            var dalrequisicaoitens = new DALRequisicaoItens();
            return dalrequisicaoitens.Exibir(idRequisicao, idRequisicaoItem);
        }

        public List<RequisicaoItens> ListarItens(Int64 idRequisicao)
        {
            var dalrequisicaoitens = new DALRequisicaoItens();
            return dalrequisicaoitens.ListarItens(idRequisicao);
        }
        /// <summary>
        /// Same requisition id as ListarItens, but the result comes back as a DataTable instead of
        /// typed objects.
        /// </summary>
        public DataTable ListaRequisicaoItens(Int64 idRequisicao)
        {
            var dalrequisicaoitens = new DALRequisicaoItens();
            return dalrequisicaoitens.ListaRequisicaoItens(idRequisicao);
        }

        public DataTable RelatParaPC(Int64 idRequisicao)
        {
            var dalrequisicaoitens = new DALRequisicaoItens();
            return dalrequisicaoitens.RelatParaPC(idRequisicao);
        }
    }//fim CLASSE
}//fim NAMESPACE
