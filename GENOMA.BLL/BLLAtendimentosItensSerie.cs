/*
 * Business-layer wrapper for serial numbers attached to service items. Incluir and Alterar call
 * Validar and throw with the collected Mensagem text before any DAL call. Excluir and Relatorio go
 * straight to a new DALAtendimentosItensSerie.
 */
using System;
using GENOMA.Modelos;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public class BLLAtendimentosItensSerie
    {
        /// <summary>
        /// Validation text appended by Validar and thrown as the exception message by Incluir and
        /// Alterar.
        /// </summary>
        string Mensagem;

        /// <summary>
        /// Checa se o AtendimentosItensSerie é válido
        /// </summary>
        /// <param name="atendimentoSerie">AtendimentosItensSerie</param>
        /// <returns>bool</returns>
        bool Validar(AtendimentosItensSerie atendimentoSerie)
        {
            // Both rules are checked independently, so one call can add both messages. For
            // example, a 25-character Serie with idAtendimentoItem 0 gives Erros = 2 and returns
            // true.
            int Erros = 0;

            // Serie must be non-null here, because its Length is read directly; the limit is 20
            // characters inclusive.
            if (atendimentoSerie.Serie.Length > 20)
            {
                Mensagem += "O campo Série deve ter no máximo 20 caracteres.\n\n";
                Erros++;
            }

            // An item id of 0 counts as no item selected.
            if (atendimentoSerie.idAtendimentoItem == 0)
            {
                Mensagem += "Um Item deve ser selecionado.\n";
                Erros++;
            }

            // True means invalid, and callers throw on it.
            return Erros > 0;
        }

        /// <summary>
        /// Inclui um novo registro nos AtendimentosItensSerie
        /// </summary>
        /// <param name="atendimentoSerie">AtendimentosItensSerie</param>
        public void Incluir(AtendimentosItensSerie atendimentoSerie)
        {
            if (Validar(atendimentoSerie))
                throw new Exception(Mensagem);

            DALAtendimentosItensSerie objAtendimentosItensSerie = new DALAtendimentosItensSerie();
            objAtendimentosItensSerie.Incluir(atendimentoSerie);
        }

        /// <summary>
        /// Altera um registro nos AtendimentosItensSerie
        /// </summary>
        /// <param name="atendimentoSerie">AtendimentosItensSerie</param>
        public void Alterar(AtendimentosItensSerie atendimentoSerie)
        {
            if (Validar(atendimentoSerie))
                throw new Exception(Mensagem);

            DALAtendimentosItensSerie objAtendimentosItensSerie = new DALAtendimentosItensSerie();
            objAtendimentosItensSerie.Alterar(atendimentoSerie);
        }

        /// <summary>
        /// Exclui um AtendimentosItensSerie
        /// </summary>
        public void Excluir(long idAtendimento, long idItem, string Serie)
        {
            // The serial is part of the deletion key together with the record and item ids, and it
            // is not validated here.
            DALAtendimentosItensSerie objAtendimentosItensSerie = new DALAtendimentosItensSerie();
            objAtendimentosItensSerie.Excluir(idAtendimento, idItem, Serie);
        }

        /// <summary>
        /// Emite um relatorio de AtendimentosItensSerie
        /// </summary>
        /// <returns>DataTable</returns>
        public System.Data.DataTable Relatorio()
        {
            DALAtendimentosItensSerie objAtendimentosItensSerie = new DALAtendimentosItensSerie();
            return objAtendimentosItensSerie.Relatorio();
        }
    }
}
