/*
 * Business layer for item grade entries. Validar checks that idItem is positive and that Cor and
 * Tamanho are set, leaves a user-facing text in Mensagem and returns true when something is
 * missing. Incluir and Alterar run it and throw that text before writing. Every data call builds a
 * fresh DALItensGrade, and Excluir and the lookups skip validation.
 */
using System;
using System.Data;
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;

namespace GENOMA.BLL
{
    public class BLLItensGrade
    {
        /// <summary>
        /// Holds the result of the last Validar call; empty means the grade is valid.
        /// </summary>
        public string Mensagem;

        /// <summary>
        /// Verifica se a Grade esta correta
        /// está incorreta se retorna TRUE
        /// </summary>
        public bool Validar(ItensGrade itemGrade)
        {
            Mensagem = string.Empty;

            if (itemGrade.idItem <= 0) Mensagem += "Identificação do Item#";
            if (itemGrade.Cor == null) Mensagem += "Identificação da Cor#";
            if (itemGrade.Tamanho == null) Mensagem += "Identificação da Tamanho#";

            // Example: with Cor and Tamanho both null, "Identificação da Cor#Identificação da
            // Tamanho#" is rebuilt as "Identificação da Cor, Identificação da Tamanho." followed
            // by the plural sentence; with nothing missing the text ends up empty.
            string[] _erros = Mensagem.Split('#');
            Mensagem = string.Empty;

            foreach (string item in _erros)
                if (Mensagem != string.Empty)
                {
                    if (item != string.Empty)
                        Mensagem += ", " + item;
                    else
                        Mensagem += ".";
                }
                else Mensagem = item;

            if (_erros.Length - 1 > 1)
                Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if ((_erros.Length - 1) == 1)
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else
                Mensagem = string.Empty;
            
            if (Mensagem != string.Empty)
                Mensagem += "\nVerifique e tente novamente.";

            return Mensagem != string.Empty;
        }

        public void Incluir(ItensGrade itemGrade)
        {
            // An invalid grade throws before any DALItensGrade is created.
            if (Validar(itemGrade))
                throw new Exception(Mensagem);

            DALItensGrade dalItensGrade = new DALItensGrade();

            dalItensGrade.Incluir(itemGrade);
        }

        /// <summary>
        /// Altera em Item grade e em Estoque
        /// </summary>
        public void Alterar(ItensGrade itemGrade)
        {
            if (Validar(itemGrade))
                throw new Exception(Mensagem);

            DALItensGrade dalItensGrade = new DALItensGrade();

            dalItensGrade.Alterar(itemGrade);
        }

        /// <summary>
        /// Deletes without validating the grade.
        /// </summary>
        public void Excluir(ItensGrade itemGrade)
        {
            DALItensGrade dalItensGrade = new DALItensGrade();

            dalItensGrade.Excluir(itemGrade);
        }

        public DataTable GradeItem(long idItem)
        {
            DALItensGrade dalItensGrade = new DALItensGrade();
            return dalItensGrade.GradeItem(idItem);
        }

        public DataTable Relatorio()
        {
            DALItensGrade dalItensGrade = new DALItensGrade();
            return dalItensGrade.Relatorio();
        }


        public ItensGrade Exibir(long idItem, int idCor, int idTamanho)
        {
            DALItensGrade dalItensGrade = new DALItensGrade();
            return dalItensGrade.Exibir(idItem, idCor, idTamanho);
        }

        public ItensGrade Exibir(string CodBarras)
        {
            DALItensGrade dalItensGrade = new DALItensGrade();
            return dalItensGrade.Exibir(CodBarras);
        }
    }
}
