/*
 * Business-layer wrapper for grid entries of service items. Incluir and Alterar first call Validar
 * and, when it reports errors, throw an Exception carrying the text in Mensagem. Every operation
 * creates a fresh DALAtendimentosItensGrade for the call and forwards to it.
 */
using System;
using GENOMA.Modelos;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public class BLLAtendimentosItensGrade
    {
        /// <summary>
        /// Holds the validation text that Validar appends to and that Incluir and Alterar place in
        /// the exception they throw.
        /// </summary>
        string Mensagem;

        /// <summary>
        /// Checa se o AtendimentosItensGrade é válido
        /// </summary>
        /// <param name="atendimentoGrade">AtendimentosItensGrade</param>
        /// <returns>bool</returns>
        bool Validar(AtendimentosItensGrade atendimentoGrade)
        {
            // Counts failed rules. The result is true when at least one rule failed, which is why
            // callers throw on true.
            int Erros = 0;

            // Only positive quantities pass, so both 0 and negative values fail. For example, -1
            // adds the message and makes Validar return true.
            if (atendimentoGrade.Quantidade <= 0)
            {
                Mensagem += "Quantidade não pode ser zero!\n";
                Erros++;
            }

            return Erros > 0;
        }

        /// <summary>
        /// Inclui um novo registro nos AtendimentosItensGrade
        /// </summary>
        /// <param name="atendimentoGrade">AtendimentosItensGrade</param>
        public void Incluir(AtendimentosItensGrade atendimentoGrade)
        {
            if (Validar(atendimentoGrade))
                throw new Exception(Mensagem);

            // The DAL is reached only after validation passes, because the throw above exits the
            // method first.
            DALAtendimentosItensGrade objAtendimentosItensGrade = new DALAtendimentosItensGrade();
            objAtendimentosItensGrade.Incluir(atendimentoGrade);
        }

        /// <summary>
        /// Altera um registro nos AtendimentosItensGrade
        /// </summary>
        /// <param name="atendimentoGrade">AtendimentosItensGrade</param>
        public void Alterar(AtendimentosItensGrade atendimentoGrade)
        {
            if (Validar(atendimentoGrade))
                throw new Exception(Mensagem);

            DALAtendimentosItensGrade objAtendimentosItensGrade = new DALAtendimentosItensGrade();
            objAtendimentosItensGrade.Alterar(atendimentoGrade);
        }

        /// <summary>
        /// Exclui um AtendimentosItensGrade
        /// </summary>
        public void Excluir(long idAtendimento, long idItem, int idLinha, int idColuna)
        {
            // Deletion runs no validation and goes straight to the DAL with the four key values.
            DALAtendimentosItensGrade objAtendimentosItensGrade = new DALAtendimentosItensGrade();
            objAtendimentosItensGrade.Excluir(idItem, idAtendimento, idLinha, idColuna);
        }

        /// <summary>
        /// Emite um relatorio de AtendimentosItensGrade
        /// </summary>
        /// <returns>DataTable</returns>
        public System.Data.DataTable Relatorio()
        {
            DALAtendimentosItensGrade objAtendimentosItensGrade = new DALAtendimentosItensGrade();
            return objAtendimentosItensGrade.Relatorio();
        }

        /// <summary>
        /// Retorna instância de AtendimentosItensGrade selecionado pelo usuário.
        /// </summary>
        /// <returns>AtendimentosItensGrade</returns>
        public AtendimentosItensGrade Exibir(long idAtendimento, int idAtendimentoItem, int idLinha, int idColuna)
        {
            // Returns whatever the DAL produces for the composite key of record, item, row and
            // column, without any checks at this layer.
            DALAtendimentosItensGrade objAtendimentosItensGrade = new DALAtendimentosItensGrade();
            return objAtendimentosItensGrade.Exibir(idAtendimento, idAtendimentoItem, idLinha, idColuna);
        }
    }
}
