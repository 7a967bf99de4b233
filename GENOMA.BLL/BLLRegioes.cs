/*
 * Business-layer wrapper for regions. Every method creates a new DALRegioes and forwards its
 * argument and result unchanged, with no checks or exception handling of its own, so DAL errors
 * reach callers as they are.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Data;

namespace GENOMA.BLL
{
    public class BLLRegioes
    {
        public void Incluir(Regioes regiao)
        {
            DALRegioes dalReg = new DALRegioes();
            dalReg.Incluir(regiao);
        }

        public void Alterar(Regioes regiao)
        {
            DALRegioes dalReg = new DALRegioes();
            dalReg.Alterar(regiao);
        }

        public void Excluir(int idRegiao)
        {
            DALRegioes dalReg = new DALRegioes();
            dalReg.Excluir(idRegiao);
        }

        public Regioes Exibir(int idRegiao)
        {
            DALRegioes dalReg = new DALRegioes();
            return dalReg.Exibir(idRegiao);
        }

        /// <summary>
        /// exibirSelecione is only passed on, and its effect on the returned rows is decided in
        /// DALRegioes.
        /// </summary>
        public DataTable Listar(bool exibirSelecione)
        {
            DALRegioes dalReg = new DALRegioes();
            return dalReg.Listar(exibirSelecione);
        }
    }
}
