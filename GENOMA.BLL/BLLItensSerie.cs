/*
 * Business rules for ItensSerie records. Incluir and Alterar run Validar and throw the accumulated
 * message if any check fails, and otherwise save through a new DALItensSerie. Excluir identifies a
 * row by both item id and serial text.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;

namespace GENOMA.BLL
{
    /// <summary>
    /// Camada da regra de negócio da tabela BLLItensSerie
    /// </summary>    

    public class BLLItensSerie
    {
        string Mensagem;
        /// <summary>
        /// Runs every check rather than stopping at the first, so one exception lists every
        /// problem. For example, idItem 0 with a blank Serie adds two lines and still returns true.
        /// </summary>
        private Boolean Validar(ItensSerie itemSerie)
        {
            Int32 Erro = 0;

            if (itemSerie.idItem == 0)
            {
                Mensagem += "Identificação de Item é um campo obrigatório, e não deve ficar em branco.\n";
                Erro++;
            }

            // Trim makes a Serie of only spaces count as blank, unlike the Descricao checks in the
            // grid classes.
            if (itemSerie.Serie.Trim() == String.Empty)
            {
                Mensagem += "Serie é um campo obrigatório, e não deve ficar em branco.\n";
                Erro++;
            }

            if (itemSerie.Retirado == false)
            {
                Mensagem += "Retirado é um campo obrigatório, e não deve ficar em branco.\n";
                Erro++;
            }

            return (Erro > 0);
        }

        public void Incluir(ItensSerie itemSerie)
        {           
            if (Validar(itemSerie))
                throw new Exception(Mensagem);

            DALItensSerie dal = new DALItensSerie();
            dal.Incluir(itemSerie);
        }

        public void Alterar(ItensSerie itemSerie)
        {
            if (Validar(itemSerie))
                throw new Exception(Mensagem);

            DALItensSerie dal = new DALItensSerie();
            dal.Alterar(itemSerie);
        }

        /// <summary>
        /// Both idItem and Serie are forwarded, so deletion targets the pair and not just the item.
        /// </summary>
        public void Excluir(Int64 idItem, String Serie)
        {
            DALItensSerie dal = new DALItensSerie();
            dal.Excluir(idItem, Serie);
        }

    }
}
