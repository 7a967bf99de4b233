/*
 * Business rules for ItensGradeTamanho records, following the same pattern as the colour grid.
 * Incluir and Alterar throw the text collected by Validar when it reports an error, and otherwise
 * save through a new DALItensGradeTamanho. Excluir, Relatorio and Exibir forward their arguments
 * to the DAL unchanged.
 */
using System;
using System.Data;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLItensGradeTamanho
    {
        string Mensagem;
        /// <summary>
        /// Returns true when validation fails. Only Descricao is checked: null or "" adds one line
        /// to Mensagem, but "  " is accepted.
        /// </summary>
        private Boolean Validar(ItensGradeTamanho itemColuna)
        {
            Int32 Erro = 0;
            if (String.IsNullOrEmpty(itemColuna.Descricao))
            {
                Mensagem += "Descrição é um campo obrigatório, e não deve ficar em branco.\n";
                Erro++;
            }
            return (Erro > 0);
        }

        public void Incluir(ItensGradeTamanho itemColuna)
        {
            if (Validar(itemColuna))
                throw new Exception(Mensagem);

            DALItensGradeTamanho dal = new DALItensGradeTamanho();
            dal.Incluir(itemColuna);
        }

        public void Alterar(ItensGradeTamanho itemColuna)
        {
            if (Validar(itemColuna))
                throw new Exception(Mensagem);

            DALItensGradeTamanho dal = new DALItensGradeTamanho();
            dal.Alterar(itemColuna);
        }

        public void Excluir(Int32 idColuna)
        {
            DALItensGradeTamanho dal = new DALItensGradeTamanho();
            dal.Excluir(idColuna);
        }

        /// <summary>
        /// exibirSelecione is passed through as given, so the DAL decides what the flag changes in
        /// the returned table.
        /// </summary>
        public DataTable Relatorio(Boolean exibirSelecione)
        {
            DALItensGradeTamanho dal = new DALItensGradeTamanho();
            return dal.Relatorio(exibirSelecione);
        }

        public ItensGradeTamanho Exibir(Int32 idColuna)
        {
            DALItensGradeTamanho dal = new DALItensGradeTamanho();
            return dal.Exibir(idColuna);
        }

    }
}
