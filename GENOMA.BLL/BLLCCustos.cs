/*
 * Validates cost-center records before handing inserts and updates to DALCCustos, and passes
 * deletes and lookups straight through. Each call creates its own data-access object.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Data;

namespace GENOMA.BLL
{
    public class BLLCCustos
    {

        /// <summary>
        /// Holds the error text that Validar builds and that Incluir and Alterar throw. Validar
        /// appends to it with +=.
        /// </summary>
        string Mensagem;

        /// <summary>
        /// Returns true when at least one rule fails, so callers throw on true. A rule fails when
        /// Descricao is blank after trimming or is longer than 35 characters.
        /// </summary>
        private bool Validar(CCustos cCusto)
        {
            int cam = 0;

            if (cCusto.Descricao.Trim() == string.Empty)
            {
                Mensagem += "Descrição é um campo obrigatório, e nao deve ficar em branco.\n";
                ++cam;
            }

            if (cCusto.Descricao.Length > 35)
            {
                Mensagem += "O campo Descrição deve ter no máximo 35 caracteres.\n";
                ++cam;
            }

            return cam > 0;
        }


        public void Incluir(CCustos cCusto)
        {
            if (Validar(cCusto))
                throw new System.Exception(Mensagem);

            var dal = new DALCCustos();
            dal.Incluir(cCusto);
        }

        public void Alterar(CCustos cCusto)
        {
            if (Validar(cCusto))
                throw new System.Exception(Mensagem);

            var dal = new DALCCustos();
            dal.Alterar(cCusto);
        }

        public void Excluir(long idCCusto)
        {
            var dal = new DALCCustos();
            dal.Excluir(idCCusto);
        }

        public DataTable RelatorioPorIdEmitente(int idEmitente)
        {
            var dal = new DALCCustos();
            return dal.RelatorioPorIdEmitente(idEmitente);
        }

        public CCustos Exibir(long idCCusto)
        {
            var dal = new DALCCustos();
            return dal.Exibir(idCCusto);
        }
    }
}
