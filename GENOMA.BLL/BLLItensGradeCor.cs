/*
 * Business rules for ItensGradeCor records. Incluir and Alterar run Validar first and throw its
 * collected text if it reports a problem, before handing the record to a new DALItensGradeCor.
 * Excluir, Relatorio and Exibir pass straight through to the DAL.
 */
using System;
using System.Data;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLItensGradeCor
    {
        /// <summary>
        /// Validation text added by Validar, which Incluir and Alterar throw as the exception
        /// message.
        /// </summary>
        string Mensagem;
        /// <summary>
        /// Returns true when the record is invalid, so callers throw on true. A null or empty
        /// Descricao fails, while one made only of spaces passes because it is not trimmed.
        /// </summary>
        private Boolean Validar(ItensGradeCor itemLinha)
        {
            Int32 Erro = 0;
            if (String.IsNullOrEmpty(itemLinha.Descricao))
            {
                Mensagem += "Descrição é um campo obrigatório, e não deve ficar em branco.\n";
                Erro++;
            }
            return (Erro > 0);
        }

        public void Incluir(ItensGradeCor acessoGrupo)
        {
            if (Validar(acessoGrupo))
                throw new Exception(Mensagem);

            DALItensGradeCor dal = new DALItensGradeCor();
            dal.Incluir(acessoGrupo);
        }

        public void Alterar(ItensGradeCor itemLinha)
        {
            if (Validar(itemLinha))
                throw new Exception(Mensagem);

            DALItensGradeCor dal = new DALItensGradeCor();
            dal.Alterar(itemLinha);
        }

        public void Excluir(Int32 idLinha)
        {
            DALItensGradeCor dal = new DALItensGradeCor();
            dal.Excluir(idLinha);
        }

        public DataTable Relatorio(Boolean exibirSelecione)
        {
            DALItensGradeCor dal = new DALItensGradeCor();
            return dal.Relatorio(exibirSelecione);
        }

        public ItensGradeCor Exibir(Int32 idLinha)
        {
            DALItensGradeCor dal = new DALItensGradeCor();
            return dal.Exibir(idLinha);
        }

    }
}
