/*
 * Checks groups before handing inserts and updates to DALGrupos; the other operations pass
 * straight through. Validar appends each failed rule as its own line to Mensagem and counts the
 * failures, and Incluir and Alterar throw that text when the count is above zero. Exibir reuses
 * the filtered Listar overload and returns the first match or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLGrupos
    {
        private string Mensagem;
        /// <summary>
        /// Returns true when any rule fails; every rule is checked, so several messages can be
        /// reported at once.
        /// </summary>
        private bool Validar(Grupos grupo)
        {
            int invalido = 0;
            // Trimming makes a description of only spaces count as blank.
            if (grupo.Descricao.Trim() == string.Empty)
            {
                Mensagem += "Descrição é um campo obrigatório, e nao deve ficar em branco.\n";
                invalido++;
            }
            // The limit applies to the untrimmed length, so 30 characters pass and 31 fail.
            if (grupo.Descricao.Length > 30)
            {
                Mensagem += "Descrição do grupo deve ter no máximo 30 caracteres.\n";
                invalido++;
            }
            // The id > 0 guard skips this check for a new group, which has no id yet.
            if ((grupo.idGrupo > 0) && grupo.idGrupo == grupo.idSuperior)
            {
                Mensagem += "Um grupo não pode ser subgrupo dele mesmo.\n";
                invalido++;
            }
            return (invalido > 0);
        }
        public void Incluir(Grupos grupo)
        {
            if (Validar(grupo))
                throw new Exception(Mensagem);
            DALGrupos oDALGrupo = new DALGrupos();
            oDALGrupo.Incluir(grupo);
        }
        public void Alterar(Grupos grupo)
        {
            if (Validar(grupo))
                throw new Exception(Mensagem);
            DALGrupos oDALGrupo = new DALGrupos();
            oDALGrupo.Alterar(grupo);
        }
        public void Excluir(long idGrupo)
        {
            DALGrupos oDALGrupo = new DALGrupos();
            oDALGrupo.Excluir(idGrupo);
        }
        public List<Grupos> Listar(bool exibir_selecione, long idGrupo = 0)
        {
            DALGrupos oDALGrupo = new DALGrupos();
            return oDALGrupo.Listar(exibir_selecione, idGrupo);
        }
        public List<Grupos> Listar()
        {
            DALGrupos oDALGrupo = new DALGrupos();
            return oDALGrupo.Listar();
        }
        public Grupos Exibir(long idGrupo)
        {
            // Passes false for the first flag and filters by id. Returns null when no group
            // matches.
            return Listar(false, idGrupo).FirstOrDefault();
        }
        public void TrocaPosicao(long idGrupo, long? idSuperior)
        {
            DALGrupos oDALGrupo = new DALGrupos();
            oDALGrupo.TrocaPosicao(idGrupo, idSuperior);
        }
        public List<Grupos> RelatGruposDispSubgrupos(long id_a_excluir)
        {
            DALGrupos oDALSGrupo = new DALGrupos();
            return oDALSGrupo.RelatGruposDispSubgrupos(id_a_excluir);
        }
    }
}
